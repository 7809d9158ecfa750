using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CNotchFilterCmd : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// The wire layout is built field by field in GetPacketData, not from this struct's memory
        /// layout. Reordering these fields therefore does not change the packet.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        // Name: SNotchFilterCmd
        // Abstract:
        //      This structure stores the actual notchfiltercmd data.
        //      This structure is private hence it cannot be accessed
        //      outside this class.
        private struct SNotchFilterCmd
        {
            public Decimal Frequency;
            public Decimal Bandwidth; 
            public bool SuccessStatus;
            public UInt32 ID;
            public Byte Enable;            
            public String Message;
            public String GroupName;
            public UInt32 GroupID;
            public UInt32 GroupType;                  
        }
        #endregion
        #region Variables
        private SNotchFilterCmd _NotchFilterCmd;
        private CLocationID _LocationID = new CLocationID();//strips use theirs, headend use CLocationID
        // Name: _SendNotification
        // Type: bool
        // Abstract:
        //      Values: true = notifier will operate as normal
        //              false = notifier will be turned off
        private bool _SendNotification = true;
        #endregion
        #region Constructors/Destructors

        // Name: CNotchFilterCmd (constructor 1)
        // Type: Constructor
        // Abstract:
        //      This constructor initializes the default settings for the struct.
        public CNotchFilterCmd()
        {
            // initialize the SNotchFilterCmd
            _NotchFilterCmd.Message = string.Empty;
            _NotchFilterCmd.GroupName = string.Empty;
            // SetDefaultValues is virtual and called from the constructor, so an override runs
            // before a derived class's constructor body. PropertyChanged has no handlers yet at
            // this point, so no events fire.
            SetDefaultValues();
        }


        // Name: CNotchFilterCmd (constructor 2)
        // Type: Constructor
        // Abstract:
        //      This constructor initializes values to notchfiltercmd values.
        // Parameters:
        //      notchfiltercmd, this is a reference to a CNotchFilterCmd object
        public CNotchFilterCmd(CNotchFilterCmd notchfiltercmd): this()
        {
            // this() has already set the defaults. The source's values passed the same setters
            // when it was filled, so they are accepted as they are.
            SetValues(notchfiltercmd);
        }


        // Name: ~CNotchFilterCmd
        // Type: Destructor
        // Abstract:
        //      Default destructor
        ~CNotchFilterCmd()
        {

        }

        #endregion


        #region Properties

        // Name: Frequency
        // Type: Decimal
        // Abstract:
        //      the centre frequency of the notch filter, valid values are between 20.000 and 20,000.000
        // precondition:
        // postcondition:
        //      Changes the amount stored in the Frequency
        public Decimal Frequency
        {
            get { return _NotchFilterCmd.Frequency; }
            set
            {
                // Out-of-range values are clamped first, so the range check below always passes
                // and only the 0.010 step can reject a value. A rejected value keeps the previous
                // frequency and raises no event.
                if (value > 20000.000M) // 20,000.000Mhz
                    value = 20000.000M;
                if (value < 20.000M) // 20.000Mhz
                    value = 20.000M;
                if (IsValidFrequency(value))
                {
                    _NotchFilterCmd.Frequency = value;
                    OnPropertyChanged("Frequency");
                }
            }
        }

        // Name: Bandwidth
        // Type: Decimal
        // Abstract:
        //      the bandwidth of the notch filter, valid values are between .050 and 5.000
        // precondition:
        // postcondition:
        //      Changes the amount stored in the Bandwidth
        public Decimal Bandwidth
        {
            get { return _NotchFilterCmd.Bandwidth; }
            set
            {
                // Values are clamped to 0.050–5.000 before the check. For example, 7 is stored as
                // 5.000 and 0.01 as 0.050.
                if (value > 5.000M) // 5.000Mhz
                    value = 5.000M;
                if (value < .050M) // .050Mhz
                    value = .050M;
                if (IsValidBandwidth(value))
                {
                    _NotchFilterCmd.Bandwidth = value;
                    OnPropertyChanged("Bandwidth");
                }
            }
        }

        // Name: SuccessStatus
        // Type: Bool
        // Abstract: Tells wether command successfully changed as it was requested
        // precondition:
        // postcondition:
        //      Changes the amount stored in the SuccessStatus
        public bool SuccessStatus
        {
            get { return _NotchFilterCmd.SuccessStatus; }
            set
            {
                if (IsValidSuccessStatus(value))
                {
                    _NotchFilterCmd.SuccessStatus = value;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        // Name: ID
        // Type: UInt32
        // Abstract:
        //      this is the notchfiltercmd id number that the notchfiltercmd will use
        //      the number cannot be lower than 0 and higher than 4294967295
        // precondition:
        // postcondition:
        //      Changes the amount stored in the ID
        public uint ID
        {
            get { return _NotchFilterCmd.ID; }
            set
            {
                if (value > uint.MaxValue) // 0xFFFFFFFF
                    value = uint.MaxValue;
                if (value < 0)
                    value = 0;
                if (IsValidID(value))
                {
                    _NotchFilterCmd.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        // Name: Enable
        // Type: Byte
        // Abstract:
        //      switches the notch filter on or off, valid values are between 0 and 2
        // precondition:
        // postcondition:
        //      Changes the amount stored in the Enable
        public Byte Enable
        {
            get { return _NotchFilterCmd.Enable; }
            set
            {
                // Clamped to the range 0–2, so 200 becomes 2 rather than being rejected.
                if (value > 2)
                    value = 2;
                if (value < 0)
                    value = 0;
                if (IsValidEnable(value))
                {
                    _NotchFilterCmd.Enable = value;
                    OnPropertyChanged("Enable");
                }
            }
        }
        
        // Name: Message
        // Type: String
        // Abstract:
        //      this is a message sent back and forth between rooms
        // precondition:
        // postcondition:
        //      Changes the amount stored in the Message
        public string Message
        {
            get { return _NotchFilterCmd.Message; }
            set
            {
                // A null message, or one longer than 256 characters, is ignored and the previous
                // value stays. An empty string is accepted.
                if (IsValidMessage(value))
                {
                    _NotchFilterCmd.Message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        // Name: GroupName
        // Type: String
        // Abstract:
        //      this is a name of group given by a strip that has the same Group ID and Type
        // precondition:
        // postcondition:
        //      Changes the amount stored in the GroupName
        public string GroupName
        {
            get { return _NotchFilterCmd.GroupName; }
            set
            {
                // Same rule as Message: null or more than 256 characters keeps the old name, and
                // an empty string is accepted.
                if (IsValidGroupName(value))
                {
                    _NotchFilterCmd.GroupName = value;
                    OnPropertyChanged("GroupName");
                }
            }
        }

        // Name: GroupID
        // Type: UInt32
        // Abstract:
        //      this is a group ID value given by a strip that has the same Group Name and Type
        //		that the notchfiltercmd will use. The number cannot be lower than 0 and higher than 4294967295
        // precondition:
        // postcondition:
        //      Changes the amount stored in the GroupID
        public uint GroupID
        {
            get { return _NotchFilterCmd.GroupID; }
            set
            {
                if (value > UInt32.MaxValue)  // 0xFFFFFFFF
                    value = UInt32.MaxValue;
                if (value < 0)
                    value = 0;
                if (IsValidGroupID(value))
                {
                    _NotchFilterCmd.GroupID = value;
                    OnPropertyChanged("GroupID");
                }
            }
        }

        // Name: GroupType
        // Type: UInt32
        // Abstract:
        //      this is a group type ID value given by a strip that has the same Group Name and ID
        //		that the notchfiltercmd will use. The number cannot be lower than 0 and higher than 4294967295
        // precondition:
        // postcondition:
        //      Changes the amount stored in the GroupType
        public uint GroupType
        {
            get { return _NotchFilterCmd.GroupType; }
            set
            {
                if (value > UInt32.MaxValue)  // 0xFFFFFFFF
                    value = UInt32.MaxValue;
                if (value < 0)
                    value = 0;
                if (IsValidGroupType(value))
                {
                    _NotchFilterCmd.GroupType = value;
                    OnPropertyChanged("GroupType");
                }
            }
        }

        // Name: LocationID
        // Type: CLocationID
        // Abstract:
        //      this is the location id associated with where the notchfiltercmd is located
        // precondition:
        // postcondition:
        //      Changes the amount stored in the LocationID
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Unlike the other properties, this setter raises no PropertyChanged event and does no
            // check. Equals and GetPacketData dereference _LocationID, so it must not be set to
            // null.
            set { _LocationID = value; }
        }

        #endregion


        #region Methods

        // Name: SetDefaultValues
        // Type: Method
        // Abstract:
        //      this sets all the variables to their default values
        // precondition:
        // postcondition:
        //      Changes all the contents of this struct to the default values
        public virtual void SetDefaultValues()
        {
            // 1000.000 lies on the 0.010 grid and inside the range, so the setter accepts it.
            Frequency = 1000.000M;
            Bandwidth = .330M;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            // The existing LocationID object is reset in place rather than replaced, so anyone
            // holding a reference to it sees the defaults.
            LocationID.SetDefaultValues();
        }


        // Name: SetValues
        // Type: Method
        // Abstract:
        //      this sets the values to the values given
        //		need to do a '=' for each because strings are reference types
        // parameters:
        //      notchfiltercmd = this is a constant reference to a CNotchFilterCmd object
        // precondition:
        // postcondition:
        //      Changes all the contents of this struct to the given values
        public void SetValues(CNotchFilterCmd notchfiltercmd)
        {
            // Each value goes through its setter, so every field raises PropertyChanged on this
            // object. A null argument throws NullReferenceException here, before anything is
            // changed.
            Frequency = notchfiltercmd.Frequency;
            Bandwidth = notchfiltercmd.Bandwidth;
            SuccessStatus = notchfiltercmd.SuccessStatus;
            ID = notchfiltercmd.ID;
            Enable = notchfiltercmd.Enable;
            Message = notchfiltercmd.Message;
            GroupName = notchfiltercmd.GroupName;
            GroupID = notchfiltercmd.GroupID;
            GroupType = notchfiltercmd.GroupType;
            // The copy gets its own CLocationID instance instead of sharing the source's
            // reference. Later changes through one command's LocationID therefore do not reach the
            // other. Strings are immutable, so sharing their references above is harmless.
            LocationID = new CLocationID(notchfiltercmd.LocationID);
        }


        // Name: Equals
        // Type: Method
        // Abstract:
        //      This operator overload is used to compare two CNotchFilterCmd (objects) 
        //      property values and returns true if they are equal, false if they are not.
        // Parameters:
        //      notchfiltercmd, this is a reference to a CNotchFilterCmd object
        public override bool Equals(object other)
        {
            // The private fields are compared directly, not through the setters. Strings use value
            // equality. A null or a different type returns false.
            return (other is CNotchFilterCmd &&
                this._NotchFilterCmd.Frequency == ((CNotchFilterCmd)other)._NotchFilterCmd.Frequency &&
                this._NotchFilterCmd.Bandwidth == ((CNotchFilterCmd)other)._NotchFilterCmd.Bandwidth &&
                this._NotchFilterCmd.SuccessStatus == ((CNotchFilterCmd)other)._NotchFilterCmd.SuccessStatus &&
                this._NotchFilterCmd.ID == ((CNotchFilterCmd)other)._NotchFilterCmd.ID &&
                this._NotchFilterCmd.Enable == ((CNotchFilterCmd)other)._NotchFilterCmd.Enable &&
                this._NotchFilterCmd.Message == ((CNotchFilterCmd)other)._NotchFilterCmd.Message &&
                this._NotchFilterCmd.GroupName == ((CNotchFilterCmd)other)._NotchFilterCmd.GroupName &&
                this._NotchFilterCmd.GroupID == ((CNotchFilterCmd)other)._NotchFilterCmd.GroupID &&
                this._NotchFilterCmd.GroupType == ((CNotchFilterCmd)other)._NotchFilterCmd.GroupType &&
                this._LocationID.Equals(((CNotchFilterCmd)other)._LocationID));
        }


        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _NotchFilterCmd.Frequency.GetHashCode();
                hash = hash * 31 + _NotchFilterCmd.Bandwidth.GetHashCode();
                hash = hash * 31 + _NotchFilterCmd.SuccessStatus.GetHashCode();
                hash = hash * 31 + _NotchFilterCmd.ID.GetHashCode();
                hash = hash * 31 + _NotchFilterCmd.Enable.GetHashCode();
                hash = hash * 31 + (_NotchFilterCmd.Message == null ? 0 : _NotchFilterCmd.Message.GetHashCode());
                hash = hash * 31 + (_NotchFilterCmd.GroupName == null ? 0 : _NotchFilterCmd.GroupName.GetHashCode());
                hash = hash * 31 + _NotchFilterCmd.GroupID.GetHashCode();
                hash = hash * 31 + _NotchFilterCmd.GroupType.GetHashCode();
                return hash;
            }
        }


        // Name: IsValid
        // Type: Method
        // Abstract:
        //      this checks whether this instance is valid or not
        // parameters: this
        // notes: overrides the interfaces method
        // see: <interfaces>
        // precondition:
        // postcondition:
        //      Checks that the packet has valid data
        public virtual bool IsValid()
        {
            return IsValidFrequency(_NotchFilterCmd.Frequency) ||
                        IsValidBandwidth(_NotchFilterCmd.Bandwidth) ||
                        IsValidSuccessStatus(_NotchFilterCmd.SuccessStatus) ||
                        IsValidID(_NotchFilterCmd.ID) ||
                        IsValidEnable(_NotchFilterCmd.Enable) ||
                        IsValidMessage(_NotchFilterCmd.Message) ||
                        IsValidGroupName(_NotchFilterCmd.GroupName) ||
                        IsValidGroupID(_NotchFilterCmd.GroupID) ||
                        IsValidGroupType(_NotchFilterCmd.GroupType);
        }


        // Name: GetPacketData
        // Type: Method
        // Abstract:
        //      this method returns a packet in the C1Packet.SPacket structure
        // parameters: this
        // notes: overrides the interfaces method
        // see: <interfaces>
        // precondition:
        // postcondition:
        //      Returns a packet full of bytes representing this CNotchFilterCmd.
        public virtual C1Packet.SPacket GetPacketData()
        {
            // create an empty packet
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.NotchFilterCmd,
                                    7);
            C1Packet.SPayload messagepayload = C1Packet.CreateStringPayload(_NotchFilterCmd.Message,
                                    (ushort)Constants.EDataType.UTF8_String);
            C1Packet.SPayload groupnamepayload = C1Packet.CreateStringPayload(_NotchFilterCmd.GroupName,
                                    (ushort)Constants.EDataType.UTF8_String);
            C1Packet.SPayload locationidpayload;
            _LocationID.GetPayloadData(out locationidpayload);

            // the total length of the payload is given as follows:
            uint dest = 0;
            // The payload is 46 fixed bytes plus the three embedded payload lengths. Frequency
            // takes 0–15, Bandwidth 16–31, SuccessStatus 32, ID 33–36 and Enable 37. The message
            // payload starts at 38, then the group name payload, then GroupID and GroupType (4
            // bytes each), then the location payload. For example, message and group name payloads
            // of 10 bytes each and a location payload of 20 bytes give 86.
            uint payloadLength = (uint)(16 + 16 + 1 + 4 + 1 + messagepayload.Header.PayloadLength +
                                    groupnamepayload.Header.PayloadLength +
                                    4 + 4 + locationidpayload.Header.PayloadLength);

            // SetPacketData reads these fields back in exactly this order and at these offsets, so
            // any change to a width or to the order must be made in both methods.
            packet.Payload.Payload = new byte[payloadLength];
            // The float is only 4 bytes, so bytes 4–15 of this 16-byte slot stay zero from the new
            // array. The cast keeps about 7 significant digits, which is enough for 19999.99.
            // BitConverter writes in host byte order.
            BitConverter.GetBytes((float)_NotchFilterCmd.Frequency).CopyTo(packet.Payload.Payload, dest);
            dest += 16;
            BitConverter.GetBytes((float)_NotchFilterCmd.Bandwidth).CopyTo(packet.Payload.Payload, dest);
            dest += 16;
            BitConverter.GetBytes(_NotchFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, dest);
            ++dest;
            BitConverter.GetBytes(_NotchFilterCmd.ID).CopyTo(packet.Payload.Payload, dest);
            dest += 4;
            packet.Payload.Payload[dest++] = _NotchFilterCmd.Enable;
            // The write position advances by Header.PayloadLength, so the length sum above and
            // these copies both rely on each embedded payload taking that many bytes.
            C1Packet.PayloadToByteArray(messagepayload).CopyTo(packet.Payload.Payload, dest);
            dest += messagepayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(groupnamepayload).CopyTo(packet.Payload.Payload, dest);
            dest += groupnamepayload.Header.PayloadLength;
            BitConverter.GetBytes(_NotchFilterCmd.GroupID).CopyTo(packet.Payload.Payload, dest);
            dest += 4;
            BitConverter.GetBytes(_NotchFilterCmd.GroupType).CopyTo(packet.Payload.Payload, dest);
            dest += 4;
            C1Packet.PayloadToByteArray(locationidpayload).CopyTo(packet.Payload.Payload, dest);
            dest += locationidpayload.Header.PayloadLength;

            // set the length of the packet
            C1Packet.CalculatePacketLength(ref packet);

            // return the packet
            return packet;
        }


        // Name: SetPacketData
        // Type: Method
        // Abstract:		
        //      this method sets this classes properties based on the data in the packet
        // parameters: this
        // notes: overrides the interfaces method
        // see: <interfaces>
        // precondition:
        //      Packet should only contain valid data
        // postcondition:
        //      Changes the values of this CNotchFilterCmd based on the data in the packet
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // Only a payload of type PT_NOTCHFILTERCMD is decoded. Any other type returns false
            // and changes nothing.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.NotchFilterCmd)
            {
                // If a read runs past the end of the array, the exception is caught and false is
                // returned. Fields assigned before the failing read keep their new values and have
                // already raised PropertyChanged.
                try
                {
                    uint it = 0;
                    // Every assignment here goes through the property setter. A value the setter
                    // rejects, such as a frequency off the 0.010 grid, leaves the old value in
                    // place. The method still returns true in that case.
                    Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)it);
                    it += 16;
                    Bandwidth = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)it);
                    it += 16;
                    // Any nonzero byte reads as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)it);
                    ++it;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)it);
                    it += 4;
                    // A byte above 2 is clamped by the Enable setter, so 7 arrives as 2.
                    Enable = packet.Payload.Payload[it++];
                    // it is passed by ref so the call can move the read position past the embedded
                    // payload. The GroupID and GroupType reads that follow depend on that
                    // position.
                    C1Packet.SPayload messagepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref it);
                    Message = Encoding.UTF8.GetString(messagepayload.Payload);
                    C1Packet.SPayload groupnameepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref it);
                    GroupName = Encoding.UTF8.GetString(groupnameepayload.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)it);
                    it += 4;
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)it);
                    it += 4;
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref it);
                    LocationID.SetPayloadData(locationidpayload, false, true);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;			// return the value of false and true for success
        }


        // Name: IsValidFrequency
        // Type: Method
        // Abstract:
        //      this method checks the given frequency to make sure it is a valid avlue
        // Parameters :
        //      frequency = the new frequency
        // precondition:
        // postcondition:
        //      It will return if the new frequency is a valid value or not
        protected bool IsValidFrequency(decimal frequency)
        {
            bool valid = true;
            // Values are compared in thousandths after Convert.ToInt64, which rounds to the
            // nearest integer with ties to even. For example, 1000.005 becomes 1000005; since
            // 1000005 % 10 is 5, it fails the 0.010 step. 20.0005 becomes 20000.5, which rounds to
            // 20000 and passes. In that case the unrounded 20.0005 is what gets stored.
            if (Convert.ToInt64(frequency * 1000) < Convert.ToInt64(20.000M * 1000) ||
                    Convert.ToInt64(frequency * 1000) > Convert.ToInt64(20000M * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(frequency * 1000) % Convert.ToInt64(.010M * 1000) != 0) &&
                        frequency != 20000.000M) // 20,000.000Mhz
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidBandwidth
        // Type: Method
        // Abstract:
        //      this method checks the given bandwidth to make sure it is a valid value
        // Parameters :
        //      bandwidth = the new bandwidth
        // precondition:
        // postcondition:
        //      It will return if the new bandwidth is a valid value or not
        protected bool IsValidBandwidth(decimal bandwidth)
        {
            bool valid = true;
            // The limits in thousandths are 50 and 5000. For example, 0.330 becomes 330.
            if (Convert.ToInt64(bandwidth * 1000) < Convert.ToInt64(.050M * 1000) ||
                    Convert.ToInt64(bandwidth * 1000) > Convert.ToInt64(5.000M * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(bandwidth * 1000) % Convert.ToInt64(.001M * 1000) != 0) &&
                        bandwidth != 5.000M) // 5.000Mhz
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidSuccessStatus
        // Type: Method
        // Abstract:
        //      this method checks the given successstatus to make sure it is a valid value
        // Parameters :
        //      successstatus = the new successstatus
        // precondition:
        // postcondition:
        //      It will return if the new successstatus is a valid value or not
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // nothing to check so always return true
            return true;
        }


        // Name: IsValidID
        // Type: Method
        // Abstract:
        //      this method checks the given id to make sure it is a valid value
        // Parameters :
        //      id = the new id
        // precondition:
        // postcondition:
        //      It will return if the new id is a valid value or not
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > UInt32.MaxValue)
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidEnable
        // Type: Method
        // Abstract:
        //      this method checks the given enable value to make sure it is a valid value
        // Parameters :
        //      enable = the new enable state
        // precondition:
        // postcondition:
        //      It will return if the new enable value is valid or not
        protected bool IsValidEnable(byte enable)
        {
            bool valid = true;
            if (enable < 0 || enable > 2)
            {
                valid = false;
            }
            else if ((enable % 1 != 0) && (enable != 2))
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidMessage
        // Type: Method
        // Abstract:
        //      this method checks the given string to make sure it is a valid value
        // Parameters :
        //      message = the new string
        // precondition:
        // postcondition:
        //      It will return if the new value is valid or not
        protected bool IsValidMessage(string message)
        {
            bool valid = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidGroupName
        // Type: Method
        // Abstract:
        //      this method checks the given string to make sure it is a valid value
        // Parameters :
        //      groupname = the new string
        // precondition:
        // postcondition:
        //      It will return if the new value is valid or not
        protected bool IsValidGroupName(string groupname)
        {
            bool valid = true;
            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidGroupID
        // Type: Method
        // Abstract:
        //      this method checks the given id to make sure it is a valid value
        // Parameters :
        //      groupid = the new id
        // precondition:
        // postcondition:
        //      It will return if the new id is a valid value or not
        protected bool IsValidGroupID(uint groupid)
        {
            bool valid = true;
            if (groupid < 0 || groupid > UInt32.MaxValue)
            {
                valid = false;
            }
            else if ((groupid % 1 != 0) && (groupid != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }


        // Name: IsValidGroupType
        // Type: Method
        // Abstract:
        //      this method checks the given id to make sure it is a valid value
        // Parameters :
        //      grouptype = the new grouptype
        // precondition:
        // postcondition:
        //      It will return if the new grouptype is a valid value or not
        protected bool IsValidGroupType(uint grouptype)
        {
            bool valid = true;
            if (grouptype < 0 || grouptype > UInt32.MaxValue)
            {
                valid = false;
            }
            else if ((grouptype % 1 != 0) && (grouptype != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }


        // Name: LocationIDEquals
        // Type: Method
        // Abstract:
        //      This method checks to see if this LocationID and the other
        //      LocationID are equal. This is a special comparision method
        //      used only for the very specific purpose of RmrDataManagerComp
        public bool LocationIDEquals(CLocationID other)
        {
            // Compares only the location, ignoring every notch filter field.
            return (_LocationID.Equals(other));
        }


        // Name: PropertyChanged
        // Type: Event
        // Abstract:
        //      this is the event that is waiting for changes to the struct
        // precondition: this event must have been created
        // postcondition:
        //      Any objects with methods attached to this will be notified
        //      when any of the property values that was specified in PropertyChanged
        //      has changed.
        public virtual event PropertyChangedEventHandler PropertyChanged;


        // Name: OnPropertyChanged
        // Type: Method
        // Abstract:
        //      this will check to make sure that someone is waiting for changes before
        //		the event is called
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are sent only when a handler is attached and _SendNotification is true.
            // Setting the flag to false silences every setter, including those called from
            // SetValues and SetPacketData.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
