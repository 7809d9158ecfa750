using System;

#pragma warning disable 1591

namespace GardeLor
{
    /// <summary>
    /// class for Shutdown Command, for sending EPP config
    /// </summary>
    public class CSHUTDOWNCmd
    {
        /// <summary>
        /// The field initializer runs before the constructor, so SetDefaultValues always finds an
        /// instance here.
        /// </summary>
        private CSHUTDOWN _SHUTDOWN = new CSHUTDOWN();

        /// <summary>
        /// constructor
        /// </summary>
        public CSHUTDOWNCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="shutdowncmd">CSHUTDOWNCmd class</param>
        public CSHUTDOWNCmd(CSHUTDOWNCmd shutdowncmd)
            : this()
        {
            SetValues(shutdowncmd);
        }

        /// <summary>
        /// destructor
        /// </summary>
        ~CSHUTDOWNCmd() { }

        /// <summary>
        /// return Shutdown
        /// </summary>
        public CSHUTDOWN SHUTDOWN
        {
            get { return _SHUTDOWN; }
            // Stores the reference as given, so the caller and this command share one object. Null
            // is accepted.
            set { _SHUTDOWN = value; }
        }

        /// <summary>
        /// set to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SHUTDOWN.SetDefaultValues();
            // Sets the ID to 1, which overrides the 0 that CSHUTDOWN.SetDefaultValues leaves.
            SHUTDOWN.ID = 1;
        }

        /// <summary>
        /// set to values of matching CSHUTDOWNCmd
        /// </summary>
        /// <param name="shutdowncmd">CSHUTDOWNCmd class</param>
        public void SetValues(CSHUTDOWNCmd shutdowncmd)
        {
            // Builds a new instance instead of sharing the source's. Handlers subscribed to the
            // previous instance stay on that instance. A null argument throws.
            SHUTDOWN = new CSHUTDOWN(shutdowncmd.SHUTDOWN);
        }

        /// <summary>
        /// determine equality of CSHUTDOWNCmd objects
        /// </summary>
        /// <param name="other">other CSHUTDOWNCmd class</param>
        /// <returns>true/false</returns>
        public override bool Equals(object other)
        {
            // check equality based upon values
            return (other is CSHUTDOWNCmd &&
                _SHUTDOWN.Equals(((CSHUTDOWNCmd)other)._SHUTDOWN));
        }

        /// <summary>
        /// get hash code value
        /// </summary>
        /// <returns>hash code value</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// check if valid values
        /// </summary>
        /// <returns>true/false</returns>
        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// get packet data
        /// </summary>
        /// <returns>packet data structure</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket result;
            C1Packet.SPayload payload;

            // Sets up the packet header with the shutdown command type and version before the
            // payload is filled in.
            C1Packet.InitPacket(out result, EPaintCommandType.COMMAND_TYPE_SHUTDOWN, EPaintCommandVersion.COMMAND_VERSION_SHUTDOWN);

            _SHUTDOWN.GetPayloadData(out payload);

            UInt32 lOffset = 0;
            // The packet's payload bytes are the whole serialized shutdown payload, header
            // included, sized by its header length.
            UInt32 lPayloadSize = (payload.Header.PayloadLength);

            result.Payload.Payload = new byte[lPayloadSize];

            C1Packet.PayloadToByteArray(payload).CopyTo(result.Payload.Payload, lOffset);
            lOffset += payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref result);

            return result;
        }

        /// <summary>
        /// SetPacketData
        /// </summary>
        /// <param name="packet">packet data</param>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool result = true;

            // This compares the inner payload type with the command type before any parsing.
            if (packet.Payload.Header.PayloadType == EPaintCommandType.COMMAND_TYPE_SHUTDOWN)
            {
                try
                {
                    UInt32 lOffset = 0;

                    // for flexible parameters - we get payload first
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref lOffset);

                    // Uses the default arguments, so the ID is read from the packet and an event
                    // is raised per property.
                    SHUTDOWN.SetPayloadData(payload);
                }
                catch
                {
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
        /// get command type string for Ethernet processor
        /// </summary>
        /// <param name="commandType">command type string to append to</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // This gives the enum's numeric value, whereas the config strings carry the enum name.
            commandType = ((int)EPaintCommandType.COMMAND_TYPE_SHUTDOWN).ToString();
        }

        /// <summary>
        /// get command payload length string for Ethernet processor
        /// </summary>
        /// <param name="payloadLength">command payload length string to append to</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _SHUTDOWN.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// get command payload string for Ethernet processor
        /// </summary>
        /// <param name="payload">command payload string to append to</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Starts from an empty string, so anything already in payload is dropped.
            payload = string.Empty;
            _SHUTDOWN.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// set command payload string for Ethernet processor
        /// </summary>
        /// <param name="payload">command payload string to set</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _SHUTDOWN.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// determine equality of this SHUTDOWN object with another
        /// </summary>
        /// <param name="other">other/source SHUTDOWN</param>
        /// <returns>true = same, false = different</returns>
        public bool SHUTDOWNEquals(CSHUTDOWN other)
        {
            // Compares values through CSHUTDOWN.Equals. A null argument gives false.
            return _SHUTDOWN.Equals(other);
        }
    }
}
