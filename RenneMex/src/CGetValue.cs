/*
 * Carries a get-value command or reply: a success flag, object and property ids, a property type
 * code, a text message, a property index, a value byte block with its length, a group id and type,
 * and a location path. Each property setter validates its value, writes it into the private
 * _SGetValue struct and raises PropertyChanged. GetPacketData builds a whole C1Packet of type
 * GetValue from these fields, and SetPacketData reads one back in the same field order, so the two
 * must change together. The ValueArray setter checks against ValueArrayLength, so every path that
 * loads the array sets the length first.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Net.Sockets;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Setters keep the old value silently when validation fails; only Message and ValueArray have
    /// limits that can reject a value.
    /// </summary>
    public class CGetValue : IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing values for every property except LocationID.
        /// </summary>
        CGetValue._SGetValue _GetValue;

        /// <summary>
        /// Location path, written as the last field of the packet.
        /// </summary>
        CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Read by OnPropertyChanged; nothing in this class sets it to false, so each accepted
        /// assignment raises its event.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with no padding; Message and ValueArray are references, so their
        /// contents are not stored inline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct _SGetValue
        {
            public bool SuccessStatus;
            public uint ID;
            public uint PropertyID;
            public byte PropertyTypeID;
            public string Message;
            public ushort PropertyIndex;
            public uint ValueArrayLength;
            public byte[] ValueArray;
            public uint GroupID;
            public uint GroupType;
        };

        /// <summary>
        /// Gives Message and ValueArray non-null empty values before SetDefaultValues runs, so a
        /// new object holds no null references and the ValueArray setter's check (0 against 0)
        /// accepts the empty default.
        /// </summary>
        public CGetValue()
        {
            _GetValue.Message = String.Empty;
            _GetValue.ValueArrayLength = 0;
            _GetValue.ValueArray = new byte[_GetValue.ValueArrayLength];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies getvalue through SetValues.
        /// </summary>
        public CGetValue(CGetValue getvalue):this()
        {
            SetValues(getvalue);
        }

        ~CGetValue()
        {
        }

        public bool SuccessStatus
        {
            get
            {
                return _GetValue.SuccessStatus;
            }
            set
            {
                bool temp = value;
                if (IsValidSuccessStatus(temp))
                {
                    _GetValue.SuccessStatus = temp;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>
        /// Clamps to the uint range, which every uint already lies in, so IsValidID accepts any
        /// value and "ID" is raised on each assignment.
        /// </summary>
        public uint ID
        {
            get
            {
                return _GetValue.ID;
            }
            set
            {
                uint temp = value;
                if (temp > 4294967295)
                    temp = 4294967295;
                if (temp < 0)
                    temp = 0;
                if (IsValidID(temp))
                {
                    _GetValue.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Follows the same clamp-then-validate pattern as ID, so any uint is stored.
        /// </summary>
        public uint PropertyID
        {
            get
            {
                return _GetValue.PropertyID;
            }
            set
            {
                uint temp = value;
                if (temp > 4294967295)
                    temp = 4294967295;
                if (temp < 0)
                    temp = 0;
                if (IsValidPropertyID(temp))
                {
                    _GetValue.PropertyID = temp;
                    OnPropertyChanged("PropertyID");
                }
            }
        }

        /// <summary>
        /// The 0 to 255 clamp covers every byte, so any value is stored.
        /// </summary>
        public byte PropertyTypeID
        {
            get
            {
                return _GetValue.PropertyTypeID;
            }
            set
            {
                byte temp = value;
                if (temp > 255)
                    temp = 255;
                if (temp < 0)
                    temp = 0;
                if (IsValidPropertyTypeID(temp))
                {
                    _GetValue.PropertyTypeID = temp;
                    OnPropertyChanged("PropertyTypeID");
                }
            }
        }

        /// <summary>
        /// Rejects null and strings over 256 characters by keeping the previous message; an empty
        /// string is accepted.
        /// </summary>
        public string Message
        {
            get
            {
                return _GetValue.Message;
            }
            set
            {
                string temp = value;
                if (IsValidMessage(temp))
                {
                    _GetValue.Message = temp;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// The clamp bounds match the full ushort range, so any value is stored.
        /// </summary>
        public ushort PropertyIndex
        {
            get
            {
                return _GetValue.PropertyIndex;
            }
            set
            {
                ushort temp = value;
                if (temp > 65535)
                    temp = 65535;
                if (temp < 0)
                    temp = 0;
                if (IsValidPropertyIndex(temp))
                {
                    _GetValue.PropertyIndex = temp;
                    OnPropertyChanged("PropertyIndex");
                }
            }
        }

        /// <summary>
        /// Clamps to 20971520, so 30000000 is stored as 20971520; shrinking it does not trim
        /// ValueArray, which keeps its current bytes.
        /// </summary>
        public uint ValueArrayLength
        {
            get
            {
                return _GetValue.ValueArrayLength;
            }
            set
            {
                uint temp = value;
                if (temp > 20971520)
                    temp = 20971520;
                if (temp < 0)
                    temp = 0;
                if (IsValidValueArrayLength(temp))
                {
                    _GetValue.ValueArrayLength = temp;
                    OnPropertyChanged("ValueArrayLength");
                }
            }
        }

        /// <summary>
        /// Stores the given array, not a copy, and only when it is no longer than the current
        /// ValueArrayLength, so set the length first. A null array throws NullReferenceException
        /// from the check.
        /// </summary>
        public byte[] ValueArray
        {
            get
            {
                return _GetValue.ValueArray;
            }
            set
            {
                byte[] temp = value;
                if (IsValidValueArray(temp))
                {
                    _GetValue.ValueArray = temp;
                    OnPropertyChanged("ValueArray");
                }
            }
        }

        /// <summary>
        /// GroupID and GroupType accept any uint in the same way as ID.
        /// </summary>
        public uint GroupID
        {
            get
            {
                return _GetValue.GroupID;
            }
            set
            {
                uint temp = value;
                if (temp > 4294967295)
                    temp = 4294967295;
                if (temp < 0)
                    temp = 0;
                if (IsValidGroupID(temp))
                {
                    _GetValue.GroupID = temp;
                    OnPropertyChanged("GroupID");
                }
            }
        }

        public uint GroupType
        {
            get
            {
                return _GetValue.GroupType;
            }
            set
            {
                uint temp = value;
                if (temp > 4294967295)
                    temp = 4294967295;
                if (temp < 0)
                    temp = 0;
                if (IsValidGroupType(temp))
                {
                    _GetValue.GroupType = temp;
                    OnPropertyChanged("GroupType");
                }
            }
        }

        /// <summary>
        /// Replaced without validation and without raising PropertyChanged.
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

        /// <summary>
        /// Order matters: ValueArrayLength drops to 0 before the empty array is assigned, and an
        /// empty array passes against any length. LocationID is reset in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            PropertyID = 0;
            PropertyTypeID = 0;
            Message = ("");
            PropertyIndex = 0;
            ValueArrayLength = 0;
            ValueArray = new byte[0];
            GroupID = 0;
            GroupType = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Every field except ValueArray passes through its setter and raises PropertyChanged;
        /// ValueArrayLength is copied before the array.
        /// </summary>
        public void SetValues(CGetValue getvalue)
        {
            SuccessStatus = getvalue.SuccessStatus;
            ID = getvalue.ID;
            PropertyID = getvalue.PropertyID;
            PropertyTypeID = getvalue.PropertyTypeID;
            Message = getvalue.Message;
            PropertyIndex = getvalue.PropertyIndex;
            ValueArrayLength = getvalue.ValueArrayLength;
            // Writes the backing field directly with a fresh copy of the bytes, so the two objects
            // do not share the array, and this skips the setter's length check.
            _GetValue.ValueArray = new byte[getvalue.ValueArray.Length];
            getvalue.ValueArray.CopyTo(ValueArray, 0);
            GroupID = getvalue.GroupID;
            GroupType = getvalue.GroupType;
            LocationID = new CLocationID(getvalue.LocationID);
        }

        /// <summary>
        /// Checks if two objects are the same
        /// </summary>
        /// <param name="other">A object to compare against</param>
        /// <returns>True if objects are the same</returns>
        public override bool Equals(Object other)
        {
            // ValueArray's bytes are not compared, only its stated length; Message is compared by
            // string value.
            return ((other is CGetValue)
                && (_GetValue.SuccessStatus == ((CGetValue)other)._GetValue.SuccessStatus)
                && (_GetValue.ID == ((CGetValue)other)._GetValue.ID)
                && (_GetValue.PropertyID == ((CGetValue)other)._GetValue.PropertyID)
                && (_GetValue.PropertyTypeID == ((CGetValue)other)._GetValue.PropertyTypeID)
                && (_GetValue.Message == ((CGetValue)other)._GetValue.Message)
                && (_GetValue.PropertyIndex == ((CGetValue)other)._GetValue.PropertyIndex)
                && (_GetValue.ValueArrayLength == ((CGetValue)other)._GetValue.ValueArrayLength)
                && (_GetValue.GroupID == ((CGetValue)other)._GetValue.GroupID)
                && (_GetValue.GroupType == ((CGetValue)other)._GetValue.GroupType)
                && (_LocationID.Equals(((CGetValue)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            // Built from the same fields Equals compares, except LocationID.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _GetValue.SuccessStatus.GetHashCode();
                hash = hash * 31 + _GetValue.ID.GetHashCode();
                hash = hash * 31 + _GetValue.PropertyID.GetHashCode();
                hash = hash * 31 + _GetValue.PropertyTypeID.GetHashCode();
                hash = hash * 31 + (_GetValue.Message == null ? 0 : _GetValue.Message.GetHashCode());
                hash = hash * 31 + _GetValue.PropertyIndex.GetHashCode();
                hash = hash * 31 + _GetValue.ValueArrayLength.GetHashCode();
                hash = hash * 31 + _GetValue.GroupID.GetHashCode();
                hash = hash * 31 + _GetValue.GroupType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Returns true as soon as any one check passes, because the || chain stops at the first
        /// true.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_GetValue.SuccessStatus)
                || IsValidID(_GetValue.ID)
                || IsValidPropertyID(_GetValue.PropertyID)
                || IsValidPropertyTypeID(_GetValue.PropertyTypeID)
                || IsValidMessage(_GetValue.Message)
                || IsValidPropertyIndex(_GetValue.PropertyIndex)
                || IsValidValueArrayLength(_GetValue.ValueArrayLength)
                || IsValidValueArray(_GetValue.ValueArray)
                || IsValidGroupID(_GetValue.GroupID)
                || IsValidGroupType(_GetValue.GroupType)
                );
        }

        /// <summary>
        /// Gets the data of the whole object into a packet.
        /// </summary>
        /// <returns>Packet with the object's data.</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Writes, in order: SuccessStatus, ID, PropertyID, PropertyTypeID, Message as a string
            // payload, PropertyIndex, ValueArrayLength, ValueArray as a BinaryBlob payload,
            // GroupID, GroupType, then the LocationID payload. Multi-byte integers use
            // BitConverter's machine byte order. There is no try/catch, so an exception reaches
            // the caller.
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.GetValue, 7);
            C1Packet.SPayload _MessagePayload = C1Packet.CreateStringPayload(_GetValue.Message);
            
            C1Packet.SPayload _ValueArrayPayload;
            C1Packet.InitPayload(out _ValueArrayPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
            _ValueArrayPayload.Payload = ValueArray;
            C1Packet.CalculatePayloadLength(ref _ValueArrayPayload);
            
            C1Packet.SPayload _LocationIDPayload;
            _LocationID.GetPayloadData(out _LocationIDPayload);
            uint _Offset = 0;
            // Fixed fields total 1 + 4 + 4 + 1 + 2 + 4 + 4 + 4 = 24 bytes, and the three nested
            // payloads add their header PayloadLength values. Example: nested lengths of 10, 20
            // and 30 give an 84-byte buffer.
            uint _PayloadSize = sizeof(bool) + sizeof(uint) + sizeof(uint) + sizeof(byte) 
                + _MessagePayload.Header.PayloadLength + sizeof(ushort) + sizeof(uint) + _ValueArrayPayload.Header.PayloadLength + sizeof(uint) + sizeof(uint) + _LocationIDPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[_PayloadSize];
            // BitConverter.GetBytes(bool) yields one byte, which matches sizeof(bool).
            BitConverter.GetBytes(_GetValue.SuccessStatus).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(bool);
            BitConverter.GetBytes(_GetValue.ID).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(uint);
            BitConverter.GetBytes(_GetValue.PropertyID).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(uint);
            packet.Payload.Payload[_Offset] = (byte)_GetValue.PropertyTypeID;
            _Offset += sizeof(byte);
            C1Packet.PayloadToByteArray(_MessagePayload).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += _MessagePayload.Header.PayloadLength;
            BitConverter.GetBytes(_GetValue.PropertyIndex).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(ushort);
            BitConverter.GetBytes(_GetValue.ValueArrayLength).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(uint);
            C1Packet.PayloadToByteArray(_ValueArrayPayload).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += _ValueArrayPayload.Header.PayloadLength;
            BitConverter.GetBytes(_GetValue.GroupID).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(uint);
            BitConverter.GetBytes(_GetValue.GroupType).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += sizeof(uint);
            C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(packet.Payload.Payload, _Offset);
            _Offset += _LocationIDPayload.Header.PayloadLength;
            // Fills in the packet's length only after the payload bytes are complete.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Sets the data of the whole object from a packet payload.
        /// </summary>
        /// <param name="packet">Packet from which to get the data.</param>
        /// <returns>true if data was read all correctly</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Reads fields in the order GetPacketData writes them; ByteArrayToPayload moves
            // _Offset past each nested payload through its ref parameter. A packet of another
            // payload type returns false with nothing changed. On any exception it returns false,
            // but fields assigned before the exception keep their new values and have already
            // raised PropertyChanged.
            bool success = true;
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.GetValue)
            {
                try
                {
                    uint _Offset = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(bool);
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    PropertyTypeID = packet.Payload.Payload[_Offset];
                    _Offset += sizeof(byte);
                    C1Packet.SPayload _MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref _Offset);
                    // Decodes the bytes as UTF-8; if the result is longer than 256 characters, the
                    // Message setter rejects it and the old message stays.
                    Message = Encoding.UTF8.GetString(_MessagePayload.Payload);
                    PropertyIndex = BitConverter.ToUInt16(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(ushort);
                    // The length read here is replaced two lines later by the block's actual
                    // length, and setting it from the block is what lets the ValueArray setter
                    // accept the array. Example: 5 on the wire with an 8-byte block ends with
                    // ValueArrayLength 8.
                    ValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    C1Packet.SPayload _ValueArrayPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref _Offset);
                    ValueArrayLength = (uint)_ValueArrayPayload.Payload.Length;
                    ValueArray = _ValueArrayPayload.Payload;
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    C1Packet.SPayload _LocationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref _Offset);
                    // Loads the location path last, matching its place at the end of the packet.
                    LocationID.SetPayloadData(_LocationIDPayload);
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

            return success;
        }

        /// <summary>
        /// Checks if successstatus is within range.
        /// </summary>
        /// <param name="successstatus">Proposed value for SuccessStatus.</param>
        /// <returns>True if successstatus is valid.</returns>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Any bool is accepted.
            bool success = true;

            return success;
        }

        /// <summary>
        /// Checks if id is within range.
        /// </summary>
        /// <param name="id">Proposed value for ID.</param>
        /// <returns>True if id is valid.</returns>
        protected bool IsValidID(uint id)
        {
            // Every uint lies within 0 to 4294967295 and is a multiple of 1, so this returns true.
            bool success = true;

            if (((id < 0) || (id > 4294967295)))
            {
                success = false;
            }
            else if (((id % 1) != 0)
                        && (id != 4294967295))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if propertyid is within range.
        /// </summary>
        /// <param name="propertyid">Proposed value for PropertyID.</param>
        /// <returns>True if propertyid is valid.</returns>
        protected bool IsValidPropertyID(uint propertyid)
        {
            // Accepts every uint, as IsValidID does.
            bool success = true;

            if (((propertyid < 0) || (propertyid > 4294967295)))
            {
                success = false;
            }
            else if (((propertyid % 1) != 0)
                        && (propertyid != 4294967295))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if propertytypeid is within range.
        /// </summary>
        /// <param name="propertytypeid">Proposed value for PropertyTypeID.</param>
        /// <returns>True if propertytypeid is valid.</returns>
        protected bool IsValidPropertyTypeID(byte propertytypeid)
        {
            // Accepts every byte value.
            bool success = true;

            if (((propertytypeid < 0) || (propertytypeid > 255)))
            {
                success = false;
            }
            else if (((propertytypeid % 1) != 0)
                        && (propertytypeid != 255))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if message is within range.
        /// </summary>
        /// <param name="message">Proposed value for Message.</param>
        /// <returns>True if message is valid.</returns>
        protected bool IsValidMessage(string message)
        {
            // Empty strings pass; null, or a string of more than 256 UTF-16 code units, fails.
            bool success = true;
            if (((message == null) || (message.Length < 0) || (message.Length > 256)))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if propertyindex is within range.
        /// </summary>
        /// <param name="propertyindex">Proposed value for PropertyIndex.</param>
        /// <returns>True if propertyindex is valid.</returns>
        protected bool IsValidPropertyIndex(ushort propertyindex)
        {
            // Accepts every ushort value.
            bool success = true;

            if (((propertyindex < 0) || (propertyindex > 65535)))
            {
                success = false;
            }
            else if (((propertyindex % 1) != 0)
                        && (propertyindex != 65535))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if valuearraylength is within range.
        /// </summary>
        /// <param name="valuearraylength">Proposed value for ValueArrayLength.</param>
        /// <returns>True if valuearraylength is valid.</returns>
        protected bool IsValidValueArrayLength(uint valuearraylength)
        {
            // Only values above 20971520 fail, and the setter's clamp keeps those from reaching
            // this check.
            bool success = true;

            if (((valuearraylength < 0) || (valuearraylength > 20971520)))
            {
                success = false;
            }
            else if (((valuearraylength % 1) != 0)
                        && (valuearraylength != 20971520))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if valuearray is within range.
        /// </summary>
        /// <param name="valuearray">Proposed value for ValueArray.</param>
        /// <returns>True if valuearray is valid.</returns>
        protected bool IsValidValueArray(byte[] valuearray)
        {
            // Compares against the stored ValueArrayLength, so the result depends on which of the
            // two was set first.
            bool success = true;

            if (((valuearray.Length > _GetValue.ValueArrayLength)
                        || (valuearray.Length > 20971520)))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if groupid is within range.
        /// </summary>
        /// <param name="groupid">Proposed value for GroupID.</param>
        /// <returns>True if groupid is valid.</returns>
        protected bool IsValidGroupID(uint groupid)
        {
            // Accepts every uint.
            bool success = true;

            if (((groupid < 0) || (groupid > 4294967295)))
            {
                success = false;
            }
            else if (((groupid % 1) != 0)
                        && (groupid != 4294967295))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if grouptype is within range.
        /// </summary>
        /// <param name="grouptype">Proposed value for GroupType.</param>
        /// <returns>True if grouptype is valid.</returns>
        protected bool IsValidGroupType(uint grouptype)
        {
            // Accepts every uint.
            bool success = true;

        if (((grouptype < 0) || (grouptype > 4294967295)))
            {
                success = false;
            }
            else if (((grouptype % 1) != 0)
                        && (grouptype != 4294967295))
            {
                success = false;
            }

            return success;
        }

    /// <summary>
    /// Compares only the location path.
    /// </summary>
    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there are subscribers and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null)
                        && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
