/*
 * Holds one nine-field filter parameter block in a private struct and moves it between property
 * setters, change notification and several comma-separated and fixed-width text forms. Apart from
 * the empty strings the constructor stores first, every write goes through the public setters,
 * including defaults, copies and payload parsing. So numeric values are clamped, string values are
 * length-checked, and PropertyChanged is raised for each accepted value. The static
 * ParameterNumber and MaxParameterSize values drive the output: parameter numbers 1 to 7 label the
 * config and macro lines, and the sizes fix field widths and the payload length.
 * SetEPACommandPayload reads back the same field order and widths that GetEPACommandPayload
 * writes.
 */
using RenneMex;
namespace BeltaRex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Subscribers to PropertyChanged hear of each accepted property write, even when the new value
    /// equals the old one; a write rejected by validation raises nothing.
    /// </summary>
    public class CTIMP013ProcessingFILTER_9 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// All nine values live in this one struct field, which Equals compares member by member.
        /// The layout attribute affects only how the struct would be marshalled, not how the
        /// properties here read or write it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_9
        {
            public byte FILTER_9_TYPE;
            public string FILTER_9_FCY;
            public string FILTER_9_GAIN;
            public string FILTER_9_SLOPE;
            public string FILTER_9_SFT;
            public string FILTER_9_BW;
            public byte FILTER_9_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        // private data members
        private STIMP013ProcessingFILTER_9 _TIMP013ProcessingFILTER_9;
        /// <summary>
        /// Gates every PropertyChanged raise in OnPropertyChanged; it starts true and this class
        /// never sets it to anything else.
        /// </summary>
        private bool _SendNotification = true;

        // public constructor/destructor
        public CTIMP013ProcessingFILTER_9()
        {
            // Strings are made non-null before the virtual SetDefaultValues runs, so an override
            // that skips a field still leaves it empty rather than null.
            _TIMP013ProcessingFILTER_9.FILTER_9_FCY = string.Empty;
            _TIMP013ProcessingFILTER_9.FILTER_9_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_9.FILTER_9_SFT = string.Empty;
            _TIMP013ProcessingFILTER_9.FILTER_9_BW = string.Empty;
            _TIMP013ProcessingFILTER_9.RmrLabel = string.Empty;
            // Runs through the setters, but no handler can be attached yet, so no PropertyChanged
            // event reaches anyone during construction.
            SetDefaultValues();
        }

        // public constructor with value copying
        public CTIMP013ProcessingFILTER_9(CTIMP013ProcessingFILTER_9 timp013processingfilter_9)
            : this()
        {
            // Runs after this(), so defaults are applied first and then overwritten. A null
            // argument throws NullReferenceException inside SetValues.
            SetValues(timp013processingfilter_9);
        }

        // destructor
        ~CTIMP013ProcessingFILTER_9()
        {
        }

        // public member property accessors/mutators
        public byte FILTER_9_TYPE
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_TYPE; }
            set
            {
                byte filter_9_type = value;
                // Out-of-range input is clamped rather than rejected, for example 200 is stored as
                // 11, so the validity check below always passes for values reaching it.
                if (filter_9_type > 11)
                {
                    filter_9_type = 11;
                }

                if (filter_9_type < 0)
                {
                    filter_9_type = 0;
                }

                if (IsValidFILTER_9_TYPE(filter_9_type))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_TYPE = filter_9_type;
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }
        public string FILTER_9_FCY
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_FCY; }
            set
            {
                // Unlike the numeric setters, string setters never clamp or truncate: null or an
                // over-long value is ignored, the old value stays and no event fires. An
                // 11-character FCY is dropped whole.
                string filter_9_fcy = value;
                if (IsValidFILTER_9_FCY(filter_9_fcy))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_FCY = filter_9_fcy;
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }
        public string FILTER_9_GAIN
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_GAIN; }
            set
            {
                string filter_9_gain = value;
                if (IsValidFILTER_9_GAIN(filter_9_gain))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_GAIN = filter_9_gain;
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }
        public string FILTER_9_SLOPE
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE; }
            set
            {
                string filter_9_slope = value;
                if (IsValidFILTER_9_SLOPE(filter_9_slope))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE = filter_9_slope;
                    OnPropertyChanged("FILTER_9_SLOPE");
                }
            }
        }
        public string FILTER_9_SFT
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_SFT; }
            set
            {
                string filter_9_sft = value;
                if (IsValidFILTER_9_SFT(filter_9_sft))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_SFT = filter_9_sft;
                    OnPropertyChanged("FILTER_9_SFT");
                }
            }
        }
        public string FILTER_9_BW
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_BW; }
            set
            {
                string filter_9_bw = value;
                if (IsValidFILTER_9_BW(filter_9_bw))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_BW = filter_9_bw;
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }
        public byte FILTER_9_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE; }
            set
            {
                byte filter_9_enable = value;
                // Clamped like FILTER_9_TYPE, so 5 is stored as 2 and any byte value ends up
                // accepted.
                if (filter_9_enable > 2)
                {
                    filter_9_enable = 2;
                }

                if (filter_9_enable < 0)
                {
                    filter_9_enable = 0;
                }

                if (IsValidFILTER_9_ENABLE(filter_9_enable))
                {
                    _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE = filter_9_enable;
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP013ProcessingFILTER_9.ID; }
            set
            {
                uint id = value;
                // Values above this ceiling are clamped down to it, so uint.MaxValue is stored as
                // 4294967040.
                if (id > 4294967040)
                {
                    id = 4294967040;
                }

                if (id < 0)
                {
                    id = 0;
                }

                if (IsValidID(id))
                {
                    _TIMP013ProcessingFILTER_9.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP013ProcessingFILTER_9.RmrLabel; }
            set
            {
                string rmrlabel = value;
                // Accepts null-free labels up to 255 characters; longer ones are ignored without
                // notice.
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP013ProcessingFILTER_9.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        // public member properties accessors
        public static uint FILTER_9_TYPE_ParameterNumber
        {
            get
            {
                // Each ParameterNumber is the second number on that field's config line and its
                // case in GetEPAMacroString; each MaxParameterSize is the field's fixed width in
                // the command payload.
                return 1;
            }
        }

        public static uint FILTER_9_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_9_TYPE_PropertyID
        {
            get
            {
                return 176;
            }
        }
        public static uint FILTER_9_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint FILTER_9_FCY_MaxParameterSize
        {
            get
            {
                // Matches the 10-character limit in IsValidFILTER_9_FCY, so a stored FCY always
                // fits its payload field without overflowing it; GAIN, SLOPE, SFT and BW widths
                // match their validators the same way.
                return 10;
            }
        }

        public static uint FILTER_9_FCY_PropertyID
        {
            get
            {
                return 177;
            }
        }
        public static uint FILTER_9_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_9_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_9_GAIN_PropertyID
        {
            get
            {
                return 178;
            }
        }
        public static uint FILTER_9_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint FILTER_9_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_9_SLOPE_PropertyID
        {
            get
            {
                return 179;
            }
        }
        public static uint FILTER_9_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FILTER_9_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_9_SFT_PropertyID
        {
            get
            {
                return 180;
            }
        }
        public static uint FILTER_9_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_9_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_9_BW_PropertyID
        {
            get
            {
                return 181;
            }
        }
        public static uint FILTER_9_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_9_ENABLE_MaxParameterSize
        {
            get
            {
                // Six characters are reserved in the payload although the setter keeps the value
                // between 0 and 2.
                return 6;
            }
        }

        public static uint FILTER_9_ENABLE_PropertyID
        {
            get
            {
                return 182;
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                // Zero marks ID as outside the numbered parameters: it is not written as its own
                // config line, macro or payload field, and it adds nothing to the payload length.
                return 0;
            }
        }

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
                return 1041;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                // RmrLabel is likewise never emitted as a parameter, and its size is not even part
                // of the payload length sum.
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        // public member methods
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so a live object reset here raises one
            // PropertyChanged per field; overrides can change the defaults.
            FILTER_9_TYPE = 0;
            FILTER_9_FCY = "";
            FILTER_9_GAIN = "";
            FILTER_9_SLOPE = "";
            FILTER_9_SFT = "";
            FILTER_9_BW = "";
            FILTER_9_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        public void SetValues(CTIMP013ProcessingFILTER_9 timp013processingfilter_9)
        {
            // Copies through the public properties rather than the struct, so values are validated
            // again and events fire on this instance. A null source throws.
            FILTER_9_TYPE = timp013processingfilter_9.FILTER_9_TYPE;
            FILTER_9_FCY = timp013processingfilter_9.FILTER_9_FCY;
            FILTER_9_GAIN = timp013processingfilter_9.FILTER_9_GAIN;
            FILTER_9_SLOPE = timp013processingfilter_9.FILTER_9_SLOPE;
            FILTER_9_SFT = timp013processingfilter_9.FILTER_9_SFT;
            FILTER_9_BW = timp013processingfilter_9.FILTER_9_BW;
            FILTER_9_ENABLE = timp013processingfilter_9.FILTER_9_ENABLE;
            ID = timp013processingfilter_9.ID;
            RmrLabel = timp013processingfilter_9.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // Non-matching types and null give false; strings compare by content with ==, so two
            // objects with equal fields are equal even if they are different instances.
            return other is CTIMP013ProcessingFILTER_9 && _TIMP013ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_TYPE && _TIMP013ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_FCY && _TIMP013ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_GAIN && _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_SLOPE && _TIMP013ProcessingFILTER_9.FILTER_9_SFT == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_SFT && _TIMP013ProcessingFILTER_9.FILTER_9_BW == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_BW && _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_ENABLE && _TIMP013ProcessingFILTER_9.ID == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.ID && _TIMP013ProcessingFILTER_9.RmrLabel == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The result is true when at least one field passes its check, and evaluation stops at
            // the first that does.
            return IsValidFILTER_9_TYPE(_TIMP013ProcessingFILTER_9.FILTER_9_TYPE)
                || IsValidFILTER_9_FCY(_TIMP013ProcessingFILTER_9.FILTER_9_FCY)
                || IsValidFILTER_9_GAIN(_TIMP013ProcessingFILTER_9.FILTER_9_GAIN)
                || IsValidFILTER_9_SLOPE(_TIMP013ProcessingFILTER_9.FILTER_9_SLOPE)
                || IsValidFILTER_9_SFT(_TIMP013ProcessingFILTER_9.FILTER_9_SFT)
                || IsValidFILTER_9_BW(_TIMP013ProcessingFILTER_9.FILTER_9_BW)
                || IsValidFILTER_9_ENABLE(_TIMP013ProcessingFILTER_9.FILTER_9_ENABLE)
                || IsValidID(_TIMP013ProcessingFILTER_9.ID)
                || IsValidRmrLabel(_TIMP013ProcessingFILTER_9.RmrLabel);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from the block number and ID; with ID 5 it is "12,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends seven CRLF-ended lines, one per parameter 1 to 7, to whatever configString
            // already holds. With ID 5 and TYPE 3 the first line is "12,5,12,1,3". A null
            // configString is treated as empty by the concatenation.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, FILTER_9_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, FILTER_9_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, FILTER_9_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, FILTER_9_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, FILTER_9_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)6, FILTER_9_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)7, FILTER_9_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and has no trailing comma: ID 5 gives
            // "12,5".
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only block 12 is handled; any other block number, or a parameter number outside 1 to
            // 7, leaves macrostring unchanged.
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // For example prefix "P" with parameter 1 and TYPE 3 gives "P,3".
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes
            // "43".
            uint payloadLengthInt = FILTER_9_TYPE_MaxParameterSize + FILTER_9_FCY_MaxParameterSize + FILTER_9_GAIN_MaxParameterSize + FILTER_9_SLOPE_MaxParameterSize + FILTER_9_SFT_MaxParameterSize + FILTER_9_BW_MaxParameterSize + FILTER_9_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Appends to payload rather than replacing it, so the caller must pass an empty string for
        /// a single block. String fields are padded with NUL to their MaxParameterSize, where the
        /// reader expects each field.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value's decimal digit count along with the field width of 3; how the
            // digits are laid out is left to C1Packet.
            payload += C1Packet.ConvertNumberToString(FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length); // 3 Numeric
            // PadRight never shortens, so the field stays exactly 10 characters only because the
            // setter refuses FCY values longer than 10.
            payload += FILTER_9_FCY.PadRight((int)FILTER_9_FCY_MaxParameterSize, '\0'); // 10 String
            payload += FILTER_9_GAIN.PadRight((int)FILTER_9_GAIN_MaxParameterSize, '\0'); // 7 String
            payload += FILTER_9_SLOPE.PadRight((int)FILTER_9_SLOPE_MaxParameterSize, '\0'); // 7 String
            payload += FILTER_9_SFT.PadRight((int)FILTER_9_SFT_MaxParameterSize, '\0'); // 3 String
            payload += FILTER_9_BW.PadRight((int)FILTER_9_BW_MaxParameterSize, '\0'); // 7 String
            // ENABLE is written last, after the five string fields, matching the order
            // SetEPACommandPayload reads.
            payload += C1Packet.ConvertNumberToString(FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length); // 6 Numeric
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Tracks the read offset through the fixed-width fields; a payload shorter than the
            // offsets reached makes Substring throw ArgumentOutOfRangeException.
            int currentPos = 0;
            // currentPos is passed by ref and the FCY read below starts from wherever this call
            // leaves it. Convert.ToByte throws OverflowException for a parsed number above 255;
            // smaller numbers above 11 are clamped by the setter to 11.
            FILTER_9_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref  currentPos, FILTER_9_TYPE_MaxParameterSize));
            // Trim removes the NUL padding from both ends, so "1000" padded to 10 characters comes
            // back as "1000"; a field of only NULs becomes an empty string.
            FILTER_9_FCY = payload.Substring(currentPos, (int)FILTER_9_FCY_MaxParameterSize).Trim(new char[] { '\0' });
            // Substring does not move the offset, so each string field advances it by its own
            // width by hand.
            currentPos += (int)FILTER_9_FCY_MaxParameterSize;
            FILTER_9_GAIN = payload.Substring(currentPos, (int)FILTER_9_GAIN_MaxParameterSize).Trim(new char[] { '\0' });
            currentPos += (int)FILTER_9_GAIN_MaxParameterSize;
            FILTER_9_SLOPE = payload.Substring(currentPos, (int)FILTER_9_SLOPE_MaxParameterSize).Trim(new char[] { '\0' });
            currentPos += (int)FILTER_9_SLOPE_MaxParameterSize;
            FILTER_9_SFT = payload.Substring(currentPos, (int)FILTER_9_SFT_MaxParameterSize).Trim(new char[] { '\0' });
            currentPos += (int)FILTER_9_SFT_MaxParameterSize;
            FILTER_9_BW = payload.Substring(currentPos, (int)FILTER_9_BW_MaxParameterSize).Trim(new char[] { '\0' });
            currentPos += (int)FILTER_9_BW_MaxParameterSize;
            // ENABLE is parsed from the offset left after BW, which is 3 plus 34 if the TYPE
            // conversion consumed its 3-character width.
            FILTER_9_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref  currentPos, FILTER_9_ENABLE_MaxParameterSize));
        }

        // protected member properties/methods
        protected bool IsValidFILTER_9_TYPE(byte filter_9_type)
        {
            bool isValid = true;
            // Uses the same 0 to 11 range the setter clamps to, so values coming from the setter
            // always pass.
            if (filter_9_type < 0 || filter_9_type > 11)
            {
                isValid = false;
            }
            else if (filter_9_type % 1 != 0 && filter_9_type != 11)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidFILTER_9_FCY(string filter_9_fcy)
        {
            bool isValid = true;
            // Null and strings over 10 characters fail; the empty string passes, which is why the
            // defaults are "".
            if (filter_9_fcy == null || filter_9_fcy.Length < 0 || filter_9_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidFILTER_9_GAIN(string filter_9_gain)
        {
            bool isValid = true;
            if (filter_9_gain == null || filter_9_gain.Length < 0 || filter_9_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidFILTER_9_SLOPE(string filter_9_slope)
        {
            bool isValid = true;
            if (filter_9_slope == null || filter_9_slope.Length < 0 || filter_9_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidFILTER_9_SFT(string filter_9_sft)
        {
            bool isValid = true;
            if (filter_9_sft == null || filter_9_sft.Length < 0 || filter_9_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidFILTER_9_BW(string filter_9_bw)
        {
            bool isValid = true;
            if (filter_9_bw == null || filter_9_bw.Length < 0 || filter_9_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidFILTER_9_ENABLE(byte filter_9_enable)
        {
            bool isValid = true;
            // Same 0 to 2 range the ENABLE setter clamps to.
            if (filter_9_enable < 0 || filter_9_enable > 2)
            {
                isValid = false;
            }
            else if (filter_9_enable % 1 != 0 && filter_9_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Upper bound equals the ID setter's clamp ceiling, so clamped IDs always pass.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // The widest string limit in the class; RmrLabel has no payload width to match.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        // event handler and overloadable methods
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Without a subscriber nothing is allocated or raised; with one, the event carries the
            // exact property name string passed in, such as "FILTER_9_TYPE".
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
            }
        }
    }
}
