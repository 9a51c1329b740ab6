/*
 * Checks the logon dialog and the language menu on a real Form_main. RunClosingDialogs runs an
 * action while a 50 ms WinForms timer runs beside it; on each tick the timer passes a visible
 * Form_main to a callback and closes any other open form except the logon one, recording its type
 * name. The tests then assert that no dialog had to be closed. The logon test types a passcode and
 * reads the main form's title and tab names; the language test loads the settings first, then
 * switches to German and back to English.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    public class LogonTests
    {
        /// <summary>
        /// Runs act while a timer hands a shown Form_main to on_main and closes every other dialog
        /// (an error message box), so a fault fails the test instead of waiting for a click.
        /// Returns the type names of the dialogs it closed.
        /// </summary>
        static List<string> RunClosingDialogs(Action act, Action<Form_main> on_main = null)
        {
            List<string> closed = new List<string>();
            // A WinForms timer ticks on the UI thread only while messages are pumped, so its ticks
            // come during the message loop that act runs, such as a modal dialog's.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToArray copies the list first, because closing a form removes it from OpenForms
                // while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f is Form_main)
                    {
                        // The Visible check skips a Form_main that is not yet shown; on_main here
                        // closes it, which ends the loop act is waiting in.
                        if (on_main != null && f.Visible) on_main((Form_main)f);
                    }
                    else if (!(f is FrmLogon))
                    {
                        closed.Add(f.GetType().Name);
                        f.Close();
                    }
            };
            timer.Start();
            // The timer is disposed even when act throws, so it cannot close the forms of later
            // tests.
            try { act(); }
            finally { timer.Dispose(); }
            return closed;
        }

        [Fact]
        public void Service_passcode_typed_at_logon_opens_Form_main_at_service_level()
        {
            using (FrmLogon logon = new FrmLogon(new string[0]))
            {
                logon.Show();
                Assert.Equal("Passcode", logon.Controls["label_passcode"].Text);
                logon.Controls["textBox_passcode"].Text = "552621";

                string title = null;
                string[] tabs = null;
                List<string> dialogs = RunClosingDialogs(() => ((Button)logon.Controls["button_OK"]).PerformClick(), main =>
                {
                    title = main.Text;
                    tabs = main.Main_tab_control.TabPages.Cast<TabPage>().Select(t => t.Name).ToArray();
                    main.Close();
                });

                Assert.Empty(dialogs);
                // Level 2 gives the Service title and keeps tabSevice but not tabProduction.
                Assert.Equal(2, Globals.logon_level);
                Assert.Equal("HART PC - Service", title);
                Assert.Contains("tabSevice", tabs);
                Assert.DoesNotContain("tabProduction", tabs);
                // By then the logon form has disposed itself, after handing over to the main form.
                Assert.True(logon.IsDisposed);
            }
        }

        [Fact]
        public void Switching_to_German_loads_the_German_texts()
        {
            // FrmLogon loads the settings before Form_main starts; so does this test.
            new load_save_settings_and_parameters().load_data_settings(true);
            Form_main main = null;
            // Building Form_main inside RunClosingDialogs closes and records any message box its
            // constructor shows.
            Assert.Empty(RunClosingDialogs(() => main = new Form_main(null, "1906")));
            using (main)
            {
                MenuStrip menu = (MenuStrip)main.Controls.Find("menuStrip1", true)[0];
                ToolStripMenuItem language = (ToolStripMenuItem)menu.Items["languageToolStripMenuItem"];
                Control parameters_tab = main.Controls.Find("tabParameters", true)[0];
                Assert.Equal("Parameters", parameters_tab.Text);

                Assert.Empty(RunClosingDialogs(() => language.DropDownItems["germanToolStripMenuItem"].PerformClick()));
                Assert.Equal("Parameter", parameters_tab.Text);
                Assert.Equal("Sprache", language.Text);
                Assert.Equal("de-DE", Globals.g_culture.Name);

                // Switches back to English, so the menu shows its English text again.
                language.DropDownItems["englishToolStripMenuItem"].PerformClick();
                Assert.Equal("Language", language.Text);
            }
        }
    }
}
