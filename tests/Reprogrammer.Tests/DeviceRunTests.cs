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
        /// Starts buttonPoll's run-mode sequence on the port, raises DataReceived when bytes
        /// wait (Mono does not) and pumps the timers until timer3 stops.
        /// </summary>
        static Form1 Program(string port, string hex)
        {
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyioctl"),
                "run the tests with LD_PRELOAD=stubs/build/ptyioctl.so");
            Form1 form = Form1Fixture.Create();
            form.Show();
            Globals.comPort.PortName = port;
            Globals.hex_file_name_full_path = hex;
            Form1Fixture.Set(form, "program_size", Form1Fixture.Call(form, "get_file_info", hex));
            Form1Fixture.Call(form, "reprogramInRunModeToolStripMenuItem_Click", null, EventArgs.Empty);
            Form1Fixture.Call(form, "buttonPoll_Click", null, EventArgs.Empty);
            DateTime end = DateTime.Now.AddSeconds(60);
            while (Form1Fixture.Get<System.Windows.Forms.Timer>(form, "timer3").Enabled && DateTime.Now < end)
            {
                if (Globals.comPort.IsOpen && Globals.comPort.BytesToRead > 0)
                    Form1Fixture.Call(form, "comPort_DataReceived", Globals.comPort, null);
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return form;
        }

        [Fact]
        public void Run_mode_programming_leaves_the_file_in_the_device_flash()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hart-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string hex = Path.Combine(dir, "firmware.hex"), port = Path.Combine(dir, "COM_A"), log = Path.Combine(dir, "device.log"), expected;
            File.WriteAllLines(hex, Enumerable.Range(0, 24).Select(i => Record(0x3100 + 16 * i, 0,
                Enumerable.Range(0, 16).Select(j => (byte)(i * 31 + j * 7)).ToArray())).Concat(new[] { Record(0, 1, new byte[0]) }));

            var device = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "run.sh") + "\" device")
            { UseShellExecute = false, RedirectStandardOutput = true, EnvironmentVariables = { { "PORT", port }, { "DEVICE_LOG", log }, { "DEVICE_ARGS", "--version 15" } } });
            try
            {
                WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("listening"), 60);
                expected = Run("mono", "\"" + Path.Combine(Root, "bin", "Device.exe") + "\" --sum \"" + hex + "\"").Trim();
                Assert.StartsWith("flash: ", expected);
                using (Form1 form = Program(port, hex))
                {
                    Assert.Equal("Re-Program OK", Form1Fixture.Get<Button>(form, "button1").Text);
                    Assert.Equal(384, Form1Fixture.Get<ProgressBar>(form, "progressBar1").Value);
                    form.Close();
                }
            }
            finally
            {
                Run("kill", "-TERM " + device.Id);
                device.WaitForExit();
            }
            Assert.EndsWith(expected, File.ReadAllLines(log).Last());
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
