/*
 * Code-behind for the D4i page, the luminaire data kept on the driver's tag pages 88, 104, 112 and
 * 120. Every field has a Show_ setter, which the reads and the XML import call, and a Get_ getter,
 * which the writes and the export call. Both take and return the field's type. The sixteen
 * numbers are held in NumericUpDown boxes whose ranges are what the tag can hold: GTIN 48 bits,
 * ID number 64 bits, light output 24 bits, the 16-bit fields 0..65535 and the byte fields 0..255.
 * Color (24 bytes on the tag) and ID string (60 bytes) are text boxes. Their setters cut the text
 * at the first NUL, which is the tag's zero padding, and a null text clears the box. The readers
 * show the first 30 chars of the ID string, then append the next 30 to Get_ID_String, so
 * Get_ID_String returns exactly what Show_ID_String kept. The values live in the controls and
 * work before the page has ever been shown.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class D4i : Form
    {
        /// <summary>
        /// Windows Forms designer container field for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lab_GTIN;
        private NumericUpDown d4i_GTIN;
        private Label lab_ID_Number;
        private NumericUpDown d4i_ID_Number;
        private Label lab_BPS_Sta;
        private NumericUpDown d4i_BPS_Sta;
        private Label lab_Man_YY;
        private NumericUpDown d4i_Man_YY;
        private Label lab_Man_WW;
        private NumericUpDown d4i_Man_WW;
        private Label lab_Rated_Life;
        private NumericUpDown d4i_Rated_Life;
        private Label lab_Rated_Temp;
        private NumericUpDown d4i_Rated_Temp;
        private Label lab_InputPwr;
        private NumericUpDown d4i_InputPwr;
        private Label lab_InputPwrMin;
        private NumericUpDown d4i_InputPwrMin;
        private Label lab_AcVoltMin;
        private NumericUpDown d4i_AcVoltMin;
        private Label lab_AcVoltMax;
        private NumericUpDown d4i_AcVoltMax;
        private Label lab_LightOutput;
        private NumericUpDown d4i_LightOutput;
        private Label lab_CRI;
        private NumericUpDown d4i_CRI;
        private Label lab_CCT;
        private NumericUpDown d4i_CCT;
        private Label lab_DisTyp;
        private NumericUpDown d4i_DisTyp;
        private Label lab_Rated_Starts;
        private NumericUpDown d4i_Rated_Starts;
        private Label lab_Color;
        private TextBox d4i_Color;
        private Label lab_ID_String;
        private TextBox d4i_ID_String;

        public D4i()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts a text into a box, cut at the first NUL. Null, which the reads hand for an empty
        /// colour, gives an empty box. Example: "Warm\0\0\0" shows "Warm".
        /// </summary>
        private static void ShowText(TextBox box, string val)
        {
            if (val == null) { val = ""; }
            int idx = val.IndexOf('\0');
            if (idx >= 0) { val = val.Substring(0, idx); }
            box.Text = val;
        }

        public void Show_GTIN(UInt64 val) { d4i_GTIN.Value = val; }
        public UInt64 Get_GTIN() { return Convert.ToUInt64(d4i_GTIN.Value); }

        public void Show_ID_Number(UInt64 val) { d4i_ID_Number.Value = val; }
        public UInt64 Get_ID_Number() { return Convert.ToUInt64(d4i_ID_Number.Value); }

        public void Show_Color(string val) { ShowText(d4i_Color, val); }
        public string Get_Color() { return d4i_Color.Text; }

        public void Show_ID_String(string val) { ShowText(d4i_ID_String, val); }
        public string Get_ID_String() { return d4i_ID_String.Text; }

        public void Show_BPS_Sta(byte val) { d4i_BPS_Sta.Value = val; }
        public byte Get_BPS_Sta() { return Convert.ToByte(d4i_BPS_Sta.Value); }

        public void Show_Man_YY(byte val) { d4i_Man_YY.Value = val; }
        public byte Get_Man_YY() { return Convert.ToByte(d4i_Man_YY.Value); }

        public void Show_Man_WW(byte val) { d4i_Man_WW.Value = val; }
        public byte Get_Man_WW() { return Convert.ToByte(d4i_Man_WW.Value); }

        public void Show_InputPwr(UInt16 val) { d4i_InputPwr.Value = val; }
        public UInt16 Get_InputPwr() { return Convert.ToUInt16(d4i_InputPwr.Value); }

        public void Show_InputPwrMin(UInt16 val) { d4i_InputPwrMin.Value = val; }
        public UInt16 Get_InputPwrMin() { return Convert.ToUInt16(d4i_InputPwrMin.Value); }

        public void Show_AcVoltMin(UInt16 val) { d4i_AcVoltMin.Value = val; }
        public UInt16 Get_AcVoltMin() { return Convert.ToUInt16(d4i_AcVoltMin.Value); }

        public void Show_AcVoltMax(UInt16 val) { d4i_AcVoltMax.Value = val; }
        public UInt16 Get_AcVoltMax() { return Convert.ToUInt16(d4i_AcVoltMax.Value); }

        /// <summary>
        /// The box stops at 16777215, the largest value the tag's 3 bytes hold.
        /// </summary>
        public void Show_LightOutput(UInt32 val) { d4i_LightOutput.Value = val; }
        public UInt32 Get_LightOutput() { return Convert.ToUInt32(d4i_LightOutput.Value); }

        public void Show_CRI(byte val) { d4i_CRI.Value = val; }
        public byte Get_CRI() { return Convert.ToByte(d4i_CRI.Value); }

        public void Show_CCT(UInt16 val) { d4i_CCT.Value = val; }
        public UInt16 Get_CCT() { return Convert.ToUInt16(d4i_CCT.Value); }

        public void Show_DisTyp(byte val) { d4i_DisTyp.Value = val; }
        public byte Get_DisTyp() { return Convert.ToByte(d4i_DisTyp.Value); }

        public void Show_Rated_Life(byte val) { d4i_Rated_Life.Value = val; }
        public byte Get_Rated_Life() { return Convert.ToByte(d4i_Rated_Life.Value); }

        public void Show_Rated_Temp(byte val) { d4i_Rated_Temp.Value = val; }
        public byte Get_Rated_Temp() { return Convert.ToByte(d4i_Rated_Temp.Value); }

        public void Show_Rated_Starts(UInt16 val) { d4i_Rated_Starts.Value = val; }
        public UInt16 Get_Rated_Starts() { return Convert.ToUInt16(d4i_Rated_Starts.Value); }
    }
}
