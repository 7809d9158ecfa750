/*
 * Keeps two 16-bit mirror values, a 32-bit ID and a text label in one private struct, exposed
 * through properties that clamp and validate each value before storing it and raising
 * PropertyChanged. Static descriptor properties publish each field's limits, defaults, parameter
 * number and text width. GetPayloadData packs the fields into a type-1502 binary payload, and
 * SetPayloadData reads them back in the same order. The GetEPA and SetEPA methods turn only the
 * two mirror values into comma-separated config lines, macro text and fixed-width command strings,
 * keyed by parameter numbers 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;



namespace AlmeLia
{
	public class CTIMP014VirtualReferenceMIRROR:INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property; Equals reads these fields directly rather than going
		/// through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014VirtualReferenceMIRROR
		{
			public UInt16 MIRROR_OUTPUT;
			public UInt16 MIRROR_SPEAKER;
			public UInt32 ID;
			public string Label;
		}

		private STIMP014VirtualReferenceMIRROR _TIMP014VirtualReferenceMIRROR;

		/// <summary>
		/// SetPayloadData clears this flag when asked for silent loading, and sets it back
		/// afterwards or when decoding fails.
		/// </summary>
		bool _SendNotification = true; // to prevent property changed notifications
		

		/// <summary>
		/// Label starts as an empty string, and each default then goes through the setters, so the
		/// usual clamping and validation apply.
		/// </summary>
		public CTIMP014VirtualReferenceMIRROR()
		{
			_TIMP014VirtualReferenceMIRROR.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// The default constructor runs first, then the source's four values are copied through the
		/// setters; the source must not be null.
		/// </summary>
		public CTIMP014VirtualReferenceMIRROR(CTIMP014VirtualReferenceMIRROR timp014virtualreferencemirror) : this()
		{
			SetValues(timp014virtualreferencemirror);
		}

		~CTIMP014VirtualReferenceMIRROR()
		{
		}


		public UInt16 MIRROR_OUTPUT
		{
			get
			{
				return _TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT;
			}
			// Out-of-range input is clamped rather than rejected, so setting 12000 stores 9999;
			// the event fires on every accepted set, even when the value does not change.
			set
			{
				UInt16 value2 = value;

				if(value2 > 9999)
					value2 = 9999;

				if(value2 < 0)
					value2 = 0;



				if(this.IsValidMIRROR_OUTPUT(value2))
				{
					_TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT = value2;
					OnPropertyChanged("MIRROR_OUTPUT");
				}
			}
		}

		public UInt16 MIRROR_SPEAKER
		{
			get
			{
				return _TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER;
			}
			set
			{
				UInt16 value2 = value;

				if(value2 > 9999)
					value2 = 9999;

				if(value2 < 0)
					value2 = 0;



				if(this.IsValidMIRROR_SPEAKER(value2))
				{
					_TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER = value2;
					OnPropertyChanged("MIRROR_SPEAKER");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP014VirtualReferenceMIRROR.ID;
			}
			// Clamped the same way as the mirror values, so 4294967295 is stored as 4294967040.
			set
			{
				UInt32 value2 = value;

				if(value2 > 4294967040)
					value2 = 4294967040;

				if(value2 < 0)
					value2 = 0;



				if(this.IsValidID(value2))
				{
					_TIMP014VirtualReferenceMIRROR.ID = value2;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _TIMP014VirtualReferenceMIRROR.Label;
			}
			// There is no clamping here: a null label or one longer than 255 characters is dropped
			// silently, and the old label and event state stay as they were.
			set
			{
				string value2 = value;



				if(this.IsValidLabel(value2))
				{
					_TIMP014VirtualReferenceMIRROR.Label = value2;
					OnPropertyChanged("Label");
				}
			}
		}



		/// <summary>
		/// Descriptor values: the parameter numbers 1 and 2 match the cases in GetEPAConfigString
		/// and GetEPAMacroString, and MaxParameterSize 5 is the text width used by the EPA payload
		/// methods.
		/// </summary>
		public static UInt16 MIRROR_OUTPUT_Max { get { return 9999; } }
		public static UInt16 MIRROR_OUTPUT_Min { get { return 0; } }
		public static UInt16 MIRROR_OUTPUT_Default { get { return 0; } }
		public static UInt16 MIRROR_OUTPUT_Increment { get { return 1; } }
		public static byte MIRROR_OUTPUT_Precision { get { return 1; } }
		public static bool MIRROR_OUTPUT_ReadOnly { get { return false; } }
		public static UInt32 MIRROR_OUTPUT_ArrayCount { get { return 0; } }
		public static string MIRROR_OUTPUT_Description { get { return "OUTPUT"; } }
		public static UInt32 MIRROR_OUTPUT_ParameterNumber { get { return 0x00000001; } }
		public static UInt32 MIRROR_OUTPUT_MaxParameterSize { get { return 5; } }
		public static UInt32 MIRROR_OUTPUT_PropertyID { get { return 0x00000330; } }

		public static UInt16 MIRROR_SPEAKER_Max { get { return 9999; } }
		public static UInt16 MIRROR_SPEAKER_Min { get { return 0; } }
		public static UInt16 MIRROR_SPEAKER_Default { get { return 0; } }
		public static UInt16 MIRROR_SPEAKER_Increment { get { return 1; } }
		public static byte MIRROR_SPEAKER_Precision { get { return 1; } }
		public static bool MIRROR_SPEAKER_ReadOnly { get { return false; } }
		public static UInt32 MIRROR_SPEAKER_ArrayCount { get { return 0; } }
		public static string MIRROR_SPEAKER_Description { get { return "SPEAKER"; } }
		public static UInt32 MIRROR_SPEAKER_ParameterNumber { get { return 0x00000002; } }
		public static UInt32 MIRROR_SPEAKER_MaxParameterSize { get { return 5; } }
		public static UInt32 MIRROR_SPEAKER_PropertyID { get { return 0x00000331; } }

		public static UInt32 ID_Max { get { return 4294967040; } }
		public static UInt32 ID_Min { get { return 0; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		/// <summary>
		/// ID and Label have parameter number 0 and size 0, so they add nothing to
		/// GetEPAPayloadLength and never show up in the EPA strings.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 0x00000636; } }

		public static UInt32 Label_Max { get { return 255; } }
		public static UInt32 Label_Min { get { return 0; } }
		public static UInt32 Label_Default { get { return 0; } }
		public static UInt32 Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static UInt32 Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static UInt32 Label_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 Label_MaxParameterSize { get { return 0; } }
		public static UInt32 Label_PropertyID { get { return 0x00010002; } }



		public virtual void SetDefaultValues()
		{
			this.MIRROR_OUTPUT = 0;
			this.MIRROR_SPEAKER = 0;
			this.ID = 0;
			this.Label = "";
		}

		/// <summary>
		/// Unlike SetPayloadData with isCopy, this copies the ID as well, and each value passes
		/// through the setters.
		/// </summary>
		public void SetValues(CTIMP014VirtualReferenceMIRROR timp014virtualreferencemirror)
		{
			this.MIRROR_OUTPUT = timp014virtualreferencemirror.MIRROR_OUTPUT;
			this.MIRROR_SPEAKER = timp014virtualreferencemirror.MIRROR_SPEAKER;
			this.ID = timp014virtualreferencemirror.ID;
			this.Label = timp014virtualreferencemirror.Label;
		}

		/// <summary>
		/// Equal only to another instance of this class whose four stored fields match; labels are
		/// compared by string value.
		/// </summary>
		public override bool Equals(object other)
		{
			return
				other is CTIMP014VirtualReferenceMIRROR &&
				this._TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT &&
				this._TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER &&
				this._TIMP014VirtualReferenceMIRROR.ID == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.ID &&
				this._TIMP014VirtualReferenceMIRROR.Label == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.Label;
		}

		public override Int32 GetHashCode()
		{
			return base.GetHashCode();
		}


		public virtual bool IsValid()
		{
			return
				this.IsValidMIRROR_OUTPUT(this._TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT) ||
				this.IsValidMIRROR_SPEAKER(this._TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER) ||
				this.IsValidID(this._TIMP014VirtualReferenceMIRROR.ID) ||
				this.IsValidLabel(this._TIMP014VirtualReferenceMIRROR.Label);
		}

		/// <summary>
		/// Builds a type-1502 payload: bytes 0–1 hold the output, 2–3 the speaker, 4–7 the ID, and
		/// then the label as its own nested payload. For a label payload of length L, the buffer is
		/// 8+L bytes. Any exception makes the method return false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnVal = true;

			C1Packet.InitPayload(out payload, 1502, 2);

			try
			{
				// The label is wrapped first so that its length is known before the buffer is
				// sized.
				C1Packet.SPayload PLabel = C1Packet.CreateStringPayload(_TIMP014VirtualReferenceMIRROR.Label, 0);

				uint currIndex = 0;
				uint payloadLength = (8) + PLabel.Header.PayloadLength;

				payload.Payload = new byte[payloadLength];


				BitConverter.GetBytes(_TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT).CopyTo(payload.Payload, currIndex); currIndex += 2;
				BitConverter.GetBytes(_TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER).CopyTo(payload.Payload, currIndex); currIndex += 2;
				BitConverter.GetBytes(_TIMP014VirtualReferenceMIRROR.ID).CopyTo(payload.Payload, currIndex); currIndex += 4;

				C1Packet.PayloadToByteArray(PLabel).CopyTo(payload.Payload, currIndex); currIndex += PLabel.Header.PayloadLength;

				// Runs only after every byte is in place, so the header is based on the finished
				// array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				returnVal = false;
			}

			return returnVal;
		}

	    /// <summary>
	    /// Decodes a payload in the layout GetPayloadData writes. A payload of any other type
	    /// returns false and changes nothing. With isCopy set, the stored ID is kept, but 4 bytes
	    /// are still skipped so the label is read from offset 8. The values go through the setters,
	    /// so they are clamped and validated again.
	    /// </summary>
	    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	    {
	        var returnVal = true;

	        if (payload.Header.PayloadType == 1502)
	        {
	            try
	            {
	                // Per-property events are held back here, and one combined event is raised at
	                // the end instead.
	                if (!sendNotifications)
	                    _SendNotification = false;

	                uint currIndex = 0;

	                MIRROR_OUTPUT = BitConverter.ToUInt16(payload.Payload, (int) currIndex);
	                currIndex += 2;
	                MIRROR_SPEAKER = BitConverter.ToUInt16(payload.Payload, (int) currIndex);
	                currIndex += 2;
	                if (!isCopy)
	                    ID = BitConverter.ToUInt32(payload.Payload, (int) currIndex);
	                currIndex += 4;

	                // Reads the nested label payload, moving currIndex past it, and decodes its
	                // bytes as UTF-8.
	                var pLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref currIndex);
	                Label = Encoding.UTF8.GetString(pLabel.Payload);

	                if (!sendNotifications)
	                {
	                    _SendNotification = true;
	                    OnPropertyChanged("TIMP014VirtualReferenceMIRROR");
	                }
	            }
	            catch
	            {
	                // On failure the flag is restored so later changes notify again. Fields
	                // assigned before the failure keep their new values, and no combined event is
	                // raised.
	                _SendNotification = true;
	                returnVal = false;
	            }
	        }
	        else
	        {
	            returnVal = false;
	        }

	        return returnVal;
	    }

        /// <summary>
        /// With ID 7, output 12 and speaker 3, the prefix is "2,7," and the lines appended are
        /// "2,7,2,1,12\r\n" and "2,7,2,2,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
		{
			string prefix = string.Format("{0},{1},", (ushort)2, this.ID);
			GetEPAConfigString(prefix, ref configString);
		}

		/// <summary>
		/// Appends to configString and never clears it, so callers can collect lines from several
		/// objects.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x01, this.MIRROR_OUTPUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x02, this.MIRROR_SPEAKER);
		}

		/// <summary>
		/// Overwrites configString with "2,&lt;ID&gt;" rather than appending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)2, this.ID);
		}

		/// <summary>
		/// Only sub-block 2 with parameter 1 or 2 sets macrostring, to "prefix,value"; any other
		/// combination leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// TIMP014VirtualReferenceMIRROR
			switch (subBlockNumber)
			{
				case 0x2:
                    switch (parameterNumber)
                    {
                        case 0x00000001:
                            macrostring = string.Format("{0},{1}", prefix, this.MIRROR_OUTPUT);
                            break;
                        case 0x00000002:
                            macrostring = string.Format("{0},{1}", prefix, this.MIRROR_SPEAKER);
                            break;
                    }
					break;
			}
		}

		/// <summary>
		/// Adds up the descriptor widths: 5 + 5 + 0 gives "10".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;

			length += CTIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT_MaxParameterSize; //MIRROR_OUTPUT
			length += CTIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER_MaxParameterSize; //MIRROR_SPEAKER
			length += CTIMP014VirtualReferenceMIRROR.ID_MaxParameterSize; //ID

			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the output and then the speaker, each formatted from its value, its width of
			// 5 and its digit count.
			payload += C1Packet.ConvertNumberToString(this.MIRROR_OUTPUT, CTIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT_MaxParameterSize, this.MIRROR_OUTPUT.ToString().Length); //MIRROR_OUTPUT
			payload += C1Packet.ConvertNumberToString(this.MIRROR_SPEAKER, CTIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER_MaxParameterSize, this.MIRROR_SPEAKER.ToString().Length); //MIRROR_SPEAKER
        }

		/// <summary>
		/// Reads the two values back in the order GetEPACommandPayload writes them, with currIndex
		/// shared between the calls. A number above 65535 makes Convert.ToUInt16 throw, while
		/// values from 10000 to 65535 are clamped to 9999 by the setters.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int currIndex = 0;

			this.MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref currIndex, CTIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT_MaxParameterSize)); //MIRROR_OUTPUT
			this.MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref currIndex, CTIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER_MaxParameterSize)); //MIRROR_SPEAKER
		}



		/// <summary>
		/// Accepts 0 through 9999 inclusive.
		/// </summary>
		protected bool IsValidMIRROR_OUTPUT(UInt16 mirror_output)
		{
			bool returnVal = true;

			if(mirror_output < 0 || mirror_output > 9999)
			{
				returnVal = false;
			}
			else if((mirror_output % 1) != 0)
			{	
				if(mirror_output != 9999)
				{	
					returnVal = false;
				}
			}

			return returnVal;
		}

		protected bool IsValidMIRROR_SPEAKER(UInt16 mirror_speaker)
		{
			bool returnVal = true;

			if(mirror_speaker < 0 || mirror_speaker > 9999)
			{
				returnVal = false;
			}
			else if((mirror_speaker % 1) != 0)
			{	
				if(mirror_speaker != 9999)
				{	
					returnVal = false;
				}
			}

			return returnVal;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool returnVal = true;

			if(id < 0 || id > 4294967040)
			{
				returnVal = false;
			}
			else if((id % 1) != 0)
			{	
				if(id != 4294967040)
				{	
					returnVal = false;
				}
			}

			return returnVal;
		}

		/// <summary>
		/// An empty string is valid; only null or a label longer than 255 characters fails.
		/// </summary>
		protected bool IsValidLabel(System.String label)
		{
			bool returnVal = true;

			if(label == null || label.Length < 0 || label.Length > 255)
			{
				returnVal = false;
			}

			return returnVal;
		}



		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Nothing is raised when there are no subscribers or while SetPayloadData has
		/// notifications switched off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification == true)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
