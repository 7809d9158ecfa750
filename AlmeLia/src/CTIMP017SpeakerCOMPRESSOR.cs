using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// This holds the compressor settings of one speaker block, sub-block 9 in the device strings.
	/// Every setter clamps first, then validates, and drops values that are off the allowed step.
	/// </summary>
	public class CTIMP017SpeakerCOMPRESSOR : INotifyPropertyChanged
	{
		/// <summary>
		/// This struct mirrors the packet fields. The byte counts are the slot widths
		/// GetPayloadData and SetPayloadData use, not sizes in memory, and each decimal slot
		/// carries a 4-byte float. The packet is written field by field, not from this struct's
		/// memory.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017SpeakerCOMPRESSOR
		{
			public byte COMPRESSOR_ENABLE;		//1 byte
			public byte COMPRESSOR_GROUP;		//1 byte
			public Decimal COMPRESSOR_POST_GAIN;		//16 bytes
			public Decimal COMPRESSOR_THRESHOLD;		//16 bytes
			public Decimal COMPRESSOR_ATTACK;		//16 bytes
			public Decimal COMPRESSOR_RATIO;		//16 bytes
			public ushort COMPRESSOR_RELEASE;		//2 bytes
			public byte COMPRESSOR_DELAY_ENABLE;		//1 byte
			public Decimal COMPRESSOR_DELAY;		//16 bytes

			public UInt32 ID;		//4 bytes
			public string Label;		//variable length
		}
		
		/// <summary>
		/// All values live here. Equals compares these fields directly, and only the property
		/// setters and the constructor write them.
		/// </summary>
		STIMP017SpeakerCOMPRESSOR _TIMP017SpeakerCOMPRESSOR;
		/// <summary>
		/// SetPayloadData clears this while it applies a packet with notifications off, and sets it
		/// back after.
		/// </summary>
		bool _SendNotification = true;
		
		
		public byte COMPRESSOR_ENABLE
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE; 
			}
			set
			{
				// The value is clamped to [0, 2] before validation, so 5 becomes 2. A value that
				// fails validation is dropped silently: the field keeps its old value and no
				// PropertyChanged is raised.
				byte tempValue = value;
				
				if (value > COMPRESSOR_ENABLE_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_ENABLE_Max;
				}
				else if (value < COMPRESSOR_ENABLE_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_ENABLE_Min;
				}
				
				if (IsValidCOMPRESSOR_ENABLE(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE = tempValue;
					OnPropertyChanged("COMPRESSOR_ENABLE");
				}
			}			
		}
		
		public byte COMPRESSOR_GROUP
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP; 
			}
			set
			{
				// The value is clamped to [0, 4]. With an increment of 1, every clamped value
				// passes validation and is stored.
				byte tempValue = value;
				
				if (value > COMPRESSOR_GROUP_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_GROUP_Max;
				}
				else if (value < COMPRESSOR_GROUP_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_GROUP_Min;
				}
				
				if (IsValidCOMPRESSOR_GROUP(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP = tempValue;
					OnPropertyChanged("COMPRESSOR_GROUP");
				}
			}			
		}
		
		public Decimal COMPRESSOR_POST_GAIN
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN; 
			}
			set
			{
				// The value is clamped to [0, 20] and must then sit on a 0.5 step. 2.5 is stored,
				// while 2.3 is dropped and the old gain kept.
				Decimal tempValue = value;
				
				if (value > COMPRESSOR_POST_GAIN_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_POST_GAIN_Max;
				}
				else if (value < COMPRESSOR_POST_GAIN_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_POST_GAIN_Min;
				}
				
				if (IsValidCOMPRESSOR_POST_GAIN(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN = tempValue;
					OnPropertyChanged("COMPRESSOR_POST_GAIN");
				}
			}			
		}
		
		public Decimal COMPRESSOR_THRESHOLD
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD; 
			}
			set
			{
				// The value is clamped to [-60, 20], so -75 becomes -60. Steps are counted from
				// zero: -59.5 is stored and -59.3 is dropped.
				Decimal tempValue = value;
				
				if (value > COMPRESSOR_THRESHOLD_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_THRESHOLD_Max;
				}
				else if (value < COMPRESSOR_THRESHOLD_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_THRESHOLD_Min;
				}
				
				if (IsValidCOMPRESSOR_THRESHOLD(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD = tempValue;
					OnPropertyChanged("COMPRESSOR_THRESHOLD");
				}
			}			
		}
		
		public Decimal COMPRESSOR_ATTACK
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK; 
			}
			set
			{
				// The value is clamped to [0, 100] in 0.5 steps. 150 becomes 100, and 10.2 is
				// dropped.
				Decimal tempValue = value;
				
				if (value > COMPRESSOR_ATTACK_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_ATTACK_Max;
				}
				else if (value < COMPRESSOR_ATTACK_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_ATTACK_Min;
				}
				
				if (IsValidCOMPRESSOR_ATTACK(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK = tempValue;
					OnPropertyChanged("COMPRESSOR_ATTACK");
				}
			}			
		}
		
		public Decimal COMPRESSOR_RATIO
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO; 
			}
			set
			{
				// The value is clamped to [1, 20] in 0.5 steps. 0.5 becomes 1, and 1.25 is
				// dropped.
				Decimal tempValue = value;
				
				if (value > COMPRESSOR_RATIO_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_RATIO_Max;
				}
				else if (value < COMPRESSOR_RATIO_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_RATIO_Min;
				}
				
				if (IsValidCOMPRESSOR_RATIO(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO = tempValue;
					OnPropertyChanged("COMPRESSOR_RATIO");
				}
			}			
		}
		
		public ushort COMPRESSOR_RELEASE
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE; 
			}
			set
			{
				// The value is clamped to [100, 2000], so 50 becomes 100 and 5000 becomes 2000.
				// The increment is 1, so every clamped value is stored.
				ushort tempValue = value;
				
				if (value > COMPRESSOR_RELEASE_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_RELEASE_Max;
				}
				else if (value < COMPRESSOR_RELEASE_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_RELEASE_Min;
				}
				
				if (IsValidCOMPRESSOR_RELEASE(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE = tempValue;
					OnPropertyChanged("COMPRESSOR_RELEASE");
				}
			}			
		}
		
		public byte COMPRESSOR_DELAY_ENABLE
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; 
			}
			set
			{
				// The value is clamped to [0, 2] the same way as COMPRESSOR_ENABLE, so 7 becomes
				// 2.
				byte tempValue = value;
				
				if (value > COMPRESSOR_DELAY_ENABLE_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_DELAY_ENABLE_Max;
				}
				else if (value < COMPRESSOR_DELAY_ENABLE_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_DELAY_ENABLE_Min;
				}
				
				if (IsValidCOMPRESSOR_DELAY_ENABLE(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = tempValue;
					OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
				}
			}			
		}
		
		public Decimal COMPRESSOR_DELAY
		{
			get
			{ 
				return _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY; 
			}
			set
			{
				// The value is clamped to [0, 250] in 0.5 steps. 300 becomes 250, and 12.3 is
				// dropped.
				Decimal tempValue = value;
				
				if (value > COMPRESSOR_DELAY_Max)		// Check DSM defined Maximum value
				{
					tempValue = COMPRESSOR_DELAY_Max;
				}
				else if (value < COMPRESSOR_DELAY_Min)	// Check DSM Minimum value
				{
					tempValue = COMPRESSOR_DELAY_Min;
				}
				
				if (IsValidCOMPRESSOR_DELAY(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY = tempValue;
					OnPropertyChanged("COMPRESSOR_DELAY");
				}
			}			
		}



		public UInt32 ID
		{
			get 
			{ 
				return _TIMP017SpeakerCOMPRESSOR.ID; 
			}
			set
			{
				// Values above ID_Max clamp down to it. The minimum is 0 and the step is 1, so
				// every uint ends up stored.
				UInt32 tempValue = value;
				
				if (value > ID_Max)		// Check DSM defined Maximum value
				{
					tempValue = ID_Max;
				}
				else if (value < ID_Min)	// Check DSM Minimum value
				{
					tempValue = ID_Min;
				}
				
				if (IsValidID(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label
		{
			get 
			{ 
				return _TIMP017SpeakerCOMPRESSOR.Label; 
			}
			set
			{
				// Labels are not clamped or trimmed. A null label, or one over 255 characters, is
				// refused outright and the previous label stays. Length counts UTF-16 chars, not
				// encoded bytes.
				string tempValue = value;
				
				if (IsValidLabel(tempValue))
				{
					_TIMP017SpeakerCOMPRESSOR.Label = tempValue;
					OnPropertyChanged("Label");
				}
			}
		}
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_ENABLE_Max	{ get { return 2; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_ENABLE_Min	{ get { return 0; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_ENABLE_Default	{ get { return 0; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_ENABLE_Increment	{ get { return 1; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_ENABLE_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static bool COMPRESSOR_ENABLE_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_ENABLE_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static string COMPRESSOR_ENABLE_Description	{ get { return "ENABLE"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_ENABLE_ParameterNumber	{ get { return 1; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_ENABLE_MaxParameterSize	{ get { return 3; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_ENABLE_PropertyID	{ get { return 197; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static byte COMPRESSOR_GROUP_Max	{ get { return 4; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static byte COMPRESSOR_GROUP_Min	{ get { return 0; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static byte COMPRESSOR_GROUP_Default	{ get { return 0; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static byte COMPRESSOR_GROUP_Increment	{ get { return 1; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static byte COMPRESSOR_GROUP_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static bool COMPRESSOR_GROUP_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static UInt32 COMPRESSOR_GROUP_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static string COMPRESSOR_GROUP_Description	{ get { return "GROUP"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static UInt32 COMPRESSOR_GROUP_ParameterNumber	{ get { return 2; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static UInt32 COMPRESSOR_GROUP_MaxParameterSize	{ get { return 5; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_GROUP.
		/// </summary>
		public static UInt32 COMPRESSOR_GROUP_PropertyID	{ get { return 198; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static Decimal COMPRESSOR_POST_GAIN_Max	{ get { return 20.000M; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static Decimal COMPRESSOR_POST_GAIN_Min	{ get { return 0.000M; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static Decimal COMPRESSOR_POST_GAIN_Default	{ get { return 0.000M; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static Decimal COMPRESSOR_POST_GAIN_Increment	{ get { return 0.500M; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static byte COMPRESSOR_POST_GAIN_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static bool COMPRESSOR_POST_GAIN_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static UInt32 COMPRESSOR_POST_GAIN_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static string COMPRESSOR_POST_GAIN_Description	{ get { return "POST_GAIN"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static UInt32 COMPRESSOR_POST_GAIN_ParameterNumber	{ get { return 3; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static UInt32 COMPRESSOR_POST_GAIN_MaxParameterSize	{ get { return 6; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_POST_GAIN.
		/// </summary>
		public static UInt32 COMPRESSOR_POST_GAIN_PropertyID	{ get { return 199; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static Decimal COMPRESSOR_THRESHOLD_Max	{ get { return 20.000M; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static Decimal COMPRESSOR_THRESHOLD_Min	{ get { return -60.000M; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static Decimal COMPRESSOR_THRESHOLD_Default	{ get { return 0.000M; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static Decimal COMPRESSOR_THRESHOLD_Increment	{ get { return 0.500M; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static byte COMPRESSOR_THRESHOLD_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static bool COMPRESSOR_THRESHOLD_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static UInt32 COMPRESSOR_THRESHOLD_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static string COMPRESSOR_THRESHOLD_Description	{ get { return "THRESHOLD"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static UInt32 COMPRESSOR_THRESHOLD_ParameterNumber	{ get { return 4; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static UInt32 COMPRESSOR_THRESHOLD_MaxParameterSize	{ get { return 7; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_THRESHOLD.
		/// </summary>
		public static UInt32 COMPRESSOR_THRESHOLD_PropertyID	{ get { return 200; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static Decimal COMPRESSOR_ATTACK_Max	{ get { return 100.000M; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static Decimal COMPRESSOR_ATTACK_Min	{ get { return 0.000M; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static Decimal COMPRESSOR_ATTACK_Default	{ get { return 10.000M; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static Decimal COMPRESSOR_ATTACK_Increment	{ get { return 0.500M; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static byte COMPRESSOR_ATTACK_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static bool COMPRESSOR_ATTACK_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static UInt32 COMPRESSOR_ATTACK_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static string COMPRESSOR_ATTACK_Description	{ get { return "ATTACK"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static UInt32 COMPRESSOR_ATTACK_ParameterNumber	{ get { return 5; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static UInt32 COMPRESSOR_ATTACK_MaxParameterSize	{ get { return 7; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_ATTACK.
		/// </summary>
		public static UInt32 COMPRESSOR_ATTACK_PropertyID	{ get { return 201; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static Decimal COMPRESSOR_RATIO_Max	{ get { return 20.000M; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static Decimal COMPRESSOR_RATIO_Min	{ get { return 1.000M; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static Decimal COMPRESSOR_RATIO_Default	{ get { return 1.000M; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static Decimal COMPRESSOR_RATIO_Increment	{ get { return 0.500M; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static byte COMPRESSOR_RATIO_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static bool COMPRESSOR_RATIO_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static UInt32 COMPRESSOR_RATIO_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static string COMPRESSOR_RATIO_Description	{ get { return "RATIO"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static UInt32 COMPRESSOR_RATIO_ParameterNumber	{ get { return 6; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static UInt32 COMPRESSOR_RATIO_MaxParameterSize	{ get { return 6; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_RATIO.
		/// </summary>
		public static UInt32 COMPRESSOR_RATIO_PropertyID	{ get { return 202; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static ushort COMPRESSOR_RELEASE_Max	{ get { return 2000; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static ushort COMPRESSOR_RELEASE_Min	{ get { return 100; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static ushort COMPRESSOR_RELEASE_Default	{ get { return 500; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static ushort COMPRESSOR_RELEASE_Increment	{ get { return 1; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static byte COMPRESSOR_RELEASE_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static bool COMPRESSOR_RELEASE_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static UInt32 COMPRESSOR_RELEASE_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static string COMPRESSOR_RELEASE_Description	{ get { return "RELEASE"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static UInt32 COMPRESSOR_RELEASE_ParameterNumber	{ get { return 7; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static UInt32 COMPRESSOR_RELEASE_MaxParameterSize	{ get { return 8; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_RELEASE.
		/// </summary>
		public static UInt32 COMPRESSOR_RELEASE_PropertyID	{ get { return 203; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_DELAY_ENABLE_Max	{ get { return 2; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_DELAY_ENABLE_Min	{ get { return 0; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_DELAY_ENABLE_Default	{ get { return 0; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_DELAY_ENABLE_Increment	{ get { return 1; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static byte COMPRESSOR_DELAY_ENABLE_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_ENABLE_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static string COMPRESSOR_DELAY_ENABLE_Description	{ get { return "DELAY_ENABLE"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_ENABLE_ParameterNumber	{ get { return 8; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_ENABLE_MaxParameterSize	{ get { return 3; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_DELAY_ENABLE.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_ENABLE_PropertyID	{ get { return 204; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static Decimal COMPRESSOR_DELAY_Max	{ get { return 250.000M; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static Decimal COMPRESSOR_DELAY_Min	{ get { return 0.000M; } }
		/// <summary>
		/// Gets the default value for parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static Decimal COMPRESSOR_DELAY_Default	{ get { return 0.000M; } }
		/// <summary>
		/// Gets the increment allowed for parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static Decimal COMPRESSOR_DELAY_Increment	{ get { return 0.500M; } }
		/// <summary>
		/// Gets the precision for parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static byte COMPRESSOR_DELAY_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static bool COMPRESSOR_DELAY_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static string COMPRESSOR_DELAY_Description	{ get { return "DELAY"; } }
		/// <summary>
		/// Gets the parameter number of parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_ParameterNumber	{ get { return 9; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_MaxParameterSize	{ get { return 8; } }
		/// <summary>
		/// Gets the property ID of parameter: COMPRESSOR_DELAY.
		/// </summary>
		public static UInt32 COMPRESSOR_DELAY_PropertyID	{ get { return 205; } }
		
		/// <summary>
		/// Gets the maximum allowable value for parameter: ID.
		/// </summary>
		public static UInt32 ID_Max	{ get { return 4294967040; } }
		/// <summary>
		/// Gets the minimum allowable value for parameter: ID.
		/// </summary>
		public static UInt32 ID_Min	{ get { return 0; } }
		/// <summary>
		/// Gets the default value for parameter: ID.
		/// </summary>
		public static UInt32 ID_Default	{ get { return 0; } }
		/// <summary>
		/// Gets the increment allowed for parameter: ID.
		/// </summary>
		public static UInt32 ID_Increment	{ get { return 1; } }
		/// <summary>
		/// Gets the precision for parameter: ID.
		/// </summary>
		public static byte ID_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: ID.
		/// </summary>
		public static bool ID_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: ID.
		/// </summary>
		public static UInt32 ID_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: ID.
		/// </summary>
		public static string ID_Description	{ get { return ""; } }
		/// <summary>
		/// Gets the parameter number of parameter: ID.
		/// </summary>
		public static UInt32 ID_ParameterNumber	{ get { return 0; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: ID.
		/// </summary>
		public static UInt32 ID_MaxParameterSize	{ get { return 0; } }
		/// <summary>
		/// Gets the property ID of parameter: ID.
		/// </summary>
		public static UInt32 ID_PropertyID	{ get { return 1582; } }

		/// <summary>
		/// Gets the maximum allowable size for parameter: Label.
		/// </summary>
		public static UInt32 Label_Max	{ get { return 255; } }
		/// <summary>
		/// Gets the minimum allowable size for parameter: Label.
		/// </summary>
		public static UInt32 Label_Min	{ get { return 0; } }
		/// <summary>
		/// Gets the default value for parameter: Label.
		/// </summary>
		public static UInt32 Label_Default	{ get { return 0; } }
		/// <summary>
		/// Gets the increment allowed for parameter: Label.
		/// </summary>
		public static UInt32 Label_Increment	{ get { return 1; } }
		/// <summary>
		/// Gets the precision for parameter: Label.
		/// </summary>
		public static byte Label_Precision	{ get { return 1; } }
		/// <summary>
		/// Gets the read-only status of parameter: Label.
		/// </summary>
		public static bool Label_ReadOnly	{ get { return false; } }
		/// <summary>
		/// Gets the array count of parameter: Label.
		/// </summary>
		public static UInt32 Label_ArrayCount	{ get { return 0; } }
		/// <summary>
		/// Gets the description of parameter: Label.
		/// </summary>
		public static string Label_Description	{ get { return ""; } }
		/// <summary>
		/// Gets the parameter number of parameter: Label.
		/// </summary>
		public static UInt32 Label_ParameterNumber	{ get { return 0; } }
		/// <summary>
		/// Gets the maximum parameter size of parameter: Label.
		/// </summary>
		public static UInt32 Label_MaxParameterSize	{ get { return 0; } }
		/// <summary>
		/// Gets the property ID of parameter: Label.
		/// </summary>
		public static UInt32 Label_PropertyID	{ get { return 65538; } }
	
		/// <summary>
		/// Constructor, initializes the class and data members.
		/// </summary>
		public CTIMP017SpeakerCOMPRESSOR()
		{			
			// The struct's string starts out null. Setting it directly keeps the label non-null
			// even if an override of the virtual SetDefaultValues skips the Label setter.
			_TIMP017SpeakerCOMPRESSOR.Label = string.Empty;
			
			// This runs every setter, which raises PropertyChanged for each field, though no
			// handler can be attached yet.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor, initializes the class and data members to the provided values.
		/// </summary>
		public CTIMP017SpeakerCOMPRESSOR(CTIMP017SpeakerCOMPRESSOR timp017speakercompressor) : this()
		{
			// this() has already applied the defaults. SetValues then overwrites every field,
			// including ID. A null source throws NullReferenceException.
			SetValues(timp017speakercompressor);
		}

		/// <summary>
		/// Destructor for the class.
		/// </summary>
		~CTIMP017SpeakerCOMPRESSOR()
		{
			
		}
		
		/// <summary>
		/// Sets the data members to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// The defaults pass through the setters, so each one must lie inside its range and on
			// its step to be stored. Each assignment raises PropertyChanged.
			COMPRESSOR_ENABLE = COMPRESSOR_ENABLE_Default;
			COMPRESSOR_GROUP = COMPRESSOR_GROUP_Default;
			COMPRESSOR_POST_GAIN = COMPRESSOR_POST_GAIN_Default;
			COMPRESSOR_THRESHOLD = COMPRESSOR_THRESHOLD_Default;
			COMPRESSOR_ATTACK = COMPRESSOR_ATTACK_Default;
			COMPRESSOR_RATIO = COMPRESSOR_RATIO_Default;
			COMPRESSOR_RELEASE = COMPRESSOR_RELEASE_Default;
			COMPRESSOR_DELAY_ENABLE = COMPRESSOR_DELAY_ENABLE_Default;
			COMPRESSOR_DELAY = COMPRESSOR_DELAY_Default;
			ID = ID_Default;
			Label = string.Empty;
		}
		
		/// <summary>
		/// Sets the the class and data members to the provided values.
		/// </summary>
		public void SetValues(CTIMP017SpeakerCOMPRESSOR timp017speakercompressor)
		{
			// Values are copied through the setters, so each field raises its own PropertyChanged.
			// The source's values were stored by the same setters, so they pass unchanged.
			COMPRESSOR_ENABLE = timp017speakercompressor.COMPRESSOR_ENABLE;
			COMPRESSOR_GROUP = timp017speakercompressor.COMPRESSOR_GROUP;
			COMPRESSOR_POST_GAIN = timp017speakercompressor.COMPRESSOR_POST_GAIN;
			COMPRESSOR_THRESHOLD = timp017speakercompressor.COMPRESSOR_THRESHOLD;
			COMPRESSOR_ATTACK = timp017speakercompressor.COMPRESSOR_ATTACK;
			COMPRESSOR_RATIO = timp017speakercompressor.COMPRESSOR_RATIO;
			COMPRESSOR_RELEASE = timp017speakercompressor.COMPRESSOR_RELEASE;
			COMPRESSOR_DELAY_ENABLE = timp017speakercompressor.COMPRESSOR_DELAY_ENABLE;
			COMPRESSOR_DELAY = timp017speakercompressor.COMPRESSOR_DELAY;
			ID = timp017speakercompressor.ID;
			Label = timp017speakercompressor.Label;
		}
		
		/// <summary>
		/// Equality using value comparison
		/// </summary>
		/// <returns>True, if all values are equal.</returns>
		public override bool Equals(object other)
		{
			// Return false is object is not of same type.
			if (other is CTIMP017SpeakerCOMPRESSOR == false)
				return false;
			
			// Value comparison
			return (
				(this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) 
				&& (this._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY) 
				&& (this._TIMP017SpeakerCOMPRESSOR.ID == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.ID) 
				&& (this._TIMP017SpeakerCOMPRESSOR.Label == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.Label) 
				);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current instance.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Checks if any of the values as provided are within the valid range for respective parameters.
		/// </summary>
		/// <returns>True, if atleast one parameter's data is within the valid range.</returns>
		public virtual bool IsValid()
		{
			return 
				(
				IsValidCOMPRESSOR_ENABLE(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE) || 
				IsValidCOMPRESSOR_GROUP(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP) || 
				IsValidCOMPRESSOR_POST_GAIN(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN) || 
				IsValidCOMPRESSOR_THRESHOLD(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD) || 
				IsValidCOMPRESSOR_ATTACK(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK) || 
				IsValidCOMPRESSOR_RATIO(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO) || 
				IsValidCOMPRESSOR_RELEASE(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE) || 
				IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) || 
				IsValidCOMPRESSOR_DELAY(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY) || 
				IsValidID(_TIMP017SpeakerCOMPRESSOR.ID) || 
				IsValidLabel(_TIMP017SpeakerCOMPRESSOR.Label) 
				)
				;
		}
		
		/// <summary>
		/// Extracts the data payload.
		/// </summary>
		/// <param name = "payload">Data Payload</param>
		/// <returns>True, if data payload is extracted successfully.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// Type 818 is the only type SetPayloadData accepts, so the two numbers must stay
			// equal.
			C1Packet.InitPayload(out payload, 818, 2);
			
			try
            {
                // This is built first because its PayloadLength sizes the buffer. The label is the
                // only variable-length part.
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP017SpeakerCOMPRESSOR.Label, 0);

				// Byte offsets used below are ENABLE 0, GROUP 1, POST_GAIN 2, THRESHOLD 18, ATTACK
				// 34, RATIO 50, RELEASE 66, DELAY_ENABLE 68, DELAY 69, ID 85 and label 89.
				// SetPayloadData reads the same offsets, so the two methods must change together.
				uint index = 0;
				// The fixed part is 1+1+16+16+16+16+2+1+16+4 = 89 bytes. The serialized label
				// payload follows it.
				UInt32 payloadSize = 
					1 +   //COMPRESSOR_ENABLE
					1 +   //COMPRESSOR_GROUP
					16 +   //COMPRESSOR_POST_GAIN
					16 +   //COMPRESSOR_THRESHOLD
					16 +   //COMPRESSOR_ATTACK
					16 +   //COMPRESSOR_RATIO
					2 +   //COMPRESSOR_RELEASE
					1 +   //COMPRESSOR_DELAY_ENABLE
					16 +   //COMPRESSOR_DELAY
					4 +     //ID
					labelPayload.Header.PayloadLength;

				payload.Payload = new byte[payloadSize];

				payload.Payload[index++] = _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE;
				payload.Payload[index++] = _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP;
				// Each decimal is sent as a 4-byte float at the start of its 16-byte slot. The
				// other 12 bytes keep the zeros the new array starts with. Every range here uses
				// 0.5 steps, which a float holds exactly, so a stored -59.5 reads back as -59.5.
				BitConverter.GetBytes((float)_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, (int)index);     //COMPRESSOR_POST_GAIN
				index += 16;
				BitConverter.GetBytes((float)_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, (int)index);     //COMPRESSOR_THRESHOLD
				index += 16;
				BitConverter.GetBytes((float)_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, (int)index);     //COMPRESSOR_ATTACK
				index += 16;
				BitConverter.GetBytes((float)_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO).CopyTo(payload.Payload, (int)index);     //COMPRESSOR_RATIO
				index += 16;
				// BitConverter writes the release and ID fields in host byte order, the same as
				// the floats.
				Buffer.BlockCopy(BitConverter.GetBytes(_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE), 0, payload.Payload, (int)index, 2);     //COMPRESSOR_RELEASE
				index += 2;
				payload.Payload[index++] = _TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
				BitConverter.GetBytes((float)_TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, (int)index);     //COMPRESSOR_DELAY
				index += 16;
				Buffer.BlockCopy(BitConverter.GetBytes(_TIMP017SpeakerCOMPRESSOR.ID), 0, payload.Payload, (int)index, 4);     // Id
				index += 4;
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, (int)index);
                index += labelPayload.Header.PayloadLength;

                // This runs only after every field and the label are written, so the length it
                // works out covers the whole buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
            	// On any exception the caller gets false, and payload keeps whatever was written
            	// before the failure.
            	result = false;
            }
            
            return result;
		}
		
		/// <summary>
		/// Initializes the class and data members with the data extracted from the Payload.
		/// </summary>
		/// <param name = "payload">Data Payload</param>
		/// <param name = "isCopy">Property sent in is a copy.</param>
		/// <returns>True, if data is parsed successfully.</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			
			// Any other payload type is refused without touching a field.
			if (payload.Header.PayloadType == 818)
			{
				try
				{
					// With notifications off, the setters below raise nothing. One combined event
					// is raised at the end instead.
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}
					
					uint index = 0;
					// Every value goes through its property setter. Out-of-range values are
					// clamped, and off-step values leave the old value in place. If an exception
					// is thrown partway, the fields already assigned stay changed.
					COMPRESSOR_ENABLE = payload.Payload[index++];     //COMPRESSOR_ENABLE
					COMPRESSOR_GROUP = payload.Payload[index++];     //COMPRESSOR_GROUP
					// The float is turned back into a decimal. A buffer too short for the read
					// makes ToSingle throw, and the catch turns that into false.
					COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);     //COMPRESSOR_POST_GAIN
					index += 16;
					COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);     //COMPRESSOR_THRESHOLD
					index += 16;
					COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);     //COMPRESSOR_ATTACK
					index += 16;
					COMPRESSOR_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);     //COMPRESSOR_RATIO
					index += 16;
					COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)index);     //COMPRESSOR_RELEASE
					index += 2;
					COMPRESSOR_DELAY_ENABLE = payload.Payload[index++];     //COMPRESSOR_DELAY_ENABLE
					COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);     //COMPRESSOR_DELAY
					index += 16;
					
					// A copy keeps this instance's own ID. The index still moves past the 4 ID
					// bytes so the label is read from offset 89.
					if (isCopy == false)
					{		
					 	ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;

					// This reads the nested label payload starting at index. Its bytes are decoded
					// as UTF-8. If the result is over Label_Max characters, the setter refuses it
					// and the old label stays.
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(labelPayload.Payload);
		
					if (sendNotifications == false)
					{
						_SendNotification = true;
						
						// This event is named after the whole block. It is raised only after the
						// flag is back on, since OnPropertyChanged would drop it otherwise.
						OnPropertyChanged("TIMP017SpeakerCOMPRESSOR");
					}
				}
				catch
                {				
                	_SendNotification = true;
                	result = false;
                }
			}
			else
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Returns the device configuration string.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "9,<ID>,". With ID 3 and ENABLE 0, the first line below reads
			// "9,3,9,1,0\r\n". The 9 is the same sub-block number GetEPAMacroString matches.
			string configBeginning = string.Format("{0},{1},", (UInt16)9, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Returns the device configuration string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

			// Lines are appended and configString is never cleared. Each line is prefix, 9, the
			// parameter number 1 to 9 (matching the _ParameterNumber values), the value, then
			// CRLF. Decimals use the invariant culture and print with the scale they hold, so
			// the default 0.000M prints as "0.000".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, COMPRESSOR_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, COMPRESSOR_GROUP);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, COMPRESSOR_POST_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, COMPRESSOR_THRESHOLD);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, COMPRESSOR_ATTACK);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)6, COMPRESSOR_RATIO);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)7, COMPRESSOR_RELEASE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)8, COMPRESSOR_DELAY_ENABLE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)9, COMPRESSOR_DELAY);
		}
		
		/// <summary>
		/// Gets the string that specifies the minimum and maximum indexes of all arrays for the speaker.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString and adds no line ending.
			// With ID 3 it gives "9,3".
			configString = string.Format("{0},{1}", (ushort)9, ID);
		}
		
		/// <summary>
		/// Gets the macro string for the command.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Any other sub-block or parameter number leaves macrostring unchanged.
			if (subBlockNumber == 9)
			{
				if (parameterNumber == COMPRESSOR_ENABLE_ParameterNumber)
				{
					// The result is "<prefix>,<value>". With prefix "P" and ENABLE 1 it is "P,1".
					// Parameter numbers 1 to 9 follow the same order as the config string lines.
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
				}
				else if (parameterNumber == COMPRESSOR_GROUP_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
				}
				else if (parameterNumber == COMPRESSOR_POST_GAIN_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
				}
				else if (parameterNumber == COMPRESSOR_THRESHOLD_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
				}
				else if (parameterNumber == COMPRESSOR_ATTACK_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
				}
				else if (parameterNumber == COMPRESSOR_RATIO_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_RATIO);
				}
				else if (parameterNumber == COMPRESSOR_RELEASE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
				}
				else if (parameterNumber == COMPRESSOR_DELAY_ENABLE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
				}
				else if (parameterNumber == COMPRESSOR_DELAY_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
				}
			}
		}
		
		/// <summary>
		/// Gets the device command payload length. 
		/// This payload length differs from the protocol payload length.
		/// </summary>
		/// <param name="payloadLength">Device command payload length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The total is 3+5+6+7+7+6+8+3+8+0 = 53. ID adds 0, matching GetEPACommandPayload,
			// which writes neither ID nor label.
			UInt32 length = COMPRESSOR_ENABLE_MaxParameterSize
			+ COMPRESSOR_GROUP_MaxParameterSize
			+ COMPRESSOR_POST_GAIN_MaxParameterSize
			+ COMPRESSOR_THRESHOLD_MaxParameterSize
			+ COMPRESSOR_ATTACK_MaxParameterSize
			+ COMPRESSOR_RATIO_MaxParameterSize
			+ COMPRESSOR_RELEASE_MaxParameterSize
			+ COMPRESSOR_DELAY_ENABLE_MaxParameterSize
			+ COMPRESSOR_DELAY_MaxParameterSize
			+ ID_MaxParameterSize;

			// The number is written with no padding, for example "53".
			payloadLength = string.Format("{0}", length);
		}
		
		/// <summary>
		/// Gets the device command payload.
		/// The format and length of the payload is based on the specifications provided.
		/// </summary>
		/// <param name="payload">Device command payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in parameter-number order, each with MaxParameterSize as its
			// width, and appended to payload. SetEPACommandPayload reads them back in the same
			// order and widths, so the two lists must change together. The last argument is the
			// length of the value's current-culture text.
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
		}
		
		/// <summary>
		/// Sets the commands values from the device command payload.
		/// </summary>
		/// <param name="payload">Device command payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields are read one after another from offset 0, with index advancing by each
			// field's width. Parse failures and out-of-range conversions are not caught here. ID
			// and Label are left unchanged.
			int index = 0;
			// Convert.ToByte rounds a fractional number and throws OverflowException above 255. A
			// 3 still fits and is then clamped to 2 by the setter.
			COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_ENABLE_MaxParameterSize));   		
			COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_GROUP_MaxParameterSize));   		
			COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_POST_GAIN_MaxParameterSize);   		
			COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_THRESHOLD_MaxParameterSize);   		
			COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_ATTACK_MaxParameterSize);   		
			COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_RATIO_MaxParameterSize);   		
			// Convert.ToUInt16 throws above 65535. A 5000 fits and is clamped to 2000 by the
			// setter.
			COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_RELEASE_MaxParameterSize));   		
			COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));   		
			COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_DELAY_MaxParameterSize);   	
		}
		
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
		{
			// For integers the step is counted from Min, and a value equal to Max passes even when
			// it is off-step. With an increment of 1, only the boundary check can fail.
			bool result = true;
			
	
			//boundary check
			if (compressor_enable < COMPRESSOR_ENABLE_Min || compressor_enable > COMPRESSOR_ENABLE_Max)
			{
				result = false;
			}
			

			//range check
			else if (((compressor_enable - COMPRESSOR_ENABLE_Min) % COMPRESSOR_ENABLE_Increment != 0) && compressor_enable != COMPRESSOR_ENABLE_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
		{
			// This follows the same integer rule as ENABLE. With Min 0 and increment 1, only
			// values above 4 fail.
			bool result = true;
			
	
			//boundary check
			if (compressor_group < COMPRESSOR_GROUP_Min || compressor_group > COMPRESSOR_GROUP_Max)
			{
				result = false;
			}
			

			//range check
			else if (((compressor_group - COMPRESSOR_GROUP_Min) % COMPRESSOR_GROUP_Increment != 0) && compressor_group != COMPRESSOR_GROUP_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
		{
			// Decimals are compared as whole thousandths. 2.5 becomes 2500, and 2500 % 500 == 0,
			// so it passes. Convert.ToInt64 rounds to nearest with ties to even, so 2.5004
			// (2500.4, rounded to 2500) also passes and is stored unrounded.
			bool result = true;
			
	
			//boundary check
			if (Convert.ToInt64(compressor_post_gain * 1000.0M) < Convert.ToInt64(COMPRESSOR_POST_GAIN_Min * 1000.0M) || Convert.ToInt64(compressor_post_gain * 1000.0M) > Convert.ToInt64(COMPRESSOR_POST_GAIN_Max * 1000.0M))
			{
				result = false;
			}
			

			//range check
			else if ((Convert.ToInt64(compressor_post_gain * 1000.0M) % Convert.ToInt64(COMPRESSOR_POST_GAIN_Increment * 1000.0M) != 0) && compressor_post_gain != COMPRESSOR_POST_GAIN_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
		{
			// This uses the same thousandths rule as POST_GAIN. The step check uses the raw value
			// rather than its distance from Min, so steps line up with zero. -59.5 gives -59500,
			// which is a multiple of 500.
			bool result = true;
			
	
			//boundary check
			if (Convert.ToInt64(compressor_threshold * 1000.0M) < Convert.ToInt64(COMPRESSOR_THRESHOLD_Min * 1000.0M) || Convert.ToInt64(compressor_threshold * 1000.0M) > Convert.ToInt64(COMPRESSOR_THRESHOLD_Max * 1000.0M))
			{
				result = false;
			}
			

			//range check
			else if ((Convert.ToInt64(compressor_threshold * 1000.0M) % Convert.ToInt64(COMPRESSOR_THRESHOLD_Increment * 1000.0M) != 0) && compressor_threshold != COMPRESSOR_THRESHOLD_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
		{
			// This uses the same thousandths rule. 10.5 gives 10500, which passes; 10.2 gives
			// 10200, which fails.
			bool result = true;
			
	
			//boundary check
			if (Convert.ToInt64(compressor_attack * 1000.0M) < Convert.ToInt64(COMPRESSOR_ATTACK_Min * 1000.0M) || Convert.ToInt64(compressor_attack * 1000.0M) > Convert.ToInt64(COMPRESSOR_ATTACK_Max * 1000.0M))
			{
				result = false;
			}
			

			//range check
			else if ((Convert.ToInt64(compressor_attack * 1000.0M) % Convert.ToInt64(COMPRESSOR_ATTACK_Increment * 1000.0M) != 0) && compressor_attack != COMPRESSOR_ATTACK_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_RATIO(decimal compressor_ratio)
		{
			// Min is 1, itself a multiple of 0.5, so counting steps from zero or from Min gives
			// the same result. 1.5 gives 1500, which passes.
			bool result = true;
			
	
			//boundary check
			if (Convert.ToInt64(compressor_ratio * 1000.0M) < Convert.ToInt64(COMPRESSOR_RATIO_Min * 1000.0M) || Convert.ToInt64(compressor_ratio * 1000.0M) > Convert.ToInt64(COMPRESSOR_RATIO_Max * 1000.0M))
			{
				result = false;
			}
			

			//range check
			else if ((Convert.ToInt64(compressor_ratio * 1000.0M) % Convert.ToInt64(COMPRESSOR_RATIO_Increment * 1000.0M) != 0) && compressor_ratio != COMPRESSOR_RATIO_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_RELEASE(ushort compressor_release)
		{
			// Steps are counted from 100. With an increment of 1, every value in [100, 2000]
			// passes.
			bool result = true;
			
	
			//boundary check
			if (compressor_release < COMPRESSOR_RELEASE_Min || compressor_release > COMPRESSOR_RELEASE_Max)
			{
				result = false;
			}
			

			//range check
			else if (((compressor_release - COMPRESSOR_RELEASE_Min) % COMPRESSOR_RELEASE_Increment != 0) && compressor_release != COMPRESSOR_RELEASE_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
		{
			// This follows the same integer rule as ENABLE, so only values above 2 fail.
			bool result = true;
			
	
			//boundary check
			if (compressor_delay_enable < COMPRESSOR_DELAY_ENABLE_Min || compressor_delay_enable > COMPRESSOR_DELAY_ENABLE_Max)
			{
				result = false;
			}
			

			//range check
			else if (((compressor_delay_enable - COMPRESSOR_DELAY_ENABLE_Min) % COMPRESSOR_DELAY_ENABLE_Increment != 0) && compressor_delay_enable != COMPRESSOR_DELAY_ENABLE_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
		{
			// This uses the same thousandths rule. 250 gives 250000, which is equal to the Max and
			// also on a step.
			bool result = true;
			
	
			//boundary check
			if (Convert.ToInt64(compressor_delay * 1000.0M) < Convert.ToInt64(COMPRESSOR_DELAY_Min * 1000.0M) || Convert.ToInt64(compressor_delay * 1000.0M) > Convert.ToInt64(COMPRESSOR_DELAY_Max * 1000.0M))
			{
				result = false;
			}
			

			//range check
			else if ((Convert.ToInt64(compressor_delay * 1000.0M) % Convert.ToInt64(COMPRESSOR_DELAY_Increment * 1000.0M) != 0) && compressor_delay != COMPRESSOR_DELAY_Max)
			{
				result = false;
			}
			

			
			return result;
		}

	
		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidID(UInt32 id)
		{
			// ID_Min is 0 and ID_Increment is 1, so this fails only for values above ID_Max.
			bool result = true;
			
			//boundary check
			if (id < ID_Min || id > ID_Max)
			{
				result = false;
			}
			
			//range check
			else if (((id - ID_Min) % ID_Increment != 0) && (id != ID_Max))
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Checks if the value as provided is within the valid range for the respective parameter.
		/// </summary>
		/// <returns>True, if the parameter is within the valid range.</returns>
		protected bool IsValidLabel(string label)
		{
			// The length is checked in chars. A Label_Min of 0 allows the empty string.
			bool result = true;
			
			if (label == null || label.Length < (int)Label_Min || label.Length > (int)Label_Max)
			{
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// Notify clients that a property value has changed.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Handler called when a property value has changed.
		/// </summary>
		/// <param name="name">Name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Events are dropped while _SendNotification is false, which only SetPayloadData sets.
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
	}
}
