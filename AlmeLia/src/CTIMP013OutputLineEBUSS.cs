/*
 * Stores an EBUSS_REF_CHAN number from 0 to 999, an ID and a label in a private struct, and sends
 * writes through setters that clamp, validate and raise PropertyChanged. GetPayloadData and
 * SetPayloadData convert the fields to and from a C1Packet payload: a 2-byte channel, a 4-byte ID,
 * then a nested label payload. The GetEPA and SetEPA methods expose only the channel, as parameter
 * 2 of sub-block 10. SetPayloadData can mute per-field events and send one combined notification
 * instead.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CTIMP013OutputLineEBUSS : INotifyPropertyChanged
    {
        // Member variables
        private STIMP013OutputLineEBUSS _TIMP013OutputLineEBUSS;
        /// <summary>
        /// Cleared only while SetPayloadData runs with sendNotifications false, and restored
        /// whether the load succeeds or throws.
        /// </summary>
        private bool _SendNotification = true;

        // Constructors and destructors
        public CTIMP013OutputLineEBUSS()
        {
            // The struct's Label starts out null, and this makes it non-null before any setter
            // runs.
            _TIMP013OutputLineEBUSS.Label = string.Empty;
            SetDefaultValues();
        }
        public CTIMP013OutputLineEBUSS(CTIMP013OutputLineEBUSS timp013outputlineebuss) : this()
        {
            // Runs after this() has set the defaults; each copied value is clamped and validated
            // by its setter, and a null source throws NullReferenceException.
            SetValues(timp013outputlineebuss);
        }
        ~CTIMP013OutputLineEBUSS()
        {

        }

        // Class accessors
		public UInt16 EBUSS_REF_CHAN
		{
			get { return _TIMP013OutputLineEBUSS.EBUSS_REF_CHAN; }
			// Out-of-range values are clamped, not refused: 1500 is stored as 999, and the event
			// fires once the value is stored.
			set
			{
				UInt16 ebuss_ref_chan = value;
				if (ebuss_ref_chan > EBUSS_REF_CHAN_Max) ebuss_ref_chan = EBUSS_REF_CHAN_Max;
				if (ebuss_ref_chan < EBUSS_REF_CHAN_Min) ebuss_ref_chan = EBUSS_REF_CHAN_Min;
				if (IsValidEBUSS_REF_CHAN(ebuss_ref_chan))
				{
					_TIMP013OutputLineEBUSS.EBUSS_REF_CHAN = ebuss_ref_chan;
					OnPropertyChanged("EBUSS_REF_CHAN");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP013OutputLineEBUSS.ID; }
			// Anything above ID_Max is clamped down to it; with an increment of 1, every clamped
			// ID passes IsValidID.
			set
			{
				uint id = value;
				if (id > ID_Max) id = ID_Max;
				if (id < ID_Min) id = ID_Min;
				if (IsValidID(id))
				{
					_TIMP013OutputLineEBUSS.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get { return _TIMP013OutputLineEBUSS.Label; }
			// Null labels and labels longer than Label_Max characters are ignored, keeping the
			// current label.
			set
			{
				string label = value;
				if (IsValidLabel(label))
				{
					_TIMP013OutputLineEBUSS.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}

        // Class properties
		public static UInt16 EBUSS_REF_CHAN_Max
		{
			get { return 999; }
		}
		public static UInt16 EBUSS_REF_CHAN_Min
		{
			get { return 0; }
		}
		public static UInt16 EBUSS_REF_CHAN_Default
		{
			get { return 0; }
		}
		public static UInt16 EBUSS_REF_CHAN_Increment
		{
			get { return 1; }
		}
		public static byte EBUSS_REF_CHAN_Precision
		{
			get { return 1; }
		}
		public static bool EBUSS_REF_CHAN_ReadOnly
		{
			get { return false; }
		}
		public static uint EBUSS_REF_CHAN_ArrayCount
		{
			get { return 0; }
		}
		public static string EBUSS_REF_CHAN_Description
		{
			get { return "REF_CHAN"; }
		}
		public static uint EBUSS_REF_CHAN_ParameterNumber
		{
			get { return 2; }
		}
		public static uint EBUSS_REF_CHAN_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint EBUSS_REF_CHAN_PropertyID
		{
			get { return 206; }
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
			// Defaults go through the setters, so each one raises its own PropertyChanged when
			// there are subscribers.
			EBUSS_REF_CHAN = 0;
			ID = 0;
			Label = "";
		}
        public void SetValues(CTIMP013OutputLineEBUSS timp013outputlineebuss)
		{
			EBUSS_REF_CHAN = timp013outputlineebuss.EBUSS_REF_CHAN;
			ID = timp013outputlineebuss.ID;
			Label = timp013outputlineebuss.Label;
		}
		public override bool Equals(object other)
		{
			// Compares the stored fields directly and Label by string value.
			return (other is CTIMP013OutputLineEBUSS) &&
				_TIMP013OutputLineEBUSS.EBUSS_REF_CHAN == ((CTIMP013OutputLineEBUSS)other)._TIMP013OutputLineEBUSS.EBUSS_REF_CHAN &&
				_TIMP013OutputLineEBUSS.ID == ((CTIMP013OutputLineEBUSS)other)._TIMP013OutputLineEBUSS.ID &&
				_TIMP013OutputLineEBUSS.Label == ((CTIMP013OutputLineEBUSS)other)._TIMP013OutputLineEBUSS.Label;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidEBUSS_REF_CHAN(_TIMP013OutputLineEBUSS.EBUSS_REF_CHAN) ||
				IsValidID(_TIMP013OutputLineEBUSS.ID) ||
				IsValidLabel(_TIMP013OutputLineEBUSS.Label);
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013OutputLineEBUSS, 2);
			{
				try
				{
					C1Packet.SPayload utf8_LABEL_payload = C1Packet.CreateStringPayload(_TIMP013OutputLineEBUSS.Label);

					uint index = 0;
					// 6 is the fixed part of the payload: 2 bytes of channel plus 4 bytes of ID.
					uint bytes = 6 + utf8_LABEL_payload.Header.PayloadLength;
					payload.Payload = new byte[bytes];

					// The channel sits at offset 0, the ID at 2 and the label payload at 6, in the
					// machine's byte order; SetPayloadData reads back with the same offsets.
					BitConverter.GetBytes(_TIMP013OutputLineEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, index); index += 2;
					BitConverter.GetBytes(_TIMP013OutputLineEBUSS.ID).CopyTo(payload.Payload, index); index += 4;
					C1Packet.PayloadToByteArray(utf8_LABEL_payload).CopyTo(payload.Payload, index); index += utf8_LABEL_payload.Header.PayloadLength;

					C1Packet.CalculatePayloadLength(ref payload);
				}
				catch (Exception e)
				{
					// Any exception gives false, and payload may hold a partly filled buffer.
					success = false;
				}
			}
			return success;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// Payloads of another type are refused with no field changed.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013OutputLineEBUSS)
			{
				try
				{
					// Stop notifications if user wants silence
					if (!sendNotifications) _SendNotification = false;

					uint index = 0;
					// Each read value passes through its setter, so a stored channel of 1500 is
					// loaded as 999.
					EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
					// isCopy keeps the current ID, but index still moves by 4 because only the
					// assignment is conditional, so the label is still read from offset 6.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
					C1Packet.SPayload utf8_LABEL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(utf8_LABEL_payload.Payload);

					// If we silence notifications, turn them back on and send one notification
					if (!sendNotifications)
					{
						_SendNotification = true;
						// One notification named after the type replaces the per-field events that
						// were muted.
						OnPropertyChanged("TIMP013OutputLineEBUSS");
					}
				}
				catch (Exception e)
				{
					// Notifications come back on after a failed silent load; fields read before
					// the failure keep their new values.
					if (!sendNotifications) _SendNotification = true;
					success = false;
				}
			}
			else success = false;

			return success;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (Int32)10, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends instead of replacing; with ID 3 and channel 42 the added line is
			// "10,3,10,2,42\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (Int32)10, (Int32)2, EBUSS_REF_CHAN);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString rather than appending to it.
			configString = string.Format("{0},{1}",
				(Int32)10,
				ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
				// Only sub-block 10 with parameter 2, the channel's ParameterNumber, assigns
				// macrostring; every other pair leaves it unchanged.
				if (subBlockNumber == (Int32)10)
				{
					switch (parameterNumber)
					{
						case (UInt32)2:
							macrostring = string.Format("{0},{1}", prefix, EBUSS_REF_CHAN);
							break;
					}
				}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 5 + 0 gives the string "5".
			uint total = EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", total);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The channel is the only field in the command payload, sized by
			// EBUSS_REF_CHAN_MaxParameterSize.
			payload += C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// A parsed 1500 is clamped to 999 by the setter, but a number beyond UInt16's range
			// makes Convert.ToUInt16 throw first, and this method does not catch it.
			EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, EBUSS_REF_CHAN_MaxParameterSize));
		}

		protected bool IsValidEBUSS_REF_CHAN(UInt16 ebuss_ref_chan)
		{
			bool valid = true;

			// EBUSS_REF_CHAN_Min is 0 and the type is unsigned, so only the upper bound can fail;
			// with an increment of 1, the step test never rejects.
			if (ebuss_ref_chan < EBUSS_REF_CHAN_Min || ebuss_ref_chan > EBUSS_REF_CHAN_Max)
			{
				valid = false;
			}
			else if ( ((ebuss_ref_chan % EBUSS_REF_CHAN_Increment) != 0) && (ebuss_ref_chan != EBUSS_REF_CHAN_Max) )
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

			// Length counts UTF-16 characters; an empty label is valid.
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
			// Raises nothing without subscribers or while a silent load has cleared
			// _SendNotification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

        // Nested structures
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineEBUSS
        {
            public UInt16 EBUSS_REF_CHAN;
            public uint ID;
            public string Label;
        }
    }
}
