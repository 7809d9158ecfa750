/*
 * Holds one filter's settings in a private struct: a type, frequency, gain, bandwidth, enable
 * flag, a short string, an ID and a label. It exposes them as properties that clamp, validate and
 * then raise PropertyChanged. Static per-field metadata (limits, defaults, parameter numbers, text
 * widths) drives the clamping, the defaults and the text encodings. The values are converted to
 * and from a binary C1Packet payload of type 0x042C and to and from comma-separated and
 * fixed-width text. Reading back goes through the setters, so incoming values are clamped and
 * checked like any other edit. SetPayloadData can mute per-field notifications through the shared
 * _SendNotification flag and raise one summary notification at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// SetDefaultValues, IsValid, the payload and string methods, the PropertyChanged event and
    /// OnPropertyChanged are all virtual, so a derived class can change any of them. The virtual
    /// SetDefaultValues is also called from the constructor.
    /// </summary>
    public class CTIMP017ProcessingFILTER_2 : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// This is the backing store for every property. The setters write its fields in place, and
        /// Equals reads these fields on both instances directly instead of going through the
        /// properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_2
        {
            public Byte FILTER_2_TYPE;
            /// <summary>
            /// The three Decimal fields are narrowed to Single in GetPayloadData and widened back
            /// in SetPayloadData, so a value that makes a round trip over the binary payload keeps
            /// only Single precision.
            /// </summary>
            public Decimal FILTER_2_FCY;
            public Decimal FILTER_2_GAIN;
            public Decimal FILTER_2_BW;
            public Byte FILTER_2_ENABLE;
            /// <summary>
            /// IsValidFILTER_2_ALL limits this to 0 to 3 characters. It is the only string carried
            /// in the EPA command payload and the macro string; Label appears only in the binary
            /// payload.
            /// </summary>
            public String FILTER_2_ALL;
            public UInt32 ID;
            public String Label;
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// This is a value-type field, so each property writes straight into this single copy
        /// rather than into a temporary.
        /// </summary>
        private STIMP017ProcessingFILTER_2 _TIMP017ProcessingFILTER_2;
        #endregion

        #region Constructors
        public CTIMP017ProcessingFILTER_2()
        {
            // The struct starts with null strings. Setting them here keeps FILTER_2_ALL and Label
            // non-null even if an override of the virtual SetDefaultValues leaves them alone. Such
            // an override runs before a derived class's constructor body.
            _TIMP017ProcessingFILTER_2.FILTER_2_ALL = String.Empty;
            _TIMP017ProcessingFILTER_2.Label = String.Empty;
            // The defaults go through the setters, so they are clamped and validated like any
            // other assignment. No handler can be attached yet, so no event is seen.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first applies the defaults, then SetValues overwrites every field from the
        /// source. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_2(CTIMP017ProcessingFILTER_2 timp017processingfilter_2)
            : this()
        {
            SetValues(timp017processingfilter_2);
        }

        ~CTIMP017ProcessingFILTER_2()
        {
        }
        #endregion

        #region Properties
        public Byte FILTER_2_TYPE
        {
            get { return _TIMP017ProcessingFILTER_2.FILTER_2_TYPE; }
            set
            {
                // Out-of-range input is clamped rather than rejected, so 200 becomes 11. With an
                // increment of 1 the validator then always passes, so the value is always stored
                // and a notification is always attempted.
                Byte newvalue = value;

                if (newvalue > FILTER_2_TYPE_Max)
                {
                    newvalue = FILTER_2_TYPE_Max;
                }
                if (newvalue < FILTER_2_TYPE_Min)
                {
                    newvalue = FILTER_2_TYPE_Min;
                }

                if (IsValidFILTER_2_TYPE(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.FILTER_2_TYPE = newvalue;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
                
            }
        }

        public Decimal FILTER_2_FCY
        {
            get { return _TIMP017ProcessingFILTER_2.FILTER_2_FCY; }
            set
            {
                // The value is clamped to 20..20000, then IsValidFILTER_2_FCY requires a multiple
                // of 0.01. So 25000 is stored as 20000. But 1000.005 gives 1000005 thousandths,
                // remainder 5 by 10, so the assignment is silently dropped: the old value stays
                // and no event is raised.
                Decimal newvalue = value;

                if (newvalue > FILTER_2_FCY_Max)
                {
                    newvalue = FILTER_2_FCY_Max;
                }
                if (newvalue < FILTER_2_FCY_Min)
                {
                    newvalue = FILTER_2_FCY_Min;
                }

                if (IsValidFILTER_2_FCY(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.FILTER_2_FCY = newvalue;
                    OnPropertyChanged("FILTER_2_FCY");
                }
                
            }
        }

        public Decimal FILTER_2_GAIN
        {
            get { return _TIMP017ProcessingFILTER_2.FILTER_2_GAIN; }
            set
            {
                // The value is clamped to -15..15 with a step of 0.01. For example -20 is stored
                // as -15, while 3.456 (3456 thousandths, remainder 6) is ignored.
                Decimal newvalue = value;

                if (newvalue > FILTER_2_GAIN_Max)
                {
                    newvalue = FILTER_2_GAIN_Max;
                }
                if (newvalue < FILTER_2_GAIN_Min)
                {
                    newvalue = FILTER_2_GAIN_Min;
                }

                if (IsValidFILTER_2_GAIN(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.FILTER_2_GAIN = newvalue;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
                
            }
        }

        public Decimal FILTER_2_BW
        {
            get { return _TIMP017ProcessingFILTER_2.FILTER_2_BW; }
            set
            {
                // The value is clamped to 0.05..5, so 0.0004 becomes 0.05. The step test in
                // IsValidFILTER_2_BW takes the remainder by 1 thousandth, so every clamped value
                // passes.
                Decimal newvalue = value;

                if (newvalue > FILTER_2_BW_Max)
                {
                    newvalue = FILTER_2_BW_Max;
                }
                if (newvalue < FILTER_2_BW_Min)
                {
                    newvalue = FILTER_2_BW_Min;
                }

                if (IsValidFILTER_2_BW(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.FILTER_2_BW = newvalue;
                    OnPropertyChanged("FILTER_2_BW");
                }
                
            }
        }

        public Byte FILTER_2_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_2.FILTER_2_ENABLE; }
            set
            {
                // The value is clamped to 0..2, so 7 is stored as 2. It is always valid after
                // clamping.
                Byte newvalue = value;

                if (newvalue > FILTER_2_ENABLE_Max)
                {
                    newvalue = FILTER_2_ENABLE_Max;
                }
                if (newvalue < FILTER_2_ENABLE_Min)
                {
                    newvalue = FILTER_2_ENABLE_Min;
                }

                if (IsValidFILTER_2_ENABLE(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.FILTER_2_ENABLE = newvalue;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
                
            }
        }

        public String FILTER_2_ALL
        {
            get { return _TIMP017ProcessingFILTER_2.FILTER_2_ALL; }
            set
            {
                // There is no clamping or truncation here. Null or a string longer than 3
                // characters, such as "ABCD", is ignored and the old value stays.
                String newvalue = value;

                if (IsValidFILTER_2_ALL(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.FILTER_2_ALL = newvalue;
                    OnPropertyChanged("FILTER_2_ALL");
                }
                
            }
        }

        public UInt32 ID
        {
            get { return _TIMP017ProcessingFILTER_2.ID; }
            set
            {
                // The value is clamped to 0xFFFFFF00 (4294967040), so 0xFFFFFFFF is stored as
                // 0xFFFFFF00. Every clamped value then passes IsValidID.
                UInt32 newvalue = value;

                if (newvalue > ID_Max)
                {
                    newvalue = ID_Max;
                }
                if (newvalue < ID_Min)
                {
                    newvalue = ID_Min;
                }

                if (IsValidID(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.ID = newvalue;
                    OnPropertyChanged("ID");
                }
                
            }
        }

        public String Label
        {
            get { return _TIMP017ProcessingFILTER_2.Label; }
            set
            {
                // This works like FILTER_2_ALL but allows up to 255 characters. Longer strings and
                // null are dropped, not cut.
                String newvalue = value;

                if (IsValidLabel(newvalue))
                {
                    _TIMP017ProcessingFILTER_2.Label = newvalue;
                    OnPropertyChanged("Label");
                }
                
            }
        }
        #endregion

        #region Static Parameter Properties And Methods
        /// <summary>
        /// Per-field metadata: Max and Min drive the setters' clamping, and Default feeds
        /// SetDefaultValues. ParameterNumber matches the parameter numbers in the EPA config and
        /// macro strings. MaxParameterSize is the fixed text width in the EPA command payload.
        /// </summary>
        public static Byte FILTER_2_TYPE_Max { get { return 11; } }
        public static Byte FILTER_2_TYPE_Min { get { return 0; } }
        public static Byte FILTER_2_TYPE_Default { get { return 0; } }
        public static Byte FILTER_2_TYPE_Increment { get { return 1; } }
        public static Byte FILTER_2_TYPE_Precision { get { return 1; } }
        public static Boolean FILTER_2_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_2_TYPE_ArrayCount { get { return 0; } }
        public static String FILTER_2_TYPE_Description { get { return "TYPE"; } }
        public static UInt32 FILTER_2_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_2_TYPE_PropertyID { get { return 35; } }
        
        /// <summary>
        /// The validators for FCY, GAIN and BW do not read these Max and Min values. They repeat
        /// them as literals scaled by 1000, so changing a limit here means changing the matching
        /// IsValid method too.
        /// </summary>
        public static Decimal FILTER_2_FCY_Max { get { return 20000.000M; } }
        public static Decimal FILTER_2_FCY_Min { get { return 20.000M; } }
        public static Decimal FILTER_2_FCY_Default { get { return 1000.000M; } }
        public static Decimal FILTER_2_FCY_Increment { get { return 0.010M; } }
        public static Byte FILTER_2_FCY_Precision { get { return 2; } }
        public static Boolean FILTER_2_FCY_ReadOnly { get { return false; } }
        public static UInt32 FILTER_2_FCY_ArrayCount { get { return 0; } }
        public static String FILTER_2_FCY_Description { get { return "FCY"; } }
        public static UInt32 FILTER_2_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_2_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_2_FCY_PropertyID { get { return 36; } }
        
        public static Decimal FILTER_2_GAIN_Max { get { return 15.000M; } }
        public static Decimal FILTER_2_GAIN_Min { get { return -15.000M; } }
        public static Decimal FILTER_2_GAIN_Default { get { return 0.000M; } }
        public static Decimal FILTER_2_GAIN_Increment { get { return 0.010M; } }
        public static Byte FILTER_2_GAIN_Precision { get { return 2; } }
        public static Boolean FILTER_2_GAIN_ReadOnly { get { return false; } }
        public static UInt32 FILTER_2_GAIN_ArrayCount { get { return 0; } }
        public static String FILTER_2_GAIN_Description { get { return "GAIN"; } }
        public static UInt32 FILTER_2_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_2_GAIN_PropertyID { get { return 37; } }
        
        public static Decimal FILTER_2_BW_Max { get { return 5.000M; } }
        public static Decimal FILTER_2_BW_Min { get { return 0.050M; } }
        public static Decimal FILTER_2_BW_Default { get { return 0.330M; } }
        public static Decimal FILTER_2_BW_Increment { get { return 0.001M; } }
        public static Byte FILTER_2_BW_Precision { get { return 2; } }
        public static Boolean FILTER_2_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_2_BW_ArrayCount { get { return 0; } }
        public static String FILTER_2_BW_Description { get { return "BW"; } }
        public static UInt32 FILTER_2_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_2_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_2_BW_PropertyID { get { return 38; } }
        
        public static Byte FILTER_2_ENABLE_Max { get { return 2; } }
        public static Byte FILTER_2_ENABLE_Min { get { return 0; } }
        public static Byte FILTER_2_ENABLE_Default { get { return 0; } }
        public static Byte FILTER_2_ENABLE_Increment { get { return 1; } }
        public static Byte FILTER_2_ENABLE_Precision { get { return 1; } }
        public static Boolean FILTER_2_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_2_ENABLE_ArrayCount { get { return 0; } }
        public static String FILTER_2_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 FILTER_2_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_2_ENABLE_PropertyID { get { return 39; } }
        
        /// <summary>
        /// For the string fields, Max and Min are length limits, checked by IsValidFILTER_2_ALL and
        /// IsValidLabel. SetDefaultValues assigns an empty string rather than this numeric Default.
        /// </summary>
        public static UInt32 FILTER_2_ALL_Max { get { return 3; } }
        public static UInt32 FILTER_2_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_2_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_2_ALL_Increment { get { return 1; } }
        public static Byte FILTER_2_ALL_Precision { get { return 1; } }
        public static Boolean FILTER_2_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_2_ALL_ArrayCount { get { return 0; } }
        public static String FILTER_2_ALL_Description { get { return "ALL"; } }
        public static UInt32 FILTER_2_ALL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// This width of 3 matches the PadRight and Substring lengths used for FILTER_2_ALL in the
        /// EPA command payload.
        /// </summary>
        public static UInt32 FILTER_2_ALL_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_2_ALL_PropertyID { get { return 40; } }
        
        /// <summary>
        /// IsValidID hard-codes the same 0xFFFFFF00 limit as a literal.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// A width of 0 means ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Each assignment goes through its setter and can raise PropertyChanged when a handler is
        /// attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = CTIMP017ProcessingFILTER_2.FILTER_2_TYPE_Default;
            FILTER_2_FCY = CTIMP017ProcessingFILTER_2.FILTER_2_FCY_Default;
            FILTER_2_GAIN = CTIMP017ProcessingFILTER_2.FILTER_2_GAIN_Default;
            FILTER_2_BW = CTIMP017ProcessingFILTER_2.FILTER_2_BW_Default;
            FILTER_2_ENABLE = CTIMP017ProcessingFILTER_2.FILTER_2_ENABLE_Default;
            FILTER_2_ALL = "";
            ID = CTIMP017ProcessingFILTER_2.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so values are clamped and validated again and
        /// one event per field may be raised. ID is copied too, unlike SetPayloadData with isCopy
        /// set.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_2 timp017processingfilter_2)
        {
            FILTER_2_TYPE = timp017processingfilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp017processingfilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp017processingfilter_2.FILTER_2_GAIN;
            FILTER_2_BW = timp017processingfilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp017processingfilter_2.FILTER_2_ENABLE;
            FILTER_2_ALL = timp017processingfilter_2.FILTER_2_ALL;
            ID = timp017processingfilter_2.ID;
            Label = timp017processingfilter_2.Label;
        }

        /// <summary>
        /// Compares all eight fields on the other instance's private struct. Strings compare by
        /// content and decimals by value, so 1.0M equals 1.000M. Null or another type gives false.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return ((other is CTIMP017ProcessingFILTER_2) && 
                (_TIMP017ProcessingFILTER_2.FILTER_2_TYPE == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_TYPE) && 
                (_TIMP017ProcessingFILTER_2.FILTER_2_FCY == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_FCY) && 
                (_TIMP017ProcessingFILTER_2.FILTER_2_GAIN == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_GAIN) && 
                (_TIMP017ProcessingFILTER_2.FILTER_2_BW == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_BW) && 
                (_TIMP017ProcessingFILTER_2.FILTER_2_ENABLE == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_ENABLE) && 
                (_TIMP017ProcessingFILTER_2.FILTER_2_ALL == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_ALL) && 
                (_TIMP017ProcessingFILTER_2.ID == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.ID) && 
                (_TIMP017ProcessingFILTER_2.Label == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.Label) &&
                true);
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (IsValidFILTER_2_TYPE(_TIMP017ProcessingFILTER_2.FILTER_2_TYPE)
                || IsValidFILTER_2_FCY(_TIMP017ProcessingFILTER_2.FILTER_2_FCY)
                || IsValidFILTER_2_GAIN(_TIMP017ProcessingFILTER_2.FILTER_2_GAIN)
                || IsValidFILTER_2_BW(_TIMP017ProcessingFILTER_2.FILTER_2_BW)
                || IsValidFILTER_2_ENABLE(_TIMP017ProcessingFILTER_2.FILTER_2_ENABLE)
                || IsValidFILTER_2_ALL(_TIMP017ProcessingFILTER_2.FILTER_2_ALL)
                || IsValidID(_TIMP017ProcessingFILTER_2.ID)
                || IsValidLabel(_TIMP017ProcessingFILTER_2.Label)
                || false
                );
        }

        /// <summary>
        /// Builds the binary form of all eight fields. Any exception makes it return false, with
        /// payload possibly only partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean result = true; // used to indicate success/failure
            // 0x042C is the payload type that SetPayloadData checks before it parses anything.
            C1Packet.InitPayload(out payload, 0x042C, 0x02);
            try
            {
                // initialize string fields
                C1Packet.SPayload FILTER_2_ALL_P = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_2.FILTER_2_ALL, 0);
                C1Packet.SPayload Label_P = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_2.Label, 0);
                
                // set fixed payload length based on parameter types
                UInt32 index = 0;
                // The fixed part is 1 (TYPE) + 3 x 16 (the FCY, GAIN and BW slots) + 1 (ENABLE) +
                // 4 (ID) = 54 bytes, plus the payload lengths of the two strings.
                UInt32 payloadsize = (UInt32)(1 + 16 + 16 + 16 + 1 + 
                    FILTER_2_ALL_P.Header.PayloadLength + 4 + Label_P.Header.PayloadLength);
                payload.Payload = new Byte[payloadsize];
                payload.Payload[index++] = _TIMP017ProcessingFILTER_2.FILTER_2_TYPE;
                // Each Decimal is narrowed to a 4-byte Single written at the start of a 16-byte
                // slot. The new array is zero-filled, so the other 12 bytes stay 0. FCY starts at
                // offset 1, GAIN at 17, BW at 33, and ENABLE sits at 49.
                BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, index);
                // SetPayloadData advances by the same 16, so the two offsets must change together.
                index += 16;
                BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP017ProcessingFILTER_2.FILTER_2_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_2_ALL_P).CopyTo(payload.Payload, index);
                index += FILTER_2_ALL_P.Header.PayloadLength;
                // ID follows the FILTER_2_ALL string, so its offset depends on that string's
                // payload length.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_2.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(Label_P).CopyTo(payload.Payload, index);
                index += Label_P.Header.PayloadLength;
                    
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch 
            {
                result = false;
            }
            return(result);
        }

        /// <summary>
        /// Parses a payload laid out as GetPayloadData writes it. A wrong payload type returns
        /// false without touching any field. isCopy leaves ID unchanged, and sendNotifications
        /// false mutes per-field events and raises one event named TIMP017ProcessingFILTER_2 at the
        /// end.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean result = true; // used to indicate success/failure
            if (payload.Header.PayloadType == 0x042C)
            {
                try
                {
                    // disables property changed notifications when needed
                    if (sendNotifications == false)
                    {
                        // _SendNotification is shared with OnPropertyChanged, so while it is false
                        // no property of this instance raises events, whoever sets it.
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    // parse 1 byte fields
                    FILTER_2_TYPE = payload.Payload[index++];
                    
                    // parse 4 byte fields
                    FILTER_2_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    // Skips the 12 unused bytes of each 16-byte slot, matching GetPayloadData.
                    index += 16;
                    FILTER_2_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 16;
                    // Each value goes through its setter. A Single that widens to a value off the
                    // 0.01 step of FCY or GAIN is dropped, and that field keeps its old value.
                    FILTER_2_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 16;

                    FILTER_2_ENABLE = payload.Payload[index++];

                    // parse string fields
                    C1Packet.SPayload FILTER_2_ALL_P = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // ByteArrayToPayload moves index past the embedded string, which is where ID
                    // starts.
                    FILTER_2_ALL = Encoding.UTF8.GetString(FILTER_2_ALL_P.Payload);

                    if (isCopy == false)
                    {
                        // the ID is not copied
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }
                    // The offset advances even when ID is skipped, so Label is still read from the
                    // right place.
                    index += 4;
                    C1Packet.SPayload Label_P = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(Label_P.Payload);

                    // completes property changed notification logic
                    if (sendNotifications == false)
                    {
                        // The flag is restored before raising the summary event, since
                        // OnPropertyChanged checks it.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_2");
                    }
                }
                catch
                {
                    // Notifications are restored on failure, for example when a payload too short
                    // for an offset makes BitConverter throw. Fields assigned before the failure
                    // keep their new values, and no summary event is raised.
                    _SendNotification = true;
                    result = false;
                }
                    
            }
            else
            {
                result = false;
            }
            return (result);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Every line starts with "5,<ID>,". With ID 7 and TYPE 3 the first line appended is
            // "5,7,5,1,3\r\n".
            String configBeginning = String.Format("{0},{1},", (UInt16)0x0005, ID);
                    
            GetEPAConfigString(configBeginning, ref configString);
        }
            
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends rather than replaces: five lines, one per numeric parameter 1 to 5 under
            // sub-block 5; FILTER_2_ALL, ID and Label are not written. Decimals use the invariant
            // culture, so the separator is always a dot, and they keep their scale, so the default
            // FCY prints as 1000.000.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0005, (UInt16)0x0001, FILTER_2_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0005, (UInt16)0x0002, FILTER_2_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0005, (UInt16)0x0003, FILTER_2_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0005, (UInt16)0x0004, FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0005, (UInt16)0x0005, FILTER_2_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString instead of appending, so ID 7 gives "5,7".
            configString = String.Format("{0},{1}", (UInt16)0x0005, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
                String prestring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
                // Only sub-block 5 with parameter numbers 1 to 6 sets macrostring, to
                // "<prefix>,<value>"; any other combination leaves it unchanged. For example
                // prefix "M", parameter 3 and a GAIN of 2.50 give "M,2.50".
                if (subBlockNumber == 0x0005)
                {
                
                    switch (parameterNumber)
                    {
                    
                        case 0x0001:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        
                            break;
                    

                        case 0x0002:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
                        
                            break;
                    

                        case 0x0003:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_GAIN);
                        
                            break;
                    

                        case 0x0004:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
                        
                            break;
                    

                        case 0x0005:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        
                            break;
                    

                        case 0x0006:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_2_ALL);
                        
                            break;
                    

                    }
                
                }
            
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, the sum of the widths that GetEPACommandPayload and
            // SetEPACommandPayload use. Label has no share.
            UInt32 payloadSize = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize;
                
            payloadLength = String.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends the fields in parameter order, each at its MaxParameterSize width. The order and
        /// the widths must match SetEPACommandPayload exactly.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload) 
        {
            // The third argument is the length of the value's own text, for example 2 when TYPE is
            // 11.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // Padded with NUL characters to 3, as SetEPACommandPayload reads a fixed 3
            // characters at this point.
            payload += FILTER_2_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads from offset 0 in the same order and widths as GetEPACommandPayload, through the
        /// setters, so values are clamped and validated. Nothing is caught: a string too short for
        /// Substring, or a number Convert.ToByte cannot fit in a byte, throws and leaves the
        /// earlier fields already changed.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 index = 0;
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Trim removes the NUL padding, so "A\0\0" becomes "A".
            FILTER_2_ALL = (payload.Substring(index, 3)).Trim('\0'); index += 3;
        }

        #region Is Valid Stuff
        /// <summary>
        /// Called by the setter after clamping. With an increment of 1 the remainder test never
        /// rejects.
        /// </summary>
        protected Boolean IsValidFILTER_2_TYPE(Byte filter_2_type)
        {
            Boolean result = true;
            if ((filter_2_type < CTIMP017ProcessingFILTER_2.FILTER_2_TYPE_Min) || (filter_2_type > CTIMP017ProcessingFILTER_2.FILTER_2_TYPE_Max))
            {
                result = false;
            }
            else if ((filter_2_type % CTIMP017ProcessingFILTER_2.FILTER_2_TYPE_Increment != 0) && 
                     (filter_2_type != CTIMP017ProcessingFILTER_2.FILTER_2_TYPE_Max))
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidFILTER_2_FCY(Decimal filter_2_fcy)
        {
            Boolean result = true;
            // Works in thousandths: 20..20000 becomes 20000..20000000 and the 0.01 step becomes
            // 10. Convert.ToInt64 rounds to the nearest whole number, so finer fractions are
            // judged by their rounded thousandths; 20.0104 counts as 20010 and passes.
            if (((Convert.ToInt64(filter_2_fcy * 1000M)) < 
                  Convert.ToInt64(20000.000M)) || 
                 ((Convert.ToInt64(filter_2_fcy * 1000M)) > 
                  Convert.ToInt64(20000000.000M)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(filter_2_fcy * 1000M)) % 
                     Convert.ToInt64(10.000M) != 0 &&
                   filter_2_fcy != CTIMP017ProcessingFILTER_2.FILTER_2_FCY_Max)
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidFILTER_2_GAIN(Decimal filter_2_gain)
        {
            Boolean result = true;
            // Uses the same thousandths scheme: -15000..15000 with a step of 10. For example -2.5
            // is -2500, remainder 0, so it is valid.
            if (((Convert.ToInt64(filter_2_gain * 1000M)) < 
                  Convert.ToInt64(-15000.000M)) || 
                 ((Convert.ToInt64(filter_2_gain * 1000M)) > 
                  Convert.ToInt64(15000.000M)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(filter_2_gain * 1000M)) % 
                     Convert.ToInt64(10.000M) != 0 &&
                   filter_2_gain != CTIMP017ProcessingFILTER_2.FILTER_2_GAIN_Max)
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidFILTER_2_BW(Decimal filter_2_bw)
        {
            Boolean result = true;
            // Uses thousandths 50..5000. The remainder by 1 is always 0, so only the range
            // decides.
            if (((Convert.ToInt64(filter_2_bw * 1000M)) < 
                  Convert.ToInt64(50.000M)) || 
                 ((Convert.ToInt64(filter_2_bw * 1000M)) > 
                  Convert.ToInt64(5000.000M)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(filter_2_bw * 1000M)) % 
                     Convert.ToInt64(1.000M) != 0 &&
                   filter_2_bw != CTIMP017ProcessingFILTER_2.FILTER_2_BW_Max)
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidFILTER_2_ENABLE(Byte filter_2_enable)
        {
            Boolean result = true;
            if (filter_2_enable < CTIMP017ProcessingFILTER_2.FILTER_2_ENABLE_Min || filter_2_enable > CTIMP017ProcessingFILTER_2.FILTER_2_ENABLE_Max)
            {
                result = false;
            }
            else if ((filter_2_enable % CTIMP017ProcessingFILTER_2.FILTER_2_ENABLE_Increment != 0) && 
                     (filter_2_enable != CTIMP017ProcessingFILTER_2.FILTER_2_ENABLE_Max))
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidFILTER_2_ALL(String filter_2_all)
        {
            Boolean result = true;
            // Null is tested first, so Length is never read on null. With a Min of 0, only null or
            // a length over 3 fails.
            if ((filter_2_all == null) || 
                (filter_2_all.Length < CTIMP017ProcessingFILTER_2.FILTER_2_ALL_Min) || 
                (filter_2_all.Length > CTIMP017ProcessingFILTER_2.FILTER_2_ALL_Max))
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;
            // For an unsigned value only the upper bound can fail, and the remainder by 1 is
            // always 0.
            if (id < 0 || id > 0xFFFFFF00)
            {
                result = false;
            }
            else if ((id % 0x00000001 != 0) && 
                     (id != 0xFFFFFF00))
            {
                result = false;
            }
            return (result);
        }
            
        protected Boolean IsValidLabel(String label)
        {
            Boolean result = true;
            // Same rule as FILTER_2_ALL with a limit of 255 characters.
            if ((label == null) || 
                (label.Length < CTIMP017ProcessingFILTER_2.Label_Min) || 
                (label.Length > CTIMP017ProcessingFILTER_2.Label_Max))
            {
                result = false;
            }
            return (result);
        }
            
            
        #endregion    
            

        #endregion

        #region PropertyChanged Support
        //PropertyChanged is used to create handlers for when one of the properties has been Changed
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true.
        /// SetPayloadData clears the flag to batch its updates.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((this.PropertyChanged != null) && _SendNotification) 
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Starts true and is cleared only inside SetPayloadData, which sets it back on both
        /// success and failure.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion
    }
}
