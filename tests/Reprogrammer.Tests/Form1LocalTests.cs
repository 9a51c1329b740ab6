/*
 * Tests Form1's file reading, frame decoding and dialogs with no serial device attached. Each test
 * builds its own form through Form1Fixture and reaches private fields and methods by reflection.
 * Values go in through fields such as current_line and come back out of fields such as data_array,
 * eof and hart_decode_mode, or out of Globals. RunModal lets a timer act on a dialog that a menu
 * handler opens and waits on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Reprogrammer.Tests
{
    public class Form1LocalTests
    {
        /// <summary>
        /// Two data records of 16 and 4 bytes, then an end record.
        /// </summary>
        const string Hex =
            ":10300000000102030405060708090A0B0C0D0E0F48\n" +
            ":04301000DEADBEEF84\n" +
            ":00000001FF\n";

        [Fact]
        public void File_size_counts_data_bytes_up_to_the_end_record()
        {
            string path = Path.Combine(Path.GetTempPath(), "size_test.hex");
            // A data record placed after the end record, so the expected 20 bytes (16 + 4) shows
            // that reading stops at the end record.
            File.WriteAllText(path, Hex + ":020000000000FE\n");
            using (Form1 form = Form1Fixture.Create())
            {
                Globals.hex_file_name_full_path = path;
                Assert.Equal(20, (int)Form1Fixture.Call(form, "get_file_info", path));
            }
        }

        [Fact]
        public void Hex_records_fill_the_data_array_and_the_end_record_sets_eof()
        {
            using (Form1 form = Form1Fixture.Create())
            {
                int index = 3;
                // Reflection writes a ref argument back into args, so args[2] shows the advanced
                // index: it starts at 3, the record holds 4 bytes, and it ends at 7.
                object[] args = { ":04301000DEADBEEF84", 4, index };
                Form1Fixture.Set(form, "current_line", args[0]);
                Form1Fixture.Call(form, "populate_data_array", args);
                byte[] data = Form1Fixture.Get<byte[]>(form, "data_array");
                Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, data.Skip(3).Take(4).ToArray());
                Assert.Equal(7, (int)args[2]);
                Assert.False(Form1Fixture.Get<bool>(form, "eof"));

                Form1Fixture.Set(form, "current_line", ":00000001FF");
                Form1Fixture.Call(form, "populate_data_array", ":00000001FF", 0, 7);
                Assert.True(Form1Fixture.Get<bool>(form, "eof"));
            }
        }

        /// <summary>
        /// Five 0xff bytes lead the frame, then the body, then the XOR of every body byte; a bad
        /// check is that XOR flipped with 0x55.
        /// </summary>
        static byte[] PollReply(bool good_check)
        {
            // The test expects 0x3A 0x1B to come out as the device type and the last three bytes
            // as device id 0x010203.
            byte[] body = { 0x06, 0x80, 0, 14, 0, 0, 254, 0x3A, 0x1B, 5, 5, 1, 1, 1, 0, 0x01, 0x02, 0x03 };
            byte check = 0;
            foreach (byte b in body)
                check ^= b;
            return new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff }.Concat(body).Concat(new[] { (byte)(good_check ? check : check ^ 0x55) }).ToArray();
        }

        [Fact]
        public void Poll_reply_is_decoded_into_the_device_address()
        {
            using (Form1 form = Form1Fixture.Create())
            {
                byte[] frame = PollReply(true);
                // Feeds the frame one byte at a time; only the final check byte may report a
                // complete frame.
                bool[] done = frame.Select(b => (bool)Form1Fixture.Call(form, "decode_hart2", b)).ToArray();
                Assert.Equal(new[] { frame.Length - 1 }, Enumerable.Range(0, done.Length).Where(i => done[i]));

                Form1Fixture.Call(form, "decode_command", 14);
                Assert.Equal(0x010203, Globals.Device_id_lng);
                Assert.Equal(new byte[] { 0x3A, 0x1B }, Globals.Device_type);
            }
        }

        [Fact]
        public void Frame_with_a_bad_check_byte_is_dropped()
        {
            using (Form1 form = Form1Fixture.Create())
            {
                Assert.DoesNotContain(PollReply(false), b => (bool)Form1Fixture.Call(form, "decode_hart2", b));
                // Dropping the frame also returns the decoder to its first state.
                Assert.Equal(0, Form1Fixture.Get<int>(form, "hart_decode_mode"));
            }
        }

        [Fact]
        public void Carrier_on_delay_set_in_its_dialog_is_read_back_at_the_next_start()
        {
            using (Form1 form = Form1Fixture.Create())
            {
                RunModal(form, "carrierOnDelayToolStripMenuItem_Click", "Form3", f =>
                {
                    ((NumericUpDown)f.Controls["numericUpDown1"]).Value = 77;
                    ((Button)f.Controls["button1"]).PerformClick();
                });
                // A value other than 77 is set first, so 77 can only come from what load_data
                // reads back.
                Globals.carrier_on_delay = 50;
                new load_data();
                Assert.Equal(77, Globals.carrier_on_delay);
            }
        }

        [Theory]
        [InlineData("1905", true)]
        [InlineData("1234", false)]
        public void Access_code_shows_the_console_menu_only_for_an_accepted_code(string code, bool shown)
        {
            using (Form1 form = Form1Fixture.Create())
            {
                RunModal(form, "accessCodeToolStripMenuItem_Click", "Form2", f =>
                {
                    f.Controls["textBox1"].Text = code;
                    ((Button)f.Controls["button1"]).PerformClick();
                });
                ToolStripMenuItem console = Form1Fixture.Get<ToolStripMenuItem>(form, "viewConsoleToolStripMenuItem");
                Assert.Equal(shown, console.Available);
                Assert.Equal(shown ? 1 : 0, form.accesslevel);
            }
        }

        /// <summary>
        /// Calls a menu handler and, once its dialog is open, acts on it as a user would.
        /// </summary>
        static void RunModal(Form1 form, string handler, string dialog, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the dialog's
            // own message loop while the handler waits.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Name == dialog);
                if (f != null)
                {
                    timer.Stop();
                    act(f);
                }
            };
            timer.Start();
            // For a modal dialog this call returns only after act has closed the dialog.
            Form1Fixture.Call(form, handler, form, EventArgs.Empty);
            // When the dialog does not block, messages are pumped for at most 100 × 20 ms, about 2
            // s, until the timer finds the dialog.
            for (int i = 0; i < 100 && timer.Enabled; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            timer.Dispose();
        }
    }
}
