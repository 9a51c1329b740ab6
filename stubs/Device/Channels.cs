// Command 123, the device-specific command: data bytes read/write (0/1), channel, offset, count,
// value size, then for a write the values. The reply echoes those five bytes and carries the
// values (read back after a write). Each channel is either a store of values (parameter
// columns, runtime values, or a plain register bank that keeps what is written) or an action.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

partial class Device
{
    // Stored traces: 0 and 1 the echo and DATEM traces saved by "save now", 2 and 3 those saved
    // by "save alarm"; null until saved.
    readonly Bytes[] savedTraces = new Bytes[4];
    readonly Dictionary<int, float> registers = new Dictionary<int, float>();
    DateTime firmwareDate = DateTime.Now;
    // Radio module firmware upload (channels 30 and 31): mode 0 normal, 1 firmware; the image
    // length and what has arrived.
    int radioMode, radioLength;
    List<byte> radioImage = new List<byte>();

    // Value size and access of the store behind a channel; channels 100 to 108 repeat 0 to 8,
    // channel 40 reads and writes parameters too.
    int StoreSize(int channel, int requested)
    {
        channel = channel >= 100 && channel <= 108 ? channel - 100 : channel;
        return channel == 2 ? 1 : channel == 7 ? 2 : channel <= 8 || channel == 40 ? 4 : requested;
    }

    float Load(int channel, int index)
    {
        channel = channel >= 100 && channel <= 108 ? channel - 100 : channel;
        Parameter p = index < parameters.Length ? parameters[index] : new Parameter();
        switch (channel)
        {
            case 0: case 40: return p.Value;
            case 1: return p.Number;
            case 2: return p.Units;
            case 3: return p.Min;
            case 4: return p.Max;
            case 5: return p.Default;
            case 6: return p.Calibration;
            case 7: return index < runtimeInts.Length ? runtimeInts[index] : 0;
            case 8: return index < runtimeFloats.Length ? runtimeFloats[index] : 0;
            default:
                float value;
                registers.TryGetValue(channel << 8 | index, out value);
                return value;
        }
    }

    void Store(int channel, int index, float value)
    {
        channel = channel >= 100 && channel <= 108 ? channel - 100 : channel;
        if (channel == 0 || channel == 40)
            this[index] = value;
        else if (channel == 6 && index < parameters.Length)
            parameters[index].Calibration = value;
        else if (channel > 8)
            registers[channel << 8 | index] = value;
    }

    Bytes DeviceCommand(byte[] d)
    {
        Need(d, 5);
        bool write = d[0] == 1;
        int channel = d[1], offset = d[2], count = d[3];
        var reply = new Bytes().Put(d.Take(5));
        switch (channel)
        {
            case 9:
                // Save to factory calibration: the values become the calibration values.
                if (write)
                    foreach (Parameter p in parameters)
                        p.Calibration = p.Value;
                return reply;
            case 15:
                // Default HART variables.
                if (write)
                {
                    tag = Packed("LT-1", 6);
                    descriptor = Packed("ULTRASONIC LEVEL", 12);
                    message = Packed("STAND-IN LEVEL TRANSMITTER", 24);
                }
                return reply;
            case 17:
                return reply.Put(Trace(Need(d, 8)[5], d[6], d[7]));
            case 18:
                // Build date and time of the firmware, as text.
                return reply.Put(Encoding.ASCII.GetBytes(firmwareDate.ToString("MMM dd yyyyHH:mm:ss", CultureInfo.InvariantCulture))
                    .Concat(new byte[count]).Take(count));
            case 20:
            case 22:
                if (write)
                {
                    int slot = channel == 20 ? 0 : 2;
                    savedTraces[slot] = Trace(slot, 0, 0);
                    savedTraces[slot + 1] = Trace(slot + 1, 0, 0);
                    return reply;
                }
                if (channel == 22)
                    break;
                // A trace never saved comes as NaN values: no trace.
                Bytes saved = savedTraces[Need(d, 6)[5] & 3];
                return reply.Put(saved ?? new Bytes().Put(d[5], 0, 0).Put(Enumerable.Repeat((byte)0xFF, 32 + 10 + 200)));
            case 23:
                if (write)
                    afterReply = PowerOn;
                return reply;
            case 30:
                if (write)
                    radioMode = offset;
                reply[4] = (byte)radioMode;
                return reply;
            case 31:
                reply[4] = Radio(d);
                return reply;
        }
        int size = StoreSize(channel, d[4]);
        if (write)
            for (int i = 0; i < count && 5 + (i + 1) * size <= d.Length && size > 0; i++)
                Store(channel, offset + i, Bytes.ToValue(d, 5 + i * size, size));
        for (int i = 0; i < count && reply.Count + size <= 253; i++)
            reply.Value(Load(channel, offset + i), size);
        return reply;
    }

    // Radio module firmware upload, answered with the module's reply codes: start (offset other
    // than 1 to 3, with the length in bytes 6 and 7, low first): 4 ready, or 85 when not in
    // firmware mode; 1: 6, ready for packets; 2 (packet number, data, XOR check): 6 ack, 8 when
    // all has arrived, 21 on a bad check; 3 (XOR of the image seeded with '0'): 13 done, 14 failed.
    byte Radio(byte[] d)
    {
        if (radioMode != 1)
            return 85;
        switch (d[2])
        {
            case 1:
                radioImage.Clear();
                return 6;
            case 2:
                byte[] packet = d.Skip(5).Take(d.Length - 6).ToArray();
                if (packet.Aggregate((byte)0, (x, y) => (byte)(x ^ y)) != d[d.Length - 1])
                    return 21;
                radioImage.AddRange(packet.Skip(2));
                return radioImage.Count >= radioLength ? (byte)8 : (byte)6;
            case 3:
                return radioImage.Aggregate((byte)'0', (x, y) => (byte)(x ^ y)) == Need(d, 7)[6] ? (byte)13 : (byte)14;
            default:
                radioLength = Need(d, 8)[6] | d[7] << 8;
                return 4;
        }
    }

    // HART packed ASCII: four 6-bit characters in three bytes, upper case.
    static byte[] Packed(string text, int bytes)
    {
        byte[] packed = new byte[bytes];
        text = text.ToUpperInvariant().PadRight(bytes * 4 / 3);
        for (int i = 0; i < bytes * 8; i++)
            if ((text[i / 6] & 0x20 >> i % 6) != 0)
                packed[i / 8] |= (byte)(0x80 >> i % 8);
        return packed;
    }

    // Most significant byte first.
    static byte[] Int(int value, int bytes)
    {
        return Enumerable.Range(0, bytes).Select(i => (byte)(value >> 8 * (bytes - 1 - i))).ToArray();
    }

    class Bytes : List<byte>
    {
        public Bytes Put(params byte[] bytes) { AddRange(bytes); return this; }
        public Bytes Put(IEnumerable<byte> bytes) { AddRange(bytes); return this; }
        public Bytes Float(float value) { return Put(BitConverter.GetBytes(value).Reverse()); }
        public Bytes Int(int value, int bytes) { return Put(Device.Int(value, bytes)); }
        public Bytes Value(float value, int size) { return size == 4 ? Float(value) : Int((int)value, size); }

        public static uint ToUInt(byte[] data, int start, int bytes)
        {
            return data.Skip(start).Take(bytes).Aggregate(0u, (x, y) => x << 8 | y);
        }

        public static float ToFloat(byte[] data, int start)
        {
            return BitConverter.ToSingle(data.Skip(start).Take(4).Reverse().ToArray(), 0);
        }

        public static float ToValue(byte[] data, int start, int size)
        {
            return size == 4 ? ToFloat(data, start) : ToUInt(data, start, size);
        }

        // Day, month, year - 1900, then the time of day in 1/32 ms.
        public static DateTime ToDateTime(byte[] data, int start)
        {
            return new DateTime(1900 + data[start + 2], Math.Max((int)data[start + 1], 1), Math.Max((int)data[start], 1))
                .AddMilliseconds(ToUInt(data, start + 3, 4) / 32.0);
        }
    }
}
