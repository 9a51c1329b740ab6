/*
 * Sets position, size, text, defaults and event handlers for the main form's logging, parameter,
 * Bluetooth, echo, status and toolbar controls.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using WindowsFormsApplication1.Properties;
using System.Timers;
using System.IO;


#endregion

namespace WindowsFormsApplication1
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Toolbar button images are loaded by name from Form_main's resources through the resource
        /// manager created first.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.groupBox4.Size = new System.Drawing.Size(270, 80);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Log interval ";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(141, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 17);
            this.label37.TabIndex = 35;
            this.label37.Text = "Mins";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(225, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(39, 17);
            this.label36.TabIndex = 34;
            this.label36.Text = "Secs";
            // 
            // textBox253
            // 
            this.textBox253.Location = new System.Drawing.Point(184, 22);
            this.textBox253.Name = "textBox253";
            this.textBox253.Size = new System.Drawing.Size(35, 23);
            this.textBox253.TabIndex = 33;
            this.textBox253.Text = "10";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(82, 17);
            this.label35.TabIndex = 32;
            this.label35.Text = "Log interval";
            // 
            // textBox252
            // 
            this.textBox252.Location = new System.Drawing.Point(137, 51);
            this.textBox252.Name = "textBox252";
            this.textBox252.Size = new System.Drawing.Size(63, 23);
            this.textBox252.TabIndex = 31;
            this.textBox252.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 54);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(115, 17);
            this.label34.TabIndex = 30;
            this.label34.Text = "Last logged mins";
            // 
            // textBox251
            // 
            this.textBox251.Location = new System.Drawing.Point(94, 22);
            this.textBox251.Name = "textBox251";
            this.textBox251.Size = new System.Drawing.Size(41, 23);
            this.textBox251.TabIndex = 29;
            this.textBox251.Text = "0";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(12, 251);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(121, 26);
            this.button17.TabIndex = 28;
            this.button17.Text = "Set log path";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(163, 280);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(121, 26);
            this.button16.TabIndex = 27;
            this.button16.Text = "Open log";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 286);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 17);
            this.label33.TabIndex = 26;
            this.label33.Text = "Log count";
            // 
            // textBox250
            // 
            this.textBox250.Location = new System.Drawing.Point(83, 283);
            this.textBox250.Name = "textBox250";
            this.textBox250.Size = new System.Drawing.Size(63, 23);
            this.textBox250.TabIndex = 25;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(148, 330);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(136, 26);
            this.button15.TabIndex = 24;
            this.button15.Text = "Stop Logging";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click_3);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(6, 330);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(136, 26);
            this.button14.TabIndex = 23;
            this.button14.Text = "Start Logging";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 222);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(97, 17);
            this.label32.TabIndex = 22;
            this.label32.Text = "Log File name";
            // 
            // textBox249
            // 
            this.textBox249.Location = new System.Drawing.Point(127, 219);
            this.textBox249.Name = "textBox249";
            this.textBox249.Size = new System.Drawing.Size(461, 23);
            this.textBox249.TabIndex = 21;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox257);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.textBox245);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.textBox246);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.textBox247);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.textBox248);
            this.groupBox3.Location = new System.Drawing.Point(345, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(279, 173);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "dBi #2";
            // 
            // textBox257
            // 
            this.textBox257.Location = new System.Drawing.Point(204, 84);
            this.textBox257.Name = "textBox257";
            this.textBox257.Size = new System.Drawing.Size(61, 23);
            this.textBox257.TabIndex = 22;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 141);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 17);
            this.label28.TabIndex = 19;
            this.label28.Text = "Logged @";
            // 
            // textBox245
            // 
            this.textBox245.Location = new System.Drawing.Point(115, 138);
            this.textBox245.Name = "textBox245";
            this.textBox245.Size = new System.Drawing.Size(150, 23);
            this.textBox245.TabIndex = 18;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(14, 87);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 17);
            this.label29.TabIndex = 17;
            this.label29.Text = "Temperature";
            // 
            // textBox246
            // 
            this.textBox246.Location = new System.Drawing.Point(115, 84);
            this.textBox246.Name = "textBox246";
            this.textBox246.Size = new System.Drawing.Size(83, 23);
            this.textBox246.TabIndex = 16;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 53);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 17);
            this.label30.TabIndex = 15;
            this.label30.Text = "Distance";
            // 
            // textBox247
            // 
            this.textBox247.Location = new System.Drawing.Point(115, 50);
            this.textBox247.Name = "textBox247";
            this.textBox247.Size = new System.Drawing.Size(83, 23);
            this.textBox247.TabIndex = 14;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 17);
            this.label31.TabIndex = 13;
            this.label31.Text = "Poll Address";
            // 
            // textBox248
            // 
            this.textBox248.Location = new System.Drawing.Point(115, 20);
            this.textBox248.Name = "textBox248";
            this.textBox248.Size = new System.Drawing.Size(83, 23);
            this.textBox248.TabIndex = 12;
            this.textBox248.Text = "40384";
            this.textBox248.TextChanged += new System.EventHandler(this.textBox248_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxDistance_max);
            this.groupBox2.Controls.Add(this.textBoxDistance_min);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.textBoxtemp_min);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.textBoxtemp_max);
            this.groupBox2.Controls.Add(this.textBox256);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.textBox244);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.textBox243);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.textBox242);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.textBox240);
            this.groupBox2.Location = new System.Drawing.Point(12, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 170);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "dBi #1";
            // 
            // textBoxDistance_max
            // 
            this.textBoxDistance_max.Location = new System.Drawing.Point(253, 50);
            this.textBoxDistance_max.Name = "textBoxDistance_max";
            this.textBoxDistance_max.Size = new System.Drawing.Size(66, 23);
            this.textBoxDistance_max.TabIndex = 28;
            // 
            // textBoxDistance_min
            // 
            this.textBoxDistance_min.Location = new System.Drawing.Point(176, 50);
            this.textBoxDistance_min.Name = "textBoxDistance_min";
            this.textBoxDistance_min.Size = new System.Drawing.Size(66, 23);
            this.textBoxDistance_min.TabIndex = 27;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(209, 116);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(33, 17);
            this.label55.TabIndex = 26;
            this.label55.Text = "Max";
            // 
            // textBoxtemp_min
            // 
            this.textBoxtemp_min.Location = new System.Drawing.Point(94, 110);
            this.textBoxtemp_min.Name = "textBoxtemp_min";
            this.textBoxtemp_min.Size = new System.Drawing.Size(74, 23);
            this.textBoxtemp_min.TabIndex = 25;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(14, 115);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(30, 17);
            this.label53.TabIndex = 24;
            this.label53.Text = "Min";
            // 
            // textBoxtemp_max
            // 
            this.textBoxtemp_max.Location = new System.Drawing.Point(245, 112);
            this.textBoxtemp_max.Name = "textBoxtemp_max";
            this.textBoxtemp_max.Size = new System.Drawing.Size(74, 23);
            this.textBoxtemp_max.TabIndex = 23;
            // 
            // textBox256
            // 
            this.textBox256.Location = new System.Drawing.Point(244, 83);
            this.textBox256.Name = "textBox256";
            this.textBox256.Size = new System.Drawing.Size(75, 23);
            this.textBox256.TabIndex = 22;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 144);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 17);
            this.label27.TabIndex = 19;
            this.label27.Text = "Logged @";
            // 
            // textBox244
            // 
            this.textBox244.Location = new System.Drawing.Point(94, 141);
            this.textBox244.Name = "textBox244";
            this.textBox244.Size = new System.Drawing.Size(194, 23);
            this.textBox244.TabIndex = 18;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 17);
            this.label26.TabIndex = 17;
            this.label26.Text = "Temp °C";
            // 
            // textBox243
            // 
            this.textBox243.Location = new System.Drawing.Point(94, 84);
            this.textBox243.Name = "textBox243";
            this.textBox243.Size = new System.Drawing.Size(74, 23);
            this.textBox243.TabIndex = 16;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 53);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 17);
            this.label25.TabIndex = 15;
            this.label25.Text = "Distance";
            // 
            // textBox242
            // 
            this.textBox242.Location = new System.Drawing.Point(94, 50);
            this.textBox242.Name = "textBox242";
            this.textBox242.Size = new System.Drawing.Size(74, 23);
            this.textBox242.TabIndex = 14;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 17);
            this.label24.TabIndex = 13;
            this.label24.Text = "Address";
            // 
            // textBox240
            // 
            this.textBox240.Location = new System.Drawing.Point(94, 20);
            this.textBox240.Name = "textBox240";
            this.textBox240.Size = new System.Drawing.Size(74, 23);
            this.textBox240.TabIndex = 12;
            this.textBox240.Text = "15";
            this.textBox240.TextChanged += new System.EventHandler(this.textBox240_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0, 17);
            this.label23.TabIndex = 4;
            // 
            // tabUltra4
            // 
            this.tabUltra4.AutoScroll = true;
            this.tabUltra4.Controls.Add(this.groupBox10);
            this.tabUltra4.Controls.Add(this.groupBox11);
            this.tabUltra4.Controls.Add(this.groupBox9);
            this.tabUltra4.Controls.Add(this.groupBox8);
            this.tabUltra4.Controls.Add(this.groupBox7);
            this.tabUltra4.Location = new System.Drawing.Point(4, 25);
            this.tabUltra4.Name = "tabUltra4";
            this.tabUltra4.Padding = new System.Windows.Forms.Padding(3);
            this.tabUltra4.Size = new System.Drawing.Size(877, 299);
            this.tabUltra4.TabIndex = 19;
            this.tabUltra4.Text = "Ultra 4";
            this.tabUltra4.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button26);
            this.groupBox10.Controls.Add(this.label57);
            this.groupBox10.Controls.Add(this.textBox264);
            this.groupBox10.Controls.Add(this.label56);
            this.groupBox10.Controls.Add(this.textBox261);
            this.groupBox10.Controls.Add(this.checkBox3);
            this.groupBox10.Location = new System.Drawing.Point(499, 187);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(505, 101);
            this.groupBox10.TabIndex = 135;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Trace";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(243, 60);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(88, 23);
            this.button26.TabIndex = 17;
            this.button26.Text = "Send";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 66);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(46, 17);
            this.label57.TabIndex = 16;
            this.label57.Text = "Offset";
            // 
            // textBox264
            // 
            this.textBox264.Location = new System.Drawing.Point(118, 60);
            this.textBox264.Name = "textBox264";
            this.textBox264.Size = new System.Drawing.Size(49, 23);
            this.textBox264.TabIndex = 15;
            this.textBox264.Text = "0";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 28);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 17);
            this.label56.TabIndex = 14;
            this.label56.Text = "No vals to get";
            // 
            // textBox261
            // 
            this.textBox261.Location = new System.Drawing.Point(118, 22);
            this.textBox261.Name = "textBox261";
            this.textBox261.Size = new System.Drawing.Size(49, 23);
            this.textBox261.TabIndex = 13;
            this.textBox261.Text = "100";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(191, 24);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(116, 21);
            this.checkBox3.TabIndex = 12;
            this.checkBox3.Text = "DATEM Trace";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label54);
            this.groupBox11.Controls.Add(this.textBoxUltra4_receive_value);
            this.groupBox11.Controls.Add(this.label51);
            this.groupBox11.Controls.Add(this.textBox263);
            this.groupBox11.Controls.Add(this.button24);
            this.groupBox11.Controls.Add(this.button25);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.textBox_write_value);
            this.groupBox11.Location = new System.Drawing.Point(499, 29);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(506, 123);
            this.groupBox11.TabIndex = 134;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Read/Write Paramter";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(9, 86);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(99, 17);
            this.label54.TabIndex = 34;
            this.label54.Text = "Receive Value";
            // 
            // textBoxUltra4_receive_value
            // 
            this.textBoxUltra4_receive_value.Location = new System.Drawing.Point(155, 86);
            this.textBoxUltra4_receive_value.Name = "textBoxUltra4_receive_value";
            this.textBoxUltra4_receive_value.Size = new System.Drawing.Size(100, 23);
            this.textBoxUltra4_receive_value.TabIndex = 33;
            this.textBoxUltra4_receive_value.Tag = "T104";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(9, 22);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 17);
            this.label51.TabIndex = 32;
            this.label51.Text = "Index";
            // 
            // textBox263
            // 
            this.textBox263.Location = new System.Drawing.Point(155, 19);
            this.textBox263.Name = "textBox263";
            this.textBox263.Size = new System.Drawing.Size(100, 23);
            this.textBox263.TabIndex = 31;
            this.textBox263.Text = "0";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(306, 53);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(100, 23);
            this.button24.TabIndex = 16;
            this.button24.Text = "Send";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(306, 22);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(100, 23);
            this.button25.TabIndex = 28;
            this.button25.Text = "Get";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(9, 51);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(81, 17);
            this.label49.TabIndex = 19;
            this.label49.Text = "Write Value";
            // 
            // textBox_write_value
            // 
            this.textBox_write_value.Location = new System.Drawing.Point(155, 48);
            this.textBox_write_value.Name = "textBox_write_value";
            this.textBox_write_value.Size = new System.Drawing.Size(100, 23);
            this.textBox_write_value.TabIndex = 18;
            this.textBox_write_value.Text = "0";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBoxStatus2);
            this.groupBox9.Controls.Add(this.label60);
            this.groupBox9.Controls.Add(this.label59);
            this.groupBox9.Controls.Add(this.textBoxStatus1);
            this.groupBox9.Controls.Add(this.textBox235);
            this.groupBox9.Controls.Add(this.button9);
            this.groupBox9.Controls.Add(this.button19);
            this.groupBox9.Location = new System.Drawing.Point(675, 296);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(661, 212);
            this.groupBox9.TabIndex = 132;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Receive";
            // 
            // textBoxStatus2
            // 
            this.textBoxStatus2.Location = new System.Drawing.Point(533, 49);
            this.textBoxStatus2.Name = "textBoxStatus2";
            this.textBoxStatus2.Size = new System.Drawing.Size(49, 23);
            this.textBoxStatus2.TabIndex = 135;
            this.textBoxStatus2.Text = "0";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(417, 52);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(96, 17);
            this.label60.TabIndex = 134;
            this.label60.Text = "Comms status";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(265, 52);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 17);
            this.label59.TabIndex = 133;
            this.label59.Text = "Cmd Status";
            // 
            // textBoxStatus1
            // 
            this.textBoxStatus1.Location = new System.Drawing.Point(362, 49);
            this.textBoxStatus1.Name = "textBoxStatus1";
            this.textBoxStatus1.Size = new System.Drawing.Size(49, 23);
            this.textBoxStatus1.TabIndex = 132;
            this.textBoxStatus1.Text = "0";
            // 
            // textBox235
            // 
            this.textBox235.Location = new System.Drawing.Point(6, 82);
            this.textBox235.Multiline = true;
            this.textBox235.Name = "textBox235";
            this.textBox235.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox235.Size = new System.Drawing.Size(640, 116);
            this.textBox235.TabIndex = 130;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 44);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(118, 32);
            this.button9.TabIndex = 129;
            this.button9.Text = "Get RAW bytes";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(130, 44);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(118, 32);
            this.button19.TabIndex = 131;
            this.button19.Text = "Clear";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click_2);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button21);
            this.groupBox8.Controls.Add(this.button20);
            this.groupBox8.Controls.Add(this.textBox258);
            this.groupBox8.Location = new System.Drawing.Point(17, 295);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(635, 199);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "HART send";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(112, 22);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(92, 23);
            this.button21.TabIndex = 6;
            this.button21.Text = "Clear";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(7, 22);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(92, 23);
            this.button20.TabIndex = 5;
            this.button20.Text = "Read";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // textBox258
            // 
            this.textBox258.Location = new System.Drawing.Point(6, 68);
            this.textBox258.Multiline = true;
            this.textBox258.Name = "textBox258";
            this.textBox258.Size = new System.Drawing.Size(622, 109);
            this.textBox258.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.textBox265);
            this.groupBox7.Controls.Add(this.comboBox8);
            this.groupBox7.Controls.Add(this.comboBox5);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.textBox262);
            this.groupBox7.Controls.Add(this.checkBox2);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.textBox260);
            this.groupBox7.Controls.Add(this.label43);
            this.groupBox7.Controls.Add(this.textBox255);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.textBox254);
            this.groupBox7.Controls.Add(this.button18);
            this.groupBox7.Location = new System.Drawing.Point(17, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(451, 271);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Get single parameter";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(12, 67);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(79, 17);
            this.label58.TabIndex = 17;
            this.label58.Text = "Write value";
            // 
            // textBox265
            // 
            this.textBox265.Location = new System.Drawing.Point(227, 66);
            this.textBox265.Name = "textBox265";
            this.textBox265.Size = new System.Drawing.Size(100, 23);
            this.textBox265.TabIndex = 16;
            this.textBox265.Text = "0";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox8.Location = new System.Drawing.Point(227, 36);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(100, 24);
            this.comboBox8.TabIndex = 15;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "0",
            "1",
            "4"});
            this.comboBox5.Location = new System.Drawing.Point(227, 237);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(100, 24);
            this.comboBox5.TabIndex = 14;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Enabled = false;
            this.label46.Location = new System.Drawing.Point(12, 182);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(85, 17);
            this.label46.TabIndex = 13;
            this.label46.Text = "P index high";
            // 
            // textBox262
            // 
            this.textBox262.Enabled = false;
            this.textBox262.Location = new System.Drawing.Point(227, 179);
            this.textBox262.Name = "textBox262";
            this.textBox262.Size = new System.Drawing.Size(100, 23);
            this.textBox262.TabIndex = 12;
            this.textBox262.Text = "0";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(333, 152);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(103, 21);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "2 byte index";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 237);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(219, 17);
            this.label45.TabIndex = 10;
            this.label45.Text = "Data type 0= char, 1= int, 4= float";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 208);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(117, 17);
            this.label44.TabIndex = 8;
            this.label44.Text = "No params to get";
            // 
            // textBox260
            // 
            this.textBox260.Location = new System.Drawing.Point(227, 208);
            this.textBox260.Name = "textBox260";
            this.textBox260.Size = new System.Drawing.Size(100, 23);
            this.textBox260.TabIndex = 7;
            this.textBox260.Text = "1";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 39);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(119, 17);
            this.label43.TabIndex = 5;
            this.label43.Text = "Read =0, write =1";
            // 
            // textBox255
            // 
            this.textBox255.Location = new System.Drawing.Point(227, 111);
            this.textBox255.Name = "textBox255";
            this.textBox255.Size = new System.Drawing.Size(100, 23);
            this.textBox255.TabIndex = 4;
            this.textBox255.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 114);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 17);
            this.label39.TabIndex = 3;
            this.label39.Text = "Channel";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 153);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(148, 17);
            this.label38.TabIndex = 2;
            this.label38.Text = "P index low (standard)";
            // 
            // textBox254
            // 
            this.textBox254.Location = new System.Drawing.Point(227, 150);
            this.textBox254.Name = "textBox254";
            this.textBox254.Size = new System.Drawing.Size(100, 23);
            this.textBox254.TabIndex = 1;
            this.textBox254.Text = "135";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(345, 237);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(88, 23);
            this.button18.TabIndex = 0;
            this.button18.Text = "Send";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // tabBT
            // 
            this.tabBT.AutoScroll = true;
            this.tabBT.Controls.Add(this.groupBox_BTProgramming);
            this.tabBT.Location = new System.Drawing.Point(4, 25);
            this.tabBT.Name = "tabBT";
            this.tabBT.Padding = new System.Windows.Forms.Padding(3);
            this.tabBT.Size = new System.Drawing.Size(877, 299);
            this.tabBT.TabIndex = 20;
            this.tabBT.Text = "Bluetooth";
            this.tabBT.UseVisualStyleBackColor = true;
            // 
            // groupBox_BTProgramming
            // 
            this.groupBox_BTProgramming.Controls.Add(this.textBox269);
            this.groupBox_BTProgramming.Controls.Add(this.button_sendmode);
            this.groupBox_BTProgramming.Controls.Add(this.label_upgradestatus);
            this.groupBox_BTProgramming.Controls.Add(this.textBox268);
            this.groupBox_BTProgramming.Controls.Add(this.textBox267);
            this.groupBox_BTProgramming.Controls.Add(this.label_filesize);
            this.groupBox_BTProgramming.Controls.Add(this.label_filename);
            this.groupBox_BTProgramming.Controls.Add(this.progressBar3);
            this.groupBox_BTProgramming.Controls.Add(this.button_BTProgram);
            this.groupBox_BTProgramming.Controls.Add(this.button28);
            this.groupBox_BTProgramming.Controls.Add(this.label_SelectBfile);
            this.groupBox_BTProgramming.Controls.Add(this.label_Bootmode);
            this.groupBox_BTProgramming.Controls.Add(this.textBox266);
            this.groupBox_BTProgramming.Controls.Add(this.comboBox9);
            this.groupBox_BTProgramming.Controls.Add(this.label_BTmode);
            this.groupBox_BTProgramming.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_BTProgramming.Location = new System.Drawing.Point(6, 6);
            this.groupBox_BTProgramming.Name = "groupBox_BTProgramming";
            this.groupBox_BTProgramming.Size = new System.Drawing.Size(539, 269);
            this.groupBox_BTProgramming.TabIndex = 1;
            this.groupBox_BTProgramming.TabStop = false;
            this.groupBox_BTProgramming.Text = "Bluetooth programming";
            // 
            // textBox269
            // 
            this.textBox269.Location = new System.Drawing.Point(296, 182);
            this.textBox269.Name = "textBox269";
            this.textBox269.ReadOnly = true;
            this.textBox269.Size = new System.Drawing.Size(100, 22);
            this.textBox269.TabIndex = 94;
            // 
            // button_sendmode
            // 
            this.button_sendmode.Location = new System.Drawing.Point(410, 32);
            this.button_sendmode.Name = "button_sendmode";
            this.button_sendmode.Size = new System.Drawing.Size(105, 31);
            this.button_sendmode.TabIndex = 0;
            this.button_sendmode.Text = "Send Mode";
            this.button_sendmode.UseVisualStyleBackColor = true;
            this.button_sendmode.Click += new System.EventHandler(this.button27_Click);
            // 
            // label_upgradestatus
            // 
            this.label_upgradestatus.AutoSize = true;
            this.label_upgradestatus.Location = new System.Drawing.Point(7, 185);
            this.label_upgradestatus.Name = "label_upgradestatus";
            this.label_upgradestatus.Size = new System.Drawing.Size(101, 16);
            this.label_upgradestatus.TabIndex = 93;
            this.label_upgradestatus.Text = "Upgrade Status";
            // 
            // textBox268
            // 
            this.textBox268.Location = new System.Drawing.Point(296, 153);
            this.textBox268.Name = "textBox268";
            this.textBox268.ReadOnly = true;
            this.textBox268.Size = new System.Drawing.Size(100, 22);
            this.textBox268.TabIndex = 92;
            // 
            // textBox267
            // 
            this.textBox267.Location = new System.Drawing.Point(120, 124);
            this.textBox267.Name = "textBox267";
            this.textBox267.ReadOnly = true;
            this.textBox267.Size = new System.Drawing.Size(276, 22);
            this.textBox267.TabIndex = 91;
            // 
            // label_filesize
            // 
            this.label_filesize.AutoSize = true;
            this.label_filesize.Location = new System.Drawing.Point(7, 156);
            this.label_filesize.Name = "label_filesize";
            this.label_filesize.Size = new System.Drawing.Size(89, 16);
            this.label_filesize.TabIndex = 90;
            this.label_filesize.Text = "File Size (MB)";
            // 
            // label_filename
            // 
            this.label_filename.AutoSize = true;
            this.label_filename.Location = new System.Drawing.Point(7, 127);
            this.label_filename.Name = "label_filename";
            this.label_filename.Size = new System.Drawing.Size(69, 16);
            this.label_filename.TabIndex = 89;
            this.label_filename.Text = "File Name";
            // 
            // button_BTProgram
            // 
            this.button_BTProgram.Location = new System.Drawing.Point(409, 91);
            this.button_BTProgram.Name = "button_BTProgram";
            this.button_BTProgram.Size = new System.Drawing.Size(106, 31);
            this.button_BTProgram.TabIndex = 20;
            this.button_BTProgram.Text = "Program";
            this.button_BTProgram.UseVisualStyleBackColor = true;
            this.button_BTProgram.Click += new System.EventHandler(this.button29_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(296, 95);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(100, 23);
            this.button28.TabIndex = 19;
            this.button28.Text = "...";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click_1);
            // 
            // label_SelectBfile
            // 
            this.label_SelectBfile.AutoSize = true;
            this.label_SelectBfile.Location = new System.Drawing.Point(6, 98);
            this.label_SelectBfile.Name = "label_SelectBfile";
            this.label_SelectBfile.Size = new System.Drawing.Size(127, 16);
            this.label_SelectBfile.TabIndex = 18;
            this.label_SelectBfile.Text = "Select BT Binary file";
            // 
            // label_Bootmode
            // 
            this.label_Bootmode.AutoSize = true;
            this.label_Bootmode.Location = new System.Drawing.Point(6, 69);
            this.label_Bootmode.Name = "label_Bootmode";
            this.label_Bootmode.Size = new System.Drawing.Size(70, 16);
            this.label_Bootmode.TabIndex = 17;
            this.label_Bootmode.Text = "Bootmode";
            // 
            // textBox266
            // 
            this.textBox266.Location = new System.Drawing.Point(296, 66);
            this.textBox266.Name = "textBox266";
            this.textBox266.ReadOnly = true;
            this.textBox266.Size = new System.Drawing.Size(100, 22);
            this.textBox266.TabIndex = 16;
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox9.Location = new System.Drawing.Point(296, 36);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(100, 24);
            this.comboBox9.TabIndex = 15;
            // 
            // label_BTmode
            // 
            this.label_BTmode.AutoSize = true;
            this.label_BTmode.Location = new System.Drawing.Point(6, 40);
            this.label_BTmode.Name = "label_BTmode";
            this.label_BTmode.Size = new System.Drawing.Size(244, 16);
            this.label_BTmode.TabIndex = 5;
            this.label_BTmode.Text = "Normal mode = 0, Firmware upgrade = 1";
            // 
            // timer3
            // 
            this.timer3.Interval = 20;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_Status, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Main_tab_control, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 64);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(891, 474);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox_ECHO_show_datem_traces);
            this.panel1.Controls.Add(this.checkBox_set_12mA);
            this.panel1.Controls.Add(this.groupBox_ECHO_regular_echo);
            this.panel1.Controls.Add(this.groupBox_ECHO_Datem);
            this.panel1.Controls.Add(this.groupBox_ECHO_cursor_position);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 84);
            this.panel1.TabIndex = 48;
            // 
            // groupBox_ECHO_show_datem_traces
            // 
            this.groupBox_ECHO_show_datem_traces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ECHO_show_datem_traces.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_ECHO_show_datem_traces.Controls.Add(this.checkBox_ECHO_Show_gate);
            this.groupBox_ECHO_show_datem_traces.Controls.Add(this.checkBox_ECHO_show_distance);
            this.groupBox_ECHO_show_datem_traces.Controls.Add(this.checkBox_ECHO_echo_trace);
            this.groupBox_ECHO_show_datem_traces.Controls.Add(this.checkBox_ECHO_Datem_trace);
            this.groupBox_ECHO_show_datem_traces.Location = new System.Drawing.Point(662, 4);
            this.groupBox_ECHO_show_datem_traces.Name = "groupBox_ECHO_show_datem_traces";
            this.groupBox_ECHO_show_datem_traces.Size = new System.Drawing.Size(222, 69);
            this.groupBox_ECHO_show_datem_traces.TabIndex = 57;
            this.groupBox_ECHO_show_datem_traces.TabStop = false;
            this.groupBox_ECHO_show_datem_traces.Text = "Transducer";
            // 
            // checkBox_ECHO_Show_gate
            // 
            this.checkBox_ECHO_Show_gate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_ECHO_Show_gate.AutoSize = true;
            this.checkBox_ECHO_Show_gate.Checked = true;
            this.checkBox_ECHO_Show_gate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ECHO_Show_gate.Location = new System.Drawing.Point(9, 45);
            this.checkBox_ECHO_Show_gate.Name = "checkBox_ECHO_Show_gate";
            this.checkBox_ECHO_Show_gate.Size = new System.Drawing.Size(79, 17);
            this.checkBox_ECHO_Show_gate.TabIndex = 21;
            this.checkBox_ECHO_Show_gate.Tag = "T1.Show Gate";
            this.checkBox_ECHO_Show_gate.Text = "Show Gate";
            this.checkBox_ECHO_Show_gate.UseVisualStyleBackColor = true;
            this.checkBox_ECHO_Show_gate.CheckedChanged += new System.EventHandler(this.check_box_changed);
            // 
            // checkBox_ECHO_show_distance
            // 
            this.checkBox_ECHO_show_distance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_ECHO_show_distance.AutoSize = true;
            this.checkBox_ECHO_show_distance.Checked = true;
            this.checkBox_ECHO_show_distance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ECHO_show_distance.Location = new System.Drawing.Point(108, 45);
            this.checkBox_ECHO_show_distance.Name = "checkBox_ECHO_show_distance";
            this.checkBox_ECHO_show_distance.Size = new System.Drawing.Size(98, 17);
            this.checkBox_ECHO_show_distance.TabIndex = 23;
            this.checkBox_ECHO_show_distance.Tag = "T1.Show Distance";
            this.checkBox_ECHO_show_distance.Text = "Show Distance";
            this.checkBox_ECHO_show_distance.UseVisualStyleBackColor = true;
            this.checkBox_ECHO_show_distance.CheckedChanged += new System.EventHandler(this.check_box_changed);
            // 
            // checkBox_ECHO_echo_trace
            // 
            this.checkBox_ECHO_echo_trace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_ECHO_echo_trace.AutoSize = true;
            this.checkBox_ECHO_echo_trace.Checked = true;
            this.checkBox_ECHO_echo_trace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ECHO_echo_trace.Location = new System.Drawing.Point(9, 19);
            this.checkBox_ECHO_echo_trace.Name = "checkBox_ECHO_echo_trace";
            this.checkBox_ECHO_echo_trace.Size = new System.Drawing.Size(78, 17);
            this.checkBox_ECHO_echo_trace.TabIndex = 16;
            this.checkBox_ECHO_echo_trace.Tag = "R1.Echo trace";
            this.checkBox_ECHO_echo_trace.Text = "Echo trace";
            this.checkBox_ECHO_echo_trace.UseVisualStyleBackColor = true;
            this.checkBox_ECHO_echo_trace.CheckedChanged += new System.EventHandler(this.check_box_changed);
            // 
            // checkBox_ECHO_Datem_trace
            // 
            this.checkBox_ECHO_Datem_trace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_ECHO_Datem_trace.AutoSize = true;
            this.checkBox_ECHO_Datem_trace.Checked = true;
            this.checkBox_ECHO_Datem_trace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ECHO_Datem_trace.Location = new System.Drawing.Point(108, 19);
            this.checkBox_ECHO_Datem_trace.Name = "checkBox_ECHO_Datem_trace";
            this.checkBox_ECHO_Datem_trace.Size = new System.Drawing.Size(91, 17);
            this.checkBox_ECHO_Datem_trace.TabIndex = 17;
            this.checkBox_ECHO_Datem_trace.Tag = "T1.Datem trace";
            this.checkBox_ECHO_Datem_trace.Text = "DATEM trace";
            this.checkBox_ECHO_Datem_trace.UseVisualStyleBackColor = true;
            this.checkBox_ECHO_Datem_trace.CheckedChanged += new System.EventHandler(this.check_box_changed);
            // 
            // checkBox_set_12mA
            // 
            this.checkBox_set_12mA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_set_12mA.AutoSize = true;
            this.checkBox_set_12mA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_set_12mA.Location = new System.Drawing.Point(113, 29);
            this.checkBox_set_12mA.Name = "checkBox_set_12mA";
            this.checkBox_set_12mA.Size = new System.Drawing.Size(87, 17);
            this.checkBox_set_12mA.TabIndex = 53;
            this.checkBox_set_12mA.Text = "Fixed current";
            this.checkBox_set_12mA.UseVisualStyleBackColor = true;
            this.checkBox_set_12mA.Visible = false;
            // 
            // groupBox_ECHO_regular_echo
            // 
            this.groupBox_ECHO_regular_echo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_ECHO_regular_echo.Controls.Add(this.radioButton_12mA_fixed);
            this.groupBox_ECHO_regular_echo.Controls.Add(this.radioButton_ECHO_echo_on);
            this.groupBox_ECHO_regular_echo.Controls.Add(this.radioButton_ECHO_echo_off);
            this.groupBox_ECHO_regular_echo.Location = new System.Drawing.Point(3, 4);
            this.groupBox_ECHO_regular_echo.Name = "groupBox_ECHO_regular_echo";
            this.groupBox_ECHO_regular_echo.Size = new System.Drawing.Size(105, 69);
            this.groupBox_ECHO_regular_echo.TabIndex = 54;
            this.groupBox_ECHO_regular_echo.TabStop = false;
            this.groupBox_ECHO_regular_echo.Tag = "L1.Regular Echo";
            this.groupBox_ECHO_regular_echo.Text = "Regular Echo";
            // 
            // radioButton_12mA_fixed 
            // 
            this.radioButton_12mA_fixed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButton_12mA_fixed.AutoSize = true;
            this.radioButton_12mA_fixed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_12mA_fixed.Location = new System.Drawing.Point(360, -547);
            this.radioButton_12mA_fixed.Name = "radioButton_12mA_fixed";
            this.radioButton_12mA_fixed.Size = new System.Drawing.Size(67, 17);
            this.radioButton_12mA_fixed.TabIndex = 37;
            this.radioButton_12mA_fixed.Tag = "";
            this.radioButton_12mA_fixed.Text = "12mA on";
            this.radioButton_12mA_fixed.UseVisualStyleBackColor = true;
            this.radioButton_12mA_fixed.Visible = false;
            // 
            // radioButton_ECHO_echo_on
            // 
            this.radioButton_ECHO_echo_on.AutoSize = true;
            this.radioButton_ECHO_echo_on.Enabled = false;
            this.radioButton_ECHO_echo_on.Location = new System.Drawing.Point(9, 29);
            this.radioButton_ECHO_echo_on.Name = "radioButton_ECHO_echo_on";
            this.radioButton_ECHO_echo_on.Size = new System.Drawing.Size(39, 17);
            this.radioButton_ECHO_echo_on.TabIndex = 34;
            this.radioButton_ECHO_echo_on.Tag = "R1.Echo On";
            this.radioButton_ECHO_echo_on.Text = "On";
            this.radioButton_ECHO_echo_on.UseVisualStyleBackColor = true;
            this.radioButton_ECHO_echo_on.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged_1);
            // 
            // radioButton_ECHO_echo_off
            // 
            this.radioButton_ECHO_echo_off.AutoSize = true;
            this.radioButton_ECHO_echo_off.Checked = true;
            this.radioButton_ECHO_echo_off.Location = new System.Drawing.Point(54, 29);
            this.radioButton_ECHO_echo_off.Name = "radioButton_ECHO_echo_off";
            this.radioButton_ECHO_echo_off.Size = new System.Drawing.Size(39, 17);
            this.radioButton_ECHO_echo_off.TabIndex = 35;
            this.radioButton_ECHO_echo_off.TabStop = true;
            this.radioButton_ECHO_echo_off.Tag = "R1.Echo Off";
            this.radioButton_ECHO_echo_off.Text = "Off";
            this.radioButton_ECHO_echo_off.UseVisualStyleBackColor = true;
            this.radioButton_ECHO_echo_off.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged_1);
            // 
            // groupBox_ECHO_Datem
            // 
            this.groupBox_ECHO_Datem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_ECHO_Datem.Controls.Add(this.button_ECHO_Default_Datem);

            this.groupBox_ECHO_Datem.Controls.Add(this.checkBox_view_datem);
            this.groupBox_ECHO_Datem.Controls.Add(this.button_ECHO_P21);
            this.groupBox_ECHO_Datem.Controls.Add(this.label_Echo_P21);
            this.groupBox_ECHO_Datem.Controls.Add(this.textBox121);
            this.groupBox_ECHO_Datem.Controls.Add(this.button_update_points);

            this.groupBox_ECHO_Datem.Enabled = false;
            this.groupBox_ECHO_Datem.Location = new System.Drawing.Point(206, 4);
            this.groupBox_ECHO_Datem.Name = "groupBox_ECHO_Datem";
            this.groupBox_ECHO_Datem.Size = new System.Drawing.Size(299, 69);
            this.groupBox_ECHO_Datem.TabIndex = 55;
            this.groupBox_ECHO_Datem.TabStop = false;
            this.groupBox_ECHO_Datem.Tag = "L.Datem";
            this.groupBox_ECHO_Datem.Text = "DATEM";
            // 
            // button_ECHO_Default_Datem
            // 
            this.button_ECHO_Default_Datem.Enabled = false;
            this.button_ECHO_Default_Datem.Location = new System.Drawing.Point(9, 15);
            this.button_ECHO_Default_Datem.Name = "button_ECHO_Default_Datem";
            this.button_ECHO_Default_Datem.Size = new System.Drawing.Size(86, 22);
            this.button_ECHO_Default_Datem.TabIndex = 33;
            this.button_ECHO_Default_Datem.Tag = "B1.Default";
            this.button_ECHO_Default_Datem.Text = "Default";
            this.button_ECHO_Default_Datem.UseVisualStyleBackColor = true;
            this.button_ECHO_Default_Datem.Click += new System.EventHandler(this.button_ECHO_Default_Datem_Click);
            // 
            // checkBox_view_datem
            // 
            this.checkBox_view_datem.AutoSize = true;
            this.checkBox_view_datem.Enabled = false;
            this.checkBox_view_datem.Location = new System.Drawing.Point(124, 17);
            this.checkBox_view_datem.Name = "checkBox_view_datem";
            this.checkBox_view_datem.Size = new System.Drawing.Size(81, 17);
            this.checkBox_view_datem.TabIndex = 32;
            this.checkBox_view_datem.Tag = "T1.View Datem points";
            this.checkBox_view_datem.Text = "View Points";
            this.checkBox_view_datem.UseVisualStyleBackColor = true;
            this.checkBox_view_datem.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // button_ECHO_P21
            // 
            this.button_ECHO_P21.Location = new System.Drawing.Point(211, 40);
            this.button_ECHO_P21.Name = "button_ECHO_P21";
            this.button_ECHO_P21.Size = new System.Drawing.Size(82, 22);
            this.button_ECHO_P21.TabIndex = 30;
            this.button_ECHO_P21.Tag = "B1.Update";
            this.button_ECHO_P21.Text = "Update";
            this.button_ECHO_P21.UseVisualStyleBackColor = true;
            this.button_ECHO_P21.Click += new System.EventHandler(this.button81_Click_1);
            // 
            // label_Echo_P21
            // 
            this.label_Echo_P21.AutoSize = true;
            this.label_Echo_P21.Location = new System.Drawing.Point(6, 45);
            this.label_Echo_P21.Name = "label_Echo_P21";
            this.label_Echo_P21.Size = new System.Drawing.Size(112, 13);
            this.label_Echo_P21.TabIndex = 28;
            this.label_Echo_P21.Tag = "T1.Datem Distance P21";
            this.label_Echo_P21.Text = "DATEM Distance P21";
            // 
            // textBox121
            // 
            this.textBox121.Location = new System.Drawing.Point(124, 42);
            this.textBox121.Name = "textBox121";
            this.textBox121.Size = new System.Drawing.Size(65, 20);
            this.textBox121.TabIndex = 29;
            this.textBox121.Tag = "P021";
            // 
            // button_update_points
            // 
            this.button_update_points.Enabled = false;
            this.button_update_points.Location = new System.Drawing.Point(211, 15);
            this.button_update_points.Name = "button_update_points";
            this.button_update_points.Size = new System.Drawing.Size(82, 22);
            this.button_update_points.TabIndex = 25;
            this.button_update_points.Tag = "B1.Update points";
            this.button_update_points.Text = "Update points";
            this.button_update_points.UseVisualStyleBackColor = true;
            this.button_update_points.Click += new System.EventHandler(this.button_update_points_Click);
            // 
            // groupBox_ECHO_cursor_position
            // 
            this.groupBox_ECHO_cursor_position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ECHO_cursor_position.Controls.Add(this.textBox200);
            this.groupBox_ECHO_cursor_position.Controls.Add(this.textBox12);
            this.groupBox_ECHO_cursor_position.Location = new System.Drawing.Point(568, 4);
            this.groupBox_ECHO_cursor_position.Name = "groupBox_ECHO_cursor_position";
            this.groupBox_ECHO_cursor_position.Size = new System.Drawing.Size(93, 69);
            this.groupBox_ECHO_cursor_position.TabIndex = 56;
            this.groupBox_ECHO_cursor_position.TabStop = false;
            this.groupBox_ECHO_cursor_position.Tag = "L1.Cursor Position";
            this.groupBox_ECHO_cursor_position.Text = "Cursor Position";
            // 
            // textBox200
            // 
            this.textBox200.Location = new System.Drawing.Point(8, 40);
            this.textBox200.Name = "textBox200";
            this.textBox200.ReadOnly = true;
            this.textBox200.Size = new System.Drawing.Size(80, 20);
            this.textBox200.TabIndex = 4;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(8, 17);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(80, 20);
            this.textBox12.TabIndex = 3;
            // 
            // groupBox_Status
            // 
            this.groupBox_Status.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_Status.Controls.Add(this.devices_list_comboBox);

            this.groupBox_Status.Controls.Add(this.progressBar1);
            this.groupBox_Status.Controls.Add(this.label_Devices_found);
            this.groupBox_Status.Controls.Add(this.textBox37);

            this.groupBox_Status.Controls.Add(this.button_RX);
            this.groupBox_Status.Controls.Add(this.button_TX);
            this.groupBox_Status.Controls.Add(this.listBox1);
            this.groupBox_Status.Controls.Add(this.button_Search);
            this.groupBox_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Status.Location = new System.Drawing.Point(3, 424);
            this.groupBox_Status.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox_Status.Name = "groupBox_Status";
            this.groupBox_Status.Size = new System.Drawing.Size(885, 47);
            this.groupBox_Status.TabIndex = 28;
            this.groupBox_Status.TabStop = false;
            this.groupBox_Status.Tag = "L.Status";
            this.groupBox_Status.Text = "Status";
            // 
            // devices_list_comboBox
            // 
            this.devices_list_comboBox.BackColor = System.Drawing.SystemColors.Control;
            this.devices_list_comboBox.FormattingEnabled = true;
            this.devices_list_comboBox.Location = new System.Drawing.Point(299, 19);
            this.devices_list_comboBox.Name = "devices_list_comboBox";
            this.devices_list_comboBox.Size = new System.Drawing.Size(135, 21);

            this.devices_list_comboBox.TabIndex = 88;
            this.devices_list_comboBox.Tag = "T1.No Devices Found";
            this.devices_list_comboBox.Text = "No Devices Found";
            this.devices_list_comboBox.SelectedIndexChanged += new System.EventHandler(this.devices_list_comboBox_SelectedIndexChanged);
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(440, 20);
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.Size = new System.Drawing.Size(65, 20);
            this.textBox37.TabIndex = 10;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {

            this.toolStrip_file_button,
            this.toolStripSeparator10,
            this.toolStripButton_clipboard,
            this.toolStripSeparator5,
            this.toolStripButton_record_play,
            this.toolStripSeparator4,
            this.toolStripButton_download,
            this.toolStripSeparator7,
            this.toolStripButton_upload,
            this.toolStripSeparator6,
            this.toolStripButton_upload_download,
            this.toolStripSeparator2,
            this.toolStripButton_show_parameters,
            this.toolStripButton_show_status,
            this.toolStripSeparator8,
            this.toolStripButton_status,
            this.toolStripSeparator9,
            this.toolStripButton_exit,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(891, 40);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStrip_file_button
            // 
            this.toolStrip_file_button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_file_button.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_file_button.Image")));
            this.toolStrip_file_button.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_file_button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_file_button.Name = "toolStrip_file_button";
            this.toolStrip_file_button.Size = new System.Drawing.Size(36, 37);
            this.toolStrip_file_button.Tag = "B1.toolStrip_file_button";
            this.toolStrip_file_button.Click += new System.EventHandler(this.toolStrip_file_button_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_clipboard
            // 
            this.toolStripButton_clipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_clipboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_clipboard.Image")));
            this.toolStripButton_clipboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_clipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_clipboard.Name = "toolStripButton_clipboard";
            this.toolStripButton_clipboard.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_clipboard.Tag = "B1.clipboard_button";
            this.toolStripButton_clipboard.Click += new System.EventHandler(this.toolStripButton_clipboard_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_record_play
            // 
            this.toolStripButton_record_play.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_record_play.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_record_play.Image")));
            this.toolStripButton_record_play.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_record_play.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_record_play.Name = "toolStripButton_record_play";
            this.toolStripButton_record_play.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_record_play.Tag = "B1.toolStripButton_record_play";
            this.toolStripButton_record_play.Click += new System.EventHandler(this.toolStripButton_record_play_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_download
            // 
            this.toolStripButton_download.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_download.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_download.Image")));
            this.toolStripButton_download.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_download.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_download.Name = "toolStripButton_download";
            this.toolStripButton_download.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_download.Tag = "B1.toolStripButton_download";
            this.toolStripButton_download.Click += new System.EventHandler(this.toolStripButton_download_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_upload
            // 
            this.toolStripButton_upload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_upload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_upload.Image")));
            this.toolStripButton_upload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_upload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_upload.Name = "toolStripButton_upload";
            this.toolStripButton_upload.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_upload.Tag = "B1.toolStripButton_upload";
            this.toolStripButton_upload.Click += new System.EventHandler(this.toolStripButton_upload_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_upload_download
            // 
            this.toolStripButton_upload_download.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_upload_download.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_upload_download.Image")));
            this.toolStripButton_upload_download.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_upload_download.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_upload_download.Name = "toolStripButton_upload_download";
            this.toolStripButton_upload_download.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_upload_download.Tag = "B1.toolStripButton_upload_download";
            this.toolStripButton_upload_download.Click += new System.EventHandler(this.toolStripButton_upload_download_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_show_parameters
            // 
            this.toolStripButton_show_parameters.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_show_parameters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_show_parameters.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_show_parameters.Image")));
            this.toolStripButton_show_parameters.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_show_parameters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_show_parameters.Name = "toolStripButton_show_parameters";
            this.toolStripButton_show_parameters.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_show_parameters.Tag = "B1.toolStripButton_show_parameters";
            this.toolStripButton_show_parameters.Click += new System.EventHandler(this.toolStripButton_show_parameters_Click);
            // 
            // toolStripButton_show_status
            // 
            this.toolStripButton_show_status.Checked = true;
            this.toolStripButton_show_status.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton_show_status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_show_status.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_show_status.Image")));
            this.toolStripButton_show_status.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_show_status.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_show_status.Name = "toolStripButton_show_status";
            this.toolStripButton_show_status.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_show_status.Tag = "B1.toolStripButton_show_status";
            this.toolStripButton_show_status.Click += new System.EventHandler(this.toolStripButton_show_status_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButton_status
            // 
            this.toolStripButton_status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_status.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_status.Image")));
            this.toolStripButton_status.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_status.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_status.Name = "toolStripButton_status";
            this.toolStripButton_status.Size = new System.Drawing.Size(36, 37);
            this.toolStripButton_status.Tag = "B1.toolStripButton_status";

        }
    }
}
