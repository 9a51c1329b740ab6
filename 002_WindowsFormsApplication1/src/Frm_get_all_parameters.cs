/*
 * Shows a dialog that, once OK is pressed, reads a device's parameters in three blocks. Each block
 * is a command 123 request sent through decode_command, and shared Globals flags are polled from a
 * 50 ms timer to see the result. button_ok_Click starts timer1_Tick, a state machine that
 * alternates send and wait states: it advances when Globals.Device_got_static_floats turns true
 * and resends when decode_hart_commnds.rx_timeout is set. The progress bar moves to 5, 40, 80 and
 * 100 as blocks arrive, and got_all_parameters_ok becomes true only after the third block. Either
 * way, the form closes itself about two seconds after the sequence ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public class Frm_get_all_parameters : Form
    {
        /// <summary>
        /// OK is enabled only when Globals.Device_connected is true, so the read cannot start
        /// without a device; decode_hart_commnds must be set before any tick sends a command.
        /// </summary>
        public Frm_get_all_parameters(Icon myicon, decode_command _decode_hart_commnds)
        {
            InitializeComponent();
            this.Icon = myicon;
            load_language_descriptions();
            decode_hart_commnds = _decode_hart_commnds;

            if (Globals.Device_connected == true)
                this.button_ok.Enabled = true;
            else
                this.button_ok.Enabled = false;
        }

        /// <summary>
        /// Each block has a send state that builds and issues the request and a wait state that
        /// polls for its reply; timer1_end and timer1_clear_buttons make up the closing delay.
        /// </summary>
        public enum timer1_modes
        {
            timer1_idle = 0,
            timer1_get_parameter_0_59,
            timer1_get_parameter_0_59_wait,
            timer1_get_parameter_60_119,
            timer1_get_parameter_60_119_wait,
            timer1_get_parameter_120_142,
            timer1_get_parameter_120_142_wait,
            timer1_clear_buttons,
            timer1_end
        };


        public decode_command decode_hart_commnds;
        /// <summary>
        /// Reused for all three requests; only the first five bytes are passed to
        /// create_string_from_command.
        /// </summary>
        byte[] command_data = new byte[256];
        /// <summary>
        /// Counts resends in the current wait state; it is reset by button_ok_Click and after each
        /// successful block.
        /// </summary>
        int timer1_retry = 0;
        /// <summary>
        /// Result flag: it is false from the first send until the third block's reply arrives, and
        /// stays false if any block runs out of retries or Cancel is pressed.
        /// </summary>
        public bool got_all_parameters_ok = false;
        /// <summary>
        /// Ticks spent in timer1_clear_buttons before the form closes.
        /// </summary>
        int timer1_clear_text_boxes_count = 0;
        timer1_modes time1_mode = timer1_modes.timer1_idle;


        /// <summary>
        /// Only direct children of the form are translated. A control whose lookup gives an empty
        /// string keeps its designer text, while the form title is assigned whatever is returned.
        /// </summary>
        private void load_language_descriptions()
        {
            string tmp_string;

            tmp_string = (string)this.Tag;
            this.Text = get_language_string(tmp_string);

            foreach (Control control in this.Controls)
            {
                if (control.Tag != null)
                {
                    tmp_string = (string)control.Tag;
                    tmp_string = get_language_string(tmp_string);

                    if (tmp_string != "") control.Text = tmp_string;
                }
            }
        }


        /// <summary>
        /// Compares the first four characters of the tag with column 0 of
        /// Globals.get_all_parameters_description, so a tag like GA_3 selects the first row
        /// starting with GA_3. It returns that row's text for Globals.language, or an empty string
        /// when nothing matches. A tag or entry shorter than four characters makes Substring throw.
        /// </summary>
        private string get_language_string(string tag_name)
        {
            string ret_string = "";
            int i, array_dim;
            string tmp;

            array_dim = Globals.get_all_parameters_description.GetLength(0);
            for (i = 0; i < array_dim; i++)
            {
                tmp = Globals.get_all_parameters_description[i, 0].Substring(0, 4);
                if (tmp == tag_name.Substring(0, 4))
                {
                    ret_string = Globals.get_all_parameters_language(Globals.language, i);
                    break;
                }
            }

            return ret_string;
        }

        private void Frm_get_all_parameters_Load(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Resetting timer1_retry here gives each run a fresh retry budget.
            time1_mode = timer1_modes.timer1_get_parameter_0_59;
            timer1_retry = 0;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (time1_mode)
            {
                case timer1_modes.timer1_idle:
                    break;

                case timer1_modes.timer1_get_parameter_0_59:
                    progressBar1.Value = 5;
                    got_all_parameters_ok = false;
                    // Disabled so a second click cannot restart the sequence mid-read; it is never
                    // re-enabled because the form closes at the end.
                    this.button_ok.Enabled = false;

                    // Only bytes 2 and 3 differ between the three requests. Byte 2 is 0, 60 and
                    // 120 (0x00, 0x3c, 0x78), the lower bound in each state name. Byte 3 is 60, 60
                    // and the remainder computed for the last block.
                    command_data[0] = 0x00;
                    command_data[1] = 0x00;
                    command_data[2] = 0x00;
                    command_data[3] = 0x3c;
                    command_data[4] = 0x04;
                    decode_hart_commnds.create_string_from_command(123, command_data, 5);

                    // Cleared after sending so the wait state advances only on a true set after
                    // this request, not on one left from the previous block.
                    Globals.Device_got_static_floats = false;
                    time1_mode = timer1_modes.timer1_get_parameter_0_59_wait;
                    break;

                case timer1_modes.timer1_get_parameter_0_59_wait:
                    if (Globals.Device_got_static_floats == true)
                    {
                        progressBar1.Value = 40;
                        timer1_retry = 0;
                        time1_mode = timer1_modes.timer1_get_parameter_60_119;
                    }
                    else if (decode_hart_commnds.rx_timeout == true)
                    {
                        // The post-increment compares the old count: timeouts seen with retry 0 to
                        // 3 resend, and the one seen with retry 4 ends the run. A block is
                        // therefore sent at most five times.
                        if (timer1_retry++ > 3)
                            time1_mode = timer1_modes.timer1_end;
                        else
                            time1_mode = timer1_modes.timer1_get_parameter_0_59;
                    }
                    break;

                case timer1_modes.timer1_get_parameter_60_119:
                    command_data[0] = 0x00;
                    command_data[1] = 0x00;
                    command_data[2] = 0x3c;
                    command_data[3] = 0x3c;
                    command_data[4] = 0x04;
                    decode_hart_commnds.create_string_from_command(123, command_data, 5);

                    Globals.Device_got_static_floats = false;
                    time1_mode = timer1_modes.timer1_get_parameter_60_119_wait;
                    break;

                case timer1_modes.timer1_get_parameter_60_119_wait:
                    if (Globals.Device_got_static_floats == true)
                    {
                        progressBar1.Value = 80;
                        timer1_retry = 0;
                        time1_mode = timer1_modes.timer1_get_parameter_120_142;
                    }
                    else if (decode_hart_commnds.rx_timeout == true)
                    {
                        if (timer1_retry++ > 3)
                            time1_mode = timer1_modes.timer1_end;
                        else
                            time1_mode = timer1_modes.timer1_get_parameter_60_119;
                    }
                    break;

                case timer1_modes.timer1_get_parameter_120_142:
                    command_data[0] = 0x00;
                    command_data[1] = 0x00;
                    command_data[2] = 0x78;
                    // Count for the last block: if Globals.A_parameter_info[0, 6] is "143", this
                    // is 23, covering 120 to 142. int.Parse throws on non-numeric text.
                    command_data[3] = (byte)(int.Parse(Globals.A_parameter_info[0, 6]) - 120);
                    command_data[4] = 0x04;
                    decode_hart_commnds.create_string_from_command(123, command_data, 5);

                    Globals.Device_got_static_floats = false;
                    time1_mode = timer1_modes.timer1_get_parameter_120_142_wait;
                    break;

                case timer1_modes.timer1_get_parameter_120_142_wait:
                    if (Globals.Device_got_static_floats == true)
                    {
                        progressBar1.Value = 100;
                        // The only place the result flag becomes true.
                        got_all_parameters_ok = true;
                        time1_mode = timer1_modes.timer1_end;
                    }
                    else if (decode_hart_commnds.rx_timeout == true)
                    {
                        if (timer1_retry++ > 3)
                            time1_mode = timer1_modes.timer1_end;
                        else
                            time1_mode = timer1_modes.timer1_get_parameter_120_142;
                    }
                    break;

                case timer1_modes.timer1_end:
                    // Reached both on success and on retry exhaustion, so the closing delay runs
                    // in either case.
                    timer1_clear_text_boxes_count = 0;
                    time1_mode = timer1_modes.timer1_clear_buttons;
                    break;

                case timer1_modes.timer1_clear_buttons:
                    // Counts 0 to 39 keep waiting and 40 closes, so the form stays open for 41
                    // ticks, about two seconds at the 50 ms interval, with the final progress
                    // value shown.
                    if (timer1_clear_text_boxes_count++ >= 40)
                    {
                        progressBar1.Value = 0;
                        timer1.Enabled = false;
                        this.Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// Closing here during a read leaves got_all_parameters_ok false.
        /// </summary>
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
            this.button_ok.Tag = "GA_3";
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
            this.button_cancel.Tag = "GA_4";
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
            this.label1.Tag = "GA_2";
            this.label1.Text = "Do you want to get parameters from unit ?";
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
            // Frm_get_all_parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 179);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Name = "Frm_get_all_parameters";
            this.Tag = "GA_1";
            this.Text = "get all parameters";
            this.Load += new System.EventHandler(this.Frm_get_all_parameters_Load);
            this.ResumeLayout(false);

        }

        private Button button_ok;
        private Button button_cancel;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        private Timer timer1;
        private Pbar_1 progressBar1;

        /// <summary>
        /// timer1 was created in the components container, so disposing it here also disposes the
        /// timer.
        /// </summary>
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
