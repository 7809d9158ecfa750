/*
 * Publishes, as static read-only properties of the partial class CVoipSettingsSYSTEM, the fixed
 * metadata for a run of log parameters, one block of properties per log area from LOG_SOCKET
 * through LOG_RVSIP_MSGBUILDER. The range getters parse their bytes from text (Min 0, Max 8,
 * Increment 1, Default 0); the others give Precision, a ReadOnly flag, an ArrayCount, a
 * Description string, a ParameterNumber, a MaxParameterSize in bytes and a PropertyID. Nothing is
 * stored: every getter rebuilds its value on each read, so no state is shared and the members can
 * be read in any order. ParameterNumber rises by one per block from 26 to 50 and PropertyID from
 * 1153 to 1177, so in each block that has both, PropertyID equals ParameterNumber plus 1127.
 */
using System;
using System.ComponentModel;

namespace AlmeLia
{
	public partial class CVoipSettingsSYSTEM : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Precision is the constant 1 here and in every block below. It is a plain cast of a
		/// literal, not a parse, so it involves no culture and cannot throw.
		/// </summary>
		public static byte SYSTEM_LOG_SOCKET_Precision { get { return (byte)(1); } } //LOG_SOCKET Precision
		/// <summary>
		/// Convert.ToBoolean given a bool returns that same value, so this getter always yields
		/// false. Making the parameter read-only means editing this literal.
		/// </summary>
		public static Boolean SYSTEM_LOG_SOCKET_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_SOCKET ReadOnly
		/// <summary>
		/// With an ArrayCount of 0, the index range 0..(ArrayCount-1) in the trailing comment holds
		/// no index, so a loop bounded by i &lt; ArrayCount visits nothing.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SOCKET_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_SOCKET Index count 0..(ArrayCount-1)
		/// <summary>
		/// Description returns the block's name without the SYSTEM_ prefix. Every block below
		/// follows the same pattern, using the name exactly as it is spelled in its members.
		/// </summary>
		public static string SYSTEM_LOG_SOCKET_Description { get { return "LOG_SOCKET"; } } //LOG_SOCKET Description
		/// <summary>
		/// ParameterNumber 26 is the lowest in this file, and the numbers climb by one per block in
		/// the order written. They are separate literals, so inserting a block means renumbering
		/// every later block by hand.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SOCKET_ParameterNumber { get { return Convert.ToUInt32(26); } } //LOG_SOCKET ParameterNumber
		/// <summary>
		/// MaxParameterSize is 256 bytes in every block of the file. 256 does not fit a byte
		/// (0..255), and the getter returns UInt32.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SOCKET_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_SOCKET   MaxParameterSize [bytes]
		/// <summary>
		/// PropertyID 1153 is 1127 above ParameterNumber 26. The same offset holds in each later
		/// block; for LOG_THREAD, 1154 - 27 = 1127.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SOCKET_PropertyID { get { return Convert.ToUInt32(1153); } }
		/// <summary>
		/// Max is parsed from the text "8" on every read. Passing InvariantCulture keeps the result
		/// independent of the current thread culture. Editing the literal to something outside
		/// 0..255, or to non-numeric text, would throw from byte.Parse when the property is read,
		/// not when the code is compiled.
		/// </summary>
		public static byte SYSTEM_LOG_THREAD_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_THREAD Construction
		/// <summary>
		/// Min parses to 0, the lowest value a byte can hold, so the LOG_THREAD range starts at the
		/// type's own floor.
		/// </summary>
		public static byte SYSTEM_LOG_THREAD_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_THREAD Construction
		/// <summary>
		/// Default 0 equals Min, placing the default at the bottom of the 0..8 range.
		/// </summary>
		public static byte SYSTEM_LOG_THREAD_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		/// <summary>
		/// Increment 1 with Min 0 and Max 8 gives nine values reachable by stepping: (8 - 0) / 1 +
		/// 1 = 9, namely 0 through 8.
		/// </summary>
		public static byte SYSTEM_LOG_THREAD_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_THREAD_Precision { get { return (byte)(1); } } //LOG_THREAD Precision
		public static Boolean SYSTEM_LOG_THREAD_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_THREAD ReadOnly
		public static UInt32 SYSTEM_LOG_THREAD_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_THREAD Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_THREAD_Description { get { return "LOG_THREAD"; } } //LOG_THREAD Description
		/// <summary>
		/// ParameterNumber 27 follows LOG_SOCKET's 26, and PropertyID 1154 two lines down keeps the
		/// 1127 offset.
		/// </summary>
		public static UInt32 SYSTEM_LOG_THREAD_ParameterNumber { get { return Convert.ToUInt32(27); } } //LOG_THREAD ParameterNumber
		public static UInt32 SYSTEM_LOG_THREAD_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_THREAD   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_THREAD_PropertyID { get { return Convert.ToUInt32(1154); } }
		/// <summary>
		/// Max parses to 8 as in the LOG_THREAD block. Each block has its own getters, so changing
		/// one block's limit leaves the others untouched.
		/// </summary>
		public static byte SYSTEM_LOG_MUTEX_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_MUTEX Construction
		public static byte SYSTEM_LOG_MUTEX_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_MUTEX Construction
		public static byte SYSTEM_LOG_MUTEX_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_MUTEX_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_MUTEX_Precision { get { return (byte)(1); } } //LOG_MUTEX Precision
		public static Boolean SYSTEM_LOG_MUTEX_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_MUTEX ReadOnly
		/// <summary>
		/// Convert.ToUInt32 given a non-negative int literal returns the same number. A negative
		/// literal would throw OverflowException when the property is read.
		/// </summary>
		public static UInt32 SYSTEM_LOG_MUTEX_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_MUTEX Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_MUTEX_Description { get { return "LOG_MUTEX"; } } //LOG_MUTEX Description
		/// <summary>
		/// ParameterNumber 28 pairs with PropertyID 1155: 28 + 1127 = 1155.
		/// </summary>
		public static UInt32 SYSTEM_LOG_MUTEX_ParameterNumber { get { return Convert.ToUInt32(28); } } //LOG_MUTEX ParameterNumber
		public static UInt32 SYSTEM_LOG_MUTEX_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_MUTEX   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_MUTEX_PropertyID { get { return Convert.ToUInt32(1155); } }
		/// <summary>
		/// The LOG_SEMA4 name is used as written in every member of this block, including the
		/// Description text.
		/// </summary>
		public static byte SYSTEM_LOG_SEMA4_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_SEMA4 Construction
		public static byte SYSTEM_LOG_SEMA4_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_SEMA4 Construction
		/// <summary>
		/// Default 0 lies inside Min 0..Max 8, as it does in every block here that defines a range.
		/// </summary>
		public static byte SYSTEM_LOG_SEMA4_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_SEMA4_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_SEMA4_Precision { get { return (byte)(1); } } //LOG_SEMA4 Precision
		public static Boolean SYSTEM_LOG_SEMA4_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_SEMA4 ReadOnly
		public static UInt32 SYSTEM_LOG_SEMA4_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_SEMA4 Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_SEMA4_Description { get { return "LOG_SEMA4"; } } //LOG_SEMA4 Description
		/// <summary>
		/// ParameterNumber 29 is the fourth number in the run that starts at 26 with LOG_SOCKET.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SEMA4_ParameterNumber { get { return Convert.ToUInt32(29); } } //LOG_SEMA4 ParameterNumber
		public static UInt32 SYSTEM_LOG_SEMA4_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_SEMA4   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_SEMA4_PropertyID { get { return Convert.ToUInt32(1156); } }
		/// <summary>
		/// Because byte.Parse runs on each call, no cached field sits behind this value. Two reads
		/// return equal bytes, and a caller reading the limit in a tight loop pays for a parse each
		/// time.
		/// </summary>
		public static byte SYSTEM_LOG_LOCK_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_LOCK Construction
		public static byte SYSTEM_LOG_LOCK_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_LOCK Construction
		public static byte SYSTEM_LOG_LOCK_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_LOCK_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_LOCK_Precision { get { return (byte)(1); } } //LOG_LOCK Precision
		/// <summary>
		/// ReadOnly is false here too, produced by the same Convert.ToBoolean(false) call as in the
		/// other blocks.
		/// </summary>
		public static Boolean SYSTEM_LOG_LOCK_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_LOCK ReadOnly
		public static UInt32 SYSTEM_LOG_LOCK_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_LOCK Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_LOCK_Description { get { return "LOG_LOCK"; } } //LOG_LOCK Description
		/// <summary>
		/// ParameterNumber 30; PropertyID 1157 two lines down gives 1157 - 30 = 1127.
		/// </summary>
		public static UInt32 SYSTEM_LOG_LOCK_ParameterNumber { get { return Convert.ToUInt32(30); } } //LOG_LOCK ParameterNumber
		public static UInt32 SYSTEM_LOG_LOCK_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_LOCK   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_LOCK_PropertyID { get { return Convert.ToUInt32(1157); } }
		/// <summary>
		/// Max 8 and Min 0 bound LOG_MEMORY. A value of 9 lies above Max, and nothing below 0 can
		/// be held in a byte at all.
		/// </summary>
		public static byte SYSTEM_LOG_MEMORY_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_MEMORY Construction
		public static byte SYSTEM_LOG_MEMORY_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_MEMORY Construction
		public static byte SYSTEM_LOG_MEMORY_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_MEMORY_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		/// <summary>
		/// Precision 1 is a compile-time cast. Unlike the four parsed range members above it, it
		/// does not depend on culture.
		/// </summary>
		public static byte SYSTEM_LOG_MEMORY_Precision { get { return (byte)(1); } } //LOG_MEMORY Precision
		public static Boolean SYSTEM_LOG_MEMORY_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_MEMORY ReadOnly
		public static UInt32 SYSTEM_LOG_MEMORY_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_MEMORY Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_MEMORY_Description { get { return "LOG_MEMORY"; } } //LOG_MEMORY Description
		/// <summary>
		/// ParameterNumber 31 sits between LOG_LOCK's 30 and LOG_TIMER's 32.
		/// </summary>
		public static UInt32 SYSTEM_LOG_MEMORY_ParameterNumber { get { return Convert.ToUInt32(31); } } //LOG_MEMORY ParameterNumber
		public static UInt32 SYSTEM_LOG_MEMORY_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_MEMORY   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_MEMORY_PropertyID { get { return Convert.ToUInt32(1158); } }
		/// <summary>
		/// All four range getters in this block pass InvariantCulture, so their results of 8, 0, 0
		/// and 1 do not change with the thread culture.
		/// </summary>
		public static byte SYSTEM_LOG_TIMER_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_TIMER Construction
		public static byte SYSTEM_LOG_TIMER_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_TIMER Construction
		public static byte SYSTEM_LOG_TIMER_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_TIMER_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_TIMER_Precision { get { return (byte)(1); } } //LOG_TIMER Precision
		public static Boolean SYSTEM_LOG_TIMER_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_TIMER ReadOnly
		/// <summary>
		/// ArrayCount 0 again: the block describes a single value, with no indexed elements to
		/// enumerate.
		/// </summary>
		public static UInt32 SYSTEM_LOG_TIMER_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_TIMER Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_TIMER_Description { get { return "LOG_TIMER"; } } //LOG_TIMER Description
		/// <summary>
		/// ParameterNumber 32 maps to PropertyID 1159, since 32 + 1127 = 1159.
		/// </summary>
		public static UInt32 SYSTEM_LOG_TIMER_ParameterNumber { get { return Convert.ToUInt32(32); } } //LOG_TIMER ParameterNumber
		public static UInt32 SYSTEM_LOG_TIMER_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_TIMER   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_TIMER_PropertyID { get { return Convert.ToUInt32(1159); } }
		/// <summary>
		/// Starting at Default 0 and adding Increment 1 eight times reaches Max 8. A ninth step
		/// would give 9, which is past Max.
		/// </summary>
		public static byte SYSTEM_LOG_QUEUE_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_QUEUE Construction
		public static byte SYSTEM_LOG_QUEUE_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_QUEUE Construction
		/// <summary>
		/// Default is parsed from text to 0, the same value that Min returns one line above.
		/// </summary>
		public static byte SYSTEM_LOG_QUEUE_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_QUEUE_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_QUEUE_Precision { get { return (byte)(1); } } //LOG_QUEUE Precision
		public static Boolean SYSTEM_LOG_QUEUE_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_QUEUE ReadOnly
		public static UInt32 SYSTEM_LOG_QUEUE_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_QUEUE Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_QUEUE_Description { get { return "LOG_QUEUE"; } } //LOG_QUEUE Description
		/// <summary>
		/// ParameterNumber 33 pairs with PropertyID 1160.
		/// </summary>
		public static UInt32 SYSTEM_LOG_QUEUE_ParameterNumber { get { return Convert.ToUInt32(33); } } //LOG_QUEUE ParameterNumber
		public static UInt32 SYSTEM_LOG_QUEUE_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_QUEUE   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_QUEUE_PropertyID { get { return Convert.ToUInt32(1160); } }
		/// <summary>
		/// The LOG_SELECT range matches the blocks above it: 0 to 8 in steps of 1.
		/// </summary>
		public static byte SYSTEM_LOG_SELECT_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_SELECT Construction
		public static byte SYSTEM_LOG_SELECT_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_SELECT Construction
		public static byte SYSTEM_LOG_SELECT_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_SELECT_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_SELECT_Precision { get { return (byte)(1); } } //LOG_SELECT Precision
		public static Boolean SYSTEM_LOG_SELECT_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_SELECT ReadOnly
		/// <summary>
		/// An ArrayCount of 0 means the Index count comment's upper bound is never reached, because
		/// no index exists.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SELECT_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_SELECT Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_SELECT_Description { get { return "LOG_SELECT"; } } //LOG_SELECT Description
		/// <summary>
		/// ParameterNumber 34. The following block, LOG_CLOCK, continues at 35.
		/// </summary>
		public static UInt32 SYSTEM_LOG_SELECT_ParameterNumber { get { return Convert.ToUInt32(34); } } //LOG_SELECT ParameterNumber
		public static UInt32 SYSTEM_LOG_SELECT_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_SELECT   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_SELECT_PropertyID { get { return Convert.ToUInt32(1161); } }
		/// <summary>
		/// As in every block, Max is recomputed on each read, so there is no stored copy that could
		/// fall out of step with this text.
		/// </summary>
		public static byte SYSTEM_LOG_CLOCK_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_CLOCK Construction
		public static byte SYSTEM_LOG_CLOCK_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_CLOCK Construction
		public static byte SYSTEM_LOG_CLOCK_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_CLOCK_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_CLOCK_Precision { get { return (byte)(1); } } //LOG_CLOCK Precision
		public static Boolean SYSTEM_LOG_CLOCK_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_CLOCK ReadOnly
		public static UInt32 SYSTEM_LOG_CLOCK_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_CLOCK Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_CLOCK_Description { get { return "LOG_CLOCK"; } } //LOG_CLOCK Description
		/// <summary>
		/// ParameterNumber 35 gives PropertyID 1162 under the same plus-1127 relation.
		/// </summary>
		public static UInt32 SYSTEM_LOG_CLOCK_ParameterNumber { get { return Convert.ToUInt32(35); } } //LOG_CLOCK ParameterNumber
		public static UInt32 SYSTEM_LOG_CLOCK_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_CLOCK   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_CLOCK_PropertyID { get { return Convert.ToUInt32(1162); } }
		/// <summary>
		/// LOG_TIMESTAMP uses the same four parsed bounds; its Default 0 is both Min and the start
		/// of the step sequence.
		/// </summary>
		public static byte SYSTEM_LOG_TIMESTAMP_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_TIMESTAMP Construction
		public static byte SYSTEM_LOG_TIMESTAMP_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_TIMESTAMP Construction
		public static byte SYSTEM_LOG_TIMESTAMP_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_TIMESTAMP_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_TIMESTAMP_Precision { get { return (byte)(1); } } //LOG_TIMESTAMP Precision
		public static Boolean SYSTEM_LOG_TIMESTAMP_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_TIMESTAMP ReadOnly
		public static UInt32 SYSTEM_LOG_TIMESTAMP_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_TIMESTAMP Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_TIMESTAMP_Description { get { return "LOG_TIMESTAMP"; } } //LOG_TIMESTAMP Description
		/// <summary>
		/// ParameterNumber 36 pairs with PropertyID 1163.
		/// </summary>
		public static UInt32 SYSTEM_LOG_TIMESTAMP_ParameterNumber { get { return Convert.ToUInt32(36); } } //LOG_TIMESTAMP ParameterNumber
		public static UInt32 SYSTEM_LOG_TIMESTAMP_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_TIMESTAMP   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_TIMESTAMP_PropertyID { get { return Convert.ToUInt32(1163); } }
		/// <summary>
		/// This is the first of the LOG_IPP_ blocks. Its members have the same layout and values as
		/// the blocks above; only the names, Description, ParameterNumber and PropertyID differ.
		/// </summary>
		public static byte SYSTEM_LOG_IPP_UTIL_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_UTIL Construction
		public static byte SYSTEM_LOG_IPP_UTIL_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_UTIL Construction
		public static byte SYSTEM_LOG_IPP_UTIL_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_UTIL_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_UTIL_Precision { get { return (byte)(1); } } //LOG_IPP_UTIL Precision
		public static Boolean SYSTEM_LOG_IPP_UTIL_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_IPP_UTIL ReadOnly
		public static UInt32 SYSTEM_LOG_IPP_UTIL_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_IPP_UTIL Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_IPP_UTIL_Description { get { return "LOG_IPP_UTIL"; } } //LOG_IPP_UTIL Description
		/// <summary>
		/// ParameterNumber 37 gives PropertyID 1164: 37 + 1127 = 1164.
		/// </summary>
		public static UInt32 SYSTEM_LOG_IPP_UTIL_ParameterNumber { get { return Convert.ToUInt32(37); } } //LOG_IPP_UTIL ParameterNumber
		public static UInt32 SYSTEM_LOG_IPP_UTIL_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_IPP_UTIL   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_IPP_UTIL_PropertyID { get { return Convert.ToUInt32(1164); } }
		/// <summary>
		/// Max 8 for LOG_IPP_USERAPP is parsed from text like every other range bound, so an edit
		/// to a non-numeric string would compile and fail only when read.
		/// </summary>
		public static byte SYSTEM_LOG_IPP_USERAPP_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_USERAPP Construction
		public static byte SYSTEM_LOG_IPP_USERAPP_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_USERAPP Construction
		public static byte SYSTEM_LOG_IPP_USERAPP_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_USERAPP_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_USERAPP_Precision { get { return (byte)(1); } } //LOG_IPP_USERAPP Precision
		public static Boolean SYSTEM_LOG_IPP_USERAPP_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_IPP_USERAPP ReadOnly
		public static UInt32 SYSTEM_LOG_IPP_USERAPP_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_IPP_USERAPP Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_IPP_USERAPP_Description { get { return "LOG_IPP_USERAPP"; } } //LOG_IPP_USERAPP Description
		/// <summary>
		/// ParameterNumber 38 pairs with PropertyID 1165.
		/// </summary>
		public static UInt32 SYSTEM_LOG_IPP_USERAPP_ParameterNumber { get { return Convert.ToUInt32(38); } } //LOG_IPP_USERAPP ParameterNumber
		public static UInt32 SYSTEM_LOG_IPP_USERAPP_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_IPP_USERAPP   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_IPP_USERAPP_PropertyID { get { return Convert.ToUInt32(1165); } }
		/// <summary>
		/// The LOG_IPP_CALLCON range is 0..8 with step 1, giving the same nine values as every
		/// block with a range.
		/// </summary>
		public static byte SYSTEM_LOG_IPP_CALLCON_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_CALLCON Construction
		public static byte SYSTEM_LOG_IPP_CALLCON_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_CALLCON Construction
		public static byte SYSTEM_LOG_IPP_CALLCON_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_CALLCON_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_CALLCON_Precision { get { return (byte)(1); } } //LOG_IPP_CALLCON Precision
		public static Boolean SYSTEM_LOG_IPP_CALLCON_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_IPP_CALLCON ReadOnly
		public static UInt32 SYSTEM_LOG_IPP_CALLCON_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_IPP_CALLCON Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_IPP_CALLCON_Description { get { return "LOG_IPP_CALLCON"; } } //LOG_IPP_CALLCON Description
		/// <summary>
		/// ParameterNumber 39; PropertyID 1166 two lines down keeps the offset.
		/// </summary>
		public static UInt32 SYSTEM_LOG_IPP_CALLCON_ParameterNumber { get { return Convert.ToUInt32(39); } } //LOG_IPP_CALLCON ParameterNumber
		public static UInt32 SYSTEM_LOG_IPP_CALLCON_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_IPP_CALLCON   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_IPP_CALLCON_PropertyID { get { return Convert.ToUInt32(1166); } }
		/// <summary>
		/// Min, Max, Default and Increment for LOG_IPP_MDM are all bytes, so any arithmetic on them
		/// in C# is done in int and needs a cast back to byte.
		/// </summary>
		public static byte SYSTEM_LOG_IPP_MDM_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_MDM Construction
		public static byte SYSTEM_LOG_IPP_MDM_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_MDM Construction
		public static byte SYSTEM_LOG_IPP_MDM_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_MDM_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_MDM_Precision { get { return (byte)(1); } } //LOG_IPP_MDM Precision
		public static Boolean SYSTEM_LOG_IPP_MDM_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_IPP_MDM ReadOnly
		public static UInt32 SYSTEM_LOG_IPP_MDM_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_IPP_MDM Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_IPP_MDM_Description { get { return "LOG_IPP_MDM"; } } //LOG_IPP_MDM Description
		/// <summary>
		/// ParameterNumber 40 pairs with PropertyID 1167.
		/// </summary>
		public static UInt32 SYSTEM_LOG_IPP_MDM_ParameterNumber { get { return Convert.ToUInt32(40); } } //LOG_IPP_MDM ParameterNumber
		public static UInt32 SYSTEM_LOG_IPP_MDM_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_IPP_MDM   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_IPP_MDM_PropertyID { get { return Convert.ToUInt32(1167); } }
		/// <summary>
		/// LOG_IPP_MDMCONT is a block separate from LOG_IPP_MDM, with its own getters and numbers,
		/// even though its values match.
		/// </summary>
		public static byte SYSTEM_LOG_IPP_MDMCONT_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_MDMCONT Construction
		public static byte SYSTEM_LOG_IPP_MDMCONT_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_MDMCONT Construction
		public static byte SYSTEM_LOG_IPP_MDMCONT_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_MDMCONT_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_MDMCONT_Precision { get { return (byte)(1); } } //LOG_IPP_MDMCONT Precision
		public static Boolean SYSTEM_LOG_IPP_MDMCONT_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_IPP_MDMCONT ReadOnly
		public static UInt32 SYSTEM_LOG_IPP_MDMCONT_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_IPP_MDMCONT Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_IPP_MDMCONT_Description { get { return "LOG_IPP_MDMCONT"; } } //LOG_IPP_MDMCONT Description
		/// <summary>
		/// ParameterNumber 41 gives PropertyID 1168.
		/// </summary>
		public static UInt32 SYSTEM_LOG_IPP_MDMCONT_ParameterNumber { get { return Convert.ToUInt32(41); } } //LOG_IPP_MDMCONT ParameterNumber
		public static UInt32 SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_IPP_MDMCONT   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_IPP_MDMCONT_PropertyID { get { return Convert.ToUInt32(1168); } }
		/// <summary>
		/// Max 8 for LOG_IPP_SIPCONT follows the same InvariantCulture parse as the blocks before
		/// it.
		/// </summary>
		public static byte SYSTEM_LOG_IPP_SIPCONT_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_SIPCONT Construction
		public static byte SYSTEM_LOG_IPP_SIPCONT_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_IPP_SIPCONT Construction
		public static byte SYSTEM_LOG_IPP_SIPCONT_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_SIPCONT_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_IPP_SIPCONT_Precision { get { return (byte)(1); } } //LOG_IPP_SIPCONT Precision
		public static Boolean SYSTEM_LOG_IPP_SIPCONT_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_IPP_SIPCONT ReadOnly
		public static UInt32 SYSTEM_LOG_IPP_SIPCONT_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_IPP_SIPCONT Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_IPP_SIPCONT_Description { get { return "LOG_IPP_SIPCONT"; } } //LOG_IPP_SIPCONT Description
		/// <summary>
		/// ParameterNumber 42 pairs with PropertyID 1169, the last of the LOG_IPP_ numbers.
		/// </summary>
		public static UInt32 SYSTEM_LOG_IPP_SIPCONT_ParameterNumber { get { return Convert.ToUInt32(42); } } //LOG_IPP_SIPCONT ParameterNumber
		public static UInt32 SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_IPP_SIPCONT   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_IPP_SIPCONT_PropertyID { get { return Convert.ToUInt32(1169); } }
		/// <summary>
		/// LOG_RPOOL keeps the 0..8 range and Default 0 of the earlier blocks.
		/// </summary>
		public static byte SYSTEM_LOG_RPOOL_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RPOOL Construction
		public static byte SYSTEM_LOG_RPOOL_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RPOOL Construction
		public static byte SYSTEM_LOG_RPOOL_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RPOOL_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RPOOL_Precision { get { return (byte)(1); } } //LOG_RPOOL Precision
		public static Boolean SYSTEM_LOG_RPOOL_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RPOOL ReadOnly
		public static UInt32 SYSTEM_LOG_RPOOL_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RPOOL Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RPOOL_Description { get { return "LOG_RPOOL"; } } //LOG_RPOOL Description
		/// <summary>
		/// ParameterNumber 43 gives PropertyID 1170: 43 + 1127 = 1170.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RPOOL_ParameterNumber { get { return Convert.ToUInt32(43); } } //LOG_RPOOL ParameterNumber
		public static UInt32 SYSTEM_LOG_RPOOL_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RPOOL   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RPOOL_PropertyID { get { return Convert.ToUInt32(1170); } }
		/// <summary>
		/// The LOG_RA name is used as written, and its Description returns exactly "LOG_RA".
		/// </summary>
		public static byte SYSTEM_LOG_RA_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RA Construction
		public static byte SYSTEM_LOG_RA_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RA Construction
		public static byte SYSTEM_LOG_RA_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RA_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RA_Precision { get { return (byte)(1); } } //LOG_RA Precision
		public static Boolean SYSTEM_LOG_RA_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RA ReadOnly
		public static UInt32 SYSTEM_LOG_RA_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RA Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RA_Description { get { return "LOG_RA"; } } //LOG_RA Description
		/// <summary>
		/// ParameterNumber 44 pairs with PropertyID 1171.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RA_ParameterNumber { get { return Convert.ToUInt32(44); } } //LOG_RA ParameterNumber
		public static UInt32 SYSTEM_LOG_RA_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RA   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RA_PropertyID { get { return Convert.ToUInt32(1171); } }
		/// <summary>
		/// This is the first of the LOG_RVSIP_ blocks, laid out with the same members and values as
		/// the blocks above.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CALL_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_CALL Construction
		public static byte SYSTEM_LOG_RVSIP_CALL_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_CALL Construction
		public static byte SYSTEM_LOG_RVSIP_CALL_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_CALL_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_CALL_Precision { get { return (byte)(1); } } //LOG_RVSIP_CALL Precision
		public static Boolean SYSTEM_LOG_RVSIP_CALL_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_CALL ReadOnly
		public static UInt32 SYSTEM_LOG_RVSIP_CALL_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RVSIP_CALL Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RVSIP_CALL_Description { get { return "LOG_RVSIP_CALL"; } } //LOG_RVSIP_CALL Description
		/// <summary>
		/// ParameterNumber 45 gives PropertyID 1172.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RVSIP_CALL_ParameterNumber { get { return Convert.ToUInt32(45); } } //LOG_RVSIP_CALL ParameterNumber
		public static UInt32 SYSTEM_LOG_RVSIP_CALL_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RVSIP_CALL   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RVSIP_CALL_PropertyID { get { return Convert.ToUInt32(1172); } }
		/// <summary>
		/// LOG_RVSIP_TRANSACTION parses Max 8, Min 0, Default 0 and Increment 1, like every block
		/// here that has a range.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_TRANSACTION_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_TRANSACTION Construction
		public static byte SYSTEM_LOG_RVSIP_TRANSACTION_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_TRANSACTION Construction
		public static byte SYSTEM_LOG_RVSIP_TRANSACTION_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_TRANSACTION_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_TRANSACTION_Precision { get { return (byte)(1); } } //LOG_RVSIP_TRANSACTION Precision
		public static Boolean SYSTEM_LOG_RVSIP_TRANSACTION_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_TRANSACTION ReadOnly
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RVSIP_TRANSACTION Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RVSIP_TRANSACTION_Description { get { return "LOG_RVSIP_TRANSACTION"; } } //LOG_RVSIP_TRANSACTION Description
		/// <summary>
		/// ParameterNumber 46 pairs with PropertyID 1173.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_ParameterNumber { get { return Convert.ToUInt32(46); } } //LOG_RVSIP_TRANSACTION ParameterNumber
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RVSIP_TRANSACTION   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_PropertyID { get { return Convert.ToUInt32(1173); } }
		/// <summary>
		/// Each read of these range getters calls byte.Parse again, just as in the earlier blocks.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_MESSAGE_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_MESSAGE Construction
		public static byte SYSTEM_LOG_RVSIP_MESSAGE_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_MESSAGE Construction
		public static byte SYSTEM_LOG_RVSIP_MESSAGE_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_MESSAGE_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_MESSAGE_Precision { get { return (byte)(1); } } //LOG_RVSIP_MESSAGE Precision
		public static Boolean SYSTEM_LOG_RVSIP_MESSAGE_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_MESSAGE ReadOnly
		public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RVSIP_MESSAGE Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RVSIP_MESSAGE_Description { get { return "LOG_RVSIP_MESSAGE"; } } //LOG_RVSIP_MESSAGE Description
		/// <summary>
		/// ParameterNumber 47 gives PropertyID 1174: 47 + 1127 = 1174.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_ParameterNumber { get { return Convert.ToUInt32(47); } } //LOG_RVSIP_MESSAGE ParameterNumber
		public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RVSIP_MESSAGE   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_PropertyID { get { return Convert.ToUInt32(1174); } }
		/// <summary>
		/// LOG_RVSIP_TRANSPORT has the same 0..8 bounds; its Default 0 equals Min.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_TRANSPORT_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_TRANSPORT Construction
		public static byte SYSTEM_LOG_RVSIP_TRANSPORT_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_TRANSPORT Construction
		public static byte SYSTEM_LOG_RVSIP_TRANSPORT_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_TRANSPORT_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_TRANSPORT_Precision { get { return (byte)(1); } } //LOG_RVSIP_TRANSPORT Precision
		public static Boolean SYSTEM_LOG_RVSIP_TRANSPORT_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_TRANSPORT ReadOnly
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RVSIP_TRANSPORT Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RVSIP_TRANSPORT_Description { get { return "LOG_RVSIP_TRANSPORT"; } } //LOG_RVSIP_TRANSPORT Description
		/// <summary>
		/// ParameterNumber 48 pairs with PropertyID 1175.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_ParameterNumber { get { return Convert.ToUInt32(48); } } //LOG_RVSIP_TRANSPORT ParameterNumber
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RVSIP_TRANSPORT   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_PropertyID { get { return Convert.ToUInt32(1175); } }
		/// <summary>
		/// Max 8 for LOG_RVSIP_PARSER; stepping by Increment 1 from Min 0 reaches it in eight
		/// steps.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_PARSER_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_PARSER Construction
		public static byte SYSTEM_LOG_RVSIP_PARSER_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_PARSER Construction
		public static byte SYSTEM_LOG_RVSIP_PARSER_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_PARSER_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_PARSER_Precision { get { return (byte)(1); } } //LOG_RVSIP_PARSER Precision
		public static Boolean SYSTEM_LOG_RVSIP_PARSER_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_PARSER ReadOnly
		public static UInt32 SYSTEM_LOG_RVSIP_PARSER_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RVSIP_PARSER Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RVSIP_PARSER_Description { get { return "LOG_RVSIP_PARSER"; } } //LOG_RVSIP_PARSER Description
		/// <summary>
		/// ParameterNumber 49 gives PropertyID 1176.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RVSIP_PARSER_ParameterNumber { get { return Convert.ToUInt32(49); } } //LOG_RVSIP_PARSER ParameterNumber
		public static UInt32 SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RVSIP_PARSER   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RVSIP_PARSER_PropertyID { get { return Convert.ToUInt32(1176); } }
		/// <summary>
		/// LOG_RVSIP_STACK repeats the shared range values; only its name and numbers set it apart.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_STACK_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_STACK Construction
		public static byte SYSTEM_LOG_RVSIP_STACK_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_STACK Construction
		public static byte SYSTEM_LOG_RVSIP_STACK_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_STACK_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_STACK_Precision { get { return (byte)(1); } } //LOG_RVSIP_STACK Precision
		public static Boolean SYSTEM_LOG_RVSIP_STACK_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_STACK ReadOnly
		public static UInt32 SYSTEM_LOG_RVSIP_STACK_ArrayCount { get { return Convert.ToUInt32(0); } } //LOG_RVSIP_STACK Index count 0..(ArrayCount-1)
		public static string SYSTEM_LOG_RVSIP_STACK_Description { get { return "LOG_RVSIP_STACK"; } } //LOG_RVSIP_STACK Description
		/// <summary>
		/// ParameterNumber 50 is the highest in this file, and PropertyID 1177 two lines down is
		/// the highest ID: 50 + 1127 = 1177.
		/// </summary>
		public static UInt32 SYSTEM_LOG_RVSIP_STACK_ParameterNumber { get { return Convert.ToUInt32(50); } } //LOG_RVSIP_STACK ParameterNumber
		public static UInt32 SYSTEM_LOG_RVSIP_STACK_MaxParameterSize { get { return Convert.ToUInt32(256); } } //LOG_RVSIP_STACK   MaxParameterSize [bytes]
		public static UInt32 SYSTEM_LOG_RVSIP_STACK_PropertyID { get { return Convert.ToUInt32(1177); } }
		/// <summary>
		/// LOG_RVSIP_MSGBUILDER repeats the 0..8 range with step 1 and Default 0 of the blocks
		/// above.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_MSGBUILDER_Max { get { return byte.Parse(@"8",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_MSGBUILDER Construction
		public static byte SYSTEM_LOG_RVSIP_MSGBUILDER_Min { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } } //LOG_RVSIP_MSGBUILDER Construction
		public static byte SYSTEM_LOG_RVSIP_MSGBUILDER_Default { get { return byte.Parse(@"0",System.Globalization.CultureInfo.InvariantCulture); } }
		public static byte SYSTEM_LOG_RVSIP_MSGBUILDER_Increment { get { return byte.Parse(@"1",System.Globalization.CultureInfo.InvariantCulture); } }
		/// <summary>
		/// Precision is the same constant cast to 1 as in every block, independent of the parsed
		/// range values.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_MSGBUILDER_Precision { get { return (byte)(1); } } //LOG_RVSIP_MSGBUILDER Precision
		/// <summary>
		/// ReadOnly is false, as in every block. This is the last member of the class in this file.
		/// </summary>
		public static Boolean SYSTEM_LOG_RVSIP_MSGBUILDER_ReadOnly { get { return Convert.ToBoolean(false); } } //LOG_RVSIP_MSGBUILDER ReadOnly
	}
}
