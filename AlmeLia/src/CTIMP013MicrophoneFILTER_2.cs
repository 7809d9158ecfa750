/*
 * Holds one set of FILTER_2 settings (TYPE, FCY, GAIN, BW, ENABLE, ALL, ID and Label) in a private
 * struct. Each field is a property whose setter clamps to a fixed range, checks a step grid and
 * raises PropertyChanged only for values it accepts. Static per-field members publish the same
 * limits, plus parameter numbers, widths and property IDs, which the text encoders read. Values
 * travel three ways: a binary payload of type 417 (GetPayloadData and SetPayloadData),
 * comma-separated EPA config and macro lines, and a fixed-width EPA command string built and
 * parsed in the same field order. Every inbound path assigns through the setters, so out-of-range
 * values are clamped and off-grid or over-long values are ignored.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Globalization;

namespace AlmeLia
{
	public class CTIMP013MicrophoneFILTER_2 : INotifyPropertyChanged
	{
		/// <summary>
		/// The struct's strings start as null. They are set to empty here, directly, so the backing
		/// store holds no null even before SetDefaultValues runs the setters. Events raised during
		/// construction reach no handler, because none can be attached yet.
		/// </summary>
		public  CTIMP013MicrophoneFILTER_2()
		{
		 	_TIMP013MicrophoneFILTER_2.FILTER_2_ALL = string.Empty ;
		 	_TIMP013MicrophoneFILTER_2.Label = string.Empty ;
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Defaults are applied first, then the source is copied through the setters. A null
		/// argument throws NullReferenceException inside SetValues.
		/// </summary>
		public  CTIMP013MicrophoneFILTER_2(CTIMP013MicrophoneFILTER_2 timp013microphonefilter_2) : this()
		{
			SetValues(timp013microphonefilter_2);
		}

		~CTIMP013MicrophoneFILTER_2()
		{
		}
		

		public byte FILTER_2_TYPE
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.FILTER_2_TYPE;
			}
			
			// Clamps first, then validates. For example, 200 is stored as 11. A rejected value
			// leaves the old one in place and raises no event. An accepted value raises the event
			// even when it equals the current one.
			set
			{
				byte TempData = value;
				
				if(TempData > 11)
				{
					TempData = 11;
				}
				
				if(TempData < 0)
				{
					TempData = 0;
				}
				
				if(IsValidFILTER_2_TYPE(TempData))
				{
					_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = TempData;

					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}
		
		public decimal FILTER_2_FCY
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.FILTER_2_FCY;
			}
			
			// 5 is clamped to 20.000. 1000.005 survives clamping but fails the 0.01 grid check, so
			// the previous FCY is kept and no event fires.
			set
			{
				decimal TempData = value;
				
				if(TempData > 20000.000m)
				{
					TempData = 20000.000m;
				}
				
				if(TempData < 20.000m)
				{
					TempData = 20.000m;
				}
				
				if(IsValidFILTER_2_FCY(TempData))
				{
					_TIMP013MicrophoneFILTER_2.FILTER_2_FCY = TempData;

					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}
		
		public decimal FILTER_2_GAIN
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.FILTER_2_GAIN;
			}
			
			// -20 becomes -15.000. Values between the limits must still land on the 0.01 grid
			// checked by IsValidFILTER_2_GAIN.
			set
			{
				decimal TempData = value;
				
				if(TempData > 15.000m)
				{
					TempData = 15.000m;
				}
				
				if(TempData < -15.000m)
				{
					TempData = -15.000m;
				}
				
				if(IsValidFILTER_2_GAIN(TempData))
				{
					_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = TempData;

					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}
		
		public decimal FILTER_2_BW
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.FILTER_2_BW;
			}
			
			// 0.01 becomes 0.050 and 9 becomes 5.000. After clamping, every value in range passes
			// the grid check.
			set
			{
				decimal TempData = value;
				
				if(TempData > 5.000m)
				{
					TempData = 5.000m;
				}
				
				if(TempData < 0.050m)
				{
					TempData = 0.050m;
				}
				
				if(IsValidFILTER_2_BW(TempData))
				{
					_TIMP013MicrophoneFILTER_2.FILTER_2_BW = TempData;

					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		
		public byte FILTER_2_ENABLE
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE;
			}
			
			// 3 is clamped to 2, so only 0, 1 and 2 are ever stored.
			set
			{
				byte TempData = value;
				
				if(TempData > 2)
				{
					TempData = 2;
				}
				
				if(TempData < 0)
				{
					TempData = 0;
				}
				
				if(IsValidFILTER_2_ENABLE(TempData))
				{
					_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = TempData;

					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}
		
		public string FILTER_2_ALL
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.FILTER_2_ALL;
			}
			
			// No clamping happens here. A null value or one longer than three characters, such as
			// "ABCD", is ignored and no event is raised.
			set
			{
				string TempData = value;
				
				if(IsValidFILTER_2_ALL(TempData))
				{
					_TIMP013MicrophoneFILTER_2.FILTER_2_ALL = TempData;

					OnPropertyChanged("FILTER_2_ALL");
				}
			}
		}
		
		public uint ID
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.ID;
			}
			
			// Values above 4294967040 are clamped down to it.
			set
			{
				uint TempData = value;
				
				if(TempData > 4294967040)
				{
					TempData = 4294967040;
				}
				
				if(TempData < 0)
				{
					TempData = 0;
				}
				
				if(IsValidID(TempData))
				{
					_TIMP013MicrophoneFILTER_2.ID = TempData;

					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label
		{
			get
			{
				return _TIMP013MicrophoneFILTER_2.Label;
			}
			
			// A null label or one longer than 255 characters is ignored, so the stored label keeps
			// its previous value.
			set
			{
				string TempData = value;
				
				if(IsValidLabel(TempData))
				{
					_TIMP013MicrophoneFILTER_2.Label = TempData;

					OnPropertyChanged("Label");
				}
			}
		}
		
		
		/// <summary>
		/// The static members below repeat the setter limits for each field. MaxParameterSize gives
		/// the width used by the EPA command payload and its length. ParameterNumber is the number
		/// written in config lines and matched in GetEPAMacroString.
		/// </summary>
		public static byte FILTER_2_TYPE_Max
		{
			get
			{
				return 11;
			}
		}
		
		public static byte FILTER_2_TYPE_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static byte FILTER_2_TYPE_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static byte FILTER_2_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte FILTER_2_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool FILTER_2_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static UInt32 FILTER_2_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string FILTER_2_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		
		public static UInt32 FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// This is the width of TYPE in GetEPACommandPayload and SetEPACommandPayload, and one term
		/// of the sum in GetEPAPayloadLength.
		/// </summary>
		public static UInt32 FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 35;
			}
		}
		
		public static decimal FILTER_2_FCY_Max
		{
			get
			{
				return 20000.000m;
			}
		}
		
		public static decimal FILTER_2_FCY_Min
		{
			get
			{
				return 20.000m;
			}
		}
		
		public static decimal FILTER_2_FCY_Default
		{
			get
			{
				return 1000.000m;
			}
		}
		
		public static decimal FILTER_2_FCY_Increment
		{
			get
			{
				return 0.010m;
			}
		}
		
		public static byte FILTER_2_FCY_Precision
		{
			get
			{
				return 2;
			}
		}
		
		public static bool FILTER_2_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static UInt32 FILTER_2_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string FILTER_2_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		
		/// <summary>
		/// This matches the "8,2" parameter in GetEPAConfigString and case 2 in GetEPAMacroString.
		/// </summary>
		public static UInt32 FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static UInt32 FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static UInt32 FILTER_2_FCY_PropertyID
		{
			get
			{
				return 36;
			}
		}
		
		public static decimal FILTER_2_GAIN_Max
		{
			get
			{
				return 15.000m;
			}
		}
		
		public static decimal FILTER_2_GAIN_Min
		{
			get
			{
				return -15.000m;
			}
		}
		
		public static decimal FILTER_2_GAIN_Default
		{
			get
			{
				return 0.000m;
			}
		}
		
		public static decimal FILTER_2_GAIN_Increment
		{
			get
			{
				return 0.010m;
			}
		}
		
		public static byte FILTER_2_GAIN_Precision
		{
			get
			{
				return 2;
			}
		}
		
		public static bool FILTER_2_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static UInt32 FILTER_2_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string FILTER_2_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		
		public static UInt32 FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 37;
			}
		}
		
		public static decimal FILTER_2_BW_Max
		{
			get
			{
				return 5.000m;
			}
		}
		
		public static decimal FILTER_2_BW_Min
		{
			get
			{
				return 0.050m;
			}
		}
		
		public static decimal FILTER_2_BW_Default
		{
			get
			{
				return 0.330m;
			}
		}
		
		public static decimal FILTER_2_BW_Increment
		{
			get
			{
				return 0.001m;
			}
		}
		
		public static byte FILTER_2_BW_Precision
		{
			get
			{
				return 2;
			}
		}
		
		public static bool FILTER_2_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static UInt32 FILTER_2_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string FILTER_2_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		
		public static UInt32 FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_2_BW_PropertyID
		{
			get
			{
				return 38;
			}
		}
		
		public static byte FILTER_2_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		
		public static byte FILTER_2_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static byte FILTER_2_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static byte FILTER_2_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte FILTER_2_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool FILTER_2_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static UInt32 FILTER_2_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string FILTER_2_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		
		public static UInt32 FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 39;
			}
		}
		
		/// <summary>
		/// This equals the length limit in IsValidFILTER_2_ALL and the pad width in
		/// GetEPACommandPayload.
		/// </summary>
		public static UInt32 FILTER_2_ALL_Max
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_2_ALL_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 FILTER_2_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		
		public static UInt32 FILTER_2_ALL_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte FILTER_2_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool FILTER_2_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static UInt32 FILTER_2_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string FILTER_2_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		
		public static UInt32 FILTER_2_ALL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 FILTER_2_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_2_ALL_PropertyID
		{
			get
			{
				return 40;
			}
		}
		
		/// <summary>
		/// This is the same bound the ID setter clamps to and IsValidID checks.
		/// </summary>
		public static UInt32 ID_Max
		{
			get
			{
				return 4294967040;
			}
		}
		
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_Increment
		{
			get
			{
				return 1;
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
		
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Zero width, so ID adds nothing to the GetEPAPayloadLength sum and has no slot in the
		/// command payload.
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		
		/// <summary>
		/// This matches the 255-character limit in IsValidLabel.
		/// </summary>
		public static UInt32 Label_Max
		{
			get
			{
				return 255;
			}
		}
		
		public static UInt32 Label_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_Increment
		{
			get
			{
				return 1;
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
		
		public static UInt32 Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}
		
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		
		
		/// <summary>
		/// Runs through the setters, so each assignment can raise PropertyChanged. The numbers for
		/// the five FILTER_2 fields and ID equal their *_Default members.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = 1000.000m;
			FILTER_2_GAIN = 0.000m;
			FILTER_2_BW = 0.330m;
			FILTER_2_ENABLE = 0;
			FILTER_2_ALL = "";
			ID = 0;
			Label = "";
		}


		/// <summary>
		/// Every value passes back through this instance's setters and is validated again. No field
		/// depends on another, so the order does not matter. A null source throws
		/// NullReferenceException.
		/// </summary>
		public void SetValues(CTIMP013MicrophoneFILTER_2 timp013microphonefilter_2)
		{
			FILTER_2_TYPE = timp013microphonefilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp013microphonefilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp013microphonefilter_2.FILTER_2_GAIN;
			FILTER_2_BW = timp013microphonefilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp013microphonefilter_2.FILTER_2_ENABLE;
			FILTER_2_ALL = timp013microphonefilter_2.FILTER_2_ALL;
			ID = timp013microphonefilter_2.ID;
			Label = timp013microphonefilter_2.Label;
		}


		/// <summary>
		/// Compares the backing fields directly. Decimal == compares numeric value, so 1000.0m
		/// equals 1000.000m. String == compares characters ordinally. A null or different-typed
		/// argument returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP013MicrophoneFILTER_2) &&
			(_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE) &&
			(_TIMP013MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_FCY) &&
			(_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN) &&
			(_TIMP013MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_BW) &&
			(_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE) &&
			(_TIMP013MicrophoneFILTER_2.FILTER_2_ALL == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_ALL) &&
			(_TIMP013MicrophoneFILTER_2.ID == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.ID) &&
			(_TIMP013MicrophoneFILTER_2.Label == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.Label);
		}


		/// <summary>
		/// XORs the field hashes. A null string is hashed as empty, so a null ALL or Label causes
		/// no exception.
		/// </summary>
		public override int GetHashCode()
		{
			return _TIMP013MicrophoneFILTER_2.FILTER_2_TYPE.GetHashCode() ^
			_TIMP013MicrophoneFILTER_2.FILTER_2_FCY.GetHashCode() ^
			_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN.GetHashCode() ^
			_TIMP013MicrophoneFILTER_2.FILTER_2_BW.GetHashCode() ^
			_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE.GetHashCode() ^
			(_TIMP013MicrophoneFILTER_2.FILTER_2_ALL ?? string.Empty).GetHashCode() ^
			_TIMP013MicrophoneFILTER_2.ID.GetHashCode() ^
			(_TIMP013MicrophoneFILTER_2.Label ?? string.Empty).GetHashCode();
		}
		

		/// <summary>
		/// Runs the same per-field checks the setters use against the stored values, combined with
		/// ||, so evaluation stops at the first check that passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return
			IsValidFILTER_2_TYPE(_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE) ||
			IsValidFILTER_2_FCY(_TIMP013MicrophoneFILTER_2.FILTER_2_FCY) ||
			IsValidFILTER_2_GAIN(_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN) ||
			IsValidFILTER_2_BW(_TIMP013MicrophoneFILTER_2.FILTER_2_BW) ||
			IsValidFILTER_2_ENABLE(_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE) ||
			IsValidFILTER_2_ALL(_TIMP013MicrophoneFILTER_2.FILTER_2_ALL) ||
			IsValidID(_TIMP013MicrophoneFILTER_2.ID) ||
			IsValidLabel(_TIMP013MicrophoneFILTER_2.Label);
		}


		/// <summary>
		/// Layout: TYPE at offset 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, then the ALL
		/// string payload, a 4-byte ID and the Label string payload. SetPayloadData reads the same
		/// offsets, so the two methods must change together.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool good = true;
			C1Packet.InitPayload(out payload, 417, 2);

			try
			{
				C1Packet.SPayload filter_2_all = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_2.FILTER_2_ALL);
				C1Packet.SPayload label = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_2.Label);

				uint i = 0;
				// The fixed parts come to 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes. With string payload
				// lengths a and l, the array holds 54 + a + l bytes.
				uint length = 1 + 16 + 16 + 16 + 1 + filter_2_all.Header.PayloadLength + 4 + label.Header.PayloadLength;
				payload.Payload = new byte[length];

				payload.Payload[i++] = _TIMP013MicrophoneFILTER_2.FILTER_2_TYPE;

				// A float takes 4 bytes, written in the machine's byte order, at the start of a
				// 16-byte slot. The other 12 bytes stay zero from the fresh array. The decimal is
				// narrowed to single precision here.
				BitConverter.GetBytes((float) _TIMP013MicrophoneFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, i);
				i+= 16;
				BitConverter.GetBytes((float) _TIMP013MicrophoneFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, i);
				i+= 16;
				BitConverter.GetBytes((float) _TIMP013MicrophoneFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, i);
				i+= 16;

				payload.Payload[i++] = _TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE;

				// The offset advances by the same PayloadLength that was used to size the array,
				// which keeps the ID slot right after the string.
				C1Packet.PayloadToByteArray(filter_2_all).CopyTo(payload.Payload, i);
				i += filter_2_all.Header.PayloadLength;

				BitConverter.GetBytes(_TIMP013MicrophoneFILTER_2.ID).CopyTo(payload.Payload, i);
				i+= 4;

				C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, i);
				i += label.Header.PayloadLength;

				// This is called last, once every byte is in place.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception makes the method return false, and the payload keeps whatever had
				// been written so far.
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// A payload of any type other than 417 returns false without touching a field.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool good = true;
			
			if(payload.Header.PayloadType == 417)
			{
				try
				{
					// Mutes the per-property events for the whole decode. Both the success path
					// and the catch set the flag back.
					if(!sendNotifications)
						_SendNotification = false;

					C1Packet.SPayload myPayload;

					uint i = 0;

					// Each read goes through a setter. Out-of-range bytes are clamped, and a
					// decoded decimal off its grid is ignored, leaving the previous value.
					FILTER_2_TYPE = payload.Payload[i++];

					// Reads 4 bytes at the slot start and then skips the full 16-byte slot. A
					// payload too short for this throws, is caught, and returns false with the
					// earlier fields already changed.
					FILTER_2_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					
					FILTER_2_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					
					FILTER_2_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					
					FILTER_2_ENABLE = payload.Payload[i++];

					// The offset is passed by ref, and the ID read below starts wherever this call
					// leaves it.
					myPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FILTER_2_ALL = Encoding.UTF8.GetString(myPayload.Payload);
					
					// With isCopy, the stored ID is kept, but the offset still advances 4 bytes so
					// Label is read from its right place.
					if(!isCopy)
					ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					i += 4;
					
					myPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					Label = Encoding.UTF8.GetString(myPayload.Payload);
					
					
					// When per-field events were muted, one combined event with this name replaces
					// them after a successful decode.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013MicrophoneFILTER_2");
					}
				}
				catch
				{
					// The flag is restored but no combined event fires. Fields decoded before the
					// failure keep their new values.
					good = false;
					if(!sendNotifications)
						_SendNotification = true;
				}
			}
			else
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// Builds the prefix "8,&lt;ID&gt;," so that, for example, ID 5 gives "8,5,", then hands it
		/// to the overload below.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			
			configBeginning = string.Format("{0},{1},", (ushort)8, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Appends rather than replaces, so output from several blocks can be gathered into one
		/// string. A null configString acts as empty under string concatenation. Decimals keep
		/// their stored scale: an FCY decoded from a payload as 1000 prints "1000", not "1000.000".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Writes one line per parameter 1 to 5, each as the beginning, then 8, the parameter
			// number and the value. ALL is not written. Decimal values use the invariant number
			// format, so with ID 5 and FCY 1000.000m the FCY line is "8,5,8,2,1000.000".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, FILTER_2_TYPE);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, FILTER_2_FCY);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, FILTER_2_GAIN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, FILTER_2_ENABLE);
		}
		
		
		/// <summary>
		/// Overwrites configString rather than appending, and writes no trailing comma. For ID 5 it
		/// holds "8,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)8, ID);
		}


		/// <summary>
		/// Only subBlockNumber 8 with parameters 1 to 6 sets macrostring. Any other combination
		/// leaves it unchanged. The output is the prefix, a comma and the current value, so prefix
		/// "M" with parameter 2 and FCY 1000.000 gives "M,1000.000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 8)
			{
				switch(parameterNumber)
				{
					case 1:
						
						macrostring = string.Format("{0},{1}",
							prefix,
							FILTER_2_TYPE);
						
						break;
						
					case 2:
						
						macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}",
							prefix,
							FILTER_2_FCY);
						
						break;
						
					case 3:
						
						macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}",
							prefix,
							FILTER_2_GAIN);
						
						break;
						
					case 4:
						
						macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}",
							prefix,
							FILTER_2_BW);
						
						break;
						
					case 5:
						
						macrostring = string.Format("{0},{1}",
							prefix,
							FILTER_2_ENABLE);
						
						break;
						
					case 6:
						
						// ALL is written as stored, so it can be empty, which gives just the
						// prefix and a comma.
						macrostring = string.Format("{0},{1}",
							prefix,
							FILTER_2_ALL);
						
						break;
				}
			}
		}


		/// <summary>
		/// Adds the widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36". Label has no
		/// term in the sum.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = FILTER_2_TYPE_MaxParameterSize +
			FILTER_2_FCY_MaxParameterSize +
			FILTER_2_GAIN_MaxParameterSize +
			FILTER_2_BW_MaxParameterSize +
			FILTER_2_ENABLE_MaxParameterSize +
			FILTER_2_ALL_MaxParameterSize +
			ID_MaxParameterSize;

				

			payloadLength = string.Format("{0}", length);
		}
		

		/// <summary>
		/// Appends fields in the order and widths that SetEPACommandPayload reads them, so both
		/// methods must change together.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, FILTER_2_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
			// ALL is appended padded with '\0' to its 3-character width.
			payload += FILTER_2_ALL.PadRight(3, '\0');
		}
		

		public virtual void SetEPACommandPayload(string payload)
		{
			int i = 0;

			// The parsing offset moves forward through each call by ref. Convert.ToByte throws
			// OverflowException for numbers outside 0 to 255, and nothing here catches it. Values
			// that do convert are then clamped by the setter.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_TYPE_MaxParameterSize));
			FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_FCY_MaxParameterSize);
			FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_GAIN_MaxParameterSize);
			FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_BW_MaxParameterSize);
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_ENABLE_MaxParameterSize));
			// Substring throws if fewer than three characters remain. Trim strips the '\0' padding
			// that GetEPACommandPayload added.
			FILTER_2_ALL = payload.Substring(i, 3).Trim('\0');
			i += 3;
		}
		

		/// <summary>
		/// Accepts 0 through 11, the same range the TYPE setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			bool good = true;

			if(filter_2_type < 0 || filter_2_type > 11)
			{
				good = false;
			}
			else if(filter_2_type % 1 != 0 && filter_2_type != 11)
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// Scales to thousandths, and Convert.ToInt64 rounds to the nearest integer, with ties
		/// going to even. The value must lie between 20000 and 20000000 and be a multiple of 10.
		/// For example, 1000.01 gives 1000010 and passes, while 1000.005 gives 1000005 and fails.
		/// 1000.0104 rounds to 1000010 and passes, and is stored with its extra digits.
		/// </summary>
		protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
		{
			bool good = true;

			if(Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20000.000m) ||
				Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000000.000m))
			{
				good = false;
			}
			else if(Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(10.000m) != 0 && filter_2_fcy != 20000.000m)
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// The same scaling applies between -15000 and 15000. For example, -0.005 gives -5, and -5
		/// % 10 is -5, so it fails.
		/// </summary>
		protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
		{
			bool good = true;

			if(Convert.ToInt64(filter_2_gain * 1000) < Convert.ToInt64(-15000.000m) ||
				Convert.ToInt64(filter_2_gain * 1000) > Convert.ToInt64(15000.000m))
			{
				good = false;
			}
			else if(Convert.ToInt64(filter_2_gain * 1000) % Convert.ToInt64(10.000m) != 0 && filter_2_gain != 15.000m)
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// Range in thousandths is 50 to 5000. After rounding, every integer is a multiple of 1, so
		/// only the range decides. For example, 0.3304 gives 330 and passes, and is stored as
		/// 0.3304.
		/// </summary>
		protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
		{
			bool good = true;

			if(Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(50.000m) ||
				Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5000.000m))
			{
				good = false;
			}
			else if(Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(1.000m) != 0 && filter_2_bw != 5.000m)
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// Accepts 0, 1 and 2, the same range the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool good = true;

			if(filter_2_enable < 0 || filter_2_enable > 2)
			{
				good = false;
			}
			else if(filter_2_enable % 1 != 0 && filter_2_enable != 2)
			{
				good = false;
			}

			return good;
		}
		
		
		/// <summary>
		/// Rejects null and strings longer than three characters. The empty string passes.
		/// </summary>
		protected bool IsValidFILTER_2_ALL(string filter_2_all)
		{
			bool good = true;

			if(filter_2_all == null || filter_2_all.Length < 0 || filter_2_all.Length > 3)
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// Rejects only values above 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool good = true;

			if(id < 0 || id > 4294967040)
			{
				good = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				good = false;
			}

			return good;
		}
		

		/// <summary>
		/// Rejects null and strings longer than 255 characters. The empty string passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool good = true;

			if(label == null || label.Length < 0 || label.Length > 255)
			{
				good = false;
			}

			return good;
		}
		
		/// <summary>
		/// The single backing store for all eight fields. Equals, GetHashCode and the payload
		/// writer read it directly, bypassing the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013MicrophoneFILTER_2
		{
			public  byte FILTER_2_TYPE;
			public  decimal FILTER_2_FCY;
			public  decimal FILTER_2_GAIN;
			public  decimal FILTER_2_BW;
			public  byte FILTER_2_ENABLE;
			public  string FILTER_2_ALL;
			public  UInt32 ID;
			public  string Label;
		}

		/// <summary>
		/// Changes reach this field only through the setters, apart from the two direct string
		/// assignments in the default constructor.
		/// </summary>
		private STIMP013MicrophoneFILTER_2 _TIMP013MicrophoneFILTER_2;
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are not muted by
		/// SetPayloadData.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Only SetPayloadData clears this flag, and it always sets it back before returning.
		/// </summary>
		private bool _SendNotification = true;

	}
}
