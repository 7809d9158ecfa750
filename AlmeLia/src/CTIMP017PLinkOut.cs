/*
 * Holds a numeric ID and a text label together with a nested CTIMP017PLinkOutLEVEL object,
 * checking each value on assignment and raising PropertyChanged when a value is stored.
 * GetPayloadData and SetPayloadData convert the object to and from a type-244 binary payload laid
 * out as a 4-byte ID, then the label sub-payload, then the LEVEL sub-payload. The EPA methods
 * build comma-separated strings that start with sub-block 19 and hand the rest to the LEVEL
 * object. During a payload load, notifications can be held back so that listeners get one summary
 * event at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP017PLinkOut
        : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for ID and Label; the nested LEVEL object is kept in a separate field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017PLinkOut
        {
            public UInt32 ID;
            public string Label;
        }

        private CTIMP017PLinkOut.STIMP017PLinkOut _TIMP017PLinkOut = new STIMP017PLinkOut();
        private CTIMP017PLinkOutLEVEL _TIMP017PLinkOutLEVEL = new CTIMP017PLinkOutLEVEL();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent load
        /// and sets it back afterwards.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP017PLinkOut()
        {
            // The struct's string field starts as null, so it is set to empty before
            // SetDefaultValues runs.
            _TIMP017PLinkOut.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the values. SetValues gives this
        /// instance its own LEVEL copy rather than sharing the source's.
        /// </summary>
        public CTIMP017PLinkOut(CTIMP017PLinkOut timp017plinkout)
            : this()
        {
            SetValues(timp017plinkout);
        }

        ~CTIMP017PLinkOut()
        { 
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP017PLinkOut.ID;
            }
            // Values outside ID_Min..ID_Max are clamped rather than rejected. For example,
            // 4294967295 is stored as 4294967040, and PropertyChanged("ID") is raised for the
            // clamped value.
            set
            {
                UInt32 localID = value;

                if (localID > ID_Max)
                {
                    localID = ID_Max;
                }

                if (localID < ID_Min)
                {
                    localID = ID_Min;
                }

                if (IsValidID(localID))
                {
                    _TIMP017PLinkOut.ID = localID;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017PLinkOut.Label;
            }
            // A null label or one longer than 255 characters is ignored without notice. The old
            // label stays in place and no event is raised.
            set
            {
                string localText = value;

                if (IsValidLabel(localText))
                {
                    _TIMP017PLinkOut.Label = localText;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Static descriptors for ID give its range, default, step and property ID. ID_Max matches
        /// the upper bound used by IsValidID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get{ return 4294967040; }
        }

        public static UInt32 ID_Min
        {
            get{ return 0; }
        }

        public static UInt32 ID_Default
        {
            get{ return 0; }
        }

        public static UInt32 ID_Increment
        {
            get{ return 1; }
        }

        public static byte ID_Precision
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

        public static string ID_Description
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

        /// <summary>
        /// The Label descriptors give its length limits. Label_Max of 255 is the same bound that
        /// IsValidLabel enforces on string length.
        /// </summary>
        public static UInt32 Label_Max
        {
            get{ return 255; }
        }

        public static UInt32 Label_Min
        {
            get{ return 0; }
        }

        public static UInt32 Label_Default
        {
            get{ return 0; }
        }

        public static UInt32 Label_Increment
        {
            get{ return 1; }
        }

        public static byte Label_Precision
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

        public static string Label_Description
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

        public CTIMP017PLinkOutLEVEL TIMP017PLinkOutLEVEL
        {
            get
            {
                return _TIMP017PLinkOutLEVEL;
            }
            // Replaces the reference directly, with no copy, null check or change notification.
            set
            {
                _TIMP017PLinkOutLEVEL = value;
            }
        }

        /// <summary>
        /// Because this is virtual and called from the constructor, an override runs before the
        /// derived class's constructor body. After resetting the LEVEL object, its ID is forced to
        /// 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP017PLinkOutLEVEL.SetDefaultValues();
            TIMP017PLinkOutLEVEL.ID = 1;
        }

        public void SetValues(CTIMP017PLinkOut timp017plinkout)
        {
            ID = timp017plinkout.ID;
            Label = timp017plinkout.Label;
            TIMP017PLinkOutLEVEL = new CTIMP017PLinkOutLEVEL(timp017plinkout.TIMP017PLinkOutLEVEL);
        }

        /// <summary>
        /// Two instances are equal when ID, Label (ordinal string content) and the LEVEL objects
        /// all match.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP017PLinkOut &&
                _TIMP017PLinkOut.ID == ((CTIMP017PLinkOut)other)._TIMP017PLinkOut.ID &&
                _TIMP017PLinkOut.Label == ((CTIMP017PLinkOut)other)._TIMP017PLinkOut.Label &&
                _TIMP017PLinkOutLEVEL.Equals(((CTIMP017PLinkOut)other)._TIMP017PLinkOutLEVEL))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        { 
            // Uses only ID and Label. Equal instances share both, so their hash codes still agree.
            return _TIMP017PLinkOut.ID.GetHashCode() ^ (_TIMP017PLinkOut.Label ?? string.Empty).GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as either check passes; the LEVEL object is not checked.
            if (IsValidID(_TIMP017PLinkOut.ID) ||
                IsValidLabel(_TIMP017PLinkOut.Label))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fills a type-244, number-2 payload. Returns false if any step throws, in which case the
        /// payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            const UInt32 PAYLOAD_TYPE = 244;
            const UInt32 PAYLOAD_NUMBER = 2;

            bool success = true;

            C1Packet.InitPayload(out payload, PAYLOAD_TYPE, PAYLOAD_NUMBER);

            try
            {
                C1Packet.SPayload label;
                {
                    label = C1Packet.CreateStringPayload(_TIMP017PLinkOut.Label, 0);
                }

                C1Packet.SPayload level;
                _TIMP017PLinkOutLEVEL.GetPayloadData(out level);

                UInt32 payloadIndex = 0;

                {
                    // The buffer holds 4 bytes for the ID plus the label and LEVEL lengths. For
                    // example, sub-payload lengths of 10 and 20 give 34 bytes.
                    UInt32 payloadLength = 4 + label.Header.PayloadLength + level.Header.PayloadLength;
                    payload.Payload = new byte[payloadLength];
                }

                {
                    // The ID is written with BitConverter, so it uses the machine's byte order.
                    // SetPayloadData reads it back the same way.
                    BitConverter.GetBytes(_TIMP017PLinkOut.ID).CopyTo(payload.Payload, payloadIndex);
                    payloadIndex += 4;
                }

                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += label.Header.PayloadLength;

                C1Packet.PayloadToByteArray(level).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += level.Header.PayloadLength;

                // Sets the outer header's length once the buffer has been filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Rejects any payload whose type is not 244. Fields are decoded in the order
        /// GetPayloadData wrote them, and anything set before an exception stays changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            const UInt32 PAYLOAD_TYPE = 244;
            bool success = true;

            if (payload.Header.PayloadType == PAYLOAD_TYPE)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payloadIndex = 0;

                    // A copy keeps its own ID, but the index still moves past those 4 bytes so the
                    // sub-payloads after it are read from the right offsets.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }

                    payloadIndex += 4;

                    C1Packet.SPayload label;
                    // ByteArrayToPayload moves payloadIndex forward by ref, which places the LEVEL
                    // read directly after the label.
                    label = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The decoded text still goes through the Label setter, so text longer than
                    // 255 characters leaves the old label in place.
                    Label = System.Text.Encoding.UTF8.GetString(label.Payload);

                    C1Packet.SPayload level;
                    level = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    TIMP017PLinkOutLEVEL.SetPayloadData(level, isCopy, sendNotifications);

                    // After a silent load, notifications are turned back on and a single event
                    // named "TIMP017PLinkOut" replaces the per-property events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017PLinkOut");
                    }
                }
                catch
                {
                    // Turns notifications back on even on failure, so later changes are not
                    // silenced.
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
            // The prefix is the sub-block number and the ID followed by a comma. For example, ID 5
            // gives "19,5,". Both this class's overload and the LEVEL object then append to
            // configString.
            string configBeginning = string.Format("{0},{1}" + ",", (UInt16)19, ID);

            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017PLinkOutLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Does nothing here. It is virtual so that derived types can add their own entries after
        /// the prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        { 
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with no trailing comma. For example, ID 5 gives "19,5".
            configString = string.Format("{0},{1}", (UInt16)19, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2}" + ",", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 19 is handled, and every parameter number there is forwarded to the
            // LEVEL object. Any other sub-block leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                case (UInt32)19:
                    switch (parameterNumber)
                    {
                        default:
                            _TIMP017PLinkOutLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                            break;
                    }
                    break;
            }    
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always writes "0".
            UInt32 NumBytes = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", NumBytes);
        }

        /// <summary>
        /// Both command-payload methods do nothing here; they are virtual hooks.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        { 
        }

        public virtual void SetEPACommandPayload(string payload)
        { 
        }

        /// <summary>
        /// Any value from 0 to 4294967040 passes, because n % 1 is 0 for every integer. Only larger
        /// values fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < UInt32.MinValue || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 == 0 || id == 4294967040)
            {}
            else
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Empty strings are valid. Length counts UTF-16 characters, not encoded bytes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if ((null == label) ||
                ((UInt32)label.Length < 0) ||
                ((UInt32)label.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        public bool TIMP017PLinkOutLEVELEquals(CTIMP017PLinkOutLEVEL other)
        {
            return _TIMP017PLinkOutLEVEL.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and notifications have not been
        /// suppressed by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
