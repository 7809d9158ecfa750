/*
 * Wraps a single CCLRMATRIX record as command type 33. GetPacketData nests the record's type-88
 * payload inside a packet, and SetPacketData unwraps it again. The EPA methods forward to the
 * record, and the command's default ID is 1 rather than the record's 0.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CCLRMATRIXCmd
    {
        private CCLRMATRIX _CLRMATRIX = new CCLRMATRIX();

        public CCLRMATRIXCmd()
        {
            SetDefaultValues();
        }
        public CCLRMATRIXCmd(CCLRMATRIXCmd clrmatrixcmd)
            : this()
        {
            SetValues(clrmatrixcmd);
        }
        ~CCLRMATRIXCmd()
        {
        }

        public CCLRMATRIX CLRMATRIX
        {
            get { return _CLRMATRIX; }
            set { _CLRMATRIX = value; }
        }

        public virtual void SetDefaultValues()
        {
            CLRMATRIX.SetDefaultValues();
            // Runs after the record's own defaults, so the ID ends as 1, not 0.
            CLRMATRIX.ID = 1;
        }

        public void SetValues(CCLRMATRIXCmd clrmatrixcmd)
        {
            // Replaces the record with a fresh copy instead of writing into the existing one.
            // Handlers attached to the old record's PropertyChanged receive nothing from the new
            // one.
            CLRMATRIX = new CCLRMATRIX(clrmatrixcmd.CLRMATRIX);
        }

        public override bool Equals(object other)
        {
            return other is CCLRMATRIXCmd && _CLRMATRIX.Equals(((CCLRMATRIXCmd)other)._CLRMATRIX);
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
        /// The packet body is the record's serialized payload, and the body length is taken from
        /// that payload's header.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.SPayload data;
            _CLRMATRIX.GetPayloadData(out data);

            C1Packet.InitPacket(out packet, 33, 3);
            uint index = 0;
            uint length = data.Header.PayloadLength;
            packet.Payload.Payload = new byte[length];

            C1Packet.PayloadToByteArray(data).CopyTo(packet.Payload.Payload, index);
            index += data.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Checks only the outer type 33, then reads the nested payload from offset 0. It passes
        /// the payload to the record with default arguments, so the ID is overwritten and an event
        /// is raised per field.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool status = true;
            if (packet.Payload.Header.PayloadType == 33)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload data;
                    data = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    CLRMATRIX.SetPayloadData(data);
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
            return status;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 33.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _CLRMATRIX.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first, because the record's method appends to what it receives.
            payload = string.Empty;
            _CLRMATRIX.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _CLRMATRIX.SetEPACommandPayload(payload);
        }

        public bool CLRMATRIXEquals(CCLRMATRIX other)
        {
            return _CLRMATRIX.Equals(other);
        }
    }
}
