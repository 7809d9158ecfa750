/*
 * Holds a crossover filter command as a set of range-checked fields and converts it to and from a
 * binary packet. Each property setter clamps numeric input to its bounds and passes it to a
 * matching IsValid check. Only a value that passes is stored in the private struct and announced
 * through PropertyChanged; a value that fails is dropped without error. GetPacketData writes the
 * fields in a fixed order into one byte array, and SetPacketData reads them back in that same
 * order through the setters, so the two methods must be changed together. The location is kept as
 * a separate CLocationID object and travels as a nested payload at the end of the packet.
 */
using System;

namespace RenneMex
{
    /// <summary>
    /// Setters never compare the new value with the old one, so assigning an unchanged value still
    /// stores it and raises PropertyChanged.
    /// </summary>
    public class CCrossoverFilterCmd : ISingleOperandGroupCommand, IRCommand, System.ComponentModel.INotifyPropertyChanged
    {

        #region Structure Member Access
        /// <summary>
        /// Clamps to 20..20000 first, then IsValidFrequency also requires a multiple of 0.01. For
        /// example, 25000 becomes 20000 and is stored, while 1000.005 passes the clamp but fails
        /// the step check, so the old value stays and no event is raised.
        /// </summary>
        public decimal Frequency
        {
            get
            {
                return _CrossoverFilterCmd.Frequency;
            }
            set
            {
                decimal changeVar1 = value;

                //Clamping
                if (changeVar1 > 20000.000m)
                {
                    changeVar1 = 20000.000m;
                }
                if (changeVar1 < 20.000m)
                {
                    changeVar1 = 20.000m;
                }

                //Assigning
                if (IsValidFrequency(changeVar1))
                {
                    _CrossoverFilterCmd.Frequency = changeVar1;
                    OnPropertyChanged("Frequency");
                }
            }
        }

        /// <summary>
        /// The clamp bounds and IsValidType both span the whole ushort range, so every value is
        /// stored and reported.
        /// </summary>
        public ushort Type
        {
            get
            {
                return _CrossoverFilterCmd.Type;
            }
            set
            {
                ushort changeVar1 = value;

                //Clamping
                if (changeVar1 > 65535)
                {
                    changeVar1 = 65535;
                }
                if (changeVar1 < 0)
                {
                    changeVar1 = 0;
                }

                //Assigning
                if (IsValidType(changeVar1))
                {
                    _CrossoverFilterCmd.Type = changeVar1;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// IsValidSuccessStatus returns true for both values, so every assignment is stored and
        /// raises a notification.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _CrossoverFilterCmd.SuccessStatus;
            }
            set
            {
                bool changeVar1 = value;

                //Clamping
                //Assigning
                if (IsValidSuccessStatus(changeVar1))
                {
                    _CrossoverFilterCmd.SuccessStatus = changeVar1;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>
        /// The clamp and IsValidID cover the full uint range, so any ID is stored; GroupID and
        /// GroupType below follow the same pattern.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CrossoverFilterCmd.ID;
            }
            set
            {
                uint changeVar1 = value;

                //Clamping
                if (changeVar1 > uint.MaxValue)
                {
                    changeVar1 = uint.MaxValue;
                }
                if (changeVar1 < 0u)
                {
                    changeVar1 = 0u;
                }

                //Assigning
                if (IsValidID(changeVar1))
                {
                    _CrossoverFilterCmd.ID = changeVar1;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2, so only 0, 1 or 2 are ever stored; 200 is stored as 2.
        /// </summary>
        public byte Enable
        {
            get
            {
                return _CrossoverFilterCmd.Enable;
            }
            set
            {
                byte changeVar1 = value;

                //Clamping
                if (changeVar1 > 2)
                {
                    changeVar1 = 2;
                }
                if (changeVar1 < 0)
                {
                    changeVar1 = 0;
                }

                //Assigning
                if (IsValidEnable(changeVar1))
                {
                    _CrossoverFilterCmd.Enable = changeVar1;
                    OnPropertyChanged("Enable");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped or truncated. Null, or a string longer than 256 characters,
        /// fails IsValidMessage and leaves the previous text in place.
        /// </summary>
        public string Message
        {
            get
            {
                return _CrossoverFilterCmd.Message;
            }
            set
            {
                string changeVar1 = value;

                //Clamping
                //Assigning
                if (IsValidMessage(changeVar1))
                {
                    _CrossoverFilterCmd.Message = changeVar1;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// Same rule as Message: null or more than 256 characters is ignored rather than shortened.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _CrossoverFilterCmd.GroupName;
            }
            set
            {
                string changeVar1 = value;

                //Clamping
                //Assigning
                if (IsValidGroupName(changeVar1))
                {
                    _CrossoverFilterCmd.GroupName = changeVar1;
                    OnPropertyChanged("GroupName");
                }
            }
        }

        public uint GroupID
        {
            get
            {
                return _CrossoverFilterCmd.GroupID;
            }
            set
            {
                uint changeVar1 = value;

                //Clamping
                if (changeVar1 > uint.MaxValue)
                {
                    changeVar1 = uint.MaxValue;
                }
                if (changeVar1 < 0u)
                {
                    changeVar1 = 0u;
                }

                //Assigning
                if (IsValidGroupID(changeVar1))
                {
                    _CrossoverFilterCmd.GroupID = changeVar1;
                    OnPropertyChanged("GroupID");
                }
            }
        }

        public uint GroupType
        {
            get
            {
                return _CrossoverFilterCmd.GroupType;
            }
            set
            {
                uint changeVar1 = value;

                //Clamping
                if (changeVar1 > uint.MaxValue)
                {
                    changeVar1 = uint.MaxValue;
                }
                if (changeVar1 < 0u)
                {
                    changeVar1 = 0u;
                }

                //Assigning
                if (IsValidGroupType(changeVar1))
                {
                    _CrossoverFilterCmd.GroupType = changeVar1;
                    OnPropertyChanged("GroupType");
                }
            }
        }

        /// <summary>
        /// Clamped to 12..24, then required to be a multiple of 0.01; 30 is stored as 24, while
        /// 18.005 is rejected and leaves the old slope.
        /// </summary>
        public decimal Slope
        {
            get
            {
                return _CrossoverFilterCmd.Slope;
            }
            set
            {
                decimal changeVar1 = value;

                //Clamping
                if (changeVar1 > 24.000m)
                {
                    changeVar1 = 24.000m;
                }
                if (changeVar1 < 12.000m)
                {
                    changeVar1 = 12.000m;
                }

                //Assigning
                if (IsValidSlope(changeVar1))
                {
                    _CrossoverFilterCmd.Slope = changeVar1;
                    OnPropertyChanged("Slope");
                }
            }
        }

        /// <summary>
        /// Clamping to 2..3 turns 0 into 2 and 9 into 3, so only those two values are ever stored.
        /// </summary>
        public ushort FilterSubType
        {
            get
            {
                return _CrossoverFilterCmd.FilterSubType;
            }
            set
            {
                ushort changeVar1 = value;

                //Clamping
                if (changeVar1 > 3)
                {
                    changeVar1 = 3;
                }
                if (changeVar1 < 2)
                {
                    changeVar1 = 2;
                }

                //Assigning
                if (IsValidFilterSubType(changeVar1))
                {
                    _CrossoverFilterCmd.FilterSubType = changeVar1;
                    OnPropertyChanged("FilterSubType");
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, the setter stores the given reference with no validation
        /// and no PropertyChanged event. SetDefaultValues and SetPacketData then work on that same
        /// object in place.
        /// </summary>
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
        #endregion

        #region Default Values
        /// <summary>
        /// Assigns through the setters, so each default is checked and raises a notification; every
        /// default lies inside its range, so none is rejected. The location is reset in place
        /// rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Structure Member Assignment
            Frequency = 1000.000m;
            Type = 0;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            Slope = 12.000m;
            FilterSubType = 2;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so values are re-checked and notifications fire. The
        /// location is rebuilt with new CLocationID from the source instead of sharing its
        /// reference. A null argument throws NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CCrossoverFilterCmd crossoverfiltercmd)
        {
            //Structure Member Assignment
            Frequency          = crossoverfiltercmd.Frequency;
            Type               = crossoverfiltercmd.Type;
            SuccessStatus      = crossoverfiltercmd.SuccessStatus;
            ID                 = crossoverfiltercmd.ID;
            Enable             = crossoverfiltercmd.Enable;
            Message            = crossoverfiltercmd.Message;
            GroupName          = crossoverfiltercmd.GroupName;
            GroupID            = crossoverfiltercmd.GroupID;
            GroupType          = crossoverfiltercmd.GroupType;
            Slope              = crossoverfiltercmd.Slope;
            FilterSubType      = crossoverfiltercmd.FilterSubType;
            LocationID         = new CLocationID(crossoverfiltercmd.LocationID);
        }
        #endregion

        #region Utility Functions
        /// <summary>
        /// SetDefaultValues runs last, so every field ends up assigned through its setter.
        /// </summary>
        public CCrossoverFilterCmd()
        {
            _CrossoverFilterCmd.Message = string.Empty;
            _CrossoverFilterCmd.GroupName = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, so every field holds its default before the source
        /// values are copied over it.
        /// </summary>
        public CCrossoverFilterCmd(CCrossoverFilterCmd crossoverfiltercmd)
            : this()
        {
            SetValues(crossoverfiltercmd);
        }

        ~CCrossoverFilterCmd()
        {
        }

        /// <summary>
        /// Compares the raw struct fields rather than the properties. Decimals use value equality,
        /// so 1000.0m and 1000.000m compare equal; locations are compared with CLocationID.Equals.
        /// A null or differently typed argument gives false through the is check.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CCrossoverFilterCmd &&
                _CrossoverFilterCmd.Frequency == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Frequency &&
                _CrossoverFilterCmd.Type == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Type &&
                _CrossoverFilterCmd.SuccessStatus == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.SuccessStatus &&
                _CrossoverFilterCmd.ID == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.ID &&
                _CrossoverFilterCmd.Enable == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Enable &&
                _CrossoverFilterCmd.Message == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Message &&
                _CrossoverFilterCmd.GroupName == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.GroupName &&
                _CrossoverFilterCmd.GroupID == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.GroupID &&
                _CrossoverFilterCmd.GroupType == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.GroupType &&
                _CrossoverFilterCmd.Slope == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Slope &&
                _CrossoverFilterCmd.FilterSubType == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.FilterSubType &&
                _LocationID.Equals(((CCrossoverFilterCmd)other)._LocationID)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            //If any members are valid, return true
            return (   
                IsValidFrequency(_CrossoverFilterCmd.Frequency) ||
                IsValidType(_CrossoverFilterCmd.Type) ||
                IsValidSuccessStatus(_CrossoverFilterCmd.SuccessStatus) ||
                IsValidID(_CrossoverFilterCmd.ID) ||
                IsValidEnable(_CrossoverFilterCmd.Enable) ||
                IsValidMessage(_CrossoverFilterCmd.Message) ||
                IsValidGroupName(_CrossoverFilterCmd.GroupName) ||
                IsValidGroupID(_CrossoverFilterCmd.GroupID) ||
                IsValidGroupType(_CrossoverFilterCmd.GroupType) ||
                IsValidSlope(_CrossoverFilterCmd.Slope) ||
                IsValidFilterSubType(_CrossoverFilterCmd.FilterSubType)
            );
        }

        /// <summary>
        /// Serializes the fields in declaration order into one payload array that is sized up
        /// front. Each BitConverter result is copied at a running offset pos. Numbers use
        /// BitConverter and therefore the machine's byte order.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Tags the packet with the crossover payload type, which SetPacketData checks before
            // decoding.
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.CrossoverFilterCmd, 7);

            // The two strings and the location become nested payloads first, because their lengths
            // are needed to size the array.
            C1Packet.SPayload messagepayload;
            messagepayload = C1Packet.CreateStringPayload(_CrossoverFilterCmd.Message, (ushort)Constants.EDataType.UTF8_String);
            C1Packet.SPayload groupnamepayload;
            groupnamepayload = C1Packet.CreateStringPayload(_CrossoverFilterCmd.GroupName, (ushort)Constants.EDataType.UTF8_String);
            C1Packet.SPayload locationidpayload;
            _LocationID.GetPayloadData(out locationidpayload);

            uint pos = 0;
            // Fixed-size fields take 50 bytes in total: 16 each for Frequency and Slope, 2 each
            // for Type and FilterSubType, 4 each for ID, GroupID and GroupType, and 1 each for
            // SuccessStatus and Enable. The three nested payload lengths are added to that.
            uint payloadsize =
                (uint)sizeof(decimal) +
                (uint)sizeof(ushort) +
                (uint)sizeof(bool) +
                (uint)sizeof(uint) +
                (uint)sizeof(byte) +
                messagepayload.Header.PayloadLength +
                groupnamepayload.Header.PayloadLength +
                (uint)sizeof(uint) +
                (uint)sizeof(uint) +
                (uint)sizeof(decimal) +
                (uint)sizeof(ushort) +
                locationidpayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadsize];

            // Frequency is written as a 4-byte single, but the offset advances by sizeof(decimal),
            // 16 bytes, so the other 12 bytes of the slot stay zero. SetPacketData skips the same
            // 16 bytes, so both ends must change together. The decimal-to-float cast keeps only
            // about seven significant digits.
            BitConverter.GetBytes(
                (Single)(float)_CrossoverFilterCmd.Frequency
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(decimal);
            
            BitConverter.GetBytes(
                (UInt16)_CrossoverFilterCmd.Type
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(ushort);
            
            BitConverter.GetBytes(
                (Boolean)_CrossoverFilterCmd.SuccessStatus
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(bool);
            
            BitConverter.GetBytes(
                (UInt32)_CrossoverFilterCmd.ID
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(uint);
            
            // Enable is stored as one raw byte, without BitConverter.
            packet.Payload.Payload[pos] = (byte)_CrossoverFilterCmd.Enable;
            pos ++;
            
            // The nested payload is copied at pos, and pos advances by its PayloadLength, the same
            // length reserved in payloadsize.
            C1Packet.PayloadToByteArray(messagepayload).CopyTo(packet.Payload.Payload, pos);
            pos += messagepayload.Header.PayloadLength;

            C1Packet.PayloadToByteArray(groupnamepayload).CopyTo(packet.Payload.Payload, pos);
            pos += groupnamepayload.Header.PayloadLength;

            BitConverter.GetBytes(
                (UInt32)_CrossoverFilterCmd.GroupID
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(uint);

            BitConverter.GetBytes(
                (UInt32)_CrossoverFilterCmd.GroupType
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(uint);

            // Slope uses the same 16-byte slot holding a 4-byte single as Frequency.
            BitConverter.GetBytes(
                (Single)(float)_CrossoverFilterCmd.Slope
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(decimal);

            BitConverter.GetBytes(
                (UInt16)_CrossoverFilterCmd.FilterSubType
            ).CopyTo(packet.Payload.Payload, pos);
            pos += (uint)sizeof(ushort);

            // The location payload comes last, so its length alone decides where the array ends.
            C1Packet.PayloadToByteArray(locationidpayload).CopyTo(packet.Payload.Payload, pos);
            pos += locationidpayload.Header.PayloadLength;

            // Called after the payload array is filled, so the computed length reflects the final
            // size.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Decodes only packets whose payload type matches the crossover command; any other type
        /// returns false without touching the fields. Each value goes through its setter, so
        /// out-of-range values are clamped. Step violations are silently skipped while the method
        /// still returns true.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            if (packet.Payload.Header.PayloadType == ((ushort)Constants.EPayloadType.CrossoverFilterCmd))
            {
                // Any exception while reading, such as a payload shorter than the offsets require,
                // is caught and reported as false. Fields assigned before the failure keep their
                // new values.
                try
                {
                    uint pos = 0;
                    // Reads the 4-byte single, then skips the full 16-byte slot written by
                    // GetPacketData. The float-to-decimal conversion rounds to about seven
                    // significant digits, so 1234.56 sent as a single comes back as 1234.56 and
                    // passes the 0.01 step check.
                    Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(decimal);
                    Type = BitConverter.ToUInt16(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(ushort);
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(bool);
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(uint);
                    Enable = (byte)(packet.Payload.Payload[pos]);
                    pos += (uint)sizeof(byte);
                    // ByteArrayToPayload takes pos by reference and moves it past the nested
                    // payload, which is why no explicit increment follows.
                    C1Packet.SPayload messagepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref pos);
                    // Decodes the bytes as UTF-8, matching the UTF8_String type used when
                    // encoding; the setter drops a result over 256 characters.
                    Message = System.Text.Encoding.UTF8.GetString(messagepayload.Payload);
                    C1Packet.SPayload groupnamepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref pos);
                    GroupName = System.Text.Encoding.UTF8.GetString(groupnamepayload.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(uint);
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(uint);
                    Slope = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(decimal);
                    FilterSubType = BitConverter.ToUInt16(packet.Payload.Payload, (int)pos);
                    pos += (uint)sizeof(ushort);
                    // Decodes into the existing LocationID object rather than creating a new one.
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref pos);
                    LocationID.SetPayloadData(locationidpayload, false, true);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        #endregion

        #region Valid Value Ranges
        /// <summary>
        /// Works in integer thousandths: the bounds 20 and 20000 become 20000 and 20000000, and the
        /// 0.010 step becomes 10. For 1234.56 the scaled value 1234560 divides by 10 and passes;
        /// 1234.565 gives 1234565, leaves 5 and fails. Convert.ToInt64 rounds to nearest with ties
        /// to even, so digits past thousandths are rounded away first.
        /// </summary>
        protected Boolean IsValidFrequency(decimal frequency)
        {
            bool isvalid = true;

            if (System.Convert.ToInt64(frequency * 1000) < System.Convert.ToInt64(20.000m * 1000) ||
                System.Convert.ToInt64(frequency * 1000) > System.Convert.ToInt64(20000.000m * 1000))
            {
                isvalid = false;
            }
            else if (System.Convert.ToInt64(frequency * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0 &&
                frequency != 20000.000m)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// The bounds equal ushort's own range and any integer modulo 1 is 0, so every value
        /// passes.
        /// </summary>
        protected Boolean IsValidType(ushort type)
        {
            bool isvalid = true;

            if (type < 0 || type > 65535)
            {
                isvalid = false;
            }
            else if (type % 1 != 0 &&
                type != 65535)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Returns true for both values.
        /// </summary>
        protected Boolean IsValidSuccessStatus(Boolean successstatus)
        {
            bool isvalid = true;

            return isvalid;
        }

        /// <summary>
        /// As with IsValidType, the bounds are uint's own range and the modulo-1 test is always 0,
        /// so every ID passes.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            bool isvalid = true;

            if (id < 0u || id > uint.MaxValue)
            {
                isvalid = false;
            }
            else if (id % 1u != 0 &&
                id != uint.MaxValue)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; the setter has already clamped larger values to 2 before this runs.
        /// </summary>
        protected Boolean IsValidEnable(byte enable)
        {
            bool isvalid = true;

            if (enable < 0 || enable > 2)
            {
                isvalid = false;
            }
            else if (enable % 1 != 0 &&
                enable != 2)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Rejects null and strings over 256 characters, where Length counts UTF-16 code units. An
        /// empty string passes, which lets the defaults use it.
        /// </summary>
        protected Boolean IsValidMessage(string message)
        {
            bool isvalid = true;

            if (message == null || message.Length < 0 || message.Length > 256)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Same null rule and 256-character limit as IsValidMessage.
        /// </summary>
        protected Boolean IsValidGroupName(string groupname)
        {
            bool isvalid = true;

            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Accepts every uint, like IsValidID.
        /// </summary>
        protected Boolean IsValidGroupID(uint groupid)
        {
            bool isvalid = true;

            if (groupid < 0u || groupid > uint.MaxValue)
            {
                isvalid = false;
            }
            else if (groupid % 1u != 0 &&
                groupid != uint.MaxValue)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Accepts every uint, like IsValidID.
        /// </summary>
        protected Boolean IsValidGroupType(uint grouptype)
        {
            bool isvalid = true;

            if (grouptype < 0u || grouptype > uint.MaxValue)
            {
                isvalid = false;
            }
            else if (grouptype % 1u != 0 &&
                grouptype != uint.MaxValue)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Same thousandths scheme as IsValidFrequency, with bounds 12000 and 24000 and a step of
        /// 10. For example, 18.25 scales to 18250 and passes, while 18.255 scales to 18255 and
        /// fails.
        /// </summary>
        protected Boolean IsValidSlope(decimal slope)
        {
            bool isvalid = true;

            if (System.Convert.ToInt64(slope * 1000) < System.Convert.ToInt64(12.000m * 1000) ||
                System.Convert.ToInt64(slope * 1000) > System.Convert.ToInt64(24.000m * 1000))
            {
                isvalid = false;
            }
            else if (System.Convert.ToInt64(slope * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0 &&
                slope != 24.000m)
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Passes only 2 and 3; the modulo-1 step test never rejects, so the range test alone
        /// decides.
        /// </summary>
        protected Boolean IsValidFilterSubType(ushort filtersubtype)
        {
            bool isvalid = true;

            if (filtersubtype < 2 || filtersubtype > 3)
            {
                isvalid = false;
            }
            else if ((filtersubtype - 2) % 1 != 0 &&
                filtersubtype != 3)
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region Subdevice Functions
        /// <summary>
        /// Compares against a location without exposing the private field, using the same
        /// CLocationID.Equals test that Equals uses.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion

        #region Notification Protocol
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is at least one subscriber and _SendNotification is
        /// true. Nothing in this class sets that flag to false, so every stored setter value is
        /// reported.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Private Data Members
        /// <summary>
        /// Backing store for every field except the location; the getters read it directly and
        /// Equals compares it field by field. GetPacketData writes the packet bytes field by field
        /// rather than from this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SCrossoverFilterCmd
        {
            public decimal Frequency;
            public ushort Type;
            public bool SuccessStatus;
            public uint ID;
            public byte Enable;
            public String Message;
            public String GroupName;
            public uint GroupID;
            public uint GroupType;
            public decimal Slope;
            public ushort FilterSubType;
        }

        /// <summary>
        /// A default struct leaves both strings null, so the constructor sets them to empty before
        /// anything reads them.
        /// </summary>
        private SCrossoverFilterCmd _CrossoverFilterCmd;
        /// <summary>
        /// Created at declaration, so SetDefaultValues can call into LocationID during
        /// construction; the LocationID setter can still replace it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gates OnPropertyChanged and starts true.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
    }
}
