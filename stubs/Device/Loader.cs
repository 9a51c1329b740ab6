// The boot-loader: its commands (connect, version, erase, write, reboot) and the flash image.
using System;
using System.Globalization;
using System.Linq;

partial class Device
{
    const byte BootloaderVersion = 3;
    // Two 64 KB pages; programs start at 0x3000, in 512-byte sectors.
    const int FlashSize = 0x20000, SectorBase = 0x3000, SectorSize = 0x200;
    // Return codes: erase and write done; address outside the flash; a written byte did not
    // read back (the sector was not erased); unknown command.
    const byte Done = 0, OutOfRange = 3, VerifyFailed = 4, NotImplemented = 64;

    readonly byte[] flash = Enumerable.Repeat((byte)0xFF, FlashSize).ToArray();
    int sectorsErased, blocksWritten;

    // Replies carry return code, status, then the command's own bytes.
    byte[] LoaderCommand(Frame frame)
    {
        byte[] d = frame.Data;
        switch (frame.Command)
        {
            case 1:
                loaderConnected = true;
                sectorsErased = blocksWritten = 0;
                return new byte[] { Done, 0 };
            case 2:
                return new byte[] { Done, 0, BootloaderVersion };
            case 6:
                // Erases from the given address to the end of its sector.
                int start = d[0] << 16 | d[1] << 8 | d[2];
                if (start < SectorBase || start >= FlashSize)
                    return new byte[] { OutOfRange, 0, d[1], d[2] };
                int end = start + SectorSize - (start - SectorBase) % SectorSize;
                for (int i = start; i < end; i++)
                    flash[i] = 0xFF;
                sectorsErased++;
                return new byte[] { Done, 0, d[1], d[2] };
            case 7:
            case 8:
                // Address high, address low, length, data; command 8 writes the upper page.
                int address = (d[0] << 8 | d[1]) + (frame.Command == 8 ? 0x10000 : 0);
                if (address < SectorBase || address + d[2] > FlashSize)
                    return new byte[] { OutOfRange, 0, d[0], d[1] };
                bool ok = true;
                for (int i = 0; i < d[2]; i++)
                {
                    flash[address + i] &= d[3 + i];
                    ok &= flash[address + i] == d[3 + i];
                }
                blocksWritten++;
                return new byte[] { ok ? Done : VerifyFailed, 0, d[0], d[1] };
            case 9:
                afterReply = () =>
                {
                    loaderConnected = false;
                    loaderUntil = DateTime.MinValue;
                    firmwareDate = blocksWritten > 0 ? DateTime.Now : firmwareDate;
                    Log(string.Format("loader: {0} sectors erased, {1} blocks written; program starts", sectorsErased, blocksWritten));
                    Log(FlashSummary());
                };
                return new byte[] { Done, 0 };
            default:
                return new byte[] { NotImplemented, 0 };
        }
    }

    // Intel hex records (data, end, extended segment and linear address) into the blank image,
    // for --sum.
    Device LoadHex(string[] lines)
    {
        int upper = 0;
        foreach (string line in lines.Where(l => l.StartsWith(":")))
        {
            byte[] r = Enumerable.Range(0, (line.Length - 1) / 2)
                .Select(i => byte.Parse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber)).ToArray();
            int type = r[3], address = upper + (r[1] << 8 | r[2]);
            if (type == 0)
                Array.Copy(r, 4, flash, address, r[0]);
            else if (type == 1)
                break;
            else if (type == 2)
                upper = (r[4] << 8 | r[5]) << 4;
            else if (type == 4)
                upper = (r[4] << 8 | r[5]) << 16;
        }
        return this;
    }

    // CRC-32 (the zip one) of the whole image.
    string FlashSummary()
    {
        uint crc = 0xFFFFFFFF;
        foreach (byte b in flash)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
        }
        return string.Format("flash: {0} bytes not blank, crc32 {1:x8}", flash.Count(b => b != 0xFF), ~crc);
    }
}
