/*
 * Holds one filter's settings (type, FCY, GAIN, BW, enable flag, ALL text, ID and Label) in a
 * private struct and exposes them as change-notifying properties. The numeric setters clamp to
 * fixed bounds, then validate, and quietly keep the old value when a check fails; the string
 * setters validate only. The same values travel in two forms. One is a binary payload of type
 * 1079, built by GetPayloadData and read back at matching offsets by SetPayloadData. The other is
 * text for sub-block 16 (config lines, macro values and fixed-width command strings) keyed by
 * parameter numbers 1 to 6. Static properties supply the bounds, steps and widths that setters,
 * validators and text encoders share.
 */
namespace AlmeLia
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Text;

    #endregion // Using Directives

    // This class was machine generated.

    // BEGIN COMPONENT, FILTER, 13. 

    public class CTIMP017ProcessingFILTER_13 : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Backing store for every instance property. Being a struct held by value, its numbers
        /// start at zero and its strings at null until the constructor runs.
        /// </summary>
        private STIMP017ProcessingFILTER_13  _TIMP017ProcessingFILTER_13;
        /// <summary>
        /// Gates OnPropertyChanged. It starts true and is cleared only inside SetPayloadData when
        /// the caller asks for notifications to be held back; that method sets it true again on
        /// both its success and failure paths.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// The strings are set directly on the struct before SetDefaultValues, so they are non-null
        /// even if an override of that virtual method does not assign them. No handler can be
        /// attached yet, so the setter calls made here raise no events.
        /// </summary>
        public CTIMP017ProcessingFILTER_13()
        {
            _TIMP017ProcessingFILTER_13.FILTER_13_ALL = String.Empty;
            _TIMP017ProcessingFILTER_13.Label = String.Empty;
            
            // SetDefaultValues is virtual and called from the base constructor, so a derived
            // override runs before the derived constructor body has initialised its own fields.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so each
        /// copied value is clamped and validated again. A null source throws NullReferenceException
        /// from SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_13(CTIMP017ProcessingFILTER_13 timp017processingfilter_13) : this()
        {
            SetValues(timp017processingfilter_13);
        }

        ~CTIMP017ProcessingFILTER_13()
        {
        }

        #endregion // Constructors

        #region Instance Properties

        /// <summary>
        /// Clamps first, then validates, so out-of-range bytes are pulled to the nearest bound
        /// rather than rejected; for example 12 is stored as 11 and raises "FILTER_13_TYPE".
        /// </summary>
        public Byte FILTER_13_TYPE
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_TYPE; }
            set 
            {
                if (value > FILTER_13_TYPE_Max)
                {
                    value = FILTER_13_TYPE_Max;
                }
                if (value < FILTER_13_TYPE_Min)
                {
                    value = FILTER_13_TYPE_Min;
                }
                if (IsValidFILTER_13_TYPE(value))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_TYPE = value;
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        /// <summary>
        /// The value is clamped to 20 to 20000 and then checked against the 0.01 step. 25000
        /// becomes 20000 and is accepted. 1000.005 stays in range but fails the step check, so the
        /// old value is kept and no event is raised.
        /// </summary>
        public Decimal FILTER_13_FCY
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_FCY; }
            set 
            {
                if (value > FILTER_13_FCY_Max)
                {
                    value = FILTER_13_FCY_Max;
                }
                if (value < FILTER_13_FCY_Min)
                {
                    value = FILTER_13_FCY_Min;
                }
                if (IsValidFILTER_13_FCY(value))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_FCY = value;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }

        /// <summary>
        /// Clamps to -15 to 15 before validating; for example -20 is stored as -15. Values off the
        /// 0.01 step are dropped without an event.
        /// </summary>
        public Decimal FILTER_13_GAIN
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_GAIN; }
            set 
            {
                if (value > FILTER_13_GAIN_Max)
                {
                    value = FILTER_13_GAIN_Max;
                }
                if (value < FILTER_13_GAIN_Min)
                {
                    value = FILTER_13_GAIN_Min;
                }
                if (IsValidFILTER_13_GAIN(value))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_GAIN = value;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamps to 0.05 to 5 before validating; for example 0.01 is stored as 0.05.
        /// </summary>
        public Decimal FILTER_13_BW
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_BW; }
            set 
            {
                if (value > FILTER_13_BW_Max)
                {
                    value = FILTER_13_BW_Max;
                }
                if (value < FILTER_13_BW_Min)
                {
                    value = FILTER_13_BW_Min;
                }
                if (IsValidFILTER_13_BW(value))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_BW = value;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        /// <summary>
        /// Clamps to 0 to 2; for example 7 is stored as 2.
        /// </summary>
        public Byte FILTER_13_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_ENABLE; }
            set 
            {
                if (value > FILTER_13_ENABLE_Max)
                {
                    value = FILTER_13_ENABLE_Max;
                }
                if (value < FILTER_13_ENABLE_Min)
                {
                    value = FILTER_13_ENABLE_Min;
                }
                if (IsValidFILTER_13_ENABLE(value))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_ENABLE = value;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped or truncated. A null value or a value longer than 3 characters,
        /// such as "ABCD", fails IsValidFILTER_13_ALL and leaves the old text in place.
        /// </summary>
        public String FILTER_13_ALL
        {
            get { return _TIMP017ProcessingFILTER_13.FILTER_13_ALL; }
            set 
            {
                if (IsValidFILTER_13_ALL(value))
                {
                    _TIMP017ProcessingFILTER_13.FILTER_13_ALL = value;
                    OnPropertyChanged("FILTER_13_ALL");
                }
            }
        }

        /// <summary>
        /// UInt32 cannot go below ID_Min (0), so only the upper clamp can take effect; 0xFFFFFFFF
        /// is stored as 0xFFFFFF00.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017ProcessingFILTER_13.ID; }
            set 
            {
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                if (value < ID_Min)
                {
                    value = ID_Min;
                }
                if (IsValidID(value))
                {
                    _TIMP017ProcessingFILTER_13.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// A null Label or one longer than 255 characters is rejected whole, not shortened, and no
        /// event is raised.
        /// </summary>
        public String Label
        {
            get { return _TIMP017ProcessingFILTER_13.Label; }
            set 
            {
                if (IsValidLabel(value))
                {
                    _TIMP017ProcessingFILTER_13.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion // Instance Properties

        #region Class Properties

        /// <summary>
        /// The _Max and _Min pairs drive both the setter clamps and the IsValid checks, and
        /// _Increment drives the step checks, so changing a bound changes both clamping and
        /// validation.
        /// </summary>
        public static Byte FILTER_13_TYPE_Max { get { return (11); } }

        public static Byte FILTER_13_TYPE_Min { get { return (0); } }

        public static Byte FILTER_13_TYPE_Default { get { return (0); } }

        public static Byte FILTER_13_TYPE_Increment { get { return (1); } }
        
        public static Byte FILTER_13_TYPE_Precision { get { return (1); } }

        public static Boolean FILTER_13_TYPE_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_13_TYPE_ArrayCount { get { return (0); } }

        public static String FILTER_13_TYPE_Description { get { return "TYPE"; } }

        /// <summary>
        /// GetEPAConfigString and GetEPAMacroString use literal parameter numbers 1 to 6 rather
        /// than these properties, so a change here has to be made there as well.
        /// </summary>
        public static UInt32 FILTER_13_TYPE_ParameterNumber { get { return (0x0001); } }

        /// <summary>
        /// The _MaxParameterSize values are the character widths of the fields in the command
        /// strings. GetEPACommandPayload writes them, SetEPACommandPayload reads them and
        /// GetEPAPayloadLength sums them, so all three move together.
        /// </summary>
        public static UInt32 FILTER_13_TYPE_MaxParameterSize { get { return (0x0003); } }

        public static UInt32 FILTER_13_TYPE_PropertyID { get { return (0x00000174); } }

        public static Decimal FILTER_13_FCY_Max { get { return (20000.000M); } }

        public static Decimal FILTER_13_FCY_Min { get { return (20.000M); } }

        /// <summary>
        /// SetDefaultValues assigns literals rather than reading the _Default properties, so the
        /// two must be kept in step by hand.
        /// </summary>
        public static Decimal FILTER_13_FCY_Default { get { return (1000.000M); } }

        /// <summary>
        /// The validators scale this by 1000, giving a step of 10 thousandths. A value is on the
        /// step when its value times 1000, as an integer, divides by 10.
        /// </summary>
        public static Decimal FILTER_13_FCY_Increment { get { return (0.010M); } }
        
        public static Byte FILTER_13_FCY_Precision { get { return (2); } }

        public static Boolean FILTER_13_FCY_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_13_FCY_ArrayCount { get { return (0); } }

        public static String FILTER_13_FCY_Description { get { return "FCY"; } }

        public static UInt32 FILTER_13_FCY_ParameterNumber { get { return (0x0002); } }

        public static UInt32 FILTER_13_FCY_MaxParameterSize { get { return (0x000A); } }

        public static UInt32 FILTER_13_FCY_PropertyID { get { return (0x00000175); } }

        public static Decimal FILTER_13_GAIN_Max { get { return (15.000M); } }

        public static Decimal FILTER_13_GAIN_Min { get { return (-15.000M); } }

        public static Decimal FILTER_13_GAIN_Default { get { return (0.000M); } }

        public static Decimal FILTER_13_GAIN_Increment { get { return (0.010M); } }
        
        public static Byte FILTER_13_GAIN_Precision { get { return (2); } }

        public static Boolean FILTER_13_GAIN_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_13_GAIN_ArrayCount { get { return (0); } }

        public static String FILTER_13_GAIN_Description { get { return "GAIN"; } }

        public static UInt32 FILTER_13_GAIN_ParameterNumber { get { return (0x0003); } }

        public static UInt32 FILTER_13_GAIN_MaxParameterSize { get { return (0x0007); } }

        public static UInt32 FILTER_13_GAIN_PropertyID { get { return (0x00000176); } }

        public static Decimal FILTER_13_BW_Max { get { return (5.000M); } }

        public static Decimal FILTER_13_BW_Min { get { return (0.050M); } }

        public static Decimal FILTER_13_BW_Default { get { return (0.330M); } }

        /// <summary>
        /// Scaled by 1000 this step is 1, so every BW value expressed in whole thousandths passes
        /// the step check.
        /// </summary>
        public static Decimal FILTER_13_BW_Increment { get { return (0.001M); } }
        
        public static Byte FILTER_13_BW_Precision { get { return (2); } }

        public static Boolean FILTER_13_BW_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_13_BW_ArrayCount { get { return (0); } }

        public static String FILTER_13_BW_Description { get { return "BW"; } }

        public static UInt32 FILTER_13_BW_ParameterNumber { get { return (0x0004); } }

        public static UInt32 FILTER_13_BW_MaxParameterSize { get { return (0x0007); } }

        public static UInt32 FILTER_13_BW_PropertyID { get { return (0x00000177); } }

        public static Byte FILTER_13_ENABLE_Max { get { return (2); } }

        public static Byte FILTER_13_ENABLE_Min { get { return (0); } }

        public static Byte FILTER_13_ENABLE_Default { get { return (0); } }

        public static Byte FILTER_13_ENABLE_Increment { get { return (1); } }
        
        public static Byte FILTER_13_ENABLE_Precision { get { return (1); } }

        public static Boolean FILTER_13_ENABLE_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_13_ENABLE_ArrayCount { get { return (0); } }

        public static String FILTER_13_ENABLE_Description { get { return "ENABLE"; } }

        public static UInt32 FILTER_13_ENABLE_ParameterNumber { get { return (0x0005); } }

        public static UInt32 FILTER_13_ENABLE_MaxParameterSize { get { return (0x0006); } }

        public static UInt32 FILTER_13_ENABLE_PropertyID { get { return (0x00000178); } }

        /// <summary>
        /// For ALL these bounds are string lengths, not numeric values: IsValidFILTER_13_ALL
        /// accepts lengths 0 to 3.
        /// </summary>
        public static UInt32 FILTER_13_ALL_Max { get { return (0x00000003); } }

        public static UInt32 FILTER_13_ALL_Min { get { return (0x00000000); } }

        public static UInt32 FILTER_13_ALL_Default { get { return (0x00000001); } }

        public static UInt32 FILTER_13_ALL_Increment { get { return (0x00000001); } }
        
        public static Byte FILTER_13_ALL_Precision { get { return (1); } }

        public static Boolean FILTER_13_ALL_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_13_ALL_ArrayCount { get { return (0); } }

        public static String FILTER_13_ALL_Description { get { return "ALL"; } }

        public static UInt32 FILTER_13_ALL_ParameterNumber { get { return (0x0006); } }

        public static UInt32 FILTER_13_ALL_MaxParameterSize { get { return (0x0003); } }

        public static UInt32 FILTER_13_ALL_PropertyID { get { return (0x00000179); } }

        /// <summary>
        /// 0xFFFFFF00 is 4294967040, the largest ID the setter stores.
        /// </summary>
        public static UInt32 ID_Max { get { return (0xFFFFFF00); } }

        public static UInt32 ID_Min { get { return (0x00000000); } }

        public static UInt32 ID_Default { get { return (0x00000000); } }

        public static UInt32 ID_Increment { get { return (0x00000001); } }
        
        public static Byte ID_Precision { get { return (1); } }

        public static Boolean ID_ReadOnly { get { return (false); } }

        public static UInt32 ID_ArrayCount { get { return (0); } }

        public static String ID_Description { get { return ""; } }

        public static UInt32 ID_ParameterNumber { get { return (0x0000); } }

        public static UInt32 ID_MaxParameterSize { get { return (0x0000); } }

        public static UInt32 ID_PropertyID { get { return (0x0000062E); } }

        /// <summary>
        /// For Label these bounds are string lengths: 0 to 255 characters.
        /// </summary>
        public static UInt32 Label_Max { get { return (0x000000FF); } }

        public static UInt32 Label_Min { get { return (0x00000000); } }

        public static UInt32 Label_Default { get { return (0x00000000); } }

        public static UInt32 Label_Increment { get { return (0x00000001); } }
        
        public static Byte Label_Precision { get { return (1); } }

        public static Boolean Label_ReadOnly { get { return (false); } }

        public static UInt32 Label_ArrayCount { get { return (0); } }

        public static String Label_Description { get { return ""; } }

        public static UInt32 Label_ParameterNumber { get { return (0x0000); } }

        public static UInt32 Label_MaxParameterSize { get { return (0x0000); } }

        public static UInt32 Label_PropertyID { get { return (0x00010002); } }

        #endregion // Class Properties

        #region Instance Methods

        /// <summary>
        /// Assigns through the setters, so each value passes clamping and validation and raises
        /// PropertyChanged when a handler is attached. FILTER_13_ALL and Label become empty
        /// strings, which pass the length checks.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_13_TYPE = 0;
            FILTER_13_FCY = 1000.000M;
            FILTER_13_GAIN = 0.000M;
            FILTER_13_BW = 0.330M;
            FILTER_13_ENABLE = 0;
            FILTER_13_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, including ID. Shared strings are immutable,
        /// so later changes to either object do not affect the other.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_13 timp017processingfilter_13)
        {
            FILTER_13_TYPE = timp017processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp017processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp017processingfilter_13.FILTER_13_GAIN;
            FILTER_13_BW = timp017processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp017processingfilter_13.FILTER_13_ENABLE;
            FILTER_13_ALL = timp017processingfilter_13.FILTER_13_ALL;
            ID = timp017processingfilter_13.ID;
            Label = timp017processingfilter_13.Label;
        }

        /// <summary>
        /// Compares the backing struct fields directly. Decimal equality is by numeric value, so
        /// 1000.000M equals 1000M, and the strings compare ordinally by content.
        /// </summary>
        public override Boolean Equals(object other)
        {
            return other is CTIMP017ProcessingFILTER_13 &&
                _TIMP017ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.FILTER_13_TYPE &&
                _TIMP017ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.FILTER_13_FCY &&
                _TIMP017ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.FILTER_13_GAIN &&
                _TIMP017ProcessingFILTER_13.FILTER_13_BW == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.FILTER_13_BW &&
                _TIMP017ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.FILTER_13_ENABLE &&
                _TIMP017ProcessingFILTER_13.FILTER_13_ALL == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.FILTER_13_ALL &&
                _TIMP017ProcessingFILTER_13.ID == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.ID &&
                _TIMP017ProcessingFILTER_13.Label == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.Label;
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return IsValidFILTER_13_TYPE(_TIMP017ProcessingFILTER_13.FILTER_13_TYPE) ||
            IsValidFILTER_13_FCY(_TIMP017ProcessingFILTER_13.FILTER_13_FCY) ||
            IsValidFILTER_13_GAIN(_TIMP017ProcessingFILTER_13.FILTER_13_GAIN) ||
            IsValidFILTER_13_BW(_TIMP017ProcessingFILTER_13.FILTER_13_BW) ||
            IsValidFILTER_13_ENABLE(_TIMP017ProcessingFILTER_13.FILTER_13_ENABLE) ||
            IsValidFILTER_13_ALL(_TIMP017ProcessingFILTER_13.FILTER_13_ALL) ||
            IsValidID(_TIMP017ProcessingFILTER_13.ID) ||
            IsValidLabel(_TIMP017ProcessingFILTER_13.Label);
        }

        /// <summary>
        /// Serialises the fields into a payload of type 1079 whose byte layout SetPayloadData reads
        /// back at the same offsets. It returns false if any step throws, in which case the payload
        /// may be only partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean returnValue = true;

            C1Packet.InitPayload(out payload, (UInt32)1079, 2);

            try
            {
                // The two strings are wrapped as nested payloads first so that the lengths in
                // their headers can size the outer byte array.
                C1Packet.SPayload FILTER_13_ALLPayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_13.FILTER_13_ALL, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_13.Label, 0);

                UInt32 iii = 0;

                // There are 50 fixed bytes: 1 for TYPE, three 16-byte slots for FCY, GAIN and BW,
                // and 1 for ENABLE. The total adds the ALL block, 4 bytes of ID and the Label
                // block.
                UInt32 payloadLength =
                    (50) +
                    FILTER_13_ALLPayload.Header.PayloadLength +
                    (UInt32)4 +
                    LabelPayload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                payload.Payload[iii++] = _TIMP017ProcessingFILTER_13.FILTER_13_TYPE;
                // FCY is narrowed to a 4-byte Single written at offset 1, and the rest of its
                // 16-byte slot stays zero. BitConverter writes in the machine's byte order.
                BitConverter.GetBytes(Convert.ToSingle(_TIMP017ProcessingFILTER_13.FILTER_13_FCY)).CopyTo(payload.Payload, iii);

                // Each float slot is 16 bytes wide, putting GAIN at offset 17, BW at 33 and ENABLE
                // at 49.
                iii += 16;
                BitConverter.GetBytes(Convert.ToSingle(_TIMP017ProcessingFILTER_13.FILTER_13_GAIN)).CopyTo(payload.Payload, iii);

                iii += 16;
                BitConverter.GetBytes(Convert.ToSingle(_TIMP017ProcessingFILTER_13.FILTER_13_BW)).CopyTo(payload.Payload, iii);

                iii += 16;
                // After ENABLE the index is 50, where the nested ALL block starts.
                payload.Payload[iii++] = _TIMP017ProcessingFILTER_13.FILTER_13_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_13_ALLPayload).CopyTo(payload.Payload, iii);

                // The index advances by the header-reported ALL length, which matches the amount
                // reserved for it in the length sum.
                iii += FILTER_13_ALLPayload.Header.PayloadLength;
                // The ID is written as 4 bytes in machine byte order, and the Label block follows
                // it.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_13.ID).CopyTo(payload.Payload, iii);

                iii += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, iii);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Exceptions are swallowed here; the caller sees only false.
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads a type-1079 payload at the offsets GetPayloadData uses and assigns each value
        /// through its setter, so received numbers are clamped and validated. With isCopy the ID is
        /// left untouched. With sendNotifications false, per-property events are held back and one
        /// combined event is raised at the end.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean returnValue = true;

            // A payload of any other type is refused without touching any field.
            if (payload.Header.PayloadType == 1079)
            {
                try
                {
                    UInt32 iii = 0;

                    // Clearing the flag suppresses the per-property events raised by the
                    // assignments below.
                    if (!sendNotifications) _SendNotification = false;

                    FILTER_13_TYPE = payload.Payload[iii++];
                    // The Single is converted to Decimal, which keeps at most 7 significant
                    // digits; a stored 0.33f reads back as 0.33, which passes BW's checks.
                    FILTER_13_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)(iii));

                    // Skips the rest of the 16-byte slot, matching the writer's stride.
                    iii += 16;
                    FILTER_13_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)(iii));

                    iii += 16;
                    FILTER_13_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)(iii));

                    iii += 16;
                    FILTER_13_ENABLE = payload.Payload[iii++];
                    // The index is passed by ref, and the ID read below uses it unchanged, so this
                    // call must leave it just past the ALL block.
                    C1Packet.SPayload FILTER_13_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iii);
                    // The decoded text still goes through the setter, so anything longer than 3
                    // characters is dropped and the previous ALL value is kept.
                    FILTER_13_ALL = Encoding.UTF8.GetString(FILTER_13_ALLPayload.Payload);
                    // When isCopy is true the local ID is kept, so a copied payload does not
                    // overwrite this object's identity.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)(iii));
                    }
                    // The index advances over the ID bytes even when they were not read, keeping
                    // the Label offset aligned.
                    iii += 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iii);
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
                    // Restores notifications and raises one event named for the whole component
                    // instead of one per property.
                    if (!sendNotifications) 
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_13");
                    }
                }
                catch
                {
                    // The flag is restored on failure too. Fields assigned before the exception
                    // keep their new values, and no combined event is raised.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is sub-block 16 and the ID, for example "16,5," for ID 5.
            String configBeginning = String.Format("{0},{1},", (UInt16)0x0010, ID);

            // The overload appends rather than replaces. A null configString is treated as empty
            // by string concatenation.
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Each line is begin, sub-block 16, parameter number, value and CRLF. For example, ID
            // 5 and FCY 1000.000 give "16,5,16,2,1000.000\r\n". Decimals are formatted with the
            // invariant culture. ALL and Label are not written.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0010, (UInt16)0x0001, FILTER_13_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0010, (UInt16)0x0002, FILTER_13_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0010, (UInt16)0x0003, FILTER_13_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0010, (UInt16)0x0004, FILTER_13_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0010, (UInt16)0x0005, FILTER_13_ENABLE);
        }

        /// <summary>
        /// Unlike the config overloads, this replaces configString and has no trailing comma, for
        /// example "16,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)0x0010, ID);
        }

        /// <summary>
        /// Returns one value selected by parameter number, joined to the caller's prefix. For
        /// example, prefix "X" with parameter 2 and the default FCY gives "X,1000.000".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Any other sub-block leaves macrostring unchanged.
            if (subBlockNumber == (UInt32)0x0010)
            {
                switch (parameterNumber)
                {
                    case (UInt32)0x0001:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_13_TYPE);
                        break;
                    case (UInt32)0x0002:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_FCY);
                        break;
                    case (UInt32)0x0003:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_GAIN);
                        break;
                    case (UInt32)0x0004:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_BW);
                        break;
                    case (UInt32)0x0005:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_13_ENABLE);
                        break;
                    // Parameter 6 (ALL) is available here although the config-string method does
                    // not write it.
                    case (UInt32)0x0006:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_13_ALL);
                        break;
                     // Unknown parameter numbers leave macrostring unchanged.
                     default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the command-string widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36".
        /// Label has no width and is not counted. The output string is replaced, not appended to.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 regularPayloadLength = 0;

            regularPayloadLength +=
            FILTER_13_TYPE_MaxParameterSize +
            FILTER_13_FCY_MaxParameterSize +
            FILTER_13_GAIN_MaxParameterSize +
            FILTER_13_BW_MaxParameterSize +
            FILTER_13_ENABLE_MaxParameterSize +
            FILTER_13_ALL_MaxParameterSize +
            ID_MaxParameterSize;

            payloadLength = String.Format("{0}", regularPayloadLength);
        }

        /// <summary>
        /// Appends the fields in a fixed order (TYPE, FCY, GAIN, BW, ENABLE, ALL) using widths 3,
        /// 10, 7, 7, 6 and 3, 36 characters in all to match GetEPAPayloadLength. ID and Label are
        /// not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, FILTER_13_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_13_FCY), FILTER_13_FCY_MaxParameterSize, FILTER_13_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_13_GAIN), FILTER_13_GAIN_MaxParameterSize, FILTER_13_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_13_BW), FILTER_13_BW_MaxParameterSize, FILTER_13_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, FILTER_13_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to the exactly 3 characters the reader expects.
            payload += FILTER_13_ALL.PadRight((Int32)FILTER_13_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses the string GetEPACommandPayload produces, in the same order and widths. The index
        /// advances through the ref parameter, and each value goes through its setter. Nothing is
        /// caught, so a parse failure propagates and leaves the fields read so far already changed.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 startIndex = 0;

            // Convert.ToByte throws OverflowException for numbers outside 0 to 255 before the
            // setter gets a chance to clamp them.
            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_13_TYPE_MaxParameterSize));
            FILTER_13_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_13_FCY_MaxParameterSize);
            FILTER_13_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_13_GAIN_MaxParameterSize);
            FILTER_13_BW = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_13_BW_MaxParameterSize);
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_13_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain.
            // Trimming NULs removes the padding added on write, so "A\0\0" becomes "A".
            FILTER_13_ALL = payload.Substring(startIndex, (Int32)FILTER_13_ALL_MaxParameterSize).Trim('\0');
            startIndex += (Int32)FILTER_13_ALL_MaxParameterSize;
        }

        #endregion // Instance Methods

        #region Validation

        /// <summary>
        /// A byte cannot be below 0, and any byte divides by a step of 1, so in effect this accepts
        /// 0 to 11.
        /// </summary>
        protected Boolean IsValidFILTER_13_TYPE(Byte filter_13_type)
        {
            Boolean returnValue = true;

            if ((filter_13_type < FILTER_13_TYPE_Min) || (filter_13_type > FILTER_13_TYPE_Max))
            {
                returnValue = false; // Out of range
            }
            else if (((filter_13_type % FILTER_13_TYPE_Increment) != 0) && (filter_13_type != FILTER_13_TYPE_Max))
            {
                returnValue = false; // Out of increment values
            }

            return returnValue;
        }

        /// <summary>
        /// Compares whole thousandths to avoid decimal step arithmetic. For example, 1000.01 gives
        /// 1000010, which divides by 10 and is valid; 1000.015 gives 1000015, which leaves 5 and is
        /// invalid. The maximum is accepted whatever its remainder.
        /// </summary>
        protected Boolean IsValidFILTER_13_FCY(Decimal filter_13_fcy)
        {
            Boolean returnValue = true;

            if ((Convert.ToInt64(filter_13_fcy * 1000) < Convert.ToInt64(FILTER_13_FCY_Min * 1000)) || (Convert.ToInt64(filter_13_fcy * 1000) > Convert.ToInt64(FILTER_13_FCY_Max * 1000)))
            {
                returnValue = false; // Out of range
            }
            else if (((Convert.ToInt64(filter_13_fcy * 1000) % Convert.ToInt64(FILTER_13_FCY_Increment * 1000)) != 0) && (filter_13_fcy != FILTER_13_FCY_Max))
            {
                returnValue = false; // Out of increment values
            }

            return returnValue;
        }

        /// <summary>
        /// The same scaled check with bounds -15000 to 15000 thousandths. The C# remainder keeps
        /// the dividend's sign, so -1.005 gives -1005 % 10 = -5, which is non-zero and invalid.
        /// </summary>
        protected Boolean IsValidFILTER_13_GAIN(Decimal filter_13_gain)
        {
            Boolean returnValue = true;

            if ((Convert.ToInt64(filter_13_gain * 1000) < Convert.ToInt64(FILTER_13_GAIN_Min * 1000)) || (Convert.ToInt64(filter_13_gain * 1000) > Convert.ToInt64(FILTER_13_GAIN_Max * 1000)))
            {
                returnValue = false; // Out of range
            }
            else if (((Convert.ToInt64(filter_13_gain * 1000) % Convert.ToInt64(FILTER_13_GAIN_Increment * 1000)) != 0) && (filter_13_gain != FILTER_13_GAIN_Max))
            {
                returnValue = false; // Out of increment values
            }

            return returnValue;
        }

        /// <summary>
        /// The same scaled check with bounds 50 to 5000 thousandths. A step of 1 thousandth means
        /// only the range can fail for values in whole thousandths.
        /// </summary>
        protected Boolean IsValidFILTER_13_BW(Decimal filter_13_bw)
        {
            Boolean returnValue = true;

            if ((Convert.ToInt64(filter_13_bw * 1000) < Convert.ToInt64(FILTER_13_BW_Min * 1000)) || (Convert.ToInt64(filter_13_bw * 1000) > Convert.ToInt64(FILTER_13_BW_Max * 1000)))
            {
                returnValue = false; // Out of range
            }
            else if (((Convert.ToInt64(filter_13_bw * 1000) % Convert.ToInt64(FILTER_13_BW_Increment * 1000)) != 0) && (filter_13_bw != FILTER_13_BW_Max))
            {
                returnValue = false; // Out of increment values
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts 0 to 2; with a step of 1 the increment test cannot fail.
        /// </summary>
        protected Boolean IsValidFILTER_13_ENABLE(Byte filter_13_enable)
        {
            Boolean returnValue = true;

            if ((filter_13_enable < FILTER_13_ENABLE_Min) || (filter_13_enable > FILTER_13_ENABLE_Max))
            {
                returnValue = false; // Out of range
            }
            else if (((filter_13_enable % FILTER_13_ENABLE_Increment) != 0) && (filter_13_enable != FILTER_13_ENABLE_Max))
            {
                returnValue = false; // Out of increment values
            }

            return returnValue;
        }

        /// <summary>
        /// Checks only null and length (0 to 3 characters); the content is not inspected.
        /// </summary>
        protected Boolean IsValidFILTER_13_ALL(String filter_13_all)
        {
            Boolean returnValue = true;

            if ((filter_13_all == null) || (filter_13_all.Length < FILTER_13_ALL_Min) || (filter_13_all.Length > FILTER_13_ALL_Max))
            {
                returnValue = false; // Out of range
            }

            return returnValue;
        }

        /// <summary>
        /// The lower test cannot be true for UInt32, and a step of 1 always divides, so only values
        /// above 0xFFFFFF00 fail.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean returnValue = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                returnValue = false; // Out of range
            }
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                returnValue = false; // Out of increment values
            }

            return returnValue;
        }

        /// <summary>
        /// Checks only null and length (0 to 255 characters).
        /// </summary>
        protected Boolean IsValidLabel(String label)
        {
            Boolean returnValue = true;

            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                returnValue = false; // Out of range
            }

            return returnValue;
        }

        #endregion // Validation

        #region Event Handling

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications have not been held
        /// back by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion // Event Handling

        #region Data Structure
        /// <summary>
        /// Sequential, byte-packed layout of the backing values. Each Decimal field is 16 bytes,
        /// the same stride the payload methods use between FCY, GAIN and BW.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_13
        {
            public Byte FILTER_13_TYPE;
            public Decimal FILTER_13_FCY;
            public Decimal FILTER_13_GAIN;
            public Decimal FILTER_13_BW;
            public Byte FILTER_13_ENABLE;
            public String FILTER_13_ALL;
            public UInt32 ID;
            public String Label;
        }
        #endregion // Data Structure
    }
      
    // END COMPONENT, FILTER, 13. 
}
