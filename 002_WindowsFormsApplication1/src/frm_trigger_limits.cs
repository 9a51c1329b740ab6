/*
 * Loads the trigger limits, their logging and stop-recording switches, and the last high and low
 * breaches from Globals into the form, and on OK copies back only the two limits and the two
 * switches.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Sets the level limits that Form_main tests each new trace against, and shows the last
    /// reading that broke each limit.
    /// </summary>
    public partial class frm_trigger_limits : Form
    {
        public frm_trigger_limits(Icon myicon)
        {
            InitializeComponent();
            Icon = myicon;

            // Limits, breach values and dates are formatted with Globals.g_culture, while the two
            // trace numbers use the current culture's default integer format.
            textBox_max_limit.Text = Globals.max_limit.ToString(Globals.g_culture);
            textBox_min_limit.Text = Globals.min_limit.ToString(Globals.g_culture);
            checkBox_limits_log_enabled.Checked = Globals.limits_log_enabled;
            checkBox_stop_recording_enabled.Checked = Globals.stop_recording_enabled;

            // The breach fields are display only: button_ok_Click reads none of them back, so any
            // edit to them is discarded.
            textBox_max_value.Text = Globals.max_value.ToString(Globals.g_culture);
            textBox_trace_no_high_trigger.Text = Globals.trace_no_high_trigger.ToString();
            textBox_date_max_limit_triggered.Text = Globals.date_max_limit_triggered.ToString(Globals.g_culture);
            textBox_min_value.Text = Globals.min_value.ToString(Globals.g_culture);
            textBox_trace_no_low_trigger.Text = Globals.trace_no_low_trigger.ToString();
            textBox_date_min_limit_triggered.Text = Globals.date_min_limit_triggered.ToString(Globals.g_culture);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // A limit whose text is not a number keeps its last value.
            float limit = 0f;
            // Each assignment is guarded by its own call's result, so reusing limit for both
            // cannot carry the max value into min.
            if (Form_main.convert_string_tosingle_langauge(textBox_max_limit.Text, ref limit)) Globals.max_limit = limit;
            if (Form_main.convert_string_tosingle_langauge(textBox_min_limit.Text, ref limit)) Globals.min_limit = limit;
            Globals.limits_log_enabled = checkBox_limits_log_enabled.Checked;
            Globals.stop_recording_enabled = checkBox_stop_recording_enabled.Checked;
            // Nothing here saves the settings, so the new values live only in Globals.
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves Globals untouched, because values are copied only in button_ok_Click.
            Close();
        }
    }
}
