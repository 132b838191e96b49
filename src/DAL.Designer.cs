namespace WindowsFormsApplication_AirSet
{
    partial class DAL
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
            this.lab_ShortAddr = new System.Windows.Forms.Label();
            this.dali_ShortAddr = new System.Windows.Forms.NumericUpDown();
            this.lab_DimmCurve = new System.Windows.Forms.Label();
            this.dali_DimmCurve = new System.Windows.Forms.NumericUpDown();
            this.lab_PowerOnLevel = new System.Windows.Forms.Label();
            this.dali_PowerOnLevel = new System.Windows.Forms.NumericUpDown();
            this.lab_SystemFailureLevel = new System.Windows.Forms.Label();
            this.dali_SystemFailureLevel = new System.Windows.Forms.NumericUpDown();
            this.lab_MinimumLevel = new System.Windows.Forms.Label();
            this.dali_MinimumLevel = new System.Windows.Forms.NumericUpDown();
            this.lab_MaximumLevel = new System.Windows.Forms.Label();
            this.dali_MaximumLevel = new System.Windows.Forms.NumericUpDown();
            this.lab_FadeRate = new System.Windows.Forms.Label();
            this.dali_FadeRate = new System.Windows.Forms.NumericUpDown();
            this.lab_FadeTime = new System.Windows.Forms.Label();
            this.dali_FadeTime = new System.Windows.Forms.NumericUpDown();
            this.lab_ExtFadeTimeBase = new System.Windows.Forms.Label();
            this.dali_ExtFadeTimeBase = new System.Windows.Forms.TextBox();
            this.lab_ExtFadeTimeMult = new System.Windows.Forms.Label();
            this.dali_ExtFadeTimeMult = new System.Windows.Forms.TextBox();
            this.lab_EOF = new System.Windows.Forms.Label();
            this.dali_EOF = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dali_ShortAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_DimmCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_PowerOnLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_SystemFailureLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_MinimumLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_MaximumLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_FadeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_FadeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_EOF)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.AutoSize = true;
            this.lab_ShortAddr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ShortAddr.Location = new System.Drawing.Point(10, 13);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.TabIndex = 0;
            this.lab_ShortAddr.Text = "Short Address";
            // 
            // dali_ShortAddr
            // 
            this.dali_ShortAddr.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_ShortAddr.Location = new System.Drawing.Point(115, 10);
            this.dali_ShortAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_ShortAddr.Name = "dali_ShortAddr";
            this.dali_ShortAddr.Size = new System.Drawing.Size(85, 27);
            this.dali_ShortAddr.TabIndex = 1;
            // 
            // lab_DimmCurve
            // 
            this.lab_DimmCurve.AutoSize = true;
            this.lab_DimmCurve.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimmCurve.Location = new System.Drawing.Point(215, 13);
            this.lab_DimmCurve.Name = "lab_DimmCurve";
            this.lab_DimmCurve.TabIndex = 2;
            this.lab_DimmCurve.Text = "Dimming Curve";
            // 
            // dali_DimmCurve
            // 
            this.dali_DimmCurve.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_DimmCurve.Location = new System.Drawing.Point(320, 10);
            this.dali_DimmCurve.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_DimmCurve.Name = "dali_DimmCurve";
            this.dali_DimmCurve.Size = new System.Drawing.Size(85, 27);
            this.dali_DimmCurve.TabIndex = 3;
            // 
            // lab_PowerOnLevel
            // 
            this.lab_PowerOnLevel.AutoSize = true;
            this.lab_PowerOnLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_PowerOnLevel.Location = new System.Drawing.Point(420, 13);
            this.lab_PowerOnLevel.Name = "lab_PowerOnLevel";
            this.lab_PowerOnLevel.TabIndex = 4;
            this.lab_PowerOnLevel.Text = "Power On Level";
            // 
            // dali_PowerOnLevel
            // 
            this.dali_PowerOnLevel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_PowerOnLevel.Location = new System.Drawing.Point(525, 10);
            this.dali_PowerOnLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_PowerOnLevel.Name = "dali_PowerOnLevel";
            this.dali_PowerOnLevel.Size = new System.Drawing.Size(85, 27);
            this.dali_PowerOnLevel.TabIndex = 5;
            // 
            // lab_SystemFailureLevel
            // 
            this.lab_SystemFailureLevel.AutoSize = true;
            this.lab_SystemFailureLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_SystemFailureLevel.Location = new System.Drawing.Point(625, 13);
            this.lab_SystemFailureLevel.Name = "lab_SystemFailureLevel";
            this.lab_SystemFailureLevel.TabIndex = 6;
            this.lab_SystemFailureLevel.Text = "Failure Level";
            // 
            // dali_SystemFailureLevel
            // 
            this.dali_SystemFailureLevel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_SystemFailureLevel.Location = new System.Drawing.Point(730, 10);
            this.dali_SystemFailureLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_SystemFailureLevel.Name = "dali_SystemFailureLevel";
            this.dali_SystemFailureLevel.Size = new System.Drawing.Size(85, 27);
            this.dali_SystemFailureLevel.TabIndex = 7;
            // 
            // lab_MinimumLevel
            // 
            this.lab_MinimumLevel.AutoSize = true;
            this.lab_MinimumLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MinimumLevel.Location = new System.Drawing.Point(10, 43);
            this.lab_MinimumLevel.Name = "lab_MinimumLevel";
            this.lab_MinimumLevel.TabIndex = 8;
            this.lab_MinimumLevel.Text = "Min Level";
            // 
            // dali_MinimumLevel
            // 
            this.dali_MinimumLevel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_MinimumLevel.Location = new System.Drawing.Point(115, 40);
            this.dali_MinimumLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_MinimumLevel.Name = "dali_MinimumLevel";
            this.dali_MinimumLevel.Size = new System.Drawing.Size(85, 27);
            this.dali_MinimumLevel.TabIndex = 9;
            // 
            // lab_MaximumLevel
            // 
            this.lab_MaximumLevel.AutoSize = true;
            this.lab_MaximumLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MaximumLevel.Location = new System.Drawing.Point(215, 43);
            this.lab_MaximumLevel.Name = "lab_MaximumLevel";
            this.lab_MaximumLevel.TabIndex = 10;
            this.lab_MaximumLevel.Text = "Max Level";
            // 
            // dali_MaximumLevel
            // 
            this.dali_MaximumLevel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_MaximumLevel.Location = new System.Drawing.Point(320, 40);
            this.dali_MaximumLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_MaximumLevel.Name = "dali_MaximumLevel";
            this.dali_MaximumLevel.Size = new System.Drawing.Size(85, 27);
            this.dali_MaximumLevel.TabIndex = 11;
            // 
            // lab_FadeRate
            // 
            this.lab_FadeRate.AutoSize = true;
            this.lab_FadeRate.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeRate.Location = new System.Drawing.Point(420, 43);
            this.lab_FadeRate.Name = "lab_FadeRate";
            this.lab_FadeRate.TabIndex = 12;
            this.lab_FadeRate.Text = "Fade Rate";
            // 
            // dali_FadeRate
            // 
            this.dali_FadeRate.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_FadeRate.Location = new System.Drawing.Point(525, 40);
            this.dali_FadeRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_FadeRate.Name = "dali_FadeRate";
            this.dali_FadeRate.Size = new System.Drawing.Size(85, 27);
            this.dali_FadeRate.TabIndex = 13;
            // 
            // lab_FadeTime
            // 
            this.lab_FadeTime.AutoSize = true;
            this.lab_FadeTime.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeTime.Location = new System.Drawing.Point(625, 43);
            this.lab_FadeTime.Name = "lab_FadeTime";
            this.lab_FadeTime.TabIndex = 14;
            this.lab_FadeTime.Text = "Fade Time";
            // 
            // dali_FadeTime
            // 
            this.dali_FadeTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_FadeTime.Location = new System.Drawing.Point(730, 40);
            this.dali_FadeTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_FadeTime.Name = "dali_FadeTime";
            this.dali_FadeTime.Size = new System.Drawing.Size(85, 27);
            this.dali_FadeTime.TabIndex = 15;
            // 
            // lab_ExtFadeTimeBase
            // 
            this.lab_ExtFadeTimeBase.AutoSize = true;
            this.lab_ExtFadeTimeBase.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ExtFadeTimeBase.Location = new System.Drawing.Point(10, 73);
            this.lab_ExtFadeTimeBase.Name = "lab_ExtFadeTimeBase";
            this.lab_ExtFadeTimeBase.TabIndex = 16;
            this.lab_ExtFadeTimeBase.Text = "Ext Fade Base";
            // 
            // dali_ExtFadeTimeBase
            // 
            this.dali_ExtFadeTimeBase.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_ExtFadeTimeBase.Location = new System.Drawing.Point(115, 70);
            this.dali_ExtFadeTimeBase.Name = "dali_ExtFadeTimeBase";
            this.dali_ExtFadeTimeBase.ReadOnly = true;
            this.dali_ExtFadeTimeBase.Size = new System.Drawing.Size(85, 27);
            this.dali_ExtFadeTimeBase.TabIndex = 17;
            // 
            // lab_ExtFadeTimeMult
            // 
            this.lab_ExtFadeTimeMult.AutoSize = true;
            this.lab_ExtFadeTimeMult.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ExtFadeTimeMult.Location = new System.Drawing.Point(215, 73);
            this.lab_ExtFadeTimeMult.Name = "lab_ExtFadeTimeMult";
            this.lab_ExtFadeTimeMult.TabIndex = 18;
            this.lab_ExtFadeTimeMult.Text = "Ext Fade Mult";
            // 
            // dali_ExtFadeTimeMult
            // 
            this.dali_ExtFadeTimeMult.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_ExtFadeTimeMult.Location = new System.Drawing.Point(320, 70);
            this.dali_ExtFadeTimeMult.Name = "dali_ExtFadeTimeMult";
            this.dali_ExtFadeTimeMult.ReadOnly = true;
            this.dali_ExtFadeTimeMult.Size = new System.Drawing.Size(85, 27);
            this.dali_ExtFadeTimeMult.TabIndex = 19;
            // 
            // lab_EOF
            // 
            this.lab_EOF.AutoSize = true;
            this.lab_EOF.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_EOF.Location = new System.Drawing.Point(420, 73);
            this.lab_EOF.Name = "lab_EOF";
            this.lab_EOF.TabIndex = 20;
            this.lab_EOF.Text = "EOF";
            // 
            // dali_EOF
            // 
            this.dali_EOF.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dali_EOF.Location = new System.Drawing.Point(525, 70);
            this.dali_EOF.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dali_EOF.Name = "dali_EOF";
            this.dali_EOF.Size = new System.Drawing.Size(85, 27);
            this.dali_EOF.TabIndex = 21;
            // 
            // DAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 110);
            this.Controls.Add(this.lab_ShortAddr);
            this.Controls.Add(this.dali_ShortAddr);
            this.Controls.Add(this.lab_DimmCurve);
            this.Controls.Add(this.dali_DimmCurve);
            this.Controls.Add(this.lab_PowerOnLevel);
            this.Controls.Add(this.dali_PowerOnLevel);
            this.Controls.Add(this.lab_SystemFailureLevel);
            this.Controls.Add(this.dali_SystemFailureLevel);
            this.Controls.Add(this.lab_MinimumLevel);
            this.Controls.Add(this.dali_MinimumLevel);
            this.Controls.Add(this.lab_MaximumLevel);
            this.Controls.Add(this.dali_MaximumLevel);
            this.Controls.Add(this.lab_FadeRate);
            this.Controls.Add(this.dali_FadeRate);
            this.Controls.Add(this.lab_FadeTime);
            this.Controls.Add(this.dali_FadeTime);
            this.Controls.Add(this.lab_ExtFadeTimeBase);
            this.Controls.Add(this.dali_ExtFadeTimeBase);
            this.Controls.Add(this.lab_ExtFadeTimeMult);
            this.Controls.Add(this.dali_ExtFadeTimeMult);
            this.Controls.Add(this.lab_EOF);
            this.Controls.Add(this.dali_EOF);
            this.Name = "DAL";
            this.Text = "DAL";
            ((System.ComponentModel.ISupportInitialize)(this.dali_ShortAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_DimmCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_PowerOnLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_SystemFailureLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_MinimumLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_MaximumLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_FadeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_FadeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dali_EOF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
