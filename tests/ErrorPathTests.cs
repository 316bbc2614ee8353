/*
 * Drives the Focuser form through the Harness helpers to check how it handles bad go-to input,
 * jogs past zero, a port scan with no answers, a malformed set-point file, and a controller that
 * stops answering. Each test clicks named controls, then checks the Messages shown, the commands
 * in Received and the control texts left behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalriFen.Tests
{
    // The error paths and rules that the jobs rest on.
    public class ErrorPathTests : Harness
    {
        [Fact]
        public void Goto_NegativeOrNonNumericValueIsRefusedAndNothingSent()
        {
            Connect();
            // The text with a trailing letter and the empty text add nothing to Messages, since
            // the test expects exactly the two messages from the negative values.
            Get<TextBox>("GotoText1").Text = "12x";
            Click("Goto1");
            Get<TextBox>("GotoText2").Text = "";
            Click("Goto2");
            Get<TextBox>("GotoText1").Text = "-5";
            Answering(() => Click("Goto1"));
            Get<TextBox>("GotoText2").Text = "-7";
            Answering(() => Click("Goto2"));
            Assert.Equal(new[] { "Value Must be Greater than 0", "Value Must be Greater than 0" }, Messages);
            Assert.Equal("0", Get<TextBox>("GotoText1").Text);
            Assert.Equal("0", Get<TextBox>("GotoText2").Text);
            // None of the four refused inputs may send an SN or FG command to the controller.
            Assert.DoesNotContain(Received, c => c.Contains("SN") || c.Contains("FG"));
        }

        [Fact]
        public void Jog_BelowZeroStopsAtZero()
        {
            Connect();
            Click("button_ln");
            Click("Button11");
            // Stepping below zero is clamped to 0 and sent padded to four digits; the second
            // focuser's command adds a 2 after the colon.
            Assert.Contains(":SN0000#", Received);
            Assert.Contains(":2SN0000#", Received);
        }

        [Fact]
        public void Refresh_WithNoControllerAnsweringListsNothing()
        {
            Signal("STOP");
            Answering(() => Click("RefreshButton"));
            Assert.Equal(new[] { "No Valid Focus Controllers\r\nMake sure you have power applied to the Controller." }, Messages);
            Assert.Empty(Get<ComboBox>("SerialListBox").Items);
        }

        [Fact]
        public void SetPointFile_MalformedLineIsReportedAndSkipped()
        {
            var file = Path.Combine(Path.GetTempPath(), "setpoints-" + Guid.NewGuid() + ".txt");
            // The middle line has a quote followed by x, so it fails to parse; the two good lines
            // fill the first two set points in order, and the third button keeps its SP3 default.
            File.WriteAllText(file, "Near 150\r\n\"Far\"x 9\r\nMid 300\r\n");
            ShowTab(1);
            Answering(() => Click("FileLoadButton"), file);
            File.Delete(file);
            // Only the second of the two messages is checked here.
            Assert.Equal(2, Messages.Count);
            Assert.Contains("is not valid and will be skipped.", Messages[1]);
            Assert.Equal("Near", Get<Button>("SetPoint1Btn").Text);
            Assert.Equal("Mid", Get<Button>("SetPoint2Btn").Text);
            Assert.Equal("SP3", Get<Button>("SetPoint3Btn").Text);
        }

        [Fact]
        public void Poll_ControllerGoingSilentClosesThePort()
        {
            Connect();
            Signal("STOP");
            // The port should close within 8 seconds of silence, and the extra 1.5 seconds of
            // pumping checks that it stays closed.
            Assert.True(PumpUntil(() => Get<Button>("connect_button").Text == "CONNECT", 8000));
            Pump(1500);
            Assert.Equal("CONNECT", Get<Button>("connect_button").Text);
        }
    }
}
