/*
 * Works out and shows per-channel current, voltage and power ranges for the TYK driver models,
 * shows or hides the channel 3 and 4 rows by channel count, and switches the dimming, timer,
 * light-output and DMX fail-mode controls. Each TYK current input calls TYK_Drv_Param_update with
 * its channel index; that method reads the model from drv_name and writes into that channel's
 * labels. The timer and light-output switches reach out of this form into its parent form. They
 * walk its panels to find FormTmrDim and FormCLO instances and a toolbar named toolStrip2, so they
 * depend on that parent's control layout. Loading the form draws an initial chart and then loads
 * the model database, ignoring a failed load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using System.Drawing;

using System.Xml.Linq;

namespace WindowsFormsApplication_AirSet
{
    public partial class FormHome : Form
    {
        #region Parameter Settings
        /// <summary>
        /// Finds the model's power limit and current range (Imax, Imin) by driver name substring,
        /// derives a voltage range from the set current, and writes the results into the labels of
        /// channel index (1 to 4; any other index changes nothing). Each model block is a separate
        /// if, so if a name contained two model strings the later block would win. A name matching
        /// no model leaves Max_Power at 0, and a zero current also skips everything, so the labels
        /// keep their previous text.
        /// </summary>
        private void TYK_Drv_Param_update(Byte index, ushort uiIout)
        {
            string driver = drv_name.Text;
            UInt32 Vout_Min, Vout_Max;
            UInt32 Max_Power = 0;
            UInt32 Imax = 0;
            UInt32 Imin = 0;

            if (driver.Contains("TYKQ800-C070"))
            {
                Max_Power = 200;
                Imax = 700;
                Imin = 400;
            }

            if (driver.Contains("TYKQ1K2-C105"))
            {
                Max_Power = 300;
                Imax = 1050;
                Imin = 600;
            }

            if (driver.Contains("TYKQ1K6-C105") == true)
            {
                Max_Power = 400;
                Imax = 1050;
                Imin = 800;
            }

            if (driver.Contains("TYKQ1K6-C140") == true)
            {
                Max_Power = 400;
                Imax = 1400;
                Imin = 1050;
            }

            if (driver.Contains("TYKQ2K0-C140") == true)
            {
                Max_Power = 500;
                Imax = 1400;
                Imin = 1000;
            }

            if (driver.Contains("TYKQ2K0-C210") == true)
            {
                Max_Power = 500;
                Imax = 2100;
                Imin = 1400;
            }

            if (driver.Contains("TYKT600-C070"))
            {
                Max_Power = 200;
                Imax = 700;
                Imin = 400;
            }

            if (driver.Contains("TYKT900-C105"))
            {
                Max_Power = 300;
                Imax = 1050;
                Imin = 600;
            }

            if (driver.Contains("TYKT1K2-C105") == true)
            {
                Max_Power = 400;
                Imax = 1050;
                Imin = 800;
            }

            if (driver.Contains("TYKT1K2-C140") == true)
            {
                Max_Power = 400;
                Imax = 1400;
                Imin = 1050;
            }

            if (driver.Contains("TYKT1K5-C140") == true)
            {
                Max_Power = 500;
                Imax = 1400;
                Imin = 1000;
            }

            if (driver.Contains("TYKT1K5-C210") == true)
            {
                Max_Power = 500;
                Imax = 2100;
                Imin = 1400;
            }

            if (driver.Contains("TYKT1K8-C170") == true)
            {
                Max_Power = 600;
                Imax = 1700;
                Imin = 1200;
            }

            if (driver.Contains("TYKT1K8-C210") == true)
            {
                Max_Power = 600;
                Imax = 2100;
                Imin = 1700;
            }

            // Both limits are power divided by current, using a factor of 600 for the minimum and
            // 1000 for the maximum, so before rounding Vout_Min is 60 % of Vout_Max. Example for
            // TYKQ1K6-C105 (400, Imin 800) at 900: 400000 / 900 = 444.44 truncates to 444,
            // and the fraction 0.44 is above 0.4, so Vout_Max becomes 445. Likewise 240000 / 900 =
            // 266.67 gives Vout_Min 267.
            if (uiIout > 0 && Max_Power > 0)
            {
                // Currents below Imin are replaced by Imin, so the voltage range stops
                // growing below that point. For example, TYKQ1K6-C105 at 500 still uses 800 and
                // shows 240000/800 = 300 and 400000/800 = 500, giving "300-500".
                if (uiIout >= Imin)
                {
                    // A fraction is rounded up only when it is above 0.4, not at 0.5. The ushort
                    // cast truncates; the largest value any listed model reaches here is 600000 /
                    // 1200 = 500, well inside range.
                    double Vo_H = (double)(Max_Power * 1000) / uiIout; //倍数
                    Vout_Max = (ushort)Vo_H;
                    if ((Vo_H - Vout_Max) > 0.4)
                    {
                        Vout_Max++;
                    }

                    double Vo_L = (double)(Max_Power * 600) / uiIout; //倍数
                    Vout_Min = (ushort)Vo_L;
                    if ((Vo_L - Vout_Min) > 0.4)
                    {
                        Vout_Min++;
                    }
                }
                else
                {
                    double Vo_H = (double)(Max_Power * 1000) / Imin; //倍数
                    Vout_Max = (ushort)Vo_H;
                    if ((Vo_H - Vout_Max) > 0.4)
                    {
                        Vout_Max++;
                    }

                    double Vo_L = (double)(Max_Power * 600) / Imin; //倍数
                    Vout_Min = (ushort)Vo_L;
                    if ((Vo_L - Vout_Min) > 0.4)
                    {
                        Vout_Min++;
                    }
                }

                // The current range label shows Imin divided by 10 with integer division (800
                // gives 80), then Imax. The voltage label puts the minimum first and the maximum
                // second. After the text is set, each unit label (mA, V, W) is moved to the right
                // edge of its value label, so the unit sits directly after that label's current
                // width.
                if (index == 1)
                {
                    TYK_Iout_Range_sub_1.Text = (Imin / 10).ToString() + "-" + Imax.ToString();
                    lab_TYK_VoRang_sub_1.Text = Vout_Min.ToString() + "-" + Vout_Max.ToString();
                    lab_TYK_MaxP_sub_1.Text = Max_Power.ToString();


                    Point x = TYK_Iout_Range_sub_1.Location;
                    x.X = x.X + TYK_Iout_Range_sub_1.Size.Width;

                    lab_mA_sub_1.Location = x;

                    x = lab_TYK_VoRang_sub_1.Location;
                    x.X = x.X + lab_TYK_VoRang_sub_1.Size.Width;

                    lab_V_sub_1.Location = x;

                    x = lab_TYK_MaxP_sub_1.Location;
                    x.X = x.X + lab_TYK_MaxP_sub_1.Size.Width;

                    lab_W_sub_1.Location = x;
                }

                // Channels 2 to 4 repeat the same writes on their own _sub_n controls, with the
                // same texts and unit placement.
                if (index == 2)
                {
                    TYK_Iout_Range_sub_2.Text = (Imin / 10).ToString() + "-" + Imax.ToString();
                    lab_TYK_VoRang_sub_2.Text = Vout_Min.ToString() + "-" + Vout_Max.ToString();
                    lab_TYK_MaxP_sub_2.Text = Max_Power.ToString();

                    Point x = TYK_Iout_Range_sub_2.Location;
                    x.X = x.X + TYK_Iout_Range_sub_2.Size.Width;

                    lab_mA_sub_2.Location = x;

                    x = lab_TYK_VoRang_sub_2.Location;
                    x.X = x.X + lab_TYK_VoRang_sub_2.Size.Width;

                    lab_V_sub_2.Location = x;

                    x = lab_TYK_MaxP_sub_2.Location;
                    x.X = x.X + lab_TYK_MaxP_sub_2.Size.Width;

                    lab_W_sub_2.Location = x;
                }

                if (index == 3)
                {
                    TYK_Iout_Range_sub_3.Text = (Imin / 10).ToString() + "-" + Imax.ToString();
                    lab_TYK_VoRang_sub_3.Text = Vout_Min.ToString() + "-" + Vout_Max.ToString();
                    lab_TYK_MaxP_sub_3.Text = Max_Power.ToString();

                    Point x = TYK_Iout_Range_sub_3.Location;
                    x.X = x.X + TYK_Iout_Range_sub_3.Size.Width;

                    lab_mA_sub_3.Location = x;

                    x = lab_TYK_VoRang_sub_3.Location;
                    x.X = x.X + lab_TYK_VoRang_sub_3.Size.Width;

                    lab_V_sub_3.Location = x;

                    x = lab_TYK_MaxP_sub_3.Location;
                    x.X = x.X + lab_TYK_MaxP_sub_3.Size.Width;

                    lab_W_sub_3.Location = x;
                }

                if (index == 4)
                {
                    TYK_Iout_Range_sub_4.Text = (Imin / 10).ToString() + "-" + Imax.ToString();
                    lab_TYK_VoRang_sub_4.Text = Vout_Min.ToString() + "-" + Vout_Max.ToString();
                    lab_TYK_MaxP_sub_4.Text = Max_Power.ToString();

                    Point x = TYK_Iout_Range_sub_4.Location;
                    x.X = x.X + TYK_Iout_Range_sub_4.Size.Width;

                    lab_mA_sub_4.Location = x;

                    x = lab_TYK_VoRang_sub_4.Location;
                    x.X = x.X + lab_TYK_VoRang_sub_4.Size.Width;

                    lab_V_sub_4.Location = x;

                    x = lab_TYK_MaxP_sub_4.Location;
                    x.X = x.X + lab_TYK_MaxP_sub_4.Size.Width;

                    lab_W_sub_4.Location = x;
                }

            }
        }
        #endregion

        #region Program Start

        /// <summary>
        /// The chart is drawn with fixed start values before the database is read, so it appears
        /// even when the load fails. The empty catch swallows any load error, such as a missing
        /// DriverDataBase.xml, and xmlDocModelData keeps whatever it held before.
        /// </summary>
        private void FormHome_Load(object sender, EventArgs e)
        {
            Main_Chart_Update(75, 1050, 700, 1050);
            try
            {
                xmlDocModelData.Load("DriverDataBase.xml");
            }
            catch
            {
            }
        }
        #endregion
        #region Parameter Settings
        /// <summary>
        /// Convert.ToUInt16 rounds the decimal to a whole number and throws OverflowException for
        /// negatives or values over 65535; the catch turns that into 0. The finally block then runs
        /// in both cases, and only a positive current reaches Driver_Info_update, so zero and
        /// failed conversions trigger no update.
        /// </summary>
        private void Iout_set_ValueChanged(object sender, EventArgs e)
        {
            ushort uiIout = 0;

            try
            {
                uiIout = Convert.ToUInt16(Iout_set.Value);
            }
            catch
            {
                uiIout = 0;
            }
            finally
            {
                if (uiIout > 0)
                {
                    ////sub_1driver cond setting
                    Driver_Info_update(uiIout);
                }
            }
        }

        /// <summary>
        /// Enables or disables the timer panels pl_Tmr_F, pl_Tmr_M and pl_Tmr_P inside any
        /// FormTmrDim hosted in the parent form. The walk looks only at fixed depths (parent form,
        /// Panel, Panel, FormTmrDim, named control), so controls placed at another depth are not
        /// found. ParentForm must be non-null, so this form has to be hosted inside another form.
        /// </summary>
        private void rBt_Dim_TMR_CheckedChanged(object sender, EventArgs e)
        {
            Form parentForm = this.ParentForm;

            bool enable = ((RadioButton)sender).Checked;
            foreach (Control childControl in parentForm.Controls)
            {
                if (childControl is Panel)
                {
                    foreach (Control childControl2 in childControl.Controls)
                    {
                        if (childControl2 is Panel)
                        {

                            foreach (Control childControl3 in childControl2.Controls)
                            {

                                if (childControl3 is FormTmrDim)
                                {

                                    foreach (Control childControl4 in childControl3.Controls)
                                    {
                                        if (childControl4.Name == "pl_Tmr_F" || childControl4.Name == "pl_Tmr_M" || childControl4.Name == "pl_Tmr_P")
                                        {
                                            childControl4.Enabled = enable;
                                        }
                                    }
                                }
                            }
                        }

                        // toolStrip2 is matched at the second level, beside the inner panels. The
                        // tBtn_TMR button is clicked in code only when enabling, and only if its
                        // BackColor is not gray; disabling never clicks it.
                        if (enable && childControl2.Name == "toolStrip2")
                        {
                            foreach (ToolStripItem tsItem in ((ToolStrip)childControl2).Items)
                            {
                                if (tsItem.Name == "tBtn_TMR" && (tsItem.BackColor != Color.Gray))
                                {
                                    tsItem.PerformClick();
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Follows the same walk as the timer handler but targets FormCLO, where the NumericUpDown
        /// inputs inside pl_CLO_CFG follow the switch. sender must be a RadToggleSwitchElement, or
        /// the cast throws InvalidCastException.
        /// </summary>
        private void rBt_CLO_ENA_CheckedChanged(object sender, EventArgs e)
        {
            Form parentForm = this.ParentForm;

            bool enable = ((Telerik.WinControls.UI.RadToggleSwitchElement)sender).Value;
            foreach (Control childControl in parentForm.Controls)
            {
                if (childControl is Panel)
                {
                    foreach (Control childControl2 in childControl.Controls)
                    {
                        if (childControl2 is Panel)
                        {

                            foreach (Control childControl3 in childControl2.Controls)
                            {

                                if (childControl3 is FormCLO)
                                {

                                    foreach (Control childControl4 in childControl3.Controls)
                                    {
                                        if (childControl4.Name == "pl_CLO_CFG")
                                        {
                                            foreach (Control childControl5 in childControl4.Controls)
                                            {
                                                if (childControl5 is NumericUpDown)
                                                {
                                                    childControl5.Enabled = enable;
                                                }
                                            }
                                        }

                                        // Every RadToggleSwitch directly inside FormCLO is enabled
                                        // or disabled along with the switch, and it is always
                                        // reset to off, whether the feature is being turned on or
                                        // off.
                                        if (childControl4 is Telerik.WinControls.UI.RadToggleSwitch)
                                        {
                                            childControl4.Enabled = enable;
                                            ((Telerik.WinControls.UI.RadToggleSwitch)childControl4).Value = false;
                                        }
                                    }
                                }
                            }
                        }

                        // As with the timer, turning on clicks tBtn_CLO unless its BackColor is
                        // gray.
                        if (enable && childControl2.Name == "toolStrip2")
                        {
                            foreach (ToolStripItem tsItem in ((ToolStrip)childControl2).Items)
                            {
                                if (tsItem.Name == "tBtn_CLO" && (tsItem.BackColor != Color.Gray))
                                {
                                    tsItem.PerformClick();
                                }
                            }
                        }

                    }
                }
            }
        }

        private void rBt_OTP_ENA_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enabling sets the dim-off thresholds to 0.5 and 0.7; disabling greys out both inputs and
        /// sets them to 0 and 0.2. NumericUpDown throws ArgumentOutOfRangeException when Value
        /// falls outside Minimum..Maximum, so both controls' ranges must admit all four numbers.
        /// </summary>
        private void rBt_DimOFF_ENA_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = ((Telerik.WinControls.UI.RadToggleSwitchElement)sender).Value;
            dim_volt_Lo.Enabled = enable;
            dim_volt_Hi.Enabled = enable;

            if (enable)
            {
                dim_volt_Lo.Value = (decimal)0.5;
                dim_volt_Hi.Value = (decimal)0.7;
            }
            else
            {
                dim_volt_Lo.Value = 0;
                dim_volt_Hi.Value = (decimal)0.2;
            }

        }

        /// <summary>
        /// CheckedChanged also fires when a radio button is cleared; the Checked guard makes only
        /// the newly selected button act. rBt_Chn_2 hides channels 3 and 4, rBt_Chn_3 shows channel
        /// 3 only, and any other radio wired here shows all four. The controls named CH3 and CH4
        /// pair with the _sub_2 and _sub_3 range, voltage and set-current controls.
        /// </summary>
        private void multi_chn_num_checked(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                if (sender == rBt_Chn_2)
                {
                    lab_CH3.Visible = false;
                    lab_CH4.Visible = false;

                    lab_CurRange_CH3.Visible = false;
                    lab_CurRange_CH4.Visible = false;
                    Iout_Range_sub_2.Visible = false;
                    Iout_Range_sub_3.Visible = false;

                    lab_mA_R_Ch3.Visible = false;
                    lab_mA_R_Ch4.Visible = false;

                    lab_VoMax_CH3.Visible = false;
                    lab_VoMax_CH4.Visible = false;
                    Vout_Max_2.Visible = false;
                    Vout_Max_3.Visible = false;

                    lab_V_Max_Ch3.Visible = false;
                    lab_V_Max_Ch4.Visible = false;
                    lab_CH3_B.Visible = false;
                    lab_CH4_B.Visible = false;

                    lab_SetCur_CH3.Visible = false;
                    lab_SetCur_CH4.Visible = false;
                    Iout_set_sub_2.Visible = false;
                    Iout_set_sub_3.Visible = false;

                    lab_mA_Ch3.Visible = false;
                    lab_mA_Ch4.Visible = false;
                    lab_VoMin_CH3.Visible = false;
                    lab_VoMin_CH4.Visible = false;
                    Vout_Min_2.Visible = false;
                    Vout_Min_3.Visible = false;

                    lab_V_Ch3.Visible = false;
                    lab_V_Ch4.Visible = false;

                    // The lamp-voltage panel grows by 30 per extra channel: 70 for two channels,
                    // 100 for three, 130 for four. Hiding changes only Visible, so the hidden
                    // inputs keep their values.
                    pal_lamp_volt.Height = 70;

                    dmx_panel_CH3.Visible = false;
                    dmx_panel_CH4.Visible = false;

                    TYK_panel_CH3.Visible = false;
                    TYK_panel_CH4.Visible = false;
                }
                else if (sender == rBt_Chn_3)
                {
                    lab_CH3.Visible = true;
                    lab_CH4.Visible = false;

                    lab_CurRange_CH3.Visible = true;
                    lab_CurRange_CH4.Visible = false;
                    Iout_Range_sub_2.Visible = true;
                    Iout_Range_sub_3.Visible = false;

                    lab_mA_R_Ch3.Visible = true;
                    lab_mA_R_Ch4.Visible = false;

                    lab_VoMax_CH3.Visible = true;
                    lab_VoMax_CH4.Visible = false;
                    Vout_Max_2.Visible = true;
                    Vout_Max_3.Visible = false;

                    lab_V_Max_Ch3.Visible = true;
                    lab_V_Max_Ch4.Visible = false;
                    lab_CH3_B.Visible = true;
                    lab_CH4_B.Visible = false;

                    lab_SetCur_CH3.Visible = true;
                    lab_SetCur_CH4.Visible = false;
                    Iout_set_sub_2.Visible = true;
                    Iout_set_sub_3.Visible = false;

                    lab_mA_Ch3.Visible = true;
                    lab_mA_Ch4.Visible = false;
                    lab_VoMin_CH3.Visible = true;
                    lab_VoMin_CH4.Visible = false;
                    Vout_Min_2.Visible = true;
                    Vout_Min_3.Visible = false;

                    lab_V_Ch3.Visible = true;
                    lab_V_Ch4.Visible = false;

                    pal_lamp_volt.Height = 100;

                    dmx_panel_CH3.Visible = true;
                    dmx_panel_CH4.Visible = false;

                    TYK_panel_CH3.Visible = true;
                    TYK_panel_CH4.Visible = false;
                }
                else
                {
                    lab_CH3.Visible = true;
                    lab_CH4.Visible = true;

                    lab_CurRange_CH3.Visible = true;
                    lab_CurRange_CH4.Visible = true;
                    Iout_Range_sub_2.Visible = true;
                    Iout_Range_sub_3.Visible = true;

                    lab_mA_R_Ch3.Visible = true;
                    lab_mA_R_Ch4.Visible = true;

                    lab_VoMax_CH3.Visible = true;
                    lab_VoMax_CH4.Visible = true;
                    Vout_Max_2.Visible = true;
                    Vout_Max_3.Visible = true;

                    lab_V_Max_Ch3.Visible = true;
                    lab_V_Max_Ch4.Visible = true;
                    lab_CH3_B.Visible = true;
                    lab_CH4_B.Visible = true;

                    lab_SetCur_CH3.Visible = true;
                    lab_SetCur_CH4.Visible = true;
                    Iout_set_sub_2.Visible = true;
                    Iout_set_sub_3.Visible = true;

                    lab_mA_Ch3.Visible = true;
                    lab_mA_Ch4.Visible = true;
                    lab_VoMin_CH3.Visible = true;
                    lab_VoMin_CH4.Visible = true;
                    Vout_Min_2.Visible = true;
                    Vout_Min_3.Visible = true;

                    lab_V_Ch3.Visible = true;
                    lab_V_Ch4.Visible = true;

                    pal_lamp_volt.Height = 130;

                    dmx_panel_CH3.Visible = true;
                    dmx_panel_CH4.Visible = true;

                    TYK_panel_CH3.Visible = true;
                    TYK_panel_CH4.Visible = true;
                }

            }
        }
        #endregion
        #region TYK Driver Function
        /// <summary>
        /// Passes index 1 to TYK_Drv_Param_update, which selects the _sub_1 labels. The conversion
        /// rounds to a whole number, and any exception from the conversion or the update is
        /// swallowed, leaving channel 1's labels as they were.
        /// </summary>
        private void TYK_Iout_set_sub_1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(1, Convert.ToUInt16(TYK_Iout_set_sub_1.Value));
            }
            catch
            {
                // 当输入框是空白的时候，捕获异常
            }
        }

        /// <summary>
        /// Same as channel 1 with index 2; only the index decides which label set is written.
        /// </summary>
        private void TYK_Iout_set_sub_2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(2, Convert.ToUInt16(TYK_Iout_set_sub_2.Value));
            }
            catch
            {
                // 当输入框是空白的时候，捕获异常
            }
        }

        /// <summary>
        /// Same pattern with index 3, feeding the _sub_3 labels.
        /// </summary>
        private void TYK_Iout_set_sub_3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(3, Convert.ToUInt16(TYK_Iout_set_sub_3.Value));
            }
            catch
            {
                // 当输入框是空白的时候，捕获异常
            }
        }

        /// <summary>
        /// Same pattern with index 4, feeding the _sub_4 labels.
        /// </summary>
        private void TYK_Iout_set_sub_4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(4, Convert.ToUInt16(TYK_Iout_set_sub_4.Value));
            }
            catch
            {
                // 当输入框是空白的时候，捕获异常
            }
        }

        /// <summary>
        /// The control holds tenths of a second: a value of 25 becomes 2.5 and shows "( 2.5Sec )".
        /// Its range must stay within 0 to 255, because Convert.ToByte throws above that and
        /// nothing in this handler catches it.
        /// </summary>
        private void TYK_dmx_FailModeTime_ValueChanged(object sender, EventArgs e)
        {

            double fail_time = Convert.ToByte(TYK_dmx_FailModeTime.Value);
            fail_time /= 10f;

            lab_TYK_dmx_FailModeTime.Text = "( " + fail_time.ToString("0.0") + "Sec )";
        }

        /// <summary>
        /// Shows the four per-channel fail levels, their labels and the fail-time input and readout
        /// only while DMX fail mode is on. Hiding them keeps their values.
        /// </summary>
        private void TYK_DMX_FailMode_ValueChanged(object sender, EventArgs e)
        {
            bool enable = TYK_DMX_FailMode.Value;
            TYK_Fail_Lev_sub_1.Visible = enable;
            TYK_Fail_Lev_sub_2.Visible = enable;
            TYK_Fail_Lev_sub_3.Visible = enable;
            TYK_Fail_Lev_sub_4.Visible = enable;

            lab_TYK_DMX_Fail_CH1.Visible = enable;
            lab_TYK_DMX_Fail_CH2.Visible = enable;
            lab_TYK_DMX_Fail_CH3.Visible = enable;
            lab_TYK_DMX_Fail_CH4.Visible = enable;

            lab_TYK_FailModeTime.Visible = enable;

            TYK_dmx_FailModeTime.Visible = enable;
            lab_TYK_dmx_FailModeTime.Visible = enable;

        }

        #endregion

        /// <summary>
        /// The components container, when present, is disposed only on explicit disposal, and
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
