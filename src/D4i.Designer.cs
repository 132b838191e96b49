namespace WindowsFormsApplication_AirSet
{
    partial class D4i
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_GTIN = new System.Windows.Forms.Label();
            this.d4i_GTIN = new System.Windows.Forms.NumericUpDown();
            this.lab_ID_Number = new System.Windows.Forms.Label();
            this.d4i_ID_Number = new System.Windows.Forms.NumericUpDown();
            this.lab_BPS_Sta = new System.Windows.Forms.Label();
            this.d4i_BPS_Sta = new System.Windows.Forms.NumericUpDown();
            this.lab_Man_YY = new System.Windows.Forms.Label();
            this.d4i_Man_YY = new System.Windows.Forms.NumericUpDown();
            this.lab_Man_WW = new System.Windows.Forms.Label();
            this.d4i_Man_WW = new System.Windows.Forms.NumericUpDown();
            this.lab_Rated_Life = new System.Windows.Forms.Label();
            this.d4i_Rated_Life = new System.Windows.Forms.NumericUpDown();
            this.lab_Rated_Temp = new System.Windows.Forms.Label();
            this.d4i_Rated_Temp = new System.Windows.Forms.NumericUpDown();
            this.lab_InputPwr = new System.Windows.Forms.Label();
            this.d4i_InputPwr = new System.Windows.Forms.NumericUpDown();
            this.lab_InputPwrMin = new System.Windows.Forms.Label();
            this.d4i_InputPwrMin = new System.Windows.Forms.NumericUpDown();
            this.lab_AcVoltMin = new System.Windows.Forms.Label();
            this.d4i_AcVoltMin = new System.Windows.Forms.NumericUpDown();
            this.lab_AcVoltMax = new System.Windows.Forms.Label();
            this.d4i_AcVoltMax = new System.Windows.Forms.NumericUpDown();
            this.lab_LightOutput = new System.Windows.Forms.Label();
            this.d4i_LightOutput = new System.Windows.Forms.NumericUpDown();
            this.lab_CRI = new System.Windows.Forms.Label();
            this.d4i_CRI = new System.Windows.Forms.NumericUpDown();
            this.lab_CCT = new System.Windows.Forms.Label();
            this.d4i_CCT = new System.Windows.Forms.NumericUpDown();
            this.lab_DisTyp = new System.Windows.Forms.Label();
            this.d4i_DisTyp = new System.Windows.Forms.NumericUpDown();
            this.lab_Rated_Starts = new System.Windows.Forms.Label();
            this.d4i_Rated_Starts = new System.Windows.Forms.NumericUpDown();
            this.lab_Color = new System.Windows.Forms.Label();
            this.d4i_Color = new System.Windows.Forms.TextBox();
            this.lab_ID_String = new System.Windows.Forms.Label();
            this.d4i_ID_String = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_GTIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_ID_Number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_BPS_Sta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Man_YY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Man_WW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Rated_Life)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Rated_Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_InputPwr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_InputPwrMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_AcVoltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_AcVoltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_LightOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_CRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_CCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_DisTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Rated_Starts)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_GTIN
            // 
            this.lab_GTIN.AutoSize = true;
            this.lab_GTIN.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_GTIN.Location = new System.Drawing.Point(10, 13);
            this.lab_GTIN.Name = "lab_GTIN";
            this.lab_GTIN.TabIndex = 0;
            this.lab_GTIN.Text = "GTIN";
            // 
            // d4i_GTIN
            // 
            this.d4i_GTIN.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_GTIN.Location = new System.Drawing.Point(115, 10);
            this.d4i_GTIN.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.d4i_GTIN.Name = "d4i_GTIN";
            this.d4i_GTIN.Size = new System.Drawing.Size(180, 27);
            this.d4i_GTIN.TabIndex = 1;
            // 
            // lab_ID_Number
            // 
            this.lab_ID_Number.AutoSize = true;
            this.lab_ID_Number.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ID_Number.Location = new System.Drawing.Point(300, 13);
            this.lab_ID_Number.Name = "lab_ID_Number";
            this.lab_ID_Number.TabIndex = 2;
            this.lab_ID_Number.Text = "ID Number";
            // 
            // d4i_ID_Number
            // 
            this.d4i_ID_Number.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_ID_Number.Location = new System.Drawing.Point(390, 10);
            this.d4i_ID_Number.Maximum = new decimal(new int[] {
            -1,
            -1,
            0,
            0});
            this.d4i_ID_Number.Name = "d4i_ID_Number";
            this.d4i_ID_Number.Size = new System.Drawing.Size(215, 27);
            this.d4i_ID_Number.TabIndex = 3;
            // 
            // lab_BPS_Sta
            // 
            this.lab_BPS_Sta.AutoSize = true;
            this.lab_BPS_Sta.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_BPS_Sta.Location = new System.Drawing.Point(625, 13);
            this.lab_BPS_Sta.Name = "lab_BPS_Sta";
            this.lab_BPS_Sta.TabIndex = 4;
            this.lab_BPS_Sta.Text = "BPS Status";
            // 
            // d4i_BPS_Sta
            // 
            this.d4i_BPS_Sta.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_BPS_Sta.Location = new System.Drawing.Point(730, 10);
            this.d4i_BPS_Sta.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_BPS_Sta.Name = "d4i_BPS_Sta";
            this.d4i_BPS_Sta.Size = new System.Drawing.Size(85, 27);
            this.d4i_BPS_Sta.TabIndex = 5;
            // 
            // lab_Man_YY
            // 
            this.lab_Man_YY.AutoSize = true;
            this.lab_Man_YY.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Man_YY.Location = new System.Drawing.Point(10, 43);
            this.lab_Man_YY.Name = "lab_Man_YY";
            this.lab_Man_YY.TabIndex = 6;
            this.lab_Man_YY.Text = "Man. Year";
            // 
            // d4i_Man_YY
            // 
            this.d4i_Man_YY.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_Man_YY.Location = new System.Drawing.Point(115, 40);
            this.d4i_Man_YY.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_Man_YY.Name = "d4i_Man_YY";
            this.d4i_Man_YY.Size = new System.Drawing.Size(85, 27);
            this.d4i_Man_YY.TabIndex = 7;
            // 
            // lab_Man_WW
            // 
            this.lab_Man_WW.AutoSize = true;
            this.lab_Man_WW.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Man_WW.Location = new System.Drawing.Point(215, 43);
            this.lab_Man_WW.Name = "lab_Man_WW";
            this.lab_Man_WW.TabIndex = 8;
            this.lab_Man_WW.Text = "Man. Week";
            // 
            // d4i_Man_WW
            // 
            this.d4i_Man_WW.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_Man_WW.Location = new System.Drawing.Point(320, 40);
            this.d4i_Man_WW.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_Man_WW.Name = "d4i_Man_WW";
            this.d4i_Man_WW.Size = new System.Drawing.Size(85, 27);
            this.d4i_Man_WW.TabIndex = 9;
            // 
            // lab_Rated_Life
            // 
            this.lab_Rated_Life.AutoSize = true;
            this.lab_Rated_Life.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rated_Life.Location = new System.Drawing.Point(420, 43);
            this.lab_Rated_Life.Name = "lab_Rated_Life";
            this.lab_Rated_Life.TabIndex = 10;
            this.lab_Rated_Life.Text = "Life (kh)";
            // 
            // d4i_Rated_Life
            // 
            this.d4i_Rated_Life.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_Rated_Life.Location = new System.Drawing.Point(525, 40);
            this.d4i_Rated_Life.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_Rated_Life.Name = "d4i_Rated_Life";
            this.d4i_Rated_Life.Size = new System.Drawing.Size(85, 27);
            this.d4i_Rated_Life.TabIndex = 11;
            // 
            // lab_Rated_Temp
            // 
            this.lab_Rated_Temp.AutoSize = true;
            this.lab_Rated_Temp.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rated_Temp.Location = new System.Drawing.Point(625, 43);
            this.lab_Rated_Temp.Name = "lab_Rated_Temp";
            this.lab_Rated_Temp.TabIndex = 12;
            this.lab_Rated_Temp.Text = "Rated Temp";
            // 
            // d4i_Rated_Temp
            // 
            this.d4i_Rated_Temp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_Rated_Temp.Location = new System.Drawing.Point(730, 40);
            this.d4i_Rated_Temp.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_Rated_Temp.Name = "d4i_Rated_Temp";
            this.d4i_Rated_Temp.Size = new System.Drawing.Size(85, 27);
            this.d4i_Rated_Temp.TabIndex = 13;
            // 
            // lab_InputPwr
            // 
            this.lab_InputPwr.AutoSize = true;
            this.lab_InputPwr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_InputPwr.Location = new System.Drawing.Point(10, 73);
            this.lab_InputPwr.Name = "lab_InputPwr";
            this.lab_InputPwr.TabIndex = 14;
            this.lab_InputPwr.Text = "Input Pwr (W)";
            // 
            // d4i_InputPwr
            // 
            this.d4i_InputPwr.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_InputPwr.Location = new System.Drawing.Point(115, 70);
            this.d4i_InputPwr.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d4i_InputPwr.Name = "d4i_InputPwr";
            this.d4i_InputPwr.Size = new System.Drawing.Size(85, 27);
            this.d4i_InputPwr.TabIndex = 15;
            // 
            // lab_InputPwrMin
            // 
            this.lab_InputPwrMin.AutoSize = true;
            this.lab_InputPwrMin.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_InputPwrMin.Location = new System.Drawing.Point(215, 73);
            this.lab_InputPwrMin.Name = "lab_InputPwrMin";
            this.lab_InputPwrMin.TabIndex = 16;
            this.lab_InputPwrMin.Text = "Min Pwr (W)";
            // 
            // d4i_InputPwrMin
            // 
            this.d4i_InputPwrMin.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_InputPwrMin.Location = new System.Drawing.Point(320, 70);
            this.d4i_InputPwrMin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d4i_InputPwrMin.Name = "d4i_InputPwrMin";
            this.d4i_InputPwrMin.Size = new System.Drawing.Size(85, 27);
            this.d4i_InputPwrMin.TabIndex = 17;
            // 
            // lab_AcVoltMin
            // 
            this.lab_AcVoltMin.AutoSize = true;
            this.lab_AcVoltMin.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AcVoltMin.Location = new System.Drawing.Point(420, 73);
            this.lab_AcVoltMin.Name = "lab_AcVoltMin";
            this.lab_AcVoltMin.TabIndex = 18;
            this.lab_AcVoltMin.Text = "AC Min (V)";
            // 
            // d4i_AcVoltMin
            // 
            this.d4i_AcVoltMin.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_AcVoltMin.Location = new System.Drawing.Point(525, 70);
            this.d4i_AcVoltMin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d4i_AcVoltMin.Name = "d4i_AcVoltMin";
            this.d4i_AcVoltMin.Size = new System.Drawing.Size(85, 27);
            this.d4i_AcVoltMin.TabIndex = 19;
            // 
            // lab_AcVoltMax
            // 
            this.lab_AcVoltMax.AutoSize = true;
            this.lab_AcVoltMax.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AcVoltMax.Location = new System.Drawing.Point(625, 73);
            this.lab_AcVoltMax.Name = "lab_AcVoltMax";
            this.lab_AcVoltMax.TabIndex = 20;
            this.lab_AcVoltMax.Text = "AC Max (V)";
            // 
            // d4i_AcVoltMax
            // 
            this.d4i_AcVoltMax.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_AcVoltMax.Location = new System.Drawing.Point(730, 70);
            this.d4i_AcVoltMax.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d4i_AcVoltMax.Name = "d4i_AcVoltMax";
            this.d4i_AcVoltMax.Size = new System.Drawing.Size(85, 27);
            this.d4i_AcVoltMax.TabIndex = 21;
            // 
            // lab_LightOutput
            // 
            this.lab_LightOutput.AutoSize = true;
            this.lab_LightOutput.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_LightOutput.Location = new System.Drawing.Point(10, 103);
            this.lab_LightOutput.Name = "lab_LightOutput";
            this.lab_LightOutput.TabIndex = 22;
            this.lab_LightOutput.Text = "Light (lm)";
            // 
            // d4i_LightOutput
            // 
            this.d4i_LightOutput.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_LightOutput.Location = new System.Drawing.Point(115, 100);
            this.d4i_LightOutput.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.d4i_LightOutput.Name = "d4i_LightOutput";
            this.d4i_LightOutput.Size = new System.Drawing.Size(95, 27);
            this.d4i_LightOutput.TabIndex = 23;
            // 
            // lab_CRI
            // 
            this.lab_CRI.AutoSize = true;
            this.lab_CRI.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CRI.Location = new System.Drawing.Point(215, 103);
            this.lab_CRI.Name = "lab_CRI";
            this.lab_CRI.TabIndex = 24;
            this.lab_CRI.Text = "CRI";
            // 
            // d4i_CRI
            // 
            this.d4i_CRI.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_CRI.Location = new System.Drawing.Point(320, 100);
            this.d4i_CRI.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_CRI.Name = "d4i_CRI";
            this.d4i_CRI.Size = new System.Drawing.Size(85, 27);
            this.d4i_CRI.TabIndex = 25;
            // 
            // lab_CCT
            // 
            this.lab_CCT.AutoSize = true;
            this.lab_CCT.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CCT.Location = new System.Drawing.Point(420, 103);
            this.lab_CCT.Name = "lab_CCT";
            this.lab_CCT.TabIndex = 26;
            this.lab_CCT.Text = "CCT (K)";
            // 
            // d4i_CCT
            // 
            this.d4i_CCT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_CCT.Location = new System.Drawing.Point(525, 100);
            this.d4i_CCT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d4i_CCT.Name = "d4i_CCT";
            this.d4i_CCT.Size = new System.Drawing.Size(85, 27);
            this.d4i_CCT.TabIndex = 27;
            // 
            // lab_DisTyp
            // 
            this.lab_DisTyp.AutoSize = true;
            this.lab_DisTyp.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DisTyp.Location = new System.Drawing.Point(625, 103);
            this.lab_DisTyp.Name = "lab_DisTyp";
            this.lab_DisTyp.TabIndex = 28;
            this.lab_DisTyp.Text = "Distr. Type";
            // 
            // d4i_DisTyp
            // 
            this.d4i_DisTyp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_DisTyp.Location = new System.Drawing.Point(730, 100);
            this.d4i_DisTyp.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.d4i_DisTyp.Name = "d4i_DisTyp";
            this.d4i_DisTyp.Size = new System.Drawing.Size(85, 27);
            this.d4i_DisTyp.TabIndex = 29;
            // 
            // lab_Rated_Starts
            // 
            this.lab_Rated_Starts.AutoSize = true;
            this.lab_Rated_Starts.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rated_Starts.Location = new System.Drawing.Point(10, 133);
            this.lab_Rated_Starts.Name = "lab_Rated_Starts";
            this.lab_Rated_Starts.TabIndex = 30;
            this.lab_Rated_Starts.Text = "Rated Starts";
            // 
            // d4i_Rated_Starts
            // 
            this.d4i_Rated_Starts.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_Rated_Starts.Location = new System.Drawing.Point(115, 130);
            this.d4i_Rated_Starts.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d4i_Rated_Starts.Name = "d4i_Rated_Starts";
            this.d4i_Rated_Starts.Size = new System.Drawing.Size(85, 27);
            this.d4i_Rated_Starts.TabIndex = 31;
            // 
            // lab_Color
            // 
            this.lab_Color.AutoSize = true;
            this.lab_Color.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Color.Location = new System.Drawing.Point(215, 133);
            this.lab_Color.Name = "lab_Color";
            this.lab_Color.TabIndex = 32;
            this.lab_Color.Text = "Color";
            // 
            // d4i_Color
            // 
            this.d4i_Color.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_Color.Location = new System.Drawing.Point(320, 130);
            this.d4i_Color.MaxLength = 24;
            this.d4i_Color.Name = "d4i_Color";
            this.d4i_Color.Size = new System.Drawing.Size(490, 27);
            this.d4i_Color.TabIndex = 33;
            // 
            // lab_ID_String
            // 
            this.lab_ID_String.AutoSize = true;
            this.lab_ID_String.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ID_String.Location = new System.Drawing.Point(10, 163);
            this.lab_ID_String.Name = "lab_ID_String";
            this.lab_ID_String.TabIndex = 34;
            this.lab_ID_String.Text = "ID String";
            // 
            // d4i_ID_String
            // 
            this.d4i_ID_String.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d4i_ID_String.Location = new System.Drawing.Point(115, 160);
            this.d4i_ID_String.MaxLength = 60;
            this.d4i_ID_String.Name = "d4i_ID_String";
            this.d4i_ID_String.Size = new System.Drawing.Size(695, 27);
            this.d4i_ID_String.TabIndex = 35;
            // 
            // D4i
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 200);
            this.Controls.Add(this.lab_GTIN);
            this.Controls.Add(this.d4i_GTIN);
            this.Controls.Add(this.lab_ID_Number);
            this.Controls.Add(this.d4i_ID_Number);
            this.Controls.Add(this.lab_BPS_Sta);
            this.Controls.Add(this.d4i_BPS_Sta);
            this.Controls.Add(this.lab_Man_YY);
            this.Controls.Add(this.d4i_Man_YY);
            this.Controls.Add(this.lab_Man_WW);
            this.Controls.Add(this.d4i_Man_WW);
            this.Controls.Add(this.lab_Rated_Life);
            this.Controls.Add(this.d4i_Rated_Life);
            this.Controls.Add(this.lab_Rated_Temp);
            this.Controls.Add(this.d4i_Rated_Temp);
            this.Controls.Add(this.lab_InputPwr);
            this.Controls.Add(this.d4i_InputPwr);
            this.Controls.Add(this.lab_InputPwrMin);
            this.Controls.Add(this.d4i_InputPwrMin);
            this.Controls.Add(this.lab_AcVoltMin);
            this.Controls.Add(this.d4i_AcVoltMin);
            this.Controls.Add(this.lab_AcVoltMax);
            this.Controls.Add(this.d4i_AcVoltMax);
            this.Controls.Add(this.lab_LightOutput);
            this.Controls.Add(this.d4i_LightOutput);
            this.Controls.Add(this.lab_CRI);
            this.Controls.Add(this.d4i_CRI);
            this.Controls.Add(this.lab_CCT);
            this.Controls.Add(this.d4i_CCT);
            this.Controls.Add(this.lab_DisTyp);
            this.Controls.Add(this.d4i_DisTyp);
            this.Controls.Add(this.lab_Rated_Starts);
            this.Controls.Add(this.d4i_Rated_Starts);
            this.Controls.Add(this.lab_Color);
            this.Controls.Add(this.d4i_Color);
            this.Controls.Add(this.lab_ID_String);
            this.Controls.Add(this.d4i_ID_String);
            this.Name = "D4i";
            this.Text = "D4i";
            ((System.ComponentModel.ISupportInitialize)(this.d4i_GTIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_ID_Number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_BPS_Sta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Man_YY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Man_WW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Rated_Life)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Rated_Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_InputPwr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_InputPwrMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_AcVoltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_AcVoltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_LightOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_CRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_CCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_DisTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d4i_Rated_Starts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
