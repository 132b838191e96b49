/*
 * Moves driver settings between the caller and this form's controls. Paired Get/Set methods read a
 * control into a numeric code, or write a code back after clamping it to the control's
 * Minimum/Maximum. A mode byte picks one of three control groups: 0 for the unprefixed controls, 1
 * for the dmx_ ones and 2 for the TYK_ ones. An index then picks the channel inside that group.
 * Dimming-mode radio buttons map to two separate code sets, one for GetDimMode/SetDimMode and one
 * for the NFC pair. Changing the main output current through GetIoutSet or ResetIoutSet also calls
 * Driver_Info_update, and Main_Chart_Update draws constant-power areas from power and current
 * limits.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Collections.Generic;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormHome : Form
    {
        /// <summary>
        /// Mode 1 writes dmx_addr and mode 2 writes TYK_dmx_addr; any other mode changes nothing.
        /// An address outside the control's range falls back to the control's Minimum in both
        /// directions. Exceptions from the assignment are swallowed.
        /// </summary>
        public void SetDMXaddr(byte mode, ushort adr)
        {
            if (mode == 1)
            {
                if (adr > dmx_addr.Maximum) { adr = (ushort)dmx_addr.Minimum; }
                if (adr < dmx_addr.Minimum) { adr = (ushort)dmx_addr.Minimum; }
                try { dmx_addr.Value = adr; }
                catch { }
            }
            if (mode == 2)
            {
                if (adr > TYK_dmx_addr.Maximum) { adr = (ushort)TYK_dmx_addr.Minimum; }
                if (adr < TYK_dmx_addr.Minimum) { adr = (ushort)TYK_dmx_addr.Minimum; }
                try { TYK_dmx_addr.Value = adr; }
                catch { }
            }
        }

        public UInt16 GetDmxFailTime()
        {
            // Convert.ToByte rounds a fractional decimal to the nearest integer (ties to even)
            // before the result widens to UInt16.
            return (Convert.ToByte(TYK_dmx_FailModeTime.Value));
        }
        public void SetDmxFailTime(UInt16 val)
        {
            // Uses the same rule as SetDMXaddr: a value outside the control's range becomes its
            // Minimum.
            if (val > TYK_dmx_FailModeTime.Maximum) { val = (byte)TYK_dmx_FailModeTime.Minimum; }
            if (val < TYK_dmx_FailModeTime.Minimum) { val = (byte)TYK_dmx_FailModeTime.Minimum; }
            try { TYK_dmx_FailModeTime.Value = val; }
            catch { }
        }

        public Byte GetDMXminLev()
        {
            return Convert.ToByte(TYK_dmx_MinDimLev.Value);
        }
        public void SetDMXminLev(Byte val)
        {
            // Uses the same fallback-to-Minimum rule as SetDmxFailTime.
            if (val > TYK_dmx_MinDimLev.Maximum) { val = (byte)TYK_dmx_MinDimLev.Minimum; }
            if (val < TYK_dmx_MinDimLev.Minimum) { val = (byte)TYK_dmx_MinDimLev.Minimum; }
            try { TYK_dmx_MinDimLev.Value = val; }
            catch { }
        }
        /// <summary>
        /// Refreshes the percentage label beside the minimum-level control. With the linear curve
        /// the level is divided by 255, except level 1, which is pinned to 0.001. With the other
        /// curve the level indexes DMX_LogTable and the entry is divided by 16000. The ratio is
        /// clamped to 0.001..1.0 and divided by 0.01 to give a percent, so the label runs from (
        /// 0.10% ) to ( 100.00% ). Example: linear level 128 gives 128/255 = 0.50196, shown as (
        /// 50.20% ); a table entry of 8000 gives ( 50.00% ).
        /// </summary>
        private void update_Lab_TYK_dmx_MinLev()
        {
            byte DimLevMin = GetDMXminLev();
            double dim_focu_rate = 0.0;

            if (TYK_DimCurve_Lin.Checked == true)
            {
                if (DimLevMin == 1) dim_focu_rate = 0.001;
                else dim_focu_rate = (double)DimLevMin / 255;
            }
            else dim_focu_rate = ((double)DMX_LogTable[DimLevMin]) / 16000;
            // Level 0 on the linear curve yields 0 and is raised here, so it shows the same 0.10%
            // as level 1.
            if (dim_focu_rate < 0.001) dim_focu_rate = 0.001;
            if (dim_focu_rate > 1.0) dim_focu_rate = 1.0;
            dim_focu_rate = dim_focu_rate / 0.01;
            lab_TYK_dmx_MinDimLev.Text = "( " + dim_focu_rate.ToString("0.00") + "% )";
        }
        private void TYK_dmx_MinDimLev_ValueChanged(object sender, EventArgs e)
        {
            update_Lab_TYK_dmx_MinLev();
        }


        /// <summary>
        /// The curve code is 0 when the linear button is checked and 1 otherwise.
        /// </summary>
        public byte GetDMXdimCur()
        {
            if (TYK_DimCurve_Lin.Checked == true) return 0;
            return 1;
        }
        public void SetDMXdimCur(byte val)
        {
            // Only code 1 selects the Log button; any other code, including out-of-range values,
            // selects linear.
            if (val == 1) TYK_DimCurve_Log.Checked = true;
            else TYK_DimCurve_Lin.Checked = true;
        }

        /// <summary>
        /// Switching the curve changes the percentage for the same level, so the label is
        /// recomputed here as well as on level changes.
        /// </summary>
        private void TYK_DimCurve_Lin_CheckedChanged(object sender, EventArgs e)
        {
            update_Lab_TYK_dmx_MinLev();
        }

        public bool GetDMXsynMod()
        {
            return TYK_DMX_Sync.Value;
        }
        public void SetDMXsynMod(bool val)
        {
            TYK_DMX_Sync.Value = val;
        }

        public bool GetDmxFailMod()
        {
            return TYK_DMX_FailMode.Value;
        }
        public void SetDmxFailMod(bool val)
        {
            TYK_DMX_FailMode.Value = val;
        }

        public void SetIoutRang(UInt16 iout_max, UInt16 iout_min)
        {
            // Guards against an inverted range by raising max to min, so max 500 with min 700
            // gives 700-700. The label reads "min-max", for example 350-1050.
            if (iout_max < iout_min) { iout_max = iout_min; }
            Iout_set.Maximum = iout_max;
            Iout_set.Minimum = iout_min;
            label_Iout_Range.Text = iout_min.ToString() + "-" + iout_max.ToString();
        }
        public void SetSubIoutRang(byte mode, UInt16 index, UInt16 iout_max, UInt16 iout_min)
        {
            // Applies the same inversion guard and label format as SetIoutRang to one channel.
            // Mode 0 has channels 1-3, and modes 1 and 2 have channels 1-4. Other mode or index
            // values change nothing.
            if (iout_max < iout_min) { iout_max = iout_min; }
            if (mode == 0)
            {
                if (index == 1)
                {
                    Iout_set_sub_1.Maximum = iout_max;
                    Iout_set_sub_1.Minimum = iout_min;
                    Iout_Range_sub_1.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 2)
                {
                    Iout_set_sub_2.Maximum = iout_max;
                    Iout_set_sub_2.Minimum = iout_min;
                    Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 3)
                {
                    Iout_set_sub_3.Maximum = iout_max;
                    Iout_set_sub_3.Minimum = iout_min;
                    Iout_Range_sub_3.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
            }
            if (mode == 1)
            {
                if (index == 1)
                {
                    dmx_Iout_set_sub_1.Maximum = iout_max;
                    dmx_Iout_set_sub_1.Minimum = iout_min;
                    dmx_Iout_Range_sub_1.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 2)
                {
                    dmx_Iout_set_sub_2.Maximum = iout_max;
                    dmx_Iout_set_sub_2.Minimum = iout_min;
                    dmx_Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 3)
                {
                    dmx_Iout_set_sub_3.Maximum = iout_max;
                    dmx_Iout_set_sub_3.Minimum = iout_min;
                    dmx_Iout_Range_sub_3.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 4)
                {
                    dmx_Iout_set_sub_4.Maximum = iout_max;
                    dmx_Iout_set_sub_4.Minimum = iout_min;
                    dmx_Iout_Range_sub_4.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
            }
            if (mode == 2)
            {
                if (index == 1)
                {
                    TYK_Iout_set_sub_1.Maximum = iout_max;
                    TYK_Iout_set_sub_1.Minimum = iout_min;
                    TYK_Iout_Range_sub_1.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 2)
                {
                    TYK_Iout_set_sub_2.Maximum = iout_max;
                    TYK_Iout_set_sub_2.Minimum = iout_min;
                    TYK_Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 3)
                {
                    TYK_Iout_set_sub_3.Maximum = iout_max;
                    TYK_Iout_set_sub_3.Minimum = iout_min;
                    TYK_Iout_Range_sub_3.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
                if (index == 4)
                {
                    TYK_Iout_set_sub_4.Maximum = iout_max;
                    TYK_Iout_set_sub_4.Minimum = iout_min;
                    TYK_Iout_Range_sub_4.Text = iout_min.ToString() + "-" + iout_max.ToString();
                }
            }
        }

        /// <summary>
        /// Returns the main current setting clamped to the control's own range. If reading the
        /// control fails, it assumes a range of 1..40000 and a setting of 40000. When clamping
        /// changes the value, the clamped value is written back and Driver_Info_update is called;
        /// an in-range value triggers neither. Example: Maximum 1050 with Value 1200 returns 1050
        /// and writes 1050 back to Iout_set.
        /// </summary>
        public UInt16 GetIoutSet()
        {
            UInt16 iout_set = 0;
            decimal max = 0;
            decimal min = 0;
            bool clamped = false;
            
            try
            {
                max = Convert.ToUInt16(Iout_set.Maximum);
                min = Convert.ToUInt16(Iout_set.Minimum);
                iout_set = Convert.ToUInt16(Iout_set.Value);
            }
            catch
            {
                // These fallback values already sit inside their own bounds, so this path never
                // sets clamped and never writes back.
                max = 40000;
                min = 1;
                iout_set = (UInt16)max;
            }
            finally
            {
                clamped = false;
                if (iout_set > max)
                {
                    iout_set = (UInt16)max;
                    clamped = true;
                }
                if (iout_set < min)
                {
                    iout_set = (UInt16)min;
                    clamped = true;
                }
            }

            if (clamped)
            {
                Iout_set.Value = iout_set;
                Driver_Info_update(iout_set);
            }
            return iout_set;
        }

        public UInt16 GetSubIoutSet(byte mode, UInt16 index)
        {
            // Stays 0 for an unknown mode or index. Each read rounds the control's decimal value
            // to the nearest integer through Convert.ToUInt16.
            UInt16 set = 0;
            if (mode == 0)
            {
                if (index == 1) { set = Convert.ToUInt16(Iout_set_sub_1.Value); }
                if (index == 2) { set = Convert.ToUInt16(Iout_set_sub_2.Value); }
                if (index == 3) { set = Convert.ToUInt16(Iout_set_sub_3.Value); }
                if (index == 4) { set = Convert.ToUInt16(Iout_set_sub_3.Value); }
            }
            if (mode == 1)
            {
                if (index == 1) { set = Convert.ToUInt16(dmx_Iout_set_sub_1.Value); }
                if (index == 2) { set = Convert.ToUInt16(dmx_Iout_set_sub_2.Value); }
                if (index == 3) { set = Convert.ToUInt16(dmx_Iout_set_sub_3.Value); }
                if (index == 4) { set = Convert.ToUInt16(dmx_Iout_set_sub_4.Value); }
            }
            if (mode == 2)
            {
                if (index == 1) { set = Convert.ToUInt16(TYK_Iout_set_sub_1.Value); }
                if (index == 2) { set = Convert.ToUInt16(TYK_Iout_set_sub_2.Value); }
                if (index == 3) { set = Convert.ToUInt16(TYK_Iout_set_sub_3.Value); }
                if (index == 4) { set = Convert.ToUInt16(TYK_Iout_set_sub_4.Value); }
            }
            return set;
        }


        public byte GetSubFailModeLevel(byte mode, UInt16 index)
        {
            // Only mode 2 has per-channel fail levels; other modes and unknown indexes return 255.
            byte level = 255;
            if (mode == 2)
            {
                if (index == 1) { level = Convert.ToByte(TYK_Fail_Lev_sub_1.Value); }
                if (index == 2) { level = Convert.ToByte(TYK_Fail_Lev_sub_2.Value); }
                if (index == 3) { level = Convert.ToByte(TYK_Fail_Lev_sub_3.Value); }
                if (index == 4) { level = Convert.ToByte(TYK_Fail_Lev_sub_4.Value); }
            }
            return level;
        }


        /// <summary>
        /// Returns the control value scaled by 10 and truncated, so 54.25 becomes 542. An index
        /// outside 0..3 returns 0. The decimal-to-UInt16 cast throws OverflowException if the
        /// scaled value falls outside 0..65535.
        /// </summary>
        public UInt16 GetVoMax(UInt16 index)
        {
            decimal vol = 0;
            if (index == 0) { vol = Vout_Max_0.Value; }
            if (index == 1) { vol = Vout_Max_1.Value; }
            if (index == 2) { vol = Vout_Max_2.Value; }
            if (index == 3) { vol = Vout_Max_3.Value; }
            vol = vol * 10;
            return (UInt16)(vol);
        }
        public void SetVoMax(UInt16 index, decimal VoMax)
        {
            // Undoes the scaling in GetVoMax by dividing the incoming tenths by 10, so 542 shows
            // as 54.2. Indexes outside 0..3 change nothing.
            VoMax = VoMax / 10;
            if (index == 0) { Vout_Max_0.Value = VoMax; }
            if (index == 1) { Vout_Max_1.Value = VoMax; }
            if (index == 2) { Vout_Max_2.Value = VoMax; }
            if (index == 3) { Vout_Max_3.Value = VoMax; }
        }

        public UInt16 GetVoMin(UInt16 index)
        {
            decimal vol = 0;
            if (index == 0) { vol = Vout_Min_0.Value; }
            if (index == 1) { vol = Vout_Min_1.Value; }
            if (index == 2) { vol = Vout_Min_2.Value; }
            if (index == 3) { vol = Vout_Min_3.Value; }
            // Uses the same tenths scaling and truncation as GetVoMax, so 12.37 is returned as
            // 123.
            vol = vol * 10;
            return (UInt16)(vol);
        }
        public void SetVoMin(UInt16 index, decimal VoMin)
        {
            // Uses the same division by 10 as SetVoMax, so 123 shows as 12.3.
            VoMin = VoMin / 10;
            if (index == 0) { Vout_Min_0.Value = VoMin; }
            if (index == 1) { Vout_Min_1.Value = VoMin; }
            if (index == 2) { Vout_Min_2.Value = VoMin; }
            if (index == 3) { Vout_Min_3.Value = VoMin; }
        }

        /// <summary>
        /// Indexes 1, 2 and 3 map to rBt_Chn_2, rBt_Chn_3 and rBt_Chn_4; any other index returns
        /// false.
        /// </summary>
        public bool GetSubEnaSta(UInt16 index)
        {
            if (index == 1 && rBt_Chn_2.Checked){return true;}
            if (index == 2 && rBt_Chn_3.Checked) { return true; } 
            if (index == 3 && rBt_Chn_4.Checked) { return true; }  
            return false; 
        }
        /// <summary>
        /// Checks the matching button for values 1..3; any other value leaves every button as it
        /// was.
        /// </summary>
        public void SetSubEnaSta(byte val)
        {
            if (val == 1) { rBt_Chn_2.Checked = true; }
            if (val == 2) { rBt_Chn_3.Checked = true; }
            if (val == 3) { rBt_Chn_4.Checked = true; }
        }

        /// <summary>
        /// Unlike the fallback in SetDMXaddr, this clamps to the nearest bound: above Maximum
        /// becomes Maximum and below Minimum becomes Minimum. It then writes the control and calls
        /// Driver_Info_update. If the assignment throws, the update is skipped and the exception is
        /// swallowed.
        /// </summary>
        public void ResetIoutSet(UInt16 iout_read)
        {
            if (iout_read > Iout_set.Maximum) { iout_read = (UInt16)Iout_set.Maximum; }
            if (iout_read < Iout_set.Minimum) { iout_read = (UInt16)Iout_set.Minimum; }
            try
            { 
                Iout_set.Value = iout_read;
                Driver_Info_update(iout_read);
            }
            catch { } 
        }
        /// <summary>
        /// Writes a read-back current into one channel without clamping, so range handling is left
        /// to the control; exceptions are swallowed per mode. Mode 0 accepts indexes 1-3, and modes
        /// 1 and 2 accept indexes 1-4. Only mode 2 also calls TYK_Drv_Param_update. That call comes
        /// after the control is set, so a value the assignment rejects never reaches it.
        /// </summary>
        public void ResetSubIoutSet(byte mode, byte index, UInt16 iout_read)
        {
            if (mode == 0)
            {
                try{
                    if (index == 1) { Iout_set_sub_1.Value = iout_read; }
                    if (index == 2) { Iout_set_sub_2.Value = iout_read; }
                    if (index == 3) { Iout_set_sub_3.Value = iout_read; }
                }
                catch { }
            }
            if (mode == 1)
            {
                try
                {
                    if (index == 1) { dmx_Iout_set_sub_1.Value = iout_read; }
                    if (index == 2) { dmx_Iout_set_sub_2.Value = iout_read; }
                    if (index == 3) { dmx_Iout_set_sub_3.Value = iout_read; }
                    if (index == 4) { dmx_Iout_set_sub_4.Value = iout_read; }
                }
                catch { }
            }
            if (mode == 2)
            {
                try
                {
                    if (index == 1) 
                    { 
                        TYK_Iout_set_sub_1.Value = iout_read;
                        TYK_Drv_Param_update(index, iout_read);
                    }
                    if (index == 2) 
                    { 
                        TYK_Iout_set_sub_2.Value = iout_read; 
                        TYK_Drv_Param_update(index, iout_read);
                    }
                    if (index == 3) 
                    { 
                        TYK_Iout_set_sub_3.Value = iout_read;
                        TYK_Drv_Param_update(index, iout_read);
                    }
                    if (index == 4) 
                    { 
                        TYK_Iout_set_sub_4.Value = iout_read; 
                        TYK_Drv_Param_update(index, iout_read);
                    }
                }
                catch { }
            }
            
        }

        /// <summary>
        /// Only mode 2 has fail-level controls, for indexes 1-4. Other modes change nothing, and
        /// exceptions are swallowed.
        /// </summary>
        public void ResetSubDmxFailLevel(byte mode, byte index, byte lev_read)
        {
            if (mode == 2)
            {
                try
                {
                    if (index == 1) { TYK_Fail_Lev_sub_1.Value = lev_read; }
                    if (index == 2) { TYK_Fail_Lev_sub_2.Value = lev_read; }
                    if (index == 3) { TYK_Fail_Lev_sub_3.Value = lev_read; }
                    if (index == 4) { TYK_Fail_Lev_sub_4.Value = lev_read; }
                }
                catch { }
            }
        }

        public void SetIoutRead(UInt16 iout_read)
        {
            lab_Iout_Read.Text = iout_read.ToString();
            // Moves the unit label to the right edge of the reading label so it follows the
            // reading's current width. With the reading at X=100 and 40 wide, the unit goes to
            // X=140 at the same Y.
            Point pt = lab_Iout_Read.Location;
            pt.X += lab_Iout_Read.Size.Width;
            lab_Frm_Home_IOUT_mA.Location = pt; 
        }

        public void SetCLOVisibe(bool En)
        {
            lab_CLO_En.Visible = En;
            rTS_CLO.Visible = En;
        }
        public void SetDimOFFVisibe(bool En)
        {
            lab_Dim_Off.Visible = En;
            dim_volt_Lo.Visible = En;
            dim_volt_Hi.Visible = En;
            lab_DimOFF_V_Lo.Visible = En;
            lab_DimOFF_V_Hi.Visible = En;
            rTS_DIM_OFF_EN.Visible = En;
        }
        public bool GetDimOFFVisibe()
        {
            // Reports only lab_Dim_Off, relying on it standing for the whole group that
            // SetDimOFFVisibe shows or hides together.
            return lab_Dim_Off.Visible;
        }
        /// <summary>
        /// Ids 9 and 10 address the two analogue buttons: Enabled and Visible both follow En, and
        /// the caption is replaced. Other ids change nothing.
        /// </summary>
        public void SetDimModeAnaVisibe(byte id, bool En, string text)
        {
            if (id == 9)
            {
                rBt_Dim_1V9.Enabled = En;
                rBt_Dim_1V9.Visible = En;
                rBt_Dim_1V9.Text = text;
            }
            if (id == 10)
            {
                rBt_Dim_1V10.Enabled = En;
                rBt_Dim_1V10.Visible = En;
                rBt_Dim_1V10.Text = text;
            }
        }
        public bool GetDimModeAnaVisibe(byte id, out string text)
        {
            if (id == 9)
            {
                text = rBt_Dim_1V9.Text;
                return rBt_Dim_1V9.Visible;
            }
            if (id == 10)
            {
                text = rBt_Dim_1V10.Text;
                return rBt_Dim_1V10.Visible;
            }
            // Any id other than 9 or 10 reports an empty caption and not visible.
            text = "";
            return false; 
        }
        public void SetDimModeTmrVisibe(bool En, string text)
        {
            rBt_Dim_TMR.Enabled = En;
            rBt_Dim_TMR.Visible = En;
            rBt_Dim_TMR.Text = text;
        }
        public bool GetDimModeTmrVisibe(out string text)
        {
            text = rBt_Dim_TMR.Text;
            return rBt_Dim_TMR.Visible;
        }
        public void SetDimModePwmVisibe(bool En)
        {
            rBt_Dim_PWM.Enabled = En;
            rBt_Dim_PWM.Visible = En;
        }
        public bool GetDimModePwmVisibe()
        {
            return rBt_Dim_PWM.Visible;
        }
        /// <summary>
        /// Lays out the visible dimming-mode buttons left to right from X=542, in the fixed order
        /// 1V9, 1V10, PWM, TMR. Each button starts 5 pixels after the previous one's right edge, Y
        /// is kept, and hidden buttons stay where they are. Example: a 1V9 button 80 wide placed at
        /// 542 puts the next visible button at 627.
        /// </summary>
        public void ReRangeDimModeIco()
        {
            int left = 542;
            if (rBt_Dim_1V9.Visible)
            {
                Point pt = rBt_Dim_1V9.Location;
                pt.X = left;
                rBt_Dim_1V9.Location = pt;
                left += rBt_Dim_1V9.Size.Width;
                left += 5;
            }
            if (rBt_Dim_1V10.Visible)
            {
                Point pt = rBt_Dim_1V10.Location;
                pt.X = left;
                rBt_Dim_1V10.Location = pt;
                left += rBt_Dim_1V10.Size.Width;
                left += 5;
            }
            if (rBt_Dim_PWM.Visible)
            {
                Point pt = rBt_Dim_PWM.Location;
                pt.X = left;
                rBt_Dim_PWM.Location = pt;
                left += rBt_Dim_PWM.Size.Width;
                left += 5;
            }
            if (rBt_Dim_TMR.Visible)
            {
                Point pt = rBt_Dim_TMR.Location;
                pt.X = left;
                rBt_Dim_TMR.Location = pt;
                left += rBt_Dim_TMR.Size.Width;
                left += 5;
            }
           
        }

        /// <summary>
        /// Codes are 3 for PWM, 4 for TMR, and 9 and 10 for the two analogue buttons. Later checks
        /// override earlier ones, and 9 is returned when no button is checked.
        /// </summary>
        public byte GetDimMode()
        {
            byte mode = 9;
            if (rBt_Dim_PWM.Checked) { mode = 3; }
            if (rBt_Dim_TMR.Checked) { mode = 4; }
            if (rBt_Dim_1V9.Checked) { mode = 9; }
            if (rBt_Dim_1V10.Checked) { mode = 10; }
            return mode;
        }
        /// <summary>
        /// Accepts aliases: 0, 8 and 9 select 1V9, and 4, 14 and 15 select TMR. So SetDimMode(14)
        /// followed by GetDimMode returns 4. Unknown codes leave the selection unchanged.
        /// </summary>
        public void SetDimMode(byte mode)
        {
            if (mode == 9 || mode == 8 || mode == 0) { rBt_Dim_1V9.Checked = true; }
            if (mode == 10) { rBt_Dim_1V10.Checked = true; }
            if (mode == 3) { rBt_Dim_PWM.Checked = true; }
            if (mode == 14 || mode == 15 || mode == 4) { rBt_Dim_TMR.Checked = true; }
        }

        public bool GetMultMode()
        {
           return rTS_Mult_Compensate.Value;
        }
        public void SetMultMode(bool val)
        {
            rTS_Mult_Compensate.Value = val;
        }

        /// <summary>
        /// Uses a separate code set from GetDimMode: TMR is 11 and PWM is 12, while 9 and 10 stay
        /// the same. The default is still 9.
        /// </summary>
        public byte GetDimModeNFC()
        {
            byte mode = 9;
            if (rBt_Dim_1V9.Checked) { mode = 9; }
            if (rBt_Dim_1V10.Checked) { mode = 10; }
            if (rBt_Dim_TMR.Checked) { mode = 11; }
            if (rBt_Dim_PWM.Checked) { mode = 12; }
            return mode;
        }
        /// <summary>
        /// Here 11, 14 and 15 select TMR and 12 selects PWM. Codes 0, 3, 4 and 8 are not recognised
        /// and change nothing.
        /// </summary>
        public void SetDimModeNFC(byte mode)
        {
            if (mode == 9) { rBt_Dim_1V9.Checked = true; }
            if (mode == 10) { rBt_Dim_1V10.Checked = true; }
            if (mode == 12) { rBt_Dim_PWM.Checked = true; }
            if (mode == 14 || mode == 15 || mode == 11) { rBt_Dim_TMR.Checked = true; }
        }




        /// <summary>
        /// Returns the low dim-off voltage capped at the control's Maximum, with no lower-bound
        /// check. If reading the control fails, a value of 0.5 with a cap of 4.0 is used.
        /// </summary>
        public double GetDimOff_L()
        {
            double max = 0.0;
            double set = 0.0;


            try
            {
                max = Convert.ToDouble(dim_volt_Lo.Maximum);
                set = Convert.ToDouble(dim_volt_Lo.Value);
            }
            catch
            {
                max = 4.0;
                set = 0.5;
            }
            finally
            {
                if (set > max)
                {
                    set = max;
                }
            }
            return (set);
        }
        /// <summary>
        /// Mirrors GetDimOff_L for the high voltage, with fallback values 0.7 and 4.2.
        /// </summary>
        public double GetDimOff_H()
        {
             double max = 0.0;
            double set = 0.0;
            try
            {
                max = Convert.ToDouble(dim_volt_Hi.Maximum);
                set = Convert.ToDouble(dim_volt_Hi.Value);
            }
            catch
            {
                max = 4.2;
                set = 0.7;
            }
            finally
            {
                if (set > max) { set = max; }
            }
            return (set);
        }
        /// <summary>
        /// The enable switch follows the sign of the requested value before clamping: any positive
        /// value turns it on, and zero or negative turns it off. The value is then clamped to the
        /// control's range. So 0 is shown as Minimum when Minimum is above 0, while the switch
        /// stays off.
        /// </summary>
        public void SetDimOff_L(double dim_off)
        {
            decimal set = (decimal)(dim_off);
            if (set > 0) {  rTS_DIM_OFF_EN.Value = true; }
            else { rTS_DIM_OFF_EN.Value = false; }
            if (set > dim_volt_Lo.Maximum) { set = dim_volt_Lo.Maximum; }
            if (set < dim_volt_Lo.Minimum) { set = dim_volt_Lo.Minimum; }
            dim_volt_Lo.Value = set;
        }
        /// <summary>
        /// Only clamps and stores; the enable switch is changed only by SetDimOff_L.
        /// </summary>
        public void SetDimOff_H(double dim_off)
        {
            decimal set = (decimal)(dim_off);
            if (set > dim_volt_Hi.Maximum) { set = dim_volt_Hi.Maximum; }
            if (set < dim_volt_Hi.Minimum) { set = dim_volt_Hi.Minimum; }
            dim_volt_Hi.Value = set;
        }


        public bool GetLampOTPEna()
        {
            return rTS_OTP.Value;
        }
        public void SetLampOTPEna(bool ena)
        {
            rTS_OTP.Value = ena;
        }


        public bool GetCLOEna()
        {
            return rTS_CLO.Value;
        }
        public void SetCLOEna(bool ena)
        {
            rTS_CLO.Value = ena;
        }


        public void ShowFlagOK(bool ena)
        {
            Flag_OK.Visible = ena;
        }


        /// <summary>
        /// Draws output voltage against current at constant output power pwr, with voltage computed
        /// as pwr*1000/current. That gives volts when pwr is in watts and current in milliamps. The
        /// factor k = 0.66 sets a reduced-power boundary. Series1 is the performance area, Series2
        /// extends it toward low currents, and Series3 is the operating area for Iset. Imin and
        /// Imax act as divisors.
        /// </summary>
        void Main_Chart_Update(double pwr, double Imax, double Imin, double Iset)
        {
            double Vmax = 0;
            double Vmin = 0;
            double k = 0.66;

            chart_Main.Legends["Legend1"].Enabled = true;
            chart_Main.Legends["Legend1"].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            chart_Main.Legends["Legend1"].Alignment = StringAlignment.Far;

            chart_Main.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.Gray;
            chart_Main.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.Gray;

            // Vmin is the voltage at the lowest current and therefore the highest voltage.
            // Example: pwr 40, Imin 350 and Imax 1050 give Vmin 114.29 and Vmax 38.10.
            Vmin = pwr * 1000 / Imin;
            Vmax = pwr * 1000 / Imax;

            // Each axis spans six steps of one fifth of its limit, truncated to an integer. Imax
            // 1050 gives step 210 and an X range of 0..1260; Vmin 114.29 gives step 22 and a Y
            // range of 0..132. A limit under 5 gives step 0.
            UInt16 step = (UInt16)(Imax / 5);

            chart_Main.ChartAreas["ChartArea1"].AxisX.Maximum = step * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Interval = step;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Minimum = 0;

            step = (UInt16)(Vmin / 5);

            chart_Main.ChartAreas["ChartArea1"].AxisY.Maximum = step * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Interval = step;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Minimum = 0;

            chart_Main.Series["Series1"].ChartArea = "ChartArea1";
            chart_Main.Series["Series1"].Color = Color.CadetBlue;
            chart_Main.Series["Series1"].BorderWidth = 3;
            chart_Main.Series["Series1"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart_Main.Series["Series1"].LegendText = "Performance Area";
            chart_Main.Series["Series1"].IsVisibleInLegend = true;

            chart_Main.Series["Series1"].Points.Clear();

            // Series1 is a closed outline: a flat top at Vmin from Imin*k to Imin, then the
            // full-power curve up to Imax. It then drops to Vmax*k, follows the k-scaled curve
            // back to Imin*k, and rises to the start. With the example values, the forward loop
            // visits 350, 400 … 1050. The return loop runs from 1050 down to 250 and stops before
            // 200, because Imin*k is 231.
            chart_Main.Series["Series1"].Points.AddXY(Imin * k, Vmin);
            chart_Main.Series["Series1"].Points.AddXY(Imin, Vmin);
            double iout;
            double vout;

            // Imax is included only when Imax-Imin is a multiple of 50. Otherwise the last curve
            // point falls short of Imax and is joined straight to the following fixed point.
            for (iout = Imin; iout <= Imax; iout += 50)
            {
                vout = pwr * 1000 / iout;
                chart_Main.Series["Series1"].Points.AddXY(iout, vout);
            }
            chart_Main.Series["Series1"].Points.AddXY(Imax, Vmax * k);

            for (iout = Imax; iout >= Imin * k; iout -= 50)
            {
                vout = pwr * 1000 * k / iout;
                chart_Main.Series["Series1"].Points.AddXY(iout, vout);
            }
            // This equals Vmin, so the outline closes back at its first point.
            vout = pwr * 1000 / Imin;
            chart_Main.Series["Series1"].Points.AddXY(Imin * k, vout);


            // Series2 continues the outline leftward: from (Imin*k, Vmin) to one tenth of Imin,
            // down to Vmax*k, then across to Imax. With the example values that is (231,114.29),
            // (35,114.29), (35,25.14), (1050,25.14).
            chart_Main.Series["Series2"].ChartArea = "ChartArea1";
            chart_Main.Series["Series2"].BorderWidth = 2;
            chart_Main.Series["Series2"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart_Main.Series["Series2"].IsVisibleInLegend = false;
            chart_Main.Series["Series2"].Points.Clear();

            chart_Main.Series["Series2"].Points.AddXY(Imin * k, Vmin);
            chart_Main.Series["Series2"].Points.AddXY(Imin * 0.1, Vmin);
            chart_Main.Series["Series2"].Points.AddXY(Imin * 0.1, Vmax * k);
            chart_Main.Series["Series2"].Points.AddXY(Imax, Vmax * k);

            chart_Main.Series["Series3"].ChartArea = "ChartArea1";
            chart_Main.Series["Series3"].Color = Color.Red;
            chart_Main.Series["Series3"].BorderWidth = 2;
            chart_Main.Series["Series3"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart_Main.Series["Series3"].LegendText = "Operation Area";
            chart_Main.Series["Series3"].IsVisibleInLegend = true;
            chart_Main.Series["Series3"].Points.Clear();

            // For a setting at or below Imin, the operating rectangle spans currents from Imin/10
            // to Iset, with Iset first raised to at least Imin/10. Its voltages run from Vmin*k to
            // Vmin. Example: Iset 200 with the values above gives corners at currents 35 and 200
            // and voltages 75.43 and 114.29.
            if (Iset <= Imin)
            {
                double minInt = Imin / 10;
                if (Iset < minInt) { Iset = minInt;}
                

                vout = pwr * 1000 / Imin;
                chart_Main.Series["Series3"].Points.AddXY(Iset, Vmin);
                chart_Main.Series["Series3"].Points.AddXY(Imin * 0.1, Vmin);
                chart_Main.Series["Series3"].Points.AddXY(Imin * 0.1, vout * k);
                chart_Main.Series["Series3"].Points.AddXY(Iset, vout * k);
                chart_Main.Series["Series3"].Points.AddXY(Iset, Vmin);
            }
            else
            {
                // Above Imin, the setting is capped at Imax, and the rectangle spans Iset/10 to
                // Iset against pwr*1000/Iset and that value times k. Example: Iset 700 gives
                // 57.14, so the corners are at currents 70 and 700 and voltages 37.71 and 57.14.
                if (Iset > Imax) { Iset = Imax; }
                
                var Vset = pwr * 1000 / Iset;
                chart_Main.Series["Series3"].Points.AddXY(Iset, Vset);
                chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, Vset);
                chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, Vset * k);
                chart_Main.Series["Series3"].Points.AddXY(Iset, Vset * k);
                chart_Main.Series["Series3"].Points.AddXY(Iset, Vset);
            }
        }


        /// <summary>
        /// Finds the entry in xmlDocModelData whose "name" element matches drv_name and reads the
        /// three elements that follow it.
        /// </summary>
        private void Driver_Info_update(UInt16 uiIout)
        {
            XmlNodeList _XmlNodeList = xmlDocModelData.GetElementsByTagName("name");
            XmlNode Iset = null;
            XmlNode Imin = null;
            XmlNode pwr_out = null;

            foreach (XmlNode _XmlNode in _XmlNodeList)
            {
                // Both names are cut to the eight characters after the first four, so
                // "ABCD12345678XY" compares as "12345678". A name of four characters or fewer is
                // kept whole, and one of 5 to 12 characters keeps everything after its first four.
                string str = _XmlNode.InnerXml;
                if (str.Length > 4) { str = str.Remove(0, 4); }
                if (str.Length > 8) { str = str.Remove(8, str.Length - 8); }
                string str_n = drv_name.Text;
                if (str_n.Length > 4) { str_n = str_n.Remove(0, 4); }
                if (str_n.Length > 8) { str_n = str_n.Remove(8, str_n.Length - 8); }
                if (str == str_n)
                {
                    // Relies on document order: the three siblings after the matching name are
                    // taken as set current, minimum current and output power, and the first match
                    // wins.
                    Iset = _XmlNode.NextSibling;
                    Imin = Iset.NextSibling;
                    pwr_out = Imin.NextSibling;
                    break;
                }
            }

            // Parsing failures are swallowed here, including the case where no name matched and
            // the nodes are still null.
            try
            {
                UInt32 iset = Convert.ToUInt32(Iset.InnerXml);
                UInt32 imin = Convert.ToUInt32(Imin.InnerXml);
                UInt32 pwr = Convert.ToUInt32(pwr_out.InnerXml);
                Main_Chart_Update(pwr, iset, imin, uiIout);
            }
            catch { }
        } 

    }
}
