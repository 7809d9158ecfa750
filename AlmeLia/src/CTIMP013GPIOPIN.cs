/*
 * Holds one pin entry with a mode from 1 to 4, a state from 0 to 7, a numeric ID and a text label,
 * and converts it to and from binary payloads of type 0x642, EPA config and macro text, and
 * fixed-width command strings. Every setter clamps to its static bounds, validates, stores and
 * raises PropertyChanged, and SetPayloadData can mute those events and raise one summary event
 * instead. The static members supply the bounds, defaults and text widths these methods read.
 * CTIMP013GPIO owns one instance, copies it with the copy constructor, embeds its payload in its
 * own and lets it append the parameter lines of its config string.
 */
namespace AlmeLia
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using static C1Packet;

    public class CTIMP013GPIOPIN : INotifyPropertyChanged
    {
        #region Data Members

        /// <summary>
        /// Backing storage for the four fields; Equals and GetPayloadData read it directly,
        /// bypassing the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013GPIOPIN
        {
            public Byte PIN_MODE;
            public UInt16 PIN_STATE;
            public UInt32 ID;
            public String Label;
        }

        private STIMP013GPIOPIN _TIMP013GPIOPIN;
        /// <summary>
        /// When false, OnPropertyChanged drops every event; only SetPayloadData changes it.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Data Members

        #region Constructors and Destructors

        public CTIMP013GPIOPIN()
        {
            // The struct starts with PIN_MODE 0, below PIN_MODE_Min; SetDefaultValues raises it to
            // 1 and resets the other fields.
            _TIMP013GPIOPIN.Label = String.Empty;
            SetDefaultValues();
        }

        public CTIMP013GPIOPIN(CTIMP013GPIOPIN timp013gpiopin)
            : this()
        {
            // Copies all four fields through the setters, which clamp and validate them again.
            SetValues(timp013gpiopin);
        }

        ~CTIMP013GPIOPIN()
        {

        }
        #endregion Constructors and Destructors

        #region Properties

        public Byte PIN_MODE
        {
            get { return _TIMP013GPIOPIN.PIN_MODE; }
            set
            {
                Byte NewValue = value;
                // Clamps into 1..4 before validating: 0 becomes 1 and 9 becomes 4, so any byte
                // ends up stored and raises an event.
                if (NewValue > CTIMP013GPIOPIN.PIN_MODE_Max)
                {
                    NewValue = CTIMP013GPIOPIN.PIN_MODE_Max;
                }
                if (NewValue < CTIMP013GPIOPIN.PIN_MODE_Min)
                {
                    NewValue = CTIMP013GPIOPIN.PIN_MODE_Min;
                }

                if (IsValidPIN_MODE(NewValue))
                {
                    _TIMP013GPIOPIN.PIN_MODE = NewValue;
                    OnPropertyChanged("PIN_MODE");
                }
            }
        }
        public UInt16 PIN_STATE
        {
            get { return _TIMP013GPIOPIN.PIN_STATE; }
            set
            {
                UInt16 NewValue = value;
                // Clamps into 0..7: a state of 12 is stored as 7.
                if (NewValue > CTIMP013GPIOPIN.PIN_STATE_Max)
                {
                    NewValue = CTIMP013GPIOPIN.PIN_STATE_Max;
                }
                if (NewValue < CTIMP013GPIOPIN.PIN_STATE_Min)
                {
                    NewValue = CTIMP013GPIOPIN.PIN_STATE_Min;
                }

                if (IsValidPIN_STATE(NewValue))
                {
                    _TIMP013GPIOPIN.PIN_STATE = NewValue;
                    OnPropertyChanged("PIN_STATE");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013GPIOPIN.ID; }
            set
            {
                UInt32 NewValue = value;
                // Values above ID_Max are stored as ID_Max; with increment 1 every clamped value
                // then passes validation.
                if (NewValue > CTIMP013GPIOPIN.ID_Max)
                {
                    NewValue = CTIMP013GPIOPIN.ID_Max;
                }
                if (NewValue < CTIMP013GPIOPIN.ID_Min)
                {
                    NewValue = CTIMP013GPIOPIN.ID_Min;
                }

                if (IsValidID(NewValue))
                {
                    _TIMP013GPIOPIN.ID = NewValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public String Label
        {
            get { return _TIMP013GPIOPIN.Label; }
            set
            {
                String NewValue = value;
                // A null label or one over 255 characters is ignored: the old value stays and no
                // event fires.
                if (IsValidLabel(NewValue))
                {
                    _TIMP013GPIOPIN.Label = NewValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion Properties

        #region Static Members
        #region PIN_MODE Static Members

        /// <summary>
        /// Bounds, default and step feed the PIN_MODE setter and IsValidPIN_MODE;
        /// PIN_MODE_MaxParameterSize, 3, is the mode's width in command payloads and in
        /// GetEPAPayloadLength.
        /// </summary>
        public static Byte PIN_MODE_Max { get { return 4; } }
        public static Byte PIN_MODE_Min { get { return 1; } }
        public static Byte PIN_MODE_Default { get { return 1; } }
        public static Byte PIN_MODE_Increment { get { return 1; } }
        public static Byte PIN_MODE_Precision { get { return 1; } }
        public static bool PIN_MODE_ReadOnly { get { return false; } }
        public static UInt32 PIN_MODE_ArrayCount { get { return 0; } }
        public static String PIN_MODE_Description { get { return "MODE"; } }
        /// <summary>
        /// Parameter number 1 matches the literal 0x1 used for mode in GetEPAConfigString and
        /// GetEPAMacroString, which do not read this property.
        /// </summary>
        public static UInt32 PIN_MODE_ParameterNumber { get { return 1; } }
        public static UInt32 PIN_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 PIN_MODE_PropertyID { get { return 1023; } }

        #endregion PIN_MODE Static Members

        #region PIN_STATE Static Members

        /// <summary>
        /// PIN_STATE_MaxParameterSize, 7, is the state's command-payload width and part of the
        /// total of 10 in GetEPAPayloadLength.
        /// </summary>
        public static UInt16 PIN_STATE_Max { get { return 7; } }
        public static UInt16 PIN_STATE_Min { get { return 0; } }
        public static UInt16 PIN_STATE_Default { get { return 0; } }
        public static UInt16 PIN_STATE_Increment { get { return 1; } }
        public static Byte PIN_STATE_Precision { get { return 1; } }
        public static bool PIN_STATE_ReadOnly { get { return false; } }
        public static UInt32 PIN_STATE_ArrayCount { get { return 0; } }
        public static String PIN_STATE_Description { get { return "STATE"; } }
        /// <summary>
        /// Parameter number 2 matches the literal 0x2 used for state in the config and macro
        /// strings, which do not read it.
        /// </summary>
        public static UInt32 PIN_STATE_ParameterNumber { get { return 2; } }
        public static UInt32 PIN_STATE_MaxParameterSize { get { return 7; } }
        public static UInt32 PIN_STATE_PropertyID { get { return 1024; } }

        #endregion PIN_STATE Static Members

        #region ID Static Members

        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// A width of 0 means the ID adds nothing to the EPA payload length and never appears in
        /// command payloads.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        #endregion ID Static Members

        #region Label Static Members

        /// <summary>
        /// Label_Max mirrors the literal 255 in IsValidLabel, which does not read it, so both must
        /// change together.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        #endregion Label Static Members
        #endregion Static Members

        #region Overridden/New Implementations

        public virtual void SetDefaultValues()
        {
            // Runs through the setters, so each assignment raises its event if a handler is
            // attached; during construction none can be attached yet.
            PIN_MODE = PIN_MODE_Default;
            PIN_STATE = PIN_STATE_Default;
            ID = ID_Default;
            Label = "";
        }

        public void SetValues(CTIMP013GPIOPIN timp013gpiopin)
        {
            PIN_MODE = timp013gpiopin.PIN_MODE;
            PIN_STATE = timp013gpiopin.PIN_STATE;
            // Copies the ID too, unlike SetPayloadData with isCopy true, which keeps the current
            // ID.
            ID = timp013gpiopin.ID;
            Label = timp013gpiopin.Label;
        }
        /// <summary>
        /// Compares two CTIMP013GPIOPIN objects with halting on the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = false;

            // Null or another type gives false; otherwise all four fields must match, with the
            // label compared by ordinal string equality.
            if ((other is CTIMP013GPIOPIN) 
                && (_TIMP013GPIOPIN.PIN_MODE == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_MODE)
                && (_TIMP013GPIOPIN.PIN_STATE == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.PIN_STATE)
                && (_TIMP013GPIOPIN.ID == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.ID)
                && (_TIMP013GPIOPIN.Label == ((CTIMP013GPIOPIN)other)._TIMP013GPIOPIN.Label))
                result = true;
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidPIN_MODE(_TIMP013GPIOPIN.PIN_MODE)
                 || IsValidPIN_STATE(_TIMP013GPIOPIN.PIN_STATE)
                 || IsValidID(_TIMP013GPIOPIN.ID)
                 || IsValidLabel(_TIMP013GPIOPIN.Label));
        }

        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool result = true;
            // Type 0x642 is the value SetPayloadData checks, and this payload is what CTIMP013GPIO
            // embeds after its label.
            InitPayload(out payload, 0x642, 2);
            try
            {
                UInt32 offset = 0;
                UInt32 payloadLength = 0;
                SPayload LabelPayload = CreateStringPayload(_TIMP013GPIOPIN.Label);
                // Seven fixed bytes come before the label: mode at 0, state at 1-2, ID at 3-6,
                // then the label payload from 7. A label payload of length 10 gives a 17-byte
                // buffer.
                payloadLength = (UInt32)(7 
                             + (UInt32)LabelPayload.Header.PayloadLength);
                payload.Payload = new Byte[payloadLength];
                // Writes the mode at index 0 and leaves offset at 1, where the two state bytes
                // begin.
                payload.Payload[offset++] = _TIMP013GPIOPIN.PIN_MODE;
                BitConverter.GetBytes(_TIMP013GPIOPIN.PIN_STATE).CopyTo(payload.Payload, offset);
                offset += 2;
                BitConverter.GetBytes(_TIMP013GPIOPIN.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                // The label gets exactly Header.PayloadLength bytes of room; a longer array from
                // PayloadToByteArray makes CopyTo throw and the method return false.
                PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, offset);
                offset += (UInt32)LabelPayload.Header.PayloadLength;

                CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is reported only as false, possibly leaving a partly filled buffer
                // in payload.
                result = false;
            }
            return result;
        }

        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Any other type gives false and leaves every field unchanged.
            if (payload.Header.PayloadType == 0x642)
            {
                try
                {
                    // Mutes the per-field events below; one TIMP013GPIOPIN event is raised at the
                    // end instead.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 offset = 0;
                    // Each value passes through its clamping setter, so a mode byte of 0 is stored
                    // as 1 and a state of 9 as 7, and the load does not fail on them.
                    PIN_MODE = payload.Payload[offset++];
                    PIN_STATE = BitConverter.ToUInt16(payload.Payload, (Int32)offset);
                    offset += 2;
                    // With isCopy true the current ID is kept, but the offset still moves past its
                    // four bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)offset);
                    }
                    offset += 4;
                    // Reads the nested label payload starting at byte 7 and decodes it as UTF-8; a
                    // label over 255 characters is dropped by the setter while the call still
                    // returns true.
                    SPayload LabelPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    if (sendNotifications == false)
                    {
                        // Notifications are turned back on before the summary event so that
                        // OnPropertyChanged does not drop it.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013GPIOPIN");
                    }
                }
                catch
                {
                    // Unlike CTIMP013GPIO, the flag is reset here only when this call muted it;
                    // fields assigned before the exception keep their new values either way.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                    }
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With mode 2, state 0 and ID 3 this yields "1,3,1,1,2" and "1,3,1,2,0", each followed
            // by CRLF.
            String GroupConfigString = String.Format("{0},{1},", (ushort)0x1, ID);
            GetEPAConfigString(GroupConfigString, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Each line is the caller's prefix, sub-block 1, the parameter number (1 for mode, 2
            // for state) and the value; ID and label are not emitted.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x1, (ushort)0x1, PIN_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x1, (ushort)0x2, PIN_STATE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends: ID 3 gives "1,3".
            configString = String.Format("{0},{1}", (ushort)0x1, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String prefix2 = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 with parameter 1 or 2 writes macrostring, as the given prefix, a
            // comma and the mode or state; any other combination leaves it unchanged.
            switch (subBlockNumber)
            {
                case 0x1:
                    switch (parameterNumber)
                    {
                        case 0x1:
                            macrostring = String.Format("{0},{1}", prefix, PIN_MODE);
                            break;
                        case 0x2:
                            macrostring = String.Format("{0},{1}", prefix, PIN_STATE);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the widths 3 + 7 + 0, so the result is always "10"; the label has no width
            // here.
            UInt32 PayloadLength = 
                PIN_MODE_MaxParameterSize
                + PIN_STATE_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", PayloadLength);
        }

 	    public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the mode, then the state, each at the width set by its MaxParameterSize;
            // SetEPACommandPayload reads them in the same order, so the two methods must change
            // together.
            payload += ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);
            payload += ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);
        }

     	public virtual void SetEPACommandPayload(string payload)
        {
            // payloadOffset is shared by ref between both reads, so the state field is read from
            // where the mode field ended; both values then pass through the clamping setters.
            int payloadOffset = 0;
            PIN_MODE = Convert.ToByte(ConvertStringToNumber(payload, ref payloadOffset, PIN_MODE_MaxParameterSize));
            PIN_STATE = Convert.ToUInt16(ConvertStringToNumber(payload, ref payloadOffset, PIN_STATE_MaxParameterSize));
        }
        #endregion Overridden/New Implementations

        #region Validate Properties

        protected bool IsValidPIN_MODE(Byte pin_mode)
        {
            bool result = true;
            // The step is measured from PIN_MODE_Min; with an increment of 1 every mode from 1 to
            // 4 passes, and the maximum is exempt from the step test.
            if ((pin_mode < PIN_MODE_Min) || (pin_mode > PIN_MODE_Max))
            {
                result = false;
            }
            else if (((pin_mode - PIN_MODE_Min) % PIN_MODE_Increment != 0) &&
                      (pin_mode != PIN_MODE_Max))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidPIN_STATE(UInt16 pin_state)
        {
            bool result = true;
            // Same rule for state: with increment 1 every value from 0 to 7 is accepted.
            if ((pin_state < PIN_STATE_Min) || (pin_state > PIN_STATE_Max))
            {
                result = false;
            }
            else if (((pin_state - PIN_STATE_Min) % PIN_STATE_Increment != 0) &&
                      (pin_state != PIN_STATE_Max))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            // With ID_Min 0 and increment 1, any ID up to 4294967040 is valid.
            if ((id < ID_Min) || (id > ID_Max))
            {
                result = false;
            }
            else if (((id - ID_Min) % ID_Increment != 0) &&
                      (id != ID_Max))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidLabel(String label)
        {
            bool result = true;
            // Accepts any non-null string of at most 255 characters, including the empty string.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                result = false;
            }
            return result;
        }
        #endregion Validate Properties

        #region Child Object Accessor Functions
        #endregion Child Object Accessor Functions

        #region INotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Raised only when a handler is attached and SetPayloadData has not muted
            // notifications.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion //INotifyPropertyChanged Implementation
    }
}
