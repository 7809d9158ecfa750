/*
 * Wraps a single CGPIOATU_OUT object as a command. GetPacketData nests that object's serialized
 * payload inside a new packet tagged GPIOATU_OUTCmd. SetPacketData checks the packet's tag,
 * unpacks the nested payload and hands it back to the object. The EPA text calls are forwarded to
 * the same object, which is the command's only state. The constructors reset it to defaults with
 * ID 1 before a copy constructor loads another command's values.
 */
using System;

using System.Resources;
using System.Collections.Generic;

namespace AlmeLia
{
    public class CGPIOATU_OUTCmd
    {
        /// <summary>
        /// Created by the initializer so that SetDefaultValues, which the constructor calls, has an
        /// object to reset.
        /// </summary>
        private CGPIOATU_OUT _GPIOATU_OUT = new CGPIOATU_OUT();

        public CGPIOATU_OUTCmd()
        {
            SetDefaultValues();
        }

        public CGPIOATU_OUTCmd(CGPIOATU_OUTCmd gpioatu_outcmd) : this()
        {
            SetValues(gpioatu_outcmd);
        }

        ~CGPIOATU_OUTCmd()
        {
        }

        public CGPIOATU_OUT GPIOATU_OUT
        {
            get { return _GPIOATU_OUT; }
            set
            {
                _GPIOATU_OUT = value;
            }
        }

        public virtual void SetDefaultValues()
        {
            GPIOATU_OUT.SetDefaultValues();
            // Applied after the inner defaults, so a command starts with ID 1 whatever ID the
            // inner object would default to.
            GPIOATU_OUT.ID = (uint)1;
        }

        public void SetValues(CGPIOATU_OUTCmd gpioatu_outcmd)
        {
            // Replaces the held object with one built from the source's object instead of changing
            // the current one in place.
            GPIOATU_OUT = new CGPIOATU_OUT(gpioatu_outcmd.GPIOATU_OUT);
        }

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return ((other is CGPIOATU_OUTCmd) &&
                    (_GPIOATU_OUT.Equals(((CGPIOATU_OUTCmd)other)._GPIOATU_OUT)));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.GPIOATU_OUTCmd, 2);

            C1Packet.SPayload payload;
            _GPIOATU_OUT.GetPayloadData(out payload);

            uint index = 0;
            // The buffer is sized from the inner payload's header length and filled with the
            // serialized inner payload from offset 0. The index is advanced, but nothing is
            // written after it.
            uint payloadSize = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadSize];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;

            // Called after the buffer is filled, so the packet length covers the nested payload.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool flag = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.GPIOATU_OUTCmd)
            {
                uint index;
                try
                {
                    index = 0;
                    // The nested payload is parsed from offset 0 of the packet's bytes. An
                    // exception while parsing or loading yields false, but the bool returned by
                    // SetPayloadData is not folded into the result.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    GPIOATU_OUT.SetPayloadData(payload);
                }
                catch
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type string is the enum member's numeric value written in decimal.
            commandType = ((ushort)Constants.EPayloadType.GPIOATU_OUTCmd).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            GPIOATU_OUT.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            GPIOATU_OUT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            GPIOATU_OUT.SetEPACommandPayload(payload);
        }

        public bool GPIOATU_OUTEquals(CGPIOATU_OUT other)
        {
            return _GPIOATU_OUT.Equals(other);
        }
    }
}
