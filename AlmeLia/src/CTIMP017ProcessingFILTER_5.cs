/********* DO NOT CHANGE THIS FILE!!! *********/
/* This file is auto-generated from EPA.     */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Holds one filter band's settings. Every write goes through clamping and validation and
    /// raises PropertyChanged unless notifications are suppressed.
    /// </summary>
    public class CTIMP017ProcessingFILTER_5 : INotifyPropertyChanged
    {
        /// <summary>
        /// The methods below serialise these fields one by one, not as a block, so the offsets
        /// there define the wire layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017ProcessingFILTER_5
        {
            public byte FILTER_5_TYPE;
            public decimal FILTER_5_FCY;
            public decimal FILTER_5_GAIN;
            public decimal FILTER_5_BW;
            public byte FILTER_5_ENABLE;
            public string FILTER_5_ALL;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// All state lives in this struct, and Equals and the payload methods read it directly.
        /// </summary>
        private STIMP017ProcessingFILTER_5 _TIMP017ProcessingFILTER_5;

        //by default, the event is enabled
        bool _SendNotification = true;

        public CTIMP017ProcessingFILTER_5()
        {
            // Strings start empty rather than null before the virtual SetDefaultValues runs. This
            // keeps them non-null even if an override skips them.
            _TIMP017ProcessingFILTER_5.FILTER_5_ALL = string.Empty;
            _TIMP017ProcessingFILTER_5.Label = string.Empty;
            // SetDefaultValues is virtual and called from the constructor, so an override runs
            // before any derived constructor body.
            SetDefaultValues();
        }

        public CTIMP017ProcessingFILTER_5(CTIMP017ProcessingFILTER_5 timp017processingfilter_5) : this()
        {
            // this() sets defaults first. Any source value that fails a check here leaves the
            // default in place, and a null argument throws.
            SetValues(timp017processingfilter_5);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017ProcessingFILTER_5()
        {
        }

        //properties
        public byte FILTER_5_TYPE { get { return _TIMP017ProcessingFILTER_5.FILTER_5_TYPE; } set { if (value > FILTER_5_TYPE_Max) { value =  FILTER_5_TYPE_Max; } if (value < FILTER_5_TYPE_Min) { value =  FILTER_5_TYPE_Min; } if (IsValidFILTER_5_TYPE(value)) {  _TIMP017ProcessingFILTER_5.FILTER_5_TYPE = value;  OnPropertyChanged("FILTER_5_TYPE"); }  } }
        /// <summary>
        /// Each numeric setter first clamps to Min and Max and then checks the step. A value that
        /// fails the step check is silently ignored: the old value stays and no event is raised.
        /// For FCY, 25000 becomes 20000 and is stored, while 1000.005 gives 1000005 thousandths,
        /// which is not a multiple of 10, so it is rejected.
        /// </summary>
        public decimal FILTER_5_FCY { get { return _TIMP017ProcessingFILTER_5.FILTER_5_FCY; } set { if (value > FILTER_5_FCY_Max) { value =  FILTER_5_FCY_Max; } if (value < FILTER_5_FCY_Min) { value =  FILTER_5_FCY_Min; } if (IsValidFILTER_5_FCY(value)) {  _TIMP017ProcessingFILTER_5.FILTER_5_FCY = value;  OnPropertyChanged("FILTER_5_FCY"); }  } }
        public decimal FILTER_5_GAIN { get { return _TIMP017ProcessingFILTER_5.FILTER_5_GAIN; } set { if (value > FILTER_5_GAIN_Max) { value =  FILTER_5_GAIN_Max; } if (value < FILTER_5_GAIN_Min) { value =  FILTER_5_GAIN_Min; } if (IsValidFILTER_5_GAIN(value)) {  _TIMP017ProcessingFILTER_5.FILTER_5_GAIN = value;  OnPropertyChanged("FILTER_5_GAIN"); }  } }
        public decimal FILTER_5_BW { get { return _TIMP017ProcessingFILTER_5.FILTER_5_BW; } set { if (value > FILTER_5_BW_Max) { value =  FILTER_5_BW_Max; } if (value < FILTER_5_BW_Min) { value =  FILTER_5_BW_Min; } if (IsValidFILTER_5_BW(value)) {  _TIMP017ProcessingFILTER_5.FILTER_5_BW = value;  OnPropertyChanged("FILTER_5_BW"); }  } }
        public byte FILTER_5_ENABLE { get { return _TIMP017ProcessingFILTER_5.FILTER_5_ENABLE; } set { if (value > FILTER_5_ENABLE_Max) { value =  FILTER_5_ENABLE_Max; } if (value < FILTER_5_ENABLE_Min) { value =  FILTER_5_ENABLE_Min; } if (IsValidFILTER_5_ENABLE(value)) {  _TIMP017ProcessingFILTER_5.FILTER_5_ENABLE = value;  OnPropertyChanged("FILTER_5_ENABLE"); }  } }
        /// <summary>
        /// The string setters neither clamp nor truncate. A null or over-long value is ignored:
        /// more than 3 characters for FILTER_5_ALL, or more than 255 for Label.
        /// </summary>
        public string FILTER_5_ALL { get { return _TIMP017ProcessingFILTER_5.FILTER_5_ALL; } set { string _localvalue =  value ;  if (IsValidFILTER_5_ALL(_localvalue)) {  _TIMP017ProcessingFILTER_5.FILTER_5_ALL = _localvalue;  OnPropertyChanged("FILTER_5_ALL"); }  } }
        public uint ID { get { return _TIMP017ProcessingFILTER_5.ID; } set { if (value > ID_Max) { value =  ID_Max; } if (value < ID_Min) { value =  ID_Min; } if (IsValidID(value)) {  _TIMP017ProcessingFILTER_5.ID = value;  OnPropertyChanged("ID"); }  } }
        public string Label { get { return _TIMP017ProcessingFILTER_5.Label; } set { string _localvalue =  value ;  if (IsValidLabel(_localvalue)) {  _TIMP017ProcessingFILTER_5.Label = _localvalue;  OnPropertyChanged("Label"); }  } }

        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Max Value
        /// </summary>
        public static byte FILTER_5_TYPE_Max { get { return 11; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Min Value
        /// </summary>
        public static byte FILTER_5_TYPE_Min { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Default Value
        /// </summary>
        public static byte FILTER_5_TYPE_Default { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Increment
        /// </summary>
        public static byte FILTER_5_TYPE_Increment { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Precision
        /// </summary>
        public static byte FILTER_5_TYPE_Precision { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Readonly
        /// </summary>
        public static bool FILTER_5_TYPE_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Array Count
        /// </summary>
        public static uint FILTER_5_TYPE_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Description
        /// </summary>
        public static string FILTER_5_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Parameter #
        /// </summary>
        public static uint FILTER_5_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Maximum Parameter Size
        /// </summary>
        public static uint FILTER_5_TYPE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_TYPE Property ID
        /// </summary>
        public static uint FILTER_5_TYPE_PropertyID { get { return 324; } }


        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Max Value
        /// </summary>
        public static decimal FILTER_5_FCY_Max { get { return 20000.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Min Value
        /// </summary>
        public static decimal FILTER_5_FCY_Min { get { return 20.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Default Value
        /// </summary>
        public static decimal FILTER_5_FCY_Default { get { return 1000.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Increment
        /// </summary>
        public static decimal FILTER_5_FCY_Increment { get { return 0.010M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Precision
        /// </summary>
        public static byte FILTER_5_FCY_Precision { get { return 2; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Readonly
        /// </summary>
        public static bool FILTER_5_FCY_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Array Count
        /// </summary>
        public static uint FILTER_5_FCY_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Description
        /// </summary>
        public static string FILTER_5_FCY_Description { get { return "FCY"; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Parameter #
        /// </summary>
        public static uint FILTER_5_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Maximum Parameter Size
        /// </summary>
        public static uint FILTER_5_FCY_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_FCY Property ID
        /// </summary>
        public static uint FILTER_5_FCY_PropertyID { get { return 325; } }


        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Max Value
        /// </summary>
        public static decimal FILTER_5_GAIN_Max { get { return 15.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Min Value
        /// </summary>
        public static decimal FILTER_5_GAIN_Min { get { return -15.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Default Value
        /// </summary>
        public static decimal FILTER_5_GAIN_Default { get { return 0.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Increment
        /// </summary>
        public static decimal FILTER_5_GAIN_Increment { get { return 0.010M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Precision
        /// </summary>
        public static byte FILTER_5_GAIN_Precision { get { return 2; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Readonly
        /// </summary>
        public static bool FILTER_5_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Array Count
        /// </summary>
        public static uint FILTER_5_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Description
        /// </summary>
        public static string FILTER_5_GAIN_Description { get { return "GAIN"; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Parameter #
        /// </summary>
        public static uint FILTER_5_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Maximum Parameter Size
        /// </summary>
        public static uint FILTER_5_GAIN_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_GAIN Property ID
        /// </summary>
        public static uint FILTER_5_GAIN_PropertyID { get { return 326; } }


        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Max Value
        /// </summary>
        public static decimal FILTER_5_BW_Max { get { return 5.000M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Min Value
        /// </summary>
        public static decimal FILTER_5_BW_Min { get { return 0.050M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Default Value
        /// </summary>
        public static decimal FILTER_5_BW_Default { get { return 0.330M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Increment
        /// </summary>
        public static decimal FILTER_5_BW_Increment { get { return 0.001M; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Precision
        /// </summary>
        public static byte FILTER_5_BW_Precision { get { return 2; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Readonly
        /// </summary>
        public static bool FILTER_5_BW_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Array Count
        /// </summary>
        public static uint FILTER_5_BW_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Description
        /// </summary>
        public static string FILTER_5_BW_Description { get { return "BW"; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Parameter #
        /// </summary>
        public static uint FILTER_5_BW_ParameterNumber { get { return 4; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Maximum Parameter Size
        /// </summary>
        public static uint FILTER_5_BW_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_BW Property ID
        /// </summary>
        public static uint FILTER_5_BW_PropertyID { get { return 327; } }


        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Max Value
        /// </summary>
        public static byte FILTER_5_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Min Value
        /// </summary>
        public static byte FILTER_5_ENABLE_Min { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Default Value
        /// </summary>
        public static byte FILTER_5_ENABLE_Default { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Increment
        /// </summary>
        public static byte FILTER_5_ENABLE_Increment { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Precision
        /// </summary>
        public static byte FILTER_5_ENABLE_Precision { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Readonly
        /// </summary>
        public static bool FILTER_5_ENABLE_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Array Count
        /// </summary>
        public static uint FILTER_5_ENABLE_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Description
        /// </summary>
        public static string FILTER_5_ENABLE_Description { get { return "ENABLE"; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Parameter #
        /// </summary>
        public static uint FILTER_5_ENABLE_ParameterNumber { get { return 5; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Maximum Parameter Size
        /// </summary>
        public static uint FILTER_5_ENABLE_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ENABLE Property ID
        /// </summary>
        public static uint FILTER_5_ENABLE_PropertyID { get { return 328; } }


        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Max Value
        /// </summary>
        public static uint FILTER_5_ALL_Max { get { return 3; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Min Value
        /// </summary>
        public static uint FILTER_5_ALL_Min { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Default Value
        /// </summary>
        public static uint FILTER_5_ALL_Default { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Increment
        /// </summary>
        public static uint FILTER_5_ALL_Increment { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Precision
        /// </summary>
        public static byte FILTER_5_ALL_Precision { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Readonly
        /// </summary>
        public static bool FILTER_5_ALL_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Array Count
        /// </summary>
        public static uint FILTER_5_ALL_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Description
        /// </summary>
        public static string FILTER_5_ALL_Description { get { return "ALL"; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Parameter #
        /// </summary>
        public static uint FILTER_5_ALL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Maximum Parameter Size
        /// </summary>
        public static uint FILTER_5_ALL_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Get the information of each property
        /// FILTER_5_ALL Property ID
        /// </summary>
        public static uint FILTER_5_ALL_PropertyID { get { return 329; } }


        /// <summary>
        /// Get the information of each property
        /// ID Max Value
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        /// <summary>
        /// Get the information of each property
        /// ID Min Value
        /// </summary>
        public static uint ID_Min { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// ID Default Value
        /// </summary>
        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// ID Increment
        /// </summary>
        public static uint ID_Increment { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// ID Precision
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// ID Readonly
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// ID Array Count
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// ID Description
        /// </summary>
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// Get the information of each property
        /// ID Parameter #
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// ID Maximum Parameter Size
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// ID Property ID
        /// </summary>
        public static uint ID_PropertyID { get { return 1582; } }


        /// <summary>
        /// Get the information of each property
        /// Label Max Value
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// Get the information of each property
        /// Label Min Value
        /// </summary>
        public static uint Label_Min { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// Label Default Value
        /// </summary>
        public static uint Label_Default { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// Label Increment
        /// </summary>
        public static uint Label_Increment { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// Label Precision
        /// </summary>
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// Get the information of each property
        /// Label Readonly
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }
        /// <summary>
        /// Get the information of each property
        /// Label Array Count
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// Label Description
        /// </summary>
        public static string Label_Description { get { return ""; } }
        /// <summary>
        /// Get the information of each property
        /// Label Parameter #
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// Label Maximum Parameter Size
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Get the information of each property
        /// Label Property ID
        /// </summary>
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Set the current Sub-instance of the object with the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and raises PropertyChanged. During
            // construction there are no subscribers yet.
            FILTER_5_TYPE = FILTER_5_TYPE_Default;
            FILTER_5_FCY = FILTER_5_FCY_Default;
            FILTER_5_GAIN = FILTER_5_GAIN_Default;
            FILTER_5_BW = FILTER_5_BW_Default;
            FILTER_5_ENABLE = FILTER_5_ENABLE_Default;
            FILTER_5_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Set the current instance of the object with another object.
        /// </summary>
        /// <param name="timp017processingfilter_5">The other object to take values from</param>
        public void SetValues(CTIMP017ProcessingFILTER_5 timp017processingfilter_5)
        {
            FILTER_5_TYPE = timp017processingfilter_5.FILTER_5_TYPE;
            FILTER_5_FCY = timp017processingfilter_5.FILTER_5_FCY;
            FILTER_5_GAIN = timp017processingfilter_5.FILTER_5_GAIN;
            FILTER_5_BW = timp017processingfilter_5.FILTER_5_BW;
            FILTER_5_ENABLE = timp017processingfilter_5.FILTER_5_ENABLE;
            FILTER_5_ALL = timp017processingfilter_5.FILTER_5_ALL;
            ID = timp017processingfilter_5.ID;
            Label = timp017processingfilter_5.Label;
        }

        /// <summary>
        /// Compare the two objects....used on = and on !=
        /// </summary>
        /// <param name="other">The other object to compare with</param>
        public override bool Equals(object other)
        {
            // Decimal fields compare by value, so 1000M and 1000.000M are equal even though they
            // print differently.
            return (other is CTIMP017ProcessingFILTER_5)
                && (_TIMP017ProcessingFILTER_5.FILTER_5_TYPE == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.FILTER_5_TYPE)
                && (_TIMP017ProcessingFILTER_5.FILTER_5_FCY == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.FILTER_5_FCY)
                && (_TIMP017ProcessingFILTER_5.FILTER_5_GAIN == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.FILTER_5_GAIN)
                && (_TIMP017ProcessingFILTER_5.FILTER_5_BW == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.FILTER_5_BW)
                && (_TIMP017ProcessingFILTER_5.FILTER_5_ENABLE == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.FILTER_5_ENABLE)
                && (_TIMP017ProcessingFILTER_5.FILTER_5_ALL == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.FILTER_5_ALL)
                && (_TIMP017ProcessingFILTER_5.ID == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.ID)
                && (_TIMP017ProcessingFILTER_5.Label == ((CTIMP017ProcessingFILTER_5 )other)._TIMP017ProcessingFILTER_5.Label)
                ;
        }

        /// <summary>
        /// Get hash code when equals is overloaded
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017ProcessingFILTER_5.FILTER_5_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_5.FILTER_5_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_5.FILTER_5_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_5.FILTER_5_BW.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_5.FILTER_5_ENABLE.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFILTER_5.FILTER_5_ALL ?? string.Empty).GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_5.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFILTER_5.Label ?? string.Empty).GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Validate if the current instance has valid values
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_5_TYPE(_TIMP017ProcessingFILTER_5.FILTER_5_TYPE))
                || (IsValidFILTER_5_FCY(_TIMP017ProcessingFILTER_5.FILTER_5_FCY))
                || (IsValidFILTER_5_GAIN(_TIMP017ProcessingFILTER_5.FILTER_5_GAIN))
                || (IsValidFILTER_5_BW(_TIMP017ProcessingFILTER_5.FILTER_5_BW))
                || (IsValidFILTER_5_ENABLE(_TIMP017ProcessingFILTER_5.FILTER_5_ENABLE))
                || (IsValidFILTER_5_ALL(_TIMP017ProcessingFILTER_5.FILTER_5_ALL))
                || (IsValidID(_TIMP017ProcessingFILTER_5.ID))
                || (IsValidLabel(_TIMP017ProcessingFILTER_5.Label))
                ;
        }

        /// <summary>
        /// Builds the binary form: fixed-width numbers followed by two embedded string payloads, at
        /// the offsets given below.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            //for each property in the class, copy them into the payload based on the format you stored in the DTP Design file
            bool success = true;
            // 1071 is the payload type SetPayloadData checks for, so the two must agree.
            C1Packet.InitPayload(out payload, 1071, 2);

            try
            {
                C1Packet.SPayload FILTER_5_ALLPayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_5.FILTER_5_ALL, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_5.Label, 0);

                uint count = 0;
                uint ourPayloadSize = 0;
                ourPayloadSize += 1; //FILTER_5_TYPE
                // Fixed offsets are TYPE at 0, FCY at 1, GAIN at 17, BW at 33 and ENABLE at 49,
                // and FILTER_5_ALL starts at 50. The buffer is 54 bytes plus the PayloadLength of
                // the two string sub-payloads.
                ourPayloadSize += 16; //FILTER_5_FCY
                ourPayloadSize += 16; //FILTER_5_GAIN
                ourPayloadSize += 16; //FILTER_5_BW
                ourPayloadSize += 1; //FILTER_5_ENABLE
                ourPayloadSize += FILTER_5_ALLPayload.Header.PayloadLength;
                ourPayloadSize += 4; //ID
                ourPayloadSize += LabelPayload.Header.PayloadLength;

                payload.Payload = new byte[ourPayloadSize];

                payload.Payload[count++] = FILTER_5_TYPE;
                // The value is narrowed to a 4-byte float, but its slot is 16 bytes wide. The last
                // 12 bytes of each slot keep the zeros from the new array. SetPayloadData skips
                // the same 16 bytes, so the two methods must change together.
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_5.FILTER_5_FCY).CopyTo(payload.Payload, count);
                // count moves past the whole 16-byte slot, not just the 4 bytes written.
                count += 16;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_5.FILTER_5_GAIN).CopyTo(payload.Payload, count);
                count += 16;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_5.FILTER_5_BW).CopyTo(payload.Payload, count);
                count += 16;
                payload.Payload[count++] = FILTER_5_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_5_ALLPayload).CopyTo(payload.Payload, count);
                count += (uint)(FILTER_5_ALLPayload.Header.PayloadLength);
                // BitConverter writes ID in the machine's byte order.
                BitConverter.GetBytes(ID).CopyTo(payload.Payload, count);
                count += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, count);
                count += (uint)(LabelPayload.Header.PayloadLength);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building yields false, and payload may then hold a partly
                // filled buffer.
                success = false;
            }

            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            //for each property in the class, take their copy from the payload based on the format you stored in the DTP Design file
            bool success = true;
            // The type must be 1071, the same type GetPayloadData writes. Any other type returns
            // false without touching the fields.
            if (payload.Header.PayloadType == 1071)
            {
                try
                {

                    // While suppressed, every setter below still clamps and checks but raises no
                    // event. One event for the whole block is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint start = 0;
                    // Values go through the setters, so an out-of-range field is clamped. A field
                    // that fails its step check is dropped and keeps its previous value, while
                    // reading continues.
                    FILTER_5_TYPE=payload.Payload[start++];
                    // The number is read back as a float and widened to decimal, so the stored
                    // value carries only single precision.
                    FILTER_5_FCY=(Decimal)BitConverter.ToSingle(payload.Payload, (int)start);
                    start += 16;
                    FILTER_5_GAIN=(Decimal)BitConverter.ToSingle(payload.Payload, (int)start);
                    start += 16;
                    FILTER_5_BW=(Decimal)BitConverter.ToSingle(payload.Payload, (int)start);
                    start += 16;
                    FILTER_5_ENABLE=payload.Payload[start++];
                    // ByteArrayToPayload advances start past the embedded string payload, which is
                    // how the offset of ID is found.
                    C1Packet.SPayload FILTER_5_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    FILTER_5_ALL = System.Text.Encoding.UTF8.GetString(FILTER_5_ALLPayload.Payload);
                    // With isCopy set, the stored ID is kept and the incoming one is ignored.
                    // start still advances by 4, so the Label sub-payload is read from the right
                    // offset.
                    if (!isCopy) 
                    { 
                        ID=BitConverter.ToUInt32(payload.Payload, (int)start);
                    }
                    start += 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true ;
                        // This name is not a property. Listeners receive it as one change for the
                        // whole band after a silent load.
                        OnPropertyChanged("TIMP017ProcessingFILTER_5");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // A short or malformed buffer ends here. Fields read before the failure keep
                    // their new values.
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            
            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            //call GetEPAConfigString overload

            string configBeginning;
            ushort subBlockNumber = 8;
            // The prefix is "8,<ID>," and the overload then repeats the sub-block. For ID 3 and
            // TYPE 2 the first line is "8,3,8,1,2\r\n".
            configBeginning = string.Format("{0},{1},", subBlockNumber, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            ushort subBlockNumber = 8;
            // Only parameters 1 to 5 are written; FILTER_5_ALL and Label never appear. Lines are
            // appended to whatever configString already holds.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 1, FILTER_5_TYPE);
            // Decimals are formatted with the invariant culture and keep their scale, so the default
            // FCY prints as 1000.000.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 2, FILTER_5_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 3, FILTER_5_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 4, FILTER_5_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 5, FILTER_5_ENABLE);
         }
 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort subBlockNumber = 8;
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", subBlockNumber, ID);

        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string tempmacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8 with parameters 1 to 6 assigns macrostring, and any other pair
            // leaves it as passed in. The result is "prefix,value" with no sub-block or parameter
            // number.
            switch (subBlockNumber)
        {
            case 8:
                switch ((int)parameterNumber)
            {
                    case 1:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_5_TYPE);
                    break;
                    case 2:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_FCY);
                    break;
                    case 3:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_GAIN);
                    break;
                    case 4:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_BW);
                    break;
                    case 5:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_5_ENABLE);
                    break;
                    case 6:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_5_ALL);
                        break;
            }
                break;
        }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalPayloadLength = 0;
            // The widths add to 3+10+7+7+6+3+0 = 36. That is the length GetEPACommandPayload
            // builds when FILTER_5_ALL has 3 characters. Label is not counted.
            totalPayloadLength += FILTER_5_TYPE_MaxParameterSize;
            totalPayloadLength += FILTER_5_FCY_MaxParameterSize;
            totalPayloadLength += FILTER_5_GAIN_MaxParameterSize;
            totalPayloadLength += FILTER_5_BW_MaxParameterSize;
            totalPayloadLength += FILTER_5_ENABLE_MaxParameterSize;
            totalPayloadLength += FILTER_5_ALL_MaxParameterSize;
            totalPayloadLength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalPayloadLength);

        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // ConvertNumberToString writes each number into a field as wide as its
            // MaxParameterSize (3, 10, 7, 7, 6). SetEPACommandPayload reads the fields back in
            // this order with the same widths.
            payload += C1Packet.ConvertNumberToString(FILTER_5_TYPE, FILTER_5_TYPE_MaxParameterSize, FILTER_5_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_FCY, FILTER_5_FCY_MaxParameterSize, FILTER_5_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_GAIN, FILTER_5_GAIN_MaxParameterSize, FILTER_5_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_BW, FILTER_5_BW_MaxParameterSize, FILTER_5_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_ENABLE, FILTER_5_ENABLE_MaxParameterSize, FILTER_5_ENABLE.ToString().Length);
            // FILTER_5_ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_5_ALL.PadRight(3, '\0') ;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
             
            // Fields are consumed in the order GetEPACommandPayload writes them, and position
            // advances by each width. Convert.ToByte throws for a number outside 0 to 255 before
            // the setter can clamp it.
            FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_5_TYPE_MaxParameterSize));
            FILTER_5_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_5_FCY_MaxParameterSize);
            FILTER_5_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_5_GAIN_MaxParameterSize);
            FILTER_5_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_5_BW_MaxParameterSize);
            FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_5_ENABLE_MaxParameterSize));
            // Substring needs three characters after the numeric fields and throws otherwise. '\0'
            // padding is trimmed, so "1\0\0" becomes "1".
            FILTER_5_ALL = payload.Substring(position, 3).Trim(new char[] { '\0' });
             position += 3;
       }

        protected bool IsValidFILTER_5_TYPE(byte filter_5_type)
        {
            bool retVal = true;
            // With an increment of 1, every value from 0 to 11 passes. A byte cannot be below 0,
            // so only the upper bound can fail.
            if (filter_5_type < FILTER_5_TYPE_Min || filter_5_type > FILTER_5_TYPE_Max)
            {
                retVal = false;
            }
            else if ((filter_5_type % FILTER_5_TYPE_Increment != 0) && (filter_5_type != FILTER_5_TYPE_Max ))
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidFILTER_5_FCY(decimal filter_5_fcy)
        {
            bool retVal = true;
            // The check works in whole thousandths, so 20.000 to 20000.000 becomes 20000 to
            // 20000000 and the increment 0.010 becomes 10. The Max value itself is exempt from the
            // step test.
            if (Convert.ToInt64(filter_5_fcy * 1000M) < Convert.ToInt64(FILTER_5_FCY_Min * 1000M) || Convert.ToInt64(filter_5_fcy * 1000M) > Convert.ToInt64(FILTER_5_FCY_Max * 1000M))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_5_fcy * 1000M) % Convert.ToInt64(FILTER_5_FCY_Increment * 1000M) != 0) && (filter_5_fcy != FILTER_5_FCY_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidFILTER_5_GAIN(decimal filter_5_gain)
        {
            bool retVal = true;
            // The range becomes -15000 to 15000 thousandths. A negative remainder is still
            // non-zero, so -0.005 is rejected just as 0.005 is.
            if (Convert.ToInt64(filter_5_gain * 1000M) < Convert.ToInt64(FILTER_5_GAIN_Min * 1000M) || Convert.ToInt64(filter_5_gain * 1000M) > Convert.ToInt64(FILTER_5_GAIN_Max * 1000M))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_5_gain * 1000M) % Convert.ToInt64(FILTER_5_GAIN_Increment * 1000M) != 0) && (filter_5_gain != FILTER_5_GAIN_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidFILTER_5_BW(decimal filter_5_bw)
        {
            bool retVal = true;
            // The increment 0.001 becomes 1 thousandth, so once in range any value with at most
            // three decimals passes.
            if (Convert.ToInt64(filter_5_bw * 1000M) < Convert.ToInt64(FILTER_5_BW_Min * 1000M) || Convert.ToInt64(filter_5_bw * 1000M) > Convert.ToInt64(FILTER_5_BW_Max * 1000M))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_5_bw * 1000M) % Convert.ToInt64(FILTER_5_BW_Increment * 1000M) != 0) && (filter_5_bw != FILTER_5_BW_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidFILTER_5_ENABLE(byte filter_5_enable)
        {
            bool retVal = true;
            if (filter_5_enable < FILTER_5_ENABLE_Min || filter_5_enable > FILTER_5_ENABLE_Max)
            {
                retVal = false;
            }
            else if ((filter_5_enable % FILTER_5_ENABLE_Increment != 0) && (filter_5_enable != FILTER_5_ENABLE_Max ))
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidFILTER_5_ALL(string filter_5_all)
        {
            bool retVal = true;
            // Min and Max here are length limits, not values, and the empty string passes.
            if (filter_5_all == null || filter_5_all.Length < FILTER_5_ALL_Min || filter_5_all.Length > FILTER_5_ALL_Max)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
           
        protected virtual void OnPropertyChanged(String name)
        {
           // Events are dropped while _SendNotification is false, which SetPayloadData sets for a
           // silent load.
           if (PropertyChanged != null && _SendNotification == true)
             {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
             }
        }
    }
}
