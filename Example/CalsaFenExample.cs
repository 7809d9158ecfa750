using System;
using System.IO;
using CalsaFen;

namespace Example
{
    /// <summary>
    /// Classifies and prints device packets with CalsaFen's C1LocatorCommon (IsDataEPA,
    /// IsMeterData, PrintEpaPacket), a job no other part calls. The file named in args holds one
    /// whole packet a line in hex, as ValbeLia.CommPacketStructure.GetDataStream writes it, e.g. one
    /// starting 01 "0000" "0001" (Timpanogos revision 1). Each is printed with its family, revision
    /// and whether it is meter data, then the string PrintEpaPacket returns. That string is empty:
    /// the decoder writes the decoded packet to the debug log (Slf, through
    /// System.Diagnostics.Trace) instead.
    /// </summary>
    internal static class CalsaFenExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("CalsaFen: give a file with one packet a line, in hex.");
                return 1;
            }

            foreach (string line in File.ReadAllLines(args[0]))
            {
                string hex = line.Trim();
                if (hex.Length == 0)
                    continue;
                byte[] data = new byte[hex.Length / 2];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                }
                Tuple<C1LocatorCommon.EDeviceType, ushort> kind = C1LocatorCommon.IsDataEPA(data);
                Console.WriteLine("{0} revision {1}, meter data {2}: {3}", kind.Item1, kind.Item2,
                    C1LocatorCommon.IsMeterData(data),
                    C1LocatorCommon.PrintEpaPacket(true, data, kind.Item1, kind.Item2, new RenneMex.CKernel()));
            }
            return 0;
        }
    }
}
