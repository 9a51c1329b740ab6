namespace WindowsFormsApplication1
{
    partial class frm_trigger_limits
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
            this.label_max_limit = new System.Windows.Forms.Label();
            this.textBox_max_limit = new System.Windows.Forms.TextBox();
            this.label_min_limit = new System.Windows.Forms.Label();
            this.textBox_min_limit = new System.Windows.Forms.TextBox();
            this.checkBox_limits_log_enabled = new System.Windows.Forms.CheckBox();
            this.checkBox_stop_recording_enabled = new System.Windows.Forms.CheckBox();
            this.groupBox_last_triggered = new System.Windows.Forms.GroupBox();
            this.label_high = new System.Windows.Forms.Label();
            this.label_low = new System.Windows.Forms.Label();
            this.label_value = new System.Windows.Forms.Label();
            this.textBox_max_value = new System.Windows.Forms.TextBox();
            this.textBox_min_value = new System.Windows.Forms.TextBox();
            this.label_trace_no = new System.Windows.Forms.Label();
            this.textBox_trace_no_high_trigger = new System.Windows.Forms.TextBox();
            this.textBox_trace_no_low_trigger = new System.Windows.Forms.TextBox();
            this.label_date = new System.Windows.Forms.Label();
            this.textBox_date_max_limit_triggered = new System.Windows.Forms.TextBox();
            this.textBox_date_min_limit_triggered = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_last_triggered.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_max_limit
            // 
            this.label_max_limit.Location = new System.Drawing.Point(12, 15);
            this.label_max_limit.Name = "label_max_limit";
            this.label_max_limit.Size = new System.Drawing.Size(120, 20);
            this.label_max_limit.TabIndex = 0;
            this.label_max_limit.Text = "Maximum limit";
            // 
            // textBox_max_limit
            // 
            this.textBox_max_limit.Location = new System.Drawing.Point(138, 12);
            this.textBox_max_limit.Name = "textBox_max_limit";
            this.textBox_max_limit.Size = new System.Drawing.Size(100, 20);
            this.textBox_max_limit.TabIndex = 1;
            // 
            // label_min_limit
            // 
            this.label_min_limit.Location = new System.Drawing.Point(12, 45);
            this.label_min_limit.Name = "label_min_limit";
            this.label_min_limit.Size = new System.Drawing.Size(120, 20);
            this.label_min_limit.TabIndex = 2;
            this.label_min_limit.Text = "Minimum limit";
            // 
            // textBox_min_limit
            // 
            this.textBox_min_limit.Location = new System.Drawing.Point(138, 42);
            this.textBox_min_limit.Name = "textBox_min_limit";
            this.textBox_min_limit.Size = new System.Drawing.Size(100, 20);
            this.textBox_min_limit.TabIndex = 3;
            // 
            // checkBox_limits_log_enabled
            // 
            this.checkBox_limits_log_enabled.AutoSize = true;
            this.checkBox_limits_log_enabled.Location = new System.Drawing.Point(250, 14);
            this.checkBox_limits_log_enabled.Name = "checkBox_limits_log_enabled";
            this.checkBox_limits_log_enabled.Size = new System.Drawing.Size(95, 17);
            this.checkBox_limits_log_enabled.TabIndex = 4;
            this.checkBox_limits_log_enabled.Text = "Limits enabled";
            this.checkBox_limits_log_enabled.UseVisualStyleBackColor = true;
            // 
            // checkBox_stop_recording_enabled
            // 
            this.checkBox_stop_recording_enabled.AutoSize = true;
            this.checkBox_stop_recording_enabled.Location = new System.Drawing.Point(250, 44);
            this.checkBox_stop_recording_enabled.Name = "checkBox_stop_recording_enabled";
            this.checkBox_stop_recording_enabled.Size = new System.Drawing.Size(162, 17);
            this.checkBox_stop_recording_enabled.TabIndex = 5;
            this.checkBox_stop_recording_enabled.Text = "Stop recording when triggered";
            this.checkBox_stop_recording_enabled.UseVisualStyleBackColor = true;
            // 
            // groupBox_last_triggered
            // 
            this.groupBox_last_triggered.Controls.Add(this.textBox_date_min_limit_triggered);
            this.groupBox_last_triggered.Controls.Add(this.textBox_date_max_limit_triggered);
            this.groupBox_last_triggered.Controls.Add(this.label_date);
            this.groupBox_last_triggered.Controls.Add(this.textBox_trace_no_low_trigger);
            this.groupBox_last_triggered.Controls.Add(this.textBox_trace_no_high_trigger);
            this.groupBox_last_triggered.Controls.Add(this.label_trace_no);
            this.groupBox_last_triggered.Controls.Add(this.textBox_min_value);
            this.groupBox_last_triggered.Controls.Add(this.textBox_max_value);
            this.groupBox_last_triggered.Controls.Add(this.label_value);
            this.groupBox_last_triggered.Controls.Add(this.label_low);
            this.groupBox_last_triggered.Controls.Add(this.label_high);
            this.groupBox_last_triggered.Location = new System.Drawing.Point(12, 75);
            this.groupBox_last_triggered.Name = "groupBox_last_triggered";
            this.groupBox_last_triggered.Size = new System.Drawing.Size(410, 130);
            this.groupBox_last_triggered.TabIndex = 6;
            this.groupBox_last_triggered.TabStop = false;
            this.groupBox_last_triggered.Text = "Last triggered";
            // 
            // label_high
            // 
            this.label_high.Location = new System.Drawing.Point(90, 20);
            this.label_high.Name = "label_high";
            this.label_high.Size = new System.Drawing.Size(130, 20);
            this.label_high.TabIndex = 0;
            this.label_high.Text = "High";
            // 
            // label_low
            // 
            this.label_low.Location = new System.Drawing.Point(226, 20);
            this.label_low.Name = "label_low";
            this.label_low.Size = new System.Drawing.Size(130, 20);
            this.label_low.TabIndex = 1;
            this.label_low.Text = "Low";
            // 
            // label_value
            // 
            this.label_value.Location = new System.Drawing.Point(6, 46);
            this.label_value.Name = "label_value";
            this.label_value.Size = new System.Drawing.Size(80, 20);
            this.label_value.TabIndex = 2;
            this.label_value.Text = "Value";
            // 
            // textBox_max_value
            // 
            this.textBox_max_value.Location = new System.Drawing.Point(90, 43);
            this.textBox_max_value.Name = "textBox_max_value";
            this.textBox_max_value.ReadOnly = true;
            this.textBox_max_value.Size = new System.Drawing.Size(130, 20);
            this.textBox_max_value.TabIndex = 3;
            // 
            // textBox_min_value
            // 
            this.textBox_min_value.Location = new System.Drawing.Point(226, 43);
            this.textBox_min_value.Name = "textBox_min_value";
            this.textBox_min_value.ReadOnly = true;
            this.textBox_min_value.Size = new System.Drawing.Size(130, 20);
            this.textBox_min_value.TabIndex = 4;
            // 
            // label_trace_no
            // 
            this.label_trace_no.Location = new System.Drawing.Point(6, 72);
            this.label_trace_no.Name = "label_trace_no";
            this.label_trace_no.Size = new System.Drawing.Size(80, 20);
            this.label_trace_no.TabIndex = 5;
            this.label_trace_no.Text = "Trace no";
            // 
            // textBox_trace_no_high_trigger
            // 
            this.textBox_trace_no_high_trigger.Location = new System.Drawing.Point(90, 69);
            this.textBox_trace_no_high_trigger.Name = "textBox_trace_no_high_trigger";
            this.textBox_trace_no_high_trigger.ReadOnly = true;
            this.textBox_trace_no_high_trigger.Size = new System.Drawing.Size(130, 20);
            this.textBox_trace_no_high_trigger.TabIndex = 6;
            // 
            // textBox_trace_no_low_trigger
            // 
            this.textBox_trace_no_low_trigger.Location = new System.Drawing.Point(226, 69);
            this.textBox_trace_no_low_trigger.Name = "textBox_trace_no_low_trigger";
            this.textBox_trace_no_low_trigger.ReadOnly = true;
            this.textBox_trace_no_low_trigger.Size = new System.Drawing.Size(130, 20);
            this.textBox_trace_no_low_trigger.TabIndex = 7;
            // 
            // label_date
            // 
            this.label_date.Location = new System.Drawing.Point(6, 98);
            this.label_date.Name = "label_date";
            this.label_date.Size = new System.Drawing.Size(80, 20);
            this.label_date.TabIndex = 8;
            this.label_date.Text = "Date";
            // 
            // textBox_date_max_limit_triggered
            // 
            this.textBox_date_max_limit_triggered.Location = new System.Drawing.Point(90, 95);
            this.textBox_date_max_limit_triggered.Name = "textBox_date_max_limit_triggered";
            this.textBox_date_max_limit_triggered.ReadOnly = true;
            this.textBox_date_max_limit_triggered.Size = new System.Drawing.Size(130, 20);
            this.textBox_date_max_limit_triggered.TabIndex = 9;
            // 
            // textBox_date_min_limit_triggered
            // 
            this.textBox_date_min_limit_triggered.Location = new System.Drawing.Point(226, 95);
            this.textBox_date_min_limit_triggered.Name = "textBox_date_min_limit_triggered";
            this.textBox_date_min_limit_triggered.ReadOnly = true;
            this.textBox_date_min_limit_triggered.Size = new System.Drawing.Size(130, 20);
            this.textBox_date_min_limit_triggered.TabIndex = 10;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(238, 215);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(89, 30);
            this.button_ok.TabIndex = 7;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(333, 215);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(89, 30);
            this.button_cancel.TabIndex = 8;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // frm_trigger_limits
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(434, 257);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_last_triggered);
            this.Controls.Add(this.checkBox_stop_recording_enabled);
            this.Controls.Add(this.checkBox_limits_log_enabled);
            this.Controls.Add(this.textBox_min_limit);
            this.Controls.Add(this.label_min_limit);
            this.Controls.Add(this.textBox_max_limit);
            this.Controls.Add(this.label_max_limit);
            this.Name = "frm_trigger_limits";
            this.Text = "Trigger limits";
            this.groupBox_last_triggered.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_max_limit;
        private System.Windows.Forms.TextBox textBox_max_limit;
        private System.Windows.Forms.Label label_min_limit;
        private System.Windows.Forms.TextBox textBox_min_limit;
        private System.Windows.Forms.CheckBox checkBox_limits_log_enabled;
        private System.Windows.Forms.CheckBox checkBox_stop_recording_enabled;
        private System.Windows.Forms.GroupBox groupBox_last_triggered;
        private System.Windows.Forms.Label label_high;
        private System.Windows.Forms.Label label_low;
        private System.Windows.Forms.Label label_value;
        private System.Windows.Forms.TextBox textBox_max_value;
        private System.Windows.Forms.TextBox textBox_min_value;
        private System.Windows.Forms.Label label_trace_no;
        private System.Windows.Forms.TextBox textBox_trace_no_high_trigger;
        private System.Windows.Forms.TextBox textBox_trace_no_low_trigger;
        private System.Windows.Forms.Label label_date;
        private System.Windows.Forms.TextBox textBox_date_max_limit_triggered;
        private System.Windows.Forms.TextBox textBox_date_min_limit_triggered;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
