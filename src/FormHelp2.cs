/*
 * Programmer-type chooser. The main window shows it at every start and from the NFC toolbar button,
 * then reads the result of ShowDialog: Yes selects the NFC Gen2 programmer, OK the NFC Gen1
 * programmer and Abort the NFC CPR30 reader. Any other result selects the cable programmer, so the
 * Cable button (No) and closing the window (Cancel) mean the same. Each button closes the dialog
 * through its DialogResult property; the form has no code of its own beyond the constructor.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormHelp2 : Form
    {
        public FormHelp2()
        {
            // Creates the four mode buttons, which carry the DialogResult the caller tests.
            InitializeComponent();
        }
    }
}
