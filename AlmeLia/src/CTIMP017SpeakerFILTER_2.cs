using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// TIMP017SpeakerFILTER_2 Object Class
	/// </summary>
	public class CTIMP017SpeakerFILTER_2 : INotifyPropertyChanged
	{ 
		// Properties
		//      byte FILTER_2_TYPE
		//      decimal FILTER_2_FCY
		//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		//      decimal FILTER_2_BW
		//      byte FILTER_2_ENABLE
		//      string FILTER_2_ALL
		//      uint ID
		//      string Label
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017SpeakerFILTER_2
		{
			//   byte FILTER_2_TYPE:       Filter type
			public byte FILTER_2_TYPE;
			//   decimal FILTER_2_FCY:     Center freq
			public decimal FILTER_2_FCY;
			//   decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN:     Gain
			public decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN;
			//   decimal FILTER_2_BW:     Q factor or bandwidth value
			public decimal FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public string FILTER_2_ALL;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// This is the backing store for all properties. Equals reads its fields directly, so the
		/// comparison bypasses the getters.
		/// </summary>
		private STIMP017SpeakerFILTER_2 _TIMP017SpeakerFILTER_2;

		/// <summary>
		/// While this is false, OnPropertyChanged raises nothing. Only SetPayloadData turns it off
		/// and back on.
		/// </summary>
		private bool _SendNotification = true;

		// Default Constructor
		public CTIMP017SpeakerFILTER_2()
		{ 
			// The string fields are filled before SetDefaultValues runs, so they are never null
			// even if an override of that virtual method skips them.
			_TIMP017SpeakerFILTER_2.FILTER_2_ALL = string.Empty;
			_TIMP017SpeakerFILTER_2.Label = string.Empty;

			SetDefaultValues();
		}

		// Copy Constructor
		public CTIMP017SpeakerFILTER_2(CTIMP017SpeakerFILTER_2 timp017speakerfilter_2) 
			: this()
		{
			// this() applies the defaults first. Every copied value then goes through the same
			// setter clamping and validation as any other assignment.
			SetValues(timp017speakerfilter_2);
		}

		// Destructor
		~CTIMP017SpeakerFILTER_2() 
		{
		}

		//
		//      byte FILTER_2_TYPE
		//

		public byte FILTER_2_TYPE
		{
			get { return _TIMP017SpeakerFILTER_2.FILTER_2_TYPE; }
			set 
			{
				byte filter_2_type = value;
				// Clamping runs before validation, so a type above 11 is stored as 11 rather than
				// being refused.
				if (filter_2_type > FILTER_2_TYPE_Max)
				{
					filter_2_type = FILTER_2_TYPE_Max;
				}
				if (filter_2_type < FILTER_2_TYPE_Min)
				{
					filter_2_type = FILTER_2_TYPE_Min;
				}
				if (IsValidFILTER_2_TYPE(filter_2_type))
				{
					_TIMP017SpeakerFILTER_2.FILTER_2_TYPE = filter_2_type;	
					OnPropertyChanged("FILTER_2_TYPE");
				}
			} 
		}

		//
		//      decimal FILTER_2_FCY
		//

		public decimal FILTER_2_FCY
		{
			get { return _TIMP017SpeakerFILTER_2.FILTER_2_FCY; }
			set 
			{
				decimal filter_2_fcy = value;
				if (filter_2_fcy > FILTER_2_FCY_Max)
				{
					filter_2_fcy = FILTER_2_FCY_Max;
				}
				if (filter_2_fcy < FILTER_2_FCY_Min)
				{
					filter_2_fcy = FILTER_2_FCY_Min;
				}
				if (IsValidFILTER_2_FCY(filter_2_fcy))
				{
					_TIMP017SpeakerFILTER_2.FILTER_2_FCY = filter_2_fcy;	
					OnPropertyChanged("FILTER_2_FCY");
				}
			} 
		}

		//
		//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		//

		public decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		{
			get { return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN; }
			set 
			{
				decimal timp017speakerfilter_2_filter_2_gain = value;
				if (timp017speakerfilter_2_filter_2_gain > TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Max)
				{
					timp017speakerfilter_2_filter_2_gain = TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Max;
				}
				if (timp017speakerfilter_2_filter_2_gain < TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Min)
				{
					timp017speakerfilter_2_filter_2_gain = TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Min;
				}
				if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_GAIN(timp017speakerfilter_2_filter_2_gain))
				{
					_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN = timp017speakerfilter_2_filter_2_gain;	
					OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_GAIN");
				}
			} 
		}

		//
		//      decimal FILTER_2_BW
		//

		public decimal FILTER_2_BW
		{
			get { return _TIMP017SpeakerFILTER_2.FILTER_2_BW; }
			set 
			{
				decimal filter_2_bw = value;
				if (filter_2_bw > FILTER_2_BW_Max)
				{
					filter_2_bw = FILTER_2_BW_Max;
				}
				if (filter_2_bw < FILTER_2_BW_Min)
				{
					filter_2_bw = FILTER_2_BW_Min;
				}
				if (IsValidFILTER_2_BW(filter_2_bw))
				{
					_TIMP017SpeakerFILTER_2.FILTER_2_BW = filter_2_bw;	
					OnPropertyChanged("FILTER_2_BW");
				}
			} 
		}

		//
		//      byte FILTER_2_ENABLE
		//

		public byte FILTER_2_ENABLE
		{
			get { return _TIMP017SpeakerFILTER_2.FILTER_2_ENABLE; }
			set 
			{
				byte filter_2_enable = value;
				if (filter_2_enable > FILTER_2_ENABLE_Max)
				{
					filter_2_enable = FILTER_2_ENABLE_Max;
				}
				if (filter_2_enable < FILTER_2_ENABLE_Min)
				{
					filter_2_enable = FILTER_2_ENABLE_Min;
				}
				if (IsValidFILTER_2_ENABLE(filter_2_enable))
				{
					_TIMP017SpeakerFILTER_2.FILTER_2_ENABLE = filter_2_enable;	
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			} 
		}

		//
		//      string FILTER_2_ALL
		//

		public string FILTER_2_ALL
		{
			get { return _TIMP017SpeakerFILTER_2.FILTER_2_ALL; }
			set 
			{
				string filter_2_all = value;
				if (IsValidFILTER_2_ALL(filter_2_all))
				{
					_TIMP017SpeakerFILTER_2.FILTER_2_ALL = filter_2_all;	
					OnPropertyChanged("FILTER_2_ALL");
				}
			} 
		}

		//
		//      uint ID
		//

		public uint ID
		{
			get { return _TIMP017SpeakerFILTER_2.ID; }
			set 
			{
				uint id = value;
				// IDs above ID_Max are clamped down to it. Any value from 0 up to ID_Max is then
				// accepted.
				if (id > ID_Max)
				{
					id = ID_Max;
				}
				if (id < ID_Min)
				{
					id = ID_Min;
				}
				if (IsValidID(id))
				{
					_TIMP017SpeakerFILTER_2.ID = id;	
					OnPropertyChanged("ID");
				}
			} 
		}

		//
		//      string Label
		//

		public string Label
		{
			get { return _TIMP017SpeakerFILTER_2.Label; }
			set 
			{
				string label = value;
				if (IsValidLabel(label))
				{
					_TIMP017SpeakerFILTER_2.Label = label;	
					OnPropertyChanged("Label");
				}
			} 
		}

		// Meta data
		//      uint SUBBLOCK_Max
		//      uint SUBBLOCK_Min
		//      uint SUBBLOCK_Default
		//      uint SUBBLOCK_Increment
		//      string SUBBLOCK_Description
		//      uint SUBBLOCK_PropertyID
		//      byte FILTER_2_TYPE_Max
		//      byte FILTER_2_TYPE_Min
		//      byte FILTER_2_TYPE_Default
		//      byte FILTER_2_TYPE_Increment
		//      byte FILTER_2_TYPE_Precision
		//      bool FILTER_2_TYPE_ReadOnly
		//      uint FILTER_2_TYPE_ArrayCount
		//      string FILTER_2_TYPE_Description
		//      uint FILTER_2_TYPE_ParameterNumber
		//      uint FILTER_2_TYPE_MaxParameterSize
		//      uint FILTER_2_TYPE_PropertyID
		//      decimal FILTER_2_FCY_Max
		//      decimal FILTER_2_FCY_Min
		//      decimal FILTER_2_FCY_Default
		//      decimal FILTER_2_FCY_Increment
		//      byte FILTER_2_FCY_Precision
		//      bool FILTER_2_FCY_ReadOnly
		//      uint FILTER_2_FCY_ArrayCount
		//      string FILTER_2_FCY_Description
		//      uint FILTER_2_FCY_ParameterNumber
		//      uint FILTER_2_FCY_MaxParameterSize
		//      uint FILTER_2_FCY_PropertyID
		//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Max
		//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Min
		//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Default
		//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Increment
		//      byte TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Precision
		//      bool TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ReadOnly
		//      uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ArrayCount
		//      string TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Description
		//      uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
		//      uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
		//      uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
		//      decimal FILTER_2_BW_Max
		//      decimal FILTER_2_BW_Min
		//      decimal FILTER_2_BW_Default
		//      decimal FILTER_2_BW_Increment
		//      byte FILTER_2_BW_Precision
		//      bool FILTER_2_BW_ReadOnly
		//      uint FILTER_2_BW_ArrayCount
		//      string FILTER_2_BW_Description
		//      uint FILTER_2_BW_ParameterNumber
		//      uint FILTER_2_BW_MaxParameterSize
		//      uint FILTER_2_BW_PropertyID
		//      byte FILTER_2_ENABLE_Max
		//      byte FILTER_2_ENABLE_Min
		//      byte FILTER_2_ENABLE_Default
		//      byte FILTER_2_ENABLE_Increment
		//      byte FILTER_2_ENABLE_Precision
		//      bool FILTER_2_ENABLE_ReadOnly
		//      uint FILTER_2_ENABLE_ArrayCount
		//      string FILTER_2_ENABLE_Description
		//      uint FILTER_2_ENABLE_ParameterNumber
		//      uint FILTER_2_ENABLE_MaxParameterSize
		//      uint FILTER_2_ENABLE_PropertyID
		//      uint FILTER_2_ALL_Max
		//      uint FILTER_2_ALL_Min
		//      uint FILTER_2_ALL_Default
		//      uint FILTER_2_ALL_Increment
		//      byte FILTER_2_ALL_Precision
		//      bool FILTER_2_ALL_ReadOnly
		//      uint FILTER_2_ALL_ArrayCount
		//      string FILTER_2_ALL_Description
		//      uint FILTER_2_ALL_ParameterNumber
		//      uint FILTER_2_ALL_MaxParameterSize
		//      uint FILTER_2_ALL_PropertyID
		//      uint ID_Max
		//      uint ID_Min
		//      uint ID_Default
		//      uint ID_Increment
		//      byte ID_Precision
		//      bool ID_ReadOnly
		//      uint ID_ArrayCount
		//      string ID_Description
		//      uint ID_ParameterNumber
		//      uint ID_MaxParameterSize
		//      uint ID_PropertyID
		//      uint Label_Max
		//      uint Label_Min
		//      uint Label_Default
		//      uint Label_Increment
		//      byte Label_Precision
		//      bool Label_ReadOnly
		//      uint Label_ArrayCount
		//      string Label_Description
		//      uint Label_ParameterNumber
		//      uint Label_MaxParameterSize
		//      uint Label_PropertyID


		//
		//     FILTER_2_TYPE Meta data
		//

		// Maximum FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Max
		{
			get { return 11; }
		}

		// Minimum FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Min
		{
			get { return 0; }
		}

		// Default FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Default
		{
			get { return 0; }
		}

		// Increment FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Increment
		{
			get { return 1; }
		}

		// Precision FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Precision
		{
			get { return 1; }
		}

		// FILTER_2_TYPE Read or Read/Write
		public static bool FILTER_2_TYPE_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of FILTER_2_TYPE
		public static uint FILTER_2_TYPE_ArrayCount
		{
			get { return 0; }
		}

		// Description of FILTER_2_TYPE
		public static string FILTER_2_TYPE_Description
		{
			get { return "TYPE"; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of FILTER_2_TYPE
		public static uint FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		// The maximum parameter size (in bytes) of FILTER_2_TYPE
		public static uint FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		// The Property ID of FILTER_2_TYPE
		public static uint FILTER_2_TYPE_PropertyID
		{
			get { return 35; }
		}


		//
		//     FILTER_2_FCY Meta data
		//

		// Maximum FILTER_2_FCY
		public static decimal FILTER_2_FCY_Max
		{
			get { return 20000.000m; }
		}

		// Minimum FILTER_2_FCY
		public static decimal FILTER_2_FCY_Min
		{
			get { return 20.000m; }
		}

		// Default FILTER_2_FCY
		public static decimal FILTER_2_FCY_Default
		{
			get { return 1000.000m; }
		}

		// Increment FILTER_2_FCY
		public static decimal FILTER_2_FCY_Increment
		{
			get { return 0.010m; }
		}

		// Precision FILTER_2_FCY
		public static byte FILTER_2_FCY_Precision
		{
			get { return 2; }
		}

		// FILTER_2_FCY Read or Read/Write
		public static bool FILTER_2_FCY_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of FILTER_2_FCY
		public static uint FILTER_2_FCY_ArrayCount
		{
			get { return 0; }
		}

		// Description of FILTER_2_FCY
		public static string FILTER_2_FCY_Description
		{
			get { return "FCY"; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of FILTER_2_FCY
		public static uint FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}

		// The maximum parameter size (in bytes) of FILTER_2_FCY
		public static uint FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		// The Property ID of FILTER_2_FCY
		public static uint FILTER_2_FCY_PropertyID
		{
			get { return 36; }
		}


		//
		//     TIMP017SpeakerFILTER_2_FILTER_2_GAIN Meta data
		//

		// Maximum TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Max
		{
			get { return 24.000m; }
		}

		// Minimum TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Min
		{
			get { return -15.000m; }
		}

		// Default TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Default
		{
			get { return 0.000m; }
		}

		// Increment TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Increment
		{
			get { return 0.010m; }
		}

		// Precision TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static byte TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Precision
		{
			get { return 2; }
		}

		// TIMP017SpeakerFILTER_2_FILTER_2_GAIN Read or Read/Write
		public static bool TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ArrayCount
		{
			get { return 0; }
		}

		// Description of TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static string TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Description
		{
			get { return "GAIN"; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		// The maximum parameter size (in bytes) of TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		// The Property ID of TIMP017SpeakerFILTER_2_FILTER_2_GAIN
		public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 310; }
		}


		//
		//     FILTER_2_BW Meta data
		//

		// Maximum FILTER_2_BW
		public static decimal FILTER_2_BW_Max
		{
			get { return 5.000m; }
		}

		// Minimum FILTER_2_BW
		public static decimal FILTER_2_BW_Min
		{
			get { return 0.050m; }
		}

		// Default FILTER_2_BW
		public static decimal FILTER_2_BW_Default
		{
			get { return 0.330m; }
		}

		// Increment FILTER_2_BW
		public static decimal FILTER_2_BW_Increment
		{
			get { return 0.001m; }
		}

		// Precision FILTER_2_BW
		public static byte FILTER_2_BW_Precision
		{
			get { return 2; }
		}

		// FILTER_2_BW Read or Read/Write
		public static bool FILTER_2_BW_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of FILTER_2_BW
		public static uint FILTER_2_BW_ArrayCount
		{
			get { return 0; }
		}

		// Description of FILTER_2_BW
		public static string FILTER_2_BW_Description
		{
			get { return "BW"; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of FILTER_2_BW
		public static uint FILTER_2_BW_ParameterNumber
		{
			get { return 4; }
		}

		// The maximum parameter size (in bytes) of FILTER_2_BW
		public static uint FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}

		// The Property ID of FILTER_2_BW
		public static uint FILTER_2_BW_PropertyID
		{
			get { return 38; }
		}


		//
		//     FILTER_2_ENABLE Meta data
		//

		// Maximum FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Max
		{
			get { return 2; }
		}

		// Minimum FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Min
		{
			get { return 0; }
		}

		// Default FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Default
		{
			get { return 0; }
		}

		// Increment FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Increment
		{
			get { return 1; }
		}

		// Precision FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Precision
		{
			get { return 1; }
		}

		// FILTER_2_ENABLE Read or Read/Write
		public static bool FILTER_2_ENABLE_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of FILTER_2_ENABLE
		public static uint FILTER_2_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		// Description of FILTER_2_ENABLE
		public static string FILTER_2_ENABLE_Description
		{
			get { return "ENABLE"; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of FILTER_2_ENABLE
		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get { return 5; }
		}

		// The maximum parameter size (in bytes) of FILTER_2_ENABLE
		public static uint FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		// The Property ID of FILTER_2_ENABLE
		public static uint FILTER_2_ENABLE_PropertyID
		{
			get { return 39; }
		}


		//
		//     FILTER_2_ALL Meta data
		//

		// Maximum FILTER_2_ALL
		public static uint FILTER_2_ALL_Max
		{
			get { return 3; }
		}

		// Minimum FILTER_2_ALL
		public static uint FILTER_2_ALL_Min
		{
			get { return 0; }
		}

		// Default FILTER_2_ALL
		public static uint FILTER_2_ALL_Default
		{
			get { return 1; }
		}

		// Increment FILTER_2_ALL
		public static uint FILTER_2_ALL_Increment
		{
			get { return 1; }
		}

		// Precision FILTER_2_ALL
		public static byte FILTER_2_ALL_Precision
		{
			get { return 1; }
		}

		// FILTER_2_ALL Read or Read/Write
		public static bool FILTER_2_ALL_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of FILTER_2_ALL
		public static uint FILTER_2_ALL_ArrayCount
		{
			get { return 0; }
		}

		// Description of FILTER_2_ALL
		public static string FILTER_2_ALL_Description
		{
			get { return "ALL"; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of FILTER_2_ALL
		public static uint FILTER_2_ALL_ParameterNumber
		{
			get { return 6; }
		}

		// The maximum parameter size (in bytes) of FILTER_2_ALL
		public static uint FILTER_2_ALL_MaxParameterSize
		{
			get { return 3; }
		}

		// The Property ID of FILTER_2_ALL
		public static uint FILTER_2_ALL_PropertyID
		{
			get { return 40; }
		}


		//
		//     ID Meta data
		//

		// Maximum ID
		public static uint ID_Max
		{
			get { return 4294967040; }
		}

		// Minimum ID
		public static uint ID_Min
		{
			get { return 0; }
		}

		// Default ID
		public static uint ID_Default
		{
			get { return 0; }
		}

		// Increment ID
		public static uint ID_Increment
		{
			get { return 1; }
		}

		// Precision ID
		public static byte ID_Precision
		{
			get { return 1; }
		}

		// ID Read or Read/Write
		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of ID
		public static uint ID_ArrayCount
		{
			get { return 0; }
		}

		// Description of ID
		public static string ID_Description
		{
			get { return ""; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of ID
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		// The maximum parameter size (in bytes) of ID
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		// The Property ID of ID
		public static uint ID_PropertyID
		{
			get { return 1582; }
		}


		//
		//     Label Meta data
		//

		// Maximum Label
		public static uint Label_Max
		{
			get { return 255; }
		}

		// Minimum Label
		public static uint Label_Min
		{
			get { return 0; }
		}

		// Default Label
		public static uint Label_Default
		{
			get { return 0; }
		}

		// Increment Label
		public static uint Label_Increment
		{
			get { return 1; }
		}

		// Precision Label
		public static byte Label_Precision
		{
			get { return 1; }
		}

		// Label Read or Read/Write
		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		// Number of array entries of Label
		public static uint Label_ArrayCount
		{
			get { return 0; }
		}

		// Description of Label
		public static string Label_Description
		{
			get { return ""; }
		}

		// The notion of a subblock and a parameter number is used to describe structured data in IXDEZO
		// This is the Parameter number of Label
		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}

		// The maximum parameter size (in bytes) of Label
		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}

		// The Property ID of Label
		public static uint Label_PropertyID
		{
			get { return 65538; }
		}

		// Set all default values
		public virtual void SetDefaultValues()
		{
			// These literals match the _Default properties for the numeric fields. They are
			// assigned through the setters, so they must themselves pass validation.
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = 1000.000m;
			TIMP017SpeakerFILTER_2_FILTER_2_GAIN = 0.000m;
			FILTER_2_BW = 0.330m;
			FILTER_2_ENABLE = 0;
			FILTER_2_ALL = "";
			ID = 0;
			Label = "";
		}

		// Copy values to this one
		public void SetValues(CTIMP017SpeakerFILTER_2 timp017speakerfilter_2)
		{
			FILTER_2_TYPE						= timp017speakerfilter_2.FILTER_2_TYPE;
			FILTER_2_FCY						= timp017speakerfilter_2.FILTER_2_FCY;
			TIMP017SpeakerFILTER_2_FILTER_2_GAIN						= timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN;
			FILTER_2_BW						= timp017speakerfilter_2.FILTER_2_BW;
			FILTER_2_ENABLE						= timp017speakerfilter_2.FILTER_2_ENABLE;
			FILTER_2_ALL						= timp017speakerfilter_2.FILTER_2_ALL;
			ID						= timp017speakerfilter_2.ID;
			Label						= timp017speakerfilter_2.Label;
		}

		// Compare with other object
		public override bool Equals( object other )
		{
			bool equal = false;
			if (other is CTIMP017SpeakerFILTER_2)
			{
				// Compare the property values
				equal = 	(_TIMP017SpeakerFILTER_2.FILTER_2_TYPE == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_TYPE) &&
							(_TIMP017SpeakerFILTER_2.FILTER_2_FCY == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_FCY) &&
							(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN) &&
							(_TIMP017SpeakerFILTER_2.FILTER_2_BW == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_BW) &&
							(_TIMP017SpeakerFILTER_2.FILTER_2_ENABLE == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_ENABLE) &&
							(_TIMP017SpeakerFILTER_2.FILTER_2_ALL == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.FILTER_2_ALL) &&
							(_TIMP017SpeakerFILTER_2.ID == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.ID) &&
							(_TIMP017SpeakerFILTER_2.Label == ((CTIMP017SpeakerFILTER_2)other)._TIMP017SpeakerFILTER_2.Label);
			}
			return equal;
		}

		// Inherited from Object
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Return true if data is valid
		public virtual bool IsValid()
		{
			return
				IsValidFILTER_2_TYPE(_TIMP017SpeakerFILTER_2.FILTER_2_TYPE) ||
				IsValidFILTER_2_FCY(_TIMP017SpeakerFILTER_2.FILTER_2_FCY) ||
				IsValidTIMP017SpeakerFILTER_2_FILTER_2_GAIN(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN) ||
				IsValidFILTER_2_BW(_TIMP017SpeakerFILTER_2.FILTER_2_BW) ||
				IsValidFILTER_2_ENABLE(_TIMP017SpeakerFILTER_2.FILTER_2_ENABLE) ||
				IsValidFILTER_2_ALL(_TIMP017SpeakerFILTER_2.FILTER_2_ALL) ||
				IsValidID(_TIMP017SpeakerFILTER_2.ID) ||
				IsValidLabel(_TIMP017SpeakerFILTER_2.Label) ||
				false;
		}

		// Populate payload data
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			const uint subblock = 2;
			const uint nonDataPayload = 50;

			// Payload type 812 is what SetPayloadData checks for. Subblock 2 is carried in the
			// header.
			C1Packet.InitPayload(out payload, 812, subblock);
			try
			{
				// String payloads
				C1Packet.SPayload payloadFILTER_2_ALL = C1Packet.CreateStringPayload(_TIMP017SpeakerFILTER_2.FILTER_2_ALL, 0);
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP017SpeakerFILTER_2.Label, 0);

				uint i = 0;

				// The fixed 50 bytes are the type byte, three 16-byte number slots and the enable
				// byte (1 + 16 × 3 + 1). The 4 is the ID. Both string payloads are added at their
				// own encoded lengths.
				uint totalBytesCount = nonDataPayload + payloadFILTER_2_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;

				payload.Payload = new byte[totalBytesCount];

				payload.Payload[i++] = _TIMP017SpeakerFILTER_2.FILTER_2_TYPE;

				// Casting to float keeps about seven significant digits. That is enough for
				// 20000.00 at the 0.01 step, but a decimal with more digits comes back rounded
				// after a round trip.
				BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, i);
				// BitConverter writes a float as 4 bytes in the machine's byte order, but the
				// offset moves on by 16. The other 12 bytes of each slot stay at the zero the
				// array was created with. SetPayloadData steps by the same 16, so the two methods
				// must change together.
				i += 16;

				BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, i);
				i += 16;

				BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, i);
				i += 16;

				payload.Payload[i++] = _TIMP017SpeakerFILTER_2.FILTER_2_ENABLE;

				C1Packet.PayloadToByteArray(payloadFILTER_2_ALL).CopyTo(payload.Payload, i);
				i += payloadFILTER_2_ALL.Header.PayloadLength;

				// ID sits between the two embedded strings, so its offset depends on how long the
				// FILTER_2_ALL payload is. The write order here must match the read order in
				// SetPayloadData exactly.
				BitConverter.GetBytes(_TIMP017SpeakerFILTER_2.ID).CopyTo(payload.Payload, i);
				i += 4;

				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, i);
				i += payloadLabel.Header.PayloadLength;


				// Calculate actual payload length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}

			return success;
		}
		
		// Set the data using a byte stream payload
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// Only payload type 812 is accepted, the same type GetPayloadData creates. Any other
			// type returns false and changes nothing.
			if (payload.Header.PayloadType == 812)
			{
				try
				{
					// Notifications are turned off while every field is assigned. Listeners then
					// get one change named after the whole object instead of one per property.
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}

					uint i = 0;

					// 		byte FILTER_2_TYPE
					FILTER_2_TYPE = payload.Payload[i++];

					// 		decimal FILTER_2_FCY
					FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;

					// 		decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN
					TIMP017SpeakerFILTER_2_FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;

					// 		decimal FILTER_2_BW
					FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;

					// 		byte FILTER_2_ENABLE
					FILTER_2_ENABLE = payload.Payload[i++];

					// 		string FILTER_2_ALL
					C1Packet.SPayload sPayloadFILTER_2_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FILTER_2_ALL = Encoding.UTF8.GetString(sPayloadFILTER_2_ALL.Payload);

					// 		uint ID
					if (isCopy == false)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					}
					i += 4;

					// 		string Label
					C1Packet.SPayload sPayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					Label = Encoding.UTF8.GetString(sPayloadLabel.Payload);

					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017SpeakerFILTER_2");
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

		// Get the set commands for settable items in the IXDEZO protocol
		public virtual void GetEPAConfigString(ref string configString)
		{
			// This builds the prefix "3,<ID>,". For example, with ID 5 the FCY line below becomes
			// "3,5,3,2,1000.000\r\n".
			string configBeginning =
				string.Format("{0},{1},",			    // protocol command/prefix command
								3,							// subBlockNumber
								ID						// id number
								);

			GetEPAConfigString(configBeginning, ref configString);

			return;
		}

		// Get the set commands for settable items in the IXDEZO protocol
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			//
			//      byte FILTER_2_TYPE
			//

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				3,
				1,
				FILTER_2_TYPE
				);

			//
			//      decimal FILTER_2_FCY
			//

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
				3,
				2,
				FILTER_2_FCY
				);

			//
			//      decimal TIMP017SpeakerFILTER_2_FILTER_2_GAIN
			//

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
				3,
				3,
				TIMP017SpeakerFILTER_2_FILTER_2_GAIN
				);

			//
			//      decimal FILTER_2_BW
			//

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
				3,
				4,
				FILTER_2_BW
				);

			//
			//      byte FILTER_2_ENABLE
			//

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				3,
				5,
				FILTER_2_ENABLE
				);

		}

		// Get the groupblock instance name
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString rather than appending to it. For example, with ID 5 the
			// result is "3,5".
			configString = string.Format("{0},{1}", 
				3,							// subBlockNumber
				ID						// id number
				);

		}

		// Get a macro
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only subblock 3 with parameters 1 to 6 produces a macro. Any other combination
			// leaves macrostring as it was.
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					default:
						break;

					case 1:
						macrostring = string.Format("{0},{1}", prefix, 
							FILTER_2_TYPE
							);
						break;

					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, 
							FILTER_2_FCY
							);
						break;

					case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, 
							TIMP017SpeakerFILTER_2_FILTER_2_GAIN
							);
						break;

					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, 
							FILTER_2_BW
							);
						break;

					case 5:
						macrostring = string.Format("{0},{1}", prefix, 
							FILTER_2_ENABLE
							);
						break;

					case 6:
						macrostring = string.Format("{0},{1}", prefix, 
							FILTER_2_ALL
							);
						break;

				}
			}
		}

		// Get the payload length
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadCount = 0;

			// The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not part of the command payload
			// and is not counted.
			payloadCount +=  FILTER_2_TYPE_MaxParameterSize;
			payloadCount +=  FILTER_2_FCY_MaxParameterSize;
			payloadCount +=  TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize;
			payloadCount +=  FILTER_2_BW_MaxParameterSize;
			payloadCount +=  FILTER_2_ENABLE_MaxParameterSize;
			payloadCount +=  FILTER_2_ALL_MaxParameterSize;
			payloadCount +=  ID_MaxParameterSize;

			// The result is the plain decimal text of the count, for example "36".
			payloadLength = string.Format("{0}", payloadCount);
		}

		// Create the command payload
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written at its MaxParameterSize width, in parameter order 1 to 5,
			// with FILTER_2_ALL last. SetEPACommandPayload reads the fields back with the
			// same widths and in the same order.
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_2_FILTER_2_GAIN, TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP017SpeakerFILTER_2_FILTER_2_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
			payload += FILTER_2_ALL.PadRight(3, '\0');
		}

		// Set the data using a byte stream payload
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;

			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_2_TYPE_MaxParameterSize));

			FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_2_FCY_MaxParameterSize);

			TIMP017SpeakerFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize);

			FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_2_BW_MaxParameterSize);

			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_2_ENABLE_MaxParameterSize));

			{
				const uint parameterMaxParamSize = 3;
				// FILTER_2_ALL is a fixed 3-character field padded with NUL, and the padding is
				// trimmed off. Substring throws if fewer than 3 characters remain after the
				// numeric fields.
				FILTER_2_ALL = payload.Substring(startIndex, (int)parameterMaxParamSize).Trim('\0');
				startIndex += (int)parameterMaxParamSize;
			}
		}

		// Validate that the FILTER_2_TYPE is valid
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			bool valid = true;

			// Check bounds
			if ((filter_2_type < FILTER_2_TYPE_Min) || (filter_2_type > FILTER_2_TYPE_Max))
			{
				valid = false;
			}
            // Check resolution
			{
				// The remainder is compared against Min, which is 0. With Increment 1, every byte
				// inside the bounds passes.
				if (filter_2_type % FILTER_2_TYPE_Increment != FILTER_2_TYPE_Min && filter_2_type != FILTER_2_TYPE_Max)
				{
					valid = false;
				}
			}

			return valid;
		}

		// Validate that the FILTER_2_FCY is valid
		protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
		{
			bool valid = true;

			// Check bounds
			if ((Convert.ToInt64(filter_2_fcy * 1e3m) < Convert.ToInt64(FILTER_2_FCY_Min * 1e3m)) ||
				(Convert.ToInt64(filter_2_fcy * 1e3m) > Convert.ToInt64(FILTER_2_FCY_Max * 1e3m)))
			{
				valid = false;
			}
            // Check resolution
			{
				// Because the setter clamps first, only this step check can reject a value there.
				// For example, 1000.005 gives 1000005 % 10 = 5, so it is refused. A value equal to
				// Max always passes the step check.
				if (Convert.ToInt64(filter_2_fcy * 1e3m) % Convert.ToInt64(FILTER_2_FCY_Increment * 1e3m) != 0 && filter_2_fcy != FILTER_2_FCY_Max)
				{
					valid = false;
				}
			}

			return valid;
		}

		// Validate that the TIMP017SpeakerFILTER_2_FILTER_2_GAIN is valid
		protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_GAIN(decimal timp017speakerfilter_2_filter_2_gain)
		{
			bool valid = true;

			// Check bounds
			if ((Convert.ToInt64(timp017speakerfilter_2_filter_2_gain * 1e3m) < Convert.ToInt64(TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Min * 1e3m)) ||
				(Convert.ToInt64(timp017speakerfilter_2_filter_2_gain * 1e3m) > Convert.ToInt64(TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Max * 1e3m)))
			{
				valid = false;
			}
            // Check resolution
			{
				// The same thousandths scaling applies here. For example, -15.00 gives -15000 and
				// 24.00 gives 24000, both multiples of the 0.01 step (10).
				if (Convert.ToInt64(timp017speakerfilter_2_filter_2_gain * 1e3m) % Convert.ToInt64(TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Increment * 1e3m) != 0 && timp017speakerfilter_2_filter_2_gain != TIMP017SpeakerFILTER_2_FILTER_2_GAIN_Max)
				{
					valid = false;
				}
			}

			return valid;
		}

		// Validate that the FILTER_2_BW is valid
		protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
		{
			bool valid = true;

			// Check bounds
			if ((Convert.ToInt64(filter_2_bw * 1e3m) < Convert.ToInt64(FILTER_2_BW_Min * 1e3m)) ||
				(Convert.ToInt64(filter_2_bw * 1e3m) > Convert.ToInt64(FILTER_2_BW_Max * 1e3m)))
			{
				valid = false;
			}
            // Check resolution
			{
				// The BW step is 0.001, scaled to 1, so any value already in thousandths passes.
				// For example, the default 0.330 becomes 330.
				if (Convert.ToInt64(filter_2_bw * 1e3m) % Convert.ToInt64(FILTER_2_BW_Increment * 1e3m) != 0 && filter_2_bw != FILTER_2_BW_Max)
				{
					valid = false;
				}
			}

			return valid;
		}

		// Validate that the FILTER_2_ENABLE is valid
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool valid = true;

			// Check bounds
			if ((filter_2_enable < FILTER_2_ENABLE_Min) || (filter_2_enable > FILTER_2_ENABLE_Max))
			{
				valid = false;
			}
            // Check resolution
			{
				if (filter_2_enable % FILTER_2_ENABLE_Increment != FILTER_2_ENABLE_Min && filter_2_enable != FILTER_2_ENABLE_Max)
				{
					valid = false;
				}
			}

			return valid;
		}

		// Validate that the FILTER_2_ALL is valid
		protected bool IsValidFILTER_2_ALL(string filter_2_all)
		{
			bool valid = true;

			if (filter_2_all == null)
			{
				valid = false;
			}
				// Special check for strings
			else if (filter_2_all.Length < FILTER_2_ALL_Min || filter_2_all.Length > FILTER_2_ALL_Max)
			{
				valid = false;
			}

			return valid;
		}

		// Validate that the ID is valid
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// Check bounds
			if ((id < ID_Min) || (id > ID_Max))
			{
				valid = false;
			}
            // Check resolution
			{
				if (id % ID_Increment != ID_Min && id != ID_Max)
				{
					valid = false;
				}
			}

			return valid;
		}

		// Validate that the Label is valid
		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			if (label == null)
			{
				valid = false;
			}
				// Special check for strings
			else if (label.Length < Label_Min || label.Length > Label_Max)
			{
				valid = false;
			}

			return valid;
		}

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Property Changed Notification
		protected virtual void OnPropertyChanged(string name)
		{
			// The check also covers the case where no handler is attached, so raising is skipped
			// then.
			if (this.PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

	}
}
