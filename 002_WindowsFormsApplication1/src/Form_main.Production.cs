/*
 * Turns button clicks on the production, test and settings tabs into HART requests by staging them
 * in shared form state that the timer4 handler later sends. Most handlers fill the command_data
 * payload and record the clicked button in timer4_button_send. They also set the command number in
 * hart_command and the payload length in no_of_variables_to_send, then set time4_mode and enable
 * timer4. All of these fields are read later, so they must be complete before the handler returns.
 * Command 123 requests share a five-byte header, and the write forms add a four-byte float sent
 * most significant byte first.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form_main : Form
    {
        /// <summary>
        /// Stages command 123 with a five-byte header and no float. The first byte is 1 here, as in
        /// the write handlers below, while the read handlers put 0 in that position.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            this.command_data[0] = 1;
            this.command_data[1] = 12;
            this.command_data[2] = 0;
            this.command_data[3] = 1;
            this.command_data[4] = 0;
            timer4_button_send = button_TEST_send_3;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button_PRODUCTION_set_Hart_serial_no_click(object sender, EventArgs e)
        {
            int res;
            // NumberStyles.Number with the invariant culture accepts a sign, thousands separators
            // and a decimal point. So "1,000" parses to 1000 and "12.0" to 12, while "12.5" fails
            // and nothing is sent.
            bool ok = Int32.TryParse(textBox106.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out res);
            if (ok)
            {
                // The sender is recorded here because set_hart_serial_no stages the request but
                // never sets timer4_button_send.
                timer4_button_send = button_PRODUCTION_set_Hart_serial_no;
                set_hart_serial_no(res);
            }
        }

        private void button_PRODUCTION_reset_unit_Click(object sender, EventArgs e)
        {
            this.timer4_button_send = button_PRODUCTION_reset_unit;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;

            // Command 42 with a payload length of 0. Whatever command_data still holds from an
            // earlier request is not counted in the length.
            this.hart_command = 42;
            this.no_of_variables_to_send = 0;
        }

        /// <summary>
        /// Stages a command 123 write whose third header byte selects the parameter: 42 when all is
        /// 1 and 137 for any other value, followed by the float 1.0. Callers must set
        /// timer4_button_send first, since this method does not.
        /// </summary>
        private void default_parameters(int all)
        {
          byte[] type = new byte[4];
          byte data_byte = 42;

            if (all == 1)
                data_byte = 42;
            else
                data_byte = 137;

            this.command_data[0] = 1;
            this.command_data[1] = 0;
            this.command_data[2] = data_byte;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            // BitConverter returns the float in host byte order. Copying indexes 3 down to 0 puts
            // the most significant byte first on a little-endian host, so 1.0 (bytes 00 00 80 3F)
            // goes out as 3F 80 00 00.
            type = System.BitConverter.GetBytes((float)(1.0));
            this.command_data[5] = type[3];
            this.command_data[6] = type[2];
            this.command_data[7] = type[1];
            this.command_data[8] = type[0];

            this.hart_command = 123;
            this.no_of_variables_to_send = 9;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.timer4.Enabled = true;
        }

        private void button20_Click_1(object sender, EventArgs e)
        {
            int value;
            // Parses in the current culture. The later cast to byte keeps only the low eight bits,
            // so 300 becomes 44 and -1 becomes 255, unlike the production handler that drops
            // values outside 0 to 63.
            bool ok = Int32.TryParse(textBox67.Text, out value);
            if (ok)
            {
                this.command_data[0] = (byte)value;
                // The second byte is 0 for any nonzero address and 1 for address 0.
                if (value > 0)
                    this.command_data[1] = 0;
                else
                    this.command_data[1] = 1;

                timer4_button_send = button_Set_Poll_address_6;
                this.timer4.Enabled = true;
                this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 6;
                this.no_of_variables_to_send = 2;
            }
          }

        /// <summary>
        /// Starts a block write instead of a single request. No command or payload is staged here;
        /// the timer4 handler works from the timer4_write_block_data_init mode.
        /// </summary>
        private void button_update_points_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_update_points;
            this.time4_mode = timer4_modes.timer4_write_block_data_init;
            this.timer4.Enabled = true;
        }

        private void button22_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_poll_address_7;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 7;
            this.no_of_variables_to_send = 0;
        }
        private void button23_Click(object sender, EventArgs e)
        {
            this.command_data[0] = 1;
            this.command_data[1] = 13;
            this.command_data[2] = 0;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            byte[] type = new byte[4];
            float pressure_value = 0;
            // TryParse sets pressure_value to 0 when the text does not parse, so invalid input
            // sends 0.0 instead of stopping the request.
            float.TryParse(textBox57.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out pressure_value);
            type = System.BitConverter.GetBytes(pressure_value);
            this.command_data[5] = type[3];
            this.command_data[6] = type[2];
            this.command_data[7] = type[1];
            this.command_data[8] = type[0];
            timer4_button_send = button_TEST_send_4;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 9;
        }

        /// <summary>
        /// set_time stages the request itself, so timer4_button_send must be assigned before it is
        /// called.
        /// </summary>
        private void button24_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = button_set_time_90;
            set_time();
        }
        private void button_PRODUCTION_set_Hart_poll_address_Click(object sender, EventArgs e)
        {
            string str_temp = textBox115.Text;
            byte value;
            // byte.TryParse already rejects negative and over-255 input, so only the upper bound
            // of the check below can fail. Values 64 to 255 are dropped without any message.
            bool res = byte.TryParse(str_temp, out value);
            if (res)
            {
                if ((value >= 0) && (value <= 63))
                {
                    this.command_data[0] = value;
                    if (value > 0)
                        this.command_data[1] = 0;
                    else
                        this.command_data[1] = 1;

                    timer4_button_send = button_PRODUCTION_set_Hart_poll_address;
                    this.timer4.Enabled = true;
                    this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                    this.hart_command = 6;
                    this.no_of_variables_to_send = 2;
                }

            }
        }

        /// <summary>
        /// Restarts timer3 from mode 0; button56 stops it again.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            timer3_mode = 0;
            this.timer3.Enabled = true;
        }

        private void button29_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_15;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 15;
            this.no_of_variables_to_send = 0;
        }

        private void button32_Click_1(object sender, EventArgs e)
        {
            byte updatenumber = 0;
            string str;
            str = textBox90.Text;
            // An empty textBox90 leaves updatenumber at 0, while non-empty text that is not a byte
            // makes byte.Parse throw.
            if (str != "")
                updatenumber = (byte)byte.Parse(textBox90.Text);
            // Each byte.Parse throws on empty, non-numeric or out-of-range text. A request is
            // staged only when all four boxes hold 0 to 255.
            this.command_data[0] = (byte.Parse(textBox66.Text));
            this.command_data[1] = (byte.Parse(textBox87.Text));
            this.command_data[2] = (byte.Parse(textBox88.Text));
            this.command_data[3] = (byte.Parse(textBox89.Text));

            timer4_button_send = button_read_33;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 33;
            this.no_of_variables_to_send = 4;
        }

        private void button33_Click(object sender, EventArgs e)
        {
            // Both bytes are zeroed first, so a failed parse leaves them cleared and nothing is
            // queued.
            this.command_data[0] = 0;
            this.command_data[1] = 0;
            Int16 flag;
            Int16 flag_data = 0;
            bool ok = Int16.TryParse(textBox43.Text, out flag);            
            if (ok)
            {

                flag_data = (Int16)flag;
                byte[] bitflag_bytes = System.BitConverter.GetBytes(flag_data);

                // The Int16 is sent high byte first on a little-endian host: 5 gives 05 00 from
                // BitConverter and goes out as 00 05.
                this.command_data[0] = bitflag_bytes[1];
                this.command_data[1] = bitflag_bytes[0];

                timer4_button_send = button_Reset_con_flag_38;
                this.timer4.Enabled = true;
                this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 38;
                this.no_of_variables_to_send = 2;

            }
        }

        private void button38_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_num_16;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 16;
            this.no_of_variables_to_send = 0;
        }

        private void button39_Click(object sender, EventArgs e)
        {
            this.command_data[0] = 0;
            this.command_data[1] = 0;
            this.command_data[2] = 0;
            Int16 assy_num;
            Int32 assy_num_data = 0;
            bool ok = Int16.TryParse(textBox20.Text, out assy_num);
            if (ok)
            {
                // The Int16 is widened to Int32 and three of its four bytes are sent, index 3
                // first, then 1 and 0. On a little-endian host 300 (2C 01 00 00) goes out as 00 01
                // 2C, and -1 as FF FF FF.
                assy_num_data = (Int32)assy_num;
                byte[] bytes = new byte[3];
                bytes = System.BitConverter.GetBytes(assy_num_data);

                this.command_data[0] = bytes[3];
                this.command_data[1] = bytes[1];
                this.command_data[2] = bytes[0];

                timer4_button_send = button_write_assy_num_19;
                this.timer4.Enabled = true;
                this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 19;
                this.no_of_variables_to_send = 3;
            }
        }

        private void button40_Click_1(object sender, EventArgs e)
        {
            button_Log_on.BackColor = Color.Transparent;
            button_Log_off.BackColor = Color.Transparent;
            textBox46.Text = "";
            // The write-protect radio button picks the mode passed to logon, and logon stages the
            // HART request itself.
            bool logon_mode;
            if (radioButton_Write_protect_on.Checked)
                logon_mode = true;
            else
                logon_mode = false;

            timer4_button_send = button_Log_on;
            logon(Globals.passcode, logon_mode);
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Clears the six result boxes before the read, so values from an earlier reply are not
            // shown next to the new one.
            this.textBox96.Text = "";
            this.textBox109.Text = "";
            this.textBox110.Text = "";
            this.textBox112.Text = "";
            this.textBox113.Text = "";
            this.textBox295.Text = "";
            // textBox47 sets the payload length for the six staged bytes. Int32.Parse throws on
            // non-numeric text, and the cast to byte keeps only the low eight bits of larger
            // numbers.
            int value = Int32.Parse(textBox47.Text);
            this.command_data[0] = (byte.Parse(textBox59.Text));
            this.command_data[1] = (byte.Parse(textBox60.Text));
            this.command_data[2] = (byte.Parse(textBox61.Text));
            this.command_data[3] = (byte.Parse(textBox62.Text));
            this.command_data[4] = (byte.Parse(textBox63.Text));
            this.command_data[5] = (byte.Parse(textBox296.Text));


            timer4_button_send = button_read_variables_9;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 9;
            this.no_of_variables_to_send = (byte)value;
        }

        private void button43_Click_1(object sender, EventArgs e)
        {
            // Read form of command 123 (first byte 0) with only the five-byte header.
            this.command_data[0] = 0;
            this.command_data[1] = 18;
            this.command_data[2] = 0;
            this.command_data[3] = 24;
            this.command_data[4] = 1;

            timer4_button_send = button_Get_date;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button46_Click_1(object sender, EventArgs e)
        {
            this.command_data[0] = 1;
            this.command_data[1] = 14;
            this.command_data[2] = 0;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            byte[] type = new byte[4];
            // Writes a fixed 22.0 rather than a value taken from the form.
            float value = (float)22;
            type = System.BitConverter.GetBytes(value);
            this.command_data[5] = type[3];
            this.command_data[6] = type[2];
            this.command_data[7] = type[1];
            this.command_data[8] = type[0];
            timer4_button_send = button_TEST_send_5;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 9;
        }

        /// <summary>
        /// Stages the same command 42 request as the production reset button; only the recorded
        /// sender differs.
        /// </summary>
        private void button47_Click_1(object sender, EventArgs e)
        {
            this.timer4_button_send = button_reset_42;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 42;
            this.no_of_variables_to_send = 0;
        }

        private void button49_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_read_14;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 14;
            this.no_of_variables_to_send = 0;
        }

        private void button50_Click(object sender, EventArgs e)
        {
            // Command 83 with a single payload byte of 1.
            this.command_data[0] = 1;
            timer4_button_send = button_Clear_factory_cal_83;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 83;
            this.no_of_variables_to_send = 1;
        }

        private void button51_Click_1(object sender, EventArgs e)
        {
            byte[] type = new byte[4];
            float value;
            // This TryParse uses the current culture, unlike the invariant-culture parses
            // elsewhere, so the accepted decimal separator depends on the machine's regional
            // settings.
            bool ok = float.TryParse(textBox95.Text, out value);
            if (ok)
            {
                float set_press_val = (float)value;
                type = System.BitConverter.GetBytes(set_press_val);
                // Command 34 carries only the four float bytes, most significant first, with no
                // command 123 header.
                this.command_data[0] = type[3];
                this.command_data[1] = type[2];
                this.command_data[2] = type[1];
                this.command_data[3] = type[0];
                timer4_button_send = button_read_34;
                this.timer4.Enabled = true;
                this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 34;
                this.no_of_variables_to_send = 4;
            }
        }

        private void button52_Click(object sender, EventArgs e)
        {
            this.command_data[0] = 0;
            this.command_data[1] = 7;
            this.command_data[2] = 0;
            this.command_data[3] = 30;
            this.command_data[4] = 2;

            timer4_button_send = button_PRODUCTION_get_status;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        /// <summary>
        /// Toggles scanning based on whether timer4 is running. A click while it runs stops it.
        /// Otherwise the device list is cleared, the connection flag dropped, and timer4 restarted
        /// with short addressing.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            if (this.timer4.Enabled)
            {
                button_Search.Text = "Scan";
                this.timer4.Enabled = false;
            }
            else
            {
                Globals.addressing_mode = "Short"; //always start with short addressing
                this.label_Devices_found.Enabled = false;
                this.button_Search.Text = "Scanning";
                Globals.Device_connected = false;
                this.timer4.Enabled = true;
                int nr_of_items = this.devices_list_comboBox.Items.Count;
                this.devices_list_comboBox.Items.Clear();
                // Fills the emptied combo box with the text from row 10 of the message table.
                this.devices_list_comboBox.Text = string.Format(Globals.g_culture, Globals.message_box_messages[10, 1]);
                devices_list_comboBox.BackColor = SystemColors.Control;
            }
            // These resets run in both branches, so the scan always starts, or stays stopped, at
            // polling address 0 in idle mode with timer2 off.
            Globals.Device_polling_address = 0;
            this.time4_mode = timer4_modes.timer4_idle;
            this.comboBox9.SelectedIndex = -1;
            textBox266.Text = "";
            timer2.Enabled = false;
        }

        private void button54_Click(object sender, EventArgs e)
        {
            command_data[0] = 0;
            command_data[1] = 6;
            command_data[2] = 6;
            command_data[3] = 2;
            command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_Get_calibration_offsets;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button56_Click(object sender, EventArgs e)
        {
            // Stops the timer3 sequence started by button28 and resets the colours of the test
            // start button and two result boxes.
            timer3.Enabled = false;
            
            button_TEST_start.BackColor = Color.Transparent;
            textBox54.BackColor = Color.White;
            textBox53.BackColor = Color.White;
        }

        private void button57_Click(object sender, EventArgs e)
        {
        try
         {
             // Opens the HART log file in Notepad. If the process cannot be started, the
             // Win32Exception message is written to the console and the click has no other effect.
             Process p = Process.Start("notepad.exe", Hart_log_file_path);
         }
         catch (System.ComponentModel.Win32Exception we)
         {
              Console.WriteLine(we.Message);
         }
        }

        /// <summary>
        /// Shows the current preamble count in textBox64, where button67 reads it back.
        /// </summary>
        private void button58_Click_1(object sender, EventArgs e)
        {
            textBox64.Text = Globals.tx_no_preambles.ToString();
        }
        
        private void button_PRODUCTION_set_transducer_type_Click(object sender, EventArgs e)
        {
            int typenum;
            // Same parsing rules as the serial number entry; set_transducer_type then widens the
            // int to float.
            bool ok = Int32.TryParse(textBox74.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out typenum);
            if (ok)
            {
                timer4_button_send = button_PRODUCTION_set_transducer_type;
                set_transducer_type(typenum);
            }
        }
        private void button_PRODUCTION_set_measurement_units_Click(object sender, EventArgs e)
        {
              byte[] type = new byte[4];
              // Empty text sends nothing, but other text that float.Parse cannot read with the
              // invariant culture throws FormatException.
              if (this.textBox105.Text != "")
              {
                // The units read handler sends this header with a first byte of 0; this write form
                // sets it to 1 and appends the float.
                this.command_data[0] = 1;
                this.command_data[1] = 0;
                this.command_data[2] = 8;
                this.command_data[3] = 1;
                this.command_data[4] = 4;
                float units = float.Parse(this.textBox105.Text, NumberStyles.Number, CultureInfo.InvariantCulture);
                type = System.BitConverter.GetBytes(units);
                this.command_data[5] = type[3];
                this.command_data[6] = type[2];
                this.command_data[7] = type[1];
                this.command_data[8] = type[0];

                timer4_button_send = button_PRODUCTION_set_measurement_units;
                this.timer4.Enabled = true;
                this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 123;
                this.no_of_variables_to_send = 9;
            }

        }

        private void button66_Click(object sender, EventArgs e)
        {
            this.command_data[0] = 1;
            this.command_data[1] = 11;
            this.command_data[2] = 0;
            this.command_data[3] = 1;
            this.command_data[4] = 0;


            timer4_button_send = button_TEST_send_2;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button67_Click(object sender, EventArgs e)
        {
            // int.Parse throws on empty or non-numeric text.
            int value = int.Parse(this.textBox64.Text);
            // Only 1 to 14 are stored; the non-short-circuit & evaluates both comparisons but
            // gives the same result as &&. The menu's InputBox passes 5 and 20 as bounds for the
            // same setting, so the two entry points use different ranges.
            if ((value > 0) & (value < 15))
                Globals.tx_no_preambles = value;
        }

        /// <summary>
        /// Command 48 with no payload; button72 sends the same command with 25 bytes.
        /// </summary>
        private void button70_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = button_more_status_48;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 48;
            this.no_of_variables_to_send = 0;
        }

        private void button71_Click(object sender, EventArgs e)
        {
            this.button_PRODUCTION_zer_trims.BackColor = Color.Transparent;
            this.command_data[0] = 1;
            this.command_data[1] = 16;
            this.command_data[2] = 0;
            this.command_data[3] = 0;
            this.command_data[4] = 4;
            this.timer4_button_send = button_PRODUCTION_zer_trims;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button72_Click_1(object sender, EventArgs e)
        {
            // Each status byte comes from its own text box. byte.Parse throws at the first empty
            // or out-of-range box, before timer4 or the command fields are touched.
            this.command_data[0] = byte.Parse(this.textBoxstatus_00.Text);
            this.command_data[1] = byte.Parse(this.textBoxstatus_01.Text);
            this.command_data[2] = byte.Parse(this.textBoxstatus_02.Text);
            this.command_data[3] = byte.Parse(this.textBoxstatus_03.Text);
            this.command_data[4] = byte.Parse(this.textBoxstatus_04.Text);
            this.command_data[5] = byte.Parse(this.textBoxstatus_05.Text);
            this.command_data[6] = byte.Parse(this.textBoxstatus_06.Text);
            this.command_data[7] = byte.Parse(this.textBoxstatus_07.Text);
            this.command_data[8] = byte.Parse(this.textBoxstatus_08.Text);
            this.command_data[9] = byte.Parse(this.textBoxstatus_09.Text);
            this.command_data[10] = byte.Parse(this.textBoxstatus_10.Text);
            this.command_data[11] = byte.Parse(this.textBoxstatus_11.Text);
            this.command_data[12] = byte.Parse(this.textBoxstatus_12.Text);
            this.command_data[13] = byte.Parse(this.textBoxstatus_13.Text);
            this.command_data[14] = byte.Parse(this.textBoxstatus_14.Text);
            this.command_data[15] = byte.Parse(this.textBoxstatus_15.Text);
            this.command_data[16] = byte.Parse(this.textBoxstatus_16.Text);
            this.command_data[17] = byte.Parse(this.textBoxstatus_17.Text);
            this.command_data[18] = byte.Parse(this.textBoxstatus_18.Text);
            this.command_data[19] = byte.Parse(this.textBoxstatus_19.Text);
            this.command_data[20] = byte.Parse(this.textBoxstatus_20.Text);
            this.command_data[21] = byte.Parse(this.textBoxstatus_21.Text);
            this.command_data[22] = byte.Parse(this.textBoxstatus_22.Text);
            this.command_data[23] = byte.Parse(this.textBoxstatus_23.Text);
            this.command_data[24] = byte.Parse(this.textBoxstatus_24.Text);


            timer4_button_send = button_clear_status_48;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 48;
            this.no_of_variables_to_send = 25;
        }

        private void button73_Click_1(object sender, EventArgs e)
        {
            this.textBox46.Text = "";
            this.button_Log_off.BackColor = Color.Transparent;
            this.button_Log_on.BackColor = Color.Transparent;

            timer4_button_send = button_Get_status;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            // Command 122 with an empty payload; the log-off handler sends the same command with
            // six bytes.
            this.hart_command = 122;
            this.no_of_variables_to_send = 0;
        }

        private void button74_Click_1(object sender, EventArgs e)
        {
            this.button_self_test_41.BackColor = Color.Transparent;
            this.timer4_button_send = button_self_test_41;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 41;
            this.no_of_variables_to_send = 0;
        }

        private void button75_Click_1(object sender, EventArgs e)
        {
            // byte.Parse throws on text that is not 0 to 255, and then nothing is staged.
            this.command_data[0] = byte.Parse(this.textBox114.Text);
            this.timer4_button_send = button_transfer_function_47;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 47;
            this.no_of_variables_to_send = 1;
        }

        private void button_PRODUCTION_deafult_hart_variables_Click(object sender, EventArgs e)
        {
            button_PRODUCTION_deafult_hart_variables.BackColor = Color.Transparent;
            this.command_data[0] = 1;
            this.command_data[1] = 15;
            this.command_data[2] = 0;
            this.command_data[3] = 0;
            this.command_data[4] = 0;

            timer4_button_send = button_PRODUCTION_deafult_hart_variables;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button79_Click(object sender, EventArgs e)
        {
            byte[] bytes = new byte[4];
            this.command_data[0] = 0;
            this.command_data[1] = 7;
            this.command_data[2] = 16;
            this.command_data[3] = 1;
            this.command_data[4] = 2;


            timer4_button_send = button_TEST_send_7;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button81_Click_1(object sender, EventArgs e)
        {
            // Nothing is queued for empty text or for text that convert_string_tosingle_langauge
            // rejects. The header is written before the conversion, so a rejected value leaves a
            // partly built payload in command_data without starting timer4.
            if(this.textBox121.Text != "")
            {
                byte[] bytes = new byte[4];
                int echo_prameters_p21 = 27;
                this.command_data[0] = 1;
                this.command_data[1] = 0;
                // Parameter selector 27 goes in the third header byte, the same position
                // default_parameters uses for 42 or 137.
                this.command_data[2] = (byte)echo_prameters_p21;
                this.command_data[3] = 1;
                this.command_data[4] = 4;
                float echo_val = 0;
                if (convert_string_tosingle_langauge(textBox121.Text, ref echo_val))
                {
                    bytes = System.BitConverter.GetBytes(echo_val);
                    this.command_data[5] = bytes[3];
                    this.command_data[6] = bytes[2];
                    this.command_data[7] = bytes[1];
                    this.command_data[8] = bytes[0];

                timer4_button_send = button_ECHO_P21;
                this.timer4.Enabled = true;
                this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
                this.hart_command = 123;
                this.no_of_variables_to_send = 9;
                }
            }
        }

        private void button83_Click(object sender, EventArgs e)
        {
            byte[] type = new byte[4];
            // The passcode bytes come from BitConverter in host order and indexes 3 to 0 are sent,
            // so Globals.passcode must convert to at least four bytes.
            type = System.BitConverter.GetBytes(Globals.passcode);
            this.button_Log_off.BackColor = Color.Transparent;
            this.button_Log_on.BackColor = Color.Transparent;
            textBox46.Text = "";
            this.command_data[0] = 0;
            // The second byte is 1 when write protection is selected and 0 otherwise. The passcode
            // follows most significant byte first, six bytes in all.
            if (this.radioButton_Write_protect_on.Checked)
                this.command_data[1] = 1;
            else
                this.command_data[1] = 0;
            this.command_data[2] = type[3];
            this.command_data[3] = type[2];
            this.command_data[4] = type[1];
            this.command_data[5] = type[0];
            timer4_button_send = button_Log_off;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 122;
            this.no_of_variables_to_send = 6;
        }

        private void button_PRODUCTION_get_transducer_type_Click(object sender, EventArgs e)
        {
            this.textBox74.Text = "";
            // Read form of the parameter that set_transducer_type writes: first byte 0 and
            // selector 1 in the third byte.
            this.command_data[0] = 0;
            this.command_data[1] = 0;
            this.command_data[2] = 1;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_get_transducer_type;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;

        }
        private void button_PRODUCTION_get_measurement_units_Click(object sender, EventArgs e)
        {
            this.textBox105.Text = "";
            this.command_data[0] = 0;
            this.command_data[1] = 0;
            this.command_data[2] = 8;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_get_measurement_units;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button_PRODUCTION_get_Hart_serial_no_Click(object sender, EventArgs e)
        {
            this.textBox106.Text = "";
            // Read form of the parameter that set_hart_serial_no writes, with selector 5 in the
            // third byte.
            this.command_data[0] = 0;
            this.command_data[1] = 0;
            this.command_data[2] = 5;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_get_Hart_serial_no;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button87_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = button_VOLUME_Set_volume_vals_0;
            udate_volume_parameters();
        }

        /// <summary>
        /// Gathers the volume settings for a block write. It first copies the text boxes for P605
        /// to P697 into column 8 of the parameter table. It then converts 41 consecutive table
        /// rows, starting at row 75, into temp_data for the timer4 block writer.
        /// </summary>
        private void udate_volume_parameters()
        {
            int index = 0;
            string temp_tbstring = "0";
            float fvalue = 0;
            update_parameter_from_textbox("P605", "P697");

            for (index = 0; index < 41; index++)
            {
                // The offset of 75 ties temp_data[0] to table row 75 and temp_data[40] to row 115.
                temp_tbstring = Globals.A_parameter_info[index + 75, 8];
                if (convert_string_tosingle_langauge(temp_tbstring, ref fvalue))
                    temp_data[index] = fvalue;
                else
                {
                    //set to default value
                    Globals.A_parameter_info[index + 75, 8] = "0";
                    // Both the table entry and the buffer are reset, so the table afterwards
                    // matches the zero that is sent.
                    temp_data[index] = (float)0;
                }


            }

            timer4_button_send = button_VOLUME_Set_volume_vals_0;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_write_block_data_init;
            this.hart_command = 123;
            this.no_of_variables_to_send = (byte)169;
        }

        private void button88_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = button_Set_volume_1;
            udate_volume_parameters();
        }

        /// <summary>
        /// Linear search for the first text box whose name contains pnumber, returning its index in
        /// Form1_textboxlist or -1 when none matches. The match is by substring, so an earlier box
        /// whose name contains P6050 would also be returned for P605.
        /// </summary>
        private int get_list_index_from_pnumber(string pnumber)
        {
            TextBox the_tb = new TextBox();
            int found_index = -1;

            for (int i = 0; i < Form1_textboxlist.Count; i++)
            {
                the_tb = Form1_textboxlist[i];
                if (the_tb.Name.Contains(pnumber))
                {
                    found_index = i;
                    break;
                }
            }
            return found_index;
        }

        /// <summary>
        /// Copies text box contents into column 8 of Globals.A_parameter_info for each table row
        /// from the row of pnumber_start to the row of pnumber_end, inclusive. Each row's number is
        /// read from column 0, prefixed with P, and looked up by name among the text boxes.
        /// </summary>
        private void update_parameter_from_textbox(string pnumber_start, string pnumber_end)
        {
            int start_index_temp = Globals.get_index_pnumber_string(pnumber_start);
            int end_index_temp = Globals.get_index_pnumber_string(pnumber_end);
            string pn_temp = "";
            string tb_name_temp = "";
            int tb_index_temp = 0;
            // The loop also reads Form1_textboxlist[i], so the list must have at least end index +
            // 1 entries. Each P number in the range is expected to have a matching text box, since
            // the lookup result is used directly as a list index.
            for (int i = start_index_temp; i <= end_index_temp; i++)
            {
                pn_temp = "P" + Globals.A_parameter_info[i, 0];
                tb_name_temp = Form1_textboxlist[i].Name;
                tb_index_temp = get_list_index_from_pnumber(pn_temp);
                Globals.A_parameter_info[i, 8] = Form1_textboxlist[tb_index_temp].Text;
            }
        }
        private void button91_Click_1(object sender, EventArgs e)
        {
            timer4_button_send = button_set_volume_2;
            udate_volume_parameters();
        }

        private void button92_Click_1(object sender, EventArgs e)
        {
            byte[] type = new byte[4];
            this.command_data[0] = 1;
            this.command_data[1] = 0;
            // Writes 1.0 to parameter selector 117, with the same layout as default_parameters.
            this.command_data[2] = 117;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            type = System.BitConverter.GetBytes((float)(1.0));
            this.command_data[5] = type[3];
            this.command_data[6] = type[2];
            this.command_data[7] = type[1];
            this.command_data[8] = type[0];

            timer4_button_send = button_Reset_break_points;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 9;
        }

        private void button_PRODUCTION_get_temperature_Click(object sender, EventArgs e)
        {
            this.command_data[0] = 0;
            this.command_data[1] = 0;
            this.command_data[2] = 74;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_get_temperature;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 5;
        }

        private void button_PRODUCTION_get_time_90_Click(object sender, EventArgs e)
        {
            // Resets the colour of button_get_time_90, not of the production button recorded as
            // the sender.
            this.button_get_time_90.BackColor = Color.Transparent;
            this.timer4_button_send = button_PRODUCTION_get_time_90;
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 90;
            this.no_of_variables_to_send = 0;
        }

        private void button_PRODUCTION_default_unit_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_PRODUCTION_default_unit;
            // Passing 1 makes default_parameters use selector byte 42.
            default_parameters(1);
        }

        private void button_PRODUCTION_logon_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_PRODUCTION_logon;
            this.textBox_status.BackColor = Color.White;
            this.textBox_write_protect_status.BackColor = Color.White;
            // logon is always called with false here, whatever the write-protect radio buttons
            // show, unlike button40.
            logon(Globals.passcode, false);
        }


        private void preamblesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // InputBox receives Globals.tx_no_preambles by ref with 5 and 20 passed as the bounds,
            // so any change is written directly into the global.
            InputBox.Show("Preambles", "5-20", ref Globals.tx_no_preambles, 5, 20);
        }

        /// <summary>
        /// Writes to the debug log box only while debug_on is set. An empty string clears the box;
        /// other text is appended with CRLF and scrolled into view.
        /// </summary>
        public void add_text_tolog_text_box(string newtext)
        {
            if (this.debug_on)
            {
                if (newtext == "")
                    this.richTextBox3.Text = "";
                else
                {
                    this.richTextBox3.AppendText(newtext + "\r\n");
                    this.richTextBox3.ScrollToCaret();
                }
            }
        }
        /// <summary>
        /// Stages a command 123 write of parameter 1 with the given float; timer4_button_send is
        /// left to the caller. An int argument is widened to float, which is exact up to 16777216,
        /// but 16777217, for example, becomes 16777216.
        /// </summary>
        private void set_transducer_type(float type)
        {

            byte[] bytes = new byte[4];
            this.command_data[0] = 1;
            this.command_data[1] = 0;
            this.command_data[2] = 1;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            bytes = System.BitConverter.GetBytes(type);
            this.command_data[5] = bytes[3];
            this.command_data[6] = bytes[2];
            this.command_data[7] = bytes[1];
            this.command_data[8] = bytes[0];
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 9;
        }

        /// <summary>
        /// Same layout as set_transducer_type, with parameter byte 5. Integer serial numbers above
        /// 16777216 can round to the nearest float before they are sent.
        /// </summary>
        private void set_hart_serial_no(float serial_no)
        {
            byte[] bytes = new byte[4];
            this.command_data[0] = 1;
            this.command_data[1] = 0;
            this.command_data[2] = 5;
            this.command_data[3] = 1;
            this.command_data[4] = 4;
            bytes = System.BitConverter.GetBytes(serial_no);
            this.command_data[5] = bytes[3];
            this.command_data[6] = bytes[2];
            this.command_data[7] = bytes[1];
            this.command_data[8] = bytes[0];
            this.timer4.Enabled = true;
            this.time4_mode = timer4_modes.timer4_get_single_parameter_start;
            this.hart_command = 123;
            this.no_of_variables_to_send = 9;
        }
        /// <summary>
        /// Only text that parses as 0 to 255 changes the polling address; any other text leaves the
        /// previous value.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            byte temp_pa = 0;
            if (byte.TryParse(textBox1.Text, out temp_pa))
                Globals.Device_polling_address = temp_pa;

        }

        /// <summary>
        /// Selects short addressing and turns broadcast off. CheckedChanged also fires when the
        /// button is cleared, so this runs on uncheck as well as on check.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            Globals.addressing_mode = "Short";
            Globals.broadcast_mode = false;
        }

        /// <summary>
        /// Long-addressing counterpart of radioButton5, with the same behaviour of running on
        /// uncheck as well.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            Globals.addressing_mode = "Long";
            Globals.broadcast_mode = false;
        }
    }


   
}
