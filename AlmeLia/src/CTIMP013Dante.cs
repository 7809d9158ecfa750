/*
 * Holds an ID and a label together with a nested CTIMP013DanteLEVEL, and moves them between
 * validated properties, a binary payload and comma-separated text. Every write to ID or Label
 * passes through a setter that clamps or validates and then raises PropertyChanged, so the
 * constructors, SetValues, SetDefaultValues and SetPayloadData all follow the same rules.
 * GetPayloadData and SetPayloadData must agree on one layout: a 4-byte ID, then the label as a
 * nested payload, then the nested level's own payload. The config and macro string methods build
 * this object's prefix and leave the rest of the line to the nested level object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

/* Ignore documentation comments in file */
/// <summary>
/// Represents a TIMP013Dante object
/// </summary>
namespace AlmeLia {
    public class CTIMP013Dante: INotifyPropertyChanged {
        #region Private Variables
        /// <summary>
        /// Backing values for ID and Label. The nested level object lives in the separate field
        /// below, and Equals and the payload code treat it as its own unit.
        /// </summary>
        private STIMP013Dante _TIMP013Dante = new STIMP013Dante();
        private CTIMP013DanteLEVEL _TIMP013DanteLEVEL = new CTIMP013DanteLEVEL();
        #endregion Private Variables

        #region Constructors
        /// <summary>
        /// Label is set to empty before SetDefaultValues so the backing string is never left null.
        /// The defaults are then applied through the normal setters.
        /// </summary>
        public CTIMP013Dante() {
            // initialize stuff
            _TIMP013Dante.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then overwrites every field from the source through
        /// SetValues. A null source throws NullReferenceException there.
        /// </summary>
        public CTIMP013Dante(CTIMP013Dante timp013dante) : this() {
            // copy constructor
            SetValues(timp013dante);
        }

        ~CTIMP013Dante() {
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Values above ID_Max are clamped rather than rejected, so 0xFFFFFFFF is stored as
        /// 0xFFFFFF00. Because ID_Increment is 1, every clamped value passes IsValidID and is
        /// stored with a notification.
        /// </summary>
        public uint ID {
            get {
                return _TIMP013Dante.ID;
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
                    _TIMP013Dante.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// An invalid label (null, or longer than Label_Max characters) is ignored silently: the
        /// old value stays and no PropertyChanged is raised.
        /// </summary>
        public string Label {
            get {
                return _TIMP013Dante.Label;
            }
            set {
                string tmp = value;

                if (IsValidLabel(tmp)) {
                    _TIMP013Dante.Label = tmp;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Replaces the nested object directly, with no validation and no PropertyChanged. Handlers
        /// attached to the previous nested object stay attached to it.
        /// </summary>
        public CTIMP013DanteLEVEL TIMP013DanteLEVEL {
            get {
                return _TIMP013DanteLEVEL;
            }
            set {
                _TIMP013DanteLEVEL = value;
            }
        }

        /// <summary>
        /// ID range metadata. The setter clamps to ID_Max, and IsValidID checks ID_Min, ID_Max and
        /// ID_Increment together.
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
        /// <summary>
        /// GetEPAPayloadLength reports this value as it is, so it yields "0" for this class.
        /// </summary>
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
        /// Maximum label length in characters (string Length), checked by IsValidLabel. A
        /// 255-character label is accepted and a 256-character one is rejected.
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
        /// Resets through the setters, so listeners receive ID and Label notifications. The nested
        /// level is reset first and its ID is then set to 1, so a fresh object's level has ID 1
        /// rather than 0.
        /// </summary>
        public virtual void SetDefaultValues() {
            ID = 0;
            Label = "";
            TIMP013DanteLEVEL.SetDefaultValues();
            TIMP013DanteLEVEL.ID = 1;
        }
        
        /// <summary>
        /// Deep-copies the nested level with its copy constructor, so the two objects never share
        /// one level instance. ID and Label go through the setters and raise notifications.
        /// </summary>
        public void SetValues(CTIMP013Dante timp013dante) {
            ID = timp013dante.ID;
            Label = timp013dante.Label;
            TIMP013DanteLEVEL = new CTIMP013DanteLEVEL(timp013dante.TIMP013DanteLEVEL);
        }
        
        /// <summary>
        /// Compares the backing fields directly rather than the properties. The nested level is
        /// compared by its own Equals, which checks channel, ID and label.
        /// </summary>
        public override bool Equals(object other) {
            bool retVal = other is CTIMP013Dante &&
                _TIMP013Dante.ID == ((CTIMP013Dante)other)._TIMP013Dante.ID && 
                _TIMP013Dante.Label == ((CTIMP013Dante)other)._TIMP013Dante.Label && 
                _TIMP013DanteLEVEL.Equals(((CTIMP013Dante)other)._TIMP013DanteLEVEL) && 
                true;
            return retVal;
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true as soon as any one of the checks passes, evaluated left to right.
        /// </summary>
        public virtual bool IsValid() {
            bool retVal = IsValidID(_TIMP013Dante.ID) || 
                IsValidLabel(_TIMP013Dante.Label) || 
                false;
            return retVal;
        }

        /// <summary>
        /// The payload is given type 0x007B before the try block, so callers get a typed payload
        /// even when false is returned.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 0x007B, 0x02);

            try {

                // create all the elements to make the data payload
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP013Dante.Label);
                C1Packet.SPayload TIMP013DanteLEVEL_payload;
                _TIMP013DanteLEVEL.GetPayloadData(out TIMP013DanteLEVEL_payload);

                uint counter = 0;
                // The total is a fixed 4 bytes for the ID plus each nested entry's PayloadLength.
                // For example, a 10-byte label entry and a 30-byte level entry give a 44-byte
                // array, with the label at offset 4 and the level at offset 14.
                uint totalLength = 
                    4 + Label_payload.Header.PayloadLength + 
                    TIMP013DanteLEVEL_payload.Header.PayloadLength + 
                    0;

                payload.Payload = new byte[totalLength];
                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter at offset 0.
                BitConverter.GetBytes(_TIMP013Dante.ID).CopyTo(payload.Payload, counter);
                counter += sizeof(uint);
                
                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, (int)counter);
                counter += Label_payload.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(TIMP013DanteLEVEL_payload).CopyTo(payload.Payload, (int)counter);
                counter += TIMP013DanteLEVEL_payload.Header.PayloadLength;
                

                // Called after all entries are copied, once the final array exists.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Any exception while building, whether from the nested call or from a copy, is
                // swallowed and reported only as false.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Accepts only payload type 0x007B. Any other type returns false without touching a field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool retVal = true;

            if (payload.Header.PayloadType == 0x007B) {
                try {
                    // With sendNotifications false, per-property events are muted for the whole
                    // parse and replaced by one "TIMP013Dante" event at the end.
                    if (!sendNotifications) {
                        // set the variable here so we only set once a message is completely processed.
                        _SendNotification = false;
                    }

                    uint counter = 0;

                    // With isCopy true the stored ID is kept, but the counter still skips the 4 ID
                    // bytes so the label and level are read from the right offsets.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)counter);
                    }
                    counter += sizeof(uint);
                    
                    // ByteArrayToPayload takes counter by reference, and the level entry is then
                    // read from the value it leaves.
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref counter);
                    // The label is decoded as UTF-8 and goes through the setter, so a decoded
                    // label over 255 characters is dropped and the old one is kept.
                    Label = Encoding.UTF8.GetString(Label_payload.Payload);
                    
                    C1Packet.SPayload TIMP013DanteLEVEL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref counter);
                    // The nested level parses with the same isCopy and sendNotifications flags.
                    // Its events are raised on its own PropertyChanged, not on this object's.
                    TIMP013DanteLEVEL.SetPayloadData(TIMP013DanteLEVEL_payload, isCopy, sendNotifications);
                    
                    
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013Dante");
                    }

                }
                catch {
                    // Notifications are re-enabled on failure. Fields assigned before the
                    // exception keep their new values, and no summary event is raised.
                    if (!sendNotifications) {
                        _SendNotification = true;
                    }
                    retVal = false;
                }
            }
            else {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Example with ID 5 and channel "A1": the prefix is "12,5,", and the nested level appends
        /// "12,5,1,1,A1" followed by CRLF to configString. This object adds nothing of its own.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {

            string configBeginning = string.Format("{0},{1},", (ushort)0x000C, ID);


            GetEPAConfigString(configBeginning, ref configString);
            _TIMP013DanteLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Overwrites configString instead of appending, giving "12,<ID>" because 0x000C prints
            // as 12.
            configString = string.Format("{0},{1}", (ushort)0x000C, ID);
        }

        #endregion Public Methods

        #region Debug methods mainly
        public virtual void
            GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {

            // Example: prefix "P", sub-block 1 and parameter 1 give "P,1,1,", which is passed on
            // as the nested level's prefix. For channel "A1" the level then sets macrostring to
            // "P,1,1,,A1".
            string macroBeginning = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber) {
                // Sub-block 12, this object's own block, produces no macro here, so macrostring is
                // left unchanged. Unknown sub-blocks behave the same way.
                case 0x000C: {
                    break;
                }

                case 0x0001: {
                    _TIMP013DanteLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }

                default: {
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint tmpLength = ID_MaxParameterSize;
            payloadLength = string.Format("{0}",tmpLength);
        }

        public virtual void GetEPACommandPayload(ref string payload) {
        }

        public virtual void SetEPACommandPayload(string payload) {
        }

        #endregion Debug methods mainly

        #region private methods
        /// <summary>
        /// With ID_Min 0 and ID_Increment 1, this accepts exactly the values from 0 to 0xFFFFFF00.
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

        protected bool IsValidLabel(string label) {
            bool retVal = true;

            // arrays are created with empty strings, so length 0 is okay
            if ((label == null) || (label.Length < 0 || label.Length > Label_Max)) {
                retVal = false;
            }
            
            return retVal;
        }
        #endregion private methods

        /// <summary>
        /// True when the given object matches the nested level by channel, ID and label, as
        /// CTIMP013DanteLEVEL.Equals checks.
        /// </summary>
        public bool TIMP013DanteLEVELEquals(CTIMP013DanteLEVEL other) {
            return _TIMP013DanteLEVEL.Equals(other);
        }
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns without raising anything when no handler is attached or while SetPayloadData has
        /// muted notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // if there is no event to forward to OR we don't want to send a notification
            if (PropertyChanged == null || !_SendNotification) {
                return; // don't do anything
            }
            
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Cleared only by SetPayloadData when sendNotifications is false, and set back at the end
        /// of the parse or on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion INotifyPropertyChanged
        /// <summary>
        /// Because this struct is held in a field, assignments such as _TIMP013Dante.ID = tmp
        /// update the stored value in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Dante {
            public uint ID;
            public string Label;
        }
    }
}
