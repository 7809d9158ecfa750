/*
 * Converts values to primitive types through System.Convert, pinning the format provider to en-US
 * so that parsing ignores the thread's current culture; the two overloads that take fromBase parse
 * integer text in a given radix instead.
 */
using System;
using System.Globalization;

namespace BraveRex {
    static class MyConvert {
        public static bool ToBoolean(object val)  { return Convert.ToBoolean(val, new CultureInfo("en-US")); }
        public static byte ToByte(object val)     { return Convert. ToByte(val, new CultureInfo("en-US")); }
        public static decimal ToDecimal(object val) { return Convert.ToDecimal(val, new CultureInfo("en-US")); }
        /// <summary>
        /// With en-US, "1.5" yields 1.5 on any machine, while "1,5" yields 15 because the comma is
        /// read as a thousands separator.
        /// </summary>
        public static double ToDouble(object val) { return Convert.ToDouble(val, new CultureInfo("en-US")); }
        public static Int16 ToInt16(object val)   { return Convert. ToInt16(val, new CultureInfo("en-US")); }
        public static int ToInt32(object val)     { return Convert. ToInt32(val, new CultureInfo("en-US")); }
        public static Int64 ToInt64(object val)   { return Convert. ToInt64(val, new CultureInfo("en-US")); }
        public static float ToSingle(object val)  { return Convert.ToSingle(val, new CultureInfo("en-US")); }
        public static string ToString(object val) { return Convert.ToString(val, new CultureInfo("en-US")); }
        public static UInt16 ToUInt16(object val) { return Convert.ToUInt16(val, new CultureInfo("en-US")); }
        public static uint ToUInt32(object val)   { return Convert.ToUInt32(val, new CultureInfo("en-US")); }
        /// <summary>
        /// fromBase must be 2, 8, 10 or 16, or Convert throws; no culture applies here.
        /// </summary>
        public static uint ToUInt32(string val, int fromBase) { return Convert.ToUInt32(val, fromBase); }
        public static UInt64 ToUInt64(object val) { return Convert.ToUInt64(val, new CultureInfo("en-US")); }
        public static UInt64 ToUInt64(string val, int fromBase) { return Convert.ToUInt64(val, fromBase); }
    }
}
