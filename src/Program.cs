/*
 * Runs the Focuser form's message loop on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace RalriFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Focuser());
        }
    }
}
