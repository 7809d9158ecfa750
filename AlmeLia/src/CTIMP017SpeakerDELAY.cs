/*
 * Keeps one speaker delay record in a private struct: an enable byte, a delay amount, an ID and a
 * label. Each field is exposed through a property whose setter clamps, validates and raises
 * PropertyChanged. The constructors, SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through those setters, so every path that changes a field gets
 * the same limits. GetPayloadData and SetPayloadData convert the record to and from a binary
 * C1Packet payload with a fixed field order. The GetEPA methods and SetEPACommandPayload turn the
 * two delay fields into comma-separated lines and fixed-width command text keyed by module 0x0008.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security;

namespace AlmeLia
{
	public class CTIMP017SpeakerDELAY : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property. The getters read it directly, and Equals compares
		/// these fields without going through the properties.
		/// </summary>
		private STIMP017SpeakerDELAY _TIMP017SpeakerDELAY;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
		/// method sets it back to true on both its success and exception paths.
		/// </summary>
		private bool _SendNotification = true;

		#region PublicMethods

		public CTIMP017SpeakerDELAY()
		{
			// A fresh struct holds a null Label, so it is set to empty here before the virtual
			// SetDefaultValues runs its setters.
			_TIMP017SpeakerDELAY.Label = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017SpeakerDELAY(CTIMP017SpeakerDELAY timp017speakerdelay)
			: this()
		{
			// Defaults are applied first by this(), then every field is copied through the
			// setters, so the copy is clamped and validated again. A null argument throws inside
			// SetValues.
			SetValues(timp017speakerdelay);
		}

		~CTIMP017SpeakerDELAY()
		{
		}

		public byte DELAY_ENABLE
		{
			get
			{
				return _TIMP017SpeakerDELAY.DELAY_ENABLE;
			}

			set
			{
				byte tempValue = value;

				// Values above 2 are stored as 2; for example, 5 becomes 2. Every byte left after
				// clamping passes IsValidDELAY_ENABLE, so this setter always stores the value and
				// announces it.
				if (tempValue > 2)
				{
					tempValue = 2;
				}

				if (tempValue < 0)
				{
					tempValue = 0;
				}

				if (IsValidDELAY_ENABLE(tempValue))
				{
					_TIMP017SpeakerDELAY.DELAY_ENABLE = tempValue;
					OnPropertyChanged("DELAY_ENABLE");
				}
			}
		}


		/// <summary>
		/// Static limits for DELAY_ENABLE. Max and Min match the setter clamp and
		/// IsValidDELAY_ENABLE. ParameterNumber 1 is the 0x0001 used in the EPA strings.
		/// MaxParameterSize 3 is its width in the command payload and its share of
		/// GetEPAPayloadLength.
		/// </summary>
		public static byte DELAY_ENABLE_Max
		{
			get { return 2; }
		}

		public static byte DELAY_ENABLE_Min
		{
			get { return 0; }
		}

		public static byte DELAY_ENABLE_Default
		{
			get { return 0; }
		}

		public static byte DELAY_ENABLE_Increment
		{
			get { return 1; }
		}

		public static byte DELAY_ENABLE_Precision
		{
			get { return 1; }
		}

		public static bool DELAY_ENABLE_ReadOnly
		{
			get { return false; }
		}

		public static uint DELAY_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		public static string DELAY_ENABLE_Description
		{
			get { return "ENABLE"; }
		}

		public static uint DELAY_ENABLE_ParameterNumber
		{
			get { return 1; }
		}

		public static uint DELAY_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint DELAY_ENABLE_PropertyID
		{
			get { return 195; }
		}

		public decimal DELAY_VALUE
		{
			get
			{
				return _TIMP017SpeakerDELAY.DELAY_VALUE;
			}

			set
			{
				decimal tempValue = value;

				// Clamping to 0–250 happens first, so 300 is stored as 250.
				if (tempValue > DELAY_VALUE_Max)
				{
					tempValue = DELAY_VALUE_Max;
				}

				if (tempValue < DELAY_VALUE_Min)
				{
					tempValue = DELAY_VALUE_Min;
				}

				// The check also requires a multiple of 0.5. For example, 1.2 is rejected, which
				// leaves the old value in place and raises no notification.
				if (IsValidDELAY_VALUE(tempValue))
				{
					_TIMP017SpeakerDELAY.DELAY_VALUE = tempValue;
					OnPropertyChanged("DELAY_VALUE");
				}
			}
		}


		/// <summary>
		/// Increment 0.5 is the step enforced by IsValidDELAY_VALUE. ParameterNumber 2 matches the
		/// 0x0002 in the EPA strings, and MaxParameterSize 6 is the command payload width.
		/// </summary>
		public static decimal DELAY_VALUE_Max
		{
			get { return 250.000m; }
		}

		public static decimal DELAY_VALUE_Min
		{
			get { return 0.000m; }
		}

		public static decimal DELAY_VALUE_Default
		{
			get { return 0.000m; }
		}

		public static decimal DELAY_VALUE_Increment
		{
			get { return 0.500m; }
		}

		public static byte DELAY_VALUE_Precision
		{
			get { return 1; }
		}

		public static bool DELAY_VALUE_ReadOnly
		{
			get { return false; }
		}

		public static uint DELAY_VALUE_ArrayCount
		{
			get { return 0; }
		}

		public static string DELAY_VALUE_Description
		{
			get { return "VALUE"; }
		}

		public static uint DELAY_VALUE_ParameterNumber
		{
			get { return 2; }
		}

		public static uint DELAY_VALUE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint DELAY_VALUE_PropertyID
		{
			get { return 196; }
		}

		public uint ID
		{
			get
			{
				return _TIMP017SpeakerDELAY.ID;
			}

			set
			{
				uint tempValue = value;

				// Values above ID_Max are stored as ID_Max; for example, uint.MaxValue becomes
				// 4294967040. Anything in range passes IsValidID.
				if (tempValue > ID_Max)
				{
					tempValue = ID_Max;
				}

				if (tempValue < ID_Min)
				{
					tempValue = ID_Min;
				}

				if (IsValidID(tempValue))
				{
					_TIMP017SpeakerDELAY.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}


		/// <summary>
		/// ID_MaxParameterSize is 0, so ID adds nothing to the sum in GetEPAPayloadLength. ID
		/// reaches the EPA text only inside the config prefix.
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
			get { return ""; }
		}

		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 1582; }
		}

		public string Label
		{
			get
			{
				return _TIMP017SpeakerDELAY.Label;
			}

			set
			{
				string tempValue = value;

				// Unlike the numeric setters, there is no clamping here. Null, or a string over
				// 255 characters, is ignored outright and the old label stays.
				if (IsValidLabel(tempValue))
				{
					_TIMP017SpeakerDELAY.Label = tempValue;
					OnPropertyChanged("Label");
				}
			}
		}


		/// <summary>
		/// Label_Max 255 is the length limit that IsValidLabel checks.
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
			get { return ""; }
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
		/// Each assignment goes through its setter, so one PropertyChanged per field is raised when
		/// a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			/* DELAY_ENABLE */ DELAY_ENABLE = 0;
			/* DELAY_VALUE */ DELAY_VALUE = 0.000m;
			/* ID */ ID = 0;
			/* Label */ Label = "";
		}

		/// <summary>
		/// ID is copied as well, so the result carries the source's ID, unlike SetPayloadData
		/// called with isCopy.
		/// </summary>
		public void SetValues(CTIMP017SpeakerDELAY timp017speakerdelay)
		{
			/* DELAY_ENABLE */ DELAY_ENABLE = timp017speakerdelay.DELAY_ENABLE;
			/* DELAY_VALUE */ DELAY_VALUE = timp017speakerdelay.DELAY_VALUE;
			/* ID */ ID = timp017speakerdelay.ID;
			/* Label */ Label = timp017speakerdelay.Label;
		}

		/// <summary>
		/// Compares the stored fields directly. Decimal equality ignores scale, so 250.0m equals
		/// 250.000m, and Label uses ordinal string equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017SpeakerDELAY &&
				/* DELAY_ENABLE */ _TIMP017SpeakerDELAY.DELAY_ENABLE == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.DELAY_ENABLE &&
				/* DELAY_VALUE */ _TIMP017SpeakerDELAY.DELAY_VALUE == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.DELAY_VALUE &&
				/* ID */ _TIMP017SpeakerDELAY.ID == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.ID &&
				/* Label */ _TIMP017SpeakerDELAY.Label == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				/* DELAY_ENABLE */ IsValidDELAY_ENABLE(_TIMP017SpeakerDELAY.DELAY_ENABLE) ||
				/* DELAY_VALUE */ IsValidDELAY_VALUE(_TIMP017SpeakerDELAY.DELAY_VALUE) ||
				/* ID */ IsValidID(_TIMP017SpeakerDELAY.ID) ||
				/* Label */ IsValidLabel(_TIMP017SpeakerDELAY.Label);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool Ret = true;

			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017SpeakerDELAY, 2);

			try
			{
				C1Packet.SPayload pLabel = C1Packet.CreateStringPayload(_TIMP017SpeakerDELAY.Label, 0);

				uint arrayIndex = 0;
				// The buffer size is 1 byte for DELAY_ENABLE, 16 for the DELAY_VALUE slot, 4 for
				// ID, plus the nested label payload. ID therefore lands at offset 17 and the label
				// at 21, which is the layout SetPayloadData reads back.
				uint Temp = 1 + 16 + 4 + pLabel.Header.PayloadLength;
				payload.Payload = new byte[Temp];

				// DELAY_ENABLE
				payload.Payload[arrayIndex++] = _TIMP017SpeakerDELAY.DELAY_ENABLE;

				// DELAY_VALUE
				BitConverter.GetBytes((float)_TIMP017SpeakerDELAY.DELAY_VALUE).CopyTo(payload.Payload, arrayIndex);
				// Only the 4 bytes of a float are written, but the index skips 16, so bytes 5 to
				// 16 stay zero from the new array. Multiples of 0.5 up to 250 are exact in a
				// float, so the value survives the round trip.
				arrayIndex += 16;

				// ID
				BitConverter.GetBytes(_TIMP017SpeakerDELAY.ID).CopyTo(payload.Payload, arrayIndex);
				// BitConverter writes ID in the machine's byte order, and SetPayloadData reads it
				// back the same way.
				arrayIndex += 4;

				// Label
				C1Packet.PayloadToByteArray(pLabel).CopyTo(payload.Payload, arrayIndex);
				arrayIndex += pLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building makes the method return false instead of
				// propagating.
				Ret = false;
			}

			return Ret;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool Ret = true;
			// A payload of any other type is rejected with false before any field is touched.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017SpeakerDELAY)
			{
				try
				{
					if (!sendNotifications)
					{
						// With sendNotifications false, the per-field events are muted, and a
						// single TIMP017SpeakerDELAY event is raised once all fields are read.
						_SendNotification = false;
					}

					uint arrayIndex = 0;

					// DELAY_ENABLE
					DELAY_ENABLE = payload.Payload[arrayIndex++];

					// DELAY_VALUE
					DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)arrayIndex);
					// Fields are assigned through the setters, so incoming data is clamped and
					// checked. An enable byte of 7 is stored as 2, and a float of 1.2 is dropped,
					// keeping the previous delay.
					arrayIndex += 16;

					// ID
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)arrayIndex);
					}
					// The index advances even when isCopy skips the ID, so the label is still read
					// from offset 21.
					arrayIndex += 4;

					// Label 
					C1Packet.SPayload pLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
					// The nested label bytes are decoded as UTF-8. A decoded string over 255
					// characters is rejected by the setter.
					Label = Encoding.UTF8.GetString(pLabel.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017SpeakerDELAY");
					}
				}
				catch
				{
					// On failure, for example a buffer too short for the reads, notifications are
					// switched back on without the combined event. Fields assigned before the
					// failure keep their new values.
					_SendNotification = true;
					Ret = false;
				}
			}
			else
			{
				Ret = false;
			}
			return Ret;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the module ID 0x0008 followed by this record's ID, e.g. "8,3," for ID
			// 3.
			string configBeginning = String.Format("{0},{1},", 0x0008 /*Module ID*/, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per delay parameter: prefix, module ID, parameter
		/// number, value. With ID 3, DELAY_ENABLE 1 and DELAY_VALUE 12.5, the lines are 8,3,8,1,1
		/// and 8,3,8,2,12.5. DELAY_VALUE is formatted with the invariant culture, so its separator
		/// is always a period and it prints with the decimal's own scale.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			/*DELAY_ENABLE*/ configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0008 /*Module ID*/, 0x0001, DELAY_ENABLE);
			/*DELAY_VALUE*/ configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x0008 /*Module ID*/, 0x0002, DELAY_VALUE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string rather than appending, giving only module and ID, e.g. "8,3".
			configString = String.Format("{0},{1}", 0x0008 /*Module ID*/, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only module 0x0008 with parameter 1 or 2 sets macrostring, to prefix and value. Any
			// other pair leaves it unchanged.
			if (subBlockNumber == 0x0008) /*Module ID*/
			{
				switch (parameterNumber)
				{
					/*DELAY_ENABLE*/		case 0x0001:	macrostring = String.Format("{0},{1}", prefix, DELAY_ENABLE);	break;
					/*DELAY_VALUE*/		case 0x0002:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);	break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 3 + 6 + 0, so the result is always "9". Label takes no part.
			uint length = 0;

			/*DELAY_ENABLE*/ length += DELAY_ENABLE_MaxParameterSize;
			/*DELAY_VALUE*/ length += DELAY_VALUE_MaxParameterSize;
			/*ID*/ length += ID_MaxParameterSize;

			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Appends DELAY_ENABLE and then DELAY_VALUE, at widths 3 and 6 taken from the
		/// MaxParameterSize values. SetEPACommandPayload reads them back in this same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			/*DELAY_ENABLE*/ payload += C1Packet.ConvertNumberToString((decimal)DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
			/*DELAY_VALUE*/ payload += C1Packet.ConvertNumberToString(DELAY_VALUE, DELAY_VALUE_MaxParameterSize, DELAY_VALUE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// The same cursor cc is passed by reference to both reads, in the order
			// GetEPACommandPayload writes them. Convert.ToByte throws for a number outside 0–255,
			// and 3–255 is then clamped to 2 by the setter.
			int cc = 0;
			/*DELAY_ENABLE*/ DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cc, DELAY_ENABLE_MaxParameterSize));
			/*DELAY_VALUE*/ DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref cc, DELAY_VALUE_MaxParameterSize);
		}

		#endregion

		#region Validation

		/// <summary>
		/// Accepts 0 to 2 inclusive.
		/// </summary>
		protected bool IsValidDELAY_ENABLE(byte delay_enable)
		{
			bool Ret = true;

			if (delay_enable < 0 || delay_enable > 2)
			{
				Ret = false;
			}
			else if (delay_enable % 1 != 0 && delay_enable != 2)
			{
				Ret = false;
			}

			return Ret;
		}

		protected bool IsValidDELAY_VALUE(decimal delay_value)
		{
			bool Ret = true;

			// Works in thousandths. The value is scaled by 1000 and rounded to a whole number by
			// Convert.ToInt64, then must lie in 0–250000 and be a multiple of 500. For example,
			// 12.5 gives 12500 and is accepted, while 12.7 gives 12700 and is rejected.
			if (Convert.ToInt64(delay_value * 1000m) < Convert.ToInt64(0.000m) || Convert.ToInt64(delay_value * 1000m) > Convert.ToInt64(250000.000m))
			{
				Ret = false;
			}
			else if (Convert.ToInt64(delay_value * 1000m) % Convert.ToInt64(500.000m) != 0 && delay_value != 250.000m)
			{
				Ret = false;
			}

			return Ret;
		}

		protected bool IsValidID(uint id)
		{
			bool Ret = true;

			if (id < 0 || id > 4294967040)
			{
				Ret = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				Ret = false;
			}

			return Ret;
		}

		protected bool IsValidLabel(string label)
		{
			bool Ret = true;

			// Null and strings over 255 characters fail; the empty string passes.
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				Ret = false;
			}

			return Ret;
		}

		#endregion

		#region Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Events go out only when a handler is attached and SetPayloadData is not muting them.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		/// <summary>
		/// Sequential layout with Pack = 1 fixes the field order without padding. The payload
		/// methods still write each field explicitly rather than copying this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017SpeakerDELAY
		{
			public byte DELAY_ENABLE;
			public decimal DELAY_VALUE;
			public uint ID;
			public string Label;
		}
	}
}
