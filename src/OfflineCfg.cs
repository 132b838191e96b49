/*
 * Profile name dialog for the offline save to the NFC Gen2 programmer. OK closes it with
 * DialogResult.OK and Cancel with DialogResult.Cancel; the caller reads GetProfileName only after
 * OK. The form is hidden, not disposed, when ShowDialog returns, so the text box is still readable
 * then. An empty name comes back as null, which makes the offline save skip writing a name.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class OfflineCfg : Form
    {
        public OfflineCfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the typed profile name without surrounding spaces, or null when nothing but
        /// spaces was typed.
        /// </summary>
        public string GetProfileName()
        {
            string name = tBox_ProfileName.Text.Trim();
            return (name.Length > 0) ? name : null;
        }
    }
}
