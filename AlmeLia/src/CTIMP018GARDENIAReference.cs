using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Model of one GARDENIA reference. It holds only an ID and a label and has no parameters, so it
    /// writes no config lines and adds nothing to the command buffer.
    /// </summary>
    public class CTIMP018GARDENIAReference : INotifyPropertyChanged
    {
        #region Private Member Variables
        /// <summary> TIMP018GARDENIAReference structure </summary>
        private STIMP018GARDENIAReference _TIMP018GARDENIAReference;
        /// <summary>Determines if a notification should be sent.</summary>
        private bool _SendNotification = true;
        #endregion

        #region Private Structures
        /// <summary>
        /// STIMP018GARDENIAReference
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GARDENIAReference
        {
            /// <summary> ID </summary>
            public UInt32 Id;
            /// <summary> Label </summary>
            public string Label;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018GARDENIAReference.Id;
            }
            set
            {
                UInt32 val = value;
                // ID is capped at 4294967040, which is 255 below UInt32.MaxValue; larger values
                // are stored as that cap.
                if (val > 4294967040) { val = 4294967040; }
                if (val < 0) { val = 0; }
                if (IsValidID(val))
                {
                    _TIMP018GARDENIAReference.Id = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public String Label
        {
            get
            {
                return _TIMP018GARDENIAReference.Label;
            }
            set
            {
                string val = value;
                // A null label, or one longer than 255 characters, is refused. The previous label
                // stays and no notification is raised.
                if (IsValidLabel(val))
                {
                    _TIMP018GARDENIAReference.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Feature Info
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Max
        {
            // Must stay equal to the literal in the ID setter and IsValidID, which repeat the
            // number instead of reading this property.
            get
            {
                return 4294967040;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            // Width 0 means ID takes no space in the command buffer, so GetEPAPayloadLength
            // reports "0".
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x62e;
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP018GARDENIAReference()
        {
            // Gives the struct's Label a non-null value before any setter runs.
            _TIMP018GARDENIAReference.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP018GARDENIAReference(CTIMP018GARDENIAReference timp018aecreference)
            : this()
        {
            // Defaults are applied first by this(). The copy then goes through the setters, and a
            // null source throws NullReferenceException.
            SetValues(timp018aecreference);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018GARDENIAReference()
        {
        }

        /// <summary>
        /// SetDefaultValues()
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigns through the properties, so a reset raises PropertyChanged for each value
            // while notifications are on.
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// SetValues()
        /// </summary>
        /// <param name="timp018aecreference">CTIMP018GARDENIAReference</param>
        public void SetValues(CTIMP018GARDENIAReference timp018aecreference)
        {
            ID = timp018aecreference.ID;
            Label = timp018aecreference.Label;
        }
        /// <summary>
        /// Equals()
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly; Label uses string value equality.
            return (other is CTIMP018GARDENIAReference) &&
                (_TIMP018GARDENIAReference.Id == ((CTIMP018GARDENIAReference)other)._TIMP018GARDENIAReference.Id) &&
                (_TIMP018GARDENIAReference.Label == ((CTIMP018GARDENIAReference)other)._TIMP018GARDENIAReference.Label) &&
                true;
        }
        /// <summary>
        /// GetHashCode()
        /// </summary>
        public override int GetHashCode()
        {
            return _TIMP018GARDENIAReference.Id.GetHashCode() ^
                (_TIMP018GARDENIAReference.Label == null ? 0 : _TIMP018GARDENIAReference.Label.GetHashCode());
        }
        /// <summary>
        /// IsValid()
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidID(_TIMP018GARDENIAReference.Id) ||
                IsValidLabel(_TIMP018GARDENIAReference.Label);
        }
        /// <summary>
        /// GetPayloadData()
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // This payload type must match the one SetPayloadData checks, or a round trip is
            // refused.
            C1Packet.InitPayload(out payload, 0xd2, 2);
            try
            {
                //CTIMP018GARDENIAReference
                uint i = 0;
                C1Packet.SPayload tmpLabel = C1Packet.CreateStringPayload(_TIMP018GARDENIAReference.Label, 0);
                // 4 bytes for the ID plus the nested label payload. A 12-byte label sub-payload
                // gives a 16-byte buffer.
                uint totalSize = 4 + tmpLabel.Header.PayloadLength;
                payload.Payload = new byte[totalSize];

                // ID first, then the label, is the layout SetPayloadData reads back. BitConverter
                // uses the machine's byte order.
                BitConverter.GetBytes(_TIMP018GARDENIAReference.Id).CopyTo(payload.Payload, i);
                i += sizeof(UInt32);
                C1Packet.PayloadToByteArray(tmpLabel).CopyTo(payload.Payload, i);
                i += tmpLabel.Header.PayloadLength;

                // The header length is filled in only after the whole buffer has been written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during encoding yields false. The payload keeps the header set by
                // InitPayload.
                result = false;
            }
            return result;
        }
        /// <summary>
        /// SetPayloadData
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // A payload of any other type returns false without touching any value.
            if (payload.Header.PayloadType == 0xd2)
            {
                try
                {
                    // With notifications off, per-property events are suppressed. A single
                    // "TIMP018GARDENIAReference" event is raised once both values are set.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint i = 0;

                    // On a copy the ID is kept, so the target keeps its own identity. The offset
                    // still skips the four ID bytes so the label is found.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    i += sizeof(UInt32);
                    // i is passed by ref so it moves past the nested label payload.
                    C1Packet.SPayload tmpLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Decoded as UTF-8. A result over 255 characters is refused by the setter, and
                    // the old label stays.
                    Label = Encoding.UTF8.GetString(tmpLabel.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018GARDENIAReference");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // An ID decoded before the failure remains assigned.
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// GetEPAConfigString(string configString)
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is feature type 17 and the ID, e.g. "17,5," for ID 5. The two-argument
            // overload appends nothing, so configString comes back unchanged.
            string configBeginning = String.Format("{0},{1},", 17, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// GetEPAConfigString(string configBeginning, string configString)
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// GetEPAGroupConfigString(string configString)
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending; ID 5 gives "17,5".
            configString = String.Format("{0},{1}", 17, ID);
        }
        /// <summary>
        /// GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber)
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            String temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }
        /// <summary>
        /// Tells how long the data payload will be if you were to read ALL of the feature's values on Main Processor.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the ID width counts, which is 0.
            uint iPayloadLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", iPayloadLength);
        }
        /// <summary>
        /// GetEPACommandPayload(string payload) - reading all values out as one long string to fill a buffer
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// SetEPACommandPayload(string payload) - when you read back a big buffer with many features values, you will parse using this function
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        }
        /// <summary>
        /// ******** IsValid functions for ID ********
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// ******** IsValid functions for Label ********
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Notification Methods (From INotifierProperties)
        /// <summary>
        /// PropertyChanged - Notify the world that a property in this class has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// OnPropertyChanged - Called when a property within this class has changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Events are dropped while _SendNotification is false. SetPayloadData sets it while
            // decoding with sendNotifications off.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
