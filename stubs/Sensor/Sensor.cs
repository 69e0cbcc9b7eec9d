// Stand-in for the optical dissolved-oxygen sensor, a Modbus RTU device on RS485 that these
// machines do not have: a plain console program for the far end of a virtual cable. socat makes
// a pseudo-terminal pair, links one end as COM3 in the working folder and hands the other end to
// this program's standard input and output (see README). Arguments: [address] [sensor type],
// defaults 1 and 4.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DOSensorTool.Sensor
{
    static class Sensor
    {
        const int RegMaxNum = 54;
        static readonly ushort[] Registers = new ushort[RegMaxNum];

        static void Main(string[] args)
        {
            Registers[0] = 5; Registers[1] = 120;           // online mode: every 5 s, mean of 120
            Registers[2] = 60; Registers[3] = 10;           // handheld mode: 60 min, mean of 10
            Registers[10] = args.Length > 0 ? ushort.Parse(args[0]) : (ushort)1;
            Registers[11] = args.Length > 1 ? ushort.Parse(args[1]) : (ushort)4;
            Registers[12] = 5; Registers[13] = 120;         // power-on measurement
            Registers[14] = 0x0001; Registers[15] = 0x0100; // calibration over, P0 and P100 valid
            Registers[16] = 7512;                           // 25.12 ℃, stored +50 ℃ in hundredths
            Registers[18] = 9650;                           // 96.50 %
            Registers[20] = 812;                            // 8.12 mg/L
            Registers[23] = 0x0001;                         // status: data valid
            // Dates are four bytes of two decimal digits each after "20".
            Registers[24] = 25 << 8 | 8; Registers[25] = 1 << 8;    // firmware 2025080100
            Registers[26] = 24 << 8 | 1; Registers[27] = 1 << 8;    // hardware 2024010100
            Registers[28] = 25 << 8 | 7; Registers[29] = 15 << 8;   // calibrated 2025071500
            Registers[30] = 1234;                           // working hours
            new ushort[] { 0x1234, 0x5678, 0x9ABC, 0xDEF0, 0x0011, 0x2233 }.CopyTo(Registers, 32); // SN
            Registers[38] = 7010;                           // pH 7.010
            Registers[40] = 0x0001;                         // pH 4.00 calibrated
            Registers[44] = 3;                              // fishpond mode always off
            Registers[46] = 25; Registers[47] = 8;          // product ID

            var input = Console.OpenStandardInput();
            var output = Console.OpenStandardOutput();
            var pending = new List<byte>();
            var chunk = new byte[512];
            var silence = Stopwatch.StartNew();
            int count;
            while ((count = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                // A frame ends at a pause on the line: bytes left from before a pause are dropped.
                if (silence.ElapsedMilliseconds > 50)
                    pending.Clear();
                silence.Restart();
                for (int i = 0; i < count; i++)
                    pending.Add(chunk[i]);

                int length = FrameLength(pending);
                if (length < 0)
                    pending.Clear();
                if (length <= 0 || pending.Count < length)
                    continue;
                byte[] request = pending.GetRange(0, length).ToArray();
                pending.RemoveRange(0, length);
                byte[] reply = Answer(request);
                if (reply != null)
                {
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }

        /// <summary>The length of the request at the start of the bytes: 0 while unknown, -1 for no request.</summary>
        static int FrameLength(List<byte> bytes)
        {
            if (bytes.Count < 2)
                return 0;
            if (bytes[1] == 0x03)
                return 8;
            if (bytes[1] != 0x10)
                return -1;
            return bytes.Count < 7 ? 0 : 9 + bytes[6];
        }

        static byte[] Answer(byte[] request)
        {
            int n = request.Length;
            if (Crc(request, n - 2) != (request[n - 2] | request[n - 1] << 8))
                return null;
            byte address = request[0];
            if (address != Registers[10] && address != Registers[10] + 128 && address != 255)
                return null;
            int start = request[2] << 8 | request[3];
            int number = request[4] << 8 | request[5];
            if (start + number > RegMaxNum)
                return Frame(address, (byte)(request[1] | 0x80), 2);
            if (request[1] == 0x10 && request[6] != number * 2)
                return Frame(address, 0x90, 3);

            var reply = new List<byte> { address, request[1] };
            if (request[1] == 0x03)
            {
                reply.Add((byte)(number * 2));
                for (int i = start; i < start + number; i++)
                {
                    reply.Add((byte)(Registers[i] >> 8));
                    reply.Add((byte)Registers[i]);
                }
            }
            else
            {
                for (int i = 0; i < number; i++)
                    Registers[start + i] = (ushort)(request[7 + 2 * i] << 8 | request[8 + 2 * i]);
                reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
            }
            return Frame(reply.ToArray());
        }

        /// <summary>The bytes followed by their CRC, low byte first.</summary>
        static byte[] Frame(params byte[] bytes)
        {
            ushort crc = Crc(bytes, bytes.Length);
            var frame = new byte[bytes.Length + 2];
            bytes.CopyTo(frame, 0);
            frame[bytes.Length] = (byte)crc;
            frame[bytes.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>Modbus CRC-16: reflected polynomial 0xA001, start 0xFFFF.</summary>
        static ushort Crc(byte[] bytes, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= bytes[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}
