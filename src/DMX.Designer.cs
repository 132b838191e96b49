namespace WindowsFormsApplication_AirSet
{
    partial class DMX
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
            this.dmx_ShortAddr = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dmx_ShortAddr)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.AutoSize = true;
            this.lab_ShortAddr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ShortAddr.Location = new System.Drawing.Point(10, 13);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.TabIndex = 0;
            this.lab_ShortAddr.Text = "DMX Address";
            // 
            // dmx_ShortAddr
            // 
            this.dmx_ShortAddr.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmx_ShortAddr.Location = new System.Drawing.Point(115, 10);
            this.dmx_ShortAddr.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.dmx_ShortAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmx_ShortAddr.Name = "dmx_ShortAddr";
            this.dmx_ShortAddr.Size = new System.Drawing.Size(85, 27);
            this.dmx_ShortAddr.TabIndex = 1;
            this.dmx_ShortAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 50);
            this.Controls.Add(this.lab_ShortAddr);
            this.Controls.Add(this.dmx_ShortAddr);
            this.Name = "DMX";
            this.Text = "DMX";
            ((System.ComponentModel.ISupportInitialize)(this.dmx_ShortAddr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
