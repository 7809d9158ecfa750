/*
 * Wraps one CLEVELPRESENT as a command that starts with ID 1 and moves it in and out of packets
 * and EPA command text. GetPacketData nests the CLEVELPRESENT's binary payload inside a packet
 * typed LEVELPRESENT. SetPacketData checks that type, decodes the nested payload and applies it
 * with notifications on, taking the ID from the packet. The EPA methods delegate to the
 * CLEVELPRESENT, which sets the field order and widths.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CLEVELPRESENTCmd
    {
        private CLEVELPRESENT _LEVELPRESENT = new CLEVELPRESENT();

        public CLEVELPRESENTCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first. The wrapped object is then replaced by a new
        /// CLEVELPRESENT built with its copy constructor, which copies every value, so later
        /// changes to one command do not reach the other.
        /// </summary>
        public CLEVELPRESENTCmd(CLEVELPRESENTCmd levelpresentcmd) : this()
        {
            this.SetValues(levelpresentcmd);
        }

        ~CLEVELPRESENTCmd()
        {
        }

        public CLEVELPRESENT LEVELPRESENT
        {
            get
            {
                return _LEVELPRESENT;
            }
            // After a replacement, PropertyChanged subscribers stay attached to the old object.
            set
            {
                _LEVELPRESENT = value;
            }
        }

        /// <summary>
        /// Replaces the CLEVELPRESENT default ID of 0 with 1. The setters raise events here, but a
        /// new instance has no subscribers yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.LEVELPRESENT.SetDefaultValues();
            this.LEVELPRESENT.ID = 1;
        }

        public void SetValues(CLEVELPRESENTCmd levelpresentcmd)
        {
            this.LEVELPRESENT = new CLEVELPRESENT(levelpresentcmd.LEVELPRESENT);
        }

        public override bool Equals(object other)
        {
            bool equalTo = ((other is CLEVELPRESENTCmd) &&
                           (this._LEVELPRESENT.Equals(((CLEVELPRESENTCmd)other)._LEVELPRESENT)));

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
        /// The binary layout comes from CLEVELPRESENT.GetPayloadData. The packet body is that
        /// payload serialized, in a buffer sized from its PayloadLength.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, (byte)PacketPayloadTypes.LEVELPRESENT, 3);

            C1Packet.SPayload tempPayload;

            this._LEVELPRESENT.GetPayloadData(out tempPayload);

            uint index = 0;
            uint payloadLength = tempPayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadLength];

            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, index);
            index += tempPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Calls SetPayloadData with its defaults, so isCopy is false and the ID is overwritten
        /// from the packet, and each field raises its own PropertyChanged event.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool valid = true;

            if (packet.Payload.Header.PayloadType == (byte)PacketPayloadTypes.LEVELPRESENT)
            {
                try
                {
                    uint index = 0;

                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.LEVELPRESENT.SetPayloadData(tempPayload);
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
            commandType = ((byte)PacketPayloadTypes.LEVELPRESENT).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._LEVELPRESENT.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Clears payload first because CLEVELPRESENT.GetEPACommandPayload appends to it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;

            this._LEVELPRESENT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            this._LEVELPRESENT.SetEPACommandPayload(payload);
        }

        public bool LEVELPRESENTEquals(CLEVELPRESENT other)
        {
            return this._LEVELPRESENT.Equals(other);
        }
    }
}
