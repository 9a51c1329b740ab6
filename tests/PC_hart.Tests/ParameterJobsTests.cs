/*
 * Runs the main form's parameter menus against a connected device, calling each private menu
 * handler through the fixture and answering the dialogs it opens. Menu passes a handler to the
 * fixture's Modal, which may call the step many times with the open form, so the steps keep their
 * own flags or stage counters to act once per phase. Choose acts only on file dialogs and types
 * the path into them. Connect, which the HART settings tests use as well, sets write protection,
 * scans, selects the first device and waits for the status box to turn green.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    /// <summary>
    /// The main tool's parameter jobs (port setup, get all, single parameter, send all, parameter
    /// files), each from its menu, against the device stand-in. The dialogs they open are driven
    /// through their own controls, the file dialogs by typing the file name.
    /// </summary>
    public class ParameterJobsTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Menu(DeviceFixture f, string handler, Action<Form> step)
        {
            f.Modal(() => f.Call(handler, null, EventArgs.Empty), step);
        }

        /// <summary>Types the file name into a file dialog and accepts it.</summary>
        static void Choose(Form form, string file)
        {
            // A file dialog is a form whose type is nested in CommonDialog; any other form is left
            // alone, so Choose can be called on every form a step gets.
            if (form.GetType().DeclaringType != typeof(CommonDialog))
                return;
            // The editable (DropDown) combo box is the file name field; typing the full path and
            // accepting opens that file.
            form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            ((Button)form.AcceptButton).PerformClick();
        }

        /// <summary>Scans, selects the device found and waits for the logon that follows.</summary>
        internal static void Connect(DeviceFixture f, bool write_protect = false)
        {
            ComboBox devices = f.Find<ComboBox>("devices_list_comboBox");
            // Write protection is chosen before the scan and the logon.
            f.Find<RadioButton>(write_protect ? "radioButton_Write_protect_on" : "radioButton_Write_protect_off").Checked = true;
            f.Find<Button>("button_Search").PerformClick();
            Assert.True(f.Until(() => devices.Items.Count > 0, 30), "no device found");
            devices.SelectedIndex = 0;
            TextBox status = f.Find<TextBox>("textBox_status");
            // The status box turns green for the logon that follows selecting the device.
            Assert.True(f.Until(() => status.BackColor == Color.Green, 30), "not logged on");
        }

        [Fact]
        public void Port_setup_lists_the_device_port_and_the_tool_then_finds_the_device_on_it()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                // Under Mono the port list holds /dev/ttyUSB* names: one of them leads to the device.
                string link = "/dev/ttyUSB_T" + Process.GetCurrentProcess().Id;
                using (Process ln = Process.Start("ln", "-sfn " + f.Port + " " + link))
                    ln.WaitForExit();
                try
                {
                    // Starts from another port, so the dialog has to move its selection to the
                    // link.
                    f.Main.decode_hart_commnds.comport_name = "/dev/ttyS0";
                    object[] listed = null;
                    Menu(f, "portSetupToolStripMenuItem_Click", form =>
                    {
                        ComboBox ports = Find<ComboBox>(form, "comboBox1");
                        listed = ports.Items.Cast<object>().ToArray();
                        // The first call selects the link; once the combo box shows it, a later
                        // call presses button1 and button2, after which the asserts expect the
                        // link in both Globals and the decoder.
                        if (ports.Text != link)
                            ports.SelectedItem = link;
                        else
                        {
                            Find<Button>(form, "button1").PerformClick();
                            Find<Button>(form, "button2").PerformClick();
                        }
                    });
                    Assert.Contains(link, listed);
                    Assert.Equal(link, Globals.port_name);
                    Assert.Equal(link, f.Main.decode_hart_commnds.comport_name);

                    ComboBox devices = f.Find<ComboBox>("devices_list_comboBox");
                    f.Find<Button>("button_Search").PerformClick();
                    Assert.True(f.Until(() => devices.Items.Count > 0, 30), "no device found");
                }
                finally
                {
                    File.Delete(link);
                }
            }
        }

        [Fact]
        public void Get_parameters_from_unit_fills_the_boxes_from_the_device_and_saves_them()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                // The tool's copy of P106 differs from the device's 5.7.
                TextBox span = f.Find<TextBox>("textBox145");
                // The chained assignment puts 1.234 into both the box and P106's display column
                // (row 11), so the read has to replace both.
                span.Text = Globals.A_parameter_info[11, 8] = "1.234";
                string file = Path.Combine(Path.GetTempPath(), "hart-get-" + Guid.NewGuid().ToString("N") + ".xml");
                bool clicked = false;
                Menu(f, "getParametersFromUnitToolStripMenuItem_Click", form =>
                {
                    // The step runs for each form Modal presents; the flag clicks OK only once,
                    // and Choose answers the save dialog whose file is checked below.
                    if (form is Frm_get_all_parameters && !clicked)
                    {
                        clicked = true;
                        Find<Button>(form, "button_ok").PerformClick();
                    }
                    Choose(form, file);
                });
                // Values read are shown with three decimals: the device's 5.7 becomes 5.700.
                Assert.Equal("5.700", span.Text);
                Assert.Contains("<Display_value>5.700</Display_value>", File.ReadAllText(file));
                File.Delete(file);

                // The unit's software version now names the language folder: its texts still load.
                ToolStripMenuItem language = (ToolStripMenuItem)f.Find<MenuStrip>("menuStrip1").Items["languageToolStripMenuItem"];
                language.DropDownItems["germanToolStripMenuItem"].PerformClick();
                Assert.Equal("Parameter", f.Find<TabPage>("tabParameters").Text);
                language.DropDownItems["englishToolStripMenuItem"].PerformClick();
                Assert.Equal("Parameters", f.Find<TabPage>("tabParameters").Text);
            }
        }

        [Fact]
        public void Single_parameter_programming_reads_a_parameter_and_sets_it_in_the_device()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                string read = null, read_back = null;
                // stage counts the phases: 0 asks for P105, 1 records the value read and sets
                // 5.25, 2 waits while the box still shows the typed "5.25" and then asks again, 3
                // records the value and exits. A call whose condition does not hold returns
                // without advancing.
                int stage = 0;
                Menu(f, "singleParameterProgrammingToolStripMenuItem_Click", form =>
                {
                    TextBox value = Find<TextBox>(form, "textBox2");
                    if (stage == 0 || stage == 2 && value.Text != "5.25")
                    {
                        // P105 read with the tool's own copy of its value cleared.
                        Find<ComboBox>(form, "comboBox_parameter").SelectedItem = "P105";
                        Globals.A_parameter_info[10, 8] = "";
                        value.Text = "";
                        Find<Button>(form, "button_ECHO_get_parameter").PerformClick();
                    }
                    else if (stage == 1 && value.Text != "")
                    {
                        read = value.Text;
                        value.Text = "5.25";
                        Find<Button>(form, "button_ECHO_set_parameter").PerformClick();
                    }
                    else if (stage == 3 && value.Text != "")
                    {
                        read_back = value.Text;
                        Find<Button>(form, "button_exit").PerformClick();
                    }
                    else
                        return;
                    stage++;
                });
                // P105 holds 6 before the set and 5.25 after it, both shown with three decimals.
                Assert.Equal("6.000", read);
                Assert.Equal("5.250", read_back);
            }
        }

        [Fact]
        public void Setting_a_parameter_while_write_protected_is_refused_and_shown_red()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f, true);
                string shown = null;
                bool sent = false;
                Menu(f, "singleParameterProgrammingToolStripMenuItem_Click", form =>
                {
                    TextBox value = Find<TextBox>(form, "textBox2");
                    // The first call sends the set; later calls wait until the box turns red, then
                    // record what it shows, which must be the device's unchanged 6.000 rather than
                    // the typed 5.25.
                    if (!sent)
                    {
                        sent = true;
                        Find<ComboBox>(form, "comboBox_parameter").SelectedItem = "P105";
                        value.Text = "5.25";
                        Find<Button>(form, "button_ECHO_set_parameter").PerformClick();
                    }
                    else if (value.BackColor == Color.Red)
                    {
                        shown = value.Text;
                        Find<Button>(form, "button_exit").PerformClick();
                    }
                });
                Assert.Equal("6.000", shown);
            }
        }

        [Fact]
        public void Send_parameters_to_unit_writes_the_boxes_into_the_device()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                Connect(f);
                f.Find<TextBox>("textBox145").Text = "4.5";
                bool clicked = false;
                Menu(f, "sendParametersToUnitToolStripMenuItem_Click", form =>
                {
                    if (!clicked)
                    {
                        clicked = true;
                        Find<Button>(form, "button_ok").PerformClick();
                    }
                });
                // Read P106 back from the device.
                Globals.A_parameter_info[11, 6] = "";
                f.Main.decode_hart_commnds.create_string_from_command(123, new byte[] { 0, 0, 11, 1, 4 }, 5);
                Assert.True(f.Until(() => Globals.A_parameter_info[11, 6] == "4.5", 5), "device holds " + Globals.A_parameter_info[11, 6]);
            }
        }

        [Fact]
        public void A_saved_parameter_file_opens_with_the_values_saved()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                TextBox span = f.Find<TextBox>("textBox145");
                span.Text = "4.75";
                string file = Path.Combine(Path.GetTempPath(), "hart-save-" + Guid.NewGuid().ToString("N") + ".xml");
                // Save writes the box value to the chosen file; the box is then changed to 1, so
                // only the load can bring 4.75 back.
                Menu(f, "saveParametersToolStripMenuItem_Click", form => Choose(form, file));
                span.Text = "1";
                Menu(f, "loadParametersToolStripMenuItem_Click", form => Choose(form, file));
                File.Delete(file);
                Assert.Equal("4.75", span.Text);
            }
        }

        [Fact]
        public void Open_default_parameter_file_loads_the_defaults_into_the_boxes()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                TextBox span = f.Find<TextBox>("textBox145");
                span.Text = "1";
                // The dialog is to start in "<exe folder>\dBi Default parameters\ver_6\", which Mono's
                // file dialog does not find (backslashes, other case): the full name is typed.
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbi Default parameters", "ver_6", "dBi6 Parameters.xml");
                Menu(f, "loadDefaultParameterFileToolStripMenuItem_Click", form => Choose(form, file));
                // After the load, P106 shows 5.700, its value in the default file.
                Assert.Equal("5.700", span.Text);
            }
        }
    }
}
