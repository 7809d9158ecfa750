using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// One timed delay step holding a delay time, success status, ID and message, sent as a packet
    /// of type 17.
    /// </summary>
    public class CMacroDelay : IRCommand, INotifyPropertyChanged
    {
        #region Fields

        #region Private
        // Macro will hold the contents of the CMacroDelay.
        private SMacroDelay _MacroDelay;

        // Notification flag to suppress notification during SetPayloadData.
        private bool _SendNotification = true;
        #endregion

        #region Public
        #endregion

        #region Static
        #endregion

        #endregion

        #region Constructors and Destructor
        public CMacroDelay()
        {
            // Initialize all the values.
            _MacroDelay.Message = String.Empty;

            // Set the default values.
            SetDefaultValues();
        }

        public CMacroDelay(CMacroDelay macrodelay)
            : this()
        {
            // Set the values passed in.
            SetValues(macrodelay);
        }

        ~CMacroDelay()
        {
        }
        #endregion

        #region Properties

        #region Public
        /// <summary>
        /// The macro delay time.
        /// </summary>
        public decimal DelayTime
        {
            get
            {
                return _MacroDelay.DelayTime;
            }
            // Clamped to 0 to 5000, then accepted only on a multiple of 0.5; a rejected value
            // leaves the old delay. For example, 6000 is stored as 5000, 1.5 is stored, and 1.25
            // (1250 % 500 = 250) is ignored.
            set
            {
                // Set the value.
                decimal NewValue = value;

                // Check to see if the value needs bounding before checking valid.
                if (NewValue > 5000.000m)
                {
                    // Bound the value.
                    NewValue = 5000.000m;
                }

                // Check to see if the value needs bounding before checking valid.
                if (NewValue < 0.000m)
                {
                    // Bound the value.
                    NewValue = 0.000m;
                }

                // Check to see if this value is valid.
                if (IsValidDelayTime(NewValue) == true)
                {
                    _MacroDelay.DelayTime = NewValue;

                    // Notify the user.
                    OnPropertyChanged("DelayTime");
                }
            }
        }

        /// <summary>
        /// If the delay fails then the status is false else is is true.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _MacroDelay.SuccessStatus;
            }
            // Every bool passes IsValidSuccessStatus.
            set
            {
                // Set the value.
                Boolean NewValue = value;

                // Check to see if this value is valid.
                if (IsValidSuccessStatus(NewValue) == true)
                {
                    _MacroDelay.SuccessStatus = NewValue;

                    // Notify the user.
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>
        /// The macro ID that will allow the macro to respond regardless of what
        /// network currently assigns the device.
        /// </summary>
        public uint ID
        {
            get
            {
                return _MacroDelay.ID;
            }
            // Every uint passes IsValidID.
            set
            {
                // Set the value.
                uint NewValue = value;

                // Check to see if the value needs bounding before checking valid.
                if (NewValue > UInt32.MaxValue)
                {
                    // Bound the value.
                    NewValue = UInt32.MaxValue;
                }

                // Check to see if the value needs bounding before checking valid.
                if (NewValue < UInt32.MinValue)
                {
                    // Bound the value.
                    NewValue = UInt32.MinValue;
                }

                // Check to see if this value is valid.
                if (IsValidID(NewValue) == true)
                {
                    _MacroDelay.ID = NewValue;

                    // Notify the user.
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The Device Message assigned to the delay
        /// </summary>
        public String Message
        {
            get
            {
                return _MacroDelay.Message;
            }
            // Null or more than 256 characters is ignored; an empty message is allowed.
            set
            {
                // Set the value.
                String NewValue = value;

                // Check to see if this value is valid.
                if (IsValidMessage(NewValue) == true)
                {
                    _MacroDelay.Message = NewValue;

                    // Notify the user.
                    OnPropertyChanged("Message");
                }
            }
        }
        #endregion


        #endregion

        #region Methods

        #region Public
        /// <summary>
        /// Set the Default Values for this object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 0 is a multiple of 0.5, so the default delay is accepted.
            this.DelayTime = 0.000m;
            this.SuccessStatus = false;
            this.ID = 0;
            this.Message = "";
        }

        /// <summary>
        /// Set this object to have the same values passed in.
        /// </summary>
        /// <param name="macrodelay"></param>
        public void SetValues(CMacroDelay macrodelay)
        {
            // The source's values already passed these setters, so each copy is accepted.
            this.DelayTime = macrodelay.DelayTime;
            this.SuccessStatus = macrodelay.SuccessStatus;
            this.ID = macrodelay.ID;
            this.Message = macrodelay.Message;
        }

        /// <summary>
        /// Check equality of this object vs another object.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(Object other)
        {
            // DelayTime is compared as decimal, so 1.5 and 1.500 are equal.
            return (other is CMacroDelay) &&
                (this._MacroDelay.DelayTime == ((CMacroDelay)other)._MacroDelay.DelayTime) &&
                (this._MacroDelay.SuccessStatus == ((CMacroDelay)other)._MacroDelay.SuccessStatus) &&
                (this._MacroDelay.ID == ((CMacroDelay)other)._MacroDelay.ID) &&
                (this._MacroDelay.Message == ((CMacroDelay)other)._MacroDelay.Message);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Virtual
        public virtual bool IsValid()
        {
            return IsValidDelayTime(_MacroDelay.DelayTime) ||
                IsValidSuccessStatus(_MacroDelay.SuccessStatus) ||
                IsValidID(_MacroDelay.ID) ||
                IsValidMessage(_MacroDelay.Message);
        }
        /// <summary>
        /// The layout is a 16-byte DelayTime slot (sizeof(decimal)) holding a 4-byte float at its
        /// start and zeros after, then one status byte, the 4-byte ID, and the Message envelope.
        /// With a 10-byte message envelope the size is 16 + 1 + 4 + 10 = 31.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket Packet;
            C1Packet.InitPacket(out Packet, 17, 7);

            // Get the components payload data to these arrays
            C1Packet.SPayload PLMessage = C1Packet.CreateStringPayload(_MacroDelay.Message);

            // Allocate the max amount of space to this array.
            uint Index = 0;
            // Payload size = DelayTime field + SuccessStatus + ID + Message payload
            uint Size = sizeof(decimal) + sizeof(Byte) + sizeof(UInt32) + PLMessage.Header.PayloadLength;
            Packet.Payload.Payload = new Byte[Size];
            // Every multiple of 0.5 up to 5000 is exact as a float, so valid delays survive the
            // float round trip.
            BitConverter.GetBytes((Single)_MacroDelay.DelayTime).CopyTo(Packet.Payload.Payload, Index);
            Index += sizeof(decimal);
            BitConverter.GetBytes(_MacroDelay.SuccessStatus).CopyTo(Packet.Payload.Payload, Index);
            Index += sizeof(Byte);
            BitConverter.GetBytes(_MacroDelay.ID).CopyTo(Packet.Payload.Payload, Index);
            Index += sizeof(UInt32);
            C1Packet.PayloadToByteArray(PLMessage).CopyTo(Packet.Payload.Payload, Index);
            Index += PLMessage.Header.PayloadLength;
            // Calculate the payload length.
            C1Packet.CalculatePacketLength(ref Packet);
            return Packet;
        }
        /// <summary>
        /// Reads the layout written by GetPacketData. Values go through the setters, so a delay off
        /// the 0.5 step is ignored. Fields read before an exception keep their new values, and the
        /// result is false.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool Success = true;

            if (packet.Payload.Header.PayloadType == 17)
            {
                // Try to set the payload.
                try
                {
                    uint Index = 0;
                    DelayTime = Convert.ToDecimal(BitConverter.ToSingle(packet.Payload.Payload, (int)Index));
                    // Skips the full 16-byte slot after reading the float at its start.
                    Index += sizeof(decimal);
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)Index);
                    Index += sizeof(Byte);
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)Index);
                    Index += sizeof(UInt32);
                    C1Packet.SPayload PLMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Index);
                    Message = System.Text.Encoding.UTF8.GetString(PLMessage.Payload);
                }
                catch
                {
                    Success = false;
                }
            }
            else
            {
                Success = false;
            }

            return Success;
        }
        #endregion

        #region Validation Methods
        /// <summary>
        /// Works in thousandths: 5000000 is 5000 × 1000 and 500 is 0.5. Convert.ToInt64 rounds to
        /// the nearest integer, so 1.5004 becomes 1500 and is accepted.
        /// </summary>
        protected bool IsValidDelayTime(decimal delaytime)
        {
            bool Success = true;
            if (Convert.ToInt64(delaytime * 1000) < 0 ||
                Convert.ToInt64(delaytime * 1000) > 5000000)
            {
                Success = false;
            }
            else if ((Convert.ToInt64(delaytime * 1000) % 500) != 0 &&
                delaytime != 5000.000m)
            {
                Success = false;
            }
            return Success;
        }
        protected bool IsValidSuccessStatus(Boolean successstatus)
        {
            bool Success = true;

            return Success;
        }
        protected bool IsValidID(uint id)
        {
            bool Success = true;
            if (id < UInt32.MinValue ||
                id > UInt32.MaxValue)
            {
                Success = false;
            }
            else if ((id % 1) != 0 &&
                id != UInt32.MaxValue)
            {
                Success = false;
            }
            return Success;
        }
        protected bool IsValidMessage(String message)
        {
            bool Success = true;

            if (message == null ||
                message.Length < 0 ||
                message.Length > 256)
            {
                Success = false;
            }

            return Success;
        }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Notification that a property has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Call this when the property has changed.
        /// </summary>
        /// <param name="name">Property name that has changed.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SMacroDelay
        {
            /// <summary>
            /// The macro delay time.
            /// </summary>
            public decimal DelayTime;
            /// <summary>
            /// If the delay fails then the status is false else is is true.
            /// </summary>
            public Boolean SuccessStatus;
            /// <summary>
            /// The macro ID that will allow the macro to respond regardless of what
            /// network currently assigns the device.
            /// </summary>
            public uint ID;
            /// <summary>
            /// The Device Message assigned to the delay
            /// </summary>
            public String Message;
        }
        #endregion
    }
}
