namespace AlmeLia                        // Namespace of IXDEZO's TIMP V2 Protocol classes ;)
{
    /// <summary>
    ///     Command (command packets can be sent to an IXDEZO device) used to set the wait messages fields.
    /// </summary>
    public class CWAITCmd
    {
        private CWAIT _WAIT = new CWAIT();
        
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public CWAITCmd()
        {
            // Defaults apply on every construction, including in the copy constructor before it
            // copies.
            SetDefaultValues();
        }
        
        /// <summary>
        ///     Constructor taking an existing class instance as a parameter.
        /// </summary>
        /// <param name="waitcmd">Existing class instance.</param>
        public CWAITCmd(CWAITCmd waitcmd) : this()
        {
            // this() has already set the defaults; SetValues then swaps in a copy of the source's
            // WAIT.
            SetValues(waitcmd);
        }
        
        /// <summary>
        ///     Destructor.
        /// </summary>
        ~CWAITCmd()
        {
        }
        
        /// <summary>
        ///     Message group consisting of all TIMP fields that together represent a wait message.
        /// </summary>
        public CWAIT WAIT
        {
            get
            {
                return _WAIT;
            }
            set
            {
                _WAIT = value;
            }
        }
        
        /// <summary>
        ///     Sets this class instance's member values to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            WAIT.SetDefaultValues();
            // ID 1 overrides the group default of 0, so a new command and a new CWAIT differ in
            // ID.
            WAIT.ID                                 = 1;
        }
        
        /// <summary>
        ///     Sets this class instance's member values equal to the member values of another existing class instance.
        /// </summary>
        /// <param name="waitcmd">Existing class instance.</param>
        public void SetValues(CWAITCmd waitcmd)
        {
            // The group is replaced by a new copy, so the two commands share nothing.
            // PropertyChanged handlers attached to the old group are not moved to the new one.
            WAIT                                    = new CWAIT(waitcmd.WAIT);
        }
        
        /// <summary>
        ///     Determines whether this class instance's member values are the same as the member values of another existing class instance.
        /// </summary>
        /// <param name="other">Existing class instance.</param>
        /// <returns>true if the member values of the instances are the same; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Equality rests only on the inner group, which includes ID and Label.
            return other is CWAITCmd &&
                _WAIT.Equals(((CWAITCmd)other)._WAIT);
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
            // 11 is the WAIT command packet type. SetPacketData and GetEPACommandTypeString
            // repeat it and must stay in step.
            C1Packet.InitPacket(out cmdData, 11, 2);               // WAIT
            C1Packet.SPayload payload;
            WAIT.GetPayloadData(out payload);
            uint i = 0;
            uint length = payload.Header.PayloadLength;
            // The buffer is sized from the payload header, so the serialized group has to fit
            // within this length.
            cmdData.Payload.Payload = new byte[length];
            C1Packet.PayloadToByteArray(payload).CopyTo(cmdData.Payload.Payload, i);
            i += payload.Header.PayloadLength;
            // The packet length is computed only after the body is filled.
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
            // A packet of any other type returns false and no field changes.
            if (packet.Payload.Header.PayloadType == 11)
            {
                try
                {
                    uint i = 0;
                    // The body is one nested payload at offset 0, and CWAIT accepts it only if its
                    // type is 1679.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // isCopy false lets the packet's ID replace the current one. Notifications
                    // stay on, so each field that changes raises its own event.
                    WAIT.SetPayloadData(payload, false, true);
                }
                catch
                {
                    // A decoding error returns false. Fields read before the error keep their new
                    // values.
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
            commandType                             = 11.ToString();
        }
        
        /// <summary>
        ///     Sets the payload length passed in with the length of the command packet payload for this cmd.
        /// </summary>
        /// <param name="payloadLength">Will be set to the command packet payload string length.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            WAIT.GetEPAPayloadLength(ref payloadLength);
        }
        
        /// <summary>
        ///     Sets the command payload string passed in with the command packet payload string for this cmd.
        /// </summary>
        /// <param name="payload">Will be set to the command packet payload string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // CWAIT appends to the string, so it is cleared first and whatever the caller passed
            // in is discarded.
            payload                                 = string.Empty;
            WAIT.GetEPACommandPayload(ref payload);
        }
        
        /// <summary>
        ///     Sets the command using the command packet payload string passed in.
        /// </summary>
        /// <param name="payload">Command packet payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            WAIT.SetEPACommandPayload(payload);
        }
        
        /// <summary>
        ///     Determine if the contents of the CWAIT match this instance
        /// </summary>
        /// <param name="other">CWAIT to be compared</param>
        public bool WAITEquals(CWAIT other)
        {
            return this._WAIT.Equals(other);
        }
    }
}
