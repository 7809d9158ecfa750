/*
 * Reports the progress of a firmware upgrade as a success flag, a message and a percentage, held
 * in a private struct behind setters that validate, clamp the percentage to 100 and raise
 * PropertyChanged for accepted values. GetPacketData packs the three fields into a C1Packet tagged
 * 4, and SetPacketData unpacks them in the same order, so the two methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CFirmwareUpgradeStatus : IRCommand, INotifyPropertyChanged
    {
        #region Constructor and Destructor

        SFirmwareUpgradeStatus _FirmwareUpgradeStatus;

        bool _SendNotification = true;

        /// <summary>
        /// Establish the common constructor stuff
        /// </summary>
        public CFirmwareUpgradeStatus()
        {
            // Keeps Message non-null even if an override of the virtual SetDefaultValues does not
            // set it.
            _FirmwareUpgradeStatus.Message = string.Empty;

            SetDefaultValues();
        }

        public CFirmwareUpgradeStatus(CFirmwareUpgradeStatus firmwareupgradestatus)
            : this()
        {
            SetValues(firmwareupgradestatus);
        }

        ~CFirmwareUpgradeStatus()
        {
        }

        #endregion

        #region Public Properties

        public bool SuccessStatus
        {
            get { return _FirmwareUpgradeStatus.SuccessStatus; }
            set
            {
                bool dataValue;

                dataValue = value;

                if (IsValidSuccessStatus(dataValue))
                {
                    _FirmwareUpgradeStatus.SuccessStatus = dataValue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public string Message
        {
            get { return _FirmwareUpgradeStatus.Message; }
            set
            {
                string dataValue;

                dataValue = value;

                // A null message, or one over 256 characters, is dropped and the previous message
                // kept.
                if (IsValidMessage(dataValue))
                {
                    _FirmwareUpgradeStatus.Message = dataValue;
                    OnPropertyChanged("Message");
                }
            }
        }

        public byte PercentComplete
        {
            get { return _FirmwareUpgradeStatus.PercentComplete; }
            set
            {
                byte dataValue;

                dataValue = value;

                // Values above 100 are clamped, not rejected: setting 150 stores 100 and raises
                // the event.
                if (dataValue > 100)
                    dataValue = 100;

                if (dataValue < 0)
                    dataValue = 0;

                if (IsValidPercentComplete(dataValue))
                {
                    _FirmwareUpgradeStatus.PercentComplete = dataValue;
                    OnPropertyChanged("PercentComplete");
                }
            }
        }
        #endregion

        #region Public Structures

        /// <summary>
        /// The layout attributes do not shape the packet. GetPacketData writes each field by hand.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFirmwareUpgradeStatus
        {
            public bool SuccessStatus;
            public string Message;
            public byte PercentComplete;
        }

        #endregion

        #region Public PropertyModel Methods

        /// <summary>
        /// Sets default values for all Properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            PercentComplete = 0;
        }

        /// <summary>
        /// Sets object values from one instance to another.
        /// </summary>
        /// <param name="FirmwareUpgradeStatus">Source Object.</param>
        public void SetValues(CFirmwareUpgradeStatus firmwareupgradestatus)
        {
            // The source's properties are read directly, so a null source throws. Each value is
            // validated again and raises its own event.
            SuccessStatus = firmwareupgradestatus.SuccessStatus;
            Message = firmwareupgradestatus.Message;
            PercentComplete = firmwareupgradestatus.PercentComplete;
        }

        public override bool Equals(object other)
        {
            if ((other is CFirmwareUpgradeStatus) &&
            (this._FirmwareUpgradeStatus.SuccessStatus == ((CFirmwareUpgradeStatus)other)._FirmwareUpgradeStatus.SuccessStatus) &&
            (this._FirmwareUpgradeStatus.Message == ((CFirmwareUpgradeStatus)other)._FirmwareUpgradeStatus.Message) &&
            (this._FirmwareUpgradeStatus.PercentComplete == ((CFirmwareUpgradeStatus)other)._FirmwareUpgradeStatus.PercentComplete))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds the hash from SuccessStatus, then folds in Message and PercentComplete
                // with the multiply-by-31 pattern. It covers the same three fields that Equals
                // compares.
                int hash = _FirmwareUpgradeStatus.SuccessStatus.GetHashCode();
                hash = hash * 31 + (_FirmwareUpgradeStatus.Message == null ? 0 : _FirmwareUpgradeStatus.Message.GetHashCode());
                hash = hash * 31 + _FirmwareUpgradeStatus.PercentComplete.GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// Verifies that the data contained in an instance of this class is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return
            IsValidSuccessStatus(_FirmwareUpgradeStatus.SuccessStatus) ||
            IsValidMessage(_FirmwareUpgradeStatus.Message) ||
            IsValidPercentComplete(_FirmwareUpgradeStatus.PercentComplete);
        }

        /// <summary>
        /// Method converts global data values to a payload and returns the payload instance.
        /// Key-payloadClass criteria for value.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packetData;
            // Payload type 4 is the tag SetPacketData checks before decoding.
            C1Packet.InitPacket(out packetData, 4, 7);
            uint packetIndex = 0;
            C1Packet.SPayload MessagePayload = C1Packet.CreateStringPayload(_FirmwareUpgradeStatus.Message, 0);
            // Body layout: a 1-byte SuccessStatus, the Message sub-payload and a 1-byte
            // PercentComplete. A 14-byte message sub-payload gives 1 + 14 + 1 = 16 bytes.
            uint packetLength = sizeof(bool) + MessagePayload.Header.PayloadLength + sizeof(byte);
            packetData.Payload.Payload = new byte[packetLength];
            BitConverter.GetBytes(_FirmwareUpgradeStatus.SuccessStatus).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += sizeof(bool);
            C1Packet.PayloadToByteArray(MessagePayload).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += MessagePayload.Header.PayloadLength;
            // The byte is written as stored, and the setter always keeps it at or below 100. The
            // post-increment leaves packetIndex at the end of the buffer.
            packetData.Payload.Payload[packetIndex++] = (byte)_FirmwareUpgradeStatus.PercentComplete;
            C1Packet.CalculatePacketLength(ref packetData);
            return packetData;
        }

        /// <summary>
        /// Method gets payload information and converts into class data.
        /// Key-convert from payload to data and populate data
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retValue = true;

            // Other payload types return false without changing any field.
            if (packet.Payload.Header.PayloadType == 4)
            {
                try
                {
                    uint packetIndex = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(bool);
                    // ByteArrayToPayload moves packetIndex past the message sub-payload, so the
                    // percentage byte is read right after it.
                    C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
                    Message = Encoding.UTF8.GetString(MessagePayload.Payload);
                    // Goes through the setter, so a byte of 200 on the wire is stored as 100.
                    PercentComplete = (byte)packet.Payload.Payload[packetIndex++];
                }
                catch
                {
                    // Fields read before the failure keep their new values. A buffer that ends
                    // before the percentage byte, for example, throws an index error after Message
                    // has already changed.
                    retValue = false;
                }
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }
        #endregion

        #region Private PropertyModel Methods


        #region Validation Methods

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool retValue = true;

            return retValue;
        }

        protected bool IsValidMessage(string message)
        {
            bool retValue = true;

            if (message == null || message.Length < 0 || message.Length > 256)
            {
                retValue = false;
            }

            return retValue;
        }

        protected bool IsValidPercentComplete(byte percentcomplete)
        {
            bool retValue = true;

            // Rejects only values above 100. With a step of 1, the second test lets every byte
            // through.
            if (percentcomplete < 0 || percentcomplete > 100)
            {
                retValue = false;
            }
            else if (percentcomplete % 1 != 0 && percentcomplete != 100)
            {
                retValue = false;
            }

            return retValue;
        }

        #endregion

        #endregion

        // ApplicationSpecificMethods
        #region Public ApplicationSpecific Methods
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Event tied to the INotifyPropertyChanged interface
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Generates an OnPropertyChanged Event
        /// </summary>
        /// <param name="name">Name of the Property that has changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing in this class clears _SendNotification, so only a missing handler keeps an
            // event from firing.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
