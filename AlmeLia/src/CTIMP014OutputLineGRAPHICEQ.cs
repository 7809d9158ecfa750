/*
 * Holds one GRAPHICEQ parameter set (an ENABLE byte, ten GAIN values, an ID and a Label) in a
 * packed struct and exposes each value through a property that clamps to static Min/Max limits,
 * validates, stores and raises PropertyChanged. Static per-parameter properties supply the limits,
 * defaults, parameter numbers and field widths that the validators, SetDefaultValues and the text
 * encoders read. GetPayloadData and SetPayloadData convert the whole set to and from a binary
 * payload of type 685. That payload is laid out as the ENABLE byte, ten 16-byte gain slots, the ID
 * and a nested string payload for the label. The GetEPA and SetEPA methods render the same values
 * as comma-separated config lines, single macro strings and a fixed-width command payload, keyed
 * by sub-block 6 and parameter numbers 1 to 11. The default, copy and decode paths all assign
 * through the setters, and SetPayloadData can mute per-property events through a shared flag and
 * raise one combined event at the end instead.
 */
namespace AlmeLia {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Runtime.InteropServices;

    // data structure
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
    internal struct STIMP014OutputLineGRAPHICEQ {
        /// <summary>
        /// Fields mirror the public properties one to one; Pack = 1 removes padding between them
        /// and CharSet.Auto governs how Label would be marshaled as a string. The class below keeps
        /// one instance of this struct as its entire state.
        /// </summary>
        public byte GRAPHICEQ_ENABLE;
        /// <summary>
        /// Each gain is a 16-byte decimal; the binary payload reserves the same 16 bytes per gain
        /// even though only a 4-byte Single is written into each slot.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_1;
        public Decimal GRAPHICEQ_GAIN_2;
        public Decimal GRAPHICEQ_GAIN_3;
        public Decimal GRAPHICEQ_GAIN_4;
        public Decimal GRAPHICEQ_GAIN_5;
        public Decimal GRAPHICEQ_GAIN_6;
        public Decimal GRAPHICEQ_GAIN_7;
        public Decimal GRAPHICEQ_GAIN_8;
        public Decimal GRAPHICEQ_GAIN_9;
        public Decimal GRAPHICEQ_GAIN_10;
        /// <summary>
        /// ID has no EPA parameter number; it travels in the binary payload and prefixes the config
        /// strings, but the command-payload methods skip it.
        /// </summary>
        public UInt32 ID;
        /// <summary>
        /// Label is null in a fresh struct, which is why the constructor assigns String.Empty
        /// before anything else; of all the encoders, only the binary payload carries it.
        /// </summary>
        public String Label;
        //============================================
    }

    // members
    public class CTIMP014OutputLineGRAPHICEQ : INotifyPropertyChanged {
        /// <summary>
        /// Single backing store for every property; Equals and GetPayloadData read its fields
        /// directly, while the text encoders go through the getters.
        /// </summary>
        private STIMP014OutputLineGRAPHICEQ _TIMP014OutputLineGRAPHICEQ; // defines the parameter data from the class
        /// <summary>
        /// Shared switch read by OnPropertyChanged; SetPayloadData turns it off to batch a decode
        /// into one event and turns it back on both on success and in its catch block.
        /// </summary>
        private Boolean _SendNotification = true;

        // constructors
        public CTIMP014OutputLineGRAPHICEQ() { //constructor creates default values
            // SetDefaultValues is virtual, so an override might not assign Label; setting it here
            // first keeps Label non-null either way.
            _TIMP014OutputLineGRAPHICEQ.Label = String.Empty;
            // Defaults go through the setters, so each one is clamped and validated exactly like
            // outside input.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: every field of the source, including ID and Label, ends up in the new
        /// object. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014OutputLineGRAPHICEQ(CTIMP014OutputLineGRAPHICEQ TIMP014OutputLineGRAPHICEQ)
            : this() { // constructor assigns values from another object
            // Runs after this() has loaded the defaults, so each default is overwritten field by
            // field; no outside handler can have subscribed yet, so the per-field events reach no
            // one.
            SetValues(TIMP014OutputLineGRAPHICEQ);
        }

        // destructors
        ~CTIMP014OutputLineGRAPHICEQ() {
        }
        //============================================
        // public property get/set functions with data validation
        public Byte GRAPHICEQ_ENABLE {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE; 
            }
            // Setter pattern shared by every numeric property: clamp into [Min, Max], run the
            // IsValid check, and only then store and notify. A value that fails the check is
            // dropped silently, with no exception and no event.
            set {
                Byte TempValue = value;
                // Out-of-range input is corrected rather than rejected, e.g. 5 is stored as 2; the
                // Min branch cannot fire for a Byte while Min is 0.
                if (TempValue > GRAPHICEQ_ENABLE_Max) {
                    TempValue = GRAPHICEQ_ENABLE_Max;
                }
                 else if (TempValue < GRAPHICEQ_ENABLE_Min) {
                    TempValue = GRAPHICEQ_ENABLE_Min;
                }
                // With Increment 1, every clamped byte from 0 to 2 passes this check.
                if (IsValidGRAPHICEQ_ENABLE(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = TempValue; 
                    // Raised even when the new value equals the old one, because the setter does
                    // not compare before storing.
                    OnPropertyChanged("GRAPHICEQ_ENABLE");
                }
            }
        }

        /// <summary>
        /// Upper bound used by both the setter clamp and IsValidGRAPHICEQ_ENABLE, so ENABLE only
        /// ever holds 0, 1 or 2.
        /// </summary>
        public static Byte GRAPHICEQ_ENABLE_Max {
            get { return 2; }
        }

        public static Byte GRAPHICEQ_ENABLE_Min {
            get { return 0; }
        }

        /// <summary>
        /// Loaded by SetDefaultValues, so a new or reset object starts with ENABLE at 0.
        /// </summary>
        public static Byte GRAPHICEQ_ENABLE_Default {
            get { return 0; }
        }

        public static Byte GRAPHICEQ_ENABLE_Increment {
            get { return 1; }
        }

        /// <summary>
        /// Precision is not read by any method in this class.
        /// </summary>
        public static Byte GRAPHICEQ_ENABLE_Precision {
            get { return 1; }
        }

        /// <summary>
        /// ReadOnly is false here and the setters never consult it, so the value stays writable
        /// regardless.
        /// </summary>
        public static Boolean GRAPHICEQ_ENABLE_ReadOnly {
            get { return false; }
        }

        /// <summary>
        /// Nothing in this class reads ArrayCount, Description or PropertyID; they are exposed only
        /// for callers.
        /// </summary>
        public static UInt32 GRAPHICEQ_ENABLE_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_ENABLE_Description {
            get { return "ENABLE"; }
        }

        /// <summary>
        /// ParameterNumber 1 is the number written after sub-block 6 in GetEPAConfigString and the
        /// case matched in GetEPAMacroString; the gains continue with 2 to 11 in order.
        /// </summary>
        public static UInt32 GRAPHICEQ_ENABLE_ParameterNumber {
            get { return 1; }
        }

        /// <summary>
        /// Width for ENABLE in the EPA command payload: GetEPAPayloadLength adds this 3 to each
        /// gain's 6, and the command-payload encoder and decoder both pass it as the field size.
        /// </summary>
        public static UInt32 GRAPHICEQ_ENABLE_MaxParameterSize {
            get { return 3; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_ENABLE_PropertyID {
            // Property IDs step by one from here through GAIN_10, 182 to 192.
            get { return 182; }
        }

        /// <summary>
        /// Gains are stored as decimal; the binary payload narrows them to Single on write and
        /// widens them back on read. A value like 2.5 therefore survives the round trip, but its
        /// scale can change, e.g. 2.500 comes back as 2.5 and prints differently.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_1 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1; 
            }
            set {
                Decimal TempValue = value;
                // Clamping example: 15.5 becomes 12.000 and -20 becomes -12.000; fractional values
                // inside the range are kept as given.
                if (TempValue > GRAPHICEQ_GAIN_1_Max) {
                    TempValue = GRAPHICEQ_GAIN_1_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_1_Min) {
                    TempValue = GRAPHICEQ_GAIN_1_Min;
                }
                // After clamping, the range test cannot fail and the step test does not reject
                // fractions either, so a value such as 2.5 is stored unchanged.
                if (IsValidGRAPHICEQ_GAIN_1(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_1");
                }
            }
        }

        /// <summary>
        /// All ten gains share the limits of -12 to 12; SetValues, SetPayloadData and
        /// SetEPACommandPayload inherit them because they assign through the setters.
        /// </summary>
        public static Decimal GRAPHICEQ_GAIN_1_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_1_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_1_Default {
            get { return 0.000M; }
        }

        /// <summary>
        /// Increment 1.000 is the step the validator tests against, but since only the truncated
        /// offset is tested, it does not force whole-number gains.
        /// </summary>
        public static Decimal GRAPHICEQ_GAIN_1_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_1_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_1_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_1_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_1_Description {
            get { return "GAIN_1"; }
        }

        /// <summary>
        /// GAIN_1 is parameter 2 in the EPA config and macro strings, one past ENABLE.
        /// </summary>
        public static UInt32 GRAPHICEQ_GAIN_1_ParameterNumber {
            get { return 2; }
        }

        /// <summary>
        /// Six characters per gain in the EPA command payload; ten gains plus ENABLE's 3 give the
        /// total of 63 reported by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 GRAPHICEQ_GAIN_1_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_1_PropertyID {
            get { return 183; }
        }

        /// <summary>
        /// GAIN_2 through GAIN_10 repeat GAIN_1's clamp, validate, store and notify sequence and
        /// its limits; only the backing field, event name, ParameterNumber (3 to 11) and PropertyID
        /// (184 to 192) differ.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_2 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_2_Max) {
                    TempValue = GRAPHICEQ_GAIN_2_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_2_Min) {
                    TempValue = GRAPHICEQ_GAIN_2_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_2(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_2");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_2_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_2_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_2_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_2_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_2_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_2_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_2_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_2_Description {
            get { return "GAIN_2"; }
        }

        /// <summary>
        /// Parameter numbers rise by one per gain, so GAIN_n is always parameter n + 1, matching
        /// the case labels in GetEPAMacroString.
        /// </summary>
        public static UInt32 GRAPHICEQ_GAIN_2_ParameterNumber {
            get { return 3; }
        }

        public static UInt32 GRAPHICEQ_GAIN_2_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_2_PropertyID {
            get { return 184; }
        }

        public Decimal GRAPHICEQ_GAIN_3 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_3_Max) {
                    TempValue = GRAPHICEQ_GAIN_3_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_3_Min) {
                    TempValue = GRAPHICEQ_GAIN_3_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_3(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_3");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_3_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_3_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_3_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_3_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_3_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_3_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_3_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_3_Description {
            get { return "GAIN_3"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_3_ParameterNumber {
            get { return 4; }
        }

        public static UInt32 GRAPHICEQ_GAIN_3_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_3_PropertyID {
            get { return 185; }
        }

        public Decimal GRAPHICEQ_GAIN_4 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_4_Max) {
                    TempValue = GRAPHICEQ_GAIN_4_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_4_Min) {
                    TempValue = GRAPHICEQ_GAIN_4_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_4(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_4");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_4_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_4_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_4_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_4_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_4_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_4_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_4_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_4_Description {
            get { return "GAIN_4"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_4_ParameterNumber {
            get { return 5; }
        }

        public static UInt32 GRAPHICEQ_GAIN_4_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_4_PropertyID {
            get { return 186; }
        }

        public Decimal GRAPHICEQ_GAIN_5 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_5_Max) {
                    TempValue = GRAPHICEQ_GAIN_5_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_5_Min) {
                    TempValue = GRAPHICEQ_GAIN_5_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_5(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_5");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_5_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_5_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_5_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_5_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_5_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_5_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_5_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_5_Description {
            get { return "GAIN_5"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_5_ParameterNumber {
            get { return 6; }
        }

        public static UInt32 GRAPHICEQ_GAIN_5_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_5_PropertyID {
            get { return 187; }
        }

        public Decimal GRAPHICEQ_GAIN_6 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_6_Max) {
                    TempValue = GRAPHICEQ_GAIN_6_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_6_Min) {
                    TempValue = GRAPHICEQ_GAIN_6_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_6(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_6");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_6_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_6_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_6_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_6_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_6_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_6_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_6_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_6_Description {
            get { return "GAIN_6"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_6_ParameterNumber {
            get { return 7; }
        }

        public static UInt32 GRAPHICEQ_GAIN_6_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_6_PropertyID {
            get { return 188; }
        }

        public Decimal GRAPHICEQ_GAIN_7 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_7_Max) {
                    TempValue = GRAPHICEQ_GAIN_7_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_7_Min) {
                    TempValue = GRAPHICEQ_GAIN_7_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_7(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_7");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_7_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_7_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_7_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_7_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_7_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_7_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_7_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_7_Description {
            get { return "GAIN_7"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_7_ParameterNumber {
            get { return 8; }
        }

        public static UInt32 GRAPHICEQ_GAIN_7_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_7_PropertyID {
            get { return 189; }
        }

        public Decimal GRAPHICEQ_GAIN_8 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_8_Max) {
                    TempValue = GRAPHICEQ_GAIN_8_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_8_Min) {
                    TempValue = GRAPHICEQ_GAIN_8_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_8(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_8");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_8_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_8_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_8_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_8_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_8_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_8_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_8_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_8_Description {
            get { return "GAIN_8"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_8_ParameterNumber {
            get { return 9; }
        }

        public static UInt32 GRAPHICEQ_GAIN_8_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_8_PropertyID {
            get { return 190; }
        }

        public Decimal GRAPHICEQ_GAIN_9 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_9_Max) {
                    TempValue = GRAPHICEQ_GAIN_9_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_9_Min) {
                    TempValue = GRAPHICEQ_GAIN_9_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_9(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_9");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_9_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_9_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_9_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_9_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_9_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_9_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_9_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_9_Description {
            get { return "GAIN_9"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_9_ParameterNumber {
            get { return 10; }
        }

        public static UInt32 GRAPHICEQ_GAIN_9_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_9_PropertyID {
            get { return 191; }
        }

        public Decimal GRAPHICEQ_GAIN_10 {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10; 
            }
            set {
                Decimal TempValue = value;
                if (TempValue > GRAPHICEQ_GAIN_10_Max) {
                    TempValue = GRAPHICEQ_GAIN_10_Max;
                }
                 else if (TempValue < GRAPHICEQ_GAIN_10_Min) {
                    TempValue = GRAPHICEQ_GAIN_10_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_10(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 = TempValue; 
                    OnPropertyChanged("GRAPHICEQ_GAIN_10");
                }
            }
        }

        public static Decimal GRAPHICEQ_GAIN_10_Max {
            get { return 12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_10_Min {
            get { return -12.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_10_Default {
            get { return 0.000M; }
        }

        public static Decimal GRAPHICEQ_GAIN_10_Increment {
            get { return 1.000M; }
        }

        public static Byte GRAPHICEQ_GAIN_10_Precision {
            get { return 1; }
        }

        public static Boolean GRAPHICEQ_GAIN_10_ReadOnly {
            get { return false; }
        }

        public static UInt32 GRAPHICEQ_GAIN_10_ArrayCount {
            get { return 0; }
        }

        public static String GRAPHICEQ_GAIN_10_Description {
            get { return "GAIN_10"; }
        }

        public static UInt32 GRAPHICEQ_GAIN_10_ParameterNumber {
            get { return 11; }
        }

        public static UInt32 GRAPHICEQ_GAIN_10_MaxParameterSize {
            get { return 6; }
        }
        //============================================

        public static UInt32 GRAPHICEQ_GAIN_10_PropertyID {
            get { return 192; }
        }

        /// <summary>
        /// ID uses the same clamp-then-validate setter; SetPayloadData skips it when isCopy is
        /// true, so a copy keeps its own ID.
        /// </summary>
        public UInt32 ID {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.ID; 
            }
            set {
                UInt32 TempValue = value;
                // Values above ID_Max are pulled down rather than rejected, e.g. 4294967295 is
                // stored as 4294967040; the Min branch cannot fire for an unsigned value while Min
                // is 0.
                if (TempValue > ID_Max) {
                    TempValue = ID_Max;
                }
                 else if (TempValue < ID_Min) {
                    TempValue = ID_Min;
                }
                if (IsValidID(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.ID = TempValue; 
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Upper bound for the clamp and for IsValidID; it lies 255 below UInt32.MaxValue.
        /// </summary>
        public static UInt32 ID_Max {
            get { return 4294967040; }
        }

        public static UInt32 ID_Min {
            get { return 0; }
        }

        public static UInt32 ID_Default {
            get { return 0; }
        }

        public static UInt32 ID_Increment {
            get { return 1; }
        }

        public static Byte ID_Precision {
            get { return 1; }
        }

        public static Boolean ID_ReadOnly {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount {
            get { return 0; }
        }

        public static String ID_Description {
            get { return ""; }
        }

        /// <summary>
        /// ParameterNumber 0 and MaxParameterSize 0 keep ID out of the EPA parameter numbering and
        /// add nothing to the EPA payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize {
            get { return 0; }
        }
        //============================================

        public static UInt32 ID_PropertyID {
            get { return 1582; }
        }

        public String Label {
            get { 
                return _TIMP014OutputLineGRAPHICEQ.Label; 
            }
            // Label has no clamp step: a null or over-long string is ignored outright and the
            // previous Label stays.
            set {
                String TempValue = value;
                // Length is counted in UTF-16 chars, so 255 is a character limit, not a limit on
                // the byte count of the UTF-8 form in the binary payload.
                if (IsValidLabel(TempValue)) {
                    _TIMP014OutputLineGRAPHICEQ.Label = TempValue; 
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Label_Max and Label_Min bound the string length in IsValidLabel rather than a numeric
        /// value.
        /// </summary>
        public static UInt32 Label_Max {
            get { return 255; }
        }

        public static UInt32 Label_Min {
            get { return 0; }
        }

        /// <summary>
        /// SetDefaultValues does not read this numeric default and assigns an empty string instead.
        /// </summary>
        public static UInt32 Label_Default {
            get { return 0; }
        }

        public static UInt32 Label_Increment {
            get { return 1; }
        }

        public static Byte Label_Precision {
            get { return 1; }
        }

        public static Boolean Label_ReadOnly {
            get { return false; }
        }

        public static UInt32 Label_ArrayCount {
            get { return 0; }
        }

        public static String Label_Description {
            get { return ""; }
        }

        public static UInt32 Label_ParameterNumber {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize {
            get { return 0; }
        }
        //============================================

        public static UInt32 Label_PropertyID {
            get { return 65538; }
        }

        // methods
        public virtual void SetDefaultValues() {
            // Each assignment passes through its setter, so defaults are clamped, validated and
            // announced one property at a time.
            GRAPHICEQ_ENABLE = GRAPHICEQ_ENABLE_Default; 
            GRAPHICEQ_GAIN_1 = GRAPHICEQ_GAIN_1_Default; 
            GRAPHICEQ_GAIN_2 = GRAPHICEQ_GAIN_2_Default; 
            GRAPHICEQ_GAIN_3 = GRAPHICEQ_GAIN_3_Default; 
            GRAPHICEQ_GAIN_4 = GRAPHICEQ_GAIN_4_Default; 
            GRAPHICEQ_GAIN_5 = GRAPHICEQ_GAIN_5_Default; 
            GRAPHICEQ_GAIN_6 = GRAPHICEQ_GAIN_6_Default; 
            GRAPHICEQ_GAIN_7 = GRAPHICEQ_GAIN_7_Default; 
            GRAPHICEQ_GAIN_8 = GRAPHICEQ_GAIN_8_Default; 
            GRAPHICEQ_GAIN_9 = GRAPHICEQ_GAIN_9_Default; 
            GRAPHICEQ_GAIN_10 = GRAPHICEQ_GAIN_10_Default; 
            // ID is reset too, so after SetDefaultValues the object no longer keeps its previous
            // ID.
            ID = ID_Default; 
            // An empty string passes IsValidLabel because length 0 lies within 0 to 255, so the
            // label is reset rather than ignored.
            Label = ""; 
        }

        /// <summary>
        /// Copies through the setters in declaration order, so the target raises one
        /// PropertyChanged per field and reapplies its own clamps; values taken from another
        /// instance are already in range, so none are altered.
        /// </summary>
        public void SetValues(CTIMP014OutputLineGRAPHICEQ TIMP014OutputLineGRAPHICEQ) {
            GRAPHICEQ_ENABLE = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE;             
            GRAPHICEQ_GAIN_1 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1;             
            GRAPHICEQ_GAIN_2 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2;             
            GRAPHICEQ_GAIN_3 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3;             
            GRAPHICEQ_GAIN_4 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4;             
            GRAPHICEQ_GAIN_5 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5;             
            GRAPHICEQ_GAIN_6 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6;             
            GRAPHICEQ_GAIN_7 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7;             
            GRAPHICEQ_GAIN_8 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8;             
            GRAPHICEQ_GAIN_9 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9;             
            GRAPHICEQ_GAIN_10 = TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10;             
            // ID is copied too, unlike SetPayloadData with isCopy true, which leaves the target's
            // ID in place.
            ID = TIMP014OutputLineGRAPHICEQ.ID;             
            Label = TIMP014OutputLineGRAPHICEQ.Label;             
        }

        /// <summary>
        /// Value equality over all thirteen struct fields, read directly rather than through
        /// getters; null or any other type gives false.
        /// </summary>
        public override bool Equals(Object other) {
            // Decimal equality ignores scale, so gains 2.5 and 2.500 compare equal; Label uses
            // string ==, which compares contents.
            return (other is CTIMP014OutputLineGRAPHICEQ) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9) 
                && (_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10) 
                && (_TIMP014OutputLineGRAPHICEQ.ID == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.ID) 
                && (_TIMP014OutputLineGRAPHICEQ.Label == ((CTIMP014OutputLineGRAPHICEQ) other)._TIMP014OutputLineGRAPHICEQ.Label) 
                ;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the per-field checks with ||, so the result is true as soon as one field passes;
        /// ENABLE only ever holds 0 to 2, so the first check already decides the result.
        /// </summary>
        public virtual Boolean IsValid() {
            return IsValidGRAPHICEQ_ENABLE(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE) 
                || IsValidGRAPHICEQ_GAIN_1(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1) 
                || IsValidGRAPHICEQ_GAIN_2(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2) 
                || IsValidGRAPHICEQ_GAIN_3(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3) 
                || IsValidGRAPHICEQ_GAIN_4(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4) 
                || IsValidGRAPHICEQ_GAIN_5(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5) 
                || IsValidGRAPHICEQ_GAIN_6(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6) 
                || IsValidGRAPHICEQ_GAIN_7(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7) 
                || IsValidGRAPHICEQ_GAIN_8(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8) 
                || IsValidGRAPHICEQ_GAIN_9(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9) 
                || IsValidGRAPHICEQ_GAIN_10(_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10) 
                || IsValidID(_TIMP014OutputLineGRAPHICEQ.ID) 
                || IsValidLabel(_TIMP014OutputLineGRAPHICEQ.Label) 
            ;
        }

        /// <summary>
        /// Serialises the whole set into a payload of type 685. Layout: byte 0 holds ENABLE, bytes
        /// 1 to 160 the ten 16-byte gain slots, bytes 161 to 164 the ID, then the label's nested
        /// payload. Returns false if any step throws, leaving the payload only partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload) {
            Boolean retValue = true;

            // 685 must match the type SetPayloadData checks before it will decode anything.
            C1Packet.InitPayload(out payload, 685, 2);

            try {
                // deal with the non-primitive fields first
                C1Packet.SPayload Label = C1Packet.CreateStringPayload(_TIMP014OutputLineGRAPHICEQ.Label, 0);
                
                UInt32 index = 0;
                // 165 = 1 byte for ENABLE + 10 × 16 bytes of gain slots + 4 bytes for ID, with the
                // label's nested payload length added on top; e.g. a nested length of 10 gives a
                // 175-byte buffer.
                UInt32 payloadSize = (uint) (165 + Label.Header.PayloadLength); 
                // A new byte array is zero-filled, which is why the 12 unused bytes of each gain
                // slot are sent as zeros.
                payload.Payload = new byte[payloadSize];

                // The cast loses nothing because ENABLE is a byte already kept within 0 to 2.
                payload.Payload[index++] = (byte) _TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE;

                // The decimal is narrowed to Single and its 4 bytes, in the machine's byte order
                // as BitConverter produces them, go to the start of the slot; the first gain lands
                // at bytes 1 to 4.
                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1).CopyTo(payload.Payload, index);
                // The 16-byte stride must match the one in SetPayloadData, or every later field
                // would be read from the wrong offset.
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((Single)_TIMP014OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10).CopyTo(payload.Payload, index);
                index += 16;

                // After ten slots the index is 161, so the ID occupies bytes 161 to 164.
                System.BitConverter.GetBytes(_TIMP014OutputLineGRAPHICEQ.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                // The nested label payload is appended last at offset 165, and the index advances
                // by the same length used to size the buffer.
                C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, index);
                index += Label.Header.PayloadLength;

                // Called only after every field is written, so it works on the complete buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Any exception from the payload helpers or the conversions ends here; the caller
                // sees only false, not the cause.
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Decodes a type-685 payload through the property setters, so values are clamped and
        /// per-property events fire unless sendNotifications is false. isCopy true keeps this
        /// object's ID, and a wrong type returns false without touching any field.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy=false, Boolean sendNotifications=true) {
            Boolean retValue = true;

            // The type check comes first, so a mismatch skips decoding completely.
            if (payload.Header.PayloadType == 685) {
                try {
                    // disable the fire event
                    if (sendNotifications == false) {
                        // Muting happens before the first setter runs, so the whole decode raises
                        // no per-property events; the single event at the end replaces them.
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    // Reads byte 0; a value above 2 is clamped to 2 by the setter rather than
                    // failing.
                    GRAPHICEQ_ENABLE = (Byte) payload.Payload[index++];

                    // Reads the 4-byte Single at the start of each 16-byte slot. For example,
                    // 15.0f becomes 15 and the setter clamps it to 12.000, while a NaN or infinite
                    // Single makes the decimal cast throw and lands in the catch block.
                    GRAPHICEQ_GAIN_1 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    // Same 16-byte stride as GetPayloadData, so after GAIN_10 the index is 161.
                    index += 16;

                    GRAPHICEQ_GAIN_2 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_3 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_4 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_5 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_6 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_7 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_8 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_9 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    GRAPHICEQ_GAIN_10 = (Decimal) System.BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;

                    // With isCopy the ID bytes are skipped rather than read, leaving the existing
                    // ID in place.
                    if (isCopy == false) {
                        // set the unique ID
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int) index);
                    }

                    // The index moves past the ID in both cases, so the label is always read from
                    // offset 165.
                    index += 4;

                    // Parses the nested label payload that starts at the current index.
                    C1Packet.SPayload Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // UTF-8 decode; a decoded label longer than 255 chars is silently ignored by
                    // the setter, and the old Label stays.
                    this.Label = System.Text.Encoding.UTF8.GetString(Label.Payload);

                    // enable the fire event
                    if (sendNotifications == false) {
                        // Notifications are switched back on before the combined event is raised;
                        // otherwise OnPropertyChanged would swallow it.
                        _SendNotification = true;
                        // One aggregate event, named after the struct rather than a property,
                        // tells listeners that any field may have changed.
                        OnPropertyChanged("TIMP014OutputLineGRAPHICEQ");
                    }
                }
                catch {
                    // Restores notifications after a failure; fields assigned before the exception
                    // keep their new values, and in muted mode no event reports them.
                    _SendNotification = true;
                    retValue = false;
                }
            }
            else {
                // Wrong payload type: nothing is changed and false is returned.
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Builds the line prefix from block number 6 and this object's ID, then delegates, so
        /// every line starts with 6 and the ID.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString) {
            // Example: ID 7 gives the prefix 6,7, with its trailing comma.
            String ConfigBegin = String.Format("{0},{1},", 6, ID);

            GetEPAConfigString(ConfigBegin, ref configString);
        }

        /// <summary>
        /// Appends eleven lines, one per EPA parameter, without clearing configString, so callers
        /// can chain several objects. Each line is prefix, sub-block 6, parameter number and value,
        /// e.g. prefix 6,7, and ENABLE 1 give 6,7,6,1,1 followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString) {
            // No culture is passed here, but a byte prints only digits, so the result matches the
            // invariant gain lines; ID and Label are not written as parameter lines.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, GRAPHICEQ_ENABLE);
            // Gains are formatted with the invariant culture and keep their decimal scale, so the
            // default 0.000M is written as "0.000".
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 2, GRAPHICEQ_GAIN_1);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 3, GRAPHICEQ_GAIN_2);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 4, GRAPHICEQ_GAIN_3);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 5, GRAPHICEQ_GAIN_4);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 6, GRAPHICEQ_GAIN_5);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 7, GRAPHICEQ_GAIN_6);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 8, GRAPHICEQ_GAIN_7);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 9, GRAPHICEQ_GAIN_8);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 10, GRAPHICEQ_GAIN_9);
            // Ten gain lines in total, parameter numbers 2 to 11, matching the
            // GAIN_n_ParameterNumber values.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 11, GRAPHICEQ_GAIN_10);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString) {
            // Example: ID 7 gives 6,7 with no trailing comma or line break.
            configString = String.Format("{0},{1}", 6, ID);
        }

        /// <summary>
        /// Formats one parameter as prefix,value for sub-block 6 and parameter numbers 1 to 11; any
        /// other sub-block or parameter leaves macrostring unchanged. The sub-block and parameter
        /// numbers do not appear in the output.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring) {
            // grab the message
            String MacroHolder = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 6 is handled; the switch cases follow the ParameterNumber properties.
            if (subBlockNumber == 6) {
                switch (parameterNumber) {
                    // Parameter 1 is ENABLE and parameters 2 to 11 are GAIN_1 to GAIN_10, e.g.
                    // parameter 3 with prefix X and GAIN_2 at -4.000 gives X,-4.000.
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, GRAPHICEQ_ENABLE);
                        return;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_1);
                        return;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_2);
                        return;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_3);
                        return;
                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_4);
                        return;
                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_5);
                        return;
                    case 7:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_6);
                        return;
                    case 8:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_7);
                        return;
                    case 9:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_8);
                        return;
                    case 10:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_9);
                        return;
                    case 11:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_10);
                        return;
                }
            }
        }

        /// <summary>
        /// Reports the fixed EPA payload width as text: ENABLE's 3 plus ten gains of 6 plus ID's 0
        /// gives 63.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength) {
            UInt32 TempPayloadLength = GRAPHICEQ_ENABLE_MaxParameterSize + GRAPHICEQ_GAIN_1_MaxParameterSize + GRAPHICEQ_GAIN_2_MaxParameterSize + GRAPHICEQ_GAIN_3_MaxParameterSize + GRAPHICEQ_GAIN_4_MaxParameterSize + GRAPHICEQ_GAIN_5_MaxParameterSize + GRAPHICEQ_GAIN_6_MaxParameterSize + GRAPHICEQ_GAIN_7_MaxParameterSize + GRAPHICEQ_GAIN_8_MaxParameterSize + GRAPHICEQ_GAIN_9_MaxParameterSize + GRAPHICEQ_GAIN_10_MaxParameterSize + ID_MaxParameterSize;

            // Plain digits with no padding, e.g. 63.
            payloadLength = String.Format("{0}", TempPayloadLength);
        }

        /// <summary>
        /// Appends ENABLE and the ten gains in parameter-number order, each with its
        /// MaxParameterSize; SetEPACommandPayload must read them back in the same order and widths.
        /// ID and Label are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload) {
            // The third argument is the length of the value's current-culture ToString text; for
            // decimals it includes the scale, so 0.000 counts 5 characters and -12.000 counts 7.
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_ENABLE, GRAPHICEQ_ENABLE_MaxParameterSize, GRAPHICEQ_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_1, GRAPHICEQ_GAIN_1_MaxParameterSize, GRAPHICEQ_GAIN_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_2, GRAPHICEQ_GAIN_2_MaxParameterSize, GRAPHICEQ_GAIN_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_3, GRAPHICEQ_GAIN_3_MaxParameterSize, GRAPHICEQ_GAIN_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_4, GRAPHICEQ_GAIN_4_MaxParameterSize, GRAPHICEQ_GAIN_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_5, GRAPHICEQ_GAIN_5_MaxParameterSize, GRAPHICEQ_GAIN_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_6, GRAPHICEQ_GAIN_6_MaxParameterSize, GRAPHICEQ_GAIN_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_7, GRAPHICEQ_GAIN_7_MaxParameterSize, GRAPHICEQ_GAIN_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_8, GRAPHICEQ_GAIN_8_MaxParameterSize, GRAPHICEQ_GAIN_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_9, GRAPHICEQ_GAIN_9_MaxParameterSize, GRAPHICEQ_GAIN_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_10, GRAPHICEQ_GAIN_10_MaxParameterSize, GRAPHICEQ_GAIN_10.ToString().Length);
        }

        /// <summary>
        /// Parses the field order written by GetEPACommandPayload; index is shared by ref, so each
        /// call starts where the previous one stopped. Parsed values go through the setters and are
        /// clamped, and exceptions are not caught, so fields assigned before a failure keep their
        /// new values.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload) {
            int index = 0;

            // Convert.ToByte throws OverflowException for values outside 0 to 255; values from 3
            // to 255 are clamped to 2 by the setter.
            GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_ENABLE_MaxParameterSize));
            GRAPHICEQ_GAIN_1 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_1_MaxParameterSize));
            GRAPHICEQ_GAIN_2 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_2_MaxParameterSize));
            GRAPHICEQ_GAIN_3 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_3_MaxParameterSize));
            GRAPHICEQ_GAIN_4 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_4_MaxParameterSize));
            GRAPHICEQ_GAIN_5 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_5_MaxParameterSize));
            GRAPHICEQ_GAIN_6 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_6_MaxParameterSize));
            GRAPHICEQ_GAIN_7 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_7_MaxParameterSize));
            GRAPHICEQ_GAIN_8 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_8_MaxParameterSize));
            GRAPHICEQ_GAIN_9 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_9_MaxParameterSize));
            GRAPHICEQ_GAIN_10 = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_10_MaxParameterSize));
        }

        /// <summary>
        /// Range test first, then a step test relative to zero; the Max value itself is exempt from
        /// the step test.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_ENABLE(Byte graphiceq_enable) {
            Boolean retValue = true;

            // The < Min half cannot be true for a byte while Min is 0.
            if ((graphiceq_enable < GRAPHICEQ_ENABLE_Min) || (graphiceq_enable > GRAPHICEQ_ENABLE_Max)) {
                retValue = false;
            }
            else if ((graphiceq_enable % GRAPHICEQ_ENABLE_Increment != 0) && (graphiceq_enable != GRAPHICEQ_ENABLE_Max)) {
                // With Increment 1, every byte divides evenly, so this assignment is not reached
                // with the current limits.
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Range test, then a step test on the offset from Min truncated to int. The truncated
        /// offset is a whole number and Increment is 1, so the remainder is always 0 and any value
        /// in range passes: 2.5 gives (int)14.5 = 14, and 14 % 1 = 0.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_1(Decimal graphiceq_gain_1) {
            Boolean retValue = true;

            // Values outside -12 to 12 fail here; the setters clamp first, so this branch matters
            // only for raw values such as those IsValid passes in.
            if ((graphiceq_gain_1 < GRAPHICEQ_GAIN_1_Min) || (graphiceq_gain_1 > GRAPHICEQ_GAIN_1_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_1) - (GRAPHICEQ_GAIN_1_Min)) % GRAPHICEQ_GAIN_1_Increment != 0) && ((decimal) ((int) graphiceq_gain_1) != GRAPHICEQ_GAIN_1_Max)) {
                // Runs only when the step test fails and the truncated value is not 12; with
                // Increment 1 the step test never fails, so this assignment does not run.
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Same check as IsValidGRAPHICEQ_GAIN_1 with GAIN_2's limits; the remaining gain
        /// validators differ only in which limit properties they read.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_2(Decimal graphiceq_gain_2) {
            Boolean retValue = true;

            if ((graphiceq_gain_2 < GRAPHICEQ_GAIN_2_Min) || (graphiceq_gain_2 > GRAPHICEQ_GAIN_2_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_2) - (GRAPHICEQ_GAIN_2_Min)) % GRAPHICEQ_GAIN_2_Increment != 0) && ((decimal) ((int) graphiceq_gain_2) != GRAPHICEQ_GAIN_2_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_3(Decimal graphiceq_gain_3) {
            Boolean retValue = true;

            if ((graphiceq_gain_3 < GRAPHICEQ_GAIN_3_Min) || (graphiceq_gain_3 > GRAPHICEQ_GAIN_3_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_3) - (GRAPHICEQ_GAIN_3_Min)) % GRAPHICEQ_GAIN_3_Increment != 0) && ((decimal) ((int) graphiceq_gain_3) != GRAPHICEQ_GAIN_3_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_4(Decimal graphiceq_gain_4) {
            Boolean retValue = true;

            if ((graphiceq_gain_4 < GRAPHICEQ_GAIN_4_Min) || (graphiceq_gain_4 > GRAPHICEQ_GAIN_4_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_4) - (GRAPHICEQ_GAIN_4_Min)) % GRAPHICEQ_GAIN_4_Increment != 0) && ((decimal) ((int) graphiceq_gain_4) != GRAPHICEQ_GAIN_4_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_5(Decimal graphiceq_gain_5) {
            Boolean retValue = true;

            if ((graphiceq_gain_5 < GRAPHICEQ_GAIN_5_Min) || (graphiceq_gain_5 > GRAPHICEQ_GAIN_5_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_5) - (GRAPHICEQ_GAIN_5_Min)) % GRAPHICEQ_GAIN_5_Increment != 0) && ((decimal) ((int) graphiceq_gain_5) != GRAPHICEQ_GAIN_5_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_6(Decimal graphiceq_gain_6) {
            Boolean retValue = true;

            if ((graphiceq_gain_6 < GRAPHICEQ_GAIN_6_Min) || (graphiceq_gain_6 > GRAPHICEQ_GAIN_6_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_6) - (GRAPHICEQ_GAIN_6_Min)) % GRAPHICEQ_GAIN_6_Increment != 0) && ((decimal) ((int) graphiceq_gain_6) != GRAPHICEQ_GAIN_6_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_7(Decimal graphiceq_gain_7) {
            Boolean retValue = true;

            if ((graphiceq_gain_7 < GRAPHICEQ_GAIN_7_Min) || (graphiceq_gain_7 > GRAPHICEQ_GAIN_7_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_7) - (GRAPHICEQ_GAIN_7_Min)) % GRAPHICEQ_GAIN_7_Increment != 0) && ((decimal) ((int) graphiceq_gain_7) != GRAPHICEQ_GAIN_7_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_8(Decimal graphiceq_gain_8) {
            Boolean retValue = true;

            if ((graphiceq_gain_8 < GRAPHICEQ_GAIN_8_Min) || (graphiceq_gain_8 > GRAPHICEQ_GAIN_8_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_8) - (GRAPHICEQ_GAIN_8_Min)) % GRAPHICEQ_GAIN_8_Increment != 0) && ((decimal) ((int) graphiceq_gain_8) != GRAPHICEQ_GAIN_8_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_9(Decimal graphiceq_gain_9) {
            Boolean retValue = true;

            if ((graphiceq_gain_9 < GRAPHICEQ_GAIN_9_Min) || (graphiceq_gain_9 > GRAPHICEQ_GAIN_9_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_9) - (GRAPHICEQ_GAIN_9_Min)) % GRAPHICEQ_GAIN_9_Increment != 0) && ((decimal) ((int) graphiceq_gain_9) != GRAPHICEQ_GAIN_9_Max)) {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidGRAPHICEQ_GAIN_10(Decimal graphiceq_gain_10) {
            Boolean retValue = true;

            if ((graphiceq_gain_10 < GRAPHICEQ_GAIN_10_Min) || (graphiceq_gain_10 > GRAPHICEQ_GAIN_10_Max)) {
                retValue = false;
            }
            else if (((int) ((graphiceq_gain_10) - (GRAPHICEQ_GAIN_10_Min)) % GRAPHICEQ_GAIN_10_Increment != 0) && ((decimal) ((int) graphiceq_gain_10) != GRAPHICEQ_GAIN_10_Max)) {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Accepts 0 to 4294967040; with Increment 1, the step branch never rejects.
        /// </summary>
        protected Boolean IsValidID(UInt32 id) {
            Boolean retValue = true;

            // id < ID_Min can never be true for an unsigned value while ID_Min is 0.
            if ((id < ID_Min) || (id > ID_Max)) {
                retValue = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max)) {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Null is rejected and an empty string is accepted; the length bounds come from Label_Min
        /// and Label_Max.
        /// </summary>
        protected Boolean IsValidLabel(String label) {
            Boolean retValue = true;

            // The null test must come first, since reading label.Length on null would throw
            // NullReferenceException.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max)) {
                retValue = false;
            }

            return retValue;
        }
        //============================================

        [field:NonSerialized]
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Single raise point for every setter and for SetPayloadData's combined event; nothing is
        /// raised when no handler is attached or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(String name) {
            // Handlers run synchronously on the caller's thread, so a handler that reads a
            // property sees the value just stored.
            if ((PropertyChanged != null) && (_SendNotification == true)) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
