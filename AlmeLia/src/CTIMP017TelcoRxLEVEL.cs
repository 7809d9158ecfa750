/*
 * Holds one block of receive-level settings (gains, dial-tone, tone, connect and boost levels,
 * mute and reduction flags, an ID and a label) and converts it to and from three wire forms. These
 * are the binary payload used by GetPayloadData and SetPayloadData, comma-separated config and
 * macro lines, and a fixed-width command text. Every public setter clamps the value to static Min
 * and Max bounds, checks it against the matching IsValid helper, stores it in the private struct
 * _TIMP017TelcoRxLEVEL and raises PropertyChanged. The static _Min, _Max, _Default, _Increment,
 * _ParameterNumber and _MaxParameterSize properties drive that checking and the layout of every
 * format, so a change to one must agree with the readers and writers below. Constructors call
 * SetDefaultValues first, so a new instance always starts from the default values.
 */
#pragma warning disable 108
namespace AlmeLia
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Text;

	/// <summary>
	/// Raises PropertyChanged through OnPropertyChanged on every accepted change, unless
	/// SetPayloadData has turned notifications off for a bulk update.
	/// </summary>
	public class CTIMP017TelcoRxLEVEL : INotifyPropertyChanged
	{
		/* 	Constructor. Initialize the member data. */
		public CTIMP017TelcoRxLEVEL ()
		{
			// The struct's string field starts as null, and SetDefaultValues is virtual, so an
			// override might not assign Label. Writing it directly here keeps Label non-null
			// before any setter, Equals or payload code reads it.
			_TIMP017TelcoRxLEVEL.Label = string.Empty;

			// Routes every default through the public setters, so the defaults pass the same
			// clamping and validation as any later value.
			SetDefaultValues ();
		}

		/* 	Copy constructor. Initialize the member data. */
		public CTIMP017TelcoRxLEVEL (CTIMP017TelcoRxLEVEL timp017telcorxlevel) :
			this ()
		{
			// Runs after this() has applied the defaults. Each value is then copied through the
			// setters, so it is clamped and checked again rather than copied raw. A null argument
			// throws NullReferenceException at the first property read.
			SetValues (timp017telcorxlevel);
		}

		~CTIMP017TelcoRxLEVEL ()
		{
		}

		public decimal LEVEL_GAIN
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.LEVEL_GAIN;
			}
			set
			{
				// The incoming value is first forced into the range
				// LEVEL_GAIN_Min..LEVEL_GAIN_Max, which is -65 to 20. For example, 25 becomes 20
				// and -80 becomes -65, and both are then stored.
				decimal value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_GAIN_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_GAIN_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_GAIN_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_GAIN_Min;
				}

				// A value inside the range that is not on the 0.5 step is dropped silently: the
				// old value stays and no event fires. For example, 7.3 gives 7300 % 500 = 300, so
				// it is rejected, while 7.5 is accepted.
				if (IsValidLEVEL_GAIN (value2))
				{
					this._TIMP017TelcoRxLEVEL.LEVEL_GAIN = value2;
					OnPropertyChanged ("LEVEL_GAIN");
				}
			}
		}

		public byte TIMP017TelcoRxLEVEL_LEVEL_MUTE
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE;
			}
			set
			{
				// The range is 0 to 2 with a step of 1, so after clamping every byte passes
				// validation. For example, 9 is stored as 2.
				byte value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_Min;
				}

				if (IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE (value2))
				{
					this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE = value2;
					OnPropertyChanged ("TIMP017TelcoRxLEVEL_LEVEL_MUTE");
				}
			}
		}

		public decimal LEVEL_DIAL_TONE_LEVEL
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL;
			}
			set
			{
				// The range is -12 to 12 with a step of 0.5. A value such as 1.25 is still
				// rejected after clamping, because 1250 % 500 is not 0.
				decimal value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_Min;
				}

				if (IsValidLEVEL_DIAL_TONE_LEVEL (value2))
				{
					this._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL = value2;
					OnPropertyChanged ("LEVEL_DIAL_TONE_LEVEL");
				}
			}
		}

		public byte LEVEL_BOOST_LEVEL
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL;
			}
			set
			{
				// The boost range is 0 to 12 with a step of 3, so only 0, 3, 6, 9 and 12 are kept.
				// 200 clamps to 12 and is stored, while 5 gives 5 % 3 = 2 and is dropped, keeping
				// the previous value.
				byte value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_Min;
				}

				if (IsValidLEVEL_BOOST_LEVEL (value2))
				{
					this._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL = value2;
					OnPropertyChanged ("LEVEL_BOOST_LEVEL");
				}
			}
		}

		public decimal LEVEL_DTMF_LEVEL
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL;
			}
			set
			{
				decimal value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_Min;
				}

				if (IsValidLEVEL_DTMF_LEVEL (value2))
				{
					this._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL = value2;
					OnPropertyChanged ("LEVEL_DTMF_LEVEL");
				}
			}
		}

		public decimal LEVEL_AUDIBLE_CONNECT_LEVEL
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL;
			}
			set
			{
				decimal value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_Min;
				}

				if (IsValidLEVEL_AUDIBLE_CONNECT_LEVEL (value2))
				{
					this._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL = value2;
					OnPropertyChanged ("LEVEL_AUDIBLE_CONNECT_LEVEL");
				}
			}
		}

		public byte LEVEL_REDUCTION_ENABLE
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE;
			}
			set
			{
				// The range is 0 to 1, so any input larger than 1 is stored as 1.
				byte value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_Min;
				}

				if (IsValidLEVEL_REDUCTION_ENABLE (value2))
				{
					this._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE = value2;
					OnPropertyChanged ("LEVEL_REDUCTION_ENABLE");
				}
			}
		}

		public decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				// This setter uses the same -65 to 20 range and 0.5 step as LEVEL_GAIN. It makes
				// no comparison with TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN.
				decimal value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Min;
				}

				if (IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN (value2))
				{
					this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = value2;
					OnPropertyChanged ("TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				decimal value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Min;
				}

				if (IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN (value2))
				{
					this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = value2;
					OnPropertyChanged ("TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public uint ID
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.ID;
			}
			set
			{
				// Values above ID_Max are clamped to ID_Max. With a step of 1, every clamped value
				// then passes IsValidID.
				uint value2 = value;
				if (value2 > AlmeLia.CTIMP017TelcoRxLEVEL.ID_Max)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.ID_Max;
				}

				if (value2 < AlmeLia.CTIMP017TelcoRxLEVEL.ID_Min)
				{
					value2 = AlmeLia.CTIMP017TelcoRxLEVEL.ID_Min;
				}

				if (IsValidID (value2))
				{
					this._TIMP017TelcoRxLEVEL.ID = value2;
					OnPropertyChanged ("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return this._TIMP017TelcoRxLEVEL.Label;
			}
			set
			{
				// Label is not clamped. Null, or a string longer than Label_Max characters, is
				// refused and leaves the current label unchanged.
				string value2 = value;
				if (IsValidLabel (value2))
				{
					this._TIMP017TelcoRxLEVEL.Label = value2;
					OnPropertyChanged ("Label");
				}
			}
		}

		/// <summary>
		/// LEVEL_GAIN_Max and LEVEL_GAIN_Min bound both the setter clamp and IsValidLEVEL_GAIN.
		/// Changing one moves both checks together.
		/// </summary>
		public static decimal LEVEL_GAIN_Max
		{
			get
			{
				return (Decimal)2.0000e+1m;
			}
		}

		public static decimal LEVEL_GAIN_Min
		{
			get
			{
				return (Decimal)(-6.5000e+1m);
			}
		}

		public static decimal LEVEL_GAIN_Default
		{
			get
			{
				return (Decimal)0.0000e+0m;
			}
		}

		/// <summary>
		/// This step size feeds the modulo test in IsValidLEVEL_GAIN after scaling by 1000, so 0.5
		/// becomes 500. A step that is not a whole number of thousandths would be rounded by
		/// Convert.ToInt64 in that test.
		/// </summary>
		public static decimal LEVEL_GAIN_Increment
		{
			get
			{
				return (Decimal)5.0000e-1m;
			}
		}

		public static byte LEVEL_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool LEVEL_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint LEVEL_GAIN_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		/// <summary>
		/// This is the text name of the parameter. The config, macro and payload code in this class
		/// does not read it.
		/// </summary>
		public static string LEVEL_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}

		/// <summary>
		/// ParameterNumber 1 is the same number that GetEPAConfigString writes, and that
		/// GetEPAMacroString matches, for LEVEL_GAIN. The other fields pair up the same way: mute
		/// 2, dial tone 3, boost 4, DTMF 5, audible connect 6, reduction 7, max gain 10 and min
		/// gain 11.
		/// </summary>
		public static uint LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return (UInt32)0x1;
			}
		}

		/// <summary>
		/// This width sets the field's size in the command text payload and is summed in
		/// GetEPAPayloadLength. Changing it shifts every later field in that text.
		/// </summary>
		public static uint LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return (UInt32)0x7;
			}
		}

		public static uint LEVEL_GAIN_PropertyID
		{
			get
			{
				return (UInt32)0x36;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MUTE_Max
		{
			get
			{
				return 0x2;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MUTE_Min
		{
			get
			{
				return 0x0;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MUTE_Default
		{
			get
			{
				return 0x0;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MUTE_Increment
		{
			get
			{
				return 0x1;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MUTE_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool TIMP017TelcoRxLEVEL_LEVEL_MUTE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MUTE_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string TIMP017TelcoRxLEVEL_LEVEL_MUTE_Description
		{
			get
			{
				return "MUTE";
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return (UInt32)0x2;
			}
		}

		/// <summary>
		/// This is the text width of the mute field in the command payload. It is summed in
		/// GetEPAPayloadLength and used by both GetEPACommandPayload and SetEPACommandPayload.
		/// </summary>
		public static uint TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return (UInt32)0x7;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MUTE_PropertyID
		{
			get
			{
				return (UInt32)0x7e;
			}
		}

		/// <summary>
		/// The dial-tone range is -12 to 12. Its default of -6 passes validation: -6000 % 500 = 0.
		/// </summary>
		public static decimal LEVEL_DIAL_TONE_LEVEL_Max
		{
			get
			{
				return (Decimal)1.2000e+1m;
			}
		}

		public static decimal LEVEL_DIAL_TONE_LEVEL_Min
		{
			get
			{
				return (Decimal)(-1.2000e+1m);
			}
		}

		public static decimal LEVEL_DIAL_TONE_LEVEL_Default
		{
			get
			{
				return (Decimal)(-6.0000e+0m);
			}
		}

		public static decimal LEVEL_DIAL_TONE_LEVEL_Increment
		{
			get
			{
				return (Decimal)5.0000e-1m;
			}
		}

		public static byte LEVEL_DIAL_TONE_LEVEL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool LEVEL_DIAL_TONE_LEVEL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint LEVEL_DIAL_TONE_LEVEL_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string LEVEL_DIAL_TONE_LEVEL_Description
		{
			get
			{
				return "DIAL_TONE_LEVEL";
			}
		}

		public static uint LEVEL_DIAL_TONE_LEVEL_ParameterNumber
		{
			get
			{
				return (UInt32)0x3;
			}
		}

		public static uint LEVEL_DIAL_TONE_LEVEL_MaxParameterSize
		{
			get
			{
				return (UInt32)0x7;
			}
		}

		public static uint LEVEL_DIAL_TONE_LEVEL_PropertyID
		{
			get
			{
				return (UInt32)0x38;
			}
		}

		/// <summary>
		/// 12 is itself a multiple of the step of 3, so the equal-to-Max exemption in
		/// IsValidLEVEL_BOOST_LEVEL never changes the result for this field.
		/// </summary>
		public static byte LEVEL_BOOST_LEVEL_Max
		{
			get
			{
				return 0xc;
			}
		}

		public static byte LEVEL_BOOST_LEVEL_Min
		{
			get
			{
				return 0x0;
			}
		}

		public static byte LEVEL_BOOST_LEVEL_Default
		{
			get
			{
				return 0x0;
			}
		}

		public static byte LEVEL_BOOST_LEVEL_Increment
		{
			get
			{
				return 0x3;
			}
		}

		public static byte LEVEL_BOOST_LEVEL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool LEVEL_BOOST_LEVEL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint LEVEL_BOOST_LEVEL_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string LEVEL_BOOST_LEVEL_Description
		{
			get
			{
				return "BOOST_LEVEL";
			}
		}

		public static uint LEVEL_BOOST_LEVEL_ParameterNumber
		{
			get
			{
				return (UInt32)0x4;
			}
		}

		/// <summary>
		/// The boost field takes 4 characters of the command text, against 7 for the mute field
		/// before it, so the widths differ per field and cannot be assumed equal.
		/// </summary>
		public static uint LEVEL_BOOST_LEVEL_MaxParameterSize
		{
			get
			{
				return (UInt32)0x4;
			}
		}

		public static uint LEVEL_BOOST_LEVEL_PropertyID
		{
			get
			{
				return (UInt32)0x39;
			}
		}

		public static decimal LEVEL_DTMF_LEVEL_Max
		{
			get
			{
				return (Decimal)1.2000e+1m;
			}
		}

		public static decimal LEVEL_DTMF_LEVEL_Min
		{
			get
			{
				return (Decimal)(-1.2000e+1m);
			}
		}

		public static decimal LEVEL_DTMF_LEVEL_Default
		{
			get
			{
				return (Decimal)0.0000e+0m;
			}
		}

		public static decimal LEVEL_DTMF_LEVEL_Increment
		{
			get
			{
				return (Decimal)5.0000e-1m;
			}
		}

		public static byte LEVEL_DTMF_LEVEL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool LEVEL_DTMF_LEVEL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint LEVEL_DTMF_LEVEL_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string LEVEL_DTMF_LEVEL_Description
		{
			get
			{
				return "DTMF_LEVEL";
			}
		}

		public static uint LEVEL_DTMF_LEVEL_ParameterNumber
		{
			get
			{
				return (UInt32)0x5;
			}
		}

		public static uint LEVEL_DTMF_LEVEL_MaxParameterSize
		{
			get
			{
				return (UInt32)0x6;
			}
		}

		public static uint LEVEL_DTMF_LEVEL_PropertyID
		{
			get
			{
				return (UInt32)0x3a;
			}
		}

		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Max
		{
			get
			{
				return (Decimal)1.2000e+1m;
			}
		}

		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Min
		{
			get
			{
				return (Decimal)(-1.2000e+1m);
			}
		}

		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Default
		{
			get
			{
				return (Decimal)0.0000e+0m;
			}
		}

		public static decimal LEVEL_AUDIBLE_CONNECT_LEVEL_Increment
		{
			get
			{
				return (Decimal)5.0000e-1m;
			}
		}

		public static byte LEVEL_AUDIBLE_CONNECT_LEVEL_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool LEVEL_AUDIBLE_CONNECT_LEVEL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string LEVEL_AUDIBLE_CONNECT_LEVEL_Description
		{
			get
			{
				return "AUDIBLE_CONNECT_LEVEL";
			}
		}

		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber
		{
			get
			{
				return (UInt32)0x6;
			}
		}

		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize
		{
			get
			{
				return (UInt32)0x6;
			}
		}

		public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_PropertyID
		{
			get
			{
				return (UInt32)0x3b;
			}
		}

		/// <summary>
		/// The range is 0 to 1 with a step of 1, so only 0 and 1 can be stored.
		/// </summary>
		public static byte LEVEL_REDUCTION_ENABLE_Max
		{
			get
			{
				return 0x1;
			}
		}

		public static byte LEVEL_REDUCTION_ENABLE_Min
		{
			get
			{
				return 0x0;
			}
		}

		public static byte LEVEL_REDUCTION_ENABLE_Default
		{
			get
			{
				return 0x0;
			}
		}

		public static byte LEVEL_REDUCTION_ENABLE_Increment
		{
			get
			{
				return 0x1;
			}
		}

		public static byte LEVEL_REDUCTION_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool LEVEL_REDUCTION_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint LEVEL_REDUCTION_ENABLE_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string LEVEL_REDUCTION_ENABLE_Description
		{
			get
			{
				return "REDUCTION_ENABLE";
			}
		}

		public static uint LEVEL_REDUCTION_ENABLE_ParameterNumber
		{
			get
			{
				return (UInt32)0x7;
			}
		}

		/// <summary>
		/// The reduction flag takes 3 characters in the command text, which is the smallest width
		/// of any field written there.
		/// </summary>
		public static uint LEVEL_REDUCTION_ENABLE_MaxParameterSize
		{
			get
			{
				return (UInt32)0x3;
			}
		}

		public static uint LEVEL_REDUCTION_ENABLE_PropertyID
		{
			get
			{
				return (UInt32)0x3c;
			}
		}

		/// <summary>
		/// The default of 20 equals the maximum, so a fresh instance starts with max gain at the
		/// top of its range.
		/// </summary>
		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Max
		{
			get
			{
				return (Decimal)2.0000e+1m;
			}
		}

		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Min
		{
			get
			{
				return (Decimal)(-6.5000e+1m);
			}
		}

		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Default
		{
			get
			{
				return (Decimal)2.0000e+1m;
			}
		}

		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get
			{
				return (Decimal)5.0000e-1m;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Description
		{
			get
			{
				return "MAX_GAIN";
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return (UInt32)0xa;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return (UInt32)0x6;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return (UInt32)0x7f;
			}
		}

		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Max
		{
			get
			{
				return (Decimal)2.0000e+1m;
			}
		}

		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Min
		{
			get
			{
				return (Decimal)(-6.5000e+1m);
			}
		}

		/// <summary>
		/// The default of -65 equals the minimum, so a fresh instance starts with min gain at the
		/// bottom of the same -65 to 20 range.
		/// </summary>
		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Default
		{
			get
			{
				return (Decimal)(-6.5000e+1m);
			}
		}

		public static decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get
			{
				return (Decimal)5.0000e-1m;
			}
		}

		public static byte TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Description
		{
			get
			{
				return "MIN_GAIN";
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return (UInt32)0xb;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return (UInt32)0x6;
			}
		}

		public static uint TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return (UInt32)0x80;
			}
		}

		/// <summary>
		/// The ID setter clamps to this value, so IDs from 0xffffff01 to 0xffffffff are stored as
		/// 0xffffff00.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return (UInt32)0xffffff00;
			}
		}

		public static uint ID_Min
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint ID_Default
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint ID_Increment
		{
			get
			{
				return (UInt32)0x1;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string ID_Description
		{
			get
			{
				return "";
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		/// <summary>
		/// The ID width is 0, so ID adds nothing to GetEPAPayloadLength. The command text carries
		/// no ID, and the ID goes out only through the config strings and the binary payload.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return (UInt32)0x62e;
			}
		}

		/// <summary>
		/// For Label, Max and Min are limits on the string length in characters, as checked in
		/// IsValidLabel. They are not limits on a value.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return (UInt32)0xff;
			}
		}

		public static uint Label_Min
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint Label_Default
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint Label_Increment
		{
			get
			{
				return (UInt32)0x1;
			}
		}

		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Label_ArrayCount
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static string Label_Description
		{
			get
			{
				return "";
			}
		}

		public static uint Label_ParameterNumber
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint Label_MaxParameterSize
		{
			get
			{
				return (UInt32)0x0;
			}
		}

		public static uint Label_PropertyID
		{
			get
			{
				return (UInt32)0x10002;
			}
		}

		/// <summary>
		/// Each default goes through its setter, so PropertyChanged fires once per field when
		/// subscribers exist. An override that skips a field leaves that field's previous value in
		/// place.
		/// </summary>
		public virtual void SetDefaultValues ()
		{
			LEVEL_GAIN = CTIMP017TelcoRxLEVEL.LEVEL_GAIN_Default;
			TIMP017TelcoRxLEVEL_LEVEL_MUTE = CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_Default;
			LEVEL_DIAL_TONE_LEVEL = CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_Default;
			LEVEL_BOOST_LEVEL = CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_Default;
			LEVEL_DTMF_LEVEL = CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_Default;
			LEVEL_AUDIBLE_CONNECT_LEVEL = CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_Default;
			LEVEL_REDUCTION_ENABLE = CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_Default;
			TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Default;
			TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Default;
			ID = CTIMP017TelcoRxLEVEL.ID_Default;
			Label = "";
		}

		/// <summary>
		/// The values are copied through the setters in field order, and ID and Label are included.
		/// Use the isCopy flag of SetPayloadData instead when the ID must be kept.
		/// </summary>
		public void SetValues (CTIMP017TelcoRxLEVEL timp017telcorxlevel)
		{
			LEVEL_GAIN = timp017telcorxlevel.LEVEL_GAIN;
			TIMP017TelcoRxLEVEL_LEVEL_MUTE = timp017telcorxlevel.TIMP017TelcoRxLEVEL_LEVEL_MUTE;
			LEVEL_DIAL_TONE_LEVEL = timp017telcorxlevel.LEVEL_DIAL_TONE_LEVEL;
			LEVEL_BOOST_LEVEL = timp017telcorxlevel.LEVEL_BOOST_LEVEL;
			LEVEL_DTMF_LEVEL = timp017telcorxlevel.LEVEL_DTMF_LEVEL;
			LEVEL_AUDIBLE_CONNECT_LEVEL = timp017telcorxlevel.LEVEL_AUDIBLE_CONNECT_LEVEL;
			LEVEL_REDUCTION_ENABLE = timp017telcorxlevel.LEVEL_REDUCTION_ENABLE;
			TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = timp017telcorxlevel.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN;
			TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = timp017telcorxlevel.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN;
			ID = timp017telcorxlevel.ID;
			Label = timp017telcorxlevel.Label;
		}

		/// <summary>
		/// Compares the struct fields of both objects directly, including ID and Label, with string
		/// value equality for Label. Any non-matching type or null gives false.
		/// </summary>
		public override bool Equals (object other)
		{
			return (other is AlmeLia.CTIMP017TelcoRxLEVEL && this._TIMP017TelcoRxLEVEL.LEVEL_GAIN == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.LEVEL_GAIN && this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE && this._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL && this._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL && this._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL && this._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL && this._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE && this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN && this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN && this._TIMP017TelcoRxLEVEL.ID == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.ID && this._TIMP017TelcoRxLEVEL.Label == ((AlmeLia.CTIMP017TelcoRxLEVEL) other)._TIMP017TelcoRxLEVEL.Label);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid ()
		{
			return (IsValidLEVEL_GAIN (this._TIMP017TelcoRxLEVEL.LEVEL_GAIN) || IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE (this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE)
				|| IsValidLEVEL_DIAL_TONE_LEVEL (this._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL)
				|| IsValidLEVEL_BOOST_LEVEL (this._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL)
				|| IsValidLEVEL_DTMF_LEVEL (this._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL)
				|| IsValidLEVEL_AUDIBLE_CONNECT_LEVEL (this._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL)
				|| IsValidLEVEL_REDUCTION_ENABLE (this._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE)
				|| IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN (this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN)
				|| IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN (this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN)
				|| IsValidID (this._TIMP017TelcoRxLEVEL.ID)
				|| IsValidLabel (this._TIMP017TelcoRxLEVEL.Label));
		}

		/// <summary>
		/// Builds the binary payload as fixed slots followed by a nested string payload for the
		/// label. It returns false if any step throws, and in that case payload may be only partly
		/// filled.
		/// </summary>
		public virtual bool GetPayloadData (out AlmeLia.C1Packet.SPayload payload)
		{
			bool returnValue = true;

			// The payload type 0x224 written here is the same type that SetPayloadData requires,
			// so data produced by this method can be read back by it.
			C1Packet.InitPayload (out payload, 0x224, 2);

			try
			{
				// The label is wrapped in its own payload. Its header length is added to the
				// buffer size and to the final write offset.
				AlmeLia.C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload (this._TIMP017TelcoRxLEVEL.Label, 0);
				uint payloadIndex = 0;

				// The fixed part is 6×16 + 3×1 + 4 = 103 bytes: six 16-byte slots for the decimal
				// fields, three single bytes and a 4-byte ID. The label payload follows at offset
				// 103.
				uint length = 4u * 4u + 1u + 4u * 4u + 1u + 4u * 4u + 4u * 4u + 1u + 4u * 4u + 4u * 4u + 4u + 
					labelPayload.Header.PayloadLength;

				payload.Payload = new byte[length];
				// Each decimal is narrowed to a 32-bit float, and its 4 bytes, in machine byte
				// order, are written at the start of a 16-byte slot. Values on the 0.5 grid, such
				// as -6.5, convert to float exactly.
				BitConverter.GetBytes ((Single) this._TIMP017TelcoRxLEVEL.LEVEL_GAIN).CopyTo (payload.Payload, payloadIndex);
				// The offsets that follow are: mute at 16, dial tone at 17, boost at 33, DTMF at
				// 34, audible connect at 50, reduction at 66, max gain at 67, min gain at 83 and
				// ID at 99. SetPayloadData reads the same offsets.
				payloadIndex += 4u * 4u;
				payload.Payload [payloadIndex++] = this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE;
				BitConverter.GetBytes ((Single) this._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += 4u * 4u;
				payload.Payload [payloadIndex++] = this._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL;
				BitConverter.GetBytes ((Single) this._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += 4u * 4u;
				BitConverter.GetBytes ((Single) this._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += 4u * 4u;
				payload.Payload [payloadIndex++] = this._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE;
				BitConverter.GetBytes ((Single) this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += 4u * 4u;
				BitConverter.GetBytes ((Single) this._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += 4u * 4u;
				BitConverter.GetBytes (this._TIMP017TelcoRxLEVEL.ID).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += 4u;
				// The serialized label payload goes right after the ID, at offset 103.
				C1Packet.PayloadToByteArray (labelPayload).CopyTo (payload.Payload, payloadIndex);
				payloadIndex += labelPayload.Header.PayloadLength;
				// Runs only after all bytes are in place, so the header length it computes covers
				// the finished buffer.
				C1Packet.CalculatePayloadLength (ref payload);
			} 
			catch
			{
				// Any exception, such as one from the label helpers, ends up here. The method
				// returns false instead of throwing.
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData back through the setters, so each value is
		/// clamped and validated again. isCopy keeps this object's ID, and sendNotifications set to
		/// false swaps the per-field events for one event at the end.
		/// </summary>
		public virtual bool SetPayloadData (AlmeLia.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnValue = true;

			// Any other payload type returns false at once and changes nothing.
			if (payload.Header.PayloadType == 0x224)
			{
				try
				{
					// Turns off OnPropertyChanged while the fields are overwritten, so listeners
					// never see a half-updated set of values.
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}

					uint payloadIndex = 0;
					// Converts the float back to decimal before the setter runs. A float that is
					// out of range is clamped, and a float off the 0.5 step is rejected, which
					// keeps the previous value.
					LEVEL_GAIN = (Decimal) BitConverter.ToSingle (payload.Payload, (int) payloadIndex);
					payloadIndex += 4u * 4u;
					TIMP017TelcoRxLEVEL_LEVEL_MUTE = payload.Payload [payloadIndex++];
					LEVEL_DIAL_TONE_LEVEL = (Decimal) BitConverter.ToSingle (payload.Payload, (int) payloadIndex);
					payloadIndex += 4u * 4u;
					LEVEL_BOOST_LEVEL = payload.Payload [payloadIndex++];
					LEVEL_DTMF_LEVEL = (Decimal) BitConverter.ToSingle (payload.Payload, (int) payloadIndex);
					payloadIndex += 4u * 4u;
					LEVEL_AUDIBLE_CONNECT_LEVEL = (Decimal) BitConverter.ToSingle (payload.Payload, (int) payloadIndex);
					payloadIndex += 4u * 4u;
					LEVEL_REDUCTION_ENABLE = payload.Payload [payloadIndex++];
					TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = (Decimal) BitConverter.ToSingle (payload.Payload, (int) payloadIndex);
					payloadIndex += 4u * 4u;
					TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = (Decimal) BitConverter.ToSingle (payload.Payload, (int) payloadIndex);
					payloadIndex += 4u * 4u;

					// With isCopy the stored ID stays as it is, but the offset below still skips
					// the 4 ID bytes, so the label is read from offset 103 either way.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32 (payload.Payload, (int) payloadIndex);
					}

					payloadIndex += 4u;
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload (payload.Payload, ref payloadIndex);
					// The nested label bytes are decoded as UTF-8. A result longer than 255
					// characters is refused by the Label setter.
					Label = Encoding.UTF8.GetString (labelPayload.Payload);

					// Turns notifications back on and sends one event named after the block, in
					// place of the individual field events that were suppressed.
					if (!sendNotifications)
					{
						this._SendNotification = true;
						OnPropertyChanged ("TIMP017TelcoRxLEVEL");
					}
				} 
				catch
				{
					// This re-enables notifications so that a failed read cannot leave events
					// turned off. Fields assigned before the failure keep their new values.
					_SendNotification = true;
					returnValue = false;
				}
			} else
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Starts every line with "1,&lt;ID&gt;,", so each line carries the block's ID ahead of the
		/// parameter data.
		/// </summary>
		public virtual void GetEPAConfigString (ref string configString)
		{
			string configBeginning = String.Format ("{0},{1},", (UInt16) 1, ID);
			GetEPAConfigString (configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
			// Each line reads as prefix, 1, the parameter number and the value. With ID 5 and a
			// gain of -6.5, this line is "1,5,1,1,-6.5\r\n". InvariantCulture keeps the decimal
			// point as "." whatever the local settings are.
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 1, LEVEL_GAIN);
			// Byte fields are whole numbers, so their text has no decimal separator and needs no
			// culture argument.
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 2, TIMP017TelcoRxLEVEL_LEVEL_MUTE);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 3, LEVEL_DIAL_TONE_LEVEL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 4, LEVEL_BOOST_LEVEL);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 5, LEVEL_DTMF_LEVEL);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 6, LEVEL_AUDIBLE_CONNECT_LEVEL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 7, LEVEL_REDUCTION_ENABLE);
			// Parameter numbers jump from 7 to 10 here. They follow the _ParameterNumber statics,
			// not a running count.
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 10, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 1, 
				(UInt16) 11, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN);
		}

		/// <summary>
		/// Replaces configString entirely with "1,&lt;ID&gt;". It does not append, and it adds no
		/// trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			configString = String.Format ("{0},{1}", (UInt16) 1, ID);
		}

		/// <summary>
		/// For sub-block 1 and a known parameter number, sets macrostring to "prefix,value". For
		/// example, prefix "M", parameter 4 and a boost of 9 give "M,9". Any other sub-block or
		/// parameter number leaves macrostring as it was passed in.
		/// </summary>
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string headerString = String.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == (UInt32) 1)
			{
				switch (parameterNumber)
				{
				case (UInt32) 1:
					macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
					break;

				case (UInt32) 2:
					macrostring = String.Format ("{0},{1}", prefix, TIMP017TelcoRxLEVEL_LEVEL_MUTE);
					break;

				case (UInt32) 3:
					macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DIAL_TONE_LEVEL);
					break;

				case (UInt32) 4:
					macrostring = String.Format ("{0},{1}", prefix, LEVEL_BOOST_LEVEL);
					break;

				case (UInt32) 5:
					macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DTMF_LEVEL);
					break;

				case (UInt32) 6:
					macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_AUDIBLE_CONNECT_LEVEL);
					break;

				case (UInt32) 7:
					macrostring = String.Format ("{0},{1}", prefix, LEVEL_REDUCTION_ENABLE);
					break;

				case (UInt32) 10:
					macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN);
					break;

				case (UInt32) 11:
					macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN);
					break;

				}
			}
		}

		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{
			// This is the sum of the text widths: 7+7+7+4+6+6+3+6+6+0 = 52, so the result is "52".
			// The label is not counted and ID adds 0, which matches GetEPACommandPayload
			// writing neither.
			uint length = CTIMP017TelcoRxLEVEL.LEVEL_GAIN_MaxParameterSize + CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize + 
				CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_MaxParameterSize + CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_MaxParameterSize + 
				CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_MaxParameterSize + CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize + 
				CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_MaxParameterSize + CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
				CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
				CTIMP017TelcoRxLEVEL.ID_MaxParameterSize;
			
			// The total is written as plain decimal digits with no padding.
			payloadLength = String.Format ("{0}", length);
		}

		public virtual void GetEPACommandPayload (ref string payload)
		{
			// Fields are appended back to back at fixed widths taken from the MaxParameterSize
			// values. SetEPACommandPayload reads them in this order with the same widths, so
			// order and widths must change together in both places.
			payload += C1Packet.ConvertNumberToString (LEVEL_GAIN, CTIMP017TelcoRxLEVEL.LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString ().Length);
			// Byte fields are widened to decimal because C1Packet.ConvertNumberToString is called
			// with a decimal value for every field.
			payload += C1Packet.ConvertNumberToString ((Decimal) TIMP017TelcoRxLEVEL_LEVEL_MUTE, CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize, 
				TIMP017TelcoRxLEVEL_LEVEL_MUTE.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (LEVEL_DIAL_TONE_LEVEL, CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_MaxParameterSize, 
				LEVEL_DIAL_TONE_LEVEL.ToString ().Length);
			payload += C1Packet.ConvertNumberToString ((Decimal) LEVEL_BOOST_LEVEL, CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_MaxParameterSize, 
				LEVEL_BOOST_LEVEL.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (LEVEL_DTMF_LEVEL, CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_MaxParameterSize, LEVEL_DTMF_LEVEL.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (LEVEL_AUDIBLE_CONNECT_LEVEL, CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize, 
				LEVEL_AUDIBLE_CONNECT_LEVEL.ToString ().Length);
			payload += C1Packet.ConvertNumberToString ((Decimal) LEVEL_REDUCTION_ENABLE, CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_MaxParameterSize, 
				LEVEL_REDUCTION_ENABLE.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN, CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, 
				TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN, CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, 
				TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN.ToString ().Length);
		}

		/// <summary>
		/// Reads the fields in the order and widths that GetEPACommandPayload writes, and moves
		/// payloadIndex forward through each call. ID and Label are not read. There is no try
		/// block, so a parse failure propagates, and fields read before it keep their new values.
		/// </summary>
		public virtual void SetEPACommandPayload (string payload)
		{
			int payloadIndex = 0;
			LEVEL_GAIN = C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.LEVEL_GAIN_MaxParameterSize);
			// System.Convert.ToByte rounds the parsed decimal and throws OverflowException outside
			// 0 to 255. Values that fit a byte but fall outside the range are then clamped by the
			// setter.
			TIMP017TelcoRxLEVEL_LEVEL_MUTE = System.Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize));
			LEVEL_DIAL_TONE_LEVEL = C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL_MaxParameterSize);
			LEVEL_BOOST_LEVEL = System.Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL_MaxParameterSize));
			LEVEL_DTMF_LEVEL = C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL_MaxParameterSize);
			LEVEL_AUDIBLE_CONNECT_LEVEL = C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize);
			LEVEL_REDUCTION_ENABLE = System.Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE_MaxParameterSize));
			TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber (payload, ref payloadIndex, CTIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}

		/// <summary>
		/// This struct is the storage behind every public property. Equals compares its fields, and
		/// both payload writers read them directly.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017TelcoRxLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte TIMP017TelcoRxLEVEL_LEVEL_MUTE;
			public decimal LEVEL_DIAL_TONE_LEVEL;
			public byte LEVEL_BOOST_LEVEL;
			public decimal LEVEL_DTMF_LEVEL;
			public decimal LEVEL_AUDIBLE_CONNECT_LEVEL;
			public byte LEVEL_REDUCTION_ENABLE;
			public decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// This is the only place the values are stored. Property getters return its fields as they
		/// are, and setters write to it only after validation passes.
		/// </summary>
		private CTIMP017TelcoRxLEVEL.STIMP017TelcoRxLEVEL _TIMP017TelcoRxLEVEL;

		/// <summary>
		/// Checked by OnPropertyChanged. Only SetPayloadData changes it, and that method sets it
		/// back to true on both success and failure.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Scales the value and bounds to thousandths as whole numbers, using Convert.ToInt64,
		/// which rounds. It then requires the range check and a zero remainder against the step,
		/// with Max accepted even off the step.
		/// </summary>
		protected bool IsValidLEVEL_GAIN (decimal level_gain)
		{
			bool isValid = true;
			// For example, -64.5 becomes -64500, which lies between -65000 and 20000, and -64500 %
			// 500 = 0, so the value is valid.
			if ((Convert.ToInt64 (level_gain * 1000) < Convert.ToInt64 (LEVEL_GAIN_Min * 1000))
				|| (Convert.ToInt64 (level_gain * 1000) > Convert.ToInt64 (LEVEL_GAIN_Max * 1000)))
			{
				isValid = false;
			} else if ((Convert.ToInt64 (level_gain * 1000) % Convert.ToInt64 (LEVEL_GAIN_Increment * 1000)) != 0 && level_gain != LEVEL_GAIN_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Byte values are checked directly without scaling. With Min 0, Max 2 and a step of 1,
		/// each value from 0 to 2 passes.
		/// </summary>
		protected bool IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE (byte timp017telcorxlevel_level_mute)
		{
			bool isValid = true;
			if ((timp017telcorxlevel_level_mute < TIMP017TelcoRxLEVEL_LEVEL_MUTE_Min)
				|| (timp017telcorxlevel_level_mute > TIMP017TelcoRxLEVEL_LEVEL_MUTE_Max))
			{
				isValid = false;
			} else if ((timp017telcorxlevel_level_mute % TIMP017TelcoRxLEVEL_LEVEL_MUTE_Increment) != 0 && timp017telcorxlevel_level_mute != TIMP017TelcoRxLEVEL_LEVEL_MUTE_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVEL_DIAL_TONE_LEVEL (decimal level_dial_tone_level)
		{
			bool isValid = true;
			if ((Convert.ToInt64 (level_dial_tone_level * 1000) < Convert.ToInt64 (LEVEL_DIAL_TONE_LEVEL_Min * 1000))
				|| (Convert.ToInt64 (level_dial_tone_level * 1000) > Convert.ToInt64 (LEVEL_DIAL_TONE_LEVEL_Max * 1000)))
			{
				isValid = false;
			} else if ((Convert.ToInt64 (level_dial_tone_level * 1000) % Convert.ToInt64 (LEVEL_DIAL_TONE_LEVEL_Increment * 1000)) != 0 && level_dial_tone_level != LEVEL_DIAL_TONE_LEVEL_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// For example, 9 gives 9 % 3 = 0 and is valid, while 10 gives 1 and is invalid unless it
		/// equals the maximum, which it does not.
		/// </summary>
		protected bool IsValidLEVEL_BOOST_LEVEL (byte level_boost_level)
		{
			bool isValid = true;
			if ((level_boost_level < LEVEL_BOOST_LEVEL_Min)
				|| (level_boost_level > LEVEL_BOOST_LEVEL_Max))
			{
				isValid = false;
			} else if ((level_boost_level % LEVEL_BOOST_LEVEL_Increment) != 0 && level_boost_level != LEVEL_BOOST_LEVEL_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVEL_DTMF_LEVEL (decimal level_dtmf_level)
		{
			bool isValid = true;
			if ((Convert.ToInt64 (level_dtmf_level * 1000) < Convert.ToInt64 (LEVEL_DTMF_LEVEL_Min * 1000))
				|| (Convert.ToInt64 (level_dtmf_level * 1000) > Convert.ToInt64 (LEVEL_DTMF_LEVEL_Max * 1000)))
			{
				isValid = false;
			} else if ((Convert.ToInt64 (level_dtmf_level * 1000) % Convert.ToInt64 (LEVEL_DTMF_LEVEL_Increment * 1000)) != 0 && level_dtmf_level != LEVEL_DTMF_LEVEL_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVEL_AUDIBLE_CONNECT_LEVEL (decimal level_audible_connect_level)
		{
			bool isValid = true;
			if ((Convert.ToInt64 (level_audible_connect_level * 1000) < Convert.ToInt64 (LEVEL_AUDIBLE_CONNECT_LEVEL_Min * 1000))
				|| (Convert.ToInt64 (level_audible_connect_level * 1000) > Convert.ToInt64 (LEVEL_AUDIBLE_CONNECT_LEVEL_Max * 1000)))
			{
				isValid = false;
			} else if ((Convert.ToInt64 (level_audible_connect_level * 1000) % Convert.ToInt64 (LEVEL_AUDIBLE_CONNECT_LEVEL_Increment * 1000)) != 0 && level_audible_connect_level != LEVEL_AUDIBLE_CONNECT_LEVEL_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVEL_REDUCTION_ENABLE (byte level_reduction_enable)
		{
			bool isValid = true;
			if ((level_reduction_enable < LEVEL_REDUCTION_ENABLE_Min)
				|| (level_reduction_enable > LEVEL_REDUCTION_ENABLE_Max))
			{
				isValid = false;
			} else if ((level_reduction_enable % LEVEL_REDUCTION_ENABLE_Increment) != 0 && level_reduction_enable != LEVEL_REDUCTION_ENABLE_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN (decimal timp017telcorxlevel_level_max_gain)
		{
			bool isValid = true;
			if ((Convert.ToInt64 (timp017telcorxlevel_level_max_gain * 1000) < Convert.ToInt64 (TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Min * 1000))
				|| (Convert.ToInt64 (timp017telcorxlevel_level_max_gain * 1000) > Convert.ToInt64 (TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Max * 1000)))
			{
				isValid = false;
			} else if ((Convert.ToInt64 (timp017telcorxlevel_level_max_gain * 1000) % Convert.ToInt64 (TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Increment * 1000)) != 0 && timp017telcorxlevel_level_max_gain != TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN (decimal timp017telcorxlevel_level_min_gain)
		{
			bool isValid = true;
			if ((Convert.ToInt64 (timp017telcorxlevel_level_min_gain * 1000) < Convert.ToInt64 (TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Min * 1000))
				|| (Convert.ToInt64 (timp017telcorxlevel_level_min_gain * 1000) > Convert.ToInt64 (TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Max * 1000)))
			{
				isValid = false;
			} else if ((Convert.ToInt64 (timp017telcorxlevel_level_min_gain * 1000) % Convert.ToInt64 (TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Increment * 1000)) != 0 && timp017telcorxlevel_level_min_gain != TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// With a step of 1 and a minimum of 0, the only way to fail is a value above 0xffffff00.
		/// </summary>
		protected bool IsValidID (uint id)
		{
			bool isValid = true;
			if ((id < ID_Min)
				|| (id > ID_Max))
			{
				isValid = false;
			} else if ((id % ID_Increment) != 0 && id != ID_Max)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// An empty string passes, because Label_Min is 0. Null and strings longer than 255
		/// characters fail.
		/// </summary>
		protected bool IsValidLabel (string label)
		{
			bool isValid = true;
			if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
				isValid = false;
			return isValid;
		}

		/* NotifyPropertyChanged */
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when there are subscribers and notifications are on. Setters call this only
		/// after a value has been accepted.
		/// </summary>
		protected virtual void OnPropertyChanged (string name)
		{
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged (this, new PropertyChangedEventArgs (name));
			}
		}
	}
}
