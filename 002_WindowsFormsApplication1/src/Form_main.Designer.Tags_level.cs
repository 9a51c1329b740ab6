/*
 * Lays out the log-on, tag, message, level and status controls and wires their click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;


using System.Drawing.Drawing2D;
using System.Dynamic;
using Microsoft.Win32;
using System.Media;

namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        /// <summary>
        /// The controls must already be constructed, because this method only sets their properties
        /// and adds child controls to group boxes.
        /// </summary>
        private void InitializeComponentPart7()
        {
            textBox5.Location = new System.Drawing.Point(168, 23);
            textBox5.Name = "textBox5";
            textBox5.ReadOnly = true;
            textBox5.Size = new System.Drawing.Size(82, 22);
            textBox5.TabIndex = 9;
            textBox5.Tag = "T.HartCommands.Device information.1";
            textBox5.Text = "1";
            textBox5.TextChanged += new System.EventHandler(textBox5_TextChanged);
            //
            // textBox6
            //
            textBox6.Location = new System.Drawing.Point(168, 182);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new System.Drawing.Size(82, 22);
            textBox6.TabIndex = 12;
            textBox6.Tag = "H6.preambles";
            textBox6.TextChanged += new System.EventHandler(textBox6_TextChanged);
            //
            // textBox7
            //
            textBox7.Location = new System.Drawing.Point(168, 214);
            textBox7.Name = "textBox7";
            textBox7.ReadOnly = true;
            textBox7.Size = new System.Drawing.Size(82, 22);
            textBox7.TabIndex = 14;
            textBox7.Tag = "H0.protcol_version";
            //
            // textBox19
            //
            textBox19.Location = new System.Drawing.Point(168, 54);
            textBox19.Name = "textBox19";
            textBox19.ReadOnly = true;
            textBox19.Size = new System.Drawing.Size(82, 22);
            textBox19.TabIndex = 22;
            textBox19.Tag = "H0.s_Manufacters_ID";
            //
            // label_ID
            //
            label_ID.AutoSize = true;
            label_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_ID.Location = new System.Drawing.Point(7, 125);
            label_ID.Name = "label_ID";
            label_ID.Size = new System.Drawing.Size(66, 16);
            label_ID.TabIndex = 2;
            label_ID.Tag = "L.HartCommands.Device information.4";
            label_ID.Text = "Device ID";
            //
            // button_Command_0
            //
            button_Command_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Command_0.Location = new System.Drawing.Point(284, 292);
            button_Command_0.Name = "button_Command_0";
            button_Command_0.Size = new System.Drawing.Size(111, 24);
            button_Command_0.TabIndex = 4;
            button_Command_0.Text = "Command 0";
            button_Command_0.UseVisualStyleBackColor = true;
            button_Command_0.Click += new System.EventHandler(button2_Click);
            //
            // groupBox_Log_on
            //
            groupBox_Log_on.Controls.Add(button_Log_off);
            groupBox_Log_on.Controls.Add(radioButton_Write_protect_on);
            groupBox_Log_on.Controls.Add(radioButton_Write_protect_off);
            groupBox_Log_on.Controls.Add(button_Get_status);
            groupBox_Log_on.Controls.Add(textBox46);
            groupBox_Log_on.Controls.Add(label_user);
            groupBox_Log_on.Controls.Add(button_Log_on);
            groupBox_Log_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_Log_on.Location = new System.Drawing.Point(518, 5);
            groupBox_Log_on.Name = "groupBox_Log_on";
            groupBox_Log_on.Size = new System.Drawing.Size(352, 141);
            groupBox_Log_on.TabIndex = 82;
            groupBox_Log_on.TabStop = false;
            groupBox_Log_on.Tag = "L.HartCommands.Device information.11";
            groupBox_Log_on.Text = "Log On";
            //
            // button_Log_off
            //
            button_Log_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Log_off.Location = new System.Drawing.Point(245, 94);
            button_Log_off.Name = "button_Log_off";
            button_Log_off.Size = new System.Drawing.Size(101, 24);
            button_Log_off.TabIndex = 84;
            button_Log_off.Text = "Log off";
            button_Log_off.UseVisualStyleBackColor = true;
            button_Log_off.Click += new System.EventHandler(button83_Click);
            //
            // radioButton_Write_protect_on
            //
            radioButton_Write_protect_on.AutoSize = true;
            radioButton_Write_protect_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioButton_Write_protect_on.Location = new System.Drawing.Point(18, 94);
            radioButton_Write_protect_on.Name = "radioButton_Write_protect_on";
            radioButton_Write_protect_on.Size = new System.Drawing.Size(121, 20);
            radioButton_Write_protect_on.TabIndex = 83;
            radioButton_Write_protect_on.Tag = "Write_protect_on";
            radioButton_Write_protect_on.Text = "Write Protect On";
            radioButton_Write_protect_on.UseVisualStyleBackColor = true;
            //
            // radioButton_Write_protect_off
            //
            radioButton_Write_protect_off.AutoSize = true;
            radioButton_Write_protect_off.Checked = true;
            radioButton_Write_protect_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioButton_Write_protect_off.Location = new System.Drawing.Point(18, 62);
            radioButton_Write_protect_off.Name = "radioButton_Write_protect_off";
            radioButton_Write_protect_off.Size = new System.Drawing.Size(120, 20);
            radioButton_Write_protect_off.TabIndex = 82;
            radioButton_Write_protect_off.TabStop = true;
            radioButton_Write_protect_off.Tag = "Write_protect_off";
            radioButton_Write_protect_off.Text = "Write Protect Off";
            radioButton_Write_protect_off.UseVisualStyleBackColor = true;
            //
            // button_Get_status
            //
            button_Get_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Get_status.Location = new System.Drawing.Point(245, 26);
            button_Get_status.Name = "button_Get_status";
            button_Get_status.Size = new System.Drawing.Size(101, 24);
            button_Get_status.TabIndex = 80;
            button_Get_status.Text = "Get status";
            button_Get_status.UseVisualStyleBackColor = true;
            button_Get_status.Click += new System.EventHandler(button73_Click_1);
            //
            // textBox46
            //
            textBox46.BackColor = System.Drawing.Color.White;
            textBox46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox46.Location = new System.Drawing.Point(99, 23);
            textBox46.Name = "textBox46";
            textBox46.Size = new System.Drawing.Size(87, 22);
            textBox46.TabIndex = 78;
            textBox46.Tag = "H122.s_cmd_122_status";
            textBox46.Text = "0";
            //
            // label_user
            //
            label_user.AutoSize = true;
            label_user.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_user.Location = new System.Drawing.Point(15, 28);
            label_user.Name = "label_user";
            label_user.Size = new System.Drawing.Size(36, 16);
            label_user.TabIndex = 79;
            label_user.Tag = "L.HartCommands.Device information.10";
            label_user.Text = "User";
            //
            // button_Log_on
            //
            button_Log_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Log_on.Location = new System.Drawing.Point(245, 60);
            button_Log_on.Name = "button_Log_on";
            button_Log_on.Size = new System.Drawing.Size(101, 24);
            button_Log_on.TabIndex = 77;
            button_Log_on.Text = "Log on";
            button_Log_on.UseVisualStyleBackColor = true;
            button_Log_on.Click += new System.EventHandler(button40_Click_1);
            //
            // tabPage_Tags_messages
            //
            tabPage_Tags_messages.AutoScroll = true;
            tabPage_Tags_messages.Controls.Add(groupBox_Tag);
            tabPage_Tags_messages.Controls.Add(groupBox_Message);
            tabPage_Tags_messages.Controls.Add(groupBox_Long_tag);
            tabPage_Tags_messages.Location = new System.Drawing.Point(4, 25);
            tabPage_Tags_messages.Name = "tabPage_Tags_messages";
            tabPage_Tags_messages.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Tags_messages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tabPage_Tags_messages.Size = new System.Drawing.Size(863, 264);
            tabPage_Tags_messages.TabIndex = 1;
            tabPage_Tags_messages.Text = "Tags & Messages";
            tabPage_Tags_messages.UseVisualStyleBackColor = true;
            //
            // groupBox_Tag
            //
            groupBox_Tag.Controls.Add(button_Read_tag_11);
            groupBox_Tag.Controls.Add(textBox45);
            groupBox_Tag.Controls.Add(textBox44);
            groupBox_Tag.Controls.Add(textBox4);
            groupBox_Tag.Controls.Add(labelDate);
            groupBox_Tag.Controls.Add(label_descriptor);
            groupBox_Tag.Controls.Add(label_tag);
            groupBox_Tag.Controls.Add(button_write_tag_18);
            groupBox_Tag.Controls.Add(button_Read_tag_13);
            groupBox_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_Tag.Location = new System.Drawing.Point(6, 150);
            groupBox_Tag.Name = "groupBox_Tag";
            groupBox_Tag.Size = new System.Drawing.Size(750, 112);
            groupBox_Tag.TabIndex = 5;
            groupBox_Tag.TabStop = false;
            groupBox_Tag.Text = "Tag";
            //
            // button_Read_tag_11
            //
            button_Read_tag_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Read_tag_11.Location = new System.Drawing.Point(463, 13);
            button_Read_tag_11.Name = "button_Read_tag_11";
            button_Read_tag_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Read_tag_11.Size = new System.Drawing.Size(140, 25);
            button_Read_tag_11.TabIndex = 62;
            button_Read_tag_11.Tag = "B.HartCommands.Tags&messages5";
            button_Read_tag_11.Text = "Read tag (11)";
            button_Read_tag_11.UseVisualStyleBackColor = true;
            button_Read_tag_11.Click += new System.EventHandler(button_Read_tag_11_Click);
            //
            // textBox45
            //
            textBox45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox45.Location = new System.Drawing.Point(123, 78);
            textBox45.Name = "textBox45";
            textBox45.Size = new System.Drawing.Size(127, 24);
            textBox45.TabIndex = 60;
            textBox45.Tag = "H13.s_cmd_133";
            //
            // textBox44
            //
            textBox44.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox44.Location = new System.Drawing.Point(123, 47);
            textBox44.Name = "textBox44";
            textBox44.Size = new System.Drawing.Size(127, 24);
            textBox44.TabIndex = 58;
            textBox44.Tag = "H13.s_cmd_132";
            //
            // textBox4
            //
            textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox4.Location = new System.Drawing.Point(123, 15);
            textBox4.Name = "textBox4";
            textBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox4.Size = new System.Drawing.Size(127, 24);
            textBox4.TabIndex = 56;
            textBox4.Tag = "H13.s_cmd_131";

            //
            // labelDate
            //
            labelDate.AutoSize = true;
            labelDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelDate.Location = new System.Drawing.Point(15, 78);
            labelDate.Name = "labelDate";
            labelDate.Size = new System.Drawing.Size(36, 16);
            labelDate.TabIndex = 61;
            labelDate.Tag = "L.HartCommands.Tags&messages5";
            labelDate.Text = "Date";
            //
            // label_descriptor
            //
            label_descriptor.AutoSize = true;
            label_descriptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_descriptor.Location = new System.Drawing.Point(15, 49);
            label_descriptor.Name = "label_descriptor";
            label_descriptor.Size = new System.Drawing.Size(69, 16);
            label_descriptor.TabIndex = 59;
            label_descriptor.Tag = "L.HartCommands.Tags&messages4";
            label_descriptor.Text = "Descriptor";
            //
            // label_tag
            //
            label_tag.AutoSize = true;
            label_tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_tag.Location = new System.Drawing.Point(15, 22);
            label_tag.Name = "label_tag";
            label_tag.Size = new System.Drawing.Size(32, 16);
            label_tag.TabIndex = 57;
            label_tag.Tag = "L.HartCommands.Tags&messages3";
            label_tag.Text = "Tag";
            //
            // button_write_tag_18
            //
            button_write_tag_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_write_tag_18.Location = new System.Drawing.Point(297, 63);
            button_write_tag_18.Name = "button_write_tag_18";
            button_write_tag_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_write_tag_18.Size = new System.Drawing.Size(156, 25);
            button_write_tag_18.TabIndex = 55;
            button_write_tag_18.Tag = "B.HartCommands.Tags&messages6";
            button_write_tag_18.Text = "Write Tag (18)";
            button_write_tag_18.UseVisualStyleBackColor = true;
            button_write_tag_18.Click += new System.EventHandler(button_write_tag_18_Click);
            //
            // button_Read_tag_13
            //
            button_Read_tag_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Read_tag_13.Location = new System.Drawing.Point(297, 13);
            button_Read_tag_13.Name = "button_Read_tag_13";
            button_Read_tag_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Read_tag_13.Size = new System.Drawing.Size(156, 25);
            button_Read_tag_13.TabIndex = 54;
            button_Read_tag_13.Tag = "B.HartCommands.Tags&messages4";
            button_Read_tag_13.Text = "Read tag (13)";
            button_Read_tag_13.UseVisualStyleBackColor = true;
            button_Read_tag_13.Click += new System.EventHandler(button_Read_tag_13_Click);
            //
            // groupBox_Message
            //
            groupBox_Message.Controls.Add(button_Write_message);
            groupBox_Message.Controls.Add(textBox41);
            groupBox_Message.Controls.Add(button_Read_message);
            groupBox_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_Message.Location = new System.Drawing.Point(6, 275);
            groupBox_Message.Name = "groupBox_Message";
            groupBox_Message.Size = new System.Drawing.Size(750, 73);
            groupBox_Message.TabIndex = 4;
            groupBox_Message.TabStop = false;
            groupBox_Message.Tag = "L.HartCommands.Tags&messages7";
            groupBox_Message.Text = "Message";
            //
            // button_Write_message
            //
            button_Write_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Write_message.Location = new System.Drawing.Point(463, 33);
            button_Write_message.Name = "button_Write_message";
            button_Write_message.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Write_message.Size = new System.Drawing.Size(140, 25);
            button_Write_message.TabIndex = 56;
            button_Write_message.Tag = "B.HartCommands.Tags&messages8";
            button_Write_message.Text = "Write Message (17)";
            button_Write_message.UseVisualStyleBackColor = true;
            button_Write_message.Click += new System.EventHandler(button_Write_message_Click_1);
            //
            // textBox41
            //
            textBox41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox41.Location = new System.Drawing.Point(18, 32);
            textBox41.Name = "textBox41";
            textBox41.Size = new System.Drawing.Size(273, 24);
            textBox41.TabIndex = 55;
            textBox41.Tag = "H12.s_cmd_12_message";
            //
            // button_Read_message
            //
            button_Read_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Read_message.Location = new System.Drawing.Point(297, 31);
            button_Read_message.Name = "button_Read_message";
            button_Read_message.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Read_message.Size = new System.Drawing.Size(156, 25);
            button_Read_message.TabIndex = 54;
            button_Read_message.Tag = "B.HartCommands.Tags&messages7";
            button_Read_message.Text = "Read Message (12)";
            button_Read_message.UseVisualStyleBackColor = true;
            button_Read_message.Click += new System.EventHandler(button_Read_message_Click);
            //
            // groupBox_Long_tag
            //
            groupBox_Long_tag.Controls.Add(button_Write_long_tag_22);
            groupBox_Long_tag.Controls.Add(label_Read_long_tag);
            groupBox_Long_tag.Controls.Add(label_Read_unique_id);
            groupBox_Long_tag.Controls.Add(button_Read_tag_21);
            groupBox_Long_tag.Controls.Add(textBox49);
            groupBox_Long_tag.Controls.Add(textBox42);
            groupBox_Long_tag.Controls.Add(button_Read_long_tag_20);
            groupBox_Long_tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_Long_tag.Location = new System.Drawing.Point(6, 6);
            groupBox_Long_tag.Name = "groupBox_Long_tag";
            groupBox_Long_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            groupBox_Long_tag.Size = new System.Drawing.Size(750, 131);
            groupBox_Long_tag.TabIndex = 3;
            groupBox_Long_tag.TabStop = false;
            groupBox_Long_tag.Tag = "L.HartCommands.Tags&messages6";
            groupBox_Long_tag.Text = "Long Tag";
            //
            // button_Write_long_tag_22
            //
            button_Write_long_tag_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Write_long_tag_22.Location = new System.Drawing.Point(604, 86);
            button_Write_long_tag_22.Name = "button_Write_long_tag_22";
            button_Write_long_tag_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Write_long_tag_22.Size = new System.Drawing.Size(140, 25);
            button_Write_long_tag_22.TabIndex = 68;
            button_Write_long_tag_22.Tag = "B.HartCommands.Tags&messages3";
            button_Write_long_tag_22.Text = "Write Message (22)";
            button_Write_long_tag_22.UseVisualStyleBackColor = true;
            button_Write_long_tag_22.Click += new System.EventHandler(button_Write_long_tag_22_Click);
            //
            // label_Read_long_tag
            //
            label_Read_long_tag.AutoSize = true;
            label_Read_long_tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Read_long_tag.Location = new System.Drawing.Point(15, 58);
            label_Read_long_tag.Name = "label_Read_long_tag";
            label_Read_long_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label_Read_long_tag.Size = new System.Drawing.Size(98, 16);
            label_Read_long_tag.TabIndex = 67;
            label_Read_long_tag.Tag = "L.HartCommands.Tags&messages2";
            label_Read_long_tag.Text = "Read long Tag";
            //
            // label_Read_unique_id
            //
            label_Read_unique_id.AutoSize = true;
            label_Read_unique_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Read_unique_id.Location = new System.Drawing.Point(15, 26);
            label_Read_unique_id.Name = "label_Read_unique_id";
            label_Read_unique_id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label_Read_unique_id.Size = new System.Drawing.Size(182, 16);
            label_Read_unique_id.TabIndex = 66;
            label_Read_unique_id.Tag = "L.HartCommands.Tags&messages1";
            label_Read_unique_id.Text = "Read unique ID with long Tag";
            //
            // button_Read_tag_21
            //
            button_Read_tag_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Read_tag_21.Location = new System.Drawing.Point(604, 18);
            button_Read_tag_21.Name = "button_Read_tag_21";
            button_Read_tag_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Read_tag_21.Size = new System.Drawing.Size(140, 25);
            button_Read_tag_21.TabIndex = 65;
            button_Read_tag_21.Tag = "B.HartCommands.Tags&messages1";
            button_Read_tag_21.Text = "Read Tag (21)";
            button_Read_tag_21.UseVisualStyleBackColor = true;
            button_Read_tag_21.Click += new System.EventHandler(button_Read_tag_21_Click);
            //
            // textBox49
            //
            textBox49.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox49.Location = new System.Drawing.Point(249, 21);
            textBox49.Name = "textBox49";
            textBox49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox49.Size = new System.Drawing.Size(339, 24);
            textBox49.TabIndex = 64;
            textBox49.Tag = "H20.s_cmd_20_read_long_tag";
            //
            // textBox42
            //
            textBox42.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox42.Location = new System.Drawing.Point(249, 53);
            textBox42.Name = "textBox42";
            textBox42.Size = new System.Drawing.Size(339, 24);
            textBox42.TabIndex = 63;
            textBox42.Tag = "H20.s_cmd_20_read_long_tag";
            //
            // button_Read_long_tag_20
            //
            button_Read_long_tag_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            button_Read_long_tag_20.Location = new System.Drawing.Point(604, 53);
            button_Read_long_tag_20.Name = "button_Read_long_tag_20";
            button_Read_long_tag_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button_Read_long_tag_20.Size = new System.Drawing.Size(140, 25);
            button_Read_long_tag_20.TabIndex = 62;
            button_Read_long_tag_20.Tag = "B.HartCommands.Tags&messages2";
            button_Read_long_tag_20.Text = "Read Long tag (20)";
            button_Read_long_tag_20.UseVisualStyleBackColor = true;
            button_Read_long_tag_20.Click += new System.EventHandler(button_Read_long_tag_20_Click);
            //
            // tabPage_Level
            //
            tabPage_Level.AutoScroll = true;
            tabPage_Level.Controls.Add(groupBox_write_420_range_35);
            tabPage_Level.Controls.Add(groupBox_dynamic_variables_loop_current_3);
            tabPage_Level.Controls.Add(groupBox_Read_dynamic_variables_classification);
            tabPage_Level.Controls.Add(groupBox_Primary_variable_units);
            tabPage_Level.Controls.Add(groupBox_Get_level);
            tabPage_Level.Location = new System.Drawing.Point(4, 25);
            tabPage_Level.Name = "tabPage_Level";
            tabPage_Level.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Level.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tabPage_Level.Size = new System.Drawing.Size(863, 264);
            tabPage_Level.TabIndex = 2;
            tabPage_Level.Tag = "H3.S_pv_loop_current";
            tabPage_Level.Text = "Level";
            tabPage_Level.UseVisualStyleBackColor = true;
            //
            // groupBox_write_420_range_35
            //
            groupBox_write_420_range_35.Controls.Add(label35_URV);
            groupBox_write_420_range_35.Controls.Add(textBox123);
            groupBox_write_420_range_35.Controls.Add(comboBox1);
            groupBox_write_420_range_35.Controls.Add(label_units_35);
            groupBox_write_420_range_35.Controls.Add(label35_LRV);
            groupBox_write_420_range_35.Controls.Add(label_set_420_35);
            groupBox_write_420_range_35.Controls.Add(textBox35);
            groupBox_write_420_range_35.Controls.Add(textBox32);
            groupBox_write_420_range_35.Controls.Add(button_write_pv_range_35);
            groupBox_write_420_range_35.Location = new System.Drawing.Point(632, 6);
            groupBox_write_420_range_35.Name = "groupBox_write_420_range_35";
            groupBox_write_420_range_35.Size = new System.Drawing.Size(284, 242);
            groupBox_write_420_range_35.TabIndex = 93;
            groupBox_write_420_range_35.TabStop = false;
            groupBox_write_420_range_35.Tag = "L.HartCommands.level.6";
            groupBox_write_420_range_35.Text = "Write 4-20mA range";
            //
            // label35_URV
            //
            label35_URV.AutoSize = true;
            label35_URV.Location = new System.Drawing.Point(11, 28);
            label35_URV.Name = "label35_URV";
            label35_URV.Size = new System.Drawing.Size(81, 16);
            label35_URV.TabIndex = 33;
            label35_URV.Tag = "H36.URV";
            label35_URV.Text = "URV (20mA)";
            //
            // textBox123
            //
            textBox123.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox123.Location = new System.Drawing.Point(217, 23);
            textBox123.Name = "textBox123";
            textBox123.Size = new System.Drawing.Size(61, 24);
            textBox123.TabIndex = 32;
            textBox123.Tag = "H35.s_cmd_35_upper_range";
            //
            // comboBox1
            //
            comboBox1.DisplayMember = "1";
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {"ft", "m", "ins", "cm", "mm"});
            comboBox1.Location = new System.Drawing.Point(216, 102);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(61, 24);
            comboBox1.TabIndex = 31;
            comboBox1.Tag = "C.HartCommands.units";
            //
            // label_units_35
            //
            label_units_35.AutoSize = true;
            label_units_35.Location = new System.Drawing.Point(11, 105);
            label_units_35.Name = "label_units_35";
            label_units_35.Size = new System.Drawing.Size(37, 16);
            label_units_35.TabIndex = 30;
            label_units_35.Tag = "L.HartCommands.level.9";
            label_units_35.Text = "Units";
            //
            // label35_LRV
            //
            label35_LRV.AutoSize = true;
            label35_LRV.Location = new System.Drawing.Point(11, 66);
            label35_LRV.Name = "label35_LRV";
            label35_LRV.Size = new System.Drawing.Size(71, 16);
            label35_LRV.TabIndex = 29;
            label35_LRV.Tag = "H37.LRV";
            label35_LRV.Text = "LRV (4mA)";
            //
            // label_set_420_35
            //
            label_set_420_35.AutoSize = true;
            label_set_420_35.Location = new System.Drawing.Point(11, 183);
            label_set_420_35.Name = "label_set_420_35";
            label_set_420_35.Size = new System.Drawing.Size(84, 16);
            label_set_420_35.TabIndex = 28;
            label_set_420_35.Tag = "L.HartCommands.level.7";
            label_set_420_35.Text = "Span (20mA)";
            //
            // textBox35
            //
            textBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox35.Location = new System.Drawing.Point(217, 63);
            textBox35.Name = "textBox35";
            textBox35.Size = new System.Drawing.Size(61, 24);
            textBox35.TabIndex = 26;
            textBox35.Tag = "H35.s_cmd_35_lower_range";
            //
            // textBox32
            //
            textBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox32.Location = new System.Drawing.Point(217, 180);
            textBox32.Name = "textBox32";
            textBox32.ReadOnly = true;
            textBox32.Size = new System.Drawing.Size(61, 24);
            textBox32.TabIndex = 25;
            textBox32.Tag = "H35.s_cmd_35_span";
            //
            // button_write_pv_range_35
            //
            button_write_pv_range_35.Location = new System.Drawing.Point(129, 142);
            button_write_pv_range_35.Name = "button_write_pv_range_35";
            button_write_pv_range_35.Size = new System.Drawing.Size(149, 24);
            button_write_pv_range_35.TabIndex = 24;
            button_write_pv_range_35.Tag = "B.HartCommands.level.4";
            button_write_pv_range_35.Text = "Write PV range (35)";
            button_write_pv_range_35.UseVisualStyleBackColor = true;
            button_write_pv_range_35.Click += new System.EventHandler(button_write_pv_range_35_Click);
            //
            // groupBox_dynamic_variables_loop_current_3
            //
            groupBox_dynamic_variables_loop_current_3.Controls.Add(textBox73);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(label_QV_3);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(textBox72);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(label_TV_3);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(textBox71);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(label_SV_3);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(textBox70);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(label_PV_3);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(textBox69);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(label_PV_loop_mA_3);
            groupBox_dynamic_variables_loop_current_3.Controls.Add(button_Read_3);
            groupBox_dynamic_variables_loop_current_3.Location = new System.Drawing.Point(350, 158);
            groupBox_dynamic_variables_loop_current_3.Name = "groupBox_dynamic_variables_loop_current_3";
            groupBox_dynamic_variables_loop_current_3.Size = new System.Drawing.Size(257, 206);
            groupBox_dynamic_variables_loop_current_3.TabIndex = 92;
            groupBox_dynamic_variables_loop_current_3.TabStop = false;
            groupBox_dynamic_variables_loop_current_3.Tag = "L.HartCommands.level.10";
            groupBox_dynamic_variables_loop_current_3.Text = "Dynamic variables & Loop Current (3)";
            //
            // textBox73
            //
            textBox73.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox73.Location = new System.Drawing.Point(138, 138);
            textBox73.Name = "textBox73";
            textBox73.ReadOnly = true;
            textBox73.Size = new System.Drawing.Size(113, 24);
            textBox73.TabIndex = 65;
            textBox73.Tag = "H3.s_cmd_3_qv";
            //
            // label_QV_3
            //
            label_QV_3.AutoSize = true;
            label_QV_3.Location = new System.Drawing.Point(15, 138);
            label_QV_3.Name = "label_QV_3";
            label_QV_3.Size = new System.Drawing.Size(36, 16);
            label_QV_3.TabIndex = 63;
            label_QV_3.Tag = "L.HartCommands.level.15";
            label_QV_3.Text = "QV =";
            //
            // textBox72
            //
            textBox72.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox72.Location = new System.Drawing.Point(138, 110);
            textBox72.Name = "textBox72";
            textBox72.ReadOnly = true;
            textBox72.Size = new System.Drawing.Size(113, 24);
            textBox72.TabIndex = 61;
            textBox72.Tag = "H3.s_cmd_3_tv";
            //
            // label_TV_3
            //
            label_TV_3.AutoSize = true;
            label_TV_3.Location = new System.Drawing.Point(15, 113);
            label_TV_3.Name = "label_TV_3";
            label_TV_3.Size = new System.Drawing.Size(35, 16);
            label_TV_3.TabIndex = 60;
            label_TV_3.Tag = "L.HartCommands.level.14";
            label_TV_3.Text = "TV =";
            //
            // textBox71
            //
            textBox71.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox71.Location = new System.Drawing.Point(138, 81);
            textBox71.Name = "textBox71";
            textBox71.ReadOnly = true;
            textBox71.Size = new System.Drawing.Size(113, 24);
            textBox71.TabIndex = 57;
            textBox71.Tag = "H3.s_cmd_3_sv";
            //
            // label_SV_3
            //
            label_SV_3.AutoSize = true;
            label_SV_3.Location = new System.Drawing.Point(16, 84);
            label_SV_3.Name = "label_SV_3";
            label_SV_3.Size = new System.Drawing.Size(35, 16);
            label_SV_3.TabIndex = 55;
            label_SV_3.Tag = "L.HartCommands.level.13";
            label_SV_3.Text = "SV =";
            //
            // textBox70
            //
            textBox70.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox70.Location = new System.Drawing.Point(138, 53);
            textBox70.Name = "textBox70";
            textBox70.ReadOnly = true;
            textBox70.Size = new System.Drawing.Size(113, 24);
            textBox70.TabIndex = 52;
            textBox70.Tag = "H3.s_cmd_3_pv";
            //
            // label_PV_3
            //
            label_PV_3.AutoSize = true;
            label_PV_3.Location = new System.Drawing.Point(16, 56);
            label_PV_3.Name = "label_PV_3";
            label_PV_3.Size = new System.Drawing.Size(35, 16);
            label_PV_3.TabIndex = 51;
            label_PV_3.Tag = "L.HartCommands.level.12";
            label_PV_3.Text = "PV =";
            //
            // textBox69
            //
            textBox69.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox69.Location = new System.Drawing.Point(138, 25);
            textBox69.Name = "textBox69";
            textBox69.ReadOnly = true;
            textBox69.Size = new System.Drawing.Size(113, 24);
            textBox69.TabIndex = 48;
            textBox69.Tag = "H3.s_cmd_3_pv_loop_current";
            //
            // label_PV_loop_mA_3
            //
            label_PV_loop_mA_3.AutoSize = true;
            label_PV_loop_mA_3.Location = new System.Drawing.Point(16, 31);
            label_PV_loop_mA_3.Name = "label_PV_loop_mA_3";
            label_PV_loop_mA_3.Size = new System.Drawing.Size(82, 16);
            label_PV_loop_mA_3.TabIndex = 47;
            label_PV_loop_mA_3.Tag = "L.HartCommands.level.11";
            label_PV_loop_mA_3.Text = "PV Loop mA";
            //
            // button_Read_3
            //
            button_Read_3.Location = new System.Drawing.Point(138, 166);
            button_Read_3.Name = "button_Read_3";
            button_Read_3.Size = new System.Drawing.Size(113, 22);
            button_Read_3.TabIndex = 43;
            button_Read_3.Tag = "B.HartCommands.level.6";
            button_Read_3.Text = "Read (3)";
            button_Read_3.UseVisualStyleBackColor = true;
            button_Read_3.Click += new System.EventHandler(button_Read_3_Click);
            //
            // groupBox_Read_dynamic_variables_classification
            //
            groupBox_Read_dynamic_variables_classification.Controls.Add(textBox104);
            groupBox_Read_dynamic_variables_classification.Controls.Add(textBox103);
            groupBox_Read_dynamic_variables_classification.Controls.Add(textBox102);
            groupBox_Read_dynamic_variables_classification.Controls.Add(textBox101);
            groupBox_Read_dynamic_variables_classification.Controls.Add(button_Read_dv_8);
            groupBox_Read_dynamic_variables_classification.Location = new System.Drawing.Point(6, 158);
            groupBox_Read_dynamic_variables_classification.Name = "groupBox_Read_dynamic_variables_classification";
            groupBox_Read_dynamic_variables_classification.Size = new System.Drawing.Size(321, 206);
            groupBox_Read_dynamic_variables_classification.TabIndex = 91;
            groupBox_Read_dynamic_variables_classification.TabStop = false;
            groupBox_Read_dynamic_variables_classification.Text = "Read Dynamic variable Classifications";
            //
            // textBox104
            //
            textBox104.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox104.Location = new System.Drawing.Point(20, 147);
            textBox104.Name = "textBox104";
            textBox104.ReadOnly = true;
            textBox104.Size = new System.Drawing.Size(102, 24);
            textBox104.TabIndex = 28;
            textBox104.Tag = "H8.s_cmd_8_3";
            //
            // textBox103
            //
            textBox103.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox103.Location = new System.Drawing.Point(20, 110);
            textBox103.Name = "textBox103";
            textBox103.ReadOnly = true;
            textBox103.Size = new System.Drawing.Size(102, 24);
            textBox103.TabIndex = 27;
            textBox103.Tag = "H8.s_cmd_8_2";
            //
            // textBox102
            //
            textBox102.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox102.Location = new System.Drawing.Point(20, 72);
            textBox102.Name = "textBox102";
            textBox102.ReadOnly = true;
            textBox102.Size = new System.Drawing.Size(102, 24);
            textBox102.TabIndex = 26;
            textBox102.Tag = "H8.s_cmd_8_1";
            //
            // textBox101
            //
            textBox101.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox101.Location = new System.Drawing.Point(20, 36);
            textBox101.Name = "textBox101";
            textBox101.ReadOnly = true;
            textBox101.Size = new System.Drawing.Size(102, 24);
            textBox101.TabIndex = 25;
            textBox101.Tag = "H8.s_cmd_8_0";
            //
            // button_Read_dv_8
            //
            button_Read_dv_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Read_dv_8.Location = new System.Drawing.Point(152, 32);
            button_Read_dv_8.Name = "button_Read_dv_8";
            button_Read_dv_8.Size = new System.Drawing.Size(103, 22);
            button_Read_dv_8.TabIndex = 24;
            button_Read_dv_8.Tag = "B.HartCommands.level.5";
            button_Read_dv_8.Text = "Read DV (8)";
            button_Read_dv_8.UseVisualStyleBackColor = true;
            button_Read_dv_8.Click += new System.EventHandler(button_Read_dv_8_Click);
            //
            // groupBox_Primary_variable_units
            //
            groupBox_Primary_variable_units.Controls.Add(comboBox3);
            groupBox_Primary_variable_units.Controls.Add(button_write_pv_units_44);
            groupBox_Primary_variable_units.Location = new System.Drawing.Point(350, 6);
            groupBox_Primary_variable_units.Name = "groupBox_Primary_variable_units";
            groupBox_Primary_variable_units.Size = new System.Drawing.Size(257, 129);
            groupBox_Primary_variable_units.TabIndex = 90;
            groupBox_Primary_variable_units.TabStop = false;
            groupBox_Primary_variable_units.Tag = "L.HartCommands.level.5";
            groupBox_Primary_variable_units.Text = "Primary Variable units";
            //
            // comboBox3
            //
            comboBox3.DisplayMember = "1";
            comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] {"Ft", "m", "ins", "cm", "mm"});
            comboBox3.Location = new System.Drawing.Point(14, 22);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(128, 24);
            comboBox3.TabIndex = 24;
            comboBox3.Tag = "C.HartCommands.level.1";
            //
            // button_write_pv_units_44
            //
            button_write_pv_units_44.Location = new System.Drawing.Point(14, 57);
            button_write_pv_units_44.Name = "button_write_pv_units_44";
            button_write_pv_units_44.Size = new System.Drawing.Size(128, 24);
            button_write_pv_units_44.TabIndex = 23;
            button_write_pv_units_44.Tag = "B.HartCommands.level.3";
            button_write_pv_units_44.Text = "Write PV units(44)";
            button_write_pv_units_44.UseVisualStyleBackColor = true;
            button_write_pv_units_44.Click += new System.EventHandler(button_write_pv_units_44_Click);
            //
            // groupBox_Get_level
            //
            groupBox_Get_level.Controls.Add(label_Percent_2);
            groupBox_Get_level.Controls.Add(textBox230);
            groupBox_Get_level.Controls.Add(textBox11);
            groupBox_Get_level.Controls.Add(textBox10);
            groupBox_Get_level.Controls.Add(label_ma_2);
            groupBox_Get_level.Controls.Add(label_level_1);
            groupBox_Get_level.Controls.Add(button_Get_level_1);
            groupBox_Get_level.Controls.Add(button_get_ma_2);
            groupBox_Get_level.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox_Get_level.Location = new System.Drawing.Point(6, 6);
            groupBox_Get_level.Name = "groupBox_Get_level";
            groupBox_Get_level.Size = new System.Drawing.Size(324, 129);
            groupBox_Get_level.TabIndex = 88;
            groupBox_Get_level.TabStop = false;
            groupBox_Get_level.Tag = "L.HartCommands.level.1";
            groupBox_Get_level.Text = "Get Level";
            //
            // label_Percent_2
            //
            label_Percent_2.AutoSize = true;
            label_Percent_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Percent_2.Location = new System.Drawing.Point(15, 79);
            label_Percent_2.Name = "label_Percent_2";
            label_Percent_2.Size = new System.Drawing.Size(19, 16);
            label_Percent_2.TabIndex = 28;
            label_Percent_2.Tag = "L.HartCommands.level.4";
            label_Percent_2.Text = "%";
            //
            // textBox230
            //
            textBox230.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox230.Location = new System.Drawing.Point(85, 74);
            textBox230.Name = "textBox230";
            textBox230.ReadOnly = true;
            textBox230.Size = new System.Drawing.Size(102, 24);
            textBox230.TabIndex = 27;
            textBox230.Tag = "H2.s_percentage";
            //
            // textBox11
            //
            textBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox11.Location = new System.Drawing.Point(85, 46);
            textBox11.Name = "textBox11";
            textBox11.ReadOnly = true;
            textBox11.Size = new System.Drawing.Size(102, 24);
            textBox11.TabIndex = 25;
            textBox11.Tag = "H2.s_loop_current";
            //
            // textBox10
            //
            textBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox10.Location = new System.Drawing.Point(85, 18);
            textBox10.Name = "textBox10";
            textBox10.ReadOnly = true;
            textBox10.Size = new System.Drawing.Size(102, 24);
            textBox10.TabIndex = 23;
            textBox10.Tag = "H1.s_level";
            //
            // label_ma_2
            //
            label_ma_2.AutoSize = true;
            label_ma_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_ma_2.Location = new System.Drawing.Point(15, 51);
            label_ma_2.Name = "label_ma_2";
            label_ma_2.Size = new System.Drawing.Size(27, 16);
            label_ma_2.TabIndex = 26;
            label_ma_2.Tag = "L.HartCommands.level.3";
            label_ma_2.Text = "mA";
            //
            // label_level_1
            //
            label_level_1.AutoSize = true;
            label_level_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_level_1.Location = new System.Drawing.Point(15, 23);
            label_level_1.Name = "label_level_1";
            label_level_1.Size = new System.Drawing.Size(40, 16);
            label_level_1.TabIndex = 24;
            label_level_1.Tag = "L.HartCommands.level.2";
            label_level_1.Text = "Level";
            //
            // button_Get_level_1
            //
            button_Get_level_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Get_level_1.Location = new System.Drawing.Point(196, 17);
            button_Get_level_1.Name = "button_Get_level_1";
            button_Get_level_1.Size = new System.Drawing.Size(104, 24);
            button_Get_level_1.TabIndex = 22;
            button_Get_level_1.Tag = "B.HartCommands.level.1";
            button_Get_level_1.Text = "Get level  (1)";
            button_Get_level_1.UseVisualStyleBackColor = true;
            button_Get_level_1.Click += new System.EventHandler(button_Get_level_1_Click);
            //
            // button_get_ma_2
            //
            button_get_ma_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_get_ma_2.Location = new System.Drawing.Point(196, 45);
            button_get_ma_2.Name = "button_get_ma_2";
            button_get_ma_2.Size = new System.Drawing.Size(104, 24);
            button_get_ma_2.TabIndex = 21;
            button_get_ma_2.Tag = "B.HartCommands.level.2";
            button_get_ma_2.Text = "Get mA % (2)";
            button_get_ma_2.UseVisualStyleBackColor = true;
            button_get_ma_2.Click += new System.EventHandler(button_get_ma_2_Click);
            //
            // tabPage_Information
            //
            tabPage_Information.AutoScroll = true;
            tabPage_Information.Controls.Add(groupBox_Self_test_41);
            tabPage_Information.Controls.Add(groupBox_more_status);
            tabPage_Information.Controls.Add(groupBox_Device_information);
            tabPage_Information.Location = new System.Drawing.Point(4, 25);
            tabPage_Information.Name = "tabPage_Information";
            tabPage_Information.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Information.Size = new System.Drawing.Size(863, 264);
            tabPage_Information.TabIndex = 3;
            tabPage_Information.Text = "Information";
            tabPage_Information.UseVisualStyleBackColor = true;
            //
            // groupBox_Self_test_41
            //
            groupBox_Self_test_41.Controls.Add(button_self_test_41);
            groupBox_Self_test_41.Controls.Add(label_HART_Reset_42);
            groupBox_Self_test_41.Controls.Add(button_reset_42);
            groupBox_Self_test_41.Location = new System.Drawing.Point(352, 250);
            groupBox_Self_test_41.Name = "groupBox_Self_test_41";
            groupBox_Self_test_41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            groupBox_Self_test_41.Size = new System.Drawing.Size(374, 83);
            groupBox_Self_test_41.TabIndex = 4;
            groupBox_Self_test_41.TabStop = false;
            groupBox_Self_test_41.Tag = "L.HartCommands.Information.33";
            groupBox_Self_test_41.Text = "Self Test";
            //
            // button_self_test_41
            //
            button_self_test_41.Location = new System.Drawing.Point(256, 52);
            button_self_test_41.Name = "button_self_test_41";
            button_self_test_41.Size = new System.Drawing.Size(112, 25);
            button_self_test_41.TabIndex = 83;
            button_self_test_41.Tag = "B.HartCommands.Information.8";
            button_self_test_41.Text = "Self Test (41)";
            button_self_test_41.UseVisualStyleBackColor = true;
            button_self_test_41.Click += new System.EventHandler(button74_Click_1);
            //
            // label_HART_Reset_42
            //
            label_HART_Reset_42.AutoSize = true;
            label_HART_Reset_42.Location = new System.Drawing.Point(15, 24);
            label_HART_Reset_42.Name = "label_HART_Reset_42";
            label_HART_Reset_42.Size = new System.Drawing.Size(99, 16);
            label_HART_Reset_42.TabIndex = 81;
            label_HART_Reset_42.Tag = "L.HartCommands.Information.34";
            label_HART_Reset_42.Text = "Hardware reset";
            //
            // button_reset_42
            //
            button_reset_42.Location = new System.Drawing.Point(256, 21);
            button_reset_42.Name = "button_reset_42";
            button_reset_42.Size = new System.Drawing.Size(112, 25);
            button_reset_42.TabIndex = 78;
            button_reset_42.Tag = "B.HartCommands.Information.7";
            button_reset_42.Text = "Reset (42)";
            button_reset_42.UseVisualStyleBackColor = true;
            button_reset_42.Click += new System.EventHandler(button47_Click_1);
            //
            // groupBox_more_status
            //
            groupBox_more_status.Controls.Add(label_status_16);
            groupBox_more_status.Controls.Add(textBoxstatus_24);
            groupBox_more_status.Controls.Add(label_status_15);
            groupBox_more_status.Controls.Add(textBoxstatus_23);
            groupBox_more_status.Controls.Add(label_status_14);
            groupBox_more_status.Controls.Add(textBoxstatus_22);
            groupBox_more_status.Controls.Add(label_status_13);
            groupBox_more_status.Controls.Add(textBoxstatus_21);
            groupBox_more_status.Controls.Add(label_status_12);
            groupBox_more_status.Controls.Add(textBoxstatus_20);
            groupBox_more_status.Controls.Add(label_status_11);
            groupBox_more_status.Controls.Add(label_status_10);
            groupBox_more_status.Controls.Add(label_status_9);
            groupBox_more_status.Controls.Add(label_status_8);
            groupBox_more_status.Controls.Add(textBoxstatus_19);
            groupBox_more_status.Controls.Add(textBoxstatus_18);
            groupBox_more_status.Controls.Add(textBoxstatus_17);
            groupBox_more_status.Controls.Add(textBoxstatus_16);
            groupBox_more_status.Controls.Add(label_status_7);
            groupBox_more_status.Controls.Add(textBoxstatus_15);
            groupBox_more_status.Controls.Add(label_status_6);
            groupBox_more_status.Controls.Add(textBoxstatus_14);
            groupBox_more_status.Controls.Add(label_AO_fixed_2);
            groupBox_more_status.Controls.Add(label_AO_fixed_1);
            groupBox_more_status.Controls.Add(label_AO_fixed_0);
            groupBox_more_status.Controls.Add(label_AO_sat_2);
            groupBox_more_status.Controls.Add(textBoxstatus_13);
            groupBox_more_status.Controls.Add(textBoxstatus_12);
            groupBox_more_status.Controls.Add(textBoxstatus_11);
            groupBox_more_status.Controls.Add(textBoxstatus_10);
            groupBox_more_status.Controls.Add(button_clear_status_48);
            groupBox_more_status.Controls.Add(label_AO_sat_0);
            groupBox_more_status.Controls.Add(label_AO_sat_1);
            groupBox_more_status.Controls.Add(textBoxstatus_09);
            groupBox_more_status.Controls.Add(label_op_mode_2);
            groupBox_more_status.Controls.Add(label_op_mode_1);
            groupBox_more_status.Controls.Add(label_status_5);
            groupBox_more_status.Controls.Add(textBoxstatus_08);
            groupBox_more_status.Controls.Add(textBoxstatus_07);
            groupBox_more_status.Controls.Add(textBoxstatus_06);
            groupBox_more_status.Controls.Add(textBoxstatus_05);
            groupBox_more_status.Controls.Add(label_status_4);
            groupBox_more_status.Controls.Add(textBoxstatus_04);
            groupBox_more_status.Controls.Add(label_status_3);
            groupBox_more_status.Controls.Add(label_status_2);
            groupBox_more_status.Controls.Add(label_status_1);
            groupBox_more_status.Controls.Add(label_status_0);
            groupBox_more_status.Controls.Add(textBoxstatus_03);
            groupBox_more_status.Controls.Add(textBoxstatus_02);
            groupBox_more_status.Controls.Add(textBoxstatus_01);
            groupBox_more_status.Controls.Add(textBoxstatus_00);
            groupBox_more_status.Controls.Add(button_more_status_48);
            groupBox_more_status.Location = new System.Drawing.Point(352, 6);
            groupBox_more_status.Name = "groupBox_more_status";
            groupBox_more_status.RightToLeft = System.Windows.Forms.RightToLeft.No;
            groupBox_more_status.Size = new System.Drawing.Size(647, 238);
            groupBox_more_status.TabIndex = 3;
            groupBox_more_status.TabStop = false;
            groupBox_more_status.Text = "More Status";
            //
            // label_status_16
            //
            label_status_16.AutoSize = true;
            label_status_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_16.Location = new System.Drawing.Point(328, 163);
            label_status_16.Name = "label_status_16";
            label_status_16.Size = new System.Drawing.Size(52, 13);
            label_status_16.TabIndex = 113;
            label_status_16.Tag = "L.HartCommands.Information.32";
            label_status_16.Text = "Status 16";
            //
            // textBoxstatus_24
            //
            textBoxstatus_24.Location = new System.Drawing.Point(386, 156);
            textBoxstatus_24.Name = "textBoxstatus_24";
            textBoxstatus_24.ReadOnly = true;
            textBoxstatus_24.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_24.TabIndex = 112;
            textBoxstatus_24.Tag = "H48.s_cmd_48_status24";
            textBoxstatus_24.Text = "0";
            //
            // label_status_15
            //
            label_status_15.AutoSize = true;
            label_status_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_15.Location = new System.Drawing.Point(218, 163);
            label_status_15.Name = "label_status_15";
            label_status_15.Size = new System.Drawing.Size(52, 13);
            label_status_15.TabIndex = 111;
            label_status_15.Tag = "L.HartCommands.Information.31";
            label_status_15.Text = "Status 15";
            //
            // textBoxstatus_23
            //
            textBoxstatus_23.Location = new System.Drawing.Point(279, 156);
            textBoxstatus_23.Name = "textBoxstatus_23";
            textBoxstatus_23.ReadOnly = true;
            textBoxstatus_23.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_23.TabIndex = 110;
            textBoxstatus_23.Tag = "H48.s_cmd_48_status23";
            textBoxstatus_23.Text = "0";
            //
            // label_status_14
            //
            label_status_14.AutoSize = true;
            label_status_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_14.Location = new System.Drawing.Point(107, 163);
            label_status_14.Name = "label_status_14";
            label_status_14.Size = new System.Drawing.Size(52, 13);
            label_status_14.TabIndex = 109;
            label_status_14.Tag = "L.HartCommands.Information.30";
            label_status_14.Text = "Status 14";
            //
            // textBoxstatus_22
            //
            textBoxstatus_22.Location = new System.Drawing.Point(168, 156);
            textBoxstatus_22.Name = "textBoxstatus_22";
            textBoxstatus_22.ReadOnly = true;
            textBoxstatus_22.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_22.TabIndex = 108;
            textBoxstatus_22.Tag = "H48.s_cmd_48_status22";
            textBoxstatus_22.Text = "0";
            //
            // label_status_13
            //
            label_status_13.AutoSize = true;
            label_status_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_13.Location = new System.Drawing.Point(7, 163);
            label_status_13.Name = "label_status_13";
            label_status_13.Size = new System.Drawing.Size(52, 13);
            label_status_13.TabIndex = 107;
            label_status_13.Tag = "L.HartCommands.Information.29";
            label_status_13.Text = "Status 13";
            //
            // textBoxstatus_21
            //
            textBoxstatus_21.Location = new System.Drawing.Point(65, 156);
            textBoxstatus_21.Name = "textBoxstatus_21";
            textBoxstatus_21.ReadOnly = true;
            textBoxstatus_21.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_21.TabIndex = 106;
            textBoxstatus_21.Tag = "H48.s_cmd_48_status21";
            textBoxstatus_21.Text = "0";
            //
            // label_status_12
            //
            label_status_12.AutoSize = true;
            label_status_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_12.Location = new System.Drawing.Point(426, 129);
            label_status_12.Name = "label_status_12";
            label_status_12.Size = new System.Drawing.Size(52, 13);
            label_status_12.TabIndex = 105;
            label_status_12.Tag = "L.HartCommands.Information.28";
            label_status_12.Text = "Status 12";
            //
            // textBoxstatus_20
            //
            textBoxstatus_20.Location = new System.Drawing.Point(480, 126);
            textBoxstatus_20.Name = "textBoxstatus_20";
            textBoxstatus_20.ReadOnly = true;
            textBoxstatus_20.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_20.TabIndex = 104;
            textBoxstatus_20.Tag = "H48.s_cmd_48_status20";
            textBoxstatus_20.Text = "0";
            //
            // label_status_11
            //
            label_status_11.AutoSize = true;
            label_status_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_11.Location = new System.Drawing.Point(328, 128);
            label_status_11.Name = "label_status_11";
            label_status_11.Size = new System.Drawing.Size(52, 13);
            label_status_11.TabIndex = 103;
            label_status_11.Tag = "L.HartCommands.Information.27";
            label_status_11.Text = "Status 11";
            //
            // label_status_10
            //
            label_status_10.AutoSize = true;
            label_status_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_10.Location = new System.Drawing.Point(218, 129);
            label_status_10.Name = "label_status_10";
            label_status_10.Size = new System.Drawing.Size(52, 13);
            label_status_10.TabIndex = 102;
            label_status_10.Tag = "L.HartCommands.Information.26";
            label_status_10.Text = "Status 10";
            //
            // label_status_9
            //
            label_status_9.AutoSize = true;
            label_status_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_9.Location = new System.Drawing.Point(107, 129);
            label_status_9.Name = "label_status_9";
            label_status_9.Size = new System.Drawing.Size(46, 13);
            label_status_9.TabIndex = 101;
            label_status_9.Tag = "L.HartCommands.Information.25";
            label_status_9.Text = "Status 9";
            //
            // label_status_8
            //
            label_status_8.AutoSize = true;
            label_status_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_status_8.Location = new System.Drawing.Point(7, 128);
            label_status_8.Name = "label_status_8";
            label_status_8.Size = new System.Drawing.Size(46, 13);
            label_status_8.TabIndex = 100;
            label_status_8.Tag = "L.HartCommands.Information.24";
            label_status_8.Text = "Status 8";
            //
            // textBoxstatus_19
            //
            textBoxstatus_19.Location = new System.Drawing.Point(386, 125);
            textBoxstatus_19.Name = "textBoxstatus_19";
            textBoxstatus_19.ReadOnly = true;
            textBoxstatus_19.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_19.TabIndex = 99;
            textBoxstatus_19.Tag = "H48.s_cmd_48_status19";
            textBoxstatus_19.Text = "0";
            //
            // textBoxstatus_18
            //
            textBoxstatus_18.Location = new System.Drawing.Point(279, 125);
            textBoxstatus_18.Name = "textBoxstatus_18";
            textBoxstatus_18.ReadOnly = true;
            textBoxstatus_18.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_18.TabIndex = 98;
            textBoxstatus_18.Tag = "H48.s_cmd_48_status18";
            textBoxstatus_18.Text = "0";
            //
            // textBoxstatus_17
            //
            textBoxstatus_17.Location = new System.Drawing.Point(168, 124);
            textBoxstatus_17.Name = "textBoxstatus_17";
            textBoxstatus_17.ReadOnly = true;
            textBoxstatus_17.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_17.TabIndex = 97;
            textBoxstatus_17.Tag = "H48.s_cmd_48_status17";
            textBoxstatus_17.Text = "0";
            //
            // textBoxstatus_16
            //
            textBoxstatus_16.Location = new System.Drawing.Point(65, 126);
            textBoxstatus_16.Name = "textBoxstatus_16";
            textBoxstatus_16.ReadOnly = true;
            textBoxstatus_16.Size = new System.Drawing.Size(36, 22);
            textBoxstatus_16.TabIndex = 96;
            textBoxstatus_16.Tag = "H48.s_cmd_48_status16";
            textBoxstatus_16.Text = "0";
            //
            // label_status_7
            //
            label_status_7.AutoSize = true;
            label_status_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        }
    }
}
