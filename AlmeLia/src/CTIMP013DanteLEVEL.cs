/*
 * Holds a short channel string, an ID and a label, validates each on set, raises PropertyChanged,
 * and converts them to and from a binary payload of type 0x0497 and several text formats. The
 * binary layout is the channel as a nested string payload, then a 4-byte ID, then the label as a
 * nested string payload, and GetPayloadData and SetPayloadData must keep that order. The config,
 * macro and command-payload methods expose only the channel, as parameter 1 of sub-block 1. These
 * methods are the text side that a parent such as CTIMP013Dante appends to or forwards into. A
 * muting flag lets SetPayloadData replace the per-field events with one summary event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text;

/* Ignore documentation comments in file */
/// <summary>
/// Represents a TIMP013DanteLEVEL object
/// </summary>
namespace AlmeLia {
    public class CTIMP013DanteLEVEL: INotifyPropertyChanged {
        #region Private Variables
        /// <summary>
        /// Backing values for the three properties. The constructor makes both strings empty before
        /// the defaults are applied.
        /// </summary>
        private STIMP013DanteLEVEL _TIMP013DanteLEVEL = new STIMP013DanteLEVEL();
        #endregion Private Variables

        #region Constructors
        /// <summary>
        /// Both strings start empty so neither backing field is null even before SetDefaultValues
        /// runs its setters.
        /// </summary>
        public CTIMP013DanteLEVEL() {
            // initialize stuff
            _TIMP013DanteLEVEL.LEVEL_CHANNEL = string.Empty;
            _TIMP013DanteLEVEL.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Default construction runs first, then all three fields are copied from the source. A
        /// null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013DanteLEVEL(CTIMP013DanteLEVEL timp013dantelevel) : this() {
            // copy constructor
            SetValues(timp013dantelevel);
        }

        ~CTIMP013DanteLEVEL() {
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// A channel that is null or longer than LEVEL_CHANNEL_Max (5) characters is ignored: the
        /// old value stays and no event is raised. For example, "ABCDEF" leaves the channel
        /// unchanged.
        /// </summary>
        public string LEVEL_CHANNEL {
            get {
                return _TIMP013DanteLEVEL.LEVEL_CHANNEL;
            }
            set {
                string tmp = value;

                if (IsValidLEVEL_CHANNEL(tmp)) {
                    _TIMP013DanteLEVEL.LEVEL_CHANNEL = tmp;
                    OnPropertyChanged("LEVEL_CHANNEL");
                }
            }
        }
        /// <summary>
        /// Uses the same clamp as CTIMP013Dante: inputs above 0xFFFFFF00 are stored as 0xFFFFFF00.
        /// With ID_Increment 1, every clamped value passes IsValidID.
        /// </summary>
        public uint ID {
            get {
                return _TIMP013DanteLEVEL.ID;
            }
            set {
                uint tmp = value;
                if (tmp > ID_Max) {
                    tmp = ID_Max;
                }
                else if (tmp < ID_Min) {
                    tmp = ID_Min;
                }

                if (IsValidID(tmp)) {
                    _TIMP013DanteLEVEL.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Null labels and labels over 255 characters are dropped silently, and the previous label
        /// is kept.
        /// </summary>
        public string Label {
            get {
                return _TIMP013DanteLEVEL.Label;
            }
            set {
                string tmp = value;

                if (IsValidLabel(tmp)) {
                    _TIMP013DanteLEVEL.Label = tmp;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Maximum channel length in characters, used by IsValidLEVEL_CHANNEL. It matches the
        /// 5-character width used by GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static uint LEVEL_CHANNEL_Max {
            get {
                return 5;
            }
        }
        public static uint LEVEL_CHANNEL_Min {
            get {
                return 0;
            }
        }
        public static uint LEVEL_CHANNEL_Default {
            get {
                return 0x00000001;
            }
        }
        public static uint LEVEL_CHANNEL_Increment {
            get {
                return 0x00000001;
            }
        }
        public static byte LEVEL_CHANNEL_Precision {
            get {
                return (byte)1;
            }
        }
        public static bool LEVEL_CHANNEL_ReadOnly {
            get {
                return false;
            }
        }
        public static uint LEVEL_CHANNEL_ArrayCount {
            get {
                return 0;
            }
        }
        public static string LEVEL_CHANNEL_Description {
            get {
                return "CHANNEL";
            }
        }
        /// <summary>
        /// The config and macro strings use parameter number 1 as a literal, matching this value.
        /// </summary>
        public static uint LEVEL_CHANNEL_ParameterNumber {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Added to ID_MaxParameterSize (0) in GetEPAPayloadLength, giving "5".
        /// </summary>
        public static uint LEVEL_CHANNEL_MaxParameterSize {
            get {
                return 0x00000005;
            }
        }
        public static uint LEVEL_CHANNEL_PropertyID {
            get {
                return 0x000001EE;
            }
        }
        /// <summary>
        /// ID range metadata with the same values as in CTIMP013Dante: upper clamp 0xFFFFFF00,
        /// lower bound 0, step 1.
        /// </summary>
        public static uint ID_Max {
            get {
                return 0xFFFFFF00;
            }
        }
        public static uint ID_Min {
            get {
                return 0x00000000;
            }
        }
        public static uint ID_Default {
            get {
                return 0x00000000;
            }
        }
        public static uint ID_Increment {
            get {
                return 0x00000001;
            }
        }
        public static byte ID_Precision {
            get {
                return (byte)1;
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
                return 0x00000000;
            }
        }
        public static uint ID_PropertyID {
            get {
                return 0x0000062E;
            }
        }
        /// <summary>
        /// Character limit for Label, checked by IsValidLabel.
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
                return 0x00000000;
            }
        }
        public static uint Label_Increment {
            get {
                return 0x00000001;
            }
        }
        public static byte Label_Precision {
            get {
                return (byte)1;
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
                return 0x00000000;
            }
        }
        public static uint Label_PropertyID {
            get {
                return 0x00010002;
            }
        }

        /// <summary>
        /// Resets the channel and label to empty and the ID to 0 through the setters, raising
        /// notifications. CTIMP013Dante sets this ID to 1 right after calling this method.
        /// </summary>
        public virtual void SetDefaultValues() {
            LEVEL_CHANNEL = "";
            ID = 0;
            Label = "";
        }
        
        /// <summary>
        /// Copies the channel, ID and label through the setters, raising a notification for each.
        /// </summary>
        public void SetValues(CTIMP013DanteLEVEL timp013dantelevel) {
            LEVEL_CHANNEL = timp013dantelevel.LEVEL_CHANNEL;
            ID = timp013dantelevel.ID;
            Label = timp013dantelevel.Label;
        }
        
        /// <summary>
        /// Compares the backing fields, using string == (ordinal and case-sensitive) for the two
        /// strings and numeric equality for the ID.
        /// </summary>
        public override bool Equals(object other) {
            bool retVal = other is CTIMP013DanteLEVEL &&
                _TIMP013DanteLEVEL.LEVEL_CHANNEL == ((CTIMP013DanteLEVEL)other)._TIMP013DanteLEVEL.LEVEL_CHANNEL && 
                _TIMP013DanteLEVEL.ID == ((CTIMP013DanteLEVEL)other)._TIMP013DanteLEVEL.ID && 
                _TIMP013DanteLEVEL.Label == ((CTIMP013DanteLEVEL)other)._TIMP013DanteLEVEL.Label && 
                true;
            return retVal;
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// True if any one of the three checks passes.
        /// </summary>
        public virtual bool IsValid() {
            bool retVal = IsValidLEVEL_CHANNEL(_TIMP013DanteLEVEL.LEVEL_CHANNEL) || 
                IsValidID(_TIMP013DanteLEVEL.ID) || 
                IsValidLabel(_TIMP013DanteLEVEL.Label) || 
                false;
            return retVal;
        }

        /// <summary>
        /// The payload is typed 0x0497 before the try block, so it keeps that type even if building
        /// fails and false is returned.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 0x0497, 0x02);

            try {

                // create all the elements to make the data payload
                C1Packet.SPayload LEVEL_CHANNEL_payload = C1Packet.CreateStringPayload(_TIMP013DanteLEVEL.LEVEL_CHANNEL);
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP013DanteLEVEL.Label);

                uint counter = 0;
                // Example: a 7-byte channel entry and a 12-byte label entry give 7 + 4 + 12 = 23
                // bytes, with the ID at offset 7 and the label at offset 11.
                uint totalLength = 
                    LEVEL_CHANNEL_payload.Header.PayloadLength + 
                    4 + Label_payload.Header.PayloadLength + 
                    0;

                payload.Payload = new byte[totalLength];
                
                C1Packet.PayloadToByteArray(LEVEL_CHANNEL_payload).CopyTo(payload.Payload, (int)counter);
                counter += LEVEL_CHANNEL_payload.Header.PayloadLength;
                

                // Here the ID sits after the channel, unlike in CTIMP013Dante where it comes
                // first, so readers must follow this class's own order.
                BitConverter.GetBytes(_TIMP013DanteLEVEL.ID).CopyTo(payload.Payload, counter);
                counter += sizeof(uint);
                
                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, (int)counter);
                counter += Label_payload.Header.PayloadLength;
                

                // Called once the array is completely filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Exceptions from building or copying are swallowed, and the caller sees only
                // false.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool retVal = true;

            // Only type 0x0497 is parsed. Any other type returns false and changes nothing.
            if (payload.Header.PayloadType == 0x0497) {
                try {
                    // Mutes per-field events so that one "TIMP013DanteLEVEL" event is raised after
                    // the whole payload is read.
                    if (!sendNotifications) {
                        // set the variable here so we only set once a message is completely processed.
                        _SendNotification = false;
                    }

                    uint counter = 0;

                    
                    // The channel entry is read first, from offset 0. ByteArrayToPayload takes
                    // counter by reference, so the ID is read from where that call leaves off.
                    C1Packet.SPayload LEVEL_CHANNEL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref counter);
                    // Decoded as UTF-8 and passed through the setter, so a channel over 5
                    // characters is ignored and the old one kept.
                    LEVEL_CHANNEL = Encoding.UTF8.GetString(LEVEL_CHANNEL_payload.Payload);
                    
                    // With isCopy the current ID is kept, but counter still skips its 4 bytes so
                    // the label offset stays right. CTIMP013Dante passes its own isCopy flag here.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)counter);
                    }
                    counter += sizeof(uint);
                    
                    // The label entry follows the ID. An oversized decoded label is dropped by the
                    // setter.
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref counter);
                    Label = Encoding.UTF8.GetString(Label_payload.Payload);
                    
                    
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013DanteLEVEL");
                    }

                }
                catch {
                    // Fields set before the failure keep their new values. Notifications are
                    // re-enabled, but no summary event is sent.
                    retVal = false;
                    if (!sendNotifications) {
                        _SendNotification = true;
                    }
                }
            }
            else {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Standalone form with this object's own prefix. For example, ID 2 and channel "A1" append
        /// "1,2,1,1,A1" plus CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {

            string configBeginning = string.Format("{0},{1},", (ushort)0x0001, ID);


            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {


            // Appends rather than overwrites, adding one CRLF-terminated line: sub-block 1,
            // parameter 1, then the channel. CTIMP013Dante calls this with its own "12,<ID>,"
            // prefix.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0001, (ushort)0x0001, LEVEL_CHANNEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Overwrites configString with "1,<ID>".
            configString = string.Format("{0},{1}", (ushort)0x0001, ID);
        }

        #endregion Public Methods

        #region Debug methods mainly
        public virtual void
            GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {

            string macroBeginning = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber) {
                // Only sub-block 1 with parameter 1 produces output, and it overwrites macrostring
                // with "<prefix>,<channel>"; for example, prefix "M" and channel "A1" give "M,A1".
                // Any other sub-block or parameter leaves macrostring as it was.
                case 0x0001: {
                    // if not being polled, we get the macrostring from here
                    switch (parameterNumber) {
                        case 0x00000001: {
                            macrostring = string.Format("{0},{1}",prefix,LEVEL_CHANNEL);
                            break;
                        }
                    }

                    break;
                }

                default: {
                    break;
                }
            }
        }

        /// <summary>
        /// With sizes 5 and 0, the result is always "5".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint tmpLength = LEVEL_CHANNEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",tmpLength);
        }

        /// <summary>
        /// Appends the channel padded with NUL characters to 5 characters, with no separator.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // After validation the channel is at most 5 characters, so the appended text is
            // exactly 5 characters long.
            payload += LEVEL_CHANNEL.PadRight(5, '\0');
        }

        /// <summary>
        /// Reads exactly the first 5 characters and strips NUL padding from both ends, the reverse
        /// of GetEPACommandPayload; for example, "A1\0\0\0" sets the channel to "A1". A payload
        /// shorter than 5 characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int counter = 0;
            LEVEL_CHANNEL = payload.Substring(counter, 5).Trim('\0'); counter += 5;
        }

        #endregion Debug methods mainly

        #region private methods
        /// <summary>
        /// A null channel or one longer than 5 characters fails. An empty channel is allowed, and
        /// that is the state the defaults leave.
        /// </summary>
        protected bool IsValidLEVEL_CHANNEL(string level_channel) {
            bool retVal = true;

            // arrays are created with empty strings, so length 0 is okay
            if ((level_channel == null) || (level_channel.Length < 0 || level_channel.Length > LEVEL_CHANNEL_Max)) {
                retVal = false;
            }
            
            return retVal;
        }
        /// <summary>
        /// With these constants, every value from 0 to 0xFFFFFF00 is accepted.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool retVal = true;
            // minRange <= value <= maxRange
            if (id < ID_Min || id > ID_Max) {
                // value not in range
                retVal = false;
            }
            else if ((id % ID_Increment) != 0 && (id != ID_Max)) {
                // value doesn't jump correctly. (last increment may not be correct, special case)
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// A null label or one over 255 characters fails. A label of exactly 255 characters is
        /// accepted.
        /// </summary>
        protected bool IsValidLabel(string label) {
            bool retVal = true;

            // arrays are created with empty strings, so length 0 is okay
            if ((label == null) || (label.Length < 0 || label.Length > Label_Max)) {
                retVal = false;
            }
            
            return retVal;
        }
        #endregion private methods

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when no handler is attached or while SetPayloadData has muted events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // if there is no event to forward to OR we don't want to send a notification
            if (PropertyChanged == null || !_SendNotification) {
                return; // don't do anything
            }
            
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// False only during a SetPayloadData call made with sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;
        #endregion INotifyPropertyChanged
        /// <summary>
        /// Because this struct is held in a field, writes such as _TIMP013DanteLEVEL.ID = tmp
        /// change the stored value in place. The field order here does not set the payload order,
        /// which GetPayloadData builds by hand.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013DanteLEVEL {
            public string LEVEL_CHANNEL;
            public uint ID;
            public string Label;
        }
    }
}
