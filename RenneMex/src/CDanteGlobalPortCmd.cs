/*
 * Holds a three-field command result (a success flag, an unsigned ID and a text message) and
 * converts it to and from a C1Packet tagged with the DanteGlobalPortCmd payload type. Every
 * property setter runs its validator and then raises PropertyChanged. Setting defaults, copying
 * another instance and decoding a packet all assign through these setters, so each of them can
 * fire change notifications. GetPacketData writes one byte for the flag, four bytes for the ID and
 * then a nested string payload, and SetPacketData reads them back in that same order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    public class CDanteGlobalPortCmd : IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the three values; the properties read and write its fields, and
        /// Equals compares them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SDanteGlobalPortCmd
        {
            public bool SuccessStatus;

            public uint ID;

            public string Message;
        }

        private SDanteGlobalPortCmd _DanteGlobalPortCmd;

        /// <summary>
        /// Gates OnPropertyChanged; nothing in this class changes it from true.
        /// </summary>
        private bool _SendNotification = true;

        public bool SuccessStatus
        {
            get
            {
                return _DanteGlobalPortCmd.SuccessStatus;
            }
            set
            {
                bool singleDanteGlobalPortSuccess = value;
                // IsValidSuccessStatus returns true for any input, so every assignment is stored
                // and notifies.
                if (IsValidSuccessStatus(singleDanteGlobalPortSuccess))
                {
                    _DanteGlobalPortCmd.SuccessStatus = singleDanteGlobalPortSuccess;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _DanteGlobalPortCmd.ID;
            }
            set
            {
                uint singleDanteGlobalPortId = value;
                if (singleDanteGlobalPortId > uint.MaxValue)
                {
                    singleDanteGlobalPortId = uint.MaxValue;
                }
                if (singleDanteGlobalPortId < 0)
                {
                    singleDanteGlobalPortId = 0u;
                }
                if (IsValidID(singleDanteGlobalPortId))
                {
                    _DanteGlobalPortCmd.ID = singleDanteGlobalPortId;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Message
        {
            get
            {
                return _DanteGlobalPortCmd.Message;
            }
            set
            {
                string singleDanteGlobalPortMessage = value;
                // A null message or one longer than 256 characters is dropped silently: the old
                // value stays and no event fires, so a 300-character string leaves Message
                // unchanged.
                if (IsValidMessage(singleDanteGlobalPortMessage))
                {
                    _DanteGlobalPortCmd.Message = singleDanteGlobalPortMessage;
                    OnPropertyChanged("Message");
                }
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public CDanteGlobalPortCmd()
        {
            // The struct field starts out null, so it is set to an empty string before the
            // defaults are assigned through the setters.
            _DanteGlobalPortCmd.Message = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first and the source values are then copied through the setters; a
        /// null argument throws NullReferenceException when its first property is read.
        /// </summary>
        public CDanteGlobalPortCmd(CDanteGlobalPortCmd danteglobalportcmd)
            : this()
        {
            SetValues(danteglobalportcmd);
        }

        ~CDanteGlobalPortCmd()
        {
        }

        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0u;
            Message = "";
        }

        /// <summary>
        /// Each assignment goes through a setter, so copying raises up to three PropertyChanged
        /// events.
        /// </summary>
        public void SetValues(CDanteGlobalPortCmd danteglobalportcmd)
        {
            SuccessStatus = danteglobalportcmd.SuccessStatus;
            ID = danteglobalportcmd.ID;
            Message = danteglobalportcmd.Message;
        }

        public override bool Equals(object other)
        {
            // Message uses string ==, so it compares text by value and not by reference.
            return other is CDanteGlobalPortCmd
                && _DanteGlobalPortCmd.SuccessStatus == ((CDanteGlobalPortCmd)other)._DanteGlobalPortCmd.SuccessStatus
                && _DanteGlobalPortCmd.ID == ((CDanteGlobalPortCmd)other)._DanteGlobalPortCmd.ID
                && _DanteGlobalPortCmd.Message == ((CDanteGlobalPortCmd)other)._DanteGlobalPortCmd.Message;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_DanteGlobalPortCmd.SuccessStatus)
                || IsValidID(_DanteGlobalPortCmd.ID)
                || IsValidMessage(_DanteGlobalPortCmd.Message);
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.DanteGlobalPortCmd, 7);

            // The message is wrapped in its own payload with a header, which lets the decoder find
            // its length.
            C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_DanteGlobalPortCmd.Message, 0);

            UInt32 packetIndex = 0;
            // The buffer size is 1 byte for the flag, 4 bytes for the ID and the nested payload's
            // length, and it must match the three copies below.
            UInt32 packetLength = sizeof(byte) + sizeof(UInt32) + messagePayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[packetLength];

            // BitConverter.GetBytes(bool) yields exactly one byte, 1 or 0.
            BitConverter.GetBytes(_DanteGlobalPortCmd.SuccessStatus).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += sizeof(byte);

            // The ID is written in the machine's byte order, and SetPacketData reads it back with
            // BitConverter in the same order.
            BitConverter.GetBytes(_DanteGlobalPortCmd.ID).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += sizeof(UInt32);

            C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += messagePayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool packetDataSet = true;

            // A packet of any other payload type returns false without touching the current
            // values.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.DanteGlobalPortCmd)
            {
                // A payload that is too short throws here, for example at ToUInt32 when fewer than
                // 5 bytes exist, and the catch turns that into false; fields assigned before the
                // failure keep their new values.
                try
                {
                    UInt32 packetIndex = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(byte);

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(UInt32);

                    // The nested string payload starts at offset 5, right after the flag and the
                    // ID.
                    C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
                    // A decoded message longer than 256 characters is rejected by the setter, so
                    // Message keeps its previous value and the method still returns true.
                    Message = Encoding.UTF8.GetString(messagePayload.Payload, 0, messagePayload.Payload.Length);
                }
                catch
                {
                    packetDataSet = false;
                }
            }
            else
            {
                packetDataSet = false;
            }

            return packetDataSet;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMessage(string message)
        {
            bool valid = true;

            // The limit counts UTF-16 characters, not encoded UTF-8 bytes.
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                valid = false;
            }

            return valid;
        }
        protected virtual void OnPropertyChanged(string name)
        {
            // The event fires only when there are subscribers and _SendNotification is set.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
