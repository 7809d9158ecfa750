/*
 * Holds a shared static map from uint keys to byte values, which only code inside Constants can
 * replace.
 */
using System.Collections.Generic;

namespace RenneMex
{
    public partial class Constants
    {
        public static Dictionary<uint, byte> PropertyTypeMapping { get; private set; }
    }
}
