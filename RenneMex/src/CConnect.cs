using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices; // For StructLayout

// V7.0: Converted to the C# language
// CConnect V01.00/00.00: First release of X port

namespace RenneMex // V7.0
{
    /// <summary>
    /// OVERVIEW: This class defines a CConnect command object. This object holds the success status,
    ///           a message and the connection data, and converts them to and from a packet.
    /// HIERARCHY:
    ///           This class implements IRCommand.
    /// INHERITANCE:
    ///           IRCommand - The interface for an RmrProtocol command.
    /// </summary>
    public class CConnect : RenneMex.IRCommand, INotifyPropertyChanged //V7.0
    {
        // Structure of the object
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SConnect
        {
            public bool SuccessStatus;
            public string Message;
        }

        private SConnect _Connect;
        private CConnection _Connection = new CConnection();
        private bool _SendNotification = true; // V7.0
               
        /// <summary>
        /// Constructor. Sets the default values.
        /// </summary>
        public CConnect()
        {
            //Init values
            _Connect.Message = String.Empty;

            //Init the default values
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor will set all member values to the passed object's
        /// member values. 
        /// </summary>
        /// <param name="connect">RenneMex.CConnect&</param>
        public CConnect(RenneMex.CConnect connect) : this()
        {
            // this() sets the defaults first, so any source value the setters reject leaves that
            // default in place.
            SetValues(connect);
        }

        /// <summary>
        /// Deconstructor.
        /// </summary>
        ~CConnect() //V7.0
        {
        }

        // Property SuccessStatus:
        //
        public bool SuccessStatus
        {
            get { return _Connect.SuccessStatus; }
            set 
            {
                bool _SuccessStatus = value;

                if (IsValidSuccessStatus(_SuccessStatus))
                {
                    // Values are valid
                    _Connect.SuccessStatus = _SuccessStatus;

                    OnPropertyChanged("SuccessStatus");    // V7.0
                }
            }
        }

        // Property Message:
        //
        public string Message
        {
            get { return _Connect.Message; }
            set
            {
                string _Message = value;

                // Null or a string over 256 characters is dropped silently. The old Message stays
                // and no event is raised. An empty string is accepted.
                if (IsValidMessage(_Message))
                {
                    // Values are valid
                    _Connect.Message = _Message;

                    OnPropertyChanged("Message");   // V7.0
                }
            }
        }

        // Property Connection
        //

        public CConnection Connection
        {
            get { return _Connection; }
            // The value is stored as given, with no copy, check or notification. GetPacketData and
            // Equals call into it, so it must not be null.
            set { _Connection = value; }
        }

        /// <summary>
        /// Sets all members to the class default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            // The existing Connection is reset in place rather than replaced, so its subscribers
            // stay attached.
            Connection.SetDefaultValues();
        }

        /// <summary>
        /// Sets the values based on the passed over object.
        /// </summary>
        /// <param name="connect">CConnect&</param>
        public void SetValues(RenneMex.CConnect connect)
        {
            SuccessStatus = connect.SuccessStatus;
            Message = connect.Message;
            // A fresh copy keeps this object independent of the source. It also replaces the
            // instance, so handlers attached to the old Connection no longer see changes.
            Connection = new CConnection(connect.Connection);
        }

        /// <summary>
        /// Checks all members against passed over object values
        /// to see if they are equal. Returns a true if all this class' properties
        /// are equal the the passed over class' property values, or a false
        /// if they are not.
        /// </summary>
        /// <param name="other">RenneMex.CConnect&</param>
        /// <returns>bool</returns>
        public override bool Equals(object other)
        {
            return other is CConnect &&
                   _Connect.SuccessStatus == ((CConnect)other)._Connect.SuccessStatus &&
                   _Connect.Message == ((CConnect)other)._Connect.Message && 
                   _Connection.Equals(((CConnect)other)._Connection);               
        }

        /// <summary>
        /// Returns the base class hash code.
        /// </summary>
        /// <returns>int</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Runs the property validation tests.
        /// Returns true if any one property validates as true, and
        /// false if all tests fail.  
        /// </summary>
        /// <returns>bool</returns>
        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_Connect.SuccessStatus) || IsValidMessage(_Connect.Message);
        }

        /// <summary>
        /// Sets the provided packet data to contain the object data and type.
        /// </summary>
        /// <returns>C1Packet.SPacket</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            uint i = 0;
            C1Packet.SPacket Packet = new C1Packet.SPacket();
            C1Packet.InitPacket(out Packet, (ushort)Constants.EPayloadType.Connect, 
                                    7); 

            // The field order is SuccessStatus byte, Message payload, Connection payload.
            // SetPacketData reads in that same order, so the two must change together.
            C1Packet.SPayload StringPayload = C1Packet.CreateStringPayload(_Connect.Message);

            C1Packet.SPayload ConnectionPayload ;
            _Connection.GetPayloadData(out ConnectionPayload);

            // The buffer is one byte for SuccessStatus plus both serialized payloads. It is sized
            // on the basis that PayloadToByteArray yields exactly Header.PayloadLength bytes for
            // each. For example, payloads of 12 and 60 bytes give 73.
            Packet.Payload.Payload =
                new byte[1 + 
                         StringPayload.Header.PayloadLength +
                         ConnectionPayload.Header.PayloadLength];

            // Copy in payload data first
            BitConverter.GetBytes(_Connect.SuccessStatus).CopyTo(Packet.Payload.Payload, i);
            i += 1;

            C1Packet.PayloadToByteArray(StringPayload).CopyTo(Packet.Payload.Payload, i);
            i += StringPayload.Header.PayloadLength;

            C1Packet.PayloadToByteArray(ConnectionPayload).CopyTo(Packet.Payload.Payload, i);
            i += ConnectionPayload.Header.PayloadLength;

            // The packet length is computed from the filled payload, so this must run after all
            // copies.
            C1Packet.CalculatePacketLength(ref Packet);

            return Packet;
        }

        /// <summary>
        /// Sets all private variables to those contained in the packet.
        /// Returns a true when successful, or a false if not.
        /// </summary>
        /// <param name="packet">C1Packet.SPacket</param>
        /// <returns>bool</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool _bLoaded = true;

            // Only command packets are read. Any other type returns false with nothing changed.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.Connect)
            {
                // Any exception, such as a payload too short for the reads, returns false.
                // Properties already assigned before the failure keep their new values.
                try
                {
                    UInt32 i = 0;

                    // First payload
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += 1;

                    // ByteArrayToPayload advances i past the payload it reads, so the next read
                    // starts at the following payload.
                    C1Packet.SPayload pStringPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // A decoded message longer than 256 characters is ignored by the setter. The
                    // previous Message stays and no error is reported.
                    Message = System.Text.Encoding.UTF8.GetString(pStringPayload.Payload);

                    C1Packet.SPayload pPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // The Connection is updated in place, so handlers attached to its
                    // PropertyChanged keep receiving changes.
                    Connection.SetPayloadData(pPayload);
                }
                catch
                {
                    _bLoaded = false;
                }
            }
            else
            {
                _bLoaded = false;
            }

            return _bLoaded;
        }

        /// <summary>
        /// Validates the SuccessStatus and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="successstatus">bool</param>
        /// <returns>bool</returns>
        protected bool IsValidSuccessStatus(bool successstatus) // V7.0
        {
            return true;
        }

        /// <summary>
        /// Validates the Message and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="message">string</param>
        /// <returns>bool</returns>
        protected bool IsValidMessage(string message) // V7.0
        {
            bool _bisValid = true;

            if (message == null || message.Length < 0 || message.Length > 256)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the Connection and returns true if the values are equal, or false if they are not.
        /// </summary>
        /// <param name="other">RenneMex.CConnection&</param>
        /// <returns>bool</returns>
        public bool ConnectionEquals(RenneMex.CConnection other)
        {
            return _Connection.Equals(other);
        }

        // This event is required for WPF, it supports virtual methods and is overwritten by derived classes
        public virtual event PropertyChangedEventHandler PropertyChanged; // V7.0

        protected virtual void OnPropertyChanged(string name) // V7.0
        {
            // Events are raised only when someone has subscribed and notifications are switched
            // on.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
