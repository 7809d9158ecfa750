using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace AlmeLia
{
    /// <summary>
    /// Holds one filter band's settings. Every property setter first clamps to range, then checks
    /// the step, and keeps the old value if the check fails. The same fields are written three
    /// ways: a binary payload of type 1081, comma-separated config lines under block 18, and a
    /// fixed-width command string.
    /// </summary>
    public class CTIMP017ProcessingFILTER_15 : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure for TIMP017ProcessingFILTER_15 member variables.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP017ProcessingFILTER_15
        {
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
            /// </summary>
            public byte FILTER_15_TYPE;
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
            /// </summary>
            public decimal FILTER_15_FCY;
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
            /// </summary>
            public decimal FILTER_15_GAIN;
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
            /// </summary>
            public decimal FILTER_15_BW;
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
            /// </summary>
            public byte FILTER_15_ENABLE;
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
            /// </summary>
            public String FILTER_15_ALL;
            /// <summary>
            /// The value used to identify the particular instance of this class.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Sets the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
            /// </summary>
            public String Label;
        }


        #region Private Members

        /// <summary>
        /// This is the backing store for every property. Setters write it only after validation,
        /// while Equals and the payload code read it directly.
        /// </summary>
        STIMP017ProcessingFILTER_15 _TIMP017ProcessingFILTER_15;
        /// <summary>
        /// Only SetPayloadData clears this, and only while it decodes with notifications off. Every
        /// setter raises its event through OnPropertyChanged, which checks this flag.
        /// </summary>
        bool _SendNotification = true;

        #endregion           


        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public CTIMP017ProcessingFILTER_15()
        {
            // Both strings start non-null so every field holds a value that passes its check
            // before SetDefaultValues runs.
            _TIMP017ProcessingFILTER_15.FILTER_15_ALL = string.Empty;
            _TIMP017ProcessingFILTER_15.Label = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before the
            // derived constructor body. No handler can be attached yet, so the setter events reach
            // no one.
            SetDefaultValues();
        }


        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="timp017processingfilter_15">The TIMP017ProcessingFILTER_15 to copy.</param>
        public CTIMP017ProcessingFILTER_15(CTIMP017ProcessingFILTER_15 timp017processingfilter_15)
            : this()
        {
            // this() applies the defaults first. Copying then goes through the setters, so each
            // value is checked again. A null source throws NullReferenceException.
            SetValues(timp017processingfilter_15);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017ProcessingFILTER_15() 
        {
        }


        #endregion

        #region Public Parameter Accessors


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        [RangeAttribute((byte)0, (byte)11)]
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute((byte)0)]
        [Description("TYPE"), Category("FILTER_15"), DisplayName("TYPE"), IncrementAttribute((byte)1)]
        public byte FILTER_15_TYPE
        {
            get { return _TIMP017ProcessingFILTER_15.FILTER_15_TYPE; }
            set
            {
                byte tempValue = value;

                // Clamping happens before validation, so out-of-range input is stored as the
                // nearest bound (200 becomes 11) instead of being refused.
                if (tempValue > 11)                // Maximum value
                    tempValue = 11;
                if (tempValue < 0)                // Minimum value
                    tempValue = 0;


                // A value that fails validation is dropped silently: the field keeps its previous
                // value and no event is raised.
                if (IsValidFILTER_15_TYPE(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.FILTER_15_TYPE = tempValue;
                    // This is raised on every accepted set, even when the new value equals the old
                    // one.
                    OnPropertyChanged("FILTER_15_TYPE");
                }
            }
        }


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        [RangeAttribute(typeof(decimal), "20.000", "20000.000")]
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute(typeof(decimal), "1000.000")]
        [Description("FCY"), Category("FILTER_15"), DisplayName("FCY"), IncrementAttribute(typeof(decimal), "0.010")]
        public decimal FILTER_15_FCY
        {
            get { return _TIMP017ProcessingFILTER_15.FILTER_15_FCY; }
            set
            {
                decimal tempValue = value;

                // 25000 is stored as 20000 and 5 as 20. In-range values must still land on a 0.01
                // step, or the set is ignored.
                if (tempValue > 20000)                // Maximum value
                    tempValue = 20000;
                if (tempValue < 20)                // Minimum value
                    tempValue = 20;


                if (IsValidFILTER_15_FCY(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.FILTER_15_FCY = tempValue;
                    OnPropertyChanged("FILTER_15_FCY");
                }
            }
        }


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        [RangeAttribute(typeof(decimal), "-15.000", "15.000")]
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute(typeof(decimal), "0.000")]
        [Description("GAIN"), Category("FILTER_15"), DisplayName("GAIN"), IncrementAttribute(typeof(decimal), "0.010")]
        public decimal FILTER_15_GAIN
        {
            get { return _TIMP017ProcessingFILTER_15.FILTER_15_GAIN; }
            set
            {
                decimal tempValue = value;

                // -20 is stored as -15. 3.333 is within range but off the 0.01 step, so it is
                // ignored.
                if (tempValue > 15)                // Maximum value
                    tempValue = 15;
                if (tempValue < -15)                // Minimum value
                    tempValue = -15;


                if (IsValidFILTER_15_GAIN(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.FILTER_15_GAIN = tempValue;
                    OnPropertyChanged("FILTER_15_GAIN");
                }
            }
        }


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        [RangeAttribute(typeof(decimal), "0.050", "5.000")]
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute(typeof(decimal), "0.330")]
        [Description("BW"), Category("FILTER_15"), DisplayName("BW"), IncrementAttribute(typeof(decimal), "0.001")]
        public decimal FILTER_15_BW
        {
            get { return _TIMP017ProcessingFILTER_15.FILTER_15_BW; }
            set
            {
                decimal tempValue = value;

                // 0.01 is stored as 0.05 and 9 as 5. Within range the step is 0.001.
                if (tempValue > 5)                // Maximum value
                    tempValue = 5;
                if (tempValue < 0.05M)                // Minimum value
                    tempValue = 0.05M;


                if (IsValidFILTER_15_BW(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.FILTER_15_BW = tempValue;
                    OnPropertyChanged("FILTER_15_BW");
                }
            }
        }


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        [RangeAttribute((byte)0, (byte)2)]
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute((byte)0)]
        [Description("ENABLE"), Category("FILTER_15"), DisplayName("ENABLE"), IncrementAttribute((byte)1)]
        public byte FILTER_15_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_15.FILTER_15_ENABLE; }
            set
            {
                byte tempValue = value;

                // Values above 2 are stored as 2.
                if (tempValue > 2)                // Maximum value
                    tempValue = 2;
                if (tempValue < 0)                // Minimum value
                    tempValue = 0;


                if (IsValidFILTER_15_ENABLE(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.FILTER_15_ENABLE = tempValue;
                    OnPropertyChanged("FILTER_15_ENABLE");
                }
            }
        }


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute("")]
        [Description("ALL"), Category("FILTER_15"), DisplayName("ALL")]
        public String FILTER_15_ALL
        {
            get { return _TIMP017ProcessingFILTER_15.FILTER_15_ALL; }
            set
            {
                String tempValue = value;

                // Strings are not clamped. null or text over 3 characters is ignored and the old
                // value stays.
                if (IsValidFILTER_15_ALL(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.FILTER_15_ALL = tempValue;
                    OnPropertyChanged("FILTER_15_ALL");
                }
            }
        }


        /// <summary>
        /// Gets or sets the ID member variable.  The range is 0 to 4294967040.
        /// </summary>
        [RangeAttribute(typeof(uint), "0", "4294967040")]
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute(typeof(uint), "0")]
        [Description(""), Category(""), DisplayName(""), IncrementAttribute(typeof(uint), "1")]
        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_15.ID; }
            set
            {
                uint tempValue = value;

                // Values above 4294967040 are stored as 4294967040.
                if (tempValue > 4294967040)                // Maximum value
                    tempValue = 4294967040;
                if (tempValue < 0)                // Minimum value
                    tempValue = 0;

                if (IsValidID(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// Gets or sets the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        [ReadOnlyAttribute(false)]
        [DefaultValueAttribute("")]
        [Description(""), Category(""), DisplayName("")]
        public String Label
        {
            get { return _TIMP017ProcessingFILTER_15.Label; }
            set
            {
                String tempValue = value;

                // null or text over 255 characters is ignored, so the old label stays.
                if (IsValidLabel(tempValue))
                {
                    _TIMP017ProcessingFILTER_15.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }


        #endregion

        #region Virtual Parameter Descriptors

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public byte FILTER_15_TYPE_Max
        {
            get { return 11; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public byte FILTER_15_TYPE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public byte FILTER_15_TYPE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public byte FILTER_15_TYPE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public byte FILTER_15_TYPE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type is show read-only in PMAC Setup. 
        /// </summary>
        static public bool FILTER_15_TYPE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public UInt32 FILTER_15_TYPE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public String FILTER_15_TYPE_Description
        {
            get { return "TYPE"; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public UInt32 FILTER_15_TYPE_ParameterNumber
        {
            // This must match the parameter number written by GetEPAConfigString and matched in
            // GetEPAMacroString.
            get { return 1; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public UInt32 FILTER_15_TYPE_MaxParameterSize
        {
            // This is the field width in the command string and a term in GetEPAPayloadLength.
            // Changing it shifts every later field that SetEPACommandPayload reads.
            get { return 3; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.FILTER_15_TYPE member variable; Filter type. 
        /// </summary>
        static public UInt32 FILTER_15_TYPE_PropertyID
        {
            get { return 384; }
        }

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public decimal FILTER_15_FCY_Max
        {
            get { return 20000.000M; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public decimal FILTER_15_FCY_Min
        {
            get { return 20.000M; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public decimal FILTER_15_FCY_Default
        {
            get { return 1000.000M; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public decimal FILTER_15_FCY_Increment
        {
            get { return 0.010M; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public byte FILTER_15_FCY_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency is show read-only in PMAC Setup. 
        /// </summary>
        static public bool FILTER_15_FCY_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public UInt32 FILTER_15_FCY_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public String FILTER_15_FCY_Description
        {
            get { return "FCY"; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public UInt32 FILTER_15_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public UInt32 FILTER_15_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.FILTER_15_FCY member variable; Filter center frequency. 
        /// </summary>
        static public UInt32 FILTER_15_FCY_PropertyID
        {
            get { return 385; }
        }

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public decimal FILTER_15_GAIN_Max
        {
            get { return 15.000M; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public decimal FILTER_15_GAIN_Min
        {
            get { return -15.000M; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public decimal FILTER_15_GAIN_Default
        {
            get { return 0.000M; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public decimal FILTER_15_GAIN_Increment
        {
            get { return 0.010M; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public byte FILTER_15_GAIN_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain is show read-only in PMAC Setup. 
        /// </summary>
        static public bool FILTER_15_GAIN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public UInt32 FILTER_15_GAIN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public String FILTER_15_GAIN_Description
        {
            get { return "GAIN"; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public UInt32 FILTER_15_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public UInt32 FILTER_15_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.FILTER_15_GAIN member variable; Filter gain. 
        /// </summary>
        static public UInt32 FILTER_15_GAIN_PropertyID
        {
            get { return 386; }
        }

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public decimal FILTER_15_BW_Max
        {
            get { return 5.000M; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public decimal FILTER_15_BW_Min
        {
            get { return 0.050M; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public decimal FILTER_15_BW_Default
        {
            get { return 0.330M; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public decimal FILTER_15_BW_Increment
        {
            get { return 0.001M; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public byte FILTER_15_BW_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth is show read-only in PMAC Setup. 
        /// </summary>
        static public bool FILTER_15_BW_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public UInt32 FILTER_15_BW_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public String FILTER_15_BW_Description
        {
            get { return "BW"; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public UInt32 FILTER_15_BW_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public UInt32 FILTER_15_BW_MaxParameterSize
        {
            get { return 7; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.FILTER_15_BW member variable; Filter bandwidth. 
        /// </summary>
        static public UInt32 FILTER_15_BW_PropertyID
        {
            get { return 387; }
        }

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public byte FILTER_15_ENABLE_Max
        {
            get { return 2; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public byte FILTER_15_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public byte FILTER_15_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public byte FILTER_15_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public byte FILTER_15_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable is show read-only in PMAC Setup. 
        /// </summary>
        static public bool FILTER_15_ENABLE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public UInt32 FILTER_15_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public String FILTER_15_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public UInt32 FILTER_15_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public UInt32 FILTER_15_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.FILTER_15_ENABLE member variable; Filter bandpass enable. 
        /// </summary>
        static public UInt32 FILTER_15_ENABLE_PropertyID
        {
            get { return 388; }
        }

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_Max
        {
            // This must agree with the 3-character limit in IsValidFILTER_15_ALL and the width
            // SetEPACommandPayload reads.
            get { return 3; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public byte FILTER_15_ALL_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. is show read-only in PMAC Setup. 
        /// </summary>
        static public bool FILTER_15_ALL_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public String FILTER_15_ALL_Description
        {
            get { return "ALL"; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.FILTER_15_ALL member variable; Filter lower 3 bytes of GUID string. This allows the host to combine filter statuses into a single message and bypass individual message handling. 
        /// </summary>
        static public UInt32 FILTER_15_ALL_PropertyID
        {
            get { return 389; }
        }

        /// <summary>
        /// Gets the maximum value for the ID member variable.
        /// </summary>
        static public UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        /// <summary>
        /// Gets the minimum value for the ID member variable.
        /// </summary>
        static public UInt32 ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for the ID member variable.
        /// </summary>
        static public UInt32 ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the increment amount for the ID member variable.
        /// </summary>
        static public UInt32 ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the ID member variable.
        /// </summary>
        static public byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether the value of the ID member variable is show read-only in PMAC Setup. 
        /// </summary>
        static public bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the ID member variable.
        /// </summary>
        static public UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the ID member variable.
        /// </summary>
        static public String ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the parameter number for the ID member variable.
        /// </summary>
        static public UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the ID member variable.
        /// </summary>
        static public UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the property ID for the ID member variable.
        /// </summary>
        static public UInt32 ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Gets the maximum value for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_Max
        {
            get { return 255; }
        }
        /// <summary>
        /// Gets the minimum value for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the increment amount for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the number of decimal places to use when rounding the value of the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether the value of the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15. is show read-only in PMAC Setup. 
        /// </summary>
        static public bool Label_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of array entries for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public String Label_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the parameter number for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the maximum parameter size for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the property ID for the TIMP017ProcessingFILTER_15.Label member variable; User assigned name for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        static public UInt32 Label_PropertyID
        {
            get { return 65538; }
        }



        #endregion


        #region Public Virtual Methods

        /// <summary>
        /// Sets the values of all member variables to their defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These are assigned through the setters, so each default must pass its range and step
            // check. A default that failed would be skipped silently, and the field would keep its
            // earlier value. The numeric values match the *_Default properties.
            FILTER_15_TYPE = 0;
            FILTER_15_FCY = 1000.000M;
            FILTER_15_GAIN = 0.000M;
            FILTER_15_BW = 0.330M;
            FILTER_15_ENABLE = 0;
            FILTER_15_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies the passed class values.
        /// </summary>
        /// <param name="timp017processingfilter_15">The TIMP017ProcessingFILTER_15 to copy.</param>
        public void SetValues(CTIMP017ProcessingFILTER_15 timp017processingfilter_15)
        {
            // This copies through the setters, so the target raises one event per field. Unlike a
            // payload decode with isCopy, the source's ID is copied as well.
            FILTER_15_TYPE = timp017processingfilter_15.FILTER_15_TYPE;
            FILTER_15_FCY = timp017processingfilter_15.FILTER_15_FCY;
            FILTER_15_GAIN = timp017processingfilter_15.FILTER_15_GAIN;
            FILTER_15_BW = timp017processingfilter_15.FILTER_15_BW;
            FILTER_15_ENABLE = timp017processingfilter_15.FILTER_15_ENABLE;
            FILTER_15_ALL = timp017processingfilter_15.FILTER_15_ALL;
            ID = timp017processingfilter_15.ID;
            Label = timp017processingfilter_15.Label;
        }

        /// <summary>
        /// Evaluate if another CTIMP017ProcessingFILTER_15 is equal to this CTIMP017ProcessingFILTER_15.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // If parameter cannot be cast to CTIMP017ProcessingFILTER_15 return false.
            return other is CTIMP017ProcessingFILTER_15 &&
                        _TIMP017ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.FILTER_15_TYPE &&
     _TIMP017ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.FILTER_15_FCY &&
     _TIMP017ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.FILTER_15_GAIN &&
     _TIMP017ProcessingFILTER_15.FILTER_15_BW == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.FILTER_15_BW &&
     _TIMP017ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.FILTER_15_ENABLE &&
     _TIMP017ProcessingFILTER_15.FILTER_15_ALL == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.FILTER_15_ALL &&
     _TIMP017ProcessingFILTER_15.ID == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.ID &&
     _TIMP017ProcessingFILTER_15.Label == ((CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.Label 
;
        }

        /// <summary>
        /// Computes the hash of this instance.
        /// </summary>
        /// <returns>The hash of the base object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if any of the TIMP017ProcessingFILTER_15 member variables hold a valid value.
        /// </summary>
        public virtual bool IsValid() 
        { 
            return  IsValidFILTER_15_TYPE(_TIMP017ProcessingFILTER_15.FILTER_15_TYPE) ||
                IsValidFILTER_15_FCY(_TIMP017ProcessingFILTER_15.FILTER_15_FCY) ||
                IsValidFILTER_15_GAIN(_TIMP017ProcessingFILTER_15.FILTER_15_GAIN) ||
                IsValidFILTER_15_BW(_TIMP017ProcessingFILTER_15.FILTER_15_BW) ||
                IsValidFILTER_15_ENABLE(_TIMP017ProcessingFILTER_15.FILTER_15_ENABLE) ||
                IsValidFILTER_15_ALL(_TIMP017ProcessingFILTER_15.FILTER_15_ALL) ||
                IsValidID(_TIMP017ProcessingFILTER_15.ID) ||
                IsValidLabel(_TIMP017ProcessingFILTER_15.Label); }

        /// <summary>
        /// Gets the payload data for this class.
        /// </summary>
        /// <param name="payload">The structure that will hold the returned data.</param>
        /// <returns>Whether the data was successfully parsed or not.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // This is assigned before the try so the out parameter is set on every path. A failure
            // inside the try returns false and leaves a partly filled payload.
            C1Packet.InitPayload(out payload, 1081, 2);

            try
            {
                // Both strings are wrapped up front because their lengths size the buffer below.
                C1Packet.SPayload payloadFILTER_15_ALL = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_15.FILTER_15_ALL);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_15.Label);

                UInt32 dataPosition = 0;

                // The fixed part is 1 byte for TYPE, three 16-byte slots for FCY, GAIN and BW, and
                // 1 byte for ENABLE: 1 + 3 × 16 + 1 = 50. The 4 is the ID. With both strings the
                // buffer is 54 bytes plus the two reported string payload lengths.
                UInt32 allocationSize = 50 + payloadFILTER_15_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;    // Fixed size + size of variable sized strings + size of the ID.
                payload.Payload = new byte[allocationSize];

                // Field order here is the wire order: TYPE, FCY, GAIN, BW, ENABLE, ALL, ID, Label.
                // SetPayloadData decodes in the same order, so any reordering must be mirrored
                // there.
                payload.Payload[dataPosition++] = _TIMP017ProcessingFILTER_15.FILTER_15_TYPE;
                // Each decimal is narrowed to a 4-byte float in the host's byte order and placed
                // at the start of a 16-byte slot. The other 12 bytes stay zero from the new array.
                // SetPayloadData reads with the same 0x10 stride, so the two must change together.
                // A float keeps about 7 significant digits, so 19999.99 survives the round trip
                // but a finer value would not.
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_15.FILTER_15_FCY).CopyTo(payload.Payload, dataPosition); dataPosition += 0x10;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_15.FILTER_15_GAIN).CopyTo(payload.Payload, dataPosition); dataPosition += 0x10;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_15.FILTER_15_BW).CopyTo(payload.Payload, dataPosition); dataPosition += 0x10;
                payload.Payload[dataPosition++] = _TIMP017ProcessingFILTER_15.FILTER_15_ENABLE;

                // Offsets after ENABLE depend on the length of the ALL payload, so ID and Label
                // have no fixed position. The ID starts at 50 plus that length.
                C1Packet.PayloadToByteArray(payloadFILTER_15_ALL).CopyTo(payload.Payload, dataPosition); dataPosition += payloadFILTER_15_ALL.Header.PayloadLength;

                // The ID is written as 4 raw bytes in host byte order.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_15.ID).CopyTo(payload.Payload, dataPosition); dataPosition += 0x04;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, dataPosition); dataPosition += payloadLabel.Header.PayloadLength;


                C1Packet.CalculatePayloadLength(ref payload);    // Actual size might differ from the guess, so recalculate it.
            }
            catch
            { result = false; }

            return result;
        }

        /// <summary>
        /// Updates this class with the supplied payload.
        /// </summary>
        /// <param name="payload">The structure holding the data to update the values.</param>
        /// <param name="isCopy">If the ID.PropertyInstance value is not updated.</param>
        /// <param name="sendNotifications">If the PropertyChanged event gets called.</param>
        /// <returns>Whether the data was successfully updated or not.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Any other payload type is refused and no field is touched. 1081 is the type that
            // GetPayloadData stamps.
            if (payload.Header.PayloadType == 1081)
            {
                // A short or malformed buffer throws inside the try and is reported as false.
                // Fields decoded before the throw keep their new values.
                try
                {
                    // With notifications off, the events for each field are held back. One event
                    // named after the class is raised at the end instead.
                    if (!sendNotifications)
                        _SendNotification = false;

      UInt32 dataPosition = 0;
// Each field goes through its property setter, so decoded values are clamped and step-checked like
// user input. A value that fails the step check leaves the old value in place, and no error is
// reported.
FILTER_15_TYPE = payload.Payload[dataPosition++];
// This mirrors the 16-byte slot stride of GetPayloadData. The float is widened back to decimal, so
// 1000.01f comes back as 1000.01 and passes the 0.01 step check.
FILTER_15_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)dataPosition); dataPosition += 0x10;
FILTER_15_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)dataPosition); dataPosition += 0x10;
FILTER_15_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)dataPosition); dataPosition += 0x10;
FILTER_15_ENABLE = payload.Payload[dataPosition++];

// ByteArrayToPayload advances dataPosition past the string payload, which is what places the ID
// read at the right offset.
C1Packet.SPayload stringPayloadFILTER_15_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref dataPosition);
 FILTER_15_ALL = System.Text.Encoding.UTF8.GetString(stringPayloadFILTER_15_ALL.Payload);
 
 // A copy keeps its own ID, but the ID still occupies four bytes in the stream.
 if (!isCopy)
 ID = BitConverter.ToUInt32(payload.Payload, (int)dataPosition);
 // This is advanced outside the isCopy test so Label is read at the same offset whether or not the
 // ID was taken.
 dataPosition += 4;
C1Packet.SPayload stringPayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref dataPosition);
 Label = System.Text.Encoding.UTF8.GetString(stringPayloadLabel.Payload);


                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // This is raised only after _SendNotification is restored; otherwise
                        // OnPropertyChanged would swallow it.
                        OnPropertyChanged("TIMP017ProcessingFILTER_15");
                    }
                }
                catch
                { _SendNotification = true; result = false; }
            }
            else
                result = false;

            return result;
        }

        /// <summary>
        /// Gets the string to be used by the EPA for Tables config files.
        /// </summary>
        /// <param name="configString">The configuration line for this instance of TIMP017ProcessingFILTER_15.</param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The line prefix is the block number 18 followed by the instance ID, e.g. "18,7," for
            // ID 7.
            string tempBeginning = string.Format("{0},{1},", (UInt16)18, ID);
            GetEPAConfigString(tempBeginning, ref configString);
        }

        /// <summary>
        /// Gets the string to be used by the EPA for Tables config files.
        /// </summary>
        /// <param name="configBeginning">The beginning of the configuration line for this instance of TIMP017ProcessingFILTER_15.</param>
        /// <param name="configString">The configuration line for this instance of TIMP017ProcessingFILTER_15.</param>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // One line is written per numeric parameter, numbered 1 to 5 as in the
            // *_ParameterNumber properties; ALL and Label are not written. With ID 7 and default
            // values, the FCY line reads "18,7,18,2,1000.000", because a decimal keeps its scale
            // when formatted. A value decoded from a payload may print without trailing zeros.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 1, FILTER_15_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 2, FILTER_15_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 3, FILTER_15_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 4, FILTER_15_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 5, FILTER_15_ENABLE);
        }

        /// <summary>
        /// Gets the RMM1 formatted string for the block and instance.
        /// </summary>
        /// <param name="configString">The configuration line for this instance of TIMP017ProcessingFILTER_15.</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // This replaces configString instead of appending to it as GetEPAConfigString does.
            // For ID 7 the result is "18,7".
            configString = string.Format("{0},{1}", (UInt16)18, ID);
        }

        /// <summary>
        /// Gets the string to be used by the EPA for Macros.
        /// </summary>
        /// <param name="prefix">The prefix for the string.</param>
        /// <param name="subBlockNumber">The sub-block number to use.</param>
        /// <param name="parameterNumber">The parameter number to use.</param>
        /// <param name="macrostring">The commands to execute.</param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // A request for any other sub-block leaves macrostring unchanged.
            if (subBlockNumber != 18)
                return;

            // Parameter numbers follow *_ParameterNumber. Number 6 (ALL) is served here even
            // though the config string omits it. Unknown numbers leave macrostring unchanged.
            switch (parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_15_TYPE);
                    break;
                case 2:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_15_FCY);
                    break;
                case 3:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_15_GAIN);
                    break;
                case 4:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_15_BW);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_15_ENABLE);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_15_ALL);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the maximum payload string length for this instance of TIMP017ProcessingFILTER_15.
        /// </summary>
        /// <param name="payloadLength">The payload length for this instance of TIMP017ProcessingFILTER_15.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // This is the sum of the fixed field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is
            // not counted. It must stay in step with the widths used by GetEPACommandPayload and
            // SetEPACommandPayload.
            UInt32 length = FILTER_15_TYPE_MaxParameterSize + FILTER_15_FCY_MaxParameterSize + FILTER_15_GAIN_MaxParameterSize +
                FILTER_15_BW_MaxParameterSize + FILTER_15_ENABLE_MaxParameterSize + FILTER_15_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the command payload string of the parameters of this class.
        /// </summary>
        /// <param name="payload">The payload of the message.</param>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Fields are appended in the order SetEPACommandPayload reads them, and each width
            // comes from its *_MaxParameterSize. The third argument is the length of the value's
            // current text.
            payload += C1Packet.ConvertNumberToString(FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_15_FCY, FILTER_15_FCY_MaxParameterSize, FILTER_15_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_15_GAIN, FILTER_15_GAIN_MaxParameterSize, FILTER_15_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_15_BW, FILTER_15_BW_MaxParameterSize, FILTER_15_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
            // ALL is padded with NUL characters. The reader takes exactly 3 characters for
            // it and strips '\0'.
            payload += FILTER_15_ALL.PadRight((int)FILTER_15_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the parameter members of this class with the values sent in a command.
        /// </summary>
        /// <param name="payload">The payload of the message.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Each ConvertStringToNumber call advances start, so the fields must be read in this
            // order and with the same widths as the writer uses.
            int start = 0;

            // Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
            // setter can clamp it. Within that range, the setter clamps to 0 to 11.
            FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, FILTER_15_TYPE_MaxParameterSize));
            // The decoded number still goes through the FCY setter. It is clamped to 20 to 20000
            // and ignored if it is off the 0.01 step.
            FILTER_15_FCY = C1Packet.ConvertStringToNumber(payload, ref start, FILTER_15_FCY_MaxParameterSize);
            FILTER_15_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, FILTER_15_GAIN_MaxParameterSize);
            FILTER_15_BW = C1Packet.ConvertStringToNumber(payload, ref start, FILTER_15_BW_MaxParameterSize);
            FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, FILTER_15_ENABLE_MaxParameterSize));
            // At least 3 characters must remain after the numeric fields, or Substring throws
            // ArgumentOutOfRangeException. '\0' padding is removed from both ends.
            FILTER_15_ALL = payload.Substring(start, (int)FILTER_15_ALL_MaxParameterSize).Trim('\0');
            start += (int)FILTER_15_ALL_MaxParameterSize;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Determines if the supplied value is valid for filter_15_type.
        /// </summary>
        /// <param name="filter_15_type">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
        {
            bool toBeReturned = true;

            if (filter_15_type < 0 || filter_15_type > 11)           // valid number of distinct values
                toBeReturned = false;
            else if (filter_15_type % 1 != 0 &&              // This is where a valid number check is done.
                filter_15_type != 11)
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for filter_15_fcy.
        /// </summary>
        /// <param name="filter_15_fcy">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidFILTER_15_FCY(decimal filter_15_fcy)
        {
            bool toBeReturned = true;

            // Values are compared in thousandths as Int64, so 20.000 becomes 20000 and 20000.000
            // becomes 20000000. Convert.ToInt64 rounds to the nearest integer, taking the even one
            // on .5, so digits past the third decimal are rounded before the step test. The step
            // is 10 thousandths: 1000.01 gives 1000010 and passes, while 1000.005 gives 1000005,
            // leaves remainder 5 and is rejected.
            if (Convert.ToInt64(filter_15_fcy * 1000) < Convert.ToInt64(20000.000M) ||    // This is where the minimum value check is done.
                Convert.ToInt64(filter_15_fcy * 1000) > Convert.ToInt64(20000000.000M))    // This is where the maximum value check is done.
                toBeReturned = false; 
            else if (Convert.ToInt64(filter_15_fcy * 1000) % Convert.ToInt64(10.000M) != 0 &&              // This is where a valid number check is done.
                filter_15_fcy != 20000.000M)
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for filter_15_gain.
        /// </summary>
        /// <param name="filter_15_gain">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidFILTER_15_GAIN(decimal filter_15_gain)
        {
            bool toBeReturned = true;

            // Gain uses the same thousandths scheme, with a range of -15000 to 15000 and a step of
            // 10. 3.33 gives 3330 and passes; 3.333 gives 3333 and fails.
            if (Convert.ToInt64(filter_15_gain * 1000) < Convert.ToInt64(-15000.000M) ||    // This is where the minimum value check is done.
                Convert.ToInt64(filter_15_gain * 1000) > Convert.ToInt64(15000.000M))    // This is where the maximum value check is done.
                toBeReturned = false; 
            else if (Convert.ToInt64(filter_15_gain * 1000) % Convert.ToInt64(10.000M) != 0 &&              // This is where a valid number check is done.
                filter_15_gain != 15.000M)
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for filter_15_bw.
        /// </summary>
        /// <param name="filter_15_bw">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidFILTER_15_BW(decimal filter_15_bw)
        {
            bool toBeReturned = true;

            // Bandwidth is also compared in thousandths, with a range of 50 to 5000: the default
            // 0.330 gives 330.
            if (Convert.ToInt64(filter_15_bw * 1000) < Convert.ToInt64(50.000M) ||    // This is where the minimum value check is done.
                Convert.ToInt64(filter_15_bw * 1000) > Convert.ToInt64(5000.000M))    // This is where the maximum value check is done.
                toBeReturned = false; 
            else if (Convert.ToInt64(filter_15_bw * 1000) % Convert.ToInt64(1.000M) != 0 &&              // This is where a valid number check is done.
                filter_15_bw != 5.000M)
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for filter_15_enable.
        /// </summary>
        /// <param name="filter_15_enable">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
        {
            bool toBeReturned = true;

            if (filter_15_enable < 0 || filter_15_enable > 2)           // valid number of distinct values
                toBeReturned = false;
            else if (filter_15_enable % 1 != 0 &&              // This is where a valid number check is done.
                filter_15_enable != 2)
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for filter_15_all.
        /// </summary>
        /// <param name="filter_15_all">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidFILTER_15_ALL(String filter_15_all)
        {
            bool toBeReturned = true;

            // null is rejected, and so is any text longer than 3 characters. The setter drops such
            // values rather than truncating them.
            if (filter_15_all == null || filter_15_all.Length < 0 || filter_15_all.Length > 3)           // valid StringLength check
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for id.
        /// </summary>
        /// <param name="id">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool toBeReturned = true;

            // IDs above 4294967040 fail here, but the setter clamps first, so that input is stored
            // as 4294967040.
            if (id < 0 || id > 4294967040)           // This is where the maximum and minimum value checks is done.
                toBeReturned = false;
            else if (id % 1 != 0 &&              // This is where a valid number check is done.
                id != 4294967040)
                toBeReturned = false;

            return toBeReturned;
        }

        /// <summary>
        /// Determines if the supplied value is valid for label.
        /// </summary>
        /// <param name="label">The value to check.</param>
        /// <returns>true if valid, false if not.</returns>
        protected bool IsValidLabel(String label)
        {
            bool toBeReturned = true;

            // null is rejected, and so is any text longer than 255 characters. The setter drops
            // such values rather than cutting them.
            if (label == null || label.Length < 0 || label.Length > 255)           // valid StringLength check
                toBeReturned = false;

            return toBeReturned;
        }

        #endregion


        #region INotifyPropertyChanged

        /// <summary>
        /// INotifyPropertyChaned interface.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="name">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are suppressed while _SendNotification is false; SetPayloadData uses this to
            // batch an update.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
