/*
 * Holds a success flag, a numeric ID and a message of at most 256 characters, and converts them to
 * and from a C1Packet of the SystemDefault payload type. GetPacketData writes one byte for the
 * flag, four bytes for the ID and then the message as a string payload, and SetPacketData reads
 * them back in that order. Property setters validate before storing and raise PropertyChanged, and
 * Equals and GetHashCode both use all three fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CSystemDefault : IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the three values. GetPacketData writes each of them by hand, so the wire format
        /// follows the write order there rather than this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSystemDefault
        {
            public bool SuccessStatus;
            public uint ID;
            public string Message;
        };

        private SSystemDefault _SystemDefault;
        private bool _SendNotification = true;

        /// <summary>
        /// Message is set to empty first so it is never null. SetDefaultValues then assigns all
        /// three values through their setters, each of which raises PropertyChanged.
        /// </summary>
        public CSystemDefault()
        {
            _SystemDefault.Message = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor, then copies all three values from the source through the
        /// validating setters.
        /// </summary>
        public CSystemDefault(CSystemDefault systemdefault)
            : this()
        {
            SetValues(systemdefault);
        }
        ~CSystemDefault()
        {
        }
        public bool SuccessStatus
        {
            get
            {
                return _SystemDefault.SuccessStatus;
            }
            // A SuccessStatus value is always accepted and stored, and PropertyChanged is raised
            // even when the value is unchanged.
            set
            {
                bool limitedNewValue = value;

                if (IsValidSuccessStatus(limitedNewValue))
                {
                    _SystemDefault.SuccessStatus = limitedNewValue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }


        public uint ID
        {
            get
            {
                return _SystemDefault.ID;
            }
            set
            {
                uint limitedNewValue = value;
                if (limitedNewValue > uint.MaxValue)
                {
                    limitedNewValue = uint.MaxValue;
                }

                if (limitedNewValue < 0)
                {
                    limitedNewValue = 0;
                }

                if (IsValidID(limitedNewValue))
                {
                    _SystemDefault.ID = limitedNewValue;
                    OnPropertyChanged("ID");
                }
            }
        }


        public string Message
        {
            get
            {
                return _SystemDefault.Message;
            }
            // A null string, or one longer than 256 characters, is ignored and the previous
            // message stays, with no notification.
            set
            {
                string limitedNewValue = value;

                if (IsValidMessage(limitedNewValue))
                {
                    _SystemDefault.Message = limitedNewValue;
                    OnPropertyChanged("Message");
                }
            }
        }


        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Message = "";
        }

        public void SetValues(CSystemDefault systemdefault)
        {
            SuccessStatus = systemdefault.SuccessStatus;
            ID = systemdefault.ID;
            Message = systemdefault.Message;
        }

        /// <summary>
        /// Compares the three stored values. Message uses string equality, so equal text held in
        /// different string objects still matches.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return other is CSystemDefault
                && _SystemDefault.SuccessStatus == ((CSystemDefault)other)._SystemDefault.SuccessStatus
                && _SystemDefault.ID == ((CSystemDefault)other)._SystemDefault.ID
                && _SystemDefault.Message == ((CSystemDefault)other)._SystemDefault.Message;
        }

        /// <summary>
        /// Combines the same three fields that Equals compares, so equal instances get equal
        /// hashes. Worked case: SuccessStatus false hashes to 0, and ID 5 gives (0 × 397) ^ 5 = 5
        /// before the message hash is mixed in. The unchecked block lets the multiplications wrap
        /// instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _SystemDefault.SuccessStatus.GetHashCode();
                hash = (hash * 397) ^ _SystemDefault.ID.GetHashCode();
                hash = (hash * 397) ^ (_SystemDefault.Message == null ? 0 : _SystemDefault.Message.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_SystemDefault.SuccessStatus)
                || IsValidID(_SystemDefault.ID)
                || IsValidMessage(_SystemDefault.Message);
        }

        /// <summary>
        /// For an empty message, the buffer is 1 + 4 = 5 bytes plus the length of the string
        /// payload.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet,
                (ushort)Constants.EPayloadType.SystemDefault,
                7);

            C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_SystemDefault.Message, 0);

            // sizeof(bool) is 1 in C#, which matches the single byte from BitConverter.GetBytes
            // and the one-step advance below.
            uint payloadLength = sizeof(bool)                            //   SuccessStatus
                               + sizeof(uint)                            //   ID
                               + tempPayload.Header.PayloadLength;       //   Message
            uint currentDataPosition = 0;
            packet.Payload.Payload = new Byte[payloadLength];

            BitConverter.GetBytes(_SystemDefault.SuccessStatus).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition++;
            // BitConverter writes the ID in the machine's byte order, and SetPacketData reads it
            // back with BitConverter the same way.
            BitConverter.GetBytes(_SystemDefault.ID).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += sizeof(uint);
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += tempPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Reads the flag, the ID and the message payload in the order GetPacketData writes them.
        /// Any exception from a short buffer is caught and returns false, keeping any values
        /// assigned before it. A packet of another payload type is rejected without changing
        /// anything.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool packetFormatAccepted = true;

            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.SystemDefault)
            {
                try
                {
                    uint currentDataPosition = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)currentDataPosition);
                    currentDataPosition++;

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)currentDataPosition);
                    currentDataPosition += sizeof(uint);

                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                    // The message bytes are decoded as UTF-8. A result over 256 characters is
                    // dropped by the Message setter without making the packet rejected.
                    Message = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
                }
                catch
                {
                    packetFormatAccepted = false;
                }
            }
            else
            {
                packetFormatAccepted = false;
            }

            return packetFormatAccepted;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool validData = true;

            return validData;
        }

        protected bool IsValidID(uint id)
        {
            bool validData = true;
            if (id < 0 || id > uint.MaxValue)
            {
                validData = false;
            }
            else if ((id % 1) != 0 && (id != uint.MaxValue))
            {
                validData = false;
            }



            return validData;
        }

        /// <summary>
        /// Null is tested before Length is read, so the check itself cannot throw. The limit counts
        /// UTF-16 characters, not encoded bytes.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool validData = true;
            if (message == null
                || message.Length > 256)
            {
                validData = false;
            }



            return validData;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached and
        /// _SendNotification, which starts true and is not changed in this class, is set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null
                && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
