/*
 * Drives three dialogs without showing them: each test builds the form, sets its controls by name,
 * calls its private OK handler or print builder by reflection, and then checks the static Globals
 * or the built text. The assembly attribute below makes every test class in this assembly run one
 * after another, because they all share those statics. The print header test first fills Globals'
 * parameter table and sets up a bare main form, because the header's text is built from both.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// Every test class here works on the static Globals, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PC_hart.Tests
{
    /// <summary>
    /// The limits, logging and print header dialogs, driven through their own handlers (not
    /// shown, so no modal loop waits).
    /// </summary>
    public class DialogFormsTests
    {
        /// <summary>
        /// Searches nested controls as well; indexing [0] throws when no control has that name, so
        /// a wrong name fails the test at once.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Calls a private instance method by name; GetMethod returns null for an unknown name, so
        /// a renamed handler fails here with a NullReferenceException.
        /// </summary>
        static object Call(Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void Trigger_limits_ok_sets_the_limits_form_main_compares()
        {
            using (frm_trigger_limits form = new frm_trigger_limits(null))
            {
                // The maximum uses a decimal comma and the minimum a dot, and the asserts expect
                // 4.5 and 0.25, so the handler must accept both separators.
                Find<TextBox>(form, "textBox_max_limit").Text = "4,5";
                Find<TextBox>(form, "textBox_min_limit").Text = "0.25";
                Find<CheckBox>(form, "checkBox_limits_log_enabled").Checked = true;
                Find<CheckBox>(form, "checkBox_stop_recording_enabled").Checked = true;
                Call(form, "button_ok_Click", null, EventArgs.Empty);
            }
            // The asserts run after the form is disposed: the handler has already copied the
            // values into Globals.
            Assert.Equal(4.5f, Globals.max_limit);
            Assert.Equal(0.25f, Globals.min_limit);
            Assert.True(Globals.limits_log_enabled);
            Assert.True(Globals.stop_recording_enabled);
        }

        [Fact]
        public void Logging_ok_puts_the_channel_settings_in_the_globals()
        {
            ComboBox devices = new ComboBox();
            // The entry has the "address  :id" form, and the asserts expect its id part, 40384, as
            // transducer 1 once that combo box selects its first item.
            devices.Items.Add("3  :40384");
            using (frmlogging form = new frmlogging(null, new decode_command(), devices))
            {
                // Row 2's cells are description, index, checked and log-enabled; the asserts read
                // them at index 2 of the matching Globals arrays, with both ticks stored as the
                // string "1".
                DataGridViewRow row = Find<DataGridView>(form, "dataGridView_channels").Rows[2];
                row.Cells[0].Value = "Level";
                row.Cells[1].Value = "1";
                row.Cells[2].Value = true;
                row.Cells[3].Value = true;
                ComboBox transducer = Find<ComboBox>(form, "comboBox_transducer_1");
                transducer.SelectedIndex = 0;
                Call(form, "button_ok_Click", null, EventArgs.Empty);
            }
            Assert.Equal("40384", Globals.Logging_transducer_1);
            Assert.Equal("Level", Globals.logging_description[2]);
            Assert.Equal(1, Globals.channels_index[2]);
            Assert.Equal("1", Globals.channels_checked[2]);
            Assert.Equal("1", Globals.channels_log_enabled[2]);
        }

        [Fact]
        public void Print_header_gives_the_header_and_only_changed_parameters_when_asked()
        {
            // Two parameters: P100 at its default, P101 changed from 2 to 7.
            Globals.A_parameter_info[0, 6] = "3";
            // Columns as in the parameter table: number, access, units, min, max, default (5),
            // value (6), calibration, display (8); the rows go in from row 1, so row 0 keeps only
            // the value set above.
            string[][] rows = { new[] { "100", "RD_WR", "U_NO", "0", "10", "5", "5", "0", "5" },
                                new[] { "101", "RD_WR", "U_NO", "0", "10", "2", "7", "0", "7" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    Globals.A_parameter_info[r + 1, c] = rows[r][c];
            Globals.parameter_list_logon = new[] { "P100", "P101" };
            // show_difference and the value format belong to the main form; a bare instance with
            // its decoder is enough for them.
            Form_main main = (Form_main)FormatterServices.GetUninitializedObject(typeof(Form_main));
            GC.SuppressFinalize(main);
            main.decode_hart_commnds = new decode_command();
            // The print code reaches the main form through this static, so it has to be set before
            // create_print_form runs.
            Form_main._Form1 = main;

            // With true only changed parameters are listed, with false all of them: P101 is
            // expected both times and P100 only in the full list.
            foreach (bool list_changes in new[] { true, false })
            {
                using (Print_header header = new Print_header(null, list_changes))
                {
                    Find<TextBox>(header, "textBox1").Text = "ACME";
                    Find<TextBox>(header, "textBox5").Text = "Commissioning";
                    using (Form print_form = (Form)Call(header, "create_print_form"))
                    {
                        string text = Find<RichTextBox>(print_form, "richTextBox1").Text;
                        Assert.Contains("ACME", text);
                        Assert.Contains("Commissioning", text);
                        // Tab-separated: P101's line must carry its value 7 followed by its
                        // default 2.
                        Assert.Matches(@"P101\t[^\n]*\t7\t2", text);
                        Assert.Equal(!list_changes, text.Contains("P100"));
                    }
                }
            }
        }
    }
}
