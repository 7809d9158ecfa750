/*
 * Holds one microphone setting made of a small mode value, a numeric ID and a text label, all kept
 * in a private struct that the public properties read and write. Each setter clamps to the static
 * Max/Min limits, checks the value, stores it and raises PropertyChanged, so construction,
 * SetValues, SetPayloadData and SetEPACommandPayload all pass through the same limits.
 * GetPayloadData and SetPayloadData turn the fields into and out of a binary packet of payload
 * type 458. The GetEPA methods render the mode as comma-separated text keyed by block 5, parameter
 * 1, and _SendNotification lets SetPayloadData mute per-field events and send one object-wide
 * event instead.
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
	public class CTIMP017MicrophoneAGC_ALC : INotifyPropertyChanged
	{
		#region member variables
		/// <summary>
		/// Backing fields for the three properties; GetPayloadData writes them one by one in
		/// declaration order rather than marshaling the struct as a block.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP017MicrophoneAGC_ALC
		{
			public Byte AGC_ALC_MODE;
			public UInt32 ID;
			public String Label;
		};

		private STIMP017MicrophoneAGC_ALC _TIMP017MicrophoneAGC_ALC = new STIMP017MicrophoneAGC_ALC();
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it to batch a
		/// whole-object update and sets it back on completion or on an exception.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		public CTIMP017MicrophoneAGC_ALC()
		{
			// Gives Label a non-null value before SetDefaultValues runs, since the struct's string
			// field starts as null.
			_TIMP017MicrophoneAGC_ALC.Label = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are set first, then each value is copied through the public setters, so the
		/// copy is clamped and validated like any other assignment; a null argument throws
		/// NullReferenceException in SetValues.
		/// </summary>
		public CTIMP017MicrophoneAGC_ALC(CTIMP017MicrophoneAGC_ALC timp017microphoneagc_alc) : this()
		{
			SetValues(timp017microphoneagc_alc);
		}

		~CTIMP017MicrophoneAGC_ALC()
		{
		}

		#region properties
		public Byte AGC_ALC_MODE
		{
			get { return _TIMP017MicrophoneAGC_ALC.AGC_ALC_MODE; }
			set
			{
				// Out-of-range input is clamped rather than rejected, e.g. 7 becomes
				// AGC_ALC_MODE_Max (2); once clamped, the validity check passes for every byte, so
				// this setter always stores and notifies.
				Byte agc_alc_mode = value;
				if (agc_alc_mode > AGC_ALC_MODE_Max)
				{
					agc_alc_mode = AGC_ALC_MODE_Max;
				}
				if (agc_alc_mode < AGC_ALC_MODE_Min)
				{
					agc_alc_mode = AGC_ALC_MODE_Min;
				}
				if (IsValidAGC_ALC_MODE(agc_alc_mode))
				{
					_TIMP017MicrophoneAGC_ALC.AGC_ALC_MODE = agc_alc_mode;
					OnPropertyChanged("AGC_ALC_MODE");
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP017MicrophoneAGC_ALC.ID; }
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
					_TIMP017MicrophoneAGC_ALC.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		public String Label
		{
			get { return _TIMP017MicrophoneAGC_ALC.Label; }
			set
			{
				String label = value;
				// A null or over-long label is ignored: the old value stays and no event is
				// raised.
				if (IsValidLabel(label))
				{
					_TIMP017MicrophoneAGC_ALC.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}

		public static Byte AGC_ALC_MODE_Max
		{
			get { return 2; }
		}
		public static Byte AGC_ALC_MODE_Min
		{
			get { return 0; }
		}
		public static Byte AGC_ALC_MODE_Default
		{
			get { return 0; }
		}
		public static Byte AGC_ALC_MODE_Increment
		{
			get { return 1; }
		}
		public static Byte AGC_ALC_MODE_Precision
		{
			get { return 1; }
		}
		public static bool AGC_ALC_MODE_ReadOnly
		{
			get { return false; }
		}
		public static UInt32 AGC_ALC_MODE_ArrayCount
		{
			get { return 0; }
		}
		public static String AGC_ALC_MODE_Description
		{
			get { return "MODE"; }
		}
		public static UInt32 AGC_ALC_MODE_ParameterNumber
		{
			get { return 1; }
		}
		public static UInt32 AGC_ALC_MODE_MaxParameterSize
		{
			get { return 3; }
		}
		public static UInt32 AGC_ALC_MODE_PropertyID
		{
			get { return 17; }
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
		/// Assigns through the setters, so each default raises its own PropertyChanged if a handler
		/// is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			AGC_ALC_MODE = 0;
			ID = 0;
			Label = "";
		}

		public void SetValues(CTIMP017MicrophoneAGC_ALC timp017microphoneagc_alc)
		{
			AGC_ALC_MODE = timp017microphoneagc_alc.AGC_ALC_MODE;
			ID = timp017microphoneagc_alc.ID;
			Label = timp017microphoneagc_alc.Label;
		}

		/// <summary>
		/// Compares the three stored values field by field; Label uses string ==, an ordinal,
		/// case-sensitive comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017MicrophoneAGC_ALC) &&
			(this._TIMP017MicrophoneAGC_ALC.AGC_ALC_MODE == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.AGC_ALC_MODE) &&
			(this._TIMP017MicrophoneAGC_ALC.ID == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.ID) &&
			(this._TIMP017MicrophoneAGC_ALC.Label == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.Label);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidAGC_ALC_MODE(_TIMP017MicrophoneAGC_ALC.AGC_ALC_MODE) || 
				IsValidID(_TIMP017MicrophoneAGC_ALC.ID) || 
				IsValidLabel(_TIMP017MicrophoneAGC_ALC.Label) );
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			// Payload type 458 is the same value SetPayloadData requires when reading the packet
			// back.
			C1Packet.InitPayload(out payload, 458, 2);

			try
			{
				C1Packet.SPayload dataLabel = C1Packet.CreateStringPayload(_TIMP017MicrophoneAGC_ALC.Label, 0);
				
				UInt32 offset = 0;

				// Layout is 1 byte mode, 4 bytes ID, then the encoded label; with a label length
				// of 10 the buffer is 15 bytes.
				UInt32 payloadLength = sizeof(Byte) + sizeof(UInt32) + dataLabel.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
			
				// Copy Members to payload.Payload
				payload.Payload[offset++] = _TIMP017MicrophoneAGC_ALC.AGC_ALC_MODE;
				// BitConverter writes the ID in the machine's byte order starting at offset 1,
				// matching how SetPayloadData reads it.
				BitConverter.GetBytes(_TIMP017MicrophoneAGC_ALC.ID).CopyTo(payload.Payload, offset);		offset += sizeof(UInt32);
				C1Packet.PayloadToByteArray(dataLabel).CopyTo(payload.Payload, offset);			offset += dataLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building only turns the result false; payload was already
				// initialised by InitPayload before the try.
				success = false;
			}

			return success;
		}

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A payload of any other type is rejected without touching the fields.
			if(payload.Header.PayloadType == 458)
			{
				try
				{
					// Don't send notifications until complete object is set.
					if(!sendNotifications)
					{
						// Per-field events are muted so listeners see one consolidated event
						// instead of three partial updates.
						_SendNotification = false;
					}

					UInt32 offset = 0;
					// The decoded byte goes through the setter, so a wire value above 2 is stored
					// as 2.
					AGC_ALC_MODE = (byte)payload.Payload[offset++];
					// With isCopy set, this object's ID is kept; the offset still advances past
					// the four ID bytes so the label is read from offset 5.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += sizeof(UInt32);
					// offset is passed by reference to locate the label sub-payload, whose bytes
					// are then decoded as UTF-8.
					var dataLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
						Label = System.Text.Encoding.UTF8.GetString(dataLabel.Payload);


					// Notify everyone that the whole object has been changed.
					if(!sendNotifications)
					{
						// Notifications are re-enabled before raising, otherwise OnPropertyChanged
						// would drop this event; its name matches no single property.
						_SendNotification = true;
						OnPropertyChanged("TIMP017MicrophoneAGC_ALC");
					}
				}
				catch
				{
					// Restores notifications so a failed decode does not leave the object silent;
					// fields set before the failure keep their new values.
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
			// For ID 3 and mode 2 the overload below appends "5,3,5,1,2\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line to configString instead of replacing it, so several
			// objects can add lines to one string.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, AGC_ALC_MODE.ToString());
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this overwrites configString, e.g. "5,3" for ID 3.
			configString = string.Format("{0},{1}", (ushort)5, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 5, parameter 1 maps to the mode; any other pair leaves macrostring
			// unchanged.
			if((subBlockNumber == 5) && (parameterNumber == 1))
			{
				macrostring = string.Format("{0},{1}", prefix, AGC_ALC_MODE.ToString());
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums 3 and 0, so the result is always "3".
			UInt32 maxParameterSize = AGC_ALC_MODE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", maxParameterSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes width 3 and the mode's own digit count, e.g. mode 2 has a digit count of 1.
			payload += C1Packet.ConvertNumberToString((decimal)AGC_ALC_MODE, AGC_ALC_MODE_MaxParameterSize, AGC_ALC_MODE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			Int32 index = 0;
			// Convert.ToByte throws OverflowException above 255, while parsed values 3 to 255 are
			// clamped to 2 by the setter.
			AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, AGC_ALC_MODE_MaxParameterSize));
		}

		protected bool IsValidAGC_ALC_MODE(byte agc_alc_mode)
		{
			bool valid = true;
			if( (agc_alc_mode < AGC_ALC_MODE_Min) || (agc_alc_mode > AGC_ALC_MODE_Max) )
			{
				valid = false;
			}
			else
			{
				// With an increment of 1 the remainder is always 0, equal to Min, so any value
				// inside 0..2 passes.
				if( ((agc_alc_mode % AGC_ALC_MODE_Increment) != AGC_ALC_MODE_Min) && (agc_alc_mode != AGC_ALC_MODE_Max) )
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
			// Label_Min is 0, so only null or a length over 255 characters is refused.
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
			// No event fires without subscribers or while SetPayloadData has notifications muted.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
