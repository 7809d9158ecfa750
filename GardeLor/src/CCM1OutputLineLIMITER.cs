using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace GardeLor
{
    /// <summary>
    /// CCM1OutputLineLIMITER message definition
    /// <remarks> Auto-Generated Message File. DO NOT MODIFY! </remarks>
    /// </summary>
    public class CCM1OutputLineLIMITER : System.ComponentModel.INotifyPropertyChanged
    {

        //*****************************************************************
        // Structs/Enums/Constants:
        //*****************************************************************
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SCM1OutputLineLIMITER
        {
            /// <summary>
            /// GetPayloadData and SetPayloadData build the wire bytes field by field. They do not
            /// copy this struct's memory, so its field sizes do not define the packet layout.
            /// </summary>
            public byte LIMITER_ENABLE;
            public byte LIMITER_SOFT_CLIP;
            public decimal LIMITER_THRESHOLD;
            public uint ID;
        }

        //*****************************************************************
        // Data Members:
        //*****************************************************************
        private SCM1OutputLineLIMITER _CM1OutputLineLIMITER;

        //Private member to determine whether to send change notifications. 
        //Used to send a single notification when unpacking payloads with large number of parameters
        private bool _SendNotification = true;

        //*****************************************************************
        // Default Constructor & Destructor
        //*****************************************************************
        /// <summary>CM1OutputLineLIMITER Constructor </summary>
        public CCM1OutputLineLIMITER()
        {
            // Defaults go through the validating setters. No handler can be attached yet, so these
            // writes raise no events. Because the method is virtual, a derived override runs
            // before the derived constructor body.
            SetDefaultValues();
        }

        //*****************************************************************
        /// <summary>CM1OutputLineLIMITER Constructor with Clone Option</summary>
        //*****************************************************************
        public CCM1OutputLineLIMITER(CCM1OutputLineLIMITER cm1outputlinelimiter)
            : this()
        {
            // The copy goes through the setters, so values are clamped and validated again, and
            // the source ID is copied as well. A null source throws before any field changes.
            SetValues(cm1outputlinelimiter);
        }

        /// <summary>CM1OutputLineLIMITER Destructor</summary>
        ~CCM1OutputLineLIMITER()
        {
        }

        //*****************************************************************
        // Properties with Value Validation
        //*****************************************************************
        /// <summary>
        /// LIMITER_ENABLE
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public byte LIMITER_ENABLE
        {
            get { return _CM1OutputLineLIMITER.LIMITER_ENABLE; }
            set
            {
                byte updatedValue = value;
                // An out-of-range write is pulled to the limit instead of being refused, so 5 is
                // stored as 2.
                if ( updatedValue > 2 ) {    updatedValue = 2;   }
                if ( updatedValue < 0 ) updatedValue = 0;
                if (IsValidLIMITER_ENABLE(updatedValue))
                {
                    _CM1OutputLineLIMITER.LIMITER_ENABLE = updatedValue;
                    // This is raised on every accepted write, even when the new value equals the
                    // old one.
                    OnPropertyChanged("LIMITER_ENABLE");
                }
            }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public byte LIMITER_SOFT_CLIP
        {
            get { return _CM1OutputLineLIMITER.LIMITER_SOFT_CLIP; }
            set
            {
                byte updatedValue = value;
                if ( updatedValue > 1 ) {    updatedValue = 1;   }
                if ( updatedValue < 0 ) updatedValue = 0;
                if (IsValidLIMITER_SOFT_CLIP(updatedValue))
                {
                    _CM1OutputLineLIMITER.LIMITER_SOFT_CLIP = updatedValue;
                    OnPropertyChanged("LIMITER_SOFT_CLIP");
                }
            }
        }

        /// <summary>
        /// LIMITER_THRESHOLD
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public decimal LIMITER_THRESHOLD
        {
            get { return _CM1OutputLineLIMITER.LIMITER_THRESHOLD; }
            set
            {
                decimal updatedValue = value;
                // The value is clamped to -65..20 before validation, so 25 is stored as 20. A
                // value inside the range but off the 0.5 grid fails IsValidLIMITER_THRESHOLD. Such
                // a write is dropped silently: the old value stays and no notification is raised.
                if ( updatedValue > 20.00M ) {    updatedValue = 20.00M;   }
                if ( updatedValue < -65.00M ) updatedValue = -65.00M;
                if (IsValidLIMITER_THRESHOLD(updatedValue))
                {
                    _CM1OutputLineLIMITER.LIMITER_THRESHOLD = updatedValue;
                    OnPropertyChanged("LIMITER_THRESHOLD");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public uint ID
        {
            get { return _CM1OutputLineLIMITER.ID; }
            set
            {
                uint updatedValue = value;
                // Values above ID_Max are pulled down to it, so uint.MaxValue is stored as
                // 4294967040.
                if ( updatedValue > 4294967040 ) {    updatedValue = 4294967040;   }
                if ( updatedValue < 0 ) updatedValue = 0;
                if (IsValidID(updatedValue))
                {
                    _CM1OutputLineLIMITER.ID = updatedValue;
                    OnPropertyChanged("ID");
                }
            }
        }


        //*****************************************************************
        // Gets Static Values in Property
        //*****************************************************************

        /// <summary>
        /// LIMITER_ENABLE MetaData Max Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_ENABLE_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// LIMITER_ENABLE MetaData Min Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_ENABLE MetaData Default Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_ENABLE MetaData Increment Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_ENABLE MetaData Precision Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_ENABLE MetaData ReadOnly Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </value>
        public static bool LIMITER_ENABLE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// LIMITER_ENABLE  Array Size Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static uint LIMITER_ENABLE_ArrayCount 
        { 
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_ENABLE  Description Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static string LIMITER_ENABLE_Description
        { 
            get { return "ENABLE"; }
        }

        /// <summary>
        /// LIMITER_ENABLE  Parameter Number Static Access:
        /// </summary>
        /// <value>
        /// Parameter number of 0 indicates Block Property Access
        /// </value>
        public static uint LIMITER_ENABLE_ParameterNumber 
        { 
            // Parameter numbers 1 to 3 are the numbers written into the config and macro strings.
            // ID uses 0, which marks block-level access.
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_ENABLE  Max Parameter Size Static Access:
        /// </summary>
        /// <value>
        /// Max Parameter Size of 0 indicates Block Property Access
        /// </value>
        public static uint LIMITER_ENABLE_MaxParameterSize 
        { 
            // This width sets the fixed field size in the command payload string and counts toward
            // GetEPAPayloadLength.
            get { return 3; }
        }
        /// LIMITER_ENABLE EPA Property Number
        /// <value>
        /// EPA Property Number
        /// </value>
        public static uint LIMITER_ENABLE_PropertyID
        {
            get {return   57; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP MetaData Max Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_SOFT_CLIP_Max
        {
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP MetaData Min Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_SOFT_CLIP_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP MetaData Default Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_SOFT_CLIP_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP MetaData Increment Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_SOFT_CLIP_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP MetaData Precision Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public static byte LIMITER_SOFT_CLIP_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP MetaData ReadOnly Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </value>
        public static bool LIMITER_SOFT_CLIP_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP  Array Size Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static uint LIMITER_SOFT_CLIP_ArrayCount 
        { 
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP  Description Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static string LIMITER_SOFT_CLIP_Description
        { 
            get { return "SOFT_CLIP"; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP  Parameter Number Static Access:
        /// </summary>
        /// <value>
        /// Parameter number of 0 indicates Block Property Access
        /// </value>
        public static uint LIMITER_SOFT_CLIP_ParameterNumber 
        { 
            get { return 2; }
        }

        /// <summary>
        /// LIMITER_SOFT_CLIP  Max Parameter Size Static Access:
        /// </summary>
        /// <value>
        /// Max Parameter Size of 0 indicates Block Property Access
        /// </value>
        public static uint LIMITER_SOFT_CLIP_MaxParameterSize 
        { 
            get { return 3; }
        }
        /// LIMITER_SOFT_CLIP EPA Property Number
        /// <value>
        /// EPA Property Number
        /// </value>
        public static uint LIMITER_SOFT_CLIP_PropertyID
        {
            get {return   58; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD MetaData Max Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public static decimal LIMITER_THRESHOLD_Max
        {
            get { return 20.00M; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD MetaData Min Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public static decimal LIMITER_THRESHOLD_Min
        {
            get { return -65.00M; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD MetaData Default Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public static decimal LIMITER_THRESHOLD_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD MetaData Increment Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public static decimal LIMITER_THRESHOLD_Increment
        {
            get { return 0.50M; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD MetaData Precision Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public static byte LIMITER_THRESHOLD_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD MetaData ReadOnly Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </value>
        public static bool LIMITER_THRESHOLD_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD  Array Size Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static uint LIMITER_THRESHOLD_ArrayCount 
        { 
            get { return 0; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD  Description Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static string LIMITER_THRESHOLD_Description
        { 
            get { return "THRESHOLD"; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD  Parameter Number Static Access:
        /// </summary>
        /// <value>
        /// Parameter number of 0 indicates Block Property Access
        /// </value>
        public static uint LIMITER_THRESHOLD_ParameterNumber 
        { 
            get { return 3; }
        }

        /// <summary>
        /// LIMITER_THRESHOLD  Max Parameter Size Static Access:
        /// </summary>
        /// <value>
        /// Max Parameter Size of 0 indicates Block Property Access
        /// </value>
        public static uint LIMITER_THRESHOLD_MaxParameterSize 
        { 
            // The threshold field is twice as wide as the byte fields, to leave room for a sign
            // and a decimal point, as in "-64.5".
            get { return 6; }
        }
        /// LIMITER_THRESHOLD EPA Property Number
        /// <value>
        /// EPA Property Number
        /// </value>
        public static uint LIMITER_THRESHOLD_PropertyID
        {
            get {return   59; }
        }

        /// <summary>
        /// ID MetaData Max Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        /// <summary>
        /// ID MetaData Min Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public static uint ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID MetaData Default Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public static uint ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID MetaData Increment Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public static uint ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID MetaData Precision Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID MetaData ReadOnly Static Access:
        /// </summary>
        /// <value>
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </value>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// ID  Array Size Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static uint ID_ArrayCount 
        { 
            get { return 0; }
        }

        /// <summary>
        /// ID  Description Static Access:
        /// </summary>
        /// <value>
        /// Array size of 0 indicates non-array parameter
        /// </value>
        public static string ID_Description
        { 
            get { return ""; }
        }

        /// <summary>
        /// ID  Parameter Number Static Access:
        /// </summary>
        /// <value>
        /// Parameter number of 0 indicates Block Property Access
        /// </value>
        public static uint ID_ParameterNumber 
        { 
            get { return 0; }
        }

        /// <summary>
        /// ID  Max Parameter Size Static Access:
        /// </summary>
        /// <value>
        /// Max Parameter Size of 0 indicates Block Property Access
        /// </value>
        public static uint ID_MaxParameterSize 
        { 
            get { return 0; }
        }
        /// ID EPA Property Number
        /// <value>
        /// EPA Property Number
        /// </value>
        public static uint ID_PropertyID
        {
            get {return  322; }

        }
        //*****************************************************************
        /// <summary>Sets EPA Default Values </summary>
        /// <remarks> Auto Generated Function </remarks>
        //*****************************************************************
        public virtual void SetDefaultValues() 
        {
            // These values must stay equal to the _Default statics, which report the same defaults
            // to callers.
            LIMITER_ENABLE = 0;
            LIMITER_SOFT_CLIP = 0;
            LIMITER_THRESHOLD = 0.00M;
            ID = 0;
        }

        //*****************************************************************
        /// <summary>Copy Values Function </summary>
        /// <remarks> 
        /// Auto Generated Function
        /// </remarks>
        //*****************************************************************
        public void SetValues(CCM1OutputLineLIMITER cm1outputlinelimiter)
        {
            // Each assignment goes through a setter, so a bound view sees one notification per
            // field rather than one for the whole copy.
            LIMITER_ENABLE = cm1outputlinelimiter.LIMITER_ENABLE;
            LIMITER_SOFT_CLIP = cm1outputlinelimiter.LIMITER_SOFT_CLIP;
            LIMITER_THRESHOLD = cm1outputlinelimiter.LIMITER_THRESHOLD;
            ID = cm1outputlinelimiter.ID;
        }

        //*****************************************************************
        /// <summary>Equals Function </summary>
        //*****************************************************************
        public override bool Equals(object other)
        {		
            // Equality compares the four stored fields directly, without going through the
            // properties.
            return other is CCM1OutputLineLIMITER &&
            _CM1OutputLineLIMITER.LIMITER_ENABLE == ((CCM1OutputLineLIMITER)other)._CM1OutputLineLIMITER.LIMITER_ENABLE
            && _CM1OutputLineLIMITER.LIMITER_SOFT_CLIP == ((CCM1OutputLineLIMITER)other)._CM1OutputLineLIMITER.LIMITER_SOFT_CLIP
            && _CM1OutputLineLIMITER.LIMITER_THRESHOLD == ((CCM1OutputLineLIMITER)other)._CM1OutputLineLIMITER.LIMITER_THRESHOLD
            && _CM1OutputLineLIMITER.ID == ((CCM1OutputLineLIMITER)other)._CM1OutputLineLIMITER.ID
             ;
        }

        //*****************************************************************
        /// <summary>GetHashCode Function </summary>
        //*****************************************************************
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //*****************************************************************
        /// <summary>EPA IsValid function</summary>
        /// <remarks> Auto Generated Function: 
        /// returns true as soon as any parameter contains a valid value
        /// </remarks>
        //*****************************************************************
        public virtual bool IsValid()
        {
            // Each value is written only after passing its own check, so a stored value always
            // lies inside its range.
            bool bSuccess = true;
            // Checks for valid parameter values
            bSuccess = IsValidLIMITER_ENABLE(_CM1OutputLineLIMITER.LIMITER_ENABLE);
            if (bSuccess == true) return bSuccess;
            bSuccess = IsValidLIMITER_SOFT_CLIP(_CM1OutputLineLIMITER.LIMITER_SOFT_CLIP);
            if (bSuccess == true) return bSuccess;
            bSuccess = IsValidLIMITER_THRESHOLD(_CM1OutputLineLIMITER.LIMITER_THRESHOLD);
            if (bSuccess == true) return bSuccess;
            bSuccess = IsValidID(_CM1OutputLineLIMITER.ID);
            return bSuccess;
        }

        //*****************************************************************
        /// <summary>GetPayloadData function</summary>
        /// <remarks> Auto Generated Function for packing payload into binary data for transport</remarks>
        //*****************************************************************
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true;
            // The payload type set here is the one SetPayloadData checks before it unpacks.
            C1Packet.InitPayload(out payload, (UInt16)PayloadType.CM1OutputLineLIMITER, 3);
            try
            {
                UInt32 dataOffset = 0;
                // The 22 bytes are ENABLE (1) + SOFT_CLIP (1) + THRESHOLD slot (16) + ID (4). The
                // size and the offsets below must stay in step with SetPayloadData.
                uint size = 22;
                payload.Payload = new byte[size];
                payload.Payload[dataOffset++] = _CM1OutputLineLIMITER.LIMITER_ENABLE;
                payload.Payload[dataOffset++] = _CM1OutputLineLIMITER.LIMITER_SOFT_CLIP;
                // The threshold goes on the wire as a 4-byte float at offset 2. The offset then
                // moves past a 16-byte slot, so bytes 6 to 17 stay zero and ID lands at offset 18.
                // Every value on the 0.5 grid is exact as a float, so -12.5 round-trips unchanged.
                BitConverter.GetBytes(Convert.ToSingle(_CM1OutputLineLIMITER.LIMITER_THRESHOLD) ).CopyTo(payload.Payload, dataOffset);
                dataOffset += 16;
                BitConverter.GetBytes(_CM1OutputLineLIMITER.ID).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                // This is called only after all 22 bytes are in place, so the length it works from
                // covers the full payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while packing yields false. The payload may then be partly filled
                // and should not be sent.
                bSuccess = false;
            }
            return bSuccess;
        }

        //*****************************************************************
        /// <summary>SetPayloadData function</summary>
        /// <remarks> Auto Generated Function to Unpack data from binary transport format</remarks>
        //*****************************************************************
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;
            // A payload of any other type is rejected without touching any field.
            if (payload.Header.PayloadType == (UInt16)PayloadType.CM1OutputLineLIMITER)
            {
                try
                {
                    // While the flag is cleared, each setter below stores its value without
                    // raising PropertyChanged. Bound views then get one notification for the whole
                    // payload instead of one per field.
                    if (sendNotifications == false)
                    {
                      _SendNotification = false;
                    }
                    uint dataOffset =0;
                    // A payload shorter than 22 bytes throws partway through, and the method
                    // returns false. Fields assigned before the throw keep their new values, so a
                    // short packet can leave this object partly updated.
                    LIMITER_ENABLE = payload.Payload[dataOffset++];
                    LIMITER_SOFT_CLIP = payload.Payload[dataOffset++];
                    // This must read from the same offset and skip the same 16-byte slot as
                    // GetPayloadData, otherwise ID would be read from the wrong bytes. The float
                    // is widened back to decimal, so a packed 0.00M comes back as 0.
                    LIMITER_THRESHOLD = (decimal)(BitConverter.ToSingle(payload.Payload, (int)dataOffset));
                    dataOffset += 16;
                    // With isCopy set, this object keeps its own block ID and takes only the
                    // limiter values. The offset still advances so that the read position stays
                    // aligned.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
                    }
                    dataOffset += 4;
                    // This step is reached only after every field has been read. It turns
                    // notifications back on and raises the single aggregate "CM1OutputLineLIMITER"
                    // change instead of per-property names.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1OutputLineLIMITER");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    bSuccess = false;
                }
            }
            else
            {
                bSuccess = false;
            }
            return bSuccess;
        }


        //*****************************************************************
        /// <summary>GetEPAConfigString function</summary>
        /// <remarks> Auto Generated Function for returning ASCII EPA Config Commands</remarks>
        //*****************************************************************
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the prefix "67,<ID>,". ID appears only in this prefix and never as its
            // own parameter line.
            string configBeginning = string.Format("{0},{1},", (UInt16)67, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //*****************************************************************
        /// <summary>GetEPAConfigString function</summary>
        /// <remarks> Auto Generated Function for returning ASCII EPA Config Commands with specific config string prefix</remarks>
        //*****************************************************************
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)67, 1, LIMITER_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)67, 2, LIMITER_SOFT_CLIP);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)67, 3, LIMITER_THRESHOLD);
        }

        //*****************************************************************
        /// <summary>GetEPAGroupConfigString function</summary>
        /// <remarks> Auto Generated Function for returning Group ASCII EPA Config Commands</remarks>
        //*****************************************************************
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it, unlike GetEPAConfigString.
            configString = string.Format("{0},{1}", (UInt16)67, ID);
        }

        //*****************************************************************
        /// <summary>GetEPAMacroString function</summary>
        /// <remarks> Auto Generated Function for returning ASCII EPA Macro Commands default ids</remarks>
        //*****************************************************************
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 67 with parameter 1, 2 or 3 produces output, in the form
            // "<prefix>,<value>". Any other sub-block or parameter number leaves macrostring as
            // the caller passed it.
            if (subBlockNumber == 67)
            {
             switch( parameterNumber)
             {
                 case 1 :
                     macrostring = string.Format("{0},{1}", prefix, LIMITER_ENABLE);
                     break;
                 case 2 :
                     macrostring = string.Format("{0},{1}", prefix, LIMITER_SOFT_CLIP);
                     break;
                 case 3 :
                     macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LIMITER_THRESHOLD);
                     break;
                default :
                   break;
             }
            }
        }

        //*****************************************************************
        /// <summary>GetEPAPayloadLength function</summary>
        /// <remarks> Auto Generated Function for returning payload length for Config and Macro Points</remarks>
        //*****************************************************************
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current sizes this is 3 + 3 + 6 + 0 = 12. ID contributes nothing because
            // its size is 0.
            uint totalLength = (LIMITER_ENABLE_MaxParameterSize + LIMITER_SOFT_CLIP_MaxParameterSize + LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", totalLength);
        }

        //*****************************************************************
        /// <summary>GetEPACommandPayload function</summary>
        /// <remarks> 
        /// Auto Generated Function for returning Command Payload as a string per ICD
        /// </remarks>
        //*****************************************************************
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Each value is passed with its field width from the MaxParameterSize statics and the
            // length of its own text. The order and widths must match SetEPACommandPayload. ID is
            // never included.
            payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE, LIMITER_ENABLE_MaxParameterSize, LIMITER_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LIMITER_SOFT_CLIP, LIMITER_SOFT_CLIP_MaxParameterSize, LIMITER_SOFT_CLIP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD, LIMITER_THRESHOLD_MaxParameterSize, LIMITER_THRESHOLD.ToString().Length);
        }

        //*****************************************************************
        /// <summary>SetEPACommandPayload function</summary>
        /// <remarks> 
        /// Auto Generated Function for Setting the CM1OutputLineLIMITER class members from an ASCII Payload string
        /// </remarks>
        //*****************************************************************
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // Fields are read in the same order and widths (3, 3, 6) that GetEPACommandPayload
            // writes them, with offset advanced by each call. Convert.ToByte rounds a fractional
            // result and throws for values outside 0..255. Nothing here catches that exception. A
            // result from 3 to 255 is then clamped by the setter to 2.
            LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LIMITER_ENABLE_MaxParameterSize));
            LIMITER_SOFT_CLIP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LIMITER_SOFT_CLIP_MaxParameterSize));
            // ID is not part of the command payload, so it is left unchanged here.
            LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref offset, LIMITER_THRESHOLD_MaxParameterSize);
        }
        //*****************************************************************
        // Validation functions
        //*****************************************************************

        /// <summary>
        /// Checks if value is within valid range with respect to increment for LIMITER_ENABLE 
        /// Valid Range: 0 to 2, Increment: 1, ReadOnly: False
        /// </summary>
        protected bool IsValidLIMITER_ENABLE(byte limiter_enable)
        {
            bool retValue = true;
            if ( limiter_enable < 0 || limiter_enable > 2 )
            {
                retValue = false;
            }
            else if (limiter_enable % 1 != 0 && limiter_enable != 2)
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Checks if value is within valid range with respect to increment for LIMITER_SOFT_CLIP 
        /// Valid Range: 0 to 1, Increment: 1, ReadOnly: False
        /// </summary>
        protected bool IsValidLIMITER_SOFT_CLIP(byte limiter_soft_clip)
        {
            bool retValue = true;
            if ( limiter_soft_clip < 0 || limiter_soft_clip > 1 )
            {
                retValue = false;
            }
            else if (limiter_soft_clip % 1 != 0 && limiter_soft_clip != 1)
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Checks if value is within valid range with respect to increment for LIMITER_THRESHOLD 
        /// Valid Range: -65.0 to 20.0, Increment: 0.5, ReadOnly: False
        /// </summary>
        protected bool IsValidLIMITER_THRESHOLD(decimal limiter_threshold)
        {
            bool retValue = true;
            if ( Convert.ToInt64(limiter_threshold * 1000) < Convert.ToInt64((decimal)-65.0 * 1000) || Convert.ToInt64(limiter_threshold * 1000) > Convert.ToInt64((decimal)20.0 * 1000) )
            {
                retValue = false;
            }
            else if (Convert.ToInt64(limiter_threshold * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0 && limiter_threshold != (decimal)20.0)
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Checks if value is within valid range with respect to increment for ID 
        /// Valid Range: 0 to 4294967040, Increment: 1, ReadOnly: False
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retValue = true;
            if ( id < 0 || id > 4294967040 )
            {
                retValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                retValue = false;
            }
            return retValue;
        }
        //*****************************************************************
        // Property Notification Interface - INotifyPropertyChanged Support
        //*****************************************************************
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Nothing is raised while no handler is attached or while SetPayloadData has suppressed
        /// notifications for a batch.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

    };
};
