/*
 * Holds a record of nine values (a numeric type code, five text values, an enable code, an ID and
 * a label) and converts it to and from the comma-separated config, macro and fixed-width payload
 * strings. Every write goes through a property setter that clamps numeric input, checks it with
 * the matching IsValid method, stores it in one private struct and raises PropertyChanged. The
 * static ParameterNumber and MaxParameterSize properties tie each field to its position and width.
 * GetEPACommandPayload and SetEPACommandPayload must walk the fields in the same order and widths
 * for a payload to round-trip.
 */
using System;
using Common;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017ProcessingFILTER_10 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. The layout attribute only matters if the struct is
        /// marshaled; within this class it is a plain holder read and written by the properties,
        /// Equals and the validators.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_10
        {
            public byte FILTER_10_TYPE;
            public string FILTER_10_FCY;
            public string FILTER_10_GAIN;
            public string FILTER_10_SLOPE;
            public string FILTER_10_SFT;
            public string FILTER_10_BW;
            public byte FILTER_10_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Single shared state for the instance; the getters read it directly, while all writes go
        /// through the validating setters.
        /// </summary>
        private STIMP017ProcessingFILTER_10 _TIMP017ProcessingFILTER_10;
        /// <summary>
        /// Gates OnPropertyChanged. It starts true, so every accepted setter call raises
        /// PropertyChanged by default.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start as null, so they are set to empty first so that none is
        /// null before SetDefaultValues runs. SetDefaultValues is virtual, so a derived override
        /// runs here before the derived constructor body.
        /// </summary>
        public CTIMP017ProcessingFILTER_10()
        {
            _TIMP017ProcessingFILTER_10.FILTER_10_FCY = string.Empty;
            _TIMP017ProcessingFILTER_10.FILTER_10_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_10.FILTER_10_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_10.FILTER_10_SFT = string.Empty;
            _TIMP017ProcessingFILTER_10.FILTER_10_BW = string.Empty;
            _TIMP017ProcessingFILTER_10.RmrLabel = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies defaults, then SetValues copies each value
        /// through the setters, so the values are clamped and validated again. A null argument
        /// throws NullReferenceException on the first property read.
        /// </summary>
        public CTIMP017ProcessingFILTER_10(CTIMP017ProcessingFILTER_10 timp017processingfilter_10) : this()
        {
            SetValues(timp017processingfilter_10);
        }

        ~CTIMP017ProcessingFILTER_10()
        {
        }

        #region Properties

        /// <summary>
        /// Stored as a byte and written to text in decimal. FILTER_10_TYPE_MaxParameterSize gives
        /// it 3 characters in the payload.
        /// </summary>
        public byte FILTER_10_TYPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_TYPE;
            }

            set
            {
                byte value1 = value;
                // Clamps instead of rejecting. Setting 20 stores 11 and raises PropertyChanged as
                // for any accepted value.
                if (value1 > 11)
                    value1 = 11;
                if (value1 < 0)
                    value1 = 0;

                // Because the value is already clamped to 0..11, this check passes for any byte
                // that comes through the setter.
                if (IsValidFILTER_10_TYPE(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_TYPE = value1;
                    OnPropertyChanged("FILTER_10_TYPE");
                }
            }
        }

        public string FILTER_10_FCY
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_FCY;
            }

            set
            {
                string value1 = value;

                // A null or over-long string fails the check. The old value is kept and no
                // notification is raised, so the caller gets no error. For example, an
                // 11-character string is dropped because the limit is 10.
                if (IsValidFILTER_10_FCY(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_FCY = value1;
                    OnPropertyChanged("FILTER_10_FCY");
                }
            }
        }

        public string FILTER_10_GAIN
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_GAIN;
            }

            set
            {
                string value1 = value;

                // Accepts null-free strings of up to 7 characters, the same width
                // GetEPACommandPayload pads to.
                if (IsValidFILTER_10_GAIN(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_GAIN = value1;
                    OnPropertyChanged("FILTER_10_GAIN");
                }
            }
        }

        public string FILTER_10_SLOPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_SLOPE;
            }

            set
            {
                string value1 = value;

                // Accepts strings of up to 7 characters; anything else is ignored silently.
                if (IsValidFILTER_10_SLOPE(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_SLOPE = value1;
                    OnPropertyChanged("FILTER_10_SLOPE");
                }
            }
        }

        public string FILTER_10_SFT
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_SFT;
            }

            set
            {
                string value1 = value;

                // The limit here is 3 characters, the narrowest text field in the payload.
                if (IsValidFILTER_10_SFT(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_SFT = value1;
                    OnPropertyChanged("FILTER_10_SFT");
                }
            }
        }

        public string FILTER_10_BW
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_BW;
            }

            set
            {
                string value1 = value;

                // Accepts strings of up to 7 characters, matching FILTER_10_BW_MaxParameterSize.
                if (IsValidFILTER_10_BW(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_BW = value1;
                    OnPropertyChanged("FILTER_10_BW");
                }
            }
        }

        public byte FILTER_10_ENABLE
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.FILTER_10_ENABLE;
            }

            set
            {
                byte value1 = value;
                // Clamps to 0..2, so setting 5 stores 2.
                if (value1 > 2)
                    value1 = 2;
                if (value1 < 0)
                    value1 = 0;

                if (IsValidFILTER_10_ENABLE(value1))
                {
                    _TIMP017ProcessingFILTER_10.FILTER_10_ENABLE = value1;
                    OnPropertyChanged("FILTER_10_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.ID;
            }

            set
            {
                uint value1 = value;
                // Clamps to 0xffffff00, so setting 0xffffffff stores 0xffffff00.
                if (value1 > 0xffffff00)
                    value1 = 0xffffff00;
                if (value1 < 0)
                    value1 = 0;

                if (IsValidID(value1))
                {
                    _TIMP017ProcessingFILTER_10.ID = value1;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP017ProcessingFILTER_10.RmrLabel;
            }

            set
            {
                string value1 = value;

                // The label is not part of any payload or config string; it only has to be
                // non-null and at most 255 characters long.
                if (IsValidRmrLabel(value1))
                {
                    _TIMP017ProcessingFILTER_10.RmrLabel = value1;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 are the indexes written by GetEPAConfigString and
        /// matched by the switch in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_10_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values are summed by GetEPAPayloadLength. For the text fields they
        /// equal the PadRight and Substring widths used by the payload methods.
        /// </summary>
        public static uint FILTER_10_TYPE_MaxParameterSize
        {
            get { return (3); }
        }

        public static uint FILTER_10_TYPE_PropertyID
        {
            get { return 183; }
        }

        public static uint FILTER_10_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_10_FCY_MaxParameterSize
        {
            get { return (10); }
        }

        public static uint FILTER_10_FCY_PropertyID
        {
            get { return 184; }
        }

        public static uint FILTER_10_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_10_GAIN_MaxParameterSize
        {
            get { return (7); }
        }

        public static uint FILTER_10_GAIN_PropertyID
        {
            get { return 185; }
        }

        public static uint FILTER_10_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_10_SLOPE_MaxParameterSize
        {
            get { return (7); }
        }

        public static uint FILTER_10_SLOPE_PropertyID
        {
            get { return 186; }
        }

        public static uint FILTER_10_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_10_SFT_MaxParameterSize
        {
            get { return (3); }
        }

        public static uint FILTER_10_SFT_PropertyID
        {
            get { return 187; }
        }

        public static uint FILTER_10_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_10_BW_MaxParameterSize
        {
            get { return (7); }
        }

        public static uint FILTER_10_BW_PropertyID
        {
            get { return 188; }
        }

        public static uint FILTER_10_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static uint FILTER_10_ENABLE_MaxParameterSize
        {
            get { return (6); }
        }

        public static uint FILTER_10_ENABLE_PropertyID
        {
            get { return 189; }
        }

        /// <summary>
        /// ID and RmrLabel have a parameter number and size of 0; neither is written to the command
        /// payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return (0); }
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
            get { return (0); }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged if
        /// a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_10_TYPE = 0;
            FILTER_10_FCY = "";
            FILTER_10_GAIN = "";
            FILTER_10_SLOPE = "";
            FILTER_10_SFT = "";
            FILTER_10_BW = "";
            FILTER_10_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so the
        /// target's validation and notifications apply to every value.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_10 timp017processingfilter_10)
        {
            FILTER_10_TYPE = timp017processingfilter_10.FILTER_10_TYPE;
            FILTER_10_FCY = timp017processingfilter_10.FILTER_10_FCY;
            FILTER_10_GAIN = timp017processingfilter_10.FILTER_10_GAIN;
            FILTER_10_SLOPE = timp017processingfilter_10.FILTER_10_SLOPE;
            FILTER_10_SFT = timp017processingfilter_10.FILTER_10_SFT;
            FILTER_10_BW = timp017processingfilter_10.FILTER_10_BW;
            FILTER_10_ENABLE = timp017processingfilter_10.FILTER_10_ENABLE;
            ID = timp017processingfilter_10.ID;
            RmrLabel = timp017processingfilter_10.RmrLabel;
        }

        /// <summary>
        /// Fields are compared by value, with strings compared by content. A null or a different
        /// type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if ((other as CTIMP017ProcessingFILTER_10) == null)
            {
                return (false);
            }

            return _TIMP017ProcessingFILTER_10.FILTER_10_TYPE == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_TYPE
				&& _TIMP017ProcessingFILTER_10.FILTER_10_FCY == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_FCY
				&& _TIMP017ProcessingFILTER_10.FILTER_10_GAIN == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_GAIN
				&& _TIMP017ProcessingFILTER_10.FILTER_10_SLOPE == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_SLOPE
				&& _TIMP017ProcessingFILTER_10.FILTER_10_SFT == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_SFT
				&& _TIMP017ProcessingFILTER_10.FILTER_10_BW == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_BW
				&& _TIMP017ProcessingFILTER_10.FILTER_10_ENABLE == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.FILTER_10_ENABLE
				&& _TIMP017ProcessingFILTER_10.ID == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.ID
				&& _TIMP017ProcessingFILTER_10.RmrLabel == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.RmrLabel;
        }

        /// <summary>
        /// Returns the base object hash, so two instances that Equals treats as equal can return
        /// different values.
        /// </summary>
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_10_TYPE(_TIMP017ProcessingFILTER_10.FILTER_10_TYPE)
                || IsValidFILTER_10_FCY(_TIMP017ProcessingFILTER_10.FILTER_10_FCY)
                || IsValidFILTER_10_GAIN(_TIMP017ProcessingFILTER_10.FILTER_10_GAIN)
                || IsValidFILTER_10_SLOPE(_TIMP017ProcessingFILTER_10.FILTER_10_SLOPE)
                || IsValidFILTER_10_SFT(_TIMP017ProcessingFILTER_10.FILTER_10_SFT)
                || IsValidFILTER_10_BW(_TIMP017ProcessingFILTER_10.FILTER_10_BW)
                || IsValidFILTER_10_ENABLE(_TIMP017ProcessingFILTER_10.FILTER_10_ENABLE)
                || IsValidID(_TIMP017ProcessingFILTER_10.ID)
                || IsValidRmrLabel(_TIMP017ProcessingFILTER_10.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix from the fixed value 13 and the ID. With ID 5 the prefix is "13,5,"
        /// and the first appended line is "13,5,13,1,&lt;type&gt;".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)13, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter number 1 to 7. Clear configString
        /// before the call if only this record is wanted.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 1, this.FILTER_10_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 2, this.FILTER_10_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 3, this.FILTER_10_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 4, this.FILTER_10_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 5, this.FILTER_10_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 6, this.FILTER_10_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13), 7, this.FILTER_10_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. With ID 5 it becomes "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", ((ushort)13), this.ID);
        }

        /// <summary>
        /// macrostring changes only when subBlockNumber is 13 and parameterNumber is 1 to 7;
        /// otherwise it keeps its previous value. With prefix "P", parameter 2 and FCY "1000", the
        /// result is "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_TYPE);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_FCY);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_GAIN);
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_SLOPE);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_SFT);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_BW);
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_10_ENABLE);
                        break;

                }
            }


            return;
        }

        /// <summary>
        /// Sums the maximum sizes: 3+10+7+7+3+7+6+0 = 43. RmrLabel is not included, and neither are
        /// the actual value lengths.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint result = FILTER_10_TYPE_MaxParameterSize
                        + FILTER_10_FCY_MaxParameterSize
                        + FILTER_10_GAIN_MaxParameterSize
                        + FILTER_10_SLOPE_MaxParameterSize
                        + FILTER_10_SFT_MaxParameterSize
                        + FILTER_10_BW_MaxParameterSize
                        + FILTER_10_ENABLE_MaxParameterSize
                        + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", result);
        }

        /// <summary>
        /// Appends to payload, so the caller must clear it first. Only the numeric fields go
        /// through ConvertNumberToString with their maximum sizes; the string fields are padded
        /// with NUL to theirs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the digit count of the current value. A type of 7 passes 1,
            // and a type of 11 passes 2.
            payload += C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);
            payload += FILTER_10_FCY.PadRight(10, '\0');
            payload += FILTER_10_GAIN.PadRight(7, '\0');
            payload += FILTER_10_SLOPE.PadRight(7, '\0');
            payload += FILTER_10_SFT.PadRight(3, '\0');
            payload += FILTER_10_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order and widths that GetEPACommandPayload writes them.
        /// startIndex is passed by ref to ConvertStringToNumber, and the Substring call that
        /// follows reads from whatever index it leaves.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;

            // Assigning through the setter applies the clamp to 0..11 to the parsed number.
            this.FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_10_TYPE_MaxParameterSize));
            // Trim strips NUL from both ends, so padding is removed. A payload too short for the
            // 10-character window throws ArgumentOutOfRangeException from Substring.
            this.FILTER_10_FCY = (payload.Substring(startIndex, 10).Trim(new char[] { (char)0x00 }));
            startIndex += 10;
            this.FILTER_10_GAIN = (payload.Substring(startIndex, 7).Trim(new char[] { (char)0x00 }));
            startIndex += 7;
            this.FILTER_10_SLOPE = (payload.Substring(startIndex, 7).Trim(new char[] { (char)0x00 }));
            startIndex += 7;
            this.FILTER_10_SFT = (payload.Substring(startIndex, 3).Trim(new char[] { (char)0x00 }));
            startIndex += 3;
            this.FILTER_10_BW = (payload.Substring(startIndex, 7).Trim(new char[] { (char)0x00 }));
            startIndex += 7;
            // This value is parsed from the index left after the BW field, at 34 characters past
            // the end of the type field.
            this.FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_10_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 to 11 inclusive.
        /// </summary>
        protected bool IsValidFILTER_10_TYPE(byte filter_10_type)
        {
            bool isValid = true;

            if ((filter_10_type < 0) || (filter_10_type > 11))
            {
                isValid = false;
            }
            else
            {
                if (filter_10_type % 1 != 0)
                {
                    if (filter_10_type != 11)
                    {
                        isValid = false;
                    }
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts an empty string, so an empty value always passes. Only null or more than 10
        /// characters fails.
        /// </summary>
        protected bool IsValidFILTER_10_FCY(string filter_10_fcy)
        {
            bool isValid = true;

            if ((filter_10_fcy == null) || (filter_10_fcy.Length < 0) || (filter_10_fcy.Length > 10))
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_10_GAIN(string filter_10_gain)
        {
            bool isValid = true;

            if ((filter_10_gain == null) || (filter_10_gain.Length < 0) || (filter_10_gain.Length > 7))
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_10_SLOPE(string filter_10_slope)
        {
            bool isValid = true;

            if ((filter_10_slope == null) || (filter_10_slope.Length < 0) || (filter_10_slope.Length > 7))
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_10_SFT(string filter_10_sft)
        {
            bool isValid = true;

            if ((filter_10_sft == null) || (filter_10_sft.Length < 0) || (filter_10_sft.Length > 3))
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_10_BW(string filter_10_bw)
        {
            bool isValid = true;

            if ((filter_10_bw == null) || (filter_10_bw.Length < 0) || (filter_10_bw.Length > 7))
            {
                isValid = false;
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidFILTER_10_ENABLE(byte filter_10_enable)
        {
            bool isValid = true;

            if ((filter_10_enable < 0) || (filter_10_enable > 2))
            {
                isValid = false;
            }
            else
            {
                if (filter_10_enable % 1 != 0)
                {
                    if (filter_10_enable != 2)
                    {
                        isValid = false;
                    }
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts any value up to 0xffffff00 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if ((id < 0) || (id > 0xffffff00))
            {
                isValid = false;
            }
            else
            {
                if (id % 1 != 0)
                {
                    if (id != 0xffffff00)
                    {
                        isValid = false;
                    }
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Allows an empty label and up to 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return (isValid);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true. The property name passed is the one each setter hard-codes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
