/*
 * Holds the settings of one filter block (a type byte, five short text values, an enable byte, an
 * ID and a label) in a private struct. Each value is exposed as a property whose setter clamps or
 * checks the value, stores it and raises PropertyChanged. Every write path (the constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload) goes through those setters, so the same
 * limits apply however a value arrives. The stored values are turned into text as comma-separated
 * config lines, a single macro value, a payload length and a fixed-width payload, which
 * SetEPACommandPayload reads back in the same field order. Equals and GetHashCode work on the
 * struct's fields directly.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;


namespace BeltaRex
{
    /// <summary>
    /// Setters call OnPropertyChanged only when the new value passes its check; a rejected value
    /// leaves the old one in place and raises no event.
    /// </summary>
    public class CTIMP017ProcessingFILTER_3 : INotifyPropertyChanged
    {
        public CTIMP017ProcessingFILTER_3()
        {
            // Set strings to empty string to avoid null reference exceptions
            _TIMP017ProcessingFILTER_3.FILTER_3_FCY = string.Empty;
            _TIMP017ProcessingFILTER_3.FILTER_3_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_3.FILTER_3_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_3.FILTER_3_SFT = string.Empty;
            _TIMP017ProcessingFILTER_3.FILTER_3_BW = string.Empty;
            _TIMP017ProcessingFILTER_3.RmrLabel = string.Empty;

            // Defaults go through the setters, so they get the same checks as any later value; 0
            // and empty strings all pass.
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source through the setters;
        /// a null source throws NullReferenceException when its first property is read.
        /// </summary>
        public CTIMP017ProcessingFILTER_3(CTIMP017ProcessingFILTER_3 timp017processingfilter_3)
            : this()
        {
            SetValues(timp017processingfilter_3);
        }

        ~CTIMP017ProcessingFILTER_3()
        {
        }

        public byte FILTER_3_TYPE
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_TYPE; }
            set
            {
                byte value_ = value;
                // Values above 11 are clamped instead of rejected, so 20 is stored as 11;
                // IsValidFILTER_3_TYPE accepts all of 0..11, so every value assigned here ends up
                // stored.
                if (value_ > (byte)0x0b) value_ = (byte)0x0b;
                if (value_ < 0) value_ = 0;
                if (IsValidFILTER_3_TYPE(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_TYPE = value_;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        public string FILTER_3_FCY
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_FCY; }
            set
            {
                string value_ = value;
                // Strings are neither clamped nor truncated: null or anything longer than 10
                // characters is dropped silently, keeping the previous value and raising no event;
                // an empty string is accepted.
                if (IsValidFILTER_3_FCY(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_FCY = value_;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        public string FILTER_3_GAIN
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_GAIN; }
            set
            {
                string value_ = value;
                // Same rule as FILTER_3_FCY with a limit of 7 characters.
                if (IsValidFILTER_3_GAIN(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_GAIN = value_;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        public string FILTER_3_SLOPE
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_SLOPE; }
            set
            {
                string value_ = value;
                // Same rule with a limit of 7 characters.
                if (IsValidFILTER_3_SLOPE(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_SLOPE = value_;
                    OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }

        public string FILTER_3_SFT
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_SFT; }
            set
            {
                string value_ = value;
                // Same rule with a limit of 3 characters.
                if (IsValidFILTER_3_SFT(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_SFT = value_;
                    OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }

        public string FILTER_3_BW
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_BW; }
            set
            {
                string value_ = value;
                // Same rule with a limit of 7 characters.
                if (IsValidFILTER_3_BW(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_BW = value_;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        public byte FILTER_3_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_3.FILTER_3_ENABLE; }
            set
            {
                byte value_ = value;
                // Clamped to the range 0..2, so 5 is stored as 2.
                if (value_ > (byte)0x02) value_ = (byte)0x02;
                if (value_ < 0) value_ = 0;
                if (IsValidFILTER_3_ENABLE(value_))
                {
                    _TIMP017ProcessingFILTER_3.FILTER_3_ENABLE = value_;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_3.ID; }
            set
            {
                uint value_ = value;
                // Clamped at 0xffffff00, so 0xffffffff is stored as 0xffffff00, which IsValidID
                // still accepts.
                if (value_ > 0xffffff00) value_ = 0xffffff00;
                if (value_ < 0) value_ = 0;
                if (IsValidID(value_))
                {
                    _TIMP017ProcessingFILTER_3.ID = value_;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP017ProcessingFILTER_3.RmrLabel; }
            set
            {
                string value_ = value;
                // Accepts up to 255 characters; the label takes no part in the config lines, macro
                // strings or payload.
                if (IsValidRmrLabel(value_))
                {
                    _TIMP017ProcessingFILTER_3.RmrLabel = value_;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Per-field constants: ParameterNumber is the number written into config lines and matched
        /// in GetEPAMacroString (1 to 7), and MaxParameterSize is the field's width in the payload.
        /// The string widths equal the pad widths and Substring lengths used by
        /// GetEPACommandPayload and SetEPACommandPayload, so a change here must be mirrored there.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return 44; } }
        public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_3_FCY_PropertyID { get { return 45; } }
        public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_GAIN_PropertyID { get { return 46; } }
        public static uint FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_SLOPE_PropertyID { get { return 47; } }
        public static uint FILTER_3_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_SFT_PropertyID { get { return 48; } }
        public static uint FILTER_3_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_BW_PropertyID { get { return 49; } }
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return 50; } }
        /// <summary>
        /// ID and RmrLabel have parameter number and size 0; neither is written to the payload, and
        /// ID's size adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        
        /// <summary>
        /// Called from the constructor; it is virtual, so a derived class can supply other
        /// defaults.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            FILTER_3_TYPE = 0;
            FILTER_3_FCY = "";
            FILTER_3_GAIN = "";
            FILTER_3_SLOPE = "";
            FILTER_3_SFT = "";
            FILTER_3_BW = "";
            FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters instead of copying the struct, so each value
        /// is checked again and raises PropertyChanged if it passes.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_3 timp017processingfilter_3)
        {
            FILTER_3_TYPE = timp017processingfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp017processingfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp017processingfilter_3.FILTER_3_GAIN;
            FILTER_3_SLOPE = timp017processingfilter_3.FILTER_3_SLOPE;
            FILTER_3_SFT = timp017processingfilter_3.FILTER_3_SFT;
            FILTER_3_BW = timp017processingfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp017processingfilter_3.FILTER_3_ENABLE;
            ID = timp017processingfilter_3.ID;
            RmrLabel = timp017processingfilter_3.RmrLabel;
        }

        /// <summary>
        /// Reads the other object's struct directly, bypassing the getters; strings are compared by
        /// value with ==, and null or an object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017ProcessingFILTER_3 && this._TIMP017ProcessingFILTER_3.FILTER_3_TYPE == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_TYPE && this._TIMP017ProcessingFILTER_3.FILTER_3_FCY == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_FCY && this._TIMP017ProcessingFILTER_3.FILTER_3_GAIN == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_GAIN && this._TIMP017ProcessingFILTER_3.FILTER_3_SLOPE == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_SLOPE && this._TIMP017ProcessingFILTER_3.FILTER_3_SFT == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_SFT && this._TIMP017ProcessingFILTER_3.FILTER_3_BW == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_BW && this._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE && this._TIMP017ProcessingFILTER_3.ID == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.ID && this._TIMP017ProcessingFILTER_3.RmrLabel == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.RmrLabel;
        }

        /// <summary>
        /// Starts at 17 and folds in each field as hash*31 plus the field's hash; unchecked lets
        /// overflow wrap, and a null string counts as 0. The same nine fields that Equals compares
        /// are hashed, so equal objects get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017ProcessingFILTER_3.FILTER_3_TYPE.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFILTER_3.FILTER_3_FCY == null ? 0 : _TIMP017ProcessingFILTER_3.FILTER_3_FCY.GetHashCode());
                hash = hash * 31 + (_TIMP017ProcessingFILTER_3.FILTER_3_GAIN == null ? 0 : _TIMP017ProcessingFILTER_3.FILTER_3_GAIN.GetHashCode());
                hash = hash * 31 + (_TIMP017ProcessingFILTER_3.FILTER_3_SLOPE == null ? 0 : _TIMP017ProcessingFILTER_3.FILTER_3_SLOPE.GetHashCode());
                hash = hash * 31 + (_TIMP017ProcessingFILTER_3.FILTER_3_SFT == null ? 0 : _TIMP017ProcessingFILTER_3.FILTER_3_SFT.GetHashCode());
                hash = hash * 31 + (_TIMP017ProcessingFILTER_3.FILTER_3_BW == null ? 0 : _TIMP017ProcessingFILTER_3.FILTER_3_BW.GetHashCode());
                hash = hash * 31 + _TIMP017ProcessingFILTER_3.FILTER_3_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_3.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFILTER_3.RmrLabel == null ? 0 : _TIMP017ProcessingFILTER_3.RmrLabel.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Evaluated left to right with short-circuit ||, so it returns true as soon as any one
        /// field's check passes; with default values the FILTER_3_TYPE check alone makes it true.
        /// </summary>
        virtual public bool IsValid()
        {
            return IsValidFILTER_3_TYPE(_TIMP017ProcessingFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_TIMP017ProcessingFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_TIMP017ProcessingFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_SLOPE(_TIMP017ProcessingFILTER_3.FILTER_3_SLOPE) || IsValidFILTER_3_SFT(_TIMP017ProcessingFILTER_3.FILTER_3_SFT) || IsValidFILTER_3_BW(_TIMP017ProcessingFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_TIMP017ProcessingFILTER_3.FILTER_3_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_3.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_3.RmrLabel);
        }

        virtual public void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "6,<ID>,"; for ID 5 that is "6,5,".
            string configBeginning = string.Format("{0},{1},", 0x06, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, adding one CRLF-terminated line per
        /// parameter 1 to 7 in the form prefix, 6, parameter number, value. With prefix "6,5," and
        /// FILTER_3_TYPE 3, the first line is "6,5,6,1,3\r\n". An empty string value gives a line
        /// ending in a comma, such as "6,5,6,2,\r\n", and ID and RmrLabel get no line of their own.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 1, FILTER_3_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 2, FILTER_3_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 3, FILTER_3_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 4, FILTER_3_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 5, FILTER_3_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 6, FILTER_3_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 7, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString; ID 5 gives "6,5" with no
        /// trailing comma or line break.
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x06, ID);
        }

        /// <summary>
        /// Only sub-block 6 with parameter numbers 1 to 7 produces output; any other sub-block or
        /// parameter returns with macrostring unchanged. Prefix "P" with parameter 3 and
        /// FILTER_3_GAIN "12" gives "P,12".
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 0x06)
            {
                switch (parameterNumber)
                {
                    case 1: macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE); break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, FILTER_3_FCY); break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, FILTER_3_GAIN); break;
                    case 4: macrostring = string.Format("{0},{1}", prefix, FILTER_3_SLOPE); break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, FILTER_3_SFT); break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, FILTER_3_BW); break;
                    case 7: macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE); break;
                    default: return;
                }
            }
        }
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed maximum sizes, 3+10+7+7+3+7+6+0 = 43, and returns the text "43"; the
            // current values play no part.
            uint payloadLength_aux = FILTER_3_TYPE_MaxParameterSize +                                     FILTER_3_FCY_MaxParameterSize +                                     FILTER_3_GAIN_MaxParameterSize +                                     FILTER_3_SLOPE_MaxParameterSize +                                     FILTER_3_SFT_MaxParameterSize +                                     FILTER_3_BW_MaxParameterSize +                                     FILTER_3_ENABLE_MaxParameterSize +                                     ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLength_aux);
        }

        /// <summary>
        /// Appends to whatever payload already holds. The string fields are padded with NUL, so
        /// their width on the wire is their maximum length. The field order must stay in
        /// step with SetEPACommandPayload.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's decimal text, so a FILTER_3_TYPE of
            // 11 passes 2 and a FILTER_3_TYPE of 3 passes 1.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            // PadRight only lengthens a string, and the setter caps FILTER_3_FCY at 10 characters,
            // so exactly 10 characters are appended; the fields that follow rely on the same rule
            // with their own widths.
            payload = payload + FILTER_3_FCY.PadRight(10, '\0');
            payload = payload + FILTER_3_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_3_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_3_SFT.PadRight(3, '\0');
            payload = payload + FILTER_3_BW.PadRight(7, '\0');
            // FILTER_3_ENABLE goes last, in the same numeric form as FILTER_3_TYPE, with size 6.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            return;
        }

        virtual public void SetEPACommandPayload(string payload)
        {
            // index is passed by ref to ConvertStringToNumber, and the string reads that follow
            // start from whatever index holds after that call.
            int index = 0;
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_TYPE_MaxParameterSize));
            // If the leading number leaves index at k, FCY is read from k to k+10, then GAIN to
            // k+17, SLOPE to k+24, SFT to k+27 and BW to k+34. Substring throws
            // ArgumentOutOfRangeException if the payload is shorter, and Trim removes the NUL
            // padding from both ends.
            FILTER_3_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            FILTER_3_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_3_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_3_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            FILTER_3_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // Everything is assigned through the setters, so an out-of-range enable value such as
            // 7 is clamped to 2. ID and RmrLabel are not read from the payload and keep their
            // current values.
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_ENABLE_MaxParameterSize));
        }



        /// <summary>
        /// All of the class's field values live in this struct, held as a value-type field; the
        /// properties read and write it, and Equals and GetHashCode inspect it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_3
        {
            public byte FILTER_3_TYPE;
            public string FILTER_3_FCY;
            public string FILTER_3_GAIN;
            public string FILTER_3_SLOPE;
            public string FILTER_3_SFT;
            public string FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_TYPE
        /// </summary>
        /// <param name="filter_3_type">Value to check</param>
        /// <returns>True if filter_3_type is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool retVal = true;

            // Accepts 0..11 inclusive; a byte cannot be below 0 and any integer modulo 1 is 0, so
            // only the upper bound decides.
            if (filter_3_type < 0 || filter_3_type > 11)
            {
                retVal = false;
            }
            else if (((filter_3_type % 1) != 0) && filter_3_type != 11)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_FCY
        /// </summary>
        /// <param name="filter_3_fcy">Value to check</param>
        /// <returns>True if filter_3_fcy is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool retVal = true;

            // null and strings longer than 10 characters are rejected, and an empty string passes;
            // the limit matches FILTER_3_FCY_MaxParameterSize and the payload width.
            if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_GAIN
        /// </summary>
        /// <param name="filter_3_gain">Value to check</param>
        /// <returns>True if filter_3_gain is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool retVal = true;

            // The limit of 7 matches the GAIN width in the payload.
            if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_SLOPE
        /// </summary>
        /// <param name="filter_3_slope">Value to check</param>
        /// <returns>True if filter_3_slope is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool retVal = true;

            // The limit of 7 matches the SLOPE width in the payload.
            if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_SFT
        /// </summary>
        /// <param name="filter_3_sft">Value to check</param>
        /// <returns>True if filter_3_sft is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool retVal = true;

            // The limit of 3 matches the SFT width in the payload.
            if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_BW
        /// </summary>
        /// <param name="filter_3_bw">Value to check</param>
        /// <returns>True if filter_3_bw is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool retVal = true;

            // The limit of 7 matches the BW width in the payload.
            if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of FILTER_3_ENABLE
        /// </summary>
        /// <param name="filter_3_enable">Value to check</param>
        /// <returns>True if filter_3_enable is within the allowed range, else false</returns>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool retVal = true;

            // Accepts 0..2 inclusive, the same range the FILTER_3_ENABLE setter clamps to.
            if (filter_3_enable < 0 || filter_3_enable > 2)
            {
                retVal = false;
            }
            else if (((filter_3_enable % 1) != 0) && filter_3_enable != 2)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of ID
        /// </summary>
        /// <param name="id">Value to check</param>
        /// <returns>True if id is within the allowed range, else false</returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            // Accepts 0..0xffffff00, the same bound the ID setter clamps to, so any clamped ID
            // passes.
            if (id < 0 || id > 0xffffff00)
            {
                retVal = false;
            }
            else if (((id % 1) != 0) && id != 0xffffff00)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value is within the allowed range of RmrLabel
        /// </summary>
        /// <param name="rmrlabel">Value to check</param>
        /// <returns>True if rmrlabel is within the allowed range, else false</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;

            // null is rejected and up to 255 characters are accepted; no shown payload or config
            // format carries the label.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        virtual public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and _SendNotification is set; the name passed
            // in is a string literal in each setter, so renaming a property means updating that
            // literal as well.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region Data members

        STIMP017ProcessingFILTER_3 _TIMP017ProcessingFILTER_3;
        /// <summary>
        /// Starts true, and no code in this class changes it.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

    };
}
