namespace RenneMex
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Text;
    
    // Stack Changed which manages the command for the CStackChanged response from server
    public class CStackChanged : IRCommand, INotifyPropertyChanged
    {
        
        // Constructor. Intializes default values.
        public CStackChanged()
        {
            // A struct's string field would otherwise start as null, so Message gets a non-null
            // value before any setter or observer runs.
            _StackChanged.Message = string.Empty;
            // No observer can be registered yet, so these setters raise no events.
            // SetDefaultValues is virtual, so an override runs before a derived constructor's
            // body.
            SetDefaultValues();
        }
        
        // Constructor where the content of the command is set to stackchanged.
        public CStackChanged(CStackChanged stackchanged) : 
                this()
        {
            // The source's values go through this object's setters, so they are clamped and
            // validated again rather than copied raw.
            SetValues(stackchanged);
        }
        
        // Destructor.
        ~CStackChanged()
        {
        }
        
        // Property for the SuccessStatus of the CStackChanged command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public bool SuccessStatus
        {
            get
            {
                return _StackChanged.SuccessStatus;
            }
            set
            {
                bool localsuccessstatus = value;
                if (IsValidSuccessStatus(localsuccessstatus))
                {
                    _StackChanged.SuccessStatus = localsuccessstatus;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        
        // Property for the ID of the CStackChanged command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public uint ID
        {
            get
            {
                return _StackChanged.ID;
            }
            set
            {
                uint localid = value;
                if ((localid > 4294967295))
                {
                    localid = 4294967295;
                }
                if ((localid < 0))
                {
                    localid = 0;
                }
                if (IsValidID(localid))
                {
                    _StackChanged.ID = localid;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        // Property for the DeviceType of the CStackChanged command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public ushort DeviceType
        {
            get
            {
                return _StackChanged.DeviceType;
            }
            set
            {
                ushort localdevicetype = value;
                if ((localdevicetype > 65535))
                {
                    localdevicetype = 65535;
                }
                if ((localdevicetype < 0))
                {
                    localdevicetype = 0;
                }
                if (IsValidDeviceType(localdevicetype))
                {
                    _StackChanged.DeviceType = localdevicetype;
                    OnPropertyChanged("DeviceType");
                }
            }
        }
        
        // Property for the Message of the CStackChanged command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public string Message
        {
            get
            {
                return _StackChanged.Message;
            }
            set
            {
                string localmessage = value;
                // A null message, or one over 256 characters, is dropped silently: the old value
                // stays and no event is raised.
                if (IsValidMessage(localmessage))
                {
                    _StackChanged.Message = localmessage;
                    OnPropertyChanged("Message");
                }
            }
        }
        
        // Property for the StackChangedEvent of the CStackChanged command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public byte StackChangedEvent
        {
            get
            {
                return _StackChanged.StackChangedEvent;
            }
            set
            {
                byte localstackchangedevent = value;
                // Values above 4 are clamped rather than rejected, so 200 is stored as 4 and
                // observers are notified of 4.
                if ((localstackchangedevent > 4))
                {
                    localstackchangedevent = 4;
                }
                if ((localstackchangedevent < 0))
                {
                    localstackchangedevent = 0;
                }
                if (IsValidStackChangedEvent(localstackchangedevent))
                {
                    _StackChanged.StackChangedEvent = localstackchangedevent;
                    OnPropertyChanged("StackChangedEvent");
                }
            }
        }
        
        // Property for the LocationID 
        // of the CStackChanged command.
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // The value is stored as given, with no validation and no PropertyChanged event.
                _LocationID = value;
            }
        }
        
        // Sets the default values of the CStackChanged command.
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            DeviceType = 0;
            Message = "";
            StackChangedEvent = 0;
            // This relies on the _LocationID field initializer, which runs before any constructor
            // body, so the instance already exists here.
            LocationID.SetDefaultValues();
        }
        
        // Set the CStackChanged command content to existing comamnd contents.
        public void SetValues(CStackChanged stackchanged)
        {
            SuccessStatus = stackchanged.SuccessStatus;
            ID = stackchanged.ID;
            DeviceType = stackchanged.DeviceType;
            Message = stackchanged.Message;
            StackChangedEvent = stackchanged.StackChangedEvent;
            // A new CLocationID is built from the source's, so this command does not hold the
            // source's instance.
            LocationID = new CLocationID(stackchanged.LocationID);
        }
        
        // Event to signal property changed to registered observers.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        // Event signalling mechanism for Property changes.
        // Post conditions: Observers are notifed if a delegate has been registered
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null))
            {
                if (_SendNotification)
                {
                    // This is raised on every accepted assignment, even when the new value equals
                    // the old one.
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        
        // Overrides implementation  of Equals method for this class
        //  Flow:
        //  Return true if all the property values of other object of are same.
        //  Return false if other object is not a CStackChanged type.
        //  Return false any of the property value is different from its own..
        //  Exceptions: None
        public override bool Equals(object other)
        {
            bool isequal;
            // The && chain short-circuits once this is false, so the casts below never run on an
            // object of another type.
            isequal = (other is CStackChanged);
            isequal = (isequal 
                        && (this._StackChanged.SuccessStatus 
                        == ((CStackChanged)(other))._StackChanged.SuccessStatus));
            isequal = (isequal 
                        && (this._StackChanged.ID == ((CStackChanged)(other))._StackChanged.ID));
            isequal = (isequal 
                        && (this._StackChanged.DeviceType 
                        == ((CStackChanged)(other))._StackChanged.DeviceType));
            // String == compares contents, so two distinct but equal strings match.
            isequal = (isequal 
                        && (this._StackChanged.Message 
                        == ((CStackChanged)(other))._StackChanged.Message));
            isequal = (isequal 
                        && (this._StackChanged.StackChangedEvent 
                        == ((CStackChanged)(other))._StackChanged.StackChangedEvent));
            // Location equality is whatever CLocationID.Equals decides.
            isequal = (isequal 
                        && this._LocationID.Equals(((CStackChanged)(other))._LocationID));
            return isequal;
        }
        
        // Gets the hashvalue of the object
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _StackChanged.SuccessStatus.GetHashCode();
                hash = (hash * 31) + _StackChanged.ID.GetHashCode();
                hash = (hash * 31) + _StackChanged.DeviceType.GetHashCode();
                hash = (hash * 31) + ((_StackChanged.Message == null) ? 0 : _StackChanged.Message.GetHashCode());
                hash = (hash * 31) + _StackChanged.StackChangedEvent.GetHashCode();
                return hash;
            }
        }
        
        // Verifies that a CStackChanged object is valid.
        // Return true if any of its data members is valid, false otherwise.
        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_StackChanged.SuccessStatus) 
                        || (IsValidID(_StackChanged.ID) 
                        || (IsValidDeviceType(_StackChanged.DeviceType) 
                        || (IsValidMessage(_StackChanged.Message) 
                        || IsValidStackChangedEvent(_StackChanged.StackChangedEvent)))));
        }
        
        // Returns the C1Packet.SPacket corresponding to this object.
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket spacket;
            // Type 42 is the same value SetPacketData requires when reading the packet back.
            C1Packet.InitPacket(out spacket, 42, 7);
            C1Packet.SPayload messagepayload = C1Packet.CreateStringPayload(_StackChanged.Message, 0);
            C1Packet.SPayload locationidpayload;
            _LocationID.GetPayloadData(out locationidpayload);

            uint bseek = 0;
            // The 7 covers the fixed fields: 1 byte SuccessStatus, 4 bytes ID and 2 bytes
            // DeviceType. The 1 is the StackChangedEvent byte. With a 10-byte message payload and
            // a 6-byte location payload, the buffer is 7 + 10 + 1 + 6 = 24 bytes.
            uint payloadlength = (7 
                        + (messagepayload.Header.PayloadLength 
                        + (1 + locationidpayload.Header.PayloadLength)));
            spacket.Payload.Payload = new byte[payloadlength];
            // BitConverter writes each member in the host's byte order, so the wire layout is set
            // here, not by the struct's StructLayout attribute. The layout is SuccessStatus at 0,
            // ID at 1 to 4, DeviceType at 5 and 6, and the message from 7.
            BitConverter.GetBytes(_StackChanged.SuccessStatus).CopyTo(spacket.Payload.Payload, bseek);
            bseek++;
            BitConverter.GetBytes(_StackChanged.ID).CopyTo(spacket.Payload.Payload, bseek);
            bseek = (bseek + 4);
            
            BitConverter.GetBytes(_StackChanged.DeviceType).CopyTo(spacket.Payload.Payload, bseek);
            bseek = (bseek + 2);
            
            // bseek advances by Header.PayloadLength, so the sizing above assumes
            // PayloadToByteArray yields exactly that many bytes.
            C1Packet.PayloadToByteArray(messagepayload).CopyTo(spacket.Payload.Payload, bseek);
            bseek = (bseek + messagepayload.Header.PayloadLength);
            // In the example, the event byte lands at offset 17 and the location payload fills
            // offsets 18 to 23.
            spacket.Payload.Payload[bseek++] = _StackChanged.StackChangedEvent;
            C1Packet.PayloadToByteArray(locationidpayload).CopyTo(spacket.Payload.Payload, bseek);
            bseek = (bseek + locationidpayload.Header.PayloadLength);
            
            // This runs last, once every payload byte is in place.
            C1Packet.CalculatePacketLength(ref spacket);

            return spacket;
        }
        
        // Sets the C1Packet.SPacket corresponding to this object.
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retval = true;
            // Any other payload type is refused without changing any property.
            if ((packet.Payload.Header.PayloadType == 42))
            {
                try
                {
                    uint bseek = 0;
                    // Reads must follow the exact order and sizes written by GetPacketData, so a
                    // change to one must be mirrored in the other. Any nonzero byte reads back as
                    // true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, ((int)(bseek)));
                    bseek++;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, ((int)(bseek)));
                    bseek = (bseek + 4);
                    
                    DeviceType = BitConverter.ToUInt16(packet.Payload.Payload, ((int)(bseek)));
                    bseek = (bseek + 2);

                    // The ref argument moves bseek past the embedded payload, to where the event
                    // byte starts.
                    C1Packet.SPayload messagepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref bseek);
                    // The decoded text still passes through the Message setter, so text over 256
                    // characters leaves the previous message in place.
                    Message = Encoding.UTF8.GetString(messagepayload.Payload);
                    StackChangedEvent = packet.Payload.Payload[bseek++];

                    C1Packet.SPayload locationidpayload;
                    locationidpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref bseek);
                    LocationID.SetPayloadData(locationidpayload, false, true);
                }
                catch (Exception)
                {
                    // A short buffer makes BitConverter or the indexer throw and ends up here.
                    // Properties assigned before the failure keep their new values.
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return retval;
        }
        
        // Verifies if SuccessStatus variable bound to property is valid.
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool retval = true;
            return retval;
        }
        
        // Verifies if ID variable bound to property is valid.
        protected bool IsValidID(uint id)
        {
            bool retval = true;
            if (((id < 0) 
                        || (id > 4294967295)))
            {
                retval = false;
            }
            else
            {
                if (((id % 1) != 0) 
                            && (id != 4294967295))
                {
                    retval = false;
                }
            }
            return retval;
        }
        
        // Verifies if DeviceType variable bound to property is valid.
        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool retval = true;
            if (((devicetype < 0) 
                        || (devicetype > 65535)))
            {
                retval = false;
            }
            else
            {
                if (((devicetype % 1) != 0) 
                            && (devicetype != 65535))
                {
                    retval = false;
                }
            }
            return retval;
        }
        
        // Verifies if Message variable bound to property is valid.
        protected bool IsValidMessage(string message)
        {
            bool retval = true;
            // The limit counts UTF-16 characters, not encoded bytes. For example, 256 'é'
            // characters pass but take 512 bytes in UTF-8.
            if (((message == null) 
                        || ((message.Length < 0) 
                        || (message.Length > 256))))
            {
                retval = false;
            }
            return retval;
        }
        
        // Verifies if StackChangedEvent variable bound to property is valid.
        protected bool IsValidStackChangedEvent(byte stackchangedevent)
        {
            bool retval = true;
            if (((stackchangedevent < 0) 
                        || (stackchangedevent > 4)))
            {
                retval = false;
            }
            else
            {
                if (((stackchangedevent % 1) != 0) 
                            && (stackchangedevent != 4))
                {
                    retval = false;
                }
            }
            return retval;
        }
        
        // Equality operator to compare Location to this object
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        // Structure encapsulating SStackChanged to represent 
        // CStackChanged command contents
        //  Preconditions:  This is a command type 
        // Exceptions: None
        
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SStackChanged
        {
            
            // Represents success status of the command.
            public bool SuccessStatus;
            
            // Represents ID value of the command.
            public uint ID;
            
            // Represents DeviceType value of the command.
            public ushort DeviceType;
            
            // Represents Message value of the command.
            public string Message;
            
            // Represents StackChangedEvent value of the command.
            public byte StackChangedEvent;
        }

        /// <summary>
        /// This is a field, not a property, so assignments such as _StackChanged.ID = value change
        /// the stored struct in place rather than a copy.
        /// </summary>
        private CStackChanged.SStackChanged _StackChanged;

        private CLocationID _LocationID = new CLocationID();

        private bool _SendNotification = true;
    }
}
