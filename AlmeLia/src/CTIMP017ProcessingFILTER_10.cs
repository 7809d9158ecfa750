/*
 * Stores eight settings (two bytes, three decimals, two strings and a uint ID) in one private
 * struct and exposes each through a property. Each setter clamps numbers to the static Max/Min,
 * runs an IsValid check, stores the value and raises PropertyChanged. The stored values are packed
 * into and unpacked from C1Packet binary payloads, where GetPayloadData and SetPayloadData must
 * share one byte layout. They are also written to and read from fixed-width EPA text, where
 * GetEPACommandPayload and SetEPACommandPayload must share one width order. Config and macro lines
 * are built under sub-block 13. While a payload is loaded, per-field notifications can be held
 * back and replaced by one combined event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CTIMP017ProcessingFILTER_10 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property. Equals and the payload and EPA methods read these
		/// fields directly, so those reads never pass through the property getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017ProcessingFILTER_10
		{
			public byte FILTER_10_TYPE;
			public decimal FILTER_10_FCY;
			public decimal FILTER_10_GAIN;
			public decimal FILTER_10_BW;
			public byte FILTER_10_ENABLE;
			public string FILTER_10_ALL;
			public uint ID;
			public string Label;
		}
		/// <summary>
		/// The single instance of the struct that every property reads and writes; only the setters
		/// store into it, so its values have always passed their clamp and IsValid step.
		/// </summary>
		private STIMP017ProcessingFILTER_10 _DRAVETRO017ProcessingFILTER_10;
		/// <summary>
		/// Gate checked by OnPropertyChanged. SetPayloadData clears it to hold back per-field
		/// events and sets it again afterwards, including on failure.
		/// </summary>
		private Boolean _SendNotification = true;
		public CTIMP017ProcessingFILTER_10()
		{
			// Both strings are made non-null before SetDefaultValues runs. No handler can be
			// attached yet, so the setters called during construction raise no events.
			_DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL = string.Empty;
			_DRAVETRO017ProcessingFILTER_10.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through SetValues, so the source's values pass through this instance's setters,
		/// including ID and Label.
		/// </summary>
		public CTIMP017ProcessingFILTER_10(CTIMP017ProcessingFILTER_10 dravetro017processingfilter_10) : this()
		{
			SetValues(dravetro017processingfilter_10);
		}

		~CTIMP017ProcessingFILTER_10()
		{
		}
		public byte FILTER_10_TYPE
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.FILTER_10_TYPE;
			}
			// Clamps first, so 15 is stored as 11. Because IsValidFILTER_10_TYPE accepts the same
			// 0..11 range, every clamped value is stored. An event is raised even when the new
			// value equals the old one.
			set
			{
				byte value_temp = value;
			
				if(value_temp > FILTER_10_TYPE_Max) // Max is 11
				{
					value_temp = FILTER_10_TYPE_Max;
				}
				if(value_temp < FILTER_10_TYPE_Min) // Min is 0
				{
					value_temp = FILTER_10_TYPE_Min;
				}

				if(IsValidFILTER_10_TYPE(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.FILTER_10_TYPE = value_temp;
					OnPropertyChanged("FILTER_10_TYPE");
				}
			}
		}
		public decimal FILTER_10_FCY
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.FILTER_10_FCY;
			}
			// Clamps to 20..20000, so 25000 becomes 20000 and 10 becomes 20. IsValidFILTER_10_FCY
			// can still reject a value that is not a multiple of 0.01, for example 1000.005. In
			// that case the old value stays and no event is raised.
			set
			{
				decimal value_temp = value;
			
				if(value_temp > FILTER_10_FCY_Max) // Max is 20000
				{
					value_temp = FILTER_10_FCY_Max;
				}
				if(value_temp < FILTER_10_FCY_Min) // Min is 20
				{
					value_temp = FILTER_10_FCY_Min;
				}

				if(IsValidFILTER_10_FCY(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.FILTER_10_FCY = value_temp;
					OnPropertyChanged("FILTER_10_FCY");
				}
			}
		}
		public decimal FILTER_10_GAIN
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.FILTER_10_GAIN;
			}
			// Clamps to -15..15, so 20 is stored as 15. A value off the 0.01 grid is dropped
			// without an error. For example, -3.255 gives -3255 thousandths, whose remainder by 10
			// is -5, so it is rejected.
			set
			{
				decimal value_temp = value;
			
				if(value_temp > FILTER_10_GAIN_Max) // Max is 15
				{
					value_temp = FILTER_10_GAIN_Max;
				}
				if(value_temp < FILTER_10_GAIN_Min) // Min is -15
				{
					value_temp = FILTER_10_GAIN_Min;
				}

				if(IsValidFILTER_10_GAIN(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.FILTER_10_GAIN = value_temp;
					OnPropertyChanged("FILTER_10_GAIN");
				}
			}
		}
		public decimal FILTER_10_BW
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.FILTER_10_BW;
			}
			// Clamps to 0.05..5, so 0.01 is stored as 0.05. IsValidFILTER_10_BW only checks the
			// range in thousandths, so a finer value such as 0.3304 is kept as given.
			set
			{
				decimal value_temp = value;
			
				if(value_temp > FILTER_10_BW_Max) // Max is 5
				{
					value_temp = FILTER_10_BW_Max;
				}
				if(value_temp < FILTER_10_BW_Min) // Min is 0.05
				{
					value_temp = FILTER_10_BW_Min;
				}

				if(IsValidFILTER_10_BW(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.FILTER_10_BW = value_temp;
					OnPropertyChanged("FILTER_10_BW");
				}
			}
		}
		public byte FILTER_10_ENABLE
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.FILTER_10_ENABLE;
			}
			// Clamps to 0..2, and the validator accepts that same range, so every byte ends up
			// stored as 0, 1 or 2.
			set
			{
				byte value_temp = value;
			
				if(value_temp > FILTER_10_ENABLE_Max) // Max is 2
				{
					value_temp = FILTER_10_ENABLE_Max;
				}
				if(value_temp < FILTER_10_ENABLE_Min) // Min is 0
				{
					value_temp = FILTER_10_ENABLE_Min;
				}

				if(IsValidFILTER_10_ENABLE(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.FILTER_10_ENABLE = value_temp;
					OnPropertyChanged("FILTER_10_ENABLE");
				}
			}
		}
		public string FILTER_10_ALL
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL;
			}
			// There is no clamping for strings. A null value or one longer than three characters,
			// such as "ABCD", is ignored rather than truncated: the old value stays and no event
			// fires.
			set
			{
				string value_temp = value;
			
				if(IsValidFILTER_10_ALL(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL = value_temp;
					OnPropertyChanged("FILTER_10_ALL");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.ID;
			}
			// Clamps to ID_Max, so any larger uint is stored as 4294967040. Zero is the lower
			// bound.
			set
			{
				uint value_temp = value;
			
				if(value_temp > ID_Max) // Max is 4294967040
				{
					value_temp = ID_Max;
				}
				if(value_temp < ID_Min) // Min is 0
				{
					value_temp = ID_Min;
				}

				if(IsValidID(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.ID = value_temp;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return _DRAVETRO017ProcessingFILTER_10.Label;
			}
			// As with FILTER_10_ALL, a null value or one longer than 255 characters is ignored,
			// leaving the previous label in place.
			set
			{
				string value_temp = value;
			
				if(IsValidLabel(value_temp))
				{
					_DRAVETRO017ProcessingFILTER_10.Label = value_temp;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// The setters use the Max and Min values, SetDefaultValues uses the Default values, and
		/// the EPA command methods use MaxParameterSize as field widths. ParameterNumber 1..6
		/// matches the parameter numbers written in the EPA config and macro strings.
		/// </summary>
		public static byte FILTER_10_TYPE_Max {get {return 11;}}
		public static byte FILTER_10_TYPE_Min {get {return 0;}}
		public static byte FILTER_10_TYPE_Default {get {return 0;}}
		public static byte FILTER_10_TYPE_Increment {get {return 1;}}
		public static byte FILTER_10_TYPE_Precision {get {return 1;}}
		public static bool FILTER_10_TYPE_ReadOnly {get {return false;}}
		public static uint FILTER_10_TYPE_ArrayCount {get {return 0;}}
		public static string FILTER_10_TYPE_Description {get {return "TYPE";}}
		public static uint FILTER_10_TYPE_ParameterNumber {get {return 1;}}
		public static uint FILTER_10_TYPE_MaxParameterSize {get {return 3;}}
		public static uint FILTER_10_TYPE_PropertyID {get {return 354;}}
		public static decimal FILTER_10_FCY_Max {get {return 20000.000m;}}
		public static decimal FILTER_10_FCY_Min {get {return 20.000m;}}
		public static decimal FILTER_10_FCY_Default {get {return 1000.000m;}}
		public static decimal FILTER_10_FCY_Increment {get {return 0.010m;}}
		public static byte FILTER_10_FCY_Precision {get {return 2;}}
		public static bool FILTER_10_FCY_ReadOnly {get {return false;}}
		public static uint FILTER_10_FCY_ArrayCount {get {return 0;}}
		public static string FILTER_10_FCY_Description {get {return "FCY";}}
		public static uint FILTER_10_FCY_ParameterNumber {get {return 2;}}
		public static uint FILTER_10_FCY_MaxParameterSize {get {return 10;}}
		public static uint FILTER_10_FCY_PropertyID {get {return 355;}}
		public static decimal FILTER_10_GAIN_Max {get {return 15.000m;}}
		public static decimal FILTER_10_GAIN_Min {get {return -15.000m;}}
		public static decimal FILTER_10_GAIN_Default {get {return 0.000m;}}
		public static decimal FILTER_10_GAIN_Increment {get {return 0.010m;}}
		public static byte FILTER_10_GAIN_Precision {get {return 2;}}
		public static bool FILTER_10_GAIN_ReadOnly {get {return false;}}
		public static uint FILTER_10_GAIN_ArrayCount {get {return 0;}}
		public static string FILTER_10_GAIN_Description {get {return "GAIN";}}
		public static uint FILTER_10_GAIN_ParameterNumber {get {return 3;}}
		public static uint FILTER_10_GAIN_MaxParameterSize {get {return 7;}}
		public static uint FILTER_10_GAIN_PropertyID {get {return 356;}}
		public static decimal FILTER_10_BW_Max {get {return 5.000m;}}
		public static decimal FILTER_10_BW_Min {get {return 0.050m;}}
		public static decimal FILTER_10_BW_Default {get {return 0.330m;}}
		public static decimal FILTER_10_BW_Increment {get {return 0.001m;}}
		public static byte FILTER_10_BW_Precision {get {return 2;}}
		public static bool FILTER_10_BW_ReadOnly {get {return false;}}
		public static uint FILTER_10_BW_ArrayCount {get {return 0;}}
		public static string FILTER_10_BW_Description {get {return "BW";}}
		public static uint FILTER_10_BW_ParameterNumber {get {return 4;}}
		public static uint FILTER_10_BW_MaxParameterSize {get {return 7;}}
		public static uint FILTER_10_BW_PropertyID {get {return 357;}}
		public static byte FILTER_10_ENABLE_Max {get {return 2;}}
		public static byte FILTER_10_ENABLE_Min {get {return 0;}}
		public static byte FILTER_10_ENABLE_Default {get {return 0;}}
		public static byte FILTER_10_ENABLE_Increment {get {return 1;}}
		public static byte FILTER_10_ENABLE_Precision {get {return 1;}}
		public static bool FILTER_10_ENABLE_ReadOnly {get {return false;}}
		public static uint FILTER_10_ENABLE_ArrayCount {get {return 0;}}
		public static string FILTER_10_ENABLE_Description {get {return "ENABLE";}}
		public static uint FILTER_10_ENABLE_ParameterNumber {get {return 5;}}
		public static uint FILTER_10_ENABLE_MaxParameterSize {get {return 6;}}
		public static uint FILTER_10_ENABLE_PropertyID {get {return 358;}}
		public static uint FILTER_10_ALL_Max {get {return 3;}}
		public static uint FILTER_10_ALL_Min {get {return 0;}}
		public static uint FILTER_10_ALL_Default {get {return 1;}}
		public static uint FILTER_10_ALL_Increment {get {return 1;}}
		public static byte FILTER_10_ALL_Precision {get {return 1;}}
		public static bool FILTER_10_ALL_ReadOnly {get {return false;}}
		public static uint FILTER_10_ALL_ArrayCount {get {return 0;}}
		public static string FILTER_10_ALL_Description {get {return "ALL";}}
		public static uint FILTER_10_ALL_ParameterNumber {get {return 6;}}
		public static uint FILTER_10_ALL_MaxParameterSize {get {return 3;}}
		public static uint FILTER_10_ALL_PropertyID {get {return 359;}}
		public static uint ID_Max {get {return 4294967040;}}
		public static uint ID_Min {get {return 0;}}
		public static uint ID_Default {get {return 0;}}
		public static uint ID_Increment {get {return 1;}}
		public static byte ID_Precision {get {return 1;}}
		public static bool ID_ReadOnly {get {return false;}}
		public static uint ID_ArrayCount {get {return 0;}}
		public static string ID_Description {get {return "";}}
		public static uint ID_ParameterNumber {get {return 0;}}
		public static uint ID_MaxParameterSize {get {return 0;}}
		public static uint ID_PropertyID {get {return 1582;}}
		public static uint Label_Max {get {return 255;}}
		public static uint Label_Min {get {return 0;}}
		public static uint Label_Default {get {return 0;}}
		public static uint Label_Increment {get {return 1;}}
		public static byte Label_Precision {get {return 1;}}
		public static bool Label_ReadOnly {get {return false;}}
		public static uint Label_ArrayCount {get {return 0;}}
		public static string Label_Description {get {return "";}}
		public static uint Label_ParameterNumber {get {return 0;}}
		public static uint Label_MaxParameterSize {get {return 0;}}
		public static uint Label_PropertyID {get {return 65538;}}
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so after construction every call raises one
			// event per field if a handler is attached. Both strings are reset to empty.
			FILTER_10_TYPE = FILTER_10_TYPE_Default;
			FILTER_10_FCY = FILTER_10_FCY_Default;
			FILTER_10_GAIN = FILTER_10_GAIN_Default;
			FILTER_10_BW = FILTER_10_BW_Default;
			FILTER_10_ENABLE = FILTER_10_ENABLE_Default;
			FILTER_10_ALL = "";
			ID = ID_Default;
			Label = "";
		}

		public void SetValues(CTIMP017ProcessingFILTER_10 dravetro017processingfilter_10)
		{
			// Assigns field by field through the setters, so the source's values are re-clamped
			// and re-validated here. Unlike SetPayloadData with isCopy, ID is always copied.
			FILTER_10_TYPE = dravetro017processingfilter_10.FILTER_10_TYPE;
			FILTER_10_FCY = dravetro017processingfilter_10.FILTER_10_FCY;
			FILTER_10_GAIN = dravetro017processingfilter_10.FILTER_10_GAIN;
			FILTER_10_BW = dravetro017processingfilter_10.FILTER_10_BW;
			FILTER_10_ENABLE = dravetro017processingfilter_10.FILTER_10_ENABLE;
			FILTER_10_ALL = dravetro017processingfilter_10.FILTER_10_ALL;
			ID = dravetro017processingfilter_10.ID;
			Label = dravetro017processingfilter_10.Label;
		}

		public override bool Equals(object other)
		{
			// Compares all eight stored values. Decimals compare by numeric value, so 1000.0m
			// equals 1000.000m. Strings compare by content.
			return other is CTIMP017ProcessingFILTER_10 && _DRAVETRO017ProcessingFILTER_10.FILTER_10_TYPE == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.FILTER_10_TYPE) && _DRAVETRO017ProcessingFILTER_10.FILTER_10_FCY == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.FILTER_10_FCY) && _DRAVETRO017ProcessingFILTER_10.FILTER_10_GAIN == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.FILTER_10_GAIN) && _DRAVETRO017ProcessingFILTER_10.FILTER_10_BW == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.FILTER_10_BW) && _DRAVETRO017ProcessingFILTER_10.FILTER_10_ENABLE == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.FILTER_10_ENABLE) && _DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL) && _DRAVETRO017ProcessingFILTER_10.ID == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.ID) && _DRAVETRO017ProcessingFILTER_10.Label == (((CTIMP017ProcessingFILTER_10)other)._DRAVETRO017ProcessingFILTER_10.Label);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			return
			(
				IsValidFILTER_10_TYPE(_DRAVETRO017ProcessingFILTER_10.FILTER_10_TYPE) ||
				IsValidFILTER_10_FCY(_DRAVETRO017ProcessingFILTER_10.FILTER_10_FCY) ||
				IsValidFILTER_10_GAIN(_DRAVETRO017ProcessingFILTER_10.FILTER_10_GAIN) ||
				IsValidFILTER_10_BW(_DRAVETRO017ProcessingFILTER_10.FILTER_10_BW) ||
				IsValidFILTER_10_ENABLE(_DRAVETRO017ProcessingFILTER_10.FILTER_10_ENABLE) ||
				IsValidFILTER_10_ALL(_DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL) ||
				IsValidID(_DRAVETRO017ProcessingFILTER_10.ID) ||
				IsValidLabel(_DRAVETRO017ProcessingFILTER_10.Label)
			);
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// Returns false if anything in the try block throws. In that case payload may already
			// hold a partly filled array.
			bool result = true;

			// Tags the payload with this class's data type, which SetPayloadData checks before it
			// reads anything.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017ProcessingFILTER_10, 0x0002);

			try
			{
				// Add a payload structure for FILTER_10_ALL
				C1Packet.SPayload subPayload_FILTER_10_ALL = C1Packet.CreateStringPayload(_DRAVETRO017ProcessingFILTER_10.FILTER_10_ALL, 0);
				// Add a payload structure for Label
				C1Packet.SPayload subPayload_Label = C1Packet.CreateStringPayload(_DRAVETRO017ProcessingFILTER_10.Label, 0);

				// 50 is the fixed part of the layout: 1 byte for TYPE, 16 bytes each for FCY, GAIN
				// and BW, and 1 byte for ENABLE, giving 1+48+1. The two string sub-payloads and
				// the 4-byte ID follow it.
				const UInt32 minimumPayloadLength = 50;
				UInt32 payloadLength = minimumPayloadLength + subPayload_FILTER_10_ALL.Header.PayloadLength + sizeof(UInt32) + subPayload_Label.Header.PayloadLength + 0;

				UInt32 payloadStart = 0;
				payload.Payload = new byte[payloadLength];
				payload.Payload[payloadStart++] = _DRAVETRO017ProcessingFILTER_10.FILTER_10_TYPE;
				// Each decimal is written as a 4-byte float, but the offset advances by
				// sizeof(decimal), which is 16. FCY therefore sits at offset 1, GAIN at 17, BW at
				// 33 and ENABLE at 49. SetPayloadData reads with the same steps.
				BitConverter.GetBytes((float)_DRAVETRO017ProcessingFILTER_10.FILTER_10_FCY).CopyTo(payload.Payload, payloadStart); payloadStart += sizeof(decimal);
				BitConverter.GetBytes((float)_DRAVETRO017ProcessingFILTER_10.FILTER_10_GAIN).CopyTo(payload.Payload, payloadStart); payloadStart += sizeof(decimal);
				BitConverter.GetBytes((float)_DRAVETRO017ProcessingFILTER_10.FILTER_10_BW).CopyTo(payload.Payload, payloadStart); payloadStart += sizeof(decimal);
				payload.Payload[payloadStart++] = _DRAVETRO017ProcessingFILTER_10.FILTER_10_ENABLE;
				// The string sub-payloads are embedded whole, and the offset advances by their
				// header's PayloadLength, which is the same length used to size the array.
				C1Packet.PayloadToByteArray(subPayload_FILTER_10_ALL).CopyTo(payload.Payload, payloadStart); payloadStart += subPayload_FILTER_10_ALL.Header.PayloadLength;
				BitConverter.GetBytes(_DRAVETRO017ProcessingFILTER_10.ID).CopyTo(payload.Payload, payloadStart); payloadStart += sizeof(UInt32);
				C1Packet.PayloadToByteArray(subPayload_Label).CopyTo(payload.Payload, payloadStart); payloadStart += subPayload_Label.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}

			return result;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, Boolean sendNotifications = true)
		{
			bool result = true;

			// A payload of any other data type is refused without touching any field.
			if(payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017ProcessingFILTER_10)
			{
				try
				{
					// When the caller asks for no notifications, the gate is closed for the whole
					// read so that each setter stays silent.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}

						uint payloadStart = 0;
						byte TempByte;
						Single TempFloat;
						
						TempByte = payload.Payload[payloadStart++];
						FILTER_10_TYPE = TempByte;
						// Reads each float from the start of its 16-byte slot, matching
						// GetPayloadData. Every value then passes through its setter, so
						// out-of-range or off-grid values are clamped or dropped as they would be
						// for direct assignment.
						TempFloat = BitConverter.ToSingle(payload.Payload, (int)payloadStart); payloadStart += sizeof(decimal);
						FILTER_10_FCY = (decimal)TempFloat;
						TempFloat = BitConverter.ToSingle(payload.Payload, (int)payloadStart); payloadStart += sizeof(decimal);
						FILTER_10_GAIN = (decimal)TempFloat;
						TempFloat = BitConverter.ToSingle(payload.Payload, (int)payloadStart); payloadStart += sizeof(decimal);
						FILTER_10_BW = (decimal)TempFloat;
						TempByte = payload.Payload[payloadStart++];
						FILTER_10_ENABLE = TempByte;
						// payloadStart is passed by reference, so the ID read that follows starts
						// wherever this call leaves it.
						C1Packet.SPayload subPayload_FILTER_10_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadStart);
						FILTER_10_ALL = Encoding.UTF8.GetString(subPayload_FILTER_10_ALL.Payload);
						// With isCopy set, the ID bytes are skipped but the offset still moves
						// past them, so Label is read from the same place either way.
						if(!isCopy)
						{
							ID = BitConverter.ToUInt32(payload.Payload, (int)payloadStart);
						}
						payloadStart += sizeof(UInt32);
						C1Packet.SPayload subPayload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadStart);
						Label = Encoding.UTF8.GetString(subPayload_Label.Payload);

					// Reopens the gate and raises one combined event in place of the per-field
					// ones. When notifications were not suppressed, each setter has already raised
					// its own event and none is added here.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("DRAVETRO017ProcessingFILTER_10");
					}
				}
				catch
				{
				// Any exception, such as reading past the end of the array, reopens the gate and
				// returns false. Fields assigned before the failure keep their new values.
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
			// Prefixes every line with "13,ID,". With ID 7 and the default TYPE of 0, the first
			// line is "13,7,13,1,0\r\n".
			String temp = string.Format("{0},{1},",(ushort)13,ID);
			GetEPAConfigString(temp, ref configString);
		}

		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
		{
			// Each line reads beginning, sub-block, parameter number, value, then CRLF. Decimals
			// keep their scale and use the invariant culture, so the default FCY prints as 1000.000
			// with a '.' separator. FILTER_10_ALL, ID and Label are not written.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)13,(ushort)1,FILTER_10_TYPE);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)13,(ushort)2,FILTER_10_FCY);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)13,(ushort)3,FILTER_10_GAIN);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)13,(ushort)4,FILTER_10_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)13,(ushort)5,FILTER_10_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending to it, giving for example "13,7" for ID
			// 7.
			configString = string.Format("{0},{1}",(ushort)13,ID);
		}

		/// <summary>
		/// Only sub-block 13 with parameter numbers 1 to 6 writes anything. The output is the
		/// prefix, a comma and the current value, for example "p,1000.000" for FCY. For any other
		/// pair, macrostring is left as the caller passed it.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			String temp = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);

			if(subBlockNumber == (uint)13)
			{
				switch(parameterNumber)
				{
					case (uint)1:
					{
						macrostring = string.Format("{0},{1}",prefix,FILTER_10_TYPE);
						break;
					}
					case (uint)2:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_10_FCY);
						break;
					}
					case (uint)3:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_10_GAIN);
						break;
					}
					case (uint)4:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_10_BW);
						break;
					}
					case (uint)5:
					{
						macrostring = string.Format("{0},{1}",prefix,FILTER_10_ENABLE);
						break;
					}
					case (uint)6:
					{
						macrostring = string.Format("{0},{1}",prefix,FILTER_10_ALL);
						break;
					}
				} // switch
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the field widths 3+10+7+7+6+3+0 and returns "36". This is the length of the
			// string built by GetEPACommandPayload. Label has no width here.
			UInt32 payloadLengthTemp =  
			FILTER_10_TYPE_MaxParameterSize +
			FILTER_10_FCY_MaxParameterSize +
			FILTER_10_GAIN_MaxParameterSize +
			FILTER_10_BW_MaxParameterSize +
			FILTER_10_ENABLE_MaxParameterSize +
			FILTER_10_ALL_MaxParameterSize +
			ID_MaxParameterSize +
			0;

			payloadLength = string.Format("{0}",payloadLengthTemp);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The widths must match those used by SetEPACommandPayload. FILTER_10_ALL is
			// padded with NUL characters to 3, so the string is 36 characters.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FILTER_10_FCY, FILTER_10_FCY_MaxParameterSize, FILTER_10_FCY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FILTER_10_GAIN, FILTER_10_GAIN_MaxParameterSize, FILTER_10_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FILTER_10_BW, FILTER_10_BW_MaxParameterSize, FILTER_10_BW.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);
			payload = payload + FILTER_10_ALL.PadRight((int)FILTER_10_ALL_MaxParameterSize, '\0');
		}
		/// <summary>
		/// Parses the fields in the same order and at the same widths that GetEPACommandPayload
		/// writes them. The character cursor is passed by reference, so each call starts where the
		/// previous one ended.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int character = 0;
			// Convert.ToByte throws if the parsed number lies outside 0..255, before the setter's
			// clamping can act. Fields parsed before the failure keep their new values.
			FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref character, FILTER_10_TYPE_MaxParameterSize));
			FILTER_10_FCY = C1Packet.ConvertStringToNumber(payload, ref character, FILTER_10_FCY_MaxParameterSize);
			FILTER_10_GAIN = C1Packet.ConvertStringToNumber(payload, ref character, FILTER_10_GAIN_MaxParameterSize);
			FILTER_10_BW = C1Packet.ConvertStringToNumber(payload, ref character, FILTER_10_BW_MaxParameterSize);
			FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref character, FILTER_10_ENABLE_MaxParameterSize));
			// Takes the last three characters and strips the NUL padding. Substring throws if the
			// string ends before those three characters.
			FILTER_10_ALL = payload.Substring(character,(int)FILTER_10_ALL_MaxParameterSize).Trim('\0');
			character += (int)FILTER_10_ALL_MaxParameterSize;
		}

		protected bool IsValidFILTER_10_TYPE(byte filter_10_type)
		{
			bool result = true;


			if((filter_10_type < 0)  || (filter_10_type > 11)  )
			{
				result = false;
			}
			else if((filter_10_type % 1 != 0) && filter_10_type != 11)
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidFILTER_10_FCY(decimal filter_10_fcy)
		{
			bool result = true;


			if((Convert.ToInt64(filter_10_fcy * 1000) < 20000L) || (Convert.ToInt64(filter_10_fcy * 1000) > 20000000L))
			{
				result = false;
			}
			else if((Convert.ToInt64(filter_10_fcy * 1000) % 10L != 0) && (filter_10_fcy != 20000))
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidFILTER_10_GAIN(decimal filter_10_gain)
		{
			bool result = true;


			if((Convert.ToInt64(filter_10_gain * 1000) < -15000L) || (Convert.ToInt64(filter_10_gain * 1000) > 15000L))
			{
				result = false;
			}
			else if((Convert.ToInt64(filter_10_gain * 1000) % 10L != 0) && (filter_10_gain != 15))
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidFILTER_10_BW(decimal filter_10_bw)
		{
			bool result = true;


			if((Convert.ToInt64(filter_10_bw * 1000) < 50L) || (Convert.ToInt64(filter_10_bw * 1000) > 5000L))
			{
				result = false;
			}
			else if((Convert.ToInt64(filter_10_bw * 1000) % 1L != 0) && (filter_10_bw != 5))
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidFILTER_10_ENABLE(byte filter_10_enable)
		{
			bool result = true;


			if((filter_10_enable < 0)  || (filter_10_enable > 2)  )
			{
				result = false;
			}
			else if((filter_10_enable % 1 != 0) && filter_10_enable != 2)
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidFILTER_10_ALL(string filter_10_all)
		{
			bool result = true;


			if((filter_10_all == null) || (filter_10_all.Length < 0) || (filter_10_all.Length > 3))
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidID(uint id)
		{
			bool result = true;


			if((id < 0)  || (id > 4294967040)  )
			{
				result = false;
			}
			else if((id % 1 != 0) && id != 4294967040)
			{
				result = false;
			}

			return result;
		}
		protected bool IsValidLabel(string label)
		{
			bool result = true;


			if((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				result = false;
			}

			return result;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and the gate set by SetPayloadData
			// is open.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	} // end class CTIMP017ProcessingFILTER_10
} // end namespace AlmeLia
