using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A Dante network output channel of a device, carried as payload type 95.
    /// </summary>
    public class CDanteOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        private SDanteOutput _DanteOutput;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDanteOutput()
        {
            _DanteOutput.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDanteOutput(CDanteOutput danteoutput) : this()
        {
            SetValues(danteoutput);
        }

        public uint ID
        {
            get { return _DanteOutput.ID; }
            set { _DanteOutput.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public string ChannelName
        {
            get { return _DanteOutput.ChannelName; }
            set { _DanteOutput.ChannelName = value; OnPropertyChanged("ChannelName"); }
        }
        public static uint ChannelName_PropertyID { get { return 195u; } }

        public string ChannelSecondaryName
        {
            get { return _DanteOutput.ChannelSecondaryName; }
            set { _DanteOutput.ChannelSecondaryName = value; OnPropertyChanged("ChannelSecondaryName"); }
        }
        public static uint ChannelSecondaryName_PropertyID { get { return 196u; } }

        public byte[] FutureData
        {
            get { return _DanteOutput.FutureData; }
            set { _DanteOutput.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DanteOutput.FutureDataLength; }
            set { _DanteOutput.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint ModelID
        {
            get { return _DanteOutput.ModelID; }
            set { _DanteOutput.ModelID = value; OnPropertyChanged("ModelID"); }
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

        public void SetValues(CDanteOutput danteoutput)
        {
            ID = danteoutput.ID;
            ChannelName = danteoutput.ChannelName;
            ChannelSecondaryName = danteoutput.ChannelSecondaryName;
            FutureData = (byte[])danteoutput.FutureData.Clone();
            FutureDataLength = danteoutput.FutureDataLength;
            ModelID = danteoutput.ModelID;
            LocationID = new CLocationID(danteoutput.LocationID);
        }

        public override bool Equals(object other)
        {
            CDanteOutput o = other as CDanteOutput;
            return o != null &&
                _DanteOutput.ID == o._DanteOutput.ID &&
                _DanteOutput.ChannelName == o._DanteOutput.ChannelName &&
                _DanteOutput.ChannelSecondaryName == o._DanteOutput.ChannelSecondaryName &&
                _DanteOutput.FutureDataLength == o._DanteOutput.FutureDataLength &&
                _DanteOutput.ModelID == o._DanteOutput.ModelID &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 95, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DanteOutput, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(BitConverter.GetBytes(_DanteOutput.ID));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteOutput.ChannelName)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DanteOutput.ChannelSecondaryName)));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DanteOutput.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DanteOutput.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_DanteOutput.ModelID));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DanteOutput)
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
                        OnPropertyChanged("DanteOutput");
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
        /// Appends a node for this object (its ID, type 95) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.DanteOutput;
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
                    if (obj is CDanteOutput)
                    {
                        SetValues((CDanteOutput)obj);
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
        private struct SDanteOutput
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
