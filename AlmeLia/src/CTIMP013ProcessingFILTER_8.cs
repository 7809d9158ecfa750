using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Timp013 Processing - Filter 8
    /// </summary>
    public class CTIMP013ProcessingFILTER_8 : INotifyPropertyChanged
    {
        #region Declarations
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_8
        {
            public byte FILTER_8_TYPE;
            public decimal FILTER_8_FCY;
            public decimal FILTER_8_GAIN;
            public decimal FILTER_8_BW;
            public byte FILTER_8_ENABLE;
            public String FILTER_8_ALL;
            public uint ID;
            public String Label;
        }

        /// <summary>
        /// The struct is a field, not a property, so the setters can assign its members in place.
        /// Behind a property, each access would return a copy, and member assignment would not
        /// compile.
        /// </summary>
        private STIMP013ProcessingFILTER_8 _TIMP013ProcessingFILTER_8 = new STIMP013ProcessingFILTER_8();
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public CTIMP013ProcessingFILTER_8()
        {
            // SetDefaultValues is virtual. Setting both strings here first keeps them non-null
            // even if an override does not assign them.
            _TIMP013ProcessingFILTER_8.FILTER_8_ALL = String.Empty;
            _TIMP013ProcessingFILTER_8.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        public CTIMP013ProcessingFILTER_8(CTIMP013ProcessingFILTER_8 timp013processingfilter_8)
            : this()
        {
            // this() applies the defaults first. Each value from the source then goes through the
            // setters, so it is clamped and checked again. A null argument throws
            // NullReferenceException.
            SetValues(timp013processingfilter_8);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013ProcessingFILTER_8()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property for the parameter stored in TIMP013 ProcessingFILTER_8 Parameter 1
        /// </summary>
        public byte FILTER_8_TYPE
        {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_TYPE; }
            set
            {
                byte tempFilter_8_type = value;
                // TYPE values from 12 to 255 become 11. Any accepted value raises PropertyChanged,
                // even when it equals the current one.
                if (tempFilter_8_type > FILTER_8_TYPE_Max)
                    tempFilter_8_type = FILTER_8_TYPE_Max;
                if (tempFilter_8_type < FILTER_8_TYPE_Min)
                    tempFilter_8_type = FILTER_8_TYPE_Min;

                if (IsValidFILTER_8_TYPE(tempFilter_8_type))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_TYPE = tempFilter_8_type;
                    OnPropertyChanged("FILTER_8_TYPE");
                }

            }
        }
        /// <summary>
        /// Property for the parameter stored in TIMP013 ProcessingFILTER_8 Parameter 2
        /// (In Hertz)
        /// </summary>
        public decimal FILTER_8_FCY
        {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_FCY; }
            set
            {
                decimal tempFilter_8_fcy = value;
                // Out-of-range input is clamped rather than refused, e.g. 25000 becomes 20000.000.
                // Only the step check can then reject a value. A rejected value leaves the old one
                // in place and raises no notification.
                if (tempFilter_8_fcy > FILTER_8_FCY_Max)
                    tempFilter_8_fcy = FILTER_8_FCY_Max;
                if (tempFilter_8_fcy < FILTER_8_FCY_Min)
                    tempFilter_8_fcy = FILTER_8_FCY_Min;

                if (IsValidFILTER_8_FCY(tempFilter_8_fcy))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_FCY = tempFilter_8_fcy;
                    OnPropertyChanged("FILTER_8_FCY");
                }

            }
        }
        /// <summary>
        /// Property for the parameter stored in TIMP013 ProcessingFILTER_8 Parameter 3
        /// (In decibels)
        /// </summary>
        public decimal FILTER_8_GAIN
        {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_GAIN; }
            set
            {
                decimal tempFilter_8_gain = value;
                // Example: 20 dB becomes 15.000 and -40 dB becomes -15.000 before the step check.
                if (tempFilter_8_gain > FILTER_8_GAIN_Max)
                    tempFilter_8_gain = FILTER_8_GAIN_Max;
                if (tempFilter_8_gain < FILTER_8_GAIN_Min)
                    tempFilter_8_gain = FILTER_8_GAIN_Min;

                if (IsValidFILTER_8_GAIN(tempFilter_8_gain))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_GAIN = tempFilter_8_gain;
                    OnPropertyChanged("FILTER_8_GAIN");
                }

            }
        }
        /// <summary>
        /// Property for the parameter stored in TIMP013 ProcessingFILTER_8 Parameter 4
        /// (In Hertz)
        /// </summary>
        public decimal FILTER_8_BW
        {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_BW; }
            set
            {
                decimal tempFilter_8_bw = value;
                // Example: 0.01 becomes 0.050 and 8 becomes 5.000.
                if (tempFilter_8_bw > FILTER_8_BW_Max)
                    tempFilter_8_bw = FILTER_8_BW_Max;
                if (tempFilter_8_bw < FILTER_8_BW_Min)
                    tempFilter_8_bw = FILTER_8_BW_Min;

                if (IsValidFILTER_8_BW(tempFilter_8_bw))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_BW = tempFilter_8_bw;
                    OnPropertyChanged("FILTER_8_BW");
                }

            }
        }
        /// <summary>
        /// Property for the parameter stored in TIMP013 ProcessingFILTER_8 Parameter 5
        /// </summary>
        public byte FILTER_8_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE; }
            set
            {
                byte tempFilter_8_enable = value;
                // ENABLE values above 2 become 2. With a step of 1, every value from 0 to 2 is
                // accepted.
                if (tempFilter_8_enable > FILTER_8_ENABLE_Max)
                    tempFilter_8_enable = FILTER_8_ENABLE_Max;
                if (tempFilter_8_enable < FILTER_8_ENABLE_Min)
                    tempFilter_8_enable = FILTER_8_ENABLE_Min;

                if (IsValidFILTER_8_ENABLE(tempFilter_8_enable))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE = tempFilter_8_enable;
                    OnPropertyChanged("FILTER_8_ENABLE");
                }

            }
        }
        /// <summary>
        /// Property for the parameter stored in TIMP013 ProcessingFILTER_8 Parameter 6
        /// </summary>
        public String FILTER_8_ALL
        {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_ALL; }
            set
            {
                String tempFilter_8_all = value;

                // Strings are not clamped. A null value or one longer than 3 characters is
                // ignored, and the previous value is kept.
                if (IsValidFILTER_8_ALL(tempFilter_8_all))
                {
                    _TIMP013ProcessingFILTER_8.FILTER_8_ALL = tempFilter_8_all;
                    OnPropertyChanged("FILTER_8_ALL");
                }

            }
        }
        /// <summary>
        /// Property for the ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP013ProcessingFILTER_8.ID; }
            set
            {
                uint tempID = value;
                // IDs above 4294967040, which is uint.MaxValue minus 255, are clamped down to it.
                if (tempID > ID_Max)
                    tempID = ID_Max;
                if (tempID < ID_Min)
                    tempID = ID_Min;

                if (IsValidID(tempID))
                {
                    _TIMP013ProcessingFILTER_8.ID = tempID;
                    OnPropertyChanged("ID");
                }

            }
        }
        /// <summary>
        /// Property for the Label
        /// </summary>
        public String Label
        {
            get { return _TIMP013ProcessingFILTER_8.Label; }
            set
            {
                String tempLabel = value;

                // A null Label or one longer than 255 characters is ignored, not truncated.
                if (IsValidLabel(tempLabel))
                {
                    _TIMP013ProcessingFILTER_8.Label = tempLabel;
                    OnPropertyChanged("Label");
                }

            }
        }
        #endregion

        #region Static Properties

        #region TIMP013 ProcessingFILTER_8 Parameter 1

        /// <summary>
        /// Maximum value for Parameter 1: TYPE
        /// </summary>
        static public byte FILTER_8_TYPE_Max
        {
            // The TYPE setter clamps every larger byte to this value.
            get { return 11; }
        }

        /// <summary>
        /// Minimum value for Parameter 1: 
        /// </summary>
        static public byte FILTER_8_TYPE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for Parameter 1: 
        /// </summary>
        static public byte FILTER_8_TYPE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Increment value for Parameter 1: TYPE
        /// </summary>
        static public byte FILTER_8_TYPE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Precision for Parameter 1: TYPE
        /// </summary>
        static public byte FILTER_8_TYPE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Read only flag for Parameter 1: TYPE
        /// </summary>
        static public bool FILTER_8_TYPE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Array count for Parameter 1: TYPE
        /// </summary>
        static public uint FILTER_8_TYPE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description for Parameter 1: TYPE
        /// </summary>
        static public String FILTER_8_TYPE_Description
        {
            get { return "TYPE"; }
        }

        /// <summary>
        /// Parameter number for Parameter 1: TYPE
        /// </summary>
        static public uint FILTER_8_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Max parameter size for Parameter 1: TYPE
        /// </summary>
        static public uint FILTER_8_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Property ID for Parameter 1: TYPE
        /// </summary>
        static public uint FILTER_8_TYPE_PropertyID
        {
            get { return 342; }
        }

        #endregion

        #region TIMP013 ProcessingFILTER_8 Parameter 2

        /// <summary>
        /// Maximum value for Parameter 2: FCY
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_FCY_Max
        {
            get { return 20000.000m; }
        }

        /// <summary>
        /// Minimum value for Parameter 2: 
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_FCY_Min
        {
            get { return 20.000m; }
        }

        /// <summary>
        /// Default value for Parameter 2: 
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_FCY_Default
        {
            get { return 1000.000m; }
        }

        /// <summary>
        /// Increment value for Parameter 2: FCY
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_FCY_Increment
        {
            get { return 0.010m; }
        }

        /// <summary>
        /// Precision for Parameter 2: FCY
        /// (In Hertz)
        /// </summary>
        static public byte FILTER_8_FCY_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Read only flag for Parameter 2: FCY
        /// </summary>
        static public bool FILTER_8_FCY_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Array count for Parameter 2: FCY
        /// </summary>
        static public uint FILTER_8_FCY_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description for Parameter 2: FCY
        /// </summary>
        static public String FILTER_8_FCY_Description
        {
            get { return "FCY"; }
        }

        /// <summary>
        /// Parameter number for Parameter 2: FCY
        /// </summary>
        static public uint FILTER_8_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Max parameter size for Parameter 2: FCY
        /// </summary>
        static public uint FILTER_8_FCY_MaxParameterSize
        {
            // This is the field width used for FCY in the command payload. It counts toward the
            // total of 36 in GetEPAPayloadLength.
            get { return 10; }
        }
        /// <summary>
        /// Property ID for Parameter 2: FCY
        /// </summary>
        static public uint FILTER_8_FCY_PropertyID
        {
            get { return 343; }
        }

        #endregion

        #region TIMP013 ProcessingFILTER_8 Parameter 3

        /// <summary>
        /// Maximum value for Parameter 3: GAIN
        /// (In decibels)
        /// </summary>
        static public decimal FILTER_8_GAIN_Max
        {
            get { return 15.000m; }
        }

        /// <summary>
        /// Minimum value for Parameter 3: 
        /// (In decibels)
        /// </summary>
        static public decimal FILTER_8_GAIN_Min
        {
            get { return -15.000m; }
        }

        /// <summary>
        /// Default value for Parameter 3: 
        /// (In decibels)
        /// </summary>
        static public decimal FILTER_8_GAIN_Default
        {
            get { return 0.000m; }
        }

        /// <summary>
        /// Increment value for Parameter 3: GAIN
        /// (In decibels)
        /// </summary>
        static public decimal FILTER_8_GAIN_Increment
        {
            get { return 0.010m; }
        }

        /// <summary>
        /// Precision for Parameter 3: GAIN
        /// (In decibels)
        /// </summary>
        static public byte FILTER_8_GAIN_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Read only flag for Parameter 3: GAIN
        /// </summary>
        static public bool FILTER_8_GAIN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Array count for Parameter 3: GAIN
        /// </summary>
        static public uint FILTER_8_GAIN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description for Parameter 3: GAIN
        /// </summary>
        static public String FILTER_8_GAIN_Description
        {
            get { return "GAIN"; }
        }

        /// <summary>
        /// Parameter number for Parameter 3: GAIN
        /// </summary>
        static public uint FILTER_8_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Max parameter size for Parameter 3: GAIN
        /// </summary>
        static public uint FILTER_8_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// Property ID for Parameter 3: GAIN
        /// </summary>
        static public uint FILTER_8_GAIN_PropertyID
        {
            get { return 344; }
        }

        #endregion

        #region TIMP013 ProcessingFILTER_8 Parameter 4

        /// <summary>
        /// Maximum value for Parameter 4: BW
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_BW_Max
        {
            get { return 5.000m; }
        }

        /// <summary>
        /// Minimum value for Parameter 4: 
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_BW_Min
        {
            get { return 0.050m; }
        }

        /// <summary>
        /// Default value for Parameter 4: 
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_BW_Default
        {
            get { return 0.330m; }
        }

        /// <summary>
        /// Increment value for Parameter 4: BW
        /// (In Hertz)
        /// </summary>
        static public decimal FILTER_8_BW_Increment
        {
            get { return 0.001m; }
        }

        /// <summary>
        /// Precision for Parameter 4: BW
        /// (In Hertz)
        /// </summary>
        static public byte FILTER_8_BW_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Read only flag for Parameter 4: BW
        /// </summary>
        static public bool FILTER_8_BW_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Array count for Parameter 4: BW
        /// </summary>
        static public uint FILTER_8_BW_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description for Parameter 4: BW
        /// </summary>
        static public String FILTER_8_BW_Description
        {
            get { return "BW"; }
        }

        /// <summary>
        /// Parameter number for Parameter 4: BW
        /// </summary>
        static public uint FILTER_8_BW_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Max parameter size for Parameter 4: BW
        /// </summary>
        static public uint FILTER_8_BW_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// Property ID for Parameter 4: BW
        /// </summary>
        static public uint FILTER_8_BW_PropertyID
        {
            get { return 345; }
        }

        #endregion

        #region TIMP013 ProcessingFILTER_8 Parameter 5

        /// <summary>
        /// Maximum value for Parameter 5: ENABLE
        /// </summary>
        static public byte FILTER_8_ENABLE_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// Minimum value for Parameter 5: 
        /// </summary>
        static public byte FILTER_8_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for Parameter 5: 
        /// </summary>
        static public byte FILTER_8_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Increment value for Parameter 5: ENABLE
        /// </summary>
        static public byte FILTER_8_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Precision for Parameter 5: ENABLE
        /// </summary>
        static public byte FILTER_8_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Read only flag for Parameter 5: ENABLE
        /// </summary>
        static public bool FILTER_8_ENABLE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Array count for Parameter 5: ENABLE
        /// </summary>
        static public uint FILTER_8_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description for Parameter 5: ENABLE
        /// </summary>
        static public String FILTER_8_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        /// <summary>
        /// Parameter number for Parameter 5: ENABLE
        /// </summary>
        static public uint FILTER_8_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// Max parameter size for Parameter 5: ENABLE
        /// </summary>
        static public uint FILTER_8_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        /// <summary>
        /// Property ID for Parameter 5: ENABLE
        /// </summary>
        static public uint FILTER_8_ENABLE_PropertyID
        {
            get { return 346; }
        }

        #endregion

        #region TIMP013 ProcessingFILTER_8 Parameter 6

        /// <summary>
        /// Maximum value for Parameter 6: ALL
        /// </summary>
        static public uint FILTER_8_ALL_Max
        {
            // This is a bound on the string length of FILTER_8_ALL, not on a number.
            get { return 3; }
        }

        /// <summary>
        /// Minimum value for Parameter 6: 
        /// </summary>
        static public uint FILTER_8_ALL_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for Parameter 6: 
        /// </summary>
        static public uint FILTER_8_ALL_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Increment value for Parameter 6: ALL
        /// </summary>
        static public uint FILTER_8_ALL_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Precision for Parameter 6: ALL
        /// </summary>
        static public byte FILTER_8_ALL_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Read only flag for Parameter 6: ALL
        /// </summary>
        static public bool FILTER_8_ALL_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Array count for Parameter 6: ALL
        /// </summary>
        static public uint FILTER_8_ALL_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description for Parameter 6: ALL
        /// </summary>
        static public String FILTER_8_ALL_Description
        {
            get { return "ALL"; }
        }

        /// <summary>
        /// Parameter number for Parameter 6: ALL
        /// </summary>
        static public uint FILTER_8_ALL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// Max parameter size for Parameter 6: ALL
        /// </summary>
        static public uint FILTER_8_ALL_MaxParameterSize
        {
            // SetEPACommandPayload reads exactly this many characters for FILTER_8_ALL.
            get { return 3; }
        }
        /// <summary>
        /// Property ID for Parameter 6: ALL
        /// </summary>
        static public uint FILTER_8_ALL_PropertyID
        {
            get { return 347; }
        }

        #endregion

        #region ID

        /// <summary>
        /// ID maximum value: ID
        /// </summary>
        static public uint ID_Max
        {
            // Equals uint.MaxValue minus 255. The ID setter clamps larger values to it.
            get { return 4294967040; }
        }
        /// <summary>
        /// ID minimum value: 
        /// </summary>
        static public uint ID_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// ID default value: 
        /// </summary>
        static public uint ID_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// ID increment value: ID
        /// </summary>
        static public uint ID_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// ID precision: ID
        /// </summary>
        static public byte ID_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// ID read only flag
        /// </summary>
        static public bool ID_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// ID array count
        /// </summary>
        static public uint ID_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// ID description
        /// </summary>
        static public String ID_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// ID parameter number
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// ID max parameter size
        /// </summary>
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// ID property ID
        /// </summary>
        static public uint ID_PropertyID
        {
            get { return 1582; }
        }

        #endregion

        #region Label

        /// <summary>
        /// Label maximum value: Label
        /// </summary>
        static public uint Label_Max
        {
            get { return 255; }
        }
        /// <summary>
        /// Label minimum value: 
        /// </summary>
        static public uint Label_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Label default value: 
        /// </summary>
        static public uint Label_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Label increment value: Label
        /// </summary>
        static public uint Label_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Label precision: Label
        /// </summary>
        static public byte Label_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Label read only flag
        /// </summary>
        static public bool Label_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Label array count
        /// </summary>
        static public uint Label_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Label description
        /// </summary>
        static public String Label_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Label parameter number
        /// </summary>
        static public uint Label_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Label max parameter size
        /// </summary>
        static public uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Label property ID
        /// </summary>
        static public uint Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #endregion

        #region Public Methods
        /// <summary>
        /// Set the structure default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_8_TYPE = 0;
            FILTER_8_FCY = 1000.000m;
            FILTER_8_GAIN = 0.000m;
            FILTER_8_BW = 0.330m;
            FILTER_8_ENABLE = 0;
            FILTER_8_ALL = "";
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// Copy values from one structure to another
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_8 TIMP013ProcessingFILTER_8)
        {
            // Values go through the setters, so a value the target refuses leaves the target's
            // earlier one in place. Each accepted assignment raises PropertyChanged.
            FILTER_8_TYPE = TIMP013ProcessingFILTER_8.FILTER_8_TYPE;
            FILTER_8_FCY = TIMP013ProcessingFILTER_8.FILTER_8_FCY;
            FILTER_8_GAIN = TIMP013ProcessingFILTER_8.FILTER_8_GAIN;
            FILTER_8_BW = TIMP013ProcessingFILTER_8.FILTER_8_BW;
            FILTER_8_ENABLE = TIMP013ProcessingFILTER_8.FILTER_8_ENABLE;
            FILTER_8_ALL = TIMP013ProcessingFILTER_8.FILTER_8_ALL;
            ID = TIMP013ProcessingFILTER_8.ID;
            Label = TIMP013ProcessingFILTER_8.Label;
        }
        /// <summary>
        /// Check for equalness
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if equal, False if not</returns>
        public override bool Equals(Object other)
        {
            // Decimal equality ignores scale, so 1000m equals 1000.000m. Strings compare by
            // content.
            return other is CTIMP013ProcessingFILTER_8
                && this._TIMP013ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_TYPE
                && this._TIMP013ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_FCY
                && this._TIMP013ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_GAIN
                && this._TIMP013ProcessingFILTER_8.FILTER_8_BW == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_BW
                && this._TIMP013ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_ENABLE
                && this._TIMP013ProcessingFILTER_8.FILTER_8_ALL == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_ALL
                && this._TIMP013ProcessingFILTER_8.ID == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.ID
                && this._TIMP013ProcessingFILTER_8.Label == ((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.Label
            ;
        }

        /// <summary>
        /// Generate hash code
        /// </summary>
        /// <returns>has code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Check the structure variables for validity
        /// </summary>
        /// <returns>True if any of the structure variables is valid</returns>
        public virtual bool IsValid()
        {
            return
             IsValidFILTER_8_TYPE(_TIMP013ProcessingFILTER_8.FILTER_8_TYPE)
             || IsValidFILTER_8_FCY(_TIMP013ProcessingFILTER_8.FILTER_8_FCY)
             || IsValidFILTER_8_GAIN(_TIMP013ProcessingFILTER_8.FILTER_8_GAIN)
             || IsValidFILTER_8_BW(_TIMP013ProcessingFILTER_8.FILTER_8_BW)
             || IsValidFILTER_8_ENABLE(_TIMP013ProcessingFILTER_8.FILTER_8_ENABLE)
             || IsValidFILTER_8_ALL(_TIMP013ProcessingFILTER_8.FILTER_8_ALL)
             || IsValidID(_TIMP013ProcessingFILTER_8.ID)
             || IsValidLabel(_TIMP013ProcessingFILTER_8.Label)
             ;
        }
        /// <summary>
        /// Fill payload data with property values
        /// </summary>
        /// <param name="payload">data to be returned</param>
        /// <returns>true if successful</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // 1002 is the payload type that SetPayloadData checks for.
            C1Packet.InitPayload(out payload, 1002, 2);
            try
            {
                C1Packet.SPayload payload_ALL = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_8.FILTER_8_ALL, 0);
                C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_8.Label, 0);

                uint count = 0;
                // The fixed part is 50 bytes: 1 for TYPE, 3 × 16 for FCY, GAIN and BW, and 1 for
                // ENABLE. The 4 is the ID, which sits between the two string payloads.
                uint payloadLength = (uint)(50 + payload_ALL.Header.PayloadLength + 4 + payload_Label.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                
                // The fixed offsets are TYPE at 0, FCY at 1, GAIN at 17, BW at 33 and ENABLE at
                // 49. The ALL string payload starts at 50.
                payload.Payload[count++] = _TIMP013ProcessingFILTER_8.FILTER_8_TYPE;
                // The decimal is narrowed to a float, which holds about seven significant digits.
                // Digits beyond that are not carried in the packet.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_8.FILTER_8_FCY).CopyTo(payload.Payload, count);
                // FCY, GAIN and BW each take a 16-byte slot, but BitConverter writes only the 4
                // bytes of a float into it. The other 12 bytes stay zero from the new array.
                // SetPayloadData steps by the same 16, so the two strides must change together.
                count += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_8.FILTER_8_GAIN).CopyTo(payload.Payload, count);
                count += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_8.FILTER_8_BW).CopyTo(payload.Payload, count);
                count += 16;
                payload.Payload[count++] = _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE;
                
                C1Packet.PayloadToByteArray(payload_ALL).CopyTo(payload.Payload, count);
                count += payload_ALL.Header.PayloadLength;
                // The ID is written as four bytes in the machine's byte order, the same order
                // ToUInt32 reads back in SetPayloadData.
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_8.ID).CopyTo(payload.Payload, count);
                count += 4;
                C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, count);
                count += payload_Label.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On failure, the payload keeps what InitPayload and any bytes already copied left
                // in it.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Read payload data and populate property values
        /// </summary>
        /// <param name="payload">data to read</param>
        /// <param name="isCopy">Is just copying params. Do not copy ID if true</param>
        /// <returns>true if successful</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Any other payload type is refused without touching a field. 1002 is the type
            // GetPayloadData gives to InitPayload.
            if (payload.Header.PayloadType == 1002)
            {
                try
                {
                    // With notifications off, every setter below stays silent. A single change
                    // named "TIMP013ProcessingFILTER_8" is raised at the end instead, so listeners
                    // must treat that name as "any field may have changed".
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint count = 0;
                    
                    // Fields are assigned through their setters in this order, so each value is
                    // clamped and checked again. If a later read throws, the fields already set
                    // keep their new values and the method returns false.
                    FILTER_8_TYPE = payload.Payload[count++];
                    // Casting a float NaN or infinity to decimal throws OverflowException, and the
                    // catch turns that into a false return.
                    FILTER_8_FCY = (decimal)BitConverter.ToSingle(payload.Payload, String.Empty.Length + System.Convert.ToInt32(count));
                    count += 16;
                    FILTER_8_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, String.Empty.Length + System.Convert.ToInt32(count));
                    count += 16;
                    FILTER_8_BW = (decimal)BitConverter.ToSingle(payload.Payload, String.Empty.Length + System.Convert.ToInt32(count));
                    count += 16;
                    FILTER_8_ENABLE = payload.Payload[count++];
                    
                    C1Packet.SPayload payload_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
                    // The bytes are decoded as UTF-8. A result longer than 3 characters is refused
                    // by the setter, and FILTER_8_ALL keeps its previous value.
                    FILTER_8_ALL = System.Text.Encoding.UTF8.GetString(payload_ALL.Payload);
                    if (!isCopy)
                    {
                        // With isCopy set, this object keeps its own ID and takes every other
                        // field from the packet.
                        ID = BitConverter.ToUInt32(payload.Payload, String.Empty.Length + System.Convert.ToInt32(count));
                    }
                    // The offset moves past the ID even when isCopy skips reading it, so Label is
                    // still read from its own position.
                    count += 4;
                    C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref count);
                    Label = System.Text.Encoding.UTF8.GetString(payload_Label.Payload);
                    
                                                            
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // When sendNotifications is false, this is the only notification for the
                        // whole load.
                        OnPropertyChanged("TIMP013ProcessingFILTER_8");
                    }

                }
                catch
                {
                    _SendNotification = true;
                    success = false;
                }
            }
            else
                success = false;

            return success;
        }
        /// <summary>
        /// Return parameters as a config string
        /// </summary>
        /// <param name="configString">string concatenated to</param>
        /// 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: ID 5 gives the prefix "11,5,". The default FCY line then reads
            // "11,5,11,2,1000.000\r\n" in any culture, as decimals use the invariant one.
            string configBeginning = string.Format("{0},{1},", 11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Return parameters as a config string
        /// </summary>
        /// <param name="configString">string concatenated to</param>
        /// 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
            // Lines are appended, not assigned. The parameter numbers 1 to 5 match the
            // *_ParameterNumber values, and ALL (6) is not written.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, FILTER_8_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 11, 2, FILTER_8_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 11, 3, FILTER_8_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 11, 4, FILTER_8_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, FILTER_8_ENABLE);

        }
        /// <summary>
        /// Return parameters as a config string
        /// </summary>
        /// <param name="configString">string concatenated to</param>
        /// 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so any earlier content of configString is
            // replaced.
            configString = String.Format("{0},{1}", 11, ID);
        }
        /// <summary>
        /// Return parameters as a macro string
        /// </summary>
        /// <param name="macrostring">string assigned to</param>
        /// 
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 11 with parameter 1 to 6 produces output. Any other pair leaves
            // macrostring unchanged.
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_FCY);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_BW);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_ENABLE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_8_ALL);
                        break;
                   
                }
            }
        }

        
        /// <summary>
        /// Return parameters as a payload length string
        /// </summary>
        /// <param name="payloadLength">string assigned to</param>
        /// 
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 gives 36. Label is not counted.
            uint payloadLen = FILTER_8_TYPE_MaxParameterSize + FILTER_8_FCY_MaxParameterSize + FILTER_8_GAIN_MaxParameterSize + FILTER_8_BW_MaxParameterSize + FILTER_8_ENABLE_MaxParameterSize + FILTER_8_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Return parameters as a command payload string
        /// </summary>
        /// <param name="payload">string concatenated to</param>
        /// 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Read/Write Explicit Command
             // Prepare Command Payload from selected params
             payload += C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);
             // Each number is written with its MaxParameterSize as the field width. These are the
             // same widths SetEPACommandPayload passes when reading back.
             payload += C1Packet.ConvertNumberToString(FILTER_8_FCY, FILTER_8_FCY_MaxParameterSize, FILTER_8_FCY.ToString().Length);
             payload += C1Packet.ConvertNumberToString(FILTER_8_GAIN, FILTER_8_GAIN_MaxParameterSize, FILTER_8_GAIN.ToString().Length);
             payload += C1Packet.ConvertNumberToString(FILTER_8_BW, FILTER_8_BW_MaxParameterSize, FILTER_8_BW.ToString().Length);
             payload += C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);
             // FILTER_8_ALL is padded with NUL characters to its fixed width.
             payload += FILTER_8_ALL.PadRight((int)FILTER_8_ALL_MaxParameterSize, '\0');
           }

        /// <summary>
        /// Set parameters from an epa command payload string
        /// </summary>
        /// <param name="payload">string value from the command payload</param>
        /// 
        public virtual void SetEPACommandPayload(String payload)
        {
            // Read/Write Explicit Command
            int index = 0;
            // Convert.ToByte throws OverflowException for a result outside 0 to 255, before the
            // setter gets a chance to clamp it. A fractional result is rounded.
            FILTER_8_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_TYPE_MaxParameterSize));
            FILTER_8_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_FCY_MaxParameterSize);
            FILTER_8_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_GAIN_MaxParameterSize);
            FILTER_8_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_BW_MaxParameterSize);
            FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_ENABLE_MaxParameterSize));
            // Substring needs 3 characters from index onward, or it throws
            // ArgumentOutOfRangeException. NUL characters are then trimmed from both ends, e.g.
            // "1\0\0" becomes "1".
            FILTER_8_ALL = payload.Substring(index, (int)FILTER_8_ALL_MaxParameterSize).Trim('\0'); index += (int)FILTER_8_ALL_MaxParameterSize;
    }

        #endregion

        #region Protected Methods

        #region TIMP013 ProcessingFILTER_8 Parameter 1
        /// <summary>
        /// Check if valid for TIMP013 ProcessingFILTER_8 Parameter 1: Type
        /// </summary>
        protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
        {
            bool rc = true;
            // With a step of 1, the remainder is always 0, so only the range decides.
            if ((filter_8_type > FILTER_8_TYPE_Max) || (filter_8_type < FILTER_8_TYPE_Min))
                rc = false;
            else
            {
                // Notify value not in incremental range.
                if (((filter_8_type % FILTER_8_TYPE_Increment) != 0) && (filter_8_type != FILTER_8_TYPE_Max))
                    rc = false;
            }
            return rc;
        }
        #endregion
        #region TIMP013 ProcessingFILTER_8 Parameter 2
        /// <summary>
        /// Check if valid for TIMP013 ProcessingFILTER_8 Parameter 2: Fcy
        /// </summary>
        protected bool IsValidFILTER_8_FCY(decimal filter_8_fcy)
        {
            bool rc = true;
            // Values are scaled by 1000 and rounded by Convert.ToInt64, which rounds halves to
            // even, before they are compared. Example: 1000.005 Hz scales to 1000005, and 1000005
            // % 10 is 5, so it is refused. 1000.0005 scales to 1000000.5, which rounds to 1000000,
            // so it is accepted and stored unrounded as 1000.0005.
            if ((System.Convert.ToInt64(filter_8_fcy * (decimal)(1000)) < System.Convert.ToInt64((decimal)FILTER_8_FCY_Min * (decimal)(1000))) || (System.Convert.ToInt64(filter_8_fcy * (decimal)(1000)) > System.Convert.ToInt64((decimal)FILTER_8_FCY_Max * (decimal)(1000))))
                rc = false;
            else
            {
                // Notify value not in incremental range.
                if (((System.Convert.ToInt64(filter_8_fcy * (decimal)(1000)) % System.Convert.ToInt64((decimal)FILTER_8_FCY_Increment * (decimal)(1000))) != 0) && (filter_8_fcy != FILTER_8_FCY_Max))
                    rc = false;
            }
            return rc;
        }
        #endregion
        #region TIMP013 ProcessingFILTER_8 Parameter 3
        /// <summary>
        /// Check if valid for TIMP013 ProcessingFILTER_8 Parameter 3: Gain
        /// </summary>
        protected bool IsValidFILTER_8_GAIN(decimal filter_8_gain)
        {
            bool rc = true;
            // Example: -3.145 dB scales to -3145, whose remainder by 10 is -5, not 0, so the value
            // is refused. Exactly 15.000 passes without the step check.
            if ((System.Convert.ToInt64(filter_8_gain * (decimal)(1000)) < System.Convert.ToInt64((decimal)FILTER_8_GAIN_Min * (decimal)(1000))) || (System.Convert.ToInt64(filter_8_gain * (decimal)(1000)) > System.Convert.ToInt64((decimal)FILTER_8_GAIN_Max * (decimal)(1000))))
                rc = false;
            else
            {
                // Notify value not in incremental range.
                if (((System.Convert.ToInt64(filter_8_gain * (decimal)(1000)) % System.Convert.ToInt64((decimal)FILTER_8_GAIN_Increment * (decimal)(1000))) != 0) && (filter_8_gain != FILTER_8_GAIN_Max))
                    rc = false;
            }
            return rc;
        }
        #endregion
        #region TIMP013 ProcessingFILTER_8 Parameter 4
        /// <summary>
        /// Check if valid for TIMP013 ProcessingFILTER_8 Parameter 4: BW
        /// </summary>
        protected bool IsValidFILTER_8_BW(decimal filter_8_bw)
        {
            bool rc = true;
            // The step scales to 1, so any value with up to three decimals passes. 0.3305 scales
            // to 330.5, which rounds to 330, so it is accepted and stored as 0.3305.
            if ((System.Convert.ToInt64(filter_8_bw * (decimal)(1000)) < System.Convert.ToInt64((decimal)FILTER_8_BW_Min * (decimal)(1000))) || (System.Convert.ToInt64(filter_8_bw * (decimal)(1000)) > System.Convert.ToInt64((decimal)FILTER_8_BW_Max * (decimal)(1000))))
                rc = false;
            else
            {
                // Notify value not in incremental range.
                if (((System.Convert.ToInt64(filter_8_bw * (decimal)(1000)) % System.Convert.ToInt64((decimal)FILTER_8_BW_Increment * (decimal)(1000))) != 0) && (filter_8_bw != FILTER_8_BW_Max))
                    rc = false;
            }
            return rc;
        }
        #endregion
        #region TIMP013 ProcessingFILTER_8 Parameter 5
        /// <summary>
        /// Check if valid for TIMP013 ProcessingFILTER_8 Parameter 5: Enable
        /// </summary>
        protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
        {
            bool rc = true;
            // With a step of 1, only the range 0 to 2 decides.
            if ((filter_8_enable > FILTER_8_ENABLE_Max) || (filter_8_enable < FILTER_8_ENABLE_Min))
                rc = false;
            else
            {
                // Notify value not in incremental range.
                if (((filter_8_enable % FILTER_8_ENABLE_Increment) != 0) && (filter_8_enable != FILTER_8_ENABLE_Max))
                    rc = false;
            }
            return rc;
        }
        #endregion
        #region TIMP013 ProcessingFILTER_8 Parameter 6
        /// <summary>
        /// Check if valid for TIMP013 ProcessingFILTER_8 Parameter 6: All
        /// </summary>
        protected bool IsValidFILTER_8_ALL(String filter_8_all)
        {
            bool rc = true;
            // The length bound is 0 to 3, so an empty string is valid.
            if ((filter_8_all == null) || (filter_8_all.Length < FILTER_8_ALL_Min) || (filter_8_all.Length > FILTER_8_ALL_Max))
                rc = false;
            return rc;
        }
        #endregion
        #region ID
        /// <summary>
        /// Method to determine if the variable sent is valid for ID
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool rc = true;
            // With a step of 1, every value from 0 to ID_Max passes.
            if ((id < ID_Min) || (id > ID_Max))
                rc = false;
            else
            {
                // Check for incremental value
                if (((id % ID_Increment) != 0) && (id != ID_Max))
                    rc = false;
            }
            return rc;
        }
        #endregion
        #region Label
        /// <summary>
        /// Method to determine if the variable sent is valid for Label
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool rc = true;
            // The length bound is 0 to 255, so an empty Label is valid.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
                rc = false;
            return rc;
        }
        #endregion
        #endregion
        #region Implement INotifyPropertyChanged interface
        /// <summary>
        /// Property Changed event for the data structure. Tie to PropertyChanged 
        /// for viewmodel notifications of changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify all listeners of the data change
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, every property is silenced, not only the one being
            // set.
            if ((PropertyChanged != null) && (_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
