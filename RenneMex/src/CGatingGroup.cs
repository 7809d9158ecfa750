/*
 * Holds one gating group's settings (name, ID, opaque future data with its length, device resource
 * pool, subroom, index 0–7 and a location path) and converts them to and from a type-81 payload in
 * a fixed field order. Every property setter runs a validity check and silently ignores rejected
 * values, and raises a change event unless notifications are suppressed. Location paths route
 * lookups: GetLocalObject and SetLocalObject compare a requested path against this object's path,
 * and GetValue and SetValue then read or write one field chosen by numeric property ID. Because
 * the FutureData check compares against the stored FutureDataLength, the length must be set before
 * the array wherever both change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Name : Gating Group object
    /// Description : Tracks Credential Reader pairs or Controller Pins
    /// Detailed Description : This object represents the groups controlled by battery board, this could be Credential Readers, switches or Pins(battery or other controllers)
    /// </summary>
    public class CGatingGroup : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property except LocationID, with sequential layout packed to
        /// one byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGatingGroup
        {
            public String Name;
            public UInt32 ID;
            /// <summary>
            /// Opaque bytes kept alongside FutureDataLength; the setter accepts an array only if it
            /// is no longer than the length already stored.
            /// </summary>
            public Byte[] FutureData;
            public UInt32 FutureDataLength;
            public UInt32 DevResPoolID;
            public UInt32 SubroomID;
            public Byte Index;
        }

        private SGatingGroup _GatingGroup;
        /// <summary>
        /// Created at construction, so LocationID is never null unless a caller assigns null.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        public CGatingGroup()
        {
            // Fields are given non-null values here before SetDefaultValues runs the validating
            // setters.
            _GatingGroup.Name = String.Empty;
            _GatingGroup.FutureDataLength = 0;
            _GatingGroup.FutureData = new Byte[_GatingGroup.FutureDataLength];
            
            // SetDefaultValues sets Name to "" through the setter, so the Name assignment above is
            // always replaced.
            SetDefaultValues();
        }

        public CGatingGroup(CGatingGroup gatinggroup) : this()
        {
            // Defaults are applied first by this(), then every field is overwritten from the
            // source; a null source throws on its first property read.
            SetValues(gatinggroup);
        }

        ~CGatingGroup()
        {
        }

        /// <summary>
        /// Name
        /// </summary>
        public String Name
        {
            get
            {
                return _GatingGroup.Name;
            }
            // An invalid value is dropped with no exception and no event; for example, a
            // 300-character name leaves the old name in place.
            set
            {
                String _value = value;
                if (IsValidName(_value))
                {
                    _GatingGroup.Name = _value;
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Name Constants
        /// </summary>
        public static UInt32 Name_Max { get { return 256; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static UInt32 Name_Default { get { return 1; } }
        public static UInt32 Name_Increment { get { return 1; } }
        public static Byte Name_Precision { get { return 1; } }
        public static Boolean Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static String Name_Description { get { return @"Name is the user defined name that will be given to an object."; } }
        public static UInt32 Name_PropertyID { get { return 0; } }
        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _GatingGroup.ID;
            }
            set
            {
                UInt32 _value = value;
                if (_value > UInt32.MaxValue)
                {
                    _value = UInt32.MaxValue;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                // Only values that pass IsValidID are stored and announced.
                if (IsValidID(_value))
                {
                    _GatingGroup.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// ID Constants
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 154 is the key GetValue and SetValue use for ID.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 154; } }
        /// <summary>
        /// FutureData
        /// </summary>
        public Byte[] FutureData
        {
            get
            {
                return _GatingGroup.FutureData;
            }
            // Accepted only when the array length is within the current FutureDataLength, so raise
            // the length first; with a stored length of 0, assigning a 10-byte array is ignored.
            set
            {
                Byte[] _value = value;
                if (IsValidFutureData(_value))
                {
                    _GatingGroup.FutureData = _value;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// FutureData Constants
        /// </summary>
        public static UInt32 FutureData_Max { get { return 20971520; } }
        public static UInt32 FutureData_Min { get { return 0; } }
        public static UInt32 FutureData_Default { get { return 0; } }
        public static UInt32 FutureData_Increment { get { return 1; } }
        public static Byte FutureData_Precision { get { return 1; } }
        public static Boolean FutureData_ReadOnly { get { return false; } }
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        public static String FutureData_Description { get { return @"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static UInt32 FutureData_PropertyID { get { return 203; } }
        /// <summary>
        /// FutureDataLength
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _GatingGroup.FutureDataLength;
            }
            set
            {
                UInt32 _value = value;
                // Values above the cap are clamped, not rejected: 30000000 is stored as 20971520.
                if (_value > 20971520)
                {
                    _value = 20971520;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                // Lowering the length does not trim an array that is already stored.
                if (IsValidFutureDataLength(_value))
                {
                    _GatingGroup.FutureDataLength = _value;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        /// <summary>
        /// FutureDataLength Constants
        /// </summary>
        public static UInt32 FutureDataLength_Max { get { return 20971520; } }
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        public static Byte FutureDataLength_Precision { get { return 1; } }
        public static Boolean FutureDataLength_ReadOnly { get { return false; } }
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        public static String FutureDataLength_Description { get { return @"FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }

        /// <summary>
        /// DevResPoolID
        /// </summary>
        public UInt32 DevResPoolID
        {
            get
            {
                return _GatingGroup.DevResPoolID;
            }
            set
            {
                UInt32 _value = value;
                if (_value > UInt32.MaxValue)
                {
                    _value = UInt32.MaxValue;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                // Only values that pass IsValidDevResPoolID are stored and announced.
                if (IsValidDevResPoolID(_value))
                {
                    _GatingGroup.DevResPoolID = _value;
                    OnPropertyChanged("DevResPoolID");
                }
            }
        }
        /// <summary>
        /// DevResPoolID Constants
        /// </summary>
        public static UInt32 DevResPoolID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 DevResPoolID_Min { get { return 0; } }
        public static UInt32 DevResPoolID_Default { get { return 0; } }
        public static UInt32 DevResPoolID_Increment { get { return 1; } }
        public static Byte DevResPoolID_Precision { get { return 1; } }
        public static Boolean DevResPoolID_ReadOnly { get { return false; } }
        public static UInt32 DevResPoolID_ArrayCount { get { return 0; } }
        public static String DevResPoolID_Description { get { return @"Device Resource Pool ID"; } }
        /// <summary>
        /// 65805 is the key GetValue and SetValue use for DevResPoolID.
        /// </summary>
        public static UInt32 DevResPoolID_PropertyID { get { return 65805; } }
        /// <summary>
        /// SubroomID
        /// </summary>
        public UInt32 SubroomID
        {
            get
            {
                return _GatingGroup.SubroomID;
            }
            set
            {
                UInt32 _value = value;
                if (_value > UInt32.MaxValue)
                {
                    _value = UInt32.MaxValue;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                // Only values that pass IsValidSubroomID are stored and announced.
                if (IsValidSubroomID(_value))
                {
                    _GatingGroup.SubroomID = _value;
                    OnPropertyChanged("SubroomID");
                }
            }
        }
        /// <summary>
        /// SubroomID Constants
        /// </summary>
        public static UInt32 SubroomID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 SubroomID_Min { get { return 0; } }
        public static UInt32 SubroomID_Default { get { return 0; } }
        public static UInt32 SubroomID_Increment { get { return 1; } }
        public static Byte SubroomID_Precision { get { return 1; } }
        public static Boolean SubroomID_ReadOnly { get { return false; } }
        public static UInt32 SubroomID_ArrayCount { get { return 0; } }
        public static String SubroomID_Description { get { return @"ID of the subroom"; } }
        /// <summary>
        /// 65806 is the key GetValue and SetValue use for SubroomID.
        /// </summary>
        public static UInt32 SubroomID_PropertyID { get { return 65806; } }
        /// <summary>
        /// Index
        /// </summary>
        public Byte Index
        {
            get
            {
                return _GatingGroup.Index;
            }
            set
            {
                Byte _value = value;
                // Out-of-range indexes are clamped rather than rejected: setting 12 stores 7.
                if (_value > 7)
                {
                    _value = 7;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                if (IsValidIndex(_value))
                {
                    _GatingGroup.Index = _value;
                    OnPropertyChanged("Index");
                }
            }
        }
        /// <summary>
        /// Index Constants
        /// </summary>
        public static Byte Index_Max { get { return 7; } }
        public static Byte Index_Min { get { return 0; } }
        public static Byte Index_Default { get { return 0; } }
        public static Byte Index_Increment { get { return 1; } }
        public static Byte Index_Precision { get { return 1; } }
        public static Boolean Index_ReadOnly { get { return false; } }
        public static UInt32 Index_ArrayCount { get { return 0; } }
        public static String Index_Description { get { return @"Index of the Gating Group object (0 - 7)"; } }
        /// <summary>
        /// 66219 is the key GetValue and SetValue use for Index.
        /// </summary>
        public static UInt32 Index_PropertyID { get { return 66219; } }
        /// <summary>
        /// LocationID
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Stores the given reference as is, with no validation and no change event.
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Resets every field through its setter, so events fire for each one unless notifications
        /// are suppressed.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = @"";
            ID = 0;
            // An empty array passes the FutureData check because its length 0 does not exceed any
            // stored length.
            FutureData = new Byte[0];
            FutureDataLength = 0;
            DevResPoolID = 0;
            SubroomID = 0;
            Index = 0;
            
            // Resets the existing LocationID in place rather than replacing it.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field from another gating group; ID is copied before anything that might
        /// need it, and every value except FutureData goes through its validating setter.
        /// </summary>
        public void SetValues(CGatingGroup gatinggroup)
        {
            Name = gatinggroup.Name;
            ID = gatinggroup.ID;
            // Writes the backing field directly because the FutureData setter would compare the
            // incoming array with this object's old FutureDataLength, which is not copied until
            // the next step.
            _GatingGroup.FutureData = new Byte[gatinggroup.FutureData.Length];
            // Fills the new array through the getter, which now returns the array allocated on the
            // previous line.
            gatinggroup.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = gatinggroup.FutureDataLength;
            DevResPoolID = gatinggroup.DevResPoolID;
            SubroomID = gatinggroup.SubroomID;
            Index = gatinggroup.Index;
            
            // Passes the source's LocationID to the CLocationID constructor rather than sharing
            // the source's reference.
            LocationID = new CLocationID(gatinggroup.LocationID);
        }

        /// <summary>
        /// FutureData bytes are not compared, only the recorded FutureDataLength; the LocationID
        /// comparison relies on CLocationID.Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CGatingGroup
            && this._GatingGroup.Name == ((CGatingGroup)other)._GatingGroup.Name
            && this._GatingGroup.ID == ((CGatingGroup)other)._GatingGroup.ID
            && this._GatingGroup.FutureDataLength == ((CGatingGroup)other)._GatingGroup.FutureDataLength
            && this._GatingGroup.DevResPoolID == ((CGatingGroup)other)._GatingGroup.DevResPoolID
            && this._GatingGroup.SubroomID == ((CGatingGroup)other)._GatingGroup.SubroomID
            && this._GatingGroup.Index == ((CGatingGroup)other)._GatingGroup.Index
            && this._LocationID.Equals(((CGatingGroup)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode(); // Base hash on reference
        }

        /// <summary>
        /// An empty name falls back to object.ToString, which yields the type name.
        /// </summary>
        public override string ToString()
        {
            String name = Name;
            if (name == String.Empty)
            {
                name = base.ToString();
            }
            return name;
        }

        /// <summary>
        /// Evaluates to true as soon as any one field passes its own test.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidName(_GatingGroup.Name)
            || IsValidID(_GatingGroup.ID)
            || IsValidFutureData(_GatingGroup.FutureData)
            || IsValidFutureDataLength(_GatingGroup.FutureDataLength)
            || IsValidDevResPoolID(_GatingGroup.DevResPoolID)
            || IsValidSubroomID(_GatingGroup.SubroomID)
            || IsValidIndex(_GatingGroup.Index));
        }

        /// <summary>
        /// Serializes as payload type 81 with this layout: name sub-payload, ID (4 bytes),
        /// FutureData sub-payload of type 9, FutureDataLength, DevResPoolID and SubroomID (4 bytes
        /// each), Index (1 byte), then the LocationID sub-payload. Returns false if any step
        /// throws, and payload may then be partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 81, 7);

            try
            {
                // The name is wrapped as its own sub-payload so the reader can find its length;
                // SetPayloadData decodes it as UTF-8.
                C1Packet.SPayload _GatingGroupName = C1Packet.CreateStringPayload(_GatingGroup.Name, 0);
                C1Packet.SPayload _GatingGroupFutureData;
                C1Packet.InitPayload(out _GatingGroupFutureData, 9, 1);
                _GatingGroupFutureData.Payload = _GatingGroup.FutureData;
                C1Packet.CalculatePayloadLength(ref _GatingGroupFutureData);
                C1Packet.SPayload _NameLocationID;
                // Its serialized length is included in the total below, so it must be built before
                // the buffer is sized.
                _LocationID.GetPayloadData(out _NameLocationID);

                UInt32 byteIndex = 0;
                // Fixed fields add 4+4+4+4+1 = 17 bytes; with nested lengths N (name), F (future
                // data) and L (location), the buffer is N+F+L+17 bytes and Index sits at offset
                // N+F+16.
                UInt32 libPayloadLength = _GatingGroupName.Header.PayloadLength +
                                            sizeof(UInt32) +
                                            _GatingGroupFutureData.Header.PayloadLength +
                                            sizeof(UInt32) +
                                            sizeof(UInt32) +
                                            sizeof(UInt32) +
                                            sizeof(Byte) +
                                            _NameLocationID.Header.PayloadLength;
                payload.Payload = new Byte[libPayloadLength];
                C1Packet.PayloadToByteArray(_GatingGroupName).CopyTo(payload.Payload, byteIndex);
                byteIndex += _GatingGroupName.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // same way.
                BitConverter.GetBytes(_GatingGroup.ID).CopyTo(payload.Payload, byteIndex);
                byteIndex += sizeof(UInt32);
                C1Packet.PayloadToByteArray(_GatingGroupFutureData).CopyTo(payload.Payload, byteIndex);
                byteIndex += _GatingGroupFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_GatingGroup.FutureDataLength).CopyTo(payload.Payload, byteIndex);
                byteIndex += sizeof(UInt32);
                BitConverter.GetBytes(_GatingGroup.DevResPoolID).CopyTo(payload.Payload, byteIndex);
                byteIndex += sizeof(UInt32);
                BitConverter.GetBytes(_GatingGroup.SubroomID).CopyTo(payload.Payload, byteIndex);
                byteIndex += sizeof(UInt32);
                payload.Payload[byteIndex++] = _GatingGroup.Index;
                C1Packet.PayloadToByteArray(_NameLocationID).CopyTo(payload.Payload, byteIndex);
                byteIndex += _NameLocationID.Header.PayloadLength;

                // Sets the outer header length after the body is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads fields back in the order GetPayloadData writes them. With isCopy true it still
        /// steps past the name, ID and location bytes but leaves Name, ID and LocationID unchanged.
        /// With sendNotifications false the per-field events are suppressed and one "GatingGroup"
        /// event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true; // Innocent until proven guilty
            
            // Payloads of any other type are refused without touching this object.
            if (payload.Header.PayloadType == 81)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    UInt32 byteIndex = 0;
                    C1Packet.SPayload _GatingGroupName = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
                    if (!isCopy)
                    {
                        // The sub-payload bytes are decoded as UTF-8, since ASCIIEncoding.UTF8 is
                        // the inherited Encoding.UTF8.
                        Name = ASCIIEncoding.UTF8.GetString(_GatingGroupName.Payload);
                    }
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
                    }
                    // Advances past the ID even when isCopy skips reading it, so later offsets
                    // stay aligned.
                    byteIndex += sizeof(UInt32);
                    C1Packet.SPayload _GatingGroupFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
                    // Sets the length to the incoming array size first so the FutureData check on
                    // the next line accepts the array.
                    FutureDataLength = (UInt32)_GatingGroupFutureData.Payload.Length;
                    FutureData = _GatingGroupFutureData.Payload;
                    // The serialized length then replaces the temporary one; the array stored just
                    // before is kept even if this value is smaller.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
                    byteIndex += sizeof(UInt32);
                    DevResPoolID = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
                    byteIndex += sizeof(UInt32);
                    SubroomID = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
                    byteIndex += sizeof(UInt32);
                    // Goes through the Index setter, so a byte above 7 is stored as 7.
                    Index = payload.Payload[byteIndex++];
                    C1Packet.SPayload _NameLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(_NameLocationID, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        // Notifications are switched back on before the single summary event, or
                        // OnPropertyChanged would skip it.
                        _SendNotification = true;
                        OnPropertyChanged("GatingGroup");
                    }
                }
                catch
                {
                    // Restores notifications after a failure partway through; fields already
                    // applied stay changed.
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
        /// Builds this object's location path by appending a node of type 81 carrying the current
        /// ID to the given parent path. It does nothing when addNode is false. Set ID before
        /// calling, because the node captures ID at this point.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode newnode = new CIDNode();
                newnode.ObjectID = ID;
                newnode.Type = 81;
                // Copies into a new array one slot longer so the caller's array is left unchanged.
                CIDNode[] idnodes = new CIDNode[nodes.Length + 1];
                for (Int32 index = 0; index < nodes.Length; index++)
                {
                    idnodes[index] = nodes[index];
                }
                idnodes[idnodes.Length - 1] = newnode;

                C1Packet.SPayload temppayload;
                LocationID.VersionNumber = 1;
                // Count is a byte, so the path must stay within 255 nodes.
                LocationID.Count = (Byte)(idnodes.Length);
                LocationID.IDNode = idnodes;
                LocationID.GetPayloadData(out temppayload);
                // TotalSize is taken from the serialized location payload, so it reflects the
                // count and nodes assigned just above.
                LocationID.TotalSize = temppayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Resolves a location path. It returns null if this path is not a prefix of the requested
        /// one. On an exact match it returns this object, and for a longer path it hands off to
        /// GetLocalObjectFromChild. For example, with its own path [A,B], a request for [A,B]
        /// returns this, [A,B,C] goes to the child hook, and [A] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object fObject = null;
            CLocationID tempid = LocationID;

            if (tempid.Count <= locationid.Count)
            {
                Boolean match = true;
                // Compares only this object's own nodes; any extra requested nodes are left for
                // the child lookup.
                for (UInt16 index = 0; index < tempid.Count; index++)
                {
                    if (!tempid.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.Count > tempid.Count)
                    {
                        fObject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        fObject = this;
                    }
                }
            }

            return fObject;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies every field
        /// from obj through SetValues, LocationID included, but only when obj is a CGatingGroup;
        /// otherwise it returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID tempid = LocationID;

            if (tempid.Count <= locationid.Count)
            {
                Boolean match = true;
                for (UInt16 index = 0; index < tempid.Count; index++)
                {
                    if (!tempid.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.Count > tempid.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CGatingGroup)
                        {
                            SetValues((CGatingGroup)obj);
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Returns this object's field for the given property ID (the *_PropertyID constants), or
        /// null when the path does not resolve or the ID is unknown. FutureData is returned as the
        /// stored array itself.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            object tempobject = GetLocalObject(locationid);

            if (tempobject != null && tempobject is CGatingGroup)
            {
                switch (propertyid)
                {
                    case 0://Name
                        value = Name;
                        break;
                    case 154://ID
                        value = ID;
                        break;
                    case 203://FutureData
                        value = FutureData;
                        break;
                    case 204://FutureDataLength
                        value = FutureDataLength;
                        break;
                    case 65805://DevResPoolID
                        value = DevResPoolID;
                        break;
                    case 65806://SubroomID
                        value = SubroomID;
                        break;
                    case 66219://Index
                        value = Index;
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// Returns true whenever the path resolves, even if the property ID is unknown or the
        /// setter drops the value. Convert throws on values it cannot convert or that overflow, and
        /// a non-byte[] FutureData throws on the cast.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;
            object tempobject = GetLocalObject(locationid);

            if (tempobject != null && tempobject is CGatingGroup)
            {
                switch (propertyid)
                {
                    case 0://Name
                        Name = Convert.ToString(value);
                        break;
                    case 154://ID
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203://FutureData
                        FutureData = (Byte[])value;
                        break;
                    case 204://FutureDataLength
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65805://DevResPoolID
                        DevResPoolID = Convert.ToUInt32(value);
                        break;
                    case 65806://SubroomID
                        SubroomID = Convert.ToUInt32(value);
                        break;
                    case 66219://Index
                        Index = Convert.ToByte(value);
                        break;
                }

                success = true;
            }

            return success;
        }

        /// <summary>
        /// Name - Test Method
        /// </summary>
        protected bool IsValidName(String name)
        {
            // A null name or one longer than 256 characters fails; an empty name passes.
            bool good = true;
            if (name == null ||
                name.Length < 0 ||
                name.Length > 256)
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// ID - Test Method
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool good = true;
            if (id < 0 || id > UInt32.MaxValue)
            {
                good = false;
            }
            else if ((id % 1 != 0) && (id != UInt32.MaxValue))
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// FutureData - Test Method
        /// </summary>
        protected bool IsValidFutureData(Byte[] futuredata)
        {
            bool good = true;
            // Expects a non-null array and judges it against the stored FutureDataLength as well
            // as the fixed cap.
            if (futuredata.Length > _GatingGroup.FutureDataLength || futuredata.Length > 20971520)
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// FutureDataLength - Test Method
        /// </summary>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool good = true;
            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                good = false;
            }
            else if ((futuredatalength % 1 != 0) && (futuredatalength != 20971520))
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// DevResPoolID - Test Method
        /// </summary>
        protected bool IsValidDevResPoolID(UInt32 devrespoolid)
        {
            bool good = true;
            if (devrespoolid < 0 || devrespoolid > UInt32.MaxValue)
            {
                good = false;
            }
            else if ((devrespoolid % 1 != 0) && (devrespoolid != UInt32.MaxValue))
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// SubroomID - Test Method
        /// </summary>
        protected bool IsValidSubroomID(UInt32 subroomid)
        {
            bool good = true;
            if (subroomid < 0 || subroomid > UInt32.MaxValue)
            {
                good = false;
            }
            else if ((subroomid % 1 != 0) && (subroomid != UInt32.MaxValue))
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// Index - Test Method
        /// </summary>
        protected bool IsValidIndex(Byte index)
        {
            bool good = true;
            if (index < 0 || index > 7)
            {
                good = false;
            }
            else if ((index % 1 != 0) && (index != 7))
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals, the same comparison Equals uses for the location part.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for types that hold objects below this one in the location path; this class has
        /// none, so deeper paths resolve to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject; here deeper paths always fail.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        /// <summary>
        /// Cleared only by SetPayloadData during a silent load and set back on both its success and
        /// failure paths.
        /// </summary>
        private Boolean _SendNotification = true;
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when there is a subscriber and notifications are not
            // suppressed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
