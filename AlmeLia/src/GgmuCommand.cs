/*
 * Wraps one GatingGroupSettings block as command type 44 so it can be copied, compared, packed
 * into a C1Packet and read back, or exchanged as EPA strings. Equality, hashing and all payload
 * work are handed to the wrapped block. The command adds only the type number 44 and a default ID
 * of 1. A packet is built by nesting the block's payload in a fresh packet, and reading unpacks
 * one nested payload from offset 0.
 */
namespace AlmeLia
{
    public class GgmuCommand
    {
        //Public members 
        private GatingGroupSettings _GGMU = new GatingGroupSettings();
        public GatingGroupSettings Block 
        {
            get { return _GGMU; }
            set { _GGMU = value;}
        }
        //Constructor
        public GgmuCommand()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// Runs this() first so the defaults are applied, then SetValues replaces the defaulted
        /// block with one built from the source command.
        /// </summary>
        public GgmuCommand(GgmuCommand ggmucmd): this()
        {
            SetValues(ggmucmd);
        }
        //Destructor
        ~GgmuCommand()
        {
        }
        public virtual void SetDefaultValues()
        {
            Block.SetDefaultValues();
            // The block's own defaults are applied first, then ID is overridden, so a new command
            // always starts with ID 1.
            Block.ID = 1;
        }

        //sets values equal to given state's values
        public void SetValues(GgmuCommand ggmucmd)
        {
            // Constructs a new GatingGroupSettings from the other command's Block instead of
            // assigning that instance, so the two commands never hold the same Block reference.
            Block = new GatingGroupSettings(ggmucmd.Block);
        }

        //equals operator
        public override bool Equals(object other)
        {
            // Equality and GetHashCode both rest only on the wrapped block, which keeps them
            // consistent when commands serve as hash keys.
            return ((other is GgmuCommand) && (_GGMU.Equals(((GgmuCommand)other)._GGMU)));
        }
        //hash code operator
        public override int GetHashCode()
        {
            //!!!!!!!!!!!!!!! Must override GetHashCode to use as keys in HashTables Sets
            //!!!!!!!!!!!!!!! so override virtual function of base class here
            return _GGMU.GetHashCode();
        }
        //Region returns whether given command is valid
        public virtual bool IsValid()
        {
            return(true);
        }
        #region Serialization
        public virtual C1Packet.SPacket GetPacketData()
        {
            //Initalize Packet
            C1Packet.SPacket packet;
            // 44 is the same packet type that SetPacketData checks for before reading.
            C1Packet.InitPacket(out packet, 44, 2);

            C1Packet.SPayload payload;
            _GGMU.GetPayloadData(out payload);

            //Add Payload into packet
            uint startIndex = 0;
            // The packet's payload array is sized from the PayloadLength in the block payload's
            // header.
            uint lengthToCopy = payload.Header.PayloadLength;

            //Set packet payload array size
            packet.Payload.Payload = new byte[lengthToCopy];
            //Copy value packets to packet
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, startIndex);
            startIndex += payload.Header.PayloadLength;

            //Calculate packet length
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;
            // A packet of any other type is refused with false, and Block is left untouched.
            if (packet.Payload.Header.PayloadType == 44)
            {
                // Any exception thrown while unpacking or applying the nested payload is turned
                // into a false result.
                try
                {
                    uint startIndex = 0;
                    C1Packet.SPayload ggmu = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref startIndex);
                    Block.SetPayloadData(ggmu, false, true);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Returns as text the same type number 44 that is used for packets.
            commandType = 44.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GGMU.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _GGMU.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _GGMU.SetEPACommandPayload(payload);
        }



        public bool GGMUEquals(GatingGroupSettings other)
        {
            return (_GGMU.Equals(other));
        }
        #endregion
    }
}
