/*
 * Holds one feedback-control command and converts it to and from a packet whose payload type is
 * 43. The command is made of scalar fields, two strings, a location ID and a variable-length array
 * of feedback notches. Property setters run each value through a matching validator, store it only
 * if it passes, and then raise PropertyChanged. GetPacketData writes the fields in a fixed order,
 * nesting the strings, the location and each notch as self-sized sub-payloads, and SetPacketData
 * reads them back in that same order. The notch count is written just before the notches so a
 * reader knows how many sub-payloads follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Scalar and string values live in one private struct, while the location and notches are
    /// separate objects; Equals and GetPacketData read the struct fields directly, whereas
    /// SetPacketData, SetValues and SetDefaultValues write through the properties, so those writes
    /// are validated and announced.
    /// </summary>
    public class CFeedbackControl : IRCommand, System.ComponentModel.INotifyPropertyChanged
    {
        // PUBLIC APIs
        #region Constructors
        public CFeedbackControl()
        {
            // Set default values
            _FeedbackControl.Message = string.Empty;
            // The struct starts with null strings, so both are set to empty here and Message and
            // GroupName read back as empty rather than null from the start.
            _FeedbackControl.GroupName = string.Empty;

            _FeedbackNotchCount = 0;
            // A zero-length array rather than null, so the Length-based loops in GetPacketData,
            // Equals and FeedbackNotchEquals work on a freshly built object.
            _FeedbackNotch = new CFeedbackNotch[_FeedbackNotchCount];

            // Runs through the property setters; because it is virtual, an override in a derived
            // class runs here, before that class's own constructor body.
            SetDefaultValues();
        } // CFeedbackControl()

        /// <summary>
        /// Chains to the default constructor first so every field holds a default before the copy;
        /// a null argument makes SetValues throw NullReferenceException.
        /// </summary>
        public CFeedbackControl(CFeedbackControl feedbackcontrol)
            : this()
        {
            // Copy all values from the given feedback control
            SetValues(feedbackcontrol);
        } // CFeedbackControl(CFeedbackControl feedbackcontrol)

        ~CFeedbackControl() { } // ~CFeedbackControl()
        #endregion //Constructors

        #region Accessors/Mutators
        // Success status
        public bool SuccessStatus
        {
            get { return _FeedbackControl.SuccessStatus; }
            set
            {
                bool newValue = value;
                if (IsValidSuccessStatus(newValue))
                {
                    _FeedbackControl.SuccessStatus = newValue;
                    // Raised on every accepted assignment, even when the value is unchanged, and
                    // any bool is accepted.
                    OnPropertyChanged("SuccessStatus");
                } // if (IsValidSuccessStatus(newValue))
            }
        } // SuccessStatus

        // ID
        public uint ID
        {
            get { return _FeedbackControl.ID; }
            set
            {
                uint newValue = value;
                // Keep within bounds
                if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                if (newValue < 0u) { newValue = 0u; }

                // IsValidID accepts every uint, so this branch always stores the value and
                // notifies.
                if (IsValidID(newValue))
                {
                    _FeedbackControl.ID = newValue;
                    OnPropertyChanged("ID");
                } // if (IsValidID(newValue))
            }
        } // ID

        // Query
        public bool Query
        {
            get { return _FeedbackControl.Query; }
            set
            {
                bool newValue = value;
                if (IsValidQuery(newValue))
                {
                    _FeedbackControl.Query = newValue;
                    OnPropertyChanged("Query");
                } // if (IsValidQuery(newValue))
            }
        } // Query

        // Message
        public string Message
        {
            get { return _FeedbackControl.Message; }
            set
            {
                string newValue = value;
                // A null or over-256-character message fails the check and is dropped without
                // error or notification; for example, assigning a 300-character string keeps the
                // previous text.
                if (IsValidMessage(newValue))
                {
                    _FeedbackControl.Message = newValue;
                    OnPropertyChanged("Message");
                } //if (IsValidMessage(newValue))
            }
        } // Message

        // Feedback command
        public byte FeedbackCommand
        {
            get { return _FeedbackControl.FeedbackCommand; }
            set
            {
                byte newValue = value;

                // Keep within bounds
                if (newValue > 255) { newValue = 255; }
                // A value of 0 is lifted to 1 here, so FeedbackCommand = 0 stores 1 and the
                // validator below then passes; values 1 to 255 pass unchanged.
                if (newValue < 1) { newValue = 1; }

                if (IsValidFeedbackCommand(newValue))
                {
                    _FeedbackControl.FeedbackCommand = newValue;
                    OnPropertyChanged("FeedbackCommand");
                } //if (IsValidFeedbackCommand(newValue))
            }
        } // FeedbackCommand

        // Group Name
        public string GroupName
        {
            get { return _FeedbackControl.GroupName; }
            set
            {
                string newValue = value;
                // Same rule as Message: null or longer than 256 characters is ignored silently and
                // the old name stays.
                if (IsValidGroupName(newValue))
                {
                    _FeedbackControl.GroupName = newValue;
                    OnPropertyChanged("GroupName");
                } //if (IsValidGroupName(newValue))
            }
        } // GroupName

        // Group ID
        public uint GroupID
        {
            get { return _FeedbackControl.GroupID; }
            set
            {
                uint newValue = value;
                // Keep within bounds
                if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                if (newValue < 0u) { newValue = 0u; }

                if (IsValidGroupID(newValue))
                {
                    _FeedbackControl.GroupID = newValue;
                    OnPropertyChanged("GroupID");
                } // if (IsValidGroupID(newValue))
            }
        } // GroupID

        // Group Type
        public uint GroupType
        {
            get { return _FeedbackControl.GroupType; }
            set
            {
                uint newValue = value;
                // Keep within bounds
                if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                if (newValue < 0u) { newValue = 0u; }

                if (IsValidGroupType(newValue))
                {
                    _FeedbackControl.GroupType = newValue;
                    OnPropertyChanged("GroupType");
                } // if (IsValidGroupType(newValue))
            }
        } // GroupType

        // Location ID
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set
            {
                // No validation or change notification, unlike the other setters.
                _LocationID = value;
            }
        } // LocationID

        // Feedback Notch
        public CFeedbackNotch[] FeedbackNotch
        {
            get { return _FeedbackNotch; }
            set
            {
                _FeedbackNotch = value;
                // Keeps _FeedbackNotchCount equal to the array length, which GetPacketData writes
                // as the notch count; the array is stored as given, so the caller and this object
                // share it, and a null value throws NullReferenceException here.
                _FeedbackNotchCount = (uint)value.Length;
            }
        } // FeedbackNotch

        #endregion //Accessors/Mutators

        #region Utilities
        // Set default values
        public virtual void SetDefaultValues()
        {
            // Every assignment goes through a setter, so subscribers already attached receive a
            // PropertyChanged event for each field.
            SuccessStatus = false;
            ID = 0u;
            Query = false;
            Message = "";
            FeedbackCommand = 1;
            GroupName = "";
            GroupID = 0u;
            GroupType = 0u;

            // Resets the existing location object in place; this relies on _LocationID having been
            // created by its field initializer.
            LocationID.SetDefaultValues();

            _FeedbackNotchCount = 0;
            // Assigning through the property also resets the stored count to 0; with an empty
            // array the fill loop below creates no entries.
            FeedbackNotch = new CFeedbackNotch[_FeedbackNotchCount];
            for (int i = 0; i < _FeedbackNotch.Length; ++i)
            {
                FeedbackNotch[i] = new CFeedbackNotch();
            } // for (int i = 0; i < FeedbackNotch.Length; ++i)
        } // SetDefaultValues()

        // Set values from a given CFeedbackControl
        public void SetValues(CFeedbackControl feedbackcontrol)
        {
            // Values pass through this object's setters, so each one is validated again and
            // announced.
            SuccessStatus = feedbackcontrol.SuccessStatus;
            ID = feedbackcontrol.ID;
            Query = feedbackcontrol.Query;
            Message = feedbackcontrol.Message;
            FeedbackCommand = feedbackcontrol.FeedbackCommand;
            GroupName = feedbackcontrol.GroupName;
            GroupID = feedbackcontrol.GroupID;
            GroupType = feedbackcontrol.GroupType;
            // Builds new location and notch objects through their copy constructors instead of
            // keeping references to the source's objects.
            LocationID = new CLocationID(feedbackcontrol.LocationID);
            // The setter sets the count to the source's notch count before the loop fills each
            // slot.
            FeedbackNotch = new CFeedbackNotch[feedbackcontrol.FeedbackNotch.Length];
            for (int i = 0; i < FeedbackNotch.Length; ++i)
            {
                FeedbackNotch[i] = new CFeedbackNotch(feedbackcontrol.FeedbackNotch[i]);
            } // for (int i = 0; i < FeedbackNotch.Length; ++i)
        } // SetValues(CFeedbackControl feedbackcontrol)

        // Checks equality between two declared variables
        public override bool Equals(object other)
        {
            // Compares the struct fields directly, strings by value with ==, then the location by
            // its Equals and the notches element by element; a non-CFeedbackControl argument,
            // including null, gives false before any cast.
            return (other is CFeedbackControl) &&
                (this._FeedbackControl.SuccessStatus == ((CFeedbackControl)other)._FeedbackControl.SuccessStatus) &&
                (this._FeedbackControl.ID == ((CFeedbackControl)other)._FeedbackControl.ID) &&
                (this._FeedbackControl.Query == ((CFeedbackControl)other)._FeedbackControl.Query) &&
                (this._FeedbackControl.Message == ((CFeedbackControl)other)._FeedbackControl.Message) &&
                (this._FeedbackControl.FeedbackCommand == ((CFeedbackControl)other)._FeedbackControl.FeedbackCommand) &&
                (this._FeedbackControl.GroupName == ((CFeedbackControl)other)._FeedbackControl.GroupName) &&
                (this._FeedbackControl.GroupID == ((CFeedbackControl)other)._FeedbackControl.GroupID) &&
                (this._FeedbackControl.GroupType == ((CFeedbackControl)other)._FeedbackControl.GroupType) &&
                (this._LocationID.Equals(((CFeedbackControl)other)._LocationID)) &&
                (this.FeedbackNotchEquals(((CFeedbackControl)other)._FeedbackNotch));
        } // Equals(object other)

        // Override Object's built-in GetHashCode()
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } // GetHashCode()
        #endregion //Utilities
        // PUBLIC APIs

        // INTERFACE IRCommand APIs
        #region Utilities
        public virtual bool IsValid()
        {
            // Check if any one value is valid
            return (IsValidSuccessStatus(_FeedbackControl.SuccessStatus) ||
                (IsValidID(_FeedbackControl.ID)) ||
                (IsValidQuery(_FeedbackControl.Query)) ||
                (IsValidMessage(_FeedbackControl.Message)) ||
                (IsValidFeedbackCommand(_FeedbackControl.FeedbackCommand)) ||
                (IsValidGroupName(_FeedbackControl.GroupName)) ||
                (IsValidGroupID(_FeedbackControl.GroupID)) ||
                (IsValidGroupType(_FeedbackControl.GroupType)));
        } // IsValid()

        public virtual C1Packet.SPacket GetPacketData()
        {
            // Instance of the packet to be populated and returned
            C1Packet.SPacket packet = new C1Packet.SPacket();
            // The 43 passed here matches the payload type SetPacketData requires before it will
            // parse.
            C1Packet.InitPacket(out packet, 43, 7);

            // Create payloads of non-primitive data types
            C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_FeedbackControl.Message, 0);
            C1Packet.SPayload groupNamePayload = C1Packet.CreateStringPayload(_FeedbackControl.GroupName, 0);
            C1Packet.SPayload locationIDPayload;
            // The location fills its own sub-payload through the out parameter; its header length
            // is used below both for sizing the buffer and for advancing the write index.
            _LocationID.GetPayloadData(out locationIDPayload);

            // Dynamically set feedback notch size
            uint feedbacknotchsize = 0;
            // One sub-payload per notch is built first so their lengths can be summed before the
            // buffer is allocated.
            C1Packet.SPayload[] feedbackNotchPayload = new C1Packet.SPayload[_FeedbackNotch.Length];
            for (int i = 0; i < _FeedbackNotch.Length; ++i)
            {
                _FeedbackNotch[i].GetPayloadData(out feedbackNotchPayload[i]);
                feedbacknotchsize += feedbackNotchPayload[i].Header.PayloadLength;
            } // for (int i = 0; i < _FeedbackNotch.Length; ++i)

            // Calculate the size of the whole payload
            uint index = 0;
            // Layout: 1 byte success, 4 ID, 1 query, message sub-payload, 1 command byte, group
            // name sub-payload, 4 group ID, 4 group type, location sub-payload, 4 notch count,
            // then the notches. For example, with no notches and sub-payload lengths of 10, 8 and
            // 12 for message, group name and location, the size is 1+4+1+10+1+8+4+4+12+4 = 49
            // bytes.
            uint payloadSize = 1 + 
                (sizeof(uint)) + 
                1 + 
                (messagePayload.Header.PayloadLength) + 
                (sizeof(byte)) + 
                (groupNamePayload.Header.PayloadLength) + 
                (sizeof(uint)) + 
                (sizeof(uint)) +
                (locationIDPayload.Header.PayloadLength) +
                (sizeof(uint)) +
                feedbacknotchsize;
            // The buffer is sized exactly, so each copy below must advance index by the same
            // amount the size sum used for that field.
            packet.Payload.Payload = new byte[payloadSize];

            // Byte copy all values
            BitConverter.GetBytes(_FeedbackControl.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            // BitConverter.GetBytes(bool) yields a single byte, while the uint fields yield four
            // bytes in the machine's byte order, which SetPacketData reads back with BitConverter
            // in the same order.
            index += 1;
            BitConverter.GetBytes(_FeedbackControl.ID).CopyTo(packet.Payload.Payload, index);
            index += (sizeof(uint));
            BitConverter.GetBytes(_FeedbackControl.Query).CopyTo(packet.Payload.Payload, index);
            index += 1;
            // Copy message payload
            C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, index);
            index += (messagePayload.Header.PayloadLength);
            // The command is one byte written directly, and index++ moves past it.
            packet.Payload.Payload[index++] = _FeedbackControl.FeedbackCommand;
            // Copy group name payload
            C1Packet.PayloadToByteArray(groupNamePayload).CopyTo(packet.Payload.Payload, index);
            index += groupNamePayload.Header.PayloadLength;
            BitConverter.GetBytes(_FeedbackControl.GroupID).CopyTo(packet.Payload.Payload, index);
            index += sizeof(uint);
            BitConverter.GetBytes(_FeedbackControl.GroupType).CopyTo(packet.Payload.Payload, index);
            index += sizeof(uint);
            // Copy locationID payload
            C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(packet.Payload.Payload, index);
            index += locationIDPayload.Header.PayloadLength;
            // Copy feedback notch payload
            BitConverter.GetBytes(_FeedbackNotchCount).CopyTo(packet.Payload.Payload, index);
            index += sizeof(uint);
            for (int i = 0; i < feedbackNotchPayload.Length; ++i)
            {
                C1Packet.PayloadToByteArray(feedbackNotchPayload[i]).CopyTo(packet.Payload.Payload, index);
                index += feedbackNotchPayload[i].Header.PayloadLength;
            } // for (int i = 0; i < feedbackNotchPayload.Length; ++i)
            
            // Calculate the packet length
            C1Packet.CalculatePacketLength(ref packet);

            return (packet);
        } // GetPacketData()

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // function return status
            bool success = true;

            // Any other payload type returns false without touching any field.
            if (packet.Payload.Header.PayloadType == 43)
            {
                // Any exception while reading, such as BitConverter running past the end of a
                // short buffer, is caught and reported as false; fields read before that point
                // have already been stored through the setters and stay changed.
                try
                {
                    // Index for indexing bytes
                    uint index = 0;

                    // Fields are read in exactly the order GetPacketData writes them, with index
                    // tracking the read position.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += sizeof(uint);
                    Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    
                    // Extracting strings
                    // Get payload
                    C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Extract string
                    Message = Encoding.UTF8.GetString(messagePayload.Payload);
                    
                    // A 0 byte is stored as 1 by the FeedbackCommand setter.
                    FeedbackCommand = packet.Payload.Payload[index++];

                    // Get payload
                    C1Packet.SPayload groupNamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Extract string
                    GroupName = Encoding.UTF8.GetString(groupNamePayload.Payload);

                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += sizeof(uint);
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += sizeof(uint);

                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The existing location object parses its own sub-payload in place.
                    LocationID.SetPayloadData(locationIDPayload, false, true);

                    // Read as a uint; the check below bounds it before it sizes any array.
                    uint feedbackNotchCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += sizeof(uint);
                    // Each feedback notch occupies at least one byte of the remaining payload
                    if (feedbackNotchCount > ((uint)packet.Payload.Payload.Length - index))
                    {
                        // Reached when the count exceeds the bytes left, which stops a corrupt
                        // count from sizing a huge array and keeps the current notches; for
                        // example, with a 60-byte payload and index at 56, a count of 5 fails and
                        // a count of 4 proceeds.
                        success = false;
                    } // if (feedbackNotchCount > remaining bytes)
                    else
                    {
                        _FeedbackNotchCount = feedbackNotchCount;
                        // The array is replaced before any notch is parsed; if an exception stops
                        // the loop, slots not yet reached stay null.
                        _FeedbackNotch = new CFeedbackNotch[_FeedbackNotchCount];
                        for (int i = 0; i < _FeedbackNotchCount; ++i)
                        {
                            // Get payload
                            C1Packet.SPayload feedbackNotchPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                            // Extract feedback notch
                            FeedbackNotch[i] = new CFeedbackNotch();
                            // A failing notch marks the result false, but the loop goes on to
                            // parse the rest.
                            if (!FeedbackNotch[i].SetPayloadData(feedbackNotchPayload, false, true)) { success = false; }
                        } // for (int i = 0; i < _FeedbackNotchCount; ++i)
                    } // else
                } // try
                catch { success = false; }
            } // if (packet.Payload.Header.PayloadType == 43)
            else { success = false; }

            // True only if the type matched, nothing threw, the count passed its bound and every
            // notch parsed.
            return (success);
        } // SetPacketData(C1Packet.SPacket packet)
        #endregion //Utilities
        // INTERFACE IRCommand APIs

        // STRUCTURES
        #region Structures
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SFeedbackControl
        {
            /// <summary>
            /// Backing store for the scalar and string properties; the packet bytes are built field
            /// by field in GetPacketData, not from this struct's memory layout.
            /// </summary>
            public bool SuccessStatus;              // Success notification
            public uint ID;                         // Message ID
            public bool Query;                      // Flag indicating query
            public string Message;                  // Echo message
            public byte FeedbackCommand;            // Mute or Gain
            public string GroupName;                // Group name
            public uint GroupID;                    // Group ID
            public uint GroupType;                  // Group type
        } // SFeedbackControl
        #endregion //Structures
        // STRUCTURES

        // PRIVATE MEMBERS
        #region Fields
        private SFeedbackControl _FeedbackControl;                      // Feedback control attribute
        /// <summary>
        /// Created by the field initializer, which runs before any constructor body, so
        /// SetDefaultValues can reset it without a null check.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();            // Location ID attribute
        private CFeedbackNotch[] _FeedbackNotch;                        // Array of feedback notches
        /// <summary>
        /// Must match _FeedbackNotch.Length, since GetPacketData writes it as the notch count.
        /// </summary>
        private uint _FeedbackNotchCount;                               // Size of the _FeedbackNotch array
        /// <summary>
        /// Read by OnPropertyChanged; while it is false, setters still store values but raise no
        /// event.
        /// </summary>
        private bool _SendNotification = true;                          // Flag enabling property change notifications
        #endregion //Fields
        // PRIVATE MEMBERS

        // PRIVATE APIs
        #region Utilities
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Any bool is accepted.
            bool valid = true;
            // No restrictions
            return (valid);
        } // IsValidSuccessStatus(bool successstatus)

        protected bool IsValidID(uint id)
        {
            // For a uint argument neither the range test nor the step test can be true, so every
            // ID is valid.
            bool valid = true;

            // Check range
            if ((id < 0u) ||
                (id > uint.MaxValue))
            {
                valid = false;
            } // if ((id < 0u) || (id > uint.MaxValue))
            // Check step size
            else if ((id % 1u) != 0 &&
                     (id != uint.MaxValue))
            {
                valid = false;
            } // else if (((id % 1u) != 0)

            return (valid);
        } // IsValidID(uint id)

        protected bool IsValidQuery(bool query)
        {
            bool valid = true;
            // No restrictions
            return (valid);
        } // IsValidQuery(bool query)

        protected bool IsValidMessage(string message)
        {
            // Rejects null and strings over 256 characters, while the empty string is accepted;
            // Length counts UTF-16 code units, not UTF-8 bytes.
            bool valid = true;
            // Check range
            if ((message == null) ||
                (message.Length < 0) ||
                (message.Length > 256))
            {
                valid = false;
            } // if ((message == null)
            return (valid);
        } //IsValidMessage(string message)

        protected bool IsValidFeedbackCommand(byte feedbackcommand)
        {
            // Accepts 1 through 255, so 0 is the only byte rejected, though the setter raises 0 to
            // 1 before calling this.
            bool valid = true;
            // Check range
            if (feedbackcommand < 1 || 
                feedbackcommand > 255)
            {
                valid = false;
            } // if ((feedbackcommand < 1) || (feedbackcommand > 255))
            // Check step size
            else if (((feedbackcommand - 1) % 1) != 0 &&
                    (feedbackcommand != 255))
            {
                valid = false;
            } // else if ((((feedbackcommand - 1) % 1) != 0)
            return (valid);
        } // IsValidFeedbackCommand(byte feedbackcommand)

        protected bool IsValidGroupName(string groupname)
        {
            // Same limits as IsValidMessage: not null and at most 256 characters.
            bool valid = true;
            // Check range
            if ((groupname == null) ||
                (groupname.Length < 0) ||
                (groupname.Length > 256))
            {
                valid = false;
            } // if ((groupname == null)
            return (valid);
        } //IsValidGroupName(string groupname)

        protected bool IsValidGroupID(uint groupid)
        {
            // Same tests as IsValidID, so every group ID is accepted.
            bool valid = true;

            // Check range
            if ((groupid < 0u) ||
                (groupid > uint.MaxValue))
            {
                valid = false;
            } // if ((groupid < 0u) || (groupid > uint.MaxValue))
            // Check step size
            else if ((groupid % 1u) != 0 &&
                     (groupid != uint.MaxValue))
            {
                valid = false;
            } // else if (((groupid % 1u) != 0)

            return (valid);
        } // IsValidGroupID(uint groupid)

        protected bool IsValidGroupType(uint grouptype)
        {
            // Same tests as IsValidID, so every group type is accepted.
            bool valid = true;

            // Check range
            if ((grouptype < 0u) ||
                (grouptype > uint.MaxValue))
            {
                valid = false;
            }
            else if ((grouptype % 1u) != 0 &&
                     (grouptype != uint.MaxValue))
            {
                valid = false;
            }

            return (valid);
        } // IsValidGroupType(uint grouptype)

        // ********************** ARRAY OF STRUCTURES PREPARATION **********************
        #region
        private void SetFeedbackNotchArray()
        {
            // Sizes the array from _FeedbackNotchCount, so that count must be set first; each slot
            // gets a fresh default notch rather than staying null.
            _FeedbackNotch = new CFeedbackNotch[_FeedbackNotchCount];
            for (int i = 0; i < _FeedbackNotchCount; ++i)
            {
                _FeedbackNotch[i] = new CFeedbackNotch();
            } // for (int i = 0; i < _FeedbackNotchCount; ++i)
        } // SetFeedbackNotchArray()


        // Location ID
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the stored location.
            return (_LocationID.Equals(other));
        } // LocationIDEquals(CLocationID other)

        public bool FeedbackNotchEquals(CFeedbackNotch[] other)
        {
            bool valid = true;
            // Arrays of different lengths are unequal at once, and a null argument throws
            // NullReferenceException here.
            if (_FeedbackNotch.Length != other.Length)
            {
                return false;
            } // if (_FeedbackNotch.Length != other.Length)

            // Stops at the first unequal pair; two empty arrays leave valid at its initial true.
            for (int i = 0; i < other.Length; ++i)
            {
                valid = _FeedbackNotch[i].Equals(other[i]);
                if (!valid)
                {
                    break;
                } // if (!valid)
            } // for (int i = 0; i < other.Length; ++i)
            return (valid);
        } // FeedbackNotchEquals(CFeedbackNotch[] other)
        #endregion
        // ********************** ARRAY OF STRUCTURES PREPARATION **********************
        #endregion //Utilities
        // PRIVATE APIs

        // EVENTS
        #region Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // An event fires only when at least one handler is attached and notifications are
            // enabled.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            } // if ((PropertyChanged != null) && (_SendNotification))
        } // OnPropertyChanged(string name)
        #endregion //Events
        // EVENTS
    } // public class CFeedbackControl
} // namespace RenneMex
