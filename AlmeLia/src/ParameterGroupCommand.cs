/*
 * Wraps one ParameterGroup as command type 26 for packet and EPA exchange, handing copying,
 * comparison and all payload work to that group. GetPacketData nests the group's type 1694 payload
 * inside a type 26 packet. SetPacketData unpacks one nested payload from offset 0 and loads it
 * with the ID taken and notifications on. The EPA methods forward to the group's command string,
 * clearing it before the group appends.
 */
namespace AlmeLia
{
    public class ParameterGroupCommand
    {
        //Public members 
        private ParameterGroup _GP = new ParameterGroup();
        public ParameterGroup GP 
        {
            get { return _GP; }
            set { _GP = value;}
        }
        //Constructor
        public ParameterGroupCommand()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults, including ID 1, before SetValues swaps in a group built
        /// from the source command.
        /// </summary>
        public ParameterGroupCommand(ParameterGroupCommand gpcmd): this()
        {
            SetValues(gpcmd);
        }
        //Destructor
        ~ParameterGroupCommand()
        {
        }
        public virtual void SetDefaultValues()
        {
            GP.SetDefaultValues();
            // Overrides the group's default ID of 0, so a new command starts with ID 1.
            GP.ID = 1;
        }

        //sets values equal to given state's values
        public void SetValues(ParameterGroupCommand gpcmd)
        {
            // Builds a new ParameterGroup through its copy constructor, which revalidates each
            // field, so the two commands never share one group object.
            GP = new ParameterGroup(gpcmd.GP);
        }

        //equals operator
        public override bool Equals(object other)
        {
            // Two commands are equal exactly when their groups' eight fields match, and the hash
            // follows the same group.
            return ((other is ParameterGroupCommand) && (_GP.Equals(((ParameterGroupCommand)other)._GP)));
        }
        //hash code operator
        public override int GetHashCode()
        {
            //!!!!!!!!!!!!!!! Must override GetHashCode to use as keys in HashTables Sets
            //!!!!!!!!!!!!!!! so override virtual function of base class here
            return _GP.GetHashCode();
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
            // 26 is the packet type that SetPacketData checks for.
            C1Packet.InitPacket(out packet, 26, 2);

            C1Packet.SPayload payload;
            _GP.GetPayloadData(out payload);

            //Add Payload into packet
            uint startIndex = 0;
            // The packet's payload array is sized from the group payload's header length.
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
            // A packet of any other type returns false and the group keeps its values.
            if (packet.Payload.Header.PayloadType == 26)
            {
                try
                {
                    uint startIndex = 0;
                    C1Packet.SPayload gp = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref startIndex);
                    // isCopy false lets the group take the ID from the payload. Only a type
                    // mismatch or an exception makes this method return false.
                    GP.SetPayloadData(gp, false, true);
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
            // Returns as text the same type number 26 that is used for packets.
            commandType = 26.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GP.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because ParameterGroup.GetEPACommandPayload appends to the string it
            // receives.
            payload = string.Empty;
            _GP.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _GP.SetEPACommandPayload(payload);
        }



        public bool GPEquals(ParameterGroup other)
        {
            return (_GP.Equals(other));
        }
        #endregion
    }
}
