using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalriFen.Tests
{
    // Each test gets a fresh stand-in controller (stubs/controller.py) on /dev/ttyUSB0, at 21.5 C
    // (its temperature reply, 002B, has a hex letter), and the program's window, created and
    // shown as Program does it.
    public abstract class Harness : IDisposable
    {
        protected const string Port = "/dev/ttyUSB0";
        protected readonly Focuser Window;
        protected readonly List<string> Messages = new List<string>();
        protected string PtyPath;
        /// <summary>
        /// Written on the process's output-reading thread and read on the test thread, so every
        /// access takes a lock on it.
        /// </summary>
        readonly List<string> log = new List<string>();
        readonly Process controller;

        protected Harness()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the build output directory until it reaches the folder that holds
            // stubs/controller.py.
            while (!File.Exists(Path.Combine(root, "stubs", "controller.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            controller = new Process();
            // The -u flag makes Python write its output unbuffered, so each line reaches the log
            // as soon as it is printed.
            controller.StartInfo = new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs", "controller.py") + " --temperature 21.5 " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // A null Data marks the end of the stream and is not logged.
            controller.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            controller.Start();
            controller.BeginOutputReadLine();
            Assert.True(SpinWait.SpinUntil(() => { lock (log) return log.Count > 0; }, 5000), "controller did not start");
            // Takes the text between the first pair of parentheses, so a line "ready (X) now"
            // gives X.
            PtyPath = log[0].Split('(', ')')[1];
            Window = new Focuser();
            Window.Show();
            // Gives the window time to finish loading before a test starts.
            Pump(200);
        }

        // The commands the controller received, in order, each as ":...#", once its log has caught up.
        protected string[] Received
        {
            get
            {
                Pump(200);
                // Skip(1) drops the startup line, and the first space-separated word of each
                // remaining line is the command.
                lock (log) return log.Skip(1).Select(line => line.Split(' ')[0]).ToArray();
            }
        }

        protected string ControllerState
        {
            get
            {
                Pump(200);
                // The latest line holds the controller's most recent state report.
                lock (log) return log.Last();
            }
        }

        protected T Get<T>(string name) where T : Control
        {
            // Single throws if the name matches no control or more than one, so a renamed control
            // fails the test at once.
            return (T)Window.Controls.Find(name, true).Single();
        }

        protected void Click(string name)
        {
            Get<Button>(name).PerformClick();
            Pump(100);
        }

        protected void ShowTab(int index)
        {
            Get<TabControl>("TabControl1").SelectedIndex = index;
            Pump(100);
        }

        protected static void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds);
        }

        protected static bool PumpUntil(Func<bool> condition, int milliseconds = 6000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents runs the WinForms timers and event handlers on this thread, and the
                // condition is checked after each pass. Pump passes a condition that is never
                // true, so it always waits the full time.
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(10);
            }
            return false;
        }

        protected void Connect()
        {
            Click("connect_button");
            // TempText leaves "NO DATA" only after a poll reply has been shown.
            Assert.True(PumpUntil(() => Get<TextBox>("TempText").Text != "NO DATA"), "no poll after CONNECT");
        }

        // Sends the controller a signal: STOP pauses it, so that it answers nothing, CONT resumes it.
        protected void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + controller.Id).WaitForExit();
        }

        // Does what a user does while act runs: reads and accepts each message box,
        // and answers a file dialog with fileName.
        protected void Answering(Action act, string fileName = null)
        {
            // A WinForms timer ticks on the UI thread. A modal dialog opened by act runs its own
            // message loop, so the timer keeps ticking and closes the dialog that would otherwise
            // block act.
            var timer = new System.Windows.Forms.Timer() { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != Window).ToArray())
                {
                    // Only message-box forms carry this private field, which is how they are told
                    // apart from file dialogs.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (fileName != null && form.AcceptButton != null)
                    {
                        // Picks the dialog's editable combo box of exactly type ComboBox, since
                        // derived types are excluded.
                        Descendants(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                }
            };
            timer.Start();
            act();
            // Keeps the timer running a little longer so a dialog that appears late is still
            // answered.
            Pump(300);
            timer.Dispose();
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            // Lists the controls depth-first, each one before its own children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public void Dispose()
        {
            // Resumes a paused controller first, so it can handle TERM and exit.
            Signal("CONT");
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Window.Dispose();
            Signal("TERM");
            controller.WaitForExit();
        }
    }
}
