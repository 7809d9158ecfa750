/*
 * Keeps one set of key settings, made of ten strings, six small numbers and a uint ID, behind
 * properties that check each value before storing it, and converts that set to and from a binary
 * packet payload and several comma-based text forms. Every setter tests the incoming value against
 * the static Min/Max/Increment constants, clamping numbers first. Only a value that passes is
 * written into the private struct and announced through PropertyChanged. GetPayloadData and
 * SetPayloadData write and read the same fields in one fixed order, and the GetEPA methods and
 * SetEPACommandPayload build or parse text keyed by the parameter numbers 1 to 15. SetPayloadData
 * and OnPropertyChanged share the _SendNotification flag, which lets a bulk load replace many
 * per-field events with a single event.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// After each accepted assignment the class raises PropertyChanged with that property's own
    /// name, so a bound view refreshes field by field. A value that fails its check is dropped
    /// silently: the old value stays, no event fires and no exception is thrown, so callers cannot
    /// tell from the setter alone whether a value was taken.
    /// </summary>
    public class CTIMP014UserAgentKEY : INotifyPropertyChanged {
    
        //Constructors
        public CTIMP014UserAgentKEY() {
            // The strings are written straight into the struct first, bypassing the setters. The
            // struct's string members would otherwise start as null, and the setters that
            // SetDefaultValues calls next skip any value their check refuses, which could leave a
            // field null.
            _TIMP014UserAgentKEY.KEY_KEY_CALL = string.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_HOLD = string.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_TRANSFER = string.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER = string.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = string.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = string.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL = string.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK = string.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_MUTE = string.Empty;
            _TIMP014UserAgentKEY.Label = string.Empty;
            // SetDefaultValues is virtual and is called here, so an override in a derived class
            // runs before that class's own constructor body. No handler can be attached yet, so
            // none of these assignments reaches a subscriber.
            SetDefaultValues();
        }

        public CTIMP014UserAgentKEY(CTIMP014UserAgentKEY timp014useragentkey) : this() {
           // Copying goes through the public setters, so every value from the source is checked
           // and clamped again rather than copied raw. Unlike SetPayloadData with isCopy set, this
           // path also copies the ID.
           SetValues(timp014useragentkey);
        }

        // Destructor
        ~CTIMP014UserAgentKEY() {
        }
        
        // Member variables
        private STIMP014UserAgentKEY _TIMP014UserAgentKEY;
        /// <summary>
        /// This is the gate read by OnPropertyChanged. It starts true so ordinary setter calls
        /// notify. SetPayloadData clears it for a silent load and sets it back to true when the
        /// load ends or throws.
        /// </summary>
        private bool _SendNotification = true;
        
        /// <summary>
        /// The value is stored only when IsValidKEY_KEY_CALL accepts it, which means it is not null
        /// and its Length lies between KEY_KEY_CALL_Min and KEY_KEY_CALL_Max. Anything else leaves
        /// the current value unchanged and raises nothing.
        /// </summary>
        public string KEY_KEY_CALL {
            set {
                string value2 = value;
                if (IsValidKEY_KEY_CALL (value2) == true) {
                    // _TIMP014UserAgentKEY is a struct held directly in a field, so assigning one
                    // of its members here changes this object's state in place. The same
                    // assignment made through a local copy of the struct would be lost.
                    _TIMP014UserAgentKEY.KEY_KEY_CALL = value2;

                    // The string passed must match the property name exactly. If a property is
                    // renamed, this literal has to change with it or bindings stop seeing updates.
                    OnPropertyChanged("KEY_KEY_CALL");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_CALL;
            }
        }
         
        /// <summary>
        /// Out-of-range numbers are clamped, not refused. With Min 1 and Max 5, setting 9 stores 5.
        /// Setting 0, which is what SetDefaultValues assigns, stores 1.
        /// </summary>
        public byte KEY_KEY_REJECT {
            set {
                byte value2 = value;

                // The upper bound is applied before the lower one. Both cannot change the value in
                // the same call as long as Min is not above Max.
                if (value2 > KEY_KEY_REJECT_Max) {
                    value2 = KEY_KEY_REJECT_Max;
                }
                if (value2 < KEY_KEY_REJECT_Min) {
                    value2 = KEY_KEY_REJECT_Min;
                }

                // After clamping, the range test inside IsValidKEY_KEY_REJECT always passes. With
                // an Increment of 1 the step test passes too, so every assignment to this property
                // ends up stored and notified.
                if (IsValidKEY_KEY_REJECT (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_REJECT = value2;

                    OnPropertyChanged("KEY_KEY_REJECT");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_REJECT;
            }
        }
	/// <summary>
	/// This setter follows the same rule as KEY_KEY_CALL: only a non-null string whose Length fits
	/// KEY_KEY_HOLD_Min to KEY_KEY_HOLD_Max is kept, and a refused string raises no event.
	/// </summary>
	public string KEY_KEY_HOLD {
            set {
                string value2 = value;
                if (IsValidKEY_KEY_HOLD (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_HOLD = value2;

                    OnPropertyChanged("KEY_KEY_HOLD");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_HOLD;
            }
        }
	/// <summary>
	/// The length window comes from KEY_KEY_TRANSFER_Min and KEY_KEY_TRANSFER_Max. Widening that
	/// window is the only way to let longer text through this setter.
	/// </summary>
	public string KEY_KEY_TRANSFER {
            set {
                string value2 = value;
                if (IsValidKEY_KEY_TRANSFER (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_TRANSFER = value2;

                    OnPropertyChanged("KEY_KEY_TRANSFER");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_TRANSFER;
            }
        }
	/// <summary>
	/// Strings are never trimmed or shortened to fit. A string outside KEY_KEY_BLIND_TRANSFER_Min
	/// to KEY_KEY_BLIND_TRANSFER_Max is discarded whole, leaving the previous value in place.
	/// </summary>
	public string KEY_KEY_BLIND_TRANSFER {
            set {
                string value2 = value;
                if (IsValidKEY_KEY_BLIND_TRANSFER (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER = value2;

                    OnPropertyChanged("KEY_KEY_BLIND_TRANSFER");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER;
            }
        }
	/// <summary>
	/// The range here is 0 to 5. Setting 7 stores 5, while 0 is a legal value and is kept as 0.
	/// </summary>
	public byte KEY_KEY_CONFERENCE {
            set {
                byte value2 = value;

                if (value2 > KEY_KEY_CONFERENCE_Max) {
                    value2 = KEY_KEY_CONFERENCE_Max;
                }
                if (value2 < KEY_KEY_CONFERENCE_Min) {
                    value2 = KEY_KEY_CONFERENCE_Min;
                }

                if (IsValidKEY_KEY_CONFERENCE (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE = value2;

                    OnPropertyChanged("KEY_KEY_CONFERENCE");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE;
            }
        }
	/// <summary>
	/// As with the other string properties, null is refused rather than stored. A caller that wants
	/// to clear the value must assign an empty string.
	/// </summary>
	public string TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED {
            set {
                string value2 = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED (value2) == true) {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = value2;

                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED");
                }
            }

            get {
                return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            }
        }
	/// <summary>
	/// The value is checked against the DIGIT_RELEASED Min and Max constants, which bound the
	/// string's length, not a number.
	/// </summary>
	public string TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED {
            set {
                string value2 = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED (value2) == true) {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = value2;

                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED");
                }
            }

            get {
                return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            }
        }
	/// <summary>
	/// SetPayloadData and SetValues also go through this setter, so text arriving from a packet or
	/// another object is held to the same length rule.
	/// </summary>
	public string TIMP014UserAgentKEY_KEY_KEY_REDIAL {
            set {
                string value2 = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_REDIAL (value2) == true) {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL = value2;

                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_REDIAL");
                }
            }

            get {
                return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            }
        }
	/// <summary>
	/// The range here is 1 to 5, so 0 is clamped up to 1. A freshly constructed object therefore
	/// reads 1 here, not 0.
	/// </summary>
	public byte KEY_KEY_PARTY {
            set {
                byte value2 = value;

                if (value2 > KEY_KEY_PARTY_Max) {
                    value2 = KEY_KEY_PARTY_Max;
                }
                if (value2 < KEY_KEY_PARTY_Min) {
                    value2 = KEY_KEY_PARTY_Min;
                }

                if (IsValidKEY_KEY_PARTY (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_PARTY = value2;

                    OnPropertyChanged("KEY_KEY_PARTY");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_PARTY;
            }
        }
	/// <summary>
	/// Like every string field, this one is written into the binary payload as its own nested
	/// payload and is read back with ByteArrayToPayload.
	/// </summary>
	public string TIMP014UserAgentKEY_KEY_KEY_HOOK {
            set {
                string value2 = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_HOOK (value2) == true) {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK = value2;

                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_HOOK");
                }
            }

            get {
                return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK;
            }
        }
	/// <summary>
	/// Assignments that fail IsValidKEY_KEY_MUTE do not throw. They simply leave the current text
	/// in place.
	/// </summary>
	public string KEY_KEY_MUTE {
            set {
                string value2 = value;
                if (IsValidKEY_KEY_MUTE (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_MUTE = value2;

                    OnPropertyChanged("KEY_KEY_MUTE");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_MUTE;
            }
        }
	/// <summary>
	/// The range here is 0 to 3. Setting 200 stores 3.
	/// </summary>
	public byte KEY_KEY_FORWARD {
            set {
                byte value2 = value;

                if (value2 > KEY_KEY_FORWARD_Max) {
                    value2 = KEY_KEY_FORWARD_Max;
                }
                if (value2 < KEY_KEY_FORWARD_Min) {
                    value2 = KEY_KEY_FORWARD_Min;
                }

                if (IsValidKEY_KEY_FORWARD (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_FORWARD = value2;

                    OnPropertyChanged("KEY_KEY_FORWARD");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_FORWARD;
            }
        }
	/// <summary>
	/// The range here is 0 to 2. Setting 3 or more stores 2.
	/// </summary>
	public byte KEY_KEY_DO_NOT_DISTURB {
            set {
                byte value2 = value;

                if (value2 > KEY_KEY_DO_NOT_DISTURB_Max) {
                    value2 = KEY_KEY_DO_NOT_DISTURB_Max;
                }
                if (value2 < KEY_KEY_DO_NOT_DISTURB_Min) {
                    value2 = KEY_KEY_DO_NOT_DISTURB_Min;
                }

                if (IsValidKEY_KEY_DO_NOT_DISTURB (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB = value2;

                    OnPropertyChanged("KEY_KEY_DO_NOT_DISTURB");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB;
            }
        }
	/// <summary>
	/// The range here is 0 to 5. Values above 5 are stored as 5.
	/// </summary>
	public byte KEY_KEY_PLAY_RINGTONE {
            set {
                byte value2 = value;

                if (value2 > KEY_KEY_PLAY_RINGTONE_Max) {
                    value2 = KEY_KEY_PLAY_RINGTONE_Max;
                }
                if (value2 < KEY_KEY_PLAY_RINGTONE_Min) {
                    value2 = KEY_KEY_PLAY_RINGTONE_Min;
                }

                if (IsValidKEY_KEY_PLAY_RINGTONE (value2) == true) {
                    _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE = value2;

                    OnPropertyChanged("KEY_KEY_PLAY_RINGTONE");
                }
            }

            get {
                return _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE;
            }
        }
	/// <summary>
	/// The ID is clamped to 0 through 4294967040. Setting uint.MaxValue (4294967295) stores
	/// 4294967040. The lower clamp can never change a uint, because ID_Min is 0.
	/// </summary>
	public uint ID {
            set {
                uint value2 = value;

                if (value2 > ID_Max) {
                    value2 = ID_Max;
                }
                if (value2 < ID_Min) {
                    value2 = ID_Min;
                }

                if (IsValidID (value2) == true) {
                    _TIMP014UserAgentKEY.ID = value2;

                    OnPropertyChanged("ID");
                }
            }

            get {
                return _TIMP014UserAgentKEY.ID;
            }
        }
	/// <summary>
	/// The label must be non-null with a Length of 0 to 255. An empty string is accepted, while a
	/// 256-character string is ignored and raises nothing.
	/// </summary>
	public string Label {
            set {
                string value2 = value;
                if (IsValidLabel (value2) == true) {
                    _TIMP014UserAgentKEY.Label = value2;

                    OnPropertyChanged("Label");
                }
            }

            get {
                return _TIMP014UserAgentKEY.Label;
            }
        }
	
        // Constants ...
        public static uint KEY_KEY_CALL_Max {
            // For string fields, each _Max and _Min pair is compared with the string's Length
            // inside the matching IsValid method. It is not a numeric bound on the content.
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_CALL_Min {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_CALL_Default {
            get {
                return 1;
            }
        }

        public static uint KEY_KEY_CALL_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_CALL_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_CALL_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_CALL_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_CALL_Description {
            get {
                return "KEY_CALL";
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 through 15 are the parameter numbers written into
        /// GetEPAConfigString lines and matched in GetEPAMacroString. Renumbering one
        /// means changing all three places.
        /// </summary>
        public static uint KEY_KEY_CALL_ParameterNumber {
            get {
                return 1;
            }
        }

        public static uint KEY_KEY_CALL_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_CALL_PropertyID {
            get {
                return 77;
            }
        }

        /// <summary>
        /// For byte fields, _Max and _Min are used twice. The setter first clamps into this range,
        /// and then IsValidKEY_KEY_REJECT checks the same range again.
        /// </summary>
        public static byte KEY_KEY_REJECT_Max {
            get {
                return 5;
            }
        }

        /// <summary>
        /// A minimum of 1 means that 0, whether it comes from SetDefaultValues, a packet byte or
        /// parsed text, is always stored as 1.
        /// </summary>
        public static byte KEY_KEY_REJECT_Min {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_REJECT_Default {
            get {
                return 0;
            }
        }

        /// <summary>
        /// This Increment is the divisor in the step test of IsValidKEY_KEY_REJECT. It must never
        /// be 0, because the integer % in that test would then throw DivideByZeroException on every
        /// assignment.
        /// </summary>
        public static byte KEY_KEY_REJECT_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_REJECT_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_REJECT_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_REJECT_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_REJECT_Description {
            get {
                return "KEY_REJECT";
            }
        }

        public static uint KEY_KEY_REJECT_ParameterNumber {
            get {
                return 2;
            }
        }

        /// <summary>
        /// The MaxParameterSize values are passed as the width argument to
        /// C1Packet.ConvertNumberToString and ConvertStringToNumber, and summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint KEY_KEY_REJECT_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_REJECT_PropertyID {
            get {
                return 962;
            }
        }

        public static uint KEY_KEY_HOLD_Max {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_HOLD_Min {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_HOLD_Default {
            get {
                return 1;
            }
        }

        public static uint KEY_KEY_HOLD_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_HOLD_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_HOLD_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_HOLD_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_HOLD_Description {
            get {
                return "KEY_HOLD";
            }
        }

        public static uint KEY_KEY_HOLD_ParameterNumber {
            get {
                return 3;
            }
        }

        public static uint KEY_KEY_HOLD_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_HOLD_PropertyID {
            get {
                return 963;
            }
        }

        public static uint KEY_KEY_TRANSFER_Max {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_TRANSFER_Min {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_TRANSFER_Default {
            get {
                return 1;
            }
        }

        public static uint KEY_KEY_TRANSFER_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_TRANSFER_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_TRANSFER_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_TRANSFER_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_TRANSFER_Description {
            get {
                return "KEY_TRANSFER";
            }
        }

        public static uint KEY_KEY_TRANSFER_ParameterNumber {
            get {
                return 4;
            }
        }

        public static uint KEY_KEY_TRANSFER_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_TRANSFER_PropertyID {
            get {
                return 964;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_Max {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_Min {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_Default {
            get {
                return 1;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_BLIND_TRANSFER_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_BLIND_TRANSFER_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_BLIND_TRANSFER_Description {
            get {
                return "KEY_BLIND_TRANSFER";
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_ParameterNumber {
            get {
                return 5;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_PropertyID {
            get {
                return 965;
            }
        }

        /// <summary>
        /// With a bound of 5, a CONFERENCE byte above 5 read from a packet is clamped down before
        /// it is stored.
        /// </summary>
        public static byte KEY_KEY_CONFERENCE_Max {
            get {
                return 5;
            }
        }

        /// <summary>
        /// Unlike REJECT and PARTY, the lower bound here is 0, so a stored 0 stays 0.
        /// </summary>
        public static byte KEY_KEY_CONFERENCE_Min {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_CONFERENCE_Default {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_CONFERENCE_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_CONFERENCE_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_CONFERENCE_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_CONFERENCE_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_CONFERENCE_Description {
            get {
                return "KEY_CONFERENCE";
            }
        }

        public static uint KEY_KEY_CONFERENCE_ParameterNumber {
            get {
                return 6;
            }
        }

        public static uint KEY_KEY_CONFERENCE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_CONFERENCE_PropertyID {
            get {
                return 966;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Max {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Min {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Default {
            get {
                return 1;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Increment {
            get {
                return 1;
            }
        }

        public static byte TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Precision {
            get {
                return 1;
            }
        }

        public static bool TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_ReadOnly {
            get {
                return false;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_ArrayCount {
            get {
                return 0;
            }
        }

        public static string TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Description {
            get {
                return "KEY_DIGIT_PRESSED";
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_ParameterNumber {
            get {
                return 7;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_PropertyID {
            get {
                return 1011;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Max {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Min {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Default {
            get {
                return 1;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Increment {
            get {
                return 1;
            }
        }

        public static byte TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Precision {
            get {
                return 1;
            }
        }

        public static bool TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_ReadOnly {
            get {
                return false;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_ArrayCount {
            get {
                return 0;
            }
        }

        public static string TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Description {
            get {
                return "KEY_DIGIT_RELEASED";
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_ParameterNumber {
            get {
                return 8;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_PropertyID {
            get {
                return 1012;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_Max {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_Min {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_Default {
            get {
                return 1;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_Increment {
            get {
                return 1;
            }
        }

        public static byte TIMP014UserAgentKEY_KEY_KEY_REDIAL_Precision {
            get {
                return 1;
            }
        }

        public static bool TIMP014UserAgentKEY_KEY_KEY_REDIAL_ReadOnly {
            get {
                return false;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_ArrayCount {
            get {
                return 0;
            }
        }

        public static string TIMP014UserAgentKEY_KEY_KEY_REDIAL_Description {
            get {
                return "KEY_REDIAL";
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_ParameterNumber {
            get {
                return 9;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_REDIAL_PropertyID {
            get {
                return 1013;
            }
        }

        /// <summary>
        /// PARTY shares REJECT's 1 to 5 window, so both clamp 0 up to 1.
        /// </summary>
        public static byte KEY_KEY_PARTY_Max {
            get {
                return 5;
            }
        }

        public static byte KEY_KEY_PARTY_Min {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_PARTY_Default {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_PARTY_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_PARTY_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_PARTY_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_PARTY_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_PARTY_Description {
            get {
                return "KEY_PARTY";
            }
        }

        public static uint KEY_KEY_PARTY_ParameterNumber {
            get {
                return 10;
            }
        }

        public static uint KEY_KEY_PARTY_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_PARTY_PropertyID {
            get {
                return 970;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_Max {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_Min {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_Default {
            get {
                return 1;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_Increment {
            get {
                return 1;
            }
        }

        public static byte TIMP014UserAgentKEY_KEY_KEY_HOOK_Precision {
            get {
                return 1;
            }
        }

        public static bool TIMP014UserAgentKEY_KEY_KEY_HOOK_ReadOnly {
            get {
                return false;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_ArrayCount {
            get {
                return 0;
            }
        }

        public static string TIMP014UserAgentKEY_KEY_KEY_HOOK_Description {
            get {
                return "KEY_HOOK";
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_ParameterNumber {
            get {
                return 11;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014UserAgentKEY_KEY_KEY_HOOK_PropertyID {
            get {
                return 1014;
            }
        }

        public static uint KEY_KEY_MUTE_Max {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_MUTE_Min {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_MUTE_Default {
            get {
                return 1;
            }
        }

        public static uint KEY_KEY_MUTE_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_MUTE_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_MUTE_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_MUTE_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_MUTE_Description {
            get {
                return "KEY_MUTE";
            }
        }

        public static uint KEY_KEY_MUTE_ParameterNumber {
            get {
                return 12;
            }
        }

        public static uint KEY_KEY_MUTE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_MUTE_PropertyID {
            get {
                return 972;
            }
        }

        /// <summary>
        /// FORWARD has the smallest upper bound among the byte fields apart from DO_NOT_DISTURB.
        /// Anything above 3 becomes 3.
        /// </summary>
        public static byte KEY_KEY_FORWARD_Max {
            get {
                return 3;
            }
        }

        public static byte KEY_KEY_FORWARD_Min {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_FORWARD_Default {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_FORWARD_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_FORWARD_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_FORWARD_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_FORWARD_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_FORWARD_Description {
            get {
                return "KEY_FORWARD";
            }
        }

        public static uint KEY_KEY_FORWARD_ParameterNumber {
            get {
                return 13;
            }
        }

        public static uint KEY_KEY_FORWARD_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_FORWARD_PropertyID {
            get {
                return 973;
            }
        }

        /// <summary>
        /// DO_NOT_DISTURB accepts only 0, 1 and 2. Larger inputs are stored as 2.
        /// </summary>
        public static byte KEY_KEY_DO_NOT_DISTURB_Max {
            get {
                return 2;
            }
        }

        public static byte KEY_KEY_DO_NOT_DISTURB_Min {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_DO_NOT_DISTURB_Default {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_DO_NOT_DISTURB_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_DO_NOT_DISTURB_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_DO_NOT_DISTURB_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_DO_NOT_DISTURB_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_DO_NOT_DISTURB_Description {
            get {
                return "KEY_DO_NOT_DISTURB";
            }
        }

        public static uint KEY_KEY_DO_NOT_DISTURB_ParameterNumber {
            get {
                return 14;
            }
        }

        public static uint KEY_KEY_DO_NOT_DISTURB_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_DO_NOT_DISTURB_PropertyID {
            get {
                return 974;
            }
        }

        /// <summary>
        /// PLAY_RINGTONE accepts 0 to 5. Larger inputs are stored as 5.
        /// </summary>
        public static byte KEY_KEY_PLAY_RINGTONE_Max {
            get {
                return 5;
            }
        }

        public static byte KEY_KEY_PLAY_RINGTONE_Min {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_PLAY_RINGTONE_Default {
            get {
                return 0;
            }
        }

        public static byte KEY_KEY_PLAY_RINGTONE_Increment {
            get {
                return 1;
            }
        }

        public static byte KEY_KEY_PLAY_RINGTONE_Precision {
            get {
                return 1;
            }
        }

        public static bool KEY_KEY_PLAY_RINGTONE_ReadOnly {
            get {
                return false;
            }
        }

        public static uint KEY_KEY_PLAY_RINGTONE_ArrayCount {
            get {
                return 0;
            }
        }

        public static string KEY_KEY_PLAY_RINGTONE_Description {
            get {
                return "KEY_PLAY_RINGTONE";
            }
        }

        public static uint KEY_KEY_PLAY_RINGTONE_ParameterNumber {
            get {
                return 15;
            }
        }

        public static uint KEY_KEY_PLAY_RINGTONE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint KEY_KEY_PLAY_RINGTONE_PropertyID {
            get {
                return 975;
            }
        }

        /// <summary>
        /// The ID setter clamps to this upper bound, and IsValidID checks against it afterwards.
        /// </summary>
        public static uint ID_Max {
            get {
                return 4294967040;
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
                return "";
            }
        }

        /// <summary>
        /// ID has no parameter number in 1 to 15. It therefore never gets a line of its own in
        /// GetEPAConfigString or a case in GetEPAMacroString, and it appears only inside the
        /// "1,&lt;ID&gt;" prefix.
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint ID_PropertyID {
            get {
                return 1582;
            }
        }

        /// <summary>
        /// Label's bound of 255 counts string Length, meaning UTF-16 characters. It does not count
        /// the bytes the text takes once it is encoded.
        /// </summary>
        public static uint Label_Max {
            get {
                return 255;
            }
        }

        public static uint Label_Min {
            get {
                return 0;
            }
        }

        public static uint Label_Default {
            get {
                return 0;
            }
        }

        public static uint Label_Increment {
            get {
                return 1;
            }
        }

        public static byte Label_Precision {
            get {
                return 1;
            }
        }

        public static bool Label_ReadOnly {
            get {
                return false;
            }
        }

        public static uint Label_ArrayCount {
            get {
                return 0;
            }
        }

        public static string Label_Description {
            get {
                return "";
            }
        }

        /// <summary>
        /// Label has no parameter number, so among the export formats it travels only in the binary
        /// payload of GetPayloadData and SetPayloadData.
        /// </summary>
        public static uint Label_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint Label_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint Label_PropertyID {
            get {
                return 65538;
            }
        }
	
	//Public methods ...
        [StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto,Pack=1)]
        private struct STIMP014UserAgentKEY
        {
            /// <summary>
            /// The struct is only the in-memory store, read and written field by field. The binary
            /// order is set by the write sequence in GetPayloadData and the read sequence in
            /// SetPayloadData, which both follow this same field order.
            /// </summary>
            public string KEY_KEY_CALL;
            public byte KEY_KEY_REJECT;
            public string KEY_KEY_HOLD;
            public string KEY_KEY_TRANSFER;
            public string KEY_KEY_BLIND_TRANSFER;
            public byte KEY_KEY_CONFERENCE;
            public string TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            public string TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            public string TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            public byte KEY_KEY_PARTY;
            public string TIMP014UserAgentKEY_KEY_KEY_HOOK;
            public string KEY_KEY_MUTE;
            public byte KEY_KEY_FORWARD;
            public byte KEY_KEY_DO_NOT_DISTURB;
            public byte KEY_KEY_PLAY_RINGTONE;
            /// <summary>
            /// The ID is written and read with BitConverter as 4 raw bytes, so its byte order is
            /// the machine's own.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }
        
         /// <summary>
         /// The defaults go through the setters, so the numeric literals are clamped.
         /// KEY_KEY_REJECT and KEY_KEY_PARTY, whose minimum is 1, end up as 1 rather than 0. When
         /// this runs after construction with a handler attached, each accepted assignment raises
         /// its own event.
         /// </summary>
         public virtual void SetDefaultValues() {
            KEY_KEY_CALL = "";
            KEY_KEY_REJECT = 0;
            KEY_KEY_HOLD = "";
            KEY_KEY_TRANSFER = "";
            KEY_KEY_BLIND_TRANSFER = "";
            KEY_KEY_CONFERENCE = 0;
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = "";
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = "";
            TIMP014UserAgentKEY_KEY_KEY_REDIAL = "";
            KEY_KEY_PARTY = 0;
            TIMP014UserAgentKEY_KEY_KEY_HOOK = "";
            KEY_KEY_MUTE = "";
            KEY_KEY_FORWARD = 0;
            KEY_KEY_DO_NOT_DISTURB = 0;
            KEY_KEY_PLAY_RINGTONE = 0;
            ID = 0;
            Label = "";
        }

         /// <summary>
         /// The source is read through its getters and written through this object's setters, so
         /// each field raises its own event here. A null argument throws NullReferenceException on
         /// the first read, before any field has changed.
         /// </summary>
         public void SetValues(CTIMP014UserAgentKEY timp014useragentkey) {
            KEY_KEY_CALL = timp014useragentkey.KEY_KEY_CALL;
            KEY_KEY_REJECT = timp014useragentkey.KEY_KEY_REJECT;
            KEY_KEY_HOLD = timp014useragentkey.KEY_KEY_HOLD;
            KEY_KEY_TRANSFER = timp014useragentkey.KEY_KEY_TRANSFER;
            KEY_KEY_BLIND_TRANSFER = timp014useragentkey.KEY_KEY_BLIND_TRANSFER;
            KEY_KEY_CONFERENCE = timp014useragentkey.KEY_KEY_CONFERENCE;
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            TIMP014UserAgentKEY_KEY_KEY_REDIAL = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            KEY_KEY_PARTY = timp014useragentkey.KEY_KEY_PARTY;
            TIMP014UserAgentKEY_KEY_KEY_HOOK = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_HOOK;
            KEY_KEY_MUTE = timp014useragentkey.KEY_KEY_MUTE;
            KEY_KEY_FORWARD = timp014useragentkey.KEY_KEY_FORWARD;
            KEY_KEY_DO_NOT_DISTURB = timp014useragentkey.KEY_KEY_DO_NOT_DISTURB;
            KEY_KEY_PLAY_RINGTONE = timp014useragentkey.KEY_KEY_PLAY_RINGTONE;
            ID = timp014useragentkey.ID;
            Label = timp014useragentkey.Label;
        }

        /// <summary>
        /// All seventeen stored fields are compared with ==. For strings that compares their text,
        /// so two distinct objects holding the same text and numbers are equal.
        /// </summary>
        public override bool Equals(object other) {
            bool equal = false;

            // The type test is false for null and for any other type, so both cases return false
            // without reading any field.
            if (other is CTIMP014UserAgentKEY) {
                if (_TIMP014UserAgentKEY.KEY_KEY_CALL == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_CALL &&
                    _TIMP014UserAgentKEY.KEY_KEY_REJECT == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_REJECT &&
                    _TIMP014UserAgentKEY.KEY_KEY_HOLD == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_HOLD &&
                    _TIMP014UserAgentKEY.KEY_KEY_TRANSFER == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_TRANSFER &&
                    _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER &&
                    _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_CONFERENCE &&
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED &&
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED &&
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL &&
                    _TIMP014UserAgentKEY.KEY_KEY_PARTY == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_PARTY &&
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK &&
                    _TIMP014UserAgentKEY.KEY_KEY_MUTE == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_MUTE &&
                    _TIMP014UserAgentKEY.KEY_KEY_FORWARD == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_FORWARD &&
                    _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB &&
                    _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE &&
                    _TIMP014UserAgentKEY.ID == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.ID &&
                    _TIMP014UserAgentKEY.Label == ((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.Label) {

                    equal = true;
                } 
            } 
		 
            return equal;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with ||, so the result is true as soon as any one field
        /// passes, and the remaining checks are skipped. It is false only when every single field
        /// fails its check.
        /// </summary>
        public virtual bool IsValid() {
            return (IsValidKEY_KEY_CALL (_TIMP014UserAgentKEY.KEY_KEY_CALL) || 
                   IsValidKEY_KEY_REJECT (_TIMP014UserAgentKEY.KEY_KEY_REJECT) || 
                   IsValidKEY_KEY_HOLD (_TIMP014UserAgentKEY.KEY_KEY_HOLD) || 
                   IsValidKEY_KEY_TRANSFER (_TIMP014UserAgentKEY.KEY_KEY_TRANSFER) || 
                   IsValidKEY_KEY_BLIND_TRANSFER (_TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER) || 
                   IsValidKEY_KEY_CONFERENCE (_TIMP014UserAgentKEY.KEY_KEY_CONFERENCE) || 
                   IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED (_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED) || 
                   IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED (_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED) || 
                   IsValidTIMP014UserAgentKEY_KEY_KEY_REDIAL (_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL) || 
                   IsValidKEY_KEY_PARTY (_TIMP014UserAgentKEY.KEY_KEY_PARTY) || 
                   IsValidTIMP014UserAgentKEY_KEY_KEY_HOOK (_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK) || 
                   IsValidKEY_KEY_MUTE (_TIMP014UserAgentKEY.KEY_KEY_MUTE) || 
                   IsValidKEY_KEY_FORWARD (_TIMP014UserAgentKEY.KEY_KEY_FORWARD) || 
                   IsValidKEY_KEY_DO_NOT_DISTURB (_TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB) || 
                   IsValidKEY_KEY_PLAY_RINGTONE (_TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE) || 
                   IsValidID (_TIMP014UserAgentKEY.ID) || 
                   IsValidLabel (_TIMP014UserAgentKEY.Label) || false);
        }

        /// <summary>
        /// Builds one flat byte array. Each string becomes a nested C1Packet payload, each byte
        /// field takes one raw byte, the ID takes four bytes, and Label comes last. The method
        /// returns false if any step throws, and the caller then should not use payload.Payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool success = true;
            // InitPayload runs before the try block so that payload is assigned on every return
            // path, including the catch path, as C# requires for an out parameter. The type value
            // 1578 is the same one SetPayloadData insists on.
            C1Packet.InitPayload (out payload, 1578, 2);

            try {
                // All ten string payloads are created before any copying, because their lengths
                // are needed to size the destination array first.
                C1Packet.SPayload payload_KEY_KEY_CALL = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.KEY_KEY_CALL,0);
                C1Packet.SPayload payload_KEY_KEY_HOLD = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.KEY_KEY_HOLD,0);
                C1Packet.SPayload payload_KEY_KEY_TRANSFER = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.KEY_KEY_TRANSFER,0);
                C1Packet.SPayload payload_KEY_KEY_BLIND_TRANSFER = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER,0);
                C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED,0);
                C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED,0);
                C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_REDIAL = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL,0);
                C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_HOOK = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK,0);
                C1Packet.SPayload payload_KEY_KEY_MUTE = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.KEY_KEY_MUTE,0);
                C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_TIMP014UserAgentKEY.Label,0);


                uint index = 0;
                // The six + 1 terms reserve one byte each for REJECT, CONFERENCE, PARTY, FORWARD,
                // DO_NOT_DISTURB and PLAY_RINGTONE, and sizeof(UInt32) adds 4 for the ID. For
                // example, if each of the ten string payloads reported a length of 3, the total
                // would be 10 × 3 + 6 + 4 = 40 bytes.
                uint payloadSize = payload_KEY_KEY_CALL.Header.PayloadLength + 1
                                  + payload_KEY_KEY_HOLD.Header.PayloadLength
                                  + payload_KEY_KEY_TRANSFER.Header.PayloadLength
                                  + payload_KEY_KEY_BLIND_TRANSFER.Header.PayloadLength + 1
                                  + payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED.Header.PayloadLength
                                  + payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED.Header.PayloadLength
                                  + payload_TIMP014UserAgentKEY_KEY_KEY_REDIAL.Header.PayloadLength + 1
                                  + payload_TIMP014UserAgentKEY_KEY_KEY_HOOK.Header.PayloadLength
                                  + payload_KEY_KEY_MUTE.Header.PayloadLength + 1
                                  + 1
                                  + 1
                                  + sizeof(UInt32)
                                  + payload_Label.Header.PayloadLength;

                // Adding, removing or reordering a field means changing three things together:
                // this size sum, the write sequence below, and the read sequence in
                // SetPayloadData.
                payload.Payload = new byte[payloadSize];

                // The index advances by the header's PayloadLength, which is the same amount
                // counted into payloadSize, so each piece starts directly after the one before it.
                C1Packet.PayloadToByteArray(payload_KEY_KEY_CALL).CopyTo(payload.Payload, index);
                index += payload_KEY_KEY_CALL.Header.PayloadLength;

                // The postfix ++ writes the byte at the current offset and then moves on by one.
                payload.Payload [index++] = _TIMP014UserAgentKEY.KEY_KEY_REJECT;

                C1Packet.PayloadToByteArray(payload_KEY_KEY_HOLD).CopyTo(payload.Payload, index);
                index += payload_KEY_KEY_HOLD.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_KEY_KEY_TRANSFER).CopyTo(payload.Payload, index);
                index += payload_KEY_KEY_TRANSFER.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_KEY_KEY_BLIND_TRANSFER).CopyTo(payload.Payload, index);
                index += payload_KEY_KEY_BLIND_TRANSFER.Header.PayloadLength;

                payload.Payload [index++] = _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE;

                C1Packet.PayloadToByteArray(payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED).CopyTo(payload.Payload, index);
                index += payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED).CopyTo(payload.Payload, index);
                index += payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_TIMP014UserAgentKEY_KEY_KEY_REDIAL).CopyTo(payload.Payload, index);
                index += payload_TIMP014UserAgentKEY_KEY_KEY_REDIAL.Header.PayloadLength;

                payload.Payload [index++] = _TIMP014UserAgentKEY.KEY_KEY_PARTY;

                C1Packet.PayloadToByteArray(payload_TIMP014UserAgentKEY_KEY_KEY_HOOK).CopyTo(payload.Payload, index);
                index += payload_TIMP014UserAgentKEY_KEY_KEY_HOOK.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_KEY_KEY_MUTE).CopyTo(payload.Payload, index);
                index += payload_KEY_KEY_MUTE.Header.PayloadLength;

                payload.Payload [index++] = _TIMP014UserAgentKEY.KEY_KEY_FORWARD;
                payload.Payload [index++] = _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB;
                payload.Payload [index++] = _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE;

                // GetBytes yields exactly sizeof(UInt32) bytes, which matches the 4 bytes reserved
                // in payloadSize.
                BitConverter.GetBytes(_TIMP014UserAgentKEY.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, index);
                index += payload_Label.Header.PayloadLength;

                // CalculatePayloadLength is called only once the array is complete, after the last
                // piece has been copied in.
                C1Packet.CalculatePayloadLength (ref payload);

            } catch {
                // Any exception here, such as an array copy that does not fit the destination, is
                // swallowed and reported only through the return value.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the fields back in exactly the order GetPayloadData writes them, assigning through
        /// the setters so every value is checked and clamped again. A payload of another type
        /// returns false with nothing changed. If reading throws midway, the method also returns
        /// false, but every field read before the failure keeps its new value.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool success = true;
            if (payload.Header.PayloadType == 1578) {
                try {
                    // When sendNotifications is false, the per-field events are muted, and one
                    // event named TIMP014UserAgentKEY is raised at the end instead.
                    if (sendNotifications == false) {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // ByteArrayToPayload takes index by ref and moves it past the nested payload
                    // it parses. That is what makes the raw byte read that follows land on the
                    // right offset.
                    C1Packet.SPayload payload_KEY_KEY_CALL = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    // The string bytes are decoded as UTF-8. If the setter refuses the decoded
                    // text, the previous value remains, and the read still goes on to the next
                    // field.
                    KEY_KEY_CALL = System.Text.Encoding.UTF8.GetString (payload_KEY_KEY_CALL.Payload);
                    // Raw byte fields are read in place, and the postfix ++ steps over exactly one
                    // byte, matching the single byte GetPayloadData wrote.
                    KEY_KEY_REJECT = (byte)payload.Payload [index++];
                    C1Packet.SPayload payload_KEY_KEY_HOLD = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    KEY_KEY_HOLD = System.Text.Encoding.UTF8.GetString (payload_KEY_KEY_HOLD.Payload);
                    C1Packet.SPayload payload_KEY_KEY_TRANSFER = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    KEY_KEY_TRANSFER = System.Text.Encoding.UTF8.GetString (payload_KEY_KEY_TRANSFER.Payload);
                    C1Packet.SPayload payload_KEY_KEY_BLIND_TRANSFER = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    KEY_KEY_BLIND_TRANSFER = System.Text.Encoding.UTF8.GetString (payload_KEY_KEY_BLIND_TRANSFER.Payload);
                    KEY_KEY_CONFERENCE = (byte)payload.Payload [index++];
                    C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = System.Text.Encoding.UTF8.GetString (payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED.Payload);
                    C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = System.Text.Encoding.UTF8.GetString (payload_TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED.Payload);
                    C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_REDIAL = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    TIMP014UserAgentKEY_KEY_KEY_REDIAL = System.Text.Encoding.UTF8.GetString (payload_TIMP014UserAgentKEY_KEY_KEY_REDIAL.Payload);
                    KEY_KEY_PARTY = (byte)payload.Payload [index++];
                    C1Packet.SPayload payload_TIMP014UserAgentKEY_KEY_KEY_HOOK = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    TIMP014UserAgentKEY_KEY_KEY_HOOK = System.Text.Encoding.UTF8.GetString (payload_TIMP014UserAgentKEY_KEY_KEY_HOOK.Payload);
                    C1Packet.SPayload payload_KEY_KEY_MUTE = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    KEY_KEY_MUTE = System.Text.Encoding.UTF8.GetString (payload_KEY_KEY_MUTE.Payload);
                    KEY_KEY_FORWARD = (byte)payload.Payload [index++];
                    KEY_KEY_DO_NOT_DISTURB = (byte)payload.Payload [index++];
                    KEY_KEY_PLAY_RINGTONE = (byte)payload.Payload [index++];

                    // With isCopy true, the ID in the payload is ignored and this object keeps the
                    // ID it already has.
                    if (isCopy == false) {
                        ID = BitConverter.ToUInt32 (payload.Payload, (int)index);
                    }

                    // The offset moves past the four ID bytes in both cases. Without this step,
                    // Label would be parsed starting inside the ID.
                    index += sizeof(UInt32);

                    C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload (payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString (payload_Label.Payload);

                    // The gate is restored before the summary event is raised, because
                    // OnPropertyChanged drops any event while _SendNotification is false.
                    if (sendNotifications == false) {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014UserAgentKEY");
                    }
                }
                catch {
                    // Notifications are turned back on so that a failed silent load does not leave
                    // the object muted. No summary event is raised on this path.
                    _SendNotification = true;
                    success = false;
                }
            } else {
                // A payload whose type is not 1578 is refused outright, and no field is touched.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and hands it to the overload below. With an ID of 7,
        /// the prefix is "1,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format ("{0},{1},", (ushort)1, ID);
            GetEPAConfigString (configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString and never clears it. It adds fifteen lines, each ending in CRLF
        /// and formed as prefix + "1," + parameter number + "," + value. With prefix "1,7," and
        /// KEY_KEY_REJECT at 3, the second line is "1,7,1,2,3". ID and Label get no line of their
        /// own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
           // Byte fields are formatted by string.Format as decimal text, for example "3", and
           // never as raw characters.
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1,KEY_KEY_CALL);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2,KEY_KEY_REJECT);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3,KEY_KEY_HOLD);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4,KEY_KEY_TRANSFER);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5,KEY_KEY_BLIND_TRANSFER);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6,KEY_KEY_CONFERENCE);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7,TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8,TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)9,TIMP014UserAgentKEY_KEY_KEY_REDIAL);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)10,KEY_KEY_PARTY);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)11,TIMP014UserAgentKEY_KEY_KEY_HOOK);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)12,KEY_KEY_MUTE);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)13,KEY_KEY_FORWARD);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)14,KEY_KEY_DO_NOT_DISTURB);
           configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)15,KEY_KEY_PLAY_RINGTONE);
        }

        /// <summary>
        /// Overwrites configString rather than appending to it. With an ID of 7 it becomes "1,7",
        /// which is the pair that begins each GetEPAConfigString line, without the trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// Looks up one value by sub-block and parameter number and writes it as "prefix,value".
        /// Only sub-block 1 with parameters 1 to 15 is handled, and any other combination leaves
        /// macrostring exactly as the caller passed it. With prefix "P", parameter 13 and
        /// KEY_KEY_FORWARD at 2, the result is "P,2".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {

            string configBeginning = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber) {
            
                case 1:
                
                    switch (parameterNumber) {
                        // Unlike the config lines, the macro string does not repeat the sub-block
                        // or parameter number. It carries only the prefix and the value.
                        case 1: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_CALL); break;
                        case 2: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_REJECT); break;
                        case 3: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_HOLD); break;
                        case 4: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_TRANSFER); break;
                        case 5: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_BLIND_TRANSFER); break;
                        case 6: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_CONFERENCE); break;
                        case 7: macrostring = string.Format ("{0},{1}", prefix, TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED); break;
                        case 8: macrostring = string.Format ("{0},{1}", prefix, TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED); break;
                        case 9: macrostring = string.Format ("{0},{1}", prefix, TIMP014UserAgentKEY_KEY_KEY_REDIAL); break;
                        case 10: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_PARTY); break;
                        case 11: macrostring = string.Format ("{0},{1}", prefix, TIMP014UserAgentKEY_KEY_KEY_HOOK); break;
                        case 12: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_MUTE); break;
                        case 13: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_FORWARD); break;
                        case 14: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_DO_NOT_DISTURB); break;
                        case 15: macrostring = string.Format ("{0},{1}", prefix, KEY_KEY_PLAY_RINGTONE); break;
                    } break;
            }
        }

        /// <summary>
        /// Adds up the MaxParameterSize constants of the fifteen key fields and ID, leaving out
        /// Label, and returns the total as decimal text. With every size currently 0, the result is
        /// "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint length = KEY_KEY_CALL_MaxParameterSize 
                     + KEY_KEY_REJECT_MaxParameterSize 
                     + KEY_KEY_HOLD_MaxParameterSize 
                     + KEY_KEY_TRANSFER_MaxParameterSize 
                     + KEY_KEY_BLIND_TRANSFER_MaxParameterSize 
                     + KEY_KEY_CONFERENCE_MaxParameterSize 
                     + TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize 
                     + TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize 
                     + TIMP014UserAgentKEY_KEY_KEY_REDIAL_MaxParameterSize 
                     + KEY_KEY_PARTY_MaxParameterSize 
                     + TIMP014UserAgentKEY_KEY_KEY_HOOK_MaxParameterSize 
                     + KEY_KEY_MUTE_MaxParameterSize 
                     + KEY_KEY_FORWARD_MaxParameterSize 
                     + KEY_KEY_DO_NOT_DISTURB_MaxParameterSize 
                     + KEY_KEY_PLAY_RINGTONE_MaxParameterSize 
                     + ID_MaxParameterSize 
                     + 0; 
            // Assigns payloadLength rather than appending to it, unlike GetEPACommandPayload.
            payloadLength = string.Format("{0}",length); 
        }
	
        /// <summary>
        /// Appends the fifteen key values in parameter-number order with no separators between
        /// them. Strings are appended unchanged, and byte fields go through ConvertNumberToString.
        /// ID and Label are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            payload += KEY_KEY_CALL;
            // The third argument is the number of characters in the value's decimal text. With
            // every byte range currently capped at 5, that is always 1, so a value of 3 passes 1.
            payload += C1Packet.ConvertNumberToString((decimal)KEY_KEY_REJECT,KEY_KEY_REJECT_MaxParameterSize,KEY_KEY_REJECT.ToString().Length); 
            payload += KEY_KEY_HOLD;
            payload += KEY_KEY_TRANSFER;
            payload += KEY_KEY_BLIND_TRANSFER;
            payload += C1Packet.ConvertNumberToString((decimal)KEY_KEY_CONFERENCE,KEY_KEY_CONFERENCE_MaxParameterSize,KEY_KEY_CONFERENCE.ToString().Length); 
            payload += TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            payload += TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            payload += TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            payload += C1Packet.ConvertNumberToString((decimal)KEY_KEY_PARTY,KEY_KEY_PARTY_MaxParameterSize,KEY_KEY_PARTY.ToString().Length); 
            payload += TIMP014UserAgentKEY_KEY_KEY_HOOK;
            payload += KEY_KEY_MUTE;
            payload += C1Packet.ConvertNumberToString((decimal)KEY_KEY_FORWARD,KEY_KEY_FORWARD_MaxParameterSize,KEY_KEY_FORWARD.ToString().Length); 
            payload += C1Packet.ConvertNumberToString((decimal)KEY_KEY_DO_NOT_DISTURB,KEY_KEY_DO_NOT_DISTURB_MaxParameterSize,KEY_KEY_DO_NOT_DISTURB.ToString().Length); 
            payload += C1Packet.ConvertNumberToString((decimal)KEY_KEY_PLAY_RINGTONE,KEY_KEY_PLAY_RINGTONE_MaxParameterSize,KEY_KEY_PLAY_RINGTONE.ToString().Length); 
        }

        /// <summary>
        /// Reads only the six byte fields, in the order they appear among the numbers in
        /// GetEPACommandPayload. The string fields are not read. Each ConvertStringToNumber
        /// call advances index.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int index = 0;
            // Convert.ToByte throws when the parsed number cannot be represented as a byte, and
            // fields set by earlier lines stay changed. In-range results still pass through the
            // setter's clamp, so a 9 parsed for KEY_KEY_REJECT is stored as 5.
            KEY_KEY_REJECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,KEY_KEY_REJECT_MaxParameterSize)); 
            KEY_KEY_CONFERENCE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,KEY_KEY_CONFERENCE_MaxParameterSize)); 
            KEY_KEY_PARTY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,KEY_KEY_PARTY_MaxParameterSize)); 
            KEY_KEY_FORWARD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,KEY_KEY_FORWARD_MaxParameterSize)); 
            KEY_KEY_DO_NOT_DISTURB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,KEY_KEY_DO_NOT_DISTURB_MaxParameterSize)); 
            KEY_KEY_PLAY_RINGTONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,KEY_KEY_PLAY_RINGTONE_MaxParameterSize)); 
        }

        //Protected methods ...
		protected bool IsValidKEY_KEY_CALL (string key_key_call) {
            // Null fails first, so Length is never read on a null string. Length is an int
            // compared with uint bounds, and C# widens both to long, so the comparison cannot wrap
            // around.
            bool success = true;

            if (key_key_call == null || key_key_call.Length < KEY_KEY_CALL_Min || key_key_call.Length > KEY_KEY_CALL_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Applies two tests. The value must lie within Min to Max, and its distance from Min must
		/// be a whole multiple of Increment, with Max itself always allowed even when it falls
		/// off-step. With Min 1 and Increment 1, a value of 4 gives (4 − 1) % 1 = 0 and passes.
		/// With an Increment of 2 it would give 1 and fail, unless 4 were the Max.
		/// </summary>
		protected bool IsValidKEY_KEY_REJECT (byte key_key_reject) {
            bool success = true;

            // Because every setter clamps first, this range test only ever fails when the method
            // is called directly, for example from IsValid.
            if (key_key_reject < KEY_KEY_REJECT_Min || key_key_reject > KEY_KEY_REJECT_Max) {
                success = false;
            } else if (((key_key_reject - KEY_KEY_REJECT_Min) % KEY_KEY_REJECT_Increment) != 0 &&
                       key_key_reject != KEY_KEY_REJECT_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Same length rule as the other string checks, bounded by the HOLD constants. It is used
		/// both by the setter and by IsValid.
		/// </summary>
		protected bool IsValidKEY_KEY_HOLD (string key_key_hold) {
            bool success = true;

            if (key_key_hold == null || key_key_hold.Length < KEY_KEY_HOLD_Min || key_key_hold.Length > KEY_KEY_HOLD_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Returns false for null or for a Length outside the TRANSFER bounds, and true otherwise.
		/// </summary>
		protected bool IsValidKEY_KEY_TRANSFER (string key_key_transfer) {
            bool success = true;

            if (key_key_transfer == null || key_key_transfer.Length < KEY_KEY_TRANSFER_Min || key_key_transfer.Length > KEY_KEY_TRANSFER_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// The bounds are read from KEY_KEY_BLIND_TRANSFER_Min and KEY_KEY_BLIND_TRANSFER_Max on
		/// every call, so changing those constants changes this check immediately.
		/// </summary>
		protected bool IsValidKEY_KEY_BLIND_TRANSFER (string key_key_blind_transfer) {
            bool success = true;

            if (key_key_blind_transfer == null || key_key_blind_transfer.Length < KEY_KEY_BLIND_TRANSFER_Min || key_key_blind_transfer.Length > KEY_KEY_BLIND_TRANSFER_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// With Min 0 and Increment 1, the step term (value − 0) % 1 is always 0, so only the range
		/// test can fail.
		/// </summary>
		protected bool IsValidKEY_KEY_CONFERENCE (byte key_key_conference) {
            bool success = true;

            if (key_key_conference < KEY_KEY_CONFERENCE_Min || key_key_conference > KEY_KEY_CONFERENCE_Max) {
                success = false;
            } else if (((key_key_conference - KEY_KEY_CONFERENCE_Min) % KEY_KEY_CONFERENCE_Increment) != 0 &&
                       key_key_conference != KEY_KEY_CONFERENCE_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// A null string fails before its Length is read, which keeps the setter from ever storing
		/// null into this field.
		/// </summary>
		protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED (string timp014useragentkey_key_key_digit_pressed) {
            bool success = true;

            if (timp014useragentkey_key_key_digit_pressed == null || timp014useragentkey_key_key_digit_pressed.Length < TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Min || timp014useragentkey_key_key_digit_pressed.Length > TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// A string whose Length equals either bound passes, because both comparisons are strict.
		/// </summary>
		protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED (string timp014useragentkey_key_key_digit_released) {
            bool success = true;

            if (timp014useragentkey_key_key_digit_released == null || timp014useragentkey_key_key_digit_released.Length < TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Min || timp014useragentkey_key_key_digit_released.Length > TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Checks the REDIAL length bounds. The setter relies on this check alone, since string
		/// fields are never clamped.
		/// </summary>
		protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_REDIAL (string timp014useragentkey_key_key_redial) {
            bool success = true;

            if (timp014useragentkey_key_key_redial == null || timp014useragentkey_key_key_redial.Length < TIMP014UserAgentKEY_KEY_KEY_REDIAL_Min || timp014useragentkey_key_key_redial.Length > TIMP014UserAgentKEY_KEY_KEY_REDIAL_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Uses the same two-part test as REJECT, with the same 1 to 5 range.
		/// </summary>
		protected bool IsValidKEY_KEY_PARTY (byte key_key_party) {
            bool success = true;

            if (key_key_party < KEY_KEY_PARTY_Min || key_key_party > KEY_KEY_PARTY_Max) {
                success = false;
            } else if (((key_key_party - KEY_KEY_PARTY_Min) % KEY_KEY_PARTY_Increment) != 0 &&
                       key_key_party != KEY_KEY_PARTY_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Checks the HOOK length window and refuses null.
		/// </summary>
		protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_HOOK (string timp014useragentkey_key_key_hook) {
            bool success = true;

            if (timp014useragentkey_key_key_hook == null || timp014useragentkey_key_key_hook.Length < TIMP014UserAgentKEY_KEY_KEY_HOOK_Min || timp014useragentkey_key_key_hook.Length > TIMP014UserAgentKEY_KEY_KEY_HOOK_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Checks the MUTE length window and refuses null.
		/// </summary>
		protected bool IsValidKEY_KEY_MUTE (string key_key_mute) {
            bool success = true;

            if (key_key_mute == null || key_key_mute.Length < KEY_KEY_MUTE_Min || key_key_mute.Length > KEY_KEY_MUTE_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Uses the 0 to 3 window. Calling it directly with 4 fails the range test, while 3 passes
		/// as the Max.
		/// </summary>
		protected bool IsValidKEY_KEY_FORWARD (byte key_key_forward) {
            bool success = true;

            if (key_key_forward < KEY_KEY_FORWARD_Min || key_key_forward > KEY_KEY_FORWARD_Max) {
                success = false;
            } else if (((key_key_forward - KEY_KEY_FORWARD_Min) % KEY_KEY_FORWARD_Increment) != 0 &&
                       key_key_forward != KEY_KEY_FORWARD_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Uses the 0 to 2 window. The Max of 2 is accepted even if a later Increment would put it
		/// off-step.
		/// </summary>
		protected bool IsValidKEY_KEY_DO_NOT_DISTURB (byte key_key_do_not_disturb) {
            bool success = true;

            if (key_key_do_not_disturb < KEY_KEY_DO_NOT_DISTURB_Min || key_key_do_not_disturb > KEY_KEY_DO_NOT_DISTURB_Max) {
                success = false;
            } else if (((key_key_do_not_disturb - KEY_KEY_DO_NOT_DISTURB_Min) % KEY_KEY_DO_NOT_DISTURB_Increment) != 0 &&
                       key_key_do_not_disturb != KEY_KEY_DO_NOT_DISTURB_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Uses the 0 to 5 window with a step of 1.
		/// </summary>
		protected bool IsValidKEY_KEY_PLAY_RINGTONE (byte key_key_play_ringtone) {
            bool success = true;

            if (key_key_play_ringtone < KEY_KEY_PLAY_RINGTONE_Min || key_key_play_ringtone > KEY_KEY_PLAY_RINGTONE_Max) {
                success = false;
            } else if (((key_key_play_ringtone - KEY_KEY_PLAY_RINGTONE_Min) % KEY_KEY_PLAY_RINGTONE_Increment) != 0 &&
                       key_key_play_ringtone != KEY_KEY_PLAY_RINGTONE_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// The range test runs first, so id − ID_Min is only computed once id is at least ID_Min,
		/// and the uint subtraction never wraps. With an ID_Increment of 1, every in-range ID
		/// passes.
		/// </summary>
		protected bool IsValidID (uint id) {
            bool success = true;

            if (id < ID_Min || id > ID_Max) {
                success = false;
            } else if (((id - ID_Min) % ID_Increment) != 0 &&
                       id != ID_Max) {
                success = false;
            } 
            return success;
        }

		/// <summary>
		/// Length counts UTF-16 characters rather than encoded bytes. A label of 255 'é' characters
		/// passes here but takes 510 bytes as UTF-8.
		/// </summary>
		protected bool IsValidLabel (string label) {
            bool success = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max) {
                success = false;
            } 
            return success;
        }

        /// <summary>
        /// Subscribers receive either the single property name that changed or, after a silent
        /// SetPayloadData, the name TIMP014UserAgentKEY for the whole set.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name) {
            // An event is dropped when there is no subscriber or while _SendNotification is false.
            // Dropped changes are not queued or replayed later.
            if(PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

/* End of File */
