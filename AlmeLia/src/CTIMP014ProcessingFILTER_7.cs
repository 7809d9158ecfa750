/*
 * Holds one set of FILTER_7 settings (TYPE, FCY, GAIN, BW, ENABLE, the short ALL string, an ID and
 * a Label) in a private struct and exposes each through a property whose setter clamps the value,
 * validates it, stores it and raises PropertyChanged. The same state is turned into and read back
 * from several formats: a binary packet of payload type 1019 through GetPayloadData and
 * SetPayloadData, comma-separated EPA config and macro lines, and a command string built field by
 * field through GetEPACommandPayload and SetEPACommandPayload. Static attribute properties publish
 * each field's limits, defaults, step, parameter number and width, and the widths set the
 * command-string layout and its length. SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all assign through the setters, so loaded values are clamped or rejected
 * the same way as edits. SetPayloadData can mute the per-property events and raise one summary
 * event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Each instance owns one copy of the settings; properties, equality and every serializer read
    /// or write the single private struct field below, and change events come from the setters.
    /// </summary>
    public class CTIMP014ProcessingFILTER_7 : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Sequential layout with Pack = 1 fixes field order and removes padding if the struct is
        /// marshaled; the payload methods here write the packet field by field rather than from
        /// this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014ProcessingFILTER_7
        {
            /// <summary>
            /// Kept in 0–11 by the FILTER_7_TYPE setter.
            /// </summary>
            public byte FILTER_7_TYPE;
            /// <summary>
            /// Kept in 20–20000 on a 0.01 grid by its setter and validator.
            /// </summary>
            public decimal FILTER_7_FCY;
            /// <summary>
            /// Kept in -15–15 on a 0.01 grid.
            /// </summary>
            public decimal FILTER_7_GAIN;
            /// <summary>
            /// Kept in 0.05–5.
            /// </summary>
            public decimal FILTER_7_BW;
            /// <summary>
            /// Kept in 0–2.
            /// </summary>
            public byte FILTER_7_ENABLE;
            /// <summary>
            /// At most 3 characters, and not null once the constructor has run.
            /// </summary>
            public String FILTER_7_ALL;
            /// <summary>
            /// Kept in 0 to 0xFFFFFF00.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// At most 255 characters.
            /// </summary>
            public String Label;
        }

        #endregion Structures

        #region Members

        /// <summary>
        /// All property values live in this one struct; because it is a field and not a property,
        /// the setters assign its members in place.
        /// </summary>
        private STIMP014ProcessingFILTER_7 _TIMP014ProcessingFILTER_7;
        /// <summary>
        /// When false, OnPropertyChanged drops events; only SetPayloadData clears it, and it sets
        /// it back to true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Members

        #region Constructors/Destructors

        /// <summary>
        /// Builds an instance holding the default values, going through the setters so the stored
        /// values pass the same clamps and checks as later edits.
        /// </summary>
        public CTIMP014ProcessingFILTER_7()
        {
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body; setting both strings first keeps them non-null whatever that
            // override does.
            _TIMP014ProcessingFILTER_7.FILTER_7_ALL = String.Empty;
            _TIMP014ProcessingFILTER_7.Label = String.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: starts from defaults, then takes every value from the source through
        /// the setters; a null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014ProcessingFILTER_7(CTIMP014ProcessingFILTER_7 timp014processingfilter_7)
            : this()
        {
            SetValues(timp014processingfilter_7);
        }

        ~CTIMP014ProcessingFILTER_7()
        {
        }

        #endregion Constructors/Destructors

        #region Properties

        public Byte FILTER_7_TYPE
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.FILTER_7_TYPE;
            }

            set
            {
                // Clamp, then validate: 200 becomes 11 and is stored, so after the clamp the check
                // below passes for every byte.
                byte value_to_set = value;
                
                // Force value to be with in valid data range
                if ( value_to_set > 11) { value_to_set = 11; }
                if ( value_to_set < 0) { value_to_set = 0; }

                // An event is raised even when the new value equals the old one, since nothing
                // compares them.
                if (IsValidFILTER_7_TYPE(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.FILTER_7_TYPE = value_to_set;
                    OnPropertyChanged("FILTER_7_TYPE");
                }
            }
        }

        public Decimal FILTER_7_FCY
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.FILTER_7_FCY;
            }

            set
            {
                // For example 25000 is clamped to 20000 and 5 to 20; values inside the range keep
                // their full decimal scale.
                decimal value_to_set = value;
                
                // Force value to be with in valid data range
                if ( value_to_set > 20000.000M) { value_to_set = 20000.000M; }
                if ( value_to_set < 20.000M) { value_to_set = 20.000M; }

                // The check can still reject in-range values off the 0.01 grid, such as 1000.005;
                // the field then keeps its old value, no event is raised and the caller gets no
                // error.
                if (IsValidFILTER_7_FCY(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.FILTER_7_FCY = value_to_set;
                    OnPropertyChanged("FILTER_7_FCY");
                }
            }
        }

        public Decimal FILTER_7_GAIN
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.FILTER_7_GAIN;
            }

            set
            {
                // For example -20 becomes -15.
                decimal value_to_set = value;
                
                // Force value to be with in valid data range
                if ( value_to_set > 15.000M) { value_to_set = 15.000M; }
                if ( value_to_set < -15.000M) { value_to_set = -15.000M; }

                // A rejected value such as 0.005 (5 thousandths, not a multiple of 10) leaves the
                // old gain in place without any signal.
                if (IsValidFILTER_7_GAIN(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.FILTER_7_GAIN = value_to_set;
                    OnPropertyChanged("FILTER_7_GAIN");
                }
            }
        }

        public Decimal FILTER_7_BW
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.FILTER_7_BW;
            }

            set
            {
                // For example 0.01 becomes 0.05 and 7 becomes 5.
                decimal value_to_set = value;
                
                // Force value to be with in valid data range
                if ( value_to_set > 5.000M) { value_to_set = 5.000M; }
                if ( value_to_set < 0.050M) { value_to_set = 0.050M; }

                if (IsValidFILTER_7_BW(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.FILTER_7_BW = value_to_set;
                    OnPropertyChanged("FILTER_7_BW");
                }
            }
        }

        public Byte FILTER_7_ENABLE
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.FILTER_7_ENABLE;
            }

            set
            {
                // For example 9 becomes 2.
                byte value_to_set = value;
                
                // Force value to be with in valid data range
                if ( value_to_set > 2) { value_to_set = 2; }
                if ( value_to_set < 0) { value_to_set = 0; }

                if (IsValidFILTER_7_ENABLE(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.FILTER_7_ENABLE = value_to_set;
                    OnPropertyChanged("FILTER_7_ENABLE");
                }
            }
        }

        public String FILTER_7_ALL
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.FILTER_7_ALL;
            }

            set
            {
                string value_to_set = value;
                
                // Strings are not clamped: null or anything over 3 characters is ignored, so
                // "ABCD" leaves the old value, while the empty string is accepted.
                if (IsValidFILTER_7_ALL(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.FILTER_7_ALL = value_to_set;
                    OnPropertyChanged("FILTER_7_ALL");
                }
            }
        }

        public UInt32 ID
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.ID;
            }

            set
            {
                // For example 0xFFFFFFFF becomes 0xFFFFFF00; lower values are stored unchanged.
                uint value_to_set = value;
                
                // Force value to be with in valid data range
                if ( value_to_set > 0xffffff00) { value_to_set = 0xffffff00; }
                if ( value_to_set < 0x0) { value_to_set = 0x0; }

                if (IsValidID(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.ID = value_to_set;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get 
            {
                return _TIMP014ProcessingFILTER_7.Label;
            }

            set
            {
                string value_to_set = value;
                
                // Null or a string longer than 255 characters is ignored without error.
                if (IsValidLabel(value_to_set))
                {
                    _TIMP014ProcessingFILTER_7.Label = value_to_set;
                    OnPropertyChanged("Label");
                }
            }
        }


        #region Attribute properties

        /// <summary>
        /// Max, Min and Increment match the setter clamps and validators; ParameterNumber equals
        /// the number hardcoded for the field in the EPA config and macro strings, and
        /// MaxParameterSize is the width used by the EPA command payload and its length.
        /// </summary>
        static public Byte FILTER_7_TYPE_Max { get { return 11; } }
        static public Byte FILTER_7_TYPE_Min { get { return 0; } }
        /// <summary>
        /// The TYPE, FCY, GAIN, BW, ENABLE and ID defaults here equal what SetDefaultValues
        /// assigns.
        /// </summary>
        static public Byte FILTER_7_TYPE_Default { get { return 0; } }
        static public Byte FILTER_7_TYPE_Increment { get { return 1; } }
        static public Byte FILTER_7_TYPE_Precision { get { return 1; } }
        static public bool FILTER_7_TYPE_ReadOnly { get { return false; } }
        static public UInt32 FILTER_7_TYPE_ArrayCount { get { return 0; } }
        static public String FILTER_7_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// Same as the 0x1 written by GetEPAConfigString and matched in the macro switch.
        /// </summary>
        static public UInt32 FILTER_7_TYPE_ParameterNumber { get { return 0x1; } }
        /// <summary>
        /// TYPE takes a width of 3 in the command payload and in GetEPAPayloadLength.
        /// </summary>
        static public UInt32 FILTER_7_TYPE_MaxParameterSize { get { return 0x3; } }
        static public UInt32 FILTER_7_TYPE_PropertyID { get { return 0x150; } }

        static public Decimal FILTER_7_FCY_Max { get { return 20000.000M; } }
        static public Decimal FILTER_7_FCY_Min { get { return 20.000M; } }
        static public Decimal FILTER_7_FCY_Default { get { return 1000.000M; } }
        static public Decimal FILTER_7_FCY_Increment { get { return 0.010M; } }
        static public Byte FILTER_7_FCY_Precision { get { return 2; } }
        static public bool FILTER_7_FCY_ReadOnly { get { return false; } }
        static public UInt32 FILTER_7_FCY_ArrayCount { get { return 0; } }
        static public String FILTER_7_FCY_Description { get { return "FCY"; } }
        static public UInt32 FILTER_7_FCY_ParameterNumber { get { return 0x2; } }
        static public UInt32 FILTER_7_FCY_MaxParameterSize { get { return 0xa; } }
        static public UInt32 FILTER_7_FCY_PropertyID { get { return 0x151; } }

        static public Decimal FILTER_7_GAIN_Max { get { return 15.000M; } }
        static public Decimal FILTER_7_GAIN_Min { get { return -15.000M; } }
        static public Decimal FILTER_7_GAIN_Default { get { return 0.000M; } }
        static public Decimal FILTER_7_GAIN_Increment { get { return 0.010M; } }
        static public Byte FILTER_7_GAIN_Precision { get { return 2; } }
        static public bool FILTER_7_GAIN_ReadOnly { get { return false; } }
        static public UInt32 FILTER_7_GAIN_ArrayCount { get { return 0; } }
        static public String FILTER_7_GAIN_Description { get { return "GAIN"; } }
        static public UInt32 FILTER_7_GAIN_ParameterNumber { get { return 0x3; } }
        static public UInt32 FILTER_7_GAIN_MaxParameterSize { get { return 0x7; } }
        static public UInt32 FILTER_7_GAIN_PropertyID { get { return 0x152; } }

        static public Decimal FILTER_7_BW_Max { get { return 5.000M; } }
        static public Decimal FILTER_7_BW_Min { get { return 0.050M; } }
        static public Decimal FILTER_7_BW_Default { get { return 0.330M; } }
        static public Decimal FILTER_7_BW_Increment { get { return 0.001M; } }
        static public Byte FILTER_7_BW_Precision { get { return 2; } }
        static public bool FILTER_7_BW_ReadOnly { get { return false; } }
        static public UInt32 FILTER_7_BW_ArrayCount { get { return 0; } }
        static public String FILTER_7_BW_Description { get { return "BW"; } }
        static public UInt32 FILTER_7_BW_ParameterNumber { get { return 0x4; } }
        static public UInt32 FILTER_7_BW_MaxParameterSize { get { return 0x7; } }
        static public UInt32 FILTER_7_BW_PropertyID { get { return 0x153; } }

        static public Byte FILTER_7_ENABLE_Max { get { return 2; } }
        static public Byte FILTER_7_ENABLE_Min { get { return 0; } }
        static public Byte FILTER_7_ENABLE_Default { get { return 0; } }
        static public Byte FILTER_7_ENABLE_Increment { get { return 1; } }
        static public Byte FILTER_7_ENABLE_Precision { get { return 1; } }
        static public bool FILTER_7_ENABLE_ReadOnly { get { return false; } }
        static public UInt32 FILTER_7_ENABLE_ArrayCount { get { return 0; } }
        static public String FILTER_7_ENABLE_Description { get { return "ENABLE"; } }
        static public UInt32 FILTER_7_ENABLE_ParameterNumber { get { return 0x5; } }
        static public UInt32 FILTER_7_ENABLE_MaxParameterSize { get { return 0x6; } }
        static public UInt32 FILTER_7_ENABLE_PropertyID { get { return 0x154; } }

        /// <summary>
        /// The Max of 3 equals the length limit in IsValidFILTER_7_ALL; the padding width in the
        /// command payload comes from FILTER_7_ALL_MaxParameterSize below.
        /// </summary>
        static public UInt32 FILTER_7_ALL_Max { get { return 3; } }
        static public UInt32 FILTER_7_ALL_Min { get { return 0; } }
        static public UInt32 FILTER_7_ALL_Default { get { return 1; } }
        static public UInt32 FILTER_7_ALL_Increment { get { return 1; } }
        static public Byte FILTER_7_ALL_Precision { get { return 1; } }
        static public bool FILTER_7_ALL_ReadOnly { get { return false; } }
        static public UInt32 FILTER_7_ALL_ArrayCount { get { return 0; } }
        static public String FILTER_7_ALL_Description { get { return "ALL"; } }
        static public UInt32 FILTER_7_ALL_ParameterNumber { get { return 0x6; } }
        static public UInt32 FILTER_7_ALL_MaxParameterSize { get { return 0x3; } }
        static public UInt32 FILTER_7_ALL_PropertyID { get { return 0x155; } }

        /// <summary>
        /// ID has ParameterNumber and width 0: it appears in the EPA strings only inside the line
        /// prefix, and GetEPAPayloadLength adds 0 for it.
        /// </summary>
        static public UInt32 ID_Max { get { return 0xffffff00; } }
        static public UInt32 ID_Min { get { return 0x0; } }
        static public UInt32 ID_Default { get { return 0x0; } }
        static public UInt32 ID_Increment { get { return 1; } }
        static public Byte ID_Precision { get { return 1; } }
        static public bool ID_ReadOnly { get { return false; } }
        static public UInt32 ID_ArrayCount { get { return 0; } }
        static public String ID_Description { get { return ""; } }
        static public UInt32 ID_ParameterNumber { get { return 0x0; } }
        static public UInt32 ID_MaxParameterSize { get { return 0x0; } }
        static public UInt32 ID_PropertyID { get { return 0x62e; } }

        /// <summary>
        /// Label_Max of 0xFF (255) is the length limit in IsValidLabel.
        /// </summary>
        static public UInt32 Label_Max { get { return 0xff; } }
        static public UInt32 Label_Min { get { return 0x0; } }
        static public UInt32 Label_Default { get { return 0x0; } }
        static public UInt32 Label_Increment { get { return 1; } }
        static public Byte Label_Precision { get { return 1; } }
        static public bool Label_ReadOnly { get { return false; } }
        static public UInt32 Label_ArrayCount { get { return 0; } }
        static public String Label_Description { get { return ""; } }
        static public UInt32 Label_ParameterNumber { get { return 0x0; } }
        static public UInt32 Label_MaxParameterSize { get { return 0x0; } }
        static public UInt32 Label_PropertyID { get { return 0x10002; } }


        #endregion Attribute Properties


        #endregion Properties


        #region Methods

        /// <summary>
        /// Assigns through the setters, so each raises PropertyChanged when there are subscribers;
        /// during construction there are none yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_7_TYPE = 0;
            FILTER_7_FCY = 1000.000M;
            FILTER_7_GAIN = 0.000M;
            FILTER_7_BW = 0.330M;
            FILTER_7_ENABLE = 0;
            FILTER_7_ALL = "";
            ID = 0x0;
            Label = "";
        }

        /// <summary>
        /// Reads the source's public properties and writes through this instance's setters one
        /// field at a time, so a subscriber sees eight separate events and can observe a mix of old
        /// and new values in between.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_7 timp014processingfilter_7)
        {
            FILTER_7_TYPE = timp014processingfilter_7.FILTER_7_TYPE;
            FILTER_7_FCY = timp014processingfilter_7.FILTER_7_FCY;
            FILTER_7_GAIN = timp014processingfilter_7.FILTER_7_GAIN;
            FILTER_7_BW = timp014processingfilter_7.FILTER_7_BW;
            FILTER_7_ENABLE = timp014processingfilter_7.FILTER_7_ENABLE;
            FILTER_7_ALL = timp014processingfilter_7.FILTER_7_ALL;
            ID = timp014processingfilter_7.ID;
            Label = timp014processingfilter_7.Label;
        }

        /// <summary>
        /// Compares the eight stored values one by one; strings compare by content and decimals by
        /// value, so 1.0M equals 1.00M, and null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014ProcessingFILTER_7)
                && 
                (
                    _TIMP014ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_TYPE
                    && _TIMP014ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_FCY
                    && _TIMP014ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_GAIN
                    && _TIMP014ProcessingFILTER_7.FILTER_7_BW == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_BW
                    && _TIMP014ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_ENABLE
                    && _TIMP014ProcessingFILTER_7.FILTER_7_ALL == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_ALL
                    && _TIMP014ProcessingFILTER_7.ID == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.ID
                    && _TIMP014ProcessingFILTER_7.Label == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.Label
                 );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                    IsValidFILTER_7_TYPE(_TIMP014ProcessingFILTER_7.FILTER_7_TYPE) 
                    || IsValidFILTER_7_FCY(_TIMP014ProcessingFILTER_7.FILTER_7_FCY) 
                    || IsValidFILTER_7_GAIN(_TIMP014ProcessingFILTER_7.FILTER_7_GAIN) 
                    || IsValidFILTER_7_BW(_TIMP014ProcessingFILTER_7.FILTER_7_BW) 
                    || IsValidFILTER_7_ENABLE(_TIMP014ProcessingFILTER_7.FILTER_7_ENABLE) 
                    || IsValidFILTER_7_ALL(_TIMP014ProcessingFILTER_7.FILTER_7_ALL) 
                    || IsValidID(_TIMP014ProcessingFILTER_7.ID) 
                    || IsValidLabel(_TIMP014ProcessingFILTER_7.Label) 
                   );
        }

        /// <summary>
        /// Writes the settings as a binary payload of type 1019, the type SetPayloadData accepts,
        /// and returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            
            // Done before the try, so payload is assigned even if encoding later fails.
            C1Packet.InitPayload(out payload, 1019, 2);

            try
            {
                // Each string becomes its own nested payload; its Header.PayloadLength is used
                // both to size the buffer and to advance the write index.
                C1Packet.SPayload FILTER_7_ALL_Internal = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_7.FILTER_7_ALL, 0);
                C1Packet.SPayload Label_Internal = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_7.Label, 0);

                UInt32 index = 0;
                // Layout: TYPE 1 byte, FCY, GAIN and BW 16 bytes each, ENABLE 1, the ALL
                // sub-payload, ID 4, the Label sub-payload; with sub-payload lengths a and b the
                // buffer is 54 + a + b bytes.
                UInt32 size = (UInt32) (1 + 16 + 16 + 16 + 1 + FILTER_7_ALL_Internal.Header.PayloadLength + 4 + Label_Internal.Header.PayloadLength);
                payload.Payload = new byte[size];

                payload.Payload[index++] = _TIMP014ProcessingFILTER_7.FILTER_7_TYPE;
                // The decimal is narrowed to a 4-byte float in host byte order and written at the
                // start of its 16-byte slot; the other 12 bytes stay zero from the array
                // allocation, and index skips the whole slot.
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_7.FILTER_7_FCY).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_7.FILTER_7_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_7.FILTER_7_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP014ProcessingFILTER_7.FILTER_7_ENABLE;
                // Index then advances by the ALL sub-payload's Header.PayloadLength, the same
                // amount counted into size above.
                C1Packet.PayloadToByteArray(FILTER_7_ALL_Internal).CopyTo(payload.Payload, index);
                index += FILTER_7_ALL_Internal.Header.PayloadLength;
                // ID is written as 4 bytes in host byte order.
                BitConverter.GetBytes(_TIMP014ProcessingFILTER_7.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(Label_Internal).CopyTo(payload.Payload, index);
                index += Label_Internal.Header.PayloadLength;

                // Runs only after every field has been written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On failure payload keeps what InitPayload set and may hold a partly filled
                // buffer; the return value is the only failure signal.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Decodes a type-1019 payload at the same offsets GetPayloadData writes, assigning each
        /// value through its setter so out-of-range values are clamped or rejected.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Any other payload type returns false without touching state.
            if (payload.Header.PayloadType == 1019)
            {
                try
                {
                    // With notifications off, the setters below update silently and one summary
                    // event is raised at the end instead of one per field.
                    if ( !sendNotifications )
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    C1Packet.SPayload FILTER_7_ALL_Internal;
                    C1Packet.SPayload Label_Internal;

                    // A TYPE byte of 200 goes through the setter and is stored as 11.
                    FILTER_7_TYPE = payload.Payload[index++];
                    // Reads the 4 float bytes at the start of the 16-byte slot; a NaN or infinity
                    // fails the decimal cast with OverflowException, which the catch turns into
                    // false.
                    FILTER_7_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    FILTER_7_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    FILTER_7_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    FILTER_7_ENABLE = payload.Payload[index++];
                    // Reads the nested ALL payload and moves index past it by ref; the bytes are
                    // decoded as UTF-8, and a decoded string over 3 characters is rejected by the
                    // setter.
                    FILTER_7_ALL_Internal = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_7_ALL = Encoding.UTF8.GetString(FILTER_7_ALL_Internal.Payload);
                    // With isCopy the incoming ID is skipped but index still advances 4 bytes, so
                    // a copy keeps its own ID while taking every other value.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int) index);
                    }
                    index += 4;
                    // Label is the last field; bytes after it are not read.
                    Label_Internal = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(Label_Internal.Payload);

                    // Restore SendNotification and send notification if requested
                    if ( !sendNotifications )
                    {
                        // Re-enabled before raising so the summary event is not itself dropped;
                        // its name matches no property, so a listener can only read it as a change
                        // to the whole object.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014ProcessingFILTER_7");
                    }
                }
                catch
                {
                    // A short or malformed buffer throws partway through; fields already read stay
                    // updated, no summary event is raised, and notifications are re-enabled for
                    // later edits.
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

        /// <summary>
        /// Builds the "10,&lt;ID&gt;," prefix and appends the per-parameter lines; with ID 7 and
        /// default values the first line is "10,7,10,1,0".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},",
                               (ushort)10,
                               ID
                              );
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Only TYPE, FCY, GAIN, BW and ENABLE are written, one line each, appended to
        /// configString. Decimals are formatted with the invariant culture and keep their scale, so
        /// 1000.000M prints as "1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // TYPE and ENABLE are bytes, whose text does not depend on culture; the decimal lines
            // pass InvariantCulture so a locale with a decimal comma still prints a point.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)10,
                                          (ushort)0x1,
                                          FILTER_7_TYPE
                                );
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)10,
                                          (ushort)0x2,
                                          FILTER_7_FCY
                                );
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)10,
                                          (ushort)0x3,
                                          FILTER_7_GAIN
                                );
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)10,
                                          (ushort)0x4,
                                          FILTER_7_BW
                                );
            configString += String.Format("{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)10,
                                          (ushort)0x5,
                                          FILTER_7_ENABLE
                                );
        }

        /// <summary>
        /// Replaces configString instead of appending to it, and has no trailing comma: ID 7 gives
        /// "10,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",
                               (ushort)10,
                               ID
                              );
        }

        /// <summary>
        /// Writes "prefix,value" for one parameter of sub-block 10; prefix "P" and parameter 0x2
        /// with defaults give "P,1000.000", while any other sub-block or a parameter outside
        /// 0x1–0x6 leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string baseString = String.Format("{0},{1},{2},",
                                              prefix,
                                              subBlockNumber,
                                              parameterNumber
                                );

            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 0x1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_7_TYPE);
                        break;
                    case 0x2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_FCY);
                        break;
                    case 0x3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_GAIN);
                        break;
                    case 0x4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_BW);
                        break;
                    case 0x5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_7_ENABLE);
                        break;
                    // ALL is written as stored, with no NUL padding, unlike in
                    // GetEPACommandPayload.
                    case 0x6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_7_ALL);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the seven MaxParameterSize widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result
        /// is "36"; Label's width is not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 tempPayloadLength = FILTER_7_TYPE_MaxParameterSize
                         + FILTER_7_FCY_MaxParameterSize
                         + FILTER_7_GAIN_MaxParameterSize
                         + FILTER_7_BW_MaxParameterSize
                         + FILTER_7_ENABLE_MaxParameterSize
                         + FILTER_7_ALL_MaxParameterSize
                         + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", tempPayloadLength);
        }

        /// <summary>
        /// Appends the five numbers, passing each one's MaxParameterSize and the length of its
        /// ToString() text, then ALL; SetEPACommandPayload reads them back in the same order with
        /// the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // ToString() here uses the current culture, so the length passed for a decimal can
            // vary with locale.
            payload += C1Packet.ConvertNumberToString(FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, FILTER_7_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_FCY, FILTER_7_FCY_MaxParameterSize, FILTER_7_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_GAIN, FILTER_7_GAIN_MaxParameterSize, FILTER_7_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_BW, FILTER_7_BW_MaxParameterSize, FILTER_7_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, FILTER_7_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to its fixed width, after the five numeric fields.
            payload += FILTER_7_ALL.PadRight((int) FILTER_7_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses text in the layout GetEPACommandPayload produces; index is shared by ref so each
        /// read starts where the previous one ended.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // A parsed number above 255 or below 0 throws from Convert.ToByte before the setter
            // can clamp it, leaving earlier fields unchanged by this call; 12 to 255 reach the
            // setter and become 11.
            FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_TYPE_MaxParameterSize));
            FILTER_7_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_FCY_MaxParameterSize);
            FILTER_7_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_GAIN_MaxParameterSize);
            FILTER_7_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_BW_MaxParameterSize);
            FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_ENABLE_MaxParameterSize));
            // The ALL field is exactly 3 characters; '\0' padding is trimmed, so "A\0\0" becomes
            // "A", and a payload shorter than index + 3 throws ArgumentOutOfRangeException.
            FILTER_7_ALL = payload.Substring(index, (int) FILTER_7_ALL_MaxParameterSize).Trim('\0'); index += (int) FILTER_7_ALL_MaxParameterSize;
        }

        /// <summary>
        /// Returns false for values above 11; a byte cannot be below 0, so 12 is the smallest
        /// rejected value.
        /// </summary>
        protected bool IsValidFILTER_7_TYPE(Byte filter_7_type)
        {
            bool valid = true;
            
            if ((filter_7_type < 0)
                    || (filter_7_type > 11)
               )
            {
                valid = false;
            }
            else if (((filter_7_type % 1) != 0) && (filter_7_type != 11))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Compares in thousandths as Int64: the value must lie in 20000–20000000 (20 to 20000) and
        /// be a multiple of 10 thousandths, which is the 0.01 grid.
        /// </summary>
        protected bool IsValidFILTER_7_FCY(Decimal filter_7_fcy)
        {
            bool valid = true;
            
            // Convert.ToInt64 rounds half to even, so 20.0004 becomes 20000 and passes while
            // 1000.005 becomes 1000005 and fails; an accepted value is stored unrounded.
            if ((Convert.ToInt64(filter_7_fcy * 1000M) < Convert.ToInt64(20000M))
                    || (Convert.ToInt64(filter_7_fcy * 1000M) > Convert.ToInt64(20000000M))
               )
            {
                valid = false;
            }
            else if ( ( (Convert.ToInt64(filter_7_fcy * 1000M) % Convert.ToInt64(10M)) != 0) && (filter_7_fcy != 20000M))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Same scheme over -15000–15000 thousandths; for negatives the remainder is negative, so
        /// -1.505 gives -1505 % 10 = -5 and fails, while -1.5 gives -1500 and passes.
        /// </summary>
        protected bool IsValidFILTER_7_GAIN(Decimal filter_7_gain)
        {
            bool valid = true;
            
            if ((Convert.ToInt64(filter_7_gain * 1000M) < Convert.ToInt64(-15000M))
                    || (Convert.ToInt64(filter_7_gain * 1000M) > Convert.ToInt64(15000M))
               )
            {
                valid = false;
            }
            else if ( ( (Convert.ToInt64(filter_7_gain * 1000M) % Convert.ToInt64(10M)) != 0) && (filter_7_gain != 15M))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Range is 50–5000 thousandths (0.05 to 5); the remainder divides by 1, so after rounding
        /// to whole thousandths only the range decides, and 0.3337 rounds to 334 and passes.
        /// </summary>
        protected bool IsValidFILTER_7_BW(Decimal filter_7_bw)
        {
            bool valid = true;
            
            if ((Convert.ToInt64(filter_7_bw * 1000M) < Convert.ToInt64(50M))
                    || (Convert.ToInt64(filter_7_bw * 1000M) > Convert.ToInt64(5000M))
               )
            {
                valid = false;
            }
            else if ( ( (Convert.ToInt64(filter_7_bw * 1000M) % Convert.ToInt64(1M)) != 0) && (filter_7_bw != 5M))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Accepts 0, 1 and 2; 3 and above fail.
        /// </summary>
        protected bool IsValidFILTER_7_ENABLE(Byte filter_7_enable)
        {
            bool valid = true;
            
            if ((filter_7_enable < 0)
                    || (filter_7_enable > 2)
               )
            {
                valid = false;
            }
            else if (((filter_7_enable % 1) != 0) && (filter_7_enable != 2))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Null fails, and so does any string over 3 characters; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_7_ALL(String filter_7_all)
        {
            bool valid = true;
            
            if ((filter_7_all == null)
                    || (filter_7_all.Length < 0)
                    || (filter_7_all.Length > 3)
               )
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Any uint up to 0xFFFFFF00 passes; only 0xFFFFFF01 to 0xFFFFFFFF fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            
            if ((id < 0x0)
                    || (id > 0xffffff00)
               )
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 0xffffff00))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Null fails, as does any string longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool valid = true;
            
            if ((label == null)
                    || (label.Length < 0)
                    || (label.Length > 255)
               )
            {
                valid = false;
            }

            return valid;
        }


        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised by the setters with the property's name, or once with "TIMP014ProcessingFILTER_7"
        /// after a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when there are no subscribers or while SetPayloadData has
        /// notifications muted; events muted that way are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion INotifyPropertyChanged Members


        #endregion Methods

    }
}
