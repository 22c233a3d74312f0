// Stand-in for the humidity/temperature meter, a device that is not rebuilt here. It reads the
// meter's frames from standard input and writes its replies to standard output; stubs/start.sh
// connects both to a pseudo-terminal with socat. Usage: MeterStandIn.exe [address]
using System;
using System.Collections.Generic;
using System.IO;

namespace MeterStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Meter meter = new Meter(args.Length > 0 ? int.Parse(args[0]) : 1);
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            List<byte> frame = new List<byte>();
            bool inFrame = false;
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '@')
                {
                    inFrame = true;
                    frame.Clear();
                }
                else if (inFrame && b == 13)
                {
                    inFrame = false;
                    byte[] reply = meter.Handle(frame.ToArray(), DateTime.Now);
                    if (reply != null)
                    {
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
                else if (inFrame)
                    frame.Add((byte)b);
            }
        }
    }
}
