using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    /// <summary>
    /// The main tool against the device stand-in: starts socat and the stand-in (stubs/run.sh
    /// device) on a pty pair, opens Form_main on the pty as the logon does, and pumps the UI,
    /// raising DataReceived on the program's port when bytes wait, as Windows does (Mono never
    /// does). The test process must have stubs/build/ptyioctl.so preloaded (tests/run.sh does).
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        public readonly string Port, Log;
        public Form_main Main;
        readonly Process device;

        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly object CharsArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null).Invoke(new object[] { SerialData.Chars });

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs", "run.sh")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public DeviceFixture(string passcode = "1906")
        {
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyioctl"),
                "run the tests with LD_PRELOAD=stubs/build/ptyioctl.so");
            string dir = Path.Combine(Path.GetTempPath(), "hart-main-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "COM_A");
            Log = Path.Combine(dir, "device.log");
            device = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "run.sh") + "\" device")
            { UseShellExecute = false, RedirectStandardOutput = true, EnvironmentVariables = { { "PORT", Port }, { "DEVICE_LOG", Log } } });
            WaitFor(() => File.Exists(Log) && File.ReadAllText(Log).Contains("listening"), 60);

            // As FrmLogon does: the settings first; then the port, as the port setup sets it.
            new load_save_settings_and_parameters().load_data_settings(true);
            Main = new Form_main(System.Drawing.SystemIcons.Application, passcode);
            Globals.port_name = Port;
            Main.decode_hart_commnds.comport_name = Port;
            Main.Show();
            Pump(0.2);
        }

        /// <summary>Runs the UI for a while, raising DataReceived when bytes wait.</summary>
        public void Pump(double seconds)
        {
            Until(() => false, seconds);
        }

        /// <summary>Runs the UI until done() or the time is up; true if done.</summary>
        public bool Until(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                SerialPort port = Main.decode_hart_commnds.port_instance;
                if (port.IsOpen && port.BytesToRead > 0)
                    OnDataReceived.Invoke(port, new[] { CharsArgs });
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        public static void WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
                Thread.Sleep(50);
            Assert.True(done(), "timed out");
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Main.Controls.Find(name, true)[0];
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form_main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Main, args);
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
            using (Process kill = Process.Start("kill", "-TERM " + device.Id))
                kill.WaitForExit();
            device.WaitForExit();
        }

        /// <summary>
        /// Runs open, which shows modal dialogs, while a timer raises DataReceived as Until does
        /// and hands each other shown form to step, from the message loop (so a step may open a
        /// dialog too). When the time is up the forms are closed instead, so that open returns.
        /// </summary>
        public void Modal(Action open, Action<Form> step, double seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            bool stepping = false, done = false;
            Func<Form[]> dialogs = () => Application.OpenForms.Cast<Form>().Where(x => !done && x != Main && x.Visible).ToArray();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 10 })
            {
                timer.Tick += (s, e) =>
                {
                    SerialPort port = Main.decode_hart_commnds.port_instance;
                    if (port.IsOpen && port.BytesToRead > 0)
                        OnDataReceived.Invoke(port, new[] { CharsArgs });
                    if (DateTime.Now > end)
                        foreach (Form form in dialogs())
                            form.Close();
                    if (stepping)
                        return;
                    stepping = true;
                    Main.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            foreach (Form form in dialogs())
                                step(form);
                        }
                        finally { stepping = false; }
                    }));
                };
                timer.Start();
                open();
                done = true;
            }
        }
    }
}
