/*
 * Keeps a frequency, Q and depth setting plus an ID and label for sub-block 30, with the same
 * ranges, step rules and defaults as the other node classes. Setters clamp, then validate, and
 * store and notify only on success, so rejected input silently keeps the previous value.
 * Construction and copying run through those setters. Output goes to config lines prefixed by
 * block 30 and the ID, a "30,ID" group header, per-parameter macro text and a packed payload whose
 * sizes come from the static MaxParameterSize members. SetEPACommandPayload parses that payload
 * back field by field in the order it was written.
 */
using RenneMex;
namespace BeltaRex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using BeltaRex;
    using RenneMex;

    public class CTIMP013ProcessingFBE_NODE_10 : INotifyPropertyChanged {
        
        /// <summary>
        /// The label is set to empty directly in the struct so it is never null, even before
        /// SetDefaultValues. Because SetDefaultValues is virtual, a derived override runs before
        /// the derived constructor body.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_10() {
            this._TIMP013ProcessingFBE_NODE_10.RmrLabel = string.Empty;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first, then SetValues copies the source through the
        /// setters, re-clamping each value. Passing null throws NullReferenceException when the
        /// first property is read.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_10(CTIMP013ProcessingFBE_NODE_10 timp013processingfbe_node_10) : 
                this() {
            this.SetValues(timp013processingfbe_node_10);
        }
        
        ~CTIMP013ProcessingFBE_NODE_10() {
        }
        
        public decimal FBE_NODE_10_FCY {
            get {
                return this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY;
            }
            // Clamps into 20.000 .. 20000.000, then keeps the value only if IsValidFBE_NODE_10_FCY
            // accepts it. Example: 5 is raised to 20.000 and stored; 150.123 is in range but not a
            // whole number of hundredths, so the setter does nothing.
            set {
                decimal num = value;
                decimal maxValidValue20000000e_3 = new decimal(20000000, 0, 0, false, ((byte)(3)));
                if ((num > maxValidValue20000000e_3)) {
                    num = maxValidValue20000000e_3;
                }
                decimal minValidValue20000e_3 = new decimal(20000, 0, 0, false, ((byte)(3)));
                if ((num < minValidValue20000e_3)) {
                    num = minValidValue20000e_3;
                }
                if (this.IsValidFBE_NODE_10_FCY(num)) {
                    this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY = num;
                    this.OnPropertyChanged("FBE_NODE_10_FCY");
                }
            }
        }
        
        public byte FBE_NODE_10_Q {
            get {
                return this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q;
            }
            // The clamp range is 5..10, yet only 5 and 10 pass the check. Example: 3 becomes 5 and
            // is stored; 8 stays 8, fails, and the field keeps its previous value.
            set {
                byte num = value;
                byte maxValidValue10 = 10;
                if ((num > maxValidValue10)) {
                    num = maxValidValue10;
                }
                byte minValidValue5 = 5;
                if ((num < minValidValue5)) {
                    num = minValidValue5;
                }
                if (this.IsValidFBE_NODE_10_Q(num)) {
                    this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q = num;
                    this.OnPropertyChanged("FBE_NODE_10_Q");
                }
            }
        }
        
        public short FBE_NODE_10_DEPTH {
            get {
                return this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH;
            }
            // Clamps into -12..-3; only multiples of 3 from -12, namely -12, -9, -6 and -3, then
            // pass. Example: -20 becomes -12 and is stored; -10 gives (-10 + 12) % 3 = 2, so it is
            // dropped.
            set {
                short num = value;
                short maxValidValue_3 = ((short)(-3));
                if ((num > maxValidValue_3)) {
                    num = maxValidValue_3;
                }
                short minValidValue_12 = ((short)(-12));
                if ((num < minValidValue_12)) {
                    num = minValidValue_12;
                }
                if (this.IsValidFBE_NODE_10_DEPTH(num)) {
                    this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH = num;
                    this.OnPropertyChanged("FBE_NODE_10_DEPTH");
                }
            }
        }
        
        public uint ID {
            get {
                return this._TIMP013ProcessingFBE_NODE_10.ID;
            }
            set {
                // Anything above 4294967040 is lowered to that limit; every value at or below it
                // passes IsValidID and is stored.
                uint num = value;
                uint maxValidValue4294967040 = 4294967040;
                if ((num > maxValidValue4294967040)) {
                    num = maxValidValue4294967040;
                }
                uint minValidValue0 = 0;
                if ((num < minValidValue0)) {
                    num = minValidValue0;
                }
                if (this.IsValidID(num)) {
                    this._TIMP013ProcessingFBE_NODE_10.ID = num;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel {
            get {
                return this._TIMP013ProcessingFBE_NODE_10.RmrLabel;
            }
            set {
                // Null or text over 255 characters is refused and the old label stays; any shorter
                // string, including empty, is stored.
                string str = value;
                if (this.IsValidRmrLabel(str)) {
                    this._TIMP013ProcessingFBE_NODE_10.RmrLabel = str;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Parameter numbers 1, 2 and 3 correspond to the literal parameter numbers in the config
        /// lines and the macro selection.
        /// </summary>
        public static uint FBE_NODE_10_FCY_ParameterNumber {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// Each MaxParameterSize is handed to C1Packet when packing or unpacking that field, and
        /// GetEPAPayloadLength adds them up.
        /// </summary>
        public static uint FBE_NODE_10_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }
        
        public static uint FBE_NODE_10_FCY_PropertyID {
            get {
                return 253;
            }
        }
        
        public static uint FBE_NODE_10_Q_ParameterNumber {
            get {
                return 2;
            }
        }
        
        public static uint FBE_NODE_10_Q_MaxParameterSize {
            get {
                return 3;
            }
        }
        
        public static uint FBE_NODE_10_Q_PropertyID {
            get {
                return 254;
            }
        }
        
        public static uint FBE_NODE_10_DEPTH_ParameterNumber {
            get {
                return 3;
            }
        }
        
        public static uint FBE_NODE_10_DEPTH_MaxParameterSize {
            get {
                return 4;
            }
        }
        
        public static uint FBE_NODE_10_DEPTH_PropertyID {
            get {
                return 255;
            }
        }
        
        /// <summary>
        /// A size of 0 for ID and RmrLabel keeps them out of the payload length; neither is packed
        /// into the command payload.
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
                return 1041;
            }
        }
        
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        
        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static uint RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        
        /// <summary>
        /// All defaults pass their checks: 1000.000 is a multiple of 0.01, 10 and -3 are allowed
        /// explicitly, and "" is within 255 characters.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.FBE_NODE_10_FCY = new decimal(1000000, 0, 0, false, ((byte)(3)));
            this.FBE_NODE_10_Q = 10;
            this.FBE_NODE_10_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
        }
        
        /// <summary>
        /// Assigns through the setters in the order FCY, Q, DEPTH, ID, label. Each stored field
        /// raises its own PropertyChanged, and any value this instance rejects leaves its current
        /// field in place.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_10 timp013processingfbe_node_10) {
            this.FBE_NODE_10_FCY = timp013processingfbe_node_10.FBE_NODE_10_FCY;
            this.FBE_NODE_10_Q = timp013processingfbe_node_10.FBE_NODE_10_Q;
            this.FBE_NODE_10_DEPTH = timp013processingfbe_node_10.FBE_NODE_10_DEPTH;
            this.ID = timp013processingfbe_node_10.ID;
            this.RmrLabel = timp013processingfbe_node_10.RmrLabel;
        }
        
        /// <summary>
        /// Field-by-field comparison of the backing struct. The is check lets a derived instance
        /// compare equal, and string == compares label content.
        /// </summary>
        public override bool Equals(object other) {
            return ((other is CTIMP013ProcessingFBE_NODE_10) 
                        && (this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY 
                            == ((CTIMP013ProcessingFBE_NODE_10)(other))._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY) 
                        && (this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q 
                            == ((CTIMP013ProcessingFBE_NODE_10)(other))._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q) 
                        && (this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH 
                            == ((CTIMP013ProcessingFBE_NODE_10)(other))._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH) 
                        && (this._TIMP013ProcessingFBE_NODE_10.ID 
                            == ((CTIMP013ProcessingFBE_NODE_10)(other))._TIMP013ProcessingFBE_NODE_10.ID) 
                        && (this._TIMP013ProcessingFBE_NODE_10.RmrLabel 
                            == ((CTIMP013ProcessingFBE_NODE_10)(other))._TIMP013ProcessingFBE_NODE_10.RmrLabel));
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid() {
            return (this.IsValidFBE_NODE_10_FCY(this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY) 
                        || (this.IsValidFBE_NODE_10_Q(this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q) 
                        || (this.IsValidFBE_NODE_10_DEPTH(this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH) 
                        || (this.IsValidID(this._TIMP013ProcessingFBE_NODE_10.ID) 
                        || this.IsValidRmrLabel(this._TIMP013ProcessingFBE_NODE_10.RmrLabel)))));
        }
        
        /// <summary>
        /// The line prefix is block 30 followed by the ID; with ID 7 it is "30,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string s = string.Format("{0},{1},", 30, this.ID);
            this.GetEPAConfigString(s, ref configString);
        }
        
        /// <summary>
        /// Appends to existing text, one line per parameter in order 1, 2, 3. The frequency is
        /// formatted with the invariant culture's decimal separator.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // For ID 7 and default values this adds "30,7,30,1,1000.000", "30,7,30,2,10" and
            // "30,7,30,3,-3", each followed by CR LF. The frequency prints with the scale it was
            // stored with.
            configString = (configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", new object[] {
                        configBeginning,
                        30,
                        1,
                        this.FBE_NODE_10_FCY,
                        "\r\n"}));
            // No format provider is given for Q and DEPTH, so the current culture applies to them.
            configString = (configString + string.Format("{0}{1},{2},{3}{4}", new object[] {
                        configBeginning,
                        30,
                        2,
                        this.FBE_NODE_10_Q,
                        "\r\n"}));
            configString = (configString + string.Format("{0}{1},{2},{3}{4}", new object[] {
                        configBeginning,
                        30,
                        3,
                        this.FBE_NODE_10_DEPTH,
                        "\r\n"}));
        }
        
        /// <summary>
        /// Overwrites configString with just block number and ID, with no trailing separator; ID 7
        /// gives "30,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 30, this.ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Writes macrostring only for sub-block 30 and parameter 1, 2 or 3, as prefix, comma
            // and value; any other input leaves it unchanged. Example: prefix "P", block 30,
            // parameter 3 with DEPTH at -9 gives "P,-9".
            if ((subBlockNumber == 30)) {
                if ((parameterNumber == 1)) {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FBE_NODE_10_FCY);
                }
                else {
                    if ((parameterNumber == 2)) {
                        macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_10_Q);
                    }
                    else {
                        if ((parameterNumber == 3)) {
                            macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_10_DEPTH);
                        }
                    }
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // 10 + 3 + 4 + 0 = 17, so payloadLength becomes "17".
            uint num = (((FBE_NODE_10_FCY_MaxParameterSize 
                        + FBE_NODE_10_Q_MaxParameterSize) 
                        + FBE_NODE_10_DEPTH_MaxParameterSize) 
                        + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", num);
        }
        
        public virtual void GetEPACommandPayload(ref string payload) {
            // Fields are appended as FCY, then Q, then DEPTH, each with its maximum size and the
            // length of its ToString text. The reader below depends on this exact order.
            payload = (payload + C1Packet.ConvertNumberToString(this.FBE_NODE_10_FCY, FBE_NODE_10_FCY_MaxParameterSize, this.FBE_NODE_10_FCY.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.FBE_NODE_10_Q, FBE_NODE_10_Q_MaxParameterSize, this.FBE_NODE_10_Q.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.FBE_NODE_10_DEPTH, FBE_NODE_10_DEPTH_MaxParameterSize, this.FBE_NODE_10_DEPTH.ToString().Length));
        }
        
        public virtual void SetEPACommandPayload(string payload) {
            // The same startIndex is passed by ref to every read, so the parse position moves
            // forward field by field in the order the payload was written.
            int startIndex = 0;
            this.FBE_NODE_10_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_10_FCY_MaxParameterSize);
            // A parsed value outside byte or short range makes Convert throw OverflowException
            // before the clamp in the setter is reached. Values within range are clamped and
            // step-checked as usual.
            this.FBE_NODE_10_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_10_Q_MaxParameterSize));
            this.FBE_NODE_10_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_10_DEPTH_MaxParameterSize));
        }
        
        /// <summary>
        /// Multiplies by 1000 and rounds to a long, then requires 20000 to 20000000 (the upper
        /// constant is 20000000.000) and a remainder of 0 modulo 10, that is, two decimal places at
        /// most. 20000.000 skips the step test. Example: 19.99 gives 19990, too small; 500.25 gives
        /// 500250, which is valid.
        /// </summary>
        protected bool IsValidFBE_NODE_10_FCY(decimal fbe_node_10_fcy) {
            bool isValid = true;
            if (((Convert.ToInt64(fbe_node_10_fcy * 1000) 
                        < Convert.ToInt64(new decimal(20000000, 0, 0, false, ((byte)(3))))) 
                        || (Convert.ToInt64(fbe_node_10_fcy * 1000) > Convert.ToInt64(new decimal(-1474836480, 4, 0, false, ((byte)(3))))))) {
                isValid = false;
            }
            else {
                if ((((Convert.ToInt64(fbe_node_10_fcy * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, ((byte)(3))))) 
                            != 0) 
                            && (fbe_node_10_fcy != new decimal(20000000, 0, 0, false, ((byte)(3)))))) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// With a step of 5 counted from 5 inside 5..10, and 10 accepted explicitly, the only valid
        /// values are 5 and 10.
        /// </summary>
        protected bool IsValidFBE_NODE_10_Q(byte fbe_node_10_q) {
            bool isValid = true;
            if (((fbe_node_10_q < 5) 
                        || (fbe_node_10_q > 10))) {
                isValid = false;
            }
            else {
                if (((((fbe_node_10_q - 5) 
                            % 5) 
                            != 0) 
                            && (fbe_node_10_q != 10))) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Valid depths are those inside -12..-3 whose distance from -12 is a multiple of 3, plus
        /// -3 named explicitly: -12, -9, -6 and -3.
        /// </summary>
        protected bool IsValidFBE_NODE_10_DEPTH(short fbe_node_10_depth) {
            bool isValid = true;
            if (((fbe_node_10_depth < -12) 
                        || (fbe_node_10_depth > -3))) {
                isValid = false;
            }
            else {
                if (((((fbe_node_10_depth - -12) 
                            % 3) 
                            != 0) 
                            && (fbe_node_10_depth != -3))) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        protected bool IsValidID(uint id) {
            bool isValid = true;
            if (((id < 0) 
                        || (id > 4294967040))) {
                isValid = false;
            }
            else {
                if ((((id 
                            % 1) 
                            != 0) 
                            && (id != 4294967040))) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and strings longer than 255 characters; everything else, including the
        /// empty string, is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool isValid = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255)))) {
                isValid = false;
            }
            return isValid;
        }
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event fires only when a handler is subscribed and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (((this.PropertyChanged != null) 
                        && this._SendNotification)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// <summary>
        /// Backing struct held directly in a field, so member assignments through
        /// this._TIMP013ProcessingFBE_NODE_10 update it in place. Getters, Equals and the payload
        /// methods all read from it.
        /// </summary>
        private CTIMP013ProcessingFBE_NODE_10.STIMP013ProcessingFBE_NODE_10 _TIMP013ProcessingFBE_NODE_10 = new CTIMP013ProcessingFBE_NODE_10.STIMP013ProcessingFBE_NODE_10();
        
        /// <summary>
        /// OnPropertyChanged checks this flag before raising the event; it starts true.
        /// </summary>
        private bool _SendNotification = true;
        
        /// <summary>
        /// Sequential layout with Pack=1 fixes field order and drops padding when marshalled;
        /// inside this class the struct is simply storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_10 {
            
            public decimal FBE_NODE_10_FCY;
            
            public byte FBE_NODE_10_Q;
            
            public short FBE_NODE_10_DEPTH;
            
            public uint ID;
            
            public string RmrLabel;
        }
    }
}
