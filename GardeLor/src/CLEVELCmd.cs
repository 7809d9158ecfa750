/*
 * Wraps one CLEVEL as a command that starts with ID 1 and moves it in and out of packets and EPA
 * command text. GetPacketData serializes the CLEVEL's payload and nests it as the body of a
 * LEVEL-typed packet. SetPacketData checks that type, decodes the nested payload and hands it to
 * the CLEVEL. The EPA methods pass straight through to the CLEVEL.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CLEVELCmd
    {
        private CLEVEL _LEVEL = new CLEVEL();

        public CLEVELCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, so defaults are set. The CLEVEL is then replaced by
        /// a new one built from the source command's CLEVEL, so the two commands do not hold the
        /// same CLEVEL object.
        /// </summary>
        public CLEVELCmd(CLEVELCmd levelcmd) : this()
        {
            this.SetValues(levelcmd);
        }

        ~CLEVELCmd()
        {
        }

        public CLEVEL LEVEL
        {
            get
            {
                return _LEVEL;
            }
            set
            {
                _LEVEL = value;
            }
        }

        /// <summary>
        /// The CLEVEL's own defaults are applied first and its ID is then forced to 1, so a fresh
        /// command carries ID 1 whatever CLEVEL's default ID is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.LEVEL.SetDefaultValues();
            this.LEVEL.ID = 1;
        }

        public void SetValues(CLEVELCmd levelcmd)
        {
            this.LEVEL = new CLEVEL(levelcmd.LEVEL);
        }

        public override bool Equals(object other)
        {
            bool equalTo = ((other is CLEVELCmd) &&
                           (this._LEVEL.Equals(((CLEVELCmd)other)._LEVEL)));

            return equalTo;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool valid = true;

            return valid;
        }

        /// <summary>
        /// The body buffer is sized from the nested payload's PayloadLength, so the copy relies on
        /// PayloadToByteArray returning no more bytes than that; a longer array makes CopyTo throw,
        /// and nothing here catches it.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, (byte)PacketPayloadTypes.LEVEL, 3);

            C1Packet.SPayload tempPayload;

            this._LEVEL.GetPayloadData(out tempPayload);

            uint index = 0;
            uint payloadLength = tempPayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadLength];

            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, index);
            index += tempPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Returns false without touching the CLEVEL when the packet type is not LEVEL, or when
        /// decoding or applying the nested payload throws. The nested payload is decoded from
        /// offset 0 of the body.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool valid = true;

            if (packet.Payload.Header.PayloadType == (byte)PacketPayloadTypes.LEVEL)
            {
                try
                {
                    uint index = 0;

                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.LEVEL.SetPayloadData(tempPayload);
                }
                catch
                {
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((byte)PacketPayloadTypes.LEVEL).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._LEVEL.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;

            this._LEVEL.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            this._LEVEL.SetEPACommandPayload(payload);
        }

        public bool LEVELEquals(CLEVEL other)
        {
            return this._LEVEL.Equals(other);
        }
    }
}
