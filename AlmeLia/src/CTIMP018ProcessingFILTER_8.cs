using System;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    #region TIMP018Processing_FILTER 8 class
	/// <summary>
	/// Class for TIMP018Processing_FILTER 8
	/// </summary>
    public class CTIMP018ProcessingFILTER_8 : INotifyPropertyChanged
    {
        #region Data Members
        /// <summary>
        /// Private structure that contains the property data
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_8
        {
            // TIMP018Processing_FILTER 8

            public byte FILTER_8_TYPE;

            /// <summary>
            /// Held as decimal in memory. Binary packets carry it as a 4-byte float.
            /// </summary>
            public decimal FILTER_8_FCY;

            public decimal FILTER_8_GAIN;

            public decimal FILTER_8_BW;

            public byte FILTER_8_ENABLE;

            /// <summary>
            /// Limited to 0–3 characters by IsValidFILTER_8_ALL.
            /// </summary>
            public string FILTER_8_ALL;

            /// <summary>
            /// Capped at 4294967040 by the setter.
            /// </summary>
            public UInt32 ID;

            public String Label;
        }


        /// <summary>
        /// Actual property data used to store the default property values
        /// </summary>
        private STIMP018ProcessingFILTER_8 _TIMP018ProcessingFILTER_8;


	    /// <summary>
        /// Variable that keeps track of wether or not to send data changed notifications.
        /// </summary>
        private bool _SendNotification = true;
        #endregion


        #region Methods

        /// <summary>
        /// Default constructor for the TIMP018Processing_FILTER 8 Class.
        /// </summary>
        public CTIMP018ProcessingFILTER_8()
        {
            // The struct's string fields start as null. Setting them to empty first keeps them
            // non-null even if an override of SetDefaultValues skips them.
            _TIMP018ProcessingFILTER_8.FILTER_8_ALL = String.Empty;
            _TIMP018ProcessingFILTER_8.Label = String.Empty;
            // This is a virtual call, so a derived override runs before the derived constructor
            // body. Defaults pass through the setters and raise notifications, but nothing can be
            // subscribed yet.
            SetDefaultValues();
        }


        /// <summary>
        /// Copy constructor for the TIMP018Processing_FILTER 8 Class.
        /// </summary>
        public CTIMP018ProcessingFILTER_8(CTIMP018ProcessingFILTER_8 timp018processingfilter_8)
            : this()
        {
            // A null source throws NullReferenceException. Copied values are clamped and validated
            // again by the setters.
            SetValues(timp018processingfilter_8);
        }


        /// <summary>
        /// Default destructor for the TIMP018Processing_FILTER 8 class
        /// </summary>
        ~CTIMP018ProcessingFILTER_8()
        {
        }


        /// <summary>
        /// Gets or sets the FILTER_8_TYPE property.
        /// </summary>	
        public byte FILTER_8_TYPE
        {
            get { return _TIMP018ProcessingFILTER_8.FILTER_8_TYPE; }

            set
            {
                byte valueToUse = value;
                // Clamping comes before validation, so 20 is stored as 11 instead of being
                // refused.
                if (valueToUse > FILTER_8_TYPE_Max)
                    valueToUse = FILTER_8_TYPE_Max;
                if (valueToUse < FILTER_8_TYPE_Min)
                    valueToUse = FILTER_8_TYPE_Min;


                if (IsValidFILTER_8_TYPE(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_TYPE = valueToUse;
                    OnPropertyChanged("FILTER_8_TYPE");
                }
            }
        }


        /// <summary>
        /// Gets or sets the FILTER_8_FCY property.
        /// </summary>	
        public decimal FILTER_8_FCY
        {
            get { return _TIMP018ProcessingFILTER_8.FILTER_8_FCY; }

            set
            {
                decimal valueToUse = value;
                // Out-of-range input is stored as the nearest bound, not refused. 50000 becomes
                // 20000.000 and 5 becomes 20.000.
                if (valueToUse > FILTER_8_FCY_Max)
                    valueToUse = FILTER_8_FCY_Max;
                if (valueToUse < FILTER_8_FCY_Min)
                    valueToUse = FILTER_8_FCY_Min;


                // After clamping only the step test can fail. 1000.005 is then dropped silently:
                // the old value stays and no notification is raised.
                if (IsValidFILTER_8_FCY(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_FCY = valueToUse;
                    OnPropertyChanged("FILTER_8_FCY");
                }
            }
        }


        /// <summary>
        /// Gets or sets the FILTER_8_GAIN property.
        /// </summary>	
        public decimal FILTER_8_GAIN
        {
            get { return _TIMP018ProcessingFILTER_8.FILTER_8_GAIN; }

            set
            {
                decimal valueToUse = value;
                // -20 becomes -15.000 and 20 becomes 15.000. Off-step values such as 2.505 are
                // then dropped by the check below.
                if (valueToUse > FILTER_8_GAIN_Max)
                    valueToUse = FILTER_8_GAIN_Max;
                if (valueToUse < FILTER_8_GAIN_Min)
                    valueToUse = FILTER_8_GAIN_Min;


                if (IsValidFILTER_8_GAIN(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_GAIN = valueToUse;
                    OnPropertyChanged("FILTER_8_GAIN");
                }
            }
        }


        /// <summary>
        /// Gets or sets the FILTER_8_BW property.
        /// </summary>	
        public decimal FILTER_8_BW
        {
            get { return _TIMP018ProcessingFILTER_8.FILTER_8_BW; }

            set
            {
                decimal valueToUse = value;
                // 0.01 becomes 0.050 and 9 becomes 5.000.
                if (valueToUse > FILTER_8_BW_Max)
                    valueToUse = FILTER_8_BW_Max;
                if (valueToUse < FILTER_8_BW_Min)
                    valueToUse = FILTER_8_BW_Min;


                if (IsValidFILTER_8_BW(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_BW = valueToUse;
                    OnPropertyChanged("FILTER_8_BW");
                }
            }
        }


        /// <summary>
        /// Gets or sets the FILTER_8_ENABLE property.
        /// </summary>	
        public byte FILTER_8_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_8.FILTER_8_ENABLE; }

            set
            {
                byte valueToUse = value;
                // 5 becomes 2.
                if (valueToUse > FILTER_8_ENABLE_Max)
                    valueToUse = FILTER_8_ENABLE_Max;
                if (valueToUse < FILTER_8_ENABLE_Min)
                    valueToUse = FILTER_8_ENABLE_Min;


                if (IsValidFILTER_8_ENABLE(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_ENABLE = valueToUse;
                    OnPropertyChanged("FILTER_8_ENABLE");
                }
            }
        }


        /// <summary>
        /// Gets or sets the FILTER_8_ALL property.
        /// </summary>	
        public string FILTER_8_ALL
        {
            get { return _TIMP018ProcessingFILTER_8.FILTER_8_ALL; }

            set
            {
                string valueToUse = value;


                // Strings are not clamped. Null or more than 3 characters is refused, and the
                // previous value is kept with no notification.
                if (IsValidFILTER_8_ALL(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_ALL = valueToUse;
                    OnPropertyChanged("FILTER_8_ALL");
                }
            }
        }


        /// <summary>
        /// Gets or sets the ID property.
        /// </summary>	
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFILTER_8.ID; }

            set
            {
                UInt32 valueToUse = value;
                // IDs above 4294967040, the top 255 values of UInt32, are lowered to 4294967040.
                if (valueToUse > ID_Max)
                    valueToUse = ID_Max;
                if (valueToUse < ID_Min)
                    valueToUse = ID_Min;


                if (IsValidID(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.ID = valueToUse;
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// Gets or sets the Label property.
        /// </summary>	
        public String Label
        {
            get { return _TIMP018ProcessingFILTER_8.Label; }

            set
            {
                String valueToUse = value;


                // Null or more than 255 characters is refused, and the previous value is kept.
                if (IsValidLabel(valueToUse))
                {
                    _TIMP018ProcessingFILTER_8.Label = valueToUse;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE Max
        /// </summary>	
        public static byte FILTER_8_TYPE_Max
        {
            get
            {
            	return 11;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE Min
        /// </summary>	
        public static byte FILTER_8_TYPE_Min
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE Default
        /// </summary>	
        public static byte FILTER_8_TYPE_Default
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE Increment
        /// </summary>	
        public static byte FILTER_8_TYPE_Increment
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE Precision
        /// </summary>	
        public static byte FILTER_8_TYPE_Precision
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE ReadOnly
        /// </summary>	
        public static bool FILTER_8_TYPE_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE ArrayCount
        /// </summary>	
        public static UInt32 FILTER_8_TYPE_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE Description
        /// </summary>	
        public static string FILTER_8_TYPE_Description
        {
            get
            {
            	return "TYPE";
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE ParameterNumber
        /// </summary>	
        public static UInt32 FILTER_8_TYPE_ParameterNumber
        {
            get
            {
            	// Parameter numbers 1–6 are the ones used in config lines and matched in the
            	// switch of GetEPAMacroString.
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE MaxParameterSize
        /// </summary>	
        public static UInt32 FILTER_8_TYPE_MaxParameterSize
        {
            get
            {
            	// The field width in the command payload. It is also summed by
            	// GetEPAPayloadLength.
            	return 3;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_TYPE PropertyID
        /// </summary>	
        public static UInt32 FILTER_8_TYPE_PropertyID
        {
            get
            {
            	return 342;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY Max
        /// </summary>	
        public static decimal FILTER_8_FCY_Max
        {
            get
            {
            	return 20000.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY Min
        /// </summary>	
        public static decimal FILTER_8_FCY_Min
        {
            get
            {
            	return 20.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY Default
        /// </summary>	
        public static decimal FILTER_8_FCY_Default
        {
            get
            {
            	return 1000.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY Increment
        /// </summary>	
        public static decimal FILTER_8_FCY_Increment
        {
            get
            {
            	// In thousandths this is a step of 10, as used by IsValidFILTER_8_FCY.
            	return 0.010m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY Precision
        /// </summary>	
        public static byte FILTER_8_FCY_Precision
        {
            get
            {
            	return 2;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY ReadOnly
        /// </summary>	
        public static bool FILTER_8_FCY_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY ArrayCount
        /// </summary>	
        public static UInt32 FILTER_8_FCY_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY Description
        /// </summary>	
        public static string FILTER_8_FCY_Description
        {
            get
            {
            	return "FCY";
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY ParameterNumber
        /// </summary>	
        public static UInt32 FILTER_8_FCY_ParameterNumber
        {
            get
            {
            	return 2;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY MaxParameterSize
        /// </summary>	
        public static UInt32 FILTER_8_FCY_MaxParameterSize
        {
            get
            {
            	return 10;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_FCY PropertyID
        /// </summary>	
        public static UInt32 FILTER_8_FCY_PropertyID
        {
            get
            {
            	return 343;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN Max
        /// </summary>	
        public static decimal FILTER_8_GAIN_Max
        {
            get
            {
            	return 15.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN Min
        /// </summary>	
        public static decimal FILTER_8_GAIN_Min
        {
            get
            {
            	return -15.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN Default
        /// </summary>	
        public static decimal FILTER_8_GAIN_Default
        {
            get
            {
            	return 0.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN Increment
        /// </summary>	
        public static decimal FILTER_8_GAIN_Increment
        {
            get
            {
            	return 0.010m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN Precision
        /// </summary>	
        public static byte FILTER_8_GAIN_Precision
        {
            get
            {
            	return 2;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN ReadOnly
        /// </summary>	
        public static bool FILTER_8_GAIN_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN ArrayCount
        /// </summary>	
        public static UInt32 FILTER_8_GAIN_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN Description
        /// </summary>	
        public static string FILTER_8_GAIN_Description
        {
            get
            {
            	return "GAIN";
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN ParameterNumber
        /// </summary>	
        public static UInt32 FILTER_8_GAIN_ParameterNumber
        {
            get
            {
            	return 3;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN MaxParameterSize
        /// </summary>	
        public static UInt32 FILTER_8_GAIN_MaxParameterSize
        {
            get
            {
            	return 7;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_GAIN PropertyID
        /// </summary>	
        public static UInt32 FILTER_8_GAIN_PropertyID
        {
            get
            {
            	return 344;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW Max
        /// </summary>	
        public static decimal FILTER_8_BW_Max
        {
            get
            {
            	return 5.000m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW Min
        /// </summary>	
        public static decimal FILTER_8_BW_Min
        {
            get
            {
            	return 0.050m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW Default
        /// </summary>	
        public static decimal FILTER_8_BW_Default
        {
            get
            {
            	return 0.330m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW Increment
        /// </summary>	
        public static decimal FILTER_8_BW_Increment
        {
            get
            {
            	// In thousandths this is a step of 1, so the step test accepts every three-decimal
            	// value.
            	return 0.001m;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW Precision
        /// </summary>	
        public static byte FILTER_8_BW_Precision
        {
            get
            {
            	return 2;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW ReadOnly
        /// </summary>	
        public static bool FILTER_8_BW_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW ArrayCount
        /// </summary>	
        public static UInt32 FILTER_8_BW_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW Description
        /// </summary>	
        public static string FILTER_8_BW_Description
        {
            get
            {
            	return "BW";
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW ParameterNumber
        /// </summary>	
        public static UInt32 FILTER_8_BW_ParameterNumber
        {
            get
            {
            	return 4;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW MaxParameterSize
        /// </summary>	
        public static UInt32 FILTER_8_BW_MaxParameterSize
        {
            get
            {
            	return 7;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_BW PropertyID
        /// </summary>	
        public static UInt32 FILTER_8_BW_PropertyID
        {
            get
            {
            	return 345;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE Max
        /// </summary>	
        public static byte FILTER_8_ENABLE_Max
        {
            get
            {
            	return 2;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE Min
        /// </summary>	
        public static byte FILTER_8_ENABLE_Min
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE Default
        /// </summary>	
        public static byte FILTER_8_ENABLE_Default
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE Increment
        /// </summary>	
        public static byte FILTER_8_ENABLE_Increment
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE Precision
        /// </summary>	
        public static byte FILTER_8_ENABLE_Precision
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE ReadOnly
        /// </summary>	
        public static bool FILTER_8_ENABLE_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE ArrayCount
        /// </summary>	
        public static UInt32 FILTER_8_ENABLE_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE Description
        /// </summary>	
        public static string FILTER_8_ENABLE_Description
        {
            get
            {
            	return "ENABLE";
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE ParameterNumber
        /// </summary>	
        public static UInt32 FILTER_8_ENABLE_ParameterNumber
        {
            get
            {
            	return 5;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE MaxParameterSize
        /// </summary>	
        public static UInt32 FILTER_8_ENABLE_MaxParameterSize
        {
            get
            {
            	return 6;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ENABLE PropertyID
        /// </summary>	
        public static UInt32 FILTER_8_ENABLE_PropertyID
        {
            get
            {
            	return 346;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL Max
        /// </summary>	
        public static UInt32 FILTER_8_ALL_Max
        {
            get
            {
            	// A length limit in characters for the string, not a numeric bound.
            	return 3;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL Min
        /// </summary>	
        public static UInt32 FILTER_8_ALL_Min
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL Default
        /// </summary>	
        public static UInt32 FILTER_8_ALL_Default
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL Increment
        /// </summary>	
        public static UInt32 FILTER_8_ALL_Increment
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL Precision
        /// </summary>	
        public static byte FILTER_8_ALL_Precision
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL ReadOnly
        /// </summary>	
        public static bool FILTER_8_ALL_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL ArrayCount
        /// </summary>	
        public static UInt32 FILTER_8_ALL_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL Description
        /// </summary>	
        public static string FILTER_8_ALL_Description
        {
            get
            {
            	return "ALL";
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL ParameterNumber
        /// </summary>	
        public static UInt32 FILTER_8_ALL_ParameterNumber
        {
            get
            {
            	return 6;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL MaxParameterSize
        /// </summary>	
        public static UInt32 FILTER_8_ALL_MaxParameterSize
        {
            get
            {
            	// SetEPACommandPayload reads exactly this many characters for ALL.
            	return 3;
            }
        }


        /// <summary>
        /// Returns the FILTER_8_ALL PropertyID
        /// </summary>	
        public static UInt32 FILTER_8_ALL_PropertyID
        {
            get
            {
            	return 347;
            }
        }


        /// <summary>
        /// Returns the ID Max
        /// </summary>	
        public static UInt32 ID_Max
        {
            get
            {
            	// 255 below UInt32.MaxValue.
            	return 4294967040;
            }
        }


        /// <summary>
        /// Returns the ID Min
        /// </summary>	
        public static UInt32 ID_Min
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the ID Default
        /// </summary>	
        public static UInt32 ID_Default
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the ID Increment
        /// </summary>	
        public static UInt32 ID_Increment
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the ID Precision
        /// </summary>	
        public static byte ID_Precision
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the ID ReadOnly
        /// </summary>	
        public static bool ID_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the ID ArrayCount
        /// </summary>	
        public static UInt32 ID_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the ID Description
        /// </summary>	
        public static string ID_Description
        {
            get
            {
            	return "";
            }
        }


        /// <summary>
        /// Returns the ID ParameterNumber
        /// </summary>	
        public static UInt32 ID_ParameterNumber
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the ID MaxParameterSize
        /// </summary>	
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the ID PropertyID
        /// </summary>	
        public static UInt32 ID_PropertyID
        {
            get
            {
            	return 1582;
            }
        }


        /// <summary>
        /// Returns the Label Max
        /// </summary>	
        public static UInt32 Label_Max
        {
            get
            {
            	return 255;
            }
        }


        /// <summary>
        /// Returns the Label Min
        /// </summary>	
        public static UInt32 Label_Min
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the Label Default
        /// </summary>	
        public static UInt32 Label_Default
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the Label Increment
        /// </summary>	
        public static UInt32 Label_Increment
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the Label Precision
        /// </summary>	
        public static byte Label_Precision
        {
            get
            {
            	return 1;
            }
        }


        /// <summary>
        /// Returns the Label ReadOnly
        /// </summary>	
        public static bool Label_ReadOnly
        {
            get
            {
            	return false;
            }
        }


        /// <summary>
        /// Returns the Label ArrayCount
        /// </summary>	
        public static UInt32 Label_ArrayCount
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the Label Description
        /// </summary>	
        public static string Label_Description
        {
            get
            {
            	return "";
            }
        }


        /// <summary>
        /// Returns the Label ParameterNumber
        /// </summary>	
        public static UInt32 Label_ParameterNumber
        {
            get
            {
            	return 0;
            }
        }


        /// <summary>
        /// Returns the Label MaxParameterSize
        /// </summary>	
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
            	// A width of 0 keeps Label out of the command payload and out of the payload
            	// length sum.
            	return 0;
            }
        }


        /// <summary>
        /// Returns the Label PropertyID
        /// </summary>	
        public static UInt32 Label_PropertyID
        {
            get
            {
            	return 65538;
            }
        }


        /// <summary>
		/// Method that sets the property data to default values.
		/// </summary>
		public virtual void SetDefaultValues()
        {

            // The numeric values match the _Default getters. Each assignment goes through its
            // setter and raises its own notification.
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
        /// Method that sets properties in the class.
        /// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_8 timp018processingfilter_8)
        {
            // A null argument throws. Unlike SetPayloadData with isCopy, this also copies ID.
            FILTER_8_TYPE = timp018processingfilter_8.FILTER_8_TYPE;
    
            FILTER_8_FCY = timp018processingfilter_8.FILTER_8_FCY;
    
            FILTER_8_GAIN = timp018processingfilter_8.FILTER_8_GAIN;
    
            FILTER_8_BW = timp018processingfilter_8.FILTER_8_BW;
    
            FILTER_8_ENABLE = timp018processingfilter_8.FILTER_8_ENABLE;
    
            FILTER_8_ALL = timp018processingfilter_8.FILTER_8_ALL;
    
            ID = timp018processingfilter_8.ID;
    
            Label = timp018processingfilter_8.Label;    
        }


        /// <summary>
        /// Method that tests for equality
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored fields. Strings compare by value.
            return (
                other is CTIMP018ProcessingFILTER_8 &&
				_TIMP018ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_TYPE &&

                _TIMP018ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_FCY &&

                _TIMP018ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_GAIN &&

                _TIMP018ProcessingFILTER_8.FILTER_8_BW == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_BW &&

                _TIMP018ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_ENABLE &&

                _TIMP018ProcessingFILTER_8.FILTER_8_ALL == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_ALL &&

                _TIMP018ProcessingFILTER_8.ID == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.ID &&

                _TIMP018ProcessingFILTER_8.Label == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.Label &&


                true);
        }


        /// <summary>
        /// Method that tests for hash code equality
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Method that returns true if the data in the class is valid.
        /// </summary>
		public virtual bool IsValid()
        {
            return (
                IsValidFILTER_8_TYPE(_TIMP018ProcessingFILTER_8.FILTER_8_TYPE) || 

                IsValidFILTER_8_FCY(_TIMP018ProcessingFILTER_8.FILTER_8_FCY) || 

                IsValidFILTER_8_GAIN(_TIMP018ProcessingFILTER_8.FILTER_8_GAIN) || 

                IsValidFILTER_8_BW(_TIMP018ProcessingFILTER_8.FILTER_8_BW) || 

                IsValidFILTER_8_ENABLE(_TIMP018ProcessingFILTER_8.FILTER_8_ENABLE) || 

                IsValidFILTER_8_ALL(_TIMP018ProcessingFILTER_8.FILTER_8_ALL) || 

                IsValidID(_TIMP018ProcessingFILTER_8.ID) || 

                IsValidLabel(_TIMP018ProcessingFILTER_8.Label) || 

                false);
        }


        /// <summary>
        /// Method that gets the properties from the class as a payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isOk = true;
            // 1092 is the payload type that SetPayloadData requires, so the two must stay equal.
            C1Packet.InitPayload(out payload, 1092, 2);

            try
            {
                // Both strings are wrapped as nested payloads, and their lengths decide the size
                // of the array.
                C1Packet.SPayload FILTER_8_ALLPayload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_8.FILTER_8_ALL);

                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_8.Label);

                UInt32 Index = 0;

                // Fixed part is 1 byte TYPE + 3 × 16 bytes for FCY, GAIN and BW + 1 byte ENABLE =
                // 50. The 4 is the ID. Each string block adds its own PayloadLength.
                UInt32 totalPayLoadSize = 
                    50 + 
                    FILTER_8_ALLPayload.Header.PayloadLength +
                    4 +
                    LabelPayload.Header.PayloadLength +
                    0;

                // The array is new, so any byte not written below stays zero.
                payload.Payload = new byte[totalPayLoadSize];

                payload.Payload[Index++] = _TIMP018ProcessingFILTER_8.FILTER_8_TYPE;

                // The decimal is cast to a 4-byte float in the machine's byte order, so it is
                // rounded to float precision on the way out.
                System.BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_8.FILTER_8_FCY).CopyTo(payload.Payload, Index);
                // The float fills only the first 4 of these 16 bytes. The other 12 stay zero
                // because the array is new. SetPayloadData skips the same 16 bytes, so both
                // strides must change together.
                Index += 16;
        
                System.BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_8.FILTER_8_GAIN).CopyTo(payload.Payload, Index);
                Index += 16;
        
                System.BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_8.FILTER_8_BW).CopyTo(payload.Payload, Index);
                Index += 16;

                payload.Payload[Index++] = _TIMP018ProcessingFILTER_8.FILTER_8_ENABLE;

                // This field comes after ENABLE and before ID, and SetPayloadData reads the fields
                // in exactly this order.
                C1Packet.PayloadToByteArray(FILTER_8_ALLPayload).CopyTo(payload.Payload, Index);
                Index += (UInt32)FILTER_8_ALLPayload.Header.PayloadLength;

                System.BitConverter.GetBytes(_TIMP018ProcessingFILTER_8.ID).CopyTo(payload.Payload, Index);
                Index += 4;

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, Index);
                Index += (UInt32)LabelPayload.Header.PayloadLength;

                // Adjust the total payload size
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception leaves isOk false, and payload may already hold a partly filled
                // array.
                isOk = false;
            }

           return isOk;
        }


        /// <summary>
        /// Method that sets the properties to the data in a payload.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, bool sendNotifications = true)
        {
            bool isOk = true;
            // Only payload type 1092 is accepted. Any other type returns false and changes
            // nothing.
            if (payload.Header.PayloadType == 1092)
            {
                try
                {
                    // Don't send a notification if the caller doesn't set this value to true.  Should be set to
                    // true by the caller when all the values are set.
                    if (!sendNotifications)
                    {
                        // Notifications are held back for the whole batch. One combined
                        // notification is raised at the end instead of one per property.
                        _SendNotification = false;
                    }

                    UInt32 Index = 0;
                    // Each value goes through its setter. Out-of-range numbers are clamped, and
                    // off-step ones are dropped so the previous value stays.
                    FILTER_8_TYPE = payload.Payload[Index++];
            
                    // Reads 4 bytes as a float, then skips the whole 16-byte slot that
                    // GetPayloadData writes.
                    FILTER_8_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
            
                    FILTER_8_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
            
                    FILTER_8_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
            
                    FILTER_8_ENABLE = payload.Payload[Index++];
            
                    // ByteArrayToPayload moves Index past the nested string block itself.
                    C1Packet.SPayload FILTER_8_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    // A decoded string longer than 3 characters fails IsValidFILTER_8_ALL, and the
                    // previous value is kept.
                    FILTER_8_ALL = System.Text.Encoding.UTF8.GetString(FILTER_8_ALLPayload.Payload);
            
                    // With isCopy the local ID is kept and only the filter settings and strings
                    // are taken from the packet.
                    if (!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)Index);
                    }
                    // Index moves on even when the ID is skipped, so Label is still read from its
                    // proper offset.
                    Index += 4;
            
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The single notification is named after the whole block, not after any
                        // one property.
                        OnPropertyChanged("TIMP018ProcessingFILTER_8");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Any exception gives false. Properties assigned before the failure keep their
                    // new values.
                    isOk = false;
                }
            }
            else
            {
                isOk = false;
            }
            return isOk;
        }


        /// <summary>
        /// Method that gets the properties as an EPA Config string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String Index = String.Format("{0},{1},", (UInt16)11, ID);

            GetEPAConfigString(Index, ref configString);
        }


        /// <summary>
        /// Method that gets the properties as an EPA Config string with the specified configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only parameters 1 to 5 are written. ALL, ID and Label produce no line. Decimals are
            // formatted with the invariant culture.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11 , FILTER_8_TYPE_ParameterNumber, FILTER_8_TYPE );

            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11 , FILTER_8_FCY_ParameterNumber, FILTER_8_FCY );

            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11 , FILTER_8_GAIN_ParameterNumber, FILTER_8_GAIN );

            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11 , FILTER_8_BW_ParameterNumber, FILTER_8_BW );

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11 , FILTER_8_ENABLE_ParameterNumber, FILTER_8_ENABLE );

        }



        /// <summary>
        /// Method that gets the properties as an EPA Config string that only has the sub block data.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending. With ID 5 the result is "11,5".
            configString = String.Format("{0},{1}", (UInt16)11, ID);
        }


        /// <summary>
        /// Method that gets the properties as an EPA Macro string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string Index = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 11 with parameter 1–6 assigns macrostring, and any other pair leaves
            // it unchanged. The result is "<prefix>,<value>". For example, parameter 2 with FCY
            // 1000.000 gives "<prefix>,1000.000".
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
        /// Method that gets the maximum size of the payload from the sum of the maximum parameter size
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not counted.
            UInt32 payloadLengthSize =
                FILTER_8_TYPE_MaxParameterSize +
                FILTER_8_FCY_MaxParameterSize +
                FILTER_8_GAIN_MaxParameterSize +
                FILTER_8_BW_MaxParameterSize +
                FILTER_8_ENABLE_MaxParameterSize +
                FILTER_8_ALL_MaxParameterSize +
                ID_MaxParameterSize + 
                0;

            payloadLength = String.Format("{0}", payloadLengthSize);

        }


        /// <summary>
        /// Method that gets the properties as a command payload string
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Each number goes into a field of its MaxParameterSize width. The order here must
            // match SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_8_FCY, FILTER_8_FCY_MaxParameterSize, FILTER_8_FCY.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_8_GAIN, FILTER_8_GAIN_MaxParameterSize, FILTER_8_GAIN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_8_BW, FILTER_8_BW_MaxParameterSize, FILTER_8_BW.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);

            // The string is padded with NUL characters to its width.
            payload += FILTER_8_ALL.PadRight((int)FILTER_8_ALL_MaxParameterSize, '\0');

        }


        /// <summary>
        /// Method that sets the properties from an EPA Command Payload.
        /// </summary>
        /// <param name="payload">String that contains the EPA payload with the current position bits</param>        
        public virtual void SetEPACommandPayload(string payload)
        {
			int position = 0;

            // Fields are read in the same order and widths that GetEPACommandPayload writes, and
            // ConvertStringToNumber moves position on. Convert.ToByte throws OverflowException for
            // numbers outside 0–255 before the setter's clamp can act.
            FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_8_TYPE_MaxParameterSize));

            FILTER_8_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref position, FILTER_8_FCY_MaxParameterSize);

            FILTER_8_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref position, FILTER_8_GAIN_MaxParameterSize);

            FILTER_8_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref position, FILTER_8_BW_MaxParameterSize);

            FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_8_ENABLE_MaxParameterSize));


            // Takes exactly 3 characters and trims NUL padding. Substring throws
            // ArgumentOutOfRangeException if fewer than 3 characters remain at position.
            FILTER_8_ALL = payload.Substring(position, (int)FILTER_8_ALL_MaxParameterSize).Trim('\0');
            position += (int)FILTER_8_ALL_MaxParameterSize;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the FILTER_8_TYPE property
        /// </summary>	
        protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
        {
            bool isValid = true;

            // With a step of 1 the remainder test never fails, so only the range 0–11 decides.
            if (filter_8_type < FILTER_8_TYPE_Min || filter_8_type > FILTER_8_TYPE_Max)
            {
                isValid = false;
            }
            else if ((filter_8_type % FILTER_8_TYPE_Increment != 0) && (filter_8_type != FILTER_8_TYPE_Max))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the FILTER_8_FCY property
        /// </summary>	
        protected bool IsValidFILTER_8_FCY(decimal filter_8_fcy)
        {
            bool isValid = true;

            // Values are compared as thousandths in Int64, so the step test is exact integer
            // arithmetic. 1000.005 gives 1000005, and 1000005 % 10 = 5, so it is rejected. 1000.01
            // gives 1000010, which passes. Convert.ToInt64 rounds, so digits past the third
            // decimal are rounded first.
            if (Convert.ToInt64(filter_8_fcy * 1000) < Convert.ToInt64(FILTER_8_FCY_Min * 1000) || Convert.ToInt64(filter_8_fcy * 1000) > Convert.ToInt64(FILTER_8_FCY_Max * 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_8_fcy * 1000) % Convert.ToInt64(FILTER_8_FCY_Increment * 1000) != 0) && (filter_8_fcy != FILTER_8_FCY_Max))
            {
                // The maximum is accepted even when it is not a multiple of the step.
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the FILTER_8_GAIN property
        /// </summary>	
        protected bool IsValidFILTER_8_GAIN(decimal filter_8_gain)
        {
            bool isValid = true;

            // The range is -15000 to 15000 thousandths with a step of 10. 2.5 (2500) passes and
            // 2.505 (2505) fails.
            if (Convert.ToInt64(filter_8_gain * 1000) < Convert.ToInt64(FILTER_8_GAIN_Min * 1000) || Convert.ToInt64(filter_8_gain * 1000) > Convert.ToInt64(FILTER_8_GAIN_Max * 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_8_gain * 1000) % Convert.ToInt64(FILTER_8_GAIN_Increment * 1000) != 0) && (filter_8_gain != FILTER_8_GAIN_Max))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the FILTER_8_BW property
        /// </summary>	
        protected bool IsValidFILTER_8_BW(decimal filter_8_bw)
        {
            bool isValid = true;

            // The step is 1 thousandth, so any in-range value passes once rounded to three
            // decimals. For example, 0.3304 becomes 330.4, which rounds to 330.
            if (Convert.ToInt64(filter_8_bw * 1000) < Convert.ToInt64(FILTER_8_BW_Min * 1000) || Convert.ToInt64(filter_8_bw * 1000) > Convert.ToInt64(FILTER_8_BW_Max * 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_8_bw * 1000) % Convert.ToInt64(FILTER_8_BW_Increment * 1000) != 0) && (filter_8_bw != FILTER_8_BW_Max))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the FILTER_8_ENABLE property
        /// </summary>	
        protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
        {
            bool isValid = true;

            // With a step of 1 only the range 0–2 decides.
            if (filter_8_enable < FILTER_8_ENABLE_Min || filter_8_enable > FILTER_8_ENABLE_Max)
            {
                isValid = false;
            }
            else if ((filter_8_enable % FILTER_8_ENABLE_Increment != 0) && (filter_8_enable != FILTER_8_ENABLE_Max))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the FILTER_8_ALL property
        /// </summary>	
        protected bool IsValidFILTER_8_ALL(string filter_8_all)
        {
            bool isValid = true;
            // Null is rejected and a length of 0 to 3 is accepted, so an empty string is valid.
            if (filter_8_all == null || filter_8_all.Length < FILTER_8_ALL_Min || filter_8_all.Length > FILTER_8_ALL_Max)
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the ID property
        /// </summary>	
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // The setter has already clamped to 4294967040, so this range check only matters for
            // direct callers.
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Method that test to see if the class contains valid data for the Label property
        /// </summary>	
        protected bool IsValidLabel(String label)
        {
            bool isValid = true;
            // Length must be 0–255. Longer labels are rejected, not truncated.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Event raised when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Method that checks for a null propertychanged delegate and then notifies the
        /// listeners that an event occurred.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false during a batched SetPayloadData, no event is raised
            // at all.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                // Handlers run synchronously on the thread that set the property.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
        #endregion
    };
    #endregion
}
