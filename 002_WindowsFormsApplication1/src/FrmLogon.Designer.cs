namespace WindowsFormsApplication1
{
    partial class FrmLogon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox_logon = new System.Windows.Forms.PictureBox();
            this.label_company = new System.Windows.Forms.Label();
            this.label_product = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.label_passcode = new System.Windows.Forms.Label();
            this.textBox_passcode = new System.Windows.Forms.TextBox();
            this.label_warning = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logon)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_logon
            // 
            this.pictureBox_logon.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_logon.Name = "pictureBox_logon";
            this.pictureBox_logon.Size = new System.Drawing.Size(160, 160);
            this.pictureBox_logon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logon.TabIndex = 0;
            this.pictureBox_logon.TabStop = false;
            // 
            // label_company
            // 
            this.label_company.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_company.Location = new System.Drawing.Point(184, 12);
            this.label_company.Name = "label_company";
            this.label_company.Size = new System.Drawing.Size(288, 24);
            this.label_company.TabIndex = 1;
            this.label_company.Text = "Company";
            // 
            // label_product
            // 
            this.label_product.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_product.Location = new System.Drawing.Point(184, 40);
            this.label_product.Name = "label_product";
            this.label_product.Size = new System.Drawing.Size(288, 20);
            this.label_product.TabIndex = 2;
            this.label_product.Text = "Product";
            // 
            // label_version
            // 
            this.label_version.Location = new System.Drawing.Point(184, 64);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(288, 18);
            this.label_version.TabIndex = 3;
            this.label_version.Text = "Version";
            // 
            // label_passcode
            // 
            this.label_passcode.Location = new System.Drawing.Point(184, 98);
            this.label_passcode.Name = "label_passcode";
            this.label_passcode.Size = new System.Drawing.Size(120, 20);
            this.label_passcode.TabIndex = 4;
            this.label_passcode.Text = "Passcode";
            // 
            // textBox_passcode
            // 
            this.textBox_passcode.Location = new System.Drawing.Point(310, 96);
            this.textBox_passcode.Name = "textBox_passcode";
            this.textBox_passcode.PasswordChar = '*';
            this.textBox_passcode.Size = new System.Drawing.Size(162, 20);
            this.textBox_passcode.TabIndex = 5;
            // 
            // label_warning
            // 
            this.label_warning.Location = new System.Drawing.Point(184, 126);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new System.Drawing.Size(288, 46);
            this.label_warning.TabIndex = 6;
            this.label_warning.Text = "Warning";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(310, 184);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(78, 28);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(394, 184);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(78, 28);
            this.button_cancel.TabIndex = 8;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // FrmLogon
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(484, 224);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_warning);
            this.Controls.Add(this.textBox_passcode);
            this.Controls.Add(this.label_passcode);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_product);
            this.Controls.Add(this.label_company);
            this.Controls.Add(this.pictureBox_logon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logon";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox_logon;
        private System.Windows.Forms.Label label_company;
        private System.Windows.Forms.Label label_product;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_passcode;
        private System.Windows.Forms.TextBox textBox_passcode;
        private System.Windows.Forms.Label label_warning;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
    }
}
