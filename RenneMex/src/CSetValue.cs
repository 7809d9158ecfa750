/*
 * Holds the fields of one set-value command, keeps each field inside its coded limits through the
 * property setters, and converts the whole command to and from a C1Packet. Each setter first
 * clamps where a bound is coded. It then runs the matching IsValid check, and only after that
 * stores the value in the private struct and raises PropertyChanged, so a rejected value leaves
 * the old one in place without any error. GetPacketData writes the fields into one payload buffer
 * in a fixed order, and SetPacketData reads them back in that same order through the setters.
 * ValueArrayLength must be set before ValueArray, because the array check compares against the
 * stored length.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;



namespace RenneMex
{
    /// <summary>
    /// The packet methods and Equals read the private struct directly. The default, copy and parse
    /// paths assign through the public setters and so pass every check, except the value array copy
    /// in SetValues.
    /// </summary>
    public class CSetValue : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged
    {
        #region variables
        /// <summary>
        /// Keeps every command field in one value. GetPacketData writes the packet field by field
        /// in this same order with BitConverter, so the wire layout is set there and not by this
        /// declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSetValue
        {
            public bool SuccessStatus;
            public uint ID;
            public uint PropertyID;
            public byte PropertyTypeID;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
            public ushort PropertyIndex;
            public uint ValueArrayLength;
            public byte[] ValueArray;
        };
        /// <summary>
        /// A fresh object gets non-null strings and a zero-length array from the constructor before
        /// any setter runs, so Equals and the packet methods can read these fields without a null
        /// check.
        /// </summary>
        private SSetValue _SetValue;
        /// <summary>
        /// Created along with the object. SetDefaultValues works on this instance in place, while
        /// SetValues and the LocationID setter replace it with another instance.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Private and only ever read in this class, so it stays true and OnPropertyChanged raises
        /// the event whenever a handler is attached.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region constructor
        /// <summary>
        /// Gives the struct's reference fields values first and then runs every setter through
        /// SetDefaultValues. No handler can be attached yet, so the events raised during
        /// construction reach no one.
        /// </summary>
        public CSetValue()
        {
            _SetValue.Message = String.Empty;
            _SetValue.GroupName = String.Empty;
            _SetValue.ValueArrayLength = 0;
            _SetValue.ValueArray = new byte[_SetValue.ValueArrayLength];

            SetDefaultValues();
        }
        /// <summary>
        /// The default constructor runs first, then SetValues overwrites every field from the
        /// source. A null source throws as soon as SetValues reads its first property.
        /// </summary>
        public CSetValue(CSetValue setvalue)
            : this()
        {
            SetValues(setvalue);
        }
        #endregion

        #region destructor
        ~CSetValue()
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// IsValidSuccessStatus always returns true, so any bool is stored and announced.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _SetValue.SuccessStatus;
            }
            set
            {
                bool newvalue = value;

                if (IsValidSuccessStatus(newvalue))
                {
                    _SetValue.SuccessStatus = newvalue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        /// <summary>
        /// Like every setter here, it raises PropertyChanged on each accepted assignment, even when
        /// the new value equals the one already stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return _SetValue.ID;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidID(newvalue))
                {
                    _SetValue.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public uint PropertyID
        {
            get
            {
                return _SetValue.PropertyID;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidPropertyID(newvalue))
                {
                    _SetValue.PropertyID = newvalue;
                    OnPropertyChanged("PropertyID");
                }
            }
        }
        public byte PropertyTypeID
        {
            get
            {
                return _SetValue.PropertyTypeID;
            }
            set
            {
                byte newvalue = value;
                if (newvalue > Byte.MaxValue)
                {
                    newvalue = Byte.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidPropertyTypeID(newvalue))
                {
                    _SetValue.PropertyTypeID = newvalue;
                    OnPropertyChanged("PropertyTypeID");
                }
            }
        }
        /// <summary>
        /// A null value or one longer than 256 characters (counted by String.Length, so UTF-16
        /// units, not encoded bytes) is dropped silently. The previous Message stays and no event
        /// is raised.
        /// </summary>
        public string Message
        {
            get
            {
                return _SetValue.Message;
            }
            set
            {
                string newvalue = value;

                if (IsValidMessage(newvalue))
                {
                    _SetValue.Message = newvalue;
                    OnPropertyChanged("Message");
                }
            }
        }
        /// <summary>
        /// Follows the same non-null, 256-character rule as Message, enforced by IsValidGroupName.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _SetValue.GroupName;
            }
            set
            {
                string newvalue = value;

                if (IsValidGroupName(newvalue))
                {
                    _SetValue.GroupName = newvalue;
                    OnPropertyChanged("GroupName");
                }
            }
        }
        public uint GroupID
        {
            get
            {
                return _SetValue.GroupID;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidGroupID(newvalue))
                {
                    _SetValue.GroupID = newvalue;
                    OnPropertyChanged("GroupID");
                }
            }
        }
        public uint GroupType
        {
            get
            {
                return _SetValue.GroupType;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidGroupType(newvalue))
                {
                    _SetValue.GroupType = newvalue;
                    OnPropertyChanged("GroupType");
                }
            }
        }
        public ushort PropertyIndex
        {
            get
            {
                return _SetValue.PropertyIndex;
            }
            set
            {
                ushort newvalue = value;
                if (newvalue > UInt16.MaxValue)
                {
                    newvalue = UInt16.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidPropertyIndex(newvalue))
                {
                    _SetValue.PropertyIndex = newvalue;
                    OnPropertyChanged("PropertyIndex");
                }
            }
        }
        /// <summary>
        /// Values above 20971520 are clamped to that cap before the check, so assigning 30000000
        /// stores 20971520. The stored value also sets the upper bound the ValueArray setter
        /// accepts.
        /// </summary>
        public uint ValueArrayLength
        {
            get
            {
                return _SetValue.ValueArrayLength;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > 20971520)
                {
                    newvalue = 20971520;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidValueArrayLength(newvalue))
                {
                    _SetValue.ValueArrayLength = newvalue;
                    OnPropertyChanged("ValueArrayLength");
                }
            }
        }
        /// <summary>
        /// Accepted only when its length is no more than the stored ValueArrayLength. With
        /// ValueArrayLength 4, a 5-byte array is ignored and the old array stays. The getter hands
        /// out the stored array itself, so a caller that changes its bytes changes this command.
        /// Assigning null throws, because the check reads Length.
        /// </summary>
        public byte[] ValueArray
        {
            get
            {
                return _SetValue.ValueArray;
            }
            set
            {
                byte[] newvalue = value;

                if (IsValidValueArray(newvalue))
                {
                    _SetValue.ValueArray = newvalue;
                    OnPropertyChanged("ValueArray");
                }
            }
        }
        /// <summary>
        /// Has no check and raises no PropertyChanged. The given object is stored as is and becomes
        /// the one that GetPacketData, Equals and LocationIDEquals use.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        #endregion

        #region interface functions
        /// <summary>
        /// Resets every field through its setter. ValueArrayLength is set to 0 before the
        /// zero-length ValueArray is assigned, so the array passes the length check; reversing the
        /// two lines would still pass only because both are zero.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            PropertyID = 0;
            PropertyTypeID = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            PropertyIndex = 0;
            ValueArrayLength = 0;
            ValueArray = new Byte[0];

            // Calls into the existing CLocationID instead of replacing it, so anyone holding that
            // reference still holds this command's location object.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Copies field by field through the setters, so a source value that fails a check here is
        /// skipped, and PropertyChanged fires once for each accepted field.
        /// </summary>
        public void SetValues(CSetValue setvalue)
        {
            SuccessStatus = setvalue.SuccessStatus;
            ID = setvalue.ID;
            PropertyID = setvalue.PropertyID;
            PropertyTypeID = setvalue.PropertyTypeID;
            Message = setvalue.Message;
            GroupName = setvalue.GroupName;
            GroupID = setvalue.GroupID;
            GroupType = setvalue.GroupType;
            PropertyIndex = setvalue.PropertyIndex;
            // The length is copied before the array so that the stored bound matches the source's.
            ValueArrayLength = setvalue.ValueArrayLength;
            // Writes the struct directly and skips the ValueArray setter, so the array gets no
            // length check and raises no ValueArray event. The new buffer receives a byte-by-byte
            // copy, so the two commands never share one array.
            _SetValue.ValueArray = new byte[setvalue.ValueArray.Length];
            setvalue.ValueArray.CopyTo(ValueArray, 0);

            // Builds a new CLocationID from the source's, replacing this object's instance rather
            // than updating it.
            LocationID = new CLocationID(setvalue.LocationID);
        }
        /// <summary>
        /// Compares every stored field. The byte arrays are compared by content with SequenceEqual,
        /// the strings by value, and the location through CLocationID.Equals. A null or
        /// non-CSetValue argument returns false from the type test.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            // standard comparison stuff
            if (!(other is CSetValue))
            {
                return false;
            }

            // compare values
            return (((_SetValue.SuccessStatus == ((CSetValue)other)._SetValue.SuccessStatus) &&
                        (_SetValue.ID == ((CSetValue)other)._SetValue.ID) &&
                        (_SetValue.PropertyID == ((CSetValue)other)._SetValue.PropertyID) &&
                        (_SetValue.PropertyTypeID == ((CSetValue)other)._SetValue.PropertyTypeID) &&
                        (_SetValue.Message == ((CSetValue)other)._SetValue.Message) &&
                        (_SetValue.GroupName == ((CSetValue)other)._SetValue.GroupName) &&
                        (_SetValue.GroupID == ((CSetValue)other)._SetValue.GroupID) &&
                        (_SetValue.GroupType == ((CSetValue)other)._SetValue.GroupType) &&
                        (_SetValue.PropertyIndex == ((CSetValue)other)._SetValue.PropertyIndex) &&
                        (_SetValue.ValueArrayLength == ((CSetValue)other)._SetValue.ValueArrayLength) &&
                        (_SetValue.ValueArray.SequenceEqual(((CSetValue)other)._SetValue.ValueArray)) &&
                        (_LocationID.Equals(((CSetValue)other)._LocationID))));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // test if all individual values are valid
            return (IsValidSuccessStatus(_SetValue.SuccessStatus) ||
                    IsValidID(_SetValue.ID) ||
                    IsValidPropertyID(_SetValue.PropertyID) ||
                    IsValidPropertyTypeID(_SetValue.PropertyTypeID) ||
                    IsValidMessage(_SetValue.Message) ||
                    IsValidGroupName(_SetValue.GroupName) ||
                    IsValidGroupID(_SetValue.GroupID) ||
                    IsValidGroupType(_SetValue.GroupType) ||
                    IsValidPropertyIndex(_SetValue.PropertyIndex) ||
                    IsValidValueArrayLength(_SetValue.ValueArrayLength) ||
                    IsValidValueArray(_SetValue.ValueArray));
        }
        /// <summary>
        /// Builds a packet whose payload holds the fixed-size fields and four nested payloads, in
        /// the struct's field order followed by LocationID. SetPacketData walks the same order, so
        /// any change here must be mirrored there.
        /// </summary>
        public virtual RenneMex.C1Packet.SPacket GetPacketData()
        {
            RenneMex.C1Packet.SPacket packet;
            // 8 is the value SetPacketData requires in the received PayloadType.
            RenneMex.C1Packet.InitPacket(out packet, 8, 7);

            // set the command specific data
            RenneMex.C1Packet.SPayload messagepayload, groupnamepayload;
            RenneMex.C1Packet.SPayload valuearraypayload;
            messagepayload = RenneMex.C1Packet.CreateStringPayload(_SetValue.Message, 0);
            groupnamepayload = RenneMex.C1Packet.CreateStringPayload(_SetValue.GroupName, 0);
            // The value array travels in its own nested payload. CalculatePayloadLength runs
            // before that payload's Header.PayloadLength is added into bufferlength below.
            RenneMex.C1Packet.InitPayload(out valuearraypayload, 9, 1);
            valuearraypayload.Payload = _SetValue.ValueArray;
            RenneMex.C1Packet.CalculatePayloadLength(ref valuearraypayload);
            RenneMex.C1Packet.SPayload locationidpayload;
            _LocationID.GetPayloadData(out locationidpayload);

            uint index = 0;
            // The fixed fields take 1+4+4+1+4+4+2+4 = 24 bytes, and each nested payload adds its
            // Header.PayloadLength. The index steps below use exactly these amounts, so a new
            // field must be counted in both places or the copies overrun or leave gaps.
            uint bufferlength = 0 + sizeof(bool) + sizeof(uint) + sizeof(uint) + sizeof(byte) + messagepayload.Header.PayloadLength + groupnamepayload.Header.PayloadLength + sizeof(uint) + sizeof(uint) + sizeof(ushort) + sizeof(uint) + valuearraypayload.Header.PayloadLength + locationidpayload.Header.PayloadLength;
            packet.Payload.Payload = new Byte[bufferlength];

            // pack the variables into the buffer array
            BitConverter.GetBytes(_SetValue.SuccessStatus).CopyTo(packet.Payload.Payload, (int)index);
            // BitConverter writes in the machine's byte order. This sequence puts SuccessStatus at
            // offset 0, ID at 1, PropertyID at 5 and PropertyTypeID at 9, and the Message payload
            // starts at 10.
            index += sizeof(bool);
            BitConverter.GetBytes(_SetValue.ID).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            BitConverter.GetBytes(_SetValue.PropertyID).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            packet.Payload.Payload[index] = _SetValue.PropertyTypeID;
            index += sizeof(byte);
            RenneMex.C1Packet.PayloadToByteArray(messagepayload).CopyTo(packet.Payload.Payload, (int)index);
            index += messagepayload.Header.PayloadLength;
            RenneMex.C1Packet.PayloadToByteArray(groupnamepayload).CopyTo(packet.Payload.Payload, (int)index);
            index += groupnamepayload.Header.PayloadLength;
            BitConverter.GetBytes(_SetValue.GroupID).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            BitConverter.GetBytes(_SetValue.GroupType).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            BitConverter.GetBytes(_SetValue.PropertyIndex).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(ushort);
            // The declared length is written as its own field, separate from the array payload.
            // SetPacketData reads it and then replaces it with the payload's actual length.
            BitConverter.GetBytes(_SetValue.ValueArrayLength).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            RenneMex.C1Packet.PayloadToByteArray(valuearraypayload).CopyTo(packet.Payload.Payload, (int)index);
            index += valuearraypayload.Header.PayloadLength;
            RenneMex.C1Packet.PayloadToByteArray(locationidpayload).CopyTo(packet.Payload.Payload, (int)index);
            index += locationidpayload.Header.PayloadLength;

            // Runs only after the buffer has been filled, so it sees the final payload.
            RenneMex.C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        /// <summary>
        /// Returns false without changing any field when PayloadType is not 8. Otherwise it assigns
        /// fields one at a time through the setters, so values that fail a check are skipped
        /// silently. If any read throws, for example on a buffer shorter than expected, the result
        /// is false, but the fields already assigned keep their new values.
        /// </summary>
        public virtual bool SetPacketData(RenneMex.C1Packet.SPacket packet)
        {
            bool result = true;

            // verify command value
            if (packet.Payload.Header.PayloadType != 8)
            {
                return false;
            }

            try
            {
                // extract the variables from the packet
                uint datatypesize = 0;
                SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(bool);
                ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                PropertyTypeID = packet.Payload.Payload[datatypesize];
                datatypesize += sizeof(byte);
                // datatypesize is not advanced by hand after these calls, because
                // ByteArrayToPayload takes it by ref and passes the new offset back.
                RenneMex.C1Packet.SPayload messagepayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                // The bytes are decoded as UTF-8. A decoded string over 256 characters is refused
                // by the Message setter and the old Message stays.
                Message = Encoding.UTF8.GetString(messagepayload.Payload);
                RenneMex.C1Packet.SPayload groupnamepayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                GroupName = Encoding.UTF8.GetString(groupnamepayload.Payload);
                GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                PropertyIndex = BitConverter.ToUInt16(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(ushort);
                ValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                RenneMex.C1Packet.SPayload valuearraypayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                // Replaces the length just read with the array's real length, so the ValueArray
                // setter accepts it. A payload over 20971520 bytes clamps the length to 20971520,
                // and the array is then refused.
                ValueArrayLength = (uint)valuearraypayload.Payload.Length;
                // Stores the nested payload's array itself, not a copy.
                ValueArray = valuearraypayload.Payload;
                RenneMex.C1Packet.SPayload locationidpayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                LocationID.SetPayloadData(locationidpayload, false, true);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region validation functions
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }
        protected bool IsValidID(uint id)
        {
            bool result = true;

            // check for range limit
            if (id < 0 || id > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)id % 1.0) != 0f && id != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidPropertyID(uint propertyid)
        {
            bool result = true;

            // check for range limit
            if (propertyid < 0 || propertyid > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)propertyid % 1.0) != 0f && propertyid != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidPropertyTypeID(byte propertytypeid)
        {
            bool result = true;

            // check for range limit
            if (propertytypeid < 0 || propertytypeid > Byte.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)propertytypeid % 1.0) != 0f && propertytypeid != Byte.MaxValue)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Counts characters, not encoded bytes: a 256-character message passes and a 257-character
        /// one is refused.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool result = true;

            // make sure length respected
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGroupName(string groupname)
        {
            bool result = true;

            // make sure length respected
            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGroupID(uint groupid)
        {
            bool result = true;

            // check for range limit
            if (groupid < 0 || groupid > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)groupid % 1.0) != 0f && groupid != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGroupType(uint grouptype)
        {
            bool result = true;

            // check for range limit
            if (grouptype < 0 || grouptype > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)grouptype % 1.0) != 0f && grouptype != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidPropertyIndex(ushort propertyindex)
        {
            bool result = true;

            // check for range limit
            if (propertyindex < 0 || propertyindex > UInt16.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)propertyindex % 1.0) != 0f && propertyindex != UInt16.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidValueArrayLength(uint valuearraylength)
        {
            bool result = true;

            // check for range limit
            if (valuearraylength < 0 || valuearraylength > 20971520)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)valuearraylength % 1.0) != 0f && valuearraylength != 20971520)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Compares against the ValueArrayLength stored at the time of the call, which is why
        /// callers set the length first. A null argument throws at valuearray.Length.
        /// </summary>
        protected bool IsValidValueArray(byte[] valuearray)
        {
            bool result = true;

            // check for max limit
            if (valuearray.Length > _SetValue.ValueArrayLength || valuearray.Length > 20971520)
            {
                result = false;
            }

            return result;
        }
        #endregion

        #region interface functions
        /// <summary>
        /// Delegates to CLocationID.Equals on the stored instance and compares no other field.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion

        #region overload for dynamic client server support
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters call this only after a value has passed its check and been stored, so a handler
        /// that reads the property gets the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
