/*
 * Holds a receiver entry made of a numeric ID, a text label and a nested level object, and raises
 * change notifications when those values are set. It converts that state to and from a binary
 * payload, in the order ID, then label, then level. It also builds text command fragments, passing
 * a prefix down to the level object. Property setters validate through the static metadata limits
 * and the IsValid helpers. SetPayloadData can switch notifications off for the whole decode and
 * then raise a single event at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018USBRx : INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing store for ID and Label; within this class its fields are only read and
        /// written one at a time.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP018USBRx
        {
            public UInt32 ID;
            public String Label;
        }

        STIMP018USBRx _TIMP018USBRx;
        CTIMP018USBRxLEVEL _TIMP018USBRxLEVEL = new CTIMP018USBRxLEVEL();

        /// <summary>
        /// Shared switch read by OnPropertyChanged; SetPayloadData clears it so that property
        /// setters stay silent during a bulk decode.
        /// </summary>
        bool _SendNotification = true;
        
        // CTOR
        public CTIMP018USBRx()
        {
            // A struct string field starts out null, so this gives Label a non-null value before
            // the defaults are applied.
            _TIMP018USBRx.Label = String.Empty;

            SetDefaultValues();
        }

        // Copy CTOR
        public CTIMP018USBRx(CTIMP018USBRx timp018usbrx) : this()
        {
            // The chained this() call has already applied the defaults, so every value here
            // overwrites a default.
            SetValues(timp018usbrx);
        }

        // DTOR
        ~CTIMP018USBRx()
        {

        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018USBRx.ID;
            }
            // Out-of-range values are clamped rather than rejected, so 0xFFFFFFFF is stored as
            // ID_Max; a rejected value leaves the ID unchanged and raises no event.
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
                    _TIMP018USBRx.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get
            {
                return _TIMP018USBRx.Label;
            }
            set
            {
                // An invalid label (null or longer than Label_Max characters) is dropped without
                // an error, and the old value is kept.
                if (IsValidLabel(value))
                {
                    _TIMP018USBRx.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP018USBRxLEVEL TIMP018USBRxLEVEL
        {
            get
            {
                return _TIMP018USBRxLEVEL;
            }
            // Replaces the reference without validation or a PropertyChanged event; SetValues uses
            // this to install its own copy.
            set
            {
                _TIMP018USBRxLEVEL = value;
            }
        }

        #region ID property meta data

        /// <summary>
        /// The ID setter and IsValidID read ID_Max, ID_Min and ID_Increment; the other ID metadata
        /// values are constants exposed to callers.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 0xFFFFFF00;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0;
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
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String ID_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        #endregion

        #region Label property meta data

        /// <summary>
        /// Label_Min and Label_Max bound the label's character count in IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return 0;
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
                return 1;
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String Label_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        #endregion

        public virtual void SetDefaultValues()
        {
            ID = CTIMP018USBRx.ID_Default;
            Label = "";
            TIMP018USBRxLEVEL.SetDefaultValues();
            // Runs after the level object's own reset, so the level always ends up with ID 1 here,
            // whatever its default is.
            TIMP018USBRxLEVEL.ID = 0x00000001;
        }

        // Copy Values
        public void SetValues(CTIMP018USBRx timp018usbrx)
        {
            ID = timp018usbrx.ID;
            Label = timp018usbrx.Label;
            // Builds a new level object from the source instead of sharing its reference, so later
            // edits to one object do not affect the other.
            TIMP018USBRxLEVEL = new CTIMP018USBRxLEVEL(timp018usbrx.TIMP018USBRxLEVEL);
        }
        
        public override bool Equals(object other)
        {
            // Labels are compared by string value with an ordinal comparison, and the level is
            // compared through its own Equals.
            return (other is CTIMP018USBRx &&
                   (_TIMP018USBRx.ID == ((CTIMP018USBRx)other)._TIMP018USBRx.ID &&
                    _TIMP018USBRx.Label == ((CTIMP018USBRx)other)._TIMP018USBRx.Label &&
                    _TIMP018USBRxLEVEL.Equals(((CTIMP018USBRx)other)._TIMP018USBRxLEVEL)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP018USBRx.ID) ||
                    IsValidLabel(_TIMP018USBRx.Label));
        }

        // Provided for ease of use on other classes that contain a bunch of CTIMP18USBRxs
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Creates an empty payload tagged with this class's data type; its byte array is
            // filled in below.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018USBRx , 2);

            try
            {
                // Create payload for our label string
                C1Packet.SPayload Label = C1Packet.CreateStringPayload(_TIMP018USBRx.Label, 0);

                // Create payload for our Level;
                C1Packet.SPayload TIMP018USBRxLEVEL;
                _TIMP018USBRxLEVEL.GetPayloadData(out TIMP018USBRxLEVEL);

                UInt32 offset = 0;
                // The layout is a 4-byte ID followed by the serialized label and level payloads;
                // for example, a label payload of length 10 and a level payload of length 20 give
                // 34 bytes.
                UInt32 payloadSize = 4U  // For ID
                                       + Label.Header.PayloadLength
                                       + TIMP018USBRxLEVEL.Header.PayloadLength;

                // Allocate memory
                payload.Payload = new byte[payloadSize];

                // Copy our ID property first
                BitConverter.GetBytes(_TIMP018USBRx.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                // Copy in our label string
                C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, offset);
                offset += Label.Header.PayloadLength;

                // Copy in our TIMP18USBRxLEVEL property
                C1Packet.PayloadToByteArray(TIMP018USBRxLEVEL).CopyTo(payload.Payload, offset);
                offset += TIMP018USBRxLEVEL.Header.PayloadLength;

                // The header length is recalculated only after all three parts have been copied
                // in.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any exception, including one from the level object's serialization, is reported
                // only through the false return value, and the payload may be partly filled.
                ret = false;
            }


            return ret;
        }

        // Provided for ease of use on other classes that contain a bunch of CTIMP18USBRxs
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload with a different type tag is rejected before anything is changed.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018USBRx)
            {
                try
                {
                    // By default, classes should always send notifications when a property changes.
                    // This enables us to suppress sending notifications from this class and its child properties
                    // while we set our values, and send a single notification at the end instead
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;
                    // When isCopy is true, the receiving object keeps its own ID, but the offset
                    // still moves past the 4 ID bytes so that the label and level are found at the
                    // correct position.
                    if (isCopy == false)
                    {
                        // Copy over our property data
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    // The rest of these properties needs to be copied regardless
                    offset += 4;

                    C1Packet.SPayload LabelPayload;
                    // ByteArrayToPayload moves offset past the label payload it reads, which puts
                    // offset at the start of the level payload.
                    LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The label bytes are decoded as UTF-8 and pass through the Label setter, so a
                    // decoded label over Label_Max characters is ignored.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);

                    C1Packet.SPayload TIMP018USBRxLEVELPayload;
                    TIMP018USBRxLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The same isCopy and sendNotifications settings are passed to the level
                    // object, so it also skips its ID and holds back its own events.
                    TIMP018USBRxLEVEL.SetPayloadData(TIMP018USBRxLEVELPayload, isCopy, sendNotifications);

                    // If notifications were suppressed, turn them back on and
                    // then send one notification at the end of this call
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // This single event, with a name that is not a property, stands in for all
                        // the changes that were suppressed above.
                        OnPropertyChanged("TIMP018USBRx");
                    }

                }
                catch
                {
                    // Notifications are turned back on here as well, so a payload that fails to
                    // parse does not leave the object silent; properties that were set before the
                    // failure keep their new values.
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
            // The prefix is "14,<ID>,", so ID 7 gives "14,7,". It is passed to both this class's
            // overload and the level object's overload.
            string beginningCommand = string.Format("{0},{1},", 14, ID);
            GetEPAConfigString(beginningCommand, ref configString);
            _TIMP018USBRxLEVEL.GetEPAConfigString(beginningCommand, ref configString);
        }

        /// <summary>
        /// Empty in this class; because it is virtual, a derived class can add its own settings
        /// after the shared prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {

        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format("{0},{1}", 14, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string beginningString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 produces output, which is delegated to the level object with the
            // prefix "prefix,subBlock,parameter,"; sub-block 14 and any other number leave
            // macrostring unchanged.
            switch (subBlockNumber)
            {
                case 14:
                    {
                        break;
                    }
                case 1:
                    {
                        _TIMP018USBRxLEVEL.GetEPAMacroString(beginningString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxsize = ID_MaxParameterSize;
            // ID_MaxParameterSize is 0, so this always produces "0".
            payloadLength = String.Format("{0}", maxsize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {

        }

        public virtual void SetEPACommandPayload(string payload)
        {

        }

        // HELPER FUNCTIONS
        protected Boolean IsValidID(UInt32 id)
        {
            bool errorCheck = true;

            // Callers clamp the ID before calling, but this check still rejects anything outside
            // ID_Min to ID_Max.
            if (id < ID_Min || id > ID_Max)
            {
                errorCheck = false;
            }
            else
            {
                // With ID_Increment equal to 1 every value passes; a larger increment would reject
                // values that are not multiples of it, though ID_Max is accepted even when it is
                // not a multiple.
                if ((id % ID_Increment) != 0 && id != ID_Max)
                {
                    errorCheck = false;
                }
            }

            return errorCheck;
        }

        protected Boolean IsValidLabel(String label)
        {
            bool errorCheck = true;

            // An empty string is accepted because Label_Min is 0.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                errorCheck = false;
            }

            return errorCheck;
        }

        public bool TIMP018USBRxLEVELEquals(CTIMP018USBRxLEVEL other)
        {
            return _TIMP018USBRxLEVEL.Equals(other);
        }


        #region Interface Notification Methods

        public virtual event PropertyChangedEventHandler PropertyChanged;
      

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when there is at least one subscriber and notifications have
            // not been held back by SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion



    }

}
