/*
 * Carries a firmware command made of a name, a success flag, a message, the raw firmware bytes, a
 * declared length and a type code, plus a nested CTimedEvent. Setters ignore rejected values and
 * raise PropertyChanged for accepted ones. GetPacketData builds a C1Packet tagged 3 that holds
 * these fields in a fixed order, with the strings, the firmware and the timed event embedded as
 * sub-payloads, and SetPacketData reads them back in that same order. IsValidFirmware checks an
 * array against the FirmwareLength already stored, so any code that assigns Firmware through its
 * setter has to set FirmwareLength first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CFirmwareUpdate : IRCommand, INotifyPropertyChanged
    {
        #region Constructor and Destructor

        /// <summary>
        /// Backing store for every property except TimedEvent, which lives in its own field.
        /// </summary>
        SFirmwareUpdate _FirmwareUpdate;

        /// <summary>
        /// Created along with the object and reset in place by SetDefaultValues. SetValues replaces
        /// it with a copy so that two objects never share the source's instance.
        /// </summary>
        CTimedEvent _TimedEvent = new CTimedEvent();



        bool _SendNotification = true;

        /// <summary>
        /// Establish the common constructor stuff
        /// </summary>
        public CFirmwareUpdate()
        {
            // Gives the struct non-null strings and an empty firmware array even if an override of
            // the virtual SetDefaultValues skips them.
            _FirmwareUpdate.Name = string.Empty;
            _FirmwareUpdate.Message = string.Empty;
            _FirmwareUpdate.FirmwareLength = 0;
            _FirmwareUpdate.Firmware = new byte[_FirmwareUpdate.FirmwareLength];

            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first by this(), then every field is copied from the source.
        /// </summary>
        public CFirmwareUpdate(CFirmwareUpdate firmwareupdate)
            : this()
        {
            SetValues(firmwareupdate);
        }

        ~CFirmwareUpdate()
        {
        }

        #endregion

        #region Public Properties

        public string Name
        {
            get { return _FirmwareUpdate.Name; }
            set
            {
                string dataValue;

                dataValue = value;

                if (IsValidName(dataValue))
                {
                    _FirmwareUpdate.Name = dataValue;
                    OnPropertyChanged("Name");
                }
            }
        }

        public bool SuccessStatus
        {
            get { return _FirmwareUpdate.SuccessStatus; }
            set
            {
                bool dataValue;

                dataValue = value;

                if (IsValidSuccessStatus(dataValue))
                {
                    _FirmwareUpdate.SuccessStatus = dataValue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public string Message
        {
            get { return _FirmwareUpdate.Message; }
            set
            {
                string dataValue;

                dataValue = value;

                if (IsValidMessage(dataValue))
                {
                    _FirmwareUpdate.Message = dataValue;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// The array is stored by reference, not copied. It is accepted only when its Length is no
        /// more than the FirmwareLength already stored. For example, with FirmwareLength 0, any
        /// non-empty array is dropped.
        /// </summary>
        public byte[] Firmware
        {
            get { return _FirmwareUpdate.Firmware; }
            set
            {
                byte[] dataValue;

                dataValue = value;

                if (IsValidFirmware(dataValue))
                {
                    _FirmwareUpdate.Firmware = dataValue;
                    OnPropertyChanged("Firmware");
                }
            }
        }

        public uint FirmwareLength
        {
            get { return _FirmwareUpdate.FirmwareLength; }
            set
            {
                uint dataValue;

                dataValue = value;

                if (dataValue > uint.MaxValue)
                    dataValue = uint.MaxValue;

                if (dataValue < 0)
                    dataValue = 0;

                if (IsValidFirmwareLength(dataValue))
                {
                    _FirmwareUpdate.FirmwareLength = dataValue;
                    OnPropertyChanged("FirmwareLength");
                }
            }
        }

        public UInt16 FirmwareType
        {
            get { return _FirmwareUpdate.FirmwareType; }
            set
            {
                UInt16 dataValue;

                dataValue = value;

                if (dataValue > 65535)
                    dataValue = 65535;

                if (dataValue < 0)
                    dataValue = 0;

                if (IsValidFirmwareType(dataValue))
                {
                    _FirmwareUpdate.FirmwareType = dataValue;
                    OnPropertyChanged("FirmwareType");
                }
            }
        }

        /// <summary>
        /// Stores the given reference with no check and no PropertyChanged event. Equals,
        /// GetPacketData and SetPacketData all use whatever instance is held here.
        /// </summary>
        public CTimedEvent TimedEvent
        {
            get { return _TimedEvent; }
            set
            {
                _TimedEvent = value;
            }
        }

        #endregion

        #region Public Structures

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFirmwareUpdate
        {
            public string Name;
            public bool SuccessStatus;
            public string Message;
            public Byte[] Firmware;
            public UInt32 FirmwareLength;
            public UInt16 FirmwareType;
        }

        #endregion

        #region Public PropertyModel Methods

        /// <summary>
        /// Sets default values for all Properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Firmware is assigned an empty array, which passes IsValidFirmware whatever length is
            // stored. FirmwareLength is then reset to 0.
            Name = "";
            SuccessStatus = false;
            Message = "";
            Firmware = new byte[0];
            FirmwareLength = 0;
            FirmwareType = 0;

            // The nested event is reset in place and then given ID 1, which overrides its own
            // default ID.
            TimedEvent.SetDefaultValues();
            TimedEvent.ID = 1;
        }

        /// <summary>
        /// Sets object values from one instance to another.
        /// </summary>
        /// <param name="FirmwareUpdate">Source Object.</param>
        public void SetValues(CFirmwareUpdate firmwareupdate)
        {
            Name = firmwareupdate.Name;
            SuccessStatus = firmwareupdate.SuccessStatus;
            Message = firmwareupdate.Message;
            // Written to the backing field directly because the setter would check the new array
            // against this object's old FirmwareLength and could drop it. A fresh array is
            // allocated so the copy does not share the source's bytes.
            _FirmwareUpdate.Firmware = new Byte[firmwareupdate.Firmware.Length];
            firmwareupdate.Firmware.CopyTo(Firmware, 0);
            FirmwareLength = firmwareupdate.FirmwareLength;
            FirmwareType = firmwareupdate.FirmwareType;
            // Builds a new CTimedEvent from the source's, so the two objects do not share one
            // timed event.
            TimedEvent = new CTimedEvent(firmwareupdate.TimedEvent);
        }

        public override bool Equals(object other)
        {
            // Compares the name, flag, message, declared length and type code, and delegates to
            // CTimedEvent.Equals for the nested event. The firmware bytes themselves are not
            // compared.
            if ((other is CFirmwareUpdate) &&
            (this._FirmwareUpdate.Name == ((CFirmwareUpdate)other)._FirmwareUpdate.Name) &&
            (this._FirmwareUpdate.SuccessStatus == ((CFirmwareUpdate)other)._FirmwareUpdate.SuccessStatus) &&
            (this._FirmwareUpdate.Message == ((CFirmwareUpdate)other)._FirmwareUpdate.Message) &&
            (this._FirmwareUpdate.FirmwareLength == ((CFirmwareUpdate)other)._FirmwareUpdate.FirmwareLength) &&
            (this._FirmwareUpdate.FirmwareType == ((CFirmwareUpdate)other)._FirmwareUpdate.FirmwareType) &&
            (this._TimedEvent.Equals(((CFirmwareUpdate)other)._TimedEvent)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Combines the name, flag, message, length and type with the 17/31 multiply-add pattern,
        /// so objects that Equals reports as equal get the same hash. Unchecked lets the products
        /// wrap around instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_FirmwareUpdate.Name == null ? 0 : _FirmwareUpdate.Name.GetHashCode());
                hash = hash * 31 + _FirmwareUpdate.SuccessStatus.GetHashCode();
                hash = hash * 31 + (_FirmwareUpdate.Message == null ? 0 : _FirmwareUpdate.Message.GetHashCode());
                hash = hash * 31 + _FirmwareUpdate.FirmwareLength.GetHashCode();
                hash = hash * 31 + _FirmwareUpdate.FirmwareType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Falls back to object.ToString, which returns the type's full name, when Name is empty.
        /// </summary>
        public override string ToString()
        {
            string retValue = Name;

            if (retValue == string.Empty)
                retValue = base.ToString();

            return retValue;
        }


        /// <summary>
        /// Verifies that the data contained in an instance of this class is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return
            IsValidName(_FirmwareUpdate.Name) ||
            IsValidSuccessStatus(_FirmwareUpdate.SuccessStatus) ||
            IsValidMessage(_FirmwareUpdate.Message) ||
            IsValidFirmware(_FirmwareUpdate.Firmware) ||
            IsValidFirmwareLength(_FirmwareUpdate.FirmwareLength) ||
            IsValidFirmwareType(_FirmwareUpdate.FirmwareType);
        }

        /// <summary>
        /// Method converts global data values to a payload and returns the payload instance.
        /// Key-payloadClass criteria for value.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            // No exception is caught in this method, so a failure inside any helper reaches the
            // caller.
            C1Packet.SPacket packetData;
            // Payload type 3 is the value SetPacketData requires before it decodes anything.
            C1Packet.InitPacket(out packetData, 3, 7);
            C1Packet.SPayload tempPayload;
            uint packetIndex = 0;
            C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_FirmwareUpdate.Name, 0);
            C1Packet.SPayload MessagePayload = C1Packet.CreateStringPayload(_FirmwareUpdate.Message, 0);
            C1Packet.SPayload FirmwarePayload;
            // The firmware bytes become their own sub-payload, and the stored array reference is
            // placed in it as is.
            C1Packet.InitPayload(out FirmwarePayload, 9, 1);
            tempPayload = FirmwarePayload;
            tempPayload.Payload = _FirmwareUpdate.Firmware;
            C1Packet.CalculatePayloadLength(ref tempPayload);
            FirmwarePayload = tempPayload;
            C1Packet.SPayload TimedEventPayload;
            // The nested event writes itself into a sub-payload, which goes last in the body.
            _TimedEvent.GetPayloadData(out TimedEventPayload);
            // Body layout: the Name sub-payload, a 1-byte SuccessStatus, the Message sub-payload,
            // the Firmware sub-payload, a 4-byte FirmwareLength, a 2-byte FirmwareType and the
            // TimedEvent sub-payload. For sub-payloads of 10, 12, 1034 and 40 bytes, the buffer is
            // 10 + 1 + 12 + 1034 + 4 + 2 + 40 = 1103 bytes.
            uint packetLength = NamePayload.Header.PayloadLength + sizeof(bool) + MessagePayload.Header.PayloadLength + FirmwarePayload.Header.PayloadLength + sizeof(uint) + sizeof(UInt16) + TimedEventPayload.Header.PayloadLength;
            packetData.Payload.Payload = new byte[packetLength];
            C1Packet.PayloadToByteArray(NamePayload).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += NamePayload.Header.PayloadLength;
            // BitConverter.GetBytes for a bool yields one byte, which matches the sizeof(bool)
            // step.
            BitConverter.GetBytes(_FirmwareUpdate.SuccessStatus).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += sizeof(bool);
            C1Packet.PayloadToByteArray(MessagePayload).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += MessagePayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(FirmwarePayload).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += FirmwarePayload.Header.PayloadLength;
            BitConverter.GetBytes(_FirmwareUpdate.FirmwareLength).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += sizeof(uint);
            BitConverter.GetBytes(_FirmwareUpdate.FirmwareType).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += sizeof(UInt16);
            C1Packet.PayloadToByteArray(TimedEventPayload).CopyTo(packetData.Payload.Payload, (int)packetIndex);
            packetIndex += TimedEventPayload.Header.PayloadLength;
            // Called only after every field has been copied in, so it works on the final buffer.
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

            // Only payload type 3 is decoded. Other packets return false and leave the fields
            // untouched.
            if (packet.Payload.Header.PayloadType == 3)
            {
                try
                {
                    uint packetIndex = 0;
                    // ByteArrayToPayload takes the index by ref and moves it past each
                    // sub-payload, which is why only the fixed-size fields advance it explicitly.
                    C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
                    Name = Encoding.UTF8.GetString(NamePayload.Payload);
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(bool);
                    C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
                    Message = Encoding.UTF8.GetString(MessagePayload.Payload);
                    C1Packet.SPayload FirmwarePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
                    // FirmwareLength is first set to the incoming array's size so that
                    // IsValidFirmware, which compares against the stored length, accepts the
                    // array. The length sent on the wire then replaces it. For example, with a
                    // stored length of 0 and 1024 incoming bytes, skipping this step would make
                    // 1024 > 0 and the firmware would be dropped.
                    FirmwareLength = (uint)FirmwarePayload.Payload.Length;
                    Firmware = FirmwarePayload.Payload;
                    FirmwareLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(uint);
                    FirmwareType = BitConverter.ToUInt16(packet.Payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(UInt16);
                    C1Packet.SPayload TimedEventPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
                    // The nested event is decoded in place into the existing TimedEvent instance.
                    TimedEvent.SetPayloadData(TimedEventPayload, false, true);
                }
                catch
                {
                    // Fields assigned before the exception keep their new values.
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

        protected bool IsValidName(string name)
        {
            bool retValue = true;

            // A null name is rejected. Otherwise any name of up to 256 characters passes.
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Every bool value is accepted.
        /// </summary>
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

        protected bool IsValidFirmware(Byte[] firmware)
        {
            bool retValue = true;

            // Reads the stored FirmwareLength, not a value passed in with the array. An array
            // exactly as long as that stored value passes.
            if (firmware.Length > _FirmwareUpdate.FirmwareLength || firmware.Length > uint.MaxValue)
            {
                retValue = false;
            }

            return retValue;
        }

        protected bool IsValidFirmwareLength(UInt32 firmwarelength)
        {
            bool retValue = true;

            // With bounds of 0..uint.MaxValue and a step of 1, every uint value passes.
            if (firmwarelength < 0 || firmwarelength > uint.MaxValue)
            {
                retValue = false;
            }
            else if (firmwarelength % 1 != 0 && firmwarelength != uint.MaxValue)
            {
                retValue = false;
            }

            return retValue;
        }

        protected bool IsValidFirmwareType(UInt16 firmwaretype)
        {
            bool retValue = true;

            // Likewise, every UInt16 value passes.
            if (firmwaretype < 0 || firmwaretype > 65535)
            {
                retValue = false;
            }
            else if (firmwaretype % 1 != 0 && firmwaretype != 65535)
            {
                retValue = false;
            }

            return retValue;
        }

        #endregion

        #endregion

        // ApplicationSpecificMethods
        #region Public ApplicationSpecific Methods

        /// <summary>
        /// This method is used to Determine if the given timed event is equal to the
        /// CTimedEvent contained in this class.
        /// </summary>
        public bool TimedEventEquals(CTimedEvent other)
        {
            // Compares only the nested event and ignores all of the firmware fields.
            return _TimedEvent.Equals(other);
        }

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
