/*
 * Exposes a shared lookup table from uint keys to byte values.
 */
using System.Collections.Generic;

namespace BeltaRex
{
    public partial class Constants
    {
        /// <summary>
        /// Null until code inside Constants assigns it, since the setter is private.
        /// </summary>
        public static Dictionary<uint, byte> PropertyTypeMapping { get; private set; }
    }
}
