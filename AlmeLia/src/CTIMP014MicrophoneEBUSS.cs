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
    /// Holds one channel number, an ID and a label. Every setter clamps to range, then validates,
    /// then raises PropertyChanged, so a stored value is always within its Min and Max.
    /// </summary>
    public class CTIMP014MicrophoneEBUSS : INotifyPropertyChanged
    {
        #region Constructors

        /**
         * Constructor
         */
        public CTIMP014MicrophoneEBUSS()
        {
            // The struct's string field starts as null. Setting it here, and having the setter
            // reject null, means Label is never null once the object exists.
            _TIMP014MicrophoneEBUSS.Label = string.Empty;
            // Defaults go through the property setters. No handler can be attached yet, so no
            // event is seen.
            this.SetDefaultValues();
        }

        /**
         * Copy constructor
         */
        public CTIMP014MicrophoneEBUSS(CTIMP014MicrophoneEBUSS timp014microphoneebuss) : this()
        {
            // this() runs first, so defaults are in place before copying. A null source throws
            // NullReferenceException on the first property read.
            this.SetValues(timp014microphoneebuss);
        }

        /**
         * Destructor
         */
        ~CTIMP014MicrophoneEBUSS()
        {
        }

        #endregion // Constructors

        #region Structures

        /**
         * Structure for holding all the CTIMP014MicrophoneEBUSS parameters in one packed structure.
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneEBUSS
        {
            /// <summary>
            /// Field order here matches the packet order used in GetPayloadData: 2 bytes of
            /// channel, then 4 bytes of ID, then the label.
            /// </summary>
            public ushort EBUSS_CHAN; 
            public uint ID; 
            public string Label; 
        }

        #endregion // Structures

        #region Variables

        private STIMP014MicrophoneEBUSS _TIMP014MicrophoneEBUSS;
        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false. While cleared,
        /// OnPropertyChanged drops every event.
        /// </summary>
        private bool _SendNotification = true;

        #endregion // Variables

        #region Properties

        /**
         * Gets and sets the value for CTIMP014MicrophoneEBUSS_EBUSS_CHAN.
         */
        public ushort EBUSS_CHAN
        {
            get { return _TIMP014MicrophoneEBUSS.EBUSS_CHAN; }
            set
            {
                ushort ebuss_chan = value;

                // Out-of-range input is pinned, not rejected. For example, 1500 is stored as 999.
                // With Min 0 the lower check can never fire for a ushort.
                if (ebuss_chan > CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Max)
                    ebuss_chan = CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Max;
                if (ebuss_chan < CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Min)
                    ebuss_chan = CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Min;

                // After clamping, only the Increment rule can still fail. With Increment 1 it
                // always passes.
                if (this.IsValidEBUSS_CHAN(ebuss_chan))
                {
                    _TIMP014MicrophoneEBUSS.EBUSS_CHAN = ebuss_chan;
                    // Raised on every accepted set, even when the new value equals the old one.
                    this.OnPropertyChanged("EBUSS_CHAN");
                }
            }
        }
    
        /**
         * Gets and sets the value for CTIMP014MicrophoneEBUSS_ID.
         */
        public uint ID
        {
            get { return _TIMP014MicrophoneEBUSS.ID; }
            set
            {
                uint id = value;

                // Values above ID_Max are pinned. For example, 4294967295 is stored as 4294967040.
                if (id > CTIMP014MicrophoneEBUSS.ID_Max)
                    id = CTIMP014MicrophoneEBUSS.ID_Max;
                if (id < CTIMP014MicrophoneEBUSS.ID_Min)
                    id = CTIMP014MicrophoneEBUSS.ID_Min;

                if (this.IsValidID(id))
                {
                    _TIMP014MicrophoneEBUSS.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }
    
        /**
         * Gets and sets the value for CTIMP014MicrophoneEBUSS_Label.
         */
        public string Label
        {
            get { return _TIMP014MicrophoneEBUSS.Label; }
            set
            {
                string label = value;


                // The label is neither clamped nor trimmed. Null, or more than 255 UTF-16
                // characters, is ignored and the old label stays.
                if (this.IsValidLabel(label))
                {
                    _TIMP014MicrophoneEBUSS.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }
    
        #endregion // Properties

        #region Parameter Properties

        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Maximum value.
         */
        public static ushort EBUSS_CHAN_Max { get { return 999; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Minimum value.
         */
        public static ushort EBUSS_CHAN_Min { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Default value.
         */
        public static ushort EBUSS_CHAN_Default { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Increment value.
         */
        public static ushort EBUSS_CHAN_Increment { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Precision value.
         */
        public static byte EBUSS_CHAN_Precision { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Is Read Only value.
         */
        public static bool EBUSS_CHAN_ReadOnly { get { return false;  } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Array Count value.
         */
        public static uint EBUSS_CHAN_ArrayCount { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Description string.
         */
        public static string EBUSS_CHAN_Description { get { return "CHAN"; } }

        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN IXDEZO Parameter Number value.
         */
        public static uint EBUSS_CHAN_ParameterNumber { get { return 0x1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN Maximum string length.
         */
        public static uint EBUSS_CHAN_MaxParameterSize { get { return 0x5; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_EBUSS_CHAN IXDEZO PropertyID value.
         */
        public static uint EBUSS_CHAN_PropertyID { get { return 0x35; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Maximum value.
         */
        public static uint ID_Max { get { return 4294967040; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Minimum value.
         */
        public static uint ID_Min { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Default value.
         */
        public static uint ID_Default { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Increment value.
         */
        public static uint ID_Increment { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Precision value.
         */
        public static byte ID_Precision { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Is Read Only value.
         */
        public static bool ID_ReadOnly { get { return false;  } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Array Count value.
         */
        public static uint ID_ArrayCount { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Description string.
         */
        public static string ID_Description { get { return ""; } }

        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID IXDEZO Parameter Number value.
         */
        public static uint ID_ParameterNumber { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID Maximum string length.
         */
        public static uint ID_MaxParameterSize { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_ID IXDEZO PropertyID value.
         */
        public static uint ID_PropertyID { get { return 0x62E; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Maximum value.
         */
        public static uint Label_Max { get { return 255; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Minimum value.
         */
        public static uint Label_Min { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Default value.
         */
        public static uint Label_Default { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Increment value.
         */
        public static uint Label_Increment { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Precision value.
         */
        public static byte Label_Precision { get { return 1; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Is Read Only value.
         */
        public static bool Label_ReadOnly { get { return false;  } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Array Count value.
         */
        public static uint Label_ArrayCount { get { return 0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Description string.
         */
        public static string Label_Description { get { return ""; } }

        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label IXDEZO Parameter Number value.
         */
        public static uint Label_ParameterNumber { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label Maximum string length.
         */
        public static uint Label_MaxParameterSize { get { return 0x0; } }
    
        /**
         * Defines the CTIMP014MicrophoneEBUSS_Label IXDEZO PropertyID value.
         */
        public static uint Label_PropertyID { get { return 0x10002; } }
    
        #endregion // Parameter Properties

        #region Methods

        /**
         * Sets all values mapped within the STIMP014MicrophoneEBUSS structure to their
         * corresponding defaults.
         */
        public virtual void SetDefaultValues()
        {
            // Each assignment raises its own PropertyChanged when a handler is attached.
            EBUSS_CHAN = CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Default;
            ID = CTIMP014MicrophoneEBUSS.ID_Default;
            Label = string.Empty; // From STIMP014MicrophoneEBUSS Structure
    
        }

        /**
         * Copies the values of the specified CTIMP014MicrophoneEBUSS structure into the current
         * object.
         */
        public void SetValues(CTIMP014MicrophoneEBUSS timp014microphoneebuss)
        {
            // The source's values are already in range, so the setters store them unchanged. Each
            // one still raises a notification.
            EBUSS_CHAN = timp014microphoneebuss.EBUSS_CHAN;
            ID = timp014microphoneebuss.ID;
            Label = timp014microphoneebuss.Label;
        }

        /**
         * Determines whether the specified Object is equal to the current Object.
         */
        public override bool Equals(object other)
        {
            // Null or any other type gives false. Labels are compared by string value.
            if(!(other is CTIMP014MicrophoneEBUSS))
                return false;
    
            return (((this._TIMP014MicrophoneEBUSS.EBUSS_CHAN == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.EBUSS_CHAN)) && ((this._TIMP014MicrophoneEBUSS.ID == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.ID)) && ((this._TIMP014MicrophoneEBUSS.Label == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.Label)));        }

        /**
         * Serves as a hash function for a particular type. 
         */
        public override int GetHashCode()
        {
            return _TIMP014MicrophoneEBUSS.EBUSS_CHAN.GetHashCode() ^ _TIMP014MicrophoneEBUSS.ID.GetHashCode() ^ (_TIMP014MicrophoneEBUSS.Label == null ? 0 : _TIMP014MicrophoneEBUSS.Label.GetHashCode());
        }

        /**
         * Validates all properties associated with CTIMP014MicrophoneEBUSS.
         * 
         * Returns true if any item within the STIMP014MicrophoneEBUSS object is within
         * the assigned minimum and maximum ranges and is valid according to the increment.
         */
        public virtual bool IsValid()
        {
            return this.IsValidEBUSS_CHAN(_TIMP014MicrophoneEBUSS.EBUSS_CHAN) ||
                this.IsValidID(_TIMP014MicrophoneEBUSS.ID) ||
                this.IsValidLabel(_TIMP014MicrophoneEBUSS.Label);        }

        /**
         * Gets the NAX payload data for the STIMP014MicrophoneEBUSS structure.
         */
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.SPayload stringLabel;
    
            // The type 0x1AF set here is the same type that SetPayloadData requires. Both must
            // change together.
            C1Packet.InitPayload(out payload, 0x1AF, 0x2);
    
            try
            {
                // The label is encoded first because its length decides the buffer size.
                stringLabel = C1Packet.CreateStringPayload(_TIMP014MicrophoneEBUSS.Label, 0);
    
                uint index = 0;
                // 6 fixed bytes are 2 for channel and 4 for ID. For example, a label payload
                // length of 10 gives a 16-byte buffer.
                uint length = 6 + stringLabel.Header.PayloadLength;
    
                payload.Payload = new byte[length];
    
                // BitConverter writes in the machine's byte order. SetPayloadData reads back with
                // BitConverter in the same way.
                System.BitConverter.GetBytes(this._TIMP014MicrophoneEBUSS.EBUSS_CHAN).CopyTo(payload.Payload, index);
                index += 0x2;
                System.BitConverter.GetBytes(this._TIMP014MicrophoneEBUSS.ID).CopyTo(payload.Payload, index);
                index += 0x4;
                // The encoded label starts at offset 6, right after the ID.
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
         * Sets the CTIMP014MicrophoneEBUSS properties according to the data in the given payload.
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
            if (payload.Header.PayloadType == 0x1AF)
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
    
                    // The read order must mirror GetPayloadData: channel at offsets 0 to 1, ID at
                    // 2 to 5, label from 6. A channel above 999 is clamped.
                    EBUSS_CHAN = System.BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 0x2;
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
                    OnPropertyChanged("TIMP014MicrophoneEBUSS");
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
            // Lines start with block 11 and the ID. For example, ID 12 with channel 40 gives
            // "11,12,11,1,40\r\n".
            string configBeginning = System.String.Format("{0},{1},", (ushort)11, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /**
         * Gets the config string for the current parameter set with the beginning characters provided.
         */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can collect several lines. The 1 matches
            // EBUSS_CHAN_ParameterNumber.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, this.EBUSS_CHAN);        
        }

        /**
         * Gets the config string for the current parameter set without any parameter information.
         */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString. For example, ID 12 gives "11,12".
            configString = System.String.Format("{0},{1}", (ushort)11, this.ID);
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
            if(((subBlockNumber == 11) && (parameterNumber == CTIMP014MicrophoneEBUSS.EBUSS_CHAN_ParameterNumber)))
            {
                // Set only for block 11 and parameter 1; otherwise macrostring is left as passed
                // in. For example, prefix "P" and channel 40 give "P,40".
                macrostring = System.String.Format("{0},{1}", prefix, this.EBUSS_CHAN);
            }        }

        /**
         * Gets the Payload Length string for the current parameter set.
         */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The payload size is the EBUSS_CHAN_MaxParameterSize plus the ID_MaxParameterSize.
            uint supposedPayloadSize = CTIMP014MicrophoneEBUSS.EBUSS_CHAN_MaxParameterSize + CTIMP014MicrophoneEBUSS.ID_MaxParameterSize;
    
            // 5 + 0, so the result is always "5".
            payloadLength = System.String.Format("{0}", supposedPayloadSize);        }

        /**
         * Gets the Payload String for the Command for the current parameter set.
         */
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field width and actual digit count are passed separately. For channel 40 they are 5
            // and 2.
            payload += C1Packet.ConvertNumberToString(EBUSS_CHAN, CTIMP014MicrophoneEBUSS.EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);        }

        /**
         * Sets the current object values to match the provided payload.
         */
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
    
            // Reads from the start of the string, at most 5 characters. A number above 65535 makes
            // Convert.ToUInt16 throw OverflowException. Values 1000 to 65535 are clamped to 999.
            EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, EBUSS_CHAN_MaxParameterSize));            }

        /**
         * Determines in the given EBUSS_CHAN is valid.
         */
        protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
        {
            // Range is checked first, then step. A value off the Increment grid passes only if it
            // equals Max.
            bool isValid = true;
    
            if(ebuss_chan < CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Min || ebuss_chan > CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Max)
            {
                isValid = false;
            }
            else if(((ebuss_chan % CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Increment != 0) && (ebuss_chan != CTIMP014MicrophoneEBUSS.EBUSS_CHAN_Max)))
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
    
            if(id < CTIMP014MicrophoneEBUSS.ID_Min || id > CTIMP014MicrophoneEBUSS.ID_Max)
            {
                isValid = false;
            }
            else if(((id % CTIMP014MicrophoneEBUSS.ID_Increment != 0) && (id != CTIMP014MicrophoneEBUSS.ID_Max)))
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
            if(label == null || label.Length < CTIMP014MicrophoneEBUSS.Label_Min || label.Length > CTIMP014MicrophoneEBUSS.Label_Max)
            {
                isValid = false;
            }
    
            return isValid;
        }
    
        #endregion // Methods

        #region Events

        /**
         * Notification of CTIMP014MicrophoneEBUSS to any upper layers that it has changed.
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
