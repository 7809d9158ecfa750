using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A wall controller placed in a physical room, carried as payload type 86.
    /// </summary>
    public class CController : IRRoomRObj, INotifyPropertyChanged
    {
        private SController _Controller;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CController()
        {
            _Controller.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CController(CController controller) : this()
        {
            SetValues(controller);
        }

        public string Name
        {
            get { return _Controller.Name; }
            set { _Controller.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _Controller.ID; }
            set { _Controller.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _Controller.FutureData; }
            set { _Controller.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _Controller.FutureDataLength; }
            set { _Controller.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint DeviceID
        {
            get { return _Controller.DeviceID; }
            set { _Controller.DeviceID = value; OnPropertyChanged("DeviceID"); }
        }
        public static uint DeviceID_PropertyID { get { return 65815u; } }

        public uint DevicePortIndex
        {
            get { return _Controller.DevicePortIndex; }
            set { _Controller.DevicePortIndex = value; OnPropertyChanged("DevicePortIndex"); }
        }
        public static uint DevicePortIndex_PropertyID { get { return 65816u; } }

        public decimal X
        {
            get { return _Controller.X; }
            set { _Controller.X = value; OnPropertyChanged("X"); }
        }
        public static uint X_PropertyID { get { return 65817u; } }

        public decimal Y
        {
            get { return _Controller.Y; }
            set { _Controller.Y = value; OnPropertyChanged("Y"); }
        }
        public static uint Y_PropertyID { get { return 65818u; } }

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
            DeviceID = 0;
            DevicePortIndex = 0;
            X = 0;
            Y = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CController controller)
        {
            Name = controller.Name;
            ID = controller.ID;
            FutureData = (byte[])controller.FutureData.Clone();
            FutureDataLength = controller.FutureDataLength;
            DeviceID = controller.DeviceID;
            DevicePortIndex = controller.DevicePortIndex;
            X = controller.X;
            Y = controller.Y;
            LocationID = new CLocationID(controller.LocationID);
        }

        public override bool Equals(object other)
        {
            CController o = other as CController;
            return o != null &&
                _Controller.Name == o._Controller.Name &&
                _Controller.ID == o._Controller.ID &&
                _Controller.FutureDataLength == o._Controller.FutureDataLength &&
                _Controller.DeviceID == o._Controller.DeviceID &&
                _Controller.DevicePortIndex == o._Controller.DevicePortIndex &&
                _Controller.X == o._Controller.X &&
                _Controller.Y == o._Controller.Y &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 86, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Controller, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_Controller.Name)));
                data.AddRange(BitConverter.GetBytes(_Controller.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _Controller.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_Controller.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_Controller.DeviceID));
                data.AddRange(BitConverter.GetBytes(_Controller.DevicePortIndex));
                data.AddRange(BitConverter.GetBytes((float)_Controller.X));
                data.AddRange(BitConverter.GetBytes((float)_Controller.Y));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Controller)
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
                    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DevicePortIndex = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    X = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    Y = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Controller");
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
        /// Appends a node for this object (its ID, type 86) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.Controller;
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
                    if (obj is CController)
                    {
                        SetValues((CController)obj);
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
                    case 65815:
                        retobj = DeviceID;
                        break;
                    case 65816:
                        retobj = DevicePortIndex;
                        break;
                    case 65817:
                        retobj = X;
                        break;
                    case 65818:
                        retobj = Y;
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
                    case 65815:
                        DeviceID = Convert.ToUInt32(value);
                        break;
                    case 65816:
                        DevicePortIndex = Convert.ToUInt32(value);
                        break;
                    case 65817:
                        X = Convert.ToDecimal(value);
                        break;
                    case 65818:
                        Y = Convert.ToDecimal(value);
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
        private struct SController
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint DeviceID;
            public uint DevicePortIndex;
            public decimal X;
            public decimal Y;
        }
    }
}
