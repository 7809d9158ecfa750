using System;
using System.IO;
using RenneMex;

namespace Example
{
    /// <summary>
    /// Looks up the value type of property ids in the table of RenneMex
    /// (Constants.InitPropertyTypeMapping), a job no other part calls. The file named in args holds
    /// one property id a line, e.g. 66010; each is printed with its type, e.g. "66010 IPCFloat".
    /// </summary>
    internal static class RenneMexExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("RenneMex: give a file with one property id a line.");
                return 1;
            }

            Constants.InitPropertyTypeMapping();
            int result = 0;
            foreach (string line in File.ReadAllLines(args[0]))
            {
                uint propertyId;
                byte type;
                if (line.Trim().Length == 0)
                    continue;
                if (uint.TryParse(line.Trim(), out propertyId) && Constants.PropertyTypeMapping.TryGetValue(propertyId, out type))
                {
                    Console.WriteLine("{0} {1}", propertyId, (Constants.IPCPropertyType)type);
                }
                else
                {
                    Console.WriteLine("{0} unknown", line.Trim());
                    result = 2;
                }
            }
            return result;
        }
    }
}
