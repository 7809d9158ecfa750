using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A device resource held in the kernel pool, carried as payload type 75.
    /// </summary>
    public class CDevicePoolResource : IRRoomRObj, INotifyPropertyChanged
    {
        private SDevicePoolResource _DevicePoolResource;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDevicePoolResource()
        {
            _DevicePoolResource.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDevicePoolResource(CDevicePoolResource devicepoolresource) : this()
        {
            SetValues(devicepoolresource);
        }

        public string Name
        {
            get { return _DevicePoolResource.Name; }
            set { _DevicePoolResource.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _DevicePoolResource.ID; }
            set { _DevicePoolResource.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _DevicePoolResource.FutureData; }
            set { _DevicePoolResource.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DevicePoolResource.FutureDataLength; }
            set { _DevicePoolResource.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint IDofDevice
        {
            get { return _DevicePoolResource.IDofDevice; }
            set { _DevicePoolResource.IDofDevice = value; OnPropertyChanged("IDofDevice"); }
        }
        public static uint IDofDevice_PropertyID { get { return 65780u; } }

        public uint PhysRoomID
        {
            get { return _DevicePoolResource.PhysRoomID; }
            set { _DevicePoolResource.PhysRoomID = value; OnPropertyChanged("PhysRoomID"); }
        }
        public static uint PhysRoomID_PropertyID { get { return 65781u; } }

        public uint DevicePoolResourceType
        {
            get { return _DevicePoolResource.DevicePoolResourceType; }
            set { _DevicePoolResource.DevicePoolResourceType = value; OnPropertyChanged("DevicePoolResourceType"); }
        }
        public static uint DevicePoolResourceType_PropertyID { get { return 65782u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            FutureData = new byte[0];
            IDofDevice = 0;
            PhysRoomID = 0;
            DevicePoolResourceType = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDevicePoolResource devicepoolresource)
        {
            Name = devicepoolresource.Name;
            ID = devicepoolresource.ID;
            FutureData = (byte[])devicepoolresource.FutureData.Clone();
            FutureDataLength = devicepoolresource.FutureDataLength;
            IDofDevice = devicepoolresource.IDofDevice;
            PhysRoomID = devicepoolresource.PhysRoomID;
            DevicePoolResourceType = devicepoolresource.DevicePoolResourceType;
            LocationID = new CLocationID(devicepoolresource.LocationID);
        }

        public override bool Equals(object other)
        {
            CDevicePoolResource o = other as CDevicePoolResource;
            return o != null &&
                _DevicePoolResource.Name == o._DevicePoolResource.Name &&
                _DevicePoolResource.ID == o._DevicePoolResource.ID &&
                _DevicePoolResource.FutureDataLength == o._DevicePoolResource.FutureDataLength &&
                _DevicePoolResource.IDofDevice == o._DevicePoolResource.IDofDevice &&
                _DevicePoolResource.PhysRoomID == o._DevicePoolResource.PhysRoomID &&
                _DevicePoolResource.DevicePoolResourceType == o._DevicePoolResource.DevicePoolResourceType &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 75, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DevicePoolResource, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DevicePoolResource.Name)));
                data.AddRange(BitConverter.GetBytes(_DevicePoolResource.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DevicePoolResource.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DevicePoolResource.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_DevicePoolResource.IDofDevice));
                data.AddRange(BitConverter.GetBytes(_DevicePoolResource.PhysRoomID));
                data.AddRange(BitConverter.GetBytes(_DevicePoolResource.DevicePoolResourceType));
                _LocationID.GetPayloadData(out sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                payload.Payload = data.ToArray();
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads what GetPayloadData writes. With isCopy the ID and LocationID keep their values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DevicePoolResource)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    C1Packet.SPayload sub;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Name = Encoding.UTF8.GetString(sub.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FutureData = sub.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DevicePoolResourceType = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DevicePoolResource");
                    }
                }
                catch
                {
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
        /// Appends a node for this object (its ID, type 75) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.DevicePoolResource;
                newnodes = new CIDNode[nodes.Length + 1];
                nodes.CopyTo(newnodes, 0);
                newnodes[nodes.Length] = node;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload locidpayload;
                LocationID.GetPayloadData(out locidpayload);
                LocationID.TotalSize = locidpayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// True when this object's path is the start of locationid.
        /// </summary>
        private bool IsOnPath(CLocationID locationid)
        {
            if (LocationID.Count > locationid.Count)
                return false;
            for (ushort index = 0; index < LocationID.Count; index++)
            {
                if (!LocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    return false;
            }
            return true;
        }

        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retobj = null;
            if (IsOnPath(locationid))
            {
                if (locationid.Count == LocationID.Count)
                {
                    retobj = this;
                }
            }
            return retobj;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;
            if (IsOnPath(locationid))
            {
                if (locationid.Count == LocationID.Count)
                {
                    if (obj is CDevicePoolResource)
                    {
                        SetValues((CDevicePoolResource)obj);
                        retval = true;
                    }
                }
            }
            return retval;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retobj = null;
            object localobject = GetLocalObject(locationid);
            if (localobject == this)
            {
                switch (propertyid)
                {
                    case 0:
                        retobj = Name;
                        break;
                    case 154:
                        retobj = ID;
                        break;
                    case 203:
                        retobj = FutureData;
                        break;
                    case 204:
                        retobj = FutureDataLength;
                        break;
                    case 65780:
                        retobj = IDofDevice;
                        break;
                    case 65781:
                        retobj = PhysRoomID;
                        break;
                    case 65782:
                        retobj = DevicePoolResourceType;
                        break;
                }
            }
            return retobj;
        }

        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            object localobject = GetLocalObject(locationid);
            if (localobject == this)
            {
                switch (propertyid)
                {
                    case 0:
                        Name = Convert.ToString(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65780:
                        IDofDevice = Convert.ToUInt32(value);
                        break;
                    case 65781:
                        PhysRoomID = Convert.ToUInt32(value);
                        break;
                    case 65782:
                        DevicePoolResourceType = Convert.ToUInt32(value);
                        break;
                }
                retval = true;
            }
            return retval;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SDevicePoolResource
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint IDofDevice;
            public uint PhysRoomID;
            public uint DevicePoolResourceType;
        }
    }
}
