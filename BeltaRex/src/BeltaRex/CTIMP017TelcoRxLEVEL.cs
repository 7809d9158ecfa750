/*
 * Holds one block of twelve settings and keeps each one inside fixed range and step rules. Every
 * assignment goes through the property setters, including those made by the defaults, by copying
 * and by payload parsing. Numeric setters clamp out-of-range input to the nearest bound, drop
 * values that are off the step grid without any error, write the rest into one private struct and
 * raise PropertyChanged. The stored values are turned into text in three forms: comma-separated
 * config lines keyed by sub-block 1 and a parameter number, single macro values, and a fixed-order
 * command payload built with C1Packet. SetEPACommandPayload reads that payload back in the same
 * field order. Static properties give each field's parameter number, maximum encoded size and
 * property ID.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Raises change notifications so bound views can follow each accepted assignment. A setter
    /// raises the event even when the new value equals the old one, but not when validation rejects
    /// the value.
    /// </summary>
    public class CTIMP017TelcoRxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 tells the runtime to keep these fields in declared order
        /// with no padding between them when the struct is marshalled. The struct is private, so
        /// the public properties are the only way in or out.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017TelcoRxLEVEL
        {
            /// <summary>
            /// Decimal fields are checked against a 0.5 step grid, and byte fields against whole
            /// steps. The step for LEVEL_BOOST_LEVEL is 3.
            /// </summary>
            public decimal LEVEL_GAIN;
            public byte TIMP017TelcoRxLEVEL_LEVEL_MUTE;
            public decimal LEVEL_DIAL_TONE_LEVEL;
            public byte LEVEL_BOOST_LEVEL;
            public decimal LEVEL_DTMF_LEVEL;
            public decimal LEVEL_AUDIBLE_CONNECT_LEVEL;
            public byte LEVEL_REDUCTION_ENABLE;
            public decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN;
            /// <summary>
            /// Strings in a struct start as null. The constructor replaces both string fields with
            /// empty strings before anything else runs.
            /// </summary>
            public string LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
        }
        /// <summary>
        /// A struct held as a field, so each setter writes straight into this one instance, and
        /// Equals compares its fields directly.
        /// </summary>
        private STIMP017TelcoRxLEVEL _TIMP017TelcoRxLEVEL;
        /// <summary>
        /// Sets both strings to empty first, so they are not null even if an override of the
        /// virtual SetDefaultValues skips them. It then fills every field through the setters. No
        /// handler can be attached yet, so these assignments raise no visible events.
        /// </summary>
        public CTIMP017TelcoRxLEVEL ()
        {
            _TIMP017TelcoRxLEVEL.LEVEL_LABEL = string.Empty;
            _TIMP017TelcoRxLEVEL.RmrLabel = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from the defaults and then copies the source through the setters. A null argument
        /// throws NullReferenceException inside SetValues, because SetValues reads properties from
        /// it.
        /// </summary>
        public CTIMP017TelcoRxLEVEL (CTIMP017TelcoRxLEVEL timp017telcorxlevel)
            : this()
        {
            SetValues(timp017telcorxlevel);
        }
        ~CTIMP017TelcoRxLEVEL ()
        {
        }
        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_GAIN;
            }
            set
            {
                // Clamps first, then checks the step. For example, 25 becomes 20 and is stored.
                // -70 becomes -65, which is a multiple of 0.5, so it is stored. 3.3 stays 3.3 and
                // fails the step test, so the old value is kept and no event fires.
                decimal n_value = value;
                if (n_value > 20) n_value = 20;
                if (n_value < -65) n_value = -65;
                if (IsValidLEVEL_GAIN(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_GAIN = n_value;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        public byte TIMP017TelcoRxLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE;
            }
            set
            {
                byte n_value = value;
                // Values above 2 are clamped to 2, so an input of 5 stores 2. Any byte from 0 to 2
                // passes validation.
                if (n_value > 2) n_value = 2;
                if (n_value < 0) n_value = 0;
                if (IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE(n_value))
                {
                    _TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE = n_value;
                    OnPropertyChanged("TIMP017TelcoRxLEVEL_LEVEL_MUTE");
                }
            }
        }
        public decimal LEVEL_DIAL_TONE_LEVEL
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL;
            }
            set
            {
                decimal n_value = value;
                // Same rules as LEVEL_GAIN but with the range -12 to 12. For example, 12.5 clamps
                // to 12, -3.5 is accepted, and 1.2 is rejected.
                if (n_value > 12) n_value = 12;
                if (n_value < -12) n_value = -12;
                if (IsValidLEVEL_DIAL_TONE_LEVEL(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL = n_value;
                    OnPropertyChanged("LEVEL_DIAL_TONE_LEVEL");
                }
            }
        }
        public byte LEVEL_BOOST_LEVEL
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL;
            }
            set
            {
                byte n_value = value;
                // Only 0, 3, 6, 9 and 12 survive. An input of 13 clamps to 12 and is stored. An
                // input of 7 fails the multiple-of-3 test and is dropped.
                if (n_value > 12) n_value = 12;
                if (n_value < 0) n_value = 0;
                if (IsValidLEVEL_BOOST_LEVEL(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL = n_value;
                    OnPropertyChanged("LEVEL_BOOST_LEVEL");
                }
            }
        }
        public decimal LEVEL_DTMF_LEVEL
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL;
            }
            set
            {
                decimal n_value = value;
                // Range -12 to 12 in steps of 0.5, the same as the dial tone level.
                if (n_value > 12) n_value = 12;
                if (n_value < -12) n_value = -12;
                if (IsValidLEVEL_DTMF_LEVEL(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL = n_value;
                    OnPropertyChanged("LEVEL_DTMF_LEVEL");
                }
            }
        }
        public decimal LEVEL_AUDIBLE_CONNECT_LEVEL
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL;
            }
            set
            {
                decimal n_value = value;
                // Range -12 to 12 in steps of 0.5, the same as the dial tone level.
                if (n_value > 12) n_value = 12;
                if (n_value < -12) n_value = -12;
                if (IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL = n_value;
                    OnPropertyChanged("LEVEL_AUDIBLE_CONNECT_LEVEL");
                }
            }
        }
        public byte LEVEL_REDUCTION_ENABLE
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE;
            }
            set
            {
                byte n_value = value;
                // Acts as a two-state flag: any input above 1 is stored as 1.
                if (n_value > 1) n_value = 1;
                if (n_value < 0) n_value = 0;
                if (IsValidLEVEL_REDUCTION_ENABLE(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE = n_value;
                    OnPropertyChanged("LEVEL_REDUCTION_ENABLE");
                }
            }
        }
        public decimal TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                decimal n_value = value;
                // Same range and step as LEVEL_GAIN. This value is checked on its own, and no
                // setter compares it with the minimum or with LEVEL_GAIN.
                if (n_value > 20) n_value = 20;
                if (n_value < -65) n_value = -65;
                if (IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN(n_value))
                {
                    _TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = n_value;
                    OnPropertyChanged("TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        public decimal TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                decimal n_value = value;
                // Same range and step as LEVEL_GAIN. It is checked only against its own bounds,
                // not against the maximum.
                if (n_value > 20) n_value = 20;
                if (n_value < -65) n_value = -65;
                if (IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN(n_value))
                {
                    _TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = n_value;
                    OnPropertyChanged("TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        public string LEVEL_LABEL
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.LEVEL_LABEL;
            }
            set
            {
                // Strings are not clamped or trimmed. A null value, or one longer than 129 UTF-16
                // characters, is rejected and the previous label stays.
                string n_value = value;
                if (IsValidLEVEL_LABEL(n_value))
                {
                    _TIMP017TelcoRxLEVEL.LEVEL_LABEL = n_value;
                    OnPropertyChanged("LEVEL_LABEL");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.ID;
            }
            set
            {
                UInt32 n_value = value;
                // Values above 0xFFFFFF00 are stored as 0xFFFFFF00.
                if (n_value > 0xFFFFFF00) n_value = 0xFFFFFF00;
                if (n_value < 0x00000000) n_value = 0x00000000;
                if (IsValidID(n_value))
                {
                    _TIMP017TelcoRxLEVEL.ID = n_value;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP017TelcoRxLEVEL.RmrLabel;
            }
            set
            {
                // Accepts up to 255 characters. A null value or a longer one leaves the previous
                // value in place.
                string n_value = value;
                if (IsValidRmrLabel(n_value))
                {
                    _TIMP017TelcoRxLEVEL.RmrLabel = n_value;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// The parameter number is the second number in each config line and the case label in
        /// GetEPAMacroString. The max size sets the field's width in the command payload and in the
        /// payload length. The property IDs are not read anywhere in this class.
        /// </summary>
        public static UInt32 LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static UInt32 LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 LEVEL_GAIN_PropertyID { get { return 0x0000003B; } } //  59
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 7; } }
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MUTE_PropertyID { get { return 0x00000068; } } //  104
        public static UInt32 LEVEL_DIAL_TONE_LEVEL_ParameterNumber { get { return 3; } }
        public static UInt32 LEVEL_DIAL_TONE_LEVEL_MaxParameterSize { get { return 7; } }
        public static UInt32 LEVEL_DIAL_TONE_LEVEL_PropertyID { get { return 0x0000003D; } } //  61
        public static UInt32 LEVEL_BOOST_LEVEL_ParameterNumber { get { return 4; } }
        public static UInt32 LEVEL_BOOST_LEVEL_MaxParameterSize { get { return 4; } }
        public static UInt32 LEVEL_BOOST_LEVEL_PropertyID { get { return 0x0000003E; } } //  62
        public static UInt32 LEVEL_DTMF_LEVEL_ParameterNumber { get { return 5; } }
        public static UInt32 LEVEL_DTMF_LEVEL_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_DTMF_LEVEL_PropertyID { get { return 0x0000003F; } } //  63
        public static UInt32 LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber { get { return 6; } }
        public static UInt32 LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_AUDIBLE_CONNECT_LEVEL_PropertyID { get { return 0x00000040; } } //  64
        public static UInt32 LEVEL_REDUCTION_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 LEVEL_REDUCTION_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 LEVEL_REDUCTION_ENABLE_PropertyID { get { return 0x00000041; } } //  65
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 10; } }
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x00000069; } } //  105
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 11; } }
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x0000006A; } } //  106
        public static UInt32 LEVEL_LABEL_ParameterNumber { get { return 12; } }
        public static UInt32 LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static UInt32 LEVEL_LABEL_PropertyID { get { return 0x00000044; } } //  68
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0. The ID travels only in the config
        /// prefix, and RmrLabel is not part of any encoded output here.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x00000411; } } //  1041
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } } //  65538
        /// <summary>
        /// Virtual so derived blocks can supply other defaults. Each value passes through its
        /// setter, so every default must sit on its grid. For example, -6 is a multiple of 0.5, and
        /// max and min gain start at the two ends of the -65 to 20 range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = 0;
            TIMP017TelcoRxLEVEL_LEVEL_MUTE = 0;
            LEVEL_DIAL_TONE_LEVEL = -6;
            LEVEL_BOOST_LEVEL = 0;
            LEVEL_DTMF_LEVEL = 0;
            LEVEL_AUDIBLE_CONNECT_LEVEL = 0;
            LEVEL_REDUCTION_ENABLE = 0;
            TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = 20;
            TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = -65;
            LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
        }
        /// <summary>
        /// Copies field by field through the setters, in parameter order. The source's values
        /// already passed the same validation, so each one is accepted again. With a handler
        /// attached this raises twelve PropertyChanged events.
        /// </summary>
        public void SetValues(CTIMP017TelcoRxLEVEL timp017telcorxlevel)
        {
            LEVEL_GAIN = timp017telcorxlevel.LEVEL_GAIN;
            TIMP017TelcoRxLEVEL_LEVEL_MUTE = timp017telcorxlevel.TIMP017TelcoRxLEVEL_LEVEL_MUTE;
            LEVEL_DIAL_TONE_LEVEL = timp017telcorxlevel.LEVEL_DIAL_TONE_LEVEL;
            LEVEL_BOOST_LEVEL = timp017telcorxlevel.LEVEL_BOOST_LEVEL;
            LEVEL_DTMF_LEVEL = timp017telcorxlevel.LEVEL_DTMF_LEVEL;
            LEVEL_AUDIBLE_CONNECT_LEVEL = timp017telcorxlevel.LEVEL_AUDIBLE_CONNECT_LEVEL;
            LEVEL_REDUCTION_ENABLE = timp017telcorxlevel.LEVEL_REDUCTION_ENABLE;
            TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = timp017telcorxlevel.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN;
            TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = timp017telcorxlevel.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN;
            LEVEL_LABEL = timp017telcorxlevel.LEVEL_LABEL;
            ID = timp017telcorxlevel.ID;
            RmrLabel = timp017telcorxlevel.RmrLabel;
        }
        /// <summary>
        /// Compares all twelve backing fields, including ID and RmrLabel. Decimal == compares
        /// numeric value, so 2.0 equals 2. String == compares characters ordinally.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP017TelcoRxLEVEL) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_GAIN == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_GAIN) &&
                (_TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE) &&
                (_TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN) &&
                (_TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN) &&
                (_TIMP017TelcoRxLEVEL.LEVEL_LABEL == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.LEVEL_LABEL) &&
                (_TIMP017TelcoRxLEVEL.ID == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.ID) &&
                (_TIMP017TelcoRxLEVEL.RmrLabel == ((CTIMP017TelcoRxLEVEL)other)._TIMP017TelcoRxLEVEL.RmrLabel) &&
                true;
        }	//	equals
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }	//	GetHashCode
        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP017TelcoRxLEVEL.LEVEL_GAIN)) ||
                (IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE(_TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MUTE)) ||
                (IsValidLEVEL_DIAL_TONE_LEVEL(_TIMP017TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL)) ||
                (IsValidLEVEL_BOOST_LEVEL(_TIMP017TelcoRxLEVEL.LEVEL_BOOST_LEVEL)) ||
                (IsValidLEVEL_DTMF_LEVEL(_TIMP017TelcoRxLEVEL.LEVEL_DTMF_LEVEL)) ||
                (IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(_TIMP017TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL)) ||
                (IsValidLEVEL_REDUCTION_ENABLE(_TIMP017TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE)) ||
                (IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN(_TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN)) ||
                (IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN(_TIMP017TelcoRxLEVEL.TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN)) ||
                (IsValidLEVEL_LABEL(_TIMP017TelcoRxLEVEL.LEVEL_LABEL)) ||
                (IsValidID(_TIMP017TelcoRxLEVEL.ID)) ||
                (IsValidRmrLabel(_TIMP017TelcoRxLEVEL.RmrLabel)) ||
                false;
        }	//	IsValid
        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and delegates to the overload. For example, with ID 5
        /// and LEVEL_GAIN -6.5 the first appended line is "1,5,1,1,-6.5".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it, so the caller controls what comes
        /// before. Decimal values use InvariantCulture so the separator is always '.', not a comma
        /// in some locales. Decimal text keeps its scale, so a gain assigned as 20.0m is written as
        /// "20.0".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP017TelcoRxLEVEL_LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, LEVEL_DIAL_TONE_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, LEVEL_BOOST_LEVEL);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, LEVEL_DTMF_LEVEL);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, LEVEL_AUDIBLE_CONNECT_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, LEVEL_REDUCTION_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)10, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)11, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)12, LEVEL_LABEL);
        }
        /// <summary>
        /// Unlike the other getters, this one overwrites configString with just "1,&lt;ID&gt;" and
        /// writes no per-field lines.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, ID);

        }
        /// <summary>
        /// Writes "prefix,value" for one field, chosen by sub-block and parameter number. Only
        /// sub-block 1 and parameters 1 to 7 and 10 to 12 match. For any other pair, including
        /// parameter 8 or 9, macrostring is left as it was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                // Each case number matches the field's _ParameterNumber property.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017TelcoRxLEVEL_LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DIAL_TONE_LEVEL);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_BOOST_LEVEL);
                        break;
                    case 5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DTMF_LEVEL);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_AUDIBLE_CONNECT_LEVEL);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_REDUCTION_ENABLE);
                        break;
                    case 10:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 11:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_LABEL);
                        break;

                }
            }
        }
        /// <summary>
        /// Adds the fixed maximum sizes rather than the sizes of the current values, so the result
        /// does not depend on the data: 7+7+7+4+6+6+3+6+6+129+0 = 181, written as "181".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = LEVEL_GAIN_MaxParameterSize +
             TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize +
             LEVEL_DIAL_TONE_LEVEL_MaxParameterSize +
             LEVEL_BOOST_LEVEL_MaxParameterSize +
             LEVEL_DTMF_LEVEL_MaxParameterSize +
             LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize +
             LEVEL_REDUCTION_ENABLE_MaxParameterSize +
             TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
             TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
             LEVEL_LABEL_MaxParameterSize +
             ID_MaxParameterSize +
              0;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the numeric fields in parameter order, then the label. The third argument to
        /// ConvertNumberToString is the character length of the value's current-culture ToString
        /// text. The field order here must match SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017TelcoRxLEVEL_LEVEL_MUTE, TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017TelcoRxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_DIAL_TONE_LEVEL, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize, LEVEL_DIAL_TONE_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_BOOST_LEVEL, LEVEL_BOOST_LEVEL_MaxParameterSize, LEVEL_BOOST_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_DTMF_LEVEL, LEVEL_DTMF_LEVEL_MaxParameterSize, LEVEL_DTMF_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_AUDIBLE_CONNECT_LEVEL, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize, LEVEL_AUDIBLE_CONNECT_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_REDUCTION_ENABLE, LEVEL_REDUCTION_ENABLE_MaxParameterSize, LEVEL_REDUCTION_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // NUL-pads the label to 129 characters. The setter caps the label at 129, so this
            // segment is exactly 129 characters long.
            payload += LEVEL_LABEL.PadRight((int)LEVEL_LABEL_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Reads the fields back in the same order GetEPACommandPayload writes them. Each parsed
        /// value goes through its setter, so out-of-range numbers are clamped and off-grid ones
        /// leave the current value unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared by ref across every read. The label is taken from wherever index ends up
            // after the numeric fields.
            int index = 0;
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte rounds the decimal to the nearest integer. It throws
            // OverflowException for values outside 0 to 255 before the setter can clamp them.
            TIMP017TelcoRxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize));
            LEVEL_DIAL_TONE_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize);
            LEVEL_BOOST_LEVEL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_BOOST_LEVEL_MaxParameterSize));
            LEVEL_DTMF_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_DTMF_LEVEL_MaxParameterSize);
            LEVEL_AUDIBLE_CONNECT_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize);
            LEVEL_REDUCTION_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_REDUCTION_ENABLE_MaxParameterSize));
            TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if the payload has fewer than 129
            // characters left. Trim('\0') strips the NUL padding added by GetEPACommandPayload.
            LEVEL_LABEL = payload.Substring(index, (int)LEVEL_LABEL_MaxParameterSize).Trim('\0');
            index += (int)LEVEL_LABEL_MaxParameterSize;
        }
        /// <summary>
        /// Multiplies by 1000 and converts to Int64 so the range and step checks run on integers.
        /// Convert.ToInt64 rounds to the nearest whole number. For example, 2.5 gives 2500, and
        /// 2500 % 500 = 0, so it passes. 2.25 gives 2250, which leaves 250, so it fails.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool retVal = true;
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.0m * 1000) ||
                Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.0m * 1000))
            {
                retVal = false;
            }
            //	Checks for level_gain's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0
                && level_gain != 20)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidLEVEL_GAIN
        /// <summary>
        /// Accepts any value from 0 to 2. The setter's clamp already keeps input in this range.
        /// </summary>
        protected bool IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE(byte timp017telcorxlevel_level_mute)
        {
            bool retVal = true;
            if (timp017telcorxlevel_level_mute < 0 ||
                timp017telcorxlevel_level_mute > 2)
            {
                retVal = false;
            }
            //	Checks for timp017telcorxlevel_level_mute's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (timp017telcorxlevel_level_mute % 1 != 0
                && timp017telcorxlevel_level_mute != 2)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidTIMP017TelcoRxLEVEL_LEVEL_MUTE
        /// <summary>
        /// Range -12000 to 12000 after scaling by 1000, with a step of 500. -12 and 12 both pass.
        /// </summary>
        protected bool IsValidLEVEL_DIAL_TONE_LEVEL(decimal level_dial_tone_level)
        {
            bool retVal = true;
            if (Convert.ToInt64(level_dial_tone_level * 1000) < Convert.ToInt64(-12.0m * 1000) ||
                Convert.ToInt64(level_dial_tone_level * 1000) > Convert.ToInt64(12.0m * 1000))
            {
                retVal = false;
            }
            //	Checks for level_dial_tone_level's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (Convert.ToInt64(level_dial_tone_level * 1000) % Convert.ToInt64(0.5m * 1000) != 0
                && level_dial_tone_level != 12)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidLEVEL_DIAL_TONE_LEVEL
        /// <summary>
        /// Works on the byte directly, with no scaling. For example, 9 % 3 = 0 passes, and 10 % 3 =
        /// 1 fails.
        /// </summary>
        protected bool IsValidLEVEL_BOOST_LEVEL(byte level_boost_level)
        {
            bool retVal = true;
            if (level_boost_level < 0 ||
                level_boost_level > 12)
            {
                retVal = false;
            }
            //	Checks for level_boost_level's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (level_boost_level % 3 != 0
                && level_boost_level != 12)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidLEVEL_BOOST_LEVEL
        /// <summary>
        /// Same bounds and step as the dial tone check: -12 to 12 in steps of 0.5.
        /// </summary>
        protected bool IsValidLEVEL_DTMF_LEVEL(decimal level_dtmf_level)
        {
            bool retVal = true;
            if (Convert.ToInt64(level_dtmf_level * 1000) < Convert.ToInt64(-12.0m * 1000) ||
                Convert.ToInt64(level_dtmf_level * 1000) > Convert.ToInt64(12.0m * 1000))
            {
                retVal = false;
            }
            //	Checks for level_dtmf_level's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (Convert.ToInt64(level_dtmf_level * 1000) % Convert.ToInt64(0.5m * 1000) != 0
                && level_dtmf_level != 12)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidLEVEL_DTMF_LEVEL
        /// <summary>
        /// Same bounds and step as the dial tone check: -12 to 12 in steps of 0.5.
        /// </summary>
        protected bool IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(decimal level_audible_connect_level)
        {
            bool retVal = true;
            if (Convert.ToInt64(level_audible_connect_level * 1000) < Convert.ToInt64(-12.0m * 1000) ||
                Convert.ToInt64(level_audible_connect_level * 1000) > Convert.ToInt64(12.0m * 1000))
            {
                retVal = false;
            }
            //	Checks for level_audible_connect_level's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (Convert.ToInt64(level_audible_connect_level * 1000) % Convert.ToInt64(0.5m * 1000) != 0
                && level_audible_connect_level != 12)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidLEVEL_AUDIBLE_CONNECT_LEVEL
        /// <summary>
        /// Accepts only 0 or 1.
        /// </summary>
        protected bool IsValidLEVEL_REDUCTION_ENABLE(byte level_reduction_enable)
        {
            bool retVal = true;
            if (level_reduction_enable < 0 ||
                level_reduction_enable > 1)
            {
                retVal = false;
            }
            //	Checks for level_reduction_enable's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (level_reduction_enable % 1 != 0
                && level_reduction_enable != 1)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidLEVEL_REDUCTION_ENABLE
        /// <summary>
        /// Same scaled range and step as IsValidLEVEL_GAIN.
        /// </summary>
        protected bool IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN(decimal timp017telcorxlevel_level_max_gain)
        {
            bool retVal = true;
            if (Convert.ToInt64(timp017telcorxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.0m * 1000) ||
                Convert.ToInt64(timp017telcorxlevel_level_max_gain * 1000) > Convert.ToInt64(20.0m * 1000))
            {
                retVal = false;
            }
            //	Checks for timp017telcorxlevel_level_max_gain's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (Convert.ToInt64(timp017telcorxlevel_level_max_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0
                && timp017telcorxlevel_level_max_gain != 20)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidTIMP017TelcoRxLEVEL_LEVEL_MAX_GAIN
        /// <summary>
        /// Same scaled range and step as IsValidLEVEL_GAIN, with the exemption again at the upper
        /// bound of 20.
        /// </summary>
        protected bool IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN(decimal timp017telcorxlevel_level_min_gain)
        {
            bool retVal = true;
            if (Convert.ToInt64(timp017telcorxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.0m * 1000) ||
                Convert.ToInt64(timp017telcorxlevel_level_min_gain * 1000) > Convert.ToInt64(20.0m * 1000))
            {
                retVal = false;
            }
            //	Checks for timp017telcorxlevel_level_min_gain's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (Convert.ToInt64(timp017telcorxlevel_level_min_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0
                && timp017telcorxlevel_level_min_gain != 20)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidTIMP017TelcoRxLEVEL_LEVEL_MIN_GAIN
        /// <summary>
        /// Length counts UTF-16 characters. An empty string passes, which is why the empty default
        /// is accepted.
        /// </summary>
        protected bool IsValidLEVEL_LABEL(string level_label)
        {
            bool retVal = true;
            if (level_label == null ||
                level_label.Length < 0 ||
                level_label.Length > 129)
            {
                retVal = false;
            }
            return retVal;
        }	//	IsValidLEVEL_LABEL
        /// <summary>
        /// Accepts any value up to 0xFFFFFF00, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            if (id < 0 ||
                id > 0xFFFFFF00)
            {
                retVal = false;
            }
            //	Checks for id's properties.
            //	check to see if it is a multiple of its stepsize.
            else if (id % 1 != 0
                && id != 0xFFFFFF00)
            {
                retVal = false;
            }

            return retVal;
        }	//	IsValidID
        /// <summary>
        /// Allows up to 255 characters, more than LEVEL_LABEL's 129.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }	//	IsValidRmrLabel
        /// <summary>
        /// Starts true. OnPropertyChanged raises events only while this stays true.
        /// </summary>
        private bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Passes the property's exact name, which binding frameworks use to find the property to
        /// refresh. Nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }	//	TIMP017TelcoRxLEVEL	<	CTIMP017TelcoRxLEVEL
}
