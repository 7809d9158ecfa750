using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A device and the card type fitted in it, carried as payload type 88.
    /// </summary>
    public class CDeviceCardPair : IRRoomRObj, INotifyPropertyChanged
    {
        private SDeviceCardPair _DeviceCardPair;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDeviceCardPair()
        {
            _DeviceCardPair.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDeviceCardPair(CDeviceCardPair devicecardpair) : this()
        {
            SetValues(devicecardpair);
        }

        public string Name
        {
            get { return _DeviceCardPair.Name; }
            set { _DeviceCardPair.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _DeviceCardPair.ID; }
            set { _DeviceCardPair.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _DeviceCardPair.FutureData; }
            set { _DeviceCardPair.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DeviceCardPair.FutureDataLength; }
            set { _DeviceCardPair.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint DeviceID
        {
            get { return _DeviceCardPair.DeviceID; }
            set { _DeviceCardPair.DeviceID = value; OnPropertyChanged("DeviceID"); }
        }
        public static uint DeviceID_PropertyID { get { return 65844u; } }

        public uint CardTypeID
        {
            get { return _DeviceCardPair.CardTypeID; }
            set { _DeviceCardPair.CardTypeID = value; OnPropertyChanged("CardTypeID"); }
        }
        public static uint CardTypeID_PropertyID { get { return 65845u; } }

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
            CardTypeID = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDeviceCardPair devicecardpair)
        {
            Name = devicecardpair.Name;
            ID = devicecardpair.ID;
            FutureData = (byte[])devicecardpair.FutureData.Clone();
            FutureDataLength = devicecardpair.FutureDataLength;
            DeviceID = devicecardpair.DeviceID;
            CardTypeID = devicecardpair.CardTypeID;
            LocationID = new CLocationID(devicecardpair.LocationID);
        }

        public override bool Equals(object other)
        {
            CDeviceCardPair o = other as CDeviceCardPair;
            return o != null &&
                _DeviceCardPair.Name == o._DeviceCardPair.Name &&
                _DeviceCardPair.ID == o._DeviceCardPair.ID &&
                _DeviceCardPair.FutureDataLength == o._DeviceCardPair.FutureDataLength &&
                _DeviceCardPair.DeviceID == o._DeviceCardPair.DeviceID &&
                _DeviceCardPair.CardTypeID == o._DeviceCardPair.CardTypeID &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 88, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DeviceCardPair, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DeviceCardPair.Name)));
                data.AddRange(BitConverter.GetBytes(_DeviceCardPair.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DeviceCardPair.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DeviceCardPair.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_DeviceCardPair.DeviceID));
                data.AddRange(BitConverter.GetBytes(_DeviceCardPair.CardTypeID));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DeviceCardPair)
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
                    CardTypeID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DeviceCardPair");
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
        private struct SDeviceCardPair
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint DeviceID;
            public uint CardTypeID;
        }
    }
}
