/*
 * Keeps one linked object's identifier, an opaque byte block with its stated length, and the
 * location path that places the object in a tree. Each property setter clamps and validates its
 * value, writes it into the private _SGLink struct and raises PropertyChanged unless notifications
 * are suppressed. GetPayloadData and SetPayloadData write and read a C1Packet payload in the order
 * ID, block, length, location, so the two must change together. GetLocalObject, SetLocalObject,
 * GetValue and SetValue resolve a CLocationID path to this object and read or write its properties
 * by numeric property id.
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
    /// Setters drop any value that fails validation without an error or a notification, so a
    /// rejected assignment leaves the old value in place.
    /// </summary>
    public class CGLink : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing values for ID, FutureData and FutureDataLength; members assign through this
        /// field directly, so each write changes the stored struct in place.
        /// </summary>
        CGLink._SGLink _GLink;

        /// <summary>
        /// Path of nodes that locates this object; SetLocationNodes fills it, and GetLocalObject
        /// and SetLocalObject match request paths against it.
        /// </summary>
        CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent bulk
        /// load and sets it back to true afterwards, also when reading fails.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with no padding; FutureData is an array reference, so the block's
        /// bytes are not stored inline in the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct _SGLink
        {
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
        };

        /// <summary>
        /// Gives FutureData an empty array before SetDefaultValues runs, so the array is not null
        /// once construction ends, and the FutureData setter's check (array length not above
        /// FutureDataLength, here 0 against 0) accepts the empty default.
        /// </summary>
        public CGLink()
        {
            _GLink.FutureDataLength = 0;
            _GLink.FutureData = new byte[_GLink.FutureDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first so every field has a value, then copies glink through
        /// SetValues.
        /// </summary>
        public CGLink(CGLink glink):this()
        {
            SetValues(glink);
        }

        ~CGLink()
        {
        }

        /// <summary>
        /// Clamps into ID_Min to ID_Max, which spans the whole uint range, then stores the value
        /// only if IsValidID accepts it; with an increment of 1 every uint is accepted and "ID" is
        /// raised.
        /// </summary>
        public uint ID
        {
            get
            {
                return _GLink.ID;
            }
            set
            {
                uint temp = value;
                if (temp > ID_Max)
                    temp = ID_Max;
                if (temp < ID_Min)
                    temp = ID_Min;
                if (IsValidID(temp))
                {
                    _GLink.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Stores the given array itself, not a copy, and only when it is no longer than the
        /// current FutureDataLength; raise FutureDataLength first when assigning a longer block, as
        /// SetPayloadData does. A null array throws NullReferenceException from the check.
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _GLink.FutureData;
            }
            set
            {
                byte[] temp = value;
                if (IsValidFutureData(temp))
                {
                    _GLink.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Clamps to FutureData_Min and FutureData_Max (0 to 20971520), so 30000000 is stored as
        /// 20971520, then validates against the FutureDataLength_ limits, which hold the same
        /// values. Lowering it does not trim FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return _GLink.FutureDataLength;
            }
            set
            {
                uint temp = value;
                if (temp > FutureData_Max)
                    temp = FutureData_Max;
                if (temp < FutureData_Min)
                    temp = FutureData_Min;
                if (IsValidFutureDataLength(temp))
                {
                    _GLink.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Replaces the reference without validation and without raising PropertyChanged.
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
        /// Static metadata for ID: range, default, step and property id; IsValidID, the ID setter
        /// and SetDefaultValues read these values.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967295;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return @"ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// 154 is the property id that GetValue and SetValue switch on to select ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// Upper bound used by the FutureDataLength setter's clamp and by IsValidFutureData on the
        /// array length.
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// SetDefaultValues uses this as the length of the default FutureData array.
        /// </summary>
        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureData_Description
        {
            get
            {
                return @"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        /// <summary>
        /// 203 selects FutureData in GetValue and SetValue.
        /// </summary>
        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }

        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureDataLength_Description
        {
            get
            {
                return @"FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        /// <summary>
        /// 204 selects FutureDataLength in GetValue and SetValue.
        /// </summary>
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }

        /// <summary>
        /// Order matters: the empty array passes the FutureData setter's check against any current
        /// length, and FutureDataLength is lowered to 0 only afterwards. LocationID is reset in
        /// place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            FutureData = new byte[FutureData_Default];
            FutureDataLength = FutureDataLength_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// ID and FutureDataLength pass through their setters and so raise PropertyChanged.
        /// </summary>
        public void SetValues(CGLink glink)
        {
            ID = glink.ID;
            // Writes the backing field directly, skipping the setter's check against this object's
            // current FutureDataLength, which may still be smaller than the source's block; the
            // bytes are copied into a new array so the two objects do not share it.
            _GLink.FutureData = new byte[glink.FutureData.Length];
            glink.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = glink.FutureDataLength;
            LocationID = new CLocationID(glink.LocationID);
        }

        /// <summary>
        /// Checks if two objects are the same
        /// </summary>
        /// <param name="other">A object to compare against</param>
        /// <returns>True if objects are the same</returns>
        public override bool Equals(Object other)
        {
            // FutureData's bytes are not compared, so two objects with the same ID,
            // FutureDataLength and equal LocationID count as equal even when their blocks differ.
            return ((other is CGLink)
                && (_GLink.ID == ((CGLink)other)._GLink.ID)
                && (_GLink.FutureDataLength == ((CGLink)other)._GLink.FutureDataLength)
                && (_LocationID.Equals(((CGLink)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when any one of the three checks passes, not only when all of them do.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_GLink.ID)
                || IsValidFutureData(_GLink.FutureData)
                || IsValidFutureDataLength(_GLink.FutureDataLength)
                );
        }

        /// <summary>
        /// Gets the data of the whole object into a packet.
        /// </summary>
        /// <returns>True if the data was written correctly.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Writes ID as 4 bytes in BitConverter's machine byte order, the FutureData block
            // wrapped as a BinaryBlob payload, FutureDataLength as 4 bytes, then the LocationID
            // payload. Any exception makes the method return false with payload only partly built.
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.GLink, 7);
            try
            {
                C1Packet.SPayload _FutureDataPayload;
                C1Packet.InitPayload(out _FutureDataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                _FutureDataPayload.Payload = _GLink.FutureData;
                C1Packet.CalculatePayloadLength(ref _FutureDataPayload);
                C1Packet.SPayload _LocationIDPayload;
                _LocationID.GetPayloadData(out _LocationIDPayload);
                uint _Offset = 0;
                // Adds the two fixed 4-byte fields to each nested payload's header PayloadLength;
                // the offset below advances by the same amounts, so writes land inside the buffer.
                // Example: nested lengths of 18 and 30 give 4 + 18 + 4 + 30 = 56 bytes.
                uint _PayloadSize = sizeof(uint) + _FutureDataPayload.Header.PayloadLength + sizeof(uint) + _LocationIDPayload.Header.PayloadLength;
                payload.Payload = new byte[_PayloadSize];
                BitConverter.GetBytes(_GLink.ID).CopyTo(payload.Payload, _Offset);
                _Offset += sizeof(uint);
                C1Packet.PayloadToByteArray(_FutureDataPayload).CopyTo(payload.Payload, _Offset);
                _Offset += _FutureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_GLink.FutureDataLength).CopyTo(payload.Payload, _Offset);
                _Offset += sizeof(uint);
                C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(payload.Payload, _Offset);
                _Offset += _LocationIDPayload.Header.PayloadLength;
                // Fills in the outer payload's length only after every byte is in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

         /// <summary>
        /// Sets the data of the whole object from a packet payload.
        /// </summary>
        /// <param name="payload">Payload from which to get the data.</param>
        /// <returns>true if data was read all correctly</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Reads fields in the order GetPayloadData writes them; ByteArrayToPayload moves
            // _Offset past each nested payload through its ref parameter. A payload of another
            // type returns false with nothing changed.
            bool success = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.GLink)
            {
                try
                {
                    // With sendNotifications false, each setter below stays silent, and a single
                    // "GLink" notification is raised at the end instead.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint _Offset = 0;
                    // When isCopy is true, the stored ID and LocationID are kept; the offset still
                    // moves past the ID on the wire so later fields line up.
                    if (!isCopy)
                    ID = BitConverter.ToUInt32(payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    C1Packet.SPayload _FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _Offset);
                    // FutureDataLength is first raised to the block's actual size so the
                    // FutureData setter, which rejects arrays longer than FutureDataLength,
                    // accepts the block; the length read from the wire then overwrites it.
                    // Example: a 12-byte block with 12 on the wire ends with both at 12.
                    FutureDataLength = (uint)_FutureDataPayload.Payload.Length;
                    FutureData = _FutureDataPayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)_Offset);
                    _Offset += sizeof(uint);
                    C1Packet.SPayload _LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _Offset);
                    if (!isCopy)
                    LocationID.SetPayloadData(_LocationIDPayload, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GLink");
                    }
                }
                catch
                {
                    // Notifications are turned back on even when reading fails; fields set before
                    // the failure keep their new values.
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
        /// Appends a node for this object (its ID and the GLink type) to the parent's nodes and
        /// makes the result the new LocationID. Example: 2 parent nodes give a 3-node path with
        /// Count 3. Count is stored as a byte, so 256 nodes or more wrap around. TotalSize is taken
        /// from serialising LocationID after the new nodes are set. With addNode false nothing
        /// changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode _Node = new CIDNode();
                _Node.ObjectID = ID;
                _Node.Type = (ushort)Constants.EDataType.GLink;
                CIDNode[] _Nodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    _Nodes[i] = nodes[i];
                }
                _Nodes[_Nodes.Length - 1] = _Node;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)(_Nodes.Length);
                LocationID.IDNode = _Nodes;
                C1Packet.SPayload _LocationIDPayload;
                LocationID.GetPayloadData(out _LocationIDPayload);
                LocationID.TotalSize = _LocationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns this object when locationid equals its own path, hands off to
        /// GetLocalObjectFromChild when locationid extends its path, and returns null when
        /// locationid is shorter or any leading node differs. Example: with its own path [A,B],
        /// [A,B] gives this, [A,B,C] goes to the child lookup, and [A] or [A,X] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID ThisLocationID = LocationID;

            if ((ThisLocationID.Count <= locationid.Count))
            {
                bool locationMatch = true;
                for (ushort i = 0; (i < ThisLocationID.Count); i++)
                {
                    if (!(ThisLocationID.IDNode[i]).Equals(locationid.IDNode[i]))
                    {
                        locationMatch = false;
                        break;
                    }
                }

                if (locationMatch)
                {
                    if (locationid.Count > ThisLocationID.Count)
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
        /// Uses the same prefix matching as GetLocalObject, but compares nodes with != instead of
        /// Equals. On an exact match, obj must be a CGLink, whose values are copied in by
        /// SetValues; any other type returns false. Longer paths go to SetLocalObjectToChild.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID _ThisLocationID = LocationID;
            if ((_ThisLocationID.Count <= locationid.Count))
            {
                bool _LocationMatch = true;
                for (ushort _Index = 0; (_Index < _ThisLocationID.Count); _Index++)
                {
                    if ((_ThisLocationID.IDNode[_Index] != locationid.IDNode[_Index]))
                    {
                        _LocationMatch = false;
                        break;
                    }
                }

                if (_LocationMatch)
                {
                    if ((locationid.Count > _ThisLocationID.Count))
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else if ((obj is CGLink))
                    {
                        SetValues(((CGLink)(obj)));
                        success = true;
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Once locationid resolves to a CGLink, returns the property chosen by propertyid (154,
        /// 203 or 204); an unknown id or an unresolved path gives null. The values are this
        /// object's own properties, and FutureData is the stored array, not a copy.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object obj = null;
            object _Obj = GetLocalObject(locationid);
            if (((_Obj != null)
                        && (_Obj is CGLink)))
            {
                switch (propertyid)
                {
                    case (154):
                        obj = ID;
                        break;
                    case (203):
                        obj = FutureData;
                        break;
                    case (204):
                        obj = FutureDataLength;
                        break;
                }
            }

            return obj;
        }

        /// <summary>
        /// Converts value with Convert.ToUInt32 for the two numeric properties and casts it to
        /// byte[] for FutureData; a value that cannot be converted throws. A return of true only
        /// means the path resolved: an unknown propertyid, or a value the setter rejects, still
        /// returns true.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            object _Obj = GetLocalObject(locationid);
            if (((_Obj != null)
                        && (_Obj is CGLink)))
            {
                switch (propertyid)
                {
                    case (154):
                        ID = Convert.ToUInt32(value);
                        break;
                    case (203):
                        FutureData = ((byte[])(value));
                        break;
                    case (204):
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                }
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Checks if id is within range.
        /// </summary>
        /// <param name="id">Proposed value for ID.</param>
        /// <returns>True if id is valid.</returns>
        protected bool IsValidID(uint id)
        {
            // With ID_Min 0, ID_Max 4294967295 and ID_Increment 1, every uint passes; the
            // increment test exempts the maximum itself.
            bool success = true;

            if (((id < ID_Min) || (id > ID_Max)))
            {
                success = false;
            }
            else if (((id % ID_Increment) != 0)
                        && (id != ID_Max))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if futuredata is within range.
        /// </summary>
        /// <param name="futuredata">Proposed value for FutureData.</param>
        /// <returns>True if futuredata is valid.</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            // Measures the array against the stored FutureDataLength, so the result depends on the
            // order in which the two are set.
            bool success = true;

            if (((futuredata.Length > _GLink.FutureDataLength)
                        || (futuredata.Length > FutureData_Max)))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks if futuredatalength is within range.
        /// </summary>
        /// <param name="futuredatalength">Proposed value for FutureDataLength.</param>
        /// <returns>True if futuredatalength is valid.</returns>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            // Limits are 0 to 20971520 with step 1, and the setter's clamp already keeps values
            // inside them.
            bool success = true;

            if (((futuredatalength < FutureDataLength_Min) || (futuredatalength > FutureDataLength_Max)))
            {
                success = false;
            }
            else if (((futuredatalength % FutureDataLength_Increment) != 0)
                        && (futuredatalength != FutureDataLength_Max))
            {
                success = false;
            }

            return success;
        }

    /// <summary>
    /// Compares only the location path and ignores ID and FutureData.
    /// </summary>
    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    }

        /// <summary>
        /// Hook for subclasses that have children; here it returns null, so GetLocalObject finds
        /// nothing deeper than this object.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        
        /// <summary>
        /// Hook for writes into children; here it returns false.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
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
