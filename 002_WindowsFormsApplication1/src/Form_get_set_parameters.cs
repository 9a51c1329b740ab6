/*
 * Reads and writes single device parameters through a shared command buffer and a timer-driven
 * state machine. The constructor and Load handler localise captions, fill the parameter list and
 * enable controls according to connection state and logon level. Each button handler fills
 * command_data, hart_command and no_of_variables_to_send, then sets the start state and enables
 * timer1. timer1_Tick passes the buffer to decode_hart_commnds, waits for its reply or timeout
 * flags, shows the returned value, and after about a second restores the button colours and stops
 * itself. A new click overwrites the buffer and restarts the sequence from the start state.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form_get_set_parameters : Form
    {
        public decode_command decode_hart_commnds;
        private bool updated_from_timer = false;
        private TabControl local_tab_control = new TabControl();
        /// <summary>
        /// Request payload shared by every button handler and read by timer1_Tick. Byte 0 is 1 for
        /// a write and 0 for a read, byte 2 is the parameter table index, and writes put a
        /// four-byte float in bytes 5 to 8.
        /// </summary>
        private byte[] command_data = new byte[256];
        private byte hart_command = 0;
        /// <summary>
        /// Count of command_data bytes to send: 5 for a read, or 9 for a write (the 5 header bytes
        /// plus the 4 float bytes).
        /// </summary>
        private byte no_of_variables_to_send = 0;
        private int timer1_retry = 0;
        private int timer1_clear_text_boxes_count = 0;
        private timer1_modes time1_mode = timer1_modes.timer1_idle;


        public Form_get_set_parameters(Icon myicon,decode_command _decode_hart_commnds)
        {
            InitializeComponent();
            Icon = myicon;
            decode_hart_commnds = _decode_hart_commnds;
            load_language_descriptions();
            // When connected, only the read and hard default buttons are set here; the set, DATEM
            // and factory buttons keep their designer state, which is enabled. When disconnected,
            // all five action buttons are disabled.
            if(Globals.Device_connected)
            {
                button_ECHO_get_parameter.Enabled = true;
                if(Globals.logon_level > 0)
                    buttonHard_default.Enabled = true;
                else
                    buttonHard_default.Enabled = false;

            }
            else
            {
                button_ECHO_get_parameter.Enabled = false;
                buttonHard_default.Enabled = false;
                button_datem_default.Enabled = false;
                button_factory_default.Enabled = false;
                button_ECHO_set_parameter.Enabled = false;
            }
        }

        private void load_language_descriptions()
        {
            
            // The form and each control carry a tag such as "SP_4" used as a key into the
            // description table; a control whose lookup returns an empty string keeps its designer
            // text.
            string s = (string)this.Tag;
            this.Text = get_language_string(s);
            foreach (Control control in this.Controls)
            {
                if (control.Tag != null)
                {
                    s = get_language_string((string)control.Tag);
                    if (s != "")
                        control.Text = s;
                }
            }
        }

        /// <summary>
        /// Scans Globals.single_parameter_description for the first row whose first four characters
        /// equal the first four of tag_name, and returns that row's text in the current language.
        /// Returns an empty string when no row matches. Both the tag and each row key must be at
        /// least four characters long, or Substring throws.
        /// </summary>
        private string get_language_string(string tag_name)
        {
            string s= "";
            string parameter = "";
            int max_row = Globals.single_parameter_description.GetLength(0);

            for(int row=0;row<max_row;row++)
            {
                parameter = Globals.single_parameter_description[row, 0].Substring(0, 4);
                if (parameter == tag_name.Substring(0, 4))
                {
                    s = Globals.get_form_get_set_parameter_language(Globals.language, row);
                    break;
                }
            }
            return s;
        }

        private void Form_get_set_parameters_Load(object sender, EventArgs e)
        {
            int j = 0;
            int i = 0;
            // Walks the list from last to first, always inserting at position 0, so the combo box
            // ends up in the same order as Globals.parameter_list_logon.
            j = (Globals.parameter_list_logon.GetLength(0)) - 1;
            for (i = j; i >= 0; i--)
            {
                comboBox_parameter.Items.Insert(0, Globals.parameter_list_logon[i]);
            }
            if (!updated_from_timer)
            {
                // Assigning SelectedIndex raises SelectedIndexChanged, which fills the
                // description, the unit and the edit state. A stored index of 0 is treated as no
                // previous choice, so the default of 23 or 2 applies instead.
                if (Globals.last_selected_single_parameter != 0)
                {
                    comboBox_parameter.SelectedIndex = Globals.last_selected_single_parameter;
                }
                else
                {

                    if (Globals.logon_level > 0)
                        comboBox_parameter.SelectedIndex = 23;
                    else
                        comboBox_parameter.SelectedIndex = 2;

                }

            }

        }

        /// <summary>
        /// Runs every 50 ms while enabled. Start sends the request, wait polls the decoder flags,
        /// and end resets the counter before clear_buttons counts down the colour reset.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int temp=0;
            string temp_string;
            switch(time1_mode)
            {
                case timer1_modes.timer1_get_single_parameter_start:
                    textBox2.BackColor = System.Drawing.Color.White;
                    if(decode_hart_commnds.create_string_from_command(hart_command, command_data, no_of_variables_to_send))
                        time1_mode = timer1_modes.timer1_end;
                    // The reply flag is cleared after sending so that the wait state only reacts
                    // to a reply that arrives for this request.
                    decode_hart_commnds.got_hart_command_data = false;
                    timer1_retry = 0;
                    time1_mode = timer1_modes.timer1_get_single_parameter_wait;
                    break;
                case timer1_modes.timer1_get_single_parameter_wait:
                    // Status code 7 from the device marks the value box red; any other status
                    // leaves it white.
                    if (decode_hart_commnds.got_hart_command_data)
                    {
                        //Device status
                        if (decode_hart_commnds.device_status_code == 7)
                            textBox2.BackColor = System.Drawing.Color.Red;
                        else
                            textBox2.BackColor = System.Drawing.Color.White;
                        // The parameter index that was sent in byte 2 selects the row whose column
                        // 8 is shown as the value.
                        temp = command_data[2];
                        temp_string = String.Format(Globals.A_parameter_info[temp, 8],Globals.g_culture);
                        // Index 8 is shown with the "U_MU" unit, the same unit that
                        // SelectedIndexChanged uses for P104.
                        if (temp == 8)
                        {
                            textBox4.Text = Parameter_info.unit_type_string_to_engineering_val_string("U_MU");
                        }
                        textBox2.Text = temp_string;
                        time1_mode = timer1_modes.timer1_end;
                    }
                    else if(decode_hart_commnds.rx_timeout)
                    {
                        timer1_retry++;
                        if(timer1_retry > 4)
                            time1_mode = timer1_modes.timer1_end;
                        else
                            time1_mode = timer1_modes.timer1_get_single_parameter_start;
                    }

                    break;
                case timer1_modes.timer1_end:
                    timer1_clear_text_boxes_count = 0;
                    time1_mode = timer1_modes.timer1_clear_buttons;
                    break;
                case timer1_modes.timer1_clear_buttons:
                    timer1_clear_text_boxes_count++;
                    // The count is reset to 0 in the end state, so the colours are restored on the
                    // 21st tick, about 21 × 50 ms ≈ 1.05 s, and then the timer is stopped.
                    if(timer1_clear_text_boxes_count >= 21)
                    {
                        button_ECHO_get_parameter.BackColor = System.Drawing.SystemColors.Control;
                        button_ECHO_set_parameter.BackColor = System.Drawing.SystemColors.Control;
                        button_datem_default.BackColor = System.Drawing.SystemColors.Control;
                        button_factory_default.BackColor = System.Drawing.SystemColors.Control;
                        buttonHard_default.BackColor = System.Drawing.SystemColors.Control;
                        timer1.Enabled = false;
                    }
                    break;

            }
        }
        /// <summary>
        /// The order of these states follows the normal sequence: idle, start, wait, then end
        /// leading on to clear_buttons.
        /// </summary>
        public enum timer1_modes
        {
            timer1_idle,
            timer1_get_single_parameter_start,
            timer1_get_single_parameter_wait,
            timer1_clear_buttons,
            timer1_end
        }

        private void comboBox_parameter_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index;
            string s;
            // Shows the description and unit for the typed or selected P-number. When the number
            // is not in the table, index is negative and the edit state and the stored selection
            // are left unchanged.
            textBox3.Text = Form_main.get_description_from_pnum(comboBox_parameter.Text);
            index = Globals.get_index_pnumber_string(comboBox_parameter.Text);
            if (index >= 0)
            {
                s = Globals.A_parameter_info[index, 2];
                if (comboBox_parameter.Text == "P104")
                    textBox4.Text = Parameter_info.unit_type_string_to_engineering_val_string("U_MU");
                else
                    textBox4.Text = Parameter_info.unit_type_string_to_engineering_val_string(s);
                string access_string = Globals.A_parameter_info[index,1];

                 // Because && binds tighter than ||, this checks for indices 142 to 146 or index
                 // 148. These can only be edited after logon; RD_WR rows are always editable, and
                 // among the other rows only index 1 can be edited, and only after logon.
                 if ( index >=142 && index <=146 || index==148)
                 {
                     if (Globals.logon_level >= 1)
                         textBox2.Enabled = true;
                     else
                         textBox2.Enabled = false;

                 }
                 else if(access_string =="RD_WR")
                 {
                     textBox2.Enabled = true;

                 }
                 else
                 {
                     if (Globals.logon_level >= 1 && (index == 1))
                         textBox2.Enabled = true;
                     else
                     textBox2.Enabled = false;
                 }

                // Kept in Globals so that the next time this form opens, Load selects the same
                // entry again.
                Globals.last_selected_single_parameter = comboBox_parameter.SelectedIndex;

            }

           
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonHard_default_Click(object sender, EventArgs e)
        {
            byte[] temp_bytes = new byte[4];

            byte index;

            // The combo box and value box are set only to show the user what is being written; the
            // request itself is built directly from the constants below.
            comboBox_parameter.Text = "P088";
            textBox2.Text = "1";
          
            index = 42;
            command_data[0] = 1;
            command_data[1] = 0;
            command_data[2] = index;
            command_data[3] = 1;
            command_data[4] = 4;
            // The float is copied most significant byte first on a little-endian machine. For
            // example, 1.0f (IEEE 754 0x3F800000) fills bytes 5 to 8 with 3F 80 00 00.
            temp_bytes = BitConverter.GetBytes(1.0f);
            command_data[5] = temp_bytes[3];
            command_data[6] = temp_bytes[2];
            command_data[7] = temp_bytes[1];
            command_data[8] = temp_bytes[0];

            // Marks that a parameter on the device has been changed through this form.
            Globals.updated_parameters = true;

            hart_command = 123;
            no_of_variables_to_send = 9;
            time1_mode = timer1_modes.timer1_get_single_parameter_start;
            timer1.Enabled = true;

        }

        private void button_factory_default_Click(object sender, EventArgs e)
        {
            byte[] temp_bytes = new byte[4];
            
            comboBox_parameter.Text = "P930";
            textBox2.Text = "1";
            // Writes 1.0f to table index 137, displayed as P930, using the same write layout as
            // the hard default.
            byte index = 137;
            command_data[0] = 1;
            command_data[1] = 0;
            command_data[2] = index;
            command_data[3] = 1;
            command_data[4] = 4;
            temp_bytes = BitConverter.GetBytes(1.0f);
            command_data[5] = temp_bytes[3];
            command_data[6] = temp_bytes[2];
            command_data[7] = temp_bytes[1];
            command_data[8] = temp_bytes[0];
            Globals.updated_parameters = true;
            
            hart_command = 123;
            no_of_variables_to_send = 9;
            time1_mode = timer1_modes.timer1_get_single_parameter_start;
            timer1.Enabled = true;
        }

        private void button_ECHO_get_parameter_Click(object sender, EventArgs e)
        {
            int index;
            if (comboBox_parameter.SelectedItem != null)
            {
                // Builds a read request that only has the five header bytes, with no value bytes.
                index = (byte)Globals.get_index_pnumber_string(comboBox_parameter.SelectedItem.ToString());
                if (index >= 0)
                {
                    button_ECHO_get_parameter.BackColor = System.Drawing.Color.LightGreen;

                    command_data[0] = 0;
                    command_data[1] = 0;
                    command_data[2] = (byte)index;
                    command_data[3] = 1;
                    command_data[4] = 4;
                    // The timer is enabled before the fields are set. This is harmless, because a
                    // Windows Forms timer ticks on the UI thread and cannot run until this handler
                    // returns.
                    timer1.Enabled = true;
                    time1_mode = timer1_modes.timer1_get_single_parameter_start;
                    hart_command = 123;
                    no_of_variables_to_send = 5;
                }
            }
        }

        private void button_ECHO_set_parameter_Click(object sender, EventArgs e)
        {
            byte[] temp_bytes = new byte[4];
            if (comboBox_parameter.SelectedItem != null)
            {
                float temp_float = 0f;
                int index;

                index = (byte)Globals.get_index_pnumber_string(comboBox_parameter.SelectedItem.ToString());

                // Nothing is sent when the text cannot be parsed as a number; otherwise the parsed
                // float is written to the selected index.
                if (Form_main.convert_string_tosingle_langauge(textBox2.Text, ref temp_float))
                {
                    command_data[0] = 1;
                    command_data[1] = 0;
                    command_data[2] = (byte)index;
                    command_data[3] = 1;
                    command_data[4] = 4;
                    // Uses the same byte reversal as the default buttons, so the device receives
                    // the float most significant byte first.
                    temp_bytes = BitConverter.GetBytes(temp_float);
                    command_data[5] = temp_bytes[3];
                    command_data[6] = temp_bytes[2];
                    command_data[7] = temp_bytes[1];
                    command_data[8] = temp_bytes[0];
                    Globals.updated_parameters = true;
                    timer1.Enabled = true;
                    time1_mode = timer1_modes.timer1_get_single_parameter_start;
                    hart_command = 123;
                    no_of_variables_to_send = 9;
                }
            }
        }

        private void comboBox_parameter_KeyDown(object sender, KeyEventArgs e)
        {
            int index;
            // When Enter is pressed, the typed entry is rewritten as "P" followed by column 0 of
            // the matching table row; entries that do not match are left as typed.
            if (e.KeyCode == Keys.Enter)
            {
                index = Globals.get_index_pnumber_string(comboBox_parameter.Text);
                if (index >= 0)
                {

                    comboBox_parameter.Text = String.Format("P{0:000.}", Globals.A_parameter_info[index, 0]);
                }
            }
        }

        private void button_datem_default_Click(object sender, EventArgs e)
        {
            byte[] temp_bytes = new byte[4];
            
            // Writes 2.0f (0x40000000, giving bytes 40 00 00 00) to table index 26, displayed as
            // P020.
            comboBox_parameter.Text = "P020";
            textBox2.Text = "1";
            byte index = 26;
            command_data[0] = 1;
            command_data[1] = 0;
            command_data[2] = index;
            command_data[3] = 1;
            command_data[4] = 4;
            temp_bytes = BitConverter.GetBytes(2.0f);
            command_data[5] = temp_bytes[3];
            command_data[6] = temp_bytes[2];
            command_data[7] = temp_bytes[1];
            command_data[8] = temp_bytes[0];
            
            timer1.Enabled=true;
            Globals.updated_parameters = true;
            time1_mode = timer1_modes.timer1_get_single_parameter_start;
            hart_command = 123;
            no_of_variables_to_send = 9;

        }
    }
}
