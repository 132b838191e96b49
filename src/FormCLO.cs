/*
 * Constant lumen page, hosted under the home page. It holds the 14-point profile (a level in
 * percent and a time for each point), shows the operating hours the reads decode, and holds the
 * request to reset the hour counter on the next write. The enable switch itself is on the home
 * page; FormHome.Handlers.cs finds pl_CLO_CFG among this form's direct children and enables the
 * NumericUpDowns directly inside it with that switch, and switches off and enables or disables
 * every RadToggleSwitch directly on this form, which is why rTS_CLO_Reset sits on the form.
 * Times 1 to 12 are in thousands (the writes cap them at 50 and multiply by 1000); times 0 and 13
 * are kept as 16-bit words.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormCLO : Form
    {
        private Label lab_CLO_Title;
        private Panel pl_CLO_CFG;
        private Label lab_CLO_Lev_1;
        private Label lab_CLO_Tim_1;
        private Label lab_CLO_Lev_2;
        private Label lab_CLO_Tim_2;
        /// <summary>
        /// Levels 0 to 100 % in steps of 0.5, the grid the reads round to.
        /// </summary>
        private NumericUpDown nud_CLO_Lev_0;
        private NumericUpDown nud_CLO_Lev_1;
        private NumericUpDown nud_CLO_Lev_2;
        private NumericUpDown nud_CLO_Lev_3;
        private NumericUpDown nud_CLO_Lev_4;
        private NumericUpDown nud_CLO_Lev_5;
        private NumericUpDown nud_CLO_Lev_6;
        private NumericUpDown nud_CLO_Lev_7;
        private NumericUpDown nud_CLO_Lev_8;
        private NumericUpDown nud_CLO_Lev_9;
        private NumericUpDown nud_CLO_Lev_10;
        private NumericUpDown nud_CLO_Lev_11;
        private NumericUpDown nud_CLO_Lev_12;
        private NumericUpDown nud_CLO_Lev_13;
        /// <summary>
        /// Times 1 to 12 run 0 to 50; times 0 and 13 run 0 to 65535.
        /// </summary>
        private NumericUpDown nud_CLO_Tim_0;
        private NumericUpDown nud_CLO_Tim_1;
        private NumericUpDown nud_CLO_Tim_2;
        private NumericUpDown nud_CLO_Tim_3;
        private NumericUpDown nud_CLO_Tim_4;
        private NumericUpDown nud_CLO_Tim_5;
        private NumericUpDown nud_CLO_Tim_6;
        private NumericUpDown nud_CLO_Tim_7;
        private NumericUpDown nud_CLO_Tim_8;
        private NumericUpDown nud_CLO_Tim_9;
        private NumericUpDown nud_CLO_Tim_10;
        private NumericUpDown nud_CLO_Tim_11;
        private NumericUpDown nud_CLO_Tim_12;
        private NumericUpDown nud_CLO_Tim_13;
        private Label lab_CLO_Hours;
        /// <summary>
        /// Shows the text SetTotalHours receives, in the language of the read that produced it.
        /// </summary>
        private Label lab_CLO_TotalHours;
        private Label lab_CLO_Reset;
        /// <summary>
        /// Hour-counter reset request, off on a new page. The writes never clear it.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO_Reset;

        private NumericUpDown[] nud_Lev;
        private NumericUpDown[] nud_Tim;

        public FormCLO()
        {
            InitializeComponent();
            nud_Lev = new NumericUpDown[] { nud_CLO_Lev_0, nud_CLO_Lev_1, nud_CLO_Lev_2, nud_CLO_Lev_3, nud_CLO_Lev_4, nud_CLO_Lev_5, nud_CLO_Lev_6,
                nud_CLO_Lev_7, nud_CLO_Lev_8, nud_CLO_Lev_9, nud_CLO_Lev_10, nud_CLO_Lev_11, nud_CLO_Lev_12, nud_CLO_Lev_13 };
            nud_Tim = new NumericUpDown[] { nud_CLO_Tim_0, nud_CLO_Tim_1, nud_CLO_Tim_2, nud_CLO_Tim_3, nud_CLO_Tim_4, nud_CLO_Tim_5, nud_CLO_Tim_6,
                nud_CLO_Tim_7, nud_CLO_Tim_8, nud_CLO_Tim_9, nud_CLO_Tim_10, nud_CLO_Tim_11, nud_CLO_Tim_12, nud_CLO_Tim_13 };
        }

        /// <summary>
        /// Copies the 14 levels (percent) and times into the caller's arrays, which the writes
        /// then convert in place; only values are copied.
        /// </summary>
        public void GetConfig(ref decimal[] lev, ref ushort[] tim)
        {
            for (int i = 0; i < 14; i++)
            {
                lev[i] = nud_Lev[i].Value;
                tim[i] = (ushort)nud_Tim[i].Value;
            }
        }

        /// <summary>
        /// Takes the 14 levels and times the reads decode and copies each into its control.
        /// </summary>
        public void SetConfig(decimal[] lev, ushort[] tim)
        {
            for (int i = 0; i < 14; i++)
            {
                nud_Lev[i].Value = lev[i];
                nud_Tim[i].Value = tim[i];
            }
        }

        /// <summary>
        /// True when the hour counter is to be reset by the next write.
        /// </summary>
        public bool GetTmrResetSta()
        {
            return rTS_CLO_Reset.Value;
        }

        public void SetTotalHours(string text)
        {
            lab_CLO_TotalHours.Text = text;
        }

        /// <summary>
        /// Writes the English captions; SwtLangChs assigns the same set. The hours text from
        /// SetTotalHours is left as it is.
        /// </summary>
        public void SwtLangEng()
        {
            lab_CLO_Title.Text = "Constant Lumen";
            lab_CLO_Lev_1.Text = "Level (%):";
            lab_CLO_Lev_2.Text = "Level (%):";
            lab_CLO_Tim_1.Text = "Time (kh):";
            lab_CLO_Tim_2.Text = "Time (kh):";
            lab_CLO_Hours.Text = "Operating Hours:";
            lab_CLO_Reset.Text = "Reset Operating Hours:";
        }
        public void SwtLangChs()
        {
            lab_CLO_Title.Text = "恒定流明";
            lab_CLO_Lev_1.Text = "调光深度 (%):";
            lab_CLO_Lev_2.Text = "调光深度 (%):";
            lab_CLO_Tim_1.Text = "时间(千小时):";
            lab_CLO_Tim_2.Text = "时间(千小时):";
            lab_CLO_Hours.Text = "累计工作时间:";
            lab_CLO_Reset.Text = "工作时间清零:";
        }
    }
}
