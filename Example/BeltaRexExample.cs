using System;
using System.IO;
using BeltaRex;

namespace Example
{
    /// <summary>
    /// Reads microphone level blocks in the device's text protocol with BeltaRex: each line of
    /// the file named in args is a CTIMP013MicrophoneLEVEL payload; it is read into the block and
    /// printed as the configuration lines the device takes.
    /// </summary>
    internal static class BeltaRexExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("BeltaRex: give a file with one level block payload a line.");
                return 1;
            }

            foreach (string line in File.ReadAllLines(args[0]))
            {
                if (line.Trim().Length == 0)
                    continue;
                CTIMP013MicrophoneLEVEL level = new CTIMP013MicrophoneLEVEL();
                level.SetEPACommandPayload(line.Trim());
                string config = string.Empty;
                level.GetEPAConfigString(ref config);
                Console.Write(config);
            }
            return 0;
        }
    }
}
