namespace WindowsFormsApplication_AirSet
{
    public partial class FormOTP : System.Windows.Forms.Form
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
            this.lab_OTP_Title = new System.Windows.Forms.Label();
            this.lab_OTP_NTC = new System.Windows.Forms.Label();
            this.rBt_NTC_Off = new System.Windows.Forms.RadioButton();
            this.rBt_NTC_Type1 = new System.Windows.Forms.RadioButton();
            this.rBt_NTC_Type2 = new System.Windows.Forms.RadioButton();
            this.lab_OTP_Start = new System.Windows.Forms.Label();
            this.nud_OTP_Start = new System.Windows.Forms.NumericUpDown();
            this.lab_OTP_Start_Unit = new System.Windows.Forms.Label();
            this.lab_OTP_End = new System.Windows.Forms.Label();
            this.nud_OTP_End = new System.Windows.Forms.NumericUpDown();
            this.lab_OTP_End_Unit = new System.Windows.Forms.Label();
            this.lab_OTP_Level = new System.Windows.Forms.Label();
            this.nud_OTP_Level = new System.Windows.Forms.NumericUpDown();
            this.lab_OTP_Level_Unit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OTP_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OTP_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OTP_Level)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_OTP_Title
            // 
            this.lab_OTP_Title.AutoSize = true;
            this.lab_OTP_Title.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Title.Location = new System.Drawing.Point(20, 5);
            this.lab_OTP_Title.Name = "lab_OTP_Title";
            this.lab_OTP_Title.TabIndex = 0;
            this.lab_OTP_Title.Text = "Thermal Protection";
            // 
            // lab_OTP_NTC
            // 
            this.lab_OTP_NTC.AutoSize = true;
            this.lab_OTP_NTC.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_NTC.Location = new System.Drawing.Point(20, 35);
            this.lab_OTP_NTC.Name = "lab_OTP_NTC";
            this.lab_OTP_NTC.TabIndex = 1;
            this.lab_OTP_NTC.Text = "NTC:";
            // 
            // rBt_NTC_Off
            // 
            this.rBt_NTC_Off.AutoSize = true;
            this.rBt_NTC_Off.Checked = true;
            this.rBt_NTC_Off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_NTC_Off.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_NTC_Off.Location = new System.Drawing.Point(200, 33);
            this.rBt_NTC_Off.Name = "rBt_NTC_Off";
            this.rBt_NTC_Off.TabIndex = 2;
            this.rBt_NTC_Off.TabStop = true;
            this.rBt_NTC_Off.Text = "Off";
            this.rBt_NTC_Off.UseVisualStyleBackColor = true;
            // 
            // rBt_NTC_Type1
            // 
            this.rBt_NTC_Type1.AutoSize = true;
            this.rBt_NTC_Type1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_NTC_Type1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_NTC_Type1.Location = new System.Drawing.Point(280, 33);
            this.rBt_NTC_Type1.Name = "rBt_NTC_Type1";
            this.rBt_NTC_Type1.TabIndex = 3;
            this.rBt_NTC_Type1.Text = "Type 1";
            this.rBt_NTC_Type1.UseVisualStyleBackColor = true;
            // 
            // rBt_NTC_Type2
            // 
            this.rBt_NTC_Type2.AutoSize = true;
            this.rBt_NTC_Type2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_NTC_Type2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_NTC_Type2.Location = new System.Drawing.Point(380, 33);
            this.rBt_NTC_Type2.Name = "rBt_NTC_Type2";
            this.rBt_NTC_Type2.TabIndex = 4;
            this.rBt_NTC_Type2.Text = "Type 2";
            this.rBt_NTC_Type2.UseVisualStyleBackColor = true;
            // 
            // lab_OTP_Start
            // 
            this.lab_OTP_Start.AutoSize = true;
            this.lab_OTP_Start.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Start.Location = new System.Drawing.Point(20, 65);
            this.lab_OTP_Start.Name = "lab_OTP_Start";
            this.lab_OTP_Start.TabIndex = 5;
            this.lab_OTP_Start.Text = "Dimming Start Temp.:";
            // 
            // nud_OTP_Start
            // 
            this.nud_OTP_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_OTP_Start.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_OTP_Start.Location = new System.Drawing.Point(200, 62);
            this.nud_OTP_Start.Maximum = new decimal(new int[] { 1600, 0, 0, 0 });
            this.nud_OTP_Start.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_OTP_Start.Name = "nud_OTP_Start";
            this.nud_OTP_Start.Size = new System.Drawing.Size(70, 25);
            this.nud_OTP_Start.TabIndex = 6;
            this.nud_OTP_Start.Value = new decimal(new int[] { 1600, 0, 0, 0 });
            // 
            // lab_OTP_Start_Unit
            // 
            this.lab_OTP_Start_Unit.AutoSize = true;
            this.lab_OTP_Start_Unit.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Start_Unit.Location = new System.Drawing.Point(275, 65);
            this.lab_OTP_Start_Unit.Name = "lab_OTP_Start_Unit";
            this.lab_OTP_Start_Unit.TabIndex = 7;
            this.lab_OTP_Start_Unit.Text = "°C";
            // 
            // lab_OTP_End
            // 
            this.lab_OTP_End.AutoSize = true;
            this.lab_OTP_End.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_End.Location = new System.Drawing.Point(20, 95);
            this.lab_OTP_End.Name = "lab_OTP_End";
            this.lab_OTP_End.TabIndex = 8;
            this.lab_OTP_End.Text = "Dimming End Temp.:";
            // 
            // nud_OTP_End
            // 
            this.nud_OTP_End.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_OTP_End.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_OTP_End.Location = new System.Drawing.Point(200, 92);
            this.nud_OTP_End.Maximum = new decimal(new int[] { 1600, 0, 0, 0 });
            this.nud_OTP_End.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_OTP_End.Name = "nud_OTP_End";
            this.nud_OTP_End.Size = new System.Drawing.Size(70, 25);
            this.nud_OTP_End.TabIndex = 9;
            this.nud_OTP_End.Value = new decimal(new int[] { 1600, 0, 0, 0 });
            // 
            // lab_OTP_End_Unit
            // 
            this.lab_OTP_End_Unit.AutoSize = true;
            this.lab_OTP_End_Unit.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_End_Unit.Location = new System.Drawing.Point(275, 95);
            this.lab_OTP_End_Unit.Name = "lab_OTP_End_Unit";
            this.lab_OTP_End_Unit.TabIndex = 10;
            this.lab_OTP_End_Unit.Text = "°C";
            // 
            // lab_OTP_Level
            // 
            this.lab_OTP_Level.AutoSize = true;
            this.lab_OTP_Level.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Level.Location = new System.Drawing.Point(20, 125);
            this.lab_OTP_Level.Name = "lab_OTP_Level";
            this.lab_OTP_Level.TabIndex = 11;
            this.lab_OTP_Level.Text = "Output at End Temp.:";
            // 
            // nud_OTP_Level
            // 
            this.nud_OTP_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nud_OTP_Level.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_OTP_Level.Location = new System.Drawing.Point(200, 122);
            this.nud_OTP_Level.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_OTP_Level.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_OTP_Level.Name = "nud_OTP_Level";
            this.nud_OTP_Level.Size = new System.Drawing.Size(70, 25);
            this.nud_OTP_Level.TabIndex = 12;
            this.nud_OTP_Level.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lab_OTP_Level_Unit
            // 
            this.lab_OTP_Level_Unit.AutoSize = true;
            this.lab_OTP_Level_Unit.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Level_Unit.Location = new System.Drawing.Point(275, 125);
            this.lab_OTP_Level_Unit.Name = "lab_OTP_Level_Unit";
            this.lab_OTP_Level_Unit.TabIndex = 13;
            this.lab_OTP_Level_Unit.Text = "%";
            // 
            // FormOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 170);
            this.Controls.Add(this.lab_OTP_Level_Unit);
            this.Controls.Add(this.nud_OTP_Level);
            this.Controls.Add(this.lab_OTP_Level);
            this.Controls.Add(this.lab_OTP_End_Unit);
            this.Controls.Add(this.nud_OTP_End);
            this.Controls.Add(this.lab_OTP_End);
            this.Controls.Add(this.lab_OTP_Start_Unit);
            this.Controls.Add(this.nud_OTP_Start);
            this.Controls.Add(this.lab_OTP_Start);
            this.Controls.Add(this.rBt_NTC_Type2);
            this.Controls.Add(this.rBt_NTC_Type1);
            this.Controls.Add(this.rBt_NTC_Off);
            this.Controls.Add(this.lab_OTP_NTC);
            this.Controls.Add(this.lab_OTP_Title);
            this.Name = "FormOTP";
            this.Text = "FormOTP";
            ((System.ComponentModel.ISupportInitialize)(this.nud_OTP_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OTP_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OTP_Level)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
