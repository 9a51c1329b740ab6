/*
 * Drives the HART menu, the HART commands tab, the distributor setting, the production and debug
 * commands and the Re-Program menu on a connected device, using the main form's own buttons and
 * menu items and reaching its private members by reflection. Press types the inputs, brings the
 * button's tab to the front, clicks, and waits until timer4 stops and the decoder reports an
 * answer; Enter answers the InputBox that a menu item opens. Tests that change static Globals or
 * the working directory save them first and put them back in finally. The re-program test finds
 * its child process through /proc and kills it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    /// <summary>
    /// The main tool's HART settings (HART menu, HART commands tab, distributor), the production
    /// and debug tab commands and the Re-Program menu, each from its menu or button, against the
    /// device stand-in.
    /// </summary>
    public class HartSettingsJobsTests
    {
        /// <summary>A private member of Form_main: a menu item, a timer, a flag.</summary>
        static T Member<T>(DeviceFixture f, string name)
        {
            // Searches both public and non-public instance fields; GetField returns null for an
            // unknown name, so a misspelt name throws here instead of failing an assert.
            return (T)typeof(Form_main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f.Main);
        }

        static TextBox Box(DeviceFixture f, string name)
        {
            return f.Find<TextBox>(name);
        }

        /// <summary>As a user: types each text into its box (pairs of box name and text), shows the
        /// button's tab, clicks it and waits until its HART exchange has ended, answered.</summary>
        static void Press(DeviceFixture f, string button, params string[] typed)
        {
            // typed holds pairs of box name and text, so the loop steps by two; an odd count would
            // index past the end.
            for (int i = 0; i < typed.Length; i += 2)
                Box(f, typed[i]).Text = typed[i + 1];
            Button b = f.Find<Button>(button);
            // Selects each enclosing tab page on the way up. PerformClick does nothing on a
            // control that cannot be selected, which includes a button on a hidden tab.
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            b.PerformClick();
            // timer4 is enabled while the exchange runs, so the wait ends once it is off; the
            // decoder's got_hart_command_data flag then has to show that an answer arrived.
            Timer timer4 = Member<Timer>(f, "timer4");
            Assert.True(f.Until(() => !timer4.Enabled, 30), button + " did not end");
            Assert.True(f.Main.decode_hart_commnds.got_hart_command_data, button + " got no answer");
        }

        /// <summary>Types the number into the InputBox that the menu item opens and accepts it.</summary>
        static void Enter(DeviceFixture f, string menu_item, string number)
        {
            // The step gets the form the click opens; Single requires that the InputBox holds
            // exactly one TextBox, and its accept button confirms the number.
            f.Modal(() => Member<ToolStripMenuItem>(f, menu_item).PerformClick(), form =>
            {
                form.Controls.OfType<TextBox>().Single().Text = number;
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void Hart_menu_sets_the_addressing_preambles_and_carrier_delay_of_the_frames_sent()
        {
            // The menu items write these statics, which later tests share, so they are saved here
            // and restored in finally.
            int preambles = Globals.tx_no_preambles, delay = Globals.carrier_on_delay;
            using (DeviceFixture f = new DeviceFixture())
                try
                {
                    ParameterJobsTests.Connect(f);
                    // Short addressing is chosen first, so the first frame checked below is a
                    // short frame.
                    Member<ToolStripMenuItem>(f, "shortToolStripMenuItem1").PerformClick();
                    Enter(f, "preamblesToolStripMenuItem", "12");
                    Enter(f, "interCharDelayToolStripMenuItem", "80");
                    Assert.Equal(80, Globals.carrier_on_delay);
                    Press(f, "button_Read_tag_13");
                    // This reference is read again after the long-frame press, so the later
                    // asserts see the new frame only if the same array is refilled in place.
                    byte[] frame = f.Main.decode_hart_commnds.tx_hart_array;
                    // Preambles, short-frame delimiter, master bit and polling address 0, command.
                    Assert.Equal(Enumerable.Repeat((byte)0xFF, 12).Concat(new byte[] { 0x02, 0x80, 13 }), frame.Take(15));

                    Member<ToolStripMenuItem>(f, "longToolStripMenuItem1").PerformClick();
                    Press(f, "button_Read_tag_13");
                    // With 12 preambles the delimiter sits at index 12: 0x82 marks a long frame,
                    // the five address bytes take 13 to 17, the last three of them equal
                    // Device_id, and command 13 follows at 18.
                    Assert.Equal(0x82, frame[12]);
                    Assert.Equal(Globals.Device_id, frame.Skip(15).Take(3));
                    Assert.Equal(13, frame[18]);
                }
                finally
                {
                    Globals.tx_no_preambles = preambles;
                    Globals.carrier_on_delay = delay;
                }
        }

        [Fact]
        public void Tag_long_tag_and_message_written_are_read_back()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ParameterJobsTests.Connect(f);
                // The read press clears the boxes first, so the text asserted afterwards can only
                // come from the device's answer.
                Press(f, "button_write_tag_18", "textBox4", "TANK-7", "textBox44", "North silo");
                Press(f, "button_Read_tag_13", "textBox4", "", "textBox44", "");
                // Packed ASCII: upper case, padded with spaces.
                Assert.Equal("TANK-7  ", Box(f, "textBox4").Text);
                // The tag is padded to 8 characters and the descriptor to 16: "North silo" has 10,
                // so six spaces follow.
                Assert.Equal("NORTH SILO      ", Box(f, "textBox44").Text);
                // The date box ends up showing today's date in day/month/year order.
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), Box(f, "textBox45").Text);

                Press(f, "button_Write_long_tag_22", "textBox42", "Silo 7 level");
                Press(f, "button_Read_long_tag_20", "textBox42", "");
                // The long tag comes back in its typed case; TrimEnd('\0') removes the zero
                // padding.
                Assert.Equal("Silo 7 level", Box(f, "textBox42").Text.TrimEnd('\0'));
                // Command 21 finds the unit by its long tag as typed (padded otherwise than written).
                Press(f, "button_Read_tag_21", "textBox49", "Silo 7 level");

                Press(f, "button_Write_message", "textBox41", "Filled on site 12");
                Press(f, "button_Read_message", "textBox41", "");
                // The message is also returned upper case with trailing spaces, which TrimEnd
                // removes before the compare.
                Assert.Equal("FILLED ON SITE 12", Box(f, "textBox41").Text.TrimEnd());
            }
        }

        /// <summary>Picks the distributor and clicks Set Distributor; returns the button once the
        /// writes have ended.</summary>
        static Button SetDistributor(DeviceFixture f, int index)
        {
            // The button stays light pink while the writes run; the wait ends when its colour
            // changes, and the caller checks the final colour, which is red when the writes
            // failed.
            f.Find<ComboBox>("comboBox_select_distributor").SelectedIndex = index;
            Button set = f.Find<Button>("button_reset_distributor");
            set.PerformClick();
            Assert.True(f.Until(() => set.BackColor != Color.LightPink, 30), "the writes did not end");
            return set;
        }

        [Fact]
        public void Set_distributor_writes_its_name_as_tag_long_tag_and_message_and_shows_them()
        {
            short distributor = Globals.distributor;
            using (DeviceFixture f = new DeviceFixture())
                try
                {
                    ParameterJobsTests.Connect(f);
                    // Index 3 is picked; afterwards Globals.distributor must be 3 and the name
                    // must show as the tag (upper case, padded to 8), the long tag (as written,
                    // zero-padded) and the message (upper case).
                    Assert.NotEqual(Color.Red, SetDistributor(f, 3).BackColor);
                    Assert.Equal(3, Globals.distributor);
                    Assert.Equal("OBNOREX ", Box(f, "textBox231").Text);
                    Assert.Equal("Obnorex", Box(f, "textBox233").Text.TrimEnd('\0'));
                    Assert.Equal("OBNOREX", Box(f, "textBox234").Text.TrimEnd());
                    // The unit keeps them: the HART commands tab reads the same back.
                    Press(f, "button_Read_long_tag_20");
                    Assert.Equal("Obnorex", Box(f, "textBox42").Text.TrimEnd('\0'));
                }
                finally
                {
                    Globals.distributor = distributor;
                }
        }

        [Fact]
        public void Set_distributor_on_a_write_protected_unit_fails_and_shows_nothing()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                // Write protection is on, so the device refuses the distributor writes.
                ParameterJobsTests.Connect(f, write_protect: true);
                short distributor = Globals.distributor;
                // The index picked differs from the current one (2 when it is 1, otherwise 1), so
                // an unchanged Globals.distributor shows the failed set was not kept.
                Assert.Equal(Color.Red, SetDistributor(f, distributor == 1 ? 2 : 1).BackColor);
                Assert.Equal(distributor, Globals.distributor);
                // Joining the three texts checks that all of them are empty with a single assert.
                Assert.Equal("", Box(f, "textBox231").Text + Box(f, "textBox233").Text + Box(f, "textBox234").Text);
            }
        }

        [Fact]
        public void Production_settings_set_are_read_back_until_default_unit_restores_them()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ParameterJobsTests.Connect(f);
                Press(f, "button_PRODUCTION_set_transducer_type", "textBox74", "3");
                Press(f, "button_PRODUCTION_set_indicator_mode", "textBox294", "1");
                Press(f, "button_PRODUCTION_get_transducer_type");
                Press(f, "button_PRODUCTION_get_indicator_mode");
                Assert.Equal("3", Box(f, "textBox74").Text);
                Assert.Equal("1", Box(f, "textBox294").Text);
                // The box is cleared first, so the 20.00 asserted has to come from the answer.
                Press(f, "button_PRODUCTION_get_temperature", "textBox58", "");
                Assert.Equal("20.00", Box(f, "textBox58").Text);

                Press(f, "button_PRODUCTION_default_unit");
                Press(f, "button_PRODUCTION_get_transducer_type");
                // After the default-unit command the transducer type reads 2 again, replacing the
                // 3 set above.
                Assert.Equal("2", Box(f, "textBox74").Text);
            }
        }

        [Fact]
        public void Serial_number_and_poll_address_set_are_the_id_and_address_the_next_scan_finds()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ParameterJobsTests.Connect(f);
                // The unit answers only at its new id after the serial number: that comes last.
                Press(f, "button_PRODUCTION_set_Hart_poll_address", "textBox115", "5");
                Press(f, "button_PRODUCTION_set_Hart_serial_no", "textBox106", "654321");
                // Scans again: the first list entry must now show poll address 5 and id 654321 in
                // the "address  :id" form.
                ParameterJobsTests.Connect(f);
                Assert.Equal("5  :654321", f.Find<ComboBox>("devices_list_comboBox").Items[0]);
                Press(f, "button_PRODUCTION_get_Hart_serial_no", "textBox106", "");
                Assert.Equal("654321", Box(f, "textBox106").Text);
            }
        }

        [Fact]
        public void Date_and_time_set_with_89_are_read_back_with_90()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ParameterJobsTests.Connect(f);
                Press(f, "button_PRODUCTION_set_time_89");
                Press(f, "button_PRODUCTION_get_time_90");
                // The time last set and the unit's clock, both to the second: this PC's time.
                foreach (string shown in new[] { "textBox197:dd/MM/yyyy, HH:mm:ss", "textBox199:dd/MM/yyyy HH:mm:ss" })
                {
                    string[] box = shown.Split(new[] { ':' }, 2);
                    TimeSpan behind = DateTime.Now - DateTime.ParseExact(Box(f, box[0]).Text, box[1], CultureInfo.InvariantCulture);
                    // The shown times are whole seconds, so they cannot be later than now; up to
                    // 10 seconds of lag covers the exchanges in between.
                    Assert.InRange(behind, TimeSpan.Zero, TimeSpan.FromSeconds(10));
                }
            }
        }

        [Fact]
        public void Save_factory_calibration_makes_the_values_the_calibration_offsets()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ParameterJobsTests.Connect(f);
                Press(f, "button_PRODUCTION_Get_calibration_offsets");
                Assert.Equal("0", Box(f, "textBox18").Text);
                Press(f, "button_PRODUCTION_save_to_factory_cal");
                Press(f, "button_PRODUCTION_Get_calibration_offsets");
                // The offsets read 0 before the save and 4 and 20 after it.
                Assert.Equal("4", Box(f, "textBox18").Text);
                Assert.Equal("20", Box(f, "textBox36").Text);
            }
        }

        [Fact]
        public void Reset_default_hart_variables_boot_loader_install_and_reboot_are_answered()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ParameterJobsTests.Connect(f);
                Press(f, "button_PRODUCTION_deafult_hart_variables");
                Press(f, "button_DEBUG_install_bootloader");
                Press(f, "button_reboot");
                // Its boot loader waits a few seconds before the program runs again.
                f.Pump(9);
                // The reset is sent after the pause, so the unit has to answer again after
                // rebooting.
                Press(f, "button_PRODUCTION_reset_unit");
            }
        }

        [Fact]
        public void Re_program_menu_starts_the_reprogrammer_with_the_port_and_debug()
        {
            // The working directory belongs to the whole process, so it is saved here and restored
            // in finally for the tests that follow.
            string dir = Environment.CurrentDirectory;
            using (DeviceFixture f = new DeviceFixture())
                try
                {
                    ParameterJobsTests.Connect(f);
                    // Run from bin/, as stubs/run.sh runs the tool, where the re-programmer lies.
                    Environment.CurrentDirectory = Path.Combine(DeviceFixture.Root, "bin");
                    Member<ToolStripMenuItem>(f, "debugOnToolStripMenuItem").PerformClick();
                    Member<ToolStripMenuItem>(f, "reProgramToolStripMenuItem").PerformClick();
                    // The tool's own port is closed once the reprogrammer has been launched.
                    Assert.False(f.Main.decode_hart_commnds.port_instance.IsOpen);
                    string[] args = null;
                    // The ?? keeps a command line once one is found, so Started, which kills the
                    // process it finds, is not called again after a match.
                    DeviceFixture.WaitFor(() => (args = args ?? Started(f.Port)) != null, 10);
                    // Mono runs it (args[0]), not through stubs/Launcher.
                    Assert.Equal(new[] { "Hart X Reprogrammer.exe", f.Port, "debug" }, args.Skip(1));
                }
                finally
                {
                    Environment.CurrentDirectory = dir;
                }
        }

        /// <summary>The command line of the process this one started with the port among its
        /// arguments, which is ended; null while there is none.</summary>
        static string[] Started(string port)
        {
            // Reads Linux /proc: each all-digit directory is a process, cmdline holds its
            // NUL-separated arguments, and status has a "PPid:" line with the parent id. A match
            // needs the port among the arguments and this process as parent; that process is
            // killed before its arguments are returned. An IOException, such as a process ending
            // mid-read, only skips that entry.
            int me = Process.GetCurrentProcess().Id;
            foreach (string dir in Directory.GetDirectories("/proc").Where(d => Path.GetFileName(d).All(char.IsDigit)))
                try
                {
                    // TrimEnd removes the final NUL, so Split does not add an empty last argument.
                    string[] args = File.ReadAllText(dir + "/cmdline").TrimEnd('\0').Split('\0');
                    if (!args.Contains(port) || !File.ReadAllLines(dir + "/status").Contains("PPid:\t" + me))
                        continue;
                    Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill();
                    return args;
                }
                catch (IOException)
                {
                }
            return null;
        }
    }
}
