/*
 * Wraps a single CMEMBER_UPDATE as a command that can be packed into a C1Packet, read back from
 * one, and turned into or filled from EPA command strings. Packing and unpacking hand all field
 * encoding to the wrapped object. This class only tags the packet with the MEMBER_UPDATECmd
 * payload type and nests the object's payload inside it. Equality and the EPA calls likewise
 * forward to the wrapped object, so this class holds no state of its own beyond that one
 * reference.
 */
using System;
using System.Collections.Generic;

namespace AlmeLia
{
    public class CMEMBER_UPDATECmd
    {
        /// <summary>
        /// The constructors always fill this, but the public setter can replace it, and every
        /// method here dereferences it directly.
        /// </summary>
        private CMEMBER_UPDATE _MEMBER_UPDATE = new CMEMBER_UPDATE();

        #region Properties
        public CMEMBER_UPDATE MEMBER_UPDATE { get { return _MEMBER_UPDATE; } set { _MEMBER_UPDATE = value; } }
        #endregion

        #region Constructors
        public CMEMBER_UPDATECmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The chained default constructor first builds a defaulted object. SetValues then swaps in
        /// a new CMEMBER_UPDATE copied from the source, so the two commands do not share one
        /// wrapped instance.
        /// </summary>
        public CMEMBER_UPDATECmd(CMEMBER_UPDATECmd member_updatecmd)
            :this()
        {
            SetValues(member_updatecmd);
        }
        #endregion

        #region Destructors
        ~CMEMBER_UPDATECmd()
        {
        }
        #endregion

        #region Set or get values
        public virtual void SetDefaultValues()
        {
            MEMBER_UPDATE.SetDefaultValues();
            // Runs after the wrapped object's own defaults, so a new command starts with ID 1
            // whatever default ID CMEMBER_UPDATE picks.
            MEMBER_UPDATE.ID = 1;
        }

        public void SetValues(CMEMBER_UPDATECmd member_updatecmd)
        {
            MEMBER_UPDATE = new CMEMBER_UPDATE(member_updatecmd.MEMBER_UPDATE);
        }
        #endregion

        #region Comparison and validation operations
        public override bool Equals(object other)
        {
            return other is CMEMBER_UPDATECmd && (_MEMBER_UPDATE.Equals(((CMEMBER_UPDATECmd)other)._MEMBER_UPDATE));
        }

        public override int GetHashCode()
        {
            // XORs the wrapped ID's hash with the Label's hash; a null Label counts as 0, so
            // hashing does not throw on it.
            return _MEMBER_UPDATE.ID.GetHashCode() ^ (_MEMBER_UPDATE.Label == null ? 0 : _MEMBER_UPDATE.Label.GetHashCode());
        }

        public virtual bool IsValid()
        {
            return true;
        }
        #endregion

        #region Get or set object data
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, ((byte)(Constants.EPayloadType.MEMBER_UPDATECmd)), 2);

            C1Packet.SPayload member_updatePayload;
            bool member_updatePayloadBool = _MEMBER_UPDATE.GetPayloadData(out member_updatePayload);
            UInt32 payloadDataIndex = 0;
            UInt32 payloadLength = member_updatePayload.Header.PayloadLength;
            // The packet's payload buffer is sized from the nested payload's header length, and
            // the nested payload's bytes are copied in starting at offset 0.
            packet.Payload.Payload = new byte[payloadLength];

            C1Packet.PayloadToByteArray(member_updatePayload).CopyTo(packet.Payload.Payload, payloadDataIndex);
            payloadDataIndex += member_updatePayload.Header.PayloadLength;
            // Comes last so the packet header reflects the payload that was just filled in.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool dataFound = true;
            // Only packets tagged MEMBER_UPDATECmd are parsed; any other type returns false
            // without touching the wrapped object.
            if (packet.Payload.Header.PayloadType == ((byte)Constants.EPayloadType.MEMBER_UPDATECmd))
            {
                try
                {
                    UInt32 index = 0;
                    // The nested payload is read from offset 0, mirroring GetPacketData. Any
                    // exception while parsing or applying it becomes a false return; otherwise the
                    // result is true.
                    C1Packet.SPayload member_updatePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    MEMBER_UPDATE.SetPayloadData(member_updatePayload);
                }
                catch
                {
                    dataFound = false;
                }
            }
            else
            {
                dataFound = false;
            }
            return dataFound;
        }
        #endregion

        #region EPA Interface
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Yields the payload type's numeric byte value as decimal text, not the enum member's
            // name.
            commandType = ((byte)Constants.EPayloadType.MEMBER_UPDATECmd).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MEMBER_UPDATE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the resulting text comes only from the wrapped object's call, even
            // if that call appends to what it is given.
            payload = string.Empty;
            _MEMBER_UPDATE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _MEMBER_UPDATE.SetEPACommandPayload(payload);
        }
        #endregion

        #region Helper Functions
        public bool MEMBER_UPDATEEquals(CMEMBER_UPDATE other)
        {
            return _MEMBER_UPDATE.Equals(other);
        }

        #endregion
    }
}
