/*
 * Holds one set of microphone gating parameters, keeps each within its range and step, and
 * converts the set to and from a binary payload, comma-separated config lines, macro strings and a
 * fixed-width text command. Each public setter clamps to the field's limits, runs the matching
 * IsValid check, stores into the private struct only when that check passes, and then raises
 * PropertyChanged. SetValues, SetDefaultValues and both payload readers assign through these
 * setters, so they share the same limits. The static per-field properties describe each field's
 * range, default, step, parameter number and text width for callers and for the text encoders.
 * SetPayloadData can silence per-field events through the shared _SendNotification flag and raise
 * one summary event at the end.
 */
namespace AlmeLia
{
	//External interface definition.

	//Definition of Timp014MicrophoneGATING class.

	using System;
	using System.ComponentModel;

	/// <summary>
	/// Implements INotifyPropertyChanged so that listeners hear about each accepted setter
	/// assignment, and about the summary event from SetPayloadData. Values live in the private
	/// struct below, not in separate fields.
	/// </summary>
	public class CTIMP014MicrophoneGATING :
		INotifyPropertyChanged
	{

		//Data structure for processing parameters from TIMP
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
													 CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]

		private struct STIMP014MicrophoneGATING
		{
			/// <summary>
			/// GetPayloadData writes each field one at a time rather than copying this struct, so
			/// the binary layout is set there and not by the StructLayout attribute.
			/// </summary>
			public byte GATING_GROUP;
			public byte GATING_NONE;
			public byte GATING_MODE;
			public byte GATING_CHAIRMAN;
			public byte GATING_PA_ADAPT;
			public byte GATING_ADAPT_AMB;
			/// <summary>
			/// The four decimal fields go into the binary payload as 4-byte floats inside 16-byte
			/// slots. Their text forms use the decimal value with its stored scale.
			/// </summary>
			public decimal GATING_AMB_LEVEL;
			public decimal GATING_OFF_ATTEN;
			public decimal GATING_GATE_RATIO;
			public decimal GATING_HOLD_TIME;
			public byte GATING_DECAY_RATE;
			/// <summary>
			/// ID is not part of the config value lines, the macro switch or the command payload.
			/// It appears only in the config prefix, the group string and the binary payload.
			/// </summary>
			public uint ID;
			/// <summary>
			/// In a fresh struct this field is null. The default constructor replaces it before any
			/// setter runs.
			/// </summary>
			public string Label;
		
		};

		//Member variables
		private STIMP014MicrophoneGATING
			_TIMP014MicrophoneGATING;
		/// <summary>
		/// Shared between SetPayloadData and OnPropertyChanged. It is false only during a
		/// SetPayloadData call made with sendNotifications false, and it is set back to true both
		/// on success and in the catch.
		/// </summary>
		private bool _SendNotification = true;

		//Default Constructor:  Create a instance of class
		public CTIMP014MicrophoneGATING()
		{
			// Written straight into the struct so that Label is never null, even if an override of
			// the virtual SetDefaultValues leaves Label alone. The Label setter could not do this
			// step, because it passes values through IsValidLabel.
			_TIMP014MicrophoneGATING.Label = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, so every field holds its default before SetValues
		/// copies the other instance through the setters. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014MicrophoneGATING(CTIMP014MicrophoneGATING timp014microphonegating)
			: this()
		{

			SetValues(timp014microphonegating);
		}
		~CTIMP014MicrophoneGATING()
		{
		}

		public byte GATING_GROUP
		{
			get
			{
				// Getters read the struct directly and never clamp or validate.
				return this._TIMP014MicrophoneGATING.GATING_GROUP;
			}
			set
			{
				// Clamping comes first, so 0 becomes 1 and 200 becomes 8. After clamping the
				// validity check always passes for this field, and the value is stored and the
				// event raised even when it equals the current value.
				byte gating_group = value;
				if (gating_group > 8)
					gating_group = 8;
				if (gating_group < 1)
					gating_group = 1;
				if (IsValidGATING_GROUP(gating_group))
				{
					this._TIMP014MicrophoneGATING.GATING_GROUP = gating_group;
					OnPropertyChanged("GATING_GROUP");
				}
			}
		}
		public byte GATING_NONE
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_NONE;
			}
			set
			{
				// The range here is 0 to 2, so an input of 5 is stored as 2.
				byte gating_none = value;
				if (gating_none > 2)
					gating_none = 2;
				if (gating_none < 0)
					gating_none = 0;
				if (IsValidGATING_NONE(gating_none))
				{
					this._TIMP014MicrophoneGATING.GATING_NONE = gating_none;
					OnPropertyChanged("GATING_NONE");
				}
			}
		}
		public byte GATING_MODE
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_MODE;
			}
			set
			{
				// The range is 1 to 3: 0 is raised to 1 and 7 is lowered to 3.
				byte gating_mode = value;
				if (gating_mode > 3)
					gating_mode = 3;
				if (gating_mode < 1)
					gating_mode = 1;
				if (IsValidGATING_MODE(gating_mode))
				{
					this._TIMP014MicrophoneGATING.GATING_MODE = gating_mode;
					OnPropertyChanged("GATING_MODE");
				}
			}
		}

		//This is a read/write property.
		public byte GATING_CHAIRMAN
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_CHAIRMAN;
			}
			set
			{
				// The range is 0 to 2. Every clamped value passes IsValidGATING_CHAIRMAN, so an
				// assignment is never dropped.
				byte gating_chairman = value;
				if (gating_chairman > 2)
					gating_chairman = 2;
				if (gating_chairman < 0)
					gating_chairman = 0;
				if (IsValidGATING_CHAIRMAN(gating_chairman))
				{
					this._TIMP014MicrophoneGATING.GATING_CHAIRMAN = gating_chairman;
					OnPropertyChanged("GATING_CHAIRMAN");
				}
			}
		}
		public byte GATING_PA_ADAPT
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_PA_ADAPT;
			}
			set
			{
				// The range is 0 to 2, handled the same way as the other small byte fields.
				byte gating_pa_adapt = value;
				if (gating_pa_adapt > 2)
					gating_pa_adapt = 2;
				if (gating_pa_adapt < 0)
					gating_pa_adapt = 0;
				if (IsValidGATING_PA_ADAPT(gating_pa_adapt))
				{
					this._TIMP014MicrophoneGATING.GATING_PA_ADAPT = gating_pa_adapt;
					OnPropertyChanged("GATING_PA_ADAPT");
				}
			}
		}

		//This is a read/write property.
		public byte GATING_ADAPT_AMB
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_ADAPT_AMB;
			}
			set
			{
				// The range is 0 to 2. The default of 1 comes from SetDefaultValues, not from the
				// struct.
				byte gating_adapt_amb = value;
				if (gating_adapt_amb > 2)
					gating_adapt_amb = 2;
				if (gating_adapt_amb < 0)
					gating_adapt_amb = 0;
				if (IsValidGATING_ADAPT_AMB(gating_adapt_amb))
				{
					this._TIMP014MicrophoneGATING.GATING_ADAPT_AMB = gating_adapt_amb;
					OnPropertyChanged("GATING_ADAPT_AMB");
				}
			}
		}
		public decimal GATING_AMB_LEVEL
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_AMB_LEVEL;
			}
			set
			{
				// Clamping keeps the value between -80 and 0, but the step check can still fail.
				// For example, -40.3 is unchanged by clamping, IsValidGATING_AMB_LEVEL sees -40300
				// thousandths, which is not a multiple of 500, and the assignment is dropped with
				// no event. Callers get no error, so read the property back to see whether a value
				// was taken.
				decimal gating_amb_level = value;
				if (gating_amb_level > 0.000M)
					gating_amb_level = 0.000M;
				if (gating_amb_level < -80.000M)
					gating_amb_level = -80.000M;
				if (IsValidGATING_AMB_LEVEL(gating_amb_level))
				{
					this._TIMP014MicrophoneGATING.GATING_AMB_LEVEL = gating_amb_level;
					OnPropertyChanged("GATING_AMB_LEVEL");
				}
			}
		}
		public decimal GATING_OFF_ATTEN
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_OFF_ATTEN;
			}
			set
			{
				// The range is 0 to 60 in steps of 0.5. For example, 75 is clamped to 60 and
				// stored, while 12.25 is in range but off the step and is dropped.
				decimal gating_off_atten = value;
				if (gating_off_atten > 60.000M)
					gating_off_atten = 60.000M;
				if (gating_off_atten < 0.000M)
					gating_off_atten = 0.000M;
				if (IsValidGATING_OFF_ATTEN(gating_off_atten))
				{
					this._TIMP014MicrophoneGATING.GATING_OFF_ATTEN = gating_off_atten;
					OnPropertyChanged("GATING_OFF_ATTEN");
				}
			}
		}
		public decimal GATING_GATE_RATIO
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_GATE_RATIO;
			}
			set
			{
				// The range is 0 to 50 in steps of 0.5: 15.5 is kept and 15.2 is dropped.
				decimal gating_gate_ratio = value;
				if (gating_gate_ratio > 50.000M)
					gating_gate_ratio = 50.000M;
				if (gating_gate_ratio < 0.000M)
					gating_gate_ratio = 0.000M;
				if (IsValidGATING_GATE_RATIO(gating_gate_ratio))
				{
					this._TIMP014MicrophoneGATING.GATING_GATE_RATIO = gating_gate_ratio;
					OnPropertyChanged("GATING_GATE_RATIO");
				}
			}
		}
		public decimal GATING_HOLD_TIME
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_HOLD_TIME;
			}
			set
			{
				// This is the only field with a 0.01 step. 0.3 is 300 thousandths and is kept,
				// 0.305 is 305 and is dropped, and 0.05 is first raised to the 0.1 minimum and
				// then stored.
				decimal gating_hold_time = value;
				if (gating_hold_time > 8.000M)
					gating_hold_time = 8.000M;
				if (gating_hold_time < 0.100M)
					gating_hold_time = 0.100M;
				if (IsValidGATING_HOLD_TIME(gating_hold_time))
				{
					this._TIMP014MicrophoneGATING.GATING_HOLD_TIME = gating_hold_time;
					OnPropertyChanged("GATING_HOLD_TIME");
				}
			}
		}
		public byte GATING_DECAY_RATE
		{
			get
			{
				return this._TIMP014MicrophoneGATING.GATING_DECAY_RATE;
			}
			set
			{
				// The range is 1 to 3, with 2 as the default set in SetDefaultValues.
				byte gating_decay_rate = value;
				if (gating_decay_rate > 3)
					gating_decay_rate = 3;
				if (gating_decay_rate < 1)
					gating_decay_rate = 1;
				if (IsValidGATING_DECAY_RATE(gating_decay_rate))
				{
					this._TIMP014MicrophoneGATING.GATING_DECAY_RATE = gating_decay_rate;
					OnPropertyChanged("GATING_DECAY_RATE");
				}
			}
		}
		public uint ID
		{
			get
			{
				return this._TIMP014MicrophoneGATING.ID;
			}
			set
			{
				// Values above ID_Max are lowered to ID_Max, and every value from 0 to ID_Max
				// passes IsValidID.
				uint id = value;
				if (id > 4294967040)
					id = 4294967040;
				if (id < 0)
					id = 0;
				if (IsValidID(id))
				{
					this._TIMP014MicrophoneGATING.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		//This is a read/write property.
		public string Label
		{
			get
			{
				return this._TIMP014MicrophoneGATING.Label;
			}
			set
			{
				// Nothing is trimmed or cut. A null or a string longer than 255 characters is
				// ignored and the old label stays, while an empty string is accepted.
				string label = value;
				if (IsValidLabel(label))
				{
					this._TIMP014MicrophoneGATING.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}

		//Static properties
		public static byte GATING_GROUP_Max
		{
			get
			{
				// Each field's _Max and _Min repeat the literals used in its setter and in its
				// IsValid method, so a range change must be made in all three places.
				return 8;
			}
		}
		public static byte GATING_GROUP_Min
		{
			get
			{
				return 1;
			}
		}
		public static byte GATING_GROUP_Default
		{
			get
			{
				// Each _Default repeats the literal that SetDefaultValues assigns.
				// SetDefaultValues does not read these properties, so both must change together.
				return 1;
			}
		}
		public static byte GATING_GROUP_Increment
		{
			get
			{
				// The byte fields step by 1. Each decimal field's increment is the step its
				// validator enforces, measured in thousandths.
				return 1;
			}
		}

		public static byte GATING_GROUP_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_GROUP_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_GROUP_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_GROUP_Description
		{
			get
			{
				// Descriptions are short field tags. ID and Label have empty descriptions.
				return "GROUP";
			}
		}
		public static uint GATING_GROUP_ParameterNumber
		{
			get
			{
				// Parameter numbers 1 to 11 are the second number of each config line and the case
				// labels in GetEPAMacroString.
				return 1;
			}
		}
		public static uint GATING_GROUP_MaxParameterSize
		{
			get
			{
				// Byte fields use a width of 5 and decimal fields a width of 7 in the command
				// text. GetEPAPayloadLength adds these widths up.
				return 5;
			}
		}
		public static uint GATING_GROUP_PropertyID
		{
			get
			{
				// The eleven gating fields have consecutive property IDs 18 to 28 in
				// parameter-number order. ID and Label use separate values.
				return 18;
			}
		}

		public static byte GATING_NONE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte GATING_NONE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte GATING_NONE_Default
		{
			get
			{
				return 1;
			}
		}
		public static byte GATING_NONE_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GATING_NONE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_NONE_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_NONE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_NONE_Description
		{
			get
			{
				return "NONE";
			}
		}
		public static uint GATING_NONE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint GATING_NONE_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_NONE_PropertyID
		{
			get
			{
				return 19;
			}
		}

		public static byte GATING_MODE_Max
		{
			get
			{
				return 3;
			}
		}
		public static byte GATING_MODE_Min
		{
			get
			{
				return 1;
			}
		}
		public static byte GATING_MODE_Default
		{
			get
			{
				return 1;
			}
		}
		public static byte GATING_MODE_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GATING_MODE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_MODE_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_MODE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_MODE_Description
		{
			get
			{
				return "MODE";
			}
		}
		public static uint GATING_MODE_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint GATING_MODE_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_MODE_PropertyID
		{
			get
			{
				return 20;
			}
		}

		public static byte GATING_CHAIRMAN_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte GATING_CHAIRMAN_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte GATING_CHAIRMAN_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte GATING_CHAIRMAN_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GATING_CHAIRMAN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_CHAIRMAN_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_CHAIRMAN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_CHAIRMAN_Description
		{
			get
			{
				return "CHAIRMAN";
			}
		}
		public static uint GATING_CHAIRMAN_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint GATING_CHAIRMAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_CHAIRMAN_PropertyID
		{
			get
			{
				return 21;
			}
		}

		public static byte GATING_PA_ADAPT_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte GATING_PA_ADAPT_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte GATING_PA_ADAPT_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte GATING_PA_ADAPT_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GATING_PA_ADAPT_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_PA_ADAPT_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_PA_ADAPT_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_PA_ADAPT_Description
		{
			get
			{
				return "PA_ADAPT";
			}
		}
		public static uint GATING_PA_ADAPT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_PA_ADAPT_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_PA_ADAPT_PropertyID
		{
			get
			{
				return 22;
			}
		}

		public static byte GATING_ADAPT_AMB_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte GATING_ADAPT_AMB_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte GATING_ADAPT_AMB_Default
		{
			get
			{
				return 1;
			}
		}
		public static byte GATING_ADAPT_AMB_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GATING_ADAPT_AMB_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_ADAPT_AMB_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_ADAPT_AMB_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_ADAPT_AMB_Description
		{
			get
			{
				return "ADAPT_AMB";
			}
		}
		public static uint GATING_ADAPT_AMB_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint GATING_ADAPT_AMB_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_ADAPT_AMB_PropertyID
		{
			get
			{
				return 23;
			}
		}

		public static decimal GATING_AMB_LEVEL_Max
		{
			get
			{
				return 0.000M;
			}
		}
		public static decimal GATING_AMB_LEVEL_Min
		{
			get
			{
				return -80.000M;
			}
		}
		public static decimal GATING_AMB_LEVEL_Default
		{
			get
			{
				// -40 is -40000 thousandths, a multiple of 500, so the matching literal in
				// SetDefaultValues passes the validator.
				return -40.000M;
			}
		}
		public static decimal GATING_AMB_LEVEL_Increment
		{
			get
			{
				// This 0.5 equals the 500-thousandth step enforced by IsValidGATING_AMB_LEVEL.
				// Changing one without the other lets callers step to values the setter drops.
				return 0.500M;
			}
		}

		public static byte GATING_AMB_LEVEL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_AMB_LEVEL_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_AMB_LEVEL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_AMB_LEVEL_Description
		{
			get
			{
				return "AMB_LEVEL";
			}
		}
		public static uint GATING_AMB_LEVEL_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		public static uint GATING_AMB_LEVEL_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint GATING_AMB_LEVEL_PropertyID
		{
			get
			{
				return 24;
			}
		}

		public static decimal GATING_OFF_ATTEN_Max
		{
			get
			{
				return 60.000M;
			}
		}
		public static decimal GATING_OFF_ATTEN_Min
		{
			get
			{
				return 0.000M;
			}
		}
		public static decimal GATING_OFF_ATTEN_Default
		{
			get
			{
				// 12 is 12000 thousandths, on the 500 step and inside 0 to 60.
				return 12.000M;
			}
		}
		public static decimal GATING_OFF_ATTEN_Increment
		{
			get
			{
				return 0.500M;
			}
		}

		public static byte GATING_OFF_ATTEN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_OFF_ATTEN_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_OFF_ATTEN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_OFF_ATTEN_Description
		{
			get
			{
				return "OFF_ATTEN";
			}
		}
		public static uint GATING_OFF_ATTEN_ParameterNumber
		{
			get
			{
				return 8;
			}
		}
		public static uint GATING_OFF_ATTEN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint GATING_OFF_ATTEN_PropertyID
		{
			get
			{
				return 25;
			}
		}

		public static decimal GATING_GATE_RATIO_Max
		{
			get
			{
				return 50.000M;
			}
		}
		public static decimal GATING_GATE_RATIO_Min
		{
			get
			{
				return 0.000M;
			}
		}
		public static decimal GATING_GATE_RATIO_Default
		{
			get
			{
				return 15.000M;
			}
		}
		public static decimal GATING_GATE_RATIO_Increment
		{
			get
			{
				return 0.500M;
			}
		}

		public static byte GATING_GATE_RATIO_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_GATE_RATIO_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_GATE_RATIO_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_GATE_RATIO_Description
		{
			get
			{
				return "GATE_RATIO";
			}
		}
		public static uint GATING_GATE_RATIO_ParameterNumber
		{
			get
			{
				return 9;
			}
		}
		public static uint GATING_GATE_RATIO_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint GATING_GATE_RATIO_PropertyID
		{
			get
			{
				return 26;
			}
		}

		public static decimal GATING_HOLD_TIME_Max
		{
			get
			{
				return 8.000M;
			}
		}
		public static decimal GATING_HOLD_TIME_Min
		{
			get
			{
				return 0.100M;
			}
		}
		public static decimal GATING_HOLD_TIME_Default
		{
			get
			{
				// 0.3 is 300 thousandths, a multiple of 10 and above the 100 minimum.
				return 0.300M;
			}
		}
		public static decimal GATING_HOLD_TIME_Increment
		{
			get
			{
				// 0.01 matches the 10-thousandth step in IsValidGATING_HOLD_TIME.
				return 0.010M;
			}
		}

		public static byte GATING_HOLD_TIME_Precision
		{
			get
			{
				// HOLD_TIME is the only field with precision 2, in line with its 0.01 step. Every
				// other field uses 1.
				return 2;
			}
		}
		public static bool GATING_HOLD_TIME_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_HOLD_TIME_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_HOLD_TIME_Description
		{
			get
			{
				return "HOLD_TIME";
			}
		}
		public static uint GATING_HOLD_TIME_ParameterNumber
		{
			get
			{
				return 10;
			}
		}
		public static uint GATING_HOLD_TIME_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint GATING_HOLD_TIME_PropertyID
		{
			get
			{
				return 27;
			}
		}

		public static byte GATING_DECAY_RATE_Max
		{
			get
			{
				return 3;
			}
		}
		public static byte GATING_DECAY_RATE_Min
		{
			get
			{
				return 1;
			}
		}
		public static byte GATING_DECAY_RATE_Default
		{
			get
			{
				// 2 sits in the middle of the 1 to 3 range accepted by IsValidGATING_DECAY_RATE.
				return 2;
			}
		}
		public static byte GATING_DECAY_RATE_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte GATING_DECAY_RATE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GATING_DECAY_RATE_ReadOnly
		{
			get
			{
				return false;
			}


		}
		public static uint GATING_DECAY_RATE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GATING_DECAY_RATE_Description
		{
			get
			{
				return "DECAY_RATE";
			}
		}
		public static uint GATING_DECAY_RATE_ParameterNumber
		{
			get
			{
				return 11;
			}
		}
		public static uint GATING_DECAY_RATE_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint GATING_DECAY_RATE_PropertyID
		{
			get
			{
				return 28;
			}
		}

		public static uint ID_Max
		{
			get
			{
				// The same ceiling as the ID setter and IsValidID.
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
				// ID and Label have parameter number 0 and width 0 because neither appears in the
				// config lines, the macro switch or the command payload.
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

		public static uint Label_Max
		{
			get
			{
				// 255 is the character limit that IsValidLabel checks. Label's _Min, _Default and
				// other limits are numbers, not text.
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
				return 65538;
			}
		}

		//Member functions.

		//This function sets the properties of the class instance to the default
		//parameter values.
		public virtual void SetDefaultValues()
		{

			// These assignments go through the setters, so each literal must pass its validator or
			// the field keeps what it held. Every literal here is in range and on its step. Each
			// assignment raises its own PropertyChanged event when there are listeners.
			GATING_GROUP = 1;
			GATING_NONE = 1;
			GATING_MODE = 1;
			GATING_CHAIRMAN = 0;
			GATING_PA_ADAPT = 0;
			GATING_ADAPT_AMB = 1;
			GATING_AMB_LEVEL = -40.000M;
			GATING_OFF_ATTEN = 12.000M;
			GATING_GATE_RATIO = 15.000M;
			GATING_HOLD_TIME = 0.300M;
			GATING_DECAY_RATE = 2;
			ID = 0;
			Label = "";
		}

		//This function sets the properties of the class instance to the values
		//contained in the provided instance passed as a parameter.
		public void SetValues(CTIMP014MicrophoneGATING timp014microphonegating)
		{
			// Copies field by field through the setters in declaration order, so the target raises
			// one event per field. Unlike SetPayloadData with isCopy set, this also copies ID.
			GATING_GROUP = timp014microphonegating.GATING_GROUP;
			GATING_NONE = timp014microphonegating.GATING_NONE;
			GATING_MODE = timp014microphonegating.GATING_MODE;
			GATING_CHAIRMAN = timp014microphonegating.GATING_CHAIRMAN;
			GATING_PA_ADAPT = timp014microphonegating.GATING_PA_ADAPT;
			GATING_ADAPT_AMB = timp014microphonegating.GATING_ADAPT_AMB;
			GATING_AMB_LEVEL = timp014microphonegating.GATING_AMB_LEVEL;
			GATING_OFF_ATTEN = timp014microphonegating.GATING_OFF_ATTEN;
			GATING_GATE_RATIO = timp014microphonegating.GATING_GATE_RATIO;
			GATING_HOLD_TIME = timp014microphonegating.GATING_HOLD_TIME;
			GATING_DECAY_RATE = timp014microphonegating.GATING_DECAY_RATE;
			ID = timp014microphonegating.ID;
			Label = timp014microphonegating.Label;

		}

		// This function is an override Equals method for the class.
		public override bool Equals(object other)
		{


			// Compares the stored struct fields of both objects directly, not through the getters.
			// Decimals compare by value, so 12.0M equals 12.000M, and labels compare by ordinal
			// string content. A null or any other type gives false through the is test.
			return other is CTIMP014MicrophoneGATING &&
					_TIMP014MicrophoneGATING.GATING_GROUP == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_GROUP &&
					_TIMP014MicrophoneGATING.GATING_NONE == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_NONE &&
					_TIMP014MicrophoneGATING.GATING_MODE == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_MODE &&
					_TIMP014MicrophoneGATING.GATING_CHAIRMAN == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_CHAIRMAN &&
					_TIMP014MicrophoneGATING.GATING_PA_ADAPT == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_PA_ADAPT &&
					_TIMP014MicrophoneGATING.GATING_ADAPT_AMB == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_ADAPT_AMB &&
					_TIMP014MicrophoneGATING.GATING_AMB_LEVEL == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_AMB_LEVEL &&
					_TIMP014MicrophoneGATING.GATING_OFF_ATTEN == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_OFF_ATTEN &&
					_TIMP014MicrophoneGATING.GATING_GATE_RATIO == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_GATE_RATIO &&
					_TIMP014MicrophoneGATING.GATING_HOLD_TIME == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_HOLD_TIME &&
					_TIMP014MicrophoneGATING.GATING_DECAY_RATE == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.GATING_DECAY_RATE &&
					_TIMP014MicrophoneGATING.ID == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.ID &&
					_TIMP014MicrophoneGATING.Label == ((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.Label;
		}

		// This function is an override GetHashCode method for the class.

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		// This function checks the validity of the parameter values.
		public virtual bool IsValid()
		{
			bool bValid = false;

			if (IsValidGATING_GROUP(_TIMP014MicrophoneGATING.GATING_GROUP) ||
					IsValidGATING_NONE(_TIMP014MicrophoneGATING.GATING_NONE) ||
					IsValidGATING_MODE(_TIMP014MicrophoneGATING.GATING_MODE) ||
					IsValidGATING_CHAIRMAN(_TIMP014MicrophoneGATING.GATING_CHAIRMAN) ||
					IsValidGATING_PA_ADAPT(_TIMP014MicrophoneGATING.GATING_PA_ADAPT) ||
					IsValidGATING_ADAPT_AMB(_TIMP014MicrophoneGATING.GATING_ADAPT_AMB) ||
					IsValidGATING_AMB_LEVEL(_TIMP014MicrophoneGATING.GATING_AMB_LEVEL) ||
					IsValidGATING_OFF_ATTEN(_TIMP014MicrophoneGATING.GATING_OFF_ATTEN) ||
					IsValidGATING_GATE_RATIO(_TIMP014MicrophoneGATING.GATING_GATE_RATIO) ||
					IsValidGATING_HOLD_TIME(_TIMP014MicrophoneGATING.GATING_HOLD_TIME) ||
					IsValidGATING_DECAY_RATE(_TIMP014MicrophoneGATING.GATING_DECAY_RATE) ||
					IsValidID(_TIMP014MicrophoneGATING.ID) ||
					IsValidLabel(_TIMP014MicrophoneGATING.Label))
			{
				bValid = true;
			}

			return (bValid);
		}

		// This function gets the payload data associated with the object instance.
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{

			// Returns false only when building the payload throws. InitPayload has already run by
			// then, so in that case the payload may hold a partly written array.
			bool bReturnStatus = true;

			//Define payload header.
			C1Packet.InitPayload(out payload, (ushort)426, (ushort)2);

			uint byteOffset = 0;

			try
			{
				// The label is packed as its own nested payload first, so its length is known
				// before the outer array is sized.
				C1Packet.SPayload LabelPayload =
					C1Packet.CreateStringPayload(_TIMP014MicrophoneGATING.Label, 0);

				// Calculate the payload size
				uint payloadSize =
					1 * sizeof(byte) +
					1 * sizeof(byte) +
					1 * sizeof(byte) +
					1 * sizeof(byte) +
					1 * sizeof(byte) +
					1 * sizeof(byte) +
					1 * sizeof(decimal) +
					1 * sizeof(decimal) +
					1 * sizeof(decimal) +
					1 * sizeof(decimal) +
					1 * sizeof(byte) +
					1 * sizeof(uint) +

					LabelPayload.Header.PayloadLength;

				// Layout: six single bytes at offsets 0 to 5, four 16-byte decimal slots starting
				// at 6, 22, 38 and 54, DECAY_RATE at 70, ID at 71 to 74, and the nested label from
				// 75. The size is therefore 75 plus the label payload length. The new array starts
				// zeroed, which fills the unused tail of each decimal slot.
				payload.Payload = new byte[payloadSize];

				// Write the payload

				// Set the GATING_GROUP
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_GROUP;
				byteOffset += 1;

				// Set the GATING_NONE
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_NONE;
				byteOffset += 1;

				// Set the GATING_MODE
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_MODE;
				byteOffset += 1;

				// Set the GATING_CHAIRMAN
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_CHAIRMAN;
				byteOffset += 1;

				// Set the GATING_PA_ADAPT
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_PA_ADAPT;
				byteOffset += 1;

				// Set the GATING_ADAPT_AMB
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_ADAPT_AMB;
				byteOffset += 1;

				// Set the GATING_AMB_LEVEL
				BitConverter.GetBytes((float)_TIMP014MicrophoneGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, byteOffset);
				// Only 4 float bytes are written, but the offset moves by 16, the sizeof(decimal)
				// used when sizing the array. SetPayloadData skips by the same 16, so both sides
				// must change together. Values on the 0.5 grid, such as -40.5, are exact as
				// floats.
				byteOffset += 16;
				// Set the GATING_OFF_ATTEN
				BitConverter.GetBytes((float)_TIMP014MicrophoneGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, byteOffset);
				byteOffset += 16;
				// Set the GATING_GATE_RATIO
				BitConverter.GetBytes((float)_TIMP014MicrophoneGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, byteOffset);
				byteOffset += 16;
				// Set the GATING_HOLD_TIME
				BitConverter.GetBytes((float)_TIMP014MicrophoneGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, byteOffset);
				byteOffset += 16;

				// Set the GATING_DECAY_RATE
				payload.Payload[byteOffset] = _TIMP014MicrophoneGATING.GATING_DECAY_RATE;
				byteOffset += 1;
				//Copy _ID bytes.
				BitConverter.GetBytes(_TIMP014MicrophoneGATING.ID).CopyTo(payload.Payload, byteOffset);
				// BitConverter uses the host's byte order, both for this write and for the read in
				// SetPayloadData.
				byteOffset += 4;
				// Set the LABEL
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, byteOffset);
				byteOffset += LabelPayload.Header.PayloadLength;

				// Set the payload length because we've finished writing the payload
				C1Packet.CalculatePayloadLength(ref payload);

			}
			catch
			{
				bReturnStatus = false;
			}

			return (bReturnStatus);
		}

		// This function sets the object instance from the payload data.
		public virtual bool SetPayloadData(C1Packet.SPayload payload,
															bool isCopy = false,
															bool sendNotifications = true)
		{

			// Returns false for a payload type other than 426, leaving every field untouched, and
			// also returns false when reading throws.
			bool bReturnStatus = true;

			//Check payload type.
			if (payload.Header.PayloadType == (ushort)426)
			{
				try
				{
					// With the flag off, every setter below stores its value without raising an
					// event. The flag is turned back on at the end or in the catch.
					if (!sendNotifications)
						_SendNotification = false;

					uint byteOffset = 0;

					// Bytes pass through the setters, so an out-of-range byte is clamped rather
					// than rejected. For example, 9 for GATING_GROUP is stored as 8.
					GATING_GROUP = payload.Payload[byteOffset];
					byteOffset += 1;

					GATING_NONE = payload.Payload[byteOffset];
					byteOffset += 1;

					GATING_MODE = payload.Payload[byteOffset];
					byteOffset += 1;

					GATING_CHAIRMAN = payload.Payload[byteOffset];
					byteOffset += 1;

					GATING_PA_ADAPT = payload.Payload[byteOffset];
					byteOffset += 1;

					GATING_ADAPT_AMB = payload.Payload[byteOffset];
					byteOffset += 1;

					// Reads the float at the start of the 16-byte slot and converts it to decimal.
					// If the result is off the field's step, the setter drops it and the previous
					// value stays.
					GATING_AMB_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
					byteOffset += 16;

					GATING_OFF_ATTEN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
					byteOffset += 16;

					GATING_GATE_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
					byteOffset += 16;

					GATING_HOLD_TIME = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
					byteOffset += 16;

					GATING_DECAY_RATE = payload.Payload[byteOffset];
					byteOffset += 1;

					// With isCopy set, the ID bytes are skipped but the offset still moves by 4.
					// The label is then read from the right place and this object keeps its own
					// ID.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)byteOffset);
					}
					byteOffset += 4;

					// ByteArrayToPayload moves byteOffset past the nested label through the ref
					// argument.
					C1Packet.SPayload LabelPayload =
						C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);

					// The label bytes are decoded as UTF-8. Decoded text longer than 255
					// characters is ignored by the setter, so Label keeps its old value.
					Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);


					if (!sendNotifications)
					{
						_SendNotification = true;

						// This single event is raised only when per-field events were suppressed.
						// Its name matches no property, so listeners learn that the whole set
						// changed.
						OnPropertyChanged("TIMP014MicrophoneGATING");
					}

				}
				catch
				{
					// A short or malformed array throws partway through, after some fields have
					// already been updated. Those values stay, and the flag is restored so later
					// setters notify again.
					_SendNotification = true;
					bReturnStatus = false;
				}
			}
			else
			{
				bReturnStatus = false;
			}

			return (bReturnStatus);
		}

		// This function gets the config string associated with the object instance.
		public virtual void GetEPAConfigString(ref string configString)
		{

			// The prefix is 6 followed by the ID, for example "6,0," for ID 0. The other overload
			// appends eleven lines, one for each parameter number from 1 to 11, each ending in CR
			// LF. With defaults the first line is "6,0,6,1,1", and AMB_LEVEL set from -40.000M
			// prints as -40.000 because decimals keep their scale.
			string configBeginning = string.Format("{0},{1},",
													(ushort)6,
													ID);

			// Get full config string.
			GetEPAConfigString(configBeginning, ref configString);

		}

		// This function gets the config string associated with the object instance.
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

			// Add the GATING_GROUP to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)1,
										  GATING_GROUP);
			// Add the GATING_NONE to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)2,
										  GATING_NONE);
			// Add the GATING_MODE to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)3,
										  GATING_MODE);
			// Add the GATING_CHAIRMAN to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)4,
										  GATING_CHAIRMAN);
			// Add the GATING_PA_ADAPT to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)5,
										  GATING_PA_ADAPT);
			// Add the GATING_ADAPT_AMB to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)6,
										  GATING_ADAPT_AMB);
			// Add the GATING_AMB_LEVEL to the string
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)7,
										  GATING_AMB_LEVEL);
			// Add the GATING_OFF_ATTEN to the string
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)8,
										  GATING_OFF_ATTEN);
			// Add the GATING_GATE_RATIO to the string
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)9,
										  GATING_GATE_RATIO);
			// Add the GATING_HOLD_TIME to the string
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)10,
										  GATING_HOLD_TIME);
			// Add the GATING_DECAY_RATE to the string
			configString += string.Format("{0}{1},{2},{3}\r\n",
										  configBeginning,
										  (ushort)6,
										  (ushort)11,
										  GATING_DECAY_RATE);
		}

		// This function gets the config string associated with the object instance.
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending, and adds no trailing comma, for
			// example "6,12" for ID 12.
			configString = string.Format("{0},{1}",
										 (ushort)6,
										 ID);

		}

		// This function gets the macro string associated with the object instance.
		public virtual void GetEPAMacroString(
					string prefix,
					uint subBlockNumber,
					uint parameterNumber,
					ref string macrostring)
		{

			string configBeginning = string.Format("{0},{1},{2},",
													prefix,
													subBlockNumber,
													parameterNumber);

			// Only sub-block 6 is handled. Any other sub-block, or a parameter number outside 1 to
			// 11, leaves macrostring unchanged.
			if (subBlockNumber == 6)
			{
				switch (parameterNumber)
				{
					//Add the visible ASCII string for the GATING_GROUP to the macroString
					case 1:
						// The output is only the prefix and the value, for example "P,3" for
						// prefix P and group 3. subBlockNumber and parameterNumber choose the
						// field but are not written.
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_GROUP);
						break;
					//Add the visible ASCII string for the GATING_NONE to the macroString
					case 2:
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_NONE);
						break;
					//Add the visible ASCII string for the GATING_MODE to the macroString
					case 3:
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_MODE);
						break;
					//Add the visible ASCII string for the GATING_CHAIRMAN to the macroString
					case 4:
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_CHAIRMAN);
						break;
					//Add the visible ASCII string for the GATING_PA_ADAPT to the macroString
					case 5:
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_PA_ADAPT);
						break;
					//Add the visible ASCII string for the GATING_ADAPT_AMB to the macroString
					case 6:
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_ADAPT_AMB);
						break;
					//Add the visible ASCII string for the GATING_AMB_LEVEL to the macroString
					case 7:
						// The decimal cases format with the invariant culture so the separator is
						// always a dot, for example "P,-40.5". The byte cases need no culture.
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
														 prefix,
														 GATING_AMB_LEVEL);
						break;
					//Add the visible ASCII string for the GATING_OFF_ATTEN to the macroString
					case 8:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
														 prefix,
														 GATING_OFF_ATTEN);
						break;
					//Add the visible ASCII string for the GATING_GATE_RATIO to the macroString
					case 9:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
														 prefix,
														 GATING_GATE_RATIO);
						break;
					//Add the visible ASCII string for the GATING_HOLD_TIME to the macroString
					case 10:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
														 prefix,
														 GATING_HOLD_TIME);
						break;
					//Add the visible ASCII string for the GATING_DECAY_RATE to the macroString
					case 11:
						macrostring = string.Format("{0},{1}",
														 prefix,
														 GATING_DECAY_RATE);
						break;

				}
			}
		}
		// This function gets the payload length associated with the object instance.
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{

			// The total is 6 × 5 + 4 × 7 + 5 + 0 = 63. It must equal the sum of the widths used in
			// GetEPACommandPayload.
			uint uiPayloadLength = 0;

			// GATING_GROUP
			uiPayloadLength += GATING_GROUP_MaxParameterSize;
			// GATING_NONE
			uiPayloadLength += GATING_NONE_MaxParameterSize;
			// GATING_MODE
			uiPayloadLength += GATING_MODE_MaxParameterSize;
			// GATING_CHAIRMAN
			uiPayloadLength += GATING_CHAIRMAN_MaxParameterSize;
			// GATING_PA_ADAPT
			uiPayloadLength += GATING_PA_ADAPT_MaxParameterSize;
			// GATING_ADAPT_AMB
			uiPayloadLength += GATING_ADAPT_AMB_MaxParameterSize;
			// GATING_AMB_LEVEL
			uiPayloadLength += GATING_AMB_LEVEL_MaxParameterSize;
			// GATING_OFF_ATTEN
			uiPayloadLength += GATING_OFF_ATTEN_MaxParameterSize;
			// GATING_GATE_RATIO
			uiPayloadLength += GATING_GATE_RATIO_MaxParameterSize;
			// GATING_HOLD_TIME
			uiPayloadLength += GATING_HOLD_TIME_MaxParameterSize;
			// GATING_DECAY_RATE
			uiPayloadLength += GATING_DECAY_RATE_MaxParameterSize;
			// Add ID data type size.
			uiPayloadLength += ID_MaxParameterSize;

			// Returned as plain digits, "63" with the current widths. ID adds 0 and Label is not
			// counted.
			payloadLength = string.Format("{0}", uiPayloadLength);
		}

		/// <summary>
		/// Appends to whatever payload already holds, so the caller supplies or clears the starting
		/// text. ID and Label are not written.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in parameter-number order, each with its _MaxParameterSize width.
			// SetEPACommandPayload reads them back in the same order with the same widths, so
			// the three places must change together.
			payload += C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length);
			// For decimals the third argument is the length of the current text, for example 7 for
			// -40.000 or 5 for 0.300, while the width stays 7.
			payload += C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields back without touching ID or Label, which keep their current values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// ConvertStringToNumber advances idx through ref, so each read starts where the
			// previous one ended.
			int idx = 0;
			// Convert.ToByte throws OverflowException for a parsed number outside 0 to 255.
			// Nothing here catches it, so fields read earlier stay updated when it throws.
			GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_GROUP_MaxParameterSize));
			GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_NONE_MaxParameterSize));
			GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_MODE_MaxParameterSize));
			GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_CHAIRMAN_MaxParameterSize));
			GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_PA_ADAPT_MaxParameterSize));
			GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_ADAPT_AMB_MaxParameterSize));
			// Decimal fields go through the same step checks, so a parsed -40.3 is dropped and
			// AMB_LEVEL keeps its value.
			GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref idx, GATING_AMB_LEVEL_MaxParameterSize);
			GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref idx, GATING_OFF_ATTEN_MaxParameterSize);
			GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref idx, GATING_GATE_RATIO_MaxParameterSize);
			GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref idx, GATING_HOLD_TIME_MaxParameterSize);
			GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, GATING_DECAY_RATE_MaxParameterSize));
		}

		//Validation support functions.
		protected bool IsValidGATING_GROUP(byte gating_group)
		{
			bool bValid = true;

			// The setter has already clamped to 1 to 8, so this range test matters only when the
			// method gets an unclamped value.
			if ((gating_group < 1) || (gating_group > 8))
			{
				bValid = false;
			}
			else if (((gating_group - 1) % 1 != 0) && (gating_group != 8))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_NONE(byte gating_none)
		{
			bool bValid = true;

			if ((gating_none < 0) || (gating_none > 2))
			{
				bValid = false;
			}
			else if ((gating_none % 1 != 0) && (gating_none != 2))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_MODE(byte gating_mode)
		{
			bool bValid = true;

			if ((gating_mode < 1) || (gating_mode > 3))
			{
				bValid = false;
			}
			else if (((gating_mode - 1) % 1 != 0) && (gating_mode != 3))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_CHAIRMAN(byte gating_chairman)
		{
			bool bValid = true;

			if ((gating_chairman < 0) || (gating_chairman > 2))
			{
				bValid = false;
			}
			else if ((gating_chairman % 1 != 0) && (gating_chairman != 2))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_PA_ADAPT(byte gating_pa_adapt)
		{
			bool bValid = true;

			if ((gating_pa_adapt < 0) || (gating_pa_adapt > 2))
			{
				bValid = false;
			}
			else if ((gating_pa_adapt % 1 != 0) && (gating_pa_adapt != 2))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_ADAPT_AMB(byte gating_adapt_amb)
		{
			bool bValid = true;

			if ((gating_adapt_amb < 0) || (gating_adapt_amb > 2))
			{
				bValid = false;
			}
			else if ((gating_adapt_amb % 1 != 0) && (gating_adapt_amb != 2))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
		{
			bool bValid = true;

			// Works in whole thousandths: Convert.ToInt64 rounds value × 1000 to an integer. For
			// example, -40.5 becomes -40500, which is inside -80000 to 0 and a multiple of 500, so
			// it is valid.
			if ((Convert.ToInt64(gating_amb_level * 1000M) < (Int64)(-80000)) ||
					(Convert.ToInt64(gating_amb_level * 1000M) > (Int64)0))
			{
				bValid = false;
			}
			else if ((Convert.ToInt64(gating_amb_level * 1000M) % (Int64)500) != 0 &&
					gating_amb_level != 0.000M)
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
		{
			bool bValid = true;

			// For example, 12.25 gives 12250, which leaves 250 on division by 500 and fails the
			// step test.
			if ((Convert.ToInt64(gating_off_atten * 1000M) < (Int64)0) ||
					(Convert.ToInt64(gating_off_atten * 1000M) > (Int64)60000))
			{
				bValid = false;
			}
			else if ((Convert.ToInt64(gating_off_atten * 1000M) % (Int64)500) != 0 &&
					gating_off_atten != 60.000M)
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
		{
			bool bValid = true;

			// For example, 50.5 gives 50500, which is above 50000 and fails the range test before
			// the step is checked.
			if ((Convert.ToInt64(gating_gate_ratio * 1000M) < (Int64)0) ||
					(Convert.ToInt64(gating_gate_ratio * 1000M) > (Int64)50000))
			{
				bValid = false;
			}
			else if ((Convert.ToInt64(gating_gate_ratio * 1000M) % (Int64)500) != 0 &&
					gating_gate_ratio != 50.000M)
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
		{
			bool bValid = true;

			// The step is 10 thousandths: 0.31 gives 310 and passes, 0.315 gives 315 and fails,
			// and 0.05 gives 50, which is below 100.
			if ((Convert.ToInt64(gating_hold_time * 1000M) < (Int64)100) ||
					(Convert.ToInt64(gating_hold_time * 1000M) > (Int64)8000))
			{
				bValid = false;
			}
			else if ((Convert.ToInt64(gating_hold_time * 1000M) % (Int64)10) != 0 &&
					gating_hold_time != 8.000M)
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidGATING_DECAY_RATE(byte gating_decay_rate)
		{
			bool bValid = true;

			// Accepts only 1, 2 and 3.
			if ((gating_decay_rate < 1) || (gating_decay_rate > 3))
			{
				bValid = false;
			}
			else if (((gating_decay_rate - 1) % 1 != 0) && (gating_decay_rate != 3))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidID(uint id)
		{
			bool bValid = true;

			// Accepts every value from 0 up to and including ID_Max.
			if ((id < 0) || (id > 4294967040))
			{
				bValid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				bValid = false;
			}
			return (bValid);
		}
		protected bool IsValidLabel(string label)
		{
			bool bValid = true;

			// Null is rejected before Length is read, so a null label never throws here. A length
			// of 0 is accepted.
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				bValid = false;
			}
			return (bValid);
		}

		//Implement EventHandler Property Change notifications
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when there are no subscribers, or while SetPayloadData has
			// notifications switched off. For the setters, the name passed on is the property's
			// own name.
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(
						this,
						new PropertyChangedEventArgs(name));
				}
			}

		}

	}
}
