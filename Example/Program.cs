using System;
using System.Linq;

namespace Example
{
    /// <summary>
    /// The one short example of the library parts: one command per part, for the jobs that the
    /// program itself does not reach. Usage: Example PART FILE...
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string[] rest = args.Skip(1).ToArray();
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "RenneMex":
                    return RenneMexExample.Run(rest);
                case "PrivaRix":
                    return PrivaRixExample.Run(rest);
                case "AlmeLia":
                    return AlmeLiaExample.Run(rest);
                case "BeltaRex":
                    return BeltaRexExample.Run(rest);
                case "GardeLor":
                    return GardeLorExample.Run(rest);
                case "CalsaFen":
                    return CalsaFenExample.Run(rest);
                default:
                    Console.Error.WriteLine("Usage: Example RenneMex|GardeLor|AlmeLia|BeltaRex|CalsaFen|PrivaRix FILE...");
                    return 1;
            }
        }
    }
}
