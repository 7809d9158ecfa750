/*
 * Wraps an ID and a Label held in a private struct, plus a nested CTIMP017TelcoTxLEVEL object, and
 * exposes them as validated properties that raise PropertyChanged. The ID and Label setters check
 * each value against the static range parameters before storing it. GetPayloadData and
 * SetPayloadData turn the object into a C1Packet payload and back: the ID comes first, then a
 * label sub-payload, then the nested object's sub-payload. The shared _SendNotification flag lets
 * SetPayloadData silence per-property events while it loads. The GetEPA methods build
 * comma-separated config and macro strings, prefixed with the constant 4 and the ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Common;

namespace AlmeLia
{
    public class CTIMP017TelcoTx : INotifyPropertyChanged
    {

        #region Constructor/Destructor
        public CTIMP017TelcoTx()
        {
            // A new struct's Label is null, so the field is written directly here, with no
            // validation or event, before SetDefaultValues runs.
            _TIMP017TelcoTx.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() first applies the defaults, and SetValues then overwrites them from
        /// the source.
        /// </summary>
        public CTIMP017TelcoTx(CTIMP017TelcoTx timp017telcotx)
            : this()
        {
            SetValues(timp017telcotx);
        }

        ~CTIMP017TelcoTx()
        {
        }
        #endregion Constructor/Destructor

        #region Private Data
        /// <summary>
        /// These layout attributes affect only interop marshaling; GetPayloadData builds its bytes
        /// by hand and does not rely on them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017TelcoTx
        {
            public UInt32 ID;
            public String Label;
        }

        /// <summary>
        /// SetPayloadData clears this flag and OnPropertyChanged checks it, so events stay silent
        /// while a payload is being loaded.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Private Data

        #region Public Data

        #region TIMP017TelcoTx
        private STIMP017TelcoTx _TIMP017TelcoTx = new STIMP017TelcoTx();

        #region ID
        public UInt32 ID
        {
            set
            {
                // Out-of-range values are clamped, not rejected; for example, 4294967295 is stored
                // as ID_Max. ID_Min is 0, so the lower clamp never changes a UInt32.
                UInt32 tempValue = value;
                // Restrict value to its Max.
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }

                // Restrict value to its Min.
                if (tempValue < ID_Min)
                {
                    tempValue = (UInt32)(ID_Min);
                }

                // Is new value a valid increment?
                if (IsValidID(tempValue))
                {
                    _TIMP017TelcoTx.ID = tempValue;

                    OnPropertyChanged("ID");
                }
            }
            get
            {
                return _TIMP017TelcoTx.ID;
            }
        }

        #region ID Parameters
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        #endregion ID Parameters
        #endregion ID

        #region Label
        public String Label
        {
            set
            {
                String tempValue = value;

                // Is new value a valid label?
                if (IsValidLabel(tempValue))
                {
                    _TIMP017TelcoTx.Label = tempValue;

                    OnPropertyChanged("Label");
                }
            }
            get
            {
                return _TIMP017TelcoTx.Label;
            }
        }

        #region Label Parameters
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion Label Parameters
        #endregion Label
        #endregion TIMP017TelcoTx

        #region TIMP017TelcoTxLEVEL

        private CTIMP017TelcoTxLEVEL _TIMP017TelcoTxLEVEL = new CTIMP017TelcoTxLEVEL();

        public CTIMP017TelcoTxLEVEL TIMP017TelcoTxLEVEL
        {
            set
            {
                // Stores the reference as given, with no null check and no PropertyChanged event,
                // so the caller and this object then share the same instance.
                _TIMP017TelcoTxLEVEL = value;
            }
            get
            {
                return _TIMP017TelcoTxLEVEL;
            }
        }
        #endregion TIMP017TelcoTxLEVEL

        #endregion Public Data

        #region Public Methods
        public virtual void SetDefaultValues()
        {
            // These assignments go through the setters, so each one can raise PropertyChanged.
            ID = ID_Default;
            Label = "";
            TIMP017TelcoTxLEVEL.SetDefaultValues();
            // The nested object's ID is set to 1 after its own defaults, which replaces whatever
            // default ID it chose.
            TIMP017TelcoTxLEVEL.ID = 1;
        }

        public void SetValues(CTIMP017TelcoTx timp017telcotx)
        {
            ID = timp017telcotx.ID;
            Label = timp017telcotx.Label;
            // Builds a new nested instance from the source's, so this object does not hold the
            // same nested reference as the source.
            TIMP017TelcoTxLEVEL = new CTIMP017TelcoTxLEVEL(timp017telcotx.TIMP017TelcoTxLEVEL);
        }

        public override bool Equals(object other)
        {
            // Label is compared with string ==, which is an ordinal, case-sensitive comparison.
            // The nested object's own Equals then decides the rest.
            return other is CTIMP017TelcoTx
                && _TIMP017TelcoTx.ID == ((CTIMP017TelcoTx)other)._TIMP017TelcoTx.ID
                && _TIMP017TelcoTx.Label == ((CTIMP017TelcoTx)other)._TIMP017TelcoTx.Label
            && _TIMP017TelcoTxLEVEL.Equals(((CTIMP017TelcoTx)other)._TIMP017TelcoTxLEVEL);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP017TelcoTx.ID)
                || IsValidLabel(_TIMP017TelcoTx.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // Sets the payload's type to TIMP017TelcoTx before the body is built; SetPayloadData
            // accepts only payloads with this type.
            C1Packet.InitPayload(out payload, (uint)(Constants.EDataType.TIMP017TelcoTx), 0x00000002);

            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP017TelcoTx.Label, 0);
                
                C1Packet.SPayload sTIMP017TelcoTxLVLPayload;
                _TIMP017TelcoTxLEVEL.GetPayloadData(out sTIMP017TelcoTxLVLPayload);
                uint DataIndex = 0;
                // The buffer size is 4 bytes for the ID plus the PayloadLength of each of the two
                // sub-payloads, so it must agree with the offsets used below.
                uint TotalLength = sizeof(UInt32) /* ID */
                    + labelPayload.Header.PayloadLength + sTIMP017TelcoTxLVLPayload.Header.PayloadLength;

                payload.Payload = new byte[TotalLength];

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back the same way.
                BitConverter.GetBytes(_TIMP017TelcoTx.ID).CopyTo(payload.Payload, DataIndex);
                DataIndex += sizeof(UInt32);

                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, DataIndex);
                DataIndex += labelPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(sTIMP017TelcoTxLVLPayload).CopyTo(payload.Payload, DataIndex);
                DataIndex += sTIMP017TelcoTxLVLPayload.Header.PayloadLength;

                // Calculate total length of packet
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception leaves the payload only partly built; callers must check the false
                // result.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
           bool retVal = true;

            // A payload of any other type is refused without touching any field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017TelcoTx)
            {
                try
                {
                    // Don't fire notifications if not asked.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    // Deserialize the packet
                    uint DataIndex = 0;

                    // ID
                    if (!isCopy)
                    {
                        // With isCopy set, the ID is skipped but its 4 bytes are still stepped
                        // over, so the copy keeps its own ID while the later fields stay aligned.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)DataIndex);
                    }
                    DataIndex += sizeof(UInt32);

                    // Label
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref DataIndex);
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

                    // TIMP017TelcoTxLEVEL
                    C1Packet.SPayload sTIMP017TelcoTxLVLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref DataIndex);
                    // isCopy and sendNotifications are passed down, so the nested object follows
                    // the same rules for its ID and its events.
                    TIMP017TelcoTxLEVEL.SetPayloadData(sTIMP017TelcoTxLVLPayload, isCopy, sendNotifications);

                    // Restore events if disabled.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Once loading is done, the silenced per-property events are replaced by
                        // one event named after the whole structure.
                        OnPropertyChanged("TIMP017TelcoTx");
                    }
                }
                catch
                {
                    // Re-enables notifications so a failed load does not leave events switched
                    // off. Fields assigned before the exception keep their new values.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the constant 4 and the ID, each followed by a comma, for example
            // "4,12," when ID is 12. The nested object uses the same prefix.
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP017TelcoTxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        // This version is only used for Lists of structures that will be generated by the class using it
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        // used for changing base (instance numbers) on (sub)blocks
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString entirely, with no trailing comma, unlike the prefix built in
            // GetEPAConfigString.
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case (uint)0:
                    {
                    }
                    break;

                // Sub-block 4 matches the constant used in the config prefix and is forwarded to
                // the nested object; any other number leaves macrostring unchanged.
                case (uint)4:
                    {
                        _TIMP017TelcoTxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the resulting string is "0".
            uint datacomplen = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", datacomplen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion Public Methods

        #region Member Validity
        #region TIMP017TelcoTx

        #region ID
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            // Is new value within range of valid values?
            if ((id < ID_Min) || (id > ID_Max))
            {
                retVal = false;
            }
            // Is incremental, but not one of the allowable values?
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion ID
        #region Label
        protected bool IsValidLabel(String label)
        {
            bool retVal = true;
            // Is new value a null pointer?
            if (label == null)
            {
                retVal = false;
            }
            // Is new value within range of valid values?
            else if ((label.Length < Label_Min) || (label.Length > Label_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion Label

        #endregion TIMP017TelcoTx

        #region TIMP017TelcoTxLEVEL

        public bool TIMP017TelcoTxLEVELEquals(CTIMP017TelcoTxLEVEL other)
        {
            // Delegates to the nested object's Equals; passing null depends on how that Equals
            // handles it.
            return _TIMP017TelcoTxLEVEL.Equals(other);
        }
        #endregion TIMP017TelcoTxLEVEL
          
        #endregion Member Validity

        #region Event Handling 

        #region INotifyPropertyChanged Members

        // Allow external entities to subscribe to the event.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // An event is raised only when there is at least one subscriber and notifications have
            // not been turned off by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #endregion Event Handling   
    }
}
