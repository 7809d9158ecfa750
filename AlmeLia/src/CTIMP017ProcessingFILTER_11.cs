/*
 * Keeps eight settings (FILTER_11_TYPE, FCY, GAIN, BW, ENABLE, ALL, ID and Label) in a private
 * struct and exposes them as properties. Each setter clamps a number to static Min/Max bounds,
 * checks it against an increment grid, stores it only if it passes and then raises
 * PropertyChanged. Static per-field metadata (limits, defaults, increments, widths and
 * identifiers) sits beside the instance data and drives both validation and the fixed-width text
 * format. The values travel in two encodings: a binary payload of type 1077 written by
 * GetPayloadData and read by SetPayloadData, and text lines produced by the GetEPA methods and
 * parsed by SetEPACommandPayload. Both decoders assign through the public setters, so incoming
 * data gets the same clamping and checks as direct edits, and SetPayloadData can mute per-field
 * events and raise one summary event instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Observers subscribe to PropertyChanged, and each accepted assignment raises an event named
    /// after the property unless notifications are muted by SetPayloadData.
    /// </summary>
    public class CTIMP017ProcessingFILTER_11 : INotifyPropertyChanged
    {
        /// <summary>
        /// Container for the instance values; Pack=1 and sequential layout fix field order and
        /// packing, but the binary payload below is written field by field rather than copied from
        /// this struct's memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017ProcessingFILTER_11
        {
			/// <summary>
			/// The trailing numbers give each field's position; for the first six they equal the
			/// matching *_ParameterNumber values, while ID and Label report parameter number 0.
			/// </summary>
			public byte                           FILTER_11_TYPE;              //1
			public decimal                        FILTER_11_FCY;               //2
			public decimal                        FILTER_11_GAIN;              //3
			public decimal                        FILTER_11_BW;                //4
			public byte                           FILTER_11_ENABLE;            //5
            /// <summary>
            /// ALL is text, and its UInt32 Min and Max metadata bound the string length (0 to 3
            /// characters) in IsValidFILTER_11_ALL.
            /// </summary>
            public String                         FILTER_11_ALL;               //6
		    public uint							  ID;				           //7
            public String                         Label;                       //8
        }

        /// <summary>
        /// Single backing store for all eight properties; Equals reads the other instance's copy of
        /// this struct directly instead of going through the getters.
        /// </summary>
        private STIMP017ProcessingFILTER_11 _DRAVETRO017ProcessingFILTER_11;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and that
        /// method sets it back to true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

	    /// <summary>
	    /// The struct's string fields start as null, so they are set to empty before the virtual
	    /// SetDefaultValues runs, leaving non-null strings even if a derived override does not
	    /// assign them.
	    /// </summary>
	    public CTIMP017ProcessingFILTER_11()
	    {		    
			_DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL = String.Empty;
            _DRAVETRO017ProcessingFILTER_11.Label = String.Empty;

		    SetDefaultValues();
	    }

	    /// <summary>
	    /// Runs the parameterless constructor first, then copies each value from the source through
	    /// the setters; a null source makes SetValues throw NullReferenceException.
	    /// </summary>
	    public CTIMP017ProcessingFILTER_11(CTIMP017ProcessingFILTER_11 dravetro017processingfilter_11) : this()
	    {
		    SetValues(dravetro017processingfilter_11);
	    }

        ~CTIMP017ProcessingFILTER_11()
	    {
	    }

		/// <summary>
		/// Every numeric setter follows the same order: clamp to Min/Max, validate, then store and
		/// notify; a value that fails validation leaves the old one in place and raises no event.
		/// </summary>
		public byte FILTER_11_TYPE
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.FILTER_11_TYPE;
            }
            set
            {
                byte new_value = value;               	

						// Example: 200 becomes 11. A byte can never be below Min 0, and with
						// increment 1 every clamped value then passes IsValidFILTER_11_TYPE.
						if (new_value > CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Max)
						{
							new_value = (byte)CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Max;
						}
						if (new_value < CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Min)
						{
							new_value = (byte)CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Min;
						}

                if (IsValidFILTER_11_TYPE(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.FILTER_11_TYPE = new_value;
					OnPropertyChanged("FILTER_11_TYPE");
                }

            }
        }
		public decimal FILTER_11_FCY
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.FILTER_11_FCY;
            }
            set
            {
                decimal new_value = value;               	

						// Clamped into 20.000..20000.000 first, so 5 becomes 20.000 and 25000
						// becomes 20000.000.
						if (new_value > CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Max)
						{
							new_value = (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Max;
						}
						if (new_value < CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Min)
						{
							new_value = (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Min;
						}

                // Values off the 0.01 grid are dropped here: 1000.01 is stored, while 1000.005
                // fails the check and FCY keeps its previous value with no event. An accepted
                // decimal keeps its own scale, so 1000.0 and 1000.000 are each stored as given.
                if (IsValidFILTER_11_FCY(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.FILTER_11_FCY = new_value;
					OnPropertyChanged("FILTER_11_FCY");
                }

            }
        }
		public decimal FILTER_11_GAIN
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.FILTER_11_GAIN;
            }
            set
            {
                decimal new_value = value;               	

						if (new_value > CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Max)
						{
							new_value = (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Max;
						}
						if (new_value < CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Min)
						{
							new_value = (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Min;
						}

                // Negative values are allowed down to -15.000; -3.25 is stored, but -3.255 scales
                // to -3255, whose remainder by 10 is -5, so it is rejected.
                if (IsValidFILTER_11_GAIN(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.FILTER_11_GAIN = new_value;
					OnPropertyChanged("FILTER_11_GAIN");
                }

            }
        }
		public decimal FILTER_11_BW
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.FILTER_11_BW;
            }
            set
            {
                decimal new_value = value;               	

						if (new_value > CTIMP017ProcessingFILTER_11.FILTER_11_BW_Max)
						{
							new_value = (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_BW_Max;
						}
						if (new_value < CTIMP017ProcessingFILTER_11.FILTER_11_BW_Min)
						{
							new_value = (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_BW_Min;
						}

                // BW's increment scales to 1, so the grid test always passes and any in-range
                // value such as 0.3333 is kept as given; out-of-range values have already been
                // clamped to 0.050 or 5.000.
                if (IsValidFILTER_11_BW(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.FILTER_11_BW = new_value;
					OnPropertyChanged("FILTER_11_BW");
                }

            }
        }
		public byte FILTER_11_ENABLE
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.FILTER_11_ENABLE;
            }
            set
            {
                byte new_value = value;               	

						// Clamps ENABLE to 0..2, and every value in that range then passes
						// validation.
						if (new_value > CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Max)
						{
							new_value = (byte)CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Max;
						}
						if (new_value < CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Min)
						{
							new_value = (byte)CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Min;
						}

                if (IsValidFILTER_11_ENABLE(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.FILTER_11_ENABLE = new_value;
					OnPropertyChanged("FILTER_11_ENABLE");
                }

            }
        }
		public String FILTER_11_ALL
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL;
            }
            set
            {
                String new_value = value;
				
                // ALL has no clamping step: a null string or one longer than three characters,
                // such as "ABCD", is ignored rather than truncated, and the previous text stays.
                if (IsValidFILTER_11_ALL(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL = new_value;
					OnPropertyChanged("FILTER_11_ALL");
                }

            }
        }
		public uint ID
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.ID;
            }
            set
            {
                uint new_value = value;               	

						// ID_Max is UInt32.MaxValue - 255, so 4294967295 is stored as 4294967040.
						if (new_value > CTIMP017ProcessingFILTER_11.ID_Max)
						{
							new_value = (uint)CTIMP017ProcessingFILTER_11.ID_Max;
						}
						if (new_value < CTIMP017ProcessingFILTER_11.ID_Min)
						{
							new_value = (uint)CTIMP017ProcessingFILTER_11.ID_Min;
						}

                if (IsValidID(new_value))
                {
					_DRAVETRO017ProcessingFILTER_11.ID = new_value;
					OnPropertyChanged("ID");
                }

            }
        }

        public String Label
        {
            get
            {
                return _DRAVETRO017ProcessingFILTER_11.Label;
            }
            set
            {
                String new_value = value;

                // Label must be non-null and at most 255 characters; a longer string is ignored,
                // not cut down.
                if (IsValidLabel(new_value))
                {
                    _DRAVETRO017ProcessingFILTER_11.Label = new_value;
                    OnPropertyChanged("Label");
                }

            }
        }

		/// <summary>
		/// Each field has the same eleven static getters: Max and Min bound the setters and
		/// validators, Increment sets the validation grid, MaxParameterSize fixes the field's width
		/// in the fixed-width command string, and the rest are constants returned as data.
		/// </summary>
		public static byte FILTER_11_TYPE_Max
		{
			get
			{
				return 11;
			}
		}
		public static byte FILTER_11_TYPE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_11_TYPE_Default
		{
			get
			{
				return (byte) 0;
			}
		}
		public static byte FILTER_11_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_11_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean FILTER_11_TYPE_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 FILTER_11_TYPE_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String FILTER_11_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		public static UInt32 FILTER_11_TYPE_ParameterNumber
		{
			get
			{
				return (UInt32) 1;
			}
		}
		/// <summary>
		/// Fixed widths in the command string: TYPE 3, FCY 10, GAIN 7, BW 7, ENABLE 6 and ALL 3
		/// characters.
		/// </summary>
		public static UInt32 FILTER_11_TYPE_MaxParameterSize
		{
			get
			{
				return (UInt32) 3;
			}
		}
		public static UInt32 FILTER_11_TYPE_PropertyID
		{
			get
			{
				return (UInt32) 360;
			}
		}
		public static decimal FILTER_11_FCY_Max
		{
			get
			{
				return 20000.000m;
			}
		}
		public static decimal FILTER_11_FCY_Min
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal FILTER_11_FCY_Default
		{
			get
			{
				return 1000.000m;
			}
		}
		/// <summary>
		/// FCY and GAIN step by 0.01 and BW by 0.001; the validators turn each step into a count of
		/// thousandths, giving 10, 10 and 1.
		/// </summary>
		public static decimal FILTER_11_FCY_Increment
		{
			get
			{
				return 0.010m;
			}
		}
		public static byte FILTER_11_FCY_Precision
		{
			get
			{
				return 2;
			}
		}
		public static Boolean FILTER_11_FCY_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 FILTER_11_FCY_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String FILTER_11_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		public static UInt32 FILTER_11_FCY_ParameterNumber
		{
			get
			{
				return (UInt32) 2;
			}
		}
		public static UInt32 FILTER_11_FCY_MaxParameterSize
		{
			get
			{
				return (UInt32) 10;
			}
		}
		public static UInt32 FILTER_11_FCY_PropertyID
		{
			get
			{
				return (UInt32) 361;
			}
		}
		public static decimal FILTER_11_GAIN_Max
		{
			get
			{
				return 15.000m;
			}
		}
		public static decimal FILTER_11_GAIN_Min
		{
			get
			{
				return -15.000m;
			}
		}
		public static decimal FILTER_11_GAIN_Default
		{
			get
			{
				return 0.000m;
			}
		}
		public static decimal FILTER_11_GAIN_Increment
		{
			get
			{
				return 0.010m;
			}
		}
		public static byte FILTER_11_GAIN_Precision
		{
			get
			{
				return 2;
			}
		}
		public static Boolean FILTER_11_GAIN_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 FILTER_11_GAIN_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String FILTER_11_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		public static UInt32 FILTER_11_GAIN_ParameterNumber
		{
			get
			{
				return (UInt32) 3;
			}
		}
		public static UInt32 FILTER_11_GAIN_MaxParameterSize
		{
			get
			{
				return (UInt32) 7;
			}
		}
		public static UInt32 FILTER_11_GAIN_PropertyID
		{
			get
			{
				return (UInt32) 362;
			}
		}
		public static decimal FILTER_11_BW_Max
		{
			get
			{
				return 5.000m;
			}
		}
		public static decimal FILTER_11_BW_Min
		{
			get
			{
				return 0.050m;
			}
		}
		public static decimal FILTER_11_BW_Default
		{
			get
			{
				return 0.330m;
			}
		}
		public static decimal FILTER_11_BW_Increment
		{
			get
			{
				return 0.001m;
			}
		}
		public static byte FILTER_11_BW_Precision
		{
			get
			{
				return 2;
			}
		}
		public static Boolean FILTER_11_BW_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 FILTER_11_BW_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String FILTER_11_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		public static UInt32 FILTER_11_BW_ParameterNumber
		{
			get
			{
				return (UInt32) 4;
			}
		}
		public static UInt32 FILTER_11_BW_MaxParameterSize
		{
			get
			{
				return (UInt32) 7;
			}
		}
		public static UInt32 FILTER_11_BW_PropertyID
		{
			get
			{
				return (UInt32) 363;
			}
		}
		public static byte FILTER_11_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte FILTER_11_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_11_ENABLE_Default
		{
			get
			{
				return (byte) 0;
			}
		}
		public static byte FILTER_11_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_11_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean FILTER_11_ENABLE_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 FILTER_11_ENABLE_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String FILTER_11_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static UInt32 FILTER_11_ENABLE_ParameterNumber
		{
			get
			{
				return (UInt32) 5;
			}
		}
		public static UInt32 FILTER_11_ENABLE_MaxParameterSize
		{
			get
			{
				return (UInt32) 6;
			}
		}
		public static UInt32 FILTER_11_ENABLE_PropertyID
		{
			get
			{
				return (UInt32) 364;
			}
		}
		public static UInt32 FILTER_11_ALL_Max
		{
			get
			{
				return (UInt32) 3;
			}
		}
		public static UInt32 FILTER_11_ALL_Min
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static UInt32 FILTER_11_ALL_Default
		{
			get
			{
				return (UInt32) 1;
			}
		}
		public static UInt32 FILTER_11_ALL_Increment
		{
			get
			{
				return (UInt32) 1;
			}
		}
		public static byte FILTER_11_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean FILTER_11_ALL_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 FILTER_11_ALL_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String FILTER_11_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		public static UInt32 FILTER_11_ALL_ParameterNumber
		{
			get
			{
				return (UInt32) 6;
			}
		}
		public static UInt32 FILTER_11_ALL_MaxParameterSize
		{
			get
			{
				return (UInt32) 3;
			}
		}
		public static UInt32 FILTER_11_ALL_PropertyID
		{
			get
			{
				return (UInt32) 365;
			}
		}
		/// <summary>
		/// 4294967295 - 255 = 4294967040, the largest ID the setter will store.
		/// </summary>
		public static UInt32 ID_Max
		{
			get
			{
				return UInt32.MaxValue-255;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return (uint) 0;
			}
		}
		public static UInt32 ID_Increment
		{
			get
			{
				return (uint) 1;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean ID_ReadOnly
		{
			get
			{
				return (Boolean) false;
			}
		}
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static String ID_Description
		{
			get
			{
				return "";
			}
		}
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return (UInt32) 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return (UInt32) 1582;
			}
		}

        /// <summary>
        /// Label limits apply to its length in characters, 0 to 255.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }
        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static UInt32 Label_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        public static Boolean Label_ReadOnly
        {
            get
            {
                return (Boolean)false;
            }
        }
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static String Label_Description
        {
            get
            {
                return "";
            }
        }
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 Label_PropertyID
        {
            get
            {
                return (UInt32)65538;
            }
        }

        /// <summary>
        /// Assigns the defaults through the setters, so each value is validated and, when handlers
        /// exist, raises its own event. For the numeric fields the literals match the *_Default
        /// getters; ALL and Label are set to empty strings.
        /// </summary>
        public virtual void SetDefaultValues()
	    {	
			FILTER_11_TYPE = 0;
			FILTER_11_FCY = 1000.000m;
			FILTER_11_GAIN = 0.000m;
			FILTER_11_BW = 0.330m;
			FILTER_11_ENABLE = 0;
			FILTER_11_ALL = "";
			ID = (uint) 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so values are
        /// validated again and each accepted field raises an event even if its value did not
        /// change. ID is always copied here.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_11 dravetro017processingfilter_11)
	    {	
			FILTER_11_TYPE = dravetro017processingfilter_11.FILTER_11_TYPE;
			FILTER_11_FCY = dravetro017processingfilter_11.FILTER_11_FCY;
			FILTER_11_GAIN = dravetro017processingfilter_11.FILTER_11_GAIN;
			FILTER_11_BW = dravetro017processingfilter_11.FILTER_11_BW;
			FILTER_11_ENABLE = dravetro017processingfilter_11.FILTER_11_ENABLE;
			FILTER_11_ALL = dravetro017processingfilter_11.FILTER_11_ALL;
			ID = dravetro017processingfilter_11.ID;
            Label = dravetro017processingfilter_11.Label;
        }

        /// <summary>
        /// True only when the other object is this type and all eight fields match; decimals
        /// compare by value, so 1.0 equals 1.000, and strings compare by content with ==.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP017ProcessingFILTER_11 &&  	_DRAVETRO017ProcessingFILTER_11.FILTER_11_TYPE == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.FILTER_11_TYPE &&   	_DRAVETRO017ProcessingFILTER_11.FILTER_11_FCY == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.FILTER_11_FCY &&   	_DRAVETRO017ProcessingFILTER_11.FILTER_11_GAIN == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.FILTER_11_GAIN &&   	_DRAVETRO017ProcessingFILTER_11.FILTER_11_BW == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.FILTER_11_BW &&   	_DRAVETRO017ProcessingFILTER_11.FILTER_11_ENABLE == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.FILTER_11_ENABLE &&   	_DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL &&   _DRAVETRO017ProcessingFILTER_11.ID == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.ID && _DRAVETRO017ProcessingFILTER_11.Label == ((CTIMP017ProcessingFILTER_11)other)._DRAVETRO017ProcessingFILTER_11.Label)
			{
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public virtual bool IsValid()
		{
			return IsValidFILTER_11_TYPE(_DRAVETRO017ProcessingFILTER_11.FILTER_11_TYPE) ||  
				IsValidFILTER_11_FCY(_DRAVETRO017ProcessingFILTER_11.FILTER_11_FCY) ||  
				IsValidFILTER_11_GAIN(_DRAVETRO017ProcessingFILTER_11.FILTER_11_GAIN) ||  
				IsValidFILTER_11_BW(_DRAVETRO017ProcessingFILTER_11.FILTER_11_BW) ||  
				IsValidFILTER_11_ENABLE(_DRAVETRO017ProcessingFILTER_11.FILTER_11_ENABLE) ||  
				IsValidFILTER_11_ALL(_DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL) ||  
				IsValidID(_DRAVETRO017ProcessingFILTER_11.ID) ||
                IsValidLabel(_DRAVETRO017ProcessingFILTER_11.Label);
		}

        /// <summary>
        /// Serialises into a type-1077 payload. TYPE is a byte at 0, and FCY, GAIN and BW are
        /// 4-byte floats at 1, 17 and 33, each in a 16-byte slot. ENABLE is a byte at 49, followed
        /// by the ALL string block from 50, the 4-byte ID, then the Label string block. Returns
        /// false if any step throws, in which case payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool 					  returnValue = true;

            // The header type 1077 is the same value SetPayloadData requires before it decodes
            // anything.
            C1Packet.InitPayload(out payload, (ushort)(1077), (ushort)2);

            try
            {

				C1Packet.SPayload payload_FILTER_11_ALL;
				C1Packet.SPayload payload_Label;

				// Both strings are wrapped as nested payloads first so their lengths are known
				// before the buffer is sized.
				payload_FILTER_11_ALL = C1Packet.CreateStringPayload(_DRAVETRO017ProcessingFILTER_11.FILTER_11_ALL);
				payload_Label = C1Packet.CreateStringPayload(_DRAVETRO017ProcessingFILTER_11.Label);

				uint bufferIndex = 0;
                // 50 covers the fixed part, 1 + 16 + 16 + 16 + 1 bytes, and 4 is the ID; if both
                // string blocks report length 5, the buffer is 50 + 5 + 4 + 5 = 64 bytes.
                uint payloadLength = 50 + payload_FILTER_11_ALL.Header.PayloadLength + 4 + payload_Label.Header.PayloadLength;
				
				payload.Payload = new byte[payloadLength];

													payload.Payload[bufferIndex++] = _DRAVETRO017ProcessingFILTER_11.FILTER_11_TYPE;
		// GetBytes on a float yields 4 bytes in machine byte order; the other 12 bytes of the slot
		// stay zero because a new array is zero-filled. The float keeps about seven significant
		// digits, enough for 20000.00.
		System.BitConverter.GetBytes((float)_DRAVETRO017ProcessingFILTER_11.FILTER_11_FCY).CopyTo(payload.Payload, bufferIndex);
			bufferIndex += 16;
		System.BitConverter.GetBytes((float)_DRAVETRO017ProcessingFILTER_11.FILTER_11_GAIN).CopyTo(payload.Payload, bufferIndex);
			bufferIndex += 16;
		System.BitConverter.GetBytes((float)_DRAVETRO017ProcessingFILTER_11.FILTER_11_BW).CopyTo(payload.Payload, bufferIndex);
			bufferIndex += 16;
													payload.Payload[bufferIndex++] = _DRAVETRO017ProcessingFILTER_11.FILTER_11_ENABLE;
		// The index advances by the block's header length, the same amount reserved for it in
		// payloadLength.
		C1Packet.PayloadToByteArray(payload_FILTER_11_ALL).CopyTo(payload.Payload, bufferIndex);
bufferIndex += payload_FILTER_11_ALL.Header.PayloadLength;
			// ID follows the variable-length ALL block, so its offset depends on ALL's encoded
			// length.
			System.BitConverter.GetBytes(_DRAVETRO017ProcessingFILTER_11.ID).CopyTo(payload.Payload, bufferIndex);
			bufferIndex += 4;
		    C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, bufferIndex);
		    bufferIndex += payload_Label.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
		}

		/// <summary>
		/// Decodes a type-1077 payload in the order GetPayloadData writes it, assigning each value
		/// through its setter so clamping and grid checks apply. With isCopy set, this object's ID
		/// is kept; with sendNotifications false, the per-field events are replaced by one summary
		/// event.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool 					returnValue = true;

			if (payload.Header.PayloadType == (ushort)(1077))			
			{
				try
				{
                    // While muted, the setters below still validate and store, but
                    // OnPropertyChanged stays silent.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

							uint bufferIndex = 0;

							FILTER_11_TYPE = (byte)payload.Payload[bufferIndex++];
	    				// Reads the float from the first 4 bytes and skips the rest of the 16-byte
	    				// slot; the converted decimal goes through the FCY setter, so a value off
	    				// the 0.01 grid is dropped and the previous FCY stays.
	    				FILTER_11_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)bufferIndex);
				    bufferIndex += 16;
	    				FILTER_11_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)bufferIndex);
				    bufferIndex += 16;
	    				FILTER_11_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)bufferIndex);
				    bufferIndex += 16;
							FILTER_11_ENABLE = (byte)payload.Payload[bufferIndex++];
	    	C1Packet.SPayload tmpPayload = new C1Packet.SPayload();
				// bufferIndex is passed by ref, and ID is then read at the index it comes back
				// with, just after the ALL block.
				tmpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferIndex);
				// Bytes are decoded as UTF-8; a result longer than three characters is rejected by
				// the setter, and ALL stays as before.
				FILTER_11_ALL = System.Text.Encoding.UTF8.GetString(tmpPayload.Payload);	
				// With isCopy the incoming ID is skipped, so this object's ID is kept.
				if (!isCopy)
					ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)bufferIndex);
				// Advances even when ID was skipped, so the Label block is still read from the
				// right offset.
				bufferIndex += 4;
    			C1Packet.SPayload tmpPayload2 = new C1Packet.SPayload();
				tmpPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferIndex);
			    Label = System.Text.Encoding.UTF8.GetString(tmpPayload2.Payload);	

	                    // Only reached on success: notifications are re-enabled and a single event
	                    // named "DRAVETRO017ProcessingFILTER_11" tells listeners that many fields
	                    // may have changed at once.
	                    if (!sendNotifications)
	                    {
	                        _SendNotification = true;

	                        OnPropertyChanged("DRAVETRO017ProcessingFILTER_11");
	                    }
				}
				catch
				{
					// Fields assigned before the failure keep their new values; the flag is
					// restored, but no summary event is raised.
					_SendNotification = true;
					returnValue = false;
				}

			}
			else
			{
				// A payload of any other type is refused without touching any field.
				returnValue = false;
			}

			return returnValue;
		}

        /// <summary>
        /// Builds the prefix "14,{ID}," and delegates, so with ID 7 every line starts "14,7,14,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
			string parameterBeginning = String.Format( "{0},{1},", (ushort)14, ID);

			GetEPAConfigString(parameterBeginning, ref configString);
        }

        /// <summary>
        /// Appends five CRLF-terminated lines, one for each numeric parameter 1 to 5, each holding
        /// the prefix, 14, the parameter number and the value; ALL and Label are not written. With
        /// default values and ID 0, the FCY line is "14,0,14,2,1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, "1", FILTER_11_TYPE);
            // Decimals use the invariant culture, so the separator is always '.' and a comma-using
            // locale cannot add extra commas to the comma-separated line. Decimal scale is kept,
            // so a stored 1000.0 prints as "1000.0".
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, "2", FILTER_11_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, "3", FILTER_11_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, "4", FILTER_11_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, "5", FILTER_11_ENABLE);
		}

		/// <summary>
		/// Replaces rather than appends: the result is just "14,{ID}", for example "14,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format( "{0},{1}", (ushort)14, ID);
        }

		/// <summary>
		/// Writes "prefix,value" for parameters 1 to 6 of sub-block 14; any other sub-block or
		/// parameter number leaves macrostring unchanged. For example, prefix "M", sub-block 14,
		/// parameter 3 and GAIN 2.50 give "M,2.50".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string parameterBeginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == (ushort)14)
            {
                switch (parameterNumber)
                {
					case 1:	
						macrostring = String.Format( "{0},{1}", prefix, FILTER_11_TYPE);
				        break;
					case 2:	
						macrostring = String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_FCY);
				        break;
					case 3:	
						macrostring = String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_GAIN);
				        break;
					case 4:	
						macrostring = String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_BW);
				        break;
					case 5:	
						macrostring = String.Format( "{0},{1}", prefix, FILTER_11_ENABLE);
				        break;
					case 6:	
						macrostring = String.Format( "{0},{1}", prefix, FILTER_11_ALL);
				        break;
                }
            }						

		 
		}

		/// <summary>
		/// Sums the MaxParameterSize of TYPE through ALL plus ID, 3 + 10 + 7 + 7 + 6 + 3 + 0, and
		/// returns the total as text.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{									
			uint totalSize = 
		FILTER_11_TYPE_MaxParameterSize + 		FILTER_11_FCY_MaxParameterSize + 		FILTER_11_GAIN_MaxParameterSize + 		FILTER_11_BW_MaxParameterSize + 		FILTER_11_ENABLE_MaxParameterSize + 		FILTER_11_ALL_MaxParameterSize + 		ID_MaxParameterSize;
			
            payloadLength = String.Format( "{0}", totalSize);
		}

		/// <summary>
		/// Appends to the caller's string rather than replacing it. Because the ALL setter accepts
		/// at most three characters, its NUL padding always brings that last part to exactly three.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{		
      // Fixed-width fields of 3, 10, 7, 7 and 6 characters (33 in total) are followed by ALL
      // padded to 3 characters. The total is 36, which matches GetEPAPayloadLength.
      payload += C1Packet.ConvertNumberToString(FILTER_11_TYPE, FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_11_FCY, FILTER_11_FCY_MaxParameterSize, FILTER_11_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_11_GAIN, FILTER_11_GAIN_MaxParameterSize, FILTER_11_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_11_BW, FILTER_11_BW_MaxParameterSize, FILTER_11_BW.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_11_ENABLE, FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
					
      // ALL is padded with NUL characters to its fixed width.
      payload += FILTER_11_ALL.PadRight((int)FILTER_11_ALL_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Reads from index 0 and assigns through the setters, so the decimals returned for FCY,
		/// GAIN and BW are clamped and grid-checked like any other assignment.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
					
			// Fields are read in the same order and fixed widths that GetEPACommandPayload
			// writes. Convert.ToByte throws OverflowException for numbers outside 0..255, before
			// the setter gets to clamp them.
			FILTER_11_TYPE 	= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_11_TYPE_MaxParameterSize));
			FILTER_11_FCY 	= C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_11_FCY_MaxParameterSize);
			FILTER_11_GAIN 	= C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_11_GAIN_MaxParameterSize);
			FILTER_11_BW 	= C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_11_BW_MaxParameterSize);
			FILTER_11_ENABLE 	= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_11_ENABLE_MaxParameterSize));
						
			// Substring throws ArgumentOutOfRangeException if fewer than three characters remain;
			// Trim removes NUL padding from both ends, so "A" followed by two NULs becomes "A".
			FILTER_11_ALL = payload.Substring((int)startIndex, (int)FILTER_11_ALL_MaxParameterSize).Trim('\0');
			startIndex += (int)FILTER_11_ALL_MaxParameterSize;	
			
    }
		
    /// <summary>
    /// With increment 1 the remainder test and the Max exception change nothing, so any byte from 0
    /// to 11 is valid.
    /// </summary>
    protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
    {
			bool returnValue = true;
			
			if(filter_11_type < CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Min || filter_11_type > CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Max)
			{
				returnValue = false;
			}
			else if((filter_11_type % CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Increment) != 0 && filter_11_type != (byte)CTIMP017ProcessingFILTER_11.FILTER_11_TYPE_Max)
			{
				returnValue = false;
			}
						
      return returnValue;
    }
		
    /// <summary>
    /// Compares in thousandths: value, Min, Max and Increment are multiplied by 1000 and rounded to
    /// Int64. Convert.ToInt64 rounds half to even, so 1000.0125 becomes 1000012, leaves remainder 2
    /// by 10 and is rejected. Digits past the third decimal are rounded away before the test, so
    /// 1000.0104 passes and is stored unrounded; a value equal to Max is accepted whatever its
    /// remainder.
    /// </summary>
    protected bool IsValidFILTER_11_FCY(decimal filter_11_fcy)
    {
			bool returnValue = true;
						

			// (decimal)(1 / 0.001) evaluates to 1000, since converting a double to decimal keeps
			// at most 15 significant digits.
			if(Convert.ToInt64(filter_11_fcy * (decimal)(1 / 0.001)) < Convert.ToInt64((decimal)CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Min * (decimal)(1 / 0.001)) || Convert.ToInt64(filter_11_fcy * (decimal)(1 / 0.001)) > Convert.ToInt64((decimal)CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Max * (decimal)(1 / 0.001)))
			{
				returnValue = false;
			}
			else if((Convert.ToInt64(filter_11_fcy * (decimal)(1 / 0.001)) % Convert.ToInt64(CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Increment * (decimal)(1 / 0.001)) != 0) && filter_11_fcy != (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_FCY_Max)
			{
				returnValue = false;
			}

      return returnValue;
    }
		
    /// <summary>
    /// Same thousandths test over -15000..15000 with a step of 10; C#'s remainder keeps the sign of
    /// the dividend, so off-grid negatives give a non-zero negative remainder and also fail.
    /// </summary>
    protected bool IsValidFILTER_11_GAIN(decimal filter_11_gain)
    {
			bool returnValue = true;
						

			if(Convert.ToInt64(filter_11_gain * (decimal)(1 / 0.001)) < Convert.ToInt64((decimal)CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Min * (decimal)(1 / 0.001)) || Convert.ToInt64(filter_11_gain * (decimal)(1 / 0.001)) > Convert.ToInt64((decimal)CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Max * (decimal)(1 / 0.001)))
			{
				returnValue = false;
			}
			else if((Convert.ToInt64(filter_11_gain * (decimal)(1 / 0.001)) % Convert.ToInt64(CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Increment * (decimal)(1 / 0.001)) != 0) && filter_11_gain != (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_GAIN_Max)
			{
				returnValue = false;
			}

      return returnValue;
    }
		
    /// <summary>
    /// The step scales to 1, so once the range test passes every value is accepted, and BW keeps
    /// whatever resolution the caller supplies.
    /// </summary>
    protected bool IsValidFILTER_11_BW(decimal filter_11_bw)
    {
			bool returnValue = true;
						

			if(Convert.ToInt64(filter_11_bw * (decimal)(1 / 0.001)) < Convert.ToInt64((decimal)CTIMP017ProcessingFILTER_11.FILTER_11_BW_Min * (decimal)(1 / 0.001)) || Convert.ToInt64(filter_11_bw * (decimal)(1 / 0.001)) > Convert.ToInt64((decimal)CTIMP017ProcessingFILTER_11.FILTER_11_BW_Max * (decimal)(1 / 0.001)))
			{
				returnValue = false;
			}
			else if((Convert.ToInt64(filter_11_bw * (decimal)(1 / 0.001)) % Convert.ToInt64(CTIMP017ProcessingFILTER_11.FILTER_11_BW_Increment * (decimal)(1 / 0.001)) != 0) && filter_11_bw != (decimal)CTIMP017ProcessingFILTER_11.FILTER_11_BW_Max)
			{
				returnValue = false;
			}

      return returnValue;
    }
		
    /// <summary>
    /// Accepts any byte from 0 to 2.
    /// </summary>
    protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
    {
			bool returnValue = true;
			
			if(filter_11_enable < CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Min || filter_11_enable > CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Max)
			{
				returnValue = false;
			}
			else if((filter_11_enable % CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Increment) != 0 && filter_11_enable != (byte)CTIMP017ProcessingFILTER_11.FILTER_11_ENABLE_Max)
			{
				returnValue = false;
			}
						
      return returnValue;
    }
		
    /// <summary>
    /// Checks only null and length; with Min 0 an empty string passes.
    /// </summary>
    protected bool IsValidFILTER_11_ALL(String filter_11_all)
    {
			bool returnValue = true;
			
			if(filter_11_all == null || filter_11_all.Length < CTIMP017ProcessingFILTER_11.FILTER_11_ALL_Min || filter_11_all.Length > CTIMP017ProcessingFILTER_11.FILTER_11_ALL_Max)
      {
        returnValue = false;
      }
						
      return returnValue;
    }
		
    /// <summary>
    /// With increment 1 only the range matters: 0 through 4294967040.
    /// </summary>
    protected bool IsValidID(uint id)
    {
			bool returnValue = true;
			
			if(id < CTIMP017ProcessingFILTER_11.ID_Min || id > CTIMP017ProcessingFILTER_11.ID_Max)
			{
				returnValue = false;
			}
			else if((id % CTIMP017ProcessingFILTER_11.ID_Increment) != 0 && id != CTIMP017ProcessingFILTER_11.ID_Max)
			{
				returnValue = false;
			}
						
      return returnValue;
    }

        /// <summary>
        /// Null or more than 255 characters fails; the content itself is not checked.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool returnValue = true;

            if (label == null || label.Length < CTIMP017ProcessingFILTER_11.Label_Min || label.Length > CTIMP017ProcessingFILTER_11.Label_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter after storing and by SetPayloadData for its summary event;
        /// nothing is raised when there are no subscribers or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
