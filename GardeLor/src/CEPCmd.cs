using System;


namespace GardeLor
{
    /// <summary>
    /// Cryos 1 EPPT Control Module Message command structure
    /// </summary>
    public class CEPCmd
    {
        /// <summary>
        /// Created before the constructor body runs, so SetDefaultValues has an object to reset.
        /// </summary>
        private CEP _EP = new CEP();

        
        #region Construction and Destruction
        /// <summary>
        /// Create and initialize the memeber classes.
        /// </summary>
        public CEPCmd()
        {
            this.SetDefaultValues();
        }
        /// <summary>
        /// Allocate and initialize the structure memory, and then copy the other structure.
        /// </summary>
        /// <param name="epcmd"></param>
        public CEPCmd(CEPCmd epcmd)
            : this() // for ensuring the objects are initialized before the copy
        {
            // Runs after this(), so defaults are set first and then the CEP object is replaced.
            SetValues(epcmd);
        }

        /// <summary>
        /// Free the allocated member objects 
        /// </summary>
        ~CEPCmd()
        {
        }
        #endregion

        #region Data Members

        /// <summary>
        /// Other members use _EP without a null check, so it must not be set to null.
        /// </summary>
        public CEP EP
        {
            get { return _EP; }
            set { _EP = value; }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Set Commands default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EP.SetDefaultValues();
            // Set after EP.SetDefaultValues, so the command starts with ID 1 whatever that method
            // chose.
            EP.ID = 1u;
        }
        /// <summary>
        /// Copy Commands values from another structure.
        /// </summary>
        /// <param name="epcmd"></param>
        public void SetValues(CEPCmd epcmd)
        {
            // Replaces the CEP object with a new one built from the source's EP. Handlers attached
            // to the previous EP stop receiving changes.
            this.EP = new CEP(epcmd.EP);
        }
        /// <summary>
        /// Implement the member equals function
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals( object other )
        {
            return ( other is CEPCmd &&
                     this._EP.Equals(((CEPCmd)other)._EP)
                   );
        }
        /// <summary>
        /// Implement a default hash function 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return this._EP.GetHashCode();
        }

        /// <summary>
        /// Commands validity check 
        /// </summary>
        public virtual bool IsValid()
        {
            // Always true. The inner CEP is not checked.
            return true;
        }
        /// <summary>
        /// Return an equivalent SPayload structure equalvelent to the CEPCmd class.
        /// </summary>
        /// <returns></returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Packet type 1 matches the check in SetPacketData and the command type string "1".
            C1Packet.InitPacket(out packet, 1, 3);

            C1Packet.SPayload epPayload;
            this._EP.GetPayloadData(out epPayload);
            UInt32 byteArrayIndex = 0;
            // The buffer is sized from the header length, so PayloadToByteArray must not return
            // more bytes than that, or CopyTo throws.
            UInt32 byteArrayLength = epPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[byteArrayLength];

            C1Packet.PayloadToByteArray(epPayload).CopyTo(packet.Payload.Payload, byteArrayIndex);
            byteArrayIndex += epPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }
        /// <summary>
        /// Initialize the CEPCmd class using an SPacket structure.
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ok = true;
            if (packet.Payload.Header.PayloadType == 1)
            {
                try
                {
                    UInt32 byteArrayIndex = 0;
                    // The packet body is one nested payload holding the whole CEP payload.
                    C1Packet.SPayload epPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteArrayIndex);

                    // Passed as not a copy and with notifications on.
                    EP.SetPayloadData(epPayload, false, true);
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
        /// <summary>
        /// Return the EPA command type string
        /// </summary>
        /// <param name="commandType"></param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 1.ToString();
        }
        /// <summary>
        /// Return the EPA command payload length
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._EP.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Return the EPA command payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the string first, so only the EP payload is returned.
            payload = "";
            this._EP.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// Initialize the CEPCmd class using an EPA formatted command payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            this._EP.SetEPACommandPayload(payload);
        }
        /// <summary>
        /// Return if other equals EP
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool EPEquals(CEP other)
        {
            return _EP.Equals(other);
        }
        #endregion
    }
}
