/*
 * Holds the settings of one filter stage (type, center frequency, gain, bandwidth, enable flag, a
 * short ALL string, a block ID and a label) and converts them to and from several transport
 * formats. Every write goes through a property setter that clamps numeric input to its range,
 * checks it with the matching IsValid method, and raises PropertyChanged only when the value is
 * accepted. SetDefaultValues, SetValues and both payload readers therefore share the same rules.
 * GetPayloadData and SetPayloadData pack and unpack a binary payload in one fixed field order, so
 * the two must keep the same order and offsets. GetEPACommandPayload and SetEPACommandPayload do
 * the same with a string whose field sizes come from the static MaxParameterSize properties.
 * SetPayloadData can turn off the per-property events through a shared flag and raise one combined
 * event at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace AlmeLia
{
    /// <summary>
    /// Exposes the filter values as change-notifying properties. Equals compares contents, so two
    /// instances holding the same eight field values are equal.
    /// </summary>
    public class CTIMP013ProcessingFILTER_1: INotifyPropertyChanged
    {
    //
    // Members
    //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013ProcessingFILTER_1
        {
            /// <summary>
            /// Backing storage for every property. The setter keeps TYPE between 0 and 11, and it
            /// is written to the binary payload as a single byte at offset 0.
            /// </summary>
            public byte FILTER_1_TYPE;                /// "TYPE"
            /// <summary>
            /// Kept as decimal so the 0.01 step check in IsValidFILTER_1_FCY works on exact values.
            /// The binary payload carries it as a 4-byte float starting at offset 1.
            /// </summary>
            public decimal FILTER_1_FCY;              /// "FCY" - Center Frequency in Hz
            /// <summary>
            /// Kept between -15 and 15 by the setter, and checked for steps of 0.01 by
            /// IsValidFILTER_1_GAIN.
            /// </summary>
            public decimal FILTER_1_GAIN;             /// "GAIN" - dB of Gain or Cut
            /// <summary>
            /// Kept between 0.05 and 5 by the setter, and checked for steps of 0.001 by
            /// IsValidFILTER_1_BW.
            /// </summary>
            public decimal FILTER_1_BW;               /// "BW" - Filter Bandwidth
            /// <summary>
            /// Clamped to 0–2 by the setter. It is written as one byte at offset 49, right after
            /// the three 16-byte decimal slots.
            /// </summary>
            public byte FILTER_1_ENABLE;              /// "ENABLE"
            /// <summary>
            /// Limited to 3 characters by IsValidFILTER_1_ALL, and read as exactly 3 characters in
            /// SetEPACommandPayload.
            /// </summary>
            public string FILTER_1_ALL;               /// "ALL"
            /// <summary>
            /// SetPayloadData leaves this untouched when isCopy is true, but still steps over its 4
            /// bytes in the payload.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Never holds null after construction, because the constructor sets it empty and
            /// IsValidLabel rejects null.
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// The one value struct behind all properties. Equals and IsValid read its fields directly
        /// instead of going through the properties.
        /// </summary>
        STIMP013ProcessingFILTER_1 _TIMP013ProcessingFILTER_1;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for a batched
        /// load and sets it back afterwards, on failure as well.
        /// </summary>
        private Boolean _SendNotification = true;

    //
    // Constructors and destructors
    //

        public CTIMP013ProcessingFILTER_1()
        {
            // The struct's string fields start out null, so they are given empty values before
            // SetDefaultValues runs the setters.
            _TIMP013ProcessingFILTER_1.FILTER_1_ALL = String.Empty;
            _TIMP013ProcessingFILTER_1.Label = String.Empty;

            // Goes through the property setters, so the defaults are clamped and validated exactly
            // like caller input.
            SetDefaultValues();
        }
        
        /// <summary>
        /// The chained default constructor runs first, so the copy starts from defaults and then
        /// takes each source value through the setters. A null source throws when SetValues reads
        /// its first property.
        /// </summary>
        public CTIMP013ProcessingFILTER_1(CTIMP013ProcessingFILTER_1 timp013processingfilter_1) 
            : this()
        {
            SetValues(timp013processingfilter_1);
        }
        
        ~CTIMP013ProcessingFILTER_1()
        {
        }

    //
    // CTIMP013ProcessingFILTER_1 public Read/Write Properties
    //
        /// <returns>
        ///  FILTER_1_TYPE
        /// </returns>
        public byte FILTER_1_TYPE 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_1.FILTER_1_TYPE;
            }
            // An out-of-range value is clamped to 11 rather than rejected. It is then stored and
            // announced only if IsValidFILTER_1_TYPE accepts it.
            set 
            {
                if (value >11)
                {
                    value = 11;
                }
                else if (value <0)
                {
                    value = 0;
                }

                if (IsValidFILTER_1_TYPE(value))
                {
                    _TIMP013ProcessingFILTER_1.FILTER_1_TYPE = value;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }

        /// <returns>
        ///  FILTER_1_FCY
        /// </returns>
        public decimal FILTER_1_FCY 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_1.FILTER_1_FCY;
            }
            // Clamps to 20–20000, then silently drops values off the 0.01 grid. For example,
            // 1000.005 scales to 1000005, and 1000005 % 10 is 5, so the old value stays and no
            // event is raised.
            set 
            {
                if (value >20000)
                {
                    value = 20000;
                }
                else if (value <20)
                {
                    value = 20;
                }

                if (IsValidFILTER_1_FCY(value))
                {
                    _TIMP013ProcessingFILTER_1.FILTER_1_FCY = value;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }

        /// <returns>
        ///  FILTER_1_GAIN
        /// </returns>
        public decimal FILTER_1_GAIN 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_1.FILTER_1_GAIN;
            }
            // Clamps to -15–15. A value such as 0.015 scales to 15, leaves remainder 5 against a
            // step of 10, and is ignored without error.
            set 
            {
                if (value >15)
                {
                    value = 15;
                }
                else if (value < -15)
                {
                    value = -15;
                }

                if (IsValidFILTER_1_GAIN(value))
                {
                    _TIMP013ProcessingFILTER_1.FILTER_1_GAIN = value;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }

        /// <returns>
        ///  FILTER_1_BW
        /// </returns>
        public decimal FILTER_1_BW 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_1.FILTER_1_BW;
            }
            // Clamps before validating, so 7 becomes 5 and 0.01 becomes 0.05.
            set 
            {
                if (value >5)
                {
                    value = 5;
                }
                else if (value <0.05m)
                {
                    value = 0.05m;
                }

                if (IsValidFILTER_1_BW(value))
                {
                    _TIMP013ProcessingFILTER_1.FILTER_1_BW = value;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

        /// <returns>
        ///  FILTER_1_ENABLE
        /// </returns>
        public byte FILTER_1_ENABLE 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_1.FILTER_1_ENABLE;
            }
            // A byte above 2, such as 200, is stored as 2, so ENABLE ends up as 0, 1 or 2.
            set 
            {
                if (value >2)
                {
                    value = 2;
                }
                else if (value <0)
                {
                    value = 0;
                }

                if (IsValidFILTER_1_ENABLE(value))
                {
                    _TIMP013ProcessingFILTER_1.FILTER_1_ENABLE = value;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

        /// <returns>
        ///  FILTER_1_ALL
        /// </returns>
        public string FILTER_1_ALL 
        {
            get 
            {
                return _TIMP013ProcessingFILTER_1.FILTER_1_ALL;
            }
            // Strings are not clamped. Null, or anything longer than three characters, is ignored:
            // the previous value is kept and no event is raised.
            set 
            {

                if (IsValidFILTER_1_ALL(value))
                {
                    _TIMP013ProcessingFILTER_1.FILTER_1_ALL = value;
                    OnPropertyChanged("FILTER_1_ALL");
                }
            }
        }

    //
    // CTIMP013ProcessingFILTER_1 public Block Properties
    //

        /// <returns>
        ///  Block ID
        /// </returns>
        public UInt32 Id
        {
            get
            {
                return _TIMP013ProcessingFILTER_1.ID;
            }
            // Anything above 4294967040 is lowered to it; for example, UInt32.MaxValue is stored
            // as 4294967040.
            set 
            {
                if (value >4294967040)
                {
                    value = 4294967040;
                }
                else if (value <0)
                {
                    value = 0;
                }

                if (IsValidID(value))
                {
                    _TIMP013ProcessingFILTER_1.ID = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <returns>
        ///  Block Label
        /// </returns>
        public string Label
        {
            get
            {
                return _TIMP013ProcessingFILTER_1.Label;
            }
            // As with FILTER_1_ALL, null or input over 255 characters leaves the old label in
            // place and raises nothing.
            set 
            {

                if (IsValidLabel(value))
                {
                    _TIMP013ProcessingFILTER_1.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
    //
    // Public static Const Read-only Properties
    //

        /// <returns>
        ///  FILTER_1_TYPE
        /// </returns>
        public static byte    FILTER_1_TYPE_Max                  { get { return 11;}} // MAX. FILTER. NUM.
        /// <summary>
        /// The setters, SetDefaultValues and IsValid methods repeat these limits as literals rather
        /// than reading these properties, so a changed limit must be edited in both places.
        /// </summary>
        public static byte    FILTER_1_TYPE_Min                  { get { return 0;}}
        public static byte    FILTER_1_TYPE_Default              { get { return 0;}}
        public static byte    FILTER_1_TYPE_Increment            { get { return 1;}}
        public static byte    FILTER_1_TYPE_Precision            { get { return 1;}}
        public static Boolean FILTER_1_TYPE_ReadOnly             { get { return false;}}
        public static UInt32  FILTER_1_TYPE_ArrayCount           { get { return 0;}}
        public static string  FILTER_1_TYPE_Description          { get { return "TYPE";}} // TYPE
        /// <summary>
        /// ParameterNumber is the index written in GetEPAConfigString and matched in
        /// GetEPAMacroString; it is 1 for TYPE.
        /// </summary>
        public static UInt32  FILTER_1_TYPE_ParameterNumber      { get { return 1;}} // 1
        /// <summary>
        /// MaxParameterSize is the size passed to the C1Packet conversion helpers for this field in
        /// the EPA command string. GetEPAPayloadLength sums these values.
        /// </summary>
        public static UInt32  FILTER_1_TYPE_MaxParameterSize     { get { return 3;}} // 3
        public static UInt32  FILTER_1_TYPE_PropertyID           { get { return 29;}}// FILTER_1_TYPE

        /// <returns>
        ///  FILTER_1_FCY
        /// </returns>
        public static decimal FILTER_1_FCY_Max                  { get { return 20000.000m;}} // MAX. FILTER. FCY
        public static decimal FILTER_1_FCY_Min                  { get { return 20.000m;}}
        public static decimal FILTER_1_FCY_Default              { get { return 1000.000m;}}
        public static decimal FILTER_1_FCY_Increment            { get { return 0.010m;}} // 0.01
        public static byte    FILTER_1_FCY_Precision            { get { return 2;}}
        public static Boolean FILTER_1_FCY_ReadOnly             { get { return false;}}
        public static UInt32  FILTER_1_FCY_ArrayCount           { get { return 0;}}
        public static string  FILTER_1_FCY_Description          { get { return "FCY";}} // FCY
        public static UInt32  FILTER_1_FCY_ParameterNumber      { get { return 2;}} // 2
        /// <summary>
        /// Ten is reserved for FCY, the largest size among the command-string fields.
        /// </summary>
        public static UInt32  FILTER_1_FCY_MaxParameterSize     { get { return 10;}} // 10
        public static UInt32  FILTER_1_FCY_PropertyID           { get { return 30;}}// FILTER_1_FCY

        /// <returns>
        ///  FILTER_1_GAIN
        /// </returns>
        public static decimal FILTER_1_GAIN_Max                  { get { return 15.000m;}} // MAX. FILTER. GAIN
        public static decimal FILTER_1_GAIN_Min                  { get { return -15.000m;}} // MIN. FILTER GAIN
        public static decimal FILTER_1_GAIN_Default              { get { return 0.000m;}} // 0.000
        public static decimal FILTER_1_GAIN_Increment            { get { return 0.010m;}} // 0.01
        public static byte    FILTER_1_GAIN_Precision            { get { return 2;}}
        public static Boolean FILTER_1_GAIN_ReadOnly             { get { return false;}}
        public static UInt32  FILTER_1_GAIN_ArrayCount           { get { return 0;}}
        public static string  FILTER_1_GAIN_Description          { get { return "GAIN";}} // GAIN
        public static UInt32  FILTER_1_GAIN_ParameterNumber      { get { return 3;}} // 3
        /// <summary>
        /// GAIN and BW each use a size of 7 in the command string.
        /// </summary>
        public static UInt32  FILTER_1_GAIN_MaxParameterSize     { get { return 7;}} // 7
        public static UInt32  FILTER_1_GAIN_PropertyID           { get { return 31;}}// FILTER_1_GAIN

        /// <returns>
        ///  FILTER_1_BW
        /// </returns>
        public static decimal FILTER_1_BW_Max                  { get { return 5.000m;}} // MAX. FILTER. BW
        public static decimal FILTER_1_BW_Min                  { get { return 0.050m;}}
        public static decimal FILTER_1_BW_Default              { get { return 0.330m;}}
        public static decimal FILTER_1_BW_Increment            { get { return 0.001m;}} // 0.001
        public static byte    FILTER_1_BW_Precision            { get { return 2;}}
        public static Boolean FILTER_1_BW_ReadOnly             { get { return false;}}
        public static UInt32  FILTER_1_BW_ArrayCount           { get { return 0;}}
        public static string  FILTER_1_BW_Description          { get { return "BW";}} // BW
        public static UInt32  FILTER_1_BW_ParameterNumber      { get { return 4;}} // 4
        public static UInt32  FILTER_1_BW_MaxParameterSize     { get { return 7;}} // 7
        public static UInt32  FILTER_1_BW_PropertyID           { get { return 32;}}// FILTER_1_BW

        /// <returns>
        ///  FILTER_1_ENABLE
        /// </returns>
        public static byte    FILTER_1_ENABLE_Max                  { get { return 2;}} // MAX. FILTER. ENABLE
        public static byte    FILTER_1_ENABLE_Min                  { get { return 0;}}
        public static byte    FILTER_1_ENABLE_Default              { get { return 0;}}
        public static byte    FILTER_1_ENABLE_Increment            { get { return 1;}}
        public static byte    FILTER_1_ENABLE_Precision            { get { return 1;}}
        public static Boolean FILTER_1_ENABLE_ReadOnly             { get { return false;}}
        public static UInt32  FILTER_1_ENABLE_ArrayCount           { get { return 0;}}
        public static string  FILTER_1_ENABLE_Description          { get { return "ENABLE";}} // ENABLE
        public static UInt32  FILTER_1_ENABLE_ParameterNumber      { get { return 5;}} // 5
        /// <summary>
        /// ENABLE uses a size of 6 in the command string, even though the value never exceeds 2.
        /// </summary>
        public static UInt32  FILTER_1_ENABLE_MaxParameterSize     { get { return 6;}} // 6
        public static UInt32  FILTER_1_ENABLE_PropertyID           { get { return 33;}}// FILTER_1_ENABLE

        /// <returns>
        ///  FILTER_1_ALL
        /// </returns>
        public static UInt32  FILTER_1_ALL_Max                  { get { return 3;}} // MAX ALL
        public static UInt32  FILTER_1_ALL_Min                  { get { return 0;}}
        public static UInt32  FILTER_1_ALL_Default              { get { return 1;}}
        public static UInt32  FILTER_1_ALL_Increment            { get { return 1;}}
        public static byte    FILTER_1_ALL_Precision            { get { return 1;}}
        public static Boolean FILTER_1_ALL_ReadOnly             { get { return false;}}
        public static UInt32  FILTER_1_ALL_ArrayCount           { get { return 0;}}
        public static string  FILTER_1_ALL_Description          { get { return "ALL";}} // ALL
        public static UInt32  FILTER_1_ALL_ParameterNumber      { get { return 6;}} // 6
        /// <summary>
        /// Three, matching the length limit in IsValidFILTER_1_ALL. GetEPACommandPayload pads ALL
        /// to this length with NUL characters.
        /// </summary>
        public static UInt32  FILTER_1_ALL_MaxParameterSize     { get { return 3;}} // 3
        public static UInt32  FILTER_1_ALL_PropertyID           { get { return 34;}}// FILTER_1_ALL

        /// <returns>
        ///  Block ID
        /// </returns>
        public static UInt32  ID_Max                  { get { return 4294967040;}}
        public static UInt32  ID_Min                  { get { return 0;}}
        public static UInt32  ID_Default              { get { return 0;}}
        public static UInt32  ID_Increment            { get { return 1;}}
        public static byte    ID_Precision            { get { return 1;}}
        public static Boolean ID_ReadOnly             { get { return false;}}
        public static UInt32  ID_ArrayCount           { get { return 0;}}
        public static string  ID_Description          { get { return "";}}
        public static UInt32  ID_ParameterNumber      { get { return 0;}}
        /// <summary>
        /// ID reports 0 here, so it adds nothing to the length from GetEPAPayloadLength.
        /// </summary>
        public static UInt32  ID_MaxParameterSize     { get { return 0;}}
        public static UInt32  ID_PropertyID           { get { return 1582;}}// ID

        /// <returns>
        ///  Block Label
        /// </returns>
        public static UInt32  Label_Max                  { get { return 255;}}
        /// <summary>
        /// Label_Max is the same 255-character limit that IsValidLabel applies.
        /// </summary>
        public static UInt32  Label_Min                  { get { return 0;}}
        public static UInt32  Label_Default              { get { return 0;}}
        public static UInt32  Label_Increment            { get { return 1;}}
        public static byte    Label_Precision            { get { return 1;}}
        public static Boolean Label_ReadOnly             { get { return false;}}
        public static UInt32  Label_ArrayCount           { get { return 0;}}
        public static string  Label_Description          { get { return "";}}
        public static UInt32  Label_ParameterNumber      { get { return 0;}}
        public static UInt32  Label_MaxParameterSize     { get { return 0;}}
        public static UInt32 Label_PropertyID { get { return 65538; } }// Block Label


    //
    // CTIMP013ProcessingFILTER_1 public Methods
    //

        public virtual void SetDefaultValues()
        {
            // Assigned through the setters, so a reset raises PropertyChanged for each property
            // whose default is accepted.
            FILTER_1_TYPE               = 0;
            FILTER_1_FCY                = 1000.000m;
            FILTER_1_GAIN               = 0.000m;
            FILTER_1_BW                 = 0.330m;
            FILTER_1_ENABLE             = 0;
            FILTER_1_ALL                = "";
            Id                          = 0;
            Label                       = "";
        }

        public void SetValues(CTIMP013ProcessingFILTER_1 timp013processingfilter_1) 
        {
            // Copies through the setters in declaration order, so each value is re-validated and
            // an event fires for each one. Unlike SetPayloadData, there is no option to keep the
            // current Id.
            FILTER_1_TYPE               = timp013processingfilter_1.FILTER_1_TYPE;
            FILTER_1_FCY                = timp013processingfilter_1.FILTER_1_FCY;
            FILTER_1_GAIN               = timp013processingfilter_1.FILTER_1_GAIN;
            FILTER_1_BW                 = timp013processingfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE             = timp013processingfilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL                = timp013processingfilter_1.FILTER_1_ALL;
            Id                          = timp013processingfilter_1.Id;
            Label                       = timp013processingfilter_1.Label;
        }

        public override Boolean Equals(object other)
        {
            // Compares all eight stored fields of the other instance, with strings compared by
            // content. Any object of another type, and null, gives false.
            return (other is CTIMP013ProcessingFILTER_1) &&
                (_TIMP013ProcessingFILTER_1.FILTER_1_TYPE == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.FILTER_1_TYPE) &&
                (_TIMP013ProcessingFILTER_1.FILTER_1_FCY == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.FILTER_1_FCY) &&
                (_TIMP013ProcessingFILTER_1.FILTER_1_GAIN == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.FILTER_1_GAIN) &&
                (_TIMP013ProcessingFILTER_1.FILTER_1_BW == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.FILTER_1_BW) &&
                (_TIMP013ProcessingFILTER_1.FILTER_1_ENABLE == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.FILTER_1_ENABLE) &&
                (_TIMP013ProcessingFILTER_1.FILTER_1_ALL == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.FILTER_1_ALL) &&
                (_TIMP013ProcessingFILTER_1.ID == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.ID) &&
                (_TIMP013ProcessingFILTER_1.Label == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return  this.IsValidFILTER_1_TYPE(_TIMP013ProcessingFILTER_1.FILTER_1_TYPE) ||
                    this.IsValidFILTER_1_FCY(_TIMP013ProcessingFILTER_1.FILTER_1_FCY) ||
                    this.IsValidFILTER_1_GAIN(_TIMP013ProcessingFILTER_1.FILTER_1_GAIN) ||
                    this.IsValidFILTER_1_BW(_TIMP013ProcessingFILTER_1.FILTER_1_BW) ||
                    this.IsValidFILTER_1_ENABLE(_TIMP013ProcessingFILTER_1.FILTER_1_ENABLE) ||
                    this.IsValidFILTER_1_ALL(_TIMP013ProcessingFILTER_1.FILTER_1_ALL) ||
                    this.IsValidID(_TIMP013ProcessingFILTER_1.ID) ||
                    this.IsValidLabel(_TIMP013ProcessingFILTER_1.Label);
        }

        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean bRVal = true;

            // Starts the output payload with this type's data-type code; the body bytes are filled
            // in below.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013ProcessingFILTER_1, 2);

            try
            {
                // Both strings are wrapped as nested payloads first, so their encoded lengths are
                // known before the buffer is sized.
                C1Packet.SPayload FILTER_1_ALL = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_1.FILTER_1_ALL, 0);
                C1Packet.SPayload Label = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_1.Label, 0);
                UInt32 popOffset = 0;

                // The 50 fixed bytes are 1 for TYPE, 16 each for FCY, GAIN and BW, and 1 for
                // ENABLE. Four more hold the ID between the two nested string payloads.
                UInt32 uiPayloadLength = 50 + FILTER_1_ALL.Header.PayloadLength + 4 + Label.Header.PayloadLength;
                payload.Payload = new Byte[uiPayloadLength];
                payload.Payload[popOffset++] = _TIMP013ProcessingFILTER_1.FILTER_1_TYPE;
                // Each decimal is narrowed to a 4-byte float but given a 16-byte slot, so FCY
                // starts at offset 1, GAIN at 17 and BW at 33. SetPayloadData reads with the same
                // stride.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, popOffset);
                popOffset += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, popOffset);
                popOffset += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, popOffset);
                popOffset += 16;
                payload.Payload[popOffset++] = _TIMP013ProcessingFILTER_1.FILTER_1_ENABLE;
                // The nested ALL payload starts at offset 50, right after ENABLE.
                C1Packet.PayloadToByteArray(FILTER_1_ALL).CopyTo(payload.Payload, (int)popOffset);
                popOffset += FILTER_1_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_1.ID).CopyTo(payload.Payload, (int)popOffset);
                popOffset += 4;
                C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, (int)popOffset);
                popOffset += Label.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while packing returns false. The payload keeps whatever was set up
                // before the failure.
                bRVal = false;
            }

            return bRVal;
        }

        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean bRVal = true;

            // A payload of any other data type is rejected without touching state.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013ProcessingFILTER_1)
            {
                try
                {
                    // With notifications off, the setters below still clamp and validate but raise
                    // no per-property events.
                    if (!(sendNotifications)) _SendNotification = false;
                    UInt32 popOffset = 0;
                    // Fields are read in the order and at the offsets GetPayloadData writes: 0,
                    // then 1, 17, 33 and 49. Each decimal comes from the first 4 bytes of its
                    // 16-byte slot.
                    FILTER_1_TYPE = payload.Payload[popOffset++];
                    FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)popOffset);popOffset += 16;
                    FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)popOffset);popOffset += 16;
                    FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)popOffset);popOffset += 16;
                    FILTER_1_ENABLE = payload.Payload[popOffset++];
                    // popOffset is passed by ref so the helper can move it past the nested ALL
                    // payload before the ID is read.
                    C1Packet.SPayload filter1AllPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref popOffset);
                    // A decoded string longer than three characters fails IsValidFILTER_1_ALL, so
                    // the previous value is kept.
                    FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(filter1AllPayload.Payload);
                    // The if covers only the Id assignment; the 4-byte skip after the semicolon
                    // always runs. So with isCopy true, the ID keeps its value and the Label is
                    // still read from the right offset.
                    if (!(isCopy)) Id = BitConverter.ToUInt32(payload.Payload, (int)popOffset);popOffset += 4;
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref popOffset);
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    // One combined notification, named after the data type, stands in for the
                    // suppressed per-property ones.
                    if (!(sendNotifications)) 
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingFILTER_1");
                    }
                }
                catch
                {
                    // Restores notifications on failure but raises no combined event. Fields
                    // assigned before the exception keep their new values.
                    if (!(sendNotifications)) _SendNotification = true;
                    bRVal = false;
                }
            }
            else
            {
                bRVal = false;
            }

            return bRVal;
        }

        // COMMAND METHODS

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is 4, then the block ID, then a comma; the overload below appends one
            // line per parameter after it. With Id 7 and the default FCY of 1000.000, the FCY line
            // reads 4,7,4,2,1000.000 followed by CRLF.
            string macroString = String.Format("{0},{1},", (UInt16)4, Id);
            GetEPAConfigString(macroString, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, one CRLF-terminated line for each
            // of parameters 1 to 5; FILTER_1_ALL is not written. The decimal lines use invariant
            // culture, so the separator is always a period.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, FILTER_1_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)2, FILTER_1_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)3, FILTER_1_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)4, FILTER_1_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)5, FILTER_1_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with just 4, a comma and the ID, for example 4,7, with no
            // line ending.
            configString = String.Format("{0},{1}", (UInt16)4, Id);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 4 is handled. Any other sub-block number, or a parameter outside 1–6,
            // leaves macrostring as it was passed in.
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_TYPE);
                        break;

                    case 2:
                        // Invariant culture keeps the decimal separator a period; for example,
                        // prefix P and FCY 1000.5 give P,1000.5.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
                        break;

                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_GAIN);
                        break;

                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
                        break;

                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                        break;

                    case 6:
                        // ALL is written as stored, which may be an empty string.
                        macrostring = String.Format("{0},{1}", prefix, FILTER_1_ALL);
                        break;

                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the sizes the command string uses: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is
            // not counted.
            UInt32 payloadLengthValue = FILTER_1_TYPE_MaxParameterSize +
                                        FILTER_1_FCY_MaxParameterSize +
                                        FILTER_1_GAIN_MaxParameterSize +
                                        FILTER_1_BW_MaxParameterSize +
                                        FILTER_1_ENABLE_MaxParameterSize +
                                        FILTER_1_ALL_MaxParameterSize +
                                        ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadLengthValue);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the fields in parameter order, each sized by its MaxParameterSize, so the
            // result lines up with the reads in SetEPACommandPayload. ID and Label are not part of
            // this string.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
            // FILTER_1_ALL never exceeds three characters, so padding with NUL always yields
            // exactly three; an empty value becomes three NULs.
            payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields at the same widths and in the same order used by
        /// GetEPACommandPayload. Exceptions from the conversions are not caught here, and
        /// fields set before the failing one stay changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // Convert.ToByte throws OverflowException for a number outside 0–255. A number inside
            // that range still goes through the setter's clamp to 0–11.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_TYPE_MaxParameterSize));
            // FCY, GAIN and BW are assigned as parsed and then clamped and step-checked by their
            // setters. An off-step value is therefore dropped without an error.
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_FCY_MaxParameterSize);
            FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_ENABLE_MaxParameterSize));
            // Substring throws if fewer than three characters remain at offset. Trim removes the
            // NUL padding added by GetEPACommandPayload, so ab followed by one NUL comes back as
            // ab.
            FILTER_1_ALL = payload.Substring(offset, (int)FILTER_1_ALL_MaxParameterSize).Trim('\0');offset += (int)FILTER_1_ALL_MaxParameterSize;

        }

    //
    // Protected and private Methods
    //
        /// <summary>
        ///     Checks a value for   FILTER_1_TYPE range
        /// </summary>
        /// <param name="filter_1_type"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidFILTER_1_TYPE(byte filter_1_type) 
        {
            // Accepts 0 through 11; with a step of 1, every whole byte in that range passes. For
            // example, 11 is valid and 12 is not.
            Boolean bRVal = true;

            // check Valid Range
            if (filter_1_type < 0 || filter_1_type > 11)
            {
                bRVal = false;
            }
            // check Valid Increment from Min (ignore max value since it does not fall in increment range)
            else if (((filter_1_type % (System.Decimal)1) != 0) && (filter_1_type != 11))
            {
                bRVal = false;
            } 
            
            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   FILTER_1_FCY range
        /// </summary>
        /// <param name="filter_1_fcy"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidFILTER_1_FCY(decimal filter_1_fcy) 
        {
            // Both sides are scaled by 1000 and rounded to Int64, so the step test works on whole
            // numbers. For example, 20.01 becomes 20010 with remainder 0 against 10, so it is
            // valid; 20.015 becomes 20015 with remainder 5, so it is not. Digits past the third
            // decimal are rounded away first, so 20.0104 counts as 20010.
            Boolean bRVal = true;

            // check Valid Range
            if (Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(20.000m*1000) ||
                Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(20000.000m*1000))
            {
                bRVal = false;
            }
            // check Valid Increment from Min (ignore max value since it does not fall in increment range)
            else if (((Convert.ToInt64(filter_1_fcy*1000) % Convert.ToInt64(0.0100m*1000)) != 0) && (filter_1_fcy != 20000.000m))
            {
                bRVal = false;
            } 
            

            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   FILTER_1_GAIN range
        /// </summary>
        /// <param name="filter_1_gain"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidFILTER_1_GAIN(decimal filter_1_gain) 
        {
            // Uses the same scaling as FCY, and negatives work too, since only a zero remainder
            // passes. For example, -3.25 gives -3250, remainder 0, valid; -3.255 gives -3255,
            // remainder -5, invalid.
            Boolean bRVal = true;

            // check Valid Range
            if (Convert.ToInt64(filter_1_gain * 1000) < Convert.ToInt64(-15.000m*1000) ||
                Convert.ToInt64(filter_1_gain * 1000) > Convert.ToInt64(15.000m*1000))
            {
                bRVal = false;
            }
            // check Valid Increment from Min (ignore max value since it does not fall in increment range)
            else if (((Convert.ToInt64(filter_1_gain*1000) % Convert.ToInt64(0.0100m*1000)) != 0) && (filter_1_gain != 15.000m))
            {
                bRVal = false;
            } 
            

            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   FILTER_1_BW range
        /// </summary>
        /// <param name="filter_1_bw"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidFILTER_1_BW(decimal filter_1_bw) 
        {
            // The step scales to 1, so every rounded value passes the step test and only the
            // 0.05–5 range decides. For example, 0.0499 scales to 49.9, rounds to 50 and is
            // accepted.
            Boolean bRVal = true;

            // check Valid Range
            if (Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(0.05m*1000) ||
                Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(5*1000))
            {
                bRVal = false;
            }
            // check Valid Increment from Min (ignore max value since it does not fall in increment range)
            else if (((Convert.ToInt64(filter_1_bw*1000) % Convert.ToInt64(0.0010m*1000)) != 0) && (filter_1_bw != 5.000m))
            {
                bRVal = false;
            } 
            

            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   FILTER_1_ENABLE range
        /// </summary>
        /// <param name="filter_1_enable"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidFILTER_1_ENABLE(byte filter_1_enable) 
        {
            // Accepts 0, 1 and 2. A larger byte returns false, though the setter has already
            // clamped it to 2 before calling this.
            Boolean bRVal = true;

            // check Valid Range
            if (filter_1_enable < 0 || filter_1_enable > 2)
            {
                bRVal = false;
            }
            // check Valid Increment from Min (ignore max value since it does not fall in increment range)
            else if (((filter_1_enable % (System.Decimal)1) != 0) && (filter_1_enable != 2))
            {
                bRVal = false;
            } 
            
            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   FILTER_1_ALL range
        /// </summary>
        /// <param name="filter_1_all"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidFILTER_1_ALL(string filter_1_all) 
        {
            // Only null and strings longer than three characters fail; an empty string is valid.
            Boolean bRVal = true;

            // check Valid Range
            if (filter_1_all == null || filter_1_all.Length < 0 || filter_1_all.Length > 3)
            {
                bRVal = false;
            }

            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   ID range
        /// </summary>
        /// <param name="id"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidID(UInt32 id) 
        {
            // Accepts 0 through 4294967040, so only the top 255 UInt32 values fail. For example,
            // 4294967041 returns false.
            Boolean bRVal = true;

            // check Valid Range
            if (id < 0 || id > 4294967040)
            {
                bRVal = false;
            }
            // check Valid Increment from Min (ignore max value since it does not fall in increment range)
            else if (((id % (System.Decimal)1) != 0) && (id != 4294967040))
            {
                bRVal = false;
            } 
            return bRVal;
        }
        /// <summary>
        ///     Checks a value for   Label range
        /// </summary>
        /// <param name="label"> value to check </param>
        /// <returns>
        ///     Returns True if valid
        /// </returns>
        protected Boolean IsValidLabel(string label) 
        {
            // Null, or more than 255 characters, fails; the empty string is valid.
            Boolean bRVal = true;

            // check Valid Range
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                bRVal = false;
            }

            return bRVal;
        }
    //
    // CTIMP013ProcessingFILTER_1 public Events
    //

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="name">Property name.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached, or while SetPayloadData has
            // notifications turned off.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


    }

}
