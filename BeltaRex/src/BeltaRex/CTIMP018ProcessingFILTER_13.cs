/*
 * Keeps nine values in one private struct: two byte codes, five short strings, a numeric ID and a
 * label. Each value is exposed through a property whose setter clamps or checks it and raises
 * PropertyChanged only when the value is accepted. Apart from the constructor's first empty
 * strings, every write goes through those setters, including SetDefaultValues, SetValues and
 * SetEPACommandPayload, so the same limits apply on every path. The static ParameterNumber,
 * MaxParameterSize and PropertyID properties describe the seven numbered parameters plus ID and
 * RmrLabel. The output methods produce either comma-separated text lines, one per parameter, or a
 * fixed-width payload whose field order SetEPACommandPayload reads back.
 */
using RenneMex;
namespace BeltaRex
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so listeners hear about accepted changes only; a rejected
    /// value raises nothing.
    /// </summary>
    public class CTIMP018ProcessingFILTER_13 : System.ComponentModel.INotifyPropertyChanged
    {
        #region members and constructors
        #region members
        /// <summary>
        /// Single backing store for all nine properties. Because it is a struct held in a field,
        /// the getters and setters read and write its members in place on the field itself.
        /// </summary>
        private STIMP018ProcessingFILTER_13 _TIMP018ProcessingFILTER_13;
        /// <summary>
        /// Gates OnPropertyChanged together with the presence of subscribers; it starts true, so
        /// notifications are on by default.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region constructors
        /// <summary>
        /// The struct's string members start as null, so they are set to empty first.
        /// SetDefaultValues then goes through the setters, and since no handler can be attached
        /// yet, no PropertyChanged events fire during construction.
        /// </summary>
        public CTIMP018ProcessingFILTER_13()
        {
            _TIMP018ProcessingFILTER_13.FILTER_13_FCY = string.Empty;
            _TIMP018ProcessingFILTER_13.FILTER_13_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_13.FILTER_13_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_13.FILTER_13_SFT = string.Empty;
            _TIMP018ProcessingFILTER_13.FILTER_13_BW = string.Empty;
            _TIMP018ProcessingFILTER_13.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() first puts the defaults in place, then SetValues copies each value through the
        /// setters, so the copy is checked again. A null argument throws NullReferenceException on
        /// the first member read.
        /// </summary>
        public CTIMP018ProcessingFILTER_13(CTIMP018ProcessingFILTER_13 timp018processingfilter_13)
            : this()
        {
            SetValues(timp018processingfilter_13);
        }

        ~CTIMP018ProcessingFILTER_13()
        {

        }
        #endregion
        #endregion

        #region accessors
        public byte FILTER_13_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_TYPE;
            }
            set
            {
                byte lvalue = value;
                // Values above 11 are clamped to 11 before validation, so for example 15 is stored
                // as 11.
                if (lvalue > 11)
                    lvalue = 11;
                if (lvalue < 0)
                    lvalue = 0;

                // Only an accepted value is stored and announced; there is no equality check, so
                // setting the current value again still raises PropertyChanged.
                if (IsValidFILTER_13_TYPE(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_TYPE = lvalue;
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        public string FILTER_13_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_FCY;
            }
            set
            {
                string lvalue = value; // TEXTBOX        

                // A null string or one longer than 10 characters is rejected: the old value stays
                // and no event is raised, so an 11-character input is silently ignored.
                if (IsValidFILTER_13_FCY(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_FCY = lvalue;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }
        public string FILTER_13_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_GAIN;
            }
            set
            {
                string lvalue = value; // TEXTBOX        

                // Same rule as FILTER_13_FCY with a limit of 7 characters; null is ignored, not
                // stored.
                if (IsValidFILTER_13_GAIN(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_GAIN = lvalue;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        public string FILTER_13_SLOPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_SLOPE;
            }
            set
            {
                string lvalue = value; // TEXTBOX        

                // Rejects null and strings over 7 characters, keeping the previous value.
                if (IsValidFILTER_13_SLOPE(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_SLOPE = lvalue;
                    OnPropertyChanged("FILTER_13_SLOPE");
                }
            }
        }

        public string FILTER_13_SFT
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_SFT;
            }
            set
            {
                string lvalue = value; // TEXTBOX        

                // Limit here is only 3 characters, so for example "1234" is ignored while "123" is
                // stored.
                if (IsValidFILTER_13_SFT(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_SFT = lvalue;
                    OnPropertyChanged("FILTER_13_SFT");
                }
            }
        }

        public string FILTER_13_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_BW;
            }
            set
            {
                string lvalue = value; // TEXTBOX        

                // Rejects null and strings over 7 characters, keeping the previous value.
                if (IsValidFILTER_13_BW(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_BW = lvalue;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        public byte FILTER_13_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.FILTER_13_ENABLE;
            }
            set
            {
                byte lvalue = value;
                // Clamped to 2 before validation, so any input from 3 to 255 is stored as 2.
                if (lvalue > 2)
                    lvalue = 2;
                if (lvalue < 0)
                    lvalue = 0;

                if (IsValidFILTER_13_ENABLE(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_ENABLE = lvalue;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.ID;
            }
            set
            {
                uint lvalue = value;
                // Inputs above 4294967040 are clamped to that value, so for example 4294967295 is
                // stored as 4294967040 instead of being dropped.
                if (lvalue > 4294967040)
                    lvalue = 4294967040;
                if (lvalue < 0)
                    lvalue = 0;

                if (IsValidID(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.ID = lvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Not one of the numbered parameters: its ParameterNumber and MaxParameterSize are 0, and
        /// none of the EPA output methods write it.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFILTER_13.RmrLabel;
            }
            set
            {
                string lvalue = value; // TEXTBOX        

                // Accepts up to 255 characters; null is ignored and the old label stays.
                if (IsValidRmrLabel(lvalue))
                {
                    _TIMP018ProcessingFILTER_13.RmrLabel = lvalue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 match the literal numbers in GetEPAConfigString and
        /// the cases of GetEPAMacroString, and the MaxParameterSize values are the widths used by
        /// the payload methods; keep them in step when changing either side.
        /// </summary>
        public static uint FILTER_13_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint FILTER_13_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_13_TYPE_PropertyID
        {
            get
            {
                return 0xCC;
            }
        }
        public static uint FILTER_13_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// The string widths 10, 7, 7, 3 and 7 equal the maximum lengths the string validators
        /// accept, so a stored string always fits its payload slot without truncation.
        /// </summary>
        public static uint FILTER_13_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint FILTER_13_FCY_PropertyID
        {
            get
            {
                return 0xCD;
            }
        }
        public static uint FILTER_13_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_13_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_13_GAIN_PropertyID
        {
            get
            {
                return 0xCE;
            }
        }
        public static uint FILTER_13_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint FILTER_13_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_13_SLOPE_PropertyID
        {
            get
            {
                return 0xCF;
            }
        }
        public static uint FILTER_13_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint FILTER_13_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_13_SFT_PropertyID
        {
            get
            {
                return 0xD0;
            }
        }
        public static uint FILTER_13_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint FILTER_13_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_13_BW_PropertyID
        {
            get
            {
                return 0xD1;
            }
        }
        public static uint FILTER_13_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_13_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint FILTER_13_ENABLE_PropertyID
        {
            get
            {
                return 0xD2;
            }
        }
        /// <summary>
        /// ID and RmrLabel have parameter number and size 0, so they take no slot in the command
        /// payload and add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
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
                return 0x411;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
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
                return 0x10002;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Resets every value through its setter; with a handler attached, each of the nine
        /// assignments raises PropertyChanged even when the value does not change.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_13_TYPE = 0;
            this.FILTER_13_FCY = "";
            this.FILTER_13_GAIN = "";
            this.FILTER_13_SLOPE = "";
            this.FILTER_13_SFT = "";
            this.FILTER_13_BW = "";
            this.FILTER_13_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies value by value through the setters, so clamps and validators run again and one
        /// event per property can be raised; the order follows the parameter numbers, with ID and
        /// RmrLabel last.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_13 timp018processingfilter_13)
        {
            FILTER_13_TYPE = timp018processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp018processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp018processingfilter_13.FILTER_13_GAIN;
            FILTER_13_SLOPE = timp018processingfilter_13.FILTER_13_SLOPE;
            FILTER_13_SFT = timp018processingfilter_13.FILTER_13_SFT;
            FILTER_13_BW = timp018processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp018processingfilter_13.FILTER_13_ENABLE;
            ID = timp018processingfilter_13.ID;
            RmrLabel = timp018processingfilter_13.RmrLabel;
        }

        /// <summary>
        /// Equal only when all nine stored values match; strings compare by content with ==, and a
        /// null or differently typed argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018ProcessingFILTER_13 &&
                _TIMP018ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_TYPE &&
                _TIMP018ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_FCY &&
                _TIMP018ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_GAIN &&
                _TIMP018ProcessingFILTER_13.FILTER_13_SLOPE == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_SLOPE &&
                _TIMP018ProcessingFILTER_13.FILTER_13_SFT == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_SFT &&
                _TIMP018ProcessingFILTER_13.FILTER_13_BW == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_BW &&
                _TIMP018ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_ENABLE &&
                _TIMP018ProcessingFILTER_13.ID == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.ID &&
                _TIMP018ProcessingFILTER_13.RmrLabel == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.RmrLabel;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_13_TYPE(_TIMP018ProcessingFILTER_13.FILTER_13_TYPE) ||
                   IsValidFILTER_13_FCY(_TIMP018ProcessingFILTER_13.FILTER_13_FCY) ||
                   IsValidFILTER_13_GAIN(_TIMP018ProcessingFILTER_13.FILTER_13_GAIN) ||
                   IsValidFILTER_13_SLOPE(_TIMP018ProcessingFILTER_13.FILTER_13_SLOPE) ||
                   IsValidFILTER_13_SFT(_TIMP018ProcessingFILTER_13.FILTER_13_SFT) ||
                   IsValidFILTER_13_BW(_TIMP018ProcessingFILTER_13.FILTER_13_BW) ||
                   IsValidFILTER_13_ENABLE(_TIMP018ProcessingFILTER_13.FILTER_13_ENABLE) ||
                   IsValidID(_TIMP018ProcessingFILTER_13.ID) ||
                   IsValidRmrLabel(_TIMP018ProcessingFILTER_13.RmrLabel);
        }

        /// <summary>
        /// Holds the nine values in the same order as the properties above.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_13
        {
            public byte FILTER_13_TYPE;
            public string FILTER_13_FCY;
            public string FILTER_13_GAIN;
            public string FILTER_13_SLOPE;
            public string FILTER_13_SFT;
            public string FILTER_13_BW;
            public byte FILTER_13_ENABLE;
            public uint ID;
            public string RmrLabel;
        };

        /// <summary>
        /// Builds the prefix from the fixed value 16 and ID, for example ID 5 gives "16,5,", then
        /// appends the seven parameter lines through the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string prefix = string.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(prefix, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it. Each line is the given beginning, 16,
        /// the parameter number and the current value, ended with CR LF; with beginning "16,5," and
        /// FILTER_13_TYPE 3 the first line is "16,5,16,1,3", and an empty string value leaves the
        /// line ending in a comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)1, FILTER_13_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)2, FILTER_13_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)3, FILTER_13_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)4, FILTER_13_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)5, FILTER_13_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)6, FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)7, FILTER_13_ENABLE);
        }
        /// <summary>
        /// Unlike the two methods above, this overwrites configString, leaving only 16 and the ID,
        /// for example "16,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)16, ID);
        }

        /// <summary>
        /// Fills macrostring only when subBlockNumber is 16 and parameterNumber is 1 to 7; any
        /// other pair leaves the caller's string unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string strpara = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 16)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // Result is the prefix, a comma and the current value, so prefix "P" with
                        // parameter 2 and FILTER_13_FCY "1000" gives "P,1000".
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_ENABLE);
                        break;
                    default:
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the eight widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, written out as the text
            // "43".
            uint length = FILTER_13_TYPE_MaxParameterSize +
                FILTER_13_FCY_MaxParameterSize +
                FILTER_13_GAIN_MaxParameterSize +
                FILTER_13_SLOPE_MaxParameterSize +
                FILTER_13_SFT_MaxParameterSize +
                FILTER_13_BW_MaxParameterSize +
                FILTER_13_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// The field order must match SetEPACommandPayload. The two numbers go through C1Packet
        /// with their maximum widths. The strings are padded with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the current value, for example
            // 2 for a type code of 11.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, FILTER_13_TYPE.ToString().Length);
            // Since the setters keep each string within its width, PadRight only lengthens it, so
            // each string slot is exactly its MaxParameterSize characters; a 2-character
            // FILTER_13_SFT still takes 3.
            payload += FILTER_13_FCY.PadRight((int)FILTER_13_FCY_MaxParameterSize, '\0');
            payload += FILTER_13_GAIN.PadRight((int)FILTER_13_GAIN_MaxParameterSize, '\0');
            payload += FILTER_13_SLOPE.PadRight((int)FILTER_13_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_13_SFT.PadRight((int)FILTER_13_SFT_MaxParameterSize, '\0');
            payload += FILTER_13_BW.PadRight((int)FILTER_13_BW_MaxParameterSize, '\0');
            // Everything is appended with +=, so any content already in payload stays in front of
            // these fields.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, FILTER_13_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields in the order GetEPACommandPayload writes them; loc starts at 0 and
            // is passed by reference to the two number reads.
            int loc = 0;
            // Convert.ToByte throws if the number read does not fit a byte; a value that fits but
            // exceeds 11 is clamped to 11 by the setter.
            FILTER_13_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref loc, FILTER_13_TYPE_MaxParameterSize));
            // Each string slot is cut at its fixed width, stripped of NUL at both ends and then
            // stepped past; Substring throws ArgumentOutOfRangeException if the payload ends
            // before the slot does.
            FILTER_13_FCY = payload.Substring(loc, (int)FILTER_13_FCY_MaxParameterSize).Trim('\0');
            loc += (int)FILTER_13_FCY_MaxParameterSize;
            FILTER_13_GAIN = payload.Substring(loc, (int)FILTER_13_GAIN_MaxParameterSize).Trim('\0');
            loc += (int)FILTER_13_GAIN_MaxParameterSize;
            FILTER_13_SLOPE = payload.Substring(loc, (int)FILTER_13_SLOPE_MaxParameterSize).Trim('\0');
            loc += (int)FILTER_13_SLOPE_MaxParameterSize;
            FILTER_13_SFT = payload.Substring(loc, (int)FILTER_13_SFT_MaxParameterSize).Trim('\0');
            loc += (int)FILTER_13_SFT_MaxParameterSize;
            FILTER_13_BW = payload.Substring(loc, (int)FILTER_13_BW_MaxParameterSize).Trim('\0');
            loc += (int)FILTER_13_BW_MaxParameterSize;
            // The setter clamps this to at most 2. ID and RmrLabel are not read here, so they keep
            // their previous values.
            FILTER_13_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref loc, FILTER_13_ENABLE_MaxParameterSize));
        }
        #endregion

        #region validators
        /// <summary>
        /// Accepts 0 to 11 inclusive, the same bound the FILTER_13_TYPE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_13_TYPE(byte filter_13_type)
        {
            bool valid = true;
            if ((filter_13_type < 0) || (filter_13_type > 11)) // min='0' max='11'
            {
                valid = false;
            }
            else if (filter_13_type % 1 != 0 && filter_13_type != 11)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Rejects null and anything over 10 characters; the empty string passes, which the
        /// constructor and SetDefaultValues depend on.
        /// </summary>
        protected bool IsValidFILTER_13_FCY(string filter_13_fcy)
        {
            bool valid = true;
            if (filter_13_fcy == null || filter_13_fcy.Length < 0 || filter_13_fcy.Length > 10) // min='0' max='10'
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_13_GAIN(string filter_13_gain)
        {
            bool valid = true;
            if (filter_13_gain == null || filter_13_gain.Length < 0 || filter_13_gain.Length > 7) // min='0' max='7'
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_13_SLOPE(string filter_13_slope)
        {
            bool valid = true;
            if (filter_13_slope == null || filter_13_slope.Length < 0 || filter_13_slope.Length > 7) // min='0' max='7'
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_13_SFT(string filter_13_sft)
        {
            bool valid = true;
            // The 3-character limit matches FILTER_13_SFT_MaxParameterSize, the narrowest string
            // slot in the payload.
            if (filter_13_sft == null || filter_13_sft.Length < 0 || filter_13_sft.Length > 3) // min='0' max='3'
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_13_BW(string filter_13_bw)
        {
            bool valid = true;
            if (filter_13_bw == null || filter_13_bw.Length < 0 || filter_13_bw.Length > 7) // min='0' max='7'
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 to 2 inclusive, the same bound the FILTER_13_ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_13_ENABLE(byte filter_13_enable)
        {
            bool valid = true;
            if ((filter_13_enable < 0) || (filter_13_enable > 2)) // min='0' max='2'
            {
                valid = false;
            }
            else if (filter_13_enable % 1 != 0 && filter_13_enable != 2)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 to 4294967040 inclusive, the bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040)) // min='0' max='4294967040'
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Allows up to 255 characters; no payload width limits this label, since it is never
        /// written into the payload.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) // min='0' max='255'
            {
                valid = false;
            }
            return valid;
        }

        #endregion

        #region event
        /// <summary>
        /// Raised with the literal name passed by each setter; those strings must match the
        /// property names for listeners that check the name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when there are no subscribers or _SendNotification is false; otherwise
        /// the sender is this instance and the name is passed through unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
    };
}
