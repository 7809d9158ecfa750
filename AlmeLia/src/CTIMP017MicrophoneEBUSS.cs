/*
 * Holds one microphone setting made of a channel number from 0 to 999, a numeric ID and a text
 * label, all stored in a private struct behind public properties. Every setter clamps to the
 * static limits, validates, stores and raises PropertyChanged, so defaults, copies, binary
 * decoding and EPA text parsing share the same limits. GetPayloadData and SetPayloadData map the
 * fields to and from a binary packet of payload type 464. The GetEPA methods express the channel
 * as comma-separated text under block 11, parameter 1, and _SendNotification lets SetPayloadData
 * replace per-field events with one object-wide event.
 */
namespace AlmeLia
{
	using System;
	using System.Text;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

	/// <summary>
	/// Type: CTIMP017 - Microphone Input Configuration | ID: 17
	/// </summary>
	public class CTIMP017MicrophoneEBUSS : INotifyPropertyChanged
	{
		#region member variables
		/// <summary>
		/// Backing fields for the properties; GetPayloadData serializes them one at a time in this
		/// order instead of marshaling the struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP017MicrophoneEBUSS
		{
			public UInt16 EBUSS_CHAN;
			public UInt32 ID;
			public String Label;
		};

		private STIMP017MicrophoneEBUSS _TIMP017MicrophoneEBUSS = new STIMP017MicrophoneEBUSS();
		/// <summary>
		/// Cleared by SetPayloadData while it assigns fields and restored afterwards, including on
		/// failure; while false, OnPropertyChanged stays silent.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		public CTIMP017MicrophoneEBUSS()
		{
			_TIMP017MicrophoneEBUSS.Label = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Copies through the public setters after default construction, so copied values are
		/// clamped and validated; passing null throws NullReferenceException.
		/// </summary>
		public CTIMP017MicrophoneEBUSS(CTIMP017MicrophoneEBUSS timp017microphoneebuss) : this()
		{
			SetValues(timp017microphoneebuss);
		}

		~CTIMP017MicrophoneEBUSS()
		{
		}

		#region properties
		public UInt16 EBUSS_CHAN
		{
			get { return _TIMP017MicrophoneEBUSS.EBUSS_CHAN; }
			set
			{
				// Clamping replaces rejection, e.g. 1500 becomes 999; any clamped value then
				// passes IsValidEBUSS_CHAN, so the setter always stores and notifies.
				UInt16 ebuss_chan = value;
				if (ebuss_chan > EBUSS_CHAN_Max)
				{
					ebuss_chan = EBUSS_CHAN_Max;
				}
				if (ebuss_chan < EBUSS_CHAN_Min)
				{
					ebuss_chan = EBUSS_CHAN_Min;
				}
				if (IsValidEBUSS_CHAN(ebuss_chan))
				{
					_TIMP017MicrophoneEBUSS.EBUSS_CHAN = ebuss_chan;
					OnPropertyChanged("EBUSS_CHAN");
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP017MicrophoneEBUSS.ID; }
			set
			{
				UInt32 id = value;
				if (id > ID_Max)
				{
					id = ID_Max;
				}
				if (id < ID_Min)
				{
					id = ID_Min;
				}
				if (IsValidID(id))
				{
					_TIMP017MicrophoneEBUSS.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		public String Label
		{
			get { return _TIMP017MicrophoneEBUSS.Label; }
			set
			{
				String label = value;
				// A rejected label leaves the stored one in place and raises nothing.
				if (IsValidLabel(label))
				{
					_TIMP017MicrophoneEBUSS.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}

		public static UInt16 EBUSS_CHAN_Max
		{
			get { return 999; }
		}
		public static UInt16 EBUSS_CHAN_Min
		{
			get { return 0; }
		}
		public static UInt16 EBUSS_CHAN_Default
		{
			get { return 0; }
		}
		public static UInt16 EBUSS_CHAN_Increment
		{
			get { return 1; }
		}
		public static Byte EBUSS_CHAN_Precision
		{
			get { return 1; }
		}
		public static bool EBUSS_CHAN_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 EBUSS_CHAN_ArrayCount
		{
			get { return 0; }
		}
		public static String EBUSS_CHAN_Description
		{
			get { return "CHAN"; }
		}
		public static UInt32 EBUSS_CHAN_ParameterNumber
		{
			get { return 1; }
		}
		public static UInt32 EBUSS_CHAN_MaxParameterSize
		{
			get { return 5; }
		}
		public static UInt32 EBUSS_CHAN_PropertyID
		{
			get { return 53; }
		}
		public static UInt32 ID_Max
		{
			get { return 4294967040; }
		}
		public static UInt32 ID_Min
		{
			get { return 0; }
		}
		public static UInt32 ID_Default
		{
			get { return 0; }
		}
		public static UInt32 ID_Increment
		{
			get { return 1; }
		}
		public static Byte ID_Precision
		{
			get { return 1; }
		}
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}
		public static String ID_Description
		{
			get { return ""; }
		}
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return 1582; }
		}
		public static UInt32 Label_Max
		{
			get { return 255; }
		}
		public static UInt32 Label_Min
		{
			get { return 0; }
		}
		public static UInt32 Label_Default
		{
			get { return 0; }
		}
		public static UInt32 Label_Increment
		{
			get { return 1; }
		}
		public static Byte Label_Precision
		{
			get { return 1; }
		}
		public static bool Label_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 Label_ArrayCount
		{
			get { return 0; }
		}
		public static String Label_Description
		{
			get { return ""; }
		}
		public static UInt32 Label_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 Label_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 Label_PropertyID
		{
			get { return 65538; }
		}
		#endregion

		#region methods
		/// <summary>
		/// Uses the setters, so each default raises its own event when a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			EBUSS_CHAN = 0;
			ID = 0;
			Label = "";
		}

		public void SetValues(CTIMP017MicrophoneEBUSS timp017microphoneebuss)
		{
			EBUSS_CHAN = timp017microphoneebuss.EBUSS_CHAN;
			ID = timp017microphoneebuss.ID;
			Label = timp017microphoneebuss.Label;
		}

		/// <summary>
		/// Equal only when channel, ID and label all match; Label uses ordinal, case-sensitive
		/// string ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017MicrophoneEBUSS) &&
			(this._TIMP017MicrophoneEBUSS.EBUSS_CHAN == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.EBUSS_CHAN) &&
			(this._TIMP017MicrophoneEBUSS.ID == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.ID) &&
			(this._TIMP017MicrophoneEBUSS.Label == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.Label);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidEBUSS_CHAN(_TIMP017MicrophoneEBUSS.EBUSS_CHAN) || 
				IsValidID(_TIMP017MicrophoneEBUSS.ID) || 
				IsValidLabel(_TIMP017MicrophoneEBUSS.Label) );
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			// SetPayloadData accepts only payloads carrying this type number, 464.
			C1Packet.InitPayload(out payload, 464, 2);

			try
			{
				C1Packet.SPayload dataLabel = C1Packet.CreateStringPayload(_TIMP017MicrophoneEBUSS.Label, 0);
				
				UInt32 offset = 0;

				// Layout is 2 bytes channel, 4 bytes ID, then the label; with a label length of 10
				// the buffer is 16 bytes.
				UInt32 payloadLength = sizeof(UInt16) + sizeof(UInt32) + dataLabel.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
			
				// Copy Members to payload.Payload
				BitConverter.GetBytes(_TIMP017MicrophoneEBUSS.EBUSS_CHAN).CopyTo(payload.Payload, offset);	offset += sizeof(UInt16);
				// ID starts at offset 2 in the machine's byte order, which is where SetPayloadData
				// reads it.
				BitConverter.GetBytes(_TIMP017MicrophoneEBUSS.ID).CopyTo(payload.Payload, offset);		offset += sizeof(UInt32);
				C1Packet.PayloadToByteArray(dataLabel).CopyTo(payload.Payload, offset);			offset += dataLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Failures only set the result to false; the out payload was already initialised
				// before the try.
				success = false;
			}

			return success;
		}

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// Payloads of any other type are refused and no field changes.
			if(payload.Header.PayloadType == 464)
			{
				try
				{
					// Don't send notifications until complete object is set.
					if(!sendNotifications)
					{
						// Muting per-field events means listeners receive a single consolidated
						// notification at the end.
						_SendNotification = false;
					}

					UInt32 offset = 0;
					// Reads two bytes at offset 0; going through the setter clamps a wire value
					// such as 1500 to 999.
					EBUSS_CHAN = BitConverter.ToUInt16(payload.Payload, (int)offset);		offset += sizeof(UInt16);
					// When isCopy is true the existing ID is kept, but the offset still skips its
					// four bytes so the label is read from offset 6.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += sizeof(UInt32);
					// offset goes by reference to find the label sub-payload, decoded as UTF-8.
					var dataLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
						Label = System.Text.Encoding.UTF8.GetString(dataLabel.Payload);


					// Notify everyone that the whole object has been changed.
					if(!sendNotifications)
					{
						// The flag must be true before raising, otherwise this whole-object event
						// would be suppressed.
						_SendNotification = true;
						OnPropertyChanged("TIMP017MicrophoneEBUSS");
					}
				}
				catch
				{
					// Re-enables events after a failed decode; fields already assigned keep their
					// new values.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}
			
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 3 and channel 42 the overload below appends "11,3,11,1,42\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)11, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends a CRLF-terminated line rather than replacing configString, so lines from
			// several objects accumulate.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, EBUSS_CHAN.ToString());
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString, e.g. "11,3" for ID 3.
			configString = string.Format("{0},{1}", (ushort)11, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 11, parameter 1 refers to the channel; other pairs leave macrostring
			// untouched.
			if((subBlockNumber == 11) && (parameterNumber == 1))
			{
				macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN.ToString());
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums 5 and 0, so the result is always "5".
			UInt32 maxParameterSize = EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", maxParameterSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes width 5 and the channel's digit count, e.g. 999 has 3 digits.
			payload += C1Packet.ConvertNumberToString((decimal)EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			Int32 index = 0;
			// Convert.ToUInt16 throws OverflowException above 65535; parsed values from 1000 to
			// 65535 are clamped to 999.
			EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, EBUSS_CHAN_MaxParameterSize));
		}

		protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
		{
			bool valid = true;
			if( (ebuss_chan < EBUSS_CHAN_Min) || (ebuss_chan > EBUSS_CHAN_Max) )
			{
				valid = false;
			}
			else
			{
				// An increment of 1 leaves a remainder of 0, equal to Min, so every value in
				// 0..999 is valid.
				if( ((ebuss_chan % EBUSS_CHAN_Increment) != EBUSS_CHAN_Min) && (ebuss_chan != EBUSS_CHAN_Max) )
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if( (id < ID_Min) || (id > ID_Max) )
			{
				valid = false;
			}
			else
			{
				if( ((id % ID_Increment) != ID_Min) && (id != ID_Max) )
				{
					valid = false;
				}
			}
			return valid;
		}
		protected bool IsValidLabel(String label)
		{
			bool valid = true;
			// With Label_Min at 0, only null or more than 255 characters fails.
			if((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{
				valid = false;
			}
			return valid;
		}
		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises only when someone subscribed and notifications are not muted by
			// SetPayloadData.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
