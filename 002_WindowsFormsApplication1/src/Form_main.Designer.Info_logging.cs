namespace WindowsFormsApplication1
{
    partial class Form_main
    {
        private void InitializeComponentPart10()
        {
            // 
            // textbox239
            // 
            this.textBox239.TabIndex = 121;
            this.textBox239.Tag = "D28";
            // 
            // button_getCalculatedOffset
            // 
            this.buttonGetCalcOffset.Location = new System.Drawing.Point(717, 334);
            this.buttonGetCalcOffset.Name = "buttonGetCalcOffset";
            this.buttonGetCalcOffset.Size = new System.Drawing.Size(147, 27);
            this.buttonGetCalcOffset.TabIndex = 120;
            this.buttonGetCalcOffset.Tag = "D28";
            this.buttonGetCalcOffset.Text = "Get calc offset";
            this.buttonGetCalcOffset.UseVisualStyleBackColor = true;
            // 
            // button_getDistance
            // 
            this.buttonGetDistance.Location = new System.Drawing.Point(717, 300);
            this.buttonGetDistance.Name = "buttonGetDistance";
            this.buttonGetDistance.Size = new System.Drawing.Size(147, 27);
            this.buttonGetDistance.TabIndex = 119;
            this.buttonGetDistance.Tag = "D0";
            this.buttonGetDistance.Text = "Get distance";
            this.buttonGetDistance.UseVisualStyleBackColor = true;
            this.buttonGetDistance.Click += new System.EventHandler(this.buttonGetDistance_Click);
            // 
            // label_distance
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(872, 305);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 17);
            this.label17.TabIndex = 118;
            this.label17.Text = "Distance";
            // 
            // textBox_distance
            // 
            this.textBoxGetDistance.Location = new System.Drawing.Point(975, 302);
            this.textBoxGetDistance.Name = "textBoxGetDistance";
            this.textBoxGetDistance.Size = new System.Drawing.Size(100, 23);
            this.textBoxGetDistance.TabIndex = 117;
            this.textBoxGetDistance.Tag = "D0";
            // 
            // button_get_ADCvalue
            // 
            this.buttonGetADCValue.Location = new System.Drawing.Point(717, 267);
            this.buttonGetADCValue.Name = "buttonGetADCValue";
            this.buttonGetADCValue.Size = new System.Drawing.Size(147, 27);
            this.buttonGetADCValue.TabIndex = 116;
            this.buttonGetADCValue.Tag = "D27";
            this.buttonGetADCValue.Text = "Get Offset";
            this.buttonGetADCValue.UseVisualStyleBackColor = true;
            this.buttonGetADCValue.Click += new System.EventHandler(this.buttonGetADCValue_Click);
            // 
            // label_value
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(884, 277);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 17);
            this.label16.TabIndex = 115;
            this.label16.Text = "value";
            // 
            // textBox_ad_value
            // 
            this.textBox237.Location = new System.Drawing.Point(975, 271);
            this.textBox237.Name = "textBox237";
            this.textBox237.Size = new System.Drawing.Size(100, 23);
            this.textBox237.TabIndex = 114;
            this.textBox237.Tag = "D27";
            // 
            // label_count
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(885, 244);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 17);
            this.label15.TabIndex = 113;
            this.label15.Text = "Count";
            // 
            // textBox_count
            // 
            this.textBox236.Location = new System.Drawing.Point(975, 236);
            this.textBox236.Name = "textBox236";
            this.textBox236.Size = new System.Drawing.Size(100, 23);
            this.textBox236.TabIndex = 112;
            this.textBox236.Tag = "D26";
            // 
            // button_get_A_U_
            // 
            this.button10.Location = new System.Drawing.Point(786, 167);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(101, 47);
            this.button10.TabIndex = 110;
            this.button10.Text = "Boot";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // button_set_icon
            // 
            this.button8.Location = new System.Drawing.Point(159, 281);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(118, 32);
            this.button8.TabIndex = 107;
            this.button8.Text = "Set Icon";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button_DEBUG_Clear_Timer3_data
            // 
            this.button7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button7.Location = new System.Drawing.Point(376, 193);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(99, 22);
            this.button7.TabIndex = 106;
            this.button7.Text = "Clear data";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label_Timer3_mode
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(388, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 17);
            this.label14.TabIndex = 105;
            this.label14.Text = "Timer4 mode";
            // 
            // textBox_Timer3_mode
            // 
            this.textBox116.Location = new System.Drawing.Point(487, 152);
            this.textBox116.Multiline = true;
            this.textBox116.Name = "textBox116";
            this.textBox116.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox116.Size = new System.Drawing.Size(201, 209);
            this.textBox116.TabIndex = 104;
            // 
            // button_clear_debug_data
            // 
            this.button6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button6.Location = new System.Drawing.Point(376, 96);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(99, 22);
            this.button6.TabIndex = 103;
            this.button6.Text = "Clear data";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button_update_debug
            // 
            this.button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button5.Location = new System.Drawing.Point(376, 68);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(99, 22);
            this.button5.TabIndex = 102;
            this.button5.Text = "Update debug";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_Debug
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] { "0 Off", "1 On" });
            this.comboBox4.Location = new System.Drawing.Point(487, 34);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(95, 24);
            this.comboBox4.TabIndex = 101;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // button_debug
            // 
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(376, 32);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(99, 22);
            this.button3.TabIndex = 100;
            this.button3.Text = "Debug mode";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button_reboot
            // 
            this.button_reboot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_reboot.Location = new System.Drawing.Point(26, 375);
            this.button_reboot.Name = "button_reboot";
            this.button_reboot.Size = new System.Drawing.Size(99, 41);
            this.button_reboot.TabIndex = 99;
            this.button_reboot.Text = "Reboot";
            this.button_reboot.UseVisualStyleBackColor = true;
            this.button_reboot.Click += new System.EventHandler(this.button_reboot_Click);
            // 
            // textBox_current_directory
            // 
            this.textBox97.Location = new System.Drawing.Point(122, 450);
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(236, 23);
            this.textBox97.TabIndex = 98;
            // 
            // button_get_current_directory
            // 
            this.button1.Location = new System.Drawing.Point(26, 440);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 38);
            this.button1.TabIndex = 97;
            this.button1.Text = "Get current directory";
            this.toolTip1.SetToolTip(this.button1, "Get current directory\r\n");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(677, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 17);
            this.label8.TabIndex = 96;
            this.label8.Text = "label8";
            // 
            // textBox_time_string
            // 
            this.textBox202.Location = new System.Drawing.Point(759, 75);
            this.textBox202.Name = "textBox202";
            this.textBox202.Size = new System.Drawing.Size(100, 23);
            this.textBox202.TabIndex = 95;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(620, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 17);
            this.label7.TabIndex = 94;
            this.label7.Text = "input_val.ToString()";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(641, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 93;
            this.label6.Text = "value.ToString";
            // 
            // label_data3
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(884, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 17);
            this.label5.TabIndex = 92;
            this.label5.Text = "Data 3";
            // 
            // label_data2
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(884, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 17);
            this.label4.TabIndex = 91;
            this.label4.Text = "Data 2";
            // 
            // label_data1
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(885, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 90;
            this.label3.Text = "Data 1";
            // 
            // label_data0
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(885, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 89;
            this.label2.Text = "Data 0";
            // 
            // textBox_data3
            // 
            this.textBox201.Location = new System.Drawing.Point(941, 87);
            this.textBox201.Name = "textBox201";
            this.textBox201.Size = new System.Drawing.Size(49, 23);
            this.textBox201.TabIndex = 88;
            // 
            // textBox_data2
            // 
            this.textBox127.Location = new System.Drawing.Point(941, 61);
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new System.Drawing.Size(49, 23);
            this.textBox127.TabIndex = 87;
            // 
            // textBox_data1
            // 
            this.textBox126.Location = new System.Drawing.Point(941, 35);
            this.textBox126.Name = "textBox126";
            this.textBox126.Size = new System.Drawing.Size(49, 23);
            this.textBox126.TabIndex = 86;
            // 
            // textBox_data0
            // 
            this.textBox100.Location = new System.Drawing.Point(941, 9);
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new System.Drawing.Size(49, 23);
            this.textBox100.TabIndex = 85;
            // 
            // textBox_debug_input3
            // 
            this.textBox99.Location = new System.Drawing.Point(759, 42);
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new System.Drawing.Size(105, 23);
            this.textBox99.TabIndex = 84;
            // 
            // textBox_debug_input2
            // 
            this.textBox98.Location = new System.Drawing.Point(759, 16);
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new System.Drawing.Size(105, 23);
            this.textBox98.TabIndex = 83;
            // 
            // button_DEBUG_save_language_file
            // 
            this.button_DEBUG_save_language_file.Location = new System.Drawing.Point(26, 310);
            this.button_DEBUG_save_language_file.Name = "button_DEBUG_save_language_file";
            this.button_DEBUG_save_language_file.Size = new System.Drawing.Size(99, 41);
            this.button_DEBUG_save_language_file.TabIndex = 78;
            this.button_DEBUG_save_language_file.Text = "Save language file";
            this.button_DEBUG_save_language_file.UseVisualStyleBackColor = true;
            // 
            // button_DEBUG_install_bootloader
            // 
            this.button_DEBUG_install_bootloader.Location = new System.Drawing.Point(26, 241);
            this.button_DEBUG_install_bootloader.Name = "button_DEBUG_install_bootloader";
            this.button_DEBUG_install_bootloader.Size = new System.Drawing.Size(99, 47);
            this.button_DEBUG_install_bootloader.TabIndex = 77;
            this.button_DEBUG_install_bootloader.Text = "Install new bootloader";
            this.button_DEBUG_install_bootloader.UseVisualStyleBackColor = true;
            this.button_DEBUG_install_bootloader.Click += new System.EventHandler(this.button_DEBUG_install_bootloader_Click);
            // 
            // richTextBox_debug_info
            // 
            this.richTextBox3.Location = new System.Drawing.Point(26, 20);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(282, 195);
            this.richTextBox3.TabIndex = 5;
            this.richTextBox3.Text = "";
            // 
            // tabPage_SetDeviceInfo
            // 
            this.tabSetdevice.AutoScroll = true;
            this.tabSetdevice.Controls.Add(this.label9);
            this.tabSetdevice.Controls.Add(this.textBoxSmallest_data_value);
            this.tabSetdevice.Controls.Add(this.label_textBox_largest_data_value);
            this.tabSetdevice.Controls.Add(this.textBox_largest_data_value);
            this.tabSetdevice.Controls.Add(this.richTextBox4);
            this.tabSetdevice.Location = new System.Drawing.Point(4, 25);
            this.tabSetdevice.Name = "tabSetdevice";
            this.tabSetdevice.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetdevice.Size = new System.Drawing.Size(877, 299);
            this.tabSetdevice.TabIndex = 15;
            this.tabSetdevice.Tag = "L.Parameters.Setdevice.Setdevice";
            this.tabSetdevice.Text = "Set Device";
            this.tabSetdevice.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(401, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "Smallest data value";
            // 
            // textBoxSmallest_data_value
            // 
            this.textBoxSmallest_data_value.Location = new System.Drawing.Point(562, 82);
            this.textBoxSmallest_data_value.Name = "textBoxSmallest_data_value";
            this.textBoxSmallest_data_value.Size = new System.Drawing.Size(160, 23);
            this.textBoxSmallest_data_value.TabIndex = 5;
            // 
            // label_textBox_largest_data_value
            // 
            this.label_textBox_largest_data_value.AutoSize = true;
            this.label_textBox_largest_data_value.Location = new System.Drawing.Point(401, 46);
            this.label_textBox_largest_data_value.Name = "label_textBox_largest_data_value";
            this.label_textBox_largest_data_value.Size = new System.Drawing.Size(126, 17);
            this.label_textBox_largest_data_value.TabIndex = 4;
            this.label_textBox_largest_data_value.Text = "Largest data value";
            // 
            // textBox_largest_data_value
            // 
            this.textBox_largest_data_value.Location = new System.Drawing.Point(562, 41);
            this.textBox_largest_data_value.Name = "textBox_largest_data_value";
            this.textBox_largest_data_value.Size = new System.Drawing.Size(160, 23);
            this.textBox_largest_data_value.TabIndex = 3;
            // 
            // richTextBox_setdevice
            // 
            this.richTextBox4.Location = new System.Drawing.Point(84, 20);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(182, 141);
            this.richTextBox4.TabIndex = 1;
            this.richTextBox4.Text = "";
            // 
            // tabPage_Info
            // 
            this.tabINFO.AutoScroll = true;
            this.tabINFO.Controls.Add(this.groupBox_DEBUG_Live_data);
            this.tabINFO.Location = new System.Drawing.Point(4, 25);
            this.tabINFO.Name = "tabINFO";
            this.tabINFO.Padding = new System.Windows.Forms.Padding(3);
            this.tabINFO.Size = new System.Drawing.Size(877, 299);
            this.tabINFO.TabIndex = 16;
            this.tabINFO.Text = "INFO";
            this.tabINFO.UseVisualStyleBackColor = true;
            // 
            // groupBox_DEBUG_Live_data
            // 
            this.groupBox_DEBUG_Live_data.Controls.Add(this.comboBox2);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.richTextBox1);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.label13);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.button4);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.label12);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.textBox17);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.textBox111);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.comboBox7);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.button2);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.comboBox6);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.label11);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.label1);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.textBox16);
            this.groupBox_DEBUG_Live_data.Controls.Add(this.label10);
            this.groupBox_DEBUG_Live_data.Location = new System.Drawing.Point(31, 51);
            this.groupBox_DEBUG_Live_data.Name = "groupBox_DEBUG_Live_data";
            this.groupBox_DEBUG_Live_data.Size = new System.Drawing.Size(806, 301);
            this.groupBox_DEBUG_Live_data.TabIndex = 77;
            this.groupBox_DEBUG_Live_data.TabStop = false;
            this.groupBox_DEBUG_Live_data.Text = "Data";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "0", "1", "2", "3", "4" });
            this.comboBox2.Location = new System.Drawing.Point(536, 266);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(107, 24);
            this.comboBox2.TabIndex = 126;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(530, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(270, 199);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(473, 274);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 17);
            this.label13.TabIndex = 125;
            this.label13.Text = "Pnum";
            // 
            // button_read
            // 
            this.button4.Location = new System.Drawing.Point(65, 224);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 24);
            this.button4.TabIndex = 111;
            this.button4.Text = "Read";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(293, 269);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 17);
            this.label12.TabIndex = 123;
            this.label12.Text = "Value";
            // 
            // textBox_value
            // 
            this.textBox17.Location = new System.Drawing.Point(536, 224);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(83, 23);
            this.textBox17.TabIndex = 113;
            this.textBox17.Text = "0";
            // 
            // textBox_channel
            // 
            this.textBox111.Location = new System.Drawing.Point(362, 266);
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new System.Drawing.Size(78, 23);
            this.textBox111.TabIndex = 122;
            this.textBox111.Text = "1";
            // 
            // comboBox_INFO_Variable_type
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "Parameter",
            "PNUM",
            "Measurement units",
            "Min",
            "Max",
            "Default",
            "Calibration",
            "Live ints",
            "Live floats"});
            this.comboBox7.Location = new System.Drawing.Point(362, 225);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(78, 24);
            this.comboBox7.TabIndex = 115;
            // 
            // button_write
            // 
            this.button2.Location = new System.Drawing.Point(65, 266);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 24);
            this.button2.TabIndex = 121;
            this.button2.Text = "Write";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // comboBox_INFO_Variable_range
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] { "Standard", "Restricted" });
            this.comboBox6.Location = new System.Drawing.Point(179, 224);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(78, 24);
            this.comboBox6.TabIndex = 116;
            // 
            // label_INFO_Variable_range
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(653, 228);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 17);
            this.label11.TabIndex = 120;
            this.label11.Text = "Range";
            // 
            // label_channel
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(287, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 117;
            this.label1.Text = "Channel";
            // 
            // textBox_pnum
            // 
            this.textBox16.Location = new System.Drawing.Point(716, 224);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(83, 23);
            this.textBox16.TabIndex = 119;
            this.textBox16.Text = "1";
            // 
            // label_offset
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(473, 228);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 17);
            this.label10.TabIndex = 118;
            this.label10.Text = "Offset";
            // 
            // tabPage_Distance_Calibration
            // 
            this.tabDistance_calibration.AutoScroll = true;
            this.tabDistance_calibration.Controls.Add(this.Calibrate);
            this.tabDistance_calibration.Controls.Add(this.button11);
            this.tabDistance_calibration.Controls.Add(this.label20);
            this.tabDistance_calibration.Controls.Add(this.textBoxDistanceValue);
            this.tabDistance_calibration.Controls.Add(this.label19);
            this.tabDistance_calibration.Controls.Add(this.textBoxDistanceOffset);
            this.tabDistance_calibration.Controls.Add(this.textBoxReadIndex);
            this.tabDistance_calibration.Controls.Add(this.label18);
            this.tabDistance_calibration.Location = new System.Drawing.Point(4, 25);
            this.tabDistance_calibration.Name = "tabDistance_calibration";
            this.tabDistance_calibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabDistance_calibration.Size = new System.Drawing.Size(877, 299);
            this.tabDistance_calibration.TabIndex = 17;
            this.tabDistance_calibration.Text = "Distance Calibration";
            this.tabDistance_calibration.UseVisualStyleBackColor = true;
            // 
            // Calibrate
            // 
            this.Calibrate.Controls.Add(this.textBox238);
            this.Calibrate.Controls.Add(this.label21);
            this.Calibrate.Controls.Add(this.textBox241);
            this.Calibrate.Location = new System.Drawing.Point(610, 68);
            this.Calibrate.Name = "Calibrate";
            this.Calibrate.Size = new System.Drawing.Size(367, 227);
            this.Calibrate.TabIndex = 9;
            this.Calibrate.TabStop = false;
            this.Calibrate.Text = "groupBox1";
            // 
            // textBox238
            // 
            this.textBox238.Location = new System.Drawing.Point(110, 22);
            this.textBox238.Name = "textBox238";
            this.textBox238.Size = new System.Drawing.Size(89, 23);
            this.textBox238.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(87, 17);
            this.label21.TabIndex = 9;
            this.label21.Text = "Act Distance";
            // 
            // textBox241
            // 
            this.textBox241.Location = new System.Drawing.Point(110, 54);
            this.textBox241.Name = "textBox241";
            this.textBox241.Size = new System.Drawing.Size(89, 23);
            this.textBox241.TabIndex = 8;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(494, 44);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 8;
            this.button11.Text = "Read";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // label_Distance
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(283, 82);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 17);
            this.label20.TabIndex = 5;
            this.label20.Text = "Distance";
            // 
            // textBox1_distance_value
            // 
            this.textBoxDistanceValue.Location = new System.Drawing.Point(377, 79);
            this.textBoxDistanceValue.Name = "textBoxDistanceValue";
            this.textBoxDistanceValue.Size = new System.Drawing.Size(89, 23);
            this.textBoxDistanceValue.TabIndex = 4;
            // 
            // label_Distance_offset
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(283, 119);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 17);
            this.label19.TabIndex = 3;
            this.label19.Text = "Offset mtrs";
            // 
            // textBox19_distance_offset
            // 
            this.textBoxDistanceOffset.Location = new System.Drawing.Point(377, 116);
            this.textBoxDistanceOffset.Name = "textBoxDistanceOffset";
            this.textBoxDistanceOffset.Size = new System.Drawing.Size(89, 23);
            this.textBoxDistanceOffset.TabIndex = 2;
            // 
            // textBox_Index
            // 
            this.textBoxReadIndex.Location = new System.Drawing.Point(377, 44);
            this.textBoxReadIndex.Name = "textBoxReadIndex";
            this.textBoxReadIndex.Size = new System.Drawing.Size(89, 23);
            this.textBoxReadIndex.TabIndex = 1;
            // 
            // label_Index
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(283, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "Index(0 - 15)";
            // 
            // tabPage_Logging_settings
            // 
            this.tabLogging.AutoScroll = true;
            this.tabLogging.Controls.Add(this.groupBox1);
            this.tabLogging.Location = new System.Drawing.Point(4, 25);
            this.tabLogging.Name = "tabLogging";
            this.tabLogging.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogging.Size = new System.Drawing.Size(877, 299);
            this.tabLogging.TabIndex = 18;
            this.tabLogging.Text = "Logging";
            this.tabLogging.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button23);
            this.groupBox1.Controls.Add(this.button22);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.textBox259);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.button17);
            this.groupBox1.Controls.Add(this.button16);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.textBox250);
            this.groupBox1.Controls.Add(this.button15);
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.textBox249);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new System.Drawing.Point(30, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1451, 451);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logging";
            // 
            // button_get_timer_mode3
            // 
            this.button23.Location = new System.Drawing.Point(186, 419);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(82, 26);
            this.button23.TabIndex = 39;
            this.button23.Text = "Send";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click_1);
            // 
            // button_get_timer3_count
            // 
            this.button22.Location = new System.Drawing.Point(186, 389);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(82, 26);
            this.button22.TabIndex = 38;
            this.button22.Text = "Read";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click_1);
            // 
            // label_Timer3_count
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 392);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(83, 17);
            this.label47.TabIndex = 37;
            this.label47.Text = "Timer count";
            // 
            // textBox_timer3_count
            // 
            this.textBox259.Location = new System.Drawing.Point(117, 389);
            this.textBox259.Name = "textBox259";
            this.textBox259.Size = new System.Drawing.Size(63, 23);
            this.textBox259.TabIndex = 36;
            this.textBox259.Tag = "P090";
            this.textBox259.Text = "0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxTimer3_mode);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.textBoxStatus);
            this.groupBox6.Location = new System.Drawing.Point(634, 374);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(637, 71);
            this.groupBox6.TabIndex = 35;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Status";
            // 
            // textBox_timer3_mode
            // 
            this.textBoxTimer3_mode.Location = new System.Drawing.Point(111, 45);
            this.textBoxTimer3_mode.Name = "textBoxTimer3_mode";
            this.textBoxTimer3_mode.Size = new System.Drawing.Size(100, 23);
            this.textBoxTimer3_mode.TabIndex = 21;
            // 
            // label_Timer3_mode
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 45);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(95, 17);
            this.label48.TabIndex = 20;
            this.label48.Text = "Timer 3 Mode";
            // 
            // textBox_status
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(111, 18);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(517, 23);
            this.textBoxStatus.TabIndex = 19;
            // 
            // groupBox_channel
            // 
            this.groupBox5.Controls.Add(this.textBoxMax_09);
            this.groupBox5.Controls.Add(this.textBoxMax_08);
            this.groupBox5.Controls.Add(this.textBoxMax_07);
            this.groupBox5.Controls.Add(this.textBoxMax_06);
            this.groupBox5.Controls.Add(this.textBoxMax_05);
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.textBoxMax_04);
            this.groupBox5.Controls.Add(this.textBoxMax_03);
            this.groupBox5.Controls.Add(this.textBoxMax_00);
            this.groupBox5.Controls.Add(this.textBoxMax_01);
            this.groupBox5.Controls.Add(this.textBoxMax_02);
            this.groupBox5.Controls.Add(this.textBoxMin_09);
            this.groupBox5.Controls.Add(this.textBoxMin_08);
            this.groupBox5.Controls.Add(this.textBoxMin_07);
            this.groupBox5.Controls.Add(this.textBoxMin_06);
            this.groupBox5.Controls.Add(this.textBoxMin_05);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.textBoxMin_04);
            this.groupBox5.Controls.Add(this.textBoxMin_03);
            this.groupBox5.Controls.Add(this.textBoxMin_00);
            this.groupBox5.Controls.Add(this.textBoxMin_01);
            this.groupBox5.Controls.Add(this.textBoxMin_02);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_09);
            this.groupBox5.Controls.Add(this.textBoxChannelName_09);
            this.groupBox5.Controls.Add(this.checkBoxChannel_09);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_09);
            this.groupBox5.Controls.Add(this.textBoxchannel_09);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_08);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_07);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_06);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_05);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_04);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_03);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_02);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_01);
            this.groupBox5.Controls.Add(this.checkBoxLogEnable_00);
            this.groupBox5.Controls.Add(this.textBoxChannelName_08);
            this.groupBox5.Controls.Add(this.checkBoxChannel_08);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_08);
            this.groupBox5.Controls.Add(this.textBoxchannel_08);
            this.groupBox5.Controls.Add(this.textBoxChannelName_07);
            this.groupBox5.Controls.Add(this.checkBoxChannel_07);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_07);
            this.groupBox5.Controls.Add(this.textBoxchannel_07);
            this.groupBox5.Controls.Add(this.textBoxChannelName_06);
            this.groupBox5.Controls.Add(this.checkBoxChannel_06);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_06);
            this.groupBox5.Controls.Add(this.textBoxchannel_06);
            this.groupBox5.Controls.Add(this.textBoxChannelName_05);
            this.groupBox5.Controls.Add(this.checkBoxChannel_05);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_05);
            this.groupBox5.Controls.Add(this.textBoxchannel_05);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.textBoxChannelName_04);
            this.groupBox5.Controls.Add(this.textBoxChannelName_03);
            this.groupBox5.Controls.Add(this.textBoxChannelName_00);
            this.groupBox5.Controls.Add(this.textBoxChannelName_01);
            this.groupBox5.Controls.Add(this.textBoxChannelName_02);
            this.groupBox5.Controls.Add(this.checkBoxChannel_04);
            this.groupBox5.Controls.Add(this.checkBoxChannel_03);
            this.groupBox5.Controls.Add(this.checkBoxChannel_02);
            this.groupBox5.Controls.Add(this.checkBoxChannel_01);
            this.groupBox5.Controls.Add(this.checkBoxChannel_00);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_04);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_03);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_02);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_01);
            this.groupBox5.Controls.Add(this.textBoxchannel_04);
            this.groupBox5.Controls.Add(this.textBoxchannelSelect_00);
            this.groupBox5.Controls.Add(this.textBoxchannel_03);
            this.groupBox5.Controls.Add(this.textBoxchannel_00);
            this.groupBox5.Controls.Add(this.textBoxchannel_01);
            this.groupBox5.Controls.Add(this.textBoxchannel_02);
            this.groupBox5.Location = new System.Drawing.Point(630, 25);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(763, 343);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "RunTime ints";
            // 
            // textBox_max_09
            // 
            this.textBoxMax_09.Location = new System.Drawing.Point(266, 312);
            this.textBoxMax_09.Name = "textBoxMax_09";
            this.textBoxMax_09.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_09.TabIndex = 101;
            // 
            // textBox_max_08
            // 
            this.textBoxMax_08.Location = new System.Drawing.Point(266, 280);
            this.textBoxMax_08.Name = "textBoxMax_08";
            this.textBoxMax_08.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_08.TabIndex = 100;
            // 
            // textBox_max_07
            // 
            this.textBoxMax_07.Location = new System.Drawing.Point(266, 251);
            this.textBoxMax_07.Name = "textBoxMax_07";
            this.textBoxMax_07.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_07.TabIndex = 99;
            // 
            // textBox_max_06
            // 
            this.textBoxMax_06.Location = new System.Drawing.Point(266, 222);
            this.textBoxMax_06.Name = "textBoxMax_06";
            this.textBoxMax_06.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_06.TabIndex = 98;
            // 
            // textBox_max_05
            // 
            this.textBoxMax_05.Location = new System.Drawing.Point(266, 193);
            this.textBoxMax_05.Name = "textBoxMax_05";
            this.textBoxMax_05.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_05.TabIndex = 97;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(272, 27);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(33, 17);
            this.label52.TabIndex = 96;
            this.label52.Text = "Max";
            // 
            // textBox_max_04
            // 
            this.textBoxMax_04.Location = new System.Drawing.Point(266, 164);
            this.textBoxMax_04.Name = "textBoxMax_04";
            this.textBoxMax_04.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_04.TabIndex = 95;
            // 
            // textBox_max_03
            // 
            this.textBoxMax_03.Location = new System.Drawing.Point(266, 137);
            this.textBoxMax_03.Name = "textBoxMax_03";
            this.textBoxMax_03.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_03.TabIndex = 94;
            // 
            // textBox_max_00
            // 
            this.textBoxMax_00.Location = new System.Drawing.Point(266, 45);
            this.textBoxMax_00.Name = "textBoxMax_00";
            this.textBoxMax_00.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_00.TabIndex = 91;
            // 
            // textBox_max_01
            // 
            this.textBoxMax_01.Location = new System.Drawing.Point(266, 79);
            this.textBoxMax_01.Name = "textBoxMax_01";
            this.textBoxMax_01.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_01.TabIndex = 92;
            // 
            // textBox_max_02
            // 
            this.textBoxMax_02.Location = new System.Drawing.Point(266, 108);
            this.textBoxMax_02.Name = "textBoxMax_02";
            this.textBoxMax_02.Size = new System.Drawing.Size(65, 23);
            this.textBoxMax_02.TabIndex = 93;
            // 
            // textBox_min_09
            // 
            this.textBoxMin_09.Location = new System.Drawing.Point(195, 314);
            this.textBoxMin_09.Name = "textBoxMin_09";
            this.textBoxMin_09.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_09.TabIndex = 90;
            // 
            // textBox_min_08
            // 
            this.textBoxMin_08.Location = new System.Drawing.Point(195, 282);
            this.textBoxMin_08.Name = "textBoxMin_08";
            this.textBoxMin_08.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_08.TabIndex = 89;
            // 
            // textBox_min_07
            // 
            this.textBoxMin_07.Location = new System.Drawing.Point(195, 253);
            this.textBoxMin_07.Name = "textBoxMin_07";
            this.textBoxMin_07.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_07.TabIndex = 88;
            // 
            // textBox_min_06
            // 
            this.textBoxMin_06.Location = new System.Drawing.Point(195, 224);
            this.textBoxMin_06.Name = "textBoxMin_06";
            this.textBoxMin_06.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_06.TabIndex = 87;
            // 
            // textBox_min_05
            // 
            this.textBoxMin_05.Location = new System.Drawing.Point(195, 195);
            this.textBoxMin_05.Name = "textBoxMin_05";
            this.textBoxMin_05.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_05.TabIndex = 86;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(201, 29);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(30, 17);
            this.label50.TabIndex = 85;
            this.label50.Text = "Min";
            // 
            // textBox_min_04
            // 
            this.textBoxMin_04.Location = new System.Drawing.Point(195, 166);
            this.textBoxMin_04.Name = "textBoxMin_04";
            this.textBoxMin_04.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_04.TabIndex = 84;
            // 
            // textBox_min_03
            // 
            this.textBoxMin_03.Location = new System.Drawing.Point(195, 139);
            this.textBoxMin_03.Name = "textBoxMin_03";
            this.textBoxMin_03.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_03.TabIndex = 83;
            // 
            // textBox_min_00
            // 
            this.textBoxMin_00.Location = new System.Drawing.Point(195, 47);
            this.textBoxMin_00.Name = "textBoxMin_00";
            this.textBoxMin_00.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_00.TabIndex = 80;
            // 
            // textBox_min_01
            // 
            this.textBoxMin_01.Location = new System.Drawing.Point(195, 81);
            this.textBoxMin_01.Name = "textBoxMin_01";
            this.textBoxMin_01.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_01.TabIndex = 81;
            // 
            // textBox_min_02
            // 
            this.textBoxMin_02.Location = new System.Drawing.Point(195, 110);
            this.textBoxMin_02.Name = "textBoxMin_02";
            this.textBoxMin_02.Size = new System.Drawing.Size(65, 23);
            this.textBoxMin_02.TabIndex = 82;
            // 
            // checkBox_event_enabled_09
            // 
            this.checkBoxLogEnable_09.AutoSize = true;
            this.checkBoxLogEnable_09.Location = new System.Drawing.Point(657, 314);
            this.checkBoxLogEnable_09.Name = "checkBoxLogEnable_09";
            this.checkBoxLogEnable_09.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_09.TabIndex = 79;
            this.checkBoxLogEnable_09.Text = "Log enabled";
            this.checkBoxLogEnable_09.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_09.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // textBox_channel_name_09
            // 
            this.textBoxChannelName_09.Location = new System.Drawing.Point(354, 312);
            this.textBoxChannelName_09.Name = "textBoxChannelName_09";
            this.textBoxChannelName_09.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_09.TabIndex = 78;
            this.textBoxChannelName_09.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // checkBox_channel_09
            // 
            this.checkBoxChannel_09.AutoSize = true;
            this.checkBoxChannel_09.Location = new System.Drawing.Point(56, 312);
            this.checkBoxChannel_09.Name = "checkBoxChannel_09";
            this.checkBoxChannel_09.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_09.TabIndex = 77;
            this.checkBoxChannel_09.Text = "Float";
            this.checkBoxChannel_09.UseVisualStyleBackColor = true;
            this.checkBoxChannel_09.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // textBox_channelSelect_09
            // 
            this.textBoxchannelSelect_09.Location = new System.Drawing.Point(6, 312);
            this.textBoxchannelSelect_09.Name = "textBoxchannelSelect_09";
            this.textBoxchannelSelect_09.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_09.TabIndex = 76;
            this.textBoxchannelSelect_09.Text = "16";
            this.textBoxchannelSelect_09.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_09
            // 
            this.textBoxchannel_09.Location = new System.Drawing.Point(115, 314);
            this.textBoxchannel_09.Name = "textBoxchannel_09";
            this.textBoxchannel_09.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_09.TabIndex = 75;
            // 
            // checkBox_event_enabled_08
            // 
            this.checkBoxLogEnable_08.AutoSize = true;
            this.checkBoxLogEnable_08.Location = new System.Drawing.Point(657, 282);
            this.checkBoxLogEnable_08.Name = "checkBoxLogEnable_08";
            this.checkBoxLogEnable_08.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_08.TabIndex = 74;
            this.checkBoxLogEnable_08.Text = "Log enabled";
            this.checkBoxLogEnable_08.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_08.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_07
            // 
            this.checkBoxLogEnable_07.AutoSize = true;
            this.checkBoxLogEnable_07.Location = new System.Drawing.Point(657, 253);
            this.checkBoxLogEnable_07.Name = "checkBoxLogEnable_07";
            this.checkBoxLogEnable_07.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_07.TabIndex = 73;
            this.checkBoxLogEnable_07.Text = "Log enabled";
            this.checkBoxLogEnable_07.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_07.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_06
            // 
            this.checkBoxLogEnable_06.AutoSize = true;
            this.checkBoxLogEnable_06.Location = new System.Drawing.Point(657, 222);
            this.checkBoxLogEnable_06.Name = "checkBoxLogEnable_06";
            this.checkBoxLogEnable_06.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_06.TabIndex = 72;
            this.checkBoxLogEnable_06.Text = "Log enabled";
            this.checkBoxLogEnable_06.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_06.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_05
            // 
            this.checkBoxLogEnable_05.AutoSize = true;
            this.checkBoxLogEnable_05.Location = new System.Drawing.Point(657, 195);
            this.checkBoxLogEnable_05.Name = "checkBoxLogEnable_05";
            this.checkBoxLogEnable_05.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_05.TabIndex = 71;
            this.checkBoxLogEnable_05.Text = "Log enabled";
            this.checkBoxLogEnable_05.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_05.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_04
            // 
            this.checkBoxLogEnable_04.AutoSize = true;
            this.checkBoxLogEnable_04.Location = new System.Drawing.Point(657, 166);
            this.checkBoxLogEnable_04.Name = "checkBoxLogEnable_04";
            this.checkBoxLogEnable_04.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_04.TabIndex = 70;
            this.checkBoxLogEnable_04.Text = "Log enabled";
            this.checkBoxLogEnable_04.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_04.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_03
            // 
            this.checkBoxLogEnable_03.AutoSize = true;
            this.checkBoxLogEnable_03.Location = new System.Drawing.Point(657, 139);
            this.checkBoxLogEnable_03.Name = "checkBoxLogEnable_03";
            this.checkBoxLogEnable_03.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_03.TabIndex = 69;
            this.checkBoxLogEnable_03.Text = "Log enabled";
            this.checkBoxLogEnable_03.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_03.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_02
            // 
            this.checkBoxLogEnable_02.AutoSize = true;
            this.checkBoxLogEnable_02.Location = new System.Drawing.Point(657, 110);
            this.checkBoxLogEnable_02.Name = "checkBoxLogEnable_02";
            this.checkBoxLogEnable_02.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_02.TabIndex = 68;
            this.checkBoxLogEnable_02.Text = "Log enabled";
            this.checkBoxLogEnable_02.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_02.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_01
            // 
            this.checkBoxLogEnable_01.AutoSize = true;
            this.checkBoxLogEnable_01.Location = new System.Drawing.Point(657, 84);
            this.checkBoxLogEnable_01.Name = "checkBoxLogEnable_01";
            this.checkBoxLogEnable_01.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_01.TabIndex = 67;
            this.checkBoxLogEnable_01.Text = "Log enabled";
            this.checkBoxLogEnable_01.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_01.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // checkBox_event_enabled_00
            // 
            this.checkBoxLogEnable_00.AutoSize = true;
            this.checkBoxLogEnable_00.Location = new System.Drawing.Point(657, 47);
            this.checkBoxLogEnable_00.Name = "checkBoxLogEnable_00";
            this.checkBoxLogEnable_00.Size = new System.Drawing.Size(106, 21);
            this.checkBoxLogEnable_00.TabIndex = 66;
            this.checkBoxLogEnable_00.Text = "Log enabled";
            this.checkBoxLogEnable_00.UseVisualStyleBackColor = true;
            this.checkBoxLogEnable_00.CheckedChanged += new System.EventHandler(this.checkBoxLogEnable_00_CheckedChanged);
            // 
            // textBox_channel_name_08
            // 
            this.textBoxChannelName_08.Location = new System.Drawing.Point(354, 280);
            this.textBoxChannelName_08.Name = "textBoxChannelName_08";
            this.textBoxChannelName_08.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_08.TabIndex = 65;
            this.textBoxChannelName_08.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // checkBox_channel_08
            // 
            this.checkBoxChannel_08.AutoSize = true;
            this.checkBoxChannel_08.Location = new System.Drawing.Point(56, 280);
            this.checkBoxChannel_08.Name = "checkBoxChannel_08";
            this.checkBoxChannel_08.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_08.TabIndex = 64;
            this.checkBoxChannel_08.Text = "Float";
            this.checkBoxChannel_08.UseVisualStyleBackColor = true;
            this.checkBoxChannel_08.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // textBox_channelSelect_08
            // 
            this.textBoxchannelSelect_08.Location = new System.Drawing.Point(6, 280);
            this.textBoxchannelSelect_08.Name = "textBoxchannelSelect_08";
            this.textBoxchannelSelect_08.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_08.TabIndex = 63;
            this.textBoxchannelSelect_08.Text = "16";
            this.textBoxchannelSelect_08.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_08
            // 
            this.textBoxchannel_08.Location = new System.Drawing.Point(115, 282);
            this.textBoxchannel_08.Name = "textBoxchannel_08";
            this.textBoxchannel_08.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_08.TabIndex = 62;
            // 
            // textBox_channel_name_07
            // 
            this.textBoxChannelName_07.Location = new System.Drawing.Point(354, 251);
            this.textBoxChannelName_07.Name = "textBoxChannelName_07";
            this.textBoxChannelName_07.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_07.TabIndex = 61;
            this.textBoxChannelName_07.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // checkBox_channel_07
            // 
            this.checkBoxChannel_07.AutoSize = true;
            this.checkBoxChannel_07.Checked = true;
            this.checkBoxChannel_07.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxChannel_07.Location = new System.Drawing.Point(56, 251);
            this.checkBoxChannel_07.Name = "checkBoxChannel_07";
            this.checkBoxChannel_07.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_07.TabIndex = 60;
            this.checkBoxChannel_07.Text = "Float";
            this.checkBoxChannel_07.UseVisualStyleBackColor = true;
            this.checkBoxChannel_07.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // textBox_channelSelect_07
            // 
            this.textBoxchannelSelect_07.Location = new System.Drawing.Point(6, 251);
            this.textBoxchannelSelect_07.Name = "textBoxchannelSelect_07";
            this.textBoxchannelSelect_07.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_07.TabIndex = 59;
            this.textBoxchannelSelect_07.Text = "26";
            this.textBoxchannelSelect_07.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_07
            // 
            this.textBoxchannel_07.Location = new System.Drawing.Point(115, 253);
            this.textBoxchannel_07.Name = "textBoxchannel_07";
            this.textBoxchannel_07.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_07.TabIndex = 58;
            // 
            // textBox_channel_name_06
            // 
            this.textBoxChannelName_06.Location = new System.Drawing.Point(354, 222);
            this.textBoxChannelName_06.Name = "textBoxChannelName_06";
            this.textBoxChannelName_06.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_06.TabIndex = 57;
            this.textBoxChannelName_06.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // checkBox_channel_06
            // 
            this.checkBoxChannel_06.AutoSize = true;
            this.checkBoxChannel_06.Checked = true;
            this.checkBoxChannel_06.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxChannel_06.Location = new System.Drawing.Point(56, 222);
            this.checkBoxChannel_06.Name = "checkBoxChannel_06";
            this.checkBoxChannel_06.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_06.TabIndex = 56;
            this.checkBoxChannel_06.Text = "Float";
            this.checkBoxChannel_06.UseVisualStyleBackColor = true;
            this.checkBoxChannel_06.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // textBox_channelSelect_06
            // 
            this.textBoxchannelSelect_06.Location = new System.Drawing.Point(6, 222);
            this.textBoxchannelSelect_06.Name = "textBoxchannelSelect_06";
            this.textBoxchannelSelect_06.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_06.TabIndex = 55;
            this.textBoxchannelSelect_06.Text = "27";
            this.textBoxchannelSelect_06.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_06
            // 
            this.textBoxchannel_06.Location = new System.Drawing.Point(115, 224);
            this.textBoxchannel_06.Name = "textBoxchannel_06";
            this.textBoxchannel_06.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_06.TabIndex = 54;
            // 
            // textBox_channel_name_05
            // 
            this.textBoxChannelName_05.Location = new System.Drawing.Point(354, 193);
            this.textBoxChannelName_05.Name = "textBoxChannelName_05";
            this.textBoxChannelName_05.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_05.TabIndex = 53;
            this.textBoxChannelName_05.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // checkBox_channel_05
            // 
            this.checkBoxChannel_05.AutoSize = true;
            this.checkBoxChannel_05.Checked = true;
            this.checkBoxChannel_05.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxChannel_05.Location = new System.Drawing.Point(56, 193);
            this.checkBoxChannel_05.Name = "checkBoxChannel_05";
            this.checkBoxChannel_05.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_05.TabIndex = 52;
            this.checkBoxChannel_05.Text = "Float";
            this.checkBoxChannel_05.UseVisualStyleBackColor = true;
            this.checkBoxChannel_05.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // textBox_channelSelect_05
            // 
            this.textBoxchannelSelect_05.Location = new System.Drawing.Point(6, 193);
            this.textBoxchannelSelect_05.Name = "textBoxchannelSelect_05";
            this.textBoxchannelSelect_05.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_05.TabIndex = 51;
            this.textBoxchannelSelect_05.Text = "1";
            this.textBoxchannelSelect_05.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_05
            // 
            this.textBoxchannel_05.Location = new System.Drawing.Point(115, 195);
            this.textBoxchannel_05.Name = "textBoxchannel_05";
            this.textBoxchannel_05.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_05.TabIndex = 50;
            // 
            // label_name
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(370, 25);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(45, 17);
            this.label42.TabIndex = 49;
            this.label42.Text = "Name";
            // 
            // textBox_channel_name_04
            // 
            this.textBoxChannelName_04.Location = new System.Drawing.Point(354, 164);
            this.textBoxChannelName_04.Name = "textBoxChannelName_04";
            this.textBoxChannelName_04.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_04.TabIndex = 48;
            this.textBoxChannelName_04.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // textBox_channel_name_03
            // 
            this.textBoxChannelName_03.Location = new System.Drawing.Point(354, 137);
            this.textBoxChannelName_03.Name = "textBoxChannelName_03";
            this.textBoxChannelName_03.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_03.TabIndex = 47;
            this.textBoxChannelName_03.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // textBox_channel_name_00
            // 
            this.textBoxChannelName_00.Location = new System.Drawing.Point(354, 45);
            this.textBoxChannelName_00.Name = "textBoxChannelName_00";
            this.textBoxChannelName_00.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_00.TabIndex = 44;
            this.textBoxChannelName_00.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // textBox_channel_name_01
            // 
            this.textBoxChannelName_01.Location = new System.Drawing.Point(354, 79);
            this.textBoxChannelName_01.Name = "textBoxChannelName_01";
            this.textBoxChannelName_01.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_01.TabIndex = 45;
            this.textBoxChannelName_01.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // textBox_channel_name_02
            // 
            this.textBoxChannelName_02.Location = new System.Drawing.Point(354, 108);
            this.textBoxChannelName_02.Name = "textBoxChannelName_02";
            this.textBoxChannelName_02.Size = new System.Drawing.Size(297, 23);
            this.textBoxChannelName_02.TabIndex = 46;
            this.textBoxChannelName_02.TextChanged += new System.EventHandler(this.textBoxChannelName_01_TextChanged);
            // 
            // checkBox_channel_04
            // 
            this.checkBoxChannel_04.AutoSize = true;
            this.checkBoxChannel_04.Location = new System.Drawing.Point(56, 164);
            this.checkBoxChannel_04.Name = "checkBoxChannel_04";
            this.checkBoxChannel_04.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_04.TabIndex = 43;
            this.checkBoxChannel_04.Text = "Float";
            this.checkBoxChannel_04.UseVisualStyleBackColor = true;
            this.checkBoxChannel_04.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // checkBox_channel_03
            // 
            this.checkBoxChannel_03.AutoSize = true;
            this.checkBoxChannel_03.Location = new System.Drawing.Point(56, 139);
            this.checkBoxChannel_03.Name = "checkBoxChannel_03";
            this.checkBoxChannel_03.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_03.TabIndex = 42;
            this.checkBoxChannel_03.Text = "Float";
            this.checkBoxChannel_03.UseVisualStyleBackColor = true;
            this.checkBoxChannel_03.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // checkBox_channel_02
            // 
            this.checkBoxChannel_02.AutoSize = true;
            this.checkBoxChannel_02.Location = new System.Drawing.Point(56, 110);
            this.checkBoxChannel_02.Name = "checkBoxChannel_02";
            this.checkBoxChannel_02.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_02.TabIndex = 41;
            this.checkBoxChannel_02.Text = "Float";
            this.checkBoxChannel_02.UseVisualStyleBackColor = true;
            this.checkBoxChannel_02.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // checkBox_channel_01
            // 
            this.checkBoxChannel_01.AutoSize = true;
            this.checkBoxChannel_01.Location = new System.Drawing.Point(56, 81);
            this.checkBoxChannel_01.Name = "checkBoxChannel_01";
            this.checkBoxChannel_01.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_01.TabIndex = 40;
            this.checkBoxChannel_01.Text = "Float";
            this.checkBoxChannel_01.UseVisualStyleBackColor = true;
            this.checkBoxChannel_01.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // checkBox_channel_00
            // 
            this.checkBoxChannel_00.AutoSize = true;
            this.checkBoxChannel_00.Location = new System.Drawing.Point(56, 47);
            this.checkBoxChannel_00.Name = "checkBoxChannel_00";
            this.checkBoxChannel_00.Size = new System.Drawing.Size(58, 21);
            this.checkBoxChannel_00.TabIndex = 39;
            this.checkBoxChannel_00.Text = "Float";
            this.checkBoxChannel_00.UseVisualStyleBackColor = true;
            this.checkBoxChannel_00.CheckedChanged += new System.EventHandler(this.checkBoxChannel_00_CheckedChanged);
            // 
            // label_values
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(121, 29);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 17);
            this.label41.TabIndex = 38;
            this.label41.Text = "values";
            // 
            // label_channel
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(3, 21);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 17);
            this.label40.TabIndex = 37;
            this.label40.Text = "Channel";
            // 
            // textBox_channelSelect_04
            // 
            this.textBoxchannelSelect_04.Location = new System.Drawing.Point(6, 164);
            this.textBoxchannelSelect_04.Name = "textBoxchannelSelect_04";
            this.textBoxchannelSelect_04.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_04.TabIndex = 36;
            this.textBoxchannelSelect_04.Text = "36";
            this.textBoxchannelSelect_04.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channelSelect_03
            // 
            this.textBoxchannelSelect_03.Location = new System.Drawing.Point(6, 137);
            this.textBoxchannelSelect_03.Name = "textBoxchannelSelect_03";
            this.textBoxchannelSelect_03.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_03.TabIndex = 35;
            this.textBoxchannelSelect_03.Text = "35";
            this.textBoxchannelSelect_03.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channelSelect_02
            // 
            this.textBoxchannelSelect_02.Location = new System.Drawing.Point(6, 108);
            this.textBoxchannelSelect_02.Name = "textBoxchannelSelect_02";
            this.textBoxchannelSelect_02.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_02.TabIndex = 34;
            this.textBoxchannelSelect_02.Text = "34";
            this.textBoxchannelSelect_02.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channelSelect_01
            // 
            this.textBoxchannelSelect_01.Location = new System.Drawing.Point(6, 79);
            this.textBoxchannelSelect_01.Name = "textBoxchannelSelect_01";
            this.textBoxchannelSelect_01.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_01.TabIndex = 33;
            this.textBoxchannelSelect_01.Text = "33";
            this.textBoxchannelSelect_01.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_04
            // 
            this.textBoxchannel_04.Location = new System.Drawing.Point(115, 166);
            this.textBoxchannel_04.Name = "textBoxchannel_04";
            this.textBoxchannel_04.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_04.TabIndex = 31;
            // 
            // textBox_channelSelect_00
            // 
            this.textBoxchannelSelect_00.Location = new System.Drawing.Point(6, 45);
            this.textBoxchannelSelect_00.Name = "textBoxchannelSelect_00";
            this.textBoxchannelSelect_00.Size = new System.Drawing.Size(44, 23);
            this.textBoxchannelSelect_00.TabIndex = 32;
            this.textBoxchannelSelect_00.Text = "32";
            this.textBoxchannelSelect_00.TextChanged += new System.EventHandler(this.textBoxchannelSelect_01_TextChanged);
            // 
            // textBox_channel_03
            // 
            this.textBoxchannel_03.Location = new System.Drawing.Point(115, 139);
            this.textBoxchannel_03.Name = "textBoxchannel_03";
            this.textBoxchannel_03.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_03.TabIndex = 29;
            // 
            // textBox_channel_00
            // 
            this.textBoxchannel_00.Location = new System.Drawing.Point(115, 47);
            this.textBoxchannel_00.Name = "textBoxchannel_00";
            this.textBoxchannel_00.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_00.TabIndex = 23;
            // 
            // textBox_channel_01
            // 
            this.textBoxchannel_01.Location = new System.Drawing.Point(115, 81);
            this.textBoxchannel_01.Name = "textBoxchannel_01";
            this.textBoxchannel_01.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_01.TabIndex = 25;
            // 
            // textBox_channel_02
            // 
            this.textBoxchannel_02.Location = new System.Drawing.Point(115, 110);
            this.textBoxchannel_02.Name = "textBoxchannel_02";
            this.textBoxchannel_02.Size = new System.Drawing.Size(65, 23);
            this.textBoxchannel_02.TabIndex = 27;
            // 
            // checkBox_2_transducers
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(165, 251);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(119, 21);
            this.checkBox1.TabIndex = 33;
            this.checkBox1.Text = "2 Transducers";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.textBox253);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.textBox252);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.textBox251);
            this.groupBox4.Location = new System.Drawing.Point(318, 271);
            this.groupBox4.Name = "groupBox4";
        }
    }
}
