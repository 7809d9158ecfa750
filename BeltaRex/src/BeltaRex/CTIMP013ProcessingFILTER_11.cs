/*
 * Holds one set of filter settings (type, FCY, gain, slope, SFT, BW, enable) plus an ID and a
 * label in a private packed struct, and converts them to and from text for sub-block 14. Every
 * property setter clamps and/or validates a value before writing it into the struct and raising
 * PropertyChanged. Defaults, copying and payload parsing all assign through those setters, so they
 * all pass the same checks. The EPA methods turn the seven filter fields into config lines, a
 * single macro value, a fixed-width command payload and that payload's length.
 * SetEPACommandPayload reads a payload back in the same field order and widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Bindable wrapper around STIMP013ProcessingFILTER_11. All state lives in the one struct
    /// field, and the public properties are the only way it changes after construction.
    /// </summary>
    public class CTIMP013ProcessingFILTER_11 : INotifyPropertyChanged
    {
        #region Local Structures

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
        /// between them. CharSet.Auto governs how the String members would be marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFILTER_11
        {
            public byte FILTER_11_TYPE;
            public String FILTER_11_FCY;
            public String FILTER_11_GAIN;
            public String FILTER_11_SLOPE;
            public String FILTER_11_SFT;
            public String FILTER_11_BW;
            public byte FILTER_11_ENABLE;
            /// <summary>
            /// ID and RmrLabel are stored and compared alongside the filter fields, but the
            /// payload, config and macro methods never emit them.
            /// </summary>
            public UInt32 ID;
            public String RmrLabel;
        }

        #endregion

        #region Constructors and finalizers

        /// <summary>
        /// The string fields start as empty rather than null, and then SetDefaultValues assigns
        /// every field through its setter. PropertyChanged has no subscribers yet at this point, so
        /// no events fire during construction.
        /// </summary>
        public CTIMP013ProcessingFILTER_11()
        {
            _TIMP013ProcessingFILTER_11.FILTER_11_FCY = string.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_SFT = string.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_BW = string.Empty;
            _TIMP013ProcessingFILTER_11.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so each
        /// copied value is validated again. A null argument fails inside SetValues on the first
        /// property read.
        /// </summary>
        public CTIMP013ProcessingFILTER_11(CTIMP013ProcessingFILTER_11 timp013processingfilter_11)
            : this()
        {
            SetValues(timp013processingfilter_11);
        }

        ~CTIMP013ProcessingFILTER_11()
        {
        }

        #endregion

        #region Attributes

        public byte FILTER_11_TYPE
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_TYPE; }
            // Values above 11 are clamped to 11, for example 200 becomes 11, so the validator
            // always accepts what reaches it. PropertyChanged is raised on every assignment, even
            // when the value is unchanged.
            set
            {
                byte tempValue = value;
                if (tempValue > 11)
                    tempValue = 11;
                if (tempValue < 0)
                    tempValue = 0;
                if (IsValidFILTER_11_TYPE((byte)tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_TYPE = (byte)tempValue;
                    OnPropertyChanged("FILTER_11_TYPE");
                }
            }
        }

        public string FILTER_11_FCY
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_FCY; }
            // A null value or one longer than 10 characters is silently ignored: the old value
            // stays and no event fires. For example, assigning a 12-character string leaves FCY as
            // it was.
            set
            {
                string tempValue = value;
                if (IsValidFILTER_11_FCY(tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_FCY = tempValue;
                    OnPropertyChanged("FILTER_11_FCY");
                }
            }
        }

        public string FILTER_11_GAIN
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_GAIN; }
            // Accepts non-null strings of up to 7 characters and otherwise keeps the current value
            // without raising PropertyChanged.
            set
            {
                string tempValue = value;
                if (IsValidFILTER_11_GAIN(tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_GAIN = tempValue;
                    OnPropertyChanged("FILTER_11_GAIN");
                }
            }
        }

        public string FILTER_11_SLOPE
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE; }
            // Same rule as GAIN: non-null and at most 7 characters, or the assignment is dropped.
            set
            {
                string tempValue = value;
                if (IsValidFILTER_11_SLOPE(tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE = tempValue;
                    OnPropertyChanged("FILTER_11_SLOPE");
                }
            }
        }

        public string FILTER_11_SFT
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_SFT; }
            // Limited to 3 characters, the smallest string width in the payload. A longer value is
            // dropped without notice.
            set
            {
                string tempValue = value;
                if (IsValidFILTER_11_SFT(tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_SFT = tempValue;
                    OnPropertyChanged("FILTER_11_SFT");
                }
            }
        }

        public string FILTER_11_BW
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_BW; }
            // Non-null strings of up to 7 characters are stored, and anything else leaves BW
            // unchanged.
            set
            {
                string tempValue = value;
                if (IsValidFILTER_11_BW(tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_BW = tempValue;
                    OnPropertyChanged("FILTER_11_BW");
                }
            }
        }

        public byte FILTER_11_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE; }
            // Clamped to at most 2 before validation, so 5 is stored as 2 and still raises
            // PropertyChanged.
            set
            {
                byte tempValue = value;
                if (tempValue > 2)
                    tempValue = 2;
                if (tempValue < 0)
                    tempValue = 0;
                if (IsValidFILTER_11_ENABLE((byte)tempValue))
                {
                    _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE = (byte)tempValue;
                    OnPropertyChanged("FILTER_11_ENABLE");
                }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013ProcessingFILTER_11.ID; }
            // Anything above 0xffffff00 is stored as 0xffffff00. The value only appears as the
            // second item of the config prefix and the group config string.
            set
            {
                UInt32 tempValue = value;
                if (tempValue > 0xffffff00)
                    tempValue = 0xffffff00;
                if (tempValue < 0)
                    tempValue = 0;
                if (IsValidID((UInt32)tempValue))
                {
                    _TIMP013ProcessingFILTER_11.ID = (UInt32)tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013ProcessingFILTER_11.RmrLabel; }
            // Accepts any non-null label of up to 255 characters. The label has no payload slot,
            // so it exists only on this object.
            set
            {
                string tempValue = value;
                if (IsValidRmrLabel(tempValue))
                {
                    _TIMP013ProcessingFILTER_11.RmrLabel = tempValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion

        #region Attribute IDs

        /// <summary>
        /// ParameterNumber 1 to 7 are the same parameter indices that GetEPAConfigString writes and
        /// GetEPAMacroString switches on. MaxParameterSize is each field's fixed width in the
        /// command payload.
        /// </summary>
        public static UInt32 FILTER_11_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_11_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_11_TYPE_PropertyID { get { return 0xBE; } }
        
        public static UInt32 FILTER_11_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_11_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_11_FCY_PropertyID { get { return 0xBF; } }
        
        public static UInt32 FILTER_11_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_11_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_11_GAIN_PropertyID { get { return 0xC0; } }
        
        public static UInt32 FILTER_11_SLOPE_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_11_SLOPE_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_11_SLOPE_PropertyID { get { return 0xC1; } }
        
        public static UInt32 FILTER_11_SFT_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_11_SFT_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_11_SFT_PropertyID { get { return 0xC2; } }
        
        public static UInt32 FILTER_11_BW_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_11_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_11_BW_PropertyID { get { return 0xC3; } }
        
        public static UInt32 FILTER_11_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 FILTER_11_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_11_ENABLE_PropertyID { get { return 0xC4; } }
        
        /// <summary>
        /// ID and RmrLabel have parameter number and size 0, which keeps them out of the payload
        /// length sum and the payload itself.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x411; } }
        
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }

        #endregion

        #region Public methods

        /// <summary>
        /// Assigns through the setters rather than the struct, so subclasses that override this
        /// method still get validated values. Each assignment can raise PropertyChanged when
        /// subscribers exist.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_11_TYPE = (byte)0;
            FILTER_11_FCY = "";
            FILTER_11_GAIN = "";
            FILTER_11_SLOPE = "";
            FILTER_11_SFT = "";
            FILTER_11_BW = "";
            FILTER_11_ENABLE = (byte)0;
            ID = (UInt32)0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising one PropertyChanged per field when
        /// subscribed, even if the values already match.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_11 timp013processingfilter_11)
        {
            FILTER_11_TYPE = timp013processingfilter_11.FILTER_11_TYPE;
            FILTER_11_FCY = timp013processingfilter_11.FILTER_11_FCY;
            FILTER_11_GAIN = timp013processingfilter_11.FILTER_11_GAIN;
            FILTER_11_SLOPE = timp013processingfilter_11.FILTER_11_SLOPE;
            FILTER_11_SFT = timp013processingfilter_11.FILTER_11_SFT;
            FILTER_11_BW = timp013processingfilter_11.FILTER_11_BW;
            FILTER_11_ENABLE = timp013processingfilter_11.FILTER_11_ENABLE;
            ID = timp013processingfilter_11.ID;
            RmrLabel = timp013processingfilter_11.RmrLabel;
        }

        /// <summary>
        /// Compares all nine stored fields, and the string fields are compared by content. Two
        /// objects with the same settings but different labels are not equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013ProcessingFILTER_11 &&
                _TIMP013ProcessingFILTER_11.FILTER_11_TYPE == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_TYPE &&
                _TIMP013ProcessingFILTER_11.FILTER_11_FCY == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_FCY &&
                _TIMP013ProcessingFILTER_11.FILTER_11_GAIN == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_GAIN &&
                _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_SLOPE &&
                _TIMP013ProcessingFILTER_11.FILTER_11_SFT == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_SFT &&
                _TIMP013ProcessingFILTER_11.FILTER_11_BW == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_BW &&
                _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_ENABLE &&
                _TIMP013ProcessingFILTER_11.ID == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.ID &&
                _TIMP013ProcessingFILTER_11.RmrLabel == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_11_TYPE(_TIMP013ProcessingFILTER_11.FILTER_11_TYPE) ||
                IsValidFILTER_11_FCY(_TIMP013ProcessingFILTER_11.FILTER_11_FCY) ||
                IsValidFILTER_11_GAIN(_TIMP013ProcessingFILTER_11.FILTER_11_GAIN) ||
                IsValidFILTER_11_SLOPE(_TIMP013ProcessingFILTER_11.FILTER_11_SLOPE) ||
                IsValidFILTER_11_SFT(_TIMP013ProcessingFILTER_11.FILTER_11_SFT) ||
                IsValidFILTER_11_BW(_TIMP013ProcessingFILTER_11.FILTER_11_BW) ||
                IsValidFILTER_11_ENABLE(_TIMP013ProcessingFILTER_11.FILTER_11_ENABLE) ||
                IsValidID(_TIMP013ProcessingFILTER_11.ID) ||
                IsValidRmrLabel(_TIMP013ProcessingFILTER_11.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "14,&lt;ID&gt;," and delegates to the overload that takes a prefix.
        /// For example, with ID 5 and type 3, the first appended line is "14,5,14,1,3" followed by
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (ushort)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per filter field, in the form prefix, then 14, parameter number
        /// and value. It adds to configString rather than replacing it, so any existing text is
        /// kept before the new lines.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)1, FILTER_11_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)2, FILTER_11_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)3, FILTER_11_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)4, FILTER_11_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)5, FILTER_11_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)6, FILTER_11_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)7, FILTER_11_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "14,&lt;ID&gt;". For
        /// example, ID 5 gives "14,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)14, ID);
        }

        /// <summary>
        /// Only sub-block 14 with parameter numbers 1 to 7 writes macrostring, as "prefix,value".
        /// Any other sub-block or parameter leaves the caller's string exactly as it was passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 14)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_11_ENABLE);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the seven field widths plus ID's zero: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The
        /// result is returned as the decimal text "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payloadLen = FILTER_11_TYPE_MaxParameterSize +
                FILTER_11_FCY_MaxParameterSize +
                FILTER_11_GAIN_MaxParameterSize +
                FILTER_11_SLOPE_MaxParameterSize +
                FILTER_11_SFT_MaxParameterSize +
                FILTER_11_BW_MaxParameterSize +
                FILTER_11_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Appends to payload rather than replacing it, so the caller must pass an empty string or
        /// a prefix it wants kept. The string fields are padded with NUL to their MaxParameterSize,
        /// the fixed widths SetEPACommandPayload reads them at. For example, FCY takes 10 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Numeric fields go through C1Packet with their width and the digit count of the
            // value, for example TYPE 7 passes width 3 and length 1. PadRight never truncates, and
            // the setters cap each string at its width, so every string slot is exactly its
            // MaxParameterSize long.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_TYPE, FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
            payload += FILTER_11_FCY.PadRight((int)FILTER_11_FCY_MaxParameterSize, '\0');
            payload += FILTER_11_GAIN.PadRight((int)FILTER_11_GAIN_MaxParameterSize, '\0');
            payload += FILTER_11_SLOPE.PadRight((int)FILTER_11_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_11_SFT.PadRight((int)FILTER_11_SFT_MaxParameterSize, '\0');
            payload += FILTER_11_BW.PadRight((int)FILTER_11_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_ENABLE, FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the payload in the same order and at the same widths that GetEPACommandPayload
        /// writes them, so the two methods must change together.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int start_pos = 0;
            // ConvertStringToNumber advances start_pos through the ref argument, while the string
            // fields below advance it by hand. Each read depends on the offset the previous one
            // left behind.
            FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start_pos, FILTER_11_TYPE_MaxParameterSize));
            // Trim('\0') removes the NUL padding added by PadRight. A payload shorter than the
            // next slot makes Substring throw ArgumentOutOfRangeException.
            FILTER_11_FCY = payload.Substring(start_pos, (int)FILTER_11_FCY_MaxParameterSize).Trim('\0');
            start_pos += (int)FILTER_11_FCY_MaxParameterSize;
            FILTER_11_GAIN = payload.Substring(start_pos, (int)FILTER_11_GAIN_MaxParameterSize).Trim('\0');
            start_pos += (int)FILTER_11_GAIN_MaxParameterSize;
            FILTER_11_SLOPE = payload.Substring(start_pos, (int)FILTER_11_SLOPE_MaxParameterSize).Trim('\0');
            start_pos += (int)FILTER_11_SLOPE_MaxParameterSize;
            FILTER_11_SFT = payload.Substring(start_pos, (int)FILTER_11_SFT_MaxParameterSize).Trim('\0');
            start_pos += (int)FILTER_11_SFT_MaxParameterSize;
            FILTER_11_BW = payload.Substring(start_pos, (int)FILTER_11_BW_MaxParameterSize).Trim('\0');
            start_pos += (int)FILTER_11_BW_MaxParameterSize;
            // Convert.ToByte throws OverflowException above 255. A value from 12 to 255 for TYPE,
            // or 3 to 255 for ENABLE, is clamped by the setter instead.
            FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start_pos, FILTER_11_ENABLE_MaxParameterSize));
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Accepts 0 to 11 inclusive. The TYPE setter clamps before calling this, so only direct
        /// callers such as IsValid can see false.
        /// </summary>
        protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
        {
            bool valid = true;

            if (filter_11_type < 0 || filter_11_type > 11)
            {
                valid = false;
            }
            else if (filter_11_type % 1 != 0 && filter_11_type != 11)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Null is rejected and the empty string is accepted. The 10-character limit equals
        /// FILTER_11_FCY_MaxParameterSize, which guarantees the padded payload slot is never
        /// overrun.
        /// </summary>
        protected bool IsValidFILTER_11_FCY(string filter_11_fcy)
        {
            bool valid = true;

            if (filter_11_fcy == null || filter_11_fcy.Length < 0 ||
                filter_11_fcy.Length > 10)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The 7-character limit matches FILTER_11_GAIN_MaxParameterSize.
        /// </summary>
        protected bool IsValidFILTER_11_GAIN(string filter_11_gain)
        {
            bool valid = true;

            if (filter_11_gain == null || filter_11_gain.Length < 0 ||
                filter_11_gain.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The 7-character limit matches FILTER_11_SLOPE_MaxParameterSize.
        /// </summary>
        protected bool IsValidFILTER_11_SLOPE(string filter_11_slope)
        {
            bool valid = true;

            if (filter_11_slope == null || filter_11_slope.Length < 0 ||
                filter_11_slope.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The 3-character limit matches FILTER_11_SFT_MaxParameterSize.
        /// </summary>
        protected bool IsValidFILTER_11_SFT(string filter_11_sft)
        {
            bool valid = true;

            if (filter_11_sft == null || filter_11_sft.Length < 0 ||
                filter_11_sft.Length > 3)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The 7-character limit matches FILTER_11_BW_MaxParameterSize.
        /// </summary>
        protected bool IsValidFILTER_11_BW(string filter_11_bw)
        {
            bool valid = true;

            if (filter_11_bw == null || filter_11_bw.Length < 0 ||
                filter_11_bw.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2. The ENABLE setter clamps anything larger to 2 before calling this.
        /// </summary>
        protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
        {
            bool valid = true;

            if (filter_11_enable < 0 || filter_11_enable > 2)
            {
                valid = false;
            }
            else if (filter_11_enable % 1 != 0 && filter_11_enable != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts every uint up to 0xffffff00, matching the clamp in the ID setter.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 0xffffff00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xffffff00)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Allows up to 255 characters. That limit is not tied to any MaxParameterSize, since the
        /// label is never serialized here.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        #endregion

        #region Event definitions

        /// <summary>
        /// Declared virtual, so a subclass can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when there is at least one handler and _SendNotification is true. Nothing in
        /// this class changes that flag, so it stays true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Local variables

        /// <summary>
        /// Single backing store for all properties. Equals and the validators read it directly,
        /// bypassing the getters.
        /// </summary>
        private STIMP013ProcessingFILTER_11 _TIMP013ProcessingFILTER_11;
        private Boolean _SendNotification = true;

        #endregion
    }
}
