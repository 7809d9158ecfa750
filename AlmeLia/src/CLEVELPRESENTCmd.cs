/*
 * Wraps one CLEVELPRESENT value as a command that converts to and from a C1Packet packet with
 * payload type 0x24, and to and from EPA strings. Construction applies the inner defaults and then
 * sets ID to 1. The copy path replaces the inner value with a new CLEVELPRESENT built from the
 * source's. Equality and hashing use only the wrapped value.
 */
namespace AlmeLia
{
    public class CLEVELPRESENTCmd
    {
        /// <summary>
        /// GetPacketData writes this payload type and SetPacketData requires it.
        /// GetEPACommandTypeString returns its decimal text, "36".
        /// </summary>
        private const int LEVELPRESENT_PAYLOAD_TYPE = 0x24;


        #region constructors

        public CLEVELPRESENTCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then swaps in a CLEVELPRESENT constructed from
        /// the source's, so this command holds a different instance than the source.
        /// </summary>
        public CLEVELPRESENTCmd(CLEVELPRESENTCmd levelpresentcmd)
            : this()
        {
            SetValues(levelpresentcmd);
        }
        ~CLEVELPRESENTCmd()
        {
        }
        #endregion

        #region properties

        public CLEVELPRESENT LEVELPRESENT
        {
            get
            {
                return _LEVELPRESENT;
            }
            set
            {
                _LEVELPRESENT = value;
            }
        }
        #endregion
        #region private members
        private CLEVELPRESENT _LEVELPRESENT = new CLEVELPRESENT();
        #endregion

        #region public Methods

        public virtual void SetDefaultValues()
        {
            LEVELPRESENT.SetDefaultValues();
            // ID is set after the inner defaults, so it overrides whatever ID
            // CLEVELPRESENT.SetDefaultValues assigns.
            LEVELPRESENT.ID = 1;
        }
        public void SetValues(CLEVELPRESENTCmd levelpresentcmd)
        {
            LEVELPRESENT = new CLEVELPRESENT(levelpresentcmd.LEVELPRESENT);
        }

        public override bool Equals(object other)
        {
            // A null argument or any other type yields false.
            return (other is CLEVELPRESENTCmd && (_LEVELPRESENT.Equals(((CLEVELPRESENTCmd)other)._LEVELPRESENT)));
        }
        public override int GetHashCode()
        {
            return _LEVELPRESENT.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, LEVELPRESENT_PAYLOAD_TYPE, 2);
            C1Packet.SPayload payload;
            _LEVELPRESENT.GetPayloadData(out payload);

            uint ofs = 0;
            uint len = payload.Header.PayloadLength;
            // The buffer is sized from the header's PayloadLength, so CopyTo throws if the
            // serialized payload array is longer than that.
            packet.Payload.Payload = new byte[len];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, ofs);
            ofs += payload.Header.PayloadLength;

            // The packet length is computed only after the payload bytes are in place.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retval = true;

            // A packet with another payload type returns false, and so does any exception thrown
            // while parsing or applying the payload.
            if (packet.Payload.Header.PayloadType == LEVELPRESENT_PAYLOAD_TYPE)
            {
                try
                {
                    uint ofs = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref ofs);
                    LEVELPRESENT.SetPayloadData(payload, false,true);
                }
                catch
                {
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = LEVELPRESENT_PAYLOAD_TYPE.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            LEVELPRESENT.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Resets the ref string so the caller's earlier text is not passed into the inner
            // call.
            payload = string.Empty;
            LEVELPRESENT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            LEVELPRESENT.SetEPACommandPayload(payload);
        }

        public bool LEVELPRESENTEquals(CLEVELPRESENT other)
        {
            return (LEVELPRESENT.Equals(other));
        }

        #endregion
    }
}
