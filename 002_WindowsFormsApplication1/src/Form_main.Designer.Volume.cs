using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication1
{
    public partial class Form_main
    {
        private void InitializeComponentPart2()
        {
            checkBoxLogEnable_03 = new CheckBox();
            checkBoxLogEnable_02 = new CheckBox();
            checkBoxLogEnable_01 = new CheckBox();
            checkBoxLogEnable_00 = new CheckBox();
            textBoxChannelName_08 = new TextBox();
            checkBoxChannel_08 = new CheckBox();
            textBoxchannelSelect_08 = new TextBox();
            textBoxchannel_08 = new TextBox();
            textBoxChannelName_07 = new TextBox();
            checkBoxChannel_07 = new CheckBox();
            textBoxchannelSelect_07 = new TextBox();
            textBoxchannel_07 = new TextBox();
            textBoxChannelName_06 = new TextBox();
            checkBoxChannel_06 = new CheckBox();
            textBoxchannelSelect_06 = new TextBox();
            textBoxchannel_06 = new TextBox();
            textBoxChannelName_05 = new TextBox();
            checkBoxChannel_05 = new CheckBox();
            textBoxchannelSelect_05 = new TextBox();
            textBoxchannel_05 = new TextBox();
            label42 = new Label();
            textBoxChannelName_04 = new TextBox();
            textBoxChannelName_03 = new TextBox();
            textBoxChannelName_00 = new TextBox();
            textBoxChannelName_01 = new TextBox();
            textBoxChannelName_02 = new TextBox();
            checkBoxChannel_04 = new CheckBox();
            checkBoxChannel_03 = new CheckBox();
            checkBoxChannel_02 = new CheckBox();
            checkBoxChannel_01 = new CheckBox();
            checkBoxChannel_00 = new CheckBox();
            label41 = new Label();
            label40 = new Label();
            textBoxchannelSelect_04 = new TextBox();
            textBoxchannelSelect_03 = new TextBox();
            textBoxchannelSelect_02 = new TextBox();
            textBoxchannelSelect_01 = new TextBox();
            textBoxchannel_04 = new TextBox();
            textBoxchannelSelect_00 = new TextBox();
            textBoxchannel_03 = new TextBox();
            textBoxchannel_00 = new TextBox();
            textBoxchannel_01 = new TextBox();
            textBoxchannel_02 = new TextBox();
            checkBox1 = new CheckBox();
            groupBox4 = new GroupBox();
            label37 = new Label();
            label36 = new Label();
            textBox253 = new TextBox();
            label35 = new Label();
            textBox252 = new TextBox();
            label34 = new Label();
            textBox251 = new TextBox();
            button17 = new Button();
            button16 = new Button();
            label33 = new Label();
            textBox250 = new TextBox();
            button15 = new Button();
            button14 = new Button();
            label32 = new Label();
            textBox249 = new TextBox();
            groupBox3 = new GroupBox();
            textBox257 = new TextBox();
            label28 = new Label();
            textBox245 = new TextBox();
            label29 = new Label();
            textBox246 = new TextBox();
            label30 = new Label();
            textBox247 = new TextBox();
            label31 = new Label();
            textBox248 = new TextBox();
            groupBox2 = new GroupBox();
            textBoxDistance_max = new TextBox();
            textBoxDistance_min = new TextBox();
            label55 = new Label();
            textBoxtemp_min = new TextBox();
            label53 = new Label();
            textBoxtemp_max = new TextBox();
            textBox256 = new TextBox();
            label27 = new Label();
            textBox244 = new TextBox();
            label26 = new Label();
            textBox243 = new TextBox();
            label25 = new Label();
            textBox242 = new TextBox();
            label24 = new Label();
            textBox240 = new TextBox();
            label23 = new Label();
            tabUltra4 = new TabPage();
            groupBox10 = new GroupBox();
            button26 = new Button();
            label57 = new Label();
            textBox264 = new TextBox();
            label56 = new Label();
            textBox261 = new TextBox();
            checkBox3 = new CheckBox();
            groupBox11 = new GroupBox();
            label54 = new Label();
            textBoxUltra4_receive_value = new TextBox();
            label51 = new Label();
            textBox263 = new TextBox();
            button24 = new Button();
            button25 = new Button();
            label49 = new Label();
            textBox_write_value = new TextBox();
            groupBox9 = new GroupBox();
            textBoxStatus2 = new TextBox();
            label60 = new Label();
            label59 = new Label();
            textBoxStatus1 = new TextBox();
            textBox235 = new TextBox();
            button9 = new Button();
            button19 = new Button();
            groupBox8 = new GroupBox();
            button21 = new Button();
            button20 = new Button();
            textBox258 = new TextBox();
            groupBox7 = new GroupBox();
            label58 = new Label();
            textBox265 = new TextBox();
            comboBox8 = new ComboBox();
            comboBox5 = new ComboBox();
            label46 = new Label();
            textBox262 = new TextBox();
            checkBox2 = new CheckBox();
            label45 = new Label();
            label44 = new Label();
            textBox260 = new TextBox();
            label43 = new Label();
            textBox255 = new TextBox();
            label39 = new Label();
            label38 = new Label();
            textBox254 = new TextBox();
            button18 = new Button();
            tabBT = new TabPage();
            groupBox_BTProgramming = new GroupBox();
            textBox269 = new TextBox();
            button_sendmode = new Button();
            label_upgradestatus = new Label();
            textBox268 = new TextBox();
            textBox267 = new TextBox();
            label_filesize = new Label();
            label_filename = new Label();
            button_BTProgram = new Button();
            button28 = new Button();
            label_SelectBfile = new Label();
            label_Bootmode = new Label();
            textBox266 = new TextBox();
            comboBox9 = new ComboBox();
            label_BTmode = new Label();
            timer3 = new System.Windows.Forms.Timer(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            panel1 = new Panel();
            groupBox_ECHO_show_datem_traces = new GroupBox();
            checkBox_ECHO_Show_gate = new CheckBox();
            checkBox_ECHO_show_distance = new CheckBox();
            checkBox_ECHO_echo_trace = new CheckBox();
            checkBox_ECHO_Datem_trace = new CheckBox();
            checkBox_set_12mA = new CheckBox();
            groupBox_ECHO_regular_echo = new GroupBox();
            radioButton_12mA_fixed = new RadioButton();
            radioButton_ECHO_echo_on = new RadioButton();
            radioButton_ECHO_echo_off = new RadioButton();
            groupBox_ECHO_Datem = new GroupBox();
            button_ECHO_Default_Datem = new Button();
            checkBox_view_datem = new CheckBox();
            button_ECHO_P21 = new Button();
            label_Echo_P21 = new Label();
            textBox121 = new TextBox();
            button_update_points = new Button();
            groupBox_ECHO_cursor_position = new GroupBox();
            textBox200 = new TextBox();
            textBox12 = new TextBox();
            groupBox_Status = new GroupBox();
            devices_list_comboBox = new ComboBox();
            textBox37 = new TextBox();
            toolStrip1 = new ToolStrip();
            toolStrip_file_button = new ToolStripButton();
            toolStripSeparator10 = new ToolStripSeparator();
            toolStripButton_clipboard = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripButton_record_play = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            toolStripButton_download = new ToolStripButton();
            toolStripSeparator7 = new ToolStripSeparator();
            toolStripButton_upload = new ToolStripButton();
            toolStripSeparator6 = new ToolStripSeparator();
            toolStripButton_upload_download = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripButton_show_parameters = new ToolStripButton();
            toolStripButton_show_status = new ToolStripButton();
            toolStripSeparator8 = new ToolStripSeparator();
            toolStripButton_status = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            toolStripButton_exit = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            timer4 = new System.Windows.Forms.Timer(components);
            timer_play_back = new System.Windows.Forms.Timer(components);
            timer_record_interval = new System.Windows.Forms.Timer(components);
            toolTip1 = new ToolTip(components);
            timer1 = new System.Windows.Forms.Timer(components);
            errorProvider1 = new ErrorProvider(components);
            timer2 = new System.Windows.Forms.Timer(components);
            label63 = new Label();
            progressBar1 = new Pbar_1();
            progressBar3 = new Pbar_1();
            ((System.ComponentModel.ISupportInitialize)splitContainerVolume).BeginInit();
            splitContainerVolume.Panel1.SuspendLayout();
            splitContainerVolume.Panel2.SuspendLayout();
            splitContainerVolume.SuspendLayout();
            tabControl2.SuspendLayout();
            Volume_setup.SuspendLayout();
            groupBox_Conversion.SuspendLayout();
            Volume_points_0_8.SuspendLayout();
            groupBox_Volume_1.SuspendLayout();
            Volume_points_9_16.SuspendLayout();
            groupBox_Volume_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chart2).BeginInit();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabProduction.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox_PRODUCTION_zero_cals.SuspendLayout();
            groupBox_PRODUCTION_Get_llive_data.SuspendLayout();
            groupBox_PRODUCTION_set_unit_type.SuspendLayout();
            groupBox_PRODUCTION_4_20_offsets.SuspendLayout();
            tabParameters.SuspendLayout();
            tabControl3.SuspendLayout();
            tabApplication.SuspendLayout();
            groupBox_Indicator.SuspendLayout();
            groupBox_Distance.SuspendLayout();
            groupBox_Operation.SuspendLayout();
            tabParameter_Data_log.SuspendLayout();
            groupBox_Transducer_min_max.SuspendLayout();
            groupBox_Transducer_power_info.SuspendLayout();
            tabMaoutput.SuspendLayout();
            groupBox_fail_mode.SuspendLayout();
            groupBox_MA_output.SuspendLayout();
            tabCompensation.SuspendLayout();
            groupBox_Compensation.SuspendLayout();
            tabStability.SuspendLayout();
            group_Box_Filters.SuspendLayout();
            groupBoxDamping.SuspendLayout();
            tabSystem.SuspendLayout();
            groupBox_alarm_limits.SuspendLayout();
            groupBox_LOE_Save_trace.SuspendLayout();
            groupBox_Default.SuspendLayout();
            groupBox_date_time.SuspendLayout();
            groupBox_PassCode_921.SuspendLayout();
            groupBox_Sys_info.SuspendLayout();
            tabDatem.SuspendLayout();
            groupBox_Datem.SuspendLayout();
            tabSevice.SuspendLayout();
            tabControl_SERVICE.SuspendLayout();
            tabService_1.SuspendLayout();
            groupBox_tilt_sensor.SuspendLayout();
            groupBox_boot_loader_version.SuspendLayout();
            groupBox_No_of_parameters.SuspendLayout();
            groupBox_Hard_default.SuspendLayout();
            groupBox_serial_no.SuspendLayout();
            groupBox_Echo_processing.SuspendLayout();
            groupBox_Ma_mode.SuspendLayout();
            groupBox_Hardware.SuspendLayout();
            groupBox_Firmware_compile_date_time.SuspendLayout();
            tabService_Datem.SuspendLayout();
            groupBox_SERVICE_Datem_points.SuspendLayout();
            tabhartcommands.SuspendLayout();
            tabControl_HART.SuspendLayout();
            tabPage_Device_information.SuspendLayout();
            groupBoxAddress.SuspendLayout();
            groupBox_Log_on.SuspendLayout();
            tabPage_Tags_messages.SuspendLayout();
            groupBox_Tag.SuspendLayout();
            groupBox_Message.SuspendLayout();
            groupBox_Long_tag.SuspendLayout();
            tabPage_Level.SuspendLayout();
            groupBox_write_420_range_35.SuspendLayout();
            groupBox_dynamic_variables_loop_current_3.SuspendLayout();
            groupBox_Read_dynamic_variables_classification.SuspendLayout();
            groupBox_Primary_variable_units.SuspendLayout();
            groupBox_Get_level.SuspendLayout();
            tabPage_Information.SuspendLayout();
            groupBox_Self_test_41.SuspendLayout();
            groupBox_more_status.SuspendLayout();
            groupBox_Device_information.SuspendLayout();
            tabPage_Dynamic_variables.SuspendLayout();
            groupBox_linearization_47.SuspendLayout();
            groupBox_Read_device_variables_33.SuspendLayout();
            groupBoxDynamic_variables_9.SuspendLayout();
            groupBox_write_damping_value_34.SuspendLayout();
            groupBox_Read_PV_transducer_info_14.SuspendLayout();
            groupBox_Device_infomation_15.SuspendLayout();
            tabPage_Hart4_20.SuspendLayout();
            groupBox_420_calibration.SuspendLayout();
            tabPage_Clock.SuspendLayout();
            groupBoxDate_format.SuspendLayout();
            groupBox_Clock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).BeginInit();
            tabEcho.SuspendLayout();
            panel_record_play.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            Main_tab_control.SuspendLayout();
            tabVolume.SuspendLayout();
            tab_TEST.SuspendLayout();
            groupBox_TEST_Frame_error_test.SuspendLayout();
            groupBox_TEST_Get_Signal_strength.SuspendLayout();
            groupBox_TEST_Set_Datem.SuspendLayout();
            groupBox_TEST_Hart_tests.SuspendLayout();
            tabDebug.SuspendLayout();
            tabSetdevice.SuspendLayout();
            tabINFO.SuspendLayout();
            groupBox_DEBUG_Live_data.SuspendLayout();
            tabDistance_calibration.SuspendLayout();
            Calibrate.SuspendLayout();
            tabLogging.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            tabUltra4.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox7.SuspendLayout();
            tabBT.SuspendLayout();
            groupBox_BTProgramming.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            groupBox_ECHO_show_datem_traces.SuspendLayout();
            groupBox_ECHO_regular_echo.SuspendLayout();
            groupBox_ECHO_Datem.SuspendLayout();
            groupBox_ECHO_cursor_position.SuspendLayout();
            groupBox_Status.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            this.SuspendLayout();
            //
            // splitContainerVolume
            //
            splitContainerVolume.Dock = DockStyle.Fill;
            splitContainerVolume.Location = new Point(0, 0);
            splitContainerVolume.Name = "splitContainerVolume";
            //
            // splitContainerVolume.Panel1
            //
            splitContainerVolume.Panel1.Controls.Add(tabControl2);
            splitContainerVolume.Panel1.ImeMode = ImeMode.Off;
            //
            // splitContainerVolume.Panel2
            //
            splitContainerVolume.Panel2.Controls.Add(pictureBox1);
            splitContainerVolume.Panel2.Controls.Add(chart2);
            splitContainerVolume.Size = new Size(877, 299);
            splitContainerVolume.SplitterDistance = 446;
            splitContainerVolume.TabIndex = 3;
            //
            // tabControl2
            //
            tabControl2.Controls.Add(Volume_setup);
            tabControl2.Controls.Add(Volume_points_0_8);
            tabControl2.Controls.Add(Volume_points_9_16);
            tabControl2.Dock = DockStyle.Fill;
            tabControl2.Font = new Font("Microsoft Sans Serif", 10F);
            tabControl2.Location = new Point(0, 0);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(446, 299);
            tabControl2.TabIndex = 2;
            //
            // Volume_setup
            //
            Volume_setup.AutoScroll = true;
            Volume_setup.Controls.Add(groupBox_Conversion);
            Volume_setup.Location = new Point(4, 25);
            Volume_setup.Name = "Volume_setup";
            Volume_setup.Padding = new Padding(3);
            Volume_setup.Size = new Size(438, 270);
            Volume_setup.TabIndex = 0;
            Volume_setup.Tag = "L.Volume.Setup.tab";
            Volume_setup.Text = "Setup";
            Volume_setup.UseVisualStyleBackColor = true;
            //
            // groupBox_Conversion
            //
            groupBox_Conversion.Controls.Add(textBox125);
            groupBox_Conversion.Controls.Add(textBoxP607);
            groupBox_Conversion.Controls.Add(textBoxP606);
            groupBox_Conversion.Controls.Add(textBox124);
            groupBox_Conversion.Controls.Add(textBoxP605);
            groupBox_Conversion.Controls.Add(textBoxP604);
            groupBox_Conversion.Controls.Add(textBoxP603);
            groupBox_Conversion.Controls.Add(textBoxP602);
            groupBox_Conversion.Controls.Add(textBoxP600);
            groupBox_Conversion.Controls.Add(textBoxP601);
            groupBox_Conversion.Controls.Add(label_P607);
            groupBox_Conversion.Controls.Add(button_VOLUME_Set_volume_vals_0);
            groupBox_Conversion.Controls.Add(label_P603);
            groupBox_Conversion.Controls.Add(label_P602);
            groupBox_Conversion.Controls.Add(label_P601);
            groupBox_Conversion.Controls.Add(label_P606);
            groupBox_Conversion.Controls.Add(label_P605);
            groupBox_Conversion.Controls.Add(label_P604);
            groupBox_Conversion.Controls.Add(label_P600);
            groupBox_Conversion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox_Conversion.Location = new Point(6, 6);
            groupBox_Conversion.Name = "groupBox_Conversion";
            groupBox_Conversion.Size = new Size(492, 354);
            groupBox_Conversion.TabIndex = 1;
            groupBox_Conversion.TabStop = false;
            groupBox_Conversion.Tag = "L.Volume.setup.1";
            groupBox_Conversion.Text = "Conversion";
            //
            // textBox125
            //
            textBox125.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox125.Location = new Point(393, 278);
            textBox125.Name = "textBox125";
            textBox125.ReadOnly = true;
            textBox125.Size = new Size(93, 24);
            textBox125.TabIndex = 83;
            textBox125.Tag = "U605";
            textBox125.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxP607
            //
            textBoxP607.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP607.Location = new Point(286, 278);
            textBoxP607.Name = "textBoxP607";
            textBoxP607.ReadOnly = true;
            textBoxP607.Size = new Size(93, 24);
            textBoxP607.TabIndex = 82;
            textBoxP607.Tag = "P607";
            textBoxP607.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxP606
            //
            textBoxP606.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP606.Location = new Point(286, 241);
            textBoxP606.Name = "textBoxP606";
            textBoxP606.Size = new Size(93, 24);
            textBoxP606.TabIndex = 81;
            textBoxP606.Tag = "P606";
            textBoxP606.TextAlign = HorizontalAlignment.Center;
            textBoxP606.TextChanged += Vol_textboxhandler;
            //
            // textBox124
            //
            textBox124.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox124.Location = new Point(393, 204);
            textBox124.Name = "textBox124";
            textBox124.ReadOnly = true;
            textBox124.Size = new Size(93, 24);
            textBox124.TabIndex = 80;
            textBox124.Tag = "U605";
            textBox124.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxP605
            //
            textBoxP605.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP605.Location = new Point(286, 204);
            textBoxP605.Name = "textBoxP605";
            textBoxP605.Size = new Size(93, 24);
            textBoxP605.TabIndex = 79;
            textBoxP605.Tag = "P605";
            textBoxP605.TextAlign = HorizontalAlignment.Center;
            textBoxP605.TextChanged += Vol_textboxhandler;
            //
            // textBoxP604
            //
            textBoxP604.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP604.Location = new Point(286, 167);
            textBoxP604.Name = "textBoxP604";
            textBoxP604.ReadOnly = true;
            textBoxP604.Size = new Size(93, 24);
            textBoxP604.TabIndex = 78;
            textBoxP604.Tag = "P604";
            textBoxP604.TextAlign = HorizontalAlignment.Center;
            textBoxP604.TextChanged += Vol_textboxhandler;
            //
            // textBoxP603
            //
            textBoxP603.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP603.Location = new Point(286, 130);
            textBoxP603.Name = "textBoxP603";
            textBoxP603.Size = new Size(93, 24);
            textBoxP603.TabIndex = 77;
            textBoxP603.Tag = "P603";
            textBoxP603.TextAlign = HorizontalAlignment.Center;
            textBoxP603.TextChanged += Vol_textboxhandler;
            //
            // textBoxP602
            //
            textBoxP602.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP602.Location = new Point(286, 93);
            textBoxP602.Name = "textBoxP602";
            textBoxP602.Size = new Size(93, 24);
            textBoxP602.TabIndex = 76;
            textBoxP602.Tag = "P602";
            textBoxP602.TextAlign = HorizontalAlignment.Center;
            textBoxP602.TextChanged += Vol_textboxhandler;
            //
            // textBoxP600
            //
            textBoxP600.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP600.Location = new Point(286, 19);
            textBoxP600.Name = "textBoxP600";
            textBoxP600.Size = new Size(93, 24);
            textBoxP600.TabIndex = 75;
            textBoxP600.Tag = "P600";
            textBoxP600.TextAlign = HorizontalAlignment.Center;
            textBoxP600.TextChanged += Vol_textboxhandler;
            //
            // textBoxP601
            //
            textBoxP601.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP601.Location = new Point(286, 56);
            textBoxP601.Name = "textBoxP601";
            textBoxP601.Size = new Size(93, 24);
            textBoxP601.TabIndex = 73;
            textBoxP601.Tag = "P601";
            textBoxP601.TextAlign = HorizontalAlignment.Center;
            textBoxP601.TextChanged += Vol_textboxhandler;
            //
            // label_P607
            //
            label_P607.AutoSize = true;
            label_P607.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P607.Location = new Point(20, 284);
            label_P607.Name = "label_P607";
            label_P607.Size = new Size(122, 16);
            label_P607.TabIndex = 0;
            label_P607.Tag = "L.Volume.setup.9";
            label_P607.Text = "Max Volume (P607)";
            //
            // button_VOLUME_Set_volume_vals_0
            //
            button_VOLUME_Set_volume_vals_0.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_VOLUME_Set_volume_vals_0.Location = new Point(367, 326);
            button_VOLUME_Set_volume_vals_0.Name = "button_VOLUME_Set_volume_vals_0";
            button_VOLUME_Set_volume_vals_0.Size = new Size(119, 24);
            button_VOLUME_Set_volume_vals_0.TabIndex = 71;
            button_VOLUME_Set_volume_vals_0.Tag = "B.Volume.setup.1";
            button_VOLUME_Set_volume_vals_0.Text = "Set Volume Values";
            button_VOLUME_Set_volume_vals_0.UseVisualStyleBackColor = true;
            button_VOLUME_Set_volume_vals_0.Click += button87_Click_1;
            //
            // label_P603
            //
            label_P603.AutoSize = true;
            label_P603.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P603.Location = new Point(20, 133);
            label_P603.Name = "label_P603";
            label_P603.Size = new Size(157, 16);
            label_P603.TabIndex = 70;
            label_P603.Tag = "L.Volume.setup.5";
            label_P603.Text = "Vessel Dimension (P603)";
            //
            // label_P602
            //
            label_P602.AutoSize = true;
            label_P602.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P602.Location = new Point(20, 96);
            label_P602.Name = "label_P602";
            label_P602.Size = new Size(157, 16);
            label_P602.TabIndex = 68;
            label_P602.Tag = "L.Volume.setup.4";
            label_P602.Text = "Vessel Dimension (P602)";
            //
            // label_P601
            //
            label_P601.AutoSize = true;
            label_P601.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P601.Location = new Point(20, 59);
            label_P601.Name = "label_P601";
            label_P601.Size = new Size(157, 16);
            label_P601.TabIndex = 66;
            label_P601.Tag = "L.Volume.setup.3";
            label_P601.Text = "Vessel Dimension (P601)";
            //
            // label_P606
            //
            label_P606.AutoSize = true;
            label_P606.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P606.Location = new Point(20, 244);
            label_P606.Name = "label_P606";
            label_P606.Size = new Size(150, 16);
            label_P606.TabIndex = 9;
            label_P606.Tag = "L.Volume.setup.8";
            label_P606.Text = "Correction Factor (P606)";
            //
            // label_P605
            //
            label_P605.AutoSize = true;
            label_P605.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P605.Location = new Point(20, 207);
            label_P605.Name = "label_P605";
            label_P605.Size = new Size(124, 16);
            label_P605.TabIndex = 7;
            label_P605.Tag = "L.Volume.setup.7";
            label_P605.Text = "Volume units (P605)";
            //
            // label_P604
            //
            label_P604.AutoSize = true;
            label_P604.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P604.Location = new Point(20, 170);
            label_P604.Name = "label_P604";
            label_P604.Size = new Size(109, 16);
            label_P604.TabIndex = 5;
            label_P604.Tag = "L.Volume.setup.6";
            label_P604.Text = "Cal Vol m³ (P604)";
            //
            // label_P600
            //
            label_P600.AutoSize = true;
            label_P600.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P600.Location = new Point(20, 22);
            label_P600.Name = "label_P600";
            label_P600.Size = new Size(133, 16);
            label_P600.TabIndex = 3;
            label_P600.Tag = "L.Volume.setup.2";
            label_P600.Text = "Vessel Shape (P600)";
            //
            // Volume_points_0_8
            //
            Volume_points_0_8.AutoScroll = true;
            Volume_points_0_8.Controls.Add(groupBox_Volume_1);
            Volume_points_0_8.Location = new Point(4, 25);
            Volume_points_0_8.Name = "Volume_points_0_8";
            Volume_points_0_8.Padding = new Padding(3);
            Volume_points_0_8.Size = new Size(438, 270);
            Volume_points_0_8.TabIndex = 1;
            Volume_points_0_8.Tag = "L.Volume.Points_0_8.tab";
            Volume_points_0_8.Text = "Points 0-8";
            Volume_points_0_8.UseVisualStyleBackColor = true;
            //
            // groupBox_Volume_1
            //
            groupBox_Volume_1.Controls.Add(textBoxP625);
            groupBox_Volume_1.Controls.Add(textBoxP623);
            groupBox_Volume_1.Controls.Add(textBoxP621);
            groupBox_Volume_1.Controls.Add(textBoxP619);
            groupBox_Volume_1.Controls.Add(textBoxP617);
            groupBox_Volume_1.Controls.Add(textBoxP615);
            groupBox_Volume_1.Controls.Add(textBoxP613);
            groupBox_Volume_1.Controls.Add(textBoxP611);
            groupBox_Volume_1.Controls.Add(textBoxP624);
            groupBox_Volume_1.Controls.Add(textBoxP622);
            groupBox_Volume_1.Controls.Add(textBoxP620);
            groupBox_Volume_1.Controls.Add(textBoxP618);
            groupBox_Volume_1.Controls.Add(textBoxP616);
            groupBox_Volume_1.Controls.Add(textBoxP614);
            groupBox_Volume_1.Controls.Add(textBoxP612);
            groupBox_Volume_1.Controls.Add(textBoxP610);
            groupBox_Volume_1.Controls.Add(label_P610);
            groupBox_Volume_1.Controls.Add(button_Set_volume_1);
            groupBox_Volume_1.Controls.Add(label_P625);
            groupBox_Volume_1.Controls.Add(label_P611);
            groupBox_Volume_1.Controls.Add(label_P623);
            groupBox_Volume_1.Controls.Add(label_P612);
            groupBox_Volume_1.Controls.Add(label_P621);
            groupBox_Volume_1.Controls.Add(label_P613);
            groupBox_Volume_1.Controls.Add(label_P619);
            groupBox_Volume_1.Controls.Add(label_P614);
            groupBox_Volume_1.Controls.Add(label_P617);
            groupBox_Volume_1.Controls.Add(label_P616);
            groupBox_Volume_1.Controls.Add(label_P615);
            groupBox_Volume_1.Controls.Add(label_P618);
            groupBox_Volume_1.Controls.Add(label_P624);
            groupBox_Volume_1.Controls.Add(label_P620);
            groupBox_Volume_1.Controls.Add(label_P622);
            groupBox_Volume_1.Font = new Font("Microsoft Sans Serif", 9.75F);
            groupBox_Volume_1.Location = new Point(6, 6);
            groupBox_Volume_1.Name = "groupBox_Volume_1";
            groupBox_Volume_1.Size = new Size(455, 399);
            groupBox_Volume_1.TabIndex = 75;
            groupBox_Volume_1.TabStop = false;
            groupBox_Volume_1.Tag = "L.Volume.points_0_8.1";
            groupBox_Volume_1.Text = "Volume 1";
            //
            // textBoxP625
            //
            textBoxP625.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP625.Location = new Point(364, 233);
            textBoxP625.Name = "textBoxP625";
            textBoxP625.Size = new Size(76, 24);
            textBoxP625.TabIndex = 88;
            textBoxP625.Tag = "P625";
            textBoxP625.Text = "0";
            textBoxP625.TextAlign = HorizontalAlignment.Center;
            textBoxP625.TextChanged += Vol_textboxhandler;
            //
            // textBoxP623
            //
            textBoxP623.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP623.Location = new Point(364, 203);
            textBoxP623.Name = "textBoxP623";
            textBoxP623.Size = new Size(76, 24);
            textBoxP623.TabIndex = 87;
            textBoxP623.Tag = "P623";
            textBoxP623.Text = "0";
            textBoxP623.TextAlign = HorizontalAlignment.Center;
            textBoxP623.TextChanged += Vol_textboxhandler;
            //
            // textBoxP621
            //
            textBoxP621.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP621.Location = new Point(364, 173);
            textBoxP621.Name = "textBoxP621";
            textBoxP621.Size = new Size(76, 24);
            textBoxP621.TabIndex = 86;
            textBoxP621.Tag = "P621";
            textBoxP621.Text = "0";
            textBoxP621.TextAlign = HorizontalAlignment.Center;
            textBoxP621.TextChanged += Vol_textboxhandler;
            //
            // textBoxP619
            //
            textBoxP619.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP619.Location = new Point(364, 144);
            textBoxP619.Name = "textBoxP619";
            textBoxP619.Size = new Size(76, 24);
            textBoxP619.TabIndex = 85;
            textBoxP619.Tag = "P619";
            textBoxP619.Text = "0";
            textBoxP619.TextAlign = HorizontalAlignment.Center;
            textBoxP619.TextChanged += Vol_textboxhandler;
            //
            // textBoxP617
            //
            textBoxP617.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP617.Location = new Point(364, 113);
            textBoxP617.Name = "textBoxP617";
            textBoxP617.Size = new Size(76, 24);
            textBoxP617.TabIndex = 84;
            textBoxP617.Tag = "P617";
            textBoxP617.Text = "0";
            textBoxP617.TextAlign = HorizontalAlignment.Center;
            textBoxP617.TextChanged += Vol_textboxhandler;
            //
            // textBoxP615
            //
            textBoxP615.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP615.Location = new Point(364, 82);
            textBoxP615.Name = "textBoxP615";
            textBoxP615.Size = new Size(76, 24);
            textBoxP615.TabIndex = 83;
            textBoxP615.Tag = "P615";
            textBoxP615.Text = "0";
            textBoxP615.TextAlign = HorizontalAlignment.Center;
            textBoxP615.TextChanged += Vol_textboxhandler;
            //
            // textBoxP613
            //
            textBoxP613.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP613.Location = new Point(364, 50);
            textBoxP613.Name = "textBoxP613";
            textBoxP613.Size = new Size(76, 24);
            textBoxP613.TabIndex = 82;
            textBoxP613.Tag = "P613";
            textBoxP613.Text = "0";
            textBoxP613.TextAlign = HorizontalAlignment.Center;
            textBoxP613.TextChanged += Vol_textboxhandler;
            //
            // textBoxP611
            //
            textBoxP611.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP611.Location = new Point(364, 20);
            textBoxP611.Name = "textBoxP611";
            textBoxP611.Size = new Size(76, 24);
            textBoxP611.TabIndex = 81;
            textBoxP611.Tag = "P611";
            textBoxP611.Text = "0";
            textBoxP611.TextAlign = HorizontalAlignment.Center;
            textBoxP611.TextChanged += Vol_textboxhandler;
            //
            // textBoxP624
            //
            textBoxP624.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP624.Location = new Point(153, 233);
            textBoxP624.Name = "textBoxP624";
            textBoxP624.Size = new Size(76, 24);
            textBoxP624.TabIndex = 80;
            textBoxP624.Tag = "P624";
            textBoxP624.Text = "0";
            textBoxP624.TextAlign = HorizontalAlignment.Center;
            textBoxP624.TextChanged += Vol_textboxhandler;
            //
            // textBoxP622
            //
            textBoxP622.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP622.Location = new Point(153, 203);
            textBoxP622.Name = "textBoxP622";
            textBoxP622.Size = new Size(76, 24);
            textBoxP622.TabIndex = 79;
            textBoxP622.Tag = "P622";
            textBoxP622.Text = "0";
            textBoxP622.TextAlign = HorizontalAlignment.Center;
            textBoxP622.TextChanged += Vol_textboxhandler;
            //
            // textBoxP620
            //
            textBoxP620.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP620.Location = new Point(153, 173);
            textBoxP620.Name = "textBoxP620";
            textBoxP620.Size = new Size(76, 24);
            textBoxP620.TabIndex = 78;
            textBoxP620.Tag = "P620";
            textBoxP620.Text = "0";
            textBoxP620.TextAlign = HorizontalAlignment.Center;
            textBoxP620.TextChanged += Vol_textboxhandler;
            //
            // textBoxP618
            //
            textBoxP618.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP618.Location = new Point(153, 144);
            textBoxP618.Name = "textBoxP618";
            textBoxP618.Size = new Size(76, 24);
            textBoxP618.TabIndex = 77;
            textBoxP618.Tag = "P618";
            textBoxP618.Text = "0";
            textBoxP618.TextAlign = HorizontalAlignment.Center;
            textBoxP618.TextChanged += Vol_textboxhandler;
            //
            // textBoxP616
            //
            textBoxP616.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP616.Location = new Point(153, 113);
            textBoxP616.Name = "textBoxP616";
            textBoxP616.Size = new Size(76, 24);
            textBoxP616.TabIndex = 76;
            textBoxP616.Tag = "P616";
            textBoxP616.Text = "0";
            textBoxP616.TextAlign = HorizontalAlignment.Center;
            textBoxP616.TextChanged += Vol_textboxhandler;
            //
            // textBoxP614
            //
            textBoxP614.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP614.Location = new Point(153, 82);
            textBoxP614.Name = "textBoxP614";
            textBoxP614.Size = new Size(76, 24);
            textBoxP614.TabIndex = 75;
            textBoxP614.Tag = "P614";
            textBoxP614.Text = "0";
            textBoxP614.TextAlign = HorizontalAlignment.Center;
            textBoxP614.TextChanged += Vol_textboxhandler;
            //
            // textBoxP612
            //
            textBoxP612.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP612.Location = new Point(153, 53);
            textBoxP612.Name = "textBoxP612";
            textBoxP612.Size = new Size(76, 24);
            textBoxP612.TabIndex = 74;
            textBoxP612.Tag = "P612";
            textBoxP612.Text = "0";
            textBoxP612.TextAlign = HorizontalAlignment.Center;
            textBoxP612.TextChanged += Vol_textboxhandler;
            //
            // textBoxP610
            //
            textBoxP610.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP610.Location = new Point(153, 20);
            textBoxP610.Name = "textBoxP610";
            textBoxP610.Size = new Size(76, 24);
            textBoxP610.TabIndex = 73;
            textBoxP610.Tag = "P610";
            textBoxP610.Text = "0";
            textBoxP610.TextAlign = HorizontalAlignment.Center;
            textBoxP610.TextChanged += Vol_textboxhandler;
            //
            // label_P610
            //
            label_P610.AutoSize = true;
            label_P610.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P610.Location = new Point(26, 25);
            label_P610.Name = "label_P610";
            label_P610.Size = new Size(91, 16);
            label_P610.TabIndex = 1;
            label_P610.Tag = "L.Volume.points_0_8.2";
            label_P610.Text = "Level 1 (P610)";
            //
            // button_Set_volume_1
            //
            button_Set_volume_1.Location = new Point(277, 369);
            button_Set_volume_1.Name = "button_Set_volume_1";
            button_Set_volume_1.Size = new Size(163, 24);
            button_Set_volume_1.TabIndex = 72;
            button_Set_volume_1.Tag = "B.Volume.points_0_8.1";
            button_Set_volume_1.Text = "Set Volume Values";
            button_Set_volume_1.UseVisualStyleBackColor = true;
            button_Set_volume_1.Click += button88_Click_1;
            //
            // label_P625
            //
            label_P625.AutoSize = true;
            label_P625.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P625.Location = new Point(265, 237);
            label_P625.Name = "label_P625";
            label_P625.Size = new Size(78, 16);
            label_P625.TabIndex = 31;
            label_P625.Tag = "L.Volume.points_0_8.17";
            label_P625.Text = "Vol 8 (P625)";
            //
            // label_P611
            //
            label_P611.AutoSize = true;
            label_P611.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P611.Location = new Point(265, 25);
            label_P611.Name = "label_P611";
            label_P611.Size = new Size(78, 16);
            label_P611.TabIndex = 3;
            label_P611.Tag = "L.Volume.points_0_8.10";
            label_P611.Text = "Vol 1 (P611)";
            //
            // label_P623
            //
            label_P623.AutoSize = true;
            label_P623.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P623.Location = new Point(265, 208);
            label_P623.Name = "label_P623";
            label_P623.Size = new Size(78, 16);
            label_P623.TabIndex = 29;
            label_P623.Tag = "L.Volume.points_0_8.16";
            label_P623.Text = "Vol 7 (P623)";
            //
            // label_P612
            //
            label_P612.AutoSize = true;
            label_P612.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P612.Location = new Point(26, 56);
            label_P612.Name = "label_P612";
            label_P612.Size = new Size(91, 16);
            label_P612.TabIndex = 5;
            label_P612.Tag = "L.Volume.points_0_8.3";
            label_P612.Text = "Level 2 (P612)";
            //
            // label_P621
            //
            label_P621.AutoSize = true;
            label_P621.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P621.Location = new Point(265, 178);
            label_P621.Name = "label_P621";
            label_P621.Size = new Size(78, 16);
            label_P621.TabIndex = 27;
            label_P621.Tag = "L.Volume.points_0_8.15";
            label_P621.Text = "Vol 6 (P621)";
            //
            // label_P613
            //
            label_P613.AutoSize = true;
            label_P613.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P613.Location = new Point(265, 55);
            label_P613.Name = "label_P613";
            label_P613.Size = new Size(78, 16);
            label_P613.TabIndex = 7;
            label_P613.Tag = "L.Volume.points_0_8.11";
            label_P613.Text = "Vol 2 (P613)";
            //
            // label_P619
            //
            label_P619.AutoSize = true;
            label_P619.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P619.Location = new Point(265, 149);
            label_P619.Name = "label_P619";
            label_P619.Size = new Size(78, 16);
            label_P619.TabIndex = 25;
            label_P619.Tag = "L.Volume.points_0_8.14";
            label_P619.Text = "Vol 5 (P619)";
            //
            // label_P614
            //
            label_P614.AutoSize = true;
            label_P614.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P614.Location = new Point(26, 87);
            label_P614.Name = "label_P614";
            label_P614.Size = new Size(91, 16);
            label_P614.TabIndex = 9;
            label_P614.Tag = "L.Volume.points_0_8.4";
            label_P614.Text = "Level 3 (P614)";
            //
            // label_P617
            //
            label_P617.AutoSize = true;
            label_P617.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P617.Location = new Point(265, 118);
            label_P617.Name = "label_P617";
            label_P617.Size = new Size(78, 16);
            label_P617.TabIndex = 23;
            label_P617.Tag = "L.Volume.points_0_8.13";
            label_P617.Text = "Vol 4 (P617)";
            //
            // label_P616
            //
            label_P616.AutoSize = true;
            label_P616.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P616.Location = new Point(26, 118);
            label_P616.Name = "label_P616";
            label_P616.Size = new Size(91, 16);
            label_P616.TabIndex = 11;
            label_P616.Tag = "L.Volume.points_0_8.5";
            label_P616.Text = "Level 4 (P616)";
            //
            // label_P615
            //
            label_P615.AutoSize = true;
            label_P615.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P615.Location = new Point(265, 87);
            label_P615.Name = "label_P615";
            label_P615.Size = new Size(78, 16);
            label_P615.TabIndex = 21;
            label_P615.Tag = "L.Volume.points_0_8.12";
            label_P615.Text = "Vol 3 (P615)";
            //
            // label_P618
            //
            label_P618.AutoSize = true;
            label_P618.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P618.Location = new Point(26, 149);
            label_P618.Name = "label_P618";
            label_P618.Size = new Size(91, 16);
            label_P618.TabIndex = 13;
            label_P618.Tag = "L.Volume.points_0_8.6";
            label_P618.Text = "Level 5 (P618)";
            //
            // label_P624
            //
            label_P624.AutoSize = true;
            label_P624.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P624.Location = new Point(26, 238);
            label_P624.Name = "label_P624";
            label_P624.Size = new Size(91, 16);
            label_P624.TabIndex = 19;
            label_P624.Tag = "L.Volume.points_0_8.9";
            label_P624.Text = "Level 8 (P624)";
            //
            // label_P620
            //
            label_P620.AutoSize = true;
            label_P620.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P620.Location = new Point(26, 178);
            label_P620.Name = "label_P620";
            label_P620.Size = new Size(91, 16);
            label_P620.TabIndex = 15;
            label_P620.Tag = "L.Volume.points_0_8.7";
            label_P620.Text = "Level 6 (P620)";
            //
            // label_P622
            //
            label_P622.AutoSize = true;
            label_P622.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_P622.Location = new Point(26, 208);
            label_P622.Name = "label_P622";
            label_P622.Size = new Size(91, 16);
            label_P622.TabIndex = 17;
            label_P622.Tag = "L.Volume.points_0_8.8";
            label_P622.Text = "Level 7 (P622)";
            //
            // Volume_points_9_16
            //
            Volume_points_9_16.AutoScroll = true;
            Volume_points_9_16.Controls.Add(groupBox_Volume_2);
            Volume_points_9_16.Location = new Point(4, 25);
            Volume_points_9_16.Name = "Volume_points_9_16";
            Volume_points_9_16.Size = new Size(438, 270);
            Volume_points_9_16.TabIndex = 2;
            Volume_points_9_16.Tag = "L.Volume.Points_9_16.tab";
            Volume_points_9_16.Text = "Points 9-16";
            Volume_points_9_16.UseVisualStyleBackColor = true;
            //
            // groupBox_Volume_2
            //
            groupBox_Volume_2.Controls.Add(textBoxP641);
            groupBox_Volume_2.Controls.Add(textBoxP639);
            groupBox_Volume_2.Controls.Add(textBoxP637);
            groupBox_Volume_2.Controls.Add(textBoxP635);
            groupBox_Volume_2.Controls.Add(textBoxP633);
            groupBox_Volume_2.Controls.Add(textBoxP631);
            groupBox_Volume_2.Controls.Add(textBoxP629);
            groupBox_Volume_2.Controls.Add(textBoxP627);
            groupBox_Volume_2.Controls.Add(textBoxP697);
            groupBox_Volume_2.Controls.Add(textBoxP696);
            groupBox_Volume_2.Controls.Add(textBoxP640);
            groupBox_Volume_2.Controls.Add(textBoxP638);
            groupBox_Volume_2.Controls.Add(textBoxP636);
            groupBox_Volume_2.Controls.Add(textBoxP634);
            groupBox_Volume_2.Controls.Add(textBoxP632);
            groupBox_Volume_2.Controls.Add(textBoxP630);
            groupBox_Volume_2.Controls.Add(textBoxP628);
            groupBox_Volume_2.Controls.Add(textBoxP626);
            groupBox_Volume_2.Controls.Add(label_P696);
            groupBox_Volume_2.Controls.Add(button_Reset_break_points);
            groupBox_Volume_2.Controls.Add(label_P697);
            groupBox_Volume_2.Controls.Add(label_P631);
            groupBox_Volume_2.Controls.Add(button_set_volume_2);
            groupBox_Volume_2.Controls.Add(label_P626);
            groupBox_Volume_2.Controls.Add(label_P641);
            groupBox_Volume_2.Controls.Add(label_P627);
            groupBox_Volume_2.Controls.Add(label_P639);
            groupBox_Volume_2.Controls.Add(label_P628);
            groupBox_Volume_2.Controls.Add(label_P637);
            groupBox_Volume_2.Controls.Add(label_P629);
            groupBox_Volume_2.Controls.Add(label_P635);
            groupBox_Volume_2.Controls.Add(label_P630);
            groupBox_Volume_2.Controls.Add(label_P633);
            groupBox_Volume_2.Controls.Add(label_P632);
            groupBox_Volume_2.Controls.Add(label_P634);
            groupBox_Volume_2.Controls.Add(label_P640);
            groupBox_Volume_2.Controls.Add(label_P636);
            groupBox_Volume_2.Controls.Add(label_P638);
            groupBox_Volume_2.Font = new Font("Microsoft Sans Serif", 9.75F);
            groupBox_Volume_2.Location = new Point(6, 6);
            groupBox_Volume_2.Name = "groupBox_Volume_2";
            groupBox_Volume_2.Size = new Size(455, 399);
            groupBox_Volume_2.TabIndex = 74;
            groupBox_Volume_2.TabStop = false;
            groupBox_Volume_2.Tag = "L.Volume.points_9_16.1";
            groupBox_Volume_2.Text = "Volume 2";
            //
            // textBoxP641
            //
            textBoxP641.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP641.Location = new Point(364, 233);
            textBoxP641.Name = "textBoxP641";
            textBoxP641.Size = new Size(76, 24);
            textBoxP641.TabIndex = 98;
            textBoxP641.Tag = "P641";
            textBoxP641.Text = "0";
            textBoxP641.TextAlign = HorizontalAlignment.Center;
            textBoxP641.TextChanged += Vol_textboxhandler;
            //
            // textBoxP639
            //
            textBoxP639.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP639.Location = new Point(364, 203);
            textBoxP639.Name = "textBoxP639";
            textBoxP639.Size = new Size(76, 24);
            textBoxP639.TabIndex = 97;
            textBoxP639.Tag = "P639";
            textBoxP639.Text = "0";
            textBoxP639.TextAlign = HorizontalAlignment.Center;
            textBoxP639.TextChanged += Vol_textboxhandler;
            //
            // textBoxP637
            //
            textBoxP637.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP637.Location = new Point(364, 173);
            textBoxP637.Name = "textBoxP637";
            textBoxP637.Size = new Size(76, 24);
            textBoxP637.TabIndex = 96;
            textBoxP637.Tag = "P637";
            textBoxP637.Text = "0";
            textBoxP637.TextAlign = HorizontalAlignment.Center;
            textBoxP637.TextChanged += Vol_textboxhandler;
            //
            // textBoxP635
            //
            textBoxP635.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP635.Location = new Point(364, 144);
            textBoxP635.Name = "textBoxP635";
            textBoxP635.Size = new Size(76, 24);
            textBoxP635.TabIndex = 95;
            textBoxP635.Tag = "P635";
            textBoxP635.Text = "0";
            textBoxP635.TextAlign = HorizontalAlignment.Center;
            textBoxP635.TextChanged += Vol_textboxhandler;
            //
            // textBoxP633
            //
            textBoxP633.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxP633.Location = new Point(364, 113);
            textBoxP633.Name = "textBoxP633";
            textBoxP633.Size = new Size(76, 24);
            textBoxP633.TabIndex = 94;
            textBoxP633.Tag = "P633";
            textBoxP633.Text = "0";
        }
    }
}
