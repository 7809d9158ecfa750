/*
 * Holds the settings of one filter: a type code, three decimal values, an enable code, a short
 * string, an ID and a label. They live in a private struct, and each is exposed through a property
 * whose setter clamps the value to static Min/Max limits, checks it against the increment grid,
 * stores it and raises PropertyChanged. The same values are serialized three ways: a binary packet
 * built and parsed with the C1Packet helpers, comma-separated config and macro lines keyed by
 * sub-block 10 and parameter numbers 1–6, and a fixed-width command string. Static properties
 * publish each field's limits, defaults, step and widths. The setters read Min, Max and Increment,
 * while the serializers read MaxParameterSize. Notifications pass through a flag that
 * SetPayloadData can clear for a batch load and then replace with one combined event.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each accepted change; an assignment
    /// that fails validation leaves the stored value as it was and raises nothing.
    /// </summary>
    public class CTIMP013BeamformingMicFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the two string fields to empty first so they are not null before anything else
        /// runs, then assigns every property its default through the setters; no PropertyChanged
        /// event can reach a handler here because none can be attached yet.
        /// </summary>
        public CTIMP013BeamformingMicFILTER_1()
        {
            this._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL = string.Empty;
            this._TIMP013BeamformingMicFILTER_1.Label = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so any source value the setters reject leaves the
        /// default in place; a null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013BeamformingMicFILTER_1(CTIMP013BeamformingMicFILTER_1 timp013beamformingmicfilter_1) : this()
        {
            this.SetValues(timp013beamformingmicfilter_1);
        }

        ~CTIMP013BeamformingMicFILTER_1()
        {
        }

        /// <summary>
        /// The setter clamps to 0..11 (200 becomes 11) and then stores the value only if
        /// IsValidFILTER_1_TYPE accepts it; with step 1 every clamped value is accepted, so an
        /// event is raised on each assignment, even when the value is unchanged.
        /// </summary>
        public byte FILTER_1_TYPE
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE;
            }
            set
            {
                byte filter_1_type = value;
                if (filter_1_type > FILTER_1_TYPE_Max)
                {
                    filter_1_type = FILTER_1_TYPE_Max;
                }
                if (filter_1_type < FILTER_1_TYPE_Min)
                {
                    filter_1_type = FILTER_1_TYPE_Min;
                }
                if (this.IsValidFILTER_1_TYPE(filter_1_type))
                {
                    this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE = filter_1_type;
                    this.OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// Clamps to 20..20000 and then keeps the value only if it sits on the 0.01 grid counted
        /// from the minimum; for example 1000.005 is in range but fails the grid check, so it is
        /// silently dropped, the previous value stays and no event fires.
        /// </summary>
        public decimal TIMP013BeamformingMicFILTER_1_FILTER_1_FCY
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY;
            }
            set
            {
                decimal timp013beamformingmicfilter_1_filter_1_fcy = value;
                if (timp013beamformingmicfilter_1_filter_1_fcy > TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Max)
                {
                    timp013beamformingmicfilter_1_filter_1_fcy = TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Max;
                }
                if (timp013beamformingmicfilter_1_filter_1_fcy < TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Min)
                {
                    timp013beamformingmicfilter_1_filter_1_fcy = TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Min;
                }
                if (this.IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_FCY(timp013beamformingmicfilter_1_filter_1_fcy))
                {
                    this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY = timp013beamformingmicfilter_1_filter_1_fcy;
                    this.OnPropertyChanged("TIMP013BeamformingMicFILTER_1_FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-grid rule with limits -15..15 and step 0.01: 1.23 gives (1230 + 15000) %
        /// 10 = 0 and is stored, while 1.235 leaves remainder 5 and is ignored.
        /// </summary>
        public decimal TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN;
            }
            set
            {
                decimal timp013beamformingmicfilter_1_filter_1_gain = value;
                if (timp013beamformingmicfilter_1_filter_1_gain > TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Max)
                {
                    timp013beamformingmicfilter_1_filter_1_gain = TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Max;
                }
                if (timp013beamformingmicfilter_1_filter_1_gain < TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Min)
                {
                    timp013beamformingmicfilter_1_filter_1_gain = TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Min;
                }
                if (this.IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_GAIN(timp013beamformingmicfilter_1_filter_1_gain))
                {
                    this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN = timp013beamformingmicfilter_1_filter_1_gain;
                    this.OnPropertyChanged("TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamped to 0.05..5; the step 0.001 scales to 1 in the validity check, so any in-range
        /// value with three or fewer decimals passes the grid test.
        /// </summary>
        public decimal FILTER_1_BW
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW;
            }
            set
            {
                decimal filter_1_bw = value;
                if (filter_1_bw > FILTER_1_BW_Max)
                {
                    filter_1_bw = FILTER_1_BW_Max;
                }
                if (filter_1_bw < FILTER_1_BW_Min)
                {
                    filter_1_bw = FILTER_1_BW_Min;
                }
                if (this.IsValidFILTER_1_BW(filter_1_bw))
                {
                    this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW = filter_1_bw;
                    this.OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2; every value in that range passes validation and is stored.
        /// </summary>
        public byte FILTER_1_ENABLE
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE;
            }
            set
            {
                byte filter_1_enable = value;
                if (filter_1_enable > FILTER_1_ENABLE_Max)
                {
                    filter_1_enable = FILTER_1_ENABLE_Max;
                }
                if (filter_1_enable < FILTER_1_ENABLE_Min)
                {
                    filter_1_enable = FILTER_1_ENABLE_Min;
                }
                if (this.IsValidFILTER_1_ENABLE(filter_1_enable))
                {
                    this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE = filter_1_enable;
                    this.OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// No clamping for strings: the value is stored only when it is non-null and at most 3
        /// characters long, so a null or longer string is ignored without an exception.
        /// </summary>
        public string FILTER_1_ALL
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL;
            }
            set
            {
                string filter_1_all = value;
                if (this.IsValidFILTER_1_ALL(filter_1_all))
                {
                    this._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL = filter_1_all;
                    this.OnPropertyChanged("FILTER_1_ALL");
                }
            }
        }

        /// <summary>
        /// Values above 0xFFFFFF00 (4294967040) are clamped down to it; every value from 0 up to
        /// that limit is accepted.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.ID;
            }
            set
            {
                uint id = value;
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                if (this.IsValidID(id))
                {
                    this._TIMP013BeamformingMicFILTER_1.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Stored only when non-null and no longer than 255 characters; otherwise the assignment is
        /// ignored and no event fires.
        /// </summary>
        public string Label
        {
            get
            {
                return this._TIMP013BeamformingMicFILTER_1.Label;
            }
            set
            {
                string label = value;
                if (this.IsValidLabel(label))
                {
                    this._TIMP013BeamformingMicFILTER_1.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The static members from here on are per-field metadata. Min, Max and Increment drive the
        /// setters and the IsValid checks. ParameterNumber matches the numbers written by the EPA
        /// string methods. MaxParameterSize sets the field widths in the EPA command payload and
        /// the sum in GetEPAPayloadLength.
        /// </summary>
        public static byte FILTER_1_TYPE_Max
        {
            get
            {
                return 11;
            }
        }

        public static byte FILTER_1_TYPE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_1_TYPE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_1_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_1_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_1_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_1_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_1_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        /// <summary>
        /// Parameter 1 in GetEPAConfigString and case 1 in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width 3, used when the type is written to and parsed from the EPA command payload.
        /// </summary>
        public static uint FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 29;
            }
        }

        /// <summary>
        /// The setter clamps to this value, and the validity check compares it scaled by 1000, as
        /// 20000000.
        /// </summary>
        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Max
        {
            get
            {
                return 20000.000m;
            }
        }

        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Min
        {
            get
            {
                return 20.000m;
            }
        }

        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Default
        {
            get
            {
                return 1000.000m;
            }
        }

        /// <summary>
        /// Scaled by 1000 this is 10, the divisor for the grid check in
        /// IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_FCY.
        /// </summary>
        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Increment
        {
            get
            {
                return 0.010m;
            }
        }

        public static byte TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The widest field: 10 of the 36 characters summed by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_PropertyID
        {
            get
            {
                return 0x27C;
            }
        }

        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Max
        {
            get
            {
                return 15.000m;
            }
        }

        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Min
        {
            get
            {
                return -15.000m;
            }
        }

        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// Scaled step of 10, measured from the minimum of -15000 thousandths.
        /// </summary>
        public static decimal TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Increment
        {
            get
            {
                return 0.010m;
            }
        }

        public static byte TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 0x27D;
            }
        }

        public static decimal FILTER_1_BW_Max
        {
            get
            {
                return 5.000m;
            }
        }

        public static decimal FILTER_1_BW_Min
        {
            get
            {
                return 0.050m;
            }
        }

        public static decimal FILTER_1_BW_Default
        {
            get
            {
                return 0.330m;
            }
        }

        /// <summary>
        /// Scaled by 1000 this is 1, so the grid check never rejects an in-range value with three
        /// decimals.
        /// </summary>
        public static decimal FILTER_1_BW_Increment
        {
            get
            {
                return 0.001m;
            }
        }

        public static byte FILTER_1_BW_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_1_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_1_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_1_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_1_BW_PropertyID
        {
            get
            {
                return 0x20;
            }
        }

        /// <summary>
        /// Upper clamp for the enable code; the setter turns any byte above 2 into 2.
        /// </summary>
        public static byte FILTER_1_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte FILTER_1_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_1_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_1_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_1_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_1_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_1_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_1_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 0x21;
            }
        }

        /// <summary>
        /// Equals the literal length limit 3 in IsValidFILTER_1_ALL; the setter itself never reads
        /// this property.
        /// </summary>
        public static uint FILTER_1_ALL_Max
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_1_ALL_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FILTER_1_ALL_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint FILTER_1_ALL_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_1_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_1_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_1_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_1_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_1_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_1_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_1_ALL_PropertyID
        {
            get
            {
                return 0x22;
            }
        }

        /// <summary>
        /// Upper clamp for the ID setter and the top of the range in IsValidID.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 0xFFFFFF00;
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
        /// Zero, so the ID adds nothing to the GetEPAPayloadLength sum, and GetEPACommandPayload
        /// writes no ID field.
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
                return 0x62e;
            }
        }

        /// <summary>
        /// Same 255-character limit that IsValidLabel applies; the label has no MaxParameterSize
        /// entry in the GetEPAPayloadLength sum.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 0xff;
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
                return 0x10002;
            }
        }

        /// <summary>
        /// Resets the values through the setters, so each assignment is validated and can raise
        /// PropertyChanged when a handler is attached and notifications are on; the numeric
        /// literals repeat the matching _Default properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_1_TYPE = 0;
            this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY = 1000.000m;
            this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN = 0.000m;
            this.FILTER_1_BW = 0.330m;
            this.FILTER_1_ENABLE = 0;
            this.FILTER_1_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies each public property through this object's setters in declaration order, so the
        /// copy is validated again and raises one event per accepted field; ID is copied too,
        /// unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicFILTER_1 timp013beamformingmicfilter_1)
        {
            this.FILTER_1_TYPE = timp013beamformingmicfilter_1.FILTER_1_TYPE;
            this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY = timp013beamformingmicfilter_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY;
            this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN = timp013beamformingmicfilter_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN;
            this.FILTER_1_BW = timp013beamformingmicfilter_1.FILTER_1_BW;
            this.FILTER_1_ENABLE = timp013beamformingmicfilter_1.FILTER_1_ENABLE;
            this.FILTER_1_ALL = timp013beamformingmicfilter_1.FILTER_1_ALL;
            this.ID = timp013beamformingmicfilter_1.ID;
            this.Label = timp013beamformingmicfilter_1.Label;
        }

        /// <summary>
        /// Compares the backing struct fields of both objects. Decimals compare by value, so 1000.0
        /// equals 1000.000, and strings compare by content. Returns false for null or any other
        /// type.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((((((((other is CTIMP013BeamformingMicFILTER_1) && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE)) && (this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY)) && (this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN)) && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.FILTER_1_BW)) && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE)) && (this._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL)) && (this._TIMP013BeamformingMicFILTER_1.ID == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.ID)) && (this._TIMP013BeamformingMicFILTER_1.Label == ((CTIMP013BeamformingMicFILTER_1) other)._TIMP013BeamformingMicFILTER_1.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (((((((this.IsValidFILTER_1_TYPE(this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE) || this.IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_FCY(this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY)) || this.IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_GAIN(this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN)) || this.IsValidFILTER_1_BW(this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW)) || this.IsValidFILTER_1_ENABLE(this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE)) || this.IsValidFILTER_1_ALL(this._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL)) || this.IsValidID(this._TIMP013BeamformingMicFILTER_1.ID)) || this.IsValidLabel(this._TIMP013BeamformingMicFILTER_1.Label));
        }

        /// <summary>
        /// Builds a binary payload tagged with type 0x52a, the type SetPayloadData requires.
        /// Layout: byte 0 holds the type; three 16-byte slots start at 1, 17 and 33, each holding a
        /// 4-byte float in its first bytes; byte 49 holds the enable code; then come the encoded
        /// ALL string, 4 bytes of ID and the encoded label. Any exception yields false, and the
        /// payload may be half filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool flag = true;
            C1Packet.InitPayload(out payload, 0x52a, 2);
            try
            {
                // Both strings are wrapped as nested payloads before the buffer is allocated
                // because their reported lengths are needed to size it.
                C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(this._TIMP013BeamformingMicFILTER_1.FILTER_1_ALL, 0);
                C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(this._TIMP013BeamformingMicFILTER_1.Label, 0);
                uint index = 0;
                // 50 fixed bytes (1 + 16 + 16 + 16 + 1) plus the two nested lengths and the 4-byte
                // ID; for example, nested lengths of 3 and 5 give 50 + 3 + 4 + 5 = 62 bytes.
                uint length = (50 + payload2.Header.PayloadLength) + 4 + payload3.Header.PayloadLength;
                payload.Payload = new byte[length];
                payload.Payload[index++] = this._TIMP013BeamformingMicFILTER_1.FILTER_1_TYPE;
                // The decimal is narrowed to a 4-byte float in machine byte order; the index then
                // skips 16, so the next value starts at a fixed offset and the other 12 bytes of
                // the new zero-filled slot stay zero.
                BitConverter.GetBytes((float) this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY).CopyTo(payload.Payload, (int) index);
                index += 16;
                BitConverter.GetBytes((float) this._TIMP013BeamformingMicFILTER_1.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, (int) index);
                index += 16;
                BitConverter.GetBytes((float) this._TIMP013BeamformingMicFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, (int) index);
                index += 16;
                // The enable byte lands at offset 49, right after the third slot.
                payload.Payload[index++] = this._TIMP013BeamformingMicFILTER_1.FILTER_1_ENABLE;
                // The nested payload's bytes are copied at the current index, which then advances
                // by its header's PayloadLength, the same quantity used to size the buffer.
                C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, (int) index);
                index += payload2.Header.PayloadLength;
                // The ID is written as 4 bytes in machine byte order between the two nested
                // strings.
                BitConverter.GetBytes(this._TIMP013BeamformingMicFILTER_1.ID).CopyTo(payload.Payload, (int) index);
                index += 4;
                C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, (int) index);
                index += payload3.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure, including one from a C1Packet helper, is reported as false instead
                // of being thrown.
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData back into the properties, so every value is
        /// clamped and validated again. A payload of any other type returns false without touching
        /// a field. isCopy keeps the current ID. sendNotifications false suppresses the per-field
        /// events and raises a single event named TIMP013BeamformingMicFILTER_1 at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool flag = true;
            if (payload.Header.PayloadType == 0x52a)
            {
                try
                {
                    // Notifications are turned off only when the caller asks; with
                    // sendNotifications true, each setter raises its own event as it goes.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }
                    uint count = 0;
                    // count is the read cursor and follows the writer's offsets: 0, then 1, 17 and
                    // 33 for the float slots, 49 for the enable byte, then the nested strings.
                    this.FILTER_1_TYPE = payload.Payload[(int) count++];
                    // The float is cast back to decimal and passed through the setter, which
                    // clamps and grid-checks it like any other assignment.
                    this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int) count);
                    count += 0x10;
                    this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int) count);
                    count += 0x10;
                    this.FILTER_1_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int) count);
                    count += 0x10;
                    this.FILTER_1_ENABLE = payload.Payload[(int) count++];
                    // count is passed by reference so the helper can move it past the nested
                    // string; the ID is then read from wherever count ends up.
                    C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
                    // Decoded as UTF-8 and handed to the setter, which drops it if it is longer
                    // than 3 characters.
                    this.FILTER_1_ALL = Encoding.UTF8.GetString(payload2.Payload);
                    // With isCopy the ID bytes are not read, but count still moves 4, so the label
                    // is read from the right offset.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int) count);
                    }
                    count += 4;
                    C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
                    this.Label = Encoding.UTF8.GetString(payload3.Payload);
                    // Restores notifications and raises one combined event in place of the
                    // per-field ones suppressed above.
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP013BeamformingMicFILTER_1");
                    }
                }
                catch
                {
                    // The flag is restored even on failure so later setters notify again; fields
                    // read before the exception keep their new values, and no combined event is
                    // raised.
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                    }
                    flag = false;
                }
            }
            else
            {
                // Reached only when the payload type is not 0x52a; no field has been changed.
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Builds the line prefix from sub-block 10 and this object's ID; for example, ID 5 gives
        /// the prefix 10,5, with a trailing comma.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 10, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each of parameters 1–5, made of the prefix, the
        /// sub-block, the parameter number and the value. With the prefix 10,5, and FCY 1000.000,
        /// the second line is 10,5,10,2,1000.000. Decimals use the invariant culture so the decimal
        /// separator is always a dot and cannot clash with the commas between fields. A null
        /// configString is treated as empty by the concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 10, 1, this.FILTER_1_TYPE });
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[] { configBeginning, 10, 2, this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY });
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[] { configBeginning, 10, 3, this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN });
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[] { configBeginning, 10, 4, this.FILTER_1_BW });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 10, 5, this.FILTER_1_ENABLE });
        }

        /// <summary>
        /// Overwrites configString rather than appending, giving 10,5 for ID 5, with no trailing
        /// comma or line end.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 10, this.ID);
        }

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the current value of the one parameter named
        /// by parameterNumber, using the numbering of GetEPAConfigString plus 6 for FILTER_1_ALL;
        /// any other sub-block or parameter number leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY);
                        return;

                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN);
                        return;

                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_BW);
                        return;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_ENABLE);
                        return;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_ALL);
                        return;

                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_TYPE);
                        return;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 and returns the total
        /// as a decimal string.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint num = ((((((FILTER_1_TYPE_MaxParameterSize + TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize) + TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize) + FILTER_1_BW_MaxParameterSize) + FILTER_1_ENABLE_MaxParameterSize) + FILTER_1_ALL_MaxParameterSize) + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", num);
        }

        /// <summary>
        /// Appends the fields in parameter order, each converted by C1Packet.ConvertNumberToString
        /// with its MaxParameterSize as the width argument and the current text length of the
        /// value; SetEPACommandPayload reads them back in the same order with the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, this.FILTER_1_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY, TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize, this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN, TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize, this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_1_BW, FILTER_1_BW_MaxParameterSize, this.FILTER_1_BW.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, this.FILTER_1_ENABLE.ToString().Length);
            // FILTER_1_ALL is at most 3 characters by validation, so padding it with NUL
            // characters makes it exactly 3 wide; the ID and label are not included.
            payload = payload + this.FILTER_1_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Parses the string written by GetEPACommandPayload; startPos is the shared cursor that
        /// each ConvertStringToNumber call receives by reference. Values go through the setters, so
        /// they are clamped and grid-checked. Nothing is caught here: a string too short for the
        /// last field makes Substring throw ArgumentOutOfRangeException, and a number outside 0–255
        /// makes Convert.ToByte throw OverflowException, with the earlier fields already assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPos = 0;
            this.FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, FILTER_1_TYPE_MaxParameterSize));
            this.TIMP013BeamformingMicFILTER_1_FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize);
            this.TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize);
            this.FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref startPos, FILTER_1_BW_MaxParameterSize);
            this.FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, FILTER_1_ENABLE_MaxParameterSize));
            // The NUL padding added by PadRight is trimmed, so a short value such as ab
            // round-trips as ab.
            this.FILTER_1_ALL = payload.Substring(startPos, 3).Trim(new char[] { '\0' });
            startPos += 3;
        }

        /// <summary>
        /// Tests the range, then the step: the offset from Min must divide by Increment unless the
        /// value equals Max. With step 1 the second test never fails, so this amounts to a 0..11
        /// range check.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool flag = true;
            if ((filter_1_type < FILTER_1_TYPE_Min) || (filter_1_type > FILTER_1_TYPE_Max))
            {
                flag = false;
            }
            else if (((((filter_1_type - FILTER_1_TYPE_Min) % FILTER_1_TYPE_Increment) != 0) && (filter_1_type != FILTER_1_TYPE_Max)) && ((((filter_1_type - FILTER_1_TYPE_Min) % FILTER_1_TYPE_Increment) != 0) && (filter_1_type != FILTER_1_TYPE_Max)))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Works in thousandths: Convert.ToInt64 turns value × 1000 into an integer, rounding any
        /// finer fraction. The range is checked, then the offset from the minimum must be a
        /// multiple of the scaled step 10 unless the value equals Max exactly. For example, 25.5
        /// becomes 25500; minus 20000 that is 5500, which leaves remainder 0, so the value is
        /// valid.
        /// </summary>
        protected bool IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_FCY(decimal timp013beamformingmicfilter_1_filter_1_fcy)
        {
            bool flag = true;
            if ((Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_fcy * 1000M)) < Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Min * 1000M))) || (Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_fcy * 1000M)) > Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Max * 1000M))))
            {
                return false;
            }
            if (((((Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_fcy * 1000M)) - Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Min * 1000M))) % Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Increment * 1000M))) != 0L) && (timp013beamformingmicfilter_1_filter_1_fcy != TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Max)) && ((((Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_fcy * 1000M)) - Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Min * 1000M))) % Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Increment * 1000M))) != 0L) && (timp013beamformingmicfilter_1_filter_1_fcy != TIMP013BeamformingMicFILTER_1_FILTER_1_FCY_Max)))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// The negative minimum is handled the same way: -15 becomes -15000, so 0.00 gives an
        /// offset of 15000 and remainder 0. C# % keeps the sign of the dividend, but the range test
        /// already makes the offset non-negative.
        /// </summary>
        protected bool IsValidTIMP013BeamformingMicFILTER_1_FILTER_1_GAIN(decimal timp013beamformingmicfilter_1_filter_1_gain)
        {
            bool flag = true;
            if ((Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_gain * 1000M)) < Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Min * 1000M))) || (Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_gain * 1000M)) > Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Max * 1000M))))
            {
                return false;
            }
            if (((((Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_gain * 1000M)) - Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Min * 1000M))) % Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Increment * 1000M))) != 0L) && (timp013beamformingmicfilter_1_filter_1_gain != TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Max)) && ((((Convert.ToInt64((decimal) (timp013beamformingmicfilter_1_filter_1_gain * 1000M)) - Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Min * 1000M))) % Convert.ToInt64((decimal) (TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Increment * 1000M))) != 0L) && (timp013beamformingmicfilter_1_filter_1_gain != TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN_Max)))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// The scaled step is 1, so after the range test any value with three or fewer decimals
        /// passes; for example, 0.33 becomes 330, and 330 − 50 = 280 divides by 1.
        /// </summary>
        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            bool flag = true;
            if ((Convert.ToInt64((decimal) (filter_1_bw * 1000M)) < Convert.ToInt64((decimal) (FILTER_1_BW_Min * 1000M))) || (Convert.ToInt64((decimal) (filter_1_bw * 1000M)) > Convert.ToInt64((decimal) (FILTER_1_BW_Max * 1000M))))
            {
                return false;
            }
            if (((((Convert.ToInt64((decimal) (filter_1_bw * 1000M)) - Convert.ToInt64((decimal) (FILTER_1_BW_Min * 1000M))) % Convert.ToInt64((decimal) (FILTER_1_BW_Increment * 1000M))) != 0L) && (filter_1_bw != FILTER_1_BW_Max)) && ((((Convert.ToInt64((decimal) (filter_1_bw * 1000M)) - Convert.ToInt64((decimal) (FILTER_1_BW_Min * 1000M))) % Convert.ToInt64((decimal) (FILTER_1_BW_Increment * 1000M))) != 0L) && (filter_1_bw != FILTER_1_BW_Max)))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// A 0..2 range check; step 1 makes the second test pass for every in-range byte.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool flag = true;
            if ((filter_1_enable < FILTER_1_ENABLE_Min) || (filter_1_enable > FILTER_1_ENABLE_Max))
            {
                flag = false;
            }
            else if (((((filter_1_enable - FILTER_1_ENABLE_Min) % FILTER_1_ENABLE_Increment) != 0) && (filter_1_enable != FILTER_1_ENABLE_Max)) && ((((filter_1_enable - FILTER_1_ENABLE_Min) % FILTER_1_ENABLE_Increment) != 0) && (filter_1_enable != FILTER_1_ENABLE_Max)))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Accepts any non-null string of up to 3 characters, the empty string included.
        /// </summary>
        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            bool flag = true;
            if (((filter_1_all == null) || (filter_1_all.Length < 0)) || (filter_1_all.Length > 3))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00; with step 1, no in-range value fails the second test.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool flag = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                flag = false;
            }
            else if (((((id - ID_Min) % ID_Increment) != 0) && (id != ID_Max)) && ((((id - ID_Min) % ID_Increment) != 0) && (id != ID_Max)))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters, the empty string included.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool flag = true;
            if (((label == null) || (label.Length < 0)) || (label.Length > 0xff))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true; it is virtual so a subclass can change how changes are reported.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The backing store for every property; Equals and the serializers read this struct
        /// directly rather than going through the getters.
        /// </summary>
        private STIMP013BeamformingMicFILTER_1 _TIMP013BeamformingMicFILTER_1;
        /// <summary>
        /// Starts true so setters notify by default; it is cleared only while SetPayloadData loads
        /// with sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Handlers receive the name of the changed property, or the combined name
        /// TIMP013BeamformingMicFILTER_1 after a quiet payload load.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A plain holder for the field values; being a private struct stored in a private field,
        /// it is held inside each owning object and never handed out by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013BeamformingMicFILTER_1
        {
            public byte FILTER_1_TYPE;
            public decimal TIMP013BeamformingMicFILTER_1_FILTER_1_FCY;
            public decimal TIMP013BeamformingMicFILTER_1_FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            public string FILTER_1_ALL;
            public uint ID;
            public string Label;
        }
    }
}
