using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP014USBTx : INotifyPropertyChanged
    {
        #region Member Variables

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014USBTx
        {
            public uint ID;
            public string Label;
        }

        private STIMP014USBTx _TIMP014USBTx;

        private CTIMP014USBTxLEVEL _TIMP014USBTxLEVEL = new CTIMP014USBTxLEVEL();

        private bool _SendNotification = true;

        #endregion

        #region Public Interface

        #region Constructor and Destructor

        public CTIMP014USBTx()
        {
            // The struct's label starts as null, so it is set before any defaults are applied.
            _TIMP014USBTx.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then every field is replaced from the source. A null
        /// source throws.
        /// </summary>
        public CTIMP014USBTx(CTIMP014USBTx timp014usbtx)
            : this()
        {
            SetValues(timp014usbtx);
        }

        ~CTIMP014USBTx()
        {
        }

        #endregion

        #region Property Definitions

        public uint ID
        {
            get { return this._TIMP014USBTx.ID; }
            set
            {
                uint newValue = value;
                // Out-of-range IDs are clamped rather than rejected. For example, 4294967295 is
                // stored as ID_Max, 4294967040.
                if (newValue > ID_Max)
                {
                    newValue = ID_Max;
                }
                if (newValue < ID_Min)
                {
                    newValue = ID_Min;
                }

                if (IsValidID(newValue) == true)
                {
                    _TIMP014USBTx.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return this._TIMP014USBTx.Label; }
            set
            {
                string newValue = value;
                // A null label or one longer than Label_Max characters is dropped without error,
                // and no change event is raised.
                if (IsValidLabel(newValue) == true)
                {
                    _TIMP014USBTx.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP014USBTxLEVEL TIMP014USBTxLEVEL
        {
            get { return _TIMP014USBTxLEVEL; }
            // The level is swapped without validation or a change event.
            set { _TIMP014USBTxLEVEL = value; }
        }

        #endregion

        #region Custom Attribute Access

        /// <summary>
        /// Maximum allowable ID value.
        /// </summary>
        public static uint ID_Max { get { return 4294967040u; } } //4294967040
        /// <summary>
        /// Minimum allowable ID value.
        /// </summary>
        public static uint ID_Min { get { return 0u; } } //0
        /// <summary>
        /// Default ID value.
        /// </summary>
        public static uint ID_Default { get { return 0u; } }
        /// <summary>
        /// The increment value for valid ID values.
        /// Minimum increment value is 1.
        /// </summary>
        public static uint ID_Increment { get { return 1u; } } //1
        /// <summary>
        /// The number of valid decimals for ID
        /// values.  1 Indicates that ID
        /// values will include 1 values after the decimal.
        /// 2 indicates that if the object is a SigProc object
        /// the value will be converted to 2 (6 in the case of a Compress object) 
        /// values after the decimal.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// Determines if ID values will be read only or
        /// read/write.
        /// False = Read/Write
        /// True = Read only
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// The maximum number of values in the ID array.
        /// A value of 0 indicates that ID is
        /// not an array.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// A short description of ID.
        /// </summary>
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// Parameter number in payload
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } } //0
        /// <summary>
        /// Maximum allowable size of ID_Parameter
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Property ID for ID parameter
        /// </summary>
        public static uint ID_PropertyID { get { return 0x62E; } } //1582
        /// <summary>
        /// Maximum allowable Label value.
        /// </summary>
        public static uint Label_Max { get { return 255u; } } //255
        /// <summary>
        /// Minimum allowable Label value.
        /// </summary>
        public static uint Label_Min { get { return 0u; } } //0
        /// <summary>
        /// Default Label value.
        /// </summary>
        public static uint Label_Default { get { return 0u; } }
        /// <summary>
        /// The increment value for valid Label values.
        /// Minimum increment value is 1.
        /// </summary>
        public static uint Label_Increment { get { return 1u; } } //1
        /// <summary>
        /// The number of valid decimals for Label
        /// values.  1 Indicates that Label
        /// values will include 1 values after the decimal.
        /// 2 indicates that if the object is a SigProc object
        /// the value will be converted to 2 (6 in the case of a Compress object) 
        /// values after the decimal.
        /// </summary>
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// Determines if Label values will be read only or
        /// read/write.
        /// False = Read/Write
        /// True = Read only
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }
        /// <summary>
        /// The maximum number of values in the Label array.
        /// A value of 0 indicates that Label is
        /// not an array.
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }
        /// <summary>
        /// A short description of Label.
        /// </summary>
        public static string Label_Description { get { return ""; } }
        /// <summary>
        /// Parameter number in payload
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } } //0
        /// <summary>
        /// Maximum allowable size of Label_Parameter
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Property ID for Label parameter
        /// </summary>
        public static uint Label_PropertyID { get { return 0x10002; } } //65538
        #endregion

        #region Basic Functions

        public virtual void SetDefaultValues()
        {
            // These go through the property setters, so change events fire during construction
            // too.
            ID = 0;
            Label = "";
            _TIMP014USBTxLEVEL.SetDefaultValues();
            // The level's ID is set after its defaults are applied; in the other order the
            // defaults would overwrite it.
            _TIMP014USBTxLEVEL.ID = 1;
        }

        public void SetValues(CTIMP014USBTx timp014usbtx)
        {
            ID = timp014usbtx.ID;
            Label = timp014usbtx.Label;
            // The level becomes a new instance built from the source's level, so this object does
            // not hold the source's reference.
            TIMP014USBTxLEVEL = new CTIMP014USBTxLEVEL(timp014usbtx.TIMP014USBTxLEVEL);
        }

        public override bool Equals(object other)
        {
            if (other is CTIMP014USBTx)
            {
                return (this._TIMP014USBTx.ID == ((CTIMP014USBTx)other)._TIMP014USBTx.ID)
                    && (this._TIMP014USBTx.Label == ((CTIMP014USBTx)other)._TIMP014USBTx.Label)
                    && (this._TIMP014USBTxLEVEL.Equals(((CTIMP014USBTx)other)._TIMP014USBTxLEVEL));
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP014USBTx.ID)
                || IsValidLabel(_TIMP014USBTx.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014USBTx, 2);
            try
            {
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP014USBTx.Label, 0);    
                C1Packet.SPayload payloadTIMP014USBTxLEVEL;
                _TIMP014USBTxLEVEL.GetPayloadData(out payloadTIMP014USBTxLEVEL);
                UInt32 payloadIndex = 0;

                //Determine Payload Length
                UInt32 payloadLength = 4 + payloadLabel.Header.PayloadLength + payloadTIMP014USBTxLEVEL.Header.PayloadLength;

                //Copy data to payload
                payload.Payload = new byte[payloadLength];

                // ID is written as 4 bytes in the platform's byte order. The fields must stay in
                // the order ID, label, level, because SetPayloadData reads them back in that
                // order.
                BitConverter.GetBytes(_TIMP014USBTx.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;

                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadLabel.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadTIMP014USBTxLEVEL).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP014USBTxLEVEL.Header.PayloadLength;

                // The header length is only set here, after the buffer is filled. Any exception
                // returns false with the payload partly built.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014USBTx)
            {
                try
                {
                    // With notifications off, the per-field events are held back and a single
                    // "TIMP014USBTx" event is raised once all fields are set.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payloadIndex = 0;
                    if (!isCopy)
                    {
                        this.ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    // The 4 ID bytes are skipped even when isCopy keeps the current ID, so the
                    // label and level still start at the right offsets.
                    payloadIndex += 4;
                    // ByteArrayToPayload advances payloadIndex, so the level is read from just
                    // past the label.
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The label is decoded as UTF-8. If it is longer than Label_Max characters,
                    // the setter ignores it and the old label stays.
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

                    C1Packet.SPayload payloadTIMP014USBTxLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    this.TIMP014USBTxLEVEL.SetPayloadData(payloadTIMP014USBTxLEVEL, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014USBTx");
                    }
                }
                catch
                {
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
            // Produces "<command>,<ID>," with the command as its numeric value. For example, ID 5
            // gives "<command>,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)15, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP014USBTxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends nothing at this level. Only the level object adds fields to the config string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending, and it has no trailing comma.
            configString = string.Format("{0},{1}", (UInt16)15, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);

            // Only sub-block 1, the level, produces a macro. Other numbers leave macrostring
            // unchanged.
            switch (subBlockNumber)
            {
                case 1:
                    {
                        _TIMP014USBTxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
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
            // ID_MaxParameterSize is 0, so this always yields "0".
            uint parameterLength = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", parameterLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// A valid ID lies within ID_Min..ID_Max and is a multiple of ID_Increment. ID_Max itself
        /// is accepted even when it is off the step.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < ID_Min)
            {
                result = false;
            }
            else if (id > ID_Max)
            {
                result = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// The length is counted in UTF-16 characters, from Label_Min to Label_Max. An empty string
        /// is valid and null is not.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool result = true;
            if (label == null)
            {
                result = false;
            }
            else if (label.Length < Label_Min)
            {
                result = false;
            }
            else if (label.Length > Label_Max)
            {
                result = false;
            }

            return result;
        }

        public bool TIMP014USBTxLEVELEquals(CTIMP014USBTxLEVEL other)
        {
            return _TIMP014USBTxLEVEL.Equals(other);
        }

        #endregion

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when there are subscribers and notifications are not
            // suspended by SetPayloadData.
            if (PropertyChanged != null && this._SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
