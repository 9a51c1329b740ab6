using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Asks for the print header, then shows the parameter printout: every parameter, or with
    /// list_changes only those that differ from their defaults.
    /// </summary>
    public partial class Print_header : Form
    {
        private bool list_changes;

        public Print_header(Icon myicon, bool _list_changes)
        {
            InitializeComponent();
            Icon = myicon;
            list_changes = _list_changes;
            load_language_descriptions();
        }

        /// <summary>
        /// The Tags give the rows of the print language table: the title row 0, the four header
        /// labels rows 7 to 10 and the form type row 15, as Print_parameters prints them. Without
        /// text the designer text stays.
        /// </summary>
        private void load_language_descriptions()
        {
            foreach (Control control in new Control[] { this, label1, label2, label3, label4, label5 })
            {
                string s = Globals.get_form_print_form_language(Globals.language, int.Parse((string)control.Tag));
                if (!string.IsNullOrEmpty(s)) control.Text = s;
            }
        }

        /// <summary>
        /// Rows {P-number, value, default} of the parameters that Form_main's changed-parameter
        /// table lists, followed by a null row.
        /// </summary>
        private string[,] changed_parameters()
        {
            string[,] diff_array = new string[Globals.parameter_list_logon.GetLength(0) + 1, 3];
            int row = 0;
            foreach (string pnumber in Globals.parameter_list_logon)
            {
                string default_val = "";
                if (Form_main._Form1.show_difference(pnumber, ref default_val))
                {
                    int index = Globals.get_index_pnumber_string(pnumber);
                    float value = 0;
                    Form_main.convert_string_tosingle_langauge(Globals.A_parameter_info[index, 6], ref value);
                    diff_array[row, 0] = pnumber;
                    diff_array[row, 1] = Form_main._Form1.decode_hart_commnds.update_value_into_decimal(index, value, Globals.s_culture);
                    diff_array[row++, 2] = default_val;
                }
            }
            return diff_array;
        }

        private Print_parameters create_print_form()
        {
            string[] header_strings = { textBox1.Text, textBox2.Text, textBox3.Text, textBox4.Text, textBox5.Text };
            Print_parameters print_form = new Print_parameters(Icon);
            print_form.populate_rich_textbox(header_strings, true, list_changes, list_changes ? changed_parameters() : null);
            return print_form;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            using (Print_parameters print_form = create_print_form())
            {
                print_form.ShowDialog();
            }
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
