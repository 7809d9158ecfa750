using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// An expansion card of a device, carried as payload type 102.
    /// </summary>
    public class CDevCard : IRRoomRObj, INotifyPropertyChanged
    {
        private SDevCard _DevCard;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CDevCard()
        {
            _DevCard.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CDevCard(CDevCard devcard) : this()
        {
            SetValues(devcard);
        }

        public string Name
        {
            get { return _DevCard.Name; }
            set { _DevCard.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _DevCard.ID; }
            set { _DevCard.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _DevCard.FutureData; }
            set { _DevCard.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _DevCard.FutureDataLength; }
            set { _DevCard.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint IDofDevice
        {
            get { return _DevCard.IDofDevice; }
            set { _DevCard.IDofDevice = value; OnPropertyChanged("IDofDevice"); }
        }
        public static uint IDofDevice_PropertyID { get { return 65910u; } }

        public uint DeviceSlot
        {
            get { return _DevCard.DeviceSlot; }
            set { _DevCard.DeviceSlot = value; OnPropertyChanged("DeviceSlot"); }
        }
        public static uint DeviceSlot_PropertyID { get { return 65911u; } }

        public uint DevCardType
        {
            get { return _DevCard.DevCardType; }
            set { _DevCard.DevCardType = value; OnPropertyChanged("DevCardType"); }
        }
        public static uint DevCardType_PropertyID { get { return 65912u; } }

        public uint DanteChannelCount
        {
            get { return _DevCard.DanteChannelCount; }
            set { _DevCard.DanteChannelCount = value; OnPropertyChanged("DanteChannelCount"); }
        }
        public static uint DanteChannelCount_PropertyID { get { return 65913u; } }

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
            IDofDevice = 0;
            DeviceSlot = 0;
            DevCardType = 0;
            DanteChannelCount = 0;
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDevCard devcard)
        {
            Name = devcard.Name;
            ID = devcard.ID;
            FutureData = (byte[])devcard.FutureData.Clone();
            FutureDataLength = devcard.FutureDataLength;
            IDofDevice = devcard.IDofDevice;
            DeviceSlot = devcard.DeviceSlot;
            DevCardType = devcard.DevCardType;
            DanteChannelCount = devcard.DanteChannelCount;
            LocationID = new CLocationID(devcard.LocationID);
        }

        public override bool Equals(object other)
        {
            CDevCard o = other as CDevCard;
            return o != null &&
                _DevCard.Name == o._DevCard.Name &&
                _DevCard.ID == o._DevCard.ID &&
                _DevCard.FutureDataLength == o._DevCard.FutureDataLength &&
                _DevCard.IDofDevice == o._DevCard.IDofDevice &&
                _DevCard.DeviceSlot == o._DevCard.DeviceSlot &&
                _DevCard.DevCardType == o._DevCard.DevCardType &&
                _DevCard.DanteChannelCount == o._DevCard.DanteChannelCount &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Payload type 102, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DevCard, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_DevCard.Name)));
                data.AddRange(BitConverter.GetBytes(_DevCard.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _DevCard.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_DevCard.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_DevCard.IDofDevice));
                data.AddRange(BitConverter.GetBytes(_DevCard.DeviceSlot));
                data.AddRange(BitConverter.GetBytes(_DevCard.DevCardType));
                data.AddRange(BitConverter.GetBytes(_DevCard.DanteChannelCount));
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
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DevCard)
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
                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DeviceSlot = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DevCardType = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DanteChannelCount = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DevCard");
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
        private struct SDevCard
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint IDofDevice;
            public uint DeviceSlot;
            public uint DevCardType;
            public uint DanteChannelCount;
        }
    }
}
