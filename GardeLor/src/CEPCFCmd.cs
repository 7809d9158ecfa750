using System;


namespace GardeLor
{
    /// <summary>
    /// Cryos 1 EPPT Control Module Message command structure
    /// </summary>
    public class CEPCFCmd
    {
        /// <summary>
        /// Created before the constructor body runs, so SetDefaultValues has an object to reset.
        /// </summary>
        private CEPCF _EPCF = new CEPCF();

        
        #region Construction and Destruction
        /// <summary>
        /// Create and initialize the memeber classes.
        /// </summary>
        public CEPCFCmd()
        {
            this.SetDefaultValues();
        }
        /// <summary>
        /// Allocate and initialize the structure memory, and then copy the other structure.
        /// </summary>
        /// <param name="epcfcmd"></param>
        public CEPCFCmd(CEPCFCmd epcfcmd)
            : this() // for ensuring the objects are initialized before the copy
        {
            // Runs after this(), so defaults are set first and then the CEPCF object is replaced.
            SetValues(epcfcmd);
        }

        /// <summary>
        /// Free the allocated member objects 
        /// </summary>
        ~CEPCFCmd()
        {
        }
        #endregion

        #region Data Members

        /// <summary>
        /// Other members use _EPCF without a null check, so it must not be set to null.
        /// </summary>
        public CEPCF EPCF
        {
            get { return _EPCF; }
            set { _EPCF = value; }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Set Commands default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EPCF.SetDefaultValues();
            // Replaces CEPCF's default ID of 0, so the command starts with ID 1.
            EPCF.ID = 1u;
        }
        /// <summary>
        /// Copy Commands values from another structure.
        /// </summary>
        /// <param name="epcfcmd"></param>
        public void SetValues(CEPCFCmd epcfcmd)
        {
            // Replaces the CEPCF object instead of copying into it. Handlers attached to the
            // previous EPCF stop receiving changes, and the new object is not shared with the
            // source.
            this.EPCF = new CEPCF(epcfcmd.EPCF);
        }
        /// <summary>
        /// Implement the member equals function
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals( object other )
        {
            return ( other is CEPCFCmd &&
                     this._EPCF.Equals(((CEPCFCmd)other)._EPCF)
                   );
        }
        /// <summary>
        /// Implement a default hash function 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return _EPCF.GetHashCode();
        }

        /// <summary>
        /// Commands validity check 
        /// </summary>
        public virtual bool IsValid()
        {
            // Always true. The inner CEPCF is not checked.
            return true;
        }
        /// <summary>
        /// Return an equivalent SPayload structure equalvelent to the CEPCFCmd class.
        /// </summary>
        /// <returns></returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Packet type 3 matches the check in SetPacketData and the command type string "3".
            C1Packet.InitPacket(out packet, 3, 3);

            C1Packet.SPayload epcfPayload;
            this._EPCF.GetPayloadData(out epcfPayload);
            UInt32 byteArrayIndex = 0;
            // The buffer is sized from the header length, so PayloadToByteArray must not return
            // more bytes than that, or CopyTo throws.
            UInt32 byteArrayLength = epcfPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[byteArrayLength];

            C1Packet.PayloadToByteArray(epcfPayload).CopyTo(packet.Payload.Payload, byteArrayIndex);
            byteArrayIndex += epcfPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }
        /// <summary>
        /// Initialize the CEPCF class using an SPacket structure.
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ok = true;
            if (packet.Payload.Header.PayloadType == 3)
            {
                try
                {
                    UInt32 byteArrayIndex = 0;
                    // The packet body is one nested payload holding the whole CEPCF payload.
                    C1Packet.SPayload epcfPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteArrayIndex);

                    // Not a copy, so the ID is read too, and each property raises its own
                    // notification.
                    EPCF.SetPayloadData(epcfPayload, false, true);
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
            commandType = 3.ToString();
        }
        /// <summary>
        /// Return the EPA command payload length
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._EPCF.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Return the EPA command payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the string first, whereas CEPCF.GetEPACommandPayload appends.
            payload = "";
            this._EPCF.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// Initialize the CEPCF class using an EPA formatted command payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            this._EPCF.SetEPACommandPayload(payload);
        }
        /// <summary>
        /// Return if other equals EPCF
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool EPCFEquals(CEPCF other)
        {
            return _EPCF.Equals(other);
        }
        #endregion
    }
}
