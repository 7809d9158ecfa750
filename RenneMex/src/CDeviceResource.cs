using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A device resource that a physical room uses, carried as payload type 67.
    /// </summary>
    public class CDeviceResource : IRRoomRObj, INotifyPropertyChanged
    {
        private SDeviceResource _DeviceResource;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDeviceResource()
        {
            _DeviceResource.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDeviceResource(CDeviceResource deviceresource) : this()
        {
            SetValues(deviceresource);
        }

        public string Name
        {
            get { return _DeviceResource.Name; }
            set { _DeviceResource.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _DeviceResource.ID; }
            set { _DeviceResource.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _DeviceResource.FutureData; }
            set { _DeviceResource.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DeviceResource.FutureDataLength; }
            set { _DeviceResource.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint DevicePoolResourceID
        {
            get { return _DeviceResource.DevicePoolResourceID; }
            set { _DeviceResource.DevicePoolResourceID = value; OnPropertyChanged("DevicePoolResourceID"); }
        }
        public static uint DevicePoolResourceID_PropertyID { get { return 65758u; } }

        public uint SubroomID
        {
            get { return _DeviceResource.SubroomID; }
            set { _DeviceResource.SubroomID = value; OnPropertyChanged("SubroomID"); }
        }
        public static uint SubroomID_PropertyID { get { return 65759u; } }

        public uint DeviceResourceType
        {
            get { return _DeviceResource.DeviceResourceType; }
            set { _DeviceResource.DeviceResourceType = value; OnPropertyChanged("DeviceResourceType"); }
        }
        public static uint DeviceResourceType_PropertyID { get { return 65760u; } }

        public uint DeviceProductID
        {
            get { return _DeviceResource.DeviceProductID; }
            set { _DeviceResource.DeviceProductID = value; OnPropertyChanged("DeviceProductID"); }
        }
        public static uint DeviceProductID_PropertyID { get { return 65934u; } }

        public uint Index
        {
            get { return _DeviceResource.Index; }
            set { _DeviceResource.Index = value; OnPropertyChanged("Index"); }
        }
        public static uint Index_PropertyID { get { return 65935u; } }

        public bool IsEnabled
        {
            get { return _DeviceResource.IsEnabled; }
            set { _DeviceResource.IsEnabled = value; OnPropertyChanged("IsEnabled"); }
        }
        public static uint IsEnabled_PropertyID { get { return 65948u; } }

        public uint IDofDevice
        {
            get { return _DeviceResource.IDofDevice; }
            set { _DeviceResource.IDofDevice = value; OnPropertyChanged("IDofDevice"); }
        }
        public static uint IDofDevice_PropertyID { get { return 66047u; } }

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
            DevicePoolResourceID = 0;
            SubroomID = 0;
            DeviceResourceType = 0;
            DeviceProductID = 0;
            Index = 0;
            IsEnabled = false;
            IDofDevice = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDeviceResource deviceresource)
        {
            Name = deviceresource.Name;
            ID = deviceresource.ID;
            FutureData = (byte[])deviceresource.FutureData.Clone();
            FutureDataLength = deviceresource.FutureDataLength;
            DevicePoolResourceID = deviceresource.DevicePoolResourceID;
            SubroomID = deviceresource.SubroomID;
            DeviceResourceType = deviceresource.DeviceResourceType;
            DeviceProductID = deviceresource.DeviceProductID;
            Index = deviceresource.Index;
            IsEnabled = deviceresource.IsEnabled;
            IDofDevice = deviceresource.IDofDevice;
            LocationID = new CLocationID(deviceresource.LocationID);
        }

        public override bool Equals(object other)
        {
            CDeviceResource o = other as CDeviceResource;
            return o != null &&
                _DeviceResource.Name == o._DeviceResource.Name &&
                _DeviceResource.ID == o._DeviceResource.ID &&
                _DeviceResource.FutureDataLength == o._DeviceResource.FutureDataLength &&
                _DeviceResource.DevicePoolResourceID == o._DeviceResource.DevicePoolResourceID &&
                _DeviceResource.SubroomID == o._DeviceResource.SubroomID &&
                _DeviceResource.DeviceResourceType == o._DeviceResource.DeviceResourceType &&
                _DeviceResource.DeviceProductID == o._DeviceResource.DeviceProductID &&
                _DeviceResource.Index == o._DeviceResource.Index &&
                _DeviceResource.IsEnabled == o._DeviceResource.IsEnabled &&
                _DeviceResource.IDofDevice == o._DeviceResource.IDofDevice &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 67, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DeviceResource, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DeviceResource.Name)));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DeviceResource.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.DevicePoolResourceID));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.SubroomID));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.DeviceResourceType));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.DeviceProductID));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.Index));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.IsEnabled));
                data.AddRange(BitConverter.GetBytes(_DeviceResource.IDofDevice));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DeviceResource)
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
                    DevicePoolResourceID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    SubroomID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DeviceResourceType = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DeviceProductID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    Index = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    IsEnabled = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DeviceResource");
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
        /// Appends a node for this object (its ID, type 67) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.DeviceResource;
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
                    if (obj is CDeviceResource)
                    {
                        SetValues((CDeviceResource)obj);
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
                    case 65758:
                        retobj = DevicePoolResourceID;
                        break;
                    case 65759:
                        retobj = SubroomID;
                        break;
                    case 65760:
                        retobj = DeviceResourceType;
                        break;
                    case 65934:
                        retobj = DeviceProductID;
                        break;
                    case 65935:
                        retobj = Index;
                        break;
                    case 65948:
                        retobj = IsEnabled;
                        break;
                    case 66047:
                        retobj = IDofDevice;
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
                    case 65758:
                        DevicePoolResourceID = Convert.ToUInt32(value);
                        break;
                    case 65759:
                        SubroomID = Convert.ToUInt32(value);
                        break;
                    case 65760:
                        DeviceResourceType = Convert.ToUInt32(value);
                        break;
                    case 65934:
                        DeviceProductID = Convert.ToUInt32(value);
                        break;
                    case 65935:
                        Index = Convert.ToUInt32(value);
                        break;
                    case 65948:
                        IsEnabled = Convert.ToBoolean(value);
                        break;
                    case 66047:
                        IDofDevice = Convert.ToUInt32(value);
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
        private struct SDeviceResource
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint DevicePoolResourceID;
            public uint SubroomID;
            public uint DeviceResourceType;
            public uint DeviceProductID;
            public uint Index;
            public bool IsEnabled;
            public uint IDofDevice;
        }
    }
}
