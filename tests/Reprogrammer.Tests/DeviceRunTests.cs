using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// The forms of all test classes share one UI: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reprogrammer.Tests
{
    /// <summary>
    /// Runs Form1's run-mode programming sequence over a pseudo-terminal, against the device
    /// stand-in (stubs/run.sh device) or against nothing. The test process must have
    /// stubs/build/ptyioctl.so preloaded (LD_PRELOAD), so that SerialPort opens a pty.
    /// </summary>
    public class DeviceRunTests
    {
        static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs", "run.sh")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static string Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static void WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
                Thread.Sleep(50);
            Assert.True(done(), "timed out");
        }

        static string Record(int address, int type, byte[] data)
        {
            byte[] r = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            return ":" + BitConverter.ToString(r).Replace("-", "") + ((byte)-r.Sum(b => b)).ToString("X2");
        }

        /// <summary>
        /// Starts buttonPoll's run-mode sequence on the port or, given power_on, button1's
        /// power-cycle one, calling power_on once the bursts have begun; raises DataReceived when
        /// bytes wait (Mono does not) and pumps the timers until timer3 stops. A form given is
        /// programmed again.
        /// </summary>
        static Form1 Program(string port, string hex, Form1 form = null, Action power_on = null)
        {
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyioctl"),
                "run the tests with LD_PRELOAD=stubs/build/ptyioctl.so");
            // An earlier run leaves the port open; the program's buttons close it before reopening.
            Globals.comPort.Close();
            if (form == null)
            {
                form = Form1Fixture.Create();
                form.Show();
                Form1Fixture.Call(form, "reprogramInRunModeToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            Globals.comPort.PortName = port;
            Globals.hex_file_name_full_path = hex;
            Form1Fixture.Set(form, "program_size", Form1Fixture.Call(form, "get_file_info", hex));
            Form1Fixture.Call(form, power_on == null ? "buttonPoll_Click" : "button1_Click_1", null, EventArgs.Empty);
            DateTime end = DateTime.Now.AddSeconds(60);
            // Past the time, a box the program shows ("Try Again?") is closed, so that it ends.
            var closer = new System.Windows.Forms.Timer { Interval = 500, Enabled = true };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form && DateTime.Now > end).ToList().ForEach(f => f.Close());
            while (Form1Fixture.Get<System.Windows.Forms.Timer>(form, "timer3").Enabled && DateTime.Now < end)
            {
                if (power_on != null && Form1Fixture.Get<object>(form, "program_mode").ToString() == "_detect_carrier")
                {
                    power_on();
                    power_on = null;
                }
                if (Globals.comPort.IsOpen && Globals.comPort.BytesToRead > 0)
                    Form1Fixture.Call(form, "comPort_DataReceived", Globals.comPort, null);
                Application.DoEvents();
                Thread.Sleep(5);
            }
            closer.Dispose();
            return form;
        }

        /// <summary>
        /// Runs body with the port of a device stand-in (software version 15) and the stand-in's
        /// process id, then ends the stand-in and returns the flash summary it logs last.
        /// </summary>
        static string AgainstDevice(string dir, Action<string, string> body)
        {
            string port = Path.Combine(dir, "COM_A"), log = Path.Combine(dir, "device.log"), line;
            var device = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "run.sh") + "\" device")
            { UseShellExecute = false, RedirectStandardOutput = true, EnvironmentVariables = { { "PORT", port }, { "DEVICE_LOG", log }, { "DEVICE_ARGS", "--version 15" } } });
            try
            {
                while (!(line = device.StandardOutput.ReadLine()).StartsWith("device stand-in: pid "))
                    continue;
                WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("listening"), 60);
                body(port, line.Split(' ', ',')[3]);
            }
            finally
            {
                Run("kill", "-TERM " + device.Id);
                device.WaitForExit();
            }
            return File.ReadAllLines(log).Last();
        }

        static string HexFile(string dir, string name, int records, int seed)
        {
            string hex = Path.Combine(dir, name);
            File.WriteAllLines(hex, Enumerable.Range(0, records).Select(i => Record(0x3100 + 16 * i, 0,
                Enumerable.Range(0, 16).Select(j => (byte)(i * 31 + j * 7 + seed)).ToArray())).Concat(new[] { Record(0, 1, new byte[0]) }));
            return hex;
        }

        static string Sum(string hex)
        {
            string sum = Run("mono", "\"" + Path.Combine(Root, "bin", "Device.exe") + "\" --sum \"" + hex + "\"").Trim();
            Assert.StartsWith("flash: ", sum);
            return sum;
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hart-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void Run_mode_programming_leaves_the_file_in_the_device_flash()
        {
            string dir = TempDir(), hex = HexFile(dir, "firmware.hex", 24, 0), expected = Sum(hex);
            string flash = AgainstDevice(dir, (port, pid) =>
            {
                using (Form1 form = Program(port, hex))
                {
                    Assert.Equal("Re-Program OK", Form1Fixture.Get<Button>(form, "button1").Text);
                    Assert.Equal(384, Form1Fixture.Get<ProgressBar>(form, "progressBar1").Value);
                    form.Close();
                }
            });
            Assert.EndsWith(expected, flash);
        }

        [Fact]
        public void Run_mode_programming_writes_the_records_before_a_page_record()
        {
            // The page record comes after three data records, part way through a block.
            string dir = TempDir(), hex = Path.Combine(dir, "paged.hex");
            Func<int, byte[]> data = i => Enumerable.Range(0, 16).Select(j => (byte)(i * 31 + j)).ToArray();
            File.WriteAllLines(hex, new[] { Record(0x3100, 0, data(0)), Record(0x3110, 0, data(1)), Record(0x3120, 0, data(2)),
                Record(0, 4, new byte[] { 0, 1 }), Record(0x3100, 0, data(3)), Record(0, 1, new byte[0]) });
            string expected = Sum(hex);
            string flash = AgainstDevice(dir, (port, pid) =>
            {
                using (Form1 form = Program(port, hex))
                {
                    Assert.Equal("Re-Program OK", Form1Fixture.Get<Button>(form, "button1").Text);
                    form.Close();
                }
            });
            Assert.EndsWith(expected, flash);
        }

        [Fact]
        public void Power_cycle_programming_twice_leaves_the_second_file_in_the_device_flash()
        {
            // The first file's end record follows a block in the same visit, so the run ends with
            // it held back; the second run must still start at its own file's first record.
            string dir = TempDir(), first = HexFile(dir, "first.hex", 16, 0), second = HexFile(dir, "second.hex", 24, 5);
            string expected = Sum(second);
            string flash = AgainstDevice(dir, (port, pid) =>
            {
                using (Form1 form = Program(port, first, null, () => Run("kill", "-USR1 " + pid)))
                {
                    Assert.Equal("Re-Program OK", Form1Fixture.Get<Button>(form, "button1").Text);
                    Program(port, second, form, () => Run("kill", "-USR1 " + pid));
                    Assert.Equal(384, Form1Fixture.Get<ProgressBar>(form, "progressBar1").Value);
                    form.Close();
                }
            });
            Assert.EndsWith(expected, flash);
        }

        [Fact]
        public void Without_an_answer_the_poll_and_loader_retries_run_out()
        {
            string port = Path.Combine(Path.GetTempPath(), "hart-test-COM-" + Guid.NewGuid().ToString("N"));
            string hex = Path.Combine(Path.GetTempPath(), "hart-test-" + Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllLines(hex, new[] { Record(0x3100, 0, new byte[16]), Record(0, 1, new byte[0]) });
            var socat = Process.Start("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0");
            try
            {
                WaitFor(() => File.Exists(port), 10);
                using (Form1 form = Program(port, hex))
                {
                    Assert.False(Form1Fixture.Get<System.Windows.Forms.Timer>(form, "timer3").Enabled);
                    Assert.False(Form1Fixture.Get<bool>(form, "connected"));
                    Assert.False(Form1Fixture.Get<Button>(form, "buttonPoll").Enabled);
                    Assert.Equal(Color.Red, Form1Fixture.Get<TextBox>(form, "textBox_timeout").BackColor);
                    form.Close();
                }
            }
            finally
            {
                socat.Kill();
            }
        }
    }
}
