namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            this.label_status_7.Location = new System.Drawing.Point(523, 97);
            this.label_status_7.Name = "label_status_7";
            this.label_status_7.Size = new System.Drawing.Size(46, 13);
            this.label_status_7.TabIndex = 95;
            this.label_status_7.Tag = "L.HartCommands.Information.23";
            this.label_status_7.Text = "Status 7";
            // 
            // textBoxstatus_15
            // 
            this.textBoxstatus_15.Location = new System.Drawing.Point(581, 94);
            this.textBoxstatus_15.Name = "textBoxstatus_15";
            this.textBoxstatus_15.ReadOnly = true;
            this.textBoxstatus_15.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_15.TabIndex = 94;
            this.textBoxstatus_15.Tag = "H48.s_cmd_48_status14";
            this.textBoxstatus_15.Text = "0";
            // 
            // label_status_6
            // 
            this.label_status_6.AutoSize = true;
            this.label_status_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_6.Location = new System.Drawing.Point(427, 97);
            this.label_status_6.Name = "label_status_6";
            this.label_status_6.Size = new System.Drawing.Size(46, 13);
            this.label_status_6.TabIndex = 93;
            this.label_status_6.Tag = "L.HartCommands.Information.22";
            this.label_status_6.Text = "Status 6";
            // 
            // textBoxstatus_14
            // 
            this.textBoxstatus_14.Location = new System.Drawing.Point(480, 94);
            this.textBoxstatus_14.Name = "textBoxstatus_14";
            this.textBoxstatus_14.ReadOnly = true;
            this.textBoxstatus_14.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_14.TabIndex = 92;
            this.textBoxstatus_14.Tag = "H48.s_cmd_48_status13";
            this.textBoxstatus_14.Text = "0";
            // 
            // label_AO_fixed_2
            // 
            this.label_AO_fixed_2.AutoSize = true;
            this.label_AO_fixed_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AO_fixed_2.Location = new System.Drawing.Point(328, 97);
            this.label_AO_fixed_2.Name = "label_AO_fixed_2";
            this.label_AO_fixed_2.Size = new System.Drawing.Size(52, 13);
            this.label_AO_fixed_2.TabIndex = 91;
            this.label_AO_fixed_2.Tag = "L.HartCommands.Information.21";
            this.label_AO_fixed_2.Text = "A/O fixed";
            // 
            // label_AO_fixed_1
            // 
            this.label_AO_fixed_1.AutoSize = true;
            this.label_AO_fixed_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AO_fixed_1.Location = new System.Drawing.Point(218, 97);
            this.label_AO_fixed_1.Name = "label_AO_fixed_1";
            this.label_AO_fixed_1.Size = new System.Drawing.Size(55, 13);
            this.label_AO_fixed_1.TabIndex = 90;
            this.label_AO_fixed_1.Tag = "L.HartCommands.Information.20";
            this.label_AO_fixed_1.Text = "A/O Fixed";
            // 
            // label_AO_fixed_0
            // 
            this.label_AO_fixed_0.AutoSize = true;
            this.label_AO_fixed_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AO_fixed_0.Location = new System.Drawing.Point(107, 97);
            this.label_AO_fixed_0.Name = "label_AO_fixed_0";
            this.label_AO_fixed_0.Size = new System.Drawing.Size(55, 13);
            this.label_AO_fixed_0.TabIndex = 89;
            this.label_AO_fixed_0.Tag = "L.HartCommands.Information.19";
            this.label_AO_fixed_0.Text = "A/O Fixed";
            // 
            // label_AO_sat_2
            // 
            this.label_AO_sat_2.AutoSize = true;
            this.label_AO_sat_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AO_sat_2.Location = new System.Drawing.Point(7, 96);
            this.label_AO_sat_2.Name = "label_AO_sat_2";
            this.label_AO_sat_2.Size = new System.Drawing.Size(46, 13);
            this.label_AO_sat_2.TabIndex = 88;
            this.label_AO_sat_2.Tag = "L.HartCommands.Information.18";
            this.label_AO_sat_2.Text = "A/O Sat";
            // 
            // textBoxstatus_13
            // 
            this.textBoxstatus_13.Location = new System.Drawing.Point(386, 93);
            this.textBoxstatus_13.Name = "textBoxstatus_13";
            this.textBoxstatus_13.ReadOnly = true;
            this.textBoxstatus_13.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_13.TabIndex = 87;
            this.textBoxstatus_13.Tag = "H48.s_cmd_48_status12";
            this.textBoxstatus_13.Text = "0";
            // 
            // textBoxstatus_12
            // 
            this.textBoxstatus_12.Location = new System.Drawing.Point(279, 94);
            this.textBoxstatus_12.Name = "textBoxstatus_12";
            this.textBoxstatus_12.ReadOnly = true;
            this.textBoxstatus_12.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_12.TabIndex = 86;
            this.textBoxstatus_12.Tag = "H48.s_cmd_48_status11";
            this.textBoxstatus_12.Text = "0";
            // 
            // textBoxstatus_11
            // 
            this.textBoxstatus_11.Location = new System.Drawing.Point(168, 93);
            this.textBoxstatus_11.Name = "textBoxstatus_11";
            this.textBoxstatus_11.ReadOnly = true;
            this.textBoxstatus_11.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_11.TabIndex = 85;
            this.textBoxstatus_11.Tag = "H48.s_cmd_48_status10";
            this.textBoxstatus_11.Text = "0";
            // 
            // textBoxstatus_10
            // 
            this.textBoxstatus_10.Location = new System.Drawing.Point(65, 94);
            this.textBoxstatus_10.Name = "textBoxstatus_10";
            this.textBoxstatus_10.ReadOnly = true;
            this.textBoxstatus_10.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_10.TabIndex = 84;
            this.textBoxstatus_10.Tag = "H48.s_cmd_48_status9";
            this.textBoxstatus_10.Text = "0";
            // 
            // button_clear_status_48
            // 
            this.button_clear_status_48.Location = new System.Drawing.Point(17, 193);
            this.button_clear_status_48.Name = "button_clear_status_48";
            this.button_clear_status_48.Size = new System.Drawing.Size(131, 25);
            this.button_clear_status_48.TabIndex = 83;
            this.button_clear_status_48.Tag = "B.HartCommands.Information.5";
            this.button_clear_status_48.Text = "Clear status (48)";
            this.button_clear_status_48.UseVisualStyleBackColor = true;
            this.button_clear_status_48.Click += new System.EventHandler(this.button72_Click_1);
            // 
            // label_AO_sat_0
            // 
            this.label_AO_sat_0.AutoSize = true;
            this.label_AO_sat_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AO_sat_0.Location = new System.Drawing.Point(328, 62);
            this.label_AO_sat_0.Name = "label_AO_sat_0";
            this.label_AO_sat_0.Size = new System.Drawing.Size(41, 13);
            this.label_AO_sat_0.TabIndex = 82;
            this.label_AO_sat_0.Tag = "L.HartCommands.Information.16";
            this.label_AO_sat_0.Text = "AO Sat";
            // 
            // label_AO_sat_1
            // 
            this.label_AO_sat_1.AutoSize = true;
            this.label_AO_sat_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AO_sat_1.Location = new System.Drawing.Point(477, 61);
            this.label_AO_sat_1.Name = "label_AO_sat_1";
            this.label_AO_sat_1.Size = new System.Drawing.Size(46, 13);
            this.label_AO_sat_1.TabIndex = 81;
            this.label_AO_sat_1.Tag = "L.HartCommands.Information.17";
            this.label_AO_sat_1.Text = "A/O Sat";
            // 
            // textBoxstatus_09
            // 
            this.textBoxstatus_09.Location = new System.Drawing.Point(581, 57);
            this.textBoxstatus_09.Name = "textBoxstatus_09";
            this.textBoxstatus_09.ReadOnly = true;
            this.textBoxstatus_09.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_09.TabIndex = 80;
            this.textBoxstatus_09.Tag = "H48.s_cmd_48_status9";
            this.textBoxstatus_09.Text = "0";
            // 
            // label_op_mode_2
            // 
            this.label_op_mode_2.AutoSize = true;
            this.label_op_mode_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_op_mode_2.Location = new System.Drawing.Point(165, 62);
            this.label_op_mode_2.Name = "label_op_mode_2";
            this.label_op_mode_2.Size = new System.Drawing.Size(69, 13);
            this.label_op_mode_2.TabIndex = 78;
            this.label_op_mode_2.Tag = "L.HartCommands.Information.15";
            this.label_op_mode_2.Text = "Oper Mode 2";
            // 
            // label_op_mode_1
            // 
            this.label_op_mode_1.AutoSize = true;
            this.label_op_mode_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_op_mode_1.Location = new System.Drawing.Point(6, 62);
            this.label_op_mode_1.Name = "label_op_mode_1";
            this.label_op_mode_1.Size = new System.Drawing.Size(66, 13);
            this.label_op_mode_1.TabIndex = 77;
            this.label_op_mode_1.Tag = "L.HartCommands.Information.14";
            this.label_op_mode_1.Text = "Oper Mode1";
            // 
            // label_status_5
            // 
            this.label_status_5.AutoSize = true;
            this.label_status_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_5.Location = new System.Drawing.Point(522, 26);
            this.label_status_5.Name = "label_status_5";
            this.label_status_5.Size = new System.Drawing.Size(46, 13);
            this.label_status_5.TabIndex = 76;
            this.label_status_5.Tag = "L.HartCommands.Information.13";
            this.label_status_5.Text = "Status 5";
            // 
            // textBoxstatus_08
            // 
            this.textBoxstatus_08.Location = new System.Drawing.Point(386, 61);
            this.textBoxstatus_08.Name = "textBoxstatus_08";
            this.textBoxstatus_08.ReadOnly = true;
            this.textBoxstatus_08.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_08.TabIndex = 75;
            this.textBoxstatus_08.Tag = "H48.s_cmd_48_status8";
            this.textBoxstatus_08.Text = "0";
            // 
            // textBoxstatus_07
            // 
            this.textBoxstatus_07.Location = new System.Drawing.Point(279, 61);
            this.textBoxstatus_07.Name = "textBoxstatus_07";
            this.textBoxstatus_07.ReadOnly = true;
            this.textBoxstatus_07.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_07.TabIndex = 74;
            this.textBoxstatus_07.Tag = "H48.s_cmd_48_status7";
            this.textBoxstatus_07.Text = "0";
            // 
            // textBoxstatus_06
            // 
            this.textBoxstatus_06.Location = new System.Drawing.Point(105, 57);
            this.textBoxstatus_06.Name = "textBoxstatus_06";
            this.textBoxstatus_06.ReadOnly = true;
            this.textBoxstatus_06.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_06.TabIndex = 73;
            this.textBoxstatus_06.Tag = "H48.s_cmd_48_status6";
            this.textBoxstatus_06.Text = "0";
            // 
            // textBoxstatus_05
            // 
            this.textBoxstatus_05.Location = new System.Drawing.Point(581, 23);
            this.textBoxstatus_05.Name = "textBoxstatus_05";
            this.textBoxstatus_05.ReadOnly = true;
            this.textBoxstatus_05.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_05.TabIndex = 72;
            this.textBoxstatus_05.Tag = "H48.s_cmd_48_status5";
            this.textBoxstatus_05.Text = "0";
            // 
            // label_status_4
            // 
            this.label_status_4.AutoSize = true;
            this.label_status_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_4.Location = new System.Drawing.Point(427, 26);
            this.label_status_4.Name = "label_status_4";
            this.label_status_4.Size = new System.Drawing.Size(46, 13);
            this.label_status_4.TabIndex = 71;
            this.label_status_4.Tag = "L.HartCommands.Information.12";
            this.label_status_4.Text = "Status 4";
            // 
            // textBoxstatus_04
            // 
            this.textBoxstatus_04.Location = new System.Drawing.Point(480, 23);
            this.textBoxstatus_04.Name = "textBoxstatus_04";
            this.textBoxstatus_04.ReadOnly = true;
            this.textBoxstatus_04.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_04.TabIndex = 70;
            this.textBoxstatus_04.Tag = "H48.s_cmd_48_status4";
            this.textBoxstatus_04.Text = "0";
            // 
            // label_status_3
            // 
            this.label_status_3.AutoSize = true;
            this.label_status_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_3.Location = new System.Drawing.Point(328, 26);
            this.label_status_3.Name = "label_status_3";
            this.label_status_3.Size = new System.Drawing.Size(46, 13);
            this.label_status_3.TabIndex = 69;
            this.label_status_3.Tag = "L.HartCommands.Information.11";
            this.label_status_3.Text = "Status 3";
            // 
            // label_status_2
            // 
            this.label_status_2.AutoSize = true;
            this.label_status_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_2.Location = new System.Drawing.Point(221, 26);
            this.label_status_2.Name = "label_status_2";
            this.label_status_2.Size = new System.Drawing.Size(46, 13);
            this.label_status_2.TabIndex = 68;
            this.label_status_2.Tag = "L.HartCommands.Information.10";
            this.label_status_2.Text = "Status 2";
            // 
            // label_status_1
            // 
            this.label_status_1.AutoSize = true;
            this.label_status_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_1.Location = new System.Drawing.Point(107, 26);
            this.label_status_1.Name = "label_status_1";
            this.label_status_1.Size = new System.Drawing.Size(46, 13);
            this.label_status_1.TabIndex = 67;
            this.label_status_1.Tag = "L.HartCommands.Information.9";
            this.label_status_1.Text = "Status 1";
            // 
            // label_status_0
            // 
            this.label_status_0.AutoSize = true;
            this.label_status_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_0.Location = new System.Drawing.Point(7, 28);
            this.label_status_0.Name = "label_status_0";
            this.label_status_0.Size = new System.Drawing.Size(46, 13);
            this.label_status_0.TabIndex = 66;
            this.label_status_0.Tag = "L.HartCommands.Information.8";
            this.label_status_0.Text = "Status 0";
            // 
            // textBoxstatus_03
            // 
            this.textBoxstatus_03.Location = new System.Drawing.Point(386, 26);
            this.textBoxstatus_03.Name = "textBoxstatus_03";
            this.textBoxstatus_03.ReadOnly = true;
            this.textBoxstatus_03.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_03.TabIndex = 65;
            this.textBoxstatus_03.Tag = "H48.s_cmd_48_status3";
            this.textBoxstatus_03.Text = "0";
            // 
            // textBoxstatus_02
            // 
            this.textBoxstatus_02.Location = new System.Drawing.Point(279, 23);
            this.textBoxstatus_02.Name = "textBoxstatus_02";
            this.textBoxstatus_02.ReadOnly = true;
            this.textBoxstatus_02.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_02.TabIndex = 64;
            this.textBoxstatus_02.Tag = "H48.s_cmd_48_status2";
            this.textBoxstatus_02.Text = "0";
            // 
            // textBoxstatus_01
            // 
            this.textBoxstatus_01.Location = new System.Drawing.Point(168, 24);
            this.textBoxstatus_01.Name = "textBoxstatus_01";
            this.textBoxstatus_01.ReadOnly = true;
            this.textBoxstatus_01.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_01.TabIndex = 63;
            this.textBoxstatus_01.Tag = "H48.s_cmd_48_status1";
            this.textBoxstatus_01.Text = "0";
            // 
            // textBoxstatus_00
            // 
            this.textBoxstatus_00.Location = new System.Drawing.Point(60, 25);
            this.textBoxstatus_00.Name = "textBoxstatus_00";
            this.textBoxstatus_00.ReadOnly = true;
            this.textBoxstatus_00.Size = new System.Drawing.Size(36, 22);
            this.textBoxstatus_00.TabIndex = 62;
            this.textBoxstatus_00.Tag = "H48.s_cmd_48_status0";
            this.textBoxstatus_00.Text = "0";
            // 
            // button_more_status_48
            // 
            this.button_more_status_48.Location = new System.Drawing.Point(507, 202);
            this.button_more_status_48.Name = "button_more_status_48";
            this.button_more_status_48.Size = new System.Drawing.Size(110, 25);
            this.button_more_status_48.TabIndex = 61;
            this.button_more_status_48.Tag = "B.HartCommands.Information.6";
            this.button_more_status_48.Text = "More status (48)";
            this.button_more_status_48.UseVisualStyleBackColor = true;
            this.button_more_status_48.Click += new System.EventHandler(this.button70_Click_1);
            // 
            // groupBox_Device_information
            // 
            this.groupBox_Device_information.Controls.Add(this.button_info_command_0);
            this.groupBox_Device_information.Controls.Add(this.button_write_assy_num_19);
            this.groupBox_Device_information.Controls.Add(this.textBox20);
            this.groupBox_Device_information.Controls.Add(this.textBox43);
            this.groupBox_Device_information.Controls.Add(this.label_read_final_assy_number_16);
            this.groupBox_Device_information.Controls.Add(this.button_Read_num_16);
            this.groupBox_Device_information.Controls.Add(this.label_info_count_38);
            this.groupBox_Device_information.Controls.Add(this.button_Reset_con_flag_38);
            this.groupBox_Device_information.Controls.Add(this.textBox24);
            this.groupBox_Device_information.Controls.Add(this.textBox23);
            this.groupBox_Device_information.Controls.Add(this.textBox22);
            this.groupBox_Device_information.Controls.Add(this.textBox21);
            this.groupBox_Device_information.Controls.Add(this.label_Hardware_revision);
            this.groupBox_Device_information.Controls.Add(this.label_Device_revision_);
            this.groupBox_Device_information.Controls.Add(this.label_Software_revision);
            this.groupBox_Device_information.Controls.Add(this.label_Change_counter);
            this.groupBox_Device_information.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Device_information.Name = "groupBox_Device_information";
            this.groupBox_Device_information.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_Device_information.Size = new System.Drawing.Size(340, 345);
            this.groupBox_Device_information.TabIndex = 2;
            this.groupBox_Device_information.TabStop = false;
            this.groupBox_Device_information.Tag = "L.HartCommands.Information.1";
            this.groupBox_Device_information.Text = "Device Information";
            // 
            // button_info_command_0
            // 
            this.button_info_command_0.Location = new System.Drawing.Point(199, 178);
            this.button_info_command_0.Name = "button_info_command_0";
            this.button_info_command_0.Size = new System.Drawing.Size(135, 25);
            this.button_info_command_0.TabIndex = 67;
            this.button_info_command_0.Tag = "B.HartCommands.Information.1";
            this.button_info_command_0.Text = "Command (0)";
            this.button_info_command_0.UseVisualStyleBackColor = true;
            this.button_info_command_0.Click += new System.EventHandler(this.button_info_command_0_Click);
            // 
            // button_write_assy_num_19
            // 
            this.button_write_assy_num_19.Location = new System.Drawing.Point(199, 308);
            this.button_write_assy_num_19.Name = "button_write_assy_num_19";
            this.button_write_assy_num_19.Size = new System.Drawing.Size(135, 25);
            this.button_write_assy_num_19.TabIndex = 66;
            this.button_write_assy_num_19.Tag = "B.HartCommands.Information.4";
            this.button_write_assy_num_19.Text = "Write final num (19)";
            this.button_write_assy_num_19.UseVisualStyleBackColor = true;
            this.button_write_assy_num_19.Click += new System.EventHandler(this.button39_Click);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(199, 242);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(135, 22);
            this.textBox20.TabIndex = 64;
            this.textBox20.Tag = "H16.s_cmd_16_final_ass_number";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(78, 206);
            this.textBox43.Name = "textBox43";
            this.textBox43.ReadOnly = true;
            this.textBox43.Size = new System.Drawing.Size(101, 22);
            this.textBox43.TabIndex = 61;
            this.textBox43.Tag = "H0.s_configuration_change_counter";
            // 
            // label_read_final_assy_number_16
            // 
            this.label_read_final_assy_number_16.AutoSize = true;
            this.label_read_final_assy_number_16.Location = new System.Drawing.Point(11, 245);
            this.label_read_final_assy_number_16.Name = "label_read_final_assy_number_16";
            this.label_read_final_assy_number_16.Size = new System.Drawing.Size(153, 16);
            this.label_read_final_assy_number_16.TabIndex = 65;
            this.label_read_final_assy_number_16.Tag = "L.HartCommands.Information.7";
            this.label_read_final_assy_number_16.Text = "Read Final assy number";
            // 
            // button_Read_num_16
            // 
            this.button_Read_num_16.Location = new System.Drawing.Point(199, 270);
            this.button_Read_num_16.Name = "button_Read_num_16";
            this.button_Read_num_16.Size = new System.Drawing.Size(135, 25);
            this.button_Read_num_16.TabIndex = 63;
            this.button_Read_num_16.Tag = "B.HartCommands.Information.3";
            this.button_Read_num_16.Text = "Read num (16)";
            this.button_Read_num_16.UseVisualStyleBackColor = true;
            this.button_Read_num_16.Click += new System.EventHandler(this.button38_Click);
            // 
            // label_info_count_38
            // 
            this.label_info_count_38.AutoSize = true;
            this.label_info_count_38.Location = new System.Drawing.Point(11, 211);
            this.label_info_count_38.Name = "label_info_count_38";
            this.label_info_count_38.Size = new System.Drawing.Size(41, 16);
            this.label_info_count_38.TabIndex = 62;
            this.label_info_count_38.Tag = "L.HartCommands.Information.6";
            this.label_info_count_38.Text = "Count";
            // 
            // button_Reset_con_flag_38
            // 
            this.button_Reset_con_flag_38.Location = new System.Drawing.Point(199, 206);
            this.button_Reset_con_flag_38.Name = "button_Reset_con_flag_38";
            this.button_Reset_con_flag_38.Size = new System.Drawing.Size(135, 25);
            this.button_Reset_con_flag_38.TabIndex = 60;
            this.button_Reset_con_flag_38.Tag = "B.HartCommands.Information.2";
            this.button_Reset_con_flag_38.Text = "Reset con flag (38)";
            this.button_Reset_con_flag_38.UseVisualStyleBackColor = true;
            this.button_Reset_con_flag_38.Click += new System.EventHandler(this.button33_Click);
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(252, 133);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(82, 22);
            this.textBox24.TabIndex = 42;
            this.textBox24.Tag = "H0.s_hardware_revision";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(252, 97);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new System.Drawing.Size(82, 22);
            this.textBox23.TabIndex = 41;
            this.textBox23.Tag = "H0.s_device_revision";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(252, 64);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(82, 22);
            this.textBox22.TabIndex = 39;
            this.textBox22.Tag = "H0.s_software_revision";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(252, 30);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(82, 22);
            this.textBox21.TabIndex = 37;
            this.textBox21.Tag = "H0.s_configuration_change_counter";
            // 
            // label_Hardware_revision
            // 
            this.label_Hardware_revision.AutoSize = true;
            this.label_Hardware_revision.Location = new System.Drawing.Point(11, 136);
            this.label_Hardware_revision.Name = "label_Hardware_revision";
            this.label_Hardware_revision.Size = new System.Drawing.Size(116, 16);
            this.label_Hardware_revision.TabIndex = 44;
            this.label_Hardware_revision.Tag = "L.HartCommands.Information.5";
            this.label_Hardware_revision.Text = "Hardware revision";
            // 
            // label_Device_revision_
            // 
            this.label_Device_revision_.AutoSize = true;
            this.label_Device_revision_.Location = new System.Drawing.Point(12, 100);
            this.label_Device_revision_.Name = "label_Device_revision_";
            this.label_Device_revision_.Size = new System.Drawing.Size(100, 16);
            this.label_Device_revision_.TabIndex = 43;
            this.label_Device_revision_.Tag = "L.HartCommands.Information.4";
            this.label_Device_revision_.Text = "Device revision";
            // 
            // label_Software_revision
            // 
            this.label_Software_revision.AutoSize = true;
            this.label_Software_revision.Location = new System.Drawing.Point(11, 67);
            this.label_Software_revision.Name = "label_Software_revision";
            this.label_Software_revision.Size = new System.Drawing.Size(109, 16);
            this.label_Software_revision.TabIndex = 40;
            this.label_Software_revision.Tag = "L.HartCommands.Information.3";
            this.label_Software_revision.Text = "Software revision";
            // 
            // label_Change_counter
            // 
            this.label_Change_counter.AutoSize = true;
            this.label_Change_counter.Location = new System.Drawing.Point(11, 33);
            this.label_Change_counter.Name = "label_Change_counter";
            this.label_Change_counter.Size = new System.Drawing.Size(101, 16);
            this.label_Change_counter.TabIndex = 38;
            this.label_Change_counter.Tag = "L.HartCommands.Information.2";
            this.label_Change_counter.Text = "Change counter";
            // 
            // tabPage_Dynamic_variables
            // 
            this.tabPage_Dynamic_variables.AutoScroll = true;
            this.tabPage_Dynamic_variables.Controls.Add(this.groupBox_linearization_47);
            this.tabPage_Dynamic_variables.Controls.Add(this.groupBox_Read_device_variables_33);
            this.tabPage_Dynamic_variables.Controls.Add(this.groupBoxDynamic_variables_9);
            this.tabPage_Dynamic_variables.Controls.Add(this.groupBox_write_damping_value_34);
            this.tabPage_Dynamic_variables.Controls.Add(this.groupBox_Read_PV_transducer_info_14);
            this.tabPage_Dynamic_variables.Controls.Add(this.groupBox_Device_infomation_15);
            this.tabPage_Dynamic_variables.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Dynamic_variables.Name = "tabPage_Dynamic_variables";
            this.tabPage_Dynamic_variables.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Dynamic_variables.Size = new System.Drawing.Size(863, 264);
            this.tabPage_Dynamic_variables.TabIndex = 4;
            this.tabPage_Dynamic_variables.Text = "Dynamic Variables";
            this.tabPage_Dynamic_variables.UseVisualStyleBackColor = true;
            // 
            // groupBox_linearization_47
            // 
            this.groupBox_linearization_47.Controls.Add(this.textBox114);
            this.groupBox_linearization_47.Controls.Add(this.button_transfer_function_47);
            this.groupBox_linearization_47.Location = new System.Drawing.Point(274, 297);
            this.groupBox_linearization_47.Name = "groupBox_linearization_47";
            this.groupBox_linearization_47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_linearization_47.Size = new System.Drawing.Size(260, 61);
            this.groupBox_linearization_47.TabIndex = 13;
            this.groupBox_linearization_47.TabStop = false;
            this.groupBox_linearization_47.Text = "Linearization";
            // 
            // textBox114
            // 
            this.textBox114.Location = new System.Drawing.Point(8, 23);
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new System.Drawing.Size(53, 22);
            this.textBox114.TabIndex = 85;
            this.textBox114.Text = "0";
            // 
            // button_transfer_function_47
            // 
            this.button_transfer_function_47.Location = new System.Drawing.Point(81, 19);
            this.button_transfer_function_47.Name = "button_transfer_function_47";
            this.button_transfer_function_47.Size = new System.Drawing.Size(172, 25);
            this.button_transfer_function_47.TabIndex = 84;
            this.button_transfer_function_47.Text = "Transfer function (47)";
            this.button_transfer_function_47.UseVisualStyleBackColor = true;
            this.button_transfer_function_47.Click += new System.EventHandler(this.button75_Click_1);
            // 
            // groupBox_Read_device_variables_33
            // 
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox94);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox93);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox92);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox91);
            this.groupBox_Read_device_variables_33.Controls.Add(this.label_no_requested_33);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox90);
            this.groupBox_Read_device_variables_33.Controls.Add(this.label_slot_3_code_33);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox89);
            this.groupBox_Read_device_variables_33.Controls.Add(this.label_slot_2_code_33);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox88);
            this.groupBox_Read_device_variables_33.Controls.Add(this.label_slot_1_code_33);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox87);
            this.groupBox_Read_device_variables_33.Controls.Add(this.label_slot_0_code_33);
            this.groupBox_Read_device_variables_33.Controls.Add(this.textBox66);
            this.groupBox_Read_device_variables_33.Controls.Add(this.button_read_33);
            this.groupBox_Read_device_variables_33.Location = new System.Drawing.Point(591, 6);
            this.groupBox_Read_device_variables_33.Name = "groupBox_Read_device_variables_33";
            this.groupBox_Read_device_variables_33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_Read_device_variables_33.Size = new System.Drawing.Size(356, 192);
            this.groupBox_Read_device_variables_33.TabIndex = 10;
            this.groupBox_Read_device_variables_33.TabStop = false;
            this.groupBox_Read_device_variables_33.Text = "Read device variables (33)";
            // 
            // textBox94
            // 
            this.textBox94.Location = new System.Drawing.Point(167, 111);
            this.textBox94.Name = "textBox94";
            this.textBox94.ReadOnly = true;
            this.textBox94.Size = new System.Drawing.Size(176, 22);
            this.textBox94.TabIndex = 85;
            this.textBox94.Tag = "H33.s_cmd_33_device_variables3";
            // 
            // textBox93
            // 
            this.textBox93.Location = new System.Drawing.Point(167, 80);
            this.textBox93.Name = "textBox93";
            this.textBox93.ReadOnly = true;
            this.textBox93.Size = new System.Drawing.Size(176, 22);
            this.textBox93.TabIndex = 84;
            this.textBox93.Tag = "H33.s_cmd_33_device_variables2";
            // 
            // textBox92
            // 
            this.textBox92.Location = new System.Drawing.Point(167, 51);
            this.textBox92.Name = "textBox92";
            this.textBox92.ReadOnly = true;
            this.textBox92.Size = new System.Drawing.Size(176, 22);
            this.textBox92.TabIndex = 83;
            this.textBox92.Tag = "H33.s_cmd_33_device_variables1";
            // 
            // textBox91
            // 
            this.textBox91.Location = new System.Drawing.Point(167, 20);
            this.textBox91.Name = "textBox91";
            this.textBox91.ReadOnly = true;
            this.textBox91.Size = new System.Drawing.Size(176, 22);
            this.textBox91.TabIndex = 82;
            this.textBox91.Tag = "H33.s_cmd_33_device_variables0";
            // 
            // label_no_requested_33
            // 
            this.label_no_requested_33.AutoSize = true;
            this.label_no_requested_33.Location = new System.Drawing.Point(11, 148);
            this.label_no_requested_33.Name = "label_no_requested_33";
            this.label_no_requested_33.Size = new System.Drawing.Size(89, 16);
            this.label_no_requested_33.TabIndex = 81;
            this.label_no_requested_33.Text = "No requested";
            // 
            // textBox90
            // 
            this.textBox90.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox90.Location = new System.Drawing.Point(123, 143);
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new System.Drawing.Size(38, 24);
            this.textBox90.TabIndex = 80;
            this.textBox90.Text = "4";
            // 
            // label_slot_3_code_33
            // 
            this.label_slot_3_code_33.AutoSize = true;
            this.label_slot_3_code_33.Location = new System.Drawing.Point(11, 116);
            this.label_slot_3_code_33.Name = "label_slot_3_code_33";
            this.label_slot_3_code_33.Size = new System.Drawing.Size(74, 16);
            this.label_slot_3_code_33.TabIndex = 79;
            this.label_slot_3_code_33.Text = "Slot 3 code";
            // 
            // textBox89
            // 
            this.textBox89.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox89.Location = new System.Drawing.Point(123, 111);
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new System.Drawing.Size(38, 24);
            this.textBox89.TabIndex = 78;
            this.textBox89.Text = "3";
            // 
            // label_slot_2_code_33
            // 
            this.label_slot_2_code_33.AutoSize = true;
            this.label_slot_2_code_33.Location = new System.Drawing.Point(11, 84);
            this.label_slot_2_code_33.Name = "label_slot_2_code_33";
            this.label_slot_2_code_33.Size = new System.Drawing.Size(74, 16);
            this.label_slot_2_code_33.TabIndex = 77;
            this.label_slot_2_code_33.Text = "Slot 2 code";
            // 
            // textBox88
            // 
            this.textBox88.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox88.Location = new System.Drawing.Point(123, 80);
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new System.Drawing.Size(38, 24);
            this.textBox88.TabIndex = 76;
            this.textBox88.Text = "2";
            // 
            // label_slot_1_code_33
            // 
            this.label_slot_1_code_33.AutoSize = true;
            this.label_slot_1_code_33.Location = new System.Drawing.Point(11, 56);
            this.label_slot_1_code_33.Name = "label_slot_1_code_33";
            this.label_slot_1_code_33.Size = new System.Drawing.Size(74, 16);
            this.label_slot_1_code_33.TabIndex = 75;
            this.label_slot_1_code_33.Text = "Slot 1 code";
            // 
            // textBox87
            // 
            this.textBox87.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox87.Location = new System.Drawing.Point(123, 51);
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new System.Drawing.Size(38, 24);
            this.textBox87.TabIndex = 74;
            this.textBox87.Text = "1";
            // 
            // label_slot_0_code_33
            // 
            this.label_slot_0_code_33.AutoSize = true;
            this.label_slot_0_code_33.Location = new System.Drawing.Point(11, 26);
            this.label_slot_0_code_33.Name = "label_slot_0_code_33";
            this.label_slot_0_code_33.Size = new System.Drawing.Size(74, 16);
            this.label_slot_0_code_33.TabIndex = 73;
            this.label_slot_0_code_33.Text = "Slot 0 code";
            // 
            // textBox66
            // 
            this.textBox66.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox66.Location = new System.Drawing.Point(123, 20);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(38, 24);
            this.textBox66.TabIndex = 72;
            this.textBox66.Text = "0";
            // 
            // button_read_33
            // 
            this.button_read_33.Location = new System.Drawing.Point(236, 148);
            this.button_read_33.Name = "button_read_33";
            this.button_read_33.Size = new System.Drawing.Size(107, 25);
            this.button_read_33.TabIndex = 71;
            this.button_read_33.Text = "Read (33)";
            this.button_read_33.UseVisualStyleBackColor = true;
            this.button_read_33.Click += new System.EventHandler(this.button32_Click_1);
            // 
            // groupBoxDynamic_variables_9
            // 
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox295);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox113);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox112);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox110);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox109);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox96);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Slot_5_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Slot_4_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Slot_3_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Slot_2_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Slot_1_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Slot_0_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox296);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox63);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox62);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox61);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox60);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox59);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox50);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox48);
            this.groupBoxDynamic_variables_9.Controls.Add(this.textBox47);
            this.groupBoxDynamic_variables_9.Controls.Add(this.labelNo_of_device_varaibles_supported_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_Time_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.label_No_var_to_TX_9);
            this.groupBoxDynamic_variables_9.Controls.Add(this.button_read_variables_9);
            this.groupBoxDynamic_variables_9.Location = new System.Drawing.Point(953, 6);
            this.groupBoxDynamic_variables_9.Name = "groupBoxDynamic_variables_9";
            this.groupBoxDynamic_variables_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxDynamic_variables_9.Size = new System.Drawing.Size(357, 288);
            this.groupBoxDynamic_variables_9.TabIndex = 12;
            this.groupBoxDynamic_variables_9.TabStop = false;
            this.groupBoxDynamic_variables_9.Text = "Dynamic variables";
            // 
            // textBox295
            // 
            this.textBox295.Location = new System.Drawing.Point(172, 208);
            this.textBox295.Name = "textBox295";
            this.textBox295.ReadOnly = true;
            this.textBox295.Size = new System.Drawing.Size(179, 22);
            this.textBox295.TabIndex = 99;
            this.textBox295.Tag = "H9.s_cmd_9_dv5";
            // 
            // textBox113
            // 
            this.textBox113.Location = new System.Drawing.Point(172, 182);
            this.textBox113.Name = "textBox113";
            this.textBox113.ReadOnly = true;
            this.textBox113.Size = new System.Drawing.Size(179, 22);
            this.textBox113.TabIndex = 98;
            this.textBox113.Tag = "H9.s_cmd_9_dv4";
            // 
            // textBox112
            // 
            this.textBox112.Location = new System.Drawing.Point(171, 156);
            this.textBox112.Name = "textBox112";
            this.textBox112.ReadOnly = true;
            this.textBox112.Size = new System.Drawing.Size(180, 22);
            this.textBox112.TabIndex = 97;
            this.textBox112.Tag = "H9.s_cmd_9_dv3";
            // 
            // textBox110
            // 
            this.textBox110.Location = new System.Drawing.Point(171, 130);
            this.textBox110.Name = "textBox110";
            this.textBox110.ReadOnly = true;
            this.textBox110.Size = new System.Drawing.Size(180, 22);
            this.textBox110.TabIndex = 96;
            this.textBox110.Tag = "H9.s_cmd_9_dv2";
            // 
            // textBox109
            // 
            this.textBox109.Location = new System.Drawing.Point(171, 104);
            this.textBox109.Name = "textBox109";
            this.textBox109.ReadOnly = true;
            this.textBox109.Size = new System.Drawing.Size(180, 22);
            this.textBox109.TabIndex = 95;
            this.textBox109.Tag = "H9.s_cmd_9_dv1";
            // 
            // textBox96
            // 
            this.textBox96.Location = new System.Drawing.Point(171, 78);
            this.textBox96.Name = "textBox96";
            this.textBox96.ReadOnly = true;
            this.textBox96.Size = new System.Drawing.Size(180, 22);
            this.textBox96.TabIndex = 94;
            this.textBox96.Tag = "H9.s_cmd_9_dv0";
            // 
            // label_Slot_5_9
            // 
            this.label_Slot_5_9.AutoSize = true;
            this.label_Slot_5_9.Location = new System.Drawing.Point(5, 211);
            this.label_Slot_5_9.Name = "label_Slot_5_9";
            this.label_Slot_5_9.Size = new System.Drawing.Size(40, 16);
            this.label_Slot_5_9.TabIndex = 100;
            this.label_Slot_5_9.Text = "Slot 5";
            // 
            // label_Slot_4_9
            // 
            this.label_Slot_4_9.AutoSize = true;
            this.label_Slot_4_9.Location = new System.Drawing.Point(5, 185);
            this.label_Slot_4_9.Name = "label_Slot_4_9";
            this.label_Slot_4_9.Size = new System.Drawing.Size(40, 16);
            this.label_Slot_4_9.TabIndex = 93;
            this.label_Slot_4_9.Text = "Slot 4";
            // 
            // label_Slot_3_9
            // 
            this.label_Slot_3_9.AutoSize = true;
            this.label_Slot_3_9.Location = new System.Drawing.Point(5, 159);
            this.label_Slot_3_9.Name = "label_Slot_3_9";
            this.label_Slot_3_9.Size = new System.Drawing.Size(40, 16);
            this.label_Slot_3_9.TabIndex = 92;
            this.label_Slot_3_9.Text = "Slot 3";
            // 
            // label_Slot_2_9
            // 
            this.label_Slot_2_9.AutoSize = true;
            this.label_Slot_2_9.Location = new System.Drawing.Point(5, 133);
            this.label_Slot_2_9.Name = "label_Slot_2_9";
            this.label_Slot_2_9.Size = new System.Drawing.Size(40, 16);
            this.label_Slot_2_9.TabIndex = 91;
            this.label_Slot_2_9.Text = "Slot 2";
            // 
            // label_Slot_1_9
            // 
            this.label_Slot_1_9.AutoSize = true;
            this.label_Slot_1_9.Location = new System.Drawing.Point(5, 107);
            this.label_Slot_1_9.Name = "label_Slot_1_9";
            this.label_Slot_1_9.Size = new System.Drawing.Size(40, 16);
            this.label_Slot_1_9.TabIndex = 90;
            this.label_Slot_1_9.Text = "Slot 1";
            // 
            // label_Slot_0_9
            // 
            this.label_Slot_0_9.AutoSize = true;
            this.label_Slot_0_9.Location = new System.Drawing.Point(6, 81);
            this.label_Slot_0_9.Name = "label_Slot_0_9";
            this.label_Slot_0_9.Size = new System.Drawing.Size(40, 16);
            this.label_Slot_0_9.TabIndex = 89;
            this.label_Slot_0_9.Text = "Slot 0";
            // 
            // textBox296
            // 
            this.textBox296.Location = new System.Drawing.Point(62, 208);
            this.textBox296.Name = "textBox296";
            this.textBox296.Size = new System.Drawing.Size(37, 22);
            this.textBox296.TabIndex = 89;
            this.textBox296.Text = "5";
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(62, 182);
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new System.Drawing.Size(37, 22);
            this.textBox63.TabIndex = 88;
            this.textBox63.Text = "4";
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(63, 156);
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new System.Drawing.Size(37, 22);
            this.textBox62.TabIndex = 87;
            this.textBox62.Text = "3";
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(62, 130);
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new System.Drawing.Size(37, 22);
            this.textBox61.TabIndex = 86;
            this.textBox61.Text = "2";
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(63, 104);
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(37, 22);
            this.textBox60.TabIndex = 85;
            this.textBox60.Text = "1";
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(63, 78);
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new System.Drawing.Size(37, 22);
            this.textBox59.TabIndex = 84;
            this.textBox59.Text = "0";
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(269, 19);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Size = new System.Drawing.Size(29, 22);
            this.textBox50.TabIndex = 82;
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(269, 50);
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.Size = new System.Drawing.Size(82, 22);
            this.textBox48.TabIndex = 80;
            this.textBox48.Tag = "H9.s_cmd_9_time";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(172, 234);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(37, 22);
            this.textBox47.TabIndex = 78;
            this.textBox47.Text = "5";
            // 
            // labelNo_of_device_varaibles_supported_9
            // 
            this.labelNo_of_device_varaibles_supported_9.AutoSize = true;
            this.labelNo_of_device_varaibles_supported_9.Location = new System.Drawing.Point(6, 22);
            this.labelNo_of_device_varaibles_supported_9.Name = "labelNo_of_device_varaibles_supported_9";
            this.labelNo_of_device_varaibles_supported_9.Size = new System.Drawing.Size(206, 16);
            this.labelNo_of_device_varaibles_supported_9.TabIndex = 83;
            this.labelNo_of_device_varaibles_supported_9.Text = "No of device variables supported";
            // 
            // label_Time_9
            // 
            this.label_Time_9.AutoSize = true;
            this.label_Time_9.Location = new System.Drawing.Point(169, 53);
            this.label_Time_9.Name = "label_Time_9";
            this.label_Time_9.Size = new System.Drawing.Size(38, 16);
            this.label_Time_9.TabIndex = 81;
            this.label_Time_9.Text = "Time";
            // 
            // label_No_var_to_TX_9
            // 
            this.label_No_var_to_TX_9.AutoSize = true;
            this.label_No_var_to_TX_9.Location = new System.Drawing.Point(6, 240);
            this.label_No_var_to_TX_9.Name = "label_No_var_to_TX_9";
            this.label_No_var_to_TX_9.Size = new System.Drawing.Size(81, 16);
            this.label_No_var_to_TX_9.TabIndex = 79;
            this.label_No_var_to_TX_9.Text = "No var to TX";
            // 
            // button_read_variables_9
            // 
            this.button_read_variables_9.Location = new System.Drawing.Point(215, 256);
            this.button_read_variables_9.Name = "button_read_variables_9";
            this.button_read_variables_9.Size = new System.Drawing.Size(136, 25);
            this.button_read_variables_9.TabIndex = 76;
            this.button_read_variables_9.Text = "Read Variables (9)";
            this.button_read_variables_9.UseVisualStyleBackColor = true;
            this.button_read_variables_9.Click += new System.EventHandler(this.button41_Click);
            // 
            // groupBox_write_damping_value_34
            // 
            this.groupBox_write_damping_value_34.Controls.Add(this.button_read_34);
            this.groupBox_write_damping_value_34.Controls.Add(this.textBox95);
            this.groupBox_write_damping_value_34.Location = new System.Drawing.Point(1, 297);
            this.groupBox_write_damping_value_34.Name = "groupBox_write_damping_value_34";
            this.groupBox_write_damping_value_34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_write_damping_value_34.Size = new System.Drawing.Size(257, 62);
            this.groupBox_write_damping_value_34.TabIndex = 11;
            this.groupBox_write_damping_value_34.TabStop = false;
            this.groupBox_write_damping_value_34.Text = "Write damping value";
            // 
            // button_read_34
            // 
            this.button_read_34.Location = new System.Drawing.Point(167, 23);
            this.button_read_34.Name = "button_read_34";
            this.button_read_34.Size = new System.Drawing.Size(79, 25);
            this.button_read_34.TabIndex = 83;
            this.button_read_34.Text = "Write (34)";
            this.button_read_34.UseVisualStyleBackColor = true;
            this.button_read_34.Click += new System.EventHandler(this.button51_Click_1);
            // 
            // textBox95
            // 
            this.textBox95.Location = new System.Drawing.Point(13, 23);
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new System.Drawing.Size(79, 22);
            this.textBox95.TabIndex = 82;
            this.textBox95.Tag = "H34.s_cmd_34_damping_value";
            this.textBox95.Text = "0";
            // 
            // groupBox_Read_PV_transducer_info_14
            // 
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.label_Transducer_min_span_14);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.label_Transducer_limits_units_14);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.textBox85);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.button_read_14);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.label_Transducer_lower_limit_14);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.textBox86);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.textBox84);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.label_transducer_sn_14);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.label_Transducer_upper_limit_14);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.textBox82);
            this.groupBox_Read_PV_transducer_info_14.Controls.Add(this.textBox83);
            this.groupBox_Read_PV_transducer_info_14.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Read_PV_transducer_info_14.Name = "groupBox_Read_PV_transducer_info_14";
            this.groupBox_Read_PV_transducer_info_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_Read_PV_transducer_info_14.Size = new System.Drawing.Size(258, 192);
            this.groupBox_Read_PV_transducer_info_14.TabIndex = 9;
            this.groupBox_Read_PV_transducer_info_14.TabStop = false;
            this.groupBox_Read_PV_transducer_info_14.Text = "Read PV Transducer information (14)";
            // 
            // label_Transducer_min_span_14
            // 
            this.label_Transducer_min_span_14.AutoSize = true;
            this.label_Transducer_min_span_14.Location = new System.Drawing.Point(13, 134);
            this.label_Transducer_min_span_14.Name = "label_Transducer_min_span_14";
            this.label_Transducer_min_span_14.Size = new System.Drawing.Size(133, 16);
            this.label_Transducer_min_span_14.TabIndex = 80;
            this.label_Transducer_min_span_14.Text = "Transducer min span";
            // 
            // label_Transducer_limits_units_14
            // 
            this.label_Transducer_limits_units_14.AutoSize = true;
            this.label_Transducer_limits_units_14.Location = new System.Drawing.Point(13, 56);
            this.label_Transducer_limits_units_14.Name = "label_Transducer_limits_units_14";
            this.label_Transducer_limits_units_14.Size = new System.Drawing.Size(143, 16);
            this.label_Transducer_limits_units_14.TabIndex = 74;
            this.label_Transducer_limits_units_14.Text = "Transducer Limits units";
            // 
            // textBox85
            // 
            this.textBox85.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox85.BackColor = System.Drawing.SystemColors.Control;
            this.textBox85.Location = new System.Drawing.Point(171, 101);
            this.textBox85.Name = "textBox85";
            this.textBox85.ReadOnly = true;
            this.textBox85.Size = new System.Drawing.Size(81, 22);
            this.textBox85.TabIndex = 79;
            this.textBox85.Tag = "H14.s_cmd_14_lower_limit";
            // 
            // button_read_14
            // 
            this.button_read_14.Location = new System.Drawing.Point(171, 157);
            this.button_read_14.Name = "button_read_14";
            this.button_read_14.Size = new System.Drawing.Size(81, 25);
            this.button_read_14.TabIndex = 70;
            this.button_read_14.Text = "Read (14)";
            this.button_read_14.UseVisualStyleBackColor = true;
            this.button_read_14.Click += new System.EventHandler(this.button49_Click);
            // 
            // label_Transducer_lower_limit_14
            // 
            this.label_Transducer_lower_limit_14.AutoSize = true;
            this.label_Transducer_lower_limit_14.Location = new System.Drawing.Point(13, 108);
            this.label_Transducer_lower_limit_14.Name = "label_Transducer_lower_limit_14";
            this.label_Transducer_lower_limit_14.Size = new System.Drawing.Size(137, 16);
            this.label_Transducer_lower_limit_14.TabIndex = 78;
            this.label_Transducer_lower_limit_14.Text = "Transducer lower limit";
            // 
            // textBox86
            // 
            this.textBox86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox86.BackColor = System.Drawing.SystemColors.Control;
            this.textBox86.Location = new System.Drawing.Point(171, 127);
            this.textBox86.Name = "textBox86";
            this.textBox86.ReadOnly = true;
            this.textBox86.Size = new System.Drawing.Size(81, 22);
            this.textBox86.TabIndex = 71;
            this.textBox86.Tag = "H14.s_cmd_14_min_span";
            // 
            // textBox84
            // 
            this.textBox84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox84.BackColor = System.Drawing.SystemColors.Control;
            this.textBox84.Location = new System.Drawing.Point(171, 75);
            this.textBox84.Name = "textBox84";
            this.textBox84.ReadOnly = true;
            this.textBox84.Size = new System.Drawing.Size(81, 22);
            this.textBox84.TabIndex = 77;
            this.textBox84.Tag = "H14.s_cmd_14_upper_limit";
            // 
            // label_transducer_sn_14
            // 
            this.label_transducer_sn_14.AutoSize = true;
            this.label_transducer_sn_14.Location = new System.Drawing.Point(13, 29);
            this.label_transducer_sn_14.Name = "label_transducer_sn_14";
            this.label_transducer_sn_14.Size = new System.Drawing.Size(98, 16);
            this.label_transducer_sn_14.TabIndex = 72;
            this.label_transducer_sn_14.Text = "Transducer SN";
            // 
            // label_Transducer_upper_limit_14
            // 
            this.label_Transducer_upper_limit_14.AutoSize = true;
            this.label_Transducer_upper_limit_14.Location = new System.Drawing.Point(13, 82);
            this.label_Transducer_upper_limit_14.Name = "label_Transducer_upper_limit_14";
            this.label_Transducer_upper_limit_14.Size = new System.Drawing.Size(140, 16);
            this.label_Transducer_upper_limit_14.TabIndex = 76;
            this.label_Transducer_upper_limit_14.Text = "Transducer upper limit";
            // 
            // textBox82
            // 
            this.textBox82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox82.BackColor = System.Drawing.SystemColors.Control;
            this.textBox82.Location = new System.Drawing.Point(171, 22);
            this.textBox82.Name = "textBox82";
            this.textBox82.ReadOnly = true;
            this.textBox82.Size = new System.Drawing.Size(81, 22);
            this.textBox82.TabIndex = 73;
            this.textBox82.Tag = "H14.s_cmd_14_serial_no";
            // 
            // textBox83
            // 
            this.textBox83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox83.BackColor = System.Drawing.SystemColors.Control;
            this.textBox83.Location = new System.Drawing.Point(171, 49);
            this.textBox83.Name = "textBox83";
            this.textBox83.ReadOnly = true;
            this.textBox83.Size = new System.Drawing.Size(81, 22);
            this.textBox83.TabIndex = 75;
            this.textBox83.Tag = "H14.s_cmd_14_limits_units";
            // 
            // groupBox_Device_infomation_15
            // 
            this.groupBox_Device_infomation_15.Controls.Add(this.label_write_protect_code_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox81);
            this.groupBox_Device_infomation_15.Controls.Add(this.label_PV_damping_value_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox80);
            this.groupBox_Device_infomation_15.Controls.Add(this.label_PV_Upper_lower_value_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox79);
            this.groupBox_Device_infomation_15.Controls.Add(this.label_PV_Upper_range_value_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox78);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox77);
            this.groupBox_Device_infomation_15.Controls.Add(this.label_PV_Upper_lower_range_value_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox76);
            this.groupBox_Device_infomation_15.Controls.Add(this.label_PV_Transfer_function_code_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.textBox75);
            this.groupBox_Device_infomation_15.Controls.Add(this.label_PV_Device_selection_code_15);
            this.groupBox_Device_infomation_15.Controls.Add(this.button_Read_15);
            this.groupBox_Device_infomation_15.Location = new System.Drawing.Point(274, 6);
            this.groupBox_Device_infomation_15.Name = "groupBox_Device_infomation_15";
            this.groupBox_Device_infomation_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_Device_infomation_15.Size = new System.Drawing.Size(310, 261);
            this.groupBox_Device_infomation_15.TabIndex = 8;
            this.groupBox_Device_infomation_15.TabStop = false;
            this.groupBox_Device_infomation_15.Text = "Device information (15)";
            // 
            // label_write_protect_code_15
            // 
            this.label_write_protect_code_15.AutoSize = true;
            this.label_write_protect_code_15.Location = new System.Drawing.Point(5, 189);
            this.label_write_protect_code_15.Name = "label_write_protect_code_15";
            this.label_write_protect_code_15.Size = new System.Drawing.Size(116, 16);
            this.label_write_protect_code_15.TabIndex = 84;
            this.label_write_protect_code_15.Text = "Write protect code";
            // 
            // textBox81
            // 
            this.textBox81.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox81.Location = new System.Drawing.Point(238, 181);
            this.textBox81.Name = "textBox81";
            this.textBox81.ReadOnly = true;
            this.textBox81.Size = new System.Drawing.Size(66, 22);
            this.textBox81.TabIndex = 83;
            this.textBox81.Tag = "H15.s_cmd_15_information6";
            // 
            // label_PV_damping_value_15
            // 
            this.label_PV_damping_value_15.AutoSize = true;
            this.label_PV_damping_value_15.Location = new System.Drawing.Point(5, 163);
            this.label_PV_damping_value_15.Name = "label_PV_damping_value_15";
            this.label_PV_damping_value_15.Size = new System.Drawing.Size(119, 16);
            this.label_PV_damping_value_15.TabIndex = 82;
            this.label_PV_damping_value_15.Text = "PV Damping value";
            // 
            // textBox80
            // 
            this.textBox80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox80.Location = new System.Drawing.Point(238, 154);
            this.textBox80.Name = "textBox80";
            this.textBox80.ReadOnly = true;
            this.textBox80.Size = new System.Drawing.Size(66, 22);
            this.textBox80.TabIndex = 81;
            this.textBox80.Tag = "H15.s_cmd_15_information5";
            // 
            // label_PV_Upper_lower_value_15
            // 
            this.label_PV_Upper_lower_value_15.AutoSize = true;
            this.label_PV_Upper_lower_value_15.Location = new System.Drawing.Point(5, 133);
            this.label_PV_Upper_lower_value_15.Name = "label_PV_Upper_lower_value_15";
            this.label_PV_Upper_lower_value_15.Size = new System.Drawing.Size(138, 16);
            this.label_PV_Upper_lower_value_15.TabIndex = 80;
            this.label_PV_Upper_lower_value_15.Text = "PV Lower range value";
            // 
            // textBox79
            // 
            this.textBox79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox79.Location = new System.Drawing.Point(238, 127);
            this.textBox79.Name = "textBox79";
            this.textBox79.ReadOnly = true;
            this.textBox79.Size = new System.Drawing.Size(66, 22);
            this.textBox79.TabIndex = 79;
            this.textBox79.Tag = "H15.s_cmd_15_information4";
            // 
            // label_PV_Upper_range_value_15
            // 
            this.label_PV_Upper_range_value_15.AutoSize = true;
            this.label_PV_Upper_range_value_15.Location = new System.Drawing.Point(5, 108);
            this.label_PV_Upper_range_value_15.Name = "label_PV_Upper_range_value_15";
            this.label_PV_Upper_range_value_15.Size = new System.Drawing.Size(140, 16);
            this.label_PV_Upper_range_value_15.TabIndex = 78;
            this.label_PV_Upper_range_value_15.Text = "PV Upper range value";
            // 
            // textBox78
            // 
            this.textBox78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox78.Location = new System.Drawing.Point(238, 100);
            this.textBox78.Name = "textBox78";
            this.textBox78.ReadOnly = true;
            this.textBox78.Size = new System.Drawing.Size(66, 22);
            this.textBox78.TabIndex = 77;
            this.textBox78.Tag = "H15.s_cmd_15_information3";
            // 
            // textBox77
            // 
            this.textBox77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox77.Location = new System.Drawing.Point(238, 73);
            this.textBox77.Name = "textBox77";
            this.textBox77.ReadOnly = true;
            this.textBox77.Size = new System.Drawing.Size(66, 22);
            this.textBox77.TabIndex = 76;
            this.textBox77.Tag = "H15.s_cmd_15_information2";
            // 
            // label_PV_Upper_lower_range_value_15
            // 
            this.label_PV_Upper_lower_range_value_15.AutoSize = true;
            this.label_PV_Upper_lower_range_value_15.Location = new System.Drawing.Point(5, 78);
            this.label_PV_Upper_lower_range_value_15.Name = "label_PV_Upper_lower_range_value_15";
            this.label_PV_Upper_lower_range_value_15.Size = new System.Drawing.Size(216, 16);
            this.label_PV_Upper_lower_range_value_15.TabIndex = 75;
            this.label_PV_Upper_lower_range_value_15.Text = "PV Upper/Lower Range value units";
            // 
            // textBox76
            // 
            this.textBox76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox76.Location = new System.Drawing.Point(238, 46);
            this.textBox76.Name = "textBox76";
            this.textBox76.ReadOnly = true;
            this.textBox76.Size = new System.Drawing.Size(66, 22);
            this.textBox76.TabIndex = 74;
            this.textBox76.Tag = "H15.s_cmd_15_information1";
            // 
            // label_PV_Transfer_function_code_15
            // 
            this.label_PV_Transfer_function_code_15.AutoSize = true;
            this.label_PV_Transfer_function_code_15.Location = new System.Drawing.Point(5, 54);
            this.label_PV_Transfer_function_code_15.Name = "label_PV_Transfer_function_code_15";
            this.label_PV_Transfer_function_code_15.Size = new System.Drawing.Size(165, 16);
            this.label_PV_Transfer_function_code_15.TabIndex = 73;
            this.label_PV_Transfer_function_code_15.Text = "PV Transfer Function code";
            // 
            // textBox75
            // 
            this.textBox75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox75.Location = new System.Drawing.Point(238, 19);
            this.textBox75.Name = "textBox75";
            this.textBox75.ReadOnly = true;
            this.textBox75.Size = new System.Drawing.Size(66, 22);
            this.textBox75.TabIndex = 72;
            this.textBox75.Tag = "H15.s_cmd_15_information0";
            // 
            // label_PV_Device_selection_code_15
            // 
            this.label_PV_Device_selection_code_15.AutoSize = true;
            this.label_PV_Device_selection_code_15.Location = new System.Drawing.Point(5, 28);
            this.label_PV_Device_selection_code_15.Name = "label_PV_Device_selection_code_15";
            this.label_PV_Device_selection_code_15.Size = new System.Drawing.Size(154, 16);
            this.label_PV_Device_selection_code_15.TabIndex = 71;
            this.label_PV_Device_selection_code_15.Text = "PV Alarm selection code";
            // 
            // button_Read_15
            // 
            this.button_Read_15.Location = new System.Drawing.Point(174, 227);
            this.button_Read_15.Name = "button_Read_15";
            this.button_Read_15.Size = new System.Drawing.Size(79, 25);
            this.button_Read_15.TabIndex = 66;
            this.button_Read_15.Text = "Read (15)";
            this.button_Read_15.UseVisualStyleBackColor = true;
            this.button_Read_15.Click += new System.EventHandler(this.button29_Click_1);
            // 
            // tabPage_Hart4_20
            // 
            this.tabPage_Hart4_20.AutoScroll = true;
            this.tabPage_Hart4_20.Controls.Add(this.groupBox_420_calibration);
            this.tabPage_Hart4_20.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Hart4_20.Name = "tabPage_Hart4_20";
            this.tabPage_Hart4_20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Hart4_20.Size = new System.Drawing.Size(863, 264);
            this.tabPage_Hart4_20.TabIndex = 5;
            this.tabPage_Hart4_20.Text = "4-20mA";
            this.tabPage_Hart4_20.UseVisualStyleBackColor = true;
            // 
            // groupBox_420_calibration
            // 
            this.groupBox_420_calibration.Controls.Add(this.label_Clear_factory_cal_83);
            this.groupBox_420_calibration.Controls.Add(this.button_Clear_factory_cal_83);
            this.groupBox_420_calibration.Controls.Add(this.button1_Set_20_ma_46);
            this.groupBox_420_calibration.Controls.Add(this.textBox14);
            this.groupBox_420_calibration.Controls.Add(this.label_set_20ma_46);
            this.groupBox_420_calibration.Controls.Add(this.button_set_4ma_45);
            this.groupBox_420_calibration.Controls.Add(this.label_Set_4ma_45);
            this.groupBox_420_calibration.Controls.Add(this.textBox13);
            this.groupBox_420_calibration.Controls.Add(this.textBox9);
            this.groupBox_420_calibration.Controls.Add(this.label_Send_40);
            this.groupBox_420_calibration.Controls.Add(this.button_Send_40);
            this.groupBox_420_calibration.Location = new System.Drawing.Point(6, 6);
            this.groupBox_420_calibration.Name = "groupBox_420_calibration";
            this.groupBox_420_calibration.Size = new System.Drawing.Size(420, 164);
            this.groupBox_420_calibration.TabIndex = 83;
            this.groupBox_420_calibration.TabStop = false;
            this.groupBox_420_calibration.Text = "4-20mA calibration";
            // 
            // label_Clear_factory_cal_83
            // 
            this.label_Clear_factory_cal_83.AutoSize = true;
        }
    }
}
