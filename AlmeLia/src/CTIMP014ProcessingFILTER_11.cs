using System;
using System.ComponentModel;       // Needed for INotifyPropertyChanged

namespace AlmeLia
{
    /// <summary>
    /// Object wrapper for type 14 block of TIMP protocol: BLOCK_14_PEQ_FILTERS
    /// </summary>
    public class CTIMP014ProcessingFILTER_11  : INotifyPropertyChanged
	{
#region Structures Used
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP014ProcessingFILTER_11
        {
            public byte    FILTER_11_TYPE;
            public decimal FILTER_11_FCY;
            public decimal FILTER_11_GAIN;
            public decimal FILTER_11_BW;
            public byte    FILTER_11_ENABLE;
            public string  FILTER_11_ALL;
            public uint    ID;
            public string  Label;
        }
#endregion Structures Used

        #region Private Members
        /// <summary>
        /// This is held in a field rather than a property, so assignments to its members change the
        /// stored struct itself and not a copy.
        /// </summary>
        private STIMP014ProcessingFILTER_11 _TIMP014ProcessingFILTER_11 = new STIMP014ProcessingFILTER_11();
        
        /// <summary>
        /// This flag gates OnPropertyChanged. Only SetPayloadData turns it off, and only when asked
        /// not to notify.
        /// </summary>
        private bool   _SendNotification = true;

        #endregion
        #region Constructors & Destructor

        /// <summary>
        /// Basic constructor - given no information
        /// </summary>
        public CTIMP014ProcessingFILTER_11()
        {
                    // Struct string fields start as null. Filling them here, outside the setters,
                    // keeps them non-null even if an override of SetDefaultValues does not assign
                    // them, because the setters refuse null afterwards.
                    _TIMP014ProcessingFILTER_11.FILTER_11_ALL = string.Empty;
                    _TIMP014ProcessingFILTER_11.Label = string.Empty;
            // This runs during construction, before any handler can subscribe, so the default
            // assignments raise no events.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor - given an actual instance of this object
        /// </summary>
        /// <param name="timp014processingfilter_11"></param>
        public CTIMP014ProcessingFILTER_11(CTIMP014ProcessingFILTER_11 timp014processingfilter_11): this()
        {
            // this() sets the defaults first, and SetValues then copies each value through the
            // setters, so every value is clamped and validated again. The ID is copied as well. A
            // null argument throws NullReferenceException at the first property read.
            SetValues (timp014processingfilter_11);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014ProcessingFILTER_11()
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets/sets the FILTER_11_TYPE value.
        /// </summary>
        public byte FILTER_11_TYPE
        {
            get { return _TIMP014ProcessingFILTER_11.FILTER_11_TYPE; }
            set
            {
                byte filter_11_type = value;
                // Type is clamped to 0..11, so any byte over 11, such as 200, is stored as 11.
                if (filter_11_type > FILTER_11_TYPE_Max) { filter_11_type = FILTER_11_TYPE_Max; }
                if (filter_11_type < FILTER_11_TYPE_Min) { filter_11_type = FILTER_11_TYPE_Min; }
                if (IsValidFILTER_11_TYPE(filter_11_type))
                {
                    _TIMP014ProcessingFILTER_11.FILTER_11_TYPE = filter_11_type;
                    OnPropertyChanged("FILTER_11_TYPE");
                }
            }
        }
        /// <summary>
        /// Gets/sets the FILTER_11_FCY value.
        /// </summary>
        public decimal FILTER_11_FCY
        {
            get { return _TIMP014ProcessingFILTER_11.FILTER_11_FCY; }
            set
            {
                decimal filter_11_fcy = value;
                // The value is clamped before validation: 25000 is stored as 20000 and 5 as 20.
                // Only values off the 0.01 step reach the failing branch of IsValidFILTER_11_FCY,
                // and those are dropped without any error.
                if (filter_11_fcy > FILTER_11_FCY_Max) { filter_11_fcy = FILTER_11_FCY_Max; }
                if (filter_11_fcy < FILTER_11_FCY_Min) { filter_11_fcy = FILTER_11_FCY_Min; }
                if (IsValidFILTER_11_FCY(filter_11_fcy))
                {
                    _TIMP014ProcessingFILTER_11.FILTER_11_FCY = filter_11_fcy;
                    OnPropertyChanged("FILTER_11_FCY");
                }
            }
        }
        /// <summary>
        /// Gets/sets the FILTER_11_GAIN value.
        /// </summary>
        public decimal FILTER_11_GAIN
        {
            get { return _TIMP014ProcessingFILTER_11.FILTER_11_GAIN; }
            set
            {
                decimal filter_11_gain = value;
                // Gain is clamped to -15..15 before the step test, so -15.5 is stored as -15.
                if (filter_11_gain > FILTER_11_GAIN_Max) { filter_11_gain = FILTER_11_GAIN_Max; }
                if (filter_11_gain < FILTER_11_GAIN_Min) { filter_11_gain = FILTER_11_GAIN_Min; }
                if (IsValidFILTER_11_GAIN(filter_11_gain))
                {
                    _TIMP014ProcessingFILTER_11.FILTER_11_GAIN = filter_11_gain;
                    OnPropertyChanged("FILTER_11_GAIN");
                }
            }
        }
        /// <summary>
        /// Gets/sets the FILTER_11_BW value.
        /// </summary>
        public decimal FILTER_11_BW
        {
            get { return _TIMP014ProcessingFILTER_11.FILTER_11_BW; }
            set
            {
                decimal filter_11_bw = value;
                if (filter_11_bw > FILTER_11_BW_Max) { filter_11_bw = FILTER_11_BW_Max; }
                if (filter_11_bw < FILTER_11_BW_Min) { filter_11_bw = FILTER_11_BW_Min; }
                if (IsValidFILTER_11_BW(filter_11_bw))
                {
                    _TIMP014ProcessingFILTER_11.FILTER_11_BW = filter_11_bw;
                    OnPropertyChanged("FILTER_11_BW");
                }
            }
        }
        /// <summary>
        /// Gets/sets the FILTER_11_ENABLE value.
        /// </summary>
        public byte FILTER_11_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_11.FILTER_11_ENABLE; }
            set
            {
                byte filter_11_enable = value;
                // Enable is clamped to 0..2, so 7 is stored as 2.
                if (filter_11_enable > FILTER_11_ENABLE_Max) { filter_11_enable = FILTER_11_ENABLE_Max; }
                if (filter_11_enable < FILTER_11_ENABLE_Min) { filter_11_enable = FILTER_11_ENABLE_Min; }
                if (IsValidFILTER_11_ENABLE(filter_11_enable))
                {
                    _TIMP014ProcessingFILTER_11.FILTER_11_ENABLE = filter_11_enable;
                    OnPropertyChanged("FILTER_11_ENABLE");
                }
            }
        }
        /// <summary>
        /// Gets/sets the FILTER_11_ALL value.
        /// </summary>
        public string FILTER_11_ALL
        {
            get { return _TIMP014ProcessingFILTER_11.FILTER_11_ALL; }
            // Strings are not clamped. Null or more than 3 characters is ignored, and the previous
            // value stays without an event.
            set { if (IsValidFILTER_11_ALL(value))
            {
                _TIMP014ProcessingFILTER_11.FILTER_11_ALL = value;
                OnPropertyChanged("FILTER_11_ALL");
            }
            }
        }
        /// <summary>
        /// Gets/sets the ID value.
        /// </summary>
        public uint ID
        {
            get { return _TIMP014ProcessingFILTER_11.ID; }
            set
            {
                uint id = value;
                // Any uint above ID_Max is stored as ID_Max.
                if (id > ID_Max) { id = ID_Max; }
                if (id < ID_Min) { id = ID_Min; }
                if (IsValidID(id))
                {
                    _TIMP014ProcessingFILTER_11.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets/sets the Label value.
        /// </summary>
        public string Label
        {
            get { return _TIMP014ProcessingFILTER_11.Label; }
            // Null or more than 255 characters is ignored, and the previous label stays.
            set { if (IsValidLabel(value))
            {
                _TIMP014ProcessingFILTER_11.Label = value;
                OnPropertyChanged("Label");
            }
            }
        }
        #endregion
        #region Parameter Information

        /// <summary>
        /// Gets FILTER_11_TYPE_Max.
        /// </summary>
        public static byte FILTER_11_TYPE_Max { get { return 11; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_Min.
        /// </summary>
        public static byte FILTER_11_TYPE_Min { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_Default.
        /// </summary>
        public static byte FILTER_11_TYPE_Default { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_Increment.
        /// </summary>
        public static byte FILTER_11_TYPE_Increment { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_Precision.
        /// </summary>
        public static byte FILTER_11_TYPE_Precision { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_ReadOnly.
        /// </summary>
        public static bool FILTER_11_TYPE_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_ArrayCount.
        /// </summary>
        public static uint FILTER_11_TYPE_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_Description.
        /// </summary>
        public static string FILTER_11_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_ParameterNumber.
        /// </summary>
        public static uint FILTER_11_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_MaxParameterSize.
        /// </summary>
        public static uint FILTER_11_TYPE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Gets FILTER_11_TYPE_PropertyID.
        /// </summary>
        public static uint FILTER_11_TYPE_PropertyID { get { return 360; } }
        /// <summary>
        /// Gets FILTER_11_FCY_Max.
        /// </summary>
        public static decimal FILTER_11_FCY_Max { get { return 20000.000M; } }
        /// <summary>
        /// Gets FILTER_11_FCY_Min.
        /// </summary>
        public static decimal FILTER_11_FCY_Min { get { return 20.000M; } }
        /// <summary>
        /// Gets FILTER_11_FCY_Default.
        /// </summary>
        public static decimal FILTER_11_FCY_Default { get { return 1000.000M; } }
        /// <summary>
        /// Gets FILTER_11_FCY_Increment.
        /// </summary>
        public static decimal FILTER_11_FCY_Increment { get { return 0.010M; } }
        /// <summary>
        /// Gets FILTER_11_FCY_Precision.
        /// </summary>
        public static byte FILTER_11_FCY_Precision { get { return 2; } }
        /// <summary>
        /// Gets FILTER_11_FCY_ReadOnly.
        /// </summary>
        public static bool FILTER_11_FCY_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets FILTER_11_FCY_ArrayCount.
        /// </summary>
        public static uint FILTER_11_FCY_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_FCY_Description.
        /// </summary>
        public static string FILTER_11_FCY_Description { get { return "FCY"; } }
        /// <summary>
        /// Gets FILTER_11_FCY_ParameterNumber.
        /// </summary>
        public static uint FILTER_11_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Gets FILTER_11_FCY_MaxParameterSize.
        /// </summary>
        public static uint FILTER_11_FCY_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// Gets FILTER_11_FCY_PropertyID.
        /// </summary>
        public static uint FILTER_11_FCY_PropertyID { get { return 361; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_Max.
        /// </summary>
        public static decimal FILTER_11_GAIN_Max { get { return 15.000M; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_Min.
        /// </summary>
        public static decimal FILTER_11_GAIN_Min { get { return -15.000M; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_Default.
        /// </summary>
        public static decimal FILTER_11_GAIN_Default { get { return 0.000M; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_Increment.
        /// </summary>
        public static decimal FILTER_11_GAIN_Increment { get { return 0.010M; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_Precision.
        /// </summary>
        public static byte FILTER_11_GAIN_Precision { get { return 2; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_ReadOnly.
        /// </summary>
        public static bool FILTER_11_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_ArrayCount.
        /// </summary>
        public static uint FILTER_11_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_Description.
        /// </summary>
        public static string FILTER_11_GAIN_Description { get { return "GAIN"; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_ParameterNumber.
        /// </summary>
        public static uint FILTER_11_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_MaxParameterSize.
        /// </summary>
        public static uint FILTER_11_GAIN_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Gets FILTER_11_GAIN_PropertyID.
        /// </summary>
        public static uint FILTER_11_GAIN_PropertyID { get { return 362; } }
        /// <summary>
        /// Gets FILTER_11_BW_Max.
        /// </summary>
        public static decimal FILTER_11_BW_Max { get { return 5.000M; } }
        /// <summary>
        /// Gets FILTER_11_BW_Min.
        /// </summary>
        public static decimal FILTER_11_BW_Min { get { return 0.050M; } }
        /// <summary>
        /// Gets FILTER_11_BW_Default.
        /// </summary>
        public static decimal FILTER_11_BW_Default { get { return 0.330M; } }
        /// <summary>
        /// Gets FILTER_11_BW_Increment.
        /// </summary>
        public static decimal FILTER_11_BW_Increment { get { return 0.001M; } }
        /// <summary>
        /// Gets FILTER_11_BW_Precision.
        /// </summary>
        public static byte FILTER_11_BW_Precision { get { return 2; } }
        /// <summary>
        /// Gets FILTER_11_BW_ReadOnly.
        /// </summary>
        public static bool FILTER_11_BW_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets FILTER_11_BW_ArrayCount.
        /// </summary>
        public static uint FILTER_11_BW_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_BW_Description.
        /// </summary>
        public static string FILTER_11_BW_Description { get { return "BW"; } }
        /// <summary>
        /// Gets FILTER_11_BW_ParameterNumber.
        /// </summary>
        public static uint FILTER_11_BW_ParameterNumber { get { return 4; } }
        /// <summary>
        /// Gets FILTER_11_BW_MaxParameterSize.
        /// </summary>
        public static uint FILTER_11_BW_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Gets FILTER_11_BW_PropertyID.
        /// </summary>
        public static uint FILTER_11_BW_PropertyID { get { return 363; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_Max.
        /// </summary>
        public static byte FILTER_11_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_Min.
        /// </summary>
        public static byte FILTER_11_ENABLE_Min { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_Default.
        /// </summary>
        public static byte FILTER_11_ENABLE_Default { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_Increment.
        /// </summary>
        public static byte FILTER_11_ENABLE_Increment { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_Precision.
        /// </summary>
        public static byte FILTER_11_ENABLE_Precision { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_ReadOnly.
        /// </summary>
        public static bool FILTER_11_ENABLE_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_ArrayCount.
        /// </summary>
        public static uint FILTER_11_ENABLE_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_Description.
        /// </summary>
        public static string FILTER_11_ENABLE_Description { get { return "ENABLE"; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_ParameterNumber.
        /// </summary>
        public static uint FILTER_11_ENABLE_ParameterNumber { get { return 5; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_MaxParameterSize.
        /// </summary>
        public static uint FILTER_11_ENABLE_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Gets FILTER_11_ENABLE_PropertyID.
        /// </summary>
        public static uint FILTER_11_ENABLE_PropertyID { get { return 364; } }
        /// <summary>
        /// Gets FILTER_11_ALL_Max.
        /// </summary>
        public static uint FILTER_11_ALL_Max { get { return 3; } }
        /// <summary>
        /// Gets FILTER_11_ALL_Min.
        /// </summary>
        public static uint FILTER_11_ALL_Min { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_ALL_Default.
        /// </summary>
        public static uint FILTER_11_ALL_Default { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_ALL_Increment.
        /// </summary>
        public static uint FILTER_11_ALL_Increment { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_ALL_Precision.
        /// </summary>
        public static byte FILTER_11_ALL_Precision { get { return 1; } }
        /// <summary>
        /// Gets FILTER_11_ALL_ReadOnly.
        /// </summary>
        public static bool FILTER_11_ALL_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets FILTER_11_ALL_ArrayCount.
        /// </summary>
        public static uint FILTER_11_ALL_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets FILTER_11_ALL_Description.
        /// </summary>
        public static string FILTER_11_ALL_Description { get { return "ALL"; } }
        /// <summary>
        /// Gets FILTER_11_ALL_ParameterNumber.
        /// </summary>
        public static uint FILTER_11_ALL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Gets FILTER_11_ALL_MaxParameterSize.
        /// </summary>
        public static uint FILTER_11_ALL_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Gets FILTER_11_ALL_PropertyID.
        /// </summary>
        public static uint FILTER_11_ALL_PropertyID { get { return 365; } }
        /// <summary>
        /// Gets ID_Max.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        /// <summary>
        /// Gets ID_Min.
        /// </summary>
        public static uint ID_Min { get { return 0; } }
        /// <summary>
        /// Gets ID_Default.
        /// </summary>
        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// Gets ID_Increment.
        /// </summary>
        public static uint ID_Increment { get { return 1; } }
        /// <summary>
        /// Gets ID_Precision.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// Gets ID_ReadOnly.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets ID_ArrayCount.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets ID_Description.
        /// </summary>
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// Gets ID_ParameterNumber.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Gets ID_MaxParameterSize.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Gets ID_PropertyID.
        /// </summary>
        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Gets Label_Max.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// Gets Label_Min.
        /// </summary>
        public static uint Label_Min { get { return 0; } }
        /// <summary>
        /// Gets Label_Default.
        /// </summary>
        public static uint Label_Default { get { return 0; } }
        /// <summary>
        /// Gets Label_Increment.
        /// </summary>
        public static uint Label_Increment { get { return 1; } }
        /// <summary>
        /// Gets Label_Precision.
        /// </summary>
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// Gets Label_ReadOnly.
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }
        /// <summary>
        /// Gets Label_ArrayCount.
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }
        /// <summary>
        /// Gets Label_Description.
        /// </summary>
        public static string Label_Description { get { return ""; } }
        /// <summary>
        /// Gets Label_ParameterNumber.
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Gets Label_MaxParameterSize.
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Gets Label_PropertyID.
        /// </summary>
        public static uint Label_PropertyID { get { return 65538; } }
        #endregion
        #region Methods

        /// <summary>
        /// set default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_11_TYPE = FILTER_11_TYPE_Default;
            FILTER_11_FCY = FILTER_11_FCY_Default;
            FILTER_11_GAIN = FILTER_11_GAIN_Default;
            FILTER_11_BW = FILTER_11_BW_Default;
            FILTER_11_ENABLE = FILTER_11_ENABLE_Default;
            FILTER_11_ALL = "";
            ID = ID_Default;
            // Label takes Label_Description as its default, not Label_Default.
            Label = Label_Description;
        }

        /// <summary>
        /// Sets values given an instance of this object
        /// </summary>
        /// <param name="timp014processingfilter_11"></param>
        public void SetValues(CTIMP014ProcessingFILTER_11 timp014processingfilter_11)
        {
            FILTER_11_TYPE = timp014processingfilter_11.FILTER_11_TYPE;
            FILTER_11_FCY = timp014processingfilter_11.FILTER_11_FCY;
            FILTER_11_GAIN = timp014processingfilter_11.FILTER_11_GAIN;
            FILTER_11_BW = timp014processingfilter_11.FILTER_11_BW;
            FILTER_11_ENABLE = timp014processingfilter_11.FILTER_11_ENABLE;
            FILTER_11_ALL = timp014processingfilter_11.FILTER_11_ALL;
            ID = timp014processingfilter_11.ID;
            Label = timp014processingfilter_11.Label;
        }

        /// <summary>
        /// Overloads Equals function.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // The stored fields are compared directly, including ID and Label. Strings compare by
            // value, ordinally.
            return other is CTIMP014ProcessingFILTER_11
                && this._TIMP014ProcessingFILTER_11.FILTER_11_TYPE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_TYPE
                && this._TIMP014ProcessingFILTER_11.FILTER_11_FCY == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_FCY
                && this._TIMP014ProcessingFILTER_11.FILTER_11_GAIN == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_GAIN
                && this._TIMP014ProcessingFILTER_11.FILTER_11_BW == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_BW
                && this._TIMP014ProcessingFILTER_11.FILTER_11_ENABLE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_ENABLE
                && this._TIMP014ProcessingFILTER_11.FILTER_11_ALL == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.FILTER_11_ALL
                && this._TIMP014ProcessingFILTER_11.ID == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.ID
                && this._TIMP014ProcessingFILTER_11.Label == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.Label
            ;
        }

        /// <summary>
        /// Overloads GetHashCode function
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines validity of values passed into this object.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            return IsValidFILTER_11_TYPE(this._TIMP014ProcessingFILTER_11.FILTER_11_TYPE)
                 || IsValidFILTER_11_FCY(this._TIMP014ProcessingFILTER_11.FILTER_11_FCY)
                 || IsValidFILTER_11_GAIN(this._TIMP014ProcessingFILTER_11.FILTER_11_GAIN)
                 || IsValidFILTER_11_BW(this._TIMP014ProcessingFILTER_11.FILTER_11_BW)
                 || IsValidFILTER_11_ENABLE(this._TIMP014ProcessingFILTER_11.FILTER_11_ENABLE)
                 || IsValidFILTER_11_ALL(this._TIMP014ProcessingFILTER_11.FILTER_11_ALL)
                 || IsValidID(this._TIMP014ProcessingFILTER_11.ID)
                 || IsValidLabel(this._TIMP014ProcessingFILTER_11.Label)
                ;
        }

        /// <summary>
        /// Fills in the payload object for this protocol block object.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Type 1023 is the one SetPayloadData checks for, so both must agree.
            C1Packet.InitPayload(out payload, 1023, 2);

            try
            {
                C1Packet.SPayload filter_11_all_payload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_11.FILTER_11_ALL, 0);
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_11.Label, 0);

                int index = 0;
                // The fixed part is 54 bytes: 1 type byte, three 16-byte slots for frequency, gain
                // and bandwidth, 1 enable byte and 4 ID bytes. The two string sub-payload lengths
                // are added to that.
                uint payloadLength = 1+16+16+16+1+filter_11_all_payload.Header.PayloadLength + 4 + label_payload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength]; // bytes
                payload.Payload[index++] = _TIMP014ProcessingFILTER_11.FILTER_11_TYPE;
                // BitConverter writes a 4-byte float in machine byte order, but the index moves on
                // by 16, so bytes 4 to 15 of each slot stay zero from the array allocation.
                // SetPayloadData reads with the same 16-byte stride, so the two methods must
                // change together. The cast to float keeps about 7 significant digits.
                System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_11.FILTER_11_FCY).CopyTo(payload.Payload, index); index = index + 16;
                System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_11.FILTER_11_GAIN).CopyTo(payload.Payload, index); index = index + 16;
                System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_11.FILTER_11_BW).CopyTo(payload.Payload, index); index = index + 16;
                payload.Payload[index++] = _TIMP014ProcessingFILTER_11.FILTER_11_ENABLE;
                // Each string goes in as a serialized sub-payload, and the index advances by that
                // sub-payload's PayloadLength. SetPayloadData reads it back with
                // ByteArrayToPayload in the same position.
                C1Packet.PayloadToByteArray(filter_11_all_payload).CopyTo(payload.Payload, index);index = index + (int)filter_11_all_payload.Header.PayloadLength;
                System.BitConverter.GetBytes(_TIMP014ProcessingFILTER_11.ID).CopyTo(payload.Payload, index);index = index + 4;
                C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, index);index = index + (int)label_payload.Header.PayloadLength;
                // This runs last, after every field has been copied into the array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building returns false and leaves payload partly filled.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fills in the object using the payload object
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Only type 1023, the type GetPayloadData writes, is accepted. Anything else returns
            // false and changes nothing.
            if(payload.Header.PayloadType == 1023)
            {
                try
                {
                    // Suppress notifications while loading
                    if (!sendNotifications)
                    {
                        // While this is false, every setter below updates its field without
                        // raising an event. One combined event is raised at the end instead.
                        _SendNotification = false;
                    }

                    uint byteCount = 0;

                    // Fields are read in the same order and at the same offsets that
                    // GetPayloadData writes them. A short array makes the indexer or BitConverter
                    // throw, and the catch turns that into false. Fields already read stay
                    // updated.
                    FILTER_11_TYPE = payload.Payload[byteCount++];
                    // The float read back is cast to decimal, which keeps at most 7 significant
                    // digits. 1000f becomes 1000 with no decimal places, so text output later
                    // prints "1000" rather than the default's "1000.000". A value off the 0.01
                    // step is rejected by the setter, which keeps the previous frequency, and this
                    // method still returns true.
                    FILTER_11_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)byteCount); byteCount = byteCount + 16;
                    FILTER_11_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)byteCount); byteCount = byteCount + 16;
                    FILTER_11_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)byteCount); byteCount = byteCount + 16;
                    FILTER_11_ENABLE = payload.Payload[byteCount++];

                    C1Packet.SPayload FILTER_11_ALLpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    // The text is decoded as UTF-8. A decoded string longer than 3 characters is
                    // rejected by the setter, which keeps the old value.
                    FILTER_11_ALL = System.Text.Encoding.UTF8.GetString(FILTER_11_ALLpayload.Payload);
                    // With isCopy the stored ID is kept, but the 4 ID bytes are still skipped
                    // below so the label sub-payload is read from the right offset.
                    if (!isCopy) { ID = System.BitConverter.ToUInt32(payload.Payload, (int)byteCount); }
                    byteCount = byteCount + 4;
                    C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    Label = System.Text.Encoding.UTF8.GetString(Labelpayload.Payload);

                    // Notify now
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // This is raised with the block name rather than a property name, so
                        // listeners get one whole-object change for the load. When
                        // sendNotifications is true, no combined event fires, because each setter
                        // has already raised its own.
                        OnPropertyChanged("TIMP014ProcessingFILTER_11");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;        
        }

        /// <summary>
        /// Fills in the configstring for this protocol block object.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)14, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Fills in the configstring for this protocol block object.
        /// </summary>
        /// <param name="configBeginning"></param>        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends five CRLF-terminated lines, one each for type, frequency, gain,
            // bandwidth and enable. ALL, ID and Label are not written. Decimals print with their
            // stored scale using invariant-culture formatting, so the default frequency appears as
            // 1000.000.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)14, (ushort)1, FILTER_11_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning , (ushort)14, (ushort)2, FILTER_11_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning , (ushort)14, (ushort)3, FILTER_11_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning , (ushort)14, (ushort)4, FILTER_11_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)14, (ushort)5, FILTER_11_ENABLE);
        }

        /// <summary>
        /// Gets the block portion of the IXDEZOConfigString for this protocol block object.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, unlike GetEPAConfigString, so any earlier
            // content of configString is lost.
            configString = String.Format("{0},{1}", (ushort)14, this.ID);
        }

        /// <summary>
        /// Fills in the IXDEZO Macro String given the subblocknumber and parameterNumber
        /// <param name="macrostring"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // A block number other than BLOCK_14_PEQ_FILTERS, or a parameter number not listed
            // below, leaves macrostring unchanged.
            if(subBlockNumber == (uint)14)
            {
            switch (parameterNumber)
            {
            case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_TYPE);
                break;
            case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_FCY);
                break;
            case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_GAIN);
                break;
            case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_BW);
                break;
            case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_ENABLE);
                break;
            case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_ALL);
                break;
                }
            }
        }

        /// <summary>
        /// Fills in the IXDEZO Payload Length
        /// <param name="payloadLength"></param>
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint numbytes = 0;

            // The sum is 3+10+7+7+6+3+0 = 36, so payloadLength becomes "36". Label is not counted
            // and ID adds 0.
            numbytes += CTIMP014ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize;
            numbytes += CTIMP014ProcessingFILTER_11.FILTER_11_FCY_MaxParameterSize;
            numbytes += CTIMP014ProcessingFILTER_11.FILTER_11_GAIN_MaxParameterSize;
            numbytes += CTIMP014ProcessingFILTER_11.FILTER_11_BW_MaxParameterSize;
            numbytes += CTIMP014ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize;
            numbytes += CTIMP014ProcessingFILTER_11.FILTER_11_ALL_MaxParameterSize;
            numbytes += CTIMP014ProcessingFILTER_11.ID_MaxParameterSize;

            // This replaces payloadLength rather than appending to it.
            payloadLength = string.Format("{0}", numbytes);
        }

        /// <summary>
        /// Fills in the IXDEZO Command Payload
        /// <param name="payload"></param>
        /// </summary>
        public virtual void GetEPACommandPayload (ref string payload)
        {
            // Fields are appended in a fixed order, with widths taken from the MaxParameterSize
            // values: 3 for type, 10 for frequency, 7 for gain, 7 for bandwidth and 6 for enable.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_TYPE, CTIMP014ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_FCY, CTIMP014ProcessingFILTER_11.FILTER_11_FCY_MaxParameterSize, FILTER_11_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_GAIN, CTIMP014ProcessingFILTER_11.FILTER_11_GAIN_MaxParameterSize, FILTER_11_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_BW, CTIMP014ProcessingFILTER_11.FILTER_11_BW_MaxParameterSize, FILTER_11_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_11_ENABLE, CTIMP014ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to FILTER_11_ALL_MaxParameterSize, so the text has
            // the length GetEPAPayloadLength reports.
            payload += FILTER_11_ALL.PadRight((int)CTIMP014ProcessingFILTER_11.FILTER_11_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Fills in the object using the IXDEZO Command Payload string
        /// <param name="payload"></param>
        /// </summary>
        public virtual void SetEPACommandPayload (string payload)
        {
            // Each ConvertStringToNumber call moves index past its field. Fields must therefore be
            // read in the order GetEPACommandPayload writes them: type, frequency, gain,
            // bandwidth, enable, then the 3-character ALL text.
            int index = 0;
            // Convert.ToByte rounds to nearest with ties to even, so 2.5 becomes 2. It throws
            // OverflowException outside 0..255, so a field reading 300 throws here before the
            // setter's clamp can apply.
            FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize));
            FILTER_11_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingFILTER_11.FILTER_11_FCY_MaxParameterSize);
            FILTER_11_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingFILTER_11.FILTER_11_GAIN_MaxParameterSize);
            FILTER_11_BW = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingFILTER_11.FILTER_11_BW_MaxParameterSize);
            FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP014ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize));
            {
                // At least 3 characters must remain after the numeric fields, otherwise Substring
                // throws ArgumentOutOfRangeException. NUL padding is stripped from both ends, so
                // "A\0\0" becomes "A".
                FILTER_11_ALL = payload.Substring(index, (int)CTIMP014ProcessingFILTER_11.FILTER_11_ALL_MaxParameterSize).Trim('\0');
                index += (int)CTIMP014ProcessingFILTER_11.FILTER_11_ALL_MaxParameterSize;
            }
        }
        #endregion
        #region Private Functions

        /// <summary>
        /// Determines validity of the given FILTER_11_TYPE.
        /// </summary>
        /// <param name="filter_11_type"></param>
        /// <returns></returns>
        protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
        {
            bool isValid = true;
            if ((filter_11_type < 0) || (filter_11_type > 11))
            {
                isValid = false;
            }
            else if ((filter_11_type % 1 != 0) && (filter_11_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given FILTER_11_FCY.
        /// </summary>
        /// <param name="filter_11_fcy"></param>
        /// <returns></returns>
        protected bool IsValidFILTER_11_FCY(decimal filter_11_fcy)
        {
            bool isValid = true;
            // Values are compared in thousandths after Convert.ToInt64, which rounds to nearest
            // with ties to even. For example, 1000.0004 scales to 1000000.4, rounds to 1000000 and
            // passes, and the setter then stores it unrounded.
            if ((Convert.ToInt64(filter_11_fcy*1000) < Convert.ToInt64(FILTER_11_FCY_Min*1000)) || (Convert.ToInt64(filter_11_fcy*1000) > Convert.ToInt64(FILTER_11_FCY_Max*1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_11_fcy*1000) % Convert.ToInt64(FILTER_11_FCY_Increment*1000) != 0) && (filter_11_fcy != FILTER_11_FCY_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given FILTER_11_GAIN.
        /// </summary>
        /// <param name="filter_11_gain"></param>
        /// <returns></returns>
        protected bool IsValidFILTER_11_GAIN(decimal filter_11_gain)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_11_gain*1000) < Convert.ToInt64(FILTER_11_GAIN_Min*1000)) || (Convert.ToInt64(filter_11_gain*1000) > Convert.ToInt64(FILTER_11_GAIN_Max*1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_11_gain*1000) % Convert.ToInt64(FILTER_11_GAIN_Increment*1000) != 0) && (filter_11_gain != FILTER_11_GAIN_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given FILTER_11_BW.
        /// </summary>
        /// <param name="filter_11_bw"></param>
        /// <returns></returns>
        protected bool IsValidFILTER_11_BW(decimal filter_11_bw)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_11_bw*1000) < Convert.ToInt64(FILTER_11_BW_Min*1000)) || (Convert.ToInt64(filter_11_bw*1000) > Convert.ToInt64(FILTER_11_BW_Max*1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_11_bw*1000) % Convert.ToInt64(FILTER_11_BW_Increment*1000) != 0) && (filter_11_bw != FILTER_11_BW_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given FILTER_11_ENABLE.
        /// </summary>
        /// <param name="filter_11_enable"></param>
        /// <returns></returns>
        protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
        {
            bool isValid = true;
            if ((filter_11_enable < 0) || (filter_11_enable > 2))
            {
                isValid = false;
            }
            else if ((filter_11_enable % 1 != 0) && (filter_11_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given FILTER_11_ALL.
        /// </summary>
        /// <param name="filter_11_all"></param>
        /// <returns></returns>
        protected bool IsValidFILTER_11_ALL(string filter_11_all)
        {
            bool isValid = true;
            if ((filter_11_all == null) || (filter_11_all.Length < 0) || (filter_11_all.Length > 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given ID.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Determines validity of the given Label.
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events fire only when there is at least one subscriber and _SendNotification is
            // true.
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
