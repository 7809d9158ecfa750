/*
 * Holds one output line's level settings (LEVEL_GAIN, LEVEL_MUTE, LEVEL_POLARITY, LEVEL_MICLINE,
 * the two gain limits, LEVEL_TYPE, an ID and RmrLabel) in a private struct. Each value is exposed
 * through a property that clamps, then validates, then raises PropertyChanged. Seven of the fields
 * are numbered parameters of sub block 1, and the config, macro and command payload methods write
 * or read exactly those seven, in parameter order 1, 2, 3, 4, 7, 8, 9. ID is used only as the
 * instance tag, and RmrLabel is not written by any of these methods. GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order, because the reader moves one shared index
 * through the string.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Every write goes through the property setters, including writes from SetDefaultValues,
    /// SetValues and SetEPACommandPayload, so copied and parsed values obey the same clamp and
    /// validation rules as values set directly.
    /// </summary>
    public class CTIMP017OutputLineLEVEL : INotifyPropertyChanged
    {
        public CTIMP017OutputLineLEVEL()
        {
            // Assigns the struct's label directly, because a default struct leaves it null. This
            // keeps the label non-null even if an override of SetDefaultValues does not assign it.
            _TIMP017OutputLineLEVEL.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so an override runs here, before a derived class's
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to this() so the defaults are applied first, then copies the source's values
        /// through the setters. No handler can be attached yet, so the copy raises no
        /// PropertyChanged events that anyone receives.
        /// </summary>
        public CTIMP017OutputLineLEVEL(CTIMP017OutputLineLEVEL timp017outputlinelevel) : this()
        {
            SetValues(timp017outputlinelevel);
        }

        ~CTIMP017OutputLineLEVEL() { }

        /// <summary>
        /// Each instance holds its own copy of this value-type struct, and all property values live
        /// in it. The StructLayout settings affect only interop marshaling of the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineLEVEL
        {
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public byte LEVEL_POLARITY;
            public byte LEVEL_MICLINE;
            public decimal LEVEL_MAX_GAIN;
            public decimal LEVEL_MIN_GAIN;
            public byte LEVEL_TYPE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Equals and IsValid read this struct directly rather than through the getters.
        /// </summary>
        private STIMP017OutputLineLEVEL _TIMP017OutputLineLEVEL;

        public decimal LEVEL_GAIN
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_GAIN; }
            set
            {
                // Clamps first, then validates. Writing 25 becomes 20.000 and is stored, and
                // writing -70 becomes -65.000 and is stored. Writing 3.25 stays in range but fails
                // the 0.5 step check in IsValidLEVEL_GAIN, so it is dropped: the old value is kept
                // and no event is raised.
                decimal value2 = value;
                if (value2 > 20.000m)
                {
                    value2 = 20.000m;
                }
                if (value2 < -65.000m)
                {
                    value2 = -65.000m;
                }
                if (IsValidLEVEL_GAIN(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_GAIN = value2;
                    // Raised on every accepted write, even when the new value equals the old one.
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 is the number that GetEPAConfigString writes and GetEPAMacroString
        /// switches on for this field. The size 7 is passed to C1Packet when this field is encoded
        /// or decoded, and it counts toward GetEPAPayloadLength.
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint LEVEL_GAIN_PropertyID { get { return 59; } }

        public byte LEVEL_MUTE
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_MUTE; }
            set
            {
                // Values above 2 are clamped to 2, so writing 7 stores 2 and raises LEVEL_MUTE.
                byte value2 = value;
                if (value2 > 2)
                {
                    value2 = 2;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidLEVEL_MUTE(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_MUTE = value2;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MUTE_PropertyID { get { return 2; } }

        public byte LEVEL_POLARITY
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_POLARITY; }
            set
            {
                // Same clamp as LEVEL_MUTE: any value above 2 is stored as 2.
                byte value2 = value;
                if (value2 > 2)
                {
                    value2 = 2;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidLEVEL_POLARITY(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_POLARITY = value2;
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }

        public static uint LEVEL_POLARITY_ParameterNumber { get { return 3; } }
        public static uint LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_POLARITY_PropertyID { get { return 116; } }

        public byte LEVEL_MICLINE
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_MICLINE; }
            set
            {
                // Same clamp as LEVEL_MUTE: any value above 2 is stored as 2.
                byte value2 = value;
                if (value2 > 2)
                {
                    value2 = 2;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidLEVEL_MICLINE(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_MICLINE = value2;
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }

        public static uint LEVEL_MICLINE_ParameterNumber { get { return 4; } }
        public static uint LEVEL_MICLINE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MICLINE_PropertyID { get { return 117; } }

        public decimal LEVEL_MAX_GAIN
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN; }
            set
            {
                // Shares LEVEL_GAIN's range and step rules. No check relates this value to
                // LEVEL_MIN_GAIN or LEVEL_GAIN, so each limit is accepted on its own.
                decimal value2 = value;
                if (value2 > 20.000m)
                {
                    value2 = 20.000m;
                }
                if (value2 < -65.000m)
                {
                    value2 = -65.000m;
                }
                if (IsValidLEVEL_MAX_GAIN(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN = value2;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// This class uses no parameter numbers 5 and 6, so the serialized order jumps from 4 to 7.
        /// </summary>
        public static uint LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
        public static uint LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint LEVEL_MAX_GAIN_PropertyID { get { return 7; } }

        public decimal LEVEL_MIN_GAIN
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN; }
            set
            {
                decimal value2 = value;
                if (value2 > 20.000m)
                {
                    value2 = 20.000m;
                }
                if (value2 < -65.000m)
                {
                    value2 = -65.000m;
                }
                if (IsValidLEVEL_MIN_GAIN(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN = value2;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

        public static uint LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
        public static uint LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint LEVEL_MIN_GAIN_PropertyID { get { return 8; } }

        public byte LEVEL_TYPE
        {
            get { return _TIMP017OutputLineLEVEL.LEVEL_TYPE; }
            set
            {
                // Same clamp as LEVEL_MUTE: any value above 2 is stored as 2.
                byte value2 = value;
                if (value2 > 2)
                {
                    value2 = 2;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidLEVEL_TYPE(value2))
                {
                    _TIMP017OutputLineLEVEL.LEVEL_TYPE = value2;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }

        public static uint LEVEL_TYPE_ParameterNumber { get { return 9; } }
        public static uint LEVEL_TYPE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_TYPE_PropertyID { get { return 9; } }

        public uint ID
        {
            get { return _TIMP017OutputLineLEVEL.ID; }
            set
            {
                // Values above 4294967040 are clamped to it, so writing uint.MaxValue stores
                // 4294967040. After the clamp, IsValidID accepts the value.
                uint value2 = value;
                if (value2 > 4294967040u)
                {
                    value2 = 4294967040u;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidID(value2))
                {
                    _TIMP017OutputLineLEVEL.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID has parameter number 0 and size 0. It is not one of the serialized parameters and
        /// adds nothing to GetEPAPayloadLength; it appears only as the instance tag in
        /// GetEPAConfigString and GetEPAGroupConfigString.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }

        public string RmrLabel
        {
            get { return _TIMP017OutputLineLEVEL.RmrLabel; }
            set
            {
                // The label is validated but not clamped. Null, or a string longer than 255
                // characters, is ignored and the previous label is kept, so a 300-character label
                // is dropped, not truncated.
                string value2 = value;
                if (IsValidRmrLabel(value2))
                {
                    _TIMP017OutputLineLEVEL.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Like ID, the label has no parameter number or size and is left out of every EPA string
        /// and payload.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged if
        /// handlers are attached. 20.000 and -65.000 are the ends of the gain range, so
        /// LEVEL_MAX_GAIN and LEVEL_MIN_GAIN start at the widest span.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = 0.000m;
            LEVEL_MUTE = 0;
            LEVEL_POLARITY = 0;
            LEVEL_MICLINE = 0;
            LEVEL_MAX_GAIN = 20.000m;
            LEVEL_MIN_GAIN = -65.000m;
            LEVEL_TYPE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Reads the source's getters and writes this instance's setters, in the same order as
        /// SetDefaultValues. A null source throws NullReferenceException on the first read, before
        /// any field changes. Values that are already valid in the source pass the setters
        /// unchanged.
        /// </summary>
        public void SetValues(CTIMP017OutputLineLEVEL timp017outputlinelevel)
        {
            LEVEL_GAIN = timp017outputlinelevel.LEVEL_GAIN;
            LEVEL_MUTE = timp017outputlinelevel.LEVEL_MUTE;
            LEVEL_POLARITY = timp017outputlinelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = timp017outputlinelevel.LEVEL_MICLINE;
            LEVEL_MAX_GAIN = timp017outputlinelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp017outputlinelevel.LEVEL_MIN_GAIN;
            LEVEL_TYPE = timp017outputlinelevel.LEVEL_TYPE;
            ID = timp017outputlinelevel.ID;
            RmrLabel = timp017outputlinelevel.RmrLabel;
        }

        /// <summary>
        /// Compares the struct fields of both objects. A null or differently typed argument fails
        /// the is test and returns false. Decimals compare by value, so 1.5m equals 1.500m even
        /// though they print differently in the EPA strings, and labels compare by string content.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return ((other is CTIMP017OutputLineLEVEL) == true
                && (_TIMP017OutputLineLEVEL.LEVEL_GAIN == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_GAIN)
                && (_TIMP017OutputLineLEVEL.LEVEL_MUTE == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MUTE)
                && (_TIMP017OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_POLARITY)
                && (_TIMP017OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MICLINE)
                && (_TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN)
                && (_TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN)
                && (_TIMP017OutputLineLEVEL.LEVEL_TYPE == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_TYPE)
                && (_TIMP017OutputLineLEVEL.ID == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.ID)
                && (_TIMP017OutputLineLEVEL.RmrLabel == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.RmrLabel));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP017OutputLineLEVEL.LEVEL_GAIN)
                || IsValidLEVEL_MUTE(_TIMP017OutputLineLEVEL.LEVEL_MUTE)
                || IsValidLEVEL_POLARITY(_TIMP017OutputLineLEVEL.LEVEL_POLARITY)
                || IsValidLEVEL_MICLINE(_TIMP017OutputLineLEVEL.LEVEL_MICLINE)
                || IsValidLEVEL_MAX_GAIN(_TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN)
                || IsValidLEVEL_MIN_GAIN(_TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN)
                || IsValidLEVEL_TYPE(_TIMP017OutputLineLEVEL.LEVEL_TYPE)
                || IsValidID(_TIMP017OutputLineLEVEL.ID)
                || IsValidRmrLabel(_TIMP017OutputLineLEVEL.RmrLabel)
                );
        }

        /// <summary>
        /// Builds the prefix from sub block 1 and ID as the instance tag, then delegates. With ID
        /// 12 the prefix is "1,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format(
                "{0},{1},",
                (1),//SubBlockNumber;
                (ID)//InstanceTag;
            );
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter and keeps whatever configString already
        /// holds. Each line is the prefix, the sub block number, the parameter number and the
        /// value, so with prefix "1,12," and LEVEL_GAIN -10.5 the first line is "1,12,1,1,-10.5". A
        /// decimal keeps its stored scale, so the default gain prints as 0.000.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimal parameters 1, 7 and 8 use the invariant culture. This keeps a comma-decimal
            // culture from writing -10,5, which would add an extra comma-separated field to the
            // line.
            configString = configString + string.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 1//ParameterNumber;
                , LEVEL_GAIN//Value;
            );
            configString = configString + string.Format(
                "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 2//ParameterNumber;
                , LEVEL_MUTE//Value;
            );
            configString = configString + string.Format(
                "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 3//ParameterNumber;
                , LEVEL_POLARITY//Value;
            );
            configString = configString + string.Format(
                "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 4//ParameterNumber;
                , LEVEL_MICLINE//Value;
            );
            configString = configString + string.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 7//ParameterNumber;
                , LEVEL_MAX_GAIN//Value;
            );
            configString = configString + string.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 8//ParameterNumber;
                , LEVEL_MIN_GAIN//Value;
            );
            configString = configString + string.Format(
                "{0}{1},{2},{3}\r\n"
                , configBeginning
                , (1)//SubBlockNumber;
                , 9//ParameterNumber;
                , LEVEL_TYPE//Value;
            );
        }

        /// <summary>
        /// Replaces configString instead of appending, writing sub block 1 and ID with no trailing
        /// comma or line break. ID 12 gives "1,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format(
                "{0},{1}"
                , (1)//SubBlockNumber;
                , ID//InstanceTag;
            );
        }

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the current value of one sub block 1
        /// parameter. For example, prefix "P" with parameter 8 and the default minimum gives
        /// "P,-65.000". Any other sub block, or parameter numbers 0, 5, 6 or above 9, leave
        /// macrostring as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string IDString = string.Format(
                "{0},{1},{2},"
                , prefix//Prefix;
                , subBlockNumber//SubBlockNumber;
                , parameterNumber//ParameterNumber;
            );

            if (subBlockNumber == 1)//SubBlockNumber;
            {
                switch (parameterNumber)
                {
                    case 1://ParameterNumber;
                        // Decimal cases use the invariant culture, as GetEPAConfigString does, so
                        // the value always uses a period.
                        macrostring = string.Format(
                            System.Globalization.CultureInfo.InvariantCulture, "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_GAIN//Value;
                        );
                        break;
                    case 2://ParameterNumber;
                        macrostring = string.Format(
                            "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_MUTE//Value;
                        );
                        break;
                    case 3://ParameterNumber;
                        macrostring = string.Format(
                            "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_POLARITY//Value;
                        );
                        break;
                    case 4://ParameterNumber;
                        macrostring = string.Format(
                            "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_MICLINE//Value;
                        );
                        break;
                    case 7://ParameterNumber;
                        macrostring = string.Format(
                            System.Globalization.CultureInfo.InvariantCulture, "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_MAX_GAIN//Value;
                        );
                        break;
                    case 8://ParameterNumber;
                        macrostring = string.Format(
                            System.Globalization.CultureInfo.InvariantCulture, "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_MIN_GAIN//Value;
                        );
                        break;
                    case 9://ParameterNumber;
                        macrostring = string.Format(
                            "{0},{1}"
                            , prefix//Prefix;
                            , LEVEL_TYPE//Value;
                        );
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed maximum sizes, not the lengths of the current values: 7+3+3+3+6+6+3+0
            // = 31. The result is therefore "31" whatever the field values are.
            UInt32 totalPayloadLength = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_POLARITY_MaxParameterSize + LEVEL_MICLINE_MaxParameterSize + LEVEL_MAX_GAIN_MaxParameterSize + LEVEL_MIN_GAIN_MaxParameterSize + LEVEL_TYPE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format(
                "{0}"
                , totalPayloadLength
            );
        }

        /// <summary>
        /// Appends the seven parameters in order 1, 2, 3, 4, 7, 8, 9 to the existing payload.
        /// C1Packet encodes each one, given its maximum size and the length of its ToString text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // searchIndex is passed by ref to every read, so each C1Packet call continues where
            // the previous one stopped. Reordering these lines, or those in GetEPACommandPayload,
            // would shift every later field.
            int searchIndex = 0;
            // Each parsed value goes through its setter, so an out-of-range gain is clamped and an
            // off-step gain is ignored, keeping the previous value.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number outside 0 to 255. Fields
            // already read before that point keep their new values.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_MICLINE_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_MIN_GAIN_MaxParameterSize);
            LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref searchIndex, LEVEL_TYPE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts -65.000 to 20.000 in steps of 0.5, checked on whole thousandths.
        /// </summary>
        protected Boolean IsValidLEVEL_GAIN(decimal level_gain)
        {
            Boolean RetVal = true;
            // Scales by 1000 and converts to Int64 so the range and step tests use integers. -10.5
            // becomes -10500, which is in range, and -10500 % 500 is 0, so it passes. 3.25 becomes
            // 3250, and 3250 % 500 is 250, so it fails. Negative remainders also fail: -10250 %
            // 500 is -250. Convert.ToInt64 rounds to the nearest integer, so 3.5004 scales to
            // 3500.4, rounds to 3500 and passes.
            if ((Convert.ToInt64(level_gain*1000) < Convert.ToInt64(-65.000m*1000)) || (Convert.ToInt64(level_gain*1000) > Convert.ToInt64(20.000m*1000)))
            {
                RetVal = false;
            }
            else if ((Convert.ToInt64(level_gain*1000) % Convert.ToInt64(0.500m*1000)) != 0 && (level_gain != 20.000m))
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Accepts 0, 1 and 2. Because the setter clamps first, any byte written to LEVEL_MUTE
        /// reaches the store as one of these.
        /// </summary>
        protected Boolean IsValidLEVEL_MUTE(byte level_mute)
        {
            Boolean RetVal = true;
            if (level_mute < 0 || level_mute > 2)
            {
                RetVal = false;
            }
            else if ((level_mute % 1) != 0 && level_mute != 2)
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Same accepted values, 0 to 2, as IsValidLEVEL_MUTE.
        /// </summary>
        protected Boolean IsValidLEVEL_POLARITY(byte level_polarity)
        {
            Boolean RetVal = true;
            if (level_polarity < 0 || level_polarity > 2)
            {
                RetVal = false;
            }
            else if ((level_polarity % 1) != 0 && level_polarity != 2)
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Same accepted values, 0 to 2, as IsValidLEVEL_MUTE.
        /// </summary>
        protected Boolean IsValidLEVEL_MICLINE(byte level_micline)
        {
            Boolean RetVal = true;
            if (level_micline < 0 || level_micline > 2)
            {
                RetVal = false;
            }
            else if ((level_micline % 1) != 0 && level_micline != 2)
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Same range and 0.5 step as IsValidLEVEL_GAIN, so -64.5 passes and -64.75 fails.
        /// </summary>
        protected Boolean IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            Boolean RetVal = true;
            if ((Convert.ToInt64(level_max_gain*1000) < Convert.ToInt64(-65.000m*1000)) || (Convert.ToInt64(level_max_gain*1000) > Convert.ToInt64(20.000m*1000)))
            {
                RetVal = false;
            }
            else if ((Convert.ToInt64(level_max_gain*1000) % Convert.ToInt64(0.500m*1000)) != 0 && (level_max_gain != 20.000m))
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Same range and 0.5 step as IsValidLEVEL_GAIN.
        /// </summary>
        protected Boolean IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            Boolean RetVal = true;
            if ((Convert.ToInt64(level_min_gain*1000) < Convert.ToInt64(-65.000m*1000)) || (Convert.ToInt64(level_min_gain*1000) > Convert.ToInt64(20.000m*1000)))
            {
                RetVal = false;
            }
            else if ((Convert.ToInt64(level_min_gain*1000) % Convert.ToInt64(0.500m*1000)) != 0 && (level_min_gain != 20.000m))
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Same accepted values, 0 to 2, as IsValidLEVEL_MUTE.
        /// </summary>
        protected Boolean IsValidLEVEL_TYPE(byte level_type)
        {
            Boolean RetVal = true;
            if (level_type < 0 || level_type > 2)
            {
                RetVal = false;
            }
            else if ((level_type % 1) != 0 && level_type != 2)
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Accepts 0 to 4294967040. Larger values would be rejected here, but the setter clamps
        /// them to the limit first.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            Boolean RetVal = true;
            if (id < 0 || id > 4294967040u)
            {
                RetVal = false;
            }
            else if ((id % 1) != 0 && id != 4294967040u)
            {
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Rejects null and any string longer than 255 characters. An empty label passes.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean RetVal = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                RetVal = false;
            }
            return RetVal;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true. The setters call this only after a value is accepted.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Starts true, so notifications are on from construction, including during
        /// SetDefaultValues.
        /// </summary>
        private Boolean _SendNotification = true;
    }
}
