/*
 * Holds the settings of one filter block as seven wire parameters plus an ID and a label, keeps
 * them in a private struct, and moves them between that struct and several text formats. Every
 * write goes through a property setter, which clamps numeric values, rejects strings that are null
 * or too long, stores the value and raises PropertyChanged; the constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all write this way. The static packet constants give each
 * parameter a number, a fixed width and a property ID. The GET FUNCTIONS use the same numbering 1
 * to 7 under block number 13 to build config lines, macro strings and a fixed-width payload.
 * GetEPACommandPayload and SetEPACommandPayload must agree on field order and widths, so a change
 * to one needs the same change in the other and in the MaxParameterSize constants.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using RenneMex;
namespace BeltaRex {
    public class CTIMP013BeamformingMicFILTER_4 : INotifyPropertyChanged {
        #region Code sub-structures
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013BeamformingMicFILTER_4 {
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
        }
        /// <summary>
        /// Being a struct, this field is never null; its string members start as null until the
        /// constructor assigns them.
        /// </summary>
        private STIMP013BeamformingMicFILTER_4 _TIMP013BeamformingMicFILTER_4;
        #endregion
        public CTIMP013BeamformingMicFILTER_4() : base() {
            // Strings are set to empty before SetDefaultValues runs, because that method is
            // virtual and an override that skips a field would otherwise leave it null, and Equals
            // and the payload methods expect non-null strings.
            _TIMP013BeamformingMicFILTER_4.FILTER_4_FCY = string.Empty;
            _TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN = string.Empty;
            _TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE = string.Empty;
            _TIMP013BeamformingMicFILTER_4.FILTER_4_SFT = string.Empty;
            _TIMP013BeamformingMicFILTER_4.FILTER_4_BW = string.Empty;
            _TIMP013BeamformingMicFILTER_4.RmrLabel = string.Empty;
            // Runs while PropertyChanged is still unsubscribed, so the default assignments raise
            // no events.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Starts from defaults through this() and then copies field by field through the setters,
        /// so each copied value is validated again; a null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP013BeamformingMicFILTER_4(CTIMP013BeamformingMicFILTER_4 timp013beamformingmicfilter_4) : this() {
            this.SetValues(timp013beamformingmicfilter_4);
        }
         ~CTIMP013BeamformingMicFILTER_4() {
        }
        public byte FILTER_4_TYPE {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE;
            }
            set {
                // Values from 12 to 255 are clamped to 11 rather than rejected, so for example 200
                // is stored as 11; after the clamp the validity check accepts every value, so this
                // setter never leaves the old value in place.
                byte filter_4_type = value;
                if (filter_4_type > 11) filter_4_type = 11;
		if (filter_4_type < 0) filter_4_type = 0;
		if (IsValidFILTER_4_TYPE(filter_4_type)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE = filter_4_type;
                	OnPropertyChanged("FILTER_4_TYPE");
		}
            }
        }
        
        public string FILTER_4_FCY {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_FCY;
            }
            set {
                string filter_4_fcy = value;
		// A rejected value (null or longer than 10 characters) is dropped silently: the field
		// keeps its old value and no event is raised.
		if (IsValidFILTER_4_FCY(filter_4_fcy)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_FCY = filter_4_fcy;
                	OnPropertyChanged("FILTER_4_FCY");
		}
            }
        }
        
        public string FILTER_4_GAIN {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN;
            }
            set {
                string filter_4_gain = value;
		// Length limit is 7 characters, the same width GetEPACommandPayload pads this field to, so
		// a stored value always fits its slot.
		if (IsValidFILTER_4_GAIN(filter_4_gain)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN = filter_4_gain;
                	OnPropertyChanged("FILTER_4_GAIN");
		}
            }
        }
        
        public string FILTER_4_SLOPE {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE;
            }
            set {
                string filter_4_slope = value;
		// Length limit is 7 characters, matching FILTER_4_SLOPE_MaxParameterSize and the padding
		// width in the payload.
		if (IsValidFILTER_4_SLOPE(filter_4_slope)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE = filter_4_slope;
                	OnPropertyChanged("FILTER_4_SLOPE");
		}
            }
        }
        
        public string FILTER_4_SFT {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_SFT;
            }
            set {
                string filter_4_sft = value;
		// Length limit is 3 characters, matching FILTER_4_SFT_MaxParameterSize and the padding
		// width in the payload.
		if (IsValidFILTER_4_SFT(filter_4_sft)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_SFT = filter_4_sft;
                	OnPropertyChanged("FILTER_4_SFT");
		}
            }
        }
        
        public string FILTER_4_BW {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_BW;
            }
            set {
                string filter_4_bw = value;
		// Length limit is 7 characters, matching FILTER_4_BW_MaxParameterSize and the padding
		// width in the payload.
		if (IsValidFILTER_4_BW(filter_4_bw)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_BW = filter_4_bw;
                	OnPropertyChanged("FILTER_4_BW");
		}
            }
        }
        
        public byte FILTER_4_ENABLE {
            get {
                return _TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE;
            }
            set {
                byte filter_4_enable = value;
                // Values above 2 are clamped to 2, so 3 or 255 are stored as 2; 0, 1 and 2 are
                // kept as given.
                if (filter_4_enable > 2) filter_4_enable = 2;
		if (filter_4_enable < 0) filter_4_enable = 0;
		if (IsValidFILTER_4_ENABLE(filter_4_enable)) {
                	_TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE = filter_4_enable;
                	OnPropertyChanged("FILTER_4_ENABLE");
		}
            }
        }
        
        public uint ID {
            get {
                return _TIMP013BeamformingMicFILTER_4.ID;
            }
            set {
                uint id = value;
                // Values above 4294967040 are clamped to it, so uint.MaxValue (4294967295) is
                // stored as 4294967040.
                if (id > 4294967040) id = 4294967040;
		if (id < 0) id = 0;
		if (IsValidID(id)) {
                	_TIMP013BeamformingMicFILTER_4.ID = id;
                	OnPropertyChanged("ID");
		}
            }
        }
        
        public string RmrLabel {
            get {
                return _TIMP013BeamformingMicFILTER_4.RmrLabel;
            }
            set {
                string rmrlabel = value;
		// The label may be empty and at most 255 characters; it is compared in Equals but is not
		// written by any of the config, macro or payload methods.
		if (IsValidRmrLabel(rmrlabel)) {
                	_TIMP013BeamformingMicFILTER_4.RmrLabel = rmrlabel;
                	OnPropertyChanged("RmrLabel");
		}
            }
        }
        
        #region PACKET CONSTANTS
        
        /// <summary>
        /// Parameter numbers 1 to 7 give the order used by GetEPAConfigString and the cases in
        /// GetEPAMacroString; ID and RmrLabel use 0 because they are not sent as parameters.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber {
            get {
                return 1;
            }
        }
        
        
        /// <summary>
        /// Each MaxParameterSize is the field width in the command payload and is summed by
        /// GetEPAPayloadLength; for the string fields it equals the length limit in the matching
        /// IsValid check.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize {
            get {
                return 3;
            }
        }
        
        public static uint FILTER_4_TYPE_PropertyID {
            get {
                return 0x33;
            }

        }
        
        public static uint FILTER_4_FCY_ParameterNumber {
            get {
                return 2;
            }
        }
        
        
        public static uint FILTER_4_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }
        
        public static uint FILTER_4_FCY_PropertyID {
            get {
                return 0x34;
            }

        }
        
        public static uint FILTER_4_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }
        
        
        public static uint FILTER_4_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        public static uint FILTER_4_GAIN_PropertyID {
            get {
                return 0x35;
            }

        }
        
        public static uint FILTER_4_SLOPE_ParameterNumber {
            get {
                return 4;
            }
        }
        
        
        public static uint FILTER_4_SLOPE_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        public static uint FILTER_4_SLOPE_PropertyID {
            get {
                return 0x36;
            }

        }
        
        public static uint FILTER_4_SFT_ParameterNumber {
            get {
                return 5;
            }
        }
        
        
        public static uint FILTER_4_SFT_MaxParameterSize {
            get {
                return 3;
            }
        }
        
        public static uint FILTER_4_SFT_PropertyID {
            get {
                return 0x37;
            }

        }
        
        public static uint FILTER_4_BW_ParameterNumber {
            get {
                return 6;
            }
        }
        
        
        public static uint FILTER_4_BW_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        public static uint FILTER_4_BW_PropertyID {
            get {
                return 0x38;
            }

        }
        
        public static uint FILTER_4_ENABLE_ParameterNumber {
            get {
                return 7;
            }
        }
        
        
        public static uint FILTER_4_ENABLE_MaxParameterSize {
            get {
                return 6;
            }
        }
        
        /// <summary>
        /// Written in decimal while the others are hex; 57 equals 0x39, so the property IDs of the
        /// seven filter parameters run consecutively from 0x33.
        /// </summary>
        public static uint FILTER_4_ENABLE_PropertyID {
            get {
                return 57;
            }

        }
        
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }
        
        
        /// <summary>
        /// Zero width keeps ID out of the payload length sum, since the ID is not part of the
        /// command payload.
        /// </summary>
        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static uint ID_PropertyID {
            get {
                return 0x411;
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
                return 0x10002;
            }

        }
        #endregion
        #region SET VALUES
        /// <summary>
        /// Virtual so a subclass can change defaults; because the constructor calls it, an override
        /// runs before the subclass's own constructor body.
        /// </summary>
        public virtual void SetDefaultValues() {
            this.FILTER_4_TYPE = 0;
            this.FILTER_4_FCY = "";
            this.FILTER_4_GAIN = "";
            this.FILTER_4_SLOPE = "";
            this.FILTER_4_SFT = "";
            this.FILTER_4_BW = "";
            this.FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }
        /// <summary>
        /// Copies through the setters, so any value the source holds that fails validation here
        /// leaves this instance's field unchanged, and each accepted value raises PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicFILTER_4 timp013beamformingmicfilter_4) {
            this.FILTER_4_TYPE = timp013beamformingmicfilter_4.FILTER_4_TYPE;
            this.FILTER_4_FCY = timp013beamformingmicfilter_4.FILTER_4_FCY;
            this.FILTER_4_GAIN = timp013beamformingmicfilter_4.FILTER_4_GAIN;
            this.FILTER_4_SLOPE = timp013beamformingmicfilter_4.FILTER_4_SLOPE;
            this.FILTER_4_SFT = timp013beamformingmicfilter_4.FILTER_4_SFT;
            this.FILTER_4_BW = timp013beamformingmicfilter_4.FILTER_4_BW;
            this.FILTER_4_ENABLE = timp013beamformingmicfilter_4.FILTER_4_ENABLE;
            this.ID = timp013beamformingmicfilter_4.ID;
            this.RmrLabel = timp013beamformingmicfilter_4.RmrLabel;
        }
        public override bool Equals(System.Object other) {
            bool result = false;
            // Compares all nine fields, including ID and RmrLabel; the string fields are compared
            // by value with ==, and a null or other-typed argument gives false.
            if (other is CTIMP013BeamformingMicFILTER_4 && (_TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE && _TIMP013BeamformingMicFILTER_4.FILTER_4_FCY == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_FCY && _TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN && _TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE && _TIMP013BeamformingMicFILTER_4.FILTER_4_SFT == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_SFT && _TIMP013BeamformingMicFILTER_4.FILTER_4_BW == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_BW && _TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE && _TIMP013BeamformingMicFILTER_4.ID == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.ID && _TIMP013BeamformingMicFILTER_4.RmrLabel == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.RmrLabel)) {
                result = true;
            }
        	return result;
        }
        public override int GetHashCode() {
            // Multiply-and-add hash over the same nine fields Equals compares, so equal objects
            // get equal hashes; unchecked lets the products wrap on overflow instead of throwing.
            unchecked {
                int hash = 17;
                hash = hash * 31 + _TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE.GetHashCode();
                // A null string hashes like an empty one, so the hash does not throw even if a
                // field was left null.
                hash = hash * 31 + (_TIMP013BeamformingMicFILTER_4.FILTER_4_FCY ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013BeamformingMicFILTER_4.FILTER_4_SFT ?? string.Empty).GetHashCode();
                hash = hash * 31 + (_TIMP013BeamformingMicFILTER_4.FILTER_4_BW ?? string.Empty).GetHashCode();
                hash = hash * 31 + _TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP013BeamformingMicFILTER_4.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013BeamformingMicFILTER_4.RmrLabel ?? string.Empty).GetHashCode();
                return hash;
            }
        }
        #endregion
        #region IS VALID
        public virtual bool IsValid() {
            // Joined with ||, so this returns true as soon as any one field passes its own check,
            // and false only if every field fails.
            return IsValidFILTER_4_TYPE(_TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE) || IsValidFILTER_4_FCY(_TIMP013BeamformingMicFILTER_4.FILTER_4_FCY) || IsValidFILTER_4_GAIN(_TIMP013BeamformingMicFILTER_4.FILTER_4_GAIN) || IsValidFILTER_4_SLOPE(_TIMP013BeamformingMicFILTER_4.FILTER_4_SLOPE) || IsValidFILTER_4_SFT(_TIMP013BeamformingMicFILTER_4.FILTER_4_SFT) || IsValidFILTER_4_BW(_TIMP013BeamformingMicFILTER_4.FILTER_4_BW) || IsValidFILTER_4_ENABLE(_TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE) || IsValidID(_TIMP013BeamformingMicFILTER_4.ID) || IsValidRmrLabel(_TIMP013BeamformingMicFILTER_4.RmrLabel);        	 
        }
        #endregion
        #region GET FUNCTIONS
        public virtual void GetEPAConfigString(ref string configString) {
            // Prefix is the block number 13 and the current ID followed by a comma, e.g. "13,5,"
            // for ID 5.
            string configBeginning = string.Format("{0},{1},",13,ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated line per parameter in the form prefix, 13, parameter number,
        /// value; with the prefix "13,5," and FILTER_4_TYPE 3 the first line is "13,5,13,1,3".
        /// Existing text in configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 1, FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 2, FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 3, FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 4, FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 5, FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 6, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 13, 7, FILTER_4_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Unlike GetEPAConfigString, this overwrites configString rather than appending,
            // giving for example "13,5" for ID 5.
            configString = string.Format("{0},{1}", 13, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            string p = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	    // Only block 13 with parameter numbers 1 to 7 assigns macrostring; any other combination
	    // leaves the caller's string unchanged.
	    switch (subBlockNumber){
		case 13:
	    		switch (parameterNumber) {
			    case 1:
				// Output is the prefix, a comma and the value, so prefix "A" with FILTER_4_TYPE 4
				// gives "A,4".
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_TYPE);//FILTER_4_TYPE
				break;
			    case 2:
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_FCY);//FILTER_4_FCY
				break;
			    case 3:
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_GAIN);//FILTER_4_GAIN
				break;
			    case 4:
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_SLOPE);//FILTER_4_SLOPE
				break;
			    case 5:
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_SFT);//FILTER_4_SFT
				break;
			    case 6:
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_BW);//FILTER_4_BW
				break;
			    case 7:
				macrostring = string.Format("{0},{1}",prefix, FILTER_4_ENABLE);//FILTER_4_ENABLE
				break;
			    default:
				break;
			}
		break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Sums the widths 3+10+7+7+3+7+6+0, giving "43"; RmrLabel has no width constant and is
            // not included.
            payloadLength = string.Format("{0}", FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_SLOPE_MaxParameterSize + FILTER_4_SFT_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize);
        }
        public virtual void GetEPACommandPayload(ref string payload) {
            // The numeric fields are formatted by C1Packet.ConvertNumberToString with their
            // MaxParameterSize and the digit count of the value.
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // The string fields are padded with '\0' to their fixed widths; PadRight does not
            // shorten, so the fixed width relies on the setters' length limits.
            payload += FILTER_4_FCY.PadRight(10, '\0');
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            payload += FILTER_4_SFT.PadRight(3, '\0');
            payload += FILTER_4_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the same order and widths as GetEPACommandPayload writes them; the
        /// payload must be long enough, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int i = 0;
            // i is passed by reference, so the Substring offsets below start wherever
            // ConvertStringToNumber leaves it.
            FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_4_TYPE_MaxParameterSize));
	    // Each string field takes its fixed-width slice and strips the '\0' padding, then i moves
	    // past the slice; the value still goes through the setter's validation.
	    FILTER_4_FCY = payload.Substring(i, 10).Trim('\0');i += 10;
	    FILTER_4_GAIN = payload.Substring(i, 7).Trim('\0');i += 7;
	    FILTER_4_SLOPE = payload.Substring(i, 7).Trim('\0');i += 7;
	    FILTER_4_SFT = payload.Substring(i, 3).Trim('\0');i += 3;
	    FILTER_4_BW = payload.Substring(i, 7).Trim('\0');i += 7;
            // Reads the last field at the offset left after the five string slices.
            FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_4_ENABLE_MaxParameterSize));
        }
        #endregion
        #region IS CERTAIN VALUES VALID
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type) {
           bool valid = true;
	   // Range 0 to 11 matches the clamp in the FILTER_4_TYPE setter, so every value the setter
	   // passes here is accepted.
	   if (filter_4_type < 0 || filter_4_type > 11) {
		valid = false;
	   } else if ((filter_4_type % 1) != 0 && filter_4_type != 11) {
            	valid =  false;
	   }
	   return valid;
        }
        protected bool IsValidFILTER_4_FCY(string filter_4_fcy) {
           bool valid = true;
	   // Null is rejected, as are strings longer than 10 characters; an empty string is accepted.
	   if ((filter_4_fcy == null) || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10) {
		valid = false;
	   }
	   return valid;
        }
        protected bool IsValidFILTER_4_GAIN(string filter_4_gain) {
           bool valid = true;
	   if ((filter_4_gain == null) || filter_4_gain.Length < 0 || filter_4_gain.Length > 7) {
		valid = false;
	   }
	   return valid;
        }
        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope) {
           bool valid = true;
	   if ((filter_4_slope == null) || filter_4_slope.Length < 0 || filter_4_slope.Length > 7) {
		valid = false;
	   }
	   return valid;
        }
        protected bool IsValidFILTER_4_SFT(string filter_4_sft) {
           bool valid = true;
	   if ((filter_4_sft == null) || filter_4_sft.Length < 0 || filter_4_sft.Length > 3) {
		valid = false;
	   }
	   return valid;
        }
        protected bool IsValidFILTER_4_BW(string filter_4_bw) {
           bool valid = true;
	   if ((filter_4_bw == null) || filter_4_bw.Length < 0 || filter_4_bw.Length > 7) {
		valid = false;
	   }
	   return valid;
        }
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable) {
           bool valid = true;
	   // Range 0 to 2 matches the clamp in the FILTER_4_ENABLE setter.
	   if (filter_4_enable < 0 || filter_4_enable > 2) {
		valid = false;
	   } else if ((filter_4_enable % 1) != 0 && filter_4_enable != 2) {
            	valid =  false;
	   }
	   return valid;
        }
        protected bool IsValidID(uint id) {
           bool valid = true;
	   // Upper bound 4294967040 matches the clamp in the ID setter.
	   if (id < 0 || id > 4294967040) {
		valid = false;
	   } else if ((id % 1) != 0 && id != 4294967040) {
            	valid =  false;
	   }
	   return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel) {
           bool valid = true;
	   // Allows up to 255 characters, the only string limit here not tied to a payload width.
	   if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
		valid = false;
	   }
	   return valid;
        }
        #endregion
        #region Event Notification Methods
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Starts true; while it is false, OnPropertyChanged raises nothing.
        /// </summary>
        private bool _SendNotification = true;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are on, passing
            // the property name given by the setter.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

}
}
