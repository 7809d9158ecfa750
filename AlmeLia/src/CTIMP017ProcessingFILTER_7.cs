/*
 * Holds five numeric settings (FILTER_7_TYPE, FCY, GAIN, BW, ENABLE), a short text code, an ID and
 * a label in a private struct. It moves them between three forms: a binary packet payload of type
 * 1073, comma-separated configuration lines for sub-block 10, and a fixed-width text command.
 * Apart from the constructor's first string assignments, every write goes through a property
 * setter, including those from the copy constructor, SetValues, SetDefaultValues and both parsers.
 * Each setter clamps numeric input to the static Min/Max, drops it unless the matching IsValid
 * check passes, and then raises PropertyChanged. SetPayloadData can switch the per-property events
 * off through a shared flag and raise one aggregate event at the end instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Payload: TIMP017ProcessingFILTER_7
    /// </summary>
    public class CTIMP017ProcessingFILTER_7 : INotifyPropertyChanged
    {
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent bulk
        /// load and sets it back to true both on success and in its catch block, so a failed load
        /// does not leave events switched off.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructor, Destructor
        public CTIMP017ProcessingFILTER_7()
        {
            // The strings are set directly on the struct first, so neither is null even if an
            // override of the virtual SetDefaultValues leaves them alone. GetPayloadData reads
            // them straight from the struct, and GetEPACommandPayload calls PadRight on
            // FILTER_7_ALL, which would throw on null. SetDefaultValues then goes through the
            // setters, and no handler can be attached yet, so its events reach no one.
            _TIMP017ProcessingFILTER_7.FILTER_7_ALL = string.Empty;
            _TIMP017ProcessingFILTER_7.Label = string.Empty;            SetDefaultValues();
        }

            /// <summary>
            /// Starts from the defaults via this(), then copies every property, ID included,
            /// through the setters. A null argument throws NullReferenceException inside SetValues.
            /// </summary>
            public CTIMP017ProcessingFILTER_7(CTIMP017ProcessingFILTER_7 timp017processingfilter_7)
            : this()
        {
            SetValues(timp017processingfilter_7);
        }

        ~CTIMP017ProcessingFILTER_7()
        {
        }

        #endregion

        #region SPayload structures
        /// <summary>
        /// Backing store for all property values. GetPayloadData and SetPayloadData write and read
        /// these fields one by one at explicit offsets, so the layout attribute does not decide the
        /// packet format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017ProcessingFILTER_7
        {
            public byte FILTER_7_TYPE;       // Get:1, Set:1
            public decimal FILTER_7_FCY;     // Get:1, Set:1
            public decimal FILTER_7_GAIN;    // Get:1, Set:1
            public decimal FILTER_7_BW;      // Get:1, Set:1
            public byte FILTER_7_ENABLE;     // Get:1, Set:1
            public string FILTER_7_ALL;      // Get:1, Set:1, Size: 3
            public uint ID;                  // Get:1, Set:1
            public string Label;             // Get:1, Set:1
        }
        /// <summary>
        /// The only copy of the stored values; Equals reads another instance's copy directly, field
        /// by field.
        /// </summary>
        private STIMP017ProcessingFILTER_7 _TIMP017ProcessingFILTER_7;
        #endregion

        #region Properties TIMP017ProcessingFILTER_7
        /// <summary>
        /// The setter clamps to 0–11 before checking, so 20 is stored as 11. Since the increment is
        /// 1, every clamped value then passes, so this setter never drops input.
        /// </summary>
        public byte FILTER_7_TYPE
        {
            get { return _TIMP017ProcessingFILTER_7.FILTER_7_TYPE; }
            set
            {
                byte newValue = ( (value > FILTER_7_TYPE_Max) ? FILTER_7_TYPE_Max : ((value < FILTER_7_TYPE_Min) ? FILTER_7_TYPE_Min : value) );
                if (IsValidFILTER_7_TYPE(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.FILTER_7_TYPE = newValue;
                    OnPropertyChanged("FILTER_7_TYPE");
                }
            }
        }

        /// <summary>
        /// Setting 25000 stores 20000 after clamping. 1000.005 is in range but off the 0.010 grid:
        /// in IsValidFILTER_7_FCY, 1000005 % 10 = 5, so the assignment is silently dropped, the old
        /// value stays and no event is raised. Because clamping comes first, only the increment
        /// rule can reject a value here.
        /// </summary>
        public decimal FILTER_7_FCY
        {
            get { return _TIMP017ProcessingFILTER_7.FILTER_7_FCY; }
            set
            {
                decimal newValue = ( (value > FILTER_7_FCY_Max) ? FILTER_7_FCY_Max : ((value < FILTER_7_FCY_Min) ? FILTER_7_FCY_Min : value) );
                if (IsValidFILTER_7_FCY(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.FILTER_7_FCY = newValue;
                    OnPropertyChanged("FILTER_7_FCY");
                }
            }
        }

        /// <summary>
        /// Clamped to −15…15 and then held to 0.01 steps. −20 becomes −15, while 3.005 is dropped
        /// because 3005 % 10 is not 0.
        /// </summary>
        public decimal FILTER_7_GAIN
        {
            get { return _TIMP017ProcessingFILTER_7.FILTER_7_GAIN; }
            set
            {
                decimal newValue = ( (value > FILTER_7_GAIN_Max) ? FILTER_7_GAIN_Max : ((value < FILTER_7_GAIN_Min) ? FILTER_7_GAIN_Min : value) );
                if (IsValidFILTER_7_GAIN(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.FILTER_7_GAIN = newValue;
                    OnPropertyChanged("FILTER_7_GAIN");
                }
            }
        }

        /// <summary>
        /// Range 0.05 to 5 with 0.001 steps. After clamping, any value with at most three decimals
        /// is accepted; 0 becomes 0.05.
        /// </summary>
        public decimal FILTER_7_BW
        {
            get { return _TIMP017ProcessingFILTER_7.FILTER_7_BW; }
            set
            {
                decimal newValue = ( (value > FILTER_7_BW_Max) ? FILTER_7_BW_Max : ((value < FILTER_7_BW_Min) ? FILTER_7_BW_Min : value) );
                if (IsValidFILTER_7_BW(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.FILTER_7_BW = newValue;
                    OnPropertyChanged("FILTER_7_BW");
                }
            }
        }

        /// <summary>
        /// Accepts 0, 1 or 2. Larger bytes such as 7 are clamped to 2, and no input is dropped.
        /// </summary>
        public byte FILTER_7_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_7.FILTER_7_ENABLE; }
            set
            {
                byte newValue = ( (value > FILTER_7_ENABLE_Max) ? FILTER_7_ENABLE_Max : ((value < FILTER_7_ENABLE_Min) ? FILTER_7_ENABLE_Min : value) );
                if (IsValidFILTER_7_ENABLE(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.FILTER_7_ENABLE = newValue;
                    OnPropertyChanged("FILTER_7_ENABLE");
                }
            }
        }

        /// <summary>
        /// Not clamped: null, or a string longer than three characters, fails IsValidFILTER_7_ALL
        /// and is ignored, so "ABCD" leaves the old value in place. This keeps the value non-null
        /// and at most three characters long, which GetEPACommandPayload relies on when it pads to
        /// exactly three.
        /// </summary>
        public string FILTER_7_ALL
        {
            get { return _TIMP017ProcessingFILTER_7.FILTER_7_ALL; }
            set
            {
                string newValue = value;
                if (IsValidFILTER_7_ALL(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.FILTER_7_ALL = newValue;
                    OnPropertyChanged("FILTER_7_ALL");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it. Everything from 0 up to that value
        /// passes, since the increment is 1.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_7.ID; }
            set
            {
                uint newValue = ( (value > ID_Max) ? ID_Max : ((value < ID_Min) ? ID_Min : value) );
                if (IsValidID(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Same rule as FILTER_7_ALL but with a 255-character limit. Null or longer strings are
        /// ignored without an event.
        /// </summary>
        public string Label
        {
            get { return _TIMP017ProcessingFILTER_7.Label; }
            set
            {
                string newValue = value;
                if (IsValidLabel(newValue) == true)
                {
                    _TIMP017ProcessingFILTER_7.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion


        #region Parameter Definitions
        /// <summary>
        /// Each parameter gets the same set of values. Min/Max bound the setters, and for
        /// FILTER_7_ALL and Label they are string-length bounds. Increment drives the IsValid step
        /// checks. Default feeds SetDefaultValues for the numeric ones. ParameterNumber matches the
        /// numbers used in the EPA config and macro strings. MaxParameterSize is the field width in
        /// the EPA command payload.
        /// </summary>
        public static byte FILTER_7_TYPE_Max { get { return 11; } }        public static byte FILTER_7_TYPE_Min { get { return 0; } }        public static byte FILTER_7_TYPE_Default { get { return 0; } }
        public static byte FILTER_7_TYPE_Increment { get { return 1; } }        public static byte FILTER_7_TYPE_Precision { get { return 1; } }        public static bool FILTER_7_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_7_TYPE_ArrayCount { get { return 0; } }        public static string FILTER_7_TYPE_Description { get { return "TYPE"; } }        public static uint FILTER_7_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_7_TYPE_MaxParameterSize { get { return 3; } }        public static uint FILTER_7_TYPE_PropertyID { get { return 336; } }
        /// <summary>
        /// The validators multiply decimal increments by 1000 and convert them to long, so an
        /// increment must be a whole multiple of 0.001. One below 0.0005 would round to 0 and make
        /// the modulo throw DivideByZeroException.
        /// </summary>
        public static decimal FILTER_7_FCY_Max { get { return (decimal)20000.000m; } }        public static decimal FILTER_7_FCY_Min { get { return (decimal)20.000m; } }        public static decimal FILTER_7_FCY_Default { get { return (decimal)1000.000m; } }
        public static decimal FILTER_7_FCY_Increment { get { return (decimal)0.010m; } }        public static byte FILTER_7_FCY_Precision { get { return 2; } }        public static bool FILTER_7_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_7_FCY_ArrayCount { get { return 0; } }        public static string FILTER_7_FCY_Description { get { return "FCY"; } }        public static uint FILTER_7_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_7_FCY_MaxParameterSize { get { return 10; } }        public static uint FILTER_7_FCY_PropertyID { get { return 337; } }
        public static decimal FILTER_7_GAIN_Max { get { return (decimal)15.000m; } }        public static decimal FILTER_7_GAIN_Min { get { return (decimal)-15.000m; } }        public static decimal FILTER_7_GAIN_Default { get { return (decimal)0.000m; } }
        public static decimal FILTER_7_GAIN_Increment { get { return (decimal)0.010m; } }        public static byte FILTER_7_GAIN_Precision { get { return 2; } }        public static bool FILTER_7_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_7_GAIN_ArrayCount { get { return 0; } }        public static string FILTER_7_GAIN_Description { get { return "GAIN"; } }        public static uint FILTER_7_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_7_GAIN_MaxParameterSize { get { return 7; } }        public static uint FILTER_7_GAIN_PropertyID { get { return 338; } }
        public static decimal FILTER_7_BW_Max { get { return (decimal)5.000m; } }        public static decimal FILTER_7_BW_Min { get { return (decimal)0.050m; } }        public static decimal FILTER_7_BW_Default { get { return (decimal)0.330m; } }
        public static decimal FILTER_7_BW_Increment { get { return (decimal)0.001m; } }        public static byte FILTER_7_BW_Precision { get { return 2; } }        public static bool FILTER_7_BW_ReadOnly { get { return false; } }
        public static uint FILTER_7_BW_ArrayCount { get { return 0; } }        public static string FILTER_7_BW_Description { get { return "BW"; } }        public static uint FILTER_7_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_7_BW_MaxParameterSize { get { return 7; } }        public static uint FILTER_7_BW_PropertyID { get { return 339; } }
        public static byte FILTER_7_ENABLE_Max { get { return 2; } }        public static byte FILTER_7_ENABLE_Min { get { return 0; } }        public static byte FILTER_7_ENABLE_Default { get { return 0; } }
        public static byte FILTER_7_ENABLE_Increment { get { return 1; } }        public static byte FILTER_7_ENABLE_Precision { get { return 1; } }        public static bool FILTER_7_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_7_ENABLE_ArrayCount { get { return 0; } }        public static string FILTER_7_ENABLE_Description { get { return "ENABLE"; } }        public static uint FILTER_7_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_7_ENABLE_MaxParameterSize { get { return 6; } }        public static uint FILTER_7_ENABLE_PropertyID { get { return 340; } }
        /// <summary>
        /// For this string parameter, Min/Max is a length range of 0 to 3 characters, and
        /// MaxParameterSize 3 is the padded width in the EPA command payload.
        /// </summary>
        public static uint FILTER_7_ALL_Max { get { return 3; } }        public static uint FILTER_7_ALL_Min { get { return 0; } }        public static uint FILTER_7_ALL_Default { get { return 1; } }
        public static uint FILTER_7_ALL_Increment { get { return 1; } }        public static byte FILTER_7_ALL_Precision { get { return 1; } }        public static bool FILTER_7_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_7_ALL_ArrayCount { get { return 0; } }        public static string FILTER_7_ALL_Description { get { return "ALL"; } }        public static uint FILTER_7_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_7_ALL_MaxParameterSize { get { return 3; } }        public static uint FILTER_7_ALL_PropertyID { get { return 341; } }
        /// <summary>
        /// MaxParameterSize 0 means ID adds nothing to the total from GetEPAPayloadLength.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }        public static uint ID_Min { get { return 0; } }        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }        public static byte ID_Precision { get { return 1; } }        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }        public static string ID_Description { get { return ""; } }        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Label bounds are a 0–255 character length; GetEPAPayloadLength does not add Label at
        /// all.
        /// </summary>
        public static uint Label_Max { get { return 255; } }        public static uint Label_Min { get { return 0; } }        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }        public static byte Label_Precision { get { return 1; } }        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }        public static string Label_Description { get { return ""; } }        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }        public static uint Label_PropertyID { get { return 65538; } }
        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, so each default is clamped and checked and, once handlers
        /// are attached, raises its own PropertyChanged. FILTER_7_ALL and Label reset to empty
        /// strings, which pass their length checks. BW's 0.330 is 330 thousandths and lies on its
        /// 0.001 grid.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_7_TYPE = FILTER_7_TYPE_Default;            FILTER_7_FCY = FILTER_7_FCY_Default;            FILTER_7_GAIN = FILTER_7_GAIN_Default;            FILTER_7_BW = FILTER_7_BW_Default;            FILTER_7_ENABLE = FILTER_7_ENABLE_Default;
            FILTER_7_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies through the setters, so values are clamped and checked again and each assignment
        /// raises its own event. Unlike SetPayloadData with isCopy, there is no option to keep this
        /// instance's ID.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_7 timp017processingfilter_7)
        {
            FILTER_7_TYPE = timp017processingfilter_7.FILTER_7_TYPE;            FILTER_7_FCY = timp017processingfilter_7.FILTER_7_FCY;            FILTER_7_GAIN = timp017processingfilter_7.FILTER_7_GAIN;            FILTER_7_BW = timp017processingfilter_7.FILTER_7_BW;            FILTER_7_ENABLE = timp017processingfilter_7.FILTER_7_ENABLE;
            FILTER_7_ALL = timp017processingfilter_7.FILTER_7_ALL;
            ID = timp017processingfilter_7.ID;
            Label = timp017processingfilter_7.Label;
        }

        /// <summary>
        /// True only for another instance of this class whose eight stored fields all match.
        /// Strings compare by content and decimals by numeric value, so 1000.0 equals 1000.000.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP017ProcessingFILTER_7) &&
                        (_TIMP017ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_TYPE) &&
                        (_TIMP017ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_FCY) &&
                        (_TIMP017ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_GAIN) &&
                        (_TIMP017ProcessingFILTER_7.FILTER_7_BW == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_BW) &&
                        (_TIMP017ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_ENABLE) &&
                        (_TIMP017ProcessingFILTER_7.FILTER_7_ALL == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.FILTER_7_ALL) &&
                        (_TIMP017ProcessingFILTER_7.ID == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.ID) &&
                        (_TIMP017ProcessingFILTER_7.Label == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.Label) &&
                        (true));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_7_TYPE(_TIMP017ProcessingFILTER_7.FILTER_7_TYPE) ||                 IsValidFILTER_7_FCY(_TIMP017ProcessingFILTER_7.FILTER_7_FCY) ||                 IsValidFILTER_7_GAIN(_TIMP017ProcessingFILTER_7.FILTER_7_GAIN) ||                 IsValidFILTER_7_BW(_TIMP017ProcessingFILTER_7.FILTER_7_BW) ||                 IsValidFILTER_7_ENABLE(_TIMP017ProcessingFILTER_7.FILTER_7_ENABLE) ||                 IsValidFILTER_7_ALL(_TIMP017ProcessingFILTER_7.FILTER_7_ALL) ||                 IsValidID(_TIMP017ProcessingFILTER_7.ID) ||                 IsValidLabel(_TIMP017ProcessingFILTER_7.Label) ||                 (false));
        }

        /// <summary>
        /// Packs the fields into a type-1073 payload. TYPE goes at byte 0; FCY, GAIN and BW go as
        /// 4-byte floats, each in a 16-byte slot starting at 1, 17 and 33; ENABLE goes at 49. Then
        /// come the embedded ALL string payload, the 4-byte ID and the embedded Label payload. Any
        /// exception makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rReturn = true;
            // 1073 is the type that SetPayloadData checks before reading anything.
            C1Packet.InitPayload(out payload, 1073, 2);

            try
            {
                C1Packet.SPayload payloadFILTER_7_ALL = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_7.FILTER_7_ALL, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_7.Label, 0);

                uint index = 0;
                // The 50 fixed bytes are 1 for TYPE, 3 × 16 for the float slots and 1 for ENABLE;
                // the 4 is the ID. Each string adds its Header.PayloadLength. That length must
                // equal what PayloadToByteArray writes, or the later offsets and the buffer size
                // no longer match.
                uint payloadSize = 50 + payloadFILTER_7_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];

                payload.Payload[index++] = _TIMP017ProcessingFILTER_7.FILTER_7_TYPE;
                // BitConverter yields only 4 bytes, in machine byte order; the other 12 bytes of
                // the slot stay zero from the new array. The cast to float keeps about seven
                // significant digits.
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_7.FILTER_7_FCY).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_7.FILTER_7_GAIN).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_7.FILTER_7_BW).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = _TIMP017ProcessingFILTER_7.FILTER_7_ENABLE;
                C1Packet.PayloadToByteArray(payloadFILTER_7_ALL).CopyTo(payload.Payload, index); index += payloadFILTER_7_ALL.Header.PayloadLength;
                // ID is always written, even though SetPayloadData may skip it when reading.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_7.ID).CopyTo(payload.Payload, index); index += 4;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index); index += payloadLabel.Header.PayloadLength;

                // Called only after every field is in place, so it works from the complete buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            // Class parameter was not able to be successfully converted to a packet payload
            {
                rReturn = false;
            }

            return rReturn;
        }

        /// <summary>
        /// Reads a type-1073 payload at the same offsets GetPayloadData writes, assigning each
        /// value through its setter so it is clamped and checked again. Any other payload type
        /// returns false with nothing changed. With sendNotifications false, per-property events
        /// are held back and one event named "TIMP017ProcessingFILTER_7" is raised at the end. With
        /// isCopy true, the stored ID is kept.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rReturn = true;
            if (payload.Header.PayloadType == 1073)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    FILTER_7_TYPE = payload.Payload[index++];
                    // ToSingle reads the first 4 bytes of each 16-byte slot. Casting float to
                    // decimal keeps at most seven significant digits, so 0.33f comes back as 0.33
                    // and passes the 0.001 step check.
                    FILTER_7_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);                      index += 16;
                    FILTER_7_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);                      index += 16;
                    FILTER_7_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);                      index += 16;
                    FILTER_7_ENABLE = payload.Payload[index++];
                    // The ID read below uses index without adding to it, so it relies on this call
                    // moving index past the embedded string.
                    C1Packet.SPayload payloadFILTER_7_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8; a result longer than three characters is ignored by the
                    // setter, and the old value stays.
                    FILTER_7_ALL = System.Text.Encoding.UTF8.GetString(payloadFILTER_7_ALL.Payload);
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // Advanced even when the ID is skipped, so Label is still read from the right
                    // offset.
                    index += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                    // Only the silent path raises the aggregate event; with notifications on, each
                    // setter has already raised its own.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_7");
                    }
                }
                catch
                // Packet payload was not able to be successfully converted to the class parameter
                {
                    // A short or malformed buffer ends up here. Events are switched back on, but
                    // fields assigned before the failure keep their new values, and no aggregate
                    // event is raised.
                    _SendNotification = true;
                    rReturn = false;
                }
            }
            else
            {
                rReturn = false;
            }

            return rReturn;
        }

        /// <summary>
        /// Builds the prefix "10,&lt;ID&gt;,". For ID 5 and FCY 1000.000, the FCY line becomes
        /// 10,5,10,2,1000.000 followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, rather than replaces, one CR LF terminated line per numeric setting, using
        /// parameter numbers 1–5; FILTER_7_ALL, ID and Label are not written. A null configString
        /// is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, FILTER_7_TYPE);
            // Invariant culture keeps '.' as the decimal separator; a comma-decimal culture would
            // add an extra field to the comma-separated line. The decimal keeps its scale, so the
            // default prints as 1000.000, while a value loaded from a packet prints as 1000.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, FILTER_7_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, FILTER_7_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, FILTER_7_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, FILTER_7_ENABLE);
        }

        /// <summary>
        /// Replaces configString rather than appending, and has no trailing comma: ID 5 gives 10,5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }

        /// <summary>
        /// Fills macrostring only for sub-block 10 and parameter numbers 1–6, as
        /// "&lt;prefix&gt;,&lt;value&gt;". Any other combination, including ID and Label, leaves it
        /// unchanged. For prefix M and the default BW, the result is M,0.330.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_TYPE);
                        break;

                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_FCY);
                        break;

                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_GAIN);
                        break;

                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_BW);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_ENABLE);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_ALL);
                        break;

                }
            }
        }


        /// <summary>
        /// Sums the MaxParameterSize widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 and returns the text
        /// "36"; Label is not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint listCount = FILTER_7_TYPE_MaxParameterSize + FILTER_7_FCY_MaxParameterSize + FILTER_7_GAIN_MaxParameterSize + FILTER_7_BW_MaxParameterSize + FILTER_7_ENABLE_MaxParameterSize + FILTER_7_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", listCount);
        }


        /// <summary>
        /// Appends the fields in parameter order with widths 3, 10, 7, 7, 6 and 3. These are the
        /// widths SetEPACommandPayload reads back, and their sum is what GetEPAPayloadLength
        /// reports. The third argument passed is the length of the value's own text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, FILTER_7_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_FCY, FILTER_7_FCY_MaxParameterSize, FILTER_7_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_GAIN, FILTER_7_GAIN_MaxParameterSize, FILTER_7_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_BW, FILTER_7_BW_MaxParameterSize, FILTER_7_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, FILTER_7_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_7_ALL.PadRight(3, '\0');
            // ID is not sent.
        }

        /// <summary>
        /// Parses the layout GetEPACommandPayload builds, with each ConvertStringToNumber call
        /// moving index on through its ref parameter. Values go through the setters, so
        /// out-of-range numbers are clamped and off-grid ones ignored. A number outside 0–255 makes
        /// Convert.ToByte throw OverflowException, which this method does not catch.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_TYPE_MaxParameterSize));
            FILTER_7_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_FCY_MaxParameterSize);
            FILTER_7_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_GAIN_MaxParameterSize);
            FILTER_7_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_BW_MaxParameterSize);
            FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_7_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than three characters remain.
            // Trim strips the NUL padding, so A followed by two NULs becomes A.
            FILTER_7_ALL = payload.Substring(index, 3).Trim('\0');
            index += 3;
            // ID is not received.
        }

        #endregion

        #region validate parameters

        /// <summary>
        /// Accepts a value within Min..Max that is a multiple of Increment, or exactly Max. With
        /// increment 1, every value in 0–11 passes.
        /// </summary>
        protected bool IsValidFILTER_7_TYPE(byte filter_7_type)
        {
            bool rReturn = true;

            if ((filter_7_type < FILTER_7_TYPE_Min) || (filter_7_type > FILTER_7_TYPE_Max))
            {
                rReturn = false;
            }
            else
            // If the interval is not zero, we must insure a valid number based on min, inc, etc. 
            // The logic is to determine if the test value is outside on increment from a multiple of the increment based from mix.
            // If it is outside the increment, the result is not a valid number and the function will return false.
            if ((filter_7_type % FILTER_7_TYPE_Increment != 0) && (filter_7_type != FILTER_7_TYPE_Max))
            {
                rReturn = false;
            }
            return rReturn;
        }
        

        /// <summary>
        /// Scales by 1000 so three decimal places compare as whole numbers: the range becomes 20000
        /// to 20000000 and the step 10. 1000.01 gives 1000010, a multiple of 10, so it passes;
        /// 1000.015 gives 1000015 and fails. Max itself is exempt from the step rule.
        /// </summary>
        protected bool IsValidFILTER_7_FCY(decimal filter_7_fcy)
        {
            bool rReturn = true;

            if ((Convert.ToInt64(filter_7_fcy * 1000) < Convert.ToInt64(FILTER_7_FCY_Min * 1000)) ||
                (Convert.ToInt64(filter_7_fcy * 1000) > Convert.ToInt64(FILTER_7_FCY_Max * 1000)))
            {
                rReturn = false;
            }
            else
            // If the interval is not zero, we must insure a valid number based on min, inc, etc. 
            // The logic is to determine if the test value is outside on increment from a multiple of the increment based from mix.
            // If it is outside the increment, the result is not a valid number and the function will return false.
            if ((Convert.ToInt64(filter_7_fcy * 1000) % Convert.ToInt64(FILTER_7_FCY_Increment * 1000) != 0) && (filter_7_fcy != FILTER_7_FCY_Max))
            {
                rReturn = false;
            }
            return rReturn;
        }
        

        /// <summary>
        /// Same scaling: −15…15 becomes −15000…15000 with step 10, so −7.25 (−7250) passes and
        /// −7.255 (remainder −5) fails.
        /// </summary>
        protected bool IsValidFILTER_7_GAIN(decimal filter_7_gain)
        {
            bool rReturn = true;

            if ((Convert.ToInt64(filter_7_gain * 1000) < Convert.ToInt64(FILTER_7_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_7_gain * 1000) > Convert.ToInt64(FILTER_7_GAIN_Max * 1000)))
            {
                rReturn = false;
            }
            else
            // If the interval is not zero, we must insure a valid number based on min, inc, etc. 
            // The logic is to determine if the test value is outside on increment from a multiple of the increment based from mix.
            // If it is outside the increment, the result is not a valid number and the function will return false.
            if ((Convert.ToInt64(filter_7_gain * 1000) % Convert.ToInt64(FILTER_7_GAIN_Increment * 1000) != 0) && (filter_7_gain != FILTER_7_GAIN_Max))
            {
                rReturn = false;
            }
            return rReturn;
        }
        

        /// <summary>
        /// The scaled range is 50 to 5000 with step 1, so any in-range value with three decimals
        /// passes; 0.049 scales to 49 and fails the range check.
        /// </summary>
        protected bool IsValidFILTER_7_BW(decimal filter_7_bw)
        {
            bool rReturn = true;

            if ((Convert.ToInt64(filter_7_bw * 1000) < Convert.ToInt64(FILTER_7_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_7_bw * 1000) > Convert.ToInt64(FILTER_7_BW_Max * 1000)))
            {
                rReturn = false;
            }
            else
            // If the interval is not zero, we must insure a valid number based on min, inc, etc. 
            // The logic is to determine if the test value is outside on increment from a multiple of the increment based from mix.
            // If it is outside the increment, the result is not a valid number and the function will return false.
            if ((Convert.ToInt64(filter_7_bw * 1000) % Convert.ToInt64(FILTER_7_BW_Increment * 1000) != 0) && (filter_7_bw != FILTER_7_BW_Max))
            {
                rReturn = false;
            }
            return rReturn;
        }
        

        /// <summary>
        /// Range 0–2 with step 1, so 0, 1 and 2 pass and 3 and above fail.
        /// </summary>
        protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable)
        {
            bool rReturn = true;

            if ((filter_7_enable < FILTER_7_ENABLE_Min) || (filter_7_enable > FILTER_7_ENABLE_Max))
            {
                rReturn = false;
            }
            else
            // If the interval is not zero, we must insure a valid number based on min, inc, etc. 
            // The logic is to determine if the test value is outside on increment from a multiple of the increment based from mix.
            // If it is outside the increment, the result is not a valid number and the function will return false.
            if ((filter_7_enable % FILTER_7_ENABLE_Increment != 0) && (filter_7_enable != FILTER_7_ENABLE_Max))
            {
                rReturn = false;
            }
            return rReturn;
        }
        

        /// <summary>
        /// Only null and length are checked, not content, so any three characters pass. A length
        /// can never be below the minimum of 0, so the upper bound of 3 is the working limit.
        /// </summary>
        protected bool IsValidFILTER_7_ALL(string filter_7_all)
        {
            bool rReturn = true;

            if ((filter_7_all == null) || (filter_7_all.Length < FILTER_7_ALL_Min) || (filter_7_all.Length > FILTER_7_ALL_Max))
            {
                rReturn = false;
            }

            return rReturn;
        }
        /// <summary>
        /// Passes every value from 0 up to 4294967040 and fails anything above.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool rReturn = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                rReturn = false;
            }
            else
            // If the interval is not zero, we must insure a valid number based on min, inc, etc. 
            // The logic is to determine if the test value is outside on increment from a multiple of the increment based from mix.
            // If it is outside the increment, the result is not a valid number and the function will return false.
            if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                rReturn = false;
            }
            return rReturn;
        }
        

        /// <summary>
        /// Rejects null and strings over 255 characters; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool rReturn = true;

            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                rReturn = false;
            }

            return rReturn;
        }
        #endregion


        #region INotifyPropertyChanged
        /// <summary>
        /// Raised with a property name by each setter, or with "TIMP017ProcessingFILTER_7" after a
        /// silent SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
