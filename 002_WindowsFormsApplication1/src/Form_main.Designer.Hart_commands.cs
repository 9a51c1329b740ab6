/*
 * Lays out the service, DATEM and HART command pages by setting each control's position, font,
 * text and Tag key, and wires up the click and checked-changed handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
        {
/// <summary>
/// Creates no controls and only sets properties and adds children, so every field it touches must
/// already be constructed, or the first property access throws NullReferenceException.
/// </summary>
private void InitializeComponentPart6()
		{
			//
			// groupBox_Hard_default
			//
			groupBox_Hard_default.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_Hard_default.Location = new Point(731, 210);
			groupBox_Hard_default.Name = "groupBox_Hard_default";
			groupBox_Hard_default.Size = new Size(308, 55);
			groupBox_Hard_default.TabIndex = 112;
			groupBox_Hard_default.TabStop = false;
			groupBox_Hard_default.Tag = "L.Service.Service1.28";
			groupBox_Hard_default.Text = "Hard Default";
			//
			// textBox38
			//
			textBox38.Font = new Font("Microsoft Sans Serif", 11f);
			textBox38.Location = new Point(22, 21);
			textBox38.Name = "textBox38";
			textBox38.Size = new Size(69, 24);
			textBox38.TabIndex = 97;
			textBox38.Tag = "P088";
			//
			// button_P88
			//
			button_P88.Font = new Font("Microsoft Sans Serif", 9.75f);
			button_P88.Location = new Point(191, 14);
			button_P88.Name = "button_P88";
			button_P88.Size = new Size(111, 29);
			button_P88.TabIndex = 27;
			button_P88.Tag = "B.Service.Service1.2";
			button_P88.Text = "P88 Default";
			button_P88.UseVisualStyleBackColor = true;
			button_P88.Click += new EventHandler(button_P88_Click);
			//
			// groupBox_serial_no
			//
			groupBox_serial_no.Controls.Add(label_P092);
			groupBox_serial_no.Controls.Add(textBox228);
			groupBox_serial_no.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_serial_no.Location = new Point(6, 265);
			groupBox_serial_no.Name = "groupBox_serial_no";
			groupBox_serial_no.Size = new Size(384, 69);
			groupBox_serial_no.TabIndex = 109;
			groupBox_serial_no.TabStop = false;
			groupBox_serial_no.Tag = "L.Service.Service1.7";
			groupBox_serial_no.Text = "Serial no";
			//
			// label_P092
			//
			label_P092.AutoSize = true;
			label_P092.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P092.Location = new Point(18, 34);
			label_P092.Name = "label_P092";
			label_P092.Size = new Size(86, 16);
			label_P092.TabIndex = 97;
			label_P092.Tag = "L.Service.Service1.8";
			label_P092.Text = "Serial no P92";
			//
			// textBox228
			//
			textBox228.Font = new Font("Microsoft Sans Serif", 11f);
			textBox228.Location = new Point(309, 29);
			textBox228.Name = "textBox228";
			textBox228.Size = new Size(69, 24);
			textBox228.TabIndex = 96;
			textBox228.Tag = "P092";
			//
			// groupBox_Echo_processing
			//
			groupBox_Echo_processing.Controls.Add(textBox223);
			groupBox_Echo_processing.Controls.Add(textBox222);
			groupBox_Echo_processing.Controls.Add(label_P071);
			groupBox_Echo_processing.Controls.Add(label_P067);
			groupBox_Echo_processing.Controls.Add(textBox221);
			groupBox_Echo_processing.Controls.Add(textBox207);
			groupBox_Echo_processing.Controls.Add(label_P247);
			groupBox_Echo_processing.Controls.Add(label_P049);
			groupBox_Echo_processing.Controls.Add(textBox206);
			groupBox_Echo_processing.Controls.Add(label_P047);
			groupBox_Echo_processing.Controls.Add(textBox205);
			groupBox_Echo_processing.Controls.Add(label_P045);
			groupBox_Echo_processing.Controls.Add(textBox204);
			groupBox_Echo_processing.Controls.Add(label_P044);
			groupBox_Echo_processing.Controls.Add(textBox203);
			groupBox_Echo_processing.Controls.Add(label_P043);
			groupBox_Echo_processing.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_Echo_processing.Location = new Point(396, 6);
			groupBox_Echo_processing.Name = "groupBox_Echo_processing";
			groupBox_Echo_processing.Size = new Size(329, 295);
			groupBox_Echo_processing.TabIndex = 111;
			groupBox_Echo_processing.TabStop = false;
			groupBox_Echo_processing.Tag = "L.Service.Service1.11";
			groupBox_Echo_processing.Text = "Echo Processing";
			//
			// textBox223
			//
			textBox223.Font = new Font("Microsoft Sans Serif", 11f);
			textBox223.Location = new Point(257, 192);
			textBox223.Name = "textBox223";
			textBox223.Size = new Size(66, 24);
			textBox223.TabIndex = 19;
			textBox223.Tag = "P071";
			//
			// textBox222
			//
			textBox222.Font = new Font("Microsoft Sans Serif", 11f);
			textBox222.Location = new Point(257, 159);
			textBox222.Name = "textBox222";
			textBox222.Size = new Size(66, 24);
			textBox222.TabIndex = 19;
			textBox222.Tag = "P067";
			//
			// label_P071
			//
			label_P071.AutoSize = true;
			label_P071.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P071.Location = new Point(11, 200);
			label_P071.Name = "label_P071";
			label_P071.Size = new Size(101, 16);
			label_P071.TabIndex = 18;
			label_P071.Tag = "L.Service.Service1.18";
			label_P071.Text = "DATEM On P71";
			//
			// label_P067
			//
			label_P067.AutoSize = true;
			label_P067.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P067.Location = new Point(11, 167);
			label_P067.Name = "label_P067";
			label_P067.Size = new Size(123, 16);
			label_P067.TabIndex = 18;
			label_P067.Tag = "L.Service.Service1.17";
			label_P067.Text = "Echo Algorithm P67";
			//
			// textBox221
			//
			textBox221.Font = new Font("Microsoft Sans Serif", 11f);
			textBox221.Location = new Point(257, 225);
			textBox221.Name = "textBox221";
			textBox221.Size = new Size(66, 24);
			textBox221.TabIndex = 17;
			textBox221.Tag = "P247";
			//
			// textBox207
			//
			textBox207.Font = new Font("Microsoft Sans Serif", 11f);
			textBox207.Location = new Point(257, 126);
			textBox207.Name = "textBox207";
			textBox207.Size = new Size(66, 24);
			textBox207.TabIndex = 17;
			textBox207.Tag = "P049";
			//
			// label_P247
			//
			label_P247.AutoSize = true;
			label_P247.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P247.Location = new Point(11, 233);
			label_P247.Name = "label_P247";
			label_P247.Size = new Size(172, 16);
			label_P247.TabIndex = 16;
			label_P247.Tag = "L.Service.Service1.19";
			label_P247.Text = "Near Field Gain Mode P247";
			//
			// label_P049
			//
			label_P049.AutoSize = true;
			label_P049.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P049.Location = new Point(11, 135);
			label_P049.Name = "label_P049";
			label_P049.Size = new Size(91, 16);
			label_P049.TabIndex = 16;
			label_P049.Tag = "L.Service.Service1.16";
			label_P049.Text = "Scale first P49";
			//
			// textBox206
			//
			textBox206.Font = new Font("Microsoft Sans Serif", 11f);
			textBox206.Location = new Point(257, 93);
			textBox206.Name = "textBox206";
			textBox206.Size = new Size(66, 24);
			textBox206.TabIndex = 15;
			textBox206.Tag = "P047";
			//
			// label_P047
			//
			label_P047.AutoSize = true;
			label_P047.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P047.Location = new Point(11, 101);
			label_P047.Name = "label_P047";
			label_P047.Size = new Size(97, 16);
			label_P047.TabIndex = 14;
			label_P047.Tag = "L.Service.Service1.15";
			label_P047.Text = "Gate count P47";
			//
			// textBox205
			//
			textBox205.Font = new Font("Microsoft Sans Serif", 11f);
			textBox205.Location = new Point(257, 259);
			textBox205.Name = "textBox205";
			textBox205.Size = new Size(66, 24);
			textBox205.TabIndex = 13;
			textBox205.Tag = "P045";
			textBox205.Visible = false;
			//
			// label_P045
			//
			label_P045.AutoSize = true;
			label_P045.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P045.Location = new Point(11, 267);
			label_P045.Name = "label_P045";
			label_P045.Size = new Size(134, 16);
			label_P045.TabIndex = 12;
			label_P045.Tag = "L.Service.Service1.14";
			label_P045.Text = "Average reading P45";
			label_P045.Visible = false;
			//
			// textBox204
			//
			textBox204.Font = new Font("Microsoft Sans Serif", 11f);
			textBox204.Location = new Point(257, 59);
			textBox204.Name = "textBox204";
			textBox204.Size = new Size(66, 24);
			textBox204.TabIndex = 11;
			textBox204.Tag = "P044";
			//
			// label_P044
			//
			label_P044.AutoSize = true;
			label_P044.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P044.Location = new Point(11, 67);
			label_P044.Name = "label_P044";
			label_P044.Size = new Size(69, 16);
			label_P044.TabIndex = 10;
			label_P044.Tag = "L.Service.Service1.13";
			label_P044.Text = "Slope P44";
			//
			// textBox203
			//
			textBox203.Font = new Font("Microsoft Sans Serif", 11f);
			textBox203.Location = new Point(257, 26);
			textBox203.Name = "textBox203";
			textBox203.Size = new Size(66, 24);
			textBox203.TabIndex = 9;
			textBox203.Tag = "P043";
			//
			// label_P043
			//
			label_P043.AutoSize = true;
			label_P043.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P043.Location = new Point(11, 33);
			label_P043.Name = "label_P043";
			label_P043.Size = new Size(130, 16);
			label_P043.TabIndex = 8;
			label_P043.Tag = "L.Service.Service1.12";
			label_P043.Text = "Gain BreakPoint P43";
			//
			// groupBox_Ma_mode
			//
			groupBox_Ma_mode.Controls.Add(label_P248);
			groupBox_Ma_mode.Controls.Add(textBox286);
			groupBox_Ma_mode.Controls.Add(label_P087);
			groupBox_Ma_mode.Controls.Add(textBox216);
			groupBox_Ma_mode.Controls.Add(label_P006);
			groupBox_Ma_mode.Controls.Add(textBox210);
			groupBox_Ma_mode.Controls.Add(textBox209);
			groupBox_Ma_mode.Controls.Add(label_P005);
			groupBox_Ma_mode.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_Ma_mode.Location = new Point(6, 79);
			groupBox_Ma_mode.Name = "groupBox_Ma_mode";
			groupBox_Ma_mode.Size = new Size(384, 180);
			groupBox_Ma_mode.TabIndex = 106;
			groupBox_Ma_mode.TabStop = false;
			groupBox_Ma_mode.Tag = "L.Service.Service1.3";
			groupBox_Ma_mode.Text = "Ma mode";
			//
			// label_P248
			//
			label_P248.AutoSize = true;
			label_P248.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P248.Location = new Point(18, 149);
			label_P248.Name = "label_P248";
			label_P248.Size = new Size(148, 16);
			label_P248.TabIndex = 97;
			label_P248.Tag = "L.Service.Service1.6";
			label_P248.Text = "Startup current P248 mA";
			//
			// textBox286
			//
			textBox286.Font = new Font("Microsoft Sans Serif", 11f);
			textBox286.Location = new Point(309, 144);
			textBox286.Name = "textBox286";
			textBox286.Size = new Size(69, 24);
			textBox286.TabIndex = 96;
			textBox286.Tag = "P248";
			//
			// label_P087
			//
			label_P087.AutoSize = true;
			label_P087.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P087.Location = new Point(18, 112);
			label_P087.Name = "label_P087";
			label_P087.Size = new Size(132, 16);
			label_P087.TabIndex = 95;
			label_P087.Tag = "L.Service.Service1.6";
			label_P087.Text = "Fixed current P87 mA";
			//
			// textBox216
			//
			textBox216.Font = new Font("Microsoft Sans Serif", 11f);
			textBox216.Location = new Point(309, 107);
			textBox216.Name = "textBox216";
			textBox216.Size = new Size(69, 24);
			textBox216.TabIndex = 94;
			textBox216.Tag = "P087";
			//
			// label_P006
			//
			label_P006.AutoSize = true;
			label_P006.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P006.Location = new Point(18, 74);
			label_P006.Name = "label_P006";
			label_P006.Size = new Size(195, 16);
			label_P006.TabIndex = 93;
			label_P006.Tag = "L.Service.Service1.5";
			label_P006.Text = "Send Hart level on first ping P06";
			//
			// textBox210
			//
			textBox210.Font = new Font("Microsoft Sans Serif", 11f);
			textBox210.Location = new Point(309, 69);
			textBox210.Name = "textBox210";
			textBox210.Size = new Size(69, 24);
			textBox210.TabIndex = 92;
			textBox210.Tag = "P006";
			//
			// textBox209
			//
			textBox209.Font = new Font("Microsoft Sans Serif", 11f);
			textBox209.Location = new Point(309, 29);
			textBox209.Name = "textBox209";
			textBox209.Size = new Size(69, 24);
			textBox209.TabIndex = 91;
			textBox209.Tag = "P005";
			//
			// label_P005
			//
			label_P005.AutoSize = true;
			label_P005.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P005.Location = new Point(18, 34);
			label_P005.Name = "label_P005";
			label_P005.Size = new Size(184, 16);
			label_P005.TabIndex = 90;
			label_P005.Tag = "L.Service.Service1.4";
			label_P005.Text = "Enable 4-20mA signalling P05";
			//
			// groupBox_Hardware
			//
			groupBox_Hardware.Controls.Add(label_P93);
			groupBox_Hardware.Controls.Add(textBox226);
			groupBox_Hardware.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_Hardware.Location = new Point(6, 6);
			groupBox_Hardware.Name = "groupBox_Hardware";
			groupBox_Hardware.Size = new Size(384, 67);
			groupBox_Hardware.TabIndex = 108;
			groupBox_Hardware.TabStop = false;
			groupBox_Hardware.Tag = "L.Service.Service1.1";
			groupBox_Hardware.Text = "Hardware";
			//
			// label_P93
			//
			label_P93.AutoSize = true;
			label_P93.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_P93.Location = new Point(18, 30);
			label_P93.Name = "label_P93";
			label_P93.Size = new Size(139, 16);
			label_P93.TabIndex = 97;
			label_P93.Tag = "L.Service.Service1.2";
			label_P93.Text = "Hardware version P93";
			//
			// textBox226
			//
			textBox226.Font = new Font("Microsoft Sans Serif", 11f);
			textBox226.Location = new Point(309, 27);
			textBox226.Name = "textBox226";
			textBox226.ReadOnly = true;
			textBox226.Size = new Size(69, 24);
			textBox226.TabIndex = 96;
			textBox226.Tag = "P093";
			//
			// groupBox_Firmware_compile_date_time
			//
			groupBox_Firmware_compile_date_time.Controls.Add(textBox129);
			groupBox_Firmware_compile_date_time.Controls.Add(button_Get_date);
			groupBox_Firmware_compile_date_time.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_Firmware_compile_date_time.Location = new Point(731, 115);
			groupBox_Firmware_compile_date_time.Name = "groupBox_Firmware_compile_date_time";
			groupBox_Firmware_compile_date_time.Size = new Size(308, 89);
			groupBox_Firmware_compile_date_time.TabIndex = 105;
			groupBox_Firmware_compile_date_time.TabStop = false;
			groupBox_Firmware_compile_date_time.Tag = "L.Service.Service1.27";
			groupBox_Firmware_compile_date_time.Text = "Firmware Compile Date -Time";
			//
			// textBox129
			//
			textBox129.Font = new Font("Microsoft Sans Serif", 10f);
			textBox129.Location = new Point(17, 37);
			textBox129.Name = "textBox129";
			textBox129.ReadOnly = true;
			textBox129.Size = new Size(148, 23);
			textBox129.TabIndex = 27;
			//
			// button_Get_date
			//
			button_Get_date.Font = new Font("Microsoft Sans Serif", 9.75f);
			button_Get_date.Location = new Point(191, 35);
			button_Get_date.Name = "button_Get_date";
			button_Get_date.Size = new Size(111, 26);
			button_Get_date.TabIndex = 26;
			button_Get_date.Tag = "B.Service.Service1.1";
			button_Get_date.Text = "Get Date";
			button_Get_date.UseVisualStyleBackColor = true;
			button_Get_date.Click += new EventHandler(button43_Click_1);
			//
			// tabService_Datem
			//
			tabService_Datem.AutoScroll = true;
			tabService_Datem.Controls.Add(groupBox_SERVICE_Datem_points);
			tabService_Datem.Location = new Point(4, 25);
			tabService_Datem.Name = "tabService_Datem";
			tabService_Datem.Padding = new Padding(3);
			tabService_Datem.Size = new Size(863, 264);
			tabService_Datem.TabIndex = 1;
			tabService_Datem.Tag = "L.Service.Datem.tag";
			tabService_Datem.Text = "DATEM";
			tabService_Datem.UseVisualStyleBackColor = true;
			//
			// groupBox_SERVICE_Datem_points
			//
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P132);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox190);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox191);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P130);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox192);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P128);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox193);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P126);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox186);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P131);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox187);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P129);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox188);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P127);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox189);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P125);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox182);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P124);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox183);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P122);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox184);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P120);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox185);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P118);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox178);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P123);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox179);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P121);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox180);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P119);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox181);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P117);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox174);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P116);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox175);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P114);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox176);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P112);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox177);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P110);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox173);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P115);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox172);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P113);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox171);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P111);
			groupBox_SERVICE_Datem_points.Controls.Add(textBox170);
			groupBox_SERVICE_Datem_points.Controls.Add(label_SERVICE_P109);
			groupBox_SERVICE_Datem_points.Font = new Font("Microsoft Sans Serif", 9.75f);
			groupBox_SERVICE_Datem_points.Location = new Point(6, 6);
			groupBox_SERVICE_Datem_points.Name = "groupBox_SERVICE_Datem_points";
			groupBox_SERVICE_Datem_points.Size = new Size(986, 163);
			groupBox_SERVICE_Datem_points.TabIndex = 16;
			groupBox_SERVICE_Datem_points.TabStop = false;
			groupBox_SERVICE_Datem_points.Tag = "L.Service.Datem.1";
			groupBox_SERVICE_Datem_points.Text = "DATEM Points";
			//
			// label_SERVICE_P132
			//
			label_SERVICE_P132.AutoSize = true;
			label_SERVICE_P132.Location = new Point(831, 117);
			label_SERVICE_P132.Name = "label_SERVICE_P132";
			label_SERVICE_P132.Size = new Size(68, 16);
			label_SERVICE_P132.TabIndex = 56;
			label_SERVICE_P132.Tag = "L.Service.Datem.25";
			label_SERVICE_P132.Text = "LL24 P132";
			//
			// textBox190
			//
			textBox190.Font = new Font("Microsoft Sans Serif", 11f);
			textBox190.Location = new Point(914, 112);
			textBox190.Name = "textBox190";
			textBox190.Size = new Size(66, 24);
			textBox190.TabIndex = 55;
			textBox190.Tag = "P132";
			//
			// textBox191
			//
			textBox191.Font = new Font("Microsoft Sans Serif", 11f);
			textBox191.Location = new Point(914, 82);
			textBox191.Name = "textBox191";
			textBox191.Size = new Size(66, 24);
			textBox191.TabIndex = 53;
			textBox191.Tag = "P130";
			//
			// label_SERVICE_P130
			//
			label_SERVICE_P130.AutoSize = true;
			label_SERVICE_P130.Location = new Point(831, 87);
			label_SERVICE_P130.Name = "label_SERVICE_P130";
			label_SERVICE_P130.Size = new Size(68, 16);
			label_SERVICE_P130.TabIndex = 52;
			label_SERVICE_P130.Tag = "L.Service.Datem.24";
			label_SERVICE_P130.Text = "LL22 P130";
			//
			// textBox192
			//
			textBox192.Font = new Font("Microsoft Sans Serif", 11f);
			textBox192.Location = new Point(914, 52);
			textBox192.Name = "textBox192";
			textBox192.Size = new Size(66, 24);
			textBox192.TabIndex = 51;
			textBox192.Tag = "P128";
			//
			// label_SERVICE_P128
			//
			label_SERVICE_P128.AutoSize = true;
			label_SERVICE_P128.Location = new Point(831, 57);
			label_SERVICE_P128.Name = "label_SERVICE_P128";
			label_SERVICE_P128.Size = new Size(68, 16);
			label_SERVICE_P128.TabIndex = 50;
			label_SERVICE_P128.Tag = "L.Service.Datem.23";
			label_SERVICE_P128.Text = "LL20 P128";
			//
			// textBox193
			//
			textBox193.Font = new Font("Microsoft Sans Serif", 11f);
			textBox193.Location = new Point(914, 21);
			textBox193.Name = "textBox193";
			textBox193.Size = new Size(66, 24);
			textBox193.TabIndex = 49;
			textBox193.Tag = "P126";
			//
			// label_SERVICE_P126
			//
			label_SERVICE_P126.AutoSize = true;
			label_SERVICE_P126.Location = new Point(831, 28);
			label_SERVICE_P126.Name = "label_SERVICE_P126";
			label_SERVICE_P126.Size = new Size(68, 16);
			label_SERVICE_P126.TabIndex = 48;
			label_SERVICE_P126.Tag = "L.Service.Datem.22";
			label_SERVICE_P126.Text = "LL18 P126";
			//
			// textBox186
			//
			textBox186.Font = new Font("Microsoft Sans Serif", 11f);
			textBox186.Location = new Point(736, 112);
			textBox186.Name = "textBox186";
			textBox186.Size = new Size(66, 24);
			textBox186.TabIndex = 47;
			textBox186.Tag = "P131";
			//
			// label_SERVICE_P131
			//
			label_SERVICE_P131.AutoSize = true;
			label_SERVICE_P131.Location = new Point(653, 119);
			label_SERVICE_P131.Name = "label_SERVICE_P131";
			label_SERVICE_P131.Size = new Size(68, 16);
			label_SERVICE_P131.TabIndex = 46;
			label_SERVICE_P131.Tag = "L.Service.Datem.21";
			label_SERVICE_P131.Text = "LL23 P131";
			//
			// textBox187
			//
			textBox187.Font = new Font("Microsoft Sans Serif", 11f);
			textBox187.Location = new Point(736, 82);
			textBox187.Name = "textBox187";
			textBox187.Size = new Size(66, 24);
			textBox187.TabIndex = 45;
			textBox187.Tag = "P129";
			//
			// label_SERVICE_P129
			//
			label_SERVICE_P129.AutoSize = true;
			label_SERVICE_P129.Location = new Point(653, 87);
			label_SERVICE_P129.Name = "label_SERVICE_P129";
			label_SERVICE_P129.Size = new Size(68, 16);
			label_SERVICE_P129.TabIndex = 44;
			label_SERVICE_P129.Tag = "L.Service.Datem.20";
			label_SERVICE_P129.Text = "LL21 P129";
			//
			// textBox188
			//
			textBox188.Font = new Font("Microsoft Sans Serif", 11f);
			textBox188.Location = new Point(736, 52);
			textBox188.Name = "textBox188";
			textBox188.Size = new Size(66, 24);
			textBox188.TabIndex = 43;
			textBox188.Tag = "P127";
			//
			// label_SERVICE_P127
			//
			label_SERVICE_P127.AutoSize = true;
			label_SERVICE_P127.Location = new Point(653, 59);
			label_SERVICE_P127.Name = "label_SERVICE_P127";
			label_SERVICE_P127.Size = new Size(68, 16);
			label_SERVICE_P127.TabIndex = 42;
			label_SERVICE_P127.Tag = "L.Service.Datem.19";
			label_SERVICE_P127.Text = "LL19 P127";
			//
			// textBox189
			//
			textBox189.Font = new Font("Microsoft Sans Serif", 11f);
			textBox189.Location = new Point(736, 21);
			textBox189.Name = "textBox189";
			textBox189.Size = new Size(66, 24);
			textBox189.TabIndex = 41;
			textBox189.Tag = "P125";
			//
			// label_SERVICE_P125
			//
			label_SERVICE_P125.AutoSize = true;
			label_SERVICE_P125.Location = new Point(653, 26);
			label_SERVICE_P125.Name = "label_SERVICE_P125";
			label_SERVICE_P125.Size = new Size(68, 16);
			label_SERVICE_P125.TabIndex = 40;
			label_SERVICE_P125.Tag = "L.Service.Datem.18";
			label_SERVICE_P125.Text = "LL17 P125";
			//
			// textBox182
			//
			textBox182.Font = new Font("Microsoft Sans Serif", 11f);
			textBox182.Location = new Point(563, 112);
			textBox182.Name = "textBox182";
			textBox182.Size = new Size(66, 24);
			textBox182.TabIndex = 39;
			textBox182.Tag = "P124";
			//
			// label_SERVICE_P124
			//
			label_SERVICE_P124.AutoSize = true;
			label_SERVICE_P124.Location = new Point(480, 119);
			label_SERVICE_P124.Name = "label_SERVICE_P124";
			label_SERVICE_P124.Size = new Size(68, 16);
			label_SERVICE_P124.TabIndex = 38;
			label_SERVICE_P124.Tag = "L.Service.Datem.17";
			label_SERVICE_P124.Text = "LL16 P124";
			//
			// textBox183
			//
			textBox183.Font = new Font("Microsoft Sans Serif", 11f);
			textBox183.Location = new Point(563, 82);
			textBox183.Name = "textBox183";
			textBox183.Size = new Size(66, 24);
			textBox183.TabIndex = 37;
			textBox183.Tag = "P122";
			//
			// label_SERVICE_P122
			//
			label_SERVICE_P122.AutoSize = true;
			label_SERVICE_P122.Location = new Point(480, 89);
			label_SERVICE_P122.Name = "label_SERVICE_P122";
			label_SERVICE_P122.Size = new Size(68, 16);
			label_SERVICE_P122.TabIndex = 36;
			label_SERVICE_P122.Tag = "L.Service.Datem.16";
			label_SERVICE_P122.Text = "LL14 P122";
			//
			// textBox184
			//
			textBox184.Font = new Font("Microsoft Sans Serif", 11f);
			textBox184.Location = new Point(563, 52);
			textBox184.Name = "textBox184";
			textBox184.Size = new Size(66, 24);
			textBox184.TabIndex = 35;
			textBox184.Tag = "P120";
			//
			// label_SERVICE_P120
			//
			label_SERVICE_P120.AutoSize = true;
			label_SERVICE_P120.Location = new Point(480, 59);
			label_SERVICE_P120.Name = "label_SERVICE_P120";
			label_SERVICE_P120.Size = new Size(68, 16);
			label_SERVICE_P120.TabIndex = 34;
			label_SERVICE_P120.Tag = "L.Service.Datem.15";
			label_SERVICE_P120.Text = "LL12 P120";
			//
			// textBox185
			//
			textBox185.Font = new Font("Microsoft Sans Serif", 11f);
			textBox185.Location = new Point(563, 21);
			textBox185.Name = "textBox185";
			textBox185.Size = new Size(66, 24);
			textBox185.TabIndex = 33;
			textBox185.Tag = "P118";
			//
			// label_SERVICE_P118
			//
			label_SERVICE_P118.AutoSize = true;
			label_SERVICE_P118.Location = new Point(480, 28);
			label_SERVICE_P118.Name = "label_SERVICE_P118";
			label_SERVICE_P118.Size = new Size(68, 16);
			label_SERVICE_P118.TabIndex = 32;
			label_SERVICE_P118.Tag = "L.Service.Datem.14";
			label_SERVICE_P118.Text = "LL10 P118";
			//
			// textBox178
			//
			textBox178.Font = new Font("Microsoft Sans Serif", 11f);
			textBox178.Location = new Point(408, 112);
			textBox178.Name = "textBox178";
			textBox178.Size = new Size(66, 24);
			textBox178.TabIndex = 31;
			textBox178.Tag = "P123";
			//
			// label_SERVICE_P123
			//
			label_SERVICE_P123.AutoSize = true;
			label_SERVICE_P123.Location = new Point(325, 117);
			label_SERVICE_P123.Name = "label_SERVICE_P123";
			label_SERVICE_P123.Size = new Size(68, 16);
			label_SERVICE_P123.TabIndex = 30;
			label_SERVICE_P123.Tag = "L.Service.Datem.13";
			label_SERVICE_P123.Text = "LL15 P123";
			//
			// textBox179
			//
			textBox179.Font = new Font("Microsoft Sans Serif", 11f);
			textBox179.Location = new Point(408, 82);
			textBox179.Name = "textBox179";
			textBox179.Size = new Size(66, 24);
			textBox179.TabIndex = 29;
			textBox179.Tag = "P121";
			//
			// label_SERVICE_P121
			//
			label_SERVICE_P121.AutoSize = true;
			label_SERVICE_P121.Location = new Point(324, 87);
			label_SERVICE_P121.Name = "label_SERVICE_P121";
			label_SERVICE_P121.Size = new Size(68, 16);
			label_SERVICE_P121.TabIndex = 28;
			label_SERVICE_P121.Tag = "L.Service.Datem.12";
			label_SERVICE_P121.Text = "LL13 P121";
			//
			// textBox180
			//
			textBox180.Font = new Font("Microsoft Sans Serif", 11f);
			textBox180.Location = new Point(407, 52);
			textBox180.Name = "textBox180";
			textBox180.Size = new Size(66, 24);
			textBox180.TabIndex = 27;
			textBox180.Tag = "P119";
			//
			// label_SERVICE_P119
			//
			label_SERVICE_P119.AutoSize = true;
			label_SERVICE_P119.Location = new Point(324, 57);
			label_SERVICE_P119.Name = "label_SERVICE_P119";
			label_SERVICE_P119.Size = new Size(68, 16);
			label_SERVICE_P119.TabIndex = 26;
			label_SERVICE_P119.Tag = "L.Service.Datem.11";
			label_SERVICE_P119.Text = "LL11 P119";
			//
			// textBox181
			//
			textBox181.Font = new Font("Microsoft Sans Serif", 11f);
			textBox181.Location = new Point(408, 21);
			textBox181.Name = "textBox181";
			textBox181.Size = new Size(66, 24);
			textBox181.TabIndex = 25;
			textBox181.Tag = "P117";
			//
			// label_SERVICE_P117
			//
			label_SERVICE_P117.AutoSize = true;
			label_SERVICE_P117.Location = new Point(325, 28);
			label_SERVICE_P117.Name = "label_SERVICE_P117";
			label_SERVICE_P117.Size = new Size(61, 16);
			label_SERVICE_P117.TabIndex = 24;
			label_SERVICE_P117.Tag = "L.Service.Datem.10";
			label_SERVICE_P117.Text = "LL9 P117";
			//
			// textBox174
			//
			textBox174.Font = new Font("Microsoft Sans Serif", 11f);
			textBox174.Location = new Point(247, 112);
			textBox174.Name = "textBox174";
			textBox174.Size = new Size(66, 24);
			textBox174.TabIndex = 23;
			textBox174.Tag = "P116";
			//
			// label_SERVICE_P116
			//
			label_SERVICE_P116.AutoSize = true;
			label_SERVICE_P116.Location = new Point(172, 119);
			label_SERVICE_P116.Name = "label_SERVICE_P116";
			label_SERVICE_P116.Size = new Size(61, 16);
			label_SERVICE_P116.TabIndex = 22;
			label_SERVICE_P116.Tag = "L.Service.Datem.9";
			label_SERVICE_P116.Text = "LL8 P116";
			//
			// textBox175
			//
			textBox175.Font = new Font("Microsoft Sans Serif", 11f);
			textBox175.Location = new Point(247, 82);
			textBox175.Name = "textBox175";
			textBox175.Size = new Size(66, 24);
			textBox175.TabIndex = 21;
			textBox175.Tag = "P114";
			//
			// label_SERVICE_P114
			//
			label_SERVICE_P114.AutoSize = true;
			label_SERVICE_P114.Location = new Point(172, 89);
			label_SERVICE_P114.Name = "label_SERVICE_P114";
			label_SERVICE_P114.Size = new Size(61, 16);
			label_SERVICE_P114.TabIndex = 20;
			label_SERVICE_P114.Tag = "L.Service.Datem.8";
			label_SERVICE_P114.Text = "LL6 P114";
			//
			// textBox176
			//
			textBox176.Font = new Font("Microsoft Sans Serif", 11f);
			textBox176.Location = new Point(247, 52);
			textBox176.Name = "textBox176";
			textBox176.Size = new Size(66, 24);
			textBox176.TabIndex = 19;
			textBox176.Tag = "P112";
			//
			// label_SERVICE_P112
			//
			label_SERVICE_P112.AutoSize = true;
			label_SERVICE_P112.Location = new Point(172, 57);
			label_SERVICE_P112.Name = "label_SERVICE_P112";
			label_SERVICE_P112.Size = new Size(61, 16);
			label_SERVICE_P112.TabIndex = 18;
			label_SERVICE_P112.Tag = "L.Service.Datem.7";
			label_SERVICE_P112.Text = "LL4 P112";
			//
			// textBox177
			//
			textBox177.Font = new Font("Microsoft Sans Serif", 11f);
			textBox177.Location = new Point(247, 21);
			textBox177.Name = "textBox177";
			textBox177.Size = new Size(66, 24);
			textBox177.TabIndex = 17;
			textBox177.Tag = "P110";
			//
			// label_SERVICE_P110
			//
			label_SERVICE_P110.AutoSize = true;
			label_SERVICE_P110.Location = new Point(172, 28);
			label_SERVICE_P110.Name = "label_SERVICE_P110";
			label_SERVICE_P110.Size = new Size(61, 16);
			label_SERVICE_P110.TabIndex = 16;
			label_SERVICE_P110.Tag = "L.Service.Datem.6";
			label_SERVICE_P110.Text = "LL2 P110";
			//
			// textBox173
			//
			textBox173.Font = new Font("Microsoft Sans Serif", 11f);
			textBox173.Location = new Point(100, 112);
			textBox173.Name = "textBox173";
			textBox173.Size = new Size(66, 24);
			textBox173.TabIndex = 15;
			textBox173.Tag = "P115";
			//
			// label_SERVICE_P115
			//
			label_SERVICE_P115.AutoSize = true;
			label_SERVICE_P115.Location = new Point(25, 119);
			label_SERVICE_P115.Name = "label_SERVICE_P115";
			label_SERVICE_P115.Size = new Size(61, 16);
			label_SERVICE_P115.TabIndex = 14;
			label_SERVICE_P115.Tag = "L.Service.Datem.5";
			label_SERVICE_P115.Text = "LL7 P115";
			//
			// textBox172
			//
			textBox172.Font = new Font("Microsoft Sans Serif", 11f);
			textBox172.Location = new Point(100, 82);
			textBox172.Name = "textBox172";
			textBox172.Size = new Size(66, 24);
			textBox172.TabIndex = 13;
			textBox172.Tag = "P113";
			//
			// label_SERVICE_P113
			//
			label_SERVICE_P113.AutoSize = true;
			label_SERVICE_P113.Location = new Point(25, 89);
			label_SERVICE_P113.Name = "label_SERVICE_P113";
			label_SERVICE_P113.Size = new Size(61, 16);
			label_SERVICE_P113.TabIndex = 12;
			label_SERVICE_P113.Tag = "L.Service.Datem.4";
			label_SERVICE_P113.Text = "LL5 P113";
			//
			// textBox171
			//
			textBox171.Font = new Font("Microsoft Sans Serif", 11f);
			textBox171.Location = new Point(100, 52);
			textBox171.Name = "textBox171";
			textBox171.Size = new Size(66, 24);
			textBox171.TabIndex = 11;
			textBox171.Tag = "P111";
			//
			// label_SERVICE_P111
			//
			label_SERVICE_P111.AutoSize = true;
			label_SERVICE_P111.Location = new Point(25, 59);
			label_SERVICE_P111.Name = "label_SERVICE_P111";
			label_SERVICE_P111.Size = new Size(61, 16);
			label_SERVICE_P111.TabIndex = 10;
			label_SERVICE_P111.Tag = "L.Service.Datem.3";
			label_SERVICE_P111.Text = "LL3 P111";
			//
			// textBox170
			//
			textBox170.Font = new Font("Microsoft Sans Serif", 11f);
			textBox170.Location = new Point(100, 21);
			textBox170.Name = "textBox170";
			textBox170.Size = new Size(66, 24);
			textBox170.TabIndex = 9;
			textBox170.Tag = "P109";
			//
			// label_SERVICE_P109
			//
			label_SERVICE_P109.AutoSize = true;
			label_SERVICE_P109.Location = new Point(25, 28);
			label_SERVICE_P109.Name = "label_SERVICE_P109";
			label_SERVICE_P109.Size = new Size(61, 16);
			label_SERVICE_P109.TabIndex = 8;
			label_SERVICE_P109.Tag = "L.Service.Datem.2";
			label_SERVICE_P109.Text = "LL1 P109";
			//
			// tabhartcommands
			//
			tabhartcommands.Controls.Add(this.tabControl_HART);
			tabhartcommands.Location = new Point(4, 25);
			tabhartcommands.Name = "tabhartcommands";
			tabhartcommands.Padding = new Padding(3);
			tabhartcommands.Size = new Size(877, 299);
			tabhartcommands.TabIndex = 1;
			tabhartcommands.Tag = "L.Parameters.Hart Commands.tab";
			tabhartcommands.Text = "HART Commands";
			tabhartcommands.UseVisualStyleBackColor = true;
			//
			// tabControl_HART
			//
			tabControl_HART.Controls.Add(this.tabPage_Device_information);
			tabControl_HART.Controls.Add(this.tabPage_Tags_messages);
			tabControl_HART.Controls.Add(this.tabPage_Level);
			tabControl_HART.Controls.Add(this.tabPage_Information);
			tabControl_HART.Controls.Add(this.tabPage_Dynamic_variables);
			tabControl_HART.Controls.Add(this.tabPage_Hart4_20);
			tabControl_HART.Controls.Add(this.tabPage_Clock);
			tabControl_HART.Dock = DockStyle.Fill;
			tabControl_HART.Font = new Font("Microsoft Sans Serif", 9.75f);
			tabControl_HART.Location = new Point(3, 3);
			tabControl_HART.Name = "tabControl_HART";
			tabControl_HART.SelectedIndex = 0;
			tabControl_HART.Size = new Size(871, 293);
			tabControl_HART.TabIndex = 83;
			//
			// tabPage_Device_information
			//
			tabPage_Device_information.AutoScroll = true;
			tabPage_Device_information.Controls.Add(button_clear_richtext);
			tabPage_Device_information.Controls.Add(richTextBox5);
			tabPage_Device_information.Controls.Add(groupBoxAddress);
			tabPage_Device_information.Controls.Add(groupBox_Log_on);
			tabPage_Device_information.Location = new Point(4, 25);
			tabPage_Device_information.Name = "tabPage_Device_information";
			tabPage_Device_information.Padding = new Padding(3);
			tabPage_Device_information.Size = new Size(863, 264);
			tabPage_Device_information.TabIndex = 0;
			tabPage_Device_information.Text = "Device Information";
			tabPage_Device_information.UseVisualStyleBackColor = true;
			//
			// button_clear_richtext
			//
			button_clear_richtext.Font = new Font("Microsoft Sans Serif", 9.75f);
			button_clear_richtext.Location = new Point(894, 479);
			button_clear_richtext.Name = "button_clear_richtext";
			button_clear_richtext.Size = new Size(111, 24);
			button_clear_richtext.TabIndex = 92;
			button_clear_richtext.Text = "Clear Log";
			button_clear_richtext.UseVisualStyleBackColor = true;
			button_clear_richtext.Click += new EventHandler(button_clear_richtext_Click);
			//
			// richTextBox5
			//
			richTextBox5.BackColor = SystemColors.InfoText;
			richTextBox5.BorderStyle = BorderStyle.None;
			richTextBox5.Font = new Font("Consolas", 8.25f);
			richTextBox5.ForeColor = SystemColors.Window;
			richTextBox5.Location = new Point(894, 14);
			richTextBox5.Name = "richTextBox5";
			richTextBox5.Size = new Size(492, 450);
			richTextBox5.TabIndex = 83;
			richTextBox5.Text = "";
			richTextBox5.TextChanged += new EventHandler(richTextBox5_TextChanged);
			//
			// groupBoxAddress
			//
			groupBoxAddress.Controls.Add(label_Device_revision);
			groupBoxAddress.Controls.Add(textBox229);
			groupBoxAddress.Controls.Add(button_Set_Poll_address_6);
			groupBoxAddress.Controls.Add(label_DV_supported);
			groupBoxAddress.Controls.Add(textBox119);
			groupBoxAddress.Controls.Add(radioButton_Broadcast_Address);
			groupBoxAddress.Controls.Add(textBox67);
			groupBoxAddress.Controls.Add(radioButton_Long_address);
			groupBoxAddress.Controls.Add(textBox26);
			groupBoxAddress.Controls.Add(radioButton_Short_Address);
			groupBoxAddress.Controls.Add(button_Read_poll_address_7);
			groupBoxAddress.Controls.Add(label_Poll_address);
			groupBoxAddress.Controls.Add(label_Remote_Master);
			groupBoxAddress.Controls.Add(label_EXp_Device_type);
			groupBoxAddress.Controls.Add(label_Req_Preambles);
			groupBoxAddress.Controls.Add(label_Protocol_version);
			groupBoxAddress.Controls.Add(label1_Manufacture_ID);
			groupBoxAddress.Controls.Add(textBox1);
			groupBoxAddress.Controls.Add(textBox2);
			groupBoxAddress.Controls.Add(textBox3);
			groupBoxAddress.Controls.Add(textBox5);
			groupBoxAddress.Controls.Add(textBox6);
			groupBoxAddress.Controls.Add(textBox7);
			groupBoxAddress.Controls.Add(textBox19);
			groupBoxAddress.Controls.Add(label_ID);
			groupBoxAddress.Controls.Add(button_Command_0);
			groupBoxAddress.Location = new Point(6, 4);
			groupBoxAddress.Name = "groupBoxAddress";
			groupBoxAddress.Size = new Size(487, 380);
			groupBoxAddress.TabIndex = 81;
			groupBoxAddress.TabStop = false;
			groupBoxAddress.Tag = "L.HartCommands.Device information.12";
			groupBoxAddress.Text = "Address";
			//
			// label_Device_revision
			//
			label_Device_revision.AutoSize = true;
			label_Device_revision.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_Device_revision.Location = new Point(7, 250);
			label_Device_revision.Name = "label_Device_revision";
			label_Device_revision.Size = new Size(100, 16);
			label_Device_revision.TabIndex = 91;
			label_Device_revision.Tag = "L.HartCommands.Device information.8";
			label_Device_revision.Text = "Device revision";
			//
			// textBox229
			//
			textBox229.Location = new Point(168, 247);
			textBox229.Name = "textBox229";
			textBox229.ReadOnly = true;
			textBox229.Size = new Size(82, 22);
			textBox229.TabIndex = 90;
			textBox229.Tag = "H0.s_device_revision";
			//
			// button_Set_Poll_address_6
			//
			button_Set_Poll_address_6.Font = new Font("Microsoft Sans Serif", 9.75f);
			button_Set_Poll_address_6.Location = new Point(284, 87);
			button_Set_Poll_address_6.Name = "button_Set_Poll_address_6";
			button_Set_Poll_address_6.RightToLeft = RightToLeft.No;
			button_Set_Poll_address_6.Size = new Size(111, 24);
			button_Set_Poll_address_6.TabIndex = 89;
			button_Set_Poll_address_6.Text = "Set Poll Add (6)";
			button_Set_Poll_address_6.UseVisualStyleBackColor = true;
			button_Set_Poll_address_6.Click += new EventHandler(button20_Click_1);
			//
			// label_DV_supported
			//
			label_DV_supported.AutoSize = true;
			label_DV_supported.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_DV_supported.Location = new Point(281, 26);
			label_DV_supported.Name = "label_DV_supported";
			label_DV_supported.Size = new Size(90, 16);
			label_DV_supported.TabIndex = 88;
			label_DV_supported.Tag = "L.HartCommands.Device information.9";
			label_DV_supported.Text = "DV supported";
			//
			// textBox119
			//
			textBox119.Location = new Point(413, 23);
			textBox119.Name = "textBox119";
			textBox119.ReadOnly = true;
			textBox119.Size = new Size(68, 22);
			textBox119.TabIndex = 87;
			textBox119.Text = "1";
			//
			// radioButton_Broadcast_Address
			//
			radioButton_Broadcast_Address.AutoSize = true;
			radioButton_Broadcast_Address.Font = new Font("Microsoft Sans Serif", 9.75f);
			radioButton_Broadcast_Address.Location = new Point(7, 326);
			radioButton_Broadcast_Address.Name = "radioButton_Broadcast_Address";
			radioButton_Broadcast_Address.Size = new Size(141, 20);
			radioButton_Broadcast_Address.TabIndex = 85;
			radioButton_Broadcast_Address.Tag = "B.HartCommands.Device information.3";
			radioButton_Broadcast_Address.Text = "Broadcast Address";
			radioButton_Broadcast_Address.UseVisualStyleBackColor = true;
			radioButton_Broadcast_Address.CheckedChanged += new EventHandler(radioButton7_CheckedChanged);
			//
			// textBox67
			//
			textBox67.Font = new Font("Microsoft Sans Serif", 9.75f);
			textBox67.Location = new Point(413, 92);
			textBox67.Name = "textBox67";
			textBox67.Size = new Size(68, 22);
			textBox67.TabIndex = 84;
			textBox67.Tag = "H6.s_cmd_6_value";
			textBox67.Text = "0";
			//
			// radioButton_Long_address
			//
			radioButton_Long_address.AutoSize = true;
			radioButton_Long_address.Font = new Font("Microsoft Sans Serif", 9.75f);
			radioButton_Long_address.Location = new Point(168, 294);
			radioButton_Long_address.Name = "radioButton_Long_address";
			radioButton_Long_address.Size = new Size(109, 20);
			radioButton_Long_address.TabIndex = 82;
			radioButton_Long_address.Tag = "B.HartCommands.Device information.2";
			radioButton_Long_address.Text = "Long Address";
			radioButton_Long_address.UseVisualStyleBackColor = true;
			radioButton_Long_address.CheckedChanged += new EventHandler(radioButton6_CheckedChanged);
			//
			// textBox26
			//
			textBox26.Location = new Point(284, 326);
			textBox26.Name = "textBox26";
			textBox26.Size = new Size(62, 22);
			textBox26.TabIndex = 79;
			//
			// radioButton_Short_Address
			//
			radioButton_Short_Address.AutoSize = true;
			radioButton_Short_Address.Checked = true;
			radioButton_Short_Address.Font = new Font("Microsoft Sans Serif", 9.75f);
			radioButton_Short_Address.Location = new Point(7, 294);
			radioButton_Short_Address.Name = "radioButton_Short_Address";
			radioButton_Short_Address.Size = new Size(110, 20);
			radioButton_Short_Address.TabIndex = 81;
			radioButton_Short_Address.TabStop = true;
			radioButton_Short_Address.Tag = "B.HartCommands.Device information.1";
			radioButton_Short_Address.Text = "Short Address";
			radioButton_Short_Address.UseVisualStyleBackColor = true;
			radioButton_Short_Address.CheckedChanged += new EventHandler(radioButton5_CheckedChanged);
			//
			// button_Read_poll_address_7
			//
			button_Read_poll_address_7.Font = new Font("Microsoft Sans Serif", 9.75f);
			button_Read_poll_address_7.Location = new Point(284, 125);
			button_Read_poll_address_7.Name = "button_Read_poll_address_7";
			button_Read_poll_address_7.RightToLeft = RightToLeft.No;
			button_Read_poll_address_7.Size = new Size(111, 47);
			button_Read_poll_address_7.TabIndex = 80;
			button_Read_poll_address_7.Text = "Read polling Addr (7)";
			button_Read_poll_address_7.UseVisualStyleBackColor = true;
			button_Read_poll_address_7.Click += new EventHandler(button22_Click);
			//
			// label_Poll_address
			//
			label_Poll_address.AutoSize = true;
			label_Poll_address.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_Poll_address.Location = new Point(7, 93);
			label_Poll_address.Name = "label_Poll_address";
			label_Poll_address.Size = new Size(84, 16);
			label_Poll_address.TabIndex = 1;
			label_Poll_address.Tag = "L.HartCommands.Device information.3";
			label_Poll_address.Text = "Poll Address";
			//
			// label_Remote_Master
			//
			label_Remote_Master.AutoSize = true;
			label_Remote_Master.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_Remote_Master.Location = new Point(7, 28);
			label_Remote_Master.Name = "label_Remote_Master";
			label_Remote_Master.Size = new Size(99, 16);
			label_Remote_Master.TabIndex = 10;
			label_Remote_Master.Tag = "L.HartCommands.Device information.1";
			label_Remote_Master.Text = "Remote Master";
			//
			// label_EXp_Device_type
			//
			label_EXp_Device_type.AutoSize = true;
			label_EXp_Device_type.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_EXp_Device_type.Location = new Point(7, 156);
			label_EXp_Device_type.Name = "label_EXp_Device_type";
			label_EXp_Device_type.Size = new Size(111, 16);
			label_EXp_Device_type.TabIndex = 11;
			label_EXp_Device_type.Tag = "L.HartCommands.Device information.5";
			label_EXp_Device_type.Text = "Exp Device Type";
			//
			// label_Req_Preambles
			//
			label_Req_Preambles.AutoSize = true;
			label_Req_Preambles.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_Req_Preambles.Location = new Point(7, 187);
			label_Req_Preambles.Name = "label_Req_Preambles";
			label_Req_Preambles.Size = new Size(102, 16);
			label_Req_Preambles.TabIndex = 13;
			label_Req_Preambles.Tag = "L.HartCommands.Device information.6";
			label_Req_Preambles.Text = "Req Preambles";
			//
			// label_Protocol_version
			//
			label_Protocol_version.AutoSize = true;
			label_Protocol_version.Font = new Font("Microsoft Sans Serif", 9.75f);
			label_Protocol_version.Location = new Point(7, 219);
			label_Protocol_version.Name = "label_Protocol_version";
			label_Protocol_version.Size = new Size(150, 16);
			label_Protocol_version.TabIndex = 15;
			label_Protocol_version.Tag = "L.HartCommands.Device information.7";
			label_Protocol_version.Text = "Protocol Major Revision";
			//
			// label1_Manufacture_ID
			//
			label1_Manufacture_ID.AutoSize = true;
			label1_Manufacture_ID.Font = new Font("Microsoft Sans Serif", 9.75f);
			label1_Manufacture_ID.Location = new Point(7, 59);
			label1_Manufacture_ID.Name = "label1_Manufacture_ID";
			label1_Manufacture_ID.Size = new Size(100, 16);
			label1_Manufacture_ID.TabIndex = 23;
			label1_Manufacture_ID.Tag = "L.HartCommands.Device information.2";
			label1_Manufacture_ID.Text = "Manufacturer ID";
			//
			// textBox1
			//
			textBox1.Location = new Point(168, 87);
			textBox1.Name = "textBox1";
			textBox1.ReadOnly = true;
			textBox1.Size = new Size(82, 22);
			textBox1.TabIndex = 0;
			textBox1.Tag = "H6.s_cmd_6_value";
			textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
			//
			// textBox2
			//
			textBox2.Location = new Point(168, 120);
			textBox2.Name = "textBox2";
			textBox2.ReadOnly = true;
			textBox2.Size = new Size(82, 22);
			textBox2.TabIndex = 3;
			textBox2.Tag = "H0.s_device_id";
			//
			// textBox3
			//
			textBox3.Location = new Point(168, 151);
			textBox3.Name = "textBox3";
			textBox3.ReadOnly = true;
			textBox3.Size = new Size(82, 22);
			textBox3.TabIndex = 5;
			textBox3.Tag = "H0.device_type";
		}
    }
}
