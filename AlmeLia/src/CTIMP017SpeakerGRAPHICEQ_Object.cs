using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// This class contains logic to:
	/// <para>    1) Define the TIMP017 object, which consists of various parameters representing the TIMP017 and handling logic, global constants, and utility functions</para>
	/// <para>    2) Serialize and deserialize the TIMP017, allowing it to be sent and received as a byte array/C1Packet payload</para>
	/// <para>    3) Generate a string based version of the payload to be used for updating EPA Processors</para>
	/// </summary>
	public partial class CTIMP017SpeakerGRAPHICEQ : INotifyPropertyChanged
	{
		#region Data

		/// <summary>
		/// Definition for TIMP017 as a struct
		/// <para>Please Note: this is the main object/struct used in this entire class, as all of the member variables are stored here</para>
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP017SpeakerGRAPHICEQ
		{
			/// <summary>
			/// The binary payload and the command strings are built field by field in the member
			/// functions, not from this struct's memory layout. Field order here does not set the
			/// wire order.
			/// </summary>
			public byte GRAPHICEQ_ENABLE;
			public decimal GRAPHICEQ_GAIN_1;
			public decimal GRAPHICEQ_GAIN_2;
			public decimal GRAPHICEQ_GAIN_3;
			public decimal GRAPHICEQ_GAIN_4;
			public decimal GRAPHICEQ_GAIN_5;
			public decimal GRAPHICEQ_GAIN_6;
			public decimal GRAPHICEQ_GAIN_7;
			public decimal GRAPHICEQ_GAIN_8;
			public decimal GRAPHICEQ_GAIN_9;
			public decimal GRAPHICEQ_GAIN_10;
			public UInt32 ID;
			/// <summary>
			/// Label is null in a fresh struct, and the constructor replaces it before anything
			/// reads it.
			/// </summary>
			public String Label;
		}

		#endregion // Data

		#region Constructors and data

		/// <summary>
		/// Instance variable representing the internal TIMP017 object/struct
		/// </summary>
		private STIMP017SpeakerGRAPHICEQ _TIMP017SpeakerGRAPHICEQ;

		/// <summary>
		/// Instance variable for sending notifications (used for SetPayloadData notifications)
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Class Constructor for TIMP017 that initializes the underlying TIMP017 object and calls SetDefaultValues()
		/// </summary>
		public CTIMP017SpeakerGRAPHICEQ()
		{
			// This is set directly on the struct, bypassing the setter, so Label is non-null even
			// if an override of the virtual SetDefaultValues leaves it alone.
			_TIMP017SpeakerGRAPHICEQ.Label = string.Empty;

			// Defaults run through the setters. No handler can have subscribed yet, so their
			// events reach no one.
			SetDefaultValues();
		}

		/// <summary>
		/// Class Constructor for TIMP017 that takes a passed in TIMP017 object and sets the underlying TIMP017 object with its values
		/// </summary>
		/// <param name="timp017speakergraphiceq"></param>
		public CTIMP017SpeakerGRAPHICEQ(CTIMP017SpeakerGRAPHICEQ timp017speakergraphiceq) : this()
		{
			// this() first applies the defaults, then every value is copied through the setters.
			// The copy is therefore clamped to the ranges below, and it raises no events because
			// nothing has subscribed yet.
			SetValues(timp017speakergraphiceq);
		}

		/// <summary>
		/// Class Destructor for TIMP017
		/// </summary>
		~CTIMP017SpeakerGRAPHICEQ()
		{
		}
		#endregion // Constructors and data

		#region Properties
        
		/// <summary>
		/// GRAPHICEQ_ENABLE property
		/// TSERIAL: 0
		/// </summary>
		public byte GRAPHICEQ_ENABLE
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE;
			}

			set
			{
				var temp = value;
				// Out-of-range input is clamped rather than rejected, so 5 is stored as 2. After
				// clamping, only the step test in IsValidGRAPHICEQ_ENABLE can refuse the value,
				// and a refused value is dropped without an event.
				if (temp > GRAPHICEQ_ENABLE_Max)
					temp = GRAPHICEQ_ENABLE_Max;

				// ENABLE_Min is 0, so this never changes a byte.
				if (temp < GRAPHICEQ_ENABLE_Min)
					temp = GRAPHICEQ_ENABLE_Min;

				if (IsValidGRAPHICEQ_ENABLE(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE = temp;
					// The event is raised after the store, including when the new value equals the
					// old one.
					OnPropertyChanged("GRAPHICEQ_ENABLE");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_1 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_1
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1;
			}

			set
			{
				var temp = value;
				// Out-of-range gains are clamped, so 20 becomes 12 and −15 becomes −12. Fractional
				// values inside the range, such as 3.5, pass validation and are stored as given.
				if (temp > GRAPHICEQ_GAIN_1_Max)
					temp = GRAPHICEQ_GAIN_1_Max;

				if (temp < GRAPHICEQ_GAIN_1_Min)
					temp = GRAPHICEQ_GAIN_1_Min;

				if (IsValidGRAPHICEQ_GAIN_1(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1 = temp;
					// The event is raised on every accepted assignment, including one that repeats
					// the current value.
					OnPropertyChanged("GRAPHICEQ_GAIN_1");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_2 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_2
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_2_Max)
					temp = GRAPHICEQ_GAIN_2_Max;

				if (temp < GRAPHICEQ_GAIN_2_Min)
					temp = GRAPHICEQ_GAIN_2_Min;

				if (IsValidGRAPHICEQ_GAIN_2(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_2");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_3 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_3
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_3_Max)
					temp = GRAPHICEQ_GAIN_3_Max;

				if (temp < GRAPHICEQ_GAIN_3_Min)
					temp = GRAPHICEQ_GAIN_3_Min;

				if (IsValidGRAPHICEQ_GAIN_3(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_3");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_4 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_4
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_4_Max)
					temp = GRAPHICEQ_GAIN_4_Max;

				if (temp < GRAPHICEQ_GAIN_4_Min)
					temp = GRAPHICEQ_GAIN_4_Min;

				if (IsValidGRAPHICEQ_GAIN_4(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_4");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_5 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_5
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_5_Max)
					temp = GRAPHICEQ_GAIN_5_Max;

				if (temp < GRAPHICEQ_GAIN_5_Min)
					temp = GRAPHICEQ_GAIN_5_Min;

				if (IsValidGRAPHICEQ_GAIN_5(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_5");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_6 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_6
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_6_Max)
					temp = GRAPHICEQ_GAIN_6_Max;

				if (temp < GRAPHICEQ_GAIN_6_Min)
					temp = GRAPHICEQ_GAIN_6_Min;

				if (IsValidGRAPHICEQ_GAIN_6(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_6");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_7 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_7
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_7_Max)
					temp = GRAPHICEQ_GAIN_7_Max;

				if (temp < GRAPHICEQ_GAIN_7_Min)
					temp = GRAPHICEQ_GAIN_7_Min;

				if (IsValidGRAPHICEQ_GAIN_7(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_7");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_8 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_8
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_8_Max)
					temp = GRAPHICEQ_GAIN_8_Max;

				if (temp < GRAPHICEQ_GAIN_8_Min)
					temp = GRAPHICEQ_GAIN_8_Min;

				if (IsValidGRAPHICEQ_GAIN_8(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_8");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_9 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_9
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_9_Max)
					temp = GRAPHICEQ_GAIN_9_Max;

				if (temp < GRAPHICEQ_GAIN_9_Min)
					temp = GRAPHICEQ_GAIN_9_Min;

				if (IsValidGRAPHICEQ_GAIN_9(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_9");
				}
			}
		}
		
        
		/// <summary>
		/// GRAPHICEQ_GAIN_10 property
		/// TSERIAL: 0
		/// </summary>
		public decimal GRAPHICEQ_GAIN_10
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10;
			}

			set
			{
				var temp = value;
				if (temp > GRAPHICEQ_GAIN_10_Max)
					temp = GRAPHICEQ_GAIN_10_Max;

				if (temp < GRAPHICEQ_GAIN_10_Min)
					temp = GRAPHICEQ_GAIN_10_Min;

				if (IsValidGRAPHICEQ_GAIN_10(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10 = temp;
					OnPropertyChanged("GRAPHICEQ_GAIN_10");
				}
			}
		}
		
        
		/// <summary>
		/// ID property
		/// TSERIAL: 0
		/// </summary>
		public uint ID
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.ID;
			}

			set
			{
				var temp = value;
				// Any value above ID_Max, including uint.MaxValue (4294967295), is clamped down to
				// ID_Max rather than rejected.
				if (temp > ID_Max)
					temp = ID_Max;

				// ID_Min is 0, so this never changes a uint.
				if (temp < ID_Min)
					temp = ID_Min;

				if (IsValidID(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		
        
		/// <summary>
		/// Label property
		/// </summary>
		public string Label
		{
			get
			{
                return _TIMP017SpeakerGRAPHICEQ.Label;
			}

			set
			{
				var temp = value;

				// The label is not clamped. A null or a string longer than Label_Max characters is
				// ignored, so Label keeps its old value and no event is raised.
				if (IsValidLabel(temp))
				{
					_TIMP017SpeakerGRAPHICEQ.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion  // Properties

		#region Definitions

		#region GRAPHICEQ_ENABLE_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_ENABLE_Max
		{
			get
			{
				// ENABLE accepts 0, 1 and 2, and the setter clamps anything larger to 2.
				return 2;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_ENABLE_ParameterNumber
		{
			get
			{
				// Parameter numbers 1 to 11 follow the order ENABLE, GAIN_1 to GAIN_10, which is
				// also the order GetEPACommandPayload writes and SetEPACommandPayload reads.
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_ENABLE_MaxParameterSize
		{
			get
			{
				// This is the width of ENABLE in the string command payload. The ten gains add 6
				// each, so GetEPAPayloadLength reports 3 + 60 = 63.
				return 3;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_ENABLE's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_ENABLE_PropertyID
		{
			get
			{
				// Property IDs run from 182 for ENABLE through 192 for GAIN_10, one per parameter.
				return 182;
			}
		}

		#endregion //GRAPHICEQ_ENABLE_Definitions

		#region GRAPHICEQ_GAIN_1_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_1_Max
		{
			get
			{
				// Gains range from −12 to +12. The binary payload carries them as 4-byte floats,
				// which hold every whole step in this range exactly.
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_1_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_1_Default
		{
			get
			{
				// The literal keeps three decimal places of scale, so the default prints with
				// three decimals, as in 0.000.
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_1_Increment
		{
			get
			{
				// The validity test truncates the offset to an integer before applying this step,
				// so the step does not reject fractional gains.
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_1_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_1_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_1_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_1_Description
		{
			get
			{
				return "GAIN_1";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_1_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_1_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_1's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_1_PropertyID
		{
			get
			{
				return 183;
			}
		}

		#endregion //GRAPHICEQ_GAIN_1_Definitions

		#region GRAPHICEQ_GAIN_2_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_2_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_2_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_2_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_2_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_2_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_2_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_2_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_2_Description
		{
			get
			{
				return "GAIN_2";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_2_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_2_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_2's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_2_PropertyID
		{
			get
			{
				return 184;
			}
		}

		#endregion //GRAPHICEQ_GAIN_2_Definitions

		#region GRAPHICEQ_GAIN_3_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_3_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_3_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_3_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_3_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_3_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_3_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_3_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_3_Description
		{
			get
			{
				return "GAIN_3";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_3_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_3_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_3's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_3_PropertyID
		{
			get
			{
				return 185;
			}
		}

		#endregion //GRAPHICEQ_GAIN_3_Definitions

		#region GRAPHICEQ_GAIN_4_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_4_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_4_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_4_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_4_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_4_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_4_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_4_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_4_Description
		{
			get
			{
				return "GAIN_4";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_4_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_4_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_4's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_4_PropertyID
		{
			get
			{
				return 186;
			}
		}

		#endregion //GRAPHICEQ_GAIN_4_Definitions

		#region GRAPHICEQ_GAIN_5_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_5_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_5_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_5_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_5_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_5_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_5_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_5_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_5_Description
		{
			get
			{
				return "GAIN_5";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_5_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_5_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_5's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_5_PropertyID
		{
			get
			{
				return 187;
			}
		}

		#endregion //GRAPHICEQ_GAIN_5_Definitions

		#region GRAPHICEQ_GAIN_6_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_6_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_6_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_6_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_6_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_6_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_6_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_6_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_6_Description
		{
			get
			{
				return "GAIN_6";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_6_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_6_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_6's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_6_PropertyID
		{
			get
			{
				return 188;
			}
		}

		#endregion //GRAPHICEQ_GAIN_6_Definitions

		#region GRAPHICEQ_GAIN_7_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_7_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_7_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_7_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_7_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_7_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_7_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_7_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_7_Description
		{
			get
			{
				return "GAIN_7";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_7_ParameterNumber
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_7_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_7's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_7_PropertyID
		{
			get
			{
				return 189;
			}
		}

		#endregion //GRAPHICEQ_GAIN_7_Definitions

		#region GRAPHICEQ_GAIN_8_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_8_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_8_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_8_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_8_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_8_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_8_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_8_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_8_Description
		{
			get
			{
				return "GAIN_8";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_8_ParameterNumber
		{
			get
			{
				return 9;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_8_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_8's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_8_PropertyID
		{
			get
			{
				return 190;
			}
		}

		#endregion //GRAPHICEQ_GAIN_8_Definitions

		#region GRAPHICEQ_GAIN_9_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_9_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_9_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_9_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_9_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_9_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_9_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_9_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_9_Description
		{
			get
			{
				return "GAIN_9";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_9_ParameterNumber
		{
			get
			{
				return 10;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_9_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_9's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_9_PropertyID
		{
			get
			{
				return 191;
			}
		}

		#endregion //GRAPHICEQ_GAIN_9_Definitions

		#region GRAPHICEQ_GAIN_10_Definitions

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_10_Max
		{
			get
			{
				return 12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_10_Min
		{
			get
			{
				return -12.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_10_Default
		{
			get
			{
				return 0.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public decimal GRAPHICEQ_GAIN_10_Increment
		{
			get
			{
				return 1.000M;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte GRAPHICEQ_GAIN_10_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool GRAPHICEQ_GAIN_10_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_10_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string GRAPHICEQ_GAIN_10_Description
		{
			get
			{
				return "GAIN_10";
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_10_ParameterNumber
		{
			get
			{
				return 11;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_10_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns GRAPHICEQ_GAIN_10's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 GRAPHICEQ_GAIN_10_PropertyID
		{
			get
			{
				return 192;
			}
		}

		#endregion //GRAPHICEQ_GAIN_10_Definitions

		#region ID_Definitions

		/// <summary>
		/// Returns ID's Maximum value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_Max
		{
			get
			{
				// ID_Max lies below uint.MaxValue, so the setter pulls uint.MaxValue down to this
				// value.
				return 4294967040;
			}
		}

		/// <summary>
		/// Returns ID's Minimum value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns ID's Default value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns ID's Step Increment value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_Increment
		{
			get
			{
				// With a step of 1, every ID from 0 to ID_Max passes the step test.
				return 1;
			}
		}

		/// <summary>
		/// Returns ID's Precision value as defined in the TSERIAL: 0
		/// </summary>
		static public byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns ID's ReadOnly value as defined in the TSERIAL: 0
		/// </summary>
		static public bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns ID's ArrayCount value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns ID's Description value as defined in the TSERIAL: 0
		/// </summary>
		static public string ID_Description
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns ID's ParameterNumber value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_ParameterNumber
		{
			get
			{
				// ID has parameter number 0, so it matches no case in GetEPAMacroString.
				return 0;
			}
		}

		/// <summary>
		/// Returns ID's MaxParameterSize value as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_MaxParameterSize
		{
			get
			{
				// A width of 0 means ID adds nothing to GetEPAPayloadLength.
				return 0;
			}
		}

		/// <summary>
		/// Returns ID's Fully Qualified Property ID as defined in the TSERIAL: 0
		/// </summary>
		static public UInt32 ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}

		#endregion //ID_Definitions

		#region Label_Definitions

		/// <summary>
		/// Returns Label's Maximum value
		/// </summary>
		static public UInt32 Label_Max
		{
			get
			{
                // The limit counts string characters (label.Length), not UTF-8 bytes.
                return 255;
			}
		}

		/// <summary>
		/// Returns Label's Minimum value
		/// </summary>
		static public UInt32 Label_Min
		{
			get
			{
				// A minimum of 0 lets an empty label pass validation.
				return 0;
			}
		}

		/// <summary>
		/// Returns Label's Default value
		/// </summary>
		static public UInt32 Label_Default
		{
			get
			{
				// This default is a number, while SetDefaultValues sets the label to string.Empty.
				return 0;
			}
		}

		/// <summary>
		/// Returns Label's Step Increment value
		/// </summary>
		static public UInt32 Label_Increment
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns Label's Precision value
		/// </summary>
		static public byte Label_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns Label's ReadOnly value
		/// </summary>
		static public bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns Label's ArrayCount value
		/// </summary>
		static public UInt32 Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns Label's Description value
		/// </summary>
		static public string Label_Description
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns Label's ParameterNumber value
		/// </summary>
		static public UInt32 Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns Label's MaxParameterSize value
		/// </summary>
		static public UInt32 Label_MaxParameterSize
		{
			get
			{
				// Label has no width in the string command payload; it travels only in the binary
				// payload.
				return 0;
			}
		}

		/// <summary>
		/// Returns Label's Fully Qualified Property ID
		/// </summary>
		static public UInt32 Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		#endregion //Label_Definitions
		#endregion // Definitions
	}
}
