using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A movable wall between subrooms of a physical room, carried as payload type 63. SubroomsToLeft and
    /// SubroomsToRight list subroom IDs up to a zero entry.
    /// </summary>
    public class CDivider : IRRoomRObj, INotifyPropertyChanged
    {
        private SDivider _Divider;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDivider()
        {
            _Divider.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDivider(CDivider divider) : this()
        {
            SetValues(divider);
        }

        public string Name
        {
            get { return _Divider.Name; }
            set { _Divider.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _Divider.ID; }
            set { _Divider.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _Divider.FutureData; }
            set { _Divider.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _Divider.FutureDataLength; }
            set { _Divider.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public decimal Left
        {
            get { return _Divider.Left; }
            set { _Divider.Left = value; OnPropertyChanged("Left"); }
        }
        public static uint Left_PropertyID { get { return 65747u; } }

        public decimal Right
        {
            get { return _Divider.Right; }
            set { _Divider.Right = value; OnPropertyChanged("Right"); }
        }
        public static uint Right_PropertyID { get { return 65748u; } }

        public decimal Top
        {
            get { return _Divider.Top; }
            set { _Divider.Top = value; OnPropertyChanged("Top"); }
        }
        public static uint Top_PropertyID { get { return 65749u; } }

        public decimal Bottom
        {
            get { return _Divider.Bottom; }
            set { _Divider.Bottom = value; OnPropertyChanged("Bottom"); }
        }
        public static uint Bottom_PropertyID { get { return 65750u; } }

        public uint GPIOPinID
        {
            get { return _Divider.GPIOPinID; }
            set { _Divider.GPIOPinID = value; OnPropertyChanged("GPIOPinID"); }
        }
        public static uint GPIOPinID_PropertyID { get { return 65751u; } }

        public bool DividerOpenOnHigh
        {
            get { return _Divider.DividerOpenOnHigh; }
            set { _Divider.DividerOpenOnHigh = value; OnPropertyChanged("DividerOpenOnHigh"); }
        }
        public static uint DividerOpenOnHigh_PropertyID { get { return 66076u; } }

        public uint[] SubroomsToLeft
        {
            get { return _Divider.SubroomsToLeft; }
            set { _Divider.SubroomsToLeft = value; OnPropertyChanged("SubroomsToLeft"); }
        }
        public static uint SubroomsToLeft_PropertyID { get { return 66077u; } }

        public uint[] SubroomsToRight
        {
            get { return _Divider.SubroomsToRight; }
            set { _Divider.SubroomsToRight = value; OnPropertyChanged("SubroomsToRight"); }
        }
        public static uint SubroomsToRight_PropertyID { get { return 66078u; } }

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
            Left = 0;
            Right = 0;
            Top = 0;
            Bottom = 0;
            GPIOPinID = 0;
            DividerOpenOnHigh = false;
            SubroomsToLeft = new uint[1];
            SubroomsToRight = new uint[1];
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDivider divider)
        {
            Name = divider.Name;
            ID = divider.ID;
            FutureData = (byte[])divider.FutureData.Clone();
            FutureDataLength = divider.FutureDataLength;
            Left = divider.Left;
            Right = divider.Right;
            Top = divider.Top;
            Bottom = divider.Bottom;
            GPIOPinID = divider.GPIOPinID;
            DividerOpenOnHigh = divider.DividerOpenOnHigh;
            SubroomsToLeft = (uint[])divider.SubroomsToLeft.Clone();
            SubroomsToRight = (uint[])divider.SubroomsToRight.Clone();
            LocationID = new CLocationID(divider.LocationID);
        }

        public override bool Equals(object other)
        {
            CDivider o = other as CDivider;
            return o != null &&
                _Divider.Name == o._Divider.Name &&
                _Divider.ID == o._Divider.ID &&
                _Divider.FutureDataLength == o._Divider.FutureDataLength &&
                _Divider.Left == o._Divider.Left &&
                _Divider.Right == o._Divider.Right &&
                _Divider.Top == o._Divider.Top &&
                _Divider.Bottom == o._Divider.Bottom &&
                _Divider.GPIOPinID == o._Divider.GPIOPinID &&
                _Divider.DividerOpenOnHigh == o._Divider.DividerOpenOnHigh &&
                System.Linq.Enumerable.SequenceEqual(_Divider.SubroomsToLeft, o._Divider.SubroomsToLeft) &&
                System.Linq.Enumerable.SequenceEqual(_Divider.SubroomsToRight, o._Divider.SubroomsToRight) &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 63, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Divider, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_Divider.Name)));
                data.AddRange(BitConverter.GetBytes(_Divider.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _Divider.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_Divider.FutureDataLength));
                data.AddRange(BitConverter.GetBytes((float)_Divider.Left));
                data.AddRange(BitConverter.GetBytes((float)_Divider.Right));
                data.AddRange(BitConverter.GetBytes((float)_Divider.Top));
                data.AddRange(BitConverter.GetBytes((float)_Divider.Bottom));
                data.AddRange(BitConverter.GetBytes(_Divider.GPIOPinID));
                data.AddRange(BitConverter.GetBytes(_Divider.DividerOpenOnHigh));
                data.AddRange(BitConverter.GetBytes((uint)_Divider.SubroomsToLeft.Length));
                foreach (uint item in _Divider.SubroomsToLeft)
                {
                    data.AddRange(BitConverter.GetBytes(item));
                }
                data.AddRange(BitConverter.GetBytes((uint)_Divider.SubroomsToRight.Length));
                foreach (uint item in _Divider.SubroomsToRight)
                {
                    data.AddRange(BitConverter.GetBytes(item));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Divider)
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
                    Left = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    Right = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    Top = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    Bottom = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    GPIOPinID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DividerOpenOnHigh = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    uint[] newSubroomsToLeft = new uint[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newSubroomsToLeft.Length; i++, index += 4)
                    {
                        newSubroomsToLeft[i] = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    SubroomsToLeft = newSubroomsToLeft;
                    uint[] newSubroomsToRight = new uint[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newSubroomsToRight.Length; i++, index += 4)
                    {
                        newSubroomsToRight[i] = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    SubroomsToRight = newSubroomsToRight;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Divider");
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
        /// Appends a node for this object (its ID, type 63) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.Divider;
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
                    if (obj is CDivider)
                    {
                        SetValues((CDivider)obj);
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
                    case 65747:
                        retobj = Left;
                        break;
                    case 65748:
                        retobj = Right;
                        break;
                    case 65749:
                        retobj = Top;
                        break;
                    case 65750:
                        retobj = Bottom;
                        break;
                    case 65751:
                        retobj = GPIOPinID;
                        break;
                    case 66076:
                        retobj = DividerOpenOnHigh;
                        break;
                    case 66077:
                        retobj = SubroomsToLeft;
                        break;
                    case 66078:
                        retobj = SubroomsToRight;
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
                    case 65747:
                        Left = Convert.ToDecimal(value);
                        break;
                    case 65748:
                        Right = Convert.ToDecimal(value);
                        break;
                    case 65749:
                        Top = Convert.ToDecimal(value);
                        break;
                    case 65750:
                        Bottom = Convert.ToDecimal(value);
                        break;
                    case 65751:
                        GPIOPinID = Convert.ToUInt32(value);
                        break;
                    case 66076:
                        DividerOpenOnHigh = Convert.ToBoolean(value);
                        break;
                    case 66077:
                        SubroomsToLeft = (uint[])value;
                        break;
                    case 66078:
                        SubroomsToRight = (uint[])value;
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
        private struct SDivider
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public decimal Left;
            public decimal Right;
            public decimal Top;
            public decimal Bottom;
            public uint GPIOPinID;
            public bool DividerOpenOnHigh;
            public uint[] SubroomsToLeft;
            public uint[] SubroomsToRight;
        }
    }
}
