/*
 * Holds one set of eight parameter values: a type code, three decimal values, an enable code, a
 * short text, a numeric ID and a label. It moves them between three forms: bound properties, a
 * binary C1Packet payload, and comma-separated or fixed-width ASCII strings. All values live in
 * one private struct field. Each setter runs the matching IsValid check, and numeric setters first
 * clamp the input to its range. Only a passing value is stored and announced through
 * PropertyChanged. GetPayloadData/SetPayloadData and GetEPACommandPayload/SetEPACommandPayload
 * each write and read one shared layout, so a change to one side must be matched on the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// Setters do not throw on out-of-range or malformed input. They keep the old value without any
	/// signal, so a caller that must know whether a value took has to read it back.
	/// </summary>
	public class CTIMP017OutputLineFILTER_2 : INotifyPropertyChanged
	{
		#region Data

		/// <summary>
		/// This struct is the single store for all eight values. Equals, IsValid, GetPayloadData
		/// and the getters read its fields directly. A value written straight into it would skip
		/// the clamp, the validation and the notification that the setters apply.
		/// </summary>
		STIMP017OutputLineFILTER_2 _TIMP017OutputLineFILTER_2;
		/// <summary>
		/// OnPropertyChanged checks this gate. It starts true. SetPayloadData turns it off for a
		/// silent bulk load and turns it back on on both the success and the exception path, so it
		/// is never left false after that method returns.
		/// </summary>
		bool _SendNotification = true;

		/// <summary>
		/// Constructs the timp017outputlinefilter_2 object
		/// </summary>
		public CTIMP017OutputLineFILTER_2()
		{
			// The struct field starts with null strings. These assignments give both string fields
			// an empty value before SetDefaultValues runs, which matters if an override of that
			// virtual method does not assign them.
			_TIMP017OutputLineFILTER_2.FILTER_2_ALL = string.Empty;
			_TIMP017OutputLineFILTER_2.Label = string.Empty;
			SetDefaultValues();
		}
        
		/// <summary>
		/// Constructs the TIMP017OutputLineFILTER_2 object using a TIMP017OutputLineFILTER_2 as a base.
		/// </summary>
		/// <param name="TIMP017OutputLineFILTER_2">The TIMP017OutputLineFILTER_2 to initialize from.</param>
		public CTIMP017OutputLineFILTER_2(CTIMP017OutputLineFILTER_2 timp017outputlinefilter_2)
		: this()
		{
            // Copies through the public setters after the defaults are in place, so each copied
            // value is clamped and validated again. A null source throws NullReferenceException on
            // the first property read in SetValues.
            SetValues(timp017outputlinefilter_2);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP017OutputLineFILTER_2()
		{
		}
		#endregion Data
        #region FILTER_2_TYPE
        /// <summary>
        /// Getter and setter for FILTER_2_TYPE
        /// </summary>
        public byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_TYPE;
            }
            // Clamps before validating, so 20 is stored as 11 and the value handed to
            // IsValidFILTER_2_TYPE is within 0..11.
            set
            {
                byte lValue = value;

                if (value > 11)
                {
                    lValue = 11;
                }

                if (value < 0)
                {
                    lValue = 0;
                }

                // Only a value that passes validation is stored and announced. A rejected value
                // leaves the old one in place, with no exception and no event; every setter in
                // this class follows this rule.
                if (IsValidFILTER_2_TYPE(lValue))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_TYPE = lValue;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
		/// <summary>
		/// FILTER_2_TYPE maximum.
		/// </summary>
		public static byte FILTER_2_TYPE_Max
		{
			// The range, default and step literals in these static properties are repeated, not
			// referenced, in the setter clamps, the IsValid methods and SetDefaultValues. A change
			// to a limit must therefore be made in each of those places.
			get
			{
				return 11;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE minimum.
		/// </summary>
		public static byte FILTER_2_TYPE_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE default value.
		/// </summary>
		public static byte FILTER_2_TYPE_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE increment value.
		/// </summary>
		public static byte FILTER_2_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE precision.
		/// </summary>
		public static byte FILTER_2_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}

        /// <summary>
        /// FILTER_2_TYPE ReadOnly.
        /// </summary>
        public static bool FILTER_2_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// FILTER_2_TYPE array count.
		/// </summary>
		public static uint FILTER_2_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE description.
		/// </summary>
		public static string FILTER_2_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}

		/// <summary>
		/// FILTER_2_TYPE parameter number.
		/// </summary>
		public static uint FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				// Parameter numbers 1 to 6 are the same numbers that GetEPAConfigString writes as
				// the fourth field of each line and that GetEPAMacroString switches on.
				return 1;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE max parameter size.
		/// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize
		{
			// The max parameter sizes are the fixed ASCII field widths. GetEPACommandPayload
			// passes them when writing, SetEPACommandPayload passes them when reading, and
			// GetEPAPayloadLength adds them up.
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// FILTER_2_TYPE property ID.
		/// </summary>
		public static uint FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 35;
			}
		}


		#endregion FILTER_2_TYPE

		#region FILTER_2_FCY
        /// <summary>
        /// Getter and Setter for FILTER_2_FCY
        /// </summary>
        public decimal FILTER_2_FCY
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_FCY;
            }
            // Clamped to 20..20000 before validation, so 50000 is stored as 20000 and 5 as 20. A
            // value inside the range but off the 0.01 step, such as 1000.005, is not clamped.
            // IsValidFILTER_2_FCY rejects it and the old value stays.
            set
            {
                decimal lValue = value;

                if (value > 20000.000m)
                {
                    lValue = 20000.000m;
                }

                if (value < 20.000m)
                {
                    lValue = 20.000m;
                }

                if (IsValidFILTER_2_FCY(lValue))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_FCY = lValue;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }
		/// <summary>
		/// FILTER_2_FCY maximum.
		/// </summary>
		public static decimal FILTER_2_FCY_Max
		{
			get
			{
				return 20000.000m;
			}
		}

		/// <summary>
		/// FILTER_2_FCY minimum.
		/// </summary>
		public static decimal FILTER_2_FCY_Min
		{
			get
			{
				return 20.000m;
			}
		}

		/// <summary>
		/// FILTER_2_FCY default value.
		/// </summary>
		public static decimal FILTER_2_FCY_Default
		{
			get
			{
				return 1000.000m;
			}
		}

		/// <summary>
		/// FILTER_2_FCY increment value.
		/// </summary>
		public static decimal FILTER_2_FCY_Increment
		{
			get
			{
				return 0.010m;
			}
		}

		/// <summary>
		/// FILTER_2_FCY precision.
		/// </summary>
		public static byte FILTER_2_FCY_Precision
		{
			get
			{
				return 2;
			}
		}

        /// <summary>
        /// FILTER_2_FCY ReadOnly.
        /// </summary>
        public static bool FILTER_2_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// FILTER_2_FCY array count.
		/// </summary>
		public static uint FILTER_2_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_FCY description.
		/// </summary>
		public static string FILTER_2_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}

		/// <summary>
		/// FILTER_2_FCY parameter number.
		/// </summary>
		public static uint FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// FILTER_2_FCY max parameter size.
		/// </summary>
		public static uint FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		/// <summary>
		/// FILTER_2_FCY property ID.
		/// </summary>
		public static uint FILTER_2_FCY_PropertyID
		{
			get
			{
				return 36;
			}
		}


		#endregion FILTER_2_FCY

		#region TIMP017OutputLineFILTER_2_FILTER_2_GAIN
        /// <summary>
        /// Getter and Setter for TIMP017OutputLineFILTER_2_FILTER_2_GAIN
        /// </summary>
        public decimal TIMP017OutputLineFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN;
            }
            // Clamped to -15..24. Inside that range the value must sit on a 0.01 step, so -3.25 is
            // stored, while -3.255 is rejected by IsValidTIMP017OutputLineFILTER_2_FILTER_2_GAIN
            // and ignored.
            set
            {
                decimal lValue = value;

                if (value > 24.000m)
                {
                    lValue = 24.000m;
                }

                if (value < -15.000m)
                {
                    lValue = -15.000m;
                }

                if (IsValidTIMP017OutputLineFILTER_2_FILTER_2_GAIN(lValue))
                {
                    _TIMP017OutputLineFILTER_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN = lValue;
                    OnPropertyChanged("TIMP017OutputLineFILTER_2_FILTER_2_GAIN");
                }
            }
        }
		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN maximum.
		/// </summary>
		public static decimal TIMP017OutputLineFILTER_2_FILTER_2_GAIN_Max
		{
			get
			{
				return 24.000m;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN minimum.
		/// </summary>
		public static decimal TIMP017OutputLineFILTER_2_FILTER_2_GAIN_Min
		{
			get
			{
				return -15.000m;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN default value.
		/// </summary>
		public static decimal TIMP017OutputLineFILTER_2_FILTER_2_GAIN_Default
		{
			get
			{
				return 0.000m;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN increment value.
		/// </summary>
		public static decimal TIMP017OutputLineFILTER_2_FILTER_2_GAIN_Increment
		{
			get
			{
				return 0.010m;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN precision.
		/// </summary>
		public static byte TIMP017OutputLineFILTER_2_FILTER_2_GAIN_Precision
		{
			get
			{
				return 2;
			}
		}

        /// <summary>
        /// TIMP017OutputLineFILTER_2_FILTER_2_GAIN ReadOnly.
        /// </summary>
        public static bool TIMP017OutputLineFILTER_2_FILTER_2_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN array count.
		/// </summary>
		public static uint TIMP017OutputLineFILTER_2_FILTER_2_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN description.
		/// </summary>
		public static string TIMP017OutputLineFILTER_2_FILTER_2_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN parameter number.
		/// </summary>
		public static uint TIMP017OutputLineFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN max parameter size.
		/// </summary>
		public static uint TIMP017OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// TIMP017OutputLineFILTER_2_FILTER_2_GAIN property ID.
		/// </summary>
		public static uint TIMP017OutputLineFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 252;
			}
		}


		#endregion TIMP017OutputLineFILTER_2_FILTER_2_GAIN

		#region FILTER_2_BW
        /// <summary>
        /// Getter and Setter for FILTER_2_BW
        /// </summary>
        public decimal FILTER_2_BW
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_BW;
            }
            // Clamped to 0.05..5, so 0.01 is stored as 0.05 and 7 as 5.
            set
            {
                decimal lValue = value;

                if (value > 5.000m)
                {
                    lValue = 5.000m;
                }

                if (value < 0.050m)
                {
                    lValue = 0.050m;
                }

                if (IsValidFILTER_2_BW(lValue))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_BW = lValue;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
		/// <summary>
		/// FILTER_2_BW maximum.
		/// </summary>
		public static decimal FILTER_2_BW_Max
		{
			get
			{
				return 5.000m;
			}
		}

		/// <summary>
		/// FILTER_2_BW minimum.
		/// </summary>
		public static decimal FILTER_2_BW_Min
		{
			get
			{
				return 0.050m;
			}
		}

		/// <summary>
		/// FILTER_2_BW default value.
		/// </summary>
		public static decimal FILTER_2_BW_Default
		{
			get
			{
				return 0.330m;
			}
		}

		/// <summary>
		/// FILTER_2_BW increment value.
		/// </summary>
		public static decimal FILTER_2_BW_Increment
		{
			get
			{
				return 0.001m;
			}
		}

		/// <summary>
		/// FILTER_2_BW precision.
		/// </summary>
		public static byte FILTER_2_BW_Precision
		{
			get
			{
				return 2;
			}
		}

        /// <summary>
        /// FILTER_2_BW ReadOnly.
        /// </summary>
        public static bool FILTER_2_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// FILTER_2_BW array count.
		/// </summary>
		public static uint FILTER_2_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_BW description.
		/// </summary>
		public static string FILTER_2_BW_Description
		{
			get
			{
				return "BW";
			}
		}

		/// <summary>
		/// FILTER_2_BW parameter number.
		/// </summary>
		public static uint FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// FILTER_2_BW max parameter size.
		/// </summary>
		public static uint FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// FILTER_2_BW property ID.
		/// </summary>
		public static uint FILTER_2_BW_PropertyID
		{
			get
			{
				return 38;
			}
		}


		#endregion FILTER_2_BW

		#region FILTER_2_ENABLE
        /// <summary>
        /// Getter and Setter for FILTER_2_ENABLE
        /// </summary>
        public byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE;
            }
            // Clamped to 0..2, so any byte above 2, such as 9, is stored as 2.
            set
            {
                byte lValue = value;

                if (value > 2)
                {
                    lValue = 2;
                }

                if (value < 0)
                {
                    lValue = 0;
                }

                if (IsValidFILTER_2_ENABLE(lValue))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE = lValue;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
		/// <summary>
		/// FILTER_2_ENABLE maximum.
		/// </summary>
		public static byte FILTER_2_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE minimum.
		/// </summary>
		public static byte FILTER_2_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE default value.
		/// </summary>
		public static byte FILTER_2_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE increment value.
		/// </summary>
		public static byte FILTER_2_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE precision.
		/// </summary>
		public static byte FILTER_2_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}

        /// <summary>
        /// FILTER_2_ENABLE ReadOnly.
        /// </summary>
        public static bool FILTER_2_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// FILTER_2_ENABLE array count.
		/// </summary>
		public static uint FILTER_2_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE description.
		/// </summary>
		public static string FILTER_2_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE parameter number.
		/// </summary>
		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE max parameter size.
		/// </summary>
		public static uint FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// FILTER_2_ENABLE property ID.
		/// </summary>
		public static uint FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 39;
			}
		}


		#endregion FILTER_2_ENABLE

		#region FILTER_2_ALL
        /// <summary>
        /// Getter and Setter for FILTER_2_ALL
        /// </summary>
        public string FILTER_2_ALL
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.FILTER_2_ALL;
            }
            // Text is not trimmed or cut. Null, or text longer than three characters, fails
            // IsValidFILTER_2_ALL and the old text stays, so "ABCD" is dropped rather than
            // shortened to "ABC".
            set
            {
                string lValue = value;

                if (IsValidFILTER_2_ALL(lValue))
                {
                    _TIMP017OutputLineFILTER_2.FILTER_2_ALL = lValue;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }
		/// <summary>
		/// FILTER_2_ALL maximum.
		/// </summary>
		public static uint FILTER_2_ALL_Max
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// FILTER_2_ALL minimum.
		/// </summary>
		public static uint FILTER_2_ALL_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_ALL default value.
		/// </summary>
		public static uint FILTER_2_ALL_Default
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// FILTER_2_ALL increment value.
		/// </summary>
		public static uint FILTER_2_ALL_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// FILTER_2_ALL precision.
		/// </summary>
		public static byte FILTER_2_ALL_Precision
		{
			get
			{
				return 1;
			}
		}

        /// <summary>
        /// FILTER_2_ALL ReadOnly.
        /// </summary>
        public static bool FILTER_2_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// FILTER_2_ALL array count.
		/// </summary>
		public static uint FILTER_2_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// FILTER_2_ALL description.
		/// </summary>
		public static string FILTER_2_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}

		/// <summary>
		/// FILTER_2_ALL parameter number.
		/// </summary>
		public static uint FILTER_2_ALL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// FILTER_2_ALL max parameter size.
		/// </summary>
		public static uint FILTER_2_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// FILTER_2_ALL property ID.
		/// </summary>
		public static uint FILTER_2_ALL_PropertyID
		{
			get
			{
				return 40;
			}
		}


		#endregion FILTER_2_ALL

		#region ID
        /// <summary>
        /// Getter and Setter for ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.ID;
            }
            // Values above 4294967040 are clamped down to it, so uint.MaxValue is stored as
            // 4294967040. Every uint at or below that limit is accepted.
            set
            {
                uint lValue = value;

                if (value > 4294967040)
                {
                    lValue = 4294967040;
                }

                if (value < 0)
                {
                    lValue = 0;
                }

                if (IsValidID(lValue))
                {
                    _TIMP017OutputLineFILTER_2.ID = lValue;
                    OnPropertyChanged("ID");
                }
            }
        }
		/// <summary>
		/// ID maximum.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 4294967040;
			}
		}

		/// <summary>
		/// ID minimum.
		/// </summary>
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// ID default value.
		/// </summary>
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// ID increment value.
		/// </summary>
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// ID precision.
		/// </summary>
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

        /// <summary>
        /// ID ReadOnly.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// ID array count.
		/// </summary>
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// ID description.
		/// </summary>
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// ID parameter number.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// ID max parameter size.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// ID property ID.
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}


		#endregion ID
		#region Label
        /// <summary>
        /// Getter and Setter for Label
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP017OutputLineFILTER_2.Label;
            }
            // As with FILTER_2_ALL, text is not shortened: null or more than 255 characters is
            // rejected and the old label is kept.
            set
            {
                string lValue = value;

                if (IsValidLabel(lValue))
                {
                    _TIMP017OutputLineFILTER_2.Label = lValue;
                    OnPropertyChanged("Label");
                }
            }
        }
		/// <summary>
		/// Label maximum.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255;
			}
		}

		/// <summary>
		/// Label minimum.
		/// </summary>
		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Label default value.
		/// </summary>
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Label increment value.
		/// </summary>
		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Label precision.
		/// </summary>
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}

        /// <summary>
        /// Label ReadOnly.
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Label array count.
		/// </summary>
		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Label description.
		/// </summary>
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Label parameter number.
		/// </summary>
		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Label max parameter size.
		/// </summary>
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Label property ID.
		/// </summary>
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}


		#endregion Label
        /// <summary>
        /// Assigns each value through its setter, so every default passes the same clamp and check
        /// as user input. With subscribers attached, it raises one PropertyChanged per property.
        /// The six numeric literals match the corresponding _Default getters.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			FILTER_2_TYPE = 0;                                                 
			FILTER_2_FCY = 1000.000m;
			TIMP017OutputLineFILTER_2_FILTER_2_GAIN = 0.000m;
			FILTER_2_BW = 0.330m;
			FILTER_2_ENABLE = 0;
			FILTER_2_ALL = "";
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Sets values of the TIMP017OutputLineFILTER_2 object using a reference object.
		/// </summary>
		/// <param name="TIMP017OutputLineFILTER_2">The TIMP017OutputLineFILTER_2 reference object.</param>
		public void SetValues(CTIMP017OutputLineFILTER_2 timp017outputlinefilter_2)
		{
			// Copies all eight values, the ID included, through the setters. Each assignment is
			// clamped, validated and may raise PropertyChanged on this object. The source is read
			// through its getters, which return its stored values unchanged.
			FILTER_2_TYPE = timp017outputlinefilter_2.FILTER_2_TYPE;  
			FILTER_2_FCY = timp017outputlinefilter_2.FILTER_2_FCY;
			TIMP017OutputLineFILTER_2_FILTER_2_GAIN = timp017outputlinefilter_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN;
			FILTER_2_BW = timp017outputlinefilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp017outputlinefilter_2.FILTER_2_ENABLE;
			FILTER_2_ALL = timp017outputlinefilter_2.FILTER_2_ALL;
			ID = timp017outputlinefilter_2.ID;
			Label = timp017outputlinefilter_2.Label;
		}

        /// <summary>
        /// Equilateral check.
        /// </summary>
        /// <param name="TIMP017OutputLineFILTER_2">The TIMP017OutputLineFILTER_2 to compare.</param>
        /// <returns>True if the objects are equal, false if the objects are unequal or not of the same type.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. Decimal == ignores trailing zeros, so 1000.0
            // and 1000.000 count as equal, and string == compares text by value. A null or
            // differently typed argument fails the is test first, so the casts that follow never
            // throw.
            return other is CTIMP017OutputLineFILTER_2
                && _TIMP017OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_TYPE
                && _TIMP017OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_FCY
                && _TIMP017OutputLineFILTER_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN
                && _TIMP017OutputLineFILTER_2.FILTER_2_BW == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_BW
                && _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_ENABLE
                && _TIMP017OutputLineFILTER_2.FILTER_2_ALL == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.FILTER_2_ALL
                && _TIMP017OutputLineFILTER_2.ID == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.ID
                && _TIMP017OutputLineFILTER_2.Label == ((CTIMP017OutputLineFILTER_2)other)._TIMP017OutputLineFILTER_2.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the parameters against their range.
        /// </summary>
        /// <returns>True if any parameter is within its range, false otherwise</returns>
        public virtual bool IsValid()
        {
                return IsValidFILTER_2_TYPE(_TIMP017OutputLineFILTER_2.FILTER_2_TYPE)
                        || IsValidFILTER_2_FCY(_TIMP017OutputLineFILTER_2.FILTER_2_FCY)
                        || IsValidTIMP017OutputLineFILTER_2_FILTER_2_GAIN(_TIMP017OutputLineFILTER_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN)
                        || IsValidFILTER_2_BW(_TIMP017OutputLineFILTER_2.FILTER_2_BW)
                        || IsValidFILTER_2_ENABLE(_TIMP017OutputLineFILTER_2.FILTER_2_ENABLE)
                        || IsValidFILTER_2_ALL(_TIMP017OutputLineFILTER_2.FILTER_2_ALL)
                        || IsValidID(_TIMP017OutputLineFILTER_2.ID)
                        || IsValidLabel(_TIMP017OutputLineFILTER_2.Label);
        }

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool b = true;
			// Payload type 702 is the same number SetPayloadData checks before reading, so a
			// payload built here is accepted there.
			C1Packet.InitPayload(out payload, 702, 2);

            try
            {
                C1Packet.SPayload tmpPayload;
                C1Packet.SPayload tmpPayload0;
                UInt32 pos = 0;

                // The two strings are wrapped first because their encoded lengths decide the size
                // of the buffer allocated next.
                tmpPayload = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_2.FILTER_2_ALL, 0);
                tmpPayload0 = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_2.Label, 0);

                // The fixed part is 50 bytes: 1 for TYPE, three 16-byte slots for FCY, GAIN and
                // BW, and 1 for ENABLE (1+16+16+16+1 = 50). The 4 bytes are the ID. With
                // sub-payload lengths of, say, 5 and 9, the buffer is 50+5+4+9 = 68 bytes.
                payload.Payload = new byte[50 + tmpPayload.Header.PayloadLength + 4 + tmpPayload0.Header.PayloadLength];

                // Offsets in the buffer are TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at
                // 49, and the ALL sub-payload at 50.
                payload.Payload[pos++] = _TIMP017OutputLineFILTER_2.FILTER_2_TYPE;                                        
                // The decimal is narrowed to a 4-byte float, which carries about seven significant
                // digits. BitConverter writes those 4 bytes in the machine's byte order at the
                // start of the slot, and the rest of the 16-byte slot stays zero from the new
                // array.
                BitConverter.GetBytes((float)(_TIMP017OutputLineFILTER_2.FILTER_2_FCY)).CopyTo(payload.Payload, pos); 
                pos += 16;                                                
                BitConverter.GetBytes((float)(_TIMP017OutputLineFILTER_2.TIMP017OutputLineFILTER_2_FILTER_2_GAIN)).CopyTo(payload.Payload, pos); 
                pos += 16;                                                
                BitConverter.GetBytes((float)(_TIMP017OutputLineFILTER_2.FILTER_2_BW)).CopyTo(payload.Payload, pos); 
                pos += 16;                                                
                payload.Payload[pos++] = _TIMP017OutputLineFILTER_2.FILTER_2_ENABLE;                                        
                // The wrapped string is written at offset 50, and pos moves on by its header
                // length. SetPayloadData reads it back with ByteArrayToPayload at the same place.
                C1Packet.PayloadToByteArray(tmpPayload).CopyTo(payload.Payload, pos);  
                pos += tmpPayload.Header.PayloadLength;
                // The ID goes as a raw 4-byte uint right after the ALL sub-payload, so its offset
                // depends on that string's length.
                BitConverter.GetBytes(_TIMP017OutputLineFILTER_2.ID).CopyTo(payload.Payload, pos);  
                pos += 4;
                C1Packet.PayloadToByteArray(tmpPayload0).CopyTo(payload.Payload, pos);  
                pos += tmpPayload0.Header.PayloadLength;

                // Runs only after every field has been written, since it works on the finished
                // payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                // Any exception while building turns into a false result. The out payload then
                // holds whatever was written before the failure, so callers must check the result
                // before using it.
                b = false;
            }
			return b;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool b = true;
			// A payload of any other type is refused untouched, with no values changed and no
			// events raised.
			if (payload.Header.PayloadType == 702)
			{
                try
                {
                    // With notifications off, each setter below still clamps and stores, but
                    // OnPropertyChanged stays silent until the single summary event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 pos = 0;

                    // Reads in the order and at the offsets GetPayloadData writes. Every value
                    // goes through its setter, so an out-of-range TYPE byte of 20 is stored as 11,
                    // and an FCY float of 5 becomes 20.
                    FILTER_2_TYPE = payload.Payload[pos++];                                               
                    // The float is widened to decimal. If the result is off the 0.01 step, the
                    // setter rejects it and the previous FCY stays.
                    FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);         
                    pos += 16;                                                
                    TIMP017OutputLineFILTER_2_FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);         
                    pos += 16;                                                
                    FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);         
                    pos += 16;                                                
                    FILTER_2_ENABLE = payload.Payload[pos++];                                               
                    {
                        // ByteArrayToPayload takes pos by reference, and the ID read below uses
                        // pos as it comes back, so this call must come before the ID read.
                        C1Packet.SPayload tmpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                        // Decoded as UTF-8. A result longer than three characters is rejected by
                        // the setter and the old text stays.
                        FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(tmpPayload.Payload);
                    }
                    // When isCopy is true, the incoming ID is skipped and this object keeps its
                    // own. pos still advances past the 4 ID bytes below, so Label is read from the
                    // right place.
                    if (!(isCopy))
                    {                           
                        ID = BitConverter.ToUInt32(payload.Payload, (int)pos);               
                    }
                    pos += 4;
                    {
                        C1Packet.SPayload tmpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                        Label = System.Text.Encoding.UTF8.GetString(tmpPayload.Payload);
                    }

                    // The summary event carries the name TIMP017OutputLineFILTER_2 rather than a
                    // property name, so a listener must take it to mean that any property may have
                    // changed.
                    if (!sendNotifications)
                    {
                        // Resend the notification using the new values.

                        _SendNotification = true;
                        OnPropertyChanged("TIMP017OutputLineFILTER_2");
                    }
                }
                catch (Exception)
                {
                    // Restores notifications on failure, but no summary event is raised, and any
                    // values set before the exception stay in place.
                    _SendNotification = true;
                    b = false;
                }                    

                
			}
			else
			{
				b = false;
			}
			return b;
		}


        #region EPA Protocol

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the block number 3 and the ID, for example "3,5," for ID 5.
            string configBeginning = string.Format("{0},{1},", ((ushort)3), ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Retrieves the EPA configuration string
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, block 3, parameter number and value, ending in CRLF. With
            // prefix "3,5," and TYPE 4 the first line is "3,5,3,1,4". Only parameters 1 to 5 are
            // written; ALL, ID and Label are not. The text is appended to whatever configString
            // already holds.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, FILTER_2_TYPE);                                              
            // Decimals are formatted with the invariant culture, so the decimal separator is
            // always a dot and cannot be confused with the comma field separator. 1000.000m prints
            // as 1000.000, keeping the stored scale.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, FILTER_2_FCY);                                          
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP017OutputLineFILTER_2_FILTER_2_GAIN);                                          
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, FILTER_2_BW);                                              
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, FILTER_2_ENABLE);                                          
        }

        /// <summary>
        /// Retrieves the EPA configuration group string; a subset of the full configuration.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other EPA methods, this assigns rather than appends. The result has no
            // trailing comma or line break: ID 5 gives "3,5".
            configString = string.Format("{0},{1}", ((ushort)3), ID);            
        }

        /// <summary>
        /// Turns the received OIP packet into a string for the event log.
        /// </summary>
        /// <param name="prefix">The Macro number for the command</param>
        /// <param name="subBlockNumber">The sub-block number</param>
        /// <param name="parameterNumber">The parameter number</param>
        /// <param name="macrostring">The value after the equal sign in the OIP packet in the event log.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 3 with parameters 1 to 6 sets macrostring; any other combination
            // leaves it as the caller passed it. For example, prefix "M" with parameter 2 and FCY
            // 1000.000 gives "M,1000.000".
            switch (subBlockNumber)
            {          
                case 3:
                    switch (parameterNumber)
                    {                                                              
                        case 1:                                           
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);           
                            break;            
                        case 2:                                            
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);            
                            break;            
                        case 3:                                           
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017OutputLineFILTER_2_FILTER_2_GAIN);           
                            break;            
                        case 4:                                           
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);           
                            break;            
                        case 5:                                           
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);           
                            break;            
                        case 6:                                            
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ALL);            
                            break;            
                        default:
                            break;
                    }
                    break;            
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the ASCII string for the length of the EPA payload related to this object.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;

            // Sums the fixed widths 3+10+7+7+6+3+0 = 36, so payloadLength becomes "36". Label is
            // not part of the command payload and is not counted.
            length += FILTER_2_TYPE_MaxParameterSize;
            length += FILTER_2_FCY_MaxParameterSize;
            length += TIMP017OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            length += FILTER_2_BW_MaxParameterSize;
            length += FILTER_2_ENABLE_MaxParameterSize;
            length += FILTER_2_ALL_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Get the ASCII payload for an EPA command.
        /// </summary>
        /// <param name="payload">Reference to the payload string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the six command fields in parameter-number order; ID and Label are not sent.
            // The third argument is the length of the value's default ToString text, so FCY
            // 1000.000 passes 8.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);                                                     
            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);                                               
            payload += C1Packet.ConvertNumberToString(TIMP017OutputLineFILTER_2_FILTER_2_GAIN, TIMP017OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP017OutputLineFILTER_2_FILTER_2_GAIN.ToString().Length);                                               
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);                                               
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);            
            // ALL is padded with NUL characters to its 3-character size. The reading side
            // expects exactly 3 characters here.
            payload += FILTER_2_ALL.PadRight((int)FILTER_2_ALL_MaxParameterSize, '\0');                                                   

        }

        /// <summary>
        /// Set the EPA payload for an EPA command.
        /// </summary>
        /// <param name="payload">The ASCII payload string in EPA protocol format.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the same six fields, with the same widths and in the same order, that
            // GetEPACommandPayload writes. pos is passed by reference to each read and then used
            // to locate ALL.
            int pos = 0;

            // Convert.ToByte throws OverflowException for numbers outside 0..255 before the setter
            // can clamp, so a TYPE of 300 throws while 20 is clamped to 11. Nothing here catches
            // exceptions, so fields read before a failure keep their new values.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_2_TYPE_MaxParameterSize));                                                    
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_2_FCY_MaxParameterSize);                                             
            TIMP017OutputLineFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize);                                             
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_2_BW_MaxParameterSize);                                             
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_2_ENABLE_MaxParameterSize));           
            // Substring throws ArgumentOutOfRangeException if fewer than three characters remain.
            // Trim removes the NUL padding from both ends, so "A" followed by two NULs becomes
            // "A".
            FILTER_2_ALL = payload.Substring(pos, (int)FILTER_2_ALL_MaxParameterSize).Trim('\0');                                                 
            pos += (int)FILTER_2_ALL_MaxParameterSize;

            
        }

        #endregion EPA Protocol

        #region IsValid
		/// <summary>
		/// Checks only the 0..11 range. Because the setter clamps first, any value that reaches
		/// here from the setter passes.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			bool b = true;
			
			if (filter_2_type < 0 || filter_2_type > 11)
			{
				b = false;
			}
			else if (filter_2_type % 1 != 0 && filter_2_type != 11)
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
		{
			bool b = true;
			
			// Works in whole thousandths: the value is multiplied by 1000 and converted with
			// Convert.ToInt64, which rounds to nearest with ties to even. The range 20..20000
			// becomes 20000..20000000, and the step test requires a multiple of 10, i.e. 0.01. So
			// 1000.01 gives 1000010 and passes, while 1000.005 gives 1000005 and fails.
			if ((Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20000.000m)) || (Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000000.000m)))
			{
				b = false;
			}
			else if (Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(10.000m) != 0 && filter_2_fcy != 20000.000m)
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidTIMP017OutputLineFILTER_2_FILTER_2_GAIN(decimal timp017outputlinefilter_2_filter_2_gain)
		{
			bool b = true;
			
			// Uses the same thousandths scheme: -15..24 becomes -15000..24000. The C# remainder
			// keeps the sign of the dividend, so -3.255 gives -3255 % 10 = -5, which is not zero
			// and fails, while -3.25 gives -3250 and passes.
			if ((Convert.ToInt64(timp017outputlinefilter_2_filter_2_gain * 1000) < Convert.ToInt64(-15000.000m)) || (Convert.ToInt64(timp017outputlinefilter_2_filter_2_gain * 1000) > Convert.ToInt64(24000.000m)))
			{
				b = false;
			}
			else if (Convert.ToInt64(timp017outputlinefilter_2_filter_2_gain * 1000) % Convert.ToInt64(10.000m) != 0 && timp017outputlinefilter_2_filter_2_gain != 24.000m)
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
		{
			bool b = true;
			
			// In thousandths the bounds are 50..5000, so 0.05 and 5 pass and 0.049 (49) fails.
			if ((Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(50.000m)) || (Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5000.000m)))
			{
				b = false;
			}
			else if (Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(1.000m) != 0 && filter_2_bw != 5.000m)
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool b = true;
			
			if (filter_2_enable < 0 || filter_2_enable > 2)
			{
				b = false;
			}
			else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidFILTER_2_ALL(string filter_2_all)
		{
			bool b = true;
			
			// Rejects null and any text over three characters. The empty string passes, which
			// SetDefaultValues relies on.
			if ((filter_2_all == null) || (filter_2_all.Length < 0) || (filter_2_all.Length > 3))
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidID(uint id)
		{
			bool b = true;
			
			// Accepts 0 up to 4294967040, the same limit the ID setter clamps to.
			if (id < 0 || id > 4294967040)
			{
				b = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				b = false;
			}
	
			return b;
		}
		protected bool IsValidLabel(string label)
		{
			bool b = true;
			
			// Rejects null and text over 255 characters, matching Label_Max. An empty label
			// passes.
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				b = false;
			}
	
			return b;
		}

        #endregion IsValid

        #region NotifyProperyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there are no subscribers or while SetPayloadData has
            // notifications muted. The name is a property name, or the class-level name
            // SetPayloadData sends after a muted load.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion NotifyProperyChanged

		/// <summary>
		/// The TIMP017OutputLineFILTER_2 parameter mask
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017OutputLineFILTER_2
		{
			/// <summary>
			/// The field order follows the binary payload order. GetPayloadData writes each field
			/// by hand rather than copying this struct's memory, so Pack and CharSet do not shape
			/// the bytes sent.
			/// </summary>
			public byte FILTER_2_TYPE;                                        
			public decimal FILTER_2_FCY;	
			public decimal TIMP017OutputLineFILTER_2_FILTER_2_GAIN;	
			public decimal FILTER_2_BW;	
			public byte FILTER_2_ENABLE;	
			public string FILTER_2_ALL;	
			public uint ID;	
			public string Label;		
		};
	}
}
