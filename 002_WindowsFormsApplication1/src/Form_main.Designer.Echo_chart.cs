/*
 * Lays out the clock, TEST and debug controls and the echo chart's series.
 */
namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.label_Clear_factory_cal_83.Location = new System.Drawing.Point(15, 127);
            this.label_Clear_factory_cal_83.Name = "label_Clear_factory_cal_83";
            this.label_Clear_factory_cal_83.Size = new System.Drawing.Size(155, 16);
            this.label_Clear_factory_cal_83.TabIndex = 9;
            this.label_Clear_factory_cal_83.Text = "Clear factory calibration";
            // 
            // button_Clear_factory_cal_83
            // 
            this.button_Clear_factory_cal_83.Location = new System.Drawing.Point(300, 124);
            this.button_Clear_factory_cal_83.Name = "button_Clear_factory_cal_83";
            this.button_Clear_factory_cal_83.Size = new System.Drawing.Size(105, 25);
            this.button_Clear_factory_cal_83.TabIndex = 10;
            this.button_Clear_factory_cal_83.Text = "Clear (83)";
            this.button_Clear_factory_cal_83.UseVisualStyleBackColor = true;
            this.button_Clear_factory_cal_83.Click += new System.EventHandler(this.button50_Click);
            // 
            // button1_Set_20_ma_46
            // 
            this.button1_Set_20_ma_46.Location = new System.Drawing.Point(300, 90);
            this.button1_Set_20_ma_46.Name = "button1_Set_20_ma_46";
            this.button1_Set_20_ma_46.Size = new System.Drawing.Size(105, 25);
            this.button1_Set_20_ma_46.TabIndex = 8;
            this.button1_Set_20_ma_46.Text = "Set 20mA (46)";
            this.button1_Set_20_ma_46.UseVisualStyleBackColor = true;
            this.button1_Set_20_ma_46.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(200, 92);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(66, 22);
            this.textBox14.TabIndex = 7;
            this.textBox14.Tag = "H46.s_cmd_46_current";
            // 
            // label_set_20ma_46
            // 
            this.label_set_20ma_46.AutoSize = true;
            this.label_set_20ma_46.Location = new System.Drawing.Point(15, 95);
            this.label_set_20ma_46.Name = "label_set_20ma_46";
            this.label_set_20ma_46.Size = new System.Drawing.Size(63, 16);
            this.label_set_20ma_46.TabIndex = 6;
            this.label_set_20ma_46.Text = "Trim 20mA";
            // 
            // button_set_4ma_45
            // 
            this.button_set_4ma_45.Location = new System.Drawing.Point(300, 56);
            this.button_set_4ma_45.Name = "button_set_4ma_45";
            this.button_set_4ma_45.Size = new System.Drawing.Size(105, 25);
            this.button_set_4ma_45.TabIndex = 5;
            this.button_set_4ma_45.Text = "Set 4mA (45)";
            this.button_set_4ma_45.UseVisualStyleBackColor = true;
            this.button_set_4ma_45.Click += new System.EventHandler(this.button10_Click);
            // 
            // label_Set_4ma_45
            // 
            this.label_Set_4ma_45.AutoSize = true;
            this.label_Set_4ma_45.Location = new System.Drawing.Point(15, 61);
            this.label_Set_4ma_45.Name = "label_Set_4ma_45";
            this.label_Set_4ma_45.Size = new System.Drawing.Size(56, 16);
            this.label_Set_4ma_45.TabIndex = 3;
            this.label_Set_4ma_45.Text = "Trim 4mA";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(200, 58);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(66, 22);
            this.textBox13.TabIndex = 4;
            this.textBox13.Tag = "H45.s_cmd_45_current";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(200, 24);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(66, 22);
            this.textBox9.TabIndex = 1;
            this.textBox9.Tag = "H40.s_cmd_40_current";
            // 
            // label_Send_40
            // 
            this.label_Send_40.AutoSize = true;
            this.label_Send_40.Location = new System.Drawing.Point(15, 27);
            this.label_Send_40.Name = "label_Send_40";
            this.label_Send_40.Size = new System.Drawing.Size(109, 16);
            this.label_Send_40.TabIndex = 0;
            this.label_Send_40.Text = "Fixed current mA";
            // 
            // button_Send_40
            // 
            this.button_Send_40.Location = new System.Drawing.Point(300, 22);
            this.button_Send_40.Name = "button_Send_40";
            this.button_Send_40.Size = new System.Drawing.Size(105, 25);
            this.button_Send_40.TabIndex = 2;
            this.button_Send_40.Text = "Send (40)";
            this.button_Send_40.UseVisualStyleBackColor = true;
            this.button_Send_40.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // tabPage_Clock
            // 
            this.tabPage_Clock.AutoScroll = true;
            this.tabPage_Clock.Controls.Add(this.groupBox_Clock);
            this.tabPage_Clock.Controls.Add(this.groupBoxDate_format);
            this.tabPage_Clock.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Clock.Name = "tabPage_Clock";
            this.tabPage_Clock.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Clock.Size = new System.Drawing.Size(863, 264);
            this.tabPage_Clock.TabIndex = 6;
            this.tabPage_Clock.Text = "Clock";
            this.tabPage_Clock.UseVisualStyleBackColor = true;
            // 
            // groupBoxDate_format
            // 
            this.groupBoxDate_format.Controls.Add(this.radioButton1);
            this.groupBoxDate_format.Controls.Add(this.radioButton2);
            this.groupBoxDate_format.Controls.Add(this.radioButton3);
            this.groupBoxDate_format.Location = new System.Drawing.Point(432, 6);
            this.groupBoxDate_format.Name = "groupBoxDate_format";
            this.groupBoxDate_format.Size = new System.Drawing.Size(160, 110);
            this.groupBoxDate_format.TabIndex = 1;
            this.groupBoxDate_format.TabStop = false;
            this.groupBoxDate_format.Text = "Date format";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(15, 76);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(97, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "yyyy/mm/dd";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(15, 50);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(97, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "mm/dd/yyyy";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(15, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(97, 20);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "dd/mm/yyyy";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // groupBox_Clock
            // 
            this.groupBox_Clock.Controls.Add(this.label_Get_time_90);
            this.groupBox_Clock.Controls.Add(this.textBox15);
            this.groupBox_Clock.Controls.Add(this.button_get_time_90);
            this.groupBox_Clock.Controls.Add(this.label_Last_set_90);
            this.groupBox_Clock.Controls.Add(this.textBox122);
            this.groupBox_Clock.Controls.Add(this.label_Set_time_89);
            this.groupBox_Clock.Controls.Add(this.textBox25);
            this.groupBox_Clock.Controls.Add(this.button_set_time_90);
            this.groupBox_Clock.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Clock.Name = "groupBox_Clock";
            this.groupBox_Clock.Size = new System.Drawing.Size(420, 130);
            this.groupBox_Clock.TabIndex = 0;
            this.groupBox_Clock.TabStop = false;
            this.groupBox_Clock.Text = "Clock";
            // 
            // textBox122
            // 
            this.textBox122.Location = new System.Drawing.Point(118, 58);
            this.textBox122.Name = "textBox122";
            this.textBox122.ReadOnly = true;
            this.textBox122.Size = new System.Drawing.Size(160, 22);
            this.textBox122.TabIndex = 4;
            this.textBox122.Tag = "H90.s_cmd_90_set_date_time";
            // 
            // label_Last_set_90
            // 
            this.label_Last_set_90.AutoSize = true;
            this.label_Last_set_90.Location = new System.Drawing.Point(15, 61);
            this.label_Last_set_90.Name = "label_Last_set_90";
            this.label_Last_set_90.Size = new System.Drawing.Size(56, 16);
            this.label_Last_set_90.TabIndex = 3;
            this.label_Last_set_90.Text = "Last set";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(118, 92);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new System.Drawing.Size(160, 22);
            this.textBox25.TabIndex = 6;
            // 
            // label_Set_time_89
            // 
            this.label_Set_time_89.AutoSize = true;
            this.label_Set_time_89.Location = new System.Drawing.Point(15, 95);
            this.label_Set_time_89.Name = "label_Set_time_89";
            this.label_Set_time_89.Size = new System.Drawing.Size(56, 16);
            this.label_Set_time_89.TabIndex = 5;
            this.label_Set_time_89.Text = "Set time";
            // 
            // button_set_time_90
            // 
            this.button_set_time_90.Location = new System.Drawing.Point(300, 90);
            this.button_set_time_90.Name = "button_set_time_90";
            this.button_set_time_90.Size = new System.Drawing.Size(105, 25);
            this.button_set_time_90.TabIndex = 7;
            this.button_set_time_90.Text = "Set time (89)";
            this.button_set_time_90.UseVisualStyleBackColor = true;
            this.button_set_time_90.Click += new System.EventHandler(this.button24_Click_1);
            // 
            // button_get_time_90
            // 
            this.button_get_time_90.Location = new System.Drawing.Point(300, 22);
            this.button_get_time_90.Name = "button_get_time_90";
            this.button_get_time_90.Size = new System.Drawing.Size(105, 25);
            this.button_get_time_90.TabIndex = 2;
            this.button_get_time_90.Text = "Get time (90)";
            this.button_get_time_90.UseVisualStyleBackColor = true;
            this.button_get_time_90.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(118, 24);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(160, 22);
            this.textBox15.TabIndex = 1;
            this.textBox15.Tag = "H90.s_cmd_90_current_date_time";
            // 
            // label_Get_time_90
            // 
            this.label_Get_time_90.AutoSize = true;
            this.label_Get_time_90.Location = new System.Drawing.Point(15, 27);
            this.label_Get_time_90.Name = "label_Get_time_90";
            this.label_Get_time_90.Size = new System.Drawing.Size(56, 16);
            this.label_Get_time_90.TabIndex = 0;
            this.label_Get_time_90.Text = "Get time";
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(0, 64);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(400, 300);
            this.dataGridView2.TabIndex = 50;
            this.dataGridView2.Visible = false;
            // 
            // label_Devices_found
            // 
            this.label_Devices_found.AutoSize = true;
            this.label_Devices_found.Location = new System.Drawing.Point(212, 23);
            this.label_Devices_found.Name = "label_Devices_found";
            this.label_Devices_found.Size = new System.Drawing.Size(89, 16);
            this.label_Devices_found.TabIndex = 90;
            this.label_Devices_found.Text = "Devices found";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(511, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(98, 17);
            this.listBox1.TabIndex = 91;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(131, 18);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 23);
            this.button_Search.TabIndex = 89;
            this.button_Search.Text = "Scan";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button53_Click);
            // 
            // tabEcho
            // 
            this.tabEcho.Location = new System.Drawing.Point(4, 25);
            this.tabEcho.Name = "tabEcho";
            this.tabEcho.Size = new System.Drawing.Size(877, 299);
            this.tabEcho.TabIndex = 0;
            this.tabEcho.Tag = "L.Parameters.Echo.tab";
            this.tabEcho.Text = "Echo";
            this.tabEcho.UseVisualStyleBackColor = true;
            // added once the page has its size, so that richTextBox2 (anchored right, placed in Part3) keeps its place
            this.tabEcho.Controls.Add(this.textBox_info);
            this.tabEcho.Controls.Add(this.panel_record_play);
            this.tabEcho.Controls.Add(this.richTextBox2);
            this.tabEcho.Controls.Add(this.chart1);
            // 
            // textBox_info
            // 
            this.textBox_info.Location = new System.Drawing.Point(300, 0);
            this.textBox_info.Multiline = true;
            this.textBox_info.Name = "textBox_info";
            this.textBox_info.ReadOnly = true;
            this.textBox_info.Size = new System.Drawing.Size(277, 60);
            this.textBox_info.TabIndex = 1;
            // 
            // panel_record_play
            // 
            this.panel_record_play.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_record_play.Controls.Add(this.button_record);
            this.panel_record_play.Controls.Add(this.button_play);
            this.panel_record_play.Controls.Add(this.button_pause);
            this.panel_record_play.Controls.Add(this.button_stop);
            this.panel_record_play.Controls.Add(this.button_play_minus);
            this.panel_record_play.Controls.Add(this.textBox_time_interval);
            this.panel_record_play.Controls.Add(this.button_play_plus);
            this.panel_record_play.Controls.Add(this.label_record_interval);
            this.panel_record_play.Controls.Add(this.hScrollBar_record);
            this.panel_record_play.Location = new System.Drawing.Point(10, 10);
            this.panel_record_play.Name = "panel_record_play";
            this.panel_record_play.Size = new System.Drawing.Size(190, 108);
            this.panel_record_play.TabIndex = 2;
            this.panel_record_play.Visible = false;
            this.panel_record_play.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_record_play_MouseDown);
            this.panel_record_play.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_record_play_MouseMove);
            this.panel_record_play.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_record_play_MouseUp);
            // 
            // button_play_plus
            // 
            this.button_play_plus.Location = new System.Drawing.Point(81, 48);
            this.button_play_plus.Name = "button_play_plus";
            this.button_play_plus.Size = new System.Drawing.Size(30, 23);
            this.button_play_plus.TabIndex = 6;
            this.button_play_plus.Text = "+";
            this.button_play_plus.UseVisualStyleBackColor = true;
            this.button_play_plus.Click += new System.EventHandler(this.button_play_plus_Click);
            // 
            // button_play_minus
            // 
            this.button_play_minus.Location = new System.Drawing.Point(3, 48);
            this.button_play_minus.Name = "button_play_minus";
            this.button_play_minus.Size = new System.Drawing.Size(30, 23);
            this.button_play_minus.TabIndex = 4;
            this.button_play_minus.Text = "-";
            this.button_play_minus.UseVisualStyleBackColor = true;
            this.button_play_minus.Click += new System.EventHandler(this.button_play_minus_Click);
            // 
            // textBox_time_interval
            // 
            this.textBox_time_interval.Location = new System.Drawing.Point(37, 49);
            this.textBox_time_interval.Name = "textBox_time_interval";
            this.textBox_time_interval.Size = new System.Drawing.Size(40, 20);
            this.textBox_time_interval.TabIndex = 5;
            this.textBox_time_interval.Text = "1";
            // 
            // label_record_interval
            // 
            this.label_record_interval.AutoSize = true;
            this.label_record_interval.Location = new System.Drawing.Point(117, 52);
            this.label_record_interval.Name = "label_record_interval";
            this.label_record_interval.Size = new System.Drawing.Size(20, 16);
            this.label_record_interval.TabIndex = 7;
            this.label_record_interval.Text = "0";
            // 
            // hScrollBar_record
            // 
            this.hScrollBar_record.Location = new System.Drawing.Point(3, 78);
            this.hScrollBar_record.Name = "hScrollBar_record";
            this.hScrollBar_record.Size = new System.Drawing.Size(180, 20);
            this.hScrollBar_record.TabIndex = 8;
            this.hScrollBar_record.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // button_record
            // 
            this.button_record.Location = new System.Drawing.Point(3, 3);
            this.button_record.Name = "button_record";
            this.button_record.Size = new System.Drawing.Size(41, 41);
            this.button_record.TabIndex = 0;
            this.button_record.UseVisualStyleBackColor = true;
            this.button_record.Click += new System.EventHandler(this.button_record_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(138, 3);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(41, 41);
            this.button_stop.TabIndex = 3;
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_pause
            // 
            this.button_pause.Location = new System.Drawing.Point(93, 3);
            this.button_pause.Name = "button_pause";
            this.button_pause.Size = new System.Drawing.Size(41, 41);
            this.button_pause.TabIndex = 2;
            this.button_pause.UseVisualStyleBackColor = true;
            this.button_pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // button_play
            // 
            this.button_play.Location = new System.Drawing.Point(48, 3);
            this.button_play.Name = "button_play";
            this.button_play.Size = new System.Drawing.Size(41, 41);
            this.button_play.TabIndex = 1;
            this.button_play.UseVisualStyleBackColor = true;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // chart1
            // 
            chartArea2.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea2);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series2.Color = System.Drawing.Color.FromArgb(128, 128, 128, 128);
            series2.Name = "Near blanking";
            this.chart1.Series.Add(series2);
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Name = "Series2";
            this.chart1.Series.Add(series3);
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series4.Color = System.Drawing.Color.FromArgb(128, 128, 128, 128);
            series4.Name = "Far blanking";
            this.chart1.Series.Add(series4);
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Orange;
            series5.Name = "Front gate";
            this.chart1.Series.Add(series5);
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.Orange;
            series6.Name = "Back gate";
            this.chart1.Series.Add(series6);
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Red;
            series7.Name = "Distance";
            this.chart1.Series.Add(series7);
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.Blue;
            series8.Name = "Echo";
            this.chart1.Series.Add(series8);
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.Green;
            series9.Name = "DATEM";
            this.chart1.Series.Add(series9);
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Name = "Series9";
            this.chart1.Series.Add(series10);
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Name = "Series10";
            this.chart1.Series.Add(series11);
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Name = "Series11";
            this.chart1.Series.Add(series12);
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Color = System.Drawing.Color.DarkGreen;
            series13.Name = "DATEM line";
            this.chart1.Series.Add(series13);
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series14.Color = System.Drawing.Color.DarkGreen;
            series14.MarkerSize = 8;
            series14.Name = "DATEM points";
            this.chart1.Series.Add(series14);
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series15.Color = System.Drawing.Color.FromArgb(64, 0, 192, 0);
            series15.Name = "Span";
            this.chart1.Series.Add(series15);
            series16.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Color = System.Drawing.Color.Black;
            series16.Name = "Zoom";
            this.chart1.Series.Add(series16);
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Color = System.Drawing.Color.Purple;
            series17.Name = "Reference";
            this.chart1.Series.Add(series17);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(877, 299);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // Main_tab_control
            // 
            this.Main_tab_control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_tab_control.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Main_tab_control.Location = new System.Drawing.Point(3, 3);
            this.Main_tab_control.Name = "Main_tab_control";
            this.Main_tab_control.SelectedIndex = 0;
            this.Main_tab_control.Size = new System.Drawing.Size(885, 328);
            this.Main_tab_control.TabIndex = 0;
            this.Main_tab_control.Controls.Add(this.tabEcho);
            this.Main_tab_control.Controls.Add(this.tabhartcommands);
            this.Main_tab_control.Controls.Add(this.tabParameters);
            this.Main_tab_control.Controls.Add(this.tabVolume);
            this.Main_tab_control.Controls.Add(this.tabSevice);
            this.Main_tab_control.Controls.Add(this.tab_TEST);
            this.Main_tab_control.Controls.Add(this.tabProduction);
            this.Main_tab_control.Controls.Add(this.tabDebug);
            this.Main_tab_control.Controls.Add(this.tabSetdevice);
            this.Main_tab_control.Controls.Add(this.tabINFO);
            this.Main_tab_control.Controls.Add(this.tabDistance_calibration);
            this.Main_tab_control.Controls.Add(this.tabLogging);
            this.Main_tab_control.Controls.Add(this.tabUltra4);
            this.Main_tab_control.Controls.Add(this.tabBT);
            this.Main_tab_control.SelectedIndexChanged += new System.EventHandler(this.Main_tab_control_SelectedIndexChanged);
            // 
            // tabVolume
            // 
            this.tabVolume.Controls.Add(this.splitContainerVolume);
            this.tabVolume.Location = new System.Drawing.Point(4, 25);
            this.tabVolume.Name = "tabVolume";
            this.tabVolume.Size = new System.Drawing.Size(877, 299);
            this.tabVolume.TabIndex = 4;
            this.tabVolume.Tag = "L.Parameters.Volume.tab";
            this.tabVolume.Text = "Volume";
            this.tabVolume.UseVisualStyleBackColor = true;
            // 
            // tab_TEST
            // 
            this.tab_TEST.AutoScroll = true;
            this.tab_TEST.Controls.Add(this.groupBox_TEST_Hart_tests);
            this.tab_TEST.Controls.Add(this.groupBox_TEST_Frame_error_test);
            this.tab_TEST.Controls.Add(this.groupBox_TEST_Get_Signal_strength);
            this.tab_TEST.Controls.Add(this.groupBox_TEST_Set_Datem);
            this.tab_TEST.Location = new System.Drawing.Point(4, 25);
            this.tab_TEST.Name = "tab_TEST";
            this.tab_TEST.Padding = new System.Windows.Forms.Padding(3);
            this.tab_TEST.Size = new System.Drawing.Size(877, 299);
            this.tab_TEST.TabIndex = 7;
            this.tab_TEST.Tag = "L.Parameters.TEST.tab";
            this.tab_TEST.Text = "TEST";
            this.tab_TEST.UseVisualStyleBackColor = true;
            // 
            // groupBox_TEST_Frame_error_test
            // 
            this.groupBox_TEST_Frame_error_test.Controls.Add(this.label_TEST_gap_delay_ms);
            this.groupBox_TEST_Frame_error_test.Controls.Add(this.textBox120);
            this.groupBox_TEST_Frame_error_test.Controls.Add(this.button_TEST_send_1);
            this.groupBox_TEST_Frame_error_test.Location = new System.Drawing.Point(560, 6);
            this.groupBox_TEST_Frame_error_test.Name = "groupBox_TEST_Frame_error_test";
            this.groupBox_TEST_Frame_error_test.Size = new System.Drawing.Size(300, 60);
            this.groupBox_TEST_Frame_error_test.TabIndex = 1;
            this.groupBox_TEST_Frame_error_test.TabStop = false;
            this.groupBox_TEST_Frame_error_test.Text = "Frame error test";
            // 
            // textBox120
            // 
            this.textBox120.Location = new System.Drawing.Point(150, 24);
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new System.Drawing.Size(60, 22);
            this.textBox120.TabIndex = 1;
            // 
            // label_TEST_gap_delay_ms
            // 
            this.label_TEST_gap_delay_ms.AutoSize = true;
            this.label_TEST_gap_delay_ms.Location = new System.Drawing.Point(8, 27);
            this.label_TEST_gap_delay_ms.Name = "label_TEST_gap_delay_ms";
            this.label_TEST_gap_delay_ms.Size = new System.Drawing.Size(83, 16);
            this.label_TEST_gap_delay_ms.TabIndex = 0;
            this.label_TEST_gap_delay_ms.Text = "Gap delay ms";
            // 
            // button_TEST_send_1
            // 
            this.button_TEST_send_1.Location = new System.Drawing.Point(220, 22);
            this.button_TEST_send_1.Name = "button_TEST_send_1";
            this.button_TEST_send_1.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_1.TabIndex = 2;
            this.button_TEST_send_1.Text = "Send";
            this.button_TEST_send_1.UseVisualStyleBackColor = true;
            // 
            // groupBox_TEST_Get_Signal_strength
            // 
            this.groupBox_TEST_Get_Signal_strength.Controls.Add(this.label_TEST_strength);
            this.groupBox_TEST_Get_Signal_strength.Controls.Add(this.textBox118);
            this.groupBox_TEST_Get_Signal_strength.Controls.Add(this.button_TEST_send_7);
            this.groupBox_TEST_Get_Signal_strength.Location = new System.Drawing.Point(560, 72);
            this.groupBox_TEST_Get_Signal_strength.Name = "groupBox_TEST_Get_Signal_strength";
            this.groupBox_TEST_Get_Signal_strength.Size = new System.Drawing.Size(300, 60);
            this.groupBox_TEST_Get_Signal_strength.TabIndex = 2;
            this.groupBox_TEST_Get_Signal_strength.TabStop = false;
            this.groupBox_TEST_Get_Signal_strength.Text = "Get signal strength";
            // 
            // label_TEST_strength
            // 
            this.label_TEST_strength.AutoSize = true;
            this.label_TEST_strength.Location = new System.Drawing.Point(8, 27);
            this.label_TEST_strength.Name = "label_TEST_strength";
            this.label_TEST_strength.Size = new System.Drawing.Size(103, 16);
            this.label_TEST_strength.TabIndex = 0;
            this.label_TEST_strength.Text = "Signal strength";
            // 
            // button_TEST_send_7
            // 
            this.button_TEST_send_7.Location = new System.Drawing.Point(220, 22);
            this.button_TEST_send_7.Name = "button_TEST_send_7";
            this.button_TEST_send_7.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_7.TabIndex = 2;
            this.button_TEST_send_7.Text = "Send";
            this.button_TEST_send_7.UseVisualStyleBackColor = true;
            this.button_TEST_send_7.Click += new System.EventHandler(this.button79_Click);
            // 
            // textBox118
            // 
            this.textBox118.Location = new System.Drawing.Point(150, 24);
            this.textBox118.Name = "textBox118";
            this.textBox118.ReadOnly = true;
            this.textBox118.Size = new System.Drawing.Size(60, 22);
            this.textBox118.TabIndex = 1;
            this.textBox118.Tag = "I16";
            // 
            // groupBox_TEST_Set_Datem
            // 
            this.groupBox_TEST_Set_Datem.Controls.Add(this.label_TEST_set_datem);
            this.groupBox_TEST_Set_Datem.Controls.Add(this.textBox117);
            this.groupBox_TEST_Set_Datem.Controls.Add(this.button_TEST_send_6);
            this.groupBox_TEST_Set_Datem.Location = new System.Drawing.Point(560, 138);
            this.groupBox_TEST_Set_Datem.Name = "groupBox_TEST_Set_Datem";
            this.groupBox_TEST_Set_Datem.Size = new System.Drawing.Size(300, 60);
            this.groupBox_TEST_Set_Datem.TabIndex = 3;
            this.groupBox_TEST_Set_Datem.TabStop = false;
            this.groupBox_TEST_Set_Datem.Text = "Set DATEM";
            // 
            // label_TEST_set_datem
            // 
            this.label_TEST_set_datem.AutoSize = true;
            this.label_TEST_set_datem.Location = new System.Drawing.Point(8, 27);
            this.label_TEST_set_datem.Name = "label_TEST_set_datem";
            this.label_TEST_set_datem.Size = new System.Drawing.Size(37, 16);
            this.label_TEST_set_datem.TabIndex = 0;
            this.label_TEST_set_datem.Text = "DATEM";
            // 
            // button_TEST_send_6
            // 
            this.button_TEST_send_6.Location = new System.Drawing.Point(220, 22);
            this.button_TEST_send_6.Name = "button_TEST_send_6";
            this.button_TEST_send_6.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_6.TabIndex = 2;
            this.button_TEST_send_6.Text = "Send";
            this.button_TEST_send_6.UseVisualStyleBackColor = true;
            // 
            // textBox117
            // 
            this.textBox117.Location = new System.Drawing.Point(150, 24);
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new System.Drawing.Size(60, 22);
            this.textBox117.TabIndex = 1;
            // 
            // groupBox_TEST_Hart_tests
            // 
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_sent);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox39);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_received);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox40);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_error_count);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox52);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_response_time);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox51);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_time_from_unit);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox53);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_level);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox54);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_runtime_mins);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox55);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_start);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_stop);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_open_log);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_tx_1200);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_send_2);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_TX2200);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_send_3);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_start_4_20_cycling);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_send_4);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_stop_4_20_cycling);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_send_5);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox57);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.label_TEST_preambles);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.textBox64);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_get);
            this.groupBox_TEST_Hart_tests.Controls.Add(this.button_TEST_send_8);
            this.groupBox_TEST_Hart_tests.Location = new System.Drawing.Point(6, 6);
            this.groupBox_TEST_Hart_tests.Name = "groupBox_TEST_Hart_tests";
            this.groupBox_TEST_Hart_tests.Size = new System.Drawing.Size(545, 275);
            this.groupBox_TEST_Hart_tests.TabIndex = 0;
            this.groupBox_TEST_Hart_tests.TabStop = false;
            this.groupBox_TEST_Hart_tests.Text = "HART tests";
            // 
            // button_TEST_send_8
            // 
            this.button_TEST_send_8.Location = new System.Drawing.Point(460, 172);
            this.button_TEST_send_8.Name = "button_TEST_send_8";
            this.button_TEST_send_8.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_8.TabIndex = 29;
            this.button_TEST_send_8.Text = "Set";
            this.button_TEST_send_8.UseVisualStyleBackColor = true;
            this.button_TEST_send_8.Click += new System.EventHandler(this.button67_Click);
            // 
            // button_TEST_get
            // 
            this.button_TEST_get.Location = new System.Drawing.Point(460, 142);
            this.button_TEST_get.Name = "button_TEST_get";
            this.button_TEST_get.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_get.TabIndex = 28;
            this.button_TEST_get.Text = "Get";
            this.button_TEST_get.UseVisualStyleBackColor = true;
            this.button_TEST_get.Click += new System.EventHandler(this.button58_Click_1);
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(380, 144);
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new System.Drawing.Size(70, 22);
            this.textBox64.TabIndex = 27;
            // 
            // label_TEST_preambles
            // 
            this.label_TEST_preambles.AutoSize = true;
            this.label_TEST_preambles.Location = new System.Drawing.Point(250, 147);
            this.label_TEST_preambles.Name = "label_TEST_preambles";
            this.label_TEST_preambles.Size = new System.Drawing.Size(63, 16);
            this.label_TEST_preambles.TabIndex = 26;
            this.label_TEST_preambles.Text = "Preambles";
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(380, 84);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(70, 22);
            this.textBox57.TabIndex = 25;
            // 
            // button_TEST_send_5
            // 
            this.button_TEST_send_5.Location = new System.Drawing.Point(460, 112);
            this.button_TEST_send_5.Name = "button_TEST_send_5";
            this.button_TEST_send_5.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_5.TabIndex = 24;
            this.button_TEST_send_5.Text = "Send";
            this.button_TEST_send_5.UseVisualStyleBackColor = true;
            this.button_TEST_send_5.Click += new System.EventHandler(this.button46_Click_1);
            // 
            // label_TEST_stop_4_20_cycling
            // 
            this.label_TEST_stop_4_20_cycling.AutoSize = true;
            this.label_TEST_stop_4_20_cycling.Location = new System.Drawing.Point(250, 117);
            this.label_TEST_stop_4_20_cycling.Name = "label_TEST_stop_4_20_cycling";
            this.label_TEST_stop_4_20_cycling.Size = new System.Drawing.Size(116, 16);
            this.label_TEST_stop_4_20_cycling.TabIndex = 23;
            this.label_TEST_stop_4_20_cycling.Text = "Stop 4-20 cycling";
            // 
            // label_TEST_start_4_20_cycling
            // 
            this.label_TEST_start_4_20_cycling.AutoSize = true;
            this.label_TEST_start_4_20_cycling.Location = new System.Drawing.Point(250, 87);
            this.label_TEST_start_4_20_cycling.Name = "label_TEST_start_4_20_cycling";
            this.label_TEST_start_4_20_cycling.Size = new System.Drawing.Size(122, 16);
            this.label_TEST_start_4_20_cycling.TabIndex = 21;
            this.label_TEST_start_4_20_cycling.Text = "Start 4-20 cycling";
            // 
            // button_TEST_send_4
            // 
            this.button_TEST_send_4.Location = new System.Drawing.Point(460, 82);
            this.button_TEST_send_4.Name = "button_TEST_send_4";
            this.button_TEST_send_4.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_4.TabIndex = 22;
            this.button_TEST_send_4.Text = "Send";
            this.button_TEST_send_4.UseVisualStyleBackColor = true;
            this.button_TEST_send_4.Click += new System.EventHandler(this.button23_Click);
            // 
            // label_TEST_TX2200
            // 
            this.label_TEST_TX2200.AutoSize = true;
            this.label_TEST_TX2200.Location = new System.Drawing.Point(250, 57);
            this.label_TEST_TX2200.Name = "label_TEST_TX2200";
            this.label_TEST_TX2200.Size = new System.Drawing.Size(70, 16);
            this.label_TEST_TX2200.TabIndex = 19;
            this.label_TEST_TX2200.Text = "TX 2200 Hz";
            // 
            // button_TEST_send_3
            // 
            this.button_TEST_send_3.Location = new System.Drawing.Point(460, 52);
            this.button_TEST_send_3.Name = "button_TEST_send_3";
            this.button_TEST_send_3.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_3.TabIndex = 20;
            this.button_TEST_send_3.Text = "Send";
            this.button_TEST_send_3.UseVisualStyleBackColor = true;
            this.button_TEST_send_3.Click += new System.EventHandler(this.button15_Click_1);
            // 
            // label_TEST_tx_1200
            // 
            this.label_TEST_tx_1200.AutoSize = true;
            this.label_TEST_tx_1200.Location = new System.Drawing.Point(250, 27);
            this.label_TEST_tx_1200.Name = "label_TEST_tx_1200";
            this.label_TEST_tx_1200.Size = new System.Drawing.Size(70, 16);
            this.label_TEST_tx_1200.TabIndex = 17;
            this.label_TEST_tx_1200.Text = "TX 1200 Hz";
            // 
            // button_TEST_send_2
            // 
            this.button_TEST_send_2.Location = new System.Drawing.Point(460, 22);
            this.button_TEST_send_2.Name = "button_TEST_send_2";
            this.button_TEST_send_2.Size = new System.Drawing.Size(70, 25);
            this.button_TEST_send_2.TabIndex = 18;
            this.button_TEST_send_2.Text = "Send";
            this.button_TEST_send_2.UseVisualStyleBackColor = true;
            this.button_TEST_send_2.Click += new System.EventHandler(this.button66_Click);
            // 
            // button_TEST_open_log
            // 
            this.button_TEST_open_log.Location = new System.Drawing.Point(170, 236);
            this.button_TEST_open_log.Name = "button_TEST_open_log";
            this.button_TEST_open_log.Size = new System.Drawing.Size(75, 25);
            this.button_TEST_open_log.TabIndex = 16;
            this.button_TEST_open_log.Text = "Open log";
            this.button_TEST_open_log.UseVisualStyleBackColor = true;
            this.button_TEST_open_log.Click += new System.EventHandler(this.button57_Click);
            // 
            // label_TEST_runtime_mins
            // 
            this.label_TEST_runtime_mins.AutoSize = true;
            this.label_TEST_runtime_mins.Location = new System.Drawing.Point(10, 207);
            this.label_TEST_runtime_mins.Name = "label_TEST_runtime_mins";
            this.label_TEST_runtime_mins.Size = new System.Drawing.Size(83, 16);
            this.label_TEST_runtime_mins.TabIndex = 12;
            this.label_TEST_runtime_mins.Text = "Runtime mins";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(130, 204);
            this.textBox55.Name = "textBox55";
            this.textBox55.ReadOnly = true;
            this.textBox55.Size = new System.Drawing.Size(90, 22);
            this.textBox55.TabIndex = 13;
            // 
            // label_TEST_level
            // 
            this.label_TEST_level.AutoSize = true;
            this.label_TEST_level.Location = new System.Drawing.Point(10, 177);
            this.label_TEST_level.Name = "label_TEST_level";
            this.label_TEST_level.Size = new System.Drawing.Size(37, 16);
            this.label_TEST_level.TabIndex = 10;
            this.label_TEST_level.Text = "Level";
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(130, 174);
            this.textBox54.Name = "textBox54";
            this.textBox54.ReadOnly = true;
            this.textBox54.Size = new System.Drawing.Size(90, 22);
            this.textBox54.TabIndex = 11;
            // 
            // label_TEST_time_from_unit
            // 
            this.label_TEST_time_from_unit.AutoSize = true;
            this.label_TEST_time_from_unit.Location = new System.Drawing.Point(10, 147);
            this.label_TEST_time_from_unit.Name = "label_TEST_time_from_unit";
            this.label_TEST_time_from_unit.Size = new System.Drawing.Size(96, 16);
            this.label_TEST_time_from_unit.TabIndex = 8;
            this.label_TEST_time_from_unit.Text = "Time from unit";
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(130, 144);
            this.textBox53.Name = "textBox53";
            this.textBox53.ReadOnly = true;
            this.textBox53.Size = new System.Drawing.Size(90, 22);
            this.textBox53.TabIndex = 9;
            // 
            // label_TEST_response_time
            // 
            this.label_TEST_response_time.AutoSize = true;
            this.label_TEST_response_time.Location = new System.Drawing.Point(10, 117);
            this.label_TEST_response_time.Name = "label_TEST_response_time";
            this.label_TEST_response_time.Size = new System.Drawing.Size(89, 16);
            this.label_TEST_response_time.TabIndex = 6;
            this.label_TEST_response_time.Text = "Response time";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(130, 114);
            this.textBox51.Name = "textBox51";
            this.textBox51.ReadOnly = true;
            this.textBox51.Size = new System.Drawing.Size(90, 22);
            this.textBox51.TabIndex = 7;
            // 
            // label_TEST_error_count
            // 
            this.label_TEST_error_count.AutoSize = true;
            this.label_TEST_error_count.Location = new System.Drawing.Point(10, 87);
            this.label_TEST_error_count.Name = "label_TEST_error_count";
            this.label_TEST_error_count.Size = new System.Drawing.Size(76, 16);
            this.label_TEST_error_count.TabIndex = 4;
            this.label_TEST_error_count.Text = "Error count";
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(130, 84);
            this.textBox52.Name = "textBox52";
            this.textBox52.ReadOnly = true;
            this.textBox52.Size = new System.Drawing.Size(90, 22);
            this.textBox52.TabIndex = 5;
            // 
            // label_TEST_received
            // 
            this.label_TEST_received.AutoSize = true;
            this.label_TEST_received.Location = new System.Drawing.Point(10, 57);
            this.label_TEST_received.Name = "label_TEST_received";
            this.label_TEST_received.Size = new System.Drawing.Size(56, 16);
            this.label_TEST_received.TabIndex = 2;
            this.label_TEST_received.Text = "Received";
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(130, 54);
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(90, 22);
            this.textBox40.TabIndex = 3;
            // 
            // label_TEST_sent
            // 
            this.label_TEST_sent.AutoSize = true;
            this.label_TEST_sent.Location = new System.Drawing.Point(10, 27);
            this.label_TEST_sent.Name = "label_TEST_sent";
            this.label_TEST_sent.Size = new System.Drawing.Size(30, 16);
            this.label_TEST_sent.TabIndex = 0;
            this.label_TEST_sent.Text = "Sent";
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(130, 24);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(90, 22);
            this.textBox39.TabIndex = 1;
            // 
            // button_TEST_stop
            // 
            this.button_TEST_stop.Location = new System.Drawing.Point(90, 236);
            this.button_TEST_stop.Name = "button_TEST_stop";
            this.button_TEST_stop.Size = new System.Drawing.Size(75, 25);
            this.button_TEST_stop.TabIndex = 15;
            this.button_TEST_stop.Text = "Stop";
            this.button_TEST_stop.UseVisualStyleBackColor = true;
            this.button_TEST_stop.Click += new System.EventHandler(this.button56_Click);
            // 
            // button_TEST_start
            // 
            this.button_TEST_start.Location = new System.Drawing.Point(10, 236);
            this.button_TEST_start.Name = "button_TEST_start";
            this.button_TEST_start.Size = new System.Drawing.Size(75, 25);
            this.button_TEST_start.TabIndex = 14;
            this.button_TEST_start.Text = "Start";
            this.button_TEST_start.UseVisualStyleBackColor = true;
            this.button_TEST_start.Click += new System.EventHandler(this.button28_Click);
            // 
            // tabDebug
            // 
            this.tabDebug.AutoScroll = true;
            this.tabDebug.Controls.Add(this.buttongetEchoData);
            this.tabDebug.Controls.Add(this.buttonGetRawTrace);
            this.tabDebug.Controls.Add(this.buttonGetSecondhalf);
            this.tabDebug.Controls.Add(this.button12);
            this.tabDebug.Controls.Add(this.button13);
            this.tabDebug.Controls.Add(this.label22);
            this.tabDebug.Controls.Add(this.textBox239);
            this.tabDebug.Controls.Add(this.buttonGetCalcOffset);
            this.tabDebug.Controls.Add(this.buttonGetDistance);
            this.tabDebug.Controls.Add(this.label17);
            this.tabDebug.Controls.Add(this.textBoxGetDistance);
            this.tabDebug.Controls.Add(this.buttonGetADCValue);
            this.tabDebug.Controls.Add(this.label16);
            this.tabDebug.Controls.Add(this.textBox237);
            this.tabDebug.Controls.Add(this.label15);
            this.tabDebug.Controls.Add(this.textBox236);
            this.tabDebug.Controls.Add(this.button10);
            this.tabDebug.Controls.Add(this.button8);
            this.tabDebug.Controls.Add(this.button7);
            this.tabDebug.Controls.Add(this.label14);
            this.tabDebug.Controls.Add(this.textBox116);
            this.tabDebug.Controls.Add(this.button6);
            this.tabDebug.Controls.Add(this.button5);
            this.tabDebug.Controls.Add(this.comboBox4);
            this.tabDebug.Controls.Add(this.button3);
            this.tabDebug.Controls.Add(this.button_reboot);
            this.tabDebug.Controls.Add(this.textBox97);
            this.tabDebug.Controls.Add(this.button1);
            this.tabDebug.Controls.Add(this.label8);
            this.tabDebug.Controls.Add(this.textBox202);
            this.tabDebug.Controls.Add(this.label7);
            this.tabDebug.Controls.Add(this.label6);
            this.tabDebug.Controls.Add(this.label5);
            this.tabDebug.Controls.Add(this.label4);
            this.tabDebug.Controls.Add(this.label3);
            this.tabDebug.Controls.Add(this.label2);
            this.tabDebug.Controls.Add(this.textBox201);
            this.tabDebug.Controls.Add(this.textBox127);
            this.tabDebug.Controls.Add(this.textBox126);
            this.tabDebug.Controls.Add(this.textBox100);
            this.tabDebug.Controls.Add(this.textBox99);
            this.tabDebug.Controls.Add(this.textBox98);
            this.tabDebug.Controls.Add(this.button_DEBUG_save_language_file);
            this.tabDebug.Controls.Add(this.button_DEBUG_install_bootloader);
            this.tabDebug.Controls.Add(this.richTextBox3);
            this.tabDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tabDebug.Location = new System.Drawing.Point(4, 25);
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tabDebug.Size = new System.Drawing.Size(877, 299);
            this.tabDebug.TabIndex = 10;
            this.tabDebug.Tag = "L.Parameters.Debug.tab";
            this.tabDebug.Text = "Debug";
            this.tabDebug.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(529, 413);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(147, 27);
            this.button13.TabIndex = 126;
            this.button13.Text = "Get second half 2";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(376, 413);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(147, 27);
            this.button12.TabIndex = 125;
            this.button12.Text = "Get raw trace 2";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // buttonGetSecondhalf
            // 
            this.buttonGetSecondhalf.Location = new System.Drawing.Point(682, 380);
            this.buttonGetSecondhalf.Name = "buttonGetSecondhalf";
            this.buttonGetSecondhalf.Size = new System.Drawing.Size(147, 27);
            this.buttonGetSecondhalf.TabIndex = 124;
            this.buttonGetSecondhalf.Text = "Get second half";
            this.buttonGetSecondhalf.UseVisualStyleBackColor = true;
            this.buttonGetSecondhalf.Click += new System.EventHandler(this.buttonGetSecondhalf_Click);
            // 
            // buttonGetRawTrace
            // 
            this.buttonGetRawTrace.Location = new System.Drawing.Point(529, 380);
            this.buttonGetRawTrace.Name = "buttonGetRawTrace";
            this.buttonGetRawTrace.Size = new System.Drawing.Size(147, 27);
            this.buttonGetRawTrace.TabIndex = 123;
            this.buttonGetRawTrace.Text = "Get raw trace";
            this.buttonGetRawTrace.UseVisualStyleBackColor = true;
            this.buttonGetRawTrace.Click += new System.EventHandler(this.buttonGetRawTrace_Click);
            // 
            // buttongetEchoData
            // 
            this.buttongetEchoData.Location = new System.Drawing.Point(376, 380);
            this.buttongetEchoData.Name = "buttongetEchoData";
            this.buttongetEchoData.Size = new System.Drawing.Size(147, 27);
            this.buttongetEchoData.TabIndex = 122;
            this.buttongetEchoData.Text = "Get echo data";
            this.buttongetEchoData.UseVisualStyleBackColor = true;
            this.buttongetEchoData.Click += new System.EventHandler(this.buttongetEchoData_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(884, 339);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 16);
            this.label22.TabIndex = 127;
            this.label22.Text = "Offset";
            // 
            // textBox239
            // 
            this.textBox239.Location = new System.Drawing.Point(975, 336);
            this.textBox239.Name = "textBox239";
            this.textBox239.Size = new System.Drawing.Size(100, 23);
            // 
            // richTextBox2, checkBox1
            // 
            this.richTextBox2.TextChanged += new System.EventHandler(this.richTextBox2_TextChanged);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
        }
    }
}
