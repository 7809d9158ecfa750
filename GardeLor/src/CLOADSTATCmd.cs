using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeLor
{
    /// <summary>
    /// Class CLOADSTATCmd
    /// </summary>
    public class CLOADSTATCmd
    {
        /// <summary>
        /// Constructor for the structure CLOADSTATCmd
        /// </summary>
        public CLOADSTATCmd()
        {
            // _LOADSTAT is already created by its field initializer when this runs.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for the structure CLOADSTATCmd
        /// </summary>
        /// <param name="loadstatcmd">The loadstatcmd object to copy from</param>
        public CLOADSTATCmd(CLOADSTATCmd loadstatcmd)
            : this()
        {
            SetValues(loadstatcmd);
        }

        /// <summary>
        /// Destructor for the structure CLOADSTATCmd
        /// </summary>
        ~CLOADSTATCmd()
        {
        }

        /// <summary>
        /// Gets or sets the LOADSTAT
        /// </summary>
        public CLOADSTAT LOADSTAT
        {
            get
            {
                return _LOADSTAT;
            }
            set
            {
                _LOADSTAT = value;
            }
        }

        /// <summary>
        /// Sets the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LOADSTAT.SetDefaultValues();
            // Commands start with ID 1, overriding the 0 that CLOADSTAT.SetDefaultValues sets.
            LOADSTAT.ID = 1;
        }

        /// <summary>
        /// Sets the values from loadstatcmd
        /// </summary>
        /// <param name="loadstatcmd">The loadstatcmd to set the values from</param>
        public void SetValues(CLOADSTATCmd loadstatcmd)
        {
            // This replaces the wrapped object with a fresh copy, so the two commands never share
            // one. Handlers attached to the previous object do not carry over.
            LOADSTAT = new CLOADSTAT(loadstatcmd.LOADSTAT);
        }

        /// <summary>
        /// The equal function
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>Returns true if objects are equal</returns>
        public override bool Equals(object other)
        {
            // Two commands are equal when their wrapped values match, as decided by
            // CLOADSTAT.Equals.
            return (other is CLOADSTATCmd)
                && _LOADSTAT.Equals(((CLOADSTATCmd)other)._LOADSTAT)
                ;
        }

        /// <summary>
        /// The GetHashCode function
        /// </summary>
        /// <returns>Returns the hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks to see if all the parameters are valid
        /// </summary>
        /// <returns>Returns true if all the parameters are valid, otherwise returns false</returns>
        public virtual bool IsValid()
        {
            return true
                ;
        }

        /// <summary>
        /// Gets the raw data of the command
        /// </summary>
        /// <returns>Returns a C1Packet object</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Packet type 10 matches the command type string from GetEPACommandTypeString and the
            // check in SetPacketData.
            C1Packet.InitPacket(out packet, 10, 3);
            C1Packet.SPayload tempPayload;
            _LOADSTAT.GetPayloadData(out tempPayload);
            uint index = 0;

            // The packet body holds only the nested type-65 payload, sized by its header length.
            uint tempDataSize = 0
                + tempPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[tempDataSize];
            
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, index);
            index += tempPayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Sets the command from the packet data
        /// </summary>
        /// <param name="packet">The packet object containing the data</param>
        /// <returns>Returns true if no error occured, otherwise returns false</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ret = true;
            // Any type other than 10 returns false without touching LOADSTAT.
            if (packet.Payload.Header.PayloadType == 10)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload payload;
                    // The nested payload is unwrapped before it is handed on. Passing isCopy false
                    // means the ID is taken from the data.
                    payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LOADSTAT.SetPayloadData(payload, false);
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Gets the command type for the EPA command
        /// </summary>
        /// <param name="commandType">The command type</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // This gives "10", the decimal form of 0x0A, matching the packet type.
            commandType = 0x0A.ToString();
        }

        /// <summary>
        /// Gets the payload length for the command
        /// </summary>
        /// <param name="payloadLength">The payload length</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _LOADSTAT.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Gets the command payload
        /// </summary>
        /// <param name="payload">The command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string is cleared first because the CLOADSTAT method appends to it.
            payload = String.Empty;
            _LOADSTAT.GetEPACommandPayload(ref payload); 
        }

        /// <summary>
        /// Sets the devices from the command payload
        /// </summary>
        /// <param name="payload">The command payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _LOADSTAT.SetEPACommandPayload(payload); 
        }

        /// <summary>
        /// Equals operator for the CLOADSTAT structure within the class
        /// </summary>
        /// <param name="other">CLOADSTAT structure to compare to</param>
        /// <returns>Returns true if they are equal</returns>
        public bool LOADSTATEquals(CLOADSTAT other)
        {
            return _LOADSTAT.Equals(other);
        }

        /// <summary>
        /// It is created here so the constructor can call SetDefaultValues on it.
        /// </summary>
        private CLOADSTAT _LOADSTAT = new CLOADSTAT();
    }
}
