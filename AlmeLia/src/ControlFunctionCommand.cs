/*
 * Wraps one ControlFunction as command type 3. GetPacketData nests the ControlFunction's binary
 * payload in a new packet, and SetPacketData unpacks a type 3 packet into it. The string-form
 * command methods forward to it. A new command holds a fresh ControlFunction with defaults and ID
 * 1.
 */
using System;
using System.Collections.Generic;
using AlmeLia;

namespace AlmeLia
{
    public class ControlFunctionCommand
    {
        #region "Private Members"
        /// <summary>
        /// Created at field initialization, so the constructor's SetDefaultValues call has an
        /// object to work on.
        /// </summary>
        private ControlFunction _EPCF = new ControlFunction();

        #endregion

        #region "Public Constructors"
        public ControlFunctionCommand()
        {
            SetDefaultValues();
        }

        public ControlFunctionCommand(ControlFunctionCommand epcfcmd):
            this()
        {
            SetValues(epcfcmd);
        }

        ~ControlFunctionCommand()
        {
        } 
        #endregion

        #region "Public Properties"
        // Start Non-Array Properties
        public ControlFunction EPCF
        {
            get
            {
                return _EPCF;
            }
            set
            {
                // Stores the reference itself, so the caller and this command then share one
                // ControlFunction; SetValues copies instead.
                _EPCF = value;
            }
        }
        #endregion

        #region "Public Methods"
        public virtual void SetDefaultValues()
        {
            EPCF.SetDefaultValues();
            // Overrides the ControlFunction default ID of 0.
            EPCF.ID = 1;
        }

        public void SetValues(ControlFunctionCommand epcfcmd)
        {
            // The ControlFunction copy constructor copies each field through its setters, so the
            // two commands do not share a ControlFunction afterwards.
            this.EPCF = new ControlFunction(epcfcmd.EPCF);
        }

        public override bool Equals(object other)
        {
            return ((other is ControlFunctionCommand) &&
                (this._EPCF.Equals(((ControlFunctionCommand)other)._EPCF)));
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
            // The same number 3 is the type SetPacketData accepts and the string
            // GetEPACommandTypeString returns.
            C1Packet.InitPacket(out packet, 3, 2);  // Packet Header Type/Version #

            C1Packet.SPayload payloadEPCF;
            _EPCF.GetPayloadData(out payloadEPCF);

            UInt32 index = 0;
            UInt32 tempPLUInt32 = payloadEPCF.Header.PayloadLength;
            // The packet body is sized to exactly the nested payload's length and filled from
            // offset 0.
            packet.Payload.Payload = new byte[(int)tempPLUInt32];

            C1Packet.PayloadToByteArray(payloadEPCF).CopyTo(packet.Payload.Payload, (int)index);
            index += payloadEPCF.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);
            return (packet);
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retval = true;

            if (packet.Payload.Header.PayloadType == 3)
            {
                try
                {
                    UInt32 index = 0;

                    // epcf 
                    C1Packet.SPayload payloadEPCF = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Uses the defaults isCopy false and sendNotifications true, so the ID is
                    // decoded too and each field set raises its own PropertyChanged event.
                    EPCF.SetPayloadData(payloadEPCF);

                }
                catch
                {
                    // An exception from reading the nested payload here becomes a false result.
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
            commandType = 3.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // ControlFunction sums its fixed parameter sizes, so this always yields "8".
            _EPCF.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because ControlFunction.GetEPACommandPayload appends to the string it
            // receives.
            payload = String.Empty;
            _EPCF.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Exceptions from the parse, such as Substring running past the end of a short string,
            // are not caught here.
            _EPCF.SetEPACommandPayload(payload);
        }
        public bool EPCFEquals(ControlFunction other)
        {
            return (_EPCF.Equals(other));
        }
        #endregion // Public Methods
    }
}
