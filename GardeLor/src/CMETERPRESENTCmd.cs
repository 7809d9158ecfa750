/*
 * Wraps one CMETERPRESENT as a command of type 41 and delegates all field handling to it.
 * GetPacketData embeds the record's type-96 payload as the whole packet payload, and SetPacketData
 * unwraps it the same way. The EPA methods pass straight through to the record's text forms.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CMETERPRESENTCmd
    {
        /// <summary>
        /// Each command gets its own record; SetValues replaces it with a fresh copy, while the
        /// METERPRESENT setter swaps in another instance by reference.
        /// </summary>
        private CMETERPRESENT _METERPRESENT = new CMETERPRESENT();

        public CMETERPRESENTCmd()
        {
            SetDefaultValues();
        }

        public CMETERPRESENTCmd(CMETERPRESENTCmd meterpresentcmd)
            : this()
        {
            SetValues(meterpresentcmd);
        }

        ~CMETERPRESENTCmd()
        {
        }

        /// <summary>
        /// A bare CMETERPRESENT defaults its ID to 0, but a command sets its record's ID to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            METERPRESENT.SetDefaultValues();
            METERPRESENT.ID = 1;
        }

        public void SetValues(CMETERPRESENTCmd meterpresentcmd)
        {
            // Builds a fresh copy so the two commands do not share one record; because the
            // reference is replaced, subscribers on the old record are not carried over.
            METERPRESENT = new CMETERPRESENT(meterpresentcmd.METERPRESENT);
        }

        public override bool Equals(object other)
        {
            return other is CMETERPRESENTCmd
                && (_METERPRESENT.Equals(((CMETERPRESENTCmd)other)._METERPRESENT))
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Type 41 packet whose payload is the serialized type-96 sub-payload, sized from that
        /// sub-payload's header length.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, 41, 3);
            C1Packet.SPayload subpayload;
            METERPRESENT.GetPayloadData(out subpayload);
            uint index = 0;
            uint payloadLength = subpayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(subpayload).CopyTo(packet.Payload.Payload, index);
            index += subpayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;

            if (packet.Payload.Header.PayloadType == 41)
            {
                try
                {
                    uint index = 0;
                    // Parses the nested payload from offset 0; SetPayloadData then rejects it
                    // unless its type is 96.
                    C1Packet.SPayload subpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    METERPRESENT.SetPayloadData(subpayload);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 41.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            string length = string.Empty;
            _METERPRESENT.GetEPAPayloadLength(ref length);
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Clears the caller's string first, since the record's GetEPACommandPayload only appends.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _METERPRESENT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _METERPRESENT.SetEPACommandPayload(payload);
        }

        public CMETERPRESENT METERPRESENT
        {
            get
            {
                return _METERPRESENT;
            }
            set
            {
                _METERPRESENT = value;
            }
        }

        public bool METERPRESENTEquals(CMETERPRESENT other)
        {
            return (_METERPRESENT.Equals(other));
        }
    }
}
