/*
 * Wraps one CGP as a command and converts it to and from packets and command strings. A new
 * command gets the CGP defaults with ID set to 1. GetPacketData nests the CGP's binary payload
 * inside a packet of the GP command type. SetPacketData unwraps that nested payload and hands it
 * to CGP.SetPayloadData. The string command methods delegate to the CGP directly.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CGPCmd
    {
        #region Data Members

        // Payload
        private CGP _GP = new CGP();

        #endregion
        #region Constructors and Destructor

        public CGPCmd()
        {
            SetDefaultValues();
        }

        public CGPCmd(CGPCmd gpcmd)
            : this()
        {
            SetValues(gpcmd);
        }

        ~CGPCmd()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter stores the given reference as is, so the caller and this command share the
        /// same CGP.
        /// </summary>
        public CGP GP
        {
            get { return _GP; }
            set { _GP = value; }
        }
        #endregion

        #region Methods

        #region Base
        public virtual void SetDefaultValues()
        {
            // Resets all four fields, then overrides the ID with 1.
            GP.SetDefaultValues();
            GP.ID = 1;
        }

        public void SetValues(CGPCmd gpcmd)
        {
            // Replaces the held CGP with a new copy, so handlers attached to the previous instance
            // receive no later changes.
            GP = new CGP(gpcmd.GP);
        }

        public override bool Equals(object other)
        {
            if (!(other is CGPCmd)) { return (false); }

            return (_GP.Equals(((CGPCmd)other)._GP));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        #endregion

        #region Packet
        /// <summary>
        /// The packet payload is exactly the CGP payload serialised as bytes, including its own
        /// header, with nothing else around it.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (byte)Enum_EPPT_CommandType.GP);
            C1Packet.SPayload _gpPL;

            _GP.GetPayloadData(out _gpPL);
            uint index = 0;
            uint size = _gpPL.Header.PayloadLength;
            packet.Payload.Payload = new byte[size];

            C1Packet.PayloadToByteArray(_gpPL).CopyTo(packet.Payload.Payload, index);
            index += _gpPL.Header.PayloadLength;

            // Computed after the payload bytes are in place so that the length matches them.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Returns false when the packet is not of the GP command type or unwrapping throws;
        /// otherwise the inner payload is passed to the CGP with the default arguments.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;

            if (packet.Payload.Header.PayloadType == (byte)Enum_EPPT_CommandType.GP)
            {
                try
                {
                    uint index = 0;

                    // Strips the nested payload header that GetPacketData wrapped around the CGP
                    // data.
                    C1Packet.SPayload gpPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    GP.SetPayloadData(gpPayload);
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
        #endregion

        #region Configuration

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((int)Enum_EPPT_CommandType.GP).ToString();
        }

        #endregion

        #region Commands

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GP.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// The payload is cleared first because CGP.GetEPACommandPayload appends.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // GP Payload
            payload = string.Empty;

            _GP.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _GP.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Compares field by field through CGP.Equals; a null or non-CGP argument yields false.
        /// </summary>
        public bool GPEquals(CGP other)
        {
            return _GP.Equals(other);
        }
        #endregion
        #endregion
    }
}
