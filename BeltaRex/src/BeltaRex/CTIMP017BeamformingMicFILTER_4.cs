/*
 * Holds one set of nine values (a type byte, five short text fields, an enable byte, a numeric ID
 * and a label) and turns them into several text forms for sub-block 13. Each property setter
 * clamps or checks its input, writes it into one private struct and raises PropertyChanged. The
 * serializers read those same properties: comma-separated config lines keyed by parameter numbers
 * 1 to 7, a single "prefix,value" macro string, and a fixed-width command payload.
 * GetEPACommandPayload and SetEPACommandPayload must keep the same field order and widths, and
 * those widths must match the static MaxParameterSize values that GetEPAPayloadLength adds up.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017BeamformingMicFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// This struct is the only storage for the nine values. Setters write into it after
        /// validation, while Equals and IsValid read it directly and bypass the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017BeamformingMicFILTER_4
        {
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
        };

        /// <summary>
        /// This is a value-type field, so assignments through the properties change this instance's
        /// copy in place.
        /// </summary>
        STIMP017BeamformingMicFILTER_4 _TIMP017BeamformingMicFILTER_4;

        /// <summary>
        /// Starts true and nothing in this class sets it false, so OnPropertyChanged here depends
        /// only on whether a handler is attached.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// The string fields are set to String.Empty before the virtual SetDefaultValues runs. They
        /// are therefore non-null even if an override does not assign them. No handler can be
        /// attached yet, so the setters raise no events during construction.
        /// </summary>
        public CTIMP017BeamformingMicFILTER_4()
        {
            _TIMP017BeamformingMicFILTER_4.FILTER_4_FCY = String.Empty;
            _TIMP017BeamformingMicFILTER_4.FILTER_4_GAIN = String.Empty;
            _TIMP017BeamformingMicFILTER_4.FILTER_4_SLOPE = String.Empty;
            _TIMP017BeamformingMicFILTER_4.FILTER_4_SFT = String.Empty;
            _TIMP017BeamformingMicFILTER_4.FILTER_4_BW = String.Empty;
           _TIMP017BeamformingMicFILTER_4.RmrLabel = String.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so every field already holds its default before SetValues copies the
        /// source through the setters. A null argument throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP017BeamformingMicFILTER_4(CTIMP017BeamformingMicFILTER_4 timp017beamformingmicfilter_4)
            : this()
        {
            SetValues(timp017beamformingmicfilter_4);
        }

        ~CTIMP017BeamformingMicFILTER_4()
        {
        }
        #region Properties

        public byte FILTER_4_TYPE
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE; }
            // The value is capped at 11 before validation. That cap keeps it inside the range
            // IsValidFILTER_4_TYPE accepts, so every byte is stored: assigning 15 stores 11 and
            // raises the event for FILTER_4_TYPE.
            set
            {
                byte value2 = value;
                if (value2 > 11)
                    value2 = 11;
                if (value2 < 0)
                    value2 = 0;

                if (IsValidFILTER_4_TYPE(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE = value2;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        public string FILTER_4_FCY
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_FCY; }
            // An invalid value is dropped with no exception and no event, and the old value stays.
            // For example, an 11-character string is rejected because IsValidFILTER_4_FCY allows
            // at most 10. GAIN, SLOPE, SFT, BW and RmrLabel follow the same pattern with their own
            // length limits.
            set
            {
                string value2 = value;

                if (IsValidFILTER_4_FCY(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_FCY = value2;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        public string FILTER_4_GAIN
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_GAIN; }
            set
            {
                string value2 = value;

                if (IsValidFILTER_4_GAIN(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_GAIN = value2;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        public string FILTER_4_SLOPE
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_SLOPE; }
            set
            {
                string value2 = value;

                if (IsValidFILTER_4_SLOPE(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_SLOPE = value2;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }

        public string FILTER_4_SFT
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_SFT; }
            set
            {
                string value2 = value;

                if (IsValidFILTER_4_SFT(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_SFT = value2;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }

        public string FILTER_4_BW
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_BW; }
            set
            {
                string value2 = value;

                if (IsValidFILTER_4_BW(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_BW = value2;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }

        public byte FILTER_4_ENABLE
        {
            get {return _TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE; }
            // The value is capped at 2 before validation, so assigning 5 stores 2. No byte value
            // is rejected.
            set
            {
                byte value2 = value;
                if (value2 > 2)
                    value2 = 2;
                if (value2 < 0)
                    value2 = 0;

                if (IsValidFILTER_4_ENABLE(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE = value2;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        public uint ID
        {
            get {return _TIMP017BeamformingMicFILTER_4.ID; }
            // Values above 4294967040 are lowered to that value, which leaves the top 255 uint
            // values unreachable. For example, uint.MaxValue is stored as 4294967040.
            set
            {
                uint value2 = value;
                if (value2 > 4294967040)
                    value2 = 4294967040;

                if (IsValidID(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get {return _TIMP017BeamformingMicFILTER_4.RmrLabel; }
            // Accepts any non-null string of up to 255 characters. The label never appears in the
            // config strings, macro string or command payload.
            set
            {
                string value2 = value;

                if (IsValidRmrLabel(value2))
                {
                    _TIMP017BeamformingMicFILTER_4.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion //Properties
        #region Parameter Informtion

        /// <summary>
        /// For each field, ParameterNumber is the index that GetEPAConfigString writes and that
        /// GetEPAMacroString switches on. MaxParameterSize is the field's width in the command
        /// payload.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_4_TYPE_PropertyID
        {
            get { return 51; }
        }
        public static uint FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FILTER_4_FCY_PropertyID
        {
            get { return 52; }
        }
        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_4_GAIN_PropertyID
        {
            get { return 53; }
        }
        public static uint FILTER_4_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint FILTER_4_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_4_SLOPE_PropertyID
        {
            get { return 54; }
        }
        public static uint FILTER_4_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint FILTER_4_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_4_SFT_PropertyID
        {
            get { return 55; }
        }
        public static uint FILTER_4_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_4_BW_PropertyID
        {
            get { return 56; }
        }
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint FILTER_4_ENABLE_PropertyID
        {
            get { return 57; }
        }
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0. They add nothing to the payload
        /// length and are not part of the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 1041; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion //Parameter Information
        #region Methods
        /// <summary>
        /// Each value is assigned through its setter, so it passes the same clamping and validation
        /// and raises PropertyChanged when a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = "";
            FILTER_4_GAIN = "";
            FILTER_4_SLOPE = "";
            FILTER_4_SFT = "";
            FILTER_4_BW = "";
            FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so each copied value is checked again
        /// and fires its own event. A source value that the target would reject leaves the target's
        /// previous value in place.
        /// </summary>
        public void SetValues(CTIMP017BeamformingMicFILTER_4 timp017beamformingmicfilter_4)
        {
            FILTER_4_TYPE = timp017beamformingmicfilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp017beamformingmicfilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp017beamformingmicfilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp017beamformingmicfilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp017beamformingmicfilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp017beamformingmicfilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp017beamformingmicfilter_4.FILTER_4_ENABLE;
            ID = timp017beamformingmicfilter_4.ID;
            RmrLabel = timp017beamformingmicfilter_4.RmrLabel;
        }

        /// <summary>
        /// Two instances are equal when all nine stored values match. Strings are compared with ==,
        /// which is an ordinal, case-sensitive value comparison.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017BeamformingMicFILTER_4 &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_FCY == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_FCY &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_GAIN == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_GAIN &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_SLOPE == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_SLOPE &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_SFT == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_SFT &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_BW == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_BW &&
                _TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE &&
                _TIMP017BeamformingMicFILTER_4.ID == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.ID &&
                _TIMP017BeamformingMicFILTER_4.RmrLabel == ((CTIMP017BeamformingMicFILTER_4)other)._TIMP017BeamformingMicFILTER_4.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_4_TYPE(_TIMP017BeamformingMicFILTER_4.FILTER_4_TYPE) ||
            IsValidFILTER_4_FCY(_TIMP017BeamformingMicFILTER_4.FILTER_4_FCY) ||
            IsValidFILTER_4_GAIN(_TIMP017BeamformingMicFILTER_4.FILTER_4_GAIN) ||
            IsValidFILTER_4_SLOPE(_TIMP017BeamformingMicFILTER_4.FILTER_4_SLOPE) ||
            IsValidFILTER_4_SFT(_TIMP017BeamformingMicFILTER_4.FILTER_4_SFT) ||
            IsValidFILTER_4_BW(_TIMP017BeamformingMicFILTER_4.FILTER_4_BW) ||
            IsValidFILTER_4_ENABLE(_TIMP017BeamformingMicFILTER_4.FILTER_4_ENABLE) ||
            IsValidID(_TIMP017BeamformingMicFILTER_4.ID) ||
            IsValidRmrLabel(_TIMP017BeamformingMicFILTER_4.RmrLabel)
            );
        }

        /// <summary>
        /// Builds the prefix "13,ID," and then delegates. With ID 5, the prefix is "13,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)13, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter, 1 through 7, and leaves ID and RmrLabel
        /// out as separate lines. The prefix is followed by 13 again, then the parameter number and
        /// the value. With ID 5 and TYPE 3, the first line is "13,5,13,1,3". An empty text field
        /// produces a line that ends in a comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)1, FILTER_4_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)2, FILTER_4_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)3, FILTER_4_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)4, FILTER_4_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)5, FILTER_4_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)6, FILTER_4_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)7, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Replaces configString rather than appending to it. With ID 5 the result is "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)13, ID);

        }

        /// <summary>
        /// Sets macrostring only when subBlockNumber is 13 and parameterNumber is 1 to 7. Any other
        /// pair leaves the caller's string unchanged. The result is just "prefix,value", so with
        /// prefix "P" and TYPE 3 it is "P,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string addPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 13:
                    {
                        switch (parameterNumber)
                        {
                            case 1:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_TYPE);
                                    break;
                                }
                            case 2:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_FCY);
                                    break;
                                }
                            case 3:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_GAIN);
                                    break;
                                }
                            case 4:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_SLOPE);
                                    break;
                                }
                            case 5:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_SFT);
                                    break;
                                }
                            case 6:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_BW);
                                    break;
                                }
                            case 7:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthValue;
            // The widths add up to 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43". Changing
            // any MaxParameterSize value changes this total.
            payloadLengthValue = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_SLOPE_MaxParameterSize + FILTER_4_SFT_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// Appends to payload rather than replacing it, and the field order must match
        /// SetEPACommandPayload. The string fields are padded with NUL to their widths.
        /// TYPE and ENABLE are passed to the number formatter with their widths of 3 and 6.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of digits in the value's decimal text. For TYPE 11
            // that is 2.
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // PadRight never truncates, but the setters cap FCY at 10 characters, so this piece is
            // always exactly 10 long. The same holds for the 7, 7, 3 and 7 widths that follow.
            payload += FILTER_4_FCY.PadRight(10, '\0');
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            payload += FILTER_4_SFT.PadRight(3, '\0');
            payload += FILTER_4_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);

        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them. The payload must be long
        /// enough for every Substring, or an ArgumentOutOfRangeException is thrown and the fields
        /// read so far keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int beginIndex = 0;
            // The Substring calls below start at beginIndex as this call leaves it, so the numeric
            // reader must move it past the TYPE field.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_4_TYPE_MaxParameterSize));
            // Trim removes the NUL padding from both ends. Assigning through the property means a
            // decoded value that fails validation is ignored.
            FILTER_4_FCY = payload.Substring(beginIndex, 10).Trim('\0'); beginIndex += 10;
            FILTER_4_GAIN = payload.Substring(beginIndex, 7).Trim('\0'); beginIndex += 7;
            FILTER_4_SLOPE = payload.Substring(beginIndex, 7).Trim('\0'); beginIndex += 7;
            FILTER_4_SFT = payload.Substring(beginIndex, 3).Trim('\0'); beginIndex += 3;
            FILTER_4_BW = payload.Substring(beginIndex, 7).Trim('\0'); beginIndex += 7;
            // Goes through the ENABLE setter, so a decoded value above 2 is stored as 2.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_4_ENABLE_MaxParameterSize));
        }

        #endregion //Methods
        #region IsValid Parameters

        /// <summary>
        /// With the input already a byte, acceptance comes down to the range check of 0 to 11.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
             bool isValid = true;
             if (filter_4_type < 0 || filter_4_type > 11)
             {
                 isValid = false;
             }
             else if (filter_4_type % 1 != 0 && filter_4_type != 11)
             {
                 isValid = false;
             }
             return isValid;
         }

        /// <summary>
        /// Only null and lengths above 10 are rejected, so the empty string is valid. GAIN, SLOPE,
        /// SFT and BW use the same check with limits of 7, 7, 3 and 7.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
         {
             bool isValid = true;
             if (filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
             {
                 isValid = false;
             }
             return isValid;
         }

        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
         {
             bool isValid = true;
             if (filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
             {
                 isValid = false;
             }
             return isValid;
         }

        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
         {
             bool isValid = true;
             if (filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
             {
                 isValid = false;
             }
             return isValid;
         }

        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
         {
             bool isValid = true;
             if (filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
             {
                 isValid = false;
             }
             return isValid;
         }

        protected bool IsValidFILTER_4_BW(string filter_4_bw)
         {
             bool isValid = true;
             if (filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
             {
                 isValid = false;
             }
             return isValid;
         }

        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
         {
             bool isValid = true;
             if (filter_4_enable < 0 || filter_4_enable > 2)
             {
                 isValid = false;
             }
             else if (filter_4_enable % 1 != 0 && filter_4_enable != 2)
             {
                 isValid = false;
             }
             return isValid;
         }

        /// <summary>
        /// Accepts any uint up to 4294967040, the same cap the ID setter applies.
        /// </summary>
        protected bool IsValidID(uint id)
         {
             bool isValid = true;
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

        /// <summary>
        /// The 255-character limit has no matching payload width, because the label is never
        /// serialized by this class.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
         {
             bool isValid = true;
             if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
             {
                 isValid = false;
             }
             return isValid;
         }
        #endregion //IsValid Property
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised synchronously on the caller's thread, with the property name passed
        /// in by each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion //INotifyPropertyChanged Members

    }
}
