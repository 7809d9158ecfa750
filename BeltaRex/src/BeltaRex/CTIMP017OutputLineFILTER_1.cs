using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// CTIMP017OutputLineFILTER_1 describes the TIMP File for an output line section of a TIMP Amplifier.
    /// It is a base class for derived classes describing TIMP Files for the different Output Names
    /// </summary>
    public class CTIMP017OutputLineFILTER_1 : INotifyPropertyChanged
    {
        # region Constructors and Destructor
        /// <summary>
        /// CTIMP017OutputLineFILTER_1 - constructor for a CTIMP017OutputLineFILTER_1 object with its default values
        /// </summary>
        public CTIMP017OutputLineFILTER_1()
        {
            // The struct's string fields start as null. Each one gets a non-null value here,
            // before the virtual SetDefaultValues runs.
            _TIMP017OutputLineFILTER_1.FILTER_1_FCY = String.Empty;
            _TIMP017OutputLineFILTER_1.FILTER_1_GAIN = String.Empty;
            _TIMP017OutputLineFILTER_1.FILTER_1_SLOPE = String.Empty;
            _TIMP017OutputLineFILTER_1.FILTER_1_SFT = String.Empty;
            _TIMP017OutputLineFILTER_1.FILTER_1_BW = String.Empty;
            _TIMP017OutputLineFILTER_1.RmrLabel = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor's own body. No handler can be attached yet, so the default assignments
            // raise no notices.
            SetDefaultValues();
        }

        /// <summary>
        /// CTIMP017OutputLineFILTER_1 - constructor  to copy from a different CTIMP017OutputLineFILTER_1 object
        /// </summary>
        /// <param name="timp017outputlinefilter_1">object to copy the values from</param>
        public CTIMP017OutputLineFILTER_1(CTIMP017OutputLineFILTER_1 timp017outputlinefilter_1)
            : this()  // invoke the default constructor first to initialize the strings to the correct values
        {
            // The default constructor has already run, so the copy starts from default values.
            // Each value is then copied through its setter and checked again.
            SetValues(timp017outputlinefilter_1);
        }
        /// <summary>
        /// ~CTIMP017OutputLineFILTER_1 - destructor 
        /// </summary>
        ~CTIMP017OutputLineFILTER_1()
        {
        }
        #endregion Constructors and Destructor

        #region Variables
        ///
        /// Internal structure for the TIMP File attributes
        ///
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineFILTER_1
        {
            // FILTER_1_TYPE - Index for filter type, see EPA manual DJV table 5-439 for filter type descriptions and 5-440 for index values.
            public Byte FILTER_1_TYPE;

            // FILTER_1_FCY - Cutoff frequency in Hz
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10 + 1)]
            public String FILTER_1_FCY;

            // FILTER_1_GAIN - Applied gain in dB real number between -15.0 dB and 0.0 dB 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7 + 1)]
            public String FILTER_1_GAIN;

            // FILTER_1_SLOPE - Filter slope - usually an integer between 6 dB/oct and 48 dB/oct in 6 dB/oct steps
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7 + 1)]
            public String FILTER_1_SLOPE;

            // FILTER_1_SFT - Spatial frequency tilt in dB/octave between -3.0 and +3.0
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3 + 1)]
            public String FILTER_1_SFT;

            // FILTER_1_BW - Filter 1/3 octave band width in Hz
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7 + 1)]
            public String FILTER_1_BW;

            // FILTER_1_ENABLE - Filter #1 Enable, Off or On
            public Byte FILTER_1_ENABLE;

            // ID - Line Entity ID - a unique Id assigned to a customer's line by Timp 
            public UInt32 ID;

            // RmrLabel - Room editor label for the line
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255 + 1)]
            public String RmrLabel;
        };
        private STIMP017OutputLineFILTER_1 _TIMP017OutputLineFILTER_1;
        /// <summary>
        /// OnPropertyChanged checks this flag before raising any event. It starts as true.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Variables

        #region Public Methods and Properties
        #region Properties
        /// <summary>
        /// FILTER_1_TYPE - Index for filter type, see EPA manual DJV table 5-439 for filter type descriptions and 5-440 for index values.
        /// 
        /// Full scale Value: 11
        /// Default Value: 0 - Filter Type is OFF
        /// </summary>
        public Byte FILTER_1_TYPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_TYPE;
            }
            set
            {
                Byte value_ = value;
                // A value above full scale is clamped rather than rejected, so assigning 20 stores
                // 11.
                if (value_ > 11) value_ = 11;
                if (value_ < 0) value_ = 0;
                // After clamping, every byte value passes this check. The notice is therefore
                // raised on every assignment, also when the value is unchanged.
                if (IsValidFILTER_1_TYPE(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_TYPE = value_;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// FILTER_1_FCY - Cutoff frequency in Hz
        /// 
        /// Default Value: -  Empty
        /// </summary>
        public String FILTER_1_FCY
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_FCY;
            }
            set
            {
                String value_ = value;
                // A null value or a value longer than 10 characters fails the check. It is then
                // ignored without an error: the old value stays and no notice is raised. An empty
                // string is accepted.
                if (IsValidFILTER_1_FCY(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_FCY = value_;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }
                /// <summary>
        /// FILTER_1_GAIN - Applied gain in dB real number between -15.0 dB and 0.0 dB 
        /// 
        /// Default Value: -  Empty
        /// </summary>
        public String FILTER_1_GAIN
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_GAIN;
            }
            set
            {
                String value_ = value;
                // A null value or a value longer than 7 characters is ignored, and the previous
                // gain stays.
                if (IsValidFILTER_1_GAIN(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_GAIN = value_;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        }
                /// <summary>
        /// FILTER_1_SLOPE - Filter slope - usually an integer between 6 dB/oct and 48 dB/oct in 6 dB/oct steps
        /// 
        /// Default Value: -  Empty
        /// </summary>
        public String FILTER_1_SLOPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_SLOPE;
            }
            set
            {
                String value_ = value;
                // A null value or a value longer than 7 characters is ignored, and the previous
                // slope stays.
                if (IsValidFILTER_1_SLOPE(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_SLOPE = value_;
                    OnPropertyChanged("FILTER_1_SLOPE");
                }
            }
        }
                /// <summary>
        /// FILTER_1_SFT - Spatial frequency tilt in dB/octave between -3.0 and +3.0
        /// 
        /// Default Value: -  Empty
        /// </summary>
        public String FILTER_1_SFT
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_SFT;
            }
            set
            {
                String value_ = value;
                // A null value or a value longer than 3 characters is ignored, and the previous
                // value stays.
                if (IsValidFILTER_1_SFT(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_SFT = value_;
                    OnPropertyChanged("FILTER_1_SFT");
                }
            }
        }
                /// <summary>
        /// FILTER_1_BW - Filter 1/3 octave band width in Hz
        /// 
        /// Default Value: -  Empty
        /// </summary>
        public String FILTER_1_BW
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_BW;
            }
            set
            {
                String value_ = value;
                // A null value or a value longer than 7 characters is ignored, and the previous
                // bandwidth stays.
                if (IsValidFILTER_1_BW(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_BW = value_;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// FILTER_1_ENABLE - Filter #1 Enable, Off or On
        /// 
        /// Full scale Value: 2
        /// Default Value: 0 - Disables Filter 1
        /// </summary>
        public Byte FILTER_1_ENABLE
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.FILTER_1_ENABLE;
            }
            set
            {
                Byte value_ = value;
                // A value above full scale is clamped, so assigning 5 stores 2.
                if (value_ > 2) value_ = 2;
                if (value_ < 0) value_ = 0;
                if (IsValidFILTER_1_ENABLE(value_))
                {
                    _TIMP017OutputLineFILTER_1.FILTER_1_ENABLE = value_;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }


        /// <summary>
        /// ID - Line Entity ID - a unique Id assigned to a customer's line by Timp 
        /// 
        /// Full scale Value: 4294967040
        /// Default Value: 0 - Invalid - ID not yet assigned by Timp 
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.ID;
            }
            set
            {
                UInt32 value_ = value;
                // A value above full scale is clamped, so assigning UInt32.MaxValue stores
                // 4294967040.
                if (value_ > 4294967040u) value_ = 4294967040u;
                if (value_ < 0) value_ = 0;
                if (IsValidID(value_))
                {
                    _TIMP017OutputLineFILTER_1.ID = value_;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel - Room editor label for the line
        /// 
        /// Default Value: -  Empty
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP017OutputLineFILTER_1.RmrLabel;
            }
            set
            {
                String value_ = value;
                // A null label or a label longer than 255 characters is ignored, and the previous
                // label stays. The limit is the struct size of 256 minus the terminator.
                if (IsValidRmrLabel(value_))
                {
                    _TIMP017OutputLineFILTER_1.RmrLabel = value_;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }



        /// <summary>
        /// FILTER_1_TYPE_ParameterNumber - FILTER_1_TYPE Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// FILTER_1_TYPE_MaxParameterSize - Maximum size of the output string for the FILTER_1_TYPE value
        /// </summary>
        public static UInt32 FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// FILTER_1_TYPE_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_TYPE_PropertyID { get { return 30; } }


        /// <summary>
        /// FILTER_1_FCY_ParameterNumber - FILTER_1_FCY Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// FILTER_1_FCY_MaxParameterSize - Maximum size of the output string for the FILTER_1_FCY value
        /// </summary>
        public static UInt32 FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// FILTER_1_FCY_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_FCY_PropertyID { get { return 31; } }


/// <summary>
        /// FILTER_1_GAIN_ParameterNumber - FILTER_1_GAIN Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// FILTER_1_GAIN_MaxParameterSize - Maximum size of the output string for the FILTER_1_GAIN value
        /// </summary>
        public static UInt32 FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// FILTER_1_GAIN_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_GAIN_PropertyID { get { return 32; } }


/// <summary>
        /// FILTER_1_SLOPE_ParameterNumber - FILTER_1_SLOPE Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
        /// <summary>
        /// FILTER_1_SLOPE_MaxParameterSize - Maximum size of the output string for the FILTER_1_SLOPE value
        /// </summary>
        public static UInt32 FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// FILTER_1_SLOPE_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_SLOPE_PropertyID { get { return 33; } }


/// <summary>
        /// FILTER_1_SFT_ParameterNumber - FILTER_1_SFT Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_SFT_ParameterNumber { get { return 5; } }
        /// <summary>
        /// FILTER_1_SFT_MaxParameterSize - Maximum size of the output string for the FILTER_1_SFT value
        /// </summary>
        public static UInt32 FILTER_1_SFT_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// FILTER_1_SFT_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_SFT_PropertyID { get { return 34; } }


/// <summary>
        /// FILTER_1_BW_ParameterNumber - FILTER_1_BW Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_BW_ParameterNumber { get { return 6; } }
        /// <summary>
        /// FILTER_1_BW_MaxParameterSize - Maximum size of the output string for the FILTER_1_BW value
        /// </summary>
        public static UInt32 FILTER_1_BW_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// FILTER_1_BW_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_BW_PropertyID { get { return 35; } }


        /// <summary>
        /// FILTER_1_ENABLE_ParameterNumber - FILTER_1_ENABLE Parameter Number in block
        /// </summary>
        public static UInt32 FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// FILTER_1_ENABLE_MaxParameterSize - Maximum size of the output string for the FILTER_1_ENABLE value
        /// </summary>
        public static UInt32 FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// FILTER_1_ENABLE_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 FILTER_1_ENABLE_PropertyID { get { return 36; } }


        /// <summary>
        /// ID_ParameterNumber - ID Parameter Number in block
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID_MaxParameterSize - Maximum size of the output string for the ID value
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// ID_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 1041; } }
        /// <summary>
        /// RmrLabel_ParameterNumber - RmrLabel Parameter Number in block
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// RmrLabel_MaxParameterSize - Maximum size of the output string for the RmrLabel value
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// RmrLabel_PropertyID - The Unique Handle used to identify the parameter in the API
        /// </summary>
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }



        #endregion Properties

        #region Methods
        /// <summary>
        /// SetDefaultValues - Sets the object to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults go through the setters. A derived class that overrides this method can
            // call it again later, and then each assignment raises a change notice to attached
            // handlers.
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
        /// <summary>
        /// SetValues - Sets the object to the values of another CTIMP017OutputLineFILTER_1 object
        /// </summary>
        /// 
        /// <param name="timp017outputlinefilter_1">object to copy the values from</param>
        public void SetValues(CTIMP017OutputLineFILTER_1 timp017outputlinefilter_1)
        {
            // The source must not be null. Each assignment goes through the public setter, so
            // values are clamped and checked, and a change notice is raised per property when a
            // handler is attached.
            FILTER_1_TYPE = timp017outputlinefilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp017outputlinefilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp017outputlinefilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp017outputlinefilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp017outputlinefilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp017outputlinefilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp017outputlinefilter_1.FILTER_1_ENABLE;
            ID = timp017outputlinefilter_1.ID;
            RmrLabel = timp017outputlinefilter_1.RmrLabel;
        }
        /// <summary>
        /// Equals - the .Net comparison of two objects for equality
        /// </summary>
        /// <param name="other">object to compare for equality</param>
        public override bool Equals(Object other)
        {
            // This compares the private struct fields of both objects directly, not through the
            // properties. The strings are compared by value with ==, and RmrLabel and ID take part
            // in the comparison.
            return other is CTIMP017OutputLineFILTER_1 &&
            _TIMP017OutputLineFILTER_1.FILTER_1_TYPE ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_TYPE &&
            _TIMP017OutputLineFILTER_1.FILTER_1_FCY ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_FCY &&
            _TIMP017OutputLineFILTER_1.FILTER_1_GAIN ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_GAIN &&
            _TIMP017OutputLineFILTER_1.FILTER_1_SLOPE ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_SLOPE &&
            _TIMP017OutputLineFILTER_1.FILTER_1_SFT ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_SFT &&
            _TIMP017OutputLineFILTER_1.FILTER_1_BW ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_BW &&
            _TIMP017OutputLineFILTER_1.FILTER_1_ENABLE ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_ENABLE &&
            _TIMP017OutputLineFILTER_1.ID ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.ID &&
            _TIMP017OutputLineFILTER_1.RmrLabel ==((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.RmrLabel;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// IsValid - Determines if the object contains valid values according to the ICD.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_1_TYPE(_TIMP017OutputLineFILTER_1.FILTER_1_TYPE) || IsValidFILTER_1_FCY(_TIMP017OutputLineFILTER_1.FILTER_1_FCY) || IsValidFILTER_1_GAIN(_TIMP017OutputLineFILTER_1.FILTER_1_GAIN) || IsValidFILTER_1_SLOPE(_TIMP017OutputLineFILTER_1.FILTER_1_SLOPE) || IsValidFILTER_1_SFT(_TIMP017OutputLineFILTER_1.FILTER_1_SFT) || IsValidFILTER_1_BW(_TIMP017OutputLineFILTER_1.FILTER_1_BW) || IsValidFILTER_1_ENABLE(_TIMP017OutputLineFILTER_1.FILTER_1_ENABLE) || IsValidID(_TIMP017OutputLineFILTER_1.ID) || IsValidRmrLabel(_TIMP017OutputLineFILTER_1.RmrLabel);
        }
        /// <summary>
        /// GetEPAConfigString - Outputs a string representation of the values in the object
        /// </summary>
        /// 
        /// <param name="configString">string the configuration lines are appended to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Each configuration line starts with the block number, then the ID, then the
            // separating commas. With ID 42, every line begins with the block number followed by
            // ",42,".
            string configBeginning = string.Format("{0},{1},", (UInt16) 2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// GetEPAConfigString - Outputs a string representation of the values in the object
        /// </summary>
        /// 
        /// <param name="configBeginning">text written at the start of each line</param>
        /// <param name="configString">string the configuration lines are appended to</param>
        public virtual void GetEPAConfigString (string configBeginning, ref string configString)
        {
            // One line is written per parameter in the form configBeginning, block number,
            // parameter index, value, ending in CRLF. ID and RmrLabel are not written as parameter
            // lines. The text is appended, so configString must not be null beforehand. The string
            // values appear as stored, and an empty value leaves the line ending in a comma.
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 1, FILTER_1_TYPE);
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 2, FILTER_1_FCY);
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 3, FILTER_1_GAIN);
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 4, FILTER_1_SLOPE);
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 5, FILTER_1_SFT);
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 6, FILTER_1_BW);
            configString += string. Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 2, (UInt16) 7, FILTER_1_ENABLE);
        }
        /// <summary>
        /// GetEPAGroupConfigString - Outputs a string representation of the values in the object
        /// </summary>
        /// 
        /// <param name="configString">receives the block number and ID</param>
        public virtual void GetEPAGroupConfigString (ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            // The result has no trailing comma, for example the block number followed by ",42".
            configString = string. Format("{0},{1}", (UInt16) 2, ID);
        }
        /// <summary>
        /// GetEPAMacroString - Outputs the value of a single parameter of this block as a macro string
        /// 
        /// </summary>
        /// <param name="prefix">text written before the value</param>
        /// <param name="subBlockNumber">block number, only this object's block is handled</param>
        /// <param name="parameterNumber">number of the parameter in the block</param>
        /// <param name="macrostring">receives the macro string</param>
        public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning;
            configBeginning = string. Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // A call for any other block number returns and leaves macrostring unchanged.
            if (subBlockNumber != (UInt16) 2)
            {
              return;
            }
            // A parameter number not listed below also leaves macrostring unchanged. Each case
            // sets macrostring to the prefix and the value only, without the block or parameter
            // numbers.
            switch (parameterNumber)
            {
                case (UInt16) 1:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_TYPE);
                        break;
                    }
                case (UInt16) 2:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_FCY);
                        break;
                    }
                case (UInt16) 3:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_GAIN);
                        break;
                    }
                case (UInt16) 4:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_SLOPE);
                        break;
                    }
                case (UInt16) 5:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_SFT);
                        break;
                    }
                case (UInt16) 6:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_BW);
                        break;
                    }
                case (UInt16) 7:
                    {
                        macrostring = string. Format("{0},{1}", prefix, FILTER_1_ENABLE);
                        break;
                    }
            }
        }

        /// <summary>
        /// GetEPAPayloadLength - Gets the maximum size of this object's payload
        /// </summary>
        /// <param name="payloadLength">receives the payload length as text</param>
        public virtual void GetEPAPayloadLength (ref string payloadLength)
        {
            // This is the sum of the maximum widths: 3+10+7+7+3+7+6+0 gives 43. ID adds 0, and
            // RmrLabel is not part of the payload.
            UInt32 payloadLength_ = CTIMP017OutputLineFILTER_1.FILTER_1_TYPE_MaxParameterSize + CTIMP017OutputLineFILTER_1.FILTER_1_FCY_MaxParameterSize + CTIMP017OutputLineFILTER_1.FILTER_1_GAIN_MaxParameterSize + CTIMP017OutputLineFILTER_1.FILTER_1_SLOPE_MaxParameterSize + CTIMP017OutputLineFILTER_1.FILTER_1_SFT_MaxParameterSize + CTIMP017OutputLineFILTER_1.FILTER_1_BW_MaxParameterSize + CTIMP017OutputLineFILTER_1.FILTER_1_ENABLE_MaxParameterSize + CTIMP017OutputLineFILTER_1.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLength_);
        }
        /// <summary>
        /// GetEPACommandPayload - returns a string containing the values for the object suitable for a message payload
        /// </summary>
        /// 
        /// <param name="payload">string the payload is appended to</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The number is passed with its maximum width, 3, and its own digit count. For type 11
            // the digit count is 2; for type 0 it is 1.
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_1_TYPE), FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            // The string values are padded with NUL to the fixed widths of 10, 7, 7, 3 and 7
            // characters that SetEPACommandPayload reads them back at.
            payload += FILTER_1_FCY.PadRight(10, '\0');
            payload += FILTER_1_GAIN.PadRight(7, '\0');
            payload += FILTER_1_SLOPE.PadRight(7, '\0');
            payload += FILTER_1_SFT.PadRight(3, '\0');
            payload += FILTER_1_BW.PadRight(7, '\0');
            // ENABLE is written last, with its maximum width of 6, so the field order matches the
            // order SetEPACommandPayload reads.
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_1_ENABLE), FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
        }
        /// <summary>
        /// SetEPACommandPayload - sets the values in the object from a string
        /// </summary>
        /// <param name="payload">message payload to read the values from</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // charCount is the read position in the payload. It is passed by ref to the number
            // reads, and each Substring below starts at charCount, so each number read has to
            // leave it just past the digits it consumed.
            Int32 charCount = 0;
            // Convert.ToByte throws OverflowException for a number outside 0 to 255. A number from
            // 12 to 255 is accepted here and then clamped to 11 by the FILTER_1_TYPE setter.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCount, FILTER_1_TYPE_MaxParameterSize));
            // The read widths are the struct sizes minus the terminator: 10+1-1 gives 10.
            // Trim('\0') strips NUL padding from both ends. If the type number takes its full 3
            // characters, FCY is read from 3 to 12, GAIN from 13 to 19, SLOPE from 20 to 26, SFT
            // from 27 to 29 and BW from 30 to 36, and ENABLE starts at 37. Substring throws
            // ArgumentOutOfRangeException when the payload is shorter than these offsets need.
            FILTER_1_FCY = payload.Substring((int) charCount, 10 + 1 - 1).Trim('\0');
            charCount += 10;
            FILTER_1_GAIN = payload.Substring((int) charCount, 7 + 1 - 1).Trim('\0');
            charCount += 7;
            FILTER_1_SLOPE = payload.Substring((int) charCount, 7 + 1 - 1).Trim('\0');
            charCount += 7;
            FILTER_1_SFT = payload.Substring((int) charCount, 3 + 1 - 1).Trim('\0');
            charCount += 3;
            FILTER_1_BW = payload.Substring((int) charCount, 7 + 1 - 1).Trim('\0');
            charCount += 7;
            // The enable value is read from wherever charCount was left after BW. The setter
            // clamps any value above 2 to 2.
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCount, FILTER_1_ENABLE_MaxParameterSize));
        }

        #endregion Methods
        #endregion Public Methods and Properties

        #region Private and Protected Methods and Properties
        /// <summary>
        /// IsValidFILTER_1_TYPE - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_type">value to check</param>
        protected bool IsValidFILTER_1_TYPE(Byte filter_1_type) 
        {
            // Accepts 0 to 11, the full scale of the type. Because the setter clamps first, stored
            // values always pass.
            bool valid_ = true;
            if (filter_1_type < 0 || filter_1_type > 11)
            {
                valid_ = false;
            }
            else
            {
                if ((filter_1_type % 1 != 0) && (filter_1_type != 11))
                {
                    valid_ = false;
                }
            }
            return valid_;
        }
        /// <summary>
        /// IsValidFILTER_1_FCY - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_fcy">value to check</param>
        protected bool IsValidFILTER_1_FCY(string filter_1_fcy) 
        {
            bool valid_ = true;
            // Null is rejected, while the empty default is accepted. The limit of 10 matches
            // FILTER_1_FCY_MaxParameterSize and the struct size minus the terminator.
            if (filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
            {
                valid_ = false;
            }
            return valid_;
        }
        /// <summary>
        /// IsValidFILTER_1_GAIN - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_gain">value to check</param>
        protected bool IsValidFILTER_1_GAIN(string filter_1_gain) 
        {
            bool valid_ = true;
            // The limit of 7 matches FILTER_1_GAIN_MaxParameterSize.
            if (filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
            {
                valid_ = false;
            }
            return valid_;
        }
        /// <summary>
        /// IsValidFILTER_1_SLOPE - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_slope">value to check</param>
        protected bool IsValidFILTER_1_SLOPE(string filter_1_slope) 
        {
            bool valid_ = true;
            // The limit of 7 matches FILTER_1_SLOPE_MaxParameterSize.
            if (filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
            {
                valid_ = false;
            }
            return valid_;
        }
        /// <summary>
        /// IsValidFILTER_1_SFT - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_sft">value to check</param>
        protected bool IsValidFILTER_1_SFT(string filter_1_sft) 
        {
            bool valid_ = true;
            // The limit of 3 matches FILTER_1_SFT_MaxParameterSize.
            if (filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
            {
                valid_ = false;
            }
            return valid_;
        }
        /// <summary>
        /// IsValidFILTER_1_BW - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_bw">value to check</param>
        protected bool IsValidFILTER_1_BW(string filter_1_bw) 
        {
            bool valid_ = true;
            // The limit of 7 matches FILTER_1_BW_MaxParameterSize.
            if (filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
            {
                valid_ = false;
            }
            return valid_;
        }
        /// <summary>
        /// IsValidFILTER_1_ENABLE - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="filter_1_enable">value to check</param>
        protected bool IsValidFILTER_1_ENABLE(Byte filter_1_enable) 
        {
            // Accepts 0 to 2, the full scale of the enable value.
            bool valid_ = true;
            if (filter_1_enable < 0 || filter_1_enable > 2)
            {
                valid_ = false;
            }
            else
            {
                if ((filter_1_enable % 1 != 0) && (filter_1_enable != 2))
                {
                    valid_ = false;
                }
            }
            return valid_;
        }
        /// <summary>
        /// IsValidID - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="id">value to check</param>
        protected bool IsValidID(UInt32 id) 
        {
            // Accepts 0 to 4294967040, the full scale of the ID. Values are clamped to this range
            // before they are checked.
            bool valid_ = true;
            if (id < 0 || id > 4294967040u)
            {
                valid_ = false;
            }
            else
            {
                if ((id % 1 != 0) && (id != 4294967040u))
                {
                    valid_ = false;
                }
            }
            return valid_;
        }
        /// <summary>
        /// IsValidRmrLabel - checks if the value in the arguement is valid according to the ICD.
        /// </summary>
        /// <param name="rmrlabel">value to check</param>
        protected bool IsValidRmrLabel(string rmrlabel) 
        {
            bool valid_ = true;
            // Accepts up to 255 characters, which fits the 256-character struct field with its
            // terminator.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid_ = false;
            }
            return valid_;
        }


        #endregion Private and Protected Methods and Properties

        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // A notice is raised only when a handler is attached and the flag is set.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Notifications
    }
}
