/*
 * Code-behind for the DALI page, the settings kept on the driver's tag page 72. Bytes 0 to 7 are
 * short address, dimming curve, power-on level, system failure level, minimum level, maximum
 * level, fade rate and fade time, byte 28 is EOF, and each has a Set_/Get_ pair of bytes. The
 * reads, the writes and the XML import and export call them. Every box runs 0..255 so any tag
 * byte is kept as read (255 is the DALI "none"/"mask" value), and no field is checked against
 * another, because the import and the reads set the minimum level before the maximum. Bytes 8
 * and 9, extended fade time base and multiplier, are only shown: they have setters but no
 * getters, and every write puts 0 in those bytes.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class DAL : Form
    {
        /// <summary>
        /// Windows Forms designer container field for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lab_ShortAddr;
        private NumericUpDown dali_ShortAddr;
        private Label lab_DimmCurve;
        private NumericUpDown dali_DimmCurve;
        private Label lab_PowerOnLevel;
        private NumericUpDown dali_PowerOnLevel;
        private Label lab_SystemFailureLevel;
        private NumericUpDown dali_SystemFailureLevel;
        private Label lab_MinimumLevel;
        private NumericUpDown dali_MinimumLevel;
        private Label lab_MaximumLevel;
        private NumericUpDown dali_MaximumLevel;
        private Label lab_FadeRate;
        private NumericUpDown dali_FadeRate;
        private Label lab_FadeTime;
        private NumericUpDown dali_FadeTime;
        /// <summary>
        /// Read-only displays for tag bytes 8 and 9.
        /// </summary>
        private Label lab_ExtFadeTimeBase;
        private TextBox dali_ExtFadeTimeBase;
        private Label lab_ExtFadeTimeMult;
        private TextBox dali_ExtFadeTimeMult;
        private Label lab_EOF;
        private NumericUpDown dali_EOF;

        public DAL()
        {
            InitializeComponent();
        }

        public void Set_ShortAddr(byte val) { dali_ShortAddr.Value = val; }
        public byte Get_ShortAddr() { return Convert.ToByte(dali_ShortAddr.Value); }

        public void Set_DimmCurve(byte val) { dali_DimmCurve.Value = val; }
        public byte Get_DimmCurve() { return Convert.ToByte(dali_DimmCurve.Value); }

        public void Set_PowerOnLevel(byte val) { dali_PowerOnLevel.Value = val; }
        public byte Get_PowerOnLevel() { return Convert.ToByte(dali_PowerOnLevel.Value); }

        public void Set_SystemFailureLevel(byte val) { dali_SystemFailureLevel.Value = val; }
        public byte Get_SystemFailureLevel() { return Convert.ToByte(dali_SystemFailureLevel.Value); }

        public void Set_MinimumLevel(byte val) { dali_MinimumLevel.Value = val; }
        public byte Get_MinimumLevel() { return Convert.ToByte(dali_MinimumLevel.Value); }

        public void Set_MaximumLevel(byte val) { dali_MaximumLevel.Value = val; }
        public byte Get_MaximumLevel() { return Convert.ToByte(dali_MaximumLevel.Value); }

        public void Set_FadeRate(byte val) { dali_FadeRate.Value = val; }
        public byte Get_FadeRate() { return Convert.ToByte(dali_FadeRate.Value); }

        public void Set_FadeTime(byte val) { dali_FadeTime.Value = val; }
        public byte Get_FadeTime() { return Convert.ToByte(dali_FadeTime.Value); }

        public void Set_ExtFadeTimeBase(byte val) { dali_ExtFadeTimeBase.Text = val.ToString(); }

        public void Set_ExtFadeTimeMult(byte val) { dali_ExtFadeTimeMult.Text = val.ToString(); }

        public void Set_EOF(byte val) { dali_EOF.Value = val; }
        public byte Get_EOF() { return Convert.ToByte(dali_EOF.Value); }
    }
}
