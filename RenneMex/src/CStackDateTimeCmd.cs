#region Class CStackDateTimeCmd
// Class Name : CStackDateTimeCmd
// Base Class : IRCommand
// Description:
//  This class serves the purpose of defining and initializing 
//  data related with command to manage Request packets with type 
//  set as StackDateTimeCmd and also manipulates and storing the 
//  actual content of command in structured form.
//  This class also handles observers for keeping track of change 
//  in properties and notifies them if the registered obersver want 
//  to keep track them.

namespace RenneMex
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Text;
    
    // Stack Date Time which manages the command for the Stack DateTime response from server
    public class CStackDateTimeCmd : IRCommand, INotifyPropertyChanged
    {
        // Constructor. Intializes default values.
        public CStackDateTimeCmd()
        {
            // A struct's string field would otherwise start as null, so Message is non-null before
            // any setter runs.
            _StackDateTimeCmd.Message = string.Empty;
            // No observer can be registered yet, so these setters raise no events.
            // SetDefaultValues is virtual, so an override runs before a derived constructor's
            // body.
            SetDefaultValues();
        }
        
        // Constructor where the content of the command is set to stackdatetimecmd.
        public CStackDateTimeCmd(CStackDateTimeCmd stackdatetimecmd) : 
                this()
        {
            // The source's values go through this object's setters and are clamped and validated
            // again.
            SetValues(stackdatetimecmd);
        }
        
        // Destructor.
        ~CStackDateTimeCmd()
        {
        }
        
        // Property for the Time of the CStackDateTimeCmd command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public ulong Time
        {
            get
            {
                return _StackDateTimeCmd.Time;
            }
            set
            {
                ulong localtime = value;
                // Values above 18446740000000000000 are clamped to it, so ulong.MaxValue,
                // 18446744073709551615, is stored as 18446740000000000000. After this clamp
                // IsValidTime always returns true, so this setter never drops a Time.
                if ((localtime > 18446740000000000000))
                {
                    localtime = 18446740000000000000;
                }
                if ((localtime < UInt64.MinValue))
                {
                    localtime = UInt64.MinValue;
                }
                if (IsValidTime(localtime))
                {
                    _StackDateTimeCmd.Time = localtime;
                    OnPropertyChanged("Time");
                }
            }
        }
        
        // Property for the SuccessStatus of the CStackDateTimeCmd command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public bool SuccessStatus
        {
            get
            {
                return _StackDateTimeCmd.SuccessStatus;
            }
            set
            {
                bool localsuccessstatus = value;
                if (IsValidSuccessStatus(localsuccessstatus))
                {
                    _StackDateTimeCmd.SuccessStatus = localsuccessstatus;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        
        // Property for the ToDevice of the CStackDateTimeCmd command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public bool ToDevice
        {
            get
            {
                return _StackDateTimeCmd.ToDevice;
            }
            set
            {
                bool localtodevice = value;
                if (IsValidToDevice(localtodevice))
                {
                    _StackDateTimeCmd.ToDevice = localtodevice;
                    OnPropertyChanged("ToDevice");
                }
            }
        }
        
        // Property for the Message of the CStackDateTimeCmd command.
        // Sets the default value, constraints value to desired 
        // value before storing. Notifies clients if value is chnaged.
        public string Message
        {
            get
            {
                return _StackDateTimeCmd.Message;
            }
            set
            {
                string localmessage = value;
                // A null message, or one over 256 characters, is dropped silently: the old value
                // stays and no event is raised.
                if (IsValidMessage(localmessage))
                {
                    _StackDateTimeCmd.Message = localmessage;
                    OnPropertyChanged("Message");
                }
            }
        }
        
        // Sets the default values of the CStackDateTimeCmd command.
        public virtual void SetDefaultValues()
        {
            Time = 0;
            SuccessStatus = false;
            // ToDevice defaults to true, unlike SuccessStatus, which defaults to false.
            ToDevice = true;
            Message = "";
        }
        
        // Set the CStackDateTimeCmd command content to existing comamnd contents.
        public void SetValues(CStackDateTimeCmd stackdatetimecmd)
        {
            Time = stackdatetimecmd.Time;
            SuccessStatus = stackdatetimecmd.SuccessStatus;
            ToDevice = stackdatetimecmd.ToDevice;
            Message = stackdatetimecmd.Message;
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
        //  Return false if other object is not a CStackDateTimeCmd type.
        //  Return false any of the property value is different from its own..
        //  Exceptions: None
        public override bool Equals(object other)
        {
            bool isequal;
            // The && chain short-circuits once this is false, so the casts below never run on an
            // object of another type.
            isequal = (other is CStackDateTimeCmd);
            isequal = (isequal 
                        && (this._StackDateTimeCmd.Time 
                        == ((CStackDateTimeCmd)(other))._StackDateTimeCmd.Time));
            isequal = (isequal 
                        && (this._StackDateTimeCmd.SuccessStatus 
                        == ((CStackDateTimeCmd)(other))._StackDateTimeCmd.SuccessStatus));
            isequal = (isequal 
                        && (this._StackDateTimeCmd.ToDevice 
                        == ((CStackDateTimeCmd)(other))._StackDateTimeCmd.ToDevice));
            isequal = (isequal 
                        && (this._StackDateTimeCmd.Message 
                        == ((CStackDateTimeCmd)(other))._StackDateTimeCmd.Message));
            return isequal;
        }
        
        // Gets the hashvalue of the object
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _StackDateTimeCmd.Time.GetHashCode();
                hash = (hash * 31) + _StackDateTimeCmd.SuccessStatus.GetHashCode();
                hash = (hash * 31) + _StackDateTimeCmd.ToDevice.GetHashCode();
                hash = (hash * 31) + ((_StackDateTimeCmd.Message == null) ? 0 : _StackDateTimeCmd.Message.GetHashCode());
                return hash;
            }
        }
        
        // Verifies that a CStackDateTimeCmd object is valid.
        // Return true if any of its data members is valid, false otherwise.
        public virtual bool IsValid()
        {
            return (IsValidTime(_StackDateTimeCmd.Time) 
                        || (IsValidSuccessStatus(_StackDateTimeCmd.SuccessStatus) 
                        || (IsValidToDevice(_StackDateTimeCmd.ToDevice) 
                        || IsValidMessage(_StackDateTimeCmd.Message))));
        }
        
        // Returns the C1Packet.SPacket corresponding to this object.
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket spacket;
            // Type 34 is the same value SetPacketData requires when reading the packet back.
            C1Packet.InitPacket(out spacket, 34, 7);
            C1Packet.SPayload messagepayload = C1Packet.CreateStringPayload(_StackDateTimeCmd.Message, 0);

            uint bseek = 0;
            // The 10 covers 8 bytes of Time plus one byte each for SuccessStatus and ToDevice. A
            // 12-byte message payload gives a 22-byte buffer, with the message starting at offset
            // 10.
            uint payloadlength = (10 
                        + messagepayload.Header.PayloadLength);
            spacket.Payload.Payload = new byte[payloadlength];
            // BitConverter writes each member in the host's byte order, so the wire layout is set
            // here, not by the struct's StructLayout attribute.
            BitConverter.GetBytes(_StackDateTimeCmd.Time).CopyTo(spacket.Payload.Payload, bseek);
            bseek = (bseek + 8);
            
            BitConverter.GetBytes(_StackDateTimeCmd.SuccessStatus).CopyTo(spacket.Payload.Payload, bseek);
            bseek++;
            BitConverter.GetBytes(_StackDateTimeCmd.ToDevice).CopyTo(spacket.Payload.Payload, bseek);
            bseek++;
            // The buffer size assumes PayloadToByteArray yields exactly Header.PayloadLength
            // bytes.
            C1Packet.PayloadToByteArray(messagepayload).CopyTo(spacket.Payload.Payload, bseek);
            bseek = (bseek + messagepayload.Header.PayloadLength);
            
            // This runs last, once every payload byte is in place.
            C1Packet.CalculatePacketLength(ref spacket);

            return spacket;
        }
        
        // Sets the C1Packet.SPacket corresponding to this object.
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retval = true;
            // Any other payload type is refused without changing any property.
            if ((packet.Payload.Header.PayloadType == 34))
            {
                try
                {
                    uint bseek = 0;
                    // Reads must follow the exact order and sizes written by GetPacketData, so a
                    // change to one must be mirrored in the other.
                    Time = BitConverter.ToUInt64(packet.Payload.Payload, ((int)(bseek)));
                    bseek = (bseek + 8);
                    
                    // Any nonzero byte reads back as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, ((int)(bseek)));
                    bseek++;
                    ToDevice = BitConverter.ToBoolean(packet.Payload.Payload, ((int)(bseek)));
                    bseek++;
                    // The ref argument moves bseek past the embedded payload.
                    C1Packet.SPayload messagepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref bseek);
                    // The decoded text still passes through the Message setter, so text over 256
                    // characters leaves the previous message in place.
                    Message = Encoding.UTF8.GetString(messagepayload.Payload);
                }
                catch (Exception)
                {
                    // A short buffer makes BitConverter throw and ends up here. Properties
                    // assigned before the failure keep their new values.
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return retval;
        }
        
        // Verifies if Time variable bound to property is valid.
        protected bool IsValidTime(ulong time)
        {
            // The upper bound matches the Time setter's clamp, so only values passed in directly
            // can exceed it and be refused.
            bool retval = true;
            // Sampling/Chekcing Time value range
            if (time < ulong.MinValue
                        || (time > 18446740000000000000))
            {
                retval = false;
            }
            else
            {
                if (((time % 1) != 0) 
                            && (time != 18446740000000000000))
                {
                    retval = false;
                }
            }
            return retval;
        } // IsValidTime // IsValidTime
        
        // Verifies if SuccessStatus variable bound to property is valid.
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool retval = true;
            return retval;
        } // IsValidSuccessStatus // IsValidSuccessStatus
        
        // Verifies if ToDevice variable bound to property is valid.
        protected bool IsValidToDevice(bool todevice)
        {
            bool retval = true;
            return retval;
        } // IsValidToDevice // IsValidToDevice
        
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
        // Structure encapsulating SStackDateTimeCmd to represent 
        // CStackDateTimeCmd command contents
        //  Preconditions:  This is a command type 
        // Exceptions: None
        
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SStackDateTimeCmd
        {
            
            // Represents Time value of the command.
            public ulong Time;
            
            // Represents success status of the command.
            public bool SuccessStatus;
            
            // Represents ToDevice value of the command.
            public bool ToDevice;
            
            // Represents Message value of the command.
            public string Message;
        }

    // Private attribute to store stackdatetimecmd command internally
        private CStackDateTimeCmd.SStackDateTimeCmd _StackDateTimeCmd;
        // attribute for notifying property change
        private bool _SendNotification = true;
    }
}
#endregion
