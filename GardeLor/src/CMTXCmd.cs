/*
 * Wraps one CMTX as a type 4 command, turning it into a C1Packet and back and exposing its text
 * command form. GetPacketData places the serialized CMTX payload inside a new packet, and
 * SetPacketData unpacks that inner payload and hands it back to the CMTX. The text command methods
 * only forward to the CMTX.
 */
using Common;

using System;

namespace GardeLor
{
    public class CMTXCmd
    {
        #region Constructor

        /// <summary>
        /// The _MTX field initializer runs before this body, so SetDefaultValues already has a CMTX
        /// to reset; the command then sets the ID to 1.
        /// </summary>
        public CMTXCmd()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and sets defaults, then SetValues replaces MTX with a new CMTX built
        /// from the source's, so the two commands do not share one CMTX object.
        /// </summary>
        public CMTXCmd(CMTXCmd mtxcmd)
            : this()
        {
            SetValues(mtxcmd);
        }

        ~CMTXCmd()
        {
        }

        #endregion
        #region Properties

        public CMTX MTX { get { return this._MTX; } set { this._MTX = value; } }

        #endregion
        #region Methods

        public virtual void SetDefaultValues()
        {
            this.MTX.SetDefaultValues();
            this.MTX.ID = 1;
        }

        public void SetValues(CMTXCmd mtxcmd)
        {
            this.MTX = new CMTX(mtxcmd.MTX);
        }

        public override bool Equals(object other)
        {
            return ((other is CMTXCmd) && this._MTX.Equals(((CMTXCmd)other)._MTX));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool r = true;

            return r;
        }

        /// <summary>
        /// The packet is initialized with type 4, its payload buffer is sized from the CMTX payload
        /// header's PayloadLength, and the serialized CMTX payload is copied in at offset 0. The
        /// packet length is recalculated only after the buffer is filled.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket r;
            C1Packet.InitPacket(out r, 4, 3);
            C1Packet.SPayload p;
            this._MTX.GetPayloadData(out p);
            var i = (uint)0;
            var s = p.Header.PayloadLength;
            r.Payload.Payload = new byte[(int)s];
            C1Packet.PayloadToByteArray(p).CopyTo(r.Payload.Payload, i);
            i += p.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref r);
            return r;
        }

        /// <summary>
        /// Returns false for any packet whose payload type is not 4, or when decoding the inner
        /// payload throws. Otherwise the inner payload is read from offset 0 and passed to the CMTX
        /// with isCopy false and notifications on.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            var r = true;

            if (packet.Payload.Header.PayloadType == 4)
            {
                try
                {
                    var i = (uint)0;
                    C1Packet.SPayload p = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    this.MTX.SetPayloadData(p, false, true);
                }
                catch { r = false; }
            }
            else
            {
                r = false;
            }

            return r;
        }

        /// <summary>
        /// Always "4", the same type number GetPacketData writes into the packet.
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((int)4).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._MTX.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the caller's string first, so the result holds only the text the CMTX
            // produces.
            payload = String.Empty;
            this._MTX.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            this._MTX.SetEPACommandPayload(payload);
        }

        public bool MTXEquals(CMTX other)
        {
            return this._MTX.Equals(other);
        }

        #endregion
        #region Members

        private CMTX _MTX = new CMTX();

        #endregion
    }
}
