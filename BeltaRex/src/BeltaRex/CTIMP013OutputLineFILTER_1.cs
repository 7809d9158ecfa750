/*
 * Holds one set of output-line filter settings (a type code, five short text values, an enable
 * code, an ID and a label), checks each value when it is assigned, and converts the settings to
 * and from comma-separated and fixed-width text. Every write goes through a property setter, which
 * clamps numeric values, rejects strings that are null or too long, stores accepted values in one
 * private struct and raises PropertyChanged. The EPA methods read the same properties: config and
 * macro strings are keyed by the per-field ParameterNumber constants, while the command-payload
 * pair writes and reads the fields in one fixed order, with widths matching the MaxParameterSize
 * constants. Equals and GetHashCode both cover all nine stored fields.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Change notification lets bound views follow every accepted assignment, including those made
    /// while defaults are set, values are copied or a payload is parsed.
    /// </summary>
    public class CTIMP013OutputLineFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all nine values; each public property reads and writes exactly one of
        /// these fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineFILTER_1
        {
            public byte FILTER_1_TYPE;//FILTER_1_TYPE
            public string FILTER_1_FCY;//FILTER_1_FCY
            public string FILTER_1_GAIN;//FILTER_1_GAIN
            public string FILTER_1_SLOPE;//FILTER_1_SLOPE
            public string FILTER_1_SFT;//FILTER_1_SFT
            public string FILTER_1_BW;//FILTER_1_BW
            public byte FILTER_1_ENABLE;//FILTER_1_ENABLE
            /// <summary>
            /// ID is not a payload field, but it is the second item of the prefix on every config
            /// line and group string.
            /// </summary>
            public UInt32 ID;//ID
            /// <summary>
            /// RmrLabel takes no part in any EPA string; it only affects equality, hashing and its
            /// own 255-character check.
            /// </summary>
            public string RmrLabel;//RmrLabel
        };
        /// <summary>
        /// Only the constructor and the setters write to this field. Setters refuse null, so once
        /// construction is done every string field holds a non-null value, which GetHashCode relies
        /// on.
        /// </summary>
        private STIMP013OutputLineFILTER_1 _TIMP013OutputLineFILTER_1;

        /// <summary>
        /// Gates OnPropertyChanged. It starts true, so each accepted set raises the event unless it
        /// is turned off.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructor

        public CTIMP013OutputLineFILTER_1()
        {
            // The struct's string fields start as null, so they are set to empty first. The object
            // then has no null strings even before SetDefaultValues runs.
            _TIMP013OutputLineFILTER_1.FILTER_1_FCY = string.Empty;
            _TIMP013OutputLineFILTER_1.FILTER_1_GAIN = string.Empty;
            _TIMP013OutputLineFILTER_1.FILTER_1_SLOPE = string.Empty;
            _TIMP013OutputLineFILTER_1.FILTER_1_SFT = string.Empty;
            _TIMP013OutputLineFILTER_1.FILTER_1_BW = string.Empty;
            _TIMP013OutputLineFILTER_1.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a default instance and then copies each value through the setters. A null
        /// argument throws in SetValues when its first property is read.
        /// </summary>
        public CTIMP013OutputLineFILTER_1(CTIMP013OutputLineFILTER_1 timp013outputlinefilter_1) : this()
        {
            SetValues(timp013outputlinefilter_1);
        }

        ~CTIMP013OutputLineFILTER_1()
        { }

        #endregion

        #region Properties
        //
        // Summary:
        //     FILTER_1_TYPE
        public byte FILTER_1_TYPE
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_TYPE; }
            set 
            {
                // Values above 11 are clamped instead of rejected. Setting 20 stores 11 and raises
                // the event, so a caller cannot tell that the value was clamped.
                byte v = value;
                if (v > 11)
                {
                    v = 11;
                }
                if (v < 0)
                {
                    v = 0;
                }
                if (IsValidFILTER_1_TYPE(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_TYPE = v;
                    OnPropertyChanged("FILTER_1_TYPE");
                } 
            }
        }

        //
        // Summary:
        //     FILTER_1_FCY
        public string FILTER_1_FCY
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_FCY; }
            set 
            {
                string v = value;
                // A null value or one longer than 10 characters is dropped silently: the old value
                // stays and no event is raised. An empty string is accepted.
                if (IsValidFILTER_1_FCY(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_FCY = v;
                    OnPropertyChanged("FILTER_1_FCY");
                }  
            }
        }

        //
        // Summary:
        //     FILTER_1_GAIN
        public string FILTER_1_GAIN
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_GAIN; }
            set 
            {
                string v = value;
                // Limit is 7 characters, the same width this field takes in the command payload. A
                // rejected value leaves the old one in place.
                if (IsValidFILTER_1_GAIN(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_GAIN = v;
                    OnPropertyChanged("FILTER_1_GAIN");
                } 
            }
        }

        //
        // Summary:
        //     FILTER_1_SLOPE
        public string FILTER_1_SLOPE
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_SLOPE; }
            set 
            {
                string v = value;
                // Same rule as GAIN: null or more than 7 characters is ignored without notice.
                if (IsValidFILTER_1_SLOPE(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_SLOPE = v;
                    OnPropertyChanged("FILTER_1_SLOPE");
                } 
            }
        }

        //
        // Summary:
        //     FILTER_1_SFT
        public string FILTER_1_SFT
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_SFT; }
            set 
            {
                string v = value;
                // Limit is 3 characters, the narrowest text field in the payload.
                if (IsValidFILTER_1_SFT(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_SFT = v;
                    OnPropertyChanged("FILTER_1_SFT");
                } 
            }
        }

        //
        // Summary:
        //     FILTER_1_BW
        public string FILTER_1_BW
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_BW; }
            set 
            {
                string v = value;
                // Limit is 7 characters. Every string limit must stay equal to its PadRight width
                // and its Substring length in the payload methods.
                if (IsValidFILTER_1_BW(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_BW = v;
                    OnPropertyChanged("FILTER_1_BW");
                } 
            }
        }

        //
        // Summary:
        //     FILTER_1_ENABLE
        public byte FILTER_1_ENABLE
        {
            get { return _TIMP013OutputLineFILTER_1.FILTER_1_ENABLE; }
            set 
            {
                // Clamped to at most 2 before validation, so setting 200 stores 2.
                byte v = value;
                if (v > 2)
                {
                    v = 2;
                }
                if (v < 0)
                {
                    v = 0;
                }
                if (IsValidFILTER_1_ENABLE(v))
                {
                    _TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = v;
                    OnPropertyChanged("FILTER_1_ENABLE");
                } 
            }
        }

        //
        // Summary:
        //     ID
        public UInt32 ID
        {
            get { return _TIMP013OutputLineFILTER_1.ID; }
            set 
            {
                UInt32 v = value;
                // Larger values are clamped to this ceiling, so setting UInt32.MaxValue stores
                // 4294967040.
                if (v > 4294967040)
                {
                    v = 4294967040;
                }
                if (v < 0)
                {
                    v = 0;
                }
                if (IsValidID(v))
                {
                    _TIMP013OutputLineFILTER_1.ID = v;
                    OnPropertyChanged("ID");
                } 
            }
        }

        //
        // Summary:
        //     RmrLabel: *.*
        public string RmrLabel
        {
            get { return _TIMP013OutputLineFILTER_1.RmrLabel; }
            set
            {
                string v = value;
                // Accepts up to 255 characters. That is the only limit on this field, since no
                // payload width applies to it.
                if (IsValidRmrLabel(v))
                {
                    _TIMP013OutputLineFILTER_1.RmrLabel = v;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Static metadata for each field. ParameterNumber is the field's key in config lines and
        /// in the macro switch. MaxParameterSize is the field's width in the command payload, and
        /// these widths are summed by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_TYPE_PropertyID
        {
            get { return 30; }
        }

        public static UInt32 FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 FILTER_1_FCY_MaxParameterSize
        {
            // Must equal the literal 10 used for FCY in GetEPACommandPayload and
            // SetEPACommandPayload. Changing one without the others shifts every later field.
            get { return 10; }
        }

        public static UInt32 FILTER_1_FCY_PropertyID
        {
            get { return 31; }
        }

        public static UInt32 FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_GAIN_PropertyID
        {
            get { return 32; }
        }

        public static UInt32 FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_SLOPE_PropertyID
        {
            get { return 33; }
        }

        public static UInt32 FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_1_SFT_PropertyID
        {
            get { return 34; }
        }

        public static UInt32 FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_BW_PropertyID
        {
            get { return 35; }
        }

        public static UInt32 FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 FILTER_1_ENABLE_MaxParameterSize
        {
            // This is the width passed to C1Packet for ENABLE in both directions, and it counts
            // toward the 43-character payload length.
            get { return 6; }
        }

        public static UInt32 FILTER_1_ENABLE_PropertyID
        {
            get { return 36; }
        }

        public static UInt32 ID_ParameterNumber
        {
            // ID and RmrLabel use parameter number 0 and size 0. No config line or macro case uses
            // 0, and a size of 0 adds nothing to the payload length.
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 1041; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Resets the values through the setters, so each reset raises PropertyChanged. Every
        /// default is in range or is an empty string, so all of them are accepted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_1_TYPE = 0;
            this.FILTER_1_FCY = "";
            this.FILTER_1_GAIN = "";
            this.FILTER_1_SLOPE = "";
            this.FILTER_1_SFT = "";
            this.FILTER_1_BW = "";
            this.FILTER_1_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }
        
        /// <summary>
        /// Copies through the setters rather than copying the struct, so each value is checked
        /// again and notification fires. Values taken from another instance already passed the same
        /// checks, so each one is accepted.
        /// </summary>
        public void SetValues(CTIMP013OutputLineFILTER_1 timp013outputlinefilter_1)
        {
            this.FILTER_1_TYPE = timp013outputlinefilter_1.FILTER_1_TYPE;
            this.FILTER_1_FCY = timp013outputlinefilter_1.FILTER_1_FCY;
            this.FILTER_1_GAIN = timp013outputlinefilter_1.FILTER_1_GAIN;
            this.FILTER_1_SLOPE = timp013outputlinefilter_1.FILTER_1_SLOPE;
            this.FILTER_1_SFT = timp013outputlinefilter_1.FILTER_1_SFT;
            this.FILTER_1_BW = timp013outputlinefilter_1.FILTER_1_BW;
            this.FILTER_1_ENABLE = timp013outputlinefilter_1.FILTER_1_ENABLE;
            this.ID = timp013outputlinefilter_1.ID;
            this.RmrLabel = timp013outputlinefilter_1.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // Compares all nine struct fields directly. Strings use ==, which compares their
            // contents. The 'is' check also accepts instances of derived classes.
            return ((other != null && other is CTIMP013OutputLineFILTER_1) && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_TYPE == this._TIMP013OutputLineFILTER_1.FILTER_1_TYPE && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_FCY == this._TIMP013OutputLineFILTER_1.FILTER_1_FCY && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_GAIN == this._TIMP013OutputLineFILTER_1.FILTER_1_GAIN && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_SLOPE == this._TIMP013OutputLineFILTER_1.FILTER_1_SLOPE && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_SFT == this._TIMP013OutputLineFILTER_1.FILTER_1_SFT && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_BW == this._TIMP013OutputLineFILTER_1.FILTER_1_BW && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_ENABLE == this._TIMP013OutputLineFILTER_1.FILTER_1_ENABLE && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.ID == this._TIMP013OutputLineFILTER_1.ID && ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.RmrLabel == this._TIMP013OutputLineFILTER_1.RmrLabel);
        }

        public override int GetHashCode()
        {
            // Combines the same nine fields that Equals compares, so equal objects hash equally.
            // 'unchecked' lets the multiply-and-add wrap on overflow instead of throwing.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_FCY.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_SFT.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_BW.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.FILTER_1_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.ID.GetHashCode();
                hash = hash * 31 + _TIMP013OutputLineFILTER_1.RmrLabel.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_1_TYPE(_TIMP013OutputLineFILTER_1.FILTER_1_TYPE) || IsValidFILTER_1_FCY(_TIMP013OutputLineFILTER_1.FILTER_1_FCY) || IsValidFILTER_1_GAIN(_TIMP013OutputLineFILTER_1.FILTER_1_GAIN) || IsValidFILTER_1_SLOPE(_TIMP013OutputLineFILTER_1.FILTER_1_SLOPE) || IsValidFILTER_1_SFT(_TIMP013OutputLineFILTER_1.FILTER_1_SFT) || IsValidFILTER_1_BW(_TIMP013OutputLineFILTER_1.FILTER_1_BW) || IsValidFILTER_1_ENABLE(_TIMP013OutputLineFILTER_1.FILTER_1_ENABLE) || IsValidID(_TIMP013OutputLineFILTER_1.ID) || IsValidRmrLabel(_TIMP013OutputLineFILTER_1.RmrLabel);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 2 and the ID. With ID 5 it becomes "2,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)0x02, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 2, parameter number and value, ended by CRLF. With
            // prefix "2,5," and TYPE 3 the line is "2,5,2,1,3\r\n". The text is appended, so a
            // caller can gather several blocks in one string. ID and RmrLabel get no line of their
            // own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_TYPE_ParameterNumber, FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_FCY_ParameterNumber, FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_GAIN_ParameterNumber, FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_SLOPE_ParameterNumber, FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_SFT_ParameterNumber, FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_BW_ParameterNumber, FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x02, FILTER_1_ENABLE_ParameterNumber, FILTER_1_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces the caller's string instead of appending to
            // it. With ID 5 the result is "2,5".
            configString = string.Format("{0},{1}", (UInt16)0x02, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Handles only sub-block 2. Any other sub-block, or a parameter number outside 1 to 7,
            // leaves macrostring unchanged.
            if (subBlockNumber == (UInt16)0x02)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_FCY);
                        break;
                    case 3:
                        // The case numbers match the ParameterNumber constants. With prefix "P",
                        // parameter 3 and GAIN "-3.5", the result is "P,-3.5".
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3+10+7+7+3+7+6+0 = 43, written as the decimal string "43". It is the
            // sum of the sizes only, not of the current value lengths.
            UInt32 length = FILTER_1_TYPE_MaxParameterSize + FILTER_1_FCY_MaxParameterSize + FILTER_1_GAIN_MaxParameterSize + FILTER_1_SLOPE_MaxParameterSize + FILTER_1_SFT_MaxParameterSize + FILTER_1_BW_MaxParameterSize + FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields are formatted by C1Packet using the field's MaxParameterSize and the
            // length of the value's decimal text.
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, this.FILTER_1_TYPE.ToString().Length);
            // Text fields are padded on the right with NUL to their fixed width. The setters keep
            // each string within that width, so each field takes exactly its width. The order here
            // must match SetEPACommandPayload.
            payload += this.FILTER_1_FCY.PadRight(10, '\0');
            payload += this.FILTER_1_GAIN.PadRight(7, '\0');
            payload += this.FILTER_1_SLOPE.PadRight(7, '\0');
            payload += this.FILTER_1_SFT.PadRight(3, '\0');
            payload += this.FILTER_1_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, this.FILTER_1_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields in the same order and at the same widths as GetEPACommandPayload
            // writes them.
            int index = 0;

            // index is passed by ref, and the Substring reads that follow begin wherever the
            // helper leaves it. A number that fits a byte but is above 11 is clamped by the
            // setter.
            this.FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_TYPE_MaxParameterSize));
            // Trim removes the NUL padding from both ends. A payload too short for any field makes
            // Substring throw, and the fields read before that point stay assigned.
            this.FILTER_1_FCY = payload.Substring(index, 10).Trim((char)0x00);
            index += 10;
            this.FILTER_1_GAIN = payload.Substring(index, 7).Trim((char)0x00);
            index += 7;
            this.FILTER_1_SLOPE = payload.Substring(index, 7).Trim((char)0x00);
            index += 7;
            this.FILTER_1_SFT = payload.Substring(index, 3).Trim((char)0x00);
            index += 3;
            this.FILTER_1_BW = payload.Substring(index, 7).Trim((char)0x00);
            index += 7;
            // The final numeric field is parsed the same way as TYPE, and its value is clamped to
            // 2 by the setter.
            this.FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_ENABLE_MaxParameterSize));
        }

        #endregion

        #region ValueValidations

        /// <summary>
        /// Accepts 0 through 11. The setter clamps before it calls this check, so every byte
        /// assigned through the property passes.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool isValid = true;

            if (filter_1_type < 0 || filter_1_type > 11)
            {
                isValid =  false;
            }
            else if((filter_1_type % 1 != 0) && (filter_1_type != 11))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 10 characters. An empty string passes, which is why
        /// the defaults use "".
        /// </summary>
        protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
        {
            bool isValid = true;

            if (filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
            {
                isValid =  false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule with a 7-character limit.
        /// </summary>
        protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
        {
            bool isValid = true;

            if (filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
            {
                isValid =  false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule with a 7-character limit.
        /// </summary>
        protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
        {
            bool isValid = true;

            if (filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
            {
                isValid =  false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule with a 3-character limit.
        /// </summary>
        protected bool IsValidFILTER_1_SFT(string filter_1_sft)
        {
            bool isValid = true;

            if (filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
            {
                isValid =  false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule with a 7-character limit.
        /// </summary>
        protected bool IsValidFILTER_1_BW(string filter_1_bw)
        {
            bool isValid = true;

            if (filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
            {
                isValid =  false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 2, matching the clamp in the setter.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool isValid = true;

            if (filter_1_enable < 0 || filter_1_enable > 2)
            {
                isValid =  false;
            }
            else if((filter_1_enable % 1 != 0) && (filter_1_enable != 2))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid =  false;
            }
            else if((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters. This is the only text check whose limit is
        /// unrelated to a payload width.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid =  false;
            }

            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged Members

        //
        // Summary:
        //     Value: Occurs when a property value changes.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers and notifications are switched on. It
        /// fires for every accepted assignment, even when the new value equals the old one. The
        /// name passed in must match the property name exactly for bindings to update.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
