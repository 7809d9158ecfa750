using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// One speed dial entry of a CPhoneBook, carried as payload type 53.
    /// </summary>
    public class CPhoneBookEntry : IRRoomRObj, INotifyPropertyChanged
    {
        private SPhoneBookEntry _PhoneBookEntry;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CPhoneBookEntry()
        {
            _PhoneBookEntry.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CPhoneBookEntry(CPhoneBookEntry phonebookentry) : this()
        {
            SetValues(phonebookentry);
        }

        public string Name
        {
            get { return _PhoneBookEntry.Name; }
            set { _PhoneBookEntry.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _PhoneBookEntry.ID; }
            set { _PhoneBookEntry.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _PhoneBookEntry.FutureData; }
            set { _PhoneBookEntry.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _PhoneBookEntry.FutureDataLength; }
            set { _PhoneBookEntry.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public string Number
        {
            get { return _PhoneBookEntry.Number; }
            set { _PhoneBookEntry.Number = value; OnPropertyChanged("Number"); }
        }
        public static uint Number_PropertyID { get { return 103u; } }

        public uint SpeedDial
        {
            get { return _PhoneBookEntry.SpeedDial; }
            set { _PhoneBookEntry.SpeedDial = value; OnPropertyChanged("SpeedDial"); }
        }
        public static uint SpeedDial_PropertyID { get { return 65721u; } }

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
            Number = "";
            SpeedDial = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CPhoneBookEntry phonebookentry)
        {
            Name = phonebookentry.Name;
            ID = phonebookentry.ID;
            FutureData = (byte[])phonebookentry.FutureData.Clone();
            FutureDataLength = phonebookentry.FutureDataLength;
            Number = phonebookentry.Number;
            SpeedDial = phonebookentry.SpeedDial;
            LocationID = new CLocationID(phonebookentry.LocationID);
        }

        public override bool Equals(object other)
        {
            CPhoneBookEntry o = other as CPhoneBookEntry;
            return o != null &&
                _PhoneBookEntry.Name == o._PhoneBookEntry.Name &&
                _PhoneBookEntry.ID == o._PhoneBookEntry.ID &&
                _PhoneBookEntry.FutureDataLength == o._PhoneBookEntry.FutureDataLength &&
                _PhoneBookEntry.Number == o._PhoneBookEntry.Number &&
                _PhoneBookEntry.SpeedDial == o._PhoneBookEntry.SpeedDial &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 53, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.PhoneBookEntry, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_PhoneBookEntry.Name)));
                data.AddRange(BitConverter.GetBytes(_PhoneBookEntry.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _PhoneBookEntry.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_PhoneBookEntry.FutureDataLength));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_PhoneBookEntry.Number)));
                data.AddRange(BitConverter.GetBytes(_PhoneBookEntry.SpeedDial));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.PhoneBookEntry)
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
                    Number = Encoding.UTF8.GetString(sub.Payload);
                    SpeedDial = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("PhoneBookEntry");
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
        /// Appends a node for this object (its ID, type 53) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.PhoneBookEntry;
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
                    if (obj is CPhoneBookEntry)
                    {
                        SetValues((CPhoneBookEntry)obj);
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
                    case 103:
                        retobj = Number;
                        break;
                    case 65721:
                        retobj = SpeedDial;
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
                    case 103:
                        Number = Convert.ToString(value);
                        break;
                    case 65721:
                        SpeedDial = Convert.ToUInt32(value);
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
        private struct SPhoneBookEntry
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public string Number;
            public uint SpeedDial;
        }
    }
}
