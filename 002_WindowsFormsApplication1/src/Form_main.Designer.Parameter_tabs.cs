/*
 * Builds parameter tabs that pair localized labels with text boxes tagged by parameter code.
 */
namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            this.label_P239.Size = new System.Drawing.Size(35, 16);
            this.label_P239.TabIndex = 26;
            this.label_P239.Tag = "L.Parameters.Application.14";
            this.label_P239.Text = "P239";
            // 
            // textBox220
            // 
            this.textBox220.Location = new System.Drawing.Point(246, 104);
            this.textBox220.Name = "textBox220";
            this.textBox220.Size = new System.Drawing.Size(66, 22);
            this.textBox220.TabIndex = 24;
            this.textBox220.Tag = "P102";
            // 
            // label_P102
            // 
            this.label_P102.AutoSize = true;
            this.label_P102.Location = new System.Drawing.Point(15, 109);
            this.label_P102.Name = "label_P102";
            this.label_P102.Size = new System.Drawing.Size(30, 16);
            this.label_P102.TabIndex = 25;
            this.label_P102.Tag = "L.Parameters.Application.13";
            this.label_P102.Text = "P102";
            // 
            // textBox142
            // 
            this.textBox142.Location = new System.Drawing.Point(246, 64);
            this.textBox142.Name = "textBox142";
            this.textBox142.Size = new System.Drawing.Size(66, 22);
            this.textBox142.TabIndex = 22;
            this.textBox142.Tag = "P101";
            // 
            // label_P101
            // 
            this.label_P101.AutoSize = true;
            this.label_P101.Location = new System.Drawing.Point(15, 69);
            this.label_P101.Name = "label_P101";
            this.label_P101.Size = new System.Drawing.Size(103, 16);
            this.label_P101.TabIndex = 23;
            this.label_P101.Tag = "L.Parameters.Application.12";
            this.label_P101.Text = "Transducer P101";
            // 
            // textBox141
            // 
            this.textBox141.Location = new System.Drawing.Point(246, 24);
            this.textBox141.Name = "textBox141";
            this.textBox141.Size = new System.Drawing.Size(66, 22);
            this.textBox141.TabIndex = 20;
            this.textBox141.Tag = "P100";
            // 
            // label_mode_P100
            // 
            this.label_mode_P100.AutoSize = true;
            this.label_mode_P100.Location = new System.Drawing.Point(15, 29);
            this.label_mode_P100.Name = "label_mode_P100";
            this.label_mode_P100.Size = new System.Drawing.Size(63, 16);
            this.label_mode_P100.TabIndex = 21;
            this.label_mode_P100.Tag = "L.Parameters.Application.11";
            this.label_mode_P100.Text = "Mode P100";
            // 
            // tabParameter_Data_log
            // 
            this.tabParameter_Data_log.AutoScroll = true;
            this.tabParameter_Data_log.Controls.Add(this.groupBox_Transducer_min_max);
            this.tabParameter_Data_log.Controls.Add(this.groupBox_Transducer_power_info);
            this.tabParameter_Data_log.Location = new System.Drawing.Point(4, 25);
            this.tabParameter_Data_log.Name = "tabParameter_Data_log";
            this.tabParameter_Data_log.Padding = new System.Windows.Forms.Padding(3);
            this.tabParameter_Data_log.Size = new System.Drawing.Size(869, 270);
            this.tabParameter_Data_log.TabIndex = 1;
            this.tabParameter_Data_log.Tag = "L.Parameters.Data_log.tab";
            this.tabParameter_Data_log.Text = "Data Log";
            this.tabParameter_Data_log.UseVisualStyleBackColor = true;
            // 
            // groupBox_Transducer_min_max
            // 
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox136);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P580);
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox134);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P581);
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox137);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P582);
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox135);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P583);
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox139);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P584);
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox8);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P585);
            this.groupBox_Transducer_min_max.Controls.Add(this.textBox138);
            this.groupBox_Transducer_min_max.Controls.Add(this.label_P586);
            this.groupBox_Transducer_min_max.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Transducer_min_max.Name = "groupBox_Transducer_min_max";
            this.groupBox_Transducer_min_max.Size = new System.Drawing.Size(318, 240);
            this.groupBox_Transducer_min_max.TabIndex = 0;
            this.groupBox_Transducer_min_max.TabStop = false;
            this.groupBox_Transducer_min_max.Tag = "L.Parameters.Data_log.1";
            this.groupBox_Transducer_min_max.Text = "Transducer Min/Max";
            // 
            // textBox136
            // 
            this.textBox136.Location = new System.Drawing.Point(240, 22);
            this.textBox136.Name = "textBox136";
            this.textBox136.ReadOnly = true;
            this.textBox136.Size = new System.Drawing.Size(66, 22);
            this.textBox136.TabIndex = 1;
            this.textBox136.Tag = "P580";
            // 
            // textBox135
            // 
            this.textBox135.Location = new System.Drawing.Point(240, 112);
            this.textBox135.Name = "textBox135";
            this.textBox135.ReadOnly = true;
            this.textBox135.Size = new System.Drawing.Size(66, 22);
            this.textBox135.TabIndex = 7;
            this.textBox135.Tag = "P583";
            // 
            // textBox134
            // 
            this.textBox134.Location = new System.Drawing.Point(240, 52);
            this.textBox134.Name = "textBox134";
            this.textBox134.ReadOnly = true;
            this.textBox134.Size = new System.Drawing.Size(66, 22);
            this.textBox134.TabIndex = 3;
            this.textBox134.Tag = "P581";
            // 
            // label_P581
            // 
            this.label_P581.AutoSize = true;
            this.label_P581.Location = new System.Drawing.Point(15, 55);
            this.label_P581.Name = "label_P581";
            this.label_P581.Size = new System.Drawing.Size(30, 16);
            this.label_P581.TabIndex = 2;
            this.label_P581.Tag = "L.Parameters.Data_log.3";
            this.label_P581.Text = "P581";
            // 
            // label_P583
            // 
            this.label_P583.AutoSize = true;
            this.label_P583.Location = new System.Drawing.Point(15, 115);
            this.label_P583.Name = "label_P583";
            this.label_P583.Size = new System.Drawing.Size(30, 16);
            this.label_P583.TabIndex = 6;
            this.label_P583.Tag = "L.Parameters.Data_log.5";
            this.label_P583.Text = "P583";
            // 
            // label_P580
            // 
            this.label_P580.AutoSize = true;
            this.label_P580.Location = new System.Drawing.Point(15, 25);
            this.label_P580.Name = "label_P580";
            this.label_P580.Size = new System.Drawing.Size(30, 16);
            this.label_P580.TabIndex = 0;
            this.label_P580.Tag = "L.Parameters.Data_log.2";
            this.label_P580.Text = "P580";
            // 
            // textBox139
            // 
            this.textBox139.Location = new System.Drawing.Point(240, 142);
            this.textBox139.Name = "textBox139";
            this.textBox139.ReadOnly = true;
            this.textBox139.Size = new System.Drawing.Size(66, 22);
            this.textBox139.TabIndex = 9;
            this.textBox139.Tag = "P584";
            // 
            // label_P584
            // 
            this.label_P584.AutoSize = true;
            this.label_P584.Location = new System.Drawing.Point(15, 145);
            this.label_P584.Name = "label_P584";
            this.label_P584.Size = new System.Drawing.Size(30, 16);
            this.label_P584.TabIndex = 8;
            this.label_P584.Tag = "L.Parameters.Data_log.6";
            this.label_P584.Text = "P584";
            // 
            // textBox137
            // 
            this.textBox137.Location = new System.Drawing.Point(240, 82);
            this.textBox137.Name = "textBox137";
            this.textBox137.ReadOnly = true;
            this.textBox137.Size = new System.Drawing.Size(66, 22);
            this.textBox137.TabIndex = 5;
            this.textBox137.Tag = "P582";
            // 
            // label_P582
            // 
            this.label_P582.AutoSize = true;
            this.label_P582.Location = new System.Drawing.Point(15, 85);
            this.label_P582.Name = "label_P582";
            this.label_P582.Size = new System.Drawing.Size(30, 16);
            this.label_P582.TabIndex = 4;
            this.label_P582.Tag = "L.Parameters.Data_log.4";
            this.label_P582.Text = "P582";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(240, 172);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(66, 22);
            this.textBox8.TabIndex = 11;
            this.textBox8.Tag = "P585";
            // 
            // textBox138
            // 
            this.textBox138.Location = new System.Drawing.Point(240, 202);
            this.textBox138.Name = "textBox138";
            this.textBox138.ReadOnly = true;
            this.textBox138.Size = new System.Drawing.Size(66, 22);
            this.textBox138.TabIndex = 13;
            this.textBox138.Tag = "P586";
            // 
            // label_P586
            // 
            this.label_P586.AutoSize = true;
            this.label_P586.Location = new System.Drawing.Point(15, 205);
            this.label_P586.Name = "label_P586";
            this.label_P586.Size = new System.Drawing.Size(30, 16);
            this.label_P586.TabIndex = 12;
            this.label_P586.Tag = "L.Parameters.Data_log.8";
            this.label_P586.Text = "P586";
            // 
            // label_P585
            // 
            this.label_P585.AutoSize = true;
            this.label_P585.Location = new System.Drawing.Point(15, 175);
            this.label_P585.Name = "label_P585";
            this.label_P585.Size = new System.Drawing.Size(30, 16);
            this.label_P585.TabIndex = 10;
            this.label_P585.Tag = "L.Parameters.Data_log.7";
            this.label_P585.Text = "P585";
            // 
            // groupBox_Transducer_power_info
            // 
            this.groupBox_Transducer_power_info.Controls.Add(this.textBox132);
            this.groupBox_Transducer_power_info.Controls.Add(this.label_P940);
            this.groupBox_Transducer_power_info.Controls.Add(this.textBox133);
            this.groupBox_Transducer_power_info.Controls.Add(this.label_P941);
            this.groupBox_Transducer_power_info.Controls.Add(this.textBox131);
            this.groupBox_Transducer_power_info.Controls.Add(this.label_P942);
            this.groupBox_Transducer_power_info.Controls.Add(this.textBox130);
            this.groupBox_Transducer_power_info.Controls.Add(this.label_P943);
            this.groupBox_Transducer_power_info.Controls.Add(this.textBox140);
            this.groupBox_Transducer_power_info.Controls.Add(this.label_P944);
            this.groupBox_Transducer_power_info.Location = new System.Drawing.Point(330, 6);
            this.groupBox_Transducer_power_info.Name = "groupBox_Transducer_power_info";
            this.groupBox_Transducer_power_info.Size = new System.Drawing.Size(318, 180);
            this.groupBox_Transducer_power_info.TabIndex = 1;
            this.groupBox_Transducer_power_info.TabStop = false;
            this.groupBox_Transducer_power_info.Tag = "L.Parameters.Data_log.9";
            this.groupBox_Transducer_power_info.Text = "Transducer Power Info";
            // 
            // textBox132
            // 
            this.textBox132.Location = new System.Drawing.Point(240, 22);
            this.textBox132.Name = "textBox132";
            this.textBox132.Size = new System.Drawing.Size(66, 22);
            this.textBox132.TabIndex = 1;
            this.textBox132.Tag = "P940";
            // 
            // label_P940
            // 
            this.label_P940.AutoSize = true;
            this.label_P940.Location = new System.Drawing.Point(15, 25);
            this.label_P940.Name = "label_P940";
            this.label_P940.Size = new System.Drawing.Size(30, 16);
            this.label_P940.TabIndex = 0;
            this.label_P940.Tag = "L.Parameters.Data_log.10";
            this.label_P940.Text = "P940";
            // 
            // textBox140
            // 
            this.textBox140.Location = new System.Drawing.Point(240, 142);
            this.textBox140.Name = "textBox140";
            this.textBox140.Size = new System.Drawing.Size(66, 22);
            this.textBox140.TabIndex = 9;
            this.textBox140.Tag = "P944";
            // 
            // label_P944
            // 
            this.label_P944.AutoSize = true;
            this.label_P944.Location = new System.Drawing.Point(15, 145);
            this.label_P944.Name = "label_P944";
            this.label_P944.Size = new System.Drawing.Size(30, 16);
            this.label_P944.TabIndex = 8;
            this.label_P944.Tag = "L.Parameters.Data_log.14";
            this.label_P944.Text = "P944";
            // 
            // textBox130
            // 
            this.textBox130.Location = new System.Drawing.Point(240, 112);
            this.textBox130.Name = "textBox130";
            this.textBox130.ReadOnly = true;
            this.textBox130.Size = new System.Drawing.Size(66, 22);
            this.textBox130.TabIndex = 7;
            this.textBox130.Tag = "P943";
            // 
            // textBox133
            // 
            this.textBox133.Location = new System.Drawing.Point(240, 52);
            this.textBox133.Name = "textBox133";
            this.textBox133.ReadOnly = true;
            this.textBox133.Size = new System.Drawing.Size(66, 22);
            this.textBox133.TabIndex = 3;
            this.textBox133.Tag = "P941";
            // 
            // label_P941
            // 
            this.label_P941.AutoSize = true;
            this.label_P941.Location = new System.Drawing.Point(15, 55);
            this.label_P941.Name = "label_P941";
            this.label_P941.Size = new System.Drawing.Size(30, 16);
            this.label_P941.TabIndex = 2;
            this.label_P941.Tag = "L.Parameters.Data_log.11";
            this.label_P941.Text = "P941";
            // 
            // label_P943
            // 
            this.label_P943.AutoSize = true;
            this.label_P943.Location = new System.Drawing.Point(15, 115);
            this.label_P943.Name = "label_P943";
            this.label_P943.Size = new System.Drawing.Size(30, 16);
            this.label_P943.TabIndex = 6;
            this.label_P943.Tag = "L.Parameters.Data_log.13";
            this.label_P943.Text = "P943";
            // 
            // textBox131
            // 
            this.textBox131.Location = new System.Drawing.Point(240, 82);
            this.textBox131.Name = "textBox131";
            this.textBox131.ReadOnly = true;
            this.textBox131.Size = new System.Drawing.Size(66, 22);
            this.textBox131.TabIndex = 5;
            this.textBox131.Tag = "P942";
            // 
            // label_P942
            // 
            this.label_P942.AutoSize = true;
            this.label_P942.Location = new System.Drawing.Point(15, 85);
            this.label_P942.Name = "label_P942";
            this.label_P942.Size = new System.Drawing.Size(30, 16);
            this.label_P942.TabIndex = 4;
            this.label_P942.Tag = "L.Parameters.Data_log.12";
            this.label_P942.Text = "P942";
            // 
            // tabMaoutput
            // 
            this.tabMaoutput.AutoScroll = true;
            this.tabMaoutput.Controls.Add(this.groupBox_fail_mode);
            this.tabMaoutput.Controls.Add(this.groupBox_MA_output);
            this.tabMaoutput.Location = new System.Drawing.Point(4, 25);
            this.tabMaoutput.Name = "tabMaoutput";
            this.tabMaoutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaoutput.Size = new System.Drawing.Size(869, 270);
            this.tabMaoutput.TabIndex = 2;
            this.tabMaoutput.Tag = "L.Parameters.Ma_output.tab";
            this.tabMaoutput.Text = "mA Output";
            this.tabMaoutput.UseVisualStyleBackColor = true;
            // 
            // groupBox_fail_mode
            // 
            this.groupBox_fail_mode.Controls.Add(this.textBox169);
            this.groupBox_fail_mode.Controls.Add(this.label_P808);
            this.groupBox_fail_mode.Controls.Add(this.textBox168);
            this.groupBox_fail_mode.Controls.Add(this.label_P809);
            this.groupBox_fail_mode.Location = new System.Drawing.Point(6, 6);
            this.groupBox_fail_mode.Name = "groupBox_fail_mode";
            this.groupBox_fail_mode.Size = new System.Drawing.Size(318, 90);
            this.groupBox_fail_mode.TabIndex = 0;
            this.groupBox_fail_mode.TabStop = false;
            this.groupBox_fail_mode.Tag = "L.Parameters.Ma_output.1";
            this.groupBox_fail_mode.Text = "Fail Mode";
            // 
            // textBox168
            // 
            this.textBox168.Location = new System.Drawing.Point(240, 52);
            this.textBox168.Name = "textBox168";
            this.textBox168.Size = new System.Drawing.Size(66, 22);
            this.textBox168.TabIndex = 3;
            this.textBox168.Tag = "P809";
            // 
            // label_P809
            // 
            this.label_P809.AutoSize = true;
            this.label_P809.Location = new System.Drawing.Point(15, 55);
            this.label_P809.Name = "label_P809";
            this.label_P809.Size = new System.Drawing.Size(30, 16);
            this.label_P809.TabIndex = 2;
            this.label_P809.Tag = "L.Parameters.Ma_output.3";
            this.label_P809.Text = "P809";
            // 
            // textBox169
            // 
            this.textBox169.Location = new System.Drawing.Point(240, 22);
            this.textBox169.Name = "textBox169";
            this.textBox169.Size = new System.Drawing.Size(66, 22);
            this.textBox169.TabIndex = 1;
            this.textBox169.Tag = "P808";
            // 
            // label_P808
            // 
            this.label_P808.AutoSize = true;
            this.label_P808.Location = new System.Drawing.Point(15, 25);
            this.label_P808.Name = "label_P808";
            this.label_P808.Size = new System.Drawing.Size(30, 16);
            this.label_P808.TabIndex = 0;
            this.label_P808.Tag = "L.Parameters.Ma_output.2";
            this.label_P808.Text = "P808";
            // 
            // groupBox_MA_output
            // 
            this.groupBox_MA_output.Controls.Add(this.textBox152);
            this.groupBox_MA_output.Controls.Add(this.label_P834);
            this.groupBox_MA_output.Controls.Add(this.textBox151);
            this.groupBox_MA_output.Controls.Add(this.label_P835);
            this.groupBox_MA_output.Controls.Add(this.textBox150);
            this.groupBox_MA_output.Controls.Add(this.label_P838);
            this.groupBox_MA_output.Controls.Add(this.textBox149);
            this.groupBox_MA_output.Controls.Add(this.label_P839);
            this.groupBox_MA_output.Location = new System.Drawing.Point(330, 6);
            this.groupBox_MA_output.Name = "groupBox_MA_output";
            this.groupBox_MA_output.Size = new System.Drawing.Size(318, 150);
            this.groupBox_MA_output.TabIndex = 1;
            this.groupBox_MA_output.TabStop = false;
            this.groupBox_MA_output.Tag = "L.Parameters.Ma_output.4";
            this.groupBox_MA_output.Text = "mA Output";
            // 
            // textBox149
            // 
            this.textBox149.Location = new System.Drawing.Point(240, 112);
            this.textBox149.Name = "textBox149";
            this.textBox149.Size = new System.Drawing.Size(66, 22);
            this.textBox149.TabIndex = 7;
            this.textBox149.Tag = "P839";
            // 
            // label_P839
            // 
            this.label_P839.AutoSize = true;
            this.label_P839.Location = new System.Drawing.Point(15, 115);
            this.label_P839.Name = "label_P839";
            this.label_P839.Size = new System.Drawing.Size(63, 16);
            this.label_P839.TabIndex = 6;
            this.label_P839.Tag = "L.Parameters.Ma_output.8";
            this.label_P839.Text = "20mA P839";
            // 
            // textBox150
            // 
            this.textBox150.Location = new System.Drawing.Point(240, 82);
            this.textBox150.Name = "textBox150";
            this.textBox150.Size = new System.Drawing.Size(66, 22);
            this.textBox150.TabIndex = 5;
            this.textBox150.Tag = "P838";
            // 
            // label_P838
            // 
            this.label_P838.AutoSize = true;
            this.label_P838.Location = new System.Drawing.Point(15, 85);
            this.label_P838.Name = "label_P838";
            this.label_P838.Size = new System.Drawing.Size(56, 16);
            this.label_P838.TabIndex = 4;
            this.label_P838.Tag = "L.Parameters.Ma_output.7";
            this.label_P838.Text = "4mA P838";
            // 
            // textBox151
            // 
            this.textBox151.Location = new System.Drawing.Point(240, 52);
            this.textBox151.Name = "textBox151";
            this.textBox151.Size = new System.Drawing.Size(66, 22);
            this.textBox151.TabIndex = 3;
            this.textBox151.Tag = "P835";
            // 
            // label_P835
            // 
            this.label_P835.AutoSize = true;
            this.label_P835.Location = new System.Drawing.Point(15, 55);
            this.label_P835.Name = "label_P835";
            this.label_P835.Size = new System.Drawing.Size(30, 16);
            this.label_P835.TabIndex = 2;
            this.label_P835.Tag = "L.Parameters.Ma_output.6";
            this.label_P835.Text = "P835";
            // 
            // textBox152
            // 
            this.textBox152.Location = new System.Drawing.Point(240, 22);
            this.textBox152.Name = "textBox152";
            this.textBox152.Size = new System.Drawing.Size(66, 22);
            this.textBox152.TabIndex = 1;
            this.textBox152.Tag = "P834";
            // 
            // label_P834
            // 
            this.label_P834.AutoSize = true;
            this.label_P834.Location = new System.Drawing.Point(15, 25);
            this.label_P834.Name = "label_P834";
            this.label_P834.Size = new System.Drawing.Size(30, 16);
            this.label_P834.TabIndex = 0;
            this.label_P834.Tag = "L.Parameters.Ma_output.5";
            this.label_P834.Text = "P834";
            // 
            // tabCompensation
            // 
            this.tabCompensation.AutoScroll = true;
            this.tabCompensation.Controls.Add(this.groupBox_Compensation);
            this.tabCompensation.Location = new System.Drawing.Point(4, 25);
            this.tabCompensation.Name = "tabCompensation";
            this.tabCompensation.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompensation.Size = new System.Drawing.Size(869, 270);
            this.tabCompensation.TabIndex = 3;
            this.tabCompensation.Tag = "L.Parameters.Compensation.tab";
            this.tabCompensation.Text = "Compensation";
            this.tabCompensation.UseVisualStyleBackColor = true;
            // 
            // groupBox_Compensation
            // 
            this.groupBox_Compensation.Controls.Add(this.textBox156);
            this.groupBox_Compensation.Controls.Add(this.label_P645);
            this.groupBox_Compensation.Controls.Add(this.textBox160);
            this.groupBox_Compensation.Controls.Add(this.label_P851);
            this.groupBox_Compensation.Controls.Add(this.textBox159);
            this.groupBox_Compensation.Controls.Add(this.label_P852);
            this.groupBox_Compensation.Controls.Add(this.textBox158);
            this.groupBox_Compensation.Controls.Add(this.label_P854);
            this.groupBox_Compensation.Controls.Add(this.textBox157);
            this.groupBox_Compensation.Controls.Add(this.label_P860);
            this.groupBox_Compensation.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Compensation.Name = "groupBox_Compensation";
            this.groupBox_Compensation.Size = new System.Drawing.Size(318, 180);
            this.groupBox_Compensation.TabIndex = 0;
            this.groupBox_Compensation.TabStop = false;
            this.groupBox_Compensation.Tag = "L.Parameters.Compensation.1";
            this.groupBox_Compensation.Text = "Compensation";
            // 
            // textBox156
            // 
            this.textBox156.Location = new System.Drawing.Point(240, 22);
            this.textBox156.Name = "textBox156";
            this.textBox156.Size = new System.Drawing.Size(66, 22);
            this.textBox156.TabIndex = 1;
            this.textBox156.Tag = "P645";
            // 
            // label_P645
            // 
            this.label_P645.AutoSize = true;
            this.label_P645.Location = new System.Drawing.Point(15, 25);
            this.label_P645.Name = "label_P645";
            this.label_P645.Size = new System.Drawing.Size(30, 16);
            this.label_P645.TabIndex = 0;
            this.label_P645.Tag = "L.Parameters.Compensation.2";
            this.label_P645.Text = "P645";
            // 
            // textBox157
            // 
            this.textBox157.Location = new System.Drawing.Point(240, 142);
            this.textBox157.Name = "textBox157";
            this.textBox157.Size = new System.Drawing.Size(66, 22);
            this.textBox157.TabIndex = 9;
            this.textBox157.Tag = "P860";
            // 
            // label_P860
            // 
            this.label_P860.AutoSize = true;
            this.label_P860.Location = new System.Drawing.Point(15, 145);
            this.label_P860.Name = "label_P860";
            this.label_P860.Size = new System.Drawing.Size(30, 16);
            this.label_P860.TabIndex = 8;
            this.label_P860.Tag = "L.Parameters.Compensation.6";
            this.label_P860.Text = "P860";
            // 
            // textBox158
            // 
            this.textBox158.Location = new System.Drawing.Point(240, 112);
            this.textBox158.Name = "textBox158";
            this.textBox158.Size = new System.Drawing.Size(66, 22);
            this.textBox158.TabIndex = 7;
            this.textBox158.Tag = "P854";
            // 
            // label_P854
            // 
            this.label_P854.AutoSize = true;
            this.label_P854.Location = new System.Drawing.Point(15, 115);
            this.label_P854.Name = "label_P854";
            this.label_P854.Size = new System.Drawing.Size(30, 16);
            this.label_P854.TabIndex = 6;
            this.label_P854.Tag = "L.Parameters.Compensation.5";
            this.label_P854.Text = "P854";
            // 
            // textBox159
            // 
            this.textBox159.Location = new System.Drawing.Point(240, 82);
            this.textBox159.Name = "textBox159";
            this.textBox159.Size = new System.Drawing.Size(66, 22);
            this.textBox159.TabIndex = 5;
            this.textBox159.Tag = "P852";
            // 
            // label_P852
            // 
            this.label_P852.AutoSize = true;
            this.label_P852.Location = new System.Drawing.Point(15, 85);
            this.label_P852.Name = "label_P852";
            this.label_P852.Size = new System.Drawing.Size(30, 16);
            this.label_P852.TabIndex = 4;
            this.label_P852.Tag = "L.Parameters.Compensation.4";
            this.label_P852.Text = "P852";
            // 
            // textBox160
            // 
            this.textBox160.Location = new System.Drawing.Point(240, 52);
            this.textBox160.Name = "textBox160";
            this.textBox160.Size = new System.Drawing.Size(66, 22);
            this.textBox160.TabIndex = 3;
            this.textBox160.Tag = "P851";
            // 
            // label_P851
            // 
            this.label_P851.AutoSize = true;
            this.label_P851.Location = new System.Drawing.Point(15, 55);
            this.label_P851.Name = "label_P851";
            this.label_P851.Size = new System.Drawing.Size(30, 16);
            this.label_P851.TabIndex = 2;
            this.label_P851.Tag = "L.Parameters.Compensation.3";
            this.label_P851.Text = "P851";
            // 
            // tabStability
            // 
            this.tabStability.AutoScroll = true;
            this.tabStability.Controls.Add(this.group_Box_Filters);
            this.tabStability.Controls.Add(this.groupBoxDamping);
            this.tabStability.Location = new System.Drawing.Point(4, 25);
            this.tabStability.Name = "tabStability";
            this.tabStability.Padding = new System.Windows.Forms.Padding(3);
            this.tabStability.Size = new System.Drawing.Size(869, 270);
            this.tabStability.TabIndex = 4;
            this.tabStability.Tag = "L.Parameters.Stability.tab";
            this.tabStability.Text = "Stability";
            this.tabStability.UseVisualStyleBackColor = true;
            // 
            // group_Box_Filters
            // 
            this.group_Box_Filters.Controls.Add(this.textBox161);
            this.group_Box_Filters.Controls.Add(this.label_P881);
            this.group_Box_Filters.Controls.Add(this.textBox227);
            this.group_Box_Filters.Controls.Add(this.label_P884);
            this.group_Box_Filters.Location = new System.Drawing.Point(6, 6);
            this.group_Box_Filters.Name = "group_Box_Filters";
            this.group_Box_Filters.Size = new System.Drawing.Size(318, 90);
            this.group_Box_Filters.TabIndex = 0;
            this.group_Box_Filters.TabStop = false;
            this.group_Box_Filters.Tag = "L.Parameters.Stability.1";
            this.group_Box_Filters.Text = "Filters";
            // 
            // textBox161
            // 
            this.textBox161.Location = new System.Drawing.Point(240, 22);
            this.textBox161.Name = "textBox161";
            this.textBox161.Size = new System.Drawing.Size(66, 22);
            this.textBox161.TabIndex = 1;
            this.textBox161.Tag = "P881";
            // 
            // label_P881
            // 
            this.label_P881.AutoSize = true;
            this.label_P881.Location = new System.Drawing.Point(15, 25);
            this.label_P881.Name = "label_P881";
            this.label_P881.Size = new System.Drawing.Size(30, 16);
            this.label_P881.TabIndex = 0;
            this.label_P881.Tag = "L.Parameters.Stability.2";
            this.label_P881.Text = "P881";
            // 
            // textBox227
            // 
            this.textBox227.Location = new System.Drawing.Point(240, 52);
            this.textBox227.Name = "textBox227";
            this.textBox227.Size = new System.Drawing.Size(66, 22);
            this.textBox227.TabIndex = 3;
            this.textBox227.Tag = "P884";
            // 
            // label_P884
            // 
            this.label_P884.AutoSize = true;
            this.label_P884.Location = new System.Drawing.Point(15, 55);
            this.label_P884.Name = "label_P884";
            this.label_P884.Size = new System.Drawing.Size(30, 16);
            this.label_P884.TabIndex = 2;
            this.label_P884.Tag = "L.Parameters.Stability.3";
            this.label_P884.Text = "P884";
            // 
            // groupBoxDamping
            // 
            this.groupBoxDamping.Controls.Add(this.textBox148);
            this.groupBoxDamping.Controls.Add(this.label_P246);
            this.groupBoxDamping.Controls.Add(this.textBox163);
            this.groupBoxDamping.Controls.Add(this.label_P870);
            this.groupBoxDamping.Controls.Add(this.textBox162);
            this.groupBoxDamping.Controls.Add(this.label_P871);
            this.groupBoxDamping.Location = new System.Drawing.Point(330, 6);
            this.groupBoxDamping.Name = "groupBoxDamping";
            this.groupBoxDamping.Size = new System.Drawing.Size(318, 120);
            this.groupBoxDamping.TabIndex = 1;
            this.groupBoxDamping.TabStop = false;
            this.groupBoxDamping.Tag = "L.Parameters.Stability.4";
            this.groupBoxDamping.Text = "Damping";
            // 
            // label_P246
            // 
            this.label_P246.AutoSize = true;
            this.label_P246.Location = new System.Drawing.Point(15, 25);
            this.label_P246.Name = "label_P246";
            this.label_P246.Size = new System.Drawing.Size(30, 16);
            this.label_P246.TabIndex = 0;
            this.label_P246.Tag = "L.Parameters.Stability.5";
            this.label_P246.Text = "P246";
            // 
            // textBox148
            // 
            this.textBox148.Location = new System.Drawing.Point(240, 22);
            this.textBox148.Name = "textBox148";
            this.textBox148.Size = new System.Drawing.Size(66, 22);
            this.textBox148.TabIndex = 1;
            this.textBox148.Tag = "P246";
            // 
            // textBox162
            // 
            this.textBox162.Location = new System.Drawing.Point(240, 82);
            this.textBox162.Name = "textBox162";
            this.textBox162.Size = new System.Drawing.Size(66, 22);
            this.textBox162.TabIndex = 5;
            this.textBox162.Tag = "P871";
            // 
            // label_P871
            // 
            this.label_P871.AutoSize = true;
            this.label_P871.Location = new System.Drawing.Point(15, 85);
            this.label_P871.Name = "label_P871";
            this.label_P871.Size = new System.Drawing.Size(30, 16);
            this.label_P871.TabIndex = 4;
            this.label_P871.Tag = "L.Parameters.Stability.7";
            this.label_P871.Text = "P871";
            // 
            // textBox163
            // 
            this.textBox163.Location = new System.Drawing.Point(240, 52);
            this.textBox163.Name = "textBox163";
            this.textBox163.Size = new System.Drawing.Size(66, 22);
            this.textBox163.TabIndex = 3;
            this.textBox163.Tag = "P870";
            // 
            // label_P870
            // 
            this.label_P870.AutoSize = true;
            this.label_P870.Location = new System.Drawing.Point(15, 55);
            this.label_P870.Name = "label_P870";
            this.label_P870.Size = new System.Drawing.Size(30, 16);
            this.label_P870.TabIndex = 2;
            this.label_P870.Tag = "L.Parameters.Stability.6";
            this.label_P870.Text = "P870";
            // 
            // tabSystem
            // 
            this.tabSystem.AutoScroll = true;
            this.tabSystem.Controls.Add(this.groupBox_alarm_limits);
            this.tabSystem.Controls.Add(this.groupBox_LOE_Save_trace);
            this.tabSystem.Controls.Add(this.groupBox_Default);
            this.tabSystem.Controls.Add(this.groupBox_date_time);
            this.tabSystem.Controls.Add(this.groupBox_PassCode_921);
            this.tabSystem.Controls.Add(this.groupBox_Sys_info);
            this.tabSystem.Location = new System.Drawing.Point(4, 25);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.Size = new System.Drawing.Size(869, 270);
            this.tabSystem.TabIndex = 5;
            this.tabSystem.Tag = "L.Parameters.System.tab";
            this.tabSystem.Text = "System";
            this.tabSystem.UseVisualStyleBackColor = true;
            // 
            // groupBox_alarm_limits
            // 
            this.groupBox_alarm_limits.Controls.Add(this.button_save_alarm);
            this.groupBox_alarm_limits.Controls.Add(this.textBox217);
            this.groupBox_alarm_limits.Controls.Add(this.label_P951);
            this.groupBox_alarm_limits.Controls.Add(this.textBox224);
            this.groupBox_alarm_limits.Controls.Add(this.label_P952);
            this.groupBox_alarm_limits.Controls.Add(this.textBox232);
            this.groupBox_alarm_limits.Controls.Add(this.label_P953);
            this.groupBox_alarm_limits.Location = new System.Drawing.Point(6, 6);
            this.groupBox_alarm_limits.Name = "groupBox_alarm_limits";
            this.groupBox_alarm_limits.Size = new System.Drawing.Size(280, 150);
            this.groupBox_alarm_limits.TabIndex = 0;
            this.groupBox_alarm_limits.TabStop = false;
            this.groupBox_alarm_limits.Tag = "L.Parameters.System.1";
            this.groupBox_alarm_limits.Text = "Alarm Limits";
            // 
            // button_save_alarm
            // 
            this.button_save_alarm.Location = new System.Drawing.Point(174, 112);
            this.button_save_alarm.Name = "button_save_alarm";
            this.button_save_alarm.Size = new System.Drawing.Size(94, 26);
            this.button_save_alarm.TabIndex = 6;
            this.button_save_alarm.Text = "Save alarm";
            this.button_save_alarm.UseVisualStyleBackColor = true;
            this.button_save_alarm.Click += new System.EventHandler(this.button_save_alarm_Click);
            // 
            // textBox232
            // 
            this.textBox232.Location = new System.Drawing.Point(202, 82);
            this.textBox232.Name = "textBox232";
            this.textBox232.Size = new System.Drawing.Size(66, 22);
            this.textBox232.TabIndex = 5;
            this.textBox232.Tag = "P953";
            // 
            // label_P953
            // 
            this.label_P953.AutoSize = true;
            this.label_P953.Location = new System.Drawing.Point(15, 85);
            this.label_P953.Name = "label_P953";
            this.label_P953.Size = new System.Drawing.Size(30, 16);
            this.label_P953.TabIndex = 4;
            this.label_P953.Tag = "L.Parameters.System.4";
            this.label_P953.Text = "P953";
            // 
            // textBox224
            // 
            this.textBox224.Location = new System.Drawing.Point(202, 52);
            this.textBox224.Name = "textBox224";
            this.textBox224.Size = new System.Drawing.Size(66, 22);
            this.textBox224.TabIndex = 3;
            this.textBox224.Tag = "P952";
            // 
            // label_P952
            // 
            this.label_P952.AutoSize = true;
            this.label_P952.Location = new System.Drawing.Point(15, 55);
            this.label_P952.Name = "label_P952";
            this.label_P952.Size = new System.Drawing.Size(30, 16);
            this.label_P952.TabIndex = 2;
            this.label_P952.Tag = "L.Parameters.System.3";
            this.label_P952.Text = "P952";
            // 
            // textBox217
            // 
            this.textBox217.Location = new System.Drawing.Point(202, 22);
            this.textBox217.Name = "textBox217";
            this.textBox217.Size = new System.Drawing.Size(66, 22);
            this.textBox217.TabIndex = 1;
            this.textBox217.Tag = "P951";
            // 
            // label_P951
            // 
            this.label_P951.AutoSize = true;
            this.label_P951.Location = new System.Drawing.Point(15, 25);
            this.label_P951.Name = "label_P951";
            this.label_P951.Size = new System.Drawing.Size(30, 16);
            this.label_P951.TabIndex = 0;
            this.label_P951.Tag = "L.Parameters.System.2";
            this.label_P951.Text = "P951";
            // 
            // groupBox_LOE_Save_trace
            // 
            this.groupBox_LOE_Save_trace.Controls.Add(this.button_Save_now);
            this.groupBox_LOE_Save_trace.Controls.Add(this.textBox196);
            this.groupBox_LOE_Save_trace.Controls.Add(this.label_P950);
            this.groupBox_LOE_Save_trace.Location = new System.Drawing.Point(292, 6);
            this.groupBox_LOE_Save_trace.Name = "groupBox_LOE_Save_trace";
            this.groupBox_LOE_Save_trace.Size = new System.Drawing.Size(280, 90);
            this.groupBox_LOE_Save_trace.TabIndex = 1;
            this.groupBox_LOE_Save_trace.TabStop = false;
            this.groupBox_LOE_Save_trace.Tag = "L.Parameters.System.5";
            this.groupBox_LOE_Save_trace.Text = "LOE Save Trace";
            // 
            // button_Save_now
            // 
            this.button_Save_now.Location = new System.Drawing.Point(174, 52);
            this.button_Save_now.Name = "button_Save_now";
            this.button_Save_now.Size = new System.Drawing.Size(94, 26);
            this.button_Save_now.TabIndex = 2;
            this.button_Save_now.Text = "Save now";
            this.button_Save_now.UseVisualStyleBackColor = true;
            this.button_Save_now.Click += new System.EventHandler(this.button_Save_now_Click);
            // 
            // textBox196
            // 
            this.textBox196.Location = new System.Drawing.Point(202, 22);
            this.textBox196.Name = "textBox196";
            this.textBox196.Size = new System.Drawing.Size(66, 22);
            this.textBox196.TabIndex = 1;
            this.textBox196.Tag = "P950";
            // 
            // label_P950
            // 
            this.label_P950.AutoSize = true;
            this.label_P950.Location = new System.Drawing.Point(15, 25);
            this.label_P950.Name = "label_P950";
            this.label_P950.Size = new System.Drawing.Size(30, 16);
            this.label_P950.TabIndex = 0;
            this.label_P950.Tag = "L.Parameters.System.6";
            this.label_P950.Text = "P950";
            // 
            // groupBox_Default
            // 
            this.groupBox_Default.Controls.Add(this.textBox225);
            this.groupBox_Default.Controls.Add(this.label_P930);
            this.groupBox_Default.Location = new System.Drawing.Point(292, 102);
            this.groupBox_Default.Name = "groupBox_Default";
            this.groupBox_Default.Size = new System.Drawing.Size(280, 60);
            this.groupBox_Default.TabIndex = 2;
            this.groupBox_Default.TabStop = false;
            this.groupBox_Default.Tag = "L.Parameters.System.7";
            this.groupBox_Default.Text = "Default";
            // 
            // textBox225
            // 
            this.textBox225.Location = new System.Drawing.Point(202, 22);
            this.textBox225.Name = "textBox225";
            this.textBox225.Size = new System.Drawing.Size(66, 22);
            this.textBox225.TabIndex = 1;
            this.textBox225.Tag = "P930";
            // 
            // label_P930
            // 
            this.label_P930.AutoSize = true;
            this.label_P930.Location = new System.Drawing.Point(15, 25);
            this.label_P930.Name = "label_P930";
            this.label_P930.Size = new System.Drawing.Size(136, 16);
            this.label_P930.TabIndex = 0;
            this.label_P930.Tag = "L.Parameters.System.8";
            this.label_P930.Text = "Factory default P930";
            // 
            // groupBox_date_time
            // 
            this.groupBox_date_time.Controls.Add(this.textBox218);
            this.groupBox_date_time.Controls.Add(this.label_P931);
            this.groupBox_date_time.Controls.Add(this.textBox219);
            this.groupBox_date_time.Controls.Add(this.label_P932);
            this.groupBox_date_time.Location = new System.Drawing.Point(578, 6);
            this.groupBox_date_time.Name = "groupBox_date_time";
            this.groupBox_date_time.Size = new System.Drawing.Size(280, 90);
            this.groupBox_date_time.TabIndex = 3;
            this.groupBox_date_time.TabStop = false;
            this.groupBox_date_time.Tag = "L.Parameters.System.9";
            this.groupBox_date_time.Text = "Date/Time";
            // 
            // textBox219
            // 
            this.textBox219.Location = new System.Drawing.Point(202, 52);
            this.textBox219.Name = "textBox219";
            this.textBox219.ReadOnly = true;
            this.textBox219.Size = new System.Drawing.Size(66, 22);
            this.textBox219.TabIndex = 3;
            this.textBox219.Tag = "P932";
            // 
            // label_P932
            // 
            this.label_P932.AutoSize = true;
            this.label_P932.Location = new System.Drawing.Point(15, 55);
            this.label_P932.Name = "label_P932";
            this.label_P932.Size = new System.Drawing.Size(30, 16);
            this.label_P932.TabIndex = 2;
            this.label_P932.Tag = "L.Parameters.System.11";
            this.label_P932.Text = "P932";
            // 
            // textBox218
            // 
            this.textBox218.Location = new System.Drawing.Point(202, 22);
            this.textBox218.Name = "textBox218";
            this.textBox218.ReadOnly = true;
            this.textBox218.Size = new System.Drawing.Size(66, 22);
            this.textBox218.TabIndex = 1;
            this.textBox218.Tag = "P931";
            // 
            // label_P931
            // 
            this.label_P931.AutoSize = true;
            this.label_P931.Location = new System.Drawing.Point(15, 25);
            this.label_P931.Name = "label_P931";
            this.label_P931.Size = new System.Drawing.Size(30, 16);
            this.label_P931.TabIndex = 0;
            this.label_P931.Tag = "L.Parameters.System.10";
            this.label_P931.Text = "P931";
            // 
            // groupBox_PassCode_921
            // 
            this.groupBox_PassCode_921.Controls.Add(this.textBox164);
            this.groupBox_PassCode_921.Controls.Add(this.label_P921);
            this.groupBox_PassCode_921.Controls.Add(this.textBox167);
            this.groupBox_PassCode_921.Controls.Add(this.label_P922);
            this.groupBox_PassCode_921.Location = new System.Drawing.Point(578, 102);
            this.groupBox_PassCode_921.Name = "groupBox_PassCode_921";
            this.groupBox_PassCode_921.Size = new System.Drawing.Size(280, 90);
            this.groupBox_PassCode_921.TabIndex = 4;
            this.groupBox_PassCode_921.TabStop = false;
            this.groupBox_PassCode_921.Tag = "L.Parameters.System.12";
            this.groupBox_PassCode_921.Text = "Pass Code";
            // 
            // textBox164
            // 
            this.textBox164.Location = new System.Drawing.Point(202, 22);
            this.textBox164.Name = "textBox164";
            this.textBox164.Size = new System.Drawing.Size(66, 22);
            this.textBox164.TabIndex = 1;
            this.textBox164.Tag = "P921";
            // 
            // label_P921
            // 
            this.label_P921.AutoSize = true;
            this.label_P921.Location = new System.Drawing.Point(15, 25);
            this.label_P921.Name = "label_P921";
            this.label_P921.Size = new System.Drawing.Size(96, 16);
            this.label_P921.TabIndex = 0;
            this.label_P921.Tag = "L.Parameters.System.13";
            this.label_P921.Text = "Pass code P921";
            // 
            // textBox167
            // 
            this.textBox167.Location = new System.Drawing.Point(202, 52);
            this.textBox167.Name = "textBox167";
            this.textBox167.Size = new System.Drawing.Size(66, 22);
            this.textBox167.TabIndex = 3;
            this.textBox167.Tag = "P922";
            // 
            // label_P922
            // 
            this.label_P922.AutoSize = true;
            this.label_P922.Location = new System.Drawing.Point(15, 55);
            this.label_P922.Name = "label_P922";
            this.label_P922.Size = new System.Drawing.Size(30, 16);
            this.label_P922.TabIndex = 2;
            this.label_P922.Tag = "L.Parameters.System.14";
            this.label_P922.Text = "P922";
            // 
            // groupBox_Sys_info
            // 
            this.groupBox_Sys_info.Controls.Add(this.textBox155);
            this.groupBox_Sys_info.Controls.Add(this.label_P926);
            this.groupBox_Sys_info.Controls.Add(this.textBox154);
            this.groupBox_Sys_info.Controls.Add(this.label_P927);
            this.groupBox_Sys_info.Controls.Add(this.textBox153);
            this.groupBox_Sys_info.Controls.Add(this.label_P928);
            this.groupBox_Sys_info.Location = new System.Drawing.Point(6, 162);
            this.groupBox_Sys_info.Name = "groupBox_Sys_info";
            this.groupBox_Sys_info.Size = new System.Drawing.Size(280, 120);
            this.groupBox_Sys_info.TabIndex = 5;
            this.groupBox_Sys_info.TabStop = false;
            this.groupBox_Sys_info.Tag = "L.Parameters.System.15";
            this.groupBox_Sys_info.Text = "System Info";
            // 
            // textBox153
            // 
            this.textBox153.Location = new System.Drawing.Point(202, 82);
            this.textBox153.Name = "textBox153";
            this.textBox153.ReadOnly = true;
            this.textBox153.Size = new System.Drawing.Size(66, 22);
            this.textBox153.TabIndex = 5;
            this.textBox153.Tag = "P928";
            // 
            // label_P928
            // 
            this.label_P928.AutoSize = true;
            this.label_P928.Location = new System.Drawing.Point(15, 85);
            this.label_P928.Name = "label_P928";
            this.label_P928.Size = new System.Drawing.Size(30, 16);
            this.label_P928.TabIndex = 4;
            this.label_P928.Tag = "L.Parameters.System.18";
            this.label_P928.Text = "P928";
            // 
            // textBox154
            // 
            this.textBox154.Location = new System.Drawing.Point(202, 52);
            this.textBox154.Name = "textBox154";
            this.textBox154.Size = new System.Drawing.Size(66, 22);
            this.textBox154.TabIndex = 3;
            this.textBox154.Tag = "P927";
            // 
            // label_P927
            // 
            this.label_P927.AutoSize = true;
            this.label_P927.Location = new System.Drawing.Point(15, 55);
            this.label_P927.Name = "label_P927";
            this.label_P927.Size = new System.Drawing.Size(30, 16);
            this.label_P927.TabIndex = 2;
            this.label_P927.Tag = "L.Parameters.System.17";
            this.label_P927.Text = "P927";
            // 
            // textBox155
            // 
            this.textBox155.Location = new System.Drawing.Point(202, 22);
            this.textBox155.Name = "textBox155";
            this.textBox155.Size = new System.Drawing.Size(66, 22);
            this.textBox155.TabIndex = 1;
            this.textBox155.Tag = "P926";
            // 
            // label_P926
            // 
            this.label_P926.AutoSize = true;
            this.label_P926.Location = new System.Drawing.Point(15, 25);
            this.label_P926.Name = "label_P926";
            this.label_P926.Size = new System.Drawing.Size(30, 16);
            this.label_P926.TabIndex = 0;
            this.label_P926.Tag = "L.Parameters.System.16";
            this.label_P926.Text = "P926";
            // 
            // tabDatem
            // 
            this.tabDatem.AutoScroll = true;
            this.tabDatem.Controls.Add(this.groupBox_Datem);
            this.tabDatem.Location = new System.Drawing.Point(4, 25);
            this.tabDatem.Name = "tabDatem";
            this.tabDatem.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatem.Size = new System.Drawing.Size(869, 270);
            this.tabDatem.TabIndex = 6;
            this.tabDatem.Tag = "L.Parameters.Datem.tab";
            this.tabDatem.Text = "DATEM";
            this.tabDatem.UseVisualStyleBackColor = true;
            // 
            // groupBox_Datem
            // 
            this.groupBox_Datem.Controls.Add(this.textBox166);
            this.groupBox_Datem.Controls.Add(this.label_P20);
            this.groupBox_Datem.Controls.Add(this.textBox165);
            this.groupBox_Datem.Controls.Add(this.label_P21);
            this.groupBox_Datem.Controls.Add(this.textBox208);
            this.groupBox_Datem.Controls.Add(this.label_P66);
            this.groupBox_Datem.Controls.Add(this.textBox194);
            this.groupBox_Datem.Controls.Add(this.label_P905);
            this.groupBox_Datem.Controls.Add(this.textBox195);
            this.groupBox_Datem.Controls.Add(this.label_P906);
            this.groupBox_Datem.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Datem.Name = "groupBox_Datem";
            this.groupBox_Datem.Size = new System.Drawing.Size(318, 180);
            this.groupBox_Datem.TabIndex = 0;
            this.groupBox_Datem.TabStop = false;
            this.groupBox_Datem.Tag = "L.Parameters.Datem.1";
            this.groupBox_Datem.Text = "DATEM";
            // 
            // textBox208
            // 
            this.textBox208.Location = new System.Drawing.Point(240, 82);
            this.textBox208.Name = "textBox208";
            this.textBox208.Size = new System.Drawing.Size(66, 22);
            this.textBox208.TabIndex = 5;
            this.textBox208.Tag = "P066";
            // 
            // label_P66
            // 
            this.label_P66.AutoSize = true;
            this.label_P66.Location = new System.Drawing.Point(15, 85);
            this.label_P66.Name = "label_P66";
            this.label_P66.Size = new System.Drawing.Size(23, 16);
            this.label_P66.TabIndex = 4;
            this.label_P66.Tag = "L.Parameters.Datem.4";
            this.label_P66.Text = "P66";
            // 
            // textBox195
            // 
            this.textBox195.Location = new System.Drawing.Point(240, 142);
            this.textBox195.Name = "textBox195";
            this.textBox195.Size = new System.Drawing.Size(66, 22);
            this.textBox195.TabIndex = 9;
            this.textBox195.Tag = "P906";
            // 
            // label_P906
            // 
            this.label_P906.AutoSize = true;
            this.label_P906.Location = new System.Drawing.Point(15, 145);
            this.label_P906.Name = "label_P906";
            this.label_P906.Size = new System.Drawing.Size(30, 16);
            this.label_P906.TabIndex = 8;
            this.label_P906.Tag = "L.Parameters.Datem.6";
            this.label_P906.Text = "P906";
            // 
            // textBox194
            // 
            this.textBox194.Location = new System.Drawing.Point(240, 112);
            this.textBox194.Name = "textBox194";
            this.textBox194.Size = new System.Drawing.Size(66, 22);
            this.textBox194.TabIndex = 7;
            this.textBox194.Tag = "P905";
            // 
            // label_P905
            // 
            this.label_P905.AutoSize = true;
            this.label_P905.Location = new System.Drawing.Point(15, 115);
            this.label_P905.Name = "label_P905";
            this.label_P905.Size = new System.Drawing.Size(30, 16);
            this.label_P905.TabIndex = 6;
            this.label_P905.Tag = "L.Parameters.Datem.5";
            this.label_P905.Text = "P905";
            // 
            // textBox165
            // 
            this.textBox165.Location = new System.Drawing.Point(240, 52);
            this.textBox165.Name = "textBox165";
            this.textBox165.Size = new System.Drawing.Size(66, 22);
            this.textBox165.TabIndex = 3;
            this.textBox165.Tag = "P021";
            // 
            // label_P21
            // 
            this.label_P21.AutoSize = true;
            this.label_P21.Location = new System.Drawing.Point(15, 55);
            this.label_P21.Name = "label_P21";
            this.label_P21.Size = new System.Drawing.Size(122, 16);
            this.label_P21.TabIndex = 2;
            this.label_P21.Tag = "L.Parameters.Datem.3";
            this.label_P21.Text = "DATEM Distance P21";
            // 
            // textBox166
            // 
            this.textBox166.Location = new System.Drawing.Point(240, 22);
            this.textBox166.Name = "textBox166";
            this.textBox166.Size = new System.Drawing.Size(66, 22);
            this.textBox166.TabIndex = 1;
            this.textBox166.Tag = "P020";
            // 
            // label_P20
            // 
            this.label_P20.AutoSize = true;
            this.label_P20.Location = new System.Drawing.Point(15, 25);
            this.label_P20.Name = "label_P20";
            this.label_P20.Size = new System.Drawing.Size(116, 16);
            this.label_P20.TabIndex = 0;
            this.label_P20.Tag = "L.Parameters.Datem.2";
            this.label_P20.Text = "DATEM default P20";
            // 
            // tabSevice
            // 
            this.tabSevice.Controls.Add(this.tabControl_SERVICE);
            this.tabSevice.Location = new System.Drawing.Point(4, 25);
            this.tabSevice.Name = "tabSevice";
            this.tabSevice.Padding = new System.Windows.Forms.Padding(3);
            this.tabSevice.Size = new System.Drawing.Size(877, 299);
            this.tabSevice.TabIndex = 5;
            this.tabSevice.Tag = "L.Parameters.Service.tab";
            this.tabSevice.Text = "Service";
            this.tabSevice.UseVisualStyleBackColor = true;
            // 
            // tabControl_SERVICE
            // 
            this.tabControl_SERVICE.Controls.Add(this.tabService_1);
            this.tabControl_SERVICE.Controls.Add(this.tabService_Datem);
            this.tabControl_SERVICE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_SERVICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tabControl_SERVICE.Location = new System.Drawing.Point(3, 3);
            this.tabControl_SERVICE.Name = "tabControl_SERVICE";
            this.tabControl_SERVICE.SelectedIndex = 0;
            this.tabControl_SERVICE.Size = new System.Drawing.Size(871, 293);
            this.tabControl_SERVICE.TabIndex = 0;
            // 
            // tabService_1
            // 
            this.tabService_1.AutoScroll = true;
            this.tabService_1.Controls.Add(this.groupBox_Hardware);
            this.tabService_1.Controls.Add(this.groupBox_Ma_mode);
            this.tabService_1.Controls.Add(this.groupBox_serial_no);
            this.tabService_1.Controls.Add(this.groupBox_Echo_processing);
            this.tabService_1.Controls.Add(this.groupBox_boot_loader_version);
            this.tabService_1.Controls.Add(this.groupBox_Firmware_compile_date_time);
            this.tabService_1.Controls.Add(this.groupBox_Hard_default);
            this.tabService_1.Controls.Add(this.groupBox_No_of_parameters);
            this.tabService_1.Controls.Add(this.groupBox_tilt_sensor);
            this.tabService_1.Location = new System.Drawing.Point(4, 25);
            this.tabService_1.Name = "tabService_1";
            this.tabService_1.Padding = new System.Windows.Forms.Padding(3);
            this.tabService_1.Size = new System.Drawing.Size(863, 264);
            this.tabService_1.TabIndex = 0;
            this.tabService_1.Tag = "L.Service.Service1.tag";
            this.tabService_1.Text = "Service";
            this.tabService_1.UseVisualStyleBackColor = true;
            // 
            // groupBox_tilt_sensor
            // 
            this.groupBox_tilt_sensor.Controls.Add(this.textBox291);
            this.groupBox_tilt_sensor.Controls.Add(this.label_P234);
            this.groupBox_tilt_sensor.Controls.Add(this.textBox212);
            this.groupBox_tilt_sensor.Controls.Add(this.label_P235);
            this.groupBox_tilt_sensor.Controls.Add(this.textBox213);
            this.groupBox_tilt_sensor.Controls.Add(this.label_P236);
            this.groupBox_tilt_sensor.Controls.Add(this.textBox214);
            this.groupBox_tilt_sensor.Controls.Add(this.label_P237);
            this.groupBox_tilt_sensor.Controls.Add(this.textBox292);
            this.groupBox_tilt_sensor.Controls.Add(this.label_P238);
            this.groupBox_tilt_sensor.Location = new System.Drawing.Point(396, 307);
            this.groupBox_tilt_sensor.Name = "groupBox_tilt_sensor";
            this.groupBox_tilt_sensor.Size = new System.Drawing.Size(329, 180);
            this.groupBox_tilt_sensor.TabIndex = 113;
            this.groupBox_tilt_sensor.TabStop = false;
            this.groupBox_tilt_sensor.Tag = "L.Service.Service1.29";
            this.groupBox_tilt_sensor.Text = "Tilt Sensor";
            // 
            // textBox292
            // 
            this.textBox292.Location = new System.Drawing.Point(251, 142);
            this.textBox292.Name = "textBox292";
            this.textBox292.ReadOnly = true;
            this.textBox292.Size = new System.Drawing.Size(66, 22);
            this.textBox292.TabIndex = 9;
            this.textBox292.Tag = "P238";
            // 
            // label_P238
            // 
            this.label_P238.AutoSize = true;
            this.label_P238.Location = new System.Drawing.Point(15, 145);
            this.label_P238.Name = "label_P238";
            this.label_P238.Size = new System.Drawing.Size(155, 16);
            this.label_P238.TabIndex = 8;
            this.label_P238.Tag = "L.Service.Service1.34";
            this.label_P238.Text = "Calibration Status P238";
            // 
            // textBox214
            // 
            this.textBox214.Location = new System.Drawing.Point(251, 112);
            this.textBox214.Name = "textBox214";
            this.textBox214.ReadOnly = true;
            this.textBox214.Size = new System.Drawing.Size(66, 22);
            this.textBox214.TabIndex = 7;
            this.textBox214.Tag = "P237";
            // 
            // label_P237
            // 
            this.label_P237.AutoSize = true;
            this.label_P237.Location = new System.Drawing.Point(15, 115);
            this.label_P237.Name = "label_P237";
            this.label_P237.Size = new System.Drawing.Size(70, 16);
            this.label_P237.TabIndex = 6;
            this.label_P237.Tag = "L.Service.Service1.33";
            this.label_P237.Text = "Z-mid P237";
            // 
            // textBox213
            // 
            this.textBox213.Location = new System.Drawing.Point(251, 82);
            this.textBox213.Name = "textBox213";
            this.textBox213.ReadOnly = true;
            this.textBox213.Size = new System.Drawing.Size(66, 22);
            this.textBox213.TabIndex = 5;
            this.textBox213.Tag = "P236";
            // 
            // label_P236
            // 
            this.label_P236.AutoSize = true;
            this.label_P236.Location = new System.Drawing.Point(15, 85);
            this.label_P236.Name = "label_P236";
            this.label_P236.Size = new System.Drawing.Size(70, 16);
            this.label_P236.TabIndex = 4;
            this.label_P236.Tag = "L.Service.Service1.32";
            this.label_P236.Text = "Y-mid P236";
            // 
            // textBox212
            // 
            this.textBox212.Location = new System.Drawing.Point(251, 52);
            this.textBox212.Name = "textBox212";
            this.textBox212.ReadOnly = true;
            this.textBox212.Size = new System.Drawing.Size(66, 22);
            this.textBox212.TabIndex = 3;
            this.textBox212.Tag = "P235";
            // 
            // label_P235
            // 
            this.label_P235.AutoSize = true;
            this.label_P235.Location = new System.Drawing.Point(15, 55);
            this.label_P235.Name = "label_P235";
            this.label_P235.Size = new System.Drawing.Size(70, 16);
            this.label_P235.TabIndex = 2;
            this.label_P235.Tag = "L.Service.Service1.31";
            this.label_P235.Text = "X-mid P235";
            // 
            // label_P234
            // 
            this.label_P234.AutoSize = true;
            this.label_P234.Location = new System.Drawing.Point(15, 25);
            this.label_P234.Name = "label_P234";
            this.label_P234.Size = new System.Drawing.Size(109, 16);
            this.label_P234.TabIndex = 0;
            this.label_P234.Tag = "L.Service.Service1.30";
            this.label_P234.Text = "Tilt Enable P234";
            // 
            // textBox291
            // 
            this.textBox291.Location = new System.Drawing.Point(251, 22);
            this.textBox291.Name = "textBox291";
            this.textBox291.ReadOnly = true;
            this.textBox291.Size = new System.Drawing.Size(66, 22);
            this.textBox291.TabIndex = 1;
            this.textBox291.Tag = "P234";
            // 
            // groupBox_boot_loader_version
            // 
            this.groupBox_boot_loader_version.Controls.Add(this.textBox211);
            this.groupBox_boot_loader_version.Controls.Add(this.label_P007);
            this.groupBox_boot_loader_version.Controls.Add(this.textBox215);
            this.groupBox_boot_loader_version.Controls.Add(this.label_P085);
            this.groupBox_boot_loader_version.Location = new System.Drawing.Point(731, 6);
            this.groupBox_boot_loader_version.Name = "groupBox_boot_loader_version";
            this.groupBox_boot_loader_version.Size = new System.Drawing.Size(308, 90);
            this.groupBox_boot_loader_version.TabIndex = 114;
            this.groupBox_boot_loader_version.TabStop = false;
            this.groupBox_boot_loader_version.Tag = "L.Service.Service1.35";
            this.groupBox_boot_loader_version.Text = "Boot Loader Version";
            // 
            // textBox215
            // 
            this.textBox215.Location = new System.Drawing.Point(230, 52);
            this.textBox215.Name = "textBox215";
            this.textBox215.ReadOnly = true;
            this.textBox215.Size = new System.Drawing.Size(66, 22);
            this.textBox215.TabIndex = 3;
            this.textBox215.Tag = "P085";
            // 
            // label_P085
            // 
            this.label_P085.AutoSize = true;
            this.label_P085.Location = new System.Drawing.Point(15, 55);
            this.label_P085.Name = "label_P085";
            this.label_P085.Size = new System.Drawing.Size(23, 16);
            this.label_P085.TabIndex = 2;
            this.label_P085.Tag = "L.Service.Service1.37";
            this.label_P085.Text = "P85";
            // 
            // textBox211
            // 
            this.textBox211.Location = new System.Drawing.Point(230, 22);
            this.textBox211.Name = "textBox211";
            this.textBox211.ReadOnly = true;
            this.textBox211.Size = new System.Drawing.Size(66, 22);
            this.textBox211.TabIndex = 1;
            this.textBox211.Tag = "P007";
            // 
            // label_P007
            // 
            this.label_P007.AutoSize = true;
            this.label_P007.Location = new System.Drawing.Point(15, 25);
            this.label_P007.Name = "label_P007";
            this.label_P007.Size = new System.Drawing.Size(23, 16);
            this.label_P007.TabIndex = 0;
            this.label_P007.Tag = "L.Service.Service1.36";
            this.label_P007.Text = "P07";
            // 
            // groupBox_No_of_parameters
            // 
            this.groupBox_No_of_parameters.Controls.Add(this.textBox65);
            this.groupBox_No_of_parameters.Controls.Add(this.label_P000);
            this.groupBox_No_of_parameters.Location = new System.Drawing.Point(731, 271);
            this.groupBox_No_of_parameters.Name = "groupBox_No_of_parameters";
            this.groupBox_No_of_parameters.Size = new System.Drawing.Size(308, 60);
            this.groupBox_No_of_parameters.TabIndex = 115;
            this.groupBox_No_of_parameters.TabStop = false;
            this.groupBox_No_of_parameters.Tag = "L.Service.Service1.38";
            this.groupBox_No_of_parameters.Text = "No of Parameters";
            // 
            // label_P000
            // 
            this.label_P000.AutoSize = true;
            this.label_P000.Location = new System.Drawing.Point(15, 25);
            this.label_P000.Name = "label_P000";
            this.label_P000.Size = new System.Drawing.Size(136, 16);
            this.label_P000.TabIndex = 0;
            this.label_P000.Tag = "L.Service.Service1.39";
            this.label_P000.Text = "No of parameters P00";
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(230, 22);
            this.textBox65.Name = "textBox65";
            this.textBox65.ReadOnly = true;
            this.textBox65.Size = new System.Drawing.Size(66, 22);
            this.textBox65.TabIndex = 1;
            this.textBox65.Tag = "P000";
            // 
            // groupBox_Hard_default
            // 
            this.groupBox_Hard_default.Controls.Add(this.textBox38);
            this.groupBox_Hard_default.Controls.Add(this.button_P88);
        }
    }
}
