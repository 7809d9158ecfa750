using System;
using System.Collections.Generic;

namespace AlmeLia
{
    #region 5.5.35	METER TABLE COMMAND
    /// <summary>
    /// Command for METER_TABLE 
    /// </summary>
    public class CMETERTABLECmd
    {
        /// <summary>
        /// Data for the METER_TABLE command.
        /// </summary>
        private CMETERTABLE _METERTABLE = new CMETERTABLE();

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        public CMETERTABLECmd()
        {
            // Runs before the copy constructor body, so a copy starts from defaults with ID 1 and
            // then has its table replaced.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializing Copy Constructor
        /// </summary>
        /// <param name="metertablecmd">Base values for the object.</param>
        public CMETERTABLECmd(CMETERTABLECmd metertablecmd)
            : this()
        {
            // Builds a new CMETERTABLE from the source's table, so the copy and the source hold
            // different table instances.
            SetValues(metertablecmd);
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~CMETERTABLECmd()
        {
        }

        #region Accessors

        /// <summary>
        /// Accessor for the METERTABLE data.
        /// </summary>
        public CMETERTABLE METERTABLE
        {
            get { return _METERTABLE; }
            // Stores the given reference as is, so later changes to that table show up in this
            // command.
            set { _METERTABLE = value; }
        }

        #endregion

        /// <summary>
        /// Sets the object data to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
              METERTABLE.SetDefaultValues();
              // Set after the table's own defaults so the command always starts with ID 1.
              METERTABLE.ID = 1;
        }

        /// <summary>
        /// Sets the object data to the given values
        /// </summary>
        /// <param name="metertablecmd">Command data to set</param>
        public void SetValues(CMETERTABLECmd metertablecmd)
        {
            METERTABLE = new CMETERTABLE(metertablecmd.METERTABLE);
        }

        /// <summary>
        /// Compares objects for the purpose of equating.
        /// </summary>
        /// <param name="other">Object to compare to.</param>
        /// <returns>True of the objects are equal.</returns>
        public override bool Equals(object other)
        {
            // Only the table is compared. A null or a different type gives false, because 'is'
            // fails for both.
            return ((other is CMETERTABLECmd) &&
                     (_METERTABLE.Equals(((CMETERTABLECmd)other)._METERTABLE)));
        }

        /// <summary>
        /// Required override to GetHashCode.
        /// </summary>
        /// <returns>See base class.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the data is valid.
        /// </summary>
        /// <returns>Always returns true.</returns>
        public virtual bool IsValid()
        {
            bool valid = true;

            return valid;
        }

        /// <summary>
        /// Gets the command packet data for the object.
        /// </summary>
        /// <returns>A command packet.</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Payload type 33 here must match the type checked in SetPacketData and the value
            // returned by GetEPACommandTypeString.
            C1Packet.SPacket packetData;

            // Get the packet (payload type METER_TABLE, message type COMMAND)
            C1Packet.InitPacket(out packetData,
                33,
                2);

            // Get the payload
            C1Packet.SPayload payloadData;
            _METERTABLE.GetPayloadData(out payloadData);

            uint byteIndex = 0;
            // The buffer is sized from the header's payload length, so the array from
            // PayloadToByteArray must fit in it or CopyTo throws.
            uint dataLength = payloadData.Header.PayloadLength;
            packetData.Payload.Payload = new System.Byte[dataLength];
            C1Packet.PayloadToByteArray(payloadData).CopyTo(packetData.Payload.Payload, byteIndex);
            byteIndex = byteIndex + payloadData.Header.PayloadLength;

            // Recalculate the packet length
            C1Packet.CalculatePacketLength(ref packetData);

            return packetData;
        }

        /// <summary>
        /// Sets the object data based on the values in the command packet.
        /// </summary>
        /// <param name="packet">Packet containing the data.</param>
        /// <returns>False if the packet is not for this command object.</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Only the payload type is checked. The message type of the packet is not looked at.
            bool valid = true;

            // Is this the right boject for the packet?
            if (packet.Payload.Header.PayloadType
                != 33)
            {
                valid = false;
            }
            else
            {
                // Any exception while decoding is turned into a false return instead of reaching
                // the caller.
                try
                {
                    // The packet is correct for this object, so get the payload
                    // and decode it.
                    uint byteIndex = 0;
                    // Decoding always starts at the first byte of the packet payload.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload,
                            ref byteIndex);

                    // Set the fields of the command payload
                    METERTABLE.SetPayloadData(payload, false, true);

                }
                catch
                {
                    valid = false;
                }
            }

            return valid;
        }      

        /// <summary>
        /// Gets the EP command as a string.  Just return the command identifier.
        /// This is used by the log function.
        /// </summary>
        /// <returns>The data in string format</returns>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The log gets the numeric payload type as text, not a command name.
            commandType = 33.ToString();
        }

        /// <summary>
        /// Gets the EP command's number length m to pass to EP.
        /// </summary>
        /// <returns>The data in string format</returns>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _METERTABLE.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Gets the EP command payload in string format to pass to EP.
        /// </summary>
        /// <returns>The data in string format</returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears whatever string the caller passed in before the table writes its payload.
            payload = string.Empty;

            // Get the payload
            _METERTABLE.GetEPACommandPayload(ref payload);

        }

        /// <summary>
        /// Sets the EP command payload in string format to pass to EP.
        /// </summary>
        /// <returns>The data in string format</returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            _METERTABLE.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Compares if objects are the same
        /// </summary>
        /// <param name="other">Object to compare to.</param>
        /// <returns>True of the objects are equal.</returns>
        public bool METERTABLEEquals(CMETERTABLE other)
        {
            // Compares a bare table with this command's table, while Equals takes a whole command.
            return (_METERTABLE.Equals(other));
        }

    }

    #endregion


}
