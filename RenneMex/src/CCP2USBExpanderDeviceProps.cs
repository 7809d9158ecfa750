using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// The properties of a USB expander on a device's P-Link bus, carried as payload type 132; the same fields as
    /// CCP2GPIOExpanderDeviceProps.
    /// </summary>
    public class CCP2USBExpanderDeviceProps : IRRoomRObj, INotifyPropertyChanged
    {
        private SCP2USBExpanderDeviceProps _CP2USBExpanderDeviceProps;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CCP2USBExpanderDeviceProps()
        {
            SetDefaultValues();
        }

        public CCP2USBExpanderDeviceProps(CCP2USBExpanderDeviceProps cp2usbexpanderdeviceprops) : this()
        {
            SetValues(cp2usbexpanderdeviceprops);
        }

        public string Name
        {
            get { return _CP2USBExpanderDeviceProps.Name; }
            set { _CP2USBExpanderDeviceProps.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public string SerialNumber
        {
            get { return _CP2USBExpanderDeviceProps.SerialNumber; }
            set { _CP2USBExpanderDeviceProps.SerialNumber = value; OnPropertyChanged("SerialNumber"); }
        }
        public static uint SerialNumber_PropertyID { get { return 108u; } }

        public uint ID
        {
            get { return _CP2USBExpanderDeviceProps.ID; }
            set { _CP2USBExpanderDeviceProps.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public short PLinkOrder
        {
            get { return _CP2USBExpanderDeviceProps.PLinkOrder; }
            set { _CP2USBExpanderDeviceProps.PLinkOrder = value; OnPropertyChanged("PLinkOrder"); }
        }
        public static uint PLinkOrder_PropertyID { get { return 66145u; } }

        public string PLinkDeviceTypeName
        {
            get { return _CP2USBExpanderDeviceProps.PLinkDeviceTypeName; }
            set { _CP2USBExpanderDeviceProps.PLinkDeviceTypeName = value; OnPropertyChanged("PLinkDeviceTypeName"); }
        }
        public static uint PLinkDeviceTypeName_PropertyID { get { return 66146u; } }

        public ushort VirtualConnectorIndex
        {
            get { return _CP2USBExpanderDeviceProps.VirtualConnectorIndex; }
            set { _CP2USBExpanderDeviceProps.VirtualConnectorIndex = value; OnPropertyChanged("VirtualConnectorIndex"); }
        }
        public static uint VirtualConnectorIndex_PropertyID { get { return 66151u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual void SetDefaultValues()
        {
            Name = "";
            SerialNumber = "";
            ID = 0;
            PLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CCP2USBExpanderDeviceProps cp2usbexpanderdeviceprops)
        {
            Name = cp2usbexpanderdeviceprops.Name;
            SerialNumber = cp2usbexpanderdeviceprops.SerialNumber;
            ID = cp2usbexpanderdeviceprops.ID;
            PLinkOrder = cp2usbexpanderdeviceprops.PLinkOrder;
            PLinkDeviceTypeName = cp2usbexpanderdeviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = cp2usbexpanderdeviceprops.VirtualConnectorIndex;
            LocationID = new CLocationID(cp2usbexpanderdeviceprops.LocationID);
        }

        public override bool Equals(object other)
        {
            CCP2USBExpanderDeviceProps o = other as CCP2USBExpanderDeviceProps;
            return o != null &&
                _CP2USBExpanderDeviceProps.Name == o._CP2USBExpanderDeviceProps.Name &&
                _CP2USBExpanderDeviceProps.SerialNumber == o._CP2USBExpanderDeviceProps.SerialNumber &&
                _CP2USBExpanderDeviceProps.ID == o._CP2USBExpanderDeviceProps.ID &&
                _CP2USBExpanderDeviceProps.PLinkOrder == o._CP2USBExpanderDeviceProps.PLinkOrder &&
                _CP2USBExpanderDeviceProps.PLinkDeviceTypeName == o._CP2USBExpanderDeviceProps.PLinkDeviceTypeName &&
                _CP2USBExpanderDeviceProps.VirtualConnectorIndex == o._CP2USBExpanderDeviceProps.VirtualConnectorIndex &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 132, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CP2USBExpanderDeviceProps, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_CP2USBExpanderDeviceProps.Name)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_CP2USBExpanderDeviceProps.SerialNumber)));
                data.AddRange(BitConverter.GetBytes(_CP2USBExpanderDeviceProps.ID));
                data.AddRange(BitConverter.GetBytes(_CP2USBExpanderDeviceProps.PLinkOrder));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_CP2USBExpanderDeviceProps.PLinkDeviceTypeName)));
                data.AddRange(BitConverter.GetBytes(_CP2USBExpanderDeviceProps.VirtualConnectorIndex));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CP2USBExpanderDeviceProps)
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
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SerialNumber = Encoding.UTF8.GetString(sub.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    PLinkOrder = BitConverter.ToInt16(payload.Payload, (int)index);
                    index += 2;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    PLinkDeviceTypeName = Encoding.UTF8.GetString(sub.Payload);
                    VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CP2USBExpanderDeviceProps");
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
        /// Appends a node for this object (its ID, type 132) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.CP2USBExpanderDeviceProps;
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
                    if (obj is CCP2USBExpanderDeviceProps)
                    {
                        SetValues((CCP2USBExpanderDeviceProps)obj);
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
                    case 108:
                        retobj = SerialNumber;
                        break;
                    case 154:
                        retobj = ID;
                        break;
                    case 66145:
                        retobj = PLinkOrder;
                        break;
                    case 66146:
                        retobj = PLinkDeviceTypeName;
                        break;
                    case 66151:
                        retobj = VirtualConnectorIndex;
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
                    case 108:
                        SerialNumber = Convert.ToString(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 66145:
                        PLinkOrder = Convert.ToInt16(value);
                        break;
                    case 66146:
                        PLinkDeviceTypeName = Convert.ToString(value);
                        break;
                    case 66151:
                        VirtualConnectorIndex = Convert.ToUInt16(value);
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
        private struct SCP2USBExpanderDeviceProps
        {
            public string Name;
            public string SerialNumber;
            public uint ID;
            public short PLinkOrder;
            public string PLinkDeviceTypeName;
            public ushort VirtualConnectorIndex;
        }
    }
}
