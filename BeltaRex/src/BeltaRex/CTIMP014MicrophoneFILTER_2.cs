/*
 * Holds one set of filter settings (a type code, five text fields, an enable code, an ID and a
 * label) in a private struct and exposes them as change-notifying properties. Each setter clamps
 * or validates its input and, when it accepts the input, writes the struct field and raises
 * PropertyChanged. Construction, copying and payload parsing all assign through these setters, so
 * they share the same checks. Outbound, the values become comma-separated config lines under
 * sub-block 8, single macro values, or a padded command payload, and SetEPACommandPayload reads
 * that payload back in the same field order. The static ParameterNumber, MaxParameterSize and
 * PropertyID members supply the numbers those formats and payload widths depend on.
 */
using System;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// One instance per filter. Equality compares field values, and listeners receive the property
    /// name of each accepted assignment.
    /// </summary>
    public class CTIMP014MicrophoneFILTER_2 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructors...
        /// <summary>
        /// The struct's strings start as null. These lines give them empty strings directly,
        /// without setters or events, before SetDefaultValues assigns every property through its
        /// setter. No handler can be attached yet, so the defaults raise no events here.
        /// SetDefaultValues is virtual, though, so an override runs at this point.
        /// </summary>
        public CTIMP014MicrophoneFILTER_2()
            : base()
        {
            _TIMP014MicrophoneFILTER_2.FILTER_2_FCY = string.Empty;
            _TIMP014MicrophoneFILTER_2.FILTER_2_GAIN = string.Empty;
            _TIMP014MicrophoneFILTER_2.FILTER_2_SLOPE = string.Empty;
            _TIMP014MicrophoneFILTER_2.FILTER_2_SFT = string.Empty;
            _TIMP014MicrophoneFILTER_2.FILTER_2_BW = string.Empty;
            _TIMP014MicrophoneFILTER_2.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field is reset before the source's values
        /// are copied in through the setters. Passing null throws NullReferenceException when
        /// SetValues reads the first property.
        /// </summary>
        public CTIMP014MicrophoneFILTER_2(CTIMP014MicrophoneFILTER_2 timp014microphonefilter_2)
            : this()
        {
            this.SetValues(timp014microphonefilter_2);
        }

        ~CTIMP014MicrophoneFILTER_2()
        {
        }
        #endregion

        #region Properties...
        /// <summary>
        /// Out-of-range input is clamped, not rejected: 200 becomes 11 and is stored.
        /// PropertyChanged fires on every accepted assignment, even when the value is unchanged.
        /// </summary>
        public byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_TYPE;
            }

            set
            {
                byte tmpFILTER_2_TYPE = value;

                if (tmpFILTER_2_TYPE > 11)
                {
                    tmpFILTER_2_TYPE = 11;
                }
                if (tmpFILTER_2_TYPE < 0)
                {
                    tmpFILTER_2_TYPE = 0;
                }

                if (IsValidFILTER_2_TYPE(tmpFILTER_2_TYPE) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_TYPE = tmpFILTER_2_TYPE;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
        /// <summary>
        /// A null value, or one longer than 10 characters, fails IsValidFILTER_2_FCY and is
        /// dropped: the old value stays and no event fires. An empty string is accepted.
        /// </summary>
        public string FILTER_2_FCY
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_FCY;
            }

            set
            {
                string tmpFILTER_2_FCY = value;

                if (IsValidFILTER_2_FCY(tmpFILTER_2_FCY) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_FCY = tmpFILTER_2_FCY;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }
        /// <summary>
        /// Same rule as FILTER_2_FCY with a 7-character limit: a 7-character string is stored, an
        /// 8-character one is ignored.
        /// </summary>
        public string FILTER_2_GAIN
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_GAIN;
            }

            set
            {
                string tmpFILTER_2_GAIN = value;

                if (IsValidFILTER_2_GAIN(tmpFILTER_2_GAIN) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_GAIN = tmpFILTER_2_GAIN;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }
        /// <summary>
        /// Same rule as FILTER_2_GAIN: null or more than 7 characters leaves the old value in
        /// place.
        /// </summary>
        public string FILTER_2_SLOPE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_SLOPE;
            }

            set
            {
                string tmpFILTER_2_SLOPE = value;

                if (IsValidFILTER_2_SLOPE(tmpFILTER_2_SLOPE) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_SLOPE = tmpFILTER_2_SLOPE;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }
        /// <summary>
        /// Limit is 3 characters, matching the 3-character pad in the command payload.
        /// </summary>
        public string FILTER_2_SFT
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_SFT;
            }

            set
            {
                string tmpFILTER_2_SFT = value;

                if (IsValidFILTER_2_SFT(tmpFILTER_2_SFT) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_SFT = tmpFILTER_2_SFT;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }
        /// <summary>
        /// Limit is 7 characters, matching the 7-character pad in the command payload.
        /// </summary>
        public string FILTER_2_BW
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_BW;
            }

            set
            {
                string tmpFILTER_2_BW = value;

                if (IsValidFILTER_2_BW(tmpFILTER_2_BW) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_BW = tmpFILTER_2_BW;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
        /// <summary>
        /// Clamped like FILTER_2_TYPE but with a ceiling of 2, so an input of 5 is stored as 2.
        /// </summary>
        public byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE;
            }

            set
            {
                byte tmpFILTER_2_ENABLE = value;

                if (tmpFILTER_2_ENABLE > 2)
                {
                    tmpFILTER_2_ENABLE = 2;
                }
                if (tmpFILTER_2_ENABLE < 0)
                {
                    tmpFILTER_2_ENABLE = 0;
                }

                if (IsValidFILTER_2_ENABLE(tmpFILTER_2_ENABLE) == true)
                {
                    _TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE = tmpFILTER_2_ENABLE;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
        /// <summary>
        /// Values above 0xffffff00 are clamped to it, so 0xffffffff is stored as 0xffffff00. Every
        /// smaller uint is accepted as given.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.ID;
            }

            set
            {
                uint tmpID = value;

                if (tmpID > 0xffffff00)
                {
                    tmpID = 0xffffff00;
                }
                if (tmpID < 0)
                {
                    tmpID = 0;
                }

                if (IsValidID(tmpID) == true)
                {
                    _TIMP014MicrophoneFILTER_2.ID = tmpID;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Up to 255 characters. RmrLabel is not in the config strings or the payload, but Equals
        /// compares it and SetValues copies it.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014MicrophoneFILTER_2.RmrLabel;
            }

            set
            {
                string tmpRmrLabel = value;

                if (IsValidRmrLabel(tmpRmrLabel) == true)
                {
                    _TIMP014MicrophoneFILTER_2.RmrLabel = tmpRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion

        #region ParameterNumbers...
        /// <summary>
        /// Numbers 1 to 7 are written as the parameter field of each config line and used as the
        /// case labels in GetEPAMacroString. Those literals must be kept in step with these values.
        /// ID and RmrLabel use 0 and are not emitted per parameter.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_2_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_2_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_2_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_2_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_2_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_2_ENABLE_ParameterNumber { get { return 7; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        #endregion

        #region ParameterSizes...
        /// <summary>
        /// Widths of each field in the command payload. The string widths equal the setters' length
        /// limits (10, 7, 7, 3, 7), so PadRight never meets a longer string and each field keeps
        /// its width. GetEPAPayloadLength sums the first eight: 3+10+7+7+3+7+6+0 = 43.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_2_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_2_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_2_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        #endregion

        #region PropertyIDs...
        /// <summary>
        /// The seven filter fields take consecutive IDs 0x25 through 0x2b. ID and RmrLabel sit
        /// outside that run.
        /// </summary>
        public static uint FILTER_2_TYPE_PropertyID { get { return 0x00000025; } }
        public static uint FILTER_2_FCY_PropertyID { get { return 0x00000026; } }
        public static uint FILTER_2_GAIN_PropertyID { get { return 0x00000027; } }
        public static uint FILTER_2_SLOPE_PropertyID { get { return 0x00000028; } }
        public static uint FILTER_2_SFT_PropertyID { get { return 0x00000029; } }
        public static uint FILTER_2_BW_PropertyID { get { return 0x0000002a; } }
        public static uint FILTER_2_ENABLE_PropertyID { get { return 0x0000002b; } }
        public static uint ID_PropertyID { get { return 0x00000411; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
        #endregion

        /// <summary>
        /// Assigns through the setters, so each default passes validation and raises
        /// PropertyChanged when a handler is attached and notifications are on. All defaults are in
        /// range, so none is clamped or dropped.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_2_TYPE = 0;
            this.FILTER_2_FCY = "";
            this.FILTER_2_GAIN = "";
            this.FILTER_2_SLOPE = "";
            this.FILTER_2_SFT = "";
            this.FILTER_2_BW = "";
            this.FILTER_2_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through this instance's setters rather than copying the struct.
        /// Each value is rechecked and one event per property is raised. A source whose fields are
        /// already valid copies unchanged.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneFILTER_2 timp014microphonefilter_2)
        {
            this.FILTER_2_TYPE = timp014microphonefilter_2.FILTER_2_TYPE;
            this.FILTER_2_FCY = timp014microphonefilter_2.FILTER_2_FCY;
            this.FILTER_2_GAIN = timp014microphonefilter_2.FILTER_2_GAIN;
            this.FILTER_2_SLOPE = timp014microphonefilter_2.FILTER_2_SLOPE;
            this.FILTER_2_SFT = timp014microphonefilter_2.FILTER_2_SFT;
            this.FILTER_2_BW = timp014microphonefilter_2.FILTER_2_BW;
            this.FILTER_2_ENABLE = timp014microphonefilter_2.FILTER_2_ENABLE;
            this.ID = timp014microphonefilter_2.ID;
            this.RmrLabel = timp014microphonefilter_2.RmrLabel;
        }

        /// <summary>
        /// Compares the raw struct fields of both instances. Strings compare by value with ==,
        /// which is ordinal and case-sensitive. Null or another type yields false, because the is
        /// test short-circuits before any cast.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CTIMP014MicrophoneFILTER_2) == true) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_FCY) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_SLOPE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_SLOPE) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_SFT == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_SFT) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_BW) &&
                        (_TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE) &&
                        (_TIMP014MicrophoneFILTER_2.ID == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.ID) &&
                        (_TIMP014MicrophoneFILTER_2.RmrLabel == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.RmrLabel));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one stored field
        /// passes, and the later checks are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                (
                    IsValidFILTER_2_TYPE(_TIMP014MicrophoneFILTER_2.FILTER_2_TYPE) ||
                    IsValidFILTER_2_FCY(_TIMP014MicrophoneFILTER_2.FILTER_2_FCY) ||
                    IsValidFILTER_2_GAIN(_TIMP014MicrophoneFILTER_2.FILTER_2_GAIN) ||
                    IsValidFILTER_2_SLOPE(_TIMP014MicrophoneFILTER_2.FILTER_2_SLOPE) ||
                    IsValidFILTER_2_SFT(_TIMP014MicrophoneFILTER_2.FILTER_2_SFT) ||
                    IsValidFILTER_2_BW(_TIMP014MicrophoneFILTER_2.FILTER_2_BW) ||
                    IsValidFILTER_2_ENABLE(_TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE) ||
                    IsValidID(_TIMP014MicrophoneFILTER_2.ID) ||
                    IsValidRmrLabel(_TIMP014MicrophoneFILTER_2.RmrLabel)
                );
        }

        /// <summary>
        /// Builds the prefix "8,&lt;ID&gt;," (ID 5 gives "8,5,") and hands it to the overload,
        /// which appends seven lines to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 8, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never replaces. Each line is the prefix, sub-block 8, a parameter number 1
        /// to 7 and the value, ended by CR LF. With prefix "8,5," and FILTER_2_TYPE 3, the first
        /// line is "8,5,8,1,3". RmrLabel is not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, this.FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 2, this.FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 3, this.FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 4, this.FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 5, this.FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 6, this.FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 7, this.FILTER_2_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. ID 5 yields "8,5" with no
        /// trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 8, this.ID);
        }

        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" for the chosen parameter: parameterNumber 3 with
        /// FILTER_2_GAIN "6" gives "prefix,6". Any other sub-block, or a parameter outside 1 to 7,
        /// leaves macrostring as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
                            break;
                        }
                    case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_FCY);
                            break;
                        }
                    case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_GAIN);
                            break;
                        }
                    case 4:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_SLOPE);
                            break;
                        }
                    case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_SFT);
                            break;
                        }
                    case 6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_BW);
                            break;
                        }
                    case 7:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// RmrLabel's size is not in the sum, so while the constants stay as they are the result is
        /// "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint tmpPayloadLength = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", tmpPayloadLength.ToString());
        }

        /// <summary>
        /// Appends to the caller's payload rather than replacing it. Field order must stay in step
        /// with SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields go through C1Packet with their maximum width and the length of their
            // decimal text, so FILTER_2_TYPE 11 passes width 3 and length 2.
            payload = payload + RenneMex.C1Packet.ConvertNumberToString(this.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            // The string fields are padded with NUL to their widths.
            payload = payload + this.FILTER_2_FCY.PadRight(10, '\0');
            payload = payload + this.FILTER_2_GAIN.PadRight(7, '\0');
            payload = payload + this.FILTER_2_SLOPE.PadRight(7, '\0');
            payload = payload + this.FILTER_2_SFT.PadRight(3, '\0');
            payload = payload + this.FILTER_2_BW.PadRight(7, '\0');
            // FILTER_2_ENABLE is encoded like FILTER_2_TYPE, with width 6. ID and RmrLabel are not
            // part of the payload.
            payload = payload + RenneMex.C1Packet.ConvertNumberToString(this.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads back what GetEPACommandPayload writes, in the same field order. The string
        /// widths 10, 7, 7, 3 and 7 equal the matching MaxParameterSize values, so changing a size
        /// here means changing it there too. A payload shorter than the running index plus a width
        /// makes Substring throw ArgumentOutOfRangeException, and the fields assigned before that
        /// point keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index starts at 0 and is passed by reference to ConvertStringToNumber, so the string
            // fields are cut from wherever the numeric field leaves it.
            int index = new int();

            // The parsed value goes through the FILTER_2_TYPE setter, so a number above 11 is
            // clamped to 11.
            this.FILTER_2_TYPE = System.Convert.ToByte(RenneMex.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            // Trim('\0') strips NUL padding at both ends. The result is at most 10 characters and
            // never null, so the setter accepts it.
            this.FILTER_2_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            this.FILTER_2_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            this.FILTER_2_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            this.FILTER_2_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            this.FILTER_2_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // The last numeric field is parsed from the index reached after BW, and an ENABLE
            // value above 2 is clamped by the setter. Nothing past this field is read.
            this.FILTER_2_ENABLE = System.Convert.ToByte(RenneMex.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 to 11. The setter clamps before calling this, so a value arriving from
        /// FILTER_2_TYPE is in range; the check still applies to the stored value in IsValid.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool tmpValidStatus = true;

            if ((filter_2_type < 0) || (filter_2_type > 11))
            {
                tmpValidStatus = false;
            }
            else if (((filter_2_type % 1) > 0) && ((filter_2_type) != 11))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Null fails and an empty string passes. The 10-character limit equals
        /// FILTER_2_FCY_MaxParameterSize and the payload pad width.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool tmpValidStatus = true;

            if ((filter_2_fcy == null) || (filter_2_fcy.Length < 0) || (filter_2_fcy.Length > 10))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Null fails; 0 to 7 characters pass, matching the GAIN payload width.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool tmpValidStatus = true;

            if ((filter_2_gain == null) || (filter_2_gain.Length < 0) || (filter_2_gain.Length > 7))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Null fails; 0 to 7 characters pass, matching the SLOPE payload width.
        /// </summary>
        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool tmpValidStatus = true;

            if ((filter_2_slope == null) || (filter_2_slope.Length < 0) || (filter_2_slope.Length > 7))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Null fails; 0 to 3 characters pass, matching the SFT payload width.
        /// </summary>
        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool tmpValidStatus = true;

            if ((filter_2_sft == null) || (filter_2_sft.Length < 0) || (filter_2_sft.Length > 3))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Null fails; 0 to 7 characters pass, matching the BW payload width.
        /// </summary>
        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool tmpValidStatus = true;

            if ((filter_2_bw == null) || (filter_2_bw.Length < 0) || (filter_2_bw.Length > 7))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Accepts 0, 1 and 2. The setter clamps to 2 before calling this.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool tmpValidStatus = true;

            if ((filter_2_enable < 0) || (filter_2_enable > 2))
            {
                tmpValidStatus = false;
            }
            else if (((filter_2_enable % 1) > 0) && ((filter_2_enable) != 2))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Accepts 0 through 0xffffff00, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool tmpValidStatus = true;

            if ((id < 0) || (id > 0xffffff00))
            {
                tmpValidStatus = false;
            }
            else if (((id % 1) > 0) && ((id) != 0xffffff00))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Null fails; up to 255 characters pass.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool tmpValidStatus = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                tmpValidStatus = false;
            }

            return tmpValidStatus;
        }

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Handlers
        /// run synchronously inside the setter that triggered them, before the setter returns.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Backs INotifyPropertyChanged. It is declared virtual, so a derived class may supply its
        /// own add and remove.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// All property state lives in this value-type struct. StructLayout sets how it is laid out
        /// when marshalled: fields in declared order, packed on 1-byte boundaries, and strings in
        /// the platform's default character set.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP014MicrophoneFILTER_2
        {
            public byte FILTER_2_TYPE;
            public string FILTER_2_FCY;
            public string FILTER_2_GAIN;
            public string FILTER_2_SLOPE;
            public string FILTER_2_SFT;
            public string FILTER_2_BW;
            public byte FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// The single struct instance that every getter, every setter and Equals read or write. Its
        /// string fields start null until the constructor fills them.
        /// </summary>
        STIMP014MicrophoneFILTER_2 _TIMP014MicrophoneFILTER_2;

        /// <summary>
        /// Gates OnPropertyChanged and starts true, so events are raised unless this field is
        /// cleared.
        /// </summary>
        bool _SendNotification = true;
    }
}
