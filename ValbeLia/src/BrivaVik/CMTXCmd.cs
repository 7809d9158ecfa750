/*
 * Wraps one CMTX as a command of type 6 that can be copied, compared and converted to and from
 * C1Packet packets and EPA strings. Every constructor runs SetDefaultValues, which resets the held
 * CMTX and sets its ID to 1. The copy constructor then replaces that CMTX with one built from the
 * source. GetPacketData writes the CMTX payload into a new packet, and SetPacketData reads such a
 * packet back into the CMTX.
 */
using System;
using System.Collections.Generic;

using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
	public class CMTXCmd
	{
        /// <summary>
        /// Field initializers run before the constructor body, so SetDefaultValues always finds an
        /// existing CMTX here.
        /// </summary>
        private CMTX _MTX = new CMTX();
        #region Constructors
        public CMTXCmd()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// The chained this() applies defaults first, and SetValues then overwrites them with the
        /// source's values.
        /// </summary>
        public CMTXCmd(CMTXCmd mtxcmd) : this()
        {
            SetValues(mtxcmd);
        }

        // Destructor
        ~CMTXCmd()
        {
        }
        #endregion Constructors

        #region Accessors
        public CMTX MTX
        {
            get { return _MTX; }
            set { _MTX = value; }
        }
        #endregion Accessors

        #region CMTXCmd
        public virtual void SetDefaultValues()
        {
            MTX.SetDefaultValues();
            MTX.ID = 1;
        }
        public void SetValues(CMTXCmd mtxcmd)
        {
            // Assigns a CMTX constructed from the source's, not the source's own reference.
            MTX = new CMTX(mtxcmd.MTX);
        }
        #endregion CMTXCmd

        #region System.Object Methods
        public override bool Equals(object other)
        {
            // Two commands are equal when the other is a CMTXCmd whose held CMTX equals this one.
            return other is CMTXCmd && _MTX.Equals((object)((CMTXCmd)other)._MTX);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion System.Object Methods
        
        #region CommandChecks - checks that are executed prior to command execution
        // Note: these functions are not to duplicate the GUI parameter checking
        public virtual bool IsValid()
        {
            return true;
        }
        #endregion CommandChecks - checks that are executed prior to command execution

        #region PacketProtocol
        /// <summary>
        /// GetPacketData
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // The 6 matches the payload type SetPacketData accepts and the EPA command type
            // string.
            C1Packet.InitPacket(out packet, 6, 1);
            C1Packet.SPayload mtxPayload;
            _MTX.GetPayloadData(out mtxPayload);
            // fill in the packet
            uint fillPosition = 0;
            uint payloadLength = mtxPayload.Header.PayloadLength;
            // The buffer is sized to exactly the payload's header length, and the serialized
            // payload is copied in starting at offset 0.
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(mtxPayload).CopyTo(packet.Payload.Payload, (long)fillPosition);
            fillPosition += mtxPayload.Header.PayloadLength;
            // The packet length is computed only after the payload bytes are in place.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// SetPacketData
        /// </summary>
        /// <param name="packet"></param>
        /// <returns>bool</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // A packet of any other payload type returns false without calling MTX.SetPayloadData.
            if (packet.Payload.Header.PayloadType == 6)
            {
                try
                {
                    // Read offset into the payload bytes, starting at 0 and advanced by
                    // ByteArrayToPayload.
                    uint iter = 0;
                    C1Packet.SPayload newPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref iter);
                    MTX.SetPayloadData(newPayload, false, true);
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
        #endregion PacketProtocol

        #region EPAProtocol
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 6.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MTX.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the CMTX fills an empty string.
            payload = String.Empty;
            _MTX.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _MTX.SetEPACommandPayload(payload);
        }
        #endregion EPAProtocol

        #region Functions
        public bool MTXEquals(CMTX other)
        {
            return _MTX.Equals((object)other);
        }
        #endregion Functions
    }
}
