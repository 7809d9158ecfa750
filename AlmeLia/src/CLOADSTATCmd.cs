/*
 * Wraps one CLOADSTAT record as command 0x10 and converts it to and from a C1Packet. It also
 * passes the EPA string forms through to the record. GetPacketData serializes the record's payload
 * into the packet body and recomputes the packet length. SetPacketData checks the packet's payload
 * type and parses the body back into the record. Construction fills defaults and sets the record
 * ID to 1, and the copy constructor then replaces the record with a copy of the source's.
 */
using System;
using System.Collections.Generic;


namespace AlmeLia
{
    public class CLOADSTATCmd 
    {
        // attributes or members
        private CLOADSTAT _LOADSTAT = new CLOADSTAT();

        // constructor
        public CLOADSTATCmd()
            : base()
        {
            // Defaults go in first, so a command built with no arguments already carries ID 1.
            SetDefaultValues();
        }
        // copy constructor
        public CLOADSTATCmd (CLOADSTATCmd loadstatcmd)
            : this()
        {
            // this() has already set the defaults; SetValues then replaces the record object with
            // a new one built from the source.
            SetValues(loadstatcmd);
        }

        // destructor
        ~CLOADSTATCmd()
        {
        }
        // properties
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

        // methods
        public virtual void SetDefaultValues()
        {
            // Resets the record's own fields first and then overrides its ID, so the ID assignment
            // must come after the reset or the reset would overwrite it.
            LOADSTAT.SetDefaultValues();
            LOADSTAT.ID = (uint)1;
        }
        public void SetValues(CLOADSTATCmd loadstatcmd)
        {
            // A new CLOADSTAT is built from the source's record, so the two commands do not share
            // one record object.
            this.LOADSTAT = new CLOADSTAT(loadstatcmd.LOADSTAT);
        }
        public override bool Equals(object other)
        {
            // Equal only to another CLOADSTATCmd whose record compares equal by CLOADSTAT.Equals.
            return ((other is CLOADSTATCmd)
                    && (_LOADSTAT.Equals(((CLOADSTATCmd)other)._LOADSTAT)));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool returnValue = true;
            return returnValue;
        }
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 0x10 is also the payload type SetPacketData requires; the body is sized from the
            // record's payload length below.
            C1Packet.InitPacket(out packet, 0x10, 2);
            C1Packet.SPayload payload;
            _LOADSTAT.GetPayloadData(out payload);
            UInt32 arrayIndex = 0;
            UInt32 count = payload.Header.PayloadLength;
            // The body holds exactly one serialized record payload, so its size is that payload's
            // length and the copy starts at index 0.
            packet.Payload.Payload = new byte[count];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, arrayIndex);
            arrayIndex += payload.Header.PayloadLength;
            // Runs after the body is filled, so the packet length covers it.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool isValid = true;
            // Any other payload type is refused without touching the record.
            if (packet.Payload.Header.PayloadType == 0x10)
            {
                try
                {
                    UInt32 arrayIndex = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref arrayIndex);
                    // Parsing is handed to the record with isCopy false and notifications on; any
                    // exception while reading the bytes makes the result false.
                    this.LOADSTAT.SetPayloadData(payload, false, true);
                }
                catch
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Gives the command type as the decimal text of 0x10, that is "16".
            commandType = (0x10).ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _LOADSTAT.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the record writes into an empty string.
            payload = "";
            _LOADSTAT.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _LOADSTAT.SetEPACommandPayload(payload);
        }
        public bool LOADSTATEquals(CLOADSTAT other)
        {
            return _LOADSTAT.Equals(other);
        }
    }
}
