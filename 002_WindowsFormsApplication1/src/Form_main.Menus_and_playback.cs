/*
 * Implements the main form's menu, button and playback handlers, all working through shared form
 * fields and the Globals store. Parameter values move between the form's tagged text boxes and
 * Globals.A_parameter_info in both directions, and the settings and parameter files are saved and
 * loaded around those moves. Device actions never talk to the device here: they fill command_data,
 * hart_command and the timer4 mode fields, and the timer4 handler does the work on its next tick.
 * Recording and playback of .hir trace files use play_mode together with a timer-driven playback
 * state machine that steps through traces and redraws chart1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Diagnostics;
using System.IO;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;


using System.Globalization;
using System.CodeDom;


namespace WindowsFormsApplication1
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Runs rows start to end-1 of A_parameter_info through
        /// decode_hart_commnds.update_text_boxes_by_tag. The value from column 8 goes in first with
        /// tag prefix 'P', and that call's result then goes in with prefix 'U'. Any exception shows
        /// a message and closes the whole form.
        /// </summary>
        private void populate_text_boxes(int start, int end)
        {
            string text = "";
            try
            {
                for (int i = start; i < end; i++)
                {
                    // Fixed row ceiling: rows above 160 are passed over, so a range of 0 to 200
                    // only touches rows 0 to 160.
                    int last_no = 160;
                    if (!(i > last_no))
                    {
                        try
                        {
                            text = Globals.A_parameter_info[i, 8];
                            text = decode_hart_commnds.update_text_boxes_by_tag(i, text, 'P', Globals.g_culture);
                            text = decode_hart_commnds.update_text_boxes_by_tag(i, text, 'U', Globals.g_culture);
                        }
                        catch (System.Exception excep)
                        {
                            // A failure on one row closes the form instead of only skipping that
                            // row.
                            System.Windows.Forms.MessageBox.Show("String Error: " + excep.Message);
                            this.Close();
                        }
                    }

                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show("Populate_text_boxes Error: " + excep.Message);
                this.Close();
            }
        }

        /// <summary>
        /// Calibration variant: it reads column 7 instead of column 8 and uses tag prefix 'C'. It
        /// has no row ceiling and no exception handling, so a bad index or a failing update reaches
        /// the caller.
        /// </summary>
        private void populate_calibration_text_boxes(int start, int end)
        {
            var text = "";
            for (int i = start; i < end; i++)
            {
                text = Globals.A_parameter_info[i, 7];
                text = decode_hart_commnds.update_text_boxes_by_tag(i, text, 'C', Globals.g_culture);
            }
        }
        #region OnMenus
        private void debugOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Besides turning debug mode on, writes the per-user application data folder path to
            // the log box.
            debug_on = true;
            add_text_tolog_text_box(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
        }

        private void debugOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            debug_on = false;
        }

        private void saveParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Order matters: the text box contents must be written back into A_parameter_info
            // before save_data_parameters stores it.
            get_parameter_data(this);//save parameter parameter values
            save_retrieve_data.save_data_parameters();
        }

        /// <summary>
        /// Walks the control tree depth first and recurses into each child before testing it, so
        /// text boxes nested in panels and tab pages are reached. For each TextBox whose Tag starts
        /// with "P", the rest of the tag is a parameter number. Every row among the first
        /// A_parameter_info[0,6] rows whose column 0 equals that number receives the box text in
        /// column 8. Example: Tag "P12" gives "12", and each row with column 0 "12" is updated.
        /// </summary>
        private void get_parameter_data(Control container)
        {
            foreach (Control control in container.Controls)
            {
                try
                {
                    get_parameter_data(control);
                    if (control is TextBox)
                    {

                        TextBox txt1 = (TextBox)control;
                        // A TextBox with a null Tag throws here, and the catch below then moves on
                        // to the next control.
                        string s = txt1.Tag.ToString();
                        if (s.StartsWith("P"))
                        {
                            // A leading 'P' makes parts[0] empty, so the number is parts[1]. A
                            // second 'P' in the tag would cut the number off at that point.
                            var parts = s.Split('P');
                            var no_as_string = parts[1];
                            // The loop bound is the row count held as text in column 6 of row 0,
                            // parsed again on every pass.
                            for (int i = 0; i < int.Parse(Globals.A_parameter_info[0, 6]); i++)
                            {
                                if (Globals.A_parameter_info[i, 0] == no_as_string)
                                {
                                    Globals.A_parameter_info[i, 8] = txt1.Text;
                                }
                            }

                        }
                    }

                }
                catch
                {
                }

            }
        }

        private void loadParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The boxes, the second table and the chart range are refreshed only when the load
            // reports success. The row count is then taken from column 8 of row 0.
            if (save_retrieve_data.load_data_parameters(false))
            {
                int no_of_parameters = int.Parse(Globals.A_parameter_info[0, 8]);
                populate_text_boxes(0, no_of_parameters);
                populate_table_two();
                setup_range();
            }
        }

        /// <summary>
        /// Shared handler for the echo radio buttons and a toolbar button. A radio button acts only
        /// while it has focus, so Checked changes made by code elsewhere do not restart polling.
        /// Echo on clears timer4_button_send, enables timer4 in regular echo start mode and flags
        /// the parameters as updated. Echo off moves timer4 to its end mode. A ToolStripButton
        /// sender forces echo off.
        /// </summary>
        private void radioButton10_CheckedChanged_1(object sender, EventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton s = (RadioButton)sender;
                if (s.Focused == true)
                {
                    if (radioButton_ECHO_echo_on.Checked == true)
                    {

                        timer4_button_send = null;
                        timer4.Enabled = true;
                        time4_mode = timer4_modes.timer4_get_regular_echo_start;
                        Globals.updated_parameters = true;
                    }
                    else
                        time4_mode = timer4_modes.timer4_end;
                }

            }


            if (sender is ToolStripButton)
            {
                radioButton_ECHO_echo_on.Checked = false;
                radioButton_ECHO_echo_off.Checked = true;
                time4_mode = timer4_modes.timer4_end;
            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // Reads 24 floats from column 8, rows 44 to 67, into temp_data, parsing them with the
            // current global culture. It then redraws the datem points, passing true as the third
            // argument when the view box is unchecked. A parse failure shows a message and closes
            // the form.
            int start = 44;
            try
            {
                for (int i = 0; i < 24; i++)
                    temp_data[i] = float.Parse(Globals.A_parameter_info[i + start, 8], (System.IFormatProvider)Globals.g_culture);

                if (checkBox_view_datem.Checked == true)
                {
                    decode_hart_commnds.update_datem_points(chart1, temp_data, false);
                }
                else
                {
                    decode_hart_commnds.update_datem_points(chart1, temp_data, true);
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show("checkBox5 Error: " + excep.Message);
                this.Close();
            }

        }

        private void button_ECHO_Default_Datem_Click(object sender, EventArgs e)
        {
            // timer4_button_send records which button started the action, and timer4 carries it
            // out in timer4_default_datem mode.
            timer4_button_send = button_ECHO_Default_Datem;
            time4_mode = timer4_modes.timer4_default_datem;
            timer4.Enabled = true;
        }

        /// <summary>
        /// Starts an external reprogramming executable by relative file name, passing the port name
        /// and, in debug mode, an appended " debug". Example: port "COM3" with debug on gives the
        /// arguments "COM3 debug".
        /// </summary>
        private void reProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (decode_hart_commnds.close_comport) decode_hart_commnds.close_comport = true;
            var arguments = Globals.port_name;
            if (debug_on) arguments += " debug";
            Process.Start("Hart X Reprogrammer.exe", arguments);
        }

        private void saveTraceToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.OverwritePrompt = true;
            var now_date = DateTime.Now;
            // The pattern uses hyphens in place of slashes and colons so the default name is valid
            // as a Windows file name. It gives the day name, day, month abbreviation, year and a
            // 24-hour time.
            saveFileDialog1.FileName = "Trace " + now_date.ToString("dddd-dd-MMM-yyyy HH-mm-ss");
            saveFileDialog1.DefaultExt = "jpg";
            saveFileDialog1.Filter = "Trace files (*.jpg)|*.jpg|All files (*.*)|*.*";
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
            System.Windows.Forms.DialogResult res = saveFileDialog1.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK)
            {
                // Saves the chart as JPEG whatever extension the user typed or chose.
                try { chart1.SaveImage(saveFileDialog1.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg); }
                catch (System.Exception excep)
                {
                    MessageBox.Show(excep.Message);
                }
            }
        }

        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets landscape on the chart's print document before Print(true), which shows the
                // print dialog first.
                chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
                chart1.Printing.Print(true);
            }
            catch (Exception excep)
            {
                MessageBox.Show("Error: " + excep.Message);
            }
        }

        /// <summary>
        /// Loads the default parameter file by passing true where the menu load passes false, then
        /// refreshes for A_parameter_info[0,6] rows. Unlike the menu load it does not call
        /// setup_range.
        /// </summary>
        private void loadDefaultParameterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load_save_settings_and_parameters rp = new load_save_settings_and_parameters();

            if (rp.load_data_parameters( true))
            {
                populate_text_boxes(0, int.Parse(Globals.A_parameter_info[0, 6]));
                populate_table_two();
                
            }

        }

        private void uploadParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The upload dialog opens modally and only while the echo-on button is enabled. It
            // shares this form's command decoder and text box list.
            if(radioButton_ECHO_echo_on.Enabled==true)
            {
                Frm_parameters fp = new Frm_parameters(this.Icon, this.decode_hart_commnds, Form1_textboxlist);
                fp.ShowDialog();
            }

        }

        /// <summary>
        /// Queues a five-byte single-parameter command with hart_command 123 for timer4 to send,
        /// and marks the production clock-off button as its source. The Save now, save alarm,
        /// bootloader and reboot buttons below use the same pattern and differ only in the bytes
        /// and the source button.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            command_data[0] = 1;
            command_data[1] = 21;
            command_data[2] = 0;
            command_data[3] = 1;
            command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_clock_off;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }
        /// <summary>
        /// Maps each trace checkbox to chart1 series indices: datem trace 7, echo trace 6, gate 3
        /// and 4, distance 5. Changing the series order in chart1 would need these indices changed.
        /// It acts only while the box has focus, so code that sets Checked does not toggle series.
        /// </summary>
        private void check_box_changed(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Focused == true)
            {
                if (chk.Name == "checkBox_ECHO_Datem_trace")
                {
                    if (chk.Checked == false) (this.chart1.Series)[7].Enabled = false; else (this.chart1.Series)[7].Enabled = true;
                }
                if (chk.Name == "checkBox_ECHO_echo_trace")
                {
                    if (chk.Checked == false) (this.chart1.Series)[6].Enabled = false; else (this.chart1.Series)[6].Enabled = true;
                }
                if (chk.Name == "checkBox_ECHO_Show_gate")
                {
                    if (chk.Checked == false)
                    {
                        (this.chart1.Series)[3].Enabled = false; (this.chart1.Series)[4].Enabled = false;
                    }
                    else
                    { (this.chart1.Series)[3].Enabled = true; (this.chart1.Series)[4].Enabled = true; }
                }
                if (chk.Name == "checkBox_ECHO_show_distance")
                {
                    if (chk.Checked == false)
                    { (this.chart1.Series)[5].Enabled = false; }
                    else
                    { (this.chart1.Series)[5].Enabled = true; }
                }
            }
        }
        #endregion
        #region Languages
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the choice, applies it at once, then saves the settings with the new language
            // name.
            Globals.language = "English";
            change_language(Globals.language);
            load_save_settings_and_parameters ss = new load_save_settings_and_parameters();
            ss.save_data_settings();
        }

        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Globals.language = "German";
            change_language(Globals.language);
            load_save_settings_and_parameters ss = new load_save_settings_and_parameters();
            ss.save_data_settings();
        }

        /// <summary>
        /// Unchecks both language items, then for a known name checks one, sets the global culture
        /// object and its name string, and picks the language column (0 English, 1 German). An
        /// unknown name leaves both items unchecked, keeps the previous culture and uses column 0.
        /// It then reloads the language definitions, relabels menus and controls, and rebuilds the
        /// tooltips. If no device is selected, the device combo shows message 11 in green when
        /// devices exist, otherwise message 10.
        /// </summary>
        private void change_language(string language = "English")
        {
            this.englishToolStripMenuItem.Checked = false;
            this.germanToolStripMenuItem.Checked = false;

            int c_index = 0;
            switch (language)
            {
                case "English":
                    this.englishToolStripMenuItem.Checked = true;
                    CultureInfo culture;
                    culture = new CultureInfo("en-GB");
                    Globals.s_culture = "en-GB";
                    Globals.g_culture = culture;
                    c_index = 0;
                    break;
                case "German":
                    this.germanToolStripMenuItem.Checked = true;
                    CultureInfo culture1;
                    culture1 = new CultureInfo("de-DE");
                    Globals.s_culture = "de-DE";
                    Globals.g_culture = culture1;
                    c_index = 1;
                    break;
            }

            var Lld = new Load_language_definitions();
            Lld.load_language_file(debug_on, c_index);
            Lld.populate_menus_by_language(menuStrip1, debug_on);
            Lld.pol_controls_by_language(this, c_index);
            // Clearing first stops tooltips in the old language from staying on controls that the
            // new tooltip set does not cover.
            toolTip1.RemoveAll();
            var tt = new tooltips(Globals.language);
            tt.update_tool_tips(this, toolTip1);
            this.toolTip1.ShowAlways = true;
            if (devices_list_comboBox.SelectedIndex == -1)
            {
                if (devices_list_comboBox.Items.Count > 0)
                {
                    devices_list_comboBox.Text = string.Format(Globals.g_culture, Globals.message_box_messages[11, 1]);
                    devices_list_comboBox.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    devices_list_comboBox.Text = string.Format(Globals.g_culture, Globals.message_box_messages[10, 1]);
                    devices_list_comboBox.BackColor = System.Drawing.SystemColors.Control;
                }
            }
        }
        #endregion
        /// <summary>
        /// Keyboard shortcuts, active only on the first tab. 'y' starts regular echo polling and
        /// 'f' starts normal trace mode, both only while echo-on is enabled. 'n' unchecks echo,
        /// disables timer4 and moves it to its end mode.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Main_tab_control.SelectedIndex == 0)
            {
                if (e.KeyChar == 'y' && (radioButton_ECHO_echo_on.Enabled == true))
                {
                    radioButton_ECHO_echo_on.Checked = true;
                    radioButton_ECHO_echo_off.Checked = false;
                    timer4.Enabled = true;
                    time4_mode = timer4_modes.timer4_get_regular_echo_start;
                }
                if (e.KeyChar == 'f' && (radioButton_ECHO_echo_on.Enabled == true))
                {
                    radioButton_ECHO_echo_on.Checked = true;
                    radioButton_ECHO_echo_off.Checked = false;
                    timer4.Enabled = true;
                    time4_mode = timer4_modes.timer4_get_normal_trace;
                }

                else if (e.KeyChar == 'n')
                {
                    radioButton_ECHO_echo_on.Checked = false;
                    radioButton_ECHO_echo_off.Checked = true;
                    timer4.Enabled = false;
                    time4_mode = timer4_modes.timer4_end;
                }
            }

        }

        private void panel_record_play_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag and remembers where in the panel the button was pressed.
            FrameRecord_move_enable = true;
            mouse_X = e.X;
            mouse_Y = e.Y;
        }

        private void panel_record_play_MouseUp(object sender, MouseEventArgs e)
        {
            FrameRecord_move_enable = false;
        }

        /// <summary>
        /// Moves the panel by the mouse offset from the press point and clamps it so it stays
        /// inside chart1's width and height. Example: a panel at x 150 pressed at 10 with the mouse
        /// now at 30 moves to 150-10+30=170. With a chart width of 400 and a panel width of 200,
        /// maxX is 200, so 170 stands while 230 would be clamped to 200.
        /// </summary>
        private void panel_record_play_MouseMove(object sender, MouseEventArgs e)
        {
            if (FrameRecord_move_enable)
            {
                int maxX = chart1.Size.Width - panel_record_play.Width;        //maxX example is 400-200=200
                int maxY = chart1.Size.Height - panel_record_play.Height;   //maxY example is 400-200=200
                int x = panel_record_play.Location.X;
                int y = panel_record_play.Location.Y;
                int movingX = x - mouse_X + e.X;       //x = (400,200) , mouse_X = 10
                int movingY = y - mouse_Y + e.Y;

                if (movingX > maxX) movingX = maxX;
                if (movingY > maxY) movingY = maxY;
                if (movingX < 0) movingX = 0;
                if (movingY < 0) movingY = 0;

                panel_record_play.Location = new Point(movingX, movingY);
            }
        }

        /// <summary>
        /// Returns a new bitmap of the given size that keeps the source's DPI, with the whole
        /// source drawn scaled using high-quality bicubic interpolation. The caller owns the
        /// returned bitmap.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destImage = new Bitmap(width, height);
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.DrawImage(image, 0, 0, destImage.Width, destImage.Height);
            }
            return destImage;
        }

        /// <summary>
        /// Starts recording. The user picks a .hir file in a save dialog, and the choice is stored
        /// and saved in the settings. The status bar shows only the file name, and a new
        /// record_data_set gets its tables and rows. After that the recording flag, record play
        /// mode, the interval timer and timer4 regular echo polling are all started. Cancelling
        /// still leaves the button grey and echo-on checked, but starts nothing.
        /// </summary>
        private void button_record_Click(object sender, EventArgs e)
        {
            try
            {
                button_record.BackColor = Color.LightGray;
                radioButton_ECHO_echo_on.Checked = true;
                radioButton_ECHO_echo_off.Checked = false;
                var openFileDialog1 = new SaveFileDialog();
                if (File.Exists(Globals.Record_playback_file_name))
                {
                    openFileDialog1.InitialDirectory = Globals.Record_playback_path;
                }
                openFileDialog1.Filter = "trace files (*.hir)|*.hir";
                openFileDialog1.FilterIndex = 2;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Globals.Record_playback_file_name = openFileDialog1.FileName;
                    Globals.Record_playback_path = Path.GetDirectoryName(openFileDialog1.FileName);
                    var path_length = Globals.Record_playback_path.Length;
                    // Cuts off the directory and its separator. Example: directory "C:\data" has
                    // length 7, so Substring(8) of "C:\data\run.hir" gives "run.hir".
                    toolStripStatusLabel_file_name.Text = Globals.Record_playback_file_name.Substring(path_length + 1);
                    load_save_settings_and_parameters ss = new load_save_settings_and_parameters();
                    ss.save_data_settings();
                    record_data_set = new DataSet();
                    myrecord.poulate_Trace_dataset_with_tables(ref record_data_set);
                    myrecord.populate_trace_dataset_with_rows(ref record_data_set);
                    Globals.recording = true;
                    label_record_interval.Text = "0";
                    play_mode = play_modes.record;
   
                    timer_record_interval.Enabled = true;
                    timer4.Enabled = true;
                    time4_mode = timer4_modes.timer4_get_regular_echo_start;
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("Record button Error: " + excep.Message);

            }


        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            // Ends recording and playback together. play_mode stop is picked up by the playback
            // state machine in its wait state, and timer4 moves to its end mode.
            button_record.BackColor = Color.Transparent;
            button_play.BackColor = Color.Transparent;
            radioButton_ECHO_echo_on.Checked = false;
            radioButton_ECHO_echo_off.Checked = true;
            Globals.recording = false;
            play_mode = play_modes.stop;
            Globals.updated_parameters = true;
            time4_mode = timer4_modes.timer4_end;
        }

        /// <summary>
        /// Sets up playback. Echo is switched off, and the user picks a .hir file, with the last
        /// one pre-selected if it still exists. The choice is saved, a new play_data_set is
        /// prepared, and timer_play_back starts in get_all_parameters mode, which reads the file on
        /// its first tick.
        /// </summary>
        private void play_file()
        {
            try
            {
                radioButton_ECHO_echo_on.Checked = false;
                radioButton_ECHO_echo_off.Checked = true;
                var openFileDialog1 = new OpenFileDialog();
                if (File.Exists(Globals.Record_playback_file_name))
                {
                    openFileDialog1.InitialDirectory = Globals.Record_playback_path;
                    openFileDialog1.FileName = Globals.Record_playback_file_name;
                }
                openFileDialog1.Filter = "trace files (*.hir)|*.hir";
                openFileDialog1.FilterIndex = 2;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Globals.Record_playback_file_name = openFileDialog1.FileName;
                    toolStripStatusLabel_file_name.Text = openFileDialog1.SafeFileName;
                    Globals.Record_playback_path = Path.GetDirectoryName(openFileDialog1.FileName);
                    load_save_settings_and_parameters ss = new load_save_settings_and_parameters();
                    ss.save_data_settings();
                    play_data_set = new DataSet();
                    myrecord.poulate_Trace_dataset_with_tables(ref play_data_set);
                    myrecord.populate_trace_dataset_with_rows(ref play_data_set);
                    // The box is reset to "1" just before it is parsed, so playback always starts
                    // at 1000 ms per tick.
                    textBox_time_interval.Text = "1";
                    int time_interval = 1;
                    if (int.TryParse(textBox_time_interval.Text, out time_interval)) timer_play_back.Interval = time_interval * 1000; else timer_play_back.Interval = 1000;

                    play_mode = play_modes.play;
         
                    timer_play_back_mode = playback_timer_modes.get_all_parameters;
                    timer_play_back.Enabled = true;
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("Play file Error: " + excep.Message);
            }

        }

        private void button_play_Click(object sender, EventArgs e)
        {
            play_file();
        }

        /// <summary>
        /// Redraws the echo and datem traces and the gate and distance markers using either the
        /// given range or, unless use_external_range is true, runtime_float_array[7]. Gate limits
        /// are runtime integers in thousandths of the range: with range 10 and values 200 and 800,
        /// the lower gate is 2 and the upper 8. The last argument of set_gate and set_distance is
        /// true when its checkbox is unchecked.
        /// </summary>
        private void update_trace(float range = 0, bool use_external_range = false)
        {
            try
            {
                if (use_external_range == false)
                    range = Globals.runtime_float_array[7];

                decode_hart_commnds.update_echo_trace(chart1, decode_hart_commnds.trace_data, range);
                decode_hart_commnds.update_datem_trace(chart1, decode_hart_commnds.datem_data, range);
                float u_gate_range = (float)Globals.runtime_int_array[10] / 1000f * range;
                float l_gate_range = (float)Globals.runtime_int_array[9] / 1000f * range;
                if (checkBox_ECHO_Show_gate.Checked == true)
                    decode_hart_commnds.set_gate(chart1, l_gate_range, u_gate_range, false);
                else
                    decode_hart_commnds.set_gate(chart1, l_gate_range, u_gate_range, true);
                float ss = Globals.runtime_float_array[0];
                if (checkBox_ECHO_show_distance.Checked == true)
                    decode_hart_commnds.set_distance(chart1, ss, false);
                else
                    decode_hart_commnds.set_distance(chart1, ss, true);

                update_richtextbox2(1);
            }
            catch (Exception excep)
            {
                MessageBox.Show("update_trace Error: " + excep.Message);
            }

        }
        /// <summary>
        /// Reads column 6 of A_parameter_info for the maximum range (row 1), the unit index (row
        /// 8), near blanking (row 12), the upper and lower boundaries (rows 10 and 13) and the
        /// arrow marker (row 11). Floats are parsed as en-US whatever the UI language. It applies
        /// the chart maximum, blanking, grid interval, span and transparency and rebuilds the
        /// tooltips. The trace is redrawn only when the unit index differs from the last one
        /// recorded, and then with the new range passed in explicitly.
        /// </summary>
        public void setup_range()
        {
            try
            {
                System.Globalization.CultureInfo culture;
                culture = new System.Globalization.CultureInfo("en-US");
                var max_measured = int.Parse(Globals.A_parameter_info[1, 6]);
                var mu = Globals.i_measurement_units;
                
                var selected_measurement_unit_index = int.Parse(Globals.A_parameter_info[8, 6]);
                var f_range = decode_hart_commnds.f_range(max_measured, selected_measurement_unit_index);
                decode_hart_commnds.set_chart_maximum(chart1, f_range);
                var near_blanking = float.Parse(Globals.A_parameter_info[12, 6], culture);

                decode_hart_commnds.set_near_blanking(chart1, near_blanking, false);
                decode_hart_commnds.re_scale_graph_interval(chart1, selected_measurement_unit_index);

                var upperboundary = float.Parse(Globals.A_parameter_info[10, 6], culture);
                var lowerboundary = float.Parse(Globals.A_parameter_info[13, 6], culture);
                decode_hart_commnds.set_far_blanking(chart1, upperboundary, lowerboundary, false);
                var arrowmarker = float.Parse(Globals.A_parameter_info[11, 6], culture);
                toolTip1.RemoveAll();
                var tt = new tooltips(Globals.language);
                tt.update_tool_tips(this, toolTip1);

                decode_hart_commnds.set_far_blanking(chart1, upperboundary, lowerboundary, false);
                decode_hart_commnds.set_span(chart1, upperboundary, arrowmarker, false);
                SetChartTransparency(chart1, 120);
                if (Globals.i_last_measurement_units != selected_measurement_unit_index)
                {
                    Globals.i_last_measurement_units = selected_measurement_unit_index;
                    update_trace(f_range, true);
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("setup_range Error: " + excep.Message);
            }

        }
        /// <summary>
        /// Fetches trace number current_playback_trace_no from play_data_set into the decoder's
        /// trace and datem buffers. A return of -1 leaves the label and chart unchanged. Otherwise
        /// the label shows "number/total" and the chart is redrawn with the runtime range.
        /// </summary>
        private void update_trace_text_boxes_for_play()
        {
            try
            {
                if (myrecord.get_trace_from_data_set(play_data_set, ref decode_hart_commnds.trace_data, ref decode_hart_commnds.datem_data,
                    Globals.g_culture, current_playback_trace_no) != -1)
                {
                    label_record_interval.Text = string.Format(Globals.g_culture, "{0}/{1}", current_playback_trace_no, no_of_traces_for_playback);
                    update_trace();
                }

            }
            catch (Exception excep)
            {
                MessageBox.Show("update_trace_text_boxes_for_play Error: " + excep.Message);
            }

        }

        /// <summary>
        /// Playback state machine that takes one step per tick. get_all_parameters loads the file,
        /// sets up the scroll bar, range, text boxes, annotations and first trace, then moves to
        /// play_file. play_file shows a trace, advances the counter and moves to wait_interval, or
        /// moves to stop when no trace is found. wait_interval goes back to play_file while
        /// playing, to stop when stopped, and holds while paused. stop disables the timer. A new
        /// trace is shown every second tick, so with a 1000 ms interval traces are two seconds
        /// apart.
        /// </summary>
        private void timer_play_back_Tick(object sender, EventArgs e)
        {
            switch (timer_play_back_mode)
            {
                case playback_timer_modes.idle:
                    break;
                case playback_timer_modes.get_all_parameters:
                    // Example: a loader result of 11 gives 10 traces. The scroll maximum is kept
                    // at least 1 so that an empty file still gives a valid range.
                    no_of_traces_for_playback = myrecord.populate_data_set_from_file_name(ref play_data_set, ref Globals.trace_array, ref Globals.datem_array, Globals.Record_playback_file_name, Globals.g_culture) - 1;//minus header
                    if (no_of_traces_for_playback < 1) hScrollBar_record.Maximum = 1; else hScrollBar_record.Maximum = no_of_traces_for_playback;

                    label_record_interval.Text = string.Format(Globals.g_culture, "{0}/{1}", 0, no_of_traces_for_playback);

                    hScrollBar_record.Minimum = 0;
                    // Trace numbering starts at 1. The scroll handler also maps position 0 to
                    // trace 1.
                    current_playback_trace_no = 1;
                    hScrollBar_record.Value = current_playback_trace_no;
                    setup_range();
                    int no_of_parameters = int.Parse(Globals.A_parameter_info[0, 8]);
                    populate_text_boxes(0, no_of_parameters);
                    populate_table_two();
                    update_chart_annotation();
                    update_trace_text_boxes_for_play();
                    timer_play_back_mode = playback_timer_modes.play_file;

                    break;
                case playback_timer_modes.play_file:
                    if (myrecord.get_trace_from_data_set(play_data_set, ref decode_hart_commnds.trace_data, ref decode_hart_commnds.datem_data,
                        Globals.g_culture, current_playback_trace_no) != -1)
                    {
                        // The scroll bar shows the number that was just checked, and the counter
                        // is then advanced. update_trace_text_boxes_for_play below reads the trace
                        // at the new number.
                        hScrollBar_record.Value = current_playback_trace_no;
                        ++current_playback_trace_no;
                        update_chart_annotation();
                        update_trace_text_boxes_for_play();
                        timer_play_back_mode = playback_timer_modes.wait_interval;

                    }
                    else
                        timer_play_back_mode = playback_timer_modes.stop;
                    break;
                case playback_timer_modes.wait_interval:
                    if (play_mode == play_modes.stop)
                        timer_play_back_mode = playback_timer_modes.stop;
                    else if (play_mode == play_modes.play)
                    {
                        timer_play_back_mode = playback_timer_modes.play_file;
                    }
                    break;
                case playback_timer_modes.stop:
                    // Moves focus to the stop button, disables the playback timer and puts the
                    // scroll bar at the last trace.
                    button_stop.Select();
                    timer_play_back.Enabled = false;
                    hScrollBar_record.Value = no_of_traces_for_playback;
                    break;

            }
        }

        /// <summary>
        /// The two menu items act as a mutually exclusive pair that sets show_loe_trace: 0 for
        /// none, 1 for the plain item, 3 for the alarm item. Checking one unchecks the other, and
        /// clicking an item that is already checked turns it off and sets 0.
        /// </summary>
        private void alarmTraceEnabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (alarmTraceEnabledToolStripMenuItem.Checked == true)
            {
                alarmTraceEnabledToolStripMenuItem.Checked = false;
                show_loe_trace = 0;
            }
            else
            {
                alarmTraceEnabledToolStripMenuItem.Checked = true;
                if (enabledToolStripMenuItem.Checked == true)
                    enabledToolStripMenuItem.Checked = false;
                show_loe_trace = 3;
            }
        }

        private void enabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enabledToolStripMenuItem.Checked == true)
            {
                enabledToolStripMenuItem.Checked = false;
                show_loe_trace = 0;
            }
            else
            {
                enabledToolStripMenuItem.Checked = true;
                if (alarmTraceEnabledToolStripMenuItem.Checked == true)
                    alarmTraceEnabledToolStripMenuItem.Checked = false;
                show_loe_trace = 1;
            }
        }

        /// <summary>
        /// Same queued-command pattern as the clock-off button, with second byte 20 and this button
        /// as the source.
        /// </summary>
        private void button_Save_now_Click(object sender, EventArgs e)
        {
            command_data[0] = 1;
            command_data[1] = 20;
            command_data[2] = 0;
            command_data[3] = 1;

            command_data[4] = 4;

            timer4_button_send = button_Save_now;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }

        /// <summary>
        /// Same queued-command pattern, with second byte 22 and the alarm button as the source.
        /// </summary>
        private void button_save_alarm_Click(object sender, EventArgs e)
        {
            command_data[0] = 1;
            command_data[1] = 22;
            command_data[2] = 0;
            command_data[3] = 1;

            command_data[4] = 4;
            
            timer4_button_send = button_save_alarm;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }

        /// <summary>
        /// Sets the three chart annotations: the first two from parameter rows 134 and 135 in
        /// column 8, the third from row 2. With use_todays_date the first shows the short date and
        /// the second the time as four digits, so 14:05 becomes "1405".
        /// </summary>
        private void update_chart_annotation(bool use_todays_date = false)
        {
            var annotation1_string = Globals.A_parameter_info[134, 8];
            var annotation2_string = Globals.A_parameter_info[135, 8];

            if (use_todays_date == true)
            {
                var dt = DateTime.Now;
                var d = dt.Day;
                var h = dt.Hour;
                var m = dt.Minute;
                var new_bottom_label = string.Format(Globals.g_culture, "{0:00}{1:00}", h, m);
                annotation1_string = dt.ToShortDateString();
                annotation2_string = new_bottom_label;
            }
            var annotation3_string = Globals.A_parameter_info[2, 8];
            annotation1.Text = annotation1_string;
            annotation2.Text = annotation2_string;
            annotation3.Text = annotation3_string;
        }
        /// <summary>
        /// Values 1 and 2 are stored as given, and any other value, including 0, stores 0.
        /// </summary>
        private void set_date_format(int date_format)
        {
            switch (date_format)
            {
                case 1:
                    Globals.date_format = 1;
                    break;
                case 2:
                    Globals.date_format = 2;
                    break;
                default:
                    Globals.date_format = 0;
                    break;
            }
        }
        /// <summary>
        /// Each date-format radio handler sets its format (0, 1 or 2) and saves the settings right
        /// away.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton)
            {
                set_date_format(0);
                save_retrieve_data.save_data_settings();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            set_date_format(1);
            save_retrieve_data.save_data_settings();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            set_date_format(2);
            save_retrieve_data.save_data_settings();
        }

        /// <summary>
        /// While paused, moving the scroll bar shows the selected trace and its annotations, with
        /// position 0 treated as trace 1. While stopped, it only reads the interval box into
        /// record_timer_set_val and shows it; non-numeric text raises an error that is shown in a
        /// message. In play and record modes it does nothing.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (play_mode == play_modes.pause)
                {
                    current_playback_trace_no = hScrollBar_record.Value;
                    if (current_playback_trace_no == 0) current_playback_trace_no = 1;
                    update_trace_text_boxes_for_play();
                    update_chart_annotation();
                }
                else if (play_mode == play_modes.stop)
                {
                    record_timer_set_val = int.Parse(textBox_time_interval.Text.ToString());
                    label_record_interval.Text = string.Format(Globals.g_culture, "Time interval {0}:(s)", record_timer_set_val);
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("hScrollBar1 Error: " + excep.Message);
            }

        }

        private void timer_record_interval_Tick(object sender, EventArgs e)
        {
            ++record_timer_count;
        }

        /// <summary>
        /// Toggles between play and pause and does nothing in the stop or record modes. While
        /// paused, the playback state machine holds in wait_interval.
        /// </summary>
        private void button_pause_Click(object sender, EventArgs e)
        {
            if (play_mode == play_modes.play)
                play_mode = play_modes.pause;
            else if (play_mode == play_modes.pause)
                play_mode = play_modes.play;
        }

        /// <summary>
        /// Lengthens the playback interval by 0.1 s below 1 s and by 1 s otherwise. Examples: 0.5
        /// becomes roughly 0.6 (about 600 ms), and 3 becomes 4 (4000 ms). Empty or unparsable text
        /// is ignored. Parsing and writing back both use the current thread culture.
        /// </summary>
        private void button_play_plus_Click(object sender, EventArgs e)
        {
            var str_time_interval = textBox_time_interval.Text;
            
            float time_interval = 0, int_time = 0;
            if (str_time_interval != "")
                if (float.TryParse(str_time_interval, out time_interval) == true)
                {
                    int_time = time_interval;
                    if (int_time < 1) int_time = int_time + 0.1f; else int_time = time_interval + 1;
                    timer_play_back.Interval = (int)(int_time * 1000);
                    textBox_time_interval.Text = int_time.ToString();
                    record_timer_set_val = (int)int_time;
                }

        }

        /// <summary>
        /// Shortens the interval by 0.1 s at or below 1 s and by 1 s otherwise, with a floor of
        /// 0.001 s. Examples: 3 becomes 2 (2000 ms), 0.5 becomes about 0.4, and 0.05 is floored to
        /// 0.001 (1 ms). record_timer_set_val gets the whole seconds but never less than 10, so a
        /// result of 2 sets it to 10.
        /// </summary>
        private void button_play_minus_Click(object sender, EventArgs e)
        {
            var str_time_interval = textBox_time_interval.Text;
            
            float time_interval = 0, int_time = 0;
            int record_min_val = 10;
            if (str_time_interval != "")
                if (float.TryParse(str_time_interval, out time_interval) == true)
                {                   
                    int_time = time_interval;

                    if (int_time <= 1) int_time = int_time - 0.1f; else int_time = int_time - 1;
                    if (int_time <= 0.001) int_time = 0.001f;
                    timer_play_back.Interval = (int)(int_time * 1000);
                    textBox_time_interval.Text = int_time.ToString();
                    record_min_val = (int)int_time;
                    if (record_min_val < 10) record_min_val = 10;
                    record_timer_set_val = record_min_val;
                }

        }

        /// <summary>
        /// Same queued-command pattern, with second byte 22 and the bootloader button as the
        /// source.
        /// </summary>
        private void button_DEBUG_install_bootloader_Click(object sender, EventArgs e)
        {
            command_data[0] = 1;
            command_data[1] = 22;
            command_data[2] = 0;
            command_data[3] = 1;

            command_data[4] = 4;

            timer4_button_send = button_DEBUG_install_bootloader;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            textBox97.Text = Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// Loads a reference trace. The chosen .hir name is saved in the settings, and the file is
        /// parsed into a local DataSet and local 1000-byte buffers. Only the trace buffer is drawn
        /// as the reference, scaled by the runtime measurement range in runtime_float_array[7].
        /// </summary>
        private void loadRefTraceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog();
            if (File.Exists(Globals.Ref_file_name))
            {
                openFileDialog1.FileName = Globals.Ref_file_name;
            }
            openFileDialog1.Filter = "xml files (*.hir)|*.hir";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Globals.Ref_file_name = openFileDialog1.FileName;
                
                save_retrieve_data.save_data_settings();
                DataSet set = new DataSet();
                var trace_data = new byte[1000];
                var datem_data = new byte[1000];
                var num_of_tables = myrecord.populate_data_set_from_file_name(ref set, ref trace_data, ref datem_data, openFileDialog1.FileName, Globals.g_culture);
                var u_measurement_range_SI_units = Globals.runtime_float_array[7];
                decode_hart_commnds.update_ref_trace(chart1, trace_data, u_measurement_range_SI_units);
            }
        }

        private void refTraceOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decode_hart_commnds.clear_ref_trace(chart1);
        }

        /// <summary>
        /// Same queued-command pattern, with second byte 23 and the reboot button as the source.
        /// </summary>
        private void button_reboot_Click(object sender, EventArgs e)
        {
            command_data[0] = 1;
            command_data[1] = 23;
            command_data[2] = 0;
            command_data[3] = 1;

            command_data[4] = 4;

            timer4_button_send = button_reboot;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }
    }

}
