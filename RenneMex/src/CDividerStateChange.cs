using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex {
    /// <summary>
    /// Command carrying a divider's state for one room. Every property setter validates first; when
    /// validation fails the old value stays and no event is raised. GetPacketData and SetPacketData
    /// must keep the same field order: SuccessStatus, DividerState, Message, RoomID,
    /// DividerGpioOverride.
    /// </summary>
    public class CDividerStateChange : IRCommand, INotifyPropertyChanged {
        /// <summary>
        /// This struct only holds the values in memory. GetPacketData writes the wire bytes field
        /// by field rather than marshalling the struct, so reordering fields here does not change
        /// the packet.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct SDividerStateChange {
            /// <summary>
            /// SuccessStatus is a true false indicator that is used when messaging requests or commands
            ///                   to validate that the GDM successfully responded to the request/command.
            /// SuccessStatus is described as True/False
            /// </summary>
            public bool SuccessStatus;

            /// <summary>
            /// DividerState is the state of a divider on a partition
            /// </summary>
            public string DividerState;

            /// <summary>
            /// Message is a message from the GDM. This field is used when the GDM is replying to a request
            ///                   or required to communicate and some type of message
            /// </summary>
            public string Message;

            /// <summary>
            /// RoomID is the 1-based ID of the room corresponding to the GPIO on the Gemini control processor
            /// </summary>
            public ushort RoomID;

            /// <summary>
            /// DividerGpioOverride is 0-1 to set whether or not you would like to control the divider two layout position through the GPIO,
            ///                   or to display the combined layout (and control dividers with touchpanels) by choosing 0 or 1
            /// </summary>
            public bool DividerGpioOverride;
        }

        /// <summary>
        /// An instance of the value object
        /// </summary>
        private SDividerStateChange _DividerStateChange;

        /// <summary>
        /// Checked by OnPropertyChanged. While false, setters still store values but raise no
        /// events.
        /// </summary>
        private bool _SendNotification = true;

        #region Default .Ctor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CDividerStateChange() {
            // Strings start non-null before SetDefaultValues runs, so getters and Equals never see
            // null even if an override of SetDefaultValues leaves them untouched.
            _DividerStateChange.DividerState = string.Empty;
            _DividerStateChange.Message = string.Empty;
            SetDefaultValues();
        }

        #endregion

        #region Copy .Ctor

        /// <summary>
        /// Copy constructor from object of same type
        /// </summary>
        public CDividerStateChange(CDividerStateChange dividerstatechange)
            : this() {
            // Runs after this(), so every field already has a default before the source values are
            // copied through the validating setters.
            SetValues(dividerstatechange);
        }

        #endregion

        #region .Dtor

        ~CDividerStateChange() {
        }

        #endregion

        #region Interface Functions

        /// <summary>
        /// SuccessStatus is a true false indicator that is used when messaging requests or commands
        ///                   to validate that the GDM successfully responded to the request/command.
        /// SuccessStatus is described as True/False
        /// </summary>
        public bool SuccessStatus {
            get {
                return _DividerStateChange.SuccessStatus; 
            }
            set {
                bool temp = value;
                if(IsValidSuccessStatus(temp)) {
                    _DividerStateChange.SuccessStatus = temp;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>
        /// DividerState is the state of a divider on a partition
        /// </summary>
        public string DividerState {
            get {
                return _DividerStateChange.DividerState; 
            }
            set {
                string temp = value;
                // A null string or one longer than 24 characters is ignored and the previous value
                // stays.
                if(IsValidDividerState(temp)) {
                    _DividerStateChange.DividerState = temp;
                    OnPropertyChanged("DividerState");
                }
            }
        }

        /// <summary>
        /// Message is a message from the GDM. This field is used when the GDM is replying to a request
        ///                   or required to communicate and some type of message
        /// </summary>
        public string Message {
            get {
                return _DividerStateChange.Message; 
            }
            set {
                string temp = value;
                // A null string or one longer than 256 characters is ignored and the previous
                // value stays.
                if(IsValidMessage(temp)) {
                    _DividerStateChange.Message = temp;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// RoomID is the 1-based ID of the room corresponding to the GPIO on the Gemini control processor
        /// </summary>
        public ushort RoomID {
            get {
                return _DividerStateChange.RoomID; 
            }
            set {
                ushort temp = value;
                if (temp < 0) {
                    temp = 0;
                }
                if (temp > 65535) {
                    temp = 65535;
                }
                if(IsValidRoomID(temp)) {
                    _DividerStateChange.RoomID = temp;
                    OnPropertyChanged("RoomID");
                }
            }
        }

        /// <summary>
        /// DividerGpioOverride is 0-1 to set whether or not you would like to control the divider two layout position through the GPIO,
        ///                   or to display the combined layout (and control dividers with touchpanels) by choosing 0 or 1
        /// </summary>
        public bool DividerGpioOverride {
            get {
                return _DividerStateChange.DividerGpioOverride; 
            }
            set {
                bool temp = value;
                if(IsValidDividerGpioOverride(temp)) {
                    _DividerStateChange.DividerGpioOverride = temp;
                    OnPropertyChanged("DividerGpioOverride");
                }
            }
        }

        /// <summary>
        /// SetDefaultValues sets each member of the class to it's default value as defined in the object definition
        /// </summary>
        public virtual void SetDefaultValues() {
            SuccessStatus = false;
            DividerState = "";
            Message = "";
            RoomID = 0;
            DividerGpioOverride = false;
        }
        
        /// <summary>
        /// SetValues copies the values of each member of the parameter into the corresponding object member for this instance
        /// </summary>
        /// <param name="dividerstatechange">Object from which to copy values</param>
        public void SetValues(CDividerStateChange dividerstatechange) {
            SuccessStatus = dividerstatechange.SuccessStatus;
            DividerState = dividerstatechange.DividerState;
            Message = dividerstatechange.Message;
            RoomID = dividerstatechange.RoomID;
            DividerGpioOverride = dividerstatechange.DividerGpioOverride;
        }

        /// <summary>
        /// Determines if two objects have the same state
        /// </summary>
        /// <param name="other">The object to compare to 'this'</param>
        /// <returns>true if 'other' is the same type as 'this' and have the same values for each member, otherwise false</returns>
        public override bool Equals(object other) {
            return (other is CDividerStateChange) &&
                (_DividerStateChange.SuccessStatus == ((CDividerStateChange)other)._DividerStateChange.SuccessStatus) &&
                (_DividerStateChange.DividerState == ((CDividerStateChange)other)._DividerStateChange.DividerState) &&
                (_DividerStateChange.Message == ((CDividerStateChange)other)._DividerStateChange.Message) &&
                (_DividerStateChange.RoomID == ((CDividerStateChange)other)._DividerStateChange.RoomID) &&
                (_DividerStateChange.DividerGpioOverride == ((CDividerStateChange)other)._DividerStateChange.DividerGpioOverride);
        }
        
        /// <summary>
        /// Calculates hash code for this object
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid checks to see if the entire object was set to valid values
        /// </summary>
        /// <returns><b>true</b> if all member values are valid as defined in the member specification, otherwise false</returns>
        public virtual bool IsValid() {
            return (IsValidSuccessStatus(_DividerStateChange.SuccessStatus) ||
                IsValidDividerState(_DividerStateChange.DividerState) ||
                IsValidMessage(_DividerStateChange.Message) ||
                IsValidRoomID(_DividerStateChange.RoomID) ||
                IsValidDividerGpioOverride(_DividerStateChange.DividerGpioOverride));
        }
        
        /// <summary>
        /// GetPacketData returns a C1Packet packet that is populated with the contents of this class
        /// </summary>
        /// <returns>Packet object that was setup as a command</returns>
        public virtual C1Packet.SPacket GetPacketData() {
            C1Packet.SPacket packet;
            
            // Packet type 40 is the only type SetPacketData accepts, so the two must change
            // together.
            C1Packet.InitPacket(out packet, 40, 7);
            
            C1Packet.SPayload dividerstatePayload = C1Packet.CreateStringPayload(_DividerStateChange.DividerState, 0);
            
            C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_DividerStateChange.Message, 0);
            
            uint index = 0;
            
            // One byte for SuccessStatus, the full length of each nested string payload, two bytes
            // for RoomID and one for DividerGpioOverride. For example, string payloads of 10 and
            // 20 bytes give 1 + 10 + 20 + 2 + 1 = 34 bytes.
            uint payloadLength = (uint)(1 + dividerstatePayload.Header.PayloadLength + messagePayload.Header.PayloadLength + 2 + 1);
            
            packet.Payload.Payload = new byte[payloadLength];
            // BitConverter writes a bool as one byte, matching the sizeof(bool) step below.
            BitConverter.GetBytes(_DividerStateChange.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += sizeof(bool);
            
            // Each string goes in as a nested payload with its own header, which lets the reader
            // find where it ends.
            C1Packet.PayloadToByteArray(dividerstatePayload).CopyTo(packet.Payload.Payload, index);
            index += dividerstatePayload.Header.PayloadLength;
            
            C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, index);
            index += messagePayload.Header.PayloadLength;
            
            // Two bytes in machine byte order; the reader uses BitConverter.ToUInt16 on the same
            // offset.
            BitConverter.GetBytes(_DividerStateChange.RoomID).CopyTo(packet.Payload.Payload, index);
            index += sizeof(ushort);
            
            BitConverter.GetBytes(_DividerStateChange.DividerGpioOverride).CopyTo(packet.Payload.Payload, index);
            index += sizeof(bool);
            
            // Must run after the payload array is filled, since the packet length is taken from
            // it.
            C1Packet.CalculatePacketLength(ref packet);
            
            return packet;
        }

        /// <summary>
        /// SetPacketData sets the internal values of this class (member variables of class)
        ///     to values that are stored in the packet that is passed in
        /// </summary>
        /// <param name="packet">Packet that was formed from a packed structure</param>
        /// <returns><b>true</b> if the packet is defined for this object and the object was set, otherwise <b>false</b></returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet) {
            bool success = true;
            // Any other payload type returns false and leaves every field unchanged.
            if (packet.Payload.Header.PayloadType == 40) {
                try {
                
                    uint index = 0;
                    
                    // Reads must follow the exact order GetPacketData writes. ToBoolean treats any
                    // nonzero byte as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += sizeof(bool);
                    
                    C1Packet.SPayload tempPayload;
                    // index is passed by ref and not advanced here, so this method relies on
                    // ByteArrayToPayload moving it past the nested payload before the next read.
                    tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Decoded as UTF-8. A decoded string over 24 characters is dropped by the
                    // setter without changing the returned success.
                    DividerState = Encoding.UTF8.GetString(tempPayload.Payload);
                    
                    tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    Message = Encoding.UTF8.GetString(tempPayload.Payload);
                    
                    RoomID = BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
                    index += sizeof(ushort);
                    
                    DividerGpioOverride = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += sizeof(bool);
                    
                } catch {
                    // A short or malformed buffer throws and lands here. Fields assigned before
                    // the failing read keep their new values, so a false result can leave the
                    // object partly updated.
                    success = false;
                }
            } else {
                success = false;
            }
            return success;
        }

        #endregion
        #region Member Validation
        /// <summary>
        /// IsValidSuccessStatus is a true false indicator that is used when messaging requests or commands
        ///                   to validate that the GDM successfully responded to the request/command.
        /// described as True/False
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus) {
            bool valid = true;
            
            return valid;
        }

        /// <summary>
        /// IsValidDividerState is the state of a divider on a partition
        /// described as n/a
        /// </summary>
        protected bool IsValidDividerState(string dividerstate) {
            bool valid = true;
            
            // An empty string passes; only null and strings longer than 24 characters fail.
            if( ( dividerstate == null ) || ( dividerstate.Length < 0 ) || ( dividerstate.Length > 24 ) ) {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// IsValidMessage is a message from the GDM. This field is used when the GDM is replying to a request
        ///                   or required to communicate and some type of message
        /// described as n/a
        /// </summary>
        protected bool IsValidMessage(string message) {
            bool valid = true;
            
            if( ( message == null ) || ( message.Length < 0 ) || ( message.Length > 256 ) ) {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// IsValidRoomID is the 1-based ID of the room corresponding to the GPIO on the Gemini control processor
        /// described as n/a
        /// </summary>
        protected bool IsValidRoomID(ushort roomid) {
            bool valid = true;
            
            if ((roomid < 0) || (roomid > 65535)) {
                valid = false;
            } else if ((roomid - 0) % 1 != 0 && roomid != 65535) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// IsValidDividerGpioOverride is 0-1 to set whether or not you would like to control the divider two layout position through the GPIO,
        ///                   or to display the combined layout (and control dividers with touchpanels) by choosing 0 or 1
        /// described as n/a
        /// </summary>
        protected bool IsValidDividerGpioOverride(bool dividergpiooverride) {
            bool valid = true;
            
            return valid;
        }
        #endregion
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if( PropertyChanged != null && _SendNotification) {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion
    }
}
