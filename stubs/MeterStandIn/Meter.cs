// Stand-in for the humidity/temperature meter (a device, not rebuilt): the meter's state and its
// answers to commands 0..15 of the framed serial protocol, as the project's code uses them.
using System;
using System.Collections.Generic;
using InterFacePoint;

namespace MeterStandIn
{
    public class Meter
    {
        const int CountParams = 21;
        const int RecordSize = 12;
        const int MemoryRecords = 200;
        // Device error codes (16 and above: the client does not treat them as "busy").
        const byte ErrorCommand = 0x10, ErrorParam = 0x11, ErrorRefused = 0x12, ErrorPassword = 0x13, ErrorLength = 0x14;

        int address;
        byte speedIndex = 4;
        readonly byte[][] param = new byte[CountParams][];
        readonly byte[] attribute = new byte[CountParams];
        readonly ushort[] password = new ushort[3];
        int level;
        byte timeToLock;
        readonly byte[] id = { 0x45, 0x23, 0x0A, 0x01 };
        readonly int[] counter = new int[2];

        readonly DateTime started;
        TimeSpan clockOffset;
        double baseHumidity = 45, baseTemperature = 22;
        double minHumidity = double.MaxValue, tempAtMinHumidity, maxHumidity = double.MinValue, tempAtMaxHumidity;
        double minTemperature = double.MaxValue, humAtMinTemperature, maxTemperature = double.MinValue, humAtMaxTemperature;

        readonly List<byte[]> archive = new List<byte[]>();
        int pointerLast, pointerAll;
        DateTime nextRecord;
        DateTime lastFrame;

        public Meter(int address)
        {
            this.address = address;
            started = lastFrame = nextRecord = DateTime.Now;
            param[6] = new byte[] { 30, 0, 0 };
            param[7] = new byte[] { 0, 0, 8, 0, 0, 20 };
            param[8] = new byte[] { 1, 1, 1, 1 };
            param[9] = new byte[] { 10, 0, 0 };
            param[10] = new byte[] { 1 };
            for (int i = 15; i < 20; i++) param[i] = new byte[0];
            for (int i = 0; i < CountParams; i++)
                attribute[i] = (byte)(8 | ((i >= 1 && i <= 10) || i >= 15 ? 4 : 0));
            attribute[0] |= 1;   // the reading itself: writable from access level 1
            Reading(started);
        }

        /// <summary>
        /// Handles one frame (the characters between '@' and CR); returns the reply to send, or null.
        /// </summary>
        public byte[] Handle(byte[] chars, DateTime now)
        {
            counter[0]++;
            byte[] bytes = Decode(chars);
            if (bytes == null || bytes.Length < 4 || bytes.Length != bytes[2] + 4 || Crc(bytes, bytes.Length - 1) != bytes[bytes.Length - 1])
                return null;
            counter[1]++;
            int to = bytes[0] | (bytes[1] << 8);
            byte[] data = new byte[bytes[2]];
            Array.Copy(bytes, 3, data, 0, data.Length);
            if (data.Length == 0 || (data[0] != 15 && to != address))
                return null;

            Update(now);
            if (timeToLock > 0 && (now - lastFrame).TotalMinutes > timeToLock)
                level = 0;
            lastFrame = now;

            int oldAddress = address;
            byte[] reply;
            try
            {
                reply = Command(data, now);
            }
            catch (IndexOutOfRangeException)
            {
                reply = new byte[] { (byte)(0x80 | data[0]), ErrorLength };
            }
            if (reply == null)
                return null;
            if (reply.Length == 0)
                return Encode(new byte[] { (byte)(oldAddress & 255), (byte)(oldAddress >> 8) }, false);
            byte[] frame = new byte[reply.Length + 3];
            frame[0] = (byte)(oldAddress & 255);
            frame[1] = (byte)(oldAddress >> 8);
            frame[2] = (byte)reply.Length;
            reply.CopyTo(frame, 3);
            return Encode(frame, true);
        }

        byte[] Command(byte[] d, DateTime now)
        {
            byte cmd = d[0];
            int n = d.Length > 2 ? d[1] | (d[2] << 8) : -1;
            switch (cmd)
            {
                case 0:
                    return new byte[] { 0, CountParams, 0 };
                case 1:
                    if (n < 0 || n >= CountParams) return Error(cmd, ErrorParam);
                    return new byte[] { 1, d[1], d[2], attribute[n] };
                case 2:
                    if (n < 0 || n >= CountParams) return Error(cmd, ErrorParam);
                    attribute[n] = d[3];
                    return new byte[] { 2 };
                case 3:
                    {
                        if (n < 0 || n >= CountParams) return Error(cmd, ErrorParam);
                        byte[] value = Read(n, now);
                        byte[] r = new byte[4 + value.Length];
                        r[0] = 3; r[1] = d[1]; r[2] = d[2]; r[3] = (byte)value.Length;
                        value.CopyTo(r, 4);
                        return r;
                    }
                case 4:
                    {
                        if (n < 0 || n >= CountParams) return Error(cmd, ErrorParam);
                        int priority = attribute[n] & 3;
                        if ((attribute[n] & 4) == 0 && (priority == 0 || level < priority)) return Error(cmd, ErrorRefused);
                        byte[] value = new byte[d[3]];
                        Array.Copy(d, 4, value, 0, value.Length);
                        return Write(n, value, now) ? new byte[] { 4 } : Error(cmd, ErrorLength);
                    }
                case 5:
                    if (d[1] > 2) return Error(cmd, ErrorParam);
                    return new byte[] { 5, d[1], (byte)(password[d[1]] != 0 ? 1 : 0) };
                case 6:
                    if (d[1] > 2) return Error(cmd, ErrorParam);
                    if (level < d[1]) return Error(cmd, ErrorRefused);
                    password[d[1]] = (ushort)((d[2] << 8) | d[3]);
                    return new byte[] { 6 };
                case 7:
                    if (d[1] > 2) return Error(cmd, ErrorParam);
                    if (d[1] > 0 && password[d[1]] != 0 && password[d[1]] != ((d[2] << 8) | d[3])) return Error(cmd, ErrorPassword);
                    level = d[1];
                    return new byte[] { 7 };
                case 8:
                    timeToLock = d[1];
                    return new byte[] { 8 };
                case 9:
                    return new byte[] { 9, timeToLock };
                case 10:
                    if (d[1] > 8) return Error(cmd, ErrorParam);
                    speedIndex = d[1];
                    return new byte[] { 74 };
                case 11:
                    address = d[1] | (d[2] << 8);
                    return new byte[] { 75 };
                case 12:
                    return new byte[] { 12, id[0], id[1], id[2], id[3] };
                case 13:
                    if (d[1] > 1) return Error(cmd, ErrorParam);
                    return new byte[] { 13, d[1], (byte)counter[d[1]], (byte)(counter[d[1]] >> 8), (byte)(counter[d[1]] >> 16) };
                case 14:
                    if (d[1] > 1) return Error(cmd, ErrorParam);
                    counter[d[1]] = 0;
                    return new byte[] { 14 };
                case 15:
                    int from = d[1] | (d[2] << 8), till = d[3] | (d[4] << 8);
                    return (address >= from && address <= till) ? new byte[0] : null;
                default:
                    return Error(cmd, ErrorCommand);
            }
        }

        static byte[] Error(byte cmd, byte code)
        {
            return new byte[] { (byte)(0x80 | cmd), code };
        }

        byte[] Read(int n, DateTime now)
        {
            switch (n)
            {
                case 0:
                    double[] r = Reading(now);
                    return Pair(r[0], r[1]);
                case 1: return Pair(minHumidity, tempAtMinHumidity);
                case 2: return Pair(maxHumidity, tempAtMaxHumidity);
                case 3: return Pair(minTemperature, humAtMinTemperature);
                case 4: return Pair(maxTemperature, humAtMaxTemperature);
                case 5: return ValueObject.ConvertFromDateTime(now + clockOffset);
                case 11: return Unsigned((MemoryRecords - archive.Count) * RecordSize);
                case 12: return Unsigned(MemoryRecords * RecordSize);
                case 13: return archive.Count > pointerLast ? archive[pointerLast++] : new byte[0];
                case 14: return archive.Count > pointerAll ? archive[pointerAll++] : new byte[0];
                case 20: return new byte[] { (byte)(address & 255), (byte)(address >> 8) };
                default: return param[n];
            }
        }

        bool Write(int n, byte[] v, DateTime now)
        {
            int expected = n <= 5 || n == 7 ? 6 : n == 6 || n == 9 ? 3 : n == 8 || n == 11 || n == 12 ? 4 : n == 10 ? 1 : n == 20 ? 2 : -1;
            if (expected >= 0 && v.Length != expected) return false;
            double a = 0, b = 0;
            if (n <= 4)
            {
                a = ValueObject.ConvertToMFLO(Slice(v, 0, 3));
                b = ValueObject.ConvertToMFLO(Slice(v, 3, 3));
            }
            switch (n)
            {
                case 0:
                    double[] r = Reading(now);
                    baseHumidity += a - r[0];
                    baseTemperature += b - r[1];
                    break;
                case 1: minHumidity = a; tempAtMinHumidity = b; break;
                case 2: maxHumidity = a; tempAtMaxHumidity = b; break;
                case 3: minTemperature = a; humAtMinTemperature = b; break;
                case 4: maxTemperature = a; humAtMaxTemperature = b; break;
                case 5:
                    if (!ValueObject.CheckDateTime(v)) return false;
                    clockOffset = ValueObject.ConvertToDateTime(v) - now;
                    break;
                case 10:
                    if ((v[0] & 4) != 0)
                        pointerLast = pointerAll = 0;
                    param[10] = new byte[] { (byte)(v[0] & 3) };
                    break;
                case 20:
                    address = v[0] | (v[1] << 8);
                    break;
                default:
                    param[n] = v;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Humidity and temperature drift slowly around their base values; the extremes follow them.
        /// </summary>
        double[] Reading(DateTime at)
        {
            double t = (at - started).TotalSeconds;
            double h = Math.Round(baseHumidity + 3 * Math.Sin(t * 2 * Math.PI / 600) + 0.5 * Math.Sin(t * 2 * Math.PI / 37), 2);
            double c = Math.Round(baseTemperature + 1.5 * Math.Sin(t * 2 * Math.PI / 900) + 0.2 * Math.Sin(t * 2 * Math.PI / 23), 2);
            if (h < minHumidity) { minHumidity = h; tempAtMinHumidity = c; }
            if (h > maxHumidity) { maxHumidity = h; tempAtMaxHumidity = c; }
            if (c < minTemperature) { minTemperature = c; humAtMinTemperature = h; }
            if (c > maxTemperature) { maxTemperature = c; humAtMaxTemperature = h; }
            return new double[] { h, c };
        }

        /// <summary>
        /// Writes the archive records that fell due since the last frame, one per archive period.
        /// </summary>
        void Update(DateTime now)
        {
            TimeSpan step = new TimeSpan(param[9][2], param[9][1], param[9][0]);
            if (step.TotalSeconds < 1)
            {
                nextRecord = now;
                return;
            }
            if ((now - nextRecord).TotalSeconds > step.TotalSeconds * MemoryRecords)
                nextRecord = now - TimeSpan.FromSeconds(step.TotalSeconds * MemoryRecords);
            for (; nextRecord <= now; nextRecord += step)
            {
                if (archive.Count >= MemoryRecords)
                {
                    param[10][0] |= 2;
                    if ((param[10][0] & 1) == 0)
                        continue;
                    archive.RemoveAt(0);
                    if (pointerLast > 0) pointerLast--;
                    if (pointerAll > 0) pointerAll--;
                }
                double[] r = Reading(nextRecord);
                byte[] record = new byte[RecordSize];
                ValueObject.ConvertFromDateTime(nextRecord + clockOffset).CopyTo(record, 0);
                Pair(r[0], r[1]).CopyTo(record, 6);
                archive.Add(record);
            }
        }

        static byte[] Pair(double a, double b)
        {
            byte[] r = new byte[6];
            ValueObject.ConvertFromMFLO(a, 3).CopyTo(r, 0);
            ValueObject.ConvertFromMFLO(b, 3).CopyTo(r, 3);
            return r;
        }

        static byte[] Unsigned(int v)
        {
            return new byte[] { (byte)v, (byte)(v >> 8), (byte)(v >> 16), (byte)(v >> 24) };
        }

        static byte[] Slice(byte[] v, int start, int count)
        {
            byte[] r = new byte[count];
            Array.Copy(v, start, r, 0, count);
            return r;
        }

        static byte Crc(byte[] bytes, int count)
        {
            byte crc = 64;
            for (int i = 0; i < count; i++)
                crc ^= bytes[i];
            return crc;
        }

        static byte[] Decode(byte[] chars)
        {
            if (chars.Length % 2 != 0) return null;
            byte[] r = new byte[chars.Length / 2];
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] < 'A' || chars[i] > 'P') return null;
                r[i / 2] |= (byte)((chars[i] & 15) << (i % 2 * 4));
            }
            return r;
        }

        /// <summary>
        /// '@', every byte as two letters (low nibble first, nibble n as 'A' + ((n - 1) &amp; 15)),
        /// the checksum when withCrc, and CR.
        /// </summary>
        static byte[] Encode(byte[] bytes, bool withCrc)
        {
            List<byte> r = new List<byte> { 64 };
            List<byte> all = new List<byte>(bytes);
            if (withCrc) all.Add(Crc(bytes, bytes.Length));
            foreach (byte b in all)
            {
                r.Add((byte)(((b - 1) & 15) + 'A'));
                r.Add((byte)((((b >> 4) - 1) & 15) + 'A'));
            }
            r.Add(13);
            return r.ToArray();
        }
    }
}
