/*
 * Wraps one DefaultCommand as a command of type 21. It nests the command's own type-1689 payload
 * inside a C1Packet packet, and passes the EPA text calls straight through to the command. A new
 * wrapper resets the inner command to its defaults and then sets its ID to 1.
 */
using System;
using System.Collections.Generic;

namespace AlmeLia
{
    public class CDEFAULTCMDCmd
    {
        private DefaultCommand _DEFAULTCMD = new DefaultCommand();

        public CDEFAULTCMDCmd()
        {
            SetDefaultValues();
        }

        public CDEFAULTCMDCmd(CDEFAULTCMDCmd defaultcmdcmd)
            : this()
        {
            SetValues(defaultcmdcmd);
        }

        ~CDEFAULTCMDCmd()
        {
        }

        public DefaultCommand DEFAULTCMD
        {
            get
            {
                return _DEFAULTCMD;
            }

            set
            {
                // Stores the reference as given, so the caller and this wrapper share one
                // DefaultCommand.
                _DEFAULTCMD = value;
            }
        }

        public virtual void SetDefaultValues()
        {
            DEFAULTCMD.SetDefaultValues();
            // Runs after the inner defaults, so a new wrapper ends with ID 1 rather than 0.
            DEFAULTCMD.ID = 1;
        }

        public void SetValues(CDEFAULTCMDCmd defaultcmdcmd)
        {
            // Replaces the inner object with a fresh copy instead of sharing the source's object.
            // Handlers attached to the old inner object no longer see changes.
            DEFAULTCMD = new DefaultCommand(defaultcmdcmd.DEFAULTCMD);
        }

        public override bool Equals(object other)
        {
            return (other is CDEFAULTCMDCmd && _DEFAULTCMD.Equals(((CDEFAULTCMDCmd)other)._DEFAULTCMD));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isValid = true;

            return isValid;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, 21, 2);

            C1Packet.SPayload payload;
            _DEFAULTCMD.GetPayloadData(out payload);

            uint index = 0;
            UInt32 packetLength = payload.Header.PayloadLength;
            // The packet buffer is exactly the payload's header length, and the whole nested
            // payload is copied to its start.
            packet.Payload.Payload = new byte[(packetLength)];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool validData = true;
            // Only packet type 21 is read. The nested payload starts at index 0 and is handed to
            // the inner command, and any exception returns false.
            if(packet.Payload.Header.PayloadType == 21)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    DEFAULTCMD.SetPayloadData(payload);
                }
                catch{validData = false;}
            }
            else
            {
                validData = false;
            }
            return validData;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 21.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _DEFAULTCMD.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first, because the inner method appends to what it is given.
            payload = String.Empty;
            _DEFAULTCMD.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _DEFAULTCMD.SetEPACommandPayload(payload);
        }

        public bool DEFAULTCMDEquals(DefaultCommand other)
        {
        return _DEFAULTCMD.Equals(other);
        }
    }
} 
