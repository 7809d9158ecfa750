using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// One command of a CConvergeMatrixEvent: a binary Command, or a TextCommand for the TargetDevice; carried as
    /// payload type 91.
    /// </summary>
    public class CConvMatrixEvtCommand : IRRoomRObj, INotifyPropertyChanged
    {
        private SConvMatrixEvtCommand _ConvMatrixEvtCommand;
        private CLocationID _LocationID = new CLocationID();
        private CCommand _Command = new CCommand();
        private bool _SendNotification = true;

        public CConvMatrixEvtCommand()
        {
            _ConvMatrixEvtCommand.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CConvMatrixEvtCommand(CConvMatrixEvtCommand convmatrixevtcommand) : this()
        {
            SetValues(convmatrixevtcommand);
        }

        public string Name
        {
            get { return _ConvMatrixEvtCommand.Name; }
            set { _ConvMatrixEvtCommand.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _ConvMatrixEvtCommand.ID; }
            set { _ConvMatrixEvtCommand.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _ConvMatrixEvtCommand.FutureData; }
            set { _ConvMatrixEvtCommand.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _ConvMatrixEvtCommand.FutureDataLength; }
            set { _ConvMatrixEvtCommand.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint Index
        {
            get { return _ConvMatrixEvtCommand.Index; }
            set { _ConvMatrixEvtCommand.Index = value; OnPropertyChanged("Index"); }
        }
        public static uint Index_PropertyID { get { return 65862u; } }

        public string TargetDevice
        {
            get { return _ConvMatrixEvtCommand.TargetDevice; }
            set { _ConvMatrixEvtCommand.TargetDevice = value; OnPropertyChanged("TargetDevice"); }
        }
        public static uint TargetDevice_PropertyID { get { return 65863u; } }

        public bool IsLocalTarget
        {
            get { return _ConvMatrixEvtCommand.IsLocalTarget; }
            set { _ConvMatrixEvtCommand.IsLocalTarget = value; OnPropertyChanged("IsLocalTarget"); }
        }
        public static uint IsLocalTarget_PropertyID { get { return 65867u; } }

        public string TextCommand
        {
            get { return _ConvMatrixEvtCommand.TextCommand; }
            set { _ConvMatrixEvtCommand.TextCommand = value; OnPropertyChanged("TextCommand"); }
        }
        public static uint TextCommand_PropertyID { get { return 65868u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public CCommand Command
        {
            get { return _Command; }
            set { _Command = value; OnPropertyChanged("Command"); }
        }

        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            FutureData = new byte[0];
            Index = 0;
            TargetDevice = "";
            IsLocalTarget = false;
            TextCommand = "";
            FutureDataLength = 0;
            Command.SetDefaultValues();
            LocationID.SetDefaultValues();
        }

        public void SetValues(CConvMatrixEvtCommand convmatrixevtcommand)
        {
            Name = convmatrixevtcommand.Name;
            ID = convmatrixevtcommand.ID;
            FutureData = (byte[])convmatrixevtcommand.FutureData.Clone();
            FutureDataLength = convmatrixevtcommand.FutureDataLength;
            Index = convmatrixevtcommand.Index;
            TargetDevice = convmatrixevtcommand.TargetDevice;
            IsLocalTarget = convmatrixevtcommand.IsLocalTarget;
            TextCommand = convmatrixevtcommand.TextCommand;
            Command = new CCommand(convmatrixevtcommand.Command);
            LocationID = new CLocationID(convmatrixevtcommand.LocationID);
        }

        public override bool Equals(object other)
        {
            CConvMatrixEvtCommand o = other as CConvMatrixEvtCommand;
            return o != null &&
                _ConvMatrixEvtCommand.Name == o._ConvMatrixEvtCommand.Name &&
                _ConvMatrixEvtCommand.ID == o._ConvMatrixEvtCommand.ID &&
                _ConvMatrixEvtCommand.FutureDataLength == o._ConvMatrixEvtCommand.FutureDataLength &&
                _ConvMatrixEvtCommand.Index == o._ConvMatrixEvtCommand.Index &&
                _ConvMatrixEvtCommand.TargetDevice == o._ConvMatrixEvtCommand.TargetDevice &&
                _ConvMatrixEvtCommand.IsLocalTarget == o._ConvMatrixEvtCommand.IsLocalTarget &&
                _ConvMatrixEvtCommand.TextCommand == o._ConvMatrixEvtCommand.TextCommand &&
                _Command.Equals(o._Command) &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 91, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ConvMatrixEvtCommand, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_ConvMatrixEvtCommand.Name)));
                data.AddRange(BitConverter.GetBytes(_ConvMatrixEvtCommand.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _ConvMatrixEvtCommand.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_ConvMatrixEvtCommand.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_ConvMatrixEvtCommand.Index));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_ConvMatrixEvtCommand.TargetDevice)));
                data.AddRange(BitConverter.GetBytes(_ConvMatrixEvtCommand.IsLocalTarget));
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_ConvMatrixEvtCommand.TextCommand)));
                _Command.GetPayloadData(out sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ConvMatrixEvtCommand)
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
                    Index = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TargetDevice = Encoding.UTF8.GetString(sub.Payload);
                    IsLocalTarget = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TextCommand = Encoding.UTF8.GetString(sub.Payload);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Command.SetPayloadData(sub, isCopy, sendNotifications);
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ConvMatrixEvtCommand");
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
        /// Appends a node for this object (its ID, type 91) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.ConvMatrixEvtCommand;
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
            Command.SetLocationNodes(newnodes);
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
                if (retobj == null)
                {
                    retobj = _Command.GetLocalObject(locationid);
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
                    if (obj is CConvMatrixEvtCommand)
                    {
                        SetValues((CConvMatrixEvtCommand)obj);
                        retval = true;
                    }
                }
                if (!retval)
                {
                    retval = _Command.SetLocalObject(locationid, obj);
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
                    case 65862:
                        retobj = Index;
                        break;
                    case 65863:
                        retobj = TargetDevice;
                        break;
                    case 65867:
                        retobj = IsLocalTarget;
                        break;
                    case 65868:
                        retobj = TextCommand;
                        break;
                }
            }
            else if (localobject is CCommand)
            {
                retobj = ((CCommand)localobject).GetValue(locationid, propertyid);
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
                    case 65862:
                        Index = Convert.ToUInt32(value);
                        break;
                    case 65863:
                        TargetDevice = Convert.ToString(value);
                        break;
                    case 65867:
                        IsLocalTarget = Convert.ToBoolean(value);
                        break;
                    case 65868:
                        TextCommand = Convert.ToString(value);
                        break;
                }
                retval = true;
            }
            else if (localobject is CCommand)
            {
                retval = ((CCommand)localobject).SetValue(locationid, propertyid, value);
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
        private struct SConvMatrixEvtCommand
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint Index;
            public string TargetDevice;
            public bool IsLocalTarget;
            public string TextCommand;
        }
    }
}
