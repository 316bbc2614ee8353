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
                if (_timer1 != null)
                {
                    _timer1.Tick -= timer1_Tick;
                }

                _timer1 = value;
                if (_timer1 != null)
                {
                    _timer1.Tick += timer1_Tick;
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

        private System.Windows.Forms.Button _SendButton;

        private System.Windows.Forms.Button SendButton
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SendButton;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SendButton != null)
                {
                    _SendButton.Click -= SendButton_Click;
                }

                _SendButton = value;
                if (_SendButton != null)
                {
                    _SendButton.Click += SendButton_Click;
                }
            }
        }
                private System.Windows.Forms.Button _FileSaveButton;

        private System.Windows.Forms.Button FileSaveButton
        {
            [DebuggerNonUserCode()]
            get
            {
                return _FileSaveButton;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_FileSaveButton != null)
                {
                    _FileSaveButton.Click -= FileSaveButton_Click;
                }

                _FileSaveButton = value;
                if (_FileSaveButton != null)
                {
                    _FileSaveButton.Click += FileSaveButton_Click;
                }
            }
        }

        private System.Windows.Forms.Button _FileLoadButton;

        private System.Windows.Forms.Button FileLoadButton
        {
            [DebuggerNonUserCode()]
            get
            {
                return _FileLoadButton;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_FileLoadButton != null)
                {
                    _FileLoadButton.Click -= FileLoadButton_Click;
                }

                _FileLoadButton = value;
                if (_FileLoadButton != null)
                {
                    _FileLoadButton.Click += FileLoadButton_Click;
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
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged -= NumericUpDown1_ValueChanged;
                }

                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged += NumericUpDown1_ValueChanged;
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
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged -= NumericUpDown2_ValueChanged;
                }

                _NumericUpDown2 = value;
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged += NumericUpDown2_ValueChanged;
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
                if (_NumericUpDown3 != null)
                {
                    _NumericUpDown3.ValueChanged -= NumericUpDown3_ValueChanged;
                }

                _NumericUpDown3 = value;
                if (_NumericUpDown3 != null)
                {
                    _NumericUpDown3.ValueChanged += NumericUpDown3_ValueChanged;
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
                if (_RadioButton7 != null)
                {
                    _RadioButton7.CheckedChanged -= RadioButton7_CheckedChanged;
                }

                _RadioButton7 = value;
                if (_RadioButton7 != null)
                {
                    _RadioButton7.CheckedChanged += RadioButton7_CheckedChanged;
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
                if (_RadioButton6 != null)
                {
                    _RadioButton6.CheckedChanged -= RadioButton6_CheckedChanged;
                }

                _RadioButton6 = value;
                if (_RadioButton6 != null)
                {
                    _RadioButton6.CheckedChanged += RadioButton6_CheckedChanged;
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
                if (_RadioButton5 != null)
                {
                    _RadioButton5.CheckedChanged -= RadioButton5_CheckedChanged;
                }

                _RadioButton5 = value;
                if (_RadioButton5 != null)
                {
                    _RadioButton5.CheckedChanged += RadioButton5_CheckedChanged;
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
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged -= RadioButton2_CheckedChanged;
                }

                _RadioButton2 = value;
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged += RadioButton2_CheckedChanged;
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
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged -= RadioButton1_CheckedChanged;
                }

                _RadioButton1 = value;
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged += RadioButton1_CheckedChanged;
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
                if (_RadioButton3 != null)
                {
                    _RadioButton3.CheckedChanged -= RadioButton3_CheckedChanged;
                }

                _RadioButton3 = value;
                if (_RadioButton3 != null)
                {
                    _RadioButton3.CheckedChanged += RadioButton3_CheckedChanged;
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
                if (_RadioButton4 != null)
                {
                    _RadioButton4.CheckedChanged -= RadioButton4_CheckedChanged;
                }

                _RadioButton4 = value;
                if (_RadioButton4 != null)
                {
                    _RadioButton4.CheckedChanged += RadioButton4_CheckedChanged;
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
                if (_RadioButton8 != null)
                {
                    _RadioButton8.CheckedChanged -= RadioButton8_CheckedChanged;
                }

                _RadioButton8 = value;
                if (_RadioButton8 != null)
                {
                    _RadioButton8.CheckedChanged += RadioButton8_CheckedChanged;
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
                if (_RadioButton9 != null)
                {
                    _RadioButton9.CheckedChanged -= RadioButton9_CheckedChanged;
                }

                _RadioButton9 = value;
                if (_RadioButton9 != null)
                {
                    _RadioButton9.CheckedChanged += RadioButton9_CheckedChanged;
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
                if (_RadioButton10 != null)
                {
                    _RadioButton10.CheckedChanged -= RadioButton10_CheckedChanged;
                }

                _RadioButton10 = value;
                if (_RadioButton10 != null)
                {
                    _RadioButton10.CheckedChanged += RadioButton10_CheckedChanged;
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
                if (_RadioButton11 != null)
                {
                    _RadioButton11.CheckedChanged -= RadioButton11_CheckedChanged;
                }

                _RadioButton11 = value;
                if (_RadioButton11 != null)
                {
                    _RadioButton11.CheckedChanged += RadioButton11_CheckedChanged;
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
                if (_RadioButton12 != null)
                {
                    _RadioButton12.CheckedChanged -= RadioButton12_CheckedChanged;
                }

                _RadioButton12 = value;
                if (_RadioButton12 != null)
                {
                    _RadioButton12.CheckedChanged += RadioButton12_CheckedChanged;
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
                if (_RadioButton13 != null)
                {
                    _RadioButton13.CheckedChanged -= RadioButton13_CheckedChanged;
                }

                _RadioButton13 = value;
                if (_RadioButton13 != null)
                {
                    _RadioButton13.CheckedChanged += RadioButton13_CheckedChanged;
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
                if (_RadioButton14 != null)
                {
                    _RadioButton14.CheckedChanged -= RadioButton14_CheckedChanged;
                }

                _RadioButton14 = value;
                if (_RadioButton14 != null)
                {
                    _RadioButton14.CheckedChanged += RadioButton14_CheckedChanged;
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
                if (_connect_button != null)
                {
                    _connect_button.Click -= connect_button_Click;
                }

                _connect_button = value;
                if (_connect_button != null)
                {
                    _connect_button.Click += connect_button_Click;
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
                if (_SerialListBox != null)
                {
                    _SerialListBox.SelectedIndexChanged -= SerialListBox_SelectedIndexChanged;
                }

                _SerialListBox = value;
                if (_SerialListBox != null)
                {
                    _SerialListBox.SelectedIndexChanged += SerialListBox_SelectedIndexChanged;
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
                if (_StopButton != null)
                {
                    _StopButton.Click -= StopButton_Click;
                }

                _StopButton = value;
                if (_StopButton != null)
                {
                    _StopButton.Click += StopButton_Click;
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
                if (_ghostBox1 != null)
                {
                    _ghostBox1.CheckedChanged -= ghostBox1_CheckedChanged;
                }

                _ghostBox1 = value;
                if (_ghostBox1 != null)
                {
                    _ghostBox1.CheckedChanged += ghostBox1_CheckedChanged;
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
                if (_topBox1 != null)
                {
                    _topBox1.CheckedChanged -= topBox1_CheckedChanged;
                }

                _topBox1 = value;
                if (_topBox1 != null)
                {
                    _topBox1.CheckedChanged += topBox1_CheckedChanged;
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
                if (_SetPoint8Btn != null)
                {
                    _SetPoint8Btn.Click -= SetPoint8Btn_Click;
                }

                _SetPoint8Btn = value;
                if (_SetPoint8Btn != null)
                {
                    _SetPoint8Btn.Click += SetPoint8Btn_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox StoreButton { get; set; }

        private System.Windows.Forms.TrackBar _LightSliderBar;

        internal virtual System.Windows.Forms.TrackBar LightSliderBar
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LightSliderBar;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LightSliderBar != null)
                {
                    _LightSliderBar.Scroll -= LightSliderBar_Scroll;
                }

                _LightSliderBar = value;
                if (_LightSliderBar != null)
                {
                    _LightSliderBar.Scroll += LightSliderBar_Scroll;
                }
            }
        }

        private System.Windows.Forms.Button _HelpButton1;

        private System.Windows.Forms.Button HelpButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _HelpButton1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_HelpButton1 != null)
                {
                    _HelpButton1.Click -= Help_Clicked;
                }

                _HelpButton1 = value;
                if (_HelpButton1 != null)
                {
                    _HelpButton1.Click += Help_Clicked;
                }
            }
        }

        public Focuser()
        {
            InitializeComponent();
        }

        private static T Put<T>(Control parent, T control, string name, string text, int x, int y, int width = 75, int height = 23) where T : Control
        {
            control.Name = name;
            control.Text = text;
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            timer1 = new System.Windows.Forms.Timer() { Interval = 1000 };
            SelectedSerial = new SerialPort() { ReadTimeout = 500 };
            OpenFileDialog = new OpenFileDialog();
            SaveFileDialog = new SaveFileDialog();
            Text = "RalriFen Focuser";
            ClientSize = new System.Drawing.Size(780, 500);
            TabControl1 = Put(this, new TabControl(), "TabControl1", "", 0, 0, 780, 500);
            TabControl1.Dock = DockStyle.Fill;
            TabPage1 = Put(TabControl1, new TabPage(), "TabPage1", "Focusers", 0, 0, 772, 474);
            TabPage2 = Put(TabControl1, new TabPage(), "TabPage2", "Settings", 0, 0, 772, 474);

            // TabPage1: focuser 1 on the left, focuser 2 on the right, the connection below
            Put(TabPage1, Label1 = new Label(), "Label1", "Focuser 1", 10, 10, 150);
            Put(TabPage1, Label5 = new Label(), "Label5", "Position", 10, 38, 65);
            Put(TabPage1, TextBox1 = new TextBox(), "TextBox1", "NO DATA", 80, 35, 100).ReadOnly = true;
            Put(TabPage1, TableLayoutPanel3 = new TableLayoutPanel() { ColumnCount = 4 }, "TableLayoutPanel3", "", 10, 65, 330, 60);
            Put(TableLayoutPanel3, button_lp = new Button(), "button_lp", "+1000", 0, 0);
            Put(TableLayoutPanel3, button_mp = new Button(), "button_mp", "+100", 0, 0);
            Put(TableLayoutPanel3, button_sp = new Button(), "button_sp", "+10", 0, 0);
            Put(TableLayoutPanel3, Button_tp = new Button(), "Button_tp", "+1", 0, 0);
            Put(TableLayoutPanel3, Button_tn = new Button(), "Button_tn", "-1", 0, 0);
            Put(TableLayoutPanel3, button_sn = new Button(), "button_sn", "-10", 0, 0);
            Put(TableLayoutPanel3, button_mn = new Button(), "button_mn", "-100", 0, 0);
            Put(TableLayoutPanel3, button_ln = new Button(), "button_ln", "-1000", 0, 0);
            Put(TabPage1, GotoText1 = new TextBox(), "GotoText1", "", 10, 135, 100);
            Put(TabPage1, Goto1 = new Button(), "Goto1", "Go to", 115, 133);
            Put(TabPage1, button_zero = new Button(), "button_zero", "Zero", 200, 133);
            Put(TabPage1, TableLayoutPanel4 = new TableLayoutPanel() { ColumnCount = 4 }, "TableLayoutPanel4", "", 10, 165, 330, 60);
            Put(TableLayoutPanel4, SetPoint1Btn = new Button(), "SetPoint1Btn", "SP1", 0, 0);
            Put(TableLayoutPanel4, SetPoint2Btn = new Button(), "SetPoint2Btn", "SP2", 0, 0);
            Put(TableLayoutPanel4, SetPoint3Btn = new Button(), "SetPoint3Btn", "SP3", 0, 0);
            Put(TableLayoutPanel4, SetPoint4Btn = new Button(), "SetPoint4Btn", "SP4", 0, 0);
            Put(TableLayoutPanel4, SetPoint5Btn = new Button(), "SetPoint5Btn", "SP5", 0, 0);
            Put(TableLayoutPanel4, SetPoint6Btn = new Button(), "SetPoint6Btn", "SP6", 0, 0);
            Put(TableLayoutPanel4, SetPoint7Btn = new Button(), "SetPoint7Btn", "SP7", 0, 0);
            Put(TableLayoutPanel4, SetPoint8Btn = new Button(), "SetPoint8Btn", "SP8", 0, 0);
            Put(TabPage1, StoreButton = new CheckBox(), "StoreButton", "STORE", 10, 230);

            Put(TabPage1, Label15 = new Label(), "Label15", "Focuser 2", 390, 10, 150);
            Put(TabPage1, Label16 = new Label(), "Label16", "Position", 390, 38, 65);
            Put(TabPage1, TextBox2 = new TextBox(), "TextBox2", "NO DATA", 460, 35, 100).ReadOnly = true;
            Put(TabPage1, TableLayoutPanel5 = new TableLayoutPanel() { ColumnCount = 4 }, "TableLayoutPanel5", "", 390, 65, 330, 60);
            Put(TableLayoutPanel5, Button4 = new Button(), "Button4", "+1000", 0, 0);
            Put(TableLayoutPanel5, Button5 = new Button(), "Button5", "+100", 0, 0);
            Put(TableLayoutPanel5, Button6 = new Button(), "Button6", "+10", 0, 0);
            Put(TableLayoutPanel5, Button7 = new Button(), "Button7", "+1", 0, 0);
            Put(TableLayoutPanel5, Button8 = new Button(), "Button8", "-1", 0, 0);
            Put(TableLayoutPanel5, Button9 = new Button(), "Button9", "-10", 0, 0);
            Put(TableLayoutPanel5, Button10 = new Button(), "Button10", "-100", 0, 0);
            Put(TableLayoutPanel5, Button11 = new Button(), "Button11", "-1000", 0, 0);
            Put(TabPage1, GotoText2 = new TextBox(), "GotoText2", "", 390, 135, 100);
            Put(TabPage1, Goto2 = new Button(), "Goto2", "Go to", 495, 133);
            Put(TabPage1, Button2 = new Button(), "Button2", "Zero", 580, 133);
            Put(TabPage1, TableLayoutPanel6 = new TableLayoutPanel() { ColumnCount = 4 }, "TableLayoutPanel6", "", 390, 165, 330, 60);
            Put(TableLayoutPanel6, Button20 = new Button(), "Button20", "SP1", 0, 0);
            Put(TableLayoutPanel6, Button19 = new Button(), "Button19", "SP2", 0, 0);
            Put(TableLayoutPanel6, Button18 = new Button(), "Button18", "SP3", 0, 0);
            Put(TableLayoutPanel6, Button17 = new Button(), "Button17", "SP4", 0, 0);
            Put(TableLayoutPanel6, Button15 = new Button(), "Button15", "SP5", 0, 0);
            Put(TableLayoutPanel6, Button14 = new Button(), "Button14", "SP6", 0, 0);
            Put(TableLayoutPanel6, Button13 = new Button(), "Button13", "SP7", 0, 0);
            Put(TableLayoutPanel6, Button12 = new Button(), "Button12", "SP8", 0, 0);
            Put(TabPage1, StoreButton2 = new CheckBox(), "StoreButton2", "STORE", 390, 230);

            Put(TabPage1, GroupBox1 = new GroupBox(), "GroupBox1", "Connection", 10, 270, 370, 95);
            Put(GroupBox1, SerialListBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList }, "SerialListBox", "", 10, 25, 150);
            Put(GroupBox1, RefreshButton = new Button(), "RefreshButton", "Refresh", 170, 23);
            Put(GroupBox1, connect_button = new Button(), "connect_button", "CONNECT", 255, 23, 100);
            Put(GroupBox1, Label17 = new Label(), "Label17", "Temperature", 10, 63, 85);
            Put(GroupBox1, TempText = new TextBox(), "TempText", "NO DATA", 100, 60, 100).ReadOnly = true;
            Put(TabPage1, Panel7 = new Panel(), "Panel7", "", 390, 278, 370, 50);
            Put(Panel7, StopButton = new Button() { Enabled = false, BackColor = System.Drawing.Color.DarkRed, ForeColor = System.Drawing.Color.White }, "StopButton", "STOP", 0, 0, 100, 40);
            Put(Panel7, ghostBox1 = new CheckBox(), "ghostBox1", "Ghost", 115, 8, 70);
            Put(Panel7, topBox1 = new CheckBox(), "topBox1", "On top", 190, 8, 75);
            Put(Panel7, HelpButton1 = new Button(), "HelpButton1", "Help", 275, 8);
            Put(TabPage1, Panel8 = new Panel(), "Panel8", "", 390, 335, 40, 40);
            Put(Panel8, PictureBox2 = new PictureBox(), "PictureBox2", "", 0, 0, 40, 40);

            // TabPage2: speed and step mode of both focusers, set point file, lights and terminal
            Put(TabPage2, Label2 = new Label(), "Label2", "Focuser 1 speed", 10, 10, 200);
            Put(TabPage2, Panel1 = new Panel(), "Panel1", "", 10, 30, 300, 25);
            Put(Panel1, RadioButton1 = new RadioButton(), "RadioButton1", "2", 0, 0, 55);
            Put(Panel1, RadioButton2 = new RadioButton(), "RadioButton2", "4", 60, 0, 55);
            Put(Panel1, RadioButton5 = new RadioButton(), "RadioButton5", "8", 120, 0, 55);
            Put(Panel1, RadioButton6 = new RadioButton(), "RadioButton6", "16", 180, 0, 55);
            Put(Panel1, RadioButton7 = new RadioButton(), "RadioButton7", "32", 240, 0, 55);
            Put(TabPage2, Label4 = new Label(), "Label4", "Focuser 1 step mode", 10, 65, 200);
            Put(TabPage2, Panel2 = new Panel(), "Panel2", "", 10, 85, 300, 25);
            Put(Panel2, RadioButton3 = new RadioButton(), "RadioButton3", "Half", 0, 0, 60);
            Put(Panel2, RadioButton4 = new RadioButton(), "RadioButton4", "Full", 60, 0, 60);
            Put(TabPage2, Label11 = new Label(), "Label11", "Focuser 2 speed", 10, 120, 200);
            Put(TabPage2, Panel4 = new Panel(), "Panel4", "", 10, 140, 300, 25);
            Put(Panel4, RadioButton12 = new RadioButton(), "RadioButton12", "2", 0, 0, 55);
            Put(Panel4, RadioButton11 = new RadioButton(), "RadioButton11", "4", 60, 0, 55);
            Put(Panel4, RadioButton10 = new RadioButton(), "RadioButton10", "8", 120, 0, 55);
            Put(Panel4, RadioButton9 = new RadioButton(), "RadioButton9", "16", 180, 0, 55);
            Put(Panel4, RadioButton8 = new RadioButton(), "RadioButton8", "32", 240, 0, 55);
            Put(TabPage2, Label12 = new Label(), "Label12", "Focuser 2 step mode", 10, 175, 200);
            Put(TabPage2, Panel5 = new Panel(), "Panel5", "", 10, 195, 300, 25);
            Put(Panel5, RadioButton13 = new RadioButton(), "RadioButton13", "Half", 0, 0, 60);
            Put(Panel5, RadioButton14 = new RadioButton(), "RadioButton14", "Full", 60, 0, 60);
            Put(TabPage2, Label14 = new Label(), "Label14", "Spare (no command)", 10, 235, 200);
            Put(TabPage2, Panel9 = new Panel(), "Panel9", "", 10, 255, 135, 25);
            Put(Panel9, NumericUpDown4 = new NumericUpDown(), "NumericUpDown4", "", 0, 0, 60);
            Put(Panel9, NumericUpDown5 = new NumericUpDown(), "NumericUpDown5", "", 70, 0, 60);
            Put(TabPage2, Panel3 = new Panel(), "Panel3", "", 150, 255, 65, 25);
            Put(Panel3, NumericUpDown6 = new NumericUpDown(), "NumericUpDown6", "", 0, 0, 60);
            Put(TabPage2, Panel6 = new Panel(), "Panel6", "", 220, 255, 65, 25);
            Put(Panel6, NumericUpDown7 = new NumericUpDown(), "NumericUpDown7", "", 0, 0, 60);
            Put(TabPage2, Label10 = new Label(), "Label10", "Set points file", 10, 300, 200);
            Put(TabPage2, TableLayoutPanel2 = new TableLayoutPanel() { ColumnCount = 2 }, "TableLayoutPanel2", "", 10, 320, 170, 30);
            Put(TableLayoutPanel2, FileSaveButton = new Button(), "FileSaveButton", "Save", 0, 0);
            Put(TableLayoutPanel2, FileLoadButton = new Button(), "FileLoadButton", "Load", 0, 0);

            Put(TabPage2, Label13 = new Label(), "Label13", "Lights", 400, 10, 200);
            Put(TabPage2, Label3 = new Label(), "Label3", "Red", 400, 37, 65);
            Put(TabPage2, NumericUpDown1 = new NumericUpDown() { Maximum = 255 }, "NumericUpDown1", "", 470, 35, 60);
            Put(TabPage2, Label6 = new Label(), "Label6", "Green", 400, 67, 65);
            Put(TabPage2, NumericUpDown2 = new NumericUpDown() { Maximum = 255 }, "NumericUpDown2", "", 470, 65, 60);
            Put(TabPage2, Label9 = new Label(), "Label9", "Blue", 400, 97, 65);
            Put(TabPage2, NumericUpDown3 = new NumericUpDown() { Maximum = 255 }, "NumericUpDown3", "", 470, 95, 60);
            Put(TabPage2, Label7 = new Label(), "Label7", "Brightness", 400, 127, 65);
            Put(TabPage2, LightSliderBar = new TrackBar() { Maximum = 255, TickFrequency = 16 }, "LightSliderBar", "", 470, 122, 290, 45);
            Put(TabPage2, Label8 = new Label(), "Label8", "Terminal", 400, 183, 65);
            Put(TabPage2, ParamBox = new TextBox(), "ParamBox", "", 470, 180, 200);
            Put(TabPage2, SendButton = new Button(), "SendButton", "Send", 680, 179);
            Put(TabPage2, SerialDataBox = new TextBox() { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical }, "SerialDataBox", "", 400, 210, 360, 250);

            Load += Focuser_Load;
            FormClosing += Focuser_Close;
        }
    }
}
