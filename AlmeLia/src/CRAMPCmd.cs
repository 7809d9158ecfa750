/*
 * Wraps one CRAMP block as a command that can be turned into a C1Packet packet and back, or into
 * and out of EPA text. The command owns a single CRAMP instance. GetPacketData asks that instance
 * for its payload and nests the whole payload inside a packet of type 4. SetPacketData unpacks the
 * nested payload and hands it back to the same instance. The EPA methods forward to CRAMP, except
 * the command type string, which is the same 4.
 */
namespace AlmeLia
{
    public class CRAMPCmd
    {
        #region Members

        /// <summary>
        /// Created at field initialization so that SetDefaultValues, called from the constructor,
        /// already has an instance to reset.
        /// </summary>
        private CRAMP _RAMP = new CRAMP();

        #endregion

        #region Construction

        public CRAMPCmd()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// Default construction runs first. Then SetValues replaces the default block with a fresh
        /// copy of the source's block, so the two commands never share one.
        /// </summary>
        public CRAMPCmd(CRAMPCmd rampcmd)
            : this()
        {
            SetValues(rampcmd);
        }
        ~CRAMPCmd()
        {
        }

        #endregion

        #region Properties

        public CRAMP RAMP
        {
            get
            {
                return _RAMP;
            }
            // Stores the reference as given, unlike SetValues, so the caller and this command then
            // share one CRAMP.
            set
            {
                _RAMP = value;
            }
        }

        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            RAMP.SetDefaultValues();
            // The command form starts with ID 1, overriding whatever ID CRAMP's own defaults set.
            RAMP.ID = 1;
        }
        public void SetValues(CRAMPCmd rampcmd)
        {
            RAMP = new CRAMP(rampcmd.RAMP);
        }

        // equals
        public override bool Equals(object other)
        {
            return (other is CRAMPCmd && _RAMP.Equals(((CRAMPCmd)other)._RAMP));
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
            // Packet type 4 is the value SetPacketData requires and GetEPACommandTypeString
            // reports.
            C1Packet.InitPacket(out packet, 4, 2);

            //Payload
            C1Packet.SPayload payload;
            _RAMP.GetPayloadData(out payload);

            uint data_index = 0;
            uint data_size;
            data_size = payload.Header.PayloadLength;
            // The packet body is exactly as long as the nested payload's header length, and the
            // serialized payload, header included, is copied in at offset 0.
            packet.Payload.Payload = new byte[data_size];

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

            // A packet of any other type is rejected without touching the block.
            if (packet.Payload.Header.PayloadType == 4)
            {
                try
                {
                    uint index = 0;

                    // Get payload and set current values with it.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The nested payload is read from offset 0, mirroring GetPacketData. Any
                    // exception thrown while parsing or applying it is caught and turned into a
                    // false result.
                    RAMP.SetPayloadData(payload, false, true);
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
            commandType = 4.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _RAMP.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears whatever the caller passed in before CRAMP fills the payload string.
            payload = string.Empty;
            _RAMP.GetEPACommandPayload(ref payload);
        }
        // Set the current command values from the epa format string.
        public virtual void SetEPACommandPayload(string payload)
        {
            _RAMP.SetEPACommandPayload(payload);
        }
        // RAMP
        public bool RAMPEquals(CRAMP other)
        {
            return _RAMP.Equals(other);
        }

        #endregion
    }
}
