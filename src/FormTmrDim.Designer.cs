namespace WindowsFormsApplication_AirSet
{
    public partial class FormTmrDim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container on explicit disposal; base.Dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with
        /// the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_Tmr_Title = new System.Windows.Forms.Label();
            this.lab_Tmr_Mode = new System.Windows.Forms.Label();
            this.rBt_Tmr_Std = new System.Windows.Forms.RadioButton();
            this.rBt_Tmr_Ext = new System.Windows.Forms.RadioButton();
            this.rBt_Tmr_MidN = new System.Windows.Forms.RadioButton();
            this.lab_Tmr_MidN = new System.Windows.Forms.Label();
            this.nud_Tmr_MidN = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Lev = new System.Windows.Forms.Label();
            this.nud_Tmr_Lev_0 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Lev_1 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Lev_2 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Lev_3 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Lev_4 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Lev_5 = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Tim = new System.Windows.Forms.Label();
            this.nud_Tmr_Tim_0 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Tim_1 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Tim_2 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Tim_3 = new System.Windows.Forms.NumericUpDown();
            this.nud_Tmr_Tim_4 = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Slew = new System.Windows.Forms.Label();
            this.nud_Tmr_Slew = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_PwrOn = new System.Windows.Forms.Label();
            this.rTS_Tmr_PwrOn = new Telerik.WinControls.UI.RadToggleSwitch();
            this.nud_Tmr_PwrOn = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Hours = new System.Windows.Forms.Label();
            this.pl_Tmr_F = new System.Windows.Forms.Panel();
            this.pl_Tmr_M = new System.Windows.Forms.Panel();
            this.pl_Tmr_P = new System.Windows.Forms.Panel();
            this.pl_Tmr_F.SuspendLayout();
            this.pl_Tmr_M.SuspendLayout();
            this.pl_Tmr_P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_MidN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Slew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_Tmr_PwrOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_PwrOn)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Tmr_Title
            // 
            this.lab_Tmr_Title.AutoSize = true;
            this.lab_Tmr_Title.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Title.Location = new System.Drawing.Point(20, 5);
            this.lab_Tmr_Title.Name = "lab_Tmr_Title";
            this.lab_Tmr_Title.TabIndex = 0;
            this.lab_Tmr_Title.Text = "Time Dimming";
            // 
            // lab_Tmr_Mode
            // 
            this.lab_Tmr_Mode.AutoSize = true;
            this.lab_Tmr_Mode.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mode.Location = new System.Drawing.Point(0, 5);
            this.lab_Tmr_Mode.Name = "lab_Tmr_Mode";
            this.lab_Tmr_Mode.TabIndex = 1;
            this.lab_Tmr_Mode.Text = "Mode:";
            // 
            // rBt_Tmr_Std
            // 
            this.rBt_Tmr_Std.AutoSize = true;
            this.rBt_Tmr_Std.Checked = true;
            this.rBt_Tmr_Std.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Tmr_Std.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Tmr_Std.Location = new System.Drawing.Point(110, 3);
            this.rBt_Tmr_Std.Name = "rBt_Tmr_Std";
            this.rBt_Tmr_Std.TabIndex = 2;
            this.rBt_Tmr_Std.TabStop = true;
            this.rBt_Tmr_Std.Text = "Standard";
            this.rBt_Tmr_Std.UseVisualStyleBackColor = true;
            // 
            // rBt_Tmr_Ext
            // 
            this.rBt_Tmr_Ext.AutoSize = true;
            this.rBt_Tmr_Ext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Tmr_Ext.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Tmr_Ext.Location = new System.Drawing.Point(220, 3);
            this.rBt_Tmr_Ext.Name = "rBt_Tmr_Ext";
            this.rBt_Tmr_Ext.TabIndex = 3;
            this.rBt_Tmr_Ext.Text = "Extended";
            this.rBt_Tmr_Ext.UseVisualStyleBackColor = true;
            // 
            // rBt_Tmr_MidN
            // 
            this.rBt_Tmr_MidN.AutoSize = true;
            this.rBt_Tmr_MidN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Tmr_MidN.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Tmr_MidN.Location = new System.Drawing.Point(330, 3);
            this.rBt_Tmr_MidN.Name = "rBt_Tmr_MidN";
            this.rBt_Tmr_MidN.TabIndex = 4;
            this.rBt_Tmr_MidN.Text = "Midnight";
            this.rBt_Tmr_MidN.UseVisualStyleBackColor = true;
            // 
            // lab_Tmr_MidN
            // 
            this.lab_Tmr_MidN.AutoSize = true;
            this.lab_Tmr_MidN.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_MidN.Location = new System.Drawing.Point(460, 5);
            this.lab_Tmr_MidN.Name = "lab_Tmr_MidN";
            this.lab_Tmr_MidN.TabIndex = 5;
            this.lab_Tmr_MidN.Text = "Midnight Point:";
            // 
            // nud_Tmr_MidN
            // 
            this.nud_Tmr_MidN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_MidN.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_MidN.Location = new System.Drawing.Point(580, 2);
            this.nud_Tmr_MidN.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Tmr_MidN.Name = "nud_Tmr_MidN";
            this.nud_Tmr_MidN.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_MidN.TabIndex = 6;
            // 
            // lab_Tmr_Lev
            // 
            this.lab_Tmr_Lev.AutoSize = true;
            this.lab_Tmr_Lev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Lev.Location = new System.Drawing.Point(0, 5);
            this.lab_Tmr_Lev.Name = "lab_Tmr_Lev";
            this.lab_Tmr_Lev.TabIndex = 7;
            this.lab_Tmr_Lev.Text = "Level (%):";
            // 
            // nud_Tmr_Lev_0
            // 
            this.nud_Tmr_Lev_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Lev_0.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Lev_0.Location = new System.Drawing.Point(110, 2);
            this.nud_Tmr_Lev_0.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_Tmr_Lev_0.Name = "nud_Tmr_Lev_0";
            this.nud_Tmr_Lev_0.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_Lev_0.TabIndex = 8;
            this.nud_Tmr_Lev_0.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Tmr_Lev_1
            // 
            this.nud_Tmr_Lev_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Lev_1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Lev_1.Location = new System.Drawing.Point(190, 2);
            this.nud_Tmr_Lev_1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_Tmr_Lev_1.Name = "nud_Tmr_Lev_1";
            this.nud_Tmr_Lev_1.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_Lev_1.TabIndex = 9;
            this.nud_Tmr_Lev_1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Tmr_Lev_2
            // 
            this.nud_Tmr_Lev_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Lev_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Lev_2.Location = new System.Drawing.Point(270, 2);
            this.nud_Tmr_Lev_2.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_Tmr_Lev_2.Name = "nud_Tmr_Lev_2";
            this.nud_Tmr_Lev_2.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_Lev_2.TabIndex = 10;
            this.nud_Tmr_Lev_2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Tmr_Lev_3
            // 
            this.nud_Tmr_Lev_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Lev_3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Lev_3.Location = new System.Drawing.Point(350, 2);
            this.nud_Tmr_Lev_3.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_Tmr_Lev_3.Name = "nud_Tmr_Lev_3";
            this.nud_Tmr_Lev_3.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_Lev_3.TabIndex = 11;
            this.nud_Tmr_Lev_3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Tmr_Lev_4
            // 
            this.nud_Tmr_Lev_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Lev_4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Lev_4.Location = new System.Drawing.Point(430, 2);
            this.nud_Tmr_Lev_4.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_Tmr_Lev_4.Name = "nud_Tmr_Lev_4";
            this.nud_Tmr_Lev_4.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_Lev_4.TabIndex = 12;
            this.nud_Tmr_Lev_4.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Tmr_Lev_5
            // 
            this.nud_Tmr_Lev_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Lev_5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Lev_5.Location = new System.Drawing.Point(510, 2);
            this.nud_Tmr_Lev_5.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_Tmr_Lev_5.Name = "nud_Tmr_Lev_5";
            this.nud_Tmr_Lev_5.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_Lev_5.TabIndex = 13;
            this.nud_Tmr_Lev_5.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lab_Tmr_Tim
            // 
            this.lab_Tmr_Tim.AutoSize = true;
            this.lab_Tmr_Tim.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Tim.Location = new System.Drawing.Point(0, 35);
            this.lab_Tmr_Tim.Name = "lab_Tmr_Tim";
            this.lab_Tmr_Tim.TabIndex = 14;
            this.lab_Tmr_Tim.Text = "Time:";
            // 
            // nud_Tmr_Tim_0
            // 
            this.nud_Tmr_Tim_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Tim_0.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Tim_0.Location = new System.Drawing.Point(110, 32);
            this.nud_Tmr_Tim_0.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_Tmr_Tim_0.Name = "nud_Tmr_Tim_0";
            this.nud_Tmr_Tim_0.Size = new System.Drawing.Size(70, 25);
            this.nud_Tmr_Tim_0.TabIndex = 15;
            // 
            // nud_Tmr_Tim_1
            // 
            this.nud_Tmr_Tim_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Tim_1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Tim_1.Location = new System.Drawing.Point(190, 32);
            this.nud_Tmr_Tim_1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_Tmr_Tim_1.Name = "nud_Tmr_Tim_1";
            this.nud_Tmr_Tim_1.Size = new System.Drawing.Size(70, 25);
            this.nud_Tmr_Tim_1.TabIndex = 16;
            // 
            // nud_Tmr_Tim_2
            // 
            this.nud_Tmr_Tim_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Tim_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Tim_2.Location = new System.Drawing.Point(270, 32);
            this.nud_Tmr_Tim_2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_Tmr_Tim_2.Name = "nud_Tmr_Tim_2";
            this.nud_Tmr_Tim_2.Size = new System.Drawing.Size(70, 25);
            this.nud_Tmr_Tim_2.TabIndex = 17;
            // 
            // nud_Tmr_Tim_3
            // 
            this.nud_Tmr_Tim_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Tim_3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Tim_3.Location = new System.Drawing.Point(350, 32);
            this.nud_Tmr_Tim_3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_Tmr_Tim_3.Name = "nud_Tmr_Tim_3";
            this.nud_Tmr_Tim_3.Size = new System.Drawing.Size(70, 25);
            this.nud_Tmr_Tim_3.TabIndex = 18;
            // 
            // nud_Tmr_Tim_4
            // 
            this.nud_Tmr_Tim_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Tim_4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Tim_4.Location = new System.Drawing.Point(430, 32);
            this.nud_Tmr_Tim_4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_Tmr_Tim_4.Name = "nud_Tmr_Tim_4";
            this.nud_Tmr_Tim_4.Size = new System.Drawing.Size(70, 25);
            this.nud_Tmr_Tim_4.TabIndex = 19;
            // 
            // lab_Tmr_Slew
            // 
            this.lab_Tmr_Slew.AutoSize = true;
            this.lab_Tmr_Slew.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Slew.Location = new System.Drawing.Point(510, 35);
            this.lab_Tmr_Slew.Name = "lab_Tmr_Slew";
            this.lab_Tmr_Slew.TabIndex = 20;
            this.lab_Tmr_Slew.Text = "Slew Rate:";
            // 
            // nud_Tmr_Slew
            // 
            this.nud_Tmr_Slew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_Slew.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_Slew.Location = new System.Drawing.Point(590, 32);
            this.nud_Tmr_Slew.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_Tmr_Slew.Name = "nud_Tmr_Slew";
            this.nud_Tmr_Slew.Size = new System.Drawing.Size(70, 25);
            this.nud_Tmr_Slew.TabIndex = 21;
            // 
            // lab_Tmr_PwrOn
            // 
            this.lab_Tmr_PwrOn.AutoSize = true;
            this.lab_Tmr_PwrOn.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_PwrOn.Location = new System.Drawing.Point(0, 5);
            this.lab_Tmr_PwrOn.Name = "lab_Tmr_PwrOn";
            this.lab_Tmr_PwrOn.TabIndex = 22;
            this.lab_Tmr_PwrOn.Text = "Power-On Time:";
            // 
            // rTS_Tmr_PwrOn
            // 
            this.rTS_Tmr_PwrOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_Tmr_PwrOn.Location = new System.Drawing.Point(110, 6);
            this.rTS_Tmr_PwrOn.Name = "rTS_Tmr_PwrOn";
            this.rTS_Tmr_PwrOn.Size = new System.Drawing.Size(38, 18);
            this.rTS_Tmr_PwrOn.TabIndex = 23;
            this.rTS_Tmr_PwrOn.ThemeName = "Fluent";
            this.rTS_Tmr_PwrOn.Value = false;
            // 
            // nud_Tmr_PwrOn
            // 
            this.nud_Tmr_PwrOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_Tmr_PwrOn.DecimalPlaces = 1;
            this.nud_Tmr_PwrOn.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_Tmr_PwrOn.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Tmr_PwrOn.Location = new System.Drawing.Point(160, 2);
            this.nud_Tmr_PwrOn.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.nud_Tmr_PwrOn.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_Tmr_PwrOn.Name = "nud_Tmr_PwrOn";
            this.nud_Tmr_PwrOn.Size = new System.Drawing.Size(60, 25);
            this.nud_Tmr_PwrOn.TabIndex = 24;
            this.nud_Tmr_PwrOn.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // lab_Tmr_Hours
            // 
            this.lab_Tmr_Hours.AutoSize = true;
            this.lab_Tmr_Hours.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Hours.Location = new System.Drawing.Point(225, 5);
            this.lab_Tmr_Hours.Name = "lab_Tmr_Hours";
            this.lab_Tmr_Hours.TabIndex = 25;
            this.lab_Tmr_Hours.Text = "Hours";
            // 
            // pl_Tmr_F
            // 
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Mode);
            this.pl_Tmr_F.Controls.Add(this.rBt_Tmr_Std);
            this.pl_Tmr_F.Controls.Add(this.rBt_Tmr_Ext);
            this.pl_Tmr_F.Controls.Add(this.rBt_Tmr_MidN);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_MidN);
            this.pl_Tmr_F.Controls.Add(this.nud_Tmr_MidN);
            this.pl_Tmr_F.Location = new System.Drawing.Point(20, 30);
            this.pl_Tmr_F.Name = "pl_Tmr_F";
            this.pl_Tmr_F.Size = new System.Drawing.Size(780, 30);
            this.pl_Tmr_F.TabIndex = 26;
            // 
            // pl_Tmr_M
            // 
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Lev);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Lev_0);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Lev_1);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Lev_2);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Lev_3);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Lev_4);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Lev_5);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Tim);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Tim_0);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Tim_1);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Tim_2);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Tim_3);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Tim_4);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Slew);
            this.pl_Tmr_M.Controls.Add(this.nud_Tmr_Slew);
            this.pl_Tmr_M.Location = new System.Drawing.Point(20, 65);
            this.pl_Tmr_M.Name = "pl_Tmr_M";
            this.pl_Tmr_M.Size = new System.Drawing.Size(780, 60);
            this.pl_Tmr_M.TabIndex = 27;
            // 
            // pl_Tmr_P
            // 
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.rTS_Tmr_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.nud_Tmr_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Hours);
            this.pl_Tmr_P.Location = new System.Drawing.Point(20, 130);
            this.pl_Tmr_P.Name = "pl_Tmr_P";
            this.pl_Tmr_P.Size = new System.Drawing.Size(780, 30);
            this.pl_Tmr_P.TabIndex = 28;
            // 
            // FormTmrDim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 170);
            this.Controls.Add(this.pl_Tmr_P);
            this.Controls.Add(this.pl_Tmr_M);
            this.Controls.Add(this.pl_Tmr_F);
            this.Controls.Add(this.lab_Tmr_Title);
            this.Name = "FormTmrDim";
            this.Text = "FormTmrDim";
            this.pl_Tmr_F.ResumeLayout(false);
            this.pl_Tmr_F.PerformLayout();
            this.pl_Tmr_M.ResumeLayout(false);
            this.pl_Tmr_M.PerformLayout();
            this.pl_Tmr_P.ResumeLayout(false);
            this.pl_Tmr_P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_MidN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Lev_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Tim_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_Slew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_Tmr_PwrOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Tmr_PwrOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
