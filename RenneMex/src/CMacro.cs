/*
 * Models a macro: a named object with an ID, a description, opaque future data, a location path,
 * and two child lists of commands and command strings. Each property setter validates its value
 * and raises PropertyChanged. SetPayloadData writes through those setters, but it can turn
 * notifications off with the shared _SendNotification flag and then raise a single "Macro" event
 * at the end. GetPayloadData and SetPayloadData read and write the same byte layout of nested
 * payloads and 4-byte counts, so the two must change together. SetLocationNodes builds this
 * object's location path and hands it to the children; GetLocalObject, SetLocalObject, GetValue
 * and SetValue then match paths by prefix to send reads and writes down the tree.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    public class CMacro : IRRoomRObj, INotifyPropertyChanged
    {
        #region Fields

        #region Private
        // Macro will hold the contents of the CMacro.
        private SMacro _Macro;
        /// <summary>
        /// Each count field mirrors its array's length and is the value GetPayloadData writes as
        /// the element count. The array property setters and SetPayloadData keep each pair in step,
        /// so replacing an array without updating its count would make the written count disagree
        /// with the elements that follow it.
        /// </summary>
        private CCommand[] _BinaryCommands;
        private uint _BinaryCommandsCount;
        /// <summary>
        /// Created here so that SetDefaultValues, called from the constructor, can reset it in
        /// place instead of finding a null reference.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CCommandString[] _CommandStrings;
        private uint _CommandStringsCount;

        // Notification flag to suppress notification during SetPayloadData.
        private bool _SendNotification = true;
        #endregion

        #region Public
        #endregion

        #region Static
        #endregion

        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// The struct fields are filled before SetDefaultValues runs because the validators read
        /// them. For example, IsValidFutureData compares against _Macro.FutureDataLength. Also, the
        /// Description setter rejects the empty string passed by SetDefaultValues, so the
        /// String.Empty set here is what Description keeps.
        /// </summary>
        public CMacro()
        {
            // Initialize all the values.
            _Macro.Name = String.Empty;
            _Macro.FutureDataLength = 0;
            _Macro.FutureData = new Byte[_Macro.FutureDataLength];
            _Macro.Description = String.Empty;
            _BinaryCommandsCount = 0;
            _BinaryCommands = new CCommand[_BinaryCommandsCount];
            _CommandStringsCount = 0;
            _CommandStrings = new CCommandString[_CommandStringsCount];

            // Set the default values.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a deep copy. SetValues creates new arrays and copy-constructs every command,
        /// command string and the location ID, so the two macros share no child objects afterwards.
        /// </summary>
        public CMacro(CMacro macro) : this()
        {
            // Set the values passed in.
            SetValues(macro);
        }

        ~CMacro()
        {
        }
        #endregion

        #region Properties

        #region Public
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public String Name
        {
            get
            {
                return _Macro.Name;
            }
            // Only names from 0 to 256 characters are stored; a null or longer value is ignored
            // without raising an error or a notification.
            set
            {
                // Set the value.
                String NewValue = value;

                // Check to see if this value is valid.
                if (IsValidName(NewValue) == true)
                {
                    _Macro.Name = NewValue;

                    // Notify the user.
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _Macro.ID;
            }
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
                    _Macro.ID = NewValue;

                    // Notify the user.
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of
        /// object that contains this data so there is no data loss
        /// </summary>
        public Byte[] FutureData
        {
            // Returns the stored array itself, so a caller that changes its bytes changes this
            // macro without any validation or notification.
            get
            {
                return _Macro.FutureData;
            }
            // IsValidFutureData rejects an array longer than the current FutureDataLength, so set
            // FutureDataLength first. For example, with FutureDataLength 0, assigning a 3-byte
            // array is silently dropped and the old array stays.
            set
            {
                // Set the values.
                Byte[] Backup = _Macro.FutureData;
                Byte[] NewValue = value;

                // Check to see if this value is valid.
                if (IsValidFutureData(NewValue) == true)
                {
                    _Macro.FutureData = NewValue;

                    // Notify the user.
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return _Macro.FutureDataLength;
            }
            // The value is clamped to FutureDataLength_Min..FutureDataLength_Max before
            // validation, so 30000000 becomes 20971520 and is stored rather than rejected. The
            // existing FutureData array is not checked again against the new length.
            set
            {
                // Set the value.
                uint NewValue = value;

                // Check to see if the value needs bounding before checking valid.
                if (NewValue > FutureDataLength_Max)
                {
                    // Bound the value.
                    NewValue = FutureDataLength_Max;
                }

                // Check to see if the value needs bounding before checking valid.
                if (NewValue < FutureDataLength_Min)
                {
                    // Bound the value.
                    NewValue = FutureDataLength_Min;
                }

                // Check to see if this value is valid.
                if (IsValidFutureDataLength(NewValue) == true)
                {
                    _Macro.FutureDataLength = NewValue;

                    // Notify the user.
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Macro Description
        /// </summary>
        public String Description
        {
            get
            {
                return _Macro.Description;
            }
            // Description_Min is 1, so an empty string or null is ignored here, as is anything
            // over 256 characters.
            set
            {
                // Set the value.
                String NewValue = value;

                // Check to see if this value is valid.
                if (IsValidDescription(NewValue) == true)
                {
                    _Macro.Description = NewValue;

                    // Notify the user.
                    OnPropertyChanged("Description");
                }
            }
        }

        public CCommand[] BinaryCommands
        {
            get
            {
                return _BinaryCommands;
            }
            // A null value throws on value.Length after the field has already been replaced.
            // Otherwise the count follows the new array's length.
            set
            {
                _BinaryCommands = value;
                _BinaryCommandsCount = (uint)value.Length;
            }
        }

        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        public CCommandString[] CommandStrings
        {
            get
            {
                return _CommandStrings;
            }
            // As with BinaryCommands, the count is taken from the new array, and a null value
            // throws after the field is set.
            set
            {
                _CommandStrings = value;
                _CommandStringsCount = (uint)value.Length;
            }
        }
        #endregion

        #region Static Public
        //Name Constants
        static public uint Name_Max
        {
            // Each group of static descriptors gives a property's limits and its property ID.
            // GetValue and SetValue switch on the same ID values (0, 154, 203, 204, 65813), so
            // changing a _PropertyID here means changing those cases too.
            get { return 256; }
        }

        static public uint Name_Min
        {
            get { return 0; }
        }

        static public uint Name_Default
        {
            get { return 1; }
        }

        static public uint Name_Increment
        {
            get { return 1; }
        }

        static public byte Name_Precision
        {
            get { return 1; }
        }

        static public bool Name_ReadOnly
        {
            get { return false; }
        }

        static public uint Name_ArrayCount
        {
            get { return 0; }
        }

        static public String Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }

        static public uint Name_PropertyID
        {
            get { return 0; }
        }

        // ID Constants
        static public uint ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        static public uint ID_Min
        {
            get { return UInt32.MinValue; }
        }

        static public uint ID_Default
        {
            get { return 0; }
        }

        static public uint ID_Increment
        {
            get { return 1; }
        }

        static public byte ID_Precision
        {
            get { return 1; }
        }

        static public bool ID_ReadOnly
        {
            get { return false; }
        }

        static public uint ID_ArrayCount
        {
            get { return 0; }
        }

        static public String ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        static public uint ID_PropertyID
        {
            get { return 154; }
        }

        // FutureData Constants 
        static public uint FutureData_Max
        {
            get { return 20971520; }
        }

        static public uint FutureData_Min
        {
            get { return 0; }
        }

        static public uint FutureData_Default
        {
            get { return 0; }
        }

        static public uint FutureData_Increment
        {
            get { return 1; }
        }

        static public byte FutureData_Precision
        {
            get { return 1; }
        }

        static public bool FutureData_ReadOnly
        {
            get { return false; }
        }

        static public uint FutureData_ArrayCount
        {
            get { return 0; }
        }

        static public String FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        static public uint FutureData_PropertyID
        {
            get { return 203; }
        }

        // FutureDataLength Constants
        static public uint FutureDataLength_Max
        {
            // The FutureDataLength limits reuse the FutureData limits, so any length the setter
            // accepts can describe an array that IsValidFutureData would also accept.
            get { return FutureData_Max; }
        }

        static public uint FutureDataLength_Min
        {
            get { return FutureData_Min; }
        }

        static public uint FutureDataLength_Default
        {
            get { return FutureData_Default; }
        }

        static public uint FutureDataLength_Increment
        {
            get { return 1; }
        }

        static public byte FutureDataLength_Precision
        {
            get { return 1; }
        }

        static public bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }

        static public uint FutureDataLength_ArrayCount
        {
            get { return 0; }
        }

        static public String FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        static public uint FutureDataLength_PropertyID
        {
            get { return 204; }
        }

        //	Description Constants
        static public uint Description_Max
        {
            get { return 256; }
        }

        /// <summary>
        /// Because Description_Min is 1, an empty description never passes IsValidDescription.
        /// </summary>
        static public uint Description_Min
        {
            get { return 1; }
        }

        static public uint Description_Default
        {
            get { return 1; }
        }

        static public uint Description_Increment
        {
            get { return 1; }
        }

        static public byte Description_Precision
        {
            get { return 1; }
        }

        static public bool Description_ReadOnly
        {
            get { return false; }
        }
        static public uint Description_ArrayCount
        {
            get { return 0; }
        }

        static public String Description_Description
        {
            get { return "Macro Description"; }
        }

        static public uint Description_PropertyID
        {
            get { return 65813; }
        }
        #endregion
        #endregion

        #region Methods

        #region Public
        /// <summary>
        /// Each value goes through its property setter, so validation and notifications apply.
        /// Setting the array properties also resets both counts to the new lengths. With both
        /// counts at 0 the element loops do not run; with a larger count each new child would get
        /// its index as its ID.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Populate the struct values.
            this.Name = "";
            this.ID = 0;
            this.FutureData = new Byte[0];
            this.FutureDataLength = 0;
            this.Description = "";
            _BinaryCommandsCount = 0;
            this.BinaryCommands = new CCommand[_BinaryCommandsCount];
            for (int i = 0; i < _BinaryCommands.Length; i++)
            {
                this.BinaryCommands[i] = new CCommand();
                this.BinaryCommands[i].ID = (uint)i;
            }
            // Resets the existing CLocationID object in place, so anything already holding a
            // reference to it sees the defaults.
            this.LocationID.SetDefaultValues();
            _CommandStringsCount = 0;
            this.CommandStrings = new CCommandString[_CommandStringsCount];
            for (int i = 0; i < _CommandStrings.Length; i++)
            {
                this.CommandStrings[i] = new CCommandString();
                this.CommandStrings[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// Set this object to have the same values passed in.
        /// </summary>
        /// <param name="macro"></param>
        public void SetValues(CMacro macro)
        {
            // Populate the struct values.
            this.Name = macro.Name;
            this.ID = macro.ID;
            // The field is written directly because the FutureData setter would reject a source
            // array longer than this object's current FutureDataLength. FutureDataLength is copied
            // after the bytes, so the stored length ends up equal to the source's.
            _Macro.FutureData = new Byte[macro.FutureData.Length];
            // The FutureData getter returns the array allocated just above, so the bytes are
            // copied into this object's own buffer.
            macro.FutureData.CopyTo(FutureData, 0);
            this.FutureDataLength = macro.FutureDataLength;
            this.Description = macro.Description;
            // Assigning through the property also sets _BinaryCommandsCount to the source length.
            // Each element is then replaced by a copy-constructed command.
            this.BinaryCommands = new CCommand[macro.BinaryCommands.Length];
            for (int i = 0; i < BinaryCommands.Length; i++)
            {
                BinaryCommands[i] = new CCommand(macro.BinaryCommands[i]);
            }
            this.LocationID = new CLocationID(macro.LocationID);
            this.CommandStrings = new CCommandString[macro.CommandStrings.Length];
            for (int i = 0; i < CommandStrings.Length; i++)
            {
                CommandStrings[i] = new CCommandString(macro.CommandStrings[i]);
            }
        }

        /// <summary>
        /// Check equality of this object vs another object.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(Object other)
        {
            // Compares the FutureData recorded length rather than its bytes, and compares children
            // element by element through their own Equals. A non-CMacro or null other returns
            // false before any cast.
            return (other is CMacro) &&
                (this._Macro.Name == ((CMacro)other)._Macro.Name) &&
                (this._Macro.ID == ((CMacro)other)._Macro.ID) &&
                (this._Macro.FutureDataLength == ((CMacro)other)._Macro.FutureDataLength) &&
                (this._Macro.Description == ((CMacro)other)._Macro.Description) &&
                this.BinaryCommandsEquals(((CMacro)other)._BinaryCommands) &&
                (this._LocationID.Equals(((CMacro)other)._LocationID)) &&
                this.CommandStringsEquals(((CMacro)other)._CommandStrings)
                ;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Assume the macro has a Name.
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            // When the name is empty, base.ToString() is used, which gives the type name, so list
            // displays never show a blank entry.
            String Name = this.Name;

            if (Name == String.Empty)
            {
                Name = base.ToString();
            }

            return Name;
        }
        #endregion

        #region Virtual
        public virtual bool IsValid()
        {
            // Returns true as soon as any one field check passes, not only when all of them pass.
            return IsValidName(_Macro.Name) ||
                IsValidID(_Macro.ID)||
                IsValidFutureData(_Macro.FutureData) ||
                IsValidFutureDataLength(_Macro.FutureDataLength) ||
                IsValidDescription(_Macro.Description);
        }

        /// <summary>
        /// Writes fields in this order: name payload, 4-byte ID, future-data payload, 4-byte
        /// FutureDataLength, description payload, 4-byte command count, each command payload,
        /// location payload, 4-byte command-string count, each command-string payload. Any
        /// exception makes the result false, leaving payload as InitPayload set it, possibly with a
        /// partly filled buffer.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Success = true;
            // 84 is the payload type that SetPayloadData checks for and that SetLocationNodes uses
            // as this object's node type.
            C1Packet.InitPayload(out payload, 84, 7);

            // Get the components payload data to these arrays
            try
            {
                C1Packet.SPayload PLName = C1Packet.CreateStringPayload(_Macro.Name);
                C1Packet.SPayload PLFutureData;
                C1Packet.InitPayload(out PLFutureData, 9, 1);
                PLFutureData.Payload = _Macro.FutureData;
                C1Packet.CalculatePayloadLength(ref PLFutureData);
                C1Packet.SPayload PLDescription = C1Packet.CreateStringPayload(_Macro.Description);
                // This total also gathers the command-string sizes in the loop below, so it covers
                // both child lists.
                uint PLBinaryCommandsSize = 0;
                C1Packet.SPayload[] PLBinaryComands = new C1Packet.SPayload[_BinaryCommands.Length];
                for (int i = 0; i < _BinaryCommands.Length; i++)
                {
                    _BinaryCommands[i].GetPayloadData(out PLBinaryComands[i]);
                    PLBinaryCommandsSize += PLBinaryComands[i].Header.PayloadLength;
                }
                C1Packet.SPayload PLLocationID;
                _LocationID.GetPayloadData(out PLLocationID);
                C1Packet.SPayload[] PLCommandStrings = new C1Packet.SPayload[_CommandStrings.Length];
                for (int i = 0; i < _CommandStrings.Length; i++)
                {
                    _CommandStrings[i].GetPayloadData(out PLCommandStrings[i]);
                    PLBinaryCommandsSize += PLCommandStrings[i].Header.PayloadLength;
                }

                // Allocate the max amount of space to this array.
                uint Index = 0;
                // Payload size = size of all Payloads + size of PLFutureData + size of PLBinaryCommands Array
                uint Size = PLName.Header.PayloadLength + 4 +
                        PLFutureData.Header.PayloadLength + 4 +
                        PLDescription.Header.PayloadLength + 4 +
                        PLLocationID.Header.PayloadLength + 4 +
                        PLBinaryCommandsSize;
                payload.Payload = new Byte[Size];
                C1Packet.PayloadToByteArray(PLName).CopyTo(payload.Payload, Index);
                // Index moves by each piece's header PayloadLength, so the layout holds only while
                // PayloadToByteArray produces exactly that many bytes for each piece.
                Index += PLName.Header.PayloadLength;
                BitConverter.GetBytes(_Macro.ID).CopyTo(payload.Payload, Index);
                Index += 4;
                C1Packet.PayloadToByteArray(PLFutureData).CopyTo(payload.Payload, Index);
                Index += PLFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_Macro.FutureDataLength).CopyTo(payload.Payload, Index);
                Index += 4;
                C1Packet.PayloadToByteArray(PLDescription).CopyTo(payload.Payload, Index);
                Index += PLDescription.Header.PayloadLength;
                BitConverter.GetBytes(_BinaryCommandsCount).CopyTo(payload.Payload, Index);
                Index += 4;
                for (int i = 0; i < PLBinaryComands.Length; i++)
                {
                    C1Packet.PayloadToByteArray(PLBinaryComands[i]).CopyTo(payload.Payload, Index);
                    Index += PLBinaryComands[i].Header.PayloadLength;
                }
                C1Packet.PayloadToByteArray(PLLocationID).CopyTo(payload.Payload, Index);
                Index += PLLocationID.Header.PayloadLength;
                BitConverter.GetBytes(_CommandStringsCount).CopyTo(payload.Payload, Index);
                Index += 4;
                for (int i = 0; i < PLCommandStrings.Length; i++)
                {
                    C1Packet.PayloadToByteArray(PLCommandStrings[i]).CopyTo(payload.Payload, Index);
                    Index += PLCommandStrings[i].Header.PayloadLength;
                }

                // Calculate the payload length.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Failed the copy.
                Success = false;
            }

            return Success;
        }
        /// <summary>
        /// Reads the layout GetPayloadData writes, in the same order. When isCopy is true, the
        /// name, ID and location bytes are still stepped over but not applied, which keeps this
        /// object's identity and path. A wrong payload type, or any exception, returns false.
        /// Fields already set before an exception keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Success = true;

            if (payload.Header.PayloadType == 84)
            {
                // Try to set the payload.
                try
                {
                    // When sendNotifications is false, the flag stays false for every setter call
                    // below until the end of the method or the catch block turns it back on.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint Index = 0;
                    C1Packet.SPayload PLName = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    if (!isCopy)
                    {
                        Name = System.Text.Encoding.UTF8.GetString(PLName.Payload);
                    }
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    }
                    Index += 4;
                    C1Packet.SPayload PLFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    // The length is raised to the array's size first so the FutureData setter's
                    // validation accepts the array. The next lines then replace it with the length
                    // stored in the payload, clamped by the setter.
                    FutureDataLength = (uint)PLFutureData.Payload.Length;
                    FutureData = PLFutureData.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += 4;
                    C1Packet.SPayload PLDescription = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Description = System.Text.Encoding.UTF8.GetString(PLDescription.Payload);

                    uint BinaryCommandsCount = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += 4;
                    // Each command occupies at least one byte of the remaining payload.
                    if (BinaryCommandsCount > payload.Payload.Length - Index)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    // The array is replaced directly, so no notification is raised for the list.
                    _BinaryCommandsCount = BinaryCommandsCount;
                    // The field is assigned directly, so no PropertyChanged is raised for the
                    // list. A failing child marks the result false, but decoding continues with
                    // the next one.
                    _BinaryCommands = new CCommand[_BinaryCommandsCount];
                    for (int i = 0; i < _BinaryCommandsCount; i++)
                    {
                        C1Packet.SPayload BinaryCommandPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                        BinaryCommands[i] = new CCommand();
                        if (!BinaryCommands[i].SetPayloadData(BinaryCommandPayload, isCopy, sendNotifications))
                        {
                            Success = false;
                        }
                    }
                    C1Packet.SPayload PLLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    if (!isCopy)
                    {
                        // The location is decoded in place into the existing CLocationID object,
                        // and its own success result is ignored here.
                        LocationID.SetPayloadData(PLLocationID, isCopy, sendNotifications);
                    }
                    uint CommandStringsCount = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += 4;
                    // Each command string occupies at least one byte of the remaining payload.
                    if (CommandStringsCount > payload.Payload.Length - Index)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    _CommandStringsCount = CommandStringsCount;
                    _CommandStrings = new CCommandString[_CommandStringsCount];
                    for (int i = 0; i < _CommandStringsCount; i++)
                    {
                        C1Packet.SPayload CommandStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                        CommandStrings[i] = new CCommandString();
                        if (!CommandStrings[i].SetPayloadData(CommandStringPayload, isCopy, sendNotifications))
                        {
                            Success = false;
                        }
                    }
                    // Also reached after a child failure, so listeners hear of the change even
                    // when the result is false.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Macro");
                    }
                }
                catch
                {
                    // Turns notifications back on even after a failure part-way through, so a
                    // later setter call is not silenced.
                    _SendNotification = true;
                    Success = false;
                }
            }
            else
            {
                Success = false;
            }

            return Success;
        }
        /// <summary>
        /// Appends a node carrying this macro's ID and type 84 to the parent's path and stores the
        /// result as this macro's LocationID, with TotalSize taken from the serialized length. With
        /// addNode false the existing path is kept. In both cases every child then receives this
        /// macro's full path to build its own.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode Node = new CIDNode();
                Node.ObjectID = ID;
                Node.Type = 84;
                CIDNode[] AppendedNode = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    AppendedNode[i] = nodes[i];
                }
                AppendedNode[AppendedNode.Length - 1] = Node;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)AppendedNode.Length;
                LocationID.IDNode = AppendedNode;
                C1Packet.SPayload Payload;
                LocationID.GetPayloadData(out Payload);
                LocationID.TotalSize = Payload.Header.PayloadLength;
            }
            // BinaryCommands
            foreach (CCommand Command in _BinaryCommands)
            {
                Command.SetLocationNodes(LocationID.IDNode);
            }
            // CommandStrings
            foreach (CCommandString CmdString in _CommandStrings)
            {
                CmdString.SetLocationNodes(LocationID.IDNode);
            }
        }
        /// <summary>
        /// Matches by path prefix. If this path is [A,B], a request for [A,B] returns this macro,
        /// [A,B,C] is passed to the children, and [A] or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Setup has not found an object.
            Object SearchObj = null;

            // Get the struct to look at.
            CLocationID MyID = LocationID;

            // Setup search count
            ushort SearchCount = 0;

            // Check the counts are less or equal.
            if (MyID.Count <= locationid.Count)
            {
                // Setup found all flag.
                bool FoundAll = true;

                // Loop over the contents in both Arrays.
                while (SearchCount < MyID.Count)
                {
                    // Compare nodes
                    if (MyID.IDNode[SearchCount].Equals(locationid.IDNode[SearchCount]) == false)
                    {
                        // Not Found.
                        FoundAll = false;
                        break;
                    }

                    // Next node up.
                    SearchCount += 1;
                }

                // Check for FoundAll.
                if (FoundAll == true)
                {
                    // Check if this is the object needed.
                    if (locationid.Count > MyID.Count)
                    {
                        // This is not then check all IDNodes until the object is found.
                        SearchObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // Return this over the interface.
                        SearchObj = this;
                    }
                }
            }

            return SearchObj;
        }
        /// <summary>
        /// Uses the same prefix rule as GetLocalObject. On an exact match, only a CMacro argument
        /// is accepted, and its values are deep-copied into this macro. Any other object returns
        /// false.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, object obj)
        {
            // Setup has not found an object.
            Boolean Modified = false;

            // Get the struct to look at.
            CLocationID MyID = LocationID;

            // Setup search count
            ushort SearchCount = 0;

            // Check the counts are less or equal.
            if (MyID.Count <= locationid.Count)
            {
                // Setup found all flag.
                bool FoundAll = true;

                // Loop over the contents in both Arrays.
                while (SearchCount < MyID.Count)
                {
                    // Compare nodes
                    if (MyID.IDNode[SearchCount] != locationid.IDNode[SearchCount])
                    {
                        // Not Found.
                        FoundAll = false;
                        break;
                    }

                    // Next node up.
                    SearchCount += 1;
                }

                // Check for FoundAll.
                if (FoundAll == true)
                {
                    // Check if this is the object needed.
                    if (locationid.Count > MyID.Count)
                    {
                        // This is not then check all IDNodes until the object is found.

                        Modified = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CMacro)
                    {
                        // Set the value of the variables.
                        this.SetValues((CMacro)obj);

                        // We set the data.
                        Modified = true;
                    }
                }
            }

            return Modified;
        }
        /// <summary>
        /// A CMacro match reads this macro's properties by property ID, and an unknown ID gives
        /// null. Command and command-string matches are passed the full locationid so they can
        /// resolve the property themselves.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, uint propertyid)
        {
            Object GetValue = null;
            // First get the local variable.
            Object Obj = GetLocalObject(locationid);
            // Did we find the object.
            if (Obj != null)
            {
                if (Obj is CMacro)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                GetValue = Name;
                                break;
                            }
                        case 154:
                            {
                                GetValue = ID;
                                break;
                            }
                        case 203:
                            {
                                GetValue = FutureData;
                                break;
                            }
                        case 204:
                            {
                                GetValue = FutureDataLength;
                                break;
                            }
                        case 65813:
                            {
                                GetValue = Description;
                                break;
                            }
                    }
                }
                if (Obj is CCommand)
                {
                    CCommand Command = (CCommand)Obj;
                    GetValue = Command.GetValue(locationid, propertyid);
                }
                if (Obj is CCommandString)
                {
                    CCommandString Command = (CCommandString)Obj;
                    GetValue = Command.GetValue(locationid, propertyid);
                }
            }

            return GetValue;
        }
        /// <summary>
        /// For a CMacro match the result is true whenever the path matched, even if the property ID
        /// is unknown or the setter rejects the value. Conversion or cast exceptions from Convert
        /// or the Byte[] cast are not caught and reach the caller.
        /// </summary>
        public virtual Boolean SetValue(CLocationID locationid, uint propertyid, Object value)
        {
            bool Modified = false;
            // First get the local variable.
            Object Obj = GetLocalObject(locationid);

            if (Obj != null)
            {
                if (Obj is CMacro)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                Name = Convert.ToString(value);
                                break;
                            }
                        case 154:
                            {
                                ID = Convert.ToUInt32(value);
                                break;
                            }
                        case 203:
                            {
                                FutureData = (Byte[])value;
                                break;
                            }
                        case 204:
                            {
                                FutureDataLength = Convert.ToUInt32(value);
                                break;
                            }
                        case 65813:
                            {
                                Description = Convert.ToString(value);
                                break;
                            }
                    }
                    Modified = true;
                }
                else
                {
                    if (Obj is CCommand)
                    {
                        CCommand Command = (CCommand)Obj;
                        Modified = Command.SetValue(locationid, propertyid, value);
                    }
                    if (Obj is CCommandString)
                    {
                        CCommandString Command = (CCommandString)Obj;
                        Modified = Command.SetValue(locationid, propertyid, value);
                    }
                }
            }

            return Modified;
        }
        #endregion

        #region Validation Methods
        /// <summary>
        /// Rejects null and lengths outside Name_Min..Name_Max (0 to 256). This is why an empty
        /// name is accepted.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool Success = true;

            if (name == null ||
                name.Length < Convert.ToInt64(Name_Min) ||
                name.Length > Convert.ToInt64(Name_Max))
            {
                Success = false;
            }

            return Success;
        }

        /// <summary>
        /// With a uint argument and ID_Increment 1, the range check and the remainder check both
        /// pass, so every id is accepted.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool Success = true;
            if (id < UInt32.MinValue ||
                id > UInt32.MaxValue)
            {
                Success = false;
            }
            else if ((id % ID_Increment) != 0 &&
                id != UInt32.MaxValue)
            {
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// Checks against the length currently stored, not the one the caller may be about to set.
        /// A null array throws instead of returning false.
        /// </summary>
        protected bool IsValidFutureData(Byte[] futuredata)
        {
            bool Success = true;

            if (futuredata.Length > _Macro.FutureDataLength ||
                futuredata.Length > Convert.ToInt64(FutureData_Max))
            {
                Success = false;
            }

            return Success;
        }

        /// <summary>
        /// A value passes when it lies within the FutureDataLength limits and is a multiple of the
        /// increment. The maximum is allowed even when it is not a multiple.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool Success = true;
            if (futuredatalength < FutureDataLength_Min ||
                futuredatalength > FutureDataLength_Max)
            {
                Success = false;
            }
            else if ((futuredatalength % FutureDataLength_Increment) != 0 &&
                futuredatalength != FutureDataLength_Max)
            {
                Success = false;
            }
            return Success;
        }

        protected bool IsValidDescription(String description)
        {
            bool Success = true;

            if (description == null ||
                description.Length < Convert.ToInt64(Description_Min) ||
                description.Length > Convert.ToInt64(Description_Max))
            {
                Success = false;
            }

            return Success;
        }
        #endregion
        /// <summary>
        /// Rebuilds the array at the current count with fresh default commands, replacing any
        /// existing elements.
        /// </summary>
        private void SetBinaryCommandsArray()
        {
            _BinaryCommands = new CCommand[_BinaryCommandsCount];
            for (int i = 0; i < _BinaryCommandsCount; i++)
            {
                _BinaryCommands[i] = new CCommand();
            }
        }

        /// <summary>
        /// Same as SetBinaryCommandsArray, but for command strings at _CommandStringsCount.
        /// </summary>
        private void SetCommandStringsArray()
        {
            _CommandStrings = new CCommandString[_CommandStringsCount];
            for (int i = 0; i < _CommandStringsCount; i++)
            {
                _CommandStrings[i] = new CCommandString();
            }
        }

        /// <summary>
        /// Returns false on a length mismatch. Otherwise it compares element by element and stops
        /// at the first difference, so two empty arrays count as equal. A null other throws.
        /// </summary>
        public bool BinaryCommandsEquals(CCommand[] other)
        {
            bool isEqual = true;
            if (_BinaryCommands.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                isEqual = this._BinaryCommands[i].Equals(other[i]);
                if (!isEqual)
                {
                    break;
                }
            }
            return isEqual;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        /// <summary>
        /// Uses the same rule as BinaryCommandsEquals: lengths must match, then every element must
        /// be equal, and empty arrays count as equal.
        /// </summary>
        public bool CommandStringsEquals(CCommandString[] other)
        {
            bool isEqual = true;
            if (_CommandStrings.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                isEqual = this._CommandStrings[i].Equals(other[i]);
                if (!isEqual)
                {
                    break;
                }
            }
            return isEqual;
        }


        /// <summary>
        /// Searches the commands first, then the command strings, and returns the first non-null
        /// hit. If a command and a command string both match, the command wins.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            Object SearchObject = null;

            if(SearchObject == null)
            {
                for (int i = 0; i < _BinaryCommands.Length; i++)
                {
                    SearchObject = _BinaryCommands[i].GetLocalObject(locationid);
                    if (SearchObject != null)
                    {
                        break;
                    }
                }
            }
            if(SearchObject == null)
            {
                for (int i = 0; i < _CommandStrings.Length; i++)
                {
                    SearchObject = _CommandStrings[i].GetLocalObject(locationid);
                    if (SearchObject != null)
                    {
                        break;
                    }
                }
            }
            return SearchObject;
        }
        /// <summary>
        /// Offers the object to each command, then each command string, and stops at the first
        /// child that reports a change.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool Modified = false;

            if (Modified == false)
            {
                for (int i = 0; i < _BinaryCommands.Length; i++)
                {
                    Modified = _BinaryCommands[i].SetLocalObject(locationid, obj);
                    if (Modified)
                    {
                        break;
                    }
                }
            }
            if (Modified == false)
            {
                for (int i = 0; i < _CommandStrings.Length; i++)
                {
                    Modified = _CommandStrings[i].SetLocalObject(locationid, obj);
                    if (Modified)
                    {
                        break;
                    }
                }
            }
            return Modified;
        }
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
            // Nothing is raised while _SendNotification is false, which is how SetPayloadData
            // turns many setter calls into one event.
            if (PropertyChanged != null &&
                _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Structures
        /// <summary>
        /// Holds the scalar and validated fields. The child arrays and the location live in
        /// separate fields. Because _Macro is a field, not a property, each _Macro.X assignment
        /// changes the stored struct directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SMacro
        {
            /// <summary>
            /// Name is the user defined name that will be given to an object.
            /// </summary>
            public String Name;
            /// <summary>
            /// ID is a value that will uniquely identify an object.
            /// </summary>
            public uint ID;
            /// <summary>
            /// FutureData will hold envelopes of a version newer than the current version of
            /// object that contains this data so there is no data loss
            /// </summary>
            public Byte[] FutureData;
            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// </summary>
            public uint FutureDataLength;
            /// <summary>
            /// Macro Description
            /// </summary>
            public String Description;

        }
        #endregion
    }
}
