/*
 * Builds a fixed help window whose only content is one label describing the Focusers and Settings
 * tabs; it reads no state from the main form.
 */
using System.Windows.Forms;

namespace RalriFen
{
    public class HelpForm : Form
    {
        public HelpForm()
        {
            Text = "RalriFen Help";
            // ClientSize is the area inside the borders, 520 by 330 pixels, and a plain Label has
            // no scroll bars, so any text that does not fit is hidden.
            ClientSize = new System.Drawing.Size(520, 330);
            // Dock Fill stretches the label over the client area, the padding keeps the text 10
            // pixels from each edge, and lines break at each embedded CRLF.
            Controls.Add(new Label()
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(10),
                Text = "Focusers tab:\r\n" +
                    "- Refresh finds the serial ports that answer as focus controllers; pick one and press CONNECT.\r\n" +
                    "- Position and Temperature are read from the controller once a second.\r\n" +
                    "- +1000 .. -1000 move a focuser by that many steps; Go to (or Enter) moves it to the typed position; Zero makes the current position 0.\r\n" +
                    "- SP1..SP8 go to a set point; check STORE first to keep the current position in the next set point pressed.\r\n" +
                    "- STOP (red while a focuser moves) halts both focusers.\r\n" +
                    "- Ghost makes the window see-through; On top keeps it above other windows.\r\n\r\n" +
                    "Settings tab:\r\n" +
                    "- Speed and step mode of each focuser.\r\n" +
                    "- Save and Load write the 16 set points to a text file and read them back.\r\n" +
                    "- Red, Green, Blue and Brightness set the controller's lights.\r\n" +
                    "- Terminal: Send sends the typed command between ':' and '#'; the box below shows all serial traffic."
            });
        }
    }
}
