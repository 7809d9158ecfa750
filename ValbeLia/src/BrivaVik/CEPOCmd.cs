/*
 * Wraps one CEPO value as a command that converts to and from a C1Packet packet and to EPA string
 * forms. Construction resets the CEPO to defaults with ID 1, and the copy constructor then
 * replaces it with a new CEPO built from the source's. GetPacketData serialises the CEPO's payload
 * into a packet typed as an EPO command, and SetPacketData accepts only packets of that type and
 * loads their payload back into the held CEPO. Equality compares the held CEPO values.
 */
using System;
using System.Collections.Generic;

// ------------------- Local namespaces here ---------------------

using CEPO = AlmeLia.CEPO;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    public class CEPOCmd
    {
        #region number data member
        /// <summary>
        /// Created here so that SetDefaultValues, called by the constructor, has an object to
        /// reset.
        /// </summary>
        private CEPO _EPO = new CEPO();
        #endregion // number data member

        #region Constructors/Destructor
        public CEPOCmd()
        {
            this.SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then assigns a new CEPO constructed from the
        /// source's EPO, so the two commands hold different CEPO instances.
        /// </summary>
        public CEPOCmd(CEPOCmd epocmd)
            :
            this()
        {
            this.SetValues(epocmd);
        }
        ~CEPOCmd()
        { }
        #endregion // Constructors/Destructor

        #region Read/Write Properties

        public CEPO EPO { get { return _EPO; } set { _EPO = value; } }

        #endregion // Read/Write Properties

        #region Standard operational routines
        public virtual void SetDefaultValues()
        {
            EPO.SetDefaultValues();
            EPO.ID = 1;
        }
        public void SetValues(CEPOCmd epocmd)
        {
            EPO = new CEPO(epocmd.EPO);
        }
        public override bool Equals(System.Object other)
        {
            // Gives false for null or any non-CEPOCmd argument; otherwise the result rests on
            // CEPO.Equals.
            return (other is CEPOCmd) ? EPO.Equals(((CEPOCmd)(other))._EPO) : false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion // Standard operational routines

        #region Check/Conversion Routines

        /// <summary>
        /// Always true here; derived classes can override it to add checks.
        /// </summary>
        public virtual bool IsValid()
        {
            bool valid = true;
            return valid;
        }

        // Get/Set this packet data
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (UInt16)C1PktTypes.TYPE_OF_EPO_COMMAND
               , 1
                );
            C1Packet.SPayload payload;
            EPO.GetPayloadData(out payload);

            uint bytesStuffed = 0;
            // The buffer is sized from the payload header length, and the serialised payload is
            // copied in at offset 0.
            uint n = payload.Header.PayloadLength;
            {
                packet.Payload.Payload = new byte[n];
                C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, bytesStuffed); // Add new payload to packet payload
                bytesStuffed += payload.Header.PayloadLength;
            }
            // Called after the payload bytes are in place, so the computed length covers them.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool valid = true;
            // A packet of another type gives false and leaves EPO untouched, and any exception
            // while parsing also gives false.
            if (packet.Payload.Header.PayloadType == (UInt32)C1PktTypes.TYPE_OF_EPO_COMMAND)
            {
                try
                {
                    UInt32 bytesUnStuffed = 0;
                    // The offset starts at 0, so parsing begins at the first payload byte.
                    C1Packet.SPayload epo = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref bytesUnStuffed);
                    EPO.SetPayloadData(epo, false, true);

                }
                catch { valid = false; }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        // Get EPA string representations
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Gives the enum's numeric value as a decimal string.
            commandType = ((int)C1PktTypes.TYPE_OF_EPO_COMMAND).ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            EPO.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The ref argument is cleared first, so a value passed in by the caller is not handed
            // on to CEPO.
            payload = string.Empty;
            EPO.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            EPO.SetEPACommandPayload(payload);
        }

        public bool EPOEquals(CEPO other)
        {
            return (EPO.Equals(other));
        }

        #endregion // Check/Conversion Routines
    }
}
