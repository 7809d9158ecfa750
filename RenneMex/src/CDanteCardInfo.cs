using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// The Dante card of a device with its primary and secondary network port, carried as payload type 93.
    /// </summary>
    public class CDanteCardInfo : IRRoomRObj, INotifyPropertyChanged
    {
        private SDanteCardInfo _DanteCardInfo;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDanteCardInfo()
        {
            _DanteCardInfo.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDanteCardInfo(CDanteCardInfo dantecardinfo) : this()
        {
            SetValues(dantecardinfo);
        }

        public string Name
        {
            get { return _DanteCardInfo.Name; }
            set { _DanteCardInfo.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _DanteCardInfo.ID; }
            set { _DanteCardInfo.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _DanteCardInfo.FutureData; }
            set { _DanteCardInfo.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DanteCardInfo.FutureDataLength; }
            set { _DanteCardInfo.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public string MacAddress
        {
            get { return _DanteCardInfo.MacAddress; }
            set { _DanteCardInfo.MacAddress = value; OnPropertyChanged("MacAddress"); }
        }
        public static uint MacAddress_PropertyID { get { return 118u; } }

        public string IPAddress
        {
            get { return _DanteCardInfo.IPAddress; }
            set { _DanteCardInfo.IPAddress = value; OnPropertyChanged("IPAddress"); }
        }
        public static uint IPAddress_PropertyID { get { return 36u; } }

        public uint LinkStatus
        {
            get { return _DanteCardInfo.LinkStatus; }
            set { _DanteCardInfo.LinkStatus = value; OnPropertyChanged("LinkStatus"); }
        }
        public static uint LinkStatus_PropertyID { get { return 186u; } }

        public string SecondaryMacAddress
        {
            get { return _DanteCardInfo.SecondaryMacAddress; }
            set { _DanteCardInfo.SecondaryMacAddress = value; OnPropertyChanged("SecondaryMacAddress"); }
        }
        public static uint SecondaryMacAddress_PropertyID { get { return 65870u; } }

        public string SecondaryIPAddress
        {
            get { return _DanteCardInfo.SecondaryIPAddress; }
            set { _DanteCardInfo.SecondaryIPAddress = value; OnPropertyChanged("SecondaryIPAddress"); }
        }
        public static uint SecondaryIPAddress_PropertyID { get { return 65869u; } }

        public uint SecondaryLinkStatus
        {
            get { return _DanteCardInfo.SecondaryLinkStatus; }
            set { _DanteCardInfo.SecondaryLinkStatus = value; OnPropertyChanged("SecondaryLinkStatus"); }
        }
        public static uint SecondaryLinkStatus_PropertyID { get { return 65872u; } }

        public ushort ChannelCount
        {
            get { return _DanteCardInfo.ChannelCount; }
            set { _DanteCardInfo.ChannelCount = value; OnPropertyChanged("ChannelCount"); }
        }
        public static uint ChannelCount_PropertyID { get { return 189u; } }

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
            MacAddress = "";
            IPAddress = "";
            LinkStatus = 0;
            SecondaryMacAddress = "";
            SecondaryIPAddress = "";
            SecondaryLinkStatus = 0;
            ChannelCount = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDanteCardInfo dantecardinfo)
        {
            Name = dantecardinfo.Name;
            ID = dantecardinfo.ID;
            FutureData = (byte[])dantecardinfo.FutureData.Clone();
            FutureDataLength = dantecardinfo.FutureDataLength;
            MacAddress = dantecardinfo.MacAddress;
            IPAddress = dantecardinfo.IPAddress;
            LinkStatus = dantecardinfo.LinkStatus;
            SecondaryMacAddress = dantecardinfo.SecondaryMacAddress;
            SecondaryIPAddress = dantecardinfo.SecondaryIPAddress;
            SecondaryLinkStatus = dantecardinfo.SecondaryLinkStatus;
            ChannelCount = dantecardinfo.ChannelCount;
            LocationID = new CLocationID(dantecardinfo.LocationID);
        }

        public override bool Equals(object other)
        {
            CDanteCardInfo o = other as CDanteCardInfo;
            return o != null &&
                _DanteCardInfo.Name == o._DanteCardInfo.Name &&
                _DanteCardInfo.ID == o._DanteCardInfo.ID &&
                _DanteCardInfo.FutureDataLength == o._DanteCardInfo.FutureDataLength &&
                _DanteCardInfo.MacAddress == o._DanteCardInfo.MacAddress &&
                _DanteCardInfo.IPAddress == o._DanteCardInfo.IPAddress &&
                _DanteCardInfo.LinkStatus == o._DanteCardInfo.LinkStatus &&
                _DanteCardInfo.SecondaryMacAddress == o._DanteCardInfo.SecondaryMacAddress &&
                _DanteCardInfo.SecondaryIPAddress == o._DanteCardInfo.SecondaryIPAddress &&
                _DanteCardInfo.SecondaryLinkStatus == o._DanteCardInfo.SecondaryLinkStatus &&
                _DanteCardInfo.ChannelCount == o._DanteCardInfo.ChannelCount &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 93, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DanteCardInfo, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteCardInfo.Name)));
                data.AddRange(BitConverter.GetBytes(_DanteCardInfo.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DanteCardInfo.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DanteCardInfo.FutureDataLength));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteCardInfo.MacAddress)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteCardInfo.IPAddress)));
                data.AddRange(BitConverter.GetBytes(_DanteCardInfo.LinkStatus));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteCardInfo.SecondaryMacAddress)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteCardInfo.SecondaryIPAddress)));
                data.AddRange(BitConverter.GetBytes(_DanteCardInfo.SecondaryLinkStatus));
                data.AddRange(BitConverter.GetBytes(_DanteCardInfo.ChannelCount));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DanteCardInfo)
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
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    MacAddress = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPAddress = Encoding.UTF8.GetString(sub.Payload);
                    LinkStatus = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SecondaryMacAddress = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SecondaryIPAddress = Encoding.UTF8.GetString(sub.Payload);
                    SecondaryLinkStatus = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    ChannelCount = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DanteCardInfo");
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
        /// Appends a node for this object (its ID, type 93) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.DanteCardInfo;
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
                    if (obj is CDanteCardInfo)
                    {
                        SetValues((CDanteCardInfo)obj);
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
                    case 118:
                        retobj = MacAddress;
                        break;
                    case 36:
                        retobj = IPAddress;
                        break;
                    case 186:
                        retobj = LinkStatus;
                        break;
                    case 65870:
                        retobj = SecondaryMacAddress;
                        break;
                    case 65869:
                        retobj = SecondaryIPAddress;
                        break;
                    case 65872:
                        retobj = SecondaryLinkStatus;
                        break;
                    case 189:
                        retobj = ChannelCount;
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
                    case 118:
                        MacAddress = Convert.ToString(value);
                        break;
                    case 36:
                        IPAddress = Convert.ToString(value);
                        break;
                    case 186:
                        LinkStatus = Convert.ToUInt32(value);
                        break;
                    case 65870:
                        SecondaryMacAddress = Convert.ToString(value);
                        break;
                    case 65869:
                        SecondaryIPAddress = Convert.ToString(value);
                        break;
                    case 65872:
                        SecondaryLinkStatus = Convert.ToUInt32(value);
                        break;
                    case 189:
                        ChannelCount = Convert.ToUInt16(value);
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
        private struct SDanteCardInfo
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public string MacAddress;
            public string IPAddress;
            public uint LinkStatus;
            public string SecondaryMacAddress;
            public string SecondaryIPAddress;
            public uint SecondaryLinkStatus;
            public ushort ChannelCount;
        }
    }
}
