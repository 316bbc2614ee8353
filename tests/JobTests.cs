using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalriFen.Tests
{
    // One test a job of the program, through the window and the stand-in controller.
    public class JobTests : Harness
    {
        [Fact]
        public void Start_ListsTheSerialPortsAndSetPointCaptions()
        {
            Assert.Equal(System.IO.Ports.SerialPort.GetPortNames(), Get<ComboBox>("SerialListBox").Items.Cast<string>());
            Assert.Contains(Port, Get<ComboBox>("SerialListBox").Items.Cast<string>());
            Assert.Equal("SP8", Get<Button>("SetPoint8Btn").Text);
            // A set-point button with nothing stored shows SP and its slot number.
            Assert.Equal("SP1", Get<Button>("Button20").Text);
            Assert.Equal("CONNECT", Get<Button>("connect_button").Text);
        }

        [Fact]
        public void Refresh_ListsOnlyPortsThatAnswer()
        {
            // Answering closes any message box the refresh opens. An empty Messages list then
            // shows that no error was reported.
            Answering(() => Click("RefreshButton"));
            Assert.Equal(new[] { Port }, Get<ComboBox>("SerialListBox").Items.Cast<string>());
            // Each port is probed with :C# and then :GT#.
            Assert.Equal(new[] { ":C#", ":GT#" }, Received.Take(2));
            Assert.Empty(Messages);
        }

        [Fact]
        public void Connect_SendsTheHandshakeAndDisconnectShowsNoData()
        {
            Connect();
            Assert.Equal(new[] { ":C#", ":GB#", ":GH#", ":GD#" }, Received.Take(4));
            // The serial box echoes each command followed by its reply.
            Assert.Contains(":GB# 00 :GH# 00 :GD# 02 ", Get<TextBox>("SerialDataBox").Text);
            Assert.Equal("DISCONNECT", Get<Button>("connect_button").Text);
            Click("connect_button");
            Assert.Equal("CONNECT", Get<Button>("connect_button").Text);
            Assert.Equal("NO DATA", Get<TextBox>("TempText").Text);
            Assert.Equal("NO DATA", Get<TextBox>("TextBox1").Text);
        }

        [Fact]
        public void Poll_ShowsTemperatureAndPositions()
        {
            Connect();
            Assert.Equal("21.5 C", Get<TextBox>("TempText").Text);
            Assert.Equal("0", Get<TextBox>("TextBox1").Text);
            Assert.Equal("0", Get<TextBox>("TextBox2").Text);
            Assert.Contains(":2GI#", Received);
            // Stop stays disabled while nothing is moving.
            Assert.False(Get<Button>("StopButton").Enabled);
        }

        [Fact]
        public void Jog_MovesEachFocuserAndLightsStop()
        {
            Connect();
            Click("button_mp");
            Click("Button6");
            // Each move sets a target with SN and then starts it with FG: first focuser to 100
            // (0064), second to 10 (000A).
            Assert.Equal(new[] { ":SN0064#", ":FG#" }, Received.SkipWhile(c => !c.StartsWith(":SN")).Take(2));
            Assert.Equal(new[] { ":2SN000A#", ":2FG#" }, Received.SkipWhile(c => !c.StartsWith(":2SN")).Take(2));
            // Stop lights while a move runs and goes dark again once both targets are reached.
            Assert.True(PumpUntil(() => Get<Button>("StopButton").Enabled));
            Assert.True(PumpUntil(() => Get<TextBox>("TextBox1").Text == "100" && Get<TextBox>("TextBox2").Text == "10"));
            Assert.True(PumpUntil(() => !Get<Button>("StopButton").Enabled));
        }

        [Fact]
        public void Goto_SendsTheTypedPositionByButtonAndEnter()
        {
            Connect();
            Get<TextBox>("GotoText1").Text = "300";
            Click("Goto1");
            Get<TextBox>("GotoText2").Text = "20";
            // Enter is raised by invoking the protected OnKeyDown through reflection.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Get<TextBox>("GotoText2"), new object[] { new KeyEventArgs(Keys.Enter) });
            Pump(100);
            // 300 becomes 012C and 20 becomes 0014.
            Assert.Contains(":SN012C#", Received);
            Assert.Contains(":2SN0014#", Received);
            Assert.True(PumpUntil(() => Get<TextBox>("TextBox2").Text == "20"));
        }

        [Fact]
        public void Zero_SetsBothPositionsToZero()
        {
            Connect();
            Click("button_zero");
            Click("Button2");
            // SP sets the position without moving, here to 0 for each focuser.
            Assert.Contains(":SP0000#", Received);
            Assert.Contains(":2SP0000#", Received);
        }

        [Fact]
        public void Stop_HaltsBothFocusers()
        {
            Connect();
            Click("button_lp");
            Assert.True(PumpUntil(() => Get<Button>("StopButton").Enabled));
            Click("StopButton");
            // Only the second focuser's halt, :2FQ#, is checked among the commands.
            Assert.Contains(":2FQ#", Received);
            Assert.True(PumpUntil(() => !Get<Button>("StopButton").Enabled, 3000));
            var stopped = Get<TextBox>("TextBox1").Text;
            // The position must not change for 1.5 s after stopping, and it must have stopped
            // short of 1000.
            Pump(1500);
            Assert.Equal(stopped, Get<TextBox>("TextBox1").Text);
            Assert.NotEqual("1000", stopped);
        }

        [Fact]
        public void SetPoints_StoreTheCurrentPositionAndGoThere()
        {
            Connect();
            Click("button_mp");
            Click("Button5");
            // Allows up to 8 s because both focusers travel to 100.
            Assert.True(PumpUntil(() => Get<TextBox>("TextBox1").Text == "100" && Get<TextBox>("TextBox2").Text == "100", 8000));
            // With Store checked, the next set-point click records the current position as the
            // button's caption instead of moving.
            Get<CheckBox>("StoreButton").Checked = true;
            Click("SetPoint3Btn");
            Get<CheckBox>("StoreButton2").Checked = true;
            Click("Button12");
            Assert.Equal("100", Get<Button>("SetPoint3Btn").Text);
            Assert.Equal("100", Get<Button>("Button12").Text);
            // Store unchecks itself after one use, so the later clicks go to the stored 100.
            Assert.False(Get<CheckBox>("StoreButton").Checked);
            Click("button_zero");
            Click("SetPoint3Btn");
            Click("Button12");
            // Counting starts at :SP0000# so that only the moves made after zeroing are compared.
            Assert.Equal(new[] { ":SN0064#", ":FG#" }, Received.SkipWhile(c => c != ":SP0000#").Where(c => c.StartsWith(":SN") || c == ":FG#"));
            Assert.Equal(new[] { ":2SN0064#", ":2FG#" }, Received.SkipWhile(c => c != ":SP0000#").Where(c => c.StartsWith(":2SN") || c == ":2FG#"));
        }

        [Fact]
        public void SetPointFile_SavesAndLoadsBack()
        {
            // A unique temporary name keeps runs from overwriting each other's files.
            var file = Path.Combine(Path.GetTempPath(), "setpoints-" + Guid.NewGuid() + ".txt");
            Connect();
            Click("button_sp");
            Assert.True(PumpUntil(() => Get<TextBox>("TextBox1").Text == "10"));
            Get<CheckBox>("StoreButton").Checked = true;
            Click("SetPoint1Btn");
            ShowTab(1);
            Answering(() => Click("FileSaveButton"), file);
            // The saved file holds 16 lines.
            Assert.Equal(16, File.ReadAllLines(file).Length);
            ShowTab(0);
            Click("button_zero");
            Assert.True(PumpUntil(() => Get<TextBox>("TextBox1").Text == "0"));
            Get<CheckBox>("StoreButton").Checked = true;
            Click("SetPoint1Btn");
            // Storing 0 shows the slot caption SP1 again rather than a number.
            Assert.Equal("SP1", Get<Button>("SetPoint1Btn").Text);
            ShowTab(1);
            Answering(() => Click("FileLoadButton"), file);
            // Loading reports the file name in a message box.
            Assert.Equal(new[] { file }, Messages);
            Assert.Equal("10", Get<Button>("SetPoint1Btn").Text);
            // A slot that was never stored still shows its caption after loading.
            Assert.Equal("SP2", Get<Button>("SetPoint2Btn").Text);
            File.Delete(file);
        }

        [Fact]
        public void SpeedAndStepMode_ReachTheController()
        {
            Connect();
            ShowTab(1);
            // These choices send speed 10 with half steps to the first focuser and speed 20 with
            // full steps to the second. The state line confirms both.
            Get<RadioButton>("RadioButton6").Checked = true;
            Get<RadioButton>("RadioButton3").Checked = true;
            Get<RadioButton>("RadioButton8").Checked = true;
            Get<RadioButton>("RadioButton14").Checked = true;
            Pump(100);
            Assert.Contains(":SD10#", Received);
            Assert.Contains(":SH#", Received);
            Assert.Contains(":2SD20#", Received);
            Assert.Contains(":2SF#", Received);
            Assert.Contains("f1 pos=0 target=0 moving=0 speed=10 half | f2 pos=0 target=0 moving=0 speed=20 full", ControllerState);
        }

        [Fact]
        public void Lights_SendColourAndBrightness()
        {
            Connect();
            ShowTab(1);
            Get<NumericUpDown>("NumericUpDown1").Value = 200;
            Get<NumericUpDown>("NumericUpDown2").Value = 16;
            Get<NumericUpDown>("NumericUpDown3").Value = 1;
            var slider = Get<TrackBar>("LightSliderBar");
            slider.Value = 128;
            // Setting Value does not raise Scroll, so OnScroll is invoked through reflection to
            // send the brightness.
            typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(slider, new object[] { EventArgs.Empty });
            Pump(200);
            // Each value is sent as two hex digits: 200 as C8, 16 as 10, 1 as 01, and brightness
            // 128 as 80.
            Assert.Contains("led=C8,10,01 bright=80", ControllerState);
        }

        [Fact]
        public void Terminal_SendsTheTextAndShowsTheTraffic()
        {
            Connect();
            ShowTab(1);
            // The typed text is sent wrapped as ":SP0123#".
            Get<TextBox>("ParamBox").Text = "SP0123";
            Click("SendButton");
            Assert.Contains(":SP0123#", Received);
            // 0123 in hex is 291, which shows that the controller applied the position.
            Assert.True(PumpUntil(() => Get<TextBox>("TextBox1").Text == "291"));
            Assert.Contains(":SP0123# ", Get<TextBox>("SerialDataBox").Text);
            Assert.Contains(" 0123 ", Get<TextBox>("SerialDataBox").Text);
        }

        [Fact]
        public void WindowOptions_GhostAndOnTop()
        {
            Get<CheckBox>("ghostBox1").Checked = true;
            Get<CheckBox>("topBox1").Checked = true;
            // Setting Checked raises the change handler at once, so no pumping is needed.
            Assert.Equal(0.6, Window.Opacity, 2);
            Assert.True(Window.TopMost);
            Get<CheckBox>("ghostBox1").Checked = false;
            Assert.Equal(1.0, Window.Opacity, 2);
        }

        [Fact]
        public void Help_OpensTheHelpForm()
        {
            Click("HelpButton1");
            // Dispose closes the help form along with the other open forms.
            Assert.Single(Application.OpenForms.OfType<HelpForm>());
        }

        [Fact]
        public void Closing_ClosesThePort()
        {
            Connect();
            Assert.Contains(PtyPath, OpenFiles());
            Window.Close();
            Pump(100);
            Assert.DoesNotContain(PtyPath, OpenFiles());
        }

        static string[] OpenFiles()
        {
            var target = new byte[256];
            // readlink gives each descriptor's target path and returns -1 on failure. Math.Max
            // turns that into an empty string, and only the bytes written for this entry are
            // decoded from the reused buffer.
            return Directory.GetFiles("/proc/self/fd").Select(fd => System.Text.Encoding.ASCII.GetString(target, 0, Math.Max(0, readlink(fd, target, target.Length)))).ToArray();
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int readlink(string path, byte[] target, int size);
    }
}
