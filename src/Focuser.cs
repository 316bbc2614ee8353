/*
 * Runs a Windows form that drives a two-focuser serial controller: it finds ports, opens one on
 * connect, and exchanges short ASCII commands framed as ':' ... '#' that carry hexadecimal
 * numbers. Every write goes through TransmitString, which first discards both serial buffers, so
 * each reply must be read before the next command is sent; replies are read up to '#' and parsed
 * as hex. A timer polls the temperature, both positions and both moving flags, and the cached
 * positions feed the store mode of the setpoint buttons. Commands that begin with '2' address the
 * second focuser, and each first-focuser handler has a twin for it. Setpoints and their labels can
 * be saved to and loaded from a sixteen-line text file.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RalriFen
{
    public partial class Focuser : Form
    {
        /// <summary>
        /// Eight stored target positions for the first focuser, indexed 0 to 7 for buttons SP1 to
        /// SP8; a value of 0 means the slot is unset, and UpdateButtonText then shows the default
        /// label.
        /// </summary>
        private uint[] SetPoint = new uint[8];
        /// <summary>
        /// Eight stored target positions for the second focuser, with the same rule that 0 means
        /// unset; Button20 down to Button12 map to indices 0 to 7.
        /// </summary>
        private uint[] SetPoint2 = new uint[8];
        /// <summary>
        /// Labels shown on the first focuser's setpoint buttons, used only when the matching
        /// SetPoint entry is nonzero; a store operation sets a label to the position in decimal.
        /// </summary>
        private string[] spButtonText = new string[8];
        private string[] spButtonText2 = new string[8];
        /// <summary>
        /// Last position of the first focuser read by timer1_Tick; store mode copies it into a
        /// setpoint, so it is 0 until the first poll succeeds.
        /// </summary>
        private uint Position;
        private uint Position2;
        /// <summary>
        /// Set by each timer tick from the nonzero/zero ':GI#' and ':2GI#' replies; either one
        /// being true enables the stop button.
        /// </summary>
        private bool IsMoving;
        private bool IsMoving2;
        /// <summary>
        /// True when the ':GH#' reply at connect time parses to 255.
        /// </summary>
        private bool IsFull;
        /// <summary>
        /// When true, ConnectButtonStatus disables the connect button; the port search and the port
        /// listing keep this flag up to date.
        /// </summary>
        private bool NoValidFocusers;
        private int Speed;
        /// <summary>
        /// Holds the raw reading divided by two, as shown in TempText.
        /// </summary>
        private float Temperature;
        private short TemperatureRaw;
        /// <summary>
        /// Shared buffer for the latest reply; JogButton, JogButton2 and timer1_Tick all overwrite
        /// it, so its value is only meaningful right after a read.
        /// </summary>
        private string SerialRxString;

        /// <summary>
        /// Probes every serial port and lists only those whose ':GT#' reply parses as a nonzero hex
        /// number; a failed open, a read exception or a bad parse leaves that port out of the list.
        /// </summary>
        private void FindSerialPorts()
        {
            // Clear combo
            SerialListBox.Items.Clear();

            int ValidCount;
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();

            ValidCount = 0;
            foreach (string port in ports)
            {
                // Close port to make sure we can open it
                SelectedSerial.Close();

                SelectedSerial.PortName = port;
                try
                {
                    SelectedSerial.Open();
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox("Port is already open");
                }

                // Same start sequence as the connect handler: ':C#', a short pause, then the query
                // whose reply is checked.
                TransmitString(":C#");
                // Wait 10ms
                System.Threading.Thread.Sleep(10);

                TransmitString(":GT#");

                try
                {
                    // A reply of zero adds nothing and leaves the port open until the Close at the
                    // top of the next iteration; for example, "0033" parses to 51 and the port is
                    // listed.
                    if (int.Parse(SelectedSerial.ReadTo("#"), System.Globalization.NumberStyles.HexNumber) != 0)
                    {
                        SerialListBox.Items.Add(port);
                        ValidCount += 1;
                        NoValidFocusers = false;
                        SelectedSerial.Close();
                    }
                }
                catch (Exception ex)
                {
                    SelectedSerial.Close();
                }

            }

            // With no port listed, the flag disables the connect button; otherwise the first port
            // is selected, which also sets SelectedSerial.PortName through the selection handler.
            if (ValidCount == 0)
            {
                Interaction.MsgBox("No Valid Focus Controllers\r\nMake sure you have power applied to the Controller.");
                NoValidFocusers = true;
            }
            else
                SerialListBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists every port name without opening or probing any of them, so on start the connect
        /// button is enabled whenever at least one port exists.
        /// </summary>
        private void ListSerialPorts()
        {
            // Clear combo
            SerialListBox.Items.Clear();

            int ValidCount;
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();

            ValidCount = 0;
            NoValidFocusers = true;

            foreach (string port in ports)
            {
                SerialListBox.Items.Add(port);
                ValidCount += 1;
            }

            if (ValidCount == 0)
                Interaction.MsgBox("No Valid Focus Controllers\r\nMake sure you have power applied to the Controller.");
            else
            {
                NoValidFocusers = false;
            }
        }

        /// <summary>
        /// Moves the first focuser by a relative step: it reads the current position, adds
        /// JogValue, clamps the result at 0, and sends it as an absolute target. For example, a
        /// reply of "0100" (256) plus 10 gives 266, which is sent as ':SN', '010A', '#', then
        /// ':FG#'.
        /// </summary>
        private void JogButton(int JogValue)
        {
            int iPos;
            if (SelectedSerial.IsOpen)
            {
                TransmitString(":GP#");
                // The query reply is read directly rather than through ReceiveString, so it is not
                // echoed to SerialDataBox, and a timeout or parse error is not caught here.
                SerialRxString = SelectedSerial.ReadTo("#");
                iPos = Conversions.ToInteger(uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber)) + JogValue;
                // Clamping keeps a negative jog near zero from wrapping: 5 minus 10 is sent as
                // 0000.
                if (iPos < 0)
                    iPos = 0;
                // The target goes out in three writes; each write discards buffered input, which
                // is harmless here because no reply is expected between them.
                TransmitString(":SN");
                TransmitString(iPos.ToString("X4"));
                TransmitString("#");
                TransmitString(":FG#");
            }
        }

        /// <summary>
        /// Second-focuser version of JogButton, using the ':2GP#', ':2SN' and ':2FG#' commands.
        /// </summary>
        private void JogButton2(int JogValue)
        {
            int iPos;
            if (SelectedSerial.IsOpen)
            {
                TransmitString(":2GP#");
                SerialRxString = SelectedSerial.ReadTo("#");
                iPos = Conversions.ToInteger(uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber)) + JogValue;
                if (iPos < 0)
                    iPos = 0;
                TransmitString(":2SN");
                TransmitString(iPos.ToString("X4"));
                TransmitString("#");
                TransmitString(":2FG#");
            }
        }

        /// <summary>
        /// Refreshes all sixteen setpoint button captions: an unset slot (value 0) shows its
        /// default 'SPn', and a set slot shows its stored label. The second row's buttons are not
        /// numbered in order: Button20, 19, 18, 17, 15, 14, 13 and 12 show slots 0 through 7.
        /// </summary>
        private void UpdateButtonText()
        {
            if (SetPoint[0] == 0U)
                SetPoint1Btn.Text = "SP1";
            else
            {
                SetPoint1Btn.Text = spButtonText[0];
            }
            if (SetPoint[1] == 0U)
                SetPoint2Btn.Text = "SP2";
            else
            {
                SetPoint2Btn.Text = spButtonText[1];
            }
            if (SetPoint[2] == 0U)
                SetPoint3Btn.Text = "SP3";
            else
            {
                SetPoint3Btn.Text = spButtonText[2];
            }
            if (SetPoint[3] == 0U)
                SetPoint4Btn.Text = "SP4";
            else
            {
                SetPoint4Btn.Text = spButtonText[3];
            }
            if (SetPoint[4] == 0U)
                SetPoint5Btn.Text = "SP5";
            else
            {
                SetPoint5Btn.Text = spButtonText[4];
            }
            if (SetPoint[5] == 0U)
                SetPoint6Btn.Text = "SP6";
            else
            {
                SetPoint6Btn.Text = spButtonText[5];
            }
            if (SetPoint[6] == 0U)
                SetPoint7Btn.Text = "SP7";
            else
            {
                SetPoint7Btn.Text = spButtonText[6];
            }
            if (SetPoint[7] == 0U)
                SetPoint8Btn.Text = "SP8";
            else
            {
                SetPoint8Btn.Text = spButtonText[7];
            }
            // From here on the second focuser's slots are handled, with Button16 not among them.
            if (SetPoint2[0] == 0U)
                Button20.Text = "SP1";
            else
            {
                Button20.Text = spButtonText2[0];
            }
            if (SetPoint2[1] == 0U)
                Button19.Text = "SP2";
            else
            {
                Button19.Text = spButtonText2[1];
            }
            if (SetPoint2[2] == 0U)
                Button18.Text = "SP3";
            else
            {
                Button18.Text = spButtonText2[2];
            }
            if (SetPoint2[3] == 0U)
                Button17.Text = "SP4";
            else
            {
                Button17.Text = spButtonText2[3];
            }
            if (SetPoint2[4] == 0U)
                Button15.Text = "SP5";
            else
            {
                Button15.Text = spButtonText2[4];
            }
            if (SetPoint2[5] == 0U)
                Button14.Text = "SP6";
            else
            {
                Button14.Text = spButtonText2[5];
            }
            if (SetPoint2[6] == 0U)
                Button13.Text = "SP7";
            else
            {
                Button13.Text = spButtonText2[6];
            }
            if (SetPoint2[7] == 0U)
                Button12.Text = "SP8";
            else
            {
                Button12.Text = spButtonText2[7];
            }
        }

        /// <summary>
        /// Keeps the connect button in step with state: it is enabled unless NoValidFocusers is
        /// set, and its text reflects whether the port is currently open.
        /// </summary>
        private void ConnectButtonStatus()
        {
            if (NoValidFocusers)
                connect_button.Enabled = false;
            else
            {
                connect_button.Enabled = true;
            }
            if (SelectedSerial.IsOpen)
            {
                connect_button.Text = "DISCONNECT";
            }
            else
            {
                connect_button.Text = "CONNECT";
            }
        }

        /// <summary>
        /// Sends one raw string and echoes it, followed by a space, to SerialDataBox. Any
        /// exception, such as writing to a closed port, is swallowed, so callers never learn
        /// whether the write happened.
        /// </summary>
        public void TransmitString(string StringData)
        {

            try
            {
                // Discarding unread input here means any reply not yet consumed is lost; callers
                // must read a query's reply before transmitting anything else.
                SelectedSerial.DiscardInBuffer();
                SelectedSerial.DiscardOutBuffer();
                SelectedSerial.Write(StringData);
                SerialDataBox.AppendText(StringData + " ");

            }
            catch(Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Reads one reply up to (not including) '#', logs it, and returns it. On any read failure
        /// it stops polling, closes the port, updates the button, and returns "0", which every hex
        /// parser in this class reads as zero.
        /// </summary>
        private string ReceiveString()
        {
            string temp;
            try
            {
                temp = SelectedSerial.ReadTo("#");
                SerialDataBox.AppendText(temp + " ");
                return temp;
            }
            catch(Exception ex)
            {
                timer1.Enabled = false;
                try
                {
                    SelectedSerial.Close();
                }
                catch(Exception ex2)
                {
                }
                ConnectButtonStatus();
                // After a failure, the rest of the caller's sequence still runs; later transmits
                // are swallowed and later reads return "0" again, so one bad read during a tick
                // yields zeros for the remaining values of that tick.
                return "0";
            }
        }

        /// <summary>
        /// Starts with the connect button disabled, lists ports, and disables Panel3, Panel6 and
        /// two numeric inputs at startup.
        /// </summary>
        private void Focuser_Load(object sender, EventArgs e)
        {
            NoValidFocusers = true;
            try
            {
                ListSerialPorts();
                ConnectButtonStatus();
                // With an empty list this index assignment throws, and the empty catch lets
                // loading continue to the lines below.
                SerialListBox.SelectedIndex = 0;
            }
            catch(Exception ex)
            {
            }

            UpdateButtonText();
            Panel3.Enabled = false;
            Panel6.Enabled = false;
            NumericUpDown6.Enabled = false;
            NumericUpDown7.Enabled = false;
        }


        /// <summary>
        /// Sends an absolute target to the first focuser and starts the move. X4 pads to at least
        /// four hex digits, so 4660 becomes '1234' and 10 becomes '000A'; values above 65535
        /// produce more than four digits.
        /// </summary>
        private void GotoPosition(uint NewPosition)
        {
            if (SelectedSerial.IsOpen)
            {
                TransmitString(":SN");
                TransmitString(NewPosition.ToString("X4"));
                TransmitString("#");
                TransmitString(":FG#");
            }
        }

        /// <summary>
        /// Second-focuser counterpart of GotoPosition, using the '2'-prefixed commands.
        /// </summary>
        private void GotoPosition2(uint NewPosition)
        {
            if (SelectedSerial.IsOpen)
            {
                TransmitString(":2SN");
                TransmitString(NewPosition.ToString("X4"));
                TransmitString("#");
                TransmitString(":2FG#");
            }
        }

        /// <summary>
        /// Closes the port when the form closes, if it is still open.
        /// </summary>
        private void Focuser_Close(object sender, EventArgs e)
        {
            if (SelectedSerial.IsOpen)
                SelectedSerial.Close();
        }

        /// <summary>
        /// Copies the chosen list entry into SelectedSerial.PortName; SerialPort throws if the name
        /// is changed while the port is open, and any such error is shown in a message box.
        /// </summary>
        private void SerialListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SelectedSerial.PortName = Conversions.ToString(SerialListBox.SelectedItem);
            }
            catch(Exception ex)
            {
                Interaction.MsgBox("No Serial Ports Found\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Toggles the connection. Connecting opens the port, sends ':C#', pauses 10 ms, reads the
        /// ':GB#', ':GH#' and ':GD#' replies in order, and then starts the polling timer.
        /// Disconnecting closes the port, resets the readouts and stops the timer.
        /// </summary>
        private void connect_button_Click(object sender, EventArgs e)
        {
            if (!SelectedSerial.IsOpen)
            {
                try
                {
                    // If Open fails, the message is shown but the sequence below still runs;
                    // TransmitString swallows its errors, and ReceiveString returns "0" on a
                    // closed port.
                    SelectedSerial.Open();
                }
                catch(Exception ex)
                {
                    Interaction.MsgBox(ex.Message);
                }

                ConnectButtonStatus();

                TransmitString(":C#");
                // Wait 10ms
                System.Threading.Thread.Sleep(10);

                TransmitString(":GB#");
                // This reply is read and logged but not stored; reading it keeps the next query's
                // reply from being mixed with it.
                ReceiveString();

                TransmitString(":GH#");
                // Exactly 255 sets IsFull; any other value, including the "0" returned on a failed
                // read, clears it.
                if (int.Parse(ReceiveString(), System.Globalization.NumberStyles.HexNumber)  == 255)
                    IsFull = true;
                else
                {
                    IsFull = false;
                }

                TransmitString(":GD#");
                Speed = int.Parse(ReceiveString(), System.Globalization.NumberStyles.HexNumber); 

                // Polling starts only after the start-up queries, so timer ticks do not interleave
                // with them.
                timer1.Enabled = true;
            }
            else
            {
                SelectedSerial.Close();
                TextBox1.Text = "NO DATA";
                TextBox2.Text = "NO DATA";
                TempText.Text = "NO DATA";
                ConnectButtonStatus();
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the number typed for the first focuser as an absolute target. The text is parsed
        /// as decimal and converted to hex, so "300" is sent as ':SN', '012C', '#', ':FG#'. Text
        /// that does not parse is ignored silently, and a negative value resets the box to 0
        /// without sending anything.
        /// </summary>
        private void Goto1_Click(object sender, EventArgs e)
        {
            int NewPosition = 0;
            if (SelectedSerial.IsOpen)
            {
                try
                {
                    NewPosition = int.Parse(GotoText1.Text);
                }
                catch(Exception ex)
                {
                    return;
                }

                if (NewPosition < 0)
                {
                    System.Windows.Forms.MessageBox.Show("Value Must be Greater than 0");
                    GotoText1.Text = Conversions.ToString(0);
                    NewPosition = 0;
                }
                else
                {
                    TransmitString(":SN");
                    TransmitString(NewPosition.ToString("X4"));
                    TransmitString("#");
                    TransmitString(":FG#");
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the box works the same as clicking the go button.
        /// </summary>
        private void GotoText1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Goto1_Click(sender, e);
        }

        /// <summary>
        /// Second-focuser counterpart of Goto1_Click, using the '2'-prefixed commands and
        /// GotoText2.
        /// </summary>
        private void Goto2_Click(object sender, EventArgs e)
        {
            int NewPosition = 0;
            if (SelectedSerial.IsOpen)
            {
                try
                {
                    NewPosition = int.Parse(GotoText2.Text);
                }
                catch(Exception ex)
                {
                    return;
                }

                if (NewPosition < 0)
                {
                    System.Windows.Forms.MessageBox.Show("Value Must be Greater than 0");
                    GotoText2.Text = Conversions.ToString(0);
                    NewPosition = 0;
                }
                else
                {
                    TransmitString(":2SN");
                    TransmitString(NewPosition.ToString("X4"));
                    TransmitString("#");
                    TransmitString(":2FG#");
                }
            }
        }

        private void GotoText2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Goto2_Click(sender, e);
        }

        /// <summary>
        /// Polls the controller in a fixed order: temperature, the first position, the second
        /// position, the first moving flag, then the second moving flag. Each query is sent and its
        /// reply read before the next command, because TransmitString discards unread input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (SelectedSerial.IsOpen) // sometimes the port would close unexpectedly and it would crash the software.  this fixes that.
            {
                // ':C#' gets no read; its reply, if any, is discarded by the next transmit.
                TransmitString(":C#");
                TransmitString(":GT#");

                SerialRxString = ReceiveString();
                // The reply is parsed as a signed 16-bit hex value, so "0033" is 51 and gives 25.5
                // C, while "FFF6" is -10 and gives -5.0 C.
                TemperatureRaw = short.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber);
                Temperature = (float)(TemperatureRaw / 2.0d);
                TempText.Text = Temperature.ToString("N1") + " C";


                // Update current position as the focusers are moving
                TransmitString(":GP#");
                SerialRxString = ReceiveString();
                // The display shows the position in decimal, so a reply of "03E8" shows as 1000;
                // the same value is cached for the setpoint store mode.
                TextBox1.Text = Conversions.ToString(uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber));
                Position = uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber);

                TransmitString(":2GP#");
                SerialRxString = ReceiveString();
                TextBox2.Text = Conversions.ToString(uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber));
                Position2 = uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber);

                TransmitString(":GI#");
                SerialRxString = ReceiveString();
                // Any nonzero reply counts as moving.
                if (uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber) == 0U)
                    IsMoving = false;
                else
                {
                    IsMoving = true;
                }

                TransmitString(":2GI#");
                SerialRxString = ReceiveString();
                if (uint.Parse(SerialRxString, System.Globalization.NumberStyles.HexNumber) == 0U)
                    IsMoving2 = false;
                else
                {
                    IsMoving2 = true;
                }

                // The stop button is usable only while either focuser is reported as moving, and
                // its color marks that state.
                if (IsMoving || IsMoving2)
                {
                    StopButton.Enabled = true;
                    StopButton.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    StopButton.Enabled = false;
                    StopButton.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Each jog button passes a fixed signed step to JogButton (±1, 10, 100 or 1000); Button4
        /// to Button11 do the same for the second focuser through JogButton2.
        /// </summary>
        private void button_lp_Click(object sender, EventArgs e)
        {
            JogButton(1000);
        }

        private void button_mp_Click(object sender, EventArgs e)
        {
            JogButton(100);
        }

        private void button_sp_Click(object sender, EventArgs e)
        {
            JogButton(10);
        }

        private void Button_tp_Click(object sender, EventArgs e)
        {
            JogButton(1);
        }

        /// <summary>
        /// Sends a fixed command with a zero argument to the first focuser, without reading a
        /// reply; Button2_Click sends the '2'-prefixed form for the second focuser.
        /// </summary>
        private void button_zero_Click(object sender, EventArgs e)
        {
            TransmitString(":SP0000#");
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            TransmitString(":2SP0000#");
        }

        private void Button_tn_Click(object sender, EventArgs e)
        {
            JogButton(-1);
        }

        private void button_sn_Click(object sender, EventArgs e)
        {
            JogButton(-10);
        }

        private void button_mn_Click(object sender, EventArgs e)
        {
            JogButton(-100);
        }

        private void button_ln_Click(object sender, EventArgs e)
        {
            JogButton(-1000);
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            JogButton2(1000);
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            JogButton2(100);
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            JogButton2(10);
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            JogButton2(1);
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            JogButton2(-1);
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            JogButton2(-10);
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            JogButton2(-100);
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            JogButton2(-1000);
        }

        /// <summary>
        /// Sends the slider value as two hex digits, so 15 becomes ':SB', '0F', '#'.
        /// </summary>
        private void LightSliderBar_Scroll(object sender, EventArgs e)
        {
            TransmitString(":SB");
            TransmitString(LightSliderBar.Value.ToString("X2"));
            TransmitString("#");
        }

        /// <summary>
        /// Makes the form partly see-through (60% opacity) while the box is checked.
        /// </summary>
        private void ghostBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (ghostBox1.Checked)
                Opacity = 0.6d;
            else
            {
                Opacity = 1.0d;
            }
        }

        private void topBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (topBox1.Checked)
                TopMost = true;
            else
            {
                TopMost = false;
            }
        }

        /// <summary>
        /// Opens a new, non-modal help window on every click.
        /// </summary>
        private void Help_Clicked(object sender, EventArgs e)
        {
            var helpForm = new HelpForm();
            helpForm.Show();
        }

        /// <summary>
        /// Sends both focusers' commands in a single write.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            TransmitString(":FQ#:2FQ#");
        }

        /// <summary>
        /// Loads setpoints from a space-delimited text file, one 'label value' row per slot: rows 0
        /// to 7 fill the first focuser and rows 8 to 15 fill the second. The value is converted
        /// with Conversions.ToUInteger. A row that throws is reported and skipped without using up
        /// a slot, because i only advances after a successful row. The button captions are
        /// refreshed even when the dialog is cancelled.
        /// </summary>
        protected void FileLoadButton_Click(object sender, EventArgs e)
        {
            int i = 0;
            string[] fields;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                Interaction.MsgBox(OpenFileDialog.FileName);

                var fileReader = My.MyProject.Computer.FileSystem.OpenTextFieldParser(OpenFileDialog.FileName);
                fileReader.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                // Splitting on spaces means a label cannot contain a space; its second word would
                // be read as the setpoint value.
                fileReader.Delimiters = new[] { " " };
                while (!fileReader.EndOfData)
                {
                    try
                    {
                        fields = fileReader.ReadFields();

                        if (i < 8)
                        {
                            spButtonText[i] = fields[0];
                            SetPoint[i] = Conversions.ToUInteger(fields[1]);
                        }
                        else
                        {
                            // A seventeenth good row would index past the eight-slot arrays, so it
                            // ends up in the catch below like any other bad row.
                            spButtonText2[i - 8] = fields[0];
                            SetPoint2[i - 8] = Conversions.ToUInteger(fields[1]);
                        }

                        i += 1;
                    }
                    catch(Exception ex)
                    {
                        Interaction.MsgBox("Line " + ex.Message + "is not valid and will be skipped.");
                    }
                }
                fileReader.Close();
            }

            UpdateButtonText();
        }

        /// <summary>
        /// Writes the sixteen slots as 'label value' lines in the same order FileLoadButton_Click
        /// reads them. The first write replaces the file and the rest append. A null label is
        /// written as an empty string, because string concatenation treats null as empty.
        /// </summary>
        private void FileSaveButton_Click(object sender, EventArgs e)
        {
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[0] + " " + Conversions.ToString(SetPoint[0]) + "\r\n", false);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[1] + " " + Conversions.ToString(SetPoint[1]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[2] + " " + Conversions.ToString(SetPoint[2]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[3] + " " + Conversions.ToString(SetPoint[3]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[4] + " " + Conversions.ToString(SetPoint[4]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[5] + " " + Conversions.ToString(SetPoint[5]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[6] + " " + Conversions.ToString(SetPoint[6]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText[7] + " " + Conversions.ToString(SetPoint[7]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[0] + " " + Conversions.ToString(SetPoint2[0]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[1] + " " + Conversions.ToString(SetPoint2[1]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[2] + " " + Conversions.ToString(SetPoint2[2]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[3] + " " + Conversions.ToString(SetPoint2[3]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[4] + " " + Conversions.ToString(SetPoint2[4]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[5] + " " + Conversions.ToString(SetPoint2[5]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[6] + " " + Conversions.ToString(SetPoint2[6]) + "\r\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog.FileName, spButtonText2[7] + " " + Conversions.ToString(SetPoint2[7]) + "\r\n", true);
            }
        }

        /// <summary>
        /// In store mode, captures the last polled first-focuser position into slot 0 and uses its
        /// decimal form as the label, then unchecks StoreButton so each check stores only once.
        /// Otherwise the button moves to the stored slot. If Position is still 0, storing leaves
        /// the slot looking unset. The other SetPoint buttons follow the same pattern for their
        /// slots.
        /// </summary>
        private void SetPoint1Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[0] = Position;
                spButtonText[0] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[0]);
            }

            UpdateButtonText();
        }

        private void SetPoint2Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[1] = Position;
                spButtonText[1] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[1]);
            }

            UpdateButtonText();
        }

        private void SetPoint3Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[2] = Position;
                spButtonText[2] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[2]);
            }

            UpdateButtonText();
        }

        private void SetPoint4Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[3] = Position;
                spButtonText[3] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[3]);
            }

            UpdateButtonText();
        }

        private void SetPoint5Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[4] = Position;
                spButtonText[4] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[4]);
            }

            UpdateButtonText();
        }

        private void SetPoint6Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[5] = Position;
                spButtonText[5] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[5]);
            }

            UpdateButtonText();
        }

        private void SetPoint7Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[6] = Position;
                spButtonText[6] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[6]);
            }

            UpdateButtonText();
        }

        private void SetPoint8Btn_Click(object sender, EventArgs e)
        {
            if (StoreButton.CheckState == CheckState.Checked)
            {
                SetPoint[7] = Position;
                spButtonText[7] = Conversions.ToString(Position);
                StoreButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition(SetPoint[7]);
            }

            UpdateButtonText();
        }

        /// <summary>
        /// Same store-or-go pattern for the second focuser's slot 0, using StoreButton2, Position2
        /// and GotoPosition2; Button19 down to Button12 handle slots 1 to 7.
        /// </summary>
        private void Button20_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[0] = Position2;
                spButtonText2[0] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[0]);
            }

            UpdateButtonText();
        }

        private void Button19_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[1] = Position2;
                spButtonText2[1] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[1]);
            }

            UpdateButtonText();
        }

        private void Button18_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[2] = Position2;
                spButtonText2[2] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[2]);
            }

            UpdateButtonText();
        }

        private void Button17_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[3] = Position2;
                spButtonText2[3] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[3]);
            }

            UpdateButtonText();
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[4] = Position2;
                spButtonText2[4] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[4]);
            }

            UpdateButtonText();
        }

        private void Button14_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[5] = Position2;
                spButtonText2[5] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[5]);
            }

            UpdateButtonText();
        }

        private void Button13_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[6] = Position2;
                spButtonText2[6] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[6]);
            }

            UpdateButtonText();
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            if (StoreButton2.CheckState == CheckState.Checked)
            {
                SetPoint2[7] = Position2;
                spButtonText2[7] = Conversions.ToString(Position2);
                StoreButton2.CheckState = CheckState.Unchecked;
            }
            else
            {
                GotoPosition2(SetPoint2[7]);
            }

            UpdateButtonText();
        }

        /// <summary>
        /// Runs the probing search, unlike the plain listing done at load, and then updates the
        /// connect button.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            FindSerialPorts();
            ConnectButtonStatus();
        }

        /// <summary>
        /// Wraps the typed text in the command framing, so "GP" is sent as ':GP#'; the reply is not
        /// read here and is discarded by the next transmit.
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            TransmitString(":" + ParamBox.Text + "#");
        }

        private void NumericUpDown5_ValueChanged(object sender, EventArgs e)
        {
        }

        private void NumericUpDown6_ValueChanged(object sender, EventArgs e)
        {
        }

        private void NumericUpDown7_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the value as two hex digits, for example 128 as ':PR80#'. Convert.ToByte rounds
        /// the decimal and throws outside 0 to 255. The 100 ms sleep blocks the UI thread after
        /// each change.
        /// </summary>
        private void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            TransmitString(":PR" + Convert.ToByte(NumericUpDown1.Value).ToString("X2") + "#");
            System.Threading.Thread.Sleep(100);
        }

        private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            TransmitString(":PG" + Convert.ToByte(NumericUpDown2.Value).ToString("X2") + "#");
            System.Threading.Thread.Sleep(100);
        }

        private void NumericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            TransmitString(":PB" + Convert.ToByte(NumericUpDown3.Value).ToString("X2") + "#");
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// CheckedChanged fires both when a radio is checked and when it is unchecked, so the
        /// Checked test makes only the newly selected radio send its fixed command. The
        /// '2'-prefixed set below does the same for the second focuser.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton1.Checked)
                TransmitString(":SD02#");
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton2.Checked)
                TransmitString(":SD04#");
        }

        private void RadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton5.Checked)
                TransmitString(":SD08#");
        }

        private void RadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton6.Checked)
                TransmitString(":SD10#");
        }

        private void RadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton7.Checked)
                TransmitString(":SD20#");
        }

        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton4.Checked)
                TransmitString(":SF#");
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton3.Checked)
                TransmitString(":SH#");
        }

        private void RadioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton12.Checked)
                TransmitString(":2SD02#");
        }

        private void RadioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton11.Checked)
                TransmitString(":2SD04#");
        }

        private void RadioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton10.Checked)
                TransmitString(":2SD08#");
        }

        private void RadioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton9.Checked)
                TransmitString(":2SD10#");
        }

        private void RadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton8.Checked)
                TransmitString(":2SD20#");
        }

        private void RadioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton13.Checked)
                TransmitString(":2SH#");
        }

        private void RadioButton14_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton14.Checked)
                TransmitString(":2SF#");
        }
    }
}
