/*
 * Thermal protection page, hosted under the home page. It holds the NTC code (byte 18 of the
 * protection block) and three limits: the dimming start and end temperatures and the output level
 * in percent at the end temperature. The reads call SetNTCena and then, for codes below 0xFF,
 * Reset_Config; the writes call GetNTCena and, for codes below 0xFF, GetConfig. The XML import and
 * export use the same members. The NTC code is 0xFF (off), 0xE0 (type 1) or 0xE1 (type 2); a read
 * code other than these three but below 0xFF shows as type 1, which the writes treat the same way.
 * The limits keep the order of every caller: (end, start, level).
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormOTP : Form
    {
        private Label lab_OTP_Title;
        private Label lab_OTP_NTC;
        /// <summary>
        /// NTC code 0xFF, 0xE0 and 0xE1. Off is checked on a new page, so no write sends the
        /// limits until a read, an import or the user turns the protection on.
        /// </summary>
        private RadioButton rBt_NTC_Off;
        private RadioButton rBt_NTC_Type1;
        private RadioButton rBt_NTC_Type2;
        private Label lab_OTP_Start;
        /// <summary>
        /// Start and end temperatures 1 to 1600 and the output level 1 to 100 %, the ranges the
        /// reads clamp to.
        /// </summary>
        private NumericUpDown nud_OTP_Start;
        private Label lab_OTP_Start_Unit;
        private Label lab_OTP_End;
        private NumericUpDown nud_OTP_End;
        private Label lab_OTP_End_Unit;
        private Label lab_OTP_Level;
        private NumericUpDown nud_OTP_Level;
        private Label lab_OTP_Level_Unit;

        public FormOTP()
        {
            InitializeComponent();
        }

        public byte GetNTCena()
        {
            if (rBt_NTC_Off.Checked) { return 0xFF; }
            if (rBt_NTC_Type2.Checked) { return 0xE1; }
            return 0xE0;
        }

        public void SetNTCena(byte code)
        {
            if (code == 0xFF) { rBt_NTC_Off.Checked = true; }
            else if (code == 0xE1) { rBt_NTC_Type2.Checked = true; }
            else { rBt_NTC_Type1.Checked = true; }
        }

        /// <summary>
        /// Assigns all three: end and start temperature and the output level in percent. The
        /// writes scale both temperatures by 10.
        /// </summary>
        public void GetConfig(ref ushort end, ref ushort start, ref byte level)
        {
            end = (ushort)nud_OTP_End.Value;
            start = (ushort)nud_OTP_Start.Value;
            level = (byte)nud_OTP_Level.Value;
        }

        public void Reset_Config(ushort end, ushort start, byte level)
        {
            nud_OTP_End.Value = end;
            nud_OTP_Start.Value = start;
            nud_OTP_Level.Value = level;
        }

        /// <summary>
        /// Writes the English captions; SwtLangChs assigns the same set. The unit labels are the
        /// same in both languages and are not touched.
        /// </summary>
        public void SwtLangEng()
        {
            lab_OTP_Title.Text = "Thermal Protection";
            rBt_NTC_Off.Text = "Off";
            rBt_NTC_Type1.Text = "Type 1";
            rBt_NTC_Type2.Text = "Type 2";
            lab_OTP_Start.Text = "Dimming Start Temp.:";
            lab_OTP_End.Text = "Dimming End Temp.:";
            lab_OTP_Level.Text = "Output at End Temp.:";
        }
        public void SwtLangChs()
        {
            lab_OTP_Title.Text = "过热保护";
            rBt_NTC_Off.Text = "关闭";
            rBt_NTC_Type1.Text = "类型 1";
            rBt_NTC_Type2.Text = "类型 2";
            lab_OTP_Start.Text = "降额起始温度:";
            lab_OTP_End.Text = "降额终止温度:";
            lab_OTP_Level.Text = "终止温度输出:";
        }
    }
}
