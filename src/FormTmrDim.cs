/*
 * Timer dimming page, hosted under the home page. It holds the timer sub-mode, a six-level curve
 * with five times and a slew rate, the midnight point and the power-on time. Only the offline
 * sync reads the mode and the curve (FrmMain.NfcV2OfflineSave.cs), and only when the home page's dim mode is
 * the timer; every write path reads the power-on time, and the reads push it back in.
 * FormHome.Handlers.cs enables and disables the three panels pl_Tmr_F (mode and midnight point),
 * pl_Tmr_M (curve) and pl_Tmr_P (power-on time) with its timer radio button, finding them by name
 * among this form's direct children, so they must stay there with these names.
 * The power-on time is sent as a count of half hours, and 0xFF means not set; a new page sends
 * 0xFF because its switch starts off.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormTmrDim : Form
    {
        private Label lab_Tmr_Title;
        private Panel pl_Tmr_F;
        private Label lab_Tmr_Mode;
        /// <summary>
        /// The three timer sub-modes, sent as the dim-mode codes 11, 14 and 15. In mode 14 the
        /// sync divides the five times by 100; mode 15 adds the midnight point.
        /// </summary>
        private RadioButton rBt_Tmr_Std;
        private RadioButton rBt_Tmr_Ext;
        private RadioButton rBt_Tmr_MidN;
        private Label lab_Tmr_MidN;
        private NumericUpDown nud_Tmr_MidN;
        private Panel pl_Tmr_M;
        private Label lab_Tmr_Lev;
        /// <summary>
        /// Levels L0 to L5 in whole percent, times T0 to T4 and the slew rate as 16-bit words.
        /// </summary>
        private NumericUpDown nud_Tmr_Lev_0;
        private NumericUpDown nud_Tmr_Lev_1;
        private NumericUpDown nud_Tmr_Lev_2;
        private NumericUpDown nud_Tmr_Lev_3;
        private NumericUpDown nud_Tmr_Lev_4;
        private NumericUpDown nud_Tmr_Lev_5;
        private Label lab_Tmr_Tim;
        private NumericUpDown nud_Tmr_Tim_0;
        private NumericUpDown nud_Tmr_Tim_1;
        private NumericUpDown nud_Tmr_Tim_2;
        private NumericUpDown nud_Tmr_Tim_3;
        private NumericUpDown nud_Tmr_Tim_4;
        private Label lab_Tmr_Slew;
        private NumericUpDown nud_Tmr_Slew;
        private Panel pl_Tmr_P;
        private Label lab_Tmr_PwrOn;
        /// <summary>
        /// Power-on time switch and value in hours, 0.5 to 127 in steps of 0.5. With the switch
        /// off the time is not set.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch rTS_Tmr_PwrOn;
        private NumericUpDown nud_Tmr_PwrOn;
        private Label lab_Tmr_Hours;

        private NumericUpDown[] nud_Lev;
        private NumericUpDown[] nud_Tim;

        public FormTmrDim()
        {
            InitializeComponent();
            nud_Lev = new NumericUpDown[] { nud_Tmr_Lev_0, nud_Tmr_Lev_1, nud_Tmr_Lev_2, nud_Tmr_Lev_3, nud_Tmr_Lev_4, nud_Tmr_Lev_5 };
            nud_Tim = new NumericUpDown[] { nud_Tmr_Tim_0, nud_Tmr_Tim_1, nud_Tmr_Tim_2, nud_Tmr_Tim_3, nud_Tmr_Tim_4 };
        }

        /// <summary>
        /// The midnight point as the raw byte the sync writes at offset 28 in mode 15.
        /// </summary>
        public byte GetMidNight()
        {
            return (byte)nud_Tmr_MidN.Value;
        }

        /// <summary>
        /// The dim-mode code of the chosen sub-mode: 11, 14 or 15.
        /// </summary>
        public byte GetModeNFC()
        {
            if (rBt_Tmr_Ext.Checked) { return 14; }
            if (rBt_Tmr_MidN.Checked) { return 15; }
            return 11;
        }

        /// <summary>
        /// Copies the curve into the caller's arrays: lev[0..5] in percent, tim[0..4] and slew as
        /// shown. The caller converts the arrays in place afterwards, so only values are copied.
        /// mode is the code GetModeNFC returned; one curve serves all three sub-modes.
        /// </summary>
        public void GetConfig(byte mode, ref ushort[] lev, ref ushort[] tim, ref ushort slew)
        {
            for (int i = 0; i < nud_Lev.Length; i++) { lev[i] = (ushort)nud_Lev[i].Value; }
            for (int i = 0; i < nud_Tim.Length; i++) { tim[i] = (ushort)nud_Tim[i].Value; }
            slew = (ushort)nud_Tmr_Slew.Value;
        }

        /// <summary>
        /// The power-on time as a count of half hours (3.5 hours gives 7), or 0xFF when the switch
        /// is off.
        /// </summary>
        public byte GetPwrOnTime()
        {
            if (!rTS_Tmr_PwrOn.Value) { return 0xFF; }
            return (byte)(nud_Tmr_PwrOn.Value * 2);
        }

        /// <summary>
        /// Takes the time in hours the reads decode (the tag count divided by 2). 0 and 127.5 (an
        /// erased 0xFF count) and anything outside them turn the switch off, so a write then leaves
        /// the time unset; any other value turns it on.
        /// </summary>
        public void SetPwrOnTime(decimal v)
        {
            if ((v <= 0) || (v * 2 >= 0xFF))
            {
                rTS_Tmr_PwrOn.Value = false;
                return;
            }
            nud_Tmr_PwrOn.Value = v;
            rTS_Tmr_PwrOn.Value = true;
        }

        /// <summary>
        /// Writes the English captions; SwtLangChs assigns the same set.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Tmr_Title.Text = "Time Dimming";
            lab_Tmr_Mode.Text = "Mode:";
            rBt_Tmr_Std.Text = "Standard";
            rBt_Tmr_Ext.Text = "Extended";
            rBt_Tmr_MidN.Text = "Midnight";
            lab_Tmr_MidN.Text = "Midnight Point:";
            lab_Tmr_Lev.Text = "Level (%):";
            lab_Tmr_Tim.Text = "Time:";
            lab_Tmr_Slew.Text = "Slew Rate:";
            lab_Tmr_PwrOn.Text = "Power-On Time:";
            lab_Tmr_Hours.Text = "Hours";
        }
        public void SwtLangChs()
        {
            lab_Tmr_Title.Text = "定时调光";
            lab_Tmr_Mode.Text = "模式:";
            rBt_Tmr_Std.Text = "标准";
            rBt_Tmr_Ext.Text = "扩展";
            rBt_Tmr_MidN.Text = "午夜";
            lab_Tmr_MidN.Text = "午夜点:";
            lab_Tmr_Lev.Text = "调光深度 (%):";
            lab_Tmr_Tim.Text = "时间:";
            lab_Tmr_Slew.Text = "渐变速率:";
            lab_Tmr_PwrOn.Text = "上电时间:";
            lab_Tmr_Hours.Text = "小时";
        }
    }
}
