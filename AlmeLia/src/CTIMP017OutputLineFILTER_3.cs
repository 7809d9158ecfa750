/*
 * Holds the settings of one filter block as a private struct and exposes them through properties
 * whose setters clamp numbers to fixed limits, validate them, and raise PropertyChanged when a
 * value is accepted. Static properties publish each field's limits, default, step, width and
 * parameter number, and the setters, validators and text encoders read those values.
 * GetPayloadData and SetPayloadData turn the fields into a binary packet of type 703 through
 * C1Packet and read them back in the same order. The EPA methods write the same values as
 * comma-separated lines, as macros or as fixed-width command text, and parse that command text
 * back. SetPayloadData can switch off per-property events for one read and then raise a single
 * combined event.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// A setter that rejects a value keeps the old value, raises no event and reports nothing, so a
    /// caller can only find out by reading the property again.
    /// </summary>
    public class CTIMP017OutputLineFILTER_3 : INotifyPropertyChanged
    {
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// API
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////

#region Construct

        public CTIMP017OutputLineFILTER_3()
        {
            // The string fields of a new struct start as null, and SetDefaultValues is virtual, so
            // an override might not assign them; setting them here keeps both strings non-null
            // from the start.
            _TIMP017OutputLineFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP017OutputLineFILTER_3.Label = string.Empty;
            // The defaults go through the public setters, so they are clamped and validated like
            // any other value.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds the defaults through this() first, then copies the source's values over them; a
        /// null source throws as soon as SetValues reads its first property.
        /// </summary>
        public CTIMP017OutputLineFILTER_3(CTIMP017OutputLineFILTER_3 timp017outputlinefilter_3)
            : this()
        {
            // The copy goes through the setters, so each value is checked again; no handler can be
            // attached yet, so no events fire here.
            SetValues(timp017outputlinefilter_3);
        }

        ~CTIMP017OutputLineFILTER_3()
        {
        }

#endregion // Construct

        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.FILTER_3_TYPE;
            }
            set
            {
                byte newValue = value;
                // The value is clamped to 0..11 before validation, so 200 is stored as 11 rather
                // than rejected; the lower clamp can never act on a byte whose minimum is 0.
                if (newValue > CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Max)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Max;
                }
                if (newValue < CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Min)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Min;
                }
                // With a step of 1, any clamped byte passes this check, so in practice this setter
                // always stores the value and raises the event.
                if (IsValidFILTER_3_TYPE(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.FILTER_3_TYPE = newValue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        public decimal FILTER_3_FCY
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.FILTER_3_FCY;
            }
            set
            {
                // Clamping comes first: 25000 becomes 20000 and 5 becomes 20, and both values are
                // then stored.
                decimal newValue = value;
                if (newValue > CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Max)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Max;
                }
                if (newValue < CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Min)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Min;
                }
                // The check works in thousandths against a step of 10, so 1000.01 passes (1000010
                // % 10 == 0) but 1000.005 fails (1000005 % 10 == 5) and is silently dropped.
                if (IsValidFILTER_3_FCY(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.FILTER_3_FCY = newValue;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        public decimal FILTER_3_GAIN
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                // GAIN is clamped to -15..15, so -20 is stored as -15.
                decimal newValue = value;
                if (newValue > CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Max)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Max;
                }
                if (newValue < CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Min)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Min;
                }
                // Same 0.01 grid as FCY: -7.5 gives -7500 % 10 == 0 and is accepted, while 3.333
                // gives 3333 % 10 == 3 and is rejected.
                if (IsValidFILTER_3_GAIN(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.FILTER_3_GAIN = newValue;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        public decimal TIMP017OutputLineFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW;
            }
            set
            {
                // Bandwidth is clamped to 0..5, so 6.2 is stored as 5.
                decimal newValue = value;
                if (newValue > CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Max)
                {
                    newValue = CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Max;
                }
                if (newValue < CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Min)
                {
                    newValue = CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Min;
                }
                // The step here is one thousandth, so every value with up to three decimal places
                // passes; 0.3304 becomes 330.4, which Convert.ToInt64 rounds to 330, so it is
                // accepted and stored unchanged as 0.3304.
                if (IsValidTIMP017OutputLineFILTER_3_FILTER_3_BW(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW = newValue;
                    OnPropertyChanged("TIMP017OutputLineFILTER_3_FILTER_3_BW");
                }
            }
        }
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
                // ENABLE is clamped to 0..2, so any byte above 2 is stored as 2.
                byte newValue = value;
                if (newValue > CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Max)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Max;
                }
                if (newValue < CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Min)
                {
                    newValue = CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Min;
                }
                if (IsValidFILTER_3_ENABLE(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.FILTER_3_ENABLE = newValue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        public string FILTER_3_ALL
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.FILTER_3_ALL;
            }
            set
            {
                // Strings are not clamped: null or anything longer than FILTER_3_ALL_Max (3)
                // characters is rejected and the old value stays.
                string newValue = value;
                if (IsValidFILTER_3_ALL(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.FILTER_3_ALL = newValue;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        public uint Id
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.ID;
            }
            set
            {
                // Values above ID_Max are clamped down to it; there is no lower clamp because
                // ID_Min is 0.
                uint newValue = value;
                if (newValue > CTIMP017OutputLineFILTER_3.ID_Max)
                {
                    newValue = CTIMP017OutputLineFILTER_3.ID_Max;
                }
                if (newValue < CTIMP017OutputLineFILTER_3.ID_Min)
                {
                    newValue = CTIMP017OutputLineFILTER_3.ID_Min;
                }
                if (IsValidID(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.ID = newValue;
                    OnPropertyChanged("Id");
                }
            }
        }
        public string Label
        {
            get
            {
                return _TIMP017OutputLineFILTER_3.Label;
            }
            set
            {
                // Label is accepted when it is non-null and at most Label_Max (255) characters
                // long; otherwise it is ignored.
                string newValue = value;
                if (IsValidLabel(newValue) == true)
                {
                    _TIMP017OutputLineFILTER_3.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// These limits drive both the setter clamp and IsValidFILTER_3_TYPE; changing them changes
        /// what both accept.
        /// </summary>
        public static Byte FILTER_3_TYPE_Max
        {
            get
            {
                return 11;
            }
        }
        public static Byte FILTER_3_TYPE_Min
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_3_TYPE_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// A step of 1 means the modulo test in IsValidFILTER_3_TYPE never rejects a byte.
        /// </summary>
        public static Byte FILTER_3_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static Byte FILTER_3_TYPE_Precision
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
        /// The parameter number matches the third number written for this field by
        /// GetEPAConfigString and the case that GetEPAMacroString uses for it.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The field width in characters used by GetEPACommandPayload, SetEPACommandPayload and the
        /// total in GetEPAPayloadLength.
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
        /// The FCY limits are compared in thousandths, so 20.000 and 20000.000 become 20000 and
        /// 20000000 inside IsValidFILTER_3_FCY.
        /// </summary>
        public static Decimal FILTER_3_FCY_Max
        {
            get
            {
                return 20000.000M;
            }
        }
        public static Decimal FILTER_3_FCY_Min
        {
            get
            {
                return 20.000M;
            }
        }
        public static Decimal FILTER_3_FCY_Default
        {
            get
            {
                return 1000.000M;
            }
        }
        /// <summary>
        /// 0.010 becomes 10 thousandths, the modulus used in IsValidFILTER_3_FCY.
        /// </summary>
        public static Decimal FILTER_3_FCY_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static Byte FILTER_3_FCY_Precision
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
        /// <summary>
        /// FCY takes the widest text field, 10 characters, in the command payload.
        /// </summary>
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
        public static Decimal FILTER_3_GAIN_Max
        {
            get
            {
                return 15.000M;
            }
        }
        public static Decimal FILTER_3_GAIN_Min
        {
            get
            {
                return -15.000M;
            }
        }
        public static Decimal FILTER_3_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
        }
        /// <summary>
        /// 0.010 is 10 thousandths, the same grid as FCY.
        /// </summary>
        public static Decimal FILTER_3_GAIN_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static Byte FILTER_3_GAIN_Precision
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
        public static Decimal TIMP017OutputLineFILTER_3_FILTER_3_BW_Max
        {
            get
            {
                return 5.000M;
            }
        }
        public static Decimal TIMP017OutputLineFILTER_3_FILTER_3_BW_Min
        {
            get
            {
                return 0.000M;
            }
        }
        public static Decimal TIMP017OutputLineFILTER_3_FILTER_3_BW_Default
        {
            get
            {
                return 0.330M;
            }
        }
        /// <summary>
        /// 0.001 is 1 thousandth, so the modulo test in the bandwidth validator passes every value
        /// after rounding.
        /// </summary>
        public static Decimal TIMP017OutputLineFILTER_3_FILTER_3_BW_Increment
        {
            get
            {
                return 0.001M;
            }
        }
        public static Byte TIMP017OutputLineFILTER_3_FILTER_3_BW_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool TIMP017OutputLineFILTER_3_FILTER_3_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint TIMP017OutputLineFILTER_3_FILTER_3_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string TIMP017OutputLineFILTER_3_FILTER_3_BW_Description
        {
            get
            {
                return "BW";
            }
        }
        public static uint TIMP017OutputLineFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP017OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017OutputLineFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 253;
            }
        }
        /// <summary>
        /// ENABLE accepts only 0, 1 or 2.
        /// </summary>
        public static Byte FILTER_3_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }
        public static Byte FILTER_3_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_3_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }
        public static Byte FILTER_3_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static Byte FILTER_3_ENABLE_Precision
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
        /// For this string field, the Min and Max values bound its length, not a numeric value.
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
        public static Byte FILTER_3_ALL_Precision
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
        /// The string is padded with NUL characters to this width on output and trimmed of NULs on
        /// input.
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
        /// The setter clamps any larger uint down to this value.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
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
        public static Byte ID_Precision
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
        /// A width of 0 means Id adds nothing to GetEPAPayloadLength, and the command payload
        /// neither writes nor reads it.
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
        /// <summary>
        /// Maximum Label length in characters checked by IsValidLabel.
        /// </summary>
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
        public static Byte Label_Precision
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
        /// <summary>
        /// Label has no width, and the EPA command text leaves it out.
        /// </summary>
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
        /// Every assignment goes through its setter, so each one raises PropertyChanged if a
        /// handler is attached; an override runs from the constructor before any derived
        /// constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// DEFAULT VALUES
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////

FILTER_3_TYPE = 0;
FILTER_3_FCY = 1000.000M;
FILTER_3_GAIN = 0.000M;
TIMP017OutputLineFILTER_3_FILTER_3_BW = 0.330M;
FILTER_3_ENABLE = 0;
FILTER_3_ALL = "";
Id = 0;
Label = "";
        }

        /// <summary>
        /// Fields are copied in the same order as the binary layout, through the setters; Id and
        /// Label are copied as well, so the result has the same identity fields as the source.
        /// </summary>
        public void SetValues(CTIMP017OutputLineFILTER_3 timp017outputlinefilter_3)
        {
            FILTER_3_TYPE = timp017outputlinefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp017outputlinefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp017outputlinefilter_3.FILTER_3_GAIN;
            TIMP017OutputLineFILTER_3_FILTER_3_BW = timp017outputlinefilter_3.TIMP017OutputLineFILTER_3_FILTER_3_BW;
            FILTER_3_ENABLE = timp017outputlinefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp017outputlinefilter_3.FILTER_3_ALL;
            Id = timp017outputlinefilter_3.Id;
            Label = timp017outputlinefilter_3.Label;
        }

        /// <summary>
        /// Compares the raw struct fields rather than the properties; decimal equality is numeric,
        /// so 1000.000M and 1000M count as equal, while strings compare by content.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ((other is CTIMP017OutputLineFILTER_3) &&
                _TIMP017OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_TYPE &&
                _TIMP017OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_FCY &&
                _TIMP017OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_GAIN &&
                _TIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW &&
                _TIMP017OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_ENABLE &&
                _TIMP017OutputLineFILTER_3.FILTER_3_ALL == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_ALL &&
                _TIMP017OutputLineFILTER_3.ID == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.ID &&
                _TIMP017OutputLineFILTER_3.Label == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// INVALID TEST
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////

return (IsValidFILTER_3_TYPE(_TIMP017OutputLineFILTER_3.FILTER_3_TYPE) ||
IsValidFILTER_3_FCY(_TIMP017OutputLineFILTER_3.FILTER_3_FCY) ||
IsValidFILTER_3_GAIN(_TIMP017OutputLineFILTER_3.FILTER_3_GAIN) ||
IsValidTIMP017OutputLineFILTER_3_FILTER_3_BW(_TIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW) ||
IsValidFILTER_3_ENABLE(_TIMP017OutputLineFILTER_3.FILTER_3_ENABLE) ||
IsValidFILTER_3_ALL(_TIMP017OutputLineFILTER_3.FILTER_3_ALL) ||
IsValidID(_TIMP017OutputLineFILTER_3.ID) ||
IsValidLabel(_TIMP017OutputLineFILTER_3.Label));

        }

        /// <summary>
        /// Writes the fields in a fixed order into a buffer sized up front, wraps the two strings
        /// as nested string payloads, and returns false if any step throws, in which case the
        /// payload may be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Type 703 is the same value SetPayloadData requires, so a payload made here can be
            // read back by this class.
            C1Packet.InitPayload(out payload, (ushort)703, 2);
            try
            {
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// SERIALIZE INTO PAYLOAD
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
C1Packet.SPayload FILTER_3_ALL_payload = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_3.FILTER_3_ALL, 0);
// Both strings are wrapped first, because their encoded lengths are needed to size the buffer.
C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_3.Label, 0);

uint index = 0;
// The fixed part is 1 (TYPE) + 3 × 16 (the three decimal slots) + 1 (ENABLE) = 50 bytes; the
// string payload lengths and 4 bytes for ID are added to that.
uint maxIndex = 50 + FILTER_3_ALL_payload.Header.PayloadLength + sizeof(UInt32) + Label_payload.Header.PayloadLength;
payload.Payload = new Byte[maxIndex];

// The layout is TYPE, FCY, GAIN, BW, ENABLE, the FILTER_3_ALL payload, ID, then the Label payload;
// SetPayloadData reads the same order.
payload.Payload[index++] = _TIMP017OutputLineFILTER_3.FILTER_3_TYPE;
// Each decimal is cast to float and its 4 bytes go at the start of a 16-byte slot; the rest of the
// slot stays zero from the new array, and the reader skips the same 16 bytes.
BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, (int)index);
index += sizeof(decimal);
BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, (int)index);
index += sizeof(decimal);
BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW).CopyTo(payload.Payload, (int)index);
index += sizeof(decimal);
// After one byte and three 16-byte slots, ENABLE lands at offset 49.
payload.Payload[index++] = _TIMP017OutputLineFILTER_3.FILTER_3_ENABLE;
C1Packet.PayloadToByteArray(FILTER_3_ALL_payload).CopyTo(payload.Payload, (int)index);
index += FILTER_3_ALL_payload.Header.PayloadLength;
// ID is written as 4 bytes in the platform's byte order from BitConverter.
BitConverter.GetBytes(_TIMP017OutputLineFILTER_3.ID).CopyTo(payload.Payload, (int)index);
index += sizeof(uint);
C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, (int)index);
index += Label_payload.Header.PayloadLength;

                // Runs after the bytes are in place so the header length reflects the filled
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Reads a type-703 payload back into the properties in the order GetPayloadData writes
        /// them; each value passes through its setter, so out-of-range data is clamped or rejected
        /// rather than stored raw.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Any other payload type is refused without touching any field.
            if(payload.Header.PayloadType == 703)
            {
                try
                {
                    // With notifications off, the setters below still store values but raise no
                    // per-property events until the read completes.
                    if(sendNotifications == false)
					{
						_SendNotification = false;
					}
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// DESERIALIZE INTO MEMBERS
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
uint index = 0;

FILTER_3_TYPE = payload.Payload[index++];
FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
// Skips the whole 16-byte slot, matching the writer's spacing.
index += sizeof(decimal);
FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
index += sizeof(decimal);
TIMP017OutputLineFILTER_3_FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
index += sizeof(decimal);
FILTER_3_ENABLE = payload.Payload[index++];

// index is passed by reference so the helper can move it past the nested string payload before ID
// is read.
C1Packet.SPayload FILTER_3_ALL_payload = C1Packet.ByteArrayToPayload(payload.Payload ,
ref index);
FILTER_3_ALL = Encoding.UTF8.GetString(FILTER_3_ALL_payload.Payload);
// When copying, the incoming ID is not applied, so the receiving object keeps its own identity.
if(isCopy == false)
{
Id = BitConverter.ToUInt32(payload.Payload, (int)index);
}
// The offset still moves past the 4 ID bytes in both cases, so Label is read from the right
// position.
index += sizeof(uint);

C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload ,
ref index);
Label = Encoding.UTF8.GetString(Label_payload.Payload);
					// Only the suppressed path raises one combined event, named after the block,
					// once all fields are set.
					if(sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017OutputLineFILTER_3");
					}
                }
                catch
                {
                    // Notifications are turned back on even on failure; fields assigned before the
                    // exception keep their new values.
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

////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// EPA MANAGER SERIALIZING
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The block prefix is "4," plus the Id, so Id 7 gives lines starting "4,7,".
            string blockstart = string.Format("{0},{1},", (ushort)4, this.Id);
            GetEPAConfigString(blockstart, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, one CRLF-terminated line per parameter 1–5, each in
            // the form prefix, 4, parameter number, value; FILTER_3_ALL, Id and Label are not
            // written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, FILTER_3_TYPE);
// Invariant culture keeps the decimal point as '.', and the decimal keeps its scale, so FCY
// 1000.000M with Id 7 gives "4,7,4,2,1000.000".
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, FILTER_3_FCY);
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, FILTER_3_GAIN);
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP017OutputLineFILTER_3_FILTER_3_BW);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, FILTER_3_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this overwrites configString with just "4,Id".
            configString = string.Format("{0},{1}", (ushort)4, Id);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 4 is handled; any other sub-block, or a parameter number outside 1–6,
            // leaves macrostring as it was.
            if(subBlockNumber == 4)
            {
                switch(parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                            break;
                        }
                    case 2:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                            break;
                        }
                    case 3:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                            break;
                        }
                    case 4:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017OutputLineFILTER_3_FILTER_3_BW);
                            break;
                        }
                    case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                            break;
                        }
                    case 6:
                        {
                            // Parameter 6 writes the FILTER_3_ALL text itself, which the config
                            // string does not include.
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                            break;
                        }
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The widths add up to 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the reported length is
            // "36".
            uint tempPayloadLength = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize +
                    TIMP017OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize +
                    ID_MaxParameterSize;
            payloadLength = string.Format("{0}", tempPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter order at their fixed widths, so the result matches
            // the 36 from GetEPAPayloadLength; the value's current text length is passed with each
            // width.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017OutputLineFILTER_3_FILTER_3_BW, TIMP017OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize, TIMP017OutputLineFILTER_3_FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // FILTER_3_ALL is padded with NUL characters to its width.
            payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');

        }
        /// <summary>
        /// Parses the text from GetEPACommandPayload in the same order and widths, with index moved
        /// forward by each helper call; Id and Label are not read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException for values outside 0–255; values within that
            // range are then clamped by the setter.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_GAIN_MaxParameterSize);
            TIMP017OutputLineFILTER_3_FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_ENABLE_MaxParameterSize));
            // Takes the 3-character field and removes the NUL padding; a text shorter than the
            // expected width makes Substring throw ArgumentOutOfRangeException.
            FILTER_3_ALL = payload.Substring(index, (int)FILTER_3_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_3_ALL_MaxParameterSize;

        }

////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// PRIVATE MEMBERS
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineFILTER_3
        {
			/// <summary>
			/// Field order here matches the binary layout, but the two strings are references, so
			/// GetPayloadData writes each field on its own instead of copying the struct.
			/// </summary>
			public byte FILTER_3_TYPE;
public decimal FILTER_3_FCY;
public decimal FILTER_3_GAIN;
public decimal TIMP017OutputLineFILTER_3_FILTER_3_BW;
public byte FILTER_3_ENABLE;
public string FILTER_3_ALL;
public uint ID;
public string Label;

        };

        /// <summary>
        /// The only storage for the values; getters, Equals and both serializers read it directly,
        /// and only the constructor and setters write it.
        /// </summary>
        private STIMP017OutputLineFILTER_3 _TIMP017OutputLineFILTER_3;

        /// <summary>
        /// Only SetPayloadData turns this off, and it turns it back on when the read completes or
        /// fails.
        /// </summary>
        private bool _SendNotification = true;

    ////////////////////////////////////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////////////////////////////////////
    // VALIDATION
    ////////////////////////////////////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////////////////////////////////////

        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            // Range first, then the step; the maximum is exempt from the step test so a maximum
            // that is off the grid still counts as valid.
            bool ret = true;
			if(filter_3_type < CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Min ||
            filter_3_type > CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Max)
			{
			    ret = false;
			}
			else
			{
				// Increment is a whole number
				if(filter_3_type % CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Increment != 0 &&
                    filter_3_type != CTIMP017OutputLineFILTER_3.FILTER_3_TYPE_Max)
				{
					ret = false;
				}
			}
            return ret;
        }
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool ret = true;
			// Values are scaled to whole thousandths so range and step checks use integers;
			// Convert.ToInt64 rounds, so 20.0004 becomes 20000 and counts as inside the range.
			if(Convert.ToInt64(filter_3_fcy * 1000.0M) < Convert.ToInt64(CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Min * 1000.0M) ||
            Convert.ToInt64(filter_3_fcy * 1000.0M) > Convert.ToInt64(CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Max * 1000.0M))
			{
			    ret = false;
			}
			else
			{
				// For example, 20.004 gives 20004 % 10 == 4 and fails, while 20000.000 passes
				// through the maximum exemption.
				if(Convert.ToInt64(filter_3_fcy * 1000.0M) % Convert.ToInt64(CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Increment * 1000.0M) != 0 &&
                    filter_3_fcy != CTIMP017OutputLineFILTER_3.FILTER_3_FCY_Max)
				{
					ret = false;
				}
			}
            return ret;
        }
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool ret = true;
			// The same thousandths check as FCY, over -15000..15000.
			if(Convert.ToInt64(filter_3_gain * 1000.0M) < Convert.ToInt64(CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Min * 1000.0M) ||
            Convert.ToInt64(filter_3_gain * 1000.0M) > Convert.ToInt64(CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Max * 1000.0M))
			{
			    ret = false;
			}
			else
			{
				if(Convert.ToInt64(filter_3_gain * 1000.0M) % Convert.ToInt64(CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Increment * 1000.0M) != 0 &&
                    filter_3_gain != CTIMP017OutputLineFILTER_3.FILTER_3_GAIN_Max)
				{
					ret = false;
				}
			}
            return ret;
        }
        protected bool IsValidTIMP017OutputLineFILTER_3_FILTER_3_BW(decimal timp017outputlinefilter_3_filter_3_bw)
        {
            bool ret = true;
			// The same thousandths check, over 0..5000.
			if(Convert.ToInt64(timp017outputlinefilter_3_filter_3_bw * 1000.0M) < Convert.ToInt64(CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Min * 1000.0M) ||
            Convert.ToInt64(timp017outputlinefilter_3_filter_3_bw * 1000.0M) > Convert.ToInt64(CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Max * 1000.0M))
			{
			    ret = false;
			}
			else
			{
				if(Convert.ToInt64(timp017outputlinefilter_3_filter_3_bw * 1000.0M) % Convert.ToInt64(CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Increment * 1000.0M) != 0 &&
                    timp017outputlinefilter_3_filter_3_bw != CTIMP017OutputLineFILTER_3.TIMP017OutputLineFILTER_3_FILTER_3_BW_Max)
				{
					ret = false;
				}
			}
            return ret;
        }
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool ret = true;
			// With Min 0, Max 2 and step 1, only 0, 1 and 2 pass.
			if(filter_3_enable < CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Min ||
            filter_3_enable > CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Max)
			{
			    ret = false;
			}
			else
			{
				// Increment is a whole number
				if(filter_3_enable % CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Increment != 0 &&
                    filter_3_enable != CTIMP017OutputLineFILTER_3.FILTER_3_ENABLE_Max)
				{
					ret = false;
				}
			}
            return ret;
        }
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool ret = true;
			// Only null and the length are checked, so any three characters, including NULs, are
			// allowed.
			if(filter_3_all == null ||
            filter_3_all.Length < CTIMP017OutputLineFILTER_3.FILTER_3_ALL_Min ||
            filter_3_all.Length > CTIMP017OutputLineFILTER_3.FILTER_3_ALL_Max)
			{
			    ret = false;
			}
            return ret;
        }
        protected bool IsValidID(uint id)
        {
            bool ret = true;
			// With step 1, only the ID_Max upper bound can reject a value.
			if(id < CTIMP017OutputLineFILTER_3.ID_Min ||
            id > CTIMP017OutputLineFILTER_3.ID_Max)
			{
			    ret = false;
			}
			else
			{
				// Increment is a whole number
				if(id % CTIMP017OutputLineFILTER_3.ID_Increment != 0 &&
                    id != CTIMP017OutputLineFILTER_3.ID_Max)
				{
					ret = false;
				}
			}
            return ret;
        }
        protected bool IsValidLabel(string label)
        {
            bool ret = true;
			// Empty strings pass because Label_Min is 0.
			if(label == null ||
            label.Length < CTIMP017OutputLineFILTER_3.Label_Min ||
            label.Length > CTIMP017OutputLineFILTER_3.Label_Max)
			{
			    ret = false;
			}
            return ret;
        }
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////
// INotifyPropertyChanged INTERFACE IMPLEMENTATION
////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// All setters raise events through this method, so _SendNotification can silence every one
        /// of them at once.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
			// An event is raised only when a handler is attached and SetPayloadData has not
			// switched events off.
			if (PropertyChanged != null && _SendNotification == true)
			{
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
