/*
 * Click and toolbar handlers for a HART device tool. The command buttons do not talk to the port
 * themselves. Each one leaves a pending request in shared form state: the payload in command_data,
 * the command number in hart_command, the payload length in no_of_variables_to_send and the
 * clicked button in timer4_button_send. It then enables timer4 with time4_mode set to
 * timer4_get_single_parameter_start. The toolbar handlers open the parameter, print and get/set
 * dialogs, and reload parameters from file. They also drive a three-state parameter table in
 * dataGridView2, which compares current values with defaults through show_difference. Selecting a
 * tab fills that tab's combo boxes and, on the logging tab, binds the per-channel text boxes by
 * the index in their names.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Drawing;

using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication1.Properties;
using System.Drawing.Printing;



namespace WindowsFormsApplication1
{
    public partial class Form_main : System.Windows.Forms.Form
    {
        

 
        /// <summary>
        /// Builds the command 17 payload first, then arms timer4 the same way as every other
        /// command button.
        /// </summary>
        private void button_Write_message_Click_1(object sender, EventArgs e)
        {
            write_message_17(textBox41.Text);
            timer4_button_send = button_Write_message;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
        }


        /// <summary>
        /// Pads the message with spaces to 32 characters and packs it into 24 bytes, which is 32
        /// characters at six bits each. For example "LEVEL" (5 characters) gets 27 spaces. Only the
        /// first 24 bytes of the packed result go into command_data, so no_of_variables_to_send is
        /// 24.
        /// </summary>
        private void write_message_17(string message)
        {
            int n = 0;
            n = message.Length;
            if (n > 32) n = 32;
            // When the message is longer than 32 characters, n is negative and the loop adds
            // nothing.
            n = 32 - message.Length;
            for (int i = 0; i < n; i++)
                message = message + " ";
            byte[] tempo_byte = new byte[24];
            tempo_byte = create_packed_array(message, 24);

            Buffer.BlockCopy(tempo_byte, 0, this.command_data, 0, 24);
            hart_command = 17;
            no_of_variables_to_send = 24;

        }



        /// <summary>
        /// Command 12 sends one payload byte, which is whatever command_data[0] already holds from
        /// an earlier command.
        /// </summary>
        private void button_Read_message_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_message;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;

            hart_command = 12;
            no_of_variables_to_send = 1;
        }


        private void button_write_tag_18_Click(object sender, EventArgs e)
        {
            write_tag_18(textBox4.Text, textBox44.Text);
            timer4_button_send = button_write_tag_18;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
        }

        /// <summary>
        /// Lays out the 21-byte command 18 payload: the packed tag in bytes 0-5, the packed
        /// descriptor in bytes 6-17, then today's day, month and year-1900 in bytes 18-20.
        /// </summary>
        private void write_tag_18(string tag, string descriptor)
        {
            
            byte[] tempo=create_packed_array(tag, 8);
            // always pack 24 bytes per tag need only 6 but anopter range converion will make it 8 again
            Buffer.BlockCopy(tempo, 0, this.command_data, 0, 6);

            byte[] temp=create_packed_array(descriptor,12);
            Buffer.BlockCopy(temp, 0, this.command_data, 6, 12);
            DateTime dt = DateTime.Now;

            int day = dt.Day;
            int month = dt.Month;
            // Storing the year as an offset from 1900 makes it fit in one byte. For example, 2024
            // becomes 124.
            int year = dt.Year -1900;

            command_data[18] = (byte)day;
            command_data[19] = (byte)month;
            command_data[20] = (byte)year;
            hart_command = 18;
            no_of_variables_to_send = 21;
        }


        /// <summary>
        /// Command 13 has no request data, so no_of_variables_to_send is 0 and command_data is left
        /// as it is.
        /// </summary>
        private void button_Read_tag_13_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_tag_13;
            timer4.Enabled = true;

            time4_mode = timer4_modes.timer4_get_single_parameter_start;

            hart_command = 13;
            no_of_variables_to_send = 0;
        }
        /// <summary>
        /// Copies the long tag as one ASCII byte per character and pads it to 32 bytes with 160
        /// ((byte)128 + 32). An empty text box arms nothing, although timer4_button_send is still
        /// set to this button.
        /// </summary>
        private void button_Read_tag_21_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_tag_21;
            string s_temp = textBox49.Text;
            int len = s_temp.Length;
            try
            {
                if (len > 0)
                {
                    byte[] ASCIIValues = System.Text.Encoding.ASCII.GetBytes(s_temp);
                    // A tag longer than 32 characters writes len bytes; if command_data is too
                    // short for that, BlockCopy throws and the catch shows the message.
                    Buffer.BlockCopy(ASCIIValues, 0, this.command_data, 0, len);
                    if (len < 32)
                    {
                        for (int i = len; i < 32; i++)
                            command_data[i] = (byte)128 + 32;
                    }
                    timer4.Enabled = true;

                    time4_mode = timer4_modes.timer4_get_single_parameter_start;

                    hart_command = 21;
                    no_of_variables_to_send = 32;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("button_Read_tag_21 Error: "+ex.Message);
            }
        }

        /// <summary>
        /// Clears textBox42 before the read, so only the value from this request's reply appears
        /// there.
        /// </summary>
        private void button_Read_long_tag_20_Click(object sender, EventArgs e)
        {
            textBox42.Text = "";
            timer4_button_send = button_Read_long_tag_20;

            timer4.Enabled = true;

            time4_mode = timer4_modes.timer4_get_single_parameter_start;

            hart_command = 20;
            no_of_variables_to_send = 1;
        }

        /// <summary>
        /// Resetting the back colour clears any colour this button was given after an earlier send.
        /// </summary>
        private void button_Write_long_tag_22_Click(object sender, EventArgs e)
        {
            button_Write_long_tag_22.BackColor = Color.Transparent; ;
            write_long_tag_22(textBox42.Text);
            timer4_button_send = button_Write_long_tag_22;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
        }

        /// <summary>
        /// Zeroes the first 32 bytes of command_data so that a shorter tag is followed by zero
        /// bytes. For example, "TANK1" gives five ASCII bytes then 27 zeros. All 32 bytes are sent
        /// either way.
        /// </summary>
        private void write_long_tag_22(string message)
        {

            try
            {
                int count = message.Length;
                byte[] ASCIIValues = new byte[32];
                Array.Clear(ASCIIValues, 0, 32);
                Array.Clear(command_data, 0, 32);
                // GetBytes replaces the cleared array, so the Array.Clear on ASCIIValues has no
                // effect on what is copied. The byte count equals the character count because
                // ASCII encodes each character as one byte.
                ASCIIValues = System.Text.Encoding.ASCII.GetBytes(message);
                Buffer.BlockCopy(ASCIIValues, 0, this.command_data, 0, count);
                hart_command = 22;
                no_of_variables_to_send = 32;

            }
            catch (Exception ex)
            {
                MessageBox.Show("process_data Error: " + ex.Message);
            }
        }

        private void button_Read_tag_11_Click(object sender, EventArgs e)
        {
            // Copying 24 bytes requires create_packed_array to return at least 24 bytes. Only the
            // first 6, the packed 8-character tag, are sent, because no_of_variables_to_send is 6.
            Buffer.BlockCopy(create_packed_array(textBox4.Text, 8), 0, this.command_data, 0, 24);
            timer4_button_send = button_Read_tag_11;
            timer4.Enabled = true;

            time4_mode = timer4_modes.timer4_get_single_parameter_start;

            hart_command = 11;
            no_of_variables_to_send = 6;
        }

     

        /// <summary>
        /// Commands 1, 2, 3, 8 and 0 below take no request data. They differ only in the command
        /// number, the button recorded for timer4 and which result boxes are cleared first.
        /// </summary>
        private void button_Get_level_1_Click(object sender, EventArgs e)
        {
            textBox10.Text = "";

            timer4_button_send = button_Get_level_1;
            timer4.Enabled = true;
           
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            
            hart_command = 1;
            no_of_variables_to_send = 0;
        }

       

        private void button_get_ma_2_Click(object sender, EventArgs e)
        {

            timer4_button_send = button_get_ma_2;
            timer4.Enabled = true;
           
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            
            hart_command = 2;
            no_of_variables_to_send = 0;
        }


        private void button_Read_dv_8_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_Read_dv_8;
            timer4.Enabled = true;
          
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            
            hart_command = 8;
            no_of_variables_to_send = 0;
        }


        /// <summary>
        /// Clears the five result boxes so that values from an earlier read are not left showing if
        /// this one fails.
        /// </summary>
        private void button_Read_3_Click(object sender, EventArgs e)
        {
            textBox69.Text = "";
            textBox70.Text = "";
            textBox71.Text = "";
            textBox72.Text = "";
            textBox73.Text = "";
            timer4_button_send = button_Read_3;
            timer4.Enabled = true;
           
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            
            hart_command = 3;
            no_of_variables_to_send = 0;
        }
        /// <summary>
        /// Maps the selected unit name to a one-byte unit code for command 44. A null selection
        /// sends nothing. A text that matches no case leaves command_data[0] at whatever value it
        /// held before.
        /// </summary>
        private void button_write_pv_units_44_Click(object sender, EventArgs e)
        {
            if ((string)comboBox3.SelectedItem != null)
            {
                string s_select = comboBox3.SelectedItem.ToString();
                switch (s_select)
                {
                    case "Ft":   //FT
                        command_data[0] = 44;
                        break;
                    case "m":    //m
                        command_data[0] = 45;
                        break;
                    case "ins":  //ins
                        command_data[0] = 47;
                        break;
                    case "cm":   //cm
                        command_data[0] = 48;
                        break;
                    case "mm":   //mm
                        command_data[0] = 49;
                        break;
                }
                timer4_button_send = button_write_pv_units_44;
                timer4.Enabled = true;
               
                time4_mode = timer4_modes.timer4_get_single_parameter_start;
                
                hart_command = 44;
                no_of_variables_to_send = 1;
            }
        }

        /// <summary>
        /// Builds the 9-byte command 35 payload: the units code, then the lower and upper range
        /// values as 4-byte floats, most significant byte first. If either text box fails to
        /// convert, nothing is armed, but command_data[0] has already been overwritten.
        /// </summary>
        private void button_write_pv_range_35_Click(object sender, EventArgs e)
        {
            byte[] ieee_single = new byte[4];
            float range = 0;
            float lrv = 0;
            float urv = 0;
            int convert_range = 45; //default 45 m

            // The default of 45 is overwritten here, so the selected combo item decides the units
            // byte.
            convert_range = string_to_hart_units(comboBox1.SelectedItem.ToString());
            command_data[0] = (byte)convert_range;


            if (convert_string_tosingle_langauge(textBox123.Text, ref lrv))
            {
                if (convert_string_tosingle_langauge(textBox35.Text, ref urv))
                {
                    range = (urv - lrv);
                    // The span is shown only once both values have parsed, using the current
                    // culture's ToString.
                    textBox32.Text = range.ToString();

                    // BitConverter returns the bytes in machine order, least significant first on
                    // little-endian Windows. They are stored in reverse so the value goes out
                    // big-endian. For example, 1.0f is 00 00 80 3F in memory and is sent as 3F 80
                    // 00 00.
                    ieee_single = BitConverter.GetBytes(lrv);
                    command_data[1] = ieee_single[3];
                    command_data[2] = ieee_single[2];
                    command_data[3] = ieee_single[1];
                    command_data[4] = ieee_single[0];

                    ieee_single = BitConverter.GetBytes(urv);
                    command_data[5] = ieee_single[3];
                    command_data[6] = ieee_single[2];
                    command_data[7] = ieee_single[1];
                    command_data[8] = ieee_single[0];
                    timer4_button_send = button_write_pv_range_35;
                    timer4.Enabled = true;
                   
                    time4_mode = timer4_modes.timer4_get_single_parameter_start;
                   
                    hart_command = 35;
                    no_of_variables_to_send = 9;
                }
            }
        }

       

       



        private void button_info_command_0_Click(object sender, EventArgs e)
        {
            timer4_button_send = button_info_command_0;
            timer4.Enabled = true;

            time4_mode = timer4_modes.timer4_get_single_parameter_start;

            hart_command = 0;
            no_of_variables_to_send = 0;
        }

        private void button_set_dorraren_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Completion handler for my_setHart_ID. Status 1 blanks the three ID boxes and turns the
        /// reset button red. Any other status copies the stored command 18, 22 and 12 values back
        /// into the boxes. Either way timer1 is started, and its next tick clears the colour.
        /// </summary>
        private void setHart_ID_done(object o, EventArgs e)
        {
            int return_status;
            return_status = my_setHart_ID.status;
            if (return_status == 1)
            {
                this.textBox231.Text = "";
                this.textBox233.Text = "";
                this.textBox234.Text = "";
                this.button_reset_distributor.BackColor = Color.Red;
            }
            else
            {
                this.textBox231.Text = Globals.s_cmd_18[0].ToString();
                this.textBox233.Text = Globals.s_cmd_22_write_long_tag.ToString();
                this.textBox234.Text = Globals.s_cmd_12_message.ToString();
                this.button_reset_distributor.BackColor = Color.Transparent;
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// Acts as a one-shot: it restores the button colour, then disables itself so it fires only
        /// once per setHart_ID_done.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            button_reset_distributor.BackColor = Color.Transparent;
            timer1.Enabled = false;
        }

        /// <summary>
        /// The two print items differ only in the flag passed to Print_header: true here and false
        /// in the other. Each dialog is disposed when it closes.
        /// </summary>
        private void printChangedParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Print_header p_p = new Print_header(this.Icon, true))
            {
                p_p.ShowDialog();
            }
        }

        private void printParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Print_header p_p = new Print_header(this.Icon,false))
            {
                p_p.ShowDialog();
            }
        }
        /// <summary>
        /// Rebuilds dataGridView2 from Globals.parameter_list_logon with four columns: P-number,
        /// description, current value (column 8 of A_parameter_info) and formatted default. Entries
        /// whose P-number has no index (c_index below 0) get no row. Header texts come from
        /// changed_parameters_description, and the grid is resized to fit at the end.
        /// </summary>
        private void populate_table_two()
        {

            try
            {
                string type = "";
                int r=0;
                int row_counter = 0;
                string index = "";
                int c_index=0;
                using (DataTable passwordTable2 = new DataTable("Parameters2"))
                {
                    passwordTable2.Columns.Add("Param");
                    passwordTable2.Columns.Add("Description");
                    passwordTable2.Columns.Add("Value");
                    passwordTable2.Columns.Add("Default");

                    // Runs before the list is read, so the loop uses the list as
                    // create_ordered_parameter_list leaves it.
                    create_ordered_parameter_list();
                    
                    r = Globals.parameter_list_logon.GetLength(0) - 1;
                    
                    for (int i = 0; i <= r; i++)
                    {
                      
                        DataRow dr2 = passwordTable2.NewRow();
                        index = Globals.parameter_list_logon[i];
                        c_index = Globals.get_index_pnumber_string(index);
                        type = Globals.A_parameter_info[c_index, 2];
                        if (c_index >= 0)
                        {

                            dr2["Param"] = index;
                            dr2["Description"] = get_description_from_pnum(index);
                            dr2["Value"] = Globals.A_parameter_info[c_index, 8];
                            dr2["Default"] = p104_formatted_data(c_index, type);

                            passwordTable2.Rows.Add(dr2);
                        }
                        row_counter++;
                    }
                    
                    dataGridView2.DataSource = passwordTable2;
                    dataGridView2.Columns[0].HeaderText = Globals.changed_parameters_description[0, 1];
                    dataGridView2.Columns[1].HeaderText = Globals.changed_parameters_description[1, 1];
                    dataGridView2.Columns[2].HeaderText = Globals.changed_parameters_description[2, 1];
                    dataGridView2.Columns[3].HeaderText = Globals.changed_parameters_description[3, 1];

                    DataGridViewCellStyle cell_style = new DataGridViewCellStyle();
                    cell_style.Font = new Font("arial", 8);
                    dataGridView2.Columns[0].DefaultCellStyle = cell_style;
                    dataGridView2.Columns[1].DefaultCellStyle = cell_style;
                    dataGridView2.Columns[2].DefaultCellStyle = cell_style;
                    dataGridView2.Columns[3].DefaultCellStyle = cell_style;
                }
                // Called after the using block, once the DataTable has been bound and the column
                // widths are known.
                resize_dataGridView2();
                    
            }
            catch (Exception ex)
            {
                MessageBox.Show("populate_table_two Error: " + ex.Message);
            }
            
        }

        /// <summary>
        /// Sizes the grid to its contents within the form and places it just under the menu, tool
        /// strip and tab headers. Any checked overflow, or a grid with no rows (Rows[0]), throws
        /// into the catch and shows a message. Nothing happens while the grid is hidden.
        /// </summary>
        private void resize_dataGridView2()
        {
            try
            {
                if (dataGridView2.Visible)
                {
                    int number_of_columns = dataGridView2.ColumnCount;
                    int number_of_rows = dataGridView2.RowCount;
                    int height = this.Height;
                    int width = this.Width;
                    dataGridView2.Width = 0;
                    dataGridView2.Height = 0;
                    dataGridView2.ScrollBars = ScrollBars.None;
                    Point location = this.toolStrip1.Location;

                    // Adds column widths one at a time. A column that would push the width past
                    // the form width is taken off again and horizontal scrolling is turned on. For
                    // example, with a form 800 wide and columns of 100, 300, 200 and 250, the sum
                    // reaches 850, so the width goes back to 600 with a horizontal bar.
                    for (int i = 0; i < number_of_columns; i++)
                    {
                        int column_width = dataGridView2.Columns[i].Width;
                        dataGridView2.Width = checked(dataGridView2.Width + column_width);
                        if (dataGridView2.Width > width)
                        {
                            dataGridView2.ScrollBars = ScrollBars.Horizontal;
                            dataGridView2.Width = checked(dataGridView2.Width - column_width);
                        }
                    }

                    int row_height = dataGridView2.Rows[0].Height;
                    // Runs one more time than there are rows, which leaves room for the header,
                    // sized as one row height. When the grid plus the top offset would pass the
                    // form height, the offset is taken off the height and vertical scrolling is
                    // added, giving Both if horizontal was already on.
                    for (int i = 0; i <= number_of_rows; i++)
                    {
                        dataGridView2.Height = checked(dataGridView2.Height + row_height);
                        if (checked(checked(dataGridView2.Height + location.Y + this.menuStrip1.Height) + this.Main_tab_control.ItemSize.Height) > height)
                        {
                            dataGridView2.Height = checked(dataGridView2.Height -  (checked(location.Y + this.menuStrip1.Height) + this.Main_tab_control.ItemSize.Height));
                            if(dataGridView2.ScrollBars == ScrollBars.None)dataGridView2.ScrollBars = ScrollBars.Vertical;
                            else dataGridView2.ScrollBars = ScrollBars.Both;
                            break;
                        }
                    }
                    location.Y = checked(checked(location.Y + this.menuStrip1.Height) + this.Main_tab_control.ItemSize.Height);
                    // With more than 10 pixels to spare, the grid's right edge is lined up with
                    // the tool strip's width. Otherwise it starts at the left edge.
                    if (checked(width - dataGridView2.Width) > 10) location.X = checked(toolStrip1.Width - dataGridView2.Width);
                    else location.X = 0;
                    dataGridView2.Location = location;
                    dataGridView2.Update();
                    dataGridView2.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("resize_dataGridView2 Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Colours yellow each row whose P-number, in cell 0, differs from its default according to
        /// show_difference. The loop stops one short of RowCount, so the grid's last row is not
        /// checked. A null cell value throws into the catch.
        /// </summary>
        private void highlight_changed_parameters( ref  DataGridView local_grid)
        {
            try
            {
                if (local_grid.Visible)
                {
                    int r_count = checked(local_grid.RowCount - 1);
                    for (int i = 0; i < r_count; i++)
                    {
                        string pnumber = local_grid.Rows[i].Cells[0].Value.ToString();
                        string default_val="";
                        if (show_difference(pnumber, ref default_val)) local_grid.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("highlight_changed_parameters Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Replaces the grid contents with only the parameters where show_difference reports a
        /// difference. The value is taken from column 6 of A_parameter_info and formatted by
        /// update_value_into_decimal, and the default text is the one show_difference returns.
        /// </summary>
        private void display_changed_parameters()
        {
            int row_counter = checked(dataGridView2.RowCount - 1);
            try
            {
                using (DataTable passwordTable2 = new DataTable("Parameters2"))
                {
                    passwordTable2.Columns.Add("Param");
                    passwordTable2.Columns.Add("Description");
                    passwordTable2.Columns.Add("Value");
                    passwordTable2.Columns.Add("Default");

                    row_counter = checked(Globals.parameter_list_logon.GetLength(0) - 1);
                    for (int i = 0; i <= row_counter; i++)
                    {

                        string pnumber = Globals.parameter_list_logon[i];
                        int index = Globals.get_index_pnumber_string(pnumber);
                        string default_val = "";

                        if (show_difference(pnumber, ref default_val))
                        {
                            DataRow dr2 = passwordTable2.NewRow();
                            dr2["Param"] = pnumber;
                            dr2["Description"] = get_description_from_pnum(pnumber);
                            Single temp_single = 0;
                            // If column 6 does not parse as a float in the current culture,
                            // temp_single stays 0, so the value is formatted as zero.
                            if (Single.TryParse(Globals.A_parameter_info[index, 6], out temp_single)) temp_single = temp_single;

                            string temp_value = decode_hart_commnds.update_value_into_decimal(index, temp_single, Globals.s_culture);
                            dr2["Value"] = temp_value;
                            dr2["Default"] = default_val;

                            passwordTable2.Rows.Add(dr2);
                        }
                    }
                    // A placeholder row of zeros keeps the grid from being empty, because
                    // resize_dataGridView2 reads Rows[0].
                    if (passwordTable2.Rows.Count < 1)
                    {
                        DataRow dr2 = passwordTable2.NewRow();
                        dr2["Param"] = "0";
                        dr2["Description"] = "0";
                        dr2["Value"] = "0";
                        dr2["Default"] = "0";
                        passwordTable2.Rows.Add(dr2);
                    }
                    dataGridView2.DataSource = passwordTable2;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("display_changed_parameters Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Returns true when a parameter's current value (column 8) differs from its formatted
        /// default, and hands the default text back through s_default_val. A value or default that
        /// does not parse as a number is reported as different. Numeric differences are ignored for
        /// the P-numbers in skip_parameters. After an exception the result is whatever show held at
        /// that point.
        /// </summary>
        internal bool show_difference(string s_pnum,ref string s_default_val)
        {
            bool show = false;
            try
            {
                string[] skip_parameters=new string[]{"P92","P580","P581","P582","P583","P584","P585","P586","P928","P931","P932","P941","P942","P943"};
                float Af = 0;
                float Bf = 0;
                float temp_single = 0;
                CultureInfo objCultureInfo = new CultureInfo("en-US");
                
                int index = Globals.get_index_pnumber_string(s_pnum);
                string s_type = Globals.A_parameter_info[index, 2];
                s_default_val =  p104_formatted_data(index, s_type);
                // Turning commas into dots lets values written with either decimal separator parse
                // under the invariant culture. For example, "1,5" becomes "1.5" and reads as 1.5.
                // A value with both kinds of separator, such as "1,234.5", becomes "1.234.5",
                // fails to parse and counts as different.
                if (s_default_val.Contains(',')) s_default_val = s_default_val.Replace(',', '.');
                if (Single.TryParse(s_default_val, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out temp_single)) Af = temp_single;
                else  show = true;
                string s_value = Globals.A_parameter_info[index, 8];
                if (s_value.Contains(',')) s_value = s_value.Replace(',', '.');
                if (Single.TryParse(s_value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out temp_single)) Bf = temp_single;
                else show = true;
                if (!show)
                {    
                    // The comparison is exact float equality. The skip list is checked only after
                    // a real numeric difference is found, so non-numeric values in skipped
                    // parameters are still reported.
                    if (Bf != Af)
                    {
                        show = true;
                        foreach (string temp in skip_parameters)
                        {
                            if (temp == s_pnum)
                            {
                                show = false;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("show_difference Error: " + s_pnum + "," + ex.Message);
            }
            return show;
        }
        /// <summary>
        /// Flips the button's check state and the status box's visibility separately. The box is
        /// resized only when it becomes visible.
        /// </summary>
        private void toolStripButton_show_status_Click(object sender, EventArgs e)
        {
            toolStripButton_show_status.Checked = !toolStripButton_show_status.Checked;
            richTextBox2.Visible = !richTextBox2.Visible;
            if(richTextBox2.Visible)resize_textbox2();

        }

        /// <summary>
        /// The close_comport flag is set on the decoder before the form closes. The second exit
        /// handler below does the same thing.
        /// </summary>
        private void toolStripButton_exit_Click(object sender, EventArgs e)
        {
            decode_hart_commnds.close_comport = true;
            Close();
        }

        /// <summary>
        /// Toggles the info box. When showing it, the box lists three labelled values, rows 132,
        /// 133 and 2 of column 6, one per line, and is centred horizontally over chart1 at the top
        /// edge.
        /// </summary>
        private void toolStripButton_status_Click(object sender, EventArgs e)
        {
            if (toolStripButton_status.Checked)
            {
                toolStripButton_status.Checked = false;
                textBox_info.Visible = false;
            }
            else
            {
                toolStripButton_status.Checked = true;
                textBox_info.Text = Globals.form_print_parameters[13, 1] + "   " + Globals.A_parameter_info[132, 6]+"\r\n";
                textBox_info.Text = textBox_info.Text + Globals.form_print_parameters[14, 1] + "   " + Globals.A_parameter_info[133, 6] + "\r\n";
                textBox_info.Text = textBox_info.Text + Globals.form_print_parameters[12, 1] + "   " + Globals.A_parameter_info[2, 6];
                int x = this.chart1.Width / 2;
                x = checked(x - this.textBox_info.Width / 2);
                Point location =this.textBox_info.Location;
                location.X = x;
                location.Y = 0;
                this.textBox_info.Location = location;

                textBox_info.Visible = true;
            }
        }

        /// <summary>
        /// Runs the radioButton10 change handler before opening the modal get/set dialog, which is
        /// disposed when it closes.
        /// </summary>
        private void toolStripButton_upload_download_Click(object sender, EventArgs e)
        {
            using (Form_get_set_parameters p_p = new Form_get_set_parameters(this.Icon,this.decode_hart_commnds))
            {
                radioButton10_CheckedChanged_1(sender, e);
                p_p.ShowDialog();
                p_p.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Opens the send-parameters dialog only when the echo-on radio button is enabled. The
        /// form's textbox list is passed in with the decoder.
        /// </summary>
        private void toolStripButton_upload_Click(object sender, EventArgs e)
        {
            if (radioButton_ECHO_echo_on.Enabled)
            {
                radioButton10_CheckedChanged_1(sender, e);
                Frm_parameters send_params = new Frm_parameters(this.Icon, this.decode_hart_commnds, Form1_textboxlist);
                send_params.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the read-all dialog. Only if it reports got_all_parameters_ok does it save the
        /// data, reload the parameter file for the configuration in row 1, and then refresh the
        /// list, table, highlighting, text boxes, range, chart annotation and language in that
        /// order. The int.Parse calls need integer text in rows 132, 1 and 0 of column 6; otherwise
        /// they throw out of this handler.
        /// </summary>
        private void get_all_parameters()
        {
            using (Frm_get_all_parameters get_all = new Frm_get_all_parameters(this.Icon, this.decode_hart_commnds))
            {
                get_all.ShowDialog();
                if (get_all.got_all_parameters_ok)
                {
                    int transducer_type = int.Parse(Globals.A_parameter_info[132, 6]);
                    // Transducer type 5 binds textBox208 to P066, and any other type binds it to
                    // P070.
                    if (transducer_type == 5) textBox208.Tag = "P066";
                    else textBox208.Tag = "P070";

                    load_save_settings_and_parameters tempo=new load_save_settings_and_parameters();
                    tempo.save_data_parameters();
                    
                    int config=int.Parse(Globals.A_parameter_info[1, 6]);
                    tempo.load_parameter_file("", config, false);
                    create_ordered_parameter_list();
                    // Highlighting must follow populate_table_two, because rebuilding the table
                    // replaces the rows and their colours.
                    populate_table_two();
                    highlight_changed_parameters(ref dataGridView2);
                    populate_text_boxes(0, int.Parse(Globals.A_parameter_info[0, 6]));
                    setup_range();
                    update_chart_annotation(true);
                    change_language(Globals.language);
                }
            }
        }

        /// <summary>
        /// Turns echo off and sets time4_mode to timer4_end before the modal read-all starts, so
        /// timer4 is no longer at the single-command start state.
        /// </summary>
        private void toolStripButton_download_Click(object sender, EventArgs e)
        {
            radioButton_ECHO_echo_on.Checked = false;
            radioButton_ECHO_echo_off.Checked = true;
            time4_mode = timer4_modes.timer4_end;
            get_all_parameters();
        }

        /// <summary>
        /// Showing the record/play panel also switches to the first tab. Hiding it leaves the tab
        /// unchanged.
        /// </summary>
        private void toolStripButton_record_play_Click(object sender, EventArgs e)
        {
            if (panel_record_play.Visible == false)
            {
                panel_record_play.Visible = true;
                Main_tab_control.SelectedIndex = 0;
            }
            else panel_record_play.Visible = false;
        }

        /// <summary>
        /// Renders chart1 to a JPEG in memory, decodes it into a Bitmap and places that on the
        /// clipboard.
        /// </summary>
        private void toolStripButton_clipboard_Click(object sender, EventArgs e)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                this.chart1.SaveImage(ms, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg);
                Bitmap bmp = new Bitmap(ms);
                Clipboard.SetImage(bmp);
            }
        }

        private void sendParametersToUnitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (radioButton_ECHO_echo_on.Enabled)
            {

                Frm_parameters send_params = new Frm_parameters(this.Icon, this.decode_hart_commnds, Form1_textboxlist);
                send_params.ShowDialog();
            }
        }

        private void singleParameterProgrammingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form_get_set_parameters p_p = new Form_get_set_parameters(this.Icon, this.decode_hart_commnds))
            {
                p_p.ShowDialog();
            }
        }

        private void getParametersFromUnitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            get_all_parameters();
        }

        /// <summary>
        /// Makes sure the record/play panel is showing on the first tab before play_file runs.
        /// </summary>
        private void openEchoFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panel_record_play.Visible == false)
            {
                panel_record_play.Visible = true;
                Main_tab_control.SelectedIndex = 0;
            }
            play_file();
        }

        /// <summary>
        /// Runs only when load_data_parameters(false) returns true. The parameter count for the
        /// text boxes comes from column 8 of row 0 here, while get_all_parameters uses column 6.
        /// </summary>
        private void toolStrip_file_button_Click(object sender, EventArgs e)
        {
            if (save_retrieve_data.load_data_parameters(false))
            {
                int number_of_parameters = int.Parse(Globals.A_parameter_info[0, 8]);
                int config = int.Parse(Globals.A_parameter_info[1, 6]);
                save_retrieve_data.load_parameter_file("", config, false);
                populate_text_boxes(0, number_of_parameters);
                populate_table_two();
            }
        }

        private void toolStripButton_exit_Click_1(object sender, EventArgs e)
        {
            decode_hart_commnds.close_comport = true;
            Close();
        }


        /// <summary>
        /// Cycles the table button through three states. State 0 shows the full table with changes
        /// highlighted, state 1 shows only changed parameters, and state 2 hides the grid and
        /// clears the check, after which it returns to state 0.
        /// </summary>
        private void toolStripButton_show_parameters_Click(object sender, EventArgs e)
        {
            switch (show_parameter_table_mode)
            {
                case 0: //show parameters 
                toolStripButton_show_parameters.Checked = true;
                this.dataGridView2.Visible = true;
                populate_table_two();
                highlight_changed_parameters(ref dataGridView2);
                show_parameter_table_mode = 1;
                break;
                case 1: //display only non-default parameters
                // No highlighting is applied in this state because every row listed already
                // differs from its default.
                display_changed_parameters();
                resize_dataGridView2();
                show_parameter_table_mode = 2;

                break;
                case 2://close
               this.dataGridView2.Visible = false;
               show_parameter_table_mode = 0;
               toolStripButton_show_parameters.Checked = false;
                break;
            }

        }


 

        /// <summary>
        /// Prepares the selected tab. The INFO and Debug tabs get their parameter combo refilled,
        /// the Ultra4 tab gets default combo selections, and the logging tab gets a default log
        /// path and its channel controls bound.
        /// </summary>
        private void Main_tab_control_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Main_tab_control.SelectedTab == tabINFO ||  Main_tab_control.SelectedTab == tabDebug)
            {
                int row_counter = 0;
                row_counter = Globals.parameter_list_logon.GetLength(0) - 1;
                this.comboBox7.SelectedIndex = 0;
                row_counter = Globals.parameter_list_logon.GetLength(0) - 1;
                string s_value = "";
                comboBox2.Items.Clear();
                // Inserting each entry at the front while counting down leaves the list in
                // ascending order. For example, i = 2 with A_parameter_info[2,0] = "5" gives "002:
                // P5". The count comes from parameter_list_logon, but the text is read from the
                // rows of A_parameter_info.
                for (int i = row_counter; i >= 0; i--)
                {
                    s_value = String.Format(Globals.g_culture, "{0:000}: P{1}",i,Globals.A_parameter_info[i,0]);
                    comboBox2.Items.Insert(0,s_value);
                }
                // Selecting index 35 needs at least 36 entries; with fewer, the setter throws.
                comboBox2.SelectedIndex = 35;
                comboBox6.SelectedIndex = 0;
                if (this.comboBox4.SelectedIndex == -1) comboBox4.SelectedIndex = 0;
            }
            else if (Main_tab_control.SelectedTab == tab_TEST)
            {
            }
            else if (Main_tab_control.SelectedTab == tabUltra4)
            {
                if (this.comboBox5.SelectedIndex == -1) comboBox5.SelectedIndex = 2;
                if (this.comboBox8.SelectedIndex == -1) comboBox8.SelectedIndex = 0;
            }
            else if (Main_tab_control.SelectedTab == tabLogging)
            {
                string object_name;
                

                // The default path is a .csv in the user's Documents folder, named "Log " plus the
                // weekday, day, month abbreviation, year and time. Hyphens are used in the time
                // because colons cannot appear in Windows file names.
                if (textBox249.Text == "")
                {

                    string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    Hart_log_file_path = documentsPath + "\\" + "Log" + " " + DateTime.Now.ToString("dddd-dd-MMM-yyyy HH-mm-ss") + ".csv";
                    textBox249.Text = Hart_log_file_path;
                }

                object_name = "";
                // Each channel control carries its channel index in the last two characters of its
                // name. For example, "textBoxMin_07" gives index 7 and is stored in
                // channels_min[7]. A name whose last two characters are not digits makes int.Parse
                // throw.
                foreach (Control c in groupBox5.Controls)
                {
                    TextBox temp_tb=c as TextBox;
                    CheckBox temp_cb =c as CheckBox;
                    if (temp_tb != null)
                    {
                        object_name = temp_tb.Name;
                        // "textBoxchannelSelect" must be tested before "textBoxchannel", because
                        // Contains on the shorter name would also match the select boxes.
                        if (object_name.Contains("textBoxchannelSelect"))
                        {
                            int len = object_name.Length;
                            string my_index = object_name.Substring(len - 2);
                            int c_index = int.Parse(my_index);
                            temp_tb.Text = Globals.channels_index[c_index].ToString();
                        }
                        else if (object_name.Contains("textBoxchannel"))
                        {
                            int len = object_name.Length;
                            string my_index = object_name.Substring(len - 2);
                            int c_index = int.Parse(my_index);
                            // The reference is kept in channels_text and the box shows dashes
                            // until a value is written to it through that array.
                            channels_text[c_index] = temp_tb;
                            temp_tb.Text = "------";
                            
                        }
                        else
                            if (object_name.Contains("textBoxChannelName_"))
                            {
                            int len = object_name.Length;
                            string my_index = object_name.Substring(len - 2);
                            int c_index = int.Parse(my_index);
                            temp_tb.Text = Globals.logging_description[c_index];
                            }
                            else if (object_name.Contains("textBoxMin_"))
                            {
                                int len = object_name.Length;
                                string my_index = object_name.Substring(len - 2);
                                int c_index = int.Parse(my_index);
                                channels_min[c_index] = temp_tb;
                            }
                            else if (object_name.Contains("textBoxMax_"))
                            {
                                int len = object_name.Length;
                                string my_index = object_name.Substring(len - 2);
                                int c_index = int.Parse(my_index);
                                channels_max[c_index] = temp_tb;
                            }
                    }
                    else if (temp_cb != null)
                    {
                        object_name = temp_cb.Name;
                        if (object_name.Contains("checkBoxChannel"))
                        {
                            int len = object_name.Length;
                            string my_index = object_name.Substring(len - 2);
                            int c_index = int.Parse(my_index);
                            // Channel flags are stored as the string "1" for on. Any other value
                            // leaves the box unchecked.
                            if (Globals.channels_checked[c_index] == "1") temp_cb.Checked = true;
                            else temp_cb.Checked = false;
                            
                        }
                        else if (object_name.Contains("checkBoxLogEnable_"))
                        {
                            int len = object_name.Length;
                            string my_index = object_name.Substring(len - 2);
                            int c_index = int.Parse(my_index);
                            if (Globals.channels_log_enabled[c_index] == "1")
                            {
                                temp_cb.Checked = true; temp_cb.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                temp_cb.Checked = false; temp_cb.BackColor = System.Drawing.SystemColors.Control;
                            }
                        }
                    }
                }
                textBox240.Text = Globals.Logging_transducer_1;
                textBox248.Text = Globals.Logging_transducer_2;
            }
        }

        /// <summary>
        /// Builds the 5-byte command 123 payload: 0, the parameter index, the start, the count and
        /// the write_read code. The index comes from comboBox7, plus 100 when comboBox6 has index
        /// 1. The start comes from textBox17 and the count from textBox16, with the count
        /// defaulting to 60 when the text does not parse.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            byte pv_update = 0;
            byte write_read = 4;
            
            int temp_int = 0;
            byte parameter_index = 0;
            byte pv_to_update = 60;
            // This value is overwritten in every branch of the switch below.
            byte max_length=(byte)int.Parse(Globals.A_parameter_info[0, 6]);
            
            // The cast to byte keeps only the low 8 bits. For example, 300 becomes 44.
            if (int.TryParse(this.textBox16.Text, out temp_int)) pv_to_update = (byte)temp_int;
            //no longer have dedicated parameter textbox, so use the combobox
            parameter_index = (byte) this.comboBox7.SelectedIndex;
            if (this.comboBox6.SelectedIndex == 1) parameter_index = (byte)(parameter_index + 100);

            if (int.TryParse(this.textBox17.Text, out temp_int)) pv_update = (byte)temp_int;

            byte debug_index = parameter_index;
            // Each case label also covers the same index plus 0x64 (100), so the comboBox6 offset
            // does not change the limits chosen.
            switch (debug_index)
            {
                case 0x2:
                case 0x2+0x64:
                    max_length =(byte)int.Parse(Globals.A_parameter_info[0, 6]);
                    write_read = 1;
                    break;
                case 0x7:
                case 0x7+0x64:
                    max_length = 31;
                    write_read = 2;
                    break;
                case 0x8:
                case 0x8 + 0x64:
                    max_length = 30;
                    write_read = 4;
                    break;
                default: max_length = (byte)int.Parse(Globals.A_parameter_info[0, 6]);
                    write_read = 4;
                break;
            }
            
            // Limits the count so that the range ends at max_length. For example, with max_length
            // 30, start 25 and count 60, the sum 85 is over 30, so the count becomes 30 - 25 + 1 =
            // 6.
            if (checked(pv_to_update + pv_update) > max_length)pv_to_update = (byte)(max_length - pv_update + 1);

            button4.BackColor = Color.Transparent;
            command_data[0] = 0;
            command_data[1] = parameter_index;
            command_data[2] = pv_update;
            command_data[3] = pv_to_update;
            command_data[4] = write_read;


            timer4_button_send = button4;
            timer4.Enabled = true;
            time4_mode = timer4_modes.timer4_get_single_parameter_start;
            hart_command= 123;
            no_of_variables_to_send = 5;
        }

        /// <summary>
        /// Builds the 9-byte command 123 payload that writes one value. The payload is 1, the
        /// parameter index (0 or 100), the comboBox2 position as a byte, a count of 1, the code 4,
        /// then the float from textBox111 most significant byte first. Text that does not parse in
        /// the current culture sends 0.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            byte[] ieee_single=new byte[4];

            
            if (this.comboBox2.SelectedItem != null)
            {
                button2.BackColor = Color.Transparent;
                float min = 0;
                byte parameter_index = 0;
                // Only the comboBox2 position, not its text, is sent in byte 2.
                int c_index_pvalue = (byte)comboBox2.SelectedIndex;
                if (this.comboBox6.SelectedIndex == 1) parameter_index = (byte)(parameter_index + 100);
                command_data[0] = 1;
                command_data[1] = parameter_index;
                command_data[2] = (byte)c_index_pvalue;
                command_data[3] = 1;
                command_data[4] = 4;
                float temp_float = 0;
                if (Single.TryParse(this.textBox111.Text, out temp_float)) min = temp_float;
                // The bytes are reversed as for command 35, so the value goes out big-endian on a
                // little-endian machine.
                ieee_single = BitConverter.GetBytes(min);
                command_data[5] = ieee_single[3];
                command_data[6] = ieee_single[2];
                command_data[7] = ieee_single[1];
                command_data[8] = ieee_single[0];
                timer4_button_send = button2;
                timer4.Enabled = true;
                time4_mode = timer4_modes.timer4_get_single_parameter_start;
                hart_command = 123;
                no_of_variables_to_send = 9;
            }
        }



        private void button3_Click_1(object sender, EventArgs e)
        {
            // Stores the comboBox4 position as the global debug mode, which is -1 when nothing is
            // selected.
            Globals.debug_mode = this.comboBox4.SelectedIndex;

        }

        /// <summary>
        /// Clears richTextBox3, calling Globals.debug_string with an empty string and 1 both before
        /// and after the clear.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Globals.debug_string("", 1);
            richTextBox3.Text = "";
            Globals.debug_string("", 1);
        }

    }
}
