using System;
using System.IO;
using AlmeLia;

namespace Example
{
    /// <summary>
    /// Carries endpoint commands between the device's text protocol and AlmeLia's binary
    /// packets: each line of the file named in args is an EP command payload in the device's text
    /// form; it is read into a CEPCmd, framed as a C1Packet, read back from the bytes and printed
    /// with its group, block, parameter and value.
    /// </summary>
    internal static class AlmeLiaExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("AlmeLia: give a file with one EP command payload a line.");
                return 1;
            }

            int result = 0;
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
                    Console.WriteLine("not read back: {0}", line.Trim());
                    result = 2;
                    continue;
                }
                Console.WriteLine("{0} bytes: group {1}, block {2}, parameter {3}, value {4}",
                    bytes.Length, received.EP.EP_GN, received.EP.EP_BN, received.EP.EP_PN, received.EP.EP_PV);
            }
            return result;
        }
    }
}
