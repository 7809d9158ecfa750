using System;
using System.IO;
using GardeLor;

namespace Example
{
    /// <summary>
    /// Frames device settings with GardeLor: each line of the file named in args is an EP
    /// (endpoint parameter) command payload in the device's text form, e.g.
    /// 01000200030400000000050004gain (type 1, number 2, block 3, parameter 4, value 5, message
    /// "gain"). Each is framed as a C1Packet, read back from the bytes, and printed as the
    /// configuration lines the device takes.
    /// </summary>
    internal static class GardeLorExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("GardeLor: give a file with one EP command payload a line.");
                return 1;
            }

            foreach (string line in File.ReadAllLines(args[0]))
            {
                if (line.Trim().Length == 0)
                    continue;
                CEPCmd command = new CEPCmd();
                command.SetEPACommandPayload(line.Trim());

                byte[] bytes = C1Packet.PacketToByteArray(command.GetPacketData());
                uint index = 0;
                CEPCmd received = new CEPCmd();
                if (!received.SetPacketData(C1Packet.ByteArrayToPacket(bytes, ref index)))
                {
                    Console.Error.WriteLine("GardeLor: {0} does not read back", line);
                    return 1;
                }

                string config = string.Empty;
                received.EP.GetEPAConfigString(ref config);
                Console.WriteLine("{0} bytes framed:", bytes.Length);
                Console.Write(config);
            }
            return 0;
        }
    }
}
