/*
 * Holds an enable mode (ALC_ENABLE, 0 to 2), a 32-bit ID and a text label as a bindable object
 * that raises PropertyChanged each time a setter stores a value. Every write goes through the
 * property setters, including defaults, copies and decoded packets. The setters clamp the numbers
 * into range and silently drop labels that are null or longer than 255 characters. GetPayloadData
 * and SetPayloadData convert the fields to and from a binary C1Packet payload of type 546, laid
 * out as the enable byte, four ID bytes, then a nested string payload. SetPayloadData can mute the
 * per-field events and raise one combined event instead. The GetEPA and SetEPA methods render or
 * parse the enable value as comma-separated text under sub-block 8, parameter 1.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// State lives in the private struct field, and the other methods write it only through the
    /// three public properties, so clamping and validation apply on every path.
    /// </summary>
    public class CTIMP013TelcoRxALC : INotifyPropertyChanged
	{
        
        /// <summary>
        /// Label is set to string.Empty first so the struct's string never starts as null;
        /// SetDefaultValues then writes enable 0, ID 0 and an empty label through the setters.
        /// </summary>
        public CTIMP013TelcoRxALC()
        {
			// explicitly set string field to string.Empty
			_TIMP013TelcoRxALC.Label = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies the source's three values through the
        /// setters, so the copy is clamped and validated like any other write; a null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013TelcoRxALC(CTIMP013TelcoRxALC timp013telcorxalc) : this()
        {
          SetValues(timp013telcorxalc);  
        }
       ~CTIMP013TelcoRxALC()
        {
             
        }
					
        // Properties
        public byte ALC_ENABLE
        {
            get
                {
                    return _TIMP013TelcoRxALC.ALC_ENABLE;
                }
            set
                {
                    // Clamps before validating, so out-of-range input is coerced rather than
                    // rejected: a value of 5 is stored as ALC_ENABLE_Max (2). The event fires even
                    // when the stored value does not change.
                    byte newValue = value;

                    // See if value has to be constrained
                    if (newValue > ALC_ENABLE_Max)
                    {
                        newValue = ALC_ENABLE_Max;
                    }

                    if (newValue < ALC_ENABLE_Min)
                    {
                        newValue = ALC_ENABLE_Min;
                    }

                    if (IsValidALC_ENABLE(newValue))
                    {
                        _TIMP013TelcoRxALC.ALC_ENABLE = newValue;
                        OnPropertyChanged(@"ALC_ENABLE");
                    }
                }
        }
        public uint ID
        {
            get
                {
                    return _TIMP013TelcoRxALC.ID;
                }
            set
                {
                    // Values above ID_Max are clamped to it, so 4294967295 is stored as 4294967040
                    // instead of being refused.
                    uint newValue = value;

                    // See if value has to be constrained
                    if (newValue > ID_Max)
                    {
                        newValue = ID_Max;
                    }

                    if (newValue < ID_Min)
                    {
                        newValue = ID_Min;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP013TelcoRxALC.ID = newValue;
                        OnPropertyChanged(@"ID");
                    }
                }
        }
        public string Label
        {
            get
                {
                    return _TIMP013TelcoRxALC.Label;
                }
            set
                {
                    // A null label or one longer than 255 characters is dropped without error,
                    // leaving the previous label in place and raising no event.
                    string newValue = value;

                    // See if value has to be constrained
                    if (IsValidLabel(newValue))
                    {
                        _TIMP013TelcoRxALC.Label = newValue;
                        OnPropertyChanged(@"Label");
                    }
                }
        }

        // Static Limits
        public static byte ALC_ENABLE_Max
        {
            // These static getters are the only limits the setters and validators read, so
            // changing Max, Min or Increment here changes what every write path accepts.
            get
            {
                return 2; // Maximim ALC enable input control - auto without AGC
            }
        }
		public static byte ALC_ENABLE_Min
        {
            get
            {
                return 0; // Minimum ALC enable input control - off
            }
        }
		public static byte ALC_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }
		/// <summary>
		/// With an increment of 1, value % 1 is always 0, so the increment test in
		/// IsValidALC_ENABLE never rejects anything and only the range decides.
		/// </summary>
		public static byte ALC_ENABLE_Increment
        {
            get
            {
                return 1; // ALC enable input control
            }
        }
		public static byte ALC_ENABLE_Precision
        {
            get
            {
                return 1; // ALC enable input control
            }
        }
		public static bool ALC_ENABLE_ReadOnly
        {
            get
            {
                return false; // ALC enable input control
            }
        }
		public static UInt32 ALC_ENABLE_ArrayCount
        {
            get
            {
                return 0; // ALC enable input control
            }
        }
		public static string ALC_ENABLE_Description
        {
            get
            {
                return "ENABLE"; // ALC enable input control
            }
        }
		/// <summary>
		/// Matches the literal parameter number 1 that the EPA config and macro methods write for
		/// the enable value.
		/// </summary>
		public static UInt32 ALC_ENABLE_ParameterNumber
        {
            get
            {
                return 1; // ALC enable input control
            }
        }
		/// <summary>
		/// GetEPAPayloadLength adds this to ID_MaxParameterSize (0), giving "3". The EPA command
		/// methods also pass it as the field width when writing or reading the enable value.
		/// </summary>
		public static UInt32 ALC_ENABLE_MaxParameterSize
        {
            get
            {
                return 3; // ALC enable input control
            }
        }
		public static UInt32 ALC_ENABLE_PropertyID
        {
            get
            {
                return 92; // ALC enable input control
            }
        }
		/// <summary>
		/// 4294967040 equals UInt32.MaxValue minus 255, so the top 255 uint values are clamped down
		/// by the ID setter.
		/// </summary>
		public static UInt32 ID_Max
        {
            get
            {
                return 4294967040; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static UInt32 ID_Min
        {
            get
            {
                return 0; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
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
                return 1; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static byte ID_Precision
        {
            get
            {
                return 1; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static bool ID_ReadOnly
        {
            get
            {
                return false; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static string ID_Description
        {
            get
            {
                return ""; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		public static UInt32 ID_PropertyID
        {
            get
            {
                return 1582; // I2C_IDENTIFIER MIN Value = 0, MAX Value = (4294967296-255)
            }
        }
		/// <summary>
		/// Compared against label.Length, which counts UTF-16 chars rather than bytes, so a
		/// 255-char label can encode to more than 255 bytes of UTF-8 in the payload.
		/// </summary>
		public static UInt32 Label_Max
        {
            get
            {
                return 255; // STRING MaxLength = 255
            }
        }
		public static UInt32 Label_Min
        {
            get
            {
                return 0; // STRING MaxLength = 255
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
                return 1; // STRING MaxLength = 255
            }
        }
		public static byte Label_Precision
        {
            get
            {
                return 1; // STRING MaxLength = 255
            }
        }
		public static bool Label_ReadOnly
        {
            get
            {
                return false; // STRING MaxLength = 255
            }
        }
		public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0; // STRING MaxLength = 255
            }
        }
		public static string Label_Description
        {
            get
            {
                return ""; // STRING MaxLength = 255
            }
        }
		public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0; // STRING MaxLength = 255
            }
        }
		public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0; // STRING MaxLength = 255
            }
        }
		public static UInt32 Label_PropertyID
        {
            get
            {
                return 65538; // STRING MaxLength = 255
            }
        }

        /// <summary>
        /// Writes each default through its setter, so while notifications are on, listeners see up
        /// to three PropertyChanged events: ALC_ENABLE, ID and Label.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			ALC_ENABLE = ALC_ENABLE_Default;
			ID = ID_Default;
			Label = "";
        }        

        /// <summary>
        /// Copies field by field through the setters, so the target raises one event per field; the
        /// ID is always copied here, unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP013TelcoRxALC timp013telcorxalc)
        {
            ALC_ENABLE = timp013telcorxalc.ALC_ENABLE;
            ID = timp013telcorxalc.ID;
            Label = timp013telcorxalc.Label;    
        }

        /// <summary>
        /// Two distinct objects are equal when all three stored values match, with Label compared
        /// by ordinal string equality; a non-matching type or null gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool same;
            if ((other is CTIMP013TelcoRxALC) && (_TIMP013TelcoRxALC.ALC_ENABLE == ((CTIMP013TelcoRxALC)other)._TIMP013TelcoRxALC.ALC_ENABLE) && (_TIMP013TelcoRxALC.ID == ((CTIMP013TelcoRxALC)other)._TIMP013TelcoRxALC.ID) && (_TIMP013TelcoRxALC.Label == ((CTIMP013TelcoRxALC)other)._TIMP013TelcoRxALC.Label))
            {
                same = true;
            }
            else
            {
                same = false;
            }
            return same;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The three checks are joined with ||, so this returns true when at least one field
        /// passes, and evaluation stops at the first passing check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidALC_ENABLE(_TIMP013TelcoRxALC.ALC_ENABLE) || IsValidID(_TIMP013TelcoRxALC.ID) || IsValidLabel(_TIMP013TelcoRxALC.Label);
        }

        /// <summary>
        /// Builds a type-546 payload for SetPayloadData to read back. Byte 0 holds ALC_ENABLE and
        /// bytes 1 to 4 hold the ID as BitConverter writes it, in host byte order. The serialized
        /// nested string payload follows from offset 5.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval;
            C1Packet.InitPayload(out payload, 546, 2); // initialize it

            try
            {
                C1Packet.SPayload tempPayload;

                tempPayload = C1Packet.CreateStringPayload(_TIMP013TelcoRxALC.Label, 0);

                UInt32 payloadIndex = 0;
                // Size is 1 enable byte plus 4 ID bytes plus the nested string payload's length;
                // if PayloadToByteArray returns more bytes than fit, CopyTo throws and the method
                // returns false.
                UInt32 newPayloadSize = 1 + 4 + tempPayload.Header.PayloadLength;

                // allocate the byte array with the new payload size
                payload.Payload = new byte[newPayloadSize];

                /*payload data*/
                payload.Payload[payloadIndex++] = _TIMP013TelcoRxALC.ALC_ENABLE;
                // Example: ID 258 (0x00000102) becomes bytes 02 01 00 00 at indexes 1 to 4 on a
                // little-endian host.
                BitConverter.GetBytes(_TIMP013TelcoRxALC.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                /*string*/
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += tempPayload.Header.PayloadLength;
                //now set the payload length
                C1Packet.CalculatePayloadLength(ref payload);

                retval = true;
            }
            catch { retval = false; }
            // Any exception while building yields false, and payload may already hold a partly
            // filled array, so callers should rely on the return value.
            return retval;
        }

        /// <summary>
        /// Accepts only payloads whose type is 546, the type GetPayloadData produces; any other
        /// type returns false without touching the fields.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            /*This should not be affected by the PropFileIncludeRequirements token but will need to be 
            *updated for any sub-class
            */
            bool retval = true;
            if (payload.Header.PayloadType == 546)
            {
                try
                {
                    // When sendNotifications is false, per-field events are muted for the whole
                    // decode and replaced by one event named TIMP013TelcoRxALC once all fields are
                    // read.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 arrayIndex = 0;
					// The first byte goes through the clamping setter, so a received 9 is stored
					// as 2.
					ALC_ENABLE = payload.Payload[arrayIndex++];
					/*The "isCopy" flag is used for copying TIMP013TelcoRxALCs as a group */
					if (!isCopy)
					{
						// The ID is read from bytes 1 to 4 in host byte order and passed through
						// the clamping setter.
						ID = BitConverter.ToUInt32(payload.Payload, (int)arrayIndex);
					}
					// The index advances past the four ID bytes even when isCopy kept this
					// object's ID, so the string is always read from offset 5.
					arrayIndex += 4;
					/*string*/
					C1Packet.SPayload tempHeader = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
					// The nested payload bytes are decoded as UTF-8; a result over 255 chars is
					// dropped by the setter, so the old label stays.
					Label = Encoding.UTF8.GetString(tempHeader.Payload);



                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013TelcoRxALC");
                    }
                }
                catch { _SendNotification = true; retval = false; }
            }
            else { retval = false; }
            // On an exception the mute flag is restored, but fields decoded before the failure
            // keep their new values and no combined event is raised.
            return retval;
        }

        /// <summary>
        /// Builds the prefix from sub-block 8 and the ID, then appends via the overload; for
        /// example, ID 5 with ALC_ENABLE 2 appends "8,5,8,1,2\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", ((UInt16)8), ID); /*End By Zones*/
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends rather than replaces, so repeated calls accumulate lines. The caller's prefix is
        /// copied verbatim before sub-block 8, parameter 1 and the enable value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
	                        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)8), (UInt16)1, ALC_ENABLE);

            /*End Normal Parameters*/
        }

        /// <summary>
        /// Overwrites configString with sub-block 8 and the ID, with no trailing comma or line
        /// break; for example, ID 5 gives "8,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)8, ID); /*Begin Device*/ /*End By Zones*/
        }

        /// <summary>
        /// For sub-block 8 and parameter 1 only, sets macrostring to prefix, comma, enable value;
        /// prefix "M" with enable 1 gives "M,1". For any other pair, macrostring is left as passed
        /// in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string assemblecmd = String.Format("{0},{1},{2},", prefix, /*SubBlock_ID*/subBlockNumber, /*Param_ID*/parameterNumber); /*Beginning of Normal Parameters*/
            if (subBlockNumber == ((UInt32)8) && parameterNumber == (UInt32)1)
            {
				macrostring = String.Format("{0},{1}", prefix, ALC_ENABLE);
			}
        }

        /// <summary>
        /// Adds the per-field text widths 3 + 0, so the result is always "3".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			UInt32 payloadLenght = ALC_ENABLE_MaxParameterSize + ID_MaxParameterSize; /*end sub Id length*/
            payloadLength = String.Format("{0}", payloadLenght);
        }

        /// <summary>
        /// Appends the enable value as formatted by C1Packet.ConvertNumberToString with width 3 and
        /// the length of its decimal text, which is 1 for 0, 1 or 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			payload += C1Packet.ConvertNumberToString(ALC_ENABLE, ALC_ENABLE_MaxParameterSize, ALC_ENABLE.ToString().Length); /*End Normal Parameters*/
		}

        /// <summary>
        /// Parses one number from the start of the string with width 3. Convert.ToByte throws
        /// OverflowException above 255, and nothing here catches it; values that fit are then
        /// clamped by the setter, so "200" stores 2.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
			int index = 0;
					ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, ALC_ENABLE_MaxParameterSize));
			/*End Normal Parameters*/
		}

        // Field Validators
        protected bool IsValidALC_ENABLE(byte alc_enable)
        {
            // Example: 3 fails the range test, while 0, 1 and 2 pass.
            bool retval = true;

            if ((alc_enable < ALC_ENABLE_Min) || (alc_enable > ALC_ENABLE_Max))
            {
                retval = false;
            }
            else if (((alc_enable % ALC_ENABLE_Increment) != 0) && !(alc_enable == (ALC_ENABLE_Max*ALC_ENABLE_Increment)))
            {
                retval = false;
            }
            return retval;
        }
        protected bool IsValidID(uint id)
        {
            bool retval = true;

            // Example: 4294967041 fails the range test and 4294967040 passes; with an increment of
            // 1, the second test never rejects.
            if ((id < ID_Min) || (id > ID_Max))
            {
                retval = false;
            }
            else if (((id % ID_Increment) != 0) && !(id == (ID_Max * ID_Increment)))
            {
                retval = false;
            }
            return retval;
        }
        protected bool IsValidLabel(string label)
        {
            bool retval = true;

            // Label_Min is 0, so the lower length test never fails: only null and lengths above
            // 255 are rejected, and an empty string is valid.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                retval = false;
            }
            return retval;
        }
        
        // Structure for encapsulating attributes
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013TelcoRxALC
        {
            /// <summary>
            /// Sequential layout with 1-byte packing would place ID directly after the enable byte
            /// if the struct were marshalled; this class reads and writes it field by field.
            /// </summary>
            public byte ALC_ENABLE;
            public uint ID;
            public string Label;
        }

        // Internal data members
        private STIMP013TelcoRxALC _TIMP013TelcoRxALC;
        /// <summary>
        /// Shared between SetPayloadData and OnPropertyChanged; while it is false, every property
        /// setter stores values silently.
        /// </summary>
        private bool _SendNotification = true;

        #region Events
        // Event called when the any publically available property is modified
        // Uses PropertyChangedEventHandler class as opposed to EventHandler<PropertyChangedEventArgs>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Method that is called when any publically available property is changed
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and notifications are not muted; the name is
            // a property name, or the combined name sent by SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
