/*
 * Holds the settings of one output-line filter block: a type code, three decimal values, an enable
 * code, a short string, an ID and a label. It moves them between three forms: bindable properties,
 * a binary packet payload of type 714, and comma-separated or fixed-width EPA text. Every write
 * goes through the property setters, whether it comes from code, a copy, a payload or EPA text.
 * The setters clamp numbers to static Min/Max limits, reject off-grid numbers and wrong-length
 * strings, and raise PropertyChanged. The values live in one private struct that Equals compares
 * and the payload and EPA methods read, while the static per-field metadata supplies the limits,
 * parameter numbers and text widths these methods use.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Text;


    /// <summary>
    /// Change notifications go through OnPropertyChanged, which drops them while a payload is being
    /// applied with notifications turned off.
    /// </summary>
    public class CTIMP018OutputLineFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// The two string fields are set to empty before the defaults are applied, so they hold a
        /// non-null value from the start. No PropertyChanged handler can be attached yet, so the
        /// setters called by SetDefaultValues raise nothing here.
        /// </summary>
        public CTIMP018OutputLineFILTER_4()
        {
            _TIMP018OutputLineFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP018OutputLineFILTER_4.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a default instance first, then copies every field from the source through the
        /// setters, ID included, so the copy is clamped and validated like any other write. A null
        /// source throws when SetValues reads from it.
        /// </summary>
        public CTIMP018OutputLineFILTER_4(CTIMP018OutputLineFILTER_4 timp018outputlinefilter_4)
            : this()
        {
            SetValues(timp018outputlinefilter_4);
        }

        ~CTIMP018OutputLineFILTER_4()
        {
        }

        /// <summary>
        /// Writes clamp first and validate second: an out-of-range value is pulled to the nearest
        /// limit rather than rejected, and only a value that then passes IsValidFILTER_4_TYPE is
        /// stored and announced. For example 200 becomes 11 and is stored, and a rejected value
        /// leaves both the field and the event untouched.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.FILTER_4_TYPE;
            }

            set
            {
                byte tempValue = value;
                if (tempValue > FILTER_4_TYPE_Max)
                {
                    tempValue = FILTER_4_TYPE_Max;
                }
                if (tempValue < FILTER_4_TYPE_Min)
                {
                    tempValue = FILTER_4_TYPE_Min;
                }

                if (IsValidFILTER_4_TYPE(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.FILTER_4_TYPE = tempValue;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate pattern with decimal limits 20 to 20000. 25000 is stored as
        /// 20000, while 1000.005 is in range but off the 0.01 grid, so the write is dropped
        /// silently and the old value stays with no event.
        /// </summary>
        public decimal FILTER_4_FCY
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.FILTER_4_FCY;
            }

            set
            {
                decimal tempValue = value;
                if (tempValue > FILTER_4_FCY_Max)
                {
                    tempValue = FILTER_4_FCY_Max;
                }
                if (tempValue < FILTER_4_FCY_Min)
                {
                    tempValue = FILTER_4_FCY_Min;
                }

                if (IsValidFILTER_4_FCY(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.FILTER_4_FCY = tempValue;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// Limits -15 to 15 on a 0.01 grid: -20 is stored as -15, and 2.345 is ignored because 2345
        /// thousandths is not a multiple of 10.
        /// </summary>
        public decimal FILTER_4_GAIN
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.FILTER_4_GAIN;
            }

            set
            {
                decimal tempValue = value;
                if (tempValue > FILTER_4_GAIN_Max)
                {
                    tempValue = FILTER_4_GAIN_Max;
                }
                if (tempValue < FILTER_4_GAIN_Min)
                {
                    tempValue = FILTER_4_GAIN_Min;
                }

                if (IsValidFILTER_4_GAIN(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.FILTER_4_GAIN = tempValue;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        /// <summary>
        /// Limits 0 to 5 on a 0.001 grid, so any in-range value with three decimals is accepted;
        /// 7.2 is stored as 5.
        /// </summary>
        public decimal TIMP018OutputLineFILTER_4_FILTER_4_BW
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.TIMP018OutputLineFILTER_4_FILTER_4_BW;
            }

            set
            {
                decimal tempValue = value;
                if (tempValue > TIMP018OutputLineFILTER_4_FILTER_4_BW_Max)
                {
                    tempValue = TIMP018OutputLineFILTER_4_FILTER_4_BW_Max;
                }
                if (tempValue < TIMP018OutputLineFILTER_4_FILTER_4_BW_Min)
                {
                    tempValue = TIMP018OutputLineFILTER_4_FILTER_4_BW_Min;
                }

                if (IsValidTIMP018OutputLineFILTER_4_FILTER_4_BW(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.TIMP018OutputLineFILTER_4_FILTER_4_BW = tempValue;
                    OnPropertyChanged("TIMP018OutputLineFILTER_4_FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2; with a step of 1 every clamped value passes validation, so 9 is stored
        /// as 2.
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE;
            }

            set
            {
                byte tempValue = value;
                if (tempValue > FILTER_4_ENABLE_Max)
                {
                    tempValue = FILTER_4_ENABLE_Max;
                }
                if (tempValue < FILTER_4_ENABLE_Min)
                {
                    tempValue = FILTER_4_ENABLE_Min;
                }

                if (IsValidFILTER_4_ENABLE(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE = tempValue;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped or truncated: null or anything longer than three characters is
        /// ignored and the old value stays. Apart from the constructor, this is the only place that
        /// writes the field, so it never holds more than three characters.
        /// </summary>
        public string FILTER_4_ALL
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.FILTER_4_ALL;
            }

            set
            {
                string tempValue = value;
                if (IsValidFILTER_4_ALL(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.FILTER_4_ALL = tempValue;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }

        /// <summary>
        /// Clamped to ID_Min..ID_Max, then stored; the step of 1 makes every clamped value valid.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.ID;
            }

            set
            {
                uint tempValue = value;
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                if (tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }

                if (IsValidID(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Works like FILTER_4_ALL but accepts 0 to 255 characters; a longer string or null leaves
        /// the old label in place.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018OutputLineFILTER_4.Label;
            }

            set
            {
                string tempValue = value;
                if (IsValidLabel(tempValue))
                {
                    _TIMP018OutputLineFILTER_4.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The static members below are per-field metadata. Max and Min bound the setters,
        /// Increment sets the validation grid, and ParameterNumber matches the parameter numbers in
        /// the EPA config and macro strings. MaxParameterSize gives the field width in the EPA
        /// command payload. Default, Precision, ReadOnly, ArrayCount, Description and PropertyID
        /// are not read anywhere in this class.
        /// </summary>
        public static byte FILTER_4_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_4_TYPE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_4_TYPE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_4_TYPE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_4_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_4_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width 3 in the EPA command payload, and one of the terms summed by GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_4_TYPE_PropertyID
        {
            get { return 47; }
        }

        /// <summary>
        /// Upper limit for the FCY setter; the validator compares it as 20000000 thousandths.
        /// </summary>
        public static decimal FILTER_4_FCY_Max
        {
            get { return 20000.000m; }
        }

        public static decimal FILTER_4_FCY_Min
        {
            get { return 20.000m; }
        }

        public static decimal FILTER_4_FCY_Default
        {
            get { return 1000.000m; }
        }

        /// <summary>
        /// Scaled by 1000 in IsValidFILTER_4_FCY, giving a step of 10 thousandths.
        /// </summary>
        public static decimal FILTER_4_FCY_Increment
        {
            get { return 0.010m; }
        }

        public static byte FILTER_4_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_4_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_4_FCY_PropertyID
        {
            get { return 48; }
        }

        public static decimal FILTER_4_GAIN_Max
        {
            get { return 15.000m; }
        }

        public static decimal FILTER_4_GAIN_Min
        {
            get { return -15.000m; }
        }

        public static decimal FILTER_4_GAIN_Default
        {
            get { return 0.000m; }
        }

        public static decimal FILTER_4_GAIN_Increment
        {
            get { return 0.010m; }
        }

        public static byte FILTER_4_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_4_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_4_GAIN_PropertyID
        {
            get { return 49; }
        }

        public static decimal TIMP018OutputLineFILTER_4_FILTER_4_BW_Max
        {
            get { return 5.000m; }
        }

        public static decimal TIMP018OutputLineFILTER_4_FILTER_4_BW_Min
        {
            get { return 0.000m; }
        }

        public static decimal TIMP018OutputLineFILTER_4_FILTER_4_BW_Default
        {
            get { return 0.330m; }
        }

        public static decimal TIMP018OutputLineFILTER_4_FILTER_4_BW_Increment
        {
            get { return 0.001m; }
        }

        public static byte TIMP018OutputLineFILTER_4_FILTER_4_BW_Precision
        {
            get { return 2; }
        }

        public static bool TIMP018OutputLineFILTER_4_FILTER_4_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint TIMP018OutputLineFILTER_4_FILTER_4_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string TIMP018OutputLineFILTER_4_FILTER_4_BW_Description
        {
            get { return "BW"; }
        }

        public static uint TIMP018OutputLineFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP018OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP018OutputLineFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 258; }
        }

        public static byte FILTER_4_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_4_ENABLE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_4_ENABLE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_4_ENABLE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_4_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_4_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_4_ENABLE_PropertyID
        {
            get { return 51; }
        }

        /// <summary>
        /// For this string field Max and Min are character-count limits checked by
        /// IsValidFILTER_4_ALL, not numeric bounds.
        /// </summary>
        public static uint FILTER_4_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_4_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_4_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_4_ALL_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_4_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_4_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_4_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_4_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_4_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_4_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_4_ALL_PropertyID
        {
            get { return 52; }
        }

        /// <summary>
        /// Upper bound the ID setter clamps to.
        /// </summary>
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

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero, so the ID adds nothing to the sum in GetEPAPayloadLength; the ID is not part of
        /// the EPA command payload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Character-count limit for Label, checked by IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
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
        /// Backing store for all eight fields. Equals and the payload methods read it directly,
        /// bypassing the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018OutputLineFILTER_4
        {
            public byte FILTER_4_TYPE;
            public decimal FILTER_4_FCY;
            public decimal FILTER_4_GAIN;
            public decimal TIMP018OutputLineFILTER_4_FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public string FILTER_4_ALL;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// The single instance of the struct: every getter reads from it and every accepted setter
        /// write lands in it.
        /// </summary>
        private STIMP018OutputLineFILTER_4 _TIMP018OutputLineFILTER_4;

        /// <summary>
        /// SetPayloadData clears this when the caller asks for no notifications, and sets it back
        /// to true when it finishes or fails. While it is false, OnPropertyChanged raises nothing.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Writes the defaults through the setters, so each accepted change raises PropertyChanged
        /// if a handler is attached. The constructor calls it; being virtual, a derived class can
        /// supply other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = 1000.000m;
            FILTER_4_GAIN = 0.000m;
            TIMP018OutputLineFILTER_4_FILTER_4_BW = 0.330m;
            FILTER_4_ENABLE = 0;
            FILTER_4_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, ID included, raising one
        /// event per accepted value.
        /// </summary>
        public void SetValues(CTIMP018OutputLineFILTER_4 timp018outputlinefilter_4)
        {
            FILTER_4_TYPE = timp018outputlinefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp018outputlinefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp018outputlinefilter_4.FILTER_4_GAIN;
            TIMP018OutputLineFILTER_4_FILTER_4_BW = timp018outputlinefilter_4.TIMP018OutputLineFILTER_4_FILTER_4_BW;
            FILTER_4_ENABLE = timp018outputlinefilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp018outputlinefilter_4.FILTER_4_ALL;
            ID = timp018outputlinefilter_4.ID;
            Label = timp018outputlinefilter_4.Label;
        }

        /// <summary>
        /// Compares the stored values field by field. Decimal equality ignores scale, so 1000.0 and
        /// 1000.000 count as equal, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018OutputLineFILTER_4 &&
                   _TIMP018OutputLineFILTER_4.FILTER_4_TYPE == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_TYPE &&
                   _TIMP018OutputLineFILTER_4.FILTER_4_FCY == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_FCY &&
                   _TIMP018OutputLineFILTER_4.FILTER_4_GAIN == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_GAIN &&
                   _TIMP018OutputLineFILTER_4.TIMP018OutputLineFILTER_4_FILTER_4_BW == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.TIMP018OutputLineFILTER_4_FILTER_4_BW &&
                   _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_ENABLE &&
                   _TIMP018OutputLineFILTER_4.FILTER_4_ALL == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_ALL &&
                   _TIMP018OutputLineFILTER_4.ID == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.ID &&
                   _TIMP018OutputLineFILTER_4.Label == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidFILTER_4_TYPE(_TIMP018OutputLineFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP018OutputLineFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP018OutputLineFILTER_4.FILTER_4_GAIN) ||
                IsValidTIMP018OutputLineFILTER_4_FILTER_4_BW(_TIMP018OutputLineFILTER_4.TIMP018OutputLineFILTER_4_FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP018OutputLineFILTER_4.FILTER_4_ENABLE) ||
                IsValidFILTER_4_ALL(_TIMP018OutputLineFILTER_4.FILTER_4_ALL) ||
                IsValidID(_TIMP018OutputLineFILTER_4.ID) ||
                IsValidLabel(_TIMP018OutputLineFILTER_4.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Starts a payload tagged with type 714, the same type SetPayloadData checks before
            // reading.
            C1Packet.InitPayload(out payload, 714, 2);
            try
            {
                // Each string is wrapped in its own nested payload, whose declared length decides
                // how much room it takes in the buffer.
                C1Packet.SPayload tempStringPayload = C1Packet.CreateStringPayload(_TIMP018OutputLineFILTER_4.FILTER_4_ALL, 0);
                C1Packet.SPayload tempStringPayload1 = C1Packet.CreateStringPayload(_TIMP018OutputLineFILTER_4.Label, 0);

                uint Index = 0;
                // The 50 bytes cover the fixed fields before the first string: 1 for the type, 16
                // for each of the three decimals and 1 for the enable code (1 + 48 + 1 = 50). The
                // 4 bytes hold the ID. With nested string payloads of 10 and 20 bytes, the buffer
                // is 84 bytes.
                uint PayloadSize = (50 + tempStringPayload.Header.PayloadLength + 4 + tempStringPayload1.Header.PayloadLength);
                payload.Payload = new byte[PayloadSize];
                payload.Payload[Index++] = _TIMP018OutputLineFILTER_4.FILTER_4_TYPE;
                // Each decimal is converted to a float, and its 4 bytes are written in the
                // machine's byte order at the start of a 16-byte slot. The remaining 12 bytes keep
                // the zeros of the new array; SetPayloadData reads the float back from the same
                // offsets.
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, Index);
                Index += 16;
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, Index);
                Index += 16;
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_4.TIMP018OutputLineFILTER_4_FILTER_4_BW).CopyTo(payload.Payload, Index);
                Index += 16;
                payload.Payload[Index++] = _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE;
                // Index then moves by the nested payload's declared length, so the ID starts right
                // after the FILTER_4_ALL block.
                C1Packet.PayloadToByteArray(tempStringPayload).CopyTo(payload.Payload, Index);
                Index += tempStringPayload.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP018OutputLineFILTER_4.ID).CopyTo(payload.Payload, Index);
                Index += 4;
                C1Packet.PayloadToByteArray(tempStringPayload1).CopyTo(payload.Payload, Index);
                Index += tempStringPayload1.Header.PayloadLength;
                // Runs last so that the header length reflects the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building, for example from the string helpers, is reported
                // only as false, and payload may already hold a partly written buffer.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData in the same order and at the same offsets.
        /// Each value goes through its setter, so numbers are clamped and off-grid numbers or
        /// over-long strings are dropped. isCopy skips the ID so the object keeps its current one.
        /// With sendNotifications false, per-field events are muted and a single event named
        /// TIMP018OutputLineFILTER_4 is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 714)
            {
                try
                {
                    // Muting happens before the first setter, so none of the writes below raises
                    // its own event.
                    if (!sendNotifications) _SendNotification = false;

                    uint Index = 0;
                    FILTER_4_TYPE = payload.Payload[Index++];
                    // Reads the 4-byte float at the start of each 16-byte slot and casts it to
                    // decimal before the setter clamps and validates it.
                    FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
                    FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
                    TIMP018OutputLineFILTER_4_FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
                    FILTER_4_ENABLE = payload.Payload[Index++];

                    // ByteArrayToPayload advances Index past the nested string block itself, so no
                    // manual step follows; the string's bytes are decoded as UTF-8.
                    C1Packet.SPayload tempStringPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(tempStringPayload4.Payload);
                    // When copying, the ID is not assigned, but the step below still moves Index
                    // past its 4 bytes so that the label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    }
                    Index += 4;
                    // Reads the label's nested block the same way, starting right after the ID.
                    C1Packet.SPayload tempStringPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Label = System.Text.Encoding.UTF8.GetString(tempStringPayload5.Payload);

                    // The combined event is raised only on success; the catch below restores
                    // notifications without raising it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018OutputLineFILTER_4");
                    }
                }
                catch
                {
                    // Restores notifications so that a failed read does not leave the object
                    // muted. Fields assigned before the failure keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // A payload of another type is refused before any field changes and before any
                // muting.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Builds the line prefix from the block code 5 and the ID, so ID 7 gives "5,7,", then
        /// appends one line per numeric field. The caller's string is appended to, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)5, (uint)ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// With prefix "5,7," and FCY 1000.000, the second line is "5,7,5,2,1000.000" followed by
        /// CRLF; the decimal keeps its stored scale and uses a point as separator.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is "prefix,block,parameter,value" ending in CRLF. Only the five numeric
            // fields are written; FILTER_4_ALL, ID and Label are not. Decimals are formatted with
            // the invariant culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, (byte)FILTER_4_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, (decimal)FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, (decimal)FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, (decimal)TIMP018OutputLineFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, (byte)FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and leaves no trailing comma: ID
        /// 7 gives "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)5, (uint)ID);
        }

        /// <summary>
        /// Handles only sub-block 5 and parameter numbers 1 to 6, matching the ParameterNumber
        /// metadata; any other input leaves macrostring unchanged. Decimals use the invariant
        /// culture, so prefix "P" with parameter 3 and gain 2.50 gives "P,2.50". ID and Label have
        /// no parameter number here.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == (uint)5)
            {
                switch (parameterNumber)
                {
                    case (uint)1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case (uint)2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case (uint)3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case (uint)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018OutputLineFILTER_4_FILTER_4_BW);
                        break;
                    case (uint)5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    case (uint)6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the widths of the fields written by GetEPACommandPayload plus the ID's zero: 3 + 10
        /// + 7 + 7 + 6 + 3 + 0 = 36, returned as the string "36".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint temppayloadLength = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + TIMP018OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + FILTER_4_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", temppayloadLength);
        }

        /// <summary>
        /// Appends to whatever payload already holds, so the caller supplies the starting text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter-number order, each padded to its MaxParameterSize.
            // SetEPACommandPayload reads them back in the same order and widths.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)TIMP018OutputLineFILTER_4_FILTER_4_BW, TIMP018OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize, TIMP018OutputLineFILTER_4_FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // The string is padded with NUL characters to its width of 3.
            payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields from the start of the string, with ConvertStringToNumber advancing Index
        /// past each one. Values go through the setters, so they are clamped and validated. ID and
        /// Label are not read, and a string too short for the final three characters makes
        /// Substring throw.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int Index = 0;
            // Order and widths must match GetEPACommandPayload: 3, 10, 7, 7 and 6, then 3 for
            // the string.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Index, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref Index, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref Index, FILTER_4_GAIN_MaxParameterSize);
            TIMP018OutputLineFILTER_4_FILTER_4_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref Index, TIMP018OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Index, FILTER_4_ENABLE_MaxParameterSize));
            // Trimming removes the NUL padding added by GetEPACommandPayload, so "A" sent as
            // "A\0\0" comes back as "A".
            FILTER_4_ALL = payload.Substring(Index, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0');
            Index += (int)FILTER_4_ALL_MaxParameterSize;
        }

        /// <summary>
        /// Rejects values outside Min..Max. The increment test lets the Max value through even when
        /// it is off the grid; with a step of 1, every in-range byte passes.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool isValid = true;
            if (filter_4_type < FILTER_4_TYPE_Min || filter_4_type > FILTER_4_TYPE_Max)
            {
                isValid = false;
            }
            else if (filter_4_type % FILTER_4_TYPE_Increment != 0 &&
                filter_4_type != FILTER_4_TYPE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Compares in thousandths as 64-bit integers, so the decimal checks become integer checks.
        /// Convert.ToInt64 rounds to the nearest integer, so digits past the third decimal are
        /// rounded off first. 1000.0004 becomes 1000000, a multiple of 10, and passes, while
        /// 1000.005 becomes 1000005 and fails.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool isValid = true;
            if (Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(FILTER_4_FCY_Min * 1000) || Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(FILTER_4_FCY_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0 &&
                filter_4_fcy != FILTER_4_FCY_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same thousandths scaling, with a range of -15000 to 15000 and a step of 10. For negative
        /// inputs the remainder keeps the sign, so -0.005 gives -5 % 10 = -5, which is non-zero and
        /// fails.
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(FILTER_4_GAIN_Min * 1000) || Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(FILTER_4_GAIN_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0 &&
                filter_4_gain != FILTER_4_GAIN_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// The step scales to 1, so the modulo test never fails and only the 0 to 5000 thousandths
        /// range matters.
        /// </summary>
        protected bool IsValidTIMP018OutputLineFILTER_4_FILTER_4_BW(decimal timp018outputlinefilter_4_filter_4_bw)
        {
            bool isValid = true;
            if (Convert.ToInt64(timp018outputlinefilter_4_filter_4_bw * 1000) < Convert.ToInt64(TIMP018OutputLineFILTER_4_FILTER_4_BW_Min * 1000) || Convert.ToInt64(timp018outputlinefilter_4_filter_4_bw * 1000) > Convert.ToInt64(TIMP018OutputLineFILTER_4_FILTER_4_BW_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp018outputlinefilter_4_filter_4_bw * 1000) % Convert.ToInt64(TIMP018OutputLineFILTER_4_FILTER_4_BW_Increment * 1000) != 0 &&
                timp018outputlinefilter_4_filter_4_bw != TIMP018OutputLineFILTER_4_FILTER_4_BW_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same integer pattern as IsValidFILTER_4_TYPE, with range 0 to 2.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool isValid = true;
            if (filter_4_enable < FILTER_4_ENABLE_Min || filter_4_enable > FILTER_4_ENABLE_Max)
            {
                isValid = false;
            }
            else if (filter_4_enable % FILTER_4_ENABLE_Increment != 0 &&
                filter_4_enable != FILTER_4_ENABLE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks only for null and a length of 0 to 3; the content is not inspected, so any three
        /// characters pass. The trailing false adds no condition.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool isValid = true;
            if (filter_4_all == null ||
                filter_4_all.Length < FILTER_4_ALL_Min ||
                filter_4_all.Length > FILTER_4_ALL_Max ||
                false)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Requires ID_Min..ID_Max with a step of 1, so after the setter's clamping every value
        /// passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if (id % ID_Increment != 0 &&
                id != ID_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null or more than 255 characters fails; the empty string passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if (label == null ||
                label.Length < Label_Min ||
                label.Length > Label_Max ||
                false)
            {
                isValid = false;
            }
            return isValid;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Handlers receive a property name, or TIMP018OutputLineFILTER_4 after a muted payload
        /// read.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not muted.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null &&
                _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
