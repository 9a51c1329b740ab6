/*
 * Finishes the main window's designer setup: toolbar buttons, timers, tooltip and progress bars,
 * then resumes every container's layout.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication1
{
    public partial class Form_main : Form
    {
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.toolStripButton_status.Click += new System.EventHandler(this.toolStripButton_status_Click);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 40);
            this.toolStripButton_exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_exit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_exit.Image")));
            this.toolStripButton_exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_exit.Name = "toolStripButton_exit";
            this.toolStripButton_exit.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_exit.Tag = "B1.toolStripButton_exit";
            this.toolStripButton_exit.Click += new System.EventHandler(this.toolStripButton_exit_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // timer4
            // 
            this.timer4.Interval = 50;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer_play_back
            // 
            this.timer_play_back.Interval = 1000;
            this.timer_play_back.Tick += new System.EventHandler(this.timer_play_back_Tick);
            // 
            // timer_record_interval
            // 
            this.timer_record_interval.Interval = 1000;
            this.timer_record_interval.Tick += new System.EventHandler(this.timer_record_interval_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.AutoPopDelay = 4000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 40;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // timer2
            // 
            this.timer2.Interval = 540000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.Red;
            this.label63.Location = new System.Drawing.Point(385, 29);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(469, 29);
            this.label63.TabIndex = 49;
            this.label63.Text = "Tellano use only. Do not distribute!!!";
            this.label63.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.progressBar1.AutoSize = true;
            this.progressBar1.BackColor = System.Drawing.SystemColors.Window;
            this.progressBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBar1.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.progressBar1.label_location = new System.Drawing.Point(118, 8);
            this.progressBar1.Location = new System.Drawing.Point(615, 11);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(264, 30);
            this.progressBar1.TabIndex = 87;
            this.progressBar1.Value = 0F;
            // 
            // progressBar3
            // 
            this.progressBar3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.progressBar3.BackColor = System.Drawing.SystemColors.Window;
            this.progressBar3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBar3.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.progressBar3.label_location = new System.Drawing.Point(191, 8);
            this.progressBar3.Location = new System.Drawing.Point(63, 221);
            this.progressBar3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(410, 30);
            this.progressBar3.TabIndex = 88;
            this.progressBar3.Value = 0F;

            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 560);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(907, 575);
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PULSAR REFLECT™ HART PC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.splitContainerVolume.Panel1.ResumeLayout(false);
            this.splitContainerVolume.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerVolume)).EndInit();
            this.splitContainerVolume.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.Volume_setup.ResumeLayout(false);
            this.groupBox_Conversion.ResumeLayout(false);
            this.groupBox_Conversion.PerformLayout();
            this.Volume_points_0_8.ResumeLayout(false);
            this.groupBox_Volume_1.ResumeLayout(false);
            this.groupBox_Volume_1.PerformLayout();
            this.Volume_points_9_16.ResumeLayout(false);
            this.groupBox_Volume_2.ResumeLayout(false);
            this.groupBox_Volume_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabProduction.ResumeLayout(false);
            this.tabProduction.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox_PRODUCTION_zero_cals.ResumeLayout(false);
            this.groupBox_PRODUCTION_Get_llive_data.ResumeLayout(false);
            this.groupBox_PRODUCTION_Get_llive_data.PerformLayout();
            this.groupBox_PRODUCTION_set_unit_type.ResumeLayout(false);
            this.groupBox_PRODUCTION_set_unit_type.PerformLayout();
            this.groupBox_PRODUCTION_4_20_offsets.ResumeLayout(false);
            this.groupBox_PRODUCTION_4_20_offsets.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabApplication.ResumeLayout(false);
            this.groupBox_Indicator.ResumeLayout(false);
            this.groupBox_Indicator.PerformLayout();
            this.groupBox_Distance.ResumeLayout(false);
            this.groupBox_Distance.PerformLayout();
            this.groupBox_Operation.ResumeLayout(false);
            this.groupBox_Operation.PerformLayout();
            this.tabParameter_Data_log.ResumeLayout(false);
            this.groupBox_Transducer_min_max.ResumeLayout(false);
            this.groupBox_Transducer_min_max.PerformLayout();
            this.groupBox_Transducer_power_info.ResumeLayout(false);
            this.groupBox_Transducer_power_info.PerformLayout();
            this.tabMaoutput.ResumeLayout(false);
            this.groupBox_fail_mode.ResumeLayout(false);
            this.groupBox_fail_mode.PerformLayout();
            this.groupBox_MA_output.ResumeLayout(false);
            this.groupBox_MA_output.PerformLayout();
            this.tabCompensation.ResumeLayout(false);
            this.groupBox_Compensation.ResumeLayout(false);
            this.groupBox_Compensation.PerformLayout();
            this.tabStability.ResumeLayout(false);
            this.group_Box_Filters.ResumeLayout(false);
            this.group_Box_Filters.PerformLayout();
            this.groupBoxDamping.ResumeLayout(false);
            this.groupBoxDamping.PerformLayout();
            this.tabSystem.ResumeLayout(false);
            this.groupBox_alarm_limits.ResumeLayout(false);
            this.groupBox_alarm_limits.PerformLayout();
            this.groupBox_LOE_Save_trace.ResumeLayout(false);
            this.groupBox_LOE_Save_trace.PerformLayout();
            this.groupBox_Default.ResumeLayout(false);
            this.groupBox_Default.PerformLayout();
            this.groupBox_date_time.ResumeLayout(false);
            this.groupBox_date_time.PerformLayout();
            this.groupBox_PassCode_921.ResumeLayout(false);
            this.groupBox_PassCode_921.PerformLayout();
            this.groupBox_Sys_info.ResumeLayout(false);
            this.groupBox_Sys_info.PerformLayout();
            this.tabDatem.ResumeLayout(false);
            this.groupBox_Datem.ResumeLayout(false);
            this.groupBox_Datem.PerformLayout();
            this.tabSevice.ResumeLayout(false);
            this.tabControl_SERVICE.ResumeLayout(false);
            this.tabService_1.ResumeLayout(false);
            this.groupBox_tilt_sensor.ResumeLayout(false);
            this.groupBox_tilt_sensor.PerformLayout();
            this.groupBox_boot_loader_version.ResumeLayout(false);
            this.groupBox_boot_loader_version.PerformLayout();
            this.groupBox_No_of_parameters.ResumeLayout(false);
            this.groupBox_No_of_parameters.PerformLayout();
            this.groupBox_Hard_default.ResumeLayout(false);
            this.groupBox_Hard_default.PerformLayout();
            this.groupBox_serial_no.ResumeLayout(false);
            this.groupBox_serial_no.PerformLayout();
            this.groupBox_Echo_processing.ResumeLayout(false);
            this.groupBox_Echo_processing.PerformLayout();
            this.groupBox_Ma_mode.ResumeLayout(false);
            this.groupBox_Ma_mode.PerformLayout();
            this.groupBox_Hardware.ResumeLayout(false);
            this.groupBox_Hardware.PerformLayout();
            this.groupBox_Firmware_compile_date_time.ResumeLayout(false);
            this.groupBox_Firmware_compile_date_time.PerformLayout();
            this.tabService_Datem.ResumeLayout(false);
            this.groupBox_SERVICE_Datem_points.ResumeLayout(false);
            this.groupBox_SERVICE_Datem_points.PerformLayout();
            this.tabhartcommands.ResumeLayout(false);
            this.tabControl_HART.ResumeLayout(false);
            this.tabPage_Device_information.ResumeLayout(false);
            this.groupBoxAddress.ResumeLayout(false);
            this.groupBoxAddress.PerformLayout();
            this.groupBox_Log_on.ResumeLayout(false);
            this.groupBox_Log_on.PerformLayout();
            this.tabPage_Tags_messages.ResumeLayout(false);
            this.groupBox_Tag.ResumeLayout(false);
            this.groupBox_Tag.PerformLayout();
            this.groupBox_Message.ResumeLayout(false);
            this.groupBox_Message.PerformLayout();
            this.groupBox_Long_tag.ResumeLayout(false);
            this.groupBox_Long_tag.PerformLayout();
            this.tabPage_Level.ResumeLayout(false);
            this.groupBox_write_420_range_35.ResumeLayout(false);
            this.groupBox_write_420_range_35.PerformLayout();
            this.groupBox_dynamic_variables_loop_current_3.ResumeLayout(false);
            this.groupBox_dynamic_variables_loop_current_3.PerformLayout();
            this.groupBox_Read_dynamic_variables_classification.ResumeLayout(false);
            this.groupBox_Read_dynamic_variables_classification.PerformLayout();
            this.groupBox_Primary_variable_units.ResumeLayout(false);
            this.groupBox_Get_level.ResumeLayout(false);
            this.groupBox_Get_level.PerformLayout();
            this.tabPage_Information.ResumeLayout(false);
            this.groupBox_Self_test_41.ResumeLayout(false);
            this.groupBox_Self_test_41.PerformLayout();
            this.groupBox_more_status.ResumeLayout(false);
            this.groupBox_more_status.PerformLayout();
            this.groupBox_Device_information.ResumeLayout(false);
            this.groupBox_Device_information.PerformLayout();
            this.tabPage_Dynamic_variables.ResumeLayout(false);
            this.groupBox_linearization_47.ResumeLayout(false);
            this.groupBox_linearization_47.PerformLayout();
            this.groupBox_Read_device_variables_33.ResumeLayout(false);
            this.groupBox_Read_device_variables_33.PerformLayout();
            this.groupBoxDynamic_variables_9.ResumeLayout(false);
            this.groupBoxDynamic_variables_9.PerformLayout();
            this.groupBox_write_damping_value_34.ResumeLayout(false);
            this.groupBox_write_damping_value_34.PerformLayout();
            this.groupBox_Read_PV_transducer_info_14.ResumeLayout(false);
            this.groupBox_Read_PV_transducer_info_14.PerformLayout();
            this.groupBox_Device_infomation_15.ResumeLayout(false);
            this.groupBox_Device_infomation_15.PerformLayout();
            this.tabPage_Hart4_20.ResumeLayout(false);
            this.groupBox_420_calibration.ResumeLayout(false);
            this.groupBox_420_calibration.PerformLayout();
            this.tabPage_Clock.ResumeLayout(false);
            this.groupBoxDate_format.ResumeLayout(false);
            this.groupBoxDate_format.PerformLayout();
            this.groupBox_Clock.ResumeLayout(false);
            this.groupBox_Clock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabEcho.ResumeLayout(false);
            this.tabEcho.PerformLayout();
            this.panel_record_play.ResumeLayout(false);
            this.panel_record_play.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.Main_tab_control.ResumeLayout(false);
            this.tabVolume.ResumeLayout(false);
            this.tab_TEST.ResumeLayout(false);
            this.tab_TEST.PerformLayout();
            this.groupBox_TEST_Frame_error_test.ResumeLayout(false);
            this.groupBox_TEST_Frame_error_test.PerformLayout();
            this.groupBox_TEST_Get_Signal_strength.ResumeLayout(false);
            this.groupBox_TEST_Get_Signal_strength.PerformLayout();
            this.groupBox_TEST_Set_Datem.ResumeLayout(false);
            this.groupBox_TEST_Set_Datem.PerformLayout();
            this.groupBox_TEST_Hart_tests.ResumeLayout(false);
            this.groupBox_TEST_Hart_tests.PerformLayout();
            this.tabDebug.ResumeLayout(false);
            this.tabDebug.PerformLayout();
            this.tabSetdevice.ResumeLayout(false);
            this.tabSetdevice.PerformLayout();
            this.tabINFO.ResumeLayout(false);
            this.groupBox_DEBUG_Live_data.ResumeLayout(false);
            this.groupBox_DEBUG_Live_data.PerformLayout();
            this.tabDistance_calibration.ResumeLayout(false);
            this.tabDistance_calibration.PerformLayout();
            this.Calibrate.ResumeLayout(false);
            this.Calibrate.PerformLayout();
            this.tabLogging.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabUltra4.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabBT.ResumeLayout(false);
            this.groupBox_BTProgramming.ResumeLayout(false);
            this.groupBox_BTProgramming.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_ECHO_show_datem_traces.ResumeLayout(false);
            this.groupBox_ECHO_show_datem_traces.PerformLayout();
            this.groupBox_ECHO_regular_echo.ResumeLayout(false);
            this.groupBox_ECHO_regular_echo.PerformLayout();
            this.groupBox_ECHO_Datem.ResumeLayout(false);
            this.groupBox_ECHO_Datem.PerformLayout();
            this.groupBox_ECHO_cursor_position.ResumeLayout(false);
            this.groupBox_ECHO_cursor_position.PerformLayout();
            this.groupBox_Status.ResumeLayout(false);
            this.groupBox_Status.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
