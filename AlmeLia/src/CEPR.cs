using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia {
	/// <summary>
	/// Class CEPR.
	/// </summary>
	public class CEPR : INotifyPropertyChanged {
		/// Internal data structure for EPR
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SEPR {
			/// the EPT
			public decimal EPR_EPT;
			/// the EPN
			public decimal EPR_EPN;
			/// the GNL
			public decimal EPR_GNL;
			/// the GN
			public string EPR_GN;
			/// the BN
			public decimal EPR_BN;
			/// the PN
			public decimal EPR_PN;
			/// the PVL
			public decimal EPR_PVL;
			/// the PV
			public string EPR_PV;
			/// the MSGL
			public decimal EPR_MSGL;
			/// the MSG
			public string EPR_MSG;
			/// The block identifier
			public UInt32 ID;
			/// The label of the block
			public string Label;
		} ;

		/// Variable to hold the data
		private SEPR _EPR;

		/// Variable to hold whether to send notifications
		private bool _SendNotification = true;

		/// <summary>
		/// constructor for the CEPR class
		/// </summary>
		public CEPR() {
			// this string should be initialized to a non-null value
			_EPR.EPR_GN = String.Empty;
			// this string should be initialized to a non-null value
			_EPR.EPR_PV = String.Empty;
			// this string should be initialized to a non-null value
			_EPR.EPR_MSG = String.Empty;
			// this string should be initialized to a non-null value
			_EPR.Label = String.Empty;
			// set the default values
			this.SetDefaultValues();
		}

		/// <summary>
		/// copy constructor for the CEPR class
		/// </summary>
		/// <param name="epr">to retrieve the values for EPR.</param>
		public CEPR(CEPR epr) : this() {
			// This runs after this() has set the defaults. Every field is copied through its
			// setter, so values are re-checked and one change event fires per field. A null epr
			// throws a NullReferenceException.
			this.SetValues(epr);
		}

		/// <summary>
		/// destructor for the CEPR class
		/// </summary>
		~CEPR() {
		}

		/// These are the properties for the EPR
		/// <summary>
		/// The end point type
		/// </summary>
		public decimal EPR_EPT {
			get {
				return _EPR.EPR_EPT;
			}
			set {
				// Out-of-range input is first clamped to EPR_EPT_Max or EPR_EPT_Min, so 150 is
				// stored as 99 and -20 as -9. Only a value off the 0.01 step is refused; the field
				// then keeps its old value and no event is raised.
				decimal max = value;
				if (max > CEPR.EPR_EPT_Max) {
					max = CEPR.EPR_EPT_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_EPT_Min) {
					min = CEPR.EPR_EPT_Min;
				}
				if (IsValidEPR_EPT(min)) {
					_EPR.EPR_EPT = min;
					OnPropertyChanged("EPR_EPT");
				}
			}
		}

		/// <summary>
		/// The end point number
		/// </summary>
		public decimal EPR_EPN {
			get {
				return _EPR.EPR_EPN;
			}
			set {
				// Clamped to -999..9999 first. A value off the 0.01 step is ignored and no event
				// is raised.
				decimal max = value;
				if (max > CEPR.EPR_EPN_Max) {
					max = CEPR.EPR_EPN_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_EPN_Min) {
					min = CEPR.EPR_EPN_Min;
				}
				if (IsValidEPR_EPN(min)) {
					_EPR.EPR_EPN = min;
					OnPropertyChanged("EPR_EPN");
				}
			}
		}

		/// <summary>
		/// The group name length
		/// </summary>
		public decimal EPR_GNL {
			get {
				return _EPR.EPR_GNL;
			}
			set {
				// Clamped to -999..9999 first. A value off the 0.01 step is ignored and no event
				// is raised.
				decimal max = value;
				if (max > CEPR.EPR_GNL_Max) {
					max = CEPR.EPR_GNL_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_GNL_Min) {
					min = CEPR.EPR_GNL_Min;
				}
				if (IsValidEPR_GNL(min)) {
					_EPR.EPR_GNL = min;
					OnPropertyChanged("EPR_GNL");
				}
			}
		}

		/// <summary>
		/// The group name
		/// </summary>
		public string EPR_GN {
			get {
				return _EPR.EPR_GN;
			}
			set {
				// Null, or longer than 8192 characters, is ignored and the old value stays;
				// nothing is trimmed.
				string stringValue = value;
				if (IsValidEPR_GN(stringValue)) {
					_EPR.EPR_GN = stringValue;
					OnPropertyChanged("EPR_GN");
				}
			}
		}

		/// <summary>
		/// The block number
		/// </summary>
		public decimal EPR_BN {
			get {
				return _EPR.EPR_BN;
			}
			set {
				// Clamped to -999..9999 first. A value off the 0.01 step is ignored and no event
				// is raised.
				decimal max = value;
				if (max > CEPR.EPR_BN_Max) {
					max = CEPR.EPR_BN_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_BN_Min) {
					min = CEPR.EPR_BN_Min;
				}
				if (IsValidEPR_BN(min)) {
					_EPR.EPR_BN = min;
					OnPropertyChanged("EPR_BN");
				}
			}
		}

		/// <summary>
		/// The parameter number
		/// </summary>
		public decimal EPR_PN {
			get {
				return _EPR.EPR_PN;
			}
			set {
				// Clamped to -9..99 first. A value off the 0.01 step is ignored and no event is
				// raised.
				decimal max = value;
				if (max > CEPR.EPR_PN_Max) {
					max = CEPR.EPR_PN_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_PN_Min) {
					min = CEPR.EPR_PN_Min;
				}
				if (IsValidEPR_PN(min)) {
					_EPR.EPR_PN = min;
					OnPropertyChanged("EPR_PN");
				}
			}
		}

		/// <summary>
		/// The parameter value length
		/// </summary>
		public decimal EPR_PVL {
			get {
				return _EPR.EPR_PVL;
			}
			set {
				// Clamped to -999..9999 first. A value off the 0.01 step is ignored and no event
				// is raised.
				decimal max = value;
				if (max > CEPR.EPR_PVL_Max) {
					max = CEPR.EPR_PVL_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_PVL_Min) {
					min = CEPR.EPR_PVL_Min;
				}
				if (IsValidEPR_PVL(min)) {
					_EPR.EPR_PVL = min;
					OnPropertyChanged("EPR_PVL");
				}
			}
		}

		/// <summary>
		/// The parameter value
		/// </summary>
		public string EPR_PV {
			get {
				return _EPR.EPR_PV;
			}
			set {
				// Null, or longer than 8192 characters, is ignored and the old value stays;
				// nothing is trimmed.
				string stringValue = value;
				if (IsValidEPR_PV(stringValue)) {
					_EPR.EPR_PV = stringValue;
					OnPropertyChanged("EPR_PV");
				}
			}
		}

		/// <summary>
		/// The message length
		/// </summary>
		public decimal EPR_MSGL {
			get {
				return _EPR.EPR_MSGL;
			}
			set {
				// Clamped to -999..9999 first. A value off the 0.01 step is ignored and no event
				// is raised.
				decimal max = value;
				if (max > CEPR.EPR_MSGL_Max) {
					max = CEPR.EPR_MSGL_Max;
				}
				decimal min = max;
				if (min < CEPR.EPR_MSGL_Min) {
					min = CEPR.EPR_MSGL_Min;
				}
				if (IsValidEPR_MSGL(min)) {
					_EPR.EPR_MSGL = min;
					OnPropertyChanged("EPR_MSGL");
				}
			}
		}

		/// <summary>
		/// The message
		/// </summary>
		public string EPR_MSG {
			get {
				return _EPR.EPR_MSG;
			}
			set {
				// Null, or longer than 8192 characters, is ignored and the old value stays;
				// nothing is trimmed.
				string stringValue = value;
				if (IsValidEPR_MSG(stringValue)) {
					_EPR.EPR_MSG = stringValue;
					OnPropertyChanged("EPR_MSG");
				}
			}
		}

		/// <summary>
		/// The block identifier
		/// </summary>
		public UInt32 ID {
			get {
				return _EPR.ID;
			}
			set {
				// Values above ID_Max are stored as ID_Max, and every clamped value passes
				// IsValidID, so this setter always stores and notifies.
				UInt32 max = value;
				if (max > CEPR.ID_Max) {
					max = CEPR.ID_Max;
				}
				UInt32 min = max;
				if (min < CEPR.ID_Min) {
					min = CEPR.ID_Min;
				}
				if (IsValidID(min)) {
					_EPR.ID = min;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// The label of the block
		/// </summary>
		public string Label {
			get {
				return _EPR.Label;
			}
			set {
				// Null, or longer than 255 characters, is ignored and the old value stays; nothing
				// is trimmed.
				string stringValue = value;
				if (IsValidLabel(stringValue)) {
					_EPR.Label = stringValue;
					OnPropertyChanged("Label");
				}
			}
		}

		/// These are the properties of the ranges for EPR_EPT
		/// <summary>
		/// The end point type
		/// Maximum value for EPR_EPT.
		/// </summary>
		public static decimal EPR_EPT_Max {
			get {
				// 99000 at scale 3 is 99.000. Together with EPR_EPT_Min (-9.000) it forms the
				// clamp range used by the setter.
				return new decimal(99000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_EPT.
		/// </summary>
		public static decimal EPR_EPT_Min {
			get {
				return new decimal(9000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_EPT.
		/// </summary>
		public static decimal EPR_EPT_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_EPT.
		/// </summary>
		public static decimal EPR_EPT_Increment {
			get {
				// 10 at scale 3 is 0.010, the step the validators enforce.
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_EPT.
		/// </summary>
		public static byte EPR_EPT_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_EPT.
		/// </summary>
		public static bool EPR_EPT_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_EPT.
		/// </summary>
		public static UInt32 EPR_EPT_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_EPT.
		/// </summary>
		public static string EPR_EPT_Description {
			get {
				return "End Point Type";
			}
		}

		/// <summary>
		/// Parameter number for EPR_EPT.
		/// </summary>
		public static UInt32 EPR_EPT_ParameterNumber {
			get {
				// Parameter numbers 0–9 are the ones GetEPAConfigString and GetEPAMacroString use
				// for the fields in this order.
				return 0;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_EPT.
		/// </summary>
		public static UInt32 EPR_EPT_MaxParameterSize {
			get {
				// This is the character width of the field in the command payload text, and a term
				// of GetEPAPayloadLength.
				return 2;
			}
		}

		/// <summary>
		/// Property identifier for EPR_EPT.
		/// </summary>
		public static UInt32 EPR_EPT_PropertyID {
			get {
				return 0x04d2;
			}
		}

		/// These are the properties of the ranges for EPR_EPN
		/// <summary>
		/// The end point number
		/// Maximum value for EPR_EPN.
		/// </summary>
		public static decimal EPR_EPN_Max {
			get {
				// 9999000 at scale 3 is 9999; the matching minimum, 999000 negative at scale 3, is
				// -999.
				return new decimal(9999000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_EPN.
		/// </summary>
		public static decimal EPR_EPN_Min {
			get {
				return new decimal(999000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_EPN.
		/// </summary>
		public static decimal EPR_EPN_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_EPN.
		/// </summary>
		public static decimal EPR_EPN_Increment {
			get {
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_EPN.
		/// </summary>
		public static byte EPR_EPN_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_EPN.
		/// </summary>
		public static bool EPR_EPN_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_EPN.
		/// </summary>
		public static UInt32 EPR_EPN_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_EPN.
		/// </summary>
		public static string EPR_EPN_Description {
			get {
				return "End Point Number";
			}
		}

		/// <summary>
		/// Parameter number for EPR_EPN.
		/// </summary>
		public static UInt32 EPR_EPN_ParameterNumber {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_EPN.
		/// </summary>
		public static UInt32 EPR_EPN_MaxParameterSize {
			get {
				return 4;
			}
		}

		/// <summary>
		/// Property identifier for EPR_EPN.
		/// </summary>
		public static UInt32 EPR_EPN_PropertyID {
			get {
				return 0x04d3;
			}
		}

		/// These are the properties of the ranges for EPR_GNL
		/// <summary>
		/// The group name length
		/// Maximum value for EPR_GNL.
		/// </summary>
		public static decimal EPR_GNL_Max {
			get {
				return new decimal(9999000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_GNL.
		/// </summary>
		public static decimal EPR_GNL_Min {
			get {
				return new decimal(999000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_GNL.
		/// </summary>
		public static decimal EPR_GNL_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_GNL.
		/// </summary>
		public static decimal EPR_GNL_Increment {
			get {
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_GNL.
		/// </summary>
		public static byte EPR_GNL_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_GNL.
		/// </summary>
		public static bool EPR_GNL_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_GNL.
		/// </summary>
		public static UInt32 EPR_GNL_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_GNL.
		/// </summary>
		public static string EPR_GNL_Description {
			get {
				return "Group Name Length";
			}
		}

		/// <summary>
		/// Parameter number for EPR_GNL.
		/// </summary>
		public static UInt32 EPR_GNL_ParameterNumber {
			get {
				return 2;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_GNL.
		/// </summary>
		public static UInt32 EPR_GNL_MaxParameterSize {
			get {
				return 4;
			}
		}

		/// <summary>
		/// Property identifier for EPR_GNL.
		/// </summary>
		public static UInt32 EPR_GNL_PropertyID {
			get {
				return 0x04d4;
			}
		}

		/// These are the properties of the ranges for EPR_GN
		/// <summary>
		/// The group name
		/// Maximum value for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_Max {
			get {
				// For strings, Max is a length in characters, matching the 8192 limit in
				// IsValidEPR_GN.
				return 8192;
			}
		}

		/// <summary>
		/// Minimum value for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_Min {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Default value for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_Default {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_Increment {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Precision value for EPR_GN.
		/// </summary>
		public static byte EPR_GN_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_GN.
		/// </summary>
		public static bool EPR_GN_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_GN.
		/// </summary>
		public static string EPR_GN_Description {
			get {
				return "Group Name";
			}
		}

		/// <summary>
		/// Parameter number for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_ParameterNumber {
			get {
				return 3;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_MaxParameterSize {
			get {
				// A width of 0 marks a variable-length field whose size comes from EPR_GNL in the
				// command payload.
				return 0;
			}
		}

		/// <summary>
		/// Property identifier for EPR_GN.
		/// </summary>
		public static UInt32 EPR_GN_PropertyID {
			get {
				return 0x04d5;
			}
		}

		/// These are the properties of the ranges for EPR_BN
		/// <summary>
		/// The block number
		/// Maximum value for EPR_BN.
		/// </summary>
		public static decimal EPR_BN_Max {
			get {
				return new decimal(9999000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_BN.
		/// </summary>
		public static decimal EPR_BN_Min {
			get {
				return new decimal(999000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_BN.
		/// </summary>
		public static decimal EPR_BN_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_BN.
		/// </summary>
		public static decimal EPR_BN_Increment {
			get {
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_BN.
		/// </summary>
		public static byte EPR_BN_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_BN.
		/// </summary>
		public static bool EPR_BN_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_BN.
		/// </summary>
		public static UInt32 EPR_BN_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_BN.
		/// </summary>
		public static string EPR_BN_Description {
			get {
				return "Block Number";
			}
		}

		/// <summary>
		/// Parameter number for EPR_BN.
		/// </summary>
		public static UInt32 EPR_BN_ParameterNumber {
			get {
				return 4;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_BN.
		/// </summary>
		public static UInt32 EPR_BN_MaxParameterSize {
			get {
				return 4;
			}
		}

		/// <summary>
		/// Property identifier for EPR_BN.
		/// </summary>
		public static UInt32 EPR_BN_PropertyID {
			get {
				return 0x04d6;
			}
		}

		/// These are the properties of the ranges for EPR_PN
		/// <summary>
		/// The parameter number
		/// Maximum value for EPR_PN.
		/// </summary>
		public static decimal EPR_PN_Max {
			get {
				return new decimal(99000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_PN.
		/// </summary>
		public static decimal EPR_PN_Min {
			get {
				return new decimal(9000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_PN.
		/// </summary>
		public static decimal EPR_PN_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_PN.
		/// </summary>
		public static decimal EPR_PN_Increment {
			get {
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_PN.
		/// </summary>
		public static byte EPR_PN_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_PN.
		/// </summary>
		public static bool EPR_PN_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_PN.
		/// </summary>
		public static UInt32 EPR_PN_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_PN.
		/// </summary>
		public static string EPR_PN_Description {
			get {
				return "Parameter Number";
			}
		}

		/// <summary>
		/// Parameter number for EPR_PN.
		/// </summary>
		public static UInt32 EPR_PN_ParameterNumber {
			get {
				return 5;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_PN.
		/// </summary>
		public static UInt32 EPR_PN_MaxParameterSize {
			get {
				return 2;
			}
		}

		/// <summary>
		/// Property identifier for EPR_PN.
		/// </summary>
		public static UInt32 EPR_PN_PropertyID {
			get {
				return 0x04d7;
			}
		}

		/// These are the properties of the ranges for EPR_PVL
		/// <summary>
		/// The parameter value length
		/// Maximum value for EPR_PVL.
		/// </summary>
		public static decimal EPR_PVL_Max {
			get {
				return new decimal(9999000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_PVL.
		/// </summary>
		public static decimal EPR_PVL_Min {
			get {
				return new decimal(999000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_PVL.
		/// </summary>
		public static decimal EPR_PVL_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_PVL.
		/// </summary>
		public static decimal EPR_PVL_Increment {
			get {
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_PVL.
		/// </summary>
		public static byte EPR_PVL_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_PVL.
		/// </summary>
		public static bool EPR_PVL_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_PVL.
		/// </summary>
		public static UInt32 EPR_PVL_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_PVL.
		/// </summary>
		public static string EPR_PVL_Description {
			get {
				return "Parameter Value Length";
			}
		}

		/// <summary>
		/// Parameter number for EPR_PVL.
		/// </summary>
		public static UInt32 EPR_PVL_ParameterNumber {
			get {
				return 6;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_PVL.
		/// </summary>
		public static UInt32 EPR_PVL_MaxParameterSize {
			get {
				return 4;
			}
		}

		/// <summary>
		/// Property identifier for EPR_PVL.
		/// </summary>
		public static UInt32 EPR_PVL_PropertyID {
			get {
				return 0x04d8;
			}
		}

		/// These are the properties of the ranges for EPR_PV
		/// <summary>
		/// The parameter value
		/// Maximum value for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_Max {
			get {
				return 8192;
			}
		}

		/// <summary>
		/// Minimum value for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_Min {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Default value for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_Default {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_Increment {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Precision value for EPR_PV.
		/// </summary>
		public static byte EPR_PV_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_PV.
		/// </summary>
		public static bool EPR_PV_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_PV.
		/// </summary>
		public static string EPR_PV_Description {
			get {
				return "Parameter Value";
			}
		}

		/// <summary>
		/// Parameter number for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_ParameterNumber {
			get {
				return 7;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_MaxParameterSize {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Property identifier for EPR_PV.
		/// </summary>
		public static UInt32 EPR_PV_PropertyID {
			get {
				return 0x04d9;
			}
		}

		/// These are the properties of the ranges for EPR_MSGL
		/// <summary>
		/// The message length
		/// Maximum value for EPR_MSGL.
		/// </summary>
		public static decimal EPR_MSGL_Max {
			get {
				return new decimal(9999000, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Minimum value for EPR_MSGL.
		/// </summary>
		public static decimal EPR_MSGL_Min {
			get {
				return new decimal(999000, 0, 0, true, 3);
			}
		}

		/// <summary>
		/// Default value for EPR_MSGL.
		/// </summary>
		public static decimal EPR_MSGL_Default {
			get {
				return new decimal(0, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Increment value for EPR_MSGL.
		/// </summary>
		public static decimal EPR_MSGL_Increment {
			get {
				return new decimal(10, 0, 0, false, 3);
			}
		}

		/// <summary>
		/// Precision value for EPR_MSGL.
		/// </summary>
		public static byte EPR_MSGL_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_MSGL.
		/// </summary>
		public static bool EPR_MSGL_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_MSGL.
		/// </summary>
		public static UInt32 EPR_MSGL_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_MSGL.
		/// </summary>
		public static string EPR_MSGL_Description {
			get {
				return "Message Length";
			}
		}

		/// <summary>
		/// Parameter number for EPR_MSGL.
		/// </summary>
		public static UInt32 EPR_MSGL_ParameterNumber {
			get {
				return 8;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_MSGL.
		/// </summary>
		public static UInt32 EPR_MSGL_MaxParameterSize {
			get {
				return 4;
			}
		}

		/// <summary>
		/// Property identifier for EPR_MSGL.
		/// </summary>
		public static UInt32 EPR_MSGL_PropertyID {
			get {
				return 0x04da;
			}
		}

		/// These are the properties of the ranges for EPR_MSG
		/// <summary>
		/// The message
		/// Maximum value for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_Max {
			get {
				return 8192;
			}
		}

		/// <summary>
		/// Minimum value for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_Min {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Default value for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_Default {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_Increment {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Precision value for EPR_MSG.
		/// </summary>
		public static byte EPR_MSG_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for EPR_MSG.
		/// </summary>
		public static bool EPR_MSG_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of EPR_MSG.
		/// </summary>
		public static string EPR_MSG_Description {
			get {
				return "Message";
			}
		}

		/// <summary>
		/// Parameter number for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_ParameterNumber {
			get {
				return 9;
			}
		}

		/// <summary>
		/// Maximum parameter size for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_MaxParameterSize {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Property identifier for EPR_MSG.
		/// </summary>
		public static UInt32 EPR_MSG_PropertyID {
			get {
				return 0x04db;
			}
		}

		/// These are the properties of the ranges for ID
		/// <summary>
		/// The block identifier
		/// Maximum value for ID.
		/// </summary>
		public static UInt32 ID_Max {
			get {
				return 0xffffff00;
			}
		}

		/// <summary>
		/// Minimum value for ID.
		/// </summary>
		public static UInt32 ID_Min {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Default value for ID.
		/// </summary>
		public static UInt32 ID_Default {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for ID.
		/// </summary>
		public static UInt32 ID_Increment {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Precision value for ID.
		/// </summary>
		public static byte ID_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for ID.
		/// </summary>
		public static bool ID_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for ID.
		/// </summary>
		public static UInt32 ID_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of ID.
		/// </summary>
		public static string ID_Description {
			get {
				return "";
			}
		}

		/// <summary>
		/// Parameter number for ID.
		/// </summary>
		public static UInt32 ID_ParameterNumber {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Maximum parameter size for ID.
		/// </summary>
		public static UInt32 ID_MaxParameterSize {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Property identifier for ID.
		/// </summary>
		public static UInt32 ID_PropertyID {
			get {
				return 0x0636;
			}
		}

		/// These are the properties of the ranges for Label
		/// <summary>
		/// The label of the block
		/// Maximum value for Label.
		/// </summary>
		public static UInt32 Label_Max {
			get {
				// 0xff is 255, the limit IsValidLabel enforces.
				return 0xff;
			}
		}

		/// <summary>
		/// Minimum value for Label.
		/// </summary>
		public static UInt32 Label_Min {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Default value for Label.
		/// </summary>
		public static UInt32 Label_Default {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Increment value for Label.
		/// </summary>
		public static UInt32 Label_Increment {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Precision value for Label.
		/// </summary>
		public static byte Label_Precision {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Read only flag for Label.
		/// </summary>
		public static bool Label_ReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Array count for Label.
		/// </summary>
		public static UInt32 Label_ArrayCount {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Description of Label.
		/// </summary>
		public static string Label_Description {
			get {
				return "";
			}
		}

		/// <summary>
		/// Parameter number for Label.
		/// </summary>
		public static UInt32 Label_ParameterNumber {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Maximum parameter size for Label.
		/// </summary>
		public static UInt32 Label_MaxParameterSize {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Property identifier for Label.
		/// </summary>
		public static UInt32 Label_PropertyID {
			get {
				return 0x00010002;
			}
		}
			
		#region Methods
		/// <summary>
		/// Method to set the default values for EPR
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter and raises PropertyChanged. This method is also
			// called from the base constructor, so an override runs before the derived constructor
			// body.
			this.EPR_EPT = new decimal(0, 0, 0, false, 3);
			this.EPR_EPN = new decimal(0, 0, 0, false, 3);
			this.EPR_GNL = new decimal(0, 0, 0, false, 3);
			// The empty string is used rather than null, because the string setters refuse null.
			this.EPR_GN = "";
			this.EPR_BN = new decimal(0, 0, 0, false, 3);
			this.EPR_PN = new decimal(0, 0, 0, false, 3);
			this.EPR_PVL = new decimal(0, 0, 0, false, 3);
			this.EPR_PV = "";
			this.EPR_MSGL = new decimal(0, 0, 0, false, 3);
			this.EPR_MSG = "";
			this.ID = 0;
			this.Label = "";
		}
		
		/// <summary>
		/// Method to set the values for EPR.
		/// </summary>
		/// <param name="epr">to retrieve the values for EPR.</param>
		public void SetValues( CEPR epr )
		{
			// ID and Label are copied as well, so with the same validators the result compares
			// equal to epr.
			this.EPR_EPT = epr.EPR_EPT;
			this.EPR_EPN = epr.EPR_EPN;
			this.EPR_GNL = epr.EPR_GNL;
			this.EPR_GN = epr.EPR_GN;
			this.EPR_BN = epr.EPR_BN;
			this.EPR_PN = epr.EPR_PN;
			this.EPR_PVL = epr.EPR_PVL;
			this.EPR_PV = epr.EPR_PV;
			this.EPR_MSGL = epr.EPR_MSGL;
			this.EPR_MSG = epr.EPR_MSG;
			this.ID = epr.ID;
			this.Label = epr.Label;
		}
		
		/// <summary>
		/// Method to test equivalence between epr and another object.
		/// </summary>
		/// <param name="other">Object testing for equivalence.</param>
		/// <returns>Returns true if equal else false.</returns>
		public override bool Equals(object other) {
			// The stored fields are compared directly: decimals by value, so 12.5 matches 12.500,
			// and strings by content. Anything that is not a CEPR, including null, gives false.
			return other is CEPR 
				&& this._EPR.EPR_EPT == ((CEPR)other)._EPR.EPR_EPT 
				&& this._EPR.EPR_EPN == ((CEPR)other)._EPR.EPR_EPN 
				&& this._EPR.EPR_GNL == ((CEPR)other)._EPR.EPR_GNL 
				&& this._EPR.EPR_GN == ((CEPR)other)._EPR.EPR_GN 
				&& this._EPR.EPR_BN == ((CEPR)other)._EPR.EPR_BN 
				&& this._EPR.EPR_PN == ((CEPR)other)._EPR.EPR_PN 
				&& this._EPR.EPR_PVL == ((CEPR)other)._EPR.EPR_PVL 
				&& this._EPR.EPR_PV == ((CEPR)other)._EPR.EPR_PV 
				&& this._EPR.EPR_MSGL == ((CEPR)other)._EPR.EPR_MSGL 
				&& this._EPR.EPR_MSG == ((CEPR)other)._EPR.EPR_MSG 
				&& this._EPR.ID == ((CEPR)other)._EPR.ID 
				&& this._EPR.Label == ((CEPR)other)._EPR.Label;
		}
		
		/// <summary>
		/// Method to generate a hash code.
		/// </summary>
		/// <returns>Returns generated hash code.</returns>
		public override int GetHashCode() {
			unchecked {
				int hash = 17;
				hash = hash * 31 + this._EPR.EPR_EPT.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_EPN.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_GNL.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_GN.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_BN.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_PN.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_PVL.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_PV.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_MSGL.GetHashCode();
				hash = hash * 31 + this._EPR.EPR_MSG.GetHashCode();
				hash = hash * 31 + this._EPR.ID.GetHashCode();
				hash = hash * 31 + this._EPR.Label.GetHashCode();
				return hash;
			}
		}
		
		/// <summary>
		/// Method overriden to test whether epr has values which are within its specified ranges.
		/// </summary>
		/// <returns>Returns whether epr has values which are within its specified ranges.</returns>
		public virtual bool IsValid()
		{
			return this.IsValidEPR_EPT(this._EPR.EPR_EPT) ||
				this.IsValidEPR_EPN(this._EPR.EPR_EPN) ||
				this.IsValidEPR_GNL(this._EPR.EPR_GNL) ||
				this.IsValidEPR_GN(this._EPR.EPR_GN) ||
				this.IsValidEPR_BN(this._EPR.EPR_BN) ||
				this.IsValidEPR_PN(this._EPR.EPR_PN) ||
				this.IsValidEPR_PVL(this._EPR.EPR_PVL) ||
				this.IsValidEPR_PV(this._EPR.EPR_PV) ||
				this.IsValidEPR_MSGL(this._EPR.EPR_MSGL) ||
				this.IsValidEPR_MSG(this._EPR.EPR_MSG) ||
				this.IsValidID(this._EPR.ID) ||
				this.IsValidLabel(this._EPR.Label);
		}
		
		/// <summary>
		/// Method overridden to retrieve the SPayload of the epr.
		/// </summary>
		/// <param name="payload">Output to retrieve the payload of epr.</param>
		/// <returns>Returns whether or not the allocation completed successfully.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool status = true;
			// Type 0x0686 is the one SetPayloadData requires before it decodes anything, so the
			// two must change together.
			C1Packet.InitPayload(out payload, 0x0686, 0x02);
			try
			{
				C1Packet.SPayload gNPayload = C1Packet.CreateStringPayload(this._EPR.EPR_GN, 0);
				C1Packet.SPayload pVPayload = C1Packet.CreateStringPayload(this._EPR.EPR_PV, 0);
				C1Packet.SPayload mSGPayload = C1Packet.CreateStringPayload(this._EPR.EPR_MSG, 0);
				C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(this._EPR.Label, 0);
				UInt32 payloadIndex = 0;
				// The buffer holds three numeric slots, the group name sub-payload, three more
				// slots, the value sub-payload, one slot, the message sub-payload, 4 bytes for ID
				// and the label sub-payload. The index below advances by exactly these amounts in
				// the same order, so after the last copy it equals length.
				UInt32 length = sizeof(decimal) 
					+ sizeof(decimal) 
					+ sizeof(decimal) 
					+ gNPayload.Header.PayloadLength 
					+ sizeof(decimal) 
					+ sizeof(decimal) 
					+ sizeof(decimal) 
					+ pVPayload.Header.PayloadLength 
					+ sizeof(decimal) 
					+ mSGPayload.Header.PayloadLength 
					+ sizeof(UInt32) 
					+ labelPayload.Header.PayloadLength;
				payload.Payload = new byte[length];
				// Each numeric field is written as a 4-byte Single at the start of a slot as wide
				// as sizeof(decimal), 16 bytes. The slot width and the field order must stay
				// identical to what SetPayloadData reads. Going through Single keeps about 7
				// significant digits: 9999 and 12.34 come back unchanged, longer values come back
				// rounded.
				BitConverter.GetBytes((Single)this._EPR.EPR_EPT).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)this._EPR.EPR_EPN).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)this._EPR.EPR_GNL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				C1Packet.PayloadToByteArray(gNPayload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += gNPayload.Header.PayloadLength;
				BitConverter.GetBytes((Single)this._EPR.EPR_BN).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)this._EPR.EPR_PN).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)this._EPR.EPR_PVL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				C1Packet.PayloadToByteArray(pVPayload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += pVPayload.Header.PayloadLength;
				BitConverter.GetBytes((Single)this._EPR.EPR_MSGL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(decimal);
				C1Packet.PayloadToByteArray(mSGPayload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += mSGPayload.Header.PayloadLength;
				BitConverter.GetBytes(this._EPR.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += sizeof(UInt32);
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += labelPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// An exception anywhere above leaves payload partly filled and returns false, so
				// callers must check the result before using payload.
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overridden to sets the epr data from the given payload.
		/// </summary>
		/// <param name="payload">SPayload to set the epr data.</param>
		/// <param name="isCopy">default non-copying parameters.</param>
		/// <param name="sendNotifications">send notification.</param>
		/// <returns>Returns whether or not the allocation completed successfully.</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;
			// Only the payload type written by GetPayloadData is decoded; any other type returns
			// false and no field is touched.
			if (payload.Header.PayloadType == 0x0686)
			{
				try
				{
					// With notifications off, every setter below stays silent, and one "EPR" event
					// is raised at the end instead of one event per field.
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					UInt32 payloadIndex = 0;
					// Each number is read as a Single from the start of a 16-byte slot, and then
					// the whole slot is skipped, mirroring GetPayloadData. Every value passes
					// through its setter, so it is clamped to range, and a value off the 0.01 step
					// is dropped while the field keeps its old value.
					this.EPR_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					this.EPR_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					this.EPR_GNL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					// Strings travel as nested payloads. ByteArrayToPayload takes payloadIndex by
					// ref, so no explicit advance follows it. The length field read just before
					// (EPR_GNL) is not used to size the string.
					C1Packet.SPayload gNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					this.EPR_GN = Encoding.UTF8.GetString(gNPayload.Payload);
					this.EPR_BN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					this.EPR_PN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					this.EPR_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					C1Packet.SPayload pVPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					this.EPR_PV = Encoding.UTF8.GetString(pVPayload.Payload);
					this.EPR_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadIndex);
					payloadIndex += sizeof(decimal);
					C1Packet.SPayload mSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					this.EPR_MSG = Encoding.UTF8.GetString(mSGPayload.Payload);
					// With isCopy the stored ID is kept, but the 4 ID bytes are still skipped so
					// that the label is read from the right offset.
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)payloadIndex);
					}
					payloadIndex += sizeof(UInt32);
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					this.Label = Encoding.UTF8.GetString(labelPayload.Payload);
					// The flag is re-enabled before raising the event, otherwise OnPropertyChanged
					// would drop the summary event.
					if (!sendNotifications)
					{
						_SendNotification = true;
						this.OnPropertyChanged("EPR");
					}
				}
				catch
				{
					// On failure the flag is restored so later changes notify again. Fields
					// decoded before the exception keep their new values, and no "EPR" event is
					// raised.
					_SendNotification = true;
					status = false;
				}
			}
			else
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overridden to used to retrieve the configString of the epr block.
		/// </summary>
		/// <param name="configString">Output buffer to populate with the data from the epr block.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Every line starts with "0,<ID>,". For ID 5 and EPR_EPT 12.5 the first line is
			// "0,5,0,0,12.5\r\n".
			string configBeginning = string.Format("{0},{1},", (UInt16)0, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Method overriden to used to retrieve the configString of the epr block.
		/// </summary>
		/// <param name="configBeginning">Beginning of the configuration string.</param>
		/// <param name="configString">Output buffer to populate with the data from the epr block.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends to configString rather than replacing it, writing one CRLF-terminated
			// line per parameter number 0–9. ID and Label get no line of their own. Decimals keep
			// their scale, so a default of 0.000 appears as "0.000". Strings are written as they
			// stand, without quoting.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, this.EPR_EPT);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, this.EPR_EPN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, this.EPR_GNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, this.EPR_GN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, this.EPR_BN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, this.EPR_PN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, this.EPR_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, this.EPR_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, this.EPR_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, this.EPR_MSG);
		}
		
		/// <summary>
		/// Method overriden to used to retrieve the configString of the epr block.
		/// </summary>
		/// <param name="configString">Output buffer to populate with the data from the epr block.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString. ID 5 gives "0,5".
			configString = string.Format("{0},{1}", (UInt16)0, this.ID);
		}
		
		/// <summary>
		/// Method overriden to get the epr NPL interface.
		/// </summary>
		/// <param name="prefix">Prefix.</param>
		/// <param name="subBlockNumber">Sub block number.</param>
		/// <param name="parameterNumber">Parameter number.</param>
		/// <param name="macrostring">Output to retrieve the generated macro string.</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 is handled. For any other sub-block, or a parameter number outside
			// 0–9, macrostring is left unchanged.
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
				case 0:
					// The result is "<prefix>,<value>"; prefix "X" with EPR_EPT 12.5 gives
					// "X,12.5".
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_EPT);
					break;
				case 1:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_EPN);
					break;
				case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_GNL);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, this.EPR_GN);
					break;
				case 4:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_BN);
					break;
				case 5:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_PN);
					break;
				case 6:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_PVL);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, this.EPR_PV);
					break;
				case 8:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_MSGL);
					break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, this.EPR_MSG);
					break;
				default:
					break;
				}
			}
		}
		
		/// <summary>
		/// Method overriden to get the epr payload Length.
		/// </summary>
		/// <param name="payloadLength">Output buffer to calculate the payload length. </param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This sums the fixed widths: 2+4+4+0+4+2+4+0+4+0+0 = 24. Strings count as 0 because
			// their size comes from their length fields, and Label has no term, so the text is
			// always "24".
			UInt32 length = 
				EPR_EPT_MaxParameterSize 
				+ EPR_EPN_MaxParameterSize 
				+ EPR_GNL_MaxParameterSize 
				+ EPR_GN_MaxParameterSize 
				+ EPR_BN_MaxParameterSize 
				+ EPR_PN_MaxParameterSize 
				+ EPR_PVL_MaxParameterSize 
				+ EPR_PV_MaxParameterSize 
				+ EPR_MSGL_MaxParameterSize 
				+ EPR_MSG_MaxParameterSize 
				+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		/// <summary>
		/// Method overriden to used to retrieve the epr command payload.
		/// </summary>
		/// <param name="payload">Output buffer to populate with the data from the epr block.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// This appends to payload. Numeric fields take EPR_*_MaxParameterSize characters each,
			// and each string follows its length field as it stands. The order must match
			// SetEPACommandPayload exactly.
			payload += C1Packet.ConvertNumberToString(
				this.EPR_EPT, 
				EPR_EPT_MaxParameterSize, 
				this.EPR_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(
				this.EPR_EPN, 
				EPR_EPN_MaxParameterSize, 
				this.EPR_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(
				this.EPR_GNL, 
				EPR_GNL_MaxParameterSize, 
				this.EPR_GNL.ToString().Length);
			// The reader finds the next field by EPR_GNL, so the group name length must agree with
			// that field.
			payload += EPR_GN;
			payload += C1Packet.ConvertNumberToString(
				this.EPR_BN, 
				EPR_BN_MaxParameterSize, 
				this.EPR_BN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(
				this.EPR_PN, 
				EPR_PN_MaxParameterSize, 
				this.EPR_PN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(
				this.EPR_PVL, 
				EPR_PVL_MaxParameterSize, 
				this.EPR_PVL.ToString().Length);
			// The reader finds the next field by EPR_PVL, so the value length must agree with that
			// field.
			payload += EPR_PV;
			payload += C1Packet.ConvertNumberToString(
				this.EPR_MSGL, 
				EPR_MSGL_MaxParameterSize, 
				this.EPR_MSGL.ToString().Length);
			// The reader takes EPR_MSGL characters here.
			payload += EPR_MSG;
		}
		
		/// <summary>
		/// Method overriden to used to set the epr command payload.
		/// </summary>
		/// <param name="payload">Input buffer of the epr payload to set the data.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields are read in the order GetEPACommandPayload writes them, and index is passed
			// by ref so each read continues where the last ended. ID and Label are not part of
			// this text and stay unchanged.
			Int32 index = 0;
			this.EPR_EPT = C1Packet.ConvertStringToNumber(payload, ref index, EPR_EPT_MaxParameterSize);
			this.EPR_EPN = C1Packet.ConvertStringToNumber(payload, ref index, EPR_EPN_MaxParameterSize);
			this.EPR_GNL = C1Packet.ConvertStringToNumber(payload, ref index, EPR_GNL_MaxParameterSize);
			Int32 length = 0;
			// The length is read back through the property, so it is the clamped value, or the old
			// value if the setter refused the parsed number. Convert.ToInt32 rounds half to even,
			// so 2.5 gives 2 and 3.5 gives 4.
			length = Convert.ToInt32(this.EPR_GNL);
			// Substring throws if the length is negative or runs past the end of payload. Nothing
			// here catches that, so fields set before the throw keep their new values. Trim
			// removes NUL padding from both ends of the string.
			this.EPR_GN = payload.Substring(
				index, 
				length).Trim(new char[] {'\0'});
			index += length;
			this.EPR_BN = C1Packet.ConvertStringToNumber(payload, ref index, EPR_BN_MaxParameterSize);
			this.EPR_PN = C1Packet.ConvertStringToNumber(payload, ref index, EPR_PN_MaxParameterSize);
			this.EPR_PVL = C1Packet.ConvertStringToNumber(payload, ref index, EPR_PVL_MaxParameterSize);
			// Same as for the group name: the accepted EPR_PVL decides how many characters are
			// taken for EPR_PV.
			length = Convert.ToInt32(this.EPR_PVL);
			this.EPR_PV = payload.Substring(
				index, 
				length).Trim(new char[] {'\0'});
			index += length;
			this.EPR_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, EPR_MSGL_MaxParameterSize);
			// Same as for the group name: the accepted EPR_MSGL decides how many characters are
			// taken for EPR_MSG.
			length = Convert.ToInt32(this.EPR_MSGL);
			this.EPR_MSG = payload.Substring(
				index, 
				length).Trim(new char[] {'\0'});
			index += length;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_ept">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_EPT(decimal epr_ept)
		{
			bool status = true;
			// The test works in thousandths. The value times 1000, rounded to a whole number, must
			// lie in -9000..99000, which is EPR_EPT_Min..EPR_EPT_Max of -9..99. It must also be a
			// multiple of 10, which is a step of 0.01. For example, 12.34 gives 12340 and is
			// accepted, while 12.345 gives 12345 and is rejected. The maximum itself is always
			// accepted.
			if (Convert.ToInt64(epr_ept * 1000) < Convert.ToInt64(new decimal(9000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_ept * 1000) > Convert.ToInt64(new decimal(99000000, 0, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_ept * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_ept != new decimal(99000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_epn">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_EPN(decimal epr_epn)
		{
			bool status = true;
			// Same scheme with a range of -999..9999. The upper literal has a mid word of 2: 2 *
			// 4294967296 + 1409065408 = 9999000000 at scale 3, that is 9999000 thousandths.
			if (Convert.ToInt64(epr_epn * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_epn * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_epn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_epn != new decimal(9999000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_gnl">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_GNL(decimal epr_gnl)
		{
			bool status = true;
			// Same bounds and step as IsValidEPR_EPN: -999..9999 in steps of 0.01.
			if (Convert.ToInt64(epr_gnl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_gnl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_gnl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_gnl != new decimal(9999000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_gn">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_GN(string epr_gn)
		{
			bool status = true;
			// A null string is rejected, so the setter keeps its previous value. A string longer
			// than 8192 characters (EPR_GN_Max) is likewise ignored, not truncated.
			if (epr_gn == null 
				|| epr_gn.Length < 0 
				|| epr_gn.Length > 8192)
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_bn">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_BN(decimal epr_bn)
		{
			bool status = true;
			// Same bounds and step as IsValidEPR_EPN: -999..9999 in steps of 0.01.
			if (Convert.ToInt64(epr_bn * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_bn * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_bn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_bn != new decimal(9999000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_pn">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_PN(decimal epr_pn)
		{
			bool status = true;
			// Same bounds and step as IsValidEPR_EPT: -9..99 in steps of 0.01.
			if (Convert.ToInt64(epr_pn * 1000) < Convert.ToInt64(new decimal(9000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_pn * 1000) > Convert.ToInt64(new decimal(99000000, 0, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_pn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_pn != new decimal(99000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_pvl">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_PVL(decimal epr_pvl)
		{
			bool status = true;
			// Same bounds and step as IsValidEPR_EPN: -999..9999 in steps of 0.01.
			if (Convert.ToInt64(epr_pvl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_pvl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_pvl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_pvl != new decimal(9999000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_pv">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_PV(string epr_pv)
		{
			bool status = true;
			// Null, or more than 8192 characters (EPR_PV_Max), is rejected and the setter keeps
			// the old value.
			if (epr_pv == null 
				|| epr_pv.Length < 0 
				|| epr_pv.Length > 8192)
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_msgl">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_MSGL(decimal epr_msgl)
		{
			bool status = true;
			// Same bounds and step as IsValidEPR_EPN: -999..9999 in steps of 0.01.
			if (Convert.ToInt64(epr_msgl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) 
				|| Convert.ToInt64(epr_msgl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
			{
				status = false;
			}
			else if (Convert.ToInt64(epr_msgl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && epr_msgl != new decimal(9999000, 0, 0, false, 3))
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="epr_msg">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidEPR_MSG(string epr_msg)
		{
			bool status = true;
			// Null, or more than 8192 characters (EPR_MSG_Max), is rejected and the setter keeps
			// the old value.
			if (epr_msg == null 
				|| epr_msg.Length < 0 
				|| epr_msg.Length > 8192)
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="id">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidID(UInt32 id)
		{
			bool status = true;
			// Every UInt32 up to 0xffffff00 (ID_Max) passes; the setter clamps larger values to
			// that limit before this test.
			if (id < 0 || id > 0xffffff00)
			{
				status = false;
			}
			else if (id % 1 != 0 && id != 0xffffff00)
			{
				status = false;
			}
			return status;
		}
		
		/// <summary>
		/// Method overriden to test whether the given value is in the range.
		/// </summary>
		/// <param name="label">Value to test for validity.</param>
		/// <returns>Returns whether the given value is in the range.</returns>
		protected bool IsValidLabel(string label)
		{
			bool status = true;
			// Null, or more than 255 characters (Label_Max), is rejected and the setter keeps the
			// old value.
			if (label == null 
				|| label.Length < 0 
				|| label.Length > 255)
			{
				status = false;
			}
			return status;
		}
		#endregion				
		#region Event Methods
		/// <summary>
		/// PropertyChanged event handler.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Method overridden to call the event handler for the given property.
		/// </summary>
		/// <param name="name">Name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when nobody is subscribed, or while SetPayloadData has suppressed
			// notifications.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
};
