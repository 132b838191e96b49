namespace WindowsFormsApplication_AirSet
{
    public partial class FormHome : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具所需的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHome));
            lab_Curr_Range = new System.Windows.Forms.Label();
            lab_CLO_En = new System.Windows.Forms.Label();
            lab_Fw_Rev = new System.Windows.Forms.Label();
            chart_Main = new System.Windows.Forms.DataVisualization.Charting.Chart();
            rBt_Dim_TMR = new System.Windows.Forms.RadioButton();
            lab_Dim_Mode = new System.Windows.Forms.Label();
            rBt_Dim_1V9 = new System.Windows.Forms.RadioButton();
            rBt_Dim_PWM = new System.Windows.Forms.RadioButton();
            label_Vdc = new System.Windows.Forms.Label();
            label_Vout_max = new System.Windows.Forms.Label();
            label_Watt = new System.Windows.Forms.Label();
            label_Pout_max = new System.Windows.Forms.Label();
            lab_Op_Pwr = new System.Windows.Forms.Label();
            lab_Op_Volt = new System.Windows.Forms.Label();
            lab_Model_Name = new System.Windows.Forms.Label();
            drv_name = new System.Windows.Forms.Label();
            lab_OTP_En = new System.Windows.Forms.Label();
            lab_Frm_Home_IOUT_mA = new System.Windows.Forms.Label();
            lab_Iout_Read = new System.Windows.Forms.Label();
            lab_Op_Current = new System.Windows.Forms.Label();
            rTS_CLO = new Telerik.WinControls.UI.RadToggleSwitch();
            fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            rTS_OTP = new Telerik.WinControls.UI.RadToggleSwitch();
            lab_Dim_Off = new System.Windows.Forms.Label();
            rBt_Dim_1V10 = new System.Windows.Forms.RadioButton();
            dim_volt_Lo = new System.Windows.Forms.NumericUpDown();
            lab_DimOFF_V_Lo = new System.Windows.Forms.Label();
            lab_Fw_Revision = new System.Windows.Forms.Label();
            rTS_DIM_OFF_EN = new Telerik.WinControls.UI.RadToggleSwitch();
            Flag_OK = new System.Windows.Forms.Button();
            toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            dim_volt_Hi = new System.Windows.Forms.NumericUpDown();
            dmx_Iout_set_sub_4 = new System.Windows.Forms.NumericUpDown();
            dmx_Iout_set_sub_1 = new System.Windows.Forms.NumericUpDown();
            dmx_Iout_set_sub_3 = new System.Windows.Forms.NumericUpDown();
            dmx_Iout_set_sub_2 = new System.Windows.Forms.NumericUpDown();
            dmx_addr = new System.Windows.Forms.NumericUpDown();
            rTS_Mult_Compensate = new Telerik.WinControls.UI.RadToggleSwitch();
            Iout_set = new System.Windows.Forms.NumericUpDown();
            Iout_set_sub_1 = new System.Windows.Forms.NumericUpDown();
            Iout_set_sub_2 = new System.Windows.Forms.NumericUpDown();
            Iout_set_sub_3 = new System.Windows.Forms.NumericUpDown();
            Vout_Min_0 = new System.Windows.Forms.NumericUpDown();
            Vout_Max_3 = new System.Windows.Forms.NumericUpDown();
            Vout_Min_3 = new System.Windows.Forms.NumericUpDown();
            Vout_Max_0 = new System.Windows.Forms.NumericUpDown();
            Vout_Max_1 = new System.Windows.Forms.NumericUpDown();
            Vout_Min_1 = new System.Windows.Forms.NumericUpDown();
            Vout_Min_2 = new System.Windows.Forms.NumericUpDown();
            Vout_Max_2 = new System.Windows.Forms.NumericUpDown();
            TYK_dmx_MinDimLev = new System.Windows.Forms.NumericUpDown();
            lab_TYK_MinDimLev = new System.Windows.Forms.Label();
            TYK_Iout_set_sub_4 = new System.Windows.Forms.NumericUpDown();
            TYK_Iout_set_sub_1 = new System.Windows.Forms.NumericUpDown();
            TYK_Iout_set_sub_3 = new System.Windows.Forms.NumericUpDown();
            TYK_Iout_set_sub_2 = new System.Windows.Forms.NumericUpDown();
            TYK_dmx_addr = new System.Windows.Forms.NumericUpDown();
            TYK_DMX_Sync = new Telerik.WinControls.UI.RadToggleSwitch();
            lab_TYK_SyncMode = new System.Windows.Forms.Label();
            lab_DimOFF_V_Hi = new System.Windows.Forms.Label();
            lab_Channel_num = new System.Windows.Forms.Label();
            rBt_Chn_4 = new System.Windows.Forms.RadioButton();
            rBt_Chn_3 = new System.Windows.Forms.RadioButton();
            rBt_Chn_2 = new System.Windows.Forms.RadioButton();
            tabControl_Home = new System.Windows.Forms.TabControl();
            tabPage_TYK = new System.Windows.Forms.TabPage();
            lab_TYK_dmx_MinDimLev = new System.Windows.Forms.Label();
            TYK_panel_CH4 = new System.Windows.Forms.Panel();
            lab_TYK_VoRange_CH4 = new System.Windows.Forms.Label();
            lab_TYK_PoRange_CH4 = new System.Windows.Forms.Label();
            lab_TYK_MaxP_sub_4 = new System.Windows.Forms.Label();
            lab_W_sub_4 = new System.Windows.Forms.Label();
            lab_TYK_VoRang_sub_4 = new System.Windows.Forms.Label();
            lab_V_sub_4 = new System.Windows.Forms.Label();
            lab_mA_sub_4 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            TYK_Iout_Range_sub_4 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            lab_TYK_CurRange_CH4 = new System.Windows.Forms.Label();
            lab_TYK_SetCur_CH4 = new System.Windows.Forms.Label();
            TYK_panel_CH1 = new System.Windows.Forms.Panel();
            lab_mA_sub_1 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            lab_TYK_SetCur_CH1 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            lab_TYK_VoRange_CH1 = new System.Windows.Forms.Label();
            lab_TYK_PoRange_CH1 = new System.Windows.Forms.Label();
            lab_TYK_MaxP_sub_1 = new System.Windows.Forms.Label();
            lab_W_sub_1 = new System.Windows.Forms.Label();
            lab_TYK_VoRang_sub_1 = new System.Windows.Forms.Label();
            lab_V_sub_1 = new System.Windows.Forms.Label();
            lab_TYK_CurRange_CH1 = new System.Windows.Forms.Label();
            TYK_Iout_Range_sub_1 = new System.Windows.Forms.Label();
            TYK_panel_CH3 = new System.Windows.Forms.Panel();
            lab_TYK_VoRange_CH3 = new System.Windows.Forms.Label();
            lab_TYK_PoRange_CH3 = new System.Windows.Forms.Label();
            lab_TYK_MaxP_sub_3 = new System.Windows.Forms.Label();
            lab_W_sub_3 = new System.Windows.Forms.Label();
            lab_TYK_VoRang_sub_3 = new System.Windows.Forms.Label();
            lab_V_sub_3 = new System.Windows.Forms.Label();
            lab_mA_sub_3 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            TYK_Iout_Range_sub_3 = new System.Windows.Forms.Label();
            lab_TYK_SetCur_CH3 = new System.Windows.Forms.Label();
            lab_TYK_CurRange_CH3 = new System.Windows.Forms.Label();
            TYK_panel_CH2 = new System.Windows.Forms.Panel();
            lab_TYK_VoRange_CH2 = new System.Windows.Forms.Label();
            lab_TYK_PoRange_CH2 = new System.Windows.Forms.Label();
            lab_TYK_MaxP_sub_2 = new System.Windows.Forms.Label();
            lab_W_sub_2 = new System.Windows.Forms.Label();
            lab_TYK_VoRang_sub_2 = new System.Windows.Forms.Label();
            lab_V_sub_2 = new System.Windows.Forms.Label();
            lab_mA_sub_2 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            lab_TYK_SetCur_CH2 = new System.Windows.Forms.Label();
            TYK_Iout_Range_sub_2 = new System.Windows.Forms.Label();
            lab_TYK_CurRange_CH2 = new System.Windows.Forms.Label();
            lab_TYK_DimCurve = new System.Windows.Forms.Label();
            TYK_DimCurve_Log = new System.Windows.Forms.RadioButton();
            TYK_DimCurve_Lin = new System.Windows.Forms.RadioButton();
            lab_TYK_DMXadr = new System.Windows.Forms.Label();
            tabPage_DMX = new System.Windows.Forms.TabPage();
            dmx_panel_CH4 = new System.Windows.Forms.Panel();
            lab_DMX_VoRange_CH4 = new System.Windows.Forms.Label();
            lab_DMX_PoRange_CH4 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            dmx_Iout_Range_sub_4 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            lab_DMX_CurRange_CH4 = new System.Windows.Forms.Label();
            lab_DMX_SetCur_CH4 = new System.Windows.Forms.Label();
            dmx_panel_CH1 = new System.Windows.Forms.Panel();
            label81 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            lab_DMX_SetCur_CH1 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            lab_DMX_VoRange_CH1 = new System.Windows.Forms.Label();
            lab_DMX_PoRange_CH1 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            label98 = new System.Windows.Forms.Label();
            lab_DMX_CurRange_CH1 = new System.Windows.Forms.Label();
            dmx_Iout_Range_sub_1 = new System.Windows.Forms.Label();
            dmx_panel_CH3 = new System.Windows.Forms.Panel();
            lab_DMX_VoRange_CH3 = new System.Windows.Forms.Label();
            lab_DMX_PoRange_CH3 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            dmx_Iout_Range_sub_3 = new System.Windows.Forms.Label();
            lab_DMX_SetCur_CH3 = new System.Windows.Forms.Label();
            lab_DMX_CurRange_CH3 = new System.Windows.Forms.Label();
            dmx_panel_CH2 = new System.Windows.Forms.Panel();
            lab_DMX_VoRange_CH2 = new System.Windows.Forms.Label();
            lab_DMX_PoRange_CH2 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            lab_DMX_SetCur_CH2 = new System.Windows.Forms.Label();
            dmx_Iout_Range_sub_2 = new System.Windows.Forms.Label();
            lab_DMX_CurRange_CH2 = new System.Windows.Forms.Label();
            lab_DMX_DMXadr = new System.Windows.Forms.Label();
            tabPage_Agr = new System.Windows.Forms.TabPage();
            lab_Warn = new System.Windows.Forms.Label();
            lab_Tips = new System.Windows.Forms.Label();
            lab_Pwr_Tran = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            lab_mA_R_Ch4 = new System.Windows.Forms.Label();
            lab_mA_R_Ch3 = new System.Windows.Forms.Label();
            lab_mA_R_Ch2 = new System.Windows.Forms.Label();
            lab_CH4 = new System.Windows.Forms.Label();
            lab_mA_R_Ch1 = new System.Windows.Forms.Label();
            lab_CH3 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lab_SetCur_CH1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            Iout_Range_sub_3 = new System.Windows.Forms.Label();
            lab_mA_Ch3 = new System.Windows.Forms.Label();
            lab_SetCur_CH2 = new System.Windows.Forms.Label();
            lab_mA_Ch4 = new System.Windows.Forms.Label();
            Iout_Range_sub_2 = new System.Windows.Forms.Label();
            Iout_Range_sub_1 = new System.Windows.Forms.Label();
            lab_CurRange_CH4 = new System.Windows.Forms.Label();
            lab_SetCur_CH3 = new System.Windows.Forms.Label();
            lab_CurRange_CH3 = new System.Windows.Forms.Label();
            lab_SetCur_CH4 = new System.Windows.Forms.Label();
            lab_CurRange_CH2 = new System.Windows.Forms.Label();
            lab_CurRange_CH1 = new System.Windows.Forms.Label();
            label_Iout_Range = new System.Windows.Forms.Label();
            pal_lamp_volt = new System.Windows.Forms.Panel();
            label10 = new System.Windows.Forms.Label();
            lab_VoMin_CH1 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            lab_CH4_B = new System.Windows.Forms.Label();
            lab_CH3_B = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            lab_V_Ch3 = new System.Windows.Forms.Label();
            lab_V_Ch4 = new System.Windows.Forms.Label();
            lab_VoMin_CH2 = new System.Windows.Forms.Label();
            lab_V_Max_Ch3 = new System.Windows.Forms.Label();
            lab_VoMin_CH3 = new System.Windows.Forms.Label();
            lab_VoMin_CH4 = new System.Windows.Forms.Label();
            lab_VoMax_CH1 = new System.Windows.Forms.Label();
            lab_VoMax_CH3 = new System.Windows.Forms.Label();
            lab_VoMax_CH4 = new System.Windows.Forms.Label();
            lab_VoMax_CH2 = new System.Windows.Forms.Label();
            lab_V_Max_Ch4 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            lab_Notes_2 = new System.Windows.Forms.Label();
            TYK_DMX_FailMode = new Telerik.WinControls.UI.RadToggleSwitch();
            lab_TYK_dmx_FailModeTime = new System.Windows.Forms.Label();
            TYK_dmx_FailModeTime = new System.Windows.Forms.NumericUpDown();
            lab_TYK_FailModeTime = new System.Windows.Forms.Label();
            lab_TYK_FailMode = new System.Windows.Forms.Label();
            lab_TYK_DMX_Fail_CH1 = new System.Windows.Forms.Label();
            TYK_Fail_Lev_sub_1 = new System.Windows.Forms.NumericUpDown();
            lab_TYK_DMX_Fail_CH2 = new System.Windows.Forms.Label();
            TYK_Fail_Lev_sub_2 = new System.Windows.Forms.NumericUpDown();
            lab_TYK_DMX_Fail_CH3 = new System.Windows.Forms.Label();
            TYK_Fail_Lev_sub_3 = new System.Windows.Forms.NumericUpDown();
            lab_TYK_DMX_Fail_CH4 = new System.Windows.Forms.Label();
            TYK_Fail_Lev_sub_4 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(chart_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_OTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dim_volt_Lo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_DIM_OFF_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dim_volt_Hi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_Mult_Compensate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set_sub_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set_sub_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set_sub_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_dmx_MinDimLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_dmx_addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_DMX_Sync)).BeginInit();
            tabControl_Home.SuspendLayout();
            tabPage_TYK.SuspendLayout();
            TYK_panel_CH4.SuspendLayout();
            TYK_panel_CH1.SuspendLayout();
            TYK_panel_CH3.SuspendLayout();
            TYK_panel_CH2.SuspendLayout();
            tabPage_DMX.SuspendLayout();
            dmx_panel_CH4.SuspendLayout();
            dmx_panel_CH1.SuspendLayout();
            dmx_panel_CH3.SuspendLayout();
            dmx_panel_CH2.SuspendLayout();
            tabPage_Agr.SuspendLayout();
            panel1.SuspendLayout();
            pal_lamp_volt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TYK_DMX_FailMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_dmx_FailModeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_4)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Curr_Range
            // 
            lab_Curr_Range.AutoSize = true;
            lab_Curr_Range.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Curr_Range.Location = new System.Drawing.Point(55, 142);
            lab_Curr_Range.Name = "lab_Curr_Range";
            lab_Curr_Range.Size = new System.Drawing.Size(141, 20);
            lab_Curr_Range.TabIndex = 22;
            lab_Curr_Range.Text = "Settable Current Range:";
            // 
            // lab_CLO_En
            // 
            lab_CLO_En.AutoSize = true;
            lab_CLO_En.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CLO_En.Location = new System.Drawing.Point(55, 321);
            lab_CLO_En.Name = "lab_CLO_En";
            lab_CLO_En.Size = new System.Drawing.Size(103, 20);
            lab_CLO_En.TabIndex = 15;
            lab_CLO_En.Text = "Constant Lumen:";
            // 
            // lab_Fw_Rev
            // 
            lab_Fw_Rev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Fw_Rev.Location = new System.Drawing.Point(50, 40);
            lab_Fw_Rev.Name = "lab_Fw_Rev";
            lab_Fw_Rev.Size = new System.Drawing.Size(127, 19);
            lab_Fw_Rev.TabIndex = 76;
            lab_Fw_Rev.Text = "Firmware Version:";
            // 
            // chart_Main
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_Main.ChartAreas.Add(chartArea1);
            this.chart_Main.Enabled = false;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart_Main.Legends.Add(legend1);
            this.chart_Main.Location = new System.Drawing.Point(604, 424);
            this.chart_Main.Name = "chart_Main";
            this.chart_Main.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Segoe UI Light", 8F);
            series1.Legend = "Legend1";
            series1.LegendText = "tttt";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            this.chart_Main.Series.Add(series1);
            this.chart_Main.Series.Add(series2);
            this.chart_Main.Series.Add(series3);
            this.chart_Main.Size = new System.Drawing.Size(139, 75);
            this.chart_Main.TabIndex = 77;
            this.chart_Main.Text = "chart2";
            // 
            // rBt_Dim_TMR
            // 
            rBt_Dim_TMR.AutoSize = true;
            rBt_Dim_TMR.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Dim_TMR.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Dim_TMR.Location = new System.Drawing.Point(375, 246);
            rBt_Dim_TMR.Name = "rBt_Dim_TMR";
            rBt_Dim_TMR.Size = new System.Drawing.Size(60, 24);
            rBt_Dim_TMR.TabIndex = 16;
            rBt_Dim_TMR.Text = "Timer";
            rBt_Dim_TMR.UseVisualStyleBackColor = true;
            rBt_Dim_TMR.Visible = false;
            rBt_Dim_TMR.CheckedChanged += new System.EventHandler(this.rBt_Dim_TMR_CheckedChanged);
            // 
            // lab_Dim_Mode
            // 
            lab_Dim_Mode.AutoSize = true;
            lab_Dim_Mode.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Dim_Mode.Location = new System.Drawing.Point(55, 246);
            lab_Dim_Mode.Name = "lab_Dim_Mode";
            lab_Dim_Mode.Size = new System.Drawing.Size(98, 20);
            lab_Dim_Mode.TabIndex = 15;
            lab_Dim_Mode.Text = "Dimming Mode:";
            // 
            // rBt_Dim_1V9
            // 
            rBt_Dim_1V9.AutoSize = true;
            rBt_Dim_1V9.Checked = true;
            rBt_Dim_1V9.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Dim_1V9.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Dim_1V9.Location = new System.Drawing.Point(187, 246);
            rBt_Dim_1V9.Name = "rBt_Dim_1V9";
            rBt_Dim_1V9.Size = new System.Drawing.Size(54, 24);
            rBt_Dim_1V9.TabIndex = 1;
            rBt_Dim_1V9.TabStop = true;
            rBt_Dim_1V9.Text = "0-9V";
            rBt_Dim_1V9.UseVisualStyleBackColor = true;
            rBt_Dim_1V9.Visible = false;
            // 
            // rBt_Dim_PWM
            // 
            rBt_Dim_PWM.AutoSize = true;
            rBt_Dim_PWM.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Dim_PWM.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Dim_PWM.Location = new System.Drawing.Point(310, 246);
            rBt_Dim_PWM.Name = "rBt_Dim_PWM";
            rBt_Dim_PWM.Size = new System.Drawing.Size(59, 24);
            rBt_Dim_PWM.TabIndex = 2;
            rBt_Dim_PWM.Text = "PWM";
            rBt_Dim_PWM.UseVisualStyleBackColor = true;
            rBt_Dim_PWM.Visible = false;
            // 
            // label_Vdc
            // 
            label_Vdc.AutoSize = true;
            label_Vdc.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Vdc.Location = new System.Drawing.Point(250, 167);
            label_Vdc.Name = "label_Vdc";
            label_Vdc.Size = new System.Drawing.Size(33, 20);
            label_Vdc.TabIndex = 72;
            label_Vdc.Text = "Vdc";
            // 
            // label_Vout_max
            // 
            label_Vout_max.AutoSize = true;
            label_Vout_max.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Vout_max.Location = new System.Drawing.Point(205, 167);
            label_Vout_max.Name = "label_Vout_max";
            label_Vout_max.Size = new System.Drawing.Size(41, 20);
            label_Vout_max.TabIndex = 68;
            label_Vout_max.Text = "15-25";
            // 
            // label_Watt
            // 
            label_Watt.AutoSize = true;
            label_Watt.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Watt.Location = new System.Drawing.Point(250, 192);
            label_Watt.Name = "label_Watt";
            label_Watt.Size = new System.Drawing.Size(34, 20);
            label_Watt.TabIndex = 73;
            label_Watt.Text = "Watt";
            // 
            // label_Pout_max
            // 
            label_Pout_max.AutoSize = true;
            label_Pout_max.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Pout_max.Location = new System.Drawing.Point(205, 192);
            label_Pout_max.Name = "label_Pout_max";
            label_Pout_max.Size = new System.Drawing.Size(41, 20);
            label_Pout_max.TabIndex = 71;
            label_Pout_max.Text = "45-75";
            // 
            // lab_Op_Pwr
            // 
            lab_Op_Pwr.AutoSize = true;
            lab_Op_Pwr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Op_Pwr.Location = new System.Drawing.Point(55, 192);
            lab_Op_Pwr.Name = "lab_Op_Pwr";
            lab_Op_Pwr.Size = new System.Drawing.Size(127, 20);
            lab_Op_Pwr.TabIndex = 70;
            lab_Op_Pwr.Text = "Output Power Range:";
            // 
            // lab_Op_Volt
            // 
            lab_Op_Volt.AutoSize = true;
            lab_Op_Volt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Op_Volt.Location = new System.Drawing.Point(55, 167);
            lab_Op_Volt.Name = "lab_Op_Volt";
            lab_Op_Volt.Size = new System.Drawing.Size(133, 20);
            lab_Op_Volt.TabIndex = 67;
            lab_Op_Volt.Text = "Output Voltage Range:";
            // 
            // lab_Model_Name
            // 
            lab_Model_Name.AutoSize = true;
            lab_Model_Name.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Model_Name.Location = new System.Drawing.Point(50, 15);
            lab_Model_Name.Name = "lab_Model_Name";
            lab_Model_Name.Size = new System.Drawing.Size(119, 20);
            lab_Model_Name.TabIndex = 66;
            lab_Model_Name.Text = "Driver Model Name:";
            // 
            // drv_name
            // 
            drv_name.AutoSize = true;
            drv_name.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            drv_name.Location = new System.Drawing.Point(200, 15);
            drv_name.Name = "drv_name";
            drv_name.Size = new System.Drawing.Size(34, 20);
            drv_name.TabIndex = 64;
            drv_name.Text = "TYK";
            drv_name.Visible = false;
            // 
            // lab_OTP_En
            // 
            lab_OTP_En.AutoSize = true;
            lab_OTP_En.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_OTP_En.Location = new System.Drawing.Point(55, 296);
            lab_OTP_En.Name = "lab_OTP_En";
            lab_OTP_En.Size = new System.Drawing.Size(119, 20);
            lab_OTP_En.TabIndex = 15;
            lab_OTP_En.Text = "Thermal Protection:";
            toolTip1.SetToolTip(lab_OTP_En, "External Thermal Protection");
            // 
            // lab_Frm_Home_IOUT_mA
            // 
            lab_Frm_Home_IOUT_mA.AutoSize = true;
            lab_Frm_Home_IOUT_mA.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Frm_Home_IOUT_mA.Location = new System.Drawing.Point(247, 117);
            lab_Frm_Home_IOUT_mA.Name = "lab_Frm_Home_IOUT_mA";
            lab_Frm_Home_IOUT_mA.Size = new System.Drawing.Size(29, 20);
            lab_Frm_Home_IOUT_mA.TabIndex = 89;
            lab_Frm_Home_IOUT_mA.Text = "mA";
            // 
            // lab_Iout_Read
            // 
            lab_Iout_Read.AutoSize = true;
            lab_Iout_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Iout_Read.Location = new System.Drawing.Point(205, 117);
            lab_Iout_Read.Name = "lab_Iout_Read";
            lab_Iout_Read.Size = new System.Drawing.Size(37, 20);
            lab_Iout_Read.TabIndex = 88;
            lab_Iout_Read.Text = "1050";
            // 
            // lab_Op_Current
            // 
            lab_Op_Current.AutoSize = true;
            lab_Op_Current.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Op_Current.Location = new System.Drawing.Point(55, 117);
            lab_Op_Current.Name = "lab_Op_Current";
            lab_Op_Current.Size = new System.Drawing.Size(114, 20);
            lab_Op_Current.TabIndex = 87;
            lab_Op_Current.Text = "Output Current Set:";
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO.Location = new System.Drawing.Point(315, 325);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new System.Drawing.Size(38, 18);
            this.rTS_CLO.TabIndex = 91;
            this.rTS_CLO.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_CLO, "Enable / Disable CLO Function");
            this.rTS_CLO.Value = false;
            this.rTS_CLO.ValueChanged += new System.EventHandler(this.rBt_CLO_ENA_CheckedChanged);
            // 
            // rTS_OTP
            // 
            this.rTS_OTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_OTP.Location = new System.Drawing.Point(315, 300);
            this.rTS_OTP.Name = "rTS_OTP";
            this.rTS_OTP.Size = new System.Drawing.Size(38, 18);
            this.rTS_OTP.TabIndex = 92;
            this.rTS_OTP.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_OTP, "Enable / Disable External Thermal Protection Function");
            this.rTS_OTP.Value = false;
            this.rTS_OTP.ValueChanged += new System.EventHandler(this.rBt_OTP_ENA_CheckedChanged);
            // 
            // lab_Dim_Off
            // 
            lab_Dim_Off.AutoSize = true;
            lab_Dim_Off.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Dim_Off.Location = new System.Drawing.Point(55, 271);
            lab_Dim_Off.Name = "lab_Dim_Off";
            lab_Dim_Off.Size = new System.Drawing.Size(108, 20);
            lab_Dim_Off.TabIndex = 94;
            lab_Dim_Off.Text = "Dim OFF Voltage:";
            // 
            // rBt_Dim_1V10
            // 
            rBt_Dim_1V10.AutoSize = true;
            rBt_Dim_1V10.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Dim_1V10.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Dim_1V10.Location = new System.Drawing.Point(245, 246);
            rBt_Dim_1V10.Name = "rBt_Dim_1V10";
            rBt_Dim_1V10.Size = new System.Drawing.Size(61, 24);
            rBt_Dim_1V10.TabIndex = 96;
            rBt_Dim_1V10.Text = "0-10V";
            rBt_Dim_1V10.UseVisualStyleBackColor = true;
            rBt_Dim_1V10.Visible = false;
            // 
            // dim_volt_Lo
            // 
            this.dim_volt_Lo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dim_volt_Lo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dim_volt_Lo.DecimalPlaces = 1;
            this.dim_volt_Lo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt_Lo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dim_volt_Lo.Location = new System.Drawing.Point(186, 271);
            this.dim_volt_Lo.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.dim_volt_Lo.Name = "dim_volt_Lo";
            this.dim_volt_Lo.Size = new System.Drawing.Size(40, 22);
            this.dim_volt_Lo.TabIndex = 97;
            this.dim_volt_Lo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dim_volt_Lo, "Edit Dim-OFF Voltage");
            this.dim_volt_Lo.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dim_volt_Lo.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // lab_DimOFF_V_Lo
            // 
            lab_DimOFF_V_Lo.AutoSize = true;
            lab_DimOFF_V_Lo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DimOFF_V_Lo.Location = new System.Drawing.Point(226, 272);
            lab_DimOFF_V_Lo.Name = "lab_DimOFF_V_Lo";
            lab_DimOFF_V_Lo.Size = new System.Drawing.Size(18, 20);
            lab_DimOFF_V_Lo.TabIndex = 98;
            lab_DimOFF_V_Lo.Text = "V";
            // 
            // lab_Fw_Revision
            // 
            lab_Fw_Revision.AutoSize = true;
            lab_Fw_Revision.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Fw_Revision.Location = new System.Drawing.Point(200, 40);
            lab_Fw_Revision.Name = "lab_Fw_Revision";
            lab_Fw_Revision.Size = new System.Drawing.Size(27, 20);
            lab_Fw_Revision.TabIndex = 99;
            lab_Fw_Revision.Text = "1.0";
            lab_Fw_Revision.Visible = false;
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_DIM_OFF_EN.Location = new System.Drawing.Point(315, 275);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new System.Drawing.Size(38, 18);
            this.rTS_DIM_OFF_EN.TabIndex = 93;
            this.rTS_DIM_OFF_EN.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_DIM_OFF_EN, "Enable / Disable Dim-OFF Function");
            this.rTS_DIM_OFF_EN.ValueChanged += new System.EventHandler(this.rBt_DimOFF_ENA_CheckedChanged);
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = System.Drawing.Color.White;
            this.Flag_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Flag_OK.BackgroundImage")));
            this.Flag_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Flag_OK.Location = new System.Drawing.Point(730, 11);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(71, 64);
            this.Flag_OK.TabIndex = 69;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            this.toolTip1.IsBalloon = true;
            // 
            // dim_volt_Hi
            // 
            this.dim_volt_Hi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dim_volt_Hi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dim_volt_Hi.DecimalPlaces = 1;
            this.dim_volt_Hi.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt_Hi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dim_volt_Hi.Location = new System.Drawing.Point(247, 271);
            this.dim_volt_Hi.Maximum = new decimal(new int[] {
            42,
            0,
            0,
            65536});
            this.dim_volt_Hi.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.dim_volt_Hi.Name = "dim_volt_Hi";
            this.dim_volt_Hi.Size = new System.Drawing.Size(40, 22);
            this.dim_volt_Hi.TabIndex = 100;
            this.dim_volt_Hi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dim_volt_Hi, "Edit Dim-ON Voltage");
            this.dim_volt_Hi.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dim_volt_Hi.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            // 
            // dmx_Iout_set_sub_4
            // 
            this.dmx_Iout_set_sub_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dmx_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dmx_Iout_set_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmx_Iout_set_sub_4.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_4.Location = new System.Drawing.Point(505, 10);
            this.dmx_Iout_set_sub_4.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_4.Name = "dmx_Iout_set_sub_4";
            this.dmx_Iout_set_sub_4.Size = new System.Drawing.Size(60, 23);
            this.dmx_Iout_set_sub_4.TabIndex = 172;
            this.dmx_Iout_set_sub_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dmx_Iout_set_sub_4, "Edit Output Current Value");
            this.dmx_Iout_set_sub_4.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dmx_Iout_set_sub_4.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // dmx_Iout_set_sub_1
            // 
            this.dmx_Iout_set_sub_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dmx_Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dmx_Iout_set_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmx_Iout_set_sub_1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_1.Location = new System.Drawing.Point(505, 10);
            this.dmx_Iout_set_sub_1.Maximum = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_1.Name = "dmx_Iout_set_sub_1";
            this.dmx_Iout_set_sub_1.Size = new System.Drawing.Size(60, 23);
            this.dmx_Iout_set_sub_1.TabIndex = 68;
            this.dmx_Iout_set_sub_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dmx_Iout_set_sub_1, "Edit Output Current Value");
            this.dmx_Iout_set_sub_1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dmx_Iout_set_sub_1.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // dmx_Iout_set_sub_3
            // 
            this.dmx_Iout_set_sub_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dmx_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dmx_Iout_set_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmx_Iout_set_sub_3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_3.Location = new System.Drawing.Point(505, 10);
            this.dmx_Iout_set_sub_3.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_3.Name = "dmx_Iout_set_sub_3";
            this.dmx_Iout_set_sub_3.Size = new System.Drawing.Size(60, 23);
            this.dmx_Iout_set_sub_3.TabIndex = 166;
            this.dmx_Iout_set_sub_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dmx_Iout_set_sub_3, "Edit Output Current Value");
            this.dmx_Iout_set_sub_3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dmx_Iout_set_sub_3.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // dmx_Iout_set_sub_2
            // 
            this.dmx_Iout_set_sub_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dmx_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dmx_Iout_set_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmx_Iout_set_sub_2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_2.Location = new System.Drawing.Point(505, 10);
            this.dmx_Iout_set_sub_2.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmx_Iout_set_sub_2.Name = "dmx_Iout_set_sub_2";
            this.dmx_Iout_set_sub_2.Size = new System.Drawing.Size(60, 23);
            this.dmx_Iout_set_sub_2.TabIndex = 161;
            this.dmx_Iout_set_sub_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dmx_Iout_set_sub_2, "Edit Output Current Value");
            this.dmx_Iout_set_sub_2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dmx_Iout_set_sub_2.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // dmx_addr
            // 
            this.dmx_addr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dmx_addr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dmx_addr.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmx_addr.Location = new System.Drawing.Point(245, 332);
            this.dmx_addr.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.dmx_addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmx_addr.Name = "dmx_addr";
            this.dmx_addr.Size = new System.Drawing.Size(50, 23);
            this.dmx_addr.TabIndex = 157;
            this.dmx_addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dmx_addr, "Edit DMX address 1~512");
            this.dmx_addr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dmx_addr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rTS_Mult_Compensate
            // 
            this.rTS_Mult_Compensate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_Mult_Compensate.Location = new System.Drawing.Point(150, 10);
            this.rTS_Mult_Compensate.Name = "rTS_Mult_Compensate";
            this.rTS_Mult_Compensate.Size = new System.Drawing.Size(50, 18);
            this.rTS_Mult_Compensate.TabIndex = 150;
            this.rTS_Mult_Compensate.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_Mult_Compensate, "Enable / Disable CLO Function");
            // 
            // Iout_set
            // 
            this.Iout_set.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Iout_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Iout_set.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Iout_set.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Iout_set.Location = new System.Drawing.Point(495, 10);
            this.Iout_set.Maximum = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.Iout_set.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Iout_set.Name = "Iout_set";
            this.Iout_set.Size = new System.Drawing.Size(60, 23);
            this.Iout_set.TabIndex = 68;
            this.Iout_set.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Iout_set, "Edit Output Current Value");
            this.Iout_set.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Iout_set.Value = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.Iout_set.ValueChanged += new System.EventHandler(this.Iout_set_ValueChanged);
            // 
            // Iout_set_sub_1
            // 
            this.Iout_set_sub_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Iout_set_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Iout_set_sub_1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Iout_set_sub_1.Location = new System.Drawing.Point(495, 40);
            this.Iout_set_sub_1.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.Iout_set_sub_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Iout_set_sub_1.Name = "Iout_set_sub_1";
            this.Iout_set_sub_1.Size = new System.Drawing.Size(60, 23);
            this.Iout_set_sub_1.TabIndex = 104;
            this.Iout_set_sub_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Iout_set_sub_1, "Edit Output Current Value");
            this.Iout_set_sub_1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Iout_set_sub_1.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // Iout_set_sub_2
            // 
            this.Iout_set_sub_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Iout_set_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Iout_set_sub_2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Iout_set_sub_2.Location = new System.Drawing.Point(495, 70);
            this.Iout_set_sub_2.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.Iout_set_sub_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Iout_set_sub_2.Name = "Iout_set_sub_2";
            this.Iout_set_sub_2.Size = new System.Drawing.Size(60, 23);
            this.Iout_set_sub_2.TabIndex = 106;
            this.Iout_set_sub_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Iout_set_sub_2, "Edit Output Current Value");
            this.Iout_set_sub_2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Iout_set_sub_2.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // Iout_set_sub_3
            // 
            this.Iout_set_sub_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Iout_set_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Iout_set_sub_3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Iout_set_sub_3.Location = new System.Drawing.Point(495, 100);
            this.Iout_set_sub_3.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.Iout_set_sub_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Iout_set_sub_3.Name = "Iout_set_sub_3";
            this.Iout_set_sub_3.Size = new System.Drawing.Size(60, 23);
            this.Iout_set_sub_3.TabIndex = 108;
            this.Iout_set_sub_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Iout_set_sub_3, "Edit Output Current Value");
            this.Iout_set_sub_3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Iout_set_sub_3.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // Vout_Min_0
            // 
            this.Vout_Min_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Min_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Min_0.DecimalPlaces = 1;
            this.Vout_Min_0.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Min_0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Min_0.Location = new System.Drawing.Point(209, 10);
            this.Vout_Min_0.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Min_0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Min_0.Name = "Vout_Min_0";
            this.Vout_Min_0.Size = new System.Drawing.Size(60, 23);
            this.Vout_Min_0.TabIndex = 159;
            this.Vout_Min_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Min_0, "Edit min. LED Voltage");
            this.Vout_Min_0.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Min_0.Value = new decimal(new int[] {
            52,
            0,
            0,
            0});
            // 
            // Vout_Max_3
            // 
            this.Vout_Max_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Max_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Max_3.DecimalPlaces = 1;
            this.Vout_Max_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Max_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Max_3.Location = new System.Drawing.Point(495, 100);
            this.Vout_Max_3.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Max_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Max_3.Name = "Vout_Max_3";
            this.Vout_Max_3.Size = new System.Drawing.Size(60, 23);
            this.Vout_Max_3.TabIndex = 120;
            this.Vout_Max_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Max_3, "Edit max. LED Voltage");
            this.Vout_Max_3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Max_3.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            // 
            // Vout_Min_3
            // 
            this.Vout_Min_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Min_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Min_3.DecimalPlaces = 1;
            this.Vout_Min_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Min_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Min_3.Location = new System.Drawing.Point(209, 100);
            this.Vout_Min_3.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Min_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Min_3.Name = "Vout_Min_3";
            this.Vout_Min_3.Size = new System.Drawing.Size(60, 23);
            this.Vout_Min_3.TabIndex = 120;
            this.Vout_Min_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Min_3, "Edit min. LED Voltage");
            this.Vout_Min_3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Min_3.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // Vout_Max_0
            // 
            this.Vout_Max_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Max_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Max_0.DecimalPlaces = 1;
            this.Vout_Max_0.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Max_0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Max_0.Location = new System.Drawing.Point(495, 10);
            this.Vout_Max_0.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Max_0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Max_0.Name = "Vout_Max_0";
            this.Vout_Max_0.Size = new System.Drawing.Size(60, 23);
            this.Vout_Max_0.TabIndex = 114;
            this.Vout_Max_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Max_0, "Edit max. LED Voltage");
            this.Vout_Max_0.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Max_0.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // Vout_Max_1
            // 
            this.Vout_Max_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Max_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Max_1.DecimalPlaces = 1;
            this.Vout_Max_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Max_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Max_1.Location = new System.Drawing.Point(495, 40);
            this.Vout_Max_1.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Max_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Max_1.Name = "Vout_Max_1";
            this.Vout_Max_1.Size = new System.Drawing.Size(60, 23);
            this.Vout_Max_1.TabIndex = 116;
            this.Vout_Max_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Max_1, "Edit max. LED Voltage");
            this.Vout_Max_1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Max_1.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            // 
            // Vout_Min_1
            // 
            this.Vout_Min_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Min_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Min_1.DecimalPlaces = 1;
            this.Vout_Min_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Min_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Min_1.Location = new System.Drawing.Point(209, 40);
            this.Vout_Min_1.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Min_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Min_1.Name = "Vout_Min_1";
            this.Vout_Min_1.Size = new System.Drawing.Size(60, 23);
            this.Vout_Min_1.TabIndex = 116;
            this.Vout_Min_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Min_1, "Edit min. LED Voltage");
            this.Vout_Min_1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Min_1.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // Vout_Min_2
            // 
            this.Vout_Min_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Min_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Min_2.DecimalPlaces = 1;
            this.Vout_Min_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Min_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Min_2.Location = new System.Drawing.Point(209, 70);
            this.Vout_Min_2.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Min_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Min_2.Name = "Vout_Min_2";
            this.Vout_Min_2.Size = new System.Drawing.Size(60, 23);
            this.Vout_Min_2.TabIndex = 118;
            this.Vout_Min_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Min_2, "Edit min. LED Voltage");
            this.Vout_Min_2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Min_2.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // Vout_Max_2
            // 
            this.Vout_Max_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vout_Max_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Vout_Max_2.DecimalPlaces = 1;
            this.Vout_Max_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_Max_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vout_Max_2.Location = new System.Drawing.Point(495, 70);
            this.Vout_Max_2.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.Vout_Max_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Vout_Max_2.Name = "Vout_Max_2";
            this.Vout_Max_2.Size = new System.Drawing.Size(60, 23);
            this.Vout_Max_2.TabIndex = 118;
            this.Vout_Max_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Vout_Max_2, "Edit max. LED Voltage");
            this.Vout_Max_2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Vout_Max_2.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            // 
            // TYK_dmx_MinDimLev
            // 
            this.TYK_dmx_MinDimLev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_dmx_MinDimLev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_dmx_MinDimLev.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_dmx_MinDimLev.Location = new System.Drawing.Point(245, 360);
            this.TYK_dmx_MinDimLev.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.TYK_dmx_MinDimLev.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_dmx_MinDimLev.Name = "TYK_dmx_MinDimLev";
            this.TYK_dmx_MinDimLev.Size = new System.Drawing.Size(50, 23);
            this.TYK_dmx_MinDimLev.TabIndex = 177;
            this.TYK_dmx_MinDimLev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_dmx_MinDimLev, "Edit Min DMX value 1~254");
            this.TYK_dmx_MinDimLev.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_dmx_MinDimLev.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_dmx_MinDimLev.ValueChanged += new System.EventHandler(this.TYK_dmx_MinDimLev_ValueChanged);
            // 
            // lab_TYK_MinDimLev
            // 
            lab_TYK_MinDimLev.AutoSize = true;
            lab_TYK_MinDimLev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_MinDimLev.Location = new System.Drawing.Point(85, 360);
            lab_TYK_MinDimLev.Name = "lab_TYK_MinDimLev";
            lab_TYK_MinDimLev.Size = new System.Drawing.Size(119, 20);
            lab_TYK_MinDimLev.TabIndex = 189;
            lab_TYK_MinDimLev.Text = "DMX Min Dim Level";
            toolTip1.SetToolTip(lab_TYK_MinDimLev, "External Thermal Protection");
            // 
            // TYK_Iout_set_sub_4
            // 
            this.TYK_Iout_set_sub_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Iout_set_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Iout_set_sub_4.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Location = new System.Drawing.Point(460, 10);
            this.TYK_Iout_set_sub_4.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Name = "TYK_Iout_set_sub_4";
            this.TYK_Iout_set_sub_4.Size = new System.Drawing.Size(60, 23);
            this.TYK_Iout_set_sub_4.TabIndex = 172;
            this.TYK_Iout_set_sub_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Iout_set_sub_4, "Edit Output Current Value");
            this.TYK_Iout_set_sub_4.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Iout_set_sub_4.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_4_ValueChanged);
            // 
            // TYK_Iout_set_sub_1
            // 
            this.TYK_Iout_set_sub_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Iout_set_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Iout_set_sub_1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Location = new System.Drawing.Point(460, 10);
            this.TYK_Iout_set_sub_1.Maximum = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Name = "TYK_Iout_set_sub_1";
            this.TYK_Iout_set_sub_1.Size = new System.Drawing.Size(60, 23);
            this.TYK_Iout_set_sub_1.TabIndex = 68;
            this.TYK_Iout_set_sub_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Iout_set_sub_1, "Edit Output Current Value");
            this.TYK_Iout_set_sub_1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Iout_set_sub_1.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_1_ValueChanged);
            // 
            // TYK_Iout_set_sub_3
            // 
            this.TYK_Iout_set_sub_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Iout_set_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Iout_set_sub_3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Location = new System.Drawing.Point(460, 10);
            this.TYK_Iout_set_sub_3.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Name = "TYK_Iout_set_sub_3";
            this.TYK_Iout_set_sub_3.Size = new System.Drawing.Size(60, 23);
            this.TYK_Iout_set_sub_3.TabIndex = 166;
            this.TYK_Iout_set_sub_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Iout_set_sub_3, "Edit Output Current Value");
            this.TYK_Iout_set_sub_3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Iout_set_sub_3.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_3_ValueChanged);
            // 
            // TYK_Iout_set_sub_2
            // 
            this.TYK_Iout_set_sub_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Iout_set_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Iout_set_sub_2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Location = new System.Drawing.Point(460, 10);
            this.TYK_Iout_set_sub_2.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Name = "TYK_Iout_set_sub_2";
            this.TYK_Iout_set_sub_2.Size = new System.Drawing.Size(60, 23);
            this.TYK_Iout_set_sub_2.TabIndex = 161;
            this.TYK_Iout_set_sub_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Iout_set_sub_2, "Edit Output Current Value");
            this.TYK_Iout_set_sub_2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Iout_set_sub_2.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_2_ValueChanged);
            // 
            // TYK_dmx_addr
            // 
            this.TYK_dmx_addr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_dmx_addr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_dmx_addr.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_dmx_addr.Location = new System.Drawing.Point(245, 332);
            this.TYK_dmx_addr.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.TYK_dmx_addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_dmx_addr.Name = "TYK_dmx_addr";
            this.TYK_dmx_addr.Size = new System.Drawing.Size(50, 23);
            this.TYK_dmx_addr.TabIndex = 181;
            this.TYK_dmx_addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_dmx_addr, "Edit DMX address 1~512");
            this.TYK_dmx_addr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_dmx_addr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TYK_DMX_Sync
            // 
            this.TYK_DMX_Sync.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_DMX_Sync.Location = new System.Drawing.Point(510, 364);
            this.TYK_DMX_Sync.Name = "TYK_DMX_Sync";
            this.TYK_DMX_Sync.Size = new System.Drawing.Size(62, 18);
            this.TYK_DMX_Sync.TabIndex = 179;
            this.TYK_DMX_Sync.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.TYK_DMX_Sync, "Enable / Disable Channel Sync Mode");
            this.TYK_DMX_Sync.Value = false;
            // 
            // lab_TYK_SyncMode
            // 
            lab_TYK_SyncMode.AutoSize = true;
            lab_TYK_SyncMode.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_SyncMode.Location = new System.Drawing.Point(397, 361);
            lab_TYK_SyncMode.Name = "lab_TYK_SyncMode";
            lab_TYK_SyncMode.Size = new System.Drawing.Size(102, 20);
            lab_TYK_SyncMode.TabIndex = 178;
            lab_TYK_SyncMode.Text = "DMX Sync Mode";
            toolTip1.SetToolTip(lab_TYK_SyncMode, "External Thermal Protection");
            // 
            // lab_DimOFF_V_Hi
            // 
            lab_DimOFF_V_Hi.AutoSize = true;
            lab_DimOFF_V_Hi.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DimOFF_V_Hi.Location = new System.Drawing.Point(291, 272);
            lab_DimOFF_V_Hi.Name = "lab_DimOFF_V_Hi";
            lab_DimOFF_V_Hi.Size = new System.Drawing.Size(18, 20);
            lab_DimOFF_V_Hi.TabIndex = 101;
            lab_DimOFF_V_Hi.Text = "V";
            // 
            // lab_Channel_num
            // 
            lab_Channel_num.AutoSize = true;
            lab_Channel_num.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Channel_num.Location = new System.Drawing.Point(485, 15);
            lab_Channel_num.Name = "lab_Channel_num";
            lab_Channel_num.Size = new System.Drawing.Size(104, 20);
            lab_Channel_num.TabIndex = 102;
            lab_Channel_num.Text = "Channel Quantity";
            // 
            // rBt_Chn_4
            // 
            rBt_Chn_4.AutoSize = true;
            rBt_Chn_4.Checked = true;
            rBt_Chn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Chn_4.Enabled = false;
            rBt_Chn_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Chn_4.Location = new System.Drawing.Point(680, 15);
            rBt_Chn_4.Name = "rBt_Chn_4";
            rBt_Chn_4.Size = new System.Drawing.Size(35, 23);
            rBt_Chn_4.TabIndex = 141;
            rBt_Chn_4.TabStop = true;
            rBt_Chn_4.Text = "4";
            rBt_Chn_4.UseVisualStyleBackColor = true;
            rBt_Chn_4.CheckedChanged += new System.EventHandler(this.multi_chn_num_checked);
            // 
            // rBt_Chn_3
            // 
            rBt_Chn_3.AutoSize = true;
            rBt_Chn_3.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Chn_3.Enabled = false;
            rBt_Chn_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Chn_3.Location = new System.Drawing.Point(640, 15);
            rBt_Chn_3.Name = "rBt_Chn_3";
            rBt_Chn_3.Size = new System.Drawing.Size(35, 23);
            rBt_Chn_3.TabIndex = 140;
            rBt_Chn_3.Text = "3";
            rBt_Chn_3.UseVisualStyleBackColor = true;
            rBt_Chn_3.CheckedChanged += new System.EventHandler(this.multi_chn_num_checked);
            // 
            // rBt_Chn_2
            // 
            rBt_Chn_2.AutoSize = true;
            rBt_Chn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            rBt_Chn_2.Enabled = false;
            rBt_Chn_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rBt_Chn_2.Location = new System.Drawing.Point(600, 15);
            rBt_Chn_2.Name = "rBt_Chn_2";
            rBt_Chn_2.Size = new System.Drawing.Size(35, 23);
            rBt_Chn_2.TabIndex = 139;
            rBt_Chn_2.Text = "2";
            rBt_Chn_2.UseVisualStyleBackColor = true;
            rBt_Chn_2.CheckedChanged += new System.EventHandler(this.multi_chn_num_checked);
            // 
            // tabControl_Home
            // 
            tabControl_Home.Controls.Add(tabPage_TYK);
            tabControl_Home.Controls.Add(tabPage_DMX);
            tabControl_Home.Controls.Add(tabPage_Agr);
            tabControl_Home.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabControl_Home.Location = new System.Drawing.Point(50, 70);
            tabControl_Home.Name = "tabControl_Home";
            tabControl_Home.SelectedIndex = 0;
            tabControl_Home.Size = new System.Drawing.Size(740, 445);
            tabControl_Home.TabIndex = 146;
            // 
            // tabPage_TYK
            // 
            tabPage_TYK.BackColor = System.Drawing.Color.White;
            tabPage_TYK.Controls.Add(TYK_DMX_FailMode);
            tabPage_TYK.Controls.Add(lab_TYK_dmx_FailModeTime);
            tabPage_TYK.Controls.Add(TYK_dmx_FailModeTime);
            tabPage_TYK.Controls.Add(lab_TYK_FailModeTime);
            tabPage_TYK.Controls.Add(lab_TYK_FailMode);
            tabPage_TYK.Controls.Add(lab_TYK_dmx_MinDimLev);
            tabPage_TYK.Controls.Add(TYK_dmx_MinDimLev);
            tabPage_TYK.Controls.Add(lab_TYK_MinDimLev);
            tabPage_TYK.Controls.Add(TYK_panel_CH4);
            tabPage_TYK.Controls.Add(TYK_panel_CH1);
            tabPage_TYK.Controls.Add(TYK_panel_CH3);
            tabPage_TYK.Controls.Add(TYK_panel_CH2);
            tabPage_TYK.Controls.Add(lab_TYK_DimCurve);
            tabPage_TYK.Controls.Add(TYK_DimCurve_Log);
            tabPage_TYK.Controls.Add(TYK_DimCurve_Lin);
            tabPage_TYK.Controls.Add(lab_TYK_DMXadr);
            tabPage_TYK.Controls.Add(TYK_dmx_addr);
            tabPage_TYK.Controls.Add(TYK_DMX_Sync);
            tabPage_TYK.Controls.Add(lab_TYK_SyncMode);
            tabPage_TYK.Location = new System.Drawing.Point(4, 29);
            tabPage_TYK.Name = "tabPage_TYK";
            tabPage_TYK.Padding = new System.Windows.Forms.Padding(3);
            tabPage_TYK.Size = new System.Drawing.Size(732, 412);
            tabPage_TYK.TabIndex = 0;
            tabPage_TYK.Text = "     Sports Lighting (TYKx)     ";
            // 
            // lab_TYK_dmx_MinDimLev
            // 
            lab_TYK_dmx_MinDimLev.AutoSize = true;
            lab_TYK_dmx_MinDimLev.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_dmx_MinDimLev.Location = new System.Drawing.Point(307, 361);
            lab_TYK_dmx_MinDimLev.Name = "lab_TYK_dmx_MinDimLev";
            lab_TYK_dmx_MinDimLev.Size = new System.Drawing.Size(66, 19);
            lab_TYK_dmx_MinDimLev.TabIndex = 184;
            lab_TYK_dmx_MinDimLev.Text = "( 0.10% )";
            // 
            // TYK_panel_CH4
            // 
            TYK_panel_CH4.Controls.Add(lab_TYK_DMX_Fail_CH4);
            TYK_panel_CH4.Controls.Add(TYK_Fail_Lev_sub_4);
            TYK_panel_CH4.Controls.Add(lab_TYK_VoRange_CH4);
            TYK_panel_CH4.Controls.Add(lab_TYK_PoRange_CH4);
            TYK_panel_CH4.Controls.Add(lab_TYK_MaxP_sub_4);
            TYK_panel_CH4.Controls.Add(lab_W_sub_4);
            TYK_panel_CH4.Controls.Add(lab_TYK_VoRang_sub_4);
            TYK_panel_CH4.Controls.Add(lab_V_sub_4);
            TYK_panel_CH4.Controls.Add(lab_mA_sub_4);
            TYK_panel_CH4.Controls.Add(label19);
            TYK_panel_CH4.Controls.Add(TYK_Iout_Range_sub_4);
            TYK_panel_CH4.Controls.Add(label21);
            TYK_panel_CH4.Controls.Add(TYK_Iout_set_sub_4);
            TYK_panel_CH4.Controls.Add(lab_TYK_CurRange_CH4);
            TYK_panel_CH4.Controls.Add(lab_TYK_SetCur_CH4);
            TYK_panel_CH4.Location = new System.Drawing.Point(25, 250);
            TYK_panel_CH4.Name = "TYK_panel_CH4";
            TYK_panel_CH4.Size = new System.Drawing.Size(690, 70);
            TYK_panel_CH4.TabIndex = 188;
            // 
            // lab_TYK_VoRange_CH4
            // 
            lab_TYK_VoRange_CH4.AutoSize = true;
            lab_TYK_VoRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRange_CH4.Location = new System.Drawing.Point(60, 40);
            lab_TYK_VoRange_CH4.Name = "lab_TYK_VoRange_CH4";
            lab_TYK_VoRange_CH4.Size = new System.Drawing.Size(133, 20);
            lab_TYK_VoRange_CH4.TabIndex = 178;
            lab_TYK_VoRange_CH4.Text = "Output Voltage Range:";
            // 
            // lab_TYK_PoRange_CH4
            // 
            lab_TYK_PoRange_CH4.AutoSize = true;
            lab_TYK_PoRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_PoRange_CH4.Location = new System.Drawing.Point(345, 40);
            lab_TYK_PoRange_CH4.Name = "lab_TYK_PoRange_CH4";
            lab_TYK_PoRange_CH4.Size = new System.Drawing.Size(117, 20);
            lab_TYK_PoRange_CH4.TabIndex = 180;
            lab_TYK_PoRange_CH4.Text = "max. Output Power:";
            // 
            // lab_TYK_MaxP_sub_4
            // 
            lab_TYK_MaxP_sub_4.AutoSize = true;
            lab_TYK_MaxP_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_MaxP_sub_4.Location = new System.Drawing.Point(485, 40);
            lab_TYK_MaxP_sub_4.Name = "lab_TYK_MaxP_sub_4";
            lab_TYK_MaxP_sub_4.Size = new System.Drawing.Size(33, 19);
            lab_TYK_MaxP_sub_4.TabIndex = 181;
            lab_TYK_MaxP_sub_4.Text = "300";
            // 
            // lab_W_sub_4
            // 
            lab_W_sub_4.AutoSize = true;
            lab_W_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_W_sub_4.Location = new System.Drawing.Point(520, 40);
            lab_W_sub_4.Name = "lab_W_sub_4";
            lab_W_sub_4.Size = new System.Drawing.Size(40, 19);
            lab_W_sub_4.TabIndex = 183;
            lab_W_sub_4.Text = "Watt";
            // 
            // lab_TYK_VoRang_sub_4
            // 
            lab_TYK_VoRang_sub_4.AutoSize = true;
            lab_TYK_VoRang_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRang_sub_4.Location = new System.Drawing.Point(215, 40);
            lab_TYK_VoRang_sub_4.Name = "lab_TYK_VoRang_sub_4";
            lab_TYK_VoRang_sub_4.Size = new System.Drawing.Size(62, 19);
            lab_TYK_VoRang_sub_4.TabIndex = 179;
            lab_TYK_VoRang_sub_4.Text = "172-286";
            // 
            // lab_V_sub_4
            // 
            lab_V_sub_4.AutoSize = true;
            lab_V_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_sub_4.Location = new System.Drawing.Point(280, 40);
            lab_V_sub_4.Name = "lab_V_sub_4";
            lab_V_sub_4.Size = new System.Drawing.Size(32, 19);
            lab_V_sub_4.TabIndex = 182;
            lab_V_sub_4.Text = "Vdc";
            // 
            // lab_mA_sub_4
            // 
            lab_mA_sub_4.AutoSize = true;
            lab_mA_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_sub_4.Location = new System.Drawing.Point(280, 10);
            lab_mA_sub_4.Name = "lab_mA_sub_4";
            lab_mA_sub_4.Size = new System.Drawing.Size(30, 19);
            lab_mA_sub_4.TabIndex = 177;
            lab_mA_sub_4.Text = "mA";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(10, 25);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(34, 20);
            label19.TabIndex = 174;
            label19.Text = "CH4";
            // 
            // TYK_Iout_Range_sub_4
            // 
            TYK_Iout_Range_sub_4.AutoSize = true;
            TYK_Iout_Range_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TYK_Iout_Range_sub_4.Location = new System.Drawing.Point(215, 10);
            TYK_Iout_Range_sub_4.Name = "TYK_Iout_Range_sub_4";
            TYK_Iout_Range_sub_4.Size = new System.Drawing.Size(62, 19);
            TYK_Iout_Range_sub_4.TabIndex = 176;
            TYK_Iout_Range_sub_4.Text = "60-1050";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(525, 10);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(30, 19);
            label21.TabIndex = 171;
            label21.Text = "mA";
            // 
            // lab_TYK_CurRange_CH4
            // 
            lab_TYK_CurRange_CH4.AutoSize = true;
            lab_TYK_CurRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_CurRange_CH4.Location = new System.Drawing.Point(60, 10);
            lab_TYK_CurRange_CH4.Name = "lab_TYK_CurRange_CH4";
            lab_TYK_CurRange_CH4.Size = new System.Drawing.Size(141, 20);
            lab_TYK_CurRange_CH4.TabIndex = 175;
            lab_TYK_CurRange_CH4.Text = "Settable Current Range:";
            // 
            // lab_TYK_SetCur_CH4
            // 
            lab_TYK_SetCur_CH4.AutoSize = true;
            lab_TYK_SetCur_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_SetCur_CH4.Location = new System.Drawing.Point(345, 10);
            lab_TYK_SetCur_CH4.Name = "lab_TYK_SetCur_CH4";
            lab_TYK_SetCur_CH4.Size = new System.Drawing.Size(88, 20);
            lab_TYK_SetCur_CH4.TabIndex = 173;
            lab_TYK_SetCur_CH4.Text = "Reset Current:";
            // 
            // TYK_panel_CH1
            // 
            TYK_panel_CH1.Controls.Add(lab_TYK_DMX_Fail_CH1);
            TYK_panel_CH1.Controls.Add(TYK_Fail_Lev_sub_1);
            TYK_panel_CH1.Controls.Add(lab_mA_sub_1);
            TYK_panel_CH1.Controls.Add(label28);
            TYK_panel_CH1.Controls.Add(lab_TYK_SetCur_CH1);
            TYK_panel_CH1.Controls.Add(TYK_Iout_set_sub_1);
            TYK_panel_CH1.Controls.Add(label30);
            TYK_panel_CH1.Controls.Add(lab_TYK_VoRange_CH1);
            TYK_panel_CH1.Controls.Add(lab_TYK_PoRange_CH1);
            TYK_panel_CH1.Controls.Add(lab_TYK_MaxP_sub_1);
            TYK_panel_CH1.Controls.Add(lab_W_sub_1);
            TYK_panel_CH1.Controls.Add(lab_TYK_VoRang_sub_1);
            TYK_panel_CH1.Controls.Add(lab_V_sub_1);
            TYK_panel_CH1.Controls.Add(lab_TYK_CurRange_CH1);
            TYK_panel_CH1.Controls.Add(TYK_Iout_Range_sub_1);
            TYK_panel_CH1.Location = new System.Drawing.Point(25, 10);
            TYK_panel_CH1.Name = "TYK_panel_CH1";
            TYK_panel_CH1.Size = new System.Drawing.Size(690, 70);
            TYK_panel_CH1.TabIndex = 185;
            // 
            // lab_mA_sub_1
            // 
            lab_mA_sub_1.AutoSize = true;
            lab_mA_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_sub_1.Location = new System.Drawing.Point(280, 10);
            lab_mA_sub_1.Name = "lab_mA_sub_1";
            lab_mA_sub_1.Size = new System.Drawing.Size(30, 19);
            lab_mA_sub_1.TabIndex = 149;
            lab_mA_sub_1.Text = "mA";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new System.Drawing.Point(525, 10);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(30, 19);
            label28.TabIndex = 27;
            label28.Text = "mA";
            // 
            // lab_TYK_SetCur_CH1
            // 
            lab_TYK_SetCur_CH1.AutoSize = true;
            lab_TYK_SetCur_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_SetCur_CH1.Location = new System.Drawing.Point(345, 10);
            lab_TYK_SetCur_CH1.Name = "lab_TYK_SetCur_CH1";
            lab_TYK_SetCur_CH1.Size = new System.Drawing.Size(88, 20);
            lab_TYK_SetCur_CH1.TabIndex = 14;
            lab_TYK_SetCur_CH1.Text = "Reset Current:";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new System.Drawing.Point(10, 25);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(34, 20);
            label30.TabIndex = 131;
            label30.Text = "CH1";
            // 
            // lab_TYK_VoRange_CH1
            // 
            lab_TYK_VoRange_CH1.AutoSize = true;
            lab_TYK_VoRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRange_CH1.Location = new System.Drawing.Point(60, 40);
            lab_TYK_VoRange_CH1.Name = "lab_TYK_VoRange_CH1";
            lab_TYK_VoRange_CH1.Size = new System.Drawing.Size(133, 20);
            lab_TYK_VoRange_CH1.TabIndex = 67;
            lab_TYK_VoRange_CH1.Text = "Output Voltage Range:";
            // 
            // lab_TYK_PoRange_CH1
            // 
            lab_TYK_PoRange_CH1.AutoSize = true;
            lab_TYK_PoRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_PoRange_CH1.Location = new System.Drawing.Point(345, 40);
            lab_TYK_PoRange_CH1.Name = "lab_TYK_PoRange_CH1";
            lab_TYK_PoRange_CH1.Size = new System.Drawing.Size(117, 20);
            lab_TYK_PoRange_CH1.TabIndex = 70;
            lab_TYK_PoRange_CH1.Text = "max. Output Power:";
            // 
            // lab_TYK_MaxP_sub_1
            // 
            lab_TYK_MaxP_sub_1.AutoSize = true;
            lab_TYK_MaxP_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_MaxP_sub_1.Location = new System.Drawing.Point(485, 40);
            lab_TYK_MaxP_sub_1.Name = "lab_TYK_MaxP_sub_1";
            lab_TYK_MaxP_sub_1.Size = new System.Drawing.Size(33, 19);
            lab_TYK_MaxP_sub_1.TabIndex = 71;
            lab_TYK_MaxP_sub_1.Text = "300";
            // 
            // lab_W_sub_1
            // 
            lab_W_sub_1.AutoSize = true;
            lab_W_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_W_sub_1.Location = new System.Drawing.Point(520, 40);
            lab_W_sub_1.Name = "lab_W_sub_1";
            lab_W_sub_1.Size = new System.Drawing.Size(40, 19);
            lab_W_sub_1.TabIndex = 73;
            lab_W_sub_1.Text = "Watt";
            // 
            // lab_TYK_VoRang_sub_1
            // 
            lab_TYK_VoRang_sub_1.AutoSize = true;
            lab_TYK_VoRang_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRang_sub_1.Location = new System.Drawing.Point(215, 40);
            lab_TYK_VoRang_sub_1.Name = "lab_TYK_VoRang_sub_1";
            lab_TYK_VoRang_sub_1.Size = new System.Drawing.Size(62, 19);
            lab_TYK_VoRang_sub_1.TabIndex = 68;
            lab_TYK_VoRang_sub_1.Text = "172-286";
            // 
            // lab_V_sub_1
            // 
            lab_V_sub_1.AutoSize = true;
            lab_V_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_sub_1.Location = new System.Drawing.Point(280, 40);
            lab_V_sub_1.Name = "lab_V_sub_1";
            lab_V_sub_1.Size = new System.Drawing.Size(32, 19);
            lab_V_sub_1.TabIndex = 72;
            lab_V_sub_1.Text = "Vdc";
            // 
            // lab_TYK_CurRange_CH1
            // 
            lab_TYK_CurRange_CH1.AutoSize = true;
            lab_TYK_CurRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_CurRange_CH1.Location = new System.Drawing.Point(60, 10);
            lab_TYK_CurRange_CH1.Name = "lab_TYK_CurRange_CH1";
            lab_TYK_CurRange_CH1.Size = new System.Drawing.Size(141, 20);
            lab_TYK_CurRange_CH1.TabIndex = 141;
            lab_TYK_CurRange_CH1.Text = "Settable Current Range:";
            // 
            // TYK_Iout_Range_sub_1
            // 
            TYK_Iout_Range_sub_1.AutoSize = true;
            TYK_Iout_Range_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TYK_Iout_Range_sub_1.Location = new System.Drawing.Point(215, 10);
            TYK_Iout_Range_sub_1.Name = "TYK_Iout_Range_sub_1";
            TYK_Iout_Range_sub_1.Size = new System.Drawing.Size(62, 19);
            TYK_Iout_Range_sub_1.TabIndex = 20;
            TYK_Iout_Range_sub_1.Text = "60-1050";
            // 
            // TYK_panel_CH3
            // 
            TYK_panel_CH3.Controls.Add(lab_TYK_DMX_Fail_CH3);
            TYK_panel_CH3.Controls.Add(TYK_Fail_Lev_sub_3);
            TYK_panel_CH3.Controls.Add(lab_TYK_VoRange_CH3);
            TYK_panel_CH3.Controls.Add(lab_TYK_PoRange_CH3);
            TYK_panel_CH3.Controls.Add(lab_TYK_MaxP_sub_3);
            TYK_panel_CH3.Controls.Add(lab_W_sub_3);
            TYK_panel_CH3.Controls.Add(lab_TYK_VoRang_sub_3);
            TYK_panel_CH3.Controls.Add(lab_V_sub_3);
            TYK_panel_CH3.Controls.Add(lab_mA_sub_3);
            TYK_panel_CH3.Controls.Add(label46);
            TYK_panel_CH3.Controls.Add(label47);
            TYK_panel_CH3.Controls.Add(TYK_Iout_set_sub_3);
            TYK_panel_CH3.Controls.Add(TYK_Iout_Range_sub_3);
            TYK_panel_CH3.Controls.Add(lab_TYK_SetCur_CH3);
            TYK_panel_CH3.Controls.Add(lab_TYK_CurRange_CH3);
            TYK_panel_CH3.Location = new System.Drawing.Point(25, 170);
            TYK_panel_CH3.Name = "TYK_panel_CH3";
            TYK_panel_CH3.Size = new System.Drawing.Size(690, 70);
            TYK_panel_CH3.TabIndex = 187;
            // 
            // lab_TYK_VoRange_CH3
            // 
            lab_TYK_VoRange_CH3.AutoSize = true;
            lab_TYK_VoRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRange_CH3.Location = new System.Drawing.Point(60, 40);
            lab_TYK_VoRange_CH3.Name = "lab_TYK_VoRange_CH3";
            lab_TYK_VoRange_CH3.Size = new System.Drawing.Size(133, 20);
            lab_TYK_VoRange_CH3.TabIndex = 172;
            lab_TYK_VoRange_CH3.Text = "Output Voltage Range:";
            // 
            // lab_TYK_PoRange_CH3
            // 
            lab_TYK_PoRange_CH3.AutoSize = true;
            lab_TYK_PoRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_PoRange_CH3.Location = new System.Drawing.Point(345, 40);
            lab_TYK_PoRange_CH3.Name = "lab_TYK_PoRange_CH3";
            lab_TYK_PoRange_CH3.Size = new System.Drawing.Size(117, 20);
            lab_TYK_PoRange_CH3.TabIndex = 174;
            lab_TYK_PoRange_CH3.Text = "max. Output Power:";
            // 
            // lab_TYK_MaxP_sub_3
            // 
            lab_TYK_MaxP_sub_3.AutoSize = true;
            lab_TYK_MaxP_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_MaxP_sub_3.Location = new System.Drawing.Point(485, 40);
            lab_TYK_MaxP_sub_3.Name = "lab_TYK_MaxP_sub_3";
            lab_TYK_MaxP_sub_3.Size = new System.Drawing.Size(33, 19);
            lab_TYK_MaxP_sub_3.TabIndex = 175;
            lab_TYK_MaxP_sub_3.Text = "300";
            // 
            // lab_W_sub_3
            // 
            lab_W_sub_3.AutoSize = true;
            lab_W_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_W_sub_3.Location = new System.Drawing.Point(520, 40);
            lab_W_sub_3.Name = "lab_W_sub_3";
            lab_W_sub_3.Size = new System.Drawing.Size(40, 19);
            lab_W_sub_3.TabIndex = 177;
            lab_W_sub_3.Text = "Watt";
            // 
            // lab_TYK_VoRang_sub_3
            // 
            lab_TYK_VoRang_sub_3.AutoSize = true;
            lab_TYK_VoRang_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRang_sub_3.Location = new System.Drawing.Point(215, 40);
            lab_TYK_VoRang_sub_3.Name = "lab_TYK_VoRang_sub_3";
            lab_TYK_VoRang_sub_3.Size = new System.Drawing.Size(62, 19);
            lab_TYK_VoRang_sub_3.TabIndex = 173;
            lab_TYK_VoRang_sub_3.Text = "172-286";
            // 
            // lab_V_sub_3
            // 
            lab_V_sub_3.AutoSize = true;
            lab_V_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_sub_3.Location = new System.Drawing.Point(280, 40);
            lab_V_sub_3.Name = "lab_V_sub_3";
            lab_V_sub_3.Size = new System.Drawing.Size(32, 19);
            lab_V_sub_3.TabIndex = 176;
            lab_V_sub_3.Text = "Vdc";
            // 
            // lab_mA_sub_3
            // 
            lab_mA_sub_3.AutoSize = true;
            lab_mA_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_sub_3.Location = new System.Drawing.Point(280, 10);
            lab_mA_sub_3.Name = "lab_mA_sub_3";
            lab_mA_sub_3.Size = new System.Drawing.Size(30, 19);
            lab_mA_sub_3.TabIndex = 171;
            lab_mA_sub_3.Text = "mA";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new System.Drawing.Point(10, 25);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(34, 20);
            label46.TabIndex = 168;
            label46.Text = "CH3";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label47.Location = new System.Drawing.Point(525, 10);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(30, 19);
            label47.TabIndex = 165;
            label47.Text = "mA";
            // 
            // TYK_Iout_Range_sub_3
            // 
            TYK_Iout_Range_sub_3.AutoSize = true;
            TYK_Iout_Range_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TYK_Iout_Range_sub_3.Location = new System.Drawing.Point(215, 10);
            TYK_Iout_Range_sub_3.Name = "TYK_Iout_Range_sub_3";
            TYK_Iout_Range_sub_3.Size = new System.Drawing.Size(62, 19);
            TYK_Iout_Range_sub_3.TabIndex = 170;
            TYK_Iout_Range_sub_3.Text = "60-1050";
            // 
            // lab_TYK_SetCur_CH3
            // 
            lab_TYK_SetCur_CH3.AutoSize = true;
            lab_TYK_SetCur_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_SetCur_CH3.Location = new System.Drawing.Point(345, 10);
            lab_TYK_SetCur_CH3.Name = "lab_TYK_SetCur_CH3";
            lab_TYK_SetCur_CH3.Size = new System.Drawing.Size(88, 20);
            lab_TYK_SetCur_CH3.TabIndex = 167;
            lab_TYK_SetCur_CH3.Text = "Reset Current:";
            // 
            // lab_TYK_CurRange_CH3
            // 
            lab_TYK_CurRange_CH3.AutoSize = true;
            lab_TYK_CurRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_CurRange_CH3.Location = new System.Drawing.Point(60, 10);
            lab_TYK_CurRange_CH3.Name = "lab_TYK_CurRange_CH3";
            lab_TYK_CurRange_CH3.Size = new System.Drawing.Size(141, 20);
            lab_TYK_CurRange_CH3.TabIndex = 169;
            lab_TYK_CurRange_CH3.Text = "Settable Current Range:";
            // 
            // TYK_panel_CH2
            // 
            TYK_panel_CH2.Controls.Add(lab_TYK_DMX_Fail_CH2);
            TYK_panel_CH2.Controls.Add(TYK_Fail_Lev_sub_2);
            TYK_panel_CH2.Controls.Add(lab_TYK_VoRange_CH2);
            TYK_panel_CH2.Controls.Add(lab_TYK_PoRange_CH2);
            TYK_panel_CH2.Controls.Add(lab_TYK_MaxP_sub_2);
            TYK_panel_CH2.Controls.Add(lab_W_sub_2);
            TYK_panel_CH2.Controls.Add(lab_TYK_VoRang_sub_2);
            TYK_panel_CH2.Controls.Add(lab_V_sub_2);
            TYK_panel_CH2.Controls.Add(lab_mA_sub_2);
            TYK_panel_CH2.Controls.Add(label59);
            TYK_panel_CH2.Controls.Add(label60);
            TYK_panel_CH2.Controls.Add(TYK_Iout_set_sub_2);
            TYK_panel_CH2.Controls.Add(lab_TYK_SetCur_CH2);
            TYK_panel_CH2.Controls.Add(TYK_Iout_Range_sub_2);
            TYK_panel_CH2.Controls.Add(lab_TYK_CurRange_CH2);
            TYK_panel_CH2.Location = new System.Drawing.Point(25, 90);
            TYK_panel_CH2.Name = "TYK_panel_CH2";
            TYK_panel_CH2.Size = new System.Drawing.Size(690, 70);
            TYK_panel_CH2.TabIndex = 186;
            // 
            // lab_TYK_VoRange_CH2
            // 
            lab_TYK_VoRange_CH2.AutoSize = true;
            lab_TYK_VoRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRange_CH2.Location = new System.Drawing.Point(60, 40);
            lab_TYK_VoRange_CH2.Name = "lab_TYK_VoRange_CH2";
            lab_TYK_VoRange_CH2.Size = new System.Drawing.Size(133, 20);
            lab_TYK_VoRange_CH2.TabIndex = 166;
            lab_TYK_VoRange_CH2.Text = "Output Voltage Range:";
            // 
            // lab_TYK_PoRange_CH2
            // 
            lab_TYK_PoRange_CH2.AutoSize = true;
            lab_TYK_PoRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_PoRange_CH2.Location = new System.Drawing.Point(345, 40);
            lab_TYK_PoRange_CH2.Name = "lab_TYK_PoRange_CH2";
            lab_TYK_PoRange_CH2.Size = new System.Drawing.Size(117, 20);
            lab_TYK_PoRange_CH2.TabIndex = 168;
            lab_TYK_PoRange_CH2.Text = "max. Output Power:";
            // 
            // lab_TYK_MaxP_sub_2
            // 
            lab_TYK_MaxP_sub_2.AutoSize = true;
            lab_TYK_MaxP_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_MaxP_sub_2.Location = new System.Drawing.Point(485, 40);
            lab_TYK_MaxP_sub_2.Name = "lab_TYK_MaxP_sub_2";
            lab_TYK_MaxP_sub_2.Size = new System.Drawing.Size(33, 19);
            lab_TYK_MaxP_sub_2.TabIndex = 169;
            lab_TYK_MaxP_sub_2.Text = "300";
            // 
            // lab_W_sub_2
            // 
            lab_W_sub_2.AutoSize = true;
            lab_W_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_W_sub_2.Location = new System.Drawing.Point(520, 40);
            lab_W_sub_2.Name = "lab_W_sub_2";
            lab_W_sub_2.Size = new System.Drawing.Size(40, 19);
            lab_W_sub_2.TabIndex = 171;
            lab_W_sub_2.Text = "Watt";
            // 
            // lab_TYK_VoRang_sub_2
            // 
            lab_TYK_VoRang_sub_2.AutoSize = true;
            lab_TYK_VoRang_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_VoRang_sub_2.Location = new System.Drawing.Point(215, 40);
            lab_TYK_VoRang_sub_2.Name = "lab_TYK_VoRang_sub_2";
            lab_TYK_VoRang_sub_2.Size = new System.Drawing.Size(62, 19);
            lab_TYK_VoRang_sub_2.TabIndex = 167;
            lab_TYK_VoRang_sub_2.Text = "172-286";
            // 
            // lab_V_sub_2
            // 
            lab_V_sub_2.AutoSize = true;
            lab_V_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_sub_2.Location = new System.Drawing.Point(280, 40);
            lab_V_sub_2.Name = "lab_V_sub_2";
            lab_V_sub_2.Size = new System.Drawing.Size(32, 19);
            lab_V_sub_2.TabIndex = 170;
            lab_V_sub_2.Text = "Vdc";
            // 
            // lab_mA_sub_2
            // 
            lab_mA_sub_2.AutoSize = true;
            lab_mA_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_sub_2.Location = new System.Drawing.Point(280, 10);
            lab_mA_sub_2.Name = "lab_mA_sub_2";
            lab_mA_sub_2.Size = new System.Drawing.Size(30, 19);
            lab_mA_sub_2.TabIndex = 165;
            lab_mA_sub_2.Text = "mA";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label59.Location = new System.Drawing.Point(10, 25);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(34, 20);
            label59.TabIndex = 162;
            label59.Text = "CH2";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label60.Location = new System.Drawing.Point(525, 10);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(30, 19);
            label60.TabIndex = 160;
            label60.Text = "mA";
            // 
            // lab_TYK_SetCur_CH2
            // 
            lab_TYK_SetCur_CH2.AutoSize = true;
            lab_TYK_SetCur_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_SetCur_CH2.Location = new System.Drawing.Point(345, 10);
            lab_TYK_SetCur_CH2.Name = "lab_TYK_SetCur_CH2";
            lab_TYK_SetCur_CH2.Size = new System.Drawing.Size(88, 20);
            lab_TYK_SetCur_CH2.TabIndex = 159;
            lab_TYK_SetCur_CH2.Text = "Reset Current:";
            // 
            // TYK_Iout_Range_sub_2
            // 
            TYK_Iout_Range_sub_2.AutoSize = true;
            TYK_Iout_Range_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TYK_Iout_Range_sub_2.Location = new System.Drawing.Point(215, 10);
            TYK_Iout_Range_sub_2.Name = "TYK_Iout_Range_sub_2";
            TYK_Iout_Range_sub_2.Size = new System.Drawing.Size(62, 19);
            TYK_Iout_Range_sub_2.TabIndex = 164;
            TYK_Iout_Range_sub_2.Text = "60-1050";
            // 
            // lab_TYK_CurRange_CH2
            // 
            lab_TYK_CurRange_CH2.AutoSize = true;
            lab_TYK_CurRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_CurRange_CH2.Location = new System.Drawing.Point(60, 10);
            lab_TYK_CurRange_CH2.Name = "lab_TYK_CurRange_CH2";
            lab_TYK_CurRange_CH2.Size = new System.Drawing.Size(141, 20);
            lab_TYK_CurRange_CH2.TabIndex = 163;
            lab_TYK_CurRange_CH2.Text = "Settable Current Range:";
            // 
            // lab_TYK_DimCurve
            // 
            lab_TYK_DimCurve.AutoSize = true;
            lab_TYK_DimCurve.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_DimCurve.Location = new System.Drawing.Point(397, 335);
            lab_TYK_DimCurve.Name = "lab_TYK_DimCurve";
            lab_TYK_DimCurve.Size = new System.Drawing.Size(95, 20);
            lab_TYK_DimCurve.TabIndex = 183;
            lab_TYK_DimCurve.Text = "Dimming Curve";
            // 
            // TYK_DimCurve_Log
            // 
            TYK_DimCurve_Log.AutoSize = true;
            TYK_DimCurve_Log.Cursor = System.Windows.Forms.Cursors.Hand;
            TYK_DimCurve_Log.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TYK_DimCurve_Log.Location = new System.Drawing.Point(590, 334);
            TYK_DimCurve_Log.Name = "TYK_DimCurve_Log";
            TYK_DimCurve_Log.Size = new System.Drawing.Size(93, 24);
            TYK_DimCurve_Log.TabIndex = 182;
            TYK_DimCurve_Log.Text = "Logarithmic";
            TYK_DimCurve_Log.UseVisualStyleBackColor = true;
            // 
            // TYK_DimCurve_Lin
            // 
            TYK_DimCurve_Lin.AutoSize = true;
            TYK_DimCurve_Lin.Checked = true;
            TYK_DimCurve_Lin.Cursor = System.Windows.Forms.Cursors.Hand;
            TYK_DimCurve_Lin.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TYK_DimCurve_Lin.Location = new System.Drawing.Point(510, 334);
            TYK_DimCurve_Lin.Name = "TYK_DimCurve_Lin";
            TYK_DimCurve_Lin.Size = new System.Drawing.Size(62, 24);
            TYK_DimCurve_Lin.TabIndex = 184;
            TYK_DimCurve_Lin.TabStop = true;
            TYK_DimCurve_Lin.Text = "Linear";
            TYK_DimCurve_Lin.UseVisualStyleBackColor = true;
            TYK_DimCurve_Lin.CheckedChanged += new System.EventHandler(this.TYK_DimCurve_Lin_CheckedChanged);
            // 
            // lab_TYK_DMXadr
            // 
            lab_TYK_DMXadr.AutoSize = true;
            lab_TYK_DMXadr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_DMXadr.Location = new System.Drawing.Point(85, 335);
            lab_TYK_DMXadr.Name = "lab_TYK_DMXadr";
            lab_TYK_DMXadr.Size = new System.Drawing.Size(84, 20);
            lab_TYK_DMXadr.TabIndex = 180;
            lab_TYK_DMXadr.Text = "DMX Address";
            // 
            // tabPage_DMX
            // 
            tabPage_DMX.BackColor = System.Drawing.Color.White;
            tabPage_DMX.Controls.Add(dmx_panel_CH4);
            tabPage_DMX.Controls.Add(dmx_panel_CH1);
            tabPage_DMX.Controls.Add(dmx_panel_CH3);
            tabPage_DMX.Controls.Add(dmx_panel_CH2);
            tabPage_DMX.Controls.Add(lab_DMX_DMXadr);
            tabPage_DMX.Controls.Add(dmx_addr);
            tabPage_DMX.Location = new System.Drawing.Point(4, 29);
            tabPage_DMX.Name = "tabPage_DMX";
            tabPage_DMX.Padding = new System.Windows.Forms.Padding(3);
            tabPage_DMX.Size = new System.Drawing.Size(732, 412);
            tabPage_DMX.TabIndex = 1;
            tabPage_DMX.Text = "     Sports Lighting      ";
            // 
            // dmx_panel_CH4
            // 
            dmx_panel_CH4.Controls.Add(lab_DMX_VoRange_CH4);
            dmx_panel_CH4.Controls.Add(lab_DMX_PoRange_CH4);
            dmx_panel_CH4.Controls.Add(label61);
            dmx_panel_CH4.Controls.Add(label62);
            dmx_panel_CH4.Controls.Add(label63);
            dmx_panel_CH4.Controls.Add(label64);
            dmx_panel_CH4.Controls.Add(label77);
            dmx_panel_CH4.Controls.Add(label80);
            dmx_panel_CH4.Controls.Add(dmx_Iout_Range_sub_4);
            dmx_panel_CH4.Controls.Add(label94);
            dmx_panel_CH4.Controls.Add(dmx_Iout_set_sub_4);
            dmx_panel_CH4.Controls.Add(lab_DMX_CurRange_CH4);
            dmx_panel_CH4.Controls.Add(lab_DMX_SetCur_CH4);
            dmx_panel_CH4.Location = new System.Drawing.Point(25, 250);
            dmx_panel_CH4.Name = "dmx_panel_CH4";
            dmx_panel_CH4.Size = new System.Drawing.Size(690, 70);
            dmx_panel_CH4.TabIndex = 164;
            // 
            // lab_DMX_VoRange_CH4
            // 
            lab_DMX_VoRange_CH4.AutoSize = true;
            lab_DMX_VoRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_VoRange_CH4.Location = new System.Drawing.Point(60, 40);
            lab_DMX_VoRange_CH4.Name = "lab_DMX_VoRange_CH4";
            lab_DMX_VoRange_CH4.Size = new System.Drawing.Size(133, 20);
            lab_DMX_VoRange_CH4.TabIndex = 178;
            lab_DMX_VoRange_CH4.Text = "Output Voltage Range:";
            // 
            // lab_DMX_PoRange_CH4
            // 
            lab_DMX_PoRange_CH4.AutoSize = true;
            lab_DMX_PoRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_PoRange_CH4.Location = new System.Drawing.Point(370, 40);
            lab_DMX_PoRange_CH4.Name = "lab_DMX_PoRange_CH4";
            lab_DMX_PoRange_CH4.Size = new System.Drawing.Size(117, 20);
            lab_DMX_PoRange_CH4.TabIndex = 180;
            lab_DMX_PoRange_CH4.Text = "max. Output Power:";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label61.Location = new System.Drawing.Point(530, 40);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(33, 19);
            label61.TabIndex = 181;
            label61.Text = "100";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label62.Location = new System.Drawing.Point(565, 40);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(40, 19);
            label62.TabIndex = 183;
            label62.Text = "Watt";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label63.Location = new System.Drawing.Point(215, 40);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(46, 19);
            label63.TabIndex = 179;
            label63.Text = "22-50";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label64.Location = new System.Drawing.Point(260, 40);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(32, 19);
            label64.TabIndex = 182;
            label64.Text = "Vdc";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label77.Location = new System.Drawing.Point(285, 10);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(30, 19);
            label77.TabIndex = 177;
            label77.Text = "mA";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label80.Location = new System.Drawing.Point(10, 25);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(34, 20);
            label80.TabIndex = 174;
            label80.Text = "CH4";
            // 
            // dmx_Iout_Range_sub_4
            // 
            dmx_Iout_Range_sub_4.AutoSize = true;
            dmx_Iout_Range_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dmx_Iout_Range_sub_4.Location = new System.Drawing.Point(215, 10);
            dmx_Iout_Range_sub_4.Name = "dmx_Iout_Range_sub_4";
            dmx_Iout_Range_sub_4.Size = new System.Drawing.Size(70, 19);
            dmx_Iout_Range_sub_4.TabIndex = 176;
            dmx_Iout_Range_sub_4.Text = "210-3000";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label94.Location = new System.Drawing.Point(570, 10);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(30, 19);
            label94.TabIndex = 171;
            label94.Text = "mA";
            // 
            // lab_DMX_CurRange_CH4
            // 
            lab_DMX_CurRange_CH4.AutoSize = true;
            lab_DMX_CurRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_CurRange_CH4.Location = new System.Drawing.Point(60, 10);
            lab_DMX_CurRange_CH4.Name = "lab_DMX_CurRange_CH4";
            lab_DMX_CurRange_CH4.Size = new System.Drawing.Size(141, 20);
            lab_DMX_CurRange_CH4.TabIndex = 175;
            lab_DMX_CurRange_CH4.Text = "Settable Current Range:";
            // 
            // lab_DMX_SetCur_CH4
            // 
            lab_DMX_SetCur_CH4.AutoSize = true;
            lab_DMX_SetCur_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_SetCur_CH4.Location = new System.Drawing.Point(370, 10);
            lab_DMX_SetCur_CH4.Name = "lab_DMX_SetCur_CH4";
            lab_DMX_SetCur_CH4.Size = new System.Drawing.Size(88, 20);
            lab_DMX_SetCur_CH4.TabIndex = 173;
            lab_DMX_SetCur_CH4.Text = "Reset Current:";
            // 
            // dmx_panel_CH1
            // 
            dmx_panel_CH1.Controls.Add(label81);
            dmx_panel_CH1.Controls.Add(label84);
            dmx_panel_CH1.Controls.Add(lab_DMX_SetCur_CH1);
            dmx_panel_CH1.Controls.Add(dmx_Iout_set_sub_1);
            dmx_panel_CH1.Controls.Add(label87);
            dmx_panel_CH1.Controls.Add(lab_DMX_VoRange_CH1);
            dmx_panel_CH1.Controls.Add(lab_DMX_PoRange_CH1);
            dmx_panel_CH1.Controls.Add(label93);
            dmx_panel_CH1.Controls.Add(label95);
            dmx_panel_CH1.Controls.Add(label97);
            dmx_panel_CH1.Controls.Add(label98);
            dmx_panel_CH1.Controls.Add(lab_DMX_CurRange_CH1);
            dmx_panel_CH1.Controls.Add(dmx_Iout_Range_sub_1);
            dmx_panel_CH1.Location = new System.Drawing.Point(25, 10);
            dmx_panel_CH1.Name = "dmx_panel_CH1";
            dmx_panel_CH1.Size = new System.Drawing.Size(690, 70);
            dmx_panel_CH1.TabIndex = 161;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label81.Location = new System.Drawing.Point(285, 10);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(30, 19);
            label81.TabIndex = 149;
            label81.Text = "mA";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label84.Location = new System.Drawing.Point(570, 10);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(30, 19);
            label84.TabIndex = 27;
            label84.Text = "mA";
            // 
            // lab_DMX_SetCur_CH1
            // 
            lab_DMX_SetCur_CH1.AutoSize = true;
            lab_DMX_SetCur_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_SetCur_CH1.Location = new System.Drawing.Point(370, 10);
            lab_DMX_SetCur_CH1.Name = "lab_DMX_SetCur_CH1";
            lab_DMX_SetCur_CH1.Size = new System.Drawing.Size(88, 20);
            lab_DMX_SetCur_CH1.TabIndex = 14;
            lab_DMX_SetCur_CH1.Text = "Reset Current:";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label87.Location = new System.Drawing.Point(10, 25);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(34, 20);
            label87.TabIndex = 131;
            label87.Text = "CH1";
            // 
            // lab_DMX_VoRange_CH1
            // 
            lab_DMX_VoRange_CH1.AutoSize = true;
            lab_DMX_VoRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_VoRange_CH1.Location = new System.Drawing.Point(60, 40);
            lab_DMX_VoRange_CH1.Name = "lab_DMX_VoRange_CH1";
            lab_DMX_VoRange_CH1.Size = new System.Drawing.Size(133, 20);
            lab_DMX_VoRange_CH1.TabIndex = 67;
            lab_DMX_VoRange_CH1.Text = "Output Voltage Range:";
            // 
            // lab_DMX_PoRange_CH1
            // 
            lab_DMX_PoRange_CH1.AutoSize = true;
            lab_DMX_PoRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_PoRange_CH1.Location = new System.Drawing.Point(370, 40);
            lab_DMX_PoRange_CH1.Name = "lab_DMX_PoRange_CH1";
            lab_DMX_PoRange_CH1.Size = new System.Drawing.Size(117, 20);
            lab_DMX_PoRange_CH1.TabIndex = 70;
            lab_DMX_PoRange_CH1.Text = "max. Output Power:";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label93.Location = new System.Drawing.Point(530, 40);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(33, 19);
            label93.TabIndex = 71;
            label93.Text = "100";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label95.Location = new System.Drawing.Point(565, 40);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(40, 19);
            label95.TabIndex = 73;
            label95.Text = "Watt";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label97.Location = new System.Drawing.Point(215, 40);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(46, 19);
            label97.TabIndex = 68;
            label97.Text = "22-50";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label98.Location = new System.Drawing.Point(260, 40);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(32, 19);
            label98.TabIndex = 72;
            label98.Text = "Vdc";
            // 
            // lab_DMX_CurRange_CH1
            // 
            lab_DMX_CurRange_CH1.AutoSize = true;
            lab_DMX_CurRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_CurRange_CH1.Location = new System.Drawing.Point(60, 10);
            lab_DMX_CurRange_CH1.Name = "lab_DMX_CurRange_CH1";
            lab_DMX_CurRange_CH1.Size = new System.Drawing.Size(141, 20);
            lab_DMX_CurRange_CH1.TabIndex = 141;
            lab_DMX_CurRange_CH1.Text = "Settable Current Range:";
            // 
            // dmx_Iout_Range_sub_1
            // 
            dmx_Iout_Range_sub_1.AutoSize = true;
            dmx_Iout_Range_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dmx_Iout_Range_sub_1.Location = new System.Drawing.Point(215, 10);
            dmx_Iout_Range_sub_1.Name = "dmx_Iout_Range_sub_1";
            dmx_Iout_Range_sub_1.Size = new System.Drawing.Size(70, 19);
            dmx_Iout_Range_sub_1.TabIndex = 20;
            dmx_Iout_Range_sub_1.Text = "210-3000";
            // 
            // dmx_panel_CH3
            // 
            dmx_panel_CH3.Controls.Add(lab_DMX_VoRange_CH3);
            dmx_panel_CH3.Controls.Add(lab_DMX_PoRange_CH3);
            dmx_panel_CH3.Controls.Add(label67);
            dmx_panel_CH3.Controls.Add(label68);
            dmx_panel_CH3.Controls.Add(label69);
            dmx_panel_CH3.Controls.Add(label70);
            dmx_panel_CH3.Controls.Add(label78);
            dmx_panel_CH3.Controls.Add(label82);
            dmx_panel_CH3.Controls.Add(label89);
            dmx_panel_CH3.Controls.Add(dmx_Iout_set_sub_3);
            dmx_panel_CH3.Controls.Add(dmx_Iout_Range_sub_3);
            dmx_panel_CH3.Controls.Add(lab_DMX_SetCur_CH3);
            dmx_panel_CH3.Controls.Add(lab_DMX_CurRange_CH3);
            dmx_panel_CH3.Location = new System.Drawing.Point(25, 170);
            dmx_panel_CH3.Name = "dmx_panel_CH3";
            dmx_panel_CH3.Size = new System.Drawing.Size(690, 70);
            dmx_panel_CH3.TabIndex = 163;
            // 
            // lab_DMX_VoRange_CH3
            // 
            lab_DMX_VoRange_CH3.AutoSize = true;
            lab_DMX_VoRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_VoRange_CH3.Location = new System.Drawing.Point(60, 40);
            lab_DMX_VoRange_CH3.Name = "lab_DMX_VoRange_CH3";
            lab_DMX_VoRange_CH3.Size = new System.Drawing.Size(133, 20);
            lab_DMX_VoRange_CH3.TabIndex = 172;
            lab_DMX_VoRange_CH3.Text = "Output Voltage Range:";
            // 
            // lab_DMX_PoRange_CH3
            // 
            lab_DMX_PoRange_CH3.AutoSize = true;
            lab_DMX_PoRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_PoRange_CH3.Location = new System.Drawing.Point(370, 40);
            lab_DMX_PoRange_CH3.Name = "lab_DMX_PoRange_CH3";
            lab_DMX_PoRange_CH3.Size = new System.Drawing.Size(117, 20);
            lab_DMX_PoRange_CH3.TabIndex = 174;
            lab_DMX_PoRange_CH3.Text = "max. Output Power:";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label67.Location = new System.Drawing.Point(530, 40);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(33, 19);
            label67.TabIndex = 175;
            label67.Text = "100";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label68.Location = new System.Drawing.Point(565, 40);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(40, 19);
            label68.TabIndex = 177;
            label68.Text = "Watt";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label69.Location = new System.Drawing.Point(215, 40);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(46, 19);
            label69.TabIndex = 173;
            label69.Text = "22-50";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label70.Location = new System.Drawing.Point(260, 40);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(32, 19);
            label70.TabIndex = 176;
            label70.Text = "Vdc";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label78.Location = new System.Drawing.Point(285, 10);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(30, 19);
            label78.TabIndex = 171;
            label78.Text = "mA";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label82.Location = new System.Drawing.Point(10, 25);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(34, 20);
            label82.TabIndex = 168;
            label82.Text = "CH3";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label89.Location = new System.Drawing.Point(570, 10);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(30, 19);
            label89.TabIndex = 165;
            label89.Text = "mA";
            // 
            // dmx_Iout_Range_sub_3
            // 
            dmx_Iout_Range_sub_3.AutoSize = true;
            dmx_Iout_Range_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dmx_Iout_Range_sub_3.Location = new System.Drawing.Point(215, 10);
            dmx_Iout_Range_sub_3.Name = "dmx_Iout_Range_sub_3";
            dmx_Iout_Range_sub_3.Size = new System.Drawing.Size(70, 19);
            dmx_Iout_Range_sub_3.TabIndex = 170;
            dmx_Iout_Range_sub_3.Text = "210-3000";
            // 
            // lab_DMX_SetCur_CH3
            // 
            lab_DMX_SetCur_CH3.AutoSize = true;
            lab_DMX_SetCur_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_SetCur_CH3.Location = new System.Drawing.Point(370, 10);
            lab_DMX_SetCur_CH3.Name = "lab_DMX_SetCur_CH3";
            lab_DMX_SetCur_CH3.Size = new System.Drawing.Size(88, 20);
            lab_DMX_SetCur_CH3.TabIndex = 167;
            lab_DMX_SetCur_CH3.Text = "Reset Current:";
            // 
            // lab_DMX_CurRange_CH3
            // 
            lab_DMX_CurRange_CH3.AutoSize = true;
            lab_DMX_CurRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_CurRange_CH3.Location = new System.Drawing.Point(60, 10);
            lab_DMX_CurRange_CH3.Name = "lab_DMX_CurRange_CH3";
            lab_DMX_CurRange_CH3.Size = new System.Drawing.Size(141, 20);
            lab_DMX_CurRange_CH3.TabIndex = 169;
            lab_DMX_CurRange_CH3.Text = "Settable Current Range:";
            // 
            // dmx_panel_CH2
            // 
            dmx_panel_CH2.Controls.Add(lab_DMX_VoRange_CH2);
            dmx_panel_CH2.Controls.Add(lab_DMX_PoRange_CH2);
            dmx_panel_CH2.Controls.Add(label73);
            dmx_panel_CH2.Controls.Add(label74);
            dmx_panel_CH2.Controls.Add(label75);
            dmx_panel_CH2.Controls.Add(label76);
            dmx_panel_CH2.Controls.Add(label79);
            dmx_panel_CH2.Controls.Add(label83);
            dmx_panel_CH2.Controls.Add(label86);
            dmx_panel_CH2.Controls.Add(dmx_Iout_set_sub_2);
            dmx_panel_CH2.Controls.Add(lab_DMX_SetCur_CH2);
            dmx_panel_CH2.Controls.Add(dmx_Iout_Range_sub_2);
            dmx_panel_CH2.Controls.Add(lab_DMX_CurRange_CH2);
            dmx_panel_CH2.Location = new System.Drawing.Point(25, 90);
            dmx_panel_CH2.Name = "dmx_panel_CH2";
            dmx_panel_CH2.Size = new System.Drawing.Size(690, 70);
            dmx_panel_CH2.TabIndex = 162;
            // 
            // lab_DMX_VoRange_CH2
            // 
            lab_DMX_VoRange_CH2.AutoSize = true;
            lab_DMX_VoRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_VoRange_CH2.Location = new System.Drawing.Point(60, 40);
            lab_DMX_VoRange_CH2.Name = "lab_DMX_VoRange_CH2";
            lab_DMX_VoRange_CH2.Size = new System.Drawing.Size(133, 20);
            lab_DMX_VoRange_CH2.TabIndex = 166;
            lab_DMX_VoRange_CH2.Text = "Output Voltage Range:";
            // 
            // lab_DMX_PoRange_CH2
            // 
            lab_DMX_PoRange_CH2.AutoSize = true;
            lab_DMX_PoRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_PoRange_CH2.Location = new System.Drawing.Point(370, 40);
            lab_DMX_PoRange_CH2.Name = "lab_DMX_PoRange_CH2";
            lab_DMX_PoRange_CH2.Size = new System.Drawing.Size(117, 20);
            lab_DMX_PoRange_CH2.TabIndex = 168;
            lab_DMX_PoRange_CH2.Text = "max. Output Power:";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label73.Location = new System.Drawing.Point(530, 40);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(33, 19);
            label73.TabIndex = 169;
            label73.Text = "100";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label74.Location = new System.Drawing.Point(565, 40);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(40, 19);
            label74.TabIndex = 171;
            label74.Text = "Watt";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label75.Location = new System.Drawing.Point(215, 40);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(46, 19);
            label75.TabIndex = 167;
            label75.Text = "22-50";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label76.Location = new System.Drawing.Point(260, 40);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(32, 19);
            label76.TabIndex = 170;
            label76.Text = "Vdc";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label79.Location = new System.Drawing.Point(285, 10);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(30, 19);
            label79.TabIndex = 165;
            label79.Text = "mA";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label83.Location = new System.Drawing.Point(10, 25);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(34, 20);
            label83.TabIndex = 162;
            label83.Text = "CH2";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label86.Location = new System.Drawing.Point(570, 10);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(30, 19);
            label86.TabIndex = 160;
            label86.Text = "mA";
            // 
            // lab_DMX_SetCur_CH2
            // 
            lab_DMX_SetCur_CH2.AutoSize = true;
            lab_DMX_SetCur_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_SetCur_CH2.Location = new System.Drawing.Point(370, 10);
            lab_DMX_SetCur_CH2.Name = "lab_DMX_SetCur_CH2";
            lab_DMX_SetCur_CH2.Size = new System.Drawing.Size(88, 20);
            lab_DMX_SetCur_CH2.TabIndex = 159;
            lab_DMX_SetCur_CH2.Text = "Reset Current:";
            // 
            // dmx_Iout_Range_sub_2
            // 
            dmx_Iout_Range_sub_2.AutoSize = true;
            dmx_Iout_Range_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dmx_Iout_Range_sub_2.Location = new System.Drawing.Point(215, 10);
            dmx_Iout_Range_sub_2.Name = "dmx_Iout_Range_sub_2";
            dmx_Iout_Range_sub_2.Size = new System.Drawing.Size(70, 19);
            dmx_Iout_Range_sub_2.TabIndex = 164;
            dmx_Iout_Range_sub_2.Text = "210-3000";
            // 
            // lab_DMX_CurRange_CH2
            // 
            lab_DMX_CurRange_CH2.AutoSize = true;
            lab_DMX_CurRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_CurRange_CH2.Location = new System.Drawing.Point(60, 10);
            lab_DMX_CurRange_CH2.Name = "lab_DMX_CurRange_CH2";
            lab_DMX_CurRange_CH2.Size = new System.Drawing.Size(141, 20);
            lab_DMX_CurRange_CH2.TabIndex = 163;
            lab_DMX_CurRange_CH2.Text = "Settable Current Range:";
            // 
            // lab_DMX_DMXadr
            // 
            lab_DMX_DMXadr.AutoSize = true;
            lab_DMX_DMXadr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_DMX_DMXadr.Location = new System.Drawing.Point(85, 335);
            lab_DMX_DMXadr.Name = "lab_DMX_DMXadr";
            lab_DMX_DMXadr.Size = new System.Drawing.Size(84, 20);
            lab_DMX_DMXadr.TabIndex = 156;
            lab_DMX_DMXadr.Text = "DMX Address";
            // 
            // tabPage_Agr
            // 
            tabPage_Agr.BackColor = System.Drawing.Color.White;
            tabPage_Agr.Controls.Add(lab_Warn);
            tabPage_Agr.Controls.Add(lab_Tips);
            tabPage_Agr.Controls.Add(lab_Pwr_Tran);
            tabPage_Agr.Controls.Add(this.rTS_Mult_Compensate);
            tabPage_Agr.Controls.Add(panel1);
            tabPage_Agr.Controls.Add(pal_lamp_volt);
            tabPage_Agr.Controls.Add(label24);
            tabPage_Agr.Controls.Add(label16);
            tabPage_Agr.Controls.Add(lab_Notes_2);
            tabPage_Agr.Location = new System.Drawing.Point(4, 29);
            tabPage_Agr.Name = "tabPage_Agr";
            tabPage_Agr.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Agr.Size = new System.Drawing.Size(732, 412);
            tabPage_Agr.TabIndex = 3;
            tabPage_Agr.Text = "     Agriculture Lighting     ";
            // 
            // lab_Warn
            // 
            lab_Warn.AutoSize = true;
            lab_Warn.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Warn.ForeColor = System.Drawing.Color.Red;
            lab_Warn.Location = new System.Drawing.Point(25, 385);
            lab_Warn.Name = "lab_Warn";
            lab_Warn.Size = new System.Drawing.Size(37, 20);
            lab_Warn.TabIndex = 157;
            lab_Warn.Text = "Tips:";
            lab_Warn.Visible = false;
            // 
            // lab_Tips
            // 
            lab_Tips.AutoSize = true;
            lab_Tips.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Tips.ForeColor = System.Drawing.Color.Black;
            lab_Tips.Location = new System.Drawing.Point(75, 385);
            lab_Tips.Name = "lab_Tips";
            lab_Tips.Size = new System.Drawing.Size(37, 20);
            lab_Tips.TabIndex = 156;
            lab_Tips.Text = "Tips:";
            lab_Tips.Visible = false;
            // 
            // lab_Pwr_Tran
            // 
            lab_Pwr_Tran.AutoSize = true;
            lab_Pwr_Tran.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Pwr_Tran.Location = new System.Drawing.Point(35, 10);
            lab_Pwr_Tran.Name = "lab_Pwr_Tran";
            lab_Pwr_Tran.Size = new System.Drawing.Size(94, 20);
            lab_Pwr_Tran.TabIndex = 149;
            lab_Pwr_Tran.Text = "Power Transfer";
            // 
            // panel1
            // 
            panel1.Controls.Add(lab_mA_R_Ch4);
            panel1.Controls.Add(lab_mA_R_Ch3);
            panel1.Controls.Add(lab_mA_R_Ch2);
            panel1.Controls.Add(lab_CH4);
            panel1.Controls.Add(lab_mA_R_Ch1);
            panel1.Controls.Add(lab_CH3);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(lab_SetCur_CH1);
            panel1.Controls.Add(this.Iout_set);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(this.Iout_set_sub_1);
            panel1.Controls.Add(Iout_Range_sub_3);
            panel1.Controls.Add(lab_mA_Ch3);
            panel1.Controls.Add(lab_SetCur_CH2);
            panel1.Controls.Add(this.Iout_set_sub_2);
            panel1.Controls.Add(lab_mA_Ch4);
            panel1.Controls.Add(Iout_Range_sub_2);
            panel1.Controls.Add(this.Iout_set_sub_3);
            panel1.Controls.Add(Iout_Range_sub_1);
            panel1.Controls.Add(lab_CurRange_CH4);
            panel1.Controls.Add(lab_SetCur_CH3);
            panel1.Controls.Add(lab_CurRange_CH3);
            panel1.Controls.Add(lab_SetCur_CH4);
            panel1.Controls.Add(lab_CurRange_CH2);
            panel1.Controls.Add(lab_CurRange_CH1);
            panel1.Controls.Add(label_Iout_Range);
            panel1.Location = new System.Drawing.Point(25, 35);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(650, 130);
            panel1.TabIndex = 154;
            // 
            // lab_mA_R_Ch4
            // 
            lab_mA_R_Ch4.AutoSize = true;
            lab_mA_R_Ch4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_R_Ch4.Location = new System.Drawing.Point(290, 100);
            lab_mA_R_Ch4.Name = "lab_mA_R_Ch4";
            lab_mA_R_Ch4.Size = new System.Drawing.Size(30, 19);
            lab_mA_R_Ch4.TabIndex = 152;
            lab_mA_R_Ch4.Text = "mA";
            // 
            // lab_mA_R_Ch3
            // 
            lab_mA_R_Ch3.AutoSize = true;
            lab_mA_R_Ch3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_R_Ch3.Location = new System.Drawing.Point(290, 70);
            lab_mA_R_Ch3.Name = "lab_mA_R_Ch3";
            lab_mA_R_Ch3.Size = new System.Drawing.Size(30, 19);
            lab_mA_R_Ch3.TabIndex = 151;
            lab_mA_R_Ch3.Text = "mA";
            // 
            // lab_mA_R_Ch2
            // 
            lab_mA_R_Ch2.AutoSize = true;
            lab_mA_R_Ch2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_R_Ch2.Location = new System.Drawing.Point(290, 40);
            lab_mA_R_Ch2.Name = "lab_mA_R_Ch2";
            lab_mA_R_Ch2.Size = new System.Drawing.Size(30, 19);
            lab_mA_R_Ch2.TabIndex = 150;
            lab_mA_R_Ch2.Text = "mA";
            // 
            // lab_CH4
            // 
            lab_CH4.AutoSize = true;
            lab_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CH4.Location = new System.Drawing.Point(10, 100);
            lab_CH4.Name = "lab_CH4";
            lab_CH4.Size = new System.Drawing.Size(34, 20);
            lab_CH4.TabIndex = 134;
            lab_CH4.Text = "CH4";
            // 
            // lab_mA_R_Ch1
            // 
            lab_mA_R_Ch1.AutoSize = true;
            lab_mA_R_Ch1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_R_Ch1.Location = new System.Drawing.Point(290, 10);
            lab_mA_R_Ch1.Name = "lab_mA_R_Ch1";
            lab_mA_R_Ch1.Size = new System.Drawing.Size(30, 19);
            lab_mA_R_Ch1.TabIndex = 149;
            lab_mA_R_Ch1.Text = "mA";
            // 
            // lab_CH3
            // 
            lab_CH3.AutoSize = true;
            lab_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CH3.Location = new System.Drawing.Point(10, 70);
            lab_CH3.Name = "lab_CH3";
            lab_CH3.Size = new System.Drawing.Size(34, 20);
            lab_CH3.TabIndex = 133;
            lab_CH3.Text = "CH3";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(10, 40);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 20);
            label8.TabIndex = 132;
            label8.Text = "CH2";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(560, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(30, 19);
            label2.TabIndex = 27;
            label2.Text = "mA";
            // 
            // lab_SetCur_CH1
            // 
            lab_SetCur_CH1.AutoSize = true;
            lab_SetCur_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_SetCur_CH1.Location = new System.Drawing.Point(370, 10);
            lab_SetCur_CH1.Name = "lab_SetCur_CH1";
            lab_SetCur_CH1.Size = new System.Drawing.Size(88, 20);
            lab_SetCur_CH1.TabIndex = 14;
            lab_SetCur_CH1.Text = "Reset Current:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(560, 40);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(30, 19);
            label5.TabIndex = 103;
            label5.Text = "mA";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(10, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 20);
            label3.TabIndex = 131;
            label3.Text = "CH1";
            // 
            // Iout_Range_sub_3
            // 
            Iout_Range_sub_3.AutoSize = true;
            Iout_Range_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Iout_Range_sub_3.Location = new System.Drawing.Point(205, 100);
            Iout_Range_sub_3.Name = "Iout_Range_sub_3";
            Iout_Range_sub_3.Size = new System.Drawing.Size(70, 19);
            Iout_Range_sub_3.TabIndex = 148;
            Iout_Range_sub_3.Text = "210-3000";
            // 
            // lab_mA_Ch3
            // 
            lab_mA_Ch3.AutoSize = true;
            lab_mA_Ch3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_Ch3.Location = new System.Drawing.Point(560, 70);
            lab_mA_Ch3.Name = "lab_mA_Ch3";
            lab_mA_Ch3.Size = new System.Drawing.Size(30, 19);
            lab_mA_Ch3.TabIndex = 105;
            lab_mA_Ch3.Text = "mA";
            // 
            // lab_SetCur_CH2
            // 
            lab_SetCur_CH2.AutoSize = true;
            lab_SetCur_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_SetCur_CH2.Location = new System.Drawing.Point(370, 40);
            lab_SetCur_CH2.Name = "lab_SetCur_CH2";
            lab_SetCur_CH2.Size = new System.Drawing.Size(88, 20);
            lab_SetCur_CH2.TabIndex = 102;
            lab_SetCur_CH2.Text = "Reset Current:";
            // 
            // lab_mA_Ch4
            // 
            lab_mA_Ch4.AutoSize = true;
            lab_mA_Ch4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_mA_Ch4.Location = new System.Drawing.Point(560, 100);
            lab_mA_Ch4.Name = "lab_mA_Ch4";
            lab_mA_Ch4.Size = new System.Drawing.Size(30, 19);
            lab_mA_Ch4.TabIndex = 107;
            lab_mA_Ch4.Text = "mA";
            // 
            // Iout_Range_sub_2
            // 
            Iout_Range_sub_2.AutoSize = true;
            Iout_Range_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Iout_Range_sub_2.Location = new System.Drawing.Point(205, 70);
            Iout_Range_sub_2.Name = "Iout_Range_sub_2";
            Iout_Range_sub_2.Size = new System.Drawing.Size(70, 19);
            Iout_Range_sub_2.TabIndex = 147;
            Iout_Range_sub_2.Text = "210-3000";
            // 
            // Iout_Range_sub_1
            // 
            Iout_Range_sub_1.AutoSize = true;
            Iout_Range_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Iout_Range_sub_1.Location = new System.Drawing.Point(205, 40);
            Iout_Range_sub_1.Name = "Iout_Range_sub_1";
            Iout_Range_sub_1.Size = new System.Drawing.Size(70, 19);
            Iout_Range_sub_1.TabIndex = 146;
            Iout_Range_sub_1.Text = "210-3000";
            // 
            // lab_CurRange_CH4
            // 
            lab_CurRange_CH4.AutoSize = true;
            lab_CurRange_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CurRange_CH4.Location = new System.Drawing.Point(50, 100);
            lab_CurRange_CH4.Name = "lab_CurRange_CH4";
            lab_CurRange_CH4.Size = new System.Drawing.Size(141, 20);
            lab_CurRange_CH4.TabIndex = 144;
            lab_CurRange_CH4.Text = "Settable Current Range:";
            // 
            // lab_SetCur_CH3
            // 
            lab_SetCur_CH3.AutoSize = true;
            lab_SetCur_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_SetCur_CH3.Location = new System.Drawing.Point(370, 70);
            lab_SetCur_CH3.Name = "lab_SetCur_CH3";
            lab_SetCur_CH3.Size = new System.Drawing.Size(88, 20);
            lab_SetCur_CH3.TabIndex = 111;
            lab_SetCur_CH3.Text = "Reset Current:";
            // 
            // lab_CurRange_CH3
            // 
            lab_CurRange_CH3.AutoSize = true;
            lab_CurRange_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CurRange_CH3.Location = new System.Drawing.Point(50, 70);
            lab_CurRange_CH3.Name = "lab_CurRange_CH3";
            lab_CurRange_CH3.Size = new System.Drawing.Size(141, 20);
            lab_CurRange_CH3.TabIndex = 143;
            lab_CurRange_CH3.Text = "Settable Current Range:";
            // 
            // lab_SetCur_CH4
            // 
            lab_SetCur_CH4.AutoSize = true;
            lab_SetCur_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_SetCur_CH4.Location = new System.Drawing.Point(370, 100);
            lab_SetCur_CH4.Name = "lab_SetCur_CH4";
            lab_SetCur_CH4.Size = new System.Drawing.Size(88, 20);
            lab_SetCur_CH4.TabIndex = 112;
            lab_SetCur_CH4.Text = "Reset Current:";
            // 
            // lab_CurRange_CH2
            // 
            lab_CurRange_CH2.AutoSize = true;
            lab_CurRange_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CurRange_CH2.Location = new System.Drawing.Point(50, 40);
            lab_CurRange_CH2.Name = "lab_CurRange_CH2";
            lab_CurRange_CH2.Size = new System.Drawing.Size(141, 20);
            lab_CurRange_CH2.TabIndex = 142;
            lab_CurRange_CH2.Text = "Settable Current Range:";
            // 
            // lab_CurRange_CH1
            // 
            lab_CurRange_CH1.AutoSize = true;
            lab_CurRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CurRange_CH1.Location = new System.Drawing.Point(50, 10);
            lab_CurRange_CH1.Name = "lab_CurRange_CH1";
            lab_CurRange_CH1.Size = new System.Drawing.Size(141, 20);
            lab_CurRange_CH1.TabIndex = 141;
            lab_CurRange_CH1.Text = "Settable Current Range:";
            // 
            // label_Iout_Range
            // 
            label_Iout_Range.AutoSize = true;
            label_Iout_Range.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Iout_Range.Location = new System.Drawing.Point(205, 10);
            label_Iout_Range.Name = "label_Iout_Range";
            label_Iout_Range.Size = new System.Drawing.Size(86, 19);
            label_Iout_Range.TabIndex = 20;
            label_Iout_Range.Text = "1450-18000";
            // 
            // pal_lamp_volt
            // 
            pal_lamp_volt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pal_lamp_volt.Controls.Add(label10);
            pal_lamp_volt.Controls.Add(Vout_Min_0);
            pal_lamp_volt.Controls.Add(lab_VoMin_CH1);
            pal_lamp_volt.Controls.Add(Vout_Max_3);
            pal_lamp_volt.Controls.Add(label7);
            pal_lamp_volt.Controls.Add(lab_CH4_B);
            pal_lamp_volt.Controls.Add(Vout_Min_3);
            pal_lamp_volt.Controls.Add(Vout_Max_0);
            pal_lamp_volt.Controls.Add(lab_CH3_B);
            pal_lamp_volt.Controls.Add(label22);
            pal_lamp_volt.Controls.Add(label9);
            pal_lamp_volt.Controls.Add(label23);
            pal_lamp_volt.Controls.Add(label13);
            pal_lamp_volt.Controls.Add(Vout_Max_1);
            pal_lamp_volt.Controls.Add(Vout_Min_1);
            pal_lamp_volt.Controls.Add(lab_V_Ch3);
            pal_lamp_volt.Controls.Add(Vout_Min_2);
            pal_lamp_volt.Controls.Add(lab_V_Ch4);
            pal_lamp_volt.Controls.Add(lab_VoMin_CH2);
            pal_lamp_volt.Controls.Add(lab_V_Max_Ch3);
            pal_lamp_volt.Controls.Add(lab_VoMin_CH3);
            pal_lamp_volt.Controls.Add(lab_VoMin_CH4);
            pal_lamp_volt.Controls.Add(lab_VoMax_CH1);
            pal_lamp_volt.Controls.Add(lab_VoMax_CH3);
            pal_lamp_volt.Controls.Add(lab_VoMax_CH4);
            pal_lamp_volt.Controls.Add(lab_VoMax_CH2);
            pal_lamp_volt.Controls.Add(lab_V_Max_Ch4);
            pal_lamp_volt.Controls.Add(Vout_Max_2);
            pal_lamp_volt.Location = new System.Drawing.Point(25, 170);
            pal_lamp_volt.Name = "pal_lamp_volt";
            pal_lamp_volt.Size = new System.Drawing.Size(650, 130);
            pal_lamp_volt.TabIndex = 153;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(273, 10);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(18, 19);
            label10.TabIndex = 158;
            label10.Text = "V";
            // 
            // lab_VoMin_CH1
            // 
            lab_VoMin_CH1.AutoSize = true;
            lab_VoMin_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMin_CH1.Location = new System.Drawing.Point(50, 10);
            lab_VoMin_CH1.Name = "lab_VoMin_CH1";
            lab_VoMin_CH1.Size = new System.Drawing.Size(107, 20);
            lab_VoMin_CH1.TabIndex = 157;
            lab_VoMin_CH1.Text = "min. LED Voltage:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(560, 10);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(18, 19);
            label7.TabIndex = 113;
            label7.Text = "V";
            // 
            // lab_CH4_B
            // 
            lab_CH4_B.AutoSize = true;
            lab_CH4_B.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CH4_B.Location = new System.Drawing.Point(10, 100);
            lab_CH4_B.Name = "lab_CH4_B";
            lab_CH4_B.Size = new System.Drawing.Size(34, 20);
            lab_CH4_B.TabIndex = 156;
            lab_CH4_B.Text = "CH4";
            // 
            // lab_CH3_B
            // 
            lab_CH3_B.AutoSize = true;
            lab_CH3_B.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_CH3_B.Location = new System.Drawing.Point(10, 70);
            lab_CH3_B.Name = "lab_CH3_B";
            lab_CH3_B.Size = new System.Drawing.Size(34, 20);
            lab_CH3_B.TabIndex = 155;
            lab_CH3_B.Text = "CH3";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.Location = new System.Drawing.Point(10, 40);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(34, 20);
            label22.TabIndex = 154;
            label22.Text = "CH2";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(560, 40);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(18, 19);
            label9.TabIndex = 115;
            label9.Text = "V";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new System.Drawing.Point(10, 10);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(34, 20);
            label23.TabIndex = 153;
            label23.Text = "CH1";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(273, 40);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(18, 19);
            label13.TabIndex = 115;
            label13.Text = "V";
            // 
            // lab_V_Ch3
            // 
            lab_V_Ch3.AutoSize = true;
            lab_V_Ch3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_Ch3.Location = new System.Drawing.Point(273, 70);
            lab_V_Ch3.Name = "lab_V_Ch3";
            lab_V_Ch3.Size = new System.Drawing.Size(18, 19);
            lab_V_Ch3.TabIndex = 117;
            lab_V_Ch3.Text = "V";
            // 
            // lab_V_Ch4
            // 
            lab_V_Ch4.AutoSize = true;
            lab_V_Ch4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_Ch4.Location = new System.Drawing.Point(273, 100);
            lab_V_Ch4.Name = "lab_V_Ch4";
            lab_V_Ch4.Size = new System.Drawing.Size(18, 19);
            lab_V_Ch4.TabIndex = 119;
            lab_V_Ch4.Text = "V";
            // 
            // lab_VoMin_CH2
            // 
            lab_VoMin_CH2.AutoSize = true;
            lab_VoMin_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMin_CH2.Location = new System.Drawing.Point(50, 40);
            lab_VoMin_CH2.Name = "lab_VoMin_CH2";
            lab_VoMin_CH2.Size = new System.Drawing.Size(107, 20);
            lab_VoMin_CH2.TabIndex = 125;
            lab_VoMin_CH2.Text = "min. LED Voltage:";
            // 
            // lab_V_Max_Ch3
            // 
            lab_V_Max_Ch3.AutoSize = true;
            lab_V_Max_Ch3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_Max_Ch3.Location = new System.Drawing.Point(560, 70);
            lab_V_Max_Ch3.Name = "lab_V_Max_Ch3";
            lab_V_Max_Ch3.Size = new System.Drawing.Size(18, 19);
            lab_V_Max_Ch3.TabIndex = 117;
            lab_V_Max_Ch3.Text = "V";
            // 
            // lab_VoMin_CH3
            // 
            lab_VoMin_CH3.AutoSize = true;
            lab_VoMin_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMin_CH3.Location = new System.Drawing.Point(50, 70);
            lab_VoMin_CH3.Name = "lab_VoMin_CH3";
            lab_VoMin_CH3.Size = new System.Drawing.Size(107, 20);
            lab_VoMin_CH3.TabIndex = 126;
            lab_VoMin_CH3.Text = "min. LED Voltage:";
            // 
            // lab_VoMin_CH4
            // 
            lab_VoMin_CH4.AutoSize = true;
            lab_VoMin_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMin_CH4.Location = new System.Drawing.Point(50, 100);
            lab_VoMin_CH4.Name = "lab_VoMin_CH4";
            lab_VoMin_CH4.Size = new System.Drawing.Size(107, 20);
            lab_VoMin_CH4.TabIndex = 127;
            lab_VoMin_CH4.Text = "min. LED Voltage:";
            // 
            // lab_VoMax_CH1
            // 
            lab_VoMax_CH1.AutoSize = true;
            lab_VoMax_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMax_CH1.Location = new System.Drawing.Point(370, 10);
            lab_VoMax_CH1.Name = "lab_VoMax_CH1";
            lab_VoMax_CH1.Size = new System.Drawing.Size(110, 20);
            lab_VoMax_CH1.TabIndex = 124;
            lab_VoMax_CH1.Text = "max. LED Voltage:";
            // 
            // lab_VoMax_CH3
            // 
            lab_VoMax_CH3.AutoSize = true;
            lab_VoMax_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMax_CH3.Location = new System.Drawing.Point(370, 70);
            lab_VoMax_CH3.Name = "lab_VoMax_CH3";
            lab_VoMax_CH3.Size = new System.Drawing.Size(110, 20);
            lab_VoMax_CH3.TabIndex = 126;
            lab_VoMax_CH3.Text = "max. LED Voltage:";
            // 
            // lab_VoMax_CH4
            // 
            lab_VoMax_CH4.AutoSize = true;
            lab_VoMax_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMax_CH4.Location = new System.Drawing.Point(370, 100);
            lab_VoMax_CH4.Name = "lab_VoMax_CH4";
            lab_VoMax_CH4.Size = new System.Drawing.Size(110, 20);
            lab_VoMax_CH4.TabIndex = 127;
            lab_VoMax_CH4.Text = "max. LED Voltage:";
            // 
            // lab_VoMax_CH2
            // 
            lab_VoMax_CH2.AutoSize = true;
            lab_VoMax_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_VoMax_CH2.Location = new System.Drawing.Point(370, 40);
            lab_VoMax_CH2.Name = "lab_VoMax_CH2";
            lab_VoMax_CH2.Size = new System.Drawing.Size(110, 20);
            lab_VoMax_CH2.TabIndex = 125;
            lab_VoMax_CH2.Text = "max. LED Voltage:";
            // 
            // lab_V_Max_Ch4
            // 
            lab_V_Max_Ch4.AutoSize = true;
            lab_V_Max_Ch4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_V_Max_Ch4.Location = new System.Drawing.Point(560, 100);
            lab_V_Max_Ch4.Name = "lab_V_Max_Ch4";
            lab_V_Max_Ch4.Size = new System.Drawing.Size(18, 19);
            lab_V_Max_Ch4.TabIndex = 119;
            lab_V_Max_Ch4.Text = "V";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(25, 360);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(629, 20);
            label24.TabIndex = 155;
            label24.Text = "Please make sure LED voltages min. @10% dimming condition and max. @100% dimming condition are correct.";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(25, 310);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(399, 20);
            label16.TabIndex = 151;
            label16.Text = "Please make sure LED voltage of CH1 is 8V higher than CH2/CH3/CH4.";
            // 
            // lab_Notes_2
            // 
            lab_Notes_2.AutoSize = true;
            lab_Notes_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_Notes_2.Location = new System.Drawing.Point(25, 335);
            lab_Notes_2.Name = "lab_Notes_2";
            lab_Notes_2.Size = new System.Drawing.Size(636, 20);
            lab_Notes_2.TabIndex = 152;
            lab_Notes_2.Text = "Please make sure the total power of CH1+CH2+CH3+CH4 does not exceed 800W when power transfer is disabled.";
            // 
            // TYK_DMX_FailMode
            // 
            this.TYK_DMX_FailMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_DMX_FailMode.Location = new System.Drawing.Point(510, 388);
            this.TYK_DMX_FailMode.Name = "TYK_DMX_FailMode";
            this.TYK_DMX_FailMode.Size = new System.Drawing.Size(62, 18);
            this.TYK_DMX_FailMode.TabIndex = 196;
            this.TYK_DMX_FailMode.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.TYK_DMX_FailMode, "Enable / Disable Channel Sync Mode");
            this.TYK_DMX_FailMode.Value = false;
            this.TYK_DMX_FailMode.ValueChanged += new System.EventHandler(this.TYK_DMX_FailMode_ValueChanged);
            // 
            // lab_TYK_dmx_FailModeTime
            // 
            lab_TYK_dmx_FailModeTime.AutoSize = true;
            lab_TYK_dmx_FailModeTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_dmx_FailModeTime.Location = new System.Drawing.Point(306, 386);
            lab_TYK_dmx_FailModeTime.Name = "lab_TYK_dmx_FailModeTime";
            lab_TYK_dmx_FailModeTime.Size = new System.Drawing.Size(69, 19);
            lab_TYK_dmx_FailModeTime.TabIndex = 195;
            lab_TYK_dmx_FailModeTime.Text = "( 1.2Sec )";
            lab_TYK_dmx_FailModeTime.Visible = false;
            // 
            // TYK_dmx_FailModeTime
            // 
            this.TYK_dmx_FailModeTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_dmx_FailModeTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_dmx_FailModeTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_dmx_FailModeTime.Location = new System.Drawing.Point(245, 385);
            this.TYK_dmx_FailModeTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_dmx_FailModeTime.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.TYK_dmx_FailModeTime.Name = "TYK_dmx_FailModeTime";
            this.TYK_dmx_FailModeTime.Size = new System.Drawing.Size(50, 23);
            this.TYK_dmx_FailModeTime.TabIndex = 198;
            this.TYK_dmx_FailModeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_dmx_FailModeTime, "Edit Min DMX value 1~254");
            this.TYK_dmx_FailModeTime.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_dmx_FailModeTime.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.TYK_dmx_FailModeTime.Visible = false;
            this.TYK_dmx_FailModeTime.ValueChanged += new System.EventHandler(this.TYK_dmx_FailModeTime_ValueChanged);
            // 
            // lab_TYK_FailModeTime
            // 
            lab_TYK_FailModeTime.AutoSize = true;
            lab_TYK_FailModeTime.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_FailModeTime.Location = new System.Drawing.Point(85, 385);
            lab_TYK_FailModeTime.Name = "lab_TYK_FailModeTime";
            lab_TYK_FailModeTime.Size = new System.Drawing.Size(139, 20);
            lab_TYK_FailModeTime.TabIndex = 199;
            lab_TYK_FailModeTime.Text = "DMX Fail Mode Timout";
            toolTip1.SetToolTip(lab_TYK_FailModeTime, "External Thermal Protection");
            lab_TYK_FailModeTime.Visible = false;
            // 
            // lab_TYK_FailMode
            // 
            lab_TYK_FailMode.AutoSize = true;
            lab_TYK_FailMode.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_FailMode.Location = new System.Drawing.Point(397, 386);
            lab_TYK_FailMode.Name = "lab_TYK_FailMode";
            lab_TYK_FailMode.Size = new System.Drawing.Size(96, 20);
            lab_TYK_FailMode.TabIndex = 197;
            lab_TYK_FailMode.Text = "DMX Fail Mode";
            // 
            // lab_TYK_DMX_Fail_CH1
            // 
            lab_TYK_DMX_Fail_CH1.AutoSize = true;
            lab_TYK_DMX_Fail_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_DMX_Fail_CH1.Location = new System.Drawing.Point(570, 10);
            lab_TYK_DMX_Fail_CH1.Name = "lab_TYK_DMX_Fail_CH1";
            lab_TYK_DMX_Fail_CH1.Size = new System.Drawing.Size(65, 20);
            lab_TYK_DMX_Fail_CH1.TabIndex = 153;
            lab_TYK_DMX_Fail_CH1.Text = "Fail Level:";
            lab_TYK_DMX_Fail_CH1.Visible = false;
            // 
            // TYK_Fail_Lev_sub_1
            // 
            this.TYK_Fail_Lev_sub_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Fail_Lev_sub_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Fail_Lev_sub_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Fail_Lev_sub_1.Location = new System.Drawing.Point(640, 10);
            this.TYK_Fail_Lev_sub_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_1.Name = "TYK_Fail_Lev_sub_1";
            this.TYK_Fail_Lev_sub_1.Size = new System.Drawing.Size(45, 23);
            this.TYK_Fail_Lev_sub_1.TabIndex = 152;
            this.TYK_Fail_Lev_sub_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Fail_Lev_sub_1, "Edit Output Current Value");
            this.TYK_Fail_Lev_sub_1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Fail_Lev_sub_1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_1.Visible = false;
            // 
            // lab_TYK_DMX_Fail_CH2
            // 
            lab_TYK_DMX_Fail_CH2.AutoSize = true;
            lab_TYK_DMX_Fail_CH2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_DMX_Fail_CH2.Location = new System.Drawing.Point(570, 10);
            lab_TYK_DMX_Fail_CH2.Name = "lab_TYK_DMX_Fail_CH2";
            lab_TYK_DMX_Fail_CH2.Size = new System.Drawing.Size(65, 20);
            lab_TYK_DMX_Fail_CH2.TabIndex = 173;
            lab_TYK_DMX_Fail_CH2.Text = "Fail Level:";
            lab_TYK_DMX_Fail_CH2.Visible = false;
            // 
            // TYK_Fail_Lev_sub_2
            // 
            this.TYK_Fail_Lev_sub_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Fail_Lev_sub_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Fail_Lev_sub_2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Fail_Lev_sub_2.Location = new System.Drawing.Point(640, 10);
            this.TYK_Fail_Lev_sub_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_2.Name = "TYK_Fail_Lev_sub_2";
            this.TYK_Fail_Lev_sub_2.Size = new System.Drawing.Size(45, 23);
            this.TYK_Fail_Lev_sub_2.TabIndex = 172;
            this.TYK_Fail_Lev_sub_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Fail_Lev_sub_2, "Edit Output Current Value");
            this.TYK_Fail_Lev_sub_2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Fail_Lev_sub_2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_2.Visible = false;
            // 
            // lab_TYK_DMX_Fail_CH3
            // 
            lab_TYK_DMX_Fail_CH3.AutoSize = true;
            lab_TYK_DMX_Fail_CH3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_DMX_Fail_CH3.Location = new System.Drawing.Point(570, 10);
            lab_TYK_DMX_Fail_CH3.Name = "lab_TYK_DMX_Fail_CH3";
            lab_TYK_DMX_Fail_CH3.Size = new System.Drawing.Size(65, 20);
            lab_TYK_DMX_Fail_CH3.TabIndex = 179;
            lab_TYK_DMX_Fail_CH3.Text = "Fail Level:";
            lab_TYK_DMX_Fail_CH3.Visible = false;
            // 
            // TYK_Fail_Lev_sub_3
            // 
            this.TYK_Fail_Lev_sub_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Fail_Lev_sub_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Fail_Lev_sub_3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Fail_Lev_sub_3.Location = new System.Drawing.Point(640, 10);
            this.TYK_Fail_Lev_sub_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_3.Name = "TYK_Fail_Lev_sub_3";
            this.TYK_Fail_Lev_sub_3.Size = new System.Drawing.Size(45, 23);
            this.TYK_Fail_Lev_sub_3.TabIndex = 178;
            this.TYK_Fail_Lev_sub_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Fail_Lev_sub_3, "Edit Output Current Value");
            this.TYK_Fail_Lev_sub_3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Fail_Lev_sub_3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_3.Visible = false;
            // 
            // lab_TYK_DMX_Fail_CH4
            // 
            lab_TYK_DMX_Fail_CH4.AutoSize = true;
            lab_TYK_DMX_Fail_CH4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lab_TYK_DMX_Fail_CH4.Location = new System.Drawing.Point(570, 10);
            lab_TYK_DMX_Fail_CH4.Name = "lab_TYK_DMX_Fail_CH4";
            lab_TYK_DMX_Fail_CH4.Size = new System.Drawing.Size(65, 20);
            lab_TYK_DMX_Fail_CH4.TabIndex = 185;
            lab_TYK_DMX_Fail_CH4.Text = "Fail Level:";
            lab_TYK_DMX_Fail_CH4.Visible = false;
            // 
            // TYK_Fail_Lev_sub_4
            // 
            this.TYK_Fail_Lev_sub_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TYK_Fail_Lev_sub_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TYK_Fail_Lev_sub_4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TYK_Fail_Lev_sub_4.Location = new System.Drawing.Point(640, 10);
            this.TYK_Fail_Lev_sub_4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_4.Name = "TYK_Fail_Lev_sub_4";
            this.TYK_Fail_Lev_sub_4.Size = new System.Drawing.Size(45, 23);
            this.TYK_Fail_Lev_sub_4.TabIndex = 184;
            this.TYK_Fail_Lev_sub_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TYK_Fail_Lev_sub_4, "Edit Output Current Value");
            this.TYK_Fail_Lev_sub_4.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.TYK_Fail_Lev_sub_4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TYK_Fail_Lev_sub_4.Visible = false;
            // 
            // FormHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(804, 531);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(tabControl_Home);
            this.Controls.Add(rBt_Chn_4);
            this.Controls.Add(rBt_Chn_3);
            this.Controls.Add(rBt_Chn_2);
            this.Controls.Add(lab_Channel_num);
            this.Controls.Add(lab_DimOFF_V_Hi);
            this.Controls.Add(this.dim_volt_Hi);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(lab_Fw_Revision);
            this.Controls.Add(lab_DimOFF_V_Lo);
            this.Controls.Add(this.dim_volt_Lo);
            this.Controls.Add(rBt_Dim_1V10);
            this.Controls.Add(lab_Dim_Off);
            this.Controls.Add(rBt_Dim_PWM);
            this.Controls.Add(rBt_Dim_1V9);
            this.Controls.Add(this.rTS_OTP);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(rBt_Dim_TMR);
            this.Controls.Add(lab_Frm_Home_IOUT_mA);
            this.Controls.Add(lab_Dim_Mode);
            this.Controls.Add(lab_Iout_Read);
            this.Controls.Add(lab_Op_Current);
            this.Controls.Add(lab_OTP_En);
            this.Controls.Add(lab_CLO_En);
            this.Controls.Add(lab_Curr_Range);
            this.Controls.Add(lab_Fw_Rev);
            this.Controls.Add(this.chart_Main);
            this.Controls.Add(label_Vdc);
            this.Controls.Add(label_Vout_max);
            this.Controls.Add(label_Watt);
            this.Controls.Add(label_Pout_max);
            this.Controls.Add(lab_Op_Pwr);
            this.Controls.Add(lab_Op_Volt);
            this.Controls.Add(lab_Model_Name);
            this.Controls.Add(drv_name);
            this.DoubleBuffered = true;
            this.Name = "FormHome";
            this.Text = "FormHome";
            this.Load += new System.EventHandler(this.FormHome_Load);
            ((System.ComponentModel.ISupportInitialize)(chart_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_OTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dim_volt_Lo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_DIM_OFF_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dim_volt_Hi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_Iout_set_sub_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dmx_addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rTS_Mult_Compensate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set_sub_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set_sub_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Iout_set_sub_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Min_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Vout_Max_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_dmx_MinDimLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Iout_set_sub_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_dmx_addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_DMX_Sync)).EndInit();
            tabControl_Home.ResumeLayout(false);
            tabPage_TYK.ResumeLayout(false);
            tabPage_TYK.PerformLayout();
            TYK_panel_CH4.ResumeLayout(false);
            TYK_panel_CH4.PerformLayout();
            TYK_panel_CH1.ResumeLayout(false);
            TYK_panel_CH1.PerformLayout();
            TYK_panel_CH3.ResumeLayout(false);
            TYK_panel_CH3.PerformLayout();
            TYK_panel_CH2.ResumeLayout(false);
            TYK_panel_CH2.PerformLayout();
            tabPage_DMX.ResumeLayout(false);
            tabPage_DMX.PerformLayout();
            dmx_panel_CH4.ResumeLayout(false);
            dmx_panel_CH4.PerformLayout();
            dmx_panel_CH1.ResumeLayout(false);
            dmx_panel_CH1.PerformLayout();
            dmx_panel_CH3.ResumeLayout(false);
            dmx_panel_CH3.PerformLayout();
            dmx_panel_CH2.ResumeLayout(false);
            dmx_panel_CH2.PerformLayout();
            tabPage_Agr.ResumeLayout(false);
            tabPage_Agr.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pal_lamp_volt.ResumeLayout(false);
            pal_lamp_volt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TYK_DMX_FailMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_dmx_FailModeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TYK_Fail_Lev_sub_4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
