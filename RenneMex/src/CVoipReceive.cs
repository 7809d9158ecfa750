/*
 * Holds the settings of one receiving audio channel: gain, mute, a user gain range, two channel
 * names, an ID, a model ID, opaque future data and a location path. Every public setter clamps or
 * validates its value and silently keeps the old value when validation fails; an accepted change
 * raises PropertyChanged unless notifications are suspended. GetPayloadData and SetPayloadData
 * write and read the same fixed field order in a C1Packet payload, and SetPayloadData sends values
 * back through the setters, so wire data gets the same checks as direct assignment.
 * GetLocalObject, SetLocalObject, GetValue and SetValue use the location path and numeric property
 * IDs to address this object and its fields.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace RenneMex
{
    /// <summary>
    /// Validation, change notification, payload conversion and location lookup all work on the
    /// private struct below and on the separate _LocationID object.
    /// </summary>
    public class CVoipReceive : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged // Implements Interfaces.
    {
        #region Structures
        
        /// <summary>
        /// Backing storage for every property except LocationID; setters and the payload code read
        /// and write these fields directly, and Equals compares them field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SVoipReceive
        {
            public decimal Gain;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Written through the property setters in most paths; SetValues and the constructor write
        /// some fields directly to get past validation.
        /// </summary>
        private SVoipReceive _VoipReceive;
        /// <summary>
        /// Starts as a fresh instance, so LocationID is never null after construction unless a
        /// caller assigns null through the setter.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        #endregion

        #region Constructors
        
        /// <summary>
        /// The names and FutureDataLength are set to empty and zero before SetDefaultValues, so
        /// FutureData validation compares against a defined length of zero and later validators
        /// never see null strings.
        /// </summary>
        public CVoipReceive()
        {
            _VoipReceive.ChannelName = String.Empty;
            _VoipReceive.ChannelSecondaryName = String.Empty;
            _VoipReceive.FutureDataLength = 0;
            // A zero-length array here means IsValidFutureData can read futuredata.Length during
            // SetDefaultValues.
            _VoipReceive.FutureData = new byte[_VoipReceive.FutureDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so every field holds its default before SetValues copies from the
        /// source; a null source throws NullReferenceException in SetValues.
        /// </summary>
        public CVoipReceive(CVoipReceive voipreceive)
            : this()
        {
            SetValues(voipreceive);
        }

        ~CVoipReceive()
        {
        }

        #endregion

        #region Properties

        public decimal Gain
        {
            get
            {
                return _VoipReceive.Gain;
            }
            set
            {
                // Clamps to the -65 to 20 range first, so out-of-range input is pulled to the
                // nearest bound instead of rejected; for example 25 becomes 20 and is stored.
                decimal tempvalue = value;
                if (tempvalue > (decimal)20.000)
                {
                    tempvalue = (decimal)20.000;
                }
                if (tempvalue < (decimal)-65.000)
                {
                    tempvalue = (decimal)-65.000;
                }
                // After clamping, IsValidGain still requires a multiple of 0.5; for example 3.25
                // fails, the old value is kept and no event is raised.
                if (IsValidGain(tempvalue) == true)
                {
                    _VoipReceive.Gain = tempvalue;
                    OnPropertyChanged("Gain");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _VoipReceive.ID;
            }
            set
            {
                // The clamps below cannot change a uint, so the value goes straight to IsValidID.
                uint tempvalue = value;
                if (tempvalue > UInt32.MaxValue)
                {
                    tempvalue = UInt32.MaxValue;
                }
                if (tempvalue < 0)
                {
                    tempvalue = 0;
                }
                if (IsValidID(tempvalue) == true)
                {
                    _VoipReceive.ID = tempvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string ChannelName
        {
            get
            {
                return _VoipReceive.ChannelName;
            }
            set
            {
                // A null name or one longer than 64 characters is rejected and the previous name
                // stays.
                string tempvalue = value;
                if (IsValidChannelName(tempvalue) == true)
                {
                    _VoipReceive.ChannelName = tempvalue;
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        public string ChannelSecondaryName
        {
            get
            {
                return _VoipReceive.ChannelSecondaryName;
            }
            set
            {
                string tempvalue = value;
                if (IsValidChannelSecondaryName(tempvalue) == true)
                {
                    _VoipReceive.ChannelSecondaryName = tempvalue;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        public byte Mute
        {
            get
            {
                return _VoipReceive.Mute;
            }
            set
            {
                // Any byte above 1 is pulled down to 1, so 5 is stored as 1.
                byte tempvalue = value;
                if (tempvalue > 1)
                {
                    tempvalue = 1;
                }
                if (tempvalue < 0)
                {
                    tempvalue = 0;
                }
                if (IsValidMute(tempvalue) == true)
                {
                    _VoipReceive.Mute = tempvalue;
                    OnPropertyChanged("Mute");
                }
            }
        }

        public decimal GainMin
        {
            get
            {
                return _VoipReceive.GainMin;
            }
            set
            {
                decimal tempvalue = value;
                if (tempvalue > (decimal)20.000)
                {
                    tempvalue = (decimal)20.000;
                }
                if (tempvalue < (decimal)-65.000)
                {
                    tempvalue = (decimal)-65.000;
                }
                if (IsValidGainMin(tempvalue) == true)
                {
                    _VoipReceive.GainMin = tempvalue;
                    OnPropertyChanged("GainMin");
                }
            }
        }

        public decimal GainMax
        {
            get
            {
                return _VoipReceive.GainMax;
            }
            set
            {
                decimal tempvalue = value;
                if (tempvalue > (decimal)20.000)
                {
                    tempvalue = (decimal)20.000;
                }
                if (tempvalue < (decimal)-65.000)
                {
                    tempvalue = (decimal)-65.000;
                }
                if (IsValidGainMax(tempvalue) == true)
                {
                    _VoipReceive.GainMax = tempvalue;
                    OnPropertyChanged("GainMax");
                }
            }
        }

        public byte[] FutureData
        {
            get
            {
                return _VoipReceive.FutureData;
            }
            set
            {
                // IsValidFutureData rejects an array longer than the current FutureDataLength, so
                // FutureDataLength must be raised before a longer array is assigned; otherwise the
                // assignment is dropped.
                byte[] tempvalue = value;
                if (IsValidFutureData(tempvalue) == true)
                {
                    _VoipReceive.FutureData = tempvalue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public uint FutureDataLength
        {
            get
            {
                return _VoipReceive.FutureDataLength;
            }
            set
            {
                // Clamped to 20971520 (20 × 1024 × 1024), the same upper bound FutureData
                // validation uses for the array length.
                uint tempvalue = value;
                if (tempvalue > 20971520)
                {
                    tempvalue = 20971520;
                }
                if (tempvalue < 0)
                {
                    tempvalue = 0;
                }
                if (IsValidFutureDataLength(tempvalue) == true)
                {
                    _VoipReceive.FutureDataLength = tempvalue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public uint ModelID
        {
            get
            {
                return _VoipReceive.ModelID;
            }
            set
            {
                // Values above 4000000000 are clamped to that bound before validation.
                uint tempvalue = value;
                if (tempvalue > 4000000000)
                {
                    tempvalue = 4000000000;
                }
                if (tempvalue < 0)
                {
                    tempvalue = 0;
                }
                if (IsValidModelID(tempvalue) == true)
                {
                    _VoipReceive.ModelID = tempvalue;
                    OnPropertyChanged("ModelID");
                }
            }
        }

        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Stores the given reference without copying or raising PropertyChanged, so the caller
            // and this object then share one CLocationID.
            set
            {
                _LocationID = value;
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Each property has a group of static descriptors: Max, Min, Default, Increment,
        /// Precision, ReadOnly, ArrayCount, Description and PropertyID; the setters and validators
        /// repeat the same bounds as literals, so a change here must be made there too.
        /// </summary>
        public static decimal Gain_Max { get { return (decimal)20.0; } }
        public static decimal Gain_Min { get { return (decimal)-65.0; } }
        public static decimal Gain_Default { get { return (decimal)0.0; } }
        public static decimal Gain_Increment { get { return (decimal)0.5; } }
        public static byte Gain_Precision { get { return 1; } }
        public static bool Gain_ReadOnly { get { return false; } }
        public static uint Gain_ArrayCount { get { return 0; } }
        public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
        /// <summary>
        /// The PropertyID values are the case labels used in GetValue and SetValue, where they
        /// appear as literals; for example 2 selects Gain.
        /// </summary>
        public static UInt32 Gain_PropertyID { get { return 2; } }
        public static uint ID_Max { get { return 4294967295; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }
        /// <summary>
        /// For the string properties Max and Min are length limits; 64 matches the length test in
        /// IsValidChannelName.
        /// </summary>
        public static uint ChannelName_Max { get { return 64; } }
        public static uint ChannelName_Min { get { return 0; } }
        public static uint ChannelName_Default { get { return 0; } }
        public static uint ChannelName_Increment { get { return 0; } }
        public static byte ChannelName_Precision { get { return 1; } }
        public static bool ChannelName_ReadOnly { get { return false; } }
        public static uint ChannelName_ArrayCount { get { return 0; } }
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
        public static UInt32 ChannelName_PropertyID { get { return 195; } }
        public static uint ChannelSecondaryName_Max { get { return 64; } }
        public static uint ChannelSecondaryName_Min { get { return 0; } }
        public static uint ChannelSecondaryName_Default { get { return 0; } }
        public static uint ChannelSecondaryName_Increment { get { return 0; } }
        public static byte ChannelSecondaryName_Precision { get { return 1; } }
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
        public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
        public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }
        public static byte Mute_Max { get { return 1; } }
        public static byte Mute_Min { get { return 0; } }
        public static byte Mute_Default { get { return 0; } }
        public static byte Mute_Increment { get { return 1; } }
        public static byte Mute_Precision { get { return 1; } }
        public static bool Mute_ReadOnly { get { return false; } }
        public static uint Mute_ArrayCount { get { return 0; } }
        public static string Mute_Description { get { return "0 = off and 1 = on"; } }
        public static UInt32 Mute_PropertyID { get { return 197; } }
        public static decimal GainMin_Max { get { return (decimal)20.0; } }
        public static decimal GainMin_Min { get { return (decimal)-65.0; } }
        public static decimal GainMin_Default { get { return (decimal)-65.0; } }
        public static decimal GainMin_Increment { get { return (decimal)0.5; } }
        public static byte GainMin_Precision { get { return 2; } }
        public static bool GainMin_ReadOnly { get { return false; } }
        public static uint GainMin_ArrayCount { get { return 0; } }
        public static string GainMin_Description { get { return "User specified minimum gain"; } }
        public static UInt32 GainMin_PropertyID { get { return 198; } }
        public static decimal GainMax_Max { get { return (decimal)20.0; } }
        public static decimal GainMax_Min { get { return (decimal)-65.0; } }
        public static decimal GainMax_Default { get { return (decimal)20.0; } }
        public static decimal GainMax_Increment { get { return (decimal)1.0; } }
        public static byte GainMax_Precision { get { return 2; } }
        public static bool GainMax_ReadOnly { get { return false; } }
        public static uint GainMax_ArrayCount { get { return 0; } }
        public static string GainMax_Description { get { return "User specified max gain"; } }
        public static UInt32 GainMax_PropertyID { get { return 199; } }
        public static uint FutureData_Max { get { return 20971520; } }
        public static uint FutureData_Min { get { return 0; } }
        public static uint FutureData_Default { get { return 0; } }
        public static uint FutureData_Increment { get { return 1; } }
        public static byte FutureData_Precision { get { return 1; } }
        public static bool FutureData_ReadOnly { get { return false; } }
        public static uint FutureData_ArrayCount { get { return 0; } }
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static UInt32 FutureData_PropertyID { get { return 203; } }
        public static uint FutureDataLength_Max { get { return 20971520; } }
        public static uint FutureDataLength_Min { get { return 0; } }
        public static uint FutureDataLength_Default { get { return 0; } }
        public static uint FutureDataLength_Increment { get { return 1; } }
        public static byte FutureDataLength_Precision { get { return 1; } }
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        public static uint FutureDataLength_ArrayCount { get { return 0; } }
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }
        public static uint ModelID_Max { get { return 4000000000; } }
        public static uint ModelID_Min { get { return 0; } }
        public static uint ModelID_Default { get { return 0; } }
        public static uint ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }
        public static uint ModelID_ArrayCount { get { return 0; } }
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        public static UInt32 ModelID_PropertyID { get { return 232; } }

        #endregion

        #region Methods

        /// <summary>
        /// Runs through the setters, so each default is validated and raises PropertyChanged when a
        /// handler is attached and notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = (decimal)0;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = (decimal)-65;
            GainMax = (decimal)20;
            // The empty array is assigned before FutureDataLength is set to 0; this passes
            // validation only because the new array has length 0.
            FutureData = new byte[0];
            FutureDataLength = 0;
            ModelID = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every property from another instance through the setters, so the source values
        /// are checked again; a null argument throws.
        /// </summary>
        public void SetValues(CVoipReceive voipreceive)
        {
            Gain = voipreceive.Gain;
            ID = voipreceive.ID;
            ChannelName = voipreceive.ChannelName;
            ChannelSecondaryName = voipreceive.ChannelSecondaryName;
            Mute = voipreceive.Mute;
            GainMin = voipreceive.GainMin;
            GainMax = voipreceive.GainMax;
            // Writes the backing field directly so the copy is not rejected by IsValidFutureData
            // while this object's FutureDataLength is still smaller; the bytes are then copied
            // into the new array, and the arrays are not shared.
            _VoipReceive.FutureData = new byte[voipreceive.FutureData.Length];
            voipreceive.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = voipreceive.FutureDataLength;
            ModelID = voipreceive.ModelID;
            // A new CLocationID is built from the source's one, so the two objects do not share
            // one location path.
            LocationID = new CLocationID(voipreceive.LocationID);
        }

        /// <summary>
        /// Compares FutureDataLength and the location path along with the scalar fields; the
        /// FutureData bytes themselves are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                    (other is CVoipReceive) &&
                    ((_VoipReceive.Gain == ((CVoipReceive)other)._VoipReceive.Gain)) &&
                    ((_VoipReceive.ID == ((CVoipReceive)other)._VoipReceive.ID)) &&
                    ((_VoipReceive.ChannelName == ((CVoipReceive)other)._VoipReceive.ChannelName)) &&
                    ((_VoipReceive.ChannelSecondaryName == ((CVoipReceive)other)._VoipReceive.ChannelSecondaryName)) &&
                    ((_VoipReceive.Mute == ((CVoipReceive)other)._VoipReceive.Mute)) &&
                    ((_VoipReceive.GainMin == ((CVoipReceive)other)._VoipReceive.GainMin)) &&
                    ((_VoipReceive.GainMax == ((CVoipReceive)other)._VoipReceive.GainMax)) &&
                    ((_VoipReceive.FutureDataLength == ((CVoipReceive)other)._VoipReceive.FutureDataLength)) &&
                    ((_VoipReceive.ModelID == ((CVoipReceive)other)._VoipReceive.ModelID)) &&
                    (_LocationID.Equals(((CVoipReceive)other)._LocationID))
                   );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidGain(_VoipReceive.Gain) ||
                    IsValidID(_VoipReceive.ID) ||
                    IsValidChannelName(_VoipReceive.ChannelName) ||
                    IsValidChannelSecondaryName(_VoipReceive.ChannelSecondaryName) ||
                    IsValidMute(_VoipReceive.Mute) ||
                    IsValidGainMin(_VoipReceive.GainMin) ||
                    IsValidGainMax(_VoipReceive.GainMax) ||
                    IsValidFutureData(_VoipReceive.FutureData) ||
                    IsValidFutureDataLength(_VoipReceive.FutureDataLength) ||
                    IsValidModelID(_VoipReceive.ModelID)
                   );
        }

        /// <summary>
        /// Builds a VoipReceive payload in a fixed order: Gain in a 16-byte slot, ID in 4 bytes,
        /// the two name sub-payloads, Mute in 1 byte, GainMin and GainMax in 16-byte slots, the
        /// FutureData sub-payload, FutureDataLength and ModelID in 4 bytes each, then the
        /// LocationID sub-payload. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipReceive, 7);
            try
            {
                // The names and FutureData are wrapped as nested payloads so their lengths travel
                // with them; SetPayloadData reads them back with ByteArrayToPayload in the same
                // order.
                C1Packet.SPayload channelnamepayload = C1Packet.CreateStringPayload(_VoipReceive.ChannelName, 0);
                C1Packet.SPayload channelsecondarynamepayload = C1Packet.CreateStringPayload(_VoipReceive.ChannelSecondaryName, 0);
                C1Packet.SPayload futuredatapayload;
                C1Packet.InitPayload(out futuredatapayload, 9, 1);
                futuredatapayload.Payload = _VoipReceive.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredatapayload);
                C1Packet.SPayload locationidpayload;
                _LocationID.GetPayloadData(out locationidpayload);
                uint pos = 0;
                uint payloadsize = 0;
                // The size adds the fixed slots (16+4 written as 20, 1, 16, 16, 4, 4) to the
                // length of each sub-payload; for example, with sub-payload lengths n1, n2, f and
                // l the buffer is 61 + n1 + n2 + f + l bytes.
                payloadsize += 20 + channelnamepayload.Header.PayloadLength + channelsecondarynamepayload.Header.PayloadLength + 1 + 16 + 16 + futuredatapayload.Header.PayloadLength + 4 + 4 + locationidpayload.Header.PayloadLength;
                payload.Payload = new byte[payloadsize];
                // The decimal is narrowed to a 4-byte Single in the first bytes of the 16-byte
                // slot, and the other 12 bytes stay zero; values in 0.5 steps such as -64.5 are
                // exact as Single.
                BitConverter.GetBytes((Single)_VoipReceive.Gain).CopyTo(payload.Payload, pos);
                // The position advances by the full slot width, not by the 4 bytes written, and
                // SetPayloadData steps by the same 16 so both sides stay aligned.
                pos += 16;
                BitConverter.GetBytes(_VoipReceive.ID).CopyTo(payload.Payload, pos);
                pos += 4;
                // Each sub-payload advances pos by its Header.PayloadLength, so the layout relies
                // on PayloadToByteArray producing exactly that many bytes.
                C1Packet.PayloadToByteArray(channelnamepayload).CopyTo(payload.Payload, pos);
                pos += channelnamepayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(channelsecondarynamepayload).CopyTo(payload.Payload, pos);
                pos += channelsecondarynamepayload.Header.PayloadLength;
                payload.Payload[pos] = (byte)_VoipReceive.Mute; // Can set directly since byte is one byte regardless of endian type.
                pos += 1;
                BitConverter.GetBytes((Single)_VoipReceive.GainMin).CopyTo(payload.Payload, pos);
                pos += 16;
                BitConverter.GetBytes((Single)_VoipReceive.GainMax).CopyTo(payload.Payload, pos);
                pos += 16;
                C1Packet.PayloadToByteArray(futuredatapayload).CopyTo(payload.Payload, pos);
                pos += futuredatapayload.Header.PayloadLength;
                BitConverter.GetBytes(_VoipReceive.FutureDataLength).CopyTo(payload.Payload, pos);
                pos += 4;
                BitConverter.GetBytes(_VoipReceive.ModelID).CopyTo(payload.Payload, pos);
                pos += 4;
                C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, pos);
                pos += locationidpayload.Header.PayloadLength;
                // Run last so the outer header length reflects the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during the build lands here; the payload may then hold a partly
                // filled buffer, and the caller has to check the return value.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Reads the fields in the order GetPayloadData writes them and assigns them through the
        /// setters. With isCopy true the identifying fields (ID, both names, ModelID, LocationID)
        /// are skipped but still stepped over; with sendNotifications false per-property events are
        /// suspended and one "VoipReceive" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // A payload of any other type is left untouched and false is returned.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoipReceive)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint pos = 0;
                    // Goes through the Gain setter, so a value off the 0.5 grid is dropped
                    // silently while reading continues.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    }
                    pos += 4;
                    // ByteArrayToPayload advances pos past the whole sub-payload, so the name is
                    // skipped correctly even when isCopy leaves ChannelName unchanged.
                    C1Packet.SPayload tmppayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    if (isCopy == false)
                    {
                        ChannelName = System.Text.Encoding.UTF8.GetString(tmppayload.Payload);
                    }
                    C1Packet.SPayload tmppayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    if (isCopy == false)
                    {
                        ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(tmppayload2.Payload);
                    }
                    // Routed through the Mute setter, so any nonzero byte above 1 is stored as 1.
                    Mute = payload.Payload[pos]; // Can set directly since byte is one byte regardless of endian type.
                    pos += 1;
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    C1Packet.SPayload tmppayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    // FutureDataLength is first set to the array length so the FutureData setter's
                    // length check passes, and then replaced by the length field stored on the
                    // wire.
                    FutureDataLength = (uint)tmppayload3.Payload.Length;
                    FutureData = tmppayload3.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    pos += 4;
                    if (isCopy == false)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    }
                    pos += 4;
                    C1Packet.SPayload tmppayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    if (isCopy == false)
                    {
                        // The location path is decoded by CLocationID itself with the same flags.
                        LocationID.SetPayloadData(tmppayload4, isCopy, sendNotifications);
                    }
                    // The summary event goes out only when per-property events were suppressed, so
                    // listeners hear about the whole update once.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipReceive");
                    }
                }
                catch
                {
                    // Notifications are turned back on, but no summary event is raised; fields
                    // assigned before the failure keep their new values.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Appends a node for this object (its ID and the VoipReceive type) to the parent path and
        /// makes the result this object's LocationID; for example, a two-node parent path gives
        /// Count 3. With addNode false nothing changes. A null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                CIDNode idnode = new CIDNode();
                idnode.ObjectID = ID;
                idnode.Type = (ushort)Constants.EDataType.VoipReceive;
                // A new array is built, so the caller's array is not modified.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = idnode;
                // The payload is serialized only to measure it, so TotalSize matches the bytes
                // GetPayloadData will emit for this path.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload locationpayload;
                LocationID.GetPayloadData(out locationpayload);
                LocationID.TotalSize = locationpayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns this object when locationid equals its own path, hands a longer path to
        /// GetLocalObjectFromChild, and returns null when the paths differ or the target is
        /// shorter; for example, own path [A,B] and target [A,B,C] goes to the child hook.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object ret = null;
            CLocationID mylocationid = LocationID;
            if (mylocationid.Count <= locationid.Count)
            {
                bool foundpath = true;
                // Only the first mylocationid.Count nodes are compared, making this a prefix
                // match; the Count test above keeps the index inside locationid.IDNode.
                for (int i = 0; i < mylocationid.Count; i++)
                {
                    if (mylocationid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        foundpath = false;
                        break;
                    }
                }
                if (foundpath == true)
                {
                    if (locationid.Count > mylocationid.Count)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject; on an exact match it copies the values of
        /// a CVoipReceive argument into this object through SetValues, and returns false for any
        /// other object type or an unmatched path.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;
            CLocationID mylocationid = LocationID;
            if (mylocationid.Count <= locationid.Count)
            {
                bool foundpath = true;
                for (int i = 0; i < mylocationid.Count; i++)
                {
                    if (mylocationid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        foundpath = false;
                        break;
                    }
                }
                if (foundpath == true)
                {
                    if (locationid.Count > mylocationid.Count)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CVoipReceive)
                    {
                        // SetValues also copies ID and LocationID, so the target takes on the
                        // source's identity as well as its settings.
                        SetValues((CVoipReceive)obj);
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the property named by its PropertyID as a boxed value, or null when the path
        /// does not resolve or the ID is not in the switch.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object ret = null;
            object tmpreceive = GetLocalObject(locationid);
            // The lookup only gates the read; the values below come from this instance's
            // properties.
            if (tmpreceive != null && tmpreceive is CVoipReceive)
            {
                switch(propertyid)
                {
                    case 2:
                    {
                        ret = Gain;
                        break;
                    }
                    case 154:
                    {
                        ret = ID;
                        break;
                    }
                    case 195:
                    {
                        ret = ChannelName;
                        break;
                    }
                    case 196:
                    {
                        ret = ChannelSecondaryName;
                        break;
                    }
                    case 197:
                    {
                        ret = Mute;
                        break;
                    }
                    case 198:
                    {
                        ret = GainMin;
                        break;
                    }
                    case 199:
                    {
                        ret = GainMax;
                        break;
                    }
                    case 203:
                    {
                        ret = FutureData;
                        break;
                    }
                    case 204:
                    {
                        ret = FutureDataLength;
                        break;
                    }
                    case 232:
                    {
                        ret = ModelID;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts value to the property's type and assigns it through the setter. Returns true
        /// whenever the path resolves, even for an unknown property ID or a value the setter
        /// rejects; conversion errors such as FormatException or InvalidCastException are not
        /// caught.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool ret = false;
            object tmpcrosspoint = GetLocalObject(locationid);
            if (tmpcrosspoint != null && tmpcrosspoint is CVoipReceive)
            {
                switch (propertyid)
                {
                    case 2:
                        {
                            Gain = Convert.ToDecimal(value);
                            break;
                        }
                    case 154:
                        {
                            ID = Convert.ToUInt32(value);
                            break;
                        }
                    case 195:
                        {
                            ChannelName = Convert.ToString(value);
                            break;
                        }
                    case 196:
                        {
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        }
                    case 197:
                        {
                            Mute = Convert.ToByte(value);
                            break;
                        }
                    case 198:
                        {
                            GainMin = Convert.ToDecimal(value);
                            break;
                        }
                    case 199:
                        {
                            GainMax = Convert.ToDecimal(value);
                            break;
                        }
                    case 203:
                        {
                            // A direct cast, so anything other than a byte array throws
                            // InvalidCastException.
                            FutureData = (byte[])value;
                            break;
                        }
                    case 204:
                        {
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        }
                    case 232:
                        {
                            ModelID = Convert.ToUInt32(value);
                            break;
                        }
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Works in thousandths as Int64: the value must lie from -65000 to 20000 and be a multiple
        /// of 500, so 3.5 gives 3500 and passes, while 3.25 gives 3250, leaves 250 and fails.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool ret = true;
            // Convert.ToInt64 on a decimal rounds to the nearest integer, with halves going to
            // even, so sub-thousandth digits are rounded away before the step test.
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64((decimal)-65000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64((decimal)20000))
            {
                ret = false;
            }
            else if (((Convert.ToInt64((decimal)(gain * 1000)) % Convert.ToInt64((decimal)500)) != 0) && (gain != (decimal)20.000))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 4294967295)
            {
                ret = false;
            }
            else if (((id % 1) != 0) && (id != 4294967295))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Length is measured in UTF-16 characters; the string is not encoded to UTF-8 here.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool ret = true;
            if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool ret = true;
            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidMute(byte mute)
        {
            bool ret = true;
            if (mute < 0 || mute > 1)
            {
                ret = false;
            }
            else if (((mute % 1) != 0) && (mute != 1))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidGainMin(decimal gainmin)
        {
            bool ret = true;
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64((decimal)-65000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64((decimal)20000))
            {
                ret = false;
            }
            else if (((Convert.ToInt64((decimal)(gainmin * 1000)) % Convert.ToInt64((decimal)500)) != 0) && (gainmin != (decimal)20.000))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks the bounds directly in decimal, unlike Gain and GainMin, which scale to
        /// thousandths.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool ret = true;
            if (gainmax < (decimal)-65 || gainmax > (decimal)20)
            {
                ret = false;
            }
            else if (((Convert.ToInt32(gainmax) - -65) % 1) != 0 && ((Int32) gainmax != 20))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Reads futuredata.Length without a null check, so assigning null to FutureData throws
        /// NullReferenceException.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool ret = true;
            // The limit is the current FutureDataLength, so the order in which the two properties
            // are set matters.
            if (futuredata.Length > _VoipReceive.FutureDataLength || futuredata.Length > 20971520)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool ret = true;
            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                ret = false;
            }
            else if (((futuredatalength % 1) != 0) && (futuredatalength != 20971520))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidModelID(uint modelid)
        {
            bool ret = true;
            if (modelid < 0 || modelid > 4000000000)
            {
                ret = false;
            }
            else if (((modelid % 1) != 0) && (modelid != 4000000000))
            {
                ret = false;
            }
            return ret;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// The base version has no children and returns null, so a path longer than this object's
        /// own always resolves to nothing unless a subclass overrides this hook.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// The base version has no children and reports failure; subclasses override it to route
        /// writes to nested objects.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Virtual, so a subclass can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when a handler is attached and _SendNotification is true; SetPayloadData
        /// clears the flag to batch updates.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Starts true; SetPayloadData turns it off while it decodes and turns it back on when it
        /// finishes or fails.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
    }
}
