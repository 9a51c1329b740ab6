using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Logging setup: the two transducers logged and, for each of the ten channels, its
    /// description, runtime index, float or integer, and whether it is logged. These are the
    /// settings the Logging tab shows and the settings file keeps.
    /// </summary>
    public partial class frmlogging : Form
    {
        public frmlogging(Icon myicon, decode_command _decode_hart_commnds, ComboBox devices_list)
        {
            InitializeComponent();
            Icon = myicon;

            // Found devices are listed as "address  :long id", and a transducer is logged by its
            // long id.
            foreach (object device in devices_list.Items)
            {
                string[] words = device.ToString().Split(':');
                comboBox_transducer_1.Items.Add(words[words.Length - 1].Trim());
                comboBox_transducer_2.Items.Add(words[words.Length - 1].Trim());
            }
            comboBox_transducer_1.Text = Globals.Logging_transducer_1;
            comboBox_transducer_2.Text = Globals.Logging_transducer_2;

            for (int i = 0; i < 10; i++)
                dataGridView_channels.Rows.Add(Globals.logging_description[i], Globals.channels_index[i].ToString(),
                    Globals.channels_checked[i] == "1", Globals.channels_log_enabled[i] == "1");
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Globals.Logging_transducer_1 = comboBox_transducer_1.Text;
            Globals.Logging_transducer_2 = comboBox_transducer_2.Text;
            for (int i = 0; i < 10; i++)
            {
                DataGridViewCellCollection cells = dataGridView_channels.Rows[i].Cells;
                Globals.logging_description[i] = Convert.ToString(cells[0].Value);
                // As on the Logging tab, an index that is not a number stores channel 0.
                int.TryParse(Convert.ToString(cells[1].Value), out Globals.channels_index[i]);
                Globals.channels_checked[i] = true.Equals(cells[2].Value) ? "1" : "0";
                Globals.channels_log_enabled[i] = true.Equals(cells[3].Value) ? "1" : "0";
            }
            new load_save_settings_and_parameters().save_data_settings();
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
