/*
 * Holds a connection record (a success flag, a byte array with its own length field, a user name,
 * a password, three ports, a device ID and a device type) behind validating properties that raise
 * PropertyChanged. It encodes that record into a typed C1Packet payload and decodes it back. Each
 * setter runs a per-field check and, when the check fails, silently keeps the old value, so an
 * assignment can be dropped without an error. GetPayloadData writes the fields in a fixed order
 * and nests the byte array and both strings as their own payloads. SetPayloadData reads them back
 * in that same order, so the two methods must change together. The FutureData check reads the
 * FutureDataLength stored at that moment, so the order of those two assignments matters in
 * SetDefaultValues, SetValues and SetPayloadData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices; // For StructLayout

// V7.0: Converted to the C# language
// CConnection V01.00/00.00: First release of X port

namespace RenneMex // V7.0
{
    /// <summary>
    /// OVERVIEW: This class defines a CConnection object. This object holds the success status,
    ///           the user name, password, ports and device data used to connect to a system,
    ///           and converts them to and from a payload.
    /// HIERARCHY:
    ///           This class implements IRRoomRObj.
    /// INHERITANCE:
    ///           None
    /// </summary>
    public class CConnection : RenneMex.IRRoomRObj, INotifyPropertyChanged   // V7.0
    {
        // Structure of the object
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SConnection
        {
            /// <summary>
            /// Fields are declared in the same order GetPayloadData writes them. That method builds
            /// the bytes by hand, so the StructLayout attribute plays no part in the encoding.
            /// </summary>
            public bool SuccessStatus;

            /// <summary>
            /// The FutureData setter accepts an array only when its length is at most the
            /// FutureDataLength stored at that moment.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// Kept apart from FutureData.Length and sent on the wire as its own four bytes.
            /// Lowering it does not trim or recheck an array already stored.
            /// </summary>
            public UInt32 FutureDataLength;

            /// <summary>
            /// Sent as a nested string payload built by C1Packet.CreateStringPayload, and decoded
            /// back as UTF-8 by SetPayloadData.
            /// </summary>
            public string UsrName;

            /// <summary>
            /// Same wire form and the same 1 to 256 character rule as UsrName.
            /// </summary>
            public string Password;

            /// <summary>
            /// The three ports go out as two bytes each: CommandPort first, then MeterPort, then
            /// FirmwarePort.
            /// </summary>
            public UInt16 CommandPort;
            public UInt16 MeterPort;
            public UInt16 FirmwarePort;

            /// <summary>
            /// Four bytes on the wire, written after the ports.
            /// </summary>
            public UInt32 DeviceID;

            /// <summary>
            /// Last two bytes of the encoded body.
            /// </summary>
            public UInt16 DeviceType;
        };

        /// <summary>
        /// All property state lives in this one struct. Equals and GetHashCode read its fields
        /// directly, including those of the other instance, and so bypass the getters.
        /// </summary>
        private SConnection _Connection;
        /// <summary>
        /// Gate checked by OnPropertyChanged. Only SetPayloadData turns it off, and every path that
        /// mutes it turns it back on before returning.
        /// </summary>
        private bool _SendNotification = true;  // V7.0

        /// <summary>
        /// Constructor. Sets the default values.
        /// </summary>
        public CConnection()
        {
            // Set values
            _Connection.FutureDataLength = 0;
            // An empty array rather than null, so the FutureData setter's check and the copy in
            // SetValues have a Length to read.
            _Connection.FutureData = new byte[_Connection.FutureDataLength];
            // SetDefaultValues also writes "" to these fields directly, since the setters reject
            // empty strings. These assignments keep UsrName and Password non-null.
            _Connection.UsrName = String.Empty; 
            _Connection.Password = String.Empty;

            //Init the default values
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor will set all member values to the passed object's
        /// member values. 
        /// </summary>
        public CConnection(RenneMex.CConnection connection) : this()
        {
            // Runs after this() has reset every field. Any source value that a setter rejects,
            // such as an empty UsrName, leaves the default in place.
            SetValues(connection);
        }

        /// <summary>
        /// Deconstructor.
        /// </summary>
        ~CConnection() //V7.0
        {
        }

        // Property SuccessStatus:
        //
        public bool SuccessStatus
        {
            get { return _Connection.SuccessStatus; }
            set 
            {
                bool _SuccessStatus = value;

                // IsValidSuccessStatus accepts both values, so every assignment is stored. The
                // event is raised even when the value is unchanged.
                if (IsValidSuccessStatus(_SuccessStatus))
                {
                    // Values are valid
                    _Connection.SuccessStatus = _SuccessStatus;

                    OnPropertyChanged("SuccessStatus");    // V7.0
                }
            }
        }

        // Property FutureData:
        //
        public byte[] FutureData
        {
            // Returns the stored array itself, not a copy. A caller that writes into it changes
            // this object with no validation and no PropertyChanged event.
            get { return _Connection.FutureData; }
            set
            {
                byte[] _FutureData = value;

                // The check compares against the FutureDataLength stored now: with
                // FutureDataLength 4, a 5-byte array is dropped with no error and no event. A null
                // array throws NullReferenceException from the Length read in the validator.
                if (IsValidFutureData(_FutureData))
                {
                    // Values are valid
                    _Connection.FutureData = _FutureData;

                    OnPropertyChanged("FutureData");    // V7.0
                }
            }
        }

        // Property FutureDataLength:
        //
        public UInt32 FutureDataLength
        {
            get { return _Connection.FutureDataLength; }
            set
            {
                UInt32 _FutureDataLength = value;

                // Values above the cap are clamped rather than rejected: assigning 30000000 stores
                // 20971520 and raises the event.
                if (_FutureDataLength > 20971520)
                {
                    _FutureDataLength = 20971520;
                }

                if (_FutureDataLength < 0)
                {
                    _FutureDataLength = 0;
                }

                if (IsValidFutureDataLength(_FutureDataLength))
                {
                    // Values are valid
                    _Connection.FutureDataLength = _FutureDataLength;

                    OnPropertyChanged("FutureDataLength");    // V7.0
                }
            }
        }

        // Property UsrName:
        //
        public string UsrName
        {
            get { return _Connection.UsrName; }
            set
            {
                string _UsrName = value;

                // A rejected value (null, empty, or longer than 256 characters) leaves the old
                // name in place and raises no event. Assigning a 300-character name therefore
                // keeps whatever name was there before.
                if (IsValidUsrName(_UsrName))
                {
                    // Values are valid
                    _Connection.UsrName = _UsrName;

                    OnPropertyChanged("UsrName");    // V7.0
                }
            }
        }

        // Property Password:
        //
        public string Password
        {
            get { return _Connection.Password; }
            set
            {
                string _Password = value;

                // Same rule as UsrName. An empty password coming from a copy or a decoded payload
                // is dropped, so the previous value stays.
                if (IsValidPassword(_Password))
                {
                    // Values are valid
                    _Connection.Password = _Password;

                    OnPropertyChanged("Password");    // V7.0
                }
            }
        }

        // Property CommandPort:
        //
        public UInt16 CommandPort
        {
            // Sent by GetPayloadData as two bytes in the machine byte order that BitConverter
            // uses, ahead of MeterPort and FirmwarePort.
            get { return _Connection.CommandPort; }
            set
            {
                UInt16 _CommandPort = value;

                if (_CommandPort > 65535)
                {
                    _CommandPort = 65535;
                }

                if (_CommandPort < 0)
                {
                    _CommandPort = 0;
                }

                if (IsValidCommandPort(_CommandPort))
                {
                    // Values are valid
                    _Connection.CommandPort = _CommandPort;

                    OnPropertyChanged("CommandPort");    // V7.0
                }
            }
        }

        // Property MeterPort:
        //
        public UInt16 MeterPort
        {
            // Written and read right after CommandPort. Any change to this order must be made in
            // both GetPayloadData and SetPayloadData.
            get { return _Connection.MeterPort; }
            set
            {
                UInt16 _MeterPort = value;

                if (_MeterPort > 65535)
                {
                    _MeterPort = 65535;
                }

                if (_MeterPort < 0)
                {
                    _MeterPort = 0;
                }

                if (IsValidMeterPort(_MeterPort))
                {
                    // Values are valid
                    _Connection.MeterPort = _MeterPort;

                    OnPropertyChanged("MeterPort");    // V7.0
                }
            }
        }

        // Property FirmwarePort:
        //
        public UInt16 FirmwarePort
        {
            // Last of the three ports on the wire, followed by the four-byte DeviceID.
            get { return _Connection.FirmwarePort; }
            set
            {
                UInt16 _FirmwarePort = value;

                if (_FirmwarePort > 65535)
                {
                    _FirmwarePort = 65535;
                }

                if (_FirmwarePort < 0)
                {
                    _FirmwarePort = 0;
                }

                if (IsValidFirmwarePort(_FirmwarePort))
                {
                    // Values are valid
                    _Connection.FirmwarePort = _FirmwarePort;

                    OnPropertyChanged("FirmwarePort");    // V7.0
                }
            }
        }

        // Property DeviceID:
        //
        public UInt32 DeviceID
        {
            // Sent as four bytes between FirmwarePort and DeviceType.
            get { return _Connection.DeviceID; }
            set
            {
                UInt32 _DeviceID = value;

                if (_DeviceID > 4294967295)
                {
                    _DeviceID = 4294967295;
                }

                if (_DeviceID < 0)
                {
                    _DeviceID = 0;
                }

                if (IsValidDeviceID(_DeviceID))
                {
                    // Values are valid
                    _Connection.DeviceID = _DeviceID;

                    OnPropertyChanged("DeviceID");    // V7.0
                }
            }
        }

        // Property DeviceType:
        //
        public UInt16 DeviceType
        {
            // Final field of the encoded body, two bytes long.
            get { return _Connection.DeviceType; }
            set
            {
                UInt16 _DeviceType = value;

                if (_DeviceType > 65535)
                {
                    _DeviceType = 65535;
                }

                if (_DeviceType < 0)
                {
                    _DeviceType = 0;
                }

                if (IsValidDeviceType(_DeviceType))
                {
                    // Values are valid
                    _Connection.DeviceType = _DeviceType;

                    OnPropertyChanged("DeviceType");    // V7.0
                }
            }
        }
        
        // Property SuccessStatus MetaData:
        //
        static public bool SuccessStatus_Max { get { return true; } }
        /// <summary>
        /// Nothing in this class reads these metadata values. The setters and validators use their
        /// own literals, so a change to a bound here must be matched there by hand.
        /// </summary>
        static public bool SuccessStatus_Min { get { return false; } }
        static public bool SuccessStatus_Default { get { return false; } }
        static public bool SuccessStatus_Increment { get { return false; } }
        static public byte SuccessStatus_Precision { get { return 1; } }
        static public bool SuccessStatus_ReadOnly { get { return false; } }
        static public uint SuccessStatus_ArrayCount { get { return 0; } }
        static public string SuccessStatus_Description { get { return "SuccessStatus will state the success status for a given operation."; } }
        static public uint SuccessStatus_PropertyID { get { return 148; } }

        // Property FutureData MetaData:
        //
        static public uint FutureData_Max { get { return 20971520; } }
        /// <summary>
        /// The FutureData bounds describe the array length, 0 through 20971520, the same cap that
        /// IsValidFutureData applies.
        /// </summary>
        static public uint FutureData_Min { get { return 0; } }
        static public uint FutureData_Default { get { return 0; } }
        static public uint FutureData_Increment { get { return 1; } }
        static public byte FutureData_Precision { get { return 1; } }
        static public bool FutureData_ReadOnly { get { return false; } }
        static public uint FutureData_ArrayCount { get { return 0; } }
        static public string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        static public uint FutureData_PropertyID { get { return 203; } }

        // Property FutureDataLength MetaData:
        //
        static public uint FutureDataLength_Max { get { return 20971520; } }
        static public uint FutureDataLength_Min { get { return 0; } }
        static public uint FutureDataLength_Default { get { return 0; } }
        static public uint FutureDataLength_Increment { get { return 1; } }
        static public byte FutureDataLength_Precision { get { return 1; } }
        static public bool FutureDataLength_ReadOnly { get { return false; } }
        static public uint FutureDataLength_ArrayCount { get { return 0; } }
        static public string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        static public uint FutureDataLength_PropertyID { get { return 204; } }

        // Property UsrName MetaData:
        //
        static public uint UsrName_Max { get { return 256; } }
        /// <summary>
        /// UsrName_Min and UsrName_Max mirror the 1 and 256 character bounds of IsValidUsrName.
        /// </summary>
        static public uint UsrName_Min { get { return 1; } }
        static public uint UsrName_Default { get { return 1; } }
        static public uint UsrName_Increment { get { return 1; } }
        static public byte UsrName_Precision { get { return 1; } }
        static public bool UsrName_ReadOnly { get { return false; } }
        static public uint UsrName_ArrayCount { get { return 0; } }
        static public string UsrName_Description { get { return "UserName the name of the user desiring to establish a connection with a system."; } }
        static public uint UsrName_PropertyID { get { return 65724; } }

        // Property Password MetaData:
        //
        static public uint Password_Max { get { return 256; } }
        static public uint Password_Min { get { return 1; } }
        static public uint Password_Default { get { return 1; } }
        static public uint Password_Increment { get { return 1; } }
        static public byte Password_Precision { get { return 1; } }
        static public bool Password_ReadOnly { get { return false; } }
        static public uint Password_ArrayCount { get { return 0; } }
        static public string Password_Description { get { return "Password will contain the authenication string used to establish a connection to a system."; } }
        static public uint Password_PropertyID { get { return 65725; } }

        // Property CommandPort MetaData:
        //
        static public ushort CommandPort_Max { get { return 65535; } }
        /// <summary>
        /// The port bounds 0 and 65535 span the whole UInt16 range.
        /// </summary>
        static public ushort CommandPort_Min { get { return 0; } }
        static public ushort CommandPort_Default { get { return 0; } }
        static public ushort CommandPort_Increment { get { return 1; } }
        static public byte CommandPort_Precision { get { return 1; } }
        static public bool CommandPort_ReadOnly { get { return false; } }
        static public uint CommandPort_ArrayCount { get { return 0; } }
        static public string CommandPort_Description { get { return "CommandPort will state the port number to use to establish a TCP connection to the system in order to send/receive commands to/from a system."; } }
        static public uint CommandPort_PropertyID { get { return 65726; } }

        // Property MeterPort MetaData:
        //
        static public ushort MeterPort_Max { get { return 65535; } }
        static public ushort MeterPort_Min { get { return 0; } }
        static public ushort MeterPort_Default { get { return 0; } }
        static public ushort MeterPort_Increment { get { return 1; } }
        static public byte MeterPort_Precision { get { return 1; } }
        static public bool MeterPort_ReadOnly { get { return false; } }
        static public uint MeterPort_ArrayCount { get { return 0; } }
        static public string MeterPort_Description { get { return "MeterPort will state the UDP port number to use to receive meter data from the system."; } }
        static public uint MeterPort_PropertyID { get { return 65727; } }

        // Property FirmwarePort MetaData:
        //
        static public ushort FirmwarePort_Max { get { return 65535; } }
        static public ushort FirmwarePort_Min { get { return 0; } }
        static public ushort FirmwarePort_Default { get { return 0; } }
        static public ushort FirmwarePort_Increment { get { return 1; } }
        static public byte FirmwarePort_Precision { get { return 1; } }
        static public bool FirmwarePort_ReadOnly { get { return false; } }
        static public uint FirmwarePort_ArrayCount { get { return 0; } }
        static public string FirmwarePort_Description { get { return "FirmwarePort will set the ethernet port for sending firmware to the system."; } }
        static public uint FirmwarePort_PropertyID { get { return 65728; } }

        // Property DeviceID MetaData:
        //
        static public uint DeviceID_Max { get { return 4294967295; } }
        /// <summary>
        /// The DeviceID bounds span the whole UInt32 range; 4294967295 is UInt32.MaxValue.
        /// </summary>
        static public uint DeviceID_Min { get { return 0; } }
        static public uint DeviceID_Default { get { return 0; } }
        static public uint DeviceID_Increment { get { return 1; } }
        static public byte DeviceID_Precision { get { return 1; } }
        static public bool DeviceID_ReadOnly { get { return false; } }
        static public uint DeviceID_ArrayCount { get { return 0; } }
        static public string DeviceID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        static public uint DeviceID_PropertyID { get { return 65846; } }

        // Property DeviceType MetaData:
        //
        static public ushort DeviceType_Max { get { return 65535; } }
        static public ushort DeviceType_Min { get { return 0; } }
        static public ushort DeviceType_Default { get { return 0; } }
        static public ushort DeviceType_Increment { get { return 1; } }
        static public byte DeviceType_Precision { get { return 1; } }
        static public bool DeviceType_ReadOnly { get { return false; } }
        static public uint DeviceType_ArrayCount { get { return 0; } }
        static public string DeviceType_Description { get { return "Enumeration"; } }
        static public uint DeviceType_PropertyID { get { return 65847; } }

        /// <summary>
        /// Sets all members to the class default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // An empty FutureData passes the length check whatever FutureDataLength holds, so this
            // order also works on an object that already carries data. FutureDataLength is then
            // reset to 0 to match.
            SuccessStatus = false;
            FutureData = new byte[0];
            FutureDataLength = 0;
            _Connection.UsrName = "";
            // Raised by hand because the direct field writes skip the setters, which would
            // otherwise raise these events.
            OnPropertyChanged("UsrName");
            _Connection.Password = "";
            OnPropertyChanged("Password");
            CommandPort = 0;
            MeterPort = 0;
            FirmwarePort = 0;
            DeviceID = 0;
            DeviceType = 0;
        }

        /// <summary>
        /// Sets the values based on the passed over object.
        /// </summary>
        /// <param name="connection">CConnection&</param>
        public void SetValues(RenneMex.CConnection connection)
        {
            SuccessStatus = connection.SuccessStatus;
            // Written straight to the field, bypassing the setter, because a freshly constructed
            // object has FutureDataLength 0 and the setter would drop any non-empty source array.
            // A new array is allocated so the two objects never share a buffer. A null source
            // array throws NullReferenceException.
            _Connection.FutureData = new byte[connection.FutureData.Length];
            // FutureData here reads the array just allocated, so the source bytes land in this
            // object's own copy.
            connection.FutureData.CopyTo(FutureData, 0);
            // Copied after the array, and this length is not checked against the array here. The
            // setter clamps it to 20971520.
            FutureDataLength = connection.FutureDataLength;
            // Goes through the validating setter. An empty or over-long source name is dropped and
            // this object's current value stays, which after the copy constructor is the empty
            // default.
            UsrName = connection.UsrName;
            Password = connection.Password;
            CommandPort = connection.CommandPort;
            MeterPort = connection.MeterPort;
            FirmwarePort = connection.FirmwarePort;
            DeviceID = connection.DeviceID;
            DeviceType = connection.DeviceType;
        }

        /// <summary>
        /// Checks all members against passed over object values
        /// to see if they are equal. Returns a true if all this class' properties
        /// are equal the the passed over class' property values, or a false
        /// if they are not.
        /// </summary>
        /// <param name="other">RenneMex.CConnection&</param>
        /// <returns>bool</returns>
        public override bool Equals(object other)
        {
            // Null or any other type gives false. Strings are compared by ordinal value with ==.
            // Only FutureDataLength is compared, not the FutureData bytes, so two objects with
            // different arrays of the same stated length are equal.
            return other is CConnection &&
                   _Connection.SuccessStatus == ((CConnection)other)._Connection.SuccessStatus &&
                   _Connection.FutureDataLength == ((CConnection)other)._Connection.FutureDataLength &&
                   _Connection.UsrName == ((CConnection)other)._Connection.UsrName &&
                   _Connection.Password == ((CConnection)other)._Connection.Password &&
                   _Connection.CommandPort == ((CConnection)other)._Connection.CommandPort &&
                   _Connection.MeterPort == ((CConnection)other)._Connection.MeterPort &&
                   _Connection.FirmwarePort == ((CConnection)other)._Connection.FirmwarePort &&
                   _Connection.DeviceID == ((CConnection)other)._Connection.DeviceID &&
                   _Connection.DeviceType == ((CConnection)other)._Connection.DeviceType;
        }

        /// <summary>
        /// Returns a hash code built from the fields compared in Equals.
        /// </summary>
        /// <returns>int</returns>
        public override int GetHashCode()
        {
            // Uses exactly the fields Equals compares, so equal objects get equal codes. The
            // shifts stop matching values in different fields from cancelling each other: with
            // CommandPort and MeterPort both 80, plain XOR gives 0, while 80 ^ (80 << 8) = 80 ^
            // 20480 = 20560. Every property is mutable and the code changes with them, so an
            // instance should not be modified while it is a key in a hash-based collection.
            return _Connection.SuccessStatus.GetHashCode() ^ _Connection.FutureDataLength.GetHashCode() ^
                   (_Connection.UsrName == null ? 0 : _Connection.UsrName.GetHashCode()) ^
                   (_Connection.Password == null ? 0 : _Connection.Password.GetHashCode()) ^
                   _Connection.CommandPort.GetHashCode() ^ (_Connection.MeterPort.GetHashCode() << 8) ^
                   (_Connection.FirmwarePort.GetHashCode() << 16) ^ _Connection.DeviceID.GetHashCode() ^
                   (_Connection.DeviceType.GetHashCode() << 4);
        }

        /// <summary>
        /// Runs the property validation tests.
        /// Returns true if any one property validates as true, and
        /// false if all tests fail.  
        /// </summary>
        /// <returns>bool</returns>
        public virtual bool IsValid()
        {
            // Each validator only reads its argument and the stored FutureDataLength, so this
            // method changes no state and raises no events. The || chain stops at the first check
            // that returns true.
            return IsValidSuccessStatus(_Connection.SuccessStatus) || IsValidFutureData(_Connection.FutureData) ||
                   IsValidFutureDataLength(_Connection.FutureDataLength) || IsValidUsrName(_Connection.UsrName) ||
                   IsValidPassword(_Connection.Password) || IsValidCommandPort(_Connection.CommandPort) ||
                   IsValidMeterPort(_Connection.MeterPort) || IsValidFirmwarePort(_Connection.FirmwarePort) ||
                   IsValidDeviceID(_Connection.DeviceID) || IsValidDeviceType(_Connection.DeviceType);
        }

        /// <summary>
        /// Sets the payload with structure's data.
        /// </summary>
        /// <returns>bool</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Starts true and turns false only when the try block throws. Every exception is
            // swallowed here.
            bool _bStateOK = true;

            // Done before the try so the out parameter is assigned on every path. On failure it
            // keeps the typed header and whatever body was set before the exception.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Connection, 7);

            try
            {
                C1Packet.SPayload FDataPayload;
                // FutureData is wrapped as its own nested payload so that SetPayloadData can read
                // it back with ByteArrayToPayload, which moves the offset past it.
                C1Packet.InitPayload(out FDataPayload, (ushort)Constants.EDataType.BinaryBlob, (ushort)1);
                // The blob refers to the stored array rather than a copy; the array is only read
                // here.
                FDataPayload.Payload = _Connection.FutureData;
                C1Packet.CalculatePayloadLength(ref FDataPayload);

                // Both strings are also wrapped as nested payloads. Their header lengths drive the
                // buffer size and the offsets below.
                C1Packet.SPayload strUsrNamePayload = C1Packet.CreateStringPayload(_Connection.UsrName);
                C1Packet.SPayload strPasswordPayload = C1Packet.CreateStringPayload(_Connection.Password);

                uint i = 0;

                // Body size is 1 byte for the flag, plus the three nested payload lengths, plus 16
                // bytes of fixed fields: 4 for FutureDataLength, 2 for each port, 4 for DeviceID
                // and 2 for DeviceType. Each nested PayloadLength is taken as the full size that
                // PayloadToByteArray writes. If the bytes run past the end of the buffer, CopyTo
                // throws and the method returns false.
                uint dataSizeToCopy = (UInt32)(
                    1 +
                    FDataPayload.Header.PayloadLength +
                    sizeof(UInt32) +
                    strUsrNamePayload.Header.PayloadLength + 
                    strPasswordPayload.Header.PayloadLength + 
                    sizeof(UInt16) +  // CommandPort
                    sizeof(UInt16) +  // MeterPort
                    sizeof(UInt16) +  // FirmwarePort
                    sizeof(UInt32) +  // DeviceID
                    sizeof(UInt16)    // DeviceType
                   );

                payload.Payload = new byte[dataSizeToCopy];

                // BitConverter.GetBytes(bool) yields one byte, 1 for true and 0 for false, hence
                // the step of 1.
                BitConverter.GetBytes(_Connection.SuccessStatus).CopyTo(payload.Payload, i);
                i += 1;

                // The offset advances by the header's PayloadLength, so the next field starts
                // right after the nested blob.
                C1Packet.PayloadToByteArray(FDataPayload).CopyTo(payload.Payload, i);
                i += FDataPayload.Header.PayloadLength;

                // Multi-byte values use the byte order reported by BitConverter.IsLittleEndian, so
                // the sender and the receiver must share it.
                BitConverter.GetBytes(_Connection.FutureDataLength).CopyTo(payload.Payload, i);
                i += sizeof(UInt32);

                C1Packet.PayloadToByteArray(strUsrNamePayload).CopyTo(payload.Payload, i);
                i += strUsrNamePayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(strPasswordPayload).CopyTo(payload.Payload, i);
                i += strPasswordPayload.Header.PayloadLength;

                BitConverter.GetBytes(_Connection.CommandPort).CopyTo(payload.Payload, i);
                i += sizeof(UInt16);

                BitConverter.GetBytes(_Connection.MeterPort).CopyTo(payload.Payload, i);
                i += sizeof(UInt16);

                BitConverter.GetBytes(_Connection.FirmwarePort).CopyTo(payload.Payload, i);
                i += sizeof(UInt16);

                BitConverter.GetBytes(_Connection.DeviceID).CopyTo(payload.Payload, i);
                i += sizeof(UInt32);

                BitConverter.GetBytes(_Connection.DeviceType).CopyTo(payload.Payload, i);
                i += sizeof(UInt16);

                // Runs last, once payload.Payload holds the complete body, in the same way it is
                // done for the nested blob above.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a copy running past the buffer end, ends up here, and the
                // caller sees only false.
                _bStateOK = false;
            }

            return _bStateOK;
        }

        /// <summary>
        /// Sets the structure's data with data in payload payload.
        /// </summary>
        /// <param name="payload">C1Packet.SPayload</param>
        /// <param name="isCopy">=false</param>
        /// <param name="sendNotifications">=true</param>
        /// <returns>bool</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool _bStateOK = true;

            // Any other payload type leaves every field untouched and returns false.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Connection)
            {
                try
                {
                    // With sendNotifications false, the setters below stay quiet and a single
                    // "Connection" event is raised at the end instead of one event per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                   
                    UInt32 i = 0;

                    // Reads must follow the exact order that GetPayloadData writes. ToBoolean
                    // treats any nonzero byte as true.
                    SuccessStatus = BitConverter.ToBoolean(payload.Payload, (int)i);
                    i += 1;

                    // ByteArrayToPayload takes i by reference and moves it past the nested payload
                    // it reads.
                    C1Packet.SPayload ppineFDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The length is set to the blob's size first because the FutureData setter
                    // rejects an array longer than the stored FutureDataLength. For a 10-byte blob
                    // on an object whose length is 0, skipping this step would drop the blob
                    // silently.
                    FutureDataLength = (UInt32)ppineFDataPayload.Payload.Length;
                    FutureData = ppineFDataPayload.Payload;

                    // The explicit value from the wire then replaces that length, clamped to
                    // 20971520. FutureData is not checked against it again.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(UInt32);

                    C1Packet.SPayload pStrUserNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The setter rejects an empty decoded name, so the object keeps its previous
                    // UsrName. The same holds for Password below.
                    UsrName = System.Text.Encoding.UTF8.GetString(pStrUserNamePayload.Payload);

                    C1Packet.SPayload pStrPasswordPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    Password = System.Text.Encoding.UTF8.GetString(pStrPasswordPayload.Payload);

                    // The fixed-size fields follow the strings in the order CommandPort,
                    // MeterPort, FirmwarePort, DeviceID, DeviceType. A body too short for them
                    // makes BitConverter throw, and the catch turns that into false.
                    CommandPort = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);

                    MeterPort = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);

                    FirmwarePort = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);

                    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(UInt32);
            
                    DeviceType = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);       

                    // Notifications are switched back on before the summary event is raised;
                    // otherwise OnPropertyChanged would suppress it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Connection");
                    }
                }
                catch
                {
                    // A failed decode still turns notifications back on. Fields assigned before
                    // the failure keep their new values, because nothing is rolled back.
                    _SendNotification = true;
                    _bStateOK = false;
                }
            }
            else
            {
                _bStateOK = false;
            }

            return _bStateOK;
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
        /// Validates the FutureData and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="futuredata">byte[]</param>
        /// <returns>bool</returns>
        protected bool IsValidFutureData(byte[] futuredata) // V7.0
        {
            bool _bisValid = true;

            // Compares with the FutureDataLength stored before the new array is assigned, which is
            // why callers set the length first. Example: with a stored length of 8, an 8-byte
            // array passes and a 9-byte array fails. A null argument throws NullReferenceException
            // here.
            if (futuredata.Length > _Connection.FutureDataLength ||
                futuredata.Length > 20971520)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the FutureDataLength and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="futuredatalength">UInt32</param>
        /// <returns>bool</returns>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength) // V7.0
        {
            // Accepts 0 through 20971520 inclusive. The FutureDataLength setter clamps before
            // calling this, so an oversized input arrives as the upper bound.
            bool _bisValid = true;

            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                _bisValid = false;
            }
            else if ((futuredatalength % 1) != 0 && futuredatalength != 20971520)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the UsrName and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="usrname">string</param>
        /// <returns>bool</returns>
        protected bool IsValidUsrName(string usrname) // V7.0
        {
            bool _bisValid = true;

            // Length counts UTF-16 code units, not UTF-8 bytes. A name of 256 characters that each
            // take three bytes in UTF-8 still passes and encodes to 768 bytes.
            if (usrname == null || usrname.Length < 1 || usrname.Length > 256)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the Password and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="password">string</param>
        /// <returns>bool</returns>
        protected bool IsValidPassword(string password) // V7.0
        {
            bool _bisValid = true;

            // Same bounds and the same UTF-16 length counting as IsValidUsrName.
            if (password == null || password.Length < 1 || password.Length > 256)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the CommandPort and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="commandport">UInt16</param>
        /// <returns>bool</returns>
        protected bool IsValidCommandPort(UInt16 commandport) // V7.0
        {
            bool _bisValid = true;

            if (commandport < 0 || commandport > 65535)
            {
                _bisValid = false;
            }
            else if ((commandport % 1) != 0 && commandport != 65535)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the MeterPort and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="meterport">UInt16</param>
        /// <returns>bool</returns>
        protected bool IsValidMeterPort(UInt16 meterport) // V7.0
        {
            bool _bisValid = true;

            if (meterport < 0 || meterport > 65535)
            {
                _bisValid = false;
            }
            else if ((meterport % 1) != 0 && meterport != 65535)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the FirmwarePort and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="firmwareport">UInt16</param>
        /// <returns>bool</returns>
        protected bool IsValidFirmwarePort(UInt16 firmwareport) // V7.0
        {
            bool _bisValid = true;

            if (firmwareport < 0 || firmwareport > 65535)
            {
                _bisValid = false;
            }
            else if ((firmwareport % 1) != 0 && firmwareport != 65535)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the DeviceID and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="deviceid">UInt32</param>
        /// <returns>bool</returns>
        protected bool IsValidDeviceID(UInt32 deviceid) // V7.0
        {
            bool _bisValid = true;

            if (deviceid < 0 || deviceid > 4294967295)
            {
                _bisValid = false;
            }
            else if ((deviceid % 1) != 0 && deviceid != 4294967295)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        /// <summary>
        /// Validates the DeviceType and returns true if the value is valid, or false if it is not.
        /// </summary>
        /// <param name="devicetype">UInt16</param>
        /// <returns>bool</returns>
        protected bool IsValidDeviceType(UInt16 devicetype) // V7.0
        {
            bool _bisValid = true;

            if (devicetype < 0 || devicetype > 65535)
            {
                _bisValid = false;
            }
            else if ((devicetype % 1) != 0 && devicetype != 65535)
            {
                _bisValid = false;
            }

            return _bisValid;
        }

        // This event is required for WPF, it supports virtual methods and is overwritten by derived classes
        public virtual event PropertyChangedEventHandler PropertyChanged; // V7.0

        /// <summary>
        /// Handlers run synchronously on the thread that set the property, before the setter
        /// returns.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) // V7.0
        {
            // Both conditions must hold: a subscriber exists, and SetPayloadData has not muted
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
