using System;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Subscribers to PropertyChanged see each accepted setter change by property name; rejected
    /// values raise nothing.
    /// </summary>
    public class CTIMP013ProcessingFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all eight values. Equals and the payload methods read it
        /// directly, without going through the property getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFILTER_3
        {
            public byte FILTER_3_TYPE;
            public decimal FILTER_3_FCY;
            public decimal FILTER_3_GAIN;
            public decimal FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public string FILTER_3_ALL;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Kept as a struct field, so the setters below change the stored copy in place.
        /// </summary>
        private STIMP013ProcessingFILTER_3 _TIMP013ProcessingFILTER_3;
        /// <summary>
        /// Cleared by SetPayloadData when it is told not to notify, and set again at its end or on
        /// failure; OnPropertyChanged checks it.
        /// </summary>
        private bool _SendNotification = true;
        public  byte FILTER_3_TYPE
        {
            get { return _TIMP013ProcessingFILTER_3.FILTER_3_TYPE; }
            // Clamped to 0..11 before validation, so a large byte is stored as 11 rather than
            // refused; for example, 200 becomes 11.
            set
            {
                byte value_ = value;

                if (value_ > 11)
                {
                    value_ = 11;
                }

                if (value_ < 0)
                {
                    value_ = 0;
                }

                if (IsValidFILTER_3_TYPE(value_))
                {
                    _TIMP013ProcessingFILTER_3.FILTER_3_TYPE = value_;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        
        public  decimal FILTER_3_FCY
        {
            get { return _TIMP013ProcessingFILTER_3.FILTER_3_FCY; }
            // Clamps to 20..20000, so 25000 is stored as 20000. A value inside the range can still
            // fail the 0.01-step check: 1000.005 is refused, and the old value stays.
            set
            {
                decimal value_ = value;

                if (value_ > 20000)
                {
                    value_ = 20000;
                }

                if (value_ < 20)
                {
                    value_ = 20;
                }

                if (IsValidFILTER_3_FCY(value_))
                {
                    _TIMP013ProcessingFILTER_3.FILTER_3_FCY = value_;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        
        public  decimal FILTER_3_GAIN
        {
            get { return _TIMP013ProcessingFILTER_3.FILTER_3_GAIN; }
            // Clamps to -15..15, so -20 is stored as -15; values off the 0.01 step are then
            // refused by IsValidFILTER_3_GAIN.
            set
            {
                decimal value_ = value;

                if (value_ > 15)
                {
                    value_ = 15;
                }

                if (value_ < -15)
                {
                    value_ = -15;
                }

                if (IsValidFILTER_3_GAIN(value_))
                {
                    _TIMP013ProcessingFILTER_3.FILTER_3_GAIN = value_;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        
        public  decimal FILTER_3_BW
        {
            get { return _TIMP013ProcessingFILTER_3.FILTER_3_BW; }
            // Clamps to 0.05..5, so 0.01 is stored as 0.05.
            set
            {
                decimal value_ = value;

                if (value_ > 5)
                {
                    value_ = 5;
                }

                if (value_ < 0.05M)
                {
                    value_ = 0.05M;
                }

                if (IsValidFILTER_3_BW(value_))
                {
                    _TIMP013ProcessingFILTER_3.FILTER_3_BW = value_;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }
        
        public  byte FILTER_3_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_3.FILTER_3_ENABLE; }
            // Clamps to 0..2, so 7 is stored as 2.
            set
            {
                byte value_ = value;

                if (value_ > 2)
                {
                    value_ = 2;
                }

                if (value_ < 0)
                {
                    value_ = 0;
                }

                if (IsValidFILTER_3_ENABLE(value_))
                {
                    _TIMP013ProcessingFILTER_3.FILTER_3_ENABLE = value_;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        
        public  string FILTER_3_ALL
        {
            get { return _TIMP013ProcessingFILTER_3.FILTER_3_ALL; }
            // There is no clamping here. A null string, or one longer than 3 characters such as
            // "ABCD", is ignored, and the previous value and state stay.
            set
            {
                string value_ = value;

                if (IsValidFILTER_3_ALL(value_))
                {
                    _TIMP013ProcessingFILTER_3.FILTER_3_ALL = value_;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        
        public  uint ID
        {
            get { return _TIMP013ProcessingFILTER_3.ID; }
            set
            {
                uint value_ = value;

                // Clamps to ID_Max, so 4294967295 is stored as 4294967040.
                if (value_ > 4294967040)
                {
                    value_ = 4294967040;
                }

                if (value_ < 0)
                {
                    value_ = 0;
                }

                if (IsValidID(value_))
                {
                    _TIMP013ProcessingFILTER_3.ID = value_;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public  string Label
        {
            get { return _TIMP013ProcessingFILTER_3.Label; }
            set
            {
                string value_ = value;

                // A label longer than 255 characters is refused whole, not truncated.
                if (IsValidLabel(value_))
                {
                    _TIMP013ProcessingFILTER_3.Label = value_;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Each property has a set of static metadata. Max and Min equal the setter clamps, Default
        /// equals what SetDefaultValues assigns, and ParameterNumber is the number used in the EPA
        /// config lines and macro switch (TYPE 1 through ALL 6).
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get { return 11; }
        }
        
        public static byte FILTER_3_TYPE_Min
        {
            get { return 0; }
        }
        
        public static byte FILTER_3_TYPE_Default
        {
            get { return 0; }
        }
        
        public static byte FILTER_3_TYPE_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_3_TYPE_Precision
        {
            get { return 1; }
        }
        
        public static bool FILTER_3_TYPE_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_TYPE_Description
        {
            get { return "TYPE"; }
        }
        
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        
        /// <summary>
        /// MaxParameterSize is the fixed character width of this field in the command payload. The
        /// sum of all widths is reported by GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint FILTER_3_TYPE_PropertyID
        {
            get { return 41; }
        }

        public static decimal FILTER_3_FCY_Max
        {
            get { return 20000; }
        }
        
        public static decimal FILTER_3_FCY_Min
        {
            get { return 20; }
        }
        
        public static decimal FILTER_3_FCY_Default
        {
            get { return 1000; }
        }
        
        public static decimal FILTER_3_FCY_Increment
        {
            // The 0.01 step is what IsValidFILTER_3_FCY enforces by scaling by 1000 and requiring
            // a multiple of 10.
            get { return 0.01M; }
        }
        
        public static byte FILTER_3_FCY_Precision
        {
            get { return 2; }
        }
        
        public static bool FILTER_3_FCY_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_FCY_Description
        {
            get { return "FCY"; }
        }
        
        public static uint FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }
        
        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        
        public static uint FILTER_3_FCY_PropertyID
        {
            get { return 42; }
        }

        public static decimal FILTER_3_GAIN_Max
        {
            get { return 15; }
        }
        
        public static decimal FILTER_3_GAIN_Min
        {
            get { return -15; }
        }
        
        public static decimal FILTER_3_GAIN_Default
        {
            get { return 0; }
        }
        
        public static decimal FILTER_3_GAIN_Increment
        {
            get { return 0.01M; }
        }
        
        public static byte FILTER_3_GAIN_Precision
        {
            get { return 2; }
        }
        
        public static bool FILTER_3_GAIN_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_GAIN_Description
        {
            get { return "GAIN"; }
        }
        
        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        
        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        
        public static uint FILTER_3_GAIN_PropertyID
        {
            get { return 43; }
        }

        public static decimal FILTER_3_BW_Max
        {
            get { return 5; }
        }
        
        public static decimal FILTER_3_BW_Min
        {
            get { return 0.05M; }
        }
        
        public static decimal FILTER_3_BW_Default
        {
            get { return 0.33M; }
        }
        
        public static decimal FILTER_3_BW_Increment
        {
            // Matches the 1000 scaling used by IsValidFILTER_3_BW.
            get { return 0.001M; }
        }
        
        public static byte FILTER_3_BW_Precision
        {
            get { return 2; }
        }
        
        public static bool FILTER_3_BW_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_BW_Description
        {
            get { return "BW"; }
        }
        
        public static uint FILTER_3_BW_ParameterNumber
        {
            get { return 4; }
        }
        
        public static uint FILTER_3_BW_MaxParameterSize
        {
            get { return 7; }
        }
        
        public static uint FILTER_3_BW_PropertyID
        {
            get { return 44; }
        }

        public static byte FILTER_3_ENABLE_Max
        {
            get { return 2; }
        }
        
        public static byte FILTER_3_ENABLE_Min
        {
            get { return 0; }
        }
        
        public static byte FILTER_3_ENABLE_Default
        {
            get { return 0; }
        }
        
        public static byte FILTER_3_ENABLE_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_3_ENABLE_Precision
        {
            get { return 1; }
        }
        
        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        
        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        
        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        
        public static uint FILTER_3_ENABLE_PropertyID
        {
            get { return 45; }
        }

        public static uint FILTER_3_ALL_Max
        {
            get { return 3; }
        }
        
        public static uint FILTER_3_ALL_Min
        {
            get { return 0; }
        }
        
        public static uint FILTER_3_ALL_Default
        {
            get { return 1; }
        }
        
        public static uint FILTER_3_ALL_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_3_ALL_Precision
        {
            get { return 1; }
        }
        
        public static bool FILTER_3_ALL_ReadOnly
        {
            get { return false; }
        }
        
        public static uint FILTER_3_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_3_ALL_Description
        {
            get { return "ALL"; }
        }
        
        public static uint FILTER_3_ALL_ParameterNumber
        {
            get { return 6; }
        }
        
        public static uint FILTER_3_ALL_MaxParameterSize
        {
            // Also the pad width in GetEPACommandPayload and the substring length in
            // SetEPACommandPayload.
            get { return 3; }
        }
        
        public static uint FILTER_3_ALL_PropertyID
        {
            get { return 46; }
        }

        public static uint ID_Max
        {
            get { return 4294967040; }
        }
        
        public static uint ID_Min
        {
            get { return 0; }
        }
        
        public static uint ID_Default
        {
            get { return 0; }
        }
        
        public static uint ID_Increment
        {
            get { return 1; }
        }
        
        public static byte ID_Precision
        {
            get { return 1; }
        }
        
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }
        
        /// <summary>
        /// ID and Label have ParameterNumber and MaxParameterSize 0. Neither is written to the EPA
        /// config or command strings, and ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        public static uint Label_Max
        {
            // The same 255-character limit that IsValidLabel applies.
            get { return 255; }
        }
        
        public static uint Label_Min
        {
            get { return 0; }
        }
        
        public static uint Label_Default
        {
            get { return 0; }
        }
        
        public static uint Label_Increment
        {
            get { return 1; }
        }
        
        public static byte Label_Precision
        {
            get { return 1; }
        }
        
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }
        
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Sets the strings to empty first, so they are non-null before the virtual
        /// SetDefaultValues runs, even if an override leaves them alone.
        /// </summary>
        public CTIMP013ProcessingFILTER_3()
        {
            _TIMP013ProcessingFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP013ProcessingFILTER_3.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Builds the defaults, then copies every value through the setters, so the source values
        /// are clamped and validated again.
        /// </summary>
        public CTIMP013ProcessingFILTER_3(CTIMP013ProcessingFILTER_3 timp013processingfilter_3)
            : this()
        {
            SetValues(timp013processingfilter_3);
        }

        ~CTIMP013ProcessingFILTER_3()
        {
        }

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged;
        /// during construction there are no subscribers yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_3_TYPE = 0;
            FILTER_3_FCY = 1000;
            FILTER_3_GAIN = 0;
            FILTER_3_BW = 0.33M;
            FILTER_3_ENABLE = 0;
            FILTER_3_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Reads each value through the getters and writes it through the setters, raising one
        /// event per accepted value. Unlike SetPayloadData with isCopy, it always copies ID. A null
        /// argument throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_3 timp013processingfilter_3)
        {
            FILTER_3_TYPE = timp013processingfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp013processingfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp013processingfilter_3.FILTER_3_GAIN;
            FILTER_3_BW = timp013processingfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp013processingfilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp013processingfilter_3.FILTER_3_ALL;
            ID = timp013processingfilter_3.ID;
            Label = timp013processingfilter_3.Label;
        }

        /// <summary>
        /// Compares all eight stored fields. Decimal == compares numerically, so 1000 and 1000.00
        /// are equal; string == compares contents.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP013ProcessingFILTER_3
                && (_TIMP013ProcessingFILTER_3.FILTER_3_TYPE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_TYPE)
                && (_TIMP013ProcessingFILTER_3.FILTER_3_FCY == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_FCY)
                && (_TIMP013ProcessingFILTER_3.FILTER_3_GAIN == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_GAIN)
                && (_TIMP013ProcessingFILTER_3.FILTER_3_BW == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_BW)
                && (_TIMP013ProcessingFILTER_3.FILTER_3_ENABLE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_ENABLE)
                && (_TIMP013ProcessingFILTER_3.FILTER_3_ALL == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_ALL)
                && (_TIMP013ProcessingFILTER_3.ID == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.ID)
                && (_TIMP013ProcessingFILTER_3.Label == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.Label))
            {
                return true;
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
            return IsValidFILTER_3_TYPE(_TIMP013ProcessingFILTER_3.FILTER_3_TYPE)
                || IsValidFILTER_3_FCY(_TIMP013ProcessingFILTER_3.FILTER_3_FCY)
                || IsValidFILTER_3_GAIN(_TIMP013ProcessingFILTER_3.FILTER_3_GAIN)
                || IsValidFILTER_3_BW(_TIMP013ProcessingFILTER_3.FILTER_3_BW)
                || IsValidFILTER_3_ENABLE(_TIMP013ProcessingFILTER_3.FILTER_3_ENABLE)
                || IsValidFILTER_3_ALL(_TIMP013ProcessingFILTER_3.FILTER_3_ALL)
                || IsValidID(_TIMP013ProcessingFILTER_3.ID)
                || IsValidLabel(_TIMP013ProcessingFILTER_3.Label);
        }

        /// <summary>
        /// Fills a type-997 payload in this order: TYPE byte, three 16-byte decimal slots, ENABLE
        /// byte, ALL string segment, 4-byte ID, Label string segment.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true;
            C1Packet.InitPayload(out payload, 997, 2);
            try
            {
                C1Packet.SPayload filter_3_allSegment = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload labelSegment = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_3.Label, 0);
                uint iIndex = 0;
                // Size is 1 + 16 + 16 + 16 + 1 + 4 = 54 fixed bytes plus both segment lengths;
                // with segments of 5 and 9 bytes, the buffer is 68 bytes.
                uint iSize = sizeof(byte);  // TYPE
                iSize += 16; // FCY
                iSize += 16; // GAIN
                iSize += 16; // BW
                iSize += sizeof(byte);  // ENABLE
                iSize += filter_3_allSegment.Header.PayloadLength;  // ALL
                iSize += sizeof(uint);  // ID
                iSize += labelSegment.Header.PayloadLength;  // Label
                payload.Payload = new byte[iSize];

                payload.Payload[iIndex] = _TIMP013ProcessingFILTER_3.FILTER_3_TYPE;
                ++iIndex;
                // Each decimal is narrowed to float, and its 4 bytes go at the start of its
                // 16-byte slot; the rest of the slot stays zero from the new array. Values keep
                // only float precision.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, iIndex);
                iIndex += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, iIndex);
                iIndex += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, iIndex);
                iIndex += 16;
                payload.Payload[iIndex] = _TIMP013ProcessingFILTER_3.FILTER_3_ENABLE;
                ++iIndex;
                C1Packet.PayloadToByteArray(filter_3_allSegment).CopyTo(payload.Payload, iIndex);
                iIndex += filter_3_allSegment.Header.PayloadLength;

                // BitConverter writes the ID in the machine's byte order.
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_3.ID).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(uint);
                C1Packet.PayloadToByteArray(labelSegment).CopyTo(payload.Payload, iIndex);
                iIndex += labelSegment.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception leaves payload partly built and returns false.
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Reads the buffer in the layout that GetPayloadData writes, assigning each value through
        /// its setter, so decoded values are clamped and validated as well.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;
            // A payload of any other type returns false, and no value changes.
            if (payload.Header.PayloadType == 997)
            {
                try
                {
                    // Turns off per-property events for the decode; a single combined event is
                    // raised at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    C1Packet.SPayload workPayload;
                    uint iIndex = 0;
                    FILTER_3_TYPE = payload.Payload[iIndex];
                    ++iIndex;
                    // Float to decimal: a NaN or infinite float throws OverflowException, and the
                    // catch below turns it into false.
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += 16;
                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += 16;
                    FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += 16;
                    FILTER_3_ENABLE = payload.Payload[iIndex];
                    ++iIndex;
                    // iIndex is passed by ref, and the reads that follow continue from wherever
                    // the call leaves it.
                    workPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
                    FILTER_3_ALL = Encoding.UTF8.GetString(workPayload.Payload);

                    // With isCopy set, the object's own ID is kept.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iIndex);
                    }
                    // Advanced even when the ID is skipped, so the Label segment is still read
                    // from the right offset.
                    iIndex += sizeof(uint);
                    workPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
                    Label = Encoding.UTF8.GetString(workPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole block replaces the per-property events
                        // that were suppressed.
                        OnPropertyChanged("TIMP013ProcessingFILTER_3");
                    }
                }
                catch
                {
                    // Restores notifications. Values assigned before the failure keep their new
                    // contents.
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

        /// <summary>
        /// Builds the prefix "6,ID,"; with ID 12 and TYPE 0, the first appended line is
        /// "6,12,6,1,0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends, and does not replace, one line per parameter 1..5; ALL and Label are not
            // written. The decimals use the invariant culture, so BW 0.33 prints as "0.33"
            // whatever the current culture.
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)6, 1, FILTER_3_TYPE, "\r\n");
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", configBeginning, (ushort)6, 2, FILTER_3_FCY, "\r\n");
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", configBeginning, (ushort)6, 3, FILTER_3_GAIN, "\r\n");
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", configBeginning, (ushort)6, 4, FILTER_3_BW, "\r\n");
            configString += string.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)6, 5, FILTER_3_ENABLE, "\r\n");
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; ID 12 gives "6,12".
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string qualifier = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 6 with parameter 1..6 sets macrostring, as "prefix,value"; any other
            // pair leaves it unchanged.
            switch (subBlockNumber)
            {
                case 6: //FILTER_3
                    switch (parameterNumber)
                    {
                        case 1: //TYPE
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                            break;
                        case 2: //FCY
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                            break;
                        case 3: //GAIN
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                            break;
                        case 4: //BW
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                            break;
                        case 5: //ENABLE
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                            break;
                        case 6: //ALL
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint iPayloadLength = 0;
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 with the current widths.
            iPayloadLength = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are fixed width, in this order: 3, 10, 7, 7 and 6 characters, then ALL padded
            // with NUL characters to 3. SetEPACommandPayload reads the same widths in the same order.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // ALL passes validation only at 3 characters or fewer, so this always adds exactly 3;
            // "A" becomes "A" followed by two NULs.
            payload += FILTER_3_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// No exception is caught here. Convert.ToByte rounds and throws OverflowException outside
        /// 0..255, and Substring throws if fewer than 3 characters remain for ALL.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int iPayloadIndex = 0;
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, FILTER_3_GAIN_MaxParameterSize);
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, FILTER_3_ENABLE_MaxParameterSize));
            // Trimming NULs undoes the padding from GetEPACommandPayload.
            FILTER_3_ALL = payload.Substring(iPayloadIndex, 3).Trim('\0');
            iPayloadIndex += 3;
        }

        /// <summary>
        /// Accepts 0..11, the same range as FILTER_3_TYPE_Min/Max.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool bIsValid = true;
            if (filter_3_type < 0 || filter_3_type > 11 )
            {
                bIsValid = false;
            }
            else if ((filter_3_type % 1) != 0 && (filter_3_type != 11))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool bIsValid = true;
            // Works in thousandths: 20 and 20000 become the bounds 20000 and 20000000. 1000.01
            // gives 1000010, a multiple of 10, and is valid. Convert.ToInt64 rounds to the nearest
            // whole number, so digits below 0.001 are rounded before the step test.
            if (Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(20000) || Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(20000000))
            {
                bIsValid = false;
            }
            else if ((Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(10)) != 0 && (filter_3_fcy != 20000))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool bIsValid = true;
            // -15.5 scales to -15500, below -15000, and is invalid. 2.345 scales to 2345, not a
            // multiple of 10, and is also invalid; 2.34 passes.
            if (Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(-15000) || Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(15000))
            {
                bIsValid = false;
            }
            else if ((Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(10)) != 0 && (filter_3_gain != 15))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool bIsValid = true;
            // After ToInt64 the remainder modulo 1 is zero for every value, so only the 50..5000
            // range decides. 0.0504 scales to 50.4, rounds to 50, and passes.
            if (Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(50) || Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(5000))
            {
                bIsValid = false;
            }
            else if ((Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(1)) != 0 && (filter_3_bw != 5))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool bIsValid = true;
            // Accepts 0..2, the same range as FILTER_3_ENABLE_Min/Max.
            if (filter_3_enable < 0 || filter_3_enable > 2 )
            {
                bIsValid = false;
            }
            else if ((filter_3_enable % 1) != 0 && (filter_3_enable != 2))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool bIsValid = true;
            // Null, or longer than 3 characters, is refused. Empty is accepted. The limit 3
            // matches FILTER_3_ALL_Max and the width read in SetEPACommandPayload.
            if (filter_3_all == null || filter_3_all.Length < 0 || filter_3_all.Length > 3)
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;
            // Accepts up to ID_Max, the value the ID setter clamps to.
            if (id < 0 || id > 4294967040 )
            {
                bIsValid = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool bIsValid = true;
            // Empty is accepted; null or more than 255 characters is not.
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        // So we can do change notifications
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are not suppressed by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
