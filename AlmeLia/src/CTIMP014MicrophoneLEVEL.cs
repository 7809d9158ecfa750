/*
 * Stores the settings of one microphone level block: fine and coarse gain, mute, phantom power, a
 * gain range, an ID and a label. Every write goes through a property setter, which clamps the
 * value to the static Max/Min, drops it if it falls between steps, and otherwise stores it and
 * raises PropertyChanged. Static getters supply the limits, defaults, parameter numbers and field
 * widths that the setters, validators and converters all read. GetPayloadData and SetPayloadData
 * write and read a fixed binary layout under payload type 421. The EPA methods produce
 * configuration lines, macro strings and fixed-width command text keyed by those parameter
 * numbers. The _SendNotification flag lets SetPayloadData hold back the per-field events and raise
 * one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// Summary description for CTIMP014MicrophoneLEVEL
	/// </summary>
	public class CTIMP014MicrophoneLEVEL : INotifyPropertyChanged
	{
		//Member variables		
		[StructLayout( LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto )]		
		private struct STIMP014MicrophoneLEVEL
		{
			/// <summary>
			/// Backing values for the public properties. GetPayloadData and SetPayloadData handle
			/// these fields one at a time, in this order with Label last, rather than copying the
			/// struct as a block.
			/// </summary>
			public decimal LEVEL_GAIN_FINE;
			public byte LEVEL_MUTE;
			public byte LEVEL_PHAN_PWR;
			public byte LEVEL_GAIN_COARSE;
			public decimal LEVEL_MAX_GAIN;
			public decimal LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		};
		
		/// <summary>
		/// Holds all of the instance state in one value-type field. Setters change its members in
		/// place, and Equals reads another instance's copy of it directly.
		/// </summary>
		private STIMP014MicrophoneLEVEL		_TIMP014MicrophoneLEVEL;

		//Prevent property change messages until all properties have been set
		private Boolean _SendNotification = true;
		
		//Constructor, Destructor
		public CTIMP014MicrophoneLEVEL()
		{
			// Gives Label a non-null value before the virtual SetDefaultValues runs, so it stays
			// non-null even if an override does not assign it.
			_TIMP014MicrophoneLEVEL.Label = System.String.Empty;			
			SetDefaultValues();
		}

		/// <summary>
		/// this() sets the defaults first, and SetValues then copies every value through the
		/// setters, so each one is clamped and validated again. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014MicrophoneLEVEL( CTIMP014MicrophoneLEVEL timp014microphonelevel ) : this()
		{
			SetValues( timp014microphonelevel );
		}

		~CTIMP014MicrophoneLEVEL()
		{
			
		}

		//Properties
		public decimal LEVEL_GAIN_FINE
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE;
			}
			set
			{
				// Clamps to the range -65 to 20, which is borrowed from the gain limits, before
				// validating. For example, 30 becomes 20 and -100 becomes -65.
				decimal valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Min;
				}
				
				// After clamping, only the 0.5 step test can fail. A rejected value is dropped
				// silently: the old value stays and no event is raised. For example, 3.25 is
				// ignored and 3.5 is stored.
				if ( IsValidLEVEL_GAIN_FINE( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE = valueToSet;
					OnPropertyChanged( "LEVEL_GAIN_FINE" );				
				}
			}
		}
		public byte LEVEL_MUTE
		{
			get
			{ 
				return _TIMP014MicrophoneLEVEL.LEVEL_MUTE; 
			}
			set
			{
				// The range is 0 to 2 with step 1, so every clamped byte passes IsValidLEVEL_MUTE
				// and any input is stored. For example, 7 becomes 2.
				byte valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Min;
				}
				
				if ( IsValidLEVEL_MUTE( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.LEVEL_MUTE = valueToSet;
					OnPropertyChanged( "LEVEL_MUTE" );				
				}
			}
		}
		public byte LEVEL_PHAN_PWR
		{
			get
			{ 
				return _TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR; 
			}
			set
			{
				// Uses the same rule as LEVEL_MUTE: the input is clamped to 0 to 2 and then always
				// stored.
				byte valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Min;
				}
				
				if ( IsValidLEVEL_PHAN_PWR( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR = valueToSet;
					OnPropertyChanged( "LEVEL_PHAN_PWR" );				
				}
			}
		}
		public byte LEVEL_GAIN_COARSE
		{
			get
			{ 
				return _TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE; 
			}
			set
			{
				// Clamps to 0 to 56 with step 1, so any byte is stored. For example, 200 becomes
				// 56.
				byte valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Min;
				}
				
				if ( IsValidLEVEL_GAIN_COARSE( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE = valueToSet;
					OnPropertyChanged( "LEVEL_GAIN_COARSE" );				
				}
			}
		}
		public decimal LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN;
			}
			set
			{
				// Clamps to -65 to 20 and then applies the 0.5 step test. For example, -80 is
				// stored as -65, while 10.2 is ignored.
				decimal valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Min;
				}
				
				if ( IsValidLEVEL_MAX_GAIN( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN = valueToSet;
					OnPropertyChanged( "LEVEL_MAX_GAIN" );				
				}
			}
		}
		public decimal LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN;
			}
			set
			{
				// Uses the same range and step as LEVEL_MAX_GAIN. The two gain limits are checked
				// separately, with no test comparing one to the other.
				decimal valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Min;
				}
				
				if ( IsValidLEVEL_MIN_GAIN( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN = valueToSet;
					OnPropertyChanged( "LEVEL_MIN_GAIN" );				
				}
			}
		}
		public uint ID
		{
			get
			{ 
				return _TIMP014MicrophoneLEVEL.ID; 
			}
			set
			{
				// Clamps anything above ID_Max down to ID_Max. Because the step is 1, every
				// clamped ID is stored.
				uint valueToSet = value;

				if ( valueToSet > CTIMP014MicrophoneLEVEL.ID_Max )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.ID_Max;
				}
				if ( valueToSet < CTIMP014MicrophoneLEVEL.ID_Min )
				{
					valueToSet = CTIMP014MicrophoneLEVEL.ID_Min;
				}
				
				if ( IsValidID( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.ID = valueToSet;
					OnPropertyChanged( "ID" );				
				}
			}
		}
		public string Label
		{
			get
			{ 
				return _TIMP014MicrophoneLEVEL.Label; 
			}
			set
			{
				// No clamping happens here. A null label or one longer than 255 characters fails
				// IsValidLabel and leaves the previous label in place.
				string valueToSet = value;
				
				if ( IsValidLabel( valueToSet ) ) 
				{
					_TIMP014MicrophoneLEVEL.Label = valueToSet;
					OnPropertyChanged( "Label" );				
				}
			}
		}
		
				
		//Static properties
		#region Static property declarations

		public static decimal LEVEL_GAIN_FINE_Max
		{
			get
			{
				// The fine gain shares its upper limit with LEVEL_MAX_GAIN, so changing
				// LEVEL_MAX_GAIN_Max also moves this limit.
				return CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Max;
			}
		}
	
		public static decimal LEVEL_GAIN_FINE_Min
		{
			get
			{
				// Borrows the lower limit from LEVEL_MIN_GAIN_Min (-65).
				return CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Min;
			}
		}
	
		public static decimal LEVEL_GAIN_FINE_Default
		{
			get
			{
				return 0.000m;
			}
		}

		public static decimal LEVEL_GAIN_FINE_Increment
		{
			get
			{
				// The validator scales this by 1000 into a step of 500, and values must be whole
				// multiples of that step.
				return 0.500m;
			}
		}
	
		public static byte LEVEL_GAIN_FINE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static Boolean LEVEL_GAIN_FINE_ReadOnly
		{
			get
			{
				return false;
			}
		}
	
		public static uint LEVEL_GAIN_FINE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_GAIN_FINE_Description
		{
			get
			{
				return "GAIN_FINE";
			}
		}

		public static uint LEVEL_GAIN_FINE_ParameterNumber
		{
			get
			{
				// Parameter number 1 labels this value in GetEPAConfigString lines and selects
				// case 1 in GetEPAMacroString.
				return 1;
			}
		}

		public static uint LEVEL_GAIN_FINE_MaxParameterSize
		{
			get
			{
				// Sets the character width of this field in the EPA command payload. It is also
				// one term of the sum in GetEPAPayloadLength.
				return 8;
			}
		}

		public static uint LEVEL_GAIN_FINE_PropertyID
		{
			get
			{
				return 1;
			}
		}

		public static byte LEVEL_MUTE_Max
		{
			get
			{
				// Together with LEVEL_MUTE_Min this gives the allowed values 0, 1 and 2.
				return 2;
			}
		}
	
		public static byte LEVEL_MUTE_Min
		{
			get
			{
				return 0;
			}
		}
	
		public static byte LEVEL_MUTE_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte LEVEL_MUTE_Increment
		{
			get
			{
				return 1;
			}
		}
	
		public static byte LEVEL_MUTE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static Boolean LEVEL_MUTE_ReadOnly
		{
			get
			{
				return false;
			}
		}
	
		public static uint LEVEL_MUTE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_MUTE_Description
		{
			get
			{
				return "MUTE";
			}
		}

		public static uint LEVEL_MUTE_ParameterNumber
		{
			get
			{
				// Selects case 2 in GetEPAMacroString.
				return 2;
			}
		}

		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2;
			}
		}

		public static byte LEVEL_PHAN_PWR_Max
		{
			get
			{
				return 2;
			}
		}
	
		public static byte LEVEL_PHAN_PWR_Min
		{
			get
			{
				return 0;
			}
		}
	
		public static byte LEVEL_PHAN_PWR_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte LEVEL_PHAN_PWR_Increment
		{
			get
			{
				return 1;
			}
		}
	
		public static byte LEVEL_PHAN_PWR_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static Boolean LEVEL_PHAN_PWR_ReadOnly
		{
			get
			{
				return false;
			}
		}
	
		public static uint LEVEL_PHAN_PWR_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_PHAN_PWR_Description
		{
			get
			{
				return "PHAN_PWR";
			}
		}

		public static uint LEVEL_PHAN_PWR_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint LEVEL_PHAN_PWR_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint LEVEL_PHAN_PWR_PropertyID
		{
			get
			{
				return 3;
			}
		}

		public static byte LEVEL_GAIN_COARSE_Max
		{
			get
			{
				// Upper bound for coarse gain. The setter clamps larger bytes down to 56.
				return 56;
			}
		}
	
		public static byte LEVEL_GAIN_COARSE_Min
		{
			get
			{
				return 0;
			}
		}
	
		public static byte LEVEL_GAIN_COARSE_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte LEVEL_GAIN_COARSE_Increment
		{
			get
			{
				return 1;
			}
		}
	
		public static byte LEVEL_GAIN_COARSE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static Boolean LEVEL_GAIN_COARSE_ReadOnly
		{
			get
			{
				return false;
			}
		}
	
		public static uint LEVEL_GAIN_COARSE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_GAIN_COARSE_Description
		{
			get
			{
				return "GAIN_COARSE";
			}
		}

		public static uint LEVEL_GAIN_COARSE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint LEVEL_GAIN_COARSE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint LEVEL_GAIN_COARSE_PropertyID
		{
			get
			{
				return 4;
			}
		}

		public static decimal LEVEL_MAX_GAIN_Max
		{
			get
			{
				// Also serves as the upper limit of LEVEL_GAIN_FINE through LEVEL_GAIN_FINE_Max.
				return 20.000m;
			}
		}
	
		public static decimal LEVEL_MAX_GAIN_Min
		{
			get
			{
				// Also serves as the lower limit of LEVEL_GAIN_FINE through LEVEL_GAIN_FINE_Min.
				return -65.000m;
			}
		}
	
		public static decimal LEVEL_MAX_GAIN_Default
		{
			get
			{
				// The default maximum gain sits at the top of the range, while
				// LEVEL_MIN_GAIN_Default sits at the bottom (-65), so the default gain range spans
				// every allowed value.
				return 20.000m;
			}
		}

		public static decimal LEVEL_MAX_GAIN_Increment
		{
			get
			{
				return 0.500m;
			}
		}
	
		public static byte LEVEL_MAX_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static Boolean LEVEL_MAX_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
	
		public static uint LEVEL_MAX_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_MAX_GAIN_Description
		{
			get
			{
				return "MAX_GAIN";
			}
		}

		public static uint LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				// Selects case 7 in GetEPAMacroString. Parameter numbers 5 and 6 are not used by
				// any value in this class.
				return 7;
			}
		}

		public static uint LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 7;
			}
		}

		public static decimal LEVEL_MIN_GAIN_Max
		{
			get
			{
				return 20.000m;
			}
		}
	
		public static decimal LEVEL_MIN_GAIN_Min
		{
			get
			{
				return -65.000m;
			}
		}
	
		public static decimal LEVEL_MIN_GAIN_Default
		{
			get
			{
				return -65.000m;
			}
		}

		public static decimal LEVEL_MIN_GAIN_Increment
		{
			get
			{
				return 0.500m;
			}
		}
	
		public static byte LEVEL_MIN_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static Boolean LEVEL_MIN_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
	
		public static uint LEVEL_MIN_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string LEVEL_MIN_GAIN_Description
		{
			get
			{
				return "MIN_GAIN";
			}
		}

		public static uint LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 8;
			}
		}

		public static uint LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 8;
			}
		}

		public static uint ID_Max
		{
			get
			{
				// The ID setter clamps any larger value to this one.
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
		
		public static Boolean ID_ReadOnly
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
				// ID has parameter number 0 and a size of 0, so it adds nothing to the sum in
				// GetEPAPayloadLength and is never written as an EPA parameter line.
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
				return 0x00000626;
			}
		}

		public static uint Label_Max
		{
			get
			{
				// IsValidLabel compares against its own literal 255 and does not read this getter,
				// so changing the limit means updating both.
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
		
		public static Boolean Label_ReadOnly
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
				return 0x00010002;
			}
		}

		#endregion
		// End Static property declarations


		//Methods
		public virtual void SetDefaultValues()
		{
			// Each assignment runs through its setter, so clamping and validation apply, and
			// PropertyChanged fires for each field when a handler is attached and notifications
			// are on.
			LEVEL_GAIN_FINE = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Default;
			LEVEL_MUTE = CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Default;
			LEVEL_PHAN_PWR = CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Default;
			LEVEL_GAIN_COARSE = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Default;
			LEVEL_MAX_GAIN = CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Default;
			LEVEL_MIN_GAIN = CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Default;
			ID = CTIMP014MicrophoneLEVEL.ID_Default;
			// Label_Default is a uint, so the empty string is assigned directly here instead of
			// reading it.
			Label = "";
			
		}

		public void SetValues( CTIMP014MicrophoneLEVEL timp014microphonelevel )
		{
			// Copies values only, not the PropertyChanged subscribers. Each value passes through
			// this instance's setters and raises its own event.
			LEVEL_GAIN_FINE = timp014microphonelevel.LEVEL_GAIN_FINE;
			LEVEL_MUTE = timp014microphonelevel.LEVEL_MUTE;
			LEVEL_PHAN_PWR = timp014microphonelevel.LEVEL_PHAN_PWR;
			LEVEL_GAIN_COARSE = timp014microphonelevel.LEVEL_GAIN_COARSE;
			LEVEL_MAX_GAIN = timp014microphonelevel.LEVEL_MAX_GAIN;
			LEVEL_MIN_GAIN = timp014microphonelevel.LEVEL_MIN_GAIN;
			ID = timp014microphonelevel.ID;
			Label = timp014microphonelevel.Label;
		}

		public override bool Equals( System.Object other )
		{
			// Returns false for null or a non-matching type. Instances of derived classes can
			// compare equal, because the test uses `is`. Label is compared with string ==, which
			// compares the characters, not the references.
			return other is CTIMP014MicrophoneLEVEL && _TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE && _TIMP014MicrophoneLEVEL.LEVEL_MUTE == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.LEVEL_MUTE && _TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR && _TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE && _TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN && _TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN && _TIMP014MicrophoneLEVEL.ID == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.ID && _TIMP014MicrophoneLEVEL.Label == ((CTIMP014MicrophoneLEVEL) other)._TIMP014MicrophoneLEVEL.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		
		public virtual Boolean IsValid()
		{
			return 	IsValidLEVEL_GAIN_FINE(_TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE) ||
					IsValidLEVEL_MUTE(_TIMP014MicrophoneLEVEL.LEVEL_MUTE) ||
					IsValidLEVEL_PHAN_PWR(_TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR) ||
					IsValidLEVEL_GAIN_COARSE(_TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE) ||
					IsValidLEVEL_MAX_GAIN(_TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN) ||
					IsValidLEVEL_MIN_GAIN(_TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN) ||
					IsValidID(_TIMP014MicrophoneLEVEL.ID) ||
					IsValidLabel(_TIMP014MicrophoneLEVEL.Label);
		}

		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean bGetOK = true;
			
			// Payload type 421 is the only type SetPayloadData accepts, so the two methods must
			// keep this number in step.
			C1Packet.InitPayload( out payload, 421, 2 );			
						
			try
			{
				// Create Label
				C1Packet.SPayload PayloadLabel = C1Packet.CreateStringPayload(_TIMP014MicrophoneLEVEL.Label, 0);
				
				uint uLoadIdx = 0;
				// Reserves 16 + 3 + 16 + 16 + 4 = 55 bytes plus the label payload length. For
				// example, a label payload length of 10 gives 65 bytes.
				uint uSize = 16 + 3 + 16 + 16 + 4 + PayloadLabel.Header.PayloadLength;
				payload.Payload = new byte[uSize];
		
				// A float takes 4 bytes, but the index moves 16, so the other 12 bytes of the slot
				// stay zero from array creation. Values on the 0.5 grid convert to float exactly.
				BitConverter.GetBytes( ( float )_TIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE ).CopyTo( payload.Payload, uLoadIdx );
				uLoadIdx += 16;						
				// The three single-byte values sit at offsets 16, 17 and 18. The maximum gain slot
				// then starts at 19 and the minimum gain slot at 35.
				payload.Payload[uLoadIdx++] = _TIMP014MicrophoneLEVEL.LEVEL_MUTE;
				payload.Payload[uLoadIdx++] = _TIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR;
				payload.Payload[uLoadIdx++] = _TIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE;
				BitConverter.GetBytes( ( float )_TIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN ).CopyTo( payload.Payload, uLoadIdx );
				uLoadIdx += 16;						
				BitConverter.GetBytes( ( float )_TIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN ).CopyTo( payload.Payload, uLoadIdx );
				uLoadIdx += 16;						
				// Writes ID at offset 51. BitConverter uses the byte order of the machine, and the
				// reader also uses BitConverter.
				BitConverter.GetBytes( _TIMP014MicrophoneLEVEL.ID ).CopyTo( payload.Payload, uLoadIdx );
				uLoadIdx += 4;
				
				// The label payload starts at offset 55. It is converted to bytes by C1Packet, and
				// its header length drives both the buffer size and the final index.
				C1Packet.PayloadToByteArray(PayloadLabel).CopyTo( payload.Payload, uLoadIdx);
				uLoadIdx += PayloadLabel.Header.PayloadLength;

				// Runs last, once every byte of Payload is in place.
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				// Any exception during building makes the method return false. The payload was
				// already initialized by InitPayload, so the out argument is still assigned.
				bGetOK = false;
			}

			return bGetOK;
		}
				
		public virtual Boolean SetPayloadData( C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true )
		{			
			Boolean bSetOK = true;
			
			// Payloads of any other type are rejected without touching a field.
			if( payload.Header.PayloadType == (UInt16)421 )
			{
				try
				{
					// Suppresses the per-setter events so a full load can end in one combined
					// event.
					if ( !sendNotifications )
					{
						_SendNotification = false;
					}
					
					uint uCopyIdx = 0;
					// Reads the same offsets GetPayloadData writes: 0, 16, 17, 18, 19, 35 and 51,
					// then the label at 55. Values go through the setters, so an off-step float
					// such as 3.25 is dropped and the old value kept.
					LEVEL_GAIN_FINE = ( decimal )BitConverter.ToSingle( payload.Payload, ( int )uCopyIdx );
					uCopyIdx += 16;							
					LEVEL_MUTE = payload.Payload[uCopyIdx++];
					LEVEL_PHAN_PWR = payload.Payload[uCopyIdx++];
					LEVEL_GAIN_COARSE = payload.Payload[uCopyIdx++];
					LEVEL_MAX_GAIN = ( decimal )BitConverter.ToSingle( payload.Payload, ( int )uCopyIdx );
					uCopyIdx += 16;							
					LEVEL_MIN_GAIN = ( decimal )BitConverter.ToSingle( payload.Payload, ( int )uCopyIdx );
					uCopyIdx += 16;							
					// A copy keeps this instance's ID, but the index still moves 4 bytes so the
					// label is read from offset 55.
					if ( !isCopy )
					{
						ID = BitConverter.ToUInt32( payload.Payload, ( int )uCopyIdx );
					}
					uCopyIdx += 4;
					// ByteArrayToPayload moves uCopyIdx past the label through its ref argument.
					// The label bytes are decoded as UTF-8.
					C1Packet.SPayload PayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref uCopyIdx);
					Label = System.Text.Encoding.UTF8.GetString( PayloadLabel.Payload );

					// Turns notifications back on and raises one event, named
					// TIMP014MicrophoneLEVEL, in place of the suppressed per-field events.
					if ( !sendNotifications )
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP014MicrophoneLEVEL");
					}						
				}
				catch
				{
					// Turns notifications back on after a failure, such as a buffer too short for
					// BitConverter. Fields set before the exception keep their new values, and no
					// combined event is raised.
					_SendNotification = true;
					bSetOK = false;
				}
			}
			else
			{
				bSetOK = false;
			}
		
			return bSetOK;
		}

		#region IXDEZOMacroInterface
		// IXDEZO Macro Interface functions/methods
		public virtual void GetEPAConfigString( ref string configString )
		{
			//SGUID and id are always paired together for ease of implementation
			string configBeginning = System.String.Format( "{0},{1},", 1, ID );
			// The prefix is "1,<ID>,". For example, ID 5 gives "1,5,", and the overload below
			// appends one line per parameter.
			GetEPAConfigString( configBeginning, ref configString );	
		}
	
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends rather than replaces. Each line is prefix, sub-block 1, parameter number and
			// value. For example, ID 5 with the default fine gain gives "1,5,1,1,0.000", because
			// the decimal keeps its three-digit scale.
			configString += System.String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_ParameterNumber, LEVEL_GAIN_FINE );
			// Byte values are written without InvariantCulture; only the decimal lines force '.'
			// as the separator.
			configString += System.String.Format( "{0}{1},{2},{3}\r\n", configBeginning, 1, CTIMP014MicrophoneLEVEL.LEVEL_MUTE_ParameterNumber, LEVEL_MUTE );
			configString += System.String.Format( "{0}{1},{2},{3}\r\n", configBeginning, 1, CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_ParameterNumber, LEVEL_PHAN_PWR );
			configString += System.String.Format( "{0}{1},{2},{3}\r\n", configBeginning, 1, CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_ParameterNumber, LEVEL_GAIN_COARSE );
			configString += System.String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_ParameterNumber, LEVEL_MAX_GAIN );
			configString += System.String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_ParameterNumber, LEVEL_MIN_GAIN );
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Unlike the config method, this overwrites configString, and the result has no
			// trailing comma. For example, ID 5 gives "1,5".
			configString = System.String.Format( "{0},{1}", 1, ID );
		}

		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Only sub-block 1 is handled. Any other sub-block, or a parameter number outside 1,
			// 2, 3, 4, 7 and 8, leaves macrostring unchanged.
			if ( subBlockNumber == 1 )
			{
				switch( parameterNumber )
				{
					case 1:
					{
						// For example, prefix "P" with fine gain 2.5 gives "P,2.5".
						macrostring = System.String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE );
						break;
					}
					case 2:
					{
						macrostring = System.String.Format( "{0},{1}", prefix, LEVEL_MUTE );
						break;
					}
					case 3:
					{
						macrostring = System.String.Format( "{0},{1}", prefix, LEVEL_PHAN_PWR );
						break;
					}
					case 4:
					{
						macrostring = System.String.Format( "{0},{1}", prefix, LEVEL_GAIN_COARSE );
						break;
					}
					case 7:
					{
						macrostring = System.String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN );
						break;
					}
					case 8:
					{
						macrostring = System.String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN );
						break;
					}
					default:
					{
						break;
					}
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// The sum is 8 + 3 + 6 + 6 + 6 + 6 + 0 = 35. It must equal the combined width written
			// by GetEPACommandPayload.
			uint uTotalMaxSize = CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_MaxParameterSize + CTIMP014MicrophoneLEVEL.LEVEL_MUTE_MaxParameterSize + CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_MaxParameterSize + CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_MaxParameterSize + CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_MaxParameterSize + CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_MaxParameterSize + CTIMP014MicrophoneLEVEL.ID_MaxParameterSize;
			// Overwrites payloadLength with the decimal text of the total, "35".
			payloadLength = System.String.Format( "{0}", uTotalMaxSize );
		}

		public virtual void GetEPACommandPayload( ref string payload )
		{
			// Fields are appended in parameter order with fixed widths. SetEPACommandPayload
			// reads them back in the same order with the same widths. ID and Label are not part of
			// this payload.
			payload += C1Packet.ConvertNumberToString( LEVEL_GAIN_FINE, CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_MUTE, CTIMP014MicrophoneLEVEL.LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_PHAN_PWR, CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_GAIN_COARSE, CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_MAX_GAIN, CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString( LEVEL_MIN_GAIN, CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length );
		}

		public virtual void SetEPACommandPayload( string payload )
		{
			int iStartIndex = 0;
			// The read order and widths must match GetEPACommandPayload exactly, or every
			// later field is shifted.
			LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber( payload, ref iStartIndex, CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_MaxParameterSize );
			// Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
			// setter's clamp runs. No exception is caught here, so fields set before the throw
			// keep their new values.
			LEVEL_MUTE = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref iStartIndex, CTIMP014MicrophoneLEVEL.LEVEL_MUTE_MaxParameterSize ) );
			LEVEL_PHAN_PWR = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref iStartIndex, CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_MaxParameterSize ) );
			LEVEL_GAIN_COARSE = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref iStartIndex, CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_MaxParameterSize ) );
			LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber( payload, ref iStartIndex, CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_MaxParameterSize );
			LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber( payload, ref iStartIndex, CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_MaxParameterSize );
		}

		#endregion
		// End IXDEZO Macro interface functions/methods		
		
		
		
		
		
		//Protected member functions
		protected Boolean IsValidLEVEL_GAIN_FINE( decimal level_gain_fine )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			// Both sides are scaled by 1000 and rounded to whole numbers before the comparison.
			// For example, 2.5004 becomes 2500 and passes both this test and the step test below,
			// and is then stored exactly as given.
			if ( Convert.ToInt64( level_gain_fine * 1000 ) < Convert.ToInt64( CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Min * 1000) || Convert.ToInt64(level_gain_fine * 1000) > Convert.ToInt64(CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Max * 1000))
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( Convert.ToInt64(level_gain_fine * 1000) % Convert.ToInt64(CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Increment * 1000) != 0 && level_gain_fine != CTIMP014MicrophoneLEVEL.LEVEL_GAIN_FINE_Max )
				{
					// This branch applies to values that are in range but not a multiple of 500
					// after scaling, unless the value equals the maximum. For example, 3.25 scales
					// to 3250, whose remainder by 500 is 250.
					bIsValid = false;
				}
			}

			return bIsValid;
		}
			
		protected Boolean IsValidLEVEL_MUTE( byte level_mute )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			// Byte comparisons need no scaling.
			if ( level_mute < CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Min || level_mute > CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Max)
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( level_mute % CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Increment != 0 && level_mute != CTIMP014MicrophoneLEVEL.LEVEL_MUTE_Max )
				{
					bIsValid = false;
				}
			}

			return bIsValid;
		}
			
		protected Boolean IsValidLEVEL_PHAN_PWR( byte level_phan_pwr )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			if ( level_phan_pwr < CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Min || level_phan_pwr > CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Max)
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( level_phan_pwr % CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Increment != 0 && level_phan_pwr != CTIMP014MicrophoneLEVEL.LEVEL_PHAN_PWR_Max )
				{
					bIsValid = false;
				}
			}

			return bIsValid;
		}
			
		protected Boolean IsValidLEVEL_GAIN_COARSE( byte level_gain_coarse )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			if ( level_gain_coarse < CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Min || level_gain_coarse > CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Max)
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( level_gain_coarse % CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Increment != 0 && level_gain_coarse != CTIMP014MicrophoneLEVEL.LEVEL_GAIN_COARSE_Max )
				{
					bIsValid = false;
				}
			}

			return bIsValid;
		}
			
		protected Boolean IsValidLEVEL_MAX_GAIN( decimal level_max_gain )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			// Uses the same scaled test as the fine gain, over -65000 to 20000.
			if ( Convert.ToInt64( level_max_gain * 1000 ) < Convert.ToInt64( CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Min * 1000) || Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Max * 1000))
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Increment * 1000) != 0 && level_max_gain != CTIMP014MicrophoneLEVEL.LEVEL_MAX_GAIN_Max )
				{
					bIsValid = false;
				}
			}

			return bIsValid;
		}
			
		protected Boolean IsValidLEVEL_MIN_GAIN( decimal level_min_gain )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			if ( Convert.ToInt64( level_min_gain * 1000 ) < Convert.ToInt64( CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Min * 1000) || Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Max * 1000))
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Increment * 1000) != 0 && level_min_gain != CTIMP014MicrophoneLEVEL.LEVEL_MIN_GAIN_Max )
				{
					bIsValid = false;
				}
			}

			return bIsValid;
		}

		protected Boolean IsValidID( uint id )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			// Compares against 0 to ID_Max with step 1.
			if ( id < CTIMP014MicrophoneLEVEL.ID_Min || id > CTIMP014MicrophoneLEVEL.ID_Max)
			{
				bIsValid = false;
			}
			else
			{
				// Value is in range, perform increment check
				if ( id % CTIMP014MicrophoneLEVEL.ID_Increment != 0 && id != CTIMP014MicrophoneLEVEL.ID_Max )
				{
					bIsValid = false;
				}
			}

			return bIsValid;
		}
			
		protected Boolean IsValidLabel( string label )
		{
			// All not read only values must have a range check
			Boolean bIsValid = true;
			// Length counts UTF-16 code units, not UTF-8 bytes.
			if ( label == null || label.Length < 0 || label.Length > 255)
			{
				bIsValid = false;
			}

			return bIsValid;
		}


		
		#region INotifyPropertyChanged Members

		//Events
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		//Internal protected functions
		protected virtual void OnPropertyChanged(String name)
		{
			// No event is raised when nobody is subscribed or while SetPayloadData has turned
			// notifications off.
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
