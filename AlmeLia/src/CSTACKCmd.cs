using System;
using System.Collections.Generic;
using System.Linq;

namespace AlmeLia
{
    public class CSTACKCmd
    {
        #region Structures
        #endregion

        #region Variables
        /// <summary>
        /// The field initializer runs before the constructor body, so _STACK exists when
        /// SetDefaultValues uses it.
        /// </summary>
        private CSTACK _STACK = new CSTACK();
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public CSTACKCmd()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stackcmd">CSTACKCmd class structure to apply to this structure</param>
        public CSTACKCmd(CSTACKCmd stackcmd) : this()
        {
            SetValues(stackcmd);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CSTACKCmd()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// STACK
        /// </summary>
        public CSTACK STACK
        {
            get
            {
                return _STACK;
            }
            set
            {
                // Stores the given reference, so caller and command share one CSTACK.
                _STACK = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// SetDefaultValues
        /// Set all variables to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            STACK.SetDefaultValues();
            // A command's default ID is 1, not CSTACK's 0.
            STACK.ID = 1;
        }
        /// <summary>
        /// SetValues
        /// Set all variables to the values of another CSTACKCmd
        /// </summary>
        /// <param name="stackcmd">CSTACKCmd class structure to apply to this structure</param>
        public void SetValues(CSTACKCmd stackcmd)
        {
            // Makes a new copy, so later changes to stackcmd.STACK do not show here. Handlers on
            // the old CSTACK do not carry over.
            STACK = new CSTACK(stackcmd.STACK);
        }
        public override bool Equals(object other)
        {
            if (!(other is CSTACKCmd))
                return false;
            else
                return _STACK.Equals(((CSTACKCmd)other)._STACK);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// IsValid
        /// Checks the command for validity
        /// </summary>
        /// <returns>Is valid or not</returns>
        public virtual bool IsValid()
        {
            return true;
        }
        /// <summary>
        /// GetPacketData
        /// Used to create a valid packet of information to send between host and controller
        /// </summary>
        /// <returns>Packet containing array of bytes</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Packet type 24 must match SetPacketData and GetEPACommandTypeString.
            C1Packet.InitPacket(out packet, 24, 2);
            C1Packet.SPayload stackPayload;
            _STACK.GetPayloadData(out stackPayload);
            // Keep track of current location
            uint curr = 0;
            uint payloadLength = stackPayload.Header.PayloadLength;
            // Size packet array
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(stackPayload).CopyTo(packet.Payload.Payload, curr);
            curr += stackPayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        /// <summary>
        /// SetPacketData
        /// Used to extract a valid packet of information to send between host and controller
        /// </summary>
        /// <param name="packet">Packet to extract information from</param>
        /// <returns>True if successful</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Assume successful
            bool success = true;
            // Check to make sure we are getting the correct packet
            if (packet.Payload.Header.PayloadType == 24)
            {
                try
                {
                    // Keep track of current location
                    uint curr = 0;
                    C1Packet.SPayload stackPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref curr);
                    // isCopy stays false, so the packet's ID replaces the local one.
                    STACK.SetPayloadData(stackPayload);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 24.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _STACK.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CSTACK.GetEPACommandPayload appends.
            payload = string.Empty;
            _STACK.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _STACK.SetEPACommandPayload(payload);
        }
        public bool STACKEquals(CSTACK other)
        {
            // Compares field values, not references. Null gives false.
            return _STACK.Equals(other);
        }

        #endregion
    }
}
