/*
 * Runs a timed data logger for one or two transducers and handles picking a polled device, logging
 * on, packing floats into commands and drawing the volume chart. timer3_Tick is a state machine
 * keyed on timer3_mode. Each request step fills command_data, points Globals.Device_id at the
 * current unit through set_device_id and calls decode_hart_commnds.create_string_from_command. The
 * next ticks then wait for got_hart_command_data to turn true before the replies in
 * Globals.runtime_int_array, runtime_float_array and A_parameter_info are shown and appended as a
 * CSV row. timer_timeout_count, timer3_retry and transducer_number are shared between the states
 * and carry a reading from one tick to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace WindowsFormsApplication1
{
    public partial class Form_main : Form
    {

        /// <summary>
        /// States for the timer4 state machine; of these, this file only sets
        /// timer4_get_single_parameter_start (to log on) and timer4_end (to stop an address scan),
        /// and tests for timer4_poll_address.
        /// </summary>
        enum timer4_modes {timer4_null,timer4_poll_address, timer4_send_command ,
            timer4_get_single_parameter_start,timer4_get_single_parameter, timer4_send_single_parameter_start,timer4_send_single_parameter,
            timer4_read_point_table_by_id,timer4_end,timer4_test,timer4_finished,
            timer4_idle, timer4_get_regular_echo_start, timer4_get_software_version, timer4_get_software_version_ok,
            timer4_get_transducer_type, timer4_get_transducer_type_ok, timer4_get_last_sixty_parameters, timer4_get_last_sixty_parameters_ok,
            timer4_set_12_ma, timer4_set_12_ma_ok, timer4_get_runtime_ints, timer4_get_runtime_ints_ok, timer4_get_runtime_floats, timer4_get_runtime_floats_ok,
            timer4_get_normal_trace, timer4_get_normal_trace_busy, timer4_get_normal_trace_wait, timer4_check_record_timer,
            timer4_write_block_data_init, timer4_write_block_data, timer4_write_block_data_wait, timer4_default_datem, timer4_default_datem_wait,
            timer4_default_getdatem_params, timer4_default_getdatem_params_wait, timer4_get_datem_trace, timer4_get_trace_in_flash, timer4_get_trace_in_flash_wait,
            timer4_get_datem_in_flash, timer4_get_datem_in_flash_wait, timer4_get_single_parameter_wait, timer4_bt_delay, timer4_accel_delay }

        enum play_modes { stop, play, pause, record }
        enum playback_timer_modes { idle, get_all_parameters, play_file, wait_interval, stop }

        /// <summary>
        /// Modes run in order: 0 creates the file, 1 asks for distance, 2 to 4 each wait for the
        /// previous reply and send the next request (integers, floats, temperature), 5 writes the
        /// row, and 6 waits out the log interval before going back to 1; 7 writes a closing line
        /// and stops the timer. Every request is paired with a wait, so one reply is consumed per
        /// tick at most.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Counts ticks since the last request; every send resets it, so the "> 100" checks in
            // modes 2 to 5 mean more than 100 ticks passed without a reply.
            timer_timeout_count++;
            TimeSpan ts;
            DateTime now;
            int time_log_in_seconds = 0;
            int log_time_seconds = 0;
            int value = 0;

            switch (timer3_mode)
            {
                //initialization
                case 0:
                    // timer3_retry is shared by all wait states of one reading and is only cleared
                    // here and when an interval starts in mode 6.
                    timer3_retry = 0;
                    textBoxStatus.Text = string.Format("Create  log file {0} if not exist", Hart_log_file_path);
                    // The header goes only into a new file; an existing file is appended to with
                    // no new header, so its columns must already match the current channel setup.
                    if (!File.Exists(Hart_log_file_path))
                    {
                        //Create a file to write to.   
                        using (FileStream fs = File.Create(Hart_log_file_path))
                        {
                            textBoxStatus.Text = string.Format("Create  log file {0}", Hart_log_file_path);

                            DateTime now1 = DateTime.Now;
                            string Text = "";

                            textBoxStatus.Text = string.Format("Open file {0}", Hart_log_file_path);

                            // With two transducers no header text is built, so the new file gets
                            // only a line break.
                            if (num_transducers_connected == 1)
                            {
                                Text = string.Format("{0},Log interval = {1} mins, {2} seconds,Transducer sn{3}\r\n", now1, textBox251.Text, textBox253.Text, textBox240.Text);
                                Text += "count,time,distance,Temperature";
                                // Header columns follow channel order 0 to 9 for channels whose
                                // log flag is "1"; mode 5 appends channel values in the same order
                                // and with the same test, which keeps rows aligned with this
                                // header.
                                for (int i = 0; i < 10; i++)
                                {
                                    if (Globals.channels_log_enabled[i] == "1") Text += string.Format(",{0}", Globals.logging_description[i]);
                                }
                            }
                            Text += "\r\n";
                            // Add some text to the file.
                            byte[] Message = new UTF8Encoding(true).GetBytes(Text);
                            fs.Write(Message, 0, Message.Length);

                            fs.Close();

                            textBoxStatus.Text = string.Format("Close  log file {0}", Hart_log_file_path);
                        }
                    }

                    // Goes straight to mode 1, so the first reading is taken at once rather than
                    // after one log interval.
                    timer3_mode = 1;

                    break;
                //send Data command to get distance - send distance command when logging interval expires
                case 1:
                    timer_timeout_count = 0;
                    // Cleared before sending, so mode 2 reacts only to a reply that arrives after
                    // this request.
                    decode_hart_commnds.got_hart_command_data = false;
                    // Green marks a reading in progress; mode 5 sets it back to the normal colour
                    // after the temperature reply.
                    textBox252.BackColor = Color.LightGreen;
                    // Bytes 2 and 3 are laid out as in mode 3, where byte 2 is the first index and
                    // byte 3 the span; here 27 entries from index 0, and mode 5 takes
                    // runtime_float_array[0] as the distance.
                    timer3_command_send = 123;
                    command_data[0] = 0;
                    command_data[1] = 8;
                    command_data[2] = 0;
                    command_data[3] = 27;
                    command_data[4] = 4;
                    // transducer_number picks which long address is encoded into Globals.Device_id
                    // for this and later requests.
                    if (transducer_number == 0) set_device_id(transducer_address1); else set_device_id(transducer_address2);
                    textBoxStatus.Text = string.Format("Get Distance for transducer {0}", transducer_number);
                    decode_hart_commnds.create_string_from_command(timer3_command_send, command_data, 5);
                    timer3_mode = 2;
                    break;
                //Wait for a response
                case 2:
                    // Once the distance reply is in, one request is built that covers every
                    // log-enabled integer channel (channels_checked "0").
                    if (decode_hart_commnds.got_hart_command_data == true)
                    {

                        textBoxStatus.Text = string.Format("Got distance OK");

                        //Now request channel data
                        int no_of_integers_to_read = 0;
                        // Starts at 36, so the minimum found never exceeds 36: enabled indices 40
                        // and 50 give a request from 36 with span 15.
                        int start_index = 36;            //next free block
                        int last_index = 0;
                        int int_command_finish = 36;

                        for (int i = 0; i < 10; i++)
                        {
                            if (Globals.channels_log_enabled[i] == "1" && Globals.channels_checked[i] == "0")
                            {
                                // Only the lowest and highest indices are kept, so the request
                                // also covers indices in between that no channel uses: indices 5,
                                // 9 and 12 give start 5 and span 12 - 5 + 1 = 8.
                                if (Globals.channels_index[i] < start_index) start_index = Globals.channels_index[i];
                                if (Globals.channels_index[i] > last_index) last_index = Globals.channels_index[i];
                                no_of_integers_to_read++;
                            }
                        }

                        if (no_of_integers_to_read > 0)
                        {
                            //send the hart command
                            button14.BackColor = Color.LightBlue;
                            decode_hart_commnds.got_hart_command_data = false;
                            timer_timeout_count = 0;
                            timer3_command_send = 123;

                            int_command_finish = last_index - start_index + 1;

                            command_data[0] = 0;
                            command_data[1] = 7;
                            command_data[2] = (byte)start_index;
                            command_data[3] = (byte)int_command_finish;
                            command_data[4] = 0;
                            if (transducer_number == 0) set_device_id(transducer_address1); else set_device_id(transducer_address2);
                            textBoxStatus.Text = string.Format("Get integers for transducer {0}", transducer_number);
                            decode_hart_commnds.create_string_from_command(timer3_command_send, command_data, 5);
                        }
                        else decode_hart_commnds.got_hart_command_data = true;            //if nnothing to log just load the displayed values

                        timer3_mode = 3;
                    }
                    else if (timer_timeout_count > 100)
                    {
                        button14.BackColor = Color.Red;
                        if (timer3_retry++ < 3)
                        {
                            timer3_rxtx_error_count++;
                            timer_timeout_count = 0;
                            timer3_mode = 1;
                        }
                        else timer3_mode = 5;
                    }
                    break;

                case 3:
                    // Integer reply in: every integer channel is shown, logged or not, green if
                    // logged. Then one float request is built over the log-enabled float channels.
                    if (decode_hart_commnds.got_hart_command_data == true)
                    {
                        textBoxStatus.Text = string.Format("Got integers OK");
                        //Now request channel data
                        int no_of_floats_to_read = 0;
                        // The 150 start works like the 36 in mode 2: it caps the lowest index used
                        // for the float request.
                        int start_index = 150;            //next free block
                        int last_index = 0;
                        int int_command_finish = 30;

                        for (int i = 0; i < 10; i++)
                        {
                            if (Globals.channels_checked[i] == "0")
                            {
                                int value1 = Globals.channels_index[i];
                                // The integer reading is shown for every channel marked "0", even
                                // when no integer request was sent in mode 2, in which case
                                // runtime_int_array keeps its earlier contents.
                                channels_text[i].Text = Globals.runtime_int_array[value1].ToString();
                                if (Globals.channels_log_enabled[i] == "1") channels_text[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                if (Globals.channels_log_enabled[i] == "1" && Globals.channels_checked[i] == "1")
                                {
                                    if (Globals.channels_index[i] < start_index) start_index = Globals.channels_index[i];
                                    if (Globals.channels_index[i] > last_index) last_index = Globals.channels_index[i];
                                    no_of_floats_to_read++;
                                }
                            }
                        }

                        if (no_of_floats_to_read > 0)
                        {
                            //send the hart command 
                            button14.BackColor = SystemColors.Control;
                            timer_timeout_count = 0;
                            timer3_command_send = 123;

                            int_command_finish = last_index - start_index + 1;

                            command_data[0] = 0;
                            command_data[1] = 8;
                            command_data[2] = (byte)start_index;
                            command_data[3] = (byte)int_command_finish;
                            command_data[4] = 4;
                            if (transducer_number == 0) set_device_id(transducer_address1); else set_device_id(transducer_address2);
                            textBoxStatus.Text = string.Format("Get Floats for transducer {0}", transducer_number);
                            decode_hart_commnds.create_string_from_command(timer3_command_send, command_data, 5);
                        }
                        else decode_hart_commnds.got_hart_command_data = true;      //no floats to display, pass straight on
                        timer3_mode = 4;
                    }
                    else if (timer_timeout_count > 100)
                    {
                        button14.BackColor = Color.Red;
                        if (timer3_retry++ < 3)
                        {
                            timer3_rxtx_error_count++;
                            timer_timeout_count = 0;
                            timer3_mode = 1;
                        }
                        else timer3_mode = 5;
                    }
                    break;

                case 4:

                    // Float reply in: only float channels that are logged are shown, in yellow.
                    // Then the temperature request is sent.
                    if (decode_hart_commnds.got_hart_command_data == true)
                    {
                        textBoxStatus.Text = string.Format("Got floats OK");
                        //only display the floats for logging 
                        for (int i = 0; i < 10; i++)
                        {
                            //Now check if floats are logged
                            if (Globals.channels_checked[i] == "1" && Globals.channels_log_enabled[i] == "1")
                            {
                                int value1 = Globals.channels_index[i];
                                channels_text[i].Text = Globals.runtime_float_array[value1].ToString();
                                channels_text[i].BackColor = Color.LightYellow;
                            }
                        }

                        button14.BackColor = SystemColors.Control;

                        timer_timeout_count = 0;
                        timer3_command_send = 123;
                        command_data[0] = 0;
                        command_data[1] = 0;
                        // Requests one entry (span 1) at index 74, the same row of
                        // Globals.A_parameter_info that mode 5 reads the temperature from.
                        command_data[2] = 74;
                        command_data[3] = 1;
                        command_data[4] = 4;
                        if (transducer_number == 0) set_device_id(transducer_address1); else set_device_id(transducer_address2);
                        textBoxStatus.Text = string.Format("Get temperature for transducer {0}", transducer_number);
                        decode_hart_commnds.create_string_from_command(timer3_command_send, command_data, 5);
                        // Going straight to mode 5 with no wait state; mode 5 checks the reply
                        // flag itself.
                        timer3_mode = 5;
                    }
                    else if (timer_timeout_count > 100)
                    {
                        button14.BackColor = Color.Red;
                        if (timer3_retry++ < 3)
                        {
                            timer3_rxtx_error_count++;
                            timer_timeout_count = 0;
                            timer3_mode = 1;
                        }
                        else timer3_mode = 5;
                    }
                    break;

                case 5:
                    // Temperature reply in. Unit 0 records its values and either ends the cycle
                    // (one unit) or starts unit 1; unit 1 writes the combined two-unit row.
                    if (decode_hart_commnds.got_hart_command_data == true)
                    {
                        button14.BackColor = SystemColors.Control;
                        string Text = "";
                        textBoxStatus.Text = string.Format("Got temperature OK");
                        string time_stamp = DateTime.Now.ToString(Globals.g_culture);

                        textBox252.BackColor = SystemColors.Control;
                        if (transducer_number == 0)
                        {
                            // Column 8 of row 74 is used as display text and column 6 is parsed as
                            // the number for comparisons.
                            temperature1 = Globals.A_parameter_info[74,8].ToString(Globals.g_culture);
                            float temp = 0.0F;
                            // f_temp is a field; when parsing fails temp stays 0, and that 0 takes
                            // part in the min/max and trend checks. Parsing uses the current
                            // culture.
                            if (float.TryParse(Globals.A_parameter_info[74, 6], out f_temp)) temp = f_temp;

                            distance1 = String.Format("{0:0.000}", Globals.runtime_float_array[0]);

                            //Max min distance
                            if (Globals.runtime_float_array[0] > distance_max)
                            {
                                distance_max = Globals.runtime_float_array[0];
                                textBoxDistance_max.Text = distance1;
                                textBoxDistance_max.BackColor = Color.LightPink;

                            }
                            else
                                if (Globals.runtime_float_array[0] < distance_min)
                            {
                                distance_min = Globals.runtime_float_array[0];
                                textBoxDistance_min.Text = distance1;
                                textBoxDistance_min.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                textBoxDistance_max.BackColor = SystemColors.Control;
                                textBoxDistance_min.BackColor = SystemColors.Control;
                            }
                            //temperature max min
                            if ((float)(temp) < temperature_min)
                            {
                                temperature_min = (float)(temp);
                                textBoxtemp_min.Text = String.Format("{0:00.000}", temperature_min);
                                textBoxtemp_min.BackColor = Color.LightGreen;
                            }
                            else
                                if (temp > temperature_max)
                            {
                                temperature_max = (float)(temp);
                                textBoxtemp_max.Text = String.Format("{0:00.000}", temperature_max);
                                textBoxtemp_max.BackColor = Color.LightPink;
                            }
                            else
                            {
                                textBoxtemp_max.BackColor = SystemColors.Control;
                                textBoxtemp_min.BackColor = SystemColors.Control;
                            }

                            //new temperature limiting algorithm
                            if (temp > last_temperature1)
                            {
                                if (temperature_1_change_count++ >= 3)
                                {
                                    //change temp
                                    //do not change if within 2 intervals
                                    temperature_1_change_count = 3;
                                    textBox256.BackColor = Color.Red;
                                    textBox256.Text = String.Format("{0:00.000}", last_temperature2);
                                }
                                else
                                {
                                    //do not change
                                    textBox256.BackColor = SystemColors.Control;
                                }
                            }
                            else
                            {
                                // Mirror of the rise case: a fall where the old count is already
                                // -3 or lower turns the box blue, and the count is clamped at -3.
                                if (temperature_1_change_count-- <= -3)
                                {
                                    //change temp
                                    temperature_1_change_count = -3;
                                    textBox256.BackColor = Color.Blue;
                                    textBox256.Text = String.Format("{0:00.000}", last_temperature2);
                                }
                                else
                                {
                                    //do not change
                                    textBox256.BackColor = SystemColors.Control;
                                }
                            }
                            // Whatever either branch wrote, the box ends up showing the previous
                            // temperature of this unit, so only its colour shows the trend.
                            textBox256.Text = String.Format("{0:00.000}", last_temperature1);
                            // Saved after the comparison, so the next reading is judged against
                            // this one.
                            last_temperature1 = temp;


                            textBox243.Text = temperature1 + " °C";
                            textBox243.BackColor = Color.LightGreen;
                            textBox242.Text = distance1;
                            textBox242.BackColor = Color.LightGreen;
                            textBox244.Text = time_stamp;

                            if (num_transducers_connected == 1)
                            {
                                //write to log file
                                textBox250.Text = (++log_count).ToString();
                                // distance1 and temperature1 are already strings, so the numeric
                                // format items leave them as they are; distance keeps the three
                                // decimals set when it was formatted above.
                                Text = string.Format("{0},{1},{2:0.0000},{3:00.000}",
                                            log_count, time_stamp, distance1, temperature1);

                                for (int i = 0; i < 10; i++)
                                {
                                    //Now check if floats are logged
                                    if (Globals.channels_log_enabled[i] == "1")
                                    {
                                        int value1 = Globals.channels_index[i];
                                        channels_text[i].BackColor = SystemColors.Control;
                                        if (Globals.channels_checked[i] == "1")
                                        {
                                            //logging floats
                                            Text += string.Format(",{0:.0000}", Globals.runtime_float_array[value1]);
                                            // Float and integer channels share channels_max_value
                                            // and channels_min_value, with the same
                                            // one-of-max-or-min rule as distance.
                                            if (Globals.runtime_float_array[value1] > channels_max_value[i])
                                            {
                                                channels_max_value[i] = Globals.runtime_float_array[value1];
                                                channels_max[i].Text = string.Format("{0:.0000}", Globals.runtime_float_array[value1]);
                                                channels_max[i].BackColor = Color.LightPink;
                                            }
                                            else
                                                if (Globals.runtime_float_array[value1] < channels_min_value[i])
                                            {
                                                channels_min_value[i] = Globals.runtime_float_array[value1];
                                                channels_min[i].Text = string.Format("{0:.0000}", Globals.runtime_float_array[value1]);
                                                channels_min[i].BackColor = Color.LightGreen;
                                            }
                                            else
                                            {
                                                channels_min[i].BackColor = SystemColors.Control;
                                                channels_max[i].BackColor = SystemColors.Control;
                                            }
                                        }
                                        else
                                        {
                                            //logging integers
                                            Text += string.Format(",{0}", Globals.runtime_int_array[value1]);

                                            if (Globals.runtime_int_array[value1] > channels_max_value[i])
                                            {
                                                channels_max_value[i] = Globals.runtime_int_array[value1];
                                                channels_max[i].Text = string.Format("{0}", Globals.runtime_int_array[value1]);
                                                channels_max[i].BackColor = Color.LightPink;
                                            }
                                            else
                                                if (Globals.runtime_int_array[value1] < channels_min_value[i])
                                            {
                                                channels_min_value[i] = Globals.runtime_int_array[value1];
                                                channels_min[i].Text = string.Format("{0}", Globals.runtime_int_array[value1]);
                                                channels_min[i].BackColor = Color.LightGreen;
                                            }
                                            else
                                            {
                                                channels_min[i].BackColor = SystemColors.Control;
                                                channels_max[i].BackColor = SystemColors.Control;
                                            }
                                        }
                                    }
                                }

                                textBox243.BackColor = Color.White;
                                textBox242.BackColor = Color.White;

                                //write string to file
                                try
                                {
                                    textBoxStatus.Text = string.Format("Write to log file {0}", Hart_log_file_path);
                                    StreamWriter sw1 = File.AppendText(Hart_log_file_path);
                                    sw1.WriteLine(Text);
                                    sw1.Close();
                                    textBoxStatus.Text = string.Format("Close log file {0}", Hart_log_file_path);
                                }
                                catch
                                {

                                }
                            }

                            // With one unit the cycle ends; with two, unit 1 is read at once, with
                            // the same timer3_retry count, so retries are shared by both units in
                            // one interval.
                            if (num_transducers_connected == 1)
                            {
                                timer3_mode = 6;
                            }
                            else
                            {
                                transducer_number = 1;
                                timer3_mode = 1;
                            }
                        }
                        else
                        {
                            //write to log file
                            textBox250.Text = (++log_count).ToString();

                            // The unit 1 branch writes no channel columns; its row holds both
                            // units' distance and temperature, tagged 1 and 2.
                            temperature2 = Globals.A_parameter_info[74,8].ToString(Globals.g_culture);
                            distance2 = String.Format("{0:0.000}", Globals.runtime_float_array[0]);

                            // Cleared so that a failed parse leaves 0 instead of unit 0's value in
                            // f_temp.
                            f_temp = 0.0F;
                            float temp2 = 0.0F;
                            if (float.TryParse(Globals.A_parameter_info[74, 6], out f_temp)) temp2 = f_temp;

                            //new temperature limiting for transducer 2
                            if (temp2 > last_temperature2)
                            {
                                if (temperature_2_change_count++ >= 3)
                                {
                                    //change temp
                                    //do not change if within 2 intervals
                                    temperature_2_change_count = 3;
                                    textBox257.BackColor = Color.Red;
                                    textBox257.Text = String.Format("{0:00.000}", last_temperature2);
                                }
                                else
                                {
                                    //do not change
                                    textBox257.BackColor = SystemColors.Control;
                                }
                            }
                            else
                            {
                                if (temperature_2_change_count-- <= -3)
                                {
                                    //change temp
                                    temperature_2_change_count = -3;
                                    textBox257.BackColor = Color.Blue;
                                    textBox257.Text = String.Format("{0:00.000}", last_temperature2);
                                }
                                else
                                {
                                    //do not change
                                    textBox257.BackColor = SystemColors.Control;
                                }
                            }
                            textBox257.Text = String.Format("{0:00.000}", last_temperature2);
                            last_temperature2 = temp2;

                            textBox246.Text = temperature2 + " °C";
                            textBox247.Text = distance2;
                            textBox245.Text = time_stamp;

                            // distance1 and temperature1 come from unit 0's read earlier in this
                            // cycle. If unit 0 gives up, the cycle goes to mode 6 with
                            // transducer_number 0, and unit 1 is not read in that interval.
                            Text = string.Format("{0},{1},{2},{3:0.000},{4:00.00},{5},{6:0.000},{7:00.00}",
                                         log_count, time_stamp, 1, distance1, temperature1,
                                         2, distance2, temperature2);

                            try
                            {
                                textBoxStatus.Text = string.Format("Write to log file {0}", Hart_log_file_path);
                                StreamWriter sw1 = File.AppendText(Hart_log_file_path);
                                sw1.WriteLine(Text);
                                sw1.Close();
                                textBoxStatus.Text = string.Format("Close log file {0}", Hart_log_file_path);
                            }
                            catch
                            {

                            }

                            // Resets to unit 0 so the next interval starts with the first unit.
                            transducer_number = 0;
                            timer3_mode = 6;
                        }
                    }
                    else if (timer_timeout_count > 100)
                    {
                        button14.BackColor = Color.Red;
                        if (timer3_retry++ < 3)
                        {
                            // A timeout here returns to mode 2, which waits without sending a new
                            // request, and is not added to timer3_rxtx_error_count. With the
                            // retries used up the reading is skipped and the machine waits in
                            // mode 6 for the next interval, starting with the first unit.
                            timer_timeout_count = 0;
                            timer3_mode = 2;
                        }
                        else
                        {
                            transducer_number = 0;
                            timer3_mode = 6;
                        }
                    }
                    break;

                case 6:
                    // Interval wait: the time since the last reading started is compared with the
                    // interval taken from the minutes and seconds boxes.
                    ts = new TimeSpan();
                    now = DateTime.Now;
                    // If the clock went backwards, last_logged is pulled back to now so ts is
                    // never negative and the wait starts over.
                    if (last_logged > now)
                    {
                        //just reset the timer if last reading saved after last time
                        last_logged = now;
                    }
                    ts = now - last_logged;

                    time_log_in_seconds = 0;
                    log_time_seconds = 0;
                    if (int.TryParse(textBox251.Text, out value))
                    {
                        time_log_in_seconds = value;
                    }
                    if (int.TryParse(textBox253.Text, out value))
                    {
                        log_time_seconds = value;
                    }
                    // Minutes times 60 plus seconds: 2 and 30 give 150 seconds. Unparseable text
                    // counts as 0, and with both at 0 a reading starts on the first tick in this
                    // mode.
                    log_time_seconds = log_time_seconds + (time_log_in_seconds * 60);

                    if (ts.TotalSeconds >= log_time_seconds)
                    {
                        // last_logged is set when a reading starts, not when it ends, so the time
                        // a reading takes counts toward the next interval.
                        last_logged = now;
                        timer3_retry = 0;
                        timer3_mode = 1;
                        textBox252.Text = "---";
                    }
                    else
                    {
                        // Shows elapsed time as mm:ss and rewrites it only when the seconds
                        // change. ts.Minutes drops whole hours, so 75 minutes shows as 15.
                        if (last_logged_seconds != ts.Seconds)
                        {
                            textBox252.Text = String.Format("{0:00}:{1:00}", ts.Minutes, ts.Seconds);
                            last_logged_seconds = ts.Seconds;
                        }
                    }

                    break;

                case 7:
                    // Appends a closing line with the time and disables timer3, which ends the
                    // logging run.
                    string Text1 = "";
                    StreamWriter sw = File.AppendText(Hart_log_file_path);
                    Text1 = string.Format("File closed @ {0}", DateTime.Now.ToLongTimeString());
                    sw.WriteLine(Text1);
                    sw.Close();
                    button14.BackColor = SystemColors.Control;
                    textBox252.BackColor = SystemColors.Control;
                    timer3.Enabled = false;
                    break;

                default:
                    break;


            }

            // The mode box is written only when the mode changes, not on every tick.
            if (last_timer3_mode != timer3_mode)
            {
                last_timer3_mode = timer3_mode;
                textBoxTimer3_mode.Text = timer3_mode.ToString();
            }

        }

        /// <summary>
        /// Takes the picked scan result as the device to talk to. The first character is the
        /// polling address and the text after the first ':' is the long address: "3:123456" gives
        /// address 3 and long address 123456. Only one-digit addresses parse.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte address = 0;

            // Any exception, including no selection or an item with no ':', ends in the message
            // box below.
            try
            {
                string value = listBox1.SelectedItem.ToString();
                char[] trimChars = { ':' };
                string[] arrey_value = value.Split(':');
                if (byte.TryParse(value.Substring(0, 1), out address))
                {
                    Globals.Device_polling_address = address;

                    textBox37.Text = value;

                    load_save_settings_and_parameters data_save_settings = new load_save_settings_and_parameters();
                    // Settings are saved as soon as the new polling address is in Globals.
                    data_save_settings.save_data_settings();

                    radioButton_Long_address.Select();
                    textBox1.Text = address.ToString();
                    set_device_id(arrey_value[1]);
                    Globals.addressing_mode = "Long";
                    textBox37.BackColor = Color.LightGreen;
                    if (Globals.logon_level > 0) button_update_points.Enabled = true;
                    button_ECHO_Default_Datem.Enabled = true;
                    groupBox_ECHO_Datem.Enabled = true;
                    Globals.Device_connected = true;
                    Globals.broadcast_mode = false;
                    textBox_status.BackColor = System.Drawing.Color.White;
                    textBox_write_protect_status.BackColor = System.Drawing.Color.White;
                    textBox_status.Text = "";
                    textBox231.Text = "";
                    textBox233.Text = "";
                    textBox234.Text = "";
                    update_richtextbox2(0);

                    // If timer4 is still scanning addresses, the scan is stopped and the button
                    // text put back.
                    if (time4_mode == Form_main.timer4_modes.timer4_poll_address)
                    {
                        this.button_Search.Text = "Scan";
                        time4_mode = Form_main.timer4_modes.timer4_end;
                    }

                    // At logon level 2 or higher the device is logged on with the stored passcode,
                    // and timer2 is set to tick every 9 minutes.
                    if (Globals.logon_level >= 2)
                    {
                        textBox46.Text = "";
                        bool set_write_enabled;
                        if (this.radioButton_Write_protect_on.Checked) set_write_enabled = true;
                        else set_write_enabled = false;

                        timer4_button_send = button_Log_on;
                        logon(Globals.passcode, set_write_enabled);

                        timer2.Enabled = true;
                        timer2.Interval = 540000; //540000 = 9 Minutes
                        // Removing before adding keeps exactly one timer2_Tick handler attached,
                        // however many times a device is picked.
                        this.timer2.Tick -= new System.EventHandler(this.timer2_Tick);
                        this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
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

        /// <summary>
        /// Splits a decimal long address into three bytes, most significant first. For 123456:
        /// 123456 / 65536 = 1 goes to byte 0, leaving 57920; 57920 / 256 = 226 goes to byte 1,
        /// leaving 64, which goes to byte 2. int.Parse throws on text that is not a number.
        /// </summary>
        private void set_device_id(string address)
        {
            //convert the Long address to 3 bptes
            int num = int.Parse(address);
            int multiplier = 0;


            // All three bytes are cleared first, because a step whose test fails (an address of
            // 255 or less has no high bytes) does not write its byte.
            Globals.Device_id[0] = 0;
            Globals.Device_id[1] = 0;
            Globals.Device_id[2] = 0;

            if (num > 65535)
            {
                multiplier = num / (256 * 256);
                Globals.Device_id[0] = (byte)(multiplier);
                num = num - (multiplier * (256 * 256));
            }
            if (num > 255)
            {
                multiplier = num / 256;
                Globals.Device_id[1] = (byte)(multiplier);
                num = num - (multiplier * 256);
            }
            if (num > 0) Globals.Device_id[2] = (byte)num;
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and either way broadcast_mode
        /// becomes true. Picking a device in listBox1 sets it false again.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            Globals.broadcast_mode = true;
        }

        /// <summary>
        /// Packs no_of_parameters values from column 6 of consecutive parameter rows into
        /// command_data from index 5 on, 4 bytes each, leaving bytes 0 to 4 for the caller's
        /// header.
        /// </summary>
        private void parameter_array_tobyte_array(int parameter_offset, int no_of_parameters)
        {
            byte[] bytes = new byte[4];
            int command1_data_count = 0;
            //get bytes from input float
            int end_parameter = parameter_offset + no_of_parameters;
            //create data package
            CultureInfo invariant_culture = new CultureInfo("en-US");
            for (int i1 = parameter_offset; i1 < end_parameter; i1++)
            {
                float data1 = float.Parse(Globals.A_parameter_info[i1, 6], invariant_culture);
                bytes = BitConverter.GetBytes(data1);
                // BitConverter gives bytes in machine order. On a little-endian PC, reversing them
                // sends the most significant byte first: 1.0f, held as 00 00 80 3F, goes out as 3F
                // 80 00 00.
                command_data[5 + command1_data_count] = bytes[3];
                command_data[6 + command1_data_count] = bytes[2];
                command_data[7 + command1_data_count] = bytes[1];
                command_data[8 + command1_data_count] = bytes[0];
                command1_data_count += 4;
            }
        }

        /// <summary>
        /// Same packing as parameter_array_tobyte_array, but it reads no_of_parameters values from
        /// data_array starting at offset.
        /// </summary>
        private void float_array_tobyte_array(int no_of_parameters, float[] data_array,
            int offset)
        {
            byte[] bytes = new byte[4];
            int command1_data_count = 0;
            //get bytes from input float
            //create data package
            int count = offset;
            for (int i1 = 0; i1 < no_of_parameters; i1++)
            {
                float data1 = data_array[count++];
                bytes = BitConverter.GetBytes(data1);
                command_data[5 + command1_data_count] = bytes[3];
                command_data[6 + command1_data_count] = bytes[2];
                command_data[7 + command1_data_count] = bytes[1];
                command_data[8 + command1_data_count] = bytes[0];
                command1_data_count += 4;
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process directly rather than closing the form normally.
            decode_hart_commnds.close_comport = true;
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Builds a 6-byte logon payload: byte 0 is 1, byte 1 is the write-protect flag, and bytes
        /// 2 to 5 hold the passcode most significant first on a little-endian PC (1000 goes out as
        /// 00 00 03 E8). timer4 then sends it as command 122.
        /// </summary>
        private void logon(int passcode, bool set_write_protect)
        {
            byte[] bytes = new byte[4];
            bytes = BitConverter.GetBytes(passcode);
            command_data[0] = 1;
            if (set_write_protect) command_data[1] = 1; else command_data[1] = 0;
            command_data[2] = bytes[3];
            command_data[3] = bytes[2];
            command_data[4] = bytes[1];
            command_data[5] = bytes[0];
            timer4.Enabled = true;
            // The sending is left to the timer4 state machine, which starts from this state.
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 122;
            no_of_variables_to_send = 6;
        }

        /// <summary>
        /// Plots 16 volume/level pairs from parameter rows 81 to 112, column 8: rows 81, 83 and so
        /// on give volume (X), and rows 82, 84 and so on give level (Y).
        /// </summary>
        private void update_volume_graph()
        {
            try
            {
                this.chart2.Series[0].Points.Clear();
                CultureInfo invariant_culture = new CultureInfo("en-US");

                float max_volume = 0, volume, level;
                float max_level = 0.0F;

                level = 0;
                volume = 0;
                for (int i = 0; i < 16; i++)
                {
                    // volume and level are passed by ref, so a value that fails to convert keeps
                    // the previous pair's value.
                    if (convert_string_tosingle_langauge(Globals.A_parameter_info[81 + (i * 2), 8], ref volume)) { if (volume > max_volume) max_volume = volume; } ;
                    if (convert_string_tosingle_langauge(Globals.A_parameter_info[81 + (i * 2) + 1, 8], ref level)) { if (level > max_level) max_level = level; }
                    // A level of 0 or less is plotted at the highest level so far: levels 2, 5, 0
                    // plot as 2, 5, 5.
                    if (level <= 0) level = max_level;
                    this.chart2.Series[0].Points.AddXY(volume, level);
                }

                // With no positive volume in the table, the X maximum comes from row 11, column 5,
                // parsed with the invariant culture.
                if (max_volume <= 0)
                {
                    //use transducer range
                    string temp = Globals.A_parameter_info[11, 5];
                    max_volume = float.Parse(temp, NumberStyles.Number, CultureInfo.InvariantCulture);
                }
                // With no positive level the Y maximum defaults to 100; only levels between 0 and
                // 1 are then raised to 1.
                if (max_level <= 0) max_level = 100;

                this.chart2.ChartAreas[0].AxisX.Maximum = max_volume;
                if (max_level < 1) max_level = 1;
                this.chart2.ChartAreas[0].AxisY.Maximum = max_level;

                // The X grid step grows with the maximum in fixed bands, for example 35 gives 5;
                // above 1000 it is a tenth of the maximum, so 1500 gives 150.
                if (max_volume <= 1) this.chart2.ChartAreas[0].AxisX.Interval = 0.05;
                else
                       if (max_volume <= 10) this.chart2.ChartAreas[0].AxisX.Interval = 0.1;
                else
                           if (max_volume <= 20) this.chart2.ChartAreas[0].AxisX.Interval = 1.0;
                else
                               if (max_volume <= 50) this.chart2.ChartAreas[0].AxisX.Interval = 5.0;
                else
                     if (max_volume <= 100) this.chart2.ChartAreas[0].AxisX.Interval = 10.0;
                else
                         if (max_volume <= 200) this.chart2.ChartAreas[0].AxisX.Interval = 20.0;
                else
                             if (max_volume <= 500) this.chart2.ChartAreas[0].AxisX.Interval = 50.0;
                else
                                 if (max_volume <= 1000) this.chart2.ChartAreas[0].AxisX.Interval = 100;
                else this.chart2.ChartAreas[0].AxisX.Interval = max_volume / 10.0F;

                // The same banding for Y: a maximum of 1 gives 0.05, 40 gives 1, and above 1000 a
                // tenth of the maximum.
                if (max_level <= 1) this.chart2.ChartAreas[0].AxisY.Interval = 0.05;
                else
                       if (max_level <= 10) this.chart2.ChartAreas[0].AxisY.Interval = 0.5;
                else
                         if (max_level <= 50) this.chart2.ChartAreas[0].AxisY.Interval = 1.0;
                else
                     if (max_level <= 100) this.chart2.ChartAreas[0].AxisY.Interval = 10.0;
                else
                         if (max_level <= 200) this.chart2.ChartAreas[0].AxisY.Interval = 20.0;
                else
                             if (max_level <= 500) this.chart2.ChartAreas[0].AxisY.Interval = 50.0;
                else
                                 if (max_level <= 1000) this.chart2.ChartAreas[0].AxisY.Interval = 100;
                else this.chart2.ChartAreas[0].AxisY.Interval = max_level / 10.0F;
            }
            catch (Exception ex)
            {
                MessageBox.Show("update_text_boxes_by_tag Error:" + ex.Message);

            }
        }
    }
}
