/*
 * Holds one output-reference object (a name, an ID, an opaque future-data blob and several linked
 * component, device and index IDs) together with a CLocationID path. Each field is exposed as a
 * property that clamps and validates a value before storing it and raising PropertyChanged. Static
 * *_Max, *_Min and *_PropertyID members describe each property, and the PropertyID numbers are the
 * keys GetValue and SetValue switch on. GetPayloadData and SetPayloadData convert the object to
 * and from a C1Packet payload of type OutputRef, writing and reading the fields in one fixed order
 * that both sides must keep in step. GetLocalObject and SetLocalObject match a CLocationID path
 * against this object's own location to decide whether a request targets this object, a child or
 * nothing, while SetLocationNodes builds that location by appending this object's own node to its
 * parent's nodes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class COutputRef : IRRoomRObj, INotifyPropertyChanged
    {
        #region --- Enumerations/Structure Definitions ---

        /// <summary>
        /// Plain storage behind the public properties, with fields in the same order GetPayloadData
        /// writes them; LocationID is kept outside the struct. Because it is a value type held in a
        /// field, its members are changed in place through _OutputRef.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SOutputRef
        {
            // Name is the user defined name that will be given to an object.
            public string Name;

            // ID is a value that will uniquely identify an object.
            public uint ID;

            // FutureData will hold envelopes of a version newer than the current version of object that contains
            // this data so there is no data loss
            public byte[] FutureData;

            // FutureDataLength is the length of the data that is contained within FutureData.
            public uint FutureDataLength;

            // ID of output object this is linked to
            public uint OutputPhysCompID;

            // Enumeration--either type Default or Custom (prop objects associated with this object have an inclusion list)
            public ushort OutputRefType;

            /// <summary>
            /// Serialized between OutputRefType and IDofDevice; its Description metadata is empty
            /// and its PropertyID is 66085.
            /// </summary>
            public uint OutputRefCustomTrackerID;

            // ID of the device hosting this output ref or custom ref
            public uint IDofDevice;

            // Index of the custom Ref object (if any)
            public short CustomRefIndex;

            // ID of the output logical component
            public uint OutputLogicalCompID;

            // Product ID of device tied to its output object
            public short ProductID;
        }

        #endregion //--- Enumerations/Structure Definitions ---

        #region --- Member Variables ---

        /// <summary>
        /// Backing store for every serialized scalar field; the properties write to it only after
        /// their validator passes.
        /// </summary>
        private SOutputRef _OutputRef;
        /// <summary>
        /// Path of nodes locating this object, created up front so LocationID has an instance from
        /// construction on; SetDefaultValues resets it in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Gate read by OnPropertyChanged; SetPayloadData clears it while loading when
        /// notifications are unwanted, then sets it back afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion //--- Member Variables ---

        #region --- Constructors/Destructor ---

        /// <summary>
        /// Builds an object with every field at its default value.
        /// </summary>
        public COutputRef()
        {
            // Gives Name and FutureData non-null values directly, without running the validators
            // or raising change events, before SetDefaultValues goes through the property setters.
            _OutputRef.Name = string.Empty;
            _OutputRef.FutureDataLength = 0;
            _OutputRef.FutureData = new byte[_OutputRef.FutureDataLength];
            // Change events raised here reach no one, since nothing can have subscribed while the
            // constructor is still running.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first sets the defaults, then every field is copied from
        /// outputref, including a separate array for its FutureData bytes and a new CLocationID.
        /// </summary>
        public COutputRef(COutputRef outputref)
            : this()
        {
            SetValues(outputref);
        }

        ~COutputRef()
        {
        }
        #endregion //--- Constructors/Destructor ---

        #region --- Properties ---

        /// <summary>
        /// Values that are null or longer than 256 characters are ignored silently: the field keeps
        /// its old value and no event is raised.
        /// </summary>
        public string Name
        {
            get { return _OutputRef.Name; }
            set
            {
                string val = value;
                if (IsValidName(val))
                {
                    _OutputRef.Name = val;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Any uint passes, and every accepted set raises PropertyChanged for ID, even when the
        /// value is unchanged.
        /// </summary>
        public uint ID
        {
            get { return _OutputRef.ID; }
            set
            {
                uint val = value;
                if (val > uint.MaxValue) { val = uint.MaxValue; }
                if (val < 0) { val = 0; }
                if (IsValidID(val))
                {
                    _OutputRef.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// An array is accepted only when it is no longer than the current FutureDataLength and at
        /// most 20971520 bytes, so FutureDataLength has to be raised before a longer array is
        /// assigned. For example, while FutureDataLength is 0, assigning a 5-byte array is ignored.
        /// </summary>
        public byte[] FutureData
        {
            get { return _OutputRef.FutureData; }
            set
            {
                byte[] val = value;
                if (IsValidFutureData(val))
                {
                    _OutputRef.FutureData = val;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Values above 20971520 are clamped to 20971520 before validation. Lowering the length
        /// does not trim a FutureData array that is already stored.
        /// </summary>
        public uint FutureDataLength
        {
            get { return _OutputRef.FutureDataLength; }
            set
            {
                uint val = value;
                if (val > 20971520) { val = 20971520; }
                if (val < 0) { val = 0; }
                if (IsValidFutureDataLength(val))
                {
                    _OutputRef.FutureDataLength = val;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Accepts the whole uint range.
        /// </summary>
        public uint OutputPhysCompID
        {
            get { return _OutputRef.OutputPhysCompID; }
            set
            {
                uint val = value;
                if (val > uint.MaxValue) { val = uint.MaxValue; }
                if (val < 0) { val = 0; }
                if (IsValidOutputPhysCompID(val))
                {
                    _OutputRef.OutputPhysCompID = val;
                    OnPropertyChanged("OutputPhysCompID");
                }
            }
        }

        /// <summary>
        /// Values above 256 are clamped, so 300 is stored as 256.
        /// </summary>
        public ushort OutputRefType
        {
            get { return _OutputRef.OutputRefType; }
            set
            {
                ushort val = value;
                if (val > 256) { val = 256; }
                if (val < 0) { val = 0; }
                if (IsValidOutputRefType(val))
                {
                    _OutputRef.OutputRefType = val;
                    OnPropertyChanged("OutputRefType");
                }
            }
        }

        public uint OutputRefCustomTrackerID
        {
            get { return _OutputRef.OutputRefCustomTrackerID; }
            set
            {
                uint val = value;
                if (val > uint.MaxValue) { val = uint.MaxValue; }
                if (val < 0) { val = 0; }
                if (IsValidOutputRefCustomTrackerID(val))
                {
                    _OutputRef.OutputRefCustomTrackerID = val;
                    OnPropertyChanged("OutputRefCustomTrackerID");
                }
            }
        }

        /// <summary>
        /// Values above 4000000000 are clamped, so 4100000000 is stored as 4000000000.
        /// </summary>
        public uint IDofDevice
        {
            get { return _OutputRef.IDofDevice; }
            set
            {
                uint val = value;
                if (val > 4000000000) { val = 4000000000; }
                if (val < 0) { val = 0; }
                if (IsValidIDofDevice(val))
                {
                    _OutputRef.IDofDevice = val;
                    OnPropertyChanged("IDofDevice");
                }
            }
        }

        /// <summary>
        /// Clamped into 0..300, so -5 becomes 0 and 400 becomes 300; after clamping the validator
        /// always passes.
        /// </summary>
        public short CustomRefIndex
        {
            get { return _OutputRef.CustomRefIndex; }
            set
            {
                short val = value;
                if (val > 300) { val = 300; }
                if (val < 0) { val = 0; }
                if (IsValidCustomRefIndex(val))
                {
                    _OutputRef.CustomRefIndex = val;
                    OnPropertyChanged("CustomRefIndex");
                }
            }
        }

        /// <summary>
        /// Values above 4000000000 are clamped to 4000000000 before validation.
        /// </summary>
        public uint OutputLogicalCompID
        {
            get { return _OutputRef.OutputLogicalCompID; }
            set
            {
                uint val = value;
                if (val > 4000000000) { val = 4000000000; }
                if (val < 0) { val = 0; }
                if (IsValidOutputLogicalCompID(val))
                {
                    _OutputRef.OutputLogicalCompID = val;
                    OnPropertyChanged("OutputLogicalCompID");
                }
            }
        }

        /// <summary>
        /// Clamped into 0..1000, so 1500 becomes 1000 and -1 becomes 0.
        /// </summary>
        public short ProductID
        {
            get { return _OutputRef.ProductID; }
            set
            {
                short val = value;
                if (val > 1000) { val = 1000; }
                if (val < 0) { val = 0; }
                if (IsValidProductID(val))
                {
                    _OutputRef.ProductID = val;
                    OnPropertyChanged("ProductID");
                }
            }
        }

        /// <summary>
        /// The setter replaces the reference with no validation and no PropertyChanged event;
        /// SetValues assigns a newly built CLocationID here rather than the source's instance.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion //--- Properties ---

        #region --- Property Info ---

        /// <summary>
        /// Each property has static metadata: Max, Min, Default, Increment, Precision, ReadOnly,
        /// ArrayCount, Description and PropertyID. Name_Max matches the 256-character limit in
        /// IsValidName.
        /// </summary>
        public static uint Name_Max
        {
            get { return 256; }
        }

        public static uint Name_Min
        {
            get { return 0; }
        }

        public static uint Name_Default
        {
            get { return 1; }
        }

        public static uint Name_Increment
        {
            get { return 1; }
        }

        public static byte Name_Precision
        {
            get { return 1; }
        }

        public static bool Name_ReadOnly
        {
            get { return false; }
        }

        public static uint Name_ArrayCount
        {
            get { return 0; }
        }

        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }

        /// <summary>
        /// The PropertyID values are the keys GetValue and SetValue switch on; Name uses 0.
        /// </summary>
        public static uint Name_PropertyID
        {
            get { return 0; }
        }

        public static uint ID_Max
        {
            get { return uint.MaxValue; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary>
        /// 154 selects ID in the GetValue and SetValue switches.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        /// <summary>
        /// Matches the byte cap checked in IsValidFutureData.
        /// </summary>
        public static uint FutureData_Max
        {
            get { return 20971520; }
        }

        public static uint FutureData_Min
        {
            get { return 0; }
        }

        public static uint FutureData_Default
        {
            get { return 0; }
        }

        public static uint FutureData_Increment
        {
            get { return 1; }
        }

        public static byte FutureData_Precision
        {
            get { return 1; }
        }

        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }

        public static uint FutureData_ArrayCount
        {
            get { return 0; }
        }

        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        public static uint FutureData_PropertyID
        {
            get { return 203; }
        }

        /// <summary>
        /// Matches the clamp in the FutureDataLength setter.
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get { return 20971520; }
        }

        public static uint FutureDataLength_Min
        {
            get { return 0; }
        }

        public static uint FutureDataLength_Default
        {
            get { return 0; }
        }

        public static uint FutureDataLength_Increment
        {
            get { return 1; }
        }

        public static byte FutureDataLength_Precision
        {
            get { return 1; }
        }

        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }

        public static uint FutureDataLength_ArrayCount
        {
            get { return 0; }
        }

        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        public static uint FutureDataLength_PropertyID
        {
            get { return 204; }
        }

        public static uint OutputPhysCompID_Max
        {
            get { return uint.MaxValue; }
        }

        public static uint OutputPhysCompID_Min
        {
            get { return 0; }
        }

        public static uint OutputPhysCompID_Default
        {
            get { return 0; }
        }

        public static uint OutputPhysCompID_Increment
        {
            get { return 1; }
        }

        public static byte OutputPhysCompID_Precision
        {
            get { return 1; }
        }

        public static bool OutputPhysCompID_ReadOnly
        {
            get { return false; }
        }

        public static uint OutputPhysCompID_ArrayCount
        {
            get { return 0; }
        }

        public static string OutputPhysCompID_Description
        {
            get { return "ID of output object this is linked to"; }
        }

        public static uint OutputPhysCompID_PropertyID
        {
            get { return 65807; }
        }

        /// <summary>
        /// The same 256 bound the OutputRefType setter clamps to.
        /// </summary>
        public static ushort OutputRefType_Max
        {
            get { return 256; }
        }

        public static ushort OutputRefType_Min
        {
            get { return 0; }
        }

        public static ushort OutputRefType_Default
        {
            get { return 0; }
        }

        public static ushort OutputRefType_Increment
        {
            get { return 1; }
        }

        public static byte OutputRefType_Precision
        {
            get { return 1; }
        }

        public static bool OutputRefType_ReadOnly
        {
            get { return false; }
        }

        public static uint OutputRefType_ArrayCount
        {
            get { return 0; }
        }

        public static string OutputRefType_Description
        {
            get { return "Enumeration--either type Default or Custom (prop objects associated with this object have an inclusion list)"; }
        }

        public static uint OutputRefType_PropertyID
        {
            get { return 66079; }
        }

        public static uint OutputRefCustomTrackerID_Max
        {
            get { return uint.MaxValue; }
        }

        public static uint OutputRefCustomTrackerID_Min
        {
            get { return 0; }
        }

        public static uint OutputRefCustomTrackerID_Default
        {
            get { return 0; }
        }

        public static uint OutputRefCustomTrackerID_Increment
        {
            get { return 1; }
        }

        public static byte OutputRefCustomTrackerID_Precision
        {
            get { return 1; }
        }

        public static bool OutputRefCustomTrackerID_ReadOnly
        {
            get { return false; }
        }

        public static uint OutputRefCustomTrackerID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Empty, unlike the descriptions of the other properties.
        /// </summary>
        public static string OutputRefCustomTrackerID_Description
        {
            get { return ""; }
        }

        public static uint OutputRefCustomTrackerID_PropertyID
        {
            get { return 66085; }
        }

        /// <summary>
        /// Matches the clamp in the IDofDevice setter and its validator.
        /// </summary>
        public static uint IDofDevice_Max
        {
            get { return 4000000000; }
        }

        public static uint IDofDevice_Min
        {
            get { return 0; }
        }

        public static uint IDofDevice_Default
        {
            get { return 0; }
        }

        public static uint IDofDevice_Increment
        {
            get { return 1; }
        }

        public static byte IDofDevice_Precision
        {
            get { return 1; }
        }

        public static bool IDofDevice_ReadOnly
        {
            get { return false; }
        }

        public static uint IDofDevice_ArrayCount
        {
            get { return 0; }
        }

        public static string IDofDevice_Description
        {
            get { return "ID of the device hosting this output ref or custom ref"; }
        }

        public static uint IDofDevice_PropertyID
        {
            get { return 66094; }
        }

        /// <summary>
        /// Matches the 0..300 clamp in CustomRefIndex.
        /// </summary>
        public static short CustomRefIndex_Max
        {
            get { return 300; }
        }

        public static short CustomRefIndex_Min
        {
            get { return 0; }
        }

        public static short CustomRefIndex_Default
        {
            get { return 0; }
        }

        public static short CustomRefIndex_Increment
        {
            get { return 1; }
        }

        public static byte CustomRefIndex_Precision
        {
            get { return 1; }
        }

        public static bool CustomRefIndex_ReadOnly
        {
            get { return false; }
        }

        public static uint CustomRefIndex_ArrayCount
        {
            get { return 0; }
        }

        public static string CustomRefIndex_Description
        {
            get { return "Index of the custom Ref object (if any)"; }
        }

        public static uint CustomRefIndex_PropertyID
        {
            get { return 66095; }
        }

        public static uint OutputLogicalCompID_Max
        {
            get { return 4000000000; }
        }

        public static uint OutputLogicalCompID_Min
        {
            get { return 0; }
        }

        public static uint OutputLogicalCompID_Default
        {
            get { return 0; }
        }

        public static uint OutputLogicalCompID_Increment
        {
            get { return 1; }
        }

        public static byte OutputLogicalCompID_Precision
        {
            get { return 1; }
        }

        public static bool OutputLogicalCompID_ReadOnly
        {
            get { return false; }
        }

        public static uint OutputLogicalCompID_ArrayCount
        {
            get { return 0; }
        }

        public static string OutputLogicalCompID_Description
        {
            get { return "ID of the output logical component"; }
        }

        public static uint OutputLogicalCompID_PropertyID
        {
            get { return 66100; }
        }

        /// <summary>
        /// Matches the 0..1000 clamp in ProductID.
        /// </summary>
        public static short ProductID_Max
        {
            get { return 1000; }
        }

        public static short ProductID_Min
        {
            get { return 0; }
        }

        public static short ProductID_Default
        {
            get { return 0; }
        }

        public static short ProductID_Increment
        {
            get { return 1; }
        }

        public static byte ProductID_Precision
        {
            get { return 1; }
        }

        public static bool ProductID_ReadOnly
        {
            get { return false; }
        }

        public static uint ProductID_ArrayCount
        {
            get { return 0; }
        }

        public static string ProductID_Description
        {
            get { return "Product ID of device tied to its output object"; }
        }

        public static uint ProductID_PropertyID
        {
            get { return 66101; }
        }

        #endregion //--- Property Info ---

        #region --- Methods ---

        /// <summary>
        /// Resets every field through its property setter, so each one raises PropertyChanged when
        /// there are subscribers and notifications are on. An empty array always passes
        /// IsValidFutureData, so FutureData can be emptied before FutureDataLength drops to 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            OutputPhysCompID = 0;
            OutputRefType = 0;
            OutputRefCustomTrackerID = 0;
            IDofDevice = 0;
            CustomRefIndex = 0;
            OutputLogicalCompID = 0;
            ProductID = 0;
            // Resets the existing CLocationID in place instead of replacing it.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies each field from outputref through the setters, so values are clamped and
        /// validated again and change events fire. outputref must not be null.
        /// </summary>
        public void SetValues(COutputRef outputref)
        {
            this.Name = outputref.Name;
            this.ID = outputref.ID;
            // Allocates FutureData through the struct field and skips the FutureData setter, whose
            // check against this object's current FutureDataLength would reject a longer array.
            // For example, copying 10 bytes into an object whose FutureDataLength is still 0 would
            // fail through the setter. No event is raised for FutureData.
            this._OutputRef.FutureData = new byte[outputref.FutureData.Length];
            outputref.FutureData.CopyTo(FutureData, 0);
            // Copied after the bytes, so FutureDataLength ends equal to the source's value, which
            // can differ from the array's length.
            this.FutureDataLength = outputref.FutureDataLength;
            this.OutputPhysCompID = outputref.OutputPhysCompID;
            this.OutputRefType = outputref.OutputRefType;
            this.OutputRefCustomTrackerID = outputref.OutputRefCustomTrackerID;
            this.IDofDevice = outputref.IDofDevice;
            this.CustomRefIndex = outputref.CustomRefIndex;
            this.OutputLogicalCompID = outputref.OutputLogicalCompID;
            this.ProductID = outputref.ProductID;
            // A new CLocationID is built from the source's location, so the two objects do not
            // hold the same instance.
            this.LocationID = new CLocationID(outputref.LocationID);
        }

        /// <summary>
        /// Two objects are equal when other is a COutputRef whose scalar fields and LocationID
        /// match. The FutureData bytes themselves are not compared, only FutureDataLength. Names
        /// are compared with string ==, which is ordinal and case-sensitive.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test is false for null, so Equals(null) returns false.
            if (!(other is COutputRef)) return false;

            return _OutputRef.Name == ((COutputRef)other)._OutputRef.Name &&
            _OutputRef.ID == ((COutputRef)other)._OutputRef.ID &&
            _OutputRef.FutureDataLength == ((COutputRef)other)._OutputRef.FutureDataLength &&
            _OutputRef.OutputPhysCompID == ((COutputRef)other)._OutputRef.OutputPhysCompID &&
            _OutputRef.OutputRefType == ((COutputRef)other)._OutputRef.OutputRefType &&
            _OutputRef.OutputRefCustomTrackerID == ((COutputRef)other)._OutputRef.OutputRefCustomTrackerID &&
            _OutputRef.IDofDevice == ((COutputRef)other)._OutputRef.IDofDevice &&
            _OutputRef.CustomRefIndex == ((COutputRef)other)._OutputRef.CustomRefIndex &&
            _OutputRef.OutputLogicalCompID == ((COutputRef)other)._OutputRef.OutputLogicalCompID &&
            _OutputRef.ProductID == ((COutputRef)other)._OutputRef.ProductID &&
            _LocationID.Equals(((COutputRef)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns Name, or, when Name is empty, the default object ToString, which is the full
        /// type name.
        /// </summary>
        public override string ToString()
        {
            string str = this.Name;
            if (str == string.Empty)
            {
                str = base.ToString();
            }
            return str;
        }

        /// <summary>
        /// Runs each validator over its stored field and returns true as soon as any one of them
        /// accepts; the || chain stops at the first true.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(_OutputRef.Name) ||
            IsValidID(_OutputRef.ID) ||
            IsValidFutureData(_OutputRef.FutureData) ||
            IsValidFutureDataLength(_OutputRef.FutureDataLength) ||
            IsValidOutputPhysCompID(_OutputRef.OutputPhysCompID) ||
            IsValidOutputRefType(_OutputRef.OutputRefType) ||
            IsValidOutputRefCustomTrackerID(_OutputRef.OutputRefCustomTrackerID) ||
            IsValidIDofDevice(_OutputRef.IDofDevice) ||
            IsValidCustomRefIndex(_OutputRef.CustomRefIndex) ||
            IsValidOutputLogicalCompID(_OutputRef.OutputLogicalCompID) ||
            IsValidProductID(_OutputRef.ProductID);
        }

        /// <summary>
        /// Serializes this object into payload, which is always initialized with type OutputRef.
        /// The layout is the Name sub-payload, ID, the FutureData blob sub-payload,
        /// FutureDataLength, OutputPhysCompID, OutputRefType, OutputRefCustomTrackerID, IDofDevice,
        /// CustomRefIndex, OutputLogicalCompID, ProductID, and then the LocationID sub-payload.
        /// Scalars are written with BitConverter in the machine's byte order. Any exception becomes
        /// a false return, and payload may then be only partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            //
            // string (1), UInt32 (2), uint8[] (3), UInt32 (2), UInt32 (2), UInt16 (2), UInt32 (2), UInt32 (2), Int16 (2), UInt32 (2), Int16 (2), Data Members (26)
            // COutputRef Version 1
            //
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.OutputRef, 7);
            try
            {
                //
                // Name
                //
                C1Packet.SPayload NamePayload;
                // Name is wrapped as a nested payload; SetPayloadData reads it back with
                // ByteArrayToPayload and decodes it as UTF-8.
                NamePayload = C1Packet.CreateStringPayload(_OutputRef.Name, 0);

                //
                // FutureData
                //
                C1Packet.SPayload FutureDataPayload;
                // FutureData is wrapped as a BinaryBlob sub-payload whose Payload refers to the
                // stored array; CalculatePayloadLength then fills in its header length.
                C1Packet.InitPayload(out FutureDataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                FutureDataPayload.Payload = _OutputRef.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureDataPayload);

                //
                // _LocationID
                //
                C1Packet.SPayload _LocationIDPayload;
                // LocationID serializes itself; its boolean result is not checked.
                _LocationID.GetPayloadData(out _LocationIDPayload);



                // curOffset marks where the next field goes, and every advance below must match a
                // size summed into PayloadDataLength.
                uint curOffset = 0;
                // The three nested payload lengths are added to 30 bytes of fixed fields: four
                // bytes each for the six uint fields and two each for OutputRefType,
                // CustomRefIndex and ProductID. For example, with a Name payload of 10, a
                // FutureData payload of 8 and a LocationID payload of 20, the buffer is 68 bytes.
                uint PayloadDataLength = NamePayload.Header.PayloadLength + 4 + FutureDataPayload.Header.PayloadLength + 4 + 4 + 2 + 4 + 4 + 2 + 4 + 2 + _LocationIDPayload.Header.PayloadLength;
                payload.Payload = new byte[PayloadDataLength];

                // Each nested payload is copied whole, and the offset then advances by its
                // header's PayloadLength.
                C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, curOffset);
                curOffset += NamePayload.Header.PayloadLength;
                BitConverter.GetBytes(_OutputRef.ID).CopyTo(payload.Payload, curOffset);
                curOffset += 4;
                C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, curOffset);
                curOffset += FutureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_OutputRef.FutureDataLength).CopyTo(payload.Payload, curOffset);
                curOffset += 4;
                BitConverter.GetBytes(_OutputRef.OutputPhysCompID).CopyTo(payload.Payload, curOffset);
                curOffset += 4;
                BitConverter.GetBytes(_OutputRef.OutputRefType).CopyTo(payload.Payload, curOffset);
                curOffset += 2;
                BitConverter.GetBytes(_OutputRef.OutputRefCustomTrackerID).CopyTo(payload.Payload, curOffset);
                curOffset += 4;
                BitConverter.GetBytes(_OutputRef.IDofDevice).CopyTo(payload.Payload, curOffset);
                curOffset += 4;
                BitConverter.GetBytes(_OutputRef.CustomRefIndex).CopyTo(payload.Payload, curOffset);
                curOffset += 2;
                BitConverter.GetBytes(_OutputRef.OutputLogicalCompID).CopyTo(payload.Payload, curOffset);
                curOffset += 4;
                BitConverter.GetBytes(_OutputRef.ProductID).CopyTo(payload.Payload, curOffset);
                curOffset += 2;
                C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(payload.Payload, curOffset);
                curOffset += _LocationIDPayload.Header.PayloadLength;


                // Sets the outer header length once the buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return (success);
        }

        /// <summary>
        /// Loads fields from an OutputRef payload in the order GetPayloadData writes them; any
        /// other payload type returns false and changes nothing. With isCopy true, Name, ID and
        /// LocationID keep their current values while their bytes are still skipped, so the object
        /// keeps its own identity fields. With sendNotifications false, the per-property events are
        /// muted and one "OutputRef" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.OutputRef)
            {
                try
                {
                    //
                    // string (1), UInt32 (2), uint8[] (3), UInt32 (2), UInt32 (2), UInt16 (2), UInt32 (2), UInt32 (2), Int16 (2), UInt32 (2), Int16 (2), Data Members (26)
                    // COutputRef Version 1
                    //
                    if (!sendNotifications) { _SendNotification = false; }
                    // Each read advances curOffset by the field's size. A short or malformed
                    // buffer throws, and the catch turns that into false, with the fields read so
                    // far already applied.
                    uint curOffset = 0;

                    //
                    // Name
                    //
                    C1Packet.SPayload NamePayload;
                    NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref curOffset);
                    // Decoded as UTF-8; a name longer than 256 characters is dropped by the Name
                    // setter without failing the load.
                    if (!isCopy) { Name = System.Text.Encoding.UTF8.GetString(NamePayload.Payload); }

                    //
                    // ID
                    //
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)curOffset); }
                    // Advanced even when isCopy skips the read, so the offset stays aligned with
                    // the next field.
                    curOffset += 4;

                    //
                    // FutureData
                    //
                    C1Packet.SPayload FutureDataPayload;
                    FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref curOffset);
                    // FutureDataLength is raised to the blob size first so the FutureData setter's
                    // length check accepts the new array; a 12-byte blob, for example, needs
                    // FutureDataLength of at least 12. The stored length field read next then
                    // replaces this value.
                    this.FutureDataLength = (uint)FutureDataPayload.Payload.Length;
                    FutureData = FutureDataPayload.Payload;

                    //
                    // FutureDataLength
                    //
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)curOffset);
                    curOffset += 4;

                    //
                    // OutputPhysCompID
                    //
                    OutputPhysCompID = BitConverter.ToUInt32(payload.Payload, (int)curOffset);
                    curOffset += 4;

                    //
                    // OutputRefType
                    //
                    OutputRefType = BitConverter.ToUInt16(payload.Payload, (int)curOffset);
                    // Read as two bytes; values above 256 are clamped by the setter.
                    curOffset += 2;

                    //
                    // OutputRefCustomTrackerID
                    //
                    OutputRefCustomTrackerID = BitConverter.ToUInt32(payload.Payload, (int)curOffset);
                    curOffset += 4;

                    //
                    // IDofDevice
                    //
                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)curOffset);
                    curOffset += 4;

                    //
                    // CustomRefIndex
                    //
                    CustomRefIndex = BitConverter.ToInt16(payload.Payload, (int)curOffset);
                    // Signed 16-bit read; the setter clamps negative values to 0 and values above
                    // 300 to 300.
                    curOffset += 2;

                    //
                    // OutputLogicalCompID
                    //
                    OutputLogicalCompID = BitConverter.ToUInt32(payload.Payload, (int)curOffset);
                    curOffset += 4;

                    //
                    // ProductID
                    //
                    ProductID = BitConverter.ToInt16(payload.Payload, (int)curOffset);
                    curOffset += 2;

                    //
                    // _LocationID
                    //
                    C1Packet.SPayload _LocationIDPayload;

                    // The LocationID sub-payload is read even when isCopy leaves this object's
                    // location untouched.
                    _LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref curOffset);
                    // isCopy is always false at this point, so the nested call loads LocationID in
                    // full with the same notification setting.
                    if (!isCopy) { _LocationID.SetPayloadData(_LocationIDPayload, isCopy, sendNotifications); }

                    // Turns notifications back on and raises one summary event named OutputRef in
                    // place of the muted per-field events.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("OutputRef"); }
               }
                catch
                {
                    // Turns notifications back on so a failed load does not leave events muted; no
                    // summary event is raised.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return (success);
        }

        /// <summary>
        /// Makes this object's location the given parent path plus one node for itself, carrying
        /// this ID and type OutputRef, then stores the serialized size in TotalSize. With two
        /// parent nodes the new path has three, and Count becomes 3. When addNode is false nothing
        /// changes. The node takes ID's value at the time of the call, so ID should be set first.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            //
            // Extend array by 1 spot
            //
            if (addNode)
            {
                //
                // Create node.
                //
                CIDNode curNode = new CIDNode();
                curNode.ObjectID = this.ID;
                curNode.Type = (ushort)Constants.EDataType.OutputRef;

                //
                // Append node.
                //
                CIDNode[] addNodes = new CIDNode[nodes.Length + 1];
                // Copies the parent nodes into the longer array, which leaves the caller's array
                // as it was.
                for (int i = 0; i < nodes.Length; i++)
                {
                    addNodes[i] = nodes[i];
                }
                addNodes[addNodes.Length - 1] = curNode;
                this.LocationID.VersionNumber = 1;
                this.LocationID.Count = (byte)addNodes.Length;
                this.LocationID.IDNode = addNodes;
                C1Packet.SPayload payload;
                // Serializes the updated location only to measure it; TotalSize takes the
                // resulting header length.
                this.LocationID.GetPayloadData(out payload);
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Resolves a location path. If this object's nodes are a prefix of locationid, a path of
        /// the same length returns this object and a longer path is passed to
        /// GetLocalObjectFromChild; a mismatch or a shorter path returns null. For example, with
        /// this object at [A,B], the path [A,B] gives this object, [A,B,C] goes to the child lookup
        /// and [A,X] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            // Makes sure locationid has at least as many nodes as the loop below indexes.
            if (this.LocationID.Count <= locationid.Count)
            {
                bool found = true;
                for (ushort i = 0; i < this.LocationID.Count; i++)
                {
                    if (!this.LocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.Count > this.LocationID.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // Returned through the interface type; the caller gets this same instance.
                        obj = (IRRoomRObj)this;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match, obj's values are copied
        /// into this object via SetValues when obj is a COutputRef; a longer path goes to
        /// SetLocalObjectToChild; anything else returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            if (this.LocationID.Count <= locationid.Count)
            {
                bool found = true;
                for (ushort i = 0; i < this.LocationID.Count; i++)
                {
                    if (!this.LocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.Count > this.LocationID.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // At an exact match only a COutputRef is accepted; any other type leaves
                        // success false.
                        if (obj is COutputRef)
                        {
                            SetValues((COutputRef)obj);
                            success = true;
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Returns the boxed value of the property whose PropertyID matches, reading this object's
        /// own fields once the path resolves to a COutputRef. An unknown ID or an unresolved path
        /// returns null. FutureData comes back as the stored array itself, not a copy.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object obj = null;
            object localobj = GetLocalObject(locationid);
            if (localobj != null && localobj is COutputRef)
            {
                switch (propertyid)
                {
                    // The case values are the same numbers the *_PropertyID members return.
                    case 0: obj = Name; break;
                    case 154: obj = ID; break;
                    case 203: obj = FutureData; break;
                    case 204: obj = FutureDataLength; break;
                    case 65807: obj = OutputPhysCompID; break;
                    case 66079: obj = OutputRefType; break;
                    case 66085: obj = OutputRefCustomTrackerID; break;
                    case 66094: obj = IDofDevice; break;
                    case 66095: obj = CustomRefIndex; break;
                    case 66100: obj = OutputLogicalCompID; break;
                    case 66101: obj = ProductID; break;
                }
            }
            return obj;
        }

        /// <summary>
        /// Converts value with Convert, or with a cast for FutureData, and assigns it through the
        /// property setter, so clamping and validation still apply. success is true whenever the
        /// path resolves, even for an unknown property ID or a value the setter ignored. Conversion
        /// errors, such as a negative number for a uint property, throw from Convert to the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            object localobj = GetLocalObject(locationid);
            if (localobj != null && localobj is COutputRef)
            {
                switch (propertyid)
                {
                    case 0: Name = Convert.ToString(value); break;
                    case 154: ID = Convert.ToUInt32(value); break;
                    // A value of another type throws InvalidCastException; an accepted array is
                    // stored by reference.
                    case 203: FutureData = (byte[])value; break;
                    case 204: FutureDataLength = Convert.ToUInt32(value); break;
                    case 65807: OutputPhysCompID = Convert.ToUInt32(value); break;
                    case 66079: OutputRefType = Convert.ToUInt16(value); break;
                    case 66085: OutputRefCustomTrackerID = Convert.ToUInt32(value); break;
                    case 66094: IDofDevice = Convert.ToUInt32(value); break;
                    case 66095: CustomRefIndex = Convert.ToInt16(value); break;
                    case 66100: OutputLogicalCompID = Convert.ToUInt32(value); break;
                    case 66101: ProductID = Convert.ToInt16(value); break;

                }
                success = true;
            }
            return success;
        }

        #endregion //--- Methods ---

        #region --- Validators ---

        /// <summary>
        /// Only null or a length over 256 fails; an empty string is accepted.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool valid = true;

            if (name == null || name.Length < 0 || name.Length > 256)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts any uint value.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > uint.MaxValue)
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != uint.MaxValue))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Compares against the stored FutureDataLength, not against a parameter, so the result
        /// depends on the order in which FutureDataLength and FutureData are set.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool valid = true;

            if (futuredata.Length > _OutputRef.FutureDataLength || futuredata.Length > 20971520)
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 20971520.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool valid = true;

            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                valid = false;
            }
            else if ((futuredatalength % 1 != 0) && (futuredatalength != 20971520))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts any uint value.
        /// </summary>
        protected bool IsValidOutputPhysCompID(uint outputphyscompid)
        {
            bool valid = true;

            if (outputphyscompid < 0 || outputphyscompid > uint.MaxValue)
            {
                valid = false;
            }
            else if ((outputphyscompid % 1 != 0) && (outputphyscompid != uint.MaxValue))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 256; because of the setter's clamp it never receives more from that
        /// path.
        /// </summary>
        protected bool IsValidOutputRefType(ushort outputreftype)
        {
            bool valid = true;

            if (outputreftype < 0 || outputreftype > 256)
            {
                valid = false;
            }
            else if ((outputreftype % 1 != 0) && (outputreftype != 256))
            {
                valid = false;
            }

            return (valid);
        }

        protected bool IsValidOutputRefCustomTrackerID(uint outputrefcustomtrackerid)
        {
            bool valid = true;

            if (outputrefcustomtrackerid < 0 || outputrefcustomtrackerid > uint.MaxValue)
            {
                valid = false;
            }
            else if ((outputrefcustomtrackerid % 1 != 0) && (outputrefcustomtrackerid != uint.MaxValue))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 4000000000.
        /// </summary>
        protected bool IsValidIDofDevice(uint idofdevice)
        {
            bool valid = true;

            if (idofdevice < 0 || idofdevice > 4000000000)
            {
                valid = false;
            }
            else if ((idofdevice % 1 != 0) && (idofdevice != 4000000000))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 300.
        /// </summary>
        protected bool IsValidCustomRefIndex(short customrefindex)
        {
            bool valid = true;

            if (customrefindex < 0 || customrefindex > 300)
            {
                valid = false;
            }
            else if ((customrefindex % 1 != 0) && (customrefindex != 300))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 4000000000.
        /// </summary>
        protected bool IsValidOutputLogicalCompID(uint outputlogicalcompid)
        {
            bool valid = true;

            if (outputlogicalcompid < 0 || outputlogicalcompid > 4000000000)
            {
                valid = false;
            }
            else if ((outputlogicalcompid % 1 != 0) && (outputlogicalcompid != 4000000000))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Accepts 0 through 1000.
        /// </summary>
        protected bool IsValidProductID(short productid)
        {
            bool valid = true;

            if (productid < 0 || productid > 1000)
            {
                valid = false;
            }
            else if ((productid % 1 != 0) && (productid != 1000))
            {
                valid = false;
            }

            return (valid);
        }

        #endregion //--- Validators ---

        /// <summary>
        /// Compares this object's location with other using CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        #region --- Member Overrides ---

        /// <summary>
        /// Hook for deeper paths. It returns null here, so a path longer than this object's
        /// location resolves to nothing unless a derived class overrides it.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject; it returns false here unless overridden.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion //--- Member Overrides ---

        #region --- INotifyPropertyChanged ---

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when there are subscribers and _SendNotification is true.
        /// The setters call this on every accepted assignment, whether or not the value changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion //--- INotifyPropertyChanged ---
    }
}
