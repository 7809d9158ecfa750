using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// The Skype settings of a device with its account lines, carried as payload type 135.
    /// </summary>
    public class CVoipSkypeBase : IRRoomRObj, INotifyPropertyChanged
    {
        private SVoipSkypeBase _VoipSkypeBase;
        private CLocationID _LocationID = new CLocationID();
        private CVoipSkypePhone[] _VoipSkypePhone = new CVoipSkypePhone[0];
        private bool _SendNotification = true;

        public CVoipSkypeBase()
        {
            _VoipSkypeBase.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CVoipSkypeBase(CVoipSkypeBase voipskypebase) : this()
        {
            SetValues(voipskypebase);
        }

        public string Name
        {
            get { return _VoipSkypeBase.Name; }
            set { _VoipSkypeBase.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _VoipSkypeBase.ID; }
            set { _VoipSkypeBase.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _VoipSkypeBase.FutureData; }
            set { _VoipSkypeBase.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _VoipSkypeBase.FutureDataLength; }
            set { _VoipSkypeBase.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public bool AutoDetectServer
        {
            get { return _VoipSkypeBase.AutoDetectServer; }
            set { _VoipSkypeBase.AutoDetectServer = value; OnPropertyChanged("AutoDetectServer"); }
        }
        public static uint AutoDetectServer_PropertyID { get { return 66164u; } }

        public string InternalAddress
        {
            get { return _VoipSkypeBase.InternalAddress; }
            set { _VoipSkypeBase.InternalAddress = value; OnPropertyChanged("InternalAddress"); }
        }
        public static uint InternalAddress_PropertyID { get { return 66165u; } }

        public uint InternalPort
        {
            get { return _VoipSkypeBase.InternalPort; }
            set { _VoipSkypeBase.InternalPort = value; OnPropertyChanged("InternalPort"); }
        }
        public static uint InternalPort_PropertyID { get { return 66166u; } }

        public string ExternalAddress
        {
            get { return _VoipSkypeBase.ExternalAddress; }
            set { _VoipSkypeBase.ExternalAddress = value; OnPropertyChanged("ExternalAddress"); }
        }
        public static uint ExternalAddress_PropertyID { get { return 66167u; } }

        public uint ExternalPort
        {
            get { return _VoipSkypeBase.ExternalPort; }
            set { _VoipSkypeBase.ExternalPort = value; OnPropertyChanged("ExternalPort"); }
        }
        public static uint ExternalPort_PropertyID { get { return 66168u; } }

        public bool EnableLogging
        {
            get { return _VoipSkypeBase.EnableLogging; }
            set { _VoipSkypeBase.EnableLogging = value; OnPropertyChanged("EnableLogging"); }
        }
        public static uint EnableLogging_PropertyID { get { return 66169u; } }

        public uint LogLevel
        {
            get { return _VoipSkypeBase.LogLevel; }
            set { _VoipSkypeBase.LogLevel = value; OnPropertyChanged("LogLevel"); }
        }
        public static uint LogLevel_PropertyID { get { return 66170u; } }

        public int LanPort
        {
            get { return _VoipSkypeBase.LanPort; }
            set { _VoipSkypeBase.LanPort = value; OnPropertyChanged("LanPort"); }
        }
        public static uint LanPort_PropertyID { get { return 66220u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public CVoipSkypePhone[] VoipSkypePhone
        {
            get { return _VoipSkypePhone; }
            set { _VoipSkypePhone = value; OnPropertyChanged("VoipSkypePhone"); }
        }

        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            FutureData = new byte[0];
            AutoDetectServer = false;
            InternalAddress = "";
            InternalPort = 0;
            ExternalAddress = "";
            ExternalPort = 0;
            EnableLogging = false;
            LogLevel = 0;
            LanPort = 0;
            FutureDataLength = 0;
            VoipSkypePhone = new CVoipSkypePhone[0];
            LocationID.SetDefaultValues();
        }

        public void SetValues(CVoipSkypeBase voipskypebase)
        {
            Name = voipskypebase.Name;
            ID = voipskypebase.ID;
            FutureData = (byte[])voipskypebase.FutureData.Clone();
            FutureDataLength = voipskypebase.FutureDataLength;
            AutoDetectServer = voipskypebase.AutoDetectServer;
            InternalAddress = voipskypebase.InternalAddress;
            InternalPort = voipskypebase.InternalPort;
            ExternalAddress = voipskypebase.ExternalAddress;
            ExternalPort = voipskypebase.ExternalPort;
            EnableLogging = voipskypebase.EnableLogging;
            LogLevel = voipskypebase.LogLevel;
            LanPort = voipskypebase.LanPort;
            VoipSkypePhone = new CVoipSkypePhone[voipskypebase.VoipSkypePhone.Length];
            for (int i = 0; i < VoipSkypePhone.Length; i++)
            {
                VoipSkypePhone[i] = new CVoipSkypePhone(voipskypebase.VoipSkypePhone[i]);
            }
            LocationID = new CLocationID(voipskypebase.LocationID);
        }

        public override bool Equals(object other)
        {
            CVoipSkypeBase o = other as CVoipSkypeBase;
            return o != null &&
                _VoipSkypeBase.Name == o._VoipSkypeBase.Name &&
                _VoipSkypeBase.ID == o._VoipSkypeBase.ID &&
                _VoipSkypeBase.FutureDataLength == o._VoipSkypeBase.FutureDataLength &&
                _VoipSkypeBase.AutoDetectServer == o._VoipSkypeBase.AutoDetectServer &&
                _VoipSkypeBase.InternalAddress == o._VoipSkypeBase.InternalAddress &&
                _VoipSkypeBase.InternalPort == o._VoipSkypeBase.InternalPort &&
                _VoipSkypeBase.ExternalAddress == o._VoipSkypeBase.ExternalAddress &&
                _VoipSkypeBase.ExternalPort == o._VoipSkypeBase.ExternalPort &&
                _VoipSkypeBase.EnableLogging == o._VoipSkypeBase.EnableLogging &&
                _VoipSkypeBase.LogLevel == o._VoipSkypeBase.LogLevel &&
                _VoipSkypeBase.LanPort == o._VoipSkypeBase.LanPort &&
                ArrayEquals(_VoipSkypePhone, o._VoipSkypePhone) &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private static bool ArrayEquals(object[] mine, object[] others)
        {
            if (mine.Length != others.Length)
                return false;
            for (int i = 0; i < mine.Length; i++)
            {
                if (!mine[i].Equals(others[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Payload type 135, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipSkypeBase, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypeBase.Name)));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _VoipSkypeBase.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.AutoDetectServer));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypeBase.InternalAddress)));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.InternalPort));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypeBase.ExternalAddress)));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.ExternalPort));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.EnableLogging));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.LogLevel));
                data.AddRange(BitConverter.GetBytes(_VoipSkypeBase.LanPort));
                data.AddRange(BitConverter.GetBytes((uint)_VoipSkypePhone.Length));
                foreach (CVoipSkypePhone child in _VoipSkypePhone)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoipSkypeBase)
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
                    AutoDetectServer = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    InternalAddress = Encoding.UTF8.GetString(sub.Payload);
                    InternalPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ExternalAddress = Encoding.UTF8.GetString(sub.Payload);
                    ExternalPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    EnableLogging = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    LogLevel = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    LanPort = BitConverter.ToInt32(payload.Payload, (int)index);
                    index += 4;
                    CVoipSkypePhone[] newVoipSkypePhone = new CVoipSkypePhone[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newVoipSkypePhone.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newVoipSkypePhone[i] = new CVoipSkypePhone();
                        newVoipSkypePhone[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    VoipSkypePhone = newVoipSkypePhone;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipSkypeBase");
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
        /// Appends a node for this object (its ID, type 135) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.VoipSkypeBase;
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
            foreach (CVoipSkypePhone child in _VoipSkypePhone)
            {
                child.SetLocationNodes(newnodes);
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
                for (int i = 0; retobj == null && i < _VoipSkypePhone.Length; i++)
                {
                    retobj = _VoipSkypePhone[i].GetLocalObject(locationid);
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
                    if (obj is CVoipSkypeBase)
                    {
                        SetValues((CVoipSkypeBase)obj);
                        retval = true;
                    }
                }
                for (int i = 0; !retval && i < _VoipSkypePhone.Length; i++)
                {
                    retval = _VoipSkypePhone[i].SetLocalObject(locationid, obj);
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
                    case 66164:
                        retobj = AutoDetectServer;
                        break;
                    case 66165:
                        retobj = InternalAddress;
                        break;
                    case 66166:
                        retobj = InternalPort;
                        break;
                    case 66167:
                        retobj = ExternalAddress;
                        break;
                    case 66168:
                        retobj = ExternalPort;
                        break;
                    case 66169:
                        retobj = EnableLogging;
                        break;
                    case 66170:
                        retobj = LogLevel;
                        break;
                    case 66220:
                        retobj = LanPort;
                        break;
                }
            }
            else if (localobject is CVoipSkypePhone)
            {
                retobj = ((CVoipSkypePhone)localobject).GetValue(locationid, propertyid);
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
                    case 66164:
                        AutoDetectServer = Convert.ToBoolean(value);
                        break;
                    case 66165:
                        InternalAddress = Convert.ToString(value);
                        break;
                    case 66166:
                        InternalPort = Convert.ToUInt32(value);
                        break;
                    case 66167:
                        ExternalAddress = Convert.ToString(value);
                        break;
                    case 66168:
                        ExternalPort = Convert.ToUInt32(value);
                        break;
                    case 66169:
                        EnableLogging = Convert.ToBoolean(value);
                        break;
                    case 66170:
                        LogLevel = Convert.ToUInt32(value);
                        break;
                    case 66220:
                        LanPort = Convert.ToInt32(value);
                        break;
                }
                retval = true;
            }
            else if (localobject is CVoipSkypePhone)
            {
                retval = ((CVoipSkypePhone)localobject).SetValue(locationid, propertyid, value);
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
        private struct SVoipSkypeBase
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public bool AutoDetectServer;
            public string InternalAddress;
            public uint InternalPort;
            public string ExternalAddress;
            public uint ExternalPort;
            public bool EnableLogging;
            public uint LogLevel;
            public int LanPort;
        }
    }
}
