/*
 * Holds one filter's eight settings (TYPE, FCY, GAIN, BW, ENABLE, an ALL string, an ID and a
 * Label). It converts them to and from three forms: a binary packet payload of type 1005,
 * comma-separated EPA config and macro text under sub-block 14, and a fixed-width command string.
 * Every value passes through its property setter, which clamps numbers to static Min/Max limits
 * and checks the step grid. A failed check is ignored silently and the old value stays;
 * PropertyChanged is raised only when a value is stored. The static members supply the limits,
 * defaults, parameter numbers and field widths that keep each reader aligned with its matching
 * writer. A private flag lets SetPayloadData mute per-property notifications and raise one
 * combined notification after a bulk load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;


namespace AlmeLia
{
	//===================================================================================
	public class CTIMP013ProcessingFILTER_11 : INotifyPropertyChanged
	{
		/// <summary>
		/// Private backing store for all eight values. Properties, Equals and the payload writers
		/// read its fields directly, while writes come only from the setters and the constructor's
		/// two string initialisations.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013ProcessingFILTER_11
		{
			public byte FILTER_11_TYPE;
			/// <summary>
			/// Held as decimal here, but GetPayloadData narrows it to a 4-byte float and
			/// SetPayloadData widens it back, so the binary form keeps about seven significant
			/// digits.
			/// </summary>
			public decimal FILTER_11_FCY;
			public decimal FILTER_11_GAIN;
			public decimal FILTER_11_BW;
			public byte FILTER_11_ENABLE;
			public string FILTER_11_ALL;
			/// <summary>
			/// SetPayloadData skips ID when isCopy is true, and neither command-string method reads
			/// or writes it.
			/// </summary>
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Its decimals and integers start at zero until SetDefaultValues runs, which leaves FCY
		/// below its 20.000 minimum for that short moment.
		/// </summary>
		private STIMP013ProcessingFILTER_11 _TIMP013ProcessingFILTER_11;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a muted load
		/// and sets it back both on success and in its catch block.
		/// </summary>
		private bool _SendNotification = true;

		public CTIMP013ProcessingFILTER_11()
		{
			// Both strings are made non-null before the virtual SetDefaultValues runs, so they
			// hold string.Empty even if an override leaves them unset.
			_TIMP013ProcessingFILTER_11.FILTER_11_ALL = string.Empty;
			_TIMP013ProcessingFILTER_11.Label = string.Empty;
			// Defaults go through the setters and are clamped and checked like any other input.
			// Because this runs inside the constructor, the event has no subscribers yet and
			// nothing is delivered.
			SetDefaultValues();
		}

		public CTIMP013ProcessingFILTER_11(CTIMP013ProcessingFILTER_11 timp013processingfilter_11)
			: this()
		{
			// Starts from defaults, then copies all eight values, ID and Label included, through
			// the setters. A null source throws NullReferenceException at the first read.
			SetValues(timp013processingfilter_11);
		}

		~CTIMP013ProcessingFILTER_11()
		{
		}

		#region Properties
		/// <summary>
		/// Out-of-range input is clamped first, so 200 becomes 11 (TYPE_Max). The clamped value
		/// always passes IsValidFILTER_11_TYPE, so every byte ends up stored and notified.
		/// </summary>
		public byte FILTER_11_TYPE
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.FILTER_11_TYPE;
			}
			set
			{
				byte temp = value;

				if (temp > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Max)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Max;
				}
				if (temp < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Min)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Min;
				}

				if (IsValidFILTER_11_TYPE(temp))
				{
					_TIMP013ProcessingFILTER_11.FILTER_11_TYPE = temp;
					OnPropertyChanged("FILTER_11_TYPE");
				}
			}
		}
		/// <summary>
		/// Input is clamped, then checked against the step grid. For example, 25000 becomes
		/// 20000.000 and is stored, and 5 becomes 20.000. But 1000.005 is in range yet off the
		/// 0.010 grid, so it is rejected: the old value stays and no PropertyChanged is raised.
		/// </summary>
		public decimal FILTER_11_FCY
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.FILTER_11_FCY;
			}
			set
			{
				decimal temp = value;

				if (temp > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Max)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Max;
				}
				if (temp < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Min)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Min;
				}

				if (IsValidFILTER_11_FCY(temp))
				{
					_TIMP013ProcessingFILTER_11.FILTER_11_FCY = temp;
					OnPropertyChanged("FILTER_11_FCY");
				}
			}
		}
		/// <summary>
		/// The range is -15.000 to 15.000 in 0.010 steps. For example, -20 is clamped to -15.000,
		/// while -2.345 is rejected and the previous gain is kept.
		/// </summary>
		public decimal FILTER_11_GAIN
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.FILTER_11_GAIN;
			}
			set
			{
				decimal temp = value;

				if (temp > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Max)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Max;
				}
				if (temp < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Min)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Min;
				}

				if (IsValidFILTER_11_GAIN(temp))
				{
					_TIMP013ProcessingFILTER_11.FILTER_11_GAIN = temp;
					OnPropertyChanged("FILTER_11_GAIN");
				}
			}
		}
		/// <summary>
		/// Clamped to 0.050 through 5.000, so 7 is stored as 5.000 and 0.01 as 0.050. The 0.001
		/// step accepts any in-range value, so clamping is the only change made.
		/// </summary>
		public decimal FILTER_11_BW
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.FILTER_11_BW;
			}
			set
			{
				decimal temp = value;

				if (temp > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Max)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Max;
				}
				if (temp < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Min)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Min;
				}

				if (IsValidFILTER_11_BW(temp))
				{
					_TIMP013ProcessingFILTER_11.FILTER_11_BW = temp;
					OnPropertyChanged("FILTER_11_BW");
				}
			}
		}
		/// <summary>
		/// Clamped to 0 through 2, so input 9 is stored as 2. As with TYPE, every byte is stored
		/// after clamping.
		/// </summary>
		public byte FILTER_11_ENABLE
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE;
			}
			set
			{
				byte temp = value;

				if (temp > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Max)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Max;
				}
				if (temp < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Min)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Min;
				}

				if (IsValidFILTER_11_ENABLE(temp))
				{
					_TIMP013ProcessingFILTER_11.FILTER_11_ENABLE = temp;
					OnPropertyChanged("FILTER_11_ENABLE");
				}
			}
		}
		/// <summary>
		/// Strings are not clamped: null or anything longer than 3 characters fails
		/// IsValidFILTER_11_ALL and is ignored, keeping the previous text. This limit also keeps
		/// the NUL-padded field in GetEPACommandPayload exactly 3 characters wide.
		/// </summary>
		public string FILTER_11_ALL
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.FILTER_11_ALL;
			}
			set
			{
				string temp = value;

				if (IsValidFILTER_11_ALL(temp))
				{
					_TIMP013ProcessingFILTER_11.FILTER_11_ALL = temp;
					OnPropertyChanged("FILTER_11_ALL");
				}
			}
		}
		/// <summary>
		/// Values above 0xFFFFFF00 are clamped down to it, so 0xFFFFFFFF is stored as 0xFFFFFF00.
		/// No uint is rejected.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.ID;
			}
			set
			{
				uint temp = value;

				if (temp > AlmeLia.CTIMP013ProcessingFILTER_11.ID_Max)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.ID_Max;
				}
				if (temp < AlmeLia.CTIMP013ProcessingFILTER_11.ID_Min)
				{
					temp = AlmeLia.CTIMP013ProcessingFILTER_11.ID_Min;
				}
				
				if (IsValidID(temp))
				{
					_TIMP013ProcessingFILTER_11.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Null or text longer than 255 characters is ignored without error. The empty string is
		/// accepted because Label_Min is 0.
		/// </summary>
		public string Label
		{
			get
			{
				return _TIMP013ProcessingFILTER_11.Label;
			}
			set
			{
				string temp = value;

				if (IsValidLabel(temp))
				{
					_TIMP013ProcessingFILTER_11.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion

		#region System Variables
		/// <summary>
		/// Each property has the same eleven static members. Max and Min drive the setters and
		/// validators, and Increment sets the step grid. Default feeds SetDefaultValues,
		/// ParameterNumber keys the EPA config and macro strings, and MaxParameterSize gives each
		/// field's width in the command string.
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
				return 0;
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
		public static bool FILTER_11_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_11_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_11_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		/// <summary>
		/// Parameter numbers run 1 to 6 over TYPE, FCY, GAIN, BW, ENABLE and ALL. GetEPAMacroString
		/// matches all six, while GetEPAConfigString writes only the first five.
		/// </summary>
		public static uint FILTER_11_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint FILTER_11_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_11_TYPE_PropertyID
		{
			get
			{
				return 360;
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
		public static decimal FILTER_11_FCY_Increment
		{
			get
			{
				// The validators scale by 1000, so this step becomes 10 thousandths: a value is on
				// the grid when its rounded thousandths count divides by 10.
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
		public static bool FILTER_11_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_11_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_11_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		public static uint FILTER_11_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint FILTER_11_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		public static uint FILTER_11_FCY_PropertyID
		{
			get
			{
				return 361;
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
		public static bool FILTER_11_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_11_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_11_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		public static uint FILTER_11_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_11_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_11_GAIN_PropertyID
		{
			get
			{
				return 362;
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
				// Scaled by 1000 this is 1, and every whole number divides by 1, so for BW the
				// step test never rejects anything.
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
		public static bool FILTER_11_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_11_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_11_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		public static uint FILTER_11_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint FILTER_11_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_11_BW_PropertyID
		{
			get
			{
				return 363;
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
				return 0;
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
		public static bool FILTER_11_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_11_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_11_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static uint FILTER_11_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint FILTER_11_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_11_ENABLE_PropertyID
		{
			get
			{
				return 364;
			}
		}
		/// <summary>
		/// For ALL, Max and Min bound the string length in characters, not a numeric value.
		/// </summary>
		public static uint FILTER_11_ALL_Max
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_11_ALL_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint FILTER_11_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		public static uint FILTER_11_ALL_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_11_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_11_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_11_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_11_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		public static uint FILTER_11_ALL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_11_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_11_ALL_PropertyID
		{
			get
			{
				return 365;
			}
		}
		/// <summary>
		/// Upper bound that the ID setter clamps to. It is also the one value the step test always
		/// lets through.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 0xFFFFFF00;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ID_Description
		{
			get
			{
				return string.Empty;
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		/// <summary>
		/// Maximum Label length in characters, checked by IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255;
			}
		}
		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Label_Description
		{
			get
			{
				return string.Empty;
			}
		}
		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Each assignment goes through its setter, so an attached handler sees one notification
		/// per property. The method is virtual and is called from the constructor, so an override
		/// runs before any derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_11_TYPE = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Default;
			FILTER_11_FCY = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Default;
			FILTER_11_GAIN = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Default;
			FILTER_11_BW = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Default;
			FILTER_11_ENABLE = AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Default;
			FILTER_11_ALL = string.Empty;
			ID = AlmeLia.CTIMP013ProcessingFILTER_11.ID_Default;
			Label = string.Empty;
		}

		/// <summary>
		/// Copies all eight values, ID and Label included, through the setters, and each raises its
		/// own PropertyChanged when stored. A null argument throws NullReferenceException.
		/// </summary>
		public void SetValues(AlmeLia.CTIMP013ProcessingFILTER_11 timp013processingfilter_11)
		{
			FILTER_11_TYPE = timp013processingfilter_11.FILTER_11_TYPE;
			FILTER_11_FCY = timp013processingfilter_11.FILTER_11_FCY;
			FILTER_11_GAIN = timp013processingfilter_11.FILTER_11_GAIN;
			FILTER_11_BW = timp013processingfilter_11.FILTER_11_BW;
			FILTER_11_ENABLE = timp013processingfilter_11.FILTER_11_ENABLE;
			FILTER_11_ALL = timp013processingfilter_11.FILTER_11_ALL;
			ID = timp013processingfilter_11.ID;
			Label = timp013processingfilter_11.Label;
		}

		/// <summary>
		/// Compares the two backing structs field by field, ID and Label included; null or any
		/// other type gives false. Strings use ordinal ==, and decimals compare by value, so
		/// 1000.000 equals 1000.
		/// </summary>
		public override bool Equals(object other)
		{
			bool ret = false;

			if (other is AlmeLia.CTIMP013ProcessingFILTER_11)
			{
				AlmeLia.CTIMP013ProcessingFILTER_11 ctimp013processingfilter_11 = (AlmeLia.CTIMP013ProcessingFILTER_11)other;

				ret = true;
				ret &= (_TIMP013ProcessingFILTER_11.FILTER_11_TYPE.Equals(ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.FILTER_11_TYPE));
				ret &= (_TIMP013ProcessingFILTER_11.FILTER_11_FCY.Equals(ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.FILTER_11_FCY));
				ret &= (_TIMP013ProcessingFILTER_11.FILTER_11_GAIN.Equals(ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.FILTER_11_GAIN));
				ret &= (_TIMP013ProcessingFILTER_11.FILTER_11_BW.Equals(ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.FILTER_11_BW));
				ret &= (_TIMP013ProcessingFILTER_11.FILTER_11_ENABLE.Equals(ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.FILTER_11_ENABLE));
				ret &= (_TIMP013ProcessingFILTER_11.FILTER_11_ALL == ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.FILTER_11_ALL);
				ret &= (_TIMP013ProcessingFILTER_11.ID.Equals(ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.ID));
				ret &= (_TIMP013ProcessingFILTER_11.Label == ctimp013processingfilter_11._TIMP013ProcessingFILTER_11.Label);
			}

			return ret;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool ret = false;

			ret |= (IsValidFILTER_11_TYPE(_TIMP013ProcessingFILTER_11.FILTER_11_TYPE));
			ret |= (IsValidFILTER_11_FCY(_TIMP013ProcessingFILTER_11.FILTER_11_FCY));
			ret |= (IsValidFILTER_11_GAIN(_TIMP013ProcessingFILTER_11.FILTER_11_GAIN));
			ret |= (IsValidFILTER_11_BW(_TIMP013ProcessingFILTER_11.FILTER_11_BW));
			ret |= (IsValidFILTER_11_ENABLE(_TIMP013ProcessingFILTER_11.FILTER_11_ENABLE));
			ret |= (IsValidFILTER_11_ALL(_TIMP013ProcessingFILTER_11.FILTER_11_ALL));
			ret |= (IsValidID(_TIMP013ProcessingFILTER_11.ID));
			ret |= (IsValidLabel(_TIMP013ProcessingFILTER_11.Label));

			return ret;
		}

		/// <summary>
		/// Builds a binary payload in this order: the fixed fields, then the ALL sub-payload, ID,
		/// and the Label sub-payload. The out parameter is initialised before the try, so callers
		/// receive a payload even when an exception makes the method return false.
		/// </summary>
		public virtual bool GetPayloadData(out AlmeLia.C1Packet.SPayload payload)
		{
			bool ret = true;

			// Type 1005 is the value SetPayloadData insists on before it reads anything.
			AlmeLia.C1Packet.InitPayload(out payload, 1005, 2);
			try
			{
				AlmeLia.C1Packet.SPayload FILTER_11_ALL_Payload = AlmeLia.C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_11.FILTER_11_ALL, 0);
				AlmeLia.C1Packet.SPayload Label_Payload = AlmeLia.C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_11.Label, 0);


				uint currentLocation = 0;
				// The fixed part of 50 is 1 byte for TYPE, three 16-byte slots for FCY, GAIN and
				// BW, and 1 byte for ENABLE. The 4 bytes are for ID.
				uint totalPayloadLength = 50 + FILTER_11_ALL_Payload.Header.PayloadLength + (uint) 4 + Label_Payload.Header.PayloadLength;
				payload.Payload = new byte[totalPayloadLength];


				// Resulting offsets: TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, and
				// the ALL sub-payload from 50.
				payload.Payload[currentLocation++] = _TIMP013ProcessingFILTER_11.FILTER_11_TYPE;
				// Each decimal is narrowed to a 4-byte float. The cursor then advances 16, so the
				// slot's other 12 bytes stay as the zeros of the freshly allocated array.
				BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_11.FILTER_11_FCY).CopyTo(payload.Payload, currentLocation); currentLocation += 16;
				BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_11.FILTER_11_GAIN).CopyTo(payload.Payload, currentLocation); currentLocation += 16;
				BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_11.FILTER_11_BW).CopyTo(payload.Payload, currentLocation); currentLocation += 16;
				payload.Payload[currentLocation++] = _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE;
				AlmeLia.C1Packet.PayloadToByteArray(FILTER_11_ALL_Payload).CopyTo(payload.Payload, currentLocation); currentLocation += FILTER_11_ALL_Payload.Header.PayloadLength;
				// BitConverter writes the ID's four bytes in the machine's byte order, and
				// SetPayloadData reads them back the same way.
				BitConverter.GetBytes(_TIMP013ProcessingFILTER_11.ID).CopyTo(payload.Payload, currentLocation); currentLocation += 4;
				AlmeLia.C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, currentLocation); currentLocation += Label_Payload.Header.PayloadLength;

				AlmeLia.C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Reads a type-1005 payload at the same offsets GetPayloadData writes. Every value goes
		/// through its setter, so a float that converts to a value off the step grid keeps the
		/// previous value instead of failing the call.
		/// </summary>
		public virtual bool SetPayloadData(AlmeLia.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;

			if (payload.Header.PayloadType == 1005)
			{
				try
				{
					// With sendNotifications false, per-property events are muted for the whole
					// load and replaced at the end by a single event named
					// TIMP013ProcessingFILTER_11.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}

					uint currentLocation = 0;
					FILTER_11_TYPE = payload.Payload[currentLocation++];
					FILTER_11_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentLocation); currentLocation += 16;
					FILTER_11_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentLocation); currentLocation += 16;
					FILTER_11_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentLocation); currentLocation += 16;
					FILTER_11_ENABLE = payload.Payload[currentLocation++];
					// ByteArrayToPayload advances currentLocation through its ref argument, so no
					// manual step follows it, unlike the fixed-size fields.
					AlmeLia.C1Packet.SPayload FILTER_11_ALL_Payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					FILTER_11_ALL = Encoding.UTF8.GetString(FILTER_11_ALL_Payload.Payload);
					// When isCopy is true the source ID is skipped and the receiving object keeps
					// its own. The four bytes are still stepped over so that the Label sub-payload
					// is read from the right offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)currentLocation);
					}
					currentLocation += 4;
					AlmeLia.C1Packet.SPayload Label_Payload = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref currentLocation);
					Label = Encoding.UTF8.GetString(Label_Payload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013ProcessingFILTER_11");
					}
				}
				catch
				{
					// A short or malformed array throws before this point. Fields assigned before
					// the failure keep their new values, and notifications are unmuted so later
					// changes are reported.
					_SendNotification = true;
					ret = false;
				}
			}
			else
			{
				// A payload of any other type is refused before any field changes.
				ret = false;
			}

			return ret;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is sub-block 14 followed by this object's ID, so ID 7 gives "14,7,".
			string configBeginning = string.Format("{0},{1},", 14, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line for each of the five numeric parameters; ALL, ID
			// and Label are not written. With prefix "14,7," and the default FCY, the second line
			// is "14,7,14,2,1000.000".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_ParameterNumber, FILTER_11_TYPE);
			// Decimals are formatted with the invariant culture, so the separator is always a
			// period whatever the machine's locale.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_ParameterNumber, FILTER_11_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_ParameterNumber, FILTER_11_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_ParameterNumber, FILTER_11_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_ParameterNumber, FILTER_11_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString instead of appending to it, so
			// ID 7 gives exactly "14,7".
			configString = string.Format("{0},{1}", 14, ID);
		}

		/// <summary>
		/// Acts only for sub-block 14 with parameter numbers 1 to 6; any other pair leaves
		/// macrostring unchanged. The result is the prefix, a comma and the current value, so
		/// parameter 4 with the default BW gives the prefix followed by ",0.330".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 14)
			{
				if (parameterNumber == AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, FILTER_11_TYPE);
				}
				else if (parameterNumber == AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_FCY);
				}
				else if (parameterNumber == AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_GAIN);
				}
				else if (parameterNumber == AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_ParameterNumber)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_11_BW);
				}
				else if (parameterNumber == AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, FILTER_11_ENABLE);
				}
				else if (parameterNumber == AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ALL_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, FILTER_11_ALL);
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This is the sum of the fixed widths: 3+10+7+7+6+3+0 = 36, the same total that
			// SetEPACommandPayload consumes.
			uint totalPayloadLength = 0;
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize;
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_MaxParameterSize;
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_MaxParameterSize;
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_MaxParameterSize;
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize;
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ALL_MaxParameterSize;
			// ID_MaxParameterSize is 0, matching that neither command-string method reads or
			// writes ID.
			totalPayloadLength += AlmeLia.CTIMP013ProcessingFILTER_11.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalPayloadLength);
		}

		/// <summary>
		/// Appends to payload, so any text already in it stays in front. ID and Label are not part
		/// of this string.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The widths come from the MaxParameterSize constants. SetEPACommandPayload
			// depends on this exact order.
			payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_11_TYPE, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
			payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_11_FCY, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_MaxParameterSize, FILTER_11_FCY.ToString().Length);
			payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_11_GAIN, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_MaxParameterSize, FILTER_11_GAIN.ToString().Length);
			payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_11_BW, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_MaxParameterSize, FILTER_11_BW.ToString().Length);
			payload += AlmeLia.C1Packet.ConvertNumberToString(FILTER_11_ENABLE, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
			// ALL is appended NUL-padded to its fixed width of 3 characters.
			payload += FILTER_11_ALL.PadRight((int)AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ALL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Has no exception handling. A parsed TYPE or ENABLE outside 0 to 255 makes Convert.ToByte
		/// throw OverflowException, and a string too short for the final 3 characters makes
		/// Substring throw. Numeric values still pass through the setters, so a parsed TYPE of 40
		/// is stored as 11.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int currentLocation = 0;
			// Fields are read in the same order and at the same fixed widths that
			// GetEPACommandPayload writes them: 3, 10, 7, 7 and 6 characters, then 3 for ALL.
			FILTER_11_TYPE = Convert.ToByte(AlmeLia.C1Packet.ConvertStringToNumber(payload, ref currentLocation, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize));
			FILTER_11_FCY = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref currentLocation, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_MaxParameterSize);
			FILTER_11_GAIN = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref currentLocation, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_MaxParameterSize);
			FILTER_11_BW = AlmeLia.C1Packet.ConvertStringToNumber(payload, ref currentLocation, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_MaxParameterSize);
			FILTER_11_ENABLE = Convert.ToByte(AlmeLia.C1Packet.ConvertStringToNumber(payload, ref currentLocation, AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize));
			// Trim strips NUL padding from both ends, so a 1 followed by two NULs becomes "1".
			FILTER_11_ALL = payload.Substring(currentLocation, 3).Trim(new char[] { '\0' });
			currentLocation += 3;
		}
		#endregion

		#region isValid Prototypes
		/// <summary>
		/// Checks the range 0 to 11. The step is 1, which every byte meets, so the range alone
		/// decides.
		/// </summary>
		protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
		{
			bool ret = true;

			if ((filter_11_type < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Min) || (filter_11_type > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Max))
			{
				ret = false;
			}
			else if ((filter_11_type % (byte)1 != 0) && (filter_11_type != AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_TYPE_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Works in integer thousandths: the value times 1000 is rounded to an Int64, tested
		/// against 20000 through 20000000, and tested for divisibility by 10. For example, 1000.015
		/// gives 1000015 with remainder 5, so false; 1000.0104 rounds to 1000010, so true. Because
		/// of the rounding, 19.9996 would pass as 20000, though the setters clamp before calling
		/// this.
		/// </summary>
		protected bool IsValidFILTER_11_FCY(decimal filter_11_fcy)
		{
			bool ret = true;

			if ((Convert.ToInt64(filter_11_fcy * (decimal)1000) < Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Min * (decimal)1000)) ||
				(Convert.ToInt64(filter_11_fcy * (decimal)1000) > Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Max * (decimal)1000)))
			{
				ret = false;
			}
			else if ((Convert.ToInt64(filter_11_fcy * (decimal)1000) % Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Increment * (decimal)1000) != 0) &&
					 (filter_11_fcy != AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_FCY_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Same thousandths test over -15000 through 15000 with step 10. C# remainders keep the
		/// sign, so -2.345 gives -2345 % 10 = -5, which is nonzero and rejected.
		/// </summary>
		protected bool IsValidFILTER_11_GAIN(decimal filter_11_gain)
		{
			bool ret = true;

			if ((Convert.ToInt64(filter_11_gain * (decimal)1000) < Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Min * (decimal)1000)) ||
				(Convert.ToInt64(filter_11_gain * (decimal)1000) > Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Max * (decimal)1000)))
			{
				ret = false;
			}
			else if ((Convert.ToInt64(filter_11_gain * (decimal)1000) % Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Increment * (decimal)1000) != 0) &&
					 (filter_11_gain != AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_GAIN_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Only the range of 50 through 5000 thousandths decides here. The test uses the rounded
		/// figure while the setter stores the unrounded input, so 0.3304 is tested as 330 but kept
		/// as 0.3304.
		/// </summary>
		protected bool IsValidFILTER_11_BW(decimal filter_11_bw)
		{
			bool ret = true;

			if ((Convert.ToInt64(filter_11_bw * (decimal)1000) < Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Min * (decimal)1000)) ||
				(Convert.ToInt64(filter_11_bw * (decimal)1000) > Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Max * (decimal)1000)))
			{
				ret = false;
			}
			else if ((Convert.ToInt64(filter_11_bw * (decimal)1000) % Convert.ToInt64(AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Increment * (decimal)1000) != 0) &&
					 (filter_11_bw != AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_BW_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Checks the range 0 to 2. As with TYPE, a step of 1 never rejects a byte.
		/// </summary>
		protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
		{
			bool ret = true;

			if ((filter_11_enable < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Min) || (filter_11_enable > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Max))
			{
				ret = false;
			}
			else if ((filter_11_enable % (byte)1 != 0) && (filter_11_enable != AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ENABLE_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Checks length only: null fails, and because ALL_Min is 0 the empty string passes. The
		/// characters themselves are not inspected.
		/// </summary>
		protected bool IsValidFILTER_11_ALL(string filter_11_all)
		{
			bool ret = true;

			if ((filter_11_all == null) || (filter_11_all.Length < AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ALL_Min) || (filter_11_all.Length > AlmeLia.CTIMP013ProcessingFILTER_11.FILTER_11_ALL_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Accepts every uint up to 0xFFFFFF00; the step of 1 never rejects.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;

			if ((id < AlmeLia.CTIMP013ProcessingFILTER_11.ID_Min) || (id > AlmeLia.CTIMP013ProcessingFILTER_11.ID_Max))
			{
				ret = false;
			}
			else if ((id % (uint)1 != 0) && (id != AlmeLia.CTIMP013ProcessingFILTER_11.ID_Max))
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Checks length only: null fails, the empty string passes, and anything from 0 to 255
		/// characters is accepted.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool ret = true;

			if ((label == null) || (label.Length < AlmeLia.CTIMP013ProcessingFILTER_11.Label_Min) || (label.Length > AlmeLia.CTIMP013ProcessingFILTER_11.Label_Max))
			{
				ret = false;
			}

			return ret;
		}
		#endregion
		#region Event Handling
		public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData has not muted
        /// notifications. The name is the property's name, or TIMP013ProcessingFILTER_11 after a
        /// muted bulk load.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
		{
            if (PropertyChanged != null)
            {
                if(_SendNotification)
				{
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
				}
            }
        }
		#endregion
	} 
}
