/*
 * Wraps a CLEVELTABLE and converts it to and from a packet tagged with payload type 34 and ID 1,
 * and to and from EPA command strings. The constructors set defaults before any copy.
 * GetPacketData wraps the table's payload in a fresh packet. SetPacketData accepts a packet only
 * when its payload type matches, then loads the parsed payload into the table.
 */
using System;

using CLEVELTABLE = AlmeLia.CLEVELTABLE;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    public class CLEVELTABLECmd
    {
        /// <summary>
        /// Written into outgoing packets, checked against incoming packets, and reported as the EPA
        /// command type.
        /// </summary>
        private const Byte LevelTablePayloadType = 34;
        private const Byte LevelTablePayloadID = 1;

        #region Constructor / Destructor
        public CLEVELTABLECmd()
        {
            SetDefaultValues();
        }
        public CLEVELTABLECmd(CLEVELTABLECmd leveltablecmd)
            : this()
        {
            // Runs after the default constructor, so the defaults are replaced by a new
            // CLEVELTABLE built from the source's table rather than by a shared reference.
            SetValues(leveltablecmd);
        }
        ~CLEVELTABLECmd()
        {

        }
        #endregion

        /// <summary>
        /// Created here so that SetDefaultValues can use it while the constructor runs.
        /// </summary>
        private CLEVELTABLE _LEVELTABLE = new CLEVELTABLE();
        #region Get / Set Values
        public CLEVELTABLE LEVELTABLE
        {
            get
            {
                return _LEVELTABLE;
            }

            set
            {
                _LEVELTABLE = value;
            }
        }
        #endregion

        #region General Functions
        public virtual void SetDefaultValues()
        {
            LEVELTABLE.SetDefaultValues();
            // Assigned after the table's own defaults, so the ID ends as 1 whatever they set.
            LEVELTABLE.ID = 1;
        }

        public void SetValues(CLEVELTABLECmd leveltablecmd)
        {
            LEVELTABLE = new CLEVELTABLE(leveltablecmd.LEVELTABLE);
        }

        public override Boolean Equals(object other)
        {
            // A null or other-typed argument fails the type test and returns false, and equality
            // rests on the level table alone.
            return (other is CLEVELTABLECmd)
                && (_LEVELTABLE.Equals(((CLEVELTABLECmd)other).LEVELTABLE));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return true;
        }

        #endregion

        #region Get / Set Packet Info
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, LevelTablePayloadType, LevelTablePayloadID);

            C1Packet.SPayload payload;
            _LEVELTABLE.GetPayloadData(out payload);

            UInt32 targetIndex = 0;
            // The buffer is sized from the payload header's length, so the serialized payload must
            // fit within it.
            UInt32 appendLength = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[appendLength];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, targetIndex);
            targetIndex += payload.Header.PayloadLength;

            // The packet length is calculated only after the payload bytes are in place.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual Boolean SetPacketData(C1Packet.SPacket packet)
        {
            Boolean rVal = true;

            // Only the payload type is checked, so any payload ID with type 34 is accepted.
            if (packet.Payload.Header.PayloadType == LevelTablePayloadType)
            {
                try
                {
                    UInt32 index = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LEVELTABLE.SetPayloadData(payload, false, true);
                }
                catch
                {
                    // Any exception from parsing or loading becomes a false return instead of
                    // propagating.
                    rVal = false;
                }
            }
            else
            {
                rVal = false;
            }

            return rVal;
        }
        #endregion

        #region Get / Set EPA Command Info

        public virtual void GetEPACommandTypeString(ref String commandType)
        {
            // Gives the decimal text "34".
            commandType = LevelTablePayloadType.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref String payloadLength)
        {
            LEVELTABLE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Cleared first, so whatever the caller passed in is discarded.
            payload = String.Empty;
            LEVELTABLE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
             LEVELTABLE.SetEPACommandPayload(payload);
        }
        #endregion

        public Boolean  LEVELTABLEEquals(CLEVELTABLE other)
        {
            return LEVELTABLE.Equals(other);
        }
    };


}
