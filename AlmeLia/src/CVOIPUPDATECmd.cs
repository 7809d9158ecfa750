namespace AlmeLia                        // Namespace of IXDEZO's TIMP V2 Protocol classes ;)
{
    /// <summary>
    ///     Command (command packets can be sent to an IXDEZO device) used to set the VOIP settings stored in the IXDEZO.
    /// </summary>
    public class CVOIPUPDATECmd
    {
        private CVOIPUPDATE _VOIPUPDATE = new CVOIPUPDATE();
        
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public CVOIPUPDATECmd()
        {
            // Defaults run on every construction, so the copy constructor also starts from them
            // before copying.
            SetDefaultValues();
        }
        
        /// <summary>
        ///     Constructor taking an existing class instance as a parameter.
        /// </summary>
        /// <param name="voipupdatecmd">Existing class instance.</param>
        public CVOIPUPDATECmd(CVOIPUPDATECmd voipupdatecmd) : this()
        {
            // this() has already applied the defaults; SetValues then replaces the whole group
            // with a copy of the source's group.
            SetValues(voipupdatecmd);
        }
        
        /// <summary>
        ///     Destructor.
        /// </summary>
        ~CVOIPUPDATECmd()
        {
        }
        
        /// <summary>
        ///     Group consisting of all TIMP fields that together represent a VOIP command.
        /// </summary>
        public CVOIPUPDATE VOIPUPDATE
        {
            get
            {
                return _VOIPUPDATE;
            }
            set
            {
                _VOIPUPDATE = value;
            }
        }
        
        /// <summary>
        ///     Sets this class instance's member values to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            VOIPUPDATE.SetDefaultValues();
            // ID is forced to 1 after the group's own defaults, so a new command's ID differs from
            // that of a fresh group.
            VOIPUPDATE.ID                           = 1;
        }
        
        /// <summary>
        ///     Sets this class instance's member values equal to the member values of another existing class instance.
        /// </summary>
        /// <param name="voipupdatecmd">Existing class instance.</param>
        public void SetValues(CVOIPUPDATECmd voipupdatecmd)
        {
            // A new copy is made, so this command and the source never share one group, and a
            // later change to one does not show in the other.
            VOIPUPDATE                              = new CVOIPUPDATE(voipupdatecmd.VOIPUPDATE);
        }
        
        /// <summary>
        ///     Determines whether this class instance's member values are the same as the member values of another existing class instance.
        /// </summary>
        /// <param name="other">Existing class instance.</param>
        /// <returns>true if the member values of the instances are the same; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Only the inner group is compared; two commands with equal groups are equal.
            return other is CVOIPUPDATECmd &&
                _VOIPUPDATE.Equals(((CVOIPUPDATECmd)other)._VOIPUPDATE);
        }
        
        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        ///     Determines whether this class instance's member values are valid.
        /// </summary>
        /// <returns>true if the member values of the instance are valid; otherwise, false.</returns>
        public virtual bool IsValid()
        {
            return true;
        }
        
        /// <summary>
        ///     Provides a packet containing the data for the cmd.
        /// </summary>
        /// <returns>cmd data</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket cmdData;
            // 39 is this command's packet type. SetPacketData and GetEPACommandTypeString
            // repeat it and must be changed together.
            C1Packet.InitPacket(out cmdData, 39, 2);               // VOIPUPDATE
            C1Packet.SPayload payload;
            VOIPUPDATE.GetPayloadData(out payload);
            uint i = 0;
            uint length = payload.Header.PayloadLength;
            // The buffer is sized from the payload header, so the serialized group has to fit
            // within this length for CopyTo to succeed.
            cmdData.Payload.Payload = new byte[length];
            C1Packet.PayloadToByteArray(payload).CopyTo(cmdData.Payload.Payload, i);
            i += payload.Header.PayloadLength;
            // The packet length is computed only after the payload bytes are in place.
            C1Packet.CalculatePacketLength(ref cmdData);
            return cmdData;
        }
        
        /// <summary>
        ///     Sets a cmd using data from a packet.
        /// </summary>
        /// <param name="packet">Packet containing cmd data.</param>
        /// <returns>true if the cmd was set; otherwise, false.</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool result = true;
            // A packet of any other type returns false and leaves the current values untouched.
            if (packet.Payload.Header.PayloadType == 39)
            {
                try
                {
                    uint i = 0;
                    // The packet body holds one nested payload starting at offset 0.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // isCopy false lets the packet's ID overwrite the current one. Notifications
                    // stay on, so each changed field raises its own event.
                    VOIPUPDATE.SetPayloadData(payload, false, true);
                }
                catch
                {
                    // Any exception while decoding is reported as false. Fields set before the
                    // failure keep their new values.
                    result = false;
                }
            }
            else
            {
                result = false;
            }
                
            return result;
        }
        
        /// <summary>
        ///     Sets the packet type passed in with the command packet type for this cmd.
        /// </summary>
        /// <param name="commandType">Will be set to the packet type.</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // This must match the type used in GetPacketData and SetPacketData.
            commandType                             = 39.ToString();
        }
        
        /// <summary>
        ///     Sets the payload length passed in with the length of the command packet payload for this cmd.
        /// </summary>
        /// <param name="payloadLength">Will be set to the command packet payload string length.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            VOIPUPDATE.GetEPAPayloadLength(ref payloadLength);
        }
        
        /// <summary>
        ///     Sets the command payload string passed in with the command packet payload string for this cmd.
        /// </summary>
        /// <param name="payload">Will be set to the command packet payload string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string is cleared first so the group's output is not added to whatever the
            // caller passed in.
            payload                                 = string.Empty;
            VOIPUPDATE.GetEPACommandPayload(ref payload);
        }
        
        /// <summary>
        ///     Sets the command using the command packet payload string passed in.
        /// </summary>
        /// <param name="payload">Command packet payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            VOIPUPDATE.SetEPACommandPayload(payload);
        }

        /// <summary>
        ///     Determine if the contents of the CVOIPUPDATE match this instance
        /// </summary>
        /// <param name="other">CVOIPUPDATE to be compared</param>
        public bool VOIPUPDATEEquals(CVOIPUPDATE other)
        {
            return this._VOIPUPDATE.Equals(other);
        }
    }
}
