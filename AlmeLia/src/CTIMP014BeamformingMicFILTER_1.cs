/*
 * Holds a parameter set of TYPE, FCY, GAIN, BW, ENABLE, a short ALL string, an ID and a Label. It
 * converts that set to and from a binary C1Packet payload and comma-separated EPA text strings.
 * Every write goes through a property setter, which clamps numbers to the Min/Max bounds also
 * published as static metadata, runs the matching IsValid check, and only then stores into the one
 * private struct and raises PropertyChanged. SetPayloadData and SetEPACommandPayload read fields
 * in the same order that GetPayloadData and GetEPACommandPayload write them, so each pair must be
 * changed together. The _SendNotification flag lets a packet load replace per-field events with
 * one summary event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

using static AlmeLia.C1Packet;

namespace AlmeLia {
    public class CTIMP014BeamformingMicFILTER_1 : INotifyPropertyChanged {

        //[STIMP014BeamformingMicFILTER_1]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] // 1-byte boundaries
        struct STIMP014BeamformingMicFILTER_1 {
            /// <summary>
            /// The binary payload is built field by field in GetPayloadData, not copied from this
            /// struct's memory layout, so reordering these fields does not change the wire format.
            /// </summary>
            public byte FILTER_1_TYPE;
            /// <summary>
            /// Kept as decimal here, but the packet methods convert it to and from a 4-byte float,
            /// so only about seven significant digits survive a round trip.
            /// </summary>
            public decimal TIMP014BeamformingMicFILTER_1_FILTER_1_FCY;
            public decimal TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            /// <summary>
            /// Never null after construction, because the constructor sets "" and the setter
            /// rejects null. It also never holds more than 3 characters, which IsValidFILTER_1_ALL
            /// enforces.
            /// </summary>
            public string FILTER_1_ALL;
            public uint ID;
            /// <summary>
            /// Never null and at most 255 characters, for the same reasons as FILTER_1_ALL.
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// The single backing store. Setters write here only after clamping and validation, while
        /// Equals, IsValid and the packet and EPA writers read it directly.
        /// </summary>
        CTIMP014BeamformingMicFILTER_1.STIMP014BeamformingMicFILTER_1 _TIMP014BeamformingMicFILTER_1;

        /// <summary>
        /// Cleared only by SetPayloadData when called with sendNotifications false. It is set back
        /// to true at the end of that load, or in its catch block.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// The strings start as empty rather than null, so the struct holds non-null strings before
        /// the virtual SetDefaultValues runs its setters.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_1() {
            _TIMP014BeamformingMicFILTER_1.FILTER_1_ALL = "";
            _TIMP014BeamformingMicFILTER_1.Label = "";

            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then SetValues overwrites every field, including ID. A null
        /// argument throws after the defaults are already in place.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_1(CTIMP014BeamformingMicFILTER_1 timp014beamformingmicfilter_1)
            : this() {
            SetValues(timp014beamformingmicfilter_1);
        }

        ~CTIMP014BeamformingMicFILTER_1() {
        }

        public byte FILTER_1_TYPE {
            get { return _TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE; }
            // Values above 11 are clamped to 11 (200 becomes 11), so the range test always passes
            // afterwards. The event fires on every accepted set, even when the value is unchanged.
            set {
                    byte newValue = value;
                    if (newValue > 11)
                        newValue = 11;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidFILTER_1_TYPE(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE = newValue;
                        OnPropertyChanged("FILTER_1_TYPE");
                    }
                }
        }

        public decimal TIMP014BeamformingMicFILTER_1_FILTER_1_FCY {
            get { return _TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY; }
            // Out-of-range input is clamped, so 5 becomes 20 and 25000 becomes 20000. A value off
            // the 0.01 grid, such as 1000.004, fails validation and is dropped silently: the old
            // value stays and no event fires.
            set {
                    decimal newValue = value;
                    if (newValue > 20000.000m)
                        newValue = 20000.000m;
                    if (newValue < 20.000m)
                        newValue = 20.000m;
                    if (IsValidTIMP014BeamformingMicFILTER_1_FILTER_1_FCY(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY = newValue;
                        OnPropertyChanged("TIMP014BeamformingMicFILTER_1_FILTER_1_FCY");
                    }
                }
        }

        public decimal TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN {
            get { return _TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN; }
            // Clamped to -15..15, so -20 becomes -15. Values off the 0.01 grid, such as 2.005, are
            // dropped silently.
            set {
                    decimal newValue = value;
                    if (newValue > 15.000m)
                        newValue = 15.000m;
                    if (newValue < -15.000m)
                        newValue = -15.000m;
                    if (IsValidTIMP014BeamformingMicFILTER_1_FILTER_1_GAIN(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN = newValue;
                        OnPropertyChanged("TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN");
                    }
                }
        }

        public decimal FILTER_1_BW {
            get { return _TIMP014BeamformingMicFILTER_1.FILTER_1_BW; }
            // Clamped to 0.05..5, so 0.01 becomes 0.05. After clamping, the validator's range test
            // always passes.
            set {
                    decimal newValue = value;
                    if (newValue > 5.000m)
                        newValue = 5.000m;
                    if (newValue < 0.050m)
                        newValue = 0.050m;
                    if (IsValidFILTER_1_BW(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.FILTER_1_BW = newValue;
                        OnPropertyChanged("FILTER_1_BW");
                    }
                }
        }

        public byte FILTER_1_ENABLE {
            get { return _TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE; }
            // Values above 2 are clamped to 2, so 7 becomes 2.
            set {
                    byte newValue = value;
                    if (newValue > 2)
                        newValue = 2;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidFILTER_1_ENABLE(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE = newValue;
                        OnPropertyChanged("FILTER_1_ENABLE");
                    }
                }
        }

        public string FILTER_1_ALL {
            get { return _TIMP014BeamformingMicFILTER_1.FILTER_1_ALL; }
            // Strings are neither clamped nor truncated. Null or a string of four or more
            // characters, such as "ABCD", is ignored and the previous value is kept.
            set {
                    string newValue = value;
                    if (IsValidFILTER_1_ALL(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.FILTER_1_ALL = newValue;
                        OnPropertyChanged("FILTER_1_ALL");
                    }
                }
        }

        public uint ID {
            get { return _TIMP014BeamformingMicFILTER_1.ID; }
            // Any value above 4294967040 is clamped down to it.
            set {
                    uint newValue = value;
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.ID = newValue;
                        OnPropertyChanged("ID");
                    }
                }
        }

        public string Label {
            get { return _TIMP014BeamformingMicFILTER_1.Label; }
            // A Label longer than 255 characters is ignored, not truncated, so the old Label
            // remains.
            set {
                    string newValue = value;
                    if (IsValidLabel(newValue)) {
                        _TIMP014BeamformingMicFILTER_1.Label = newValue;
                        OnPropertyChanged("Label");
                    }
                }
        }

        /// <summary>
        /// The static metadata mirrors the setters. Max and Min equal each clamp bound, the numeric
        /// Defaults match SetDefaultValues, and ParameterNumber (1 to 6) is the number written into
        /// EPA config lines and matched in GetEPAMacroString.
        /// </summary>
        public static byte FILTER_1_TYPE_Max {
            get { return 11; }
        }

        public static byte FILTER_1_TYPE_Min {
            get { return 0; }
        }

        public static byte FILTER_1_TYPE_Default {
            get { return 0; }
        }

        public static byte FILTER_1_TYPE_Increment {
            get { return 1; }
        }

        public static byte FILTER_1_TYPE_Precision {
            get { return 1; }
        }

        public static bool FILTER_1_TYPE_ReadOnly {
            get { return false; }
        }

        public static uint FILTER_1_TYPE_ArrayCount {
            get { return 0; }
        }

        public static string FILTER_1_TYPE_Description {
            get { return "TYPE"; }
        }

        public static uint FILTER_1_TYPE_ParameterNumber {
            get { return 1; }
        }

        public static uint FILTER_1_TYPE_MaxParameterSize {
            get { return 3; }
        }

        public static uint FILTER_1_TYPE_PropertyID {
            get { return 0x001d; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_Max {
            get { return 20000.000m; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_Min {
            get { return 20.000m; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_Default {
            get { return 1000.000m; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_Increment {
            get { return 0.010m; }
        }

        public static byte TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_Precision {
            get { return 1; }
        }

        public static bool TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_ReadOnly {
            get { return false; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_ArrayCount {
            get { return 0; }
        }

        public static string TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_Description {
            get { return "FCY"; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_ParameterNumber {
            get { return 2; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize {
            get { return 10; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_PropertyID {
            get { return 0x0289; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_Max {
            get { return 15.000m; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_Min {
            get { return -15.000m; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_Default {
            get { return 0.000m; }
        }

        public static decimal TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_Increment {
            get { return 0.010m; }
        }

        public static byte TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_Precision {
            get { return 1; }
        }

        public static bool TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_ReadOnly {
            get { return false; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_ArrayCount {
            get { return 0; }
        }

        public static string TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_Description {
            get { return "GAIN"; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_ParameterNumber {
            get { return 3; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize {
            get { return 7; }
        }

        public static uint TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_PropertyID {
            get { return 0x028a; }
        }

        public static decimal FILTER_1_BW_Max {
            get { return 5.000m; }
        }

        public static decimal FILTER_1_BW_Min {
            get { return 0.050m; }
        }

        public static decimal FILTER_1_BW_Default {
            get { return 0.330m; }
        }

        public static decimal FILTER_1_BW_Increment {
            get { return 0.001m; }
        }

        public static byte FILTER_1_BW_Precision {
            get { return 2; }
        }

        public static bool FILTER_1_BW_ReadOnly {
            get { return false; }
        }

        public static uint FILTER_1_BW_ArrayCount {
            get { return 0; }
        }

        public static string FILTER_1_BW_Description {
            get { return "BW"; }
        }

        public static uint FILTER_1_BW_ParameterNumber {
            get { return 4; }
        }

        public static uint FILTER_1_BW_MaxParameterSize {
            get { return 7; }
        }

        public static uint FILTER_1_BW_PropertyID {
            get { return 0x0020; }
        }

        public static byte FILTER_1_ENABLE_Max {
            get { return 2; }
        }

        public static byte FILTER_1_ENABLE_Min {
            get { return 0; }
        }

        public static byte FILTER_1_ENABLE_Default {
            get { return 0; }
        }

        public static byte FILTER_1_ENABLE_Increment {
            get { return 1; }
        }

        public static byte FILTER_1_ENABLE_Precision {
            get { return 1; }
        }

        public static bool FILTER_1_ENABLE_ReadOnly {
            get { return false; }
        }

        public static uint FILTER_1_ENABLE_ArrayCount {
            get { return 0; }
        }

        public static string FILTER_1_ENABLE_Description {
            get { return "ENABLE"; }
        }

        public static uint FILTER_1_ENABLE_ParameterNumber {
            get { return 5; }
        }

        public static uint FILTER_1_ENABLE_MaxParameterSize {
            get { return 6; }
        }

        public static uint FILTER_1_ENABLE_PropertyID {
            get { return 0x0021; }
        }

        /// <summary>
        /// For the string fields ALL and Label, Max is the length limit their validators enforce: 3
        /// here and 255 for Label.
        /// </summary>
        public static uint FILTER_1_ALL_Max {
            get { return 3; }
        }

        public static uint FILTER_1_ALL_Min {
            get { return 0; }
        }

        public static uint FILTER_1_ALL_Default {
            get { return 1; }
        }

        public static uint FILTER_1_ALL_Increment {
            get { return 1; }
        }

        public static byte FILTER_1_ALL_Precision {
            get { return 1; }
        }

        public static bool FILTER_1_ALL_ReadOnly {
            get { return false; }
        }

        public static uint FILTER_1_ALL_ArrayCount {
            get { return 0; }
        }

        public static string FILTER_1_ALL_Description {
            get { return "ALL"; }
        }

        public static uint FILTER_1_ALL_ParameterNumber {
            get { return 6; }
        }

        public static uint FILTER_1_ALL_MaxParameterSize {
            get { return 3; }
        }

        public static uint FILTER_1_ALL_PropertyID {
            get { return 0x0022; }
        }

        /// <summary>
        /// ID_Max equals the setter's clamp bound. ID's ParameterNumber and MaxParameterSize are 0,
        /// so ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_Max {
            get { return 4294967040; }
        }

        public static uint ID_Min {
            get { return 0; }
        }

        public static uint ID_Default {
            get { return 0; }
        }

        public static uint ID_Increment {
            get { return 1; }
        }

        public static byte ID_Precision {
            get { return 1; }
        }

        public static bool ID_ReadOnly {
            get { return false; }
        }

        public static uint ID_ArrayCount {
            get { return 0; }
        }

        public static string ID_Description {
            get { return ""; }
        }

        public static uint ID_ParameterNumber {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize {
            get { return 0; }
        }

        public static uint ID_PropertyID {
            get { return 0x062e; }
        }

        /// <summary>
        /// Label_Max of 255 is the character limit checked in IsValidLabel.
        /// </summary>
        public static uint Label_Max {
            get { return 255; }
        }

        public static uint Label_Min {
            get { return 0; }
        }

        public static uint Label_Default {
            get { return 0; }
        }

        public static uint Label_Increment {
            get { return 1; }
        }

        public static byte Label_Precision {
            get { return 1; }
        }

        public static bool Label_ReadOnly {
            get { return false; }
        }

        public static uint Label_ArrayCount {
            get { return 0; }
        }

        public static string Label_Description {
            get { return ""; }
        }

        public static uint Label_ParameterNumber {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize {
            get { return 0; }
        }

        public static uint Label_PropertyID {
            get { return 0x00010002; }
        }

        /// <summary>
        /// Assigns through the setters, so on an existing object with subscribers this raises eight
        /// PropertyChanged events. Because the method is virtual, an override also runs from the
        /// constructor.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.FILTER_1_TYPE = 0;
            this.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY = 1000.000m;
            this.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN = 0.000m;
            this.FILTER_1_BW = 0.330m;
            this.FILTER_1_ENABLE = 0;
            this.FILTER_1_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Reads the other object's getters and writes through this object's setters. The source
        /// values already passed validation, so all eight are stored, ID included. A null argument
        /// throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicFILTER_1 timp014beamformingmicfilter_1) {
            this.FILTER_1_TYPE = timp014beamformingmicfilter_1.FILTER_1_TYPE;
            this.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY = timp014beamformingmicfilter_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY;
            this.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN = timp014beamformingmicfilter_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN;
            this.FILTER_1_BW = timp014beamformingmicfilter_1.FILTER_1_BW;
            this.FILTER_1_ENABLE = timp014beamformingmicfilter_1.FILTER_1_ENABLE;
            this.FILTER_1_ALL = timp014beamformingmicfilter_1.FILTER_1_ALL;
            this.ID = timp014beamformingmicfilter_1.ID;
            this.Label = timp014beamformingmicfilter_1.Label;
        }

        /// <summary>
        /// Compares the eight stored fields. Decimal equality ignores scale, so FCY values
        /// 1000.000m and 1000m count as equal, and string fields compare by ordinal value.
        /// </summary>
        public override bool Equals(object other) {
            return other is CTIMP014BeamformingMicFILTER_1 &&
                _TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE &&
                _TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY &&
                _TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN &&
                _TIMP014BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_BW &&
                _TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE &&
                _TIMP014BeamformingMicFILTER_1.FILTER_1_ALL == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.FILTER_1_ALL &&
                _TIMP014BeamformingMicFILTER_1.ID == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.ID &&
                _TIMP014BeamformingMicFILTER_1.Label == ((CTIMP014BeamformingMicFILTER_1)other)._TIMP014BeamformingMicFILTER_1.Label
            ;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with OR, so the result is true as soon as any single
        /// field passes its check.
        /// </summary>
        public virtual bool IsValid() {
            bool isValid = false;

            isValid = (
                IsValidFILTER_1_TYPE(_TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE) ||
                IsValidTIMP014BeamformingMicFILTER_1_FILTER_1_FCY(_TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY) ||
                IsValidTIMP014BeamformingMicFILTER_1_FILTER_1_GAIN(_TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN) ||
                IsValidFILTER_1_BW(_TIMP014BeamformingMicFILTER_1.FILTER_1_BW) ||
                IsValidFILTER_1_ENABLE(_TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE) ||
                IsValidFILTER_1_ALL(_TIMP014BeamformingMicFILTER_1.FILTER_1_ALL) ||
                IsValidID(_TIMP014BeamformingMicFILTER_1.ID) ||
                IsValidLabel(_TIMP014BeamformingMicFILTER_1.Label));

            return isValid;
        }

        /// <summary>
        /// Builds a packet tagged with the same data type that SetPayloadData checks. The return
        /// value is false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {

            bool result = true;

            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014BeamformingMicFILTER_1, 2);

            try {
                // Create payload for strings
                C1Packet.SPayload FILTER_1_ALLPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_1.FILTER_1_ALL);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_1.Label);

                uint byteCount = 0;
                // Get payload length
                uint payloadLength = 1 + 16 + 16 + 16 + 1 + FILTER_1_ALLPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
                // The size is 1 for TYPE, plus three 16-byte slots, plus 1 for ENABLE, plus the
                // ALL sub-payload, plus 4 for ID, plus the Label sub-payload. With sub-payload
                // lengths a and b this is 54 + a + b. The new array is zero-filled.
                payload.Payload = new byte[payloadLength];

                // Get the bytes for the individual parameters

                // FILTER_1_TYPE
                payload.Payload[byteCount++] = (byte)_TIMP014BeamformingMicFILTER_1.FILTER_1_TYPE;

                // TIMP014BeamformingMicFILTER_1_FILTER_1_FCY
                BitConverter.GetBytes((float)_TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_FCY).CopyTo(payload.Payload, byteCount);
                // BitConverter writes a 4-byte float in the machine's byte order, but the offset
                // moves 16, so bytes 4 to 15 of each slot stay zero. FCY occupies offsets 1 to 16,
                // GAIN 17 to 32, BW 33 to 48, and ENABLE sits at 49.
                byteCount += 16;

                // TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN
                BitConverter.GetBytes((float)_TIMP014BeamformingMicFILTER_1.TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, byteCount);
                byteCount += 16;

                // FILTER_1_BW
                BitConverter.GetBytes((float)_TIMP014BeamformingMicFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, byteCount);
                byteCount += 16;

                // FILTER_1_ENABLE
                payload.Payload[byteCount++] = (byte)_TIMP014BeamformingMicFILTER_1.FILTER_1_ENABLE;


                // FILTER_1_ALL
                byte[] bytes;
                // The serialized ALL sub-payload starts at offset 50. The offset then advances by
                // its header length, the same amount reserved above. If the array is longer than
                // the space left, CopyTo throws and the method returns false.
                bytes = C1Packet.PayloadToByteArray(FILTER_1_ALLPayload);
                bytes.CopyTo(payload.Payload, byteCount);
                byteCount += FILTER_1_ALLPayload.Header.PayloadLength;

                // ID
                BitConverter.GetBytes((uint)_TIMP014BeamformingMicFILTER_1.ID).CopyTo(payload.Payload, byteCount);
                // ID is written as 4 raw bytes right after the ALL sub-payload, where
                // SetPayloadData expects it.
                byteCount += 4;

                // Label
                bytes = C1Packet.PayloadToByteArray(LabelPayload);
                bytes.CopyTo(payload.Payload, byteCount);
                byteCount += LabelPayload.Header.PayloadLength;

                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Any exception is swallowed here, and payload may be left initialized but only
                // partly filled.
                result = false;
            }

            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {

            bool result = true;

            // A packet with any other type tag returns false without touching any field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014BeamformingMicFILTER_1) {

                try {
                    // With suppression requested, every setter below runs muted, so subscribers
                    // see no intermediate states.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint byteCount = 0;
                    // Each field is assigned through its setter, so incoming values are clamped
                    // and validated like user input. A value that fails its check is skipped
                    // silently while the offset still advances.
                    FILTER_1_TYPE = payload.Payload[byteCount++];
                    // ToSingle reads only the first 4 bytes of the 16-byte slot. A payload too
                    // short for a read throws, and the catch below handles it.
                    TIMP014BeamformingMicFILTER_1_FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16;
                    TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16;
                    FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16;
                    FILTER_1_ENABLE = payload.Payload[byteCount++];
                    // ByteArrayToPayload receives byteCount by ref, and the ID read below uses the
                    // index it leaves behind. The string bytes are decoded as UTF-8, and the
                    // setter then rejects results longer than 3 characters.
                    C1Packet.SPayload FILTER_1_ALLSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    FILTER_1_ALL = Encoding.UTF8.GetString(FILTER_1_ALLSPayload.Payload);
                    // With isCopy, this object keeps its own ID, but the 4 ID bytes are still
                    // skipped so the Label read stays aligned.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteCount);
                    }
                    byteCount += 4;
                    C1Packet.SPayload LabelSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    Label = Encoding.UTF8.GetString(LabelSPayload.Payload);
                    
                    // After all fields are read, events are re-enabled and a single summary event
                    // named after the type is raised. When sendNotifications is true, each setter
                    // has already raised its own event instead.
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014BeamformingMicFILTER_1");
                    }
                } catch {
                    // Restoring the flag keeps a failed load from leaving events muted. Fields
                    // assigned before the failure keep their new values.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
                result = false;

            return result;
        }

        public virtual void GetEPAConfigString(ref string configString) {
            // For ID 5 the prefix is "10,5,", and the TYPE line becomes "10,5,10,1,0" followed by
            // CRLF. The 10 is the same value GetEPAMacroString checks as its sub-block number.
            string configBeginning = String.Format("{0},{1},",(ushort)10,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so callers can collect several blocks
        /// into one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Writes parameters 1 to 5 only, one CRLF-terminated line each; ALL is not written.
            // Decimals follow the invariant culture and their stored scale, so a frequency set as
            // 1000.000m prints "1000.000" but one read from a packet prints "1000".
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)10,1,FILTER_1_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)10,2,TIMP014BeamformingMicFILTER_1_FILTER_1_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)10,3,TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)10,4,FILTER_1_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)10,5,FILTER_1_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Unlike GetEPAConfigString, this overwrites configString and has no trailing comma,
            // for example "10,5" for ID 5.
            configString = String.Format("{0},{1}",(ushort)10,ID);
        }

        /// <summary>
        /// Sets macrostring only for sub-block 10 with parameter 1 to 6; any other pair leaves it
        /// unchanged. The output is just the prefix and the value, so prefix "M" with GAIN -3.5
        /// gives "M,-3.5". Parameter 6 returns ALL, which the config string omits.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix,uint subBlockNumber,uint parameterNumber,ref string macrostring) {
            string localResult = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);

            if(subBlockNumber == (uint)10) {
                switch(parameterNumber) {
                    case 1:
                        macrostring = String.Format("{0},{1}",prefix,FILTER_1_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,TIMP014BeamformingMicFILTER_1_FILTER_1_FCY);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_1_BW);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}",prefix,FILTER_1_ENABLE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}",prefix,FILTER_1_ALL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint localPayloadLength = 0;

            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not counted, and GetEPACommandPayload
            // does not write it either.
            localPayloadLength = FILTER_1_TYPE_MaxParameterSize + TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize + FILTER_1_BW_MaxParameterSize + FILTER_1_ENABLE_MaxParameterSize + FILTER_1_ALL_MaxParameterSize + ID_MaxParameterSize;

            // Overwrites payloadLength with the sum as decimal text, which is "36" with the
            // current sizes.
            payloadLength = String.Format("{0}",localPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload) {

            // Each number is passed its MaxParameterSize (3, 10, 7, 7, 6) as its field size. The
            // order must match SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize,FILTER_1_TYPE.ToString().Length);
            // The third argument is the length of the value's current-culture text: 1000.000m
            // gives 8 and -3.50m gives 5.
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_1_FILTER_1_FCY, TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize,TIMP014BeamformingMicFILTER_1_FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN, TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize,TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize,FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize,FILTER_1_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to 3 characters.
            payload += FILTER_1_ALL.PadRight(3, (char)0);
        }

        public virtual void SetEPACommandPayload(string payload) {

            int index = 0;
            // Fields are read in the write order, with index advanced by ref past each one.
            // Convert.ToByte throws OverflowException for a number outside 0 to 255. Nothing is
            // caught here, so fields set earlier stay changed.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_TYPE_MaxParameterSize));
            // The decimal results pass through the clamping and validating setters, just as in
            // SetPayloadData.
            TIMP014BeamformingMicFILTER_1_FILTER_1_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize);
            TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain.
            // Trimming removes the NUL padding added by GetEPACommandPayload. ID and Label are not
            // read from this text.
            FILTER_1_ALL = payload.Substring(index, 3).Trim((char)0);
            index += 3;
        }

        //VALIDATION

        protected bool IsValidFILTER_1_TYPE(byte filter_1_type) {

            // With an increment of 1, the step test cannot reject a byte, so only the 0 to 11
            // range decides.
            bool isValid = true;

            // Check value is within Max - Min range.
            if (filter_1_type < 0 || filter_1_type > 11) {
                isValid = false;
            }
            // Check value is a multiple of the increment value.
            else if (filter_1_type % 1 != 0 && filter_1_type != 11) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidTIMP014BeamformingMicFILTER_1_FILTER_1_FCY(decimal timp014beamformingmicfilter_1_filter_1_fcy) {

            // The value is scaled by 1000 and rounded by Convert.ToInt64, then must lie in 20000
            // to 20000000 and be a multiple of 10, which is a 0.01 step. For example, 1000.004
            // gives 1000004, which fails, while 1000.0004 rounds to 1000000, passes, and is stored
            // unrounded.
            bool isValid = true;

            // Check value is within Max - Min range.
            if ((Convert.ToInt64((timp014beamformingmicfilter_1_filter_1_fcy * 1000)) < Convert.ToInt64(20000.000m)) ||
                (Convert.ToInt64((timp014beamformingmicfilter_1_filter_1_fcy * 1000)) > Convert.ToInt64(20000000.000m))) {
                isValid = false;
            }
            // Check value is a multiple of the increment value.
            else if ((Convert.ToInt64((timp014beamformingmicfilter_1_filter_1_fcy * 1000)) % Convert.ToInt64(10.00m)) != 0 && timp014beamformingmicfilter_1_filter_1_fcy != 20000) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidTIMP014BeamformingMicFILTER_1_FILTER_1_GAIN(decimal timp014beamformingmicfilter_1_filter_1_gain) {

            // The same scaling applies in the range -15000 to 15000. A negative remainder also
            // fails: -3.505 gives -3505 % 10 = -5, which is rejected, while -3.5 gives -3500,
            // which passes.
            bool isValid = true;

            // Check value is within Max - Min range.
            if ((Convert.ToInt64((timp014beamformingmicfilter_1_filter_1_gain * 1000)) < Convert.ToInt64(-15000.000m)) ||
                (Convert.ToInt64((timp014beamformingmicfilter_1_filter_1_gain * 1000)) > Convert.ToInt64(15000.000m))) {
                isValid = false;
            }
            // Check value is a multiple of the increment value.
            else if ((Convert.ToInt64((timp014beamformingmicfilter_1_filter_1_gain * 1000)) % Convert.ToInt64(10.00m)) != 0 && timp014beamformingmicfilter_1_filter_1_gain != 15) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_1_BW(decimal filter_1_bw) {

            // The increment 0.001 scales to a modulus of 1, so any whole scaled value passes and
            // only the 50 to 5000 range decides. For example, 0.3304 scales to 330.4, rounds to
            // 330, passes, and is stored unrounded.
            bool isValid = true;

            // Check value is within Max - Min range.
            if ((Convert.ToInt64((filter_1_bw * 1000)) < Convert.ToInt64(50)) ||
                (Convert.ToInt64((filter_1_bw * 1000)) > Convert.ToInt64(5000))) {
                isValid = false;
            }
            // Check value is a multiple of the increment value.
            else if ((Convert.ToInt64((filter_1_bw * 1000)) % Convert.ToInt64(1.000m)) != 0 && filter_1_bw != 5) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable) {

            // As for TYPE, the step test cannot fail here, so only the 0 to 2 range matters.
            bool isValid = true;

            // Check value is within Max - Min range.
            if (filter_1_enable < 0 || filter_1_enable > 2) {
                isValid = false;
            }
            // Check value is a multiple of the increment value.
            else if (filter_1_enable % 1 != 0 && filter_1_enable != 2) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_1_ALL(string filter_1_all) {
            // Only null and strings longer than 3 characters are rejected, so the empty string is
            // valid.
            bool isValid = true;

            if (filter_1_all == null || filter_1_all.Length < 0 || filter_1_all.Length > 3) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidID(uint id) {

            // Any uint up to 4294967040 passes, and the step test never rejects a whole number.
            bool isValid = true;

            // Check value is within Max - Min range.
            if (id < 0 || id > 4294967040) {
                isValid = false;
            }
            // Check value is a multiple of the increment value.
            else if (id % 1 != 0 && id != 4294967040) {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidLabel(string label) {
            // Only null and strings longer than 255 characters are rejected, so "" is valid.
            bool isValid = true;

            if (label == null || label.Length < 0 || label.Length > 255) {
                isValid = false;
            }

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name) {
            // Raised only when there is a subscriber and notifications are not muted. The name is
            // either the property name or the summary name sent by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
