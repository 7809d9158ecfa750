using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// Parameter set of processing filter 14 (type, frequency, gain, bandwidth and enable).
	/// </summary>
	public class CTIMP018ProcessingFILTER_14 : INotifyPropertyChanged
	{
		// -----------------------------------------
		// attributes
		// -----------------------------------------

		private STIMP018ProcessingFILTER_14 _TIMP018ProcessingFILTER_14;
		/// <summary>
		/// True by default. Only SetPayloadData with sendNotifications set to false turns it off.
		/// </summary>
		private bool _SendNotification = true;

		// -----------------------------------------
		// constructors
		// -----------------------------------------

		/// <summary>
		/// Constructor with all default parameters.
		/// </summary>
		public CTIMP018ProcessingFILTER_14()
		{
            ////////////////////////////////////////////////////////////////////////
            // This is where any UNIX to Windows endian issues are solved.  All
            // non-fixed length string parameters pose a unique endian issue when
            // passed from UNIX to Windows.  These issues are taken care of here so
            // the string values seen in Windows are good.
            ////////////////////////////////////////////////////////////////////////
            _TIMP018ProcessingFILTER_14.FILTER_14_ALL = string.Empty;
            // The struct's string fields start as null. Setting them here keeps them non-null even
            // if an override of SetDefaultValues skips them.
            _TIMP018ProcessingFILTER_14.Label = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor with another CTIMP018ProcessingFILTER_14 initializer.
		/// </summary>
		/// <param name="timp018processingfilter_14">CTIMP018ProcessingFILTER_14 from which to init</param>
		public CTIMP018ProcessingFILTER_14(CTIMP018ProcessingFILTER_14 timp018processingfilter_14)
			: this()
		{
			// Defaults are applied first by this(). Every value is then re-copied through the
			// setters, so it is clamped and validated again. No handler can be attached yet, so no
			// events are raised.
			SetValues(timp018processingfilter_14);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP018ProcessingFILTER_14()
		{
		}

		// -----------------------------------------
		// public properties
		// -----------------------------------------

		/// <summary>
		/// The EPA Parameter representing the TYPE property.
		/// Data Type/Units: Enum/filterTypes
		/// Range: [0:11], integer, precision=1
		/// READ/WRITE
		/// Description: TYPE
		/// </summary>
		public byte FILTER_14_TYPE
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.FILTER_14_TYPE;
			}
			set
			{
				// do not allow properties outside of defined ranges
				Byte tempValue = value;
				// Values above 11 are clamped to 11, so 200 is stored as 11.
				if (tempValue > 11)
				{
					// force the value to the max allowed value
					tempValue = 11;
				}
				if (tempValue < 0)
				{
					// force the value to the min allowed value
					tempValue = 0;
				}

				// validate new value against property allowed range
				if (IsValidFILTER_14_TYPE(tempValue))
				{
					_TIMP018ProcessingFILTER_14.FILTER_14_TYPE = tempValue;
					OnPropertyChanged("FILTER_14_TYPE");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the FCY property.
		/// Data Type/Units: float/Hz
		/// Range: [20.000:20000.000], float, precision=2
		/// READ/WRITE
		/// Description: FCY
		/// </summary>
		public decimal FILTER_14_FCY
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.FILTER_14_FCY;
			}
			set
			{
				// do not allow properties outside of defined ranges
				Decimal tempValue = value;
				// Out-of-range input is clamped rather than rejected, so 25000 is stored as
				// 20000.000. Input that is off the 0.01 Hz grid, such as 1000.005, fails the check
				// below; the old value stays and no notification is raised.
				if (tempValue > 20000.000M)
				{
					// force the value to the max allowed value
					tempValue = 20000.000M;
				}
				if (tempValue < 20.000M)
				{
					// force the value to the min allowed value
					tempValue = 20.000M;
				}

				// validate new value against property allowed range
				if (IsValidFILTER_14_FCY(tempValue))
				{
					_TIMP018ProcessingFILTER_14.FILTER_14_FCY = tempValue;
					OnPropertyChanged("FILTER_14_FCY");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the GAIN property.
		/// Data Type/Units: float/dB
		/// Range: [-15.000:15.000], float, precision=2
		/// READ/WRITE
		/// Description: GAIN
		/// </summary>
		public decimal FILTER_14_GAIN
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.FILTER_14_GAIN;
			}
			set
			{
				// do not allow properties outside of defined ranges
				Decimal tempValue = value;
				// Gain is clamped to ±15 before validation, so -20 is stored as -15.000. Off-grid
				// values such as 3.005 are silently rejected by the check below.
				if (tempValue > 15.000M)
				{
					// force the value to the max allowed value
					tempValue = 15.000M;
				}
				if (tempValue < -15.000M)
				{
					// force the value to the min allowed value
					tempValue = -15.000M;
				}

				// validate new value against property allowed range
				if (IsValidFILTER_14_GAIN(tempValue))
				{
					_TIMP018ProcessingFILTER_14.FILTER_14_GAIN = tempValue;
					OnPropertyChanged("FILTER_14_GAIN");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the BW property.
		/// Data Type/Units: float/octaves
		/// Range: [0.050:5.000], float, precision=2
		/// READ/WRITE
		/// Description: BW
		/// </summary>
		public decimal FILTER_14_BW
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.FILTER_14_BW;
			}
			set
			{
				// do not allow properties outside of defined ranges
				Decimal tempValue = value;
				// Bandwidth is clamped to 0.050..5.000 first, so 0.01 is stored as 0.050.
				if (tempValue > 5.000M)
				{
					// force the value to the max allowed value
					tempValue = 5.000M;
				}
				if (tempValue < 0.050M)
				{
					// force the value to the min allowed value
					tempValue = 0.050M;
				}

				// validate new value against property allowed range
				if (IsValidFILTER_14_BW(tempValue))
				{
					_TIMP018ProcessingFILTER_14.FILTER_14_BW = tempValue;
					OnPropertyChanged("FILTER_14_BW");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the ENABLE property.
		/// Data Type/Units: Enum/OnOff
		/// Range: [0:2], integer, precision=1
		/// READ/WRITE
		/// Description: ENABLE
		/// </summary>
		public byte FILTER_14_ENABLE
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.FILTER_14_ENABLE;
			}
			set
			{
				// do not allow properties outside of defined ranges
				Byte tempValue = value;
				// Values above 2 are clamped to 2.
				if (tempValue > 2)
				{
					// force the value to the max allowed value
					tempValue = 2;
				}
				if (tempValue < 0)
				{
					// force the value to the min allowed value
					tempValue = 0;
				}

				// validate new value against property allowed range
				if (IsValidFILTER_14_ENABLE(tempValue))
				{
					_TIMP018ProcessingFILTER_14.FILTER_14_ENABLE = tempValue;
					OnPropertyChanged("FILTER_14_ENABLE");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the ALL property.
		/// Data Type/Units: Enum/string
		/// Range: FILTER_14_ALL_Max=3, FILTER_14_ALL_Min=0, integer, precision=1
		/// READ/WRITE
		/// Description: ALL
		/// </summary>
		public String FILTER_14_ALL
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.FILTER_14_ALL;
			}
			set
			{
				// validate new value against property allowed range
				if (IsValidFILTER_14_ALL(value))
				{
					// Strings are not clamped. Null or more than 3 characters is rejected, and the
					// old value stays.
					_TIMP018ProcessingFILTER_14.FILTER_14_ALL = value;
					OnPropertyChanged("FILTER_14_ALL");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the ID property.
		/// Data Type/Units: unsigned32/No units
		/// Range: ID_Max=4294967040, ID_Min=0, integer, precision=1
		/// READ/WRITE
		/// </summary>
		public UInt32 ID
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.ID;
			}
			set
			{
				// do not allow properties outside of defined ranges
				UInt32 tempValue = value;
				// Anything above ID_Max, such as uint.MaxValue, is stored as 4294967040.
				if (tempValue > 4294967040)
				{
					// force the value to the max allowed value
					tempValue = 4294967040;
				}
				if (tempValue < 0)
				{
					// force the value to the min allowed value
					tempValue = 0;
				}

				// validate new value against property allowed range
				if (IsValidID(tempValue))
				{
					_TIMP018ProcessingFILTER_14.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// The EPA Parameter representing the Label property.
		/// Data Type/Units: string/No units
		/// Range: Label_Max=255, Label_Min=0, integer, precision=1
		/// READ/WRITE
		/// </summary>
		public String Label
		{
			get
			{
				// return the property value
				return _TIMP018ProcessingFILTER_14.Label;
			}
			set
			{
				// validate new value against property allowed range
				if (IsValidLabel(value))
				{
					// An invalid label is ignored without any notification.
					_TIMP018ProcessingFILTER_14.Label = value;
					OnPropertyChanged("Label");
				}
			}
		}

		// -----------------------------------------
		// Parameter Range properties/functionas
		// -----------------------------------------

		/// <summary>
		/// FILTER_14_TYPE parameter Max value (inclusive)
		/// </summary>
		public static byte FILTER_14_TYPE_Max { get { return 11; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Min value (inclusive)
		/// </summary>
		public static byte FILTER_14_TYPE_Min { get { return 0; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Default value
		/// </summary>
		public static byte FILTER_14_TYPE_Default { get { return 0; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Increment value
		/// </summary>
		public static byte FILTER_14_TYPE_Increment { get { return 1; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Precision (number of decimals)
		/// </summary>
		public static byte FILTER_14_TYPE_Precision { get { return 1; } }

		/// <summary>
		/// FILTER_14_TYPE parameter is Read-only
		/// </summary>
		public static bool FILTER_14_TYPE_ReadOnly { get { return false; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Array Count
		/// </summary>
		public static UInt32 FILTER_14_TYPE_ArrayCount { get { return 0; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Description
		/// </summary>
		public static string FILTER_14_TYPE_Description { get { return "TYPE"; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Parameter Number
		/// </summary>
		public static UInt32 FILTER_14_TYPE_ParameterNumber { get { return 1; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Maximum Size
		/// </summary>
		public static UInt32 FILTER_14_TYPE_MaxParameterSize { get { return 3; } }

		/// <summary>
		/// FILTER_14_TYPE parameter Property ID
		/// </summary>
		public static UInt32 FILTER_14_TYPE_PropertyID { get { return 378; } }

		/// <summary>
		/// FILTER_14_FCY parameter Max value (inclusive)
		/// </summary>
		public static Decimal FILTER_14_FCY_Max { get { return 20000.000M; } }

		/// <summary>
		/// FILTER_14_FCY parameter Min value (inclusive)
		/// </summary>
		public static Decimal FILTER_14_FCY_Min { get { return 20.000M; } }

		/// <summary>
		/// FILTER_14_FCY parameter Default value
		/// </summary>
		public static Decimal FILTER_14_FCY_Default { get { return 1000.000M; } }

		/// <summary>
		/// FILTER_14_FCY parameter Increment value
		/// </summary>
		public static Decimal FILTER_14_FCY_Increment { get { return 0.010M; } }

		/// <summary>
		/// FILTER_14_FCY parameter Precision (number of decimals)
		/// </summary>
		public static byte FILTER_14_FCY_Precision { get { return 2; } }

		/// <summary>
		/// FILTER_14_FCY parameter is Read-only
		/// </summary>
		public static bool FILTER_14_FCY_ReadOnly { get { return false; } }

		/// <summary>
		/// FILTER_14_FCY parameter Array Count
		/// </summary>
		public static UInt32 FILTER_14_FCY_ArrayCount { get { return 0; } }

		/// <summary>
		/// FILTER_14_FCY parameter Description
		/// </summary>
		public static string FILTER_14_FCY_Description { get { return "FCY"; } }

		/// <summary>
		/// FILTER_14_FCY parameter Parameter Number
		/// </summary>
		public static UInt32 FILTER_14_FCY_ParameterNumber { get { return 2; } }

		/// <summary>
		/// FILTER_14_FCY parameter Maximum Size
		/// </summary>
		public static UInt32 FILTER_14_FCY_MaxParameterSize { get { return 10; } }

		/// <summary>
		/// FILTER_14_FCY parameter Property ID
		/// </summary>
		public static UInt32 FILTER_14_FCY_PropertyID { get { return 379; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Max value (inclusive)
		/// </summary>
		public static Decimal FILTER_14_GAIN_Max { get { return 15.000M; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Min value (inclusive)
		/// </summary>
		public static Decimal FILTER_14_GAIN_Min { get { return -15.000M; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Default value
		/// </summary>
		public static Decimal FILTER_14_GAIN_Default { get { return 0.000M; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Increment value
		/// </summary>
		public static Decimal FILTER_14_GAIN_Increment { get { return 0.010M; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Precision (number of decimals)
		/// </summary>
		public static byte FILTER_14_GAIN_Precision { get { return 2; } }

		/// <summary>
		/// FILTER_14_GAIN parameter is Read-only
		/// </summary>
		public static bool FILTER_14_GAIN_ReadOnly { get { return false; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Array Count
		/// </summary>
		public static UInt32 FILTER_14_GAIN_ArrayCount { get { return 0; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Description
		/// </summary>
		public static string FILTER_14_GAIN_Description { get { return "GAIN"; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Parameter Number
		/// </summary>
		public static UInt32 FILTER_14_GAIN_ParameterNumber { get { return 3; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Maximum Size
		/// </summary>
		public static UInt32 FILTER_14_GAIN_MaxParameterSize { get { return 7; } }

		/// <summary>
		/// FILTER_14_GAIN parameter Property ID
		/// </summary>
		public static UInt32 FILTER_14_GAIN_PropertyID { get { return 380; } }

		/// <summary>
		/// FILTER_14_BW parameter Max value (inclusive)
		/// </summary>
		public static Decimal FILTER_14_BW_Max { get { return 5.000M; } }

		/// <summary>
		/// FILTER_14_BW parameter Min value (inclusive)
		/// </summary>
		public static Decimal FILTER_14_BW_Min { get { return 0.050M; } }

		/// <summary>
		/// FILTER_14_BW parameter Default value
		/// </summary>
		public static Decimal FILTER_14_BW_Default { get { return 0.330M; } }

		/// <summary>
		/// FILTER_14_BW parameter Increment value
		/// </summary>
		public static Decimal FILTER_14_BW_Increment { get { return 0.001M; } }

		/// <summary>
		/// FILTER_14_BW parameter Precision (number of decimals)
		/// </summary>
		public static byte FILTER_14_BW_Precision { get { return 2; } }

		/// <summary>
		/// FILTER_14_BW parameter is Read-only
		/// </summary>
		public static bool FILTER_14_BW_ReadOnly { get { return false; } }

		/// <summary>
		/// FILTER_14_BW parameter Array Count
		/// </summary>
		public static UInt32 FILTER_14_BW_ArrayCount { get { return 0; } }

		/// <summary>
		/// FILTER_14_BW parameter Description
		/// </summary>
		public static string FILTER_14_BW_Description { get { return "BW"; } }

		/// <summary>
		/// FILTER_14_BW parameter Parameter Number
		/// </summary>
		public static UInt32 FILTER_14_BW_ParameterNumber { get { return 4; } }

		/// <summary>
		/// FILTER_14_BW parameter Maximum Size
		/// </summary>
		public static UInt32 FILTER_14_BW_MaxParameterSize { get { return 7; } }

		/// <summary>
		/// FILTER_14_BW parameter Property ID
		/// </summary>
		public static UInt32 FILTER_14_BW_PropertyID { get { return 381; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Max value (inclusive)
		/// </summary>
		public static byte FILTER_14_ENABLE_Max { get { return 2; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Min value (inclusive)
		/// </summary>
		public static byte FILTER_14_ENABLE_Min { get { return 0; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Default value
		/// </summary>
		public static byte FILTER_14_ENABLE_Default { get { return 0; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Increment value
		/// </summary>
		public static byte FILTER_14_ENABLE_Increment { get { return 1; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Precision (number of decimals)
		/// </summary>
		public static byte FILTER_14_ENABLE_Precision { get { return 1; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter is Read-only
		/// </summary>
		public static bool FILTER_14_ENABLE_ReadOnly { get { return false; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Array Count
		/// </summary>
		public static UInt32 FILTER_14_ENABLE_ArrayCount { get { return 0; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Description
		/// </summary>
		public static string FILTER_14_ENABLE_Description { get { return "ENABLE"; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Parameter Number
		/// </summary>
		public static UInt32 FILTER_14_ENABLE_ParameterNumber { get { return 5; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Maximum Size
		/// </summary>
		public static UInt32 FILTER_14_ENABLE_MaxParameterSize { get { return 6; } }

		/// <summary>
		/// FILTER_14_ENABLE parameter Property ID
		/// </summary>
		public static UInt32 FILTER_14_ENABLE_PropertyID { get { return 382; } }

		/// <summary>
		/// FILTER_14_ALL parameter Max value (inclusive)
		/// </summary>
		public static UInt32 FILTER_14_ALL_Max { get { return 3; } }

		/// <summary>
		/// FILTER_14_ALL parameter Min value (inclusive)
		/// </summary>
		public static UInt32 FILTER_14_ALL_Min { get { return 0; } }

		/// <summary>
		/// FILTER_14_ALL parameter Default value
		/// </summary>
		public static UInt32 FILTER_14_ALL_Default { get { return 1; } }

		/// <summary>
		/// FILTER_14_ALL parameter Increment value
		/// </summary>
		public static UInt32 FILTER_14_ALL_Increment { get { return 1; } }

		/// <summary>
		/// FILTER_14_ALL parameter Precision (number of decimals)
		/// </summary>
		public static byte FILTER_14_ALL_Precision { get { return 1; } }

		/// <summary>
		/// FILTER_14_ALL parameter is Read-only
		/// </summary>
		public static bool FILTER_14_ALL_ReadOnly { get { return false; } }

		/// <summary>
		/// FILTER_14_ALL parameter Array Count
		/// </summary>
		public static UInt32 FILTER_14_ALL_ArrayCount { get { return 0; } }

		/// <summary>
		/// FILTER_14_ALL parameter Description
		/// </summary>
		public static string FILTER_14_ALL_Description { get { return "ALL"; } }

		/// <summary>
		/// FILTER_14_ALL parameter Parameter Number
		/// </summary>
		public static UInt32 FILTER_14_ALL_ParameterNumber { get { return 6; } }

		/// <summary>
		/// FILTER_14_ALL parameter Maximum Size
		/// </summary>
		public static UInt32 FILTER_14_ALL_MaxParameterSize { get { return 3; } }

		/// <summary>
		/// FILTER_14_ALL parameter Property ID
		/// </summary>
		public static UInt32 FILTER_14_ALL_PropertyID { get { return 383; } }

		/// <summary>
		/// ID parameter Max value (inclusive)
		/// </summary>
		public static UInt32 ID_Max { get { return 4294967040; } }

		/// <summary>
		/// ID parameter Min value (inclusive)
		/// </summary>
		public static UInt32 ID_Min { get { return 0; } }

		/// <summary>
		/// ID parameter Default value
		/// </summary>
		public static UInt32 ID_Default { get { return 0; } }

		/// <summary>
		/// ID parameter Increment value
		/// </summary>
		public static UInt32 ID_Increment { get { return 1; } }

		/// <summary>
		/// ID parameter Precision (number of decimals)
		/// </summary>
		public static byte ID_Precision { get { return 1; } }

		/// <summary>
		/// ID parameter is Read-only
		/// </summary>
		public static bool ID_ReadOnly { get { return false; } }

		/// <summary>
		/// ID parameter Array Count
		/// </summary>
		public static UInt32 ID_ArrayCount { get { return 0; } }

		/// <summary>
		/// ID parameter Description
		/// </summary>
		public static string ID_Description { get { return ""; } }

		/// <summary>
		/// ID parameter Parameter Number
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }

		/// <summary>
		/// ID parameter Maximum Size
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// ID parameter Property ID
		/// </summary>
		public static UInt32 ID_PropertyID { get { return 1582; } }

		/// <summary>
		/// Label parameter Max value (inclusive)
		/// </summary>
		public static UInt32 Label_Max { get { return 255; } }

		/// <summary>
		/// Label parameter Min value (inclusive)
		/// </summary>
		public static UInt32 Label_Min { get { return 0; } }

		/// <summary>
		/// Label parameter Default value
		/// </summary>
		public static UInt32 Label_Default { get { return 0; } }

		/// <summary>
		/// Label parameter Increment value
		/// </summary>
		public static UInt32 Label_Increment { get { return 1; } }

		/// <summary>
		/// Label parameter Precision (number of decimals)
		/// </summary>
		public static byte Label_Precision { get { return 1; } }

		/// <summary>
		/// Label parameter is Read-only
		/// </summary>
		public static bool Label_ReadOnly { get { return false; } }

		/// <summary>
		/// Label parameter Array Count
		/// </summary>
		public static UInt32 Label_ArrayCount { get { return 0; } }

		/// <summary>
		/// Label parameter Description
		/// </summary>
		public static string Label_Description { get { return ""; } }

		/// <summary>
		/// Label parameter Parameter Number
		/// </summary>
		public static UInt32 Label_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Label parameter Maximum Size
		/// </summary>
		public static UInt32 Label_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// Label parameter Property ID
		/// </summary>
		public static UInt32 Label_PropertyID { get { return 65538; } }

		// -----------------------------------------
		// public functions
		// -----------------------------------------

		/// <summary>
		/// Sets the parameters to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// These assignments go through the setters, so each raises PropertyChanged once a
			// handler is attached.
			FILTER_14_TYPE = 0;
			FILTER_14_FCY = 1000.000M;
			FILTER_14_GAIN = 0.000M;
			FILTER_14_BW = 0.330M;
			FILTER_14_ENABLE = 0;
			FILTER_14_ALL = "";
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Sets the property values to those of valid source struct.
		/// </summary>
		/// <param name="timp018processingfilter_14"></param>
		public void SetValues(CTIMP018ProcessingFILTER_14 timp018processingfilter_14)
		{
			// A null source throws NullReferenceException. Each assignment raises its own
			// PropertyChanged.
			FILTER_14_TYPE = timp018processingfilter_14.FILTER_14_TYPE;
			FILTER_14_FCY = timp018processingfilter_14.FILTER_14_FCY;
			FILTER_14_GAIN = timp018processingfilter_14.FILTER_14_GAIN;
			FILTER_14_BW = timp018processingfilter_14.FILTER_14_BW;
			FILTER_14_ENABLE = timp018processingfilter_14.FILTER_14_ENABLE;
			FILTER_14_ALL = timp018processingfilter_14.FILTER_14_ALL;
			ID = timp018processingfilter_14.ID;
			Label = timp018processingfilter_14.Label;
		}

		/// <summary>
		/// Determine if two objects represent the same source.
		/// </summary>
		/// <param name="other">Object to which to compare this object.</param>
		/// <returns>A value of true indicates the objects are equal, otherwise false.</returns>
		public override bool Equals(object other)
		{
			// All eight stored fields must match. The strings are compared by value with ==.
			return other is CTIMP018ProcessingFILTER_14 &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_TYPE == _TIMP018ProcessingFILTER_14.FILTER_14_TYPE) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_FCY == _TIMP018ProcessingFILTER_14.FILTER_14_FCY) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_GAIN == _TIMP018ProcessingFILTER_14.FILTER_14_GAIN) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_BW == _TIMP018ProcessingFILTER_14.FILTER_14_BW) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_ENABLE == _TIMP018ProcessingFILTER_14.FILTER_14_ENABLE) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_ALL == _TIMP018ProcessingFILTER_14.FILTER_14_ALL) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.ID == _TIMP018ProcessingFILTER_14.ID) &&
				  (((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.Label == _TIMP018ProcessingFILTER_14.Label) &&
				   true;
		}

		/// <summary>
		/// Return the default hash code for this object.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determine if any of the parameter values are valid.
		/// </summary>
		/// <returns>A value of true indicates that at least one of the properties is valid.</returns>
		public virtual bool IsValid()
		{
			// This returns true when any one field passes its check, not only when all of them do.
			return ( IsValidFILTER_14_TYPE(_TIMP018ProcessingFILTER_14.FILTER_14_TYPE) ||
				     IsValidFILTER_14_FCY(_TIMP018ProcessingFILTER_14.FILTER_14_FCY) ||
				     IsValidFILTER_14_GAIN(_TIMP018ProcessingFILTER_14.FILTER_14_GAIN) ||
				     IsValidFILTER_14_BW(_TIMP018ProcessingFILTER_14.FILTER_14_BW) ||
				     IsValidFILTER_14_ENABLE(_TIMP018ProcessingFILTER_14.FILTER_14_ENABLE) ||
				     IsValidFILTER_14_ALL(_TIMP018ProcessingFILTER_14.FILTER_14_ALL) ||
				     IsValidID(_TIMP018ProcessingFILTER_14.ID) ||
				     IsValidLabel(_TIMP018ProcessingFILTER_14.Label));
		}

		/// <summary>
		/// Gets the payload data.
		/// </summary>
		/// <param name="payload">The payload buffer.</param>
		/// <returns>A value of true indicates success.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// On any exception this becomes false, and payload may already hold a partly written
			// buffer.
			bool success = true;

			// initialize payload
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_14, 2);

			try
			{
                ////////////////////////////////////////////////////////////////////////
                // This is where any UNIX to Windows endian issues are solved.  All
                // non-fixed length string parameters pose a unique endian issue when
                // passed from UNIX to Windows.  These issues are taken care of here so
                // the string values seen in Windows are good.
                ////////////////////////////////////////////////////////////////////////
                C1Packet.SPayload SwapFILTER_14_ALL = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_14.FILTER_14_ALL);
                // Both string records are built before the buffer is sized, because their lengths
                // feed payloadLength.
                C1Packet.SPayload SwapLabel = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_14.Label);

				// populate the payload with the property data
				UInt32 payloadDataIndex = 0;
				UInt32 payloadLength;
				// The fixed part is 1+16+16+16+1+4 = 54 bytes. The two string records add their
				// own header-reported lengths, so the string payloads are built before the buffer
				// is sized.
				payloadLength = 1 /* FILTER_14_TYPE parameter */ + 16 /* FILTER_14_FCY parameter */ + 16 /* FILTER_14_GAIN parameter */ + 16 /* FILTER_14_BW parameter */ + 1 /* FILTER_14_ENABLE parameter */ + SwapFILTER_14_ALL.Header.PayloadLength /* FILTER_14_ALL parameter */ + 4 /* ID parameter */ + SwapLabel.Header.PayloadLength /* Label parameter */;
				payload.Payload = new byte[payloadLength];

				// FILTER_14_TYPE
				payload.Payload[payloadDataIndex] = _TIMP018ProcessingFILTER_14.FILTER_14_TYPE;
				payloadDataIndex++;

				// FILTER_14_FCY
				BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_14.FILTER_14_FCY).CopyTo(payload.Payload, (int)payloadDataIndex);
				// Each decimal field takes a 16-byte slot, the size of a decimal, but BitConverter
				// writes only the 4 bytes of a float, so the other 12 bytes stay zero from the new
				// array. SetPayloadData advances by the same 16, so both sides must change
				// together.
				payloadDataIndex += 16;

				// FILTER_14_GAIN
				BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_14.FILTER_14_GAIN).CopyTo(payload.Payload, (int)payloadDataIndex);
				payloadDataIndex += 16;

				// FILTER_14_BW
				BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_14.FILTER_14_BW).CopyTo(payload.Payload, (int)payloadDataIndex);
				payloadDataIndex += 16;

				// FILTER_14_ENABLE
				payload.Payload[payloadDataIndex] = _TIMP018ProcessingFILTER_14.FILTER_14_ENABLE;
				payloadDataIndex++;

				// FILTER_14_ALL
				C1Packet.PayloadToByteArray(SwapFILTER_14_ALL).CopyTo(payload.Payload, (int)payloadDataIndex);
				// The advance uses the same header length that sized the buffer. If
				// PayloadToByteArray returns more bytes than that, CopyTo throws and the method
				// returns false.
				payloadDataIndex += SwapFILTER_14_ALL.Header.PayloadLength;

				// ID
				BitConverter.GetBytes(_TIMP018ProcessingFILTER_14.ID).CopyTo(payload.Payload, (int)payloadDataIndex);
				payloadDataIndex += 4;

				// Label
				C1Packet.PayloadToByteArray(SwapLabel).CopyTo(payload.Payload, (int)payloadDataIndex);
				payloadDataIndex += SwapLabel.Header.PayloadLength;

				// calculate the length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// return unsuccessful result
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Sets the property data from the payload buffer.
		/// </summary>
		/// <param name="payload">The payload buffer.</param>
		/// <param name="isCopy">Indicates this set data should be treated like a copy.  Id and label will NOT be overwritten.</param>
		/// <param name="sendNotifications">Indicates whether to send property changed notifications or not.</param>
		/// <returns>A value of true indicates success.</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A payload of another type returns false without touching any field.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_14)
			{
				// If the buffer is too short, an index exception lands in the catch. Fields
				// already assigned keep their new values and nothing is rolled back.
				try
				{
					// Disable sending notifications if specified
					if (!sendNotifications)
					{
						// The flag is per instance, so it also silences any other setter call on
						// this object until it is turned back on below.
						_SendNotification = false;
					}

					// populate the parameters from the payload
					UInt32 payloadDataIndex = 0;

					// FILTER_14_TYPE
					FILTER_14_TYPE = payload.Payload[payloadDataIndex];
					payloadDataIndex++;

					// FILTER_14_FCY
					FILTER_14_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadDataIndex);
					// This stride of 16 must match the one in GetPayloadData, or every later
					// field, including both string records, is read from the wrong offset.
					payloadDataIndex += 16;

					// FILTER_14_GAIN
					FILTER_14_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadDataIndex);
					payloadDataIndex += 16;

					// FILTER_14_BW
					FILTER_14_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadDataIndex);
					payloadDataIndex += 16;

					// FILTER_14_ENABLE
					FILTER_14_ENABLE = payload.Payload[payloadDataIndex];
					payloadDataIndex++;

					// FILTER_14_ALL
					C1Packet.SPayload allPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadDataIndex);
					// If the decoded text is null or longer than 3 UTF-16 characters, the setter
					// ignores it and the previous value stays.
					FILTER_14_ALL = System.Text.Encoding.UTF8.GetString(allPayload.Payload);

					// ID (Ignore for a copy)
					if (!isCopy)
					{
						// The raw value goes through the setter, so anything above ID_Max is
						// clamped.
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadDataIndex);
					}
					// The 4 ID bytes are skipped even for a copy, so the Label record is still
					// read from the right offset.
					payloadDataIndex += 4;

					// Label
					C1Packet.SPayload Label = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadDataIndex);
					// Label is assigned even when isCopy is set; only ID is skipped.
					this.Label = System.Text.Encoding.UTF8.GetString(Label.Payload);

					// If notifications disabled, then reenable and call OnPropertyChanged
					if (!sendNotifications)
					{
						_SendNotification = true;
						// The individual property notifications were suppressed. Listeners get
						// this single name instead and must refresh every field on it.
						OnPropertyChanged("TIMP018ProcessingFILTER_14");
					}
				}
				catch
				{
					_SendNotification = true;
					// return unsuccessful result
					success = false;
				}
			}
			else
			{
				// return unsuccessful result
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Gets the EPAConfig string to create the corresponding EPA descriptor.
		/// </summary>
		/// <param name="configString">The configString passed by value so the added text is retained.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// get full configBeginning
			string configBeginning = string.Format("{0},{1},", (UInt16)17, ID);
			// The beginning ends in a comma, so the overload can append the subblock number
			// directly.
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Gets the EPAConfig string to create the corresponding EPA descriptor.
		/// </summary>
		/// <param name="configBeginning">The EPAConfig string beginning with the BlockID and MacroID.</param>
		/// <param name="configString">The configString passed by value so the added text is retained.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Only the five numeric parameters are written, one line each as
			// "beginning,subblock,param,value". Decimals print with the invariant culture and their
			// stored scale, so 1000.000M gives "1000.000" but the same frequency read from a
			// payload gives "1000".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)17, (UInt16)1, FILTER_14_TYPE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)17, (UInt16)2, FILTER_14_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)17, (UInt16)3, FILTER_14_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)17, (UInt16)4, FILTER_14_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)17, (UInt16)5, FILTER_14_ENABLE);
		}

		/// <summary>
		/// Gets the EPAGroupConfig string to create the corresponding EPA group descriptor.
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString, whereas GetEPAConfigString appends.
			configString = string.Format("{0},{1}", (UInt16)17, ID);
		}

		/// <summary>
		/// Gets the EPAMacro string to create the corresponding EPA macro descriptor.
		/// </summary>
		/// <param name="prefix">The beginning of the string</param>
		/// <param name="subBlockNumber">The subblock number of this element</param>
		/// <param name="parameterNumber">The parameter id of this element</param>
		/// <param name="macrostring">The ouput string containing the macrodescriptor for this element</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string ID = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// For any other subblock or parameter number, macrostring is left exactly as the
			// caller passed it. ID and Label have no case.
			if(subBlockNumber == (UInt32)17)
			{
				switch(parameterNumber)
				{
					case (UInt32)1:
					{
						// Only the prefix and the value are emitted; the subblock and parameter
						// numbers are not part of the output.
						macrostring = string.Format("{0},{1}", prefix, FILTER_14_TYPE);
						break;
					}
					case (UInt32)2:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_14_FCY);
						break;
					}
					case (UInt32)3:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_14_GAIN);
						break;
					}
					case (UInt32)4:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_14_BW);
						break;
					}
					case (UInt32)5:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_14_ENABLE);
						break;
					}
					case (UInt32)6:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_14_ALL);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Gets the EPAPayloadLength.
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3+10+7+7+6+3+0 = 36. Label has no size here and is not part of the text command.
			UInt32 length = FILTER_14_TYPE_MaxParameterSize + FILTER_14_FCY_MaxParameterSize + FILTER_14_GAIN_MaxParameterSize + FILTER_14_BW_MaxParameterSize + FILTER_14_ENABLE_MaxParameterSize + FILTER_14_ALL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Gets the EPACommandPayload, this is the list of comma delimited parameters used to pass into
		/// SendEPACommand().
		/// </summary>
		/// <param name="payload">The output EPA command payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(FILTER_14_TYPE, FILTER_14_TYPE_MaxParameterSize, ((Decimal)FILTER_14_TYPE).ToString().Length);
			// The third argument is the length of the value's text, so 1000.000M gives 8 against a
			// maximum of 10. The text follows the current culture and the stored scale.
			payload += C1Packet.ConvertNumberToString(FILTER_14_FCY, FILTER_14_FCY_MaxParameterSize, ((Decimal)FILTER_14_FCY).ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_14_GAIN, FILTER_14_GAIN_MaxParameterSize, ((Decimal)FILTER_14_GAIN).ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_14_BW, FILTER_14_BW_MaxParameterSize, ((Decimal)FILTER_14_BW).ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_14_ENABLE, FILTER_14_ENABLE_MaxParameterSize, ((Decimal)FILTER_14_ENABLE).ToString().Length);
			// ALL is padded with NUL to 3. SetEPACommandPayload reads exactly 3
			// characters at this point.
			payload += FILTER_14_ALL.PadRight(3, '\0');
		}

		/// <summary>
		/// Sets the EPACommandPayload, this parses the payload string passed to this function and sets all of the
		/// properties.
		/// </summary>
		/// <param name="payload">The EPA command payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			Int32 index = 0;
			// Convert.ToByte rounds to the nearest even integer before the setter clamps, so 11.5
			// becomes 12 and then 11. Values outside 0..255 throw OverflowException instead of
			// clamping.
			FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_14_TYPE_MaxParameterSize));
			// The parsed number goes through the setter, so it is clamped and grid-checked like
			// any other assignment. Fields are read in the same order and widths that
			// GetEPACommandPayload writes.
			FILTER_14_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_14_FCY_MaxParameterSize);
			FILTER_14_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_14_GAIN_MaxParameterSize);
			FILTER_14_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_14_BW_MaxParameterSize);
			FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_14_ENABLE_MaxParameterSize));
			// Exactly 3 characters must remain at the index, or Substring throws
			// ArgumentOutOfRangeException. Trailing '\0' padding is trimmed, so "1\0\0" becomes
			// "1".
			FILTER_14_ALL = payload.Substring(index, 3).Trim('\0');
			index += 3;
		}

		// -----------------------------------------
		// protected functions
		// -----------------------------------------

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="filter_14_type">Proposed FILTER_14_TYPE property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
		{
			bool success = true;
			if (filter_14_type < 0 || filter_14_type > 11)
			{
				// out of range
				success = false;
			}
			else if (((Decimal)filter_14_type % 1 != 0) && (filter_14_type != 11))
			{
				// does not meet precision
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="filter_14_fcy">Proposed FILTER_14_FCY property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidFILTER_14_FCY(decimal filter_14_fcy)
		{
			bool success = true;
			// Both tests work on the value scaled to thousandths and rounded to a whole number.
			// 1000.005 becomes 1000005, which leaves 5 after division by 10 and is rejected.
			// 1000.0004 rounds to 1000000 and passes, and the setter then stores the unrounded
			// value.
			if (Convert.ToInt64(filter_14_fcy * 1000M) < Convert.ToInt64(20000.000M) || Convert.ToInt64(filter_14_fcy * 1000M) > Convert.ToInt64(20000000.000M))
			{
				// out of range
				success = false;
			}
			else if ((Convert.ToInt64(filter_14_fcy * 1000M) % Convert.ToInt64(10.000M) != 0) && (filter_14_fcy != 20000.000M))
			{
				// does not meet precision
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="filter_14_gain">Proposed FILTER_14_GAIN property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidFILTER_14_GAIN(decimal filter_14_gain)
		{
			bool success = true;
			// The range test uses the same scaling as frequency: -15.000 becomes -15000, and the
			// precision test requires a multiple of 10 thousandths, so only 0.01 dB steps are
			// accepted.
			if (Convert.ToInt64(filter_14_gain * 1000M) < Convert.ToInt64(-15000.000M) || Convert.ToInt64(filter_14_gain * 1000M) > Convert.ToInt64(15000.000M))
			{
				// out of range
				success = false;
			}
			else if ((Convert.ToInt64(filter_14_gain * 1000M) % Convert.ToInt64(10.000M) != 0) && (filter_14_gain != 15.000M))
			{
				// does not meet precision
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="filter_14_bw">Proposed FILTER_14_BW property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidFILTER_14_BW(decimal filter_14_bw)
		{
			bool success = true;
			// Bandwidth is checked in thousandths from 50 to 5000, so 0.05 to 5 octaves. Values
			// finer than 0.001 are rounded away only for the check.
			if (Convert.ToInt64(filter_14_bw * 1000M) < Convert.ToInt64(50.000M) || Convert.ToInt64(filter_14_bw * 1000M) > Convert.ToInt64(5000.000M))
			{
				// out of range
				success = false;
			}
			else if ((Convert.ToInt64(filter_14_bw * 1000M) % Convert.ToInt64(1.000M) != 0) && (filter_14_bw != 5.000M))
			{
				// does not meet precision
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="filter_14_enable">Proposed FILTER_14_ENABLE property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
		{
			bool success = true;
			if (filter_14_enable < 0 || filter_14_enable > 2)
			{
				// out of range
				success = false;
			}
			else if (((Decimal)filter_14_enable % 1 != 0) && (filter_14_enable != 2))
			{
				// does not meet precision
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="filter_14_all">Proposed FILTER_14_ALL property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidFILTER_14_ALL(string filter_14_all)
		{
			bool success = true;
			// Length is counted in UTF-16 characters, not bytes. The empty string is accepted.
			if (filter_14_all == null || filter_14_all.Length < 0 || filter_14_all.Length > 3)
			{
				// out of range
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="id">Proposed ID property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidID(UInt32 id)
		{
			bool success = true;
			if (id < 0 || id > 4294967040)
			{
				// out of range
				success = false;
			}
			else if (((Decimal)id % 1 != 0) && (id != 4294967040))
			{
				// does not meet precision
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Validates the new value against the range for the parameter.
		/// </summary>
		/// <param name="label">Proposed Label property value.</param>
		/// <returns>A value of true indicates the value is valid for this parameter, otherwise false.</returns>
		protected bool IsValidLabel(string label)
		{
			bool success = true;
			// Null is rejected, and up to 255 UTF-16 characters are allowed, including none.
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				// out of range
				success = false;
			}

			return success;
		}

		// -----------------------------------------
		// events
		// -----------------------------------------

		/// <summary>
		/// PropertyChanged event used to update bound controls.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when a property is changed.
		/// </summary>
		/// <param name="name">Name of the property to update in the on changed event args.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Events are raised only when a handler exists and notifications are not suppressed by
			// SetPayloadData.
			if (PropertyChanged != null && _SendNotification == true)
			{
				// send notification
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		// -----------------------------------------
		// data structure
		// -----------------------------------------

		/// <summary>
		/// Raw parameter storage.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018ProcessingFILTER_14
		{
			/// <summary>
			/// This struct is only in-memory storage. The binary payload is built field by field in
			/// GetPayloadData, not from this layout.
			/// </summary>
			public byte FILTER_14_TYPE;
			public decimal FILTER_14_FCY;
			public decimal FILTER_14_GAIN;
			public decimal FILTER_14_BW;
			public byte FILTER_14_ENABLE;
			public string FILTER_14_ALL;
			public UInt32 ID;
			public string Label;
		}
	}
}
