namespace WindowsFormsApplication1
{
    partial class Print_parameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Print_parameters));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button_print = new System.Windows.Forms.Button();
            this.button_print_pdf = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(599, 373);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // button_print
            // 
            this.button_print.Location = new System.Drawing.Point(464, 388);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(123, 30);
            this.button_print.TabIndex = 1;
            this.button_print.Tag = "PP2";
            this.button_print.Text = "Print";
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // button_print_pdf
            // 
            this.button_print_pdf.Location = new System.Drawing.Point(464, 424);
            this.button_print_pdf.Name = "button_print_pdf";
            this.button_print_pdf.Size = new System.Drawing.Size(123, 30);
            this.button_print_pdf.TabIndex = 2;
            this.button_print_pdf.Tag = "PP3";
            this.button_print_pdf.Text = "Save File as rtf";
            this.button_print_pdf.UseVisualStyleBackColor = true;
            this.button_print_pdf.Click += new System.EventHandler(this.button_print_pdf_Click);
            // 
            // Print_parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 464);
            this.Controls.Add(this.button_print_pdf);
            this.Controls.Add(this.button_print);
            this.Controls.Add(this.richTextBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Print_parameters";
            this.Tag = "PP1";
            this.Text = "Print_parameters";
            this.Load += new System.EventHandler(this.Print_parameters_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button_print;
        private System.Windows.Forms.Button button_print_pdf;
    }
}
