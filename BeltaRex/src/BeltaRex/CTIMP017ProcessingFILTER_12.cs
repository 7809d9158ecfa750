/*
 * Holds the settings of one filter block (a type code, five text fields, an enable code, an ID and
 * a label) in a private struct, and exposes each through a property whose setter clamps or checks
 * the value, stores it and raises PropertyChanged. The static parameter-number and size tables
 * match the text formats built below: configuration lines and macro strings tagged with block
 * number 15, and a fixed-width command payload. GetEPACommandPayload and SetEPACommandPayload must
 * agree on field order and widths, because decoding walks the payload with a running index. A new
 * instance is filled with defaults, or with defaults and then another instance's values through
 * the same setters.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;


namespace BeltaRex
{
    public class CTIMP017ProcessingFILTER_12 : INotifyPropertyChanged
    {
        #region Constructors and destructor
        /// <summary>
        /// The struct's string fields start as null, so they are set to empty here, before any
        /// setter runs, so that the getters return empty strings rather than null. SetDefaultValues
        /// is virtual, so an override in a derived class runs at this point, before that class's
        /// own constructor body.
        /// </summary>
        public CTIMP017ProcessingFILTER_12()
        {
            _TIMP017ProcessingFILTER_12.FILTER_12_FCY = string.Empty;
            _TIMP017ProcessingFILTER_12.FILTER_12_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_12.FILTER_12_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_12.FILTER_12_SFT = string.Empty;
            _TIMP017ProcessingFILTER_12.FILTER_12_BW = string.Empty;
            _TIMP017ProcessingFILTER_12.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies another instance. this() first applies the defaults, and then SetValues passes
        /// each source value through the setters, so every copied value is checked again. A null
        /// argument throws NullReferenceException when its first property is read.
        /// </summary>
        public CTIMP017ProcessingFILTER_12(CTIMP017ProcessingFILTER_12 timp017processingfilter_12)
            : this()
        {
            SetValues(timp017processingfilter_12);
        }

        ~CTIMP017ProcessingFILTER_12()
        {
        }
        #endregion Constructors and destructor

        #region Structures and enumerations
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in the declared order with no padding
        /// if the struct is ever marshalled. CharSet.Auto lets the platform choose how the string
        /// fields are encoded.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017ProcessingFILTER_12
        {
            public byte FILTER_12_TYPE;
            public String FILTER_12_FCY;
            public String FILTER_12_GAIN;
            public String FILTER_12_SLOPE;
            public String FILTER_12_SFT;
            public String FILTER_12_BW;
            public byte FILTER_12_ENABLE;
            public uint ID;
            public String RmrLabel;
        }

        #endregion Structures and enumerations

        #region Member variables and properties
        /// <summary>
        /// The single backing store for every property. Equals and IsValid read it directly, and
        /// the setters are the only shown code that writes it, apart from the constructor.
        /// </summary>
        private STIMP017ProcessingFILTER_12 _TIMP017ProcessingFILTER_12;
        public byte FILTER_12_TYPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_TYPE;
            }
            // Values above 11 are clamped to 11 rather than rejected, so 200 is stored as 11. The
            // event is raised even when the stored value does not change.
            set
            {
                byte myValue = value;

                if (myValue > 11)
                    myValue = 11;
                else if (myValue < 0)
                    myValue = 0;
                if (IsValidFILTER_12_TYPE(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_TYPE = myValue;
                    OnPropertyChanged("FILTER_12_TYPE");
                }

            }
        }
        public String FILTER_12_FCY
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_FCY;
            }
            // A null value or one longer than 10 characters fails the check and is dropped
            // silently. The old value stays, and no event is raised. For example, an 11-character
            // string leaves FILTER_12_FCY as it was.
            set
            {
                String myValue = value;

                if (IsValidFILTER_12_FCY(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_FCY = myValue;
                    OnPropertyChanged("FILTER_12_FCY");
                }

            }
        }
        public String FILTER_12_GAIN
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_GAIN;
            }
            // Accepts any non-null string of up to 7 characters, the empty string included.
            // Anything else is ignored without an error.
            set
            {
                String myValue = value;

                if (IsValidFILTER_12_GAIN(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_GAIN = myValue;
                    OnPropertyChanged("FILTER_12_GAIN");
                }

            }
        }
        public String FILTER_12_SLOPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_SLOPE;
            }
            // Same rule as FILTER_12_GAIN: non-null and at most 7 characters, or the value is left
            // unchanged.
            set
            {
                String myValue = value;

                if (IsValidFILTER_12_SLOPE(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_SLOPE = myValue;
                    OnPropertyChanged("FILTER_12_SLOPE");
                }

            }
        }
        public String FILTER_12_SFT
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_SFT;
            }
            // The limit here is 3 characters, which matches the 3-character slot this field fills
            // in the command payload.
            set
            {
                String myValue = value;

                if (IsValidFILTER_12_SFT(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_SFT = myValue;
                    OnPropertyChanged("FILTER_12_SFT");
                }

            }
        }
        public String FILTER_12_BW
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_BW;
            }
            // Accepts non-null strings of up to 7 characters, which matches the 7-character
            // payload slot.
            set
            {
                String myValue = value;

                if (IsValidFILTER_12_BW(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_BW = myValue;
                    OnPropertyChanged("FILTER_12_BW");
                }

            }
        }
        public byte FILTER_12_ENABLE
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE;
            }
            // Clamps to the range 0 to 2, so a value of 5 is stored as 2 and then announced.
            set
            {
                byte myValue = value;

                if (myValue > 2)
                    myValue = 2;
                else if (myValue < 0)
                    myValue = 0;
                if (IsValidFILTER_12_ENABLE(myValue))
                {
                    _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE = myValue;
                    OnPropertyChanged("FILTER_12_ENABLE");
                }

            }
        }
        public uint ID
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.ID;
            }
            // Values above 4294967040 are clamped to that limit, so uint.MaxValue (4294967295) is
            // stored as 4294967040.
            set
            {
                uint myValue = value;

                if (myValue > 4294967040)
                    myValue = 4294967040;
                else if (myValue < 0)
                    myValue = 0;
                if (IsValidID(myValue))
                {
                    _TIMP017ProcessingFILTER_12.ID = myValue;
                    OnPropertyChanged("ID");
                }

            }
        }
        public String RmrLabel
        {
            get
            {
                return _TIMP017ProcessingFILTER_12.RmrLabel;
            }
            // Allows up to 255 characters. This label does not appear in any of the configuration,
            // macro or payload strings built below.
            set
            {
                String myValue = value;

                if (IsValidRmrLabel(myValue))
                {
                    _TIMP017ProcessingFILTER_12.RmrLabel = myValue;
                    OnPropertyChanged("RmrLabel");
                }

            }
        }

        /// <summary>
        /// Gates OnPropertyChanged. It starts as true, and when it is false no setter raises an
        /// event.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Member variables and properties

        #region Member functions
        /// <summary>
        /// These three values per field match the code below: ParameterNumber is the index used in
        /// the config lines and macro cases, and MaxParameterSize is the slot width in the command
        /// payload. ID and RmrLabel have number and size 0 and take no slot.
        /// </summary>
        public static uint FILTER_12_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_12_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_12_TYPE_PropertyID { get { return 197; } }
        public static uint FILTER_12_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_12_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_12_FCY_PropertyID { get { return 198; } }
        public static uint FILTER_12_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_12_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_GAIN_PropertyID { get { return 199; } }
        public static uint FILTER_12_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_12_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_SLOPE_PropertyID { get { return 200; } }
        public static uint FILTER_12_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_12_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_12_SFT_PropertyID { get { return 201; } }
        public static uint FILTER_12_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_12_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_BW_PropertyID { get { return 202; } }
        public static uint FILTER_12_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_12_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_12_ENABLE_PropertyID { get { return 203; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Goes through the setters, so each default is checked and raises PropertyChanged like any
        /// other assignment.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_12_TYPE = 0;
            FILTER_12_FCY = "";
            FILTER_12_GAIN = "";
            FILTER_12_SLOPE = "";
            FILTER_12_SFT = "";
            FILTER_12_BW = "";
            FILTER_12_ENABLE = 0;
            ID = 0;
            RmrLabel = "";

        }

        /// <summary>
        /// Copies field by field through the setters. A value the source holds therefore passes the
        /// same checks on the way in, and each assignment raises an event.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_12 timp017processingfilter_12)
        {
            FILTER_12_TYPE = timp017processingfilter_12.FILTER_12_TYPE;
            FILTER_12_FCY = timp017processingfilter_12.FILTER_12_FCY;
            FILTER_12_GAIN = timp017processingfilter_12.FILTER_12_GAIN;
            FILTER_12_SLOPE = timp017processingfilter_12.FILTER_12_SLOPE;
            FILTER_12_SFT = timp017processingfilter_12.FILTER_12_SFT;
            FILTER_12_BW = timp017processingfilter_12.FILTER_12_BW;
            FILTER_12_ENABLE = timp017processingfilter_12.FILTER_12_ENABLE;
            ID = timp017processingfilter_12.ID;
            RmrLabel = timp017processingfilter_12.RmrLabel;
        }
        /// <summary>
        /// Compares all nine stored fields. The strings are compared by content, so two separately
        /// built instances with the same values are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017ProcessingFILTER_12 && _TIMP017ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_TYPE && _TIMP017ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_FCY && _TIMP017ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_GAIN && _TIMP017ProcessingFILTER_12.FILTER_12_SLOPE == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_SLOPE && _TIMP017ProcessingFILTER_12.FILTER_12_SFT == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_SFT && _TIMP017ProcessingFILTER_12.FILTER_12_BW == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_BW && _TIMP017ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.FILTER_12_ENABLE && _TIMP017ProcessingFILTER_12.ID == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.ID && _TIMP017ProcessingFILTER_12.RmrLabel == ((CTIMP017ProcessingFILTER_12)other)._TIMP017ProcessingFILTER_12.RmrLabel);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidFILTER_12_TYPE(_TIMP017ProcessingFILTER_12.FILTER_12_TYPE) || IsValidFILTER_12_FCY(_TIMP017ProcessingFILTER_12.FILTER_12_FCY) || IsValidFILTER_12_GAIN(_TIMP017ProcessingFILTER_12.FILTER_12_GAIN) || IsValidFILTER_12_SLOPE(_TIMP017ProcessingFILTER_12.FILTER_12_SLOPE) || IsValidFILTER_12_SFT(_TIMP017ProcessingFILTER_12.FILTER_12_SFT) || IsValidFILTER_12_BW(_TIMP017ProcessingFILTER_12.FILTER_12_BW) || IsValidFILTER_12_ENABLE(_TIMP017ProcessingFILTER_12.FILTER_12_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_12.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_12.RmrLabel));
        }


        /// <summary>
        /// Builds the prefix "15,&lt;ID&gt;," and hands it to the overload. For example, with ID 3
        /// every line starts with "15,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string sConfigBeginning = string.Format("{0},{1},", 15, ID);

            GetEPAConfigString(sConfigBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven lines, one per numbered parameter, in the form prefix, 15, parameter
        /// number, value, each ending in CRLF. With the prefix "15,3," and FILTER_12_TYPE 4, the
        /// first line is "15,3,15,1,4". The caller must clear configString if it should not keep
        /// earlier text.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 1, FILTER_12_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 2, FILTER_12_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 3, FILTER_12_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 4, FILTER_12_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 5, FILTER_12_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 6, FILTER_12_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 7, FILTER_12_ENABLE);
        }

        /// <summary>
        /// Unlike the config string, this replaces configString instead of appending to it and has
        /// no trailing comma or line break. For example, ID 3 gives "15,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 15, ID);
        }



        /// <summary>
        /// Only block 15 with a parameter number from 1 to 7 sets macrostring. Any other
        /// combination leaves it unchanged. The result is the prefix and the value only, so prefix
        /// "M" with parameter 2 and FILTER_12_FCY "1000" gives "M,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp;

            temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 15)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_12_ENABLE);
                        break;
                }
            }
        }
        /// <summary>
        /// Sums the per-field slot widths: 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43". It
        /// is built from the static sizes, not from the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint iTemp;

            iTemp = FILTER_12_TYPE_MaxParameterSize + FILTER_12_FCY_MaxParameterSize + FILTER_12_GAIN_MaxParameterSize + FILTER_12_SLOPE_MaxParameterSize + FILTER_12_SFT_MaxParameterSize + FILTER_12_BW_MaxParameterSize + FILTER_12_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iTemp);
        }
        /// <summary>
        /// Appends to the existing payload rather than replacing it. The field order must stay in
        /// step with SetEPACommandPayload. The text fields are padded with NUL to their widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields go through C1Packet with the slot size and the digit count of the
            // value. The text fields below cannot exceed their widths after the setter checks, so
            // PadRight makes each one exactly that wide: FILTER_12_FCY "1000" becomes "1000" plus
            // six NULs.
            payload += C1Packet.ConvertNumberToString(FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, FILTER_12_TYPE.ToString().Length);
            payload += FILTER_12_FCY.PadRight(10, '\0');
            payload += FILTER_12_GAIN.PadRight(7, '\0');
            payload += FILTER_12_SLOPE.PadRight(7, '\0');
            payload += FILTER_12_SFT.PadRight(3, '\0');
            payload += FILTER_12_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, FILTER_12_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Decodes in the same order and with the same widths as GetEPACommandPayload. The ID and
        /// RmrLabel are not read and stay as they were.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index;

            index = 0;
            // index is passed by ref so the helper can move it past the number; the fixed-width
            // text slots are then read from that position. Convert.ToByte throws OverflowException
            // for a number outside 0 to 255, and the setter then clamps a value such as 15 down to
            // 11.
            FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_12_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is too short for the
            // slot. Trim('\0') strips the NUL padding, so the setter always receives at most 10
            // characters.
            FILTER_12_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            FILTER_12_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_12_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_12_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            FILTER_12_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // Reads the enable code from wherever the text slots ended. The setter clamps any
            // value above 2 to 2.
            FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_12_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts any value from 0 to 11. The setter clamps before calling this, so assignments
        /// through FILTER_12_TYPE always pass.
        /// </summary>
        protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
        {
            bool bValid;

            bValid = true;
            if (filter_12_type < 0 || filter_12_type > 11)
                bValid = false;
            else if (filter_12_type % 1 != 0 && filter_12_type != 11)
                bValid = false;
            return bValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 10 characters. An empty string passes.
        /// </summary>
        protected bool IsValidFILTER_12_FCY(String filter_12_fcy)
        {
            bool bValid;

            bValid = true;
            if (filter_12_fcy == null || filter_12_fcy.Length < 0 || filter_12_fcy.Length > 10)
                bValid = false;
            return bValid;
        }
        protected bool IsValidFILTER_12_GAIN(String filter_12_gain)
        {
            bool bValid;

            bValid = true;
            if (filter_12_gain == null || filter_12_gain.Length < 0 || filter_12_gain.Length > 7)
                bValid = false;
            return bValid;
        }
        protected bool IsValidFILTER_12_SLOPE(String filter_12_slope)
        {
            bool bValid;

            bValid = true;
            if (filter_12_slope == null || filter_12_slope.Length < 0 || filter_12_slope.Length > 7)
                bValid = false;
            return bValid;
        }
        protected bool IsValidFILTER_12_SFT(String filter_12_sft)
        {
            bool bValid;

            bValid = true;
            if (filter_12_sft == null || filter_12_sft.Length < 0 || filter_12_sft.Length > 3)
                bValid = false;
            return bValid;
        }
        protected bool IsValidFILTER_12_BW(String filter_12_bw)
        {
            bool bValid;

            bValid = true;
            if (filter_12_bw == null || filter_12_bw.Length < 0 || filter_12_bw.Length > 7)
                bValid = false;
            return bValid;
        }
        /// <summary>
        /// Accepts 0 to 2, the same range the FILTER_12_ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
        {
            bool bValid;

            bValid = true;
            if (filter_12_enable < 0 || filter_12_enable > 2)
                bValid = false;
            else if (filter_12_enable % 1 != 0 && filter_12_enable != 2)
                bValid = false;
            return bValid;
        }
        /// <summary>
        /// Accepts any value up to 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bValid;

            bValid = true;
            if (id < 0 || id > 4294967040)
                bValid = false;
            else if (id % 1 != 0 && id != 4294967040)
                bValid = false;
            return bValid;
        }
        /// <summary>
        /// Rejects null and labels longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool bValid;

            bValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                bValid = false;
            return bValid;
        }
        #endregion Member functions

        #region Event management
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true. The property name passed in becomes PropertyChangedEventArgs.PropertyName.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));

        }
        #endregion Event management
    }


}
