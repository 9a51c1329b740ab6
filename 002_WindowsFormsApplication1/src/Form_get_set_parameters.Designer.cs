namespace WindowsFormsApplication1
{
    partial class Form_get_set_parameters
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
            this.components = new System.ComponentModel.Container();
            this.button_ECHO_get_parameter = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button_ECHO_set_parameter = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.buttonHard_default = new System.Windows.Forms.Button();
            this.button_factory_default = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.comboBox_parameter = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_datem_default = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_ECHO_get_parameter
            // 
            this.button_ECHO_get_parameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ECHO_get_parameter.Location = new System.Drawing.Point(600, 17);
            this.button_ECHO_get_parameter.Name = "button_ECHO_get_parameter";
            this.button_ECHO_get_parameter.Size = new System.Drawing.Size(102, 25);
            this.button_ECHO_get_parameter.TabIndex = 0;
            this.button_ECHO_get_parameter.Tag = "SP_4";
            this.button_ECHO_get_parameter.Text = "Read";
            this.button_ECHO_get_parameter.UseVisualStyleBackColor = true;
            this.button_ECHO_get_parameter.Click += new System.EventHandler(this.button_ECHO_get_parameter_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(12, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(76, 20);
            this.textBox2.TabIndex = 2;
            // 
            // button_ECHO_set_parameter
            // 
            this.button_ECHO_set_parameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ECHO_set_parameter.Location = new System.Drawing.Point(600, 50);
            this.button_ECHO_set_parameter.Name = "button_ECHO_set_parameter";
            this.button_ECHO_set_parameter.Size = new System.Drawing.Size(102, 23);
            this.button_ECHO_set_parameter.TabIndex = 3;
            this.button_ECHO_set_parameter.Tag = "SP_5";
            this.button_ECHO_set_parameter.Text = "Send";
            this.button_ECHO_set_parameter.UseVisualStyleBackColor = true;
            this.button_ECHO_set_parameter.Click += new System.EventHandler(this.button_ECHO_set_parameter_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(94, 19);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(496, 20);
            this.textBox3.TabIndex = 5;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(94, 50);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(63, 20);
            this.textBox4.TabIndex = 6;
            // 
            // buttonHard_default
            // 
            this.buttonHard_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHard_default.Location = new System.Drawing.Point(830, 16);
            this.buttonHard_default.Name = "buttonHard_default";
            this.buttonHard_default.Size = new System.Drawing.Size(102, 25);
            this.buttonHard_default.TabIndex = 7;
            this.buttonHard_default.Tag = "SP_8";
            this.buttonHard_default.Text = "Hard default";
            this.buttonHard_default.UseVisualStyleBackColor = true;
            this.buttonHard_default.Click += new System.EventHandler(this.buttonHard_default_Click);
            // 
            // button_factory_default
            // 
            this.button_factory_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_factory_default.Location = new System.Drawing.Point(722, 48);
            this.button_factory_default.Name = "button_factory_default";
            this.button_factory_default.Size = new System.Drawing.Size(102, 25);
            this.button_factory_default.TabIndex = 8;
            this.button_factory_default.Tag = "SP_7";
            this.button_factory_default.Text = "Factory Default";
            this.button_factory_default.UseVisualStyleBackColor = true;
            this.button_factory_default.Click += new System.EventHandler(this.button_factory_default_Click);
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.Location = new System.Drawing.Point(830, 48);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(102, 25);
            this.button_exit.TabIndex = 9;
            this.button_exit.Tag = "SP_9";
            this.button_exit.Text = "EXIT";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // comboBox_parameter
            // 
            this.comboBox_parameter.FormattingEnabled = true;
            this.comboBox_parameter.Location = new System.Drawing.Point(12, 20);
            this.comboBox_parameter.Name = "comboBox_parameter";
            this.comboBox_parameter.Size = new System.Drawing.Size(76, 21);
            this.comboBox_parameter.TabIndex = 10;
            this.comboBox_parameter.SelectedIndexChanged += new System.EventHandler(this.comboBox_parameter_SelectedIndexChanged);
            this.comboBox_parameter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_parameter_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_datem_default
            // 
            this.button_datem_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_datem_default.Location = new System.Drawing.Point(722, 17);
            this.button_datem_default.Name = "button_datem_default";
            this.button_datem_default.Size = new System.Drawing.Size(102, 25);
            this.button_datem_default.TabIndex = 4;
            this.button_datem_default.Tag = "SP_6";
            this.button_datem_default.Text = "DATEM default";
            this.button_datem_default.UseVisualStyleBackColor = true;
            this.button_datem_default.Click += new System.EventHandler(this.button_datem_default_Click);
            // 
            // Form_get_set_parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 102);
            this.Controls.Add(this.comboBox_parameter);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_factory_default);
            this.Controls.Add(this.buttonHard_default);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button_datem_default);
            this.Controls.Add(this.button_ECHO_set_parameter);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button_ECHO_get_parameter);
            this.Name = "Form_get_set_parameters";
            this.Tag = "SP_1";
            this.Text = "Interactive Programmimg";
            this.Load += new System.EventHandler(this.Form_get_set_parameters_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_ECHO_get_parameter;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button_ECHO_set_parameter;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button buttonHard_default;
        private System.Windows.Forms.Button button_factory_default;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.ComboBox comboBox_parameter;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_datem_default;
    }
}
