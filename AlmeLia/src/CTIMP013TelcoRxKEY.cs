/*
 * Holds one record of seven key parameters (six strings and one byte), a numeric ID and a label,
 * and converts it between properties, a binary packet payload and comma-separated text lines.
 * Every public setter checks the incoming value, clamping the numeric ones first, before it writes
 * the private struct and raises PropertyChanged. SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through those setters, so they follow the same accept-or-ignore
 * rules. GetPayloadData and SetPayloadData walk the fields in the same fixed order under payload
 * type 541, so a change to one must be made in the other. The text methods build lines keyed by
 * sub-block 3 and the parameter numbers 1 to 7. The _SendNotification flag is state shared by
 * SetPayloadData and OnPropertyChanged, and it lets a bulk load raise one event instead of one per
 * field.
 */
namespace AlmeLia {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    /// <summary>
    /// Implements INotifyPropertyChanged so that a bound view sees each accepted write. A value
    /// that a setter rejects changes nothing and raises no event.
    /// </summary>
    public class CTIMP013TelcoRxKEY : INotifyPropertyChanged {
        /// <summary>
        /// Under sequential layout the fields keep their declared order. GetPayloadData and
        /// SetPayloadData use that same order: the four strings, the hook byte, the two digit
        /// strings, the ID and then the label.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013TelcoRxKEY {
            public string KEY_KEY_CALL;
            public string KEY_KEY_HOOK_FLASH;
            public string KEY_KEY_SPEED_DIAL;
            public string KEY_KEY_REDIAL;
            /// <summary>
            /// This is the only one-byte field. Payloads carry it as a single raw byte between the
            /// REDIAL and DIGIT_PRESSED sub-payloads, not as a nested sub-payload of its own.
            /// </summary>
            public Byte KEY_KEY_HOOK;
            public string KEY_KEY_DIGIT_PRESSED;
            public string KEY_KEY_DIGIT_RELEASED;
            /// <summary>
            /// Serialized as four BitConverter bytes in the binary payload. It is also the second
            /// field of every text line prefix and of the group config string.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }
        /// <summary>
        /// Backing store for every property. Getters read it and setters write it only after
        /// validation. GetPayloadData, Equals and IsValid read it directly and do not go through
        /// the getters.
        /// </summary>
        private STIMP013TelcoRxKEY _TIMP013TelcoRxKEY;
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. Only SetPayloadData clears it,
        /// and it sets it back to true both after a successful read and in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs because that method is
        /// virtual. A derived override runs here before the derived constructor body. If such an
        /// override skipped a field, the string field would otherwise still be null and its getter
        /// would return null.
        /// </summary>
        public CTIMP013TelcoRxKEY() {
            this._TIMP013TelcoRxKEY.KEY_KEY_CALL = String.Empty;
            this._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH = String.Empty;
            this._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL = String.Empty;
            this._TIMP013TelcoRxKEY.KEY_KEY_REDIAL = String.Empty;
            this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED = String.Empty;
            this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED = String.Empty;
            this._TIMP013TelcoRxKEY.Label = String.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copies through the public setters, so every value is validated and clamped again, and
        /// the ID is copied too. Passing null throws.
        /// </summary>
        public CTIMP013TelcoRxKEY(CTIMP013TelcoRxKEY timp013telcorxkey) :
                this() {
            // The this() call has already applied the defaults. Any value from the source that a
            // setter rejects therefore leaves the default in place rather than an uninitialized
            // field.
            this.SetValues(timp013telcorxkey);
        }
        ~CTIMP013TelcoRxKEY() {
        }
        /// <summary>
        /// The setter stores the value only when IsValidKEY_KEY_CALL accepts it. A rejected value
        /// is dropped without an exception and without an event. String values are never trimmed or
        /// clamped, unlike the numeric fields.
        /// </summary>
        public string KEY_KEY_CALL {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_CALL;
            }
            set {
                string tempValue = value;
                if (this.IsValidKEY_KEY_CALL(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_CALL = tempValue;
                    // Raised on every accepted write, even when the new value equals the stored
                    // one.
                    this.OnPropertyChanged("KEY_KEY_CALL");
                }
            }
        }
        /// <summary>
        /// For this string field, Min and Max bound the string length that IsValidKEY_KEY_CALL
        /// checks, not a numeric value.
        /// </summary>
        public static UInt32 KEY_KEY_CALL_Max {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_CALL_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_CALL_Default {
            get {
                return ((UInt32)(1));
            }
        }
        public static UInt32 KEY_KEY_CALL_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte KEY_KEY_CALL_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_CALL_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_CALL_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_CALL_Description {
            get {
                return "KEY_CALL";
            }
        }
        /// <summary>
        /// Parameter number 1 is written on the first GetEPAConfigString line, and case 1 of
        /// GetEPAMacroString selects this field.
        /// </summary>
        public static UInt32 KEY_KEY_CALL_ParameterNumber {
            get {
                return ((UInt32)(1));
            }
        }
        /// <summary>
        /// Added into the total that GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 KEY_KEY_CALL_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        /// <summary>
        /// Each of the seven key fields has its own PropertyID, 77 through 83, in declaration
        /// order.
        /// </summary>
        public static UInt32 KEY_KEY_CALL_PropertyID {
            get {
                return ((UInt32)(77));
            }
        }
        /// <summary>
        /// Same accept-or-ignore rule as KEY_KEY_CALL, checked by IsValidKEY_KEY_HOOK_FLASH against
        /// the length bounds below.
        /// </summary>
        public string KEY_KEY_HOOK_FLASH {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH;
            }
            set {
                string tempValue = value;
                if (this.IsValidKEY_KEY_HOOK_FLASH(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH = tempValue;
                    this.OnPropertyChanged("KEY_KEY_HOOK_FLASH");
                }
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_Max {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_Default {
            get {
                return ((UInt32)(1));
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte KEY_KEY_HOOK_FLASH_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_HOOK_FLASH_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_HOOK_FLASH_Description {
            get {
                return "KEY_HOOK_FLASH";
            }
        }
        /// <summary>
        /// Parameter number 2 matches the second config line and case 2 of GetEPAMacroString.
        /// </summary>
        public static UInt32 KEY_KEY_HOOK_FLASH_ParameterNumber {
            get {
                return ((UInt32)(2));
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_HOOK_FLASH_PropertyID {
            get {
                return ((UInt32)(78));
            }
        }
        /// <summary>
        /// Same accept-or-ignore rule, checked by IsValidKEY_KEY_SPEED_DIAL.
        /// </summary>
        public string KEY_KEY_SPEED_DIAL {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL;
            }
            set {
                string tempValue = value;
                if (this.IsValidKEY_KEY_SPEED_DIAL(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL = tempValue;
                    this.OnPropertyChanged("KEY_KEY_SPEED_DIAL");
                }
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_Max {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_Default {
            get {
                return ((UInt32)(1));
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte KEY_KEY_SPEED_DIAL_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_SPEED_DIAL_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_SPEED_DIAL_Description {
            get {
                return "KEY_SPEED_DIAL";
            }
        }
        /// <summary>
        /// Parameter number 3 matches the third config line and case 3 of GetEPAMacroString.
        /// </summary>
        public static UInt32 KEY_KEY_SPEED_DIAL_ParameterNumber {
            get {
                return ((UInt32)(3));
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_SPEED_DIAL_PropertyID {
            get {
                return ((UInt32)(79));
            }
        }
        /// <summary>
        /// Same accept-or-ignore rule, checked by IsValidKEY_KEY_REDIAL.
        /// </summary>
        public string KEY_KEY_REDIAL {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_REDIAL;
            }
            set {
                string tempValue = value;
                if (this.IsValidKEY_KEY_REDIAL(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_REDIAL = tempValue;
                    this.OnPropertyChanged("KEY_KEY_REDIAL");
                }
            }
        }
        public static UInt32 KEY_KEY_REDIAL_Max {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_REDIAL_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_REDIAL_Default {
            get {
                return ((UInt32)(1));
            }
        }
        public static UInt32 KEY_KEY_REDIAL_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte KEY_KEY_REDIAL_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_REDIAL_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_REDIAL_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_REDIAL_Description {
            get {
                return "KEY_REDIAL";
            }
        }
        /// <summary>
        /// Parameter number 4 matches the fourth config line and case 4 of GetEPAMacroString.
        /// </summary>
        public static UInt32 KEY_KEY_REDIAL_ParameterNumber {
            get {
                return ((UInt32)(4));
            }
        }
        public static UInt32 KEY_KEY_REDIAL_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_REDIAL_PropertyID {
            get {
                return ((UInt32)(80));
            }
        }
        /// <summary>
        /// Unlike the string properties, this setter clamps before it validates. Setting 7, for
        /// example, stores 2 instead of rejecting the value.
        /// </summary>
        public Byte KEY_KEY_HOOK {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_HOOK;
            }
            set {
                Byte tempValue = value;
                if (tempValue > KEY_KEY_HOOK_Max) {
                    tempValue = KEY_KEY_HOOK_Max;
                }
                // KEY_KEY_HOOK_Min is 0 and a Byte cannot be below 0, so this branch never changes
                // the value.
                if (tempValue < KEY_KEY_HOOK_Min) {
                    tempValue = KEY_KEY_HOOK_Min;
                }
                // After clamping, the value lies in 0..2 and Increment is 1, so this check passes
                // for every input.
                if (this.IsValidKEY_KEY_HOOK(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_HOOK = tempValue;
                    this.OnPropertyChanged("KEY_KEY_HOOK");
                }
            }
        }
        /// <summary>
        /// This upper bound of 2 serves both the clamp in the setter and the range test in
        /// IsValidKEY_KEY_HOOK.
        /// </summary>
        public static Byte KEY_KEY_HOOK_Max {
            get {
                return ((Byte)(2));
            }
        }
        public static Byte KEY_KEY_HOOK_Min {
            get {
                return ((Byte)(0));
            }
        }
        public static Byte KEY_KEY_HOOK_Default {
            get {
                return ((Byte)(0));
            }
        }
        public static Byte KEY_KEY_HOOK_Increment {
            get {
                return ((Byte)(1));
            }
        }
        public static Byte KEY_KEY_HOOK_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_HOOK_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_HOOK_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_HOOK_Description {
            get {
                return "KEY_HOOK";
            }
        }
        /// <summary>
        /// Parameter number 5 matches the fifth config line, which prints the byte as a decimal
        /// number, and case 5 of GetEPAMacroString.
        /// </summary>
        public static UInt32 KEY_KEY_HOOK_ParameterNumber {
            get {
                return ((UInt32)(5));
            }
        }
        /// <summary>
        /// This 0 is also passed as the size argument to ConvertNumberToString in
        /// GetEPACommandPayload and to ConvertStringToNumber in SetEPACommandPayload.
        /// </summary>
        public static UInt32 KEY_KEY_HOOK_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_HOOK_PropertyID {
            get {
                return ((UInt32)(81));
            }
        }
        /// <summary>
        /// Same accept-or-ignore rule, checked by IsValidKEY_KEY_DIGIT_PRESSED.
        /// </summary>
        public string KEY_KEY_DIGIT_PRESSED {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED;
            }
            set {
                string tempValue = value;
                if (this.IsValidKEY_KEY_DIGIT_PRESSED(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED = tempValue;
                    this.OnPropertyChanged("KEY_KEY_DIGIT_PRESSED");
                }
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_Max {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_Default {
            get {
                return ((UInt32)(1));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte KEY_KEY_DIGIT_PRESSED_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_DIGIT_PRESSED_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_DIGIT_PRESSED_Description {
            get {
                return "KEY_DIGIT_PRESSED";
            }
        }
        /// <summary>
        /// Parameter number 6 matches the sixth config line and case 6 of GetEPAMacroString.
        /// </summary>
        public static UInt32 KEY_KEY_DIGIT_PRESSED_ParameterNumber {
            get {
                return ((UInt32)(6));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_PRESSED_PropertyID {
            get {
                return ((UInt32)(82));
            }
        }
        /// <summary>
        /// Same accept-or-ignore rule, checked by IsValidKEY_KEY_DIGIT_RELEASED.
        /// </summary>
        public string KEY_KEY_DIGIT_RELEASED {
            get {
                return this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED;
            }
            set {
                string tempValue = value;
                if (this.IsValidKEY_KEY_DIGIT_RELEASED(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED = tempValue;
                    this.OnPropertyChanged("KEY_KEY_DIGIT_RELEASED");
                }
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_Max {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_Default {
            get {
                return ((UInt32)(1));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte KEY_KEY_DIGIT_RELEASED_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool KEY_KEY_DIGIT_RELEASED_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string KEY_KEY_DIGIT_RELEASED_Description {
            get {
                return "KEY_DIGIT_RELEASED";
            }
        }
        /// <summary>
        /// Parameter number 7 matches the last config line and case 7 of GetEPAMacroString.
        /// </summary>
        public static UInt32 KEY_KEY_DIGIT_RELEASED_ParameterNumber {
            get {
                return ((UInt32)(7));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 KEY_KEY_DIGIT_RELEASED_PropertyID {
            get {
                return ((UInt32)(83));
            }
        }
        public UInt32 ID {
            get {
                return this._TIMP013TelcoRxKEY.ID;
            }
            // Clamped to ID_Max, so setting 4294967295 stores 4294967040.
            set {
                UInt32 tempValue = value;
                if (tempValue > ID_Max) {
                    tempValue = ID_Max;
                }
                // ID_Min is 0, so for a UInt32 this branch never changes the value.
                if (tempValue < ID_Min) {
                    tempValue = ID_Min;
                }
                // The value is clamped into 0..ID_Max and ID_Increment is 1, so IsValidID accepts
                // it. Every assignment therefore stores something and raises "ID".
                if (this.IsValidID(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.ID = tempValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// This bound is shared by the clamp in the setter and by IsValidID. Changing it moves both
        /// limits.
        /// </summary>
        public static UInt32 ID_Max {
            get {
                return ((UInt32)(4294967040));
            }
        }
        public static UInt32 ID_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 ID_Default {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 ID_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte ID_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool ID_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 ID_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string ID_Description {
            get {
                return "";
            }
        }
        /// <summary>
        /// ID and Label both have parameter number 0. No config line and no GetEPAMacroString case
        /// uses 0, so neither appears in that text output.
        /// </summary>
        public static UInt32 ID_ParameterNumber {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 ID_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 ID_PropertyID {
            get {
                return ((UInt32)(1582));
            }
        }
        /// <summary>
        /// Labels of 0 to Label_Max (255) characters are accepted. A 256-character label is not
        /// truncated; it is dropped and the previous label stays.
        /// </summary>
        public string Label {
            get {
                return this._TIMP013TelcoRxKEY.Label;
            }
            set {
                string tempValue = value;
                if (this.IsValidLabel(tempValue) == true) {
                    this._TIMP013TelcoRxKEY.Label = tempValue;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        public static UInt32 Label_Max {
            get {
                return ((UInt32)(255));
            }
        }
        public static UInt32 Label_Min {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 Label_Default {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 Label_Increment {
            get {
                return ((UInt32)(1));
            }
        }
        public static Byte Label_Precision {
            get {
                return ((Byte)(1));
            }
        }
        public static bool Label_ReadOnly {
            get {
                return false;
            }
        }
        public static UInt32 Label_ArrayCount {
            get {
                return ((UInt32)(0));
            }
        }
        public static string Label_Description {
            get {
                return "";
            }
        }
        public static UInt32 Label_ParameterNumber {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 Label_MaxParameterSize {
            get {
                return ((UInt32)(0));
            }
        }
        public static UInt32 Label_PropertyID {
            get {
                return ((UInt32)(65538));
            }
        }
        /// <summary>
        /// Every value here passes its validator: the empty strings have length 0, which is within
        /// each field's Min..Max, and 0 is in range for KEY_KEY_HOOK and ID. After this call each
        /// field holds exactly these values. Each assignment goes through its setter, so an
        /// attached handler receives up to nine events. No handler is attached yet when the
        /// constructor calls this method.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.KEY_KEY_CALL = "";
            this.KEY_KEY_HOOK_FLASH = "";
            this.KEY_KEY_SPEED_DIAL = "";
            this.KEY_KEY_REDIAL = "";
            this.KEY_KEY_HOOK = ((Byte)(0));
            this.KEY_KEY_DIGIT_PRESSED = "";
            this.KEY_KEY_DIGIT_RELEASED = "";
            this.ID = ((UInt32)(0));
            this.Label = "";
        }
        /// <summary>
        /// Each field is copied through its setter in struct order, so an attached handler receives
        /// one event per accepted field. Values that this instance's validators reject keep their
        /// previous value. A null argument throws on the first line before anything is copied.
        /// </summary>
        public void SetValues(CTIMP013TelcoRxKEY timp013telcorxkey) {
            this.KEY_KEY_CALL = timp013telcorxkey.KEY_KEY_CALL;
            this.KEY_KEY_HOOK_FLASH = timp013telcorxkey.KEY_KEY_HOOK_FLASH;
            this.KEY_KEY_SPEED_DIAL = timp013telcorxkey.KEY_KEY_SPEED_DIAL;
            this.KEY_KEY_REDIAL = timp013telcorxkey.KEY_KEY_REDIAL;
            this.KEY_KEY_HOOK = timp013telcorxkey.KEY_KEY_HOOK;
            this.KEY_KEY_DIGIT_PRESSED = timp013telcorxkey.KEY_KEY_DIGIT_PRESSED;
            this.KEY_KEY_DIGIT_RELEASED = timp013telcorxkey.KEY_KEY_DIGIT_RELEASED;
            // The source's own setter already clamped its ID to ID_Max, so this clamp leaves the
            // copied value unchanged.
            this.ID = timp013telcorxkey.ID;
            this.Label = timp013telcorxkey.Label;
        }
        /// <summary>
        /// Compares all nine stored fields, ID and Label included, and uses ordinal
        /// comparison for strings. Returns false for null or for any other type.
        /// </summary>
        public override bool Equals(object other) {
            bool isEqual = false;
            if (other is CTIMP013TelcoRxKEY) {
                isEqual = (this._TIMP013TelcoRxKEY.KEY_KEY_CALL == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_CALL && this._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH && this._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL && this._TIMP013TelcoRxKEY.KEY_KEY_REDIAL == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_REDIAL && this._TIMP013TelcoRxKEY.KEY_KEY_HOOK == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_HOOK && this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED && this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED && this._TIMP013TelcoRxKEY.ID == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.ID && this._TIMP013TelcoRxKEY.Label == ((CTIMP013TelcoRxKEY)(other))._TIMP013TelcoRxKEY.Label);
            }
            return isEqual;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public virtual bool IsValid() {
            bool isValid = false;
            isValid = (IsValidKEY_KEY_CALL(this._TIMP013TelcoRxKEY.KEY_KEY_CALL) || IsValidKEY_KEY_HOOK_FLASH(this._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH) || IsValidKEY_KEY_SPEED_DIAL(this._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL) || IsValidKEY_KEY_REDIAL(this._TIMP013TelcoRxKEY.KEY_KEY_REDIAL) || IsValidKEY_KEY_HOOK(this._TIMP013TelcoRxKEY.KEY_KEY_HOOK) || IsValidKEY_KEY_DIGIT_PRESSED(this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED) || IsValidKEY_KEY_DIGIT_RELEASED(this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED) || IsValidID(this._TIMP013TelcoRxKEY.ID) || IsValidLabel(this._TIMP013TelcoRxKEY.Label));
            return isValid;
        }
        /// <summary>
        /// Builds a type-541 payload. The six key strings and the label each become a nested string
        /// sub-payload, KEY_KEY_HOOK is written as one raw byte, and ID as four bytes, all in
        /// struct order. SetPayloadData reads in exactly this order, so reordering or adding a
        /// field here requires the same change there.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool success = true;
            // InitPayload runs before the try block, so the out parameter is initialized even when
            // the method later returns false.
            C1Packet.InitPayload(out payload, 541, 2);
            try {
                C1Packet.SPayload payloadKEY_KEY_CALL = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.KEY_KEY_CALL, 0);
                C1Packet.SPayload payloadKEY_KEY_HOOK_FLASH = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH, 0);
                C1Packet.SPayload payloadKEY_KEY_SPEED_DIAL = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL, 0);
                C1Packet.SPayload payloadKEY_KEY_REDIAL = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.KEY_KEY_REDIAL, 0);
                C1Packet.SPayload payloadKEY_KEY_DIGIT_PRESSED = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED, 0);
                C1Packet.SPayload payloadKEY_KEY_DIGIT_RELEASED = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(this._TIMP013TelcoRxKEY.Label, 0);
                UInt32 offset = 0;
                // The total is the sum of each string sub-payload's PayloadLength, plus 1 for the
                // hook byte and 4 for the ID. The offset steps below advance by the same amounts,
                // so the last copy ends exactly at size.
                UInt32 size = payloadKEY_KEY_CALL.Header.PayloadLength + payloadKEY_KEY_HOOK_FLASH.Header.PayloadLength + payloadKEY_KEY_SPEED_DIAL.Header.PayloadLength + payloadKEY_KEY_REDIAL.Header.PayloadLength + sizeof(Byte) + payloadKEY_KEY_DIGIT_PRESSED.Header.PayloadLength + payloadKEY_KEY_DIGIT_RELEASED.Header.PayloadLength + sizeof(UInt32) + payloadLabel.Header.PayloadLength;
                payload.Payload = new Byte[size];
                C1Packet.PayloadToByteArray(payloadKEY_KEY_CALL).CopyTo(payload.Payload, offset);
                offset += payloadKEY_KEY_CALL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadKEY_KEY_HOOK_FLASH).CopyTo(payload.Payload, offset);
                offset += payloadKEY_KEY_HOOK_FLASH.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadKEY_KEY_SPEED_DIAL).CopyTo(payload.Payload, offset);
                offset += payloadKEY_KEY_SPEED_DIAL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadKEY_KEY_REDIAL).CopyTo(payload.Payload, offset);
                offset += payloadKEY_KEY_REDIAL.Header.PayloadLength;
                // The post-increment writes the byte at the current offset and then advances the
                // offset by one.
                payload.Payload[offset++] = this._TIMP013TelcoRxKEY.KEY_KEY_HOOK;
                C1Packet.PayloadToByteArray(payloadKEY_KEY_DIGIT_PRESSED).CopyTo(payload.Payload, offset);
                offset += payloadKEY_KEY_DIGIT_PRESSED.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadKEY_KEY_DIGIT_RELEASED).CopyTo(payload.Payload, offset);
                offset += payloadKEY_KEY_DIGIT_RELEASED.Header.PayloadLength;
                // BitConverter uses the platform's byte order. SetPayloadData reads the value back
                // with BitConverter.ToUInt32, so a round trip between machines with the same byte
                // order restores the same ID.
                BitConverter.GetBytes(this._TIMP013TelcoRxKEY.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, offset);
                offset += payloadLabel.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Any exception during building returns false. The payload may then have its byte
                // array allocated and partly filled.
                success = false;
            }
            return (success);
        }
        /// <summary>
        /// Returns false without touching any field when the payload type is not 541. Otherwise
        /// each field is decoded in the order GetPayloadData writes them and assigned through its
        /// setter. If an exception occurs partway, the fields already assigned keep their new
        /// values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true) {
            bool success = true;
            if (payload.Header.PayloadType == 541) {
                try {
                    // With sendNotifications false, the per-field events are suppressed and
                    // replaced by a single "TIMP013TelcoRxKEY" event at the end.
                    if (sendNotifications == false) {
                        this._SendNotification = false;
                    }
                    UInt32 offset = 0;
                    // The offset is passed by ref, so each read continues where the previous one
                    // stopped.
                    C1Packet.SPayload payloadKEY_KEY_CALL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The bytes are decoded as UTF-8. If the setter rejects the decoded text, the
                    // old value stays, but the offset has already moved past this sub-payload, so
                    // later fields are still read from the right place.
                    this.KEY_KEY_CALL = System.Text.Encoding.UTF8.GetString(payloadKEY_KEY_CALL.Payload);
                    C1Packet.SPayload payloadKEY_KEY_HOOK_FLASH = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.KEY_KEY_HOOK_FLASH = System.Text.Encoding.UTF8.GetString(payloadKEY_KEY_HOOK_FLASH.Payload);
                    C1Packet.SPayload payloadKEY_KEY_SPEED_DIAL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.KEY_KEY_SPEED_DIAL = System.Text.Encoding.UTF8.GetString(payloadKEY_KEY_SPEED_DIAL.Payload);
                    C1Packet.SPayload payloadKEY_KEY_REDIAL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.KEY_KEY_REDIAL = System.Text.Encoding.UTF8.GetString(payloadKEY_KEY_REDIAL.Payload);
                    // This raw byte is not a sub-payload, so the offset advances by exactly one.
                    // The setter clamps large bytes; a byte of 9 stores 2.
                    this.KEY_KEY_HOOK = payload.Payload[offset++];
                    C1Packet.SPayload payloadKEY_KEY_DIGIT_PRESSED = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.KEY_KEY_DIGIT_PRESSED = System.Text.Encoding.UTF8.GetString(payloadKEY_KEY_DIGIT_PRESSED.Payload);
                    C1Packet.SPayload payloadKEY_KEY_DIGIT_RELEASED = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.KEY_KEY_DIGIT_RELEASED = System.Text.Encoding.UTF8.GetString(payloadKEY_KEY_DIGIT_RELEASED.Payload);
                    // When isCopy is true the stored ID is kept. The offset still moves
                    // past the four ID bytes, so Label is read from the right position either way.
                    if (isCopy == false) {
                        // The ID goes through the setter, so a wire value above ID_Max is stored
                        // as ID_Max.
                        this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)offset);
                    }
                    offset += sizeof(UInt32);
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                    if (sendNotifications == false) {
                        // The flag is restored before the aggregate event is raised. Otherwise
                        // OnPropertyChanged would suppress that event too.
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP013TelcoRxKEY");
                    }
                }
                catch {
                    // The flag is reset here so that a failed read with notifications turned off
                    // does not leave this instance silent for good.
                    _SendNotification = true;
                    success = false;
                }
            }
            else {
                // A wrong payload type leaves every field and the notification flag untouched.
                success = false;
            }
            return (success);
        }
        /// <summary>
        /// The line prefix is "3,&lt;ID&gt;,". Each line then adds the sub-block 3 again,
        /// the parameter number and the value. For example, with ID 12 and KEY_KEY_HOOK 1,
        /// the hook line is "3,12,3,5,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = String.Format("{0},{1},", (UInt16)3, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven CRLF-terminated lines to configString, one per key parameter 1 through 7.
        /// ID and Label are not written as lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, this.KEY_KEY_CALL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, this.KEY_KEY_HOOK_FLASH);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, this.KEY_KEY_SPEED_DIAL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, this.KEY_KEY_REDIAL);
            // The byte is printed as a decimal number, for example 2 rather than a character.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, this.KEY_KEY_HOOK);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)6, this.KEY_KEY_DIGIT_PRESSED);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)7, this.KEY_KEY_DIGIT_RELEASED);
        }
        /// <summary>
        /// Replaces configString rather than appending to it. With ID 12 the result is "3,12",
        /// which has no trailing comma, unlike the line prefix built by GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = String.Format("{0},{1}", (UInt16)3, this.ID);
        }
        /// <summary>
        /// Sets macrostring only for sub-block 3 with parameter numbers 1 to 7. Any other
        /// combination leaves the ref argument as the caller passed it. The output is
        /// "prefix,value" without the sub-block or parameter number; for example, prefix "M" with
        /// parameter 5 and KEY_KEY_HOOK 1 gives "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
            string tempMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 3) {
                switch (parameterNumber) {
                    case 1: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_CALL);
                        break;
                    }
                    case 2: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_HOOK_FLASH);
                        break;
                    }
                    case 3: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_SPEED_DIAL);
                        break;
                    }
                    case 4: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_REDIAL);
                        break;
                    }
                    case 5: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_HOOK);
                        break;
                    }
                    case 6: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_DIGIT_PRESSED);
                        break;
                    }
                    case 7: {
                        macrostring = String.Format("{0},{1}", prefix, this.KEY_KEY_DIGIT_RELEASED);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds up the MaxParameterSize values listed here. Each of them is 0, so the string
        /// produced is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            UInt32 MyParamPayloadLength = CTIMP013TelcoRxKEY.KEY_KEY_CALL_MaxParameterSize + CTIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH_MaxParameterSize + CTIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL_MaxParameterSize + CTIMP013TelcoRxKEY.KEY_KEY_REDIAL_MaxParameterSize + CTIMP013TelcoRxKEY.KEY_KEY_HOOK_MaxParameterSize + CTIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED_MaxParameterSize + CTIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED_MaxParameterSize + CTIMP013TelcoRxKEY.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", MyParamPayloadLength);
        }
        /// <summary>
        /// Appends the field values back to back, with no separator, to whatever payload already
        /// holds. Each string is added as it is. The hook is formatted by
        /// C1Packet.ConvertNumberToString from its MaxParameterSize and the length of its decimal
        /// text, which is 1 for every value from 0 to 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            payload = payload + this.KEY_KEY_CALL;
            payload = payload + this.KEY_KEY_HOOK_FLASH;
            payload = payload + this.KEY_KEY_SPEED_DIAL;
            payload = payload + this.KEY_KEY_REDIAL;
            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_HOOK, CTIMP013TelcoRxKEY.KEY_KEY_HOOK_MaxParameterSize, this.KEY_KEY_HOOK.ToString().Length);
            payload = payload + this.KEY_KEY_DIGIT_PRESSED;
            payload = payload + this.KEY_KEY_DIGIT_RELEASED;
        }
        /// <summary>
        /// Parses only KEY_KEY_HOOK, starting at position 0 of the string. Convert.ToByte throws
        /// for a parsed number outside 0..255. For a number from 3 to 255 the setter then clamps
        /// the result to 2.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            Int32 offset = 0;
            this.KEY_KEY_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP013TelcoRxKEY.KEY_KEY_HOOK_MaxParameterSize));
        }
        /// <summary>
        /// The null test comes first, so Length is never read on a null string. Otherwise the
        /// length must lie within KEY_KEY_CALL_Min..KEY_KEY_CALL_Max inclusive.
        /// </summary>
        protected bool IsValidKEY_KEY_CALL(string key_key_call) {
            bool isValid = true;
            if (((key_key_call == null) 
                        || ((UInt32)(key_key_call.Length) < CTIMP013TelcoRxKEY.KEY_KEY_CALL_Min) 
                        || ((UInt32)(key_key_call.Length) > CTIMP013TelcoRxKEY.KEY_KEY_CALL_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Same rule as IsValidKEY_KEY_CALL: null is rejected, otherwise the length is checked
        /// against this field's own Min and Max.
        /// </summary>
        protected bool IsValidKEY_KEY_HOOK_FLASH(string key_key_hook_flash) {
            bool isValid = true;
            if (((key_key_hook_flash == null) 
                        || ((UInt32)(key_key_hook_flash.Length) < CTIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH_Min) 
                        || ((UInt32)(key_key_hook_flash.Length) > CTIMP013TelcoRxKEY.KEY_KEY_HOOK_FLASH_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Same rule, using the KEY_KEY_SPEED_DIAL length bounds.
        /// </summary>
        protected bool IsValidKEY_KEY_SPEED_DIAL(string key_key_speed_dial) {
            bool isValid = true;
            if (((key_key_speed_dial == null) 
                        || ((UInt32)(key_key_speed_dial.Length) < CTIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL_Min) 
                        || ((UInt32)(key_key_speed_dial.Length) > CTIMP013TelcoRxKEY.KEY_KEY_SPEED_DIAL_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Same rule, using the KEY_KEY_REDIAL length bounds.
        /// </summary>
        protected bool IsValidKEY_KEY_REDIAL(string key_key_redial) {
            bool isValid = true;
            if (((key_key_redial == null) 
                        || ((UInt32)(key_key_redial.Length) < CTIMP013TelcoRxKEY.KEY_KEY_REDIAL_Min) 
                        || ((UInt32)(key_key_redial.Length) > CTIMP013TelcoRxKEY.KEY_KEY_REDIAL_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// First tests the range 0..2, then tests that the value sits on an Increment step or
        /// equals Max. With Increment 1 the remainder is always 0, so 0, 1 and 2 pass and, for
        /// example, 3 fails at the range test.
        /// </summary>
        protected bool IsValidKEY_KEY_HOOK(Byte key_key_hook) {
            bool isValid = true;
            if (key_key_hook < CTIMP013TelcoRxKEY.KEY_KEY_HOOK_Min || key_key_hook > CTIMP013TelcoRxKEY.KEY_KEY_HOOK_Max) {
                isValid = false;
            }
            else if ((((key_key_hook % CTIMP013TelcoRxKEY.KEY_KEY_HOOK_Increment) == 0) || (key_key_hook == CTIMP013TelcoRxKEY.KEY_KEY_HOOK_Max)) == false) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Same null-then-length rule, using the KEY_KEY_DIGIT_PRESSED bounds.
        /// </summary>
        protected bool IsValidKEY_KEY_DIGIT_PRESSED(string key_key_digit_pressed) {
            bool isValid = true;
            if (((key_key_digit_pressed == null) 
                        || ((UInt32)(key_key_digit_pressed.Length) < CTIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED_Min) 
                        || ((UInt32)(key_key_digit_pressed.Length) > CTIMP013TelcoRxKEY.KEY_KEY_DIGIT_PRESSED_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Same null-then-length rule, using the KEY_KEY_DIGIT_RELEASED bounds.
        /// </summary>
        protected bool IsValidKEY_KEY_DIGIT_RELEASED(string key_key_digit_released) {
            bool isValid = true;
            if (((key_key_digit_released == null) 
                        || ((UInt32)(key_key_digit_released.Length) < CTIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED_Min) 
                        || ((UInt32)(key_key_digit_released.Length) > CTIMP013TelcoRxKEY.KEY_KEY_DIGIT_RELEASED_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// The range test uses ID_Min..ID_Max. The step test accepts a value that is a multiple of
        /// ID_Increment or equal to ID_Max; with Increment 1, any value in range passes, for
        /// example 5 % 1 == 0.
        /// </summary>
        protected bool IsValidID(UInt32 id) {
            bool isValid = true;
            if (id < CTIMP013TelcoRxKEY.ID_Min || id > CTIMP013TelcoRxKEY.ID_Max) {
                isValid = false;
            }
            else if ((((id % CTIMP013TelcoRxKEY.ID_Increment) == 0) || (id == CTIMP013TelcoRxKEY.ID_Max)) == false) {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Rejects null, then checks the length against 0..255. For example, a 255-character label
        /// passes and a 256-character one fails.
        /// </summary>
        protected bool IsValidLabel(string label) {
            bool isValid = true;
            if (((label == null) 
                        || ((UInt32)(label.Length) < CTIMP013TelcoRxKEY.Label_Min) 
                        || ((UInt32)(label.Length) > CTIMP013TelcoRxKEY.Label_Max))) {
                isValid = false;
            }
            return (isValid);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true, with
        /// this instance as the sender. The setters call it only after they have written the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if ((this.PropertyChanged != null && this._SendNotification == true)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
