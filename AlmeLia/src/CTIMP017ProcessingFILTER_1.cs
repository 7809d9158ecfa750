/*
 * Holds one filter's settings (a type code, three decimal values, an enable code, a short string,
 * a numeric ID and a label) in a private struct and exposes them as properties that raise change
 * notifications. Each numeric setter clamps its input to static Min/Max limits, checks it against
 * an increment rule, and stores it only if it passes, so out-of-step values are dropped without an
 * error. The defaults reset, the copy method and both decoders all go through these same setters,
 * so every incoming value is clamped and checked the same way. Data leaves and enters in three
 * forms: a binary payload of type 1067 built and parsed with C1Packet helpers, comma-separated
 * config and macro text tagged with sub-block 4 and a parameter number, and a fixed-width command
 * string whose field order the encoder and decoder must share. A shared flag lets SetPayloadData
 * silence per-property events during a bulk load and raise one summary event at the end.
 */
using System;

namespace AlmeLia {
    // PROPERTIES
    //  Chidle Properties
    //      FILTER_1_TYPE
    //      FILTER_1_FCY
    //      FILTER_1_GAIN
    //      FILTER_1_BW
    //      FILTER_1_ENABLE
    //      FILTER_1_ALL
    //  ID Property
    //  Label Property
    // EPACONFIG COMMANDS
    //      SET CHANNEL-GROUPSTRIP-BLOCKPROCESSING FILTER_1_TYPE FILTER_1_FCY FILTER_1_GAIN FILTER_1_BW FILTER_1_ENABLE FILTER_1_ALL
    // EPAMACROS
    //      BlockNumber   SubblockNumber   ParameterNumber
    //          Filter                          1
    //          Filter                          2
    //          Filter                          3
    //          Filter                          4
    //          Filter                          5
    //          Filter                          6
    // PAYLOAD
    //      ID_of_Payload = 1067: PayloadType = TIMP017ChannelStripProcessingFILTER_1

    // This is the external object used to expose the protocol.
    // Community Announcement Members must be public to be exposed.
    public class CTIMP017ProcessingFILTER_1 :
        System.ComponentModel.INotifyPropertyChanged {
        //-------------------------------
        //-------------------------------
        // CLASS STRUCT
        //-------------------------------
        //-------------------------------
        // This private structure is for internal use only.
        // Users get and set data with the public properties.
        [System.Runtime.InteropServices.StructLayout(
             System.Runtime.InteropServices.LayoutKind.Sequential,
             Pack = 1,
             CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_1 {
            // TYPE: -------------------
            // Valid Integers:
            //      0 (LOWLOW)
            //      1 (LOW)
            //      2 (BASS)
            //      3 (HIGHSHELF)
            //      4 (LOWSHELF)
            //      5 (HIGHPASS)
            //      6 (LOWPASS)
            //      7 (PARAMETERIC)
            //      8 (NOTCH)
            //      9 (HIGH)
            //      10 (HIGHHIGH)
            //      11 (DNC)
            // Min - 0 (LOWLOW)
            // Max - 11 (DNC)
            // Default - 0 (LOWLOW)
            // Size - 1 bytes
            //
            // MACRO:
            //          Filter		1
            public byte FILTER_1_TYPE;

            // FCY: -------------------
            // Value range from 20 to 20000 with increments of 10
            // Min - 20000 (move the decimal place 3 spaces to the left to see float value)
            // Max - 20000000 (move the decimal place 3 spaces to the left to see float value)
            // Offset - 3 decimal places
            // Default - 1000000 (move the decimal place 3 spaces to the left to see float value)
            // Size - 16 bytes
            //
            // MACRO:
            //          Filter		2
            public decimal FILTER_1_FCY;

            // GAIN: -------------------
            // Value range from -15 to 15 with increments of 10
            // Min - -15000 (move the decimal place 3 spaces to the left to see float value)
            // Max - 15000 (move the decimal place 3 spaces to the left to see float value)
            // Offset - 3 decimal places
            // Default - 0 (move the decimal place 3 spaces to the left to see float value)
            // Size - 16 bytes
            //
            // MACRO:
            //          Filter		3
            public decimal FILTER_1_GAIN;

            // BW: -------------------
            // Value range from 0.05 to 5 with increments of 1
            // Min - 50 (move the decimal place 3 spaces to the left to see float value)
            // Max - 5000 (move the decimal place 3 spaces to the left to see float value)
            // Offset - 3 decimal places
            // Default - 330 (move the decimal place 3 spaces to the left to see float value)
            // Size - 16 bytes
            //
            // MACRO:
            //          Filter		4
            public decimal FILTER_1_BW;

            // ENABLE: -------------------
            // Valid Integers:
            //      0 (Disable)
            //      1 (Bypass)
            //      2 (Enable)
            // Min - 0 (Disable)
            // Max - 2 (Enable)
            // Default - 0 (Disable)
            // Size - 1 bytes
            //
            // MACRO:
            //          Filter		5
            public byte FILTER_1_ENABLE;

            // ALL: -------------------
            // String of up to 3 characters
            //
            // EPAMACRO:
            //          Filter		6
            public string FILTER_1_ALL;

            // ID: -------------------
            // Valid Integers:
            //      Not applicable
            // Min - 0
            // Max - 4294967040
            // Default - 0
            // Size - 4 bytes
            public uint ID;

            // Label: -------------------
            // String of up to 255 characters
            public string Label;
        } // STIMP017ProcessingFILTER_1


        //-------------------------------
        //-------------------------------
        // CLASS VARIABLES
        //-------------------------------
        //-------------------------------
        private STIMP017ProcessingFILTER_1 _TIMP017ProcessingFILTER_1;
        /// <summary>
        /// Gate checked by OnPropertyChanged; while false, setters still store values but raise no
        /// event. SetPayloadData clears it for a bulk load and sets it back on both its normal and
        /// its exception paths.
        /// </summary>
        private bool _SendNotification = true;

        //-------------------------------
        //-------------------------------
        // CONSTRUCTORS/DECONSTRUCTORS
        //-------------------------------
        //-------------------------------
        public CTIMP017ProcessingFILTER_1() {
            // The strings are set directly on the struct before any setter runs, so they are
            // non-null even if an override of the virtual SetDefaultValues skips them.
            _TIMP017ProcessingFILTER_1.FILTER_1_ALL = string.Empty;
            _TIMP017ProcessingFILTER_1.Label = string.Empty;
            // A virtual call from the constructor: an override in a derived class runs before that
            // class's own constructor body. PropertyChanged has no subscribers yet, so no events
            // are raised here.
            SetDefaultValues();
        } // CTIMP017ProcessingFILTER_1


        /// <summary>
        /// Builds defaults first through this(), then copies the source's values through the
        /// setters, so each value is checked again; a null source throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public  CTIMP017ProcessingFILTER_1(CTIMP017ProcessingFILTER_1 timp017processingfilter_1) :
                this() {
            SetValues(timp017processingfilter_1);
        } // CTIMP017ProcessingFILTER_1


        ~CTIMP017ProcessingFILTER_1() {
        }


        //-------------------------------
        //-------------------------------
        // PROPERTIES
        //-------------------------------
        //-------------------------------
        // FILTER_1_TYPE
        public byte FILTER_1_TYPE {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_TYPE; }
            set {
                // Check Value
                byte final = value;
                // Clamp first: for example 200 becomes 11 (Max). The byte is then in range and the
                // increment is 1, so IsValidFILTER_1_TYPE always passes here and every assignment
                // is stored.
                if (final > FILTER_1_TYPE_Max) {
                    final = FILTER_1_TYPE_Max;
                }
                if (final < FILTER_1_TYPE_Min) {
                    final = FILTER_1_TYPE_Min;
                }
                bool valid = IsValidFILTER_1_TYPE(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.FILTER_1_TYPE = final;
                    // The event fires on every accepted assignment, even when the new value equals
                    // the old one.
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        } // FILTER_1_TYPE

        // FILTER_1_FCY
        public decimal FILTER_1_FCY {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_FCY; }
            set {
                // Check Value
                decimal final = value;
                // Clamped into 20 to 20000 first, so 25000 becomes 20000 and 5 becomes 20; after
                // that only the increment check in IsValidFILTER_1_FCY can reject the value.
                if (final > FILTER_1_FCY_Max) {
                    final = FILTER_1_FCY_Max;
                }
                if (final < FILTER_1_FCY_Min) {
                    final = FILTER_1_FCY_Min;
                }
                // A value off the 0.01 grid fails: 1000.005 scales to 1000005, and 1000005 % 10 is
                // 5. The setter then keeps the old value and raises no event, with no exception or
                // other signal to the caller.
                bool valid = IsValidFILTER_1_FCY(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.FILTER_1_FCY = final;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        } // FILTER_1_FCY

        // FILTER_1_GAIN
        public decimal FILTER_1_GAIN {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_GAIN; }
            set {
                // Check Value
                decimal final = value;
                // Clamped into -15 to 15, so -20 becomes -15 and 40 becomes 15.
                if (final > FILTER_1_GAIN_Max) {
                    final = FILTER_1_GAIN_Max;
                }
                if (final < FILTER_1_GAIN_Min) {
                    final = FILTER_1_GAIN_Min;
                }
                // Same 0.01 grid as FCY: 2.5 scales to 2500 and passes, while -0.005 scales to -5,
                // leaves a remainder of -5 and is dropped.
                bool valid = IsValidFILTER_1_GAIN(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.FILTER_1_GAIN = final;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
            }
        } // FILTER_1_GAIN

        // FILTER_1_BW
        public decimal FILTER_1_BW {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_BW; }
            set {
                // Check Value
                decimal final = value;
                // Clamped into 0.05 to 5, so 0.01 becomes 0.05.
                if (final > FILTER_1_BW_Max) {
                    final = FILTER_1_BW_Max;
                }
                if (final < FILTER_1_BW_Min) {
                    final = FILTER_1_BW_Min;
                }
                // The step is 0.001, which scales to 1, so any clamped value passes. The decimal
                // is stored as given, so 0.3305 keeps its four places.
                bool valid = IsValidFILTER_1_BW(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.FILTER_1_BW = final;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        } // FILTER_1_BW

        // FILTER_1_ENABLE
        public byte FILTER_1_ENABLE {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_ENABLE; }
            set {
                // Check Value
                byte final = value;
                // Clamped to 0 through 2, so 7 becomes 2; with increment 1 the check then always
                // passes.
                if (final > FILTER_1_ENABLE_Max) {
                    final = FILTER_1_ENABLE_Max;
                }
                if (final < FILTER_1_ENABLE_Min) {
                    final = FILTER_1_ENABLE_Min;
                }
                bool valid = IsValidFILTER_1_ENABLE(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.FILTER_1_ENABLE = final;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        } // FILTER_1_ENABLE

        // FILTER_1_ALL
        public string FILTER_1_ALL {
            get { return _TIMP017ProcessingFILTER_1.FILTER_1_ALL; }
            set {
                // Check Value
                string final = value;
                // Strings are not trimmed or truncated. Null or more than 3 characters is rejected
                // and the old value stays, so "ABCD" is ignored while "" and "ABC" are stored.
                bool valid = IsValidFILTER_1_ALL(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.FILTER_1_ALL = final;
                    OnPropertyChanged("FILTER_1_ALL");
                }
            }
        } // FILTER_1_ALL

        // ID
        public uint ID {
            get { return _TIMP017ProcessingFILTER_1.ID; }
            set {
                // Check Value
                uint final = value;
                // 4294967295 is clamped to 4294967040 (UInt32.MaxValue - 255); any value in range
                // then passes, since the increment is 1.
                if (final > ID_Max) {
                    final = ID_Max;
                }
                if (final < ID_Min) {
                    final = ID_Min;
                }
                bool valid = IsValidID(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.ID = final;
                    OnPropertyChanged("ID");
                }
            }
        } // ID

        // Label
        public string Label {
            get { return _TIMP017ProcessingFILTER_1.Label; }
            set {
                // Check Value
                string final = value;
                // Null or more than 255 characters is ignored without an error; otherwise the
                // label is stored as given.
                bool valid = IsValidLabel(final);
                if (valid) {
                    _TIMP017ProcessingFILTER_1.Label = final;
                    OnPropertyChanged("Label");
                }
            }
        } // Label


        //-------------------------------
        //-------------------------------
        // CHILD PROPERTIES
        //-------------------------------
        //-------------------------------
        // FILTER_1_TYPE
        public static byte FILTER_1_TYPE_Max {
            get { return 11; }
        } // FILTER_1_TYPE_Max

        public static byte FILTER_1_TYPE_Min {
            get { return 0; }
        } // FILTER_1_TYPE_Min

        public static byte FILTER_1_TYPE_Default {
            get { return 0; }
        } // FILTER_1_TYPE_Default

        public static byte FILTER_1_TYPE_Increment {
            get { return 1; }
        } // FILTER_1_TYPE_Increment

        public static byte FILTER_1_TYPE_Precision {
            get { return 1; }
        } // FILTER_1_TYPE_Precision

        public static bool FILTER_1_TYPE_ReadOnly {
            get { return false; }
        } // FILTER_1_TYPE_ReadOnly

        public static uint FILTER_1_TYPE_ArrayCount {
            get { return 0; }
        } // FILTER_1_TYPE_ArrayCount

        public static string FILTER_1_TYPE_Description {
            get { return "TYPE"; }
        } // FILTER_1_TYPE_Description


        /// <summary>
        /// Equals the parameter number written for this field by GetEPAConfigString and tested by
        /// GetEPAMacroString.
        /// </summary>
        public static uint FILTER_1_TYPE_ParameterNumber {
            get { return 1; }
        } // FILTER_1_TYPE_ParameterNumber

        public static uint FILTER_1_TYPE_MaxParameterSize {
            // Fixed widths for the command-string form are 3 for type, 10 for FCY, 7 each for gain
            // and bandwidth, 6 for enable and 3 for the string. They total 36 characters, the
            // figure GetEPAPayloadLength reports.
            get { return 3; }
        } // FILTER_1_TYPE_MaxParameterSize

        public static uint FILTER_1_TYPE_PropertyID {
            get { return 29; }
        } // FILTER_1_TYPE_PropertyID


        // FILTER_1_FCY
        public static decimal FILTER_1_FCY_Max {
            // Limits are written as scaled integers divided by 1000: 20000000 / 1000 is 20000, and
            // FCY_Min, 20000 / 1000, is 20.
            get { return 20000000M / 1000M; }
        } // FILTER_1_FCY_Max

        public static decimal FILTER_1_FCY_Min {
            get { return 20000M / 1000M; }
        } // FILTER_1_FCY_Min

        public static decimal FILTER_1_FCY_Default {
            get { return 1000000M / 1000M; }
        } // FILTER_1_FCY_Default

        public static decimal FILTER_1_FCY_Increment {
            // 10 / 1000 is 0.01; the validators multiply it back by 1000 to get the integer step
            // 10 used in the modulo test.
            get { return 10M / 1000M; }
        } // FILTER_1_FCY_Increment

        public static byte FILTER_1_FCY_Precision {
            get { return 2; }
        } // FILTER_1_FCY_Precision

        public static bool FILTER_1_FCY_ReadOnly {
            get { return false; }
        } // FILTER_1_FCY_ReadOnly

        public static uint FILTER_1_FCY_ArrayCount {
            get { return 0; }
        } // FILTER_1_FCY_ArrayCount

        public static string FILTER_1_FCY_Description {
            get { return "FCY"; }
        } // FILTER_1_FCY_Description


        public static uint FILTER_1_FCY_ParameterNumber {
            get { return 2; }
        } // FILTER_1_FCY_ParameterNumber

        public static uint FILTER_1_FCY_MaxParameterSize {
            get { return 10; }
        } // FILTER_1_FCY_MaxParameterSize

        public static uint FILTER_1_FCY_PropertyID {
            get { return 30; }
        } // FILTER_1_FCY_PropertyID


        // FILTER_1_GAIN
        public static decimal FILTER_1_GAIN_Max {
            get { return 15000M / 1000M; }
        } // FILTER_1_GAIN_Max

        public static decimal FILTER_1_GAIN_Min {
            get { return -15000M / 1000M; }
        } // FILTER_1_GAIN_Min

        public static decimal FILTER_1_GAIN_Default {
            get { return 0 / 1000M; }
        } // FILTER_1_GAIN_Default

        public static decimal FILTER_1_GAIN_Increment {
            get { return 10M / 1000M; }
        } // FILTER_1_GAIN_Increment

        public static byte FILTER_1_GAIN_Precision {
            get { return 2; }
        } // FILTER_1_GAIN_Precision

        public static bool FILTER_1_GAIN_ReadOnly {
            get { return false; }
        } // FILTER_1_GAIN_ReadOnly

        public static uint FILTER_1_GAIN_ArrayCount {
            get { return 0; }
        } // FILTER_1_GAIN_ArrayCount

        public static string FILTER_1_GAIN_Description {
            get { return "GAIN"; }
        } // FILTER_1_GAIN_Description


        public static uint FILTER_1_GAIN_ParameterNumber {
            get { return 3; }
        } // FILTER_1_GAIN_ParameterNumber

        public static uint FILTER_1_GAIN_MaxParameterSize {
            get { return 7; }
        } // FILTER_1_GAIN_MaxParameterSize

        public static uint FILTER_1_GAIN_PropertyID {
            get { return 31; }
        } // FILTER_1_GAIN_PropertyID


        // FILTER_1_BW
        public static decimal FILTER_1_BW_Max {
            get { return 5000M / 1000M; }
        } // FILTER_1_BW_Max

        public static decimal FILTER_1_BW_Min {
            get { return 50M / 1000M; }
        } // FILTER_1_BW_Min

        public static decimal FILTER_1_BW_Default {
            // 330 / 1000 gives the default bandwidth of 0.33.
            get { return 330 / 1000M; }
        } // FILTER_1_BW_Default

        public static decimal FILTER_1_BW_Increment {
            // 1 / 1000 is 0.001; scaled by 1000 it becomes a step of 1, so the bandwidth increment
            // test never rejects a value.
            get { return 1M / 1000M; }
        } // FILTER_1_BW_Increment

        public static byte FILTER_1_BW_Precision {
            get { return 2; }
        } // FILTER_1_BW_Precision

        public static bool FILTER_1_BW_ReadOnly {
            get { return false; }
        } // FILTER_1_BW_ReadOnly

        public static uint FILTER_1_BW_ArrayCount {
            get { return 0; }
        } // FILTER_1_BW_ArrayCount

        public static string FILTER_1_BW_Description {
            get { return "BW"; }
        } // FILTER_1_BW_Description


        public static uint FILTER_1_BW_ParameterNumber {
            get { return 4; }
        } // FILTER_1_BW_ParameterNumber

        public static uint FILTER_1_BW_MaxParameterSize {
            get { return 7; }
        } // FILTER_1_BW_MaxParameterSize

        public static uint FILTER_1_BW_PropertyID {
            get { return 32; }
        } // FILTER_1_BW_PropertyID


        // FILTER_1_ENABLE
        public static byte FILTER_1_ENABLE_Max {
            get { return 2; }
        } // FILTER_1_ENABLE_Max

        public static byte FILTER_1_ENABLE_Min {
            get { return 0; }
        } // FILTER_1_ENABLE_Min

        public static byte FILTER_1_ENABLE_Default {
            get { return 0; }
        } // FILTER_1_ENABLE_Default

        public static byte FILTER_1_ENABLE_Increment {
            get { return 1; }
        } // FILTER_1_ENABLE_Increment

        public static byte FILTER_1_ENABLE_Precision {
            get { return 1; }
        } // FILTER_1_ENABLE_Precision

        public static bool FILTER_1_ENABLE_ReadOnly {
            get { return false; }
        } // FILTER_1_ENABLE_ReadOnly

        public static uint FILTER_1_ENABLE_ArrayCount {
            get { return 0; }
        } // FILTER_1_ENABLE_ArrayCount

        public static string FILTER_1_ENABLE_Description {
            get { return "ENABLE"; }
        } // FILTER_1_ENABLE_Description


        public static uint FILTER_1_ENABLE_ParameterNumber {
            get { return 5; }
        } // FILTER_1_ENABLE_ParameterNumber

        public static uint FILTER_1_ENABLE_MaxParameterSize {
            get { return 6; }
        } // FILTER_1_ENABLE_MaxParameterSize

        public static uint FILTER_1_ENABLE_PropertyID {
            get { return 33; }
        } // FILTER_1_ENABLE_PropertyID


        // FILTER_1_ALL
        public static uint FILTER_1_ALL_Max {
            // For the string field, Max and Min bound its length in characters rather than a
            // numeric value, so the setter accepts 0 to 3 characters.
            get { return 3; }
        } // FILTER_1_ALL_Max

        public static uint FILTER_1_ALL_Min {
            get { return 0; }
        } // FILTER_1_ALL_Min

        public static uint FILTER_1_ALL_Default {
            get { return 1; }
        } // FILTER_1_ALL_Default

        public static uint FILTER_1_ALL_Increment {
            get { return 1; }
        } // FILTER_1_ALL_Increment

        public static byte FILTER_1_ALL_Precision {
            get { return 1; }
        } // FILTER_1_ALL_Precision

        public static bool FILTER_1_ALL_ReadOnly {
            get { return false; }
        } // FILTER_1_ALL_ReadOnly

        public static uint FILTER_1_ALL_ArrayCount {
            get { return 0; }
        } // FILTER_1_ALL_ArrayCount

        public static string FILTER_1_ALL_Description {
            get { return "ALL"; }
        } // FILTER_1_ALL_Description


        public static uint FILTER_1_ALL_ParameterNumber {
            get { return 6; }
        } // FILTER_1_ALL_ParameterNumber

        public static uint FILTER_1_ALL_MaxParameterSize {
            get { return 3; }
        } // FILTER_1_ALL_MaxParameterSize

        public static uint FILTER_1_ALL_PropertyID {
            get { return 34; }
        } // FILTER_1_ALL_PropertyID


        //-------------------------------
        // Parameters
        //-------------------------------
        // ID Property
        public static uint ID_Max {
            // 4294967295 - 255 = 4294967040, so the top 255 values of uint cannot be reached
            // through the ID setter.
            get { return UInt32.MaxValue - 255; }
        } // ID_Max

        public static uint ID_Min {
            get { return 0; }
        } // ID_Min

        public static uint ID_Default {
            get { return 0; }
        } // ID_Default

        public static uint ID_Increment {
            get { return 1; }
        } // ID_Increment

        public static byte ID_Precision {
            get { return 1; }
        } // ID_Precision

        public static bool ID_ReadOnly {
            get { return false; }
        } // ID_ReadOnly

        public static uint ID_ArrayCount {
            get { return 0; }
        } // ID_ArrayCount

        public static string ID_Description {
            get { return ""; }
        } // ID_Description

        public static uint ID_ParameterNumber {
            get { return 0; }
        } // ID_ParameterNumber

        public static uint ID_MaxParameterSize {
            get { return 0; }
        } // ID_MaxParameterSize

        public static uint ID_PropertyID {
            get { return 1582; }
        } // ID_PropertyID

        
        // Label Property
        public static uint Label_Max {
            // Maximum label length in characters, checked by IsValidLabel.
            get { return 255; }
        } // Label_Max

        public static uint Label_Min {
            get { return 0; }
        } // Label_Min

        public static uint Label_Default {
            get { return 0; }
        } // Label_Default

        public static uint Label_Increment {
            get { return 1; }
        } // Label_Increment

        public static byte Label_Precision {
            get { return 1; }
        } // Label_Precision

        public static bool Label_ReadOnly {
            get { return false; }
        } // Label_ReadOnly

        public static uint Label_ArrayCount {
            get { return 0; }
        } // Label_ArrayCount

        public static string Label_Description {
            get { return ""; }
        } // Label_Description

        public static uint Label_ParameterNumber {
            get { return 0; }
        } // Label_ParameterNumber

        public static uint Label_MaxParameterSize {
            get { return 0; }
        } // Label_MaxParameterSize

        public static uint Label_PropertyID {
            get { return 65538; }
        } // Label_PropertyID
        

        //-------------------------------
        //-------------------------------
        // INTERFACE: IXDEZOProtocolProperty
        //-------------------------------
        //-------------------------------
        // Default and clone functionality
        public virtual void SetDefaultValues() {
            // Reset to Default
            FILTER_1_TYPE = FILTER_1_TYPE_Default;
            // Each default goes through its setter, so listeners see one event per property; the
            // two strings are reset to empty text.
            FILTER_1_FCY = FILTER_1_FCY_Default;
            FILTER_1_GAIN = FILTER_1_GAIN_Default;
            FILTER_1_BW = FILTER_1_BW_Default;
            FILTER_1_ENABLE = FILTER_1_ENABLE_Default;
            FILTER_1_ALL = "";
            // ID is reset too, so after this call the object no longer carries the ID it had.
            ID = ID_Default;
            Label = "";
        } // SetDefaultValues


        // Clone
        public void SetValues(CTIMP017ProcessingFILTER_1 timp017processingfilter_1) {
            // Copies through the public getters and setters, so the target clamps and checks each
            // value again and raises one event per property. ID is copied as well, unlike
            // SetPayloadData with isCopy true.
            FILTER_1_TYPE = timp017processingfilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp017processingfilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp017processingfilter_1.FILTER_1_GAIN;
            FILTER_1_BW = timp017processingfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp017processingfilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL = timp017processingfilter_1.FILTER_1_ALL;
            ID = timp017processingfilter_1.ID;
            Label = timp017processingfilter_1.Label;
        } // SetValues


        // Equals/GetHashcode
        override public bool Equals(Object other) {
            // Compares the stored struct fields of both objects. Strings compare by content and
            // decimals compare numerically, so 1000 and 1000.0 count as equal. A null or different
            // type returns false through the is test.
            return other is CTIMP017ProcessingFILTER_1 &&
                   _TIMP017ProcessingFILTER_1.FILTER_1_TYPE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_TYPE &&
                   _TIMP017ProcessingFILTER_1.FILTER_1_FCY == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_FCY &&
                   _TIMP017ProcessingFILTER_1.FILTER_1_GAIN == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_GAIN &&
                   _TIMP017ProcessingFILTER_1.FILTER_1_BW == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_BW &&
                   _TIMP017ProcessingFILTER_1.FILTER_1_ENABLE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_ENABLE &&
                   _TIMP017ProcessingFILTER_1.FILTER_1_ALL == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.FILTER_1_ALL &&
                   _TIMP017ProcessingFILTER_1.ID == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.ID &&
                   _TIMP017ProcessingFILTER_1.Label == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.Label;
        } // Equals

        override public int GetHashCode() {
            return base.GetHashCode();
        }


        //-------------------------------
        //-------------------------------
        // INTERFACE: IXDEZOProtocolComm
        //-------------------------------
        //-------------------------------
        // General Use
        public virtual bool IsValid() {
            return IsValidFILTER_1_TYPE(_TIMP017ProcessingFILTER_1.FILTER_1_TYPE) ||
                   IsValidFILTER_1_FCY(_TIMP017ProcessingFILTER_1.FILTER_1_FCY) ||
                   IsValidFILTER_1_GAIN(_TIMP017ProcessingFILTER_1.FILTER_1_GAIN) ||
                   IsValidFILTER_1_BW(_TIMP017ProcessingFILTER_1.FILTER_1_BW) ||
                   IsValidFILTER_1_ENABLE(_TIMP017ProcessingFILTER_1.FILTER_1_ENABLE) ||
                   IsValidFILTER_1_ALL(_TIMP017ProcessingFILTER_1.FILTER_1_ALL) ||
                   IsValidID(_TIMP017ProcessingFILTER_1.ID) ||
                   IsValidLabel(_TIMP017ProcessingFILTER_1.Label);
        } // IsValid


        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool returnValue = true;
            // The message type 1067 is stamped on the payload here and checked again by
            // SetPayloadData before it decodes anything.
            C1Packet.InitPayload(out payload, (ushort) 1067, 2);

            try {
                //=======================================
                // Variable sized data. Need to create temp payloads.
                // When combined, these will dictate the payload length
                //=======================================
                // Payloads for variable sized data (strings)
                // - Must append 0 to the end of c# strings
                C1Packet.SPayload FILTER_1_ALLpayload;
                // The two strings are wrapped as their own sub-payloads first, because their
                // encoded lengths are needed before the main buffer can be sized.
                FILTER_1_ALLpayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_1.FILTER_1_ALL, 0);
                C1Packet.SPayload LabelPayload;
                LabelPayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_1.Label, 0);

                //=======================================
                // Fixed Size data. Payload length is known
                //=======================================
                // 1) FILTER_1_TYPE = 1 bytes
                // 2) FILTER_1_FCY = 16 bytes
                // 3) FILTER_1_GAIN = 16 bytes
                // 4) FILTER_1_BW = 16 bytes
                // 5) FILTER_1_ENABLE = 1 bytes
                // 6) FILTER_1_ALL = 4 bytes length delimiter + string
                // 7) ID = 4 bytes
                // 8) Label = 4 bytes length delimiter + string
                //=======================================
                uint index = 0;
                // The fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes. Offsets are type 0, FCY
                // 1, gain 17, bandwidth 33, enable 49, string at 50, ID at 50 + L1 and label at 54
                // + L1, where L1 is the string sub-payload length; with L1 = 8, the ID sits at 58
                // and the label at 62.
                uint payloadLength = 1 + 16 + 16 + 16 + 1 + FILTER_1_ALLpayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                payload.Payload[index++] = _TIMP017ProcessingFILTER_1.FILTER_1_TYPE;
                // Each decimal is narrowed to a float, and BitConverter writes its 4 bytes, in
                // host byte order, at the slot start. The index still moves 16, so the other 12
                // bytes keep the zeros of the new array. SetPayloadData reads with the same
                // 16-byte stride.
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP017ProcessingFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP017ProcessingFILTER_1.FILTER_1_ENABLE;
                // The string sub-payload is serialized by C1Packet, and the index moves by its
                // header's PayloadLength, the same figure used when sizing the buffer.
                C1Packet.PayloadToByteArray(FILTER_1_ALLpayload).CopyTo(payload.Payload, index);
                index += FILTER_1_ALLpayload.Header.PayloadLength;
                // ID goes out as 4 bytes in host byte order, between the two string sub-payloads.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_1.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
                index += LabelPayload.Header.PayloadLength;

                //=======================================
                // Calculate payload length...needed since we are using variable sized data.
                //=======================================
                C1Packet.CalculatePayloadLength(ref payload);
            } catch {
                // Any exception from the helpers or the copies ends in false. The payload may then
                // hold a partly filled buffer, so the return value has to be tested before the
                // payload is used.
                returnValue = false;
            }

            return returnValue;
        } // GetPayloadData


        public virtual bool SetPayloadData(C1Packet.SPayload payload,
                                           bool isCopy = false, bool sendNotifications = true) {
            bool returnValue = true;

            // A payload of any other type is refused without touching the fields or the
            // notification flag.
            if (payload.Header.PayloadType == 1067) {
                try {
                    // Cache off the setting of sending notications.
                    // This allows either the single set for each property
                    // or a bulk update to occur specific to the code handling
                    // setting the values.
                    if (!sendNotifications) {
                        // The flag is only cleared here, never set, so a caller passing true keeps
                        // whatever value the flag already holds.
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Fields are read in the order and at the offsets GetPayloadData writes them,
                    // and each passes through its setter. An out-of-range type byte such as 20 is
                    // clamped to 11, and an off-grid decimal leaves the old value in place.
                    FILTER_1_TYPE = (byte)payload.Payload[index++];
                    // BitConverter.ToSingle reads 4 bytes at the slot start and the float is
                    // widened to decimal; the index then skips the full 16-byte slot.
                    FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_1_ENABLE = (byte)payload.Payload[index++];
                    // ByteArrayToPayload moves index by ref past the string sub-payload, which is
                    // how the ID's offset is found without a fixed length.
                    C1Packet.SPayload tempFILTER_1_ALLpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bytes are decoded as UTF-8; if the decoded text has more than 3
                    // characters, the setter ignores it.
                    FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(tempFILTER_1_ALLpayload.Payload);
                    // With isCopy, the incoming ID is skipped and this object keeps its own. The
                    // index still moves 4, so the label is read from the right place.
                    if (!isCopy) {
                        ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    C1Packet.SPayload tempLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(tempLabelPayload.Payload);

                    // If we aren't sending notifications, reset the flag and send the notification
                    if (!sendNotifications) {
                        // The flag is restored before the summary event because OnPropertyChanged
                        // checks it. Listeners get one event named TIMP017ProcessingFILTER_1
                        // instead of one per property.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_1"); // Last Property Changed
                    }
                } catch {
                    // On a short or malformed buffer the flag is still restored. Fields assigned
                    // before the throw keep their new values, and no summary event is raised.
                    _SendNotification = true;
                    returnValue = false;
                }
            } else {
                returnValue = false;
            }

            return returnValue;
        } // SetPayloadData


        //-------------------------------
        // Specific Use: IXDEZOConfig commands
        //-------------------------------
        // NOTE: Include specific member functions to get IXDEZOConfigPayloadString's
        //       or necessary, the IXDEZOGroupConfigPayloadString

        public virtual void GetEPAConfigString(ref string configString) {

            // Calculate config beginning string
            string configBeginning = string.Format("{0},{1},",
				(UInt16)4, ID );
            // The prefix is "4,<ID>,", so with ID 7 and type 3 the first line becomes "4,7,4,1,3"
            // followed by CRLF.
            GetEPAConfigString(configBeginning, ref configString);
        } // GetEPAConfigString
        
        
        /// <summary>
        /// Appends rather than replaces, so several objects' lines can be gathered in one string.
        /// Each line holds the prefix, sub-block 4, a parameter number from 1 to 5 and the value.
        /// Decimal values use the invariant culture, so the separator is always a period whatever
        /// the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // FILTER_1_TYPE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)4, (UInt16)1,
                                          FILTER_1_TYPE);

            // FILTER_1_FCY
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)4, (UInt16)2,
                                          FILTER_1_FCY);

            // FILTER_1_GAIN
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)4, (UInt16)3,
                                          FILTER_1_GAIN);

            // FILTER_1_BW
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)4, (UInt16)4,
                                          FILTER_1_BW);

            // FILTER_1_ENABLE
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,
				(UInt16)4, (UInt16)5,
                                          FILTER_1_ENABLE);
            
        } // GetEPAConfigString
        
        
        /// <summary>
        /// Replaces configString instead of appending to it, producing only "4,&lt;ID&gt;", such as
        /// "4,7" for ID 7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}",
				(UInt16)4, ID );
        } // GetEPAGroupConfigString
        


        // We use the "prefix" in the event that we want to concatenate "SELECTED" to the beginning.
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,
                                              ref string macrostring) {
			// Only sub-block 4 with parameter numbers 1 to 6 writes anything; any other pair
			// leaves macrostring as it was. For example, prefix "SELECTED", parameter 3 and a gain
			// of 2.5 give "SELECTED,2.5".
			if ( subBlockNumber == (UInt16)4 ) {
				if ( parameterNumber == (UInt16)1 )
					macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
				else if ( parameterNumber == (UInt16)2 )
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
				else if ( parameterNumber == (UInt16)3 )
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_GAIN);
				else if ( parameterNumber == (UInt16)4 )
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
				else if ( parameterNumber == (UInt16)5 )
					macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
				else if ( parameterNumber == (UInt16)6 )
					macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL);
			}
        } // GetEPAMacroString


        // Used when I have a set of data with all parameters that I need to get the payload length for
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, returned as the text "36"; ID adds 0 because
            // ID_MaxParameterSize is 0.
            uint length = FILTER_1_TYPE_MaxParameterSize +
                          FILTER_1_FCY_MaxParameterSize +
                          FILTER_1_GAIN_MaxParameterSize +
                          FILTER_1_BW_MaxParameterSize +
                          FILTER_1_ENABLE_MaxParameterSize +
                          FILTER_1_ALL_MaxParameterSize +
                          ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        } // GetEPAPayloadLength


        // Used in the IXDEZOCommand protocol.
        public virtual void GetEPACommandPayload(ref string payload) {
            // Each numeric field is passed to C1Packet with its fixed width and the length of its
            // default ToString text. Fields go in parameter order 1 to 5, the order
            // SetEPACommandPayload reads them back.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_TYPE,
                                                      FILTER_1_TYPE_MaxParameterSize,
                                                      FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_FCY,
                                                      FILTER_1_FCY_MaxParameterSize,
                                                      FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_GAIN,
                                                      FILTER_1_GAIN_MaxParameterSize,
                                                      FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_BW,
                                                      FILTER_1_BW_MaxParameterSize,
                                                      FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_ENABLE,
                                                      FILTER_1_ENABLE_MaxParameterSize,
                                                      FILTER_1_ENABLE.ToString().Length);
            // FILTER_1_ALL is padded with NUL characters to its width, after the numeric fields.
            payload += FILTER_1_ALL.PadRight((int) FILTER_1_ALL_MaxParameterSize, '\0');
        } // GetEPACommandPayload


        public virtual void SetEPACommandPayload(string payload) {
            // The running read position is passed by ref, so each ConvertStringToNumber call moves
            // it past the field it consumed.
            int substringStart = 0;
            // Fields are read in order at fixed widths, and substringStart advances after each
            // one. The field order must match GetEPACommandPayload. Convert.ToByte throws
            // OverflowException outside 0 to 255, and any field assigned before a throw keeps its
            // new value.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
                                                                          ref substringStart,
                                                                          FILTER_1_TYPE_MaxParameterSize));
            // The decimal fields go through the setters, so values are clamped and off-grid ones
            // are ignored, just as in SetPayloadData.
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload,
                                                          ref substringStart,
                                                          FILTER_1_FCY_MaxParameterSize);
            FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload,
                                                           ref substringStart,
                                                           FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload,
                                                         ref substringStart,
                                                         FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
                                                                            ref substringStart,
                                                                            FILTER_1_ENABLE_MaxParameterSize));
            // The string field is taken as exactly 3 characters after the numeric fields and
            // stripped of NUL padding. A payload that ends before that point makes Substring throw
            // ArgumentOutOfRangeException.
            FILTER_1_ALL = payload.Substring(substringStart, (int) FILTER_1_ALL_MaxParameterSize).Trim('\0');
		} // SetEPACommandPayload


        //-------------------------------
        //-------------------------------
        // VALID PROPERTY VALUE FUNCTIONS
        //-------------------------------
        //-------------------------------
        // FILTER_1_TYPE
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type) {
            // Both tests are shared by the setter and IsValid. For a byte with increment 1 the
            // modulo is always 0, so only the 0 to 11 range decides.
            bool retValue = true;

            // Check Range and Increment
            if (filter_1_type < FILTER_1_TYPE_Min ||
                filter_1_type > FILTER_1_TYPE_Max) {
                retValue = false;
            } else if ((filter_1_type % FILTER_1_TYPE_Increment != 0) && (filter_1_type != FILTER_1_TYPE_Max)) {
                retValue = false;
            }

            return retValue;
        } // IsValidFILTER_1_TYPE


        // FILTER_1_FCY
        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy) {
            // The value and the limits are scaled by 1000 and converted with Convert.ToInt64,
            // which rounds halves to even, so the grid test runs on integers. For example, 1000.01
            // becomes 1000010, a multiple of 10, and passes.
            bool retValue = true;

            // Check Range and Increment
            if ((Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000)) ||
                (Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000))) {
                // Very large input such as decimal.MaxValue makes the multiplication throw
                // OverflowException instead of returning false. Setters clamp first, so values
                // from them never reach that case.
                retValue = false;
            } else if ((Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) !=
                        0) &&
                       (filter_1_fcy != FILTER_1_FCY_Max)) {
                // An off-grid value fails unless it equals Max exactly.
                retValue = false;
            }

            return retValue;
        } // IsValidFILTER_1_FCY


        // FILTER_1_GAIN
        protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain) {
            // Uses the same scaling as FCY. With a negative dividend, % gives a negative or zero
            // remainder, so -2.35 becomes -2350 and passes, while -2.355 becomes -2355, leaves -5
            // and fails.
            bool retValue = true;

            // Check Range and Increment
            if ((Convert.ToInt64(filter_1_gain * 1000) < Convert.ToInt64(FILTER_1_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_1_gain * 1000) > Convert.ToInt64(FILTER_1_GAIN_Max * 1000))) {
                retValue = false;
            } else if ((Convert.ToInt64(filter_1_gain * 1000) % Convert.ToInt64(FILTER_1_GAIN_Increment * 1000) !=
                        0) &&
                       (filter_1_gain != FILTER_1_GAIN_Max)) {
                retValue = false;
            }

            return retValue;
        } // IsValidFILTER_1_GAIN


        // FILTER_1_BW
        protected bool IsValidFILTER_1_BW(decimal filter_1_bw) {
            // The 0.001 step scales to 1, and every integer mod 1 is 0, so only the range of 50 to
            // 5000 (scaled) can fail. A fourth decimal place is rounded away in the test but not
            // in the stored value: 0.3305 scales to 330.5, rounds to 330 and passes.
            bool retValue = true;

            // Check Range and Increment
            if ((Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000))) {
                retValue = false;
            } else if ((Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) !=
                        0) &&
                       (filter_1_bw != FILTER_1_BW_Max)) {
                retValue = false;
            }

            return retValue;
        } // IsValidFILTER_1_BW


        // FILTER_1_ENABLE
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable) {
            // The range is 0 to 2; as with type, the increment of 1 leaves only the range test to
            // decide.
            bool retValue = true;

            // Check Range and Increment
            if (filter_1_enable < FILTER_1_ENABLE_Min ||
                filter_1_enable > FILTER_1_ENABLE_Max) {
                retValue = false;
            } else if ((filter_1_enable % FILTER_1_ENABLE_Increment != 0) && (filter_1_enable !=
                                                                              FILTER_1_ENABLE_Max)) {
                retValue = false;
            }

            return retValue;
        } // IsValidFILTER_1_ENABLE


        // FILTER_1_ALL
        protected bool IsValidFILTER_1_ALL(string filter_1_all) {
            // A null string fails through the short-circuit before Length is read. Length counts
            // UTF-16 code units, so the limit of 3 is in those units.
            bool retValue = true;
            if (filter_1_all == null || (filter_1_all.Length < FILTER_1_ALL_Min)
                || (filter_1_all.Length > FILTER_1_ALL_Max)) {
                retValue = false;
            }
            return retValue;
        } // IsValidFILTER_1_ALL


        // ID
        protected bool IsValidID(uint id) {
            // ID is valid from 0 to 4294967040; the increment of 1 makes the modulo test always 0.
            bool retValue = true;

            // Check Range and Increment
            if (id < ID_Min || id > ID_Max) {
                retValue = false;
            } else if ((id % ID_Increment != 0) && (id != ID_Max)) {
                retValue = false;
            }

            return retValue;
        } // IsValidID

        
        // Label
        protected bool IsValidLabel(string label) {
            // Same rule as the short string, with a 255 limit; a character outside the Basic
            // Multilingual Plane counts as 2 toward it.
            bool retValue = true;
            if (label == null || (label.Length < Label_Min)
                || (label.Length > Label_Max)) {
                retValue = false;
            }
            return retValue;
        } // IsValidLabel

        //-------------------------------
        //-------------------------------
        // INotificationProperty
        //-------------------------------
        //-------------------------------
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every accepted setter assignment and the summary step of SetPayloadData end here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // No event is raised when nobody is subscribed or while _SendNotification is false.
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        } // OnPropertyChanged
    } // CTIMP017ProcessingFILTER_1
} // AlmeLia
