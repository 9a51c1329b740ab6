/*
 * Builds the main form and its echo chart. The constructor creates the controls, gathers them into
 * lists and loads saved settings. It then uses the passcode to pick a logon level, remove tab
 * pages and set visibility, and fills the text boxes from the parameter file. Form1_Load sets
 * fixed axes and placeholder points on both charts and hooks the chart1 mouse handlers. A press on
 * chart1 stores a start point that later mouse moves use to draw a zoom rectangle; in DATEM view
 * it instead picks a DATEM point whose label then follows the cursor. Static helpers look up
 * parameter types, descriptions and enumerated-type rows in the Globals tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Collections.Specialized.BitVector32;


namespace WindowsFormsApplication1
{
    public  partial class Form_main : Form
    {
        private load_save_settings_and_parameters save_retrieve_data = new load_save_settings_and_parameters();
        private record_to_xml myrecord = new record_to_xml();
        private DataSet record_data_set = new DataSet();
        private DataSet play_data_set = new DataSet();
        private Set_HART_ID my_setHart_ID = new Set_HART_ID();
        private int show_parameter_table_mode = 0;
        private int trace_no = 1;
        /// <summary>
        /// Five parallel arrays of ten slots each; the text-box arrays start with every entry null.
        /// </summary>
        private TextBox[] channels_text = new TextBox[10];
        private TextBox[] channels_min = new TextBox[10];
        private TextBox[] channels_max = new TextBox[10];
        private float[] channels_max_value = new float[10];
        private float[] channels_min_value = new float[10];
        private play_modes play_mode = play_modes.stop;
        private bool updated_trace_runtime_stuff = false;
        private List<TextBox> Form1_textboxlist = new List<TextBox>();
        public List<ComboBox> Form1_comboboxlist = new List<ComboBox>();
        public List<ToolStripItem> Form1_statusLabellist = new List<ToolStripItem>();
        public List<RadioButton> Form1_RadioButtonlist = new List<RadioButton>();
        public decode_command decode_hart_commnds = new decode_command();
        private float[] temp_data = new float[44];
        private byte block_write_start_offset = 0;
        private byte block_write_no_items = 0;
        private byte block_write_index = 0;
        private int record_timer_count = 0;
        private int record_timer_set_val = 10;
        private int current_playback_trace_no = 1;
        private int no_of_traces_for_playback = 0;
        /// <summary>
        /// Press point from chart1_MouseDown in chart values, where [0] is X and [1] is Y;
        /// chart1_MouseMove draws the zoom rectangle from it.
        /// </summary>
        private double[] xy_point = new double[2];
        /// <summary>
        /// Cursor values taken while a selected DATEM point is dragged; x_y_point_ok turns true
        /// once a drag has set them and is not cleared in this code.
        /// </summary>
        private double x_point = 0;
        private double y_point = 0;
        private bool x_y_point_ok = false;
        private int show_loe_trace = 0;
        private bool FrameRecord_move_enable = false;
        private int mouse_X = 0;
        private int mouse_Y = 0;
        /// <summary>
        /// Index, from 0 to 12, of the DATEM point picked in chart1_MouseDown; chart1_MouseMove
        /// uses it to find the limit rows on either side.
        /// </summary>
        private int loss_limit_index = 0;
        private playback_timer_modes timer_play_back_mode = playback_timer_modes.idle;
        /// <summary>
        /// Added to chart1 in the constructor and placed there as three centred lines near the top.
        /// </summary>
        private TextAnnotation annotation1 = new TextAnnotation();
        private TextAnnotation annotation2 = new TextAnnotation();
        private TextAnnotation annotation3 = new TextAnnotation();
        private string[] last_ten_values = new string[10];
        private string[] live_data_array = new string[] { "i_transducer_type", "i_ping_interval", "i_loop_current_changed", "i_measurement_mode", "i_four_twenty_loe_mode", "i_start_count", "i_stop_count", "i_peak_count", "i_gate_width_count", "i_gate_start_count", "i_gate_stop_count", "i_fill_count", "i_empty_count", "i_echo_algorithm", "i_material_type", "i_current_gate_count", "i_last_gate_position", "i_echo_strength", "i_gate_count_max", "i_measurement_av_count", "i_loe_flag", "i_loe_timeout", "i_fail_safe_mode", "i_error_code", "i_current_signaling_enabled", "i_echo_loss", "i_noise_floor_low_point", "i_side_clearance_count", "i_noise_floor_offset", "i_ping_interval_count", "i_last_variable" };
        private Button timer4_button_send = new Button();
        /// <summary>
        /// Fixed 1024-byte buffers; nothing here resizes them, so anything that writes to them must
        /// stay within that length.
        /// </summary>
        private byte[] hart_data = new byte[1024];
        private byte[] tx_hart_array = new byte[1024];
        private byte[] long_tag = new byte[32];
        private int last_timer4_mode = 0;
        private timer4_modes time4_mode = timer4_modes.timer4_idle;
        private byte[] command_data = new byte[256];
        private byte hart_command = 0;
        private byte no_of_variables_to_send = 0;
        private int timer3_mode = 0;
        private int last_timer3_mode = 0;
        private int timer_timeout_count = 0;
        private int timer3_rxtx_error_count = 0;
        private byte timer3_command_send = 0;
        private int timer3_retry = 0;
        private string Hart_log_file_path = "";
        private int last_logged_seconds = 0;
        private int log_count = 0;
        private int transducer_number = 0;
        private int num_transducers_connected = 1;
        private string distance1 = "";
        private string distance2 = "";
        private string temperature1 = "";
        private float last_temperature1 = 0f;
        private float last_temperature2 = 0f;
        private int temperature_1_change_count = 0;
        private int temperature_2_change_count = 0;
        private string temperature2 = "";
        private string transducer_address1 = "0";
        private string transducer_address2 = "0";
        private bool debug_on = false;
        private byte[] unpacked_array = new byte[32];
        private bool zoomed_in = false;
        private byte bt_MSB = 0;
        private byte bt_LSB = 0;
        private int bt_upgState = 0;
        private int num_written = 0;
        private int retry_value = 0;
        private int delay_counter = 0;
        private short packet_num = 0;
        private IContainer components = null;

        /// <summary>
        /// Takes the icon to show on the form and the passcode entered at logon. Every step runs
        /// inside one try block, so the first exception shows a message box and skips all later
        /// steps, leaving the form created but only partly set up.
        /// </summary>
        public Form_main(Icon frmlogon, string passcode)
        {
            try
            {
                // Must run first, because every control used below is created here.
                InitializeComponent();

                _Form1 = this;

                // Runs while every tab page is still attached, before the passcode switch removes
                // any of them.
                decode_hart_commnds.GetAllControls(this);

                // Images are scaled to 35 x 35 so they fit inside the 41 x 41 record, play, pause
                // and stop buttons.
                button_record.Image = ResizeImage(WindowsFormsApplication1.Properties.Resources.Pulsar_Record_Icon, 35, 35);
                button_play.Image = ResizeImage(WindowsFormsApplication1.Properties.Resources.Pulsar_Play_Icon, 35, 35);
                button_pause.Image = ResizeImage(WindowsFormsApplication1.Properties.Resources.Pulsar_Pause_Icon, 35, 35);
                button_stop.Image = ResizeImage(WindowsFormsApplication1.Properties.Resources.Pulsar_Stop_Icon, 35, 35);
                textBox_info.Visible = false;

                // The lists are taken before any tab is removed, so they also hold controls that
                // sit on pages removed below.
                update_text_boxes utb = new update_text_boxes();
                utb.GetAllControls(this);
                Form1_textboxlist = utb.list();
                Form1_comboboxlist = utb.list_combobox();
                Form1_statusLabellist = utb.list_ToolStripStatusLabel();
                Form1_RadioButtonlist = utb.list_radio_buttons();

                load_save_settings_and_parameters my_load_settings = new load_save_settings_and_parameters();
                // Loads saved settings before the date-format switch and the language call, both
                // of which read Globals.
                my_load_settings.load_data_settings(false);

                // set date format
                switch (Globals.date_format)
                {
                    // Checking a radio button raises the CheckedChanged handler wired to it. A
                    // date_format outside 0–2 leaves all three buttons unchecked.
                    case 0:
                        radioButton1.Checked = true;
                        break;

                    case 1:
                        radioButton2.Checked = true;
                        break;

                    case 2:
                        radioButton3.Checked = true;
                        break;
                }

            

                // password stuff
                DateTime time_now = DateTime.Now;
                // A numeric passcode that equals a value built from the current hour counts as
                // valid. This flag only matters in the default branch below.
                int password_time = time_now.Hour + 4000;
                int given_password = 0;
                bool valid_password_entered = false;
                if (int.TryParse(passcode, out given_password))
                {
                    if (password_time == given_password)
                    {
                        valid_password_entered = true;
                    }
                }

                this.Text = Globals.Product_name + " ";

                // Language is applied here and again after the passcode switch, once the title and
                // the set of pages are final.
                change_language(Globals.language);

                // Each known passcode sets Globals.passcode and Globals.logon_level, removes its
                // own set of tab pages and appends a logon string to the title. The default gives
                // level 0, the service case 2, the dev mode case 3 and the other three cases 4.
                // TabPages.Remove does nothing for a page that is already removed.
                switch (passcode)
                {
                    // Keeps tabSevice and tabBT but removes every other restricted page. It also
                    // hides the reference-trace menu and richTextBox5.
                    case "552621": // service
                        Main_tab_control.TabPages.Remove(tab_TEST);
                        Main_tab_control.TabPages.Remove(tabProduction);
                        Main_tab_control.TabPages.Remove(tabDebug);
                        Main_tab_control.TabPages.Remove(tabSetdevice);
                        Main_tab_control.TabPages.Remove(tabINFO);
                        Main_tab_control.TabPages.Remove(tabDistance_calibration);
                        Main_tab_control.TabPages.Remove(tabLogging);
                        Main_tab_control.TabPages.Remove(tabUltra4);

                        checkBox_view_datem.Enabled = true;
                        button_update_points.Enabled = true;
                        refTraceToolStripMenuItem.Visible = false;

                        Globals.passcode = 552621;
                        Globals.logon_level = 2;
                        this.Text += Globals.logon_strings[1,1];

                        richTextBox5.Visible = false;
                        button_clear_richtext.Visible = false;
                        button_clear_richtext.Enabled = false;
                        break;

                    // Removes the same pages as the service case, but shows richTextBox5 and its
                    // clear button and leaves the reference-trace menu alone.
                    case "774232":// dev mode
                        Main_tab_control.TabPages.Remove(tab_TEST);
                        Main_tab_control.TabPages.Remove(tabProduction);
                        Main_tab_control.TabPages.Remove(tabDebug);
                        Main_tab_control.TabPages.Remove(tabSetdevice);
                        Main_tab_control.TabPages.Remove(tabINFO);
                        Main_tab_control.TabPages.Remove(tabDistance_calibration);
                        Main_tab_control.TabPages.Remove(tabLogging);
                        Main_tab_control.TabPages.Remove(tabUltra4);

                        checkBox_view_datem.Enabled = true;
                        button_update_points.Enabled = true;

                        Globals.passcode = 774232;
                        Globals.logon_level = 3;
                        this.Text += Globals.logon_strings[2,1];

                        richTextBox5.Visible = true;
                        button_clear_richtext.Visible = true;
                        button_clear_richtext.Enabled = true;
                        break;

                    // Keeps tabProduction, tabSevice and tabBT, shows the debug menu and the 12 mA
                    // check box, and opens the first page.
                    case "1905": // prod test
                        Main_tab_control.TabPages.Remove(tab_TEST);
                        Main_tab_control.TabPages.Remove(tabDebug);
                        Main_tab_control.TabPages.Remove(tabSetdevice);
                        Main_tab_control.TabPages.Remove(tabINFO);
                        Main_tab_control.TabPages.Remove(tabDistance_calibration);
                        Main_tab_control.TabPages.Remove(tabLogging);
                        Main_tab_control.TabPages.Remove(tabUltra4);

                        checkBox_view_datem.Enabled = true;
                        button_update_points.Enabled = true;

                        Globals.passcode = 1905;
                        Globals.logon_level = 4;

                        debugToolStripMenuItem.Visible = true;
                        checkBox_set_12mA.Visible = true;
                        Main_tab_control.SelectedIndex = 0;

                        this.Text += Globals.logon_strings[3,1];

                        richTextBox5.Visible = false;
                        button_clear_richtext.Visible = false;
                        break;


                    // Removes no tab page, so index 6 is tabProduction in designer order. It
                    // stores the same passcode and level as the case above and also shows the
                    // logging menu.
                    case "1906": // prod test
                        loggingToolStripMenuItem.Enabled = true;
                        loggingToolStripMenuItem.Visible = true;

                        checkBox_view_datem.Enabled = true;
                        button_update_points.Enabled = true;

                        Globals.passcode = 1905;
                        Globals.logon_level = 4;

                        debugToolStripMenuItem.Visible = true;
                        checkBox_set_12mA.Visible = true;
                        Main_tab_control.SelectedIndex = 6;

                        this.Text += Globals.logon_strings[3, 1];

                        richTextBox5.Visible = true;
                        button_clear_richtext.Visible = true;
                        break;

                    case "9999": // engineers
                        // Keeps tabSevice, tabLogging, tabUltra4 and tabBT.
                        Main_tab_control.TabPages.Remove(tab_TEST);
                        Main_tab_control.TabPages.Remove(tabProduction);
                        Main_tab_control.TabPages.Remove(tabDebug);
                        Main_tab_control.TabPages.Remove(tabSetdevice);
                        Main_tab_control.TabPages.Remove(tabINFO);
                        Main_tab_control.TabPages.Remove(tabDistance_calibration);
                        Main_tab_control.TabPages.Remove(tabINFO);

                        checkBox_view_datem.Enabled = true;
                        button_update_points.Enabled = true;

                        Globals.passcode = 1905;
                        Globals.logon_level = 4;

                        debugToolStripMenuItem.Visible = true;
                        checkBox_set_12mA.Visible = true;
                        Main_tab_control.SelectedIndex = 12;

                        this.Text += Globals.logon_strings[3, 1];

                        richTextBox5.Visible = false;
                        button_clear_richtext.Visible = false;
                        break;

                    // Any other passcode gets logon level 0. The restricted pages are removed only
                    // when the hour-based check failed. A valid hour code keeps every page but
                    // still gets level 0, a disabled re-program menu and hidden HART and
                    // reference-trace menus.
                    default:
                        // not the right password
                        if (!valid_password_entered)
                        {
                            Main_tab_control.TabPages.Remove(tabSevice);
                            Main_tab_control.TabPages.Remove(tab_TEST);
                            Main_tab_control.TabPages.Remove(tabProduction);
                            Main_tab_control.TabPages.Remove(tabDebug);
                            Main_tab_control.TabPages.Remove(tabSetdevice);
                            Main_tab_control.TabPages.Remove(tabINFO);
                            Main_tab_control.TabPages.Remove(tabDistance_calibration);
                            Main_tab_control.TabPages.Remove(tabLogging);
                            Main_tab_control.TabPages.Remove(tabUltra4);
                            Main_tab_control.TabPages.Remove(tabBT);
                        }
                        reProgramToolStripMenuItem.Enabled = false;

                        Globals.passcode = 1997;
                        Globals.logon_level = 0;

                        checkBox_view_datem.Enabled = false;
                        button_update_points.Enabled = false;

                        hartCommsToolStripMenuItem.Visible = false;
                        refTraceToolStripMenuItem.Visible = false;

                        this.Text += Globals.logon_strings[0,1];

                        richTextBox5.Visible = false;
                        button_clear_richtext.Visible = false;
                        break;
                }

                change_language(Globals.language);

                // The text boxes are filled only when the parameter file loads. The count held in
                // row 0, column 6 of A_parameter_info is the upper bound.
                if (my_load_settings.load_parameter_file("", 2, true))
                {
                    populate_text_boxes(0, int.Parse(Globals.A_parameter_info[0, 6]));

                    populate_table_two();
                }

                this.Icon = frmlogon;

                // The HART decoder receives the saved port name and references to the TX and RX
                // buttons.
                decode_hart_commnds.comport_name = Globals.port_name;
                decode_hart_commnds.tx_button = button_TX;
                decode_hart_commnds.rx_button = button_RX;

                // Shows the two manufacturer ID bytes as two-digit upper-case hex; for example,
                // bytes 26 and 5 give "1A 05".
                textBox19.Text = string.Format(Globals.g_culture, "{0:X2} {1:X2}", Globals.Manufacters_ID[0], Globals.Manufacters_ID[1]);
                textBox1.Text = Globals.Device_polling_address.ToString();

                populate_text_box(2);
                populate_text_box(3);

                clear_labels();

                // previous_tab starts out as the HART commands page.
                previous_tab = tabhartcommands;

                // The annotations are added before their font and position are set. The chart
                // draws them with whatever values they hold when it paints.
                chart1.Annotations.Add(annotation1);
                chart1.Annotations.Add(annotation2);
                chart1.Annotations.Add(annotation3);

                try
                {
                    // Font setup has its own try, so a missing Arial only shows a message and the
                    // rest of the constructor still runs. Regular is preferred and bold is the
                    // fallback; if neither style exists, the annotations keep their default font.
                    FontFamily fontfamily_arial_test = new FontFamily("Arial");

                    if (fontfamily_arial_test.IsStyleAvailable(FontStyle.Regular))
                    {
                        System.Drawing.Font f = new System.Drawing.Font(fontfamily_arial_test, 12, System.Drawing.FontStyle.Regular);
                        annotation1.Font = f;
                        annotation2.Font = f;
                        annotation3.Font = f;
                    }
                    else if (fontfamily_arial_test.IsStyleAvailable(FontStyle.Bold))
                    {
                        System.Drawing.Font f = new System.Drawing.Font(fontfamily_arial_test, 12, System.Drawing.FontStyle.Bold);
                        annotation1.Font = f;
                        annotation2.Font = f;
                        annotation3.Font = f;
                    }
                }
                catch (Exception FontException)
                {
                    MessageBox.Show("Main Font Error: " + FontException.Message);
                }

                int chart_size = chart1.Size.Width;

                // Both combo boxes need at least five items. With fewer, the setter throws and the
                // outer catch skips the annotation placement below.
                comboBox3.SelectedIndex = 4;
                comboBox1.SelectedIndex = 4;

                // TextAnnotation X and Y are percentages of the chart by default. X 50 is the
                // horizontal middle, and Y 8, 14 and 20 stack the three labels 6 percent apart.
                annotation1.X = 50;
                annotation1.Y = 8;
                annotation2.X = 50;
                annotation2.Y = 14;
                annotation3.X = 50;
                annotation3.Y = 20;

                annotation1.Alignment = ContentAlignment.TopCenter;
                annotation2.Alignment = ContentAlignment.TopCenter;
                annotation3.Alignment = ContentAlignment.TopCenter;

            }

            catch (Exception appEx)
            {
                MessageBox.Show("Form1 Error: " + appEx.Message);
            }

        }

        /// <summary>
        /// Appends message to richTextBox5 through Invoke, so it can be called from a worker
        /// thread. It blocks until the append is done and needs the box's window handle to exist.
        /// Nothing is added while the box is disabled.
        /// </summary>
        public void Update(string message)
        {
            if (richTextBox5.Enabled)
                richTextBox5.Invoke(new Action(() => richTextBox5.Text += message));
        }

        /// <summary>
        /// Runs when the form first loads, after the constructor. Sets fixed axes, seeds the chart
        /// series with starting points, then hooks the chart1 mouse handlers and the HART ID
        /// helper. Any exception shows a message and skips the remaining steps.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // chart1's Y axis runs from 0 to 1000 in steps of 100, and its X axis from 0 to
                // Globals.compensated_range in steps of 0.5.
                chart1.ChartAreas[0].AxisX.Title = "mtrs";
                chart1.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Far;
                chart1.ChartAreas[0].AxisY.Minimum = 0;
                chart1.ChartAreas[0].AxisY.Maximum = 1000;
                chart1.ChartAreas[0].AxisY.Interval = 100;
                chart1.ChartAreas[0].AxisX.Minimum = 0;
                chart1.ChartAreas[0].AxisX.Maximum = Globals.compensated_range;
                chart1.ChartAreas[0].AxisX.Interval = 0.5;

                // Series 6 is the Echo trace; it starts as a flat zero line at x 0, 2, 3, 4, 5, 6
                // and 7.2.
                double[] cc = new double[7];
                double[] bb = new double[7] { 0, 2, 3, 4, 5, 6, 7.2 };
                chart1.Series[6].Points.DataBindXY(bb, cc);

                // Series 0 (Near blanking) and 2 (Far blanking) are area series. These pairs draw
                // bands at height 999, one from 0 to 0.3 and one from 6 to 7.2.
                chart1.Series[0].Points.AddXY(0, 999);
                chart1.Series[0].Points.AddXY(0.3, 999);

                chart1.Series[2].Points.AddXY(6, 999);
                chart1.Series[2].Points.AddXY(7.2, 999);

                SetChartTransparency(chart1, 120);

                chart1.ChartAreas[0].AxisX.LabelStyle.Format = "N1";
                chart1.ChartAreas[0].AxisY.LabelStyle.Format = "N0";

                chart2.ChartAreas[0].AxisY.Minimum = 0;
                chart2.ChartAreas[0].AxisY.Maximum = 100;
                chart2.ChartAreas[0].AxisY.Interval = 10;
                chart2.ChartAreas[0].AxisX.Minimum = 0;
                chart2.ChartAreas[0].AxisX.Maximum = 7.2;
                chart2.ChartAreas[0].AxisX.Interval = 1;

                chart2.Series[0].Points.AddXY(0, 99);
                // xg steps by 7.2 / 10 = 0.72, so chart2 shows a straight line from (0, 0) to
                // (7.2, 100) on axes of 0–7.2 and 0–100.
                double[] yg = new double[11] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };
                double[] xg = new double[11] { 0, 0.72, 1.44, 2.16, 2.88, 3.6, 4.32, 5.04, 5.76, 6.48, 7.2 };
                chart2.Series[0].Points.DataBindXY(xg, yg);

                SetChartTransparency(chart2, 120);

                // chart1_MouseMove draws the zoom rectangle only when the cursor's X value is
                // above xy_point[0]. Starting that value at 100 keeps the rectangle from appearing
                // before the first press, as long as X values stay at or below 100.
                xy_point[0] = 100;

                // The chart1 mouse handlers are attached here, not in the designer.
                chart1.MouseMove += new MouseEventHandler(chart1_MouseMove);
                chart1.MouseDown += new MouseEventHandler(chart1_MouseDown);
                chart1.MouseUp += new MouseEventHandler(chart1_MouseUp);

                toolStrip_status_com_port.Text = decode_hart_commnds.comport_name;
                // The HART ID helper shares the form's decoder, and setHart_ID_done handles its
                // ValueChanged event.
                my_setHart_ID.init(decode_hart_commnds);
                my_setHart_ID.ValueChanged += new ValueChangedEventHandler(setHart_ID_done);

                comboBox_select_distributor.SelectedIndex = 0;
            }

            catch (Exception appEx)
            {
                MessageBox.Show("Form1_Load Error: " + appEx.Message);
            }
        }


        /// <summary>
        /// Rebuilds Globals.parameter_list_logon as sorted "Pnnn" strings from the parameter table.
        /// It reads rows 1 to count−2, skipping row 0 and the last row. Above logon level 0 every
        /// row is kept; at level 0 only 20, 21, 100–233, 239–246 and 249 upward pass. For example,
        /// 236 and 247 are dropped, 150 becomes "P150" and 20 becomes "P020".
        /// </summary>
        private void create_ordered_parameter_list()
        {
            int num_pnumbers = int.Parse(Globals.A_parameter_info[0, 6]);

            // buffer to create reordered list
            int[] temp = new int[num_pnumbers - 2];

            int list_count = 0;
            for (int i = 1; i < num_pnumbers - 1; i++)
            {
                int p = int.Parse(Globals.A_parameter_info[i, 0]);
                if (Globals.logon_level > 0) // using debug or different logon options
                {
                    temp[list_count++] = p;
                }
                else // locked the parameter update down
                {
                    bool allowed;
                    switch (p)
                    {
                        case 20:
                        case 21:
                            allowed = true;
                            break;

                        default:
                            allowed = ((p >= 100) && (p < 234)) ||
                               ((p > 238) && (p < 247)) ||
                               (p > 248);
                            break;
                    }

                    if (allowed)
                    {
                        temp[list_count++] = p;
                    }
                }
            }

            // Trimming before sorting keeps unused zero slots from sorting to the front.
            System.Array.Resize(ref temp, list_count);

            Array.Sort(temp);

            // Array.Resize on a null array creates a new one, so this works whether or not the
            // list already existed.
            System.Array.Resize(ref Globals.parameter_list_logon, list_count);

            for (int z = 0; z < list_count; z++)
                Globals.parameter_list_logon[z] = "P" + temp[z].ToString("000");
        }

        /// <summary>
        /// Returns column 2 of the first row whose column 0 equals the number, or "U_NO" when the
        /// text is not a number or no row matches. Every row's column 0 must parse as an integer,
        /// or int.Parse throws.
        /// </summary>
        private string get_parameter_type_from_pnum(string pnum)
        {
            string type = "U_NO";
            int number_of_rows = Globals.A_parameter_info.GetLength(0);
            int search_key = 0;

            string temp = pnum.ToUpper();
            if (temp.StartsWith("P"))
            {
                // After upper-casing, splitting "P120" on 'P' gives "" and "120", so index 1 holds
                // the number. A later 'P' cuts it short, so "P12P" gives "12".
                string[] split_string = temp.Split('P');
                pnum = split_string[1];
            }

            if (int.TryParse(pnum, out search_key))
            {
                for (int i = 0; i < number_of_rows; i++)
                {
                    int pnum_int = int.Parse(Globals.A_parameter_info[i, 0]);
                    if (pnum_int == search_key)
                    {
                        type = Globals.A_parameter_info[i, 2]; // found it
                        // Setting i past the end stops the loop, so the first matching row wins.
                        i = number_of_rows; //   break;
                    }
                }
            }

            return type;
        }

        /// <summary>
        /// Drops the first character of pnum and returns the matching text, or "" when nothing
        /// matches. A hit in enumerated_data_language is checked first and wins over
        /// description_strings, whose keys are compared after dropping their first two characters.
        /// pnum needs at least one character and each key at least two, or Substring throws. With
        /// no description rows the loop never runs, so "" comes back even when an enumerated entry
        /// would match.
        /// </summary>
        public static string get_description_from_pnum(string pnum) // returns "" if not found
        {
            int no_of_descriptions = Globals.description_strings.GetLength(0);
            string description = "";

            string p_num_only = pnum.Substring(1);

            string temp_string = "";
            for (int j = 0; j < no_of_descriptions; j++)
            {
                temp_string = Globals.description_strings[j, 0].Substring(2);

                // This lookup does not depend on j, so it gives the same answer on every pass; a
                // hit on the first pass ends the loop.
                int enum_type_index = enumerated_type_string(p_num_only);

                if (enum_type_index >= 0)
                {
                    description = Globals.enumerated_data_language[enum_type_index, 1];
                    break;
                }
                else if (temp_string == p_num_only)
                {
                    description = Globals.description_strings[j, 1];
                    break;
                }
            }

            return description;
        }

        /// <summary>
        /// Returns the index of the first enumerated_data_language row whose column 0, minus its
        /// first three characters, equals number, or −1 if none does. Each key needs at least three
        /// characters, or Substring throws.
        /// </summary>
        public static int enumerated_type_string(string number)
        {
            int found_index = -1;

            int no_of_rows = Globals.enumerated_data_language.GetLength(0);
            for (int i = 0; i < no_of_rows; i++)
            {
                string temp_string = Globals.enumerated_data_language[i, 0].Substring(3);

                if (number == temp_string)
                {
                    found_index = i;
                    break;
                }
            }

            return found_index;
        }



        /// <summary>
        /// Shows the port dialog modally on the decoder's port. Afterwards it saves whatever port
        /// name the decoder then holds, whatever the dialog result, and shows that name in the
        /// status strip.
        /// </summary>
        private void portSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Comport frm2 = new Form_Comport(decode_hart_commnds.port_instance, this.Icon);
                      
            frm2.ShowDialog();

            Globals.port_name = decode_hart_commnds.comport_name;
            load_save_settings_and_parameters save_load_settings = new load_save_settings_and_parameters();
            save_load_settings.save_data_settings();

            toolStrip_status_com_port.Text = decode_hart_commnds.comport_name;
        }
        #region  CHART STUFF






        /// <summary>
        /// Each move does three jobs: it updates the label of a selected DATEM point, draws the
        /// zoom rectangle from the press point, and refreshes the value readout. Any exception is
        /// swallowed, so a failing move event is ignored.
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            double chart1_y_pixel_pos_1K;
            double chart1_x_pixel_pos;

            try
            {
                if (selected_point != null)
                {
                    // Clamps the pixel to the chart's size before converting, and the Y value is
                    // then capped at 1000.
                    int y = e.Y;
                    if (y < 0) y = 0;
                    if (y > (chart1.Size.Height - 1)) y = (chart1.Size.Height - 1);

                    int x = e.X;

                    if (x < 0) x = 0;
                    if (x > (chart1.Size.Width - 1)) x = (chart1.Size.Width - 1);

                    y_point = chart1.ChartAreas[0].AxisY.PixelPositionToValue(y);
                    if (y_point > 1000) y_point = 1000;
                    x_point = chart1.ChartAreas[0].AxisX.PixelPositionToValue(x);

                    // update to limits
                    double chart_y_min = double.Parse(Globals.A_parameter_info[(44 + ((loss_limit_index - 1) * 2)), 6], Globals.g_culture); // -1 because (itemNo starts at 1)
                    double chart_y_max = double.Parse(Globals.A_parameter_info[(44 + ((loss_limit_index + 1) * 2)), 6], Globals.g_culture);

                    // The label shows the point's stored Y with no decimals and its X with two,
                    // e.g. "450,2.35". The point itself is not moved here; the cursor values stay
                    // in x_point and y_point.
                    selected_point.Label = string.Format(Globals.g_culture, "{0:0.},{1:0.00}", new object[] { selected_point.YValues[0], selected_point.XValue });
                    
                    x_y_point_ok = true;

                    // Invalidate forces a repaint so the new label shows at once.
                    chart1.Invalidate();
                }

                chart1_x_pixel_pos = chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
                chart1_y_pixel_pos_1K = chart1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);

                // Draws only outside DATEM view, when not zoomed, below the Y maximum, and right
                // of and below the press point. Series 14 (Zoom) gets five points that trace the
                // box and return to the start. For a press at (2, 800) and a cursor at (3, 500),
                // the points are (2,800), (3,800), (3,500), (2,500), (2,800).
                if ((chart1_y_pixel_pos_1K < chart1.ChartAreas[0].AxisY.Maximum) && (!checkBox_view_datem.Checked))
                {
                    if ((chart1_x_pixel_pos > xy_point[0]) && (chart1_y_pixel_pos_1K < xy_point[1]))
                    {
                        if (!zoomed_in)
                        {
                            chart1.Series[14].Points.Clear();
                            chart1.Series[14].Points.AddXY(xy_point[0], xy_point[1]);
                            chart1.Series[14].Points.AddXY(chart1_x_pixel_pos, xy_point[1]);
                            chart1.Series[14].Points.AddXY(chart1_x_pixel_pos, (double)chart1_y_pixel_pos_1K);
                            chart1.Series[14].Points.AddXY(xy_point[0], (double)chart1_y_pixel_pos_1K);
                            chart1.Series[14].Points.AddXY(xy_point[0], xy_point[1]);

                        }
                    }
                }

                // The readout updates only for X at or above 0 and Y within 0–1000. "{0:00.}"
                // rounds to whole mV with at least two digits, so 7.4 shows "07 mV".
                if ((chart1_x_pixel_pos >= 0) && (chart1_y_pixel_pos_1K >= 0) && (chart1_y_pixel_pos_1K <= 1000))
                {
                    textBox200.Text = string.Format(Globals.g_culture, "{0:00.} mV", chart1_y_pixel_pos_1K);
                    textBox12.Text = measurement_decimal(chart1_x_pixel_pos);
                }
            }
            catch
            {
                int x = e.X;
                int y = e.Y;
            }
        }

        /// <summary>
        /// Every press stores its point in chart values as the zoom rectangle's start. In DATEM
        /// view, a hit on a point-type series at index 0–12 selects the point at that index in
        /// series 12 (DATEM points) and records the index for MouseMove. Series 12 needs at least
        /// 13 points when index 12 is hit.
        /// </summary>
        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                HitTestResult result = chart1.HitTest(e.X, e.Y);

                double xValue = chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
                double yValue = chart1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                xy_point[0] = xValue;
                xy_point[1] = yValue;

                if (checkBox_view_datem.Checked)
                {
                    if ((result.Series != null) && (result.Series.ChartType == SeriesChartType.Point))
                    {
                        if ((result.PointIndex >= 0) && (result.PointIndex <= 12))
                        {
                            selected_point = chart1.Series[12].Points[result.PointIndex];
                            loss_limit_index = result.PointIndex;

                            selected_point.IsValueShownAsLabel = true;
                            selected_point.Label = string.Format(Globals.g_culture, "{0:0.},{1:0.00}", new object[] { selected_point.YValues[0], selected_point.XValue });
                        }
                    }
                }
            }

            catch(Exception x)
            {
                MessageBox.Show("Error in function Chart Mouse Down:" +  x.Message); 
            }
        }

        #endregion
    }

}
