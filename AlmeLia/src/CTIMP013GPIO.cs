/*
 * Holds an identifier, a text label and one owned CTIMP013GPIOPIN child, and converts them to and
 * from binary payloads of type 0x106 and comma-separated EPA text. The ID and Label setters clamp
 * and validate before storing and then raise PropertyChanged, which _SendNotification can mute
 * during a payload load. GetPayloadData writes the ID, a nested label payload and the child's own
 * payload in that order, and SetPayloadData reads them back in the same order, handing the child
 * section to the child's SetPayloadData. Text export builds a group prefix from this object's ID
 * and lets the child append its parameter lines.
 */
namespace AlmeLia
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using static C1Packet;

    public class CTIMP013GPIO : INotifyPropertyChanged
    {
        #region Data Members

        /// <summary>
        /// Backing storage for the two scalar fields; Equals and the payload writer read it
        /// directly instead of going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013GPIO
        {
            public uint ID;
            public string Label;
        }

        private STIMP013GPIO _TIMP013GPIO;
        /// <summary>
        /// Created by the field initializer so it already exists when the constructor calls
        /// SetDefaultValues, which dereferences it.
        /// </summary>
        private CTIMP013GPIOPIN _TIMP013GPIOPIN = new CTIMP013GPIOPIN();
        /// <summary>
        /// When false, OnPropertyChanged drops every event; SetPayloadData clears it while loading
        /// and sets it back afterwards.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Data Members

        #region Constructors and Destructors

        public CTIMP013GPIO()
        {
            // Gives Label a non-null value before SetDefaultValues assigns the empty string
            // through the validating setter.
            _TIMP013GPIO.Label = String.Empty;
            SetDefaultValues();
        }

        public CTIMP013GPIO(CTIMP013GPIO timp013gpio)
            : this()
        {
            // Starts from defaults through this(), then copies every field, including a fresh copy
            // of the child, so the two objects never share a child instance.
            SetValues(timp013gpio);
        }

        ~CTIMP013GPIO()
        {

        }
        #endregion Constructors and Destructors

        #region Properties

        public UInt32 ID
        {
            get { return _TIMP013GPIO.ID; }
            set
            {
                // Out-of-range input is clamped rather than rejected: 4294967295 is stored as
                // ID_Max, 4294967040.
                UInt32 NewValue = value;
                if (NewValue > CTIMP013GPIO.ID_Max)
                {
                    NewValue = CTIMP013GPIO.ID_Max;
                }
                if (NewValue < CTIMP013GPIO.ID_Min)
                {
                    NewValue = CTIMP013GPIO.ID_Min;
                }

                // With an increment of 1, every clamped value passes, so each assignment stores
                // and raises the event, even when the value equals the current ID.
                if (IsValidID(NewValue))
                {
                    _TIMP013GPIO.ID = NewValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public String Label
        {
            get { return _TIMP013GPIO.Label; }
            set
            {
                String NewValue = value;
                // A label that fails IsValidLabel (null or over 255 characters) is ignored
                // silently: the old value stays and no event is raised.
                if (IsValidLabel(NewValue))
                {
                    _TIMP013GPIO.Label = NewValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Replaces the child without validation or a PropertyChanged event; handlers attached to
        /// the previous child stay on that old object.
        /// </summary>
        public CTIMP013GPIOPIN TIMP013GPIOPIN
        {
            get { return _TIMP013GPIOPIN; }
            set { _TIMP013GPIOPIN = value; }
        }
        #endregion Properties

        #region Static Members
        #region ID Static Members

        /// <summary>
        /// ID_Precision, ID_ReadOnly, ID_ArrayCount, ID_Description, ID_ParameterNumber and
        /// ID_PropertyID are not read in this class; the bounds and step drive the setter and
        /// IsValidID.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        #endregion ID Static Members

        #region Label Static Members

        /// <summary>
        /// Label_Max mirrors the literal 255 in IsValidLabel, which does not read it, so a new
        /// limit has to be set in both places.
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
            ID = ID_Default;
            Label = "";
            TIMP013GPIOPIN.SetDefaultValues();
                // The child's own defaults give it ID 0; this overrides that, so a newly
                // constructed object carries child ID 1.
                TIMP013GPIOPIN.ID = 1;
        }

        public void SetValues(CTIMP013GPIO timp013gpio)
        {
            ID = timp013gpio.ID;
            Label = timp013gpio.Label;
                // ID and Label go through their setters and raise events; the child is replaced by
                // a new copy rather than updated in place, which raises no event.
                TIMP013GPIOPIN = new CTIMP013GPIOPIN(timp013gpio.TIMP013GPIOPIN);
        }
        /// <summary>
        /// Compares two CTIMP013GPIO objects with halting on the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = false;

            // A null or differently typed argument fails the is test and gives false; labels
            // compare by ordinal string equality, and the child compares all four of its fields.
            if ((other is CTIMP013GPIO) 
                && (_TIMP013GPIO.ID == ((CTIMP013GPIO)other)._TIMP013GPIO.ID)
                && (_TIMP013GPIO.Label == ((CTIMP013GPIO)other)._TIMP013GPIO.Label)
                && (_TIMP013GPIOPIN.Equals(((CTIMP013GPIO)other)._TIMP013GPIOPIN)))
                result = true;
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP013GPIO.ID)
                 || IsValidLabel(_TIMP013GPIO.Label));
        }

        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool result = true;
            // Type 0x106 is the value SetPayloadData checks before parsing.
            InitPayload(out payload, 0x106, 2);
            try
            {
                UInt32 offset = 0;
                UInt32 payloadLength = 0;
                SPayload LabelPayload = CreateStringPayload(_TIMP013GPIO.Label);
                SPayload TIMP013GPIOPINPayload;
                _TIMP013GPIOPIN.GetPayloadData(out TIMP013GPIOPINPayload);
                // ID takes bytes 0-3, then the label payload, then the child payload. With a label
                // payload of length 8 and a child payload of length 20, the buffer is 32 bytes,
                // the label starts at 4 and the child at 12.
                payloadLength = (UInt32)(4 
                             + (UInt32)LabelPayload.Header.PayloadLength
                             + (UInt32)TIMP013GPIOPINPayload.Header.PayloadLength);
                payload.Payload = new Byte[payloadLength];
                // BitConverter uses the machine's byte order, matching the BitConverter.ToUInt32
                // call in SetPayloadData.
                BitConverter.GetBytes(_TIMP013GPIO.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                // Each sub-payload gets exactly its Header.PayloadLength bytes of room; if
                // PayloadToByteArray returns more, CopyTo throws and the method returns false.
                PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, offset);
                offset += (UInt32)LabelPayload.Header.PayloadLength;
                PayloadToByteArray(TIMP013GPIOPINPayload).CopyTo(payload.Payload, offset);
                offset += (UInt32)TIMP013GPIOPINPayload.Header.PayloadLength;

                CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is reported only as false; payload may then hold a partly filled
                // buffer.
                result = false;
            }
            return result;
        }

        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Any other payload type gives false and changes nothing.
            if (payload.Header.PayloadType == 0x106)
            {
                try
                {
                    // With sendNotifications false, the per-field events from the setters below
                    // are muted and replaced by one TIMP013GPIO event at the end.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 offset = 0;
                    // With isCopy true this object keeps its own ID, but the offset still moves
                    // past those four bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)offset);
                    }
                    offset += 4;
                    // offset is passed by ref and then reused for the child section, so this read
                    // has to leave it at the end of the label bytes.
                    SPayload LabelPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    // Decoded as UTF-8; a label over 255 characters is dropped by the setter
                    // without failing the call.
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    SPayload TIMP013GPIOPINPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    // The child gets the same isCopy and sendNotifications flags, so it skips its
                    // ID and mutes and summarises its own events in the same way.
                    TIMP013GPIOPIN.SetPayloadData(TIMP013GPIOPINPayload, isCopy, sendNotifications);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013GPIO");
                    }
                }
                catch
                {
                    // Notifications are re-enabled, but fields assigned before the exception keep
                    // their new values and no summary event is raised.
                    _SendNotification = true;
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
            // 0x15 is formatted in decimal, so ID 5 gives the prefix "21,5,"; with child mode 2
            // and state 0 the child then appends "21,5,1,1,2" and "21,5,1,2,0", each followed by
            // CRLF.
            String GroupConfigString = String.Format("{0},{1},", (ushort)0x15, ID);
            GetEPAConfigString(GroupConfigString, ref configString);
                _TIMP013GPIOPIN.GetEPAConfigString(GroupConfigString, ref configString);
        }

        /// <summary>
        /// Has no body, so this level adds no parameter lines of its own.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {

        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending and has no trailing comma: ID 5 gives
            // "21,5".
            configString = String.Format("{0},{1}", (ushort)0x15, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String prefix2 = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 0x01 produces output, by passing the extended prefix to the child;
            // 0x15 and any other value leave macrostring unchanged.
            switch (subBlockNumber)
            {
                case 0x15:
                    break;
                case 0x01:
                    _TIMP013GPIOPIN.GetEPAMacroString(prefix2, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this yields "0"; the child's widths are not added here.
            UInt32 PayloadLength = 
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}", PayloadLength);
        }

 	    /// <summary>
 	    /// At this level the command payload methods add nothing and ignore their input.
 	    /// </summary>
 	    public virtual void GetEPACommandPayload(ref string payload)
        {
        }

     	public virtual void SetEPACommandPayload(string payload)
        {

        }
        #endregion Overridden/New Implementations

        #region Validate Properties

        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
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
            // The effective rules are non-null and at most 255 characters; the empty string is
            // valid.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                result = false;
            }
            return result;
        }
        #endregion Validate Properties

        #region Child Object Accessor Functions
        public bool TIMP013GPIOPINEquals(CTIMP013GPIOPIN other)
        {
            // Compares the held child by value, field by field, without handing the child out.
            return _TIMP013GPIOPIN.Equals(other);
        }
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
