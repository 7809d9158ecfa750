/*
 * Holds the receive-path level settings as eleven values in one private struct and converts them
 * to and from several formats. Every public setter first clamps to the field's range, then stores
 * the value only if the matching IsValid check passes, and then raises PropertyChanged.
 * GetPayloadData and SetPayloadData write and read a binary payload of type 539, and their field
 * order must match exactly. The GetEPA methods build comma-separated text, and
 * GetEPACommandPayload and SetEPACommandPayload build and parse a fixed-width string. A shared
 * _SendNotification flag lets a payload load mute the per-field events and raise one summary event
 * instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	// Class to represent Level control parameters in the Timp 013 Telco module Receive path. The receive path is the flow of audio into the Timp 013 from a Telco line. 
	public class CTIMP013TelcoRxLEVEL : INotifyPropertyChanged
	{
		#region Constants
		/// <summary>
		/// cEPA_SUBID opens every config line and the group string, ahead of the ID.
		/// TIMP013TelcoRxLEVEL_EPA_SUBID is the sub-block number written after that prefix, and it
		/// is the only sub-block GetEPAMacroString answers. Both are 1, so with ID 7 a config line
		/// starts "1,7,1,".
		/// </summary>
		public const ushort cEPA_SUBID = 1;
		public const ushort TIMP013TelcoRxLEVEL_EPA_SUBID = 1;

		#region Level_gain
		/// <summary>
		/// Gain runs from -65 to +20 in 0.5 steps. The setter clamps outside values to these ends,
		/// and IsValidLEVEL_GAIN then rejects anything between steps. So 25 is stored as 20, while
		/// 3.25 is dropped.
		/// </summary>
		public const decimal cLEVEL_GAIN_MAX = 20.000M;
		public const decimal cLEVEL_GAIN_MIN = -65.000M;
		public const decimal cLEVEL_GAIN_DEFAULT = 0.000M;
		public const decimal cLEVEL_GAIN_INCREMENT = 0.500M;
		/// <summary>
		/// These static getters expose each field's metadata, and the same pattern repeats for
		/// every field below. ParameterNumber is the third number of the field's EPA config line
		/// and selects its case in GetEPAMacroString. MaxParameterSize is the field's width in the
		/// command payload and is summed by GetEPAPayloadLength.
		/// </summary>
		public static decimal LEVEL_GAIN_Max { get { return cLEVEL_GAIN_MAX; } }
		public static decimal LEVEL_GAIN_Min { get { return cLEVEL_GAIN_MIN; } }
		public static decimal LEVEL_GAIN_Default { get { return cLEVEL_GAIN_DEFAULT; } }
		public static decimal LEVEL_GAIN_Increment { get { return cLEVEL_GAIN_INCREMENT; } }
		public static byte LEVEL_GAIN_Precision { get { return 1; } }
		public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
		public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }
		public static string LEVEL_GAIN_Description { get { return "GAIN"; } }
		public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }
		public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
		public static uint LEVEL_GAIN_PropertyID { get { return 54; } }
		#endregion Level_gain

		#region Timp013TelcoRx_Level_mute
		/// <summary>
		/// Mute accepts 0, 1 and 2. With an increment of 1, every in-range value passes the step
		/// test, and a larger setter value such as 5 is clamped to 2.
		/// </summary>
		public const byte cTIMP013TELCORXLEVEL_LEVEL_MUTE_MAX = 2;
		public const byte cTIMP013TELCORXLEVEL_LEVEL_MUTE_MIN = 0;
		public const byte cTIMP013TELCORXLEVEL_LEVEL_MUTE_DEFAULT = 0;
		public const byte cTIMP013TELCORXLEVEL_LEVEL_MUTE_INCREMENT = (byte)1;
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_Max { get { return cTIMP013TELCORXLEVEL_LEVEL_MUTE_MAX; } }
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_Min { get { return cTIMP013TELCORXLEVEL_LEVEL_MUTE_MIN; } }
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_Default { get { return cTIMP013TELCORXLEVEL_LEVEL_MUTE_DEFAULT; } }
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_Increment { get { return cTIMP013TELCORXLEVEL_LEVEL_MUTE_INCREMENT; } }
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_Precision { get { return 1; } }
		public static bool TIMP013TelcoRxLEVEL_LEVEL_MUTE_ReadOnly { get { return false; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MUTE_ArrayCount { get { return 0; } }
		public static string TIMP013TelcoRxLEVEL_LEVEL_MUTE_Description { get { return "MUTE"; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 7; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MUTE_PropertyID { get { return 122; } }
		#endregion Timp013TelcoRx_Level_mute

		#region Level_dial_tone_level
		/// <summary>
		/// Dial tone level runs from -12 to +12 in 0.5 steps and, unlike the other tone levels,
		/// defaults to -6.
		/// </summary>
		public const decimal cLEVEL_DIAL_TONE_LEVEL_MAX = 12.000M;
		public const decimal cLEVEL_DIAL_TONE_LEVEL_MIN = -12.000M;
		public const decimal cLEVEL_DIAL_TONE_LEVEL_DEFAULT = -6.000M;
		public const decimal cLEVEL_DIAL_TONE_LEVEL_INCREMENT = 0.500M;
		public static decimal LEVEL_DIAL_TONE_LEVEL_Max { get { return cLEVEL_DIAL_TONE_LEVEL_MAX; } }
		public static decimal LEVEL_DIAL_TONE_LEVEL_Min { get { return cLEVEL_DIAL_TONE_LEVEL_MIN; } }
		public static decimal LEVEL_DIAL_TONE_LEVEL_Default { get { return cLEVEL_DIAL_TONE_LEVEL_DEFAULT; } }
		public static decimal LEVEL_DIAL_TONE_LEVEL_Increment { get { return cLEVEL_DIAL_TONE_LEVEL_INCREMENT; } }
		public static byte LEVEL_DIAL_TONE_LEVEL_Precision { get { return 1; } }
		public static bool LEVEL_DIAL_TONE_LEVEL_ReadOnly { get { return false; } }
		public static uint LEVEL_DIAL_TONE_LEVEL_ArrayCount { get { return 0; } }
		public static string LEVEL_DIAL_TONE_LEVEL_Description { get { return "DIAL_TONE_LEVEL"; } }
		public static uint LEVEL_DIAL_TONE_LEVEL_ParameterNumber { get { return 3; } }
		public static uint LEVEL_DIAL_TONE_LEVEL_MaxParameterSize { get { return 7; } }
		public static uint LEVEL_DIAL_TONE_LEVEL_PropertyID { get { return 56; } }
		#endregion Level_dial_tone_level

		#region Level_boost_level
		/// <summary>
		/// Boost takes 0 to 12 in steps of 3, so only 0, 3, 6, 9 and 12 are stored. Setting 5
		/// passes the clamp unchanged but fails 5 % 3, so the old value stays and no event is
		/// raised. Setting 20 clamps to 12, which passes.
		/// </summary>
		public const byte cLEVEL_BOOST_LEVEL_MAX = 12;
		public const byte cLEVEL_BOOST_LEVEL_MIN = 0;
		public const byte cLEVEL_BOOST_LEVEL_DEFAULT = 0;
		public const byte cLEVEL_BOOST_LEVEL_INCREMENT = (byte)3;
		public static byte LEVEL_BOOST_LEVEL_Max { get { return cLEVEL_BOOST_LEVEL_MAX; } }
		public static byte LEVEL_BOOST_LEVEL_Min { get { return cLEVEL_BOOST_LEVEL_MIN; } }
		public static byte LEVEL_BOOST_LEVEL_Default { get { return cLEVEL_BOOST_LEVEL_DEFAULT; } }
		public static byte LEVEL_BOOST_LEVEL_Increment { get { return cLEVEL_BOOST_LEVEL_INCREMENT; } }
		public static byte LEVEL_BOOST_LEVEL_Precision { get { return 1; } }
		public static bool LEVEL_BOOST_LEVEL_ReadOnly { get { return false; } }
		public static uint LEVEL_BOOST_LEVEL_ArrayCount { get { return 0; } }
		public static string LEVEL_BOOST_LEVEL_Description { get { return "BOOST_LEVEL"; } }
		public static uint LEVEL_BOOST_LEVEL_ParameterNumber { get { return 4; } }
		public static uint LEVEL_BOOST_LEVEL_MaxParameterSize { get { return 4; } }
		public static uint LEVEL_BOOST_LEVEL_PropertyID { get { return 57; } }
		#endregion Level_boost_level

		#region Level_dtmf_level
		/// <summary>
		/// DTMF and audible-connect levels share the dial tone range of -12 to +12 in 0.5 steps but
		/// default to 0, and each has a command-payload width of 6 rather than 7.
		/// </summary>
		public const decimal cLEVEL_DTMF_LEVEL_MAX = 12.000M;
		public const decimal cLEVEL_DTMF_LEVEL_MIN = -12.000M;
		public const decimal cLEVEL_DTMF_LEVEL_DEFAULT = 0.000M;
		public const decimal cLEVEL_DTMF_LEVEL_INCREMENT = 0.500M;
		public static decimal LEVEL_DTMF_LEVEL_Max { get { return cLEVEL_DTMF_LEVEL_MAX; } }
		public static decimal LEVEL_DTMF_LEVEL_Min { get { return cLEVEL_DTMF_LEVEL_MIN; } }
		public static decimal LEVEL_DTMF_LEVEL_Default { get { return cLEVEL_DTMF_LEVEL_DEFAULT; } }
		public static decimal LEVEL_DTMF_LEVEL_Increment { get { return cLEVEL_DTMF_LEVEL_INCREMENT; } }
		public static byte LEVEL_DTMF_LEVEL_Precision { get { return 1; } }
		public static bool LEVEL_DTMF_LEVEL_ReadOnly { get { return false; } }
		public static uint LEVEL_DTMF_LEVEL_ArrayCount { get { return 0; } }
		public static string LEVEL_DTMF_LEVEL_Description { get { return "DTMF_LEVEL"; } }
		public static uint LEVEL_DTMF_LEVEL_ParameterNumber { get { return 5; } }
		public static uint LEVEL_DTMF_LEVEL_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_DTMF_LEVEL_PropertyID { get { return 58; } }
		#endregion Level_dtmf_level

		#region Level_audible_connect_level
		public const decimal cLEVEL_AUDIBLE_CONNECT_LEVEL_MAX = 12.000M;
		public const decimal cLEVEL_AUDIBLE_CONNECT_LEVEL_MIN = -12.000M;
		public const decimal cLEVEL_AUDIBLE_CONNECT_LEVEL_DEFAULT = 0.000M;
		public const decimal cLEVEL_AUDIBLE_CONNECT_LEVEL_INCREMENT = 0.500M;
		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Max { get { return cLEVEL_AUDIBLE_CONNECT_LEVEL_MAX; } }
		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Min { get { return cLEVEL_AUDIBLE_CONNECT_LEVEL_MIN; } }
		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Default { get { return cLEVEL_AUDIBLE_CONNECT_LEVEL_DEFAULT; } }
		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Increment { get { return cLEVEL_AUDIBLE_CONNECT_LEVEL_INCREMENT; } }
		public static byte LEVEL_AUDIBLE_CONNECT_LEVEL_Precision { get { return 1; } }
		public static bool LEVEL_AUDIBLE_CONNECT_LEVEL_ReadOnly { get { return false; } }
		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_ArrayCount { get { return 0; } }
		public static string LEVEL_AUDIBLE_CONNECT_LEVEL_Description { get { return "AUDIBLE_CONNECT_LEVEL"; } }
		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber { get { return 6; } }
		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_PropertyID { get { return 59; } }
		#endregion Level_audible_connect_level

		#region Level_reduction_enable
		/// <summary>
		/// Reduction enable is 0 or 1, and any larger input is clamped to 1 by the setter.
		/// </summary>
		public const byte cLEVEL_REDUCTION_ENABLE_MAX = 1;
		public const byte cLEVEL_REDUCTION_ENABLE_MIN = 0;
		public const byte cLEVEL_REDUCTION_ENABLE_DEFAULT = 0;
		public const byte cLEVEL_REDUCTION_ENABLE_INCREMENT = (byte)1;
		public static byte LEVEL_REDUCTION_ENABLE_Max { get { return cLEVEL_REDUCTION_ENABLE_MAX; } }
		public static byte LEVEL_REDUCTION_ENABLE_Min { get { return cLEVEL_REDUCTION_ENABLE_MIN; } }
		public static byte LEVEL_REDUCTION_ENABLE_Default { get { return cLEVEL_REDUCTION_ENABLE_DEFAULT; } }
		public static byte LEVEL_REDUCTION_ENABLE_Increment { get { return cLEVEL_REDUCTION_ENABLE_INCREMENT; } }
		public static byte LEVEL_REDUCTION_ENABLE_Precision { get { return 1; } }
		public static bool LEVEL_REDUCTION_ENABLE_ReadOnly { get { return false; } }
		public static uint LEVEL_REDUCTION_ENABLE_ArrayCount { get { return 0; } }
		public static string LEVEL_REDUCTION_ENABLE_Description { get { return "REDUCTION_ENABLE"; } }
		public static uint LEVEL_REDUCTION_ENABLE_ParameterNumber { get { return 7; } }
		public static uint LEVEL_REDUCTION_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint LEVEL_REDUCTION_ENABLE_PropertyID { get { return 60; } }
		#endregion Level_reduction_enable

		#region Timp013TelcoRx_Level_max_gain
		/// <summary>
		/// Max and min gain share the gain range, but their defaults sit at opposite ends: max
		/// defaults to +20 and min to -65. Each setter checks only its own range, so nothing in
		/// this class keeps min gain at or below max gain.
		/// </summary>
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MAX = 20.000M;
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MIN = -65.000M;
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_DEFAULT = 20.000M;
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_INCREMENT = 0.500M;
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_Max { get { return cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MAX; } }
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_Min { get { return cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MIN; } }
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_Default { get { return cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_DEFAULT; } }
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_Increment { get { return cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_INCREMENT; } }
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
		public static bool TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
		public static string TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 10; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 123; } }
		#endregion Timp013TelcoRx_Level_max_gain

		#region Timp013TelcoRx_Level_min_gain
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MAX = 20.000M;
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MIN = -65.000M;
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_DEFAULT = -65.000M;
		public const decimal cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_INCREMENT = 0.500M;
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_Max { get { return cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MAX; } }
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_Min { get { return cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MIN; } }
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_Default { get { return cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_DEFAULT; } }
		public static decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_Increment { get { return cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_INCREMENT; } }
		public static byte TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
		public static bool TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
		public static string TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 11; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static uint TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 124; } }
		#endregion Timp013TelcoRx_Level_min_gain

		#region ID
		/// <summary>
		/// IDs above cID_MAX are clamped to it. ID has parameter number 0 and width 0, so it adds
		/// nothing to GetEPAPayloadLength and gets no EPA parameter line of its own; it appears
		/// only in the line prefix.
		/// </summary>
		public const uint cID_MAX = 4294967040;
		public const uint cID_MIN = 0;
		public const uint cID_DEFAULT = 0;
		public const uint cID_INCREMENT = 1;
		public static uint ID_Max { get { return cID_MAX; } }
		public static uint ID_Min { get { return cID_MIN; } }
		public static uint ID_Default { get { return cID_DEFAULT; } }
		public static uint ID_Increment { get { return cID_INCREMENT; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 1582; } }
		#endregion ID

		#region Label
		/// <summary>
		/// For Label these limits bound the string length rather than a value: IsValidLabel accepts
		/// 0 to 255 characters.
		/// </summary>
		public const uint cLABEL_MAX = 255;
		public const uint cLABEL_MIN = 0;
		public const uint cLABEL_DEFAULT = 0;
		public const uint cLABEL_INCREMENT = 1;
		public static uint Label_Max { get { return cLABEL_MAX; } }
		public static uint Label_Min { get { return cLABEL_MIN; } }
		public static uint Label_Default { get { return cLABEL_DEFAULT; } }
		public static uint Label_Increment { get { return cLABEL_INCREMENT; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static uint Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static uint Label_ParameterNumber { get { return 0; } }
		public static uint Label_MaxParameterSize { get { return 0; } }
		public static uint Label_PropertyID { get { return 65538; } }
		#endregion Label
		#endregion Constants

		#region Structs
		/// <summary>
		/// Backing storage for all eleven values. Because the class keeps it in a field and not
		/// behind a property, the setters assign its members in place. Equals compares these
		/// members directly instead of going through the properties.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013TelcoRxLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte TIMP013TelcoRxLEVEL_LEVEL_MUTE;
			public decimal LEVEL_DIAL_TONE_LEVEL;
			public byte LEVEL_BOOST_LEVEL;
			public decimal LEVEL_DTMF_LEVEL;
			public decimal LEVEL_AUDIBLE_CONNECT_LEVEL;
			public byte LEVEL_REDUCTION_ENABLE;
			public decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Starts zero-initialized with a null Label until the constructor runs; every public
		/// property reads and writes this one instance.
		/// </summary>
		STIMP013TelcoRxLEVEL _TIMP013TelcoRxLEVEL;
		#endregion Structs

		#region Public Data Members
		#region Level_gain
		/// <summary>
		/// Input level gain. 
		/// </summary>
		public decimal LEVEL_GAIN
		{
		    get { return _TIMP013TelcoRxLEVEL.LEVEL_GAIN; }
		    // Each numeric setter follows the same three steps: clamp to the range, check the
		    // step, then store and notify. A value that survives the clamp but fails the step
		    // check is silently ignored, keeping the previous value and raising no event.
		    // Assigning the value already held stores it again and still raises PropertyChanged.
		    set
		    {
		        decimal val = value;
		        if (val > cLEVEL_GAIN_MAX)
		            val = cLEVEL_GAIN_MAX;
		        if (val < cLEVEL_GAIN_MIN)
		            val = cLEVEL_GAIN_MIN;
		        // The check compares in thousandths. 20.7 clamps to 20 and is stored, while 19.7
		        // gives 19700 % 500 = 200 and is dropped.
		        if( IsValidLEVEL_GAIN( val ) )
			{
			    _TIMP013TelcoRxLEVEL.LEVEL_GAIN = val;
		            OnPropertyChanged("LEVEL_GAIN"); // Notify value was changed
		    }
		    }
		}
		#endregion Level_gain

		#region TIMP013TelcoRxLEVEL_LEVEL_MUTE
		/// <summary>
		/// Mute the level.  0-False, N-True, 2-Not Used' 
		/// </summary>
		public byte TIMP013TelcoRxLEVEL_LEVEL_MUTE
		{
		    get { return _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE; }
		    // A byte cannot go below 0, so only the upper clamp can change a mute value; for
		    // example, 200 becomes 2.
		    set
		    {
		        byte val = value;
		        if (val > cTIMP013TELCORXLEVEL_LEVEL_MUTE_MAX)
		            val = cTIMP013TELCORXLEVEL_LEVEL_MUTE_MAX;
		        if (val < cTIMP013TELCORXLEVEL_LEVEL_MUTE_MIN)
		            val = cTIMP013TELCORXLEVEL_LEVEL_MUTE_MIN;
		        if( IsValidTIMP013TelcoRxLEVEL_LEVEL_MUTE( val ) )
			{
			    _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE = val;
		            OnPropertyChanged("TIMP013TelcoRxLEVEL_LEVEL_MUTE"); // Notify value was changed
		    }
		    }
		}
		#endregion TIMP013TelcoRxLEVEL_LEVEL_MUTE

		#region Level_dial_tone_level
		/// <summary>
		/// Sets the amount of dial tone level to be applied to telco rx from above audio processing.
		/// </summary>
		public decimal LEVEL_DIAL_TONE_LEVEL
		{
		    get { return _TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL; }
		    set
		    {
		        decimal val = value;
		        if (val > cLEVEL_DIAL_TONE_LEVEL_MAX)
		            val = cLEVEL_DIAL_TONE_LEVEL_MAX;
		        if (val < cLEVEL_DIAL_TONE_LEVEL_MIN)
		            val = cLEVEL_DIAL_TONE_LEVEL_MIN;
		        if( IsValidLEVEL_DIAL_TONE_LEVEL( val ) )
			{
			    _TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL = val;
		            OnPropertyChanged("LEVEL_DIAL_TONE_LEVEL"); // Notify value was changed
		    }
		    }
		}
		#endregion Level_dial_tone_level

		#region Level_boost_level
		/// <summary>
		/// Boost level, or LEC echo enhancing level for telco rx.
		/// </summary>
		public byte LEVEL_BOOST_LEVEL
		{
		    get { return _TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL; }
		    set
		    {
		        byte val = value;
		        if (val > cLEVEL_BOOST_LEVEL_MAX)
		            val = cLEVEL_BOOST_LEVEL_MAX;
		        if (val < cLEVEL_BOOST_LEVEL_MIN)
		            val = cLEVEL_BOOST_LEVEL_MIN;
		        if( IsValidLEVEL_BOOST_LEVEL( val ) )
			{
			    _TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL = val;
		            OnPropertyChanged("LEVEL_BOOST_LEVEL"); // Notify value was changed
		    }
		    }
		}
		#endregion Level_boost_level

		#region Level_dtmf_level
		/// <summary>
		/// Sets the amount of DTMF tone level to be applied to telco rx from above audio processing.
		/// </summary>
		public decimal LEVEL_DTMF_LEVEL
		{
		    get { return _TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL; }
		    set
		    {
		        decimal val = value;
		        if (val > cLEVEL_DTMF_LEVEL_MAX)
		            val = cLEVEL_DTMF_LEVEL_MAX;
		        if (val < cLEVEL_DTMF_LEVEL_MIN)
		            val = cLEVEL_DTMF_LEVEL_MIN;
		        if( IsValidLEVEL_DTMF_LEVEL( val ) )
			{
			    _TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL = val;
		            OnPropertyChanged("LEVEL_DTMF_LEVEL"); // Notify value was changed
		    }
		    }
		}
		#endregion Level_dtmf_level

		#region Level_audible_connect_level
		/// <summary>
		/// Sets the amount of the audible tone to be applied to telco rx from above audio processing.
		/// </summary>
		public decimal LEVEL_AUDIBLE_CONNECT_LEVEL
		{
		    get { return _TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL; }
		    set
		    {
		        decimal val = value;
		        if (val > cLEVEL_AUDIBLE_CONNECT_LEVEL_MAX)
		            val = cLEVEL_AUDIBLE_CONNECT_LEVEL_MAX;
		        if (val < cLEVEL_AUDIBLE_CONNECT_LEVEL_MIN)
		            val = cLEVEL_AUDIBLE_CONNECT_LEVEL_MIN;
		        if( IsValidLEVEL_AUDIBLE_CONNECT_LEVEL( val ) )
			{
			    _TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL = val;
		            OnPropertyChanged("LEVEL_AUDIBLE_CONNECT_LEVEL"); // Notify value was changed
		    }
		    }
		}
		#endregion Level_audible_connect_level

		#region Level_reduction_enable
		/// <summary>
		/// Input level reduction feature enable. 
		/// </summary>
		public byte LEVEL_REDUCTION_ENABLE
		{
		    get { return _TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE; }
		    set
		    {
		        byte val = value;
		        if (val > cLEVEL_REDUCTION_ENABLE_MAX)
		            val = cLEVEL_REDUCTION_ENABLE_MAX;
		        if (val < cLEVEL_REDUCTION_ENABLE_MIN)
		            val = cLEVEL_REDUCTION_ENABLE_MIN;
		        if( IsValidLEVEL_REDUCTION_ENABLE( val ) )
			{
			    _TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE = val;
		            OnPropertyChanged("LEVEL_REDUCTION_ENABLE"); // Notify value was changed
		    }
		    }
		}
		#endregion Level_reduction_enable

		#region TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN
		/// <summary>
		/// Maximum control gain of of the NVC. 
		/// </summary>
		public decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN
		{
		    get { return _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN; }
		    set
		    {
		        decimal val = value;
		        if (val > cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MAX)
		            val = cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MAX;
		        if (val < cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MIN)
		            val = cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MIN;
		        if( IsValidTIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN( val ) )
			{
			    _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = val;
		            OnPropertyChanged("TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN"); // Notify value was changed
		    }
		    }
		}
		#endregion TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN

		#region TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN
		/// <summary>
		/// Minimum control gain of of the NVC. 
		/// </summary>
		public decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN
		{
		    get { return _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN; }
		    set
		    {
		        decimal val = value;
		        if (val > cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MAX)
		            val = cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MAX;
		        if (val < cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MIN)
		            val = cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MIN;
		        if( IsValidTIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN( val ) )
			{
			    _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = val;
		            OnPropertyChanged("TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN"); // Notify value was changed
		    }
		    }
		}
		#endregion TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN

		#region ID
		/// <summary>
		/// ID is copied by SetValues, written by both binary payload methods and used in the EPA
		/// line prefix. SetPayloadData leaves it untouched when isCopy is true.
		/// </summary>
		public uint ID
		{
		    get { return _TIMP013TelcoRxLEVEL.ID; }
		    set
		    {
		        uint val = value;
		        if (val > cID_MAX)
		            val = cID_MAX;
		        if (val < cID_MIN)
		            val = cID_MIN;
		        if( IsValidID( val ) )
			{
			    _TIMP013TelcoRxLEVEL.ID = val;
		            OnPropertyChanged("ID"); // Notify value was changed
		    }
		    }
		}
		#endregion ID

		#region Label
		public string Label
		{
		    get { return _TIMP013TelcoRxLEVEL.Label; }
		    set
		    {
		        string val = value;
		        // Label has no clamp. A null or over-long string fails IsValidLabel and the old
		        // label is kept, so a 300-character value is dropped, not truncated.
		        if( IsValidLabel( val ) )
			{
			    _TIMP013TelcoRxLEVEL.Label = val;
		            OnPropertyChanged("Label"); // Notify value was changed
		    }
		    }
		}
		#endregion Label
		#endregion Public Data Members

		#region Constructors
		/// <summary>
		/// Defaults are applied through the setters, so each one passes its own validation and goes
		/// through OnPropertyChanged.
		/// </summary>
		public CTIMP013TelcoRxLEVEL()
		{
			// Gives Label a non-null value before the virtual SetDefaultValues runs.
			_TIMP013TelcoRxLEVEL.Label = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first by this(), then every field, ID and Label included, is copied
		/// through the setters, so the copied values pass validation again. A null argument throws
		/// when SetValues reads from it.
		/// </summary>
		public CTIMP013TelcoRxLEVEL(CTIMP013TelcoRxLEVEL timp013telcorxlevel)
			: this()
		{
			SetValues(timp013telcorxlevel);
		}
		#endregion Constructors

		#region Destructor
		~CTIMP013TelcoRxLEVEL()
		{
		}
		#endregion Destructor

		#region Public Methods
		#region Common
		/// <summary>
		/// Resets all eleven fields through the public setters, including ID to 0 and Label to an
		/// empty string. It is virtual and is called by the constructor.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = cLEVEL_GAIN_DEFAULT;
			TIMP013TelcoRxLEVEL_LEVEL_MUTE = cTIMP013TELCORXLEVEL_LEVEL_MUTE_DEFAULT;
			LEVEL_DIAL_TONE_LEVEL = cLEVEL_DIAL_TONE_LEVEL_DEFAULT;
			LEVEL_BOOST_LEVEL = cLEVEL_BOOST_LEVEL_DEFAULT;
			LEVEL_DTMF_LEVEL = cLEVEL_DTMF_LEVEL_DEFAULT;
			LEVEL_AUDIBLE_CONNECT_LEVEL = cLEVEL_AUDIBLE_CONNECT_LEVEL_DEFAULT;
			LEVEL_REDUCTION_ENABLE = cLEVEL_REDUCTION_ENABLE_DEFAULT;
			TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_DEFAULT;
			TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_DEFAULT;
			ID = cID_DEFAULT;
			Label = "";
		}

		/// <summary>
		/// Copies field by field through the setters rather than copying the struct, so each value
		/// is re-validated and raises its own PropertyChanged. A null source throws
		/// NullReferenceException on the first read. Unlike SetPayloadData with isCopy, this method
		/// also copies ID.
		/// </summary>
		public void SetValues(CTIMP013TelcoRxLEVEL timp013telcorxlevel)
		{
			LEVEL_GAIN = timp013telcorxlevel.LEVEL_GAIN;
			TIMP013TelcoRxLEVEL_LEVEL_MUTE = timp013telcorxlevel.TIMP013TelcoRxLEVEL_LEVEL_MUTE;
			LEVEL_DIAL_TONE_LEVEL = timp013telcorxlevel.LEVEL_DIAL_TONE_LEVEL;
			LEVEL_BOOST_LEVEL = timp013telcorxlevel.LEVEL_BOOST_LEVEL;
			LEVEL_DTMF_LEVEL = timp013telcorxlevel.LEVEL_DTMF_LEVEL;
			LEVEL_AUDIBLE_CONNECT_LEVEL = timp013telcorxlevel.LEVEL_AUDIBLE_CONNECT_LEVEL;
			LEVEL_REDUCTION_ENABLE = timp013telcorxlevel.LEVEL_REDUCTION_ENABLE;
			TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = timp013telcorxlevel.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN;
			TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = timp013telcorxlevel.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN;
			ID = timp013telcorxlevel.ID;
			Label = timp013telcorxlevel.Label;
		}

		/// <summary>
		/// Returns true only when the other object is a CTIMP013TelcoRxLEVEL and all eleven stored
		/// values match. Decimals compare by value, so 0.000 equals 0, and labels compare by string
		/// content.
		/// </summary>
		public override bool Equals( object other )
		{
			return other is CTIMP013TelcoRxLEVEL &&
				_TIMP013TelcoRxLEVEL.LEVEL_GAIN == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.LEVEL_GAIN &&
				_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE &&
				_TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL &&
				_TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL &&
				_TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL &&
				_TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL &&
				_TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE &&
				_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN &&
				_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN &&
				_TIMP013TelcoRxLEVEL.ID == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.ID &&
				_TIMP013TelcoRxLEVEL.Label == ( (CTIMP013TelcoRxLEVEL) other )._TIMP013TelcoRxLEVEL.Label;
		}

		public override int GetHashCode( )
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidLEVEL_GAIN( _TIMP013TelcoRxLEVEL.LEVEL_GAIN ) ||
				IsValidTIMP013TelcoRxLEVEL_LEVEL_MUTE( _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE ) ||
				IsValidLEVEL_DIAL_TONE_LEVEL( _TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL ) ||
				IsValidLEVEL_BOOST_LEVEL( _TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL ) ||
				IsValidLEVEL_DTMF_LEVEL( _TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL ) ||
				IsValidLEVEL_AUDIBLE_CONNECT_LEVEL( _TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL ) ||
				IsValidLEVEL_REDUCTION_ENABLE( _TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE ) ||
				IsValidTIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN( _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN ) ||
				IsValidTIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN( _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN ) ||
				IsValidID( _TIMP013TelcoRxLEVEL.ID ) ||
				IsValidLabel( _TIMP013TelcoRxLEVEL.Label ) ;
		}

		/// <summary>
		/// Builds the binary form that SetPayloadData reads back. Each of the six decimal fields
		/// gets a 16-byte slot holding a 4-byte Single at its start, each of the three byte fields
		/// takes one byte, and ID takes four. That gives 6×16 + 3 + 4 = 103 fixed bytes: mute sits
		/// at offset 16, ID at 99, and the label's own sub-payload starts at 103.
		/// </summary>
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			bool returnValue = true;

			// 539 is the same type SetPayloadData requires. The payload is initialized before the
			// try, so the out parameter is set even when the method returns false.
			C1Packet.InitPayload( out payload, 539, 2 );
			try
			{
				// The label sub-payload is built first because its length is needed to size the
				// buffer.
				C1Packet.SPayload TempPayload = C1Packet.CreateStringPayload( _TIMP013TelcoRxLEVEL.Label, 0 );
				uint offset = 0;
				// The buffer size is the 103 fixed bytes plus the label sub-payload's length; for
				// example, a 10-byte label payload gives a 113-byte buffer.
				uint payloadLength = 103 + ( UInt32 ) TempPayload.Header.PayloadLength;
				payload.Payload = new byte[ payloadLength ];
				// BitConverter writes the Single in the machine's byte order. The decimal is
				// narrowed to Single, so a value such as -6.5 survives exactly, but digits beyond
				// about seven significant places do not.
				BitConverter.GetBytes( ( Single )(Single) _TIMP013TelcoRxLEVEL.LEVEL_GAIN ).CopyTo( payload.Payload, offset );
				// Advancing 16 rather than 4 keeps each decimal in a 16-byte slot, and the other
				// 12 bytes stay zero from the new array. Changing any step here shifts every later
				// field and must be mirrored in SetPayloadData.
				offset += 16;
				payload.Payload[ offset++ ] = _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE;
				BitConverter.GetBytes( ( Single )(Single) _TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL ).CopyTo( payload.Payload, offset );
				offset += 16;
				payload.Payload[ offset++ ] = _TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL;
				BitConverter.GetBytes( ( Single )(Single) _TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL ).CopyTo( payload.Payload, offset );
				offset += 16;
				BitConverter.GetBytes( ( Single )(Single) _TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL ).CopyTo( payload.Payload, offset );
				offset += 16;
				payload.Payload[ offset++ ] = _TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE;
				BitConverter.GetBytes( ( Single )(Single) _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN ).CopyTo( payload.Payload, offset );
				offset += 16;
				BitConverter.GetBytes( ( Single )(Single) _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN ).CopyTo( payload.Payload, offset );
				offset += 16;
				// ID goes at offset 99 as four bytes in machine order, right after the six slots
				// and three single bytes.
				BitConverter.GetBytes( _TIMP013TelcoRxLEVEL.ID ).CopyTo( payload.Payload, offset );
				offset += 4;
				// The label is appended last with its own header, as produced by
				// PayloadToByteArray.
				C1Packet.PayloadToByteArray( TempPayload ).CopyTo( payload.Payload, offset );
				offset += TempPayload.Header.PayloadLength;
				// Called only after every field, the label included, has been written into the
				// buffer.
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				// Any exception during serialization ends here, and the caller sees only a false
				// result.
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Shared between SetPayloadData and OnPropertyChanged. While it is false, the setters
		/// still store values but no event is raised. Only SetPayloadData clears it, and it sets
		/// the flag back to true on both its success and failure paths.
		/// </summary>
		bool _SendNotification = true;
		/// <summary>
		/// Reads the layout written by GetPayloadData back through the public setters, so every
		/// value is clamped and validated again. When isCopy is true, this object's ID is kept but
		/// its four bytes are still skipped. When sendNotifications is false, the per-field events
		/// are replaced by one "TIMP013TelcoRxLEVEL" event at the end. A payload of any other type
		/// returns false without touching the fields.
		/// </summary>
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true )
		{
			bool returnValue = true;
			if ( payload.Header.PayloadType == 539 )
			{
				try
				{
					if( !sendNotifications ) _SendNotification = false;
					uint offset = 0;
					// The Single is widened to decimal before the setter sees it. A stored 25.0
					// would be clamped to 20, and a NaN makes the conversion throw
					// OverflowException, which ends in the catch.
					LEVEL_GAIN = (decimal) BitConverter.ToSingle( payload.Payload, ( int ) offset );
					offset += 16;
					// A byte outside 0 to 2 is clamped to 2 by the setter.
					TIMP013TelcoRxLEVEL_LEVEL_MUTE = payload.Payload[ offset++ ];
					LEVEL_DIAL_TONE_LEVEL = (decimal) BitConverter.ToSingle( payload.Payload, ( int ) offset );
					offset += 16;
					LEVEL_BOOST_LEVEL = payload.Payload[ offset++ ];
					LEVEL_DTMF_LEVEL = (decimal) BitConverter.ToSingle( payload.Payload, ( int ) offset );
					offset += 16;
					LEVEL_AUDIBLE_CONNECT_LEVEL = (decimal) BitConverter.ToSingle( payload.Payload, ( int ) offset );
					offset += 16;
					LEVEL_REDUCTION_ENABLE = payload.Payload[ offset++ ];
					TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = (decimal) BitConverter.ToSingle( payload.Payload, ( int ) offset );
					offset += 16;
					TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = (decimal) BitConverter.ToSingle( payload.Payload, ( int ) offset );
					offset += 16;
					// The offset still advances past the four ID bytes, so the label is read from
					// offset 103 whether or not ID is kept.
					if ( !isCopy )
						ID = BitConverter.ToUInt32( payload.Payload, ( int ) offset );
					offset += 4;
					// ByteArrayToPayload takes the offset by reference and returns the label
					// sub-payload. Its bytes are decoded as UTF-8, and a decoded label longer than
					// 255 characters is rejected by the setter, leaving the old one in place.
					C1Packet.SPayload TempPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref offset );
					Label = System.Text.Encoding.UTF8.GetString( TempPayload.Payload );
					// The summary event is raised only after the flag is restored; otherwise
					// OnPropertyChanged would suppress it too.
					if( !sendNotifications )
					{
						_SendNotification = true;
						OnPropertyChanged( "TIMP013TelcoRxLEVEL" );
					}
				}
				catch 
				{
					// Fields read before the failure keep their new values; only the flag is
					// restored and false is returned.
					_SendNotification = true;
					returnValue = false;
				}
			}
			else
				returnValue = false;

			return returnValue;
		}

		/// <summary>
		/// Builds the standard prefix from cEPA_SUBID and the current ID, then delegates to the
		/// overload below.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			// With ID 7 the prefix is "1,7,". The overload then appends nine lines, for parameters
			// 1 to 7, 10 and 11, and ID and Label get no line of their own.
			string configBeginning = string.Format( "{0},{1},", cEPA_SUBID, ID );
			GetEPAConfigString( configBeginning, ref configString );
		}

		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Lines are appended, so the caller's string accumulates. Decimals print with their
			// own scale and with the invariant culture's decimal separator. A default gain prints
			// "0.000", but after a payload load the same value, converted back from Single, prints
			// "0".
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, LEVEL_GAIN_ParameterNumber, LEVEL_GAIN );
			// Byte fields are formatted without an explicit culture; for example, mute 0 with ID 7
			// gives the line "1,7,1,2,0".
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, TIMP013TelcoRxLEVEL_LEVEL_MUTE_ParameterNumber, TIMP013TelcoRxLEVEL_LEVEL_MUTE );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, LEVEL_DIAL_TONE_LEVEL_ParameterNumber, LEVEL_DIAL_TONE_LEVEL );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, LEVEL_BOOST_LEVEL_ParameterNumber, LEVEL_BOOST_LEVEL );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, LEVEL_DTMF_LEVEL_ParameterNumber, LEVEL_DTMF_LEVEL );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber, LEVEL_AUDIBLE_CONNECT_LEVEL );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, LEVEL_REDUCTION_ENABLE_ParameterNumber, LEVEL_REDUCTION_ENABLE );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, TIMP013TelcoRxLEVEL_EPA_SUBID, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN );
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString instead of appending. For ID 7
		/// it gives "1,7", with no trailing comma or newline.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			configString = string.Format( "{0},{1}", cEPA_SUBID, ID );
		}

		/// <summary>
		/// Sets macrostring to the prefix, a comma and one parameter's value; for example, prefix
		/// "P" with parameter 3 at its default gives "P,-6.000". Any other sub-block, or a
		/// parameter number without a case such as 8 or 9, leaves macrostring as the caller passed
		/// it.
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			if ( subBlockNumber == TIMP013TelcoRxLEVEL_EPA_SUBID )
			{
				switch ( parameterNumber )
				{
					case 1:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN );
						break;
					case 2:
						macrostring = string.Format( "{0},{1}", prefix, TIMP013TelcoRxLEVEL_LEVEL_MUTE );
						break;
					case 3:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DIAL_TONE_LEVEL );
						break;
					case 4:
						macrostring = string.Format( "{0},{1}", prefix, LEVEL_BOOST_LEVEL );
						break;
					case 5:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DTMF_LEVEL );
						break;
					case 6:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_AUDIBLE_CONNECT_LEVEL );
						break;
					case 7:
						macrostring = string.Format( "{0},{1}", prefix, LEVEL_REDUCTION_ENABLE );
						break;
					case 10:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN );
						break;
					case 11:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN );
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Sums the fixed widths: 7 + 7 + 7 + 4 + 6 + 6 + 3 + 6 + 6 + 0 = 52, so payloadLength
			// becomes "52". The result depends only on constants, never on the current values.
			uint calculatedPayloadLength = LEVEL_GAIN_MaxParameterSize + TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize +
				LEVEL_DIAL_TONE_LEVEL_MaxParameterSize + LEVEL_BOOST_LEVEL_MaxParameterSize +
				LEVEL_DTMF_LEVEL_MaxParameterSize + LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize +
				LEVEL_REDUCTION_ENABLE_MaxParameterSize + TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
				TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", calculatedPayloadLength );
		}

		/// <summary>
		/// Appends one fixed-width field per parameter, in the order SetEPACommandPayload reads
		/// them back; ID and Label are not included.
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// The third argument is the length of the value's default text, for example 6 for a
			// dial tone of -6.000 and 1 for a mute of 0.
			payload += C1Packet.ConvertNumberToString( LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP013TelcoRxLEVEL_LEVEL_MUTE, TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013TelcoRxLEVEL_LEVEL_MUTE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_DIAL_TONE_LEVEL, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize, LEVEL_DIAL_TONE_LEVEL.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_BOOST_LEVEL, LEVEL_BOOST_LEVEL_MaxParameterSize, LEVEL_BOOST_LEVEL.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_DTMF_LEVEL, LEVEL_DTMF_LEVEL_MaxParameterSize, LEVEL_DTMF_LEVEL.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_AUDIBLE_CONNECT_LEVEL, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize, LEVEL_AUDIBLE_CONNECT_LEVEL.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_REDUCTION_ENABLE, LEVEL_REDUCTION_ENABLE_MaxParameterSize, LEVEL_REDUCTION_ENABLE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN.ToString().Length );
		}

		/// <summary>
		/// Reads the fields back in the order GetEPACommandPayload wrote them, with
		/// ConvertStringToNumber advancing offset by each field's width. There is no try/catch, so
		/// a failure part-way leaves the earlier fields updated and lets the exception reach the
		/// caller.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload )
		{
			int offset = 0;
			LEVEL_GAIN = C1Packet.ConvertStringToNumber( payload, ref offset, LEVEL_GAIN_MaxParameterSize );
			// Convert.ToByte rounds to a whole number and throws OverflowException for results
			// outside 0 to 255. A result inside that range is then clamped by the setter, so 7
			// becomes a mute of 2.
			TIMP013TelcoRxLEVEL_LEVEL_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref offset, TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize ) );
			LEVEL_DIAL_TONE_LEVEL = C1Packet.ConvertStringToNumber( payload, ref offset, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize );
			LEVEL_BOOST_LEVEL = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref offset, LEVEL_BOOST_LEVEL_MaxParameterSize ) );
			LEVEL_DTMF_LEVEL = C1Packet.ConvertStringToNumber( payload, ref offset, LEVEL_DTMF_LEVEL_MaxParameterSize );
			LEVEL_AUDIBLE_CONNECT_LEVEL = C1Packet.ConvertStringToNumber( payload, ref offset, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize );
			LEVEL_REDUCTION_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref offset, LEVEL_REDUCTION_ENABLE_MaxParameterSize ) );
			TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber( payload, ref offset, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize );
			TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber( payload, ref offset, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize );
		}
		#endregion Common

		#region Validations
		#region Level_gain Validation
		/// <summary>
		/// Tests if value meets the requirements for Level_gain.
		/// </summary>
		/// <returns>true if value meets the requirements for Level_gain</returns>
		protected bool IsValidLEVEL_GAIN( decimal level_gain )
		{
			bool returnValue = true;
			// Both sides are scaled by 1000 and rounded to Int64, so the step test uses exact
			// integer arithmetic. For -6.5, -6500 % 500 is 0 and the value passes; for 1.25, 1250
			// % 500 is 250 and it fails.
			if ( Convert.ToInt64( level_gain * 1000 ) < Convert.ToInt64( cLEVEL_GAIN_MIN * 1000 ) || Convert.ToInt64( level_gain * 1000 ) > Convert.ToInt64( cLEVEL_GAIN_MAX * 1000 ) )
				returnValue = false;
			else if ( Convert.ToInt64( level_gain * 1000 ) % Convert.ToInt64( cLEVEL_GAIN_INCREMENT * 1000 ) != 0 && level_gain != cLEVEL_GAIN_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Level_gain Validation

		#region Timp013TelcoRx_Level_mute Validation
		/// <summary>
		/// Tests if value meets the requirements for Timp013TelcoRx_Level_mute.
		/// </summary>
		/// <returns>true if value meets the requirements for Timp013TelcoRx_Level_mute</returns>
		protected bool IsValidTIMP013TelcoRxLEVEL_LEVEL_MUTE( byte timp013telcorxlevel_level_mute )
		{
			bool returnValue = true;
			// Every byte from 0 to 2 passes, since any value modulo 1 is 0.
			if ( timp013telcorxlevel_level_mute < cTIMP013TELCORXLEVEL_LEVEL_MUTE_MIN || timp013telcorxlevel_level_mute > cTIMP013TELCORXLEVEL_LEVEL_MUTE_MAX )
				returnValue = false;
			else if ( timp013telcorxlevel_level_mute % cTIMP013TELCORXLEVEL_LEVEL_MUTE_INCREMENT != 0 && timp013telcorxlevel_level_mute != cTIMP013TELCORXLEVEL_LEVEL_MUTE_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Timp013TelcoRx_Level_mute Validation

		#region Level_dial_tone_level Validation
		/// <summary>
		/// Tests if value meets the requirements for Level_dial_tone_level.
		/// </summary>
		/// <returns>true if value meets the requirements for Level_dial_tone_level</returns>
		protected bool IsValidLEVEL_DIAL_TONE_LEVEL( decimal level_dial_tone_level )
		{
			bool returnValue = true;
			if ( Convert.ToInt64( level_dial_tone_level * 1000 ) < Convert.ToInt64( cLEVEL_DIAL_TONE_LEVEL_MIN * 1000 ) || Convert.ToInt64( level_dial_tone_level * 1000 ) > Convert.ToInt64( cLEVEL_DIAL_TONE_LEVEL_MAX * 1000 ) )
				returnValue = false;
			else if ( Convert.ToInt64( level_dial_tone_level * 1000 ) % Convert.ToInt64( cLEVEL_DIAL_TONE_LEVEL_INCREMENT * 1000 ) != 0 && level_dial_tone_level != cLEVEL_DIAL_TONE_LEVEL_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Level_dial_tone_level Validation

		#region Level_boost_level Validation
		/// <summary>
		/// Tests if value meets the requirements for Level_boost_level.
		/// </summary>
		/// <returns>true if value meets the requirements for Level_boost_level</returns>
		protected bool IsValidLEVEL_BOOST_LEVEL( byte level_boost_level )
		{
			bool returnValue = true;
			// With an increment of 3, 9 passes (9 % 3 = 0) and 10 fails. The MAX exemption in the
			// second test also admits 12 by name.
			if ( level_boost_level < cLEVEL_BOOST_LEVEL_MIN || level_boost_level > cLEVEL_BOOST_LEVEL_MAX )
				returnValue = false;
			else if ( level_boost_level % cLEVEL_BOOST_LEVEL_INCREMENT != 0 && level_boost_level != cLEVEL_BOOST_LEVEL_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Level_boost_level Validation

		#region Level_dtmf_level Validation
		/// <summary>
		/// Tests if value meets the requirements for Level_dtmf_level.
		/// </summary>
		/// <returns>true if value meets the requirements for Level_dtmf_level</returns>
		protected bool IsValidLEVEL_DTMF_LEVEL( decimal level_dtmf_level )
		{
			bool returnValue = true;
			if ( Convert.ToInt64( level_dtmf_level * 1000 ) < Convert.ToInt64( cLEVEL_DTMF_LEVEL_MIN * 1000 ) || Convert.ToInt64( level_dtmf_level * 1000 ) > Convert.ToInt64( cLEVEL_DTMF_LEVEL_MAX * 1000 ) )
				returnValue = false;
			else if ( Convert.ToInt64( level_dtmf_level * 1000 ) % Convert.ToInt64( cLEVEL_DTMF_LEVEL_INCREMENT * 1000 ) != 0 && level_dtmf_level != cLEVEL_DTMF_LEVEL_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Level_dtmf_level Validation

		#region Level_audible_connect_level Validation
		/// <summary>
		/// Tests if value meets the requirements for Level_audible_connect_level.
		/// </summary>
		/// <returns>true if value meets the requirements for Level_audible_connect_level</returns>
		protected bool IsValidLEVEL_AUDIBLE_CONNECT_LEVEL( decimal level_audible_connect_level )
		{
			bool returnValue = true;
			if ( Convert.ToInt64( level_audible_connect_level * 1000 ) < Convert.ToInt64( cLEVEL_AUDIBLE_CONNECT_LEVEL_MIN * 1000 ) || Convert.ToInt64( level_audible_connect_level * 1000 ) > Convert.ToInt64( cLEVEL_AUDIBLE_CONNECT_LEVEL_MAX * 1000 ) )
				returnValue = false;
			else if ( Convert.ToInt64( level_audible_connect_level * 1000 ) % Convert.ToInt64( cLEVEL_AUDIBLE_CONNECT_LEVEL_INCREMENT * 1000 ) != 0 && level_audible_connect_level != cLEVEL_AUDIBLE_CONNECT_LEVEL_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Level_audible_connect_level Validation

		#region Level_reduction_enable Validation
		/// <summary>
		/// Tests if value meets the requirements for Level_reduction_enable.
		/// </summary>
		/// <returns>true if value meets the requirements for Level_reduction_enable</returns>
		protected bool IsValidLEVEL_REDUCTION_ENABLE( byte level_reduction_enable )
		{
			bool returnValue = true;
			// Both 0 and 1 pass; 2 and above fail here, although the setter has already clamped
			// such values to 1 before calling.
			if ( level_reduction_enable < cLEVEL_REDUCTION_ENABLE_MIN || level_reduction_enable > cLEVEL_REDUCTION_ENABLE_MAX )
				returnValue = false;
			else if ( level_reduction_enable % cLEVEL_REDUCTION_ENABLE_INCREMENT != 0 && level_reduction_enable != cLEVEL_REDUCTION_ENABLE_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Level_reduction_enable Validation

		#region Timp013TelcoRx_Level_max_gain Validation
		/// <summary>
		/// Tests if value meets the requirements for Timp013TelcoRx_Level_max_gain.
		/// </summary>
		/// <returns>true if value meets the requirements for Timp013TelcoRx_Level_max_gain</returns>
		protected bool IsValidTIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN( decimal timp013telcorxlevel_level_max_gain )
		{
			bool returnValue = true;
			// Applies the same thousandths test as gain, using max gain's own constants. Values
			// reaching it from the setter are already clamped, so only off-step inputs fail.
			if ( Convert.ToInt64( timp013telcorxlevel_level_max_gain * 1000 ) < Convert.ToInt64( cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MIN * 1000 ) || Convert.ToInt64( timp013telcorxlevel_level_max_gain * 1000 ) > Convert.ToInt64( cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MAX * 1000 ) )
				returnValue = false;
			else if ( Convert.ToInt64( timp013telcorxlevel_level_max_gain * 1000 ) % Convert.ToInt64( cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_INCREMENT * 1000 ) != 0 && timp013telcorxlevel_level_max_gain != cTIMP013TELCORXLEVEL_LEVEL_MAX_GAIN_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Timp013TelcoRx_Level_max_gain Validation

		#region Timp013TelcoRx_Level_min_gain Validation
		/// <summary>
		/// Tests if value meets the requirements for Timp013TelcoRx_Level_min_gain.
		/// </summary>
		/// <returns>true if value meets the requirements for Timp013TelcoRx_Level_min_gain</returns>
		protected bool IsValidTIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN( decimal timp013telcorxlevel_level_min_gain )
		{
			bool returnValue = true;
			// Applies the same thousandths test with min gain's constants; -64.5 passes and -64.25
			// fails.
			if ( Convert.ToInt64( timp013telcorxlevel_level_min_gain * 1000 ) < Convert.ToInt64( cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MIN * 1000 ) || Convert.ToInt64( timp013telcorxlevel_level_min_gain * 1000 ) > Convert.ToInt64( cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MAX * 1000 ) )
				returnValue = false;
			else if ( Convert.ToInt64( timp013telcorxlevel_level_min_gain * 1000 ) % Convert.ToInt64( cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_INCREMENT * 1000 ) != 0 && timp013telcorxlevel_level_min_gain != cTIMP013TELCORXLEVEL_LEVEL_MIN_GAIN_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Timp013TelcoRx_Level_min_gain Validation

		#region ID Validation
		/// <summary>
		/// Tests if value meets the requirements for ID.
		/// </summary>
		/// <returns>true if value meets the requirements for ID</returns>
		protected bool IsValidID( uint id )
		{
			bool returnValue = true;
			// With an increment of 1, every ID from 0 to cID_MAX passes, so the setter, having
			// clamped first, always stores its value.
			if ( id < cID_MIN || id > cID_MAX )
				returnValue = false;
			else if ( id % cID_INCREMENT != 0 && id != cID_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion ID Validation

		#region Label Validation
		/// <summary>
		/// Tests if value meets the requirements for Label.
		/// </summary>
		/// <returns>true if value meets the requirements for Label</returns>
		protected bool IsValidLabel( string label )
		{
			bool returnValue = true;
			// Length counts UTF-16 code units: exactly 255 passes and 256 fails, and a null label
			// always fails.
			if ( label == null || label.Length < cLABEL_MIN || label.Length > cLABEL_MAX )
				returnValue = false;

			return returnValue;
		}
		#endregion Label Validation
		#endregion Validations
		#endregion Public Methods

		#region INotify
		/// <summary>
		/// Declared virtual, so derived classes may override the event.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged( string name )
		{
         			// An event is raised only when a handler is attached and _SendNotification is
         			// true. The name passed is the property's own name, or "TIMP013TelcoRxLEVEL"
         			// after a whole-payload load with notifications muted.
         			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) ); 
		}
		#endregion INotify
	}
}
