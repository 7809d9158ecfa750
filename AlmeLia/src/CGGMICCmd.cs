using System;


namespace AlmeLia
{
	/// <summary>
    /// Represents a GGMIC command
	/// </summary>  
    public class CGGMICCmd
    {
        #region private variables
        private GgmicConfig _GGMIC = new GgmicConfig();
        #endregion
                
        #region constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CGGMICCmd()
        {
            // set all default values
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="ggmiccmd"> referenced value to copy from</param>
        public CGGMICCmd(CGGMICCmd ggmiccmd)
            : this()
        {
            // set all values to referenced values
            SetValues(ggmiccmd);
        }

        /// <summary>
        /// Default destructor.
        /// </summary>
        ~CGGMICCmd()
        {
        }
        #endregion

        #region public properties
        public GgmicConfig GGMIC
        {
            get { return this._GGMIC; }
            set { this._GGMIC = value; }
        }
        #endregion

        #region public functions

        /// <summary>
        /// Sets all private data to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GGMIC.SetDefaultValues();
            // This runs after the config's own defaults so that a new command always carries ID 1.
            GGMIC.ID = 1;
        }

        /// <summary>
        /// Copies data from another GGMIC command object.
        /// </summary>
        /// <param name="ggmiccmd"> object to copy from</param>
        public void SetValues(CGGMICCmd ggmiccmd)
        {
            // Builds a new GgmicConfig from the source's config instead of sharing the source's
            // instance.
            GGMIC = new GgmicConfig(ggmiccmd.GGMIC);
        }

        /// <summary>
        /// Test this object value for equality with the other object value.
        /// </summary>
        /// <param name="other">The other CGGMICCmd to compare to</param>
        /// <returns>True if equal, false if not</returns>
        public override bool Equals(Object other)
        {
            // Returns false for null or any other type. Only the wrapped configs are compared.
            return other is CGGMICCmd &&
                this._GGMIC.Equals((object)((CGGMICCmd)other)._GGMIC);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Tests whether all required fields are set.
        /// </summary>
        /// <returns>true if all required fields are set, false otherwise;</returns>
        public virtual bool IsValid()
        {
            // No fields are checked, so every command counts as valid.
            return true;
        }

        /// <summary>
        /// Gets the packet data.
        /// </summary>
        /// <returns>The built packet</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 51 must stay equal to the type SetPacketData accepts and the type string
            // reports, or a built packet cannot be read back.
            C1Packet.InitPacket(out packet, 51, 2);
            C1Packet.SPayload payload;
            _GGMIC.GetPayloadData(out payload);
            uint index = 0;
            uint length = payload.Header.PayloadLength;
            packet.Payload.Payload = new Byte[length];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;
            // Runs after the payload bytes are in place so the length covers them.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Sets the data from a packet.
        /// </summary>
        /// <param name="packet">packet to read the data from</param>
        /// <returns>if successful</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ok = true;
            // Only payloads of type 51 are read. Any other type returns false without touching
            // GGMIC.
            if (packet.Payload.Header.PayloadType == 51)
            {
                // A payload that fails to parse makes this return false instead of throwing.
                try
                {
                    uint index = 0;
                    C1Packet.SPayload payload =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    GGMIC.SetPayloadData(payload, false, true);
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

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 51.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            GGMIC.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Starts from empty so the result holds only this command's payload text.
            payload = string.Empty;
            GGMIC.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            GGMIC.SetEPACommandPayload(payload);
        }

        public bool GGMICEquals(GgmicConfig other)
        {
            return this.GGMIC.Equals((object)other);
        }
        #endregion
    }
}
