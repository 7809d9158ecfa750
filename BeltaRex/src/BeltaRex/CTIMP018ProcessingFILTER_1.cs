/*
 * Holds one filter's settings (a type code, five text fields, an enable flag, an ID and a label)
 * in a private struct, and exposes each through a property whose setter clamps or validates the
 * value and raises PropertyChanged when it accepts it. The static ParameterNumber,
 * MaxParameterSize and PropertyID members describe each field. The GetEPA* methods use them to
 * render the settings as CSV-like config lines, single macro strings and a fixed-width command
 * payload. SetEPACommandPayload reads that payload back in the same field order and widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Every property reads and writes the private struct _TIMP018ProcessingFILTER_1. Rejected
    /// values leave the stored value unchanged and raise no event, so callers cannot tell from the
    /// setter alone whether an assignment took effect.
    /// </summary>
    public class CTIMP018ProcessingFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct's string fields start out null. They are set to empty strings directly before
        /// the virtual SetDefaultValues runs, so an override that skips a field still leaves it
        /// non-null for Equals, the payload builders and the string getters.
        /// </summary>
        public CTIMP018ProcessingFILTER_1()
        {
            _TIMP018ProcessingFILTER_1.FILTER_1_FCY = String.Empty;
            _TIMP018ProcessingFILTER_1.FILTER_1_GAIN = String.Empty;
            _TIMP018ProcessingFILTER_1.FILTER_1_SLOPE = String.Empty;
            _TIMP018ProcessingFILTER_1.FILTER_1_SFT = String.Empty;
            _TIMP018ProcessingFILTER_1.FILTER_1_BW = String.Empty;
            _TIMP018ProcessingFILTER_1.RmrLabel = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// The copy goes through the normal setters after the defaults are applied, so the source
        /// values are validated again. A null source throws when SetValues reads its first
        /// property.
        /// </summary>
        public CTIMP018ProcessingFILTER_1(CTIMP018ProcessingFILTER_1 timp018processingfilter_1):this()
        {
            SetValues(timp018processingfilter_1);
        }
        ~CTIMP018ProcessingFILTER_1()
        {
        }
        public byte FILTER_1_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_TYPE;
            }
            // Values above 11 are clamped rather than rejected: assigning 200 stores 11. Every
            // clamped value then passes IsValidFILTER_1_TYPE, so this setter always stores
            // something.
            set
            {
                byte filter_1_TYPE = value;
                if (filter_1_TYPE > 11)
                    filter_1_TYPE = 11;
                if (filter_1_TYPE < 0)
                    filter_1_TYPE = 0;
                if (IsValidFILTER_1_TYPE(filter_1_TYPE))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_TYPE = filter_1_TYPE;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }
        /// <summary>
        /// ParameterNumber is the number each field is emitted under in GetEPAConfigString and the
        /// one GetEPAMacroString selects on. MaxParameterSize is the field's width in the command
        /// payload. PropertyID is a fixed identifier that nothing else in this class reads.
        /// </summary>
        public static uint FILTER_1_TYPE_ParameterNumber
        {
            get { 
                return 1;
            }
        }
        public static uint FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 30;
            }
        }
        public string FILTER_1_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_FCY;
            }
            // A null value or one longer than 10 characters is silently ignored, and the previous
            // value stays. The limit equals FILTER_1_FCY_MaxParameterSize, so a stored value
            // always fits its payload slot.
            set
            {
                string filter_1_FCY = value;
                if (IsValidFILTER_1_FCY(filter_1_FCY))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_FCY = filter_1_FCY;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }
        public static uint FILTER_1_FCY_ParameterNumber
        {
            get { 
                return 2;
            }
        }
        public static uint FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint FILTER_1_FCY_PropertyID
        {
            get
            {
                return 31;
            }
        }
        public string FILTER_1_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_GAIN;
            }
            // Accepts up to 7 characters, matching FILTER_1_GAIN_MaxParameterSize; null or longer
            // values are dropped without notification.
            set
            {
                string filter_1_GAIN = value;
                if (IsValidFILTER_1_GAIN(filter_1_GAIN))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_GAIN = filter_1_GAIN;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }
        public static uint FILTER_1_GAIN_ParameterNumber
        {
            get { 
                return 3;
            }
        }
        public static uint FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 32;
            }
        }
        public string FILTER_1_SLOPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_SLOPE;
            }
            // Accepts up to 7 characters, matching FILTER_1_SLOPE_MaxParameterSize; anything else
            // is ignored.
            set
            {
                string filter_1_SLOPE = value;
                if (IsValidFILTER_1_SLOPE(filter_1_SLOPE))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_SLOPE = filter_1_SLOPE;
                    OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }
        public static uint FILTER_1_SLOPE_ParameterNumber
        {
            get { 
                return 4;
            }
        }
        public static uint FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 33;
            }
        }
        public string FILTER_1_SFT
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_SFT;
            }
            // Accepts up to 3 characters, matching FILTER_1_SFT_MaxParameterSize; null or longer
            // input keeps the old value.
            set
            {
                string filter_1_SFT = value;
                if (IsValidFILTER_1_SFT(filter_1_SFT))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_SFT = filter_1_SFT;
                    OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }
        public static uint FILTER_1_SFT_ParameterNumber
        {
            get { 
                return 5;
            }
        }
        public static uint FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_1_SFT_PropertyID
        {
            get
            {
                return 34;
            }
        }
        public string FILTER_1_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_BW;
            }
            // Accepts up to 7 characters, matching FILTER_1_BW_MaxParameterSize; rejected input
            // raises no event.
            set
            {
                string filter_1_BW = value;
                if (IsValidFILTER_1_BW(filter_1_BW))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_BW = filter_1_BW;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }
        public static uint FILTER_1_BW_ParameterNumber
        {
            get { 
                return 6;
            }
        }
        public static uint FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_1_BW_PropertyID
        {
            get
            {
                return 35;
            }
        }
        public byte FILTER_1_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE;
            }
            // Clamped to at most 2, so assigning 5 stores 2. The payload slot for this field is 6
            // characters wide even though the value has at most one digit.
            set
            {
                byte filter_1_ENABLE = value;
                if (filter_1_ENABLE > 2)
                    filter_1_ENABLE = 2;
                if (filter_1_ENABLE < 0)
                    filter_1_ENABLE = 0;
                if (IsValidFILTER_1_ENABLE(filter_1_ENABLE))
                {
                    _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE = filter_1_ENABLE;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }
        public static uint FILTER_1_ENABLE_ParameterNumber
        {
            get { 
                return 7;
            }
        }
        public static uint FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 36;
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.ID;
            }
            // Values above 4294967040 are stored as 4294967040. The ID is never written into the
            // command payload, but GetEPAConfigString and GetEPAGroupConfigString put it in their
            // prefixes.
            set
            {
                uint id = value;
                if (id > 4294967040)
                    id = 4294967040;
                if (id < 0)
                    id = 0;
                if (IsValidID(id))
                {
                    _TIMP018ProcessingFILTER_1.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_ParameterNumber
        {
            get { 
                return 0;
            }
        }
        /// <summary>
        /// Zero width keeps the ID out of GetEPAPayloadLength's total.
        /// </summary>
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
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFILTER_1.RmrLabel;
            }
            // Accepts null-free labels of up to 255 characters. The label takes part in Equals but
            // in none of the GetEPA* outputs.
            set
            {
                string rmrlabel = value;
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP018ProcessingFILTER_1.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// The label has parameter number 0 and width 0, so no config line, macro or payload slot
        /// refers to it.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { 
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

        // Set the values to the default values.
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter. When this runs from the constructor no
            // handler can be attached yet, so no events fire then; a later call raises
            // PropertyChanged for every field.
            FILTER_1_TYPE = 0;
            FILTER_1_FCY = "";
            FILTER_1_GAIN = "";
            FILTER_1_SLOPE = "";
            FILTER_1_SFT = "";
            FILTER_1_BW = "";
            FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }
        // Set the value.
        public void SetValues(CTIMP018ProcessingFILTER_1 timp018processingfilter_1)
        {
            // Copies field by field through the setters, so each accepted value raises its own
            // PropertyChanged on this instance. The source's values were already validated when
            // they were set, so all of them are normally accepted.
            FILTER_1_TYPE = timp018processingfilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp018processingfilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp018processingfilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp018processingfilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp018processingfilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp018processingfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp018processingfilter_1.FILTER_1_ENABLE;
            ID = timp018processingfilter_1.ID;
            RmrLabel = timp018processingfilter_1.RmrLabel;
        }

        // Auto-generated shallow comparison
        public override bool Equals(Object other)
        {
            // Compares the struct fields of both objects. String fields use ==, which for strings
            // compares contents, so two distinct instances with equal text compare equal.
            return (other is CTIMP018ProcessingFILTER_1 &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_TYPE == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_TYPE &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_FCY == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_FCY &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_GAIN == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_GAIN &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_SLOPE == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_SLOPE &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_SFT == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_SFT &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_BW == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_BW &&
                    _TIMP018ProcessingFILTER_1.FILTER_1_ENABLE == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.FILTER_1_ENABLE &&
                    _TIMP018ProcessingFILTER_1.ID == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.ID &&
                    _TIMP018ProcessingFILTER_1.RmrLabel == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.RmrLabel);
        }

        // Auto-generated shallow GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one field passes
            // its own rule.
            return (IsValidFILTER_1_TYPE(_TIMP018ProcessingFILTER_1.FILTER_1_TYPE) ||
                    IsValidFILTER_1_FCY(_TIMP018ProcessingFILTER_1.FILTER_1_FCY) ||
                    IsValidFILTER_1_GAIN(_TIMP018ProcessingFILTER_1.FILTER_1_GAIN) ||
                    IsValidFILTER_1_SLOPE(_TIMP018ProcessingFILTER_1.FILTER_1_SLOPE) ||
                    IsValidFILTER_1_SFT(_TIMP018ProcessingFILTER_1.FILTER_1_SFT) ||
                    IsValidFILTER_1_BW(_TIMP018ProcessingFILTER_1.FILTER_1_BW) ||
                    IsValidFILTER_1_ENABLE(_TIMP018ProcessingFILTER_1.FILTER_1_ENABLE) ||
                    IsValidID(_TIMP018ProcessingFILTER_1.ID) ||
                    IsValidRmrLabel(_TIMP018ProcessingFILTER_1.RmrLabel));
        }

        // Get configuration string.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared line prefix from the block number 4 and the ID: with ID 7 the
            // prefix is "4,7,".
            string configBeginning = String.Format("{0},{1},", 4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        // Get configuration string.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, so callers can accumulate several
            // blocks. With prefix "4,7," and FILTER_1_TYPE 3, this line adds "4,7,4,1,3\r\n". The
            // second and third numbers are the sub-block and the parameter number. Only the seven
            // filter fields are written; ID and RmrLabel are not.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 1, FILTER_1_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 2, FILTER_1_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 3, FILTER_1_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 4, FILTER_1_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 5, FILTER_1_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 6, FILTER_1_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 7, FILTER_1_ENABLE);
        }
		// Get group configuration string.
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this overwrites configString and has no trailing comma: ID
			// 7 gives "4,7".
			configString = String.Format("{0},{1}", 4, ID);
		}
		// Get macro string.
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 4 and parameter numbers 1 to 7 produce output. Any other combination
			// leaves macrostring as it was. For example, prefix "P", parameter 2 and FILTER_1_FCY
			// "100" give "P,100".
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 0x1 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_TYPE);break;
					}
					case 0x2 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_FCY);break;
					}
					case 0x3 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_GAIN);break;
					}
					case 0x4 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_SLOPE);break;
					}
					case 0x5 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_SFT);break;
					}
					case 0x6 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_BW);break;
					}
					case 0x7 :
					{
						macrostring = String.Format("{0},{1}", prefix, FILTER_1_ENABLE);
						break;
					}
				}
			}
		}
        // Get command payload length.
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The widths sum to 3+10+7+7+3+7+6+0 = 43, which is returned as the decimal string
            // "43". It is the length GetEPACommandPayload produces when every field fills exactly
            // its width.
            uint length = FILTER_1_TYPE_MaxParameterSize + FILTER_1_FCY_MaxParameterSize + FILTER_1_GAIN_MaxParameterSize + FILTER_1_SLOPE_MaxParameterSize + FILTER_1_SFT_MaxParameterSize + FILTER_1_BW_MaxParameterSize + FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }
        // Generate a command payload.
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The two numbers are given a fixed width, and the text fields are padded with NUL to
            // the full MaxParameterSize width SetEPACommandPayload reads each one at.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // PadRight never shortens a string. These fields still come out at exactly their width
            // because the setters reject text longer than the matching MaxParameterSize.
            payload += FILTER_1_FCY.PadRight((int)FILTER_1_FCY_MaxParameterSize, '\0');
            payload += FILTER_1_GAIN.PadRight((int)FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += FILTER_1_SLOPE.PadRight((int)FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_1_SFT.PadRight((int)FILTER_1_SFT_MaxParameterSize, '\0');
            payload += FILTER_1_BW.PadRight((int)FILTER_1_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
        }
        // Set the values in accordance with the command payload.
        public virtual void SetEPACommandPayload(string payload)
        {
            // idx is passed by reference to the number parser, and the next Substring starts at
            // idx, so the parser is relied on to leave idx just past the number it read. The text
            // fields are advanced by hand by their fixed widths.
            int idx = 0;
            // Convert.ToByte throws OverflowException when the parsed number is above 255. Smaller
            // out-of-range values are then clamped by the setter, so 99 becomes 11.
            FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, FILTER_1_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload ends before this field's
            // full width. Trim('\0') strips the NUL padding from both ends, so an all-NUL field
            // becomes an empty string.
            FILTER_1_FCY = payload.Substring(idx, (int)FILTER_1_FCY_MaxParameterSize).Trim('\0');
            idx += (int)FILTER_1_FCY_MaxParameterSize;
            FILTER_1_GAIN = payload.Substring(idx, (int)FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            idx += (int)FILTER_1_GAIN_MaxParameterSize;
            FILTER_1_SLOPE = payload.Substring(idx, (int)FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            idx += (int)FILTER_1_SLOPE_MaxParameterSize;
            FILTER_1_SFT = payload.Substring(idx, (int)FILTER_1_SFT_MaxParameterSize).Trim('\0');
            idx += (int)FILTER_1_SFT_MaxParameterSize;
            FILTER_1_BW = payload.Substring(idx, (int)FILTER_1_BW_MaxParameterSize).Trim('\0');
            idx += (int)FILTER_1_BW_MaxParameterSize;
            // The fields are read in the same order and at the same widths that
            // GetEPACommandPayload writes them, so a payload from that method round-trips. Any
            // change to one method must be mirrored in the other.
            FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, FILTER_1_ENABLE_MaxParameterSize));
        }
        
		// Property Validation Rules
        // Parameter FILTER_1_TYPE
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            // Accepts 0 through 11, the same range the FILTER_1_TYPE setter clamps to.
            bool valid = true;
            if (filter_1_type < 0 || filter_1_type > 11)
                valid = false;
            else if (filter_1_type % 1 != 0 && filter_1_type != 11)
                valid = false;
            return valid;
        }
        // Parameter FILTER_1_FCY
        protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
        {
            // Empty strings are valid. Only null or a length above 10 fails.
            bool valid = true;
            if (filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
                valid = false;
            return valid;
        }
        // Parameter FILTER_1_GAIN
        protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
        {
            // Empty is allowed; null or more than 7 characters fails.
            bool valid = true;
            if (filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
                valid = false;
            return valid;
        }
        // Parameter FILTER_1_SLOPE
        protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
        {
            // Empty is allowed; null or more than 7 characters fails.
            bool valid = true;
            if (filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
                valid = false;
            return valid;
        }
        // Parameter FILTER_1_SFT
        protected bool IsValidFILTER_1_SFT(string filter_1_sft)
        {
            // Empty is allowed; null or more than 3 characters fails.
            bool valid = true;
            if (filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
                valid = false;
            return valid;
        }
        // Parameter FILTER_1_BW
        protected bool IsValidFILTER_1_BW(string filter_1_bw)
        {
            // Empty is allowed; null or more than 7 characters fails.
            bool valid = true;
            if (filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
                valid = false;
            return valid;
        }
        // Parameter FILTER_1_ENABLE
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            // Accepts 0 through 2, the range the FILTER_1_ENABLE setter clamps to.
            bool valid = true;
            if (filter_1_enable < 0 || filter_1_enable > 2)
                valid = false;
            else if (filter_1_enable % 1 != 0 && filter_1_enable != 2)
                valid = false;
            return valid;
        }
        // Parameter ID
        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 4294967040, the same bound the ID setter clamps to.
            bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }
        // Parameter RmrLabel
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null or more than 255 characters fails; the empty default passes.
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }
        
		public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Every
        /// setter calls this after storing its value, so handlers already see the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// All instance state lives in this one struct. The properties read and write its fields in
        /// place through the _TIMP018ProcessingFILTER_1 field, and Equals compares those fields
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack = 1,CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_1
        {
            public byte FILTER_1_TYPE;
            public string FILTER_1_FCY;
            public string FILTER_1_GAIN;
            public string FILTER_1_SLOPE;
            public string FILTER_1_SFT;
            public string FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        private STIMP018ProcessingFILTER_1 _TIMP018ProcessingFILTER_1;
        /// <summary>
        /// Starts true, so change notifications are on by default.
        /// </summary>
        private bool _SendNotification = true;
    }
}
