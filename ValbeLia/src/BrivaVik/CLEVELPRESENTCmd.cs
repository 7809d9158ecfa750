using System;
using System.Collections.Generic;

using CLEVELPRESENT = AlmeLia.CLEVELPRESENT;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    public class CLEVELPRESENTCmd
    {
        /// <summary>
        /// Holds the single CLEVELPRESENT that every packet, EPA string and equality method below
        /// reads or writes; the LEVELPRESENT setter replaces this reference outright.
        /// </summary>
        private CLEVELPRESENT _LEVELPRESENT = new CLEVELPRESENT();

        public CLEVELPRESENTCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs SetDefaultValues first, then SetValues swaps in a new CLEVELPRESENT built
        /// from the source's object, so the two commands do not share one instance.
        /// </summary>
        public CLEVELPRESENTCmd(CLEVELPRESENTCmd levelpresentcmd) : this()
        {
            SetValues(levelpresentcmd);
        }

        ~CLEVELPRESENTCmd()
        {
        }

        public CLEVELPRESENT LEVELPRESENT
        {
            get { return _LEVELPRESENT; }
            set { _LEVELPRESENT = value; }
        }

        public virtual void SetDefaultValues()
        {
            LEVELPRESENT.SetDefaultValues();
            // ID is assigned after SetDefaultValues so that the defaults call cannot overwrite it.
            LEVELPRESENT.ID = (1);
        }

        public void SetValues(CLEVELPRESENTCmd levelpresentcmd)
        {
            // A null argument throws NullReferenceException here.
            LEVELPRESENT = new CLEVELPRESENT(levelpresentcmd.LEVELPRESENT);            
        }

        public override bool Equals(object other)
        {
            bool equals = false;

            // Only the wrapped CLEVELPRESENT is compared; any CLEVELPRESENTCmd, including a
            // derived type, passes the type check.
            if (other is CLEVELPRESENTCmd
                && _LEVELPRESENT.Equals(((CLEVELPRESENTCmd)other)._LEVELPRESENT))
            {
                equals = true;
            }
            return equals;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // The 36 passed here is the same value SetPacketData requires as the payload type and
            // GetEPACommandTypeString reports.
            C1Packet.InitPacket(out packet, 36, 1);

            C1Packet.SPayload LEVELPRESENTPayload;
            _LEVELPRESENT.GetPayloadData(out LEVELPRESENTPayload);
            UInt32 packetIndex = 0;

            UInt32 length = LEVELPRESENTPayload.Header.PayloadLength;
            // The buffer is sized from the payload header, so CopyTo throws ArgumentException if
            // the serialized payload is longer than that length.
            packet.Payload.Payload = new Byte[length];
            C1Packet.PayloadToByteArray(LEVELPRESENTPayload).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex = packetIndex + LEVELPRESENTPayload.Header.PayloadLength;


            // The packet length is computed only after the payload bytes are in place, so it
            // reflects the filled buffer.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool packetValid = true;
            // For any other type, false is returned and LEVELPRESENT is not touched.
            if (packet.Payload.Header.PayloadType == 36)
            {
                try
                {
                    UInt32 payloadIndex = 0;
                    // Parsing starts at offset 0; the index is passed by ref so ByteArrayToPayload
                    // can advance it.
                    C1Packet.SPayload LEVELPRESENTPayload = (C1Packet.ByteArrayToPayload(
                        packet.Payload.Payload, ref payloadIndex));

                    LEVELPRESENT.SetPayloadData(LEVELPRESENTPayload, false, true);
                }
                catch
                {
                    // Any exception from parsing or applying the payload is turned into a false
                    // result instead of being rethrown.
                    packetValid = false;
                }
            }
            else
            {
                packetValid = false;
            }
            return packetValid;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 36.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _LEVELPRESENT.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload string is cleared first, so the caller's earlier value does not carry
            // into the result.
            payload = String.Empty;
            _LEVELPRESENT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            _LEVELPRESENT.SetEPACommandPayload(payload);
        }

        public bool LEVELPRESENTEquals(CLEVELPRESENT other)
        {
            return _LEVELPRESENT.Equals(other);
        }
    }
}
