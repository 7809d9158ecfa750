using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A Dante network input channel of a device, carried as payload type 72.
    /// </summary>
    public class CDanteInput : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
    {
        private SDanteInput _DanteInput;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDanteInput()
        {
            _DanteInput.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDanteInput(CDanteInput danteinput) : this()
        {
            SetValues(danteinput);
        }

        public uint ID
        {
            get { return _DanteInput.ID; }
            set { _DanteInput.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public string ChannelName
        {
            get { return _DanteInput.ChannelName; }
            set { _DanteInput.ChannelName = value; OnPropertyChanged("ChannelName"); }
        }
        public static uint ChannelName_PropertyID { get { return 195u; } }

        public string ChannelSecondaryName
        {
            get { return _DanteInput.ChannelSecondaryName; }
            set { _DanteInput.ChannelSecondaryName = value; OnPropertyChanged("ChannelSecondaryName"); }
        }
        public static uint ChannelSecondaryName_PropertyID { get { return 196u; } }

        public byte[] FutureData
        {
            get { return _DanteInput.FutureData; }
            set { _DanteInput.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DanteInput.FutureDataLength; }
            set { _DanteInput.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint ModelID
        {
            get { return _DanteInput.ModelID; }
            set { _DanteInput.ModelID = value; OnPropertyChanged("ModelID"); }
        }
        public static uint ModelID_PropertyID { get { return 232u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual void SetDefaultValues()
        {
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            FutureData = new byte[0];
            ModelID = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDanteInput danteinput)
        {
            ID = danteinput.ID;
            ChannelName = danteinput.ChannelName;
            ChannelSecondaryName = danteinput.ChannelSecondaryName;
            FutureData = (byte[])danteinput.FutureData.Clone();
            FutureDataLength = danteinput.FutureDataLength;
            ModelID = danteinput.ModelID;
            LocationID = new CLocationID(danteinput.LocationID);
        }

        public override bool Equals(object other)
        {
            CDanteInput o = other as CDanteInput;
            return o != null &&
                _DanteInput.ID == o._DanteInput.ID &&
                _DanteInput.ChannelName == o._DanteInput.ChannelName &&
                _DanteInput.ChannelSecondaryName == o._DanteInput.ChannelSecondaryName &&
                _DanteInput.FutureDataLength == o._DanteInput.FutureDataLength &&
                _DanteInput.ModelID == o._DanteInput.ModelID &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 72, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DanteInput, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(BitConverter.GetBytes(_DanteInput.ID));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteInput.ChannelName)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteInput.ChannelSecondaryName)));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DanteInput.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DanteInput.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_DanteInput.ModelID));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DanteInput)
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
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ChannelName = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ChannelSecondaryName = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FutureData = sub.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DanteInput");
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
        /// Appends a node for this object (its ID, type 72) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.DanteInput;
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
                    if (obj is CDanteInput)
                    {
                        SetValues((CDanteInput)obj);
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
                    case 195:
                        retobj = ChannelName;
                        break;
                    case 196:
                        retobj = ChannelSecondaryName;
                        break;
                    case 203:
                        retobj = FutureData;
                        break;
                    case 204:
                        retobj = FutureDataLength;
                        break;
                    case 232:
                        retobj = ModelID;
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
                    case 195:
                        ChannelName = Convert.ToString(value);
                        break;
                    case 196:
                        ChannelSecondaryName = Convert.ToString(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 232:
                        ModelID = Convert.ToUInt32(value);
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
        private struct SDanteInput
        {
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
        }
    }
}
