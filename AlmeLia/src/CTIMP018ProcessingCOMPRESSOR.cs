/*
 * Holds one compressor parameter set and moves it between property setters, a binary payload and
 * comma-separated text strings. All values live in one private struct, and every public setter
 * first clamps the value to its static Min and Max, then runs the matching IsValid check, and only
 * then stores it and raises PropertyChanged. GetPayloadData and SetPayloadData write and read the
 * same fixed byte offsets. The EPA methods emit or parse the nine numbered parameters, using the
 * static ParameterNumber and MaxParameterSize values. SetPayloadData can mute per-property events
 * through a shared flag and raise a single summary event instead.
 */
using System;

namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged, so UI bindings or other listeners see every accepted
	/// change made through the public setters.
	/// </summary>
	public class CTIMP018ProcessingCOMPRESSOR : System.ComponentModel.INotifyPropertyChanged {
		// Default constructor - sets all values to default
		public CTIMP018ProcessingCOMPRESSOR ()
		{
			// Sets the struct field directly, so Label is non-null before the virtual
			// SetDefaultValues runs.
			_TIMP018ProcessingCOMPRESSOR.Label = string.Empty;
			SetDefaultValues ();
		}

		// Copy constructor
		public CTIMP018ProcessingCOMPRESSOR (CTIMP018ProcessingCOMPRESSOR timp018processingcompressor)
		: this ()
		{
			// Runs after this() has applied the defaults. Each copied value goes through the
			// setters again, so it is re-clamped and re-validated.
			SetValues(timp018processingcompressor);
		}

		// Destructor
		~CTIMP018ProcessingCOMPRESSOR ()
		{
		}
		/// <summary>
		/// Single backing store for all eleven values. The binary payload does not come from this
		/// struct's layout; GetPayloadData writes its own offsets field by field.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP018ProcessingCOMPRESSOR
		{
			public byte COMPRESSOR_ENABLE;
			public byte COMPRESSOR_GROUP;
			public decimal COMPRESSOR_POST_GAIN;
			public decimal COMPRESSOR_THRESHOLD;
			public decimal COMPRESSOR_ATTACK;
			public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			public ushort COMPRESSOR_RELEASE;
			public byte COMPRESSOR_DELAY_ENABLE;
			public decimal COMPRESSOR_DELAY;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Read and written directly by Equals, GetPayloadData and IsValid, which bypass the
		/// property setters and their clamping.
		/// </summary>
		private STIMP018ProcessingCOMPRESSOR _TIMP018ProcessingCOMPRESSOR;

		/// <summary>
		/// Every numeric setter follows the same pattern: clamp, then validate, then store and
		/// notify. For example, setting 5 here clamps to COMPRESSOR_ENABLE_Max (2), passes
		/// IsValidCOMPRESSOR_ENABLE, and stores 2.
		/// </summary>
		public byte COMPRESSOR_ENABLE
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ENABLE;
			}
			set {
				byte temp = value;
				if (temp > COMPRESSOR_ENABLE_Max)
				{
					temp = COMPRESSOR_ENABLE_Max;
				}
				if (temp < COMPRESSOR_ENABLE_Min)
				{
					temp = COMPRESSOR_ENABLE_Min;
				}
				// After clamping, the value is always in range, and the remainder-by-1 step test
				// can never fail for an integer. This integer setter therefore always stores.
				if (IsValidCOMPRESSOR_ENABLE (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = temp;
					OnPropertyChanged ("COMPRESSOR_ENABLE");
				}
			}
		}

		public byte COMPRESSOR_GROUP
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_GROUP;
			}
			set {
				byte temp = value;
				if (temp > COMPRESSOR_GROUP_Max)
				{
					temp = COMPRESSOR_GROUP_Max;
				}
				if (temp < COMPRESSOR_GROUP_Min)
				{
					temp = COMPRESSOR_GROUP_Min;
				}
				if (IsValidCOMPRESSOR_GROUP (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_GROUP = temp;
					OnPropertyChanged ("COMPRESSOR_GROUP");
				}
			}
		}

		/// <summary>
		/// Decimal setters can reject a value silently. For example, 0.3 stays in range, but 0.3 ×
		/// 1000 = 300 is not a multiple of 500, so the old value is kept and no event fires.
		/// </summary>
		public decimal COMPRESSOR_POST_GAIN
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN;
			}
			set {
				decimal temp = value;
				if (temp > COMPRESSOR_POST_GAIN_Max)
				{
					temp = COMPRESSOR_POST_GAIN_Max;
				}
				if (temp < COMPRESSOR_POST_GAIN_Min)
				{
					temp = COMPRESSOR_POST_GAIN_Min;
				}
				if (IsValidCOMPRESSOR_POST_GAIN (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = temp;
					OnPropertyChanged ("COMPRESSOR_POST_GAIN");
				}
			}
		}

		/// <summary>
		/// Out-of-range input is pulled to an edge before validation: −75 becomes −60, which passes
		/// because −60000 % 500 = 0. An off-step value such as −12.3 gives −12300 % 500 = −300, so
		/// it is dropped.
		/// </summary>
		public decimal COMPRESSOR_THRESHOLD
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD;
			}
			set {
				decimal temp = value;
				if (temp > COMPRESSOR_THRESHOLD_Max)
				{
					temp = COMPRESSOR_THRESHOLD_Max;
				}
				if (temp < COMPRESSOR_THRESHOLD_Min)
				{
					temp = COMPRESSOR_THRESHOLD_Min;
				}
				if (IsValidCOMPRESSOR_THRESHOLD (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = temp;
					OnPropertyChanged ("COMPRESSOR_THRESHOLD");
				}
			}
		}

		public decimal COMPRESSOR_ATTACK
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ATTACK;
			}
			set {
				decimal temp = value;
				if (temp > COMPRESSOR_ATTACK_Max)
				{
					temp = COMPRESSOR_ATTACK_Max;
				}
				if (temp < COMPRESSOR_ATTACK_Min)
				{
					temp = COMPRESSOR_ATTACK_Min;
				}
				if (IsValidCOMPRESSOR_ATTACK (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = temp;
					OnPropertyChanged ("COMPRESSOR_ATTACK");
				}
			}
		}

		/// <summary>
		/// A ratio of 0 clamps up to the minimum of 1, and 25 clamps down to 20. Both are then
		/// stored.
		/// </summary>
		public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			}
			set {
				byte temp = value;
				if (temp > TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max)
				{
					temp = TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max;
				}
				if (temp < TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min)
				{
					temp = TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min;
				}
				if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO (temp)) {
					_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = temp;
					OnPropertyChanged ("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
				}
			}
		}

		/// <summary>
		/// Range is 100 to 2000 in steps of 1. For example, 50 is stored as 100.
		/// </summary>
		public ushort COMPRESSOR_RELEASE
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_RELEASE;
			}
			set {
				ushort temp = value;
				if (temp > COMPRESSOR_RELEASE_Max)
				{
					temp = COMPRESSOR_RELEASE_Max;
				}
				if (temp < COMPRESSOR_RELEASE_Min)
				{
					temp = COMPRESSOR_RELEASE_Min;
				}
				if (IsValidCOMPRESSOR_RELEASE (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = temp;
					OnPropertyChanged ("COMPRESSOR_RELEASE");
				}
			}
		}

		public byte COMPRESSOR_DELAY_ENABLE
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
			}
			set {
				byte temp = value;
				if (temp > COMPRESSOR_DELAY_ENABLE_Max)
				{
					temp = COMPRESSOR_DELAY_ENABLE_Max;
				}
				if (temp < COMPRESSOR_DELAY_ENABLE_Min)
				{
					temp = COMPRESSOR_DELAY_ENABLE_Min;
				}
				if (IsValidCOMPRESSOR_DELAY_ENABLE (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = temp;
					OnPropertyChanged ("COMPRESSOR_DELAY_ENABLE");
				}
			}
		}

		/// <summary>
		/// An input of 300 clamps to 250, which passes because 250000 % 500 = 0. An input of 0.75
		/// stays in range but is rejected as off-step.
		/// </summary>
		public decimal COMPRESSOR_DELAY
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY;
			}
			set {
				decimal temp = value;
				if (temp > COMPRESSOR_DELAY_Max)
				{
					temp = COMPRESSOR_DELAY_Max;
				}
				if (temp < COMPRESSOR_DELAY_Min)
				{
					temp = COMPRESSOR_DELAY_Min;
				}
				if (IsValidCOMPRESSOR_DELAY (temp)) {
					_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY = temp;
					OnPropertyChanged ("COMPRESSOR_DELAY");
				}
			}
		}

		/// <summary>
		/// Values above ID_Max are clamped to it before IsValidID sees them.
		/// </summary>
		public uint ID
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.ID;
			}
			set {
				uint temp = value;
				if (temp > ID_Max)
				{
					temp = ID_Max;
				}
				if (temp < ID_Min)
				{
					temp = ID_Min;
				}
				if (IsValidID (temp)) {
					_TIMP018ProcessingCOMPRESSOR.ID = temp;
					OnPropertyChanged ("ID");
				}
			}
		}

		/// <summary>
		/// There is no clamping or truncation here. A null value or one longer than 255 characters
		/// is ignored, with no event and no exception.
		/// </summary>
		public string Label
		{
			get {
				return _TIMP018ProcessingCOMPRESSOR.Label;
			}
			set {
				string temp = value;
				if (IsValidLabel (temp)) {
					_TIMP018ProcessingCOMPRESSOR.Label = temp;
					OnPropertyChanged ("Label");
				}
			}
		}

		/// <summary>
		/// From here on, each field has a block of static descriptors: Max, Min, Default,
		/// Increment, Precision, ReadOnly, ArrayCount, Description, ParameterNumber,
		/// MaxParameterSize and PropertyID. The setters read Max and Min. ParameterNumber is the
		/// index used in the EPA strings, and MaxParameterSize is the text field width used by the
		/// EPA payload methods.
		/// </summary>
		public static byte COMPRESSOR_ENABLE_Max
		{
			get {
				return 2;
			}
		}

		public static byte COMPRESSOR_ENABLE_Min
		{
			get {
				return 0;
			}
		}

		public static byte COMPRESSOR_ENABLE_Default
		{
			get {
				return 0;
			}
		}

		public static byte COMPRESSOR_ENABLE_Increment
		{
			get {
				return 1;
			}
		}

		public static byte COMPRESSOR_ENABLE_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_ENABLE_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_ENABLE_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_ENABLE_Description
		{
			get {
				return "ENABLE";
			}
		}

		public static uint COMPRESSOR_ENABLE_ParameterNumber
		{
			get {
				return 1;
			}
		}

		public static uint COMPRESSOR_ENABLE_MaxParameterSize
		{
			get {
				return 3;
			}
		}

		public static uint COMPRESSOR_ENABLE_PropertyID
		{
			get {
				return 197;
			}
		}

		public static byte COMPRESSOR_GROUP_Max
		{
			get {
				return 4;
			}
		}

		public static byte COMPRESSOR_GROUP_Min
		{
			get {
				return 0;
			}
		}

		public static byte COMPRESSOR_GROUP_Default
		{
			get {
				return 0;
			}
		}

		public static byte COMPRESSOR_GROUP_Increment
		{
			get {
				return 1;
			}
		}

		public static byte COMPRESSOR_GROUP_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_GROUP_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_GROUP_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_GROUP_Description
		{
			get {
				return "GROUP";
			}
		}

		public static uint COMPRESSOR_GROUP_ParameterNumber
		{
			get {
				return 2;
			}
		}

		public static uint COMPRESSOR_GROUP_MaxParameterSize
		{
			get {
				return 5;
			}
		}

		public static uint COMPRESSOR_GROUP_PropertyID
		{
			get {
				return 198;
			}
		}

		/// <summary>
		/// Decimal limits are written as thousandths times 0.001M, so 20000 × 0.001M = 20.000. The
		/// validators repeat these limits scaled up by 1000, so a change must be made in both
		/// places.
		/// </summary>
		public static decimal COMPRESSOR_POST_GAIN_Max
		{
			get {
				return 20000 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_POST_GAIN_Min
		{
			get {
				return 0 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_POST_GAIN_Default
		{
			get {
				return 0 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_POST_GAIN_Increment
		{
			get {
				// A step of 0.5 matches the validators' step of 500 on thousandths.
				return 500 * 0.001M;
			}
		}

		public static byte COMPRESSOR_POST_GAIN_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_POST_GAIN_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_POST_GAIN_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_POST_GAIN_Description
		{
			get {
				return "POST_GAIN";
			}
		}

		public static uint COMPRESSOR_POST_GAIN_ParameterNumber
		{
			get {
				return 3;
			}
		}

		public static uint COMPRESSOR_POST_GAIN_MaxParameterSize
		{
			get {
				return 6;
			}
		}

		public static uint COMPRESSOR_POST_GAIN_PropertyID
		{
			get {
				return 199;
			}
		}

		public static decimal COMPRESSOR_THRESHOLD_Max
		{
			get {
				return 20000 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_THRESHOLD_Min
		{
			get {
				return -60000 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_THRESHOLD_Default
		{
			get {
				return 0 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_THRESHOLD_Increment
		{
			get {
				return 500 * 0.001M;
			}
		}

		public static byte COMPRESSOR_THRESHOLD_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_THRESHOLD_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_THRESHOLD_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_THRESHOLD_Description
		{
			get {
				return "THRESHOLD";
			}
		}

		public static uint COMPRESSOR_THRESHOLD_ParameterNumber
		{
			get {
				return 4;
			}
		}

		public static uint COMPRESSOR_THRESHOLD_MaxParameterSize
		{
			get {
				return 7;
			}
		}

		public static uint COMPRESSOR_THRESHOLD_PropertyID
		{
			get {
				return 200;
			}
		}

		public static decimal COMPRESSOR_ATTACK_Max
		{
			get {
				return 100000 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_ATTACK_Min
		{
			get {
				return 0 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_ATTACK_Default
		{
			get {
				return 10000 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_ATTACK_Increment
		{
			get {
				return 500 * 0.001M;
			}
		}

		public static byte COMPRESSOR_ATTACK_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_ATTACK_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_ATTACK_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_ATTACK_Description
		{
			get {
				return "ATTACK";
			}
		}

		public static uint COMPRESSOR_ATTACK_ParameterNumber
		{
			get {
				return 5;
			}
		}

		public static uint COMPRESSOR_ATTACK_MaxParameterSize
		{
			get {
				return 7;
			}
		}

		public static uint COMPRESSOR_ATTACK_PropertyID
		{
			get {
				return 201;
			}
		}

		public static byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max
		{
			get {
				return 20;
			}
		}

		public static byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min
		{
			get {
				return 1;
			}
		}

		public static byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Default
		{
			get {
				return 1;
			}
		}

		public static byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Increment
		{
			get {
				return 1;
			}
		}

		public static byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Precision
		{
			get {
				return 1;
			}
		}

		public static bool TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Description
		{
			get {
				return "RATIO";
			}
		}

		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
		{
			get {
				return 6;
			}
		}

		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
		{
			get {
				return 6;
			}
		}

		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
		{
			get {
				return 445;
			}
		}

		public static ushort COMPRESSOR_RELEASE_Max
		{
			get {
				return 2000;
			}
		}

		public static ushort COMPRESSOR_RELEASE_Min
		{
			get {
				return 100;
			}
		}

		public static ushort COMPRESSOR_RELEASE_Default
		{
			get {
				return 500;
			}
		}

		public static ushort COMPRESSOR_RELEASE_Increment
		{
			get {
				return 1;
			}
		}

		public static byte COMPRESSOR_RELEASE_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_RELEASE_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_RELEASE_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_RELEASE_Description
		{
			get {
				return "RELEASE";
			}
		}

		public static uint COMPRESSOR_RELEASE_ParameterNumber
		{
			get {
				return 7;
			}
		}

		public static uint COMPRESSOR_RELEASE_MaxParameterSize
		{
			get {
				return 8;
			}
		}

		public static uint COMPRESSOR_RELEASE_PropertyID
		{
			get {
				return 203;
			}
		}

		public static byte COMPRESSOR_DELAY_ENABLE_Max
		{
			get {
				return 2;
			}
		}

		public static byte COMPRESSOR_DELAY_ENABLE_Min
		{
			get {
				return 0;
			}
		}

		public static byte COMPRESSOR_DELAY_ENABLE_Default
		{
			get {
				return 0;
			}
		}

		public static byte COMPRESSOR_DELAY_ENABLE_Increment
		{
			get {
				return 1;
			}
		}

		public static byte COMPRESSOR_DELAY_ENABLE_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_DELAY_ENABLE_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_DELAY_ENABLE_Description
		{
			get {
				return "DELAY_ENABLE";
			}
		}

		public static uint COMPRESSOR_DELAY_ENABLE_ParameterNumber
		{
			get {
				return 8;
			}
		}

		public static uint COMPRESSOR_DELAY_ENABLE_MaxParameterSize
		{
			get {
				return 3;
			}
		}

		public static uint COMPRESSOR_DELAY_ENABLE_PropertyID
		{
			get {
				return 204;
			}
		}

		public static decimal COMPRESSOR_DELAY_Max
		{
			get {
				return 250000 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_DELAY_Min
		{
			get {
				return 0 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_DELAY_Default
		{
			get {
				return 0 * 0.001M;
			}
		}

		public static decimal COMPRESSOR_DELAY_Increment
		{
			get {
				return 500 * 0.001M;
			}
		}

		public static byte COMPRESSOR_DELAY_Precision
		{
			get {
				return 1;
			}
		}

		public static bool COMPRESSOR_DELAY_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint COMPRESSOR_DELAY_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string COMPRESSOR_DELAY_Description
		{
			get {
				return "DELAY";
			}
		}

		public static uint COMPRESSOR_DELAY_ParameterNumber
		{
			get {
				return 9;
			}
		}

		public static uint COMPRESSOR_DELAY_MaxParameterSize
		{
			get {
				return 8;
			}
		}

		public static uint COMPRESSOR_DELAY_PropertyID
		{
			get {
				return 205;
			}
		}

		/// <summary>
		/// The same literal is repeated inside IsValidID, so both must change together.
		/// </summary>
		public static uint ID_Max
		{
			get {
				return 4294967040;
			}
		}

		public static uint ID_Min
		{
			get {
				return 0;
			}
		}

		public static uint ID_Default
		{
			get {
				return 0;
			}
		}

		public static uint ID_Increment
		{
			get {
				return 1;
			}
		}

		public static byte ID_Precision
		{
			get {
				return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get {
				return 0;
			}
		}

		/// <summary>
		/// ID has an empty description, ParameterNumber 0 and MaxParameterSize 0. It therefore adds
		/// no width to GetEPAPayloadLength and does not appear in the numbered EPA parameter lists.
		/// </summary>
		public static string ID_Description
		{
			get {
				return "";
			}
		}

		public static uint ID_ParameterNumber
		{
			get {
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get {
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get {
				return 1582;
			}
		}

		/// <summary>
		/// This is a character count. It matches the 255-length limit in IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get {
				return 255;
			}
		}

		public static uint Label_Min
		{
			get {
				return 0;
			}
		}

		public static uint Label_Default
		{
			get {
				return 0;
			}
		}

		public static uint Label_Increment
		{
			get {
				return 1;
			}
		}

		public static byte Label_Precision
		{
			get {
				return 1;
			}
		}

		public static bool Label_ReadOnly
		{
			get {
				return false;
			}
		}

		public static uint Label_ArrayCount
		{
			get {
				return 0;
			}
		}

		public static string Label_Description
		{
			get {
				return "";
			}
		}

		public static uint Label_ParameterNumber
		{
			get {
				return 0;
			}
		}

		public static uint Label_MaxParameterSize
		{
			get {
				return 0;
			}
		}

		public static uint Label_PropertyID
		{
			get {
				return 65538;
			}
		}

		// Set all values to default
		public virtual void SetDefaultValues ()
		{
			// These literals duplicate the static _Default properties, so a change to one must be
			// made in the other. Because they go through the setters, PropertyChanged fires for
			// each one that has subscribers.
			COMPRESSOR_ENABLE = 0 ;
			COMPRESSOR_GROUP = 0 ;
			COMPRESSOR_POST_GAIN = 0 * 0.001M ;
			COMPRESSOR_THRESHOLD = 0 * 0.001M ;
			COMPRESSOR_ATTACK = 10000 * 0.001M ;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1 ;
			COMPRESSOR_RELEASE = 500 ;
			COMPRESSOR_DELAY_ENABLE = 0 ;
			COMPRESSOR_DELAY = 0 * 0.001M ;
			ID = 0 ;
			Label = "" ;
		}

		// Set all values from other CTIMP018ProcessingCOMPRESSOR
		public void SetValues (CTIMP018ProcessingCOMPRESSOR timp018processingcompressor)
		{
			// A null argument throws on this first read, before any field has changed. Otherwise
			// each value passes through this object's setters and raises its own event.
			COMPRESSOR_ENABLE = timp018processingcompressor.COMPRESSOR_ENABLE;
			COMPRESSOR_GROUP = timp018processingcompressor.COMPRESSOR_GROUP;
			COMPRESSOR_POST_GAIN = timp018processingcompressor.COMPRESSOR_POST_GAIN;
			COMPRESSOR_THRESHOLD = timp018processingcompressor.COMPRESSOR_THRESHOLD;
			COMPRESSOR_ATTACK = timp018processingcompressor.COMPRESSOR_ATTACK;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			COMPRESSOR_RELEASE = timp018processingcompressor.COMPRESSOR_RELEASE;
			COMPRESSOR_DELAY_ENABLE = timp018processingcompressor.COMPRESSOR_DELAY_ENABLE;
			COMPRESSOR_DELAY = timp018processingcompressor.COMPRESSOR_DELAY;
			ID = timp018processingcompressor.ID;
			Label = timp018processingcompressor.Label;
		}

		/// <summary>
		/// Compares the raw stored fields, including ID and Label. Decimal == compares numeric
		/// value, so an ATTACK of 10.000 equals one of 10 that was read back from a payload.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018ProcessingCOMPRESSOR &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ENABLE &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_GROUP &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ATTACK &&
			_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_RELEASE &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE &&
			_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY &&
			_TIMP018ProcessingCOMPRESSOR.ID == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.ID &&
			_TIMP018ProcessingCOMPRESSOR.Label == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.Label &&
			true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				IsValidCOMPRESSOR_ENABLE(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ENABLE) ||
				IsValidCOMPRESSOR_GROUP(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_GROUP) ||
				IsValidCOMPRESSOR_POST_GAIN(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN) ||
				IsValidCOMPRESSOR_THRESHOLD(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD) ||
				IsValidCOMPRESSOR_ATTACK(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ATTACK) ||
				IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO) ||
				IsValidCOMPRESSOR_RELEASE(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_RELEASE) ||
				IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) ||
				IsValidCOMPRESSOR_DELAY(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY) ||
				IsValidID(_TIMP018ProcessingCOMPRESSOR.ID) ||
				IsValidLabel(_TIMP018ProcessingCOMPRESSOR.Label);
		}

		public virtual bool GetPayloadData (out C1Packet.SPayload payload)
		{
			bool succeeded = true;
			// Uses type 1084, the same type SetPayloadData requires before it will read a payload.
			C1Packet.InitPayload (out payload, 1084, 2);
			try
			{

				/* // copy of Label */
				C1Packet.SPayload tmpLabelPayload = C1Packet.CreateStringPayload (_TIMP018ProcessingCOMPRESSOR.Label, 0);

				uint i = 0;
				// The fixed part is 74 bytes. The enable and group bytes come first, then three
				// 16-byte float slots (to offset 50), the ratio byte (50), release (51–52), delay
				// enable (53), a 16-byte delay slot (54–69) and the ID (70–73). The label starts
				// at 74.
				uint totalMessageLength = (uint) (74 + tmpLabelPayload.Header.PayloadLength);
				payload.Payload = new byte[totalMessageLength];
				payload.Payload[i++] = _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ENABLE;
				payload.Payload[i++] = _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_GROUP;
				// Decimal is narrowed to float. BitConverter writes only 4 bytes in machine byte
				// order, and the rest of the 16-byte slot stays zero from the new array.
				BitConverter.GetBytes((float) _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, i);
				i += 16;
				BitConverter.GetBytes((float) _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, i);
				i += 16;
				BitConverter.GetBytes((float) _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, i);
				i += 16;
				payload.Payload[i++] = _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
				// Release is a ushort, so it takes exactly 2 bytes at offset 51.
				BitConverter.GetBytes(_TIMP018ProcessingCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, i);
				i += 2;
				payload.Payload[i++] = _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
				BitConverter.GetBytes((float) _TIMP018ProcessingCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, i);
				i += 16;
				// ID occupies offsets 70–73. SetPayloadData skips these 4 bytes when isCopy is
				// true.
				BitConverter.GetBytes(_TIMP018ProcessingCOMPRESSOR.ID).CopyTo(payload.Payload, i);
				i += 4;
				// The serialized label sub-payload is placed at offset 74. Its length was already
				// added to the buffer size.
				C1Packet.PayloadToByteArray(tmpLabelPayload).CopyTo(payload.Payload, i);
				i += tmpLabelPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength (ref payload);
			}
			catch
			{
				// Any exception yields false. The payload may then be partly filled.
				succeeded = false;
			}
			return succeeded;
		}
		public virtual bool SetPayloadData (C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
		{
			bool succeeded = true;
			// Any other payload type is refused without touching the fields.
			if (payload.Header.PayloadType == 1084) {
				try
				{
					// Mutes per-property events for the whole read, so listeners get one summary
					// event at the end instead of eleven.
					if (!sendNotifications) _SendNotification = false;

					uint i = 0;

					COMPRESSOR_ENABLE = payload.Payload[i++];
					COMPRESSOR_GROUP = payload.Payload[i++];
					// Reads the same offsets that GetPayloadData writes. Values still go through
					// the setters, so a float of 0.1 becomes 0.1 × 1000 = 100, is off-step, and is
					// dropped. A NaN or infinity makes the decimal cast throw, which the catch
					// handles.
					COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = payload.Payload[i++];
					COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)i);
					i += 2;
					COMPRESSOR_DELAY_ENABLE = payload.Payload[i++];
					COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += 16;
					// In copy mode the receiver keeps its own ID, but the index still advances
					// past the 4 ID bytes so the label is found at offset 74.
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					i += 4;
					// ByteArrayToPayload takes i by reference, starting at offset 74. The label
					// bytes are then decoded as UTF-8, and the Label setter still applies its null
					// and length checks.
					C1Packet.SPayload tmpLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					Label = System.Text.Encoding.UTF8.GetString(tmpLabelPayload.Payload);

					// Re-enables notifications and raises a single event named after the whole
					// block rather than after any one property.
					if (!sendNotifications) {_SendNotification = true;
						OnPropertyChanged("TIMP018ProcessingCOMPRESSOR");
					}		} catch
				{
					// Fields assigned before the failure keep their new values. Notifications are
					// re-enabled, but no summary event is sent.
					_SendNotification = true;
					succeeded = false;
				}
			}
			else {
				// Wrong payload type.
				succeeded = false;
			}
			return succeeded;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string strConfigString;
			// Builds the prefix "3,ID,". For example, with ID 7 the prefix is "3,7,".
			strConfigString = string.Format("{0},{1},", (UInt16)3, ID);

			GetEPAConfigString(strConfigString, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line per parameter, in the form prefix +
			// "3,number,value". With ID 7 and ENABLE 1, the first line is "3,7,3,1,1".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 1, COMPRESSOR_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 2, COMPRESSOR_GROUP);
			// Decimals print with their scale and the invariant culture: the default ATTACK 10000 *
			// 0.001M prints as 10.000, while the same value read back from a float payload prints
			// as 10.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 3, COMPRESSOR_POST_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 4, COMPRESSOR_THRESHOLD);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 5, COMPRESSOR_ATTACK);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 6, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 7, COMPRESSOR_RELEASE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 8, COMPRESSOR_DELAY_ENABLE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, 9, COMPRESSOR_DELAY);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
			configString = string.Format("{0},{1}", (UInt16)3, ID);
		}

		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			String strMacroString;
			strMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 3 with parameter numbers 1 to 9 produces output, in the form
			// "prefix,value". For example, prefix "P" with parameter 5 and the default attack
			// gives "P,10.000". Any other input leaves macrostring unchanged.
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
					break;
				case 3:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
					break;
				case 4:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
					break;
				case 5:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
					break;
				case 8:
					macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
					break;
				case 9:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
					break;
				}
			}

		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint totalMaxParameterSize = 0;
			// Sums the field widths: 3+5+6+7+7+6+8+3+8+0 = 53. Label is not included, and ID adds
			// 0.
			totalMaxParameterSize +=
				COMPRESSOR_ENABLE_MaxParameterSize + 
				COMPRESSOR_GROUP_MaxParameterSize + 
				COMPRESSOR_POST_GAIN_MaxParameterSize + 
				COMPRESSOR_THRESHOLD_MaxParameterSize + 
				COMPRESSOR_ATTACK_MaxParameterSize + 
				TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize + 
				COMPRESSOR_RELEASE_MaxParameterSize + 
				COMPRESSOR_DELAY_ENABLE_MaxParameterSize + 
				COMPRESSOR_DELAY_MaxParameterSize + 
				ID_MaxParameterSize 			;
			payloadLength = string.Format("{0}", totalMaxParameterSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each value is written in a field of its MaxParameterSize width. ID and Label are not
			// sent. The order must match SetEPACommandPayload, which reads the same widths in
			// the same sequence.
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
			// For decimals the third argument is the length of the current ToString, scale digits
			// included. For example, the default attack 10.000 gives 6 against a width of 7.
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int i = 0;	// index into payload

			// Each call consumes MaxParameterSize characters and advances i by reference, in the
			// same order GetEPACommandPayload writes them. There is no try/catch, so a conversion
			// error propagates, and fields parsed before it keep their new values. A number
			// outside a field's type range, such as 300 for a byte, makes System.Convert throw
			// before the setter could clamp it.
			COMPRESSOR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_ENABLE_MaxParameterSize));
			COMPRESSOR_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_GROUP_MaxParameterSize));
			COMPRESSOR_POST_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_POST_GAIN_MaxParameterSize));
			COMPRESSOR_THRESHOLD = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_THRESHOLD_MaxParameterSize));
			COMPRESSOR_ATTACK = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_ATTACK_MaxParameterSize));
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize));
			COMPRESSOR_RELEASE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_RELEASE_MaxParameterSize));
			COMPRESSOR_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
			COMPRESSOR_DELAY = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, COMPRESSOR_DELAY_MaxParameterSize));
		}

		/// <summary>
		/// For integer types a remainder by 1 is always 0, so only the 0–2 range test decides. The
		/// setter's clamping already guarantees that range.
		/// </summary>
		protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
		{
			bool success = true;
			if ((compressor_enable < 0) || (compressor_enable > 2))
			{
				success = false;
			}
			else
			{
				if (compressor_enable % 1 != 0)
				{
					if (compressor_enable != 2)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
		{
			bool success = true;
			if ((compressor_group < 0) || (compressor_group > 4))
			{
				success = false;
			}
			else
			{
				if (compressor_group % 1 != 0)
				{
					if (compressor_group != 4)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
		{
			bool success = true;
			// The value is scaled to thousandths, and Convert.ToInt64 rounds to the nearest
			// integer. So 0.5004 becomes 500.4, rounds to 500, passes, and is stored unrounded as
			// 0.5004.
			if ((Convert.ToInt64(compressor_post_gain*1000) < Convert.ToInt64(0 * 0.001M)) || (Convert.ToInt64(compressor_post_gain*1000) > Convert.ToInt64(20000000 * 0.001M)))
			{
				success = false;
			}
			else
			{
				if ((Convert.ToInt64(compressor_post_gain*1000) % Convert.ToInt64(500000 * 0.001M)) != 0)
				{
					if (compressor_post_gain != 20000 * 0.001M)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
		{
			bool success = true;
			// Range is −60000 to 20000 thousandths, in steps of 500. For example, −59.5 gives
			// −59500 % 500 = 0, so it passes.
			if ((Convert.ToInt64(compressor_threshold*1000) < Convert.ToInt64(-60000000 * 0.001M)) || (Convert.ToInt64(compressor_threshold*1000) > Convert.ToInt64(20000000 * 0.001M)))
			{
				success = false;
			}
			else
			{
				if ((Convert.ToInt64(compressor_threshold*1000) % Convert.ToInt64(500000 * 0.001M)) != 0)
				{
					if (compressor_threshold != 20000 * 0.001M)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
		{
			bool success = true;
			// Range is 0 to 100000 thousandths, in steps of 500. The default of 10 gives 10000,
			// which passes.
			if ((Convert.ToInt64(compressor_attack*1000) < Convert.ToInt64(0 * 0.001M)) || (Convert.ToInt64(compressor_attack*1000) > Convert.ToInt64(100000000 * 0.001M)))
			{
				success = false;
			}
			else
			{
				if ((Convert.ToInt64(compressor_attack*1000) % Convert.ToInt64(500000 * 0.001M)) != 0)
				{
					if (compressor_attack != 100000 * 0.001M)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO(byte timp018processingcompressor_compressor_ratio)
		{
			bool success = true;
			if ((timp018processingcompressor_compressor_ratio < 1) || (timp018processingcompressor_compressor_ratio > 20))
			{
				success = false;
			}
			else
			{
				if ((timp018processingcompressor_compressor_ratio - 1) % 1 != 0)
				{
					if (timp018processingcompressor_compressor_ratio != 20)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_RELEASE(ushort compressor_release)
		{
			bool success = true;
			if ((compressor_release < 100) || (compressor_release > 2000))
			{
				success = false;
			}
			else
			{
				if ((compressor_release - 100) % 1 != 0)
				{
					if (compressor_release != 2000)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
		{
			bool success = true;
			if ((compressor_delay_enable < 0) || (compressor_delay_enable > 2))
			{
				success = false;
			}
			else
			{
				if (compressor_delay_enable % 1 != 0)
				{
					if (compressor_delay_enable != 2)
					{
						success = false;
					}
				}
			}
			return success;
		}

		protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
		{
			bool success = true;
			// Range is 0 to 250000 thousandths, in steps of 500. For example, 0.5 passes and 0.25
			// (250) is rejected.
			if ((Convert.ToInt64(compressor_delay*1000) < Convert.ToInt64(0 * 0.001M)) || (Convert.ToInt64(compressor_delay*1000) > Convert.ToInt64(250000000 * 0.001M)))
			{
				success = false;
			}
			else
			{
				if ((Convert.ToInt64(compressor_delay*1000) % Convert.ToInt64(500000 * 0.001M)) != 0)
				{
					if (compressor_delay != 250000 * 0.001M)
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
			// An unsigned value is never below 0, and the remainder-by-1 test never fails, so only
			// the upper bound matters.
			if ((id < 0) || (id > 4294967040))
			{
				success = false;
			}
			else
			{
				if (id % 1 != 0)
				{
					if (id != 4294967040)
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
			// Checks only null and the 255-character limit. The empty string passes, and Length
			// can never be negative.
			if ((label == null) || (label.Length < 0)  || (label.Length > 255) )
			{
				success = false;
			}
			return success;
		}

		//
		// Event is fired when we change the value of the properties
		//
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there are subscribers and SetPayloadData has not muted
		/// notifications.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification))
				PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Shared mute flag. SetPayloadData turns it off when sendNotifications is false, and it is
		/// turned back on at the end of a successful read and in the catch block.
		/// </summary>
		private bool _SendNotification = true;
	}
}
