/*
 * Holds one set of the FILTER_2 sub-block's parameters (TYPE, FCY, GAIN, BW, ENABLE, the short ALL
 * string, an ID and a Label) and converts them to and from several binary and text forms. Every
 * public setter clamps numbers into the static Min/Max range, checks the result with the matching
 * IsValid method, stores it in one private struct and raises PropertyChanged. A rejected value
 * leaves the old value in place. GetPayloadData/SetPayloadData move the fields as a binary payload
 * of type 1014, GetEPACommandPayload/SetEPACommandPayload as fixed-width text, and the config and
 * macro methods as comma-separated text keyed by sub-block 5 and parameter numbers 1 to 6. Each
 * encode/decode pair must use the same field order and widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/*****************************************************************************/
/*
* PURPOSE:
*	This file contains the implementation of a class that holds an instance of the following EPA sub-block:
*	
*		PROCESSING_FILTER_2
*
*	Specification of the PROCESSING_FILTER_2 sub-block:
*	
*	This sub-block represents 2nd filter block.
*
*/
/****************************************************************************/

namespace AlmeLia
{
	/// <summary>
	/// Exposes each parameter as a property over one private struct and raises PropertyChanged for
	/// each stored change, so listeners can follow edits one field at a time.
	/// </summary>
	public class CTIMP014ProcessingFILTER_2 : INotifyPropertyChanged
	{

		//Structure that matches all the parameters in the sub-block   
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFILTER_2
		{
			/// <summary>
			/// Fields follow parameter numbers 1 to 6, then ID and Label; the binary and text
			/// encoders walk the values in this same order.
			/// </summary>
			public byte FILTER_2_TYPE;
			public decimal FILTER_2_FCY;
			public decimal FILTER_2_GAIN;
			public decimal FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public string FILTER_2_ALL;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Single backing store for every property. Apart from the constructor's empty strings,
		/// only the setters write to it, so its contents have always passed the range and validity
		/// checks.
		/// </summary>
		private STIMP014ProcessingFILTER_2 _TIMP014ProcessingFILTER_2;
		/// <summary>
		/// When false, OnPropertyChanged stays silent. SetPayloadData clears it to merge a whole
		/// decode into one event, and sets it back afterwards, including after a failure.
		/// </summary>
		private bool _SendNotification = true;

		public CTIMP014ProcessingFILTER_2()
		{
			
			// The struct's strings start as null; setting them to empty first keeps the getters
			// from returning null even if an override of SetDefaultValues skips them.
			_TIMP014ProcessingFILTER_2.FILTER_2_ALL = string.Empty;
			_TIMP014ProcessingFILTER_2.Label = string.Empty;
			
			// This virtual call runs from the constructor, so an override in a derived class runs
			// before that class's own constructor body.
			SetDefaultValues();
		}

		public CTIMP014ProcessingFILTER_2(CTIMP014ProcessingFILTER_2 timp014processingfilter_2) : this()
		{
			// this() has already applied the defaults; SetValues then copies through the setters,
			// so every value is checked again. A null source throws NullReferenceException at the
			// first property read.
			SetValues(timp014processingfilter_2);
		}

		~CTIMP014ProcessingFILTER_2()
		{
		}

		public byte FILTER_2_TYPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.FILTER_2_TYPE;
			}
			set
			{
                byte newValue = value;

				// Clamping comes before validation, so 15 becomes 11 and is stored rather than
				// refused. With Increment 1, the check after clamping never fails for this byte.
				if (newValue > CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Max)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Max;
				}

				if (newValue < CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Min)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Min;
				}
					
				// A refused value is dropped silently: the old value stays and no event is raised.
				if (IsValidFILTER_2_TYPE(newValue))
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_TYPE = newValue;
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}

		public decimal FILTER_2_FCY
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.FILTER_2_FCY;
			}
			set
			{
                decimal newValue = value;

				// Out-of-range input is pulled to the nearest limit, so 25000 becomes 20000.000
				// and 5 becomes 20.000. An in-range value that is off the 0.010 grid, such as
				// 1000.005, is still refused by IsValidFILTER_2_FCY.
				if (newValue > CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Max)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Max;
				}

				if (newValue < CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Min)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Min;
				}
					
				if (IsValidFILTER_2_FCY(newValue))
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_FCY = newValue;
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}

		public decimal FILTER_2_GAIN
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.FILTER_2_GAIN;
			}
			set
			{
                decimal newValue = value;

				// -20 becomes -15.000 and 20 becomes 15.000; the result must then sit on the 0.010
				// grid to be stored.
				if (newValue > CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Max)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Max;
				}

				if (newValue < CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Min)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Min;
				}
					
				if (IsValidFILTER_2_GAIN(newValue))
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_GAIN = newValue;
					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}

		public decimal FILTER_2_BW
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.FILTER_2_BW;
			}
			set
			{
                decimal newValue = value;

				// Clamped into 0.050..5.000; the 0.001 grid check follows.
				if (newValue > CTIMP014ProcessingFILTER_2.FILTER_2_BW_Max)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_BW_Max;
				}

				if (newValue < CTIMP014ProcessingFILTER_2.FILTER_2_BW_Min)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_BW_Min;
				}
					
				if (IsValidFILTER_2_BW(newValue))
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_BW = newValue;
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}

		public byte FILTER_2_ENABLE
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.FILTER_2_ENABLE;
			}
			set
			{
                byte newValue = value;

				// Clamped into 0..2, so 9 is stored as 2.
				if (newValue > CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Max)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Max;
				}

				if (newValue < CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Min)
				{
					newValue = CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Min;
				}
					
				if (IsValidFILTER_2_ENABLE(newValue))
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_ENABLE = newValue;
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}

		public string FILTER_2_ALL
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.FILTER_2_ALL;
			}
			set
			{
                string newValue = value;

				// Strings are not clamped: null, or anything longer than 3 characters, is refused
				// and the previous string stays.
				if (IsValidFILTER_2_ALL(newValue))
				{
					_TIMP014ProcessingFILTER_2.FILTER_2_ALL = newValue;
					OnPropertyChanged("FILTER_2_ALL");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.ID;
			}
			set
			{
                uint newValue = value;

				// A value above ID_Max, such as uint.MaxValue, is clamped down to ID_Max. ID_Min
				// is 0, so the lower clamp can never change a uint.
				if (newValue > CTIMP014ProcessingFILTER_2.ID_Max)
				{
					newValue = CTIMP014ProcessingFILTER_2.ID_Max;
				}

				if (newValue < CTIMP014ProcessingFILTER_2.ID_Min)
				{
					newValue = CTIMP014ProcessingFILTER_2.ID_Min;
				}
					
				if (IsValidID(newValue))
				{
					_TIMP014ProcessingFILTER_2.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _TIMP014ProcessingFILTER_2.Label;
			}
			set
			{
                string newValue = value;

				// Null, or anything longer than 255 characters, is refused and the previous Label
				// stays.
				if (IsValidLabel(newValue))
				{
					_TIMP014ProcessingFILTER_2.Label = newValue;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Per-parameter metadata. Min, Max and Increment drive the setters and IsValid checks.
		/// ParameterNumber is the index used in the config and macro strings. MaxParameterSize is
		/// the field width in the fixed-width command payload.
		/// </summary>
		public static byte FILTER_2_TYPE_Max
		{
			get { return 11; }
		}

		public static byte FILTER_2_TYPE_Min
		{
			get { return 0; }
		}

		public static byte FILTER_2_TYPE_Default
		{
			get { return 0; }
		}

		public static byte FILTER_2_TYPE_Increment
		{
			get { return 1; }
		}

		public static byte FILTER_2_TYPE_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_2_TYPE_ReadOnly
		{
			get { return false; }
		}

		public static uint FILTER_2_TYPE_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_2_TYPE_Description
		{
			get { return @"TYPE"; }
		}

		public static uint FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength all use this width,
		/// so changing it changes the text format.
		/// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint FILTER_2_TYPE_PropertyID
		{
			get { return 35; }
		}

		public static decimal FILTER_2_FCY_Max
		{
			get { return 20000.000m; }
		}

		public static decimal FILTER_2_FCY_Min
		{
			get { return 20.000m; }
		}

		public static decimal FILTER_2_FCY_Default
		{
			get { return 1000.000m; }
		}

		/// <summary>
		/// IsValidFILTER_2_FCY scales this to 10 thousandths, so a stored FCY times 1000 must be a
		/// whole multiple of 10 (Max excepted).
		/// </summary>
		public static decimal FILTER_2_FCY_Increment
		{
			get { return 0.010m; }
		}

		public static byte FILTER_2_FCY_Precision
		{
			get { return 2; }
		}

		public static bool FILTER_2_FCY_ReadOnly
		{
			get { return false; }
		}

		public static uint FILTER_2_FCY_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_2_FCY_Description
		{
			get { return @"FCY"; }
		}

		public static uint FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}

		/// <summary>
		/// Ten characters for FCY in the fixed-width command text.
		/// </summary>
		public static uint FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint FILTER_2_FCY_PropertyID
		{
			get { return 36; }
		}

		public static decimal FILTER_2_GAIN_Max
		{
			get { return 15.000m; }
		}

		public static decimal FILTER_2_GAIN_Min
		{
			get { return -15.000m; }
		}

		public static decimal FILTER_2_GAIN_Default
		{
			get { return 0.000m; }
		}

		public static decimal FILTER_2_GAIN_Increment
		{
			get { return 0.010m; }
		}

		public static byte FILTER_2_GAIN_Precision
		{
			get { return 2; }
		}

		public static bool FILTER_2_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static uint FILTER_2_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_2_GAIN_Description
		{
			get { return @"GAIN"; }
		}

		public static uint FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static uint FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint FILTER_2_GAIN_PropertyID
		{
			get { return 37; }
		}

		public static decimal FILTER_2_BW_Max
		{
			get { return 5.000m; }
		}

		public static decimal FILTER_2_BW_Min
		{
			get { return 0.050m; }
		}

		public static decimal FILTER_2_BW_Default
		{
			get { return 0.330m; }
		}

		public static decimal FILTER_2_BW_Increment
		{
			get { return 0.001m; }
		}

		public static byte FILTER_2_BW_Precision
		{
			get { return 2; }
		}

		public static bool FILTER_2_BW_ReadOnly
		{
			get { return false; }
		}

		public static uint FILTER_2_BW_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_2_BW_Description
		{
			get { return @"BW"; }
		}

		public static uint FILTER_2_BW_ParameterNumber
		{
			get { return 4; }
		}

		public static uint FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint FILTER_2_BW_PropertyID
		{
			get { return 38; }
		}

		public static byte FILTER_2_ENABLE_Max
		{
			get { return 2; }
		}

		public static byte FILTER_2_ENABLE_Min
		{
			get { return 0; }
		}

		public static byte FILTER_2_ENABLE_Default
		{
			get { return 0; }
		}

		public static byte FILTER_2_ENABLE_Increment
		{
			get { return 1; }
		}

		public static byte FILTER_2_ENABLE_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_2_ENABLE_ReadOnly
		{
			get { return false; }
		}

		public static uint FILTER_2_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_2_ENABLE_Description
		{
			get { return @"ENABLE"; }
		}

		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get { return 5; }
		}

		public static uint FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint FILTER_2_ENABLE_PropertyID
		{
			get { return 39; }
		}

		/// <summary>
		/// For this string parameter, Min and Max bound the string's length, not a numeric value.
		/// </summary>
		public static uint FILTER_2_ALL_Max
		{
			get { return 3; }
		}

		public static uint FILTER_2_ALL_Min
		{
			get { return 0; }
		}

		public static uint FILTER_2_ALL_Default
		{
			get { return 1; }
		}

		public static uint FILTER_2_ALL_Increment
		{
			get { return 1; }
		}

		public static byte FILTER_2_ALL_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_2_ALL_ReadOnly
		{
			get { return false; }
		}

		public static uint FILTER_2_ALL_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_2_ALL_Description
		{
			get { return @"ALL"; }
		}

		public static uint FILTER_2_ALL_ParameterNumber
		{
			get { return 6; }
		}

		/// <summary>
		/// GetEPACommandPayload pads shorter strings with NUL up to these 3 characters, and
		/// SetEPACommandPayload cuts out exactly this many.
		/// </summary>
		public static uint FILTER_2_ALL_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint FILTER_2_ALL_PropertyID
		{
			get { return 40; }
		}

		/// <summary>
		/// Upper bound that the ID setter clamps to and IsValidID checks against.
		/// </summary>
		public static uint ID_Max
		{
			get { return 4294967040; }
		}

		public static uint ID_Min
		{
			get { return 0; }
		}

		public static uint ID_Default
		{
			get { return 0; }
		}

		public static uint ID_Increment
		{
			get { return 1; }
		}

		public static byte ID_Precision
		{
			get { return 1; }
		}

		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		public static uint ID_ArrayCount
		{
			get { return 0; }
		}

		public static string ID_Description
		{
			get { return @""; }
		}

		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Zero width, so ID adds nothing to the total from GetEPAPayloadLength.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 1582; }
		}

		/// <summary>
		/// Maximum Label length in characters, enforced by IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get { return 255; }
		}

		public static uint Label_Min
		{
			get { return 0; }
		}

		public static uint Label_Default
		{
			get { return 0; }
		}

		public static uint Label_Increment
		{
			get { return 1; }
		}

		public static byte Label_Precision
		{
			get { return 1; }
		}

		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		public static uint Label_ArrayCount
		{
			get { return 0; }
		}

		public static string Label_Description
		{
			get { return @""; }
		}

		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}

		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint Label_PropertyID
		{
			get { return 65538; }
		}

		/// <summary>
		/// Assigns through the setters in parameter order, so each default is validated and raises
		/// PropertyChanged for any subscribers; both strings are reset to empty.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_2_TYPE = CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Default;
			FILTER_2_FCY = CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Default;
			FILTER_2_GAIN = CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Default;
			FILTER_2_BW = CTIMP014ProcessingFILTER_2.FILTER_2_BW_Default;
			FILTER_2_ENABLE = CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Default;
			FILTER_2_ALL = "";
			ID = CTIMP014ProcessingFILTER_2.ID_Default;
			Label = "";
		}

		/// <summary>
		/// Copies field by field through the setters. The source's values already passed the same
		/// checks, so all are accepted, and listeners see one event per property, ID and Label
		/// included.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_2 timp014processingfilter_2)
		{
			FILTER_2_TYPE = timp014processingfilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp014processingfilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp014processingfilter_2.FILTER_2_GAIN;
			FILTER_2_BW = timp014processingfilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp014processingfilter_2.FILTER_2_ENABLE;
			FILTER_2_ALL = timp014processingfilter_2.FILTER_2_ALL;
			ID = timp014processingfilter_2.ID;
			Label = timp014processingfilter_2.Label;
		}

		/// <summary>
		/// Compares the stored struct fields of both objects. Decimals compare by value, so
		/// 1000.000m equals 1000m, and strings compare by content, case-sensitively. Null or any
		/// other type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014ProcessingFILTER_2 &&
					this._TIMP014ProcessingFILTER_2.FILTER_2_TYPE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_TYPE && 
					this._TIMP014ProcessingFILTER_2.FILTER_2_FCY == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_FCY && 
					this._TIMP014ProcessingFILTER_2.FILTER_2_GAIN == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_GAIN && 
					this._TIMP014ProcessingFILTER_2.FILTER_2_BW == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_BW && 
					this._TIMP014ProcessingFILTER_2.FILTER_2_ENABLE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_ENABLE && 
					this._TIMP014ProcessingFILTER_2.FILTER_2_ALL == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.FILTER_2_ALL && 
					this._TIMP014ProcessingFILTER_2.ID == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.ID && 
					this._TIMP014ProcessingFILTER_2.Label == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidFILTER_2_TYPE(_TIMP014ProcessingFILTER_2.FILTER_2_TYPE) || 
					IsValidFILTER_2_FCY(_TIMP014ProcessingFILTER_2.FILTER_2_FCY) || 
					IsValidFILTER_2_GAIN(_TIMP014ProcessingFILTER_2.FILTER_2_GAIN) || 
					IsValidFILTER_2_BW(_TIMP014ProcessingFILTER_2.FILTER_2_BW) || 
					IsValidFILTER_2_ENABLE(_TIMP014ProcessingFILTER_2.FILTER_2_ENABLE) || 
					IsValidFILTER_2_ALL(_TIMP014ProcessingFILTER_2.FILTER_2_ALL) || 
					IsValidID(_TIMP014ProcessingFILTER_2.ID) || 
					IsValidLabel(_TIMP014ProcessingFILTER_2.Label);
		}

		/// <summary>
		/// Builds the binary form: the TYPE byte; FCY, GAIN and BW, each in a 16-byte
		/// sizeof(decimal) slot whose first 4 bytes hold the value as a float; the ENABLE byte; the
		/// ALL string as a nested payload; the 4-byte ID; then the Label nested payload. Returns
		/// false instead of throwing.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;

			// Initialised before the try block, so the out parameter is set even when the body
			// fails and false is returned.
			C1Packet.InitPayload(out payload, 1014, 2);

			try
			{
				C1Packet.SPayload tempFILTER_2_ALL = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_2.FILTER_2_ALL, 0);
				C1Packet.SPayload tempLabel = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_2.Label, 0);

				uint payloadIndex = 0;
				// The fixed part is 1+16+16+16+1+4 = 54 bytes; the two nested string payloads add
				// their own PayloadLength values.
				uint payloadLength = 1 + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + 1 + tempFILTER_2_ALL.Header.PayloadLength + sizeof(uint) + tempLabel.Header.PayloadLength;

				payload.Payload = new byte[payloadLength];

				payload.Payload[payloadIndex++] = _TIMP014ProcessingFILTER_2.FILTER_2_TYPE;

				// Narrowed to a 4-byte float in BitConverter's machine byte order; the remaining
				// 12 bytes of the slot stay zero from the new array.
				System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);

				System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);

				System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);

				payload.Payload[payloadIndex++] = _TIMP014ProcessingFILTER_2.FILTER_2_ENABLE;

				// Copied as a nested payload; the index then advances by its PayloadLength, so the
				// ID lands directly after it.
				C1Packet.PayloadToByteArray(tempFILTER_2_ALL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += tempFILTER_2_ALL.Header.PayloadLength;

				System.BitConverter.GetBytes(_TIMP014ProcessingFILTER_2.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(uint);

				C1Packet.PayloadToByteArray(tempLabel).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += tempLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception, such as a copy past the array end, becomes false; the payload
				// keeps whatever was written before the failure.
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Decodes the layout written by GetPayloadData, in the same order and slot sizes, through
		/// the public setters, so every field is clamped and validated again. When isCopy is true
		/// the current ID is kept, but its 4 bytes are still skipped.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;

			// Any other payload type returns false and changes nothing.
			if (payload.Header.PayloadType == 1014 /* ProcessingFILTER_2 */)
			{
				try
				{
					// Mutes the per-field events for this decode; one summary event replaces them
					// at the end.
					if (sendNotifications == false) { _SendNotification = false; }

					uint payloadIndex = 0;

					FILTER_2_TYPE = payload.Payload[payloadIndex++];

					// Reads the float at the start of the 16-byte slot, then skips the whole slot,
					// matching the writer.
					FILTER_2_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += sizeof(decimal);

					FILTER_2_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += sizeof(decimal);

					FILTER_2_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += sizeof(decimal);

					FILTER_2_ENABLE = payload.Payload[payloadIndex++];

					// payloadIndex is passed by ref and no increment follows, so the ID read
					// relies on this call moving the index past the nested string.
					C1Packet.SPayload tempFILTER_2_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(tempFILTER_2_ALL.Payload);

					if(isCopy == false)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
					}
					// Advanced even when ID is kept, so Label is still read from the right offset.
					payloadIndex += sizeof(uint);

					C1Packet.SPayload tempLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					Label = System.Text.Encoding.UTF8.GetString(tempLabel.Payload);

					// Notifications are turned back on before raising the event; otherwise
					// OnPropertyChanged would drop this summary event too.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP014ProcessingFILTER_2");
					}
				}
				catch
				{
					// Turns notifications back on after a failure so later edits are heard again.
					// Fields decoded before the exception keep their new values, and no summary
					// event is raised.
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

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is sub-block 5 and this ID, so ID 7 gives "5,7,"; lines are appended to
			// configString rather than replacing it.
			string configBeginning = string.Format("{0},{1},", 5, this.ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Writes one CRLF-terminated line per parameter 1..5 as prefix +
		/// "5,&lt;n&gt;,&lt;value&gt;". For example, TYPE 3 with ID 7 gives "5,7,5,1,3".
		/// FILTER_2_ALL and Label are not written. Decimals are formatted with the invariant
		/// culture's number format.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, this.FILTER_2_TYPE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 2, this.FILTER_2_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 3, this.FILTER_2_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 4, this.FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, this.FILTER_2_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this assigns rather than appends: configString becomes only
		/// "5,&lt;ID&gt;", such as "5,7", with no line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 5, this.ID);
		}

		/// <summary>
		/// Handles sub-block 5 only; any other sub-block, or a parameter number outside 1 to 6,
		/// leaves macrostring unchanged. Decimals use the invariant culture, so prefix "P" with
		/// GAIN -1.5 gives "P,-1.5". Parameter 6 writes the ALL string as it is.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 5)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_FCY);
						break;
					case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_GAIN);
						break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_BW);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ALL);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum of the widths is 3+10+7+7+6+3+0 = 36, so the result is "36"; Label's width
			// is not included.
			uint length = CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_MaxParameterSize + 
							CTIMP014ProcessingFILTER_2.FILTER_2_FCY_MaxParameterSize + 
							CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_MaxParameterSize + 
							CTIMP014ProcessingFILTER_2.FILTER_2_BW_MaxParameterSize + 
							CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_MaxParameterSize + 
							CTIMP014ProcessingFILTER_2.FILTER_2_ALL_MaxParameterSize + 
							CTIMP014ProcessingFILTER_2.ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends fixed-width fields in parameter order: TYPE 3, FCY 10, GAIN 7, BW 7, ENABLE 6.
		/// FILTER_2_ALL follows, padded with NUL to 3. SetEPACommandPayload reads the same widths in the same
		/// order, so both must change together.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_2.FILTER_2_TYPE, CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_MaxParameterSize, _TIMP014ProcessingFILTER_2.FILTER_2_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_2.FILTER_2_FCY, CTIMP014ProcessingFILTER_2.FILTER_2_FCY_MaxParameterSize, _TIMP014ProcessingFILTER_2.FILTER_2_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_2.FILTER_2_GAIN, CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_MaxParameterSize, _TIMP014ProcessingFILTER_2.FILTER_2_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_2.FILTER_2_BW, CTIMP014ProcessingFILTER_2.FILTER_2_BW_MaxParameterSize, _TIMP014ProcessingFILTER_2.FILTER_2_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_2.FILTER_2_ENABLE, CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_MaxParameterSize, _TIMP014ProcessingFILTER_2.FILTER_2_ENABLE.ToString().Length);
			// The setter caps this string at 3 characters, so the padding always gives exactly 3;
			// "A" becomes "A" followed by two NULs.
			payload += _TIMP014ProcessingFILTER_2.FILTER_2_ALL.PadRight((int)CTIMP014ProcessingFILTER_2.FILTER_2_ALL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reverses GetEPACommandPayload. ConvertStringToNumber reads each field at its width and
		/// moves payloadIndex on, and the setters clamp and check each value again. ID and Label
		/// are not part of this format and stay unchanged.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;

			// Convert.ToByte throws OverflowException for a number outside 0..255 before the
			// setter's clamp can apply.
			FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_MaxParameterSize));
			FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP014ProcessingFILTER_2.FILTER_2_FCY_MaxParameterSize);
			FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_MaxParameterSize);
			FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP014ProcessingFILTER_2.FILTER_2_BW_MaxParameterSize);
			FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain.
			// Trim('\0') strips the padding, so "A" plus two NULs reads back as "A".
			FILTER_2_ALL = payload.Substring(payloadIndex, (int)CTIMP014ProcessingFILTER_2.FILTER_2_ALL_MaxParameterSize).Trim('\0');
            payloadIndex += (int)CTIMP014ProcessingFILTER_2.FILTER_2_ALL_MaxParameterSize;
		}

		/// <summary>
		/// A range check, then a grid check from which Max is exempt. With Increment 1 the grid
		/// check never fails, so only 0..11 decides.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			bool isValid = true;

			if (filter_2_type < CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Min || filter_2_type > CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Max)
			{
                isValid = false;
			}
			else if ((filter_2_type % CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Increment) != 0 && filter_2_type != CTIMP014ProcessingFILTER_2.FILTER_2_TYPE_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Works in whole thousandths. 1000.01 gives 1000010, a multiple of 10, so it passes;
		/// 1000.005 gives 1000005 with remainder 5, so it fails. A value equal to Max skips the
		/// grid test.
		/// </summary>
		protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
		{
			bool isValid = true;

			if (System.Convert.ToInt64(filter_2_fcy * 1000) < System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Min * 1000) || System.Convert.ToInt64(filter_2_fcy * 1000) > System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Max * 1000))
			{
                isValid = false;
			}
			else if ((System.Convert.ToInt64(filter_2_fcy * 1000) % System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Increment * 1000)) != 0 && filter_2_fcy != CTIMP014ProcessingFILTER_2.FILTER_2_FCY_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// For -15..15 in 0.010 steps: -1.25 gives -1250, remainder 0 against 10, so it is valid;
		/// -1.255 gives -1255, remainder -5, so it is invalid.
		/// </summary>
		protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
		{
			bool isValid = true;

			if (System.Convert.ToInt64(filter_2_gain * 1000) < System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Min * 1000) || System.Convert.ToInt64(filter_2_gain * 1000) > System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Max * 1000))
			{
                isValid = false;
			}
			else if ((System.Convert.ToInt64(filter_2_gain * 1000) % System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Increment * 1000)) != 0 && filter_2_gain != CTIMP014ProcessingFILTER_2.FILTER_2_GAIN_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// The 0.001 step scales to 1, so after scaling only the range 50..5000 decides; 0.33
		/// becomes 330 and passes.
		/// </summary>
		protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
		{
			bool isValid = true;

			if (System.Convert.ToInt64(filter_2_bw * 1000) < System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_BW_Min * 1000) || System.Convert.ToInt64(filter_2_bw * 1000) > System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_BW_Max * 1000))
			{
                isValid = false;
			}
			else if ((System.Convert.ToInt64(filter_2_bw * 1000) % System.Convert.ToInt64(CTIMP014ProcessingFILTER_2.FILTER_2_BW_Increment * 1000)) != 0 && filter_2_bw != CTIMP014ProcessingFILTER_2.FILTER_2_BW_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Accepts 0, 1 and 2; with Increment 1 the grid test never rejects anything.
		/// </summary>
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool isValid = true;

			if (filter_2_enable < CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Min || filter_2_enable > CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Max)
			{
                isValid = false;
			}
			else if ((filter_2_enable % CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Increment) != 0 && filter_2_enable != CTIMP014ProcessingFILTER_2.FILTER_2_ENABLE_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Rejects null; otherwise only the length counts (0 to 3 characters), so the empty string
		/// is valid.
		/// </summary>
		protected bool IsValidFILTER_2_ALL(string filter_2_all)
		{
			bool isValid = true;

			if (filter_2_all == null || filter_2_all.Length < CTIMP014ProcessingFILTER_2.FILTER_2_ALL_Min || filter_2_all.Length > CTIMP014ProcessingFILTER_2.FILTER_2_ALL_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			// Increment 1 makes the grid test pass for every value; only the upper bound can fail.
			if (id < CTIMP014ProcessingFILTER_2.ID_Min || id > CTIMP014ProcessingFILTER_2.ID_Max)
			{
                isValid = false;
			}
			else if ((id % CTIMP014ProcessingFILTER_2.ID_Increment) != 0 && id != CTIMP014ProcessingFILTER_2.ID_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidLabel(string label)
		{
			bool isValid = true;

			// Rejects null; the empty string and anything up to 255 characters pass.
			if (label == null || label.Length < CTIMP014ProcessingFILTER_2.Label_Min || label.Length > CTIMP014ProcessingFILTER_2.Label_Max)
			{
				isValid = false;
			}

			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			
			// Raised only when there is a subscriber and notifications are on; a muted change is
			// not queued or replayed later.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	}
} 
