/*
 * Keeps three decimal gain values, four byte settings, an ID and a label in one private struct,
 * behind properties whose setters clamp the input, run a validator and only then store the value
 * and raise PropertyChanged. Static properties give each field a parameter number, a maximum
 * payload size and a property ID, and these numbers drive the text output: config lines, a group
 * string, single-value macro strings and a payload length. GetEPACommandPayload and
 * SetEPACommandPayload write and read the seven non-ID fields as one payload through C1Packet, in
 * the same fixed order. The constructors fill the struct through SetDefaultValues and SetValues,
 * which use the same setters, so outside Equals and GetHashCode every value reaches the struct
 * through its validator.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// CTIMP018OutputLineLEVEL
    /// </summary>
    public class CTIMP018OutputLineLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// STIMP018OutputLineLEVEL
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018OutputLineLEVEL
        {
            /// <summary>
            /// Kept between -65 and 20 by its setter. Like the other two decimal fields, it keeps
            /// the scale it was stored with, so 20.000 and 20 compare equal but print differently
            /// in every string built below.
            /// </summary>
            public Decimal        LEVEL_GAIN;
            /// <summary>
            /// Each byte field here is kept between 0 and 2 by its property setter.
            /// </summary>
            public Byte        LEVEL_MUTE;
            public Byte        LEVEL_POLARITY;
            public Byte        LEVEL_MICLINE;
            public Decimal        LEVEL_MAX_GAIN;
            public Decimal        LEVEL_MIN_GAIN;
            public Byte        LEVEL_TYPE;
            /// <summary>
            /// Kept at or below 4294967040 by its setter. It goes into the prefix of config and
            /// group strings, not into a parameter line or the command payload.
            /// </summary>
            public UInt32        ID;
            /// <summary>
            /// Starts as null, the struct default, until the constructor writes an empty string
            /// into it.
            /// </summary>
            public String        RmrLabel;
        }
        /// <summary>
        /// All stored values live in this one struct field. The properties read and write it, while
        /// Equals and GetHashCode read its fields directly and bypass the setters.
        /// </summary>
        STIMP018OutputLineLEVEL _TIMP018OutputLineLEVEL;

        /// <summary>
        /// _SendNotification
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// CTIMP018OutputLineLEVEL
        /// </summary>
        public CTIMP018OutputLineLEVEL()
        {
            // Written straight into the struct, not through the setter, so the label is non-null
            // before the virtual SetDefaultValues runs. An override of SetDefaultValues that skips
            // the label would otherwise leave it null.
            _TIMP018OutputLineLEVEL.RmrLabel = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's body. Each setter calls OnPropertyChanged, but no handler can be
            // attached yet, so construction raises no events.
            SetDefaultValues();
        }/* constructor */

        /// <summary>
        /// CTIMP018OutputLineLEVEL
        /// </summary>
        /// <param name="timp018outputlinelevel"></param>
        public CTIMP018OutputLineLEVEL(CTIMP018OutputLineLEVEL timp018outputlinelevel)
            : this()
        {
            // Runs after this() has applied the defaults, so each copied value goes through its
            // setter and is validated again. A null argument throws NullReferenceException on the
            // first property read.
            SetValues (timp018outputlinelevel);
        }/* constructor */

        /// <summary>
        /// ~CTIMP018OutputLineLEVEL
        /// </summary>
        ~CTIMP018OutputLineLEVEL()
        {
        }/* destructor */

        /// <summary>
        /// LEVEL_GAIN
        /// </summary>
        public Decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_GAIN;
            }
            set
            {
                // Clamps first, then validates. 25 becomes 20.000 and -70 becomes -65.000, and
                // both pass. An in-range value off the 0.5 grid, such as 3.2, fails
                // IsValidLEVEL_GAIN and is dropped without notice, so the old gain stays in place.
                Decimal temp_level_gain = value;
                if (temp_level_gain > ((Decimal)20.0))
                {
                    // Builds 20.000 from the integer 20000 with scale 3, so the clamped value
                    // prints with three decimal places.
                    temp_level_gain = new Decimal((Int32)(20.0 * 1000), 0, 0, false, 3);
                }
                if (temp_level_gain < ((Decimal)(-65.0)))
                {
                    // Same construction with the sign flag set, which gives -65.000.
                    temp_level_gain = new Decimal((Int32)(65.0 * 1000), 0, 0, true, 3);
                }

                // A notification follows every accepted value, even one equal to the current gain.
                if (IsValidLEVEL_GAIN (temp_level_gain))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_GAIN = temp_level_gain;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        /// <summary>
        /// LEVEL_GAIN_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_GAIN_ParameterNumber
        {
            get
            {
                // The case key for the gain in GetEPAMacroString.
                return(1);
            }
        }
        /// <summary>
        /// LEVEL_GAIN_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // The gain's share of GetEPAPayloadLength, and the width passed to C1Packet when
                // the payload is written and read.
                return(7);
            }
        }
        /// <summary>
        /// LEVEL_GAIN_PropertyID
        /// </summary>
        static public UInt32 LEVEL_GAIN_PropertyID
        {
            get
            {
                return(59);
            }
        }
        /// <summary>
        /// LEVEL_MUTE
        /// </summary>
        public Byte LEVEL_MUTE
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_MUTE;
            }
            set
            {
                // Any value above 2 is stored as 2, so 7 becomes 2. The validator below therefore
                // always passes for this setter.
                Byte temp_level_mute = value;
                if (temp_level_mute > 2)
                {
                    temp_level_mute = (Byte) 2;
                }
                if (temp_level_mute < 0)
                {
                    temp_level_mute = (Byte) 0;
                }

                if (IsValidLEVEL_MUTE (temp_level_mute))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MUTE = temp_level_mute;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        /// <summary>
        /// LEVEL_MUTE_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return(2);
            }
        }
        /// <summary>
        /// LEVEL_MUTE_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                // Three payload characters are reserved for each byte setting.
                return(3);
            }
        }
        /// <summary>
        /// LEVEL_MUTE_PropertyID
        /// </summary>
        static public UInt32 LEVEL_MUTE_PropertyID
        {
            get
            {
                return(2);
            }
        }
        /// <summary>
        /// LEVEL_POLARITY
        /// </summary>
        public Byte LEVEL_POLARITY
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_POLARITY;
            }
            set
            {
                // Same clamp as LEVEL_MUTE: a value above 2 is stored as 2.
                Byte temp_level_polarity = value;
                if (temp_level_polarity > 2)
                {
                    temp_level_polarity = (Byte) 2;
                }
                if (temp_level_polarity < 0)
                {
                    temp_level_polarity = (Byte) 0;
                }

                if (IsValidLEVEL_POLARITY (temp_level_polarity))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_POLARITY = temp_level_polarity;
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }
        /// <summary>
        /// LEVEL_POLARITY_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_POLARITY_ParameterNumber
        {
            get
            {
                return(3);
            }
        }
        /// <summary>
        /// LEVEL_POLARITY_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_POLARITY_MaxParameterSize
        {
            get
            {
                return(3);
            }
        }
        /// <summary>
        /// LEVEL_POLARITY_PropertyID
        /// </summary>
        static public UInt32 LEVEL_POLARITY_PropertyID
        {
            get
            {
                return(116);
            }
        }
        /// <summary>
        /// LEVEL_MICLINE
        /// </summary>
        public Byte LEVEL_MICLINE
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_MICLINE;
            }
            set
            {
                // Same clamp as LEVEL_MUTE: a value above 2 is stored as 2.
                Byte temp_level_micline = value;
                if (temp_level_micline > 2)
                {
                    temp_level_micline = (Byte) 2;
                }
                if (temp_level_micline < 0)
                {
                    temp_level_micline = (Byte) 0;
                }

                if (IsValidLEVEL_MICLINE (temp_level_micline))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MICLINE = temp_level_micline;
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }
        /// <summary>
        /// LEVEL_MICLINE_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_MICLINE_ParameterNumber
        {
            get
            {
                return(4);
            }
        }
        /// <summary>
        /// LEVEL_MICLINE_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_MICLINE_MaxParameterSize
        {
            get
            {
                return(3);
            }
        }
        /// <summary>
        /// LEVEL_MICLINE_PropertyID
        /// </summary>
        static public UInt32 LEVEL_MICLINE_PropertyID
        {
            get
            {
                return(117);
            }
        }
        /// <summary>
        /// LEVEL_MAX_GAIN
        /// </summary>
        public Decimal LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN;
            }
            set
            {
                // Same clamp and 0.5 grid as LEVEL_GAIN. No ordering between the max and min gain
                // is checked here or in the min gain setter.
                Decimal temp_level_max_gain = value;
                if (temp_level_max_gain > ((Decimal)20.0))
                {
                    temp_level_max_gain = new Decimal((Int32)(20.0 * 1000), 0, 0, false, 3);
                }
                if (temp_level_max_gain < ((Decimal)(-65.0)))
                {
                    temp_level_max_gain = new Decimal((Int32)(65.0 * 1000), 0, 0, true, 3);
                }

                if (IsValidLEVEL_MAX_GAIN (temp_level_max_gain))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN = temp_level_max_gain;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }
        /// <summary>
        /// LEVEL_MAX_GAIN_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return(7);
            }
        }
        /// <summary>
        /// LEVEL_MAX_GAIN_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                // Six payload characters, one fewer than the gain's seven.
                return(6);
            }
        }
        /// <summary>
        /// LEVEL_MAX_GAIN_PropertyID
        /// </summary>
        static public UInt32 LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return(7);
            }
        }
        /// <summary>
        /// LEVEL_MIN_GAIN
        /// </summary>
        public Decimal LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN;
            }
            set
            {
                // Same clamp and 0.5 grid as LEVEL_GAIN. With the defaults, -70 becomes -65.000
                // and is stored.
                Decimal temp_level_min_gain = value;
                if (temp_level_min_gain > ((Decimal)20.0))
                {
                    temp_level_min_gain = new Decimal((Int32)(20.0 * 1000), 0, 0, false, 3);
                }
                if (temp_level_min_gain < ((Decimal)(-65.0)))
                {
                    temp_level_min_gain = new Decimal((Int32)(65.0 * 1000), 0, 0, true, 3);
                }

                if (IsValidLEVEL_MIN_GAIN (temp_level_min_gain))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN = temp_level_min_gain;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }
        /// <summary>
        /// LEVEL_MIN_GAIN_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return(8);
            }
        }
        /// <summary>
        /// LEVEL_MIN_GAIN_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return(6);
            }
        }
        /// <summary>
        /// LEVEL_MIN_GAIN_PropertyID
        /// </summary>
        static public UInt32 LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return(8);
            }
        }
        /// <summary>
        /// LEVEL_TYPE
        /// </summary>
        public Byte LEVEL_TYPE
        {
            get
            {
                return _TIMP018OutputLineLEVEL.LEVEL_TYPE;
            }
            set
            {
                // Same clamp as LEVEL_MUTE: a value above 2 is stored as 2.
                Byte temp_level_type = value;
                if (temp_level_type > 2)
                {
                    temp_level_type = (Byte) 2;
                }
                if (temp_level_type < 0)
                {
                    temp_level_type = (Byte) 0;
                }

                if (IsValidLEVEL_TYPE (temp_level_type))
                {
                    _TIMP018OutputLineLEVEL.LEVEL_TYPE = temp_level_type;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }
        /// <summary>
        /// LEVEL_TYPE_ParameterNumber
        /// </summary>
        static public UInt32 LEVEL_TYPE_ParameterNumber
        {
            get
            {
                return(9);
            }
        }
        /// <summary>
        /// LEVEL_TYPE_MaxParameterSize
        /// </summary>
        static public UInt32 LEVEL_TYPE_MaxParameterSize
        {
            get
            {
                return(3);
            }
        }
        /// <summary>
        /// LEVEL_TYPE_PropertyID
        /// </summary>
        static public UInt32 LEVEL_TYPE_PropertyID
        {
            get
            {
                return(9);
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public UInt32        ID
        {
            get
            {
                return _TIMP018OutputLineLEVEL.ID;
            }
            set
            {
                // A value above 4294967040 is stored as 4294967040. Every smaller value then
                // passes IsValidID, so this setter always stores and notifies.
                UInt32 temp_id = value;
                if (temp_id > 4294967040)
                {
                    temp_id = (UInt32) 4294967040;
                }
                if (temp_id < 0)
                {
                    temp_id = (UInt32) 0;
                }

                if (IsValidID (temp_id))
                {
                    _TIMP018OutputLineLEVEL.ID = temp_id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// ID_ParameterNumber
        /// </summary>
        static public UInt32 ID_ParameterNumber
        {
            get
            {
                // ID and RmrLabel both have parameter number 0. Neither one has a config line or a
                // case in GetEPAMacroString.
                return(((UInt32) 0x0));
            }
        }
        /// <summary>
        /// ID_MaxParameterSize
        /// </summary>
        static public UInt32 ID_MaxParameterSize
        {
            get
            {
                // ID's payload size of 0 adds nothing to GetEPAPayloadLength, and ID is not
                // written to the command payload.
                return(0);
            }
        }
        /// <summary>
        /// ID_PropertyID
        /// </summary>
        static public UInt32 ID_PropertyID
        {
            get
            {
                return(1041);
            }
        }
        /// <summary>
        /// RmrLabel
        /// </summary>
        public String        RmrLabel
        {
            get
            {
                return _TIMP018OutputLineLEVEL.RmrLabel;
            }
            set
            {
                // No clamping. A null label, or one longer than 255 characters, fails
                // IsValidRmrLabel, and the old label stays with no notification.
                String temp_rmrlabel = value;
                if (IsValidRmrLabel (temp_rmrlabel))
                {
                    _TIMP018OutputLineLEVEL.RmrLabel = temp_rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// RmrLabel_ParameterNumber
        /// </summary>
        static public UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return(((UInt32) 0x0));
            }
        }
        /// <summary>
        /// RmrLabel_MaxParameterSize
        /// </summary>
        static public UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return(0);
            }
        }
        /// <summary>
        /// RmrLabel_PropertyID
        /// </summary>
        static public UInt32 RmrLabel_PropertyID
        {
            get
            {
                return(((UInt32) 0x00010002));
            }
        }

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        virtual public void SetDefaultValues()
        {
            // Each default goes through its setter, so it must pass the validators. Written as
            // 0.000M, 20.000M and -65.000M, the gains keep three decimals, which shows in the
            // config and macro strings.
            LEVEL_GAIN = 0.000M;
            LEVEL_MUTE = (Byte)0;
            LEVEL_POLARITY = (Byte)0;
            LEVEL_MICLINE = (Byte)0;
            LEVEL_MAX_GAIN = 20.000M;
            LEVEL_MIN_GAIN = -65.000M;
            LEVEL_TYPE = (Byte)0;
            ID = (UInt32) 0;
            // The empty label passes IsValidRmrLabel, so it is stored through the setter like the
            // other defaults.
            RmrLabel = "";
        }/* method SetDefaultValues() */

        /// <summary>
        /// SetValues
        /// </summary>
        /// <param name="timp018outputlinelevel"></param>
        public void SetValues(CTIMP018OutputLineLEVEL timp018outputlinelevel)
        {
            // Copies through the setters rather than the struct, so each value is validated again.
            // When a handler is attached, PropertyChanged fires once per property even if nothing
            // changes.
            LEVEL_GAIN = timp018outputlinelevel.LEVEL_GAIN;
            LEVEL_MUTE = timp018outputlinelevel.LEVEL_MUTE;
            LEVEL_POLARITY = timp018outputlinelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = timp018outputlinelevel.LEVEL_MICLINE;
            LEVEL_MAX_GAIN = timp018outputlinelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp018outputlinelevel.LEVEL_MIN_GAIN;
            LEVEL_TYPE = timp018outputlinelevel.LEVEL_TYPE;
            ID = timp018outputlinelevel.ID;
            RmrLabel = timp018outputlinelevel.RmrLabel;
        }/* method SetValues (CTIMP018OutputLineLEVEL other) */

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares the struct fields directly, so decimal scale is ignored (20.0M equals
            // 20.000M). Labels use string equality, which is ordinal and case-sensitive. A null or
            // an object of another type gives false, and a derived instance compares by these
            // fields only.
            return ((other is CTIMP018OutputLineLEVEL)
                    && (_TIMP018OutputLineLEVEL.LEVEL_GAIN == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_GAIN)
                    && (_TIMP018OutputLineLEVEL.LEVEL_MUTE == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MUTE)
                    && (_TIMP018OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_POLARITY)
                    && (_TIMP018OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MICLINE)
                    && (_TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN)
                    && (_TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN)
                    && (_TIMP018OutputLineLEVEL.LEVEL_TYPE == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.LEVEL_TYPE)
                    && (_TIMP018OutputLineLEVEL.ID == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.ID)
                    && (_TIMP018OutputLineLEVEL.RmrLabel == ((CTIMP018OutputLineLEVEL)other)._TIMP018OutputLineLEVEL.RmrLabel)
                    );
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the 17 and 31 combination; unchecked lets the multiplications wrap instead
                // of throwing in a checked build. Equal decimals hash alike whatever their scale,
                // which keeps the hash in line with Equals. The hash follows the mutable fields,
                // so it changes whenever a property is set.
                int hash = 17;
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_MUTE.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_POLARITY.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_MICLINE.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.LEVEL_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP018OutputLineLEVEL.ID.GetHashCode();
                // A null label adds 0 to the hash.
                hash = hash * 31 + (_TIMP018OutputLineLEVEL.RmrLabel == null ? 0 : _TIMP018OutputLineLEVEL.RmrLabel.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// IsValid
        /// </summary>
        /// <returns></returns>
        virtual public bool IsValid()
        {
            // The checks are joined with ||. The result is true when any one stored field passes
            // its validator, and evaluation stops at the first field that does.
            return (
                IsValidLEVEL_GAIN (_TIMP018OutputLineLEVEL.LEVEL_GAIN)
                || IsValidLEVEL_MUTE (_TIMP018OutputLineLEVEL.LEVEL_MUTE)
                || IsValidLEVEL_POLARITY (_TIMP018OutputLineLEVEL.LEVEL_POLARITY)
                || IsValidLEVEL_MICLINE (_TIMP018OutputLineLEVEL.LEVEL_MICLINE)
                || IsValidLEVEL_MAX_GAIN (_TIMP018OutputLineLEVEL.LEVEL_MAX_GAIN)
                || IsValidLEVEL_MIN_GAIN (_TIMP018OutputLineLEVEL.LEVEL_MIN_GAIN)
                || IsValidLEVEL_TYPE (_TIMP018OutputLineLEVEL.LEVEL_TYPE)
                || IsValidID (_TIMP018OutputLineLEVEL.ID)
                || IsValidRmrLabel (_TIMP018OutputLineLEVEL.RmrLabel)
                );
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configString"></param>
        virtual public void GetEPAConfigString(ref String configString)
        {
            // With ID 12 the prefix is 1,12, with a trailing comma, and the overload below appends
            // one line per parameter after it.
            String    configBeginning = String.Format("{0},{1},", (UInt16) 1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        virtual public void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // This appends to configString instead of replacing it, and a null configString acts
            // as empty in the concatenation. Each line holds the prefix, sub-block 1, the
            // parameter number, the value and CRLF. The parameter numbers 1, 2, 3, 4, 7, 8 and 9
            // match the *_ParameterNumber properties. Values are formatted with the invariant
            // culture, whatever the thread's culture.
            configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 1,
                                                LEVEL_GAIN);
            configString += String.Format ("{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 2,
                                                LEVEL_MUTE);
            configString += String.Format ("{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 3,
                                                LEVEL_POLARITY);
            configString += String.Format ("{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 4,
                                                LEVEL_MICLINE);
            // With ID 12 and the default max gain this line reads 1,12,1,7,20.000, because the
            // stored decimal keeps its three decimals.
            configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 7,
                                                LEVEL_MAX_GAIN);
            configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 8,
                                                LEVEL_MIN_GAIN);
            configString += String.Format ("{0}{1},{2},{3}\r\n",
                                                configBeginning,
                                                (UInt16) 1,
                                                (UInt16) 9,
                                                LEVEL_TYPE);
        }

        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString"></param>
        virtual public void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces the string rather than appending to it, and has no trailing comma after the
            // ID: ID 12 gives 1,12.
            configString = String.Format("{0},{1}", (UInt16) 1, ID);
        }

        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        virtual public void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String    macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 with parameter 1, 2, 3, 4, 7, 8 or 9 sets macrostring. Any other
            // pair leaves the caller's string as it was.
            switch (subBlockNumber)
            {
                case 1:
                    switch(parameterNumber)
                    {
                        case 1:
                            // The result holds only the prefix and the value, without the
                            // sub-block or parameter number. Prefix P with a gain of -12.5 gives
                            // P,-12.5.
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_POLARITY);
                            break;
                        case 4:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_MICLINE);
                            break;
                        case 7:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
                            break;
                        case 8:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
                            break;
                        case 9:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_TYPE);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        /// <param name="payloadLength"></param>
        virtual public void GetEPAPayloadLength(ref String payloadLength)
        {
            // Adds the seven field sizes and ID's 0: 7+3+3+3+6+6+3+0 = 31, so the result is the
            // string 31. RmrLabel's size is not part of the sum.
            UInt32 payloadLengthNumber = LEVEL_GAIN_MaxParameterSize +
                                   LEVEL_MUTE_MaxParameterSize +
                                   LEVEL_POLARITY_MaxParameterSize +
                                   LEVEL_MICLINE_MaxParameterSize +
                                   LEVEL_MAX_GAIN_MaxParameterSize +
                                   LEVEL_MIN_GAIN_MaxParameterSize +
                                   LEVEL_TYPE_MaxParameterSize +
                                   ID_MaxParameterSize;
            payloadLength = String.Format ("{0}", payloadLengthNumber);
        }

        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        virtual public void GetEPACommandPayload(ref String payload)
        {
            // Appends to the caller's payload instead of replacing it. Each value passes its max
            // size and the length of its ToString text, which depends on decimal scale: 20.000 has
            // length 6, while 20 has length 2.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString ().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString ().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString ().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString ().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString ().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString ().Length);
            // This is the last field written, and the reader below reads it last too.
            payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString ().Length);
        }/* method GetEPACommandPayload (ref String payload) */

        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        virtual public void SetEPACommandPayload(String payload)
        {
            // The same StartIndex variable is passed by ref to each read in turn. The reads must
            // stay in the same order as the writes in GetEPACommandPayload.
            int    StartIndex = 0;

            // Parsed values go through the setters. A gain off the 0.5 grid is dropped, and a byte
            // setting above 2 is stored as 2.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for values outside 0 to 255. The fields read
            // before that point stay set, and the rest are not read.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_MICLINE_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_MIN_GAIN_MaxParameterSize);
            LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StartIndex, LEVEL_TYPE_MaxParameterSize));
        }/* method SetEPACommandPayload (String payload) */

        /// <summary>
        /// IsValidLEVEL_GAIN
        /// </summary>
        /// <param name="level_gain"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_GAIN (Decimal level_gain)
        {
            bool    isValid = true;

            // Compares in thousandths after Convert.ToInt64, which rounds to the nearest whole
            // number. -12.5 gives -12500, which lies inside -65000 to 20000.
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.0 * 1000))
                || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.0 * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0) && (level_gain != 20.0M))
            {
                // Reached for an in-range value off the 0.5 grid. 3.25 gives 3250, and 3250 % 500
                // is 250, so it fails. C# % keeps the dividend's sign, so -3.25 gives -250 and
                // fails too.
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidLEVEL_MUTE
        /// </summary>
        /// <param name="level_mute"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_MUTE (Byte level_mute)
        {
            bool    isValid = true;

            // Only 0, 1 and 2 pass.
            if ((level_mute < 0)
                || (level_mute > 2))
            {
                isValid = false;
            }
            else if ((level_mute % 1 != 0) && (level_mute != 2))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidLEVEL_POLARITY
        /// </summary>
        /// <param name="level_polarity"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_POLARITY (Byte level_polarity)
        {
            bool    isValid = true;

            // Same 0 to 2 range as IsValidLEVEL_MUTE.
            if ((level_polarity < 0)
                || (level_polarity > 2))
            {
                isValid = false;
            }
            else if ((level_polarity % 1 != 0) && (level_polarity != 2))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidLEVEL_MICLINE
        /// </summary>
        /// <param name="level_micline"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_MICLINE (Byte level_micline)
        {
            bool    isValid = true;

            // Same 0 to 2 range as IsValidLEVEL_MUTE.
            if ((level_micline < 0)
                || (level_micline > 2))
            {
                isValid = false;
            }
            else if ((level_micline % 1 != 0) && (level_micline != 2))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidLEVEL_MAX_GAIN
        /// </summary>
        /// <param name="level_max_gain"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_MAX_GAIN (Decimal level_max_gain)
        {
            bool    isValid = true;

            // Same range and 0.5 grid as IsValidLEVEL_GAIN, so 19.5 passes and 19.7 fails.
            if ((Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(-65.0 * 1000))
                || (Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20.0 * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0) && (level_max_gain != 20.0M))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidLEVEL_MIN_GAIN
        /// </summary>
        /// <param name="level_min_gain"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_MIN_GAIN (Decimal level_min_gain)
        {
            bool    isValid = true;

            // Same range and 0.5 grid as IsValidLEVEL_GAIN, so -64.5 passes and -64.7 fails.
            if ((Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(-65.0 * 1000))
                || (Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20.0 * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0) && (level_min_gain != 20.0M))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidLEVEL_TYPE
        /// </summary>
        /// <param name="level_type"></param>
        /// <returns></returns>
        protected bool        IsValidLEVEL_TYPE (Byte level_type)
        {
            bool    isValid = true;

            // Same 0 to 2 range as IsValidLEVEL_MUTE.
            if ((level_type < 0)
                || (level_type > 2))
            {
                isValid = false;
            }
            else if ((level_type % 1 != 0) && (level_type != 2))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool        IsValidID (UInt32 id)
        {
            bool    isValid = true;

            // Every value from 0 to 4294967040 passes, and the setter's clamp keeps values inside
            // that range.
            if ((id < 0)
                || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// IsValidRmrLabel
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns></returns>
        protected bool        IsValidRmrLabel (String rmrlabel)
        {
            bool    isValid = true;

            // An empty string passes. Only null or more than 255 characters fail, so a
            // 256-character label is rejected.
            if ((rmrlabel == null)
                || (rmrlabel.Length < 0)
                || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached or _SendNotification is false.
            // Handlers run synchronously after the setter has stored the new value, so a handler
            // reading the property through its getter gets the new value.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }/* class CTIMP018OutputLineLEVEL */
}
