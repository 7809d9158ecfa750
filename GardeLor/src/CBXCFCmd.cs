/*
 * Wraps one CBXCF as command type 30, and the text-command methods delegate to the wrapped object.
 * The packet's top-level payload carries the complete serialized type-85 payload of the wrapped
 * object, one nesting level deeper. New commands start from the wrapped object's defaults, with
 * the ID set to 1.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CBXCFCmd
    {
        #region Privates
        /// <summary>
        /// Replaced wholesale by SetValues and the BXCF setter, so handlers attached to an earlier
        /// instance are not carried over to the new one.
        /// </summary>
        private CBXCF _BXCF = new CBXCF();
        #endregion

        #region Constructors, Destructors
        public CBXCFCmd()
        {
            SetDefaultValues();
        }

        public CBXCFCmd(CBXCFCmd bxcfcmd)
            : this()
        {
            SetValues(bxcfcmd);            
        }

        ~CBXCFCmd()
        {

        }        
        #endregion

        #region Properties
        public CBXCF BXCF 
        {
            get { return _BXCF; }
            set { _BXCF = value; }
        }
        #endregion

        #region Public Methods
        public virtual void SetDefaultValues()
        {
            BXCF.SetDefaultValues();
            // Overrides the ID of 0 set by the defaults.
            BXCF.ID = 1;
        }

        public void SetValues(CBXCFCmd bxcfcmd)
        {
            // Copies into a new CBXCF so the two commands do not share one object.
            BXCF = new CBXCF(bxcfcmd.BXCF);
        }

        public override bool Equals(Object other)
        {
            return other is CBXCFCmd &&
                _BXCF.Equals(((CBXCFCmd)other)._BXCF);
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
        /// Builds a type-30, version-3 packet whose data array is exactly the inner payload's
        /// PayloadLength, which GetPayloadData has already computed. Example: message "Hi" yields
        /// an inner payload of 38 bytes, an outer PayloadLength of 8 + 38 = 46 and a PacketLength
        /// of 30 + 46 = 76.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            // To get the packet data, need the payload data
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)30, (ushort)3);

            C1Packet.SPayload payload;
            BXCF.GetPayloadData(out payload);

            uint index = 0;
            uint offset = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[offset];

            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;

            // Calculate the total packet length based the current packet data
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Accepts only a top-level payload of type 30, then reads the nested payload from the
        /// start of its data. It hands that payload to BXCF.SetPayloadData with default options:
        /// the ID is replaced and notifications fire per property.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool bRetVal = true;
            if (packet.Payload.Header.PayloadType == (ushort)30)
            {
                try
                {
                    uint index = 0;
                    // Get the encapsulated nrssp payload data
                    C1Packet.SPayload nrsspPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    BXCF.SetPayloadData(nrsspPayload);
                }
                catch
                {
                    bRetVal = false;
                }
            }
            else
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The command type as decimal text, "30".
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Get the command type
            commandType = ((ushort)30).ToString();

        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Get the command payload length
            BXCF.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Get the command payload
            payload = String.Empty; //Initialize, not adding to a previous payload
            BXCF.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            BXCF.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Compares the wrapped value with a bare CBXCF using CBXCF.Equals.
        /// </summary>
        public bool BXCFEquals(CBXCF other)
        {
            return _BXCF.Equals(other);
        }
        #endregion

    }

}
