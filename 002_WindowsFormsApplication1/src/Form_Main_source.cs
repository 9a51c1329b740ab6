/*
 * Form handlers that build requests for a connected device and manage the logging, firmware and
 * logon settings behind the main window. Most buttons fill the shared command_data buffer in one
 * common shape: byte 0 is 0 for read or 1 for write, the next bytes give address, offset, count
 * and data type, and any value to write follows. Each such handler then sets
 * no_of_variables_to_send to the number of bytes used, stores the originating button in
 * timer4_button_send, sets hart_command to 123 and time4_mode to
 * timer4_get_single_parameter_start, and enables timer4, which carries the request out. Float
 * values are copied from BitConverter.GetBytes in reverse index order (3, 2, 1, 0), which puts
 * them in big-endian order on a little-endian machine. Other handlers save channel settings
 * through load_save_settings_and_parameters, start and stop logging with timer3, load a firmware
 * image, and repeat the logon on a timer2 schedule.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Linq;
    using System.IO;
    using System.Text;

    

   

    public partial class Form_main : Form
    {
        /// <summary>
        /// Dumps the debug strings into richTextBox3 as "index: text" lines. It stops at the first
        /// null entry, so only the filled prefix of the array is listed.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
           
           
            // The loop runs while i < j, so it covers indices 0 to length-2. For an array of 50,
            // that is indices 0 to 48.
            int j = Globals.debug_string_array.GetLength(0) - 1;
            richTextBox3.Text = "";
            for (int i = 0; i < j; i++)
            {
                if (Globals.debug_string_array[i] == null) return;
                // Rebuilding Text on each pass makes the cost grow with the number of lines. The
                // format uses Globals.g_culture for the index.
                richTextBox3.Text = this.richTextBox3.Text + string.Format(Globals.g_culture, "{0}: {1}\r\n", i, Globals.debug_string_array[i]);
            }
        }

      
        

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // SelectedIndex is -1 when nothing is selected, and that value is stored as-is.
            Globals.debug_mode = comboBox4.SelectedIndex;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            textBox116.Text = "";
        

        }

      

       

       

       
        /// <summary>
        /// Records this button as the sender of the pending request before default_parameters(1)
        /// runs, which may rely on timer4_button_send.
        /// </summary>
        private void button_P88_Click(object sender, EventArgs e)
        {
            this.timer4_button_send = this.button_P88;
            this.default_parameters(1);
        }

        

        private void limitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The trigger-limits dialog is modal, so this handler does not return until the dialog
            // is closed.
            frm_trigger_limits trig_limits = new frm_trigger_limits(this.Icon);
            
            trig_limits.ShowDialog();
        }

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The logging setup dialog is given the decoder and the device list combo box, so it
            // works on the same objects the form uses.
            frmlogging log_settings = new frmlogging(this.Icon, this.decode_hart_commnds, this.devices_list_comboBox);
            log_settings.ShowDialog();
        }
        private void comboBox_select_distributor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen distributor index is stored only. Nothing is sent until the reset button
            // is pressed.
            this.my_setHart_ID.distributor_index = comboBox_select_distributor.SelectedIndex;
        }

        
        /// <summary>
        /// The index is copied again before start_set_hart_id, so the request uses the current
        /// selection even if the combo event has not fired.
        /// </summary>
        private void button_reset_distributor_Click_1(object sender, EventArgs e)
        {
            // Pink marks the button as busy.
            button_reset_distributor.BackColor = Color.LightPink;
            this.my_setHart_ID.distributor_index = comboBox_select_distributor.SelectedIndex;
            my_setHart_ID.start_set_hart_id();

        }

        
        /// <summary>
        /// Sends a five-byte write request with header bytes 0x01 0x17 0x00 0x01 0x04. It is the
        /// only one of these fixed requests that forces long addressing first.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            command_data[0] = 0x01; //write
            command_data[1] = 0x17;
            command_data[2] = 0x00; 
            command_data[3] = 0x01;
            command_data[4] = 0x04;
            
            timer4_button_send = this.button_reboot;
            this.timer4.Enabled = true;
            Globals.addressing_mode = "long";
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 5;

        }

       

        /// <summary>
        /// Read request 0x00 0x08 0x00 0x1E 0x04. The production read in button19_Click differs
        /// from it only in byte 3 (0x1F).
        /// </summary>
        private void buttonGetDistance_Click(object sender, EventArgs e)
        {
            

            command_data[0] = 0x00; //read
            command_data[1] = 0x08;
            command_data[2] = 0x00;
            command_data[3] = 0x1E;
            command_data[4] = 0x04;

            timer4_button_send = this.buttonGetDistance;
            
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 5;
        }

        

        /// <summary>
        /// Read request in memory area 0x18, with 0x2A in byte 3 and a data type of 0x01.
        /// </summary>
        private void buttongetEchoData_Click(object sender, EventArgs e)
        {
            command_data[0] = 0x00; //read
            command_data[1] = 0x18;
            command_data[2] = 0x00;
            command_data[3] = 0x2A;
            command_data[4] = 0x01;
            timer4_button_send = this.buttongetEchoData;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 5;
        }

        
       
        /// <summary>
        /// First half of the ultrasonic trace: offset 0, count 0x65 (101), type 1, and a sixth byte
        /// of 0. Because that sixth byte is part of the request, five bytes would drop it.
        /// </summary>
        private void buttonGetRawTrace_Click(object sender, EventArgs e)
        {
            
            command_data[0] = 0x00; //read
            command_data[1] = 0x19; //Ultrasonics data
            command_data[2] = 0x00; //offset
            command_data[3] = 0x65; //number of variables 
            command_data[4] = 0x01;
            command_data[5] = 0x00;
            timer4_button_send = this.buttonGetRawTrace;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 6;
        }

       
        /// <summary>
        /// Second half of the trace: offset 0x64 (100), so it starts where the first half's 100th
        /// value ends. The 101-value count makes the two reads overlap by one value.
        /// </summary>
        private void buttonGetSecondhalf_Click(object sender, EventArgs e)
        {
            command_data[0] = 0x00; //read
            command_data[1] = 0x19; //Ultrasonics data
            command_data[2] = 0x64; //offset
            command_data[3] = 0x65; //number of variables 
            command_data[4] = 0x01;
            command_data[5] = 0x00;
            timer4_button_send = this.buttonGetSecondhalf;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 6;

            
        }

        /// <summary>
        /// Same as the first-half trace read, except the sixth byte is 1.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            command_data[0] = 0x00; //read
            command_data[1] = 0x19; //Ultrasonics data
            command_data[2] = 0x000; //offset
            command_data[3] = 0x65; //number of variables 
            command_data[4] = 0x01;
            command_data[5] = 0x01;

            timer4_button_send = this.button12;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 6;
        }

        /// <summary>
        /// Same as the second-half trace read (offset 0x64), except the sixth byte is 1.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            command_data[0] = 0x00; //read
            command_data[1] = 0x19; //Ultrasonics data
            command_data[2] = 0x064; //offset
            command_data[3] = 0x065; //number of variables 
            command_data[4] = 0x01;
            command_data[5] = 0x01;

            timer4_button_send = this.button13;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 6;
        }

       

        /// <summary>
        /// Lets the user choose the CSV log path. Only the path is stored and the button turns
        /// green; no file is created here.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            // Create a new instance of the SaveFileDialog class.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // Set the saveFileDialog to ensure that the user is
            // warned if he is about to overwrite a file.
            saveFileDialog1.OverwritePrompt = true;
            DateTime currentTime = DateTime.Now;
            // The time stamp uses hyphens rather than colons, which Windows file names cannot
            // contain. An example result is "Log Monday-05-Feb-2024 14-03-22".
            saveFileDialog1.FileName = "Log " + currentTime.ToString("dddd-dd-MMM-yyyy HH-mm-ss");
            
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.Filter = "Log files (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Show the dialog and get result.


            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    textBox249.Text = saveFileDialog1.FileName;
                    // Hart_log_file_path is the value later opened by button16_Click.
                    Hart_log_file_path = saveFileDialog1.FileName;
                    button17.BackColor = Color.LightGreen;
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            
        }

        private void button16_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the chosen log path in Notepad. If Notepad cannot be started, the
                // Win32Exception is written to the console only, and no message box appears.
                Process.Start("notepad.exe", Hart_log_file_path);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
           
        }

        /// <summary>
        /// Runs on every keystroke. It updates both copies of the second transducer address and
        /// saves all settings each time.
        /// </summary>
        private void textBox248_TextChanged(object sender, EventArgs e)
        {
            transducer_address2 = textBox248.Text;
            Globals.Logging_transducer_2 = textBox248.Text;

            load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
            lssap.save_data_settings();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            // The checkbox picks between exactly two counts: checked means 2 transducers,
            // unchecked means 1.
            if (checkBox1.Checked) num_transducers_connected = 2;
            else  num_transducers_connected = 1;
            

        }

        /// <summary>
        /// Saves settings on every keystroke, like the second-transducer box.
        /// </summary>
        private void textBox240_TextChanged(object sender, EventArgs e)
        {
            Globals.Logging_transducer_1 = textBox240.Text;
            load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
            lssap.save_data_settings();
        }

        

        

        /// <summary>
        /// Shared handler for the channel-name boxes. It takes the channel index from the last two
        /// characters of the control name, so "textBoxChannelName_07" writes
        /// logging_description[7].
        /// </summary>
        private void textBoxChannelName_01_TextChanged(object sender, EventArgs e)
        {
            load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
            
            
            TextBox tb = (TextBox)sender;
            if (tb != null)
            {
                int len = tb.Name.Length;
                var p = tb.Name.Substring(len - 2);
                
                // Int32.Parse throws if the last two characters of the control name are not
                // digits. Any control wired to this handler must end in two digits.
                int i = Int32.Parse(p);
                Globals.logging_description[i] = tb.Text;
                lssap.save_data_settings();
            }
           }
         /// <summary>
         /// Shared handler for the channel-select boxes. It uses the same two-digit name suffix as
         /// the index into channels_index.
         /// </summary>
         private void textBoxchannelSelect_01_TextChanged(object sender, EventArgs e)
          {
            load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
            TextBox tb = (TextBox)sender;
            if (tb != null)
            {
                int len = tb.Name.Length;
                var p = tb.Name.Substring(len - 2);

                int i = Int32.Parse(p);

                int val = 0;
                // TryParse sets val to 0 on failure, so empty or non-numeric text stores channel
                // 0.
                if (int.TryParse(tb.Text, out val)) val = val;
                Globals.channels_index[i] = val;
                lssap.save_data_settings();
            }
           
        }

        /// <summary>
        /// Stores the checkbox state as the string "1" or "0" in channels_checked. The index comes
        /// from the two-digit suffix of the control name.
        /// </summary>
        private void checkBoxChannel_00_CheckedChanged(object sender, EventArgs e)
        {

          load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
            CheckBox tb = (CheckBox)sender;
            if (tb != null)
            {
                int len = tb.Name.Length;
                var p =  tb.Name.Substring(len - 2);

                int i =  Int32.Parse(p);
                
                if (tb.Checked)  Globals.channels_checked[i] = "1";
                    else Globals.channels_checked[i] = "0";

                lssap.save_data_settings();

            }

        }
        /// <summary>
        /// Starts logging. It resets the visible log counter, copies both transducer addresses from
        /// their boxes, forces long addressing, clears the min/max displays, and enables timer3 in
        /// mode 0.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            log_count = 0;
            textBox250.Text = log_count.ToString();
            transducer_address1 = textBox240.Text;
            transducer_address2 = textBox248.Text;
            Globals.addressing_mode = "long";
            button14.BackColor = Color.LightGreen;
            // Min/max tracking must be reset before timer3 starts, or old extremes would carry
            // into the new run.
            clear_min_max_text_boxes();
            timer3_mode = 0;
            timer3.Enabled = true;
            
            
            
           

        }

            /// <summary>
            /// Resets the min/max trackers to sentinel values, so the first real reading replaces
            /// them. For example, any temperature above -999999 becomes the new maximum.
            /// </summary>
            private void clear_min_max_text_boxes()
            {


                temperature_max = -999999;
                temperature_min = 999999;
                distance_min = 999999;
                distance_max = -999999;
              // Assumes at least ten entries in channels_min_value, channels_max_value,
              // channels_min and channels_max.
              for (int i = 0; i < 10; i++)
                 {
                  
                        channels_min_value[i] = 999999;
                        channels_max_value[i] = -999999;
                        channels_min[i].Text = "------";
                        channels_max[i].Text = "------";
                    
                }


            }
        

        /// <summary>
        /// Stores the per-channel log enable as "1" or "0" and colors the checkbox to match. The
        /// channel index again comes from the two-digit name suffix.
        /// </summary>
        private void checkBoxLogEnable_00_CheckedChanged(object sender, EventArgs e)
        {

            load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
            CheckBox cb = (CheckBox)sender;
            if (cb != null)
            {
                int len = cb.Name.Length;
                var p = cb.Name.Substring(len - 2);

                int i = Int32.Parse(p);

              
                if (cb.Checked)
                {
                    Globals.channels_log_enabled[i] = "1";
                    cb.BackColor = Color.LightGreen;
                }
                else
                {
                    Globals.channels_log_enabled[i] = "0";
                    cb.BackColor = SystemColors.Control;
                }
                lssap.save_data_settings();
            }

        }

        
       /// <summary>
       /// Stops logging by disabling timer3 and restores the start button's color. The log path and
       /// counters are left unchanged.
       /// </summary>
       private void button15_Click_3(object sender, EventArgs e)
        {
            timer3.Enabled = false;
           
            button14.BackColor = SystemColors.Control;
        }

       

        private void buttonGetADCValue_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// General memory access request built from the form's fields. Missing or non-numeric
        /// memory index, offset or textBox262 value aborts before anything is sent. An empty count
        /// box falls back to a count of 1.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            int write_value_tx_tmp = 0;
            int variable = 0;
            int memory_index;
            int memory_read = 0;
            int offset;
            int number_variables_to_get = 1;
            textBoxUltra4_receive_value.BackColor = Color.White;
            textBoxUltra4_receive_value.Text = "";

            if (int.TryParse(textBox255.Text, out variable)) memory_index = variable;
            else return;
           if (int.TryParse(textBox260.Text, out variable)) number_variables_to_get = variable;
            else  number_variables_to_get = 1;

            if (int.TryParse(textBox254.Text, out variable))
            {
                offset = variable;
                memory_read = variable;
            }
            else return;
                // textBox262 must hold an integer even when checkBox2 is unchecked and its value
                // is not sent.
                if (int.TryParse(textBox262.Text, out variable))
            {
                write_value_tx_tmp = variable;
            }
            else
                return;
            if (comboBox5.SelectedItem == null || comboBox8.SelectedItem == null) return;
            // comboBox5 gives the data class and comboBox8 gives the action. int.Parse throws if
            // either selected item is not an integer.
            int data_class = int.Parse(comboBox5.SelectedItem.ToString());
            int mem_action = int.Parse(comboBox8.SelectedItem.ToString());
            float float_val_transmit = 0;
            float float_val_tmp = 0;
            // The write value defaults to 0 when textBox265 does not parse as a float.
            if (float.TryParse(textBox265.Text, out float_val_tmp)) float_val_transmit = float_val_tmp;
            
            
            
            button18.BackColor = Color.LightGreen;
          
            timer4_button_send = this.button18;
            
            command_data[0] =  (byte)mem_action; //read/write
            // The casts keep only the low byte, so a memory index of 300 is sent as 44 (300 -
            // 256).
            command_data[1] = (byte)memory_index;
            // With checkBox2 checked, the six bytes are action, index, textBox262 value, offset,
            // count, class. That shifts offset, count and class one place along, and no write
            // payload is added.
            if (checkBox2.Checked)
            {
                command_data[2] = (byte)write_value_tx_tmp; //offset
                command_data[3] = (byte)memory_read; //
                command_data[4] = (byte)number_variables_to_get;
                command_data[5] = (byte)data_class;

                no_of_variables_to_send = 6;

            }
            else
            {

                command_data[2] = (byte)offset; //offset
                command_data[3] = (byte)number_variables_to_get; //
                command_data[4] = (byte)data_class;

                // A write appends a payload whose size depends on the data class. A read sends
                // only the five header bytes.
                if (mem_action == 1)
                {
                    switch (data_class)
                    {
                        case 1: // 8 bit
                            no_of_variables_to_send = 6;
                            // Class 1 sends a single byte, truncated from the float, so 12.7 is
                            // sent as 12.
                            command_data[5] = (byte)float_val_transmit;
                            break;
                        case 4:  //float
                            // Class 4 sends the float's four bytes high byte first. For example,
                            // 1.0f, which is stored as 00 00 80 3F, is sent as 3F 80 00 00, giving
                            // nine bytes in total.
                            no_of_variables_to_send = 9;
                            byte[] float_array = System.BitConverter.GetBytes(float_val_transmit);
                            command_data[5] = float_array[3];
                            command_data[6] = float_array[2];
                            command_data[7] = float_array[1];
                            command_data[8] = float_array[0];

                            break;
                    }
                }
                else
                {
                    no_of_variables_to_send = 5;
                }



            }
            this.timer4.Enabled = true;
            // Ultra4_get_data marks that the reply belongs to this generic request.
            Globals.Ultra4_get_data = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            
            

        }

       

        /// <summary>
        /// Shows the first 40 bytes of the decoder's transmit array as hex, so that array must hold
        /// at least 40 bytes.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            textBox258.Text = "";
            for (int i = 0; i < 40; i++)
            {
                textBox258.Text = textBox258.Text + string.Format("{0:X2}, ", decode_hart_commnds.tx_hart_array[i]);
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            textBox258.Text = "";
            // Zeroes the transmit array shown by button20 and clears its display.
            Array.Clear(decode_hart_commnds.tx_hart_array, 0, tx_hart_array.Length);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // The extra value box is only meaningful in the six-byte layout that checkBox2 selects
            // in button18_Click.
            if (checkBox2.Checked)
            {
                textBox262.Enabled = true;
                label46.Enabled = true;
            }
            else
            {
                textBox262.Enabled = false;
                label46.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the received HART bytes up to Globals.hart_index in hex. The button turns green
        /// when the last decoded frame was flagged valid.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {

            
            textBox235.Text = "";
            for (int i = 0; i < Globals.hart_index; i++)
                textBox235.Text = textBox235.Text + string.Format("{0:X2}, ", Globals.hart_bytes[i]);

            if (Globals.hart_data_valid) button9.BackColor = Color.Green;
            else button9.BackColor = SystemColors.Control;



        }

        private void button19_Click(object sender, EventArgs e)//PRODUCTION
        {
            command_data[0] = 0x00; //read
            command_data[1] = 0x08; //memory address 
            command_data[2] = 0x00;
            command_data[3] = 0x1F; //
            command_data[4] = 0x04;
            timer4_button_send = this.button_PRODUCTION_get_vals;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 5;
        }

        

          //this is clear hart decode bytes
        private void button19_Click_2(object sender, EventArgs e)
        {
            textBox235.Text = "";
            // Clears the whole received-byte buffer, not only the part that was shown.
            Array.Clear(Globals.hart_bytes, 0, Globals.hart_bytes.Length);
        }

        /// <summary>
        /// Reads one float with header bytes 0x00 0x00 0x04 0x01 0x04. button23_Click writes to the
        /// same location.
        /// </summary>
        private void button22_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = this.button22;
            button22.BackColor = Color.LightGreen;
            command_data[0] = 0x00; //read
            command_data[1] = 0x00; //memory address
            command_data[2] = 0x04;
            command_data[3] = 0x01; //
            command_data[4] = 0x04;
            no_of_variables_to_send = 5;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
        }

        /// <summary>
        /// Sends nothing if textBox259 is not a float. Otherwise it writes that float to the
        /// location read by button22_Click, sent high byte first as nine bytes.
        /// </summary>
        private void button23_Click_1(object sender, EventArgs e)//this is the change transducer ID button
        {
            float temp_val = 0;
            float temp_transmit_val = 0;
            if (float.TryParse(textBox259.Text, out temp_val)) temp_transmit_val = temp_val;
            else return;
            byte[] float_array = new byte[4];
            timer4_button_send = this.button23;

            //set up HART command to Write ID
            button23.BackColor = Color.LightGreen;
            command_data[0] = 1; //Write
            command_data[1] = 0x00; //memory address
            command_data[2] = 0x04;
            command_data[3] = 0x01; //
            command_data[4] = 0x04;
            float_array = System.BitConverter.GetBytes(temp_transmit_val);
            command_data[5] = float_array[3];
            command_data[6] = float_array[2];
            command_data[7] = float_array[1];
            command_data[8] = float_array[0];
            no_of_variables_to_send = 9;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
        }

       

        /// <summary>
        /// Writes a float to any 16-bit address. For example, 300 (0x012C) is split into high byte
        /// 0x01 and low byte 0x2C; bits above 16 are dropped.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)//this is write from anywhere
        {
            float temp_val = 0;
            float data_tx = 0;
            int tmp2 = 0;
            int temp_address = 0;


            
            byte low_address = 0;
            byte high_address = 0;
            
            if (int.TryParse(textBox263.Text, out tmp2)) temp_address = tmp2;
            else return;
            if (float.TryParse(textBox_write_value.Text, out temp_val)) data_tx = temp_val;
            else return;
           
            low_address = (byte)(temp_address & 0x00FF);
            high_address = (byte)((temp_address & 0xFF00) >> 8);
            textBoxUltra4_receive_value.BackColor = SystemColors.Control;
            button24.BackColor = Color.LightGreen;
            timer4_button_send = this.button24;
            command_data[0] = 1; //Write
            command_data[1] = 0x00; //
            command_data[2] = (byte)high_address; //memory address
            command_data[3] = (byte)low_address;
            // Bytes 4 and 5 are a count of 1 and a data type of 4 (float). The float payload
            // therefore starts at byte 6, giving ten bytes in total.
            command_data[4] = 1;
            command_data[5] = 4;
            byte[] float_array = new byte[4];
            float_array = System.BitConverter.GetBytes(data_tx);
            command_data[6] = float_array[3];
            command_data[7] = float_array[2];
            command_data[8] = float_array[1];
            command_data[9] = float_array[0];
            no_of_variables_to_send = 10;
            this.timer4.Enabled = true;
            Globals.Ultra4_get_data = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
        }

        /// <summary>
        /// Reads one float from any 16-bit address, using the same address split as the write
        /// button. It sends six bytes with no payload.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)//this is read from anywhere
        {
            int tmp2 = 0;
            int temp_address = 0;
            
            byte low_address = 0;
            byte high_address = 0;
            
            if (int.TryParse(textBox263.Text,out tmp2)) temp_address = tmp2;
            else return;
            
            low_address = (byte)(temp_address & 0x00FF);
            high_address = (byte)((temp_address & 0xFF00) >> 8);
            command_data[0] = 0; //read
            command_data[1] = 0x00; //
            command_data[2] = (byte)high_address; //memory address
            command_data[3] = (byte)low_address;
            command_data[4] = 1;
            command_data[5] = 4;
            timer4_button_send = this.button25;
            button25.BackColor = Color.LightGreen;
            no_of_variables_to_send = 6;
            this.timer4.Enabled = true;
            Globals.Ultra4_get_data = true;
            textBoxUltra4_receive_value.BackColor = SystemColors.Control;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            
        }

        /// <summary>
        /// Requests area 0x19 with offset, count, type and the last byte all zero. Unlike the
        /// half-trace buttons, it sets no timer4_button_send.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)//this is full  trace
        {
            command_data[0] = 0x00; //read
            command_data[1] = 0x19; //memory address 
            command_data[2] = 0x00;
            command_data[3] = 0x00; //
            command_data[4] = 0x00;
            command_data[5] = 0x00;
            no_of_variables_to_send = 6;

            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The write value box is enabled only when the second action entry is selected.
            if (comboBox8.SelectedIndex == 1)
                textBox265.Enabled = true;
            else
                textBox265.Enabled = false;
        }

        private void textBox145_TextChanged(object sender, EventArgs e)
        {

        }

       
        private void richTextBox5_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling keeps the newest text visible as lines are
            // appended.
            richTextBox5.SelectionStart = richTextBox5.Text.Length;
            richTextBox5.ScrollToCaret();
        }

        private void button_clear_richtext_Click(object sender, EventArgs e)
        {
           
            richTextBox5.Text = "";

        }
        /// <summary>
        /// Writes the number selected in comboBox9 to memory index 30 as one 8-bit value. If
        /// nothing is selected, it shows the message at message_box_messages[1, 1] instead of
        /// sending.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            int message_box_index = 0;
            int memory_index, mem_action, data_class;
            int no_of_data_to_send = 1;
            
            
             mem_action = 1; //WRITE
             memory_index = 30;
             data_class = 1;
            if (comboBox9.SelectedIndex == -1)
            {
                MessageBox.Show( string.Format(Globals.g_culture, Globals.message_box_messages[1, 1]));
            }
            else
            {
                // int.Parse throws if the selected item is not an integer.
                message_box_index = int.Parse(comboBox9.SelectedItem.ToString()); //0-pass code disable 1- pass code enable

                command_data[0] = (byte)mem_action; //write
                command_data[1] = (byte)memory_index; //memory address passcode mode
                command_data[2] = (byte)message_box_index;
                command_data[3] = (byte)no_of_data_to_send; //
                command_data[4] = (byte)data_class; //
                no_of_variables_to_send = 5;
                this.timer4.Enabled = true;
                this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 123;
            }
        }
        //******************************************************************************
        //******************************************************************************
    
        private void OpenFile()
        {
            // Loads a firmware binary fully into bt_fw_array and records its name, folder and
            // size. It also splits the size into bt_MSB and bt_LSB for button29_Click.
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "Bin files (*.bin)|*.bin";
            OpenFileDialog1.FilterIndex = 2;
            OpenFileDialog1.RestoreDirectory = true;

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string FolderPath = Path.GetDirectoryName(OpenFileDialog1.FileName);
                Globals.bt_binary_file_name_path = FolderPath;
                Globals.bt_binary_file_name_full_path = OpenFileDialog1.FileName.ToString();
                System.IO.FileInfo fi = new System.IO.FileInfo(Globals.bt_binary_file_name_full_path);
                label1.Text = OpenFileDialog1.SafeFileName;
                label1.Refresh();

                // The size is cast to int, so this path assumes the file fits in an int-sized byte
                // count.
                Globals.bt_program_size = (int)fi.Length;
                System.IO.FileStream fsp = new System.IO.FileStream(Globals.bt_binary_file_name_full_path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                Globals.bt_binary_file_name = OpenFileDialog1.SafeFileName;
                System.IO.BinaryReader breader = new System.IO.BinaryReader(fsp);
                bt_fw_array = breader.ReadBytes(Globals.bt_program_size);
                // Only the low 16 bits of the length are kept. For example, 5000 bytes (0x1388)
                // gives MSB 0x13 and LSB 0x88.
                int flash_length = (bt_fw_array.Length & 0xFF00) >> 8;
                int flash_length1 = ((int)bt_fw_array.Length & 0x00FF);
                bt_MSB = (byte)(flash_length);
                bt_LSB = (byte)(flash_length1);




                textBox267.Text = Globals.bt_binary_file_name;
                textBox268.Text = (Globals.bt_program_size).ToString();
            }

        }
    
        private void button28_Click_1(object sender, EventArgs e)
        {
            // The file is loaded only when the user confirms the dialog. Cancelling leaves any
            // earlier image and lengths in place.
            OpenFile();
        }

        /// <summary>
        /// Starts a firmware upgrade. It requires comboBox9 index 1, textBox266 showing "Firmware",
        /// and a loaded image with a non-zero 16-bit length; otherwise it shows message row 2.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)//PROGRAM!
        {
            int memory_index = 31;
            int mem_action = 1;//write
            int data_class = 2; //short
            int message_box_indx = 0;
            int rst_val = 1;
            int meesage_indx = 0;
            // A file of exactly 65536 bytes has both length bytes zero and is refused here.
            if ((int)comboBox9.SelectedIndex != 1 || textBox266.Text != "Firmware" || ((bt_LSB == 0) && (bt_MSB == 0)))
            {
                MessageBox.Show(string.Format(Globals.g_culture, Globals.message_box_messages[meesage_indx + 2, 1]));
            }
            else
            {
                message_box_indx = 0;

                command_data[0] = (byte)mem_action; //write
                command_data[1] = (byte)memory_index;
                command_data[2] = (byte)message_box_indx;
                command_data[3] = (byte)rst_val; //
                command_data[4] = (byte)data_class; //
                // Eight bytes are sent: write, index 31, 0, 1, class 2, 1, then the length low
                // byte first. That is the opposite byte order to the float payloads.
                no_of_variables_to_send = 8;
                command_data[5] = 1;
                command_data[6] = (byte)bt_LSB;
                command_data[7] = (byte)bt_MSB;

                this.timer4.Enabled = true;
                this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 123;
                // bt_upgState = 1 marks the upgrade as started, and textBox269 is cleared for the
                // new run.
                bt_upgState = 1;
                textBox269.Text = "";
            }
        }
        //************end of bluetooth program button
        //***************************************************
        private void button31_Click(object sender, EventArgs e)//approx version
        {
            int message_box_index, memory_index, mem_action, data_class;
            int no_of_data_to_send = 5; //send A-B-C-D-transducer ID
            mem_action = 0; //read
            data_class = 4;
            message_box_index = 40;
            memory_index = 142;

            command_data[0] = (byte)mem_action; //read
            command_data[1] = (byte)message_box_index;
            command_data[2] = (byte)memory_index;
            command_data[3] = (byte)no_of_data_to_send; //
            command_data[4] = (byte)data_class; //

            no_of_variables_to_send = 5;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
             timer4_button_send = this.button31;
            textBox275.Text = "";
            textBox271.Text = "";
            textBox270.Text = "";
            textBox274.Text = "";
            textBox272.Text = "";
        }

        /// <summary>
        /// Same request as button31_Click with byte 0 set to write. It also resets Globals.exit_val
        /// to 0.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)//model number
        {
            int message_box_index, memory_index, mem_action, data_class;
            int no_of_data_to_send = 5; //send A-B-C-D-transducer ID
            mem_action = 1; //write
            data_class = 4;
            message_box_index = 40;
            memory_index = 142;

            command_data[0] = (byte)mem_action; //write
            command_data[1] = (byte)message_box_index;
            command_data[2] = (byte)memory_index;
            command_data[3] = (byte)no_of_data_to_send; //
            command_data[4] = (byte)data_class; //

            no_of_variables_to_send = 5;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
             timer4_button_send = this.button30;
             textBox275.Text = "";
            textBox271.Text = "";
            textBox270.Text = "";
            textBox274.Text = "";
            textBox272.Text = "";
            Globals.exit_val = 0;
        }

        

       
        /// <summary>
        /// Writes the float in textBox58 to address 153 as one float value, sent high byte first.
        /// Empty or unparsable text sends nothing.
        /// </summary>
        private void button_set_int_temp_offset_Click_1(object sender, EventArgs e)//this sets the internal temperature as an offset to the external one
        {
            byte[] temp = new byte[4];
            int memory_address_int_temp_enable = 153;
            if (textBox58.Text != "")
            {
                float float_temp_value;
                // The invariant culture means a dot is the decimal separator whatever the system
                // locale. "1.5" parses, but "1,5" does not parse as one and a half.
                if (!float.TryParse(textBox58.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.InvariantInfo, out float_temp_value)) return;

                command_data[0] = (byte)1; //write
                command_data[1] = (byte)0; //no offset
                command_data[2] = (byte)memory_address_int_temp_enable; //
                command_data[3] = (byte)1; //number of data = 1
                command_data[4] = (byte)4; // type is float
                temp = BitConverter.GetBytes(float_temp_value);
                command_data[5] = temp[3];
                command_data[6] = temp[2];
                command_data[7] = temp[1];
                command_data[8] = temp[0];
                timer4_button_send = this.button_set_int_temp_offset;
                this.timer4.Enabled = true;
                this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 123;
                no_of_variables_to_send = 9;

            }
            
        }

        

        private void timer2_Tick(object sender, EventArgs e)
        {
            // When echo is off and not in firmware mode, this renews the logon. The next tick is
            // then 540000 ms (9 × 60 × 1000) later; otherwise the timer checks again after one
            // second.
            if ((radioButton_ECHO_echo_on.Checked == false)&& (textBox266.Text != "Firmware"))
            {
                timer2.Interval = 540000;//9 minutes
                textBox46.Text = "";
                bool write_protect_enbled;
                if (radioButton_Write_protect_on.Checked) write_protect_enbled = true;
                else write_protect_enbled = false;
                timer4_button_send = button_Log_on;
                // The logon uses the stored Globals.passcode and the write-protect radio setting,
                // and records button_Log_on as the sender.
                logon(Globals.passcode, write_protect_enbled);
            }
            else
            {
                timer2.Interval = 1000;
            }
        }
        

        //************PRODUCTION TAB CODE

        private void set_indicator_mode(float type)//00-one terminal screen, 01 => two terminal screens 
        {
            byte[] temp = new byte[4];
            int memory_address_indicator_mode = 149;
            int write = 1;
            int no_of_data_to_send = 1;
            int number_type = 4;
            command_data[0] = (byte)write;
            command_data[1] = (byte)0; //no offset
            command_data[2] = (byte)memory_address_indicator_mode;
            command_data[3] = (byte)no_of_data_to_send;
            command_data[4] = (byte)number_type; //float
            temp = BitConverter.GetBytes(type);
            command_data[5] = temp[3];
            command_data[6] = temp[2];
            command_data[7] = temp[1];
            command_data[8] = temp[0];
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 9;
        }
        /// <summary>
        /// Parses an integer with the invariant culture and sends it as a float. For example, "2"
        /// becomes 2.0f, which is sent as 40 00 00 00.
        /// </summary>
        private void button_PRODUCTION_set_indicator_mode_Click(object sender, EventArgs e)
        {
            int temp_val = 0;
            bool success = int.TryParse(textBox294.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.InvariantInfo, out temp_val);

            if (success)
            {
                timer4_button_send = this.button_PRODUCTION_set_indicator_mode;
                set_indicator_mode((float)temp_val);

            

            }


        }

        /// <summary>
        /// Reads one float from address 149, the value written by set_indicator_mode. The box is
        /// cleared first so that only the reply fills it.
        /// </summary>
        private void button_PRODUCTION_get_indicator_mode_Click(object sender, EventArgs e)
        {
            textBox294.Text = "";
            command_data[0] = 0x00; //read
            command_data[1] = 0x00;//no offset
            command_data[2] = 149;
            command_data[3] = 0x01; //
            command_data[4] = 0x04;
            timer4_button_send = this.button_PRODUCTION_get_indicator_mode;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 5;
        }

        /// <summary>
        /// Writes one float to address 155 in the same nine-byte layout as set_indicator_mode. The
        /// caller sets timer4_button_send.
        /// </summary>
        private void set_nearfield_gain(float type)
        {
            byte[] temp = new byte[4];
            int memory_address_nearfield_gain = 155;
            int write = 1;
            int no_of_data_to_send = 1;
            int number_type = 4;
            command_data[0] = (byte)write;
            command_data[1] = (byte)0; //offset
            command_data[2] = (byte)memory_address_nearfield_gain;
            command_data[3] = (byte)no_of_data_to_send;
            command_data[4] = (byte)number_type;
            temp = BitConverter.GetBytes(type);
            command_data[5] = temp[3];
            command_data[6] = temp[2];
            command_data[7] = temp[1];
            command_data[8] = temp[0];
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 9;
        }
        /// <summary>
        /// Integer input, invariant culture, sent as a float through set_nearfield_gain. Nothing is
        /// sent if parsing fails.
        /// </summary>
        private void button_PRODUCTION_set_nearfield_gain_Click(object sender, EventArgs e)
        {
            int temp_val = 0;
            bool success = int.TryParse(textBox293.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.InvariantInfo, out temp_val);

            
            if (success)
            {
                timer4_button_send = this.button_PRODUCTION_set_nearfield_gain;
                set_nearfield_gain((float)temp_val);
            }
           
        }

        /// <summary>
        /// Reads one float back from address 155.
        /// </summary>
        private void button_PRODUCTION_get_nearfield_gain_Click(object sender, EventArgs e)
        {
            textBox293.Text = "";
            command_data[0] = 0x00; //read
            command_data[1] = 0x00;//no offset
            command_data[2] = 155;
            command_data[3] = 0x01; //
            command_data[4] = 0x04;
            timer4_button_send = this.button_PRODUCTION_get_nearfield_gain;
            this.timer4.Enabled = true;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            no_of_variables_to_send = 5;
        }
       
        /// <summary>
        /// Selects a device from entries of the form "address:id". Only the first character is
        /// parsed, so addresses 0 to 9 are handled; the text after the first colon goes to
        /// set_device_id.
        /// </summary>
        private void devices_list_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte temp_val = 0;
            try
            {
                // A null selection or an entry without a colon throws here or at words[1]. The
                // catch below reports it in a message box.
                string str_temp = devices_list_comboBox.SelectedItem.ToString();
                char[] ch = {':'};
                string[] words = str_temp.Split(ch);
                if (byte.TryParse(str_temp.Substring(0, 1), out temp_val))
                {
                    // The polling address is saved to settings before the device id is set, so it
                    // survives a restart even if later steps fail.
                    Globals.Device_polling_address = temp_val;
                    textBox37.Text = str_temp;
                    load_save_settings_and_parameters lssap = new load_save_settings_and_parameters();
                    lssap.save_data_settings();
                    radioButton_Long_address.Select();
                    textBox1.Text = temp_val.ToString();
                  
                    set_device_id(words[1]);
                    
                    Globals.addressing_mode = "Long";
                    textBox37.BackColor = Color.LightGreen;
                    // The update-points button is enabled only for logon levels above 0. The Datem
                    // controls are enabled for any level.
                    if (Globals.logon_level > 0) button_update_points.Enabled = true;
                    button_ECHO_Default_Datem.Enabled = true;
                    groupBox_ECHO_Datem.Enabled = true;
                    Globals.Device_connected = true;
                    Globals.broadcast_mode = false;
                    textBox_status.BackColor = Color.White;
                    textBox_write_protect_status.BackColor = Color.White;
                    textBox_status.Text = "";
                    textBox231.Text = "";
                    textBox233.Text = "";
                    textBox234.Text = "";
                    update_richtextbox2(0);
                    // If an address scan is running, it is stopped and the scan button label
                    // restored, so the scan does not continue after a device is chosen.
                    if (time4_mode == Form_main.timer4_modes.timer4_poll_address)
                    {
                        button_Search.Text = "Scan";
                        time4_mode = Form_main.timer4_modes.timer4_end;
                    }
                    // Logon level 2 and above logs on immediately and starts the 9-minute renewal
                    // in timer2. Lower levels stop timer2.
                    if (Globals.logon_level >= 2)
                    {
                        textBox46.Text = "";
                        bool write_protect_enbled;
                        if (radioButton_Write_protect_on.Checked) write_protect_enbled = true;
                        else write_protect_enbled = false;
                        timer4_button_send = button_Log_on;
                        logon(Globals.passcode, write_protect_enbled);
                        timer2.Enabled = true;
                        timer2.Interval = 540000; //9 minutes
                        // Removing the handler before adding it means selecting devices repeatedly
                        // does not attach timer2_Tick twice.
                        this.timer2.Tick -= new EventHandler(timer2_Tick);
                        this.timer2.Tick += new EventHandler(timer2_Tick);
                    }

                    else
                    {
                        timer2.Enabled = false;
                    }
                    


                }



            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);

               }

        }

        //***********************END OF PRODUCTION CODE***********************



        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
