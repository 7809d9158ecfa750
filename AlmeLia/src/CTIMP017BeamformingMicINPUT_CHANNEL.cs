/*
 * Holds a four-field record (a start byte, a count byte, a 32-bit ID and a label string) in a
 * private struct, and keeps it in range through property setters that clamp, validate, store and
 * then raise PropertyChanged. Static per-field metadata (min, max, default, increment, parameter
 * number, max size, property ID) drives both the validation and the text encodings. GetPayloadData
 * and SetPayloadData convert the record to and from a binary C1Packet payload of type 1380.
 * SetPayloadData can mute per-field notifications and raise one combined event instead. The
 * GetEPA* methods and SetEPACommandPayload produce or parse comma-separated config lines and
 * fixed-width command text for sub-block 8, and they cover only START and COUNT.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;
using AlmeLia;
namespace AlmeLia
{
	/// <summary>
	/// Every write to a public property goes through the setter rules, including writes from the
	/// constructors, SetValues and both payload parsers, so stored values stay within the metadata
	/// ranges.
	/// </summary>
	public class CTIMP017BeamformingMicINPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for the four properties. GetPayloadData builds its bytes by hand in a
		/// fixed order instead of marshalling this struct, so the layout attribute does not set the
		/// wire format.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP017BeamformingMicINPUT_CHANNEL
		{
			public byte INPUT_CHANNEL_START;
			public byte INPUT_CHANNEL_COUNT;
			public uint ID;
			public string Label;
		} 
		STIMP017BeamformingMicINPUT_CHANNEL _TIMP017BeamformingMicINPUT_CHANNEL;
		/// <summary>
		/// Cleared only inside SetPayloadData and restored before it returns, including on its
		/// failure path.
		/// </summary>
		private bool _SendNotification = true; //used for suppressing notifications for some settings

		public CTIMP017BeamformingMicINPUT_CHANNEL ()
		{
            // Writes the stored label directly so it is non-null before the virtual
            // SetDefaultValues runs.
            _TIMP017BeamformingMicINPUT_CHANNEL.Label = string.Empty;
            SetDefaultValues ();
    	}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so copied values
		/// are clamped and validated again. A null argument throws when SetValues reads from it.
		/// </summary>
		public CTIMP017BeamformingMicINPUT_CHANNEL (CTIMP017BeamformingMicINPUT_CHANNEL timp017beamformingmicinput_channel) : this ()
		{
			SetValues (timp017beamformingmicinput_channel);
		}

		~CTIMP017BeamformingMicINPUT_CHANNEL ()
		{
			
		}

        public byte INPUT_CHANNEL_START
		{
			get
			{
				return _TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
			}
			set
			{
				// Clamps before validating, so an out-of-range value is pulled to the nearest
				// bound and stored, not ignored. For example, 0 becomes 1 and 25 becomes 20. A
				// notification is raised even when the value is unchanged.
				byte temp = value;
                if (temp > INPUT_CHANNEL_START_Max)
                {
                    temp = INPUT_CHANNEL_START_Max;
                }
                if (temp < INPUT_CHANNEL_START_Min)
                {
                    temp = INPUT_CHANNEL_START_Min;
                }
                if(IsValidINPUT_CHANNEL_START(temp))
				{
					_TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = temp;
					OnPropertyChanged("INPUT_CHANNEL_START");
				}
			}
		}

		public byte INPUT_CHANNEL_COUNT
		{
			get
			{
				return _TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
			}
			set
			{
				byte temp = value;
                if (temp > INPUT_CHANNEL_COUNT_Max)
                {
                    temp = INPUT_CHANNEL_COUNT_Max;
                }
                if (temp < INPUT_CHANNEL_COUNT_Min)
                {
                    temp = INPUT_CHANNEL_COUNT_Min;
                }
                // Because of the clamp above, this check passes for every byte input, so COUNT
                // always ends up between 1 and 20.
                if(IsValidINPUT_CHANNEL_COUNT(temp))
				{
					_TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = temp;
					OnPropertyChanged("INPUT_CHANNEL_COUNT");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP017BeamformingMicINPUT_CHANNEL.ID;
			}
			set
			{
				uint temp = value;
                // Only the upper bound can bite here, since ID_Min is 0 and the value is unsigned.
                if (temp > ID_Max)
                {
                    temp = ID_Max;
                }
                if (temp < ID_Min)
                {
                    temp = ID_Min;
                }
                if(IsValidID(temp))
				{
					_TIMP017BeamformingMicINPUT_CHANNEL.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _TIMP017BeamformingMicINPUT_CHANNEL.Label;
			}
			set
			{
				// The label is not clamped or trimmed. A null value or one longer than 255
				// characters is dropped silently, leaving the old label and raising no event.
				string temp = value;
                if(IsValidLabel(temp))
				{
					_TIMP017BeamformingMicINPUT_CHANNEL.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}

		public static byte INPUT_CHANNEL_START_Max
		{
			get
			{
				return 20;
			}
		}

		public static byte INPUT_CHANNEL_START_Min
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// The default of 0 lies below Min, so applying it through the setter stores 1.
		/// </summary>
		public static byte INPUT_CHANNEL_START_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte INPUT_CHANNEL_START_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte INPUT_CHANNEL_START_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool INPUT_CHANNEL_START_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint INPUT_CHANNEL_START_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string INPUT_CHANNEL_START_Description
		{
			get
			{
				return "START";
			}
		}

		public static uint INPUT_CHANNEL_START_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// The width of 6 is used by the EPA command payload and length methods for this field.
		/// </summary>
		public static uint INPUT_CHANNEL_START_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint INPUT_CHANNEL_START_PropertyID
		{
			get
			{
				return 515;
			}
		}

		public static byte INPUT_CHANNEL_COUNT_Max
		{
			get
			{
				return 20;
			}
		}

		public static byte INPUT_CHANNEL_COUNT_Min
		{
			get
			{
				return 1;
			}
		}

		public static byte INPUT_CHANNEL_COUNT_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte INPUT_CHANNEL_COUNT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte INPUT_CHANNEL_COUNT_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool INPUT_CHANNEL_COUNT_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint INPUT_CHANNEL_COUNT_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string INPUT_CHANNEL_COUNT_Description
		{
			get
			{
				return "COUNT";
			}
		}

		public static uint INPUT_CHANNEL_COUNT_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint INPUT_CHANNEL_COUNT_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint INPUT_CHANNEL_COUNT_PropertyID
		{
			get
			{
				return 516;
			}
		}

		public static uint ID_Max
		{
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

		/// <summary>
		/// Parameter number 0 and max size 0 keep ID out of the EPA parameter lines and add nothing
		/// to the EPA payload length.
		/// </summary>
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
				return 1582;
			}
		}

		/// <summary>
		/// For the label, Max and Min bound the character count checked by IsValidLabel, not a
		/// numeric value.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255;
			}
		}

		public static uint Label_Min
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
				return 65538;
			}
		}

		public virtual void SetDefaultValues ()
		{
            // START and COUNT clamp to 1 here, while ID stays 0 and Label stays empty, because
            // both are within their ranges.
            INPUT_CHANNEL_START = 0;
            INPUT_CHANNEL_COUNT = 0;
            ID = 0;
            Label = "";
		}

		public void SetValues(CTIMP017BeamformingMicINPUT_CHANNEL timp017beamformingmicinput_channel)
		{
            INPUT_CHANNEL_START = timp017beamformingmicinput_channel.INPUT_CHANNEL_START;
            INPUT_CHANNEL_COUNT = timp017beamformingmicinput_channel.INPUT_CHANNEL_COUNT;
            ID = timp017beamformingmicinput_channel.ID;
            Label = timp017beamformingmicinput_channel.Label;
		}

		public override bool Equals (object other)
		{
			if(!(other is CTIMP017BeamformingMicINPUT_CHANNEL))
			{	
				return false;
			}
			// Compares the stored fields directly. The labels are compared by string value,
			// ordinally.
			return (_TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START == ((CTIMP017BeamformingMicINPUT_CHANNEL)other)._TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START && _TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT == ((CTIMP017BeamformingMicINPUT_CHANNEL)other)._TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT && _TIMP017BeamformingMicINPUT_CHANNEL.ID == ((CTIMP017BeamformingMicINPUT_CHANNEL)other)._TIMP017BeamformingMicINPUT_CHANNEL.ID && _TIMP017BeamformingMicINPUT_CHANNEL.Label == ((CTIMP017BeamformingMicINPUT_CHANNEL)other)._TIMP017BeamformingMicINPUT_CHANNEL.Label);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			// Combines the field checks with OR, so it returns true as soon as any one stored
			// field passes its check.
			return (IsValidINPUT_CHANNEL_START(_TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START) || IsValidINPUT_CHANNEL_COUNT(_TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT) || IsValidID(_TIMP017BeamformingMicINPUT_CHANNEL.ID) || IsValidLabel(_TIMP017BeamformingMicINPUT_CHANNEL.Label));
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ret_val = true;
			// Type 1380 is the same type that SetPayloadData requires before it will parse a
			// payload.
			C1Packet.InitPayload(out payload, 1380, 2);
			try  
			{
                C1Packet.SPayload timp017beamformingmicinput_channelpayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicINPUT_CHANNEL.Label, 0);
				uint index = 0;
                // The buffer is laid out as 1 byte START, 1 byte COUNT, then 4 bytes of ID, which
                // gives the 6 fixed bytes, followed by the serialized label payload.
                uint incr = 6 + timp017beamformingmicinput_channelpayload.Header.PayloadLength;
				payload.Payload = new byte[incr];
                payload.Payload[index++] = _TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
                payload.Payload[index++] = _TIMP017BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
                // BitConverter writes the ID in the machine's byte order. SetPayloadData reads it
                // back with BitConverter.ToUInt32, so both sides use the same order.
                BitConverter.GetBytes(_TIMP017BeamformingMicINPUT_CHANNEL.ID).CopyTo(payload.Payload, index); 
				index += 4;
                C1Packet.PayloadToByteArray(timp017beamformingmicinput_channelpayload).CopyTo(payload.Payload, index);
                index += timp017beamformingmicinput_channelpayload.Header.PayloadLength; 
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception during the build returns false, and the payload may then hold a
				// partly filled buffer.
				ret_val = false;
			}
			return ret_val;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret_val = true;
			if(payload.Header.PayloadType == 1380)
			{
				try 
				{
					if(!sendNotifications)
					{
						// Muting here means the setters below update state without raising their
						// individual events.
						_SendNotification = false;
					}
					uint index = 0;
                    // The setters clamp the incoming bytes, so a 0 on the wire is stored as 1.
                    INPUT_CHANNEL_START = payload.Payload[index++];
                    INPUT_CHANNEL_COUNT = payload.Payload[index++];
                    // When isCopy is set, the local ID is kept, but the index still skips the 4 ID
                    // bytes so the label is read from the right offset.
                    if (!isCopy)
					{
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					// ByteArrayToPayload advances index past the nested label payload, whose bytes
					// are then decoded as UTF-8.
					C1Packet.SPayload timp017beamformingmicinput_channelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(timp017beamformingmicinput_channelpayload.Payload);
					if(!sendNotifications)
					{
						_SendNotification = true;
						// Instead of one event per field, a single event named after the record is
						// raised once all fields are updated.
						OnPropertyChanged("TIMP017BeamformingMicINPUT_CHANNEL");
					}
				}
				catch 
				{
					// Notifications are re-enabled even on failure. Fields parsed before the
					// exception stay updated.
					_SendNotification = true;
					ret_val = false;
				}
			}
			else
			{
				ret_val = false;
			}
			return ret_val;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "8,<ID>,". For example, with ID 5 and START 3, the first line
			// appended by the overload is "8,5,8,1,3" followed by CRLF.
			string configBeginning = string.Format("{0},{1},", (ushort)8, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it. The 1 and 2 match the START and
            // COUNT parameter numbers.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, INPUT_CHANNEL_START);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, INPUT_CHANNEL_COUNT);
        }

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "8,<ID>" and does not append.
			configString = string.Format("{0},{1}", (ushort)8, ID);
		}
			
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroStart = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 8 with parameter 1 or 2 sets macrostring, as "prefix,value". For
			// example, prefix "P" with START 4 gives "P,4". Any other input leaves macrostring
			// unchanged.
			if(subBlockNumber == 8)
			{
				switch(parameterNumber)
				{
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_START);
                        }
                        break;
					case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_COUNT);
                        }
                        break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // Sums to 6 + 6 + 0 = 12, which matches the two fields written by
            // GetEPACommandPayload.
            uint payloadLengthTemp = INPUT_CHANNEL_START_MaxParameterSize + INPUT_CHANNEL_COUNT_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthTemp);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
            // Fields are appended in START then COUNT order. SetEPACommandPayload reads them
            // back in the same order and at the same widths.
            payload = payload + C1Packet.ConvertNumberToString(INPUT_CHANNEL_START, INPUT_CHANNEL_START_MaxParameterSize, INPUT_CHANNEL_START.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(INPUT_CHANNEL_COUNT, INPUT_CHANNEL_COUNT_MaxParameterSize, INPUT_CHANNEL_COUNT.ToString().Length);		
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
            // Fields are read in the same START then COUNT order, and ConvertStringToNumber
            // advances index past each one. Convert.ToByte throws if a parsed number does not fit
            // in a byte, and the setters then clamp what remains to 1 through 20.
            INPUT_CHANNEL_START = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, INPUT_CHANNEL_START_MaxParameterSize));
            INPUT_CHANNEL_COUNT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, INPUT_CHANNEL_COUNT_MaxParameterSize));
		}

		protected bool IsValidINPUT_CHANNEL_START(byte input_channel_start)
		{
			bool ret_val = true;
            // Setters clamp first, so this range check matters mainly for callers such as IsValid.
            if (input_channel_start < INPUT_CHANNEL_START_Min || input_channel_start > INPUT_CHANNEL_START_Max)
			{
				ret_val = false;
			}
            else if (((input_channel_start - INPUT_CHANNEL_START_Min) % INPUT_CHANNEL_START_Increment) != 0 && input_channel_start != INPUT_CHANNEL_START_Max)
			{	//we want to set the max value so we aren't concerned with landing on an increment
				ret_val = false;
			}
			return ret_val;
		}

		protected bool IsValidINPUT_CHANNEL_COUNT(byte input_channel_count)
		{
			bool ret_val = true;
            if (input_channel_count < INPUT_CHANNEL_COUNT_Min || input_channel_count > INPUT_CHANNEL_COUNT_Max)
			{
				ret_val = false;
			}
            else if (((input_channel_count - INPUT_CHANNEL_COUNT_Min) % INPUT_CHANNEL_COUNT_Increment) != 0 && input_channel_count != INPUT_CHANNEL_COUNT_Max)
			{	//we want to set the max value so we aren't concerned with landing on an increment
				ret_val = false;
			}
			return ret_val;
		}

		protected bool IsValidID(uint id)
		{
			bool ret_val = true;
            if (id < ID_Min || id > ID_Max)
			{
				ret_val = false;
			}
            else if (((id - ID_Min) % ID_Increment) != 0 && id != ID_Max)
			{	//we want to set the max value so we aren't concerned with landing on an increment
				ret_val = false;
			}
			return ret_val;
		}

		protected bool IsValidLabel(string label)
		{
			bool ret_val = true;
            // Length counts UTF-16 characters, not encoded bytes, so the 255 limit is not a byte
            // limit on the UTF-8 payload.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				ret_val = false;
			}
			return ret_val;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there is at least one subscriber and SetPayloadData is
			// not muting notifications.
			if(PropertyChanged != null && _SendNotification == true) //used for suppressing notifications for some settings
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
