using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Identifier list object. It holds an ID, opaque FutureData bytes with their declared length,
    /// and its own location in the object tree. Property setters clamp and validate their input,
    /// and a rejected value is dropped silently with no change event.
    /// </summary>
    public class CIDList : IRRoomRObj, INotifyPropertyChanged
    {
        /* DECLARATIONS */

        /// <summary>
        /// Defines the C# structure representation of this packet/object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SIDList
        {
            public UInt32 ID;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
        };


        private SIDList _IDList;                                            /* The underlying structure that will hold the values for the properties. */
        private CLocationID _LocationID = null;                             /* Contains static information about our location to avoid lookups in the database if the client needs to download objects into their database. */

        private bool _SendNotification = true;

        /* CONSTRUCTORS/DESTRUCTOR */

        /// <summary>
        /// Constructor for an CIDList object. 
        /// </summary>
        public CIDList()
        {
            // FutureData starts as an empty array rather than null, so code that reads
            // FutureData.Length works before any value has been assigned.
            _IDList.FutureDataLength = (UInt32)0;
            _IDList.FutureData = new byte[_IDList.FutureDataLength];

            // The location must exist before SetDefaultValues runs, because that method resets it
            // through LocationID.
            _LocationID = new CLocationID();

            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor for an CIDList object. 
        /// </summary>
        /// <param name="idlist">An CIDList object that you would like to copy.</param>
        public CIDList(CIDList idlist)
            : this()
        {
            // The defaults from this() are applied first, then every field is overwritten from the
            // source object.
            SetValues(idlist);
        }

        /// <summary>
        /// Destructor for the CIDList object.
        /// </summary>
        ~CIDList()
        {
        }


        /* PROPERTIES */

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            set
            {
                UInt32 temp = value;

                if (temp > UInt32.MaxValue)
                {
                    temp = UInt32.MaxValue;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                // A value that fails validation is dropped: the stored ID keeps its old value and
                // no change event is raised.
                if (IsValidID(temp))
                {
                    _IDList.ID = temp;

                    OnPropertyChanged("ID");
                }
            }
            get
            {
                return _IDList.ID;
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            set
            {
                byte[] temp = value;

                // The array is stored by reference, not copied. It is accepted only if its length
                // is within the current FutureDataLength, so FutureDataLength has to be set first.
                // Example: while FutureDataLength is 0, any non-empty array is rejected without
                // notice.
                if (IsValidFutureData(temp))
                {
                    _IDList.FutureData = temp;

                    OnPropertyChanged("FutureData");
                }
            }
            get
            {
                return _IDList.FutureData;
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            set
            {
                UInt32 temp = value;

                // Values above 20971520 (20 × 1024 × 1024) are clamped rather than rejected, so
                // 30000000 is stored as 20971520.
                if (temp > 20971520)
                {
                    temp = 20971520;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidFutureDataLength(temp))
                {
                    _IDList.FutureDataLength = temp;

                    OnPropertyChanged("FutureDataLength");
                }
            }
            get
            {
                return _IDList.FutureDataLength;
            }
        }

        /// <summary>
        /// This is a plain reference property with no validation and no change event. It must not
        /// be null, because SetDefaultValues, Equals and GetPayloadData all dereference it.
        /// </summary>
        public CLocationID LocationID
        {
            set { _LocationID = value; }
            get { return _LocationID; }
        }

        /*** Property Meta-Data ***/

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 ID_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 ID_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte ID_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            // This value must match the case label used in GetValue and SetValue.
            get { return (UInt32)154; }
        }

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get { return 20971520; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 FutureData_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 FutureData_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 FutureData_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte FutureData_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 FutureData_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            // This value must match the case label used in GetValue and SetValue.
            get { return (UInt32)203; }
        }

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 FutureDataLength_Max
        {
            get { return 20971520; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 FutureDataLength_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 FutureDataLength_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 FutureDataLength_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            // This value must match the case label used in GetValue and SetValue.
            get { return (UInt32)204; }
        }

        /* METHODS */

        /// <summary>
        /// This method sets the CIDList's value back to its default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The empty array passes the FutureData length check whatever FutureDataLength still
            // holds, so the length can be reset after it.
            ID = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            // This resets the existing location in place and keeps the same instance.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Sets this objects values to the values of another object.
        /// </summary>
        /// <param name="idlist">The object from which to copy the values.</param>
        public void SetValues(CIDList idlist)
        {
            ID = idlist.ID;
            // The array is written straight to the field to bypass the FutureData setter. That
            // setter would reject a non-empty array while this object's FutureDataLength still
            // holds the old value. The bytes are then copied into the new array, so the two
            // objects never share it.
            _IDList.FutureData = new byte[idlist.FutureData.Length];
            idlist.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = idlist.FutureDataLength;
            // A new CLocationID is built from the source, so the two objects do not share a
            // location instance.
            LocationID = new CLocationID(idlist.LocationID);
        }

        /// <summary>
        /// This operator is used to see if we are equal to a certain object.
        /// </summary>
        /// <param name="other">The object we would like to compare ourselves to.</param>
        /// <returns>Our equality to the other object.</returns>
        public override bool Equals(object other)
        {
            // The FutureData bytes are not compared, only the declared FutureDataLength. Two lists
            // that differ only in those bytes therefore compare equal.
            return other is CIDList &&
                   _IDList.ID == ((CIDList)other)._IDList.ID &&
                   _IDList.FutureDataLength == ((CIDList)other)._IDList.FutureDataLength && 
                   _LocationID.Equals(((CIDList)other)._LocationID);
        }

        /// <summary>
        /// This operator is used as an efficient way to store data in data structures.
        /// </summary>
        /// <returns>A hash value that represents this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method allows you to see if this packet/object/envelope has valid values.
        /// </summary>
        /// <returns>Whether or not this packet/object/envelope has valid default= values.</returns>
        public virtual bool IsValid()
        {
            return IsValidID(_IDList.ID) || 
                   IsValidFutureData(_IDList.FutureData) || 
                   IsValidFutureDataLength(_IDList.FutureDataLength);
        }

        /// <summary>
        /// This method is used to get a payload of this object.
        /// </summary>
        /// <param name="payload">The payload that will contain the data of this object.</param>
        /// <returns>Whether the payload was filled or not.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // The outer payload is version 7, the FutureData sub-payload below version 1.
            C1Packet.InitPayload(out payload, 
                                 (ushort)Constants.EDataType.IDList,
                                 7);

            try
            {
                C1Packet.SPayload FutureData1_sub;
                C1Packet.InitPayload(out FutureData1_sub, 
                                     (ushort)Constants.EDataType.BinaryBlob, 
                                     1);
                FutureData1_sub.Payload = _IDList.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData1_sub);
                var LocationID2_sub = new C1Packet.SPayload();
                // The location is serialized as its own nested payload and placed after
                // FutureDataLength.
                _LocationID.GetPayloadData(out LocationID2_sub);

                UInt32 iPos = 0;

                // The body size is ID (4) + serialized FutureData sub-payload + FutureDataLength
                // (4) + serialized location. Example: a 10-byte sub-payload and a 30-byte location
                // give 48 bytes.
                UInt32 length = (UInt32)(
                            4 + // You need to add in the physical length of ID
                    FutureData1_sub.Header.PayloadLength +
                            4 + // You need to add in thephysical length of FutureDataLength
                    LocationID2_sub.Header.PayloadLength);

                // The body layout is ID, FutureData sub-payload, FutureDataLength, location.
                // SetPayloadData reads fields in exactly this order, so the two methods must
                // change together.
                payload.Payload = new byte[length];

                // Now we can proceed with assignment off properties to the payload.
                BitConverter.GetBytes(_IDList.ID).CopyTo(payload.Payload, iPos);
                // sizeof(Int32) is 4, the same size as the UInt32 just written. BitConverter
                // writes in the machine's byte order.
                iPos += sizeof(Int32);

                C1Packet.PayloadToByteArray(FutureData1_sub).CopyTo(payload.Payload, iPos);
                // The offset advances by the same PayloadLength used in the size sum above. The
                // two must agree, or later fields land at the wrong offsets or CopyTo throws.
                iPos += FutureData1_sub.Header.PayloadLength;

                BitConverter.GetBytes(_IDList.FutureDataLength).CopyTo(payload.Payload, iPos);
                iPos += sizeof(UInt32);

                C1Packet.PayloadToByteArray(LocationID2_sub).CopyTo(payload.Payload, iPos);
                iPos += LocationID2_sub.Header.PayloadLength;


                // This runs last so the header length reflects the completed body.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is reported only through the false return, and payload may then be
                // partly filled.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method is used to set an object's properties using the data contained within a payload.
        /// </summary>
        /// <param name="payload">The payload that will contain the data of this object.</param>
        /// <param name="isCopy">Whether the object is a copy of not.</param>
        /// <returns>Whether the object was set using the payload successfully or not.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // The method returns false if the type byte does not identify an ID list, or if
            // reading throws. BitConverter throws, for example, when the body is too short for the
            // value being read.
            var ret = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.IDList)
            {

                try
                {
                    // With notifications off, per-property events are suppressed and a single
                    // "IDList" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    //For each property we need to extract the data at the current position.
                    UInt32 iPos = 0;
                    // For a copy the current ID is kept, but the offset still advances past it so
                    // the following fields stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iPos);
                    }
                    iPos += sizeof(UInt32);

                    var FutureData1_sub = C1Packet.ByteArrayToPayload(payload.Payload, ref iPos);
                    // The length is set from the received array first, because the FutureData
                    // setter rejects arrays longer than the current FutureDataLength. Example:
                    // with a length of 0, a 12-byte array would be dropped.
                    FutureDataLength = (UInt32)FutureData1_sub.Payload.Length;
                    FutureData = FutureData1_sub.Payload;

                    // The length field sent in the payload then replaces the array length that was
                    // set just above.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)iPos);
                    iPos += sizeof(UInt32);
                    var LocationID2_sub = C1Packet.ByteArrayToPayload(payload.Payload, ref iPos);
                    // The location is always parsed so the read position stays consistent, but it
                    // is applied only when this is not a copy.
                    if (!isCopy)
                    {
                        _LocationID.SetPayloadData(LocationID2_sub, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Per-property events were suppressed above, so listeners receive one
                        // summary event named "IDList".
                        OnPropertyChanged("IDList");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Builds this list's location from its parent's path. It copies the given nodes and
        /// appends a node carrying this list's ID and type code. The caller's array is left
        /// unchanged, and nothing happens when addNode is false.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                var idNode = new CIDNode();
                idNode.ObjectID = ID;
                // The node type is the same type code this class writes as its payload type.
                idNode.Type = (ushort)Constants.EDataType.IDList;

                var newNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; ++i)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = idNode;

                LocationID.VersionNumber = 1;
                // Example: a parent path of 2 nodes gives a Count of 3.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload payloadToModify;
                // The location is serialized only after the nodes are set, so TotalSize reflects
                // the new path.
                LocationID.GetPayloadData(out payloadToModify);
                LocationID.TotalSize = payloadToModify.Header.PayloadLength;
            }
        }

        /// <summary>
        /// This method is used to see if the object specified by the tree location within this object.
        /// </summary>
        /// <param name="locationid">The ID of the object that we would would like the payload of.</param>
        /// <returns>The object that represents the specified object.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Resolves a tree location against this object. This object's own path must be a
            // prefix of the requested one. An equal path returns this object, a longer one goes to
            // GetLocalObjectFromChild, and anything else returns null. Example: with our path [A,
            // B], a request for [A, B, C] goes to the child lookup and [A, C] returns null.
            object obj = null;
            var myLocationID = LocationID;

            if (myLocationID.Count <= locationid.Count)
            {
                var equals = true;
                for (ushort index = 0; index < myLocationID.Count; ++index)
                {
                    // Nodes are compared with CIDNode.Equals, which checks ObjectID, Type and
                    // FutureDataLength.
                    if (!myLocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.Count > myLocationID.Count)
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
        /// This method is used to see if the object specified by the tree location within this object.
        /// </summary>
        /// <param name="locationid">The ID of the object that we would would like the payload of.</param>
        /// <returns>Whether the object was set in the tree.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)//http://msdn.microsoft.com/en-us/library/s4ys34ea(v=VS.80).aspx
        {
            // Applies the same prefix rule as GetLocalObject. On an exact match, obj replaces this
            // object's values if it is a CIDList; any other type returns false.
            var ret = false;
            var myLocationID = LocationID;

            if (myLocationID.Count <= locationid.Count)
            {
                var equals = true;
                for (ushort index = 0; index < myLocationID.Count; ++index)
                {
                    if (!(myLocationID.IDNode[index] == locationid.IDNode[index]))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.Count > myLocationID.Count)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CIDList)
                        {
                            SetValues((CIDList)obj);
                            ret = true;
                        }
                    }
                }
            }

            return ret;
        }


        /// <summary>
        /// A method to use to get the value of a property.
        /// </summary>
        /// <param name="locationid">The location ID of the object you we would like to get the value from.</param>
        /// <param name="propertyid">The property ID of the property in which you are interested.</param>
        /// <returns></returns>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)//http://msdn.microsoft.com/en-us/library/s4ys34ea(v=VS.80).aspx
        {
            object ret = null;
            // In this class GetLocalObjectFromChild always returns null, so obj is either this
            // object or null, and values are read from this object.
            object obj = GetLocalObject(locationid);

            if ((obj != null) && (obj is CIDList))
            {
                // The case labels are the ID_PropertyID, FutureData_PropertyID and
                // FutureDataLength_PropertyID values. An unknown property ID returns null.
                switch (propertyid)
                {
                    case 154:
                        ret = ID;
                        break;

                    case 203:
                        ret = FutureData;
                        break;

                    case 204:
                        ret = FutureDataLength;
                        break;
                }
            }

            return ret;
        }


        /// <summary>
        /// A method to use to set the value of a property.
        /// </summary>
        /// <param name="locationid">The location ID of the object you we would like to set the value from.</param>
        /// <param name="propertyid">The property ID of the property in which you are interested.</param>
        /// <returns></returns>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)//http://msdn.microsoft.com/en-us/library/s4ys34ea(v=VS.80).aspx
        {
            bool ret = false;
            object obj = GetLocalObject(locationid);

            // The method returns true once the location resolves, even when propertyid matches no
            // case or the setter drops the value.
            if ((obj != null) && (obj is CIDList))
            {
                switch (propertyid)
                {
                    case 154:
                        // Convert.ToUInt32 throws for values outside the UInt32 range, such as
                        // negatives, and that exception is not caught here.
                        ID = Convert.ToUInt32(value);
                        break;

                    case 203:
                        // The cast throws InvalidCastException for a non-null value that is not a
                        // byte array.
                        FutureData = (byte[])value;
                        break;

                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                }

                ret = true;
            }

            return ret;
        }

        /* HELPERS */

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="id">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;

            if (id < 0 ||
                id > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (((id % 1) != 0) &&
                     (id != UInt32.MaxValue))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="futuredata">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool ret = true;

            // Arrays longer than the current FutureDataLength are also rejected. This ties the
            // order of assignments: the length must be set before a longer array.
            if (futuredata.Length > _IDList.FutureDataLength ||
                futuredata.Length > 20971520)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="futuredatalength">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool ret = true;

            if (futuredatalength < 0 ||
                futuredatalength > 20971520)
            {
                ret = false;
            }
            else if (((futuredatalength % 1) != 0) &&
                     (futuredatalength != 20971520))
            {
                ret = false;
            }

            return ret;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// This base list has no children. Subclasses override this to resolve paths deeper than
        /// their own.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// This is the write counterpart of GetLocalObjectFromChild. The base version resolves
        /// nothing and returns false.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        /* EVENTS */

        /// <summary>
        /// This is an event for when a value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An event is raised only when a handler is subscribed and SetPayloadData has not
        /// suspended notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
