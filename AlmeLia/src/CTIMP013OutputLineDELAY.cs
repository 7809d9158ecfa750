/*
 * Stores one delay setting (an enable byte, a decimal delay value, an ID and a label) in a private
 * struct, and sends writes through setters that clamp to the static limits, check the step grid
 * and raise PropertyChanged. The static _Max, _Min, _Increment and _MaxParameterSize members drive
 * both the validators and the serializers. GetPayloadData and SetPayloadData convert the fields to
 * and from a C1Packet binary payload at fixed offsets. The GetEPA and SetEPA methods render the
 * enable and value as config lines, macro strings or fixed-width command text.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CTIMP013OutputLineDELAY : INotifyPropertyChanged
    {
        // Member variables
        private STIMP013OutputLineDELAY _TIMP013OutputLineDELAY;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it during a silent
        /// load and sets it back on both success and failure.
        /// </summary>
        private bool _SendNotification = true;

        // Constructors and destructors
        public CTIMP013OutputLineDELAY()
        {
            // The struct's Label starts out null, and this makes it non-null before any setter
            // runs.
            _TIMP013OutputLineDELAY.Label = string.Empty;
            SetDefaultValues();
        }
        public CTIMP013OutputLineDELAY(CTIMP013OutputLineDELAY timp013outputlinedelay) : this()
        {
            // this() has already applied the defaults, so each copied value passes through a
            // setter and is clamped and validated again; a null source throws
            // NullReferenceException.
            SetValues(timp013outputlinedelay);
        }
        ~CTIMP013OutputLineDELAY()
        {

        }

        // Class accessors
		public byte DELAY_ENABLE
		{
			get { return _TIMP013OutputLineDELAY.DELAY_ENABLE; }
			// Clamping to 0..2 comes first, so writing 5 stores 2 rather than being refused; a
			// value rejected by the validator keeps the old one and raises no event.
			set
			{
				byte delay_enable = value;
				if (delay_enable > DELAY_ENABLE_Max) delay_enable = DELAY_ENABLE_Max;
				if (delay_enable < DELAY_ENABLE_Min) delay_enable = DELAY_ENABLE_Min;
				if (IsValidDELAY_ENABLE(delay_enable))
				{
					_TIMP013OutputLineDELAY.DELAY_ENABLE = delay_enable;
					OnPropertyChanged("DELAY_ENABLE");
				}
			}
		}
		public decimal DELAY_VALUE
		{
			get { return _TIMP013OutputLineDELAY.DELAY_VALUE; }
			// Clamps, then checks the 0.5 grid: 300 is stored as 250 and 12.5 is stored, but 12.3
			// fails IsValidDELAY_VALUE, so the previous value stays and no event fires.
			set
			{
				decimal delay_value = value;
				if (delay_value > DELAY_VALUE_Max) delay_value = DELAY_VALUE_Max;
				if (delay_value < DELAY_VALUE_Min) delay_value = DELAY_VALUE_Min;
				if (IsValidDELAY_VALUE(delay_value))
				{
					_TIMP013OutputLineDELAY.DELAY_VALUE = delay_value;
					OnPropertyChanged("DELAY_VALUE");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP013OutputLineDELAY.ID; }
			set
			{
				uint id = value;
				if (id > ID_Max) id = ID_Max;
				if (id < ID_Min) id = ID_Min;
				if (IsValidID(id))
				{
					_TIMP013OutputLineDELAY.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get { return _TIMP013OutputLineDELAY.Label; }
			// A label is never clamped or truncated: a null label, or one longer than Label_Max
			// characters, is ignored and the current label is kept.
			set
			{
				string label = value;
				if (IsValidLabel(label))
				{
					_TIMP013OutputLineDELAY.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}

        // Class properties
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
		public static decimal DELAY_VALUE_Max
		{
			get { return 250.000M; }
		}
		public static decimal DELAY_VALUE_Min
		{
			get { return 0.000M; }
		}
		public static decimal DELAY_VALUE_Default
		{
			get { return 0.000M; }
		}
		public static decimal DELAY_VALUE_Increment
		{
			get { return 0.500M; }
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

        // Class Functions
		public virtual void SetDefaultValues()
		{
			// Assigns through the setters, so each default is validated and raises its own
			// PropertyChanged.
			DELAY_ENABLE = 0;
			DELAY_VALUE = 0.000M;
			ID = 0;
			Label = "";
		}
        public void SetValues(CTIMP013OutputLineDELAY timp013outputlinedelay)
		{
			DELAY_ENABLE = timp013outputlinedelay.DELAY_ENABLE;
			DELAY_VALUE = timp013outputlinedelay.DELAY_VALUE;
			ID = timp013outputlinedelay.ID;
			Label = timp013outputlinedelay.Label;
		}
		public override bool Equals(object other)
		{
			// Compares the stored fields directly and Label by string value; subscribers and
			// notification state play no part.
			return (other is CTIMP013OutputLineDELAY) &&
				_TIMP013OutputLineDELAY.DELAY_ENABLE == ((CTIMP013OutputLineDELAY)other)._TIMP013OutputLineDELAY.DELAY_ENABLE &&
				_TIMP013OutputLineDELAY.DELAY_VALUE == ((CTIMP013OutputLineDELAY)other)._TIMP013OutputLineDELAY.DELAY_VALUE &&
				_TIMP013OutputLineDELAY.ID == ((CTIMP013OutputLineDELAY)other)._TIMP013OutputLineDELAY.ID &&
				_TIMP013OutputLineDELAY.Label == ((CTIMP013OutputLineDELAY)other)._TIMP013OutputLineDELAY.Label;
		}
		public override int GetHashCode()
		{
			// XORs the same fields that Equals compares, counting a null Label as 0, so equal
			// instances hash alike.
			return _TIMP013OutputLineDELAY.DELAY_ENABLE.GetHashCode() ^
				_TIMP013OutputLineDELAY.DELAY_VALUE.GetHashCode() ^
				_TIMP013OutputLineDELAY.ID.GetHashCode() ^
				(_TIMP013OutputLineDELAY.Label == null ? 0 : _TIMP013OutputLineDELAY.Label.GetHashCode());
		}
		public virtual bool IsValid()
		{
			return IsValidDELAY_ENABLE(_TIMP013OutputLineDELAY.DELAY_ENABLE) ||
				IsValidDELAY_VALUE(_TIMP013OutputLineDELAY.DELAY_VALUE) ||
				IsValidID(_TIMP013OutputLineDELAY.ID) ||
				IsValidLabel(_TIMP013OutputLineDELAY.Label);
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013OutputLineDELAY, 2);
			{
				try
				{
					// The label is encoded as its own nested payload first, so that its length is
					// known before the outer buffer is sized.
					C1Packet.SPayload utf8_LABEL_payload = C1Packet.CreateStringPayload(_TIMP013OutputLineDELAY.Label);

					uint index = 0;
					// 21 is the sum of the fixed advances below: 1 for DELAY_ENABLE, 16 for
					// DELAY_VALUE and 4 for ID.
					uint bytes = 21 + utf8_LABEL_payload.Header.PayloadLength;
					payload.Payload = new byte[bytes];

					payload.Payload[index++] = _TIMP013OutputLineDELAY.DELAY_ENABLE;
					// The value is narrowed to a 4-byte float at offset 1, but the index moves by
					// 16, so ID lands at 17 and the label at 21. The rest of that slot stays zero
					// from the new array. BitConverter uses the machine's byte order.
					BitConverter.GetBytes((float)_TIMP013OutputLineDELAY.DELAY_VALUE).CopyTo(payload.Payload, index); index += 16;
					BitConverter.GetBytes(_TIMP013OutputLineDELAY.ID).CopyTo(payload.Payload, index); index += 4;
					C1Packet.PayloadToByteArray(utf8_LABEL_payload).CopyTo(payload.Payload, index); index += utf8_LABEL_payload.Header.PayloadLength;

					C1Packet.CalculatePayloadLength(ref payload);
				}
				catch (Exception e)
				{
					// Returns false on any exception; by then payload may hold its header and a
					// partly filled buffer.
					success = false;
				}
			}
			return success;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A payload of any other type is refused without any field being touched.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013OutputLineDELAY)
			{
				try
				{
					// Stop notifications if user wants silence
					if (!sendNotifications) _SendNotification = false;

					uint index = 0;
					// Reads use the same order and offsets that GetPayloadData writes, and each
					// value goes through its setter, so a stored 300.0 comes back as 250.
					DELAY_ENABLE = payload.Payload[index++];
					DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
					// With isCopy the current ID is kept, but the index still advances by 4
					// because only the assignment is conditional, so the label is still read from
					// offset 21.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
					C1Packet.SPayload utf8_LABEL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(utf8_LABEL_payload.Payload);

					// If we silence notifications, turn them back on and send one notification
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013OutputLineDELAY");
					}
				}
				catch (Exception e)
				{
					// Turns notifications back on so a failed silent load does not leave the
					// object muted; fields read before the failure keep their new values.
					if (!sendNotifications) _SendNotification = true;
					success = false;
				}
			}
			else success = false;

			return success;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (Int32)8, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces. With prefix "8,3,", enable 1 and value 12.5 it adds
			// "8,3,8,1,1\r\n" and "8,3,8,2,12.5\r\n". The invariant culture keeps the decimal
			// separator a dot.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (Int32)8, (Int32)1, DELAY_ENABLE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (Int32)8, (Int32)2, DELAY_VALUE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, here with "8,<ID>".
			configString = string.Format("{0},{1}",
				(Int32)8,
				ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
				// macrostring is assigned only for sub-block 8 with parameter 1 or 2, which match
				// the two ParameterNumber values; any other pair leaves it unchanged.
				if (subBlockNumber == (Int32)8)
				{
					switch (parameterNumber)
					{
						case (UInt32)1:
							macrostring = string.Format("{0},{1}", prefix, DELAY_ENABLE);
							break;
						case (UInt32)2:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);
							break;
					}
				}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 6 + 0 gives the string "9".
			uint total = DELAY_ENABLE_MaxParameterSize + DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", total);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in the order SetEPACommandPayload reads them, each one sized by
			// its MaxParameterSize.
			payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(DELAY_VALUE, DELAY_VALUE_MaxParameterSize, DELAY_VALUE.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// The shared index is advanced by ref so the second read starts where the first ended.
			// A parsed number too large for a byte makes Convert.ToByte throw before the setter
			// can clamp it, and nothing here catches that.
			int index = 0;
			DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, DELAY_ENABLE_MaxParameterSize));
			DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref index, DELAY_VALUE_MaxParameterSize);
		}

		protected bool IsValidDELAY_ENABLE(byte delay_enable)
		{
			bool valid = true;

			if (delay_enable < DELAY_ENABLE_Min || delay_enable > DELAY_ENABLE_Max)
			{
				valid = false;
			}
			else if ( ((delay_enable % DELAY_ENABLE_Increment) != 0) && (delay_enable != DELAY_ENABLE_Max) )
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidDELAY_VALUE(decimal delay_value)
		{
			bool valid = true;

			// Scaling to thousandths turns the step test into an exact integer modulo: 12.5 gives
			// 12500 % 500 = 0 and passes, while 12.3 gives 300 and fails. The maximum is exempt
			// from the step rule.
			if ((Convert.ToInt64(delay_value * 1000.0M) < Convert.ToInt64(DELAY_VALUE_Min * 1000.0M)) ||
				(Convert.ToInt64(delay_value * 1000.0M) > Convert.ToInt64(DELAY_VALUE_Max * 1000.0M)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(delay_value * 1000.0M) % Convert.ToInt64(DELAY_VALUE_Increment * 1000.0M) != 0) && (delay_value != DELAY_VALUE_Max))
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if ((id < ID_Min) || id > ID_Max)
			{
				valid = false;
			}
			else if (((id % ID_Increment) != 0) && (id != ID_Max))
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			// Length counts UTF-16 characters, not encoded bytes; an empty string passes.
			if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{
				valid = false;
			}

			return valid;
		}

		// Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises nothing when there are no subscribers or while a silent load has cleared
			// _SendNotification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

        // Nested structures
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineDELAY
        {
            public byte DELAY_ENABLE;
            public decimal DELAY_VALUE;
            public uint ID;
            public string Label;
        }
    }
}
