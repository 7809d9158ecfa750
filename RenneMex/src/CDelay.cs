using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A delay block of an output channel, carried as payload type 32.
    /// </summary>
    public class CDelay : IRRoomRObj, INotifyPropertyChanged
    {
        private SDelay _Delay;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDelay()
        {
            _Delay.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDelay(CDelay delay) : this()
        {
            SetValues(delay);
        }

        public uint ID
        {
            get { return _Delay.ID; }
            set { _Delay.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte Enable
        {
            get { return _Delay.Enable; }
            set { _Delay.Enable = value; OnPropertyChanged("Enable"); }
        }
        public static uint Enable_PropertyID { get { return 178u; } }

        public decimal DelayTiming
        {
            get { return _Delay.DelayTiming; }
            set { _Delay.DelayTiming = value; OnPropertyChanged("DelayTiming"); }
        }
        public static uint DelayTiming_PropertyID { get { return 65891u; } }

        public byte[] FutureData
        {
            get { return _Delay.FutureData; }
            set { _Delay.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _Delay.FutureDataLength; }
            set { _Delay.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual void SetDefaultValues()
        {
            ID = 0;
            Enable = 0;
            DelayTiming = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDelay delay)
        {
            ID = delay.ID;
            Enable = delay.Enable;
            DelayTiming = delay.DelayTiming;
            FutureData = (byte[])delay.FutureData.Clone();
            FutureDataLength = delay.FutureDataLength;
            LocationID = new CLocationID(delay.LocationID);
        }

        public override bool Equals(object other)
        {
            CDelay o = other as CDelay;
            return o != null &&
                _Delay.ID == o._Delay.ID &&
                _Delay.Enable == o._Delay.Enable &&
                _Delay.DelayTiming == o._Delay.DelayTiming &&
                _Delay.FutureDataLength == o._Delay.FutureDataLength &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 32, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Delay, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(BitConverter.GetBytes(_Delay.ID));
                data.AddRange(new byte[] { _Delay.Enable });
                data.AddRange(BitConverter.GetBytes((float)_Delay.DelayTiming));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _Delay.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_Delay.FutureDataLength));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Delay)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    C1Packet.SPayload sub;
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    Enable = payload.Payload[index];
                    index += 1;
                    DelayTiming = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FutureData = sub.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Delay");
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
        /// Appends a node for this object (its ID, type 32) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.Delay;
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
                    if (obj is CDelay)
                    {
                        SetValues((CDelay)obj);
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
                    case 154:
                        retobj = ID;
                        break;
                    case 178:
                        retobj = Enable;
                        break;
                    case 65891:
                        retobj = DelayTiming;
                        break;
                    case 203:
                        retobj = FutureData;
                        break;
                    case 204:
                        retobj = FutureDataLength;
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
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 178:
                        Enable = Convert.ToByte(value);
                        break;
                    case 65891:
                        DelayTiming = Convert.ToDecimal(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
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
        private struct SDelay
        {
            public uint ID;
            public byte Enable;
            public decimal DelayTiming;
            public byte[] FutureData;
            public uint FutureDataLength;
        }
    }
}
