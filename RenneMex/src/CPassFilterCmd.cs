/*
 * Defines two command objects, CPassFilterCmd and CPeqFilterCmd, that hold a set of filter values
 * together with message, group and location data, and convert them to and from a C1Packet payload.
 * Each class keeps its values in a private struct and exposes them through properties whose
 * setters clamp some inputs to a fixed range, run a matching IsValid check, and only then store
 * the value and raise PropertyChanged. A rejected value leaves the old one in place and raises no
 * event. GetPacketData writes the fields at fixed offsets, followed by nested payloads for the two
 * strings and the LocationID, and SetPacketData reads them back in the same order through the
 * property setters, so those two methods must change together. The classes differ in payload type
 * (27 versus 29) and in CPeqFilterCmd's FilterGain and Bandwidth fields, which replace Type and
 * move every later offset.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex {
    /// <summary>
    /// State lives in _PassFilterCmd and is changed only through validating properties; the
    /// constructors, SetDefaultValues, SetValues and SetPacketData all assign through those
    /// properties, so every entry point gets the same clamping and checks.
    /// </summary>
    public class CPassFilterCmd : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged {
        /// <summary>
        /// Sequential layout with Pack = 1 matters only if the struct is marshalled; GetPacketData
        /// never marshals it and writes each field by hand, so the wire order comes from that
        /// method and not from this declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SPassFilterCmd {
            /// <summary>
            /// Kept as decimal but sent as a 4-byte float inside a 16-byte slot, so digits beyond a
            /// float's roughly seven significant digits do not survive a round trip through the
            /// packet.
            /// </summary>
            public decimal Frequency;
            public ushort Type;
            public bool SuccessStatus;
            public uint ID;
            public byte Enable;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
        }

        /// <summary>
        /// Property getters and Equals read this struct directly, while setters write a field only
        /// after its check passes.
        /// </summary>
        private SPassFilterCmd _PassFilterCmd;
        /// <summary>
        /// Field initializers run before the constructor body, so SetDefaultValues can already call
        /// LocationID.SetDefaultValues on a live object.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Tested together with the subscriber check in OnPropertyChanged; it starts true.
        /// </summary>
        private bool _SendNotification = true;

        public CPassFilterCmd()
        {
            // The strings are set before the virtual SetDefaultValues runs, so they are empty
            // rather than null even if a derived override skips them.
            _PassFilterCmd.Message = string.Empty;
            _PassFilterCmd.GroupName = string.Empty;

            // Defaults go through the property setters, but this object has only just been
            // created, so no outside handler can be attached to receive those events yet.
            SetDefaultValues();
        } /// CPassFilterCmd
        /// <summary>
        /// Runs the default constructor first and then copies through SetValues, so a source field
        /// that a setter would reject leaves the default in place instead of the source value.
        /// </summary>
        public CPassFilterCmd(CPassFilterCmd passfiltercmd) : this()
        {
            SetValues(passfiltercmd);
        } /// CPassFilterCmd
        ~CPassFilterCmd()
        {
        } /// ~CPassFilterCmd

        public decimal Frequency {
            get { return _PassFilterCmd.Frequency; }
            set {
                decimal val = value;
                // Inputs outside 20 to 20000 are pulled to the nearer bound before the check, so
                // IsValidFrequency can only reject on resolution: 25000 becomes 20000 and is
                // stored, while 1000.005 fails the 0.01 step and the old value stays with no
                // event.
                if (val > 20000) {
                    val = 20000.000M;
                }
                if (val < 20.000M) {
                    val = 20.000M;
                }
                // The new value is never compared with the current one, so assigning the same
                // frequency again still raises PropertyChanged.
                if (IsValidFrequency(val)) {
                    _PassFilterCmd.Frequency = val;
                    OnPropertyChanged("Frequency");
                }
            }
        }
        public UInt16 Type {
            get { return _PassFilterCmd.Type; }
            set {
                UInt16 val = value;
                if (val > 65535) {
                    val = 65535;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidType(val)) {
                    _PassFilterCmd.Type = val;
                    OnPropertyChanged("Type");
                }
            }
        }
        public bool SuccessStatus {
            get { return _PassFilterCmd.SuccessStatus; }
            set {
                bool val = value;
                if (IsValidSuccessStatus(val)) {
                    _PassFilterCmd.SuccessStatus = val;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        public UInt32 ID {
            get { return _PassFilterCmd.ID; }
            set {
                UInt32 val = value;
                if (val > UInt32.MaxValue) {
                    val = UInt32.MaxValue;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidID(val)) {
                    _PassFilterCmd.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        public byte Enable {
            get { return _PassFilterCmd.Enable; }
            set {
                byte val = value;
                // Values above 2 are pulled down to 2 (7 becomes 2), so after this IsValidEnable
                // always passes and every stored Enable is 0, 1 or 2.
                if (val > 2) {
                    val = 2;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidEnable(val)) {
                    _PassFilterCmd.Enable = val;
                    OnPropertyChanged("Enable");
                }
            }
        }
        public string Message {
            get { return _PassFilterCmd.Message; }
            set {
                string val = value;
                // A null, or a string longer than 256 characters, is dropped silently: the
                // previous message stays, no event fires and the caller gets no error.
                if (IsValidMessage(val)) {
                    _PassFilterCmd.Message = val;
                    OnPropertyChanged("Message");
                }
            }
        }
        public string GroupName {
            get { return _PassFilterCmd.GroupName; }
            set {
                string val = value;
                // Same rule as Message, so null or over 256 characters keeps the previous group
                // name.
                if (IsValidGroupName(val)) {
                    _PassFilterCmd.GroupName = val;
                    OnPropertyChanged("GroupName");
                }
            }
        }
        public UInt32 GroupID {
            get { return _PassFilterCmd.GroupID; }
            set {
                UInt32 val = value;
                if (val > UInt32.MaxValue) {
                    val = UInt32.MaxValue;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidGroupID(val)) {
                    _PassFilterCmd.GroupID = val;
                    OnPropertyChanged("GroupID");
                }
            }
        }
        public UInt32 GroupType {
            get { return _PassFilterCmd.GroupType; }
            set {
                UInt32 val = value;
                if (val > UInt32.MaxValue) {
                    val = UInt32.MaxValue;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidGroupType(val)) {
                    _PassFilterCmd.GroupType = val;
                    OnPropertyChanged("GroupType");
                }
            }
        }
        /// <summary>
        /// Unlike the other properties, this setter stores the reference as given, with no check
        /// and no PropertyChanged; a caller assigning a CLocationID here shares that object with
        /// this command.
        /// </summary>
        public CLocationID LocationID {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Virtual and called from the constructor. Each default passes through its setter, so it
        /// must satisfy its own check: 1000.000 gives 1000000 thousandths, a multiple of 10, and is
        /// stored. LocationID is reset in place rather than replaced, so anyone holding that same
        /// object sees the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Frequency = 1000.000M;
            Type = 0;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            LocationID.SetDefaultValues();
        } /// SetDefaultValues()
        /// <summary>
        /// Copies through the setters in field order, so each raises its own PropertyChanged on
        /// this object; a null passfiltercmd throws NullReferenceException at the first property
        /// read.
        /// </summary>
        public void SetValues(CPassFilterCmd passfiltercmd)
        {
            Frequency = passfiltercmd.Frequency;
            Type = passfiltercmd.Type;
            SuccessStatus = passfiltercmd.SuccessStatus;
            ID = passfiltercmd.ID;
            Enable = passfiltercmd.Enable;
            Message = passfiltercmd.Message;
            GroupName = passfiltercmd.GroupName;
            GroupID = passfiltercmd.GroupID;
            GroupType = passfiltercmd.GroupType;
            // A new CLocationID is built from the source's, so this command and the source stop
            // sharing one LocationID reference.
            LocationID = new CLocationID(passfiltercmd.LocationID);
        } /// SetValues(CPassFilterCmd)
        /// <summary>
        /// Determines whether the specified Object is equal to the current CPassFilterCmd.
        /// </summary>
        /// <param name="other">The System.Object to compare with the current CPassFilterCmd.</param>
        /// <returns>true if the specified Object is equal to the current CPassFilterCmd; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // The type test comes first, so the casts after it cannot fail and null yields false.
            // Stored fields are compared directly: decimal == compares values, so 1000 and
            // 1000.000 count as equal, and strings compare by content.
            return ((other is CPassFilterCmd)
                && _PassFilterCmd.Frequency == ((CPassFilterCmd)other)._PassFilterCmd.Frequency
                && _PassFilterCmd.Type == ((CPassFilterCmd)other)._PassFilterCmd.Type
                && _PassFilterCmd.SuccessStatus == ((CPassFilterCmd)other)._PassFilterCmd.SuccessStatus
                && _PassFilterCmd.ID == ((CPassFilterCmd)other)._PassFilterCmd.ID
                && _PassFilterCmd.Enable == ((CPassFilterCmd)other)._PassFilterCmd.Enable
                && _PassFilterCmd.Message == ((CPassFilterCmd)other)._PassFilterCmd.Message
                && _PassFilterCmd.GroupName == ((CPassFilterCmd)other)._PassFilterCmd.GroupName
                && _PassFilterCmd.GroupID == ((CPassFilterCmd)other)._PassFilterCmd.GroupID
                && _PassFilterCmd.GroupType == ((CPassFilterCmd)other)._PassFilterCmd.GroupType
                && _LocationID.Equals(((CPassFilterCmd)other)._LocationID));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } /// GetHashCode()

        /// <summary>
        /// The per-field checks are joined with ||, so the result is true as soon as one of them
        /// passes and the rest are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFrequency(_PassFilterCmd.Frequency)
                 || IsValidType(_PassFilterCmd.Type)
                 || IsValidSuccessStatus(_PassFilterCmd.SuccessStatus)
                 || IsValidID(_PassFilterCmd.ID)
                 || IsValidEnable(_PassFilterCmd.Enable)
                 || IsValidMessage(_PassFilterCmd.Message)
                 || IsValidGroupName(_PassFilterCmd.GroupName)
                 || IsValidGroupID(_PassFilterCmd.GroupID)
                 || IsValidGroupType(_PassFilterCmd.GroupType));
        } /// IsValid()

        /// <summary>
        /// Builds a new packet from the current fields. The order written here is exactly the order
        /// SetPacketData reads, so a field that is added or moved must change in both methods.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.SPayload msgPayload;
            C1Packet.SPayload grpnmPayload;
            C1Packet.SPayload lcidPayload;

            // 27 matches the PayloadType value that SetPacketData requires before it reads
            // anything.
            C1Packet.InitPacket(out packet, 27, 7);

            msgPayload = C1Packet.CreateStringPayload(_PassFilterCmd.Message, 0);
            grpnmPayload = C1Packet.CreateStringPayload(_PassFilterCmd.GroupName, 0);
            // lcidPayload is filled through the out parameter; its header length feeds the buffer
            // size below.
            _LocationID.GetPayloadData(out lcidPayload);

            uint i = 0;

            // The 24 covers the fixed fields ahead of the message: 16 for the Frequency slot, 2
            // for Type, 1 for SuccessStatus, 4 for ID and 1 for Enable. The two 4s are GroupID and
            // GroupType, so with payload lengths M, G and L the buffer is 32 + M + G + L bytes.
            uint payloadLength = (uint)(
                24u
                + msgPayload.Header.PayloadLength
                + grpnmPayload.Header.PayloadLength
                + 4u
                + 4u
                + lcidPayload.Header.PayloadLength);
            // A new byte array starts zeroed, so any bytes of a slot that are not written below go
            // out as zeros.
            packet.Payload.Payload = new byte[payloadLength];

            // The decimal is narrowed to a float and written at offset 0; the index then skips 16,
            // so bytes 4 to 15 stay zero and SetPacketData skips them the same way.
            BitConverter.GetBytes((float)_PassFilterCmd.Frequency).CopyTo(packet.Payload.Payload, i);
            i += 16u;

            // Type occupies offsets 16 and 17 in the machine's byte order, as does every value
            // written here with BitConverter.
            BitConverter.GetBytes(_PassFilterCmd.Type).CopyTo(packet.Payload.Payload, i);
            i += 2u;

            // GetBytes(bool) returns a single byte, 1 or 0, which lands at offset 18.
            BitConverter.GetBytes(_PassFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, i);
            ++i;

            // ID fills offsets 19 to 22, and Enable is then written as one raw byte at offset 23.
            BitConverter.GetBytes(_PassFilterCmd.ID).CopyTo(packet.Payload.Payload, i);
            i += 4u;

            packet.Payload.Payload[i++] = _PassFilterCmd.Enable;

            // The message payload starts at offset 24. The index moves by Header.PayloadLength,
            // the same amount reserved in payloadLength, so each converted payload is expected to
            // be exactly that long; a longer one would make CopyTo throw at the end of the buffer.
            C1Packet.PayloadToByteArray(msgPayload).CopyTo(packet.Payload.Payload, i);
            i += msgPayload.Header.PayloadLength;

            C1Packet.PayloadToByteArray(grpnmPayload).CopyTo(packet.Payload.Payload, i);
            i += grpnmPayload.Header.PayloadLength;

            // GroupID and GroupType follow the group name as two 4-byte values, and the LocationID
            // payload then closes the buffer.
            BitConverter.GetBytes(_PassFilterCmd.GroupID).CopyTo(packet.Payload.Payload, i);
            i += 4u;

            BitConverter.GetBytes(_PassFilterCmd.GroupType).CopyTo(packet.Payload.Payload, i);
            i += 4u;

            C1Packet.PayloadToByteArray(lcidPayload).CopyTo(packet.Payload.Payload, i);
            i += lcidPayload.Header.PayloadLength;

            // Called last, once the payload array has its final size and contents.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        } /// GetPacketData()
        /// <summary>
        /// Fills this object from a type 27 packet and reports success; a packet of any other type
        /// returns false and changes nothing.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ans = true;
            if (packet.Payload.Header.PayloadType == 27) {
                try {
                    // Every value goes through its property, so numbers are clamped and a rejected
                    // value keeps the old one while the method still returns true.
                    uint i = 0;

                    // The float at offset 0 becomes a decimal with at most seven significant
                    // digits, so 1000.01f reads back as 1000.01. A NaN or infinity makes the cast
                    // throw OverflowException, which the catch turns into false.
                    Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)i);
                    i += 16u;

                    Type = BitConverter.ToUInt16(packet.Payload.Payload, (int)i);
                    i += 2u;

                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    ++i;

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4u;

                    Enable = packet.Payload.Payload[i++];

                    // i is passed by ref, and the reads that follow continue from wherever
                    // ByteArrayToPayload leaves it; the bytes are decoded as UTF-8 before the
                    // Message length check runs.
                    C1Packet.SPayload msgPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    Message = System.Text.Encoding.UTF8.GetString(msgPayload.Payload);

                    C1Packet.SPayload grpnmPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    GroupName = System.Text.Encoding.UTF8.GetString(grpnmPayload.Payload);

                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4u;

                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4u;

                    C1Packet.SPayload lcidPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // Exceptions from this call are caught by the same handler as the reads above.
                    LocationID.SetPayloadData(lcidPayload, false, true);
                }
                catch {
                    // A buffer that is too short makes BitConverter throw, and the exception lands
                    // here. Fields assigned before the failure keep their new values, so a false
                    // result can leave the object partly updated.
                    ans = false;
                }
            }
            else {
                ans = false;
            }

            return ans;
        } /// SetPacketData(SPacket)

        /// <summary>
        /// Works in thousandths: Convert.ToInt64 rounds frequency*1000 to the nearest integer, with
        /// ties to even. That integer must lie in 20000..20000000 and be a multiple of 10, which
        /// means a 0.01 step. 1234.56 gives 1234560 and passes, and 1234.565 gives 1234565 and
        /// fails. Because of the rounding, 1234.5601 also passes and is stored unrounded. Very
        /// large inputs throw OverflowException instead of returning false, but the setters clamp
        /// first.
        /// </summary>
        protected bool IsValidFrequency(decimal frequency)
        {
            bool ans = true;
            if ((Convert.ToInt64(frequency * 1000) < Convert.ToInt64(20000)) || (Convert.ToInt64(frequency * 1000) > Convert.ToInt64(20000000))) {
                ans = false;
            }
            else {
                if ((Convert.ToInt64(frequency * 1000) % Convert.ToInt64(10) != 0) && (frequency != 20000)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidFrequency(decimal)

        protected bool IsValidType(UInt16 type)
        {
            bool ans = true;
            if ((type < 0) || (type > 65535)) {
                ans = false;
            }
            else {
                if ((type % 1 != 0) && (type != 65535)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidType(UInt16)

        /// <summary>
        /// Both bool values are accepted, so every SuccessStatus assignment is stored and raises
        /// its event.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        } /// IsValidSuccessStatus(bool)

        protected bool IsValidID(UInt32 id)
        {
            bool ans = true;
            if ((id < 0) || (id > UInt32.MaxValue)) {
                ans = false;
            }
            else {
                if ((id % 1 != 0) && (id != UInt32.MaxValue)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidID(UInt32)

        /// <summary>
        /// Only 0, 1 and 2 pass; since the Enable setter clamps first, false comes only from a
        /// direct call with a larger byte.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool ans = true;
            if ((enable < 0) || (enable > 2)) {
                ans = false;
            }
            else {
                if ((enable % 1 != 0) && (enable != 2)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidEnable(byte)

        /// <summary>
        /// Length counts UTF-16 characters, not the UTF-8 bytes put on the wire, so 256 characters
        /// can encode to more than 256 bytes.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool ans = true;
            if ((message == null) || (message.Length < 0) || (message.Length > 256)) {
                ans = false;
            }

            return ans;
        } /// IsValidMessage(string)

        protected bool IsValidGroupName(string groupname)
        {
            bool ans = true;
            if ((groupname == null) || (groupname.Length < 0) || (groupname.Length > 256)) {
                ans = false;
            }

            return ans;
        } /// IsValidGroupName(string)

        protected bool IsValidGroupID(UInt32 groupid)
        {
            bool ans = true;
            if ((groupid < 0) || (groupid > UInt32.MaxValue)) {
                ans = false;
            }
            else {
                if ((groupid % 1 != 0) && (groupid != UInt32.MaxValue)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidGroupID(UInt32)

        protected bool IsValidGroupType(UInt32 grouptype)
        {
            bool ans = true;
            if ((grouptype < 0) || (grouptype > UInt32.MaxValue)) {
                ans = false;
            }
            else {
                if ((grouptype % 1 != 0) && (grouptype != UInt32.MaxValue)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidGroupType(UInt32)

        /// <summary>
        /// Delegates to Equals on the held CLocationID, so it uses whatever equality that class
        /// defines; if _LocationID has been set to null, the call throws NullReferenceException.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Declared virtual so a derived class can override the accessors; OnPropertyChanged raises
        /// it only while _SendNotification is true.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value has been changed.
        /// </summary>
        /// <param name="name">Name of the property that has been changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raised with the name each setter passes, such as "Frequency", and only if there is
            // at least one subscriber.
            if ((PropertyChanged != null) && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } /// OnPropertyChanged(string)
    }

    /// <summary>
    /// Built the same way as CPassFilterCmd, but FilterGain and Bandwidth take the place of Type
    /// and the payload type is 29. The two decimals add 32 bytes ahead of SuccessStatus on the
    /// wire, minus the 2 bytes Type used.
    /// </summary>
    public class CPeqFilterCmd : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SPeqFilterCmd {
            public decimal Frequency;
            /// <summary>
            /// Like Frequency, FilterGain and Bandwidth are held as decimals and sent as floats in
            /// 16-byte slots.
            /// </summary>
            public decimal FilterGain;
            public decimal Bandwidth;
            public bool SuccessStatus;
            public uint ID;
            public byte Enable;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
        }

        private SPeqFilterCmd _PeqFilterCmd;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        public CPeqFilterCmd()
        {
            // Non-null strings before the virtual SetDefaultValues runs, for the same reason as in
            // CPassFilterCmd.
            _PeqFilterCmd.Message = string.Empty;
            _PeqFilterCmd.GroupName = string.Empty;

            SetDefaultValues();
        } /// CPeqFilterCmd
        /// <summary>
        /// Defaults first, then copied through the setters, so a source value that fails a check
        /// leaves the default in place.
        /// </summary>
        public CPeqFilterCmd(CPeqFilterCmd peqfiltercmd) : this()
        {
            SetValues(peqfiltercmd);
        } /// CPeqFilterCmd
        ~CPeqFilterCmd()
        {
        } /// ~CPeqFilterCmd

        public decimal Frequency {
            get { return _PeqFilterCmd.Frequency; }
            set {
                decimal val = value;
                if (val > 20000) {
                    val = 20000.000M;
                }
                if (val < 20.000M) {
                    val = 20.000M;
                }
                if (IsValidFrequency(val)) {
                    _PeqFilterCmd.Frequency = val;
                    OnPropertyChanged("Frequency");
                }
            }
        }
        public decimal FilterGain {
            get { return _PeqFilterCmd.FilterGain; }
            set {
                decimal val = value;
                // Clamped to -15..15 first, so IsValidFilterGain can only reject on the 0.01 step:
                // 20 becomes 15 and is stored, while 2.345 fails and keeps the old gain.
                if (val > 15) {
                    val = 15.000M;
                }
                if (val < -15) {
                    val = -15.000M;
                }
                if (IsValidFilterGain(val)) {
                    _PeqFilterCmd.FilterGain = val;
                    OnPropertyChanged("FilterGain");
                }
            }
        }
        public decimal Bandwidth {
            get { return _PeqFilterCmd.Bandwidth; }
            set {
                decimal val = value;
                // Clamped to 0.05..5, and IsValidBandwidth then accepts anything in that range:
                // 0.333 is stored as given, and 0.01 becomes 0.050.
                if (val > 5) {
                    val = 5.000M;
                }
                if (val < 0.05M) {
                    val = 0.050M;
                }
                if (IsValidBandwidth(val)) {
                    _PeqFilterCmd.Bandwidth = val;
                    OnPropertyChanged("Bandwidth");
                }
            }
        }
        public bool SuccessStatus {
            get { return _PeqFilterCmd.SuccessStatus; }
            set {
                bool val = value;
                if (IsValidSuccessStatus(val)) {
                    _PeqFilterCmd.SuccessStatus = val;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        public UInt32 ID {
            get { return _PeqFilterCmd.ID; }
            set {
                UInt32 val = value;
                if (val > UInt32.MaxValue) {
                    val = UInt32.MaxValue;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidID(val)) {
                    _PeqFilterCmd.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        public byte Enable {
            get { return _PeqFilterCmd.Enable; }
            set {
                byte val = value;
                if (val > 2) {
                    val = 2;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidEnable(val)) {
                    _PeqFilterCmd.Enable = val;
                    OnPropertyChanged("Enable");
                }
            }
        }
        public string Message {
            get { return _PeqFilterCmd.Message; }
            set {
                string val = value;
                if (IsValidMessage(val)) {
                    _PeqFilterCmd.Message = val;
                    OnPropertyChanged("Message");
                }
            }
        }
        public string GroupName {
            get { return _PeqFilterCmd.GroupName; }
            set {
                string val = value;
                if (IsValidGroupName(val)) {
                    _PeqFilterCmd.GroupName = val;
                    OnPropertyChanged("GroupName");
                }
            }
        }
        public UInt32 GroupID {
            get { return _PeqFilterCmd.GroupID; }
            set {
                UInt32 val = value;
                if (val > UInt32.MaxValue) {
                    val = UInt32.MaxValue;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidGroupID(val)) {
                    _PeqFilterCmd.GroupID = val;
                    OnPropertyChanged("GroupID");
                }
            }
        }
        public UInt32 GroupType {
            get { return _PeqFilterCmd.GroupType; }
            set {
                UInt32 val = value;
                if (val > UInt32.MaxValue) {
                    val = UInt32.MaxValue;
                }
                if (val < 0) {
                    val = 0;
                }
                if (IsValidGroupType(val)) {
                    _PeqFilterCmd.GroupType = val;
                    OnPropertyChanged("GroupType");
                }
            }
        }
        public CLocationID LocationID {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual void SetDefaultValues()
        {
            Frequency = 1000.000M;
            FilterGain = 0.000M;
            // 0.330 gives 330 thousandths and 0.000 gives 0, both of which pass their checks, so
            // these defaults are actually stored.
            Bandwidth = 0.330M;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            LocationID.SetDefaultValues();
        } /// SetDefaultValues()
        /// <summary>
        /// FilterGain and Bandwidth are clamped and checked here as well, each raising its own
        /// PropertyChanged.
        /// </summary>
        public void SetValues(CPeqFilterCmd peqfiltercmd)
        {
            Frequency = peqfiltercmd.Frequency;
            FilterGain = peqfiltercmd.FilterGain;
            Bandwidth = peqfiltercmd.Bandwidth;
            SuccessStatus = peqfiltercmd.SuccessStatus;
            ID = peqfiltercmd.ID;
            Enable = peqfiltercmd.Enable;
            Message = peqfiltercmd.Message;
            GroupName = peqfiltercmd.GroupName;
            GroupID = peqfiltercmd.GroupID;
            GroupType = peqfiltercmd.GroupType;
            // A new CLocationID is built from the source's, so the two commands do not share one
            // LocationID reference.
            LocationID = new CLocationID(peqfiltercmd.LocationID);
        } /// SetValues(CPeqFilterCmd)
        /// <summary>
        /// Determines whether the specified Object is equal to the current CPeqFilterCmd.
        /// </summary>
        /// <param name="other">The System.Object to compare with the current CPeqFilterCmd.</param>
        /// <returns>true if the specified Object is equal to the current CPeqFilterCmd; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Compares the same fields as CPassFilterCmd.Equals, plus FilterGain and Bandwidth;
            // decimal equality ignores trailing zeros.
            return ((other is CPeqFilterCmd)
                && _PeqFilterCmd.Frequency == ((CPeqFilterCmd)other)._PeqFilterCmd.Frequency
                && _PeqFilterCmd.FilterGain == ((CPeqFilterCmd)other)._PeqFilterCmd.FilterGain
                && _PeqFilterCmd.Bandwidth == ((CPeqFilterCmd)other)._PeqFilterCmd.Bandwidth
                && _PeqFilterCmd.SuccessStatus == ((CPeqFilterCmd)other)._PeqFilterCmd.SuccessStatus
                && _PeqFilterCmd.ID == ((CPeqFilterCmd)other)._PeqFilterCmd.ID
                && _PeqFilterCmd.Enable == ((CPeqFilterCmd)other)._PeqFilterCmd.Enable
                && _PeqFilterCmd.Message == ((CPeqFilterCmd)other)._PeqFilterCmd.Message
                && _PeqFilterCmd.GroupName == ((CPeqFilterCmd)other)._PeqFilterCmd.GroupName
                && _PeqFilterCmd.GroupID == ((CPeqFilterCmd)other)._PeqFilterCmd.GroupID
                && _PeqFilterCmd.GroupType == ((CPeqFilterCmd)other)._PeqFilterCmd.GroupType
                && _LocationID.Equals(((CPeqFilterCmd)other)._LocationID));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } /// GetHashCode()

        public virtual bool IsValid()
        {
            // Short-circuits on the first check that passes, as in CPassFilterCmd.IsValid.
            return (IsValidFrequency(_PeqFilterCmd.Frequency)
                 || IsValidFilterGain(_PeqFilterCmd.FilterGain)
                 || IsValidBandwidth(_PeqFilterCmd.Bandwidth)
                 || IsValidSuccessStatus(_PeqFilterCmd.SuccessStatus)
                 || IsValidID(_PeqFilterCmd.ID)
                 || IsValidEnable(_PeqFilterCmd.Enable)
                 || IsValidMessage(_PeqFilterCmd.Message)
                 || IsValidGroupName(_PeqFilterCmd.GroupName)
                 || IsValidGroupID(_PeqFilterCmd.GroupID)
                 || IsValidGroupType(_PeqFilterCmd.GroupType));
        } /// IsValid()

        /// <summary>
        /// Writes the same layout as CPassFilterCmd after a 54-byte fixed prefix, under payload
        /// type 29.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.SPayload msgPayload;
            C1Packet.SPayload grpnmPayload;
            C1Packet.SPayload lcidPayload;

            C1Packet.InitPacket(out packet, 29, 7);

            msgPayload = C1Packet.CreateStringPayload(_PeqFilterCmd.Message, 0);
            grpnmPayload = C1Packet.CreateStringPayload(_PeqFilterCmd.GroupName, 0);
            _LocationID.GetPayloadData(out lcidPayload);

            uint i = 0;

            // 54 is three 16-byte float slots (48) for Frequency, FilterGain and Bandwidth, plus 1
            // for SuccessStatus, 4 for ID and 1 for Enable, so the message payload starts at
            // offset 54.
            uint payloadLength = (uint)(
                54u
                + msgPayload.Header.PayloadLength
                + grpnmPayload.Header.PayloadLength
                + 4u
                + 4u
                + lcidPayload.Header.PayloadLength);
            packet.Payload.Payload = new byte[payloadLength];

            BitConverter.GetBytes((float)_PeqFilterCmd.Frequency).CopyTo(packet.Payload.Payload, i);
            i += 16u;

            // FilterGain goes at offset 16 and Bandwidth at 32; each is a 4-byte float followed by
            // 12 zero bytes from the fresh array.
            BitConverter.GetBytes((float)_PeqFilterCmd.FilterGain).CopyTo(packet.Payload.Payload, i);
            i += 16u;

            BitConverter.GetBytes((float)_PeqFilterCmd.Bandwidth).CopyTo(packet.Payload.Payload, i);
            i += 16u;

            // SuccessStatus lands at 48, ID at 49 to 52 and Enable at 53.
            BitConverter.GetBytes(_PeqFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, i);
            ++i;

            BitConverter.GetBytes(_PeqFilterCmd.ID).CopyTo(packet.Payload.Payload, i);
            i += 4u;

            packet.Payload.Payload[i++] = _PeqFilterCmd.Enable;

            C1Packet.PayloadToByteArray(msgPayload).CopyTo(packet.Payload.Payload, i);
            i += msgPayload.Header.PayloadLength;

            C1Packet.PayloadToByteArray(grpnmPayload).CopyTo(packet.Payload.Payload, i);
            i += grpnmPayload.Header.PayloadLength;

            BitConverter.GetBytes(_PeqFilterCmd.GroupID).CopyTo(packet.Payload.Payload, i);
            i += 4u;

            BitConverter.GetBytes(_PeqFilterCmd.GroupType).CopyTo(packet.Payload.Payload, i);
            i += 4u;

            C1Packet.PayloadToByteArray(lcidPayload).CopyTo(packet.Payload.Payload, i);
            i += lcidPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        } /// GetPacketData()
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ans = true;
            // Only payload type 29 is accepted, so a type 27 packet from CPassFilterCmd returns
            // false here without changing any field.
            if (packet.Payload.Header.PayloadType == 29) {
                try {
                    uint i = 0;

                    Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)i);
                    i += 16u;

                    // A negative gain keeps its sign through the float: -3.5f reads back as -3.5
                    // and then goes through the clamp and step check.
                    FilterGain = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)i);
                    i += 16u;

                    Bandwidth = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)i);
                    i += 16u;

                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    ++i;

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4u;

                    Enable = packet.Payload.Payload[i++];

                    // The index is passed by ref, and the GroupName and GroupID reads continue
                    // from wherever this call leaves it.
                    C1Packet.SPayload msgPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    Message = System.Text.Encoding.UTF8.GetString(msgPayload.Payload);

                    C1Packet.SPayload grpnmPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    GroupName = System.Text.Encoding.UTF8.GetString(grpnmPayload.Payload);

                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4u;

                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4u;

                    C1Packet.SPayload lcidPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // Any exception from this call is caught below, like those from the reads
                    // above.
                    LocationID.SetPayloadData(lcidPayload, false, true);
                }
                catch {
                    // Fields assigned before a failure keep their new values even though the
                    // result is false.
                    ans = false;
                }
            }
            else {
                ans = false;
            }

            return ans;
        } /// SetPacketData(SPacket)

        protected bool IsValidFrequency(decimal frequency)
        {
            bool ans = true;
            if ((Convert.ToInt64(frequency * 1000) < Convert.ToInt64(20000)) || (Convert.ToInt64(frequency * 1000) > Convert.ToInt64(20000000))) {
                ans = false;
            }
            else {
                if ((Convert.ToInt64(frequency * 1000) % Convert.ToInt64(10) != 0) && (frequency != 20000)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidFrequency(decimal)

        /// <summary>
        /// Rounded thousandths must lie in -15000..15000 and be a multiple of 10. The C# remainder
        /// keeps the sign of the dividend, so -2.345 gives -2345 % 10 = -5 and is rejected, while
        /// -2.34 gives -2340 and passes.
        /// </summary>
        protected bool IsValidFilterGain(decimal filtergain)
        {
            bool ans = true;
            if ((Convert.ToInt64(filtergain * 1000) < Convert.ToInt64(-15000)) || (Convert.ToInt64(filtergain * 1000) > Convert.ToInt64(15000))) {
                ans = false;
            }
            else {
                if ((Convert.ToInt64(filtergain * 1000) % Convert.ToInt64(10) != 0) && (filtergain != 15)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidFilterGain(decimal)

        /// <summary>
        /// Rounded thousandths must lie in 50..5000. The remainder by 1 is zero for every integer,
        /// so no step rule applies: 0.0504 rounds to 50 and passes.
        /// </summary>
        protected bool IsValidBandwidth(decimal bandwidth)
        {
            bool ans = true;
            if ((Convert.ToInt64(bandwidth * 1000) < Convert.ToInt64(50)) || (Convert.ToInt64(bandwidth * 1000) > Convert.ToInt64(5000))) {
                ans = false;
            }
            else {
                if ((Convert.ToInt64(bandwidth * 1000) % Convert.ToInt64(1) != 0) && (bandwidth != 5)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidBandwidth(decimal)

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        } /// IsValidSuccessStatus(bool)

        protected bool IsValidID(UInt32 id)
        {
            bool ans = true;
            if ((id < 0) || (id > UInt32.MaxValue)) {
                ans = false;
            }
            else {
                if ((id % 1 != 0) && (id != UInt32.MaxValue)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidID(UInt32)

        /// <summary>
        /// Accepts 0 to 2 only, matching the clamp in the Enable setter.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool ans = true;
            if ((enable < 0) || (enable > 2)) {
                ans = false;
            }
            else {
                if ((enable % 1 != 0) && (enable != 2)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidEnable(byte)

        /// <summary>
        /// The same 256-character limit as in CPassFilterCmd; GroupName uses it below too.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool ans = true;
            if ((message == null) || (message.Length < 0) || (message.Length > 256)) {
                ans = false;
            }

            return ans;
        } /// IsValidMessage(string)

        protected bool IsValidGroupName(string groupname)
        {
            bool ans = true;
            if ((groupname == null) || (groupname.Length < 0) || (groupname.Length > 256)) {
                ans = false;
            }

            return ans;
        } /// IsValidGroupName(string)

        protected bool IsValidGroupID(UInt32 groupid)
        {
            bool ans = true;
            if ((groupid < 0) || (groupid > UInt32.MaxValue)) {
                ans = false;
            }
            else {
                if ((groupid % 1 != 0) && (groupid != UInt32.MaxValue)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidGroupID(UInt32)

        protected bool IsValidGroupType(UInt32 grouptype)
        {
            bool ans = true;
            if ((grouptype < 0) || (grouptype > UInt32.MaxValue)) {
                ans = false;
            }
            else {
                if ((grouptype % 1 != 0) && (grouptype != UInt32.MaxValue)) {
                    ans = false;
                }
            }

            return ans;
        } /// IsValidGroupType(UInt32)

        public bool LocationIDEquals(CLocationID other)
        {
            // Uses the held CLocationID's own Equals, and throws if _LocationID has been set to
            // null.
            return _LocationID.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value has been changed.
        /// </summary>
        /// <param name="name">Name of the property that has been changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when there is a subscriber and _SendNotification is true.
            if ((PropertyChanged != null) && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } /// OnPropertyChanged(string)
    }
}
