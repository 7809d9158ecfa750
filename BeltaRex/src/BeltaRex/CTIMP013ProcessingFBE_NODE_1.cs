/*
 * Holds one set of three processing settings (a decimal frequency, a byte Q and a short depth),
 * plus a numeric ID and a text label, and renders them as text for sub-block 21. Each public
 * setter clamps its input into range and then applies a step rule. It stores the value and raises
 * PropertyChanged only when that rule passes; otherwise the old value stays. The constructors and
 * SetValues route every value through those same setters. The three settings go out as config
 * lines, a group header, single macro values and a packed payload sized by the static
 * MaxParameterSize members, and SetEPACommandPayload reads the payload back in the same order.
 */
using RenneMex;
[assembly: System.Reflection.AssemblyFileVersion("1.0.0.0")]
[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]
[assembly: System.Security.AllowPartiallyTrustedCallers]
[assembly: System.Reflection.AssemblyDescription("")]
[assembly: System.Reflection.AssemblyTitle("BeltaRex")]
[assembly: System.Reflection.AssemblyConfiguration("")]
[assembly: System.Reflection.AssemblyCompany("")]
[assembly: System.Reflection.AssemblyProduct("")]
[assembly: System.Reflection.AssemblyCopyright("Copyright © 2014")]
[assembly: System.Reflection.AssemblyTrademark("")]
[assembly: System.Runtime.InteropServices.ComVisible(false)]
[assembly: System.Runtime.InteropServices.Guid("43f5e4cb-8605-4f67-b314-11daaa3a267a")]
namespace BeltaRex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using BeltaRex;
    using RenneMex;

    public class CTIMP013ProcessingFBE_NODE_1 : INotifyPropertyChanged {
        
        /// <summary>
        /// Writes the label straight into the backing struct first, so it is non-null before any
        /// setter runs. SetDefaultValues is virtual, so an override in a derived class runs here,
        /// before that class's own constructor body.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_1() {
            this._TIMP013ProcessingFBE_NODE_1.RmrLabel = string.Empty;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Starts from the defaults via this(), then copies the source through the public setters,
        /// so each copied value is clamped and checked again. A null source throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_1(CTIMP013ProcessingFBE_NODE_1 timp013processingfbe_node_1) : 
                this() {
            this.SetValues(timp013processingfbe_node_1);
        }
        
        ~CTIMP013ProcessingFBE_NODE_1() {
        }
        
        public decimal FBE_NODE_1_FCY {
            get {
                return this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY;
            }
            // Clamps to 20.000 .. 20000.000 (scale 3 in the decimal constructor), then stores only
            // if IsValidFBE_NODE_1_FCY accepts the clamped value; otherwise the old value stays
            // and no event fires. Example: 25000 becomes 20000.000 and is stored, while 1000.005
            // stays in range but fails the 0.01 step test and is ignored.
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
                if (this.IsValidFBE_NODE_1_FCY(num)) {
                    this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY = num;
                    this.OnPropertyChanged("FBE_NODE_1_FCY");
                }
            }
        }
        
        public byte FBE_NODE_1_Q {
            get {
                return this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q;
            }
            // Clamps to 5..10, but the step check accepts only 5 and 10. Example: 200 becomes 10
            // and is stored, while 7 stays 7, fails, and leaves the previous value unchanged.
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
                if (this.IsValidFBE_NODE_1_Q(num)) {
                    this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q = num;
                    this.OnPropertyChanged("FBE_NODE_1_Q");
                }
            }
        }
        
        public short FBE_NODE_1_DEPTH {
            get {
                return this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH;
            }
            // Clamps to -12..-3, and the step check admits only -12, -9, -6 and -3. Example: 0
            // becomes -3 and is stored; -7 gives (-7 + 12) % 3 = 2, so it is ignored.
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
                if (this.IsValidFBE_NODE_1_DEPTH(num)) {
                    this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH = num;
                    this.OnPropertyChanged("FBE_NODE_1_DEPTH");
                }
            }
        }
        
        public uint ID {
            get {
                return this._TIMP013ProcessingFBE_NODE_1.ID;
            }
            // Values above 4294967040 are clamped down to it, and every value at or below that
            // limit passes IsValidID, so whatever the clamp leaves is stored.
            set {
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
                    this._TIMP013ProcessingFBE_NODE_1.ID = num;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel {
            get {
                return this._TIMP013ProcessingFBE_NODE_1.RmrLabel;
            }
            // No clamping for the label: null or a string longer than 255 characters is rejected
            // and the old label stays, while an empty string is accepted.
            set {
                string str = value;
                if (this.IsValidRmrLabel(str)) {
                    this._TIMP013ProcessingFBE_NODE_1.RmrLabel = str;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Parameter numbers 1, 2 and 3 match the literal parameter numbers written into each
        /// config line and tested in GetEPAMacroString.
        /// </summary>
        public static uint FBE_NODE_1_FCY_ParameterNumber {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// MaxParameterSize values are the sizes passed to C1Packet for each payload field and
        /// summed by GetEPAPayloadLength.
        /// </summary>
        public static uint FBE_NODE_1_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }
        
        public static uint FBE_NODE_1_FCY_PropertyID {
            get {
                return 226;
            }
        }
        
        public static uint FBE_NODE_1_Q_ParameterNumber {
            get {
                return 2;
            }
        }
        
        public static uint FBE_NODE_1_Q_MaxParameterSize {
            get {
                return 3;
            }
        }
        
        public static uint FBE_NODE_1_Q_PropertyID {
            get {
                return 227;
            }
        }
        
        public static uint FBE_NODE_1_DEPTH_ParameterNumber {
            get {
                return 3;
            }
        }
        
        public static uint FBE_NODE_1_DEPTH_MaxParameterSize {
            get {
                return 4;
            }
        }
        
        public static uint FBE_NODE_1_DEPTH_PropertyID {
            get {
                return 228;
            }
        }
        
        /// <summary>
        /// ID and RmrLabel have size 0, so they add nothing to the payload length and are not
        /// written into the command payload.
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
        /// Each default goes through its setter and satisfies its step rule: 1000.000 is a multiple
        /// of 0.01, 10 and -3 are explicitly allowed, and "" has length 0.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.FBE_NODE_1_FCY = new decimal(1000000, 0, 0, false, ((byte)(3)));
            this.FBE_NODE_1_Q = 10;
            this.FBE_NODE_1_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
        }
        
        /// <summary>
        /// Copies in the order FCY, Q, DEPTH, ID, label through the setters. The target
        /// re-validates each value and raises one PropertyChanged per stored field, and a value the
        /// target rejects leaves its own field as it was.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_1 timp013processingfbe_node_1) {
            this.FBE_NODE_1_FCY = timp013processingfbe_node_1.FBE_NODE_1_FCY;
            this.FBE_NODE_1_Q = timp013processingfbe_node_1.FBE_NODE_1_Q;
            this.FBE_NODE_1_DEPTH = timp013processingfbe_node_1.FBE_NODE_1_DEPTH;
            this.ID = timp013processingfbe_node_1.ID;
            this.RmrLabel = timp013processingfbe_node_1.RmrLabel;
        }
        
        /// <summary>
        /// Compares the five backing fields directly rather than through the getters. The is test
        /// also accepts a derived instance, and the label uses string ==, which compares content,
        /// so two null labels count as equal.
        /// </summary>
        public override bool Equals(object other) {
            return ((other is CTIMP013ProcessingFBE_NODE_1) 
                        && (this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY 
                            == ((CTIMP013ProcessingFBE_NODE_1)(other))._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY) 
                        && (this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q 
                            == ((CTIMP013ProcessingFBE_NODE_1)(other))._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q) 
                        && (this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH 
                            == ((CTIMP013ProcessingFBE_NODE_1)(other))._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH) 
                        && (this._TIMP013ProcessingFBE_NODE_1.ID 
                            == ((CTIMP013ProcessingFBE_NODE_1)(other))._TIMP013ProcessingFBE_NODE_1.ID) 
                        && (this._TIMP013ProcessingFBE_NODE_1.RmrLabel 
                            == ((CTIMP013ProcessingFBE_NODE_1)(other))._TIMP013ProcessingFBE_NODE_1.RmrLabel));
        }
        
        public override int GetHashCode() {
            unchecked {
                // Combines the same five fields as Equals with the multiply-by-31 pattern.
                // Unchecked lets the product wrap instead of throwing, and a null label
                // contributes 0.
                int hash = this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY.GetHashCode();
                hash = ((hash * 31) + this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q.GetHashCode());
                hash = ((hash * 31) + this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH.GetHashCode());
                hash = ((hash * 31) + this._TIMP013ProcessingFBE_NODE_1.ID.GetHashCode());
                hash = ((hash * 31) + ((this._TIMP013ProcessingFBE_NODE_1.RmrLabel == null) ? 0 : this._TIMP013ProcessingFBE_NODE_1.RmrLabel.GetHashCode()));
                return hash;
            }
        }
        
        public virtual bool IsValid() {
            return (this.IsValidFBE_NODE_1_FCY(this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY) 
                        || (this.IsValidFBE_NODE_1_Q(this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q) 
                        || (this.IsValidFBE_NODE_1_DEPTH(this._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH) 
                        || (this.IsValidID(this._TIMP013ProcessingFBE_NODE_1.ID) 
                        || this.IsValidRmrLabel(this._TIMP013ProcessingFBE_NODE_1.RmrLabel)))));
        }
        
        /// <summary>
        /// Builds the per-line prefix from block number 21 and the ID (ID 5 gives "21,5,") and
        /// hands it to the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string s = string.Format("{0},{1},", 21, this.ID);
            this.GetEPAConfigString(s, ref configString);
        }
        
        /// <summary>
        /// Appends three lines in parameter order 1, 2, 3 to whatever configString already holds.
        /// string.Format uses the invariant culture, so the frequency's decimal separator is a point.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // With defaults and ID 5, the three appended lines are "21,5,21,1,1000.000",
            // "21,5,21,2,10" and "21,5,21,3,-3", each ended by CR LF. The decimal keeps its scale,
            // so 1000.000 prints with three decimals.
            configString = (configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", new object[] {
                        configBeginning,
                        21,
                        1,
                        this.FBE_NODE_1_FCY,
                        "\r\n"}));
            // Q and DEPTH are formatted with the current culture, since no provider is passed.
            configString = (configString + string.Format("{0}{1},{2},{3}{4}", new object[] {
                        configBeginning,
                        21,
                        2,
                        this.FBE_NODE_1_Q,
                        "\r\n"}));
            configString = (configString + string.Format("{0}{1},{2},{3}{4}", new object[] {
                        configBeginning,
                        21,
                        3,
                        this.FBE_NODE_1_DEPTH,
                        "\r\n"}));
        }
        
        /// <summary>
        /// Replaces rather than appends to configString, with no trailing comma or line break: ID 5
        /// yields "21,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 21, this.ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 21 with parameter 1, 2 or 3 writes macrostring, as prefix, comma,
            // value; any other combination leaves macrostring untouched. Example: prefix "M",
            // block 21, parameter 2 with Q at 10 gives "M,10".
            if ((subBlockNumber == 21)) {
                if ((parameterNumber == 1)) {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FBE_NODE_1_FCY);
                }
                else {
                    if ((parameterNumber == 2)) {
                        macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_1_Q);
                    }
                    else {
                        if ((parameterNumber == 3)) {
                            macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_1_DEPTH);
                        }
                    }
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Sums the four static sizes: 10 + 3 + 4 + 0 = 17, returned as the text "17".
            uint num = (((FBE_NODE_1_FCY_MaxParameterSize 
                        + FBE_NODE_1_Q_MaxParameterSize) 
                        + FBE_NODE_1_DEPTH_MaxParameterSize) 
                        + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", num);
        }
        
        public virtual void GetEPACommandPayload(ref string payload) {
            // Appends FCY, Q, DEPTH in that order, passing each value with its maximum size and
            // the length of its ToString text. SetEPACommandPayload must read them back in this
            // same order.
            payload = (payload + C1Packet.ConvertNumberToString(this.FBE_NODE_1_FCY, FBE_NODE_1_FCY_MaxParameterSize, this.FBE_NODE_1_FCY.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.FBE_NODE_1_Q, FBE_NODE_1_Q_MaxParameterSize, this.FBE_NODE_1_Q.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.FBE_NODE_1_DEPTH, FBE_NODE_1_DEPTH_MaxParameterSize, this.FBE_NODE_1_DEPTH.ToString().Length));
        }
        
        public virtual void SetEPACommandPayload(string payload) {
            // startIndex is shared by ref across the three reads, so each call continues where the
            // previous one stopped, and the field order must match GetEPACommandPayload.
            int startIndex = 0;
            this.FBE_NODE_1_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_1_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number lies
            // outside byte or short range, before the setter's clamp can act. In-range values then
            // go through the usual clamp and step check.
            this.FBE_NODE_1_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_1_Q_MaxParameterSize));
            this.FBE_NODE_1_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_1_DEPTH_MaxParameterSize));
        }
        
        /// <summary>
        /// Works in thousandths: the value times 1000, rounded to a long, must lie between 20000
        /// and 20000000 (the upper decimal constant is 20000000.000) and be a multiple of 10, that
        /// is, a whole number of hundredths. 20000.000 is exempt from the step test. Example: 12.5
        /// gives 12500, below 20000, so it is invalid; 20.01 gives 20010, which is valid.
        /// </summary>
        protected bool IsValidFBE_NODE_1_FCY(decimal fbe_node_1_fcy) {
            bool isValid = true;
            if (((Convert.ToInt64(fbe_node_1_fcy * 1000) 
                        < Convert.ToInt64(new decimal(20000000, 0, 0, false, ((byte)(3))))) 
                        || (Convert.ToInt64(fbe_node_1_fcy * 1000) > Convert.ToInt64(new decimal(-1474836480, 4, 0, false, ((byte)(3))))))) {
                isValid = false;
            }
            else {
                if ((((Convert.ToInt64(fbe_node_1_fcy * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, ((byte)(3))))) 
                            != 0) 
                            && (fbe_node_1_fcy != new decimal(20000000, 0, 0, false, ((byte)(3)))))) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Range 5..10 with a step of 5 counted from 5, plus 10 allowed explicitly, leaves exactly
        /// 5 and 10 valid.
        /// </summary>
        protected bool IsValidFBE_NODE_1_Q(byte fbe_node_1_q) {
            bool isValid = true;
            if (((fbe_node_1_q < 5) 
                        || (fbe_node_1_q > 10))) {
                isValid = false;
            }
            else {
                if (((((fbe_node_1_q - 5) 
                            % 5) 
                            != 0) 
                            && (fbe_node_1_q != 10))) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Range -12..-3 with a step of 3 counted from -12, and -3 also named outright; the valid
        /// values are -12, -9, -6 and -3.
        /// </summary>
        protected bool IsValidFBE_NODE_1_DEPTH(short fbe_node_1_depth) {
            bool isValid = true;
            if (((fbe_node_1_depth < -12) 
                        || (fbe_node_1_depth > -3))) {
                isValid = false;
            }
            else {
                if (((((fbe_node_1_depth - -12) 
                            % 3) 
                            != 0) 
                            && (fbe_node_1_depth != -3))) {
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
        /// Accepts any non-null string of at most 255 characters, including the empty string.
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
        /// Raises the event only when a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (((this.PropertyChanged != null) 
                        && this._SendNotification)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// <summary>
        /// Single backing store for all five values. Because it is a struct held in a field,
        /// statements like this._TIMP013ProcessingFBE_NODE_1.ID = num modify it in place, and the
        /// getters, Equals and GetHashCode all read from it.
        /// </summary>
        private CTIMP013ProcessingFBE_NODE_1.STIMP013ProcessingFBE_NODE_1 _TIMP013ProcessingFBE_NODE_1= new CTIMP013ProcessingFBE_NODE_1.STIMP013ProcessingFBE_NODE_1();
        
        /// <summary>
        /// Gate checked by OnPropertyChanged before raising the event; it starts true.
        /// </summary>
        private bool _SendNotification = true;
        
        /// <summary>
        /// Sequential layout with 1-byte packing fixes field order and drops padding if the struct
        /// is marshalled; inside this class it serves as plain storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_1 {
            
            public decimal FBE_NODE_1_FCY;
            
            public byte FBE_NODE_1_Q;
            
            public short FBE_NODE_1_DEPTH;
            
            public uint ID;
            
            public string RmrLabel;
        }
    }
}
