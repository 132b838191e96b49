namespace WindowsFormsApplication_AirSet
{
    partial class PrgNfcV2cfg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lab_COMM = new System.Windows.Forms.Label();
            this.cBox_COMM = new System.Windows.Forms.ComboBox();
            this.bt_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_COMM
            // 
            this.lab_COMM.AutoSize = true;
            this.lab_COMM.Location = new System.Drawing.Point(12, 18);
            this.lab_COMM.Name = "lab_COMM";
            this.lab_COMM.Size = new System.Drawing.Size(60, 12);
            this.lab_COMM.TabIndex = 0;
            this.lab_COMM.Text = "Serial port:";
            // 
            // cBox_COMM
            // 
            this.cBox_COMM.FormattingEnabled = true;
            this.cBox_COMM.Location = new System.Drawing.Point(90, 14);
            this.cBox_COMM.Name = "cBox_COMM";
            this.cBox_COMM.Size = new System.Drawing.Size(150, 20);
            this.cBox_COMM.TabIndex = 1;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(165, 48);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 25);
            this.bt_OK.TabIndex = 2;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // PrgNfcV2cfg
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 85);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.cBox_COMM);
            this.Controls.Add(this.lab_COMM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrgNfcV2cfg";
            this.Text = "NFC Programmer Gen2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_COMM;
        private System.Windows.Forms.ComboBox cBox_COMM;
        private System.Windows.Forms.Button bt_OK;
    }
}
