/*
 * Holds one filter's settings in a private struct: a type code, five length-limited strings, an
 * enable code, an ID and a label. It exposes them through checked properties that raise
 * PropertyChanged. The seven filter parameters can be written out as comma-separated config lines,
 * as single macro strings, or as a fixed-width 43-character command payload, and a payload can be
 * parsed back in. Apart from the constructor's first empty-string writes, every write path goes
 * through the property setters, so clamping, length checks and change notifications always apply.
 * The static parameter-info values give each parameter's number, width and property ID, and the
 * serializers follow the same numbering and widths.
 */
using System;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017SpeakerFILTER_2 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sole backing store for all nine values; Equals compares these fields directly instead of
        /// going through the properties.
        /// </summary>
        private STIMP017SpeakerFILTER_2 _TIMP017SpeakerFILTER_2;

        #region Constructors
        /// <summary>
        /// Strings are set to empty directly first because SetDefaultValues is virtual; a derived
        /// override that skips a field would otherwise leave its getter returning null.
        /// </summary>
        public CTIMP017SpeakerFILTER_2()
        {
            _TIMP017SpeakerFILTER_2.FILTER_2_FCY = string.Empty;
            _TIMP017SpeakerFILTER_2.FILTER_2_GAIN = string.Empty;
            _TIMP017SpeakerFILTER_2.FILTER_2_SLOPE = string.Empty;
            _TIMP017SpeakerFILTER_2.FILTER_2_SFT = string.Empty;
            _TIMP017SpeakerFILTER_2.FILTER_2_BW = string.Empty;
            _TIMP017SpeakerFILTER_2.RmrLabel = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies through the setters; a null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017SpeakerFILTER_2(CTIMP017SpeakerFILTER_2 timp017speakerfilter_2)
            : this()
        {
            SetValues(timp017speakerfilter_2);
        }
        ~CTIMP017SpeakerFILTER_2()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Type code in the range 0–11.
        /// </summary>
        public byte FILTER_2_TYPE
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_TYPE; }
            // Values above 11 are clamped instead of rejected, so assigning 200 stores 11; for a
            // byte the lower check never fires, so every assignment is stored and raises a
            // notification.
            set { byte tmpValue = value; if (tmpValue > 11) { tmpValue = 11; } if (tmpValue < 0) { tmpValue = 0; }
                if (IsValidFILTER_2_TYPE(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_TYPE = tmpValue;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Strings that are null or longer than the width limit are ignored silently, leaving the
        /// old value with no notification; an empty string is accepted.
        /// </summary>
        public string FILTER_2_FCY
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_FCY; }
            set
            {
                string tmpValue = value;
                if (IsValidFILTER_2_FCY(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_FCY = tmpValue;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }
        
        public string FILTER_2_GAIN
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_GAIN; }
            set
            {
                string tmpValue = value;
                if (IsValidFILTER_2_GAIN(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_GAIN = tmpValue;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }
        
        public string FILTER_2_SLOPE
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_SLOPE; }
            set
            {
                string tmpValue = value;
                if (IsValidFILTER_2_SLOPE(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_SLOPE = tmpValue;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }
        
        public string FILTER_2_SFT
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_SFT; }
            set
            {
                string tmpValue = value;
                if (IsValidFILTER_2_SFT(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_SFT = tmpValue;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }
        
        public string FILTER_2_BW
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_BW; }
            set
            {
                string tmpValue = value;
                if (IsValidFILTER_2_BW(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_BW = tmpValue;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
        
        public byte FILTER_2_ENABLE
        {
            get { return _TIMP017SpeakerFILTER_2.FILTER_2_ENABLE; }
            // Same clamping as FILTER_2_TYPE, but with the bound 2: assigning 9 stores 2.
            set { byte tmpValue = value; if (tmpValue > 2) { tmpValue = 2; } if (tmpValue < 0) { tmpValue = 0; }
                if (IsValidFILTER_2_ENABLE(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.FILTER_2_ENABLE = tmpValue;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
        
        public uint ID
        {
            get { return _TIMP017SpeakerFILTER_2.ID; }
            // Clamped to 4294967040; any larger uint, such as uint.MaxValue, is stored as that
            // bound.
            set { uint tmpValue = value; if (tmpValue > 4294967040) { tmpValue = 4294967040; } if (tmpValue < 0) { tmpValue = 0; }
                if (IsValidID(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.ID = tmpValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Accepts up to 255 characters; not written to any payload or config line.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017SpeakerFILTER_2.RmrLabel; }
            set
            {
                string tmpValue = value;
                if (IsValidRmrLabel(tmpValue))
                {
                    _TIMP017SpeakerFILTER_2.RmrLabel = tmpValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        #endregion
        
        #region Parameter Info
        /// <summary>
        /// Parameter numbers 1–7 match the fourth field of the config lines and the parameterNumber
        /// cases in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// MaxParameterSize values are the character widths in the command payload: 3+10+7+7+3+7+6
        /// = 43.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize { get { return 3; } }

        public static uint FILTER_2_TYPE_PropertyID { get { return 37; } }

        public static uint FILTER_2_FCY_ParameterNumber { get { return 2; } }

        public static uint FILTER_2_FCY_MaxParameterSize { get { return 10; } }

        public static uint FILTER_2_FCY_PropertyID { get { return 38; } }

        public static uint FILTER_2_GAIN_ParameterNumber { get { return 3; } }

        public static uint FILTER_2_GAIN_MaxParameterSize { get { return 7; } }

        public static uint FILTER_2_GAIN_PropertyID { get { return 39; } }

        public static uint FILTER_2_SLOPE_ParameterNumber { get { return 4; } }

        public static uint FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }

        public static uint FILTER_2_SLOPE_PropertyID { get { return 40; } }

        public static uint FILTER_2_SFT_ParameterNumber { get { return 5; } }

        public static uint FILTER_2_SFT_MaxParameterSize { get { return 3; } }

        public static uint FILTER_2_SFT_PropertyID { get { return 41; } }

        public static uint FILTER_2_BW_ParameterNumber { get { return 6; } }

        public static uint FILTER_2_BW_MaxParameterSize { get { return 7; } }

        public static uint FILTER_2_BW_PropertyID { get { return 42; } }

        public static uint FILTER_2_ENABLE_ParameterNumber { get { return 7; } }

        public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }

        public static uint FILTER_2_ENABLE_PropertyID { get { return 43; } }

        /// <summary>
        /// ID and RmrLabel have parameter number and width 0, so they are left out of the payload
        /// and the config lines.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        public static uint ID_MaxParameterSize { get { return 0; } }

        public static uint ID_PropertyID { get { return 1041; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        public static uint RmrLabel_PropertyID { get { return 65538; } }

        #endregion

        /// <summary>
        /// Goes through the setters, so any PropertyChanged subscribers get one event per field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = "";
            FILTER_2_GAIN = "";
            FILTER_2_SLOPE = "";
            FILTER_2_SFT = "";
            FILTER_2_BW = "";
            FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so values are checked again and notifications
        /// are raised on this instance.
        /// </summary>
        public void SetValues(CTIMP017SpeakerFILTER_2 timp017speakerfilter_2)
        {
            FILTER_2_TYPE = timp017speakerfilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp017speakerfilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp017speakerfilter_2.FILTER_2_GAIN;
            FILTER_2_SLOPE = timp017speakerfilter_2.FILTER_2_SLOPE;
            FILTER_2_SFT = timp017speakerfilter_2.FILTER_2_SFT;
            FILTER_2_BW = timp017speakerfilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp017speakerfilter_2.FILTER_2_ENABLE;
            ID = timp017speakerfilter_2.ID;
            RmrLabel = timp017speakerfilter_2.RmrLabel;
        }

		/// <summary>
		/// Compares all nine fields, strings by value; a non-matching type or null gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017SpeakerFILTER_2
				&& _TIMP017SpeakerFILTER_2.FILTER_2_TYPE == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_TYPE)
                && _TIMP017SpeakerFILTER_2.FILTER_2_FCY == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_FCY)
                && _TIMP017SpeakerFILTER_2.FILTER_2_GAIN == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_GAIN)
                && _TIMP017SpeakerFILTER_2.FILTER_2_SLOPE == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_SLOPE)
                && _TIMP017SpeakerFILTER_2.FILTER_2_SFT == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_SFT)
                && _TIMP017SpeakerFILTER_2.FILTER_2_BW == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_BW)
                && _TIMP017SpeakerFILTER_2.FILTER_2_ENABLE == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_ENABLE)
                && _TIMP017SpeakerFILTER_2.ID == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.ID)
                && _TIMP017SpeakerFILTER_2.RmrLabel == (((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.RmrLabel)
			);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(_TIMP017SpeakerFILTER_2.FILTER_2_TYPE)
                || IsValidFILTER_2_FCY(_TIMP017SpeakerFILTER_2.FILTER_2_FCY)
                || IsValidFILTER_2_GAIN(_TIMP017SpeakerFILTER_2.FILTER_2_GAIN)
                || IsValidFILTER_2_SLOPE(_TIMP017SpeakerFILTER_2.FILTER_2_SLOPE)
                || IsValidFILTER_2_SFT(_TIMP017SpeakerFILTER_2.FILTER_2_SFT)
                || IsValidFILTER_2_BW(_TIMP017SpeakerFILTER_2.FILTER_2_BW)
                || IsValidFILTER_2_ENABLE(_TIMP017SpeakerFILTER_2.FILTER_2_ENABLE)
                || IsValidID(_TIMP017SpeakerFILTER_2.ID)
                || IsValidRmrLabel(_TIMP017SpeakerFILTER_2.RmrLabel)
            ;
        }

        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and delegates; with ID 5 and FILTER_2_TYPE 2 the first
        /// appended line is "3,5,3,1,2\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one CRLF-terminated line per parameter in the form prefix, sub-block 3,
        /// parameter number, value; existing text in configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, FILTER_2_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, FILTER_2_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, FILTER_2_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, FILTER_2_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, FILTER_2_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, FILTER_2_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, FILTER_2_ENABLE);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString and has no trailing comma: ID 5
        /// gives "3,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// Only sub-block 3 with parameters 1–7 produces output, such as prefix "P", parameter 2
        /// and FCY "1000" giving "P,1000"; any other input leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            switch (subBlockNumber)
            {
                case 3:
                switch (parameterNumber)
                {
                    case 1: macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE); break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, FILTER_2_FCY); break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, FILTER_2_GAIN); break;
                    case 4: macrostring = string.Format("{0},{1}", prefix, FILTER_2_SLOPE); break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, FILTER_2_SFT); break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, FILTER_2_BW); break;
                    case 7: macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE); break;
                    default: break;
                }
                break;
                default: break;
            }
        }
        
        /// <summary>
        /// Returns "43" as text: the width sum from the parameter-info values, with ID adding 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint tmp = FILTER_2_TYPE_MaxParameterSize
                + FILTER_2_FCY_MaxParameterSize
                + FILTER_2_GAIN_MaxParameterSize
                + FILTER_2_SLOPE_MaxParameterSize
                + FILTER_2_SFT_MaxParameterSize
                + FILTER_2_BW_MaxParameterSize
                + FILTER_2_ENABLE_MaxParameterSize
                + ID_MaxParameterSize
            ;

            payloadLength = string.Format("{0}", tmp);
        }

        /// <summary>
        /// Field order and widths must match SetEPACommandPayload. String fields are padded
        /// with NUL, and the reader takes exactly 10, 7, 7, 3 and 7 chars for them.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The number is written with the help of C1Packet, which receives the 3-character
            // width and the value's digit count.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            // PadRight does not truncate, but the FCY setter keeps the string at 10 characters or
            // fewer, so this field is always exactly 10 wide.
            payload = payload + FILTER_2_FCY.PadRight(10, '\0');
            payload = payload + FILTER_2_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_2_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_2_SFT.PadRight(3, '\0');
            payload = payload + FILTER_2_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // ID_MaxParameterSize == 0; ignores these parameters because not changeable
            // RmrLabel_MaxParameterSize == 0; ignores these parameters because not changeable
        }

        /// <summary>
        /// Reads fields back from fixed offsets in the order GetEPACommandPayload writes them:
        /// TYPE 0–2, FCY 3–12, GAIN 13–19, SLOPE 20–26, SFT 27–29, BW 30–36, ENABLE 37–42, 43 chars
        /// in all. A shorter payload makes Substring throw ArgumentOutOfRangeException partway,
        /// leaving the earlier fields already updated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // curPosition is passed by ref, so each numeric read leaves it after the characters it
            // used, and the string reads continue from there.
            int curPosition = 0;
            // The result goes through the setter, so a parsed type above 11 is clamped to 11;
            // Convert.ToByte throws if the number is outside 0–255.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPosition, FILTER_2_TYPE_MaxParameterSize));
            // Trim removes NULs from both ends, which undoes the right-padding; a 10-character
            // value comes back unchanged.
            FILTER_2_FCY = payload.Substring(curPosition, 10).Trim(new[] {'\0'});
  curPosition+= 10;
            FILTER_2_GAIN = payload.Substring(curPosition, 7).Trim(new[] {'\0'});
  curPosition+= 7;
            FILTER_2_SLOPE = payload.Substring(curPosition, 7).Trim(new[] {'\0'});
  curPosition+= 7;
            FILTER_2_SFT = payload.Substring(curPosition, 3).Trim(new[] {'\0'});
  curPosition+= 3;
            FILTER_2_BW = payload.Substring(curPosition, 7).Trim(new[] {'\0'});
  curPosition+= 7;
            // The last field ends at offset 43; anything after it in the payload is ignored.
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPosition, FILTER_2_ENABLE_MaxParameterSize));
            // ID_MaxParameterSize == 0; ignores these parameters because not changeable
            // RmrLabel_MaxParameterSize == 0; ignores these parameters because not changeable
        }
        
        #region Validity Checking
        /// <summary>
        /// For a byte, the negative test and the remainder test can never fail, so only values
        /// above 11 are rejected.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool retval = true;

            if (filter_2_type < 0) { retval = false; }
            else if (filter_2_type > 11) { retval = false; }
            else if ((filter_2_type % 1) > 0 && filter_2_type != 11) { retval = false; }

            return retval;
        }
        
        /// <summary>
        /// Null and strings over 10 characters are rejected; the length is never negative, so
        /// length 0 is valid.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool retval = true;

            if (filter_2_fcy == null) { retval = false; }
            else if (filter_2_fcy.Length < 0) { retval = false; }
            else if (filter_2_fcy.Length > 10) { retval = false; }

            return retval;
        }
        
        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool retval = true;

            if (filter_2_gain == null) { retval = false; }
            else if (filter_2_gain.Length < 0) { retval = false; }
            else if (filter_2_gain.Length > 7) { retval = false; }

            return retval;
        }
        
        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool retval = true;

            if (filter_2_slope == null) { retval = false; }
            else if (filter_2_slope.Length < 0) { retval = false; }
            else if (filter_2_slope.Length > 7) { retval = false; }

            return retval;
        }
        
        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool retval = true;

            if (filter_2_sft == null) { retval = false; }
            else if (filter_2_sft.Length < 0) { retval = false; }
            else if (filter_2_sft.Length > 3) { retval = false; }

            return retval;
        }
        
        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool retval = true;

            if (filter_2_bw == null) { retval = false; }
            else if (filter_2_bw.Length < 0) { retval = false; }
            else if (filter_2_bw.Length > 7) { retval = false; }

            return retval;
        }
        
        /// <summary>
        /// Same pattern as the type check: for a byte, only values above 2 return false.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool retval = true;

            if (filter_2_enable < 0) { retval = false; }
            else if (filter_2_enable > 2) { retval = false; }
            else if ((filter_2_enable % 1) > 0 && filter_2_enable != 2) { retval = false; }

            return retval;
        }
        
        /// <summary>
        /// Only IDs above 4294967040 fail; the uint lower-bound and remainder tests always pass.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retval = true;

            if (id < 0) { retval = false; }
            else if (id > 4294967040) { retval = false; }
            else if ((id % 1) > 0 && id != 4294967040) { retval = false; }

            return retval;
        }

        /// <summary>
        /// Limit is 255 characters; null fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retval = true;

            if (rmrlabel == null) { retval = false; }
            else if (rmrlabel.Length < 0) { retval = false; }
            else if (rmrlabel.Length > 255) { retval = false; }

            return retval;
        }

        #endregion Validity Checking

        /// <summary>
        /// Gates OnPropertyChanged; while false, setters still store values but raise no event.
        /// </summary>
        private bool _SendNotification = true;

        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only after a setter has accepted a value; the argument is the property name as a
        /// string.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged Members

        /// <summary>
        /// Sequential layout with Pack = 1 only affects marshalling; in managed code it serves as a
        /// value-type holder for the fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerFILTER_2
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
    }
}
