/// \file
/// \brief
/// Report of a failed or successful disconnect
///

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Disconnect data. \n
    /// Command that says that it is disconnecting the client.\n
    /// </summary>
    public class CDisconnect: IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the two fields. The wire layout comes from GetPacketData and
        /// SetPacketData, not from this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SDisconnect
        {
            /// <summary>
            /// The status true or false
            /// </summary>
            public bool		SuccessStatus;
            /// <summary>
            /// The String message containing an Error Stacktrace or acknowledgement
            /// </summary>
            public string		Message;
        }

        private SDisconnect _Disconnect;

        private bool                _SendNotification = true;

    #region Constructor / Destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public CDisconnect()
        {
            // Message is non-null before SetDefaultValues runs, so a rejected assignment there
            // still leaves an empty string.
            _Disconnect.Message = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CDisconnect(CDisconnect disconnect) : this()
        {
            SetValues(disconnect);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CDisconnect()
        {
        }
    #endregion

    #region Properties
    #region Property -> SuccessStatus
        /// <summary>
        /// The status true or false
        /// </summary>
        public bool SuccessStatus
        {
            get { return _Disconnect.SuccessStatus; }
            set
            {
                bool value_adjusted = value;
                if (IsValidSuccessStatus(value_adjusted))
                {
                    _Disconnect.SuccessStatus = value_adjusted;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

    #endregion
    #region Property -> Message
        /// <summary>
        /// The String message containing an Error Stacktrace or acknowledgement
        /// </summary>
        public string Message
        {
            get { return _Disconnect.Message; }
            set
            {
                string value_adjusted = value;
                // A null message or one longer than 256 chars is ignored: the old message stays
                // and no event is raised.
                if (IsValidMessage(value_adjusted))
                {
                    _Disconnect.Message = value_adjusted;
                    OnPropertyChanged("Message");
                }
            }
        }

    #endregion

    #endregion
    #region Public Methods
        /// <summary>
        /// Initialize structure to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
        }

        /// <summary>
        /// Initialize object from another copy
        /// </summary>
        /// <param name="disconnect">object to get properties from</param>
        public void SetValues(CDisconnect disconnect)
        {
            SuccessStatus = disconnect.SuccessStatus;
            Message = disconnect.Message;
        }

        /// <summary>
        /// overriding Equals function
        /// </summary>
        /// <param name="other">object to compare to</param>
        /// <returns>results of comparison</returns>
        public override bool Equals(object other)
        {
            return other is CDisconnect
                && _Disconnect.SuccessStatus == ((CDisconnect)other)._Disconnect.SuccessStatus
                && _Disconnect.Message == ((CDisconnect)other)._Disconnect.Message;
        }

        /// <summary>
        /// overriding GetHashCode function
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            return _Disconnect.SuccessStatus.GetHashCode()
                ^ (_Disconnect.Message == null ? 0 : _Disconnect.Message.GetHashCode());
        }

        /// <summary>
        /// Is this a valid CDisconnect
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_Disconnect.SuccessStatus)
                || IsValidMessage(_Disconnect.Message);
        }

        /// <summary>
        /// Copy structure to SPacket data (includes byte swapping).
        /// </summary>
        /// <returns>SPacket structure.</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 1 is the payload type SetPacketData requires. Change both together.
            C1Packet.InitPacket(out packet, 1, 7);

            // Convert Message(256) into Payload
            C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_Disconnect.Message, 0);

            // Start by assuming just increment by one every element that is not an array since
            // that is the standard layout for arrays that are static in size.
            UInt32 index = 0;
            // Account for dynamic structures first, where the size is known to be NOT 1.
            UInt32 datalength = 1 /* SuccessStatus */ + (UInt32)payloadMessage.Header.PayloadLength;
            // The layout is 1 byte for SuccessStatus followed by the nested Message payload. With
            // an empty message, the length is 1 plus that empty string payload's length.
            packet.Payload.Payload = new byte[datalength];
            // Copy SuccessStatus(1) into payload
            BitConverter.GetBytes(_Disconnect.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            // BitConverter writes a bool as exactly one byte, 1 for true and 0 for false.
            index += 1;
            // Copy array Message(256) into payload.
            C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, index);
            index += payloadMessage.Header.PayloadLength;

            // Calculate packet and payload length minus the header to know how much data the packet contains from the
            // info that was just generated.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Copy structure from SPacket data (includes byte swapping).
        /// </summary>
        /// <param name="payload">Incoming payload data</param>
        /// <returns>Success status.</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;

            // Packets of any other payload type are refused and leave the object unchanged.
            if (packet.Payload.Header.PayloadType == 1)
            {
                try
                {
                    // Data incoming
                    UInt32 index = 0;

                    // Get value of SuccessStatus
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    // Get array value of Message
                    C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Decoded as UTF-8. Text over 256 chars is refused by the setter and the
                    // previous message stays, yet the method still returns true.
                    Message = Encoding.UTF8.GetString(payloadMessage.Payload);
                }
                catch
                {
                    // A packet too short for the bool or the nested message makes the read throw,
                    // and the method returns false. SuccessStatus may already be updated by then.
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
    #endregion
    #region Private Methods
    #region Valid Methods
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool retVal = true;

            // Both bool values are accepted, so the SuccessStatus setter always stores its value.
            return retVal;
        }
        protected bool IsValidMessage(string message)
        {
            bool retVal = true;

            if (message == null ||message.Length < 0 || message.Length > 256)
            {
                retVal = false;
            }

            return retVal;
        }
    #endregion
    #endregion
    
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
