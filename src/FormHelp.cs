/*
 * Help window. The main window creates it and shows it modally; nothing it returns is used. It
 * shows a short text and an OK button that closes it, as does the title bar.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }
    }
}
