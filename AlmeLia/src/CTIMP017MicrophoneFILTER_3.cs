/*
 * Holds the settings of one filter block (TYPE, FCY, GAIN, BW, ENABLE, an ALL string, an ID and a
 * Label) behind properties that raise PropertyChanged, and converts them to and from a binary
 * packet payload and several comma-separated text forms. Each numeric setter first clamps its
 * input to the static Min and Max, then checks it with the matching IsValid method, and only then
 * writes the private struct and raises the event. The static properties act as a metadata table:
 * the limits feed the setters and validators, ParameterNumber numbers the text lines and macro
 * cases, and MaxParameterSize sets the fixed text widths. GetPayloadData and SetPayloadData must
 * agree byte for byte on offsets, and GetEPACommandPayload and SetEPACommandPayload must agree on
 * widths and order.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Instances are mutable. Every accepted assignment raises PropertyChanged, including one that
    /// stores the value already held, because the setters never compare the new value with the old
    /// one before notifying.
    /// </summary>
    public class CTIMP017MicrophoneFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. After construction its two strings are never
        /// null, because the constructor fills them and both string setters reject null. This holds
        /// for every path: the setters, SetValues and both payload loaders all write through the
        /// properties.
        /// </summary>
        private STIMP017MicrophoneFILTER_3 _TIMP017MicrophoneFILTER_3;
        /// <summary>
        /// Gate read by OnPropertyChanged. Only SetPayloadData clears it, so that a whole payload
        /// can load without one event per field. It is set back to true on success and also when an
        /// exception is caught.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP017MicrophoneFILTER_3()
        {
            // The struct's strings start as null. These direct writes skip validation and events,
            // and they ensure GetHashCode, PadRight and the payload code never dereference null,
            // even if an override of the virtual SetDefaultValues leaves the strings alone.
            this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL = string.Empty;
            this._TIMP017MicrophoneFILTER_3.Label = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body. No handler can be attached to PropertyChanged yet, so the default
            // assignments raise no events.
            this.SetDefaultValues();
        }

        public CTIMP017MicrophoneFILTER_3(CTIMP017MicrophoneFILTER_3 timp017microphonefilter_3)
            : this()
        {
            // Copies through the public setters, so the source's values are validated again. A
            // null source throws NullReferenceException inside SetValues, after the defaults have
            // already been applied to this instance.
            this.SetValues(timp017microphonefilter_3);
        }

        ~CTIMP017MicrophoneFILTER_3()
        {
        }

        public byte FILTER_3_TYPE
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE;
            }
            set
            {
                // Clamps before validating, so 200 becomes 11. IsValidFILTER_3_TYPE accepts every
                // byte from 0 to 11, so a clamped value always passes and this setter never
                // ignores an assignment.
                byte filter_3_type = value;
                if (filter_3_type > CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_Max)
                {
                    filter_3_type = CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_Max;
                }
                if (filter_3_type < CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_Min)
                {
                    filter_3_type = CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_Min;
                }
                if (this.IsValidFILTER_3_TYPE(filter_3_type))
                {
                    this._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE = filter_3_type;
                    this.OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        public decimal FILTER_3_FCY
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.FILTER_3_FCY;
            }
            set
            {
                // Clamping keeps the value within 20 to 20000, which leaves only the step test in
                // IsValidFILTER_3_FCY able to reject it. A rejected value is dropped silently and
                // the old value stays. For example, 1000.005 is 1000005 thousandths, which is not
                // a multiple of 10, so FCY is unchanged and no event fires. An input of 50000
                // clamps to 20000.000 and is stored.
                decimal filter_3_fcy = value;
                if (filter_3_fcy > CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Max)
                {
                    filter_3_fcy = CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Max;
                }
                if (filter_3_fcy < CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Min)
                {
                    filter_3_fcy = CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Min;
                }
                if (this.IsValidFILTER_3_FCY(filter_3_fcy))
                {
                    this._TIMP017MicrophoneFILTER_3.FILTER_3_FCY = filter_3_fcy;
                    this.OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        public decimal FILTER_3_GAIN
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                // An input of -20 clamps to -15.000 and is stored. An input of 1.234 is 1234
                // thousandths, which is not a multiple of 10, so it is dropped and the previous
                // gain stays with no event.
                decimal filter_3_gain = value;
                if (filter_3_gain > CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Max)
                {
                    filter_3_gain = CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Max;
                }
                if (filter_3_gain < CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Min)
                {
                    filter_3_gain = CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Min;
                }
                if (this.IsValidFILTER_3_GAIN(filter_3_gain))
                {
                    this._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN = filter_3_gain;
                    this.OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        public decimal FILTER_3_BW
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.FILTER_3_BW;
            }
            set
            {
                // The BW step is one thousandth, so any in-range value passes. An input of 0.0004
                // clamps to 0.050 and 7 clamps to 5.000. An input of 1.2344 becomes 1234.4
                // thousandths, rounds to 1234 and passes, so it is stored with all four decimals.
                decimal filter_3_bw = value;
                if (filter_3_bw > CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Max)
                {
                    filter_3_bw = CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Max;
                }
                if (filter_3_bw < CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Min)
                {
                    filter_3_bw = CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Min;
                }
                if (this.IsValidFILTER_3_BW(filter_3_bw))
                {
                    this._TIMP017MicrophoneFILTER_3.FILTER_3_BW = filter_3_bw;
                    this.OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        public byte FILTER_3_ENABLE
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
                // Same shape as the TYPE setter, with a range of 0 to 2. An input of 9 stores 2,
                // and no byte is ever refused after clamping.
                byte filter_3_enable = value;
                if (filter_3_enable > CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_Max)
                {
                    filter_3_enable = CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_Max;
                }
                if (filter_3_enable < CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_Min)
                {
                    filter_3_enable = CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_Min;
                }
                if (this.IsValidFILTER_3_ENABLE(filter_3_enable))
                {
                    this._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE = filter_3_enable;
                    this.OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        public string FILTER_3_ALL
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL;
            }
            set
            {
                // Strings are not clamped or truncated. Null, or any value longer than 3
                // characters, is ignored, which leaves the old value in place and raises no event.
                string filter_3_all = value;
                if (this.IsValidFILTER_3_ALL(filter_3_all))
                {
                    this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL = filter_3_all;
                    this.OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.ID;
            }
            set
            {
                // Values above ID_Max are clamped down rather than refused, so uint.MaxValue
                // stores 4294967040. Every clamped value then passes IsValidID.
                uint id = value;
                if (id > CTIMP017MicrophoneFILTER_3.ID_Max)
                {
                    id = CTIMP017MicrophoneFILTER_3.ID_Max;
                }
                if (id < CTIMP017MicrophoneFILTER_3.ID_Min)
                {
                    id = CTIMP017MicrophoneFILTER_3.ID_Min;
                }
                if (this.IsValidID(id))
                {
                    this._TIMP017MicrophoneFILTER_3.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return this._TIMP017MicrophoneFILTER_3.Label;
            }
            set
            {
                // Same rule as FILTER_3_ALL with a 255-character limit. A 256-character label is
                // ignored and the previous label stays.
                string label = value;
                if (this.IsValidLabel(label))
                {
                    this._TIMP017MicrophoneFILTER_3.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The setter clamps to this value. IsValidFILTER_3_TYPE repeats the limit 11 as a literal,
        /// so the two must change together.
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get
            {
                return 11;
            }
        }

        public static byte FILTER_3_TYPE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_TYPE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_3_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_3_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        /// <summary>
        /// ParameterNumber values 1 to 5 label the lines that GetEPAConfigString writes. Together
        /// with ALL's value 6, they also select the case in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Field width in GetEPACommandPayload and SetEPACommandPayload, and one term of the sum in
        /// GetEPAPayloadLength. TYPE takes 3 characters.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// Both the setter and IsValidFILTER_3_FCY read this value, so changing it moves both
        /// checks. A value equal to Max passes the step test even when it is not a multiple of the
        /// increment.
        /// </summary>
        public static decimal FILTER_3_FCY_Max
        {
            get
            {
                return 20000.000M;
            }
        }

        public static decimal FILTER_3_FCY_Min
        {
            get
            {
                return 20.000M;
            }
        }

        public static decimal FILTER_3_FCY_Default
        {
            get
            {
                return 1000.000M;
            }
        }

        /// <summary>
        /// The validator multiplies this by 1000, which gives a step of 10 thousandths. An
        /// increment below 0.0005 would round to a step of 0, and the long modulo would then throw
        /// DivideByZeroException.
        /// </summary>
        public static decimal FILTER_3_FCY_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte FILTER_3_FCY_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_3_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint FILTER_3_FCY_PropertyID
        {
            get
            {
                return 42;
            }
        }

        public static decimal FILTER_3_GAIN_Max
        {
            get
            {
                return 15.000M;
            }
        }

        public static decimal FILTER_3_GAIN_Min
        {
            get
            {
                return -15.000M;
            }
        }

        public static decimal FILTER_3_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal FILTER_3_GAIN_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte FILTER_3_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_3_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 43;
            }
        }

        public static decimal FILTER_3_BW_Max
        {
            get
            {
                return 5.000M;
            }
        }

        public static decimal FILTER_3_BW_Min
        {
            get
            {
                return 0.050M;
            }
        }

        /// <summary>
        /// The default 0.330 is 330 thousandths. That passes the range check of 50 to 5000
        /// thousandths and the step of 1, so SetDefaultValues stores it.
        /// </summary>
        public static decimal FILTER_3_BW_Default
        {
            get
            {
                return 0.330M;
            }
        }

        public static decimal FILTER_3_BW_Increment
        {
            get
            {
                return 0.001M;
            }
        }

        public static byte FILTER_3_BW_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_3_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get
            {
                return 44;
            }
        }

        /// <summary>
        /// IsValidFILTER_3_ENABLE hardcodes 2 rather than reading this value, so keep the two
        /// equal.
        /// </summary>
        public static byte FILTER_3_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte FILTER_3_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_3_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_3_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 45;
            }
        }

        /// <summary>
        /// IsValidFILTER_3_ALL does not read these uint values. It hardcodes the length limit 3,
        /// and SetDefaultValues assigns an empty string rather than ALL_Default.
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_ALL_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FILTER_3_ALL_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint FILTER_3_ALL_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_3_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_3_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_3_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_3_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_3_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Width of the NUL-padded ALL field in the command payload. It equals the 3-character
        /// validation limit, so a valid value always fits without being cut.
        /// </summary>
        public static uint FILTER_3_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_3_ALL_PropertyID
        {
            get
            {
                return 46;
            }
        }

        /// <summary>
        /// The setter clamps to this value, and IsValidID repeats the same literal.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040U;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// A width of zero means ID adds nothing to GetEPAPayloadLength. ID appears instead in the
        /// line prefix of GetEPAConfigString and in GetEPAGroupConfigString.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged
        /// when handlers are attached. A default that failed its check would leave the previous
        /// value in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_3_TYPE = CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_Default;
            this.FILTER_3_FCY = CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Default;
            this.FILTER_3_GAIN = CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Default;
            this.FILTER_3_BW = CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Default;
            this.FILTER_3_ENABLE = CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_Default;
            this.FILTER_3_ALL = "";
            this.ID = CTIMP017MicrophoneFILTER_3.ID_Default;
            this.Label = "";
        }

        /// <summary>
        /// Each value passes through the receiving setters again. The source's values were already
        /// accepted under the same limits, so they copy unchanged. A null argument throws at the
        /// first line.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_3 timp017microphonefilter_3)
        {
            this.FILTER_3_TYPE = timp017microphonefilter_3.FILTER_3_TYPE;
            this.FILTER_3_FCY = timp017microphonefilter_3.FILTER_3_FCY;
            this.FILTER_3_GAIN = timp017microphonefilter_3.FILTER_3_GAIN;
            this.FILTER_3_BW = timp017microphonefilter_3.FILTER_3_BW;
            this.FILTER_3_ENABLE = timp017microphonefilter_3.FILTER_3_ENABLE;
            this.FILTER_3_ALL = timp017microphonefilter_3.FILTER_3_ALL;
            this.ID = timp017microphonefilter_3.ID;
            this.Label = timp017microphonefilter_3.Label;
        }

        /// <summary>
        /// Compares the backing structs directly rather than the getters. Decimal == compares
        /// numeric value regardless of scale, so 1000.000 equals 1000. Strings compare by content.
        /// A null or differently typed argument fails the is test and returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017MicrophoneFILTER_3
                && this._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE
                && this._TIMP017MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_FCY
                && this._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN
                && this._TIMP017MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_BW
                && this._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE
                && this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_ALL
                && this._TIMP017MicrophoneFILTER_3.ID == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.ID
                && this._TIMP017MicrophoneFILTER_3.Label == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.Label;
        }

        /// <summary>
        /// Hashes only TYPE, ENABLE, ID, ALL and Label. Equals compares all of these, so equal
        /// instances always hash alike. The strings are never null here because of the constructor
        /// and the setters. The unchecked block lets the multiply-and-add wrap on overflow instead
        /// of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = (hash * 31) + this._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE.GetHashCode();
                hash = (hash * 31) + this._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE.GetHashCode();
                hash = (hash * 31) + this._TIMP017MicrophoneFILTER_3.ID.GetHashCode();
                hash = (hash * 31) + this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL.GetHashCode();
                hash = (hash * 31) + this._TIMP017MicrophoneFILTER_3.Label.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one field passes,
        /// and the remaining checks are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidFILTER_3_TYPE(this._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE)
                || this.IsValidFILTER_3_FCY(this._TIMP017MicrophoneFILTER_3.FILTER_3_FCY)
                || this.IsValidFILTER_3_GAIN(this._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN)
                || this.IsValidFILTER_3_BW(this._TIMP017MicrophoneFILTER_3.FILTER_3_BW)
                || this.IsValidFILTER_3_ENABLE(this._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE)
                || this.IsValidFILTER_3_ALL(this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL)
                || this.IsValidID(this._TIMP017MicrophoneFILTER_3.ID)
                || this.IsValidLabel(this._TIMP017MicrophoneFILTER_3.Label);
        }

        /// <summary>
        /// Builds payload type 462 with fixed offsets: TYPE at byte 0, FCY as a 4-byte float at 1,
        /// GAIN at 17, BW at 33, ENABLE at 49, then the encoded ALL sub-payload, a 4-byte ID and
        /// the encoded Label sub-payload. SetPayloadData reads the same offsets, so the two must
        /// change together. Any exception turns into a false return, possibly with the payload left
        /// partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 462, 2);
            try
            {
                C1Packet.SPayload filterAllPayload = C1Packet.CreateStringPayload(this._TIMP017MicrophoneFILTER_3.FILTER_3_ALL, 0);

                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(this._TIMP017MicrophoneFILTER_3.Label, 0);

                uint index = 0;
                // The 50 covers TYPE (1 byte), three 16-byte float slots (48 bytes) and ENABLE (1
                // byte), and the 4 is the ID. The two string lengths reported by their
                // sub-payloads are added on top.
                uint payloadSize = 50u
                                + filterAllPayload.Header.PayloadLength + 4u
                                + labelPayload.Header.PayloadLength;

                // A new byte array is zero-filled, so the 12 bytes left after each 4-byte float
                // stay 0.
                payload.Payload =  new byte[payloadSize];

                payload.Payload[index++] = this._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE;
                // The decimal is narrowed to float, which keeps about seven significant digits.
                // Values such as 1000.000 and 20000.000 survive exactly, but longer values may
                // not. BitConverter writes in the machine's byte order.
                BitConverter.GetBytes((float)this._TIMP017MicrophoneFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, (int)index);
                index += 16; //RESERVED2
                BitConverter.GetBytes((float)this._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, (int)index);
                index += 16; //RESERVED2
                BitConverter.GetBytes((float)this._TIMP017MicrophoneFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, (int)index);
                index += 16; //RESERVED2
                payload.Payload[index++] = this._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE;
                // Copies the serialized ALL sub-payload, then advances by its PayloadLength. The
                // buffer size above uses the same length, so the ID lands directly after it.
                C1Packet.PayloadToByteArray(filterAllPayload).CopyTo(payload.Payload, (int)index);
                index += filterAllPayload.Header.PayloadLength;
                BitConverter.GetBytes(this._TIMP017MicrophoneFILTER_3.ID).CopyTo(payload.Payload, (int)index);
                index += 4; //RESERVED2
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, (int)index);
                index += labelPayload.Header.PayloadLength;

                // Called last, after every byte is in place, so it sees the completed buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Accepts only payload type 462, and any other type returns false with no field touched.
        /// Values are assigned through the setters, so out-of-range numbers are clamped and values
        /// that fail validation keep the old value without stopping the load. With isCopy true, the
        /// ID bytes are skipped and the current ID is kept.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 462)
            {
                try
                {
                    // Turns off per-property events so that the load can end with one event named
                    // TIMP017MicrophoneFILTER_3 instead of up to eight separate ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    this.FILTER_3_TYPE = payload.Payload[index++];
                    // Reads the 4 bytes at offset 1. The index then jumps the same 16-byte slot
                    // that GetPayloadData reserved, so the reader and the writer stay aligned.
                    this.FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16; //RESERVED2
                    this.FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16; //RESERVED2
                    // The float is widened back to decimal, which rounds to about seven
                    // significant digits. A BW of 0.330 sent as float therefore reads back as
                    // about 0.33 and still passes the 0.001 step.
                    this.FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16; //RESERVED2
                    this.FILTER_3_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload advances index by ref past the whole sub-payload. The ID
                    // offset therefore comes from the data itself rather than from a constant.
                    C1Packet.SPayload C1Packet_FILTER_3_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bytes are decoded as UTF-8. If the decoded text has more than 3
                    // characters, the setter ignores it and the old ALL stays.
                    this.FILTER_3_ALL = System.Text.Encoding.UTF8.GetString(C1Packet_FILTER_3_ALL_Payload.Payload);
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index still moves past the ID when isCopy skips it, which keeps the
                    // Label sub-payload aligned.
                    index += 4; //RESERVED2
                    C1Packet.SPayload C1Packet_Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(C1Packet_Label_Payload.Payload);
                    // The gate is only restored here on success. When notifications were left on,
                    // each setter has already raised its own event and no summary event is needed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017MicrophoneFILTER_3");
                    }
                }
                catch {
                    // Restores the gate even when notifications were never turned off, which is
                    // harmless. Fields assigned before the failure keep their new values, and no
                    // summary event is raised.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefixes every line with 9 and the current ID, so with ID 7 the first line reads
            // 9,7,9,1 followed by the TYPE value.
            string configBeginning = string.Format("{0},{1},", 9, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller decides whether configString starts empty.
        /// Five lines are written, for parameters 1 to 5. ALL, ID and Label get no line of their
        /// own. With the defaults and the prefix 9,0, the FCY line reads 9,0,9,2,1000.000 and the
        /// BW line reads 9,0,9,4,0.330.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimals are formatted with the invariant culture. A decimal keeps its scale, so the
            // default FCY prints as 1000.000.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_ParameterNumber, this.FILTER_3_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_ParameterNumber, this.FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_ParameterNumber, this.FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, CTIMP017MicrophoneFILTER_3.FILTER_3_BW_ParameterNumber, this.FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_ParameterNumber, this.FILTER_3_ENABLE);
        }

        /// <summary>
        /// Replaces configString entirely and has no trailing comma. ID 12 gives 9,12, whereas
        /// GetEPAConfigString uses 9,12, with a comma as its line prefix.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 9, this.ID);
        }

        /// <summary>
        /// Fills macrostring only for sub-block 9 with parameter numbers 1 to 6, and any other pair
        /// leaves the caller's string unchanged. The result is the prefix, a comma and the value.
        /// For example, prefix M with parameter 4 and the default BW gives M,0.330.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subBlockNumberstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 9:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_FCY);
                            break;
                        case 3:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_BW);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ENABLE);
                            break;
                        case 6:
                            // An empty ALL yields just the prefix followed by a trailing comma.
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ALL);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, which is written as the
            // string 36. Label's width is not part of the sum.
            uint stingParameterLength = CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_MaxParameterSize + CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_MaxParameterSize +
                                        CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_MaxParameterSize + CTIMP017MicrophoneFILTER_3.FILTER_3_BW_MaxParameterSize +
                                        CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_MaxParameterSize + CTIMP017MicrophoneFILTER_3.FILTER_3_ALL_MaxParameterSize +
                                        CTIMP017MicrophoneFILTER_3.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", stingParameterLength);
        }

        /// <summary>
        /// Appends the fields in parameter order, each with its MaxParameterSize as the width.
        /// FILTER_3_ALL is padded with NUL characters to 3. SetEPACommandPayload reads the same
        /// widths in the same order, so a width change must be made in both.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's ToString in the current culture. For
            // the default FCY of 1000.000 that length is 8, against a field width of 10.
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_TYPE, CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_FCY, CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_MaxParameterSize, this.FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_GAIN, CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_MaxParameterSize, this.FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_BW, CTIMP017MicrophoneFILTER_3.FILTER_3_BW_MaxParameterSize, this.FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_ENABLE, CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
            // A three-character value gets no padding, while an empty value becomes three NUL
            // characters.
            payload += this.FILTER_3_ALL.PadRight((int)CTIMP017MicrophoneFILTER_3.FILTER_3_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields in GetEPACommandPayload's order with the same widths, and
        /// ConvertStringToNumber advances index by ref. Nothing is caught, so any failure
        /// propagates and leaves the fields read before it already changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
            // setter's clamping can run.
            this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017MicrophoneFILTER_3.FILTER_3_TYPE_MaxParameterSize));
            this.FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_MaxParameterSize);
            this.FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_MaxParameterSize);
            this.FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017MicrophoneFILTER_3.FILTER_3_BW_MaxParameterSize);
            this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017MicrophoneFILTER_3.FILTER_3_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 3 characters remain.
            // Trim removes NUL padding from both ends, so ab followed by one NUL reads back as ab.
            this.FILTER_3_ALL = payload.Substring(index, (int)CTIMP017MicrophoneFILTER_3.FILTER_3_ALL_MaxParameterSize).Trim('\0');
            index += (int)CTIMP017MicrophoneFILTER_3.FILTER_3_ALL_MaxParameterSize;
        }

        /// <summary>
        /// For a byte only the upper bound can fail, because a byte is never below 0 and any
        /// integer modulo 1 is 0. The limit 11 is written here as a literal rather than read from
        /// FILTER_3_TYPE_Max.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool isValidFILTER_3_TYPE = true;
            if ((filter_3_type < 0) || (filter_3_type > 11))
            {
                isValidFILTER_3_TYPE = false;
            }
            else if ((filter_3_type % 1 != 0) && (filter_3_type != 11))
            {
                isValidFILTER_3_TYPE = false;
            }

            return isValidFILTER_3_TYPE;
        }

        /// <summary>
        /// Works in whole thousandths so that decimals compare as integers. Convert.ToInt64 rounds
        /// to the nearest integer, with ties to even. So 20.0004 becomes 20000, passes both checks
        /// and is stored with its extra digit. The step is 10: 1234.56 gives 1234560 and passes,
        /// while 1234.565 gives 1234565 and fails.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool isValidFILTER_3_FCY = true;
            if ((Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Min * 1000)) ||
                (Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Max * 1000)))
            {
                isValidFILTER_3_FCY = false;
            }
            else if ((Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Increment * 1000) != 0) && (filter_3_fcy != CTIMP017MicrophoneFILTER_3.FILTER_3_FCY_Max))
            {
                isValidFILTER_3_FCY = false;
            }

            return isValidFILTER_3_FCY;
        }

        /// <summary>
        /// Uses the same thousandths scheme, with a range of -15000 to 15000 and a step of 10. The
        /// C# % operator keeps the sign of the dividend, so -1.235 gives -1235 % 10 = -5, which is
        /// nonzero and fails.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool isValidFILTER_3_GAIN = true;
            if ((Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Max * 1000)))
            {
                isValidFILTER_3_GAIN = false;
            }
            else if ((Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Increment * 1000) != 0) && (filter_3_gain != CTIMP017MicrophoneFILTER_3.FILTER_3_GAIN_Max))
            {
                isValidFILTER_3_GAIN = false;
            }

            return isValidFILTER_3_GAIN;
        }

        /// <summary>
        /// The step is 0.001 times 1000, which is 1, so the modulo test passes for every integer.
        /// Only the range of 50 to 5000 thousandths can reject a value.
        /// </summary>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool isValidFILTER_3_BW = true;
            if ((Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Max * 1000)))
            {
                isValidFILTER_3_BW = false;
            }
            else if ((Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Increment * 1000) != 0) && (filter_3_bw != CTIMP017MicrophoneFILTER_3.FILTER_3_BW_Max))
            {
                isValidFILTER_3_BW = false;
            }

            return isValidFILTER_3_BW;
        }

        /// <summary>
        /// Only values above 2 fail, because the below-zero and modulo tests can never fire for a
        /// byte.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool isValidFILTER_3_ENABLE = true;
            if ((filter_3_enable < 0) || (filter_3_enable > 2))
            {
                isValidFILTER_3_ENABLE = false;
            }
            else if ((filter_3_enable % 1 != 0) && (filter_3_enable != 2))
            {
                isValidFILTER_3_ENABLE = false;
            }

            return isValidFILTER_3_ENABLE;
        }

        /// <summary>
        /// The null test comes first, which also keeps the Length reads from throwing. A length is
        /// never negative, so the effective limit is 0 to 3 characters, and the empty string is
        /// valid.
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool isValidFILTER_3_ALL = true;
            if ((filter_3_all == null) || (filter_3_all.Length < 0) || (filter_3_all.Length > 3))
            {
                isValidFILTER_3_ALL = false;
            }

            return isValidFILTER_3_ALL;
        }

        /// <summary>
        /// For a uint only the upper bound of 4294967040 can fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValidID = true;
            if ((id < 0) || (id > 4294967040U))
            {
                isValidID = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040U))
            {
                isValidID = false;
            }

            return isValidID;
        }

        /// <summary>
        /// Same shape as IsValidFILTER_3_ALL, with 255 as the upper length. Null and longer strings
        /// fail, and the empty string passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValidLabel = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValidLabel = false;
            }

            return isValidLabel;
        }

        /// <summary>
        /// Raised with a property's name by the setters through OnPropertyChanged, or raised once
        /// with TIMP017MicrophoneFILTER_3 after a SetPayloadData call that had notifications turned
        /// off.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Drops the event when no handler is attached or when _SendNotification is false.
        /// Suppressed names are not queued for later delivery.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// A private value type embedded in each instance, so two instances never share it. The
        /// decimal fields hold the full-precision values, and only the binary payload narrows them
        /// to float.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017MicrophoneFILTER_3  
        {
            public byte FILTER_3_TYPE;             // TYPE
            /// <summary>
            /// Held here as a decimal, but GetPayloadData sends it as a 4-byte float inside a
            /// 16-byte slot.
            /// </summary>
            public decimal FILTER_3_FCY;             // FCY
            public decimal FILTER_3_GAIN;             // GAIN
            public decimal FILTER_3_BW;             // BW
            public byte FILTER_3_ENABLE;             // ENABLE
            public string FILTER_3_ALL;             // ALL
            public uint ID;
            public string Label;
        }
    }
}
