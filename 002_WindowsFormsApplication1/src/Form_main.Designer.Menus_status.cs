/*
 * Sets layout, tags and event handlers for parameter text boxes, a line chart, the menus, the
 * status labels and the production tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {

        /// <summary>
        /// The controls must already exist before this runs, because it only sets properties on
        /// fields that it does not create.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.textBoxP633.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP633.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP631
            //
            this.textBoxP631.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP631.Location = new System.Drawing.Point(364, 82);
            this.textBoxP631.Name = "textBoxP631";
            this.textBoxP631.Size = new System.Drawing.Size(76, 24);
            this.textBoxP631.TabIndex = 93;
            this.textBoxP631.Tag = "P631";
            this.textBoxP631.Text = "0";
            this.textBoxP631.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP631.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP629
            //
            this.textBoxP629.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP629.Location = new System.Drawing.Point(364, 51);
            this.textBoxP629.Name = "textBoxP629";
            this.textBoxP629.Size = new System.Drawing.Size(76, 24);
            this.textBoxP629.TabIndex = 92;
            this.textBoxP629.Tag = "P629";
            this.textBoxP629.Text = "0";
            this.textBoxP629.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP629.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP627
            //
            this.textBoxP627.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP627.Location = new System.Drawing.Point(364, 20);
            this.textBoxP627.Name = "textBoxP627";
            this.textBoxP627.Size = new System.Drawing.Size(76, 24);
            this.textBoxP627.TabIndex = 91;
            this.textBoxP627.Tag = "P627";
            this.textBoxP627.Text = "0";
            this.textBoxP627.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP627.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP697
            //
            this.textBoxP697.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP697.Location = new System.Drawing.Point(364, 312);
            this.textBoxP697.Name = "textBoxP697";
            this.textBoxP697.Size = new System.Drawing.Size(76, 24);
            this.textBoxP697.TabIndex = 90;
            this.textBoxP697.Tag = "P697";
            this.textBoxP697.Text = "0";
            this.textBoxP697.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // textBoxP696
            //
            this.textBoxP696.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP696.Location = new System.Drawing.Point(364, 282);
            this.textBoxP696.Name = "textBoxP696";
            this.textBoxP696.Size = new System.Drawing.Size(76, 24);
            this.textBoxP696.TabIndex = 89;
            this.textBoxP696.Tag = "P696";
            this.textBoxP696.Text = "0";
            this.textBoxP696.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP696.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP640
            //
            this.textBoxP640.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP640.Location = new System.Drawing.Point(153, 233);
            this.textBoxP640.Name = "textBoxP640";
            this.textBoxP640.Size = new System.Drawing.Size(76, 24);
            this.textBoxP640.TabIndex = 88;
            this.textBoxP640.Tag = "P640";
            this.textBoxP640.Text = "0";
            this.textBoxP640.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP640.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP638
            //
            this.textBoxP638.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP638.Location = new System.Drawing.Point(153, 203);
            this.textBoxP638.Name = "textBoxP638";
            this.textBoxP638.Size = new System.Drawing.Size(76, 24);
            this.textBoxP638.TabIndex = 87;
            this.textBoxP638.Tag = "P638";
            this.textBoxP638.Text = "0";
            this.textBoxP638.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP638.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP636
            //
            this.textBoxP636.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP636.Location = new System.Drawing.Point(153, 173);
            this.textBoxP636.Name = "textBoxP636";
            this.textBoxP636.Size = new System.Drawing.Size(76, 24);
            this.textBoxP636.TabIndex = 86;
            this.textBoxP636.Tag = "P636";
            this.textBoxP636.Text = "0";
            this.textBoxP636.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP636.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP634
            //
            this.textBoxP634.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP634.Location = new System.Drawing.Point(153, 143);
            this.textBoxP634.Name = "textBoxP634";
            this.textBoxP634.Size = new System.Drawing.Size(76, 24);
            this.textBoxP634.TabIndex = 85;
            this.textBoxP634.Tag = "P634";
            this.textBoxP634.Text = "0";
            this.textBoxP634.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP634.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP632
            //
            this.textBoxP632.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP632.Location = new System.Drawing.Point(153, 113);
            this.textBoxP632.Name = "textBoxP632";
            this.textBoxP632.Size = new System.Drawing.Size(76, 24);
            this.textBoxP632.TabIndex = 84;
            this.textBoxP632.Tag = "P632";
            this.textBoxP632.Text = "0";
            this.textBoxP632.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP632.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP630
            //
            this.textBoxP630.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP630.Location = new System.Drawing.Point(153, 83);
            this.textBoxP630.Name = "textBoxP630";
            this.textBoxP630.Size = new System.Drawing.Size(76, 24);
            this.textBoxP630.TabIndex = 83;
            this.textBoxP630.Tag = "P630";
            this.textBoxP630.Text = "0";
            this.textBoxP630.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP630.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP628
            //
            this.textBoxP628.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP628.Location = new System.Drawing.Point(153, 53);
            this.textBoxP628.Name = "textBoxP628";
            this.textBoxP628.Size = new System.Drawing.Size(76, 24);
            this.textBoxP628.TabIndex = 82;
            this.textBoxP628.Tag = "P628";
            this.textBoxP628.Text = "0";
            this.textBoxP628.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP628.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // textBoxP626
            //
            this.textBoxP626.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP626.Location = new System.Drawing.Point(153, 20);
            this.textBoxP626.Name = "textBoxP626";
            this.textBoxP626.Size = new System.Drawing.Size(76, 24);
            this.textBoxP626.TabIndex = 81;
            this.textBoxP626.Tag = "P626";
            this.textBoxP626.Text = "0";
            this.textBoxP626.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxP626.TextChanged += new System.EventHandler(this.Vol_textboxhandler);
            //
            // label_P696
            //
            this.label_P696.AutoSize = true;
            this.label_P696.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P696.Location = new System.Drawing.Point(188, 287);
            this.label_P696.Name = "label_P696";
            this.label_P696.Size = new System.Drawing.Size(158, 16);
            this.label_P696.TabIndex = 80;
            this.label_P696.Tag = "L.Volume.points_9_16.10";
            this.label_P696.Text = "Reset breakpoints (P696)";
            //
            // button_Reset_break_points
            //
            this.button_Reset_break_points.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Reset_break_points.Location = new System.Drawing.Point(27, 371);
            this.button_Reset_break_points.Name = "button_Reset_break_points";
            this.button_Reset_break_points.Size = new System.Drawing.Size(167, 24);
            this.button_Reset_break_points.TabIndex = 78;
            this.button_Reset_break_points.Tag = "B.Volume.points_9_16.1";
            this.button_Reset_break_points.Text = "Re-set breakpoints";
            this.button_Reset_break_points.UseVisualStyleBackColor = true;
            this.button_Reset_break_points.Click += new System.EventHandler(this.button92_Click_1);
            //
            // label_P697
            //
            this.label_P697.AutoSize = true;
            this.label_P697.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P697.Location = new System.Drawing.Point(188, 317);
            this.label_P697.Name = "label_P697";
            this.label_P697.Size = new System.Drawing.Size(133, 16);
            this.label_P697.TabIndex = 77;
            this.label_P697.Tag = "L.Volume.points_9_16.11";
            this.label_P697.Text = "Breakpoints set P697";
            //
            // label_P631
            //
            this.label_P631.AutoSize = true;
            this.label_P631.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P631.Location = new System.Drawing.Point(263, 87);
            this.label_P631.Name = "label_P631";
            this.label_P631.Size = new System.Drawing.Size(85, 16);
            this.label_P631.TabIndex = 53;
            this.label_P631.Tag = "L.Volume.points_9_16.14";
            this.label_P631.Text = "Vol 11 (P631)";
            //
            // button_set_volume_2
            //
            this.button_set_volume_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_volume_2.Location = new System.Drawing.Point(273, 371);
            this.button_set_volume_2.Name = "button_set_volume_2";
            this.button_set_volume_2.Size = new System.Drawing.Size(167, 24);
            this.button_set_volume_2.TabIndex = 73;
            this.button_set_volume_2.Tag = "B.Volume.points_9_16.2";
            this.button_set_volume_2.Text = "Set Volume Values";
            this.button_set_volume_2.UseVisualStyleBackColor = true;
            this.button_set_volume_2.Click += new System.EventHandler(this.button91_Click_1);
            //
            // label_P626
            //
            this.label_P626.AutoSize = true;
            this.label_P626.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P626.Location = new System.Drawing.Point(26, 25);
            this.label_P626.Name = "label_P626";
            this.label_P626.Size = new System.Drawing.Size(91, 16);
            this.label_P626.TabIndex = 33;
            this.label_P626.Tag = "L.Volume.points_9_16.2";
            this.label_P626.Text = "Level 9 (P626)";
            //
            // label_P641
            //
            this.label_P641.AutoSize = true;
            this.label_P641.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P641.Location = new System.Drawing.Point(265, 238);
            this.label_P641.Name = "label_P641";
            this.label_P641.Size = new System.Drawing.Size(85, 16);
            this.label_P641.TabIndex = 63;
            this.label_P641.Tag = "L.Volume.points_9_16.19";
            this.label_P641.Text = "Vol 16 (P641)";
            //
            // label_P627
            //
            this.label_P627.AutoSize = true;
            this.label_P627.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P627.Location = new System.Drawing.Point(263, 25);
            this.label_P627.Name = "label_P627";
            this.label_P627.Size = new System.Drawing.Size(78, 16);
            this.label_P627.TabIndex = 35;
            this.label_P627.Tag = "L.Volume.points_9_16.12";
            this.label_P627.Text = "Vol 9 (P627)";
            //
            // label_P639
            //
            this.label_P639.AutoSize = true;
            this.label_P639.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P639.Location = new System.Drawing.Point(265, 208);
            this.label_P639.Name = "label_P639";
            this.label_P639.Size = new System.Drawing.Size(85, 16);
            this.label_P639.TabIndex = 61;
            this.label_P639.Tag = "L.Volume.points_9_16.18";
            this.label_P639.Text = "Vol 15 (P639)";
            //
            // label_P628
            //
            this.label_P628.AutoSize = true;
            this.label_P628.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P628.Location = new System.Drawing.Point(26, 56);
            this.label_P628.Name = "label_P628";
            this.label_P628.Size = new System.Drawing.Size(98, 16);
            this.label_P628.TabIndex = 37;
            this.label_P628.Tag = "L.Volume.points_9_16.3";
            this.label_P628.Text = "Level 10 (P628)";
            //
            // label_P637
            //
            this.label_P637.AutoSize = true;
            this.label_P637.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P637.Location = new System.Drawing.Point(263, 178);
            this.label_P637.Name = "label_P637";
            this.label_P637.Size = new System.Drawing.Size(85, 16);
            this.label_P637.TabIndex = 59;
            this.label_P637.Tag = "L.Volume.points_9_16.17";
            this.label_P637.Text = "Vol 14 (P637)";
            //
            // label_P629
            //
            this.label_P629.AutoSize = true;
            this.label_P629.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P629.Location = new System.Drawing.Point(263, 56);
            this.label_P629.Name = "label_P629";
            this.label_P629.Size = new System.Drawing.Size(85, 16);
            this.label_P629.TabIndex = 39;
            this.label_P629.Tag = "L.Volume.points_9_16.13";
            this.label_P629.Text = "Vol 10 (P629)";
            //
            // label_P635
            //
            this.label_P635.AutoSize = true;
            this.label_P635.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P635.Location = new System.Drawing.Point(263, 149);
            this.label_P635.Name = "label_P635";
            this.label_P635.Size = new System.Drawing.Size(85, 16);
            this.label_P635.TabIndex = 57;
            this.label_P635.Tag = "L.Volume.points_9_16.16";
            this.label_P635.Text = "Vol 13 (P635)";
            //
            // label_P630
            //
            this.label_P630.AutoSize = true;
            this.label_P630.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P630.Location = new System.Drawing.Point(26, 87);
            this.label_P630.Name = "label_P630";
            this.label_P630.Size = new System.Drawing.Size(98, 16);
            this.label_P630.TabIndex = 41;
            this.label_P630.Tag = "L.Volume.points_9_16.4";
            this.label_P630.Text = "Level 11 (P630)";
            //
            // label_P633
            //
            this.label_P633.AutoSize = true;
            this.label_P633.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P633.Location = new System.Drawing.Point(263, 118);
            this.label_P633.Name = "label_P633";
            this.label_P633.Size = new System.Drawing.Size(85, 16);
            this.label_P633.TabIndex = 55;
            this.label_P633.Tag = "L.Volume.points_9_16.15";
            this.label_P633.Text = "Vol 12 (P633)";
            //
            // label_P632
            //
            this.label_P632.AutoSize = true;
            this.label_P632.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P632.Location = new System.Drawing.Point(26, 118);
            this.label_P632.Name = "label_P632";
            this.label_P632.Size = new System.Drawing.Size(98, 16);
            this.label_P632.TabIndex = 43;
            this.label_P632.Tag = "L.Volume.points_9_16.5";
            this.label_P632.Text = "Level 12 (P632)";
            //
            // label_P634
            //
            this.label_P634.AutoSize = true;
            this.label_P634.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P634.Location = new System.Drawing.Point(26, 149);
            this.label_P634.Name = "label_P634";
            this.label_P634.Size = new System.Drawing.Size(98, 16);
            this.label_P634.TabIndex = 45;
            this.label_P634.Tag = "L.Volume.points_9_16.6";
            this.label_P634.Text = "Level 13 (P634)";
            //
            // label_P640
            //
            this.label_P640.AutoSize = true;
            this.label_P640.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P640.Location = new System.Drawing.Point(26, 238);
            this.label_P640.Name = "label_P640";
            this.label_P640.Size = new System.Drawing.Size(98, 16);
            this.label_P640.TabIndex = 51;
            this.label_P640.Tag = "L.Volume.points_9_16.9";
            this.label_P640.Text = "Level 16 (P640)";
            //
            // label_P636
            //
            this.label_P636.AutoSize = true;
            this.label_P636.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P636.Location = new System.Drawing.Point(26, 178);
            this.label_P636.Name = "label_P636";
            this.label_P636.Size = new System.Drawing.Size(98, 16);
            this.label_P636.TabIndex = 47;
            this.label_P636.Tag = "L.Volume.points_9_16.7";
            this.label_P636.Text = "Level 14 (P636)";
            //
            // label_P638
            //
            this.label_P638.AutoSize = true;
            this.label_P638.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_P638.Location = new System.Drawing.Point(26, 208);
            this.label_P638.Name = "label_P638";
            this.label_P638.Size = new System.Drawing.Size(98, 16);
            this.label_P638.TabIndex = 49;
            this.label_P638.Tag = "L.Volume.points_9_16.8";
            this.label_P638.Text = "Level 15 (P638)";
            //
            // pictureBox1
            //
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(427, 299);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            //
            // chartArea1
            //
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea1);
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart2.Legends.Add(legend1);
            this.chart2.Location = new System.Drawing.Point(0, 0);
            this.chart2.Name = "chart2";
            this.chart2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Black;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart2.Series.Add(series1);
            this.chart2.Size = new System.Drawing.Size(427, 299);
            this.chart2.TabIndex = 80;
            this.chart2.Text = "chart2";
            //
            // richTextBox2
            //
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13f);
            this.richTextBox2.Location = new System.Drawing.Point(617, 3);
            this.richTextBox2.MinimumSize = new System.Drawing.Size(171, 72);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox2.Size = new System.Drawing.Size(261, 191);
            this.richTextBox2.TabIndex = 46;
            this.richTextBox2.Text = "";
            this.richTextBox2.WordWrap = false;
            //
            // menuStrip1
            //
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.parametersToolStripMenuItem, this.transferToolStripMenuItem, this.saveToolStripMenuItem, this.loadToolStripMenuItem, this.hartCommsToolStripMenuItem, this.debugToolStripMenuItem, this.languageToolStripMenuItem, this.showLOETraceToolStripMenuItem, this.reProgramToolStripMenuItem, this.refTraceToolStripMenuItem, this.portSetupToolStripMenuItem, this.loggingToolStripMenuItem, this.AboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(891, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            //
            // parametersToolStripMenuItem
            //
            this.parametersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.loadParametersToolStripMenuItem, this.loadDefaultParameterFileToolStripMenuItem, this.saveParametersToolStripMenuItem, this.openEchoFileToolStripMenuItem});
            this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
            this.parametersToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.parametersToolStripMenuItem.Tag = "M1.Parameters";
            this.parametersToolStripMenuItem.Text = "File";
            //
            // loadParametersToolStripMenuItem
            //
            this.loadParametersToolStripMenuItem.Name = "loadParametersToolStripMenuItem";
            this.loadParametersToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.loadParametersToolStripMenuItem.Tag = "M1.Load Parameters";
            this.loadParametersToolStripMenuItem.Text = "Open Parameter file";
            this.loadParametersToolStripMenuItem.Click += new System.EventHandler(this.loadParametersToolStripMenuItem_Click);
            //
            // loadDefaultParameterFileToolStripMenuItem
            //
            this.loadDefaultParameterFileToolStripMenuItem.Name = "loadDefaultParameterFileToolStripMenuItem";
            this.loadDefaultParameterFileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.loadDefaultParameterFileToolStripMenuItem.Tag = "M1.Load Default parameter file";
            this.loadDefaultParameterFileToolStripMenuItem.Text = "Open Default parameter file";
            this.loadDefaultParameterFileToolStripMenuItem.Click += new System.EventHandler(this.loadDefaultParameterFileToolStripMenuItem_Click);
            //
            // saveParametersToolStripMenuItem
            //
            this.saveParametersToolStripMenuItem.Name = "saveParametersToolStripMenuItem";
            this.saveParametersToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveParametersToolStripMenuItem.Tag = "M1.Save Parameters";
            this.saveParametersToolStripMenuItem.Text = "Save Parameters to File";
            this.saveParametersToolStripMenuItem.Click += new System.EventHandler(this.saveParametersToolStripMenuItem_Click);
            //
            // openEchoFileToolStripMenuItem
            //
            this.openEchoFileToolStripMenuItem.Name = "openEchoFileToolStripMenuItem";
            this.openEchoFileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.openEchoFileToolStripMenuItem.Text = "Open Echo File";
            this.openEchoFileToolStripMenuItem.Click += new System.EventHandler(this.openEchoFileToolStripMenuItem_Click);
            //
            // transferToolStripMenuItem
            //
            this.transferToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.getParametersFromUnitToolStripMenuItem, this.sendParametersToUnitToolStripMenuItem, this.singleParameterProgrammingToolStripMenuItem});
            this.transferToolStripMenuItem.Name = "transferToolStripMenuItem";
            this.transferToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.transferToolStripMenuItem.Text = "Transfer";
            //
            // getParametersFromUnitToolStripMenuItem
            //
            this.getParametersFromUnitToolStripMenuItem.Name = "getParametersFromUnitToolStripMenuItem";
            this.getParametersFromUnitToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.getParametersFromUnitToolStripMenuItem.Text = "Get parameters from unit";
            this.getParametersFromUnitToolStripMenuItem.Click += new System.EventHandler(this.getParametersFromUnitToolStripMenuItem_Click);
            //
            // sendParametersToUnitToolStripMenuItem
            //
            this.sendParametersToUnitToolStripMenuItem.Name = "sendParametersToUnitToolStripMenuItem";
            this.sendParametersToUnitToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.sendParametersToUnitToolStripMenuItem.Text = "Send Parameters to unit";
            this.sendParametersToUnitToolStripMenuItem.Click += new System.EventHandler(this.sendParametersToUnitToolStripMenuItem_Click);
            //
            // singleParameterProgrammingToolStripMenuItem
            //
            this.singleParameterProgrammingToolStripMenuItem.Name = "singleParameterProgrammingToolStripMenuItem";
            this.singleParameterProgrammingToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.singleParameterProgrammingToolStripMenuItem.Text = "Single Parameter Programming";
            this.singleParameterProgrammingToolStripMenuItem.Click += new System.EventHandler(this.singleParameterProgrammingToolStripMenuItem_Click);
            //
            // saveToolStripMenuItem
            //
            this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.saveTraceToFileToolStripMenuItem, this.printToolStripMenuItem1, this.printParametersToolStripMenuItem, this.printChangedParametersToolStripMenuItem});
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.saveToolStripMenuItem.Tag = "M1.Print";
            this.saveToolStripMenuItem.Text = "Print";
            //
            // saveTraceToFileToolStripMenuItem
            //
            this.saveTraceToFileToolStripMenuItem.Name = "saveTraceToFileToolStripMenuItem";
            this.saveTraceToFileToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.saveTraceToFileToolStripMenuItem.Tag = "M1.Save trace to file";
            this.saveTraceToFileToolStripMenuItem.Text = "Save trace to file";
            this.saveTraceToFileToolStripMenuItem.Click += new System.EventHandler(this.saveTraceToFileToolStripMenuItem_Click);
            //
            // printToolStripMenuItem1
            //
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.printToolStripMenuItem1.Tag = "M1.Print Trace";
            this.printToolStripMenuItem1.Text = "Print Trace";
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.printToolStripMenuItem1_Click);
            //
            // printParametersToolStripMenuItem
            //
            this.printParametersToolStripMenuItem.Name = "printParametersToolStripMenuItem";
            this.printParametersToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.printParametersToolStripMenuItem.Tag = "M1.Print Parameters";
            this.printParametersToolStripMenuItem.Text = "Print Parameters";
            this.printParametersToolStripMenuItem.Click += new System.EventHandler(this.printParametersToolStripMenuItem_Click);
            //
            // printChangedParametersToolStripMenuItem
            //
            this.printChangedParametersToolStripMenuItem.Name = "printChangedParametersToolStripMenuItem";
            this.printChangedParametersToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.printChangedParametersToolStripMenuItem.Tag = "M1.Print Changed Parameters";
            this.printChangedParametersToolStripMenuItem.Text = "Print Changed Parameters";
            this.printChangedParametersToolStripMenuItem.Click += new System.EventHandler(this.printChangedParametersToolStripMenuItem_Click);
            //
            // loadToolStripMenuItem
            //
            this.loadToolStripMenuItem.Enabled = false;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.loadToolStripMenuItem.Tag = "T1.1021";
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            //
            // hartCommsToolStripMenuItem
            //
            this.hartCommsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.interCharDelayToolStripMenuItem, this.addressingModeToolStripMenuItem1, this.preamblesToolStripMenuItem});
            this.hartCommsToolStripMenuItem.Name = "hartCommsToolStripMenuItem";
            this.hartCommsToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.hartCommsToolStripMenuItem.Tag = "M1.Hart";
            this.hartCommsToolStripMenuItem.Text = "Hart";
            //
            // interCharDelayToolStripMenuItem
            //
            this.interCharDelayToolStripMenuItem.Name = "interCharDelayToolStripMenuItem";
            this.interCharDelayToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.interCharDelayToolStripMenuItem.Tag = "M1.Hart_Carrier on delay";
            this.interCharDelayToolStripMenuItem.Text = "Carrier on delay";
            this.interCharDelayToolStripMenuItem.Click += new System.EventHandler(this.interCharDelayToolStripMenuItem_Click);
            //
            // addressingModeToolStripMenuItem1
            //
            this.addressingModeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.longToolStripMenuItem1, this.shortToolStripMenuItem1, this.tagToolStripMenuItem1});
            this.addressingModeToolStripMenuItem1.Name = "addressingModeToolStripMenuItem1";
            this.addressingModeToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.addressingModeToolStripMenuItem1.Tag = "M1.Carrier on delay";
            this.addressingModeToolStripMenuItem1.Text = "Addressing mode";
            //
            // longToolStripMenuItem1
            //
            this.longToolStripMenuItem1.Name = "longToolStripMenuItem1";
            this.longToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.longToolStripMenuItem1.Text = "Long";
            this.longToolStripMenuItem1.Click += new System.EventHandler(this.longToolStripMenuItem1_Click);
            //
            // shortToolStripMenuItem1
            //
            this.shortToolStripMenuItem1.Name = "shortToolStripMenuItem1";
            this.shortToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.shortToolStripMenuItem1.Text = "Short";
            this.shortToolStripMenuItem1.Click += new System.EventHandler(this.shortToolStripMenuItem1_Click);
            //
            // tagToolStripMenuItem1
            //
            this.tagToolStripMenuItem1.Name = "tagToolStripMenuItem1";
            this.tagToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.tagToolStripMenuItem1.Text = "Tag";
            this.tagToolStripMenuItem1.Click += new System.EventHandler(this.tagToolStripMenuItem1_Click);
            //
            // preamblesToolStripMenuItem
            //
            this.preamblesToolStripMenuItem.Name = "preamblesToolStripMenuItem";
            this.preamblesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.preamblesToolStripMenuItem.Tag = "M1.Preambles";
            this.preamblesToolStripMenuItem.Text = "Preambles";
            this.preamblesToolStripMenuItem.Click += new System.EventHandler(this.preamblesToolStripMenuItem_Click);
            //
            // debugToolStripMenuItem
            //
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.debugOnToolStripMenuItem, this.debugOffToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.debugToolStripMenuItem.Tag = "M1.Debug";
            this.debugToolStripMenuItem.Text = "Debug";
            this.debugToolStripMenuItem.Visible = false;
            //
            // debugOnToolStripMenuItem
            //
            this.debugOnToolStripMenuItem.Name = "debugOnToolStripMenuItem";
            this.debugOnToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.debugOnToolStripMenuItem.Tag = "M1.Debug On";
            this.debugOnToolStripMenuItem.Text = "Debug On";
            this.debugOnToolStripMenuItem.Click += new System.EventHandler(this.debugOnToolStripMenuItem_Click);
            //
            // debugOffToolStripMenuItem
            //
            this.debugOffToolStripMenuItem.Name = "debugOffToolStripMenuItem";
            this.debugOffToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.debugOffToolStripMenuItem.Tag = "M1.Debug Off";
            this.debugOffToolStripMenuItem.Text = "Debug Off";
            this.debugOffToolStripMenuItem.Click += new System.EventHandler(this.debugOffToolStripMenuItem_Click);
            //
            // languageToolStripMenuItem
            //
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.englishToolStripMenuItem, this.germanToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.languageToolStripMenuItem.Tag = "M1.Language";
            this.languageToolStripMenuItem.Text = "Language";
            //
            // englishToolStripMenuItem
            //
            this.englishToolStripMenuItem.Checked = true;
            this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.englishToolStripMenuItem.Tag = "T1.English";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            //
            // germanToolStripMenuItem
            //
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.germanToolStripMenuItem.Tag = "M1.German";
            this.germanToolStripMenuItem.Text = "German";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            //
            // showLOETraceToolStripMenuItem
            //
            this.showLOETraceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.enabledToolStripMenuItem, this.alarmTraceEnabledToolStripMenuItem});
            this.showLOETraceToolStripMenuItem.Name = "showLOETraceToolStripMenuItem";
            this.showLOETraceToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.showLOETraceToolStripMenuItem.Tag = "M1.LOE trace";
            this.showLOETraceToolStripMenuItem.Text = "LOE trace";
            //
            // enabledToolStripMenuItem
            //
            this.enabledToolStripMenuItem.Name = "enabledToolStripMenuItem";
            this.enabledToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.enabledToolStripMenuItem.Tag = "M1.LOE trace Enabled";
            this.enabledToolStripMenuItem.Text = "LOE trace Enabled";
            this.enabledToolStripMenuItem.Click += new System.EventHandler(this.enabledToolStripMenuItem_Click);
            //
            // alarmTraceEnabledToolStripMenuItem
            //
            this.alarmTraceEnabledToolStripMenuItem.Name = "alarmTraceEnabledToolStripMenuItem";
            this.alarmTraceEnabledToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.alarmTraceEnabledToolStripMenuItem.Tag = "M1.Alarm Trace enabled";
            this.alarmTraceEnabledToolStripMenuItem.Text = "Alarm Trace enabled";
            this.alarmTraceEnabledToolStripMenuItem.Click += new System.EventHandler(this.alarmTraceEnabledToolStripMenuItem_Click);
            //
            // reProgramToolStripMenuItem
            //
            this.reProgramToolStripMenuItem.Name = "reProgramToolStripMenuItem";
            this.reProgramToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.reProgramToolStripMenuItem.Tag = "M1.Re-Program";
            this.reProgramToolStripMenuItem.Text = "Re-Program";
            this.reProgramToolStripMenuItem.Click += new System.EventHandler(this.reProgramToolStripMenuItem_Click);
            //
            // refTraceToolStripMenuItem
            //
            this.refTraceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.loadRefTraceToolStripMenuItem, this.refTraceOffToolStripMenuItem});
            this.refTraceToolStripMenuItem.Name = "refTraceToolStripMenuItem";
            this.refTraceToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.refTraceToolStripMenuItem.Text = "Ref Trace";
            //
            // loadRefTraceToolStripMenuItem
            //
            this.loadRefTraceToolStripMenuItem.Name = "loadRefTraceToolStripMenuItem";
            this.loadRefTraceToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.loadRefTraceToolStripMenuItem.Text = "Load ref Trace";
            this.loadRefTraceToolStripMenuItem.Click += new System.EventHandler(this.loadRefTraceToolStripMenuItem_Click);
            //
            // refTraceOffToolStripMenuItem
            //
            this.refTraceOffToolStripMenuItem.Name = "refTraceOffToolStripMenuItem";
            this.refTraceOffToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.refTraceOffToolStripMenuItem.Text = "Ref Trace Off";
            this.refTraceOffToolStripMenuItem.Click += new System.EventHandler(this.refTraceOffToolStripMenuItem_Click);
            //
            // portSetupToolStripMenuItem
            //
            this.portSetupToolStripMenuItem.Name = "portSetupToolStripMenuItem";
            this.portSetupToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.portSetupToolStripMenuItem.Tag = "M1.Port_setup";
            this.portSetupToolStripMenuItem.Text = "Port Setup";
            this.portSetupToolStripMenuItem.Click += new System.EventHandler(this.portSetupToolStripMenuItem_Click);
            //
            // loggingToolStripMenuItem
            //
            this.loggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.limitsToolStripMenuItem, this.setupToolStripMenuItem});
            this.loggingToolStripMenuItem.Enabled = false;
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.loggingToolStripMenuItem.Text = "Logging";
            this.loggingToolStripMenuItem.Visible = false;
            //
            // limitsToolStripMenuItem
            //
            this.limitsToolStripMenuItem.Name = "limitsToolStripMenuItem";
            this.limitsToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.limitsToolStripMenuItem.Text = "limits";
            this.limitsToolStripMenuItem.Click += new System.EventHandler(this.limitsToolStripMenuItem_Click);
            //
            // setupToolStripMenuItem
            //
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            //
            // AboutToolStripMenuItem
            //
            this.AboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.versionToolStripMenuItem});
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.AboutToolStripMenuItem.Tag = "M1.About";
            this.AboutToolStripMenuItem.Text = "About";
            //
            // versionToolStripMenuItem
            //
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.versionToolStripMenuItem.Tag = "M1.Version";
            this.versionToolStripMenuItem.Text = "Version";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            //
            // statusStrip1
            //
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStrip_status_com_port, this.toolStrip_comms_status, this.toolStrip_hart_command_status, this.toolStrip_device_analog_status, this.toolStrip_param_command_message, this.toolStripStatusLabel_file_name});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(891, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            //
            // toolStrip_status_com_port
            //
            this.toolStrip_status_com_port.BackColor = System.Drawing.Color.White;
            this.toolStrip_status_com_port.Name = "toolStrip_status_com_port";
            this.toolStrip_status_com_port.Size = new System.Drawing.Size(12, 17);
            this.toolStrip_status_com_port.Tag = "toolStrip_status_com_port";
            this.toolStrip_status_com_port.Text = "-";
            //
            // toolStrip_comms_status
            //
            this.toolStrip_comms_status.Name = "toolStrip_comms_status";
            this.toolStrip_comms_status.Size = new System.Drawing.Size(12, 17);
            this.toolStrip_comms_status.Tag = "toolStrip_comms_status";
            this.toolStrip_comms_status.Text = "-";
            //
            // toolStrip_hart_command_status
            //
            this.toolStrip_hart_command_status.Name = "toolStrip_hart_command_status";
            this.toolStrip_hart_command_status.Size = new System.Drawing.Size(12, 17);
            this.toolStrip_hart_command_status.Tag = "toolStrip_hart_command_status";
            this.toolStrip_hart_command_status.Text = "-";
            //
            // toolStrip_device_analog_status
            //
            this.toolStrip_device_analog_status.Name = "toolStrip_device_analog_status";
            this.toolStrip_device_analog_status.Size = new System.Drawing.Size(12, 17);
            this.toolStrip_device_analog_status.Tag = "toolStrip_device_analog_status";
            this.toolStrip_device_analog_status.Text = "-";
            //
            // toolStrip_param_command_message
            //
            this.toolStrip_param_command_message.Name = "toolStrip_param_command_message";
            this.toolStrip_param_command_message.Size = new System.Drawing.Size(12, 17);
            this.toolStrip_param_command_message.Tag = "toolStrip_param_command_message";
            this.toolStrip_param_command_message.Text = "-";
            //
            // toolStripStatusLabel_file_name
            //
            this.toolStripStatusLabel_file_name.Name = "toolStripStatusLabel_file_name";
            this.toolStripStatusLabel_file_name.Size = new System.Drawing.Size(12, 17);
            this.toolStripStatusLabel_file_name.Text = "-";
            //
            // button_TX
            //
            this.button_TX.BackColor = System.Drawing.Color.White;
            this.button_TX.Enabled = false;
            this.button_TX.Location = new System.Drawing.Point(7, 19);
            this.button_TX.Name = "button_TX";
            this.button_TX.Size = new System.Drawing.Size(55, 21);
            this.button_TX.TabIndex = 5;
            this.button_TX.Tag = "B1.TX";
            this.button_TX.Text = "TX";
            this.toolTip1.SetToolTip(this.button_TX, "TX");
            this.button_TX.UseVisualStyleBackColor = true;
            //
            // button_RX
            //
            this.button_RX.Enabled = false;
            this.button_RX.Location = new System.Drawing.Point(70, 19);
            this.button_RX.Name = "button_RX";
            this.button_RX.Size = new System.Drawing.Size(55, 21);
            this.button_RX.TabIndex = 6;
            this.button_RX.Tag = "B1.RX";
            this.button_RX.Text = "RX";
            this.button_RX.UseVisualStyleBackColor = true;
            //
            // tabProduction
            //
            this.tabProduction.AutoScroll = true;
            this.tabProduction.Controls.Add(this.groupBox12);
            this.tabProduction.Controls.Add(this.groupBox13);
            this.tabProduction.Controls.Add(this.groupBox_PRODUCTION_zero_cals);
            this.tabProduction.Controls.Add(this.groupBox_PRODUCTION_Get_llive_data);
            this.tabProduction.Controls.Add(this.groupBox_PRODUCTION_set_unit_type);
            this.tabProduction.Controls.Add(this.groupBox_PRODUCTION_4_20_offsets);
            this.tabProduction.Location = new System.Drawing.Point(4, 25);
            this.tabProduction.Name = "tabProduction";
            this.tabProduction.Size = new System.Drawing.Size(877, 299);
            this.tabProduction.TabIndex = 9;
            this.tabProduction.Tag = "L.Parameters.Production.tab";
            this.tabProduction.Text = "Production";
            this.tabProduction.UseVisualStyleBackColor = true;
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.label78);
            this.groupBox12.Controls.Add(this.label82);
            this.groupBox12.Controls.Add(this.textBox281);
            this.groupBox12.Controls.Add(this.label81);
            this.groupBox12.Controls.Add(this.textBox282);
            this.groupBox12.Controls.Add(this.label80);
            this.groupBox12.Controls.Add(this.textBox283);
            this.groupBox12.Controls.Add(this.label79);
            this.groupBox12.Controls.Add(this.textBox284);
            this.groupBox12.Controls.Add(this.textBox285);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(570, 242);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(234, 172);
            this.groupBox12.TabIndex = 118;
            this.groupBox12.TabStop = false;
            this.groupBox12.Visible = false;
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(7, 24);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(98, 16);
            this.label78.TabIndex = 109;
            this.label78.Text = "Sig Str Thresh1";
            this.label78.Visible = false;
            //
            // label82
            //
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(7, 143);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(99, 16);
            this.label82.TabIndex = 117;
            this.label82.Text = "Dist. Avg. factor";
            this.label82.Visible = false;
            //
            // textBox281
            //
            this.textBox281.Location = new System.Drawing.Point(128, 22);
            this.textBox281.Name = "textBox281";
            this.textBox281.ReadOnly = true;
            this.textBox281.Size = new System.Drawing.Size(100, 22);
            this.textBox281.TabIndex = 109;
            this.textBox281.Tag = "P242";
            this.textBox281.Visible = false;
            //
            // label81
            //
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(8, 114);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(102, 16);
            this.label81.TabIndex = 116;
            this.label81.Text = "Int. Temp. Offset";
            this.label81.Visible = false;
            //
            // textBox282
            //
            this.textBox282.Location = new System.Drawing.Point(128, 53);
            this.textBox282.Name = "textBox282";
            this.textBox282.ReadOnly = true;
            this.textBox282.Size = new System.Drawing.Size(100, 22);
            this.textBox282.TabIndex = 110;
            this.textBox282.Tag = "P243";
            this.textBox282.Visible = false;
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(8, 85);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(76, 16);
            this.label80.TabIndex = 115;
            this.label80.Text = "Sig Str Avg.";
            this.label80.Visible = false;
            //
            // textBox283
            //
            this.textBox283.Location = new System.Drawing.Point(128, 82);
            this.textBox283.Name = "textBox283";
            this.textBox283.ReadOnly = true;
            this.textBox283.Size = new System.Drawing.Size(100, 22);
            this.textBox283.TabIndex = 111;
            this.textBox283.Tag = "P244";
            this.textBox283.Visible = false;
            //
            // label79
            //
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(8, 56);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(98, 16);
            this.label79.TabIndex = 114;
            this.label79.Text = "Sig Str Thresh2";
            this.label79.Visible = false;
            //
            // textBox284
            //
            this.textBox284.Location = new System.Drawing.Point(128, 111);
            this.textBox284.Name = "textBox284";
            this.textBox284.ReadOnly = true;
            this.textBox284.Size = new System.Drawing.Size(100, 22);
            this.textBox284.TabIndex = 112;
            this.textBox284.Tag = "P245";
            this.textBox284.Visible = false;
            //
            // textBox285
            //
            this.textBox285.Location = new System.Drawing.Point(128, 140);
            this.textBox285.Name = "textBox285";
            this.textBox285.ReadOnly = true;
            this.textBox285.Size = new System.Drawing.Size(100, 22);
            this.textBox285.TabIndex = 113;
            this.textBox285.Tag = "P246";
            this.textBox285.Visible = false;
            //
            // groupBox13
            //
            this.groupBox13.Controls.Add(this.label72);
            this.groupBox13.Controls.Add(this.button32);
            this.groupBox13.Controls.Add(this.textBox275);
            this.groupBox13.Controls.Add(this.button31);
            this.groupBox13.Controls.Add(this.button30);
            this.groupBox13.Controls.Add(this.textBox273);
            this.groupBox13.Controls.Add(this.label70);
            this.groupBox13.Controls.Add(this.label71);
            this.groupBox13.Controls.Add(this.textBox274);
            this.groupBox13.Controls.Add(this.textBox270);
            this.groupBox13.Controls.Add(this.label69);
            this.groupBox13.Controls.Add(this.label67);
            this.groupBox13.Controls.Add(this.label68);
            this.groupBox13.Controls.Add(this.textBox271);
            this.groupBox13.Controls.Add(this.textBox272);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(570, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(344, 231);
            this.groupBox13.TabIndex = 96;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Accelerometer";
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(7, 68);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(71, 16);
            this.label72.TabIndex = 107;
            this.label72.Text = "Tilt Enable";
            //
            // button32
            //
            this.button32.Location = new System.Drawing.Point(242, 181);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(88, 23);
            this.button32.TabIndex = 106;
            this.button32.Text = "Self Test";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Visible = false;
            //
            // textBox275
            //
            this.textBox275.Location = new System.Drawing.Point(128, 65);
            this.textBox275.Name = "textBox275";
            this.textBox275.ReadOnly = true;
            this.textBox275.Size = new System.Drawing.Size(100, 22);
            this.textBox275.TabIndex = 108;
            this.textBox275.Tag = "P234";
            //
            // button31
            //
            this.button31.Location = new System.Drawing.Point(242, 36);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(88, 23);
            this.button31.TabIndex = 105;
            this.button31.Text = "Get values";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            //
            // button30
            //
            this.button30.Location = new System.Drawing.Point(242, 63);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(88, 23);
            this.button30.TabIndex = 95;
            this.button30.Text = "Calibrate";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            //
            // textBox273
            //
            this.textBox273.Location = new System.Drawing.Point(128, 181);
            this.textBox273.Name = "textBox273";
            this.textBox273.ReadOnly = true;
            this.textBox273.Size = new System.Drawing.Size(100, 22);
            this.textBox273.TabIndex = 104;
            this.textBox273.Visible = false;
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(7, 184);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(100, 16);
            this.label70.TabIndex = 103;
            this.label70.Text = "Self Test Status";
            this.label70.Visible = false;
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(7, 155);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(41, 16);
            this.label71.TabIndex = 101;
            this.label71.Text = "Z-mid";
            //
            // textBox274
            //
            this.textBox274.Location = new System.Drawing.Point(128, 152);
            this.textBox274.Name = "textBox274";
            this.textBox274.ReadOnly = true;
            this.textBox274.Size = new System.Drawing.Size(100, 22);
            this.textBox274.TabIndex = 102;
            this.textBox274.Tag = "P237";
            //
            // textBox270
            //
            this.textBox270.Location = new System.Drawing.Point(128, 123);
            this.textBox270.Name = "textBox270";
            this.textBox270.ReadOnly = true;
            this.textBox270.Size = new System.Drawing.Size(100, 22);
            this.textBox270.TabIndex = 100;
            this.textBox270.Tag = "P236";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(7, 39);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(111, 16);
            this.label69.TabIndex = 95;
            this.label69.Text = "Calibration Status";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(7, 126);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(42, 16);
            this.label67.TabIndex = 99;
            this.label67.Text = "Y-mid";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(7, 97);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(41, 16);
            this.label68.TabIndex = 96;
            this.label68.Text = "X-mid";
            //
            // textBox271
            //
            this.textBox271.Location = new System.Drawing.Point(128, 94);
            this.textBox271.Name = "textBox271";
            this.textBox271.ReadOnly = true;
            this.textBox271.Size = new System.Drawing.Size(100, 22);
            this.textBox271.TabIndex = 98;
            this.textBox271.Tag = "P235";
            //
            // textBox272
            //
            this.textBox272.Location = new System.Drawing.Point(128, 36);
            this.textBox272.Name = "textBox272";
            this.textBox272.ReadOnly = true;
            this.textBox272.Size = new System.Drawing.Size(100, 22);
            this.textBox272.TabIndex = 97;
            this.textBox272.Tag = "P238";
            //
            // groupBox_PRODUCTION_zero_cals
            //
            this.groupBox_PRODUCTION_zero_cals.Controls.Add(this.button_PRODUCTION_zer_trims);
            this.groupBox_PRODUCTION_zero_cals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_PRODUCTION_zero_cals.Location = new System.Drawing.Point(337, 242);
            this.groupBox_PRODUCTION_zero_cals.Name = "groupBox_PRODUCTION_zero_cals";
            this.groupBox_PRODUCTION_zero_cals.Size = new System.Drawing.Size(172, 83);
            this.groupBox_PRODUCTION_zero_cals.TabIndex = 32;
            this.groupBox_PRODUCTION_zero_cals.TabStop = false;
            this.groupBox_PRODUCTION_zero_cals.Text = "Zero all ma calibration";
            //
            // button_PRODUCTION_zer_trims
            //
            this.button_PRODUCTION_zer_trims.Location = new System.Drawing.Point(31, 28);
            this.button_PRODUCTION_zer_trims.Name = "button_PRODUCTION_zer_trims";
            this.button_PRODUCTION_zer_trims.Size = new System.Drawing.Size(101, 25);
            this.button_PRODUCTION_zer_trims.TabIndex = 25;
            this.button_PRODUCTION_zer_trims.Text = "Zero mA trims ";
            this.button_PRODUCTION_zer_trims.UseVisualStyleBackColor = true;
            this.button_PRODUCTION_zer_trims.Click += new System.EventHandler(this.button71_Click);
            //
            // groupBox_PRODUCTION_Get_llive_data
            //
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox278);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label75);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox279);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label76);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox276);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label73);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox277);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label74);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_clock_charge);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.button_PRODUCTION_clock_off);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_ping_interval);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox128);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox56);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_420_sense);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.button_PRODUCTION_get_status);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox68);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_status);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox33);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_core_min);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox34);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_core_max);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.button_PRODUCTION_get_vals);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox31);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_9_30);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox30);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_Core_temp);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox29);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_Ping_supply);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox28);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_Up_time);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.textBox27);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.label_PRODUCTION_6v5_supply);
            this.groupBox_PRODUCTION_Get_llive_data.Controls.Add(this.button_PRODUCTION_reset_unit);
            this.groupBox_PRODUCTION_Get_llive_data.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_PRODUCTION_Get_llive_data.Location = new System.Drawing.Point(5, 3);
            this.groupBox_PRODUCTION_Get_llive_data.Name = "groupBox_PRODUCTION_Get_llive_data";
            this.groupBox_PRODUCTION_Get_llive_data.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_PRODUCTION_Get_llive_data.Size = new System.Drawing.Size(554, 231);
            this.groupBox_PRODUCTION_Get_llive_data.TabIndex = 31;
            this.groupBox_PRODUCTION_Get_llive_data.TabStop = false;
            this.groupBox_PRODUCTION_Get_llive_data.Text = "Live Data";
            //
            // textBox278
            //
            this.textBox278.BackColor = System.Drawing.Color.White;
            this.textBox278.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox278.Location = new System.Drawing.Point(278, 152);
            this.textBox278.Name = "textBox278";
            this.textBox278.ReadOnly = true;
            this.textBox278.Size = new System.Drawing.Size(70, 24);
            this.textBox278.TabIndex = 60;
            this.textBox278.Tag = "F30";
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(176, 154);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(79, 16);
            this.label75.TabIndex = 59;
            this.label75.Text = "Avg Sig. Str.";
            //
            // textBox279
            //
            this.textBox279.BackColor = System.Drawing.Color.White;
            this.textBox279.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox279.Location = new System.Drawing.Point(99, 152);
            this.textBox279.Name = "textBox279";
            this.textBox279.ReadOnly = true;
            this.textBox279.Size = new System.Drawing.Size(70, 24);
            this.textBox279.TabIndex = 58;
            this.textBox279.Tag = "F29";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(5, 154);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(78, 16);
            this.label76.TabIndex = 57;
            this.label76.Text = "Z axis value";
            //
            // textBox276
            //
            this.textBox276.BackColor = System.Drawing.Color.White;
            this.textBox276.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox276.Location = new System.Drawing.Point(278, 125);
            this.textBox276.Name = "textBox276";
            this.textBox276.ReadOnly = true;
            this.textBox276.Size = new System.Drawing.Size(70, 24);
            this.textBox276.TabIndex = 56;
            this.textBox276.Tag = "F28";
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(176, 127);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(79, 16);
            this.label73.TabIndex = 55;
            this.label73.Text = "Y axis value";
            //
            // textBox277
            //
            this.textBox277.BackColor = System.Drawing.Color.White;
            this.textBox277.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox277.Location = new System.Drawing.Point(99, 125);
            this.textBox277.Name = "textBox277";
            this.textBox277.ReadOnly = true;
            this.textBox277.Size = new System.Drawing.Size(70, 24);
            this.textBox277.TabIndex = 54;
            this.textBox277.Tag = "F27";
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(5, 127);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(78, 16);
            this.label74.TabIndex = 53;
            this.label74.Text = "X axis value";
            //
            // label_PRODUCTION_clock_charge
            //
            this.label_PRODUCTION_clock_charge.AutoSize = true;
            this.label_PRODUCTION_clock_charge.Location = new System.Drawing.Point(384, 161);
            this.label_PRODUCTION_clock_charge.Name = "label_PRODUCTION_clock_charge";
            this.label_PRODUCTION_clock_charge.Size = new System.Drawing.Size(86, 16);
            this.label_PRODUCTION_clock_charge.TabIndex = 52;
            this.label_PRODUCTION_clock_charge.Text = "Clock charge";
            //
            // button_PRODUCTION_clock_off
            //
            this.button_PRODUCTION_clock_off.Location = new System.Drawing.Point(481, 158);
            this.button_PRODUCTION_clock_off.Name = "button_PRODUCTION_clock_off";
            this.button_PRODUCTION_clock_off.Size = new System.Drawing.Size(70, 25);
            this.button_PRODUCTION_clock_off.TabIndex = 51;
            this.button_PRODUCTION_clock_off.Text = "OFF";
            this.toolTip1.SetToolTip(this.button_PRODUCTION_clock_off, "Switch off Clock capacitor charging\r\n");
            this.button_PRODUCTION_clock_off.UseVisualStyleBackColor = true;
            this.button_PRODUCTION_clock_off.Click += new System.EventHandler(this.button45_Click);
            //
            // label_PRODUCTION_ping_interval
            //
            this.label_PRODUCTION_ping_interval.AutoSize = true;
            this.label_PRODUCTION_ping_interval.Location = new System.Drawing.Point(369, 103);
            this.label_PRODUCTION_ping_interval.Name = "label_PRODUCTION_ping_interval";
            this.label_PRODUCTION_ping_interval.Size = new System.Drawing.Size(80, 16);
            this.label_PRODUCTION_ping_interval.TabIndex = 50;
            this.label_PRODUCTION_ping_interval.Text = "Ping interval";
            //
            // textBox128
            //
            this.textBox128.BackColor = System.Drawing.Color.White;
        }
    }
}
