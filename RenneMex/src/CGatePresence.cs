/*
 * Holds one gate presence record (an ID, a presence level from 0 to 2, an opaque FutureData blob
 * with its recorded length, and a CLocationID path) and converts it to and from C1Packet payloads.
 * Property setters clamp or validate each value and raise PropertyChanged only when the value is
 * accepted. SetPayloadData can mute those events during a load and then raise a single
 * "GatePresence" event. GetPayloadData and SetPayloadData use one field order, so a change to
 * either must be made in both. SetLocationNodes builds this object's location path, which
 * GetLocalObject, SetLocalObject, GetValue and SetValue match against a requested path before
 * reading or writing properties by numeric property ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    using STREAM_TYPE = System.Byte;

    public class CGatePresence : IRRoomRObj, INotifyPropertyChanged
    {
        #region Operators


        #endregion

        #region Members
        /// <summary>
        /// Backing values for the four serialized properties; the wire bytes are written field by
        /// field in GetPayloadData, not taken from this struct's layout.
        /// </summary>
        private SGatePresence _GatePresence;
        /// <summary>
        /// Location path of this record; SetValues replaces it with a copy and SetLocationNodes
        /// rebuilds its contents.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a quiet load
        /// and sets it back afterwards, also on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors and Destructor
        public CGatePresence()
        {
            // The backing array starts empty rather than null, so FutureData.Length can be read
            // from construction on, before SetDefaultValues runs.
            _GatePresence.FutureDataLength = 0;
            _GatePresence.FutureData = new byte[_GatePresence.FutureDataLength];

            SetDefaultValues();
        }

        public CGatePresence(CGatePresence gatepresence)
            : this()
        {
            // this() runs first, so defaults are in place before the source's values are copied
            // over them.
            SetValues(gatepresence);
        }

        ~CGatePresence()
        {
        }
        #endregion

        #region Properties
        public uint ID
        {
            get { return _GatePresence.ID; }
            set
            {

                uint val = value;
                if (val > uint.MaxValue)
                    val = uint.MaxValue;
                if (val < 0)
                    val = 0;

                if (IsValidID(val))
                {
                    _GatePresence.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        public byte PresenceValue
        {
            get { return _GatePresence.PresenceValue; }
            set
            {

                byte val = value;
                // Values above 2 are clamped rather than rejected: assigning 5 stores 2 and raises
                // PropertyChanged for PresenceValue.
                if (val > 2)
                    val = 2;
                if (val < 0)
                    val = 0;

                if (IsValidPresenceValue(val))
                {
                    _GatePresence.PresenceValue = val;
                    OnPropertyChanged("PresenceValue");
                }
            }
        }

        public byte[] FutureData
        {
            get { return _GatePresence.FutureData; }
            set
            {

                byte[] val = value;

                // Accepted only when the new array is no longer than the current FutureDataLength
                // and within 20971520 bytes, so FutureDataLength must be raised first; with
                // FutureDataLength 0, assigning a 3-byte array is ignored and raises no event.
                if (IsValidFutureData(val))
                {
                    _GatePresence.FutureData = val;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public uint FutureDataLength
        {
            get { return _GatePresence.FutureDataLength; }
            set
            {

                uint val = value;
                // Lengths above 20971520 are clamped to that limit, so 30000000 is stored as
                // 20971520.
                if (val > 20971520)
                    val = 20971520;
                if (val < 0)
                    val = 0;

                if (IsValidFutureDataLength(val))
                {
                    _GatePresence.FutureDataLength = val;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Returns and replaces the reference directly, with no copy, validation or change event.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion

        #region Constants and Read-Only Properties

        /// <summary>
        /// Metadata for each property: limits, default, step, description and property ID; the
        /// *_PropertyID values 154, 193, 203 and 204 are the cases GetValue and SetValue switch on,
        /// so the two must be kept in step.
        /// </summary>
        static public uint ID_Max { get { return uint.MaxValue; } }
        static public uint ID_Min { get { return 0; } }
        static public uint ID_Default { get { return 0; } }
        static public uint ID_Increment { get { return 1; } }      
        static public byte ID_Precision {get{return 1;}}
        static public bool ID_ReadOnly { get { return false; } }
        static public uint ID_ArrayCount { get { return 0; } }
        static public string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        static public uint ID_PropertyID { get { return 154; } }
        static public byte PresenceValue_Max { get { return 2; } }
        static public byte PresenceValue_Min { get { return 0; } }
        static public byte PresenceValue_Default { get { return 0; } }
        static public byte PresenceValue_Increment { get { return 1; } }
        static public byte PresenceValue_Precision {get{return 1;}}
        static public bool PresenceValue_ReadOnly { get { return false; } }
        static public uint PresenceValue_ArrayCount { get { return 0; } }
        static public string PresenceValue_Description { get { return "PresenceValue will hold the value of presence. 0 = no audio present; 1 = audio present; 2 = audio is clipping."; } }
        static public uint PresenceValue_PropertyID { get { return 193; } }
        static public uint FutureData_Max { get { return 20971520; } }
        static public uint FutureData_Min { get { return 0; } }
        static public uint FutureData_Default { get { return 0; } }
        static public uint FutureData_Increment { get { return 1; } }       
        static public byte FutureData_Precision {get{return 1;}}
        static public bool FutureData_ReadOnly { get { return false; } }
        static public uint FutureData_ArrayCount { get { return 0; } }
        static public string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        static public uint FutureData_PropertyID { get { return 203; } }
        static public uint FutureDataLength_Max { get { return 20971520; } }
        static public uint FutureDataLength_Min { get { return 0; } }
        static public uint FutureDataLength_Default { get { return 0; } }
        static public uint FutureDataLength_Increment { get { return 1; } }        
        static public byte FutureDataLength_Precision {get{return 1;}}
        static public bool FutureDataLength_ReadOnly { get { return false; } }
        static public uint FutureDataLength_ArrayCount { get { return 0; } }
        static public string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        static public uint FutureDataLength_PropertyID { get { return 204; } }
        #endregion

        #region Public Methods

        /// <summary>
        /// Assigns through the property setters, so each accepted value raises PropertyChanged; the
        /// empty FutureData array passes the length check whatever FutureDataLength held.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            PresenceValue = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;

            // Resets the existing LocationID object in place, so any other holder of that
            // reference sees the reset too.
            LocationID.SetDefaultValues();
        }

        public void SetValues(CGatePresence gatepresence)
        {
            ID = gatepresence.ID;
            PresenceValue = gatepresence.PresenceValue;
            // Writes the backing field directly so the copy is not checked against this object's
            // current FutureDataLength; the source bytes are copied into the new array, so the two
            // objects do not share it.
            _GatePresence.FutureData = new byte[gatepresence.FutureData.Length]; gatepresence.FutureData.CopyTo(this.FutureData, 0);
            FutureDataLength = gatepresence.FutureDataLength;

            // LocationID gets its own copy through the CLocationID copy constructor rather than
            // sharing the source's instance.
            LocationID = new CLocationID(gatepresence.LocationID);
        }

        /// <summary>
        /// Compares ID, PresenceValue, FutureDataLength and LocationID; the FutureData bytes
        /// themselves are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CGatePresence && 
                _GatePresence.ID == ((CGatePresence)other)._GatePresence.ID &&
                _GatePresence.PresenceValue == ((CGatePresence)other)._GatePresence.PresenceValue &&
                _GatePresence.FutureDataLength == ((CGatePresence)other)._GatePresence.FutureDataLength &&
                _LocationID.Equals(((CGatePresence)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_GatePresence.ID) ||
                IsValidPresenceValue(_GatePresence.PresenceValue) ||
                IsValidFutureData(_GatePresence.FutureData) ||
                IsValidFutureDataLength(_GatePresence.FutureDataLength);
        }

        /// <summary>
        /// Serializes in this order: ID (4 bytes), PresenceValue (1 byte), FutureData wrapped as a
        /// BinaryBlob payload, FutureDataLength (4 bytes), then the LocationID payload; multi-byte
        /// values go through BitConverter, so the byte order is the machine's.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // The outer payload is tagged as GatePresence with version byte 0x07; SetPayloadData
            // checks only the type.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.GatePresence, 0x07);

            try
            {
                // The blob's length is calculated here because the outer buffer below is sized
                // from it.
                C1Packet.SPayload _futuredata_payload; C1Packet.InitPayload(out _futuredata_payload, (ushort)Constants.EDataType.BinaryBlob, (byte)0x01);_futuredata_payload.Payload = _GatePresence.FutureData; C1Packet.CalculatePayloadLength(ref _futuredata_payload);
                C1Packet.SPayload _locationid_payload;_LocationID.GetPayloadData(out _locationid_payload);

                uint index = 0;
                // Size is the fixed fields plus the nested payloads' PayloadLength values; with
                // nested lengths B and L it comes to 4 + 1 + B + 4 + L bytes.
                uint payloadsize = sizeof(uint) + sizeof(byte) + _futuredata_payload.Header.PayloadLength + sizeof(uint) + _locationid_payload.Header.PayloadLength;

                payload.Payload = new byte[payloadsize];
                BitConverter.GetBytes(_GatePresence.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                payload.Payload[index++] = (_GatePresence.PresenceValue);
                C1Packet.PayloadToByteArray(_futuredata_payload).CopyTo(payload.Payload, (int)index); index += _futuredata_payload.Header.PayloadLength;
                BitConverter.GetBytes(_GatePresence.FutureDataLength).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.PayloadToByteArray(_locationid_payload).CopyTo(payload.Payload, (int)index); index += _locationid_payload.Header.PayloadLength;

                // Recomputes the outer header length from the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building, such as a copy not fitting the computed buffer, is
                // reported as false; payload keeps whatever was assigned before the failure.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads fields in the order GetPayloadData writes them. isCopy true keeps this object's ID
        /// and LocationID while still stepping over their bytes; sendNotifications false mutes
        /// per-property events and raises one "GatePresence" event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type is rejected without touching any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.GatePresence)
            {
                try
                {
                    
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint index = 0;
                    if (!isCopy)
                    {
                        ID = (BitConverter.ToUInt32(payload.Payload, (int)index));
                    }
                    // The index moves past the ID even when it is not applied, so the later fields
                    // stay aligned.
                    index += sizeof(uint);
                    PresenceValue = (payload.Payload[index++]);
                    C1Packet.SPayload _futuredata_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // FutureDataLength is set to the blob's size before FutureData is assigned,
                    // because the FutureData setter rejects arrays longer than the current
                    // FutureDataLength.
                    FutureDataLength = (uint)(_futuredata_payload.Payload.Length);
                    FutureData = _futuredata_payload.Payload;
                    // The length is then overwritten with the explicit length field from the
                    // payload.
                    FutureDataLength = (BitConverter.ToUInt32(payload.Payload, (int)index)); index += sizeof(uint);
                    C1Packet.SPayload _locationid_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // LocationID is loaded only for non-copies, and the notification choice is
                    // passed through to it.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(_locationid_payload, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One summary event stands in for the per-property events muted above.
                        OnPropertyChanged("GatePresence");
                    }
                }
                catch
                {
                    // Notifications are turned back on so that a failed quiet load does not leave
                    // them muted; fields assigned before the failure keep their new values.
                    _SendNotification = true;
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
        /// Builds this object's path as the parent's nodes plus one node for itself (its ID, type
        /// 0x78): for parent nodes [A, B] the result is [A, B, self] with Count 3. Does nothing
        /// when addNode is false.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode idnode = new CIDNode();
                idnode.ObjectID = ID;
                idnode.Type = 0x78;
                
                // A new array is built, so the caller's array itself is not modified.
                CIDNode[] newnodelist = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                    newnodelist[i] = nodes[i];

                newnodelist[newnodelist.Length - 1] = idnode; 

                LocationID.VersionNumber = 1;
                // Count is a byte, so a path longer than 255 nodes wraps.
                LocationID.Count = (byte)newnodelist.Length;
                LocationID.IDNode = newnodelist;

                // TotalSize comes from serializing the updated path, so it must follow the
                // assignments above.
                C1Packet.SPayload idpayload;
                LocationID.GetPayloadData(out idpayload);
                LocationID.TotalSize = idpayload.Header.PayloadLength;

            }

        }

        /// <summary>
        /// Resolves a path by prefix: this object's nodes must match the first nodes of the
        /// request. Equal lengths return this object, a longer request goes to
        /// GetLocalObjectFromChild, and a shorter or mismatching one gives null. Example: with own
        /// Count 3, a Count 4 request sharing the first three nodes goes to the child lookup, which
        /// returns null in this class.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            
            CLocationID loclocationid = LocationID;
            if (loclocationid.Count <= locationid.Count)
            {
                bool thisobject = true;
                for (UInt16 i = 0; i < loclocationid.Count; ++i)
                    if (!loclocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        thisobject = false;
                        break;
                    }

                if (thisobject)
                {
                    if (locationid.Count > loclocationid.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject; on an exact match it copies values from
        /// obj through SetValues, and returns false when obj is not a CGatePresence or the path
        /// does not match.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID loclocationid = LocationID;
            if (loclocationid.Count <= locationid.Count)
            {
                bool thisobject = true;
                // object.Equals treats two null nodes as equal and one null node as unequal
                // instead of calling a method on null.
                for (UInt16 i = 0; i < loclocationid.Count; ++i)
                    if (!object.Equals(loclocationid.IDNode[i], locationid.IDNode[i]))
                    {
                        thisobject = false;
                        break;
                    }

                if (thisobject)
                {
                    if (locationid.Count > loclocationid.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CGatePresence)
                        {
                            SetValues((CGatePresence)obj);
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Returns the property named by propertyid when the path resolves to a CGatePresence,
        /// reading it from this instance; an unmatched path or unknown ID gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            object obj = GetLocalObject(locationid);
            if ((obj != null) && (obj is CGatePresence))
            {
                switch (propertyid)
                {
                    case 154:
                        value = ID;
                        break;
                    case 193:
                        value = PresenceValue;
                        break;
                    case 203:
                        value = FutureData;
                        break;
                    case 204:
                        value = FutureDataLength;
                        break;
                    default:
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// Returns true whenever the path resolves, even when propertyid is unknown or the setter
        /// clamped or ignored the value; Convert.ToUInt32 and Convert.ToByte throw on values they
        /// cannot convert, and that exception is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;

            object obj = GetLocalObject(locationid);
            if ((obj != null) && (obj is CGatePresence))
            {
                switch (propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 193:
                        PresenceValue = Convert.ToByte(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    default:
                        break;
                }

                success = true;
            }

            return success;
        }
        #endregion

        #region Protected and Private Methods
        protected bool IsValidID(uint id)
        {
            bool success = true;

            if (id < 0 || id > uint.MaxValue)
                success = false;
            else
            {
                if ((id % 1) != 0)
                {
                    if (id != uint.MaxValue)
                        success = false;
                }
            }

            return success;
        }
        protected bool IsValidPresenceValue(byte presencevalue)
        {
            bool success = true;

            if (presencevalue < 0 || presencevalue > 2)
                success = false;
            else
            {
                if ((presencevalue % 1) != 0)
                {
                    if (presencevalue != 2)
                        success = false;
                }
            }

            return success;
        }
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool success = true;

            // The limit is the current FutureDataLength, which is why that length is set before
            // FutureData during loads; a null array throws on Length.
            if (futuredata.Length > _GatePresence.FutureDataLength || futuredata.Length > 20971520)
                success = false;

            return success;
        }
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool success = true;

            if (futuredatalength < 0 || futuredatalength > 20971520)
                success = false;
            else
            {
                if ((futuredatalength % 1) != 0)
                {
                    if (futuredatalength != 20971520)
                        success = false;
                }
            }

            return success;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hooks for subclasses that own nested objects; in this class, requests for deeper paths
        /// find nothing.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there are subscribers and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Structs and Enums
        /// <summary>
        /// FutureData is an array reference, so the blob bytes are not stored inline in this
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SGatePresence
        {
            public uint ID; //uint32_t
            public byte PresenceValue; //uint8_t
            public byte[] FutureData; //uint8_t
            public uint FutureDataLength; //uint32_t
        }
        #endregion
    }
}
