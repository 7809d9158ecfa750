/*
 * Holds the settings of one output-line filter in a private packed struct and moves them between
 * three text forms: EPA config lines, macro strings and a fixed-width payload. Every public
 * property setter clamps or checks its value with a matching IsValid method before storing it and
 * raising PropertyChanged, so a value that fails its check is dropped silently and the old value
 * stays. The static metadata properties give each field's parameter number and width.
 * GetEPAPayloadLength sums those widths, while GetEPACommandPayload and SetEPACommandPayload write
 * and read the fields in the same order and widths, so those two methods must change together.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// C#.Net Generation: CTIMP014OutputLineFILTER_4
    /// Version: 4.0
    /// SC000627: Changed RmrLabel from size 30 to 255 2013/12/21 
    /// SC000351: Created new specific class. 2013/09/11
    /// SC000344: Changed visability from public to protected of private vairables. 2014/09/29
    /// SC000537: Added Equals and GetHashCode()
    /// SC001175: Converged Payload Generation for 32bit and 64 bit platforms
    /// </summary>
    public class CTIMP014OutputLineFILTER_4 : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// Fills the string fields with empty strings directly, then runs SetDefaultValues, which
        /// assigns every field again through its property setter.
        /// </summary>
        public CTIMP014OutputLineFILTER_4()
        {
            // The struct's string fields start as null; setting them here means they already hold
            // empty strings before any setter or validator sees them.
            _TIMP014OutputLineFILTER_4.FILTER_4_FCY = string.Empty;
            _TIMP014OutputLineFILTER_4.FILTER_4_GAIN = string.Empty;
            _TIMP014OutputLineFILTER_4.FILTER_4_SLOPE = string.Empty;
            _TIMP014OutputLineFILTER_4.FILTER_4_SFT = string.Empty;
            _TIMP014OutputLineFILTER_4.FILTER_4_BW = string.Empty;
            _TIMP014OutputLineFILTER_4.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body.
            SetDefaultValues();
        }
        #endregion

        #region Copy Constructor
        /// <summary>
        /// Runs the default constructor first so every field has its default, then copies the
        /// source through the setters; a null source throws NullReferenceException on its first
        /// property read.
        /// </summary>
        public CTIMP014OutputLineFILTER_4(CTIMP014OutputLineFILTER_4 timp014outputlinefilter_4)
            : this()
        {
            SetValues(timp014outputlinefilter_4);
        }
        #endregion

        #region Destructor
        ~CTIMP014OutputLineFILTER_4()
        {
        }
        #endregion

        #region Public Methods, Properties & Events

        #region Function Variable Properties
        public byte FILTER_4_TYPE
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_TYPE; }
            #endregion
            #region set
            set
            {
                byte temp = value;
                // Values above 11 are clamped to 11 before validation, so setting 20 stores 11.
                // Because the clamped value always passes IsValidFILTER_4_TYPE, every assignment
                // is stored and raises PropertyChanged, even when the value is unchanged.
                if (temp > 11)
                {
                    temp = 11;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidFILTER_4_TYPE(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_TYPE = temp;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
            #endregion
        }
        public string FILTER_4_FCY
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_FCY; }
            #endregion
            #region set
            set
            {
                string temp = value;
                // A null value or one longer than 10 characters fails the check and is dropped
                // without an exception; the old value stays and no event is raised. An empty
                // string is accepted.
                if (IsValidFILTER_4_FCY(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_FCY = temp;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
            #endregion
        }
        public string FILTER_4_GAIN
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_GAIN; }
            #endregion
            #region set
            set
            {
                string temp = value;
                // Same rule as FILTER_4_FCY with a limit of 7 characters, the width this field
                // gets in the payload.
                if (IsValidFILTER_4_GAIN(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_GAIN = temp;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
            #endregion
        }
        public string FILTER_4_SLOPE
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_SLOPE; }
            #endregion
            #region set
            set
            {
                string temp = value;
                // Same rule with a limit of 7 characters, matching this field's payload width.
                if (IsValidFILTER_4_SLOPE(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_SLOPE = temp;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
            #endregion
        }
        public string FILTER_4_SFT
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_SFT; }
            #endregion
            #region set
            set
            {
                string temp = value;
                // Same rule with a limit of 3 characters, matching this field's payload width.
                if (IsValidFILTER_4_SFT(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_SFT = temp;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
            #endregion
        }
        public string FILTER_4_BW
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_BW; }
            #endregion
            #region set
            set
            {
                string temp = value;
                // Same rule with a limit of 7 characters, matching this field's payload width.
                if (IsValidFILTER_4_BW(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_BW = temp;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
            #endregion
        }
        public byte FILTER_4_ENABLE
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE; }
            #endregion
            #region set
            set
            {
                byte temp = value;
                // Values above 2 are clamped to 2, so setting 5 stores 2. The clamped value always
                // passes IsValidFILTER_4_ENABLE, so every assignment is stored and notified.
                if (temp > 2)
                {
                    temp = 2;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidFILTER_4_ENABLE(temp))
                {
                    _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE = temp;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
            #endregion
        }
        #endregion

        #region Non-Function Variable Properties
        public uint ID
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.ID; }
            #endregion
            #region set
            set
            {
                uint temp = value;
                // Clamped to 4294967040, so assigning 4294967295 stores 4294967040. Any clamped
                // value passes IsValidID, so every assignment is stored.
                if (temp > 4294967040)
                {
                    temp = 4294967040;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidID(temp))
                {
                    _TIMP014OutputLineFILTER_4.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
            #endregion
        }
        public string RmrLabel
        {
            #region get
            get { return _TIMP014OutputLineFILTER_4.RmrLabel; }
            #endregion
            #region set
            set
            {
                string temp = value;
                // Accepts up to 255 characters. This value takes part in copying, Equals and
                // GetHashCode, but is not written to the payload or the config lines.
                if (IsValidRmrLabel(temp))
                {
                    _TIMP014OutputLineFILTER_4.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
            #endregion
        }
        #endregion

        #region MetaData

        #region Function Variable Metadata
        /// <summary>
        /// Parameter numbers 1 to 7 match the subparameter indices in GetEPAConfigString and the
        /// case labels in GetEPAMacroString. Those methods use literal numbers rather than reading
        /// these properties, so a change here must be made there too.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The MaxParameterSize values give each field's width in the payload. For the string
        /// fields they equal the literal PadRight and Substring widths used by the payload methods.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_4_TYPE_PropertyID
        {
            get { return 0x33; }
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
            get { return 0x34; }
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
            get { return 0x35; }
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
            get { return 0x36; }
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
            get { return 0x37; }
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
            get { return 0x38; }
        }
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// Passed to C1Packet.ConvertNumberToString and ConvertStringToNumber as the width of the
        /// FILTER_4_ENABLE number in the payload.
        /// </summary>
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint FILTER_4_ENABLE_PropertyID
        {
            get { return 0x39; }
        }
        #endregion

        #region Non-Function Variable Metadata
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0. They add nothing to the payload
        /// length and are not written by GetEPACommandPayload.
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
            get { return 0x411; }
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
            get { return 0x10002; }
        }
        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Initialize all parameters
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so each one raises PropertyChanged when a
            // handler is attached and notifications are on. All of these defaults pass their
            // checks.
            this.FILTER_4_TYPE = 0;
            this.FILTER_4_FCY = "";
            this.FILTER_4_GAIN = "";
            this.FILTER_4_SLOPE = "";
            this.FILTER_4_SFT = "";
            this.FILTER_4_BW = "";
            this.FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }
        /// <summary>
        /// Copy all parameters from another object of the same type
        /// </summary>
        /// <param name="timp014outputlinefilter_4">Reference to the object to copy</param>
        public void SetValues(CTIMP014OutputLineFILTER_4 timp014outputlinefilter_4)
        {
            // Each value is checked again by this object's setters. Values read from another
            // instance have already passed the same checks, so all nine are copied.
            this.FILTER_4_TYPE = timp014outputlinefilter_4.FILTER_4_TYPE;
            this.FILTER_4_FCY = timp014outputlinefilter_4.FILTER_4_FCY;
            this.FILTER_4_GAIN = timp014outputlinefilter_4.FILTER_4_GAIN;
            this.FILTER_4_SLOPE = timp014outputlinefilter_4.FILTER_4_SLOPE;
            this.FILTER_4_SFT = timp014outputlinefilter_4.FILTER_4_SFT;
            this.FILTER_4_BW = timp014outputlinefilter_4.FILTER_4_BW;
            this.FILTER_4_ENABLE = timp014outputlinefilter_4.FILTER_4_ENABLE;
            this.ID = timp014outputlinefilter_4.ID;
            this.RmrLabel = timp014outputlinefilter_4.RmrLabel;
        }
        public override bool Equals(object other)
        {
            // Compares the stored struct fields of both objects, and ignores event subscribers and
            // the notification flag. Strings compare by value and case-sensitively, and a null or
            // differently typed argument returns false.
            return other is CTIMP014OutputLineFILTER_4 &&
            _TIMP014OutputLineFILTER_4.FILTER_4_TYPE == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_TYPE &&
            _TIMP014OutputLineFILTER_4.FILTER_4_FCY == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_FCY &&
            _TIMP014OutputLineFILTER_4.FILTER_4_GAIN == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_GAIN &&
            _TIMP014OutputLineFILTER_4.FILTER_4_SLOPE == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_SLOPE &&
            _TIMP014OutputLineFILTER_4.FILTER_4_SFT == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_SFT &&
            _TIMP014OutputLineFILTER_4.FILTER_4_BW == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_BW &&
            _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.FILTER_4_ENABLE &&
            _TIMP014OutputLineFILTER_4.ID == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.ID &&
            _TIMP014OutputLineFILTER_4.RmrLabel == ((CTIMP014OutputLineFILTER_4)other)._TIMP014OutputLineFILTER_4.RmrLabel;
        }
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing. 17 is the
            // seed and 31 the multiplier for folding in the nine fields in order.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014OutputLineFILTER_4.FILTER_4_TYPE.GetHashCode();
                // Null strings hash like empty strings, so hashing never throws on them. Every
                // field compared in Equals is also hashed here, which keeps equal objects at equal
                // hashes.
                hash = hash * 31 + (_TIMP014OutputLineFILTER_4.FILTER_4_FCY ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineFILTER_4.FILTER_4_GAIN ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineFILTER_4.FILTER_4_SLOPE ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineFILTER_4.FILTER_4_SFT ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineFILTER_4.FILTER_4_BW ?? string.Empty).GetHashCode();
                hash = hash * 31 + _TIMP014OutputLineFILTER_4.FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014OutputLineFILTER_4.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineFILTER_4.RmrLabel ?? string.Empty).GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// Check to see that atleast one parameter has valid data
        /// </summary>
        /// <returns>true if valid data is found; false otherwise</returns>
        public virtual bool IsValid()
        {
            // Uses ||, so it returns true as soon as one field passes and skips the rest. It
            // returns false only when all nine checks fail.
            return IsValidFILTER_4_TYPE(_TIMP014OutputLineFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP014OutputLineFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP014OutputLineFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_SLOPE(_TIMP014OutputLineFILTER_4.FILTER_4_SLOPE) ||
                IsValidFILTER_4_SFT(_TIMP014OutputLineFILTER_4.FILTER_4_SFT) ||
                IsValidFILTER_4_BW(_TIMP014OutputLineFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP014OutputLineFILTER_4.FILTER_4_ENABLE) ||
                IsValidID(_TIMP014OutputLineFILTER_4.ID) ||
                IsValidRmrLabel(_TIMP014OutputLineFILTER_4.RmrLabel);
        }
        /// <summary>
        /// Receives EPA command group(line) config string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from block number 5 and the ID. With ID 12 the prefix is "5,12,",
            // and the overload then appends lines such as "5,12,5,1,3\r\n" when FILTER_4_TYPE is
            // 3.
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
            // The overload appends seven lines with +=, so the caller must clear configString to
            // get a fresh string; a null start is treated as empty by string concatenation. ID and
            // RmrLabel get no line of their own.
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Receives EPA command group(line) config string with a custom config set beginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //subparameter FILTER_4_TYPE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 1, FILTER_4_TYPE);
            //subparameter FILTER_4_FCY
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 2, FILTER_4_FCY);
            //subparameter FILTER_4_GAIN
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 3, FILTER_4_GAIN);
            //subparameter FILTER_4_SLOPE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 4, FILTER_4_SLOPE);
            //subparameter FILTER_4_SFT
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 5, FILTER_4_SFT);
            //subparameter FILTER_4_BW
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 6, FILTER_4_BW);
            //subparameter FILTER_4_ENABLE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 7, FILTER_4_ENABLE);
        }
        /// <summary>
        /// Receives EPA command group(line) config string with index.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends: with ID 12 the result is "5,12".
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }
        /// <summary>
        /// Receives EPA macro command (for DSP macros)
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 with parameter numbers 1 to 7 writes macrostring, as the prefix, a
            // comma and the value. For example, prefix "M" with FILTER_4_FCY "100" gives "M,100".
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    // Any other parameter number, like any other sub-block, leaves the caller's
                    // string unchanged and reports no error.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Receives EPA command payload length(In bytes)
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 to get 43. GetEPACommandPayload
            // appends the fields in this same order and pads each string with NUL characters to
            // its width. The setters keep strings within those widths and PadRight never shortens,
            // so each string field takes exactly its width.
            uint length = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_SLOPE_MaxParameterSize + FILTER_4_SFT_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            // Returned as decimal text, for example "43".
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Receives EPA command payload. Returns payload in string form
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //parameter FILTER_4_TYPE
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            //parameter FILTER_4_FCY
            payload += FILTER_4_FCY.PadRight(10, '\0');
            //parameter FILTER_4_GAIN
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            //parameter FILTER_4_SLOPE
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            //parameter FILTER_4_SFT
            payload += FILTER_4_SFT.PadRight(3, '\0');
            //parameter FILTER_4_BW
            payload += FILTER_4_BW.PadRight(7, '\0');
            //parameter FILTER_4_ENABLE
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Sets received EPA command payload in on the object class. Receives payload in string form
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The read cursor starts at the beginning of the payload. It is passed by ref so
            // C1Packet.ConvertStringToNumber can move it past the number it reads, and the string
            // fields are then read from wherever it is left.
            int parameterLocation = 0;
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterLocation, FILTER_4_TYPE_MaxParameterSize));
            // Reads a fixed 10-character slice and trims NUL padding from both ends; the order and
            // widths must match GetEPACommandPayload. A payload too short for a slice makes
            // Substring throw ArgumentOutOfRangeException, and any fields assigned before that
            // point keep their new values.
            FILTER_4_FCY = payload.Substring(parameterLocation, 10).Trim(new char[] { '\0' });
            parameterLocation += 10;
            // Each slice is exactly as long as its field's limit, so after trimming no string read
            // here is rejected by its setter.
            FILTER_4_GAIN = payload.Substring(parameterLocation, 7).Trim(new char[] { '\0' });
            parameterLocation += 7;
            FILTER_4_SLOPE = payload.Substring(parameterLocation, 7).Trim(new char[] { '\0' });
            parameterLocation += 7;
            FILTER_4_SFT = payload.Substring(parameterLocation, 3).Trim(new char[] { '\0' });
            parameterLocation += 3;
            FILTER_4_BW = payload.Substring(parameterLocation, 7).Trim(new char[] { '\0' });
            parameterLocation += 7;
            // The numbers read here go through the setters, so an enable value above 2 is stored
            // as 2, just as a type above 11 was stored as 11.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterLocation, FILTER_4_ENABLE_MaxParameterSize));
        }

        #endregion

        #endregion

        #region Protected Methods, Properties & Events

        #region validation method
        //SC000344
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool valid = true;
            // Accepts 0 to 11 inclusive, the same range the setter clamps to.
            if (filter_4_type < 0 || filter_4_type > 11)
            {
                valid = false;
            }
            else if (filter_4_type % 1 != 0 && filter_4_type != 11)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            bool valid = true;
            // Null or more than 10 characters is invalid; an empty string is valid.
            if (filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            bool valid = true;
            // Null or more than 7 characters is invalid; an empty string is valid.
            if (filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            bool valid = true;
            if (filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
        {
            bool valid = true;
            // Null or more than 3 characters is invalid; an empty string is valid.
            if (filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_BW(string filter_4_bw)
        {
            bool valid = true;
            if (filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool valid = true;
            // Accepts 0 to 2 inclusive, the same range the setter clamps to.
            if (filter_4_enable < 0 || filter_4_enable > 2)
            {
                valid = false;
            }
            else if (filter_4_enable % 1 != 0 && filter_4_enable != 2)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 to 4294967040 inclusive, the same range the setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null or more than 255 characters is invalid; an empty string is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region PropertyChanged

        //SC000537
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify the client that the property has changed.
        /// Note: The client will only be notified if the client is listening.
        /// </summary>
        /// <param name="name">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            //if someone is listen, notify them that the property has changed
            if (PropertyChanged != null && _SendNotification == true)
            {
                // Raised only when at least one handler is subscribed and _SendNotification is
                // true. Handlers run synchronously inside the setter, after the new value has been
                // stored.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #endregion

        #region Private Methods, Properties and Variables
        #region Object Data Structure Definition

        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto sets how the struct is laid out if it
        /// is marshalled to unmanaged code. The payload methods do not use this layout; they build
        /// their text field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014OutputLineFILTER_4
        {
            /// <summary>
            /// The seven filter parameters appear in payload order, followed by ID and RmrLabel.
            /// </summary>
            public Byte FILTER_4_TYPE/*Type I*/;
            public String FILTER_4_FCY/*Type J*/;
            public String FILTER_4_GAIN/*Type J*/;
            public String FILTER_4_SLOPE/*Type J*/;
            public String FILTER_4_SFT/*Type J*/;
            public String FILTER_4_BW/*Type J*/;
            public Byte FILTER_4_ENABLE/*Type I*/;
            public UInt32 ID/*Type I*/;
            public String RmrLabel/*Type J*/;

        }
        /// <summary>
        /// The single store for all property values. Because it is a struct held in a field, member
        /// assignments such as _TIMP014OutputLineFILTER_4.ID = temp change it in place; turning it
        /// into a property would make those assignments fail to compile.
        /// </summary>
        private STIMP014OutputLineFILTER_4 _TIMP014OutputLineFILTER_4;
        /// <summary>
        /// Gates OnPropertyChanged; it starts true, so notifications are on by default.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #endregion
    }
}
