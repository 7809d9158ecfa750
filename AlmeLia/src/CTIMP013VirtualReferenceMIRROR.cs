using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    ///     Mirror for Virtual Reference 
    /// </summary>
    public class CTIMP013VirtualReferenceMIRROR : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// This holds all the data, and is the only member variable that moves around the system tied to this object.
        /// </summary>
        private STIMP013VirtualReferenceMIRROR _TIMP013VirtualReferenceMIRROR;

        /// <summary>
        /// Used to prevent sending a notification for property changing during custom load, etc.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Creates a new instance of CTIMP013VirtualReferenceMIRROR class with default values.
        /// </summary>
        public CTIMP013VirtualReferenceMIRROR()
        {
			// Sets the struct's string field before SetDefaultValues runs, because that method is
			// virtual and an override may not assign Label. Without this line, Label would start
			// as null.
			_TIMP013VirtualReferenceMIRROR.Label = string.Empty;
            // This is a virtual call from the constructor, so an override runs before the body of
            // a derived class constructor.
            SetDefaultValues();
        }

        /// <summary>
        /// Creates a new instance of CTIMP013VirtualReferenceMIRROR class 
        /// as a copy of another CTIMP013VirtualReferenceMIRROR.
        /// </summary>
        /// <param name="timp013virtualreferencemirror">The source object.</param>
        public CTIMP013VirtualReferenceMIRROR(CTIMP013VirtualReferenceMIRROR timp013virtualreferencemirror)
            : this()
        {
            // this() has already applied the defaults. Each value from the source then passes
            // through the property setters, so it is clamped and validated again, and the ID is
            // copied as well.
            SetValues(timp013virtualreferencemirror);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP013VirtualReferenceMIRROR()
        {
        }

        #endregion

        #region Properties

        /// <value>
        /// The MIRROR_OUTPUT value.<br />
        /// No units.<br />
        /// Valid ranges: [0, 9999].
        /// </value>
        public UInt16 MIRROR_OUTPUT
        {
            get { return _TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT; }
            set
            {
                UInt16 value2 = value;

                // Values above the range are clamped rather than rejected. For example, 12000 is
                // stored as 9999.
                if (value2 > 9999)
                    value2 = 9999;

                if (value2 < 0)
                    value2 = 0;

                // A value that fails validation is dropped silently: the stored value stays and no
                // notification is raised.
                if (IsValidMIRROR_OUTPUT(value2))
                {
                    _TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT = value2;
                    // Raised on every accepted assignment, even when the new value equals the old
                    // one.
                    OnPropertyChanged("MIRROR_OUTPUT");
                }
            }
        }
        /// <value>
        /// The MIRROR_SPEAKER value.<br />
        /// No units.<br />
        /// Valid ranges: [0, 9999].
        /// </value>
        public UInt16 MIRROR_SPEAKER
        {
            get { return _TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER; }
            set
            {
                UInt16 value2 = value;

                if (value2 > 9999)
                    value2 = 9999;

                if (value2 < 0)
                    value2 = 0;

                if (IsValidMIRROR_SPEAKER(value2))
                {
                    _TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER = value2;
                    OnPropertyChanged("MIRROR_SPEAKER");
                }
            }
        }
        /// <value>
        /// The ID value.<br />
        /// No units.<br />
        /// Valid ranges: [0, 4294967040].
        /// </value>
        public UInt32 ID
        {
            get { return _TIMP013VirtualReferenceMIRROR.ID; }
            set
            {
                UInt32 value2 = value;

                // IDs in the top 255 values of UInt32 cannot be stored. For example, 4294967295 is
                // stored as 4294967040, which is UInt32.MaxValue minus 255.
                if (value2 > 4294967040)
                    value2 = 4294967040;

                if (value2 < 0)
                    value2 = 0;

                if (IsValidID(value2))
                {
                    _TIMP013VirtualReferenceMIRROR.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <value>
        /// The Label value.<br />
        /// No units.<br />
        /// Valid ranges: [0, 255].
        /// </value>
        public string Label
        {
            get { return _TIMP013VirtualReferenceMIRROR.Label; }
            set
            {
                string value2 = value;
                
                // A null label, or one longer than 255 UTF-16 characters, is ignored and the
                // previous label is kept. An empty label is accepted.
                if (IsValidLabel(value2))
                {
                    _TIMP013VirtualReferenceMIRROR.Label = value2;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// Gets the maximum value for MIRROR_OUTPUT.
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Max
        {
            get { return 9999; }
        }
        /// <summary>
        /// Gets the minimum value for MIRROR_OUTPUT.
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the default value for MIRROR_OUTPUT.
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the increment value for MIRROR_OUTPUT.
        /// </summary>
        public static UInt16 MIRROR_OUTPUT_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets the precision value for MIRROR_OUTPUT.
        /// </summary>
        public static Byte MIRROR_OUTPUT_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets if the property is read only MIRROR_OUTPUT.
        /// </summary>
        public static Boolean MIRROR_OUTPUT_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the maximum array count MIRROR_OUTPUT.
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description MIRROR_OUTPUT.
        /// </summary>
        public static string MIRROR_OUTPUT_Description
        {
            get { return "OUTPUT"; }
        }
        /// <summary>
        /// Gets the parameter number for MIRROR_OUTPUT.
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_ParameterNumber
        {
            // Must match the parameter number written by GetEPAConfigString and tested by
            // GetEPAMacroString (1 for OUTPUT).
            get { return 1; }
        }
        /// <summary>
        /// Gets the maximum parameter size for MIRROR_OUTPUT.
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_MaxParameterSize
        {
            // This is the field width used by GetEPACommandPayload, SetEPACommandPayload and
            // GetEPAPayloadLength. Five characters are enough for 9999.
            get { return 5; }
        }
        /// <summary>
        /// Gets the PropertyID for MIRROR_OUTPUT.
        /// </summary>
        public static UInt32 MIRROR_OUTPUT_PropertyID
        {
            get { return 816; }
        }

        /// <summary>
        /// Gets the maximum value for MIRROR_SPEAKER.
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Max
        {
            get { return 9999; }
        }
        /// <summary>
        /// Gets the minimum value for MIRROR_SPEAKER.
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the default value for MIRROR_SPEAKER.
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the increment value for MIRROR_SPEAKER.
        /// </summary>
        public static UInt16 MIRROR_SPEAKER_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets the precision value for MIRROR_SPEAKER.
        /// </summary>
        public static Byte MIRROR_SPEAKER_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets if the property is read only MIRROR_SPEAKER.
        /// </summary>
        public static Boolean MIRROR_SPEAKER_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the maximum array count MIRROR_SPEAKER.
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description MIRROR_SPEAKER.
        /// </summary>
        public static string MIRROR_SPEAKER_Description
        {
            get { return "SPEAKER"; }
        }
        /// <summary>
        /// Gets the parameter number for MIRROR_SPEAKER.
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_ParameterNumber
        {
            // Must match the parameter number written by GetEPAConfigString and tested by
            // GetEPAMacroString (2 for SPEAKER).
            get { return 2; }
        }
        /// <summary>
        /// Gets the maximum parameter size for MIRROR_SPEAKER.
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_MaxParameterSize
        {
            get { return 5; }
        }
        /// <summary>
        /// Gets the PropertyID for MIRROR_SPEAKER.
        /// </summary>
        public static UInt32 MIRROR_SPEAKER_PropertyID
        {
            get { return 817; }
        }

        /// <summary>
        /// Gets the maximum value for ID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        /// <summary>
        /// Gets the minimum value for ID.
        /// </summary>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the default value for ID.
        /// </summary>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the increment value for ID.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets the precision value for ID.
        /// </summary>
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets if the property is read only ID.
        /// </summary>
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the maximum array count ID.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description ID.
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Gets the parameter number for ID.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the maximum parameter size for ID.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            // Zero, so the ID adds nothing to the length reported by GetEPAPayloadLength.
            get { return 0; }
        }
        /// <summary>
        /// Gets the PropertyID for ID.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Gets the maximum value for Label.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        /// <summary>
        /// Gets the minimum value for Label.
        /// </summary>
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the default value for Label.
        /// </summary>
        public static UInt32 Label_Default
        {
            // This numeric default is not used for the string property; SetDefaultValues assigns
            // an empty string instead.
            get { return 0; }
        }
        /// <summary>
        /// Gets the increment value for Label.
        /// </summary>
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets the precision value for Label.
        /// </summary>
        public static Byte Label_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets if the property is read only Label.
        /// </summary>
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the maximum array count Label.
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description Label.
        /// </summary>
        public static string Label_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Gets the parameter number for Label.
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the maximum parameter size for Label.
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the PropertyID for Label.
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the member variables of this instantiated object instance to the TIMP013VirtualReferenceMIRROR defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each property raises its own change notification unless
            // notifications are suppressed.
            MIRROR_OUTPUT = CTIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT_Default;
            MIRROR_SPEAKER = CTIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER_Default;
            ID = CTIMP013VirtualReferenceMIRROR.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Sets the member variables of this instantiated object instance to the values of another (source) CTIMP013VirtualReferenceMIRROR instance.
        /// </summary>
        /// <param name="timp013virtualreferencemirror">An instance of a CTIMP013VirtualReferenceMIRROR object to use as the source of the data.</param>
        public void SetValues(CTIMP013VirtualReferenceMIRROR timp013virtualreferencemirror)
        {
            // The source must not be null: the first read would throw a NullReferenceException.
            // The ID is copied too, unlike SetPayloadData with isCopy set.
            MIRROR_OUTPUT = timp013virtualreferencemirror.MIRROR_OUTPUT;
            MIRROR_SPEAKER = timp013virtualreferencemirror.MIRROR_SPEAKER;
            ID = timp013virtualreferencemirror.ID;
            Label = timp013virtualreferencemirror.Label;
        }

        /// <summary>
        /// Compares the member variables of this instance to the given object's variables to check for equality.
        /// </summary>
        /// <param name="other">The other object to base the equality comparison on.</param>
        /// <returns>True if the given parameter is an instance of this object, and all of this instance's member variables are the same as the given parameter's member variables.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. Label uses string ==, which compares ordinal
            // values. Instances of derived classes also pass the type test.
            return
                (other is CTIMP013VirtualReferenceMIRROR) &&
				(this._TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT == ((CTIMP013VirtualReferenceMIRROR)other)._TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT) &&
				(this._TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER == ((CTIMP013VirtualReferenceMIRROR)other)._TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER) &&
				(this._TIMP013VirtualReferenceMIRROR.ID == ((CTIMP013VirtualReferenceMIRROR)other)._TIMP013VirtualReferenceMIRROR.ID) &&
				(this._TIMP013VirtualReferenceMIRROR.Label == ((CTIMP013VirtualReferenceMIRROR)other)._TIMP013VirtualReferenceMIRROR.Label);
        }

        /// <summary>
        /// Not implemented.  Therefore, this object should not be used
        /// in any hashtables.  Use of hashtables can result in 
        /// unpredictable results as two different objects may have the
        /// same hashcode.
        /// </summary>
        /// <returns>The base object hashcode.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Validates the contents of the object for acceptable values.
        /// </summary>
        /// <returns>
        /// <list type="bullet">
        /// <item>
        /// <description>True: No problems with the data.</description>
        /// </item>
        /// <item>
        /// <description>False: Some data is invalid.</description>
        /// </item>
        /// </list>
        /// </returns>
        public virtual bool IsValid()
        {
            return
                IsValidMIRROR_OUTPUT(_TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT) ||
                IsValidMIRROR_SPEAKER(_TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER) ||
                IsValidID(_TIMP013VirtualReferenceMIRROR.ID) ||
                IsValidLabel(_TIMP013VirtualReferenceMIRROR.Label);
        }
        /// <summary>
        /// Gets the payload data structure representing TIMP013VirtualReferenceMIRROR.
        /// </summary>
        /// <param name="payload">The SPayload structure to receive the payload data.</param>
        /// <returns>True on success, false on error.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Payload type 1500 identifies this block, and SetPayloadData accepts only that type.
            C1Packet.InitPayload(out payload, 1500, 2);

            try
            {
				C1Packet.SPayload Label_payload;

				Label_payload = C1Packet.CreateStringPayload(_TIMP013VirtualReferenceMIRROR.Label, 0);

				UInt32 index = 0;
				// The fixed part is 8 bytes: 2 for MIRROR_OUTPUT, 2 for MIRROR_SPEAKER and 4 for
				// ID. The label sub-payload follows at offset 8.
				UInt32 totalPayloadSize = 
				    8 +  Label_payload.Header.PayloadLength +
				    0;

				payload.Payload = new Byte[totalPayloadSize];
				// BitConverter writes in machine byte order. The field order and widths here must
				// stay in step with SetPayloadData.
				BitConverter.GetBytes(_TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT).CopyTo(payload.Payload, index);
					index += 2;
				BitConverter.GetBytes(_TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER).CopyTo(payload.Payload, index);
					index += 2;
				BitConverter.GetBytes(_TIMP013VirtualReferenceMIRROR.ID).CopyTo(payload.Payload, index);
					index += 4;
				C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, index);
					index += Label_payload.Header.PayloadLength;

				// Must run last, after Payload is fully filled, so the header length reflects the
				// final buffer.
				C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building gives false; the payload may then be only partly
                // filled.
                success = false;
            }

            return success;
        }


        /// <summary>
        /// Sets the members of TIMP013VirtualReferenceMIRROR.
        /// </summary>
        /// <param name="payload">The SPayload holding the payload data.</param>
        /// <param name="isCopy">True if copying over an existing control; the ID is then left unchanged.</param>
        /// <param name="sendNotifications">Flag to send notifications.</param>
        /// <returns>True on success, false on error.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type returns false without touching any field.
            if (payload.Header.PayloadType == 1500)
            {
                try
                {
                    // Suppresses per-property notifications while the fields are loaded; one
                    // combined notification is sent at the end.
                    if (!sendNotifications)
                       _SendNotification = false;

                    UInt32 index = 0;
    
    				// Values go through the setters, so a wire value above 9999 is clamped to
    				// 9999.
    				MIRROR_OUTPUT = Convert.ToUInt16(BitConverter.ToUInt16(payload.Payload, (int)index));
                    index += 2;
    				MIRROR_SPEAKER = Convert.ToUInt16(BitConverter.ToUInt16(payload.Payload, (int)index));
                    index += 2;
                    // With isCopy set, the object keeps its own ID. The index still advances 4
                    // bytes, so the label is still read from offset 8.
                    if (!isCopy)
    				   ID = Convert.ToUInt32(BitConverter.ToUInt32(payload.Payload, (int)index));
                    index += 4;
    				// ByteArrayToPayload advances index past the label sub-payload.
    				C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
    				// Decodes as UTF-8. A decoded label longer than 255 characters is rejected by
    				// the setter, and the old label stays.
    				Label = ASCIIEncoding.UTF8.GetString(Label_payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The single notification carries the block name rather than a property
                        // name.
                        OnPropertyChanged("TIMP013VirtualReferenceMIRROR");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Fields assigned before the exception keep their new values.
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Gets the configuration string for this block.
        /// </summary>
        /// <param name="configString">This will receive the configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is block code 2 followed by the ID. For example, ID 3 gives "2,3,".
            string baseBeginning = string.Format("{0},{1},", (UInt16)2, ID);
            GetEPAConfigString(baseBeginning, ref configString);
        }
        /// <summary>
        /// Gets the configuration string for this block.
        /// </summary>
        /// <param name="configBeginning">Some of the beginning of the configuration string, i.e. "2,12,".</param>
        /// <param name="configString">This will receive the configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so earlier content in configString is kept. For
            // example, ID 3 with MIRROR_OUTPUT 12 adds "2,3,2,1,12\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, MIRROR_OUTPUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)2, MIRROR_SPEAKER);
        }

        /// <summary>
        /// Gets the configuration string for this block for group send/receive.
        /// </summary>
        /// <param name="configString">This will receive the configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and has no trailing comma. For example,
            // ID 3 gives "2,3".
            configString = string.Format("{0},{1}", (UInt16)2, ID);
        }
        /// <summary>
        /// Gets an EPA device macro string.
        /// </summary>
        /// <param name="prefix">The prefix to use for the returned string.</param>
        /// <param name="subBlockNumber">The Block # for the macro.</param>
        /// <param name="parameterNumber">The Paramter # for the macro.</param>
        /// <param name="macrostring">The returned macro string for the device.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string buildString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 2 with parameter 1 or 2 assigns macrostring; any other combination
            // leaves it unchanged.
            switch (subBlockNumber)
            {
                case 2:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The result is the prefix and the value only. For example, prefix "P"
                            // and value 12 give "P,12".
                            macrostring = string.Format("{0},{1}", prefix, MIRROR_OUTPUT);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, MIRROR_SPEAKER);
                            break;
                    }
                    break;
            }
        }

		/// <summary>
		/// Gets the EPAPayloadLength string for this control.
		/// </summary>
		/// <param name="payloadLength">This will receive the config string.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // 5 + 5 + 0 = 10. The label is not part of the command payload.
            UInt32 length = 
				MIRROR_OUTPUT_MaxParameterSize + 
				MIRROR_SPEAKER_MaxParameterSize + 
				ID_MaxParameterSize + 
				0;

			payloadLength = string.Format("{0}", length);
		}

        /// <summary>
        /// Gets the EPACommandPayload value.
        /// </summary>
        /// <param name="payload">This will receive the EPA payload values.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Field order and widths must match SetEPACommandPayload: OUTPUT first, then SPEAKER.
			payload += C1Packet.ConvertNumberToString(MIRROR_OUTPUT, MIRROR_OUTPUT_MaxParameterSize, MIRROR_OUTPUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MIRROR_SPEAKER, MIRROR_SPEAKER_MaxParameterSize, MIRROR_SPEAKER.ToString().Length);
        }
        /// <summary>
        /// Sets the EPAMap values from a payload string sent by an EPA device.
        /// </summary>
        /// <param name="payload">The string containing the EPA values.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // ConvertStringToNumber advances startIndex, so the fields are read one after another
            // in the order they were written.
            int startIndex = 0;

			// A parsed value above 9999 is clamped by the setter; nothing here rejects it.
			MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, MIRROR_OUTPUT_MaxParameterSize));
			MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, MIRROR_SPEAKER_MaxParameterSize));
        }


		/// <summary>
		/// Valid checker.
		/// </summary>
		/// <param name="mirror_output">The value to check for validity.</param>
		/// <returns>Returns true if the value is valid.</returns>
		protected Boolean IsValidMIRROR_OUTPUT(UInt16 mirror_output)
 		{
            Boolean retVal = true;

            // Range check.
			if ((mirror_output < 0) || (mirror_output > 9999))
            {
                retVal = false;
            }

            // Increment Check
			else if ((mirror_output % 1 != 0) && (mirror_output != 9999))
            {
                retVal = false;
            }

     		return retVal;
		}
		/// <summary>
		/// Valid checker.
		/// </summary>
		/// <param name="mirror_speaker">The value to check for validity.</param>
		/// <returns>Returns true if the value is valid.</returns>
		protected Boolean IsValidMIRROR_SPEAKER(UInt16 mirror_speaker)
 		{
            Boolean retVal = true;

            // Range check.
			if ((mirror_speaker < 0) || (mirror_speaker > 9999))
            {
                retVal = false;
            }

            // Increment Check
			else if ((mirror_speaker % 1 != 0) && (mirror_speaker != 9999))
            {
                retVal = false;
            }

     		return retVal;
		}
		/// <summary>
		/// Valid checker.
		/// </summary>
		/// <param name="id">The value to check for validity.</param>
		/// <returns>Returns true if the value is valid.</returns>
		protected Boolean IsValidID(UInt32 id)
 		{
            Boolean retVal = true;

            // Range check.
			if ((id < 0) || (id > 4294967040))
            {
                retVal = false;
            }

            // Increment Check
			else if ((id % 1 != 0) && (id != 4294967040))
            {
                retVal = false;
            }

     		return retVal;
		}
		/// <summary>
		/// Valid checker.
		/// </summary>
		/// <param name="label">The value to check for validity.</param>
		/// <returns>Returns true if the value is valid.</returns>
		protected Boolean IsValidLabel(string label)
 		{
            Boolean retVal = true;

            // Range check.
			if (label == null || label.Length < 0 || label.Length > 255)
            {
                retVal = false;
            }
     		return retVal;
		}
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, which happens during SetPayloadData with
            // sendNotifications false, no event is raised.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Structs

        /// <summary>
        /// The STIMP013VirtualReferenceMIRROR struct holds all the member variable structures and declarations
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP013VirtualReferenceMIRROR
        {
			/// <summary>
			/// The MIRROR_OUTPUT member variable.
			/// </summary>
			public UInt16 MIRROR_OUTPUT;
			/// <summary>
			/// The MIRROR_SPEAKER member variable.
			/// </summary>
			public UInt16 MIRROR_SPEAKER;
			/// <summary>
			/// The ID member variable.
			/// </summary>
			public UInt32 ID;
			/// <summary>
			/// The Label member variable.
			/// </summary>
			public string Label;
        }
        #endregion
    }
}
