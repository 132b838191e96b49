namespace WindowsFormsApplication_AirSet
{
    partial class FrmMain
    {
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.label_STATUS = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bt_Lang_Swt = new System.Windows.Forms.Button();
            this.tmr_nfc_Write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_Read = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tmr_Connect = new System.Windows.Forms.Timer(this.components);
            this.lab_status = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_home = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtn_nfc = new System.Windows.Forms.ToolStripButton();
            this.tBtn_wire = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtn_Load = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tBn_OffLine_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tBtn_OTP = new System.Windows.Forms.ToolStripButton();
            this.tBtn_CLO = new System.Windows.Forms.ToolStripButton();
            this.tBtn_TMR = new System.Windows.Forms.ToolStripButton();
            this.tBtn_DAL = new System.Windows.Forms.ToolStripButton();
            this.tBtn_D4i = new System.Windows.Forms.ToolStripButton();
            this.tBtn_DMX = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.pictureBox_frmHelp = new System.Windows.Forms.PictureBox();
            this.lab_TotalSetNum = new System.Windows.Forms.Label();
            this.tmr_usb_Read = new System.Windows.Forms.Timer(this.components);
            this.tmr_usb_Write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_v2_read = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_v2_write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_v2_offline_save = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_cpr30_read = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_cpr30_write = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frmHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // label_STATUS
            // 
            this.label_STATUS.AutoSize = true;
            this.label_STATUS.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_STATUS.ForeColor = System.Drawing.Color.Black;
            this.label_STATUS.Location = new System.Drawing.Point(60, 615);
            this.label_STATUS.Name = "label_STATUS";
            this.label_STATUS.Size = new System.Drawing.Size(138, 20);
            this.label_STATUS.TabIndex = 15;
            this.label_STATUS.Text = "show status or Log data";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "NFC LED Driver";
            // 
            // bt_Lang_Swt
            // 
            this.bt_Lang_Swt.BackColor = System.Drawing.Color.White;
            this.bt_Lang_Swt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Lang_Swt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Lang_Swt.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Lang_Swt.Location = new System.Drawing.Point(880, 43);
            this.bt_Lang_Swt.Name = "bt_Lang_Swt";
            this.bt_Lang_Swt.Size = new System.Drawing.Size(50, 30);
            this.bt_Lang_Swt.TabIndex = 70;
            this.bt_Lang_Swt.Text = "CHS";
            this.toolTip1.SetToolTip(this.bt_Lang_Swt, "Select Language");
            this.bt_Lang_Swt.UseVisualStyleBackColor = false;
            this.bt_Lang_Swt.Click += new System.EventHandler(this.language_switch);
            // 
            // tmr_nfc_Write
            // 
            this.tmr_nfc_Write.Tick += new System.EventHandler(this.timer_nfc_Write_Tick);
            // 
            // tmr_nfc_Read
            // 
            this.tmr_nfc_Read.Tick += new System.EventHandler(this.timer_nfc_Read_Tick);
            // 
            // tmr_Connect
            // 
            this.tmr_Connect.Tick += new System.EventHandler(this.tmr_Connect_Tick);
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_status.Location = new System.Drawing.Point(10, 615);
            this.lab_status.Name = "lab_status";
            this.lab_status.Size = new System.Drawing.Size(46, 20);
            this.lab_status.TabIndex = 43;
            this.lab_status.Text = "Status:";
            // 
            // panel_home
            // 
            this.panel_home.Location = new System.Drawing.Point(110, 85);
            this.panel_home.Name = "panel_home";
            this.panel_home.Size = new System.Drawing.Size(820, 520);
            this.panel_home.TabIndex = 66;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtn_nfc,
            this.tBtn_wire,
            this.toolStripSeparator1,
            this.tBtn_Load,
            this.tBtn_Save,
            this.toolStripSeparator4,
            this.tBn_OffLine_Save,
            this.toolStripSeparator2,
            this.tBtn_Read,
            this.tBtn_Write,
            this.tBtn_Stop,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(-8, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(980, 80);
            this.toolStrip1.TabIndex = 67;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tBtn_nfc
            // 
            this.tBtn_nfc.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_nfc.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_nfc.Image")));
            this.tBtn_nfc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_nfc.Margin = new System.Windows.Forms.Padding(23, 1, 17, 2);
            this.tBtn_nfc.Name = "tBtn_nfc";
            this.tBtn_nfc.Size = new System.Drawing.Size(64, 77);
            this.tBtn_nfc.Tag = "1";
            this.tBtn_nfc.Text = "PRG TYP";
            this.tBtn_nfc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_nfc.ToolTipText = "Switch Programmer";
            this.tBtn_nfc.Click += new System.EventHandler(this.bt_Set_Mode_Changed);
            // 
            // tBtn_wire
            // 
            this.tBtn_wire.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_wire.Image = global::WindowsFormsApplication_AirSet.Properties.Resources.led_driver;
            this.tBtn_wire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_wire.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tBtn_wire.Name = "tBtn_wire";
            this.tBtn_wire.Size = new System.Drawing.Size(64, 77);
            this.tBtn_wire.Text = "Cable";
            this.tBtn_wire.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_wire.ToolTipText = "Cable Programming";
            this.tBtn_wire.Visible = false;
            this.tBtn_wire.Click += new System.EventHandler(this.bt_Set_Mode_Changed);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 80);
            // 
            // tBtn_Load
            // 
            this.tBtn_Load.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Load.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Load.Image")));
            this.tBtn_Load.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtn_Load.Name = "tBtn_Load";
            this.tBtn_Load.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Load.Text = "Load";
            this.tBtn_Load.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Load.ToolTipText = "Load Profile From Disk";
            this.tBtn_Load.Click += new System.EventHandler(this.bt_Import_Click);
            // 
            // tBtn_Save
            // 
            this.tBtn_Save.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Save.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Save.Image")));
            this.tBtn_Save.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tBtn_Save.Name = "tBtn_Save";
            this.tBtn_Save.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Save.Text = "Save";
            this.tBtn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Save.ToolTipText = "Save Profile To Disk";
            this.tBtn_Save.Click += new System.EventHandler(this.bt_Export_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 80);
            // 
            // tBn_OffLine_Save
            // 
            this.tBn_OffLine_Save.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBn_OffLine_Save.Image = ((System.Drawing.Image)(resources.GetObject("tBn_OffLine_Save.Image")));
            this.tBn_OffLine_Save.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.tBn_OffLine_Save.Name = "tBn_OffLine_Save";
            this.tBn_OffLine_Save.Size = new System.Drawing.Size(64, 77);
            this.tBn_OffLine_Save.Text = "Sync";
            this.tBn_OffLine_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBn_OffLine_Save.ToolTipText = "Save Profile To NFC Programmer Gen2";
            this.tBn_OffLine_Save.Visible = false;
            this.tBn_OffLine_Save.Click += new System.EventHandler(this.tBn_OffLine_Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 80);
            this.toolStripSeparator2.Visible = false;
            // 
            // tBtn_Read
            // 
            this.tBtn_Read.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Read.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Read.Image")));
            this.tBtn_Read.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtn_Read.Name = "tBtn_Read";
            this.tBtn_Read.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Read.Text = "Read";
            this.tBtn_Read.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Read.ToolTipText = "Read Parameters From Driver";
            this.tBtn_Read.Click += new System.EventHandler(this.bt_Read_Click);
            // 
            // tBtn_Write
            // 
            this.tBtn_Write.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Write.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Write.Image")));
            this.tBtn_Write.Name = "tBtn_Write";
            this.tBtn_Write.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Write.Text = "Write";
            this.tBtn_Write.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Write.ToolTipText = "Write Parameters To Driver";
            this.tBtn_Write.Click += new System.EventHandler(this.bt_Write_Click);
            // 
            // tBtn_Stop
            // 
            this.tBtn_Stop.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Stop.Image")));
            this.tBtn_Stop.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tBtn_Stop.Name = "tBtn_Stop";
            this.tBtn_Stop.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Stop.Text = "Stop";
            this.tBtn_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Stop.ToolTipText = "Stop Programming";
            this.tBtn_Stop.Click += new System.EventHandler(this.bt_Stop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 80);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(70, 70);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtn_OTP,
            this.tBtn_CLO,
            this.tBtn_TMR,
            this.tBtn_DAL,
            this.tBtn_D4i,
            this.tBtn_DMX});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 80);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStrip2.Size = new System.Drawing.Size(110, 500);
            this.toolStrip2.TabIndex = 68;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tBtn_OTP
            // 
            this.tBtn_OTP.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_OTP.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_OTP.Image")));
            this.tBtn_OTP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_OTP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_OTP.Name = "tBtn_OTP";
            this.tBtn_OTP.Size = new System.Drawing.Size(103, 90);
            this.tBtn_OTP.Text = "Thermal Protection";
            this.tBtn_OTP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_OTP.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_CLO
            // 
            this.tBtn_CLO.Enabled = false;
            this.tBtn_CLO.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_CLO.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_CLO.Image")));
            this.tBtn_CLO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_CLO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_CLO.Name = "tBtn_CLO";
            this.tBtn_CLO.Size = new System.Drawing.Size(103, 90);
            this.tBtn_CLO.Text = "Constant Lumen";
            this.tBtn_CLO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_CLO.Visible = false;
            this.tBtn_CLO.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_TMR
            // 
            this.tBtn_TMR.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_TMR.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_TMR.Image")));
            this.tBtn_TMR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_TMR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_TMR.Name = "tBtn_TMR";
            this.tBtn_TMR.Size = new System.Drawing.Size(103, 90);
            this.tBtn_TMR.Text = "Time Dimming";
            this.tBtn_TMR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_TMR.Visible = false;
            this.tBtn_TMR.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_DAL
            // 
            this.tBtn_DAL.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_DAL.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_DAL.Image")));
            this.tBtn_DAL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_DAL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_DAL.Name = "tBtn_DAL";
            this.tBtn_DAL.Size = new System.Drawing.Size(103, 90);
            this.tBtn_DAL.Text = "DALI2";
            this.tBtn_DAL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_DAL.Visible = false;
            this.tBtn_DAL.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_D4i
            // 
            this.tBtn_D4i.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_D4i.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_D4i.Image")));
            this.tBtn_D4i.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_D4i.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_D4i.Name = "tBtn_D4i";
            this.tBtn_D4i.Size = new System.Drawing.Size(103, 90);
            this.tBtn_D4i.Text = "D4i";
            this.tBtn_D4i.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_D4i.ToolTipText = "DALI2 D4i Parameters";
            this.tBtn_D4i.Visible = false;
            this.tBtn_D4i.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_DMX
            // 
            this.tBtn_DMX.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_DMX.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_DMX.Image")));
            this.tBtn_DMX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_DMX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_DMX.Name = "tBtn_DMX";
            this.tBtn_DMX.Size = new System.Drawing.Size(103, 90);
            this.tBtn_DMX.Text = "DMX RDM";
            this.tBtn_DMX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_DMX.ToolTipText = "DMX RDM Parameters";
            this.tBtn_DMX.Visible = false;
            this.tBtn_DMX.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pBox_Logo);
            this.panel1.Controls.Add(this.pictureBox_frmHelp);
            this.panel1.Controls.Add(this.lab_TotalSetNum);
            this.panel1.Controls.Add(this.lab_status);
            this.panel1.Controls.Add(this.label_STATUS);
            this.panel1.Controls.Add(this.bt_Lang_Swt);
            this.panel1.Controls.Add(this.panel_home);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(16, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 645);
            this.panel1.TabIndex = 72;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(612, 10);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(199, 63);
            this.pBox_Logo.TabIndex = 69;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Click += new System.EventHandler(this.pBox_Logo_Click);
            // 
            // pictureBox_frmHelp
            // 
            this.pictureBox_frmHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_frmHelp.BackgroundImage")));
            this.pictureBox_frmHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_frmHelp.Location = new System.Drawing.Point(813, 16);
            this.pictureBox_frmHelp.Name = "pictureBox_frmHelp";
            this.pictureBox_frmHelp.Size = new System.Drawing.Size(61, 63);
            this.pictureBox_frmHelp.TabIndex = 78;
            this.pictureBox_frmHelp.TabStop = false;
            this.pictureBox_frmHelp.Visible = false;
            // 
            // lab_TotalSetNum
            // 
            this.lab_TotalSetNum.AutoSize = true;
            this.lab_TotalSetNum.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TotalSetNum.ForeColor = System.Drawing.Color.Black;
            this.lab_TotalSetNum.Location = new System.Drawing.Point(782, 615);
            this.lab_TotalSetNum.Name = "lab_TotalSetNum";
            this.lab_TotalSetNum.Size = new System.Drawing.Size(119, 20);
            this.lab_TotalSetNum.TabIndex = 77;
            this.lab_TotalSetNum.Text = "0 driver(s) are set ok";
            // 
            // tmr_usb_Read
            // 
            this.tmr_usb_Read.Tick += new System.EventHandler(this.timer_usb_Read_Tick);
            // 
            // tmr_usb_Write
            // 
            this.tmr_usb_Write.Tick += new System.EventHandler(this.timer_usb_Write_Tick);
            // 
            // tmr_nfc_v2_read
            // 
            this.tmr_nfc_v2_read.Tick += new System.EventHandler(this.tmr_nfc_v2_read_Tick);
            // 
            // tmr_nfc_v2_write
            // 
            this.tmr_nfc_v2_write.Tick += new System.EventHandler(this.tmr_nfc_v2_write_Tick);
            // 
            // tmr_nfc_v2_offline_save
            // 
            this.tmr_nfc_v2_offline_save.Tick += new System.EventHandler(this.tmr_nfc_v2_offline_save_Tick);
            // 
            // tmr_nfc_cpr30_read
            // 
            this.tmr_nfc_cpr30_read.Tick += new System.EventHandler(this.tmr_nfc_cpr30_read_Tick);
            // 
            // tmr_nfc_cpr30_write
            // 
            this.tmr_nfc_cpr30_write.Tick += new System.EventHandler(this.tmr_nfc_cpr30_write_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 800);
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "lormeZa Utility For Multi Channel Drivers V1.10";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frmHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
