/*
 * Wraps one CRESET block as command type 19 so it can be sent and received as a C1Packet packet or
 * as EPA text. GetPacketData takes the block's type-1687 payload and nests the whole payload
 * inside a packet of type 19. SetPacketData checks that type, unpacks the nested payload from
 * offset 0 and hands it to CRESET.SetPayloadData. The EPA methods forward to the block, except the
 * command type string, which is the same 19.
 */
namespace AlmeLia
{
    public class CRESETCmd
    {
        #region Members

        /// <summary>
        /// Created at field initialization so that SetDefaultValues, called from the constructor,
        /// has an instance to reset.
        /// </summary>
        private CRESET _RESET = new CRESET();

        #endregion

        #region Construction

        public CRESETCmd()
        {
            SetDefaultValues();
        }
        public CRESETCmd(CRESETCmd resetcmd)
            : this()
        {
            // Default construction runs first. Then the block is replaced with a fresh copy of the
            // source's block, so the two commands never share one.
            SetValues(resetcmd);
        }
        ~CRESETCmd()
        {
        }

        #endregion

        #region Properties

        public CRESET RESET
        {
            get
            {
                return _RESET;
            }
            set
            {
                // Stores the reference as given, so the caller and this command then share one
                // CRESET along with its PropertyChanged subscribers.
                _RESET = value;
            }
        }

        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            RESET.SetDefaultValues();
            // Commands start with ID 1, while a bare CRESET defaults to 0.
            RESET.ID = 1;
        }
        public void SetValues(CRESETCmd resetcmd)
        {
            RESET = new CRESET(resetcmd.RESET);
        }

        // equals
        public override bool Equals(object other)
        {
            return (other is CRESETCmd && _RESET.Equals(((CRESETCmd)other)._RESET));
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
            C1Packet.InitPacket(out packet, 19, 2);

            //Payload
            C1Packet.SPayload payload;
            _RESET.GetPayloadData(out payload);

            uint data_index = 0;
            uint data_size;
            data_size = payload.Header.PayloadLength;
            // The packet body is exactly the nested payload's header length, and the serialized
            // payload, header included, is copied in at offset 0.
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

            // Type 19 is what GetPacketData writes. Any other type returns false and leaves the
            // block unchanged.
            if (packet.Payload.Header.PayloadType == 19)
            {
                try
                {
                    uint index = 0;

                    // Get payload and set current values with it.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // With isCopy false, the ID in the packet overwrites the block's ID. With
                    // sendNotifications true, each accepted field raises its own event rather than
                    // a single RESET event. An exception from ByteArrayToPayload is caught and
                    // reported as false.
                    RESET.SetPayloadData(payload, false, true);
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
            // Matches the packet type used by GetPacketData and SetPacketData.
            commandType = 19.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // With CRESET's current limits this is always 8.
            _RESET.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CRESET.GetEPACommandPayload appends to the string it is given.
            payload = string.Empty;
            _RESET.GetEPACommandPayload(ref payload);
        }
        // Set the current command values from the epa format string.
        public virtual void SetEPACommandPayload(string payload)
        {
            _RESET.SetEPACommandPayload(payload);
        }
        // RESET
        public bool RESETEquals(CRESET other)
        {
            return _RESET.Equals(other);
        }

        #endregion
    }
}
