/*
 * Keeps the twelve values of one end point (ten numbered parameters plus ID and Label) in a
 * private struct. It exposes them as properties whose setters clamp numbers to static bounds,
 * check a step or a string length, store the value and raise PropertyChanged. Static per-field
 * properties hold the bounds, defaults, parameter numbers and widths that the setters and encoders
 * rely on. Values leave and enter in three forms, each in parameter order 0–9: a binary payload of
 * type 1669, comma-separated configuration and macro text, and a concatenated command string;
 * Label travels only in the binary form, and ID appears elsewhere only as a text prefix. Every
 * decoder assigns through the setters, so incoming values are re-clamped and refused ones silently
 * keep the previous value, and the shared flag _SendNotification lets SetPayloadData replace
 * per-field events with a single "EP" event.
 */
namespace AlmeLia {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	public class EndPointSettings : INotifyPropertyChanged {
		#region Data Structures

		/// <summary>
		/// Backing record for every instance value: the properties below read and write these
		/// fields directly, and Equals compares them one by one. Sequential layout with Pack=1
		/// fixes field order and drops padding for marshaling. Numeric parameters are decimals here
		/// even though the binary payload carries them as 4-byte floats.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct EndPointData {
			public Decimal	EP_EPT;
			public Decimal	EP_EPN;
			public Decimal	EP_GNL;
			public String	EP_GN;
			public Decimal	EP_BN;
			public Decimal	EP_PN;
			public Decimal	EP_PVL;
			public String	EP_PV;
			public Decimal	EP_MSGL;
			public String	EP_MSG;
			public UInt32	ID;
			public String	Label;
			}

		#endregion // Data Structures
		#region Variables

		/// <summary>
		/// Written directly only by the constructor's string initialization; every other change
		/// goes through the property setters and therefore through clamping and validation.
		/// </summary>
		private EndPointData _EP;
		/// <summary>
		/// Gates OnPropertyChanged. Starts true; SetPayloadData clears it for a silent bulk load
		/// and sets it back to true afterwards, also when the load fails.
		/// </summary>
		private bool _SendNotification = true;

		#endregion // Variables
		#region Properties

		// EP_EPT
		public	Decimal			EP_EPT {
			get {
				return _EP.EP_EPT;
				}
			// Clamp first, then validate: out-of-range input is pulled to EP_EPT_Max (99.000) or
			// EP_EPT_Min (-9.000) instead of being refused, but an in-range value off the 0.01
			// grid fails IsValidEP_EPT and is dropped silently, leaving the old value and raising
			// no event. Example: 150 is stored as 99.000, while 1.005 is ignored. A valid value
			// raises PropertyChanged even when it equals the current one.
			set {
				Decimal value_temp = value;
				if (value_temp > EP_EPT_Max) {
					value_temp = EP_EPT_Max;
				}
				if (value_temp < EP_EPT_Min) {
					value_temp = EP_EPT_Min;
				}
				if (IsValidEP_EPT(value_temp)) {
					_EP.EP_EPT = value_temp;
					OnPropertyChanged("EP_EPT");
					}
				}
			}
		
		// EP_EPN
		public	Decimal			EP_EPN {
			get {
				return _EP.EP_EPN;
				}
			// Same clamp-then-validate sequence as EP_EPT, with bounds -999.000 to 9999.000 and a
			// 0.01 step; EP_GNL, EP_BN, EP_PVL and EP_MSGL use these same bounds, and EP_PN uses
			// the EP_EPT ones.
			set {
				Decimal value_temp = value;
				if (value_temp > EP_EPN_Max) {
					value_temp = EP_EPN_Max;
				}
				if (value_temp < EP_EPN_Min) {
					value_temp = EP_EPN_Min;
				}
				if (IsValidEP_EPN(value_temp)) {
					_EP.EP_EPN = value_temp;
					OnPropertyChanged("EP_EPN");
					}
				}
			}
		
		// EP_GNL
		public	Decimal			EP_GNL {
			get {
				return _EP.EP_GNL;
				}
			set {
				Decimal value_temp = value;
				if (value_temp > EP_GNL_Max) {
					value_temp = EP_GNL_Max;
				}
				if (value_temp < EP_GNL_Min) {
					value_temp = EP_GNL_Min;
				}
				if (IsValidEP_GNL(value_temp)) {
					_EP.EP_GNL = value_temp;
					OnPropertyChanged("EP_GNL");
					}
				}
			}
		
		// EP_GN
		public	String			EP_GN {
			get {
				return _EP.EP_GN;
				}
			// Strings are not clamped or trimmed: null or anything longer than EP_GN_Max (8192)
			// characters is refused outright and the previous text stays. The length is not tied
			// to EP_GNL here, so the two can disagree.
			set {
				String value_temp = value;
				if (IsValidEP_GN(value_temp)) {
					_EP.EP_GN = value_temp;
					OnPropertyChanged("EP_GN");
					}
				}
			}
		
		// EP_BN
		public	Decimal			EP_BN {
			get {
				return _EP.EP_BN;
				}
			set {
				Decimal value_temp = value;
				if (value_temp > EP_BN_Max) {
					value_temp = EP_BN_Max;
				}
				if (value_temp < EP_BN_Min) {
					value_temp = EP_BN_Min;
				}
				if (IsValidEP_BN(value_temp)) {
					_EP.EP_BN = value_temp;
					OnPropertyChanged("EP_BN");
					}
				}
			}
		
		// EP_PN
		public	Decimal			EP_PN {
			get {
				return _EP.EP_PN;
				}
			set {
				Decimal value_temp = value;
				if (value_temp > EP_PN_Max) {
					value_temp = EP_PN_Max;
				}
				if (value_temp < EP_PN_Min) {
					value_temp = EP_PN_Min;
				}
				if (IsValidEP_PN(value_temp)) {
					_EP.EP_PN = value_temp;
					OnPropertyChanged("EP_PN");
					}
				}
			}
		
		// EP_PVL
		public	Decimal			EP_PVL {
			get {
				return _EP.EP_PVL;
				}
			set {
				Decimal value_temp = value;
				if (value_temp > EP_PVL_Max) {
					value_temp = EP_PVL_Max;
				}
				if (value_temp < EP_PVL_Min) {
					value_temp = EP_PVL_Min;
				}
				if (IsValidEP_PVL(value_temp)) {
					_EP.EP_PVL = value_temp;
					OnPropertyChanged("EP_PVL");
					}
				}
			}
		
		// EP_PV
		public	String			EP_PV {
			get {
				return _EP.EP_PV;
				}
			// Same null and 8192-character check as EP_GN; EP_MSG below follows the same rule.
			set {
				String value_temp = value;
				if (IsValidEP_PV(value_temp)) {
					_EP.EP_PV = value_temp;
					OnPropertyChanged("EP_PV");
					}
				}
			}
		
		// EP_MSGL
		public	Decimal			EP_MSGL {
			get {
				return _EP.EP_MSGL;
				}
			set {
				Decimal value_temp = value;
				if (value_temp > EP_MSGL_Max) {
					value_temp = EP_MSGL_Max;
				}
				if (value_temp < EP_MSGL_Min) {
					value_temp = EP_MSGL_Min;
				}
				if (IsValidEP_MSGL(value_temp)) {
					_EP.EP_MSGL = value_temp;
					OnPropertyChanged("EP_MSGL");
					}
				}
			}
		
		// EP_MSG
		public	String			EP_MSG {
			get {
				return _EP.EP_MSG;
				}
			set {
				String value_temp = value;
				if (IsValidEP_MSG(value_temp)) {
					_EP.EP_MSG = value_temp;
					OnPropertyChanged("EP_MSG");
					}
				}
			}
		
		// ID
		public	UInt32			ID {
			get {
				return _EP.ID;
				}
			// Only the upper clamp can change an unsigned value, since ID_Min is 0; anything above
			// ID_Max becomes ID_Max and then passes IsValidID, so every assignment is stored.
			set {
				UInt32 value_temp = value;
				if (value_temp > ID_Max) {
					value_temp = ID_Max;
				}
				if (value_temp < ID_Min) {
					value_temp = ID_Min;
				}
				if (IsValidID(value_temp)) {
					_EP.ID = value_temp;
					OnPropertyChanged("ID");
					}
				}
			}
		
		// Label
		public	String			Label {
			get {
				return _EP.Label;
				}
			// Refused when null or longer than Label_Max (255) characters, a tighter limit than
			// the 8192 of the other strings.
			set {
				String value_temp = value;
				if (IsValidLabel(value_temp)) {
					_EP.Label = value_temp;
					OnPropertyChanged("Label");
					}
				}
			}
		
		#endregion // Properties
		#region Constructors

		/// <summary>
		/// Strings are set to empty directly on the struct, bypassing the setters, so they are
		/// non-null even if an override of SetDefaultValues leaves them out.
		/// </summary>
		public EndPointSettings() : base() {
			// Default Initializations
			
			// Array and String Memory Allocations
			_EP.EP_GN = String.Empty;
			_EP.EP_PV = String.Empty;
			_EP.EP_MSG = String.Empty;
			_EP.Label = String.Empty;
			
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
			
			}

		/// <summary>
		/// Copies through SetValues after the defaults are in place, so each value is re-checked by
		/// the setters; passing null throws NullReferenceException on the first read of ep.
		/// </summary>
		public EndPointSettings(EndPointSettings ep) : this() {
			SetValues(ep);
			}

		#endregion // Constructors
		#region Destructors

		~EndPointSettings() {
			}

		#endregion // Destructors
		#region Static Properties

		// EP_EPT
		public static Decimal	EP_EPT_Max {
			// Decimal(lo, mid, hi, negative, scale) builds lo / 10^scale with the sign applied, so
			// this is 99.000 and the minimum below is -9.000. The setter clamps to these, and
			// IsValidEP_EPT repeats the same bounds as literals in thousandths.
			get {
				return new Decimal(99000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_EPT_Min {
			get {
				return new Decimal(9000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_EPT_Default {
			get {
				// 0.000; SetDefaultValues uses the same literal rather than reading this property,
				// so both must change together.
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_EPT_Increment {
			get {
				// 0.010, the step IsValidEP_EPT enforces by requiring the value in thousandths to
				// be a multiple of 10.
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_EPT_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_EPT_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_EPT_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_EPT_Description {
			get {
				return (String) "End Point Type";
				}
			}
		
		/// <summary>
		/// Index of this field within sub-block 0. GetEPAConfigString and GetEPAMacroString use the
		/// same 0–9 numbering, written there as literals rather than read from these properties.
		/// </summary>
		public static UInt32		EP_EPT_ParameterNumber {
			get {
				return (UInt32) 0;
				}
			}
		
		/// <summary>
		/// Width passed to ConvertNumberToString and ConvertStringToNumber for this field in the
		/// command string, and one term of the sum in GetEPAPayloadLength.
		/// </summary>
		public static UInt32		EP_EPT_MaxParameterSize {
			get {
				return (UInt32) 2;
				}
			}
		
		public static UInt32		EP_EPT_PropertyID {
			get {
				return (UInt32) 1224;
				}
			}
		
		
		// EP_EPN
		public static Decimal	EP_EPN_Max {
			get {
				return new Decimal(9999000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_EPN_Min {
			get {
				return new Decimal(999000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_EPN_Default {
			get {
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_EPN_Increment {
			get {
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_EPN_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_EPN_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_EPN_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_EPN_Description {
			get {
				return (String) "End Point Number";
				}
			}
		
		public static UInt32		EP_EPN_ParameterNumber {
			get {
				return (UInt32) 1;
				}
			}
		
		public static UInt32		EP_EPN_MaxParameterSize {
			get {
				return (UInt32) 4;
				}
			}
		
		public static UInt32		EP_EPN_PropertyID {
			get {
				return (UInt32) 1225;
				}
			}
		
		
		// EP_GNL
		public static Decimal	EP_GNL_Max {
			get {
				return new Decimal(9999000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_GNL_Min {
			get {
				return new Decimal(999000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_GNL_Default {
			get {
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_GNL_Increment {
			get {
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_GNL_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_GNL_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_GNL_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_GNL_Description {
			get {
				return (String) "Group Name Length";
				}
			}
		
		public static UInt32		EP_GNL_ParameterNumber {
			get {
				return (UInt32) 2;
				}
			}
		
		public static UInt32		EP_GNL_MaxParameterSize {
			get {
				return (UInt32) 4;
				}
			}
		
		public static UInt32		EP_GNL_PropertyID {
			get {
				return (UInt32) 1226;
				}
			}
		
		
		// EP_GN
		public static UInt32		EP_GN_Max {
			// For string fields, Max and Min are character counts checked by IsValidEP_GN rather
			// than numeric bounds, and Default and Increment are UInt32 counts rather than text.
			get {
				return (UInt32)8192;
				}
			}
		
		public static UInt32		EP_GN_Min {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		EP_GN_Default {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		EP_GN_Increment {
			get {
				return (UInt32)1;
				}
			}
		
		public static Byte		EP_GN_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_GN_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_GN_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_GN_Description {
			get {
				return (String) "Group Name";
				}
			}
		
		public static UInt32		EP_GN_ParameterNumber {
			get {
				return (UInt32) 3;
				}
			}
		
		public static UInt32		EP_GN_MaxParameterSize {
			// Zero, so string fields add nothing to GetEPAPayloadLength; in the command string
			// their text is appended at its own length instead.
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		EP_GN_PropertyID {
			get {
				return (UInt32) 1227;
				}
			}
		
		
		// EP_BN
		public static Decimal	EP_BN_Max {
			get {
				return new Decimal(9999000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_BN_Min {
			get {
				return new Decimal(999000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_BN_Default {
			get {
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_BN_Increment {
			get {
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_BN_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_BN_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_BN_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_BN_Description {
			get {
				return (String) "Block Number";
				}
			}
		
		public static UInt32		EP_BN_ParameterNumber {
			get {
				return (UInt32) 4;
				}
			}
		
		public static UInt32		EP_BN_MaxParameterSize {
			get {
				return (UInt32) 4;
				}
			}
		
		public static UInt32		EP_BN_PropertyID {
			get {
				return (UInt32) 1228;
				}
			}
		
		
		// EP_PN
		public static Decimal	EP_PN_Max {
			get {
				return new Decimal(99000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_PN_Min {
			get {
				return new Decimal(9000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_PN_Default {
			get {
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_PN_Increment {
			get {
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_PN_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_PN_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_PN_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_PN_Description {
			get {
				return (String) "Parameter Number";
				}
			}
		
		public static UInt32		EP_PN_ParameterNumber {
			get {
				return (UInt32) 5;
				}
			}
		
		public static UInt32		EP_PN_MaxParameterSize {
			get {
				return (UInt32) 2;
				}
			}
		
		public static UInt32		EP_PN_PropertyID {
			get {
				return (UInt32) 1229;
				}
			}
		
		
		// EP_PVL
		public static Decimal	EP_PVL_Max {
			get {
				return new Decimal(9999000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_PVL_Min {
			get {
				return new Decimal(999000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_PVL_Default {
			get {
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_PVL_Increment {
			get {
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_PVL_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_PVL_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_PVL_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_PVL_Description {
			get {
				return (String) "Parameter Value Length";
				}
			}
		
		public static UInt32		EP_PVL_ParameterNumber {
			get {
				return (UInt32) 6;
				}
			}
		
		public static UInt32		EP_PVL_MaxParameterSize {
			get {
				return (UInt32) 4;
				}
			}
		
		public static UInt32		EP_PVL_PropertyID {
			get {
				return (UInt32) 1230;
				}
			}
		
		
		// EP_PV
		public static UInt32		EP_PV_Max {
			get {
				return (UInt32)8192;
				}
			}
		
		public static UInt32		EP_PV_Min {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		EP_PV_Default {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		EP_PV_Increment {
			get {
				return (UInt32)1;
				}
			}
		
		public static Byte		EP_PV_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_PV_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_PV_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_PV_Description {
			get {
				return (String) "Parameter Value";
				}
			}
		
		public static UInt32		EP_PV_ParameterNumber {
			get {
				return (UInt32) 7;
				}
			}
		
		public static UInt32		EP_PV_MaxParameterSize {
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		EP_PV_PropertyID {
			get {
				return (UInt32) 1231;
				}
			}
		
		
		// EP_MSGL
		public static Decimal	EP_MSGL_Max {
			get {
				return new Decimal(9999000,0,0,false,3);
				}
			}
		
		public static Decimal	EP_MSGL_Min {
			get {
				return new Decimal(999000,0,0,true,3);
				}
			}
		
		public static Decimal	EP_MSGL_Default {
			get {
				return new Decimal(0,0,0,false,3);
				}
			}
		
		public static Decimal	EP_MSGL_Increment {
			get {
				return new Decimal(10,0,0,false,3);
				}
			}
		
		public static Byte		EP_MSGL_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_MSGL_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_MSGL_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_MSGL_Description {
			get {
				return (String) "Message Length";
				}
			}
		
		public static UInt32		EP_MSGL_ParameterNumber {
			get {
				return (UInt32) 8;
				}
			}
		
		public static UInt32		EP_MSGL_MaxParameterSize {
			get {
				return (UInt32) 4;
				}
			}
		
		public static UInt32		EP_MSGL_PropertyID {
			get {
				return (UInt32) 1232;
				}
			}
		
		
		// EP_MSG
		public static UInt32		EP_MSG_Max {
			get {
				return (UInt32)8192;
				}
			}
		
		public static UInt32		EP_MSG_Min {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		EP_MSG_Default {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		EP_MSG_Increment {
			get {
				return (UInt32)1;
				}
			}
		
		public static Byte		EP_MSG_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	EP_MSG_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		EP_MSG_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	EP_MSG_Description {
			get {
				return (String) "Message";
				}
			}
		
		public static UInt32		EP_MSG_ParameterNumber {
			get {
				return (UInt32) 9;
				}
			}
		
		public static UInt32		EP_MSG_MaxParameterSize {
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		EP_MSG_PropertyID {
			get {
				return (UInt32) 1233;
				}
			}
		
		
		// ID
		public static UInt32		ID_Max {
			// Upper clamp for ID; IsValidID compares against the same literal instead of this
			// property, so both must change together.
			get {
				return (UInt32)4294967040;
				}
			}
		
		public static UInt32		ID_Min {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		ID_Default {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		ID_Increment {
			get {
				return (UInt32)1;
				}
			}
		
		public static Byte		ID_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	ID_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		ID_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		/// <summary>
		/// ID and Label have an empty description and parameter number 0, and neither is emitted as
		/// a numbered parameter by the config, macro or command-string methods.
		/// </summary>
		public static String	ID_Description {
			get {
				return (String) "";
				}
			}
		
		public static UInt32		ID_ParameterNumber {
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		ID_MaxParameterSize {
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		ID_PropertyID {
			get {
				return (UInt32) 1582;
				}
			}
		
		
		// Label
		public static UInt32		Label_Max {
			// Maximum Label length in characters, checked by IsValidLabel.
			get {
				return (UInt32)255;
				}
			}
		
		public static UInt32		Label_Min {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		Label_Default {
			get {
				return (UInt32)0;
				}
			}
		
		public static UInt32		Label_Increment {
			get {
				return (UInt32)1;
				}
			}
		
		public static Byte		Label_Precision {
			get {
				return (Byte) 1;
				}
			}
		
		public static Boolean	Label_ReadOnly {
			get {
				return (Boolean) false;
				}
			}
		
		public static UInt32		Label_ArrayCount {
			get {
				return (UInt32) 0;
				}
			}
		
		public static String	Label_Description {
			get {
				return (String) "";
				}
			}
		
		public static UInt32		Label_ParameterNumber {
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		Label_MaxParameterSize {
			get {
				return (UInt32) 0;
				}
			}
		
		public static UInt32		Label_PropertyID {
			get {
				return (UInt32) 65538;
				}
			}
		
		
		#endregion // Static Properties
		#region Methods

		/// <summary>
		/// Assigns through the setters, so each default is clamped and validated like any input,
		/// and each accepted field raises its own PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues() {
			EP_EPT				= new Decimal(0,0,0,false,3);
			EP_EPN				= new Decimal(0,0,0,false,3);
			EP_GNL				= new Decimal(0,0,0,false,3);
			EP_GN				= "";
			EP_BN				= new Decimal(0,0,0,false,3);
			EP_PN				= new Decimal(0,0,0,false,3);
			EP_PVL				= new Decimal(0,0,0,false,3);
			EP_PV				= "";
			EP_MSGL				= new Decimal(0,0,0,false,3);
			EP_MSG				= "";
			ID					= (UInt32) 0;
			Label				= "";
			}

		/// <summary>
		/// Copies field by field through the setters, ID included, so the source's values are
		/// re-validated; any value the setters refuse leaves this object's current value in place.
		/// Each accepted field raises its own PropertyChanged.
		/// </summary>
		public void SetValues(EndPointSettings ep) {
			EP_EPT				= ep.EP_EPT;
			EP_EPN				= ep.EP_EPN;
			EP_GNL				= ep.EP_GNL;
			EP_GN				= ep.EP_GN;
			EP_BN				= ep.EP_BN;
			EP_PN				= ep.EP_PN;
			EP_PVL				= ep.EP_PVL;
			EP_PV				= ep.EP_PV;
			EP_MSGL				= ep.EP_MSGL;
			EP_MSG				= ep.EP_MSG;
			ID					= ep.ID;
			Label				= ep.Label;
			}
		
		/// <summary>
		/// Value equality over all twelve struct fields, including ID and Label. Decimal ==
		/// compares numeric value, so 1.0 and 1.000 match despite different scales; string ==
		/// compares ordinally.
		/// </summary>
		public override bool Equals(Object other) {
			return ( (other is EndPointSettings) &&
				   (this._EP.EP_EPT == ((EndPointSettings)other)._EP.EP_EPT) &&
				   (this._EP.EP_EPN == ((EndPointSettings)other)._EP.EP_EPN) &&
				   (this._EP.EP_GNL == ((EndPointSettings)other)._EP.EP_GNL) &&
				   (this._EP.EP_GN == ((EndPointSettings)other)._EP.EP_GN) &&
				   (this._EP.EP_BN == ((EndPointSettings)other)._EP.EP_BN) &&
				   (this._EP.EP_PN == ((EndPointSettings)other)._EP.EP_PN) &&
				   (this._EP.EP_PVL == ((EndPointSettings)other)._EP.EP_PVL) &&
				   (this._EP.EP_PV == ((EndPointSettings)other)._EP.EP_PV) &&
				   (this._EP.EP_MSGL == ((EndPointSettings)other)._EP.EP_MSGL) &&
				   (this._EP.EP_MSG == ((EndPointSettings)other)._EP.EP_MSG) &&
				   (this._EP.ID == ((EndPointSettings)other)._EP.ID) &&
				   (this._EP.Label == ((EndPointSettings)other)._EP.Label)
				   );
			}
		
		public override int GetHashCode() {
			return base.GetHashCode();
			}
		
		public virtual bool IsValid() {
			return (
				IsValidEP_EPT(_EP.EP_EPT) ||
				IsValidEP_EPN(_EP.EP_EPN) ||
				IsValidEP_GNL(_EP.EP_GNL) ||
				IsValidEP_GN(_EP.EP_GN) ||
				IsValidEP_BN(_EP.EP_BN) ||
				IsValidEP_PN(_EP.EP_PN) ||
				IsValidEP_PVL(_EP.EP_PVL) ||
				IsValidEP_PV(_EP.EP_PV) ||
				IsValidEP_MSGL(_EP.EP_MSGL) ||
				IsValidEP_MSG(_EP.EP_MSG) ||
				IsValidID(_EP.ID) ||
				IsValidLabel(_EP.Label)
				);
			}
		
		/// <summary>
		/// Builds a binary payload in the order EP_EPT, EP_EPN, EP_GNL, EP_GN, EP_BN, EP_PN,
		/// EP_PVL, EP_PV, EP_MSGL, EP_MSG, ID, Label, which is the order SetPayloadData reads back.
		/// Returns false if any step throws.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool result = true;
			// Type 1669 is the value SetPayloadData requires before it will read anything.
			C1Packet.InitPayload(out payload, 1669, 2);
			try {
				C1Packet.SPayload payload_EP_GN	= C1Packet.CreateStringPayload(_EP.EP_GN, 0);
				C1Packet.SPayload payload_EP_PV	= C1Packet.CreateStringPayload(_EP.EP_PV, 0);
				C1Packet.SPayload payload_EP_MSG	= C1Packet.CreateStringPayload(_EP.EP_MSG, 0);
				C1Packet.SPayload payload_Label	= C1Packet.CreateStringPayload(_EP.Label, 0);
				
				UInt32 position = 0;
				// Must equal the sum of every position advance below. The 48 covers the three
				// 16-byte slots for EP_EPT, EP_EPN and EP_GNL; the three 16s are EP_BN, EP_PN and
				// EP_PVL; the next 16 is EP_MSGL; and 4 is ID. Example: string payload lengths 10,
				// 0, 5 and 3 give 48+10+48+0+16+5+4+3 = 134 bytes.
				UInt32 length =	48 +
				        payload_EP_GN.Header.PayloadLength +
				        16 +
				        16 +
				        16 +
				        payload_EP_PV.Header.PayloadLength +
				        16 +
				        payload_EP_MSG.Header.PayloadLength +
				        4 +
				        payload_Label.Header.PayloadLength ;
				byte[] data_array = new byte[length];
				
				// The decimal is narrowed to a 4-byte float and written at the start of its
				// 16-byte slot; the other 12 bytes stay zero from the array allocation.
				// BitConverter uses the machine's byte order.
				BitConverter.GetBytes((Single) _EP.EP_EPT).CopyTo(data_array, position);
				position +=	16;
				
				BitConverter.GetBytes((Single) _EP.EP_EPN).CopyTo(data_array, position);
				position +=	16;
				
				BitConverter.GetBytes((Single) _EP.EP_GNL).CopyTo(data_array, position);
				position +=	16;
				 
				// The nested string payload is copied whole, and position then advances by
				// Header.PayloadLength, the same term used in the length sum above.
				C1Packet.PayloadToByteArray(payload_EP_GN).CopyTo(data_array, position);
				position +=	payload_EP_GN.Header.PayloadLength;
				
				BitConverter.GetBytes((Single) _EP.EP_BN).CopyTo(data_array, position);
				position +=	16;
				
				BitConverter.GetBytes((Single) _EP.EP_PN).CopyTo(data_array, position);
				position +=	16;
				
				BitConverter.GetBytes((Single) _EP.EP_PVL).CopyTo(data_array, position);
				position +=	16;
				 
				C1Packet.PayloadToByteArray(payload_EP_PV).CopyTo(data_array, position);
				position +=	payload_EP_PV.Header.PayloadLength;
				
				BitConverter.GetBytes((Single) _EP.EP_MSGL).CopyTo(data_array, position);
				position +=	16;
				 
				C1Packet.PayloadToByteArray(payload_EP_MSG).CopyTo(data_array, position);
				position +=	payload_EP_MSG.Header.PayloadLength;
				
				// ID goes out as a raw 4-byte unsigned integer, not in a 16-byte slot.
				BitConverter.GetBytes(_EP.ID).CopyTo(data_array, position);
				position += 4;
				 
				C1Packet.PayloadToByteArray(payload_Label).CopyTo(data_array, position);
				position +=	payload_Label.Header.PayloadLength;
				
				// Attached only after all copies succeed, so an exception above leaves payload
				// without this data array.
				payload.Payload = data_array;
				C1Packet.CalculatePayloadLength(ref payload);
				}
			catch {
				result = false;
				}
			return result;
			}

		/// <summary>
		/// Reverse of GetPayloadData: reads fields at the same offsets and assigns them through the
		/// setters, so values are clamped, and off-grid or oversize ones are dropped while reading
		/// continues. isCopy keeps this object's ID. Returns false without touching any field for a
		/// wrong payload type, and also when any read throws; fields assigned before the throw keep
		/// their new values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true) {
			bool result = true;
			if (payload.Header.PayloadType == 1669) {
				try {
					// With sendNotifications false, the per-field events of the setters below are
					// muted until the end.
					if (sendNotifications==false) {
						_SendNotification = false;
						}
					
					UInt32 position = 0;
					
					// ToSingle reads the first 4 bytes of each 16-byte slot. The cast to Decimal
					// throws OverflowException for NaN, infinity or out-of-range floats, which the
					// catch turns into a false result.
					EP_EPT				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					EP_EPN				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					EP_GNL				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					// ByteArrayToPayload advances position past the nested string by ref, so no
					// explicit step follows; its bytes are decoded as UTF-8.
					C1Packet.SPayload payload_EP_GN	= C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					EP_GN = System.Text.Encoding.UTF8.GetString(payload_EP_GN.Payload);
					EP_BN				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					EP_PN				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					EP_PVL				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					C1Packet.SPayload payload_EP_PV	= C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					EP_PV = System.Text.Encoding.UTF8.GetString(payload_EP_PV.Payload);
					EP_MSGL				= (Decimal) BitConverter.ToSingle(payload.Payload, (int)position);
					position +=	16;
					C1Packet.SPayload payload_EP_MSG	= C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					EP_MSG = System.Text.Encoding.UTF8.GetString(payload_EP_MSG.Payload);
					// With isCopy set, the incoming ID is skipped, but position still moves 4
					// bytes so that Label is read from the right offset.
					if (isCopy == false) {
						ID = BitConverter.ToUInt32(payload.Payload, (int)position);
						}
					position += 4;
					C1Packet.SPayload payload_Label	= C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					Label = System.Text.Encoding.UTF8.GetString(payload_Label.Payload);
					// The per-field events were held back, so one "EP" event stands in for all of
					// them once notifications are re-enabled.
					if (sendNotifications==false) {
						_SendNotification = true;
						if (_SendNotification) { OnPropertyChanged("EP"); }
						}
					}
				catch {
					// Restores notifications so a failed silent load does not leave the object
					// muted; no "EP" event is raised on this path.
					_SendNotification = true;
					result = false;
					} // end of try-catch
				} // end of if
			else {
				result = false;
				} // end of if-else
			return result;
			}
		
		/// <summary>
		/// Builds the prefix "0,&lt;ID&gt;," once; the overload below repeats it on every parameter
		/// line.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = string.Format("{0},{1},",
			    (UInt16)0, // DRAVETRO command type 0 = Configure
			    ID // ID of the component being configured
			    );
			GetEPAConfigString(configBeginning, ref configString);
			}
		
		/// <summary>
		/// Appends and never replaces: one CRLF-terminated line per parameter 0–9, each holding the
		/// prefix, sub-block 0, the parameter number and the value. Example: ID 5 with all defaults
		/// gives the first line "0,5,0,0,0.000". ID and Label get no line of their own. A null
		/// configString is treated as empty by +=.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			// Numbers are formatted with the invariant culture, so the decimal separator is always
			// '.', and a decimal keeps its stored scale, so a clamped EP_EPT prints as 99.000.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, EP_EPT);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, EP_EPN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, EP_GNL);
			// String values need no culture and are inserted as they are.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, EP_GN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, EP_BN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, EP_PN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, EP_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, EP_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, EP_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, EP_MSG);
			}
		
		/// <summary>
		/// Replaces configString rather than appending, leaving "0,&lt;ID&gt;" with no trailing
		/// comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}",
			    (UInt16)0, //Specified as a group, so use 0 for parameter address
			    ID
			    );
			}

		/// <summary>
		/// Sets macrostring to "prefix,value" for the parameter addressed by sub-block 0 and
		/// parameterNumber 0–9; any other sub-block or parameter number leaves macrostring as the
		/// caller passed it. Example: prefix "M" and parameter 4, with EP_BN at its default, gives
		/// "M,0.000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
			string parameterAddress = string.Format("{0},{1},{2},", prefix,	subBlockNumber,	parameterNumber);

			switch (subBlockNumber) {
				case 0: // This is a Parameter
					switch (parameterNumber) {
						case 0:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_EPT);
							break;
						
						case 1:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_EPN);
							break;
						
						case 2:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_GNL);
							break;
						
						case 3:
							macrostring = string.Format("{0},{1}", prefix,EP_GN);
							break;
						
						case 4:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_BN);
							break;
						
						case 5:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_PN);
							break;
						
						case 6:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_PVL);
							break;
						
						case 7:
							macrostring = string.Format("{0},{1}", prefix,EP_PV);
							break;
						
						case 8:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix,EP_MSGL);
							break;
						
						case 9:
							macrostring = string.Format("{0},{1}", prefix,EP_MSG);
							break;
						}
					break;
				}
			}

		/// <summary>
		/// Sums the MaxParameterSize widths: 2+4+4+0+4+2+4+0+4+0+0 = 24, so the result is "24".
		/// String fields and ID contribute 0, so this counts only the numeric widths.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			UInt32 msgLength	=
			    EP_EPT_MaxParameterSize +
			    EP_EPN_MaxParameterSize +
			    EP_GNL_MaxParameterSize +
			    EP_GN_MaxParameterSize +
			    EP_BN_MaxParameterSize +
			    EP_PN_MaxParameterSize +
			    EP_PVL_MaxParameterSize +
			    EP_PV_MaxParameterSize +
			    EP_MSGL_MaxParameterSize +
			    EP_MSG_MaxParameterSize +
			    ID_MaxParameterSize;
			payloadLength = string.Format("{0}",msgLength);
			}

		/// <summary>
		/// Appends parameters 0–9 in order. Numbers go through ConvertNumberToString with their
		/// MaxParameterSize and the length of their current ToString text; strings are appended
		/// raw. SetEPACommandPayload takes EP_GNL, EP_PVL and EP_MSGL characters for the three
		/// strings, so each length field must match its string for the text to parse back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload	+= C1Packet.ConvertNumberToString(EP_EPT, EP_EPT_MaxParameterSize, EP_EPT.ToString().Length);
			payload	+= C1Packet.ConvertNumberToString(EP_EPN, EP_EPN_MaxParameterSize, EP_EPN.ToString().Length);
			payload	+= C1Packet.ConvertNumberToString(EP_GNL, EP_GNL_MaxParameterSize, EP_GNL.ToString().Length);
			payload	+= EP_GN;
			payload	+= C1Packet.ConvertNumberToString(EP_BN, EP_BN_MaxParameterSize, EP_BN.ToString().Length);
			payload	+= C1Packet.ConvertNumberToString(EP_PN, EP_PN_MaxParameterSize, EP_PN.ToString().Length);
			payload	+= C1Packet.ConvertNumberToString(EP_PVL, EP_PVL_MaxParameterSize, EP_PVL.ToString().Length);
			payload	+= EP_PV;
			payload	+= C1Packet.ConvertNumberToString(EP_MSGL, EP_MSGL_MaxParameterSize, EP_MSGL.ToString().Length);
			payload	+= EP_MSG;
			}

		/// <summary>
		/// Walks the string with the cursor iEnd, which each ConvertStringToNumber call advances by
		/// ref. Assignments go through the setters, so a parsed number out of range is clamped and
		/// one off the grid is dropped. Exceptions are not caught here, so a failure part-way
		/// leaves earlier fields updated.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) {
			int iEnd = 0;
			EP_EPT				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_EPT_MaxParameterSize);
			EP_EPN				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_EPN_MaxParameterSize);
			EP_GNL				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_GNL_MaxParameterSize);
			int len_EP_GN	= 0;
			// The length is read back from EP_GNL after its setter ran, so if the parsed value was
			// refused, the previous EP_GNL decides how many characters are taken. Convert.ToInt32
			// rounds to the nearest integer, with ties to even.
			len_EP_GN	= Convert.ToInt32(EP_GNL);
			// Substring throws ArgumentOutOfRangeException if the length is negative or runs past
			// the end. Trim('\0') strips NUL padding at both ends: with length 4 and text
			// "AB\0\0", EP_GN becomes "AB" and iEnd moves 4.
			EP_GN			= payload.Substring(iEnd, len_EP_GN).Trim('\0');
			iEnd += len_EP_GN;
			EP_BN				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_BN_MaxParameterSize);
			EP_PN				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_PN_MaxParameterSize);
			EP_PVL				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_PVL_MaxParameterSize);
			int len_EP_PV	= 0;
			len_EP_PV	= Convert.ToInt32(EP_PVL);
			EP_PV			= payload.Substring(iEnd, len_EP_PV).Trim('\0');
			iEnd += len_EP_PV;
			EP_MSGL				= C1Packet.ConvertStringToNumber(payload, ref iEnd, EP_MSGL_MaxParameterSize);
			int len_EP_MSG	= 0;
			len_EP_MSG	= Convert.ToInt32(EP_MSGL);
			EP_MSG			= payload.Substring(iEnd, len_EP_MSG).Trim('\0');
			iEnd += len_EP_MSG;
			
			}
		
		#endregion // Methods
		#region Data Checks
		
		/// <summary>
		/// Works in thousandths: Convert.ToInt64(x * 1000) rounds to the nearest integer (ties to
		/// even), must lie between -9000 and 99000, and must then be a multiple of 10, which makes
		/// x a multiple of 0.01. Because of the rounding, 1.23001 (1230.01, rounded to 1230)
		/// passes, while 1.005 (1005) fails.
		/// </summary>
		protected bool	IsValidEP_EPT(Decimal ep_ept) {
			bool result = true;
			
			if (Convert.ToInt64(ep_ept * 1000) < Convert.ToInt64( new Decimal(9000000,0,0,true,3) ) || Convert.ToInt64(ep_ept * 1000) > Convert.ToInt64( new Decimal(99000000,0,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_ept * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_ept !=  new Decimal(99000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_EPN(Decimal ep_epn) {
			bool result = true;
			
			// Same thousandths test with bounds -999000 and 9999000. The upper literal
			// Decimal(1409065408, 2, 0, false, 3) is 2·4294967296 + 1409065408 = 9999000000 at
			// scale 3, which converts to 9999000. EP_GNL, EP_BN, EP_PVL and EP_MSGL repeat this
			// check.
			if (Convert.ToInt64(ep_epn * 1000) < Convert.ToInt64( new Decimal(999000000,0,0,true,3) ) || Convert.ToInt64(ep_epn * 1000) > Convert.ToInt64( new Decimal(1409065408,2,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_epn * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_epn !=  new Decimal(9999000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_GNL(Decimal ep_gnl) {
			bool result = true;
			
			if (Convert.ToInt64(ep_gnl * 1000) < Convert.ToInt64( new Decimal(999000000,0,0,true,3) ) || Convert.ToInt64(ep_gnl * 1000) > Convert.ToInt64( new Decimal(1409065408,2,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_gnl * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_gnl !=  new Decimal(9999000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_GN(string	ep_gn) {
			bool result = true;
			// Null and over-length strings fail; Length counts UTF-16 code units, and an empty
			// string passes.
			if (ep_gn == null || ep_gn.Length < (int)EP_GN_Min || ep_gn.Length > (int)EP_GN_Max ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_BN(Decimal ep_bn) {
			bool result = true;
			
			if (Convert.ToInt64(ep_bn * 1000) < Convert.ToInt64( new Decimal(999000000,0,0,true,3) ) || Convert.ToInt64(ep_bn * 1000) > Convert.ToInt64( new Decimal(1409065408,2,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_bn * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_bn !=  new Decimal(9999000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_PN(Decimal ep_pn) {
			bool result = true;
			
			// Uses the EP_EPT bounds (-9000 to 99000 thousandths) rather than the wider EP_EPN
			// ones.
			if (Convert.ToInt64(ep_pn * 1000) < Convert.ToInt64( new Decimal(9000000,0,0,true,3) ) || Convert.ToInt64(ep_pn * 1000) > Convert.ToInt64( new Decimal(99000000,0,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_pn * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_pn !=  new Decimal(99000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_PVL(Decimal ep_pvl) {
			bool result = true;
			
			if (Convert.ToInt64(ep_pvl * 1000) < Convert.ToInt64( new Decimal(999000000,0,0,true,3) ) || Convert.ToInt64(ep_pvl * 1000) > Convert.ToInt64( new Decimal(1409065408,2,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_pvl * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_pvl !=  new Decimal(9999000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_PV(string	ep_pv) {
			bool result = true;
			if (ep_pv == null || ep_pv.Length < (int)EP_PV_Min || ep_pv.Length > (int)EP_PV_Max ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_MSGL(Decimal ep_msgl) {
			bool result = true;
			
			if (Convert.ToInt64(ep_msgl * 1000) < Convert.ToInt64( new Decimal(999000000,0,0,true,3) ) || Convert.ToInt64(ep_msgl * 1000) > Convert.ToInt64( new Decimal(1409065408,2,0,false,3) ) ) {
				result = false;
				}
			else if ( Convert.ToInt64(ep_msgl * 1000) % Convert.ToInt64( new Decimal(10000,0,0,false,3) ) != 0 && ep_msgl !=  new Decimal(9999000,0,0,false,3) ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidEP_MSG(string	ep_msg) {
			bool result = true;
			if (ep_msg == null || ep_msg.Length < (int)EP_MSG_Min || ep_msg.Length > (int)EP_MSG_Max ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidID(UInt32 id) {
			bool result = true;
			
			// Accepts any id from ID_Min through the literal cap. With a step of 1 the remainder
			// test passes for every integer, so the range is the only limit that applies.
			if (id < ID_Min || id > (UInt32) 4294967040 ) {
				result = false;
				}
			else if (id % 1 != 0 && id != (UInt32) 4294967040 ) {
				result = false;
				}
			return result;
			}
		
		protected bool	IsValidLabel(string	label) {
			bool result = true;
			if (label == null || label.Length < (int)Label_Min || label.Length > (int)Label_Max ) {
				result = false;
				}
			return result;
			}
		
		
		#endregion // Data Checks
		#region INotifyPropertyChanged

		/// <summary>
		/// Raised by OnPropertyChanged with a property's name, or with "EP" at the end of a silent
		/// SetPayloadData.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name) {
			// Nothing is raised while _SendNotification is false, which is how SetPayloadData
			// silences the setters during a bulk load.
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}

		#endregion // INotifyPropertyChanged
		} // End of Class EndPointSettings
	} // End of Namespace AlmeLia
