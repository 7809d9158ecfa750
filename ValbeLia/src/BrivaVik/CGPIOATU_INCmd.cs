using System;
using System.Collections.Generic;

namespace BrivaVik
{
    /// <summary>
    /// Construct this GPIO ATU input command 
    /// </summary>
    public class CGPIOATU_INCmd
    {
        // Maintain copy of command as supplied
        CGPIOATU_IN _GPIOATU_IN = new CGPIOATU_IN();

        public CGPIOATU_INCmd()
        {
            SetDefaultValues();
        }

        // Copy constructor
        public CGPIOATU_INCmd(CGPIOATU_INCmd gpioatu_incmd)
            : this()
        {
            // The chained this() sets defaults first, then SetValues replaces the whole input
            // object with a copy.
            SetValues(gpioatu_incmd);
        }
        
        ~CGPIOATU_INCmd()
        {
        }

        #region Properties

        /// <summary>
        /// Get and set GPIO input
        /// </summary>
        public CGPIOATU_IN GPIOATU_IN
        {
            get
            {
                return _GPIOATU_IN;
            }
            set
            {
                // The supplied object is stored by reference, so later changes to it show up in
                // this command.
                _GPIOATU_IN = value;
            }
        }

        #endregion

        /// <summary>
        /// Set command to default values unless overridden
        /// in derived classes.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GPIOATU_IN.SetDefaultValues();
            // The ID is set after the sub-command's own defaults so that 1 overrides whatever
            // value they assign.
            GPIOATU_IN.ID = 1u;
        }

        /// <summary>
        /// Copy contents of one command to this one
        /// </summary>
        /// <param name="gpioatu_incmd"></param>
        public void SetValues(CGPIOATU_INCmd gpioatu_incmd)
        {
            // Create new instance of port values rather than incrementing reference count
            GPIOATU_IN = new CGPIOATU_IN(gpioatu_incmd.GPIOATU_IN);
        }

        /// <summary>
        /// Compare two commands for equality. 
        /// </summary>
        /// <param name="other">object to compare agains</param>
        /// <returns>true if values are the same</returns>
        public override bool Equals(object other)
        {
            // Any object that is not a CGPIOATU_INCmd, including null, compares unequal rather
            // than throwing.
            return other is CGPIOATU_INCmd &&
                _GPIOATU_IN.Equals((object)((CGPIOATU_INCmd)other)._GPIOATU_IN);
        }

        /// <summary>
        /// This object may be a key so implement this too
        /// </summary>
        /// <returns>hash of the input payload</returns>
        public override int GetHashCode()
        {
            // Equals compares payload values, so the hash is taken from the same payload and
            // two equal commands hash alike.
            return _GPIOATU_IN.GetHashCode();
        }

        /// <summary>
        /// Make sure contents are valid before using this object.
        /// Further checks are made at the lower levels.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            return true;
        }

        ///////////////////////////////////////////
        // Object-specific data
        ///////////////////////////////////////////

        #region Payload access methods

        /// <summary>
        /// Put these command values into a packet form which can
        /// be sent across a comms link.
        /// </summary>
        /// <returns>same values in packet format</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Create default packet header
            C1Packet.SPacket packet;
            // 28 is the same type code that SetPacketData checks and the IXDEZO type string
            // returns, so all three must change together.
            C1Packet.InitPacket(out packet, 28, 1);

            // Add specific sub-command values
            C1Packet.SPayload GPIOATU_INPayload;
            // The sub-command builds its own payload, header included, and the outer packet
            // carries it as raw bytes.
            _GPIOATU_IN.GetPayloadData(out GPIOATU_INPayload);

            // Get the sub command bytes from its header and add to payload
            uint PayloadOffset = 0;
            uint GPIOATU_INPayloadLength = GPIOATU_INPayload.Header.PayloadLength;
            // The buffer is sized from the sub-command header's PayloadLength, so the CopyTo below
            // throws if the converted byte array is longer than that length.
            packet.Payload.Payload = new byte[GPIOATU_INPayloadLength];
            C1Packet.PayloadToByteArray(GPIOATU_INPayload).CopyTo(packet.Payload.Payload, (long)PayloadOffset);
            // The offset only matters if more sub-commands are appended later; with a single
            // payload it ends equal to the buffer length.
            PayloadOffset += GPIOATU_INPayload.Header.PayloadLength;

            // calculate true length of whole packet and set it in header
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Set these command values from supplied values in packet received
        /// over a comms link.
        /// </summary>
        /// <param name="packet">packet structure containing values to be set</param>
        /// <returns></returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ok = true;

            // If packet is correct type
            if (packet.Payload.Header.PayloadType == 28)
            {
                // Convert byte array back to strongly typed payload
                try
                {
                    uint Offset = 0;
                    // Offset starts at zero because the payload buffer holds exactly one
                    // sub-command.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Offset);
                    // Any exception while decoding or applying the payload is swallowed and
                    // reported as a false return.
                    GPIOATU_IN.SetPayloadData(payload, false, true);
                }
                catch
                {
                    ok = false;
                }
            }
            else
            {
                // A packet of any other type is rejected and the current values stay as they were.
                ok = false;
            }

            return ok;
        }

        #endregion

        #region IXDEZO specific functions

        /// <summary>
        /// Format and return IXDEZO Command Header type field
        /// </summary>
        /// <param name="commandType">formatted command type</param>
        public virtual void GetIXDEZOCommandTypeString(ref string commandType)
        {
            // Same in instruction or string format
            commandType = 28.ToString();
        }

        /// <summary>
        /// Return command payload length from the sub command. 
        /// </summary>
        /// <param name="payloadLength">return payload length</param>
        public virtual void GetIXDEZOCommandPayloadLength(ref string payloadLength)
        {
            // Get sub command length as string
            _GPIOATU_IN.GetIXDEZOPayloadLength(ref payloadLength);
        }

        public virtual void GetIXDEZOCommandPayload(ref string payload)
        {
            // The payload is cleared first so the caller never gets back the text it passed in.
            payload = string.Empty;
            // Get any sub command specific data
            _GPIOATU_IN.GetIXDEZOCommandPayload(ref payload);

        }

        public virtual void SetIXDEZOCommandPayload(string payload)
        {
            _GPIOATU_IN.SetIXDEZOCommandPayload(payload);
        }

        /// <summary>
        /// Check equality of GPIO ATU input
        /// </summary>
        /// <param name="other">input to compare against</param>
        /// <returns>true if values are the same</returns>
        public bool GPIOATU_INEquals(CGPIOATU_IN other)
        {
            return _GPIOATU_IN.Equals((object)other);
        }

        #endregion
    }
}
