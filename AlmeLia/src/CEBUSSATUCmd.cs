/*
 * Wraps one CEBUSSATU record as a command packet of type EBUSSATUCmd. GetPacketData serializes the
 * record with GetPayloadData and copies those bytes into the packet body. SetPacketData checks the
 * packet type, reads the nested payload from offset 0 and passes it to the record's
 * SetPayloadData. The EPA text methods forward to the record, and a new command starts from the
 * record's defaults with ID 1.
 */
using System;
using System.Collections.Generic;

using static AlmeLia.C1Packet;

namespace AlmeLia
{
    public class CEBUSSATUCmd
    {
        #region Public Construction/Destruction
        public CEBUSSATUCmd()
        {
            SetDefaultValues();
        }
        public CEBUSSATUCmd(CEBUSSATUCmd ebussatucmd)
            : this()
        {
            SetValues(ebussatucmd);
        }
        ~CEBUSSATUCmd()
        {

        }
        #endregion Public Construction/Destruction

        #region Public Properties
        public CEBUSSATU EBUSSATU
        {
            get
            {
                return _EBUSSATU;
            }
            set
            {
                _EBUSSATU = value;
            }
        }
        #endregion Public Properties

        #region Public Methods

        public virtual void SetDefaultValues()
        {
            EBUSSATU.SetDefaultValues();
            // The record comes from the field initializer, so it exists before this runs. ID 1
            // replaces the record's default of 0.
            EBUSSATU.ID = 1;
        }

        public void SetValues(CEBUSSATUCmd ebussatucmd)
        {
            // Replaces the held record with a new CEBUSSATU built from the other's, so the two
            // commands do not share one object, and handlers attached to the old record are not
            // carried over.
            EBUSSATU = new CEBUSSATU(ebussatucmd.EBUSSATU);
        }

        public override bool Equals(object other)
        {
            return (other is CEBUSSATUCmd &&
                   _EBUSSATU.Equals(((CEBUSSATUCmd)other)._EBUSSATU));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual SPacket GetPacketData()
        {
            SPacket packet;

            InitPacket(out packet, (UInt16)Constants.EPayloadType.EBUSSATUCmd, 2);

            SPayload ebussatupayload;

            _EBUSSATU.GetPayloadData(out ebussatupayload);
            uint i = 0;
            uint length = ebussatupayload.Header.PayloadLength;
            // The body is exactly the nested payload's PayloadLength bytes, filled from offset 0.
            packet.Payload.Payload = new byte[length];
            PayloadToByteArray(ebussatupayload).CopyTo(packet.Payload.Payload, i);
            i += ebussatupayload.Header.PayloadLength;
            CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(SPacket packet)
        {

            bool returnValue = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.EBUSSATUCmd)
            {
                try
                {
                    uint payloadIndex = 0;

                    SPayload payloadebussatu = ByteArrayToPayload(packet.Payload.Payload, ref payloadIndex);
                    // Uses SetPayloadData's defaults, so the ID is overwritten and each field
                    // setter raises its own event.
                    EBUSSATU.SetPayloadData(payloadebussatu);
                }
                catch
                {
                    // Any exception from reading the nested payload returns false.
                    returnValue = false;
                }

            }
            else
            {

                returnValue = false;
            }
            return returnValue;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((ushort)Constants.EPayloadType.EBUSSATUCmd).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EBUSSATU.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because the record appends to the string it is given.
            payload = string.Empty;
            _EBUSSATU.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {

            _EBUSSATU.SetEPACommandPayload(payload);
        }

        public bool EBUSSATUEquals(CEBUSSATU other)
        {
            // Field-by-field comparison through CEBUSSATU.Equals.
            return _EBUSSATU.Equals(other);
        }

        #endregion Public Methods

        #region Private Attributes
        private CEBUSSATU _EBUSSATU = new CEBUSSATU();
        #endregion Private Attributes
    }
}
