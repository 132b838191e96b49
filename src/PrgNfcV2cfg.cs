/*
 * Serial port chooser for the NFC Gen2 programmer, shown after that programmer type is picked. The
 * combo box lists the ports the system reports and the first one is preselected; it stays editable
 * because a machine may report none, or not the one the programmer is on. The caller ignores how
 * the dialog closed and opens the programmer on whatever GetCOMM returns, so GetCOMM reads the
 * combo box text in every case. The text is empty when no port is listed and none was typed.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class PrgNfcV2cfg : Form
    {
        public PrgNfcV2cfg()
        {
            InitializeComponent();

            // The port list is taken once, when the dialog is created.
            cBox_COMM.Items.AddRange(SerialPort.GetPortNames());
            if (cBox_COMM.Items.Count > 0)
            {
                cBox_COMM.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the port name shown in the combo box, without surrounding spaces, such as "COM3".
        /// It is never null.
        /// </summary>
        public string GetCOMM()
        {
            return cBox_COMM.Text.Trim();
        }
    }
}
