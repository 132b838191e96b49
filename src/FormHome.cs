/*
 * Code-behind for the main driver settings window. It switches between the agriculture, sports and
 * sports TYK tabs using a mode byte, and relabels the controls in English or Chinese. It also
 * shows the driver model, firmware, notes and tips, enables or disables the editing inputs, and
 * reads back the DMX start address. SetIdxGUI and GetIdxGUI use 0, 1 and 2 for the same tabs,
 * while GetDMXaddr reads the sports address for 1 and the TYK address for any other value.
 * InitializeComponent must run first, as the constructor does, because every method dereferences
 * the control fields. The two language methods shift four header labels by opposite amounts, so
 * calls to them are meant to alternate rather than repeat.
 */
using System;
using System.Windows.Forms;


namespace WindowsFormsApplication_AirSet
{
    public partial class FormHome : Form
    {
        /// <summary>
        /// Windows Forms designer container field for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lab_Curr_Range;
        private Button Flag_OK;
        private Label lab_CLO_En;
        private Label lab_Fw_Rev;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Main;
        private RadioButton rBt_Dim_TMR;
        private Label lab_Dim_Mode;
        private RadioButton rBt_Dim_1V9;
        private RadioButton rBt_Dim_PWM;
        private Label label_Vdc;
        private Label label_Vout_max;
        private Label label_Watt;
        private Label label_Pout_max;
        private Label lab_Op_Pwr;
        private Label lab_Op_Volt;
        private Label lab_Model_Name;
        private Label drv_name;
        private Label lab_OTP_En;
        private Label lab_Frm_Home_IOUT_mA;
        private Label lab_Iout_Read;
        private Label lab_Op_Current;
        /// <summary>
        /// The Telerik toggle switches hold the on/off options on the header and the tabs, and
        /// fluentTheme1 is the theme component for these Telerik controls.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_OTP;
        private Label lab_Dim_Off;
        private RadioButton rBt_Dim_1V10;
        /// <summary>
        /// dim_volt_Lo and dim_volt_Hi sit next to the dim-off voltage labels, and FreezeEdit
        /// leaves both of them as they are.
        /// </summary>
        private NumericUpDown dim_volt_Lo;
        private Label lab_DimOFF_V_Lo;
        private Label lab_Fw_Revision;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_DIM_OFF_EN;
        private ToolTip toolTip1;
        private NumericUpDown dim_volt_Hi;
        private Label lab_DimOFF_V_Hi;
        private Label lab_Channel_num;
        private RadioButton rBt_Chn_4;
        private RadioButton rBt_Chn_3;
        private RadioButton rBt_Chn_2;
        private TabControl tabControl_Home;
        private TabPage tabPage_TYK;
        private TabPage tabPage_DMX;
        /// <summary>
        /// Each sports-tab channel has its own panel holding a settable current box and its range
        /// labels, and FreezeEdit switches the four dmx_Iout_set_sub boxes together.
        /// </summary>
        private Panel dmx_panel_CH4;
        private Label lab_DMX_VoRange_CH4;
        private Label lab_DMX_PoRange_CH4;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label77;
        private Label label80;
        private Label dmx_Iout_Range_sub_4;
        private Label label94;
        private NumericUpDown dmx_Iout_set_sub_4;
        private Label lab_DMX_CurRange_CH4;
        private Label lab_DMX_SetCur_CH4;
        private Panel dmx_panel_CH1;
        private Label label81;
        private Label label84;
        private Label lab_DMX_SetCur_CH1;
        private NumericUpDown dmx_Iout_set_sub_1;
        private Label label87;
        private Label lab_DMX_VoRange_CH1;
        private Label lab_DMX_PoRange_CH1;
        private Label label93;
        private Label label95;
        private Label label97;
        private Label label98;
        private Label lab_DMX_CurRange_CH1;
        private Label dmx_Iout_Range_sub_1;
        private Panel dmx_panel_CH3;
        private Label lab_DMX_VoRange_CH3;
        private Label lab_DMX_PoRange_CH3;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label78;
        private Label label82;
        private Label label89;
        private NumericUpDown dmx_Iout_set_sub_3;
        private Label dmx_Iout_Range_sub_3;
        private Label lab_DMX_SetCur_CH3;
        private Label lab_DMX_CurRange_CH3;
        private Panel dmx_panel_CH2;
        private Label lab_DMX_VoRange_CH2;
        private Label lab_DMX_PoRange_CH2;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label79;
        private Label label83;
        private Label label86;
        private NumericUpDown dmx_Iout_set_sub_2;
        private Label lab_DMX_SetCur_CH2;
        private Label dmx_Iout_Range_sub_2;
        private Label lab_DMX_CurRange_CH2;
        private Label lab_DMX_DMXadr;
        /// <summary>
        /// Start address box on the sports tab, which GetDMXaddr reads when mode is 1.
        /// </summary>
        private NumericUpDown dmx_addr;
        /// <summary>
        /// TYK minimum dim level box, which FreezeEdit locks and unlocks along with the other TYK
        /// inputs.
        /// </summary>
        private NumericUpDown TYK_dmx_MinDimLev;
        private Label lab_TYK_MinDimLev;
        private Panel TYK_panel_CH4;
        private Label lab_TYK_VoRange_CH4;
        private Label lab_TYK_PoRange_CH4;
        private Label lab_TYK_MaxP_sub_4;
        private Label lab_W_sub_4;
        private Label lab_TYK_VoRang_sub_4;
        private Label lab_V_sub_4;
        private Label lab_mA_sub_4;
        private Label label19;
        private Label TYK_Iout_Range_sub_4;
        private Label label21;
        private NumericUpDown TYK_Iout_set_sub_4;
        private Label lab_TYK_CurRange_CH4;
        private Label lab_TYK_SetCur_CH4;
        private Panel TYK_panel_CH1;
        private Label lab_mA_sub_1;
        private Label label28;
        private Label lab_TYK_SetCur_CH1;
        private NumericUpDown TYK_Iout_set_sub_1;
        private Label label30;
        private Label lab_TYK_VoRange_CH1;
        private Label lab_TYK_PoRange_CH1;
        private Label lab_TYK_MaxP_sub_1;
        private Label lab_W_sub_1;
        private Label lab_TYK_VoRang_sub_1;
        private Label lab_V_sub_1;
        private Label lab_TYK_CurRange_CH1;
        private Label TYK_Iout_Range_sub_1;
        private Panel TYK_panel_CH3;
        private Label lab_TYK_VoRange_CH3;
        private Label lab_TYK_PoRange_CH3;
        private Label lab_TYK_MaxP_sub_3;
        private Label lab_W_sub_3;
        private Label lab_TYK_VoRang_sub_3;
        private Label lab_V_sub_3;
        private Label lab_mA_sub_3;
        private Label label46;
        private Label label47;
        private NumericUpDown TYK_Iout_set_sub_3;
        private Label TYK_Iout_Range_sub_3;
        private Label lab_TYK_SetCur_CH3;
        private Label lab_TYK_CurRange_CH3;
        private Panel TYK_panel_CH2;
        private Label lab_TYK_VoRange_CH2;
        private Label lab_TYK_PoRange_CH2;
        private Label lab_TYK_MaxP_sub_2;
        private Label lab_W_sub_2;
        private Label lab_TYK_VoRang_sub_2;
        private Label lab_V_sub_2;
        private Label lab_mA_sub_2;
        private Label label59;
        private Label label60;
        private NumericUpDown TYK_Iout_set_sub_2;
        private Label lab_TYK_SetCur_CH2;
        private Label TYK_Iout_Range_sub_2;
        private Label lab_TYK_CurRange_CH2;
        private Label lab_TYK_DimCurve;
        private RadioButton TYK_DimCurve_Log;
        private RadioButton TYK_DimCurve_Lin;
        private Label lab_TYK_DMXadr;
        /// <summary>
        /// TYK start address box, which GetDMXaddr returns for every mode other than 1, including
        /// 0.
        /// </summary>
        private NumericUpDown TYK_dmx_addr;
        private Telerik.WinControls.UI.RadToggleSwitch TYK_DMX_Sync;
        private Label lab_TYK_SyncMode;
        private TabPage tabPage_Agr;
        private Label lab_Warn;
        private Label lab_Tips;
        private Label lab_Pwr_Tran;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_Mult_Compensate;
        private Panel panel1;
        private Label lab_mA_R_Ch4;
        private Label lab_mA_R_Ch3;
        private Label lab_mA_R_Ch2;
        private Label lab_CH4;
        private Label lab_mA_R_Ch1;
        private Label lab_CH3;
        private Label label8;
        private Label label2;
        private Label lab_SetCur_CH1;
        /// <summary>
        /// Iout_set together with Iout_set_sub_1 to Iout_set_sub_3 are the agriculture current
        /// boxes that FreezeEdit switches; no Iout_set_sub_4 field exists.
        /// </summary>
        private NumericUpDown Iout_set;
        private Label label5;
        private Label label3;
        private NumericUpDown Iout_set_sub_1;
        private Label Iout_Range_sub_3;
        private Label lab_mA_Ch3;
        private Label lab_SetCur_CH2;
        private NumericUpDown Iout_set_sub_2;
        private Label lab_mA_Ch4;
        private Label Iout_Range_sub_2;
        private NumericUpDown Iout_set_sub_3;
        private Label Iout_Range_sub_1;
        private Label lab_CurRange_CH4;
        private Label lab_SetCur_CH3;
        private Label lab_CurRange_CH3;
        private Label lab_SetCur_CH4;
        private Label lab_CurRange_CH2;
        private Label lab_CurRange_CH1;
        private Label label_Iout_Range;
        /// <summary>
        /// Panel holding the per-channel LED voltage limit boxes, which are numbered 0 to 3 while
        /// their labels count CH1 to CH4; FreezeEdit does not change any of them.
        /// </summary>
        private Panel pal_lamp_volt;
        private Label label10;
        private NumericUpDown Vout_Min_0;
        private Label lab_VoMin_CH1;
        private NumericUpDown Vout_Max_3;
        private Label label7;
        private Label lab_CH4_B;
        private NumericUpDown Vout_Min_3;
        private NumericUpDown Vout_Max_0;
        private Label lab_CH3_B;
        private Label label22;
        private Label label9;
        private Label label23;
        private Label label13;
        private NumericUpDown Vout_Max_1;
        private NumericUpDown Vout_Min_1;
        private Label lab_V_Ch3;
        private NumericUpDown Vout_Min_2;
        private Label lab_V_Ch4;
        private Label lab_VoMin_CH2;
        private Label lab_V_Max_Ch3;
        private Label lab_VoMin_CH3;
        private Label lab_VoMin_CH4;
        private Label lab_VoMax_CH1;
        private Label lab_VoMax_CH3;
        private Label lab_VoMax_CH4;
        private Label lab_VoMax_CH2;
        private Label lab_V_Max_Ch4;
        private NumericUpDown Vout_Max_2;
        private Label label24;
        private Label label16;
        /// <summary>
        /// Receives the power-limit sentence from SetNotes, and neither language method rewrites
        /// it.
        /// </summary>
        private Label lab_Notes_2;
        private Label lab_TYK_dmx_MinDimLev;
        /// <summary>
        /// TYK failure behaviour inputs: the fail-mode switch, the fail-mode time box and one fail
        /// level box per channel, all of which FreezeEdit covers.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch TYK_DMX_FailMode;
        private Label lab_TYK_dmx_FailModeTime;
        private NumericUpDown TYK_dmx_FailModeTime;
        private Label lab_TYK_FailModeTime;
        private Label lab_TYK_FailMode;
        private Label lab_TYK_DMX_Fail_CH1;
        private NumericUpDown TYK_Fail_Lev_sub_1;
        private Label lab_TYK_DMX_Fail_CH4;
        private NumericUpDown TYK_Fail_Lev_sub_4;
        private Label lab_TYK_DMX_Fail_CH3;
        private NumericUpDown TYK_Fail_Lev_sub_3;
        private Label lab_TYK_DMX_Fail_CH2;
        private NumericUpDown TYK_Fail_Lev_sub_2;

        /// <summary>
        /// Created as an empty XML document together with the form, so the field starts with no
        /// content rather than null.
        /// </summary>
        private System.Xml.XmlDocument xmlDocModelData = new System.Xml.XmlDocument();

        public FormHome()
        {
            // Creates and lays out the controls declared above, and must complete before any other
            // member of the form touches them.
            InitializeComponent();
        }
        
        /// <summary>
        /// Selects the tab for a mode byte: 0 for agriculture, 1 for sports, 2 for sports TYK. Any
        /// other value matches none of the tests and leaves the current tab selected. The tests are
        /// separate ifs, but at most one of them can match.
        /// </summary>
        public void SetIdxGUI(byte mode)
        {
            if (mode == 0) { tabControl_Home.SelectedTab = tabPage_Agr; }
            if (mode == 1) { tabControl_Home.SelectedTab = tabPage_DMX; }
            if (mode == 2) { tabControl_Home.SelectedTab = tabPage_TYK; }
        }
        /// <summary>
        /// Inverse of SetIdxGUI. Any selection that is neither the agriculture page nor the sports
        /// page, including the TYK page or no selection at all, yields 2. As a result,
        /// SetIdxGUI(GetIdxGUI()) keeps whichever of the three tabs is currently shown.
        /// </summary>
        public byte GetIdxGUI()
        { 
            // The comparison is against the page objects themselves, so the caption changes made
            // by the language methods do not affect it.
            if (tabControl_Home.SelectedTab == tabPage_Agr) { return 0; }
            if (tabControl_Home.SelectedTab == tabPage_DMX) { return 1; }
            else { return 2; }  
        }

        /// <summary>
        /// Writes English text into the header labels, the tab captions and every per-channel label
        /// on all three tabs. Labels not assigned here keep their current text, for example
        /// lab_Warn, lab_Tips, lab_Notes_2, the TYK fail-mode labels and lab_TYK_dmx_MinDimLev.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Model_Name.Text = "Driver Model Name:";
            lab_Op_Current.Text = "Output Current Set:";
            // Point is a struct, so the location is copied, moved and written back; changing p
            // alone would not move the label. Each of these four labels moves 10 px left here and
            // 10 px right in SwtLangChs, so X 130 becomes 120 and returns to 130. Two English
            // calls in a row leave the label 20 px left of where it started.
            var p = lab_Op_Current.Location;
            p.X = p.X - 10;
            lab_Op_Current.Location = p;

            lab_Curr_Range.Text = "Settable Current Range:";
            p = lab_Curr_Range.Location;
            p.X = p.X - 10;
            lab_Curr_Range.Location = p;

            lab_Op_Volt.Text = "Output Voltage Range:";
            p = lab_Op_Volt.Location;
            p.X = p.X - 10;
            lab_Op_Volt.Location = p;

            lab_Op_Pwr.Text = "Output Power Range:";
            p = lab_Op_Pwr.Location;
            p.X = p.X - 10;
            lab_Op_Pwr.Location = p;

            lab_Fw_Rev.Text = "Firmware Version:";
            lab_Dim_Off.Text = "Dim OFF Voltage:";
            lab_Dim_Mode.Text = "Dim Mode:";
            lab_OTP_En.Text = "Thermal Protection:";
            lab_CLO_En.Text = "Constant Lumen:";

            // The leading and trailing spaces are part of each caption, and SwtLangChs uses the
            // same padding.
            tabPage_Agr.Text = "     Agriculture Lighting     ";
            tabPage_DMX.Text = "     Sports Lighting      ";
            tabPage_TYK.Text = "     Sports Lighting (TYK)     ";

            lab_Pwr_Tran.Text = "Power Transfer";
            lab_Channel_num.Text = "Channel Quantity";
            // The agriculture tab uses the unprefixed lab_ names, and the sports and TYK blocks
            // below repeat the same four-channel pattern with their own prefixes.
            lab_CurRange_CH1.Text = "Settable Current Range:";
            lab_CurRange_CH2.Text = "Settable Current Range:";
            lab_CurRange_CH3.Text = "Settable Current Range:";
            lab_CurRange_CH4.Text = "Settable Current Range:";
            lab_SetCur_CH1.Text = "Reset Current:";
            lab_SetCur_CH2.Text = "Reset Current:";
            lab_SetCur_CH3.Text = "Reset Current:";
            lab_SetCur_CH4.Text = "Reset Current:";
            lab_VoMin_CH1.Text = "min. LED Voltage:";
            lab_VoMin_CH2.Text = "min. LED Voltage:";
            lab_VoMin_CH3.Text = "min. LED Voltage:";
            lab_VoMin_CH4.Text = "min. LED Voltage:";
            lab_VoMax_CH1.Text = "max. LED Voltage:";
            lab_VoMax_CH2.Text = "max. LED Voltage:";
            lab_VoMax_CH3.Text = "max. LED Voltage:";
            lab_VoMax_CH4.Text = "max. LED Voltage:";

            lab_DMX_CurRange_CH1.Text = "Settable Current Range:";
            lab_DMX_CurRange_CH2.Text = "Settable Current Range:";
            lab_DMX_CurRange_CH3.Text = "Settable Current Range:";
            lab_DMX_CurRange_CH4.Text = "Settable Current Range:";
            lab_DMX_SetCur_CH1.Text = "Reset Current:";
            lab_DMX_SetCur_CH2.Text = "Reset Current:";
            lab_DMX_SetCur_CH3.Text = "Reset Current:";
            lab_DMX_SetCur_CH4.Text = "Reset Current:";
            lab_DMX_VoRange_CH1.Text = "Output Voltage Range:";
            lab_DMX_VoRange_CH2.Text = "Output Voltage Range:";
            lab_DMX_VoRange_CH3.Text = "Output Voltage Range:";
            lab_DMX_VoRange_CH4.Text = "Output Voltage Range:";
            lab_DMX_PoRange_CH1.Text = "max. Output Power:";
            lab_DMX_PoRange_CH2.Text = "max. Output Power:";
            lab_DMX_PoRange_CH3.Text = "max. Output Power:";
            lab_DMX_PoRange_CH4.Text = "max. Output Power:";
            lab_DMX_DMXadr.Text = "DMX Address";
            lab_TYK_CurRange_CH1.Text = "Settable Current Range:";
            lab_TYK_CurRange_CH2.Text = "Settable Current Range:";
            lab_TYK_CurRange_CH3.Text = "Settable Current Range:";
            lab_TYK_CurRange_CH4.Text = "Settable Current Range:";
            lab_TYK_SetCur_CH1.Text = "Reset Current:";
            lab_TYK_SetCur_CH2.Text = "Reset Current:";
            lab_TYK_SetCur_CH3.Text = "Reset Current:";
            lab_TYK_SetCur_CH4.Text = "Reset Current:";
            lab_TYK_VoRange_CH1.Text = "Output Voltage Range:";
            lab_TYK_VoRange_CH2.Text = "Output Voltage Range:";
            lab_TYK_VoRange_CH3.Text = "Output Voltage Range:";
            lab_TYK_VoRange_CH4.Text = "Output Voltage Range:";
            lab_TYK_PoRange_CH1.Text = "max. Output Power:";
            lab_TYK_PoRange_CH2.Text = "max. Output Power:";
            lab_TYK_PoRange_CH3.Text = "max. Output Power:";
            lab_TYK_PoRange_CH4.Text = "max. Output Power:";
            lab_TYK_DMXadr.Text = "DMX Address";
            // Only the TYK tab has minimum dim level, dim curve and sync labels; the two curve
            // choices carry their text on the radio buttons themselves.
            lab_TYK_MinDimLev.Text = "Minimum Dimming Level";
            lab_TYK_DimCurve.Text = "Dimming Curve";
            TYK_DimCurve_Lin.Text = "Linear";
            TYK_DimCurve_Log.Text = "Logarithmic";
            lab_TYK_SyncMode.Text = "Sync Mode";
        }
        /// <summary>
        /// Chinese counterpart of SwtLangEng that assigns exactly the same set of labels and
        /// captions. After a switch in either direction, the only labels still in the previous
        /// language are the ones neither method touches.
        /// </summary>
        public void SwtLangChs()
        {
            lab_Model_Name.Text = "驱动型号名称:";
            lab_Op_Current.Text = "输出电流设定:";
            // Same copy, shift and write-back as in SwtLangEng, but 10 px to the right, which
            // undoes one English call.
            var p = lab_Op_Current.Location;
            p.X = p.X + 10;
            lab_Op_Current.Location = p;

            lab_Curr_Range.Text = "电流设定范围:";
            p = lab_Curr_Range.Location;
            p.X = p.X + 10;
            lab_Curr_Range.Location = p;

            lab_Op_Volt.Text = "输出电压范围:";
            p = lab_Op_Volt.Location;
            p.X = p.X + 10;
            lab_Op_Volt.Location = p;

            lab_Op_Pwr.Text = "输出功率范围:";
            p = lab_Op_Pwr.Location;
            p.X = p.X + 10;
            lab_Op_Pwr.Location = p;

            lab_Fw_Rev.Text = "软件版本信息:";
            lab_Dim_Off.Text = "关断电压:";
            lab_Dim_Mode.Text = "调光方式:";
            lab_OTP_En.Text = "过热保护:";
            lab_CLO_En.Text = "恒定流明:";

            tabPage_Agr.Text = "     植物照明     ";
            tabPage_DMX.Text = "     球场照明     ";
            tabPage_TYK.Text = "     球场照明 (TYK)     ";

            lab_Pwr_Tran.Text = "功率转移";
            lab_Channel_num.Text = "输出通路数量";
            lab_CurRange_CH1.Text = "电流设定范围:";
            lab_CurRange_CH2.Text = "电流设定范围:";
            lab_CurRange_CH3.Text = "电流设定范围:";
            lab_CurRange_CH4.Text = "电流设定范围:";
            lab_SetCur_CH1.Text = "电流设定:";
            lab_SetCur_CH2.Text = "电流设定:";
            lab_SetCur_CH3.Text = "电流设定:";
            lab_SetCur_CH4.Text = "电流设定:";
            lab_VoMin_CH1.Text = "最小灯电压:";
            lab_VoMin_CH2.Text = "最小灯电压:";
            lab_VoMin_CH3.Text = "最小灯电压:";
            lab_VoMin_CH4.Text = "最小灯电压:";
            lab_VoMax_CH1.Text = "最大灯电压:";
            lab_VoMax_CH2.Text = "最大灯电压:";
            lab_VoMax_CH3.Text = "最大灯电压:";
            lab_VoMax_CH4.Text = "最大灯电压:";

            lab_DMX_CurRange_CH1.Text = "电流设定范围:";
            lab_DMX_CurRange_CH2.Text = "电流设定范围:";
            lab_DMX_CurRange_CH3.Text = "电流设定范围:";
            lab_DMX_CurRange_CH4.Text = "电流设定范围:";
            lab_DMX_SetCur_CH1.Text = "电流设定:";
            lab_DMX_SetCur_CH2.Text = "电流设定:";
            lab_DMX_SetCur_CH3.Text = "电流设定:";
            lab_DMX_SetCur_CH4.Text = "电流设定:";
            lab_DMX_VoRange_CH1.Text = "输出电压范围:";
            lab_DMX_VoRange_CH2.Text = "输出电压范围:";
            lab_DMX_VoRange_CH3.Text = "输出电压范围:";
            lab_DMX_VoRange_CH4.Text = "输出电压范围:";
            lab_DMX_PoRange_CH1.Text = "最大输出功率:";
            lab_DMX_PoRange_CH2.Text = "最大输出功率:";
            lab_DMX_PoRange_CH3.Text = "最大输出功率:";
            lab_DMX_PoRange_CH4.Text = "最大输出功率:";
            lab_DMX_DMXadr.Text = "DMX 地址";
            lab_TYK_CurRange_CH1.Text = "电流设定范围:";
            lab_TYK_CurRange_CH2.Text = "电流设定范围:";
            lab_TYK_CurRange_CH3.Text = "电流设定范围:";
            lab_TYK_CurRange_CH4.Text = "电流设定范围:";
            lab_TYK_SetCur_CH1.Text = "电流设定:";
            lab_TYK_SetCur_CH2.Text = "电流设定:";
            lab_TYK_SetCur_CH3.Text = "电流设定:";
            lab_TYK_SetCur_CH4.Text = "电流设定:";
            lab_TYK_VoRange_CH1.Text = "输出电压范围:";
            lab_TYK_VoRange_CH2.Text = "输出电压范围:";
            lab_TYK_VoRange_CH3.Text = "输出电压范围:";
            lab_TYK_VoRange_CH4.Text = "输出电压范围:";
            lab_TYK_PoRange_CH1.Text = "最大输出功率:";
            lab_TYK_PoRange_CH2.Text = "最大输出功率:";
            lab_TYK_PoRange_CH3.Text = "最大输出功率:";
            lab_TYK_PoRange_CH4.Text = "最大输出功率:";
            lab_TYK_DMXadr.Text = "DMX 地址";
            lab_TYK_MinDimLev.Text = "最小调光深度";
            lab_TYK_DimCurve.Text = "调光曲线";
            TYK_DimCurve_Lin.Text = "线性";
            TYK_DimCurve_Log.Text = "对数";
            lab_TYK_SyncMode.Text = "同步输出";
        }

        /// <summary>
        /// Builds the CH1 to CH4 total-power note from pwr in watts. For example, pwr 600 makes the
        /// sentence read "does not exceed 600W when power transfer is disabled." The note stays in
        /// English whichever language is active.
        /// </summary>
        public void SetNotes(ushort pwr)
        {
            lab_Notes_2.Text = "Please make sure the total power of CH1+CH2+CH3+CH4 does not exceed " + pwr.ToString() + "W when power transfer is disabled.";
        }

        /// <summary>
        /// Shows a warning and a tip side by side: both labels are made visible, and then lab_Tips
        /// is placed directly after lab_Warn on the same row. Empty strings still make both labels
        /// visible.
        /// </summary>
        public void SetTips(string str, string warn)
        {
            lab_Tips.Text = str;
            lab_Tips.Visible = true;

            lab_Warn.Text = warn;
            lab_Warn.Visible = true;

            // lab_Warn.Width is read after the new warning text is set, so any size change caused
            // by that text is included. For example, lab_Warn at (20, 300) with width 60 puts
            // lab_Tips at (80, 300), whatever its previous position.
            System.Drawing.Point p = lab_Warn.Location;
            p.X = p.X + lab_Warn.Width;
            lab_Tips.Location = p;
        }

        /// <summary>
        /// Shows the firmware version string. The empty catch swallows any exception, so the caller
        /// always carries on. Text is set before Visible, so a failed text assignment leaves the
        /// label's visibility unchanged.
        /// </summary>
        public void SetFwRevision(string fw_ver)
        {
            try
            {
                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// Sets Enabled on the editable inputs of all three tabs to en: true unlocks them and false
        /// locks them. The voltage limit boxes, dim-off boxes, channel count buttons and header
        /// toggles are not changed here.
        /// </summary>
        public void FreezeEdit(bool en)
        {
            // Every TYK input is covered: current, fail level, address, minimum dim level, curve,
            // fail time, sync and fail mode.
            this.TYK_Iout_set_sub_1.Enabled = en;
            this.TYK_Iout_set_sub_2.Enabled = en;
            this.TYK_Iout_set_sub_3.Enabled = en;
            this.TYK_Iout_set_sub_4.Enabled = en;
            this.TYK_Fail_Lev_sub_1.Enabled = en;
            this.TYK_Fail_Lev_sub_2.Enabled = en;
            this.TYK_Fail_Lev_sub_3.Enabled = en;
            this.TYK_Fail_Lev_sub_4.Enabled = en;
            this.TYK_dmx_addr.Enabled = en;
            this.TYK_dmx_MinDimLev.Enabled = en;
            this.TYK_DimCurve_Lin.Enabled = en;
            this.TYK_DimCurve_Log.Enabled = en;
            this.TYK_dmx_FailModeTime.Enabled = en;
            this.TYK_DMX_Sync.Enabled = en;
            this.TYK_DMX_FailMode.Enabled = en;

            // Sports tab: the four current boxes and the start address.
            this.dmx_Iout_set_sub_1.Enabled = en;
            this.dmx_Iout_set_sub_2.Enabled = en;
            this.dmx_Iout_set_sub_3.Enabled = en;
            this.dmx_Iout_set_sub_4.Enabled = en;
            this.dmx_addr.Enabled = en;

            // Agriculture tab: only the current boxes.
            this.Iout_set.Enabled = en;
            this.Iout_set_sub_1.Enabled = en;
            this.Iout_set_sub_2.Enabled = en;
            this.Iout_set_sub_3.Enabled = en;

        }

        /// <summary>
        /// Shows the driver model name and swallows any exception in the same way as SetFwRevision;
        /// GetDrvModel reads this text back.
        /// </summary>
        public void SetDrvModel(string drv_model)
        {
            try
            {
                drv_name.Text = drv_model;
                drv_name.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// Returns the label text, which is the last model passed to SetDrvModel, or the label's
        /// initial text if SetDrvModel was never called.
        /// </summary>
        public string GetDrvModel()
        {
            return drv_name.Text;
        }
        /// <summary>
        /// Reads the DMX start address for a tab mode. A mode of 1 reads the sports box, and every
        /// other value, including 0, reads the TYK box.
        /// </summary>
        public UInt16 GetDMXaddr(byte mode)
        {
            if (mode == 1)
            {
                // Convert.ToUInt16 on the decimal Value rounds to the nearest integer, with halves
                // going to even, and throws OverflowException outside 0 to 65535. A whole number
                // in the box converts exactly.
                return Convert.ToUInt16(dmx_addr.Value);
            }
            else
            {
                // Same conversion, applied to the TYK address box.
                return Convert.ToUInt16(TYK_dmx_addr.Value);
            }
        }



        /// <summary>
        /// Lookup table of 256 entries, so any index from 0 to 255 is in range. The values never
        /// decrease, start at 0, end with two entries of 16000 and all fit in a ushort.
        /// </summary>
        ushort[] DMX_LogTable ={ 0, 16, 16, 17, 17, 18, 18, 19, 19, 20,
                                 20, 21, 22, 22, 23, 23, 24, 25, 25, 26,
                                 27, 28, 28, 29, 30, 31, 32, 33, 33, 34,
                                 35, 36, 37, 38, 39, 40, 42, 43, 44, 45,
                                 46, 48, 49, 50, 52, 53, 55, 56, 58, 59,
                                 61, 63, 64, 66, 68, 70, 72, 74, 76, 78,
                                 80, 82, 85, 87, 89, 92, 94, 97, 100, 102,
                                 105, 108, 111, 114, 117, 121, 124, 127, 131, 135,
                                 138, 142, 146, 150, 154, 159, 163, 167, 172, 177,
                                 182, 187, 192, 197, 203, 208, 214, 220, 226, 232,
                                 239, 245, 252, 259, 266, 274, 281, 289, 297, 305,
                                 314, 322, 331, 341, 350, 360, 370, 380, 390, 401,
                                 412, 424, 435, 447, 460, 473, 486, 499, 513, 527,
                                 542, 557, 572, 588, 604, 621, 638, 656, 674, 693,
                                 712, 731, 752, 773, 794, 816, 838, 862, 886, 910,
                                 935, 961, 988, 1015, 1043, 1072, 1102, 1132, 1164, 1196,
                                 1229, 1263, 1298, 1334, 1371, 1409, 1448, 1488, 1529, 1571,
                                 1615, 1659, 1705, 1752, 1801, 1851, 1902, 1955, 2009, 2064,
                                 2122, 2180, 2241, 2303, 2366, 2432, 2499, 2568, 2639, 2712,
                                 2788, 2865, 2944, 3026, 3109, 3195, 3284, 3375, 3468, 3564,
                                 3663, 3764, 3868, 3975, 4085, 4198, 4315, 4434, 4557, 4683,
                                 4813, 4946, 5083, 5223, 5368, 5517, 5669, 5826, 5987, 6153,
                                 6324, 6499, 6678, 6863, 7053, 7248, 7449, 7655, 7867, 8085,
                                 8309, 8539, 8775, 9018, 9268, 9524, 9788, 10059, 10337, 10623,
                                 10917, 11219, 11530, 11849, 12177, 12514, 12861, 13216, 13582, 13958,
                                 14345, 14742, 15150, 15569, 16000, 16000 };

    }
}
