using System;
using System.Collections.Generic;

#region Includes
#endregion

namespace AlmeLia
{
    /// <summary>
    /// Command wrapper around one CVERSION element. It is sent and received as packet type 17, and
    /// that one number appears in GetPacketData, SetPacketData and GetEPACommandTypeString.
    /// </summary>
    public class CVERSIONCmd
    {
        private CVERSION _VERSION = new CVERSION();

        #region Public Constructors
        public CVERSIONCmd()
        {
            SetDefaultValues(); // sets class members to their default values
        }

        /// <summary>
        ///  Use class constructor to initialize with values
        /// </summary>
        /// <param name="versioncmd">Other class object to copy the member values from</param>
        public CVERSIONCmd(CVERSIONCmd versioncmd)
            : this()
        {
            // this() runs first and applies the defaults, then the other command's values replace
            // them.
            SetValues(versioncmd);
        }

        /// <summary>
        ///  Class destructor, perform any clean up or final tasks here
        /// </summary>
        ~CVERSIONCmd()
        {
        }
        #endregion // Public Constructors

        #region EPA Protocol element accessors
        public CVERSION VERSION
        {
            get { return _VERSION; }
            set { _VERSION = value; }
        }
        #endregion // EPA Protocol element accessors



        #region Public Methods
        public virtual void SetDefaultValues()
        {
            this.VERSION.SetDefaultValues();
            // The element's own defaults are applied first, then its ID is forced to 1, so a fresh
            // command always carries ID 1.
            this.VERSION.ID = 1;
        }

        /// <summary>
        ///  Use method to initialize with values
        /// </summary>
        public void SetValues(CVERSIONCmd versioncmd)
        {
            // Builds a new CVERSION from the other command's element instead of assigning its
            // reference.
            this.VERSION = new CVERSION(versioncmd.VERSION);
        }

        public override bool Equals(object other)
        {
            return (other is CVERSIONCmd) &&
            (this._VERSION.Equals(((CVERSIONCmd)other)._VERSION))
            ;
        }

        #pragma warning disable 0108
        public override int GetHashCode() { return base.GetHashCode(); }
        #pragma warning restore 0108

        /// <summary>
        /// Check if the class data is valid
        /// </summary>
        /// <returns>True if valid, false if not</returns>
        public virtual bool IsValid()
        {
            return true; // default return value
        }

        /// <summary>
        /// Returns a packet of the class values
        /// </summary>
        /// <returns>A packet with header and payload of class values</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // The type 17 written here must match the check in SetPacketData, or the packet will
            // be refused when it comes back.
            C1Packet.InitPacket(out packet, 17, 2);
            C1Packet.SPayload tempPayload;
            this._VERSION.GetPayloadData(out tempPayload);
            UInt32 index = 0;
            UInt32 payloadLength = tempPayload.Header.PayloadLength;
            // The buffer is sized from the inner payload's header length. CopyTo throws if the
            // serialized payload is longer than that.
            packet.Payload.Payload = new byte[(int)payloadLength];
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, index); index += tempPayload.Header.PayloadLength;
            // The length is worked out only after the payload bytes are in place.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Extracts values from the packet
        /// </summary>
        /// <param name="packet">Takes a packet and extracts the values from it</param>
        /// <returns>True if the data was extracted successfully, false if not</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool returnValue = true;
            // A packet of any other type is refused and nothing on this object is changed.
            if (packet.Payload.Header.PayloadType == 17)
            {
                try
                {
                    UInt32 index = 0;
                    C1Packet.SPayload versionpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.VERSION.SetPayloadData(versionpayload, false, true);
                }
                catch (Exception)
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Get EPA Packet Type String
        /// </summary>
        /// <param name="commandType">Repository for the command string</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Gives the same type number as the binary packet, as text.
            commandType = ((ushort)17).ToString();
        }

        /// <summary>
        /// Get EPA Payload Length
        /// </summary>
        /// <param name="payloadLength">Repository for the payload length string</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _VERSION.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Provides the full EPA Command Payload with all header information required for message transmission
        /// </summary>
        /// <param name="payload">Repository for the payload string</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the caller gets an empty string if the element adds nothing.
            payload = string.Empty;
            _VERSION.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Extracts values from the packet
        /// </summary>
        /// <param name="payload">Takes the packet payload and extracts the values from it</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            this._VERSION.SetEPACommandPayload(payload);
        }
        #endregion // Public Methods

        #region Element accessors

        /// <summary>
        /// Provides access to the SPayload in VERSION
        /// </summary>
        /// <returns>Returns True or False for equality comparison</returns>
        public bool VERSIONEquals(CVERSION other)
        {
            return _VERSION.Equals(other);
        }

        #endregion // Element accessors
    }
}
