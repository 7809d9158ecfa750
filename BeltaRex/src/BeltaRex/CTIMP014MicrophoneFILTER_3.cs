using System;
using System.Linq;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// This class holds the settings for one filter stage. Its setters clamp byte and uint values
    /// and drop invalid strings. It raises PropertyChanged on each accepted change and renders the
    /// settings as config lines, macro strings and a fixed-width payload.
    /// </summary>
    public class CTIMP014MicrophoneFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        public CTIMP014MicrophoneFILTER_3()
        {
            // SetDefaultValues is virtual, and an override might not assign every string.
            // Pre-setting the backing fields keeps the string getters from ever returning null.
            _TIMP014MicrophoneFILTER_3.FILTER_3_FCY = string.Empty;
            _TIMP014MicrophoneFILTER_3.FILTER_3_GAIN = string.Empty;
            _TIMP014MicrophoneFILTER_3.FILTER_3_SLOPE = string.Empty;
            _TIMP014MicrophoneFILTER_3.FILTER_3_SFT = string.Empty;
            _TIMP014MicrophoneFILTER_3.FILTER_3_BW = string.Empty;
            _TIMP014MicrophoneFILTER_3.RmrLabel = string.Empty;
            // This is a virtual call from the constructor, so an override runs before any derived
            // constructor body. No listener can be attached yet, so the PropertyChanged calls it
            // makes reach no one.
            this.SetDefaultValues();
        }

        public CTIMP014MicrophoneFILTER_3(CTIMP014MicrophoneFILTER_3 timp014microphonefilter_3)
            : this()
        {
            // this() applies the defaults first, then each value is copied through the setters. A
            // null argument throws NullReferenceException here.
            this.SetValues(timp014microphonefilter_3);
        }

        ~CTIMP014MicrophoneFILTER_3()
        {
        }

        #region Public Properties

        /// <summary>
        /// Type:  byte 
        /// Parameter Number:  1 
        /// MaxParameterSize:  3 
        /// Units:  N/A
        /// Format:  03X
        /// PropertyID:  0x002C
        /// Description: What type of filter is it (BC, PK, LP, HP, LS, HL, ST, SD, CSET, DSGN, CALC, or NFI)
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_TYPE;
            }

            set
            {
                // Out-of-range values are clamped to the nearest bound rather than rejected. For
                // example, 200 is stored as 11, and PropertyChanged still fires.
                if (value > FILTER_3_TYPE_Maximum) value = (byte)FILTER_3_TYPE_Maximum;
                if (value < FILTER_3_TYPE_Minimum) value = (byte)FILTER_3_TYPE_Minimum;

                if (this.IsValidFILTER_3_TYPE(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_TYPE = value;
                    // The event fires on every accepted assignment, even when the new value equals
                    // the old one.
                    this.OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// Type:  string 
        /// Parameter Number:  2 
        /// MaxParameterSize:  10 
        /// Units:  Hz
        /// Format:  010X
        /// PropertyID:  0x002D
        /// Description: Cutoff frequency at which the filter begins to roll off
        /// </summary>
        public string FILTER_3_FCY
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_FCY;
            }

            set
            {

                // A rejected value (null, or longer than 10 characters) is ignored without error.
                // The old value stays and no event is raised.
                if (this.IsValidFILTER_3_FCY(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_FCY = value;
                    this.OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// Type:  string 
        /// Parameter Number:  3 
        /// MaxParameterSize:  7 
        /// Units:  dB
        /// Format:  L6R1;
        /// PropertyID:  0x002E
        /// Description: Peak or notch depth (gain of the filter shape
        /// </summary>
        public string FILTER_3_GAIN
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_GAIN;
            }

            set
            {

                // Values longer than 7 characters, or null, are ignored and the previous value is
                // kept.
                if (this.IsValidFILTER_3_GAIN(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_GAIN = value;
                    this.OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// Type:  string 
        /// Parameter Number:  4 
        /// MaxParameterSize:  7 
        /// Units:  dB/Octave
        /// Format:  L5R2
        /// PropertyID:  0x002F
        /// Description: Slope value of the high/low pass filter
        /// </summary>
        public string FILTER_3_SLOPE
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_SLOPE;
            }

            set
            {

                if (this.IsValidFILTER_3_SLOPE(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_SLOPE = value;
                    this.OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
        /// Type:  string 
        /// Parameter Number:  5 
        /// MaxParameterSize:  3 
        /// Units:  dB/Octave (WHOLE DIGITS>1)
        /// Format:  N/A
        /// PropertyID:  0x0030
        /// Description: Shape factor value for the low/high pass filters
        /// </summary>
        public string FILTER_3_SFT
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_SFT;
            }

            set
            {

                // SFT accepts at most 3 characters. Longer values and null are dropped without
                // error.
                if (this.IsValidFILTER_3_SFT(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_SFT = value;
                    this.OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }

        /// <summary>
        /// Type:  string 
        /// Parameter Number:  6 
        /// MaxParameterSize:  7 
        /// Units:  Octave
        /// Format:  L5R2
        /// PropertyID:  0x0031
        /// Description: Value of the fractional octave filter bandwidth (Peak or Notch)
        /// </summary>
        public string FILTER_3_BW
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_BW;
            }

            set
            {

                if (this.IsValidFILTER_3_BW(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_BW = value;
                    this.OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Type:  byte 
        /// Parameter Number:  7 
        /// MaxParameterSize:  6 
        /// Units:  N/A
        /// Format:  01X
        /// PropertyID:  0x0032
        /// Description: Specifies status of filter (ON/OFF)
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE;
            }

            set
            {
                // Values are clamped into 0 to 2, so 5 is stored as 2.
                if (value > FILTER_3_ENABLE_Maximum) value = (byte)FILTER_3_ENABLE_Maximum;
                if (value < FILTER_3_ENABLE_Minimum) value = (byte)FILTER_3_ENABLE_Minimum;

                if (this.IsValidFILTER_3_ENABLE(value))
                {
                    this._TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE = value;
                    this.OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// Type:  uint 
        /// Parameter Number:  0 
        /// MaxParameterSize:  0 
        /// Units:  N/A
        /// Format:  08X
        /// PropertyID:  0x0411
        /// Description: Unique HEX ID Number used in macro references instead of ‘wildcard’ block numbers
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.ID;
            }

            set
            {
                // Values above 0xFFFFFF00 are clamped to it. For example, 0xFFFFFFFF is stored as
                // 0xFFFFFF00.
                if (value > ID_Maximum) value = (uint)ID_Maximum;
                if (value < ID_Minimum) value = (uint)ID_Minimum;
                if (this.IsValidID(value))
                {
                    this._TIMP014MicrophoneFILTER_3.ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Type:  string 
        /// Parameter Number:  0 
        /// MaxParameterSize:  0 
        /// Units:  N/A
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._TIMP014MicrophoneFILTER_3.RmrLabel;
            }

            set
            {

                // A null label, or one over 255 characters, is ignored and the previous label
                // stays.
                if (this.IsValidRmrLabel(value))
                {
                    this._TIMP014MicrophoneFILTER_3.RmrLabel = value;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion

        #region Public Constants

        // Choose for Type
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 0x0001; } }
        /// <summary>
        /// The ParameterNumber values must match the parameter indexes written by
        /// GetEPAConfigString and the case labels in GetEPAMacroString. The MaxParameterSize values
        /// set the payload field widths.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 0x0003; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return 0x002c; } }
        /// <summary>
        /// FILTER_3_TYPE is clamped to 0 to 11 by its setter.
        /// </summary>
        public const byte FILTER_3_TYPE_Maximum = 11;
        public const byte FILTER_3_TYPE_Minimum = 0;
        // Specify Cutoff frequency
        public static uint FILTER_3_FCY_ParameterNumber { get { return 0x0002; } }
        public static uint FILTER_3_FCY_MaxParameterSize { get { return 0x000a; } }
        public static uint FILTER_3_FCY_PropertyID { get { return 0x002d; } }

        // Specify peak or notch depth
        public static uint FILTER_3_GAIN_ParameterNumber { get { return 0x0003; } }
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return 0x0007; } }
        public static uint FILTER_3_GAIN_PropertyID { get { return 0x002e; } }

        // Specify slope 
        public static uint FILTER_3_SLOPE_ParameterNumber { get { return 0x0004; } }
        public static uint FILTER_3_SLOPE_MaxParameterSize { get { return 0x0007; } }
        public static uint FILTER_3_SLOPE_PropertyID { get { return 0x002f; } }

        // Specify shape factor
        public static uint FILTER_3_SFT_ParameterNumber { get { return 0x0005; } }
        public static uint FILTER_3_SFT_MaxParameterSize { get { return 0x0003; } }
        public static uint FILTER_3_SFT_PropertyID { get { return 0x0030; } }

        // Specify filter bandwidth
        public static uint FILTER_3_BW_ParameterNumber { get { return 0x0006; } }
        public static uint FILTER_3_BW_MaxParameterSize { get { return 0x0007; } }
        public static uint FILTER_3_BW_PropertyID { get { return 0x0031; } }

        // Specify filter status (on/off)
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 0x0007; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 0x0006; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return 0x0032; } }
        /// <summary>
        /// FILTER_3_ENABLE is clamped to 0 to 2.
        /// </summary>
        public const byte FILTER_3_ENABLE_Maximum = 2;
        public const byte FILTER_3_ENABLE_Minimum = 0;
        // Unique Serial Number for this Block.
        public static uint ID_ParameterNumber { get { return 0x0000; } }
        public static uint ID_MaxParameterSize { get { return 0x0000; } }
        public static uint ID_PropertyID { get { return 0x0411; } }
        /// <summary>
        /// This is the largest ID the setter will store.
        /// </summary>
        public const uint ID_Maximum = 0xffffff00;
        public const uint ID_Minimum = 0;

        // Used as label for the graphDSP templates
        public static uint RmrLabel_ParameterNumber { get { return 0x0000; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0x0000; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes all public and static protected variables to
        /// the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // All defaults pass validation, so every assignment here is stored and raises its
            // event.
            this.FILTER_3_TYPE = (byte)0;
            this.FILTER_3_FCY = "";
            this.FILTER_3_GAIN = "";
            this.FILTER_3_SLOPE = "";
            this.FILTER_3_SFT = "";
            this.FILTER_3_BW = "";
            this.FILTER_3_ENABLE = (byte)0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Sets public properties to the same value as the properties of other
        /// </summary>
        /// <param name="timp014microphonefilter_3">the CTIMP014MicrophoneFILTER_3 to copy the values from</param>
        public void SetValues(CTIMP014MicrophoneFILTER_3 timp014microphonefilter_3)
        {
            // Values are copied through the setters, so they are re-clamped and re-checked, and
            // one PropertyChanged is raised per property.
            this.FILTER_3_TYPE = timp014microphonefilter_3.FILTER_3_TYPE;
            this.FILTER_3_FCY = timp014microphonefilter_3.FILTER_3_FCY;
            this.FILTER_3_GAIN = timp014microphonefilter_3.FILTER_3_GAIN;
            this.FILTER_3_SLOPE = timp014microphonefilter_3.FILTER_3_SLOPE;
            this.FILTER_3_SFT = timp014microphonefilter_3.FILTER_3_SFT;
            this.FILTER_3_BW = timp014microphonefilter_3.FILTER_3_BW;
            this.FILTER_3_ENABLE = timp014microphonefilter_3.FILTER_3_ENABLE;
            this.ID = timp014microphonefilter_3.ID;
            this.RmrLabel = timp014microphonefilter_3.RmrLabel;
        }

        /// <summary>
        /// Checks a CTIMP014MicrophoneFILTER_3 for equality with the current object. Two CTIMP014MicrophoneFILTER_3 are equal if all 
        /// public properties of the one are equal to the corresponding properties in the other.
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>True if FILTER_3_TYPE the same, FILTER_3_FCY the same, FILTER_3_GAIN the same, FILTER_3_SLOPE the same, FILTER_3_SFT the same, FILTER_3_BW the same, FILTER_3_ENABLE the same, ID the same, RmrLabel the same</returns>
        public override bool Equals(object other)
        {
            // This compares the backing fields directly, bypassing the getters. Strings compare by
            // value and case-sensitively. A null or different-typed argument gives false.
            return (other is CTIMP014MicrophoneFILTER_3) && (this._TIMP014MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_TYPE)
                        && (this._TIMP014MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_FCY)
                        && (this._TIMP014MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_GAIN)
                        && (this._TIMP014MicrophoneFILTER_3.FILTER_3_SLOPE == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_SLOPE)
                        && (this._TIMP014MicrophoneFILTER_3.FILTER_3_SFT == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_SFT)
                        && (this._TIMP014MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_BW)
                        && (this._TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE)
                        && (this._TIMP014MicrophoneFILTER_3.ID == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.ID)
                        && (this._TIMP014MicrophoneFILTER_3.RmrLabel == ((CTIMP014MicrophoneFILTER_3)other)._TIMP014MicrophoneFILTER_3.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Determines if any public property of the CTIMP014MicrophoneFILTER_3 has a valid value.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidFILTER_3_TYPE(this._TIMP014MicrophoneFILTER_3.FILTER_3_TYPE)
                        || this.IsValidFILTER_3_FCY(this._TIMP014MicrophoneFILTER_3.FILTER_3_FCY)
                        || this.IsValidFILTER_3_GAIN(this._TIMP014MicrophoneFILTER_3.FILTER_3_GAIN)
                        || this.IsValidFILTER_3_SLOPE(this._TIMP014MicrophoneFILTER_3.FILTER_3_SLOPE)
                        || this.IsValidFILTER_3_SFT(this._TIMP014MicrophoneFILTER_3.FILTER_3_SFT)
                        || this.IsValidFILTER_3_BW(this._TIMP014MicrophoneFILTER_3.FILTER_3_BW)
                        || this.IsValidFILTER_3_ENABLE(this._TIMP014MicrophoneFILTER_3.FILTER_3_ENABLE)
                        || this.IsValidID(this._TIMP014MicrophoneFILTER_3.ID)
                        || this.IsValidRmrLabel(this._TIMP014MicrophoneFILTER_3.RmrLabel));
        }

        /// <summary>
        /// Get the string used by EPAConfig.exe to
        /// configure device.  This method allows
        /// EPAConfig.exe not to have to do "if has this property
        /// then this is the string for it"
        /// type comparisions before adding to the string
        /// </summary>
        /// <param name="configString">configString to which
        /// this method should append its sub-string to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the "block type,ID," prefix, with the ID in decimal. For example, ID 26
            // gives "<block type>,26,".
            string configBeginning = string.Format("{0},{1},", (UInt16)9, this.ID);
            // Each of the seven lines appended by the overload repeats the block type after this
            // prefix, then gives the parameter number (1 to 7), the value and CR LF.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get the string used by EPAConfig.exe to
        /// configure device.  This method allows
        /// EPAConfig.exe not to have to do "if has this property
        /// then this is the string for it"
        /// type comparisions before adding to the string
        /// </summary>
        /// <param name="configBeginning">configBeginning to which
        /// this method should append its sub-string to</param>
        /// <param name="configString">configString to which
        /// this method should append its sub-string to</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Specify filter type
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    1,
                    this.FILTER_3_TYPE.ToString());
            // Specify cutoff frequency
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    2,
                    this.FILTER_3_FCY.ToString());
            // Specify peak/notch depth
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    3,
                    this.FILTER_3_GAIN.ToString());
            // Specify slope for low/high pass filters
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    4,
                    this.FILTER_3_SLOPE.ToString());
            // Specify shape factor for low/high pass filters
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    5,
                    this.FILTER_3_SFT.ToString());
            // Specify filter bandwidth 
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    6,
                    this.FILTER_3_BW.ToString());
            // Specify filter status 
            configString += string.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)9,
                    7,
                    this.FILTER_3_ENABLE.ToString());
        }

        /// <summary>
        /// Gets the string used by EPAConfig.exe to determine
        /// what group this block belongs to.  If this block does
        /// not require a group, simply return string.empty.
        /// 
        /// Each time a new group is encountered a ",END" is
        /// added to the end of the tuning session, so you
        /// never have to worry about contiguous group edits
        /// being treated as a single instance of the group.
        /// 
        /// It is also not necessary to ever return ",END",
        /// as this function is simply used for grouping
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so any earlier content of configString is
            // discarded. With ID 5 the result is "<block type>,5", with no trailing comma.
            configString = string.Format("{0},{1}", (UInt16)9, this.ID);
        }

        /// <summary>
        /// Creates macro string using parameters from this device.
        /// </summary>
        /// <param name="prefix">Prefix placed in front of the parameter value</param>
        /// <param name="subBlockNumber">Block type (address) macro string represents</param>
        /// <param name="parameterNumber">Parameter number macro string describes</param>
        /// <param name="macrostring">destination for the macro string with parameters</param>
        public virtual void GetEPAMacroString(string prefix,
            UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroTag = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Output is produced only when subBlockNumber equals the microphone block type. For
            // any other block, macrostring is left exactly as the caller passed it.
            switch (subBlockNumber)
            {
                // FILTER_3
                case (uint)9:
                    switch (parameterNumber)
                    {
                        // FILTER_3_TYPE
                        case 0x0001:
                            // The result is "prefix,value" and replaces macrostring. For example,
                            // prefix "P" with type 3 gives "P,3".
                            macrostring = string.Format("{0},{1}", prefix, (UInt32)FILTER_3_TYPE);
                            break;

                        // FILTER_3_FCY
                        case 0x0002:
                            // String parameters are written as stored, so an empty FCY gives "P,"
                            // for prefix "P".
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_FCY);
                            break;

                        // FILTER_3_GAIN
                        case 0x0003:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_GAIN);
                            break;

                        // FILTER_3_SLOPE
                        case 0x0004:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                            break;

                        // FILTER_3_SFT
                        case 0x0005:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_SFT);
                            break;

                        // FILTER_3_BW
                        case 0x0006:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_BW);
                            break;

                        // FILTER_3_ENABLE
                        case 0x0007:
                            macrostring = string.Format("{0},{1}", prefix, (UInt32)FILTER_3_ENABLE);
                            break;

                        // For an unknown parameter number, the method returns without touching
                        // macrostring.
                        default:
                            return;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Obtains a string that describes the length of the payload
        /// in bytes.
        /// </summary>
        /// <param name="payloadLength">destination to preform concatination on</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of the fixed field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so
            // "43" is written. ID adds nothing and RmrLabel is not counted. Changing any
            // MaxParameterSize changes this total and the offsets that SetEPACommandPayload reads.
            UInt32 length = FILTER_3_TYPE_MaxParameterSize
                + FILTER_3_FCY_MaxParameterSize
                + FILTER_3_GAIN_MaxParameterSize
                + FILTER_3_SLOPE_MaxParameterSize
                + FILTER_3_SFT_MaxParameterSize
                + FILTER_3_BW_MaxParameterSize
                + FILTER_3_ENABLE_MaxParameterSize
                + ID_MaxParameterSize;

            // This overwrites payloadLength rather than appending to it.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// <para>Gets all variables in NumericEPA format and puts them into the payload.</para>
        /// </summary>
        /// <param name="payload">Where to put data</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Convert each variable to a string and append it to the string protocolString
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
            payload += this.FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');
            payload += this.FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += this.FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += this.FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');
            payload += this.FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses Segment Command's parameters and puts parameter data into this device class.
        /// </summary>
        /// <param name="payload">Incoming payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // packetIndex is a shared cursor. ConvertStringToNumber takes it by ref, and each
            // string field that follows starts wherever that call left it. If the type field uses
            // its 3 characters, FCY spans 3 to 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29 and
            // BW 30 to 36, and ENABLE starts at 37. The reads must stay in this order. A type
            // value from 12 to 255 is clamped to 11 by the setter instead of being rejected.
            int packetIndex = 0;

            // Extract parameters from the payload one at a time.
            this.FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, FILTER_3_TYPE_MaxParameterSize));
            // Each string field is read as a fixed window of exactly its MaxParameterSize
            // characters, and NUL characters are trimmed from both ends. Spaces are kept. If the
            // payload is shorter than the next window, Substring throws
            // ArgumentOutOfRangeException, and the fields already read stay changed.
            this.FILTER_3_FCY = payload.Substring(packetIndex, (int)FILTER_3_FCY_MaxParameterSize).Trim('\0');
            // The cursor advances by the full width, not by the trimmed length. This keeps the
            // next field aligned when a value is shorter than its window.
            packetIndex += (int)FILTER_3_FCY_MaxParameterSize;
            this.FILTER_3_GAIN = payload.Substring(packetIndex, (int)FILTER_3_GAIN_MaxParameterSize).Trim('\0');
            packetIndex += (int)FILTER_3_GAIN_MaxParameterSize;
            this.FILTER_3_SLOPE = payload.Substring(packetIndex, (int)FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
            packetIndex += (int)FILTER_3_SLOPE_MaxParameterSize;
            this.FILTER_3_SFT = payload.Substring(packetIndex, (int)FILTER_3_SFT_MaxParameterSize).Trim('\0');
            packetIndex += (int)FILTER_3_SFT_MaxParameterSize;
            this.FILTER_3_BW = payload.Substring(packetIndex, (int)FILTER_3_BW_MaxParameterSize).Trim('\0');
            packetIndex += (int)FILTER_3_BW_MaxParameterSize;
            // Convert.ToByte throws OverflowException for a value outside 0 to 255. An in-range
            // value above 2 is clamped to 2 by the setter. ID and RmrLabel are not carried in the
            // payload and keep their current values.
            this.FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, FILTER_3_ENABLE_MaxParameterSize));
        }
        #endregion

        #region Local Structure

        /// <summary>
        /// This struct is held in a field and updated in place through that field. Copying it to a
        /// local and changing the copy would not update the object.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP014MicrophoneFILTER_3
        {
             /// <summary>
             /// Type:  byte 
             /// Parameter Number:  1 
             /// MaxParameterSize:  3 
             /// Units:  N/A
             /// Format:  03X
             /// PropertyID:  0x002C
             /// Description: What type of filter is it (BC, PK, LP, HP, LS, HL, ST, SD, CSET, DSGN, CALC, or NFI)
             /// </summary>
            public byte FILTER_3_TYPE;
             /// <summary>
             /// Type:  string 
             /// Parameter Number:  2 
             /// MaxParameterSize:  10 
             /// Units:  Hz
             /// Format:  010X
             /// PropertyID:  0x002D
             /// Description: Cutoff frequency at which the filter begins to roll off
             /// </summary>
            public string FILTER_3_FCY;
             /// <summary>
             /// Type:  string 
             /// Parameter Number:  3 
             /// MaxParameterSize:  7 
             /// Units:  dB
             /// Format:  L6R1;
             /// PropertyID:  0x002E
             /// Description: Peak or notch depth (gain of the filter shape
             /// </summary>
            public string FILTER_3_GAIN;
             /// <summary>
             /// Type:  string 
             /// Parameter Number:  4 
             /// MaxParameterSize:  7 
             /// Units:  dB/Octave
             /// Format:  L5R2
             /// PropertyID:  0x002F
             /// Description: Slope value of the high/low pass filter
             /// </summary>
            public string FILTER_3_SLOPE;
             /// <summary>
             /// Type:  string 
             /// Parameter Number:  5 
             /// MaxParameterSize:  3 
             /// Units:  dB/Octave (WHOLE DIGITS>1)
             /// Format:  N/A
             /// PropertyID:  0x0030
             /// Description: Shape factor value for the low/high pass filters
             /// </summary>
            public string FILTER_3_SFT;
             /// <summary>
             /// Type:  string 
             /// Parameter Number:  6 
             /// MaxParameterSize:  7 
             /// Units:  Octave
             /// Format:  L5R2
             /// PropertyID:  0x0031
             /// Description: Value of the fractional octave filter bandwidth (Peak or Notch)
             /// </summary>
            public string FILTER_3_BW;
             /// <summary>
             /// Type:  byte 
             /// Parameter Number:  7 
             /// MaxParameterSize:  6 
             /// Units:  N/A
             /// Format:  01X
             /// PropertyID:  0x0032
             /// Description: Specifies status of filter (ON/OFF)
             /// </summary>
            public byte FILTER_3_ENABLE;
             /// <summary>
             /// Type:  uint 
             /// Parameter Number:  0 
             /// MaxParameterSize:  0 
             /// Units:  N/A
             /// Format:  08X
             /// PropertyID:  0x0411
             /// Description: Unique HEX ID Number used in macro references instead of ‘wildcard’ block numbers
             /// </summary>
            public uint ID;
             /// <summary>
             /// Type:  string 
             /// Parameter Number:  0 
             /// MaxParameterSize:  0 
             /// Units:  N/A
             /// </summary>
            public string RmrLabel;
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Checks validity of FILTER_3_TYPE.
        /// </summary>
        /// <param name="filter_3_type">FILTER_3_TYPE</param>
        /// <returns>True if filter_3_type is a valid value</returns>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool status = true;

            // This rejects values outside 0 to 11.
            if (filter_3_type < FILTER_3_TYPE_Minimum || filter_3_type > FILTER_3_TYPE_Maximum)
            {
                status = false;
            }
            else if ((filter_3_type % 1) != FILTER_3_TYPE_Minimum && filter_3_type != FILTER_3_TYPE_Maximum)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Checks validity of FILTER_3_FCY.
        /// </summary>
        /// <param name="filter_3_fcy">FILTER_3_FCY</param>
        /// <returns>True if filter_3_fcy is a valid value</returns>
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool status = true;

            // Empty strings are accepted. Only null and strings over 10 characters fail.
            if (filter_3_fcy == null || (filter_3_fcy.Length < 0x00000000) || (filter_3_fcy.Length > FILTER_3_FCY_MaxParameterSize))
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Checks validity of FILTER_3_GAIN.
        /// </summary>
        /// <param name="filter_3_gain">FILTER_3_GAIN</param>
        /// <returns>True if filter_3_gain is a valid value</returns>
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool status = true;

            if (filter_3_gain == null || (filter_3_gain.Length < 0x00000000) || (filter_3_gain.Length > FILTER_3_GAIN_MaxParameterSize))
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Checks validity of FILTER_3_SLOPE.
        /// </summary>
        /// <param name="filter_3_slope">FILTER_3_SLOPE</param>
        /// <returns>True if filter_3_slope is a valid value</returns>
        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool status = true;

            if (filter_3_slope == null || (filter_3_slope.Length < 0x00000000) || (filter_3_slope.Length > FILTER_3_SLOPE_MaxParameterSize))
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Checks validity of FILTER_3_SFT.
        /// </summary>
        /// <param name="filter_3_sft">FILTER_3_SFT</param>
        /// <returns>True if filter_3_sft is a valid value</returns>
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool status = true;

            if (filter_3_sft == null || (filter_3_sft.Length < 0x00000000) || (filter_3_sft.Length > FILTER_3_SFT_MaxParameterSize))
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Checks validity of FILTER_3_BW.
        /// </summary>
        /// <param name="filter_3_bw">FILTER_3_BW</param>
        /// <returns>True if filter_3_bw is a valid value</returns>
        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool status = true;

            if (filter_3_bw == null || (filter_3_bw.Length < 0x00000000) || (filter_3_bw.Length > FILTER_3_BW_MaxParameterSize))
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Checks validity of FILTER_3_ENABLE.
        /// </summary>
        /// <param name="filter_3_enable">FILTER_3_ENABLE</param>
        /// <returns>True if filter_3_enable is a valid value</returns>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool status = true;

            if (filter_3_enable < FILTER_3_ENABLE_Minimum || filter_3_enable > FILTER_3_ENABLE_Maximum)
            {
                status = false;
            }
            else if ((filter_3_enable % 1) != FILTER_3_ENABLE_Minimum && filter_3_enable != FILTER_3_ENABLE_Maximum)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Checks validity of ID.
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>True if id is a valid value</returns>
        protected bool IsValidID(uint id)
        {
            bool status = true;

            // This accepts 0 to 0xFFFFFF00 inclusive.
            if (id < ID_Minimum || id > ID_Maximum)
            {
                status = false;
            }
            else if ((id % 1) != ID_Minimum && id != ID_Maximum)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Checks validity of RmrLabel.
        /// </summary>
        /// <param name="rmrlabel">RmrLabel</param>
        /// <returns>True if rmrlabel is a valid value</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool status = true;

            // Labels are limited to 255 characters here, not to RmrLabel_MaxParameterSize. That
            // constant is 0 and would reject every non-empty label.
            if (rmrlabel == null || (rmrlabel.Length < 0x00000000) || (rmrlabel.Length > 0x000000ff))
            {
                status = false;
            }

            return status;
        }

        #endregion


        #region Event Handling

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Listeners are called only when at least one is attached and _SendNotification is
            // true.
            if (this.PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Private Members
        
        /// <summary>
        /// This is the single store behind every property. The setters write to it only after their
        /// checks pass.
        /// </summary>
        private STIMP014MicrophoneFILTER_3 _TIMP014MicrophoneFILTER_3;
        private bool _SendNotification = true;
        #endregion
    }
}
