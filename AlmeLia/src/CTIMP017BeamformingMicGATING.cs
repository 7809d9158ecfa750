/*
 * Holds one set of gating parameters as an object that raises PropertyChanged, and converts it
 * between the in-memory fields, a binary payload of type 1386, and the comma-separated and
 * fixed-width EPA strings for subblock 14. Every property setter first clamps the value to its
 * static Min and Max, then checks it with the matching IsValid function, and only then stores it
 * in the private struct and raises PropertyChanged. GetPayloadData and SetPayloadData write and
 * read the same byte layout, and GetEPACommandPayload and SetEPACommandPayload use the same field
 * order and widths, so each pair must change together. SetPayloadData can suppress per-property
 * events through a shared flag and raise one combined event at the end.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
	// 
	// CTIMP017BeamformingMicGATING
	// GATING (Gating Configuration)
	//
	public class CTIMP017BeamformingMicGATING : INotifyPropertyChanged
	{
		// Structure containing TIMP17_BEAMFORMING_MIC_GATING data.
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP017BeamformingMicGATING
		{
		  /// <summary>
		  /// Field order matches the binary layout written by GetPayloadData and read by
		  /// SetPayloadData; there the four decimal fields travel as 4-byte floats, and ID and
		  /// Label come last.
		  /// </summary>
		  public byte GATING_GROUP;
		  public byte GATING_NONE;
		  public byte GATING_MODE;
		  public byte GATING_CHAIRMAN;
		  public byte GATING_PA_ADAPT;
		  public byte GATING_ADAPT_AMB;
		  public decimal GATING_AMB_LEVEL;
		  public decimal GATING_OFF_ATTEN;
		  public decimal GATING_GATE_RATIO;
		  public decimal GATING_HOLD_TIME;
		  public byte GATING_DECAY_RATE;
		  public UInt32 ID;
		  public string Label;
		};
	
		// TIMP17_BEAMFORMING_MIC_GATING member variables.
		private STIMP017BeamformingMicGATING _TIMP017BeamformingMicGATING;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. SetPayloadData clears it while loading and
		/// sets it back to true on both its success and failure paths. It starts true so that
		/// ordinary property sets notify.
		/// </summary>
		private bool _SendNotification = true;
	
		//
		// Properties
		//
	
		public byte GATING_GROUP
		{
			get { return _TIMP017BeamformingMicGATING.GATING_GROUP; }
			// Out-of-range input is clamped, not rejected: 0 becomes 1 and 200 becomes 8. Because
			// the increment is 1, any clamped byte passes IsValidGATING_GROUP. This setter
			// therefore always stores a value and raises PropertyChanged, even when the value has
			// not changed.
			set
			{
				byte gating_group = value;
				if (gating_group > GATING_GROUP_Max)
				{
					gating_group = GATING_GROUP_Max;
				}
				if (gating_group < GATING_GROUP_Min)
				{
					gating_group = GATING_GROUP_Min;
				}
				if (IsValidGATING_GROUP(gating_group))
				{
					_TIMP017BeamformingMicGATING.GATING_GROUP = gating_group;
					OnPropertyChanged("GATING_GROUP");
				}
			}
		}
		/// <summary>
		/// The static Max, Min and Increment values drive both the clamping in the setter and
		/// IsValidGATING_GROUP. ParameterNumber matches the literal parameter number used for this
		/// field in the EPA config and macro strings, and MaxParameterSize is its width in the EPA
		/// command payload.
		/// </summary>
		public static byte GATING_GROUP_Max { get { return 8; } }
		public static byte GATING_GROUP_Min { get { return 1; } }
		public static byte GATING_GROUP_Default { get { return 1; } }
		public static byte GATING_GROUP_Increment { get { return 1; } }	
		public static byte GATING_GROUP_Precision { get { return 1; } }
		public static bool GATING_GROUP_ReadOnly { get { return false; } }
		public static UInt32 GATING_GROUP_ArrayCount { get { return 0; } }
		public static string GATING_GROUP_Description { get { return "GROUP";} }
		public static UInt32 GATING_GROUP_ParameterNumber { get { return 1; } }
		public static UInt32 GATING_GROUP_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_GROUP_PropertyID { get { return 18; } }
		
		public byte GATING_NONE
		{
			get { return _TIMP017BeamformingMicGATING.GATING_NONE; }
			set
			{
				byte gating_none = value;
				if (gating_none > GATING_NONE_Max)
				{
					gating_none = GATING_NONE_Max;
				}
				// Min is 0 here, so for a byte this lower clamp never fires; only the upper clamp
				// above can change the value, for example 5 becomes 2.
				if (gating_none < GATING_NONE_Min)
				{
					gating_none = GATING_NONE_Min;
				}
				if (IsValidGATING_NONE(gating_none))
				{
					_TIMP017BeamformingMicGATING.GATING_NONE = gating_none;
					OnPropertyChanged("GATING_NONE");
				}
			}
		}
		public static byte GATING_NONE_Max { get { return 2; } }
		public static byte GATING_NONE_Min { get { return 0; } }
		public static byte GATING_NONE_Default { get { return 1; } }
		public static byte GATING_NONE_Increment { get { return 1; } }	
		public static byte GATING_NONE_Precision { get { return 1; } }
		public static bool GATING_NONE_ReadOnly { get { return false; } }
		public static UInt32 GATING_NONE_ArrayCount { get { return 0; } }
		public static string GATING_NONE_Description { get { return "NONE";} }
		public static UInt32 GATING_NONE_ParameterNumber { get { return 2; } }
		public static UInt32 GATING_NONE_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_NONE_PropertyID { get { return 19; } }
		
		public byte GATING_MODE
		{
			get { return _TIMP017BeamformingMicGATING.GATING_MODE; }
			set
			{
				byte gating_mode = value;
				if (gating_mode > GATING_MODE_Max)
				{
					gating_mode = GATING_MODE_Max;
				}
				if (gating_mode < GATING_MODE_Min)
				{
					gating_mode = GATING_MODE_Min;
				}
				if (IsValidGATING_MODE(gating_mode))
				{
					_TIMP017BeamformingMicGATING.GATING_MODE = gating_mode;
					OnPropertyChanged("GATING_MODE");
				}
			}
		}
		public static byte GATING_MODE_Max { get { return 3; } }
		public static byte GATING_MODE_Min { get { return 1; } }
		public static byte GATING_MODE_Default { get { return 1; } }
		public static byte GATING_MODE_Increment { get { return 1; } }	
		public static byte GATING_MODE_Precision { get { return 1; } }
		public static bool GATING_MODE_ReadOnly { get { return false; } }
		public static UInt32 GATING_MODE_ArrayCount { get { return 0; } }
		public static string GATING_MODE_Description { get { return "MODE";} }
		public static UInt32 GATING_MODE_ParameterNumber { get { return 3; } }
		public static UInt32 GATING_MODE_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_MODE_PropertyID { get { return 20; } }
		
		public byte GATING_CHAIRMAN
		{
			get { return _TIMP017BeamformingMicGATING.GATING_CHAIRMAN; }
			set
			{
				byte gating_chairman = value;
				if (gating_chairman > GATING_CHAIRMAN_Max)
				{
					gating_chairman = GATING_CHAIRMAN_Max;
				}
				if (gating_chairman < GATING_CHAIRMAN_Min)
				{
					gating_chairman = GATING_CHAIRMAN_Min;
				}
				if (IsValidGATING_CHAIRMAN(gating_chairman))
				{
					_TIMP017BeamformingMicGATING.GATING_CHAIRMAN = gating_chairman;
					OnPropertyChanged("GATING_CHAIRMAN");
				}
			}
		}
		public static byte GATING_CHAIRMAN_Max { get { return 2; } }
		public static byte GATING_CHAIRMAN_Min { get { return 0; } }
		public static byte GATING_CHAIRMAN_Default { get { return 0; } }
		public static byte GATING_CHAIRMAN_Increment { get { return 1; } }	
		public static byte GATING_CHAIRMAN_Precision { get { return 1; } }
		public static bool GATING_CHAIRMAN_ReadOnly { get { return false; } }
		public static UInt32 GATING_CHAIRMAN_ArrayCount { get { return 0; } }
		public static string GATING_CHAIRMAN_Description { get { return "CHAIRMAN";} }
		public static UInt32 GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
		public static UInt32 GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_CHAIRMAN_PropertyID { get { return 21; } }
		
		public byte GATING_PA_ADAPT
		{
			get { return _TIMP017BeamformingMicGATING.GATING_PA_ADAPT; }
			set
			{
				byte gating_pa_adapt = value;
				if (gating_pa_adapt > GATING_PA_ADAPT_Max)
				{
					gating_pa_adapt = GATING_PA_ADAPT_Max;
				}
				if (gating_pa_adapt < GATING_PA_ADAPT_Min)
				{
					gating_pa_adapt = GATING_PA_ADAPT_Min;
				}
				if (IsValidGATING_PA_ADAPT(gating_pa_adapt))
				{
					_TIMP017BeamformingMicGATING.GATING_PA_ADAPT = gating_pa_adapt;
					OnPropertyChanged("GATING_PA_ADAPT");
				}
			}
		}
		public static byte GATING_PA_ADAPT_Max { get { return 2; } }
		public static byte GATING_PA_ADAPT_Min { get { return 0; } }
		public static byte GATING_PA_ADAPT_Default { get { return 0; } }
		public static byte GATING_PA_ADAPT_Increment { get { return 1; } }	
		public static byte GATING_PA_ADAPT_Precision { get { return 1; } }
		public static bool GATING_PA_ADAPT_ReadOnly { get { return false; } }
		public static UInt32 GATING_PA_ADAPT_ArrayCount { get { return 0; } }
		public static string GATING_PA_ADAPT_Description { get { return "PA_ADAPT";} }
		public static UInt32 GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
		public static UInt32 GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_PA_ADAPT_PropertyID { get { return 22; } }
		
		public byte GATING_ADAPT_AMB
		{
			get { return _TIMP017BeamformingMicGATING.GATING_ADAPT_AMB; }
			set
			{
				byte gating_adapt_amb = value;
				if (gating_adapt_amb > GATING_ADAPT_AMB_Max)
				{
					gating_adapt_amb = GATING_ADAPT_AMB_Max;
				}
				if (gating_adapt_amb < GATING_ADAPT_AMB_Min)
				{
					gating_adapt_amb = GATING_ADAPT_AMB_Min;
				}
				if (IsValidGATING_ADAPT_AMB(gating_adapt_amb))
				{
					_TIMP017BeamformingMicGATING.GATING_ADAPT_AMB = gating_adapt_amb;
					OnPropertyChanged("GATING_ADAPT_AMB");
				}
			}
		}
		public static byte GATING_ADAPT_AMB_Max { get { return 2; } }
		public static byte GATING_ADAPT_AMB_Min { get { return 0; } }
		public static byte GATING_ADAPT_AMB_Default { get { return 1; } }
		public static byte GATING_ADAPT_AMB_Increment { get { return 1; } }	
		public static byte GATING_ADAPT_AMB_Precision { get { return 1; } }
		public static bool GATING_ADAPT_AMB_ReadOnly { get { return false; } }
		public static UInt32 GATING_ADAPT_AMB_ArrayCount { get { return 0; } }
		public static string GATING_ADAPT_AMB_Description { get { return "ADAPT_AMB";} }
		public static UInt32 GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
		public static UInt32 GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_ADAPT_AMB_PropertyID { get { return 23; } }
		
		public decimal GATING_AMB_LEVEL
		{
			get { return _TIMP017BeamformingMicGATING.GATING_AMB_LEVEL; }
			set
			{
				// Clamping brings the value into the range -80 to 0, but the 0.5 step is still
				// checked afterwards, so an off-step value is dropped silently. For example, -40.3
				// passes both clamps, then gives (-40300 + 80000) % 500 = 200 in
				// IsValidGATING_AMB_LEVEL, so neither the field nor the event changes. A value
				// above 0, such as 3.7, is clamped to the Max of 0 and accepted.
				decimal gating_amb_level = value;
				if (gating_amb_level > GATING_AMB_LEVEL_Max)
				{
					gating_amb_level = GATING_AMB_LEVEL_Max;
				}
				if (gating_amb_level < GATING_AMB_LEVEL_Min)
				{
					gating_amb_level = GATING_AMB_LEVEL_Min;
				}
				if (IsValidGATING_AMB_LEVEL(gating_amb_level))
				{
					_TIMP017BeamformingMicGATING.GATING_AMB_LEVEL = gating_amb_level;
					OnPropertyChanged("GATING_AMB_LEVEL");
				}
			}
		}
		/// <summary>
		/// The validator works in thousandths, so these limits become -80000 to 0 with a step of
		/// 500.
		/// </summary>
		public static decimal GATING_AMB_LEVEL_Max { get { return 0.000M; } }
		public static decimal GATING_AMB_LEVEL_Min { get { return -80.000M; } }
		public static decimal GATING_AMB_LEVEL_Default { get { return -40.000M; } }
		public static decimal GATING_AMB_LEVEL_Increment { get { return 0.500M; } }	
		public static byte GATING_AMB_LEVEL_Precision { get { return 1; } }
		public static bool GATING_AMB_LEVEL_ReadOnly { get { return false; } }
		public static UInt32 GATING_AMB_LEVEL_ArrayCount { get { return 0; } }
		public static string GATING_AMB_LEVEL_Description { get { return "AMB_LEVEL";} }
		public static UInt32 GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
		public static UInt32 GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
		public static UInt32 GATING_AMB_LEVEL_PropertyID { get { return 24; } }
		
		public decimal GATING_OFF_ATTEN
		{
			get { return _TIMP017BeamformingMicGATING.GATING_OFF_ATTEN; }
			set
			{
				decimal gating_off_atten = value;
				if (gating_off_atten > GATING_OFF_ATTEN_Max)
				{
					gating_off_atten = GATING_OFF_ATTEN_Max;
				}
				if (gating_off_atten < GATING_OFF_ATTEN_Min)
				{
					gating_off_atten = GATING_OFF_ATTEN_Min;
				}
				if (IsValidGATING_OFF_ATTEN(gating_off_atten))
				{
					_TIMP017BeamformingMicGATING.GATING_OFF_ATTEN = gating_off_atten;
					OnPropertyChanged("GATING_OFF_ATTEN");
				}
			}
		}
		/// <summary>
		/// Checked in thousandths as 0 to 60000 in steps of 500, so 12.25 is rejected while 12.5 is
		/// kept.
		/// </summary>
		public static decimal GATING_OFF_ATTEN_Max { get { return 60.000M; } }
		public static decimal GATING_OFF_ATTEN_Min { get { return 0.000M; } }
		public static decimal GATING_OFF_ATTEN_Default { get { return 12.000M; } }
		public static decimal GATING_OFF_ATTEN_Increment { get { return 0.500M; } }	
		public static byte GATING_OFF_ATTEN_Precision { get { return 1; } }
		public static bool GATING_OFF_ATTEN_ReadOnly { get { return false; } }
		public static UInt32 GATING_OFF_ATTEN_ArrayCount { get { return 0; } }
		public static string GATING_OFF_ATTEN_Description { get { return "OFF_ATTEN";} }
		public static UInt32 GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
		public static UInt32 GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
		public static UInt32 GATING_OFF_ATTEN_PropertyID { get { return 25; } }
		
		public decimal GATING_GATE_RATIO
		{
			get { return _TIMP017BeamformingMicGATING.GATING_GATE_RATIO; }
			set
			{
				decimal gating_gate_ratio = value;
				if (gating_gate_ratio > GATING_GATE_RATIO_Max)
				{
					gating_gate_ratio = GATING_GATE_RATIO_Max;
				}
				if (gating_gate_ratio < GATING_GATE_RATIO_Min)
				{
					gating_gate_ratio = GATING_GATE_RATIO_Min;
				}
				if (IsValidGATING_GATE_RATIO(gating_gate_ratio))
				{
					_TIMP017BeamformingMicGATING.GATING_GATE_RATIO = gating_gate_ratio;
					OnPropertyChanged("GATING_GATE_RATIO");
				}
			}
		}
		public static decimal GATING_GATE_RATIO_Max { get { return 50.000M; } }
		public static decimal GATING_GATE_RATIO_Min { get { return 0.000M; } }
		public static decimal GATING_GATE_RATIO_Default { get { return 15.000M; } }
		public static decimal GATING_GATE_RATIO_Increment { get { return 0.500M; } }	
		public static byte GATING_GATE_RATIO_Precision { get { return 1; } }
		public static bool GATING_GATE_RATIO_ReadOnly { get { return false; } }
		public static UInt32 GATING_GATE_RATIO_ArrayCount { get { return 0; } }
		public static string GATING_GATE_RATIO_Description { get { return "GATE_RATIO";} }
		public static UInt32 GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
		public static UInt32 GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
		public static UInt32 GATING_GATE_RATIO_PropertyID { get { return 26; } }
		
		public decimal GATING_HOLD_TIME
		{
			get { return _TIMP017BeamformingMicGATING.GATING_HOLD_TIME; }
			set
			{
				decimal gating_hold_time = value;
				if (gating_hold_time > GATING_HOLD_TIME_Max)
				{
					gating_hold_time = GATING_HOLD_TIME_Max;
				}
				if (gating_hold_time < GATING_HOLD_TIME_Min)
				{
					gating_hold_time = GATING_HOLD_TIME_Min;
				}
				if (IsValidGATING_HOLD_TIME(gating_hold_time))
				{
					_TIMP017BeamformingMicGATING.GATING_HOLD_TIME = gating_hold_time;
					OnPropertyChanged("GATING_HOLD_TIME");
				}
			}
		}
		/// <summary>
		/// HOLD_TIME has a finer step than the other decimals. The validator works with 100 to 8000
		/// thousandths in steps of 10, so 0.305 gives 205 % 10 = 5 and is rejected, while 0.31
		/// gives 210 % 10 = 0 and is kept.
		/// </summary>
		public static decimal GATING_HOLD_TIME_Max { get { return 8.000M; } }
		public static decimal GATING_HOLD_TIME_Min { get { return 0.100M; } }
		public static decimal GATING_HOLD_TIME_Default { get { return 0.300M; } }
		public static decimal GATING_HOLD_TIME_Increment { get { return 0.010M; } }	
		public static byte GATING_HOLD_TIME_Precision { get { return 2; } }
		public static bool GATING_HOLD_TIME_ReadOnly { get { return false; } }
		public static UInt32 GATING_HOLD_TIME_ArrayCount { get { return 0; } }
		public static string GATING_HOLD_TIME_Description { get { return "HOLD_TIME";} }
		public static UInt32 GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
		public static UInt32 GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
		public static UInt32 GATING_HOLD_TIME_PropertyID { get { return 27; } }
		
		public byte GATING_DECAY_RATE
		{
			get { return _TIMP017BeamformingMicGATING.GATING_DECAY_RATE; }
			set
			{
				byte gating_decay_rate = value;
				if (gating_decay_rate > GATING_DECAY_RATE_Max)
				{
					gating_decay_rate = GATING_DECAY_RATE_Max;
				}
				if (gating_decay_rate < GATING_DECAY_RATE_Min)
				{
					gating_decay_rate = GATING_DECAY_RATE_Min;
				}
				if (IsValidGATING_DECAY_RATE(gating_decay_rate))
				{
					_TIMP017BeamformingMicGATING.GATING_DECAY_RATE = gating_decay_rate;
					OnPropertyChanged("GATING_DECAY_RATE");
				}
			}
		}
		public static byte GATING_DECAY_RATE_Max { get { return 3; } }
		public static byte GATING_DECAY_RATE_Min { get { return 1; } }
		public static byte GATING_DECAY_RATE_Default { get { return 2; } }
		public static byte GATING_DECAY_RATE_Increment { get { return 1; } }	
		public static byte GATING_DECAY_RATE_Precision { get { return 1; } }
		public static bool GATING_DECAY_RATE_ReadOnly { get { return false; } }
		public static UInt32 GATING_DECAY_RATE_ArrayCount { get { return 0; } }
		public static string GATING_DECAY_RATE_Description { get { return "DECAY_RATE";} }
		public static UInt32 GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
		public static UInt32 GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
		public static UInt32 GATING_DECAY_RATE_PropertyID { get { return 28; } }
		
		public UInt32 ID
		{
			get { return _TIMP017BeamformingMicGATING.ID; }
			set
			{
				UInt32 id = value;
				// A UInt32 can never be below ID_Min of 0, so only the upper clamp matters: any
				// value above ID_Max is stored as ID_Max.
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
					_TIMP017BeamformingMicGATING.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		public static UInt32 ID_Max { get { return 4294967040; } }
		public static UInt32 ID_Min { get { return 0; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }	
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "";} }
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 1582; } }
		
		public string Label
		{
			get { return _TIMP017BeamformingMicGATING.Label; }
			set
			{
				string label = value;
				// Label is neither clamped nor truncated. A null, or a string longer than 255
				// characters, is ignored: the previous Label stays and no event is raised. An
				// empty string is accepted.
				if (IsValidLabel(label))
				{
					_TIMP017BeamformingMicGATING.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		/// <summary>
		/// For Label these limits are character counts checked by IsValidLabel, not values.
		/// </summary>
		public static UInt32 Label_Max { get { return 255; } }
		public static UInt32 Label_Min { get { return 0; } }
		public static UInt32 Label_Default { get { return 0; } }
		public static UInt32 Label_Increment { get { return 1; } }	
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static UInt32 Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return "";} }
		public static UInt32 Label_ParameterNumber { get { return 0; } }
		public static UInt32 Label_MaxParameterSize { get { return 0; } }
		public static UInt32 Label_PropertyID { get { return 65538; } }
		
	
		// Default constructor.
		public CTIMP017BeamformingMicGATING()
		{
			// Setting the field directly makes Label non-null before any setter runs.
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			_TIMP017BeamformingMicGATING.Label = string.Empty;
			SetDefaultValues();
    	}
    
		// Copy constructor.
		public CTIMP017BeamformingMicGATING(CTIMP017BeamformingMicGATING timp017beamformingmicgating) : this()
		{
			// this() has already applied the defaults. SetValues then copies each field through
			// the setters, so the source's values are clamped and validated again. A null argument
			// throws NullReferenceException at the first read.
			SetValues(timp017beamformingmicgating);
		}
	
		// Default destructor.
		~CTIMP017BeamformingMicGATING()
		{
		}
		
		public virtual void SetDefaultValues()
		{
			// Each literal equals the matching _Default property and goes through its setter, so
			// both places must change together. Every value here lies on its step and passes
			// validation; for example, HOLD_TIME 0.3 gives (300 - 100) % 10 = 0.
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
		
		/// <summary>
		/// Copies through the public properties rather than the struct, so each value taken from
		/// the other object raises its own PropertyChanged on this one.
		/// </summary>
		public void SetValues(CTIMP017BeamformingMicGATING timp017beamformingmicgating)
		{
			GATING_GROUP = timp017beamformingmicgating.GATING_GROUP;
			GATING_NONE = timp017beamformingmicgating.GATING_NONE;
			GATING_MODE = timp017beamformingmicgating.GATING_MODE;
			GATING_CHAIRMAN = timp017beamformingmicgating.GATING_CHAIRMAN;
			GATING_PA_ADAPT = timp017beamformingmicgating.GATING_PA_ADAPT;
			GATING_ADAPT_AMB = timp017beamformingmicgating.GATING_ADAPT_AMB;
			GATING_AMB_LEVEL = timp017beamformingmicgating.GATING_AMB_LEVEL;
			GATING_OFF_ATTEN = timp017beamformingmicgating.GATING_OFF_ATTEN;
			GATING_GATE_RATIO = timp017beamformingmicgating.GATING_GATE_RATIO;
			GATING_HOLD_TIME = timp017beamformingmicgating.GATING_HOLD_TIME;
			GATING_DECAY_RATE = timp017beamformingmicgating.GATING_DECAY_RATE;
			ID = timp017beamformingmicgating.ID;
			Label = timp017beamformingmicgating.Label;
		}
		
		/// <summary>
		/// Compares the stored struct fields one by one, including ID and Label. Decimals compare
		/// by value, so -40.0 and -40.000 count as equal. Any argument that is not this class,
		/// including null, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			// Compare two CTIMP017BeamformingMicGATING objects.
			// Returns true if all member data is identical.
			return ((other is CTIMP017BeamformingMicGATING) &&
				(this._TIMP017BeamformingMicGATING.GATING_GROUP == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_GROUP) &&
				(this._TIMP017BeamformingMicGATING.GATING_NONE == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_NONE) &&
				(this._TIMP017BeamformingMicGATING.GATING_MODE == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_MODE) &&
				(this._TIMP017BeamformingMicGATING.GATING_CHAIRMAN == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_CHAIRMAN) &&
				(this._TIMP017BeamformingMicGATING.GATING_PA_ADAPT == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_PA_ADAPT) &&
				(this._TIMP017BeamformingMicGATING.GATING_ADAPT_AMB == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_ADAPT_AMB) &&
				(this._TIMP017BeamformingMicGATING.GATING_AMB_LEVEL == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_AMB_LEVEL) &&
				(this._TIMP017BeamformingMicGATING.GATING_OFF_ATTEN == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_OFF_ATTEN) &&
				(this._TIMP017BeamformingMicGATING.GATING_GATE_RATIO == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_GATE_RATIO) &&
				(this._TIMP017BeamformingMicGATING.GATING_HOLD_TIME == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_HOLD_TIME) &&
				(this._TIMP017BeamformingMicGATING.GATING_DECAY_RATE == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.GATING_DECAY_RATE) &&
				(this._TIMP017BeamformingMicGATING.ID == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.ID) &&
				(this._TIMP017BeamformingMicGATING.Label == ((CTIMP017BeamformingMicGATING)other)._TIMP017BeamformingMicGATING.Label));
		}
			
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidGATING_GROUP(_TIMP017BeamformingMicGATING.GATING_GROUP) ||
					IsValidGATING_NONE(_TIMP017BeamformingMicGATING.GATING_NONE) ||
					IsValidGATING_MODE(_TIMP017BeamformingMicGATING.GATING_MODE) ||
					IsValidGATING_CHAIRMAN(_TIMP017BeamformingMicGATING.GATING_CHAIRMAN) ||
					IsValidGATING_PA_ADAPT(_TIMP017BeamformingMicGATING.GATING_PA_ADAPT) ||
					IsValidGATING_ADAPT_AMB(_TIMP017BeamformingMicGATING.GATING_ADAPT_AMB) ||
					IsValidGATING_AMB_LEVEL(_TIMP017BeamformingMicGATING.GATING_AMB_LEVEL) ||
					IsValidGATING_OFF_ATTEN(_TIMP017BeamformingMicGATING.GATING_OFF_ATTEN) ||
					IsValidGATING_GATE_RATIO(_TIMP017BeamformingMicGATING.GATING_GATE_RATIO) ||
					IsValidGATING_HOLD_TIME(_TIMP017BeamformingMicGATING.GATING_HOLD_TIME) ||
					IsValidGATING_DECAY_RATE(_TIMP017BeamformingMicGATING.GATING_DECAY_RATE) ||
					IsValidID(_TIMP017BeamformingMicGATING.ID) ||
					IsValidLabel(_TIMP017BeamformingMicGATING.Label));
		}
		
		/// <summary>
		/// Builds a type-1386 payload from the struct fields directly, not through the getters, and
		/// returns false instead of throwing on failure.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
	
			// The payload is initialised with type 1386 before the try, so the out parameter holds
			// a header even when serialisation fails and false is returned. SetPayloadData checks
			// for this same type.
			C1Packet.InitPayload(out payload, 1386, 2);
	
			try
			{
				// Create Label payload.
				C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicGATING.Label, 0);
				// Write position in payload.Payload; it must advance exactly as index does in
				// SetPayloadData.
				UInt32 index = 0;
				
				// Label is variable - calculate payload size.
				UInt32 payloadSize = 75 + Labelpayload.Header.PayloadLength;
				
				// The fixed part is 6 single bytes, plus 4 slots of 16, plus 1 byte, plus 4 for
				// ID, which is 75, followed by the label payload. A new byte array starts all
				// zero, which fills the slot bytes that the floats do not cover.
				payload.Payload = new byte[payloadSize];
				
				// Set GATING_GROUP
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_GROUP;
				
				// Set GATING_NONE
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_NONE;
				
				// Set GATING_MODE
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_MODE;
				
				// Set GATING_CHAIRMAN
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_CHAIRMAN;
				
				// Set GATING_PA_ADAPT
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_PA_ADAPT;
				
				// Set GATING_ADAPT_AMB
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_ADAPT_AMB;
				
				// Set GATING_AMB_LEVEL
				BitConverter.GetBytes((float)_TIMP017BeamformingMicGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, index);
				// BitConverter.GetBytes(float) yields 4 bytes in platform byte order, yet the
				// index moves 16. The four decimals therefore start at offsets 6, 22, 38 and 54,
				// and DECAY_RATE lands at 70. Casting a decimal to float can drop some of its
				// digits.
				index = index + 16;
				
				// Set GATING_OFF_ATTEN
				BitConverter.GetBytes((float)_TIMP017BeamformingMicGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, index);
				index = index + 16;
				
				// Set GATING_GATE_RATIO
				BitConverter.GetBytes((float)_TIMP017BeamformingMicGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, index);
				index = index + 16;
				
				// Set GATING_HOLD_TIME
				BitConverter.GetBytes((float)_TIMP017BeamformingMicGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, index);
				index = index + 16;
				
				// Set GATING_DECAY_RATE
				payload.Payload[index++] = _TIMP017BeamformingMicGATING.GATING_DECAY_RATE;
				
				// Set ID
				BitConverter.GetBytes(_TIMP017BeamformingMicGATING.ID).CopyTo(payload.Payload, index);
				// ID is written as 4 bytes at offset 71, so the label data starts at 75, matching
				// the fixed size above.
				index = index + 4;
				
				// Set Label
				C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, index);
				// The label is embedded as a full nested payload produced by PayloadToByteArray,
				// and SetPayloadData reads it back with ByteArrayToPayload.
				index = index + Labelpayload.Header.PayloadLength;
	
				// Update the payload size.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from the helpers or the copies ends serialisation with false;
				// payload.Payload may then be only partly filled.
				success = false;
			}

			return success;
		}
		
		/// <summary>
		/// isCopy keeps the current ID while still skipping its four bytes. sendNotifications set
		/// to false replaces the per-property events with one combined event after the label is
		/// read. Each value goes through its setter, so out-of-range bytes are clamped and off-step
		/// decimals leave the old value in place.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// Check payload type is correct.
			if (payload.Header.PayloadType == 1386)
			{
				try
				{
					// don't send notifications until all properties are set
					if (sendNotifications == false)
                    {
                        // Cleared before the first setter, so no individual PropertyChanged fires
                        // while the fields are only partly updated.
                        _SendNotification = false;
                    }
					
					// Read offsets mirror GetPayloadData: bytes 0 to 5, floats at 6, 22, 38 and
					// 54, DECAY_RATE at 70, ID at 71, and the label from 75. A payload too short
					// for any of these throws and is caught below.
					UInt32 index = 0;
					
					// Set GATING_GROUP
					GATING_GROUP = payload.Payload[index++];
					
					// Set GATING_NONE
					GATING_NONE = payload.Payload[index++];
					
					// Set GATING_MODE
					GATING_MODE = payload.Payload[index++];
					
					// Set GATING_CHAIRMAN
					GATING_CHAIRMAN = payload.Payload[index++];
					
					// Set GATING_PA_ADAPT
					GATING_PA_ADAPT = payload.Payload[index++];
					
					// Set GATING_ADAPT_AMB
					GATING_ADAPT_AMB = payload.Payload[index++];
					
					// Set GATING_AMB_LEVEL
					GATING_AMB_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					// Converting a float to decimal throws OverflowException for NaN, infinity or
					// values outside the decimal range, and the catch turns that into a false
					// result. In-range but off-step values are simply ignored by the setter.
					index = index + 16;
					
					// Set GATING_OFF_ATTEN
					GATING_OFF_ATTEN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index = index + 16;
					
					// Set GATING_GATE_RATIO
					GATING_GATE_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index = index + 16;
					
					// Set GATING_HOLD_TIME
					GATING_HOLD_TIME = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index = index + 16;
					
					// Set GATING_DECAY_RATE
					GATING_DECAY_RATE = payload.Payload[index++];
					
					// Don't set the ID for projects
					if (isCopy == false)
					{
						// Set ID
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
						
					// The index advances even when isCopy skips the ID; otherwise the label would
					// be read from the ID bytes.
					index = index + 4;
					
					// Set Label
					C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The label bytes are decoded as UTF-8. If the result is longer than 255
					// characters, IsValidLabel rejects it and the old Label stays.
					Label = Encoding.UTF8.GetString(Labelpayload.Payload);
					
					// The combined event is raised only on this path and uses the class name
					// rather than any single property name.
					if (sendNotifications == false)
                    {
						_SendNotification = true;
                        // now send notification
						OnPropertyChanged("TIMP017BeamformingMicGATING");
                    }

				}
				catch
				{
					// Restores notifications so that a failed load does not leave the object
					// silent. Fields set before the exception keep their new values, and no
					// combined event is raised.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				// A payload of any other type changes nothing and reports failure.
				success = false;
			}

			return success;
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix holds subblock 14 and the ID, so with ID 5 and GROUP 1 the first line
			// produced is 14,5,14,1,1 followed by CRLF.
			string configBeginning = string.Format("{0},{1},", 14, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
	
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter 1 to 11 to whatever configString already holds; ID
			// and Label are not emitted as parameters. The parameter numbers written here match
			// the _ParameterNumber properties.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 1, GATING_GROUP);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 2, GATING_NONE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 3, GATING_MODE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 4, GATING_CHAIRMAN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 5, GATING_PA_ADAPT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 6, GATING_ADAPT_AMB);
			// Decimals use InvariantCulture, so the separator is a dot whatever the current
			// culture. Decimal keeps its scale, so the default -40.000M prints as -40.000. Byte
			// values need no culture.
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 7, GATING_AMB_LEVEL);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 8, GATING_OFF_ATTEN);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 9, GATING_GATE_RATIO);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 10, GATING_HOLD_TIME);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 11, GATING_DECAY_RATE);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending to it, for example 14,5 for ID 5, with
			// no trailing comma or line break.
			configString = string.Format("{0},{1}", 14, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only generate a string for subblock 14.
			if (subBlockNumber == 14)
			{
				// A subblock other than 14, or a parameter number outside 1 to 11, leaves
				// macrostring unchanged. A match replaces it with the prefix, a comma and the
				// value; for example, prefix P and GATE_RATIO 15.000 give P,15.000.
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, GATING_GROUP);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, GATING_NONE);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, GATING_MODE);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, GATING_CHAIRMAN);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, GATING_PA_ADAPT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, GATING_ADAPT_AMB);
					break;
				case 7:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_AMB_LEVEL);
					break;
				case 8:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_OFF_ATTEN);
					break;
				case 9:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_GATE_RATIO);
					break;
				case 10:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_HOLD_TIME);
					break;
				case 11:
					macrostring = string.Format("{0},{1}", prefix, GATING_DECAY_RATE);
					break;
				}
			}
		}
		
	
		/// <summary>
		/// The sum is 6 × 5 + 4 × 7 + 5, plus 0 for ID, which is 63; Label is not counted. The
		/// number is returned in payloadLength as a decimal string.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Add up max payload sizes subblock 14.
			UInt32 length = GATING_GROUP_MaxParameterSize + 
							GATING_NONE_MaxParameterSize + 
							GATING_MODE_MaxParameterSize + 
							GATING_CHAIRMAN_MaxParameterSize + 
							GATING_PA_ADAPT_MaxParameterSize + 
							GATING_ADAPT_AMB_MaxParameterSize + 
							GATING_AMB_LEVEL_MaxParameterSize + 
							GATING_OFF_ATTEN_MaxParameterSize + 
							GATING_GATE_RATIO_MaxParameterSize + 
							GATING_HOLD_TIME_MaxParameterSize + 
							GATING_DECAY_RATE_MaxParameterSize + 
							ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields go out in parameter-number order, each sized by its MaxParameterSize.
			// SetEPACommandPayload reads them back in the same order with the same sizes, so
			// both lists must change together.
			payload = payload + C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, (GATING_GROUP.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, (GATING_NONE.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, (GATING_MODE.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, (GATING_CHAIRMAN.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, (GATING_PA_ADAPT.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, (GATING_ADAPT_AMB.ToString()).Length);
			// For decimals the ToString length includes the sign, the point and the scale digits;
			// for example, -40.000 has length 7, equal to AMB_LEVEL's MaxParameterSize.
			payload = payload + C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, (GATING_AMB_LEVEL.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, (GATING_OFF_ATTEN.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, (GATING_GATE_RATIO.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, (GATING_HOLD_TIME.ToString()).Length);
			payload = payload + C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, (GATING_DECAY_RATE.ToString()).Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// Passed by reference to each ConvertStringToNumber call, so each field is read after
			// the one before it, in the order GetEPACommandPayload writes them.
			int startPosition = 0;
			
			// Convert.ToByte throws OverflowException when the number is outside 0 to 255. There
			// is no catch here, so fields set before the failing one keep their new values.
			GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_GROUP_MaxParameterSize));
			GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_NONE_MaxParameterSize));
			GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_MODE_MaxParameterSize));
			GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_CHAIRMAN_MaxParameterSize));
			GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_PA_ADAPT_MaxParameterSize));
			GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_ADAPT_AMB_MaxParameterSize));
			// Decimals are assigned without conversion, so they go through the usual clamp and
			// step check in the setter.
			GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_AMB_LEVEL_MaxParameterSize);
			GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_OFF_ATTEN_MaxParameterSize);
			GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_GATE_RATIO_MaxParameterSize);
			GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_HOLD_TIME_MaxParameterSize);
			GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, GATING_DECAY_RATE_MaxParameterSize));
		}
	#region Validity functions
		// Validity functions.
		protected bool IsValidGATING_GROUP(byte gating_group)
		{
			bool success = true;
			// Setters clamp before calling this, so from a setter the range check never fails; it
			// matters only when the function is called with unclamped values.
			if (gating_group < GATING_GROUP_Min || gating_group > GATING_GROUP_Max)
			{
				success = false;
			}
			else
			{
				// With an increment of 1 this remainder is always 0, so for bytes only the range
				// check can fail. The Max exemption lets the top value pass even when it is not a
				// whole number of steps above Min.
				if (((gating_group - GATING_GROUP_Min) % GATING_GROUP_Increment) != 0)
				{
					if (gating_group != GATING_GROUP_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_NONE(byte gating_none)
		{
			bool success = true;
			if (gating_none < GATING_NONE_Min || gating_none > GATING_NONE_Max)
			{
				success = false;
			}
			else
			{
				if (((gating_none - GATING_NONE_Min) % GATING_NONE_Increment) != 0)
				{
					if (gating_none != GATING_NONE_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_MODE(byte gating_mode)
		{
			bool success = true;
			if (gating_mode < GATING_MODE_Min || gating_mode > GATING_MODE_Max)
			{
				success = false;
			}
			else
			{
				if (((gating_mode - GATING_MODE_Min) % GATING_MODE_Increment) != 0)
				{
					if (gating_mode != GATING_MODE_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_CHAIRMAN(byte gating_chairman)
		{
			bool success = true;
			if (gating_chairman < GATING_CHAIRMAN_Min || gating_chairman > GATING_CHAIRMAN_Max)
			{
				success = false;
			}
			else
			{
				if (((gating_chairman - GATING_CHAIRMAN_Min) % GATING_CHAIRMAN_Increment) != 0)
				{
					if (gating_chairman != GATING_CHAIRMAN_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_PA_ADAPT(byte gating_pa_adapt)
		{
			bool success = true;
			if (gating_pa_adapt < GATING_PA_ADAPT_Min || gating_pa_adapt > GATING_PA_ADAPT_Max)
			{
				success = false;
			}
			else
			{
				if (((gating_pa_adapt - GATING_PA_ADAPT_Min) % GATING_PA_ADAPT_Increment) != 0)
				{
					if (gating_pa_adapt != GATING_PA_ADAPT_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_ADAPT_AMB(byte gating_adapt_amb)
		{
			bool success = true;
			if (gating_adapt_amb < GATING_ADAPT_AMB_Min || gating_adapt_amb > GATING_ADAPT_AMB_Max)
			{
				success = false;
			}
			else
			{
				if (((gating_adapt_amb - GATING_ADAPT_AMB_Min) % GATING_ADAPT_AMB_Increment) != 0)
				{
					if (gating_adapt_amb != GATING_ADAPT_AMB_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
		{
			bool success = true;
			// Comparisons are made in whole thousandths via Convert.ToInt64, which rounds to the
			// nearest integer. A decimal with more than three fractional digits, such as -40.0004,
			// is rounded to -40000 here and treated as on-step.
			if (Convert.ToInt64(gating_amb_level * 1000) < Convert.ToInt64(GATING_AMB_LEVEL_Min * 1000) || Convert.ToInt64(gating_amb_level * 1000) > Convert.ToInt64(GATING_AMB_LEVEL_Max * 1000))
			{
				success = false;
			}
			else
			{
				// Offset from Min in thousandths, modulo the step. For example, -39.5 gives
				// (-39500 + 80000) % 500 = 0 and passes, while -39.7 gives 300 and fails.
				if (((Convert.ToInt64(gating_amb_level * 1000) - Convert.ToInt64(GATING_AMB_LEVEL_Min * 1000)) % Convert.ToInt64(GATING_AMB_LEVEL_Increment * 1000)) != 0)
				{
					// The Max exemption compares the unscaled decimal. Max 0 already lies on the
					// step grid, so this branch only matters if the limits change.
					if (gating_amb_level != GATING_AMB_LEVEL_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
		{
			bool success = true;
			if (Convert.ToInt64(gating_off_atten * 1000) < Convert.ToInt64(GATING_OFF_ATTEN_Min * 1000) || Convert.ToInt64(gating_off_atten * 1000) > Convert.ToInt64(GATING_OFF_ATTEN_Max * 1000))
			{
				success = false;
			}
			else
			{
				if (((Convert.ToInt64(gating_off_atten * 1000) - Convert.ToInt64(GATING_OFF_ATTEN_Min * 1000)) % Convert.ToInt64(GATING_OFF_ATTEN_Increment * 1000)) != 0)
				{
					if (gating_off_atten != GATING_OFF_ATTEN_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
		{
			bool success = true;
			if (Convert.ToInt64(gating_gate_ratio * 1000) < Convert.ToInt64(GATING_GATE_RATIO_Min * 1000) || Convert.ToInt64(gating_gate_ratio * 1000) > Convert.ToInt64(GATING_GATE_RATIO_Max * 1000))
			{
				success = false;
			}
			else
			{
				if (((Convert.ToInt64(gating_gate_ratio * 1000) - Convert.ToInt64(GATING_GATE_RATIO_Min * 1000)) % Convert.ToInt64(GATING_GATE_RATIO_Increment * 1000)) != 0)
				{
					if (gating_gate_ratio != GATING_GATE_RATIO_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
		{
			bool success = true;
			// Same thousandths scheme with Min 100 and step 10; for example, 8.000 gives (8000 -
			// 100) % 10 = 0 and passes.
			if (Convert.ToInt64(gating_hold_time * 1000) < Convert.ToInt64(GATING_HOLD_TIME_Min * 1000) || Convert.ToInt64(gating_hold_time * 1000) > Convert.ToInt64(GATING_HOLD_TIME_Max * 1000))
			{
				success = false;
			}
			else
			{
				if (((Convert.ToInt64(gating_hold_time * 1000) - Convert.ToInt64(GATING_HOLD_TIME_Min * 1000)) % Convert.ToInt64(GATING_HOLD_TIME_Increment * 1000)) != 0)
				{
					if (gating_hold_time != GATING_HOLD_TIME_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidGATING_DECAY_RATE(byte gating_decay_rate)
		{
			bool success = true;
			if (gating_decay_rate < GATING_DECAY_RATE_Min || gating_decay_rate > GATING_DECAY_RATE_Max)
			{
				success = false;
			}
			else
			{
				if (((gating_decay_rate - GATING_DECAY_RATE_Min) % GATING_DECAY_RATE_Increment) != 0)
				{
					if (gating_decay_rate != GATING_DECAY_RATE_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidID(UInt32 id)
		{
			bool success = true;
			// id < ID_Min cannot be true for a UInt32 with a Min of 0, and with an increment of 1
			// the step check always gives 0, so only the upper limit can reject.
			if (id < ID_Min || id > ID_Max)
			{
				success = false;
			}
			else
			{
				if (((id - ID_Min) % ID_Increment) != 0)
				{
					if (id != ID_Max)
					{
						success = false;
					}
				}
			}
			return success;
		}	
		protected bool IsValidLabel(string label)
		{
			bool success = true;
			// Null is tested before Length, so a null label is rejected without an exception;
			// Label_Min of 0 makes an empty string valid.
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				success = false;
			}
			return success;
		}
	#endregion
	
		// Event for property changes.
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when no handler is attached or while SetPayloadData has cleared
			// _SendNotification. The name passed is the property name, or the class name for the
			// combined event after a payload load.
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
	}	
}
