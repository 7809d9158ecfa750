using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Flow view data of a subroom, carried as payload type 118.
    /// </summary>
    public class CFVData : IRRoomRObj, INotifyPropertyChanged
    {
        private SFVData _FVData;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CFVData()
        {
            _FVData.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CFVData(CFVData fvdata) : this()
        {
            SetValues(fvdata);
        }

        public string Name
        {
            get { return _FVData.Name; }
            set { _FVData.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _FVData.ID; }
            set { _FVData.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _FVData.FutureData; }
            set { _FVData.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _FVData.FutureDataLength; }
            set { _FVData.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint ConfigurationID
        {
            get { return _FVData.ConfigurationID; }
            set { _FVData.ConfigurationID = value; OnPropertyChanged("ConfigurationID"); }
        }
        public static uint ConfigurationID_PropertyID { get { return 66063u; } }

        public uint NextAnnotationID
        {
            get { return _FVData.NextAnnotationID; }
            set { _FVData.NextAnnotationID = value; OnPropertyChanged("NextAnnotationID"); }
        }
        public static uint NextAnnotationID_PropertyID { get { return 66064u; } }

        public decimal FlowCanvasExtentWidth
        {
            get { return _FVData.FlowCanvasExtentWidth; }
            set { _FVData.FlowCanvasExtentWidth = value; OnPropertyChanged("FlowCanvasExtentWidth"); }
        }
        public static uint FlowCanvasExtentWidth_PropertyID { get { return 66065u; } }

        public decimal FlowCanvasExtentHeight
        {
            get { return _FVData.FlowCanvasExtentHeight; }
            set { _FVData.FlowCanvasExtentHeight = value; OnPropertyChanged("FlowCanvasExtentHeight"); }
        }
        public static uint FlowCanvasExtentHeight_PropertyID { get { return 66066u; } }

        public bool IsUsedDefaultTemplate
        {
            get { return _FVData.IsUsedDefaultTemplate; }
            set { _FVData.IsUsedDefaultTemplate = value; OnPropertyChanged("IsUsedDefaultTemplate"); }
        }
        public static uint IsUsedDefaultTemplate_PropertyID { get { return 66106u; } }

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
            ConfigurationID = 0;
            NextAnnotationID = 0;
            FlowCanvasExtentWidth = 0;
            FlowCanvasExtentHeight = 0;
            IsUsedDefaultTemplate = false;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CFVData fvdata)
        {
            Name = fvdata.Name;
            ID = fvdata.ID;
            FutureData = (byte[])fvdata.FutureData.Clone();
            FutureDataLength = fvdata.FutureDataLength;
            ConfigurationID = fvdata.ConfigurationID;
            NextAnnotationID = fvdata.NextAnnotationID;
            FlowCanvasExtentWidth = fvdata.FlowCanvasExtentWidth;
            FlowCanvasExtentHeight = fvdata.FlowCanvasExtentHeight;
            IsUsedDefaultTemplate = fvdata.IsUsedDefaultTemplate;
            LocationID = new CLocationID(fvdata.LocationID);
        }

        public override bool Equals(object other)
        {
            CFVData o = other as CFVData;
            return o != null &&
                _FVData.Name == o._FVData.Name &&
                _FVData.ID == o._FVData.ID &&
                _FVData.FutureDataLength == o._FVData.FutureDataLength &&
                _FVData.ConfigurationID == o._FVData.ConfigurationID &&
                _FVData.NextAnnotationID == o._FVData.NextAnnotationID &&
                _FVData.FlowCanvasExtentWidth == o._FVData.FlowCanvasExtentWidth &&
                _FVData.FlowCanvasExtentHeight == o._FVData.FlowCanvasExtentHeight &&
                _FVData.IsUsedDefaultTemplate == o._FVData.IsUsedDefaultTemplate &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 118, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.FVData, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_FVData.Name)));
                data.AddRange(BitConverter.GetBytes(_FVData.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _FVData.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_FVData.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_FVData.ConfigurationID));
                data.AddRange(BitConverter.GetBytes(_FVData.NextAnnotationID));
                data.AddRange(BitConverter.GetBytes((float)_FVData.FlowCanvasExtentWidth));
                data.AddRange(BitConverter.GetBytes((float)_FVData.FlowCanvasExtentHeight));
                data.AddRange(BitConverter.GetBytes(_FVData.IsUsedDefaultTemplate));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.FVData)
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
                    ConfigurationID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextAnnotationID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    FlowCanvasExtentWidth = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    FlowCanvasExtentHeight = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 4;
                    IsUsedDefaultTemplate = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FVData");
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

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFVData
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ConfigurationID;
            public uint NextAnnotationID;
            public decimal FlowCanvasExtentWidth;
            public decimal FlowCanvasExtentHeight;
            public bool IsUsedDefaultTemplate;
        }
    }
}
