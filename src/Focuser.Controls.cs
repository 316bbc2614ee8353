/*
 * Keeps each control of the Focuser form in a backing field behind a property, and lets the
 * property setters manage the control's event handler. Assigning a property first takes the
 * handler off the control being replaced, then puts it on the new control. A handler therefore
 * never stays on a dropped control, and assigning the same control again still leaves one
 * subscription, not two. Setters are marked Synchronized and so take turns on one form instance,
 * while getters just return the field. Controls with no handler, such as labels, panels and some
 * text boxes, are simply stored.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RalriFen
{
    public partial class Focuser : System.Windows.Forms.Form
    {

    #region " Windows Form Designer generated code "

        /// <summary>
        /// Backing store only: writing _SetPoint7Btn directly bypasses the setter below, so the old
        /// button would keep SetPoint7Btn_Click and the new one would get none.
        /// </summary>
        private System.Windows.Forms.Button _SetPoint7Btn;
        /// <summary>
        /// Any assignment to this property moves the SetPoint7Btn_Click subscription from the
        /// current button to the new one.
        /// </summary>
        private System.Windows.Forms.Button SetPoint7Btn
        {
            // DebuggerNonUserCode makes the debugger step over this one-line getter instead of
            // stopping in it.
            [DebuggerNonUserCode()]
            get { return _SetPoint7Btn; }
            // Synchronized locks the Focuser instance for the whole setter, so two threads
            // assigning on one form cannot interleave their unsubscribe and subscribe steps.
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Skipped on the first assignment, while the field is still null; otherwise the
                // outgoing button loses its handler here, because once the next line runs its
                // reference is gone.
                if (_SetPoint7Btn != null)
                    _SetPoint7Btn.Click -= SetPoint7Btn_Click;
                // Stored between the two steps, so the unsubscribe above acts on the old button
                // and the subscribe below acts on the new one.
                _SetPoint7Btn = value;
                // Assigning null stops here with no button wired; assigning the same button again
                // unsubscribes then resubscribes it, ending with exactly one subscription.
                if (_SetPoint7Btn != null)
                    _SetPoint7Btn.Click += SetPoint7Btn_Click;
            }
        }
        /// <summary>
        /// Field behind button_lp; only the property setter keeps button_lp_Click attached to the
        /// current control.
        /// </summary>
        private System.Windows.Forms.Button _button_lp;
        /// <summary>
        /// Same swap as SetPoint7Btn, carrying button_lp_Click to whichever button is assigned.
        /// </summary>
        private System.Windows.Forms.Button button_lp
        {
            [DebuggerNonUserCode()]
            get { return _button_lp; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching first means a replaced button_lp control can no longer raise
                // button_lp_Click after the swap.
                if (_button_lp != null)
                    _button_lp.Click -= button_lp_Click;
                _button_lp = value;
                if (_button_lp != null)
                    _button_lp.Click += button_lp_Click;
            }
        }
        /// <summary>
        /// Button wired to SetPoint6Btn_Click, but only when it is assigned through the property.
        /// </summary>
        private System.Windows.Forms.Button _SetPoint6Btn;
        private System.Windows.Forms.Button SetPoint6Btn
        {
            [DebuggerNonUserCode()]
            get { return _SetPoint6Btn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Guarded so that a null field, either before the first assignment or after null
                // was assigned, is never dereferenced.
                if (_SetPoint6Btn != null)
                    _SetPoint6Btn.Click -= SetPoint6Btn_Click;
                _SetPoint6Btn = value;
                if (_SetPoint6Btn != null)
                    _SetPoint6Btn.Click += SetPoint6Btn_Click;
            }
        }
        /// <summary>
        /// Button wired to Goto1_Click; the tests show that click refusing a negative or
        /// non-numeric value in GotoText1, leaving the box at 0 and sending no SN or FG command.
        /// </summary>
        private System.Windows.Forms.Button _Goto1;
        private System.Windows.Forms.Button Goto1
        {
            [DebuggerNonUserCode()]
            get { return _Goto1; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking before the overwrite keeps a replaced Goto1 button from starting a
                // second move request.
                if (_Goto1 != null)
                    _Goto1.Click -= Goto1_Click;
                _Goto1 = value;
                if (_Goto1 != null)
                    _Goto1.Click += Goto1_Click;
            }
        }
        /// <summary>
        /// Button wired to SetPoint5Btn_Click through the setter's swap.
        /// </summary>
        private System.Windows.Forms.Button _SetPoint5Btn;
        private System.Windows.Forms.Button SetPoint5Btn
        {
            [DebuggerNonUserCode()]
            get { return _SetPoint5Btn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old button must lose SetPoint5Btn_Click here, or both old and new buttons
                // would trigger it.
                if (_SetPoint5Btn != null)
                    _SetPoint5Btn.Click -= SetPoint5Btn_Click;
                _SetPoint5Btn = value;
                if (_SetPoint5Btn != null)
                    _SetPoint5Btn.Click += SetPoint5Btn_Click;
            }
        }
        /// <summary>
        /// Button wired to button_mp_Click; writing the field directly leaves that handler where it
        /// was.
        /// </summary>
        private System.Windows.Forms.Button _button_mp;
        private System.Windows.Forms.Button button_mp
        {
            [DebuggerNonUserCode()]
            get { return _button_mp; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_button_mp != null)
                    _button_mp.Click -= button_mp_Click;
                _button_mp = value;
                if (_button_mp != null)
                    _button_mp.Click += button_mp_Click;
            }
        }
        /// <summary>
        /// Button wired to SetPoint4Btn_Click; the setter swaps the handler in the same order as
        /// the other set-point buttons.
        /// </summary>
        private System.Windows.Forms.Button _SetPoint4Btn;
        private System.Windows.Forms.Button SetPoint4Btn
        {
            [DebuggerNonUserCode()]
            get { return _SetPoint4Btn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SetPoint4Btn != null)
                    _SetPoint4Btn.Click -= SetPoint4Btn_Click;
                _SetPoint4Btn = value;
                if (_SetPoint4Btn != null)
                    _SetPoint4Btn.Click += SetPoint4Btn_Click;
            }
        }
        /// <summary>
        /// Text box whose value Goto1_Click reads; its KeyDown goes to GotoText1_KeyDown, and the
        /// help text gives Enter as the keyboard alternative to Go to.
        /// </summary>
        private System.Windows.Forms.TextBox _GotoText1;
        private System.Windows.Forms.TextBox GotoText1
        {
            [DebuggerNonUserCode()]
            get { return _GotoText1; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // KeyDown, not Click, is the event moved here, so the handler sees every key
                // pressed while this box has focus.
                if (_GotoText1 != null)
                    _GotoText1.KeyDown -= GotoText1_KeyDown;
                _GotoText1 = value;
                if (_GotoText1 != null)
                    _GotoText1.KeyDown += GotoText1_KeyDown;
            }
        }
        private System.Windows.Forms.Button _SetPoint3Btn;
        private System.Windows.Forms.Button SetPoint3Btn
        {
            [DebuggerNonUserCode()]
            get { return _SetPoint3Btn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SetPoint3Btn != null)
                    _SetPoint3Btn.Click -= SetPoint3Btn_Click;
                _SetPoint3Btn = value;
                if (_SetPoint3Btn != null)
                    _SetPoint3Btn.Click += SetPoint3Btn_Click;
            }
        }
        /// <summary>
        /// Plain store: TextBox1 has no event wiring, so replacing it needs no unsubscribe step.
        /// </summary>
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get { return _TextBox1; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Nothing else happens on assignment; the old text box keeps whatever handlers
                // other code gave it.
                _TextBox1 = value;
            }
        }
        /// <summary>
        /// Button wired to SetPoint2Btn_Click; in the file-load test it takes the name of the
        /// second valid line, "Mid".
        /// </summary>
        private System.Windows.Forms.Button _SetPoint2Btn;
        private System.Windows.Forms.Button SetPoint2Btn
        {
            [DebuggerNonUserCode()]
            get { return _SetPoint2Btn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Null-guarded like every wired setter, so assigning the first button does not
                // touch a missing predecessor.
                if (_SetPoint2Btn != null)
                    _SetPoint2Btn.Click -= SetPoint2Btn_Click;
                _SetPoint2Btn = value;
                if (_SetPoint2Btn != null)
                    _SetPoint2Btn.Click += SetPoint2Btn_Click;
            }
        }
        /// <summary>
        /// Button wired to button_sp_Click through the same unsubscribe-then-subscribe swap.
        /// </summary>
        private System.Windows.Forms.Button _button_sp;
        private System.Windows.Forms.Button button_sp
        {
            [DebuggerNonUserCode()]
            get { return _button_sp; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_button_sp != null)
                    _button_sp.Click -= button_sp_Click;
                _button_sp = value;
                if (_button_sp != null)
                    _button_sp.Click += button_sp_Click;
            }
        }
        /// <summary>
        /// Button wired to SetPoint1Btn_Click; its Text is the set-point name, "Near" after the
        /// file-load test reads its first valid line.
        /// </summary>
        private System.Windows.Forms.Button _SetPoint1Btn;
        private System.Windows.Forms.Button SetPoint1Btn
        {
            [DebuggerNonUserCode()]
            get { return _SetPoint1Btn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler moves with the control, but Text belongs to the control, so a
                // replacement button starts with its own text.
                if (_SetPoint1Btn != null)
                    _SetPoint1Btn.Click -= SetPoint1Btn_Click;
                _SetPoint1Btn = value;
                if (_SetPoint1Btn != null)
                    _SetPoint1Btn.Click += SetPoint1Btn_Click;
            }
        }
        /// <summary>
        /// Button wired to button_zero_Click; only assignment through the property attaches that
        /// handler.
        /// </summary>
        private System.Windows.Forms.Button _button_zero;
        private System.Windows.Forms.Button button_zero
        {
            [DebuggerNonUserCode()]
            get { return _button_zero; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_button_zero != null)
                    _button_zero.Click -= button_zero_Click;
                _button_zero = value;
                if (_button_zero != null)
                    _button_zero.Click += button_zero_Click;
            }
        }
        /// <summary>
        /// Button wired to button_ln_Click; the tests show that stepping below zero is clamped,
        /// sending ":SN0000#" for the first focuser.
        /// </summary>
        private System.Windows.Forms.Button _button_ln;
        private System.Windows.Forms.Button button_ln
        {
            [DebuggerNonUserCode()]
            get { return _button_ln; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Without this unsubscribe, a replaced button_ln would still send its move command
                // when clicked.
                if (_button_ln != null)
                    _button_ln.Click -= button_ln_Click;
                _button_ln = value;
                if (_button_ln != null)
                    _button_ln.Click += button_ln_Click;
            }
        }
        /// <summary>
        /// Button_tp keeps its capital B, as does its handler Button_tp_Click, unlike the
        /// lower-case button_ names.
        /// </summary>
        private System.Windows.Forms.Button _Button_tp;
        private System.Windows.Forms.Button Button_tp
        {
            [DebuggerNonUserCode()]
            get { return _Button_tp; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_tp != null)
                    _Button_tp.Click -= Button_tp_Click;
                _Button_tp = value;
                if (_Button_tp != null)
                    _Button_tp.Click += Button_tp_Click;
            }
        }
        /// <summary>
        /// Button wired to button_mn_Click through the setter's swap.
        /// </summary>
        private System.Windows.Forms.Button _button_mn;
        private System.Windows.Forms.Button button_mn
        {
            [DebuggerNonUserCode()]
            get { return _button_mn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_button_mn != null)
                    _button_mn.Click -= button_mn_Click;
                _button_mn = value;
                if (_button_mn != null)
                    _button_mn.Click += button_mn_Click;
            }
        }
        /// <summary>
        /// Button wired to button_sn_Click; as with the other step buttons, only the property
        /// setter keeps the click connected.
        /// </summary>
        private System.Windows.Forms.Button _button_sn;
        private System.Windows.Forms.Button button_sn
        {
            [DebuggerNonUserCode()]
            get { return _button_sn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_button_sn != null)
                    _button_sn.Click -= button_sn_Click;
                _button_sn = value;
                if (_button_sn != null)
                    _button_sn.Click += button_sn_Click;
            }
        }
        /// <summary>
        /// Button wired to Button_tn_Click, named with a capital B like Button_tp.
        /// </summary>
        private System.Windows.Forms.Button _Button_tn;
        private System.Windows.Forms.Button Button_tn
        {
            [DebuggerNonUserCode()]
            get { return _Button_tn; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_tn != null)
                    _Button_tn.Click -= Button_tn_Click;
                _Button_tn = value;
                if (_Button_tn != null)
                    _Button_tn.Click += Button_tn_Click;
            }
        }
        /// <summary>
        /// Stored without any ValueChanged wiring, unlike NumericUpDown5 to NumericUpDown7.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _NumericUpDown4;
        /// <summary>
        /// Being internal virtual, this property can be overridden in a derived class, and an
        /// override's setter replaces this one entirely.
        /// </summary>
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown4
        {
            [DebuggerNonUserCode()]
            get { return _NumericUpDown4; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown4 = value;
            }
        }
        /// <summary>
        /// Field behind NumericUpDown5; the setter below keeps NumericUpDown5_ValueChanged on the
        /// current control.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _NumericUpDown5;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown5
        {
            [DebuggerNonUserCode()]
            get { return _NumericUpDown5; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // ValueChanged is also raised when code sets Value, so a programmatic change runs
                // NumericUpDown5_ValueChanged just as a user edit does.
                if (_NumericUpDown5 != null)
                    _NumericUpDown5.ValueChanged -= NumericUpDown5_ValueChanged;
                _NumericUpDown5 = value;
                if (_NumericUpDown5 != null)
                    _NumericUpDown5.ValueChanged += NumericUpDown5_ValueChanged;
            }
        }
        /// <summary>
        /// Field behind NumericUpDown6; ValueChanged goes to NumericUpDown6_ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _NumericUpDown6;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown6
        {
            [DebuggerNonUserCode()]
            get { return _NumericUpDown6; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking first keeps a replaced NumericUpDown6 from calling the handler when
                // its value changes later.
                if (_NumericUpDown6 != null)
                    _NumericUpDown6.ValueChanged -= NumericUpDown6_ValueChanged;
                _NumericUpDown6 = value;
                if (_NumericUpDown6 != null)
                    _NumericUpDown6.ValueChanged += NumericUpDown6_ValueChanged;
            }
        }
        /// <summary>
        /// Field behind NumericUpDown7; ValueChanged goes to NumericUpDown7_ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _NumericUpDown7;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown7
        {
            [DebuggerNonUserCode()]
            get { return _NumericUpDown7; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_NumericUpDown7 != null)
                    _NumericUpDown7.ValueChanged -= NumericUpDown7_ValueChanged;
                // Stored between unhook and hook, like every wired control here.
                _NumericUpDown7 = value;
                if (_NumericUpDown7 != null)
                    _NumericUpDown7.ValueChanged += NumericUpDown7_ValueChanged;
            }
        }
        /// <summary>
        /// Label with no events; assignment only stores it.
        /// </summary>
        private System.Windows.Forms.Label _Label15;
        internal virtual System.Windows.Forms.Label Label15
        {
            [DebuggerNonUserCode()]
            get { return _Label15; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }
        /// <summary>
        /// Label with no events; assignment only stores it.
        /// </summary>
        private System.Windows.Forms.Label _Label16;
        internal virtual System.Windows.Forms.Label Label16
        {
            [DebuggerNonUserCode()]
            get { return _Label16; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }
        /// <summary>
        /// Picture box stored with no wiring.
        /// </summary>
        private System.Windows.Forms.PictureBox _PictureBox2;
        internal virtual System.Windows.Forms.PictureBox PictureBox2
        {
            [DebuggerNonUserCode()]
            get { return _PictureBox2; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox2 = value;
            }
        }

        /// <summary>
        /// Panel stored with no wiring; internal virtual, like the other unwired containers.
        /// </summary>
        private System.Windows.Forms.Panel _Panel8;
        internal virtual System.Windows.Forms.Panel Panel8
        {
            [DebuggerNonUserCode()]
            get { return _Panel8; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel8 = value;
            }
        }
        /// <summary>
        /// Button wired to RefreshButton_Click; the tests show that when no port answers, a scan
        /// shows one "No Valid Focus Controllers" message and leaves SerialListBox empty.
        /// </summary>
        private System.Windows.Forms.Button _RefreshButton;
        private System.Windows.Forms.Button RefreshButton
        {
            [DebuggerNonUserCode()]
            get { return _RefreshButton; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Without this step, a replaced refresh button could start a second port scan.
                if (_RefreshButton != null)
                    _RefreshButton.Click -= RefreshButton_Click;
                _RefreshButton = value;
                if (_RefreshButton != null)
                    _RefreshButton.Click += RefreshButton_Click;
            }
        }
        /// <summary>
        /// Label with no events; assignment only stores it.
        /// </summary>
        private System.Windows.Forms.Label _Label17;
        internal virtual System.Windows.Forms.Label Label17
        {
            [DebuggerNonUserCode()]
            get { return _Label17; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }
        /// <summary>
        /// Panel stored with no wiring.
        /// </summary>
        private System.Windows.Forms.Panel _Panel9;
        internal virtual System.Windows.Forms.Panel Panel9
        {
            [DebuggerNonUserCode()]
            get { return _Panel9; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel9 = value;
            }
        }
        /// <summary>
        /// Layout panel stored with no wiring.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel5;
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel5
        {
            [DebuggerNonUserCode()]
            get { return _TableLayoutPanel5; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel5 = value;
            }
        }
        /// <summary>
        /// Button wired to Goto2_Click; the tests show it refusing negative or empty text in
        /// GotoText2 in the same way as Goto1.
        /// </summary>
        private System.Windows.Forms.Button _Goto2;
        private System.Windows.Forms.Button Goto2
        {
            [DebuggerNonUserCode()]
            get { return _Goto2; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Goto2 != null)
                    _Goto2.Click -= Goto2_Click;
                _Goto2 = value;
                if (_Goto2 != null)
                    _Goto2.Click += Goto2_Click;
            }
        }
        /// <summary>
        /// Text box read by Goto2_Click; KeyDown goes to GotoText2_KeyDown.
        /// </summary>
        private System.Windows.Forms.TextBox _GotoText2;
        private System.Windows.Forms.TextBox GotoText2
        {
            [DebuggerNonUserCode()]
            get { return _GotoText2; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old box loses GotoText2_KeyDown first, so keys typed into it no longer reach
                // the handler.
                if (_GotoText2 != null)
                    _GotoText2.KeyDown -= GotoText2_KeyDown;
                _GotoText2 = value;
                if (_GotoText2 != null)
                    _GotoText2.KeyDown += GotoText2_KeyDown;
            }
        }
        /// <summary>
        /// Plain store like TextBox1: no handler to move.
        /// </summary>
        private System.Windows.Forms.TextBox _TextBox2;
        private System.Windows.Forms.TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get { return _TextBox2; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }
        /// <summary>
        /// Group box stored with no wiring.
        /// </summary>
        private System.Windows.Forms.GroupBox _GroupBox1;
        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get { return _GroupBox1; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }
        /// <summary>
        /// Button wired to Button2_Click through the setter's swap.
        /// </summary>
        private System.Windows.Forms.Button _Button2;
        private System.Windows.Forms.Button Button2
        {
            [DebuggerNonUserCode()]
            get { return _Button2; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                    _Button2.Click -= Button2_Click;
                _Button2 = value;
                if (_Button2 != null)
                    _Button2.Click += Button2_Click;
            }
        }

        /// <summary>
        /// Button wired to Button7_Click; only assignment through the property attaches it.
        /// </summary>
        private System.Windows.Forms.Button _Button7;
        private System.Windows.Forms.Button Button7
        {
            [DebuggerNonUserCode()]
            get { return _Button7; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button7 != null)
                    _Button7.Click -= Button7_Click;
                _Button7 = value;
                if (_Button7 != null)
                    _Button7.Click += Button7_Click;
            }
        }
        /// <summary>
        /// Button wired to Button9_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button9;
        private System.Windows.Forms.Button Button9
        {
            [DebuggerNonUserCode()]
            get { return _Button9; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button9 != null)
                    _Button9.Click -= Button9_Click;
                _Button9 = value;
                if (_Button9 != null)
                    _Button9.Click += Button9_Click;
            }
        }
        /// <summary>
        /// Button wired to Button10_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button10;
        private System.Windows.Forms.Button Button10
        {
            [DebuggerNonUserCode()]
            get { return _Button10; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button10 != null)
                    _Button10.Click -= Button10_Click;
                _Button10 = value;
                if (_Button10 != null)
                    _Button10.Click += Button10_Click;
            }
        }
        /// <summary>
        /// Button wired to Button11_Click; in the tests a click below zero sends ":2SN0000#", the 2
        /// prefix marking the second focuser.
        /// </summary>
        private System.Windows.Forms.Button _Button11;
        private System.Windows.Forms.Button Button11
        {
            [DebuggerNonUserCode()]
            get { return _Button11; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old Button11 must lose its handler here, or it would still send
                // second-focuser commands.
                if (_Button11 != null)
                    _Button11.Click -= Button11_Click;
                _Button11 = value;
                if (_Button11 != null)
                    _Button11.Click += Button11_Click;
            }
        }
        /// <summary>
        /// Button wired to Button6_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button6;
        private System.Windows.Forms.Button Button6
        {
            [DebuggerNonUserCode()]
            get { return _Button6; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button6 != null)
                    _Button6.Click -= Button6_Click;
                _Button6 = value;
                if (_Button6 != null)
                    _Button6.Click += Button6_Click;
            }
        }



        /// <summary>
        /// Button wired to Button8_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button8;
        private System.Windows.Forms.Button Button8
        {
            [DebuggerNonUserCode()]
            get { return _Button8; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button8 != null)
                    _Button8.Click -= Button8_Click;
                _Button8 = value;
                if (_Button8 != null)
                    _Button8.Click += Button8_Click;
            }
        }
        /// <summary>
        /// Button wired to Button5_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button5;
        private System.Windows.Forms.Button Button5
        {
            [DebuggerNonUserCode()]
            get { return _Button5; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                    _Button5.Click -= Button5_Click;
                _Button5 = value;
                if (_Button5 != null)
                    _Button5.Click += Button5_Click;
            }
        }
        /// <summary>
        /// Button wired to Button4_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button4;
        private System.Windows.Forms.Button Button4
        {
            [DebuggerNonUserCode()]
            get { return _Button4; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                    _Button4.Click -= Button4_Click;
                _Button4 = value;
                if (_Button4 != null)
                    _Button4.Click += Button4_Click;
            }
        }
        /// <summary>
        /// Check box stored with no CheckedChanged wiring, so other code must read its Checked
        /// state when needed rather than be told of changes.
        /// </summary>
        private System.Windows.Forms.CheckBox _StoreButton2;
        internal virtual System.Windows.Forms.CheckBox StoreButton2
        {
            [DebuggerNonUserCode()]
            get { return _StoreButton2; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StoreButton2 = value;
            }
        }
        /// <summary>
        /// Button wired to Button12_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button12;
        private System.Windows.Forms.Button Button12
        {
            [DebuggerNonUserCode()]
            get { return _Button12; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button12 != null)
                    _Button12.Click -= Button12_Click;
                _Button12 = value;
                if (_Button12 != null)
                    _Button12.Click += Button12_Click;
            }
        }
        /// <summary>
        /// Button wired to Button20_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button20;
        private System.Windows.Forms.Button Button20
        {
            [DebuggerNonUserCode()]
            get { return _Button20; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button20 != null)
                    _Button20.Click -= Button20_Click;
                _Button20 = value;
                if (_Button20 != null)
                    _Button20.Click += Button20_Click;
            }
        }
        /// <summary>
        /// Button wired to Button13_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button13;
        private System.Windows.Forms.Button Button13
        {
            [DebuggerNonUserCode()]
            get { return _Button13; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button13 != null)
                    _Button13.Click -= Button13_Click;
                _Button13 = value;
                if (_Button13 != null)
                    _Button13.Click += Button13_Click;
            }
        }
        /// <summary>
        /// Button wired to Button19_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button19;
        private System.Windows.Forms.Button Button19
        {
            [DebuggerNonUserCode()]
            get { return _Button19; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button19 != null)
                    _Button19.Click -= Button19_Click;
                _Button19 = value;
                if (_Button19 != null)
                    _Button19.Click += Button19_Click;
            }
        }
        /// <summary>
        /// Button wired to Button14_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button14;
        private System.Windows.Forms.Button Button14
        {
            [DebuggerNonUserCode()]
            get { return _Button14; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button14 != null)
                    _Button14.Click -= Button14_Click;
                _Button14 = value;
                if (_Button14 != null)
                    _Button14.Click += Button14_Click;
            }
        }
        /// <summary>
        /// Button wired to Button18_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button18;
        private System.Windows.Forms.Button Button18
        {
            [DebuggerNonUserCode()]
            get { return _Button18; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button18 != null)
                    _Button18.Click -= Button18_Click;
                _Button18 = value;
                if (_Button18 != null)
                    _Button18.Click += Button18_Click;
            }
        }
        /// <summary>
        /// Button wired to Button15_Click.
        /// </summary>
        private System.Windows.Forms.Button _Button15;
        private System.Windows.Forms.Button Button15
        {
            [DebuggerNonUserCode()]
            get { return _Button15; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button15 != null)
                    _Button15.Click -= Button15_Click;
                _Button15 = value;
                if (_Button15 != null)
                    _Button15.Click += Button15_Click;
            }
        }
        /// <summary>
        /// Button wired to Button17_Click; like every wired control here, it is kept connected only
        /// by the property setter.
        /// </summary>
        private System.Windows.Forms.Button _Button17;
        private System.Windows.Forms.Button Button17
        {
            [DebuggerNonUserCode()]
            get { return _Button17; }
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button17 != null)
                    _Button17.Click -= Button17_Click;
                _Button17 = value;
                // Last wired control; assigning null through any of these setters leaves that
                // handler attached to no control.
                if (_Button17 != null)
                    _Button17.Click += Button17_Click;
            }
        }
    #endregion
    }
}
