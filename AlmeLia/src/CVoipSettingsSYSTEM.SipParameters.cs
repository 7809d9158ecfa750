/*
 * Publishes fixed metadata for a series of system VoIP settings as static read-only properties,
 * one region per setting. Each getter returns a literal, so no state is shared, no instance is
 * needed and calls can happen in any order. Most regions expose the same set: range (Min, Max,
 * Default, Increment), format (Precision, ReadOnly, ArrayCount) and identity (Description,
 * ParameterNumber, MaxParameterSize, PropertyID). ParameterNumber runs from 3 to 25 in region
 * order, and each PropertyID equals ParameterNumber plus 1127. None of these static members raises
 * PropertyChanged, although the class declares INotifyPropertyChanged.
 */
using System;
using System.ComponentModel;

namespace AlmeLia
{
	public partial class CVoipSettingsSYSTEM
		: INotifyPropertyChanged
	{
		#region Parameter USER_DOMAIN

		/// <summary>
		/// Returns the region name unchanged; every Description getter here repeats its parameter's
		/// region name, so renaming a region means editing this literal too. This region declares
		/// only identity getters, with no Min, Max, Default or other range getter like the regions
		/// below.
		/// </summary>
		public static string SYSTEM_USER_DOMAIN_Description
		{
			get
			{
				return "USER_DOMAIN";
			}
		}

		/// <summary>
		/// Parameter numbers rise by one per region, from 3 here to 25 at DEBUG_LEVEL. Inserting a
		/// parameter between two regions means renumbering every later one to keep that run
		/// unbroken.
		/// </summary>
		public static uint SYSTEM_USER_DOMAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// 256 is the MaxParameterSize returned by every region that declares one, whatever the
		/// type of its range getters: byte, UInt16 or uint.
		/// </summary>
		public static uint SYSTEM_USER_DOMAIN_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		/// <summary>
		/// PropertyID is ParameterNumber plus 1127 in every region: 3 + 1127 = 1130 here, and 25 +
		/// 1127 = 1152 for DEBUG_LEVEL. Keep both numbers in step when adding or moving a
		/// parameter.
		/// </summary>
		public static uint SYSTEM_USER_DOMAIN_PropertyID
		{
			get
			{
				return 1130;
			}
		}
		#endregion

		#region Parameter SECONDARY_STACK_TCP_PORT

		/// <summary>
		/// 65535 is UInt16.MaxValue, so no UInt16 value can exceed this bound; only the Min check
		/// can reject a value.
		/// </summary>
		public static UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT_Max
		{
			get
			{
				return 65535;
			}
		}

		/// <summary>
		/// With Min 1025 and Max 65535 the range holds 65535 − 1025 + 1 = 64511 values, and any
		/// value from 0 to 1024 falls below the lower bound.
		/// </summary>
		public static UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT_Min
		{
			get
			{
				return 1025;
			}
		}

		/// <summary>
		/// 5060 lies inside 1025..65535, so the default passes the range this region defines. The
		/// same default and bounds recur in the UDP, registrar and outbound proxy port regions.
		/// </summary>
		public static UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT_Default
		{
			get
			{
				return 5060;
			}
		}

		/// <summary>
		/// An increment of 1 makes every integer between Min and Max a reachable step; a larger
		/// value would skip values between the bounds.
		/// </summary>
		public static UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Precision is 1 in every region that declares it, including the whole-number ranges here,
		/// so no region uses a different precision.
		/// </summary>
		public static byte SYSTEM_SECONDARY_STACK_TCP_PORT_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Every region that declares ReadOnly returns false.
		/// </summary>
		public static bool SYSTEM_SECONDARY_STACK_TCP_PORT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// ArrayCount is 0 in every region that declares it.
		/// </summary>
		public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Matches the region name, like the other Description getters.
		/// </summary>
		public static string SYSTEM_SECONDARY_STACK_TCP_PORT_Description
		{
			get
			{
				return "SECONDARY_STACK_TCP_PORT";
			}
		}

		/// <summary>
		/// Follows USER_DOMAIN's 3; the UDP port region uses 5 and PropertyID 1132 next.
		/// </summary>
		public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		/// <summary>
		/// 4 + 1127 = 1131, keeping the ParameterNumber-to-PropertyID offset.
		/// </summary>
		public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_PropertyID
		{
			get
			{
				return 1131;
			}
		}
		#endregion

		#region Parameter SECONDARY_STACK_UDP_PORT

		/// <summary>
		/// Same UInt16 bounds, default and step as the TCP port region above; the two regions
		/// differ only in Description, ParameterNumber (5 against 4) and PropertyID (1132 against
		/// 1131).
		/// </summary>
		public static UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT_Max
		{
			get
			{
				return 65535;
			}
		}

		public static UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT_Min
		{
			get
			{
				return 1025;
			}
		}

		public static UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT_Default
		{
			get
			{
				return 5060;
			}
		}

		public static UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SECONDARY_STACK_UDP_PORT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SECONDARY_STACK_UDP_PORT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SECONDARY_STACK_UDP_PORT_Description
		{
			get
			{
				return "SECONDARY_STACK_UDP_PORT";
			}
		}

		public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_PropertyID
		{
			get
			{
				return 1132;
			}
		}
		#endregion

		#region Parameter SECONDARY_USER_DOMAIN

		/// <summary>
		/// These range getters are uint, not UInt16 like the port regions, and Max 256 equals this
		/// parameter's MaxParameterSize. The same uint 0..256 pattern recurs in REGISTRAR_ADDRESS,
		/// OUTBOUND_PROXY_ADDRESS, SDP_FILENAME and DIGIT_MAP_FILENAME.
		/// </summary>
		public static uint SYSTEM_SECONDARY_USER_DOMAIN_Max
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SECONDARY_USER_DOMAIN_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns 1, which lies inside the 0..256 range set by Min and Max above.
		/// </summary>
		public static uint SYSTEM_SECONDARY_USER_DOMAIN_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint SYSTEM_SECONDARY_USER_DOMAIN_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SECONDARY_USER_DOMAIN_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SECONDARY_USER_DOMAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SECONDARY_USER_DOMAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SECONDARY_USER_DOMAIN_Description
		{
			get
			{
				return "SECONDARY_USER_DOMAIN";
			}
		}

		public static uint SYSTEM_SECONDARY_USER_DOMAIN_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint SYSTEM_SECONDARY_USER_DOMAIN_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SECONDARY_USER_DOMAIN_PropertyID
		{
			get
			{
				return 1133;
			}
		}
		#endregion

		#region Parameter REGISTRAR_ADDRESS

		/// <summary>
		/// Same uint 0..256 bounds, default 1 and step 1 as SECONDARY_USER_DOMAIN; ParameterNumber
		/// 7 maps to PropertyID 1134.
		/// </summary>
		public static uint SYSTEM_REGISTRAR_ADDRESS_Max
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_REGISTRAR_ADDRESS_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_REGISTRAR_ADDRESS_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_REGISTRAR_ADDRESS_Description
		{
			get
			{
				return "REGISTRAR_ADDRESS";
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_REGISTRAR_ADDRESS_PropertyID
		{
			get
			{
				return 1134;
			}
		}
		#endregion

		#region Parameter REGISTRAR_PORT

		/// <summary>
		/// Same UInt16 bounds as the port regions above: 1025..65535 with default 5060;
		/// ParameterNumber 8 maps to PropertyID 1135.
		/// </summary>
		public static UInt16 SYSTEM_REGISTRAR_PORT_Max
		{
			get
			{
				return 65535;
			}
		}

		public static UInt16 SYSTEM_REGISTRAR_PORT_Min
		{
			get
			{
				return 1025;
			}
		}

		public static UInt16 SYSTEM_REGISTRAR_PORT_Default
		{
			get
			{
				return 5060;
			}
		}

		public static UInt16 SYSTEM_REGISTRAR_PORT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_REGISTRAR_PORT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_REGISTRAR_PORT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_REGISTRAR_PORT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_REGISTRAR_PORT_Description
		{
			get
			{
				return "REGISTRAR_PORT";
			}
		}

		public static uint SYSTEM_REGISTRAR_PORT_ParameterNumber
		{
			get
			{
				return 8;
			}
		}

		public static uint SYSTEM_REGISTRAR_PORT_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_REGISTRAR_PORT_PropertyID
		{
			get
			{
				return 1135;
			}
		}
		#endregion

		#region Parameter OUTBOUND_PROXY_ADDRESS

		/// <summary>
		/// Same uint 0..256 pattern as the other address regions; ParameterNumber 9 maps to
		/// PropertyID 1136.
		/// </summary>
		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_Max
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_OUTBOUND_PROXY_ADDRESS_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_OUTBOUND_PROXY_ADDRESS_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_OUTBOUND_PROXY_ADDRESS_Description
		{
			get
			{
				return "OUTBOUND_PROXY_ADDRESS";
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_ParameterNumber
		{
			get
			{
				return 9;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_PropertyID
		{
			get
			{
				return 1136;
			}
		}
		#endregion

		#region Parameter OUTBOUND_PROXY_PORT

		/// <summary>
		/// Same UInt16 1025..65535 port range and default 5060 as the other port regions;
		/// ParameterNumber 10 maps to PropertyID 1137.
		/// </summary>
		public static UInt16 SYSTEM_OUTBOUND_PROXY_PORT_Max
		{
			get
			{
				return 65535;
			}
		}

		public static UInt16 SYSTEM_OUTBOUND_PROXY_PORT_Min
		{
			get
			{
				return 1025;
			}
		}

		public static UInt16 SYSTEM_OUTBOUND_PROXY_PORT_Default
		{
			get
			{
				return 5060;
			}
		}

		public static UInt16 SYSTEM_OUTBOUND_PROXY_PORT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_OUTBOUND_PROXY_PORT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_OUTBOUND_PROXY_PORT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_PORT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_OUTBOUND_PROXY_PORT_Description
		{
			get
			{
				return "OUTBOUND_PROXY_PORT";
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_PORT_ParameterNumber
		{
			get
			{
				return 10;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_OUTBOUND_PROXY_PORT_PropertyID
		{
			get
			{
				return 1137;
			}
		}
		#endregion

		#region Parameter TRANSPORT_TYPE

		/// <summary>
		/// A byte range of 0..1 with step 1 admits just two values, 0 and 1, and the default below
		/// is 0. SECONDARY_TRANSPORT_TYPE, SESSION_TIMER_REFRESH_BYUPDATE, SEND_OLD_HOLD_FORMAT,
		/// ADD_UPDATE_SUPPORT and AUTO_ANSWER repeat this 0..1 byte range with default 0.
		/// </summary>
		public static byte SYSTEM_TRANSPORT_TYPE_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_TRANSPORT_TYPE_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_TRANSPORT_TYPE_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_TRANSPORT_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_TRANSPORT_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_TRANSPORT_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_TRANSPORT_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_TRANSPORT_TYPE_Description
		{
			get
			{
				return "TRANSPORT_TYPE";
			}
		}

		public static uint SYSTEM_TRANSPORT_TYPE_ParameterNumber
		{
			get
			{
				return 11;
			}
		}

		public static uint SYSTEM_TRANSPORT_TYPE_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_TRANSPORT_TYPE_PropertyID
		{
			get
			{
				return 1138;
			}
		}
		#endregion

		#region Parameter SECONDARY_TRANSPORT_TYPE

		/// <summary>
		/// Mirrors TRANSPORT_TYPE's 0..1 byte range and default 0; the two differ only in
		/// Description, ParameterNumber (12 against 11) and PropertyID (1139 against 1138).
		/// </summary>
		public static byte SYSTEM_SECONDARY_TRANSPORT_TYPE_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SECONDARY_TRANSPORT_TYPE_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_SECONDARY_TRANSPORT_TYPE_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_SECONDARY_TRANSPORT_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SECONDARY_TRANSPORT_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SECONDARY_TRANSPORT_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SECONDARY_TRANSPORT_TYPE_Description
		{
			get
			{
				return "SECONDARY_TRANSPORT_TYPE";
			}
		}

		public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_ParameterNumber
		{
			get
			{
				return 12;
			}
		}

		public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_PropertyID
		{
			get
			{
				return 1139;
			}
		}
		#endregion

		#region Parameter REGISTRATION_EXPIRE_INSEC

		/// <summary>
		/// The range 120..5000 holds 5000 − 120 + 1 = 4881 values. The default 3600 lies inside it,
		/// and a value such as 60 would fall below Min.
		/// </summary>
		public static UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC_Max
		{
			get
			{
				return 5000;
			}
		}

		public static UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC_Min
		{
			get
			{
				return 120;
			}
		}

		public static UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC_Default
		{
			get
			{
				return 3600;
			}
		}

		public static UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_REGISTRATION_EXPIRE_INSEC_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_REGISTRATION_EXPIRE_INSEC_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_REGISTRATION_EXPIRE_INSEC_Description
		{
			get
			{
				return "REGISTRATION_EXPIRE_INSEC";
			}
		}

		public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_ParameterNumber
		{
			get
			{
				return 13;
			}
		}

		public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_PropertyID
		{
			get
			{
				return 1140;
			}
		}
		#endregion

		#region Parameter REFER_TIMEOUT_INMSEC

		/// <summary>
		/// Range 500..10000 with step 1 gives 9501 values; the default 2000 sits inside it. Both
		/// bounds fit in UInt16, whose largest value is 65535.
		/// </summary>
		public static UInt16 SYSTEM_REFER_TIMEOUT_INMSEC_Max
		{
			get
			{
				return 10000;
			}
		}

		public static UInt16 SYSTEM_REFER_TIMEOUT_INMSEC_Min
		{
			get
			{
				return 500;
			}
		}

		public static UInt16 SYSTEM_REFER_TIMEOUT_INMSEC_Default
		{
			get
			{
				return 2000;
			}
		}

		public static UInt16 SYSTEM_REFER_TIMEOUT_INMSEC_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_REFER_TIMEOUT_INMSEC_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_REFER_TIMEOUT_INMSEC_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_REFER_TIMEOUT_INMSEC_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_REFER_TIMEOUT_INMSEC_Description
		{
			get
			{
				return "REFER_TIMEOUT_INMSEC";
			}
		}

		public static uint SYSTEM_REFER_TIMEOUT_INMSEC_ParameterNumber
		{
			get
			{
				return 14;
			}
		}

		public static uint SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_REFER_TIMEOUT_INMSEC_PropertyID
		{
			get
			{
				return 1141;
			}
		}
		#endregion

		#region Parameter DIALTONE_DURATION_INMSEC

		/// <summary>
		/// These getters are uint because 120000 exceeds UInt16.MaxValue (65535), so a UInt16
		/// getter could not return this Max. The range 0..120000 holds 120001 values, and the
		/// default 60000 sits halfway.
		/// </summary>
		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_Max
		{
			get
			{
				return 120000;
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_Default
		{
			get
			{
				return 60000;
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_DIALTONE_DURATION_INMSEC_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_DIALTONE_DURATION_INMSEC_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_DIALTONE_DURATION_INMSEC_Description
		{
			get
			{
				return "DIALTONE_DURATION_INMSEC";
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_ParameterNumber
		{
			get
			{
				return 15;
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_DIALTONE_DURATION_INMSEC_PropertyID
		{
			get
			{
				return 1142;
			}
		}
		#endregion

		#region Parameter DTMF_RELAY

		/// <summary>
		/// A byte range of 0..3 admits four values, and the default below equals Max (3), unlike
		/// the other small byte ranges here, which default to 0.
		/// </summary>
		public static byte SYSTEM_DTMF_RELAY_Max
		{
			get
			{
				return 3;
			}
		}

		public static byte SYSTEM_DTMF_RELAY_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_DTMF_RELAY_Default
		{
			get
			{
				return 3;
			}
		}

		public static byte SYSTEM_DTMF_RELAY_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_DTMF_RELAY_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_DTMF_RELAY_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_DTMF_RELAY_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_DTMF_RELAY_Description
		{
			get
			{
				return "DTMF_RELAY";
			}
		}

		public static uint SYSTEM_DTMF_RELAY_ParameterNumber
		{
			get
			{
				return 16;
			}
		}

		public static uint SYSTEM_DTMF_RELAY_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_DTMF_RELAY_PropertyID
		{
			get
			{
				return 1143;
			}
		}
		#endregion

		#region Parameter SESSION_TIMER_REFRESH_BYUPDATE

		/// <summary>
		/// Another 0..1 byte range with default 0; ParameterNumber 17 maps to PropertyID 1144.
		/// </summary>
		public static byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_Description
		{
			get
			{
				return "SESSION_TIMER_REFRESH_BYUPDATE";
			}
		}

		public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_ParameterNumber
		{
			get
			{
				return 17;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_PropertyID
		{
			get
			{
				return 1144;
			}
		}
		#endregion

		#region Parameter SESSION_TIMER_MINIMUM_ALLOWED

		/// <summary>
		/// Min 0 and Max 65535 span the entire UInt16 range, so a Min/Max check can reject no
		/// UInt16 value for this parameter. Default 0 is Min.
		/// </summary>
		public static UInt16 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_Max
		{
			get
			{
				return 65535;
			}
		}

		public static UInt16 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt16 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt16 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_Description
		{
			get
			{
				return "SESSION_TIMER_MINIMUM_ALLOWED";
			}
		}

		public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_ParameterNumber
		{
			get
			{
				return 18;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_PropertyID
		{
			get
			{
				return 1145;
			}
		}
		#endregion

		#region Parameter SESSION_TIMER_SESSION_EXPIRES

		/// <summary>
		/// Same full UInt16 range 0..65535 and default 0 as SESSION_TIMER_MINIMUM_ALLOWED;
		/// ParameterNumber 19 maps to PropertyID 1146.
		/// </summary>
		public static UInt16 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_Max
		{
			get
			{
				return 65535;
			}
		}

		public static UInt16 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt16 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt16 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SESSION_TIMER_SESSION_EXPIRES_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SESSION_TIMER_SESSION_EXPIRES_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SESSION_TIMER_SESSION_EXPIRES_Description
		{
			get
			{
				return "SESSION_TIMER_SESSION_EXPIRES";
			}
		}

		public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_ParameterNumber
		{
			get
			{
				return 19;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_PropertyID
		{
			get
			{
				return 1146;
			}
		}
		#endregion

		#region Parameter SEND_OLD_HOLD_FORMAT

		/// <summary>
		/// 0..1 byte range with default 0; ParameterNumber 20 maps to PropertyID 1147.
		/// </summary>
		public static byte SYSTEM_SEND_OLD_HOLD_FORMAT_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SEND_OLD_HOLD_FORMAT_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_SEND_OLD_HOLD_FORMAT_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_SEND_OLD_HOLD_FORMAT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SEND_OLD_HOLD_FORMAT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SEND_OLD_HOLD_FORMAT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SEND_OLD_HOLD_FORMAT_Description
		{
			get
			{
				return "SEND_OLD_HOLD_FORMAT";
			}
		}

		public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_ParameterNumber
		{
			get
			{
				return 20;
			}
		}

		public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_PropertyID
		{
			get
			{
				return 1147;
			}
		}
		#endregion

		#region Parameter ADD_UPDATE_SUPPORT

		/// <summary>
		/// 0..1 byte range with default 0; ParameterNumber 21 maps to PropertyID 1148.
		/// </summary>
		public static byte SYSTEM_ADD_UPDATE_SUPPORT_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_ADD_UPDATE_SUPPORT_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_ADD_UPDATE_SUPPORT_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_ADD_UPDATE_SUPPORT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_ADD_UPDATE_SUPPORT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_ADD_UPDATE_SUPPORT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_ADD_UPDATE_SUPPORT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_ADD_UPDATE_SUPPORT_Description
		{
			get
			{
				return "ADD_UPDATE_SUPPORT";
			}
		}

		public static uint SYSTEM_ADD_UPDATE_SUPPORT_ParameterNumber
		{
			get
			{
				return 21;
			}
		}

		public static uint SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_ADD_UPDATE_SUPPORT_PropertyID
		{
			get
			{
				return 1148;
			}
		}
		#endregion

		#region Parameter AUTO_ANSWER

		/// <summary>
		/// 0..1 byte range with default 0; ParameterNumber 22 maps to PropertyID 1149.
		/// </summary>
		public static byte SYSTEM_AUTO_ANSWER_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_AUTO_ANSWER_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_AUTO_ANSWER_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_AUTO_ANSWER_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_AUTO_ANSWER_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_AUTO_ANSWER_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_AUTO_ANSWER_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_AUTO_ANSWER_Description
		{
			get
			{
				return "AUTO_ANSWER";
			}
		}

		public static uint SYSTEM_AUTO_ANSWER_ParameterNumber
		{
			get
			{
				return 22;
			}
		}

		public static uint SYSTEM_AUTO_ANSWER_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_AUTO_ANSWER_PropertyID
		{
			get
			{
				return 1149;
			}
		}
		#endregion

		#region Parameter SDP_FILENAME

		/// <summary>
		/// uint 0..256 range with default 1, the same pattern as the address regions;
		/// ParameterNumber 23 maps to PropertyID 1150.
		/// </summary>
		public static uint SYSTEM_SDP_FILENAME_Max
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SDP_FILENAME_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint SYSTEM_SDP_FILENAME_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint SYSTEM_SDP_FILENAME_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_SDP_FILENAME_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_SDP_FILENAME_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_SDP_FILENAME_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_SDP_FILENAME_Description
		{
			get
			{
				return "SDP_FILENAME";
			}
		}

		public static uint SYSTEM_SDP_FILENAME_ParameterNumber
		{
			get
			{
				return 23;
			}
		}

		public static uint SYSTEM_SDP_FILENAME_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_SDP_FILENAME_PropertyID
		{
			get
			{
				return 1150;
			}
		}
		#endregion

		#region Parameter DIGIT_MAP_FILENAME

		/// <summary>
		/// Same uint 0..256 pattern as SDP_FILENAME; ParameterNumber 24 maps to PropertyID 1151.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_FILENAME_Max
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_DIGIT_MAP_FILENAME_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_DIGIT_MAP_FILENAME_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_DIGIT_MAP_FILENAME_Description
		{
			get
			{
				return "DIGIT_MAP_FILENAME";
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_ParameterNumber
		{
			get
			{
				return 24;
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_DIGIT_MAP_FILENAME_PropertyID
		{
			get
			{
				return 1151;
			}
		}
		#endregion

		#region Parameter DEBUG_LEVEL

		/// <summary>
		/// A byte range of 0..3 with default 0 admits four values; ParameterNumber 25 is the
		/// highest here and maps to PropertyID 1152.
		/// </summary>
		public static byte SYSTEM_DEBUG_LEVEL_Max
		{
			get
			{
				return 3;
			}
		}

		public static byte SYSTEM_DEBUG_LEVEL_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_DEBUG_LEVEL_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_DEBUG_LEVEL_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte SYSTEM_DEBUG_LEVEL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool SYSTEM_DEBUG_LEVEL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint SYSTEM_DEBUG_LEVEL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SYSTEM_DEBUG_LEVEL_Description
		{
			get
			{
				return "DEBUG_LEVEL";
			}
		}

		public static uint SYSTEM_DEBUG_LEVEL_ParameterNumber
		{
			get
			{
				return 25;
			}
		}

		public static uint SYSTEM_DEBUG_LEVEL_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}

		public static uint SYSTEM_DEBUG_LEVEL_PropertyID
		{
			get
			{
				return 1152;
			}
		}
		#endregion

		#region Parameter LOG_SOCKET

		/// <summary>
		/// This region declares only Max, Min, Default and Increment, with no Description,
		/// ParameterNumber, MaxParameterSize or PropertyID getter. Its byte range 0..8 with step 1
		/// admits nine values.
		/// </summary>
		public static byte SYSTEM_LOG_SOCKET_Max
		{
			get
			{
				return 8;
			}
		}

		public static byte SYSTEM_LOG_SOCKET_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte SYSTEM_LOG_SOCKET_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Step 1 makes every value from 0 to 8 reachable, starting from the default 0.
		/// </summary>
		public static byte SYSTEM_LOG_SOCKET_Increment
		{
			get
			{
				return 1;
			}
		}
		#endregion
	}
}
