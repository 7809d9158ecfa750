/*
 * Wraps one CEPR as an EPR command, giving it an ID of 1 by default. It places the record's binary
 * payload inside a command packet and reads it back out. EPA command type, length and payload
 * requests are passed straight to the wrapped record.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CEPRCmd
    {
        /// <summary>
        /// The instance can be replaced through the EPR setter or by SetValues. Handlers attached
        /// to the old record stay with that old object.
        /// </summary>
        private CEPR _EPR = new CEPR();

        public CEPRCmd()
        {
            SetDefaultValues();
        }

        public CEPRCmd(CEPRCmd eprcmd)
            : this()
        {
            SetValues(eprcmd);
        }

        ~CEPRCmd()
        {
        }

        public CEPR EPR
        {
            get { return this._EPR; }
            set { this._EPR = value; }
        }

        public virtual void SetDefaultValues()
        {
            this.EPR.SetDefaultValues();
            // Runs after CEPR's defaults have set ID to 0, so a new command starts with ID 1.
            this.EPR.ID = 1;
        }

        public void SetValues(CEPRCmd eprcmd)
        {
            // Builds a fresh copy rather than sharing eprcmd's record, so later edits to either
            // command do not affect the other.
            this.EPR = new CEPR(eprcmd.EPR);
        }

        public override bool Equals(object other)
        {
            return (
                (other is CEPRCmd)
                && (this._EPR.Equals(((CEPRCmd)other)._EPR)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (true);
        }

        /// <summary>
        /// The packet payload holds exactly one serialized EPR payload at offset 0. Its size comes
        /// from the EPR payload header, and the packet length is calculated after the copy.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet,
                (UInt32)C1Packet.PacketType.PACKET_TYPE_EPR_CMD,
                (UInt32)C1Packet.PacketModuleType.PACKET_MODULETYPE_COMMAND);

            C1Packet.SPayload eprPayload;
            this._EPR.GetPayloadData(out eprPayload);

            UInt32 index = 0;
            UInt32 packetLength = eprPayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[packetLength];

            C1Packet.PayloadToByteArray(eprPayload).CopyTo(packet.Payload.Payload, index);
            index += eprPayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);

            return (packet);
        }

        public virtual Boolean SetPacketData(C1Packet.SPacket packet)
        {
            Boolean status = true;
            if (packet.Payload.Header.PayloadType ==
                (UInt32)C1Packet.PacketType.PACKET_TYPE_EPR_CMD)
            {
                try
                {
                    UInt32 index = 0;
                    C1Packet.SPayload eprPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Uses the default arguments, so ID is overwritten and each property raises
                    // its own event. Only an exception thrown here makes this method return false.
                    this.EPR.SetPayloadData(eprPayload);
                }
                catch
                {
                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return (status);
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((UInt16)EMoL_EPP_Types.EPR_COMMAND).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._EPR.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the string first, because CEPR's method appends to whatever it is given.
            payload = String.Empty;
            this._EPR.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            this._EPR.SetEPACommandPayload(payload);
        }

        public Boolean EPREquals(CEPR other)
        {
            return (this._EPR.Equals(other));
        }
    }
}
