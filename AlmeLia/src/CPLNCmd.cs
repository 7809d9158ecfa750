namespace AlmeLia
{
    /// <summary>
    /// Command wrapper around one CPLN. Its binary packet type and its text command type are both
    /// 53.
    /// </summary>
    public class CPLNCmd
    {
        #region Members

        private CPLN _PLN = new CPLN();

        #endregion

        #region Construction

        public CPLNCmd()
        {
            SetDefaultValues();
        }
        public CPLNCmd(CPLNCmd plncmd)
            : this()
        {
            SetValues(plncmd);
        }
        ~CPLNCmd()
        {
        }

        #endregion

        #region Properties

        public CPLN PLN
        {
            get
            {
                return _PLN;
            }
            set
            {
                _PLN = value;
            }
        }

        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            PLN.SetDefaultValues();
            // Runs after CPLN's defaults, which set ID to 0. In the other order the command
            // would keep ID 0.
            PLN.ID = 1;
        }
        public void SetValues(CPLNCmd plncmd)
        {
            // A new CPLN replaces the current one. PropertyChanged handlers attached to the old
            // PLN stop seeing updates, because the copy does not carry handlers.
            PLN = new CPLN(plncmd.PLN);
        }

        // equals
        public override bool Equals(object other)
        {
            return (other is CPLNCmd && _PLN.Equals(((CPLNCmd)other)._PLN));
        }
        // hash code
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        // validity
        public virtual bool IsValid()
        {
            return true;
        }

        // Return an SPacket of the appropriate RDC cmd with its data populated with current values.
        public virtual C1Packet.SPacket GetPacketData()
        {
            //Packet.
            C1Packet.SPacket packet;
            // The 53 here must match SetPacketData's check and GetEPACommandTypeString.
            C1Packet.InitPacket(out packet, 53, 2);

            //Payload
            C1Packet.SPayload payload;
            _PLN.GetPayloadData(out payload);

            uint data_index = 0;
            uint data_size;
            data_size = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[data_size];

            // The serialized PLN payload, of type 1721, is the whole packet body.
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, data_index);
            data_index += payload.Header.PayloadLength;

            // Calculate lengths and CRC.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;

        }


        // Set packet data. Returns valid flag.
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool valid = true;

            // Any other packet type returns false without touching PLN.
            if (packet.Payload.Header.PayloadType == 53)
            {
                try
                {
                    uint index = 0;

                    // Get payload and set current values with it.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The ID is taken from the packet, and each field raises its own
                    // PropertyChanged.
                    PLN.SetPayloadData(payload, false, true);
                }
                catch
                {
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        // EPA packet methods
        // Start returning the command name, epa format: Command,CommandType.
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 53.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Reports "12", because only the three length fields have a fixed size.
            _PLN.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared because CPLN appends to the string it receives.
            payload = string.Empty;
            _PLN.GetEPACommandPayload(ref payload);
        }
        // Set the current command values from the epa format string.
        public virtual void SetEPACommandPayload(string payload)
        {
            _PLN.SetEPACommandPayload(payload);
        }
        // PLN
        public bool PLNEquals(CPLN other)
        {
            return _PLN.Equals(other);
        }

        #endregion
    }
}
