/*
 * Wraps a CMETER payload as a command of payload type 31 and converts it to and from C1Packet
 * packets and string form. Construction sets the payload's defaults and an ID of 1, and the copy
 * constructor then replaces that payload with a copy of the other command's. GetPacketData and
 * SetPacketData both work on the type 31 packet's single payload. The string methods hand the work
 * on to the payload.
 */
using System;


using CMETER = AlmeLia.CMETER;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    public class CMETERCmd 
    {
        #region " Constructor / Destructor "

        public CMETERCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// This runs the default constructor first, so the defaults are set and then replaced. A
        /// null metercmd throws when its METER is read.
        /// </summary>
        public CMETERCmd(CMETERCmd metercmd) : this()
        {
            SetValues(metercmd);
        }

        ~CMETERCmd()
        {
        }

        #endregion

        #region " Private Members "

        // METER payload
        private CMETER _METER = new CMETER();

        #endregion

        #region " Public Properties "

        public CMETER METER
        {
            get { return _METER; }
            set { _METER = value; }
        }

        #endregion

        #region " Common Interface Functions "

        public virtual void SetDefaultValues()
        {
            METER.SetDefaultValues();
            // The ID is set after SetDefaultValues so that 1 replaces whatever default the payload
            // chose.
            METER.ID = 1;
        }

        public void SetValues(CMETERCmd metercmd)
        {
            // This builds a new CMETER from the other command's payload instead of sharing that
            // instance.
            METER = new CMETER(metercmd.METER);
        }

        #endregion

        #region " Object.Equals() and Object.GetHashCode() "

        public override bool Equals(object other)
        {
            // A null or non-CMETERCmd argument fails the is test and gives false, so only the
            // payloads decide equality.
            var rtn = other is CMETERCmd && _METER.Equals(((CMETERCmd)other)._METER);
            return rtn;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region " Encoding / Decoding "

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket TNETTPacket;
            // The packet is set up for payload type 31, the same type that SetPacketData checks on
            // input.
            C1Packet.InitPacket(out TNETTPacket, 31, 1);

            C1Packet.SPayload TNETTPayload;
            _METER.GetPayloadData(out TNETTPayload);

            // Initialize payload & payload length
            uint value = 0;
            uint TNETTPayloadLength = TNETTPayload.Header.PayloadLength;

            // The buffer is sized from the header's PayloadLength. The serialized bytes are copied
            // in at offset 0, and CopyTo throws if there are more of them than that length.
            TNETTPacket.Payload.Payload = new byte[TNETTPayloadLength];

            C1Packet.PayloadToByteArray(TNETTPayload).CopyTo(TNETTPacket.Payload.Payload, value);
            value += TNETTPayload.Header.PayloadLength;

            // The packet length is worked out after the payload bytes are in place, so it counts
            // them.
            C1Packet.CalculatePacketLength(ref TNETTPacket);

            return TNETTPacket;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ret = true;

            // Check if it is METER Cmd
            if (packet.Payload.Header.PayloadType == 31)
            {
                try
                {
                    // Convert packet to METER payload
                    uint offset = 0;
                    C1Packet.SPayload TNETTPayload =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);

                    // An exception from parsing or from SetPayloadData is caught and turned into a
                    // false result.
                    METER.SetPayloadData(TNETTPayload, false, true);
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        #endregion

        #region " Common Interface Functions For Send Packet Data "
        /// <summary>
        /// Get the Command Type string 
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // This gives "31", the same type number the packet methods use.
            commandType = 31.ToString();
        }

        /// <summary>
        /// Get the requested command payload length in string
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _METER.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Get the requested command payload in string
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string is cleared before it is passed on, so an old value from the caller does
            // not reach the payload's call.
            payload = string.Empty;
            _METER.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Set the requested command payload in string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _METER.SetEPACommandPayload(payload);
        }
        #endregion

        #region " Test Interface Functions "
        /// <summary>
        /// This compares only the payload, against a bare CMETER rather than a command.
        /// </summary>
        public bool METEREquals(CMETER other)
        {
            var rtn = _METER.Equals(other);
            return rtn;
        }
        #endregion
    }
}
