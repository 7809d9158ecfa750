/*
 * Wraps one CMETERPRESENT object as a command of payload type 0x23 and converts it to and from
 * packets and EPA string payloads by delegating to that object. GetPacketData serializes the inner
 * payload into a new packet, and SetPacketData parses a packet back into the inner object.
 * Equality is decided by comparing the wrapped objects. The copy constructor applies defaults
 * first and then replaces the inner object with one built from the source command.
 */
namespace AlmeLia
{
    using System;

    public class CMETERPRESENTCmd
    {
        private CMETERPRESENT _METERPRESENT = new CMETERPRESENT();

        public CMETERPRESENTCmd()
        {
            this.SetDefaultValues();
        }

        public CMETERPRESENTCmd(CMETERPRESENTCmd meterpresentcmd) : this()
        {
            this.SetValues(meterpresentcmd);
        }

        ~CMETERPRESENTCmd()
        {
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The output is emptied before the call, so the caller's old string is not passed into
            // the inner method.
            payload = string.Empty;
            this._METERPRESENT.GetEPACommandPayload(ref payload);
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._METERPRESENT.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 0x23.ToString();
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (byte) 0x23, (byte) 2);
            C1Packet.SPayload payload;
            this._METERPRESENT.GetPayloadData(out payload);
            uint index = 0;
            uint payloadLength = payload.Header.PayloadLength;
            // The buffer is sized from the header's PayloadLength, so CopyTo throws if the
            // serialized payload array is longer than that length.
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, (long) index);
            index += payload.Header.PayloadLength;
            // The packet length is calculated only after the payload bytes are in place.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public bool METERPRESENTEquals(CMETERPRESENT other)
        {
            return this._METERPRESENT.Equals((object) other);
        }

        public override bool Equals(object other)
        {
            return (((other is CMETERPRESENTCmd) && this._METERPRESENT.Equals((object) ((CMETERPRESENTCmd) other)._METERPRESENT)));
        }

        public virtual void SetDefaultValues()
        {
            this.METERPRESENT.SetDefaultValues();
            // The ID is set to 1 after the inner defaults are applied, so it overrides any ID
            // those defaults set.
            this.METERPRESENT.ID = 1;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            this._METERPRESENT.SetEPACommandPayload(payload);
        }

        public void SetValues(CMETERPRESENTCmd meterpresentcmd)
        {
            // A new CMETERPRESENT is built from the source command's inner object instead of
            // assigning its reference.
            this.METERPRESENT = new CMETERPRESENT(meterpresentcmd.METERPRESENT);
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool flag = true;
            // Packets of any other payload type are rejected without touching the inner object.
            if (packet.Payload.Header.PayloadType == 0x23)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.METERPRESENT.SetPayloadData(payload, false, true);
                }
                catch
                {
                    // Any exception from parsing or applying the payload makes the method return
                    // false instead of propagating it.
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public CMETERPRESENT METERPRESENT
        {
            get {return 
                this._METERPRESENT;}
            set {
                this._METERPRESENT = value;}
        }
    }
}
