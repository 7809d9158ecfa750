using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A VoIP transmit channel, carried as payload type 18; the same fields as CTelcoTransmit.
    /// </summary>
    public class CVoipTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        private SVoipTransmit _VoipTransmit;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CVoipTransmit()
        {
            _VoipTransmit.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CVoipTransmit(CVoipTransmit voiptransmit) : this()
        {
            SetValues(voiptransmit);
        }

        public decimal Gain
        {
            get { return _VoipTransmit.Gain; }
            set { _VoipTransmit.Gain = value; OnPropertyChanged("Gain"); }
        }
        public static uint Gain_PropertyID { get { return 2u; } }

        public uint ID
        {
            get { return _VoipTransmit.ID; }
            set { _VoipTransmit.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public string ChannelName
        {
            get { return _VoipTransmit.ChannelName; }
            set { _VoipTransmit.ChannelName = value; OnPropertyChanged("ChannelName"); }
        }
        public static uint ChannelName_PropertyID { get { return 195u; } }

        public string ChannelSecondaryName
        {
            get { return _VoipTransmit.ChannelSecondaryName; }
            set { _VoipTransmit.ChannelSecondaryName = value; OnPropertyChanged("ChannelSecondaryName"); }
        }
        public static uint ChannelSecondaryName_PropertyID { get { return 196u; } }

        public byte Mute
        {
            get { return _VoipTransmit.Mute; }
            set { _VoipTransmit.Mute = value; OnPropertyChanged("Mute"); }
        }
        public static uint Mute_PropertyID { get { return 197u; } }

        public decimal GainMin
        {
            get { return _VoipTransmit.GainMin; }
            set { _VoipTransmit.GainMin = value; OnPropertyChanged("GainMin"); }
        }
        public static uint GainMin_PropertyID { get { return 198u; } }

        public decimal GainMax
        {
            get { return _VoipTransmit.GainMax; }
            set { _VoipTransmit.GainMax = value; OnPropertyChanged("GainMax"); }
        }
        public static uint GainMax_PropertyID { get { return 199u; } }

        public byte[] FutureData
        {
            get { return _VoipTransmit.FutureData; }
            set { _VoipTransmit.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _VoipTransmit.FutureDataLength; }
            set { _VoipTransmit.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint ModelID
        {
            get { return _VoipTransmit.ModelID; }
            set { _VoipTransmit.ModelID = value; OnPropertyChanged("ModelID"); }
        }
        public static uint ModelID_PropertyID { get { return 232u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual void SetDefaultValues()
        {
            Gain = 0;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = 0;
            GainMax = 0;
            FutureData = new byte[0];
            ModelID = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CVoipTransmit voiptransmit)
        {
            Gain = voiptransmit.Gain;
            ID = voiptransmit.ID;
            ChannelName = voiptransmit.ChannelName;
            ChannelSecondaryName = voiptransmit.ChannelSecondaryName;
            Mute = voiptransmit.Mute;
            GainMin = voiptransmit.GainMin;
            GainMax = voiptransmit.GainMax;
            FutureData = (byte[])voiptransmit.FutureData.Clone();
            FutureDataLength = voiptransmit.FutureDataLength;
            ModelID = voiptransmit.ModelID;
            LocationID = new CLocationID(voiptransmit.LocationID);
        }

        public override bool Equals(object other)
        {
            CVoipTransmit o = other as CVoipTransmit;
            return o != null &&
                _VoipTransmit.Gain == o._VoipTransmit.Gain &&
                _VoipTransmit.ID == o._VoipTransmit.ID &&
                _VoipTransmit.ChannelName == o._VoipTransmit.ChannelName &&
                _VoipTransmit.ChannelSecondaryName == o._VoipTransmit.ChannelSecondaryName &&
                _VoipTransmit.Mute == o._VoipTransmit.Mute &&
                _VoipTransmit.GainMin == o._VoipTransmit.GainMin &&
                _VoipTransmit.GainMax == o._VoipTransmit.GainMax &&
                _VoipTransmit.FutureDataLength == o._VoipTransmit.FutureDataLength &&
                _VoipTransmit.ModelID == o._VoipTransmit.ModelID &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 18, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipTransmit, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(BitConverter.GetBytes((float)_VoipTransmit.Gain));
                data.AddRange(BitConverter.GetBytes(_VoipTransmit.ID));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipTransmit.ChannelName)));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_VoipTransmit.ChannelSecondaryName)));
                data.AddRange(new byte[] { _VoipTransmit.Mute });
                data.AddRange(BitConverter.GetBytes((float)_VoipTransmit.GainMin));
                data.AddRange(BitConverter.GetBytes((float)_VoipTransmit.GainMax));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _VoipTransmit.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_VoipTransmit.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_VoipTransmit.ModelID));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoipTransmit)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    C1Packet.SPayload sub;
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ChannelName = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ChannelSecondaryName = Encoding.UTF8.GetString(sub.Payload);
                    Mute = payload.Payload[index];
                    index += 1;
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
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
                        OnPropertyChanged("VoipTransmit");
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
        /// Appends a node for this object (its ID, type 18) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.VoipTransmit;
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
                    if (obj is CVoipTransmit)
                    {
                        SetValues((CVoipTransmit)obj);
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
                    case 2:
                        retobj = Gain;
                        break;
                    case 154:
                        retobj = ID;
                        break;
                    case 195:
                        retobj = ChannelName;
                        break;
                    case 196:
                        retobj = ChannelSecondaryName;
                        break;
                    case 197:
                        retobj = Mute;
                        break;
                    case 198:
                        retobj = GainMin;
                        break;
                    case 199:
                        retobj = GainMax;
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
                    case 2:
                        Gain = Convert.ToDecimal(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 195:
                        ChannelName = Convert.ToString(value);
                        break;
                    case 196:
                        ChannelSecondaryName = Convert.ToString(value);
                        break;
                    case 197:
                        Mute = Convert.ToByte(value);
                        break;
                    case 198:
                        GainMin = Convert.ToDecimal(value);
                        break;
                    case 199:
                        GainMax = Convert.ToDecimal(value);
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
        private struct SVoipTransmit
        {
            public decimal Gain;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
        }
    }
}
