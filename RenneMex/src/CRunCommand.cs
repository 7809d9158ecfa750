/*
 * Holds a success flag, a numeric ID, a one-byte command type and two strings, a message and a
 * command name, and converts them to and from a packet with payload type 20. Values live in the
 * private SRunCommand struct behind setters that validate and raise PropertyChanged. GetPacketData
 * writes the five fields in a fixed order, and SetPacketData reads them back in the same order
 * through those setters. Both strings are limited to 256 characters, and null or too-long string
 * assignments are dropped without error.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Run Command is RM/RR commanding a Room Server to run a command
    /// </summary>
    public class CRunCommand : IRCommand, INotifyPropertyChanged
    {
        #region Instance Variables

        /// <summary>
        /// Backing struct for all five properties. The constructor writes its string members
        /// directly before the validating setters run.
        /// </summary>
        private SRunCommand _RunCommand;

        private bool _SendNotification = true;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CRunCommand class.
        /// </summary>
        public CRunCommand()
        {
            #region Init Internal Variables

            // Struct strings start null, so they are set directly to empty before
            // SetDefaultValues.
            _RunCommand.Message = String.Empty;
            _RunCommand.CommandName = String.Empty;

            #endregion

            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the CRunCommand class with an already defined CRunCommand.
        /// </summary>
        public CRunCommand(CRunCommand runcommand)
            : this()
        {
            // Starts from defaults via this(), then copies each property through its setter.
            SetValues(runcommand);
        }

        /// <summary>
        /// Uninitializes an instance of the CRunCommand class
        /// </summary>
        ~CRunCommand()
        {
        }
        #endregion
        #region Interface

        public bool SuccessStatus
        {
            get
            {
                return _RunCommand.SuccessStatus;
            }
            set
            {
                bool value2 = value;
                // IsValidSuccessStatus accepts both values, so every assignment is stored and
                // notifies.
                if (IsValidSuccessStatus(value2))
                {
                    _RunCommand.SuccessStatus = value2;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _RunCommand.ID;
            }
            set
            {
                UInt32 value2 = value;
                if (value2 > UInt32.MaxValue) value2 = UInt32.MaxValue;
                if (value2 < 0) value2 = 0;
                // Every UInt32 passes IsValidID, so any ID is stored.
                if (IsValidID(value2))
                {
                    _RunCommand.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public Byte CommandType
        {
            get
            {
                return _RunCommand.CommandType;
            }
            set
            {
                Byte value2 = value;
                if (value2 > Byte.MaxValue) value2 = Byte.MaxValue;
                if (value2 < 0) value2 = 0;
                // Every byte value passes IsValidCommandType.
                if (IsValidCommandType(value2))
                {
                    _RunCommand.CommandType = value2;
                    OnPropertyChanged("CommandType");
                }
            }
        }

        public String Message
        {
            get
            {
                return _RunCommand.Message;
            }
            set
            {
                String value2 = value;
                // A null message or one longer than 256 characters is dropped: the old value stays
                // and no event fires.
                if (IsValidMessage(value2))
                {
                    _RunCommand.Message = value2;
                    OnPropertyChanged("Message");
                }
            }
        }

        public String CommandName
        {
            get
            {
                return _RunCommand.CommandName;
            }
            set
            {
                String value2 = value;
                // Same 0 to 256 character rule as Message.
                if (IsValidCommandName(value2))
                {
                    _RunCommand.CommandName = value2;
                    OnPropertyChanged("CommandName");
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// This functions sets all the Interface Variables to their default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default raises PropertyChanged if a handler is
            // attached. During construction none can be attached yet.
            SuccessStatus = false;
            ID = 0;
            CommandType = 0;
            Message = "";
            CommandName = "";
        }

        /// <summary>
        /// This function copies all the values of a CRunCommand
        /// into this instance of CRunCommand.
        /// </summary>

        public void SetValues(CRunCommand runcommand)
        {
            // Copies property by property, so the source values pass through this instance's
            // validation and may notify.
            SuccessStatus = runcommand.SuccessStatus;
            ID = runcommand.ID;
            CommandType = runcommand.CommandType;
            Message = runcommand.Message;
            CommandName = runcommand.CommandName;
        }

        #region Overrides

        /// <summary>
        /// Compares this object to another
        /// </summary>
        /// <param name="other">Object to compare against</param>
        public override bool Equals(object other)
        {
            #region Equals

            // Compares all five fields, with the strings compared by value through ==.
            return (other is CRunCommand &&
                    (_RunCommand.SuccessStatus == ((CRunCommand)other)._RunCommand.SuccessStatus) &&
                    (_RunCommand.ID == ((CRunCommand)other)._RunCommand.ID) &&
                    (_RunCommand.CommandType == ((CRunCommand)other)._RunCommand.CommandType) &&
                    (_RunCommand.Message == ((CRunCommand)other)._RunCommand.Message) &&
                    (_RunCommand.CommandName == ((CRunCommand)other)._RunCommand.CommandName));

            #endregion
        }

        /// <summary>
        /// Primary hash function for this object
        /// </summary>
        public override int GetHashCode()
        {
            #region GetHashCode

            unchecked
            {
                int hash = 17;
                // Mixes the same five fields that Equals compares, so equal commands hash equally.
                // Null strings contribute 0.
                hash = hash * 31 + _RunCommand.SuccessStatus.GetHashCode();
                hash = hash * 31 + _RunCommand.ID.GetHashCode();
                hash = hash * 31 + _RunCommand.CommandType.GetHashCode();
                hash = hash * 31 + (_RunCommand.Message == null ? 0 : _RunCommand.Message.GetHashCode());
                hash = hash * 31 + (_RunCommand.CommandName == null ? 0 : _RunCommand.CommandName.GetHashCode());
                return hash;
            }

            #endregion
        }

        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_RunCommand.SuccessStatus) ||
                    IsValidID(_RunCommand.ID) ||
                    IsValidCommandType(_RunCommand.CommandType) ||
                    IsValidMessage(_RunCommand.Message) ||
                    IsValidCommandName(_RunCommand.CommandName);
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 20 is the payload type that SetPacketData requires.
            C1Packet.InitPacket(out packet, 20, 7);

            C1Packet.SPayload MessagePayload;
            C1Packet.SPayload CommandNamePayload;

            MessagePayload = C1Packet.CreateStringPayload(_RunCommand.Message);
            CommandNamePayload = C1Packet.CreateStringPayload(_RunCommand.CommandName);
            UInt32 StartIndex = 0;
            // 1 byte for the flag, 4 for ID and 1 for CommandType, then the two string
            // sub-payloads. Example: sub-payload lengths of 10 and 8 give 1+4+1+10+8 = 24 bytes.
            UInt32 Length = 1 + 4 + 1 +
                            (UInt32)MessagePayload.Header.PayloadLength +
                            CommandNamePayload.Header.PayloadLength;

            packet.Payload.Payload = new Byte[Length];

            // BitConverter.GetBytes(bool) yields one byte, hence the single-step advance. ID
            // follows in the machine's byte order.
            BitConverter.GetBytes(_RunCommand.SuccessStatus).CopyTo(packet.Payload.Payload, StartIndex);
            ++StartIndex;
            BitConverter.GetBytes(_RunCommand.ID).CopyTo(packet.Payload.Payload, StartIndex);
            StartIndex += 4;
            packet.Payload.Payload[StartIndex++] = _RunCommand.CommandType;
            // Each string sub-payload is copied whole, and the index advances by its header
            // length, so a reader can find where CommandName starts.
            C1Packet.PayloadToByteArray(MessagePayload).CopyTo(packet.Payload.Payload, StartIndex);
            StartIndex += MessagePayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(CommandNamePayload).CopyTo(packet.Payload.Payload, StartIndex);
            StartIndex += CommandNamePayload.Header.PayloadLength;

            // Sets the packet length from the filled buffer.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            #region SetPacketData

            bool result = true;

            #endregion

            // Packets of any other type return false without changing this object.
            if (packet.Payload.Header.PayloadType == 20)
            {
                try
                {
                    #region Parse from Packet

                    UInt32 StartIndex = 0;
                    // Reads the fields in the exact order GetPacketData wrote them. Each
                    // assignment goes through a setter and may notify.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)StartIndex);
                    ++StartIndex;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)StartIndex);
                    StartIndex += 4;

                    CommandType = packet.Payload.Payload[StartIndex++];
                    C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref StartIndex);
                    // A decoded string over 256 characters is ignored by the setter, while parsing
                    // still reports success.
                    Message = Encoding.UTF8.GetString(MessagePayload.Payload);
                    C1Packet.SPayload CommandNamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref StartIndex);
                    CommandName = Encoding.UTF8.GetString(CommandNamePayload.Payload);

                    #endregion
                }
                catch
                {
                    // Any exception, such as one from a buffer too short for the fields, returns
                    // false. Fields assigned before the failure keep their new values.
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        #endregion

        #region Validation

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Both bool values are accepted.
            return true;
        }

        protected bool IsValidID(UInt32 id)
        {
            // For a UInt32 checked against an increment of 1, neither branch can fail, so every
            // value is valid.
            bool result = true;
            // check data itself here...
            if (id < 0 || id > UInt32.MaxValue)
                result = false;
            // check increment here...
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
                result = false;
            return result;
        }

        protected bool IsValidCommandType(Byte commandtype)
        {
            // As with ID, no byte value can fail these checks.
            bool result = true;
            // check data itself here...
            if (commandtype < 0 || commandtype > 255)
                result = false;
            // check increment here...
            else if ((commandtype % 1) != 0 && commandtype != 255)
                result = false;
            return result;
        }

        protected bool IsValidMessage(String message)
        {
            bool result = true;
            // Null is rejected; lengths of 0 through 256 characters pass.
            if (message == null || message.Length < 0 || message.Length > 256)
                result = false;
            return result;
        }

        protected bool IsValidCommandName(String commandname)
        {
            bool result = true;
            if (commandname == null || commandname.Length < 0 || commandname.Length > 256)
                result = false;
            return result;
        }
        #endregion
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Raised only when a handler is attached; _SendNotification starts true.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Structure

        /// <summary>
        /// Sequential layout with Pack 1 fixes the field order in the marshaled form. The packet
        /// bytes are produced by GetPacketData, not from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SRunCommand
        {
            public bool SuccessStatus;
            public UInt32 ID;
            public Byte CommandType;
            public String Message;
            public String CommandName;
        }
        #endregion
    } // end of Class
} // end of Namespace
