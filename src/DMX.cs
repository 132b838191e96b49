/*
 * Code-behind for the DMX page. It holds one DMX start address, 1..512 (1 until the user edits
 * it), which the offline save reads through Get_ShortAddr and stores big-endian in bytes 4 and 5
 * of the main page when the DMX button is visible. Nothing else sets it.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class DMX : Form
    {
        /// <summary>
        /// Windows Forms designer container field for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lab_ShortAddr;
        private NumericUpDown dmx_ShortAddr;

        public DMX()
        {
            InitializeComponent();
        }

        public UInt16 Get_ShortAddr()
        {
            return Convert.ToUInt16(dmx_ShortAddr.Value);
        }
    }
}
