/*
 * Keeps eight values (five numeric settings, a short text field FILTER_2_ALL, an ID and a Label)
 * in one private struct and exposes them through properties whose setters clamp numbers to their
 * static Min/Max and then check them with the IsValid* methods before storing and raising
 * PropertyChanged. The same values are converted to and from a binary C1Packet payload, to
 * comma-separated EPA config and macro lines, and to a fixed-width EPA command string whose field
 * widths come from the *_MaxParameterSize properties. The _SendNotification flag is shared state:
 * OnPropertyChanged checks it, and SetPayloadData turns it off and back on to collapse many change
 * events into one. Construction sets the strings to empty text and then applies the defaults
 * through the setters.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace AlmeLia
{
	public class CTIMP018SRMicrophoneFILTER_2 : INotifyPropertyChanged 
	{
		#region Fields

		/// <summary>
		/// All property getters read from this struct and all setters write to it after validation;
		/// Equals and the payload and string builders read its members directly, bypassing the
		/// properties.
		/// </summary>
		private STIMP018SRMicrophoneFILTER_2 _TIMP018SRMicrophoneFILTER_2;
		/// <summary>
		/// Gates OnPropertyChanged. Only SetPayloadData clears it, and it sets it back to true
		/// before returning on both its success and its failure path.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Constructors

		public CTIMP018SRMicrophoneFILTER_2()
		{
			// String fields of the struct start as null; setting them to empty here means
			// FILTER_2_ALL and Label are not null even if a derived override of the virtual
			// SetDefaultValues does not assign them.
			this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL = string.Empty;
			this._TIMP018SRMicrophoneFILTER_2.Label = string.Empty;

			// Goes through the property setters, so each default is validated; no handler can be
			// attached yet, so no PropertyChanged event reaches anyone. A derived override of this
			// virtual method runs before the derived constructor body.
			this.SetDefaultValues();
		}

		public CTIMP018SRMicrophoneFILTER_2( CTIMP018SRMicrophoneFILTER_2 timp018srmicrophonefilter_2 )
			: this()
		{
			// Copies field by field through the setters, so the source values are validated again;
			// a null argument throws NullReferenceException inside SetValues.
			this.SetValues( timp018srmicrophonefilter_2 );
		}
		~CTIMP018SRMicrophoneFILTER_2()
		{
		}

		#endregion

		#region Structures

		/// <summary>
		/// The layout attribute only affects interop marshaling; within this class the struct is a
		/// plain value-type field whose members are assigned one at a time.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(
				System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto
		)
		]
		private struct STIMP018SRMicrophoneFILTER_2 
		{
			public byte FILTER_2_TYPE;
			public decimal FILTER_2_FCY;
			public decimal FILTER_2_GAIN;
			public decimal FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public string FILTER_2_ALL;
			public UInt32  ID;
			public string Label;
		};

		#endregion
	
		#region Properties

		public byte FILTER_2_TYPE
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE;
			}
			// Out-of-range input is clamped first, so 12 becomes 11 (FILTER_2_TYPE_Max) and is
			// stored; a byte is never below 0, so the Min check never changes it. A value that
			// fails IsValidFILTER_2_TYPE is dropped silently: the old value stays and no event
			// fires. An accepted value raises PropertyChanged even when it equals the current one.
			set
			{
				byte tempFILTER_2_TYPE = value;
				if ( tempFILTER_2_TYPE > CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Max )
				{
					tempFILTER_2_TYPE = CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Max;
				}
				if( tempFILTER_2_TYPE < CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Min )
				{
					tempFILTER_2_TYPE = CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Min;
				}
				if ( this.IsValidFILTER_2_TYPE ( tempFILTER_2_TYPE ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE = tempFILTER_2_TYPE;
					this.OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}
		public decimal FILTER_2_FCY
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY;
			}
			// Clamping maps 25000 to 20000 and 5 to 20. The clamped value must then lie on the
			// 0.010 grid after scaling by 1000 and rounding: 1000.005 gives 1000005, not divisible
			// by 10, so it is ignored and the old value kept, while 1000.0104 rounds to 1000010,
			// passes, and is stored unrounded as 1000.0104.
			set
			{
				decimal tempFILTER_2_FCY = value;
				if ( tempFILTER_2_FCY > CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Max )
				{
					tempFILTER_2_FCY = CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Max;
				}
				if( tempFILTER_2_FCY < CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Min )
				{
					tempFILTER_2_FCY = CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Min;
				}
				if ( this.IsValidFILTER_2_FCY ( tempFILTER_2_FCY ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY = tempFILTER_2_FCY;
					this.OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}
		public decimal FILTER_2_GAIN
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN;
			}
			// Same clamp-then-check pattern: -20 becomes -15 and is stored; 3.005 survives the
			// clamp but fails the 0.01 grid check and is ignored without an event.
			set
			{
				decimal tempFILTER_2_GAIN = value;
				if ( tempFILTER_2_GAIN > CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Max )
				{
					tempFILTER_2_GAIN = CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Max;
				}
				if( tempFILTER_2_GAIN < CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Min )
				{
					tempFILTER_2_GAIN = CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Min;
				}
				if ( this.IsValidFILTER_2_GAIN ( tempFILTER_2_GAIN ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN = tempFILTER_2_GAIN;
					this.OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}
		public decimal FILTER_2_BW
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW;
			}
			// Clamps to 0.050..5.000, so 0.0004 is stored as 0.050; the 0.001 increment scales to
			// 1 and every rounded Int64 is a multiple of 1, so after clamping no value is
			// rejected.
			set
			{
				decimal tempFILTER_2_BW = value;
				if ( tempFILTER_2_BW > CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Max )
				{
					tempFILTER_2_BW = CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Max;
				}
				if( tempFILTER_2_BW < CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Min )
				{
					tempFILTER_2_BW = CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Min;
				}
				if ( this.IsValidFILTER_2_BW ( tempFILTER_2_BW ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW = tempFILTER_2_BW;
					this.OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		public byte FILTER_2_ENABLE
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE;
			}
			// Values above 2 are clamped to 2, so 7 is stored as 2; with increment 1 every clamped
			// byte passes validation.
			set
			{
				byte tempFILTER_2_ENABLE = value;
				if ( tempFILTER_2_ENABLE > CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Max )
				{
					tempFILTER_2_ENABLE = CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Max;
				}
				if( tempFILTER_2_ENABLE < CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Min )
				{
					tempFILTER_2_ENABLE = CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Min;
				}
				if ( this.IsValidFILTER_2_ENABLE ( tempFILTER_2_ENABLE ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE = tempFILTER_2_ENABLE;
					this.OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}
		public string FILTER_2_ALL
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL;
			}
			// Strings are not clamped: null or text longer than FILTER_2_ALL_Max (3) characters,
			// such as "ABCD", is ignored and the previous text kept without an event.
			set
			{
				string tempFILTER_2_ALL = value;
				if ( this.IsValidFILTER_2_ALL ( tempFILTER_2_ALL ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL = tempFILTER_2_ALL;
					this.OnPropertyChanged("FILTER_2_ALL");
				}
			}
		}
		public UInt32  ID
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.ID;
			}
			// Values above ID_Max are lowered to it; since ID_Min is 0 and the increment is 1,
			// every clamped value is accepted.
			set
			{
				UInt32  tempID = value;
				if ( tempID > CTIMP018SRMicrophoneFILTER_2.ID_Max )
				{
					tempID = CTIMP018SRMicrophoneFILTER_2.ID_Max;
				}
				if( tempID < CTIMP018SRMicrophoneFILTER_2.ID_Min )
				{
					tempID = CTIMP018SRMicrophoneFILTER_2.ID_Min;
				}
				if ( this.IsValidID ( tempID ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.ID = tempID;
					this.OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return this._TIMP018SRMicrophoneFILTER_2.Label;
			}
			// null or more than Label_Max (255) characters is ignored; an empty string is
			// accepted.
			set
			{
				string tempLabel = value;
				if ( this.IsValidLabel ( tempLabel ) == true )
				{
					this._TIMP018SRMicrophoneFILTER_2.Label = tempLabel;
					this.OnPropertyChanged("Label");
				}
			}
		}
		// Maximum FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Max
		{
			// Read by the FILTER_2_TYPE setter as its clamp ceiling and by IsValidFILTER_2_TYPE,
			// where a value equal to it is exempt from the increment test.
			get
			{
				return 11;
			}
		}
		// Minimum FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Min
		{
			get
			{
				return 0;
			}
		}
		// Default FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Default
		{
			get
			{
				return 0;
			}
		}
		// Increment by which the FILTER_2_TYPE can change
		public static byte FILTER_2_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}
		// Precision to which FILTER_2_TYPE can be set
		public static byte FILTER_2_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}
		// Indicates whether FILTER_2_TYPE is READONLY
		public static bool FILTER_2_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint FILTER_2_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string FILTER_2_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		// Defines the parameter number
		public static uint FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		// Defines the FILTER_2_TYPE Maximum Parameter Size
		public static UInt32 FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		// Defines the FILTER_2_TYPE PropertyID
		public static uint FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 35;
			}
		}
		// Maximum FILTER_2_FCY
		public static decimal FILTER_2_FCY_Max
		{
			get
			{
				// Shared by the setter's clamp and by IsValidFILTER_2_FCY, which compares against
				// it after scaling by 1000, i.e. against 20000000 thousandths.
				return 20000.000M;
			}
		}
		// Minimum FILTER_2_FCY
		public static decimal FILTER_2_FCY_Min
		{
			get
			{
				return 20.000M;
			}
		}
		// Default FILTER_2_FCY
		public static decimal FILTER_2_FCY_Default
		{
			get
			{
				return 1000.000M;
			}
		}
		// Increment by which the FILTER_2_FCY can change
		public static decimal FILTER_2_FCY_Increment
		{
			get
			{
				// IsValidFILTER_2_FCY turns this into the divisor 10 by multiplying by 1000 and
				// converting to Int64; an increment finer than 0.001 would scale to 0 and make the
				// modulo throw DivideByZeroException.
				return 0.010M;
			}
		}
		// Precision to which FILTER_2_FCY can be set
		public static byte FILTER_2_FCY_Precision
		{
			get
			{
				return 2;
			}
		}
		// Indicates whether FILTER_2_FCY is READONLY
		public static bool FILTER_2_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint FILTER_2_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string FILTER_2_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		// Defines the parameter number
		public static uint FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		// Defines the FILTER_2_FCY Maximum Parameter Size
		public static UInt32 FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				// Width of this field in the EPA command string; GetEPAPayloadLength,
				// GetEPACommandPayload and SetEPACommandPayload all read it, so changing it shifts
				// every later field in that string.
				return 10;
			}
		}
		// Defines the FILTER_2_FCY PropertyID
		public static uint FILTER_2_FCY_PropertyID
		{
			get
			{
				return 36;
			}
		}
		// Maximum FILTER_2_GAIN
		public static decimal FILTER_2_GAIN_Max
		{
			get
			{
				return 15.000M;
			}
		}
		// Minimum FILTER_2_GAIN
		public static decimal FILTER_2_GAIN_Min
		{
			get
			{
				return -15.000M;
			}
		}
		// Default FILTER_2_GAIN
		public static decimal FILTER_2_GAIN_Default
		{
			get
			{
				return 0.000M;
			}
		}
		// Increment by which the FILTER_2_GAIN can change
		public static decimal FILTER_2_GAIN_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		// Precision to which FILTER_2_GAIN can be set
		public static byte FILTER_2_GAIN_Precision
		{
			get
			{
				return 2;
			}
		}
		// Indicates whether FILTER_2_GAIN is READONLY
		public static bool FILTER_2_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint FILTER_2_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string FILTER_2_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		// Defines the parameter number
		public static uint FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		// Defines the FILTER_2_GAIN Maximum Parameter Size
		public static UInt32 FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		// Defines the FILTER_2_GAIN PropertyID
		public static uint FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 37;
			}
		}
		// Maximum FILTER_2_BW
		public static decimal FILTER_2_BW_Max
		{
			get
			{
				return 5.000M;
			}
		}
		// Minimum FILTER_2_BW
		public static decimal FILTER_2_BW_Min
		{
			get
			{
				return 0.050M;
			}
		}
		// Default FILTER_2_BW
		public static decimal FILTER_2_BW_Default
		{
			get
			{
				return 0.330M;
			}
		}
		// Increment by which the FILTER_2_BW can change
		public static decimal FILTER_2_BW_Increment
		{
			get
			{
				return 0.001M;
			}
		}
		// Precision to which FILTER_2_BW can be set
		public static byte FILTER_2_BW_Precision
		{
			get
			{
				return 2;
			}
		}
		// Indicates whether FILTER_2_BW is READONLY
		public static bool FILTER_2_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint FILTER_2_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string FILTER_2_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		// Defines the parameter number
		public static uint FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		// Defines the FILTER_2_BW Maximum Parameter Size
		public static UInt32 FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		// Defines the FILTER_2_BW PropertyID
		public static uint FILTER_2_BW_PropertyID
		{
			get
			{
				return 38;
			}
		}
		// Maximum FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		// Minimum FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		// Default FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		// Increment by which the FILTER_2_ENABLE can change
		public static byte FILTER_2_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		// Precision to which FILTER_2_ENABLE can be set
		public static byte FILTER_2_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		// Indicates whether FILTER_2_ENABLE is READONLY
		public static bool FILTER_2_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint FILTER_2_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string FILTER_2_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		// Defines the parameter number
		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		// Defines the FILTER_2_ENABLE Maximum Parameter Size
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		// Defines the FILTER_2_ENABLE PropertyID
		public static uint FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 39;
			}
		}
		// Maximum FILTER_2_ALL
		public static uint FILTER_2_ALL_Max
		{
			get
			{
				// Used as a maximum string length, not a numeric value: IsValidFILTER_2_ALL
				// rejects text longer than 3 characters, matching the literal width 3 used by
				// GetEPACommandPayload and SetEPACommandPayload.
				return 3;
			}
		}
		// Minimum FILTER_2_ALL
		public static uint FILTER_2_ALL_Min
		{
			get
			{
				return 0;
			}
		}
		// Default FILTER_2_ALL
		public static uint FILTER_2_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		// Increment by which the FILTER_2_ALL can change
		public static uint FILTER_2_ALL_Increment
		{
			get
			{
				return 1;
			}
		}
		// Precision to which FILTER_2_ALL can be set
		public static byte FILTER_2_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		// Indicates whether FILTER_2_ALL is READONLY
		public static bool FILTER_2_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint FILTER_2_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string FILTER_2_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		// Defines the parameter number
		public static uint FILTER_2_ALL_ParameterNumber
		{
			get
			{
				// Matches case 6 in GetEPAMacroString, the only place FILTER_2_ALL is emitted by
				// parameter number; GetEPAConfigString writes parameters 1 to 5 only.
				return 6;
			}
		}
		// Defines the FILTER_2_ALL Maximum Parameter Size
		public static UInt32 FILTER_2_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		// Defines the FILTER_2_ALL PropertyID
		public static uint FILTER_2_ALL_PropertyID
		{
			get
			{
				return 40;
			}
		}
		// Maximum ID
		public static UInt32  ID_Max
		{
			get
			{
				// The ID setter clamps larger values down to this bound.
				return 4294967040;
			}
		}
		// Minimum ID
		public static UInt32  ID_Min
		{
			get
			{
				return 0;
			}
		}
		// Default ID
		public static UInt32  ID_Default
		{
			get
			{
				return 0;
			}
		}
		// Increment by which the ID can change
		public static UInt32  ID_Increment
		{
			get
			{
				return 1;
			}
		}
		// Precision to which ID can be set
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		// Indicates whether ID is READONLY
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		// Defines the parameter number
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		// Defines the ID Maximum Parameter Size
		public static UInt32  ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		// Defines the ID PropertyID
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		// Maximum Label
		public static uint Label_Max
		{
			get
			{
				// Like FILTER_2_ALL_Max, a length limit checked by IsValidLabel rather than a
				// numeric bound.
				return 255;
			}
		}
		// Minimum Label
		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}
		// Default Label
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		// Increment by which the Label can change
		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}
		// Precision to which Label can be set
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		// Indicates whether Label is READONLY
		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}
		// Defines the number of elements strored in an array
		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		// Defines the description
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}
		// Defines the parameter number
		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		// Defines the Label Maximum Parameter Size
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		// Defines the Label PropertyID
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion
		#region Methods

		/// <summary>
		/// Every assignment goes through its setter, so each default passes the same clamp and
		/// validation as any other input, and PropertyChanged fires once per property if a handler
		/// is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.FILTER_2_TYPE = CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Default;
			this.FILTER_2_FCY = CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Default;
			this.FILTER_2_GAIN = CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Default;
			this.FILTER_2_BW = CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Default;
			this.FILTER_2_ENABLE = CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Default;
			this.FILTER_2_ALL = "";
			this.ID = ID_Default;
			this.Label = "";
		}

		/// <summary>
		/// Reads the other object's public getters and writes through this object's setters in
		/// declaration order, so ID is copied too; any value a setter rejects would leave this
		/// object's old value in place.
		/// </summary>
		public void SetValues( CTIMP018SRMicrophoneFILTER_2 timp018srmicrophonefilter_2 )
		{
			this.FILTER_2_TYPE = timp018srmicrophonefilter_2.FILTER_2_TYPE;
			this.FILTER_2_FCY = timp018srmicrophonefilter_2.FILTER_2_FCY;
			this.FILTER_2_GAIN = timp018srmicrophonefilter_2.FILTER_2_GAIN;
			this.FILTER_2_BW = timp018srmicrophonefilter_2.FILTER_2_BW;
			this.FILTER_2_ENABLE = timp018srmicrophonefilter_2.FILTER_2_ENABLE;
			this.FILTER_2_ALL = timp018srmicrophonefilter_2.FILTER_2_ALL;
			this.ID = timp018srmicrophonefilter_2.ID;
			this.Label = timp018srmicrophonefilter_2.Label;
		}

		/// <summary>
		/// Compares the eight stored members directly; decimal equality is by value, so 1000.000
		/// equals 1000.0, and strings compare ordinally and case-sensitively.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ( other is CTIMP018SRMicrophoneFILTER_2 &&
				this._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE &&
				this._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY &&
				this._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN &&
				this._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW &&
				this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE &&
				this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL &&
				this._TIMP018SRMicrophoneFILTER_2.ID == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.ID &&
				this._TIMP018SRMicrophoneFILTER_2.Label == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.Label
				);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ( this.IsValidFILTER_2_TYPE(this._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE) ||
			this.IsValidFILTER_2_FCY(this._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY) ||
			this.IsValidFILTER_2_GAIN(this._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN) ||
			this.IsValidFILTER_2_BW(this._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW) ||
			this.IsValidFILTER_2_ENABLE(this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE) ||
			this.IsValidFILTER_2_ALL(this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL) ||
			this.IsValidID(this._TIMP018SRMicrophoneFILTER_2.ID) ||
			this.IsValidLabel(this._TIMP018SRMicrophoneFILTER_2.Label)
			);
		}

		/// <summary>
		/// Builds a binary payload of type 1633: one byte TYPE, then FCY, GAIN and BW each written
		/// as a 4-byte Single at the start of a 16-byte slot (the other 12 bytes stay zero), one
		/// byte ENABLE, the FILTER_2_ALL string payload, the 4-byte ID and the Label string
		/// payload. Any exception inside the try returns false with a partly filled payload.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{ 
			bool successful = true;
	
			// This call sits outside the try, so an exception from it propagates to the caller
			// instead of producing false.
			C1Packet.InitPayload ( out payload, 1633, 2 );

			try
			{
				C1Packet.SPayload tempFILTER_2_ALL_Payload = C1Packet.CreateStringPayload ( this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ALL, 0 );
				C1Packet.SPayload tempLabel_Payload = C1Packet.CreateStringPayload ( this._TIMP018SRMicrophoneFILTER_2.Label, 0 );

				UInt32 offset = 0;
				// 50 is the fixed part, 1 + 3*16 + 1 bytes; the two string payloads add their own
				// Header.PayloadLength and the ID adds 4. With string payload lengths L1 and L2
				// the buffer is 54 + L1 + L2 bytes.
				UInt32 packetSize = 50 +
				tempFILTER_2_ALL_Payload.Header.PayloadLength +
				4 +
				tempLabel_Payload.Header.PayloadLength;
				payload.Payload = new byte[packetSize];

				payload.Payload[offset++] = this._TIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE;  
				// The decimal is narrowed to Single, so only float precision survives;
				// SetPayloadData widens it back to decimal.
				BitConverter.GetBytes((Single)this._TIMP018SRMicrophoneFILTER_2.FILTER_2_FCY).CopyTo ( payload.Payload, (int)offset );
				offset += 16;
				BitConverter.GetBytes((Single)this._TIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN).CopyTo ( payload.Payload, (int)offset );
				offset += 16;
				BitConverter.GetBytes((Single)this._TIMP018SRMicrophoneFILTER_2.FILTER_2_BW).CopyTo ( payload.Payload, (int)offset );
				offset += 16;
				payload.Payload[offset++] = this._TIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE;  
				// The offset advances by Header.PayloadLength, the same amount reserved in
				// packetSize, so the ID lands directly after the string bytes.
				C1Packet.PayloadToByteArray ( tempFILTER_2_ALL_Payload ).CopyTo ( payload.Payload, (int)offset );
				offset += tempFILTER_2_ALL_Payload.Header.PayloadLength;
				BitConverter.GetBytes(this._TIMP018SRMicrophoneFILTER_2.ID).CopyTo ( payload.Payload, (int)offset );
				offset += 4;
				C1Packet.PayloadToByteArray ( tempLabel_Payload ).CopyTo ( payload.Payload, (int)offset );
				offset += tempLabel_Payload.Header.PayloadLength;

				// Runs only after every byte is in place, and is skipped when an earlier step
				// throws.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch(System.Exception)
			{
				successful = false;
			}
			return successful;
		}

		/// <summary>
		/// Reads the layout GetPayloadData writes, in the same order and offsets, and rejects any
		/// payload type other than 1633 without touching the fields. Every value goes through its
		/// setter, so clamping and validation apply and a rejected value keeps the old one. Fields
		/// assigned before an exception keep their new values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{ 
			bool successful = true;

			if ( payload.Header.PayloadType != 1633 )
			{
				successful = false;
			}
			else
			{
				try
				{
					// With sendNotifications false, per-property events are muted and a single
					// event named "TIMP018SRMicrophoneFILTER_2" is raised at the end instead.
					if (sendNotifications == false)
					{
						this._SendNotification = false;
					}

					UInt32 offset = 0;
					this.FILTER_2_TYPE =  payload.Payload[offset++];
					this.FILTER_2_FCY = (decimal)BitConverter.ToSingle( payload.Payload, (int)offset );
					offset += 16;
					this.FILTER_2_GAIN = (decimal)BitConverter.ToSingle( payload.Payload, (int)offset );
					offset += 16;
					this.FILTER_2_BW = (decimal)BitConverter.ToSingle( payload.Payload, (int)offset );
					offset += 16;
					this.FILTER_2_ENABLE =  payload.Payload[offset++];
					// ByteArrayToPayload takes offset by ref, and the ID read below uses offset as
					// this call leaves it.
					C1Packet.SPayload tempFILTER_2_ALL_Payload = C1Packet.ByteArrayToPayload( payload.Payload, ref offset );
					this.FILTER_2_ALL = Encoding.UTF8.GetString(tempFILTER_2_ALL_Payload.Payload);

					// With isCopy true the stored ID is kept, but offset still moves past the 4 ID
					// bytes so the Label is read from the right place.
					if ( isCopy == false )
					{
						this.ID =  BitConverter.ToUInt32( payload.Payload, (int)offset );
					}
					offset += 4;
					C1Packet.SPayload tempLabel_Payload = C1Packet.ByteArrayToPayload( payload.Payload, ref offset );
					this.Label = Encoding.UTF8.GetString(tempLabel_Payload.Payload);

					if (sendNotifications == false )
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP018SRMicrophoneFILTER_2");
					}
				}
				catch (System.Exception)
				{
					// Restores notifications even when the failure happened while they were muted;
					// no summary event is raised on this path.
					_SendNotification = true;
					successful = false;
				}
			}
			return successful;
		}

		public virtual void GetEPAConfigString( ref string configString )
		{
			// The prefix is sub-block 8 followed by the ID, so ID 5 gives "8,5,". Output is
			// appended, so callers clear configString first when they want only this object's
			// lines.
			string configBeginning = string.Format( "{0},{1},", 8, this.ID );
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString( string configBeginning, ref string configString  ) 
		{
			// Each line is configBeginning, then sub-block 8, the parameter number and the value.
			// With ID 5 and TYPE 3 the first line is "8,5,8,1,3\r\n". The parameter numbers 1 to 5
			// are literals and must match the *_ParameterNumber values. Decimals are formatted in
			// the invariant culture with their stored scale, so the default FCY prints as 1000.000.
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, 1, this.FILTER_2_TYPE );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 2, this.FILTER_2_FCY );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 3, this.FILTER_2_GAIN );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 4, this.FILTER_2_BW );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, 5, this.FILTER_2_ENABLE );
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Replaces configString rather than appending, and has no trailing comma: ID 5 gives
			// "8,5".
			configString =  string.Format( "{0},{1}", 8, this.ID );
		}

		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring   ) 
		{
			// Only subBlockNumber 8 writes anything; parameter numbers 1 to 6 each produce
			// "prefix,value", so prefix "P" with parameter 2 and the default FCY yields
			// "P,1000.000". Any other sub-block or parameter number leaves macrostring as passed
			// in.
			string temp = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			if ( subBlockNumber == 8 )
			{
				switch ( parameterNumber )
				{
					case 1:
						macrostring = string.Format( "{0},{1}", prefix, this.FILTER_2_TYPE );
						break;
					case 2:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_FCY );
						break;
					case 3:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_GAIN );
						break;
					case 4:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_BW );
						break;
					case 5:
						macrostring = string.Format( "{0},{1}", prefix, this.FILTER_2_ENABLE );
						break;
					case 6:
						macrostring = string.Format( "{0},{1}", prefix, this.FILTER_2_ALL );
						break;
					default:
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Sums the fixed widths of the command string fields: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36,
			// so payloadLength becomes "36". Label is not counted.
			UInt32 temp = CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_MaxParameterSize +
			CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_MaxParameterSize +
			CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_MaxParameterSize +
			CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_MaxParameterSize +
			CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_MaxParameterSize +
			CTIMP018SRMicrophoneFILTER_2.FILTER_2_ALL_MaxParameterSize +
			CTIMP018SRMicrophoneFILTER_2.ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", temp );
		}

		public virtual void GetEPACommandPayload( ref string payload ) 
		{
			// Fields are appended in the order and widths that SetEPACommandPayload reads back;
			// each number passes its width and the length of its default ToString(), which is 8
			// for the default FCY 1000.000.
			payload += C1Packet.ConvertNumberToString ( this.FILTER_2_TYPE, CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length );
			payload += C1Packet.ConvertNumberToString ( this.FILTER_2_FCY, CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_MaxParameterSize, this.FILTER_2_FCY.ToString().Length );
			payload += C1Packet.ConvertNumberToString ( this.FILTER_2_GAIN, CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_MaxParameterSize, this.FILTER_2_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString ( this.FILTER_2_BW, CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_MaxParameterSize, this.FILTER_2_BW.ToString().Length );
			payload += C1Packet.ConvertNumberToString ( this.FILTER_2_ENABLE, CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length );
			// Pads with '\0' to 3 characters; PadRight does not shorten longer text, which the
			// FILTER_2_ALL setter already excludes.
			payload += this.FILTER_2_ALL.PadRight(3, '\0');
		}

		public virtual void SetEPACommandPayload( string payload ) 
		{
			int offset = 0;
			// Fields are read in the same order and widths that GetEPACommandPayload writes
			// them: 3, 10, 7, 7 and 6 characters. Convert.ToByte throws OverflowException for
			// values outside 0..255.
			this.FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_MaxParameterSize ));
			// The parsed number goes through the setter, so a field reading 25000 would be clamped
			// to 20000 and an off-grid value ignored.
			this.FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_MaxParameterSize );
			this.FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_MaxParameterSize );
			this.FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_MaxParameterSize );
			this.FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_MaxParameterSize ));
			// new char[1] is a one-element array holding '\0', so Trim removes only the padding
			// written by GetEPACommandPayload. Substring throws ArgumentOutOfRangeException when
			// fewer than 3 characters remain.
			this.FILTER_2_ALL = payload.Substring(offset, 3).Trim(new char[1]);
			offset += 3;
		}

		/// <summary>
		/// Range check first, then the increment check, which a value equal to Max skips; with Min
		/// 0, Max 11 and increment 1 it accepts exactly 0 to 11.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE( byte filter_2_type )
		{
			bool successful = true;
			if ( ( filter_2_type < CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Min ) || ( filter_2_type > CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Max ) )
			{
				successful = false;
			}
			else
			{
				if ( ( filter_2_type % CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Increment != 0 ) && ( filter_2_type != CTIMP018SRMicrophoneFILTER_2.FILTER_2_TYPE_Max ) )
				{
					successful = false;
				}
			}
			return successful;
		}

		/// <summary>
		/// Scales by 1000 and converts to Int64 before comparing, so the check works in
		/// thousandths; Convert.ToInt64 rounds to the nearest integer with ties to even, so 20.0004
		/// scales to 20000 and passes. A value equal to Max skips the grid test.
		/// </summary>
		protected bool IsValidFILTER_2_FCY( decimal filter_2_fcy )
		{
			bool successful = true;
			if ( ( System.Convert.ToInt64(filter_2_fcy*1000M) < System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Min*1000M) ) || ( System.Convert.ToInt64(filter_2_fcy*1000M) > System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Max*1000M) ) )
			{
				successful = false;
			}
			else
			{
				if ( ( System.Convert.ToInt64(filter_2_fcy*1000M) % System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Increment*1000M) != 0 ) && ( filter_2_fcy != CTIMP018SRMicrophoneFILTER_2.FILTER_2_FCY_Max ) )
				{
					successful = false;
				}
			}
			return successful;
		}

		/// <summary>
		/// Same scaled checks as IsValidFILTER_2_FCY, with bounds -15000 and 15000 thousandths and
		/// divisor 10; the remainder of a negative Int64 is negative or zero, so -3.005 gives -5
		/// and fails while -3.01 gives 0 and passes.
		/// </summary>
		protected bool IsValidFILTER_2_GAIN( decimal filter_2_gain )
		{
			bool successful = true;
			if ( ( System.Convert.ToInt64(filter_2_gain*1000M) < System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Min*1000M) ) || ( System.Convert.ToInt64(filter_2_gain*1000M) > System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Max*1000M) ) )
			{
				successful = false;
			}
			else
			{
				if ( ( System.Convert.ToInt64(filter_2_gain*1000M) % System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Increment*1000M) != 0 ) && ( filter_2_gain != CTIMP018SRMicrophoneFILTER_2.FILTER_2_GAIN_Max ) )
				{
					successful = false;
				}
			}
			return successful;
		}

		/// <summary>
		/// Bounds are 50 and 5000 thousandths and the divisor is 1, so after the range check the
		/// grid test never fails.
		/// </summary>
		protected bool IsValidFILTER_2_BW( decimal filter_2_bw )
		{
			bool successful = true;
			if ( ( System.Convert.ToInt64(filter_2_bw*1000M) < System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Min*1000M) ) || ( System.Convert.ToInt64(filter_2_bw*1000M) > System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Max*1000M) ) )
			{
				successful = false;
			}
			else
			{
				if ( ( System.Convert.ToInt64(filter_2_bw*1000M) % System.Convert.ToInt64(CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Increment*1000M) != 0 ) && ( filter_2_bw != CTIMP018SRMicrophoneFILTER_2.FILTER_2_BW_Max ) )
				{
					successful = false;
				}
			}
			return successful;
		}

		/// <summary>
		/// With Min 0, Max 2 and increment 1, exactly 0, 1 and 2 pass.
		/// </summary>
		protected bool IsValidFILTER_2_ENABLE( byte filter_2_enable )
		{
			bool successful = true;
			if ( ( filter_2_enable < CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Min ) || ( filter_2_enable > CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Max ) )
			{
				successful = false;
			}
			else
			{
				if ( ( filter_2_enable % CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Increment != 0 ) && ( filter_2_enable != CTIMP018SRMicrophoneFILTER_2.FILTER_2_ENABLE_Max ) )
				{
					successful = false;
				}
			}
			return successful;
		}

		/// <summary>
		/// Checks null and length only; any characters are allowed, including '\0'.
		/// </summary>
		protected bool IsValidFILTER_2_ALL( string filter_2_all )
		{
			bool successful = true;
			if ( ( filter_2_all == null ) || ( filter_2_all.Length < CTIMP018SRMicrophoneFILTER_2.FILTER_2_ALL_Min ) || ( filter_2_all.Length > CTIMP018SRMicrophoneFILTER_2.FILTER_2_ALL_Max ) )
			{
				successful = false;
			}
			return successful;
		}

		/// <summary>
		/// With Min 0 and increment 1, only the upper bound can reject, so ID_Max + 1 fails and
		/// everything up to ID_Max passes.
		/// </summary>
		protected bool IsValidID( UInt32  id )
		{
			bool successful = true;
			if ( ( id < CTIMP018SRMicrophoneFILTER_2.ID_Min ) || ( id > CTIMP018SRMicrophoneFILTER_2.ID_Max ) )
			{
				successful = false;
			}
			else
			{
				if ( ( id % CTIMP018SRMicrophoneFILTER_2.ID_Increment != 0 ) && ( id != CTIMP018SRMicrophoneFILTER_2.ID_Max ) )
				{
					successful = false;
				}
			}
			return successful;
		}

		/// <summary>
		/// Rejects null and text over 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidLabel( string label )
		{
			bool successful = true;
			if ( ( label == null ) || ( label.Length < CTIMP018SRMicrophoneFILTER_2.Label_Min ) || ( label.Length > CTIMP018SRMicrophoneFILTER_2.Label_Max ) )
			{
				successful = false;
			}
			return successful;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// Raises only when a handler is attached and _SendNotification is true; events dropped
		/// while muted are not replayed later.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification ==true ) 
			{
				PropertyChanged (this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
