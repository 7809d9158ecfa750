/*
 * Holds an ID and a label together with a nested CTIMP013FaderLEVEL, and moves them between
 * validated properties, a binary payload of type 0x006F and comma-separated config and macro text.
 * Writes to ID and Label all pass through setters that clamp or validate and raise
 * PropertyChanged, so the constructors, SetValues, SetDefaultValues and SetPayloadData follow the
 * same rules. The binary layout is a 4-byte ID, then the label as a nested string payload, then
 * whatever the nested level object produces, and GetPayloadData and SetPayloadData must keep that
 * order. The text output writes this object's prefix and leaves the rest of the line to the nested
 * level object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

/* Ignore documentation comments in file */
/// <summary>
/// Represents a TIMP013Fader object
/// </summary>
namespace AlmeLia {
    public class CTIMP013Fader: INotifyPropertyChanged {
        #region Private Variables
        /// <summary>
        /// Backing values for ID and Label. The nested level is held separately and handled through
        /// its own methods.
        /// </summary>
        private STIMP013Fader _TIMP013Fader = new STIMP013Fader();
        private CTIMP013FaderLEVEL _TIMP013FaderLEVEL = new CTIMP013FaderLEVEL();
        #endregion Private Variables

        #region Constructors
        /// <summary>
        /// Label starts empty so the backing string is not null before SetDefaultValues applies the
        /// defaults through the setters.
        /// </summary>
        public CTIMP013Fader() {
            // initialize stuff
            _TIMP013Fader.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults run first, then SetValues overwrites them from the source. A null source throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP013Fader(CTIMP013Fader timp013fader) : this() {
            // copy constructor
            SetValues(timp013fader);
        }

        ~CTIMP013Fader() {
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Inputs above ID_Max are clamped; for example, 0xFFFFFFFF is stored as 0xFFFFFF00. With
        /// ID_Increment 1, every clamped value passes IsValidID and raises "ID".
        /// </summary>
        public uint ID {
            get {
                return _TIMP013Fader.ID;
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
                    _TIMP013Fader.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A null label or one longer than 255 characters is ignored without an event, and the old
        /// label is kept.
        /// </summary>
        public string Label {
            get {
                return _TIMP013Fader.Label;
            }
            set {
                string tmp = value;

                if (IsValidLabel(tmp)) {
                    _TIMP013Fader.Label = tmp;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Swaps the nested instance without validation or an event. Handlers attached to the old
        /// instance stay with it.
        /// </summary>
        public CTIMP013FaderLEVEL TIMP013FaderLEVEL {
            get {
                return _TIMP013FaderLEVEL;
            }
            set {
                _TIMP013FaderLEVEL = value;
            }
        }

        /// <summary>
        /// Upper bound used by both the setter's clamp and IsValidID.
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
        /// GetEPAPayloadLength reports this value, so it returns "0".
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
        /// Character limit for Label, enforced by IsValidLabel. A 255-character label passes and a
        /// 256-character one fails.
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
        /// Resets ID to 0 and Label to empty through the setters, raising their events, then asks
        /// the nested level to reset its own defaults.
        /// </summary>
        public virtual void SetDefaultValues() {
            ID = 0;
            Label = "";
            TIMP013FaderLEVEL.SetDefaultValues();
            TIMP013FaderLEVEL.Id = 1;
        }
        
        /// <summary>
        /// The nested level is copied with its copy constructor, so the copy and the source do not
        /// share one nested instance.
        /// </summary>
        public void SetValues(CTIMP013Fader timp013fader) {
            ID = timp013fader.ID;
            Label = timp013fader.Label;
            TIMP013FaderLEVEL = new CTIMP013FaderLEVEL(timp013fader.TIMP013FaderLEVEL);
        }
        
        /// <summary>
        /// Uses the backing fields directly, and the nested level's own Equals for the third term.
        /// </summary>
        public override bool Equals(object other) {
            bool retVal = other is CTIMP013Fader &&
                _TIMP013Fader.ID == ((CTIMP013Fader)other)._TIMP013Fader.ID && 
                _TIMP013Fader.Label == ((CTIMP013Fader)other)._TIMP013Fader.Label && 
                _TIMP013FaderLEVEL.Equals(((CTIMP013Fader)other)._TIMP013FaderLEVEL) && 
                true;
            return retVal;
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// True when at least one of the checks passes.
        /// </summary>
        public virtual bool IsValid() {
            bool retVal = IsValidID(_TIMP013Fader.ID) || 
                IsValidLabel(_TIMP013Fader.Label) || 
                false;
            return retVal;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool retVal = true;

            // The payload is typed 0x006F before the try block, so it carries that type even when
            // false is returned.
            C1Packet.InitPayload(out payload, 0x006F, 0x02);

            try {

                // create all the elements to make the data payload
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP013Fader.Label);
                C1Packet.SPayload TIMP013FaderLEVEL_payload;
                _TIMP013FaderLEVEL.GetPayloadData(out TIMP013FaderLEVEL_payload);

                uint counter = 0;
                // Example: a 9-byte label entry and a 20-byte level entry give 4 + 9 + 20 = 33
                // bytes, with the label at offset 4 and the level at offset 13.
                uint totalLength = 
                    4 + Label_payload.Header.PayloadLength + 
                    TIMP013FaderLEVEL_payload.Header.PayloadLength + 
                    0;

                payload.Payload = new byte[totalLength];
                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back the same way from offset 0.
                BitConverter.GetBytes(_TIMP013Fader.ID).CopyTo(payload.Payload, counter);
                counter += sizeof(uint);
                
                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, (int)counter);
                counter += Label_payload.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(TIMP013FaderLEVEL_payload).CopyTo(payload.Payload, (int)counter);
                counter += TIMP013FaderLEVEL_payload.Header.PayloadLength;
                

                // Called after all three parts are copied into the array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Any exception, including one from the nested level's builder, becomes false
                // here.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool retVal = true;

            // Other payload types are rejected with false, and no field changes.
            if (payload.Header.PayloadType == 0x006F) {
                try {
                    // Mutes per-field events so that a single "TIMP013Fader" event follows a
                    // successful parse.
                    if (!sendNotifications) {
                        // set the variable here so we only set once a message is completely processed.
                        _SendNotification = false;
                    }

                    uint counter = 0;

                    // With isCopy the current ID is kept, but its 4 bytes are still skipped so the
                    // later offsets match.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)counter);
                    }
                    counter += sizeof(uint);
                    
                    // counter is passed by reference, and the level entry is read from the value
                    // this call leaves.
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref counter);
                    // The label is decoded as UTF-8 and goes through the setter, so an over-long
                    // label is dropped and the old one kept.
                    Label = Encoding.UTF8.GetString(Label_payload.Payload);
                    
                    C1Packet.SPayload TIMP013FaderLEVEL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref counter);
                    // The nested parse receives the same isCopy and sendNotifications flags as
                    // this call.
                    TIMP013FaderLEVEL.SetPayloadData(TIMP013FaderLEVEL_payload, isCopy, sendNotifications);
                    
                    
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013Fader");
                    }

                }
                catch {
                    // Events are re-enabled on failure. Fields already set keep their new values,
                    // and no summary event is raised.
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
        /// Example with ID 3: the prefix is "10,3,", because 0x000A prints as 10. This object's own
        /// overload adds nothing, and the nested level is given the prefix to append its part.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {

            string configBeginning = string.Format("{0},{1},", (ushort)0x000A, ID);


            GetEPAConfigString(configBeginning, ref configString);
            _TIMP013FaderLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Overwrites configString with "10,<ID>".
            configString = string.Format("{0},{1}", (ushort)0x000A, ID);
        }

        #endregion Public Methods

        #region Debug methods mainly
        public virtual void
            GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {

            // Example: prefix "P", sub-block 1 and parameter 1 give "P,1,1,", which becomes the
            // nested level's prefix.
            string macroBeginning = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber) {
                // Sub-block 10 and unknown sub-blocks leave macrostring unchanged.
                case 0x000A: {
                    break;
                }

                case 0x0001: {
                    _TIMP013FaderLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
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
        /// With these constants, every value from 0 to 0xFFFFFF00 passes.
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
        /// Delegates to the nested level's Equals with the given object.
        /// </summary>
        public bool TIMP013FaderLEVELEquals(CTIMP013FaderLEVEL other) {
            return _TIMP013FaderLEVEL.Equals(other);
        }
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No event is raised while no handler is attached or while SetPayloadData has muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // if there is no event to forward to OR we don't want to send a notification
            if (PropertyChanged == null || !_SendNotification) {
                return; // don't do anything
            }
            
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false, and restored on both
        /// success and failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion INotifyPropertyChanged
        /// <summary>
        /// Because this struct is held in a field, writes such as _TIMP013Fader.ID = tmp update the
        /// stored value in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Fader {
            public uint ID;
            public string Label;
        }
    }
}
