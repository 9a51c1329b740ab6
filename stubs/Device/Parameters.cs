// The device's memory: the parameter table (read and written through command 123), the
// measurement it makes from it (runtime floats and ints) and the echo and DATEM traces.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

partial class Device
{
    // Parameter rows by index: P-number, unit code, min, max, default, value, calibration value.
    class Parameter
    {
        public float Number, Min, Max, Default, Value, Calibration;
        public byte Units;
    }

    // Unit codes of the parameter table, sent as their position in this list.
    static readonly string[] UnitNames = { "U_NO", "U_MU", "U_PC", "U_ME", "U_MM", "U_CM", "U_FT", "U_IN",
        "U_SE", "U_MN", "U_HR", "U_MES", "U_M3", "U_MA", "U_GA", "U_LI", "U_DB", "U_TP", "U_CY", "U_TIME",
        "U_DDMMYY", "U_MMDDYY", "U_YYMMDD", "U_VU", "U_FLO", "U_VEL", "U_FLO_OR_AREA", "U_MU_M", "U_M_DEG_C",
        "U_MV", "U_DC2", "U_DC3" };

    // Indexes of the parameters the device itself uses. Distances are in metres.
    const int Count = 0, TransducerType = 1, SerialNumber = 2, PollAddress = 3, DeviceId = 5, Trim4mA = 6,
        Trim20mA = 7, MeasurementUnits = 8, EmptyDistance = 10, Span = 11, Blanking = 12, Mode = 20,
        UserPasscode = 22, HardDefault = 42, DatemPoints = 44, Temperature = 74, VolumePoints = 81, FailMode = 118,
        LowRange = 120, HighRange = 121, Damping = 126, SoftwareVersion = 132, Date = 134, Time = 135,
        Default = 137, Rows = 161;

    Parameter[] parameters;
    readonly float[] runtimeFloats = new float[32];
    readonly int[] runtimeInts = new int[32];
    readonly DateTime poweredOn = DateTime.Now;

    // From the default parameter file the PC tool ships, or, without it, a table holding only what
    // the measurement needs.
    void LoadParameters(string file, float version)
    {
        Func<XElement, string, float> number = (e, name) =>
            float.Parse(e.Element(name).Value, CultureInfo.InvariantCulture);
        if (File.Exists(file))
            parameters = XDocument.Load(file).Root.Elements("Parameters").Select(e => new Parameter
            {
                Number = number(e, "Parameter"), Units = (byte)Math.Max(0, Array.IndexOf(UnitNames, e.Element("Units").Value)),
                Min = number(e, "Min"), Max = number(e, "Max"), Default = number(e, "Default"),
                Value = number(e, "Value"), Calibration = number(e, "Calibration_value")
            }).ToArray();
        else
        {
            var values = new Dictionary<int, float> { { Count, Rows }, { TransducerType, 2 }, { MeasurementUnits, 1 },
                { EmptyDistance, 6 }, { Span, 5.7f }, { Blanking, 0.3f }, { Mode, 1 }, { Temperature, 20 },
                { HighRange, 5.7f }, { Damping, 1 } };
            parameters = Enumerable.Range(0, Rows).Select(i => new Parameter { Number = i,
                Value = values.ContainsKey(i) ? values[i] : 0, Default = values.ContainsKey(i) ? values[i] : 0 }).ToArray();
        }
        Log(parameters.Length + " parameters from " + (File.Exists(file) ? file : "built-in defaults"));
        parameters[SoftwareVersion].Value = version;
        // A device id of 0 would read as "no device" to the programs.
        if (parameters[DeviceId].Value == 0)
            parameters[DeviceId].Value = 123456;
    }

    float this[int index]
    {
        get { return index < parameters.Length ? parameters[index].Value : 0; }
        set
        {
            if (index >= parameters.Length)
                return;
            parameters[index].Value = value;
            // Writing 1 to the hard default (P088) or default (P930) parameter restores the
            // defaults, that parameter's own included.
            if ((index == HardDefault || index == Default) && value == 1)
                foreach (Parameter p in parameters.Where(p => p != parameters[SoftwareVersion] && p != parameters[DeviceId]))
                    p.Value = p.Default;
        }
    }

    byte pollAddress { get { return (byte)this[PollAddress]; } }
    byte[] deviceId { get { return Int((int)this[DeviceId], 3); } }

    // The measurement: the surface moves slowly between the blanking distance and the empty
    // distance, over a two-minute cycle.
    float Distance
    {
        get
        {
            double t = (DateTime.Now - poweredOn).TotalSeconds;
            return (float)(this[Blanking] + (this[EmptyDistance] - this[Blanking]) * (0.5 + 0.3 * Math.Sin(t * Math.PI / 60)));
        }
    }

    float? fixedCurrent;

    // Runtime floats: 0 distance, 1 level, 2 space, 3 volume, 4 DATEM distance, 5 reading (by the
    // mode P100: distance, level or space), 6 scaling, 7 range of the trace, 8 to 10 the loop
    // current in mA, 18 and 20 board temperatures. Runtime ints: 9 and 10 gate edges in
    // thousandths of the range, 22 status flags, 23 fixed current, 25 echo peak, 28 cycle time
    // in 5 ms steps.
    void Measure()
    {
        float distance = Distance, level = this[EmptyDistance] - distance, span = Math.Max(this[Span], 0.001f);
        float[] f = runtimeFloats;
        f[0] = distance;
        f[1] = level;
        f[2] = this[Span] - level;
        f[3] = Interpolate(VolumePoints, 16, level);
        f[4] = distance;
        f[5] = f[Math.Min(Math.Max((int)this[Mode], 1), 3) - 1];
        f[6] = 1;
        f[7] = this[EmptyDistance];
        f[8] = f[9] = f[10] = fixedCurrent ?? Math.Min(Math.Max(4 + 16 * (f[5] - this[LowRange]) / Math.Max(this[HighRange] - this[LowRange], 0.001f), 3.8f), 20.5f);
        f[18] = f[20] = this[Temperature];
        int[] n = runtimeInts;
        n[9] = (int)(1000 * distance / f[7]) - 30;
        n[10] = n[9] + 60;
        n[22] = 0;
        n[23] = fixedCurrent == null ? 0 : 1;
        n[25] = Echo(distance, distance);
        n[28] = 300;
    }

    // Piecewise linear through the (x, y) pairs stored from index first on: the DATEM points
    // (12 pairs of distance and amplitude 0..1000) or the volume table (16 pairs of level and
    // volume). Pairs with x of 0 after the first are unused.
    float Interpolate(int first, int pairs, float x)
    {
        var points = Enumerable.Range(0, pairs).Select(i => new[] { this[first + 2 * i], this[first + 2 * i + 1] })
            .Where((p, i) => i == 0 || p[0] > 0).OrderBy(p => p[0]).ToArray();
        if (points.Length == 0 || x <= points[0][0])
            return points.Length == 0 ? 0 : points[0][1];
        for (int i = 1; i < points.Length; i++)
            if (x <= points[i][0])
                return points[i - 1][1] + (points[i][1] - points[i - 1][1]) * (x - points[i - 1][0]) / (points[i][0] - points[i - 1][0]);
        return points[points.Length - 1][1];
    }

    // Amplitude (0..255) at distance x: the transducer's ring-down, a noise floor, and the echo.
    static byte Echo(float x, float distance)
    {
        double a = 12 + 200 * Math.Exp(-x / 0.15) + 180 * Math.Exp(-Math.Pow((x - distance) / 0.06, 2));
        return (byte)Math.Min(255, a);
    }

    // A trace as the device sends it: trace type, number and resolution, eight floats (level,
    // distance, volume, range, current, temperature, date, time), five ints (gate edges, low power,
    // echo peak, status) and 200 points. Resolution 0 spreads the 200 points over the range;
    // resolution 1 splits 1000 points into blocks of 200, picked by the trace number. Odd types
    // are DATEM traces, even ones echo traces.
    Bytes Trace(int type, int number, int resolution)
    {
        Measure();
        var trace = new Bytes().Put((byte)type, (byte)number, (byte)resolution);
        foreach (float value in new[] { runtimeFloats[1], runtimeFloats[0], runtimeFloats[3], runtimeFloats[7], runtimeFloats[10],
            this[Temperature], this[Date], this[Time] })
            trace.Float(value);
        foreach (int value in new[] { runtimeInts[9], runtimeInts[10], runtimeInts[16], runtimeInts[25], runtimeInts[22] })
            trace.Int(value, 2);
        int points = resolution == 0 ? 200 : 1000, first = resolution == 0 ? 0 : number * 200;
        for (int i = first; i < first + 200; i++)
        {
            float x = i * runtimeFloats[7] / points;
            trace.Add(type % 2 == 1 ? (byte)Math.Min(255, Interpolate(DatemPoints, 12, x) / 3.921f) : Echo(x, runtimeFloats[0]));
        }
        return trace;
    }
}
