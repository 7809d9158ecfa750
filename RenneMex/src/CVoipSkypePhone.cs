using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A Skype account line of a CVoipSkypeBase, carried as payload type 136.
    /// </summary>
    public class CVoipSkypePhone : IRRoomRObj, INotifyPropertyChanged
    {
        private SVoipSkypePhone _VoipSkypePhone;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CVoipSkypePhone()
        {
            _VoipSkypePhone.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CVoipSkypePhone(CVoipSkypePhone voipskypephone) : this()
        {
            SetValues(voipskypephone);
        }

        public string Name
        {
            get { return _VoipSkypePhone.Name; }
            set { _VoipSkypePhone.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _VoipSkypePhone.ID; }
            set { _VoipSkypePhone.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _VoipSkypePhone.FutureData; }
            set { _VoipSkypePhone.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _VoipSkypePhone.FutureDataLength; }
            set { _VoipSkypePhone.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public string Email
        {
            get { return _VoipSkypePhone.Email; }
            set { _VoipSkypePhone.Email = value; OnPropertyChanged("Email"); }
        }
        public static uint Email_PropertyID { get { return 66171u; } }

        public string Password
        {
            get { return _VoipSkypePhone.Password; }
            set { _VoipSkypePhone.Password = value; OnPropertyChanged("Password"); }
        }
        public static uint Password_PropertyID { get { return 66172u; } }

        public string UserName
        {
            get { return _VoipSkypePhone.UserName; }
            set { _VoipSkypePhone.UserName = value; OnPropertyChanged("UserName"); }
        }
        public static uint UserName_PropertyID { get { return 66173u; } }

        public string DomainName
        {
            get { return _VoipSkypePhone.DomainName; }
            set { _VoipSkypePhone.DomainName = value; OnPropertyChanged("DomainName"); }
        }
        public static uint DomainName_PropertyID { get { return 66174u; } }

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
            Email = "";
            Password = "";
            UserName = "";
            DomainName = "";
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CVoipSkypePhone voipskypephone)
        {
            Name = voipskypephone.Name;
            ID = voipskypephone.ID;
            FutureData = (byte[])voipskypephone.FutureData.Clone();
            FutureDataLength = voipskypephone.FutureDataLength;
            Email = voipskypephone.Email;
            Password = voipskypephone.Password;
            UserName = voipskypephone.UserName;
            DomainName = voipskypephone.DomainName;
            LocationID = new CLocationID(voipskypephone.LocationID);
        }

        public override bool Equals(object other)
        {
            CVoipSkypePhone o = other as CVoipSkypePhone;
            return o != null &&
                _VoipSkypePhone.Name == o._VoipSkypePhone.Name &&
                _VoipSkypePhone.ID == o._VoipSkypePhone.ID &&
                _VoipSkypePhone.FutureDataLength == o._VoipSkypePhone.FutureDataLength &&
                _VoipSkypePhone.Email == o._VoipSkypePhone.Email &&
                _VoipSkypePhone.Password == o._VoipSkypePhone.Password &&
                _VoipSkypePhone.UserName == o._VoipSkypePhone.UserName &&
                _VoipSkypePhone.DomainName == o._VoipSkypePhone.DomainName &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 136, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipSkypePhone, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypePhone.Name)));
                data.AddRange(BitConverter.GetBytes(_VoipSkypePhone.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _VoipSkypePhone.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_VoipSkypePhone.FutureDataLength));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypePhone.Email)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypePhone.Password)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypePhone.UserName)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipSkypePhone.DomainName)));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoipSkypePhone)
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
                    Email = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Password = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UserName = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DomainName = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipSkypePhone");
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
        /// Appends a node for this object (its ID, type 136) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.VoipSkypePhone;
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
                    if (obj is CVoipSkypePhone)
                    {
                        SetValues((CVoipSkypePhone)obj);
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
                    case 66171:
                        retobj = Email;
                        break;
                    case 66172:
                        retobj = Password;
                        break;
                    case 66173:
                        retobj = UserName;
                        break;
                    case 66174:
                        retobj = DomainName;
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
                    case 66171:
                        Email = Convert.ToString(value);
                        break;
                    case 66172:
                        Password = Convert.ToString(value);
                        break;
                    case 66173:
                        UserName = Convert.ToString(value);
                        break;
                    case 66174:
                        DomainName = Convert.ToString(value);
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
        private struct SVoipSkypePhone
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public string Email;
            public string Password;
            public string UserName;
            public string DomainName;
        }
    }
}
