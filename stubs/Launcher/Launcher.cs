// Runs one of the programs in this process under Mono, and raises the
// DataReceived event of its serial ports, which Mono never raises.
// Usage: mono Launcher.exe <program.exe> [program arguments]
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

static class Launcher
{
    const BindingFlags Static = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", Instance,
        null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
    static readonly object CharsArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(Instance,
        null, new[] { typeof(SerialData) }, null).Invoke(new object[] { SerialData.Chars });

    static FieldInfo[] staticPorts;

    [STAThread]
    static int Main(string[] args)
    {
        Assembly program = Assembly.LoadFrom(args[0]);
        string[] programArgs = new string[args.Length - 1];
        Array.Copy(args, 1, programArgs, 0, programArgs.Length);
        staticPorts = program.GetTypes().SelectMany(t => t.GetFields(Static))
            .Where(f => f.FieldType == typeof(SerialPort)).ToArray();
        new Thread(() => Watch(program)) { IsBackground = true }.Start();
        MethodInfo main = program.EntryPoint;
        try
        {
            object rc = main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { programArgs });
            return rc is int ? (int)rc : 0;
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
            return 1;
        }
    }

    // Every 5 ms: raises DataReceived on each open port where bytes wait, as Windows does on a
    // pool thread when characters arrive.
    static void Watch(Assembly program)
    {
        while (true)
        {
            Thread.Sleep(5);
            foreach (SerialPort port in Ports(program))
            {
                try
                {
                    if (!port.IsOpen || port.BytesToRead == 0)
                        continue;
                }
                catch (Exception)
                {
                    continue; // closed while looked at
                }
                try
                {
                    OnDataReceived.Invoke(port, new[] { CharsArgs });
                }
                catch (TargetInvocationException e)
                {
                    Console.Error.WriteLine("launcher: DataReceived: " + e.InnerException);
                }
            }
        }
    }

    // The ports the program holds: static SerialPort fields of its classes (001's
    // Globals.comPort), and SerialPort fields of its open forms or of objects those
    // forms hold (002's Form_main.decode_hart_commnds.comPort).
    static List<SerialPort> Ports(Assembly program)
    {
        var ports = new List<SerialPort>();
        foreach (FieldInfo field in staticPorts)
            Add(ports, field.GetValue(null));
        var forms = new List<Form>();
        try
        {
            foreach (Form form in Application.OpenForms)
                forms.Add(form);
        }
        catch (InvalidOperationException)
        {
        }
        foreach (Form form in forms)
            if (form.IsHandleCreated && handled.Add(form))
                form.BeginInvoke(new Action(() => CreateHandles(form)));
        foreach (Form form in forms)
            foreach (FieldInfo field in form.GetType().GetFields(Instance))
            {
                object value = field.GetValue(form);
                Add(ports, value);
                if (value != null && field.FieldType.Assembly == program && !(value is Control))
                    foreach (FieldInfo inner in field.FieldType.GetFields(Instance))
                        if (inner.FieldType == typeof(SerialPort))
                            Add(ports, inner.GetValue(value));
            }
        return ports;
    }

    // Mono runs Control.Invoke on the calling thread for a control whose handle is not made yet
    // (one on a tab page never shown), where Windows hands it to the form's thread; so the
    // handles of each form's controls are made on the form's thread once it shows.
    static readonly HashSet<Form> handled = new HashSet<Form>();

    static void CreateHandles(Control control)
    {
        foreach (Control child in control.Controls)
        {
            IntPtr handle = child.Handle;
            CreateHandles(child);
        }
    }

    static void Add(List<SerialPort> ports, object value)
    {
        SerialPort port = value as SerialPort;
        if (port != null && !ports.Contains(port))
            ports.Add(port);
    }
}
