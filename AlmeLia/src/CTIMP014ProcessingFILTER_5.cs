/*
 * Holds the settings of one filter stage (a type code, three decimal values, an enable code, a
 * short text, an ID and a label) and converts them to and from several external forms. Each public
 * write goes through a property setter that clips numbers into the Min/Max range published by the
 * static metadata properties, checks the value with the matching IsValid method, and only then
 * stores it in the private struct and raises PropertyChanged. SetDefaultValues, SetValues,
 * SetPayloadData and SetEPACommandPayload all assign through those setters, so they get the same
 * clipping and rejection. GetPayloadData and SetPayloadData share a binary layout tagged with
 * payload type 1017, the GetEPA string methods build comma-separated text keyed by sub-block 8 and
 * each field's ParameterNumber, and GetEPACommandPayload and SetEPACommandPayload share a
 * fixed-width layout sized by MaxParameterSize.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Listeners learn of each accepted field change by property name; SetPayloadData can suspend
    /// these and raise one combined event instead.
    /// </summary>
    public class CTIMP014ProcessingFILTER_5 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value; the public properties read and write these
        /// fields and Equals compares them field by field. Sequential layout with Pack=1 fixes the
        /// field order and leaves out padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct STIMP014ProcessingFILTER_5
        {
            public byte    FILTER_5_TYPE;    
            /// <summary>
            /// Decimal values are kept at full decimal precision here, but the binary payload
            /// carries them as float, so a round trip through GetPayloadData and SetPayloadData
            /// passes through single precision.
            /// </summary>
            public decimal FILTER_5_FCY;     
            public decimal FILTER_5_GAIN;    
            public decimal FILTER_5_BW;      
            public byte    FILTER_5_ENABLE;  
            public string  FILTER_5_ALL;     
            /// <summary>
            /// Not part of the EPA command payload, and left unchanged when SetPayloadData is
            /// called with isCopy true.
            /// </summary>
            public uint    ID;               
            /// <summary>
            /// Up to 255 characters; carried only in the binary payload, not in any of the EPA text
            /// forms.
            /// </summary>
            public string  Label;            
        }

        //declare structure and variables
        STIMP014ProcessingFILTER_5 _TIMP014ProcessingFILTER_5;
        /// <summary>
        /// Gate checked by OnPropertyChanged; SetPayloadData clears it while loading so the
        /// per-field events are skipped, and sets it back afterwards and on failure.
        /// </summary>
        bool _SendNotification = true;

        #region FILTER_5_TYPE

        //Max value override
        public static Byte FILTER_5_TYPE_Max
        {
            // TYPE accepts 0 through 11; the setter clips anything above 11 down to 11, so 200
            // becomes 11.
            get{ return 11; }
        }
        //Min value override
        public static Byte FILTER_5_TYPE_Min
        {
            get { return 0; }
        }
        //Default value override
        public static Byte FILTER_5_TYPE_Default
        {
            get { return 0; ; }
        }
        //Increment value override
        public static Byte FILTER_5_TYPE_Increment
        {
            get { return 1; }
        }
        //Precision override
        public static Byte FILTER_5_TYPE_Precision
        {
            get { return 1; }
        }
        //Read only override
        public static bool FILTER_5_TYPE_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint FILTER_5_TYPE_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string FILTER_5_TYPE_Description
        {
            get { return "TYPE"; }
        }
        //ParameterNumber
        public static uint FILTER_5_TYPE_ParameterNumber
        {
            // ParameterNumber is the number after the repeated 8 in each config line and the case
            // chosen in GetEPAMacroString: 1 for TYPE up to 6 for ALL.
            get { return 1; }
        }
        //MaxParameterSize
        public static uint FILTER_5_TYPE_MaxParameterSize
        {
            // MaxParameterSize is the width passed for this field when building the command
            // payload, and the amount it adds to GetEPAPayloadLength.
            get { return 3; }
        }
        //Property Id
        public static uint FILTER_5_TYPE_PropertyID
        {
            get { return 324; }
        }
        #endregion
        #region FILTER_5_FCY

        //Max value override
        public static decimal FILTER_5_FCY_Max
        {
            // FCY is clipped to 20 through 20000 and must be a multiple of 0.01, which
            // IsValidFILTER_5_FCY checks after scaling by 1000.
            get{ return 20000; }
        }
        //Min value override
        public static decimal FILTER_5_FCY_Min
        {
            get { return 20; }
        }
        //Default value override
        public static decimal FILTER_5_FCY_Default
        {
            // Applied by SetDefaultValues; 1000 is in range and a whole multiple of 0.01, so the
            // setter accepts it.
            get { return 1000; ; }
        }
        //Increment value override
        public static decimal FILTER_5_FCY_Increment
        {
            get { return 0.01M; }
        }
        //Precision override
        public static Byte FILTER_5_FCY_Precision
        {
            get { return 2; }
        }
        //Read only override
        public static bool FILTER_5_FCY_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint FILTER_5_FCY_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string FILTER_5_FCY_Description
        {
            get { return "FCY"; }
        }
        //ParameterNumber
        public static uint FILTER_5_FCY_ParameterNumber
        {
            get { return 2; }
        }
        //MaxParameterSize
        public static uint FILTER_5_FCY_MaxParameterSize
        {
            // Widest field in the command payload at 10 characters.
            get { return 10; }
        }
        //Property Id
        public static uint FILTER_5_FCY_PropertyID
        {
            get { return 325; }
        }
        #endregion
        #region FILTER_5_GAIN

        //Max value override
        public static decimal FILTER_5_GAIN_Max
        {
            // GAIN ranges symmetrically from -15 to 15 in steps of 0.01.
            get{ return 15; }
        }
        //Min value override
        public static decimal FILTER_5_GAIN_Min
        {
            get { return -15; }
        }
        //Default value override
        public static decimal FILTER_5_GAIN_Default
        {
            get { return 0; ; }
        }
        //Increment value override
        public static decimal FILTER_5_GAIN_Increment
        {
            get { return 0.01M; }
        }
        //Precision override
        public static Byte FILTER_5_GAIN_Precision
        {
            get { return 2; }
        }
        //Read only override
        public static bool FILTER_5_GAIN_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint FILTER_5_GAIN_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string FILTER_5_GAIN_Description
        {
            get { return "GAIN"; }
        }
        //ParameterNumber
        public static uint FILTER_5_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        //MaxParameterSize
        public static uint FILTER_5_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        //Property Id
        public static uint FILTER_5_GAIN_PropertyID
        {
            get { return 326; }
        }
        #endregion
        #region FILTER_5_BW

        //Max value override
        public static decimal FILTER_5_BW_Max
        {
            // BW ranges from 0.05 to 5; with an increment of 0.001 the scaled step is 1, so any
            // in-range value with at most three decimals passes validation.
            get{ return 5M; }
        }
        //Min value override
        public static decimal FILTER_5_BW_Min
        {
            get { return 0.05M; }
        }
        //Default value override
        public static decimal FILTER_5_BW_Default
        {
            // 0.33 scales to 330, which lies between 50 and 5000, so the default is accepted.
            get { return 0.33M; ; }
        }
        //Increment value override
        public static decimal FILTER_5_BW_Increment
        {
            get { return 0.001M; }
        }
        //Precision override
        public static Byte FILTER_5_BW_Precision
        {
            get { return 2; }
        }
        //Read only override
        public static bool FILTER_5_BW_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint FILTER_5_BW_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string FILTER_5_BW_Description
        {
            get { return "BW"; }
        }
        //ParameterNumber
        public static uint FILTER_5_BW_ParameterNumber
        {
            get { return 4; }
        }
        //MaxParameterSize
        public static uint FILTER_5_BW_MaxParameterSize
        {
            get { return 7; }
        }
        //Property Id
        public static uint FILTER_5_BW_PropertyID
        {
            get { return 327; }
        }
        #endregion
        #region FILTER_5_ENABLE

        //Max value override
        public static Byte FILTER_5_ENABLE_Max
        {
            // ENABLE accepts 0, 1 or 2.
            get{ return 2; }
        }
        //Min value override
        public static Byte FILTER_5_ENABLE_Min
        {
            get { return 0; }
        }
        //Default value override
        public static Byte FILTER_5_ENABLE_Default
        {
            get { return 0; ; }
        }
        //Increment value override
        public static Byte FILTER_5_ENABLE_Increment
        {
            get { return 1; }
        }
        //Precision override
        public static Byte FILTER_5_ENABLE_Precision
        {
            get { return 1; }
        }
        //Read only override
        public static bool FILTER_5_ENABLE_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint FILTER_5_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string FILTER_5_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        //ParameterNumber
        public static uint FILTER_5_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        //MaxParameterSize
        public static uint FILTER_5_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        //Property Id
        public static uint FILTER_5_ENABLE_PropertyID
        {
            get { return 328; }
        }
        #endregion
        #region FILTER_5_ALL

        //Max value override
        public static uint FILTER_5_ALL_Max
        {
            // For the string fields, Min and Max are length limits in characters. This 3 also
            // equals FILTER_5_ALL_MaxParameterSize, the width read back by
            // SetEPACommandPayload.
            get{ return 3; }
        }
        //Min value override
        public static uint FILTER_5_ALL_Min
        {
            get { return 0; }
        }
        //Default value override
        public static uint FILTER_5_ALL_Default
        {
            get { return 1; ; }
        }
        //Increment value override
        public static uint FILTER_5_ALL_Increment
        {
            get { return 1; }
        }
        //Precision override
        public static Byte FILTER_5_ALL_Precision
        {
            get { return 1; }
        }
        //Read only override
        public static bool FILTER_5_ALL_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint FILTER_5_ALL_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string FILTER_5_ALL_Description
        {
            get { return "ALL"; }
        }
        //ParameterNumber
        public static uint FILTER_5_ALL_ParameterNumber
        {
            get { return 6; }
        }
        //MaxParameterSize
        public static uint FILTER_5_ALL_MaxParameterSize
        {
            get { return 3; }
        }
        //Property Id
        public static uint FILTER_5_ALL_PropertyID
        {
            get { return 329; }
        }
        #endregion
        #region ID

        //Max value override
        public static uint ID_Max
        {
            // Upper bound for ID; the setter lowers any larger value to this bound.
            get{ return 4294967040; }
        }
        //Min value override
        public static uint ID_Min
        {
            get { return 0; }
        }
        //Default value override
        public static uint ID_Default
        {
            get { return 0; ; }
        }
        //Increment value override
        public static uint ID_Increment
        {
            get { return 1; }
        }
        //Precision override
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        //Read only override
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string ID_Description
        {
            get { return ""; }
        }
        //ParameterNumber
        public static uint ID_ParameterNumber
        {
            // ID has ParameterNumber 0 and width 0, so it adds nothing to GetEPAPayloadLength and
            // appears in the config strings only as part of the line prefix.
            get { return 0; }
        }
        //MaxParameterSize
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        //Property Id
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }
        #endregion
        #region Label

        //Max value override
        public static uint Label_Max
        {
            // A length limit: IsValidLabel rejects labels longer than 255 characters.
            get{ return 255; }
        }
        //Min value override
        public static uint Label_Min
        {
            get { return 0; }
        }
        //Default value override
        public static uint Label_Default
        {
            get { return 0; ; }
        }
        //Increment value override
        public static uint Label_Increment
        {
            get { return 1; }
        }
        //Precision override
        public static Byte Label_Precision
        {
            get { return 1; }
        }
        //Read only override
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        //Array Count
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        //Description
        public static string Label_Description
        {
            get { return ""; }
        }
        //ParameterNumber
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        //MaxParameterSize
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        //Property Id
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion


        //constructor for the structure and class
        public CTIMP014ProcessingFILTER_5()
        {
            // The struct's string fields start as null; setting them here keeps the getters from
            // returning null even if a derived SetDefaultValues override leaves them out.
            _TIMP014ProcessingFILTER_5.FILTER_5_ALL = String.Empty;
            _TIMP014ProcessingFILTER_5.Label = String.Empty;
            
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues();
        }
        //constructor for pass in structure object (to initialize to another objects values)
        public CTIMP014ProcessingFILTER_5(CTIMP014ProcessingFILTER_5 timp014processingfilter_5)
            : this()
        {
            // this() has already applied defaults; SetValues then copies each value through the
            // setters, so it is clipped and validated again. A null argument causes a
            // NullReferenceException here.
            SetValues(timp014processingfilter_5);
        }
        //destructor
        ~CTIMP014ProcessingFILTER_5()
        {

        }
        //Parameters 
        #region FILTER_5_TYPE
        public Byte FILTER_5_TYPE
        {
            get { return(_TIMP014ProcessingFILTER_5.FILTER_5_TYPE); }    
            set
            {
                // Clip into 0..11 first, then validate; because the step is 1, every clipped byte
                // passes and is stored.
                Byte clippedValue = value;
                if (clippedValue > FILTER_5_TYPE_Max)
                {
                    clippedValue = FILTER_5_TYPE_Max;
                }
                if (clippedValue < FILTER_5_TYPE_Min)
                {
                    clippedValue = FILTER_5_TYPE_Min;
                }
                if (IsValidFILTER_5_TYPE(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.FILTER_5_TYPE = clippedValue;
                    // Raised on every accepted assignment, including one that repeats the current
                    // value.
                    OnPropertyChanged("FILTER_5_TYPE");
                }
            }                 
        } 
        #endregion
        #region FILTER_5_FCY
        public decimal FILTER_5_FCY
        {
            get { return(_TIMP014ProcessingFILTER_5.FILTER_5_FCY); }    
            set
            {
                // Example: 25000 clips to 20000 and is stored; 5 clips to 20; 1000.005 is in range
                // but not a multiple of 0.01, so IsValidFILTER_5_FCY fails and the old value stays
                // with no event raised.
                decimal clippedValue = value;
                if (clippedValue > FILTER_5_FCY_Max)
                {
                    clippedValue = FILTER_5_FCY_Max;
                }
                if (clippedValue < FILTER_5_FCY_Min)
                {
                    clippedValue = FILTER_5_FCY_Min;
                }
                if (IsValidFILTER_5_FCY(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.FILTER_5_FCY = clippedValue;
                    OnPropertyChanged("FILTER_5_FCY");
                }
            }                 
        } 
        #endregion
        #region FILTER_5_GAIN
        public decimal FILTER_5_GAIN
        {
            get { return(_TIMP014ProcessingFILTER_5.FILTER_5_GAIN); }    
            set
            {
                // Example: -20 clips to -15; -3.456 scales to -3456, whose remainder by 10 is -6,
                // so it is rejected and the previous gain kept.
                decimal clippedValue = value;
                if (clippedValue > FILTER_5_GAIN_Max)
                {
                    clippedValue = FILTER_5_GAIN_Max;
                }
                if (clippedValue < FILTER_5_GAIN_Min)
                {
                    clippedValue = FILTER_5_GAIN_Min;
                }
                if (IsValidFILTER_5_GAIN(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.FILTER_5_GAIN = clippedValue;
                    OnPropertyChanged("FILTER_5_GAIN");
                }
            }                 
        } 
        #endregion
        #region FILTER_5_BW
        public decimal FILTER_5_BW
        {
            get { return(_TIMP014ProcessingFILTER_5.FILTER_5_BW); }    
            set
            {
                // Example: 0.01 clips to 0.05; 0.3334 scales to 333.4, which Convert.ToInt64
                // rounds to 333, a multiple of 1, so 0.3334 itself is stored unrounded.
                decimal clippedValue = value;
                if (clippedValue > FILTER_5_BW_Max)
                {
                    clippedValue = FILTER_5_BW_Max;
                }
                if (clippedValue < FILTER_5_BW_Min)
                {
                    clippedValue = FILTER_5_BW_Min;
                }
                if (IsValidFILTER_5_BW(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.FILTER_5_BW = clippedValue;
                    OnPropertyChanged("FILTER_5_BW");
                }
            }                 
        } 
        #endregion
        #region FILTER_5_ENABLE
        public Byte FILTER_5_ENABLE
        {
            get { return(_TIMP014ProcessingFILTER_5.FILTER_5_ENABLE); }    
            set
            {
                // ENABLE is clipped to 0..2, so 9 becomes 2 and is stored.
                Byte clippedValue = value;
                if (clippedValue > FILTER_5_ENABLE_Max)
                {
                    clippedValue = FILTER_5_ENABLE_Max;
                }
                if (clippedValue < FILTER_5_ENABLE_Min)
                {
                    clippedValue = FILTER_5_ENABLE_Min;
                }
                if (IsValidFILTER_5_ENABLE(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.FILTER_5_ENABLE = clippedValue;
                    OnPropertyChanged("FILTER_5_ENABLE");
                }
            }                 
        } 
        #endregion
        #region FILTER_5_ALL
        public string FILTER_5_ALL
        {
            get { return(_TIMP014ProcessingFILTER_5.FILTER_5_ALL); }    
            set
            {
                // Strings are not clipped: null or text longer than 3 characters is ignored and
                // the old text kept, so "ABCD" is dropped whole rather than cut to "ABC".
                string clippedValue = value;
                if (IsValidFILTER_5_ALL(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.FILTER_5_ALL = clippedValue;
                    OnPropertyChanged("FILTER_5_ALL");
                }
            }                 
        } 
        #endregion
        #region ID
        public uint ID
        {
            get { return(_TIMP014ProcessingFILTER_5.ID); }    
            set
            {
                // With a minimum of 0, only the upper clip can change a uint.
                uint clippedValue = value;
                if (clippedValue > ID_Max)
                {
                    clippedValue = ID_Max;
                }
                if (clippedValue < ID_Min)
                {
                    clippedValue = ID_Min;
                }
                if (IsValidID(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.ID = clippedValue;
                    OnPropertyChanged("ID");
                }
            }                 
        } 
        #endregion
        #region Label
        public string Label
        {
            get { return(_TIMP014ProcessingFILTER_5.Label); }    
            set
            {
                // As with FILTER_5_ALL, a null label or one longer than 255 characters is ignored
                // rather than truncated.
                string clippedValue = value;
                if (IsValidLabel(clippedValue))
                {
                    _TIMP014ProcessingFILTER_5.Label = clippedValue;
                    OnPropertyChanged("Label");
                }
            }                 
        } 
        #endregion

        //Methods
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // like any other assignment; ID is reset to 0 as well.
            FILTER_5_TYPE = FILTER_5_TYPE_Default;
            FILTER_5_FCY = FILTER_5_FCY_Default;
            FILTER_5_GAIN = FILTER_5_GAIN_Default;
            FILTER_5_BW = FILTER_5_BW_Default;
            FILTER_5_ENABLE = FILTER_5_ENABLE_Default;
            FILTER_5_ALL = "";
            ID = ID_Default;
            Label = "";
        }
        //methods
        //set the values of this object to the values of the another passed in object
        public void SetValues(CTIMP014ProcessingFILTER_5 timp014processingfilter_5)
        {
            // Copies through the setters in field order, so each accepted field raises its own
            // PropertyChanged event; ID is copied too, unlike SetPayloadData with isCopy true.
            FILTER_5_TYPE = timp014processingfilter_5.FILTER_5_TYPE;
            FILTER_5_FCY = timp014processingfilter_5.FILTER_5_FCY;
            FILTER_5_GAIN = timp014processingfilter_5.FILTER_5_GAIN;
            FILTER_5_BW = timp014processingfilter_5.FILTER_5_BW;
            FILTER_5_ENABLE = timp014processingfilter_5.FILTER_5_ENABLE;
            FILTER_5_ALL = timp014processingfilter_5.FILTER_5_ALL;
            ID = timp014processingfilter_5.ID;
            Label = timp014processingfilter_5.Label;
        }
        //determine if the structures in both objects are the same
        public override bool Equals(object other)
        {
            //determine items to compare
            return ((other is CTIMP014ProcessingFILTER_5) &&
                    (_TIMP014ProcessingFILTER_5.FILTER_5_TYPE == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.FILTER_5_TYPE) &&
                    (_TIMP014ProcessingFILTER_5.FILTER_5_FCY == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.FILTER_5_FCY) &&
                    (_TIMP014ProcessingFILTER_5.FILTER_5_GAIN == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.FILTER_5_GAIN) &&
                    (_TIMP014ProcessingFILTER_5.FILTER_5_BW == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.FILTER_5_BW) &&
                    (_TIMP014ProcessingFILTER_5.FILTER_5_ENABLE == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.FILTER_5_ENABLE) &&
                    (_TIMP014ProcessingFILTER_5.FILTER_5_ALL == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.FILTER_5_ALL) &&
                    (_TIMP014ProcessingFILTER_5.ID == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.ID) &&
                    (_TIMP014ProcessingFILTER_5.Label == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.Label));
        }
        //hash
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        //valid
        public virtual bool IsValid()
        {
            return (IsValidFILTER_5_TYPE(_TIMP014ProcessingFILTER_5.FILTER_5_TYPE) ||
                    IsValidFILTER_5_FCY(_TIMP014ProcessingFILTER_5.FILTER_5_FCY) ||
                    IsValidFILTER_5_GAIN(_TIMP014ProcessingFILTER_5.FILTER_5_GAIN) ||
                    IsValidFILTER_5_BW(_TIMP014ProcessingFILTER_5.FILTER_5_BW) ||
                    IsValidFILTER_5_ENABLE(_TIMP014ProcessingFILTER_5.FILTER_5_ENABLE) ||
                    IsValidFILTER_5_ALL(_TIMP014ProcessingFILTER_5.FILTER_5_ALL) ||
                    IsValidID(_TIMP014ProcessingFILTER_5.ID) ||
                    IsValidLabel(_TIMP014ProcessingFILTER_5.Label));
        }
        //get payload data
        public virtual bool GetPayloadData(out AlmeLia.C1Packet.SPayload payload)
        {
            // Failures are reported through the return value instead of an exception; payload has
            // already been set up by InitPayload before the try, so the out parameter is always
            // assigned.
            bool rc = true;
            uint index = 0;

            //initialize the payload
            AlmeLia.C1Packet.InitPayload(out payload, 1017, 2);
            try
            {
                //create payload for the variable size strings
                AlmeLia.C1Packet.SPayload FILTER_5_ALL_Payload = AlmeLia.C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_5.FILTER_5_ALL);
                AlmeLia.C1Packet.SPayload Label_Payload = AlmeLia.C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_5.Label);
                // Fixed part is 1+16+16+16+1+4 = 54 bytes plus the two string payload lengths;
                // string payloads of 5 and 6 bytes would give 65.
                UInt32 payloadSize = 1 + 16 + 16 + 16 + 1 + FILTER_5_ALL_Payload.Header.PayloadLength + 4 + Label_Payload.Header.PayloadLength;

                //initialize the payload array
                payload.Payload = new byte[payloadSize];

                //copy all of the values of the class into the payload array
                payload.Payload[index++] = _TIMP014ProcessingFILTER_5.FILTER_5_TYPE;
                // Layout: TYPE at offset 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49 and the
                // FILTER_5_ALL payload from 50; each decimal is converted to float and given a
                // 16-byte slot.
                System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_5.FILTER_5_FCY).CopyTo(payload.Payload, index); index += 16;
                System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_5.FILTER_5_GAIN).CopyTo(payload.Payload, index); index += 16;
                System.BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_5.FILTER_5_BW).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = _TIMP014ProcessingFILTER_5.FILTER_5_ENABLE;
                // The index moves by the same PayloadLength counted in payloadSize, so ID lands at
                // offset 50 plus that length.
                AlmeLia.C1Packet.PayloadToByteArray(FILTER_5_ALL_Payload).CopyTo(payload.Payload, index);
                index += FILTER_5_ALL_Payload.Header.PayloadLength;
                // ID is written as four bytes in the machine's byte order, as BitConverter does.
                System.BitConverter.GetBytes(_TIMP014ProcessingFILTER_5.ID).CopyTo(payload.Payload, index); index += 4;
                AlmeLia.C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, index);
                index += Label_Payload.Header.PayloadLength;

                //recalculate the payload length based on the size of the payload array
                AlmeLia.C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the conversions or copies ends here and is reported only as
                // false; the array may already be partly filled.
                rc = false;
            }
            return (rc);
        }
        //set payload data
        public virtual bool SetPayloadData(AlmeLia.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rc = true;
            uint index = 0;

            //verify the payload type of the payload
            if (payload.Header.PayloadType == 1017)
            {
                try
                {
                    // When sendNotifications is false the flag is cleared so none of the setters
                    // below raise events; one combined event follows at the end.
                    if(sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    //copy the data out of the payload
                    FILTER_5_TYPE = payload.Payload[index++];
                    // Reads mirror GetPayloadData's offsets: a float from the start of each
                    // 16-byte slot, cast to decimal and passed through the setter, so out-of-range
                    // values are clipped. A NaN or infinite float cannot become a decimal and
                    // throws OverflowException, caught below.
                    FILTER_5_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_5_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_5_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_5_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload takes index by reference and moves it past the nested
                    // string payload, so the ID read starts right after it.
                    AlmeLia.C1Packet.SPayload FILTER_5_ALL_Payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested payload's bytes are decoded as UTF-8; the setter ignores the
                    // result if it is longer than 3 characters.
                    FILTER_5_ALL = System.Text.Encoding.UTF8.GetString(FILTER_5_ALL_Payload.Payload);
                    // isCopy keeps this object's own ID while every other field is taken from the
                    // payload.
                    if (!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index still moves past the four ID bytes when isCopy is true, so the
                    // Label payload stays aligned.
                    index += 4;
                    AlmeLia.C1Packet.SPayload Label_Payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(Label_Payload.Payload);
                    if(sendNotifications == false)
                    {
                        // Notifications are restored first so the single combined event, named
                        // after the whole structure, is actually raised.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014ProcessingFILTER_5");
                    }
                }
                catch
                {
                    // Restores notifications on failure so the object is not left silent; fields
                    // read before the exception keep their new values.
                    _SendNotification = true;
                    rc = false;
                }
            }
            else
            {
                // Wrong payload type: nothing is changed and false is returned.
                rc = false;
            }
            return (rc);
        }
        //get IXDEZO CONFIG string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 8 and the ID, e.g. "8,5," for ID 5.
            string configBeginning = string.Format("{0},{1},", (UInt16)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        //get IXDEZO CONFIG string
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, 8, parameter number, value and CRLF; with ID 5 and the default
            // type this gives "8,5,8,1,0". Lines are appended, so callers can collect several
            // blocks in one string.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, 1, FILTER_5_TYPE);
            // Decimal lines use the invariant culture so the decimal separator is always a point,
            // e.g. BW 0.33 gives "8,5,8,4,0.33".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, 2, FILTER_5_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, 3, FILTER_5_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, 4, FILTER_5_BW);
            // Only parameters 1 through 5 are written; FILTER_5_ALL and Label get no config line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, 5, FILTER_5_ENABLE);
        }
        //get IXDEZO GROUP CONFIG string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this overwrites configString, giving "8,5" for ID 5.
            configString = string.Format("{0},{1}", (UInt16)8, ID);
        }
        //get IXDEZO macro string
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8 is handled; for any other sub-block, or a parameter number outside
            // 1..6, macrostring is left as passed in.
            switch (subBlockNumber)
            {
                case 8:
                    switch (parameterNumber)
                    {
                        case 1:
                        {
                            // The result is prefix and value, so prefix "M" with type 3 gives
                            // "M,3".
                            macrostring = string.Format("{0},{1}", prefix, FILTER_5_TYPE);
                        }
                        break;
                        case 2:
                        {
                            // Decimals use the invariant culture here too, so FCY 1000.5 gives
                            // "M,1000.5".
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_FCY);
                        }
                        break;
                        case 3:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_GAIN);
                        }
                        break;
                        case 4:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_BW);
                        }
                        break;
                        case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_5_ENABLE);
                        }
                        break;
                        case 6:
                        {
                            // The text is inserted as it stands, with none of the NUL padding used
                            // by the command payload.
                            macrostring = string.Format("{0},{1}", prefix, FILTER_5_ALL);
                        }
                        break;
                    }
                    break;
            }
        }
        //get IXDEZO PAYLOADLENGTH string
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the widths 3+10+7+7+6+3+0 = 36; Label is not part of this total, just as it is
            // absent from the command payload.
            uint len = FILTER_5_TYPE_MaxParameterSize + FILTER_5_FCY_MaxParameterSize + FILTER_5_GAIN_MaxParameterSize + FILTER_5_BW_MaxParameterSize + FILTER_5_ENABLE_MaxParameterSize + FILTER_5_ALL_MaxParameterSize   + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }
        //get IXDEZO COMMAND PAYLOAD string
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in ParameterNumber order, each converted by
            // C1Packet.ConvertNumberToString with its MaxParameterSize width and the length of its
            // current text form; SetEPACommandPayload reads them back with the same widths.
            payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_5_TYPE, FILTER_5_TYPE_MaxParameterSize, FILTER_5_TYPE.ToString().Length);
            payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_5_FCY, FILTER_5_FCY_MaxParameterSize, FILTER_5_FCY.ToString().Length);
            payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_5_GAIN, FILTER_5_GAIN_MaxParameterSize, FILTER_5_GAIN.ToString().Length);
            payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_5_BW, FILTER_5_BW_MaxParameterSize, FILTER_5_BW.ToString().Length);
            payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_5_ENABLE, FILTER_5_ENABLE_MaxParameterSize, FILTER_5_ENABLE.ToString().Length);
            // FILTER_5_ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_5_ALL.PadRight((int)FILTER_5_ALL_MaxParameterSize, '\0');
        }
        //set IXDEZO COMMAND PAYLOAD string
        public virtual void SetEPACommandPayload(string payload)
        {
            // Passed by reference so each ConvertStringToNumber call continues where the previous
            // field stopped.
            int index = 0;
            // Fields must be read in the same order and widths that GetEPACommandPayload
            // writes them. Convert.ToByte rounds and throws OverflowException outside 0..255.
            // In-range values above the maximum are then clipped by the setter.
            FILTER_5_TYPE = Convert.ToByte(AlmeLia.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_TYPE_MaxParameterSize));
            // Decimal fields go straight into their setters, so clipping and step checks apply; an
            // FCY off the 0.01 grid is dropped and the old value kept.
            FILTER_5_FCY = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_FCY_MaxParameterSize);
            FILTER_5_GAIN = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_GAIN_MaxParameterSize);
            FILTER_5_BW = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_BW_MaxParameterSize);
            FILTER_5_ENABLE = Convert.ToByte(AlmeLia.C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain; NUL
            // padding is trimmed from both ends of the result.
            FILTER_5_ALL = payload.Substring(index, (int)FILTER_5_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_5_ALL_MaxParameterSize;
        }


        #region Validity Checking Methods
        //protected check for validity
        protected bool IsValidFILTER_5_TYPE(Byte filter_5_type)
        {
            // Range check, then step check; a value off the step grid is still accepted when it
            // equals Max. With a step of 1, x % 1 is always 0, which equals Min 0, so every value
            // from 0 to 11 passes.
            bool rc = true;

            if ((filter_5_type < FILTER_5_TYPE_Min) ||
                (filter_5_type > FILTER_5_TYPE_Max))
            {
                rc = false;
            }
            else if (((filter_5_type % FILTER_5_TYPE_Increment) != FILTER_5_TYPE_Min) && (filter_5_type != FILTER_5_TYPE_Max))
            {
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidFILTER_5_FCY(decimal filter_5_fcy)
        {
            bool rc = true;

            // Values are compared as integers in thousandths, with Convert.ToInt64 rounding to the
            // nearest integer: 20 becomes 20000, 20000 becomes 20000000, and the 0.01 step becomes
            // 10.
            if ((Convert.ToInt64(filter_5_fcy * 1000) < Convert.ToInt64(FILTER_5_FCY_Min * 1000)) ||
                (Convert.ToInt64(filter_5_fcy * 1000) > Convert.ToInt64(FILTER_5_FCY_Max * 1000)))
            {
                rc = false;
            }
            else if (((Convert.ToInt64(filter_5_fcy * 1000) % Convert.ToInt64(FILTER_5_FCY_Increment * 1000)) != 0) && (filter_5_fcy != FILTER_5_FCY_Max))
            {
                // Off-grid values fail unless they equal FILTER_5_FCY_Max exactly; 20.015 scales
                // to 20015, remainder 5, and is rejected.
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidFILTER_5_GAIN(decimal filter_5_gain)
        {
            bool rc = true;

            // Limits become -15000 and 15000; the step check also works below zero, since -0.015
            // gives -15 % 10 = -5 and fails while -0.02 gives -20 % 10 = 0 and passes.
            if ((Convert.ToInt64(filter_5_gain * 1000) < Convert.ToInt64(FILTER_5_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_5_gain * 1000) > Convert.ToInt64(FILTER_5_GAIN_Max * 1000)))
            {
                rc = false;
            }
            else if (((Convert.ToInt64(filter_5_gain * 1000) % Convert.ToInt64(FILTER_5_GAIN_Increment * 1000)) != 0) && (filter_5_gain != FILTER_5_GAIN_Max))
            {
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidFILTER_5_BW(decimal filter_5_bw)
        {
            bool rc = true;

            // Limits become 50 and 5000 thousandths; the step scales to 1, so after rounding the
            // remainder is always 0 and only the range check can fail.
            if ((Convert.ToInt64(filter_5_bw * 1000) < Convert.ToInt64(FILTER_5_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_5_bw * 1000) > Convert.ToInt64(FILTER_5_BW_Max * 1000)))
            {
                rc = false;
            }
            else if (((Convert.ToInt64(filter_5_bw * 1000) % Convert.ToInt64(FILTER_5_BW_Increment * 1000)) != 0) && (filter_5_bw != FILTER_5_BW_Max))
            {
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidFILTER_5_ENABLE(Byte filter_5_enable)
        {
            bool rc = true;

            // Same pattern as TYPE: with step 1 every value from 0 to 2 passes.
            if ((filter_5_enable < FILTER_5_ENABLE_Min) ||
                (filter_5_enable > FILTER_5_ENABLE_Max))
            {
                rc = false;
            }
            else if (((filter_5_enable % FILTER_5_ENABLE_Increment) != FILTER_5_ENABLE_Min) && (filter_5_enable != FILTER_5_ENABLE_Max))
            {
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidFILTER_5_ALL(string filter_5_all)
        {
            bool rc = true;

            // Null fails, as does any length above 3; empty text passes since Min is 0.
            if ((filter_5_all == null) ||
                (filter_5_all.Length < FILTER_5_ALL_Min) ||
                (filter_5_all.Length > FILTER_5_ALL_Max))
            {
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidID(uint id)
        {
            bool rc = true;

            // With step 1, every ID up to ID_Max passes.
            if ((id < ID_Min) ||
                (id > ID_Max))
            {
                rc = false;
            }
            else if (((id % ID_Increment) != ID_Min) && (id != ID_Max))
            {
                rc = false;
            }
            return (rc);
        }
        //valid
        protected bool IsValidLabel(string label)
        {
            bool rc = true;

            // Null fails and so does any label longer than 255 characters; empty text passes.
            if ((label == null) ||
                (label.Length < Label_Min) ||
                (label.Length > Label_Max))
            {
                rc = false;
            }
            return (rc);
        }
        #endregion

        #region implements INotifyPropertyChanged
        /// <summary>
        /// Raised only through OnPropertyChanged, with the property name as given by each setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when someone is subscribed and SetPayloadData has not suspended
            // notifications.
            if ((PropertyChanged != null)&&(_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
