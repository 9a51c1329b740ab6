using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form_main : Form
    {
        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (checkBox_view_datem.Checked && x_y_point_ok)
                {
                    System.Globalization.CultureInfo tempCulture = new System.Globalization.CultureInfo("en-US");
                    double max = 0;
                    double min = 0;

                    if (loss_limit_index < 11)
                        max = temp_data[loss_limit_index * 2];
                    else
                        max = x_point;
                    if (loss_limit_index < 1)
                        min = x_point;
                    else
                        min = temp_data[(loss_limit_index - 1) * 2];
                    if (x_point > max)
                    {
                        while (x_point > max && loss_limit_index < 11)
                        {
                            temp_data[loss_limit_index * 2] = temp_data[(loss_limit_index + 1) * 2];
                            temp_data[loss_limit_index * 2 + 1] = temp_data[(loss_limit_index + 1) * 2 + 1];
                            loss_limit_index = loss_limit_index + 1;
                            max = temp_data[loss_limit_index * 2];
                        }
                        loss_limit_index = loss_limit_index - 1;
                    }
                    else if (x_point < min)
                    {
                        while (x_point < min && loss_limit_index > 0)
                        {
                            temp_data[loss_limit_index * 2] = temp_data[(loss_limit_index - 1) * 2];
                            temp_data[loss_limit_index * 2 + 1] = temp_data[(loss_limit_index - 1) * 2 + 1];
                            loss_limit_index = loss_limit_index - 1;
                            min = temp_data[loss_limit_index * 2];
                        }
                        loss_limit_index = loss_limit_index + 1;
                    }
                    temp_data[loss_limit_index * 2] = (float)x_point;
                    temp_data[loss_limit_index * 2 + 1] = (float)y_point;

                    double max_x_eedisplay = chart1.ChartAreas[0].AxisX.Maximum;
                    decode_hart_commnds.update_datem_points(chart1, temp_data, false);
                    selected_point = null;
                }
                if (!checkBox_view_datem.Checked)
                {
                    double screenX = e.X, screenY = e.Y;
                    double axis_min = chart1.ChartAreas[0].AxisY.ValueToPixelPosition(0);
                    if (screenY >= axis_min) screenY = axis_min;
                    double pointX = chart1.ChartAreas[0].AxisX.PixelPositionToValue(screenX);
                    double pointY = chart1.ChartAreas[0].AxisY.PixelPositionToValue(screenY);

                    if (pointX > xy_point[0] && pointY < xy_point[1] && (xy_point[1] - pointY) >= 200)
                    {
                        if (pointX > xy_point[0] && pointY < xy_point[1])
                        {
                            zoomed_in = true;

                            chart1.ChartAreas[0].AxisY.Minimum = pointY;
                            chart1.ChartAreas[0].AxisY.Maximum = xy_point[1];
                            chart1.ChartAreas[0].AxisY.Interval = 100;
                            chart1.ChartAreas[0].AxisX.Minimum = xy_point[0];
                            chart1.ChartAreas[0].AxisX.Maximum = pointX;
                        }
                    }
                    else if (pointX < xy_point[0] && pointY > xy_point[1])
                    {
                        zoom_out();
                    }
                    chart1.Series[14].Points.Clear();

                    xy_point[0] = 1000;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("chart1_MouseUp_1 Error: " + ex.Message);
            }
        }
        private void zoom_out()
        {
            int i_units;
            float f_range;
            System.Globalization.CultureInfo tempCulture = new System.Globalization.CultureInfo("en-US");
            if (!int.TryParse(Globals.A_parameter_info[1, 6], out i_units)) i_units = 2;
            int i_multiply = int.Parse(Globals.A_parameter_info[8, 6], tempCulture);
            if (i_multiply == 0) i_multiply = 1;
            decode_hart_commnds.re_scale_graph_interval(chart1, i_multiply);
            f_range = decode_hart_commnds.f_range(i_units, i_multiply);
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 1000;
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            decode_hart_commnds.set_chart_maximum(chart1, f_range);
            zoomed_in = false;
        }

        private void SetChartTransparency(System.Windows.Forms.DataVisualization.Charting.Chart chart1, byte alpha)
        {
            chart1.ApplyPaletteColors();

            foreach (var s in chart1.Series)
                foreach (var p in s.Points)
                    p.Color = System.Drawing.Color.FromArgb(alpha, p.Color);
        }

        public void clear_labels()
        {
            toolStrip_device_analog_status.Text = "-";
            toolStrip_param_command_message.Text = "-";
            toolStrip_comms_status.Text = "-";
            toolStrip_status_com_port.Text = "-";
        }

        private int string_to_hart_units(string units)
        {
            int i_units = 0;

            switch (units)
            {
                case " ":
                    i_units = 0;
                    break;
                case "mm 68°C":
                    i_units = 4;
                    break;
                case "mm °C":
                    i_units = 5;
                    break;
                case "bar":
                    i_units = 7;
                    break;
                case "°C":
                    i_units = 32;
                    break;
                case "Gallons":
                    i_units = 40;
                    break;
                case "ltrs":
                    i_units = 41;
                    break;
                case "m³":
                    i_units = 43;
                    break;
                case "ft":
                    i_units = 44;
                    break;
                case "m":
                    i_units = 45;
                    break;
                case "ins":
                    i_units = 47;
                    break;
                case "cm":
                    i_units = 48;
                    break;
                case "mm":
                    i_units = 49;
                    break;
                case "%":
                    i_units = 57;
                    break;
                case "Cu Yards":
                    i_units = 111;
                    break;
                case "Cu Ft":
                    i_units = 112;
                    break;
                case "Cu ins":
                    i_units = 113;
                    break;
                case "Cum³":
                    i_units = 166;
                    break;
                case "cm 4 °C":                           
                    i_units = 170;
                    break;
                case "None":
                    i_units = 251;
                    break;
            }
            return i_units;
        }

        private void upack_array(int start_point, int len)
        {
            byte b1;
            byte b2;
            int j = 0;
            for (int i = start_point; i < (len + start_point); i = i + 3)
            {
                b1 = (byte)(hart_data[i] & 0xFC);
                b1 = (byte)(b1 >> 2);
                if ((byte)(b1 & 0x20) == 0x20)
                    b1 = (byte)(b1 & 0x3F);
                else
                    b1 |= 0x40;
                unpacked_array[j] = b1;
                b1 = (byte)(hart_data[i] & 0x03);
                b1 = (byte)(b1 << 4);
                b2 = (byte)(hart_data[i + 1] & 0xF0);
                b2 = (byte)(b2 >> 4);
                b2 |= b1;						// ALWAYS ADD b1
                if ((byte)(b2 & 0x20) == 0x20)
                    b2 = (byte)(b2 & 0x3F);
                else
                    b2 |= 0x40;
                unpacked_array[1 + j] = b2;
                b1 = (byte)(hart_data[i + 1] & 0x0F);
                b1 = (byte)(b1 << 2);
                b2 = (byte)(hart_data[i + 2] & 0xC0);
                b2 = (byte)(b2 >> 6);
                b2 |= b1;						// ALWAYS ADD b1
                if ((byte)(b2 & 0x20) == 0x20)
                    b2 = (byte)(b2 & 0x3F);
                else
                    b2 |= 0x40;
                unpacked_array[2 + j] = b2;
                b2 = (byte)(hart_data[i + 2] & 0x3F);
                if ((byte)(b2 & 0x20) == 0x20)
                    b2 = (byte)(b2 & 0x3F);
                else
                    b2 |= 0x40;
                unpacked_array[3 + j] = b2;
                j = j + 4;
            }
        }

        private double p104_units_to_mtrs(double input)
        {
            double output;
            switch (Globals.i_measurement_units)
            {
                default:
                    output = input;
                    break;
                case 2: // cm to metres
                    output = input * 0.01f;
                    break;
                case 3:   // mm to metres
                    output = input * 0.001f;
                    break;
                case 4:  // ft to metres
                    output = input * 0.3048f;
                    break;
                case 5: // ins to metres
                    output = input * 0.0254f;
                    break;

            }
            return output;
        }
        private float mtrs_to_p104_units(float input)
        {
            float output;
            switch (Globals.i_measurement_units)
            {
                default:
                    output = input;
                    break;
                case 2:   // metres to cm
                    output = input * 100f;
                    break;
                case 3:    // metres to mm
                    output = input * 1000f;
                    break;
                case 4:     // metres to ft
                    output = input * 3.2808f;
                    break;
                case 5:    // metres to ins
                    output = input * 39.37008f;
                    break;
            }
            return output;
        }
        private void calculate_scaling()
        {
            float fr = Globals.runtime_float_array[7];
            float graph_interval = 0;
            int i_measurement_units = int.Parse(Globals.A_parameter_info[1, 6]);

            if (fr <= 0)
            {
                switch (i_measurement_units)
                {
                    case 1:
                        fr = (float)9.6;
                        break;
                    case 2://cm 
                        fr = 9.6f;
                        break;
                    case 3:// mm
                        fr = 38.4f;
                        break;
                    case 4:
                        fr = 24;
                        break;
                }
            }
            switch (int.Parse(Globals.A_parameter_info[8, 6]))
            {
                default:
                    if (fr > 0) Globals.compensated_range = fr;
                    else Globals.compensated_range = (float)(9.6 * 0.75);
                    graph_interval = (float)0.5;
                    break;
                case 2:
                    if (fr > 0) Globals.compensated_range = fr * 100;
                    else Globals.compensated_range = (float)(9.6 * 100 * 0.75);
                    graph_interval = 100.0f;
                    break;
                case 3:
                    if (fr > 0) Globals.compensated_range = fr * 1000;
                    else Globals.compensated_range = (float)(9.6 * 1000 * 0.75);
                    graph_interval = 1000.0f;
                    break;
                case 4:
                    if (fr > 0) Globals.compensated_range = fr * 3.2808f;
                    else Globals.compensated_range = (float)(9.6 * 3.2808 * 0.75);
                    graph_interval = 1.0f;
                    break;
                case 5:
                    if (fr > 0) Globals.compensated_range = fr * 39.37008f;
                    else Globals.compensated_range = 170f;
                    graph_interval = 10.0f;
                    break;
            }
            double tempo = double.Parse(Globals.compensated_range.ToString(".00"));
            Globals.graph_scaling = (float)tempo * 0.001f;
            chart1.ChartAreas[0].AxisX.Maximum = tempo;
            chart1.ChartAreas[0].AxisX.Interval = graph_interval;
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            decode_hart_commnds.close_comport = true;
        }

        private void textBox6_TextChanged(object sender, System.EventArgs e)
        {
            byte preambles;
            if (Byte.TryParse(textBox6.Text, out preambles)) Globals.tx_no_preambles = preambles;
        }

        private void textBox5_TextChanged(object sender, System.EventArgs e)
        {
            int master_value;
            if (int.TryParse(textBox5.Text, out master_value)) Globals.master = master_value;
        }

        private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            load_save_settings_and_parameters lp = new load_save_settings_and_parameters();
            lp.load_data_settings(false);
        }

        public void populate_text_box(int text_box)
        {
            switch (text_box)
            {
                case 2:
                    textBox2.Text = string.Format(Globals.g_culture, "{0:X2} {1:X2} {2:X2}", Globals.Device_id[0], Globals.Device_id[1], Globals.Device_id[2]);
                    break;
                case 3:
                    textBox3.Text = string.Format(Globals.g_culture, "{0:X2} {1:X2}", Globals.Device_type[0], Globals.Device_type[1]);
                    break;
            }
        }

        private byte[] HexToByte(string msg)
        {
            //remove any spaces
            msg = msg.Replace(" ", "");
            byte[] output = new byte[msg.Length / 2];


            //loop through the message converting each two char's into a byte
            for (int i = 0; i < msg.Length; i += 2)
                output[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);

            return output;
        }

        private void interCharDelayToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            InputBox.Show("Enter carrier on delay", "Delay ms:", ref Globals.carrier_on_delay, 10, 100);
        }

        private void longToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            Globals.addressing_mode = "long";
        }

        private void shortToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            Globals.addressing_mode = "Short";
        }

        private void tagToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            Globals.addressing_mode = "Tag";
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (decode_hart_commnds.close_comport) decode_hart_commnds.close_comport = true;
            Application.Exit();
        }

        private void versionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(string.Format(Globals.g_culture, "Version {0}", Globals.file_version));
        }

        public static string get_date_code(byte[] data, int start)
        {
            int i_day = data[start];
            int i_month = data[start + 1];
            int i_year = data[start + 2] + 1900;
            string s = string.Format(Globals.g_culture, "{0:00}/{1:00}/{2:0000}", i_day, i_month, i_year);
            return s;
        }

        public static string get_time_code(byte[] data, int start)
        {
            System.Int64 ticks = 0;
            byte[] array = new byte[8];
            string s = "";
            array[0] = data[start + 3];
            array[1] = data[start + 2];
            array[2] = data[start + 1];
            array[3] = data[start];
            array[4] = 0;
            array[5] = 0;
            array[6] = 0;
            array[7] = 0;
            ticks = BitConverter.ToInt64(array, 0);
            long time_now = ticks / 32000;
            long time_in_hours = time_now / 3600;
            time_now = time_now - (time_in_hours * 3600);
            long min = time_now / 60;
            time_now = time_now - (min * 60);
            s = string.Format(Globals.g_culture, "{0:00}:{1:00}:{2:00}", time_in_hours, min, time_now);
            return s;
        }

        public static byte[] create_packed_array(string input, int output_len)
        {
            byte[] output = new byte[24];
            byte[] temp_input = new byte[32];
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] byteArray = asciiEncoding.GetBytes(input.ToUpper());
            int length = asciiEncoding.GetByteCount(input);
            if (length > 32) length = 32;
            for (int i = 0; i < length; i++)
                temp_input[i] = byteArray[i];
            for (int i = length; i < 32; i++)
                temp_input[i] = 0x20;

            byte[] packed = new byte[3];
            int j = 0;
            byte bo = 0;
            int k = output_len / 3;
            for (int i = 0; i < k; i++)
            {
                packed[0] = (byte)((temp_input[j] & 0x3F) << 2);
                bo = (byte)((temp_input[j + 1] & 0x30) >> 4);
                packed[0] |= bo;
                bo = (byte)((temp_input[j + 1] & 0x0F) << 4);
                packed[1] = bo;
                bo = (byte)((temp_input[j + 2] & 0x3C) >> 2);
                packed[1] |= bo;
                packed[2] = (byte)((temp_input[j + 2] & 0x03) << 6);
                bo = (byte)((temp_input[j + 3] & 0x3F));
                packed[2] |= bo;
                output[i * 3] = packed[0];
                output[(i * 3) + 1] = packed[1];
                output[(i * 3) + 2] = packed[2];
                j = j + 4;

            }
            return output;
        }
        public void ClearTextBoxes(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).BackColor = System.Drawing.SystemColors.Control;

                if (c is Button)
                    ((Button)c).BackColor = System.Drawing.SystemColors.Control;
            }

        }

        private string measurement_decimal(double measurement)
        {
            string decimal_format = "#";
            string s = "";
            int measurement_units = int.Parse(Globals.A_parameter_info[8, 8]);
                switch (measurement_units)
                {
                    case 1:
                        decimal_format = "0.000";
                        s = "m";
                        break;
                    case 2:
                        decimal_format = "0.00";
                        s = "cm";
                        break;
                    case 3:
                        decimal_format = "0";
                        s = "mm";
                        break;
                    case 4:
                        decimal_format = "0.00";
                        s = "FT";
                        break;
                    case 5:
                        decimal_format = "0.0";
                        s = "ins";
                        break;
                }
            return measurement.ToString(decimal_format) + " " + s; // add units
        }

        private void update_richtextbox2(int help_num)
        {
            string t = Globals.A_parameter_info[74, 8].ToString(Globals.g_culture);
            float v1 = Globals.runtime_float_array[10];
            float v2 = Globals.runtime_int_array[16];  // treprint
            float v3 = Globals.runtime_int_array[25];  // voltage mv
            byte alarm_masked = (byte)Globals.runtime_int_array[22];
            string masked_returned = "";
            byte m1 = (byte)(alarm_masked & 0x01);
            byte m2 = (byte)(alarm_masked & 0x02);
            byte m4 = (byte)(alarm_masked & 0x04);
            byte m8 = (byte)(alarm_masked & 0x08);
            byte m16 = (byte)(alarm_masked & 0x10);
            byte m32 = (byte)(alarm_masked & 0x20);
            byte m64 = (byte)(alarm_masked & 0x40);
            byte m128 = (byte)(alarm_masked & 0x80);

            if (alarm_masked == 0) masked_returned = "OK";
            else
            {
                if (m16 == 16)
                {
                    if (m32 == 32) masked_returned = "LOE fail high";
                    else if (m64 == 64) masked_returned = "LOE fail low";
                    else masked_returned = "LOE fail";
                }
                else if (m8 == 8) masked_returned = "LOE";
                else if (m4 == 4) masked_returned = "Temp";
                else if (m2 == 2) masked_returned = "Voltage";
                else if (m128 == 128) masked_returned = "Alarm";
                else masked_returned = alarm_masked.ToString();
            }


            string volume_type = "";
            string tempString = Globals.A_parameter_info[75, 8];
            float v = float.Parse(tempString, Globals.g_culture);
            int type_volume = (int)v;
            string format_vol = "0.000";
            switch (type_volume)
            {
                case 1:
                    volume_type = "Tons";
                    format_vol = "0.00";
                    break;
                case 2:
                    volume_type = "Tonnes";
                    format_vol = "0.00";
                    break;
                default:
                    volume_type = "m" + "\u00B3";
                    format_vol = "0.00";
                    break;
                case 4:
                    volume_type = "Litres";
                    format_vol = "0.00";
                    break;
                case 5:
                    volume_type = "UK Gal";
                    format_vol = "0.00";
                    break;
                case 6:
                    volume_type = "US Gal";
                    format_vol = "0.00";
                    break;
                case 7:
                    volume_type = "Ft" + "\u00B3";
                    format_vol = "0.00";
                    break;
                case 8:
                    volume_type = "Barrels";
                    format_vol = "0.00";
                    break;    
            }
            string returnUnits = p104_to_units_string(Globals.i_measurement_units);

            string temp_s1, temp_s2, temp_s3;
            string string1 = "";
            string string2 = "";
            string string3 = "";
            string string4 = "";
            string string5 = "";
            string string6 = "";
            string string7 = "";
            string string8 = "";
            string string9 = "";
            string1 = Globals.status_box_description[0, 1];
            string2 = Globals.status_box_description[1, 1];
            string3 = Globals.status_box_description[2, 1];
            string4 = Globals.status_box_description[3, 1];
            string5 = Globals.status_box_description[4, 1];
            string6 = Globals.status_box_description[5, 1];
            string7 = Globals.status_box_description[6, 1];
            string8 = Globals.status_box_description[7, 1];
            string9 = Globals.status_box_description[8, 1];

            try
            {
                float n = richTextBox2.Width;
                richTextBox2.SelectionTabs = new int[] { 120, 120, 300, 200, 300 };

                temp_s1 = measurement_decimal(Globals.runtime_float_array[1]);

                temp_s2 = measurement_decimal(Globals.runtime_float_array[0]);

                temp_s3 = Globals.runtime_float_array[3].ToString(format_vol) + " " + volume_type;
                string stemp_s4 =string.Format(Globals.g_culture, "{0:}",
                   Globals.A_parameter_info[134, 6]);

                string stemp_s5= string.Format(Globals.g_culture, "{0:}",
                   Globals.A_parameter_info[135, 6]);
                string temp_sA =
                    string.Format(Globals.g_culture, "{0}\t= {1}\r\n{2}\t= {3}\r\n{4}\t= {5}\r\n{6}\t= {7:00.0} °C\r\n{8}\t= {9} mV\r\n{10}\t= {11:0.00}mA\r\n\r\n{12}\t= {13}",
                    string1, temp_s1,
                    string2, temp_s2,
                    string3, temp_s3, string4,
                    t, string5, v3, string6, v1, string7, masked_returned);
                string temp_sB = "";
                if (help_num == 2)
                    temp_sB = string.Format(Globals.g_culture, "\r\n\r\n{0}\t= {1}\r\n{2}\t= {3}",
                   string8, stemp_s4, string9, stemp_s5);
                richTextBox2.Text = temp_sA + temp_sB;
                resize_textbox2();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("update_richtextbox2 Error: " + ex.Message);
            }
        }

        private void resize_textbox2()
        {
            Point endpoint = richTextBox2.GetPositionFromCharIndex(richTextBox2.TextLength);
            Point curPoint = new Point();
            int charIndex = 0;

            int width_char = 0;
            width_char = richTextBox2.GetPositionFromCharIndex(1).X - richTextBox2.GetPositionFromCharIndex(0).X;

            if (richTextBox2.Lines.Length > 0)
            {
                int linecount = 0;
                for (int j = 0; j < richTextBox2.Lines.Length; j++)
                {
                    charIndex = charIndex + richTextBox2.Lines[j].Length;
                }

                int mid_point = richTextBox2.GetPositionFromCharIndex(richTextBox2.Lines[0].Length + 1).Y;
                linecount = mid_point;

                for (int i = 0; i < charIndex; i++)
                {
                    curPoint = richTextBox2.GetPositionFromCharIndex(i);
                    if (curPoint.Y > linecount) linecount = curPoint.Y;
                    if (curPoint.X > endpoint.X) endpoint.X = curPoint.X;
                }
                int new_width = endpoint.X + (2 * width_char);
                richTextBox2.Width = new_width; //add a little space.
                richTextBox2.Height = linecount + (2 * mid_point); //add a little space.
                Point new_location = richTextBox2.Location;
                new_location.X = this.chart1.Width - new_width;
                richTextBox2.Location = new_location;
            }
        }
        private void richTextBox2_TextChanged(object sender, System.EventArgs e)
        {
            if (richTextBox2.Text.Length == 0)
            {
                return;
            }

            // Set the maximum text size we want 
            // to be 95% the height of the TextBox.
            float max_text_height = richTextBox2.Height * 0.95f;

            // Set the maximum text width we want 
            // to be 95% the width of the TextBox.
            float max_text_width = richTextBox2.Width * 0.95f;

            // First just try it using the full text box contents.
            System.Drawing.Font test_font = richTextBox2.Font;
            System.Drawing.Size text_size = System.Windows.Forms.TextRenderer.MeasureText(richTextBox2.Text, test_font);
            float height_scaling_factor = max_text_height / text_size.Height;
            float width_scaling_factor = max_text_width / text_size.Width;
            float scaling_factor = Math.Min(width_scaling_factor, height_scaling_factor);
            if (scaling_factor < 0.98)
            {
                test_font = new System.Drawing.Font(test_font.FontFamily, test_font.Size * scaling_factor, test_font.Style);
            }
            else if (scaling_factor > 1.02)
            {
                test_font = new System.Drawing.Font(test_font.FontFamily, test_font.Size * scaling_factor, test_font.Style);
            }
            // Set the font.
            richTextBox2.Font = test_font;
        }

        public string p104_to_units_string(int val)
        {
            string sf = "";
            switch (val)
            {
                case 1:
                    sf = "m";
                    break;
                case 2:
                    sf = "cm";
                    break;
                case 3:
                    sf = "mm";
                    break;
                case 4:
                    sf = "Ft";
                    break;
                case 5:
                    sf = "Ins";
                    break;
            }
            return sf;
        }

        private void set_time()
        {
            System.DateTime now = System.DateTime.Now;
            String day_format = now.Day.ToString("00");
            String month_format = now.Month.ToString("00");
            String year_format = now.Year.ToString("0000");
            string s_date = "";
            switch (Globals.date_format)
            {
                case 0:
                    s_date = string.Format(Globals.g_culture, "{0:00}/{1:00}/{2:0000}", day_format, month_format, year_format);
                    break;
                case 1:
                    s_date = string.Format(Globals.g_culture, "{0:00}/{1:00}/{2:0000}", month_format, day_format, year_format);
                    break;
                case 2:
                    s_date = string.Format(Globals.g_culture, "{0:0000}/{1:00}/{2:00}", year_format, month_format, day_format);
                    break;
            }
            String hour_format = now.Hour.ToString();
            String minute_format = now.Minute.ToString();
            String second_format = now.Second.ToString();
            string s_time = string.Format(Globals.g_culture, " {0}:{1}:{2}", hour_format, minute_format, second_format);
            textBox25.Text = s_date + s_time;
            textBox198.Text = s_date + s_time;
            System.Int64 datum_now;
            System.Int64 tteeckss = 32000;
            System.Int64 secs = 60;
            datum_now = (System.Int64)(now.Hour * secs * secs);
            datum_now = datum_now + (now.Minute * secs);
            datum_now = datum_now + now.Second;
            datum_now = datum_now * tteeckss;

            int day = now.Day;
            int month = now.Month;
            int year = now.Year - 1900;
            command_data[0] = 1;
            command_data[1] = (byte)day;
            command_data[2] = (byte)month;
            command_data[3] = (byte)year;
            byte[] ticks_data = BitConverter.GetBytes(datum_now);
            command_data[4] = ticks_data[3];
            command_data[5] = ticks_data[2];
            command_data[6] = ticks_data[1];
            command_data[7] = ticks_data[0];
            command_data[8] = 0;
            command_data[9] = 0;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 89;
            no_of_variables_to_send = 10;
        }

        private void button_PRODUCTION_save_to_factory_cal_Click(object sender, System.EventArgs e)
        {
            command_data[0] = 1;
            command_data[1] = 9;
            command_data[2] = 0;
            command_data[3] = 0;
            command_data[4] = 0;
            timer4_button_send = button_PRODUCTION_save_to_factory_cal;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            textBox19.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox7.Text = "";
            timer4_button_send = button_Command_0;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 0;
            no_of_variables_to_send = 0;
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            command_data[0] = 0;
            command_data[1] = 0;
            command_data[2] = 6;
            command_data[3] = 2;
            command_data[4] = 4;
            timer4_button_send = button_PRODUCTION_get_param_offsets;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 5;
        }

        private void button_PRODUCTION_set_time_89_Click(object sender, System.EventArgs e)
        {
            timer4_button_send = button_PRODUCTION_set_time_89;
            set_time();
        }

        private void button6_Click_1(object sender, System.EventArgs e)
        {
            byte[] output = new byte[4];
            float temp_f = 0.0f;
            if (convert_string_tosingle_langauge(textBox9.Text, ref temp_f))
            {
                output = BitConverter.GetBytes(temp_f);
                command_data[0] = output[3];
                command_data[1] = output[2];
                command_data[2] = output[1];
                command_data[3] = output[0];
                timer4_button_send = button_Send_40;
                timer4.Enabled = true;
                time4_mode = timer4_modes.timer4_get_single_parameter_start;
                hart_command = 40;
                no_of_variables_to_send = 4;
            }
        }

        private void button10_Click(object sender, System.EventArgs e)
        {
            byte[] output = new byte[4];
            float temp_f = 0.0f;
            if (convert_string_tosingle_langauge(textBox13.Text, ref temp_f))
            {
                output = BitConverter.GetBytes(temp_f);
                command_data[0] = output[3];
                command_data[1] = output[2];
                command_data[2] = output[1];
                command_data[3] = output[0];
                timer4_button_send = button_set_4ma_45;
                timer4.Enabled = true;
                time4_mode = timer4_modes.timer4_get_single_parameter_start;
                hart_command = 45;
                no_of_variables_to_send = 4;
            }
        }

        private void button11_Click(object sender, System.EventArgs e)
        {
            byte[] output = new byte[4];
            float temp_f = 0.0f;
            if (convert_string_tosingle_langauge(textBox14.Text, ref temp_f))
            {
                output = BitConverter.GetBytes(temp_f);
                command_data[0] = output[3];
                command_data[1] = output[2];
                command_data[2] = output[1];
                command_data[3] = output[0];
                timer4_button_send = button1_Set_20_ma_46;
                timer4.Enabled = true;
                time4_mode = timer4_modes.timer4_get_single_parameter_start;
                hart_command = 46;
                no_of_variables_to_send = 4;
            }
        }

        private void button12_Click_1(object sender, System.EventArgs e)
        {
            button_get_time_90.BackColor = System.Drawing.Color.Transparent;
            timer4_button_send = button_get_time_90;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 90;
            no_of_variables_to_send = 0;
        }
        public string p104_formatted_data(int index, string data_type)
        {
            int i_measuremnt_type = Globals.i_measurement_units;
            string s_data = "0";

            try
            {
                s_data = Globals.A_parameter_info[index, 5];

                float temp_float = 0;
                float temp_str;

                if (float.TryParse(s_data, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_str)) temp_float = temp_str;

                if (data_type == "U_MU")  // convert values to user applicatin display units 
                {
                    switch (i_measuremnt_type)
                    {
                        case 2:
                            temp_float = temp_float * 100;
                            break;
                        case 3:
                            temp_float = temp_float * 1000;
                            break;
                        case 4:
                            temp_float = temp_float * 3.280839f;
                            break;
                        case 5:
                            temp_float = temp_float * 39.37008f;
                            break;
                    }
                }
                try
                {
                    s_data = decode_hart_commnds.update_value_into_decimal(index, temp_float, Globals.s_culture);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("p104_formatted_data Error: " + ex.Message);
                }
            }
            catch (Exception exx)
            {
                System.Windows.Forms.MessageBox.Show("p104_formatted_data Error: " + exx.Message);
            }
            return s_data;
        }
        public static bool convert_string_tosingle_langauge(string s_input, ref float output)
        {
            bool returnvalue = false;
            if (s_input.Contains(',')) s_input = s_input.Replace(',', '.');
            if (float.TryParse(s_input, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out output)) returnvalue = true;
            else returnvalue = false;
            return returnvalue;
        }

        private void button15_Click(object sender, System.EventArgs e)
        {
            byte[] output = new byte[1];
            timer4_button_send = button_TEST_send_3;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command = 0;
            no_of_variables_to_send = 0;
        }
    }
}
