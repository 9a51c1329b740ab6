namespace WindowsFormsApplication1
{
    partial class frmlogging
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
            this.label_transducer_1 = new System.Windows.Forms.Label();
            this.comboBox_transducer_1 = new System.Windows.Forms.ComboBox();
            this.label_transducer_2 = new System.Windows.Forms.Label();
            this.comboBox_transducer_2 = new System.Windows.Forms.ComboBox();
            this.dataGridView_channels = new System.Windows.Forms.DataGridView();
            this.Column_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_float = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_log_enabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_channels)).BeginInit();
            this.SuspendLayout();
            // 
            // label_transducer_1
            // 
            this.label_transducer_1.Location = new System.Drawing.Point(12, 15);
            this.label_transducer_1.Name = "label_transducer_1";
            this.label_transducer_1.Size = new System.Drawing.Size(90, 20);
            this.label_transducer_1.TabIndex = 0;
            this.label_transducer_1.Text = "Transducer 1";
            // 
            // comboBox_transducer_1
            // 
            this.comboBox_transducer_1.FormattingEnabled = true;
            this.comboBox_transducer_1.Location = new System.Drawing.Point(108, 12);
            this.comboBox_transducer_1.Name = "comboBox_transducer_1";
            this.comboBox_transducer_1.Size = new System.Drawing.Size(120, 21);
            this.comboBox_transducer_1.TabIndex = 1;
            // 
            // label_transducer_2
            // 
            this.label_transducer_2.Location = new System.Drawing.Point(244, 15);
            this.label_transducer_2.Name = "label_transducer_2";
            this.label_transducer_2.Size = new System.Drawing.Size(90, 20);
            this.label_transducer_2.TabIndex = 2;
            this.label_transducer_2.Text = "Transducer 2";
            // 
            // comboBox_transducer_2
            // 
            this.comboBox_transducer_2.FormattingEnabled = true;
            this.comboBox_transducer_2.Location = new System.Drawing.Point(340, 12);
            this.comboBox_transducer_2.Name = "comboBox_transducer_2";
            this.comboBox_transducer_2.Size = new System.Drawing.Size(120, 21);
            this.comboBox_transducer_2.TabIndex = 3;
            // 
            // dataGridView_channels
            // 
            this.dataGridView_channels.AllowUserToAddRows = false;
            this.dataGridView_channels.AllowUserToDeleteRows = false;
            this.dataGridView_channels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_channels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_description,
            this.Column_index,
            this.Column_float,
            this.Column_log_enabled});
            this.dataGridView_channels.Location = new System.Drawing.Point(12, 45);
            this.dataGridView_channels.Name = "dataGridView_channels";
            this.dataGridView_channels.RowHeadersVisible = false;
            this.dataGridView_channels.Size = new System.Drawing.Size(448, 250);
            this.dataGridView_channels.TabIndex = 4;
            // 
            // Column_description
            // 
            this.Column_description.HeaderText = "Description";
            this.Column_description.Name = "Column_description";
            this.Column_description.Width = 236;
            // 
            // Column_index
            // 
            this.Column_index.HeaderText = "Channel";
            this.Column_index.Name = "Column_index";
            this.Column_index.Width = 70;
            // 
            // Column_float
            // 
            this.Column_float.HeaderText = "Float";
            this.Column_float.Name = "Column_float";
            this.Column_float.Width = 60;
            // 
            // Column_log_enabled
            // 
            this.Column_log_enabled.HeaderText = "Log enabled";
            this.Column_log_enabled.Name = "Column_log_enabled";
            this.Column_log_enabled.Width = 80;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(276, 305);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(89, 30);
            this.button_ok.TabIndex = 5;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(371, 305);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(89, 30);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // frmlogging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(472, 347);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.dataGridView_channels);
            this.Controls.Add(this.comboBox_transducer_2);
            this.Controls.Add(this.label_transducer_2);
            this.Controls.Add(this.comboBox_transducer_1);
            this.Controls.Add(this.label_transducer_1);
            this.Name = "frmlogging";
            this.Text = "Logging setup";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_channels)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_transducer_1;
        private System.Windows.Forms.ComboBox comboBox_transducer_1;
        private System.Windows.Forms.Label label_transducer_2;
        private System.Windows.Forms.ComboBox comboBox_transducer_2;
        private System.Windows.Forms.DataGridView dataGridView_channels;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_index;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_float;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_log_enabled;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
