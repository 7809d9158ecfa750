/*
 * Wraps one CMTCF record as a type-5 command, nesting the record's type-60 payload inside the
 * packet and forwarding the EPA text calls to it. A new or default command has ID 1 rather than
 * the record's default 0.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CMTCFCmd
    {
        #region Fields
        /// <summary>
        /// Owned record that all packet and EPA calls act on; the public setter can replace it with
        /// a shared instance.
        /// </summary>
        private CMTCF _MTCF = new CMTCF();
        #endregion Fields
        #region Constructors
        public CMTCFCmd()
        {
            SetDefaultValues();
        }

        public CMTCFCmd(CMTCFCmd mtcfcmd) : this()
        {
            SetValues(mtcfcmd);
        }

        ~CMTCFCmd()
        {

        }
        #endregion Constructors
        #region Properties And Events
        public CMTCF MTCF
        {
            get
            {
                return _MTCF;
            }
            set
            {
                _MTCF = value;
            }
        }
        #endregion Properties And Events
        #region Methods
        public virtual void SetDefaultValues()
        {
            MTCF.SetDefaultValues();
            // Overrides the record's default ID of 0 with 1 after the reset.
            MTCF.ID = 1;
        }

        public void SetValues(CMTCFCmd mtcfcmd)
        {
            // Replaces the record with a fresh copy, so the two commands never share one; handlers
            // attached to the old record stay on it.
            MTCF = new CMTCF(mtcfcmd.MTCF);
        }

        public override bool Equals(object other)
        {
            bool bSame = false;
            if (other is CMTCFCmd)
            {
                if (_MTCF.Equals(((CMTCFCmd)other)._MTCF))
                {
                    bSame = true;
                }
            }

            return bSame;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Packet type 5 is the value SetPacketData checks; the packet body is the record's whole
        /// serialized payload and nothing else.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, 5, 3);

            C1Packet.SPayload payloadMTCF;
            _MTCF.GetPayloadData(out payloadMTCF);

            uint nIndex = 0;
            uint nPayloadLength = payloadMTCF.Header.PayloadLength;

            packet.Payload.Payload = new byte[nPayloadLength];

            C1Packet.PayloadToByteArray(payloadMTCF).CopyTo(packet.Payload.Payload, nIndex);
            nIndex += payloadMTCF.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool bGood = true;
            if (packet.Payload.Header.PayloadType == 5)
            {
                try
                {
                    uint nIndex = 0;
                    // The nested record payload starts at offset 0 and is loaded with
                    // notifications on and the ID included.
                    C1Packet.SPayload payloadMTCF = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref nIndex);
                    MTCF.SetPayloadData(payloadMTCF);
                }
                catch
                {
                    bGood = false;
                }
            }
            else
            {
                bGood = false;
            }

            return bGood;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = Command.MEASUREMENT_TASK_CONTROL_FUNCTION.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MTCF.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the string first because CMTCF.GetEPACommandPayload appends to whatever it
            // receives.
            payload = string.Empty;
            _MTCF.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _MTCF.SetEPACommandPayload(payload);
        }
        #endregion Methods

        #region Methods
        #region MTCF Methods
        public bool MTCFEquals(CMTCF other)
        {
            return _MTCF.Equals(other);
        }
        #endregion MTCF Methods
        #endregion Methods
    }
}
