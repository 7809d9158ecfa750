/*
 * Wraps one CLEVEL value as command type 32 and converts it to and from a C1Packet packet and EPA
 * command strings. GetPacketData asks the CLEVEL for its payload, copies that payload's bytes into
 * the packet and then has the packet length computed. SetPacketData checks the type and hands the
 * first payload back to the CLEVEL. Copying and equality both go through the wrapped CLEVEL.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace AlmeLia
{
    public class CLEVELCmd
    {
        #region Members

        private CLEVEL _LEVEL = new CLEVEL();
        #endregion
        #region Constructors

        public CLEVELCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the defaults first, then replaces LEVEL with a new CLEVEL built from the source's,
        /// so the two commands do not hold the same CLEVEL instance.
        /// </summary>
        public CLEVELCmd(CLEVELCmd levelcmd)
            : this()
        {
            SetValues(levelcmd);
        }

        ~CLEVELCmd()
        {

        }
        #endregion
        #region Properties

        public CLEVEL LEVEL
        {
            get { return _LEVEL; }
            set { _LEVEL = value; }
        }

        #endregion
        #region Methods

        public virtual void SetDefaultValues()
        {
            LEVEL.SetDefaultValues();
            // Set after the CLEVEL defaults, so it overrides any ID those defaults assign.
            LEVEL.ID = 1;
        }


        public void SetValues(CLEVELCmd levelcmd)
        {
            LEVEL = new CLEVEL(levelcmd.LEVEL);
        }
        public override bool Equals(object other)
        {
            return ((other is CLEVELCmd) && (_LEVEL.Equals(((CLEVELCmd)other)._LEVEL)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool res = true;

            return res;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 32 is the same value that SetPacketData accepts and GetEPACommandTypeString
            // reports.
            C1Packet.InitPacket(out packet, 32, 2);
            C1Packet.SPayload payload;

            // Gather values from properties
            // LEVEL
            _LEVEL.GetPayloadData(out payload);
            uint offset = 0;
            uint len = payload.Header.PayloadLength;
            // Sized to the length in the payload header; if the serialized payload is longer than
            // that, CopyTo throws.
            packet.Payload.Payload = new byte[len];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, offset);
            offset += len;

            // Runs after the payload bytes are in place, so the computed length covers them.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool res = true;
            // Packets of any other type return false and leave LEVEL unchanged.
            if (packet.Payload.Header.PayloadType == 32)
            {
                try
                {
                    // Break byte[] into subtypes
                    uint offset = 0;
                    C1Packet.SPayload payload;
                    // LEVEL
                    payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // Any exception thrown while decoding or applying the payload is caught and
                    // reported as false.
                    LEVEL.SetPayloadData(payload, false, true);
                }
                catch
                {
                    res = false;
                }
            }
            else
                res = false;

            return res;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 32.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // get payload length
            _LEVEL.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _LEVEL.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _LEVEL.SetEPACommandPayload(payload);
        }

        public bool LEVELEquals(CLEVEL other)
        {
            return (_LEVEL.Equals(other));
        }
        #endregion
    }
}
