/*
 * Runs the main form's trace, record and play, logging and limit jobs through their own buttons,
 * menus and dialogs, then checks the chart series, the files written and the shared Globals they
 * leave behind. Each test builds a fresh DeviceFixture, and most connect first and wait on a form
 * timer before asserting. The private helpers reach private fields by reflection, click radio
 * buttons the way a user would and fill file dialogs. Globals is static and shared by every test,
 * so the constructor resets the one switch that would otherwise leak between tests.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    /// <summary>
    /// The main tool's echo trace, record and play, and logging jobs, each from its button or
    /// menu, against the device stand-in. File dialogs are answered by typing the file name.
    /// </summary>
    public class TraceJobsTests
    {
        public TraceJobsTests()
        {
            // Other tests leave the trigger limits on; here they are off unless a test sets them.
            Globals.limits_log_enabled = false;
        }

        /// <summary>
        /// Reads a private instance field of Form_main by reflection; a wrong name makes GetField
        /// return null and the GetValue call throw, and a wrong T makes the cast throw.
        /// </summary>
        static T Field<T>(DeviceFixture f, string name)
        {
            return (T)typeof(Form_main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f.Main);
        }

        /// <summary>Waits until the job's timer has stopped.</summary>
        static void Idle(DeviceFixture f, string timer = "timer4")
        {
            // Jobs in this form run on timers, so a stopped timer is the sign a job has ended;
            // timer4 is the default, and playback passes its own timer.
            Assert.True(f.Until(() => !Field<Timer>(f, timer).Enabled, 30), timer + " still runs");
        }

        /// <summary>Scans, selects the device found and waits for the logon that follows.</summary>
        static void Connect(DeviceFixture f)
        {
            // The logon started by the connection runs on timer4, so waiting for it to stop keeps
            // the next job from overlapping it.
            ParameterJobsTests.Connect(f);
            Idle(f);
        }

        /// <summary>A user's click: the echo radio buttons act only when they have the focus.</summary>
        static void Click(DeviceFixture f, string radio)
        {
            RadioButton button = f.Find<RadioButton>(radio);
            // Focus has to come before PerformClick, otherwise the radio button's handler does
            // nothing.
            button.Focus();
            button.PerformClick();
        }

        /// <summary>Runs open, answering the file dialog it shows with the file name.</summary>
        static void Answer(DeviceFixture f, Action open, string file)
        {
            f.Modal(open, form =>
            {
                // The file name goes into the first editable (DropDown) combo box; if the dialog
                // has no such combo, First throws, and a missing AcceptButton makes the cast fail.
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        static string Temp(string extension)
        {
            // The "N" format gives 32 hex digits with no dashes, so each call yields a new name;
            // the file itself is not created here.
            return Path.Combine(Path.GetTempPath(), "hart-trace-" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>Where the echo trace peaks past the ring-down of the transducer.</summary>
        static double Peak(DeviceFixture f)
        {
            // Points at 0.6 or closer are skipped; the rest are sorted by amplitude and the last
            // is taken. OrderBy is stable, so on a tie the point that comes later in the series
            // wins; with no points past 0.6, Last throws.
            return f.Main.chart1.Series[6].Points.Where(p => p.XValue > 0.6).OrderBy(p => p.YValues[0]).Last().XValue;
        }

        static bool Drawn(DeviceFixture f, int series)
        {
            // An empty series or one left at zero counts as not drawn.
            return f.Main.chart1.Series[series].Points.Any(p => p.YValues[0] > 0);
        }

        [Fact]
        public void Regular_echo_on_draws_the_echo_and_DATEM_traces_until_off()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                Click(f, "radioButton_ECHO_echo_on");
                // Both series 6 (echo) and 7 (DATEM) must have a positive point before the peak
                // can be measured.
                Assert.True(f.Until(() => Drawn(f, 6) && Drawn(f, 7), 20), "no traces");
                // The echo lies at the distance the trace itself reports.
                Assert.InRange(Peak(f) - Globals.runtime_float_array[0], -0.15, 0.15);
                Click(f, "radioButton_ECHO_echo_off");
                Idle(f);
            }
        }

        [Fact]
        public void LOE_trace_shows_the_traces_saved_in_the_device_and_stops()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                // The traces are saved first and the save job is allowed to finish, so the LOE
                // display has traces to read back.
                f.Call("button_Save_now_Click", null, EventArgs.Empty);
                Idle(f);
                ToolStripMenuItem loe = Field<ToolStripMenuItem>(f, "enabledToolStripMenuItem");
                loe.PerformClick();
                Click(f, "radioButton_ECHO_echo_on");
                Idle(f);
                Assert.True(Drawn(f, 6) && Drawn(f, 7), "no traces");
                Assert.InRange(Peak(f) - Globals.runtime_float_array[0], -0.15, 0.15);
                // The menu item comes back unchecked once the job has ended, so the LOE display
                // has switched itself off.
                Assert.False(loe.Checked);
            }
        }

        [Fact]
        public void DATEM_default_reads_the_DATEM_points_and_draws_the_DATEM_trace()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                // Cleared first so that the parse below reads only the value the default job
                // stores; if the job stored nothing, float.Parse would throw on the empty string.
                Globals.A_parameter_info[45, 6] = "";
                f.Find<Button>("button_ECHO_Default_Datem").PerformClick();
                Idle(f);
                // The points read back hold one amplitude (0 to 1000) at every distance: so does the trace.
                float amplitude = float.Parse(Globals.A_parameter_info[45, 6], CultureInfo.InvariantCulture);
                // The trace may sit up to 4 below the amplitude read back but never above it; for
                // an amplitude of 500, each of the first 200 points must lie in 496 to 500.
                Assert.All(f.Main.chart1.Series[7].Points.Take(200), p => Assert.InRange(p.YValues[0], amplitude - 4, amplitude));
            }
        }

        [Fact]
        public void Save_trace_to_file_writes_the_chart_as_a_jpeg()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                string file = Temp(".jpg");
                Answer(f, () => f.Call("saveTraceToFileToolStripMenuItem_Click", null, EventArgs.Empty), file);
                // No connection is needed because only the chart is saved. Image.FromFile keeps
                // the file open until disposed, so the delete comes after the using block.
                using (Image image = Image.FromFile(file))
                {
                    Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                    Assert.Equal(f.Main.chart1.Size, image.Size);
                }
                File.Delete(file);
            }
        }

        [Fact]
        public void Print_trace_shows_the_print_dialog_and_reports_that_no_printer_is_installed()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                string message = null;
                // One handler serves both modal forms: the print dialog has no msgbox_text field
                // and is accepted, and the message box that follows has its text read and is then
                // closed.
                f.Modal(() => f.Call("printToolStripMenuItem1_Click", null, EventArgs.Empty), form =>
                {
                    // Mono's message box keeps its text in this field.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null)
                        ((Button)form.AcceptButton).PerformClick();
                    else
                    {
                        message = (string)text.GetValue(form);
                        form.Close();
                    }
                });
                // message stays null if no message box ever appears, so this also fails when
                // printing raises no error.
                Assert.Equal("Error: No printers are installed.", message);
                // Mono's printing leaves its status dialog open when it fails.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "PrintingDialog").ToArray())
                    form.Close();
            }
        }

        [Fact]
        public void Reference_trace_shows_trace_one_of_a_trace_file_until_switched_off()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                // A trace file as recording writes it, holding one trace rising from 0 to 199.
                string file = Temp(".hir");
                // The file is built in the recorder's own order: tables, then rows, then saving,
                // then one appended trace, so loading meets the same layout recording writes.
                record_to_xml record = new record_to_xml();
                DataSet set = new DataSet();
                record.poulate_Trace_dataset_with_tables(ref set);
                record.populate_trace_dataset_with_rows(ref set);
                record.save_trace_to_xml(set, file);
                byte[] trace = Enumerable.Range(0, 200).Select(i => (byte)i).ToArray();
                // Trace and file number are both 1; the second byte array holds 200 zeros.
                record.append_trace_to_xml_file(trace, new byte[200], 1, 1, file);

                Answer(f, () => f.Call("loadRefTraceToolStripMenuItem_Click", null, EventArgs.Empty), file);
                Series reference = f.Main.chart1.Series[15];
                // Each byte is scaled by 3.921 for display, so the trace 0 to 199 is expected as
                // 0, 3.921, ... up to 780.279 (199 × 3.921) on series 15.
                Assert.Equal(trace.Select(b => b * 3.921), reference.Points.Take(200).Select(p => p.YValues[0]));
                f.Call("refTraceOffToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Empty(reference.Points);
                File.Delete(file);
            }
        }

        [Fact]
        public void Record_writes_the_traces_to_a_file_and_play_shows_them_holding_on_pause()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                // Shows the record and play controls, since the record, play, pause and stop
                // buttons are used from here on.
                Field<ToolStripButton>(f, "toolStripButton_record_play").PerformClick();
                // A trace every 2 s.
                f.Find<Button>("button_play_plus").PerformClick();
                string file = Temp(".hir");
                Answer(f, () => f.Find<Button>("button_record").PerformClick(), file);
                Label count = f.Find<Label>("label_record_interval");
                // label_record_interval counts the traces recorded; waiting for "2" makes sure two
                // traces are in the file before stopping.
                Assert.True(f.Until(() => count.Text == "2", 20), "recorded " + count.Text);
                f.Find<Button>("button_stop").PerformClick();
                Idle(f);
                DataSet recorded = new DataSet();
                recorded.ReadXml(file);
                DataRow[] traces = recorded.Tables["Trace"].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "1", "2" }, traces.Select(r => r["Trace_no"]));
                // Trace_data is one colon-separated string with 201 fields, of which the first 200
                // are the samples compared after playback.
                Assert.All(traces, r => Assert.Equal(201, r["Trace_data"].ToString().Split(':').Length));

                // The chart is cleared so that series 6 can only hold what playback draws.
                f.Main.decode_hart_commnds.clear_trace(f.Main.chart1, 0);
                Answer(f, () => f.Find<Button>("button_play").PerformClick(), file);
                // While playing, the label shows position/total, so "1/2" means the first of the
                // two recorded traces is on screen.
                Assert.True(f.Until(() => count.Text == "1/2", 5), "shows " + count.Text);
                Button pause = f.Find<Button>("button_pause");
                pause.PerformClick();
                // Paused, playback shows the next trace and then holds.
                f.Pump(3);
                Assert.Equal("2/2", count.Text);
                // Pausing does not stop the playback timer; the timer keeps running while the
                // label holds at the last trace.
                Assert.True(Field<Timer>(f, "timer_play_back").Enabled);
                pause.PerformClick();
                // The second click resumes; the timer stops once the last trace has been shown.
                Idle(f, "timer_play_back");
                byte[] last = traces[1]["Trace_data"].ToString().Split(':').Take(200).Select(byte.Parse).ToArray();
                // Playback applies the same 3.921 scale as the reference trace, checked against
                // the samples of trace 2.
                Assert.Equal(last.Select(b => b * 3.921), f.Main.chart1.Series[6].Points.Take(200).Select(p => p.YValues[0]));
                File.Delete(file);
            }
        }

        [Fact]
        public void Logging_writes_the_channels_set_up_in_the_logging_dialog_to_the_log_file()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                // Logged: the floats 1 (level) and 9 (current demand).
                f.Modal(() => f.Call("setupToolStripMenuItem_Click", null, EventArgs.Empty), form =>
                {
                    DataGridView grid = (DataGridView)form.Controls.Find("dataGridView_channels", true)[0];
                    for (int i = 0; i < 10; i++)
                    {
                        // Each of the 10 rows gets its index in column 1, and columns 2 and 3 are
                        // ticked only on rows 1 and 9, so exactly those two channels are set up.
                        grid.Rows[i].Cells[1].Value = i.ToString();
                        grid.Rows[i].Cells[2].Value = grid.Rows[i].Cells[3].Value = i == 1 || i == 9;
                    }
                    ((Button)form.Controls.Find("button_ok", true)[0]).PerformClick();
                });
                f.Main.Main_tab_control.SelectedTab = f.Find<TabPage>("tabLogging");
                string log = Temp(".csv");
                Answer(f, () => f.Find<Button>("button17").PerformClick(), log);
                // Logging is pointed at the connected unit's id; the two boxes after it get 0 and
                // 1.
                f.Find<TextBox>("textBox240").Text = Globals.Device_id_lng.ToString();
                f.Find<TextBox>("textBox251").Text = "0";
                f.Find<TextBox>("textBox253").Text = "1";
                f.Find<Button>("button14").PerformClick();
                // At least four lines are needed: the header is lines[1] and data starts at
                // lines[2], so this waits for two rows.
                Assert.True(f.Until(() => File.Exists(log) && File.ReadAllLines(log).Length >= 4, 20), "no log rows");
                f.Find<Button>("button15").PerformClick();
                string[] lines = File.ReadAllLines(log);
                Assert.Equal("count,time,distance,Temperature," + Globals.logging_description[1] + "," + Globals.logging_description[9], lines[1]);
                // Each row: distance and level add up to the empty distance (P105).
                float empty = float.Parse(Globals.A_parameter_info[10, 6], CultureInfo.InvariantCulture);
                foreach (string[] row in lines.Skip(2).Select(l => l.Split(',')))
                    Assert.InRange(float.Parse(row[2], CultureInfo.InvariantCulture) + float.Parse(row[row.Length - 2], CultureInfo.InvariantCulture), empty - 0.05, empty + 0.05);
                File.Delete(log);
            }
        }

        [Fact]
        public void Logging_carries_on_when_the_unit_answers_again_after_the_retries_ran_out()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                f.Main.Main_tab_control.SelectedTab = f.Find<TabPage>("tabLogging");
                string log = Temp(".csv");
                Answer(f, () => f.Find<Button>("button17").PerformClick(), log);
                // First a unit id that no unit answers to.
                f.Find<TextBox>("textBox240").Text = (Globals.Device_id_lng + 1).ToString();
                f.Find<TextBox>("textBox251").Text = "0";
                f.Find<TextBox>("textBox253").Text = "1";
                f.Find<Button>("button14").PerformClick();
                // Once the counter passes 3 the retries are used up, and the address field is then
                // set to the unit's real id directly by reflection.
                Assert.True(f.Until(() => Field<int>(f, "timer3_retry") > 3, 40), "retries not used up");
                typeof(Form_main).GetField("transducer_address1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f.Main, Globals.Device_id_lng.ToString());
                // Three lines means at least one data row was written after the unit began
                // answering, so logging went on past the used-up retries.
                Assert.True(f.Until(() => File.ReadAllLines(log).Length >= 3, 20), "no log rows");
                f.Find<Button>("button15").PerformClick();
                File.Delete(log);
            }
        }

        [Fact]
        public void A_level_above_the_maximum_set_in_the_limits_dialog_is_logged_and_stops_the_echo()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                // Limits are set before connecting: a maximum of 0.5 with a minimum of 0, and both
                // logging and stopping on a trigger switched on.
                f.Modal(() => f.Call("limitsToolStripMenuItem_Click", null, EventArgs.Empty), form =>
                {
                    form.Controls.Find("textBox_max_limit", true)[0].Text = "0.5";
                    form.Controls.Find("textBox_min_limit", true)[0].Text = "0";
                    ((CheckBox)form.Controls.Find("checkBox_limits_log_enabled", true)[0]).Checked = true;
                    ((CheckBox)form.Controls.Find("checkBox_stop_recording_enabled", true)[0]).Checked = true;
                    ((Button)form.Controls.Find("button_ok", true)[0]).PerformClick();
                });
                Connect(f);
                Click(f, "radioButton_ECHO_echo_on");
                Idle(f);
                // Switched off as soon as the run ends, before the trigger values are checked.
                Globals.limits_log_enabled = false;
                // The level reading, runtime_float_array[1], has been stored as the maximum seen,
                // and it came on the first trace (trace_no_high_trigger is 1).
                Assert.Equal(Globals.runtime_float_array[1], Globals.max_value);
                Assert.Equal(1, Globals.trace_no_high_trigger);
                // Stopping on the trigger left echo off checked, so the echo job ended by itself.
                Assert.True(f.Find<RadioButton>("radioButton_ECHO_echo_off").Checked);
            }
        }
    }
}
