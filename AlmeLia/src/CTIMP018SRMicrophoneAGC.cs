namespace AlmeLia
{
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// NAME: CTIMP018SRMicrophoneAGC
	///
	/// PROPERTIES:
	/// AGC_GAIN - AGC Gain : unit: dB : default: 6 : range: 0.000 - 18.000 : increment: 0.500 : ArrayCount: 0
	/// AGC_TARGET_LEVEL - AGC Target Level : unit: dB : default: 0 : range: -30.000 - 20.000 : increment: 0.500 : ArrayCount: 0
	/// AGC_RESPONSE_TIME - AGC Response Time : unit: ms : default: 2000 : range: 100 - 10000 : increment: 1 : ArrayCount: 0
	/// AGC_THRESHOLD - AGC Threshold : unit: dB : default: -25 : range: -50.000 - 0.000 : increment: 0.500 : ArrayCount: 0
	/// ID - Block unique identification : default: 0 : range: 0 - 4294967040 : increment: 1 : ArrayCount: 0
	/// Label - Block label : default:  : range:  - 0 : increment: 0 : ArrayCount: 0
	///
	/// </summary>
	public class CTIMP018SRMicrophoneAGC:INotifyPropertyChanged
	{
		// Constructors
		public CTIMP018SRMicrophoneAGC()
		{
			// Set directly on the field so Label is never null, even when an override of
			// SetDefaultValues leaves it alone. GetPayloadData passes this field on as it stands.
			_TIMP018SRMicrophoneAGC.Label = String.Empty;
            // SetDefaultValues is virtual, so an override runs here, before any derived
            // constructor body.
            SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so the copy gets
		/// the same clamping and grid checks. A null argument throws NullReferenceException.
		/// </summary>
		public CTIMP018SRMicrophoneAGC(CTIMP018SRMicrophoneAGC timp018srmicrophoneagc) : this()
		{
			SetValues(timp018srmicrophoneagc);
		}
		
		~CTIMP018SRMicrophoneAGC()
		{
		}
		
		// Types
		/// <summary>
		/// Internal Definition of the Block Structure
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018SRMicrophoneAGC
		{
			/// <summary>
			/// Decimal fields keep the scale they were set with. 6M and 6.000M compare equal but
			/// print differently in the EPA strings.
			/// </summary>
			public Decimal AGC_GAIN;
			public Decimal AGC_TARGET_LEVEL;
			public UInt16 AGC_RESPONSE_TIME;
			public Decimal AGC_THRESHOLD;
			public UInt32 ID;
			public String Label;
		}
		
		// Fields
		private STIMP018SRMicrophoneAGC _TIMP018SRMicrophoneAGC;
		private bool _SendNotification = true;
		
		// Properties
		/// <summary>
		/// Property: AGC_GAIN - AGC Gain
		/// Definition: Applied microphone AGC gain setting
		/// Units: dB
		/// Minimum: 0.000 Maximum: 18.000 Default: 6 Increment: 0.500
		/// Array Count: 0
		/// </summary>
		public Decimal AGC_GAIN
		{
			get
			{
				// Provide the latest state of the block
				return(_TIMP018SRMicrophoneAGC.AGC_GAIN);
			}
			set
			{
				// Ensure the value is within the asset valid limits
				Decimal newValue = value;
				// Clamping runs before validation, so out-of-range input lands on the nearest
				// limit. A value inside the range but off the 0.5 dB grid then fails
				// IsValidAGC_GAIN and the old value is kept without a notification. For example,
				// 25 stores 18.000, while 6.3 leaves the gain unchanged.
				if( newValue > AGC_GAIN_Max ) // limit value within valid range
					newValue = AGC_GAIN_Max;
				if( newValue < AGC_GAIN_Min ) // limit value within valid range
					newValue = AGC_GAIN_Min;
					
				// PropertyChanged fires whenever the value is accepted, even if it equals the
				// current one.
				if( IsValidAGC_GAIN(newValue) == true )
				{
					_TIMP018SRMicrophoneAGC.AGC_GAIN = newValue;
					OnPropertyChanged("AGC_GAIN");
				}
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_Max
		/// </summary>
		public static Decimal AGC_GAIN_Max
		{
			get
			{
				return (18.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_Min
		/// </summary>
		public static Decimal AGC_GAIN_Min
		{
			get
			{
				return (0.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_Default
		/// </summary>
		public static Decimal AGC_GAIN_Default
		{
			get
			{
				return (6.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_Increment
		/// </summary>
		public static Decimal AGC_GAIN_Increment
		{
			get
			{
				return (0.500M);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_Precision
		/// </summary>
		public static Byte AGC_GAIN_Precision
		{
			get
			{
				return ((Byte)1);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_ReadOnly
		/// </summary>
		public static bool AGC_GAIN_ReadOnly
		{
			get
			{
				return (false);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_ArrayCount
		/// </summary>
		public static UInt32 AGC_GAIN_ArrayCount
		{
			get
			{
				return (0);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_Description
		/// </summary>
		public static String AGC_GAIN_Description
		{
			get
			{
				return ("GAIN");
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_ParameterNumber
		/// </summary>
		public static UInt32 AGC_GAIN_ParameterNumber
		{
			// Parameter numbers 1 to 4 are written into the EPA config lines and must match the
			// case labels in GetEPAMacroString.
			get
			{
				return ((UInt32)1);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_MaxParameterSize
		/// </summary>
		public static UInt32 AGC_GAIN_MaxParameterSize
		{
			// The MaxParameterSize values set the field widths of the command payload.
			// GetEPAPayloadLength sums them and SetEPACommandPayload reads with the same widths,
			// so changing one shifts every later field.
			get
			{
				return ((UInt32)6);
			}
		}
		/// <summary>
		/// Static Property: AGC_GAIN_PropertyID
		/// </summary>
		public static UInt32 AGC_GAIN_PropertyID
		{
			get
			{
				return ((UInt32)13);
			}
		}
		/// <summary>
		/// Property: AGC_TARGET_LEVEL - AGC Target Level
		/// Definition: Applied microphone AGC target level setting
		/// Units: dB
		/// Minimum: -30.000 Maximum: 20.000 Default: 0 Increment: 0.500
		/// Array Count: 0
		/// </summary>
		public Decimal AGC_TARGET_LEVEL
		{
			get
			{
				// Provide the latest state of the block
				return(_TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL);
			}
			set
			{
				// Ensure the value is within the asset valid limits
				Decimal newValue = value;
				// This uses the same clamp-then-check as AGC_GAIN: -40 stores -30.000, while 3.2
				// is dropped and the previous level stays.
				if( newValue > AGC_TARGET_LEVEL_Max ) // limit value within valid range
					newValue = AGC_TARGET_LEVEL_Max;
				if( newValue < AGC_TARGET_LEVEL_Min ) // limit value within valid range
					newValue = AGC_TARGET_LEVEL_Min;
					
				if( IsValidAGC_TARGET_LEVEL(newValue) == true )
				{
					_TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL = newValue;
					OnPropertyChanged("AGC_TARGET_LEVEL");
				}
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_Max
		/// </summary>
		public static Decimal AGC_TARGET_LEVEL_Max
		{
			get
			{
				return (20.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_Min
		/// </summary>
		public static Decimal AGC_TARGET_LEVEL_Min
		{
			get
			{
				return (-30.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_Default
		/// </summary>
		public static Decimal AGC_TARGET_LEVEL_Default
		{
			get
			{
				return (0.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_Increment
		/// </summary>
		public static Decimal AGC_TARGET_LEVEL_Increment
		{
			get
			{
				return (0.500M);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_Precision
		/// </summary>
		public static Byte AGC_TARGET_LEVEL_Precision
		{
			get
			{
				return ((Byte)1);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_ReadOnly
		/// </summary>
		public static bool AGC_TARGET_LEVEL_ReadOnly
		{
			get
			{
				return (false);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_ArrayCount
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_ArrayCount
		{
			get
			{
				return (0);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_Description
		/// </summary>
		public static String AGC_TARGET_LEVEL_Description
		{
			get
			{
				return ("TARGET_LEVEL");
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_ParameterNumber
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_ParameterNumber
		{
			get
			{
				return ((UInt32)2);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_MaxParameterSize
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_MaxParameterSize
		{
			get
			{
				return ((UInt32)7);
			}
		}
		/// <summary>
		/// Static Property: AGC_TARGET_LEVEL_PropertyID
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_PropertyID
		{
			get
			{
				return ((UInt32)14);
			}
		}
		/// <summary>
		/// Property: AGC_RESPONSE_TIME - AGC Response Time
		/// Definition: Applied microphone AGC response time setting
		/// Units: ms
		/// Minimum: 100 Maximum: 10000 Default: 2000 Increment: 1
		/// Array Count: 0
		/// </summary>
		public UInt16 AGC_RESPONSE_TIME
		{
			get
			{
				// Provide the latest state of the block
				return(_TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME);
			}
			set
			{
				// Ensure the value is within the asset valid limits
				UInt16 newValue = value;
				// Increment is 1, so after clamping every value passes: 50 stores 100 and 60000
				// stores 10000.
				if( newValue > AGC_RESPONSE_TIME_Max ) // limit value within valid range
					newValue = AGC_RESPONSE_TIME_Max;
				if( newValue < AGC_RESPONSE_TIME_Min ) // limit value within valid range
					newValue = AGC_RESPONSE_TIME_Min;
					
				if( IsValidAGC_RESPONSE_TIME(newValue) == true )
				{
					_TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME = newValue;
					OnPropertyChanged("AGC_RESPONSE_TIME");
				}
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_Max
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Max
		{
			get
			{
				return ((UInt16)10000);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_Min
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Min
		{
			get
			{
				return ((UInt16)100);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_Default
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Default
		{
			get
			{
				return ((UInt16)2000);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_Increment
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Increment
		{
			get
			{
				return ((UInt16)1);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_Precision
		/// </summary>
		public static Byte AGC_RESPONSE_TIME_Precision
		{
			get
			{
				return ((Byte)1);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_ReadOnly
		/// </summary>
		public static bool AGC_RESPONSE_TIME_ReadOnly
		{
			get
			{
				return (false);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_ArrayCount
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_ArrayCount
		{
			get
			{
				return (0);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_Description
		/// </summary>
		public static String AGC_RESPONSE_TIME_Description
		{
			get
			{
				return ("RESPONSE_TIME");
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_ParameterNumber
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_ParameterNumber
		{
			get
			{
				return ((UInt32)3);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_MaxParameterSize
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_MaxParameterSize
		{
			get
			{
				return ((UInt32)7);
			}
		}
		/// <summary>
		/// Static Property: AGC_RESPONSE_TIME_PropertyID
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_PropertyID
		{
			get
			{
				return ((UInt32)15);
			}
		}
		/// <summary>
		/// Property: AGC_THRESHOLD - AGC Threshold
		/// Definition: Applied microphone AGC threshold setting
		/// Units: dB
		/// Minimum: -50.000 Maximum: 0.000 Default: -25 Increment: 0.500
		/// Array Count: 0
		/// </summary>
		public Decimal AGC_THRESHOLD
		{
			get
			{
				// Provide the latest state of the block
				return(_TIMP018SRMicrophoneAGC.AGC_THRESHOLD);
			}
			set
			{
				// Ensure the value is within the asset valid limits
				Decimal newValue = value;
				// This works as in AGC_GAIN: 5 stores 0.000, while -25.3 is dropped.
				if( newValue > AGC_THRESHOLD_Max ) // limit value within valid range
					newValue = AGC_THRESHOLD_Max;
				if( newValue < AGC_THRESHOLD_Min ) // limit value within valid range
					newValue = AGC_THRESHOLD_Min;
					
				if( IsValidAGC_THRESHOLD(newValue) == true )
				{
					_TIMP018SRMicrophoneAGC.AGC_THRESHOLD = newValue;
					OnPropertyChanged("AGC_THRESHOLD");
				}
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_Max
		/// </summary>
		public static Decimal AGC_THRESHOLD_Max
		{
			get
			{
				return (0.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_Min
		/// </summary>
		public static Decimal AGC_THRESHOLD_Min
		{
			get
			{
				return (-50.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_Default
		/// </summary>
		public static Decimal AGC_THRESHOLD_Default
		{
			get
			{
				return (-25.000M);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_Increment
		/// </summary>
		public static Decimal AGC_THRESHOLD_Increment
		{
			get
			{
				return (0.500M);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_Precision
		/// </summary>
		public static Byte AGC_THRESHOLD_Precision
		{
			get
			{
				return ((Byte)1);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_ReadOnly
		/// </summary>
		public static bool AGC_THRESHOLD_ReadOnly
		{
			get
			{
				return (false);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_ArrayCount
		/// </summary>
		public static UInt32 AGC_THRESHOLD_ArrayCount
		{
			get
			{
				return (0);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_Description
		/// </summary>
		public static String AGC_THRESHOLD_Description
		{
			get
			{
				return ("THRESHOLD");
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_ParameterNumber
		/// </summary>
		public static UInt32 AGC_THRESHOLD_ParameterNumber
		{
			get
			{
				return ((UInt32)4);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_MaxParameterSize
		/// </summary>
		public static UInt32 AGC_THRESHOLD_MaxParameterSize
		{
			get
			{
				return ((UInt32)7);
			}
		}
		/// <summary>
		/// Static Property: AGC_THRESHOLD_PropertyID
		/// </summary>
		public static UInt32 AGC_THRESHOLD_PropertyID
		{
			get
			{
				return ((UInt32)16);
			}
		}
		/// <summary>
		/// Property: ID - Block unique identification
		/// Definition: 
		/// Units: STRING
		/// Minimum: 0 Maximum: 4294967040 Default: 0 Increment: 1
		/// Array Count: 0
		/// </summary>
		public UInt32 ID
		{
			get
			{
				// Provide the latest state of the block
				return(_TIMP018SRMicrophoneAGC.ID);
			}
			set
			{
				// Ensure the value is within the asset valid limits
				UInt32 newValue = value;
				// ID_Min is 0, so only the upper clamp can change a UInt32. Anything above ID_Max
				// stores ID_Max.
				if( newValue > ID_Max ) // limit value within valid range
					newValue = ID_Max;
				if( newValue < ID_Min ) // limit value within valid range
					newValue = ID_Min;
					
				if( IsValidID(newValue) == true )
				{
					_TIMP018SRMicrophoneAGC.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Static Property: ID_Max
		/// </summary>
		public static UInt32 ID_Max
		{
			get
			{
				return ((UInt32)4294967040);
			}
		}
		/// <summary>
		/// Static Property: ID_Min
		/// </summary>
		public static UInt32 ID_Min
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: ID_Default
		/// </summary>
		public static UInt32 ID_Default
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: ID_Increment
		/// </summary>
		public static UInt32 ID_Increment
		{
			get
			{
				return ((UInt32)1);
			}
		}
		/// <summary>
		/// Static Property: ID_Precision
		/// </summary>
		public static Byte ID_Precision
		{
			get
			{
				return ((Byte)1);
			}
		}
		/// <summary>
		/// Static Property: ID_ReadOnly
		/// </summary>
		public static bool ID_ReadOnly
		{
			get
			{
				return (false);
			}
		}
		/// <summary>
		/// Static Property: ID_ArrayCount
		/// </summary>
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return (0);
			}
		}
		/// <summary>
		/// Static Property: ID_Description
		/// </summary>
		public static String ID_Description
		{
			get
			{
				return ("");
			}
		}
		/// <summary>
		/// Static Property: ID_ParameterNumber
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: ID_MaxParameterSize
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: ID_PropertyID
		/// </summary>
		public static UInt32 ID_PropertyID
		{
			get
			{
				return ((UInt32)1582);
			}
		}
		/// <summary>
		/// Property: Label - Block label
		/// Definition: Unique ASCII string associated with this block
		/// Units: STRING
		/// Minimum:  Maximum: 255 Default:  Increment: 0
		/// Array Count: 0
		/// </summary>
		public String Label
		{
			get
			{
				// Provide the latest state of the block
				return(_TIMP018SRMicrophoneAGC.Label);
			}
			set
			{
				// Ensure the value is within the asset valid limits
				String newValue = value;
					
				// Label is neither clamped nor truncated. Null, or more than Label_Max characters,
				// is dropped and the old label is kept.
				if( IsValidLabel(newValue) == true )
				{
					_TIMP018SRMicrophoneAGC.Label = newValue;
					OnPropertyChanged("Label");
				}
			}
		}
		/// <summary>
		/// Static Property: Label_Max
		/// </summary>
		public static UInt32 Label_Max
		{
			// Label bounds are character counts compared against String.Length, i.e. UTF-16 code
			// units, not the UTF-8 bytes of the payload.
			get
			{
				return ((UInt32)255);
			}
		}
		/// <summary>
		/// Static Property: Label_Min
		/// </summary>
		public static UInt32 Label_Min
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: Label_Default
		/// </summary>
		public static UInt32 Label_Default
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: Label_Increment
		/// </summary>
		public static UInt32 Label_Increment
		{
			get
			{
				return ((UInt32)1);
			}
		}
		/// <summary>
		/// Static Property: Label_Precision
		/// </summary>
		public static Byte Label_Precision
		{
			get
			{
				return ((Byte)1);
			}
		}
		/// <summary>
		/// Static Property: Label_ReadOnly
		/// </summary>
		public static bool Label_ReadOnly
		{
			get
			{
				return (false);
			}
		}
		/// <summary>
		/// Static Property: Label_ArrayCount
		/// </summary>
		public static UInt32 Label_ArrayCount
		{
			get
			{
				return (0);
			}
		}
		/// <summary>
		/// Static Property: Label_Description
		/// </summary>
		public static String Label_Description
		{
			get
			{
				return ("");
			}
		}
		/// <summary>
		/// Static Property: Label_ParameterNumber
		/// </summary>
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: Label_MaxParameterSize
		/// </summary>
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return ((UInt32)0);
			}
		}
		/// <summary>
		/// Static Property: Label_PropertyID
		/// </summary>
		public static UInt32 Label_PropertyID
		{
			get
			{
				return ((UInt32)65538);
			}
		}
		
		// Methods
		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so each default is validated and raises PropertyChanged.
			// The literals keep three decimal places, and these show in the EPA strings.
			AGC_GAIN = 6.000M;
			AGC_TARGET_LEVEL = 0.000M;
			AGC_RESPONSE_TIME = 2000;
			AGC_THRESHOLD = -25.000M;
			ID = 0;
			Label = "";
		}
		
		/// <summary>
		/// Copies property by property through the setters, firing one PropertyChanged per
		/// property. ID and Label are always copied here, unlike SetPayloadData with isCopy.
		/// </summary>
		public void SetValues(CTIMP018SRMicrophoneAGC timp018srmicrophoneagc)
		{
			AGC_GAIN = timp018srmicrophoneagc.AGC_GAIN;
			AGC_TARGET_LEVEL = timp018srmicrophoneagc.AGC_TARGET_LEVEL;
			AGC_RESPONSE_TIME = timp018srmicrophoneagc.AGC_RESPONSE_TIME;
			AGC_THRESHOLD = timp018srmicrophoneagc.AGC_THRESHOLD;
			ID = timp018srmicrophoneagc.ID;
			Label = timp018srmicrophoneagc.Label;
		}
		
		public override bool Equals(Object other)
		{
			// Decimal == compares value, not scale, so 6M equals 6.000M. Label uses ordinal string
			// equality.
			return ((other is CTIMP018SRMicrophoneAGC) &&
			 	(_TIMP018SRMicrophoneAGC.AGC_GAIN == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.AGC_GAIN) &&
			 	(_TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL) &&
			 	(_TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME) &&
			 	(_TIMP018SRMicrophoneAGC.AGC_THRESHOLD == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.AGC_THRESHOLD) &&
			 	(_TIMP018SRMicrophoneAGC.ID == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.ID) &&
			 	(_TIMP018SRMicrophoneAGC.Label == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.Label));
		}
		
		public override int GetHashCode()
		{
			return(base.GetHashCode());
		}
		
		public virtual bool IsValid()
		{
			return (IsValidAGC_GAIN(_TIMP018SRMicrophoneAGC.AGC_GAIN) ||
				IsValidAGC_TARGET_LEVEL(_TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL) ||
				IsValidAGC_RESPONSE_TIME(_TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME) ||
				IsValidAGC_THRESHOLD(_TIMP018SRMicrophoneAGC.AGC_THRESHOLD) ||
				IsValidID(_TIMP018SRMicrophoneAGC.ID) ||
				IsValidLabel(_TIMP018SRMicrophoneAGC.Label));
		}
		
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool isValid = true;
			// 0x65D is the payload type that SetPayloadData checks for, so the two must match.
			C1Packet.InitPayload(out payload, 0x0000065D, 2);
			try
			{
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneAGC.Label, 0);
				UInt32 index = 0;
				// Each Decimal field gets a 16-byte slot (the size of a decimal), but only the 4
				// bytes of a Single are written at its start and the rest stay zero. Offsets are:
				// gain 0, target level 16, response time 32, threshold 34, ID 50, label 54. The
				// total is 54 plus the label payload length.
				UInt32 totalSize = 16 + 16 + 2 + 16 + 4 + payloadLabel.Header.PayloadLength;
				
				payload.Payload = new Byte[totalSize];
				// BitConverter writes in the machine's byte order. Values on the 0.5 grid are
				// exact as Single.
				BitConverter.GetBytes(((Single)_TIMP018SRMicrophoneAGC.AGC_GAIN)).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes(((Single)_TIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL)).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes(_TIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME).CopyTo(payload.Payload, index);
				index += 2;
				BitConverter.GetBytes(((Single)_TIMP018SRMicrophoneAGC.AGC_THRESHOLD)).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes(_TIMP018SRMicrophoneAGC.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
				index += payloadLabel.Header.PayloadLength;
				
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any failure returns false, and the payload may then be partly filled.
				isValid = false;
			}
			return (isValid);
		}
		
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool isValid = true;
			// 0x00000065D is the same value as the 0x65D used in GetPayloadData.
			if( payload.Header.PayloadType == 0x00000065D )
			{
				try
				{
					// With notifications off, the setters below raise nothing, and one event named
					// after the block is raised at the end instead.
					if(!sendNotifications)
						_SendNotification = false;
						
					UInt32 index = 0;
					// Reads the offsets written by GetPayloadData, so both must change together.
					// Values pass through the setters: out-of-range ones are clamped and off-grid
					// ones are dropped, while the method still returns true.
					AGC_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					AGC_TARGET_LEVEL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					AGC_RESPONSE_TIME = (UInt16)BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;
					AGC_THRESHOLD = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					// With isCopy the block keeps its own ID, but the index still moves past the 4
					// ID bytes, so the label is read from offset 54.
					if(!isCopy)
						ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;
					// ByteArrayToPayload advances index past the label sub-payload.
					C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(payloadLabel.Payload);
					
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP018SRMicrophoneAGC");
					}
				}
				catch
				{
					_SendNotification = true;
					// Fields read before the failure stay applied.
					isValid = false;
				}
		   	}
		   	else
		   	{
				isValid = false;
		   	}
		   	return(isValid);
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{		
			// Every line starts "4,<ID>,", e.g. "4,0," for ID 0.
			String configBeginning = String.Format("{0},{1},", (UInt16)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it. Each line reads prefix, 4,
			// parameter number, value. With ID 0, the defaults and a '.' decimal separator, the
			// first line is "4,0,4,1,6.000". Decimal values use the invariant number format.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)4, CTIMP018SRMicrophoneAGC.AGC_GAIN_ParameterNumber, AGC_GAIN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)4, CTIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL_ParameterNumber, AGC_TARGET_LEVEL);
			configString += String.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)4, CTIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME_ParameterNumber, AGC_RESPONSE_TIME);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)4, CTIMP018SRMicrophoneAGC.AGC_THRESHOLD_ParameterNumber, AGC_THRESHOLD);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending, unlike GetEPAConfigString.
			configString = String.Format("{0},{1}", (UInt16)4, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 4 with parameters 1 to 4 is handled. Any other pair leaves
			// macrostring unchanged.
			switch(subBlockNumber)
			{
				case 4:
					switch(parameterNumber)
					{
						case 1:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_GAIN);
							break;
						case 2:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_TARGET_LEVEL);
							break;
						case 3:
							macrostring = String.Format("{0},{1}", prefix, AGC_RESPONSE_TIME);
							break;
						case 4:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_THRESHOLD);
							break;
					}
					break;
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums to 6 + 7 + 7 + 7 + 0 = 27. Label is not part of the command payload.
			UInt32 maxLength = CTIMP018SRMicrophoneAGC.AGC_GAIN_MaxParameterSize + CTIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL_MaxParameterSize + CTIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME_MaxParameterSize + CTIMP018SRMicrophoneAGC.AGC_THRESHOLD_MaxParameterSize + CTIMP018SRMicrophoneAGC.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", maxLength);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the fields in parameter order, each sized by its MaxParameterSize.
			// SetEPACommandPayload reads them back in the same order.
			payload += C1Packet.ConvertNumberToString(AGC_GAIN, CTIMP018SRMicrophoneAGC.AGC_GAIN_MaxParameterSize, AGC_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(AGC_TARGET_LEVEL, CTIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL_MaxParameterSize, AGC_TARGET_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(AGC_RESPONSE_TIME, CTIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME_MaxParameterSize, AGC_RESPONSE_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(AGC_THRESHOLD, CTIMP018SRMicrophoneAGC.AGC_THRESHOLD_MaxParameterSize, AGC_THRESHOLD.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// ConvertStringToNumber advances offset, so the four reads must stay in this order
			// with these widths.
			AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneAGC.AGC_GAIN_MaxParameterSize);
			AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneAGC.AGC_TARGET_LEVEL_MaxParameterSize);
			// Convert.ToUInt16 throws OverflowException if the parsed number is below 0 or above
			// 65535. Fields already read stay set.
			AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneAGC.AGC_RESPONSE_TIME_MaxParameterSize));
			AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneAGC.AGC_THRESHOLD_MaxParameterSize);
		}
		protected bool IsValidAGC_GAIN(Decimal agc_gain)
		{
			bool isValid = true;
			// Values are scaled by 1000 so the range and grid checks run on whole numbers: 6.5
			// gives 6500, and 6500 % 500 is 0. Convert.ToInt64 rounds, so a value within half a
			// thousandth of a grid step passes and is stored unrounded, e.g. 6.0004. A value equal
			// to Max is accepted even off the grid.
			if((Convert.ToInt64(agc_gain*1000) < Convert.ToInt64(AGC_GAIN_Min*1000))||(Convert.ToInt64(agc_gain*1000) > Convert.ToInt64(AGC_GAIN_Max*1000)))
			{
				isValid = false;
			}
			else if(((Convert.ToInt64(agc_gain*1000) % Convert.ToInt64(AGC_GAIN_Increment*1000) != 0))&&(agc_gain != AGC_GAIN_Max))
			{
				isValid = false;
			}
			return (isValid);
		}
		protected bool IsValidAGC_TARGET_LEVEL(Decimal agc_target_level)
		{
			bool isValid = true;
			// The grid counts from zero, not from Min; -30 is itself a multiple of 0.5, so both
			// agree. Remainders of negatives keep their sign: -25300 % 500 is -300, which is
			// non-zero and rejected.
			if((Convert.ToInt64(agc_target_level*1000) < Convert.ToInt64(AGC_TARGET_LEVEL_Min*1000))||(Convert.ToInt64(agc_target_level*1000) > Convert.ToInt64(AGC_TARGET_LEVEL_Max*1000)))
			{
				isValid = false;
			}
			else if(((Convert.ToInt64(agc_target_level*1000) % Convert.ToInt64(AGC_TARGET_LEVEL_Increment*1000) != 0))&&(agc_target_level != AGC_TARGET_LEVEL_Max))
			{
				isValid = false;
			}
			return (isValid);
		}
		protected bool IsValidAGC_RESPONSE_TIME(UInt16 agc_response_time)
		{
			bool isValid = true;
			// Unlike the Decimal checks, the grid here counts from Min. With Increment 1 the
			// remainder is always 0.
			if((agc_response_time < AGC_RESPONSE_TIME_Min)||(agc_response_time > AGC_RESPONSE_TIME_Max))
			{
				isValid = false;
			}
			else if(((agc_response_time - AGC_RESPONSE_TIME_Min) % AGC_RESPONSE_TIME_Increment != 0)&&(agc_response_time != AGC_RESPONSE_TIME_Max))
			{
				isValid = false;
			}
			return (isValid);
		}
		protected bool IsValidAGC_THRESHOLD(Decimal agc_threshold)
		{
			bool isValid = true;
			if((Convert.ToInt64(agc_threshold*1000) < Convert.ToInt64(AGC_THRESHOLD_Min*1000))||(Convert.ToInt64(agc_threshold*1000) > Convert.ToInt64(AGC_THRESHOLD_Max*1000)))
			{
				isValid = false;
			}
			else if(((Convert.ToInt64(agc_threshold*1000) % Convert.ToInt64(AGC_THRESHOLD_Increment*1000) != 0))&&(agc_threshold != AGC_THRESHOLD_Max))
			{
				isValid = false;
			}
			return (isValid);
		}
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			// With ID_Min at 0, id < ID_Min is never true for a UInt32.
			if((id < ID_Min)||(id > ID_Max))
			{
				isValid = false;
			}
			else if(((id - ID_Min) % ID_Increment != 0)&&(id != ID_Max))
			{
				isValid = false;
			}
			return (isValid);
		}
		protected bool IsValidLabel(String label)
		{
			bool isValid = true;
			// An empty string passes, since Label_Min is 0.
			if((label == null)||(label.Length < Label_Min)||(label.Length > Label_Max))
			{
				isValid = false;
			}
			return (isValid);
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{   	
			// Events are held back while _SendNotification is false, which only SetPayloadData
			// sets.
			if( (PropertyChanged != null) && (_SendNotification) )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
