/*
 * Holds the settings of one feedback-elimination object and converts them to and from a type-29
 * C1Packet payload. It also lets callers read or write single settings by numeric property ID once
 * a location path matches. Scalar settings live in a private struct and pass through property
 * setters that clamp to static Min/Max bounds, drop off-step values and raise PropertyChanged.
 * Sixteen CFeedbackNotch children and a CLocationID are nested objects serialized inside the
 * payload. SetPayloadData must read fields in exactly the order GetPayloadData writes them. A
 * shared _SendNotification flag lets bulk payload loads mute per-field events and send one summary
 * event instead.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenneMex
{
	/// <summary>
	/// Every settable scalar follows the same pattern: a struct field, a validating property, and a
	/// region of static metadata whose PropertyID matches a case in GetValue and SetValue. Adding a
	/// field therefore means updating all of these, plus SetDefaultValues, SetValues, Equals,
	/// IsValid and both payload methods, keeping the same order in the two payload methods.
	/// </summary>
	public class CFeedbackElimination : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every scalar setting. The class reads these fields directly when
		/// serializing and comparing, while writes from outside go through the validating property
		/// setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SFeedbackElimination
		{
			public byte FeedbackMode;
			public byte NumberFixedFeedbackNodes;
			public byte FeedbackBandwidth;
			public byte FeedbackDepth;
			public uint ID;
			/// <summary>
			/// Opaque bytes whose setter accepts an array only when its length is at most
			/// FutureDataLength, so the length must be raised before a longer array is assigned.
			/// </summary>
			public byte[] FutureData;
			public uint FutureDataLength;
			public byte FeedbackSetupComplete;
			/// <summary>
			/// Holds 0 or 1; the value 2 passed to the setter is a toggle command and is never
			/// stored.
			/// </summary>
			public byte FeedbackEnable;
			public byte FeedbackRingEnable;
			/// <summary>
			/// Both decimals are written to the payload as 4-byte floats, so only values a float
			/// can hold come back unchanged.
			/// </summary>
			public decimal FeedbackGain;
			public decimal FeedbackElimGainLevel;
			public short FeedbackElimNodes;
			public short FixedNodeCount;
			public short DynamicNodeCount;
		}

		/// <summary>
		/// Mutable struct held by value: setters change its fields in place through this field, so
		/// it must not be copied into a local before writing.
		/// </summary>
		private SFeedbackElimination _FeedbackElimination;
		/// <summary>
		/// Path of ID nodes that addresses this object; GetLocalObject compares it as a prefix of
		/// requested paths and SetLocationNodes rebuilds it.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Exactly sixteen notch slots. The constructor fills every slot, and SetValues, Equals and
		/// both payload methods name indexes 0 through 15 one by one, so changing the count means
		/// editing all of them.
		/// </summary>
		private CFeedbackNotch[] _FeedbackNotch = new CFeedbackNotch[16];
		/// <summary>
		/// Gate read by OnPropertyChanged; SetPayloadData clears it to mute per-field events and
		/// sets it back when it finishes or fails.
		/// </summary>
		bool _SendNotification = true;

		#region Constructor Methods
		/// <summary>
		/// Sets FutureDataLength before allocating FutureData so the array is sized from it (zero
		/// by default). It then creates all sixteen notches before SetDefaultValues, which resets
		/// each one. No handler can be attached yet, so the default assignments raise no events.
		/// SetDefaultValues is virtual, so an override in a derived class runs here before that
		/// class's own constructor body.
		/// </summary>
		public CFeedbackElimination()
		{
			_FeedbackElimination.FutureDataLength = FutureDataLength_Default;
			_FeedbackElimination.FutureData = new byte[_FeedbackElimination.FutureDataLength];

			_FeedbackNotch[0] = new CFeedbackNotch();
			_FeedbackNotch[1] = new CFeedbackNotch();
			_FeedbackNotch[2] = new CFeedbackNotch();
			_FeedbackNotch[3] = new CFeedbackNotch();
			_FeedbackNotch[4] = new CFeedbackNotch();
			_FeedbackNotch[5] = new CFeedbackNotch();
			_FeedbackNotch[6] = new CFeedbackNotch();
			_FeedbackNotch[7] = new CFeedbackNotch();
			_FeedbackNotch[8] = new CFeedbackNotch();
			_FeedbackNotch[9] = new CFeedbackNotch();
			_FeedbackNotch[10] = new CFeedbackNotch();
			_FeedbackNotch[11] = new CFeedbackNotch();
			_FeedbackNotch[12] = new CFeedbackNotch();
			_FeedbackNotch[13] = new CFeedbackNotch();
			_FeedbackNotch[14] = new CFeedbackNotch();
			_FeedbackNotch[15] = new CFeedbackNotch();

			SetDefaultValues();
		}

		/// <summary>
		/// Deep copy: the default constructor builds fresh children, then SetValues copies every
		/// field and gives LocationID and each notch new instances built by their copy
		/// constructors. A null source throws when SetValues reads from it.
		/// </summary>
		public CFeedbackElimination(CFeedbackElimination feedbackelimination)
			: this()
		{
			SetValues(feedbackelimination);
		}

		~CFeedbackElimination()
		{
		}
		#endregion

		#region Public Properties
		public byte FeedbackMode {
			get {
				return _FeedbackElimination.FeedbackMode;
			}
			// Out-of-range input is clamped rather than rejected, so 7 becomes 1. The validity
			// check then only screens off-step values, and a rejected value leaves the old one in
			// place without an event. The other clamped setters below work the same way.
			set {
				byte input = value;
				if (input > FeedbackMode_Max)
					input = FeedbackMode_Max;
				if (input < FeedbackMode_Min)
					input = FeedbackMode_Min;
				if (IsValidFeedbackMode(input)) {
					_FeedbackElimination.FeedbackMode = input;
					OnPropertyChanged("FeedbackMode");
				}
			}
		}

		public byte NumberFixedFeedbackNodes {
			get {
				return _FeedbackElimination.NumberFixedFeedbackNodes;
			}
			// With bounds 0 to 24 and step 1, every clamped value passes, so 30 is stored as 24
			// and raises a change event.
			set {
				byte input = value;
				if (input > NumberFixedFeedbackNodes_Max)
					input = NumberFixedFeedbackNodes_Max;
				if (input < NumberFixedFeedbackNodes_Min)
					input = NumberFixedFeedbackNodes_Min;
				if (IsValidNumberFixedFeedbackNodes(input)) {
					_FeedbackElimination.NumberFixedFeedbackNodes = input;
					OnPropertyChanged("NumberFixedFeedbackNodes");
				}
			}
		}

		public byte FeedbackBandwidth {
			get {
				return _FeedbackElimination.FeedbackBandwidth;
			}
			// Bounds 5 to 10 with step 5 leave only 5 and 10 valid. Input 0 or 1 is raised to 5
			// and stored, and 12 is lowered to 10. Input 7 stays 7, fails the step check because
			// (7-5)%5 is 2, and is ignored.
			set {
				byte input = value;
				if (input > FeedbackBandwidth_Max)
					input = FeedbackBandwidth_Max;
				if (input < FeedbackBandwidth_Min)
					input = FeedbackBandwidth_Min;
				if (IsValidFeedbackBandwidth(input)) {
					_FeedbackElimination.FeedbackBandwidth = input;
					OnPropertyChanged("FeedbackBandwidth");
				}
			}
		}

		public byte FeedbackDepth {
			get {
				return _FeedbackElimination.FeedbackDepth;
			}
			// Only 0 or 1 can be stored; anything above 1 is clamped to 1.
			set {
				byte input = value;
				if (input > FeedbackDepth_Max)
					input = FeedbackDepth_Max;
				if (input < FeedbackDepth_Min)
					input = FeedbackDepth_Min;
				if (IsValidFeedbackDepth(input)) {
					_FeedbackElimination.FeedbackDepth = input;
					OnPropertyChanged("FeedbackDepth");
				}
			}
		}

		public uint ID {
			get {
				return _FeedbackElimination.ID;
			}
			// Every uint passes both the clamp and the check, so any ID is stored.
			// SetLocationNodes copies the current ID into the node it appends, so set the ID
			// before building the location.
			set {
				uint input = value;
				if (input > ID_Max)
					input = ID_Max;
				if (input < ID_Min)
					input = ID_Min;
				if (IsValidID(input)) {
					_FeedbackElimination.ID = input;
					OnPropertyChanged("ID");
				}
			}
		}

		public byte[] FutureData {
			get {
				return _FeedbackElimination.FutureData;
			}
			// Not clamped. An array longer than the current FutureDataLength or FutureData_Max is
			// dropped without an event, and a null array throws NullReferenceException inside
			// IsValidFutureData. The array is stored by reference, so later changes the caller
			// makes to it show through.
			set {
				byte[] input = value;
				if (IsValidFutureData(input)) {
					_FeedbackElimination.FutureData = input;
					OnPropertyChanged("FutureData");
				}
			}
		}

		public uint FutureDataLength {
			get {
				return _FeedbackElimination.FutureDataLength;
			}
			// Lowering the length does not trim FutureData; it only tightens the check applied to
			// the next FutureData assignment.
			set {
				uint input = value;
				if (input > FutureDataLength_Max)
					input = FutureDataLength_Max;
				if (input < FutureDataLength_Min)
					input = FutureDataLength_Min;
				if (IsValidFutureDataLength(input)) {
					_FeedbackElimination.FutureDataLength = input;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		public byte FeedbackSetupComplete {
			get {
				return _FeedbackElimination.FeedbackSetupComplete;
			}
			// Clamped to 0..2 with step 1, so 5 is stored as 2.
			set {
				byte input = value;
				if (input > FeedbackSetupComplete_Max)
					input = FeedbackSetupComplete_Max;
				if (input < FeedbackSetupComplete_Min)
					input = FeedbackSetupComplete_Min;
				if (IsValidFeedbackSetupComplete(input)) {
					_FeedbackElimination.FeedbackSetupComplete = input;
					OnPropertyChanged("FeedbackSetupComplete");
				}
			}
		}

		public byte FeedbackEnable {
			get {
				return _FeedbackElimination.FeedbackEnable;
			}
			// No clamping here: values above 2 fail the check and are dropped. A value of 2 flips
			// the stored state, so 0 becomes 1 and 1 becomes 0, and the event reports the result.
			// Values 0 and 1 are stored as given.
			set {
				if (IsValidFeedbackEnable(value)) {
					if (value == 2) {
						if (_FeedbackElimination.FeedbackEnable == 0)
							_FeedbackElimination.FeedbackEnable += 1;
						else
							_FeedbackElimination.FeedbackEnable -= 1;
					} else {
						_FeedbackElimination.FeedbackEnable = value;
					}
					OnPropertyChanged("FeedbackEnable");
				}
			}
		}

		public byte FeedbackRingEnable {
			get {
				return _FeedbackElimination.FeedbackRingEnable;
			}
			// Same toggle rule as FeedbackEnable: 2 flips between 0 and 1 and is itself never
			// stored.
			set {
				if (IsValidFeedbackRingEnable(value)) {
					if (value == 2) {
						if (_FeedbackElimination.FeedbackRingEnable == 0)
							_FeedbackElimination.FeedbackRingEnable += 1;
						else
							_FeedbackElimination.FeedbackRingEnable -= 1;
					} else {
						_FeedbackElimination.FeedbackRingEnable = value;
					}
					OnPropertyChanged("FeedbackRingEnable");
				}
			}
		}

		public decimal FeedbackGain {
			get {
				return _FeedbackElimination.FeedbackGain;
			}
			// Clamped to 0..8, then the value must land on a 0.5 step. So 9 is stored as 8, 3.5
			// passes because 3500 % 500 is 0, and 3.2 is dropped because 3200 % 500 is 200.
			set {
				decimal input = value;
				if (input > FeedbackGain_Max)
					input = FeedbackGain_Max;
				if (input < FeedbackGain_Min)
					input = FeedbackGain_Min;
				if (IsValidFeedbackGain(input)) {
					_FeedbackElimination.FeedbackGain = input;
					OnPropertyChanged("FeedbackGain");
				}
			}
		}

		public decimal FeedbackElimGainLevel {
			get {
				return _FeedbackElimination.FeedbackElimGainLevel;
			}
			// Clamped to -90..20 in steps of 0.1. So -95 is stored as -90, and -12.35 is dropped
			// because -12350 % 100 leaves -50.
			set {
				decimal input = value;
				if (input > FeedbackElimGainLevel_Max)
					input = FeedbackElimGainLevel_Max;
				if (input < FeedbackElimGainLevel_Min)
					input = FeedbackElimGainLevel_Min;
				if (IsValidFeedbackElimGainLevel(input)) {
					_FeedbackElimination.FeedbackElimGainLevel = input;
					OnPropertyChanged("FeedbackElimGainLevel");
				}
			}
		}

		public short FeedbackElimNodes {
			get {
				return _FeedbackElimination.FeedbackElimNodes;
			}
			// All three node-count properties share the 0..24 range with step 1, so clamping alone
			// decides the stored value.
			set {
				short input = value;
				if (input > FeedbackElimNodes_Max)
					input = FeedbackElimNodes_Max;
				if (input < FeedbackElimNodes_Min)
					input = FeedbackElimNodes_Min;
				if (IsValidFeedbackElimNodes(input)) {
					_FeedbackElimination.FeedbackElimNodes = input;
					OnPropertyChanged("FeedbackElimNodes");
				}
			}
		}

		public short FixedNodeCount {
			get {
				return _FeedbackElimination.FixedNodeCount;
			}
			// FixedNodeCount defaults to 10, while FeedbackElimNodes and DynamicNodeCount default
			// to 0. This setter does not check the counts against each other.
			set {
				short input = value;
				if (input > FixedNodeCount_Max)
					input = FixedNodeCount_Max;
				if (input < FixedNodeCount_Min)
					input = FixedNodeCount_Min;
				if (IsValidFixedNodeCount(input)) {
					_FeedbackElimination.FixedNodeCount = input;
					OnPropertyChanged("FixedNodeCount");
				}
			}
		}

		public short DynamicNodeCount {
			get {
				return _FeedbackElimination.DynamicNodeCount;
			}
			// A negative short such as -3 is raised to 0 and stored.
			set {
				short input = value;
				if (input > DynamicNodeCount_Max)
					input = DynamicNodeCount_Max;
				if (input < DynamicNodeCount_Min)
					input = DynamicNodeCount_Min;
				if (IsValidDynamicNodeCount(input)) {
					_FeedbackElimination.DynamicNodeCount = input;
					OnPropertyChanged("DynamicNodeCount");
				}
			}
		}

		public CLocationID LocationID {
			get {
				return _LocationID;
			}
			// Stores the reference it is given and raises no PropertyChanged; SetValues passes a
			// new instance, so two objects do not share one path.
			set {
				_LocationID = value;
			}
		}

		public CFeedbackNotch[] FeedbackNotch {
			// Returns the live array, so writing to its elements, as SetValues does, replaces
			// notches without going through the setter.
			get { 
				return _FeedbackNotch; 
			}
			// Allocates a fresh array of the current length (16) and copies the given elements
			// into it. A shorter array leaves the trailing slots null, a longer one makes CopyTo
			// throw ArgumentException, and a null value throws.
			set { 
				_FeedbackNotch = new CFeedbackNotch[_FeedbackNotch.Length];
				value.CopyTo(_FeedbackNotch, 0); 
			}
		}

		/// <summary>
		/// Returns the live notch for index 0..15 and null for any larger index.
		/// </summary>
		public CFeedbackNotch GetFeedbackNotch(uint index)
		{
			CFeedbackNotch temp = null;
			if (index >= 0 && index < _FeedbackNotch.Length) {
				temp = _FeedbackNotch[index];
			}
			return temp;
		}

		/// <summary>
		/// Stores the given reference, which may be null, and returns false without any change when
		/// the index is 16 or more. A null slot later makes Equals throw, and it makes
		/// GetPayloadData and SetPayloadData return false.
		/// </summary>
		public bool SetFeedbackNotch(uint index, CFeedbackNotch feedbacknotch)
		{
			bool rval = false;
			if (index >= 0 && index < _FeedbackNotch.Length) {
				_FeedbackNotch[index] = feedbacknotch;
				rval = true;
			}
			return rval;
		}
		#endregion

		#region FeedbackMode Property
		public static byte FeedbackMode_Max {
			get {
				return 1;
			}
		}

		public static byte FeedbackMode_Min {
			get {
				return 0;
			}
		}

		public static byte FeedbackMode_Default {
			get {
				return 0;
			}
		}

		public static byte FeedbackMode_Increment {
			get {
				return 1;
			}
		}

		public static byte FeedbackMode_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackMode_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackMode_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackMode_Description {
			get {
				return "FeedbackMode will set the feedback mode. 0 = Voice, 1 = Music.";
			}
		}

		/// <summary>
		/// These PropertyID values are repeated as literal case labels in GetValue and SetValue, so
		/// changing one here means changing both switches.
		/// </summary>
		public static uint FeedbackMode_PropertyID {
			get {
				return 85;
			}
		}
		#endregion

		#region NumberFixedFeedbackNodes Property
		public static byte NumberFixedFeedbackNodes_Max {
			get {
				return 24;
			}
		}

		public static byte NumberFixedFeedbackNodes_Min {
			get {
				return 0;
			}
		}

		public static byte NumberFixedFeedbackNodes_Default {
			get {
				return 10;
			}
		}

		public static byte NumberFixedFeedbackNodes_Increment {
			get {
				return 1;
			}
		}

		public static byte NumberFixedFeedbackNodes_Precision {
			get {
				return 1;
			}
		}

		public static bool NumberFixedFeedbackNodes_ReadOnly {
			get {
				return false;
			}
		}

		public static uint NumberFixedFeedbackNodes_ArrayCount {
			get {
				return 0;
			}
		}

		public static string NumberFixedFeedbackNodes_Description {
			get {
				return "NumberFixedFeedbackNodes will set the number of fixed nodes for feedback elimination.";
			}
		}

		public static uint NumberFixedFeedbackNodes_PropertyID {
			get {
				return 86;
			}
		}
		#endregion

		#region FeedbackBandwidth Property
		public static byte FeedbackBandwidth_Max {
			get {
				return 10;
			}
		}

		public static byte FeedbackBandwidth_Min {
			get {
				return 5;
			}
		}

		public static byte FeedbackBandwidth_Default {
			get {
				return 5;
			}
		}

		/// <summary>
		/// With Min 5 and Increment 5, the step check accepts only 5 and 10.
		/// </summary>
		public static byte FeedbackBandwidth_Increment {
			get {
				return 5;
			}
		}

		public static byte FeedbackBandwidth_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackBandwidth_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackBandwidth_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackBandwidth_Description {
			get {
				return "FeedbackBandwidth sets the filter bandwidth of the notch filter (Q). 0 = five, 1 = ten.";
			}
		}

		public static uint FeedbackBandwidth_PropertyID {
			get {
				return 87;
			}
		}
		#endregion

		#region FeedbackDepth Property
		public static byte FeedbackDepth_Max {
			get {
				return 1;
			}
		}

		public static byte FeedbackDepth_Min {
			get {
				return 0;
			}
		}

		public static byte FeedbackDepth_Default {
			get {
				return 0;
			}
		}

		public static byte FeedbackDepth_Increment {
			get {
				return 1;
			}
		}

		public static byte FeedbackDepth_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackDepth_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackDepth_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackDepth_Description {
			get {
				return "FeedbackDepth sets the operation of a fixed filter node to be either locked or unlocked. In locked mode, the fixed filter?s depth will remain the same after all the fixed filters are placed. In unlocked mode, the fixed filter?s depth can be modified anytime until the maximum depth is achieved. 0 = unlocked, 1 = locked";
			}
		}

		public static uint FeedbackDepth_PropertyID {
			get {
				return 88;
			}
		}
		#endregion

		#region ID Property
		/// <summary>
		/// The full uint range makes IsValidID accept every value.
		/// </summary>
		public static uint ID_Max {
			get {
				return UInt32.MaxValue;
			}
		}

		public static uint ID_Min {
			get {
				return 0;
			}
		}

		public static uint ID_Default {
			get {
				return 0;
			}
		}

		public static uint ID_Increment {
			get {
				return 1;
			}
		}

		public static byte ID_Precision {
			get {
				return 1;
			}
		}

		public static bool ID_ReadOnly {
			get {
				return false;
			}
		}

		public static uint ID_ArrayCount {
			get {
				return 0;
			}
		}

		public static string ID_Description {
			get {
				return "ID is a value that will uniquely identify an object.";
			}
		}

		public static uint ID_PropertyID {
			get {
				return 154;
			}
		}

		#endregion

		#region FutureData Property
		/// <summary>
		/// IsValidFutureData compares an array's length against this cap of 0x01400000 (20,971,520)
		/// bytes; FutureDataLength_Max uses the same limit.
		/// </summary>
		public static uint FutureData_Max {
			get {
				return 0x01400000;
			}
		}

		public static uint FutureData_Min {
			get {
				return 0;
			}
		}

		public static uint FutureData_Default {
			get {
				return 0;
			}
		}

		public static uint FutureData_Increment {
			get {
				return 1;
			}
		}

		public static byte FutureData_Precision {
			get {
				return 1;
			}
		}

		public static bool FutureData_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FutureData_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FutureData_Description {
			get {
				return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
			}
		}

		public static uint FutureData_PropertyID {
			get {
				return 203;
			}
		}

		#endregion

		#region FutureDataLength Property
		public static uint FutureDataLength_Max {
			get {
				return 0x01400000;
			}
		}

		public static uint FutureDataLength_Min {
			get {
				return 0;
			}
		}

		public static uint FutureDataLength_Default {
			get {
				return 0;
			}
		}

		public static uint FutureDataLength_Increment {
			get {
				return 1;
			}
		}

		public static byte FutureDataLength_Precision {
			get {
				return 1;
			}
		}

		public static bool FutureDataLength_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FutureDataLength_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FutureDataLength_Description {
			get {
				return "FutureDataLength is the length of the data that is contained within FutureData.";
			}
		}

		public static uint FutureDataLength_PropertyID {
			get {
				return 204;
			}
		}

		#endregion

		#region FeedbackSetupComplete Property
		public static byte FeedbackSetupComplete_Max {
			get {
				return 2;
			}
		}

		public static byte FeedbackSetupComplete_Min {
			get {
				return 0;
			}
		}

		public static byte FeedbackSetupComplete_Default {
			get {
				return 0;
			}
		}

		public static byte FeedbackSetupComplete_Increment {
			get {
				return 1;
			}
		}

		public static byte FeedbackSetupComplete_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackSetupComplete_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackSetupComplete_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackSetupComplete_Description {
			get {
				return "FeedbackSetupComplete will show the state of the feedback setup. 0=off/not running, 1=running, 2=complete.";
			}
		}

		public static uint FeedbackSetupComplete_PropertyID {
			get {
				return 225;
			}
		}
		#endregion

		#region FeedbackEnable Property
		/// <summary>
		/// Max is 2 so that the toggle command passes IsValidFeedbackEnable; the stored state stays
		/// 0 or 1.
		/// </summary>
		public static byte FeedbackEnable_Max {
			get {
				return 2;
			}
		}

		public static byte FeedbackEnable_Min {
			get {
				return 0;
			}
		}

		public static byte FeedbackEnable_Default {
			get {
				return 0;
			}
		}

		public static byte FeedbackEnable_Increment {
			get {
				return 1;
			}
		}

		public static byte FeedbackEnable_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackEnable_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackEnable_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackEnable_Description {
			get {
				return "FeedbackEnable will enable the feedback elimination process.";
			}
		}

		public static uint FeedbackEnable_PropertyID {
			get {
				return 65615;
			}
		}
		#endregion

		#region FeedbackRingEnable Property
		public static byte FeedbackRingEnable_Max {
			get {
				return 2;
			}
		}

		public static byte FeedbackRingEnable_Min {
			get {
				return 0;
			}
		}

		public static byte FeedbackRingEnable_Default {
			get {
				return 0;
			}
		}

		public static byte FeedbackRingEnable_Increment {
			get {
				return 1;
			}
		}

		public static byte FeedbackRingEnable_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackRingEnable_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackRingEnable_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackRingEnable_Description {
			get {
				return "This command enables the Ring Elimination Mode on the feedback eliminator. 0 = off, 1 = on, 2 = toggle (used in commands only).";
			}
		}

		public static uint FeedbackRingEnable_PropertyID {
			get {
				return 65616;
			}
		}
		#endregion

		#region FeedbackGain Property
		/// <summary>
		/// Validation multiplies Min, Max and Increment by 1000 and rounds to Int64, so these
		/// decimals should have at most three decimal places.
		/// </summary>
		public static decimal FeedbackGain_Max {
			get {
				return 8.000M;
			}
		}

		public static decimal FeedbackGain_Min {
			get {
				return 0.000M;
			}
		}

		public static decimal FeedbackGain_Default {
			get {
				return 3.000M;
			}
		}

		public static decimal FeedbackGain_Increment {
			get {
				return 0.500M;
			}
		}

		public static byte FeedbackGain_Precision {
			get {
				return 2;
			}
		}

		public static bool FeedbackGain_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackGain_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackGain_Description {
			get {
				return "FeedbackGain sets the target gain for auto setup in feedback cancellation";
			}
		}

		public static uint FeedbackGain_PropertyID {
			get {
				return 65617;
			}
		}
		#endregion

		#region FeedbackElimGainLevel Property
		public static decimal FeedbackElimGainLevel_Max {
			get {
				return 20.000M;
			}
		}

		public static decimal FeedbackElimGainLevel_Min {
			get {
				return -90.000M;
			}
		}

		public static decimal FeedbackElimGainLevel_Default {
			get {
				return 0.000M;
			}
		}

		public static decimal FeedbackElimGainLevel_Increment {
			get {
				return 0.100M;
			}
		}

		public static byte FeedbackElimGainLevel_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackElimGainLevel_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackElimGainLevel_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackElimGainLevel_Description {
			get {
				return "Feedback Gain Level";
			}
		}

		public static uint FeedbackElimGainLevel_PropertyID {
			get {
				return 65949;
			}
		}

		#endregion

		#region FeedbackElimNodes Property
		public static short FeedbackElimNodes_Max {
			get {
				return 24;
			}
		}

		public static short FeedbackElimNodes_Min {
			get {
				return 0;
			}
		}

		public static short FeedbackElimNodes_Default {
			get {
				return 0;
			}
		}

		public static short FeedbackElimNodes_Increment {
			get {
				return 1;
			}
		}

		public static byte FeedbackElimNodes_Precision {
			get {
				return 1;
			}
		}

		public static bool FeedbackElimNodes_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FeedbackElimNodes_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FeedbackElimNodes_Description {
			get {
				return "Feedback Elimination Nodes";
			}
		}

		public static uint FeedbackElimNodes_PropertyID {
			get {
				return 65950;
			}
		}
		#endregion

		#region FixedNodeCount Property
		public static short FixedNodeCount_Max {
			get {
				return 24;
			}
		}

		public static short FixedNodeCount_Min {
			get {
				return 0;
			}
		}

		public static short FixedNodeCount_Default {
			get {
				return 10;
			}
		}

		public static short FixedNodeCount_Increment {
			get {
				return 1;
			}
		}

		public static byte FixedNodeCount_Precision {
			get {
				return 1;
			}
		}

		public static bool FixedNodeCount_ReadOnly {
			get {
				return false;
			}
		}

		public static uint FixedNodeCount_ArrayCount {
			get {
				return 0;
			}
		}

		public static string FixedNodeCount_Description {
			get {
				return "Fixed Node Count";
			}
		}

		public static uint FixedNodeCount_PropertyID {
			get {
				return 65951;
			}
		}
		#endregion

		#region DynamicNodeCount Property
		public static short DynamicNodeCount_Max {
			get {
				return 24;
			}
		}

		public static short DynamicNodeCount_Min {
			get {
				return 0;
			}
		}

		public static short DynamicNodeCount_Default {
			get {
				return 0;
			}
		}

		public static short DynamicNodeCount_Increment {
			get {
				return 1;
			}
		}

		public static byte DynamicNodeCount_Precision {
			get {
				return 1;
			}
		}

		public static bool DynamicNodeCount_ReadOnly {
			get {
				return false;
			}
		}

		public static uint DynamicNodeCount_ArrayCount {
			get {
				return 0;
			}
		}

		public static string DynamicNodeCount_Description {
			get {
				return "Dynamic Node Count";
			}
		}

		public static uint DynamicNodeCount_PropertyID {
			get {
				return 65952;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Resets through the validating setters, so each default must itself pass its check, and
		/// each setter raises PropertyChanged when a handler is attached. Notch slots that were set
		/// to null are recreated before being reset, so the array ends with sixteen default
		/// notches.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FeedbackMode = FeedbackMode_Default;
			NumberFixedFeedbackNodes = NumberFixedFeedbackNodes_Default;
			FeedbackBandwidth = FeedbackBandwidth_Default;
			FeedbackDepth = FeedbackDepth_Default;
			ID = ID_Default;
			// An empty array passes against any FutureDataLength, so clearing FutureData before
			// resetting the length always succeeds.
			FutureData = new byte[0];
			FutureDataLength = FutureDataLength_Default;
			FeedbackSetupComplete = FeedbackSetupComplete_Default;
			FeedbackEnable = FeedbackEnable_Default;
			FeedbackRingEnable = FeedbackRingEnable_Default;
			FeedbackGain = FeedbackGain_Default;
			FeedbackElimGainLevel = FeedbackElimGainLevel_Default;
			FeedbackElimNodes = FeedbackElimNodes_Default;
			FixedNodeCount = FixedNodeCount_Default;
			DynamicNodeCount = DynamicNodeCount_Default;

			// Resets the existing LocationID in place rather than replacing the object.
			LocationID.SetDefaultValues();

			if (_FeedbackNotch[0] == null)
				_FeedbackNotch[0] = new CFeedbackNotch();
			_FeedbackNotch[0].SetDefaultValues();

			if (_FeedbackNotch[1] == null)
				_FeedbackNotch[1] = new CFeedbackNotch();
			_FeedbackNotch[1].SetDefaultValues();

			if (_FeedbackNotch[2] == null)
				_FeedbackNotch[2] = new CFeedbackNotch();
			_FeedbackNotch[2].SetDefaultValues();

			if (_FeedbackNotch[3] == null)
				_FeedbackNotch[3] = new CFeedbackNotch();
			_FeedbackNotch[3].SetDefaultValues();

			if (_FeedbackNotch[4] == null)
				_FeedbackNotch[4] = new CFeedbackNotch();
			_FeedbackNotch[4].SetDefaultValues();

			if (_FeedbackNotch[5] == null)
				_FeedbackNotch[5] = new CFeedbackNotch();
			_FeedbackNotch[5].SetDefaultValues();

			if (_FeedbackNotch[6] == null)
				_FeedbackNotch[6] = new CFeedbackNotch();
			_FeedbackNotch[6].SetDefaultValues();

			if (_FeedbackNotch[7] == null)
				_FeedbackNotch[7] = new CFeedbackNotch();
			_FeedbackNotch[7].SetDefaultValues();

			if (_FeedbackNotch[8] == null)
				_FeedbackNotch[8] = new CFeedbackNotch();
			_FeedbackNotch[8].SetDefaultValues();

			if (_FeedbackNotch[9] == null)
				_FeedbackNotch[9] = new CFeedbackNotch();
			_FeedbackNotch[9].SetDefaultValues();

			if (_FeedbackNotch[10] == null)
				_FeedbackNotch[10] = new CFeedbackNotch();
			_FeedbackNotch[10].SetDefaultValues();

			if (_FeedbackNotch[11] == null)
				_FeedbackNotch[11] = new CFeedbackNotch();
			_FeedbackNotch[11].SetDefaultValues();

			if (_FeedbackNotch[12] == null)
				_FeedbackNotch[12] = new CFeedbackNotch();
			_FeedbackNotch[12].SetDefaultValues();

			if (_FeedbackNotch[13] == null)
				_FeedbackNotch[13] = new CFeedbackNotch();
			_FeedbackNotch[13].SetDefaultValues();

			if (_FeedbackNotch[14] == null)
				_FeedbackNotch[14] = new CFeedbackNotch();
			_FeedbackNotch[14].SetDefaultValues();

			if (_FeedbackNotch[15] == null)
				_FeedbackNotch[15] = new CFeedbackNotch();
			_FeedbackNotch[15].SetDefaultValues();
		}

		/// <summary>
		/// Copies every scalar through its property setter, so the scalar setters each raise their
		/// own event. LocationID and each notch receive new instances built by their copy
		/// constructors, not the source's references.
		/// </summary>
		public void SetValues(CFeedbackElimination feedbackelimination)
		{
			FeedbackMode = feedbackelimination.FeedbackMode;
			NumberFixedFeedbackNodes = feedbackelimination.NumberFixedFeedbackNodes;
			FeedbackBandwidth = feedbackelimination.FeedbackBandwidth;
			FeedbackDepth = feedbackelimination.FeedbackDepth;
			ID = feedbackelimination.ID;
			// Writes the struct field directly because the FutureData setter would reject an array
			// longer than this object's current FutureDataLength, and that length is only copied
			// afterwards. No event is raised for FutureData.
			_FeedbackElimination.FutureData = new byte [feedbackelimination.FutureData.Length];
			// The getter now returns the freshly allocated array, which CopyTo fills with the
			// source bytes.
			feedbackelimination.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = feedbackelimination.FutureDataLength;
			FeedbackSetupComplete = feedbackelimination.FeedbackSetupComplete;
			FeedbackEnable = feedbackelimination.FeedbackEnable;
			FeedbackRingEnable = feedbackelimination.FeedbackRingEnable;
			FeedbackGain = feedbackelimination.FeedbackGain;
			FeedbackElimGainLevel = feedbackelimination.FeedbackElimGainLevel;
			FeedbackElimNodes = feedbackelimination.FeedbackElimNodes;
			FixedNodeCount = feedbackelimination.FixedNodeCount;
			DynamicNodeCount = feedbackelimination.DynamicNodeCount;
			LocationID = new CLocationID(feedbackelimination.LocationID);
			// Assigns into the live array through the getter; each slot gets a new instance built
			// from the source notch at the same index.
			FeedbackNotch[0] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[0]);
			FeedbackNotch[1] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[1]);
			FeedbackNotch[2] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[2]);
			FeedbackNotch[3] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[3]);
			FeedbackNotch[4] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[4]);
			FeedbackNotch[5] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[5]);
			FeedbackNotch[6] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[6]);
			FeedbackNotch[7] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[7]);
			FeedbackNotch[8] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[8]);
			FeedbackNotch[9] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[9]);
			FeedbackNotch[10] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[10]);
			FeedbackNotch[11] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[11]);
			FeedbackNotch[12] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[12]);
			FeedbackNotch[13] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[13]);
			FeedbackNotch[14] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[14]);
			FeedbackNotch[15] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[15]);
		}

		/// <summary>
		/// Compares every struct field, the location path and all sixteen notches. FutureData is
		/// covered only through FutureDataLength, not byte by byte. A null or
		/// non-CFeedbackElimination argument returns false, and a null notch slot on this object
		/// throws.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CFeedbackElimination &&
				_FeedbackElimination.FeedbackMode == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackMode &&
				_FeedbackElimination.NumberFixedFeedbackNodes == ((CFeedbackElimination)other)._FeedbackElimination.NumberFixedFeedbackNodes &&
				_FeedbackElimination.FeedbackBandwidth == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackBandwidth &&
				_FeedbackElimination.FeedbackDepth == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackDepth &&
				_FeedbackElimination.ID == ((CFeedbackElimination)other)._FeedbackElimination.ID &&
				_FeedbackElimination.FutureDataLength == ((CFeedbackElimination)other)._FeedbackElimination.FutureDataLength &&
				_FeedbackElimination.FeedbackSetupComplete == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackSetupComplete &&
				_FeedbackElimination.FeedbackEnable == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackEnable &&
				_FeedbackElimination.FeedbackRingEnable == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackRingEnable &&
				_FeedbackElimination.FeedbackGain == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackGain &&
				_FeedbackElimination.FeedbackElimGainLevel == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackElimGainLevel &&
				_FeedbackElimination.FeedbackElimNodes == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackElimNodes &&
				_FeedbackElimination.FixedNodeCount == ((CFeedbackElimination)other)._FeedbackElimination.FixedNodeCount &&
				_FeedbackElimination.DynamicNodeCount == ((CFeedbackElimination)other)._FeedbackElimination.DynamicNodeCount &&
				_LocationID.Equals(((CFeedbackElimination)other)._LocationID) &&
				_FeedbackNotch[0].Equals(((CFeedbackElimination)other)._FeedbackNotch[0]) &&
				_FeedbackNotch[1].Equals(((CFeedbackElimination)other)._FeedbackNotch[1]) &&
				_FeedbackNotch[2].Equals(((CFeedbackElimination)other)._FeedbackNotch[2]) &&
				_FeedbackNotch[3].Equals(((CFeedbackElimination)other)._FeedbackNotch[3]) &&
				_FeedbackNotch[4].Equals(((CFeedbackElimination)other)._FeedbackNotch[4]) &&
				_FeedbackNotch[5].Equals(((CFeedbackElimination)other)._FeedbackNotch[5]) &&
				_FeedbackNotch[6].Equals(((CFeedbackElimination)other)._FeedbackNotch[6]) &&
				_FeedbackNotch[7].Equals(((CFeedbackElimination)other)._FeedbackNotch[7]) &&
				_FeedbackNotch[8].Equals(((CFeedbackElimination)other)._FeedbackNotch[8]) &&
				_FeedbackNotch[9].Equals(((CFeedbackElimination)other)._FeedbackNotch[9]) &&
				_FeedbackNotch[10].Equals(((CFeedbackElimination)other)._FeedbackNotch[10]) &&
				_FeedbackNotch[11].Equals(((CFeedbackElimination)other)._FeedbackNotch[11]) &&
				_FeedbackNotch[12].Equals(((CFeedbackElimination)other)._FeedbackNotch[12]) &&
				_FeedbackNotch[13].Equals(((CFeedbackElimination)other)._FeedbackNotch[13]) &&
				_FeedbackNotch[14].Equals(((CFeedbackElimination)other)._FeedbackNotch[14]) &&
				_FeedbackNotch[15].Equals(((CFeedbackElimination)other)._FeedbackNotch[15])
			);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true when any single field passes
			// its check, and evaluation stops at the first one that passes.
			return (
				IsValidFeedbackMode(_FeedbackElimination.FeedbackMode) ||
				IsValidNumberFixedFeedbackNodes(_FeedbackElimination.NumberFixedFeedbackNodes) ||
				IsValidFeedbackBandwidth(_FeedbackElimination.FeedbackBandwidth) ||
				IsValidFeedbackDepth(_FeedbackElimination.FeedbackDepth) ||
				IsValidID(_FeedbackElimination.ID) ||
				IsValidFutureData(_FeedbackElimination.FutureData) ||
				IsValidFutureDataLength(_FeedbackElimination.FutureDataLength) ||
				IsValidFeedbackSetupComplete(_FeedbackElimination.FeedbackSetupComplete) ||
				IsValidFeedbackEnable(_FeedbackElimination.FeedbackEnable) ||
				IsValidFeedbackRingEnable(_FeedbackElimination.FeedbackRingEnable) ||
				IsValidFeedbackGain(_FeedbackElimination.FeedbackGain) ||
				IsValidFeedbackElimGainLevel(_FeedbackElimination.FeedbackElimGainLevel) ||
				IsValidFeedbackElimNodes(_FeedbackElimination.FeedbackElimNodes) ||
				IsValidFixedNodeCount(_FeedbackElimination.FixedNodeCount) ||
				IsValidDynamicNodeCount(_FeedbackElimination.DynamicNodeCount)
			);
		}

		/// <summary>
		/// Builds a type-29 payload whose field order SetPayloadData reads back. The nested objects
		/// (future data, location path and sixteen notches) are serialized first so that their
		/// lengths can size the buffer, and each is then copied in as its own block. Any exception,
		/// such as a null notch slot, leaves success false and the payload possibly half built.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// Type 29 is the value SetPayloadData requires and the type SetLocationNodes gives to
			// the node it appends.
			C1Packet.InitPayload(out payload, 29, 7);
			try {
				C1Packet.SPayload FutureDataPayload;
				// Future data travels as its own nested payload; its Header.PayloadLength is read
				// below to size the buffer and advance the offset.
				C1Packet.InitPayload(out FutureDataPayload, 9, 1);
				FutureDataPayload.Payload = _FeedbackElimination.FutureData;
				C1Packet.CalculatePayloadLength(ref FutureDataPayload);
				C1Packet.SPayload LocationIDPayload;
				_LocationID.GetPayloadData(out LocationIDPayload);
				C1Packet.SPayload FeedbackNotch0Payload;
				_FeedbackNotch[0].GetPayloadData(out FeedbackNotch0Payload);
				C1Packet.SPayload FeedbackNotch1Payload;
				_FeedbackNotch[1].GetPayloadData(out FeedbackNotch1Payload);
				C1Packet.SPayload FeedbackNotch2Payload;
				_FeedbackNotch[2].GetPayloadData(out FeedbackNotch2Payload);
				C1Packet.SPayload FeedbackNotch3Payload;
				_FeedbackNotch[3].GetPayloadData(out FeedbackNotch3Payload);
				C1Packet.SPayload FeedbackNotch4Payload;
				_FeedbackNotch[4].GetPayloadData(out FeedbackNotch4Payload);
				C1Packet.SPayload FeedbackNotch5Payload;
				_FeedbackNotch[5].GetPayloadData(out FeedbackNotch5Payload);
				C1Packet.SPayload FeedbackNotch6Payload;
				_FeedbackNotch[6].GetPayloadData(out FeedbackNotch6Payload);
				C1Packet.SPayload FeedbackNotch7Payload;
				_FeedbackNotch[7].GetPayloadData(out FeedbackNotch7Payload);
				C1Packet.SPayload FeedbackNotch8Payload;
				_FeedbackNotch[8].GetPayloadData(out FeedbackNotch8Payload);
				C1Packet.SPayload FeedbackNotch9Payload;
				_FeedbackNotch[9].GetPayloadData(out FeedbackNotch9Payload);
				C1Packet.SPayload FeedbackNotch10Payload;
				_FeedbackNotch[10].GetPayloadData(out FeedbackNotch10Payload);
				C1Packet.SPayload FeedbackNotch11Payload;
				_FeedbackNotch[11].GetPayloadData(out FeedbackNotch11Payload);
				C1Packet.SPayload FeedbackNotch12Payload;
				_FeedbackNotch[12].GetPayloadData(out FeedbackNotch12Payload);
				C1Packet.SPayload FeedbackNotch13Payload;
				_FeedbackNotch[13].GetPayloadData(out FeedbackNotch13Payload);
				C1Packet.SPayload FeedbackNotch14Payload;
				_FeedbackNotch[14].GetPayloadData(out FeedbackNotch14Payload);
				C1Packet.SPayload FeedbackNotch15Payload;
				_FeedbackNotch[15].GetPayloadData(out FeedbackNotch15Payload);

				uint offset = 0;
				// The 8 covers the four single-byte settings plus the 4-byte ID, and each decimal
				// takes a 16-byte slot. The fixed scalars total 8 + 4 + 3 + 16 + 16 + 2 + 2 + 2 =
				// 53 bytes. The nested lengths of future data, location and the sixteen notches
				// are added to that.
				uint length = 8 + FutureDataPayload.Header.PayloadLength + sizeof(uint) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(short) + sizeof(short) + sizeof(short) + LocationIDPayload.Header.PayloadLength + FeedbackNotch0Payload.Header.PayloadLength + FeedbackNotch1Payload.Header.PayloadLength + FeedbackNotch2Payload.Header.PayloadLength + FeedbackNotch3Payload.Header.PayloadLength + FeedbackNotch4Payload.Header.PayloadLength + FeedbackNotch5Payload.Header.PayloadLength + FeedbackNotch6Payload.Header.PayloadLength + FeedbackNotch7Payload.Header.PayloadLength + FeedbackNotch8Payload.Header.PayloadLength + FeedbackNotch9Payload.Header.PayloadLength + FeedbackNotch10Payload.Header.PayloadLength + FeedbackNotch11Payload.Header.PayloadLength + FeedbackNotch12Payload.Header.PayloadLength + FeedbackNotch13Payload.Header.PayloadLength + FeedbackNotch14Payload.Header.PayloadLength + FeedbackNotch15Payload.Header.PayloadLength;
				payload.Payload = new byte[length];
				// Byte settings are written in struct order, and SetPayloadData reads them back in
				// the same order, so the two methods must change together.
				payload.Payload[offset++] = _FeedbackElimination.FeedbackMode;
				payload.Payload[offset++] = _FeedbackElimination.NumberFixedFeedbackNodes;
				payload.Payload[offset++] = _FeedbackElimination.FeedbackBandwidth;
				payload.Payload[offset++] = _FeedbackElimination.FeedbackDepth;
				// BitConverter writes in the host byte order, matching BitConverter.ToUInt32 on
				// the reading side.
				BitConverter.GetBytes(_FeedbackElimination.ID).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(uint);

				C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, (int)offset);
				// The offset advances by the header's payload length, while SetPayloadData lets
				// ByteArrayToPayload move its offset, so both sides must agree on the size of each
				// block.
				offset += FutureDataPayload.Header.PayloadLength;
				BitConverter.GetBytes(_FeedbackElimination.FutureDataLength).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(uint);

				payload.Payload[offset++] = _FeedbackElimination.FeedbackSetupComplete;
				payload.Payload[offset++] = _FeedbackElimination.FeedbackEnable;
				payload.Payload[offset++] = _FeedbackElimination.FeedbackRingEnable;
				// Only 4 float bytes are written, but the offset moves by sizeof(decimal), which
				// is 16, leaving 12 zero bytes from the fresh array. The reader likewise takes 4
				// bytes and skips 16. The cast to float keeps about seven significant digits.
				BitConverter.GetBytes((float)(_FeedbackElimination.FeedbackGain)).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(decimal);

				BitConverter.GetBytes((float)(_FeedbackElimination.FeedbackElimGainLevel)).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(decimal);

				// The three node counts take 2 bytes each.
				BitConverter.GetBytes(_FeedbackElimination.FeedbackElimNodes).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(short);

				BitConverter.GetBytes(_FeedbackElimination.FixedNodeCount).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(short);

				BitConverter.GetBytes(_FeedbackElimination.DynamicNodeCount).CopyTo(payload.Payload, (int)offset);
				offset += sizeof(short);

				// The location path and notches 0 to 15 follow in fixed order; SetPayloadData
				// consumes the same seventeen blocks in the same order.
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, (int)offset);
				offset += LocationIDPayload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch0Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch0Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch1Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch1Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch2Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch2Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch3Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch3Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch4Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch4Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch5Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch5Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch6Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch6Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch7Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch7Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch8Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch8Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch9Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch9Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch10Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch10Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch11Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch11Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch12Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch12Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch13Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch13Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch14Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch14Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(FeedbackNotch15Payload).CopyTo(payload.Payload, (int)offset);
				offset += FeedbackNotch15Payload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}catch
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Rejects any payload whose type is not 29. Otherwise it reads fields in the order
		/// GetPayloadData writes them, applying each through its validating setter, so off-step
		/// values are dropped silently. With isCopy set, the ID and location path keep their
		/// current values, though their bytes are still consumed to keep the offset aligned.
		/// Children receive the same flags. On any exception the method returns false, but fields
		/// already applied keep their new values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			if (payload.Header.PayloadType == 29) {
				try {
					// Muting lasts until the end of the method; the gate is reopened both on
					// success and in the catch.
					if (!sendNotifications)
						_SendNotification = false;
					uint offset = 0;
					FeedbackMode = payload.Payload[offset++];
					NumberFixedFeedbackNodes = payload.Payload[offset++];
					FeedbackBandwidth = payload.Payload[offset++];
					FeedbackDepth = payload.Payload[offset++];
					// The ID bytes are skipped either way so later fields stay aligned.
					if (!isCopy) 
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += sizeof(uint);

					C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// FutureDataLength is first set to the incoming array's length so that the
					// FutureData setter accepts the array; the stored uint read afterwards then
					// overwrites the length. A 12-byte block followed by a stored 12 ends with
					// both at 12.
					FutureDataLength = (uint)FutureDataPayload.Payload.Length;
					FutureData = FutureDataPayload.Payload;
					// If the stored length is smaller than the array, the array stays as assigned;
					// the length only limits later FutureData assignments.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += sizeof(uint);

					FeedbackSetupComplete = payload.Payload[offset++];
					// A byte of 2 here toggles the current state instead of setting it. Payloads
					// from GetPayloadData carry only 0 or 1, since the setter never stores 2.
					FeedbackEnable = payload.Payload[offset++];
					FeedbackRingEnable = payload.Payload[offset++];
					// Reads the 4-byte float and skips the whole 16-byte slot, mirroring the
					// writer; a value such as 3.5 converts back to the same decimal.
					FeedbackGain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += sizeof(decimal);
					FeedbackElimGainLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += sizeof(decimal);
					FeedbackElimNodes = BitConverter.ToInt16(payload.Payload, (int)offset);
					offset += sizeof(short);
					FixedNodeCount = BitConverter.ToInt16(payload.Payload, (int)offset);
					offset += sizeof(short);
					DynamicNodeCount = BitConverter.ToInt16(payload.Payload, (int)offset);
					offset += sizeof(short);
					// Always parsed to advance the offset, but only applied when isCopy is false.
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy) {
						LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
					}
					C1Packet.SPayload FeedbackNotch0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// Each notch parses its own block; a null slot throws into the catch below.
					_FeedbackNotch[0].SetPayloadData(FeedbackNotch0Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[1].SetPayloadData(FeedbackNotch1Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[2].SetPayloadData(FeedbackNotch2Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[3].SetPayloadData(FeedbackNotch3Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[4].SetPayloadData(FeedbackNotch4Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[5].SetPayloadData(FeedbackNotch5Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch6Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[6].SetPayloadData(FeedbackNotch6Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch7Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[7].SetPayloadData(FeedbackNotch7Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch8Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[8].SetPayloadData(FeedbackNotch8Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch9Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[9].SetPayloadData(FeedbackNotch9Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch10Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[10].SetPayloadData(FeedbackNotch10Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch11Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[11].SetPayloadData(FeedbackNotch11Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch12Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[12].SetPayloadData(FeedbackNotch12Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch13Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[13].SetPayloadData(FeedbackNotch13Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch14Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[14].SetPayloadData(FeedbackNotch14Payload, isCopy, sendNotifications);
					C1Packet.SPayload FeedbackNotch15Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					_FeedbackNotch[15].SetPayloadData(FeedbackNotch15Payload, isCopy, sendNotifications);
					// With events muted, one summary PropertyChanged named FeedbackElimination
					// replaces the per-field events once every field has loaded. When
					// sendNotifications is true, no summary is raised because each setter has
					// already raised its own event.
					if (!sendNotifications) {
						_SendNotification = true;
						OnPropertyChanged("FeedbackElimination");
					}
				} catch
				{
					// Reopens the gate even if notifications were never muted, so a failed load
					// cannot leave events switched off; no summary event is raised.
					_SendNotification = true;
					success = false;
				}
			}else
			{
				// Wrong payload type: nothing is read or changed.
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Rebuilds this object's location as the parent path plus one node holding the current ID
		/// and type 29. For example, a two-node parent path gives Count 3, with this object last.
		/// TotalSize is taken from the serialized location, so it is computed only after IDNode and
		/// Count are set. With addNode false nothing changes, and a null nodes array throws.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode) {
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 29;
				// The caller's array is copied into a new one, so the parent's own path is left
				// unchanged.
				CIDNode[] array = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++) {
					array[i] = nodes[i];
				}
				array[array.Length - 1] = node;
				LocationID.VersionNumber = 1;
				// Count is a byte, so a path of 256 or more nodes wraps around.
				LocationID.Count = (byte)array.Length;
				LocationID.IDNode = array;
				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}

		/// <summary>
		/// Treats this object's location as a prefix of the requested one. Equal paths return this,
		/// longer matching paths go to GetLocalObjectFromChild, and a shorter or differing path
		/// returns null. Example: local [A,B] with request [A,B] gives this, [A,B,C] goes to the
		/// child lookup (null in this class), and [A] gives null. A local path with Count 0 matches
		/// every request.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			CLocationID localLocationID = LocationID;
			if (localLocationID.Count <= locationid.Count) {
				bool found = true;
				// Compares node by node with Equals. The Count check above keeps the request index
				// in range as long as each IDNode array holds Count entries.
				for (ushort i = 0; i < localLocationID.Count; i++) {
					if (!(localLocationID.IDNode[i].Equals(locationid.IDNode[i]))) {
						found = false;
						break;
					}
				}
				if (found) {
					if (locationid.Count > localLocationID.Count) {
						obj = GetLocalObjectFromChild(locationid);
					} else{
						//if found and locationid.Count matches localLocationID.Count then they are the same
						obj = this;
					}
				}
			}
			return obj;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject. An exact match copies values from obj
		/// through SetValues only when obj is a CFeedbackElimination; otherwise the method returns
		/// false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool success = false;
			CLocationID localLocationID = LocationID;
			if (localLocationID.Count <= locationid.Count) {
				bool found = true;
				for (ushort i = 0; i < localLocationID.Count; i++) {
					if (!(localLocationID.IDNode[i].Equals(locationid.IDNode[i]))) {
						found = false;
						break;
					}
				}
				if (found) {
					if (locationid.Count > localLocationID.Count) {
						success = SetLocalObjectToChild(locationid, obj);
					} else if (obj is CFeedbackElimination) {
						//if found and locationid.Count matches localLocationID.Count then they are the same
						SetValues((CFeedbackElimination)obj);
						success = true;
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Answers only when the location resolves to a CFeedbackElimination; values are then read
		/// from this instance, not from the object the lookup returned. The property ID picks a
		/// field, boxed in its own type, with FutureData returned as the live array. An unknown ID
		/// or an unmatched path returns null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object value = null;
			object localresult = GetLocalObject(locationid);
			if (localresult != null && localresult is CFeedbackElimination) {
				switch (propertyid) {
				case 85: value = FeedbackMode; break;
				case 86: value = NumberFixedFeedbackNodes; break;
				case 87: value = FeedbackBandwidth; break;
				case 88: value = FeedbackDepth; break;
				case 154: value = ID; break;
				case 203: value = FutureData; break;
				case 204: value = FutureDataLength; break;
				case 225: value = FeedbackSetupComplete; break;
				case 65615: value = FeedbackEnable; break;
				case 65616: value = FeedbackRingEnable; break;
				case 65617: value = FeedbackGain; break;
				case 65949: value = FeedbackElimGainLevel; break;
				case 65950: value = FeedbackElimNodes; break;
				case 65951: value = FixedNodeCount; break;
				case 65952: value = DynamicNodeCount; break;
				}
			}
			return value;
		}

		/// <summary>
		/// Converts the boxed value with Convert and assigns it through the validating setter. It
		/// returns true whenever the location resolves, even for an unknown property ID or a value
		/// the setter dropped. Convert throws on values it cannot convert or that overflow, such as
		/// 300 to a byte, and that exception is not caught here.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool success = false;
			object localresult = GetLocalObject(locationid);
			if (localresult != null && localresult is CFeedbackElimination) {
				switch (propertyid) {
				case 85: FeedbackMode = Convert.ToByte(value); break;
				case 86: NumberFixedFeedbackNodes = Convert.ToByte(value); break;
				case 87: FeedbackBandwidth = Convert.ToByte(value); break;
				case 88: FeedbackDepth = Convert.ToByte(value); break;
				case 154: ID = Convert.ToUInt32(value); break;
				// A cast, not a conversion: value must already be a byte array, and a null value
				// throws inside the validity check.
				case 203: FutureData = (byte[])value; break;
				case 204: FutureDataLength = Convert.ToUInt32(value); break;
				case 225: FeedbackSetupComplete = Convert.ToByte(value); break;
				case 65615: FeedbackEnable = Convert.ToByte(value); break;
				case 65616: FeedbackRingEnable = Convert.ToByte(value); break;
				case 65617: FeedbackGain = Convert.ToDecimal(value); break;
				case 65949: FeedbackElimGainLevel = Convert.ToDecimal(value); break;
				case 65950: FeedbackElimNodes = Convert.ToInt16(value); break;
				case 65951: FixedNodeCount = Convert.ToInt16(value); break;
				case 65952: DynamicNodeCount = Convert.ToInt16(value); break;
				}
				success = true;
			}
			return success;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Range check first, then a step check counted from Min; Max is accepted even when it
		/// falls off the step grid. The integer validators below follow this same pattern with
		/// their own bounds.
		/// </summary>
		protected bool IsValidFeedbackMode(byte feedbackmode)
		{
			bool valid = true;
			if (feedbackmode < FeedbackMode_Min || feedbackmode > FeedbackMode_Max) {
				valid = false;
			} else if (((feedbackmode - FeedbackMode_Min) % FeedbackMode_Increment != 0) && feedbackmode != FeedbackMode_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidNumberFixedFeedbackNodes(byte numberfixedfeedbacknodes)
		{
			bool valid = true;
			if (numberfixedfeedbacknodes < NumberFixedFeedbackNodes_Min || numberfixedfeedbacknodes > NumberFixedFeedbackNodes_Max) {
				valid = false;
			} else if (((numberfixedfeedbacknodes - NumberFixedFeedbackNodes_Min) % NumberFixedFeedbackNodes_Increment != 0) && numberfixedfeedbacknodes != NumberFixedFeedbackNodes_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFeedbackBandwidth(byte feedbackbandwidth)
		{
			bool valid = true;
			if (feedbackbandwidth < FeedbackBandwidth_Min || feedbackbandwidth > FeedbackBandwidth_Max) {
				valid = false;
			} else if (((feedbackbandwidth - FeedbackBandwidth_Min) % FeedbackBandwidth_Increment != 0) && feedbackbandwidth != FeedbackBandwidth_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFeedbackDepth(byte feedbackdepth)
		{
			bool valid = true;
			if (feedbackdepth < FeedbackDepth_Min || feedbackdepth > FeedbackDepth_Max) {
				valid = false;
			} else if (((feedbackdepth - FeedbackDepth_Min) % FeedbackDepth_Increment != 0) && feedbackdepth != FeedbackDepth_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < ID_Min || id > ID_Max) {
				valid = false;
			} else if (((id - ID_Min) % ID_Increment != 0) && id != ID_Max) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Only the length is checked: it must not exceed the current FutureDataLength or
		/// FutureData_Max. An empty array is always valid, and a null array throws.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool valid = true;
			if (futuredata.Length > _FeedbackElimination.FutureDataLength || futuredata.Length > FutureData_Max) {
			valid = false;
			}
			return valid;
		}

		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool valid = true;
			if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max) {
				valid = false;
			} else if (((futuredatalength - FutureDataLength_Min) % FutureDataLength_Increment != 0) && futuredatalength != FutureDataLength_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFeedbackSetupComplete(byte feedbacksetupcomplete)
		{
			bool valid = true;
			if (feedbacksetupcomplete < FeedbackSetupComplete_Min || feedbacksetupcomplete > FeedbackSetupComplete_Max) {
				valid = false;
			} else if (((feedbacksetupcomplete - FeedbackSetupComplete_Min) % FeedbackSetupComplete_Increment != 0) && feedbacksetupcomplete != FeedbackSetupComplete_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFeedbackEnable(byte feedbackenable)
		{
			bool valid = true;
			if (feedbackenable < FeedbackEnable_Min || feedbackenable > FeedbackEnable_Max) {
				valid = false;
			} else if (((feedbackenable - FeedbackEnable_Min) % FeedbackEnable_Increment != 0) && feedbackenable != FeedbackEnable_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFeedbackRingEnable(byte feedbackringenable)
		{
			bool valid = true;
			if (feedbackringenable < FeedbackRingEnable_Min || feedbackringenable > FeedbackRingEnable_Max) {
				valid = false;
			} else if (((feedbackringenable - FeedbackRingEnable_Min) % FeedbackRingEnable_Increment != 0) && feedbackringenable != FeedbackRingEnable_Max) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Scales by 1000 and compares as Int64 so the step test works on whole numbers;
		/// Convert.ToInt64 rounds to the nearest integer, with ties going to the even one. The step
		/// is tested on the raw value rather than on its offset from Min, which gives the same
		/// result while Min is 0.
		/// </summary>
		protected bool IsValidFeedbackGain(decimal feedbackgain)
		{
			bool valid = true;
			if (Convert.ToInt64(feedbackgain*1000) < Convert.ToInt64(FeedbackGain_Min*1000) || Convert.ToInt64(feedbackgain*1000) > Convert.ToInt64(FeedbackGain_Max*1000)) {
				valid = false;
			} else if ((Convert.ToInt64(feedbackgain*1000) % Convert.ToInt64(FeedbackGain_Increment*1000) != 0) && feedbackgain != FeedbackGain_Max) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Negative inputs give a negative remainder, e.g. -12.35 gives -12350 % 100 = -50, which
		/// still counts as off-step. Min of -90 is a whole number of 0.1 steps, so measuring from
		/// zero matches measuring from Min.
		/// </summary>
		protected bool IsValidFeedbackElimGainLevel(decimal feedbackelimgainlevel)
		{
			bool valid = true;
			if (Convert.ToInt64(feedbackelimgainlevel*1000) < Convert.ToInt64(FeedbackElimGainLevel_Min*1000) || Convert.ToInt64(feedbackelimgainlevel*1000) > Convert.ToInt64(FeedbackElimGainLevel_Max*1000)) {
				valid = false;
			} else if ((Convert.ToInt64(feedbackelimgainlevel*1000) % Convert.ToInt64(FeedbackElimGainLevel_Increment*1000) != 0) && feedbackelimgainlevel != FeedbackElimGainLevel_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFeedbackElimNodes(short feedbackelimnodes)
		{
			bool valid = true;
			if (feedbackelimnodes < FeedbackElimNodes_Min || feedbackelimnodes > FeedbackElimNodes_Max) {
				valid = false;
			} else if (((feedbackelimnodes - FeedbackElimNodes_Min) % FeedbackElimNodes_Increment != 0) && feedbackelimnodes != FeedbackElimNodes_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFixedNodeCount(short fixednodecount)
		{
			bool valid = true;
			if (fixednodecount < FixedNodeCount_Min || fixednodecount > FixedNodeCount_Max) {
				valid = false;
			} else if (((fixednodecount - FixedNodeCount_Min) % FixedNodeCount_Increment != 0) && fixednodecount != FixedNodeCount_Max) {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDynamicNodeCount(short dynamicnodecount)
		{
			bool valid = true;
			if (dynamicnodecount < DynamicNodeCount_Min || dynamicnodecount > DynamicNodeCount_Max) {
				valid = false;
			} else if (((dynamicnodecount - DynamicNodeCount_Min) % DynamicNodeCount_Increment != 0) && dynamicnodecount != DynamicNodeCount_Max) {
				valid = false;
			}
			return valid;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Returns false on a length mismatch, so other must hold sixteen entries; otherwise it
		/// compares slot by slot and stops at the first difference. A null slot on this side
		/// throws, and a null other array throws at other.Length.
		/// </summary>
		public bool FeedbackNotchEquals(CFeedbackNotch[] other)
		{
			bool result = true;
			if (_FeedbackNotch.Length != other.Length) {
				return false;
			}
			for (int i = 0; i < other.Length; i++) {
				result = _FeedbackNotch[i].Equals(other[i]);
				if (!result) {
					break;
        		}
			}
			return result;
		}

		/// <summary>
		/// This class has no children, so any matching path longer than its own resolves to null
		/// here; a derived class can override this to reach nested objects.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		/// <summary>
		/// Same as above for writes: returns false, so longer paths are not applied.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}
		#endregion

		#region INotifyPropertyChanged Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is open, passing
		/// the given name unchanged. SetPayloadData uses the name FeedbackElimination for its
		/// summary event.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}//End class CFeedbackElimination
}//End Namespace
