/*
 * Holds the fields of a clear-filter command (success flag, ID, message, group name, group ID and
 * group type) plus a CLocationID, and converts them to and from a C1Packet. Each public setter
 * runs a per-field check before writing into the private SClearFilter struct, and raises
 * PropertyChanged only when the value is stored. GetPacketData writes the fields into one byte
 * buffer in a fixed order. SetPacketData reads them back in that same order through the setters,
 * so the two methods must change together. The copy constructor runs the default constructor
 * first, then copies each field through SetValues.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CClearFilter : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// The struct's strings start out null, so they are given empty values directly; then every
        /// field is reset through the validating setters.
        /// </summary>
        public CClearFilter()
        {
            _ClearFilter.Message = String.Empty;
            _ClearFilter.GroupName = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to this() puts the defaults in place before SetValues overwrites them; a null
        /// argument makes SetValues throw on its first read.
        /// </summary>
        public CClearFilter(CClearFilter clearfilter)
            : this()
        {
            SetValues(clearfilter);
        }

        ~CClearFilter()
        {

        }

        #region Property Variables

        /// <summary>
        /// Each property reads straight from _ClearFilter. Its setter stores the value and raises
        /// PropertyChanged only if the matching IsValid check accepts it; otherwise the old value
        /// stays and no error is reported.
        /// </summary>
        public bool SuccessStatus { get { return _ClearFilter.SuccessStatus; } set { bool successstatus = value; if (IsValidSuccessStatus(successstatus)) { _ClearFilter.SuccessStatus = successstatus; OnPropertyChanged("SuccessStatus"); } } }
        public UInt32 ID { get { return _ClearFilter.ID; } set { UInt32 id = value; if (id > UInt32.MaxValue) { id = UInt32.MaxValue; } if (id < 0) { id = 0; } if (IsValidID(id)) { _ClearFilter.ID = id; OnPropertyChanged("ID"); } } }
        /// <summary>
        /// A null message, or one longer than 256 characters, is rejected and the current text is
        /// kept.
        /// </summary>
        public String Message { get { return _ClearFilter.Message; } set { String message = value; if (IsValidMessage(message)) { _ClearFilter.Message = message; OnPropertyChanged("Message"); } } }
        public String GroupName { get { return _ClearFilter.GroupName; } set { String groupname = value; if (IsValidGroupName(groupname)) { _ClearFilter.GroupName = groupname; OnPropertyChanged("GroupName"); } } }
        public UInt32 GroupID { get { return _ClearFilter.GroupID; } set { UInt32 id = value; if (id > UInt32.MaxValue) { id = UInt32.MaxValue; } if (id < 0) { id = 0; } if (IsValidGroupID(id)) { _ClearFilter.GroupID = id; OnPropertyChanged("GroupID"); } } }
        public UInt32 GroupType { get { return _ClearFilter.GroupType; } set { UInt32 type = value; if (type > UInt32.MaxValue) { type = UInt32.MaxValue; } if (type < 0) { type = 0; } if (IsValidGroupType(type)) { _ClearFilter.GroupType = type; OnPropertyChanged("GroupType"); } } }

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding for
        /// marshalling; the packet methods below serialise each field separately with BitConverter
        /// instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SClearFilter
        {
            public bool SuccessStatus;
            public UInt32 ID;
            public String Message;
            public String GroupName;
            public UInt32 GroupID;
            public UInt32 GroupType;
        }
        /// <summary>
        /// Backing store for every property except LocationID, which is held in its own object.
        /// </summary>
        private SClearFilter _ClearFilter;

        /// <summary>
        /// The setter stores the given reference as is, so the caller and this command share that
        /// CLocationID instance.
        /// </summary>
        public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }
        private CLocationID _LocationID = new CLocationID();

        #endregion Property Variables

        #region Set State

        /// <summary>
        /// Assigns through the setters, so each default raises PropertyChanged for any subscriber;
        /// LocationID is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies each value through the setters, so the source's values are checked again.
        /// LocationID is rebuilt from the source's instance, so the two commands do not hold the
        /// same reference afterwards.
        /// </summary>
        public void SetValues(CClearFilter clearfilter)
        {
            SuccessStatus = clearfilter.SuccessStatus;
            ID = clearfilter.ID;
            Message = clearfilter.Message;
            GroupName = clearfilter.GroupName;
            GroupID = clearfilter.GroupID;
            GroupType = clearfilter.GroupType;
            LocationID = new CLocationID(clearfilter.LocationID);
        }

        #endregion Set State

        #region Object Utility

        /// <summary>
        /// Equal only to another CClearFilter whose six struct fields match, with strings compared
        /// by value, and whose LocationID reports equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CClearFilter
                && _ClearFilter.SuccessStatus == ((CClearFilter)other)._ClearFilter.SuccessStatus
                && _ClearFilter.ID == ((CClearFilter)other)._ClearFilter.ID
                && _ClearFilter.Message == ((CClearFilter)other)._ClearFilter.Message
                && _ClearFilter.GroupName == ((CClearFilter)other)._ClearFilter.GroupName
                && _ClearFilter.GroupID == ((CClearFilter)other)._ClearFilter.GroupID
                && _ClearFilter.GroupType == ((CClearFilter)other)._ClearFilter.GroupType
                && _LocationID.Equals(((CClearFilter)other)._LocationID);
        }

        /// <summary>
        /// Combines the six struct fields with the 17/31 multiply-add pattern, and unchecked lets
        /// the products wrap on overflow instead of throwing. LocationID is left out, which still
        /// gives equal objects equal hashes. Example: from 17, a false SuccessStatus (hash 0) gives
        /// 527, and ID 0 then gives 16337.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _ClearFilter.SuccessStatus.GetHashCode();
                hash = hash * 31 + _ClearFilter.ID.GetHashCode();
                // A null string counts as 0, so hashing does not throw on it.
                hash = hash * 31 + (_ClearFilter.Message == null ? 0 : _ClearFilter.Message.GetHashCode());
                hash = hash * 31 + (_ClearFilter.GroupName == null ? 0 : _ClearFilter.GroupName.GetHashCode());
                hash = hash * 31 + _ClearFilter.GroupID.GetHashCode();
                hash = hash * 31 + _ClearFilter.GroupType.GetHashCode();
                return hash;
            }
        }

        #endregion Object Utility

        #region Validation

        /// <summary>
        /// Joins the per-field checks with ||, so the result is true as soon as one field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_ClearFilter.SuccessStatus)
                || IsValidID(_ClearFilter.ID)
                || IsValidMessage(_ClearFilter.Message)
                || IsValidGroupName(_ClearFilter.GroupName)
                || IsValidGroupID(_ClearFilter.GroupID)
                || IsValidGroupType(_ClearFilter.GroupType);
        }

        #endregion Validation

        #region Packet Methods

        /// <summary>
        /// Payload layout: 1 byte SuccessStatus, 4 bytes ID, the nested message payload, the nested
        /// group-name payload, 4 bytes GroupID, 4 bytes GroupType, then the nested location
        /// payload. The integers come from BitConverter, so their byte order is that of the running
        /// machine.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.ClearFilter, 7);

            C1Packet.SPayload string_message = C1Packet.CreateStringPayload(_ClearFilter.Message);
            C1Packet.SPayload string_group_name = C1Packet.CreateStringPayload(_ClearFilter.GroupName);
            C1Packet.SPayload location_payload;
            _LocationID.GetPayloadData(out location_payload);

            UInt32 position = 0;
            // The buffer size is the fixed fields plus each nested payload's Header.PayloadLength.
            // Example: payload lengths of 10 for the message, 12 for the group name and 20 for the
            // location give 1 + 4 + 10 + 12 + 4 + 4 + 20 = 55 bytes.
            UInt32 packetdatalength = 1 + sizeof(UInt32) + string_message.Header.PayloadLength + string_group_name.Header.PayloadLength + sizeof(UInt32) + sizeof(UInt32) + location_payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[packetdatalength];
            BitConverter.GetBytes(_ClearFilter.SuccessStatus).CopyTo(packet.Payload.Payload, position);
            // sizeof(bool) is 1, which matches the 1 counted for the flag in the buffer size and
            // the single byte BitConverter writes for a bool.
            position += sizeof(bool);
            BitConverter.GetBytes(_ClearFilter.ID).CopyTo(packet.Payload.Payload, position);
            position += sizeof(UInt32);
            C1Packet.PayloadToByteArray(string_message).CopyTo(packet.Payload.Payload, position);
            position += string_message.Header.PayloadLength;
            C1Packet.PayloadToByteArray(string_group_name).CopyTo(packet.Payload.Payload, position);
            position += string_group_name.Header.PayloadLength;
            BitConverter.GetBytes(_ClearFilter.GroupID).CopyTo(packet.Payload.Payload, position);
            position += sizeof(UInt32);
            BitConverter.GetBytes(_ClearFilter.GroupType).CopyTo(packet.Payload.Payload, position);
            position += sizeof(UInt32);
            C1Packet.PayloadToByteArray(location_payload).CopyTo(packet.Payload.Payload, position);
            // Each copy starts at position, so the running offset must advance by exactly the
            // lengths counted above; otherwise later fields would overlap or run past the buffer.
            position += location_payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Returns false for a packet of any other payload type without touching a field. Values
        /// are read in the order GetPacketData writes them and go through the setters, so a string
        /// the setter rejects is dropped while the method still returns true.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool result = true;
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.ClearFilter)
            {
                try
                {
                    UInt32 position = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)position);
                    position++;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)position);
                    position += sizeof(UInt32);
                    // ByteArrayToPayload advances position by reference past each nested payload,
                    // so the fixed-size reads after it land on the right offsets; string bytes are
                    // decoded as UTF-8.
                    C1Packet.SPayload string_message_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref position);
                    Message = System.Text.Encoding.UTF8.GetString(string_message_payload.Payload);
                    C1Packet.SPayload string_group_name_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref position);
                    GroupName = System.Text.Encoding.UTF8.GetString(string_group_name_payload.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)position);
                    position += sizeof(UInt32);
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)position);
                    position += sizeof(UInt32);
                    C1Packet.SPayload location_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref position);
                    LocationID.SetPayloadData(location_payload, false, true);
                }
                catch
                {
                    // Any exception, such as reading past the end of a short buffer, yields false,
                    // and fields assigned before the failure keep their new values.
                    result = false;
                }
            }
            else { result = false; }
            return result;
        }

        #endregion Packet Methods

        #region Internal Function

        /// <summary>
        /// Accepts both values, so every SuccessStatus assignment is stored.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool result = true;
            return result;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if ((id < 0) || (id > UInt32.MaxValue))
            {
                result = false;
            }
            else if ((id % 1 != 0) && (id != UInt32.MaxValue))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts any non-null string of up to 256 characters, the empty string included; shared
        /// by the Message setter and IsValid.
        /// </summary>
        protected bool IsValidMessage(String message)
        {
            bool result = true;
            if ((message == null)
                || (message.Length < 0)
                || (message.Length > 256))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same rule as for the message: non-null and at most 256 characters, empty allowed.
        /// </summary>
        protected bool IsValidGroupName(String groupname)
        {
            bool result = true;
            if ((groupname == null)
                || (groupname.Length < 0)
                || (groupname.Length > 256))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidGroupID(UInt32 groupid)
        {
            bool result = true;
            if ((groupid < 0) || (groupid > UInt32.MaxValue))
            {
                result = false;
            }
            else if ((groupid % 1 != 0) && (groupid != UInt32.MaxValue))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidGroupType(UInt32 grouptype)
        {
            bool result = true;
            if ((grouptype < 0) || (grouptype > UInt32.MaxValue))
            {
                result = false;
            }
            else if ((grouptype % 1 != 0) && (grouptype != UInt32.MaxValue))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Compares this command's LocationID with another through CLocationID.Equals, without
        /// building a second command.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion Internal Functions

        #region Notification

        /// <summary>
        /// Gate checked by OnPropertyChanged; while it is false, setters still store values but
        /// raise no event.
        /// </summary>
        private bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled. Setters
        /// call it after storing a value, even when the new value equals the old one.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Notification

    }
}
