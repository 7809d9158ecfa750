/*
 * Holds the eight parameters of one output line filter block in a private struct and moves them
 * between that struct and several outside forms: a binary network payload of type 701, config and
 * macro text lines, and a fixed-width command string. Each public setter first clamps its input to
 * the static Min/Max metadata, then runs the matching IsValid validator, and only then stores the
 * value and raises PropertyChanged. A value that fails validation is silently dropped and the old
 * value is kept. The constructors, SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through these setters, so they share the same clamping and
 * checks, while the _SendNotification flag lets SetPayloadData mute the per-property events and
 * raise one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices; 
using System.Text;


//
//IXDEZO Device Protocol Description Language (IXDEZO-DPDL) v1.6
//IXDEZO DPDL Protocol Files
//Protocol ID: EPATIMP2
//Device ID: TIMP017
//Object ID: OUTPUTLINEFILTER_1
//Object Label: OUTPUT LINE FILTER 1
//Label: OUTPUT LINE FILTER 1
//

namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged so that bound listeners see each accepted change; a
	/// rejected value raises no event.
	/// </summary>
	public class CTIMP017OutputLineFILTER_1: INotifyPropertyChanged
	{
		//local data structure for payload, in order as defined in the DPDL
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)] 
		private struct STIMP017OutputLineFILTER_1
		{
			/// <summary>
			/// The field order here matches the order in which GetPayloadData writes and
			/// SetPayloadData reads. The byte payload is built field by field in those methods
			/// rather than from this struct's memory layout.
			/// </summary>
			public byte FILTER_1_TYPE;
			public decimal FILTER_1_FCY;
			public decimal TIMP017OutputLineFILTER_1_FILTER_1_GAIN;
			public decimal FILTER_1_BW;
			public byte FILTER_1_ENABLE;
			public string FILTER_1_ALL;
			public uint ID;
			public string Label;
		}

		//data structure
		private STIMP017OutputLineFILTER_1 _TIMP017OutputLineFILTER_1 = new STIMP017OutputLineFILTER_1();

		//flag to block/allow notifications
		private bool _SendNotification = true;

		//constructor with default initialization
		public CTIMP017OutputLineFILTER_1()
		{
			//initialize string values first if they have values
			_TIMP017OutputLineFILTER_1.FILTER_1_ALL = String.Empty;
			// Both strings get non-null values before SetDefaultValues runs; the setters then
			// store empty strings, which pass validation because their minimum length is 0.
			_TIMP017OutputLineFILTER_1.Label = String.Empty;

			//set defaults
			SetDefaultValues();
		}


		/// <summary>
		/// Runs the default constructor first, so the defaults are in place, then copies every
		/// field through the setters; a null argument throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP017OutputLineFILTER_1(CTIMP017OutputLineFILTER_1 timp017outputlinefilter_1): this()
		{
			SetValues(timp017outputlinefilter_1);
		}


		//desctructor
		~CTIMP017OutputLineFILTER_1()
		{
		}


		/// <summary>
		/// The numeric properties share this setter pattern: clamp to Min/Max, validate the clamped
		/// value, then store it and notify. With a Max of 11, setting 20 stores 11; the byte Min of
		/// 0 can never be undercut.
		/// </summary>
		public byte FILTER_1_TYPE
		{
			get
			{
				return _TIMP017OutputLineFILTER_1.FILTER_1_TYPE;
			}
			set
			{
				byte newValue = value;
				//limit to min and max
				if (newValue > FILTER_1_TYPE_Max)
				{
					newValue = FILTER_1_TYPE_Max;
				}
				if (newValue < FILTER_1_TYPE_Min)
				{
					newValue = FILTER_1_TYPE_Min;
				}

				// Clamping has already enforced the range, so only the step rule could fail here;
				// with an increment of 1 it always passes.
				if (IsValidFILTER_1_TYPE(newValue))
				{
					_TIMP017OutputLineFILTER_1.FILTER_1_TYPE = newValue;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}

		public decimal FILTER_1_FCY
		{
			get
			{
				
				return _TIMP017OutputLineFILTER_1.FILTER_1_FCY;
			}
			set
			{
				decimal newValue = value;
				//limit to min and max
				if (newValue > FILTER_1_FCY_Max)
				{
					newValue = FILTER_1_FCY_Max;
				}
				if (newValue < FILTER_1_FCY_Min)
				{
					newValue = FILTER_1_FCY_Min;
				}

				// A value inside the range but off the 0.01 step fails here and is dropped,
				// leaving the previous frequency in place: 1000.005 is rejected, while 1000.01 is
				// stored.
				if (IsValidFILTER_1_FCY(newValue))
				{
					_TIMP017OutputLineFILTER_1.FILTER_1_FCY = newValue;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}

		/// <summary>
		/// Accepts -15 to 24 in steps of 0.01; setting -20 is clamped to -15 before validation and
		/// then stored.
		/// </summary>
		public decimal TIMP017OutputLineFILTER_1_FILTER_1_GAIN
		{
			get
			{
				
				return _TIMP017OutputLineFILTER_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN;
			}
			set
			{
				decimal newValue = value;
				//limit to min and max
				if (newValue > TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Max)
				{
					newValue = TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Max;
				}
				if (newValue < TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Min)
				{
					newValue = TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Min;
				}

				if (IsValidTIMP017OutputLineFILTER_1_FILTER_1_GAIN(newValue))
				{
					_TIMP017OutputLineFILTER_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN = newValue;
					OnPropertyChanged("TIMP017OutputLineFILTER_1_FILTER_1_GAIN");
				}
			}
		}

		/// <summary>
		/// The range is 0.05 to 5 with a 0.001 step; setting 0.01 is raised to 0.05 and stored.
		/// </summary>
		public decimal FILTER_1_BW
		{
			get
			{
				
				return _TIMP017OutputLineFILTER_1.FILTER_1_BW;
			}
			set
			{
				decimal newValue = value;
				//limit to min and max
				if (newValue > FILTER_1_BW_Max)
				{
					newValue = FILTER_1_BW_Max;
				}
				if (newValue < FILTER_1_BW_Min)
				{
					newValue = FILTER_1_BW_Min;
				}

				if (IsValidFILTER_1_BW(newValue))
				{
					_TIMP017OutputLineFILTER_1.FILTER_1_BW = newValue;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}

		/// <summary>
		/// The range is 0 to 2; any larger byte is clamped to 2, so every input ends up stored.
		/// </summary>
		public byte FILTER_1_ENABLE
		{
			get
			{
				return _TIMP017OutputLineFILTER_1.FILTER_1_ENABLE;
			}
			set
			{
				byte newValue = value;
				//limit to min and max
				if (newValue > FILTER_1_ENABLE_Max)
				{
					newValue = FILTER_1_ENABLE_Max;
				}
				if (newValue < FILTER_1_ENABLE_Min)
				{
					newValue = FILTER_1_ENABLE_Min;
				}

				if (IsValidFILTER_1_ENABLE(newValue))
				{
					_TIMP017OutputLineFILTER_1.FILTER_1_ENABLE = newValue;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}

		/// <summary>
		/// Strings are neither clamped nor trimmed: a null, or a string longer than three
		/// characters, is rejected outright and the old value stays.
		/// </summary>
		public string FILTER_1_ALL
		{
			get
			{
				return _TIMP017OutputLineFILTER_1.FILTER_1_ALL;
			}
			set
			{
				string newValue = value;
				if (IsValidFILTER_1_ALL(newValue))
				{
					_TIMP017OutputLineFILTER_1.FILTER_1_ALL = newValue;
					OnPropertyChanged("FILTER_1_ALL");
				}
			}
		}

		/// <summary>
		/// Values above ID_Max are clamped down to it, and with Min 0 and step 1 every uint input
		/// ends up stored.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017OutputLineFILTER_1.ID;
			}
			set
			{
				uint newValue = value;
				//limit to min and max
				if (newValue > ID_Max)
				{
					newValue = ID_Max;
				}
				if (newValue < ID_Min)
				{
					newValue = ID_Min;
				}

				if (IsValidID(newValue))
				{
					_TIMP017OutputLineFILTER_1.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Accepts non-null strings of up to 255 characters; longer strings are ignored, not
		/// truncated.
		/// </summary>
		public string Label
		{
			get
			{
				return _TIMP017OutputLineFILTER_1.Label;
			}
			set
			{
				string newValue = value;
				if (IsValidLabel(newValue))
				{
					_TIMP017OutputLineFILTER_1.Label = newValue;
					OnPropertyChanged("Label");
				}
			}
		}


		#region Property Metadata
		/// <summary>
		/// Each parameter has static metadata. Min and Max drive the setter clamps and validators,
		/// Increment drives the step check, and ParameterNumber matches the number written into
		/// that parameter's config line.
		/// </summary>
		public static byte FILTER_1_TYPE_Max
		{
			get
			{
				return 11;
			}
		}
		public static byte FILTER_1_TYPE_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte FILTER_1_TYPE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_1_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_1_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_1_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		public static uint FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// This is the field width in characters in the command text. It is used by
		/// Get/SetEPACommandPayload and summed in GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_TYPE_PropertyID
		{
			get
			{
				return 0x1d;
			}
		}
		public static decimal FILTER_1_FCY_Max
		{
			get
			{
				// Decimal limits are written as integer thousandths divided by 1000, so this
				// maximum is 20000 and the minimum below is 20.
				return ((decimal)20000000/1000);
			}
		}
		public static decimal FILTER_1_FCY_Min
		{
			get
			{
				return ((decimal)20000/1000);
			}
		}

		public static decimal FILTER_1_FCY_Default
		{
			get
			{
				return ((decimal)1000000/1000);
			}
		}
		public static decimal FILTER_1_FCY_Increment
		{
			get
			{
				return ((decimal)10/1000);
			}
		}
		public static byte FILTER_1_FCY_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool FILTER_1_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		public static uint FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Ten characters is the widest command-text field; GetEPAPayloadLength adds it into its
		/// total of 36.
		/// </summary>
		public static uint FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		public static uint FILTER_1_FCY_PropertyID
		{
			get
			{
				return 0x1e;
			}
		}
		public static decimal TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Max
		{
			get
			{
				return ((decimal)24000/1000);
			}
		}
		public static decimal TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Min
		{
			get
			{
				return ((decimal)-15000/1000);
			}
		}

		public static decimal TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Default
		{
			get
			{
				return ((decimal)0/1000);
			}
		}
		public static decimal TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Increment
		{
			get
			{
				return ((decimal)10/1000);
			}
		}
		public static byte TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool TIMP017OutputLineFILTER_1_FILTER_1_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP017OutputLineFILTER_1_FILTER_1_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		public static uint TIMP017OutputLineFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP017OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP017OutputLineFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 0xfb;
			}
		}
		public static decimal FILTER_1_BW_Max
		{
			get
			{
				return ((decimal)5000/1000);
			}
		}
		public static decimal FILTER_1_BW_Min
		{
			get
			{
				return ((decimal)50/1000);
			}
		}

		public static decimal FILTER_1_BW_Default
		{
			get
			{
				return ((decimal)330/1000);
			}
		}
		public static decimal FILTER_1_BW_Increment
		{
			get
			{
				return ((decimal)1/1000);
			}
		}
		public static byte FILTER_1_BW_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool FILTER_1_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		public static uint FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_1_BW_PropertyID
		{
			get
			{
				return 0x20;
			}
		}
		public static byte FILTER_1_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte FILTER_1_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte FILTER_1_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_1_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_1_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_1_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static uint FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 0x21;
			}
		}
		/// <summary>
		/// For the string parameter ALL, Max and Min are lengths in characters, checked by
		/// IsValidFILTER_1_ALL.
		/// </summary>
		public static uint FILTER_1_ALL_Max
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_ALL_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint FILTER_1_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		public static uint FILTER_1_ALL_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_1_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_1_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		public static uint FILTER_1_ALL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_1_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_ALL_PropertyID
		{
			get
			{
				return 0x22;
			}
		}
		public static uint ID_Max
		{
			get
			{
				return 4294967040;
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
				return "";
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// ID has a width of 0 and parameter number 0. It is absent from the command string and
		/// from the values of the config lines, and appears only in their prefixes.
		/// </summary>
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
				return 0x62e;
			}
		}
		/// <summary>
		/// Label limits are lengths, 0 to 255 characters, enforced by IsValidLabel.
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
				return "";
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
				return 0x10002;
			}
		}
		#endregion



		/// <summary>
		/// Writes through the setters, so each default is validated and raises PropertyChanged once
		/// handlers are attached. The literals repeat the *_Default metadata values, such as 1000
		/// for FCY and 0.33 for BW. Because the constructor calls this virtual method, an override
		/// runs before a derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_1_TYPE = 0;
			FILTER_1_FCY = (decimal)1000000/1000;
			TIMP017OutputLineFILTER_1_FILTER_1_GAIN = (decimal)0/1000;
			FILTER_1_BW = (decimal)330/1000;
			FILTER_1_ENABLE = 0;
			FILTER_1_ALL = "";
			ID = 0;
			Label = "";
		}
		

		/// <summary>
		/// Copies field by field through the setters in struct order, raising one event per
		/// accepted value; unlike SetPayloadData with isCopy set, the source's ID is copied too.
		/// </summary>
		public void SetValues(CTIMP017OutputLineFILTER_1 timp017outputlinefilter_1)
		{
			FILTER_1_TYPE = timp017outputlinefilter_1.FILTER_1_TYPE;
			FILTER_1_FCY = timp017outputlinefilter_1.FILTER_1_FCY;
			TIMP017OutputLineFILTER_1_FILTER_1_GAIN = timp017outputlinefilter_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN;
			FILTER_1_BW = timp017outputlinefilter_1.FILTER_1_BW;
			FILTER_1_ENABLE = timp017outputlinefilter_1.FILTER_1_ENABLE;
			FILTER_1_ALL = timp017outputlinefilter_1.FILTER_1_ALL;
			ID = timp017outputlinefilter_1.ID;
			Label = timp017outputlinefilter_1.Label;
		}


		//override these methods in implementation class
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises nothing when no handler is attached, or while SetPayloadData has muted
		/// notifications.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Compares all eight stored fields. Decimals compare by value, so 1000 and 1000.00 are
		/// equal, and strings compare by content.
		/// </summary>
		public override bool Equals(object other)
		{
			//equals if all the data is equal
			if (other is CTIMP017OutputLineFILTER_1)
			{
				if ((_TIMP017OutputLineFILTER_1.FILTER_1_TYPE == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_TYPE) &&
					(_TIMP017OutputLineFILTER_1.FILTER_1_FCY == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_FCY) &&
					(_TIMP017OutputLineFILTER_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN) &&
					(_TIMP017OutputLineFILTER_1.FILTER_1_BW == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_BW) &&
					(_TIMP017OutputLineFILTER_1.FILTER_1_ENABLE == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_ENABLE) &&
					(_TIMP017OutputLineFILTER_1.FILTER_1_ALL == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.FILTER_1_ALL) &&
					(_TIMP017OutputLineFILTER_1.ID == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.ID) &&
					(_TIMP017OutputLineFILTER_1.Label == ((CTIMP017OutputLineFILTER_1)other)._TIMP017OutputLineFILTER_1.Label) )
				{
					return true;
				}
			}

			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		//validate the values in the message
		public virtual bool IsValid()
		{
			if 	(
				IsValidFILTER_1_TYPE(_TIMP017OutputLineFILTER_1.FILTER_1_TYPE) ||
				IsValidFILTER_1_FCY(_TIMP017OutputLineFILTER_1.FILTER_1_FCY) ||
				IsValidTIMP017OutputLineFILTER_1_FILTER_1_GAIN(_TIMP017OutputLineFILTER_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN) ||
				IsValidFILTER_1_BW(_TIMP017OutputLineFILTER_1.FILTER_1_BW) ||
				IsValidFILTER_1_ENABLE(_TIMP017OutputLineFILTER_1.FILTER_1_ENABLE) ||
				IsValidFILTER_1_ALL(_TIMP017OutputLineFILTER_1.FILTER_1_ALL) ||
				IsValidID(_TIMP017OutputLineFILTER_1.ID) ||
				IsValidLabel(_TIMP017OutputLineFILTER_1.Label) 
				)
			{
				return true;
			}

			return false;
		}



		//get the struct object as an IXDEZO network payload
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnValue = true;

			//header
			C1Packet.InitPayload(out payload, 701, 2);
			// If any step throws, the method returns false; the payload has already been set up as
			// type 701 by InitPayload before the try block.
			try
			{
				//encode string variables and calculate size
				C1Packet.SPayload tmpFILTER_1_ALL = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_1.FILTER_1_ALL);
				// Both strings are encoded before sizing because the lengths of their blocks are
				// part of payloadSize.
				C1Packet.SPayload tmpLabel = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_1.Label);

				//create individual byte arrays for all the data
				uint index = 0;
				// Each decimal reserves sizeof(decimal), 16 bytes, but only a 4-byte float is
				// written into it; the other 12 bytes stay zero from the array allocation. The
				// fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes, plus the two string blocks.
				uint payloadSize = sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + sizeof(byte) + tmpFILTER_1_ALL.Header.PayloadLength + sizeof(uint) + tmpLabel.Header.PayloadLength;
				payload.Payload = new byte[payloadSize];


				//assign data to the payload byte array in the order defined
				payload.Payload[index++] = _TIMP017OutputLineFILTER_1.FILTER_1_TYPE;

				//convert and assign float/double to byte array
				BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, index);
				// The cast to float keeps only about seven significant digits. The offset advances
				// by the full 16-byte slot, not by the 4 bytes written, matching the step that
				// SetPayloadData uses when reading.
				index = index + sizeof(decimal);


				//convert and assign float/double to byte array
				BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_1.TIMP017OutputLineFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, index);
				index = index + sizeof(decimal);


				//convert and assign float/double to byte array
				BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, index);
				index = index + sizeof(decimal);

				// This byte sits at offset 49: 1 type byte plus three 16-byte slots.
				payload.Payload[index++] = _TIMP017OutputLineFILTER_1.FILTER_1_ENABLE;

				// The string goes in as the byte form of its own payload block, and the offset
				// advances by that block's PayloadLength, the same length that was counted into
				// payloadSize.
				C1Packet.PayloadToByteArray(tmpFILTER_1_ALL).CopyTo(payload.Payload, index);
				index = index + tmpFILTER_1_ALL.Header.PayloadLength;


				// BitConverter writes ID in the machine's byte order, as it does the floats above.
				BitConverter.GetBytes(_TIMP017OutputLineFILTER_1.ID).CopyTo(payload.Payload, index);
				index = index + sizeof(uint);

				C1Packet.PayloadToByteArray(tmpLabel).CopyTo(payload.Payload, index);
				index = index + tmpLabel.Header.PayloadLength;


				//get the payload checksum and payload length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				returnValue = false;
			}

			return returnValue;
		}
		

		//set the struct object as an IXDEZO network payload
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnValue = true;

			// Any other payload type leaves all fields untouched and returns false.
			if (payload.Header.PayloadType == 701)
			{
				try
				{
					// With sendNotifications false, the per-property events below are muted and
					// one event is raised at the end instead.
					if (sendNotifications == false)
					{
						//temporarily disable update notifications
						_SendNotification = false;
					}

					//process the byte array base on the order defined in the message
					//increment the index appropriately
					uint index = 0;

					//get values
					FILTER_1_TYPE = payload.Payload[index++];

					//convert byte array to float/double
					FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					// Offsets mirror GetPayloadData: the floats start at 1, 17 and 33, ENABLE sits
					// at 49 and the ALL block starts at 50.
					index = index + sizeof(decimal);


					//convert byte array to float/double
					TIMP017OutputLineFILTER_1_FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					// Each value goes through its setter, so a float that converts to an off-step
					// decimal is dropped and the old value is kept.
					index = index + sizeof(decimal);


					//convert byte array to float/double
					FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index = index + sizeof(decimal);

					FILTER_1_ENABLE = payload.Payload[index++];

					//convert to C# class
					C1Packet.SPayload tmpFILTER_1_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

					//get the actual string value from the payload
					FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(tmpFILTER_1_ALL.Payload);

					//don't copy these values
					if (isCopy == false)
					{
						// ID is taken from the payload only when isCopy is false. The offset of
						// this read depends on ByteArrayToPayload having moved index past the ALL
						// block through its ref parameter.
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					// This advance sits outside the isCopy check, so Label is read from the right
					// offset either way.
					index = index + sizeof(uint);

					//convert to C# class
					C1Packet.SPayload tmpLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

					//get the actual string value from the payload
					Label = System.Text.Encoding.UTF8.GetString(tmpLabel.Payload);

					if (sendNotifications == false)
					{
						//renable update notifications
						_SendNotification = true;

						// The single event carries the object name rather than any property name.
						OnPropertyChanged("TIMP017OutputLineFILTER_1");
					}
				}
				catch
				{
					// On failure, notifications are turned back on, but fields assigned before the
					// exception keep their new values, so the object can end up partly updated.
					_SendNotification = true;
					returnValue = false;
				}
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}
		

		//IXDEZOConfig.dat
		public virtual void GetEPAConfigString(ref string configString)
		{
			//get enclosure info as a string
			string configBeginning = String.Format("{0},{1},",(UInt16)2,(UInt32)ID);
			// The prefix is the literal 2 followed by the ID, so ID 5 gives "2,5,"; the overload
			// below appends one line per parameter after it.
			GetEPAConfigString(configBeginning, ref configString);
		}


		//IXDEZOConfig.dat
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			//get enclosure info as a string
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, FILTER_1_TYPE);
			// Decimals are formatted with the invariant culture, so the decimal separator is
			// '.'. Only parameters 1 to 5 are written; ALL and Label are not.
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)2, FILTER_1_FCY);
			// With ID 5 and the other values at their defaults, the five lines read 2,5,2,1,0 then
			// 2,5,2,2,1000, 2,5,2,3,0, 2,5,2,4,0.33 and 2,5,2,5,0, each ended by CRLF.
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)3, TIMP017OutputLineFILTER_1_FILTER_1_GAIN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)4, FILTER_1_BW);
			// TYPE and ENABLE are bytes, so no culture is passed when formatting them.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)5, FILTER_1_ENABLE);
		}



		//returns only the base device/enclosure properties and not the individual parameter properties
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			//get payload info as a string
			configString = String.Format("{0},{1}",(UInt16)2,(UInt32)ID);
		}


		//IXDEZOMacro.dat
		//differs from the above method in that it has a different format
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string parameterString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			//get payload info as a string
			switch(subBlockNumber)
			{
				// Only sub-block 2 is handled; for any other sub-block, or a parameter number
				// outside 1 to 6, macrostring is left as it was.
				case 2:	//OUTPUTLINEFILTER_1
					switch(parameterNumber)
					{
						default:
							break;
						case 1:
							// The result holds only the prefix and the value, for example "p,11";
							// unlike the config lines, parameter 6, ALL, is included.
							macrostring = String.Format("{0},{1}",prefix,FILTER_1_TYPE);
							break;
						case 2:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_1_FCY);
							break;
						case 3:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,TIMP017OutputLineFILTER_1_FILTER_1_GAIN);
							break;
						case 4:
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_1_BW);
							break;
						case 5:
							macrostring = String.Format("{0},{1}",prefix,FILTER_1_ENABLE);
							break;
						case 6:
							macrostring = String.Format("{0},{1}",prefix,FILTER_1_ALL);
							break;
					}
					break;
				default:
					break;

			}
		}


		//get the max string length of the payload
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			//sum parameter property/column lengths
			uint index = FILTER_1_TYPE_MaxParameterSize +
							FILTER_1_FCY_MaxParameterSize +
							TIMP017OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize +
							FILTER_1_BW_MaxParameterSize +
							FILTER_1_ENABLE_MaxParameterSize +
							FILTER_1_ALL_MaxParameterSize +
							ID_MaxParameterSize;


			// The total here is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36; Label is not counted, and the
			// result is returned as the text "36".
			payloadLength = String.Format("{0}", index);
		}
		
		
		//Command device (ie: LevelCommandList.dat)
		public virtual void GetEPACommandPayload(ref string payload)
		{
			//build the command message text string
			payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			// Each number is passed with its fixed width from MaxParameterSize and its current
			// text length from ToString, which uses the current culture. Fields are appended to
			// whatever payload already holds.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017OutputLineFILTER_1_FILTER_1_GAIN, TIMP017OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP017OutputLineFILTER_1_FILTER_1_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
			// ALL is padded with NUL characters to its width of three; since the setter caps it at
			// three characters, it never spills past the field.
			payload = payload + FILTER_1_ALL.PadRight((int)3, '\0');
		}
		
		
		//Command device (ie: LevelCommandList.dat)
		public virtual void SetEPACommandPayload(string payload)
		{
			// A single index runs through all reads: ConvertStringToNumber takes it by ref, and
			// the ALL field is cut at whatever offset it reaches.
			int index = 0;
			// Fields are read in the same order and widths that GetEPACommandPayload writes.
			// Convert.ToByte rounds to the nearest integer and throws OverflowException outside 0
			// to 255, before the setter's clamp can apply.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_TYPE_MaxParameterSize));
			// Decimal fields go straight to their setters, so clamping and the step check apply,
			// and an off-step value is dropped.
			FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_FCY_MaxParameterSize);
			TIMP017OutputLineFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize);
			FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_BW_MaxParameterSize);
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_ENABLE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if fewer than three characters remain;
			// Trim removes NUL padding from both ends.
			FILTER_1_ALL = (payload.Substring(index, (int)3).Trim(new Char []{'\0'}));
			index = index + (int)3;
		}


		#region property validators
		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		{
			bool valid = true;

			// The range is checked first; the step check below exempts the maximum, so a Max that
			// is not a whole number of steps still passes.
			if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
			{
				valid = false;
			}
			else if ((filter_1_type % FILTER_1_TYPE_Increment) != 0 && (filter_1_type != FILTER_1_TYPE_Max))
			{
				valid = false;
			}

			return (valid);
		}

		protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
		{
			bool valid = true;

			// Values are compared as whole thousandths through Convert.ToInt64, which rounds to
			// the nearest integer and sends halves to even. For example, 1000.01 becomes 1000010,
			// and 1000010 % 10 is 0, so it passes; 1000.005 becomes 1000005 and fails.
			if (Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64((decimal)FILTER_1_FCY_Min*1000) || Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64((decimal)FILTER_1_FCY_Max*1000))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64((decimal)FILTER_1_FCY_Increment*1000) != 0) && (filter_1_fcy != FILTER_1_FCY_Max))
			{
				valid = false;
			}

			return (valid);
		}

        protected bool IsValidTIMP017OutputLineFILTER_1_FILTER_1_GAIN(decimal timp017outputlinefilter_1_filter_1_gain)
		{
			bool valid = true;

			// The C# % operator keeps the sign of the dividend, so -1.005 gives -1005 % 10 = -5,
			// which is non-zero and rejected, while -1.01 gives -1010 and passes.
			if (Convert.ToInt64(timp017outputlinefilter_1_filter_1_gain * 1000) < Convert.ToInt64((decimal)TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Min*1000) || Convert.ToInt64(timp017outputlinefilter_1_filter_1_gain * 1000) > Convert.ToInt64((decimal)TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Max*1000))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp017outputlinefilter_1_filter_1_gain * 1000) % Convert.ToInt64((decimal)TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Increment*1000) != 0) && (timp017outputlinefilter_1_filter_1_gain != TIMP017OutputLineFILTER_1_FILTER_1_GAIN_Max))
			{
				valid = false;
			}

			return (valid);
		}

		protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
		{
			bool valid = true;

			// With an increment of 0.001 the divisor is 1, so the step check cannot fail. Digits
			// finer than a thousandth are lost in rounding: 0.3305 becomes 330.5, rounds to 330
			// and passes, and the value stored is 0.3305 itself.
			if (Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64((decimal)FILTER_1_BW_Min*1000) || Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64((decimal)FILTER_1_BW_Max*1000))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64((decimal)FILTER_1_BW_Increment*1000) != 0) && (filter_1_bw != FILTER_1_BW_Max))
			{
				valid = false;
			}

			return (valid);
		}

		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		{
			bool valid = true;

			if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
			{
				valid = false;
			}
			else if ((filter_1_enable % FILTER_1_ENABLE_Increment) != 0 && (filter_1_enable != FILTER_1_ENABLE_Max))
			{
				valid = false;
			}

			return (valid);
		}

		protected bool IsValidFILTER_1_ALL(string filter_1_all)
		{
			bool valid = true;

			// A Min of 0 makes the lower length test always false, so only a null or a length
			// above three fails.
			if (filter_1_all == null || filter_1_all.Length<(int)FILTER_1_ALL_Min || filter_1_all.Length>(int)FILTER_1_ALL_Max)
			{
				valid = false;
			}

			return (valid);
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// With Min 0 and increment 1, only values above ID_Max fail.
			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			else if ((id % ID_Increment) != 0 && (id != ID_Max))
			{
				valid = false;
			}

			return (valid);
		}

		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			// As with ALL, only a null or a length above Label_Max fails.
			if (label == null || label.Length<(int)Label_Min || label.Length>(int)Label_Max)
			{
				valid = false;
			}

			return (valid);
		}
		#endregion
	}
}
