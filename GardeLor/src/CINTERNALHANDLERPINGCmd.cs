/*
 * Wraps a single CINTERNALHANDLERPING as a command and moves it into and out of a packet. The
 * inner object's payload is serialized in full as the packet body, and the command's type and
 * version go in the packet header. The EPA command methods pass straight through to the inner
 * object. The defaults are the inner object's defaults, except that the ID is 1.
 */
using System;

namespace GardeLor
{
    public class CINTERNALHANDLERPINGCmd
    {
        #region ## Data ##
        /// <summary>
        /// Created here so it exists before the constructor's SetDefaultValues call uses it.
        /// </summary>
        private CINTERNALHANDLERPING _INTERNALHANDLERPING = new CINTERNALHANDLERPING();
        #endregion

        #region ## Constructors ##
        public CINTERNALHANDLERPINGCmd()
        {
            SetDefaultValues();
        }
        public CINTERNALHANDLERPINGCmd(CINTERNALHANDLERPINGCmd internalhandlerpingcmd)
            : this()
        {
            SetValues(internalhandlerpingcmd);
        }
        #endregion

        #region ## Destructor ##
        ~CINTERNALHANDLERPINGCmd()
        { }
        #endregion

        #region ## Properties / Commands ##
        /// <summary>
        /// The setter swaps the reference without copying, so the command then shares that object
        /// with the caller.
        /// </summary>
        public CINTERNALHANDLERPING INTERNALHANDLERPING
        {
            get
            {
                return _INTERNALHANDLERPING;
            }
            set
            {
                _INTERNALHANDLERPING = value;
            }
        }

        #endregion
        #region ## Methods ##
        public virtual void SetDefaultValues()
        {
            INTERNALHANDLERPING.SetDefaultValues();
            // Overrides the inner default ID of 0 with 1.
            INTERNALHANDLERPING.ID = 1;
        }
        public void SetValues(CINTERNALHANDLERPINGCmd internalhandlerpingcmd)
        {
            // Replaces the inner object with a fresh copy instead of copying into the existing
            // one, so handlers subscribed to the previous inner object no longer see changes.
            INTERNALHANDLERPING = new CINTERNALHANDLERPING(internalhandlerpingcmd.INTERNALHANDLERPING);
        }
        public override bool Equals(object other)
        {
            // Equality is delegated to the inner object's field-by-field comparison.
            return other is CINTERNALHANDLERPINGCmd && (this._INTERNALHANDLERPING.Equals(((CINTERNALHANDLERPINGCmd)other)._INTERNALHANDLERPING));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Reports valid without inspecting the wrapped message.
            return true;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (byte)C1Packet.Type.CINTERNALHANDLERPINGCmd, (byte)C1Packet.Version.CINTERNALHANDLERPINGCmd);
            C1Packet.SPayload INTERNALHANDLERPINGPayload;
            // The boolean result is not checked; the inner payload is still typed even if building
            // its body failed.
            _INTERNALHANDLERPING.GetPayloadData(out INTERNALHANDLERPINGPayload);
            uint index = 0;
            uint payloadLength = INTERNALHANDLERPINGPayload.Header.PayloadLength;
            // The packet body is exactly the inner payload's bytes, starting at offset 0.
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(INTERNALHANDLERPINGPayload).CopyTo(packet.Payload.Payload, index); index += INTERNALHANDLERPINGPayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;
            // Only a packet of this command type is decoded; any other leaves the inner object
            // untouched and returns false.
            if (packet.Payload.Header.PayloadType == (byte)C1Packet.Type.CINTERNALHANDLERPINGCmd)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload INTERNALHANDLERPINGPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Uses the default arguments, so the ID is taken from the payload and
                    // per-property notifications are raised.
                    INTERNALHANDLERPING.SetPayloadData(INTERNALHANDLERPINGPayload);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
                retVal = false;

            return retVal;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((UInt16)C1Packet.Type.CINTERNALHANDLERPINGCmd).ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _INTERNALHANDLERPING.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the string first, because the inner method appends to it.
            payload = String.Empty;
            _INTERNALHANDLERPING.GetEPACommandPayload(ref payload);

        }
        /// <summary>
        /// Expects the layout written by GetEPACommandPayload: TN, MSGL, then the message text.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _INTERNALHANDLERPING.SetEPACommandPayload(payload);

        }
        #endregion
        #region Compare Methods
        public bool INTERNALHANDLERPINGEquals(CINTERNALHANDLERPING other)
        {
            // Same field-wise comparison as Equals, but against a bare message rather than another
            // command.
            return this._INTERNALHANDLERPING.Equals(other);
        }
        #endregion
    }
}
