using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO.Ports;
namespace RalriFen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Focuser : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Timer _timer1;

        private System.Windows.Forms.Timer timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _timer1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = timer1_Tick;
                if (_timer1 != null)
                {
                    _timer1.Tick -= obj;
                }

                _timer1 = value;
                if (_timer1 != null)
                {
                    _timer1.Tick += obj;
                }
            }
        }

        private SerialPort _SelectedSerial;

        private SerialPort SelectedSerial
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SelectedSerial;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SelectedSerial = value;
            }
        }

        private OpenFileDialog _OpenFileDialog;

        internal virtual OpenFileDialog OpenFileDialog
        {
            [DebuggerNonUserCode()]
            get
            {
                return _OpenFileDialog;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog = value;
            }
        }

        private SaveFileDialog _SaveFileDialog;

        internal virtual SaveFileDialog SaveFileDialog
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SaveFileDialog;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SaveFileDialog = value;
            }
        }

        internal virtual System.Windows.Forms.TabControl TabControl1 { get; set; }

        internal virtual System.Windows.Forms.TabPage TabPage2 { get; set; }

            private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel2;

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TableLayoutPanel2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel2 = value;
            }
        }

        private System.Windows.Forms.Button _Button1;

        private System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = SendButton_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= obj;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += obj;
                }
            }
        }
                private System.Windows.Forms.Button _Button3;

        private System.Windows.Forms.Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = FileSaveButton_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= obj;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button16;

        private System.Windows.Forms.Button Button16
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button16;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = FileLoadButton_Click;
                if (_Button16 != null)
                {
                    _Button16.Click -= obj;
                }

                _Button16 = value;
                if (_Button16 != null)
                {
                    _Button16.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox SerialDataBox { get; set; }

            internal virtual System.Windows.Forms.TextBox ParamBox { get; set; }

        internal virtual System.Windows.Forms.Label Label3 { get; set; }

            internal virtual System.Windows.Forms.Label Label6 { get; set; }

        internal virtual System.Windows.Forms.Label Label9 { get; set; }

            private System.Windows.Forms.NumericUpDown _NumericUpDown1;

        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = NumericUpDown1_ValueChanged;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged -= obj;
                }

                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged += obj;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _NumericUpDown2;

        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = NumericUpDown2_ValueChanged;
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged -= obj;
                }

                _NumericUpDown2 = value;
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged += obj;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _NumericUpDown3;

        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown3;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = NumericUpDown3_ValueChanged;
                if (_NumericUpDown3 != null)
                {
                    _NumericUpDown3.ValueChanged -= obj;
                }

                _NumericUpDown3 = value;
                if (_NumericUpDown3 != null)
                {
                    _NumericUpDown3.ValueChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label7 { get; set; }

            internal virtual System.Windows.Forms.Label Label8 { get; set; }

            internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

            private System.Windows.Forms.RadioButton _RadioButton7;

        internal virtual System.Windows.Forms.RadioButton RadioButton7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton7;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton7_CheckedChanged;
                if (_RadioButton7 != null)
                {
                    _RadioButton7.CheckedChanged -= obj;
                }

                _RadioButton7 = value;
                if (_RadioButton7 != null)
                {
                    _RadioButton7.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton6;

        internal virtual System.Windows.Forms.RadioButton RadioButton6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton6;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton6_CheckedChanged;
                if (_RadioButton6 != null)
                {
                    _RadioButton6.CheckedChanged -= obj;
                }

                _RadioButton6 = value;
                if (_RadioButton6 != null)
                {
                    _RadioButton6.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton5;

        internal virtual System.Windows.Forms.RadioButton RadioButton5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton5;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton5_CheckedChanged;
                if (_RadioButton5 != null)
                {
                    _RadioButton5.CheckedChanged -= obj;
                }

                _RadioButton5 = value;
                if (_RadioButton5 != null)
                {
                    _RadioButton5.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton2;

        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton2_CheckedChanged;
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged -= obj;
                }

                _RadioButton2 = value;
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton1;

        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged -= obj;
                }

                _RadioButton1 = value;
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label2 { get; set; }

            internal virtual System.Windows.Forms.Panel Panel2 { get; set; }

            private System.Windows.Forms.RadioButton _RadioButton3;

        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton3;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton3_CheckedChanged;
                if (_RadioButton3 != null)
                {
                    _RadioButton3.CheckedChanged -= obj;
                }

                _RadioButton3 = value;
                if (_RadioButton3 != null)
                {
                    _RadioButton3.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton4;

        internal virtual System.Windows.Forms.RadioButton RadioButton4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton4;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton4_CheckedChanged;
                if (_RadioButton4 != null)
                {
                    _RadioButton4.CheckedChanged -= obj;
                }

                _RadioButton4 = value;
                if (_RadioButton4 != null)
                {
                    _RadioButton4.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label4 { get; set; }

            internal virtual System.Windows.Forms.Panel Panel3 { get; set; }

            internal virtual System.Windows.Forms.Label Label10 { get; set; }

            internal virtual System.Windows.Forms.Label Label11 { get; set; }

            internal virtual System.Windows.Forms.Panel Panel4 { get; set; }

            private System.Windows.Forms.RadioButton _RadioButton8;

        internal virtual System.Windows.Forms.RadioButton RadioButton8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton8;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton8_CheckedChanged;
                if (_RadioButton8 != null)
                {
                    _RadioButton8.CheckedChanged -= obj;
                }

                _RadioButton8 = value;
                if (_RadioButton8 != null)
                {
                    _RadioButton8.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton9;

        internal virtual System.Windows.Forms.RadioButton RadioButton9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton9;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton9_CheckedChanged;
                if (_RadioButton9 != null)
                {
                    _RadioButton9.CheckedChanged -= obj;
                }

                _RadioButton9 = value;
                if (_RadioButton9 != null)
                {
                    _RadioButton9.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton10;

        internal virtual System.Windows.Forms.RadioButton RadioButton10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton10;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton10_CheckedChanged;
                if (_RadioButton10 != null)
                {
                    _RadioButton10.CheckedChanged -= obj;
                }

                _RadioButton10 = value;
                if (_RadioButton10 != null)
                {
                    _RadioButton10.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton11;

        internal virtual System.Windows.Forms.RadioButton RadioButton11
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton11;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton11_CheckedChanged;
                if (_RadioButton11 != null)
                {
                    _RadioButton11.CheckedChanged -= obj;
                }

                _RadioButton11 = value;
                if (_RadioButton11 != null)
                {
                    _RadioButton11.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton12;

        internal virtual System.Windows.Forms.RadioButton RadioButton12
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton12;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton12_CheckedChanged;
                if (_RadioButton12 != null)
                {
                    _RadioButton12.CheckedChanged -= obj;
                }

                _RadioButton12 = value;
                if (_RadioButton12 != null)
                {
                    _RadioButton12.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label12 { get; set; }

            internal virtual System.Windows.Forms.Panel Panel5 { get; set; }

            private System.Windows.Forms.RadioButton _RadioButton13;

        internal virtual System.Windows.Forms.RadioButton RadioButton13
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton13;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton13_CheckedChanged;
                if (_RadioButton13 != null)
                {
                    _RadioButton13.CheckedChanged -= obj;
                }

                _RadioButton13 = value;
                if (_RadioButton13 != null)
                {
                    _RadioButton13.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton14;

        internal virtual System.Windows.Forms.RadioButton RadioButton14
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton14;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = RadioButton14_CheckedChanged;
                if (_RadioButton14 != null)
                {
                    _RadioButton14.CheckedChanged -= obj;
                }

                _RadioButton14 = value;
                if (_RadioButton14 != null)
                {
                    _RadioButton14.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label13 { get; set; }

            internal virtual System.Windows.Forms.Panel Panel6 { get; set; }

            internal virtual System.Windows.Forms.Label Label14 { get; set; }

            internal virtual System.Windows.Forms.TabPage TabPage1 { get; set; }

            internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel3 { get; set; }

            private System.Windows.Forms.TextBox _TempText;

        private System.Windows.Forms.TextBox TempText
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TempText;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TempText = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel6 { get; set; }

            private System.Windows.Forms.Button _connect_button;

        private System.Windows.Forms.Button connect_button
        {
            [DebuggerNonUserCode()]
            get
            {
                return _connect_button;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = connect_button_Click;
                if (_connect_button != null)
                {
                    _connect_button.Click -= obj;
                }

                _connect_button = value;
                if (_connect_button != null)
                {
                    _connect_button.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ComboBox _SerialListBox;

        internal virtual System.Windows.Forms.ComboBox SerialListBox
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SerialListBox;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = SerialListBox_SelectedIndexChanged;
                if (_SerialListBox != null)
                {
                    _SerialListBox.SelectedIndexChanged -= obj;
                }

                _SerialListBox = value;
                if (_SerialListBox != null)
                {
                    _SerialListBox.SelectedIndexChanged += obj;
                }
            }
        }

        private System.Windows.Forms.Button _StopButton;

        private System.Windows.Forms.Button StopButton
        {
            [DebuggerNonUserCode()]
            get
            {
                return _StopButton;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = StopButton_Click;
                if (_StopButton != null)
                {
                    _StopButton.Click -= obj;
                }

                _StopButton = value;
                if (_StopButton != null)
                {
                    _StopButton.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label5 { get; set; }

            internal virtual System.Windows.Forms.Label Label1 { get; set; }

            private System.Windows.Forms.CheckBox _ghostBox1;

        private System.Windows.Forms.CheckBox ghostBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ghostBox1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = ghostBox1_CheckedChanged;
                if (_ghostBox1 != null)
                {
                    _ghostBox1.CheckedChanged -= obj;
                }

                _ghostBox1 = value;
                if (_ghostBox1 != null)
                {
                    _ghostBox1.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.CheckBox _topBox1;

        private System.Windows.Forms.CheckBox topBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _topBox1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = topBox1_CheckedChanged;
                if (_topBox1 != null)
                {
                    _topBox1.CheckedChanged -= obj;
                }

                _topBox1 = value;
                if (_topBox1 != null)
                {
                    _topBox1.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel7 { get; set; }

            internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel4 { get; set; }

            private System.Windows.Forms.Button _SetPoint8Btn;

        private System.Windows.Forms.Button SetPoint8Btn
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SetPoint8Btn;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = SetPoint8Btn_Click;
                if (_SetPoint8Btn != null)
                {
                    _SetPoint8Btn.Click -= obj;
                }

                _SetPoint8Btn = value;
                if (_SetPoint8Btn != null)
                {
                    _SetPoint8Btn.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox StoreButton { get; set; }
    }
}
