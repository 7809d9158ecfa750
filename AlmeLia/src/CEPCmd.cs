/*
 * Wraps a single EndPointSettings value as command type 1. GetPacketData serializes that value's
 * own payload whole into a new packet. SetPacketData unpacks the contents of a type 1 packet and
 * hands them back to EP. The string-form command methods simply forward to EP. A new command
 * starts from EP's defaults with its ID then set to 1.
 */
using System;
using System.Collections.Generic;
using AlmeLia;

namespace AlmeLia
{
    public class CEPCmd
    {
        #region "Private Members"
        /// <summary>
        /// Created at field initialization, so it exists before the constructor calls
        /// SetDefaultValues on it.
        /// </summary>
        private EndPointSettings _EP = new EndPointSettings();

        #endregion

        #region "Public Constructors"
        public CEPCmd()
        {
            SetDefaultValues();
        }

        public CEPCmd(CEPCmd epcmd)
            : this()
        {
            // this() has already applied the defaults; SetValues then puts in a new
            // EndPointSettings built from epcmd.EP in place of the default one.
            SetValues(epcmd);
        }

        ~CEPCmd()
        {
        } 
        #endregion

        #region "Public Properties"
        // Start Non-Array Properties
        public EndPointSettings EP
        {
            get
            {
                return _EP;
            }
            set
            {
                _EP = value;
            }
        }
        #endregion

        #region "Public Methods"
        public virtual void SetDefaultValues()
        {
            EP.SetDefaultValues();
            // Overrides whatever ID EP's own defaults chose.
            EP.ID = 1;
        }

        public void SetValues(CEPCmd epcmd)
        {
            this.EP = new EndPointSettings(epcmd.EP);
        }

        public override bool Equals(object other)
        {
            return ((other is CEPCmd) &&
                (this._EP.Equals(((CEPCmd)other)._EP)));
        }
        public override int GetHashCode()
        {
            return  base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (true);
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // The same number 1 is the type SetPacketData checks for and the string
            // GetEPACommandTypeString returns.
            C1Packet.InitPacket(out packet, 1, 2);  // Packet Header Type/Version #

            C1Packet.SPayload payloadEP;
            _EP.GetPayloadData(out payloadEP);

            UInt32 index = 0;
            UInt32 tempPLUInt32 = payloadEP.Header.PayloadLength;
            // The packet body is sized to exactly the nested payload's length and filled from
            // offset 0.
            packet.Payload.Payload = new byte[(int)tempPLUInt32];

            C1Packet.PayloadToByteArray(payloadEP).CopyTo(packet.Payload.Payload, (int)index);
            index += payloadEP.Header.PayloadLength;

            // Called only after the body is filled, so the computed length covers it.
            C1Packet.CalculatePacketLength(ref packet);
            return (packet);
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retval = true;

            // Any other type returns false without touching EP.
            if (packet.Payload.Header.PayloadType == 1)
            {
                try
                {
                    UInt32 index = 0;

                    // ep 
                    C1Packet.SPayload payloadEP = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The packet carries a single nested payload, which is handed to EP
                    // whole.
                    EP.SetPayloadData(payloadEP);

                }
                catch
                {
                    // An exception while reading the nested payload or applying it to EP becomes a
                    // false result.
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return (retval);
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 1.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EP.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the output holds only what EP writes, whatever text the caller
            // passed in.
            payload = String.Empty;
            _EP.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _EP.SetEPACommandPayload(payload);
        }
        public bool EPEquals(EndPointSettings other)
        {
            return (_EP.Equals(other));
        }
        #endregion // Public Methods
    }
}
