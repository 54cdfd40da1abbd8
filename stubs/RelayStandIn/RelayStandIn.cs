// Stand-in for the protection relay, which is not on these machines. It opens the far end of a
// pseudo-terminal pair (socat) and answers as a Modbus RTU slave the functions the program sends:
// 01 read coils, 03 read holding registers, 05 write single coil, 06 write single register and
// 16 write multiple registers. Registers and coils start from a plain seed file; writes change
// them and reads return them. Frames for another slave address, or with a wrong CRC, get no answer.
// The CRC is the program's own CRCGenerator.
//
//   mono RelayStandIn.exe <pty> <seed file> [slave address, 1 by default]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Samples.WindowsCe.Serial;

namespace RelayStandIn
{
    public static class Program
    {
        static readonly ushort[] registers = new ushort[65536];
        static readonly bool[] coils = new bool[65536];

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: RelayStandIn <pty> <seed file> [slave address]");
                return 2;
            }
            LoadSeed(args[1]);
            byte address = args.Length > 2 ? byte.Parse(args[2]) : (byte)1;
            var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Console.WriteLine("relay stand-in: address {0} on {1}", address, args[0]);
            var frame = new List<byte>();
            var chunk = new byte[512];
            DateTime last = DateTime.MinValue;
            while (true)
            {
                int count = input.Read(chunk, 0, chunk.Length);
                if (count <= 0)
                    continue;
                // A pause of more than 50 ms between bytes starts a new frame, as in Modbus RTU.
                if ((DateTime.UtcNow - last).TotalMilliseconds > 50)
                    frame.Clear();
                last = DateTime.UtcNow;
                for (int i = 0; i < count; i++)
                    frame.Add(chunk[i]);
                int length = RequestLength(frame);
                if (length == 0 || frame.Count < length)
                    continue;
                byte[] request = frame.GetRange(0, length).ToArray();
                frame.Clear();
                ushort crc = CRCGenerator.GenerateCRC(request, 0, length - 2, 0xFFFF);
                if (request[length - 2] != (byte)(crc >> 8) || request[length - 1] != (byte)crc)
                {
                    Console.WriteLine("ignored: wrong CRC");
                    continue;
                }
                if (request[0] != address)
                    continue;
                byte[] reply = Answer(request);
                ushort replyCrc = CRCGenerator.GenerateCRC(reply, 0, reply.Length - 2, 0xFFFF);
                reply[reply.Length - 2] = (byte)(replyCrc >> 8);
                reply[reply.Length - 1] = (byte)replyCrc;
                output.Write(reply, 0, reply.Length);
                output.Flush();
            }
        }

        /// <summary>Length of the request that starts the buffer, 0 while it cannot be told yet.</summary>
        static int RequestLength(List<byte> frame)
        {
            if (frame.Count < 2)
                return 0;
            if (frame[1] == 16)
                return frame.Count < 7 ? 0 : 9 + frame[6];
            return 8;
        }

        static byte[] Answer(byte[] request)
        {
            byte function = request[1];
            int start = request[2] << 8 | request[3];
            int value = request[4] << 8 | request[5];
            var reply = new List<byte> { request[0], function };
            switch (function)
            {
                case 1:
                    Console.WriteLine("01 read coils {0}..{1}", start, start + value - 1);
                    reply.Add((byte)((value + 7) / 8));
                    for (int b = 0; b < (value + 7) / 8; b++)
                    {
                        byte bits = 0;
                        for (int i = 0; i < 8 && b * 8 + i < value; i++)
                            if (coils[start + b * 8 + i])
                                bits |= (byte)(1 << i);
                        reply.Add(bits);
                    }
                    break;
                case 3:
                    Console.WriteLine("03 read registers {0}..{1}", start, start + value - 1);
                    reply.Add((byte)(value * 2));
                    for (int r = start; r < start + value; r++)
                    {
                        reply.Add((byte)(registers[r] >> 8));
                        reply.Add((byte)registers[r]);
                    }
                    break;
                case 5:
                    coils[start] = value == 0xFF00;
                    Console.WriteLine("05 write coil {0} = {1}", start, coils[start] ? 1 : 0);
                    reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;
                case 6:
                    registers[start] = (ushort)value;
                    Console.WriteLine("06 write register {0} = 0x{1:X4}", start, value);
                    reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;
                case 16:
                    var written = new List<string>();
                    for (int r = 0; r < value; r++)
                    {
                        registers[start + r] = (ushort)(request[7 + 2 * r] << 8 | request[8 + 2 * r]);
                        written.Add(registers[start + r].ToString("X4"));
                    }
                    Console.WriteLine("16 write registers {0}..{1} = {2}", start, start + value - 1, string.Join(" ", written));
                    reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;
                default:
                    // Illegal function exception.
                    Console.WriteLine("{0:D2} not served", function);
                    reply[1] = (byte)(function | 0x80);
                    reply.Add(1);
                    break;
            }
            reply.Add(0);
            reply.Add(0);
            return reply.ToArray();
        }

        /// <summary>
        /// Seed lines: "register N = V" or "coil N = 0|1", numbers decimal or 0x hex; '#' starts a
        /// comment.
        /// </summary>
        static void LoadSeed(string path)
        {
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                string[] parts = line.Split(new[] { ' ', '\t', '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 3)
                    throw new FormatException("seed line not understood: " + raw);
                int index = Number(parts[1]);
                if (parts[0] == "register")
                    registers[index] = (ushort)Number(parts[2]);
                else if (parts[0] == "coil")
                    coils[index] = Number(parts[2]) != 0;
                else
                    throw new FormatException("seed line not understood: " + raw);
            }
        }

        static int Number(string text)
        {
            return text.StartsWith("0x") ? int.Parse(text.Substring(2), NumberStyles.HexNumber) : int.Parse(text);
        }
    }
}
