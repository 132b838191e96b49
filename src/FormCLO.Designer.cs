namespace WindowsFormsApplication_AirSet
{
    public partial class FormCLO : System.Windows.Forms.Form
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
            this.lab_CLO_Title = new System.Windows.Forms.Label();
            this.lab_CLO_Lev_1 = new System.Windows.Forms.Label();
            this.nud_CLO_Lev_0 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_1 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_2 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_3 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_4 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_5 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_6 = new System.Windows.Forms.NumericUpDown();
            this.lab_CLO_Tim_1 = new System.Windows.Forms.Label();
            this.nud_CLO_Tim_0 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_1 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_2 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_3 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_4 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_5 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_6 = new System.Windows.Forms.NumericUpDown();
            this.lab_CLO_Lev_2 = new System.Windows.Forms.Label();
            this.nud_CLO_Lev_7 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_8 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_9 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_10 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_11 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_12 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Lev_13 = new System.Windows.Forms.NumericUpDown();
            this.lab_CLO_Tim_2 = new System.Windows.Forms.Label();
            this.nud_CLO_Tim_7 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_8 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_9 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_10 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_11 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_12 = new System.Windows.Forms.NumericUpDown();
            this.nud_CLO_Tim_13 = new System.Windows.Forms.NumericUpDown();
            this.pl_CLO_CFG = new System.Windows.Forms.Panel();
            this.lab_CLO_Hours = new System.Windows.Forms.Label();
            this.lab_CLO_TotalHours = new System.Windows.Forms.Label();
            this.lab_CLO_Reset = new System.Windows.Forms.Label();
            this.rTS_CLO_Reset = new Telerik.WinControls.UI.RadToggleSwitch();
            this.pl_CLO_CFG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_Reset)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_CLO_Title
            // 
            this.lab_CLO_Title.AutoSize = true;
            this.lab_CLO_Title.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Title.Location = new System.Drawing.Point(20, 5);
            this.lab_CLO_Title.Name = "lab_CLO_Title";
            this.lab_CLO_Title.TabIndex = 0;
            this.lab_CLO_Title.Text = "Constant Lumen";
            // 
            // lab_CLO_Lev_1
            // 
            this.lab_CLO_Lev_1.AutoSize = true;
            this.lab_CLO_Lev_1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Lev_1.Location = new System.Drawing.Point(0, 5);
            this.lab_CLO_Lev_1.Name = "lab_CLO_Lev_1";
            this.lab_CLO_Lev_1.TabIndex = 1;
            this.lab_CLO_Lev_1.Text = "Level (%):";
            // 
            // nud_CLO_Lev_0
            // 
            this.nud_CLO_Lev_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_0.DecimalPlaces = 1;
            this.nud_CLO_Lev_0.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_0.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_0.Location = new System.Drawing.Point(110, 2);
            this.nud_CLO_Lev_0.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_0.Name = "nud_CLO_Lev_0";
            this.nud_CLO_Lev_0.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_0.TabIndex = 2;
            this.nud_CLO_Lev_0.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_1
            // 
            this.nud_CLO_Lev_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_1.DecimalPlaces = 1;
            this.nud_CLO_Lev_1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_1.Location = new System.Drawing.Point(190, 2);
            this.nud_CLO_Lev_1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_1.Name = "nud_CLO_Lev_1";
            this.nud_CLO_Lev_1.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_1.TabIndex = 3;
            this.nud_CLO_Lev_1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_2
            // 
            this.nud_CLO_Lev_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_2.DecimalPlaces = 1;
            this.nud_CLO_Lev_2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_2.Location = new System.Drawing.Point(270, 2);
            this.nud_CLO_Lev_2.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_2.Name = "nud_CLO_Lev_2";
            this.nud_CLO_Lev_2.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_2.TabIndex = 4;
            this.nud_CLO_Lev_2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_3
            // 
            this.nud_CLO_Lev_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_3.DecimalPlaces = 1;
            this.nud_CLO_Lev_3.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_3.Location = new System.Drawing.Point(350, 2);
            this.nud_CLO_Lev_3.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_3.Name = "nud_CLO_Lev_3";
            this.nud_CLO_Lev_3.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_3.TabIndex = 5;
            this.nud_CLO_Lev_3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_4
            // 
            this.nud_CLO_Lev_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_4.DecimalPlaces = 1;
            this.nud_CLO_Lev_4.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_4.Location = new System.Drawing.Point(430, 2);
            this.nud_CLO_Lev_4.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_4.Name = "nud_CLO_Lev_4";
            this.nud_CLO_Lev_4.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_4.TabIndex = 6;
            this.nud_CLO_Lev_4.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_5
            // 
            this.nud_CLO_Lev_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_5.DecimalPlaces = 1;
            this.nud_CLO_Lev_5.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_5.Location = new System.Drawing.Point(510, 2);
            this.nud_CLO_Lev_5.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_5.Name = "nud_CLO_Lev_5";
            this.nud_CLO_Lev_5.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_5.TabIndex = 7;
            this.nud_CLO_Lev_5.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_6
            // 
            this.nud_CLO_Lev_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_6.DecimalPlaces = 1;
            this.nud_CLO_Lev_6.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_6.Location = new System.Drawing.Point(590, 2);
            this.nud_CLO_Lev_6.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_6.Name = "nud_CLO_Lev_6";
            this.nud_CLO_Lev_6.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_6.TabIndex = 8;
            this.nud_CLO_Lev_6.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lab_CLO_Tim_1
            // 
            this.lab_CLO_Tim_1.AutoSize = true;
            this.lab_CLO_Tim_1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Tim_1.Location = new System.Drawing.Point(0, 33);
            this.lab_CLO_Tim_1.Name = "lab_CLO_Tim_1";
            this.lab_CLO_Tim_1.TabIndex = 9;
            this.lab_CLO_Tim_1.Text = "Time (kh):";
            // 
            // nud_CLO_Tim_0
            // 
            this.nud_CLO_Tim_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_0.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_0.Location = new System.Drawing.Point(110, 30);
            this.nud_CLO_Tim_0.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_CLO_Tim_0.Name = "nud_CLO_Tim_0";
            this.nud_CLO_Tim_0.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_0.TabIndex = 10;
            // 
            // nud_CLO_Tim_1
            // 
            this.nud_CLO_Tim_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_1.Location = new System.Drawing.Point(190, 30);
            this.nud_CLO_Tim_1.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_1.Name = "nud_CLO_Tim_1";
            this.nud_CLO_Tim_1.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_1.TabIndex = 11;
            // 
            // nud_CLO_Tim_2
            // 
            this.nud_CLO_Tim_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_2.Location = new System.Drawing.Point(270, 30);
            this.nud_CLO_Tim_2.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_2.Name = "nud_CLO_Tim_2";
            this.nud_CLO_Tim_2.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_2.TabIndex = 12;
            // 
            // nud_CLO_Tim_3
            // 
            this.nud_CLO_Tim_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_3.Location = new System.Drawing.Point(350, 30);
            this.nud_CLO_Tim_3.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_3.Name = "nud_CLO_Tim_3";
            this.nud_CLO_Tim_3.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_3.TabIndex = 13;
            // 
            // nud_CLO_Tim_4
            // 
            this.nud_CLO_Tim_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_4.Location = new System.Drawing.Point(430, 30);
            this.nud_CLO_Tim_4.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_4.Name = "nud_CLO_Tim_4";
            this.nud_CLO_Tim_4.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_4.TabIndex = 14;
            // 
            // nud_CLO_Tim_5
            // 
            this.nud_CLO_Tim_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_5.Location = new System.Drawing.Point(510, 30);
            this.nud_CLO_Tim_5.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_5.Name = "nud_CLO_Tim_5";
            this.nud_CLO_Tim_5.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_5.TabIndex = 15;
            // 
            // nud_CLO_Tim_6
            // 
            this.nud_CLO_Tim_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_6.Location = new System.Drawing.Point(590, 30);
            this.nud_CLO_Tim_6.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_6.Name = "nud_CLO_Tim_6";
            this.nud_CLO_Tim_6.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_6.TabIndex = 16;
            // 
            // lab_CLO_Lev_2
            // 
            this.lab_CLO_Lev_2.AutoSize = true;
            this.lab_CLO_Lev_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Lev_2.Location = new System.Drawing.Point(0, 65);
            this.lab_CLO_Lev_2.Name = "lab_CLO_Lev_2";
            this.lab_CLO_Lev_2.TabIndex = 17;
            this.lab_CLO_Lev_2.Text = "Level (%):";
            // 
            // nud_CLO_Lev_7
            // 
            this.nud_CLO_Lev_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_7.DecimalPlaces = 1;
            this.nud_CLO_Lev_7.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_7.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_7.Location = new System.Drawing.Point(110, 62);
            this.nud_CLO_Lev_7.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_7.Name = "nud_CLO_Lev_7";
            this.nud_CLO_Lev_7.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_7.TabIndex = 18;
            this.nud_CLO_Lev_7.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_8
            // 
            this.nud_CLO_Lev_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_8.DecimalPlaces = 1;
            this.nud_CLO_Lev_8.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_8.Location = new System.Drawing.Point(190, 62);
            this.nud_CLO_Lev_8.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_8.Name = "nud_CLO_Lev_8";
            this.nud_CLO_Lev_8.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_8.TabIndex = 19;
            this.nud_CLO_Lev_8.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_9
            // 
            this.nud_CLO_Lev_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_9.DecimalPlaces = 1;
            this.nud_CLO_Lev_9.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_9.Location = new System.Drawing.Point(270, 62);
            this.nud_CLO_Lev_9.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_9.Name = "nud_CLO_Lev_9";
            this.nud_CLO_Lev_9.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_9.TabIndex = 20;
            this.nud_CLO_Lev_9.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_10
            // 
            this.nud_CLO_Lev_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_10.DecimalPlaces = 1;
            this.nud_CLO_Lev_10.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_10.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_10.Location = new System.Drawing.Point(350, 62);
            this.nud_CLO_Lev_10.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_10.Name = "nud_CLO_Lev_10";
            this.nud_CLO_Lev_10.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_10.TabIndex = 21;
            this.nud_CLO_Lev_10.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_11
            // 
            this.nud_CLO_Lev_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_11.DecimalPlaces = 1;
            this.nud_CLO_Lev_11.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_11.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_11.Location = new System.Drawing.Point(430, 62);
            this.nud_CLO_Lev_11.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_11.Name = "nud_CLO_Lev_11";
            this.nud_CLO_Lev_11.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_11.TabIndex = 22;
            this.nud_CLO_Lev_11.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_12
            // 
            this.nud_CLO_Lev_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_12.DecimalPlaces = 1;
            this.nud_CLO_Lev_12.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_12.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_12.Location = new System.Drawing.Point(510, 62);
            this.nud_CLO_Lev_12.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_12.Name = "nud_CLO_Lev_12";
            this.nud_CLO_Lev_12.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_12.TabIndex = 23;
            this.nud_CLO_Lev_12.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_CLO_Lev_13
            // 
            this.nud_CLO_Lev_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Lev_13.DecimalPlaces = 1;
            this.nud_CLO_Lev_13.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_CLO_Lev_13.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Lev_13.Location = new System.Drawing.Point(590, 62);
            this.nud_CLO_Lev_13.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_CLO_Lev_13.Name = "nud_CLO_Lev_13";
            this.nud_CLO_Lev_13.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Lev_13.TabIndex = 24;
            this.nud_CLO_Lev_13.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lab_CLO_Tim_2
            // 
            this.lab_CLO_Tim_2.AutoSize = true;
            this.lab_CLO_Tim_2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Tim_2.Location = new System.Drawing.Point(0, 93);
            this.lab_CLO_Tim_2.Name = "lab_CLO_Tim_2";
            this.lab_CLO_Tim_2.TabIndex = 25;
            this.lab_CLO_Tim_2.Text = "Time (kh):";
            // 
            // nud_CLO_Tim_7
            // 
            this.nud_CLO_Tim_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_7.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_7.Location = new System.Drawing.Point(110, 90);
            this.nud_CLO_Tim_7.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_7.Name = "nud_CLO_Tim_7";
            this.nud_CLO_Tim_7.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_7.TabIndex = 26;
            // 
            // nud_CLO_Tim_8
            // 
            this.nud_CLO_Tim_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_8.Location = new System.Drawing.Point(190, 90);
            this.nud_CLO_Tim_8.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_8.Name = "nud_CLO_Tim_8";
            this.nud_CLO_Tim_8.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_8.TabIndex = 27;
            // 
            // nud_CLO_Tim_9
            // 
            this.nud_CLO_Tim_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_9.Location = new System.Drawing.Point(270, 90);
            this.nud_CLO_Tim_9.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_9.Name = "nud_CLO_Tim_9";
            this.nud_CLO_Tim_9.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_9.TabIndex = 28;
            // 
            // nud_CLO_Tim_10
            // 
            this.nud_CLO_Tim_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_10.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_10.Location = new System.Drawing.Point(350, 90);
            this.nud_CLO_Tim_10.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_10.Name = "nud_CLO_Tim_10";
            this.nud_CLO_Tim_10.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_10.TabIndex = 29;
            // 
            // nud_CLO_Tim_11
            // 
            this.nud_CLO_Tim_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_11.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_11.Location = new System.Drawing.Point(430, 90);
            this.nud_CLO_Tim_11.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_11.Name = "nud_CLO_Tim_11";
            this.nud_CLO_Tim_11.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_11.TabIndex = 30;
            // 
            // nud_CLO_Tim_12
            // 
            this.nud_CLO_Tim_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_12.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_12.Location = new System.Drawing.Point(510, 90);
            this.nud_CLO_Tim_12.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_CLO_Tim_12.Name = "nud_CLO_Tim_12";
            this.nud_CLO_Tim_12.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_12.TabIndex = 31;
            // 
            // nud_CLO_Tim_13
            // 
            this.nud_CLO_Tim_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_CLO_Tim_13.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CLO_Tim_13.Location = new System.Drawing.Point(590, 90);
            this.nud_CLO_Tim_13.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_CLO_Tim_13.Name = "nud_CLO_Tim_13";
            this.nud_CLO_Tim_13.Size = new System.Drawing.Size(65, 25);
            this.nud_CLO_Tim_13.TabIndex = 32;
            // 
            // pl_CLO_CFG
            // 
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Lev_1);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_0);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_1);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_2);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_3);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_4);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_5);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_6);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Tim_1);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_0);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_1);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_2);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_3);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_4);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_5);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_6);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Lev_2);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_7);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_8);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_9);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_10);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_11);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_12);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Lev_13);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Tim_2);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_7);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_8);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_9);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_10);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_11);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_12);
            this.pl_CLO_CFG.Controls.Add(this.nud_CLO_Tim_13);
            this.pl_CLO_CFG.Location = new System.Drawing.Point(20, 28);
            this.pl_CLO_CFG.Name = "pl_CLO_CFG";
            this.pl_CLO_CFG.Size = new System.Drawing.Size(780, 118);
            this.pl_CLO_CFG.TabIndex = 33;
            // 
            // lab_CLO_Hours
            // 
            this.lab_CLO_Hours.AutoSize = true;
            this.lab_CLO_Hours.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Hours.Location = new System.Drawing.Point(20, 148);
            this.lab_CLO_Hours.Name = "lab_CLO_Hours";
            this.lab_CLO_Hours.TabIndex = 34;
            this.lab_CLO_Hours.Text = "Operating Hours:";
            // 
            // lab_CLO_TotalHours
            // 
            this.lab_CLO_TotalHours.AutoSize = true;
            this.lab_CLO_TotalHours.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_TotalHours.Location = new System.Drawing.Point(150, 148);
            this.lab_CLO_TotalHours.Name = "lab_CLO_TotalHours";
            this.lab_CLO_TotalHours.TabIndex = 35;
            this.lab_CLO_TotalHours.Text = "--";
            // 
            // lab_CLO_Reset
            // 
            this.lab_CLO_Reset.AutoSize = true;
            this.lab_CLO_Reset.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Reset.Location = new System.Drawing.Point(400, 148);
            this.lab_CLO_Reset.Name = "lab_CLO_Reset";
            this.lab_CLO_Reset.TabIndex = 36;
            this.lab_CLO_Reset.Text = "Reset Operating Hours:";
            // 
            // rTS_CLO_Reset
            // 
            this.rTS_CLO_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO_Reset.Location = new System.Drawing.Point(570, 149);
            this.rTS_CLO_Reset.Name = "rTS_CLO_Reset";
            this.rTS_CLO_Reset.Size = new System.Drawing.Size(38, 18);
            this.rTS_CLO_Reset.TabIndex = 37;
            this.rTS_CLO_Reset.ThemeName = "Fluent";
            this.rTS_CLO_Reset.Value = false;
            // 
            // FormCLO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 175);
            this.Controls.Add(this.rTS_CLO_Reset);
            this.Controls.Add(this.lab_CLO_Reset);
            this.Controls.Add(this.lab_CLO_TotalHours);
            this.Controls.Add(this.lab_CLO_Hours);
            this.Controls.Add(this.pl_CLO_CFG);
            this.Controls.Add(this.lab_CLO_Title);
            this.Name = "FormCLO";
            this.Text = "FormCLO";
            this.pl_CLO_CFG.ResumeLayout(false);
            this.pl_CLO_CFG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Lev_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CLO_Tim_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_Reset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
