/*
 * Wraps one CWAIT as command 18, nesting its type-73 payload inside a command packet and
 * forwarding the EPA text calls to it. Its defaults give the wrapped step ID 1 instead of CWAIT's
 * 0. Packing runs GetPacketData into CWAIT.GetPayloadData, and unpacking runs SetPacketData into
 * CWAIT.SetPayloadData, so the wrapped object's clamping and validation apply to every decoded
 * value.
 */
using System;
namespace GardeLor
{
    // CWAITCmd
    public class CWAITCmd
    {
        // Location to store the packet data
        private CWAIT _WAIT = new CWAIT();

        // Constructors/Destructors
        public CWAITCmd()
        {
            SetDefaultValues();
        }
        public CWAITCmd(CWAITCmd waitcmd)
            : this()
        {
            // Replaces the held CWAIT with a new copy of the source's, so later changes to either
            // command don't reach the other.
            SetValues(waitcmd);
        }
        ~CWAITCmd()
        {
        }

        // WAIT
        // Property: WAIT, Type: CWAIT
        public CWAIT WAIT { get { return _WAIT; } set { _WAIT = value; } }

        // Basic functionality
        public virtual void SetDefaultValues()
        {
            WAIT.SetDefaultValues();
            // Replaces CWAIT's default ID of 0 with 1 after the reset.
            WAIT.ID = 0x1;
        }
        public void SetValues(CWAITCmd waitcmd)
        {
            WAIT = new CWAIT(waitcmd.WAIT);
        }
        public override bool Equals(object other)
        {
            // Delegates to CWAIT.Equals, which compares the wrapped field values rather than
            // references.
            return ((other is CWAITCmd) &&
                (_WAIT.Equals(((CWAITCmd)other)._WAIT)));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool ok = true;
            return ok;
        }

        // Packet
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Create Command
            C1Packet.SPacket packet;
            // Type 18 is the value SetPacketData checks in the packet's payload header.
            C1Packet.InitPacket(out packet, (uint)18, 3);

            // Create payload
            C1Packet.SPayload payload;
            WAIT.GetPayloadData(out payload);

            // Allocate data memory
            uint curr = 0;
            // The buffer is sized from the inner payload's PayloadLength, and the serialized inner
            // payload is copied in at offset 0, where SetPacketData unwraps it.
            uint total = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[total];

            // Copy payload data
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, curr);
            curr += payload.Header.PayloadLength;
            
            // Calculate packet length
            C1Packet.CalculatePacketLength(ref packet);            
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ok = true;
            // Verify command type
            if (packet.Payload.Header.PayloadType == 18)
            {
                // Set payload data
                try
                {
                    // Create SPayload
                    uint curr = 0;
                    // Unwraps the nested payload from offset 0 and passes it to
                    // CWAIT.SetPayloadData with default options, so the ID is read and each field
                    // raises its own event.
                    C1Packet.SPayload vds = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref curr);

                    WAIT.SetPayloadData(vds);
                }
                catch
                {
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }
            return ok;
        }

        // EPA
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Same command type, 18, as the binary packet.
            commandType = string.Format("{0}", 18);
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Forwards to CWAIT, which always yields "12".
            WAIT.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CWAIT.GetEPACommandPayload appends to what it is given.
            payload = string.Empty;

            // Get Payload
            WAIT.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Set Payload
            WAIT.SetEPACommandPayload(payload);
        }
        
        // Generic Comparison Function
        public bool WAITEquals(CWAIT other)
        {
            // Compares the held CWAIT's field values with other; returns false when other is null.
            return _WAIT.Equals(other);
        }
    };
}
