/*
 * Runs a tick-driven state machine on Form_main that talks to a HART device through
 * decode_hart_commnds. Each tick of timer4 runs the one case chosen by time4_mode: it either
 * builds a request in command_data and sends it with create_string_from_command, or polls reply
 * flags and picks the next state. Several flows share the machine: a short-address poll scan, a
 * parameter and runtime read that leads into repeated trace fetches and optional recording, block
 * writes of float parameters, DATEM defaults, stored flash traces, and single prepared commands
 * including a bt firmware upload. The flows share command_data, hart_command,
 * no_of_variables_to_send, timer4_retry and several Globals flags. A state that resends therefore
 * relies on command_data still holding the request an earlier state built. Flows that finish pass
 * through timer4_end, which disables timer4.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
{
    /// <summary>
    /// Called on each timer4 tick; runs only the case selected by time4_mode and returns, so a
    /// reply is handled on a later tick than the request that asked for it. Wait states check a
    /// success flag first and rx_timeout second; both are read here but set outside this method.
    /// The common retry rule is timer4_retry++ &gt; 3: with timer4_retry reset to 0 when the
    /// request is first sent, timeouts 1 to 4 resend and the fifth timeout moves to timer4_end, so
    /// a request goes out at most five times.
    /// </summary>
    private void timer4_Tick(object sender, EventArgs e)
    {
      // trace_range, packet_size and copy_length are locals, so packet_size starts at 128 again on
      // every tick; the firmware upload reads that starting value before it reassigns it.
      float trace_range = 0.0f;
      byte packet_size = 128;
      int copy_length = 0;
      // With debug_mode 1, each change of time4_mode since the previous tick is appended to
      // textBox116, giving a log of the state sequence; last_timer4_mode keeps the mode as an int
      // so that repeated ticks in one state are logged only once.
      if (Globals.debug_mode == 1 && (int) this.time4_mode != this.last_timer4_mode)
      {
        this.last_timer4_mode = (int) this.time4_mode;
        TextBox textBox116 = this.textBox116;
        textBox116.Text = textBox116.Text + this.time4_mode.ToString() + "\r\n";
      }
      switch (this.time4_mode)
      {
        // One poll step for the address in Globals.Device_polling_address: the old timeout is
        // cleared, short addressing is selected and command 0 is sent with no data bytes.
        case Form_main.timer4_modes.timer4_idle:
          this.decode_hart_commnds.rx_timeout = false;
          Globals.addressing_mode = "Short";
          Globals.short_addrerss = 63;
          // textBox26 shows the address about to be polled; textBox1 later shows the one that
          // answered.
          this.textBox26.Text = Globals.Device_polling_address.ToString();
          // A true result from create_string_from_command ends the scan at once and shows message
          // 0 with Globals.port_name; otherwise the reply is awaited in timer4_poll_address.
          if (this.decode_hart_commnds.create_string_from_command(0, this.command_data, 0))
          {
            this.time4_mode = Form_main.timer4_modes.timer4_end;
            MessageBox.Show(string.Format(Globals.g_culture, "{0} {1}", Globals.get_mesage_box_message(Globals.language, 0), Globals.port_name));
            break;
          }
          this.time4_mode = Form_main.timer4_modes.timer4_poll_address;
          break;
        // Stays in this state on quiet ticks until either a reply flag or rx_timeout is raised;
        // only a reply adds an entry to the device list.
        case Form_main.timer4_modes.timer4_poll_address:
          if (this.decode_hart_commnds.rx_timeout || this.decode_hart_commnds.got_hart_command_data)
          {
            if (this.decode_hart_commnds.got_hart_command_data)
            {
              // The reply is decoded first, so Globals.Device_id_lng holds the value from this
              // reply before it is shown and written into the combo entry.
              this.decode_hart_commnds.decode_hart_data(this.hart_command, this.hart_data, 0);
              this.textBox1.Text = Globals.Device_polling_address.ToString();
              // Each found device becomes one combo item made of the address, two spaces, a colon
              // and the long id, e.g. address 3 with id 12345 gives "3  :12345".
              string device_entry = string.Format(Globals.g_culture, "{0}  :{1}", Globals.Device_polling_address, Globals.Device_id_lng);
              this.textBox106.Text = Globals.Device_id_lng.ToString();
              this.devices_list_comboBox.Items.Add(device_entry);
              this.devices_list_comboBox.Text = string.Format(Globals.g_culture, Globals.message_box_messages[11, 1]);
              this.devices_list_comboBox.BackColor = Color.LightGreen;
              // The address shown in textBox1 is parsed back into Device_polling_address; a
              // successful parse also enables the found-devices label and the echo-on button,
              // which this scan enables only after a reply.
              byte result;
              if (byte.TryParse(this.textBox1.Text, out result))
              {
                Globals.Device_polling_address = result;
                this.label_Devices_found.Enabled = true;
                this.radioButton_ECHO_echo_on.Enabled = true;
              }
            }
            // The address is advanced after either a reply or a timeout. Addresses 0 to 63 are
            // polled, and reaching 64 ends the scan.
            if (++Globals.Device_polling_address >= 64)
              this.time4_mode = Form_main.timer4_modes.timer4_end;
            else
              this.time4_mode = Form_main.timer4_modes.timer4_idle;
            break;
          }
          // Neither flag is set yet, so the state waits again on the next tick.
          break;
        // Entry of the regular read-and-trace flow. trace_no restarts at 1 and
        // updated_trace_runtime_stuff is cleared, so that when recording the first DATEM trace in
        // check_record_timer writes the dataset header before any trace is appended.
        case Form_main.timer4_modes.timer4_get_regular_echo_start:
          this.updated_trace_runtime_stuff = false;
          this.trace_no = 1;
          this.progressBar1.ForeColor = Color.Green;
          this.progressBar1.Value = 0.0f;
          if (this.timer4_button_send != null)
            this.timer4_button_send.BackColor = Color.LightGreen;
          // The parameter read is skipped when the device id matches the last run, no
          // single-command send has set Globals.updated_parameters since, and the get-all button
          // is not pending; the flow then jumps straight to the 12 mA step.
          if (Globals.Device_id_lng_last == Globals.Device_id_lng && !Globals.updated_parameters && !Globals.get_all_parameters_button)
          {
            this.time4_mode = Form_main.timer4_modes.timer4_set_12_ma;
            break;
          }
          // Storing the current id and clearing updated_parameters here is what lets the next
          // start take the short path above.
          Globals.Device_id_lng_last = Globals.Device_id_lng;
          Globals.updated_parameters = false;
          this.time4_mode = Form_main.timer4_modes.timer4_get_software_version;
          break;
        // First of three command 123 reads that fill Globals.A_parameter_info. In command_data,
        // byte 0 is 0 in the reads here and 1 in the writes, byte 1 is the channel (0 for
        // parameters), bytes 2 and 3 are the first item and the item count, and byte 4 is 4 for
        // float reads and 2 for the runtime-int read; 5 is the byte count passed to the sender.
        case Form_main.timer4_modes.timer4_get_software_version:
          if (Globals.get_all_parameters_button)
            this.progressBar1.Value = 5f;
          else
            this.progressBar1.Value = 5f;
          this.command_data[0] = (byte) 0;
          this.command_data[1] = (byte) 0;
          this.command_data[2] = (byte) 120;
          // The count is item 0's value minus 120, so this block reads items 120 up to one before
          // that value; e.g. a value of 140 gives 20 items, 120 to 139. int.Parse throws on a
          // non-numeric entry, and checked throws OverflowException when the value is below 120 or
          // above 375.
          this.command_data[3] = checked ((byte) (int.Parse(Globals.A_parameter_info[0, 6]) - 120));
          this.command_data[4] = (byte) 4;
          this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 5);
          // The completion flag is cleared before waiting, so the _ok state advances only once the
          // flag is raised again after this send.
          Globals.Device_got_static_floats = false;
          this.timer4_retry = 0;
          this.time4_mode = Form_main.timer4_modes.timer4_get_software_version_ok;
          break;

        // Waits for the reply to the first block; a reply moves on to the second block, and a
        // timeout resends the same command_data.
        case Form_main.timer4_modes.timer4_get_software_version_ok:
            if (Globals.Device_got_static_floats)
            {
                progressBar1.Value = 15f;
                time4_mode = Form_main.timer4_modes.timer4_get_transducer_type;
            }
            else if (decode_hart_commnds.rx_timeout)
            {
                if (timer4_retry++ > 3)
                {
                    time4_mode = Form_main.timer4_modes.timer4_end;
                }
                else
                {
                    decode_hart_commnds.rx_timeout = false;
                    decode_hart_commnds.create_string_from_command((byte)123, command_data, (byte)5);
                }
            }
            break;

        // Second read: items 0 to 59 (start 0, count 60), which includes item 1, used later as the
        // transducer type.
        case Form_main.timer4_modes.timer4_get_transducer_type:
            if (Globals.get_all_parameters_button)
                this.progressBar1.Value = 10.0f;
            else
                this.progressBar1.Value = 20.0f;
            this.command_data[0] = (byte)0;
            this.command_data[1] = (byte)0;
            this.command_data[2] = (byte)0;
            this.command_data[3] = (byte)60;
            this.command_data[4] = (byte)4;
            this.decode_hart_commnds.create_string_from_command((byte)123, this.command_data, (byte)5);
            Globals.Device_got_static_floats = false;
            this.timer4_retry = 0;
            this.time4_mode = Form_main.timer4_modes.timer4_get_transducer_type_ok;
            break;

        case Form_main.timer4_modes.timer4_get_transducer_type_ok:
            if (Globals.Device_got_static_floats)
            {
                if (Globals.get_all_parameters_button)
                    this.progressBar1.Value = 30.0f;
                else
                    this.progressBar1.Value = 25.0f;
                this.time4_mode = Form_main.timer4_modes.timer4_get_last_sixty_parameters;
            }
            else if (this.decode_hart_commnds.rx_timeout)
            {
                if (this.timer4_retry++ > 3)
                    this.time4_mode = Form_main.timer4_modes.timer4_end;
                else
                    this.decode_hart_commnds.create_string_from_command((byte)123, this.command_data, (byte)5);
            }
            break;
        // Third read: items 60 to 119 (start 60, count 60). Together with the two earlier blocks
        // this covers items 0 up to one before item 0's value, all of which is in place before the
        // _ok state reads items 1 and 132.
        case Form_main.timer4_modes.timer4_get_last_sixty_parameters:
          if (Globals.get_all_parameters_button)
            this.progressBar1.Value = 60f;
          else
            this.progressBar1.Value = 30f;
          this.command_data[0] = (byte) 0;
          this.command_data[1] = (byte) 0;
          this.command_data[2] = (byte) 60;
          this.command_data[3] = (byte) 60;
          this.command_data[4] = (byte) 4;
          this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 5);
          Globals.Device_got_static_floats = false;
          this.timer4_retry = 0;
          this.time4_mode = Form_main.timer4_modes.timer4_get_last_sixty_parameters_ok;
          break;
        // The parameter table is used only after all three blocks have arrived. Item 132 picks the
        // tag for textBox208, item 1 selects the parameter file, and then the ordered list, text
        // boxes, range, chart annotation and language are rebuilt in that order from the new data.
        case Form_main.timer4_modes.timer4_get_last_sixty_parameters_ok:
          if (Globals.Device_got_static_floats)
          {
            int software_version;
            // If item 132 is not numeric, TryParse gives 0 and the tag becomes P066.
            int.TryParse(Globals.A_parameter_info[132, 6], out software_version);
            if (software_version > 5)
              this.textBox208.Tag = "P070";
            else
              this.textBox208.Tag = "P066";
            this.progressBar1.Value = 80f;
            // load_parameter_file gets an empty name, the transducer type from item 1 and false;
            // create_ordered_parameter_list runs after it, and populate_text_boxes after that,
            // from item 0 to item 0's value.
            load_save_settings_and_parameters save_settingsAndParameters = new load_save_settings_and_parameters();
            // int.Parse throws FormatException if item 1 is not numeric, unlike the TryParse used
            // for item 132 just above.
            int transducer_type = int.Parse(Globals.A_parameter_info[1, 6]);
            save_settingsAndParameters.load_parameter_file("", transducer_type, false);
            this.create_ordered_parameter_list();
            this.populate_text_boxes(0, int.Parse(Globals.A_parameter_info[0, 6]));
            this.setup_range();
            this.update_chart_annotation(true);
            this.change_language(Globals.language);
            // In the get-all run the flow ends here at 100 percent and clears the button flag; the
            // regular run continues to the 12 mA step at 40 percent.
            if (Globals.get_all_parameters_button)
            {
              this.progressBar1.Value = 100f;
              Globals.get_all_parameters_button = false;
              this.time4_mode = Form_main.timer4_modes.timer4_end;
              break;
            }
            this.progressBar1.Value = 40f;
            this.time4_mode = Form_main.timer4_modes.timer4_set_12_ma;
            break;
          }
          if (this.decode_hart_commnds.rx_timeout)
          {
            if (this.timer4_retry++ > 3)
              this.time4_mode = Form_main.timer4_modes.timer4_end;
            else
            {
              this.decode_hart_commnds.rx_timeout = false;
              this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 5);
            }
            break;
          }
          break;
        // The loop current is set only at logon level 4, through HART command 40 with a big-endian
        // float: 12 when checkBox_set_12mA is checked, else 0. BitConverter gives the bytes in
        // machine order, and they are reversed into command_data[0..3]; on a little-endian machine
        // 12.0f comes out as 00 00 40 41 and is sent as 41 40 00 00. Other levels skip straight to
        // the runtime-int read.
        case Form_main.timer4_modes.timer4_set_12_ma:
          this.progressBar1.Value = 45f;
          if ((int) Globals.logon_level == 4)
          {
            float loop_current = !this.checkBox_set_12mA.Checked ? 0.0f : 12f;
            byte[] current_bytes = BitConverter.GetBytes(loop_current);
            this.command_data[0] = current_bytes[3];
            this.command_data[1] = current_bytes[2];
            this.command_data[2] = current_bytes[1];
            this.command_data[3] = current_bytes[0];
            this.progressBar1.Value = 0.0f;
            this.timer4_retry = 0;
            this.hart_command = (byte) 40;
            // got_hart_command_data is cleared before the send, so the _ok state only moves on
            // when the flag is raised again for this command 40.
            this.decode_hart_commnds.got_hart_command_data = false;
            this.decode_hart_commnds.create_string_from_command(this.hart_command, this.command_data, (byte) 8);
            this.time4_mode = Form_main.timer4_modes.timer4_set_12_ma_ok;
            break;
          }
          if (Globals.debug_mode > 0)
            Globals.debug_string("Get runtime ints 1");
          this.progressBar1.Value = 55f;
          this.time4_mode = Form_main.timer4_modes.timer4_get_runtime_ints;
          break;
        // On timeout, command 40 is resent with the same four current bytes still in
        // command_data[0..3].
        case Form_main.timer4_modes.timer4_set_12_ma_ok:
          if (this.decode_hart_commnds.got_hart_command_data)
          {
            this.progressBar1.Value = 50f;
            this.time4_mode = Form_main.timer4_modes.timer4_get_runtime_ints;
            break;
          }
          if (this.decode_hart_commnds.rx_timeout)
          {
            if (this.timer4_retry++ > 3)
              this.time4_mode = Form_main.timer4_modes.timer4_end;
            else
              this.decode_hart_commnds.create_string_from_command((byte) 40, this.command_data, (byte) 8);
            break;
          }
          break;
        // Reads 32 runtime integers starting at 0 on channel 7, the channel whose listing below
        // prints Globals.runtime_int_array; Device_got_static_ints is the completion flag polled
        // next.
        case Form_main.timer4_modes.timer4_get_runtime_ints:
          if (Globals.debug_mode > 0)
              Globals.debug_string("Get runtime ints 2");
          this.command_data[0] = (byte)0;
          this.command_data[1] = (byte)7;
          this.command_data[2] = (byte)0;
          this.command_data[3] = (byte)32;
          this.command_data[4] = (byte)2;
          this.timer4_retry = 0;
          Globals.Device_got_static_ints = false;
          this.decode_hart_commnds.create_string_from_command((byte)123, this.command_data, (byte)5);
          this.time4_mode = Form_main.timer4_modes.timer4_get_runtime_ints_ok;
          break;
        // Once the ints are in, runtime_int_array[23] colors the 12 mA checkbox: red unless it
        // equals 1. Each timeout bumps the progress bar by one before the retry test, so the bar
        // shows the waiting.
        case Form_main.timer4_modes.timer4_get_runtime_ints_ok:
        if (Globals.Device_got_static_ints)
        {
          Globals.debug_string("Get runtime floats 1");
          this.progressBar1.Value = 65f;
          if ((int) Globals.runtime_int_array[23] != 1)
            this.checkBox_set_12mA.ForeColor = Color.Red;
          else
            this.checkBox_set_12mA.ForeColor = Color.Black;
          this.progressBar1.Value = 70f;
          this.time4_mode = Form_main.timer4_modes.timer4_get_runtime_floats;
        }
        else if (this.decode_hart_commnds.rx_timeout)
        {
          ++this.progressBar1.Value;
          if (Globals.debug_mode > 0)
            Globals.debug_string("Timeout get ints");
          if (this.timer4_retry++ > 3)
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          else
          {
            if (Globals.debug_mode > 0)
              Globals.debug_string("Retry Timeout get ints");
            this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 5);
          }
        }
        break;

        // Reads 31 runtime floats starting at 0 on channel 8. Later, runtime_float_array[0] is
        // passed to set_distance, [1] is compared with the limits and [7] is used as the chart
        // range.
        case Form_main.timer4_modes.timer4_get_runtime_floats:
            Globals.debug_string("Get runtime floats 2");
            this.command_data[0] = (byte)0;
            this.command_data[1] = (byte)8;
            this.command_data[2] = (byte)0;
            this.command_data[3] = (byte)31;
            this.command_data[4] = (byte)4;
            this.timer4_retry = 0;
            Globals.Device_got_runtime_floats = false;
            this.decode_hart_commnds.create_string_from_command((byte)123, this.command_data, (byte)5);
            this.time4_mode = Form_main.timer4_modes.timer4_get_runtime_floats_ok;
            break;

        // last_trace is set to 1 so that, when both the echo and DATEM boxes are checked, the
        // first toggle in timer4_get_normal_trace yields 0 and the echo trace is fetched first. A
        // nonzero show_loe_trace sends the flow to the stored flash traces instead of live ones.
        case Form_main.timer4_modes.timer4_get_runtime_floats_ok:
            if (Globals.Device_got_runtime_floats)
            {
              if (Globals.debug_mode > 0)
                Globals.debug_string("Got runtime floats OK");
              this.progressBar1.Value = 75f;
              this.last_trace = (byte) 1;
              if (show_loe_trace > 0)
                this.time4_mode = timer4_modes.timer4_get_trace_in_flash;
              else
                this.time4_mode = timer4_modes.timer4_get_normal_trace;
              break;
            }
            if (this.decode_hart_commnds.rx_timeout)
            {
              ++this.progressBar1.Value;
              this.add_text_tolog_text_box("Timeout");
              if (this.timer4_retry++ > 3)
                this.time4_mode = Form_main.timer4_modes.timer4_end;
              else
              {
                this.add_text_tolog_text_box("Retry Timeout");
                this.decode_hart_commnds.create_string_from_command((byte)123, this.command_data, (byte)5);
                break;
              }
              break;
            }
            break;

        // Builds the trace request on channel 17: start 0 and count 1, then byte 5 the trace
        // selector (0 is drawn as echo, 1 as DATEM), byte 6 Globals.trace_number and byte 7
        // Globals.trace_resolution, sent as 8 bytes. This state is entered again for every later
        // trace. The bar goes from 75 to 80 only on the first pass after the runtime reads, and a
        // pass that finds any other value restarts it at 0.
        case Form_main.timer4_modes.timer4_get_normal_trace:
            this.decode_hart_commnds.trace_busy = false;
            this.command_data[0] = (byte)0;
            this.command_data[1] = (byte)17;
            this.command_data[2] = (byte)0;
            this.command_data[3] = (byte)1;
            this.command_data[4] = (byte)4;
            if (this.progressBar1.Value == 75.0f)
                this.progressBar1.Value = 80.0f;
            else
                this.progressBar1.Value = 0.0f;
            if (this.checkBox_ECHO_echo_trace.Checked && this.checkBox_ECHO_Datem_trace.Checked)
            {
                // Both traces enabled, alternate between them
                last_trace = last_trace == 0 ? (byte)1 : (byte)0;
            }
            else
            {
                // Only one trace enabled or neither
                last_trace = this.checkBox_ECHO_echo_trace.Checked ? (byte)0 : (byte)1;
            }
            if (Globals.debug_mode > 0)
                Globals.debug_string("Get trace");
            // Example with both boxes checked: after the runtime reads last_trace is 1, so the
            // passes give 0, 1, 0, ..., that is echo, DATEM, echo; with neither box checked every
            // pass asks for DATEM.
            if (last_trace == 0)
            {
                if (Globals.debug_mode > 0)
                    Globals.debug_string("Get echo trace");
                this.progressBar1.ForeColor = Color.Green;
            }
            else
            {
                Globals.debug_string("Get DATEM trace");
                this.progressBar1.ForeColor = Color.Blue;
            }
            this.add_text_tolog_text_box("Get trace");
            this.command_data[5] = this.last_trace;
            this.command_data[6] = Globals.trace_number;
            this.command_data[7] = Globals.trace_resolution;
            this.decode_hart_commnds.create_string_from_command((byte)123, this.command_data, (byte)8);
            this.decode_hart_commnds.got_trace = false;
            this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace_wait;
            break;
      // Reached when the device reports busy: trace_busy is cleared and the same 8-byte request
      // still in command_data is sent again. A busy reply does not advance timer4_retry, so
      // repeated busy replies keep the flow cycling between this state and the wait state.
      case Form_main.timer4_modes.timer4_get_normal_trace_busy:
        this.decode_hart_commnds.trace_busy = false;
        this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
        this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace_wait;
        break;
      // On a trace the bar goes to 100, the chart X maximum follows runtime_float_array[7] unless
      // the chart is zoomed, and the trace is drawn as echo or DATEM according to last_trace.
      case Form_main.timer4_modes.timer4_get_normal_trace_wait:
        if (this.decode_hart_commnds.got_trace)
        {
          this.progressBar1.Value = 100f;
          this.add_text_tolog_text_box("Got trace OK");
          this.update_richtextbox2(1);
          float range = Globals.runtime_float_array[7];
          if (!this.zoomed_in)
            this.decode_hart_commnds.set_chart_maximum(this.chart1, range);
          if (this.last_trace == (byte) 0)
            this.decode_hart_commnds.update_echo_trace(this.chart1, this.decode_hart_commnds.trace_data, range);
          else
            this.decode_hart_commnds.update_datem_trace(this.chart1, this.decode_hart_commnds.datem_data, range);
          // The gate ints are scaled as thousandths of the range: runtime_int_array[10] gives the
          // back gate and [9] the front gate, e.g. 250 with range 8.0 puts the gate at 250 / 1000
          // * 8.0 = 2.0. The last set_gate argument is the negation of checkBox_ECHO_Show_gate.
          float back_gate = (float) Globals.runtime_int_array[10] / 1000f * range;
          float front_gate = (float) Globals.runtime_int_array[9] / 1000f * range;
          if (this.checkBox_ECHO_Show_gate.Checked)
            this.decode_hart_commnds.set_gate(this.chart1, front_gate, back_gate, false);
          else
            this.decode_hart_commnds.set_gate(this.chart1, front_gate, back_gate, true);
          float runtimeFloat = Globals.runtime_float_array[0];
          this.timer4_retry = 0;
          // The next state is set before the limit check, so a triggered stop can overwrite it
          // with timer4_end; the distance marker below is still updated on that tick.
          this.time4_mode = Form_main.timer4_modes.timer4_check_record_timer;
          // With limit logging on, runtime_float_array[1] above Globals.max_limit records the
          // value, trace_no and time as the high trigger, and a value below Globals.min_limit does
          // the same for the low trigger; only one side can fire per trace. With
          // stop_recording_enabled set, either trigger sets play_mode to stop and ends the flow.
          if (Globals.limits_log_enabled)
          {
            float level = Globals.runtime_float_array[1];
            if ((double) level > (double) Globals.max_limit)
            {
              Globals.max_value = level;
              Globals.trace_no_high_trigger = this.trace_no;
              Globals.date_max_limit_triggered = DateTime.Now;
              if (Globals.stop_recording_enabled)
              {
                this.play_mode = Form_main.play_modes.stop;
                this.time4_mode = Form_main.timer4_modes.timer4_end;
              }
            }
            else if ((double) level < (double) Globals.min_limit)
            {
              Globals.min_value = level;
              Globals.trace_no_low_trigger = this.trace_no;
              Globals.date_min_limit_triggered = DateTime.Now;
              if (Globals.stop_recording_enabled)
              {
                this.play_mode = Form_main.play_modes.stop;
                this.time4_mode = Form_main.timer4_modes.timer4_end;
              }
            }
          }
          if (this.checkBox_ECHO_show_distance.Checked)
            this.decode_hart_commnds.set_distance(this.chart1, runtimeFloat, false);
          else
            this.decode_hart_commnds.set_distance(this.chart1, runtimeFloat, true);
        }
        else if (this.decode_hart_commnds.trace_busy)
        {
          // The device reported busy and no trace arrived: the bar shows 50 and the request is
          // resent through timer4_get_normal_trace_busy.
          this.progressBar1.Value = 50f;
          if (Globals.debug_mode > 0)
            Globals.debug_string("Trace busy");
          this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace_busy;
        }
        else
        {
          // With no trace, busy flag or timeout the state just waits. On timeout the whole request
          // is rebuilt in timer4_get_normal_trace, which runs the echo/DATEM alternation again, so
          // with both boxes checked a retry asks for the other trace type.
          if (!this.decode_hart_commnds.rx_timeout)
            break;
          this.add_text_tolog_text_box("Retry case 5");
          if (this.timer4_retry++ > 3)
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          else
          {
            this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace;
            break;
          }
          break;
        }
        break;
      // Decides what follows each drawn trace. Without recording the flow goes straight back to
      // timer4_get_normal_trace, a continuous loop that keeps requesting traces until some state
      // moves to timer4_end.
      case Form_main.timer4_modes.timer4_check_record_timer:
        if (Globals.recording)
        {
          // While recording, a save happens only after a DATEM trace (last_trace 1). After an echo
          // trace the next trace is fetched at once, so each saved entry comes after the DATEM
          // fetch and carries both trace_data and datem_data.
          if ((int) this.last_trace != 1)
          {
            this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace;
          }
          else
          {
            // First DATEM trace of a recording: parameters, runtime floats and runtime ints are
            // copied into record_data_set, the dataset is saved to
            // Globals.Record_playback_file_name, and only then is the first trace appended, so the
            // file gets its header before any trace. time4_mode is left unchanged, so the
            // following ticks run the interval countdown below.
            if (!this.updated_trace_runtime_stuff)
            {
              this.updated_trace_runtime_stuff = true;
              this.myrecord.update_trace_dataset_parameters(ref this.record_data_set);
              this.myrecord.update_trace_dataset_runtime_floats(ref this.record_data_set);
              this.myrecord.update_trace_dataset_runtime_ints(ref this.record_data_set);
              this.myrecord.save_trace_to_xml(this.record_data_set, Globals.Record_playback_file_name);
              // The record scroll bar maximum of 100000 matches the trace_no limit checked further
              // down.
              this.hScrollBar_record.Maximum = 100000;
              this.myrecord.append_trace_to_xml_file(this.decode_hart_commnds.trace_data,this.decode_hart_commnds.datem_data,this.trace_no, (int) this.last_trace, Globals.Record_playback_file_name);
              this.label_record_interval.Text = this.trace_no.ToString();
              this.update_chart_annotation(true);
              this.record_timer_count = 0;
              this.trace_no = checked (this.trace_no + 1);
              break;
            }
            // Between saves the state stays here, and the bar, which ends each such tick red,
            // shows record_timer_count as a percentage of record_timer_set_val, e.g. 3 of 12 gives
            // 25. record_timer_count is reset to 0 at each save.
            if (this.record_timer_count < this.record_timer_set_val)
            {
              this.progressBar1.ForeColor = Color.Blue;
              if (this.progressBar1.ForeColor != Color.Red)
                this.progressBar1.ForeColor = Color.Red;
              float percent = (float) this.record_timer_count / (float) this.record_timer_set_val * 100f;
              this.progressBar1.Value = checked ((int) percent);
              break;
            }
            // Interval reached: the current trace pair is appended under trace_no, the scroll bar
            // moves to it and trace_no advances. Once trace 100000 has been appended, trace_no
            // becomes 100001 and the flow ends instead of fetching again.
            this.record_timer_count = 0;
            this.myrecord.append_trace_to_xml_file(this.decode_hart_commnds.trace_data, this.decode_hart_commnds.datem_data, this.trace_no, (int) this.last_trace, Globals.Record_playback_file_name);
            this.label_record_interval.Text = this.trace_no.ToString();
            this.update_chart_annotation(true);
            this.progressBar1.Value = 100f;
            this.progressBar1.ForeColor = Color.Green;
            this.hScrollBar_record.Value = this.trace_no;
            this.trace_no = checked (this.trace_no + 1);
            if (this.trace_no > 100000)
            {
              this.time4_mode = Form_main.timer4_modes.timer4_end;
              break;
            }
            this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace;
            break;
          }
          break;
        }
        // Not recording: the trace is marked complete and the next one is requested.
        this.progressBar1.Value = 100f;
        this.time4_mode = Form_main.timer4_modes.timer4_get_normal_trace;
        break;
        // Prepares a block write of float parameters held in temp_data: from button_update_points
        // it covers 24 items starting at item 44, otherwise 38 items starting at item 75.
        // timer4_button_send is dereferenced below, so this state needs it set.
        case Form_main.timer4_modes.timer4_write_block_data_init:
        this.progressBar1.ForeColor = Color.Green;
        if (this.timer4_button_send == this.button_update_points)
        {
          this.progressBar1.ForeColor = Color.Green;
          this.block_write_start_offset = (byte) 44;
          this.block_write_no_items = (byte) 24;
        }
        else
        {
          this.block_write_start_offset = (byte) 75;
          this.block_write_no_items = (byte) 38;
        }
        this.progressBar1.Value = 0.0f;
        this.timer4_retry = 0;
        this.timer4_button_send.BackColor = Color.LightGreen;
        this.radioButton_ECHO_echo_on.Checked = false;
        this.block_write_index = (byte) 0;
        this.time4_mode = Form_main.timer4_modes.timer4_write_block_data;
        break;
      // Writes two consecutive items per request: start item block_write_start_offset +
      // block_write_index, count 2, byte 4 set to 4, and 13 bytes sent; float_array_tobyte_array
      // receives the pair count 2, temp_data and the block index. E.g. the update-points block
      // writes items 44-45, 46-47, up to 66-67. checked arithmetic throws if the item number
      // passes 255.
      case Form_main.timer4_modes.timer4_write_block_data:
        this.command_data[0] = (byte) 1;
        this.command_data[1] = (byte) 0;
        this.command_data[2] = checked ((byte) ((uint) this.block_write_start_offset + (uint) this.block_write_index));
        this.command_data[3] = (byte) 2;
        this.command_data[4] = (byte) 4;
        this.float_array_tobyte_array(2, this.temp_data, this.block_write_index);
        Globals.Device_got_static_floats = false;
        this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 13);
        this.time4_mode = Form_main.timer4_modes.timer4_write_block_data_wait;
        break;
      // Each acknowledged pair adds 100 / (items / 2) percent, truncated to an int on assignment.
      // With 24 items the step is 8.33, so the bar reads 8, 16, 24 and so on, and ends at 96 after
      // the twelfth pair because each truncation drops the fraction.
      case Form_main.timer4_modes.timer4_write_block_data_wait:
        if (Globals.Device_got_static_floats)
        {
          float step = 100f / ((float)this.block_write_no_items / 2);
          float progress = step + this.progressBar1.Value;
          if ((double) progress <= 100.0)
            this.progressBar1.Value = checked((int)progress);
          this.block_write_index = checked((byte)((int)this.block_write_index + 2));
          // The block is done when block_write_index reaches the item count (24 or 38, both even).
          // The update-points block goes on to the DATEM defaults. The other block prepares one
          // more command 123 starting at item 113 and hands it to timer4_get_single_parameter,
          // which sends hart_command with no_of_variables_to_send bytes.
          if (this.block_write_index >= this.block_write_no_items)
          {
            if (this.timer4_button_send == this.button_update_points)
            {
              this.time4_mode = Form_main.timer4_modes.timer4_default_datem;
              break;
            }
            this.command_data[0] = (byte)0;
            this.command_data[1] = (byte)0;
            this.command_data[2] = (byte)113;
            this.command_data[3] = (byte)3;
            this.command_data[4] = (byte)4;
            this.float_array_tobyte_array(3, this.temp_data, this.block_write_index);
            this.hart_command = (byte)123;
            this.no_of_variables_to_send = (byte)13;
            this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter;
            break;
          }
          this.time4_mode = Form_main.timer4_modes.timer4_write_block_data;
        }
        else
        {
          // A timeout goes back to timer4_write_block_data, which rebuilds and resends the same
          // pair, because block_write_index advances only on success.
          if (!this.decode_hart_commnds.rx_timeout)
            break;
          this.add_text_tolog_text_box("Timeout");
          if (this.timer4_retry++ > 3)
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          else
          {
            this.add_text_tolog_text_box("Retry Timeout");
            this.time4_mode = Form_main.timer4_modes.timer4_write_block_data;
            break;
          }
          break;
        }
        break;
      // Writes item 26 on channel 0 as one 4-byte float: 3.0 when checkBox_view_datem is checked,
      // else 2.0. The bytes are reversed into command_data[5..8] the same way as the loop current,
      // and 9 bytes are sent. The retry count and trace_busy are reset so the wait state starts
      // clean.
      case Form_main.timer4_modes.timer4_default_datem:
        this.progressBar1.ForeColor = Color.Blue;
        this.progressBar1.Value = 0.0f;
        this.timer4_button_send.BackColor = Color.LightGreen;
        this.command_data[0] = (byte) 1;
        this.command_data[1] = (byte) 0;
        this.command_data[2] = (byte) 26;
        this.command_data[3] = (byte) 1;
        this.command_data[4] = (byte) 4;
        byte[] datem_bytes;
        if (this.checkBox_view_datem.Checked)
          datem_bytes = BitConverter.GetBytes(3.0f);
        else
          datem_bytes = BitConverter.GetBytes(2.0f);
        this.command_data[5] = datem_bytes[3];
        this.command_data[6] = datem_bytes[2];
        this.command_data[7] = datem_bytes[1];
        this.command_data[8] = datem_bytes[0];
        Globals.Device_got_static_floats = false;
        this.timer4_retry = 0;
        this.decode_hart_commnds.trace_busy = false;
        this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 9);
        this.time4_mode = Form_main.timer4_modes.timer4_default_datem_wait;
        break;
      // A busy flag sends the flow back to rebuild and resend the write, but the reply check below
      // still runs on the same tick. If Device_got_static_floats is also set, its assignment wins
      // and the flow moves on to reading the DATEM parameters.
      case Form_main.timer4_modes.timer4_default_datem_wait:
        if (this.decode_hart_commnds.trace_busy)
          this.time4_mode = Form_main.timer4_modes.timer4_default_datem;
        if (Globals.Device_got_static_floats)
        {
          this.progressBar1.Value = 25f;
          this.time4_mode = Form_main.timer4_modes.timer4_default_getdatem_params;
        }
        else
        {
          if (!this.decode_hart_commnds.rx_timeout)
            break;
          this.add_text_tolog_text_box("Timeout");
          if (this.timer4_retry++ > 3)
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          else
          {
            this.add_text_tolog_text_box("Retry Timeout");
            this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 9);
            break;
          }
          break;
        }
        break;
      // Reads back items 44 to 67 (start 44, count 24), the same range the update-points block
      // writes, before a DATEM trace is requested.
      case Form_main.timer4_modes.timer4_default_getdatem_params:
        this.progressBar1.Value = 50f;
        this.command_data[0] = (byte) 0;
        this.command_data[1] = (byte) 0;
        this.command_data[2] = (byte) 44;
        this.command_data[3] = (byte) 24;
        this.command_data[4] = (byte) 4;
        this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 5);
        Globals.Device_got_static_floats = false;
        this.timer4_retry = 0;
        this.time4_mode = Form_main.timer4_modes.timer4_default_getdatem_params_wait;
        break;
      // On the reply a DATEM trace is requested on channel 17 with selector 1.
      // Globals.trace_number and Globals.trace_resolution are both set to 0 and sent, so later
      // live trace requests use those values too.
      case Form_main.timer4_modes.timer4_default_getdatem_params_wait:
        if (Globals.Device_got_static_floats)
        {
          this.progressBar1.Value = 75f;
          Globals.trace_number = (byte) 0;
          this.command_data[0] = (byte) 0;
          this.command_data[1] = (byte) 17;
          this.command_data[2] = (byte) 0;
          this.command_data[3] = (byte) 1;
          this.command_data[4] = (byte) 4;
          this.add_text_tolog_text_box("Select trace DATEM");
          this.command_data[5] = (byte) 1;
          this.command_data[6] = Globals.trace_number;
          Globals.trace_resolution = (byte) 0;
          this.command_data[7] = Globals.trace_resolution;
          this.decode_hart_commnds.got_trace = false;
          this.decode_hart_commnds.trace_busy = false;
          this.timer4_retry = 0;
          this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
          this.time4_mode = Form_main.timer4_modes.timer4_get_datem_trace;
        }
        else
        {
          if (!this.decode_hart_commnds.rx_timeout)
            break;
          this.add_text_tolog_text_box("Timeout");
          if (this.timer4_retry++ > 3)
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          else
          {
            this.add_text_tolog_text_box("Retry Timeout");
            this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 5);
            break;
          }
          break;
        }
        break;
      // The DATEM trace is drawn against the chart's current X-axis maximum rather than the
      // runtime range, checkBox_view_datem is cleared, and the flow ends. A busy flag returns to
      // timer4_default_getdatem_params_wait; if Device_got_static_floats is still set, that state
      // at once resends the DATEM trace request with a fresh retry count.
      case Form_main.timer4_modes.timer4_get_datem_trace:
        if (this.decode_hart_commnds.got_trace)
        {
          this.progressBar1.Value = 100f;
          this.decode_hart_commnds.update_datem_trace(this.chart1, this.decode_hart_commnds.datem_data, (float)this.chart1.ChartAreas[0].AxisX.Maximum);
          this.checkBox_view_datem.Checked = false;
          this.time4_mode = Form_main.timer4_modes.timer4_end;
          break;
        }
        if (this.decode_hart_commnds.rx_timeout)
        {
          this.add_text_tolog_text_box("Timeout");
          if (this.timer4_retry++ > 3)
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          else
          {
            this.add_text_tolog_text_box("Retry Timeout");
            this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
            break;
          }
          break;
        }
        if (!this.decode_hart_commnds.trace_busy)
          break;
        this.time4_mode = Form_main.timer4_modes.timer4_default_getdatem_params_wait;
        break;
      // Requests a stored trace on channel 20 with selector show_loe_trace - 1; the DATEM part
      // follows with selector show_loe_trace, e.g. show_loe_trace 1 uses selectors 0 then 1, and 2
      // uses 1 then 2. Both chart traces are cleared first, so nothing from a live trace remains.
      case Form_main.timer4_modes.timer4_get_trace_in_flash:
        this.command_data[0] = (byte) 0;
        this.command_data[1] = (byte) 20;
        this.command_data[2] = (byte) 0;
        this.command_data[3] = (byte) 1;
        this.command_data[4] = (byte) 4;
        this.command_data[5] = (byte) ((int) this.show_loe_trace - 1);
        this.command_data[6] = (byte) 0;
        this.command_data[7] = (byte) 0;
        this.decode_hart_commnds.clear_trace(this.chart1, (byte) 0);
        this.decode_hart_commnds.clear_trace(this.chart1, (byte) 1);
        this.decode_hart_commnds.got_trace = false;
        this.timer4_retry = 0;
        this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
        this.decode_hart_commnds.rx_timeout = false;
        this.time4_mode = Form_main.timer4_modes.timer4_get_trace_in_flash_wait;
        break;
      // A received trace with LOE_trace_ok false ends the flow without drawing. Otherwise the echo
      // trace, gates and distance are drawn as in the live case, and the DATEM request follows.
      case Form_main.timer4_modes.timer4_get_trace_in_flash_wait:
        if (this.decode_hart_commnds.got_trace)
        {
          if (this.decode_hart_commnds.LOE_trace_ok)
          {
            float range = Globals.runtime_float_array[7];
            this.decode_hart_commnds.update_echo_trace(this.chart1, this.decode_hart_commnds.trace_data, range);
            float back_gate = (float) Globals.runtime_int_array[10] / 1000f * range;
            float front_gate = (float) Globals.runtime_int_array[9] / 1000f * range;
            if (this.checkBox_ECHO_Show_gate.Checked)
              this.decode_hart_commnds.set_gate(this.chart1, front_gate, back_gate, false);
            else
              this.decode_hart_commnds.set_gate(this.chart1, front_gate, back_gate, true);
            float runtimeFloat = Globals.runtime_float_array[0];
            if (this.checkBox_ECHO_show_distance.Checked)
              this.decode_hart_commnds.set_distance(this.chart1, runtimeFloat, false);
            else
              this.decode_hart_commnds.set_distance(this.chart1, runtimeFloat, true);
            this.update_richtextbox2(2);
            this.time4_mode = Form_main.timer4_modes.timer4_get_datem_in_flash;
            break;
          }
          this.time4_mode = Form_main.timer4_modes.timer4_end;
          break;
        }
        if (!this.decode_hart_commnds.rx_timeout)
          break;
        if (this.timer4_retry++ > 3)
          this.time4_mode = Form_main.timer4_modes.timer4_end;
        else
        {
          this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
          break;
        }
        break;
      // Second flash request, with selector show_loe_trace; the echo trace from trace_data is
      // redrawn with runtime_float_array[7] before the request is sent.
      case Form_main.timer4_modes.timer4_get_datem_in_flash:
        this.command_data[0] = (byte) 0;
        this.command_data[1] = (byte) 20;
        this.command_data[2] = (byte) 0;
        this.command_data[3] = (byte) 1;
        this.command_data[4] = (byte) 4;
        this.command_data[5] = (byte) this.show_loe_trace;
        this.command_data[6] = (byte) 0;
        this.command_data[7] = (byte) 0;
        trace_range = Globals.runtime_float_array[7];
        this.decode_hart_commnds.update_echo_trace(this.chart1, this.decode_hart_commnds.trace_data, trace_range);
        this.decode_hart_commnds.got_trace = false;
        this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
        this.decode_hart_commnds.rx_timeout = false;
        this.time4_mode = Form_main.timer4_modes.timer4_get_datem_in_flash_wait;
        break;
      // After the DATEM part is drawn, enabledToolStripMenuItem is unchecked when show_loe_trace
      // is 1 and alarmTraceEnabledToolStripMenuItem for any other value. show_loe_trace is then
      // reset to 0, so the next regular run fetches live traces.
      case Form_main.timer4_modes.timer4_get_datem_in_flash_wait:
        if (this.decode_hart_commnds.got_trace)
        {
          trace_range = Globals.runtime_float_array[7];
          this.decode_hart_commnds.update_datem_trace(this.chart1, this.decode_hart_commnds.datem_data, trace_range);
          if ((int) this.show_loe_trace == 1)
            this.enabledToolStripMenuItem.Checked = false;
          else
            this.alarmTraceEnabledToolStripMenuItem.Checked = false;
          this.show_loe_trace = (byte) 0;
          this.time4_mode = Form_main.timer4_modes.timer4_end;
          break;
        }
        if (!this.decode_hart_commnds.rx_timeout)
          break;
        if (this.timer4_retry++ > 3)
          this.time4_mode = Form_main.timer4_modes.timer4_end;
        else
        {
          this.decode_hart_commnds.create_string_from_command((byte) 123, this.command_data, (byte) 8);
          break;
        }
        break;
      // Entry for sending one prepared command; hart_command, command_data and
      // no_of_variables_to_send must already hold the request. The echo radio buttons are switched
      // off, and Globals.updated_parameters is set, so the next timer4_get_regular_echo_start
      // re-reads all parameters instead of taking its short path. The firmware upload comes back
      // here for each of its requests.
      case Form_main.timer4_modes.timer4_get_single_parameter_start:
        if (this.radioButton_ECHO_echo_on.Checked)
        {
          this.radioButton_ECHO_echo_on.Checked = false;
          this.radioButton_ECHO_echo_off.Checked = true;
        }
        Globals.updated_parameters = true;
        this.timer4_retry = 0;
        if (this.timer4_button_send != null)
          this.timer4_button_send.BackColor = Color.LightGreen;
        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter;
        break;
      // Sends the prepared command; rx_timeout is cleared first, so an earlier timeout does not
      // count against this send. A true result ends the flow; otherwise got_hart_command_data is
      // cleared and the reply is awaited. Retries from the wait state come back here and resend
      // whatever command_data still holds.
      case Form_main.timer4_modes.timer4_get_single_parameter:
        this.progressBar1.Value = 0.0f;
        this.decode_hart_commnds.rx_timeout = false;
        if (this.decode_hart_commnds.create_string_from_command(this.hart_command, this.command_data, this.no_of_variables_to_send))
        {
          this.time4_mode = Form_main.timer4_modes.timer4_end;
          break;
        }
        this.decode_hart_commnds.got_hart_command_data = false;
        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_wait;
        break;
      // With Globals.Ultra4_get_data set, the reply is shown in the Ultra4 text box together with
      // the two status codes, and the flow ends without the usual table updates.
      case Form_main.timer4_modes.timer4_get_single_parameter_wait:
        if (this.decode_hart_commnds.got_hart_command_data)
        {
          if (Globals.Ultra4_get_data)
          {
            Globals.Ultra4_get_data = false;
            this.textBoxUltra4_receive_value.Text = Globals.Ultra4_result.ToString();
            this.textBoxUltra4_receive_value.BackColor = Color.LightGreen;
            this.textBoxStatus1.Text = this.decode_hart_commnds.device_status_code.ToString();
            this.textBoxStatus2.Text = this.decode_hart_commnds.device_comms_status_code.ToString();
            this.button25.BackColor = SystemColors.Control;
            this.button24.BackColor = SystemColors.Control;
            this.time4_mode = Form_main.timer4_modes.timer4_end;
            break;
          }

          // update_text_boxes is given this form's lists of text boxes, combo boxes, status labels
          // and radio buttons; it is used below for commands below 123 and for channel 7.
          update_text_boxes update_TextBoxes = new update_text_boxes();
          update_TextBoxes.textboxlist = this.Form1_textboxlist;
          update_TextBoxes.comboboxlist = this.Form1_comboboxlist;
          update_TextBoxes.ToolStripStatusLabellist = this.Form1_statusLabellist;
          update_TextBoxes.RadioButtonlist = this.Form1_RadioButtonlist;
          int index3;
          // For command 122, textBox_status turns green for log-on values "3" or "4", red for "0",
          // and is left as is otherwise; textBox_write_protect_status turns green for "0" and red
          // for "1". Commands 0 and 11 enable the echo-on button.
          if ((int)this.hart_command < 123)
          {
            if ((int)this.hart_command == 122)
            {
              if (Globals.s_cmd_122_log_on_as == "3" || Globals.s_cmd_122_log_on_as == "4")
              {
                this.textBox_status.BackColor = Color.Green;
              }
              else if (Globals.s_cmd_122_log_on_as == "0")
              {
                this.textBox_status.BackColor = Color.Red;
              }
              if (Globals.s_cmd_122_write_protect_status == "0")
              {
                this.textBox_write_protect_status.BackColor = Color.Green;
              }
              else if (Globals.s_cmd_122_write_protect_status == "1")
              {
                this.textBox_write_protect_status.BackColor = Color.Red;
              }
            }
            if ((int)this.hart_command == 0 || (int)this.hart_command == 11)
            {
              this.radioButton_ECHO_echo_on.Enabled = true;
            }
            update_TextBoxes.populate_hart_text_boxes((int)this.hart_command);
          }
          else
          {
            // For command 123 the request bytes give the range: command_data[2] is the first item
            // and [3] the count, so end_index is one past the last item, e.g. start 60 and count
            // 60 give items 60 to 119. int.Parse of a byte's ToString just yields the byte value.
            int no_of_vars = int.Parse(this.command_data[2].ToString());
            int end_index = checked(int.Parse(this.command_data[3].ToString()) + no_of_vars);
            // Because | binds tighter than ||, the richTextBox1 listing runs when the Debug or
            // INFO tab is selected, or when the channel is "30", "31" or "40" whatever tab is
            // shown.
            if (this.Main_tab_control.SelectedTab == this.tabDebug | this.Main_tab_control.SelectedTab == this.tabINFO || (Globals.s_cmd_123_channel == "30" | Globals.s_cmd_123_channel == "31" || Globals.s_cmd_123_channel == "40"))
            {
              this.richTextBox1.Text = "";
              // Channels n and 100 + n produce the same listing, one line per item from the start
              // to end_index - 1: 0 lists the P number and value (columns 0 and 6), 1 only the P
              // number, 2 to 5 columns 2 to 5, 6 column 7, 7 the runtime ints and 8 the runtime
              // floats.
              switch (Globals.s_cmd_123_channel)
              {
                case "100":
                case "0":
                  int index4 = no_of_vars;
                  while (index4 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- P{1:000} : {2}\r\n", index4, Globals.A_parameter_info[index4, 0], Globals.A_parameter_info[index4, 6]);
                    ++index4;
                  }
                  break;
                case "101":
                case "1":
                  int index5 = no_of_vars;
                  while (index5 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- P{1}\r\n", index5, Globals.A_parameter_info[index5, 0]);
                    ++index5;
                  }
                  break;
                case "102":
                case "2":
                  int index6 = no_of_vars;
                  while (index6 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:00}-- {1}\r\n", index6, Globals.A_parameter_info[index6, 2]);
                    ++index6;
                  }
                  break;
                case "103":
                case "3":
                  int index7 = no_of_vars;
                  while (index7 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- {1}\r\n", index7, Globals.A_parameter_info[index7, 3]);
                    ++index7;
                  }
                  break;
                case "104":
                case "4":
                  int index8 = no_of_vars;
                  while (index8 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- {1}\r\n", index8, Globals.A_parameter_info[index8, 4]);
                    ++index8;
                  }
                  break;
                case "105":
                case "5":
                  int index9 = no_of_vars;
                  while (index9 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- {1}\r\n", index9, Globals.A_parameter_info[index9, 5]);
                    ++index9;
                  }
                  break;
                case "106":
                case "6":
                  int index10 = no_of_vars;
                  while (index10 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- {1}\r\n", index10, Globals.A_parameter_info[index10, 7]);
                    ++index10;
                  }
                  break;
                case "107":
                case "7":
                  int index11 = no_of_vars;
                  while (index11 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- {1}\r\n", index11, Globals.runtime_int_array[index11]);
                    ++index11;
                  }
                  break;
                case "108":
                case "8":
                  int index12 = no_of_vars;
                  while (index12 < end_index)
                  {
                    this.richTextBox1.Text += string.Format(Globals.g_culture, "{0:000}-- {1}\r\n", index12, Globals.runtime_float_array[index12]);
                    ++index12;
                  }
                  break;
                // Channel 24 refreshes only the chart markers: the X maximum unless zoomed, the
                // gates as thousandths of runtime_float_array[7], and the distance marker.
                case "24":
                  if (!this.zoomed_in)
                    this.decode_hart_commnds.set_chart_maximum(this.chart1, Globals.runtime_float_array[7]);
                  float back_gate = (float) Globals.runtime_int_array[10] / 1000f * Globals.runtime_float_array[7];
                  float front_gate = (float) Globals.runtime_int_array[9] / 1000f * Globals.runtime_float_array[7];
                  if (this.checkBox_ECHO_Show_gate.Checked)
                    this.decode_hart_commnds.set_gate(this.chart1, front_gate, back_gate, false);
                  else
                    this.decode_hart_commnds.set_gate(this.chart1, front_gate, back_gate, true);
                  float runtimeFloat1 = Globals.runtime_float_array[0];
                  if (this.checkBox_ECHO_show_distance.Checked)
                  {
                    this.decode_hart_commnds.set_distance(this.chart1, runtimeFloat1, false);
                    break;
                  }
                  this.decode_hart_commnds.set_distance(this.chart1, runtimeFloat1, true);
                  break;
                // Channel 25 redraws one trace chosen by byte 5 of the request: 0 for the echo
                // trace, any other value for DATEM.
                case "25":
                  int trace_selector = (int)this.command_data[5];
                  float xValue = Globals.runtime_float_array[7];
                  if (trace_selector == 0)
                  {
                    this.decode_hart_commnds.update_echo_trace(this.chart1, this.decode_hart_commnds.trace_data, xValue);
                    break;
                  }
                  this.decode_hart_commnds.update_datem_trace(this.chart1, this.decode_hart_commnds.datem_data, xValue);
                  break;
                // Channel 30 shows "Normal" for mode "0" and "Firmware" for "1"; other values
                // leave textBox266 unchanged.
                case "30":
                  if (Globals.s_cmd_123_channel_bt_mode == "0")
                  {
                    this.textBox266.Text = "Normal";
                    break;
                  }
                  else if (Globals.s_cmd_123_channel_bt_mode == "1")
                  {
                    this.textBox266.Text = "Firmware";
                    break;
                  }
                  break;
                // Channel 31 drives the bt firmware upload of bt_fw_array through bt_upgState.
                // Each accepted reply builds the next request and sets time4_mode to
                // timer4_get_single_parameter_start, and the check after this switch keeps the
                // flow from ending while the channel is "31".
                case "31":
                  switch (bt_upgState)
                  {
                    // State 1: reply 4 starts the upload. A 6-byte request with bt_firmwareCmd 1
                    // and byte 5 set to 3 is sent, num_written and packet_num are reset so that
                    // the first data packet is number 1, and the state moves to 2. Reply 85 shows
                    // message 4; any other reply is shown as its number and the state stays at 1.
                    case 1:
                      if (Globals.s_cmd_123_channel_bt_reply == 4)
                      {
                        int low_channel = 1;
                        int channel = 31;
                        int bt_num = 1;
                        int bt_firmwareCmd = 1;
                        num_written = 0;
                        packet_num = 0;
                        this.command_data[0] = (byte)low_channel;
                        this.command_data[1] = (byte)channel;
                        this.command_data[2] = (byte)bt_firmwareCmd;
                        this.command_data[3] = (byte)bt_num;
                        this.command_data[4] = (byte)1;
                        this.no_of_variables_to_send = (byte)6;
                        this.command_data[5] = (byte)3;
                        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                        this.hart_command = (byte)123;
                        this.progressBar3.Value = 0.0f;
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[3, 1]);
                        this.bt_upgState = 2;
                      }
                      else if (Globals.s_cmd_123_channel_bt_reply == 85)
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[4, 1]);
                      else
                        this.textBox269.Text = Globals.s_cmd_123_channel_bt_reply.ToString();
                      break;
                    // State 2: reply 6 or 12 lets the next packet be built. A packet holds up to
                    // 128 bytes of bt_fw_array, and the last one holds the remainder. From byte 5
                    // come the packet number as high and low byte, then the data from byte 7, then
                    // a check byte; the length sent is 5 + size + 3. E.g. a 300-byte image goes
                    // out as packets 1 and 2 of 128 bytes (136 sent each) and packet 3 of 44 bytes
                    // (52 sent).
                    case 2:
                      if (Globals.s_cmd_123_channel_bt_reply == 6 || Globals.s_cmd_123_channel_bt_reply == 12)
                      {
                        int low_channel = 1;
                        int channel = 31;
                        int bt_num = 1;
                        int bt_firmwareCmd = 2;
                        this.packet_crc = 0;
                        this.packet_num = checked((short)((int)this.packet_num + 1));
                        this.command_data[0] = (byte)low_channel;
                        this.command_data[1] = (byte)channel;
                        this.command_data[2] = (byte)bt_firmwareCmd;
                        this.command_data[3] = (byte)bt_num;
                        this.command_data[4] = (byte)1;
                        this.no_of_variables_to_send = (byte)5;
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[5, 1]);
                        // The test uses the 128 this local started with: when num_written + 128 is
                        // below the image length a full packet follows, otherwise the remainder,
                        // e.g. num_written 256 of 300 gives 44. An exact 128-byte remainder also
                        // takes the else branch and still yields 128.
                        if (checked(this.num_written + (int)packet_size) < this.bt_fw_array.Length)
                        {
                          packet_size = (byte)128;
                        }
                        else
                        {
                          packet_size = checked((byte)(unchecked(this.bt_fw_array.Length) - (int)this.num_written));
                        }
                        this.command_data[5] = (byte)((int)this.packet_num >> 8);
                        this.command_data[6] = (byte)checked((int)this.packet_num & (int)byte.MaxValue);
                        Array.Copy((Array)this.bt_fw_array, this.num_written, (Array)this.command_data, 7, (int)packet_size);
                        this.packet_crc = (byte)0;
                        copy_length = 5;
                        // The check byte is the XOR of bytes 5 through 6 + packet_size, covering
                        // the two packet-number bytes and all data bytes, and it is stored right
                        // after the data.
                        while (copy_length < checked((int)packet_size + 7))
                        {
                          this.packet_crc = checked((byte)((uint)this.packet_crc ^ (uint)this.command_data[copy_length]));
                          ++copy_length;
                        }
                        this.command_data[checked((int)packet_size + 7)] = this.packet_crc;
                        this.num_written = checked(this.num_written + (int)packet_size);
                        this.no_of_variables_to_send = checked((byte)((uint)this.no_of_variables_to_send + (uint)(byte)((int)packet_size + 3)));
                        this.progressBar3.Value = (float)Math.Round((float)this.num_written / (float)this.bt_fw_array.Length * 100f, 1);
                        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                        this.hart_command = (byte)123;
                        // Once num_written reaches the image length, the next acknowledgement goes
                        // to state 3; until then state 2 repeats for each packet.
                        if (this.num_written >= this.bt_fw_array.Length)
                        {
                          this.bt_upgState = 3;
                        }
                        else
                        {
                          this.bt_upgState = 2;
                        }
                      }
                      else if (Globals.s_cmd_123_channel_bt_reply == 85 || Globals.s_cmd_123_channel_bt_reply == 21)
                      {
                        // Reply 85 or 21 returns to timer4_get_single_parameter_start without
                        // touching command_data, packet_num or num_written, so the same packet is
                        // sent again.
                        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                      }
                      break;
                    // State 3: reply 8 triggers the closing request. hexdata_crc starts as the
                    // character '0' and is XORed with every image byte; its low byte is sent as
                    // byte 6 after byte 5 set to 9, with bt_firmwareCmd 3 and 7 bytes in all, and
                    // the state moves to 4. Reply 21 resends the previous request unchanged.
                    case 3:
                      if (Globals.s_cmd_123_channel_bt_reply == 8)
                      {
                        int low_channel = 1;
                        int channel = 31;
                        int bt_num = 1;
                        int bt_firmwareCmd = 3;
                        this.hexdata_crc = '0';
                        copy_length = 0;
                        while (copy_length < this.bt_fw_array.Length)
                        {
                          this.hexdata_crc = checked((char)((int)this.hexdata_crc ^ (int)this.bt_fw_array[copy_length]));
                          ++copy_length;
                        }
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[6, 1]);
                        this.command_data[0] = (byte)low_channel;
                        this.command_data[1] = (byte)channel;
                        this.command_data[2] = (byte)bt_firmwareCmd;
                        this.command_data[3] = (byte)bt_num;
                        this.command_data[4] = (byte)1;
                        this.no_of_variables_to_send = (byte)7;
                        this.command_data[5] = (byte)9;
                        this.command_data[6] = (byte)this.hexdata_crc;
                        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                        this.hart_command = (byte)123;
                        this.bt_upgState = 4;
                      }
                      else if (Globals.s_cmd_123_channel_bt_reply == 21)
                      {
                        this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                      }
                      break;
                    // State 4: any reply finishes the upload. The result text comes from replies
                    // 13, 14 and 85, otherwise the raw number. comboBox9 is then reset to its
                    // first entry and a channel 30 request is set up, whose reply is shown by the
                    // channel 30 case above.
                    case 4:
                      if (Globals.s_cmd_123_channel_bt_reply == 13)
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[7, 1]);
                      else if (Globals.s_cmd_123_channel_bt_reply == 14)
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[8, 1]);
                      else if (Globals.s_cmd_123_channel_bt_reply == 85)
                        this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[4, 1]);
                      else
                        this.textBox269.Text = Globals.s_cmd_123_channel_bt_reply.ToString();
                      this.comboBox9.SelectedIndex = 0;
                      this.command_data[0] = (byte)1;
                      this.command_data[1] = (byte)30;
                      this.command_data[2] = (byte)0;
                      this.command_data[3] = (byte)1;
                      this.command_data[4] = (byte)1;
                      this.no_of_variables_to_send = 5;
                      this.timer4.Enabled = true;
                      this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_start;
                      this.hart_command = (byte)123;
                      break;
                  }
                  break;
                case "40":
                  this.button_RX.BackColor = SystemColors.Control;
                  break;
              }
            }
            // These channel updates run whether or not the listing above was shown: 6 fills the
            // calibration boxes, 7 the runtime-int controls one item at a time, 18 the build date
            // and time, and 26 the Ultra4 box with Globals.dtm_value. 24 and 25 do nothing more,
            // and every other channel refreshes the parameter text boxes and table two for the
            // items read.
            if (Globals.s_cmd_123_channel == "6")
            {
              this.populate_calibration_text_boxes(no_of_vars, end_index);
            }
            else if (Globals.s_cmd_123_channel == "7")
            {
              index3 = no_of_vars;
              while (index3 < end_index)
              {
                update_TextBoxes.populate_runtime_ints(index3);
                ++index3;
              }
            }
            else if (Globals.s_cmd_123_channel == "18")
            {
              this.textBox129.Text = Globals.s_build_date + " - " + Globals.s_build_time;
            }
            else if (Globals.s_cmd_123_channel != "24" && Globals.s_cmd_123_channel != "25")
            {
              if (Globals.s_cmd_123_channel == "26")
              {
                this.textBoxUltra4_receive_value.Text = Globals.dtm_value.ToString();
              }
              else
              {
                // The test includes end_index, which is one past the last item read. When item 132 is
                // covered, the tag, language, parameter file and tooltips are refreshed before the
                // text boxes.
                int version_item = 132;
                if (no_of_vars <= version_item && version_item <= end_index)
                {
                  int software_version = int.Parse(Globals.A_parameter_info[version_item, 6]);
                  if (software_version > 5)
                    this.textBox208.Tag = "P070";
                  else
                    this.textBox208.Tag = "P066";
                  this.change_language(Globals.language);
                  load_save_settings_and_parameters save_settingsAndParameters = new load_save_settings_and_parameters();
                  int transducer_type = int.Parse(Globals.A_parameter_info[1, 6]);
                  save_settingsAndParameters.load_parameter_file("", transducer_type, false);
                  this.create_ordered_parameter_list();
                  // Tooltips are rebuilt in Globals.language after RemoveAll, so texts in the
                  // previous language are not kept.
                  this.toolTip1.RemoveAll();
                  tooltips tooltips = new tooltips(Globals.language);
                  tooltips.update_tool_tips((Control) this, this.toolTip1);
                }
                this.populate_text_boxes(no_of_vars, end_index);
                this.populate_table_two();
              }
            }
          }
          // Channel "31" keeps the flow running, so the upload state set above can send its next
          // request; every other reply ends the flow here.
          if (Globals.s_cmd_123_channel != "31")
            this.time4_mode = Form_main.timer4_modes.timer4_end;
          break;
        }
        else
        {
          // With no reply, the state waits unless rx_timeout is set. The same five-send rule
          // applies through retry_value 3. When it gives up during channel 31, message 8 is shown
          // and comboBox9 and textBox266 are cleared.
          if (!this.decode_hart_commnds.rx_timeout)
            break;
          retry_value = 3;
          int timer4Retry = this.timer4_retry;
          this.timer4_retry = checked (timer4Retry + 1);
          if (timer4Retry > retry_value)
          {
            this.time4_mode = Form_main.timer4_modes.timer4_end;
            if (Globals.s_cmd_123_channel == "31")
            {
              this.textBox269.Text = string.Format(Globals.g_culture, Globals.message_box_messages[8, 1]);
              this.comboBox9.SelectedIndex = -1;
              this.textBox266.Text = "";
            }
            break;
          }
          // A timeout while packets are being sent (channel "31", state 2) first waits in
          // timer4_bt_delay for a late reply before resending, and channel "40" waits in
          // timer4_accel_delay. Every other timeout resends at once through
          // timer4_get_single_parameter, which also clears rx_timeout.
          if (Globals.s_cmd_123_channel == "31" && this.bt_upgState == 2)
          {
            this.time4_mode = Form_main.timer4_modes.timer4_bt_delay;
            this.delay_counter = 0;
            break;
          }
          if (Globals.s_cmd_123_channel == "40")
          {
            this.time4_mode = Form_main.timer4_modes.timer4_accel_delay;
            this.delay_counter = 0;
            break;
          }
          this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter;
          break;
        }

      // Common end state: restores the send button color, stops the record interval timer, zeroes
      // the bar, switches echo off and disables timer4, so no further ticks run until timer4 is
      // enabled again.
      case timer4_modes.timer4_end:
        if (this.timer4_button_send != null)
          this.timer4_button_send.BackColor = Color.Transparent;
        this.timer_record_interval.Enabled = false;
        this.progressBar1.Value = 0.0f;
        this.radioButton_ECHO_echo_off.Checked = true;
        this.add_text_tolog_text_box("Stop timer");
        this.radioButton_ECHO_echo_on.Checked = false;
        this.timer4.Enabled = false;
        break;
      // Grace period after a packet timeout: a late reply, or Globals.exit_val set to 1, goes back
      // to the wait state to be handled, with exit_val reset. Otherwise delay_counter counts
      // ticks. The test reads the value before it is incremented, so without a reply the resend
      // through timer4_get_single_parameter happens on the 52nd tick, and textBox269 shows the
      // retry count.
      case Form_main.timer4_modes.timer4_bt_delay:
        if (this.decode_hart_commnds.got_hart_command_data || Globals.exit_val == 1)
        {
          Globals.exit_val = 0;
          this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_wait;
        }
        else
        {
          int delay_count = this.delay_counter;
          this.delay_counter = checked(delay_count + 1);
          if (delay_count > 50)
          {
            this.time4_mode = timer4_modes.timer4_get_single_parameter;
            this.textBox269.Text = string.Format((IFormatProvider)Globals.g_culture, Globals.message_box_messages[9, 1]) + this.timer4_retry.ToString();
          }
        }
        break;

      // Same pattern for channel 40 with a longer wait: without a reply the resend happens on the
      // 362nd tick, and nothing is written to textBox269.
      case Form_main.timer4_modes.timer4_accel_delay:
        if (this.decode_hart_commnds.got_hart_command_data || Globals.exit_val == 1)
        {
          Globals.exit_val = 0;
          this.time4_mode = Form_main.timer4_modes.timer4_get_single_parameter_wait;
        }
        else
        {
          int delay_count = this.delay_counter;
          this.delay_counter = checked(delay_count + 1);
          if (delay_count > 360)
          {
            this.time4_mode = timer4_modes.timer4_get_single_parameter;
          }
        }
        break;
      }
    }
}
}
