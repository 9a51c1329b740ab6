using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Sends the parameter table to the unit: the write counterpart of Frm_get_all_parameters.
    /// </summary>
    public class Frm_parameters : Form
    {
        public Frm_parameters(Icon myicon, decode_command _decode_hart_commnds, List<TextBox> form1_textboxes)
        {
            InitializeComponent();
            this.Icon = myicon;
            load_language_descriptions();
            decode_hart_commnds = _decode_hart_commnds;
            textbox_list = form1_textboxes;

            // Writing needs a connected device, so OK stays disabled without one.
            this.button_ok.Enabled = Globals.Device_connected;
        }

        public enum timer1_modes
        {
            timer1_idle = 0,
            timer1_write_parameters,
            timer1_write_parameters_wait,
            timer1_clear_buttons,
            timer1_end
        };


        public decode_command decode_hart_commnds;
        List<TextBox> textbox_list;
        byte[] command_data = new byte[256];
        int timer1_retry = 0;
        int timer1_clear_text_boxes_count = 0;
        /// <summary>
        /// Table row the next write frame starts at.
        /// </summary>
        int write_index = 0;
        int no_of_parameters = 0;
        timer1_modes time1_mode = timer1_modes.timer1_idle;


        private void load_language_descriptions()
        {
            string tmp_string;

            this.Text = get_language_string((string)this.Tag, this.Text);

            // Only direct child controls are translated, not controls nested in containers.
            foreach (Control control in this.Controls)
            {
                // Controls without a Tag keep their designer text.
                if (control.Tag != null)
                {
                    tmp_string = (string)control.Tag;
                    control.Text = get_language_string(tmp_string, control.Text);
                }
            }
        }

        /// <summary>
        /// Text of the "P_" row whose tag equals tag_name; a missing row or empty text keeps
        /// designer_text.
        /// </summary>
        private string get_language_string(string tag_name, string designer_text)
        {
            for (int i = 0; i < Globals.form_upload_language.GetLength(0); i++)
            {
                if (Globals.form_upload_language[i, 0] == tag_name)
                {
                    if (!string.IsNullOrEmpty(Globals.form_upload_language[i, 1]))
                        designer_text = Globals.form_upload_language[i, 1];
                    break;
                }
            }
            return designer_text;
        }

        /// <summary>
        /// A row is written when the unit lets it be written and its display value (column 8) is a
        /// number; the float goes into the frame at data_offset.
        /// </summary>
        private bool get_write_value(int index, int data_offset)
        {
            float value = 0f;
            if (index >= no_of_parameters || Globals.A_parameter_info[index, 1] != "RD_WR"
                || !Form_main.convert_string_tosingle_langauge(Globals.A_parameter_info[index, 8], ref value))
                return false;
            // Most significant byte first, as in Form_main's block write.
            byte[] bytes = BitConverter.GetBytes(value);
            // BitConverter gives the host's byte order; on a little-endian host 1.0f comes back as
            // 00 00 80 3F and goes into the frame as 3F 80 00 00.
            command_data[data_offset] = bytes[3];
            command_data[data_offset + 1] = bytes[2];
            command_data[data_offset + 2] = bytes[1];
            command_data[data_offset + 3] = bytes[0];
            return true;
        }

        private void Frm_parameters_Load(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Values typed on the main form go into the table before it is sent.
            foreach (TextBox text_box in textbox_list)
            {
                // Every text box in the list needs a Tag; only tags starting with "P" map to table
                // rows, and an unknown one (index below 0) is skipped.
                string tag = text_box.Tag.ToString();
                if (tag.StartsWith("P"))
                {
                    int index = Globals.get_index_pnumber_string(tag);
                    if (index >= 0) Globals.A_parameter_info[index, 8] = text_box.Text;
                }
            }
            // Row 0, column 6 holds the row count; int.Parse throws if it is not a whole number.
            no_of_parameters = int.Parse(Globals.A_parameter_info[0, 6]);
            write_index = 0;
            timer1_retry = 0;
            time1_mode = timer1_modes.timer1_write_parameters;
            // The writes run on the 50 ms timer ticks, not in this handler.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (time1_mode)
            {
                case timer1_modes.timer1_idle:
                    break;

                case timer1_modes.timer1_write_parameters:
                    // Disabled so a second click cannot restart the sequence mid-write.
                    this.button_ok.Enabled = false;
                    // Rows that are read-only or hold no number are skipped without a frame; the
                    // first writable one fills offset 5.
                    while (write_index < no_of_parameters && !get_write_value(write_index, 5))
                        write_index++;
                    if (write_index >= no_of_parameters)
                    {
                        // Also reached on the first pass when no row is writable; the form then
                        // closes without sending a frame.
                        progressBar1.Value = 100;
                        time1_mode = timer1_modes.timer1_end;
                        break;
                    }
                    // Frames as in Form_main's block write: write, channel 0, first row, count,
                    // 4 bytes per value, then two values when the next row is writable too.
                    command_data[0] = 0x01;
                    command_data[1] = 0x00;
                    command_data[2] = (byte)write_index;
                    // The second value lands at offset 9, right after the first at 5; the probe
                    // past the last row returns false, so a frame on the last row carries one
                    // value.
                    command_data[3] = (byte)(get_write_value(write_index + 1, 9) ? 2 : 1);
                    command_data[4] = 0x04;
                    Globals.updated_parameters = true;
                    // Length is the 5-byte header plus 4 per value: 9 bytes for one, 13 for two.
                    decode_hart_commnds.create_string_from_command(123, command_data, 5 + 4 * command_data[3]);
                    time1_mode = timer1_modes.timer1_write_parameters_wait;
                    break;

                // Polled every 50 ms tick until the unit's reply is decoded or the receiver reports
                // a timeout.
                case timer1_modes.timer1_write_parameters_wait:
                    // A decoded reply is checked before the timeout flag, so it counts even when
                    // both are set.
                    if (decode_hart_commnds.got_hart_command_data == true)
                    {
                        // Steps past both rows when two were sent, so the second is not written
                        // again.
                        write_index += command_data[3];
                        // Float division keeps fractions: 1 of 3 rows shows 33.3 rather than 33.
                        progressBar1.Value = (float)write_index * 100f / no_of_parameters;
                        timer1_retry = 0;
                        time1_mode = timer1_modes.timer1_write_parameters;
                    }
                    else if (decode_hart_commnds.rx_timeout == true)
                    {
                        // One first send plus four retries per frame.
                        if (timer1_retry++ > 3)
                            time1_mode = timer1_modes.timer1_end;
                        else
                            time1_mode = timer1_modes.timer1_write_parameters;
                    }
                    break;

                // Reached both on success and after retries run out.
                case timer1_modes.timer1_end:
                    timer1_clear_text_boxes_count = 0;
                    time1_mode = timer1_modes.timer1_clear_buttons;
                    break;

                case timer1_modes.timer1_clear_buttons:
                    // Holds the final progress for about 2 s at 50 ms before closing.
                    if (timer1_clear_text_boxes_count++ >= 40)
                    {
                        progressBar1.Value = 0;
                        // The timer is stopped before Close so no further tick runs on the closing
                        // form.
                        timer1.Enabled = false;
                        this.Close();
                    }
                    break;
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new WindowsFormsApplication1.Pbar_1();
            this.SuspendLayout();
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(264, 128);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(89, 39);
            this.button_ok.TabIndex = 7;
            this.button_ok.Tag = "P_3";
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(359, 128);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(89, 39);
            this.button_cancel.TabIndex = 8;
            this.button_cancel.Tag = "P_4";
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 39);
            this.label1.TabIndex = 9;
            this.label1.Tag = "P_2";
            this.label1.Text = "Do you want to send parameters to unit ?";
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.SystemColors.Window;
            this.progressBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBar1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.progressBar1.label_location = new System.Drawing.Point(204, 5);
            this.progressBar1.Location = new System.Drawing.Point(12, 88);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(436, 24);
            this.progressBar1.TabIndex = 10;
            this.progressBar1.Value = 0F;
            // 
            // Frm_parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 179);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Name = "Frm_parameters";
            this.Tag = "P_1";
            this.Text = "Send parameters to unit";
            this.Load += new System.EventHandler(this.Frm_parameters_Load);
            this.ResumeLayout(false);

        }

        private Button button_ok;
        private Button button_cancel;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        private Timer timer1;
        private Pbar_1 progressBar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
