/*
 * Holds one receive-level parameter set (gain, mute, maximum and minimum gain, an ID and a label)
 * and keeps it within fixed ranges. Each property setter clamps the value, checks the 0.5 step,
 * stores it in a private struct and raises PropertyChanged unless notifications are suspended. The
 * values move through three formats: a binary payload of type 0x05B5 (GetPayloadData and
 * SetPayloadData must agree on offsets), comma-separated config and macro lines keyed by parameter
 * numbers 1, 2, 5 and 6, and a fixed-width command string (GetEPACommandPayload and
 * SetEPACommandPayload must agree on order). Static properties publish each field's limits, step,
 * sizes and identifiers, repeating the literals that the setters and validators hold themselves.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Data;


namespace AlmeLia
{
	public class CTIMP017USBRxLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Private backing record for the six values. Inside this class it is only read and written
		/// field by field. The payload byte layout is built by hand in GetPayloadData, not taken
		/// from this struct's Sequential, Pack=1 layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP017USBRxLEVEL
		{
			public decimal LEVEL_GAIN;
			public byte LEVEL_MUTE;
			public decimal TIMP017USBRxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP017USBRxLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		};


		/// <summary>
		/// The single copy of the current state. Every getter reads it and every setter writes it,
		/// and Equals compares these fields directly instead of going through the properties.
		/// </summary>
		STIMP017USBRxLEVEL _TIMP017USBRxLEVEL;
		/// <summary>
		/// Gate checked by OnPropertyChanged. It is switched off only inside SetPayloadData, when
		/// the caller asks for no notifications, and both the success path and the catch block turn
		/// it back on.
		/// </summary>
		bool _SendNotification = true;

		/// <summary>
		/// The struct's Label starts out null. Assigning it before the virtual SetDefaultValues
		/// runs keeps Label non-null even if an override skips that field. Defaults go through the
		/// setters, so they pass the same clamping and validation as any other value.
		/// </summary>
		public CTIMP017USBRxLEVEL()
		{
			_TIMP017USBRxLEVEL.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then SetValues copies the source through the setters.
		/// A null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017USBRxLEVEL(CTIMP017USBRxLEVEL timp017usbrxlevel)
			: this()
		{
			SetValues(timp017usbrxlevel);
		}

		~CTIMP017USBRxLEVEL()
		{ 
		}

		public decimal LEVEL_GAIN
		{
			set
			{
				// Clamping happens before validation, so an out-of-range value is pinned to the
				// nearest limit rather than rejected: 30 is stored as 20, and -70 as -65. A value
				// inside the range but off the 0.5 step, such as 2.3, fails IsValidLEVEL_GAIN and
				// is dropped without error, which keeps the old value and raises no event. A valid
				// value raises PropertyChanged even when it equals the current one.
				decimal valuetoset = value;

				if (valuetoset > 20.000m)
				{
					valuetoset = 20.000m;
				}

				if (valuetoset < -65.000m)
				{
					valuetoset = -65.000m;
				}

				if (IsValidLEVEL_GAIN(valuetoset))
				{
					_TIMP017USBRxLEVEL.LEVEL_GAIN = valuetoset;
					OnPropertyChanged("LEVEL_GAIN");
				}
			}

			get
			{
				return _TIMP017USBRxLEVEL.LEVEL_GAIN;
			}
		}

		public byte LEVEL_MUTE
		{
			set
			{
				// Values above 2 are pinned to 2. Every byte from 0 to 2 then passes
				// IsValidLEVEL_MUTE, so this setter always stores the value and notifies.
				byte valuetoset = value;

				if (valuetoset > 2)
				{
					valuetoset = 2;
				}

				if (valuetoset < 0)
				{
					valuetoset = 0;
				}

				if (IsValidLEVEL_MUTE(valuetoset))
				{
					_TIMP017USBRxLEVEL.LEVEL_MUTE = valuetoset;
					OnPropertyChanged("LEVEL_MUTE");
				}
			}

			get
			{
				return _TIMP017USBRxLEVEL.LEVEL_MUTE;
			}
		}

		public decimal TIMP017USBRxLEVEL_LEVEL_MAX_GAIN
		{
			set
			{
				// Same clamp and step rules as LEVEL_GAIN. Each bound is checked on its own
				// against -65..20; the setters never compare MAX_GAIN with MIN_GAIN.
				decimal valuetoset = value;

				if (valuetoset > 20.000m)
				{
					valuetoset = 20.000m;
				}

				if (valuetoset < -65.000m)
				{
					valuetoset = -65.000m;
				}

				if (IsValidTIMP017USBRxLEVEL_LEVEL_MAX_GAIN(valuetoset))
				{
					_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN = valuetoset;
					OnPropertyChanged("TIMP017USBRxLEVEL_LEVEL_MAX_GAIN");
				}
			}

			get
			{
				return _TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN;
			}
		}

		public decimal TIMP017USBRxLEVEL_LEVEL_MIN_GAIN
		{
			set
			{
				decimal valuetoset = value;

				if (valuetoset > 20.000m)
				{
					valuetoset = 20.000m;
				}

				if (valuetoset < -65.000m)
				{
					valuetoset = -65.000m;
				}

				if (IsValidTIMP017USBRxLEVEL_LEVEL_MIN_GAIN(valuetoset))
				{
					_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN = valuetoset;
					OnPropertyChanged("TIMP017USBRxLEVEL_LEVEL_MIN_GAIN");
				}
			}

			get
			{
				return _TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN;
			}
		}

		public uint ID
		{
			set
			{
				// IDs above 4294967040 are pinned to that value. Anything from 0 up to it passes
				// IsValidID, so the store always happens.
				uint valuetoset = value;

				if (valuetoset > 4294967040)
				{
					valuetoset = 4294967040;
				}

				if (valuetoset < 0)
				{
					valuetoset = 0;
				}

				if (IsValidID(valuetoset))
				{
					_TIMP017USBRxLEVEL.ID = valuetoset;
					OnPropertyChanged("ID");
				}
			}

			get
			{
				return _TIMP017USBRxLEVEL.ID;
			}
		}

		public string Label
		{
			set
			{
				// No clamping or trimming happens here. A null label, or one longer than 255
				// characters, fails IsValidLabel and is ignored, keeping the previous label.
				string valuetoset = value;

				if (IsValidLabel(valuetoset))
				{
					_TIMP017USBRxLEVEL.Label = valuetoset;
					OnPropertyChanged("Label");
				}
			}

			get
			{
				return _TIMP017USBRxLEVEL.Label;
			}
		}

		/// <summary>
		/// Static limits for LEVEL_GAIN. The setter and IsValidLEVEL_GAIN hold their own copies of
		/// -65, 20 and 0.5, so changing a value here alone changes neither clamping nor validation.
		/// </summary>
		public static decimal LEVEL_GAIN_Max
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal LEVEL_GAIN_Min
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal LEVEL_GAIN_Default
		{
			get
			{
				return 0.000m;
			}
		}
		public static decimal LEVEL_GAIN_Increment
		{
			get
			{
				return 0.500m;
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
				return 0;
			}
		}
		public static string LEVEL_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		/// <summary>
		/// The parameter numbers (1 here, and 2, 5 and 6 for the other numeric fields) are the same
		/// ones written as literals in GetEPAConfigString and matched in the GetEPAMacroString
		/// switch.
		/// </summary>
		public static uint LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// The field width for the command string. GetEPACommandPayload and SetEPACommandPayload
		/// both pass it, and GetEPAPayloadLength adds it up.
		/// </summary>
		public static uint LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint LEVEL_GAIN_PropertyID
		{
			get
			{
				return 54;
			}
		}

		// LEVEL_MUTE
		public static byte LEVEL_MUTE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte LEVEL_MUTE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte LEVEL_MUTE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte LEVEL_MUTE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte LEVEL_MUTE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool LEVEL_MUTE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint LEVEL_MUTE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_MUTE_Description
		{
			get
			{
				return "MUTE";
			}
		}
		public static uint LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2;
			}
		}

		// TIMP017USBRxLEVEL_LEVEL_MAX_GAIN
		public static decimal TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_Max
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_Min
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_Default
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get
			{
				return 0.500m;
			}
		}
		public static byte TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_Description
		{
			get
			{
				return "MAX_GAIN";
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 0x0306;
			}
		}

		// TIMP017USBRxLEVEL_LEVEL_MIN_GAIN
		public static decimal TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_Max
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_Min
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_Default
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get
			{
				return 0.500m;
			}
		}
		public static byte TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_Description
		{
			get
			{
				return "MIN_GAIN";
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 0x0307;
			}
		}

		// ID
		public static uint ID_Max
		{
			// Matches the clamp in the ID setter and the bound in IsValidID, which each hold their
			// own literal.
			get
			{
				return 4294967040;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Increment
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
		public static uint ID_ArrayCount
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
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 0x062E;
			}
		}

		// Label
		public static uint Label_Max //Max length of string
		{
			// The 255 here matches the limit written directly in IsValidLabel.
			get
			{
				return 255;
			}
		}
		public static uint Label_Min //Min length of string
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Increment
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
		public static uint Label_ArrayCount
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
		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 0x010002;
			}
		}

		/// <summary>
		/// Assigns through the setters, so each default is validated and raises PropertyChanged
		/// while notifications are on. An override changes what both constructors start from.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = 0.000m;
			LEVEL_MUTE = 0;
			TIMP017USBRxLEVEL_LEVEL_MAX_GAIN = 20.000m;
			TIMP017USBRxLEVEL_LEVEL_MIN_GAIN = -65.000m;
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Reads the source through its getters and writes through this instance's setters. ID is
		/// copied too, unlike SetPayloadData with isCopy set.
		/// </summary>
		public void SetValues(CTIMP017USBRxLEVEL timp017usbrxlevel)
		{
			LEVEL_GAIN = timp017usbrxlevel.LEVEL_GAIN;
			LEVEL_MUTE = timp017usbrxlevel.LEVEL_MUTE;
			TIMP017USBRxLEVEL_LEVEL_MAX_GAIN = timp017usbrxlevel.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN;
			TIMP017USBRxLEVEL_LEVEL_MIN_GAIN = timp017usbrxlevel.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN;
			ID = timp017usbrxlevel.ID;
			Label = timp017usbrxlevel.Label;
		}


		/// <summary>
		/// The `is` test lets a derived instance compare equal when the six fields match. Labels
		/// are compared with string ==, which is ordinal and case-sensitive.
		/// </summary>
		public override bool Equals(object other) // used to check for equality
		{
			bool equal = false;
			
			if (other is CTIMP017USBRxLEVEL &&
				_TIMP017USBRxLEVEL.LEVEL_GAIN == ((CTIMP017USBRxLEVEL)other)._TIMP017USBRxLEVEL.LEVEL_GAIN &&
				_TIMP017USBRxLEVEL.LEVEL_MUTE == ((CTIMP017USBRxLEVEL)other)._TIMP017USBRxLEVEL.LEVEL_MUTE &&
				_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017USBRxLEVEL)other)._TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN &&
				_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017USBRxLEVEL)other)._TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN &&
				_TIMP017USBRxLEVEL.ID == ((CTIMP017USBRxLEVEL)other)._TIMP017USBRxLEVEL.ID &&
				_TIMP017USBRxLEVEL.Label == ((CTIMP017USBRxLEVEL)other)._TIMP017USBRxLEVEL.Label)
			{
				equal = true;
			}
			
			return equal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool valid = true;

			if (!IsValidLEVEL_GAIN(_TIMP017USBRxLEVEL.LEVEL_GAIN))
			{
				if (!IsValidLEVEL_MUTE(_TIMP017USBRxLEVEL.LEVEL_MUTE))
				{
					if (!IsValidTIMP017USBRxLEVEL_LEVEL_MAX_GAIN(_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN))
					{
						if (!IsValidTIMP017USBRxLEVEL_LEVEL_MIN_GAIN(_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN))
						{
							if (!IsValidID(_TIMP017USBRxLEVEL.ID))
							{
								if (!IsValidLabel(_TIMP017USBRxLEVEL.Label))
								{
									valid = false;
								}
							}
						}
					}
				}
			}

			return valid;
		}

		/// <summary>
		/// Each number is converted to a 4-byte float but takes up a 16-byte slot, with the rest
		/// left zero. The offsets are gain 0, mute 16, max gain 33 minus 16 = 17, min gain 33, ID
		/// 49 and label 53, matching the fixed part of 0x35 bytes (16+1+16+16+4). SetPayloadData
		/// reads the same offsets, so any change must be made in both methods. Any exception is
		/// swallowed and false is returned, and the payload may then be partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ok = true;	

			C1Packet.InitPayload(out payload, (uint) 0x05B5, 0x0002);
			

			try
			{
				// Process the string parameters
				C1Packet.SPayload Label_str = C1Packet.CreateStringPayload(_TIMP017USBRxLEVEL.Label, 0x00);

				//Create an empty buffer
				uint index = 0;
				// The buffer is 53 fixed bytes plus the label payload length, so a 5-byte label
				// payload gives a 58-byte array.
				uint offset = 0x35 + Label_str.Header.PayloadLength;
				payload.Payload = new byte[offset];

				// copy LEVEL_GAIN to final array
				(BitConverter.GetBytes((float)_TIMP017USBRxLEVEL.LEVEL_GAIN)).CopyTo(payload.Payload, index);
				// Skips the whole 16-byte slot even though only 4 bytes were written.
				index += 0x10;

				// copy LEVEL_MUTE to final array
				payload.Payload[index++] = (byte)_TIMP017USBRxLEVEL.LEVEL_MUTE;

				// copy TIMP017USBRxLEVEL_LEVEL_MAX_GAIN to final array
				(BitConverter.GetBytes((float)_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MAX_GAIN)).CopyTo(payload.Payload, index);
				index += 0x10;

				// copy TIMP017USBRxLEVEL_LEVEL_MIN_GAIN to final array
				(BitConverter.GetBytes((float)_TIMP017USBRxLEVEL.TIMP017USBRxLEVEL_LEVEL_MIN_GAIN)).CopyTo(payload.Payload, index);
				index += 0x10;

				// copy ID to final array
				(BitConverter.GetBytes(_TIMP017USBRxLEVEL.ID)).CopyTo(payload.Payload, index);
				// BitConverter uses the host byte order, so on little-endian machines the ID's low
				// byte comes first.
				index += 0x04;

				// copy Label to final array
				C1Packet.PayloadToByteArray(Label_str).CopyTo(payload.Payload, index);
				index += Label_str.Header.PayloadLength;


				//Recalculate CRC and payload length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// skip parsing
				ok = false;
			}	

			return ok;
		}

		/// <summary>
		/// Only payloads of type 0x05B5 are accepted; any other type returns false without touching
		/// the fields. Fields are assigned one by one through the setters in GetPayloadData's
		/// order. An exception partway, for instance from a buffer that ends before the ID at
		/// offset 49, leaves the earlier fields updated and returns false. Decoded values still go
		/// through clamping and the step check, so a float of 2.3 is dropped and the old gain kept.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ok = true;
			
			if (payload.Header.PayloadType == 0x05B5)
			{
				try
				{
					// While notifications are suspended the setters below raise nothing. A single
					// PropertyChanged named "TIMP017USBRxLEVEL" is sent at the end instead, so
					// listeners see one batched change.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
                        uint index = 0;
                        LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                        index += 0x10;

                        LEVEL_MUTE = payload.Payload[index++];

                        TIMP017USBRxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                        index += 0x10;

                        TIMP017USBRxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                        index += 0x10;

                        // isCopy keeps this object's own ID, but the index still advances 4 bytes,
                        // so the label is read from offset 53 either way.
                        if (!isCopy)
                        {
                            ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                        }
                        index += 0x04;

                        // Process the string parameters 
                        C1Packet.SPayload Label_str = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        // The label bytes are decoded as UTF-8 and then checked by the Label
                        // setter, which ignores a decoded string over 255 characters.
                        Label = Encoding.UTF8.GetString(Label_str.Payload);
                        if (!sendNotifications)
                        {
                            _SendNotification = true;
                            OnPropertyChanged("TIMP017USBRxLEVEL");
                        }

				}
				catch
				{
					// Turns notifications back on after a failure so a suspended parse cannot
					// leave the object silent. No batched event is sent in this case.
					_SendNotification = true;
					// skip parsing
					ok = false;
				}
			}
			else
			{
				ok = false;
			}

			return ok;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix "1,<ID>,", so ID 7 gives "1,7,".
			string configBeginning = string.Format("{0},{1},", (UInt16)0x0001, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per numeric field: prefix, sub-block 1, parameter
            // number, value. With the prefix "1,7," and the default gain this yields
            // "1,7,1,1,0.000". Decimals use the invariant culture so the separator stays a period;
            // the mute byte needs none. ID and label get no lines of their own.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0001, (UInt16)0x0001, LEVEL_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0001, (UInt16)0x0002, LEVEL_MUTE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0001, (UInt16)0x0005, TIMP017USBRxLEVEL_LEVEL_MAX_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0001, (UInt16)0x0006, TIMP017USBRxLEVEL_LEVEL_MIN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending to it, giving "1,<ID>".
			configString = string.Format("{0},{1}", (UInt16)0x0001, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string paramName = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Create Macro
			switch (subBlockNumber)
			{
				// Handle subblock parameter 
				case 1:
					// Only sub-block 1 with parameter 1, 2, 5 or 6 writes macrostring, as
					// "<prefix>,<value>". Every other combination, including sub-block 0, leaves
					// the caller's string as it was.
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
							break;
						case 5:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017USBRxLEVEL_LEVEL_MAX_GAIN);
							break;
						case 6:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017USBRxLEVEL_LEVEL_MIN_GAIN);
							break;
						default:
							break;
					}
					break;
				// Handle block parameter
				case 0:
					break;
				default:
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the field widths: 7 + 3 + 6 + 6 + 0 = 22, returned as "22". The label is not
			// counted.
			uint ixdezoPayloadLengh = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", ixdezoPayloadLengh);
		}

		public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields go out as gain, mute, max gain, min gain, each sized by its MaxParameterSize.
            // SetEPACommandPayload reads them back in that same order and with the same
            // sizes.
            payload = payload + C1Packet.ConvertNumberToString((decimal)LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString((decimal)TIMP017USBRxLEVEL_LEVEL_MAX_GAIN, TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017USBRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString((decimal)TIMP017USBRxLEVEL_LEVEL_MIN_GAIN, TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017USBRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
                // offset moves on past each field, so this order must match
                // GetEPACommandPayload. ID and label are not carried in this payload.
                LEVEL_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_GAIN_MaxParameterSize);
                // There is no try/catch here, so a conversion failure reaches the caller with the
                // gain already updated.
                LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MUTE_MaxParameterSize));
                TIMP017USBRxLEVEL_LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
                TIMP017USBRxLEVEL_LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}


		/// <summary>
		/// Scales by 1000 so the checks work on integers. Convert.ToInt64 rounds the scaled value
		/// to the nearest integer, with ties to even, so 2.5004 becomes 2500 and passes, while the
		/// setter stores the unrounded 2.5004. The accepted range is -65000 to 20000 thousandths.
		/// </summary>
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(level_gain * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
			{
				valid = false;
			}

			// The step test keeps only multiples of 500 thousandths. -3.5 gives -3500 % 500 = 0
			// and passes; -3.3 gives -300 and fails. 20 is allowed explicitly, though it is
			// already a multiple.
			if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0 && level_gain != (decimal)20.000)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool valid = true;

			// Accepts 0, 1 and 2 only.
			if (level_mute < 0 || level_mute > 2)
			{
				valid = false;
			}

			if (level_mute % 1 != 0)
			{
				if (level_mute != 2)
				{
					valid = false;
				}
			}

			return valid;
		}

		/// <summary>
		/// Same range and step rules as IsValidLEVEL_GAIN, with the same literal bounds, applied to
		/// the maximum gain.
		/// </summary>
		protected bool IsValidTIMP017USBRxLEVEL_LEVEL_MAX_GAIN(decimal timp017usbrxlevel_level_max_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(timp017usbrxlevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(timp017usbrxlevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
			{
				valid = false;
			}

			if (Convert.ToInt64(timp017usbrxlevel_level_max_gain * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0 && timp017usbrxlevel_level_max_gain != (decimal)20.000)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Same range and step rules as IsValidLEVEL_GAIN, applied to the minimum gain.
		/// </summary>
		protected bool IsValidTIMP017USBRxLEVEL_LEVEL_MIN_GAIN(decimal timp017usbrxlevel_level_min_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(timp017usbrxlevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(timp017usbrxlevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
			{
				valid = false;
			}

			if (Convert.ToInt64(timp017usbrxlevel_level_min_gain * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0 && timp017usbrxlevel_level_min_gain != (decimal)20.000)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// IDs from 0 to 4294967040 inclusive pass.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}

			if (id % 1 != 0)
			{
				if (id != 4294967040)
				{
					valid = false;
				}
			}

			return valid;
		}

		protected bool IsValidLabel(string label)
		{
			// Max = 255
			// Min = 0
			bool valid = true;
			// Null and strings over 255 characters fail; an empty string passes.
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				valid = false;
			}

			return valid;
		}


		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;  // Part of INotifyPropertyChanged Interface

		protected virtual void OnPropertyChanged(string name)  // Part of INotifyPropertyChanged Interface
		{
			// Events go out only when a handler is attached and notifications are not suspended,
			// and the sender is always this instance.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
