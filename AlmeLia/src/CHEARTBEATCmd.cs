/*
 * Wraps a single CHEARTBEAT as a command. GetPacketData nests the heartbeat's HEARTBEAT payload
 * inside a packet tagged HEARTBEATCmd. SetPacketData checks that tag and loads the nested payload
 * back through the heartbeat's setters, and the EPA command calls forward to the same object.
 */
using System;

using System.Resources;
using System.Collections.Generic;

namespace AlmeLia
{
    public class CHEARTBEATCmd
    {
        /// <summary>
        /// The heartbeat's own constructor applies its defaults with ID 0; the command's
        /// constructor then sets ID 1.
        /// </summary>
        private CHEARTBEAT _HEARTBEAT = new CHEARTBEAT();

        public CHEARTBEATCmd()
        {
            SetDefaultValues();
        }

        public CHEARTBEATCmd(CHEARTBEATCmd heartbeatcmd) : this()
        {
            SetValues(heartbeatcmd);
        }

        ~CHEARTBEATCmd()
        {
        }

        public CHEARTBEAT HEARTBEAT
        {
            get { return _HEARTBEAT; }
            set
            {
                // Stores the given object itself, so changes made through either reference are
                // seen by both.
                _HEARTBEAT = value;
            }
        }

        public virtual void SetDefaultValues()
        {
            HEARTBEAT.SetDefaultValues();
            HEARTBEAT.ID = (uint)1;
        }

        public void SetValues(CHEARTBEATCmd heartbeatcmd)
        {
            // Builds a new CHEARTBEAT through its copy constructor, so values pass the setters'
            // checks. PropertyChanged handlers attached to the previous object stop seeing this
            // command's changes.
            HEARTBEAT = new CHEARTBEAT(heartbeatcmd.HEARTBEAT);
        }

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return ((other is CHEARTBEATCmd) &&
                    (_HEARTBEAT.Equals(((CHEARTBEATCmd)other)._HEARTBEAT)));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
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
            C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.HEARTBEATCmd, 2);

            C1Packet.SPayload payload;
            _HEARTBEAT.GetPayloadData(out payload);

            uint index = 0;
            // The packet buffer is sized from the heartbeat payload's header length and filled
            // from offset 0.
            uint payloadSize = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadSize];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool flag = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.HEARTBEATCmd)
            {
                uint index;
                try
                {
                    index = 0;
                    // SetPayloadData runs with its default arguments, so the ID from the wire is
                    // loaded and per-field notifications are raised. A parse exception yields
                    // false, but SetPayloadData's own bool result is not consulted.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    HEARTBEAT.SetPayloadData(payload);
                }
                catch
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((ushort)Constants.EPayloadType.HEARTBEATCmd).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Reports "4", the heartbeat's summed maximum parameter sizes.
            HEARTBEAT.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CHEARTBEAT.GetEPACommandPayload appends to whatever string it
            // receives.
            payload = string.Empty;
            HEARTBEAT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            HEARTBEAT.SetEPACommandPayload(payload);
        }

        public bool HEARTBEATEquals(CHEARTBEAT other)
        {
            return _HEARTBEAT.Equals(other);
        }
    }
}
