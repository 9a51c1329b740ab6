/*
 * Lays out production and parameter-tab controls and wires their event handlers.
 */
namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assumes every control field here was already constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // textBox128
            // 
            textBox128.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox128.Location = new System.Drawing.Point(461, 99);
            textBox128.Name = "textBox128";
            textBox128.ReadOnly = true;
            textBox128.Size = new System.Drawing.Size(90, 24);
            textBox128.TabIndex = 49;
            textBox128.Tag = "I28";
            // 
            // textBox56
            // 
            textBox56.BackColor = System.Drawing.Color.White;
            textBox56.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox56.Location = new System.Drawing.Point(278, 98);
            textBox56.Name = "textBox56";
            textBox56.ReadOnly = true;
            textBox56.Size = new System.Drawing.Size(70, 24);
            textBox56.TabIndex = 44;
            textBox56.Tag = "F21";
            // 
            // label_PRODUCTION_420_sense
            // 
            label_PRODUCTION_420_sense.AutoSize = true;
            label_PRODUCTION_420_sense.Location = new System.Drawing.Point(176, 100);
            label_PRODUCTION_420_sense.Name = "label_PRODUCTION_420_sense";
            label_PRODUCTION_420_sense.Size = new System.Drawing.Size(92, 16);
            label_PRODUCTION_420_sense.TabIndex = 43;
            label_PRODUCTION_420_sense.Text = "4-20mA sense";
            // 
            // button_PRODUCTION_get_status
            // 
            button_PRODUCTION_get_status.Location = new System.Drawing.Point(461, 126);
            button_PRODUCTION_get_status.Name = "button_PRODUCTION_get_status";
            button_PRODUCTION_get_status.Size = new System.Drawing.Size(90, 26);
            button_PRODUCTION_get_status.TabIndex = 42;
            button_PRODUCTION_get_status.Text = "Get status";
            button_PRODUCTION_get_status.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_status.Click += new System.EventHandler(this.button52_Click);
            // 
            // textBox68
            // 
            textBox68.BackColor = System.Drawing.Color.White;
            textBox68.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox68.Location = new System.Drawing.Point(408, 18);
            textBox68.Multiline = true;
            textBox68.Name = "textBox68";
            textBox68.ReadOnly = true;
            textBox68.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox68.Size = new System.Drawing.Size(143, 42);
            textBox68.TabIndex = 41;
            textBox68.Tag = "I22";
            // 
            // label_PRODUCTION_status
            // 
            label_PRODUCTION_status.AutoSize = true;
            label_PRODUCTION_status.Location = new System.Drawing.Point(505, 63);
            label_PRODUCTION_status.Name = "label_PRODUCTION_status";
            label_PRODUCTION_status.Size = new System.Drawing.Size(42, 16);
            label_PRODUCTION_status.TabIndex = 40;
            label_PRODUCTION_status.Text = "status";
            // 
            // textBox33
            // 
            textBox33.BackColor = System.Drawing.Color.White;
            textBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox33.Location = new System.Drawing.Point(278, 44);
            textBox33.Name = "textBox33";
            textBox33.ReadOnly = true;
            textBox33.Size = new System.Drawing.Size(70, 24);
            textBox33.TabIndex = 39;
            textBox33.Tag = "F19";
            // 
            // label_PRODUCTION_core_min
            // 
            label_PRODUCTION_core_min.AutoSize = true;
            label_PRODUCTION_core_min.Location = new System.Drawing.Point(176, 46);
            label_PRODUCTION_core_min.Name = "label_PRODUCTION_core_min";
            label_PRODUCTION_core_min.Size = new System.Drawing.Size(60, 16);
            label_PRODUCTION_core_min.TabIndex = 38;
            label_PRODUCTION_core_min.Text = "Core min";
            // 
            // textBox34
            // 
            textBox34.BackColor = System.Drawing.Color.White;
            textBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox34.Location = new System.Drawing.Point(278, 71);
            textBox34.Name = "textBox34";
            textBox34.ReadOnly = true;
            textBox34.Size = new System.Drawing.Size(70, 24);
            textBox34.TabIndex = 37;
            textBox34.Tag = "F20";
            // 
            // label_PRODUCTION_core_max
            // 
            label_PRODUCTION_core_max.AutoSize = true;
            label_PRODUCTION_core_max.Location = new System.Drawing.Point(176, 73);
            label_PRODUCTION_core_max.Name = "label_PRODUCTION_core_max";
            label_PRODUCTION_core_max.Size = new System.Drawing.Size(64, 16);
            label_PRODUCTION_core_max.TabIndex = 36;
            label_PRODUCTION_core_max.Text = "Core max";
            // 
            // button_PRODUCTION_get_vals
            // 
            button_PRODUCTION_get_vals.Location = new System.Drawing.Point(278, 189);
            button_PRODUCTION_get_vals.Name = "button_PRODUCTION_get_vals";
            button_PRODUCTION_get_vals.Size = new System.Drawing.Size(70, 25);
            button_PRODUCTION_get_vals.TabIndex = 35;
            button_PRODUCTION_get_vals.Text = "Get Vals";
            button_PRODUCTION_get_vals.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_vals.Click += new System.EventHandler(this.button19_Click);
            // 
            // textBox31
            // 
            textBox31.BackColor = System.Drawing.Color.White;
            textBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox31.Location = new System.Drawing.Point(99, 98);
            textBox31.Name = "textBox31";
            textBox31.ReadOnly = true;
            textBox31.Size = new System.Drawing.Size(70, 24);
            textBox31.TabIndex = 9;
            textBox31.Tag = "F15";
            // 
            // label_PRODUCTION_9_30
            // 
            label_PRODUCTION_9_30.AutoSize = true;
            label_PRODUCTION_9_30.Location = new System.Drawing.Point(5, 100);
            label_PRODUCTION_9_30.Name = "label_PRODUCTION_9_30";
            label_PRODUCTION_9_30.Size = new System.Drawing.Size(39, 16);
            label_PRODUCTION_9_30.TabIndex = 8;
            label_PRODUCTION_9_30.Text = "9-30v";
            // 
            // textBox30
            // 
            textBox30.BackColor = System.Drawing.Color.White;
            textBox30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox30.Location = new System.Drawing.Point(278, 17);
            textBox30.Name = "textBox30";
            textBox30.ReadOnly = true;
            textBox30.Size = new System.Drawing.Size(70, 24);
            textBox30.TabIndex = 7;
            textBox30.Tag = "F18";
            // 
            // label_PRODUCTION_Core_temp
            // 
            label_PRODUCTION_Core_temp.AutoSize = true;
            label_PRODUCTION_Core_temp.Location = new System.Drawing.Point(176, 19);
            label_PRODUCTION_Core_temp.Name = "label_PRODUCTION_Core_temp";
            label_PRODUCTION_Core_temp.Size = new System.Drawing.Size(69, 16);
            label_PRODUCTION_Core_temp.TabIndex = 6;
            label_PRODUCTION_Core_temp.Text = "Core temp";
            // 
            // textBox29
            // 
            textBox29.BackColor = System.Drawing.Color.White;
            textBox29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox29.Location = new System.Drawing.Point(99, 71);
            textBox29.Name = "textBox29";
            textBox29.ReadOnly = true;
            textBox29.Size = new System.Drawing.Size(70, 24);
            textBox29.TabIndex = 5;
            textBox29.Tag = "F17";
            // 
            // label_PRODUCTION_Ping_supply
            // 
            label_PRODUCTION_Ping_supply.AutoSize = true;
            label_PRODUCTION_Ping_supply.Location = new System.Drawing.Point(5, 73);
            label_PRODUCTION_Ping_supply.Name = "label_PRODUCTION_Ping_supply";
            label_PRODUCTION_Ping_supply.Size = new System.Drawing.Size(77, 16);
            label_PRODUCTION_Ping_supply.TabIndex = 4;
            label_PRODUCTION_Ping_supply.Text = "Ping supply";
            // 
            // textBox28
            // 
            textBox28.BackColor = System.Drawing.Color.White;
            textBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox28.Location = new System.Drawing.Point(99, 45);
            textBox28.Name = "textBox28";
            textBox28.ReadOnly = true;
            textBox28.Size = new System.Drawing.Size(70, 24);
            textBox28.TabIndex = 3;
            textBox28.Tag = "F14";
            // 
            // label_PRODUCTION_Up_time
            // 
            label_PRODUCTION_Up_time.AutoSize = true;
            label_PRODUCTION_Up_time.Location = new System.Drawing.Point(5, 46);
            label_PRODUCTION_Up_time.Name = "label_PRODUCTION_Up_time";
            label_PRODUCTION_Up_time.Size = new System.Drawing.Size(84, 16);
            label_PRODUCTION_Up_time.TabIndex = 2;
            label_PRODUCTION_Up_time.Text = "Up time mins";
            // 
            // textBox27
            // 
            textBox27.BackColor = System.Drawing.Color.White;
            textBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox27.Location = new System.Drawing.Point(99, 18);
            textBox27.Name = "textBox27";
            textBox27.ReadOnly = true;
            textBox27.Size = new System.Drawing.Size(70, 24);
            textBox27.TabIndex = 1;
            textBox27.Tag = "F16";
            // 
            // label_PRODUCTION_6v5_supply
            // 
            label_PRODUCTION_6v5_supply.AutoSize = true;
            label_PRODUCTION_6v5_supply.Location = new System.Drawing.Point(5, 19);
            label_PRODUCTION_6v5_supply.Name = "label_PRODUCTION_6v5_supply";
            label_PRODUCTION_6v5_supply.Size = new System.Drawing.Size(76, 16);
            label_PRODUCTION_6v5_supply.TabIndex = 0;
            label_PRODUCTION_6v5_supply.Text = "6.5V supply";
            // 
            // button_PRODUCTION_reset_unit
            // 
            button_PRODUCTION_reset_unit.Location = new System.Drawing.Point(11, 189);
            button_PRODUCTION_reset_unit.Name = "button_PRODUCTION_reset_unit";
            button_PRODUCTION_reset_unit.Size = new System.Drawing.Size(101, 25);
            button_PRODUCTION_reset_unit.TabIndex = 34;
            button_PRODUCTION_reset_unit.Text = "Reset unit";
            button_PRODUCTION_reset_unit.UseVisualStyleBackColor = true;
            button_PRODUCTION_reset_unit.Click += new System.EventHandler(this.button_PRODUCTION_reset_unit_Click);
            // 
            // groupBox_PRODUCTION_set_unit_type
            // 
            groupBox_PRODUCTION_set_unit_type.AutoSize = true;
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_nearfield_gain);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_indicator_mode);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label61);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox293);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_nearfield_gain);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label62);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox294);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_indicator_mode);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_set_int_temp_offset);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(comboBox_select_distributor);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox234);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_reset_distributor);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox233);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox231);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_write_protect_status);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox_write_protect_status);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox_status);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_log_on_status);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_logon);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_default_unit);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_Transducer_temp);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox197);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_temperature);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_last_set);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox198);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox58);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_set_time);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_time_89);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_time_90);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox199);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_get_time);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_Hart_serial_no);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_measurement_units);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_get_transducer_type);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_deafult_hart_variables);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_default_hart_variables);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_Hart_poll_address);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_Set_hart_poll_address);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox115);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_zero_trims_save_tofactory);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_Hart_serial_no);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_set_hart_serial_no);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox106);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_set_measurement_units);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox105);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_measurement_units);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(label_PRODUCTION_set_transducer_type);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(textBox74);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_set_transducer_type);
            groupBox_PRODUCTION_set_unit_type.Controls.Add(button_PRODUCTION_save_to_factory_cal);
            groupBox_PRODUCTION_set_unit_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_PRODUCTION_set_unit_type.Location = new System.Drawing.Point(929, 3);
            groupBox_PRODUCTION_set_unit_type.Name = "groupBox_PRODUCTION_set_unit_type";
            groupBox_PRODUCTION_set_unit_type.Size = new System.Drawing.Size(450, 547);
            groupBox_PRODUCTION_set_unit_type.TabIndex = 30;
            groupBox_PRODUCTION_set_unit_type.TabStop = false;
            groupBox_PRODUCTION_set_unit_type.Text = "Set unit type";
            // 
            // button_PRODUCTION_get_nearfield_gain
            // 
            button_PRODUCTION_get_nearfield_gain.Location = new System.Drawing.Point(342, 501);
            button_PRODUCTION_get_nearfield_gain.Name = "button_PRODUCTION_get_nearfield_gain";
            button_PRODUCTION_get_nearfield_gain.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_get_nearfield_gain.TabIndex = 75;
            button_PRODUCTION_get_nearfield_gain.Text = "Get";
            button_PRODUCTION_get_nearfield_gain.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_nearfield_gain.Click += new System.EventHandler(this.button_PRODUCTION_get_nearfield_gain_Click);
            // 
            // button_PRODUCTION_get_indicator_mode
            // 
            button_PRODUCTION_get_indicator_mode.Location = new System.Drawing.Point(342, 469);
            button_PRODUCTION_get_indicator_mode.Name = "button_PRODUCTION_get_indicator_mode";
            button_PRODUCTION_get_indicator_mode.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_get_indicator_mode.TabIndex = 74;
            button_PRODUCTION_get_indicator_mode.Text = "Get";
            button_PRODUCTION_get_indicator_mode.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_indicator_mode.Click += new System.EventHandler(this.button_PRODUCTION_get_indicator_mode_Click);
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(20, 505);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(142, 16);
            label61.TabIndex = 73;
            label61.Text = "Near Field Gain (P247)";
            // 
            // textBox293
            // 
            textBox293.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox293.Location = new System.Drawing.Point(176, 502);
            textBox293.Name = "textBox293";
            textBox293.Size = new System.Drawing.Size(71, 21);
            textBox293.TabIndex = 72;
            textBox293.Tag = "P247";
            textBox293.Text = "0";
            // 
            // button_PRODUCTION_set_nearfield_gain
            // 
            button_PRODUCTION_set_nearfield_gain.Location = new System.Drawing.Point(254, 501);
            button_PRODUCTION_set_nearfield_gain.Name = "button_PRODUCTION_set_nearfield_gain";
            button_PRODUCTION_set_nearfield_gain.Size = new System.Drawing.Size(81, 25);
            button_PRODUCTION_set_nearfield_gain.TabIndex = 71;
            button_PRODUCTION_set_nearfield_gain.Text = "Set";
            button_PRODUCTION_set_nearfield_gain.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_nearfield_gain.Click += new System.EventHandler(this.button_PRODUCTION_set_nearfield_gain_Click);
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(20, 476);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(137, 16);
            label62.TabIndex = 70;
            label62.Text = "Indicator Mode (P241)";
            // 
            // textBox294
            // 
            textBox294.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox294.Location = new System.Drawing.Point(176, 472);
            textBox294.Name = "textBox294";
            textBox294.Size = new System.Drawing.Size(71, 21);
            textBox294.TabIndex = 69;
            textBox294.Tag = "P241";
            textBox294.Text = "1";
            toolTip1.SetToolTip(this.textBox294, "1=3m, 2=6m,3=10m, 4=15m");
            // 
            // button_PRODUCTION_set_indicator_mode
            // 
            button_PRODUCTION_set_indicator_mode.Location = new System.Drawing.Point(254, 470);
            button_PRODUCTION_set_indicator_mode.Name = "button_PRODUCTION_set_indicator_mode";
            button_PRODUCTION_set_indicator_mode.Size = new System.Drawing.Size(81, 23);
            button_PRODUCTION_set_indicator_mode.TabIndex = 68;
            button_PRODUCTION_set_indicator_mode.Text = "Set";
            button_PRODUCTION_set_indicator_mode.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_indicator_mode.Click += new System.EventHandler(this.button_PRODUCTION_set_indicator_mode_Click);
            // 
            // button_set_int_temp_offset
            // 
            button_set_int_temp_offset.Location = new System.Drawing.Point(253, 156);
            button_set_int_temp_offset.Name = "button_set_int_temp_offset";
            button_set_int_temp_offset.Size = new System.Drawing.Size(81, 23);
            button_set_int_temp_offset.TabIndex = 67;
            button_set_int_temp_offset.Text = "Set Temp";
            button_set_int_temp_offset.UseVisualStyleBackColor = true;
            button_set_int_temp_offset.Click += new System.EventHandler(this.button_set_int_temp_offset_Click_1);
            // 
            // comboBox_select_distributor
            // 
            comboBox_select_distributor.FormattingEnabled = true;
            comboBox_select_distributor.Items.AddRange(new object[] { "PULSAR", "DORRAREN", "GARRONIX", "Obnorex", "Priratia" });
            comboBox_select_distributor.Location = new System.Drawing.Point(214, 254);
            comboBox_select_distributor.Name = "comboBox_select_distributor";
            comboBox_select_distributor.Size = new System.Drawing.Size(119, 24);
            comboBox_select_distributor.TabIndex = 66;
            comboBox_select_distributor.SelectedIndexChanged += new System.EventHandler(this.comboBox_select_distributor_SelectedIndexChanged);
            // 
            // textBox234
            // 
            textBox234.BackColor = System.Drawing.Color.White;
            textBox234.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox234.Location = new System.Drawing.Point(60, 312);
            textBox234.Name = "textBox234";
            textBox234.ReadOnly = true;
            textBox234.Size = new System.Drawing.Size(185, 21);
            textBox234.TabIndex = 64;
            textBox234.Tag = "H17.s_cmd_17";
            // 
            // button_reset_distributor
            // 
            button_reset_distributor.Location = new System.Drawing.Point(340, 254);
            button_reset_distributor.Name = "button_reset_distributor";
            button_reset_distributor.Size = new System.Drawing.Size(93, 25);
            button_reset_distributor.TabIndex = 61;
            button_reset_distributor.Text = "Set Distributor";
            button_reset_distributor.UseVisualStyleBackColor = true;
            button_reset_distributor.Click += new System.EventHandler(this.button_reset_distributor_Click_1);
            // 
            // textBox233
            // 
            textBox233.BackColor = System.Drawing.Color.White;
            textBox233.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox233.Location = new System.Drawing.Point(60, 284);
            textBox233.Name = "textBox233";
            textBox233.ReadOnly = true;
            textBox233.Size = new System.Drawing.Size(185, 21);
            textBox233.TabIndex = 63;
            textBox233.Tag = "H17.s_cmd_17";
            // 
            // textBox231
            // 
            textBox231.BackColor = System.Drawing.Color.White;
            textBox231.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox231.Location = new System.Drawing.Point(60, 255);
            textBox231.Name = "textBox231";
            textBox231.ReadOnly = true;
            textBox231.Size = new System.Drawing.Size(97, 21);
            textBox231.TabIndex = 62;
            textBox231.Tag = "H18.s_cmd_18";
            // 
            // label_PRODUCTION_write_protect_status
            // 
            label_PRODUCTION_write_protect_status.AutoSize = true;
            label_PRODUCTION_write_protect_status.Location = new System.Drawing.Point(18, 49);
            label_PRODUCTION_write_protect_status.Name = "label_PRODUCTION_write_protect_status";
            label_PRODUCTION_write_protect_status.Size = new System.Drawing.Size(120, 16);
            label_PRODUCTION_write_protect_status.TabIndex = 59;
            label_PRODUCTION_write_protect_status.Text = "Write protect status";
            // 
            // textBox_write_protect_status
            // 
            textBox_write_protect_status.BackColor = System.Drawing.Color.White;
            textBox_write_protect_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox_write_protect_status.Location = new System.Drawing.Point(174, 47);
            textBox_write_protect_status.Name = "textBox_write_protect_status";
            textBox_write_protect_status.ReadOnly = true;
            textBox_write_protect_status.Size = new System.Drawing.Size(71, 21);
            textBox_write_protect_status.TabIndex = 58;
            textBox_write_protect_status.Tag = "";
            // 
            // textBox_status
            // 
            textBox_status.BackColor = System.Drawing.Color.White;
            textBox_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox_status.Location = new System.Drawing.Point(174, 21);
            textBox_status.Name = "textBox_status";
            textBox_status.ReadOnly = true;
            textBox_status.Size = new System.Drawing.Size(71, 21);
            textBox_status.TabIndex = 57;
            textBox_status.Tag = "";
            // 
            // label_PRODUCTION_log_on_status
            // 
            label_PRODUCTION_log_on_status.AutoSize = true;
            label_PRODUCTION_log_on_status.Location = new System.Drawing.Point(18, 24);
            label_PRODUCTION_log_on_status.Name = "label_PRODUCTION_log_on_status";
            label_PRODUCTION_log_on_status.Size = new System.Drawing.Size(88, 16);
            label_PRODUCTION_log_on_status.TabIndex = 56;
            label_PRODUCTION_log_on_status.Text = "Log on Status";
            // 
            // button_PRODUCTION_logon
            // 
            button_PRODUCTION_logon.Location = new System.Drawing.Point(340, 16);
            button_PRODUCTION_logon.Name = "button_PRODUCTION_logon";
            button_PRODUCTION_logon.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_logon.TabIndex = 55;
            button_PRODUCTION_logon.Text = "Logon";
            button_PRODUCTION_logon.UseVisualStyleBackColor = true;
            button_PRODUCTION_logon.Click += new System.EventHandler(this.button_PRODUCTION_logon_Click);
            // 
            // button_PRODUCTION_default_unit
            // 
            button_PRODUCTION_default_unit.Location = new System.Drawing.Point(340, 43);
            button_PRODUCTION_default_unit.Name = "button_PRODUCTION_default_unit";
            button_PRODUCTION_default_unit.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_default_unit.TabIndex = 54;
            button_PRODUCTION_default_unit.Text = "Default unit";
            button_PRODUCTION_default_unit.UseVisualStyleBackColor = true;
            button_PRODUCTION_default_unit.Click += new System.EventHandler(this.button_PRODUCTION_default_unit_Click);
            // 
            // label_PRODUCTION_Transducer_temp
            // 
            label_PRODUCTION_Transducer_temp.AutoSize = true;
            label_PRODUCTION_Transducer_temp.Location = new System.Drawing.Point(18, 161);
            label_PRODUCTION_Transducer_temp.Name = "label_PRODUCTION_Transducer_temp";
            label_PRODUCTION_Transducer_temp.Size = new System.Drawing.Size(115, 16);
            label_PRODUCTION_Transducer_temp.TabIndex = 52;
            label_PRODUCTION_Transducer_temp.Text = "Transducer Temp";
            // 
            // textBox197
            // 
            textBox197.BackColor = System.Drawing.Color.White;
            textBox197.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox197.Location = new System.Drawing.Point(118, 102);
            textBox197.Name = "textBox197";
            textBox197.ReadOnly = true;
            textBox197.Size = new System.Drawing.Size(127, 21);
            textBox197.TabIndex = 53;
            textBox197.Tag = "H90.s_cmd_90_set_date_time";
            // 
            // button_PRODUCTION_get_temperature
            // 
            button_PRODUCTION_get_temperature.Location = new System.Drawing.Point(340, 155);
            button_PRODUCTION_get_temperature.Name = "button_PRODUCTION_get_temperature";
            button_PRODUCTION_get_temperature.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_get_temperature.TabIndex = 51;
            button_PRODUCTION_get_temperature.Text = "Get Temp";
            button_PRODUCTION_get_temperature.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_temperature.Click += new System.EventHandler(this.button_PRODUCTION_get_temperature_Click);
            // 
            // label_PRODUCTION_last_set
            // 
            label_PRODUCTION_last_set.AutoSize = true;
            label_PRODUCTION_last_set.Location = new System.Drawing.Point(18, 104);
            label_PRODUCTION_last_set.Name = "label_PRODUCTION_last_set";
            label_PRODUCTION_last_set.Size = new System.Drawing.Size(53, 16);
            label_PRODUCTION_last_set.TabIndex = 52;
            label_PRODUCTION_last_set.Text = "Last set";
            // 
            // textBox198
            // 
            textBox198.BackColor = System.Drawing.Color.White;
            textBox198.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox198.Location = new System.Drawing.Point(118, 129);
            textBox198.Name = "textBox198";
            textBox198.ReadOnly = true;
            textBox198.Size = new System.Drawing.Size(127, 21);
            textBox198.TabIndex = 51;
            // 
            // textBox58
            // 
            textBox58.BackColor = System.Drawing.Color.White;
            textBox58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox58.Location = new System.Drawing.Point(174, 158);
            textBox58.Name = "textBox58";
            textBox58.Size = new System.Drawing.Size(71, 21);
            textBox58.TabIndex = 48;
            textBox58.Tag = "P586";
            // 
            // label_PRODUCTION_set_time
            // 
            label_PRODUCTION_set_time.AutoSize = true;
            label_PRODUCTION_set_time.Location = new System.Drawing.Point(18, 132);
            label_PRODUCTION_set_time.Name = "label_PRODUCTION_set_time";
            label_PRODUCTION_set_time.Size = new System.Drawing.Size(55, 16);
            label_PRODUCTION_set_time.TabIndex = 50;
            label_PRODUCTION_set_time.Text = "Set time";
            // 
            // button_PRODUCTION_set_time_89
            // 
            button_PRODUCTION_set_time_89.Location = new System.Drawing.Point(340, 125);
            button_PRODUCTION_set_time_89.Name = "button_PRODUCTION_set_time_89";
            button_PRODUCTION_set_time_89.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_set_time_89.TabIndex = 49;
            button_PRODUCTION_set_time_89.Text = "Set time (89)";
            button_PRODUCTION_set_time_89.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_time_89.Click += new System.EventHandler(this.button_PRODUCTION_set_time_89_Click);
            // 
            // button_PRODUCTION_get_time_90
            // 
            button_PRODUCTION_get_time_90.Location = new System.Drawing.Point(340, 70);
            button_PRODUCTION_get_time_90.Name = "button_PRODUCTION_get_time_90";
            button_PRODUCTION_get_time_90.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_get_time_90.TabIndex = 48;
            button_PRODUCTION_get_time_90.Text = "Get time (90)\r\n";
            button_PRODUCTION_get_time_90.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_time_90.Click += new System.EventHandler(this.button_PRODUCTION_get_time_90_Click);
            // 
            // textBox199
            // 
            textBox199.BackColor = System.Drawing.Color.White;
            textBox199.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox199.Location = new System.Drawing.Point(118, 74);
            textBox199.Name = "textBox199";
            textBox199.ReadOnly = true;
            textBox199.Size = new System.Drawing.Size(127, 21);
            textBox199.TabIndex = 47;
            textBox199.Tag = "H90.s_cmd_90_current_date_time";
            // 
            // label_PRODUCTION_get_time
            // 
            label_PRODUCTION_get_time.AutoSize = true;
            label_PRODUCTION_get_time.Location = new System.Drawing.Point(18, 76);
            label_PRODUCTION_get_time.Name = "label_PRODUCTION_get_time";
            label_PRODUCTION_get_time.Size = new System.Drawing.Size(56, 16);
            label_PRODUCTION_get_time.TabIndex = 46;
            label_PRODUCTION_get_time.Text = "Get time";
            // 
            // button_PRODUCTION_get_Hart_serial_no
            // 
            button_PRODUCTION_get_Hart_serial_no.AutoSize = true;
            button_PRODUCTION_get_Hart_serial_no.Location = new System.Drawing.Point(341, 404);
            button_PRODUCTION_get_Hart_serial_no.Name = "button_PRODUCTION_get_Hart_serial_no";
            button_PRODUCTION_get_Hart_serial_no.Size = new System.Drawing.Size(93, 28);
            button_PRODUCTION_get_Hart_serial_no.TabIndex = 43;
            button_PRODUCTION_get_Hart_serial_no.Text = "Get";
            button_PRODUCTION_get_Hart_serial_no.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_Hart_serial_no.Click += new System.EventHandler(this.button_PRODUCTION_get_Hart_serial_no_Click);
            // 
            // button_PRODUCTION_get_measurement_units
            // 
            button_PRODUCTION_get_measurement_units.Location = new System.Drawing.Point(340, 218);
            button_PRODUCTION_get_measurement_units.Name = "button_PRODUCTION_get_measurement_units";
            button_PRODUCTION_get_measurement_units.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_get_measurement_units.TabIndex = 42;
            button_PRODUCTION_get_measurement_units.Text = "Get";
            button_PRODUCTION_get_measurement_units.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_measurement_units.Click += new System.EventHandler(this.button_PRODUCTION_get_measurement_units_Click);
            // 
            // button_PRODUCTION_get_transducer_type
            // 
            button_PRODUCTION_get_transducer_type.Location = new System.Drawing.Point(340, 186);
            button_PRODUCTION_get_transducer_type.Name = "button_PRODUCTION_get_transducer_type";
            button_PRODUCTION_get_transducer_type.Size = new System.Drawing.Size(93, 25);
            button_PRODUCTION_get_transducer_type.TabIndex = 41;
            button_PRODUCTION_get_transducer_type.Text = "Get";
            button_PRODUCTION_get_transducer_type.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_transducer_type.Click += new System.EventHandler(this.button_PRODUCTION_get_transducer_type_Click);
            // 
            // button_PRODUCTION_deafult_hart_variables
            // 
            button_PRODUCTION_deafult_hart_variables.AutoSize = true;
            button_PRODUCTION_deafult_hart_variables.Location = new System.Drawing.Point(341, 373);
            button_PRODUCTION_deafult_hart_variables.Name = "button_PRODUCTION_deafult_hart_variables";
            button_PRODUCTION_deafult_hart_variables.Size = new System.Drawing.Size(93, 28);
            button_PRODUCTION_deafult_hart_variables.TabIndex = 40;
            button_PRODUCTION_deafult_hart_variables.Text = "Set";
            button_PRODUCTION_deafult_hart_variables.UseVisualStyleBackColor = true;
            button_PRODUCTION_deafult_hart_variables.Click += new System.EventHandler(this.button_PRODUCTION_deafult_hart_variables_Click);
            // 
            // label_PRODUCTION_default_hart_variables
            // 
            label_PRODUCTION_default_hart_variables.AutoSize = true;
            label_PRODUCTION_default_hart_variables.Location = new System.Drawing.Point(19, 376);
            label_PRODUCTION_default_hart_variables.Name = "label_PRODUCTION_default_hart_variables";
            label_PRODUCTION_default_hart_variables.Size = new System.Drawing.Size(136, 16);
            label_PRODUCTION_default_hart_variables.TabIndex = 39;
            label_PRODUCTION_default_hart_variables.Text = "Default Hart variables";
            // 
            // button_PRODUCTION_set_Hart_poll_address
            // 
            button_PRODUCTION_set_Hart_poll_address.AutoSize = true;
            button_PRODUCTION_set_Hart_poll_address.Location = new System.Drawing.Point(341, 340);
            button_PRODUCTION_set_Hart_poll_address.Name = "button_PRODUCTION_set_Hart_poll_address";
            button_PRODUCTION_set_Hart_poll_address.Size = new System.Drawing.Size(93, 28);
            button_PRODUCTION_set_Hart_poll_address.TabIndex = 38;
            button_PRODUCTION_set_Hart_poll_address.Text = "Set";
            button_PRODUCTION_set_Hart_poll_address.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_Hart_poll_address.Click += new System.EventHandler(this.button_PRODUCTION_set_Hart_poll_address_Click);
            // 
            // label_PRODUCTION_Set_hart_poll_address
            // 
            label_PRODUCTION_Set_hart_poll_address.AutoSize = true;
            label_PRODUCTION_Set_hart_poll_address.Location = new System.Drawing.Point(19, 343);
            label_PRODUCTION_Set_hart_poll_address.Name = "label_PRODUCTION_Set_hart_poll_address";
            label_PRODUCTION_Set_hart_poll_address.Size = new System.Drawing.Size(134, 16);
            label_PRODUCTION_Set_hart_poll_address.TabIndex = 37;
            label_PRODUCTION_Set_hart_poll_address.Text = "Set Hart poll Address";
            // 
            // textBox115
            // 
            textBox115.Location = new System.Drawing.Point(175, 340);
            textBox115.Name = "textBox115";
            textBox115.Size = new System.Drawing.Size(71, 22);
            textBox115.TabIndex = 36;
            textBox115.Text = "0";
            toolTip1.SetToolTip(this.textBox115, "Range 0-63");
            // 
            // label_PRODUCTION_zero_trims_save_tofactory
            // 
            label_PRODUCTION_zero_trims_save_tofactory.AutoSize = true;
            label_PRODUCTION_zero_trims_save_tofactory.Location = new System.Drawing.Point(19, 442);
            label_PRODUCTION_zero_trims_save_tofactory.Name = "label_PRODUCTION_zero_trims_save_tofactory";
            label_PRODUCTION_zero_trims_save_tofactory.Size = new System.Drawing.Size(211, 16);
            label_PRODUCTION_zero_trims_save_tofactory.TabIndex = 35;
            label_PRODUCTION_zero_trims_save_tofactory.Text = "Zero trims & save to factory memory";
            // 
            // button_PRODUCTION_set_Hart_serial_no
            // 
            button_PRODUCTION_set_Hart_serial_no.AutoSize = true;
            button_PRODUCTION_set_Hart_serial_no.Location = new System.Drawing.Point(254, 404);
            button_PRODUCTION_set_Hart_serial_no.Name = "button_PRODUCTION_set_Hart_serial_no";
            button_PRODUCTION_set_Hart_serial_no.Size = new System.Drawing.Size(80, 28);
            button_PRODUCTION_set_Hart_serial_no.TabIndex = 33;
            button_PRODUCTION_set_Hart_serial_no.Text = "Set";
            button_PRODUCTION_set_Hart_serial_no.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_Hart_serial_no.Click += new System.EventHandler(this.button_PRODUCTION_set_Hart_serial_no_click);
            // 
            // label_PRODUCTION_set_hart_serial_no
            // 
            label_PRODUCTION_set_hart_serial_no.AutoSize = true;
            label_PRODUCTION_set_hart_serial_no.Location = new System.Drawing.Point(19, 408);
            label_PRODUCTION_set_hart_serial_no.Name = "label_PRODUCTION_set_hart_serial_no";
            label_PRODUCTION_set_hart_serial_no.Size = new System.Drawing.Size(139, 16);
            label_PRODUCTION_set_hart_serial_no.TabIndex = 32;
            label_PRODUCTION_set_hart_serial_no.Text = "Set Hart serial number";
            // 
            // textBox106
            // 
            textBox106.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox106.Location = new System.Drawing.Point(175, 407);
            textBox106.Name = "textBox106";
            textBox106.Size = new System.Drawing.Size(71, 21);
            textBox106.TabIndex = 31;
            textBox106.Tag = "P092";
            textBox106.Text = "0";
            // 
            // label_PRODUCTION_set_measurement_units
            // 
            label_PRODUCTION_set_measurement_units.AutoSize = true;
            label_PRODUCTION_set_measurement_units.Location = new System.Drawing.Point(18, 222);
            label_PRODUCTION_set_measurement_units.Name = "label_PRODUCTION_set_measurement_units";
            label_PRODUCTION_set_measurement_units.Size = new System.Drawing.Size(142, 16);
            label_PRODUCTION_set_measurement_units.TabIndex = 30;
            label_PRODUCTION_set_measurement_units.Text = "Set Measurement units";
            // 
            // textBox105
            // 
            textBox105.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox105.Location = new System.Drawing.Point(174, 219);
            textBox105.Name = "textBox105";
            textBox105.Size = new System.Drawing.Size(71, 21);
            textBox105.TabIndex = 29;
            textBox105.Tag = "P104";
            textBox105.Text = "1";
            // 
            // button_PRODUCTION_set_measurement_units
            // 
            button_PRODUCTION_set_measurement_units.Location = new System.Drawing.Point(252, 218);
            button_PRODUCTION_set_measurement_units.Name = "button_PRODUCTION_set_measurement_units";
            button_PRODUCTION_set_measurement_units.Size = new System.Drawing.Size(81, 25);
            button_PRODUCTION_set_measurement_units.TabIndex = 28;
            button_PRODUCTION_set_measurement_units.Text = "Set";
            button_PRODUCTION_set_measurement_units.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_measurement_units.Click += new System.EventHandler(this.button_PRODUCTION_set_measurement_units_Click);
            // 
            // label_PRODUCTION_set_transducer_type
            // 
            label_PRODUCTION_set_transducer_type.AutoSize = true;
            label_PRODUCTION_set_transducer_type.Location = new System.Drawing.Point(18, 193);
            label_PRODUCTION_set_transducer_type.Name = "label_PRODUCTION_set_transducer_type";
            label_PRODUCTION_set_transducer_type.Size = new System.Drawing.Size(122, 16);
            label_PRODUCTION_set_transducer_type.TabIndex = 27;
            label_PRODUCTION_set_transducer_type.Text = "Set transducer type";
            // 
            // textBox74
            // 
            textBox74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox74.Location = new System.Drawing.Point(174, 189);
            textBox74.Name = "textBox74";
            textBox74.Size = new System.Drawing.Size(71, 21);
            textBox74.TabIndex = 26;
            textBox74.Tag = "P101";
            textBox74.Text = "2";
            toolTip1.SetToolTip(this.textBox74, "1=3m, 2=6m,3=10m, 4=15m");
            // 
            // button_PRODUCTION_set_transducer_type
            // 
            button_PRODUCTION_set_transducer_type.Location = new System.Drawing.Point(252, 187);
            button_PRODUCTION_set_transducer_type.Name = "button_PRODUCTION_set_transducer_type";
            button_PRODUCTION_set_transducer_type.Size = new System.Drawing.Size(81, 23);
            button_PRODUCTION_set_transducer_type.TabIndex = 25;
            button_PRODUCTION_set_transducer_type.Text = "Set";
            button_PRODUCTION_set_transducer_type.UseVisualStyleBackColor = true;
            button_PRODUCTION_set_transducer_type.Click += new System.EventHandler(this.button_PRODUCTION_set_transducer_type_Click);
            // 
            // button_PRODUCTION_save_to_factory_cal
            // 
            button_PRODUCTION_save_to_factory_cal.AutoSize = true;
            button_PRODUCTION_save_to_factory_cal.Location = new System.Drawing.Point(254, 435);
            button_PRODUCTION_save_to_factory_cal.Name = "button_PRODUCTION_save_to_factory_cal";
            button_PRODUCTION_save_to_factory_cal.Size = new System.Drawing.Size(181, 28);
            button_PRODUCTION_save_to_factory_cal.TabIndex = 23;
            button_PRODUCTION_save_to_factory_cal.Text = "Save Factory Calibration";
            button_PRODUCTION_save_to_factory_cal.UseVisualStyleBackColor = true;
            button_PRODUCTION_save_to_factory_cal.Click += new System.EventHandler(this.button_PRODUCTION_save_to_factory_cal_Click);
            // 
            // groupBox_PRODUCTION_4_20_offsets
            // 
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(button_PRODUCTION_get_param_offsets);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(textBox107);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(textBox108);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(label_PRODUCTION_P838);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(label_PRODUCTION_P839);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(button_PRODUCTION_Get_calibration_offsets);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(textBox36);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(textBox18);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(label_PRODUCTION_P838_CAL);
            groupBox_PRODUCTION_4_20_offsets.Controls.Add(label_PRODUCTION_p839_CAL);
            groupBox_PRODUCTION_4_20_offsets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_PRODUCTION_4_20_offsets.Location = new System.Drawing.Point(5, 242);
            groupBox_PRODUCTION_4_20_offsets.Name = "groupBox_PRODUCTION_4_20_offsets";
            groupBox_PRODUCTION_4_20_offsets.Size = new System.Drawing.Size(303, 185);
            groupBox_PRODUCTION_4_20_offsets.TabIndex = 25;
            groupBox_PRODUCTION_4_20_offsets.TabStop = false;
            groupBox_PRODUCTION_4_20_offsets.Text = "4-20ma Offset\'s";
            // 
            // button_PRODUCTION_get_param_offsets
            // 
            button_PRODUCTION_get_param_offsets.Location = new System.Drawing.Point(209, 29);
            button_PRODUCTION_get_param_offsets.Name = "button_PRODUCTION_get_param_offsets";
            button_PRODUCTION_get_param_offsets.Size = new System.Drawing.Size(91, 43);
            button_PRODUCTION_get_param_offsets.TabIndex = 12;
            button_PRODUCTION_get_param_offsets.Text = "Get Param offsets";
            button_PRODUCTION_get_param_offsets.UseVisualStyleBackColor = true;
            button_PRODUCTION_get_param_offsets.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox107
            // 
            textBox107.BackColor = System.Drawing.Color.White;
            textBox107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox107.Location = new System.Drawing.Point(130, 55);
            textBox107.Name = "textBox107";
            textBox107.ReadOnly = true;
            textBox107.Size = new System.Drawing.Size(71, 21);
            textBox107.TabIndex = 11;
            textBox107.Tag = "P839";
            // 
            // textBox108
            // 
            textBox108.BackColor = System.Drawing.Color.White;
            textBox108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox108.Location = new System.Drawing.Point(130, 25);
            textBox108.Name = "textBox108";
            textBox108.ReadOnly = true;
            textBox108.Size = new System.Drawing.Size(71, 21);
            textBox108.TabIndex = 8;
            textBox108.Tag = "P838";
            // 
            // label_PRODUCTION_P838
            // 
            label_PRODUCTION_P838.AutoSize = true;
            label_PRODUCTION_P838.Location = new System.Drawing.Point(15, 28);
            label_PRODUCTION_P838.Name = "label_PRODUCTION_P838";
            label_PRODUCTION_P838.Size = new System.Drawing.Size(67, 16);
            label_PRODUCTION_P838.TabIndex = 9;
            label_PRODUCTION_P838.Text = "P838 4mA";
            // 
            // label_PRODUCTION_P839
            // 
            label_PRODUCTION_P839.AutoSize = true;
            label_PRODUCTION_P839.Location = new System.Drawing.Point(15, 58);
            label_PRODUCTION_P839.Name = "label_PRODUCTION_P839";
            label_PRODUCTION_P839.Size = new System.Drawing.Size(74, 16);
            label_PRODUCTION_P839.TabIndex = 10;
            label_PRODUCTION_P839.Text = "P839 20mA";
            // 
            // button_PRODUCTION_Get_calibration_offsets
            // 
            button_PRODUCTION_Get_calibration_offsets.Location = new System.Drawing.Point(209, 112);
            button_PRODUCTION_Get_calibration_offsets.Name = "button_PRODUCTION_Get_calibration_offsets";
            button_PRODUCTION_Get_calibration_offsets.Size = new System.Drawing.Size(91, 43);
            button_PRODUCTION_Get_calibration_offsets.TabIndex = 7;
            button_PRODUCTION_Get_calibration_offsets.Text = "Get Calibration offsets";
            button_PRODUCTION_Get_calibration_offsets.UseVisualStyleBackColor = true;
            button_PRODUCTION_Get_calibration_offsets.Click += new System.EventHandler(this.button54_Click);
            // 
            // textBox36
            // 
            textBox36.BackColor = System.Drawing.Color.White;
            textBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox36.Location = new System.Drawing.Point(130, 142);
            textBox36.Name = "textBox36";
            textBox36.ReadOnly = true;
            textBox36.Size = new System.Drawing.Size(71, 21);
            textBox36.TabIndex = 6;
            textBox36.Tag = "C839";
            // 
            // textBox18
            // 
            textBox18.BackColor = System.Drawing.Color.White;
            textBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox18.Location = new System.Drawing.Point(130, 112);
            textBox18.Name = "textBox18";
            textBox18.ReadOnly = true;
            textBox18.Size = new System.Drawing.Size(71, 21);
            textBox18.TabIndex = 1;
            textBox18.Tag = "C838";
            // 
            // label_PRODUCTION_P838_CAL
            // 
            label_PRODUCTION_P838_CAL.AutoSize = true;
            label_PRODUCTION_P838_CAL.Location = new System.Drawing.Point(15, 115);
            label_PRODUCTION_P838_CAL.Name = "label_PRODUCTION_P838_CAL";
            label_PRODUCTION_P838_CAL.Size = new System.Drawing.Size(90, 16);
            label_PRODUCTION_P838_CAL.TabIndex = 2;
            label_PRODUCTION_P838_CAL.Text = "P838 4mA Cal";
            // 
            // label_PRODUCTION_p839_CAL
            // 
            label_PRODUCTION_p839_CAL.AutoSize = true;
            label_PRODUCTION_p839_CAL.Location = new System.Drawing.Point(15, 145);
            label_PRODUCTION_p839_CAL.Name = "label_PRODUCTION_p839_CAL";
            label_PRODUCTION_p839_CAL.Size = new System.Drawing.Size(95, 16);
            label_PRODUCTION_p839_CAL.TabIndex = 3;
            label_PRODUCTION_p839_CAL.Text = "P839 20mA cal";
            // 
            // tabParameters
            // 
            tabParameters.Controls.Add(this.tabControl3);
            tabParameters.Location = new System.Drawing.Point(4, 25);
            tabParameters.Name = "tabParameters";
            tabParameters.Size = new System.Drawing.Size(877, 299);
            tabParameters.TabIndex = 3;
            tabParameters.Tag = "L.Parameters.Parameters.tab";
            tabParameters.Text = "Parameters";
            tabParameters.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabApplication);
            this.tabControl3.Controls.Add(this.tabParameter_Data_log);
            this.tabControl3.Controls.Add(this.tabMaoutput);
            this.tabControl3.Controls.Add(this.tabCompensation);
            this.tabControl3.Controls.Add(this.tabStability);
            this.tabControl3.Controls.Add(this.tabSystem);
            this.tabControl3.Controls.Add(this.tabDatem);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(877, 299);
            this.tabControl3.TabIndex = 23;
            this.tabControl3.Tag = "";
            // 
            // tabApplication
            // 
            this.tabApplication.AutoScroll = true;
            this.tabApplication.Controls.Add(this.groupBox_Indicator);
            this.tabApplication.Controls.Add(this.groupBox_Distance);
            this.tabApplication.Controls.Add(this.groupBox_Operation);
            this.tabApplication.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabApplication.Location = new System.Drawing.Point(4, 25);
            this.tabApplication.Name = "tabApplication";
            this.tabApplication.Padding = new System.Windows.Forms.Padding(3);
            this.tabApplication.Size = new System.Drawing.Size(869, 270);
            this.tabApplication.TabIndex = 0;
            this.tabApplication.Text = "Application";
            this.tabApplication.UseVisualStyleBackColor = true;
            // 
            // groupBox_Indicator
            // 
            this.groupBox_Indicator.Controls.Add(this.textBox280);
            this.groupBox_Indicator.Controls.Add(this.textBox287);
            this.groupBox_Indicator.Controls.Add(this.label_P241);
            this.groupBox_Indicator.Controls.Add(this.textBox288);
            this.groupBox_Indicator.Controls.Add(this.label_P244);
            this.groupBox_Indicator.Controls.Add(this.label_P243);
            this.groupBox_Indicator.Controls.Add(this.textBox290);
            this.groupBox_Indicator.Controls.Add(this.label_P242);
            this.groupBox_Indicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_Indicator.Location = new System.Drawing.Point(330, 6);
            this.groupBox_Indicator.Name = "groupBox_Indicator";
            this.groupBox_Indicator.Size = new System.Drawing.Size(331, 193);
            this.groupBox_Indicator.TabIndex = 2;
            this.groupBox_Indicator.TabStop = false;
            this.groupBox_Indicator.Text = "Indicator";
            this.groupBox_Indicator.Tag = "L.Parameters.Application.6";
            // 
            // textBox280
            // 
            this.textBox280.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox280.Location = new System.Drawing.Point(252, 102);
            this.textBox280.Name = "textBox280";
            this.textBox280.Size = new System.Drawing.Size(66, 24);
            this.textBox280.TabIndex = 18;
            this.textBox280.Tag = "P243";
            // 
            // textBox287
            // 
            this.textBox287.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox287.Location = new System.Drawing.Point(252, 22);
            this.textBox287.Name = "textBox287";
            this.textBox287.Size = new System.Drawing.Size(66, 24);
            this.textBox287.TabIndex = 17;
            this.textBox287.Tag = "P241";
            // 
            // label_P241
            // 
            this.label_P241.AutoSize = true;
            this.label_P241.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_P241.Location = new System.Drawing.Point(14, 30);
            this.label_P241.Name = "label_P241";
            this.label_P241.Size = new System.Drawing.Size(129, 16);
            this.label_P241.TabIndex = 16;
            this.label_P241.Text = "Indicator mode P241";
            this.label_P241.Tag = "L.Parameters.Application.4";
            // 
            // textBox288
            // 
            this.textBox288.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox288.Location = new System.Drawing.Point(252, 141);
            this.textBox288.Name = "textBox288";
            this.textBox288.Size = new System.Drawing.Size(66, 24);
            this.textBox288.TabIndex = 15;
            this.textBox288.Tag = "P244";
            // 
            // label_P244
            // 
            this.label_P244.AutoSize = true;
            this.label_P244.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_P244.Location = new System.Drawing.Point(14, 149);
            this.label_P244.Name = "label_P244";
            this.label_P244.Size = new System.Drawing.Size(230, 16);
            this.label_P244.TabIndex = 14;
            this.label_P244.Text = "Signal Strength averaging factor P244";
            this.label_P244.Tag = "L.Parameters.Application.4";
            // 
            // label_P243
            // 
            this.label_P243.AutoSize = true;
            this.label_P243.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_P243.Location = new System.Drawing.Point(15, 110);
            this.label_P243.Name = "label_P243";
            this.label_P243.Size = new System.Drawing.Size(196, 16);
            this.label_P243.TabIndex = 2;
            this.label_P243.Text = "Signal strength threshold 2 P243";
            this.label_P243.Tag = "L.Parameters.Application.3";
            // 
            // textBox290
            // 
            this.textBox290.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox290.Location = new System.Drawing.Point(252, 62);
            this.textBox290.Name = "textBox290";
            this.textBox290.Size = new System.Drawing.Size(66, 24);
            this.textBox290.TabIndex = 1;
            this.textBox290.Tag = "P242";
            // 
            // label_P242
            // 
            this.label_P242.AutoSize = true;
            this.label_P242.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_P242.Location = new System.Drawing.Point(15, 70);
            this.label_P242.Name = "label_P242";
            this.label_P242.Size = new System.Drawing.Size(196, 16);
            this.label_P242.TabIndex = 0;
            this.label_P242.Text = "Signal strength threshold 1 P242";
            this.label_P242.Tag = "L.Parameters.Application.2";
            // 
            // groupBox_Distance
            // 
            this.groupBox_Distance.Controls.Add(this.textBox143);
            this.groupBox_Distance.Controls.Add(this.label_P104);
            this.groupBox_Distance.Controls.Add(this.textBox147);
            this.groupBox_Distance.Controls.Add(this.label_P105);
            this.groupBox_Distance.Controls.Add(this.label_P108);
            this.groupBox_Distance.Controls.Add(this.textBox144);
            this.groupBox_Distance.Controls.Add(this.textBox146);
            this.groupBox_Distance.Controls.Add(this.label_P106);
            this.groupBox_Distance.Controls.Add(this.label_P107);
            this.groupBox_Distance.Controls.Add(this.textBox145);
            this.groupBox_Distance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox_Distance.Location = new System.Drawing.Point(6, 207);
            this.groupBox_Distance.Name = "groupBox_Distance";
            this.groupBox_Distance.Size = new System.Drawing.Size(318, 228);
            this.groupBox_Distance.TabIndex = 1;
            this.groupBox_Distance.TabStop = false;
            this.groupBox_Distance.Text = "Distance";
            this.groupBox_Distance.Tag = "L.Parameters.Application.5";
            // 
            // textBox143
            // 
            this.textBox143.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox143.Location = new System.Drawing.Point(246, 20);
            this.textBox143.Name = "textBox143";
            this.textBox143.Size = new System.Drawing.Size(66, 24);
            this.textBox143.TabIndex = 5;
            this.textBox143.Tag = "P104";
            // 
            // label_P104
            // 
            this.label_P104.AutoSize = true;
            this.label_P104.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_P104.Location = new System.Drawing.Point(15, 25);
            this.label_P104.Name = "label_P104";
            this.label_P104.Size = new System.Drawing.Size(100, 16);
            this.label_P104.TabIndex = 4;
            this.label_P104.Text = "Meas.Unit P104";
            this.label_P104.Tag = "L.Parameters.Application.6";
            // 
            // textBox147
            // 
            this.textBox147.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox147.Location = new System.Drawing.Point(246, 180);
            this.textBox147.Name = "textBox147";
            this.textBox147.Size = new System.Drawing.Size(66, 24);
            this.textBox147.TabIndex = 13;
            this.textBox147.Tag = "P108";
            // 
            // label_P105
            // 
            this.label_P105.AutoSize = true;
            this.label_P105.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_P105.Location = new System.Drawing.Point(15, 65);
            this.label_P105.Name = "label_P105";
            this.label_P105.Size = new System.Drawing.Size(105, 16);
            this.label_P105.TabIndex = 6;
            this.label_P105.Text = "Empty Level 105";
            this.label_P105.Tag = "L.Parameters.Application.7";
            // 
            // label_P108
            // 
            this.label_P108.AutoSize = true;
            this.label_P108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_P108.Location = new System.Drawing.Point(15, 185);
            this.label_P108.Name = "label_P108";
            this.label_P108.Size = new System.Drawing.Size(106, 16);
            this.label_P108.TabIndex = 12;
            this.label_P108.Text = "Far Blanking 108";
            this.label_P108.Tag = "L.Parameters.Application.10";
            // 
            // textBox144
            // 
            this.textBox144.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox144.Location = new System.Drawing.Point(246, 60);
            this.textBox144.Name = "textBox144";
            this.textBox144.Size = new System.Drawing.Size(66, 24);
            this.textBox144.TabIndex = 7;
            this.textBox144.Tag = "P105";
            // 
            // textBox146
            // 
            this.textBox146.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox146.Location = new System.Drawing.Point(246, 140);
            this.textBox146.Name = "textBox146";
            this.textBox146.Size = new System.Drawing.Size(66, 24);
            this.textBox146.TabIndex = 11;
            this.textBox146.Tag = "P107";
            // 
            // label_P106
            // 
            this.label_P106.AutoSize = true;
            this.label_P106.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_P106.Location = new System.Drawing.Point(15, 105);
            this.label_P106.Name = "label_P106";
            this.label_P106.Size = new System.Drawing.Size(63, 16);
            this.label_P106.TabIndex = 8;
            this.label_P106.Text = "Span 106";
            this.label_P106.Tag = "L.Parameters.Application.8";
            // 
            // label_P107
            // 
            this.label_P107.AutoSize = true;
            this.label_P107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_P107.Location = new System.Drawing.Point(15, 145);
            this.label_P107.Name = "label_P107";
            this.label_P107.Size = new System.Drawing.Size(116, 16);
            this.label_P107.TabIndex = 10;
            this.label_P107.Text = "Near Blanking 107";
            this.label_P107.Tag = "L.Parameters.Application.9";
            // 
            // textBox145
            // 
            this.textBox145.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox145.Location = new System.Drawing.Point(246, 100);
            this.textBox145.Name = "textBox145";
            this.textBox145.Size = new System.Drawing.Size(66, 24);
            this.textBox145.TabIndex = 9;
            this.textBox145.Tag = "P106";
            this.textBox145.TextChanged += new System.EventHandler(this.textBox145_TextChanged);
            // 
            // groupBox_Operation
            // 
            this.groupBox_Operation.Controls.Add(this.textBox289);
            this.groupBox_Operation.Controls.Add(this.label_P239);
            this.groupBox_Operation.Controls.Add(this.textBox220);
            this.groupBox_Operation.Controls.Add(this.label_P102);
            this.groupBox_Operation.Controls.Add(this.textBox142);
            this.groupBox_Operation.Controls.Add(this.label_P101);
            this.groupBox_Operation.Controls.Add(this.textBox141);
            this.groupBox_Operation.Controls.Add(this.label_mode_P100);
            this.groupBox_Operation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_Operation.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Operation.Name = "groupBox_Operation";
            this.groupBox_Operation.Size = new System.Drawing.Size(318, 193);
            this.groupBox_Operation.TabIndex = 0;
            this.groupBox_Operation.TabStop = false;
            this.groupBox_Operation.Text = "Operation";
            this.groupBox_Operation.Tag = "L.Parameters.Application.1";
            // 
            // textBox289
            // 
            this.textBox289.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox289.Location = new System.Drawing.Point(246, 144);
            this.textBox289.Name = "textBox289";
            this.textBox289.Size = new System.Drawing.Size(66, 24);
            this.textBox289.TabIndex = 19;
            this.textBox289.Tag = "P239";
            // 
            // label_P239
            // 
            this.label_P239.AutoSize = true;
            this.label_P239.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_P239.Location = new System.Drawing.Point(15, 149);
            this.label_P239.Name = "label_P239";
        }
    }
}
