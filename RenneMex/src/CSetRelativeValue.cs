#region CSetRelativeValue Class

using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.ComponentModel;    // Required for notifying that value in property has changed.

namespace RenneMex
{
    //==================================================================================================
    /// <summary>
    /// This class defines the command structure for setting the Relative Value to the SD Card.  
    /// This is when the Property is relative and you do not know the exact value - for setting the 
    /// expiration time of the SD Card.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <list type="table">
    /// <listheader><term>Notes</term></listheader>
    /// <item><description>1.  This class outputs a byte stream for communication between a Room
    ///   Remote and an embedded device.  That byte stream is put into another Payload that has 
    ///   the PayloadType for the command the stream is for.  That payload then goes through the
    ///   wire-side protocol for the transmission to the embedded device being addressed.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    //==================================================================================================
    public class CSetRelativeValue : IRCommand, INotifyPropertyChanged
    {
        #region Public Enum

        #endregion

        #region Local Variables
        /// <summary>
        /// The bytes sent to the device are written field by field in GetPacketData and read back
        /// in SetPacketData, not taken from this struct's memory. Reordering fields here does not
        /// change the wire layout; keep those two methods in step with each other instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSetRelativeValue
        {
            public bool SuccessStatus;
            public uint ID;
            public uint PropertyID;
            public byte PropertyTypeID;
            public String Message;
            public String GroupName;
            public uint GroupID;
            public uint GroupType;
            public ushort PropertyIndex;
            public uint ValueArrayLength;
            public byte[] ValueArray;
        }

        /// <summary>
        /// This is a struct field, not a property, so the setters below change its members in place
        /// rather than changing a copy.
        /// </summary>
        private SSetRelativeValue _SetRelativeValue;

        #endregion Local Variables

        #region Private Members

        /// <summary>
        /// It is created at declaration so it already exists when the constructor calls
        /// SetDefaultValues, which resets it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        bool _SendNotification = true;

        #endregion Private Members

        #region Constructors

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the CSetRelativeValue class for the specified parameters.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public CSetRelativeValue()
        {
            // The fields are set directly first so no string or array is null before
            // SetDefaultValues runs. A setter that rejects a value leaves the old field as it was.
            _SetRelativeValue.Message = String.Empty;
            _SetRelativeValue.GroupName = String.Empty;
            _SetRelativeValue.ValueArrayLength = 0;
            _SetRelativeValue.ValueArray = new byte[_SetRelativeValue.ValueArrayLength];

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the CSetRelativeValue class for the provided CSetRelativeValue
        /// object.
        /// <param name="setrelativevalue">Copies the values from the provided object.</param>
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public CSetRelativeValue(CSetRelativeValue setrelativevalue)
            : this()
        {
            // this() has already set the defaults, and SetValues then overwrites every field. A
            // null argument throws a NullReferenceException.
            SetValues(setrelativevalue);
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Destructor not implemented.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        ~CSetRelativeValue()
        {
        }

        #endregion Constructors

        #region Public Properties

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Indicates Whether the Server Received the Set Command Correctly.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public bool SuccessStatus
        {
            get
            {
                return _SetRelativeValue.SuccessStatus;
            }

            set
            {
                bool successstatus = value;

                // IsValidSuccessStatus accepts both values. As with every setter here,
                // PropertyChanged fires on each accepted assignment, even when the value equals
                // the current one.
                if (IsValidSuccessStatus(successstatus))
                {
                    _SetRelativeValue.SuccessStatus = successstatus;

                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The ID of the Property for setting for PropertyTypeID's 10-19.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public uint ID
        {
            get
            {
                return _SetRelativeValue.ID;
            }

            set
            {
                uint id = value;

                if (id < 0) { id = 0; }
                else if (id > UInt32.MaxValue) { id = UInt32.MaxValue; }

                // IsValidID accepts every uint, so any value is stored and announced.
                if (IsValidID(id))
                {
                    _SetRelativeValue.ID = id;

                    OnPropertyChanged("ID");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The Property ID of the Property to be set.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public uint PropertyID
        {
            get
            {
                return _SetRelativeValue.PropertyID;
            }

            set
            {
                uint propertyid = value;

                if (propertyid < 0) { propertyid = 0; }
                else if (propertyid > UInt32.MaxValue) { propertyid = UInt32.MaxValue; }

                if (IsValidPropertyID(propertyid))
                {
                    _SetRelativeValue.PropertyID = propertyid;

                    OnPropertyChanged("PropertyID");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The Property Type ID for the Property to be set.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public byte PropertyTypeID
        {
            get
            {
                return _SetRelativeValue.PropertyTypeID;
            }

            set
            {
                byte propertytypeid = value;

                if (propertytypeid < 0) { propertytypeid = 0; }
                else if (propertytypeid > 255) { propertytypeid = 255; }

                if (IsValidPropertyTypeID(propertytypeid))
                {
                    _SetRelativeValue.PropertyTypeID = propertytypeid;

                    OnPropertyChanged("PropertyTypeID");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The Device Logic Pak Message Name for the Property to be set. There is a number of System 
        /// Device messages.  New names may be found in the messages and tags text file.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public String Message
        {
            get
            {
                return _SetRelativeValue.Message;
            }

            set
            {
                String message = value;

                // A value that fails validation is dropped with no error and no event, so after
                // the assignment the property may still hold the previous text.
                if (IsValidMessage(message))
                {
                    _SetRelativeValue.Message = message;

                    OnPropertyChanged("Message");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The Device Logic Pak Group Name for the Property to be set. If no group change the Group Name 
        /// to "" otherwise use one of the pre-defined names.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public String GroupName
        {
            get
            {
                return _SetRelativeValue.GroupName;
            }

            set
            {
                String groupname = value;

                // Null or more than 256 characters leaves the previous name in place without any
                // error.
                if (IsValidGroupName(groupname))
                {
                    _SetRelativeValue.GroupName = groupname;

                    OnPropertyChanged("GroupName");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The ID of the Group for only PropertyTypeID's 10-19.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public uint GroupID
        {
            get
            {
                return _SetRelativeValue.GroupID;
            }

            set
            {
                uint groupid = value;

                if (groupid < 0) { groupid = 0; }
                else if (groupid > UInt32.MaxValue) { groupid = UInt32.MaxValue; }

                if (IsValidGroupID(groupid))
                {
                    _SetRelativeValue.GroupID = groupid;

                    OnPropertyChanged("GroupID");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Same as Property Type ID to handle group wide property changes.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public uint GroupType
        {
            get
            {
                return _SetRelativeValue.GroupType;
            }

            set
            {
                uint grouptype = value;
                
                if (grouptype < 0) { grouptype = 0; }
                else if (grouptype > UInt32.MaxValue) { grouptype = UInt32.MaxValue; }

                if (IsValidGroupType(grouptype))
                {
                    _SetRelativeValue.GroupType = grouptype;

                    OnPropertyChanged("GroupType");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// If the property is an array of values, this is the index to the value or array of values.  If
        /// this is not an array, set this to zero.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public ushort PropertyIndex
        {
            get
            {
                return _SetRelativeValue.PropertyIndex;
            }

            set
            {
                ushort propertyindex = value;

                if (propertyindex < 0) { propertyindex = 0; }
                else if (propertyindex > 65535) { propertyindex = 65535; }

                if (IsValidPropertyIndex(propertyindex))
                {
                    _SetRelativeValue.PropertyIndex = propertyindex;

                    OnPropertyChanged("PropertyIndex");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// When writing new values for a property that is an array, this is the length of the array you are 
        /// going to send.  Set this value to zero for normal reads and writes or for non-array data.  If the 
        /// length of the data you are going to send does not match the existing array length in the embedded 
        /// device, the device will resize the arrays.  Otherwise, that's not possible.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public uint ValueArrayLength
        {
            get
            {
                return _SetRelativeValue.ValueArrayLength;
            }

            set
            {
                uint valuearraylength = value;

                if (valuearraylength < 0) { valuearraylength = 0; }
                else if (valuearraylength > (1024 * 20 * 1024)) { valuearraylength = (1024 * 20 * 1024); }

                // Set this before ValueArray, because IsValidValueArray compares the array's
                // length against the stored ValueArrayLength.
                if (IsValidValueArrayLength(valuearraylength))
                {
                    _SetRelativeValue.ValueArrayLength = valuearraylength;

                    OnPropertyChanged("ValueArrayLength");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Get the byte array of Relative value offset data plus filename in the correct order for
        /// the embedded device to understand.   The first 4 bytes is the Relative value offset data, followed
        /// by the string specifying the filename of the SD file that it will be.  The filename of the SD 
        /// file and the Relative value offset data are null terminated and have maximum lengths of 256 
        /// characters.  ( 4 bytes is byte count, 
        /// 4 bytes is Time Offset count = 8.  256 bytes + 256 null bytes + 8 byte counts = 520.)
        /// Make sure the creator of the controller UI allows for this length.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public byte[] ValueArray
        {
            get
            {
                return _SetRelativeValue.ValueArray;
            }

            set
            {
                byte[] valuearray = value;

                // An array longer than the current ValueArrayLength is rejected, so a 520-byte
                // array needs ValueArrayLength of at least 520 first. A shorter array is accepted,
                // and a null array throws inside IsValidValueArray.
                if (IsValidValueArray(valuearray))
                {
                    _SetRelativeValue.ValueArray = valuearray;

                    OnPropertyChanged("ValueArray");
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Where in the device is this device found.  Each device is placed into the Location Array by
        /// the device's index.  Addressing information is in the header.  For stand alone Remote Controllers
        /// use zero.  
        /// 
        /// It's allowed to see the LocationID set here but you really don't want to change any value.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public CLocationID LocationID
        {
            get { return _LocationID; }

            set { _LocationID = value; }
        }

        #endregion Public Properties

        #region Public Methods

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Set defaults values for all items in this object.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public virtual void SetDefaultValues()
        {
            // Each reset goes through its setter, so a listener gets one PropertyChanged per
            // field.
            SuccessStatus = false;

            ID = 0;

            PropertyID = 0;

            PropertyTypeID = 0;

            Message = "";

            GroupName = "";

            GroupID = 0;

            GroupType = 0;

            PropertyIndex = 0;

            ValueArrayLength = 0;
            // An empty array passes whatever ValueArrayLength holds, since a length of 0 is never
            // greater.
            ValueArray = new byte[0];

            // This is usually initialized and set when the Room Remote is starting.
            (LocationID).SetDefaultValues();
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Set values for all of the items in this object from a provided object.
        /// <param name="setrelativevalue">Copies the values from the provided object.</param>
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public void SetValues(CSetRelativeValue setrelativevalue)
        {
            // Fields are copied through their setters, each raising PropertyChanged, except
            // ValueArray below.
            SuccessStatus = setrelativevalue.SuccessStatus;

            ID = setrelativevalue.ID;

            PropertyID = setrelativevalue.PropertyID;

            PropertyTypeID = setrelativevalue.PropertyTypeID;

            Message = setrelativevalue.Message;

            GroupName = setrelativevalue.GroupName;

            GroupID = setrelativevalue.GroupID;

            GroupType = setrelativevalue.GroupType;

            PropertyIndex = setrelativevalue.PropertyIndex;

            // The length is set through the setter before the array, so the copied length is in
            // place first.
            ValueArrayLength = setrelativevalue.ValueArrayLength;
            // This writes the struct field directly, bypassing IsValidValueArray and raising no
            // PropertyChanged for ValueArray. The bytes go into a new array, so the two objects do
            // not share one.
            _SetRelativeValue.ValueArray = new byte[setrelativevalue.ValueArray.Length];
            setrelativevalue.ValueArray.CopyTo(ValueArray, 0);

            // This assigns a newly built CLocationID rather than the source's own reference.
            LocationID = new CLocationID(setrelativevalue.LocationID);
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Evaluates if the provided object is Equal this CSetRelativeValue object.
        /// </summary>
        /// <param name="other">The object to evaluate with the Equal operator.</param>
        /// <returns>True if Equal.</returns>
        //--------------------------------------------------------------------------------------------------
        public override bool Equals(Object other)
        {
            return ((other is CSetRelativeValue) &&
               (_SetRelativeValue.SuccessStatus == ((CSetRelativeValue)other)._SetRelativeValue.SuccessStatus) &&
               (_SetRelativeValue.ID == ((CSetRelativeValue)other)._SetRelativeValue.ID) &&
               (_SetRelativeValue.PropertyID == ((CSetRelativeValue)other)._SetRelativeValue.PropertyID) &&
               (_SetRelativeValue.PropertyTypeID == ((CSetRelativeValue)other)._SetRelativeValue.PropertyTypeID) &&
               (_SetRelativeValue.Message == ((CSetRelativeValue)other)._SetRelativeValue.Message) &&
               (_SetRelativeValue.GroupName == ((CSetRelativeValue)other)._SetRelativeValue.GroupName) &&
               (_SetRelativeValue.GroupID == ((CSetRelativeValue)other)._SetRelativeValue.GroupID) &&
               (_SetRelativeValue.GroupType == ((CSetRelativeValue)other)._SetRelativeValue.GroupType) &&
               (_SetRelativeValue.PropertyIndex == ((CSetRelativeValue)other)._SetRelativeValue.PropertyIndex) &&
               (_SetRelativeValue.ValueArrayLength == ((CSetRelativeValue)other)._SetRelativeValue.ValueArrayLength) &&
               System.Linq.Enumerable.SequenceEqual(_SetRelativeValue.ValueArray, ((CSetRelativeValue)other)._SetRelativeValue.ValueArray) &&
               (_LocationID.Equals(((CSetRelativeValue)other)._LocationID)));
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Generates a hash code for the CSetRelativeValue.
        /// </summary>
        /// <returns>A 32-bit signed hash code.</returns>
        //--------------------------------------------------------------------------------------------------
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Checks if the object is valid.
        /// </summary>
        /// <returns>Indication of success or failure.</returns>
        //--------------------------------------------------------------------------------------------------
        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_SetRelativeValue.SuccessStatus) ||
                IsValidID(_SetRelativeValue.ID) ||
                IsValidPropertyID(_SetRelativeValue.PropertyID) ||
                IsValidPropertyTypeID(_SetRelativeValue.PropertyTypeID) ||
                IsValidMessage(_SetRelativeValue.Message) ||
                IsValidGroupName(_SetRelativeValue.GroupName) ||
                IsValidGroupID(_SetRelativeValue.GroupID) ||
                IsValidGroupType(_SetRelativeValue.GroupType) ||
                IsValidPropertyIndex(_SetRelativeValue.PropertyIndex) ||
                IsValidValueArrayLength(_SetRelativeValue.ValueArrayLength) ||
                IsValidValueArray(_SetRelativeValue.ValueArray));
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Get the byte array in the correct order for the embedded device to understand.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packetdata;
            C1Packet.InitPacket(out packetdata, (ushort)Constants.EPayloadType.SetRelativeValue, 7);

            // The nested payloads are built first because their Header.PayloadLength values are
            // needed to size the buffer below.
            C1Packet.SPayload stringpayloadmessage = C1Packet.CreateStringPayload(_SetRelativeValue.Message, 0);
            C1Packet.SPayload stringpayloadgroupname = C1Packet.CreateStringPayload(_SetRelativeValue.GroupName, 0);

            // success(1) + id(4) + propertyid(4) +
            // propertytypeid(1) + message(anything) + groupname(anything) + groupid(4) + grouptype(4) +
            // propertyindex(2) + valuearraylength(4) + valuearray(anything) + locationid(anything)
            C1Packet.SPayload arraypayloadvalue;
            C1Packet.InitPayload(out arraypayloadvalue, (ushort)Constants.EDataType.BinaryBlob, 1);
            arraypayloadvalue.Payload = _SetRelativeValue.ValueArray;
            C1Packet.CalculatePayloadLength(ref arraypayloadvalue);

            C1Packet.SPayload locationidpayload;
            (LocationID).GetPayloadData(out locationidpayload);

            uint index = 0;
            // The fixed-size fields add 1 + 4 + 4 + 1 + 4 + 4 + 2 + 4 = 24 bytes, and the four
            // nested payloads add their Header.PayloadLength. For example, nested payloads of 10,
            // 12, 30 and 20 bytes give 24 + 72 = 96. The writes below advance index by the same
            // amounts, so this sum and the write sequence must change together, or a CopyTo runs
            // past the end of the buffer.
            uint packetlength = 1 + 4 + 4 + 1 + stringpayloadmessage.Header.PayloadLength +
                stringpayloadgroupname.Header.PayloadLength + 4 + 4 + 2 +
                4 + arraypayloadvalue.Header.PayloadLength + locationidpayload.Header.PayloadLength;

            packetdata.Payload.Payload = new Byte[packetlength];

            // BitConverter yields one byte for a bool. Multi-byte values are written in the host's
            // byte order, which is little-endian on the usual .NET Framework platforms.
            BitConverter.GetBytes(_SetRelativeValue.SuccessStatus).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 1;

            BitConverter.GetBytes(_SetRelativeValue.ID).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 4;

            BitConverter.GetBytes(_SetRelativeValue.PropertyID).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 4;

            // This single byte is written as is, and the post-increment moves index past it.
            packetdata.Payload.Payload[index++] = _SetRelativeValue.PropertyTypeID;

            // The whole serialized nested payload is copied here. index advances by its
            // Header.PayloadLength, which must equal the number of bytes PayloadToByteArray
            // returns.
            C1Packet.PayloadToByteArray(stringpayloadmessage).CopyTo(packetdata.Payload.Payload, (int)index);
            index += stringpayloadmessage.Header.PayloadLength;

            C1Packet.PayloadToByteArray(stringpayloadgroupname).CopyTo(packetdata.Payload.Payload, (int)index);
            index += stringpayloadgroupname.Header.PayloadLength;

            BitConverter.GetBytes(_SetRelativeValue.GroupID).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 4;

            BitConverter.GetBytes(_SetRelativeValue.GroupType).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 4;

            BitConverter.GetBytes(_SetRelativeValue.PropertyIndex).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 2;

            // The length field goes before the array payload, and SetPacketData reads them in the
            // same order.
            BitConverter.GetBytes(_SetRelativeValue.ValueArrayLength).CopyTo(packetdata.Payload.Payload, (int)index);
            index += 4;

            C1Packet.PayloadToByteArray(arraypayloadvalue).CopyTo(packetdata.Payload.Payload, (int)index);
            index += arraypayloadvalue.Header.PayloadLength;

            // The location payload is last on the wire, and SetPacketData reads it last as well.
            C1Packet.PayloadToByteArray(locationidpayload).CopyTo(packetdata.Payload.Payload, (int)index);
            index += locationidpayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packetdata);

            return packetdata;
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Set the Response command attributes in the packet passed from the packet data provided.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retval = true;

            // A packet for any other command returns false and leaves every field unchanged.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.SetRelativeValue)
            {
                try
                {
                    uint index = 0;
                    // BitConverter.ToBoolean reads any nonzero byte as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    PropertyTypeID = packet.Payload.Payload[index++];

                    C1Packet.SPayload stringpayload;

                    // index is passed by ref, and every read after this one takes its offset from
                    // the updated value.
                    stringpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The text is decoded as UTF-8. A decoded string over 256 characters fails
                    // IsValidMessage and leaves Message as it was, while the method can still
                    // return true.
                    Message = System.Text.Encoding.UTF8.GetString(stringpayload.Payload);

                    stringpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    GroupName = System.Text.Encoding.UTF8.GetString(stringpayload.Payload);

                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    PropertyIndex = BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
                    index += 2;

                    // This read moves index past the field. Its value is replaced at the next
                    // step.
                    ValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    C1Packet.SPayload arraypayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The length is replaced with the decoded array's actual size before
                    // ValueArray is assigned, because IsValidValueArray rejects an array longer
                    // than ValueArrayLength.
                    ValueArrayLength = (uint)(arraypayload.Payload.Length);
                    ValueArray = arraypayload.Payload;


                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    (LocationID).SetPayloadData(locationidpayload, false, true);
                }
                catch
                {
                    // Any exception, such as a buffer too short for a read, returns false. Fields
                    // assigned before the failure keep their new values.
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < 0) || (id > UInt32.MaxValue))
            {
                valid = false;
            }
            else if ((id % 1) != 0 &&
                (id != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidPropertyID(uint propertyid)
        {
            bool valid = true;

            if ((propertyid < 0) || (propertyid > UInt32.MaxValue))
            {
                valid = false;
            }
            else if ((propertyid % 1) != 0 &&
                (propertyid != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidPropertyTypeID(byte propertytypeid)
        {
            bool valid = true;

            if ((propertytypeid < 0) || (propertytypeid > 255))
            {
                valid = false;
            }
            else if ((propertytypeid % 1) != 0 &&
                (propertytypeid != 255))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The 256 limit is on String.Length, counted in UTF-16 code units, not on the byte count
        /// after encoding. An empty string is accepted and null is rejected.
        /// </summary>
        protected bool IsValidMessage(String message)
        {
            bool valid = true;

            if (message == null ||
                (message.Length < 0) ||
                (message.Length > 256))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidGroupName(String groupname)
        {
            bool valid = true;

            if (groupname == null ||
                (groupname.Length < 0) ||
                (groupname.Length > 256))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidGroupID(uint groupid)
        {
            bool valid = true;

            if ((groupid < 0) || (groupid > UInt32.MaxValue))
            {
                valid = false;
            }
            else if ((groupid % 1) != 0 &&
                (groupid != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidGroupType(uint grouptype)
        {
            bool valid = true;

            if ((grouptype < 0) || (grouptype > UInt32.MaxValue))
            {
                valid = false;
            }
            else if ((grouptype % 1) != 0 &&
                (grouptype != UInt32.MaxValue))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidPropertyIndex(ushort propertyindex)
        {
            bool valid = true;

            if ((propertyindex < 0) || (propertyindex > 65535))
            {
                valid = false;
            }
            else if ((propertyindex % 1) != 0 &&
                (propertyindex != 65535))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidValueArrayLength(uint valuearraylength)
        {
            bool valid = true;

            if ((valuearraylength < 0) || (valuearraylength > (1024 * 20 * 1024)))
            {
                valid = false;
            }
            else if ((valuearraylength % 1) != 0 &&
                (valuearraylength != (1024 * 20 * 1024)))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The result depends on the stored ValueArrayLength, so the same array can pass or fail as
        /// that length changes. A null array throws a NullReferenceException rather than returning
        /// false.
        /// </summary>
        protected bool IsValidValueArray(byte[] valuearray)
        {
            bool valid = true;

            // If byte array has more than the valuearraylength or more than the maximum length 
            // of an array.
            if ((valuearray.Length > _SetRelativeValue.ValueArrayLength) ||
                (valuearray.Length > (1024 * 20 * 1024)))
            {
                valid = false;
            }

            return valid;
        }

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns whether the LocationID equals another.
        /// </summary>
        /// <param name="other">Other LocationID.</param>
        /// <returns>Whether equal.</returns>
        //--------------------------------------------------------------------------------------------------
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion Public Methods

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The false is to turn off sending notification in the WCF service level.
            if ((PropertyChanged != null) &&
                (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Events
    }
    #endregion
}
