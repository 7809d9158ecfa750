// Part of the stand-in for the native speakerphone library (see Module1.cs): what it takes as a
// firmware file. A stand-in .dfp is a text file of key=value lines:
//   model=Chat 60     the unit type the image is for
//   pid=0014          its product id, hex
//   version=0107      the firmware version, hex

using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ClearDfuNative
{
    public class Firmware
    {
        public string Model;
        public ushort Pid;
        public ushort Version;

        /// <summary>Null when the file can't be read or lacks one of the three keys.</summary>
        public static Firmware Read(string path)
        {
            try
            {
                var values = File.ReadAllLines(path).Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                    .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
                return new Firmware
                {
                    Model = values["model"],
                    Pid = ushort.Parse(values["pid"], NumberStyles.HexNumber),
                    Version = ushort.Parse(values["version"], NumberStyles.HexNumber)
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
