namespace WindowsFormsApplication_AirSet
{
    partial class FormHelp2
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
            this.lab_Select = new System.Windows.Forms.Label();
            this.bt_Gen2 = new System.Windows.Forms.Button();
            this.bt_Gen1 = new System.Windows.Forms.Button();
            this.bt_CPR30 = new System.Windows.Forms.Button();
            this.bt_Cable = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_Select
            // 
            this.lab_Select.AutoSize = true;
            this.lab_Select.Location = new System.Drawing.Point(12, 15);
            this.lab_Select.Name = "lab_Select";
            this.lab_Select.Size = new System.Drawing.Size(140, 12);
            this.lab_Select.TabIndex = 0;
            this.lab_Select.Text = "Select the programmer:";
            // 
            // bt_Gen2
            // 
            this.bt_Gen2.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.bt_Gen2.Location = new System.Drawing.Point(14, 40);
            this.bt_Gen2.Name = "bt_Gen2";
            this.bt_Gen2.Size = new System.Drawing.Size(110, 40);
            this.bt_Gen2.TabIndex = 1;
            this.bt_Gen2.Text = "NFC Gen2";
            this.bt_Gen2.UseVisualStyleBackColor = true;
            // 
            // bt_Gen1
            // 
            this.bt_Gen1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Gen1.Location = new System.Drawing.Point(134, 40);
            this.bt_Gen1.Name = "bt_Gen1";
            this.bt_Gen1.Size = new System.Drawing.Size(110, 40);
            this.bt_Gen1.TabIndex = 2;
            this.bt_Gen1.Text = "NFC Gen1";
            this.bt_Gen1.UseVisualStyleBackColor = true;
            // 
            // bt_CPR30
            // 
            this.bt_CPR30.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bt_CPR30.Location = new System.Drawing.Point(14, 90);
            this.bt_CPR30.Name = "bt_CPR30";
            this.bt_CPR30.Size = new System.Drawing.Size(110, 40);
            this.bt_CPR30.TabIndex = 3;
            this.bt_CPR30.Text = "NFC CPR30";
            this.bt_CPR30.UseVisualStyleBackColor = true;
            // 
            // bt_Cable
            // 
            this.bt_Cable.DialogResult = System.Windows.Forms.DialogResult.No;
            this.bt_Cable.Location = new System.Drawing.Point(134, 90);
            this.bt_Cable.Name = "bt_Cable";
            this.bt_Cable.Size = new System.Drawing.Size(110, 40);
            this.bt_Cable.TabIndex = 4;
            this.bt_Cable.Text = "Cable";
            this.bt_Cable.UseVisualStyleBackColor = true;
            // 
            // FormHelp2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 144);
            this.Controls.Add(this.bt_Cable);
            this.Controls.Add(this.bt_CPR30);
            this.Controls.Add(this.bt_Gen1);
            this.Controls.Add(this.bt_Gen2);
            this.Controls.Add(this.lab_Select);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp2";
            this.Text = "Switch Programmer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Select;
        private System.Windows.Forms.Button bt_Gen2;
        private System.Windows.Forms.Button bt_Gen1;
        private System.Windows.Forms.Button bt_CPR30;
        private System.Windows.Forms.Button bt_Cable;
    }
}
