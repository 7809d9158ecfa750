/*
 * Holds eight values (three decimals, two bytes, a uint and two strings) in a private struct,
 * behind setters that clamp numbers to static limits, validate the result and raise
 * PropertyChanged only when the value is stored. The values travel in four forms: a binary packet
 * payload of type 1086 built and parsed with C1Packet helpers, a fixed-width command string,
 * comma-separated config lines, and single macro values keyed by sub-block 5 and parameter numbers
 * 1 to 6. Defaults, copies and both decoders write through the public setters, so out-of-range
 * input is clamped or dropped rather than stored raw. A notification flag lets SetPayloadData
 * replace every field while raising one combined change event.
 */
namespace AlmeLia {

    using System;

    using System.Runtime.InteropServices;

    public class CTIMP018ProcessingFILTER_2 : System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Backing store for every property. It is a field, not a property, so member assignments
        /// such as this._TIMP018ProcessingFILTER_2.ID = x change the stored struct in place. Equals
        /// and the payload writers read it directly, bypassing the getters.
        /// </summary>
        private STIMP018ProcessingFILTER_2 _TIMP018ProcessingFILTER_2;

        /// <summary>
        /// Gate checked by OnPropertyChanged. Only SetPayloadData turns it off, and it turns it
        /// back on both at the end and in its catch block, so an exception cannot leave events
        /// muted.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Sets the two string fields to empty first, so they are never null even before
        /// SetDefaultValues runs. SetDefaultValues then assigns every property through its setter.
        /// </summary>
        public CTIMP018ProcessingFILTER_2() {
            this._TIMP018ProcessingFILTER_2.FILTER_2_ALL = String.Empty;
            this._TIMP018ProcessingFILTER_2.Label = String.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first, so the new object holds defaults. SetValues then copies the source
        /// through the setters, and each copied value is clamped and validated again. A null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_2(CTIMP018ProcessingFILTER_2 timp018processingfilter_2) : 
                this() {
            this.SetValues(timp018processingfilter_2);
        }

        ~CTIMP018ProcessingFILTER_2() {
        }

        #region Properties
        public byte FILTER_2_TYPE {
            get {
                return this._TIMP018ProcessingFILTER_2.FILTER_2_TYPE;
            }
            // Clamps first and validates second, so any byte above 11 is stored as 11. After the
            // clamp the validator cannot fail, and every assignment that reaches the store raises
            // a change event, even when the value did not change.
            set {
                byte tmpValue = value;
                if ((tmpValue > FILTER_2_TYPE_Max)) {
                    tmpValue = FILTER_2_TYPE_Max;
                }
                if ((tmpValue < FILTER_2_TYPE_Min)) {
                    tmpValue = FILTER_2_TYPE_Min;
                }
                if (this.IsValidFILTER_2_TYPE(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.FILTER_2_TYPE = tmpValue;
                    this.OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        public decimal FILTER_2_FCY {
            get {
                return this._TIMP018ProcessingFILTER_2.FILTER_2_FCY;
            }
            // Out-of-range input is pulled to the limit, e.g. 25000 becomes 20000.000. An in-range
            // value off the 0.01 grid is dropped without an error: 20.005 gives 20005 thousandths,
            // 20005 % 10 = 5, so the field keeps its old value and no event fires.
            set {
                decimal tmpValue = value;
                if ((tmpValue > FILTER_2_FCY_Max)) {
                    tmpValue = FILTER_2_FCY_Max;
                }
                if ((tmpValue < FILTER_2_FCY_Min)) {
                    tmpValue = FILTER_2_FCY_Min;
                }
                if (this.IsValidFILTER_2_FCY(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.FILTER_2_FCY = tmpValue;
                    this.OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public decimal FILTER_2_GAIN {
            get {
                return this._TIMP018ProcessingFILTER_2.FILTER_2_GAIN;
            }
            // Same clamp-then-validate path as FCY, with limits -15 and 15. For 1.234, 1234 % 10 =
            // 4, so the value is rejected. For -1.234, -1234 % 10 = -4, which is also non-zero and
            // rejected.
            set {
                decimal tmpValue = value;
                if ((tmpValue > FILTER_2_GAIN_Max)) {
                    tmpValue = FILTER_2_GAIN_Max;
                }
                if ((tmpValue < FILTER_2_GAIN_Min)) {
                    tmpValue = FILTER_2_GAIN_Min;
                }
                if (this.IsValidFILTER_2_GAIN(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.FILTER_2_GAIN = tmpValue;
                    this.OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        public decimal FILTER_2_BW {
            get {
                return this._TIMP018ProcessingFILTER_2.FILTER_2_BW;
            }
            // The step is 0.001, so any value with at most three decimals passes. A longer value
            // such as 0.3305 scales to 330.5, Convert.ToInt64 rounds it to the even 330, and it
            // passes; the setter then stores 0.3305 unrounded.
            set {
                decimal tmpValue = value;
                if ((tmpValue > FILTER_2_BW_Max)) {
                    tmpValue = FILTER_2_BW_Max;
                }
                if ((tmpValue < FILTER_2_BW_Min)) {
                    tmpValue = FILTER_2_BW_Min;
                }
                if (this.IsValidFILTER_2_BW(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.FILTER_2_BW = tmpValue;
                    this.OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public byte FILTER_2_ENABLE {
            get {
                return this._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE;
            }
            // Clamped to 0..2, so an input of 9 is stored as 2 rather than rejected.
            set {
                byte tmpValue = value;
                if ((tmpValue > FILTER_2_ENABLE_Max)) {
                    tmpValue = FILTER_2_ENABLE_Max;
                }
                if ((tmpValue < FILTER_2_ENABLE_Min)) {
                    tmpValue = FILTER_2_ENABLE_Min;
                }
                if (this.IsValidFILTER_2_ENABLE(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE = tmpValue;
                    this.OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        public string FILTER_2_ALL {
            get {
                return this._TIMP018ProcessingFILTER_2.FILTER_2_ALL;
            }
            // Strings are never clamped or truncated. Null or anything longer than 3 characters is
            // rejected, and the old value stays.
            set {
                string tmpValue = value;
                if (this.IsValidFILTER_2_ALL(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.FILTER_2_ALL = tmpValue;
                    this.OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }

        public uint ID {
            get {
                return this._TIMP018ProcessingFILTER_2.ID;
            }
            // The lower clamp never changes a uint because ID_Min is 0. Only values above ID_Max
            // are pulled down to 4294967040.
            set {
                uint tmpValue = value;
                if ((tmpValue > ID_Max)) {
                    tmpValue = ID_Max;
                }
                if ((tmpValue < ID_Min)) {
                    tmpValue = ID_Min;
                }
                if (this.IsValidID(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.ID = tmpValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string Label {
            get {
                return this._TIMP018ProcessingFILTER_2.Label;
            }
            // Accepts 0 to 255 characters. Null or longer text is rejected rather than cut, and no
            // event is raised.
            set {
                string tmpValue = value;
                if (this.IsValidLabel(tmpValue)) {
                    this._TIMP018ProcessingFILTER_2.Label = tmpValue;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        #endregion Properties

        #region Metadata Constant Properties
        /// <summary>
        /// Static limits per property. Max and Min drive the setter clamps and the validators, and
        /// Increment sets the step grid for the decimal checks. MaxParameterSize gives the field
        /// widths used by GetEPAPayloadLength and the command-string methods, and ParameterNumber
        /// matches the literal numbers written in the config lines.
        /// </summary>
        public static byte FILTER_2_TYPE_Max {
            get {
                return 11;
            }
        }

        public static byte FILTER_2_TYPE_Min {
            get {
                return 0;
            }
        }

        public static byte FILTER_2_TYPE_Default {
            get {
                return 0;
            }
        }

        public static byte FILTER_2_TYPE_Increment {
            get {
                return 1;
            }
        }

        public static byte FILTER_2_TYPE_Precision {
            get {
                return 1;
            }
        }

        public static bool FILTER_2_TYPE_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FILTER_2_TYPE_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FILTER_2_TYPE_Description {
            get {
                return "TYPE";
            }
        }

        public static uint FILTER_2_TYPE_ParameterNumber {
            get {
                return 1;
            }
        }

        public static uint FILTER_2_TYPE_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint FILTER_2_TYPE_PropertyID {
            get {
                return 35;
            }
        }

        /// <summary>
        /// FCY limits in decimal units. The validator compares them as whole thousandths, e.g.
        /// 20.000 becomes 20000 and 20000.000 becomes 20000000.
        /// </summary>
        public static decimal FILTER_2_FCY_Max {
            get {
                return 20000.000m;
            }
        }

        public static decimal FILTER_2_FCY_Min {
            get {
                return 20.000m;
            }
        }

        public static decimal FILTER_2_FCY_Default {
            get {
                return 1000.000m;
            }
        }

        public static decimal FILTER_2_FCY_Increment {
            get {
                return 0.010m;
            }
        }

        public static byte FILTER_2_FCY_Precision {
            get {
                return 2;
            }
        }

        public static bool FILTER_2_FCY_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FILTER_2_FCY_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FILTER_2_FCY_Description {
            get {
                return "FCY";
            }
        }

        public static uint FILTER_2_FCY_ParameterNumber {
            get {
                return 2;
            }
        }

        public static uint FILTER_2_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }

        public static uint FILTER_2_FCY_PropertyID {
            get {
                return 36;
            }
        }

        /// <summary>
        /// GAIN is the only property with a negative Min, so the validator's thousandths can be
        /// negative. The modulus then keeps the sign of the value.
        /// </summary>
        public static decimal FILTER_2_GAIN_Max {
            get {
                return 15.000m;
            }
        }

        public static decimal FILTER_2_GAIN_Min {
            get {
                return -15.000m;
            }
        }

        public static decimal FILTER_2_GAIN_Default {
            get {
                return 0.000m;
            }
        }

        public static decimal FILTER_2_GAIN_Increment {
            get {
                return 0.010m;
            }
        }

        public static byte FILTER_2_GAIN_Precision {
            get {
                return 2;
            }
        }

        public static bool FILTER_2_GAIN_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FILTER_2_GAIN_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FILTER_2_GAIN_Description {
            get {
                return "GAIN";
            }
        }

        public static uint FILTER_2_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }

        public static uint FILTER_2_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint FILTER_2_GAIN_PropertyID {
            get {
                return 37;
            }
        }

        /// <summary>
        /// With an increment of 0.001, the validator divides by 1 thousandth, so the grid check
        /// only rejects values that round off a whole thousandth.
        /// </summary>
        public static decimal FILTER_2_BW_Max {
            get {
                return 5.000m;
            }
        }

        public static decimal FILTER_2_BW_Min {
            get {
                return 0.050m;
            }
        }

        public static decimal FILTER_2_BW_Default {
            get {
                return 0.330m;
            }
        }

        public static decimal FILTER_2_BW_Increment {
            get {
                return 0.001m;
            }
        }

        public static byte FILTER_2_BW_Precision {
            get {
                return 2;
            }
        }

        public static bool FILTER_2_BW_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FILTER_2_BW_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FILTER_2_BW_Description {
            get {
                return "BW";
            }
        }

        public static uint FILTER_2_BW_ParameterNumber {
            get {
                return 4;
            }
        }

        public static uint FILTER_2_BW_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint FILTER_2_BW_PropertyID {
            get {
                return 38;
            }
        }

        /// <summary>
        /// ENABLE allows 0, 1 and 2. A byte above 2 is clamped to 2 by the setter.
        /// </summary>
        public static byte FILTER_2_ENABLE_Max {
            get {
                return 2;
            }
        }

        public static byte FILTER_2_ENABLE_Min {
            get {
                return 0;
            }
        }

        public static byte FILTER_2_ENABLE_Default {
            get {
                return 0;
            }
        }

        public static byte FILTER_2_ENABLE_Increment {
            get {
                return 1;
            }
        }

        public static byte FILTER_2_ENABLE_Precision {
            get {
                return 1;
            }
        }

        public static bool FILTER_2_ENABLE_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FILTER_2_ENABLE_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FILTER_2_ENABLE_Description {
            get {
                return "ENABLE";
            }
        }

        public static uint FILTER_2_ENABLE_ParameterNumber {
            get {
                return 5;
            }
        }

        public static uint FILTER_2_ENABLE_MaxParameterSize {
            get {
                return 6;
            }
        }

        public static uint FILTER_2_ENABLE_PropertyID {
            get {
                return 39;
            }
        }

        /// <summary>
        /// For FILTER_2_ALL, Max and Min are bounds on string length, not on a numeric value. The
        /// setter and validator compare Length against them.
        /// </summary>
        public static uint FILTER_2_ALL_Max {
            get {
                return 3;
            }
        }

        public static uint FILTER_2_ALL_Min {
            get {
                return 0;
            }
        }

        public static uint FILTER_2_ALL_Default {
            get {
                return 1;
            }
        }

        public static uint FILTER_2_ALL_Increment {
            get {
                return 1;
            }
        }

        public static byte FILTER_2_ALL_Precision {
            get {
                return 1;
            }
        }

        public static bool FILTER_2_ALL_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FILTER_2_ALL_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FILTER_2_ALL_Description {
            get {
                return "ALL";
            }
        }

        public static uint FILTER_2_ALL_ParameterNumber {
            get {
                return 6;
            }
        }

        public static uint FILTER_2_ALL_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint FILTER_2_ALL_PropertyID {
            get {
                return 40;
            }
        }

        /// <summary>
        /// ID_Max is the ceiling the ID setter clamps to. ID_MaxParameterSize is 0, so ID adds
        /// nothing to the total in GetEPAPayloadLength.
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
        /// For Label, Max and Min bound the string length checked by IsValidLabel, which allows 0
        /// to 255 characters.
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
        #endregion Metadata Constant Properties

        /// <summary>
        /// Every assignment goes through the setters, so each stored value raises PropertyChanged
        /// when a handler is attached. The numeric literals match the *_Default constants and sit
        /// inside their ranges, so none is clamped.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.FILTER_2_TYPE = 0;
            this.FILTER_2_FCY = 1000.000m;
            this.FILTER_2_GAIN = 0.000m;
            this.FILTER_2_BW = 0.330m;
            this.FILTER_2_ENABLE = 0;
            this.FILTER_2_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies through the public setters, ID included, so each value is validated again and
        /// raises its own change event. The source's values are already in range, so nothing is
        /// clamped.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_2 timp018processingfilter_2) {
            this.FILTER_2_TYPE = timp018processingfilter_2.FILTER_2_TYPE;
            this.FILTER_2_FCY = timp018processingfilter_2.FILTER_2_FCY;
            this.FILTER_2_GAIN = timp018processingfilter_2.FILTER_2_GAIN;
            this.FILTER_2_BW = timp018processingfilter_2.FILTER_2_BW;
            this.FILTER_2_ENABLE = timp018processingfilter_2.FILTER_2_ENABLE;
            this.FILTER_2_ALL = timp018processingfilter_2.FILTER_2_ALL;
            this.ID = timp018processingfilter_2.ID;
            this.Label = timp018processingfilter_2.Label;
        }        

        /// <summary>
        /// Compares the raw struct fields one by one and returns false at the first difference.
        /// Decimal comparison is by value, so 1000.000m and 1000m compare equal. String != compares
        /// contents, not references.
        /// </summary>
        public override bool Equals(object other) {
            if (!(other is CTIMP018ProcessingFILTER_2)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.FILTER_2_TYPE != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.FILTER_2_TYPE)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.FILTER_2_FCY != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.FILTER_2_FCY)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.FILTER_2_GAIN != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.FILTER_2_GAIN)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.FILTER_2_BW != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.FILTER_2_BW)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.FILTER_2_ALL != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.FILTER_2_ALL)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.ID != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.ID)) {
                return false;
            }
            if ((this._TIMP018ProcessingFILTER_2.Label != ((CTIMP018ProcessingFILTER_2)(other))._TIMP018ProcessingFILTER_2.Label)) {
                return false;
            }
            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            if (this.IsValidFILTER_2_TYPE(this._TIMP018ProcessingFILTER_2.FILTER_2_TYPE)) {
                return true;
            }
            if (this.IsValidFILTER_2_FCY(this._TIMP018ProcessingFILTER_2.FILTER_2_FCY)) {
                return true;
            }
            if (this.IsValidFILTER_2_GAIN(this._TIMP018ProcessingFILTER_2.FILTER_2_GAIN)) {
                return true;
            }
            if (this.IsValidFILTER_2_BW(this._TIMP018ProcessingFILTER_2.FILTER_2_BW)) {
                return true;
            }
            if (this.IsValidFILTER_2_ENABLE(this._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE)) {
                return true;
            }
            if (this.IsValidFILTER_2_ALL(this._TIMP018ProcessingFILTER_2.FILTER_2_ALL)) {
                return true;
            }
            if (this.IsValidID(this._TIMP018ProcessingFILTER_2.ID)) {
                return true;
            }
            if (this.IsValidLabel(this._TIMP018ProcessingFILTER_2.Label)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a buffer with these offsets: byte TYPE at 0, then FCY, GAIN and BW as 4-byte
        /// floats in 16-byte slots starting at 1, 17 and 33. Byte ENABLE follows at 49, then the
        /// ALL sub-payload at 50, then a 4-byte ID, then the Label sub-payload. SetPayloadData
        /// reads the same offsets.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool returnCode = true;
            // Stamps the payload with type 1086, the only type SetPayloadData accepts.
            C1Packet.InitPayload(out payload, 1086, 2);
            try {
                C1Packet.SPayload temp1 = C1Packet.CreateStringPayload(this._TIMP018ProcessingFILTER_2.FILTER_2_ALL, 0);
                C1Packet.SPayload temp2 = C1Packet.CreateStringPayload(this._TIMP018ProcessingFILTER_2.Label, 0);
                uint currentIndex = 0;
                // The fixed parts take 1 + 16 + 16 + 16 + 1 = 50 bytes ahead of ALL, plus 4 for
                // ID. With sub-payload lengths a and b for ALL and Label, the buffer is 54 + a + b
                // bytes.
                uint length = (((50 + temp1.Header.PayloadLength) 
                            + (4 + temp2.Header.PayloadLength)));
                payload.Payload = new byte[length];
                payload.Payload[currentIndex++] = this._TIMP018ProcessingFILTER_2.FILTER_2_TYPE;
                // The cast to float keeps only about seven significant digits. BitConverter writes
                // the float in the platform's byte order, and the cursor then moves a full 16
                // bytes.
                BitConverter.GetBytes(((float)(this._TIMP018ProcessingFILTER_2.FILTER_2_FCY))).CopyTo(payload.Payload, currentIndex);
                currentIndex = (currentIndex + 16);
                BitConverter.GetBytes(((float)(this._TIMP018ProcessingFILTER_2.FILTER_2_GAIN))).CopyTo(payload.Payload, currentIndex);
                currentIndex = (currentIndex + 16);
                BitConverter.GetBytes(((float)(this._TIMP018ProcessingFILTER_2.FILTER_2_BW))).CopyTo(payload.Payload, currentIndex);
                currentIndex = (currentIndex + 16);
                payload.Payload[currentIndex++] = this._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE;
                // ALL is encoded as its own C1Packet sub-payload, and the cursor advances by its
                // header length so ID lands right after it.
                C1Packet.PayloadToByteArray(temp1).CopyTo(payload.Payload, currentIndex);
                currentIndex = (currentIndex + temp1.Header.PayloadLength);
                BitConverter.GetBytes(this._TIMP018ProcessingFILTER_2.ID).CopyTo(payload.Payload, currentIndex);
                currentIndex = (currentIndex + 4);
                C1Packet.PayloadToByteArray(temp2).CopyTo(payload.Payload, currentIndex);
                currentIndex = (currentIndex + temp2.Header.PayloadLength);
                // Runs last, once the whole buffer is filled. Any exception along the way skips it
                // and makes the method return false, with the payload possibly only partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        /// Decodes the layout GetPayloadData writes. Each value passes through its setter, so
        /// decoded numbers are clamped and validated like user input. A payload of any other type
        /// returns false and changes nothing.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool returnCode = true;
            if ((payload.Header.PayloadType == 1086)) {
                try {
                    // With sendNotifications false, the per-field events are muted while all
                    // fields are written. One event named "TIMP018ProcessingFILTER_2" is raised at
                    // the end instead.
                    if (!sendNotifications) {
                        this._SendNotification = false;
                    }
                    uint currentIndex = 0;
                    this.FILTER_2_TYPE = payload.Payload[currentIndex++];
                    // The explicit float-to-decimal conversion keeps at most seven significant
                    // digits. A stored 0.33 therefore comes back as 0.33m, which sits on the BW
                    // grid and passes.
                    this.FILTER_2_FCY = ((decimal)(BitConverter.ToSingle(payload.Payload, ((int)(currentIndex)))));
                    currentIndex = (currentIndex + 16);
                    this.FILTER_2_GAIN = ((decimal)(BitConverter.ToSingle(payload.Payload, ((int)(currentIndex)))));
                    currentIndex = (currentIndex + 16);
                    this.FILTER_2_BW = ((decimal)(BitConverter.ToSingle(payload.Payload, ((int)(currentIndex)))));
                    currentIndex = (currentIndex + 16);
                    this.FILTER_2_ENABLE = payload.Payload[currentIndex++];
                    // ByteArrayToPayload advances currentIndex past the ALL sub-payload by
                    // reference, so the following ID read starts at the right byte.
                    C1Packet.SPayload temp1 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
                    // Decoded text longer than 3 characters is rejected by the setter, and
                    // FILTER_2_ALL keeps its previous value.
                    this.FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(temp1.Payload);
                    // With isCopy true, the receiver keeps its own ID. The cursor still moves 4
                    // bytes on the next line, so Label is read from the correct offset.
                    if (!isCopy) {
                        this.ID = BitConverter.ToUInt32(payload.Payload, ((int)(currentIndex)));
                    }
                    currentIndex = (currentIndex + 4);
                    C1Packet.SPayload temp2 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
                    this.Label = System.Text.Encoding.UTF8.GetString(temp2.Payload);
                    if (!sendNotifications) {
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP018ProcessingFILTER_2");
                    }
                }
                catch {
                    // A short or malformed buffer throws from the indexer or BitConverter. Fields
                    // decoded before the failure stay written, notifications are switched back on,
                    // and no combined event is raised.
                    _SendNotification = true;
                    returnCode = false;
                }
            }
            else {
                // A wrong payload type returns false without touching any field or the
                // notification flag.
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        /// Builds the line prefix from sub-block 5 and the ID, e.g. ID 7 gives "5,7,". The first
        /// line emitted is then "5,7,5,1,0\r\n" for TYPE 0, and the FCY line is
        /// "5,7,5,2,1000.000\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", 5, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it. A null configString is treated as
        /// empty by string concatenation, so the first call needs no setup.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Only parameters 1 to 5 are emitted; ALL, ID and Label are not. string.Format uses
            // the invariant culture, so the decimal separator in FCY, GAIN and BW is '.' whatever the thread
            // culture, and the decimal scale shows, as in 1000.000.
            configString = (configString 
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, this.FILTER_2_TYPE));
            configString = (configString 
                        + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 2, this.FILTER_2_FCY));
            configString = (configString 
                        + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 3, this.FILTER_2_GAIN));
            configString = (configString 
                        + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 4, this.FILTER_2_BW));
            configString = (configString 
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, this.FILTER_2_ENABLE));
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, e.g. "5,7" for ID 7, with no
        /// trailing comma or newline.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 5, this.ID);
        }

        /// <summary>
        /// Fills macrostring only when subBlockNumber is 5 and parameterNumber is 1 to 6. The
        /// result is "prefix,value", e.g. "p,1000.000" for parameter 2. Any other pair leaves
        /// macrostring as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 5)) {
                switch (parameterNumber) {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
                        break;
                    case 6:
                        // ALL is written as raw text, so an empty value gives just "prefix,".
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ALL);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the field widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 and returns it as text. Label has
        /// no term in the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint length = (((((((FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize) 
                        + FILTER_2_GAIN_MaxParameterSize) 
                        + FILTER_2_BW_MaxParameterSize) 
                        + FILTER_2_ENABLE_MaxParameterSize) 
                        + FILTER_2_ALL_MaxParameterSize) 
                        + ID_MaxParameterSize));
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Fields are appended in parameter order, each with its MaxParameterSize width.
        /// FILTER_2_ALL is padded with NUL characters, so it adds 3 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // Appends to the existing payload string. The widths 3, 10, 7, 7 and 6, plus the 3
            // characters of ALL, add up to the 36 that GetEPAPayloadLength reports. The length
            // argument comes from the value's current-culture ToString, e.g. 1000.000 gives 8.
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, this.FILTER_2_FCY.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, this.FILTER_2_GAIN.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.FILTER_2_BW, FILTER_2_BW_MaxParameterSize, this.FILTER_2_BW.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length));
            // FILTER_2_ALL is never null here, because the constructor sets it to empty and its
            // setter rejects null.
            payload = (payload + this.FILTER_2_ALL.PadRight(3, '\0'));
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them, with index
        /// advancing past each one. Convert.ToByte throws OverflowException for TYPE or ENABLE
        /// outside 0..255; within that range the setters clamp.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int index = 0;
            // The shared index is what keeps the fields aligned, so the reads must stay in the
            // writer's order. Decoded TYPE, FCY, GAIN, BW and ENABLE still go through the setters
            // and are clamped or dropped as usual.
            this.FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            this.FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            this.FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_GAIN_MaxParameterSize);
            this.FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            this.FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 3 characters remain.
            // Nothing here catches it, so fields set earlier in this call stay set. Trim removes
            // NUL padding from both ends, so "1\0\0" becomes "1".
            this.FILTER_2_ALL = payload.Substring(index, 3).Trim(new char[] {
                        '\0'});
            index = (index + 3);
        }

        /// <summary>
        /// Returns false only outside 0..11. Setter input has already been clamped into that range,
        /// so this check matters for values read straight from the struct.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type) {
            bool returnCode = true;
            if (((filter_2_type < FILTER_2_TYPE_Min) 
                        || (filter_2_type > FILTER_2_TYPE_Max))) {
                returnCode = false;
            }
            else {
                if (((filter_2_type % 1) != 0)) {
                    if ((filter_2_type != FILTER_2_TYPE_Max)) {
                        returnCode = false;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Scales by 1000 so the range and step checks run on whole thousandths. Convert.ToInt64
        /// rounds halves to even, e.g. 20.0005 gives 20000.5, which rounds to 20000 and passes. A
        /// value equal to Max is accepted even when it is off the grid.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy) {
            bool returnCode = true;
            if (((Convert.ToInt64((filter_2_fcy * 1000)) < Convert.ToInt64((FILTER_2_FCY_Min * 1000))) 
                        || (Convert.ToInt64((filter_2_fcy * 1000)) > Convert.ToInt64((FILTER_2_FCY_Max * 1000))))) {
                returnCode = false;
            }
            else {
                // The step in thousandths is 0.010 × 1000 = 10. The value must be a multiple of
                // 10, i.e. of 0.01.
                if (((Convert.ToInt64((filter_2_fcy * 1000)) % Convert.ToInt64((FILTER_2_FCY_Increment * 1000))) != 0)) {
                    if ((filter_2_fcy != FILTER_2_FCY_Max)) {
                        returnCode = false;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Same thousandths check as FCY, over -15000..15000 with a step of 10. A negative
        /// remainder is still non-zero, so off-grid negative gains are rejected too.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain) {
            bool returnCode = true;
            if (((Convert.ToInt64((filter_2_gain * 1000)) < Convert.ToInt64((FILTER_2_GAIN_Min * 1000))) 
                        || (Convert.ToInt64((filter_2_gain * 1000)) > Convert.ToInt64((FILTER_2_GAIN_Max * 1000))))) {
                returnCode = false;
            }
            else {
                if (((Convert.ToInt64((filter_2_gain * 1000)) % Convert.ToInt64((FILTER_2_GAIN_Increment * 1000))) != 0)) {
                    if ((filter_2_gain != FILTER_2_GAIN_Max)) {
                        returnCode = false;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// The step in thousandths is 1, so the modulus is always 0. In practice only the 0.05..5
        /// range can reject a BW value.
        /// </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw) {
            bool returnCode = true;
            if (((Convert.ToInt64((filter_2_bw * 1000)) < Convert.ToInt64((FILTER_2_BW_Min * 1000))) 
                        || (Convert.ToInt64((filter_2_bw * 1000)) > Convert.ToInt64((FILTER_2_BW_Max * 1000))))) {
                returnCode = false;
            }
            else {
                if (((Convert.ToInt64((filter_2_bw * 1000)) % Convert.ToInt64((FILTER_2_BW_Increment * 1000))) != 0)) {
                    if ((filter_2_bw != FILTER_2_BW_Max)) {
                        returnCode = false;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable) {
            bool returnCode = true;
            if (((filter_2_enable < FILTER_2_ENABLE_Min) 
                        || (filter_2_enable > FILTER_2_ENABLE_Max))) {
                returnCode = false;
            }
            else {
                if (((filter_2_enable % 1) != 0)) {
                    if ((filter_2_enable != FILTER_2_ENABLE_Max)) {
                        returnCode = false;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Null or a length outside 0..3 returns false. Content is not checked, so any three
        /// characters pass.
        /// </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all) {
            bool returnCode = true;
            if (((filter_2_all == null) 
                        || ((filter_2_all.Length < FILTER_2_ALL_Min) 
                        || (filter_2_all.Length > FILTER_2_ALL_Max)))) {
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        /// Accepts any uint up to ID_Max.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool returnCode = true;
            if (((id < ID_Min) 
                        || (id > ID_Max))) {
                returnCode = false;
            }
            else {
                if (((id % 1) != 0)) {
                    if ((id != ID_Max)) {
                        returnCode = false;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Null or more than 255 characters returns false. Like ALL, only the length is checked.
        /// </summary>
        protected bool IsValidLabel(string label) {
            bool returnCode = true;
            if (((label == null) 
                        || ((label.Length < Label_Min) 
                        || (label.Length > Label_Max)))) {
                returnCode = false;
            }
            return returnCode;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. While
        /// SetPayloadData mutes notifications, every setter call is silent.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (((this.PropertyChanged != null) 
                        && (this._SendNotification == true))) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with Pack=1 fixes the field order and removes padding. The binary
        /// payload is still built field by field in GetPayloadData, not copied from this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP018ProcessingFILTER_2 {

            public byte FILTER_2_TYPE;

            public decimal FILTER_2_FCY;

            public decimal FILTER_2_GAIN;

            public decimal FILTER_2_BW;

            public byte FILTER_2_ENABLE;

            public string FILTER_2_ALL;

            public uint ID;

            public string Label;
        }
    }
}
