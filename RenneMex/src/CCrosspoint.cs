using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// One matrix crosspoint from an input channel to an output channel, carried as payload type 48.
    /// </summary>
    public class CCrosspoint : IRRoomRObj, INotifyPropertyChanged
    {
        private SCrosspoint _Crosspoint;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CCrosspoint()
        {
            _Crosspoint.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CCrosspoint(CCrosspoint crosspoint) : this()
        {
            SetValues(crosspoint);
        }

        public uint ID
        {
            get { return _Crosspoint.ID; }
            set { _Crosspoint.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public uint InputRoutableType
        {
            get { return _Crosspoint.InputRoutableType; }
            set { _Crosspoint.InputRoutableType = value; OnPropertyChanged("InputRoutableType"); }
        }
        public static uint InputRoutableType_PropertyID { get { return 65694u; } }

        public uint InputChannelID
        {
            get { return _Crosspoint.InputChannelID; }
            set { _Crosspoint.InputChannelID = value; OnPropertyChanged("InputChannelID"); }
        }
        public static uint InputChannelID_PropertyID { get { return 65696u; } }

        public uint OutputRoutableType
        {
            get { return _Crosspoint.OutputRoutableType; }
            set { _Crosspoint.OutputRoutableType = value; OnPropertyChanged("OutputRoutableType"); }
        }
        public static uint OutputRoutableType_PropertyID { get { return 65695u; } }

        public uint OutputChannelID
        {
            get { return _Crosspoint.OutputChannelID; }
            set { _Crosspoint.OutputChannelID = value; OnPropertyChanged("OutputChannelID"); }
        }
        public static uint OutputChannelID_PropertyID { get { return 65697u; } }

        public ushort CrosspointType
        {
            get { return _Crosspoint.CrosspointType; }
            set { _Crosspoint.CrosspointType = value; OnPropertyChanged("CrosspointType"); }
        }
        public static uint CrosspointType_PropertyID { get { return 65698u; } }

        public byte Mute
        {
            get { return _Crosspoint.Mute; }
            set { _Crosspoint.Mute = value; OnPropertyChanged("Mute"); }
        }
        public static uint Mute_PropertyID { get { return 197u; } }

        public decimal Attenuation
        {
            get { return _Crosspoint.Attenuation; }
            set { _Crosspoint.Attenuation = value; OnPropertyChanged("Attenuation"); }
        }
        public static uint Attenuation_PropertyID { get { return 165u; } }

        public byte[] FutureData
        {
            get { return _Crosspoint.FutureData; }
            set { _Crosspoint.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _Crosspoint.FutureDataLength; }
            set { _Crosspoint.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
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
            InputRoutableType = 0;
            InputChannelID = 0;
            OutputRoutableType = 0;
            OutputChannelID = 0;
            CrosspointType = 0;
            Mute = 0;
            Attenuation = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CCrosspoint crosspoint)
        {
            ID = crosspoint.ID;
            InputRoutableType = crosspoint.InputRoutableType;
            InputChannelID = crosspoint.InputChannelID;
            OutputRoutableType = crosspoint.OutputRoutableType;
            OutputChannelID = crosspoint.OutputChannelID;
            CrosspointType = crosspoint.CrosspointType;
            Mute = crosspoint.Mute;
            Attenuation = crosspoint.Attenuation;
            FutureData = (byte[])crosspoint.FutureData.Clone();
            FutureDataLength = crosspoint.FutureDataLength;
            LocationID = new CLocationID(crosspoint.LocationID);
        }

        public override bool Equals(object other)
        {
            CCrosspoint o = other as CCrosspoint;
            return o != null &&
                _Crosspoint.ID == o._Crosspoint.ID &&
                _Crosspoint.InputRoutableType == o._Crosspoint.InputRoutableType &&
                _Crosspoint.InputChannelID == o._Crosspoint.InputChannelID &&
                _Crosspoint.OutputRoutableType == o._Crosspoint.OutputRoutableType &&
                _Crosspoint.OutputChannelID == o._Crosspoint.OutputChannelID &&
                _Crosspoint.CrosspointType == o._Crosspoint.CrosspointType &&
                _Crosspoint.Mute == o._Crosspoint.Mute &&
                _Crosspoint.Attenuation == o._Crosspoint.Attenuation &&
                _Crosspoint.FutureDataLength == o._Crosspoint.FutureDataLength &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 48, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Crosspoint, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(BitConverter.GetBytes(_Crosspoint.ID));
                data.AddRange(BitConverter.GetBytes(_Crosspoint.InputRoutableType));
                data.AddRange(BitConverter.GetBytes(_Crosspoint.InputChannelID));
                data.AddRange(BitConverter.GetBytes(_Crosspoint.OutputRoutableType));
                data.AddRange(BitConverter.GetBytes(_Crosspoint.OutputChannelID));
                data.AddRange(BitConverter.GetBytes(_Crosspoint.CrosspointType));
                data.AddRange(new byte[] { _Crosspoint.Mute });
                data.AddRange(BitConverter.GetBytes((float)_Crosspoint.Attenuation));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _Crosspoint.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_Crosspoint.FutureDataLength));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Crosspoint)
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
                    InputRoutableType = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    InputChannelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    OutputRoutableType = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    OutputChannelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    CrosspointType = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    Mute = payload.Payload[index];
                    index += 1;
                    Attenuation = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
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
                        OnPropertyChanged("Crosspoint");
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
        /// Appends a node for this object (its ID, type 48) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.Crosspoint;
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
                    if (obj is CCrosspoint)
                    {
                        SetValues((CCrosspoint)obj);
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
                    case 65694:
                        retobj = InputRoutableType;
                        break;
                    case 65696:
                        retobj = InputChannelID;
                        break;
                    case 65695:
                        retobj = OutputRoutableType;
                        break;
                    case 65697:
                        retobj = OutputChannelID;
                        break;
                    case 65698:
                        retobj = CrosspointType;
                        break;
                    case 197:
                        retobj = Mute;
                        break;
                    case 165:
                        retobj = Attenuation;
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
                    case 65694:
                        InputRoutableType = Convert.ToUInt32(value);
                        break;
                    case 65696:
                        InputChannelID = Convert.ToUInt32(value);
                        break;
                    case 65695:
                        OutputRoutableType = Convert.ToUInt32(value);
                        break;
                    case 65697:
                        OutputChannelID = Convert.ToUInt32(value);
                        break;
                    case 65698:
                        CrosspointType = Convert.ToUInt16(value);
                        break;
                    case 197:
                        Mute = Convert.ToByte(value);
                        break;
                    case 165:
                        Attenuation = Convert.ToDecimal(value);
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
        private struct SCrosspoint
        {
            public uint ID;
            public uint InputRoutableType;
            public uint InputChannelID;
            public uint OutputRoutableType;
            public uint OutputChannelID;
            public ushort CrosspointType;
            public byte Mute;
            public decimal Attenuation;
            public byte[] FutureData;
            public uint FutureDataLength;
        }
    }
}
