using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Net.Sockets;

namespace AlmeLia
{
    /// <summary>
    /// Holds one mode value, an ID and a label. Every setter clamps to range, then validates, then
    /// raises PropertyChanged, so a stored value is always within its Min and Max.
    /// </summary>
    public class CTIMP014MicrophoneAGC_ALC : INotifyPropertyChanged
    {
        #region Constructors

        /**
         * Constructor
         */
        public CTIMP014MicrophoneAGC_ALC()
        {
            // The struct's string field starts as null. Setting it here, and having the setter
            // reject null, means Label is never null once the object exists.
            _TIMP014MicrophoneAGC_ALC.Label = string.Empty;
            // Defaults go through the property setters. No handler can be attached yet, so no
            // event is seen.
            this.SetDefaultValues();
        }

        /**
         * Copy constructor
         */
        public CTIMP014MicrophoneAGC_ALC(CTIMP014MicrophoneAGC_ALC timp014microphoneagc_alc) : this()
        {
            // this() runs first, so defaults are in place before copying. A null source throws
            // NullReferenceException on the first property read.
            this.SetValues(timp014microphoneagc_alc);
        }

        /**
         * Destructor
         */
        ~CTIMP014MicrophoneAGC_ALC()
        {
        }

        #endregion // Constructors

        #region Structures

        /**
         * Structure for holding all the CTIMP014MicrophoneAGC_ALC parameters in one packed structure.
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneAGC_ALC
        {
            /// <summary>
            /// Field order here matches the packet order used in GetPayloadData: 1 byte of mode,
            /// then 4 bytes of ID, then the label.
            /// </summary>
            public byte AGC_ALC_MODE; 
            public uint ID; 
            public string Label; 
        }

        #endregion // Structures

        #region Variables

        private STIMP014MicrophoneAGC_ALC _TIMP014MicrophoneAGC_ALC;
        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false. While cleared,
        /// OnPropertyChanged drops every event.
        /// </summary>
        private bool _SendNotification = true;

        #endregion // Variables

        #region Properties

        /**
         * Gets and sets the value for CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE.
         */
        public byte AGC_ALC_MODE
        {
            get { return _TIMP014MicrophoneAGC_ALC.AGC_ALC_MODE; }
            set
            {
                byte agc_alc_mode = value;

                // Out-of-range input is pinned, not rejected. For example, 7 is stored as 2. With
                // Min 0 the lower check can never fire for a byte.
                if (agc_alc_mode > CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Max)
                    agc_alc_mode = CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Max;
                if (agc_alc_mode < CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Min)
                    agc_alc_mode = CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Min;

                // After clamping, only the Increment rule can still fail. With Increment 1 it
                // always passes, so every assignment is stored.
                if (this.IsValidAGC_ALC_MODE(agc_alc_mode))
                {
                    _TIMP014MicrophoneAGC_ALC.AGC_ALC_MODE = agc_alc_mode;
                    // Raised on every accepted set, even when the new value equals the old one.
                    this.OnPropertyChanged("AGC_ALC_MODE");
                }
            }
        }
    
        /**
         * Gets and sets the value for CTIMP014MicrophoneAGC_ALC_ID.
         */
        public uint ID
        {
            get { return _TIMP014MicrophoneAGC_ALC.ID; }
            set
            {
                uint id = value;

                // Values above ID_Max are pinned. For example, 4294967295 is stored as 4294967040.
                if (id > CTIMP014MicrophoneAGC_ALC.ID_Max)
                    id = CTIMP014MicrophoneAGC_ALC.ID_Max;
                if (id < CTIMP014MicrophoneAGC_ALC.ID_Min)
                    id = CTIMP014MicrophoneAGC_ALC.ID_Min;

                if (this.IsValidID(id))
                {
                    _TIMP014MicrophoneAGC_ALC.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }
    
        /**
         * Gets and sets the value for CTIMP014MicrophoneAGC_ALC_Label.
         */
        public string Label
        {
            get { return _TIMP014MicrophoneAGC_ALC.Label; }
            set
            {
                string label = value;


                // The label is neither clamped nor trimmed. Null, or more than 255 UTF-16
                // characters, is ignored and the old label stays.
                if (this.IsValidLabel(label))
                {
                    _TIMP014MicrophoneAGC_ALC.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }
    
        #endregion // Properties

        #region Parameter Properties

        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Maximum value.
         */
        public static byte AGC_ALC_MODE_Max { get { return 2; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Minimum value.
         */
        public static byte AGC_ALC_MODE_Min { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Default value.
         */
        public static byte AGC_ALC_MODE_Default { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Increment value.
         */
        public static byte AGC_ALC_MODE_Increment { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Precision value.
         */
        public static byte AGC_ALC_MODE_Precision { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Is Read Only value.
         */
        public static bool AGC_ALC_MODE_ReadOnly { get { return false;  } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Array Count value.
         */
        public static uint AGC_ALC_MODE_ArrayCount { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Description string.
         */
        public static string AGC_ALC_MODE_Description { get { return "MODE"; } }

        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE IXDEZO Parameter Number value.
         */
        public static uint AGC_ALC_MODE_ParameterNumber { get { return 0x1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE Maximum string length.
         */
        public static uint AGC_ALC_MODE_MaxParameterSize { get { return 0x3; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE IXDEZO PropertyID value.
         */
        public static uint AGC_ALC_MODE_PropertyID { get { return 0x11; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Maximum value.
         */
        public static uint ID_Max { get { return 4294967040; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Minimum value.
         */
        public static uint ID_Min { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Default value.
         */
        public static uint ID_Default { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Increment value.
         */
        public static uint ID_Increment { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Precision value.
         */
        public static byte ID_Precision { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Is Read Only value.
         */
        public static bool ID_ReadOnly { get { return false;  } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Array Count value.
         */
        public static uint ID_ArrayCount { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Description string.
         */
        public static string ID_Description { get { return ""; } }

        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID IXDEZO Parameter Number value.
         */
        public static uint ID_ParameterNumber { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID Maximum string length.
         */
        public static uint ID_MaxParameterSize { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_ID IXDEZO PropertyID value.
         */
        public static uint ID_PropertyID { get { return 0x62E; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Maximum value.
         */
        public static uint Label_Max { get { return 255; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Minimum value.
         */
        public static uint Label_Min { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Default value.
         */
        public static uint Label_Default { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Increment value.
         */
        public static uint Label_Increment { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Precision value.
         */
        public static byte Label_Precision { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Is Read Only value.
         */
        public static bool Label_ReadOnly { get { return false;  } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Array Count value.
         */
        public static uint Label_ArrayCount { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Description string.
         */
        public static string Label_Description { get { return ""; } }

        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label IXDEZO Parameter Number value.
         */
        public static uint Label_ParameterNumber { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label Maximum string length.
         */
        public static uint Label_MaxParameterSize { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneAGC_ALC_Label IXDEZO PropertyID value.
         */
        public static uint Label_PropertyID { get { return 0x10002; } }
    
        #endregion // Parameter Properties

        #region Methods

        /**
         * Sets all values mapped within the STIMP014MicrophoneAGC_ALC structure to their
         * corresponding defaults.
         */
        public virtual void SetDefaultValues()
        {
            // Each assignment raises its own PropertyChanged when a handler is attached.
            AGC_ALC_MODE = CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Default;
            ID = CTIMP014MicrophoneAGC_ALC.ID_Default;
            Label = string.Empty; // From STIMP014MicrophoneAGC_ALC Structure
    
        }

        /**
         * Copies the values of the specified CTIMP014MicrophoneAGC_ALC structure into the current
         * object.
         */
        public void SetValues(CTIMP014MicrophoneAGC_ALC timp014microphoneagc_alc)
        {
            // The source's values are already in range, so the setters store them unchanged. Each
            // one still raises a notification.
            AGC_ALC_MODE = timp014microphoneagc_alc.AGC_ALC_MODE;
            ID = timp014microphoneagc_alc.ID;
            Label = timp014microphoneagc_alc.Label;
        }

        /**
         * Determines whether the specified Object is equal to the current Object.
         */
        public override bool Equals(object other)
        {
            // Null or any other type gives false. Labels are compared by string value.
            if(!(other is CTIMP014MicrophoneAGC_ALC))
                return false;
    
            return (((this._TIMP014MicrophoneAGC_ALC.AGC_ALC_MODE == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.AGC_ALC_MODE)) && ((this._TIMP014MicrophoneAGC_ALC.ID == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.ID)) && ((this._TIMP014MicrophoneAGC_ALC.Label == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.Label)));        }

        /**
         * Serves as a hash function for a particular type. 
         */
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /**
         * Validates all properties associated with CTIMP014MicrophoneAGC_ALC.
         * 
         * Returns true if any item within the STIMP014MicrophoneAGC_ALC object is within
         * the assigned minimum and maximum ranges and is valid according to the increment.
         */
        public virtual bool IsValid()
        {
            return this.IsValidAGC_ALC_MODE(_TIMP014MicrophoneAGC_ALC.AGC_ALC_MODE) ||
                this.IsValidID(_TIMP014MicrophoneAGC_ALC.ID) ||
                this.IsValidLabel(_TIMP014MicrophoneAGC_ALC.Label);        }

        /**
         * Gets the NAX payload data for the STIMP014MicrophoneAGC_ALC structure.
         */
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.SPayload stringLabel;
    
            // The type 0x1A9 set here is the same type that SetPayloadData requires. Both must
            // change together.
            C1Packet.InitPayload(out payload, 0x1A9, 0x2);
    
            try
            {
                // The label is encoded first because its length decides the buffer size.
                stringLabel = C1Packet.CreateStringPayload(_TIMP014MicrophoneAGC_ALC.Label, 0);
    
                uint index = 0;
                // 5 fixed bytes are 1 for mode and 4 for ID. For example, a label payload length
                // of 10 gives a 15-byte buffer.
                uint length = 5 + stringLabel.Header.PayloadLength;
    
                payload.Payload = new byte[length];
    
                payload.Payload[index++] = this._TIMP014MicrophoneAGC_ALC.AGC_ALC_MODE;
                // BitConverter writes in the machine's byte order. SetPayloadData reads back with
                // BitConverter in the same way.
                System.BitConverter.GetBytes(this._TIMP014MicrophoneAGC_ALC.ID).CopyTo(payload.Payload, index);
                index += 0x4;
                // The encoded label starts at offset 5, right after the ID.
                C1Packet.PayloadToByteArray(stringLabel).CopyTo(payload.Payload, index);
                index += stringLabel.Header.PayloadLength;
    
                // The header length is set only after the buffer is fully written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch(Exception)
            {
                // Any exception gives false. The payload keeps its initialized header and whatever
                // bytes were written.
                success = false;
            }
    
            return success;        }

        /**
         * Sets the CTIMP014MicrophoneAGC_ALC properties according to the data in the given payload.
         *
         * @param payload  the payload data
         * @param isCopy   boolean indicating whether the data represents a copy and whether to exclude copying parameters such as ID. 
         * @param sendNotifications boolean to control notifications for the ParameterSet from within the added data. 
         */
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            C1Packet.SPayload stringPayload;
    
            // A payload of another type returns false without touching any property.
            if (payload.Header.PayloadType == 0x1A9)
            {
                try
                {
                    // Suppresses the per-property events below so a single combined event is
                    // raised at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    uint index = 0;
    
                    // The read order must mirror GetPayloadData: mode at offset 0, ID at 1 to 4,
                    // label from 5. A mode byte above 2 is clamped, so 9 becomes 2.
                    AGC_ALC_MODE = payload.Payload[index++];
                    // A copy keeps the current ID, but the index still skips the 4 ID bytes.
                    if(!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 0x4;
                    // ByteArrayToPayload moves index past the label it reads.
                    stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bytes are decoded as UTF-8. A result over 255 characters is ignored by
                    // the Label setter.
                    Label = System.Text.Encoding.UTF8.GetString(stringPayload.Payload);
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    // One event named after the structure replaces the individual property events.
                    OnPropertyChanged("TIMP014MicrophoneAGC_ALC");
                }
            }
            catch(Exception)
            {
                _SendNotification = true;
                // A short or malformed payload ends here with false. Properties read before the
                // failure keep their new values.
                success = false;
            }
        }
        else
        {
            success = false;
        }

        return success;    }

        /**
         * Gets the config string for the current parameter set.
         */
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Lines start with block 5 and the ID. For example, ID 12 with mode 2 gives
            // "5,12,5,1,2\r\n".
            string configBeginning = System.String.Format("{0},{1},", (ushort)5, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /**
         * Gets the config string for the current parameter set with the beginning characters provided.
         */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can collect several lines. The 1 matches
            // AGC_ALC_MODE_ParameterNumber.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, this.AGC_ALC_MODE);        
                        }

        /**
         * Gets the config string for the current parameter set without any parameter information.
         */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString. For example, ID 12 gives "5,12".
            configString = System.String.Format("{0},{1}", (ushort)5, this.ID);
        }

        /**
         * Gets the macro string for the current parameter set with the specified values.
         */
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Format the macro string with the parameters provided.
            System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    
            // Switch on the subBlockNumber and parameterNumber for the appropriate parameters and condense the macrostring to just include values.
            // For example, in the if/else I remove repeated strings and just set the value.
            if(((subBlockNumber == 5) && (parameterNumber == CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_ParameterNumber)))
            {
                // Set only for block 5 and parameter 1; otherwise macrostring is left as passed
                // in. For example, prefix "P" and mode 1 give "P,1".
                macrostring = System.String.Format("{0},{1}", prefix, this.AGC_ALC_MODE);
            }        }

        /**
         * Gets the Payload Length string for the current parameter set.
         */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The payload size is the AGC_ALC_MODE_MaxParameterSize plus the ID_MaxParameterSize.
            uint supposedPayloadSize = CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_MaxParameterSize + CTIMP014MicrophoneAGC_ALC.ID_MaxParameterSize;
    
            // 3 + 0, so the result is always "3".
            payloadLength = System.String.Format("{0}", supposedPayloadSize);        }

        /**
         * Gets the Payload String for the Command for the current parameter set.
         */
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field width and actual digit count are passed separately. For mode 2 they are 3 and
            // 1.
            payload += C1Packet.ConvertNumberToString(AGC_ALC_MODE, CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_MaxParameterSize, AGC_ALC_MODE.ToString().Length);        
                    }

        /**
         * Sets the current object values to match the provided payload.
         */
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
    
            // Reads from the start of the string, at most 3 characters. A number above 255 makes
            // Convert.ToByte throw OverflowException before the setter can clamp it. Values 3 to
            // 255 are clamped to 2.
            AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, AGC_ALC_MODE_MaxParameterSize));            }

        /**
         * Determines in the given AGC_ALC_MODE is valid.
         */
        protected bool IsValidAGC_ALC_MODE(byte agc_alc_mode)
        {
            // Range is checked first, then step. A value off the Increment grid passes only if it
            // equals Max.
            bool isValid = true;
    
            if(agc_alc_mode < CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Min || agc_alc_mode > CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Max)
            {
                isValid = false;
            }
            else if(((agc_alc_mode % CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Increment != 0) && (agc_alc_mode != CTIMP014MicrophoneAGC_ALC.AGC_ALC_MODE_Max)))
            {
                isValid = false;
            }
    
            return isValid;
        }
    
        /**
         * Determines in the given ID is valid.
         */
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
    
            if(id < CTIMP014MicrophoneAGC_ALC.ID_Min || id > CTIMP014MicrophoneAGC_ALC.ID_Max)
            {
                isValid = false;
            }
            else if(((id % CTIMP014MicrophoneAGC_ALC.ID_Increment != 0) && (id != CTIMP014MicrophoneAGC_ALC.ID_Max)))
            {
                isValid = false;
            }
    
            return isValid;
        }

        /**
         * Determines in the given Label is valid.
         */
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
    
            // The null test comes first so Length is never read on null. An empty string is valid
            // because Label_Min is 0.
            if(label == null || label.Length < CTIMP014MicrophoneAGC_ALC.Label_Min || label.Length > CTIMP014MicrophoneAGC_ALC.Label_Max)
            {
                isValid = false;
            }
    
            return isValid;
        }
    
        #endregion // Methods

        #region Events

        /**
         * Notification of CTIMP014MicrophoneAGC_ALC to any upper layers that it has changed.
         */
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /**
         * Delegates parameter changes to any upper layers that have registered.
         */
        protected virtual void OnPropertyChanged(string name)
        {
            // With no handler attached, or while notifications are suppressed, nothing is raised.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion // Events
    }
}
