/*
 * Wraps one DownloadSettings object as a command packet of type DNLOADCmd. GetPacketData asks the
 * settings for their payload with GetPayloadData and copies its bytes into the packet body.
 * SetPacketData checks the packet type, reads the nested payload from offset 0 and passes it to
 * the settings' SetPayloadData. The EPA text methods forward to the settings object, and a new
 * command starts from its defaults with ID set to 1.
 */
using System;
using System.Collections.Generic;

using static AlmeLia.C1Packet;

namespace AlmeLia
{
    public class DownloadCommand
    {
        #region Public Construction/Destruction
        public DownloadCommand()
        {
            SetDefaultValues();
        }
        public DownloadCommand(DownloadCommand dnloadcmd)
            : this()
        {
            SetValues(dnloadcmd);
        }
        ~DownloadCommand()
        {

        }
        #endregion Public Construction/Destruction

        #region Public Properties
        public DownloadSettings DNLOAD
        {
            get
            {
                return _DNLOAD;
            }
            set
            {
                _DNLOAD = value;
            }
        }
        #endregion Public Properties

        #region Public Methods

        public virtual void SetDefaultValues()
        {
            DNLOAD.SetDefaultValues();
            // The settings object comes from the field initializer, so it exists before this runs.
            // ID 1 is applied after the settings' own defaults.
            DNLOAD.ID = 1;
        }

        public void SetValues(DownloadCommand dnloadcmd)
        {
            // Replaces the held settings with a new DownloadSettings built from the other
            // command's, rather than sharing that object.
            DNLOAD = new DownloadSettings(dnloadcmd.DNLOAD);
        }

        public override bool Equals(object other)
        {
            return (other is DownloadCommand &&
                   _DNLOAD.Equals(((DownloadCommand)other)._DNLOAD));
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

            InitPacket(out packet, (UInt16)Constants.EPayloadType.DNLOADCmd, 2);

            SPayload dnloadpayload;

            _DNLOAD.GetPayloadData(out dnloadpayload);
            uint i = 0;
            uint length = dnloadpayload.Header.PayloadLength;
            // The body size equals the nested payload's PayloadLength, and its bytes are copied in
            // from offset 0.
            packet.Payload.Payload = new byte[length];
            PayloadToByteArray(dnloadpayload).CopyTo(packet.Payload.Payload, i);
            i += dnloadpayload.Header.PayloadLength;
            CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(SPacket packet)
        {

            bool returnValue = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.DNLOADCmd)
            {
                try
                {
                    uint payloadIndex = 0;

                    SPayload payloaddnload = ByteArrayToPayload(packet.Payload.Payload, ref payloadIndex);
                    // Any exception from reading the nested payload or from SetPayloadData makes
                    // this return false.
                    DNLOAD.SetPayloadData(payloaddnload);
                }
                catch
                {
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
            commandType = ((ushort)Constants.EPayloadType.DNLOADCmd).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _DNLOAD.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first, so the result holds only what the settings object writes into it.
            payload = string.Empty;
            _DNLOAD.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {

            _DNLOAD.SetEPACommandPayload(payload);
        }

        public bool DNLOADEquals(DownloadSettings other)
        {
            // Comparison is left to DownloadSettings.Equals.
            return _DNLOAD.Equals(other);
        }

        #endregion Public Methods

        #region Private Attributes
        private DownloadSettings _DNLOAD = new DownloadSettings();
        #endregion Private Attributes
    }
}
