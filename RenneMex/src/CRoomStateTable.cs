/*
 * Holds a named table of room state entries with a status word, an opaque FutureData byte block
 * with its declared length, and a separate ushort Count, and converts it to and from a binary
 * payload of type 106. Scalar values live in the private SRoomStateTable struct and pass through
 * property setters that clamp, validate and raise PropertyChanged. The entries live in a separate
 * CRoomState array whose length is tracked in _RoomStateCount. GetPayloadData writes the fields in
 * a fixed order and appends one sub-payload per entry, and SetPayloadData reads them back in that
 * same order. Because FutureData is checked against the current FutureDataLength, code that sets
 * both must set the length first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// CRoomStateTable defines RoomState objects that are used by room servers.
    /// 
    /// The constructor of this class will automatically call SetDefaultValues().
    /// </summary>
    public class CRoomStateTable : IRRoomRObj, INotifyPropertyChanged
    {
        #region Instance Variables

        /// <summary>
        /// Backing store for the scalar properties. As a struct field its members can be written
        /// directly, which the constructor and SetValues do to skip setter validation.
        /// </summary>
        private SRoomStateTable _RoomStateTable;
        /// <summary>
        /// Entries of the table, kept outside the struct and serialized one by one after the scalar
        /// fields.
        /// </summary>
        private CRoomState[] _RoomState;
        /// <summary>
        /// Number of entries written as the element count in the payload. The RoomState setter and
        /// SetPayloadData keep it equal to the array length, and it is independent of the Count
        /// property.
        /// </summary>
        private UInt32 _RoomStateCount;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it so that a whole
        /// parse produces one notification.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CRoomStateTable class.
        /// </summary>
        public CRoomStateTable()
        {
            #region Init Internal Variables

            // Fields are primed directly so the struct holds non-null values before
            // SetDefaultValues runs the validating setters.
            _RoomStateTable.Name = String.Empty;
            _RoomStateTable.FutureDataLength = 0;
            // create the memory for the byte arrays

            _RoomStateTable.FutureData = new Byte[_RoomStateTable.FutureDataLength];
            _RoomStateCount = 0;
            _RoomState = new CRoomState[_RoomStateCount];

            #endregion

            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the CRoomStateTable class with an already defined CRoomStateTable.
        /// </summary>
        public CRoomStateTable(CRoomStateTable roomstatetable)
            : this()
        {
            // this() has already reset everything to defaults, so SetValues starts from an empty
            // table and an empty FutureData.
            SetValues(roomstatetable);
        }

        /// <summary>
        /// Uninitializes an instance of the CRoomStateTable class
        /// </summary>
        ~CRoomStateTable()
        {
        }

        #endregion

        #region Interface

        public String Name
        {
            get
            {
                return _RoomStateTable.Name;
            }
            set
            {
                String value2 = value;
                // A null name or one longer than 256 characters is ignored silently: the old name
                // stays and no event fires.
                if (IsValidName(value2))
                {
                    _RoomStateTable.Name = value2;
                    OnPropertyChanged("Name");
                }
            }
        }

        public UInt32 Status
        {
            get
            {
                return _RoomStateTable.Status;
            }
            set
            {
                UInt32 value2 = value;
                if (value2 > UInt32.MaxValue) value2 = UInt32.MaxValue;
                if (value2 < 0) value2 = 0;
                // Any UInt32 passes IsValidStatus, so every assignment is stored and notifies.
                if (IsValidStatus(value2))
                {
                    _RoomStateTable.Status = value2;
                    OnPropertyChanged("Status");
                }
            }
        }

        public Byte[] FutureData
        {
            get
            {
                return _RoomStateTable.FutureData;
            }
            set
            {
                Byte[] value2 = value;
                // The array is accepted only if its length does not exceed the current
                // FutureDataLength. With the default length of 0, only an empty array is stored,
                // so set FutureDataLength first, as SetPayloadData does.
                if (IsValidFutureData(value2))
                {
                    _RoomStateTable.FutureData = value2;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public UInt32 FutureDataLength
        {
            get
            {
                return _RoomStateTable.FutureDataLength;
            }
            set
            {
                UInt32 value2 = value;
                // Oversized lengths are clamped rather than rejected: assigning 30000000 stores
                // 20971520, which is FutureDataLength_Max.
                if (value2 > FutureDataLength_Max) value2 = FutureDataLength_Max;
                if (value2 < 0) value2 = 0;
                if (IsValidFutureDataLength(value2))
                {
                    _RoomStateTable.FutureDataLength = value2;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public UInt16 Count
        {
            get
            {
                return _RoomStateTable.Count;
            }
            set
            {
                UInt16 value2 = value;
                // Values above Count_Max are clamped: assigning 600 stores 512 and notifies. This
                // Count is a stored number only and does not resize the RoomState array.
                if (value2 > Count_Max) value2 = Count_Max;
                if (value2 < 0) value2 = 0;
                if (IsValidCount(value2))
                {
                    _RoomStateTable.Count = value2;
                    OnPropertyChanged("Count");
                }
            }
        }

        /// <summary>
        /// Array of room state objects.
        /// </summary>
        public CRoomState[] RoomState
        {
            get
            {
                return _RoomState;
            }
            set
            {
                // Replacing the array also resets the element count that GetPayloadData writes, so
                // the two cannot drift apart. This setter raises no PropertyChanged event.
                _RoomState = value;
                _RoomStateCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Get/Set for Name_Max.
        /// </summary>
        public static uint Name_Max
        {
            // Same 256-character limit that IsValidName hard-codes; change both together.
            get { return 256; }
        }

        /// <summary>
        /// Get/Set for Name_Min.
        /// </summary>
        public static uint Name_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Name_Default.
        /// </summary>
        public static uint Name_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Name_Increment.
        /// </summary>
        public static uint Name_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Name_Precision.
        /// </summary>
        public static byte Name_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Name_ReadOnly.
        /// </summary>
        public static bool Name_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Get/Set for Name_ArrayCount.
        /// </summary>
        public static uint Name_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Name_Description.
        /// </summary>
        public static String Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }

        /// <summary>
        /// Get/Set for Name_PropertyID.
        /// </summary>
        public static uint Name_PropertyID
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Status_Max.
        /// </summary>
        public static uint Status_Max
        {
            get { return 4294967295; }
        }

        /// <summary>
        /// Get/Set for Status_Min.
        /// </summary>
        public static uint Status_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Status_Default.
        /// </summary>
        public static uint Status_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Status_Increment.
        /// </summary>
        public static uint Status_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Status_Precision.
        /// </summary>
        public static byte Status_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Status_ReadOnly.
        /// </summary>
        public static bool Status_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Get/Set for Status_ArrayCount.
        /// </summary>
        public static uint Status_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Status_Description.
        /// </summary>
        public static String Status_Description
        {
            get { return "Status will hold a value that will be a status for whatever object uses this property."; }
        }

        /// <summary>
        /// Get/Set for Status_PropertyID.
        /// </summary>
        public static uint Status_PropertyID
        {
            get { return 144; }
        }

        /// <summary>
        /// Get/Set for FutureData_Max.
        /// </summary>
        public static uint FutureData_Max
        {
            // Equals the byte limit hard-coded in IsValidFutureData.
            get { return 20971520; }
        }

        /// <summary>
        /// Get/Set for FutureData_Min.
        /// </summary>
        public static uint FutureData_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for FutureData_Default.
        /// </summary>
        public static uint FutureData_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for FutureData_Increment.
        /// </summary>
        public static uint FutureData_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for FutureData_Precision.
        /// </summary>
        public static byte FutureData_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for FutureData_ReadOnly.
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Get/Set for FutureData_ArrayCount.
        /// </summary>
        public static uint FutureData_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for FutureData_Description.
        /// </summary>
        public static String FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        /// <summary>
        /// Get/Set for FutureData_PropertyID.
        /// </summary>
        public static uint FutureData_PropertyID
        {
            get { return 203; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_Max.
        /// </summary>
        public static uint FutureDataLength_Max
        {
            // Used by the FutureDataLength setter as its clamp ceiling; IsValidFutureDataLength
            // repeats the same number as a literal.
            get { return 20971520; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_Min.
        /// </summary>
        public static uint FutureDataLength_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_Default.
        /// </summary>
        public static uint FutureDataLength_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_Increment.
        /// </summary>
        public static uint FutureDataLength_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_Precision.
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_ReadOnly.
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_ArrayCount.
        /// </summary>
        public static uint FutureDataLength_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_Description.
        /// </summary>
        public static String FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        /// <summary>
        /// Get/Set for FutureDataLength_PropertyID.
        /// </summary>
        public static uint FutureDataLength_PropertyID
        {
            get { return 204; }
        }

        /// <summary>
        /// Get/Set for Count_Max.
        /// </summary>
        public static ushort Count_Max
        {
            // Used by the Count setter as its clamp ceiling, and repeated as the literal 512 in
            // IsValidCount.
            get { return 512; }
        }

        /// <summary>
        /// Get/Set for Count_Min.
        /// </summary>
        public static ushort Count_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Count_Default.
        /// </summary>
        public static ushort Count_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Count_Increment.
        /// </summary>
        public static ushort Count_Increment
        {
            // With an increment of 1, the remainder test in IsValidCount never rejects a value, so
            // only the range matters.
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Count_Precision.
        /// </summary>
        public static byte Count_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Get/Set for Count_ReadOnly.
        /// </summary>
        public static bool Count_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Get/Set for Count_ArrayCount.
        /// </summary>
        public static uint Count_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Get/Set for Count_Description.
        /// </summary>
        public static String Count_Description
        {
            get { return "count of room state objects."; }
        }

        /// <summary>
        /// Get/Set for Count_PropertyID.
        /// </summary>
        public static uint Count_PropertyID
        {
            get { return 65996; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This functions sets all the Interface Variables to their default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each assignment is validated and may raise
            // PropertyChanged.
            Name = "";
            Status = 0;
            // An empty array passes IsValidFutureData whatever FutureDataLength holds, so this
            // assignment cannot be rejected even though the length is reset only afterwards.
            FutureData = new Byte[0];
            FutureDataLength = 0;
            Count = 0;

            _RoomStateCount = 0;
            // _RoomStateCount is 0 here, so the array is empty and the ID-numbering loop runs zero
            // times.
            RoomState = new CRoomState[_RoomStateCount];
            for (UInt32 i = 0; i < _RoomState.Length; i++)
            {
                RoomState[i] = new CRoomState();
                RoomState[i].ID = i;
            }
        }

        /// <summary>
        /// This function copies all the values of a CRoomStateTable
        /// into this instance of CRoomStateTable.
        /// </summary>

        public void SetValues(CRoomStateTable roomstatetable)
        {
            // Copies through the setters, so the source's values are re-validated against this
            // instance's rules and raise PropertyChanged.
            Name = roomstatetable.Name;
            Status = roomstatetable.Status;
            // Writes the struct field directly instead of using the FutureData setter, which would
            // reject any non-empty array while FutureDataLength is still 0 after construction. A
            // fresh array then receives a byte copy, so the two instances do not share one buffer.
            _RoomStateTable.FutureData = new Byte[roomstatetable.FutureData.Length];
            roomstatetable.FutureData.CopyTo(FutureData, 0);
            // The length is set after the data, so FutureDataLength can differ from
            // FutureData.Length, exactly as in the source.
            FutureDataLength = roomstatetable.FutureDataLength;
            Count = roomstatetable.Count;

            // Goes through the RoomState setter so _RoomStateCount follows the new length. Each
            // entry is rebuilt with the CRoomState copy constructor rather than reusing the
            // source's objects.
            RoomState = new CRoomState[roomstatetable.RoomState.Length];
            for (UInt32 i = 0; i < RoomState.Length; i++)
            {
                RoomState[i] = new CRoomState(roomstatetable.RoomState[i]);
            }
        }

        #region Overrides

        /// <summary>
        /// Compares this object to another
        /// </summary>
        /// <param name="other">Object to compare against</param>
        public override bool Equals(object other)
        {
            #region Equals

            // FutureData bytes are not compared, only FutureDataLength, so two tables that differ
            // only in those bytes are equal. Entries are compared in order by RoomStateEquals.
            return (other is CRoomStateTable &&
                    (_RoomStateTable.Name == ((CRoomStateTable)other)._RoomStateTable.Name) &&
                    (_RoomStateTable.Status == ((CRoomStateTable)other)._RoomStateTable.Status) &&
                    (_RoomStateTable.FutureDataLength == ((CRoomStateTable)other)._RoomStateTable.FutureDataLength) &&
                    (_RoomStateTable.Count == ((CRoomStateTable)other)._RoomStateTable.Count) &&
                    (RoomStateEquals(((CRoomStateTable)other)._RoomState)));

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
                // Combines only scalar fields that Equals also compares, so equal tables always
                // get equal hashes; entries are left out. Starting from 17, each step multiplies
                // by 31 and adds the next field's hash, wrapping silently inside unchecked.
                hash = hash * 31 + (_RoomStateTable.Name == null ? 0 : _RoomStateTable.Name.GetHashCode());
                hash = hash * 31 + _RoomStateTable.Status.GetHashCode();
                hash = hash * 31 + _RoomStateTable.FutureDataLength.GetHashCode();
                hash = hash * 31 + _RoomStateTable.Count.GetHashCode();
                return hash;
            }

            #endregion
        }

        /// <summary>
        /// Conversion of the current state of the object into a string
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            String result = Name;
            // An empty name falls back to object's ToString, which yields the type name. Name is
            // never null here because its setter rejects null.
            if (result == String.Empty)
                result = base.ToString();
            return result;
        }

        public virtual bool IsValid()
        {
            return IsValidName(_RoomStateTable.Name) ||
                    IsValidStatus(_RoomStateTable.Status) ||
                    IsValidFutureData(_RoomStateTable.FutureData) ||
                    IsValidFutureDataLength(_RoomStateTable.FutureDataLength) ||
                    IsValidCount(_RoomStateTable.Count);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // 106 is the payload type that SetPayloadData requires, so a payload built here can be
            // read back by it.
            C1Packet.InitPayload(out payload, 106, 7);

            try
            {
                C1Packet.SPayload NamePayload, FutureDataPayload;

                NamePayload = C1Packet.CreateStringPayload(_RoomStateTable.Name);
                // The FutureData bytes get their own sub-payload so a reader can find where they
                // end. The separate FutureDataLength field written later is what SetPayloadData
                // keeps as the length.
                C1Packet.InitPayload(out FutureDataPayload, 9, 1);
                FutureDataPayload.Payload = _RoomStateTable.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureDataPayload);

                #region Payload Array Packaging

                UInt32 RoomStateArrayDataLength = 0;
                C1Packet.SPayload[] RoomStatePayload = new C1Packet.SPayload[_RoomState.Length];

                // Each entry serializes itself first, so its size is known before the output
                // buffer is allocated.
                for (int i = 0; i < _RoomState.Length; i++)
                {
                    _RoomState[i].GetPayloadData(out RoomStatePayload[i]);
                    RoomStateArrayDataLength += RoomStatePayload[i].Header.PayloadLength;
                }

                #endregion

                UInt32 Index = 0;
                // The size is the sum of every part written below: the name sub-payload, 4 bytes
                // of Status, the FutureData sub-payload, 4 bytes of FutureDataLength, 2 bytes of
                // Count, 4 bytes of element count, then all entries. Example: a name sub-payload
                // of 12, a FutureData sub-payload of 8 and two entries of 20 each give
                // 12+4+8+4+2+4+40 = 94 bytes.
                UInt32 Length = NamePayload.Header.PayloadLength +
                                    sizeof(UInt32) +
                                    FutureDataPayload.Header.PayloadLength +
                                    sizeof(UInt32) +
                                    sizeof(ushort) +
                                    sizeof(UInt32) +
                                    RoomStateArrayDataLength;

                payload.Payload = new Byte[Length];

                // Index advances by each part's Header.PayloadLength or fixed size, in exactly the
                // order the Length sum lists them; reordering either side misplaces every later
                // field. BitConverter writes in the machine's byte order.
                C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, Index);
                Index += NamePayload.Header.PayloadLength;
                BitConverter.GetBytes(_RoomStateTable.Status).CopyTo(payload.Payload, Index);
                Index += sizeof(UInt32);
                C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, Index);
                Index += FutureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_RoomStateTable.FutureDataLength).CopyTo(payload.Payload, Index);
                Index += sizeof(UInt32);
                BitConverter.GetBytes(_RoomStateTable.Count).CopyTo(payload.Payload, Index);
                Index += sizeof(ushort);
                // The element count comes from _RoomStateCount, not Count, and SetPayloadData uses
                // it to decide how many entry sub-payloads to read.
                BitConverter.GetBytes(_RoomStateCount).CopyTo(payload.Payload, Index);
                Index += sizeof(UInt32);
                for (int i = 0; i < RoomStatePayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(RoomStatePayload[i]).CopyTo(payload.Payload, Index);
                    Index += RoomStatePayload[i].Header.PayloadLength;
                }

                // Fills in the outer header length from the finished byte array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false, leaving payload as InitPayload made it or with a
                // partly filled buffer.
                result = false;
            }

            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            #region SetPayload

            bool result = true;

            #endregion

            // Payloads of any other type are rejected without touching this object.
            if (payload.Header.PayloadType == 106)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // Suppresses per-property events while the fields are overwritten; the
                        // flag is restored further down or in the catch.
                        _SendNotification = false;
                    }

                    #region Parse from Packet

                    UInt32 Index = 0;
                    // The name sub-payload is always consumed to move Index past it, even when
                    // isCopy leaves Name unchanged.
                    C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    if (isCopy == false)
                    {
                        Name = Encoding.UTF8.GetString(NamePayload.Payload);
                    }
                    Status = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += sizeof(UInt32);
                    C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    // Raises the length to the incoming array's size first so the FutureData
                    // setter accepts it, then the packed FutureDataLength replaces it. Example: a
                    // 10-byte block with a packed length of 64 sets 10, stores the block, then
                    // sets 64. A block over 20971520 bytes is still rejected, and the old
                    // FutureData stays.
                    FutureDataLength = (uint)FutureDataPayload.Payload.Length;
                    FutureData = FutureDataPayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += sizeof(UInt32);
                    Count = BitConverter.ToUInt16(payload.Payload, (int)Index);
                    Index += sizeof(ushort);
                    // Element count as written by GetPayloadData, separate from the Count value
                    // read just before it.
                    UInt32 roomStateCount = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += sizeof(UInt32);

                    // every room state entry occupies at least one byte of the remaining payload
                    if (roomStateCount > (UInt32)payload.Payload.Length - Index)
                    {
                        // Example: with 10 bytes left after Index, a claimed count of 1000 is
                        // replaced by 0. This leaves an empty array and a false result, while the
                        // scalar fields already parsed stay set.
                        roomStateCount = 0;
                        result = false;
                    }
                    _RoomStateCount = roomStateCount;

                    // Writes the field directly rather than through the RoomState setter, with
                    // _RoomStateCount already set just above.
                    _RoomState = new CRoomState[_RoomStateCount];
                    for (int i = 0; i < _RoomStateCount; i++)
                    {
                        // Each entry sub-payload advances Index so the next one starts where it
                        // ends. An entry that fails its own SetPayloadData marks the result false,
                        // but parsing continues with the next entry.
                        C1Packet.SPayload RoomStatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);

                        //this will switch to the correct payload for the correct object will return false if the payload is not intended for the object
                        //or if the values in the packet are invalid.
                        RoomState[i] = new CRoomState();
                        if (RoomState[i].SetPayloadData(RoomStatePayload, isCopy, sendNotifications) == false)
                        {
                            result = false;
                        }
                    }

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One aggregate event replaces the per-property events that were
                        // suppressed.
                        OnPropertyChanged("RoomStateTable");
                    }

                    #endregion
                }
                catch
                {
                    // Notifications are re-enabled on failure, but no aggregate event is raised,
                    // and fields parsed before the exception keep their new values.
                    _SendNotification = true;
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

        protected bool IsValidName(String name)
        {
            bool result = true;
            // Accepts 0 to 256 characters; null is rejected.
            if (name == null || name.Length < 0 || name.Length > 256)
                result = false;
            return result;
        }

        protected bool IsValidStatus(UInt32 status)
        {
            // Any UInt32 passes, because with Status_Increment equal to 1 every remainder is 0.
            bool result = true;
            // check data itself here...
            if (status < 0 || status > UInt32.MaxValue)
                result = false;
            // check increment here...
            else if ((status % Status_Increment) != 0 && status != UInt32.MaxValue)
                result = false;
            return result;
        }

        protected bool IsValidFutureData(Byte[] futuredata)
        {
            // Example: with FutureDataLength at 16, a 16-byte array passes and a 17-byte one
            // fails.
            bool result = true;
            // check data itself here...
            // data must be less than or equal to the length specified.
            // because this can be set without the length being set
            // the length that was specified may be a higher length this
            // is so that extra room can be allocated for data in the future
            if (futuredata.Length > _RoomStateTable.FutureDataLength ||
                futuredata.Length > 20971520)
                result = false;
            return result;
        }

        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            // With FutureDataLength_Increment equal to 1, only the 0 to 20971520 range matters.
            // The setter has already clamped to that range, so values coming from it always pass.
            bool result = true;
            // check data itself here...
            if (futuredatalength < 0 || futuredatalength > 20971520)
                result = false;
            // check increment here...
            else if ((futuredatalength % FutureDataLength_Increment) != 0 && futuredatalength != 20971520)
                result = false;
            return result;
        }

        protected bool IsValidCount(UInt16 count)
        {
            // Accepts 0 to 512. The Count setter clamps first, so values reaching here from it
            // always pass.
            bool result = true;
            // check data itself here...
            if (count < 0 || count > 512)
                result = false;
            // check increment here...
            else if ((count % Count_Increment) != 0 && count != 512)
                result = false;
            return result;
        }

        #endregion

        #endregion

        #region Private Methods

        private void SetRoomStateArray()
        {
            _RoomState = new CRoomState[_RoomStateCount];
            for (UInt32 i = 0; i < _RoomStateCount; i++)
            {
                _RoomState[i] = new CRoomState();
            }
        }

        public bool RoomStateEquals(CRoomState[] other)
        {
            // Two empty arrays compare equal, and a length mismatch fails at once. Otherwise
            // entries are compared pairwise by CRoomState.Equals, and the loop stops at the first
            // mismatch.
            bool result = true;

            if (_RoomState.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                result = _RoomState[i].Equals(other[i]);
                if (!result)
                    break;
            }

            return result;
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Raised only when a handler is attached and notifications are not suspended by
            // SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Structure

        /// <summary>
        /// Sequential layout with Pack 1 fixes the field order and removes padding in the marshaled
        /// form of the struct. The wire format itself is built field by field in GetPayloadData,
        /// not from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SRoomStateTable
        {
            public String Name;
            public UInt32 Status;
            public Byte[] FutureData;
            public UInt32 FutureDataLength;
            /// <summary>
            /// The value clamped to 512 by its setter and written as two bytes, independent of the
            /// RoomState array length.
            /// </summary>
            public ushort Count;
        }

        #endregion
    } // end of Class
} // end of Namespace
