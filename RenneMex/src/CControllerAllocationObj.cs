using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Which controller port of a device a physical room holds, carried as payload type 87.
    /// </summary>
    public class CControllerAllocationObj : IRRoomRObj, INotifyPropertyChanged
    {
        private SControllerAllocationObj _ControllerAllocationObj;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CControllerAllocationObj()
        {
            _ControllerAllocationObj.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CControllerAllocationObj(CControllerAllocationObj controllerallocationobj) : this()
        {
            SetValues(controllerallocationobj);
        }

        public string Name
        {
            get { return _ControllerAllocationObj.Name; }
            set { _ControllerAllocationObj.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _ControllerAllocationObj.ID; }
            set { _ControllerAllocationObj.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _ControllerAllocationObj.FutureData; }
            set { _ControllerAllocationObj.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _ControllerAllocationObj.FutureDataLength; }
            set { _ControllerAllocationObj.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint IDofDevice
        {
            get { return _ControllerAllocationObj.IDofDevice; }
            set { _ControllerAllocationObj.IDofDevice = value; OnPropertyChanged("IDofDevice"); }
        }
        public static uint IDofDevice_PropertyID { get { return 65819u; } }

        public uint PortIndex
        {
            get { return _ControllerAllocationObj.PortIndex; }
            set { _ControllerAllocationObj.PortIndex = value; OnPropertyChanged("PortIndex"); }
        }
        public static uint PortIndex_PropertyID { get { return 65820u; } }

        public uint PhysRoomID
        {
            get { return _ControllerAllocationObj.PhysRoomID; }
            set { _ControllerAllocationObj.PhysRoomID = value; OnPropertyChanged("PhysRoomID"); }
        }
        public static uint PhysRoomID_PropertyID { get { return 65821u; } }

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
            PortIndex = 0;
            PhysRoomID = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CControllerAllocationObj controllerallocationobj)
        {
            Name = controllerallocationobj.Name;
            ID = controllerallocationobj.ID;
            FutureData = (byte[])controllerallocationobj.FutureData.Clone();
            FutureDataLength = controllerallocationobj.FutureDataLength;
            IDofDevice = controllerallocationobj.IDofDevice;
            PortIndex = controllerallocationobj.PortIndex;
            PhysRoomID = controllerallocationobj.PhysRoomID;
            LocationID = new CLocationID(controllerallocationobj.LocationID);
        }

        public override bool Equals(object other)
        {
            CControllerAllocationObj o = other as CControllerAllocationObj;
            return o != null &&
                _ControllerAllocationObj.Name == o._ControllerAllocationObj.Name &&
                _ControllerAllocationObj.ID == o._ControllerAllocationObj.ID &&
                _ControllerAllocationObj.FutureDataLength == o._ControllerAllocationObj.FutureDataLength &&
                _ControllerAllocationObj.IDofDevice == o._ControllerAllocationObj.IDofDevice &&
                _ControllerAllocationObj.PortIndex == o._ControllerAllocationObj.PortIndex &&
                _ControllerAllocationObj.PhysRoomID == o._ControllerAllocationObj.PhysRoomID &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 87, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ControllerAllocationObj, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_ControllerAllocationObj.Name)));
                data.AddRange(BitConverter.GetBytes(_ControllerAllocationObj.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _ControllerAllocationObj.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_ControllerAllocationObj.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_ControllerAllocationObj.IDofDevice));
                data.AddRange(BitConverter.GetBytes(_ControllerAllocationObj.PortIndex));
                data.AddRange(BitConverter.GetBytes(_ControllerAllocationObj.PhysRoomID));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ControllerAllocationObj)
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
                    PortIndex = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ControllerAllocationObj");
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
        /// Appends a node for this object (its ID, type 87) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.ControllerAllocationObj;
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
                    if (obj is CControllerAllocationObj)
                    {
                        SetValues((CControllerAllocationObj)obj);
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
                    case 65819:
                        retobj = IDofDevice;
                        break;
                    case 65820:
                        retobj = PortIndex;
                        break;
                    case 65821:
                        retobj = PhysRoomID;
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
                    case 65819:
                        IDofDevice = Convert.ToUInt32(value);
                        break;
                    case 65820:
                        PortIndex = Convert.ToUInt32(value);
                        break;
                    case 65821:
                        PhysRoomID = Convert.ToUInt32(value);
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
        private struct SControllerAllocationObj
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint IDofDevice;
            public uint PortIndex;
            public uint PhysRoomID;
        }
    }
}
