// The HART commands the device answers: a table of handlers, one per command number. Each handler
// gets the request's data bytes and returns the reply's bytes after the return code and status,
// or null for no answer; HartError gives a reply with only a return code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

partial class Device
{
    // Return codes: invalid selection, too few data bytes, in write-protect mode (and
    // NotImplemented in Loader.cs). Status bit: configuration changed.
    const byte InvalidSelection = 2, TooFewBytes = 5, WriteProtected = 7, ConfigurationChanged = 0x40;
    static readonly byte[] ExpandedDeviceType = { 0x26, 0x01 }, ManufacturerId = { 0x00, 0x26 };
    // HART unit codes of the measurement units P104 (1 m, 2 cm, 3 mm, 4 ft, 5 in) and the factor
    // from metres.
    static readonly byte[] LengthUnits = { 45, 48, 49, 44, 47 };
    static readonly float[] FromMetres = { 1, 100, 1000, 3.28084f, 39.3701f };
    const byte Celsius = 32, CubicMetres = 43;
    // Write commands (and 123 with its write byte): refused while write protection is on; they
    // mark the configuration changed.
    static readonly int[] Writes = { 6, 17, 18, 19, 22, 34, 35, 44, 45, 46, 47, 83, 89 };

    class HartError : Exception
    {
        public readonly byte Code;
        public HartError(byte code) { Code = code; }
    }

    Dictionary<int, Func<byte[], Bytes>> commands;
    byte status, loopCurrentMode = 1, transferFunction, logonLevel, writeProtect;
    int configurationChanges;
    byte[] tag = Packed("LT-1", 6), descriptor = Packed("ULTRASONIC LEVEL", 12), date = { 1, 1, 124 },
        message = Packed("STAND-IN LEVEL TRANSMITTER", 24), finalAssembly = Int(1, 3),
        longTag = Encoding.GetEncoding("iso-8859-1").GetBytes("Level transmitter".PadRight(32, '\0'));
    TimeSpan clockOffset;
    byte[] clockSet = new byte[7];

    byte[] HartCommand(Frame frame)
    {
        Func<byte[], Bytes> handler;
        byte code = 0;
        Bytes reply = new Bytes();
        bool write = Writes.Contains(frame.Command) || frame.Command == 123 && frame.Data.Length > 0 && frame.Data[0] == 1;
        try
        {
            if (!commands.TryGetValue(frame.Command, out handler))
                throw new HartError(NotImplemented);
            if (write && writeProtect == 1)
                throw new HartError(WriteProtected);
            Measure();
            reply = handler(frame.Data);
            if (reply == null)
                return null;
            if (write)
            {
                configurationChanges++;
                status |= ConfigurationChanged;
            }
        }
        catch (HartError e)
        {
            code = e.Code;
            reply = new Bytes();
        }
        return new Bytes().Put(code, status).Put(reply).ToArray();
    }

    static byte[] Need(byte[] data, int count)
    {
        if (data.Length < count)
            throw new HartError(TooFewBytes);
        return data;
    }

    int UnitIndex { get { return Math.Min(Math.Max((int)this[MeasurementUnits], 1), 5) - 1; } }
    byte LengthUnit { get { return LengthUnits[UnitIndex]; } }
    float InUnits(float metres) { return metres * FromMetres[UnitIndex]; }
    float InMetres(float value) { return value / FromMetres[UnitIndex]; }

    // Device variables 0 reading, 1 distance, 2 temperature, 3 volume (also 246 to 249, the
    // primary to fourth variable): unit and value, and classification (length, temperature,
    // volume).
    static readonly byte[] Classification = { 69, 69, 64, 68 };

    static int VariableIndex(int code) { return code > 245 ? code - 246 : code; }

    Bytes Variable(int code)
    {
        float[] f = runtimeFloats;
        code = VariableIndex(code);
        return code == 0 ? new Bytes().Put(LengthUnit).Float(InUnits(f[5])) : code == 1 ? new Bytes().Put(LengthUnit).Float(InUnits(f[0]))
            : code == 2 ? new Bytes().Put(Celsius).Float(this[Temperature]) : code == 3 ? new Bytes().Put(CubicMetres).Float(f[3])
            : new Bytes().Put(250).Float(float.NaN);
    }

    Bytes Identity()
    {
        return new Bytes().Put(254).Put(ExpandedDeviceType).Put(5, 7, 1, (byte)this[SoftwareVersion], 1 << 3, 0)
            .Put(deviceId).Put(5, 4).Int(configurationChanges, 2).Put(0).Put(ManufacturerId).Put(ManufacturerId).Put(1);
    }

    // A long tag as text, less the padding after it: NUL, as command 22 writes it, or space or
    // no-break space (0xA0), as the PC tool pads it for command 21.
    static string LongTagText(byte[] data)
    {
        return Encoding.GetEncoding("iso-8859-1").GetString(data, 0, 32).TrimEnd('\0', ' ', '\u00A0');
    }

    DateTime Clock { get { return DateTime.Now + clockOffset; } }

    static Bytes DateAndTime(DateTime t)
    {
        return new Bytes().Put((byte)t.Day, (byte)t.Month, (byte)(t.Year - 1900)).Int(unchecked((int)(uint)(t.TimeOfDay.TotalMilliseconds * 32)), 4);
    }

    Device()
    {
        commands = new Dictionary<int, Func<byte[], Bytes>>
        {
            { 0, d => Identity() },
            { 1, d => new Bytes().Put(LengthUnit).Float(InUnits(runtimeFloats[5])) },
            { 2, d => new Bytes().Float(runtimeFloats[9]).Float((runtimeFloats[9] - 4) / 16 * 100) },
            { 3, d => new Bytes().Float(runtimeFloats[9]).Put(Enumerable.Range(0, 4).SelectMany(Variable)) },
            { 6, d => { this[PollAddress] = Need(d, 1)[0] & 0x3F; loopCurrentMode = d.Length > 1 ? d[1] : loopCurrentMode;
                        return new Bytes().Put(pollAddress, loopCurrentMode); } },
            { 7, d => new Bytes().Put(pollAddress, loopCurrentMode) },
            // Classifications: length for reading and distance, temperature, volume.
            { 8, d => new Bytes().Put(Classification) },
            // Per slot: code, classification, unit, value, status "good".
            { 9, d => new Bytes().Put(0).Put(d.Take(8).SelectMany(c => new Bytes().Put(c, Classification[VariableIndex(c) & 3])
                        .Put(Variable(c)).Put(0xC0))).Put(DateAndTime(Clock).Skip(3)) },
            { 11, d => Need(d, 6).SequenceEqual(tag) ? Identity() : null },
            { 12, d => new Bytes().Put(message) },
            { 13, d => new Bytes().Put(tag).Put(descriptor).Put(date) },
            { 14, d => new Bytes().Int((int)this[SerialNumber], 3).Put(LengthUnit).Float(InUnits(parameters[EmptyDistance].Max))
                        .Float(InUnits(parameters[EmptyDistance].Min)).Float(InUnits(this[Blanking])) },
            { 15, d => new Bytes().Put((byte)this[FailMode], transferFunction, LengthUnit).Float(InUnits(this[HighRange]))
                        .Float(InUnits(this[LowRange])).Float(this[Damping]).Put(writeProtect, 250) },
            { 16, d => new Bytes().Put(finalAssembly) },
            { 17, d => new Bytes().Put(message = Need(d, 24).Take(24).ToArray()) },
            { 18, d => { Need(d, 21); tag = d.Take(6).ToArray(); descriptor = d.Skip(6).Take(12).ToArray(); date = d.Skip(18).Take(3).ToArray();
                         return commands[13](d); } },
            { 19, d => new Bytes().Put(finalAssembly = Need(d, 3).Take(3).ToArray()) },
            { 20, d => new Bytes().Put(longTag) },
            { 21, d => LongTagText(Need(d, 32)) == LongTagText(longTag) ? Identity() : null },
            { 22, d => new Bytes().Put(longTag = Need(d, 32).Take(32).ToArray()) },
            { 33, d => new Bytes().Put(d.Take(4).SelectMany(c => new Bytes().Put(c).Put(Variable(c)))) },
            { 34, d => { this[Damping] = Bytes.ToFloat(Need(d, 4), 0); return new Bytes().Float(this[Damping]); } },
            { 35, d => { Need(d, 9); this[HighRange] = InMetres(Bytes.ToFloat(d, 1)); this[LowRange] = InMetres(Bytes.ToFloat(d, 5));
                         return new Bytes().Put(d[0]).Float(InUnits(this[HighRange])).Float(InUnits(this[LowRange])); } },
            { 38, d => { status &= unchecked((byte)~ConfigurationChanged); return new Bytes().Int(configurationChanges, 2); } },
            { 40, d => { float current = Bytes.ToFloat(Need(d, 4), 0); fixedCurrent = current == 0 ? (float?)null : current;
                         return new Bytes().Float(current); } },
            { 41, d => new Bytes() },
            { 42, d => { afterReply = PowerOn; return new Bytes(); } },
            { 44, d => { int unit = Array.IndexOf(LengthUnits, Need(d, 1)[0]);
                         if (unit < 0) throw new HartError(InvalidSelection);
                         this[MeasurementUnits] = unit + 1; return new Bytes().Put(d[0]); } },
            { 45, d => { this[Trim4mA] = Bytes.ToFloat(Need(d, 4), 0); return new Bytes().Float(this[Trim4mA]); } },
            { 46, d => { this[Trim20mA] = Bytes.ToFloat(Need(d, 4), 0); return new Bytes().Float(this[Trim20mA]); } },
            { 47, d => new Bytes().Put(transferFunction = Need(d, 1)[0]) },
            { 48, d => new Bytes().Put((byte)runtimeInts[22], 0, 0, 0, 0, 0, 0, fixedCurrent == null ? (byte)0 : (byte)1) },
            { 50, d => new Bytes().Put(0, 1, 2, 3) },
            { 83, d => new Bytes().Put(Need(d, 1)[0]) },
            { 89, d => { Need(d, 8); clockOffset = Bytes.ToDateTime(d, 1) - DateTime.Now; Array.Copy(d, 1, clockSet, 0, 7);
                         return new Bytes().Put(d.Take(10)); } },
            { 90, d => new Bytes().Put(DateAndTime(Clock)).Put(clockSet).Put(0) },
            { 122, Logon },
            { 123, DeviceCommand },
        };
    }

    // Log on (data byte 0 = 1) with a passcode, or log off, and set write protection; with no
    // data, only the state is read. The stand-in knows no factory passcodes: it logs the user
    // passcode P922 on as user 1 and any other passcode as production (4).
    Bytes Logon(byte[] d)
    {
        if (d.Length > 0)
        {
            Need(d, 6);
            int passcode = (int)Bytes.ToUInt(d, 2, 4);
            logonLevel = d[0] == 0 ? (byte)0 : passcode == (int)this[UserPasscode] ? (byte)1 : (byte)4;
            writeProtect = d[1];
        }
        return new Bytes().Put(logonLevel, writeProtect);
    }
}
