using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// One input channel, with its scalar state in a private struct and AGC and location data held
    /// as separate child objects.
    /// </summary>
    public class CInput : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every scalar property of the channel; the AGC and LocationID objects live in their
        /// own fields outside it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SInput
        {
            public Decimal Gain;
            public UInt32 ID;
            public String ChannelName;
            public String ChannelSecondaryName;
            public Byte Mute;
            public Decimal GainMin;
            public Decimal GainMax;
            public Byte[] FutureData;
            public UInt32 FutureDataLength;
            public UInt32 ModelID;
        }

        /// <summary>
        /// The backing store for all scalar properties; the setters write here only after their
        /// value has passed validation.
        /// </summary>
        private SInput _Input;
        private CAutomaticGainControl _AGC = new CAutomaticGainControl();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gates OnPropertyChanged. SetPayloadData turns it off while it loads values quietly and
        /// turns it back on afterwards, including when loading fails.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The strings and the empty FutureData array are written straight to the struct first, so
        /// the setters called by SetDefaultValues find initialized fields rather than nulls.
        /// </summary>
        public CInput()
        {
            _Input.ChannelName = String.Empty;
            _Input.ChannelSecondaryName = String.Empty;

            _Input.FutureDataLength = 0;
            _Input.FutureData = new Byte[_Input.FutureDataLength];
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, so every field has a valid default, and then copies
        /// the source through SetValues.
        /// </summary>
        public CInput( CInput input) : this()
        {
            SetValues(input);
        }
        ~CInput() { }
        
        #region Properties
        /// <summary>
        /// Setting 3.7 clamps to Gain_Max 2.0, which passes and is stored. Setting 1.25 stays in
        /// range but fails the 0.5 step check (1250 % 500 = 250), so the set is ignored and no
        /// event fires.
        /// </summary>
        public Decimal Gain
        {
            get { return _Input.Gain; }
            set
            {
                Decimal temp = value;
                if (temp > CInput.Gain_Max)
                    temp = CInput.Gain_Max;
                if (temp < CInput.Gain_Min)
                    temp = CInput.Gain_Min;

                if (IsValidGain(temp))
                {
                    _Input.Gain = temp;
                    OnPropertyChanged("Gain");
                }
            }
        }
        /// <summary>
        /// Because the clamp range is the full UInt32 range and the step is 1, every value is
        /// accepted.
        /// </summary>
        public UInt32 ID
        {
            get { return _Input.ID; }
            set
            {
                UInt32 temp = value;
                if (temp > CInput.ID_Max)
                    temp = CInput.ID_Max;
                if (temp < CInput.ID_Min)
                    temp = CInput.ID_Min;

                if (IsValidID(temp))
                {
                    _Input.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// No clamping is done here. A null value, or one longer than 64 characters, is silently
        /// ignored.
        /// </summary>
        public String ChannelName
        {
            get { return _Input.ChannelName; }
            set
            {
                String temp = value;

                if (IsValidChannelName(temp))
                {
                    _Input.ChannelName = temp;
                    OnPropertyChanged("ChannelName");
                }
            }
        }
        public String ChannelSecondaryName
        {
            get { return _Input.ChannelSecondaryName; }
            set
            {
                String temp = value;

                if (IsValidChannelSecondaryName(temp))
                {
                    _Input.ChannelSecondaryName = temp;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }
        /// <summary>
        /// Values above 1 clamp to 1, so for example 5 stores 1 (muted, per Mute_Description).
        /// </summary>
        public Byte Mute
        {
            get { return _Input.Mute; }
            set
            {
                Byte temp = value;
                if (temp > CInput.Mute_Max)
                    temp = CInput.Mute_Max;
                if (temp < CInput.Mute_Min)
                    temp = CInput.Mute_Min;

                if (IsValidMute(temp))
                {
                    _Input.Mute = temp;
                    OnPropertyChanged("Mute");
                }
            }
        }
        /// <summary>
        /// Uses the same -65 to 2 range and 0.5 step as Gain. This is a user-set lower bound, and
        /// the Gain setter does not consult it.
        /// </summary>
        public Decimal GainMin
        {
            get { return _Input.GainMin; }
            set
            {
                Decimal temp = value;
                if (temp > CInput.GainMin_Max)
                    temp = CInput.GainMin_Max;
                if (temp < CInput.GainMin_Min)
                    temp = CInput.GainMin_Min;

                if (IsValidGainMin(temp))
                {
                    _Input.GainMin = temp;
                    OnPropertyChanged("GainMin");
                }
            }
        }
        /// <summary>
        /// Clamps to -65 to 2. IsValidGainMax then truncates to whole numbers before its step test.
        /// </summary>
        public Decimal GainMax
        {
            get { return _Input.GainMax; }
            set
            {
                Decimal temp = value;
                if (temp > CInput.GainMax_Max)
                    temp = CInput.GainMax_Max;
                if (temp < CInput.GainMax_Min)
                    temp = CInput.GainMax_Min;

                if (IsValidGainMax(temp))
                {
                    _Input.GainMax = temp;
                    OnPropertyChanged("GainMax");
                }
            }
        }
        /// <summary>
        /// Accepted only if its length does not exceed the current FutureDataLength, so that length
        /// must be raised before a longer array is assigned.
        /// </summary>
        public Byte[] FutureData
        {
            get { return _Input.FutureData; }
            set
            {
                Byte[] temp = value;
                if (IsValidFutureData(temp))
                {
                    _Input.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// Clamped to 0 to 20971520. Lowering it does not shrink an array already stored in
        /// FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get { return _Input.FutureDataLength; }
            set
            {
                UInt32 temp = value;
                if (temp > CInput.FutureDataLength_Max)
                    temp = CInput.FutureDataLength_Max;
                if (temp < CInput.FutureDataLength_Min)
                    temp = CInput.FutureDataLength_Min;

                if (IsValidFutureDataLength(temp))
                {
                    _Input.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        /// <summary>
        /// Values above 4000000000 are clamped to 4000000000 rather than rejected.
        /// </summary>
        public UInt32 ModelID
        {
            get { return _Input.ModelID; }
            set
            {
                UInt32 temp = value;
                if (temp > CInput.ModelID_Max)
                    temp = CInput.ModelID_Max;
                if (temp < CInput.ModelID_Min)
                    temp = CInput.ModelID_Min;

                if (IsValidModelID(temp))
                {
                    _Input.ModelID = temp;
                    OnPropertyChanged("ModelID");
                }
            }
        }
        /// <summary>
        /// AGC and LocationID are replaced by reference without validation or a change
        /// notification.
        /// </summary>
        public CAutomaticGainControl AGC
        {
            get { return _AGC; }
            set { _AGC = value; }
        }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion

        #region Meta Data
        #region Gain
        /// <summary>
        /// Per-property metadata: range, default, step, display precision, read-only flag, array
        /// count, description and property ID. The setters and IsValid* methods read Max, Min and
        /// Increment.
        /// </summary>
        public static Decimal Gain_Max { get { return 2.0000M; } }
        public static Decimal Gain_Min { get { return -65.0000M; } }
        public static Decimal Gain_Default { get { return 0.0000M; } }
        public static Decimal Gain_Increment { get { return 0.5000M; } }
        public static Byte Gain_Precision { get { return 1; } }
        public static Boolean Gain_ReadOnly { get { return false; } }
        public static UInt32 Gain_ArrayCount { get { return 0; } }
        public static String Gain_Description { get { return @"Gain will control the volume level of the audio within the object."; } }
        /// <summary>
        /// The *_PropertyID values are the keys that GetValue and SetValue switch on.
        /// </summary>
        public static UInt32 Gain_PropertyID { get { return 2; } }
        
        #endregion
        #region ID
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return UInt32.MinValue; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }
        
        #endregion
        #region ChannelName
        /// <summary>
        /// For the two name properties, Max and Min bound the string length, not a numeric value.
        /// </summary>
        public static UInt32 ChannelName_Max { get { return 64; } }
        public static UInt32 ChannelName_Min { get { return 0; } }
        public static UInt32 ChannelName_Default { get { return 0; } }
        public static UInt32 ChannelName_Increment { get { return 0; } }
        public static Byte ChannelName_Precision { get { return 1; } }
        public static Boolean ChannelName_ReadOnly { get { return false; } }
        public static UInt32 ChannelName_ArrayCount { get { return 0; } }
        public static String ChannelName_Description { get { return @"Channel name property with max len 64"; } }
        public static UInt32 ChannelName_PropertyID { get { return 195; } }
        
        #endregion
        #region ChannelSecondaryName
        public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
        public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
        public static UInt32 ChannelSecondaryName_Default { get { return 0; } }
        public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
        public static Byte ChannelSecondaryName_Precision { get { return 1; } }
        public static Boolean ChannelSecondaryName_ReadOnly { get { return false; } }
        public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
        public static String ChannelSecondaryName_Description { get { return @"Secondary name of a channel"; } }
        public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }
        
        #endregion
        #region Mute
        /// <summary>
        /// Mute takes only 0 or 1.
        /// </summary>
        public static Byte Mute_Max { get { return 1; } }
        public static Byte Mute_Min { get { return 0; } }
        public static Byte Mute_Default { get { return 0; } }
        public static Byte Mute_Increment { get { return 1; } }
        public static Byte Mute_Precision { get { return 1; } }
        public static Boolean Mute_ReadOnly { get { return false; } }
        public static UInt32 Mute_ArrayCount { get { return 0; } }
        public static String Mute_Description { get { return @"0 = off and 1 = on"; } }
        public static UInt32 Mute_PropertyID { get { return 197; } }
        
        #endregion
        #region GainMin
        public static Decimal GainMin_Max { get { return 2.0000M; } }
        public static Decimal GainMin_Min { get { return -65.0000M; } }
        public static Decimal GainMin_Default { get { return -65.0000M; } }
        public static Decimal GainMin_Increment { get { return 0.5000M; } }
        public static Byte GainMin_Precision { get { return 2; } }
        public static Boolean GainMin_ReadOnly { get { return false; } }
        public static UInt32 GainMin_ArrayCount { get { return 0; } }
        public static String GainMin_Description { get { return @"User specified minimum gain"; } }
        public static UInt32 GainMin_PropertyID { get { return 198; } }
        
        #endregion
        #region GainMax
        public static Decimal GainMax_Max { get { return 2.0000M; } }
        public static Decimal GainMax_Min { get { return -65.0000M; } }
        public static Decimal GainMax_Default { get { return 2.0000M; } }
        public static Decimal GainMax_Increment { get { return 1.0000M; } }
        public static Byte GainMax_Precision { get { return 2; } }
        public static Boolean GainMax_ReadOnly { get { return false; } }
        public static UInt32 GainMax_ArrayCount { get { return 0; } }
        public static String GainMax_Description { get { return @"User specified max gain"; } }
        public static UInt32 GainMax_PropertyID { get { return 199; } }
        
        #endregion
        #region FutureData
        /// <summary>
        /// This is the maximum FutureData array length in bytes, checked in IsValidFutureData.
        /// </summary>
        public static UInt32 FutureData_Max { get { return 20971520; } }
        public static UInt32 FutureData_Min { get { return 0; } }
        public static UInt32 FutureData_Default { get { return 0; } }
        public static UInt32 FutureData_Increment { get { return 1; } }
        public static Byte FutureData_Precision { get { return 1; } }
        public static Boolean FutureData_ReadOnly { get { return false; } }
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        public static String FutureData_Description { get { return @"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static UInt32 FutureData_PropertyID { get { return 203; } }
        
        #endregion
        #region FutureDataLength
        public static UInt32 FutureDataLength_Max { get { return 20971520; } }
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        public static Byte FutureDataLength_Precision { get { return 1; } }
        public static Boolean FutureDataLength_ReadOnly { get { return false; } }
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        public static String FutureDataLength_Description { get { return @"FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }
        
        #endregion
        #region ModelID
        /// <summary>
        /// The upper clamp for ModelID is lower than UInt32.MaxValue.
        /// </summary>
        public static UInt32 ModelID_Max { get { return 4000000000; } }
        public static UInt32 ModelID_Min { get { return 0; } }
        public static UInt32 ModelID_Default { get { return 0; } }
        public static UInt32 ModelID_Increment { get { return 1; } }
        public static Byte ModelID_Precision { get { return 1; } }
        public static Boolean ModelID_ReadOnly { get { return false; } }
        public static UInt32 ModelID_ArrayCount { get { return 0; } }
        public static String ModelID_Description { get { return @"ID of the parent object (logical component for example)"; } }
        public static UInt32 ModelID_PropertyID { get { return 232; } }
        
        #endregion
        #endregion

        /// <summary>
        /// Each value matches its *_Default constant (GainMin -65, GainMax 2). Because the
        /// assignments go through the setters, they raise PropertyChanged when notifications are
        /// enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0.0000M;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65.0000M;
            GainMax = 2.0000M;
            // The empty array is set before FutureDataLength is reset, and it passes because a
            // length of 0 never exceeds the stored length.
            FutureData = new byte[0];
            FutureDataLength = 0;
            ModelID = 0;

            // AGC.ID is set to 1 after the AGC defaults are applied; doing it the other way round
            // would let SetDefaultValues overwrite it.
            AGC.SetDefaultValues();
            AGC.ID = 1;
            
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Copies another input into this one through the validating setters. AGC and LocationID
        /// become new copies instead of shared references.
        /// </summary>
        public void SetValues(CInput input)
        {
            Gain = input.Gain;
            ID = input.ID;
            ChannelName = input.ChannelName;
            ChannelSecondaryName = input.ChannelSecondaryName;
            Mute = input.Mute;
            GainMin = input.GainMin;
            GainMax = input.GainMax;
            // The array is written straight to the field, so the length check against this
            // object's current FutureDataLength does not reject a longer source array.
            _Input.FutureData = new Byte[input.FutureData.Length];
            input.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = input.FutureDataLength;
            ModelID = input.ModelID;
            // The copy constructors make sure later edits to the source's AGC or LocationID do not
            // affect this object.
            AGC = new CAutomaticGainControl(input.AGC);
            LocationID = new CLocationID(input.LocationID);
        }
        /// <summary>
        /// Compares the scalar fields and delegates to the AGC and LocationID Equals methods.
        /// FutureData bytes are not compared, only FutureDataLength.
        /// </summary>
        public override bool Equals(Object other)
        {
            return  other is CInput
                    && _Input.Gain == ((CInput)other)._Input.Gain
                    && _Input.ID == ((CInput)other)._Input.ID
                    && _Input.ChannelName == ((CInput)other)._Input.ChannelName
                    && _Input.ChannelSecondaryName == ((CInput)other)._Input.ChannelSecondaryName
                    && _Input.Mute == ((CInput)other)._Input.Mute
                    && _Input.GainMin == ((CInput)other)._Input.GainMin
                    && _Input.GainMax == ((CInput)other)._Input.GainMax
                    && _Input.FutureDataLength == ((CInput)other)._Input.FutureDataLength
                    && _Input.ModelID == ((CInput)other)._Input.ModelID
                    && _AGC.Equals(((CInput)other)._AGC)
                    && _LocationID.Equals(((CInput)other)._LocationID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return  IsValidGain(_Input.Gain)
                    || IsValidID(_Input.ID)
                    || IsValidChannelName(_Input.ChannelName)
                    || IsValidChannelSecondaryName(_Input.ChannelSecondaryName)
                    || IsValidMute(_Input.Mute)
                    || IsValidGainMin(_Input.GainMin)
                    || IsValidGainMax(_Input.GainMax)
                    || IsValidFutureData(_Input.FutureData)
                    || IsValidFutureDataLength(_Input.FutureDataLength)
                    || IsValidModelID(_Input.ModelID);
        }


        /// <summary>
        /// Serializes the state into one payload with fixed-size scalars and nested sub-payloads.
        /// SetPayloadData reads the same layout back. Returns false if any step throws, in which
        /// case the payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // The 12 here is the same PayloadType value that SetPayloadData requires and the node
            // Type that SetLocationNodes adds.
            C1Packet.InitPayload(out payload, 12, 7);
            
            try
            {
                C1Packet.SPayload pChannelName = C1Packet.CreateStringPayload(_Input.ChannelName);
                C1Packet.SPayload pChannelSecondaryName = C1Packet.CreateStringPayload(_Input.ChannelSecondaryName); 
                C1Packet.SPayload pFutureData;
                // FutureData is wrapped in its own sub-payload so the reader can find its length
                // from the header.
                C1Packet.InitPayload(out pFutureData, 9, 1);
                pFutureData.Payload = _Input.FutureData;
                C1Packet.CalculatePayloadLength(ref pFutureData);
                C1Packet.SPayload pAGC;
                _AGC.GetPayloadData(out pAGC);
                C1Packet.SPayload pLocationID;
                _LocationID.GetPayloadData(out pLocationID);
                uint offset = 0;
                // The fixed scalar slots come to 16+4+1+16+16+4+4 = 61 bytes, counting each
                // decimal slot as sizeof(decimal), which is 16. The total is those 61 bytes plus
                // the PayloadLength of the five nested payloads.
                uint payloadsize = sizeof(decimal)
                                    + sizeof(uint)
                                    + pChannelName.Header.PayloadLength
                                    + pChannelSecondaryName.Header.PayloadLength
                                    + sizeof(Byte)
                                    + sizeof(decimal)
                                    + sizeof(decimal)
                                    + pFutureData.Header.PayloadLength
                                    + sizeof(uint)
                                    + sizeof(uint)
                                    + pAGC.Header.PayloadLength
                                    + pLocationID.Header.PayloadLength
                                    ;
                payload.Payload = new byte[payloadsize];
                // Gain is written as a 4-byte float at the start of a 16-byte slot, and the rest
                // of the slot stays zero. GainMin and GainMax use the same layout, and
                // SetPayloadData reads them with ToSingle.
                BitConverter.GetBytes((float)_Input.Gain).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);
                BitConverter.GetBytes(_Input.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(uint);
                C1Packet.PayloadToByteArray(pChannelName).CopyTo(payload.Payload, offset);
                offset += pChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pChannelSecondaryName).CopyTo(payload.Payload, offset);
                offset += pChannelSecondaryName.Header.PayloadLength;
                // Mute takes a single byte at offset 20 plus the two name payload lengths.
                payload.Payload[offset] = _Input.Mute;
                offset += sizeof(Byte);
                BitConverter.GetBytes((float)_Input.GainMin).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);
                BitConverter.GetBytes((float)_Input.GainMax).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);
                C1Packet.PayloadToByteArray(pFutureData).CopyTo(payload.Payload, offset);
                offset += pFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_Input.FutureDataLength).CopyTo(payload.Payload, offset);
                offset += sizeof(uint);
                BitConverter.GetBytes(_Input.ModelID).CopyTo(payload.Payload, offset);
                offset += sizeof(uint);
                C1Packet.PayloadToByteArray(pAGC).CopyTo(payload.Payload, offset);
                offset += pAGC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pLocationID).CopyTo(payload.Payload, offset);
                offset += pLocationID.Header.PayloadLength;

                // Recomputes the header length now that the Payload array is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example from a nested payload, is reported only as a false
                // result.
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Loads state from a type-12 payload using the layout of GetPayloadData. isCopy skips ID,
        /// both names, ModelID and LocationID, but their bytes are still stepped over so later
        /// offsets stay aligned. When sendNotifications is false, per-property events are held back
        /// and a single "Input" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool result = true;

            // Any other payload type is rejected without touching the object.
            if (payload.Header.PayloadType == 12)
            {
                try
                {
                    // Only this object's notifications are switched off here. The AGC child
                    // receives sendNotifications itself.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint offset = 0;
                    // Every value goes through its setter, so out-of-range input is clamped and
                    // values that fail validation keep the old value.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);
                    // For example, with isCopy true only gain, mute, gain range, future data and
                    // AGC settings are taken, and this channel keeps its own identity and names.
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    // ByteArrayToPayload advances offset past the nested name payload whether or
                    // not the name is used.
                    C1Packet.SPayload iPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false)
                         ChannelName = Encoding.UTF8.GetString(iPayload.Payload);
                    C1Packet.SPayload i_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false)
                        ChannelSecondaryName = Encoding.UTF8.GetString(i_Payload.Payload);
                    Mute = payload.Payload[offset];
                    offset += sizeof(Byte);
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);
                    C1Packet.SPayload i0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The length is raised to the incoming array's size first, so the FutureData
                    // setter's check (array length not above FutureDataLength) passes.
                    FutureDataLength =(UInt32)i0Payload.Payload.Length;
                    FutureData = i0Payload.Payload;
                    // The stored length field then replaces the provisional length set just above.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    if (isCopy == false)
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    C1Packet.SPayload i1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The AGC is updated even for copies. LocationID below is updated only when
                    // isCopy is false, so a copy keeps its own path.
                    _AGC.SetPayloadData(i1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload i2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false)
                        _LocationID.SetPayloadData(i2Payload, isCopy, sendNotifications);
                    // Turns notifications back on before raising the summary "Input" event, since
                    // OnPropertyChanged would otherwise drop it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Input");
                    }
                }
                catch
                {
                    // Notifications are turned back on even on failure. Fields read before the
                    // exception keep their new values.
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
        /// <summary>
        /// When addNode is true, this object's node (ObjectID = ID, Type 12) is appended to the
        /// parent path in nodes and stored as LocationID. For example, a parent path [A, B] becomes
        /// [A, B, this] with Count 3.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 12;
                // A new array is built, so the caller's nodes array is not changed.
                CIDNode[] idnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    idnodes[i] = nodes[i];
                idnodes[idnodes.Length - 1] = node;
                // TotalSize is filled in from a fresh serialization of LocationID after the nodes
                // are set, so it matches the new path.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)idnodes.Length;
                LocationID.IDNode = idnodes;
                C1Packet.SPayload temp;
                LocationID.GetPayloadData(out temp);
                LocationID.TotalSize = temp.Header.PayloadLength;
            }
            // The AGC child always receives this object's current path, even when addNode is
            // false, so its own path can extend it.
            _AGC.SetLocationNodes(LocationID.IDNode);
        }

        /// <summary>
        /// Resolves a location path. It returns this object when the path equals its own, asks the
        /// AGC child when the path is longer with this path as a prefix, and returns null
        /// otherwise.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID ourlocationid = this.LocationID;
            // A target path shorter than this one cannot lead here or to a child.
            if (ourlocationid.Count <= locationid.Count)
            {
                bool isvalidpath = true;
                // Every node of this object's path must equal the node at the same position in the
                // target path.
                for (ushort i = 0; i < ourlocationid.Count; i++)
                    if (!ourlocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isvalidpath = false;
                        break;
                    }
                if (isvalidpath)
                {
                    // For example, if this path has 2 nodes and the target has 3 with the same
                    // first two, the lookup goes to the AGC.
                    if (locationid.Count > ourlocationid.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                        obj = this;
                }
            }
            return obj;
        }
        /// <summary>
        /// Uses the same path matching as GetLocalObject. On an exact match, the values are copied
        /// into this instance rather than replacing it.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID ourlocationid = this.LocationID;
            if (ourlocationid.Count <= locationid.Count)
            {
                bool isvalidpath = true;
                for (ushort i = 0; i < ourlocationid.Count; i++)
                    if (!ourlocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isvalidpath = false;
                        break;
                    }
                if (isvalidpath)
                {
                    if (locationid.Count > ourlocationid.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Any other object type on an exact path match leaves this object
                        // unchanged and returns false.
                        if (obj is CInput)
                        {
                            SetValues((CInput)obj);
                            success = true;
                        }

                    }
                }
            }
            return success;
        }
        /// <summary>
        /// Returns the property whose ID matches one of the *_PropertyID constants. An unresolved
        /// path or an unknown ID gives null, and a path that resolves to the AGC is handled by the
        /// AGC.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            object iobj = GetLocalObject(locationid);
            if(iobj != null)
            {
                if (iobj is CInput)
                {
                    // Values are read from this instance's own properties and boxed as their
                    // declared types, for example Mute as a Byte.
                    switch (propertyid)
                    {
                        case (2):
                            {
                                value = Gain;
                                break;
                            }
                        case (154):
                            {
                                value = ID;
                                break;
                            }
                        case (195):
                            {
                                value = ChannelName;
                                break;
                            }
                        case (196):
                            {
                                value = ChannelSecondaryName;
                                break;
                            }
                        case (197):
                            {
                                value = Mute;
                                break;
                            }
                        case (198):
                            {
                                value = GainMin;
                                break;
                            }
                        case (199):
                            {
                                value = GainMax;
                                break;
                            }
                        case (203):
                            {
                                value = FutureData;
                                break;
                            }
                        case (204):
                            {
                                value = FutureDataLength;
                                break;
                            }
                        case (232):
                            {
                                value = ModelID;
                                break;
                            }
                    }
                }
                else if (iobj is CAutomaticGainControl)
                {
                    // The full path and property ID are passed on unchanged, so the AGC resolves
                    // them against its own location.
                    CAutomaticGainControl arobj = (CAutomaticGainControl)iobj;
                    value = arobj.GetValue(locationid, propertyid);
                }
            }
            return value;
        }
        /// <summary>
        /// Converts the value and writes it through the matching setter. Convert and the Byte[]
        /// cast can throw for values that cannot be converted, and nothing here catches that.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;
            object iobj = GetLocalObject(locationid);
            if (iobj != null)
            {
                if (iobj is CInput)
                {
                    switch (propertyid)
                    {
                        case (2):
                            {
                                Gain = Convert.ToDecimal(value);
                                break;
                            }
                        case (154):
                            {
                                ID = Convert.ToUInt32(value);
                                break;
                            }
                        case (195):
                            {
                                ChannelName = Convert.ToString(value);
                                break;
                            }
                        case (196):
                            {
                                ChannelSecondaryName = Convert.ToString(value);
                                break;
                            }
                        case (197):
                            {
                                Mute = Convert.ToByte(value);
                                break;
                            }
                        case (198):
                            {
                                GainMin = Convert.ToDecimal(value);
                                break;
                            }
                        case (199):
                            {
                                GainMax = Convert.ToDecimal(value);
                                break;
                            }
                        case (203):
                            {
                                FutureData = (Byte[])value;
                                break;
                            }
                        case (204):
                            {
                                FutureDataLength = Convert.ToUInt32(value);
                                break;
                            }
                        case (232):
                            {
                                ModelID = Convert.ToUInt32(value);
                                break;
                            }
                    }
                    // success only means the path resolved to a CInput. An unknown property ID, or
                    // a value the setter clamps or ignores, still returns true.
                    success = true;
                }
                else if (iobj is CAutomaticGainControl)
                {
                    CAutomaticGainControl arobj = (CAutomaticGainControl)iobj;
                    // For an AGC target, the result comes from the AGC's own SetValue.
                    success = arobj.SetValue(locationid, propertyid, value);
                }
            }
            return success;
        }

        #region Internal Setters
        /// <summary>
        /// Decimals are scaled by 1000 to whole Int64 values so the step test can use integer
        /// modulus. For example, -64.5 becomes -64500, and -64500 % 500 = 0, so it passes. Gain_Max
        /// is exempt from the step test.
        /// </summary>
        protected Boolean IsValidGain(decimal gain)
        {
            bool isValid = true;
                    
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
                isValid = false;
            else if (((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000)) != 0 && gain != CInput.Gain_Max))
                isValid = false; 

            return isValid;
        }
                
        /// <summary>
        /// The range covers all of UInt32 and the step is 1, so this returns true for every value.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            bool isValid = true;
                    
            if (id < ID_Min || id > ID_Max)
                isValid = false;
            else if ((id % ID_Increment != 0 && id != CInput.ID_Max))
                isValid = false; 

            return isValid;
        }
                
        /// <summary>
        /// Checks length only, with 0 to 64 characters allowed, so an empty name is valid and null
        /// is not.
        /// </summary>
        protected Boolean IsValidChannelName(String channelname)
        {
            bool isValid = true;
                    
            if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
                isValid = false;    
            return isValid;
        }
        
        protected Boolean IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool isValid = true;
                    
            if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
                isValid = false;    
            return isValid;
        }
                
        /// <summary>
        /// Only 0 and 1 pass.
        /// </summary>
        protected Boolean IsValidMute(byte mute)
        {
            bool isValid = true;
                    
            if (mute < Mute_Min || mute > Mute_Max)
                isValid = false;
            else if ((mute % Mute_Increment != 0 && mute != CInput.Mute_Max))
                isValid = false; 

            return isValid;
        }
                
        /// <summary>
        /// Uses the same 1000 scaling and 0.5 step as IsValidGain, against the GainMin bounds.
        /// </summary>
        protected Boolean IsValidGainMin(decimal gainmin)
        {
            bool isValid = true;
                    
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
                isValid = false;
            else if (((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000)) != 0 && gainmin != CInput.GainMin_Max))
                isValid = false; 

            return isValid;
        }
                
        /// <summary>
        /// After the range check, the values are cast to int, which drops the fraction before the
        /// step test. With a step of 1, 1.5 gives (1 − (−65)) % 1 = 0 and passes.
        /// </summary>
        protected Boolean IsValidGainMax(decimal gainmax)
        {
            bool isValid = true;
                    
            if (gainmax < GainMax_Min || gainmax > GainMax_Max)
                isValid = false;
            else if (((int)gainmax - (int)GainMax_Min) % (int)GainMax_Increment != 0 && (int)gainmax != (int)CInput.GainMax_Max)
                isValid = false; 

            return isValid;
        }
                
        /// <summary>
        /// Compares against the stored FutureDataLength, not a value passed in, so the outcome
        /// depends on setting the length first. A null array throws at .Length.
        /// </summary>
        protected Boolean IsValidFutureData(byte [] futuredata)
        {
            bool isValid = true;
                    
            if (futuredata.Length > _Input.FutureDataLength || futuredata.Length > FutureData_Max)
                isValid = false;    
            return isValid;
        }
                
        /// <summary>
        /// The step is 1, so any length from 0 to 20971520 passes.
        /// </summary>
        protected Boolean IsValidFutureDataLength(uint futuredatalength)
        {
            bool isValid = true;
                    
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
                isValid = false;
            else if ((futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != CInput.FutureDataLength_Max))
                isValid = false; 

            return isValid;
        }
                
        /// <summary>
        /// The step is 1, so any value from 0 to 4000000000 passes.
        /// </summary>
        protected Boolean IsValidModelID(uint modelid)
        {
            bool isValid = true;
                    
            if (modelid < ModelID_Min || modelid > ModelID_Max)
                isValid = false;
            else if ((modelid % ModelID_Increment != 0 && modelid != CInput.ModelID_Max))
                isValid = false; 

            return isValid;
        }
            
        #endregion

        
        /// <summary>
        /// Compares only the child object, without comparing the rest of the input.
        /// </summary>
        public bool AGCEquals(CAutomaticGainControl other)
        {
            return _AGC.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// The AGC is the only child consulted, so a longer path that does not lead into the AGC
        /// gives null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            if (obj == null)
                obj = _AGC.GetLocalObject(locationid);
            return obj;
        }

        /// <summary>
        /// As with the lookup, the AGC is the only child that can take the object.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool success = false;

            if (!success)
                success = _AGC.SetLocalObject(locationid, obj);
       
            return success;
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Raised by each setter that stores a value, and once with the name "Input" after a quiet
        /// SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are dropped while _SendNotification is false or when there are no
            // subscribers.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
