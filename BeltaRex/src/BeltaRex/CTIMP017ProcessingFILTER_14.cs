/*
 * Holds one filter's settings (a type code, five short text values, an enable code, an ID and a
 * label) in a private struct and exposes them as properties that raise PropertyChanged. Numeric
 * setters clamp their input and string setters reject null or over-long text, so the struct only
 * takes values within the limits checked in the IsValid region. The same values are turned into
 * config lines, macro strings, a payload length and a fixed-width command payload, and
 * SetEPACommandPayload reads that payload back through the setters. The static ParameterNumber and
 * MaxParameterSize values tie these outputs together, and the constructor must fill the struct
 * before any of them are used.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Every write to the struct goes through a property setter, except the constructor's first
    /// string assignments. Because of this, validation and change notification apply to copying,
    /// defaulting and payload parsing alike.
    /// </summary>
    public class CTIMP017ProcessingFILTER_14 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 only affects how the struct is marshaled. It keeps the
        /// fields in declaration order with no padding, and CharSet.Auto lets the platform choose
        /// how the strings are marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_14
        {
            public byte FILTER_14_TYPE;
            public string FILTER_14_FCY;
            public string FILTER_14_GAIN;
            public string FILTER_14_SLOPE;
            public string FILTER_14_SFT;
            public string FILTER_14_BW;
            public byte FILTER_14_ENABLE;
            /// <summary>
            /// ID is serialized only as part of the config prefix and the group string. It has no
            /// parameter number and no payload width of its own.
            /// </summary>
            public uint ID;
            /// <summary>
            /// The label appears in no config line, macro or payload. Only Equals and the copy
            /// paths carry it.
            /// </summary>
            public string RmrLabel;
        };
        /// <summary>
        /// A struct field starts with null strings and zero numbers. The constructor's direct
        /// assignments replace the nulls before anything reads them.
        /// </summary>
        private STIMP017ProcessingFILTER_14 _TIMP017ProcessingFILTER_14;
        /// <summary>
        /// OnPropertyChanged raises events only while this flag is true, and it starts true.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // With no subscribers nothing happens. This is always the case during construction, so
            // the setter calls made by SetDefaultValues there raise no events.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region CTIMP017ProcessingFILTER_14
        public CTIMP017ProcessingFILTER_14()
		{
            // The strings are set to empty directly, not through the setters. They stay non-null
            // even if an override of the virtual SetDefaultValues skips a property.
            _TIMP017ProcessingFILTER_14.FILTER_14_FCY = string.Empty;
            _TIMP017ProcessingFILTER_14.FILTER_14_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_14.FILTER_14_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_14.FILTER_14_SFT = string.Empty;
            _TIMP017ProcessingFILTER_14.FILTER_14_BW = string.Empty;
            _TIMP017ProcessingFILTER_14.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body has run.
            SetDefaultValues();
		}

        /// <summary>
        /// The copy starts from defaults, then takes each value through the setters. A null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_14(CTIMP017ProcessingFILTER_14 timp017processingfilter_14)
		: this()
		{
            SetValues(timp017processingfilter_14);
		}

        ~CTIMP017ProcessingFILTER_14()
		{
		}

        public byte FILTER_14_TYPE
        {
            get
            {
                return (byte) (_TIMP017ProcessingFILTER_14.FILTER_14_TYPE);
            }

            set
            {
                // Any byte is clamped to at most 11 first. For example 200 becomes 11 and 7 stays
                // 7.
                byte tempBytes = value;
                if (tempBytes > 11)
                {
                    tempBytes = 11;
                }
                if (tempBytes < 0)
                {
                    tempBytes = 0;
                }
                // Every clamped value from 0 to 11 passes this check. So the setter always stores
                // the value and raises the event, even when the value has not changed.
                if (IsValidFILTER_14_TYPE(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_TYPE = tempBytes;
                    OnPropertyChanged("FILTER_14_TYPE");
                }
            }
        }

        public string FILTER_14_FCY
        {
            get
            {
                return (string)(_TIMP017ProcessingFILTER_14.FILTER_14_FCY);
            }

            set
            {
                // Null or text longer than 10 characters is ignored without error. The old value
                // stays and no event is raised, and nothing is truncated. Empty text is accepted.
                string tempBytes = value;
                if (IsValidFILTER_14_FCY(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_FCY = tempBytes;
                    OnPropertyChanged("FILTER_14_FCY");
                }
            }
        }

        public string FILTER_14_GAIN
        {
            get
            {
                return (string)(_TIMP017ProcessingFILTER_14.FILTER_14_GAIN);
            }

            set
            {
                // The limit for gain text is 7 characters. A rejected value leaves the previous
                // one in place.
                string tempBytes = value;
                if (IsValidFILTER_14_GAIN(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_GAIN = tempBytes;
                    OnPropertyChanged("FILTER_14_GAIN");
                }
            }
        }

        public string FILTER_14_SLOPE
        {
            get
            {
                return (string)(_TIMP017ProcessingFILTER_14.FILTER_14_SLOPE);
            }

            set
            {
                // The limit for slope text is 7 characters.
                string tempBytes = value;
                if (IsValidFILTER_14_SLOPE(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_SLOPE = tempBytes;
                    OnPropertyChanged("FILTER_14_SLOPE");
                }
            }
        }

        public string FILTER_14_SFT
        {
            get
            {
                return (string)(_TIMP017ProcessingFILTER_14.FILTER_14_SFT);
            }

            set
            {
                // The limit for SFT text is 3 characters. For example "12" is stored and "1234" is
                // ignored.
                string tempBytes = value;
                if (IsValidFILTER_14_SFT(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_SFT = tempBytes;
                    OnPropertyChanged("FILTER_14_SFT");
                }
            }
        }

        public string FILTER_14_BW
        {
            get
            {
                return (string)(_TIMP017ProcessingFILTER_14.FILTER_14_BW);
            }

            set
            {
                // The limit for BW text is 7 characters.
                string tempBytes = value;
                if (IsValidFILTER_14_BW(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_BW = tempBytes;
                    OnPropertyChanged("FILTER_14_BW");
                }
            }
        }

        public byte FILTER_14_ENABLE
        {
            get
            {
                return (byte) (_TIMP017ProcessingFILTER_14.FILTER_14_ENABLE);
            }

            set
            {
                // The enable code is clamped to at most 2, so 5 is stored as 2. Every clamped
                // value then passes validation.
                byte tempBytes = value;
                if (tempBytes > 2)
                {
                    tempBytes = 2;
                }
                if (tempBytes < 0)
                {
                    tempBytes = 0;
                }
                if (IsValidFILTER_14_ENABLE(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.FILTER_14_ENABLE = tempBytes;
                    OnPropertyChanged("FILTER_14_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return (uint) (_TIMP017ProcessingFILTER_14.ID);
            }

            set
            {
                // Values above 4294967040 are clamped to it. For example uint.MaxValue,
                // 4294967295, is stored as 4294967040.
                uint tempBytes = value;
                if (tempBytes > 4294967040)
                {
                    tempBytes = 4294967040;
                }
                if (tempBytes < 0)
                {
                    tempBytes = 0;
                }
                if (IsValidID(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.ID = tempBytes;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return (string)(_TIMP017ProcessingFILTER_14.RmrLabel);
            }

            set
            {
                // The label accepts up to 255 characters. Null is ignored.
                string tempBytes = value;
                if (IsValidRmrLabel(tempBytes))
                {
                    _TIMP017ProcessingFILTER_14.RmrLabel = tempBytes;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// The parameter numbers 1 to 7 appear in config lines and select the cases in
        /// GetEPAMacroString. Renumbering one changes both outputs.
        /// </summary>
        static public uint FILTER_14_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        static public uint FILTER_14_TYPE_MaxParameterSize
        {
            // The payload code passes this size of 3 to C1Packet as the TYPE width, both when
            // writing and when reading.
            get { return 3; }
        }

        static public uint FILTER_14_TYPE_PropertyID
        {
            get { return 211; }
        }

        static public uint FILTER_14_FCY_ParameterNumber
        {
            get { return 2; }
        }

        static public uint FILTER_14_FCY_MaxParameterSize
        {
            // This size of 10 counts toward GetEPAPayloadLength. The payload methods use the
            // literal 10 for FCY, so changing only this value would leave the payload width as it
            // is.
            get { return 10; }
        }

        static public uint FILTER_14_FCY_PropertyID
        {
            get { return 212; }
        }

        static public uint FILTER_14_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        static public uint FILTER_14_GAIN_MaxParameterSize
        {
            // This size of 7 for gain is matched by the literal 7 in PadRight and Substring.
            get { return 7; }
        }

        static public uint FILTER_14_GAIN_PropertyID
        {
            get { return 213; }
        }

        static public uint FILTER_14_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        static public uint FILTER_14_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        static public uint FILTER_14_SLOPE_PropertyID
        {
            get { return 214; }
        }

        static public uint FILTER_14_SFT_ParameterNumber
        {
            get { return 5; }
        }

        static public uint FILTER_14_SFT_MaxParameterSize
        {
            // This size of 3 for SFT is matched by the literal 3 used in both payload methods.
            get { return 3; }
        }

        static public uint FILTER_14_SFT_PropertyID
        {
            get { return 215; }
        }

        static public uint FILTER_14_BW_ParameterNumber
        {
            get { return 6; }
        }

        static public uint FILTER_14_BW_MaxParameterSize
        {
            get { return 7; }
        }

        static public uint FILTER_14_BW_PropertyID
        {
            get { return 216; }
        }

        static public uint FILTER_14_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        static public uint FILTER_14_ENABLE_MaxParameterSize
        {
            // This size of 6 for ENABLE is passed to C1Packet when writing and when reading.
            get { return 6; }
        }

        static public uint FILTER_14_ENABLE_PropertyID
        {
            get { return 217; }
        }

        static public uint ID_ParameterNumber
        {
            // A parameter number of 0 keeps ID out of the config lines and the macro cases.
            get { return 0; }
        }

        static public uint ID_MaxParameterSize
        {
            // A size of 0 means ID adds nothing to the payload length total.
            get { return 0; }
        }

        static public uint ID_PropertyID
        {
            get { return 1041; }
        }

        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        static public uint RmrLabel_MaxParameterSize
        {
            // The label's size of 0 is not added in GetEPAPayloadLength, and its parameter number
            // 0 matches no macro case.
            get { return 0; }
        }

        static public uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so the defaults must pass validation. Every
            // one of these does: 0 is within range, and empty text is within every length limit.
            FILTER_14_TYPE = 0;
            FILTER_14_FCY = "";
            FILTER_14_GAIN = "";
            FILTER_14_SLOPE = "";
            FILTER_14_SFT = "";
            FILTER_14_BW = "";
            FILTER_14_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        public void SetValues(CTIMP017ProcessingFILTER_14 timp017processingfilter_14)
        {
            // The values are copied one property at a time in this order. A subscriber sees one
            // event per property and can observe a partly copied state between events.
            FILTER_14_TYPE = timp017processingfilter_14.FILTER_14_TYPE;
            FILTER_14_FCY = timp017processingfilter_14.FILTER_14_FCY;
            FILTER_14_GAIN = timp017processingfilter_14.FILTER_14_GAIN;
            FILTER_14_SLOPE = timp017processingfilter_14.FILTER_14_SLOPE;
            FILTER_14_SFT = timp017processingfilter_14.FILTER_14_SFT;
            FILTER_14_BW = timp017processingfilter_14.FILTER_14_BW;
            FILTER_14_ENABLE = timp017processingfilter_14.FILTER_14_ENABLE;
            ID = timp017processingfilter_14.ID;
            RmrLabel = timp017processingfilter_14.RmrLabel;
        }

        public override bool Equals(Object other)
        {
            // The struct fields are compared directly. Strings use ordinal == comparison, and any
            // object that is not this class, including null, is unequal.
            return other is CTIMP017ProcessingFILTER_14 &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_TYPE) &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_FCY) &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_GAIN) &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_SLOPE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_SLOPE) &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_SFT == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_SFT) &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_BW == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_BW) &&
                   (_TIMP017ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_ENABLE) &&
                   (_TIMP017ProcessingFILTER_14.ID == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.ID) &&
                   (_TIMP017ProcessingFILTER_14.RmrLabel == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_14_TYPE(_TIMP017ProcessingFILTER_14.FILTER_14_TYPE) ||
                   IsValidFILTER_14_FCY(_TIMP017ProcessingFILTER_14.FILTER_14_FCY) ||
                   IsValidFILTER_14_GAIN(_TIMP017ProcessingFILTER_14.FILTER_14_GAIN) ||
                   IsValidFILTER_14_SLOPE(_TIMP017ProcessingFILTER_14.FILTER_14_SLOPE) ||
                   IsValidFILTER_14_SFT(_TIMP017ProcessingFILTER_14.FILTER_14_SFT) ||
                   IsValidFILTER_14_BW(_TIMP017ProcessingFILTER_14.FILTER_14_BW) ||
                   IsValidFILTER_14_ENABLE(_TIMP017ProcessingFILTER_14.FILTER_14_ENABLE) ||
                   IsValidID(_TIMP017ProcessingFILTER_14.ID) ||
                   IsValidRmrLabel(_TIMP017ProcessingFILTER_14.RmrLabel);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "17," followed by the ID and a comma, so ID 5 gives "17,5,". The
            // overload below puts this prefix in front of every line.
            string configBeginnings = "";
            configBeginnings = String.Format("{0}{1}{2}{3}", (UInt16)17, ",", (UInt32)ID, ",");
            GetEPAConfigString(configBeginnings, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then 17, the parameter number and the value, ended by CRLF.
            // With prefix "17,5," and TYPE 3 the line is "17,5,17,1,3". Lines are appended, and
            // configString is not cleared first.
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_TYPE_ParameterNumber, ",", this.FILTER_14_TYPE);
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_FCY_ParameterNumber, ",", this.FILTER_14_FCY);
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_GAIN_ParameterNumber, ",", this.FILTER_14_GAIN);
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_SLOPE_ParameterNumber, ",", this.FILTER_14_SLOPE);
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_SFT_ParameterNumber, ",", this.FILTER_14_SFT);
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_BW_ParameterNumber, ",", this.FILTER_14_BW);
            configString += String.Format("{0}{1}{2}{3}{4}{5}\r\n", configBeginning, (UInt16)17, ",", CTIMP017ProcessingFILTER_14.FILTER_14_ENABLE_ParameterNumber, ",", this.FILTER_14_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString with "17,&lt;ID&gt;". For ID
        /// 5 that gives "17,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0}{1}{2}", (UInt16)17, ",", (UInt32)ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any other sub-block number leaves macrostring exactly as it was passed in.
            if (subBlockNumber == 17)
            {
                // The cases follow the ParameterNumber values 1 to 7. An unknown parameter number
                // falls to default and leaves macrostring unchanged.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_TYPE);
                        break;

                    case 2:
                        // With prefix "P" and FCY "1000" the result is "P,1000". The previous
                        // macrostring is replaced, not appended to.
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_FCY);
                        break;

                    case 3:
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_GAIN);
                        break;

                    case 4:
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_SLOPE);
                        break;

                    case 5:
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_SFT);
                        break;

                    case 6:
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_BW);
                        break;

                    case 7:
                        macrostring = String.Format("{0}{1}{2}", prefix, ",", FILTER_14_ENABLE);
                        break;

                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The result is the sum of the fixed maximum sizes and does not depend on the current
            // values: 3+10+7+7+3+7+6+0 gives 43, returned as "43".
            uint payloadSize = 0;
            payloadSize += FILTER_14_TYPE_MaxParameterSize;
            payloadSize += FILTER_14_FCY_MaxParameterSize;
            payloadSize += FILTER_14_GAIN_MaxParameterSize;
            payloadSize += FILTER_14_SLOPE_MaxParameterSize;
            payloadSize += FILTER_14_SFT_MaxParameterSize;
            payloadSize += FILTER_14_BW_MaxParameterSize;
            payloadSize += FILTER_14_ENABLE_MaxParameterSize;
            payloadSize += ID_MaxParameterSize;
            // payloadLength is replaced, unlike the config and payload strings, which are appended
            // to.
            payloadLength = String.Format("{0}", payloadSize);
        }

        /// <summary>
        /// TYPE and ENABLE go through C1Packet with sizes 3 and 6. The string fields are padded
        /// with NUL to their sizes. The method appends to payload and does not reset it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the count of decimal digits in the current value, so TYPE 11
            // passes 2 and TYPE 4 passes 1.
            payload += C1Packet.ConvertNumberToString(FILTER_14_TYPE, FILTER_14_TYPE_MaxParameterSize, FILTER_14_TYPE.ToString().Length);
            // The setters cap each string at its width, so PadRight only adds NULs and never cuts.
            // For example FCY "1000" gives "1000" plus six NULs.
            payload += FILTER_14_FCY.PadRight(10, '\0');
            payload += FILTER_14_GAIN.PadRight(7, '\0');
            payload += FILTER_14_SLOPE.PadRight(7, '\0');
            payload += FILTER_14_SFT.PadRight(3, '\0');
            payload += FILTER_14_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_14_ENABLE, FILTER_14_ENABLE_MaxParameterSize, FILTER_14_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them: TYPE, FCY, GAIN,
        /// SLOPE, SFT, BW, ENABLE. The string fields use fixed widths of 10, 7, 7, 3 and 7
        /// characters. A payload too short for any of these makes Substring throw
        /// ArgumentOutOfRangeException, and the fields before that point are already assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // startIndex is passed by ref so that after TYPE it sits where the fixed-width text
            // fields begin. Convert.ToByte throws if the decoded number is outside 0..255, and the
            // setter clamps values from 12 to 255 down to 11.
            FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_14_TYPE_MaxParameterSize));
            // Trim('\0') strips NUL padding from both ends. The result is at most 10 characters,
            // so the setter accepts it.
            FILTER_14_FCY = payload.Substring(startIndex, 10).Trim('\0');
            startIndex += 10;
            FILTER_14_GAIN = payload.Substring(startIndex, 7).Trim('\0');
            startIndex += 7;
            FILTER_14_SLOPE = payload.Substring(startIndex, 7).Trim('\0');
            startIndex += 7;
            FILTER_14_SFT = payload.Substring(startIndex, 3).Trim('\0');
            startIndex += 3;
            FILTER_14_BW = payload.Substring(startIndex, 7).Trim('\0');
            startIndex += 7;
            // ENABLE is read last at the index left after the 34 characters of string fields. The
            // setter clamps values from 3 to 255 to 2.
            FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_14_ENABLE_MaxParameterSize));
        }
        #endregion

        #region IsValid

        /// <summary>
        /// The setters call these checks after clamping. A false result makes the setter keep its
        /// old value without raising an event.
        /// </summary>
        protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
        {
            bool bIsValid = true;

            // The accepted range is 0 to 11 inclusive, the same bound the TYPE setter clamps to.
            if ((filter_14_type < 0) || (filter_14_type > 11))
            {
                bIsValid = false;
            }
            else if ((filter_14_type % (1) != 0) && (filter_14_type != 11))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidFILTER_14_FCY(string filter_14_fcy)
        {
            bool bIsValid = true;

            // Null and text longer than 10 characters fail. Empty text passes, which is why
            // SetDefaultValues can assign "".
            if ((filter_14_fcy == null) || (filter_14_fcy.Length < 0) || (filter_14_fcy.Length > 10))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidFILTER_14_GAIN(string filter_14_gain)
        {
            bool bIsValid = true;

            // Gain fails only on null or a length over 7.
            if ((filter_14_gain == null) || (filter_14_gain.Length < 0) || (filter_14_gain.Length > 7))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidFILTER_14_SLOPE(string filter_14_slope)
        {
            bool bIsValid = true;

            // Slope fails only on null or a length over 7.
            if ((filter_14_slope == null) || (filter_14_slope.Length < 0) || (filter_14_slope.Length > 7))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidFILTER_14_SFT(string filter_14_sft)
        {
            bool bIsValid = true;

            // SFT fails only on null or a length over 3.
            if ((filter_14_sft == null) || (filter_14_sft.Length < 0) || (filter_14_sft.Length > 3))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidFILTER_14_BW(string filter_14_bw)
        {
            bool bIsValid = true;

            // BW fails only on null or a length over 7.
            if ((filter_14_bw == null) || (filter_14_bw.Length < 0) || (filter_14_bw.Length > 7))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
        {
            bool bIsValid = true;

            // The accepted range is 0 to 2 inclusive, the same bound the ENABLE setter clamps to.
            if ((filter_14_enable < 0) || (filter_14_enable > 2))
            {
                bIsValid = false;
            }
            else if ((filter_14_enable % (1) != 0) && (filter_14_enable != 2))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;

            // The upper bound 4294967040 is the same value the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                bIsValid = false;
            }
            else if ((id % (1) != 0) && (id != 4294967040))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;

            // The label fails on null or a length over 255. Empty text passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                bIsValid = false;
            }

            return bIsValid;
        }
        #endregion
    };
};
