/*
 * Holds a group of nine settings (a type code, an enable code, five short text fields, an ID and a
 * label) and converts them to and from the text forms used for configuration and command exchange.
 * Each property setter validates its input before writing into a private struct and raising
 * PropertyChanged; the byte and uint setters also clamp the value first. A string that fails
 * validation leaves the old value in place without any error. GetEPAConfigString and
 * GetEPAMacroString render values under block number 16. GetEPACommandPayload and
 * SetEPACommandPayload write and read a fixed-width layout whose widths come from the static
 * MaxParameterSize properties, so the two must keep the same field order. Construction first
 * empties the strings, then applies defaults through the setters.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP014ProcessingFILTER_13 : INotifyPropertyChanged
    {
        /// <summary>
        /// Processing Filter type: 0=>Disable ;1=>CW LOWPASS FILTER;2=>CW HIGHPASS FILTER;3=>CW NOTCH FILTER;4=>PULSE FILTER LPF;5=>PULSE HIGHPASS FILTER;6=>PULSE NOTCH FILTER;7=>PULSE PASSBAND FILTER;8=>HI=RES LPF FILTER;9=>HI-RES HIGHPASS FILTER;10=>SHORT DURATION FILTER;11=>ADDITIONAL FILTER
        /// </summary>
        /// <range>0..11</range>
        /// <validvalues>>=0 AND <=11,!=11</validvalues>
        /// <unit></unit>
        /// <granularity></granularity>
        /// <applicableprods>RCT,RAT,REA</applicableprods>
        /// <parameterNumber>1</parameterNumber>
        /// <propertyid>204</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public byte FILTER_13_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_TYPE;
            }
            set
            {
                byte filter_13_type = value;
                // Values above 11 are clamped rather than rejected, so assigning 200 stores 11.
                // After clamping, the validity check below always passes, so every assignment
                // stores the value and raises FILTER_13_TYPE, even when the value is unchanged.
                if (filter_13_type > 11)
                {
                    filter_13_type = 11;
                }
                if (filter_13_type < 0)
                {
                    filter_13_type = 0;
                }
                if (IsValidFILTER_13_TYPE(filter_13_type))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_TYPE = filter_13_type;
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        /// <summary>
        /// Filter Freq1 or Cutoff Frequency increment by 5.pass 00 if 00
        /// </summary>
        /// <parameterNumber>2</parameterNumber>
        /// <propertyid>205</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public string FILTER_13_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_FCY;
            }
            set
            {
                string filter_13_fcy = value;
                // Strings that are null or longer than 10 characters are dropped without error:
                // the stored value stays as it was and listeners hear nothing. An empty string is
                // accepted.
                if (IsValidFILTER_13_FCY(filter_13_fcy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_FCY = filter_13_fcy;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }

        /// <summary>
        /// Filter GAIN increment by 0.1dB
        /// </summary>
        /// <parameterNumber>3</parameterNumber>
        /// <propertyid>206</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public string FILTER_13_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_GAIN;
            }
            set
            {
                string filter_13_gain = value;
                // Same rule as the FCY setter with a 7-character limit: null or an 8-character
                // string is ignored silently.
                if (IsValidFILTER_13_GAIN(filter_13_gain))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_GAIN = filter_13_gain;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        /// <summary>
        /// Filter Slope
        /// </summary>
        /// <parameterNumber>4</parameterNumber>
        /// <propertyid>207</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public string FILTER_13_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_SLOPE;
            }
            set
            {
                string filter_13_slope = value;
                // Null or anything longer than 7 characters is ignored, keeping the stored slope
                // and sending no notification.
                if (IsValidFILTER_13_SLOPE(filter_13_slope))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_SLOPE = filter_13_slope;
                    OnPropertyChanged("FILTER_13_SLOPE");
                }
            }
        }

        /// <summary>
        /// Sinusoidal value Hz pass 000 if no change
        /// </summary>
        /// <parameterNumber>5</parameterNumber>
        /// <propertyid>208</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public string FILTER_13_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_SFT;
            }
            set
            {
                string filter_13_sft = value;
                // Only up to 3 characters are accepted here, so "1000" is ignored and the old
                // value stays.
                if (IsValidFILTER_13_SFT(filter_13_sft))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_SFT = filter_13_sft;
                    OnPropertyChanged("FILTER_13_SFT");
                }
            }
        }

        /// <summary>
        /// Filter BW
        /// </summary>
        /// <parameterNumber>6</parameterNumber>
        /// <propertyid>209</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public string FILTER_13_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_BW;
            }
            set
            {
                string filter_13_bw = value;
                // Null or a string over 7 characters is dropped silently; shorter values,
                // including empty, are stored and announced.
                if (IsValidFILTER_13_BW(filter_13_bw))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_BW = filter_13_bw;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        /// <summary>
        /// Filter Section Enable: 0=>OFF;1=>Recursive NI;2=>NONRECURSIVE FI
        /// </summary>
        /// <range>0..2</range>
        /// <validvalues>>=0 AND <=2,!=2</validvalues>
        /// <unit></unit>
        /// <granularity></granularity>
        /// <applicableprods>RCT,RAT,REA</applicableprods>
        /// <parameterNumber>7</parameterNumber>
        /// <propertyid>210</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public byte FILTER_13_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.FILTER_13_ENABLE;
            }
            set
            {
                byte filter_13_enable = value;
                // Clamps like the type setter: 7 becomes 2. Every byte then passes the check, so
                // each assignment stores its value and notifies.
                if (filter_13_enable > 2)
                {
                    filter_13_enable = 2;
                }
                if (filter_13_enable < 0)
                {
                    filter_13_enable = 0;
                }
                if (IsValidFILTER_13_ENABLE(filter_13_enable))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_ENABLE = filter_13_enable;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        /// <summary>
        /// ID for XDB config
        /// </summary>
        /// <range>0..4294967040</range>
        /// <validvalues>>=0 AND <=4294967040,!=4294967040</validvalues>
        /// <unit></unit>
        /// <granularity></granularity>
        /// <applicableprods>RCT,RAT,REA</applicableprods>
        /// <parameterNumber>0</parameterNumber>
        /// <propertyid>1041</propertyid>
        /// <inputtype>NUMBER</inputtype>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.ID;
            }
            set
            {
                uint id = value;
                // Anything above 4294967040 is pulled down to it, so uint.MaxValue stores
                // 4294967040. The stored ID also forms the second field of the config and group
                // strings.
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
                    _TIMP014ProcessingFILTER_13.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RMR Label
        /// </summary>
        /// <applicableprods>IMP,RCT,COMMON,REA,RAT</applicableprods>
        /// <propertyid>65538</propertyid>
        /// <inputtype>NUMBER</inputtype>
        /// <parameterNumber>0</parameterNumber>
        /// <MaxParameterSize>0</MaxParameterSize>
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.RmrLabel;
            }
            set
            {
                string rmrlabel = value;
                // Accepts up to 255 characters and ignores null. The label takes part in Equals
                // and copying but in none of the EPA strings, payloads or the payload length.
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP014ProcessingFILTER_13.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ParameterNumber and PropertyID repeat the property tags above. MaxParameterSize gives
        /// each field's width, which payload building, parsing and the payload-length sum all rely
        /// on.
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
                return 204;
            }
        }
        public static uint FILTER_13_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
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
                return 205;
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
                return 206;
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
                return 207;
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
                return 208;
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
                return 209;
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
                return 210;
            }
        }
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
                return 1041;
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
                return 65538;
            }
        }

        public CTIMP014ProcessingFILTER_13()
        {
            // The struct starts with null strings. Filling them with empty strings first means the
            // getters never return null, even while SetDefaultValues reads or writes them.
            _TIMP014ProcessingFILTER_13.FILTER_13_FCY = string.Empty;
            _TIMP014ProcessingFILTER_13.FILTER_13_GAIN = string.Empty;
            _TIMP014ProcessingFILTER_13.FILTER_13_SLOPE = string.Empty;
            _TIMP014ProcessingFILTER_13.FILTER_13_SFT = string.Empty;
            _TIMP014ProcessingFILTER_13.FILTER_13_BW = string.Empty;
            _TIMP014ProcessingFILTER_13.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        public CTIMP014ProcessingFILTER_13(CTIMP014ProcessingFILTER_13 timp014processingfilter_13)
            : this()
        {
            // The default constructor runs first, then each field is copied through the public
            // setters, so the copied values are revalidated. A null source throws
            // NullReferenceException on the first read.
            SetValues(timp014processingfilter_13);
        }

        ~CTIMP014ProcessingFILTER_13()
        {
        }

        /// <summary>
        /// Resets every field through its setter, so each field raises PropertyChanged for any
        /// listener already attached. Derived classes may override this to extend the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_13_TYPE = 0;
            FILTER_13_FCY = "";
            FILTER_13_GAIN = "";
            FILTER_13_SLOPE = "";
            FILTER_13_SFT = "";
            FILTER_13_BW = "";
            FILTER_13_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        public void SetValues(CTIMP014ProcessingFILTER_13 timp014processingfilter_13)
        {
            // Other's getters return values that already passed validation when they were stored,
            // so each setter here accepts them.
            FILTER_13_TYPE = timp014processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp014processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp014processingfilter_13.FILTER_13_GAIN;
            FILTER_13_SLOPE = timp014processingfilter_13.FILTER_13_SLOPE;
            FILTER_13_SFT = timp014processingfilter_13.FILTER_13_SFT;
            FILTER_13_BW = timp014processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp014processingfilter_13.FILTER_13_ENABLE;
            ID = timp014processingfilter_13.ID;
            RmrLabel = timp014processingfilter_13.RmrLabel;
        }

        public override bool Equals(Object other)
        {
            // Compares all nine stored fields, with strings compared by value through ==. ID and
            // RmrLabel count even though they are absent from the command payload. An object of a
            // derived type can compare equal because the test uses is.
            return (other is CTIMP014ProcessingFILTER_13
                && _TIMP014ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_TYPE
                && _TIMP014ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_FCY
                && _TIMP014ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_GAIN
                && _TIMP014ProcessingFILTER_13.FILTER_13_SLOPE == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_SLOPE
                && _TIMP014ProcessingFILTER_13.FILTER_13_SFT == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_SFT
                && _TIMP014ProcessingFILTER_13.FILTER_13_BW == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_BW
                && _TIMP014ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_ENABLE
                && _TIMP014ProcessingFILTER_13.ID == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.ID
                && _TIMP014ProcessingFILTER_13.RmrLabel == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_13_TYPE(_TIMP014ProcessingFILTER_13.FILTER_13_TYPE)
                || IsValidFILTER_13_FCY(_TIMP014ProcessingFILTER_13.FILTER_13_FCY)
                || IsValidFILTER_13_GAIN(_TIMP014ProcessingFILTER_13.FILTER_13_GAIN)
                || IsValidFILTER_13_SLOPE(_TIMP014ProcessingFILTER_13.FILTER_13_SLOPE)
                || IsValidFILTER_13_SFT(_TIMP014ProcessingFILTER_13.FILTER_13_SFT)
                || IsValidFILTER_13_BW(_TIMP014ProcessingFILTER_13.FILTER_13_BW)
                || IsValidFILTER_13_ENABLE(_TIMP014ProcessingFILTER_13.FILTER_13_ENABLE)
                || IsValidID(_TIMP014ProcessingFILTER_13.ID)
                || IsValidRmrLabel(_TIMP014ProcessingFILTER_13.RmrLabel));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from block number 16 and the ID; for example, ID 5 gives "16,5,".
            // The prefix is then handed to the overload below.
            string configBeginning = string.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line for each parameter 1 through 7: the prefix, then
            // 16, the parameter number and the value. With prefix "16,5," and FILTER_13_FCY
            // "1200", the second line is "16,5,16,2,1200". Because += is used, text already in
            // configString is kept, and a null start acts as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)1, this.FILTER_13_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)2, this.FILTER_13_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)3, this.FILTER_13_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)4, this.FILTER_13_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)5, this.FILTER_13_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)6, this.FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)7, this.FILTER_13_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config builders, this replaces configString instead of appending to it:
            // ID 5 yields "16,5".
            configString = string.Format("{0},{1}", (ushort)16, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroHeader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Writes macrostring only for sub-block 16 and parameters 1 through 7, as the prefix,
            // a comma and that value. Prefix "M" with parameter 2 and FCY "1200" gives "M,1200".
            // Any other block or parameter leaves macrostring as the caller passed it.
            if (subBlockNumber == 16u)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_TYPE);
                        }
                        break;
                    case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_FCY);
                        }
                        break;
                    case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_GAIN);
                        }
                        break;
                    case 4:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_SLOPE);
                        }
                        break;
                    case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_SFT);
                        }
                        break;
                    case 6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_BW);
                        }
                        break;
                    case 7:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_13_ENABLE);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the widths 3+10+7+7+3+7+6+0 to 43 and replaces payloadLength with "43".
            // RmrLabel is not counted, and ID adds nothing because its width is 0.
            uint payloadLen = FILTER_13_TYPE_MaxParameterSize + FILTER_13_FCY_MaxParameterSize + FILTER_13_GAIN_MaxParameterSize + FILTER_13_SLOPE_MaxParameterSize + FILTER_13_SFT_MaxParameterSize + FILTER_13_BW_MaxParameterSize + FILTER_13_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        /// The order here must match SetEPACommandPayload. The string fields are padded with NUL to
        /// their MaxParameterSize, the fixed-width layout it reads. The ID is not part of this payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The byte goes through the C1Packet helper with width 3 and the length of its decimal
            // text; for example, type 11 passes length 2.
            payload += C1Packet.ConvertNumberToString(this.FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, this.FILTER_13_TYPE.ToString().Length);
            // PadRight only adds characters, so "1200" becomes 1200 followed by six NULs, filling
            // 10. A value already at its limit gets no padding, and the setters keep each string
            // within its width.
            payload += this.FILTER_13_FCY.PadRight((int)FILTER_13_FCY_MaxParameterSize, '\0');
            payload += this.FILTER_13_GAIN.PadRight((int)FILTER_13_GAIN_MaxParameterSize, '\0');
            payload += this.FILTER_13_SLOPE.PadRight((int)FILTER_13_SLOPE_MaxParameterSize, '\0');
            payload += this.FILTER_13_SFT.PadRight((int)FILTER_13_SFT_MaxParameterSize, '\0');
            payload += this.FILTER_13_BW.PadRight((int)FILTER_13_BW_MaxParameterSize, '\0');
            // The enable byte is encoded the same way as the type byte, but with width 6.
            payload += C1Packet.ConvertNumberToString(this.FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, this.FILTER_13_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The index starts at 0 and is passed by ref to the numeric helper, so the first
            // Substring starts wherever that helper leaves it. The string fields then move the
            // index forward by hand, each by its fixed width.
            int currentPayloadIndex = 0;
            this.FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPayloadIndex, FILTER_13_TYPE_MaxParameterSize));
            // Trim('\0') strips NULs from both ends, undoing the padding, so "1200" plus six NULs
            // reads back as "1200". Substring throws ArgumentOutOfRangeException when the payload
            // is too short for a field.
            this.FILTER_13_FCY = payload.Substring(currentPayloadIndex, (int)FILTER_13_FCY_MaxParameterSize).Trim('\0');
            currentPayloadIndex += (int)FILTER_13_FCY_MaxParameterSize;
            this.FILTER_13_GAIN = payload.Substring(currentPayloadIndex, (int)FILTER_13_GAIN_MaxParameterSize).Trim('\0');
            currentPayloadIndex += (int)FILTER_13_GAIN_MaxParameterSize;
            this.FILTER_13_SLOPE = payload.Substring(currentPayloadIndex, (int)FILTER_13_SLOPE_MaxParameterSize).Trim('\0');
            currentPayloadIndex += (int)FILTER_13_SLOPE_MaxParameterSize;
            this.FILTER_13_SFT = payload.Substring(currentPayloadIndex, (int)FILTER_13_SFT_MaxParameterSize).Trim('\0');
            currentPayloadIndex += (int)FILTER_13_SFT_MaxParameterSize;
            this.FILTER_13_BW = payload.Substring(currentPayloadIndex, (int)FILTER_13_BW_MaxParameterSize).Trim('\0');
            currentPayloadIndex += (int)FILTER_13_BW_MaxParameterSize;
            // Every value passes through its setter, so the enable byte is clamped to 2 and
            // listeners see each field change in payload order.
            this.FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPayloadIndex, FILTER_13_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Returns false only for values above 11; the setter calls it after clamping.
        /// </summary>
        protected bool IsValidFILTER_13_TYPE(byte filter_13_type)
        {
            bool bIsValid = true;
            if ((filter_13_type < 0) || (filter_13_type > 11))
            {
                bIsValid = false;
            }
            else if (((filter_13_type % 1) != 0) && (filter_13_type != 11))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// Rejects null and anything longer than 10 characters. That matches
        /// FILTER_13_FCY_MaxParameterSize, so a stored value always fits its padded payload field.
        /// </summary>
        protected bool IsValidFILTER_13_FCY(string filter_13_fcy)
        {
            bool bIsValid = true;
            if ((filter_13_fcy == null) || (filter_13_fcy.Length < 0) || (filter_13_fcy.Length > 10))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// The 7-character limit matches the gain field's payload width.
        /// </summary>
        protected bool IsValidFILTER_13_GAIN(string filter_13_gain)
        {
            bool bIsValid = true;
            if ((filter_13_gain == null) || (filter_13_gain.Length < 0) || (filter_13_gain.Length > 7))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// The 7-character limit matches the slope field's payload width.
        /// </summary>
        protected bool IsValidFILTER_13_SLOPE(string filter_13_slope)
        {
            bool bIsValid = true;
            if ((filter_13_slope == null) || (filter_13_slope.Length < 0) || (filter_13_slope.Length > 7))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// The 3-character limit matches the SFT field's payload width, so "000" fits exactly.
        /// </summary>
        protected bool IsValidFILTER_13_SFT(string filter_13_sft)
        {
            bool bIsValid = true;
            if ((filter_13_sft == null) || (filter_13_sft.Length < 0) || (filter_13_sft.Length > 3))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// The 7-character limit matches the bandwidth field's payload width.
        /// </summary>
        protected bool IsValidFILTER_13_BW(string filter_13_bw)
        {
            bool bIsValid = true;
            if ((filter_13_bw == null) || (filter_13_bw.Length < 0) || (filter_13_bw.Length > 7))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// Returns false only for values above 2, so the clamped setter input always passes.
        /// </summary>
        protected bool IsValidFILTER_13_ENABLE(byte filter_13_enable)
        {
            bool bIsValid = true;
            if ((filter_13_enable < 0) || (filter_13_enable > 2))
            {
                bIsValid = false;
            }
            else if (((filter_13_enable % 1) != 0) && (filter_13_enable != 2))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// Returns false only for values above 4294967040, which the ID setter never hands it after
        /// clamping.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                bIsValid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        /// <summary>
        /// Rejects null and labels over 255 characters; empty is allowed and is the default.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                bIsValid = false;
            }
            return bIsValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when someone has subscribed and _SendNotification is true. The
        /// null check keeps an object with no subscribers from throwing during construction and
        /// default setting.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null)
                && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// This struct is the only storage for the properties. It is a value-type field, so each
        /// instance holds its own copy, and Equals reads the other instance's copy directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_13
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
        }
        private STIMP014ProcessingFILTER_13 _TIMP014ProcessingFILTER_13;

        /// <summary>
        /// Starts true. While it is false, OnPropertyChanged stays silent even though the values
        /// still change.
        /// </summary>
        private bool _SendNotification = true;
    }
}
