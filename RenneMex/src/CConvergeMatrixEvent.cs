using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A custom event with the commands it runs, carried as payload type 90.
    /// </summary>
    public class CConvergeMatrixEvent : IRRoomRObj, INotifyPropertyChanged
    {
        private SConvergeMatrixEvent _ConvergeMatrixEvent;
        private CLocationID _LocationID = new CLocationID();
        private CConvMatrixEvtCommand[] _ConvMatrixEvtCommands = new CConvMatrixEvtCommand[0];
        private bool _SendNotification = true;

        public CConvergeMatrixEvent()
        {
            _ConvergeMatrixEvent.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CConvergeMatrixEvent(CConvergeMatrixEvent convergematrixevent) : this()
        {
            SetValues(convergematrixevent);
        }

        public string Name
        {
            get { return _ConvergeMatrixEvent.Name; }
            set { _ConvergeMatrixEvent.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _ConvergeMatrixEvent.ID; }
            set { _ConvergeMatrixEvent.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _ConvergeMatrixEvent.FutureData; }
            set { _ConvergeMatrixEvent.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _ConvergeMatrixEvent.FutureDataLength; }
            set { _ConvergeMatrixEvent.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public string Description
        {
            get { return _ConvergeMatrixEvent.Description; }
            set { _ConvergeMatrixEvent.Description = value; OnPropertyChanged("Description"); }
        }
        public static uint Description_PropertyID { get { return 65859u; } }

        public uint EventID
        {
            get { return _ConvergeMatrixEvent.EventID; }
            set { _ConvergeMatrixEvent.EventID = value; OnPropertyChanged("EventID"); }
        }
        public static uint EventID_PropertyID { get { return 65861u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public CConvMatrixEvtCommand[] ConvMatrixEvtCommands
        {
            get { return _ConvMatrixEvtCommands; }
            set { _ConvMatrixEvtCommands = value; OnPropertyChanged("ConvMatrixEvtCommands"); }
        }

        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            FutureData = new byte[0];
            Description = "";
            EventID = 0;
            FutureDataLength = 0;
            ConvMatrixEvtCommands = new CConvMatrixEvtCommand[0];
            LocationID.SetDefaultValues();
        }

        public void SetValues(CConvergeMatrixEvent convergematrixevent)
        {
            Name = convergematrixevent.Name;
            ID = convergematrixevent.ID;
            FutureData = (byte[])convergematrixevent.FutureData.Clone();
            FutureDataLength = convergematrixevent.FutureDataLength;
            Description = convergematrixevent.Description;
            EventID = convergematrixevent.EventID;
            ConvMatrixEvtCommands = new CConvMatrixEvtCommand[convergematrixevent.ConvMatrixEvtCommands.Length];
            for (int i = 0; i < ConvMatrixEvtCommands.Length; i++)
            {
                ConvMatrixEvtCommands[i] = new CConvMatrixEvtCommand(convergematrixevent.ConvMatrixEvtCommands[i]);
            }
            LocationID = new CLocationID(convergematrixevent.LocationID);
        }

        public override bool Equals(object other)
        {
            CConvergeMatrixEvent o = other as CConvergeMatrixEvent;
            return o != null &&
                _ConvergeMatrixEvent.Name == o._ConvergeMatrixEvent.Name &&
                _ConvergeMatrixEvent.ID == o._ConvergeMatrixEvent.ID &&
                _ConvergeMatrixEvent.FutureDataLength == o._ConvergeMatrixEvent.FutureDataLength &&
                _ConvergeMatrixEvent.Description == o._ConvergeMatrixEvent.Description &&
                _ConvergeMatrixEvent.EventID == o._ConvergeMatrixEvent.EventID &&
                ArrayEquals(_ConvMatrixEvtCommands, o._ConvMatrixEvtCommands) &&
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
        /// Payload type 90, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ConvergeMatrixEvent, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_ConvergeMatrixEvent.Name)));
                data.AddRange(BitConverter.GetBytes(_ConvergeMatrixEvent.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _ConvergeMatrixEvent.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_ConvergeMatrixEvent.FutureDataLength));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_ConvergeMatrixEvent.Description)));
                data.AddRange(BitConverter.GetBytes(_ConvergeMatrixEvent.EventID));
                data.AddRange(BitConverter.GetBytes((uint)_ConvMatrixEvtCommands.Length));
                foreach (CConvMatrixEvtCommand child in _ConvMatrixEvtCommands)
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ConvergeMatrixEvent)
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
                    Description = Encoding.UTF8.GetString(sub.Payload);
                    EventID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    CConvMatrixEvtCommand[] newConvMatrixEvtCommands = new CConvMatrixEvtCommand[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newConvMatrixEvtCommands.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newConvMatrixEvtCommands[i] = new CConvMatrixEvtCommand();
                        newConvMatrixEvtCommands[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    ConvMatrixEvtCommands = newConvMatrixEvtCommands;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ConvergeMatrixEvent");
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
        /// Appends a node for this object (its ID, type 90) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.ConvergeMatrixEvent;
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
            foreach (CConvMatrixEvtCommand child in _ConvMatrixEvtCommands)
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
                for (int i = 0; retobj == null && i < _ConvMatrixEvtCommands.Length; i++)
                {
                    retobj = _ConvMatrixEvtCommands[i].GetLocalObject(locationid);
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
                    if (obj is CConvergeMatrixEvent)
                    {
                        SetValues((CConvergeMatrixEvent)obj);
                        retval = true;
                    }
                }
                for (int i = 0; !retval && i < _ConvMatrixEvtCommands.Length; i++)
                {
                    retval = _ConvMatrixEvtCommands[i].SetLocalObject(locationid, obj);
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
                    case 65859:
                        retobj = Description;
                        break;
                    case 65861:
                        retobj = EventID;
                        break;
                }
            }
            else if (localobject is CConvMatrixEvtCommand)
            {
                retobj = ((CConvMatrixEvtCommand)localobject).GetValue(locationid, propertyid);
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
                    case 65859:
                        Description = Convert.ToString(value);
                        break;
                    case 65861:
                        EventID = Convert.ToUInt32(value);
                        break;
                }
                retval = true;
            }
            else if (localobject is CConvMatrixEvtCommand)
            {
                retval = ((CConvMatrixEvtCommand)localobject).SetValue(locationid, propertyid, value);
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
        private struct SConvergeMatrixEvent
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public string Description;
            public uint EventID;
        }
    }
}
