namespace AlmeLia
{
    /// <summary>
    /// Command wrapper around one MatrixConfiguration. Its binary packet type and its text command type are both
    /// 6.
    /// </summary>
    public class CMTXCmd
    {
        #region Members

        private MatrixConfiguration _MTX = new MatrixConfiguration();

        #endregion

        #region Construction

        public CMTXCmd()
        {
            SetDefaultValues();
        }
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

        public MatrixConfiguration MTX
        {
            get
            {
                return _MTX;
            }
            set
            {
                _MTX = value;
            }
        }

        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            MTX.SetDefaultValues();
            // Runs after MatrixConfiguration's defaults, which set ID to 0. In the other order the command
            // would keep ID 0.
            MTX.ID = 1;
        }
        public void SetValues(CMTXCmd mtxcmd)
        {
            // A new MatrixConfiguration replaces the current one. PropertyChanged handlers attached to the old
            // MTX stop seeing updates, because the copy does not carry handlers.
            MTX = new MatrixConfiguration(mtxcmd.MTX);
        }

        // equals
        public override bool Equals(object other)
        {
            return (other is CMTXCmd && _MTX.Equals(((CMTXCmd)other)._MTX));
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
            // The 6 here must match SetPacketData's check and GetEPACommandTypeString.
            C1Packet.InitPacket(out packet, 6, 2);

            //Payload
            C1Packet.SPayload payload;
            _MTX.GetPayloadData(out payload);

            uint data_index = 0;
            uint data_size;
            data_size = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[data_size];

            // The serialized MTX payload, of type 1674, is the whole packet body.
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

            // Any other packet type returns false without touching MTX.
            if (packet.Payload.Header.PayloadType == 6)
            {
                try
                {
                    uint index = 0;

                    // Get payload and set current values with it.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The ID is taken from the packet, and each field raises its own
                    // PropertyChanged.
                    MTX.SetPayloadData(payload, false, true);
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
            commandType = 6.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MTX.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared because MatrixConfiguration appends to the string it receives.
            payload = string.Empty;
            _MTX.GetEPACommandPayload(ref payload);
        }
        // Set the current command values from the epa format string.
        public virtual void SetEPACommandPayload(string payload)
        {
            _MTX.SetEPACommandPayload(payload);
        }
        // MTX
        public bool MTXEquals(MatrixConfiguration other)
        {
            return _MTX.Equals(other);
        }

        #endregion
    }
}
