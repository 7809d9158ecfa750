/*
 * Holds one project-level kernel: a block of scalar settings and ID counters, 22 arrays of child
 * objects and three single child objects. It converts the whole tree to and from a flat byte
 * payload of type code 73, and SetPayloadData must read fields in exactly the order GetPayloadData
 * writes them, with each child array preceded by a four-byte count. GetLocalObject and
 * SetLocalObject match this kernel's own location path as a prefix of the requested path and pass
 * longer paths on to the children. GetValue and SetValue use that lookup to read or write one
 * property chosen by its numeric ID. SetLocationNodes builds the paths from the kernel's current
 * ID, and SetDefaultValues, SetValues and the copy constructor reset or rebuild the whole tree.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Scalar property changes are reported through OnPropertyChanged rather than by raising
    /// PropertyChanged directly, which lets SetPayloadData switch notifications off for the length
    /// of a bulk load.
    /// </summary>
    public class CKernel : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto matters only if the struct is marshaled
        /// to unmanaged code; inside this class it is a plain value-type record of the kernel's
        /// scalar fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SKernel
        {
            /// <summary>
            /// Limited to 0–256 characters by IsValidName; it cannot become null because the
            /// constructor sets it empty and the setter refuses null.
            /// </summary>
            public string Name;
            public uint ID;
            /// <summary>
            /// Extra bytes carried with the kernel; the setter refuses an array longer than the
            /// FutureDataLength already stored, so the length has to be raised first.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// Upper bound on FutureData's length as checked by IsValidFutureData; it is serialized
            /// as its own four-byte field after the FutureData sub-payload.
            /// </summary>
            public uint FutureDataLength;
            public string StackName;
            public string SolutionName;
            public string Description;
            public string Author;
            public string MajorVersion;
            public string MinorVersion;
            /// <summary>
            /// The Next...ID counters from here down are plain uints that this class stores,
            /// validates, compares and serializes; nothing in this class advances them when
            /// children are added.
            /// </summary>
            public uint NextPhysRoomID;
            public uint NextNewDeviceID;
            public uint NextKernelRoomChannelID;
            public uint NextBeamForm2DevicePropsID;
            public uint NextGPIOPinID;
            public uint NextDevicePoolResourceID;
            public uint NextSystemPoolResourceID;
            public uint NextUserDefinedProjectPropID;
            public uint NextProjectNoteID;
            public uint NextCardID;
            public uint NextOutputRefCustomTrackerID;
        };

        /// <summary>
        /// The single store for every scalar property. Equals, IsValid and GetPayloadData read it
        /// directly and skip the property getters, so a derived class overriding nothing here sees
        /// exactly these values.
        /// </summary>
        private SKernel _Kernel;
        /// <summary>
        /// Each child array is paired with a uint count. GetPayloadData writes the count as the
        /// element-count prefix and then writes the array's elements, so the two must agree; the
        /// public setters and SetPayloadData both update them together.
        /// </summary>
        private CBeamFormingMicrophone[] _BeamFormingMicrophones;
        private uint _BeamFormingMicrophonesCount;
        private CGRDevice[] _Devices;
        private uint _DevicesCount;
        /// <summary>
        /// Created inline so GetLocalObject and SetLocationNodes always have a path object to read;
        /// SetValues replaces it with a copy of the source kernel's path.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CPhysicalRoom[] _PhysicalRooms;
        private uint _PhysicalRoomsCount;
        /// <summary>
        /// A single room serialized on its own without a count prefix, unlike the PhysicalRooms
        /// array; SetDefaultValues resets it in place and gives it ID 1.
        /// </summary>
        private CPhysicalRoom _SystemRoom = new CPhysicalRoom();
        private CDanteInput[] _DanteBoxes;
        private uint _DanteBoxesCount;
        private CConnectorsInUse[] _ConnectorsInUseArray;
        private uint _ConnectorsInUseArrayCount;
        private CDevicePoolResource[] _DevicePoolResources;
        private uint _DevicePoolResourcesCount;
        private CChannelConnector[] _AllocatedConnectors;
        private uint _AllocatedConnectorsCount;
        private CPLinkDeviceAllocation[] _PLinkDeviceAllocations;
        private uint _PLinkDeviceAllocationsCount;
        private CGPIOPin[] _GPIOPins;
        private uint _GPIOPinsCount;
        private CKernelRoomChannel[] _KernelRoomChannels;
        private uint _KernelRoomChannelsCount;
        /// <summary>
        /// A single settings object written without a count between the room channels and the
        /// controller allocations; SetDefaultValues resets it in place and gives it ID 1.
        /// </summary>
        private CStackSettings _StackSettingsObj = new CStackSettings();
        private CControllerAllocationObj[] _ControllerAllocationObjArray;
        private uint _ControllerAllocationObjArrayCount;
        private CDeviceCardPair[] _DeviceCardPairArray;
        private uint _DeviceCardPairArrayCount;
        private CDevCard[] _DevCardArray;
        private uint _DevCardArrayCount;
        private CTimpDeviceProps[] _TimpDevicePropObjs;
        private uint _TimpDevicePropObjsCount;
        private CSystemPoolResource[] _SystemPoolResources;
        private uint _SystemPoolResourcesCount;
        private CBeamForm2DeviceProps[] _BeamForm2DeviceProps;
        private uint _BeamForm2DevicePropsCount;
        private CUserDefinedProjectProperty[] _UserDefinedProjectProperties;
        private uint _UserDefinedProjectPropertiesCount;
        private CProjectNote[] _ProjectNotes;
        private uint _ProjectNotesCount;
        private COutputRefCustomTracker[] _OutputRefCustomTrackers;
        private uint _OutputRefCustomTrackersCount;
        private CDialog20DeviceProps[] _Dialog20DevicePropsArray;
        private uint _Dialog20DevicePropsArrayCount;
        private CCP2USBExpanderDeviceProps[] _CP2USBExpanderDevicePropsArray;
        private uint _CP2USBExpanderDevicePropsArrayCount;
        private CCP2GPIOExpanderDeviceProps[] _CP2GPIOExpanderDevicePropsArray;
        private uint _CP2GPIOExpanderDevicePropsArrayCount;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it when called with
        /// sendNotifications false and sets it back at the end, or in its catch block, so a bulk
        /// load raises one "Kernel" event instead of one per field.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Every scalar property has a block of static descriptors like this one. For string
        /// properties Max and Min bound the length in characters, here 0 to 256; for numbers they
        /// bound the value. Max, Min and Increment are read by the IsValid... methods and by the
        /// setters' clamps, and PropertyID is the number that GetValue and SetValue switch on.
        /// </summary>
        static public uint Name_Max { get { return 256; } }
        static public uint Name_Min { get { return 0; } }
        static public uint Name_Default { get { return 1; } }
        static public uint Name_Increment { get { return 1; } }
        static public byte Name_Precision { get { return 1; } }
        static public bool Name_ReadOnly { get { return false; } }
        static public uint Name_ArrayCount { get { return 0; } }
        static public string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        /// <summary>
        /// 0 is the key that selects Name in the GetValue and SetValue switches.
        /// </summary>
        static public uint Name_PropertyID { get { return 0; } }
        public string Name
        {
            get { return _Kernel.Name; }
            set
            {
                string tempValue;
                tempValue = value;

                // IsValidName refuses null and strings longer than 256 characters. A refused value
                // is dropped without an error: the old name stays and no event is raised. An empty
                // string passes, so "" is a legal name and is what the constructor and
                // SetDefaultValues assign.
                if (IsValidName(tempValue))
                {
                    _Kernel.Name = value;
                    // Raised only after the new value is stored; OnPropertyChanged still
                    // suppresses it while _SendNotification is false or when no handler is
                    // attached.
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// 4294967295 is UInt32.MaxValue and Min is 0, so the permitted range covers every value a
        /// uint can hold.
        /// </summary>
        static public uint ID_Max { get { return 4294967295; } }
        static public uint ID_Min { get { return 0; } }
        static public uint ID_Default { get { return 0; } }
        static public uint ID_Increment { get { return 1; } }
        static public byte ID_Precision { get { return 1; } }
        static public bool ID_ReadOnly { get { return false; } }
        static public uint ID_ArrayCount { get { return 0; } }
        static public string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 154 is the key for ID in GetValue and SetValue.
        /// </summary>
        static public uint ID_PropertyID { get { return 154; } }
        public uint ID
        {
            get { return _Kernel.ID; }
            set
            {
                uint tempValue;
                tempValue = value;
                // Since the range equals the whole uint range, neither clamp can change tempValue
                // for ID.
                if (tempValue > ID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < ID_Min)
                {
                    tempValue = 0;
                }
                // IsValidID accepts any uint, so every assignment is stored and PropertyChanged is
                // raised, even when the new ID equals the old one.
                if (IsValidID(tempValue) == true)
                {
                    // Changing ID does not touch LocationID; the node SetLocationNodes built from
                    // the previous ID stays in the path until SetLocationNodes is called again.
                    _Kernel.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// 20971520 is the cap shared by the FutureData array length and the FutureDataLength
        /// field.
        /// </summary>
        static public uint FutureData_Max { get { return 20971520; } }
        static public uint FutureData_Min { get { return 0; } }
        static public uint FutureData_Default { get { return 0; } }
        static public uint FutureData_Increment { get { return 1; } }
        static public byte FutureData_Precision { get { return 1; } }
        static public bool FutureData_ReadOnly { get { return false; } }
        static public uint FutureData_ArrayCount { get { return 0; } }
        static public string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        /// <summary>
        /// 203 is the key for FutureData; SetValue casts the incoming object straight to byte[] for
        /// this key.
        /// </summary>
        static public uint FutureData_PropertyID { get { return 203; } }
        /// <summary>
        /// The getter hands out the stored array itself, so a caller writing into it changes the
        /// kernel's bytes without validation or a change event.
        /// </summary>
        public byte[] FutureData
        {
            get { return _Kernel.FutureData; }
            set
            {
                byte[] tempValue;
                tempValue = value;

                // IsValidFutureData compares against the FutureDataLength already stored, so the
                // length must be set first. With FutureDataLength 10, a 12-byte array is dropped
                // silently and a 10-byte array is kept. A null value throws NullReferenceException
                // inside the validator.
                if (IsValidFutureData(tempValue))
                {
                    // Keeps the caller's array reference rather than a copy.
                    _Kernel.FutureData = value;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Same 20971520 ceiling as FutureData_Max; the setter clamps to it instead of refusing
        /// larger numbers.
        /// </summary>
        static public uint FutureDataLength_Max { get { return 20971520; } }
        static public uint FutureDataLength_Min { get { return 0; } }
        static public uint FutureDataLength_Default { get { return 0; } }
        static public uint FutureDataLength_Increment { get { return 1; } }
        static public byte FutureDataLength_Precision { get { return 1; } }
        static public bool FutureDataLength_ReadOnly { get { return false; } }
        static public uint FutureDataLength_ArrayCount { get { return 0; } }
        static public string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        /// <summary>
        /// 204 is the key for FutureDataLength.
        /// </summary>
        static public uint FutureDataLength_PropertyID { get { return 204; } }
        public uint FutureDataLength
        {
            get { return _Kernel.FutureDataLength; }
            set
            {
                uint tempValue;
                tempValue = value;
                // Oversized values are clamped, not refused: 30000000 becomes 20971520, which then
                // passes validation and is stored. The lower clamp cannot change a uint because
                // Min is 0.
                if (tempValue > FutureDataLength_Max)
                {
                    tempValue = 20971520;
                }
                if (tempValue < FutureDataLength_Min)
                {
                    tempValue = 0;
                }
                if (IsValidFutureDataLength(tempValue) == true)
                {
                    // This setter stores the clamped tempValue. Lowering the length does not trim
                    // a FutureData array that is already stored; the limit only applies the next
                    // time FutureData is assigned.
                    _Kernel.FutureDataLength = tempValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Stack names may be 0 to 32 characters.
        /// </summary>
        static public uint StackName_Max { get { return 32; } }
        static public uint StackName_Min { get { return 0; } }
        static public uint StackName_Default { get { return 1; } }
        static public uint StackName_Increment { get { return 1; } }
        static public byte StackName_Precision { get { return 1; } }
        static public bool StackName_ReadOnly { get { return false; } }
        static public uint StackName_ArrayCount { get { return 0; } }
        static public string StackName_Description { get { return "Stack Name"; } }
        /// <summary>
        /// 65765 is the key for StackName in GetValue and SetValue.
        /// </summary>
        static public uint StackName_PropertyID { get { return 65765; } }
        public string StackName
        {
            get { return _Kernel.StackName; }
            set
            {
                string tempValue;
                tempValue = value;

                // A 33-character stack name fails IsValidStackName and is ignored without notice,
                // as is null; the previous stack name remains.
                if (IsValidStackName(tempValue))
                {
                    _Kernel.StackName = value;
                    OnPropertyChanged("StackName");
                }
            }
        }

        /// <summary>
        /// Solution names share the 32-character limit of StackName.
        /// </summary>
        static public uint SolutionName_Max { get { return 32; } }
        static public uint SolutionName_Min { get { return 0; } }
        static public uint SolutionName_Default { get { return 1; } }
        static public uint SolutionName_Increment { get { return 1; } }
        static public byte SolutionName_Precision { get { return 1; } }
        static public bool SolutionName_ReadOnly { get { return false; } }
        static public uint SolutionName_ArrayCount { get { return 0; } }
        static public string SolutionName_Description { get { return "Name in solution info"; } }
        /// <summary>
        /// 65766 is the key for SolutionName.
        /// </summary>
        static public uint SolutionName_PropertyID { get { return 65766; } }
        public string SolutionName
        {
            get { return _Kernel.SolutionName; }
            set
            {
                string tempValue;
                tempValue = value;

                // When SetPayloadData reads an over-long name from the payload, it is dropped the
                // same way and parsing continues with the next field.
                if (IsValidSolutionName(tempValue))
                {
                    _Kernel.SolutionName = value;
                    OnPropertyChanged("SolutionName");
                }
            }
        }

        /// <summary>
        /// Descriptions may be up to 180 characters, the longest limit after Name's 256.
        /// </summary>
        static public uint Description_Max { get { return 180; } }
        static public uint Description_Min { get { return 0; } }
        static public uint Description_Default { get { return 1; } }
        static public uint Description_Increment { get { return 1; } }
        static public byte Description_Precision { get { return 1; } }
        static public bool Description_ReadOnly { get { return false; } }
        static public uint Description_ArrayCount { get { return 0; } }
        static public string Description_Description { get { return "Solution Description"; } }
        /// <summary>
        /// 65767 is the key for Description.
        /// </summary>
        static public uint Description_PropertyID { get { return 65767; } }
        public string Description
        {
            get { return _Kernel.Description; }
            set
            {
                string tempValue;
                tempValue = value;

                // The limit counts String.Length, that is UTF-16 code units, not the UTF-8 bytes
                // that SetPayloadData decodes. A 180-character description with non-ASCII letters
                // therefore passes here even though it decodes from more than 180 bytes.
                if (IsValidDescription(tempValue))
                {
                    _Kernel.Description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Author names may be up to 32 characters.
        /// </summary>
        static public uint Author_Max { get { return 32; } }
        static public uint Author_Min { get { return 0; } }
        static public uint Author_Default { get { return 1; } }
        static public uint Author_Increment { get { return 1; } }
        static public byte Author_Precision { get { return 1; } }
        static public bool Author_ReadOnly { get { return false; } }
        static public uint Author_ArrayCount { get { return 0; } }
        static public string Author_Description { get { return "Solution author"; } }
        /// <summary>
        /// 65768 is the key for Author.
        /// </summary>
        static public uint Author_PropertyID { get { return 65768; } }
        public string Author
        {
            get { return _Kernel.Author; }
            set
            {
                string tempValue;
                tempValue = value;

                // Null or over-long authors are dropped; an empty author is accepted and is the
                // value SetDefaultValues assigns.
                if (IsValidAuthor(tempValue))
                {
                    _Kernel.Author = value;
                    OnPropertyChanged("Author");
                }
            }
        }

        /// <summary>
        /// The version fields are strings of at most 10 characters, not numbers; Max here bounds
        /// the length.
        /// </summary>
        static public uint MajorVersion_Max { get { return 10; } }
        static public uint MajorVersion_Min { get { return 0; } }
        static public uint MajorVersion_Default { get { return 1; } }
        static public uint MajorVersion_Increment { get { return 1; } }
        static public byte MajorVersion_Precision { get { return 1; } }
        static public bool MajorVersion_ReadOnly { get { return false; } }
        static public uint MajorVersion_ArrayCount { get { return 0; } }
        static public string MajorVersion_Description { get { return "Name is the user defined name that will be given to an object."; } }
        /// <summary>
        /// 65769 is the key for MajorVersion.
        /// </summary>
        static public uint MajorVersion_PropertyID { get { return 65769; } }
        public string MajorVersion
        {
            get { return _Kernel.MajorVersion; }
            set
            {
                string tempValue;
                tempValue = value;

                // Only the length is checked, with no format check: any string of 0 to 10
                // characters, such as "2.10-beta", is accepted.
                if (IsValidMajorVersion(tempValue))
                {
                    _Kernel.MajorVersion = value;
                    OnPropertyChanged("MajorVersion");
                }
            }
        }

        /// <summary>
        /// Same 10-character limit as MajorVersion.
        /// </summary>
        static public uint MinorVersion_Max { get { return 10; } }
        static public uint MinorVersion_Min { get { return 0; } }
        static public uint MinorVersion_Default { get { return 1; } }
        static public uint MinorVersion_Increment { get { return 1; } }
        static public byte MinorVersion_Precision { get { return 1; } }
        static public bool MinorVersion_ReadOnly { get { return false; } }
        static public uint MinorVersion_ArrayCount { get { return 0; } }
        static public string MinorVersion_Description { get { return "Name is the user defined name that will be given to an object."; } }
        /// <summary>
        /// 65770 is the key for MinorVersion.
        /// </summary>
        static public uint MinorVersion_PropertyID { get { return 65770; } }
        public string MinorVersion
        {
            get { return _Kernel.MinorVersion; }
            set
            {
                string tempValue;
                tempValue = value;

                // Validated by length only, like MajorVersion; the two version strings are stored,
                // compared and serialized as separate fields.
                if (IsValidMinorVersion(tempValue))
                {
                    _Kernel.MinorVersion = value;
                    OnPropertyChanged("MinorVersion");
                }
            }
        }

        /// <summary>
        /// The counters share the full uint range unless their Min is raised;
        /// NextSystemPoolResourceID, NextUserDefinedProjectPropID and NextProjectNoteID have Min 1.
        /// </summary>
        static public uint NextPhysRoomID_Max { get { return 4294967295; } }
        static public uint NextPhysRoomID_Min { get { return 0; } }
        static public uint NextPhysRoomID_Default { get { return 0; } }
        static public uint NextPhysRoomID_Increment { get { return 1; } }
        static public byte NextPhysRoomID_Precision { get { return 1; } }
        static public bool NextPhysRoomID_ReadOnly { get { return false; } }
        static public uint NextPhysRoomID_ArrayCount { get { return 0; } }
        static public string NextPhysRoomID_Description { get { return "next phys room ID"; } }
        /// <summary>
        /// 65771 is the key for NextPhysRoomID.
        /// </summary>
        static public uint NextPhysRoomID_PropertyID { get { return 65771; } }
        public uint NextPhysRoomID
        {
            get { return _Kernel.NextPhysRoomID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextPhysRoomID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextPhysRoomID_Min)
                {
                    tempValue = 0;
                }
                // Every uint passes IsValidNextPhysRoomID, so each write is stored and notified.
                if (IsValidNextPhysRoomID(tempValue) == true)
                {
                    _Kernel.NextPhysRoomID = value;
                    OnPropertyChanged("NextPhysRoomID");
                }
            }
        }

        /// <summary>
        /// Full uint range with step 1, so no value is refused.
        /// </summary>
        static public uint NextNewDeviceID_Max { get { return 4294967295; } }
        static public uint NextNewDeviceID_Min { get { return 0; } }
        static public uint NextNewDeviceID_Default { get { return 0; } }
        static public uint NextNewDeviceID_Increment { get { return 1; } }
        static public byte NextNewDeviceID_Precision { get { return 1; } }
        static public bool NextNewDeviceID_ReadOnly { get { return false; } }
        static public uint NextNewDeviceID_ArrayCount { get { return 0; } }
        static public string NextNewDeviceID_Description { get { return "ID for next new Device"; } }
        /// <summary>
        /// 65772 is the key for NextNewDeviceID.
        /// </summary>
        static public uint NextNewDeviceID_PropertyID { get { return 65772; } }
        public uint NextNewDeviceID
        {
            get { return _Kernel.NextNewDeviceID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextNewDeviceID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextNewDeviceID_Min)
                {
                    tempValue = 0;
                }
                // Accepts any uint; in the payload this counter comes straight after
                // NextPhysRoomID.
                if (IsValidNextNewDeviceID(tempValue) == true)
                {
                    _Kernel.NextNewDeviceID = value;
                    OnPropertyChanged("NextNewDeviceID");
                }
            }
        }

        /// <summary>
        /// Full uint range, like the other counters with Min 0.
        /// </summary>
        static public uint NextKernelRoomChannelID_Max { get { return 4294967295; } }
        static public uint NextKernelRoomChannelID_Min { get { return 0; } }
        static public uint NextKernelRoomChannelID_Default { get { return 0; } }
        static public uint NextKernelRoomChannelID_Increment { get { return 1; } }
        static public byte NextKernelRoomChannelID_Precision { get { return 1; } }
        static public bool NextKernelRoomChannelID_ReadOnly { get { return false; } }
        static public uint NextKernelRoomChannelID_ArrayCount { get { return 0; } }
        static public string NextKernelRoomChannelID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 65773 is the key for NextKernelRoomChannelID.
        /// </summary>
        static public uint NextKernelRoomChannelID_PropertyID { get { return 65773; } }
        public uint NextKernelRoomChannelID
        {
            get { return _Kernel.NextKernelRoomChannelID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextKernelRoomChannelID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextKernelRoomChannelID_Min)
                {
                    tempValue = 0;
                }
                // Validation passes for every value; GetPayloadData writes this counter as four
                // bytes after NextNewDeviceID.
                if (IsValidNextKernelRoomChannelID(tempValue) == true)
                {
                    _Kernel.NextKernelRoomChannelID = value;
                    OnPropertyChanged("NextKernelRoomChannelID");
                }
            }
        }

        /// <summary>
        /// Full uint range with step 1.
        /// </summary>
        static public uint NextBeamForm2DevicePropsID_Max { get { return 4294967295; } }
        static public uint NextBeamForm2DevicePropsID_Min { get { return 0; } }
        static public uint NextBeamForm2DevicePropsID_Default { get { return 0; } }
        static public uint NextBeamForm2DevicePropsID_Increment { get { return 1; } }
        static public byte NextBeamForm2DevicePropsID_Precision { get { return 1; } }
        static public bool NextBeamForm2DevicePropsID_ReadOnly { get { return false; } }
        static public uint NextBeamForm2DevicePropsID_ArrayCount { get { return 0; } }
        static public string NextBeamForm2DevicePropsID_Description { get { return "ID of the next BeamForm2Device object that is created"; } }
        /// <summary>
        /// 65774 is the key for NextBeamForm2DevicePropsID.
        /// </summary>
        static public uint NextBeamForm2DevicePropsID_PropertyID { get { return 65774; } }
        public uint NextBeamForm2DevicePropsID
        {
            get { return _Kernel.NextBeamForm2DevicePropsID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextBeamForm2DevicePropsID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextBeamForm2DevicePropsID_Min)
                {
                    tempValue = 0;
                }
                // Always passes validation; the value is stored and PropertyChanged raised.
                if (IsValidNextBeamForm2DevicePropsID(tempValue) == true)
                {
                    _Kernel.NextBeamForm2DevicePropsID = value;
                    OnPropertyChanged("NextBeamForm2DevicePropsID");
                }
            }
        }

        /// <summary>
        /// Full uint range with step 1.
        /// </summary>
        static public uint NextGPIOPinID_Max { get { return 4294967295; } }
        static public uint NextGPIOPinID_Min { get { return 0; } }
        static public uint NextGPIOPinID_Default { get { return 0; } }
        static public uint NextGPIOPinID_Increment { get { return 1; } }
        static public byte NextGPIOPinID_Precision { get { return 1; } }
        static public bool NextGPIOPinID_ReadOnly { get { return false; } }
        static public uint NextGPIOPinID_ArrayCount { get { return 0; } }
        static public string NextGPIOPinID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 65775 is the key for NextGPIOPinID.
        /// </summary>
        static public uint NextGPIOPinID_PropertyID { get { return 65775; } }
        public uint NextGPIOPinID
        {
            get { return _Kernel.NextGPIOPinID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextGPIOPinID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextGPIOPinID_Min)
                {
                    tempValue = 0;
                }
                // Every uint passes; this counter sits fifth among the eleven counters in the
                // payload.
                if (IsValidNextGPIOPinID(tempValue) == true)
                {
                    _Kernel.NextGPIOPinID = value;
                    OnPropertyChanged("NextGPIOPinID");
                }
            }
        }

        /// <summary>
        /// Full uint range with step 1.
        /// </summary>
        static public uint NextDevicePoolResourceID_Max { get { return 4294967295; } }
        static public uint NextDevicePoolResourceID_Min { get { return 0; } }
        static public uint NextDevicePoolResourceID_Default { get { return 0; } }
        static public uint NextDevicePoolResourceID_Increment { get { return 1; } }
        static public byte NextDevicePoolResourceID_Precision { get { return 1; } }
        static public bool NextDevicePoolResourceID_ReadOnly { get { return false; } }
        static public uint NextDevicePoolResourceID_ArrayCount { get { return 0; } }
        static public string NextDevicePoolResourceID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 65776 is the key for NextDevicePoolResourceID.
        /// </summary>
        static public uint NextDevicePoolResourceID_PropertyID { get { return 65776; } }
        public uint NextDevicePoolResourceID
        {
            get { return _Kernel.NextDevicePoolResourceID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextDevicePoolResourceID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextDevicePoolResourceID_Min)
                {
                    tempValue = 0;
                }
                // Every uint passes IsValidNextDevicePoolResourceID, so the value is stored and
                // notified.
                if (IsValidNextDevicePoolResourceID(tempValue) == true)
                {
                    _Kernel.NextDevicePoolResourceID = value;
                    OnPropertyChanged("NextDevicePoolResourceID");
                }
            }
        }

        static public uint NextSystemPoolResourceID_Max { get { return 4294967295; } }
        /// <summary>
        /// Min is 1 here, so 0 lies outside the range; Default 1 matches the value SetDefaultValues
        /// assigns.
        /// </summary>
        static public uint NextSystemPoolResourceID_Min { get { return 1; } }
        static public uint NextSystemPoolResourceID_Default { get { return 1; } }
        static public uint NextSystemPoolResourceID_Increment { get { return 1; } }
        static public byte NextSystemPoolResourceID_Precision { get { return 1; } }
        static public bool NextSystemPoolResourceID_ReadOnly { get { return false; } }
        static public uint NextSystemPoolResourceID_ArrayCount { get { return 0; } }
        static public string NextSystemPoolResourceID_Description { get { return "ID is a value that will uniquely identify a SystemPoolResource."; } }
        /// <summary>
        /// 65994 is the key for NextSystemPoolResourceID.
        /// </summary>
        static public uint NextSystemPoolResourceID_PropertyID { get { return 65994; } }
        public uint NextSystemPoolResourceID
        {
            get { return _Kernel.NextSystemPoolResourceID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextSystemPoolResourceID_Max)
                {
                    tempValue = 4294967295;
                }
                // Zero is raised to 1 rather than refused: assigning 0 stores 1. Because the clamp
                // runs first, IsValidNextSystemPoolResourceID does not receive 0 from this setter.
                if (tempValue < NextSystemPoolResourceID_Min)
                {
                    tempValue = 1;
                }
                if (IsValidNextSystemPoolResourceID(tempValue) == true)
                {
                    // Stores the clamped value, so a 0 read by SetPayloadData arrives as 1.
                    _Kernel.NextSystemPoolResourceID = tempValue;
                    OnPropertyChanged("NextSystemPoolResourceID");
                }
            }
        }

        static public uint NextUserDefinedProjectPropID_Max { get { return 4294967295; } }
        /// <summary>
        /// Min 1, like NextSystemPoolResourceID.
        /// </summary>
        static public uint NextUserDefinedProjectPropID_Min { get { return 1; } }
        static public uint NextUserDefinedProjectPropID_Default { get { return 1; } }
        static public uint NextUserDefinedProjectPropID_Increment { get { return 1; } }
        static public byte NextUserDefinedProjectPropID_Precision { get { return 1; } }
        static public bool NextUserDefinedProjectPropID_ReadOnly { get { return false; } }
        static public uint NextUserDefinedProjectPropID_ArrayCount { get { return 0; } }
        static public string NextUserDefinedProjectPropID_Description { get { return "Next User Defined project property object id"; } }
        /// <summary>
        /// 66055 is the key for NextUserDefinedProjectPropID.
        /// </summary>
        static public uint NextUserDefinedProjectPropID_PropertyID { get { return 66055; } }
        public uint NextUserDefinedProjectPropID
        {
            get { return _Kernel.NextUserDefinedProjectPropID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextUserDefinedProjectPropID_Max)
                {
                    tempValue = 4294967295;
                }
                // 0 becomes 1 before validation, so the setter stores 1 for a 0 input.
                if (tempValue < NextUserDefinedProjectPropID_Min)
                {
                    tempValue = 1;
                }
                if (IsValidNextUserDefinedProjectPropID(tempValue) == true)
                {
                    // Stores tempValue, the clamped number, not the raw input.
                    _Kernel.NextUserDefinedProjectPropID = tempValue;
                    OnPropertyChanged("NextUserDefinedProjectPropID");
                }
            }
        }

        static public uint NextProjectNoteID_Max { get { return 4294967295; } }
        /// <summary>
        /// Min 1, so 0 is outside the range for project note IDs.
        /// </summary>
        static public uint NextProjectNoteID_Min { get { return 1; } }
        static public uint NextProjectNoteID_Default { get { return 1; } }
        static public uint NextProjectNoteID_Increment { get { return 1; } }
        static public byte NextProjectNoteID_Precision { get { return 1; } }
        static public bool NextProjectNoteID_ReadOnly { get { return false; } }
        static public uint NextProjectNoteID_ArrayCount { get { return 0; } }
        static public string NextProjectNoteID_Description { get { return "Next Project Note ID"; } }
        /// <summary>
        /// 66056 is the key for NextProjectNoteID.
        /// </summary>
        static public uint NextProjectNoteID_PropertyID { get { return 66056; } }
        public uint NextProjectNoteID
        {
            get { return _Kernel.NextProjectNoteID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextProjectNoteID_Max)
                {
                    tempValue = 4294967295;
                }
                // 0 is lifted to 1 here, the same treatment as the other two counters with Min 1.
                if (tempValue < NextProjectNoteID_Min)
                {
                    tempValue = 1;
                }
                if (IsValidNextProjectNoteID(tempValue) == true)
                {
                    // The clamped value is stored; the event fires on every accepted write.
                    _Kernel.NextProjectNoteID = tempValue;
                    OnPropertyChanged("NextProjectNoteID");
                }
            }
        }

        static public uint NextCardID_Max { get { return 4294967295; } }
        /// <summary>
        /// Min is 0 while Default is 1; SetDefaultValues assigns 1, but 0 is a legal stored value.
        /// </summary>
        static public uint NextCardID_Min { get { return 0; } }
        static public uint NextCardID_Default { get { return 1; } }
        static public uint NextCardID_Increment { get { return 1; } }
        static public byte NextCardID_Precision { get { return 1; } }
        static public bool NextCardID_ReadOnly { get { return false; } }
        static public uint NextCardID_ArrayCount { get { return 0; } }
        static public string NextCardID_Description { get { return "Next add in GR card ID"; } }
        /// <summary>
        /// 66057 is the key for NextCardID.
        /// </summary>
        static public uint NextCardID_PropertyID { get { return 66057; } }
        public uint NextCardID
        {
            get { return _Kernel.NextCardID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextCardID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextCardID_Min)
                {
                    tempValue = 0;
                }
                // Every uint passes, including 0.
                if (IsValidNextCardID(tempValue) == true)
                {
                    _Kernel.NextCardID = value;
                    OnPropertyChanged("NextCardID");
                }
            }
        }

        /// <summary>
        /// Full uint range with step 1.
        /// </summary>
        static public uint NextOutputRefCustomTrackerID_Max { get { return 4294967295; } }
        static public uint NextOutputRefCustomTrackerID_Min { get { return 0; } }
        static public uint NextOutputRefCustomTrackerID_Default { get { return 0; } }
        static public uint NextOutputRefCustomTrackerID_Increment { get { return 1; } }
        static public byte NextOutputRefCustomTrackerID_Precision { get { return 1; } }
        static public bool NextOutputRefCustomTrackerID_ReadOnly { get { return false; } }
        static public uint NextOutputRefCustomTrackerID_ArrayCount { get { return 0; } }
        static public string NextOutputRefCustomTrackerID_Description { get { return "Next outputRef custom tracker object id"; } }
        /// <summary>
        /// 66083 is the key for NextOutputRefCustomTrackerID, the highest key in the GetValue and
        /// SetValue switches.
        /// </summary>
        static public uint NextOutputRefCustomTrackerID_PropertyID { get { return 66083; } }
        public uint NextOutputRefCustomTrackerID
        {
            get { return _Kernel.NextOutputRefCustomTrackerID; }
            set
            {
                uint tempValue;
                tempValue = value;
                if (tempValue > NextOutputRefCustomTrackerID_Max)
                {
                    tempValue = 4294967295;
                }
                if (tempValue < NextOutputRefCustomTrackerID_Min)
                {
                    tempValue = 0;
                }
                // Every uint passes; this is the last of the eleven counters written to the
                // payload, just before the first array count.
                if (IsValidNextOutputRefCustomTrackerID(tempValue) == true)
                {
                    _Kernel.NextOutputRefCustomTrackerID = value;
                    OnPropertyChanged("NextOutputRefCustomTrackerID");
                }
            }
        }

        /// <summary>
        /// The array setters store the caller's array by reference and take the count from its
        /// Length; they raise no PropertyChanged. A null array is stored first, then value.Length
        /// throws NullReferenceException, leaving the field null and the count unchanged. This
        /// array is the first one serialized, right after the counters, and the first one searched
        /// by location lookups.
        /// </summary>
        public CBeamFormingMicrophone[] BeamFormingMicrophones
        {
            get { return _BeamFormingMicrophones; }
            set
            {
                _BeamFormingMicrophones = value;
                // The count written here becomes the element-count prefix in GetPayloadData, so it
                // has to match the array actually stored.
                _BeamFormingMicrophonesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Second array in the payload and in location searches; the setter follows the same
        /// reference-plus-count rule.
        /// </summary>
        public CGRDevice[] Devices
        {
            get { return _Devices; }
            set
            {
                _Devices = value;
                _DevicesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Replaced by reference with no validation. SetLocationNodes edits whichever object this
        /// property holds, so a CLocationID shared with another owner would be edited for both.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Rooms are serialized after LocationID and before SystemRoom, and are searched before
        /// SystemRoom when resolving a path.
        /// </summary>
        public CPhysicalRoom[] PhysicalRooms
        {
            get { return _PhysicalRooms; }
            set
            {
                _PhysicalRooms = value;
                _PhysicalRoomsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Replaces the single room object; SetPayloadData and SetDefaultValues instead modify the
        /// existing SystemRoom in place.
        /// </summary>
        public CPhysicalRoom SystemRoom
        {
            get { return _SystemRoom; }
            set { _SystemRoom = value; }
        }

        /// <summary>
        /// Serialized directly after SystemRoom; searched in the same position by location lookups.
        /// </summary>
        public CDanteInput[] DanteBoxes
        {
            get { return _DanteBoxes; }
            set
            {
                _DanteBoxes = value;
                _DanteBoxesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Fifth array in payload order; assigning updates the count from the new array's length.
        /// </summary>
        public CConnectorsInUse[] ConnectorsInUseArray
        {
            get { return _ConnectorsInUseArray; }
            set
            {
                _ConnectorsInUseArray = value;
                _ConnectorsInUseArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Serialized after the connectors in use; the count follows the new array's length.
        /// </summary>
        public CDevicePoolResource[] DevicePoolResources
        {
            get { return _DevicePoolResources; }
            set
            {
                _DevicePoolResources = value;
                _DevicePoolResourcesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Seventh array in payload order; searched after the device pool resources.
        /// </summary>
        public CChannelConnector[] AllocatedConnectors
        {
            get { return _AllocatedConnectors; }
            set
            {
                _AllocatedConnectors = value;
                _AllocatedConnectorsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Serialized after the allocated connectors and searched in the same position.
        /// </summary>
        public CPLinkDeviceAllocation[] PLinkDeviceAllocations
        {
            get { return _PLinkDeviceAllocations; }
            set
            {
                _PLinkDeviceAllocations = value;
                _PLinkDeviceAllocationsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// GPIO pins come ninth in the payload, after the allocations above.
        /// </summary>
        public CGPIOPin[] GPIOPins
        {
            get { return _GPIOPins; }
            set
            {
                _GPIOPins = value;
                _GPIOPinsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// The room channels are the last array written before StackSettingsObj.
        /// </summary>
        public CKernelRoomChannel[] KernelRoomChannels
        {
            get { return _KernelRoomChannels; }
            set
            {
                _KernelRoomChannels = value;
                _KernelRoomChannelsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Replaced by reference, like SystemRoom; SetDefaultValues and SetPayloadData modify the
        /// existing object instead.
        /// </summary>
        public CStackSettings StackSettingsObj
        {
            get { return _StackSettingsObj; }
            set { _StackSettingsObj = value; }
        }

        /// <summary>
        /// First array written after StackSettingsObj and searched right after it.
        /// </summary>
        public CControllerAllocationObj[] ControllerAllocationObjArray
        {
            get { return _ControllerAllocationObjArray; }
            set
            {
                _ControllerAllocationObjArray = value;
                _ControllerAllocationObjArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Device-card pairs are copied, compared and serialized like the other arrays, but
        /// SetDefaultValues gives their elements no ID, and location lookups and SetLocationNodes
        /// do not visit them.
        /// </summary>
        public CDeviceCardPair[] DeviceCardPairArray
        {
            get { return _DeviceCardPairArray; }
            set
            {
                _DeviceCardPairArray = value;
                _DeviceCardPairArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Serialized after the device-card pairs; like them, it is not visited by location lookups
        /// or SetLocationNodes.
        /// </summary>
        public CDevCard[] DevCardArray
        {
            get { return _DevCardArray; }
            set
            {
                _DevCardArray = value;
                _DevCardArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Serialized fourteenth and searched right after the controller allocations.
        /// </summary>
        public CTimpDeviceProps[] TimpDevicePropObjs
        {
            get { return _TimpDevicePropObjs; }
            set
            {
                _TimpDevicePropObjs = value;
                _TimpDevicePropObjsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// System pool resources are serialized and compared but are not part of location lookups
        /// or SetLocationNodes.
        /// </summary>
        public CSystemPoolResource[] SystemPoolResources
        {
            get { return _SystemPoolResources; }
            set
            {
                _SystemPoolResources = value;
                _SystemPoolResourcesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Serialized after the system pool resources and searched after the props array above it.
        /// </summary>
        public CBeamForm2DeviceProps[] BeamForm2DeviceProps
        {
            get { return _BeamForm2DeviceProps; }
            set
            {
                _BeamForm2DeviceProps = value;
                _BeamForm2DevicePropsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// User-defined project properties take part in copy, equality and payloads, but not in
        /// path lookups.
        /// </summary>
        public CUserDefinedProjectProperty[] UserDefinedProjectProperties
        {
            get { return _UserDefinedProjectProperties; }
            set
            {
                _UserDefinedProjectProperties = value;
                _UserDefinedProjectPropertiesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Project notes follow the user-defined properties in the payload; location lookups skip
        /// them.
        /// </summary>
        public CProjectNote[] ProjectNotes
        {
            get { return _ProjectNotes; }
            set
            {
                _ProjectNotes = value;
                _ProjectNotesCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Custom trackers follow the notes in the payload and are also skipped by location
        /// lookups.
        /// </summary>
        public COutputRefCustomTracker[] OutputRefCustomTrackers
        {
            get { return _OutputRefCustomTrackers; }
            set
            {
                _OutputRefCustomTrackers = value;
                _OutputRefCustomTrackersCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// One of the last three arrays in the payload; all three are searched at the end of
        /// location lookups, in this order.
        /// </summary>
        public CDialog20DeviceProps[] Dialog20DevicePropsArray
        {
            get { return _Dialog20DevicePropsArray; }
            set
            {
                _Dialog20DevicePropsArray = value;
                _Dialog20DevicePropsArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Second-to-last array in both the payload and the location search.
        /// </summary>
        public CCP2USBExpanderDeviceProps[] CP2USBExpanderDevicePropsArray
        {
            get { return _CP2USBExpanderDevicePropsArray; }
            set
            {
                _CP2USBExpanderDevicePropsArray = value;
                _CP2USBExpanderDevicePropsArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Last array in the payload and last in the location search; its count is the final four
        /// bytes before its elements.
        /// </summary>
        public CCP2GPIOExpanderDeviceProps[] CP2GPIOExpanderDevicePropsArray
        {
            get { return _CP2GPIOExpanderDevicePropsArray; }
            set
            {
                _CP2GPIOExpanderDevicePropsArray = value;
                _CP2GPIOExpanderDevicePropsArrayCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Fills every string with an empty value and every array with a zero-length array before
        /// SetDefaultValues runs, so no field is null when the setters and validators read them.
        /// SetDefaultValues is virtual, so an override in a derived class runs here before that
        /// class's own constructor body.
        /// </summary>
        public CKernel()
        {
            _Kernel.Name = String.Empty;
            _Kernel.FutureDataLength = 0u;
            // The length is set first so the empty FutureData array is sized from it, which is
            // zero.
            _Kernel.FutureData = new byte[_Kernel.FutureDataLength];
            _Kernel.StackName = String.Empty;
            _Kernel.SolutionName = String.Empty;
            _Kernel.Description = String.Empty;
            _Kernel.Author = String.Empty;
            _Kernel.MajorVersion = String.Empty;
            _Kernel.MinorVersion = String.Empty;
            _BeamFormingMicrophonesCount = 0;
            _BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];
            _DevicesCount = 0;
            _Devices = new CGRDevice[_DevicesCount];
            _PhysicalRoomsCount = 0;
            _PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];
            _DanteBoxesCount = 0;
            _DanteBoxes = new CDanteInput[_DanteBoxesCount];
            _ConnectorsInUseArrayCount = 0;
            _ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];
            _DevicePoolResourcesCount = 0;
            _DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];
            _AllocatedConnectorsCount = 0;
            _AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];
            _PLinkDeviceAllocationsCount = 0;
            _PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];
            _GPIOPinsCount = 0;
            _GPIOPins = new CGPIOPin[_GPIOPinsCount];
            _KernelRoomChannelsCount = 0;
            _KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];
            _ControllerAllocationObjArrayCount = 0;
            _ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];
            _DeviceCardPairArrayCount = 0;
            _DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];
            _DevCardArrayCount = 0;
            _DevCardArray = new CDevCard[_DevCardArrayCount];
            _TimpDevicePropObjsCount = 0;
            _TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];
            _SystemPoolResourcesCount = 0;
            _SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];
            _BeamForm2DevicePropsCount = 0;
            _BeamForm2DeviceProps = new CBeamForm2DeviceProps[_BeamForm2DevicePropsCount];
            _UserDefinedProjectPropertiesCount = 0;
            _UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];
            _ProjectNotesCount = 0;
            _ProjectNotes = new CProjectNote[_ProjectNotesCount];
            _OutputRefCustomTrackersCount = 0;
            _OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];
            _Dialog20DevicePropsArrayCount = 0;
            _Dialog20DevicePropsArray = new CDialog20DeviceProps[_Dialog20DevicePropsArrayCount];
            _CP2USBExpanderDevicePropsArrayCount = 0;
            _CP2USBExpanderDevicePropsArray = new CCP2USBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];
            _CP2GPIOExpanderDevicePropsArrayCount = 0;
            _CP2GPIOExpanderDevicePropsArray = new CCP2GPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];
            // Runs the property setters, so the result equals a later call to SetDefaultValues; no
            // handler can be attached yet, so no events reach anyone.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a default kernel, then overwrites it from kernel with SetValues; a null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CKernel(CKernel kernel)
            : this()
        {
            SetValues(kernel);
        }

        ~CKernel()
        {

        }

        /// <summary>
        /// Resets scalars through their setters, resets every child array to empty, and resets the
        /// three single children in place. On a live object with handlers attached, each scalar
        /// assignment raises PropertyChanged unless notifications are muted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            // An empty array passes IsValidFutureData whatever FutureDataLength currently holds,
            // so it can be assigned before the length is zeroed.
            FutureData = new byte[0];
            FutureDataLength = 0;
            StackName = "";
            SolutionName = "";
            Description = "";
            Author = "";
            MajorVersion = "";
            MinorVersion = "";
            NextPhysRoomID = 0;
            NextNewDeviceID = 0;
            NextKernelRoomChannelID = 0;
            NextBeamForm2DevicePropsID = 0;
            NextGPIOPinID = 0;
            NextDevicePoolResourceID = 0;
            // The three counters with Min 1, and NextCardID, start at 1; the other counters start
            // at 0.
            NextSystemPoolResourceID = 1;
            NextUserDefinedProjectPropID = 1;
            NextProjectNoteID = 1;
            NextCardID = 1;
            NextOutputRefCustomTrackerID = 0;
            _BeamFormingMicrophonesCount = 0;
            // Assigning through the property also sets the count from the new, empty array.
            BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];
            for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
            {
                BeamFormingMicrophones[i] = new CBeamFormingMicrophone();
                BeamFormingMicrophones[i].ID = (uint)i;
            }
            _DevicesCount = 0;
            Devices = new CGRDevice[_DevicesCount];
            for (int i = 0; i < _Devices.Length; i++)
            {
                Devices[i] = new CGRDevice();
                Devices[i].ID = (uint)i;
            }
            // The existing path object is told to restore its own defaults rather than being
            // replaced, so anything holding a reference to it sees the change.
            LocationID.SetDefaultValues();
            _PhysicalRoomsCount = 0;
            PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];
            for (int i = 0; i < _PhysicalRooms.Length; i++)
            {
                PhysicalRooms[i] = new CPhysicalRoom();
                PhysicalRooms[i].ID = (uint)i;
            }
            // SystemRoom keeps its identity: it is reset in place and then given ID 1.
            SystemRoom.SetDefaultValues();
            SystemRoom.ID = (uint)1;
            _DanteBoxesCount = 0;
            DanteBoxes = new CDanteInput[_DanteBoxesCount];
            for (int i = 0; i < _DanteBoxes.Length; i++)
            {
                DanteBoxes[i] = new CDanteInput();
                DanteBoxes[i].ID = (uint)i;
            }
            _ConnectorsInUseArrayCount = 0;
            ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];
            for (int i = 0; i < _ConnectorsInUseArray.Length; i++)
            {
                ConnectorsInUseArray[i] = new CConnectorsInUse();
                ConnectorsInUseArray[i].ID = (uint)i;
            }
            _DevicePoolResourcesCount = 0;
            DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];
            for (int i = 0; i < _DevicePoolResources.Length; i++)
            {
                DevicePoolResources[i] = new CDevicePoolResource();
                DevicePoolResources[i].ID = (uint)i;
            }
            _AllocatedConnectorsCount = 0;
            AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];
            for (int i = 0; i < _AllocatedConnectors.Length; i++)
            {
                AllocatedConnectors[i] = new CChannelConnector();
                AllocatedConnectors[i].ID = (uint)i;
            }
            _PLinkDeviceAllocationsCount = 0;
            PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];
            for (int i = 0; i < _PLinkDeviceAllocations.Length; i++)
            {
                PLinkDeviceAllocations[i] = new CPLinkDeviceAllocation();
                PLinkDeviceAllocations[i].ID = (uint)i;
            }
            _GPIOPinsCount = 0;
            GPIOPins = new CGPIOPin[_GPIOPinsCount];
            for (int i = 0; i < _GPIOPins.Length; i++)
            {
                GPIOPins[i] = new CGPIOPin();
                GPIOPins[i].ID = (uint)i;
            }
            _KernelRoomChannelsCount = 0;
            KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];
            for (int i = 0; i < _KernelRoomChannels.Length; i++)
            {
                KernelRoomChannels[i] = new CKernelRoomChannel();
                KernelRoomChannels[i].ID = (uint)i;
            }
            // Same treatment as SystemRoom: reset in place, then ID 1.
            StackSettingsObj.SetDefaultValues();
            StackSettingsObj.ID = (uint)1;
            _ControllerAllocationObjArrayCount = 0;
            ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];
            for (int i = 0; i < _ControllerAllocationObjArray.Length; i++)
            {
                ControllerAllocationObjArray[i] = new CControllerAllocationObj();
                ControllerAllocationObjArray[i].ID = (uint)i;
            }
            _DeviceCardPairArrayCount = 0;
            DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];
            for (int i = 0; i < _DeviceCardPairArray.Length; i++)
            {
                DeviceCardPairArray[i] = new CDeviceCardPair();
            }
            _DevCardArrayCount = 0;
            DevCardArray = new CDevCard[_DevCardArrayCount];
            for (int i = 0; i < _DevCardArray.Length; i++)
            {
                DevCardArray[i] = new CDevCard();
                DevCardArray[i].ID = (uint)i;
            }
            _TimpDevicePropObjsCount = 0;
            TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];
            for (int i = 0; i < _TimpDevicePropObjs.Length; i++)
            {
                TimpDevicePropObjs[i] = new CTimpDeviceProps();
                TimpDevicePropObjs[i].ID = (uint)i;
            }
            _SystemPoolResourcesCount = 0;
            SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];
            for (int i = 0; i < _SystemPoolResources.Length; i++)
            {
                SystemPoolResources[i] = new CSystemPoolResource();
                SystemPoolResources[i].ID = (uint)i;
            }
            _BeamForm2DevicePropsCount = 0;
            BeamForm2DeviceProps = new CBeamForm2DeviceProps[_BeamForm2DevicePropsCount];
            for (int i = 0; i < _BeamForm2DeviceProps.Length; i++)
            {
                BeamForm2DeviceProps[i] = new CBeamForm2DeviceProps();
                BeamForm2DeviceProps[i].ID = (uint)i;
            }
            _UserDefinedProjectPropertiesCount = 0;
            UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];
            for (int i = 0; i < _UserDefinedProjectProperties.Length; i++)
            {
                UserDefinedProjectProperties[i] = new CUserDefinedProjectProperty();
                UserDefinedProjectProperties[i].ID = (uint)i;
            }
            _ProjectNotesCount = 0;
            ProjectNotes = new CProjectNote[_ProjectNotesCount];
            for (int i = 0; i < _ProjectNotes.Length; i++)
            {
                ProjectNotes[i] = new CProjectNote();
                ProjectNotes[i].ID = (uint)i;
            }
            _OutputRefCustomTrackersCount = 0;
            OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];
            for (int i = 0; i < _OutputRefCustomTrackers.Length; i++)
            {
                OutputRefCustomTrackers[i] = new COutputRefCustomTracker();
                OutputRefCustomTrackers[i].ID = (uint)i;
            }
            _Dialog20DevicePropsArrayCount = 0;
            Dialog20DevicePropsArray = new CDialog20DeviceProps[_Dialog20DevicePropsArrayCount];
            for (int i = 0; i < _Dialog20DevicePropsArray.Length; i++)
            {
                Dialog20DevicePropsArray[i] = new CDialog20DeviceProps();
                Dialog20DevicePropsArray[i].ID = (uint)i;
            }
            _CP2USBExpanderDevicePropsArrayCount = 0;
            CP2USBExpanderDevicePropsArray = new CCP2USBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];
            for (int i = 0; i < _CP2USBExpanderDevicePropsArray.Length; i++)
            {
                CP2USBExpanderDevicePropsArray[i] = new CCP2USBExpanderDeviceProps();
                CP2USBExpanderDevicePropsArray[i].ID = (uint)i;
            }
            _CP2GPIOExpanderDevicePropsArrayCount = 0;
            CP2GPIOExpanderDevicePropsArray = new CCP2GPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];
            for (int i = 0; i < _CP2GPIOExpanderDevicePropsArray.Length; i++)
            {
                CP2GPIOExpanderDevicePropsArray[i] = new CCP2GPIOExpanderDeviceProps();
                CP2GPIOExpanderDevicePropsArray[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// Overwrites this kernel with kernel's data. Scalars go through the setters, so a value
        /// the validators refuse, such as a source name over 256 characters, leaves this kernel's
        /// old value. Arrays and single children are replaced by new objects made by each type's
        /// copy constructor rather than shared with the source. A null kernel throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CKernel kernel)
        {
            // Setters raise PropertyChanged for each accepted scalar unless notifications are
            // muted.
            Name = kernel.Name;
            ID = kernel.ID;
            // FutureData is written straight into the struct, bypassing IsValidFutureData, so the
            // source's bytes are taken even if this kernel's FutureDataLength is still smaller.
            // The new array means the two kernels never share the buffer.
            _Kernel.FutureData = new byte[kernel.FutureData.Length];
            // The getter returns the array just allocated, so CopyTo fills this kernel's new
            // buffer.
            kernel.FutureData.CopyTo(FutureData, 0);
            // The length is copied after the data; the setter still clamps it at 20971520.
            FutureDataLength = kernel.FutureDataLength;
            StackName = kernel.StackName;
            SolutionName = kernel.SolutionName;
            Description = kernel.Description;
            Author = kernel.Author;
            MajorVersion = kernel.MajorVersion;
            MinorVersion = kernel.MinorVersion;
            // Counters copy through their setters, so a source counter cannot be stored below its
            // Min; for the Min 1 counters a 0 would become 1.
            NextPhysRoomID = kernel.NextPhysRoomID;
            NextNewDeviceID = kernel.NextNewDeviceID;
            NextKernelRoomChannelID = kernel.NextKernelRoomChannelID;
            NextBeamForm2DevicePropsID = kernel.NextBeamForm2DevicePropsID;
            NextGPIOPinID = kernel.NextGPIOPinID;
            NextDevicePoolResourceID = kernel.NextDevicePoolResourceID;
            NextSystemPoolResourceID = kernel.NextSystemPoolResourceID;
            NextUserDefinedProjectPropID = kernel.NextUserDefinedProjectPropID;
            NextProjectNoteID = kernel.NextProjectNoteID;
            NextCardID = kernel.NextCardID;
            NextOutputRefCustomTrackerID = kernel.NextOutputRefCustomTrackerID;
            // Each array is rebuilt at the source's length; the setter updates the count before
            // the loop fills the slots with copies.
            BeamFormingMicrophones = new CBeamFormingMicrophone[kernel.BeamFormingMicrophones.Length];
            for (int i = 0; i < BeamFormingMicrophones.Length; i++)
            {
                BeamFormingMicrophones[i] = new CBeamFormingMicrophone(kernel.BeamFormingMicrophones[i]);
            }
            Devices = new CGRDevice[kernel.Devices.Length];
            for (int i = 0; i < Devices.Length; i++)
            {
                Devices[i] = new CGRDevice(kernel.Devices[i]);
            }
            // The path is replaced with a copy of the source's, so afterwards this kernel answers
            // GetLocalObject at the source's location until SetLocationNodes rebuilds it.
            LocationID = new CLocationID(kernel.LocationID);
            PhysicalRooms = new CPhysicalRoom[kernel.PhysicalRooms.Length];
            for (int i = 0; i < PhysicalRooms.Length; i++)
            {
                PhysicalRooms[i] = new CPhysicalRoom(kernel.PhysicalRooms[i]);
            }
            // SystemRoom and StackSettingsObj are replaced by copies here, unlike
            // SetDefaultValues, which keeps the existing objects.
            SystemRoom = new CPhysicalRoom(kernel.SystemRoom);
            DanteBoxes = new CDanteInput[kernel.DanteBoxes.Length];
            for (int i = 0; i < DanteBoxes.Length; i++)
            {
                DanteBoxes[i] = new CDanteInput(kernel.DanteBoxes[i]);
            }
            ConnectorsInUseArray = new CConnectorsInUse[kernel.ConnectorsInUseArray.Length];
            for (int i = 0; i < ConnectorsInUseArray.Length; i++)
            {
                ConnectorsInUseArray[i] = new CConnectorsInUse(kernel.ConnectorsInUseArray[i]);
            }
            DevicePoolResources = new CDevicePoolResource[kernel.DevicePoolResources.Length];
            for (int i = 0; i < DevicePoolResources.Length; i++)
            {
                DevicePoolResources[i] = new CDevicePoolResource(kernel.DevicePoolResources[i]);
            }
            AllocatedConnectors = new CChannelConnector[kernel.AllocatedConnectors.Length];
            for (int i = 0; i < AllocatedConnectors.Length; i++)
            {
                AllocatedConnectors[i] = new CChannelConnector(kernel.AllocatedConnectors[i]);
            }
            PLinkDeviceAllocations = new CPLinkDeviceAllocation[kernel.PLinkDeviceAllocations.Length];
            for (int i = 0; i < PLinkDeviceAllocations.Length; i++)
            {
                PLinkDeviceAllocations[i] = new CPLinkDeviceAllocation(kernel.PLinkDeviceAllocations[i]);
            }
            GPIOPins = new CGPIOPin[kernel.GPIOPins.Length];
            for (int i = 0; i < GPIOPins.Length; i++)
            {
                GPIOPins[i] = new CGPIOPin(kernel.GPIOPins[i]);
            }
            KernelRoomChannels = new CKernelRoomChannel[kernel.KernelRoomChannels.Length];
            for (int i = 0; i < KernelRoomChannels.Length; i++)
            {
                KernelRoomChannels[i] = new CKernelRoomChannel(kernel.KernelRoomChannels[i]);
            }
            // New settings object built from the source's, so later edits to either kernel's
            // settings stay separate as far as that copy constructor copies.
            StackSettingsObj = new CStackSettings(kernel.StackSettingsObj);
            ControllerAllocationObjArray = new CControllerAllocationObj[kernel.ControllerAllocationObjArray.Length];
            for (int i = 0; i < ControllerAllocationObjArray.Length; i++)
            {
                ControllerAllocationObjArray[i] = new CControllerAllocationObj(kernel.ControllerAllocationObjArray[i]);
            }
            DeviceCardPairArray = new CDeviceCardPair[kernel.DeviceCardPairArray.Length];
            for (int i = 0; i < DeviceCardPairArray.Length; i++)
            {
                DeviceCardPairArray[i] = new CDeviceCardPair(kernel.DeviceCardPairArray[i]);
            }
            DevCardArray = new CDevCard[kernel.DevCardArray.Length];
            for (int i = 0; i < DevCardArray.Length; i++)
            {
                DevCardArray[i] = new CDevCard(kernel.DevCardArray[i]);
            }
            TimpDevicePropObjs = new CTimpDeviceProps[kernel.TimpDevicePropObjs.Length];
            for (int i = 0; i < TimpDevicePropObjs.Length; i++)
            {
                TimpDevicePropObjs[i] = new CTimpDeviceProps(kernel.TimpDevicePropObjs[i]);
            }
            SystemPoolResources = new CSystemPoolResource[kernel.SystemPoolResources.Length];
            for (int i = 0; i < SystemPoolResources.Length; i++)
            {
                SystemPoolResources[i] = new CSystemPoolResource(kernel.SystemPoolResources[i]);
            }
            BeamForm2DeviceProps = new CBeamForm2DeviceProps[kernel.BeamForm2DeviceProps.Length];
            for (int i = 0; i < BeamForm2DeviceProps.Length; i++)
            {
                BeamForm2DeviceProps[i] = new CBeamForm2DeviceProps(kernel.BeamForm2DeviceProps[i]);
            }
            UserDefinedProjectProperties = new CUserDefinedProjectProperty[kernel.UserDefinedProjectProperties.Length];
            for (int i = 0; i < UserDefinedProjectProperties.Length; i++)
            {
                UserDefinedProjectProperties[i] = new CUserDefinedProjectProperty(kernel.UserDefinedProjectProperties[i]);
            }
            ProjectNotes = new CProjectNote[kernel.ProjectNotes.Length];
            for (int i = 0; i < ProjectNotes.Length; i++)
            {
                ProjectNotes[i] = new CProjectNote(kernel.ProjectNotes[i]);
            }
            OutputRefCustomTrackers = new COutputRefCustomTracker[kernel.OutputRefCustomTrackers.Length];
            for (int i = 0; i < OutputRefCustomTrackers.Length; i++)
            {
                OutputRefCustomTrackers[i] = new COutputRefCustomTracker(kernel.OutputRefCustomTrackers[i]);
            }
            Dialog20DevicePropsArray = new CDialog20DeviceProps[kernel.Dialog20DevicePropsArray.Length];
            for (int i = 0; i < Dialog20DevicePropsArray.Length; i++)
            {
                Dialog20DevicePropsArray[i] = new CDialog20DeviceProps(kernel.Dialog20DevicePropsArray[i]);
            }
            CP2USBExpanderDevicePropsArray = new CCP2USBExpanderDeviceProps[kernel.CP2USBExpanderDevicePropsArray.Length];
            for (int i = 0; i < CP2USBExpanderDevicePropsArray.Length; i++)
            {
                CP2USBExpanderDevicePropsArray[i] = new CCP2USBExpanderDeviceProps(kernel.CP2USBExpanderDevicePropsArray[i]);
            }
            CP2GPIOExpanderDevicePropsArray = new CCP2GPIOExpanderDeviceProps[kernel.CP2GPIOExpanderDevicePropsArray.Length];
            for (int i = 0; i < CP2GPIOExpanderDevicePropsArray.Length; i++)
            {
                CP2GPIOExpanderDevicePropsArray[i] = new CCP2GPIOExpanderDeviceProps(kernel.CP2GPIOExpanderDevicePropsArray[i]);
            }
        }

        /// <summary>
        /// Two kernels are equal when every struct field matches, with FutureDataLength compared
        /// instead of the FutureData bytes, strings compared by value, both paths and single
        /// children equal, and every child array equal position by position. A null or non-CKernel
        /// argument fails the is test and returns false. This kernel's array elements must not be
        /// null, because the helpers call Equals on them.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return other is CKernel && (_Kernel.Name == ((CKernel)other)._Kernel.Name) && (_Kernel.ID == ((CKernel)other)._Kernel.ID) && (_Kernel.FutureDataLength == ((CKernel)other)._Kernel.FutureDataLength) && (_Kernel.StackName == ((CKernel)other)._Kernel.StackName) && (_Kernel.SolutionName == ((CKernel)other)._Kernel.SolutionName) && (_Kernel.Description == ((CKernel)other)._Kernel.Description) && (_Kernel.Author == ((CKernel)other)._Kernel.Author) && (_Kernel.MajorVersion == ((CKernel)other)._Kernel.MajorVersion) && (_Kernel.MinorVersion == ((CKernel)other)._Kernel.MinorVersion) && (_Kernel.NextPhysRoomID == ((CKernel)other)._Kernel.NextPhysRoomID) && (_Kernel.NextNewDeviceID == ((CKernel)other)._Kernel.NextNewDeviceID) && (_Kernel.NextKernelRoomChannelID == ((CKernel)other)._Kernel.NextKernelRoomChannelID) && (_Kernel.NextBeamForm2DevicePropsID == ((CKernel)other)._Kernel.NextBeamForm2DevicePropsID) && (_Kernel.NextGPIOPinID == ((CKernel)other)._Kernel.NextGPIOPinID) && (_Kernel.NextDevicePoolResourceID == ((CKernel)other)._Kernel.NextDevicePoolResourceID) && (_Kernel.NextSystemPoolResourceID == ((CKernel)other)._Kernel.NextSystemPoolResourceID) && (_Kernel.NextUserDefinedProjectPropID == ((CKernel)other)._Kernel.NextUserDefinedProjectPropID) && (_Kernel.NextProjectNoteID == ((CKernel)other)._Kernel.NextProjectNoteID) && (_Kernel.NextCardID == ((CKernel)other)._Kernel.NextCardID) && (_Kernel.NextOutputRefCustomTrackerID == ((CKernel)other)._Kernel.NextOutputRefCustomTrackerID) && (BeamFormingMicrophonesEquals(((CKernel)other)._BeamFormingMicrophones)) && (DevicesEquals(((CKernel)other)._Devices)) && (_LocationID.Equals(((CKernel)other)._LocationID)) && (PhysicalRoomsEquals(((CKernel)other)._PhysicalRooms)) && (_SystemRoom.Equals(((CKernel)other)._SystemRoom)) && (DanteBoxesEquals(((CKernel)other)._DanteBoxes)) && (ConnectorsInUseArrayEquals(((CKernel)other)._ConnectorsInUseArray)) && (DevicePoolResourcesEquals(((CKernel)other)._DevicePoolResources)) && (AllocatedConnectorsEquals(((CKernel)other)._AllocatedConnectors)) && (PLinkDeviceAllocationsEquals(((CKernel)other)._PLinkDeviceAllocations)) && (GPIOPinsEquals(((CKernel)other)._GPIOPins)) && (KernelRoomChannelsEquals(((CKernel)other)._KernelRoomChannels)) && (_StackSettingsObj.Equals(((CKernel)other)._StackSettingsObj)) && (ControllerAllocationObjArrayEquals(((CKernel)other)._ControllerAllocationObjArray)) && (DeviceCardPairArrayEquals(((CKernel)other)._DeviceCardPairArray)) && (DevCardArrayEquals(((CKernel)other)._DevCardArray)) && (TimpDevicePropObjsEquals(((CKernel)other)._TimpDevicePropObjs)) && (SystemPoolResourcesEquals(((CKernel)other)._SystemPoolResources)) && (BeamForm2DevicePropsEquals(((CKernel)other)._BeamForm2DeviceProps)) && (UserDefinedProjectPropertiesEquals(((CKernel)other)._UserDefinedProjectProperties)) && (ProjectNotesEquals(((CKernel)other)._ProjectNotes)) && (OutputRefCustomTrackersEquals(((CKernel)other)._OutputRefCustomTrackers)) && (Dialog20DevicePropsArrayEquals(((CKernel)other)._Dialog20DevicePropsArray)) && (CP2USBExpanderDevicePropsArrayEquals(((CKernel)other)._CP2USBExpanderDevicePropsArray)) && (CP2GPIOExpanderDevicePropsArrayEquals(((CKernel)other)._CP2GPIOExpanderDevicePropsArray));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Falls back to object.ToString(), the type's full name, when Name is empty; Name is never
        /// null because the constructor sets it empty and the setter refuses null.
        /// </summary>
        public override string ToString()
        {
            string text = Name;
            if (text == String.Empty)
            {
                text = base.ToString();
            }
            return text;
        }

        /// <summary>
        /// Combines the field validators with || on the values stored in the struct; evaluation
        /// stops at the first validator that returns true.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidName(_Kernel.Name) || IsValidID(_Kernel.ID) || IsValidFutureData(_Kernel.FutureData) || IsValidFutureDataLength(_Kernel.FutureDataLength) || IsValidStackName(_Kernel.StackName) || IsValidSolutionName(_Kernel.SolutionName) || IsValidDescription(_Kernel.Description) || IsValidAuthor(_Kernel.Author) || IsValidMajorVersion(_Kernel.MajorVersion) || IsValidMinorVersion(_Kernel.MinorVersion) || IsValidNextPhysRoomID(_Kernel.NextPhysRoomID) || IsValidNextNewDeviceID(_Kernel.NextNewDeviceID) || IsValidNextKernelRoomChannelID(_Kernel.NextKernelRoomChannelID) || IsValidNextBeamForm2DevicePropsID(_Kernel.NextBeamForm2DevicePropsID) || IsValidNextGPIOPinID(_Kernel.NextGPIOPinID) || IsValidNextDevicePoolResourceID(_Kernel.NextDevicePoolResourceID) || IsValidNextSystemPoolResourceID(_Kernel.NextSystemPoolResourceID) || IsValidNextUserDefinedProjectPropID(_Kernel.NextUserDefinedProjectPropID) || IsValidNextProjectNoteID(_Kernel.NextProjectNoteID) || IsValidNextCardID(_Kernel.NextCardID) || IsValidNextOutputRefCustomTrackerID(_Kernel.NextOutputRefCustomTrackerID);
        }

        /// <summary>
        /// Serializes the kernel in three passes: build a sub-payload for each string, for
        /// FutureData and for every child, summing the array elements' sizes; compute the exact
        /// buffer length; then copy everything in order, using j as the write cursor. Returns false
        /// if anything throws, leaving payload with the header from InitPayload and possibly a
        /// partly filled buffer.
        /// </summary>
        public virtual Boolean GetPayloadData(out RenneMex.C1Packet.SPayload payload)
        {
            Boolean success = true;
            // 73 has to match the payload type SetPayloadData accepts; otherwise the kernel's own
            // payloads would be refused when read back.
            RenneMex.C1Packet.InitPayload(out payload, 73, 7);
            try
            {
                // Each string is wrapped as a sub-payload. SetPayloadData reads it back with
                // ByteArrayToPayload, which moves the cursor past it, so no separate length field
                // is written for strings.
                RenneMex.C1Packet.SPayload tempNamePayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.Name, 0);
                RenneMex.C1Packet.SPayload tempFutureDataPayload;
                // FutureData is wrapped in a payload with its own arguments (9, 1), and its length
                // is computed from the bytes; the four-byte FutureDataLength written after it is a
                // separate field.
                RenneMex.C1Packet.InitPayload(out tempFutureDataPayload, 9, 1);
                tempFutureDataPayload.Payload = _Kernel.FutureData;
                RenneMex.C1Packet.CalculatePayloadLength(ref tempFutureDataPayload);
                RenneMex.C1Packet.SPayload tempStackNamePayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.StackName, 0);
                RenneMex.C1Packet.SPayload tempSolutionNamePayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.SolutionName, 0);
                RenneMex.C1Packet.SPayload tempDescriptionPayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.Description, 0);
                RenneMex.C1Packet.SPayload tempAuthorPayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.Author, 0);
                RenneMex.C1Packet.SPayload tempMajorVersionPayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.MajorVersion, 0);
                RenneMex.C1Packet.SPayload tempMinorVersionPayload =
                    RenneMex.C1Packet.CreateStringPayload(_Kernel.MinorVersion, 0);
                // i is shared by every loop below. tempTotalSize accumulates only array elements'
                // payload lengths; the strings, FutureData and the three single children are added
                // individually in the length sum.
                UInt32 i;
                UInt32 tempTotalSize = 0;
                RenneMex.C1Packet.SPayload[] tempBeamFormingMicrophonesPayloads = new RenneMex.C1Packet.SPayload[_BeamFormingMicrophones.Length];
                for (i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    // Each element serializes itself; a null element throws here, and the catch
                    // below turns that into a false result.
                    _BeamFormingMicrophones[i].GetPayloadData(out tempBeamFormingMicrophonesPayloads[i]);
                    tempTotalSize += tempBeamFormingMicrophonesPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempDevicesPayloads = new RenneMex.C1Packet.SPayload[_Devices.Length];
                for (i = 0; i < _Devices.Length; i++)
                {
                    _Devices[i].GetPayloadData(out tempDevicesPayloads[i]);
                    tempTotalSize += tempDevicesPayloads[i].Header.PayloadLength;
                }
                // The path is serialized here but not added to tempTotalSize; its length is named
                // separately in the sum.
                RenneMex.C1Packet.SPayload tempLocationIDPayload;
                _LocationID.GetPayloadData(out tempLocationIDPayload);
                RenneMex.C1Packet.SPayload[] tempPhysicalRoomsPayloads = new RenneMex.C1Packet.SPayload[_PhysicalRooms.Length];
                for (i = 0; i < _PhysicalRooms.Length; i++)
                {
                    _PhysicalRooms[i].GetPayloadData(out tempPhysicalRoomsPayloads[i]);
                    tempTotalSize += tempPhysicalRoomsPayloads[i].Header.PayloadLength;
                }
                // SystemRoom, like LocationID and StackSettingsObj, is serialized once and counted
                // by name, not through tempTotalSize.
                RenneMex.C1Packet.SPayload tempSystemRoomPayload;
                _SystemRoom.GetPayloadData(out tempSystemRoomPayload);
                RenneMex.C1Packet.SPayload[] tempDanteBoxesPayloads = new RenneMex.C1Packet.SPayload[_DanteBoxes.Length];
                for (i = 0; i < _DanteBoxes.Length; i++)
                {
                    _DanteBoxes[i].GetPayloadData(out tempDanteBoxesPayloads[i]);
                    tempTotalSize += tempDanteBoxesPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempConnectorsInUseArrayPayloads = new RenneMex.C1Packet.SPayload[_ConnectorsInUseArray.Length];
                for (i = 0; i < _ConnectorsInUseArray.Length; i++)
                {
                    _ConnectorsInUseArray[i].GetPayloadData(out tempConnectorsInUseArrayPayloads[i]);
                    tempTotalSize += tempConnectorsInUseArrayPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempDevicePoolResourcesPayloads = new RenneMex.C1Packet.SPayload[_DevicePoolResources.Length];
                for (i = 0; i < _DevicePoolResources.Length; i++)
                {
                    _DevicePoolResources[i].GetPayloadData(out tempDevicePoolResourcesPayloads[i]);
                    tempTotalSize += tempDevicePoolResourcesPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempAllocatedConnectorsPayloads = new RenneMex.C1Packet.SPayload[_AllocatedConnectors.Length];
                for (i = 0; i < _AllocatedConnectors.Length; i++)
                {
                    _AllocatedConnectors[i].GetPayloadData(out tempAllocatedConnectorsPayloads[i]);
                    tempTotalSize += tempAllocatedConnectorsPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempPLinkDeviceAllocationsPayloads = new RenneMex.C1Packet.SPayload[_PLinkDeviceAllocations.Length];
                for (i = 0; i < _PLinkDeviceAllocations.Length; i++)
                {
                    _PLinkDeviceAllocations[i].GetPayloadData(out tempPLinkDeviceAllocationsPayloads[i]);
                    tempTotalSize += tempPLinkDeviceAllocationsPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempGPIOPinsPayloads = new RenneMex.C1Packet.SPayload[_GPIOPins.Length];
                for (i = 0; i < _GPIOPins.Length; i++)
                {
                    _GPIOPins[i].GetPayloadData(out tempGPIOPinsPayloads[i]);
                    tempTotalSize += tempGPIOPinsPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempKernelRoomChannelsPayloads = new RenneMex.C1Packet.SPayload[_KernelRoomChannels.Length];
                for (i = 0; i < _KernelRoomChannels.Length; i++)
                {
                    _KernelRoomChannels[i].GetPayloadData(out tempKernelRoomChannelsPayloads[i]);
                    tempTotalSize += tempKernelRoomChannelsPayloads[i].Header.PayloadLength;
                }
                // Serialized between the room channels and the controller allocations, without a
                // count.
                RenneMex.C1Packet.SPayload tempStackSettingsObjPayload;
                _StackSettingsObj.GetPayloadData(out tempStackSettingsObjPayload);
                RenneMex.C1Packet.SPayload[] tempControllerAllocationObjArrayPayloads = new RenneMex.C1Packet.SPayload[_ControllerAllocationObjArray.Length];
                for (i = 0; i < _ControllerAllocationObjArray.Length; i++)
                {
                    _ControllerAllocationObjArray[i].GetPayloadData(out tempControllerAllocationObjArrayPayloads[i]);
                    tempTotalSize += tempControllerAllocationObjArrayPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempDeviceCardPairArrayPayloads = new RenneMex.C1Packet.SPayload[_DeviceCardPairArray.Length];
                for (i = 0; i < _DeviceCardPairArray.Length; i++)
                {
                    _DeviceCardPairArray[i].GetPayloadData(out tempDeviceCardPairArrayPayloads[i]);
                    tempTotalSize += tempDeviceCardPairArrayPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempDevCardArrayPayloads = new RenneMex.C1Packet.SPayload[_DevCardArray.Length];
                for (i = 0; i < _DevCardArray.Length; i++)
                {
                    _DevCardArray[i].GetPayloadData(out tempDevCardArrayPayloads[i]);
                    tempTotalSize += tempDevCardArrayPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempTimpDevicePropObjsPayloads = new RenneMex.C1Packet.SPayload[_TimpDevicePropObjs.Length];
                for (i = 0; i < _TimpDevicePropObjs.Length; i++)
                {
                    _TimpDevicePropObjs[i].GetPayloadData(out tempTimpDevicePropObjsPayloads[i]);
                    tempTotalSize += tempTimpDevicePropObjsPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempSystemPoolResourcesPayloads = new RenneMex.C1Packet.SPayload[_SystemPoolResources.Length];
                for (i = 0; i < _SystemPoolResources.Length; i++)
                {
                    _SystemPoolResources[i].GetPayloadData(out tempSystemPoolResourcesPayloads[i]);
                    tempTotalSize += tempSystemPoolResourcesPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempBeamForm2DevicePropsPayloads = new RenneMex.C1Packet.SPayload[_BeamForm2DeviceProps.Length];
                for (i = 0; i < _BeamForm2DeviceProps.Length; i++)
                {
                    _BeamForm2DeviceProps[i].GetPayloadData(out tempBeamForm2DevicePropsPayloads[i]);
                    tempTotalSize += tempBeamForm2DevicePropsPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempUserDefinedProjectPropertiesPayloads = new RenneMex.C1Packet.SPayload[_UserDefinedProjectProperties.Length];
                for (i = 0; i < _UserDefinedProjectProperties.Length; i++)
                {
                    _UserDefinedProjectProperties[i].GetPayloadData(out tempUserDefinedProjectPropertiesPayloads[i]);
                    tempTotalSize += tempUserDefinedProjectPropertiesPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempProjectNotesPayloads = new RenneMex.C1Packet.SPayload[_ProjectNotes.Length];
                for (i = 0; i < _ProjectNotes.Length; i++)
                {
                    _ProjectNotes[i].GetPayloadData(out tempProjectNotesPayloads[i]);
                    tempTotalSize += tempProjectNotesPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempOutputRefCustomTrackersPayloads = new RenneMex.C1Packet.SPayload[_OutputRefCustomTrackers.Length];
                for (i = 0; i < _OutputRefCustomTrackers.Length; i++)
                {
                    _OutputRefCustomTrackers[i].GetPayloadData(out tempOutputRefCustomTrackersPayloads[i]);
                    tempTotalSize += tempOutputRefCustomTrackersPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempDialog20DevicePropsArrayPayloads = new RenneMex.C1Packet.SPayload[_Dialog20DevicePropsArray.Length];
                for (i = 0; i < _Dialog20DevicePropsArray.Length; i++)
                {
                    _Dialog20DevicePropsArray[i].GetPayloadData(out tempDialog20DevicePropsArrayPayloads[i]);
                    tempTotalSize += tempDialog20DevicePropsArrayPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempCP2USBExpanderDevicePropsArrayPayloads = new RenneMex.C1Packet.SPayload[_CP2USBExpanderDevicePropsArray.Length];
                for (i = 0; i < _CP2USBExpanderDevicePropsArray.Length; i++)
                {
                    _CP2USBExpanderDevicePropsArray[i].GetPayloadData(out tempCP2USBExpanderDevicePropsArrayPayloads[i]);
                    tempTotalSize += tempCP2USBExpanderDevicePropsArrayPayloads[i].Header.PayloadLength;
                }
                RenneMex.C1Packet.SPayload[] tempCP2GPIOExpanderDevicePropsArrayPayloads = new RenneMex.C1Packet.SPayload[_CP2GPIOExpanderDevicePropsArray.Length];
                for (i = 0; i < _CP2GPIOExpanderDevicePropsArray.Length; i++)
                {
                    _CP2GPIOExpanderDevicePropsArray[i].GetPayloadData(out tempCP2GPIOExpanderDevicePropsArrayPayloads[i]);
                    tempTotalSize += tempCP2GPIOExpanderDevicePropsArrayPayloads[i].Header.PayloadLength;
                }
                // The buffer size is a fixed part plus the variable parts. There are 35 four-byte
                // fields, giving 140 bytes: 13 scalar uints (ID, FutureDataLength and the 11
                // counters) and 22 array counts. To these are added the seven string payloads,
                // FutureData, LocationID, SystemRoom, StackSettingsObj and tempTotalSize. For a
                // kernel with every array empty, tempTotalSize is 0.
                UInt32 j = 0;
                // The terms follow the write order below. Adding a field means adding its size
                // here, a write at the matching position, and a read at the same position in
                // SetPayloadData.
                UInt32 tempPayloadLength = 
                    tempNamePayload.Header.PayloadLength + 
                    4 + 
                    tempFutureDataPayload.Header.PayloadLength + 
                    4 + 
                    tempStackNamePayload.Header.PayloadLength + 
                    tempSolutionNamePayload.Header.PayloadLength + 
                    tempDescriptionPayload.Header.PayloadLength + 
                    tempAuthorPayload.Header.PayloadLength + 
                    tempMajorVersionPayload.Header.PayloadLength + 
                    tempMinorVersionPayload.Header.PayloadLength + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    tempLocationIDPayload.Header.PayloadLength + 
                    4 + 
                    tempSystemRoomPayload.Header.PayloadLength + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    tempStackSettingsObjPayload.Header.PayloadLength + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    4 + 
                    tempTotalSize ;
                // Sized exactly. A write past the end makes CopyTo throw ArgumentException, which
                // the catch turns into false, so a mismatch between this sum and the writes shows
                // up as a failed call.
                payload.Payload = new byte[tempPayloadLength];
                // Each sub-payload is copied whole, and j advances by Header.PayloadLength. That
                // field must therefore equal the length of the array PayloadToByteArray returns,
                // or the following fields would overlap or leave gaps.
                RenneMex.C1Packet.PayloadToByteArray(tempNamePayload).CopyTo(payload.Payload, j);
                j += tempNamePayload.Header.PayloadLength;
                // Scalars are written with BitConverter in the machine's byte order and read back
                // with BitConverter.ToUInt32, so the writing and reading machines must use the
                // same byte order.
                System.BitConverter.GetBytes(_Kernel.ID).CopyTo(payload.Payload, j);
                j += 4;
                RenneMex.C1Packet.PayloadToByteArray(tempFutureDataPayload).CopyTo(payload.Payload, j);
                j += tempFutureDataPayload.Header.PayloadLength;
                System.BitConverter.GetBytes(_Kernel.FutureDataLength).CopyTo(payload.Payload, j);
                j += 4;
                RenneMex.C1Packet.PayloadToByteArray(tempStackNamePayload).CopyTo(payload.Payload, j);
                j += tempStackNamePayload.Header.PayloadLength;
                RenneMex.C1Packet.PayloadToByteArray(tempSolutionNamePayload).CopyTo(payload.Payload, j);
                j += tempSolutionNamePayload.Header.PayloadLength;
                RenneMex.C1Packet.PayloadToByteArray(tempDescriptionPayload).CopyTo(payload.Payload, j);
                j += tempDescriptionPayload.Header.PayloadLength;
                RenneMex.C1Packet.PayloadToByteArray(tempAuthorPayload).CopyTo(payload.Payload, j);
                j += tempAuthorPayload.Header.PayloadLength;
                RenneMex.C1Packet.PayloadToByteArray(tempMajorVersionPayload).CopyTo(payload.Payload, j);
                j += tempMajorVersionPayload.Header.PayloadLength;
                RenneMex.C1Packet.PayloadToByteArray(tempMinorVersionPayload).CopyTo(payload.Payload, j);
                j += tempMinorVersionPayload.Header.PayloadLength;
                // The eleven counters follow in struct order, and SetPayloadData reads them back
                // in this same order.
                System.BitConverter.GetBytes(_Kernel.NextPhysRoomID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextNewDeviceID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextKernelRoomChannelID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextBeamForm2DevicePropsID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextGPIOPinID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextDevicePoolResourceID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextSystemPoolResourceID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextUserDefinedProjectPropID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextProjectNoteID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextCardID).CopyTo(payload.Payload, j);
                j += 4;
                System.BitConverter.GetBytes(_Kernel.NextOutputRefCustomTrackerID).CopyTo(payload.Payload, j);
                j += 4;
                // Every array is written as its count followed by the element payloads back to
                // back; the reader uses the count to know how many sub-payloads to take.
                System.BitConverter.GetBytes(_BeamFormingMicrophonesCount).CopyTo(payload.Payload, j);
                j += 4;
                // The loop runs over the temp array's length while the prefix comes from the count
                // field. A count out of step with the array would make the reader take the wrong
                // number of elements and misread everything after them.
                for (i = 0; i < tempBeamFormingMicrophonesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempBeamFormingMicrophonesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempBeamFormingMicrophonesPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_DevicesCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempDevicesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempDevicesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempDevicesPayloads[i].Header.PayloadLength;
                }
                // The path sits between the device elements and the rooms count, with no prefix.
                RenneMex.C1Packet.PayloadToByteArray(tempLocationIDPayload).CopyTo(payload.Payload, j);
                j += tempLocationIDPayload.Header.PayloadLength;
                System.BitConverter.GetBytes(_PhysicalRoomsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempPhysicalRoomsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempPhysicalRoomsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempPhysicalRoomsPayloads[i].Header.PayloadLength;
                }
                // SystemRoom follows the PhysicalRooms elements directly.
                RenneMex.C1Packet.PayloadToByteArray(tempSystemRoomPayload).CopyTo(payload.Payload, j);
                j += tempSystemRoomPayload.Header.PayloadLength;
                System.BitConverter.GetBytes(_DanteBoxesCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempDanteBoxesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempDanteBoxesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempDanteBoxesPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_ConnectorsInUseArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempConnectorsInUseArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempConnectorsInUseArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempConnectorsInUseArrayPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_DevicePoolResourcesCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempDevicePoolResourcesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempDevicePoolResourcesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempDevicePoolResourcesPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_AllocatedConnectorsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempAllocatedConnectorsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempAllocatedConnectorsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempAllocatedConnectorsPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_PLinkDeviceAllocationsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempPLinkDeviceAllocationsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempPLinkDeviceAllocationsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempPLinkDeviceAllocationsPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_GPIOPinsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempGPIOPinsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempGPIOPinsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempGPIOPinsPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_KernelRoomChannelsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempKernelRoomChannelsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempKernelRoomChannelsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempKernelRoomChannelsPayloads[i].Header.PayloadLength;
                }
                // StackSettingsObj is written between the room channels and the controller
                // allocations.
                RenneMex.C1Packet.PayloadToByteArray(tempStackSettingsObjPayload).CopyTo(payload.Payload, j);
                j += tempStackSettingsObjPayload.Header.PayloadLength;
                System.BitConverter.GetBytes(_ControllerAllocationObjArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempControllerAllocationObjArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempControllerAllocationObjArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempControllerAllocationObjArrayPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_DeviceCardPairArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempDeviceCardPairArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempDeviceCardPairArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempDeviceCardPairArrayPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_DevCardArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempDevCardArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempDevCardArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempDevCardArrayPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_TimpDevicePropObjsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempTimpDevicePropObjsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempTimpDevicePropObjsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempTimpDevicePropObjsPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_SystemPoolResourcesCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempSystemPoolResourcesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempSystemPoolResourcesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempSystemPoolResourcesPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_BeamForm2DevicePropsCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempBeamForm2DevicePropsPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempBeamForm2DevicePropsPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempBeamForm2DevicePropsPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_UserDefinedProjectPropertiesCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempUserDefinedProjectPropertiesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempUserDefinedProjectPropertiesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempUserDefinedProjectPropertiesPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_ProjectNotesCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempProjectNotesPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempProjectNotesPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempProjectNotesPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_OutputRefCustomTrackersCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempOutputRefCustomTrackersPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempOutputRefCustomTrackersPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempOutputRefCustomTrackersPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_Dialog20DevicePropsArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempDialog20DevicePropsArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempDialog20DevicePropsArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempDialog20DevicePropsArrayPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_CP2USBExpanderDevicePropsArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempCP2USBExpanderDevicePropsArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempCP2USBExpanderDevicePropsArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempCP2USBExpanderDevicePropsArrayPayloads[i].Header.PayloadLength;
                }
                System.BitConverter.GetBytes(_CP2GPIOExpanderDevicePropsArrayCount).CopyTo(payload.Payload, j);
                j += 4;
                for (i = 0; i < tempCP2GPIOExpanderDevicePropsArrayPayloads.Length; i++)
                {
                    RenneMex.C1Packet.PayloadToByteArray(tempCP2GPIOExpanderDevicePropsArrayPayloads[i]).CopyTo(payload.Payload, j);
                    j += tempCP2GPIOExpanderDevicePropsArrayPayloads[i].Header.PayloadLength;
                }
                // Runs last, once every byte is in place, so it works on the finished buffer.
                RenneMex.C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception lands here, whether from a child, a null element or a CopyTo
                // overrun; the caller only sees false.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Loads the kernel from a payload produced by GetPayloadData, reading fields in the same
        /// order with i as the read cursor. isCopy true keeps this kernel's Name, ID and LocationID
        /// but still steps over their bytes. sendNotifications false mutes per-field events and
        /// raises a single "Kernel" event at the end. Returns false for a wrong type, an exception
        /// or a failing array element; after an exception, the fields already read stay applied.
        /// </summary>
        public virtual Boolean SetPayloadData(RenneMex.C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean success = true;
            // Only type 73 is accepted; any other payload returns false without touching the
            // kernel or its notification flag.
            if (payload.Header.PayloadType == 73)
            {
                try
                {
                    // Muting happens only when the caller asks; the same flag value is passed on
                    // to every child's SetPayloadData call.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 i = 0;
                    RenneMex.C1Packet.SPayload tempNamePayload; 
                    // The name sub-payload is read even when isCopy is true, so the cursor moves
                    // past it.
                    tempNamePayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    if (isCopy == false)
                    {
                        // Decoded as UTF-8 and run through the setter, so a name over 256
                        // characters is dropped while parsing continues.
                        Name = System.Text.Encoding.UTF8.GetString(tempNamePayload.Payload); 
                    }
                    if (isCopy == false)
                    {
                        // The ID is read from the outer buffer at the cursor. The i += 4 below
                        // sits outside the if, so the four bytes are skipped even when isCopy
                        // keeps the current ID.
                        ID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    }
                    i += 4;
                    RenneMex.C1Packet.SPayload tempFutureDataPayload; 
                    tempFutureDataPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The order matters. The length is first set to the actual byte count so the
                    // FutureData assignment passes IsValidFutureData, and only then is the length
                    // field from the payload stored. With a stored length of 0, 12 incoming bytes
                    // would be refused if FutureData came first. More than 20971520 bytes clamps
                    // the length and the array is refused.
                    FutureDataLength = (UInt32)tempFutureDataPayload.Payload.Length; 
                    FutureData = tempFutureDataPayload.Payload; 
                    // The length from the payload replaces the byte count. If it is smaller than
                    // the array just stored, that array stays, and only later FutureData
                    // assignments are held to the smaller limit.
                    FutureDataLength = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    RenneMex.C1Packet.SPayload tempStackNamePayload; 
                    tempStackNamePayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Each string is decoded and run through its setter. A value over its limit
                    // (32, 180 or 10 characters) is skipped and the previous value stays, while
                    // the cursor has already moved past it.
                    StackName = System.Text.Encoding.UTF8.GetString(tempStackNamePayload.Payload); 
                    RenneMex.C1Packet.SPayload tempSolutionNamePayload; 
                    tempSolutionNamePayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    SolutionName = System.Text.Encoding.UTF8.GetString(tempSolutionNamePayload.Payload); 
                    RenneMex.C1Packet.SPayload tempDescriptionPayload; 
                    tempDescriptionPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    Description = System.Text.Encoding.UTF8.GetString(tempDescriptionPayload.Payload); 
                    RenneMex.C1Packet.SPayload tempAuthorPayload; 
                    tempAuthorPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    Author = System.Text.Encoding.UTF8.GetString(tempAuthorPayload.Payload); 
                    RenneMex.C1Packet.SPayload tempMajorVersionPayload; 
                    tempMajorVersionPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    MajorVersion = System.Text.Encoding.UTF8.GetString(tempMajorVersionPayload.Payload); 
                    RenneMex.C1Packet.SPayload tempMinorVersionPayload; 
                    tempMinorVersionPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    MinorVersion = System.Text.Encoding.UTF8.GetString(tempMinorVersionPayload.Payload); 
                    // The counters are read in the order GetPayloadData wrote them.
                    NextPhysRoomID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextNewDeviceID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextKernelRoomChannelID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextBeamForm2DevicePropsID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextGPIOPinID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextDevicePoolResourceID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    // Goes through the setter, so a transmitted 0 is stored as 1; the same applies
                    // to the next two counters.
                    NextSystemPoolResourceID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextUserDefinedProjectPropID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextProjectNoteID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextCardID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    NextOutputRefCustomTrackerID = System.BitConverter.ToUInt32(payload.Payload, (Int32)i); 
                    i += 4;
                    // ReadCount rejects a count larger than the bytes left, so a corrupted prefix
                    // throws before an oversized array is allocated.
                    _BeamFormingMicrophonesCount = ReadCount(payload.Payload, ref i);
                    // The array and count fields are written directly, bypassing the property
                    // setter; the loop then fills the slots through the getter, which returns this
                    // same array.
                    _BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount]; 
                    for (int j = 0; j < _BeamFormingMicrophonesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempBeamFormingMicrophonesPayload; 
                        tempBeamFormingMicrophonesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        // Each element is a new object filled from its own sub-payload with the
                        // same isCopy and sendNotifications flags.
                        BeamFormingMicrophones[j] = new CBeamFormingMicrophone(); 
                        // A failing child makes the result false; the remaining children are still
                        // read.
                        if (BeamFormingMicrophones[j].SetPayloadData(tempBeamFormingMicrophonesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    // Devices follow the microphones with the same count-then-elements pattern.
                    _DevicesCount = ReadCount(payload.Payload, ref i);
                    _Devices = new CGRDevice[_DevicesCount]; 
                    for (int j = 0; j < _DevicesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempDevicesPayload; 
                        tempDevicesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        Devices[j] = new CGRDevice(); 
                        if (Devices[j].SetPayloadData(tempDevicesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    RenneMex.C1Packet.SPayload tempLocationIDPayload; 
                    // The path's bytes are always consumed, but the path is loaded only when
                    // isCopy is false, so a copy keeps the receiving kernel's own location.
                    tempLocationIDPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    if (isCopy == false)
                    {
                        // Loaded into the existing path object; its return value is not folded
                        // into success.
                        LocationID.SetPayloadData(tempLocationIDPayload, isCopy, sendNotifications); 
                    }
                    // The rooms count comes right after the path sub-payload, as GetPayloadData
                    // wrote it.
                    _PhysicalRoomsCount = ReadCount(payload.Payload, ref i);
                    _PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount]; 
                    for (int j = 0; j < _PhysicalRoomsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempPhysicalRoomsPayload; 
                        tempPhysicalRoomsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        PhysicalRooms[j] = new CPhysicalRoom(); 
                        if (PhysicalRooms[j].SetPayloadData(tempPhysicalRoomsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    RenneMex.C1Packet.SPayload tempSystemRoomPayload; 
                    tempSystemRoomPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // SystemRoom is loaded in place even when isCopy is true. Unlike the array
                    // elements, its return value does not change success.
                    SystemRoom.SetPayloadData(tempSystemRoomPayload, isCopy, sendNotifications); 
                    _DanteBoxesCount = ReadCount(payload.Payload, ref i);
                    _DanteBoxes = new CDanteInput[_DanteBoxesCount]; 
                    for (int j = 0; j < _DanteBoxesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempDanteBoxesPayload; 
                        tempDanteBoxesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        DanteBoxes[j] = new CDanteInput(); 
                        if (DanteBoxes[j].SetPayloadData(tempDanteBoxesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _ConnectorsInUseArrayCount = ReadCount(payload.Payload, ref i);
                    _ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount]; 
                    for (int j = 0; j < _ConnectorsInUseArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempConnectorsInUseArrayPayload; 
                        tempConnectorsInUseArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        ConnectorsInUseArray[j] = new CConnectorsInUse(); 
                        if (ConnectorsInUseArray[j].SetPayloadData(tempConnectorsInUseArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _DevicePoolResourcesCount = ReadCount(payload.Payload, ref i);
                    _DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount]; 
                    for (int j = 0; j < _DevicePoolResourcesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempDevicePoolResourcesPayload; 
                        tempDevicePoolResourcesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        DevicePoolResources[j] = new CDevicePoolResource(); 
                        if (DevicePoolResources[j].SetPayloadData(tempDevicePoolResourcesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _AllocatedConnectorsCount = ReadCount(payload.Payload, ref i);
                    _AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount]; 
                    for (int j = 0; j < _AllocatedConnectorsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempAllocatedConnectorsPayload; 
                        tempAllocatedConnectorsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        AllocatedConnectors[j] = new CChannelConnector(); 
                        if (AllocatedConnectors[j].SetPayloadData(tempAllocatedConnectorsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _PLinkDeviceAllocationsCount = ReadCount(payload.Payload, ref i);
                    _PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount]; 
                    for (int j = 0; j < _PLinkDeviceAllocationsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempPLinkDeviceAllocationsPayload; 
                        tempPLinkDeviceAllocationsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        PLinkDeviceAllocations[j] = new CPLinkDeviceAllocation(); 
                        if (PLinkDeviceAllocations[j].SetPayloadData(tempPLinkDeviceAllocationsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _GPIOPinsCount = ReadCount(payload.Payload, ref i);
                    _GPIOPins = new CGPIOPin[_GPIOPinsCount]; 
                    for (int j = 0; j < _GPIOPinsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempGPIOPinsPayload; 
                        tempGPIOPinsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        GPIOPins[j] = new CGPIOPin(); 
                        if (GPIOPins[j].SetPayloadData(tempGPIOPinsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _KernelRoomChannelsCount = ReadCount(payload.Payload, ref i);
                    _KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount]; 
                    for (int j = 0; j < _KernelRoomChannelsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempKernelRoomChannelsPayload; 
                        tempKernelRoomChannelsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        KernelRoomChannels[j] = new CKernelRoomChannel(); 
                        if (KernelRoomChannels[j].SetPayloadData(tempKernelRoomChannelsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    RenneMex.C1Packet.SPayload tempStackSettingsObjPayload; 
                    tempStackSettingsObjPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Loaded in place like SystemRoom; its result is likewise not folded into
                    // success.
                    StackSettingsObj.SetPayloadData(tempStackSettingsObjPayload, isCopy, sendNotifications); 
                    _ControllerAllocationObjArrayCount = ReadCount(payload.Payload, ref i);
                    _ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount]; 
                    for (int j = 0; j < _ControllerAllocationObjArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempControllerAllocationObjArrayPayload; 
                        tempControllerAllocationObjArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        ControllerAllocationObjArray[j] = new CControllerAllocationObj(); 
                        if (ControllerAllocationObjArray[j].SetPayloadData(tempControllerAllocationObjArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    // From here to the end, each array repeats the count-then-elements read; the
                    // order must stay identical to the writes in GetPayloadData.
                    _DeviceCardPairArrayCount = ReadCount(payload.Payload, ref i);
                    _DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount]; 
                    for (int j = 0; j < _DeviceCardPairArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempDeviceCardPairArrayPayload; 
                        tempDeviceCardPairArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        DeviceCardPairArray[j] = new CDeviceCardPair(); 
                        if (DeviceCardPairArray[j].SetPayloadData(tempDeviceCardPairArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _DevCardArrayCount = ReadCount(payload.Payload, ref i);
                    _DevCardArray = new CDevCard[_DevCardArrayCount]; 
                    for (int j = 0; j < _DevCardArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempDevCardArrayPayload; 
                        tempDevCardArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        DevCardArray[j] = new CDevCard(); 
                        if (DevCardArray[j].SetPayloadData(tempDevCardArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _TimpDevicePropObjsCount = ReadCount(payload.Payload, ref i);
                    _TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount]; 
                    for (int j = 0; j < _TimpDevicePropObjsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempTimpDevicePropObjsPayload; 
                        tempTimpDevicePropObjsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        TimpDevicePropObjs[j] = new CTimpDeviceProps(); 
                        if (TimpDevicePropObjs[j].SetPayloadData(tempTimpDevicePropObjsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _SystemPoolResourcesCount = ReadCount(payload.Payload, ref i);
                    _SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount]; 
                    for (int j = 0; j < _SystemPoolResourcesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempSystemPoolResourcesPayload; 
                        tempSystemPoolResourcesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        SystemPoolResources[j] = new CSystemPoolResource(); 
                        if (SystemPoolResources[j].SetPayloadData(tempSystemPoolResourcesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _BeamForm2DevicePropsCount = ReadCount(payload.Payload, ref i);
                    _BeamForm2DeviceProps = new CBeamForm2DeviceProps[_BeamForm2DevicePropsCount]; 
                    for (int j = 0; j < _BeamForm2DevicePropsCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempBeamForm2DevicePropsPayload; 
                        tempBeamForm2DevicePropsPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        BeamForm2DeviceProps[j] = new CBeamForm2DeviceProps(); 
                        if (BeamForm2DeviceProps[j].SetPayloadData(tempBeamForm2DevicePropsPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _UserDefinedProjectPropertiesCount = ReadCount(payload.Payload, ref i);
                    _UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount]; 
                    for (int j = 0; j < _UserDefinedProjectPropertiesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempUserDefinedProjectPropertiesPayload; 
                        tempUserDefinedProjectPropertiesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        UserDefinedProjectProperties[j] = new CUserDefinedProjectProperty(); 
                        if (UserDefinedProjectProperties[j].SetPayloadData(tempUserDefinedProjectPropertiesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _ProjectNotesCount = ReadCount(payload.Payload, ref i);
                    _ProjectNotes = new CProjectNote[_ProjectNotesCount]; 
                    for (int j = 0; j < _ProjectNotesCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempProjectNotesPayload; 
                        tempProjectNotesPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        ProjectNotes[j] = new CProjectNote(); 
                        if (ProjectNotes[j].SetPayloadData(tempProjectNotesPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _OutputRefCustomTrackersCount = ReadCount(payload.Payload, ref i);
                    _OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount]; 
                    for (int j = 0; j < _OutputRefCustomTrackersCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempOutputRefCustomTrackersPayload; 
                        tempOutputRefCustomTrackersPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        OutputRefCustomTrackers[j] = new COutputRefCustomTracker(); 
                        if (OutputRefCustomTrackers[j].SetPayloadData(tempOutputRefCustomTrackersPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _Dialog20DevicePropsArrayCount = ReadCount(payload.Payload, ref i);
                    _Dialog20DevicePropsArray = new CDialog20DeviceProps[_Dialog20DevicePropsArrayCount]; 
                    for (int j = 0; j < _Dialog20DevicePropsArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempDialog20DevicePropsArrayPayload; 
                        tempDialog20DevicePropsArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        Dialog20DevicePropsArray[j] = new CDialog20DeviceProps(); 
                        if (Dialog20DevicePropsArray[j].SetPayloadData(tempDialog20DevicePropsArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _CP2USBExpanderDevicePropsArrayCount = ReadCount(payload.Payload, ref i);
                    _CP2USBExpanderDevicePropsArray = new CCP2USBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount]; 
                    for (int j = 0; j < _CP2USBExpanderDevicePropsArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempCP2USBExpanderDevicePropsArrayPayload; 
                        tempCP2USBExpanderDevicePropsArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        CP2USBExpanderDevicePropsArray[j] = new CCP2USBExpanderDeviceProps(); 
                        if (CP2USBExpanderDevicePropsArray[j].SetPayloadData(tempCP2USBExpanderDevicePropsArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    _CP2GPIOExpanderDevicePropsArrayCount = ReadCount(payload.Payload, ref i);
                    _CP2GPIOExpanderDevicePropsArray = new CCP2GPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount]; 
                    for (int j = 0; j < _CP2GPIOExpanderDevicePropsArrayCount; j++)
                    {
                        RenneMex.C1Packet.SPayload tempCP2GPIOExpanderDevicePropsArrayPayload; 
                        tempCP2GPIOExpanderDevicePropsArrayPayload = RenneMex.C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                        CP2GPIOExpanderDevicePropsArray[j] = new CCP2GPIOExpanderDeviceProps(); 
                        if (CP2GPIOExpanderDevicePropsArray[j].SetPayloadData(tempCP2GPIOExpanderDevicePropsArrayPayload, isCopy, sendNotifications) == false){success = false;} 
                    }
                    // Re-enables events and raises one summary event named "Kernel" in place of
                    // the muted per-field ones. When the caller did not ask for muting, no summary
                    // event is sent.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Kernel");
                    }
                }
                catch
                {
                    // Restores notifications after a failure so an exception does not leave the
                    // kernel muted; no summary event is raised on this path.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // Wrong payload type: the kernel is left untouched.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads a four-byte element count at offset, moves offset past it, and refuses any count
        /// larger than the number of bytes that remain after it.
        /// </summary>
        private static UInt32 ReadCount(byte[] data, ref UInt32 offset)
        {
            // BitConverter.ToUInt32 throws if fewer than four bytes remain at offset;
            // SetPayloadData's catch turns that into a false return.
            UInt32 count = System.BitConverter.ToUInt32(data, (Int32)offset);
            offset += 4;
            // The subtraction is done in long so it cannot wrap. With a 100-byte buffer and offset
            // 64 after the read, 36 bytes remain, so a count of 36 passes and 37 throws.
            if (count > data.Length - (long)offset)
            {
                // Caught by SetPayloadData, which then returns false with the arrays read so far
                // already replaced.
                throw new ArgumentOutOfRangeException("data");
            }
            return count;
        }

        /// <summary>
        /// Order-sensitive comparison: the lengths must match, then element i here is compared with
        /// element i of other, stopping at the first mismatch. Two empty arrays are equal because
        /// isEqual starts true and the loop does not run. A null other throws
        /// NullReferenceException at other.Length.
        /// </summary>
        public Boolean BeamFormingMicrophonesEquals(CBeamFormingMicrophone[] other)
        {
            Boolean isEqual = true;
            // Different lengths fail before any element is compared, so [a] against [a, b] is
            // false without calling Equals.
            if (_BeamFormingMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // Uses each element's own Equals; position matters, so the same elements in
                // another order compare unequal.
                isEqual = _BeamFormingMicrophones[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Devices are compared by the same length-then-position rule; Equals calls this with the
        /// other kernel's private _Devices array.
        /// </summary>
        public Boolean DevicesEquals(CGRDevice[] other)
        {
            Boolean isEqual = true;
            if (_Devices.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _Devices[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Wrapper over CLocationID.Equals; the kernel's Equals compares the two paths directly
        /// rather than through this method.
        /// </summary>
        public Boolean LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// A null element in this kernel's rooms array throws NullReferenceException when its
        /// Equals is called, while a null element in other is simply passed to Equals as the
        /// argument.
        /// </summary>
        public Boolean PhysicalRoomsEquals(CPhysicalRoom[] other)
        {
            Boolean isEqual = true;
            if (_PhysicalRooms.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _PhysicalRooms[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Single-object comparison for SystemRoom, delegating to that room's Equals.
        /// </summary>
        public Boolean SystemRoomEquals(CPhysicalRoom other)
        {
            return _SystemRoom.Equals(other);
        }

        /// <summary>
        /// Input boxes compare pairwise in order; empty against empty is equal.
        /// </summary>
        public Boolean DanteBoxesEquals(CDanteInput[] other)
        {
            Boolean isEqual = true;
            if (_DanteBoxes.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _DanteBoxes[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Connectors in use: length first, then each position.
        /// </summary>
        public Boolean ConnectorsInUseArrayEquals(CConnectorsInUse[] other)
        {
            Boolean isEqual = true;
            if (_ConnectorsInUseArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _ConnectorsInUseArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Device pool resources are equal only if both arrays have the same length and every
        /// position matches.
        /// </summary>
        public Boolean DevicePoolResourcesEquals(CDevicePoolResource[] other)
        {
            Boolean isEqual = true;
            if (_DevicePoolResources.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _DevicePoolResources[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Allocated connectors are compared by position; the loop stops at the first unequal pair
        /// and returns false.
        /// </summary>
        public Boolean AllocatedConnectorsEquals(CChannelConnector[] other)
        {
            Boolean isEqual = true;
            if (_AllocatedConnectors.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _AllocatedConnectors[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Device allocations are compared the same way; a length difference returns false
        /// immediately.
        /// </summary>
        public Boolean PLinkDeviceAllocationsEquals(CPLinkDeviceAllocation[] other)
        {
            Boolean isEqual = true;
            if (_PLinkDeviceAllocations.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _PLinkDeviceAllocations[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// GPIO pins must match position by position; the same pins in a different order make the
        /// kernels unequal.
        /// </summary>
        public Boolean GPIOPinsEquals(CGPIOPin[] other)
        {
            Boolean isEqual = true;
            if (_GPIOPins.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _GPIOPins[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Room channels are compared pairwise in order, stopping at the first difference.
        /// </summary>
        public Boolean KernelRoomChannelsEquals(CKernelRoomChannel[] other)
        {
            Boolean isEqual = true;
            if (_KernelRoomChannels.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _KernelRoomChannels[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Wrapper over the settings object's Equals, using the object this kernel currently holds.
        /// </summary>
        public Boolean StackSettingsObjEquals(CStackSettings other)
        {
            return _StackSettingsObj.Equals(other);
        }

        /// <summary>
        /// Controller allocations: same length, then equal at each index.
        /// </summary>
        public Boolean ControllerAllocationObjArrayEquals(CControllerAllocationObj[] other)
        {
            Boolean isEqual = true;
            if (_ControllerAllocationObjArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _ControllerAllocationObjArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Card pairs take part in equality even though location lookups skip them.
        /// </summary>
        public Boolean DeviceCardPairArrayEquals(CDeviceCardPair[] other)
        {
            Boolean isEqual = true;
            if (_DeviceCardPairArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _DeviceCardPairArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Cards are compared in order; empty arrays on both sides count as equal.
        /// </summary>
        public Boolean DevCardArrayEquals(CDevCard[] other)
        {
            Boolean isEqual = true;
            if (_DevCardArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _DevCardArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Same length-then-position rule for this props array.
        /// </summary>
        public Boolean TimpDevicePropObjsEquals(CTimpDeviceProps[] other)
        {
            Boolean isEqual = true;
            if (_TimpDevicePropObjs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _TimpDevicePropObjs[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// System pool resources are compared by position, like the other arrays.
        /// </summary>
        public Boolean SystemPoolResourcesEquals(CSystemPoolResource[] other)
        {
            Boolean isEqual = true;
            if (_SystemPoolResources.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _SystemPoolResources[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Props arrays of the BeamForm2 type compare pairwise, stopping at the first unequal
        /// element.
        /// </summary>
        public Boolean BeamForm2DevicePropsEquals(CBeamForm2DeviceProps[] other)
        {
            Boolean isEqual = true;
            if (_BeamForm2DeviceProps.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _BeamForm2DeviceProps[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// User-defined properties must match in count and in order.
        /// </summary>
        public Boolean UserDefinedProjectPropertiesEquals(CUserDefinedProjectProperty[] other)
        {
            Boolean isEqual = true;
            if (_UserDefinedProjectProperties.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _UserDefinedProjectProperties[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Notes compare in order; a reordered note list makes the kernels unequal.
        /// </summary>
        public Boolean ProjectNotesEquals(CProjectNote[] other)
        {
            Boolean isEqual = true;
            if (_ProjectNotes.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _ProjectNotes[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Custom trackers are compared by index with early exit on the first mismatch.
        /// </summary>
        public Boolean OutputRefCustomTrackersEquals(COutputRefCustomTracker[] other)
        {
            Boolean isEqual = true;
            if (_OutputRefCustomTrackers.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _OutputRefCustomTrackers[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Same comparison for the first of the last three props arrays.
        /// </summary>
        public Boolean Dialog20DevicePropsArrayEquals(CDialog20DeviceProps[] other)
        {
            Boolean isEqual = true;
            if (_Dialog20DevicePropsArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _Dialog20DevicePropsArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Same comparison for the second-to-last props array.
        /// </summary>
        public Boolean CP2USBExpanderDevicePropsArrayEquals(CCP2USBExpanderDeviceProps[] other)
        {
            Boolean isEqual = true;
            if (_CP2USBExpanderDevicePropsArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _CP2USBExpanderDevicePropsArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Same comparison for the last props array, the final term in the kernel's Equals.
        /// </summary>
        public Boolean CP2GPIOExpanderDevicePropsArrayEquals(CCP2GPIOExpanderDeviceProps[] other)
        {
            Boolean isEqual = true;
            if (_CP2GPIOExpanderDevicePropsArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _CP2GPIOExpanderDevicePropsArray[i].Equals(other[i]);
                if (isEqual == false)
                {
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Rebuilds the array from the count field rather than from an argument, so the count must
        /// already hold the wanted size. Each slot gets a default-constructed element with no ID or
        /// path set, and the previous array is discarded.
        /// </summary>
        private void SetBeamFormingMicrophonesArray()
        {
            _BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];
            for (int i = 0; i < _BeamFormingMicrophonesCount; i++)
            {
                _BeamFormingMicrophones[i] = new CBeamFormingMicrophone();
            }
        }

        /// <summary>
        /// Sized by _DevicesCount as it stands; each slot holds a new default device.
        /// </summary>
        private void SetDevicesArray()
        {
            _Devices = new CGRDevice[_DevicesCount];
            for (int i = 0; i < _DevicesCount; i++)
            {
                _Devices[i] = new CGRDevice();
            }
        }

        /// <summary>
        /// Rooms array rebuilt from its count with default rooms.
        /// </summary>
        private void SetPhysicalRoomsArray()
        {
            _PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];
            for (int i = 0; i < _PhysicalRoomsCount; i++)
            {
                _PhysicalRooms[i] = new CPhysicalRoom();
            }
        }

        private void SetDanteBoxesArray()
        {
            _DanteBoxes = new CDanteInput[_DanteBoxesCount];
            for (int i = 0; i < _DanteBoxesCount; i++)
            {
                _DanteBoxes[i] = new CDanteInput();
            }
        }

        private void SetConnectorsInUseArrayArray()
        {
            _ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];
            for (int i = 0; i < _ConnectorsInUseArrayCount; i++)
            {
                _ConnectorsInUseArray[i] = new CConnectorsInUse();
            }
        }

        /// <summary>
        /// Pool resource array recreated from its count, every slot filled so no element is null.
        /// </summary>
        private void SetDevicePoolResourcesArray()
        {
            _DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];
            for (int i = 0; i < _DevicePoolResourcesCount; i++)
            {
                _DevicePoolResources[i] = new CDevicePoolResource();
            }
        }

        private void SetAllocatedConnectorsArray()
        {
            _AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];
            for (int i = 0; i < _AllocatedConnectorsCount; i++)
            {
                _AllocatedConnectors[i] = new CChannelConnector();
            }
        }

        private void SetPLinkDeviceAllocationsArray()
        {
            _PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];
            for (int i = 0; i < _PLinkDeviceAllocationsCount; i++)
            {
                _PLinkDeviceAllocations[i] = new CPLinkDeviceAllocation();
            }
        }

        /// <summary>
        /// GPIO pin array recreated from its count with default pins.
        /// </summary>
        private void SetGPIOPinsArray()
        {
            _GPIOPins = new CGPIOPin[_GPIOPinsCount];
            for (int i = 0; i < _GPIOPinsCount; i++)
            {
                _GPIOPins[i] = new CGPIOPin();
            }
        }

        private void SetKernelRoomChannelsArray()
        {
            _KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];
            for (int i = 0; i < _KernelRoomChannelsCount; i++)
            {
                _KernelRoomChannels[i] = new CKernelRoomChannel();
            }
        }

        private void SetControllerAllocationObjArrayArray()
        {
            _ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];
            for (int i = 0; i < _ControllerAllocationObjArrayCount; i++)
            {
                _ControllerAllocationObjArray[i] = new CControllerAllocationObj();
            }
        }

        /// <summary>
        /// Card-pair array rebuilt from its count; the elements get no ID, as in SetDefaultValues.
        /// </summary>
        private void SetDeviceCardPairArrayArray()
        {
            _DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];
            for (int i = 0; i < _DeviceCardPairArrayCount; i++)
            {
                _DeviceCardPairArray[i] = new CDeviceCardPair();
            }
        }

        private void SetDevCardArrayArray()
        {
            _DevCardArray = new CDevCard[_DevCardArrayCount];
            for (int i = 0; i < _DevCardArrayCount; i++)
            {
                _DevCardArray[i] = new CDevCard();
            }
        }

        private void SetTimpDevicePropObjsArray()
        {
            _TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];
            for (int i = 0; i < _TimpDevicePropObjsCount; i++)
            {
                _TimpDevicePropObjs[i] = new CTimpDeviceProps();
            }
        }

        /// <summary>
        /// System pool resources recreated from their count with default objects.
        /// </summary>
        private void SetSystemPoolResourcesArray()
        {
            _SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];
            for (int i = 0; i < _SystemPoolResourcesCount; i++)
            {
                _SystemPoolResources[i] = new CSystemPoolResource();
            }
        }

        private void SetBeamForm2DevicePropsArray()
        {
            _BeamForm2DeviceProps = new CBeamForm2DeviceProps[_BeamForm2DevicePropsCount];
            for (int i = 0; i < _BeamForm2DevicePropsCount; i++)
            {
                _BeamForm2DeviceProps[i] = new CBeamForm2DeviceProps();
            }
        }

        private void SetUserDefinedProjectPropertiesArray()
        {
            _UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];
            for (int i = 0; i < _UserDefinedProjectPropertiesCount; i++)
            {
                _UserDefinedProjectProperties[i] = new CUserDefinedProjectProperty();
            }
        }

        private void SetProjectNotesArray()
        {
            _ProjectNotes = new CProjectNote[_ProjectNotesCount];
            for (int i = 0; i < _ProjectNotesCount; i++)
            {
                _ProjectNotes[i] = new CProjectNote();
            }
        }

        private void SetOutputRefCustomTrackersArray()
        {
            _OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];
            for (int i = 0; i < _OutputRefCustomTrackersCount; i++)
            {
                _OutputRefCustomTrackers[i] = new COutputRefCustomTracker();
            }
        }

        private void SetDialog20DevicePropsArrayArray()
        {
            _Dialog20DevicePropsArray = new CDialog20DeviceProps[_Dialog20DevicePropsArrayCount];
            for (int i = 0; i < _Dialog20DevicePropsArrayCount; i++)
            {
                _Dialog20DevicePropsArray[i] = new CDialog20DeviceProps();
            }
        }

        private void SetCP2USBExpanderDevicePropsArrayArray()
        {
            _CP2USBExpanderDevicePropsArray = new CCP2USBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];
            for (int i = 0; i < _CP2USBExpanderDevicePropsArrayCount; i++)
            {
                _CP2USBExpanderDevicePropsArray[i] = new CCP2USBExpanderDeviceProps();
            }
        }

        /// <summary>
        /// Last of the rebuild helpers; like the others it reads the count field, not the current
        /// array's length.
        /// </summary>
        private void SetCP2GPIOExpanderDevicePropsArrayArray()
        {
            _CP2GPIOExpanderDevicePropsArray = new CCP2GPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];
            for (int i = 0; i < _CP2GPIOExpanderDevicePropsArrayCount; i++)
            {
                _CP2GPIOExpanderDevicePropsArray[i] = new CCP2GPIOExpanderDeviceProps();
            }
        }

        /// <summary>
        /// Asks each child in turn for the object at locationid and returns the first non-null
        /// answer, or null if none matches. The search follows declaration order, with SystemRoom
        /// asked after the rooms array and StackSettingsObj after the room channels. The card
        /// pairs, cards, system pool resources, user-defined properties, notes and custom trackers
        /// are not visited, the same six that SetLocationNodes skips.
        /// </summary>
        virtual protected object GetLocalObjectFromChild(CLocationID locationid)
        {
            object returnObj = null;
            if (returnObj == null)
            {
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    // A non-null answer ends the search; later children, even ones that would also
                    // match, are not asked.
                    returnObj = _BeamFormingMicrophones[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _Devices.Length; i++)
                {
                    returnObj = _Devices[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _PhysicalRooms.Length; i++)
                {
                    returnObj = _PhysicalRooms[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                // Asked directly, with no loop, between the rooms array and the input boxes.
                returnObj = _SystemRoom.GetLocalObject(locationid);
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _DanteBoxes.Length; i++)
                {
                    returnObj = _DanteBoxes[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _ConnectorsInUseArray.Length; i++)
                {
                    returnObj = _ConnectorsInUseArray[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _DevicePoolResources.Length; i++)
                {
                    returnObj = _DevicePoolResources[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _AllocatedConnectors.Length; i++)
                {
                    returnObj = _AllocatedConnectors[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _PLinkDeviceAllocations.Length; i++)
                {
                    returnObj = _PLinkDeviceAllocations[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _GPIOPins.Length; i++)
                {
                    returnObj = _GPIOPins[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _KernelRoomChannels.Length; i++)
                {
                    returnObj = _KernelRoomChannels[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                // Asked once, between the room channels and the controller allocations.
                returnObj = _StackSettingsObj.GetLocalObject(locationid);
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _ControllerAllocationObjArray.Length; i++)
                {
                    returnObj = _ControllerAllocationObjArray[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _TimpDevicePropObjs.Length; i++)
                {
                    returnObj = _TimpDevicePropObjs[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _BeamForm2DeviceProps.Length; i++)
                {
                    returnObj = _BeamForm2DeviceProps[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _Dialog20DevicePropsArray.Length; i++)
                {
                    returnObj = _Dialog20DevicePropsArray[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _CP2USBExpanderDevicePropsArray.Length; i++)
                {
                    returnObj = _CP2USBExpanderDevicePropsArray[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            if (returnObj == null)
            {
                for (int i = 0; i < _CP2GPIOExpanderDevicePropsArray.Length; i++)
                {
                    returnObj = _CP2GPIOExpanderDevicePropsArray[i].GetLocalObject(locationid);
                    if (returnObj != null)
                    {
                        break;
                    }
                }
            }
            return returnObj;
        }

        /// <summary>
        /// Offers obj to each child in the same order GetLocalObjectFromChild uses and stops at the
        /// first child whose SetLocalObject returns true; returns false when no child accepts it.
        /// </summary>
        virtual protected Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            Boolean success = false;
            if (success == false)
            {
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    success = _BeamFormingMicrophones[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _Devices.Length; i++)
                {
                    success = _Devices[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _PhysicalRooms.Length; i++)
                {
                    success = _PhysicalRooms[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                // SystemRoom gets its chance between the rooms array and the input boxes, as in
                // the lookup.
                success = _SystemRoom.SetLocalObject(locationid, obj);
            }
            if (success == false)
            {
                for (int i = 0; i < _DanteBoxes.Length; i++)
                {
                    success = _DanteBoxes[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _ConnectorsInUseArray.Length; i++)
                {
                    success = _ConnectorsInUseArray[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _DevicePoolResources.Length; i++)
                {
                    success = _DevicePoolResources[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _AllocatedConnectors.Length; i++)
                {
                    success = _AllocatedConnectors[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _PLinkDeviceAllocations.Length; i++)
                {
                    success = _PLinkDeviceAllocations[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _GPIOPins.Length; i++)
                {
                    success = _GPIOPins[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _KernelRoomChannels.Length; i++)
                {
                    success = _KernelRoomChannels[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                success = _StackSettingsObj.SetLocalObject(locationid, obj);
            }
            if (success == false)
            {
                for (int i = 0; i < _ControllerAllocationObjArray.Length; i++)
                {
                    success = _ControllerAllocationObjArray[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _TimpDevicePropObjs.Length; i++)
                {
                    success = _TimpDevicePropObjs[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _BeamForm2DeviceProps.Length; i++)
                {
                    success = _BeamForm2DeviceProps[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _Dialog20DevicePropsArray.Length; i++)
                {
                    success = _Dialog20DevicePropsArray[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _CP2USBExpanderDevicePropsArray.Length; i++)
                {
                    success = _CP2USBExpanderDevicePropsArray[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            if (success == false)
            {
                for (int i = 0; i < _CP2GPIOExpanderDevicePropsArray.Length; i++)
                {
                    success = _CP2GPIOExpanderDevicePropsArray[i].SetLocalObject(locationid, obj);
                    if (success == true)
                    {
                        break;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Treats the kernel's own path as a prefix: each of its nodes must equal the node at the
        /// same index in locationid. A longer query goes to the children, an equal-length one
        /// returns this kernel, and a shorter or diverging one returns null. With kernel path [K],
        /// [K] returns this, [K, R] goes to the children and [X] gives null. A path with Count 0
        /// matches every query.
        /// </summary>
        virtual public object GetLocalObject(CLocationID locationid)
        {
            object returnObj = null;
            CLocationID tempLocationID = LocationID;
            // A query shorter than the kernel's own path cannot address the kernel or anything
            // below it.
            if (tempLocationID.Count <= locationid.Count)
            {
                Boolean isEqual = true;
                for (UInt16 i = 0; i < tempLocationID.Count; i++)
                {
                    // Nodes are compared index by index with CIDNode.Equals; the loop stops at the
                    // first difference.
                    if (tempLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        isEqual = false;
                        break;
                    }
                }
                if (isEqual == true)
                {
                    if (locationid.Count > tempLocationID.Count)
                    {
                        returnObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnObj = this;
                    }
                }
            }
            return returnObj;
        }

        /// <summary>
        /// Uses the same prefix rule as GetLocalObject. An exact match with a CKernel copies obj
        /// into this kernel through SetValues; any other object at the exact path returns false,
        /// and a longer path is offered to the children.
        /// </summary>
        virtual public Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            Boolean success = false;
            CLocationID tempLocationID = LocationID;
            if (tempLocationID.Count <= locationid.Count)
            {
                Boolean isEqual = true;
                for (UInt16 i = 0; i < tempLocationID.Count; i++)
                {
                    if (tempLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        isEqual = false;
                        break;
                    }
                }
                if (isEqual == true)
                {
                    if (locationid.Count > tempLocationID.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only a CKernel can replace the kernel itself. SetValues also copies
                        // obj's LocationID, so this kernel's path becomes obj's.
                        if (obj is CKernel)
                        {
                            SetValues((CKernel)obj);
                            success = true;
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Resolves locationid with GetLocalObject, then reads the property numbered propertyid.
        /// For a kernel the switch maps the _PropertyID numbers to properties and returns them
        /// boxed, with counters as UInt32 and FutureData as the stored array. An unknown number, or
        /// an empty path, gives null. For a child type the request is forwarded to that object's
        /// GetValue with the same path and number.
        /// </summary>
        virtual public object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;
            Object tempObject = GetLocalObject(locationid);
            if (tempObject != null)
            {
                // This branch reads this instance's own properties.
                if (tempObject is CKernel)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                returnValue = Name;
                                break;
                            }
                        case 154:
                            {
                                returnValue = ID;
                                break;
                            }
                        case 203:
                            {
                                returnValue = FutureData;
                                break;
                            }
                        case 204:
                            {
                                returnValue = FutureDataLength;
                                break;
                            }
                        case 65765:
                            {
                                returnValue = StackName;
                                break;
                            }
                        case 65766:
                            {
                                returnValue = SolutionName;
                                break;
                            }
                        case 65767:
                            {
                                returnValue = Description;
                                break;
                            }
                        case 65768:
                            {
                                returnValue = Author;
                                break;
                            }
                        case 65769:
                            {
                                returnValue = MajorVersion;
                                break;
                            }
                        case 65770:
                            {
                                returnValue = MinorVersion;
                                break;
                            }
                        case 65771:
                            {
                                returnValue = NextPhysRoomID;
                                break;
                            }
                        case 65772:
                            {
                                returnValue = NextNewDeviceID;
                                break;
                            }
                        case 65773:
                            {
                                returnValue = NextKernelRoomChannelID;
                                break;
                            }
                        case 65774:
                            {
                                returnValue = NextBeamForm2DevicePropsID;
                                break;
                            }
                        case 65775:
                            {
                                returnValue = NextGPIOPinID;
                                break;
                            }
                        case 65776:
                            {
                                returnValue = NextDevicePoolResourceID;
                                break;
                            }
                        case 65994:
                            {
                                returnValue = NextSystemPoolResourceID;
                                break;
                            }
                        case 66055:
                            {
                                returnValue = NextUserDefinedProjectPropID;
                                break;
                            }
                        case 66056:
                            {
                                returnValue = NextProjectNoteID;
                                break;
                            }
                        case 66057:
                            {
                                returnValue = NextCardID;
                                break;
                            }
                        case 66083:
                            {
                                returnValue = NextOutputRefCustomTrackerID;
                                break;
                            }
                    }
                }
                // The type tests are separate ifs, not else-if, so for an object matching several
                // types the last matching test decides the result.
                if (tempObject is CBeamFormingMicrophone)
                {
                    returnValue = ((CBeamFormingMicrophone)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CGRDevice)
                {
                    returnValue = ((CGRDevice)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CPhysicalRoom)
                {
                    returnValue = ((CPhysicalRoom)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CPhysicalRoom)
                {
                    returnValue = ((CPhysicalRoom)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CDanteInput)
                {
                    returnValue = ((CDanteInput)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CConnectorsInUse)
                {
                    returnValue = ((CConnectorsInUse)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CDevicePoolResource)
                {
                    returnValue = ((CDevicePoolResource)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CChannelConnector)
                {
                    returnValue = ((CChannelConnector)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CPLinkDeviceAllocation)
                {
                    returnValue = ((CPLinkDeviceAllocation)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CGPIOPin)
                {
                    returnValue = ((CGPIOPin)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CKernelRoomChannel)
                {
                    returnValue = ((CKernelRoomChannel)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CStackSettings)
                {
                    returnValue = ((CStackSettings)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CControllerAllocationObj)
                {
                    returnValue = ((CControllerAllocationObj)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CTimpDeviceProps)
                {
                    returnValue = ((CTimpDeviceProps)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CBeamForm2DeviceProps)
                {
                    returnValue = ((CBeamForm2DeviceProps)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CDialog20DeviceProps)
                {
                    returnValue = ((CDialog20DeviceProps)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CCP2USBExpanderDeviceProps)
                {
                    returnValue = ((CCP2USBExpanderDeviceProps)tempObject).GetValue(locationid, propertyid);
                }
                if (tempObject is CCP2GPIOExpanderDeviceProps)
                {
                    returnValue = ((CCP2GPIOExpanderDeviceProps)tempObject).GetValue(locationid, propertyid);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Resolves the target like GetValue and writes value through the kernel's setters or the
        /// target's own SetValue. For the kernel, strings pass through Convert.ToString, which
        /// turns null into an empty string. Counters pass through Convert.ToUInt32, which turns
        /// null into 0 and throws for negative numbers, unparsable strings or unsupported types;
        /// nothing here catches those exceptions.
        /// </summary>
        virtual public Boolean SetValue(CLocationID locationid, uint propertyid, object value)
        {
            Boolean success = false;
            Object tempObject = GetLocalObject(locationid);
            if (tempObject != null)
            {
                if (tempObject is CKernel)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                // The value still passes the property's validator, so a
                                // 300-character name is dropped silently.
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
                                // A value that is not a byte[] throws InvalidCastException; null
                                // passes the cast and then throws NullReferenceException in
                                // IsValidFutureData.
                                FutureData = (byte[])value;
                                break;
                            }
                        case 204:
                            {
                                // The setter clamps anything above 20971520 to that value.
                                FutureDataLength = Convert.ToUInt32(value);
                                break;
                            }
                        case 65765:
                            {
                                StackName = Convert.ToString(value);
                                break;
                            }
                        case 65766:
                            {
                                SolutionName = Convert.ToString(value);
                                break;
                            }
                        case 65767:
                            {
                                Description = Convert.ToString(value);
                                break;
                            }
                        case 65768:
                            {
                                Author = Convert.ToString(value);
                                break;
                            }
                        case 65769:
                            {
                                MajorVersion = Convert.ToString(value);
                                break;
                            }
                        case 65770:
                            {
                                MinorVersion = Convert.ToString(value);
                                break;
                            }
                        case 65771:
                            {
                                NextPhysRoomID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65772:
                            {
                                NextNewDeviceID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65773:
                            {
                                NextKernelRoomChannelID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65774:
                            {
                                NextBeamForm2DevicePropsID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65775:
                            {
                                NextGPIOPinID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65776:
                            {
                                NextDevicePoolResourceID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65994:
                            {
                                // A 0 sent here is stored as 1 by the setter's clamp.
                                NextSystemPoolResourceID = Convert.ToUInt32(value);
                                break;
                            }
                        case 66055:
                            {
                                NextUserDefinedProjectPropID = Convert.ToUInt32(value);
                                break;
                            }
                        case 66056:
                            {
                                NextProjectNoteID = Convert.ToUInt32(value);
                                break;
                            }
                        case 66057:
                            {
                                NextCardID = Convert.ToUInt32(value);
                                break;
                            }
                        case 66083:
                            {
                                NextOutputRefCustomTrackerID = Convert.ToUInt32(value);
                                break;
                            }
                    }
                    // success becomes true for any kernel target, whatever propertyid was and
                    // whether the setter kept the value; an unknown propertyid changes nothing.
                    success = true;
                }
                // The tests that follow forward to whatever object GetLocalObject returned, which
                // can be a descendant several levels down, so types the kernel does not hold
                // directly appear here as well. Each test is a separate if, and the last one that
                // matches sets success.
                if (tempObject is CBeamFormingMicrophone)
                {
                    success = ((CBeamFormingMicrophone)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CFilter)
                {
                    success = ((CFilter)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGate)
                {
                    success = ((CGate)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CNoiseCancellation)
                {
                    success = ((CNoiseCancellation)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CBFZone)
                {
                    success = ((CBFZone)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGRDevice)
                {
                    success = ((CGRDevice)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CEthernetValues)
                {
                    success = ((CEthernetValues)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CSerialPort)
                {
                    success = ((CSerialPort)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDanteCardInfo)
                {
                    success = ((CDanteCardInfo)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPhysicalRoom)
                {
                    success = ((CPhysicalRoom)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CTimedEvent)
                {
                    success = ((CTimedEvent)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVirtualReference)
                {
                    success = ((CVirtualReference)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommand)
                {
                    success = ((CCommand)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CSubroom)
                {
                    success = ((CSubroom)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CAudioConfiguration)
                {
                    success = ((CAudioConfiguration)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPreset)
                {
                    success = ((CPreset)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPhysicalComponent)
                {
                    success = ((CPhysicalComponent)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDivider)
                {
                    success = ((CDivider)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CComponentGroup)
                {
                    success = ((CComponentGroup)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CLogicalComponent)
                {
                    success = ((CLogicalComponent)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CRoomChannel)
                {
                    success = ((CRoomChannel)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDeviceResource)
                {
                    success = ((CDeviceResource)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGatingGroup)
                {
                    success = ((CGatingGroup)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is COutputRef)
                {
                    success = ((COutputRef)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CEventAction)
                {
                    success = ((CEventAction)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommand)
                {
                    success = ((CCommand)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CMacro)
                {
                    success = ((CMacro)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommand)
                {
                    success = ((CCommand)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommandString)
                {
                    success = ((CCommandString)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CController)
                {
                    success = ((CController)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPhysicalRoom)
                {
                    success = ((CPhysicalRoom)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CTimedEvent)
                {
                    success = ((CTimedEvent)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVirtualReference)
                {
                    success = ((CVirtualReference)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommand)
                {
                    success = ((CCommand)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CSubroom)
                {
                    success = ((CSubroom)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CAudioConfiguration)
                {
                    success = ((CAudioConfiguration)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPreset)
                {
                    success = ((CPreset)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPhysicalComponent)
                {
                    success = ((CPhysicalComponent)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDivider)
                {
                    success = ((CDivider)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CComponentGroup)
                {
                    success = ((CComponentGroup)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CIDList)
                {
                    success = ((CIDList)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CLogicalComponent)
                {
                    success = ((CLogicalComponent)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CRoomChannel)
                {
                    success = ((CRoomChannel)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDeviceResource)
                {
                    success = ((CDeviceResource)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGatingGroup)
                {
                    success = ((CGatingGroup)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is COutputRef)
                {
                    success = ((COutputRef)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CEventAction)
                {
                    success = ((CEventAction)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommand)
                {
                    success = ((CCommand)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CMacro)
                {
                    success = ((CMacro)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommand)
                {
                    success = ((CCommand)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCommandString)
                {
                    success = ((CCommandString)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CController)
                {
                    success = ((CController)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDanteInput)
                {
                    success = ((CDanteInput)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CConnectorsInUse)
                {
                    success = ((CConnectorsInUse)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDevicePoolResource)
                {
                    success = ((CDevicePoolResource)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CChannelConnector)
                {
                    success = ((CChannelConnector)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CPLinkDeviceAllocation)
                {
                    success = ((CPLinkDeviceAllocation)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CKernelRoomChannel)
                {
                    success = ((CKernelRoomChannel)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CStackSettings)
                {
                    success = ((CStackSettings)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CSNMPSettings)
                {
                    success = ((CSNMPSettings)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CControllerAllocationObj)
                {
                    success = ((CControllerAllocationObj)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CTimpDeviceProps)
                {
                    success = ((CTimpDeviceProps)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CEthernetValues)
                {
                    success = ((CEthernetValues)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CSerialPort)
                {
                    success = ((CSerialPort)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDanteCardInfo)
                {
                    success = ((CDanteCardInfo)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVoipBase)
                {
                    success = ((CVoipBase)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CEthernetValues)
                {
                    success = ((CEthernetValues)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVoipPhone)
                {
                    success = ((CVoipPhone)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVoipTransport)
                {
                    success = ((CVoipTransport)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVoipConnection)
                {
                    success = ((CVoipConnection)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CTelcoConfig)
                {
                    success = ((CTelcoConfig)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVoipSkypeBase)
                {
                    success = ((CVoipSkypeBase)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CVoipSkypePhone)
                {
                    success = ((CVoipSkypePhone)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CBeamForm2DeviceProps)
                {
                    success = ((CBeamForm2DeviceProps)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDialog20DeviceProps)
                {
                    success = ((CDialog20DeviceProps)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDialogMicrophone)
                {
                    success = ((CDialogMicrophone)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGate)
                {
                    success = ((CGate)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CDialog20Transmitter)
                {
                    success = ((CDialog20Transmitter)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCP2USBExpanderDeviceProps)
                {
                    success = ((CCP2USBExpanderDeviceProps)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CUsbTransmit)
                {
                    success = ((CUsbTransmit)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CUsbReceive)
                {
                    success = ((CUsbReceive)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CCP2GPIOExpanderDeviceProps)
                {
                    success = ((CCP2GPIOExpanderDeviceProps)tempObject).SetValue(locationid, propertyid, value);
                }
                if (tempObject is CGPIOPin)
                {
                    success = ((CGPIOPin)tempObject).SetValue(locationid, propertyid, value);
                }
            }
            return success;
        }

        /// <summary>
        /// Virtual, so a derived class can override add and remove; raising still goes through
        /// OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached and
        /// notifications are not muted. While muted, changes are dropped rather than queued.
        /// </summary>
        virtual protected void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                // SetPayloadData clears this flag during a silent load and raises one "Kernel"
                // event when it sets the flag back.
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// Null fails; otherwise only the length is checked, from 0 to 256 characters. The Min test
        /// compares a length with 0 and cannot fail.
        /// </summary>
        protected Boolean IsValidName(String name)
        {
            Boolean success = true;
            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Range and step check: the value must lie between ID_Min and ID_Max and sit a multiple of
        /// ID_Increment above ID_Min, with ID_Max itself always allowed. With Min 0, Max
        /// UInt32.MaxValue and Increment 1, every uint passes.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean success = true;
            if (id < ID_Min || id > ID_Max)
            {
                success = false;
            }
            else if ((id - ID_Min) % ID_Increment != 0 && id != ID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Two limits: the array may be no longer than the FutureDataLength currently stored, and
        /// no longer than 20971520 bytes. .Length is read without a null test, so null throws
        /// NullReferenceException.
        /// </summary>
        protected Boolean IsValidFutureData(Byte[] futuredata)
        {
            Boolean success = true;
            if (futuredata.Length > _Kernel.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same range-and-step rule as the ID check; the setter clamps into 0..20971520 first, so
        /// values coming from it pass.
        /// </summary>
        protected Boolean IsValidFutureDataLength(UInt32 futuredatalength)
        {
            Boolean success = true;
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                success = false;
            }
            else if ((futuredatalength - FutureDataLength_Min) % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Stack names must be non-null and at most 32 characters; an empty name passes.
        /// </summary>
        protected Boolean IsValidStackName(String stackname)
        {
            Boolean success = true;
            if (stackname == null || stackname.Length < StackName_Min || stackname.Length > StackName_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Solution names follow the same rule: non-null, 0 to 32 characters.
        /// </summary>
        protected Boolean IsValidSolutionName(String solutionname)
        {
            Boolean success = true;
            if (solutionname == null || solutionname.Length < SolutionName_Min || solutionname.Length > SolutionName_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Descriptions must be non-null and at most 180 characters.
        /// </summary>
        protected Boolean IsValidDescription(String description)
        {
            Boolean success = true;
            if (description == null || description.Length < Description_Min || description.Length > Description_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Authors must be non-null and at most 32 characters.
        /// </summary>
        protected Boolean IsValidAuthor(String author)
        {
            Boolean success = true;
            if (author == null || author.Length < Author_Min || author.Length > Author_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Major versions must be non-null strings of at most 10 characters; content is not
        /// inspected.
        /// </summary>
        protected Boolean IsValidMajorVersion(String majorversion)
        {
            Boolean success = true;
            if (majorversion == null || majorversion.Length < MajorVersion_Min || majorversion.Length > MajorVersion_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Minor versions use the same 10-character length test as major versions.
        /// </summary>
        protected Boolean IsValidMinorVersion(String minorversion)
        {
            Boolean success = true;
            if (minorversion == null || minorversion.Length < MinorVersion_Min || minorversion.Length > MinorVersion_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Range and step test with Increment 1: (value - Min) % 1 is 0 for every value, so only
        /// the range matters, and that range covers every uint.
        /// </summary>
        protected Boolean IsValidNextPhysRoomID(UInt32 nextphysroomid)
        {
            Boolean success = true;
            if (nextphysroomid < NextPhysRoomID_Min || nextphysroomid > NextPhysRoomID_Max)
            {
                success = false;
            }
            else if ((nextphysroomid - NextPhysRoomID_Min) % NextPhysRoomID_Increment != 0 && nextphysroomid != NextPhysRoomID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same full-range test; no uint fails it.
        /// </summary>
        protected Boolean IsValidNextNewDeviceID(UInt32 nextnewdeviceid)
        {
            Boolean success = true;
            if (nextnewdeviceid < NextNewDeviceID_Min || nextnewdeviceid > NextNewDeviceID_Max)
            {
                success = false;
            }
            else if ((nextnewdeviceid - NextNewDeviceID_Min) % NextNewDeviceID_Increment != 0 && nextnewdeviceid != NextNewDeviceID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Every uint lies in 0..UInt32.MaxValue and every step of 1 is allowed, so this returns
        /// true.
        /// </summary>
        protected Boolean IsValidNextKernelRoomChannelID(UInt32 nextkernelroomchannelid)
        {
            Boolean success = true;
            if (nextkernelroomchannelid < NextKernelRoomChannelID_Min || nextkernelroomchannelid > NextKernelRoomChannelID_Max)
            {
                success = false;
            }
            else if ((nextkernelroomchannelid - NextKernelRoomChannelID_Min) % NextKernelRoomChannelID_Increment != 0 && nextkernelroomchannelid != NextKernelRoomChannelID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Full-range test with step 1, like the other counters with Min 0.
        /// </summary>
        protected Boolean IsValidNextBeamForm2DevicePropsID(UInt32 nextbeamform2devicepropsid)
        {
            Boolean success = true;
            if (nextbeamform2devicepropsid < NextBeamForm2DevicePropsID_Min || nextbeamform2devicepropsid > NextBeamForm2DevicePropsID_Max)
            {
                success = false;
            }
            else if ((nextbeamform2devicepropsid - NextBeamForm2DevicePropsID_Min) % NextBeamForm2DevicePropsID_Increment != 0 && nextbeamform2devicepropsid != NextBeamForm2DevicePropsID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Accepts every uint for the same reason as the other Min 0 counters.
        /// </summary>
        protected Boolean IsValidNextGPIOPinID(UInt32 nextgpiopinid)
        {
            Boolean success = true;
            if (nextgpiopinid < NextGPIOPinID_Min || nextgpiopinid > NextGPIOPinID_Max)
            {
                success = false;
            }
            else if ((nextgpiopinid - NextGPIOPinID_Min) % NextGPIOPinID_Increment != 0 && nextgpiopinid != NextGPIOPinID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Full range with step 1; no value is rejected.
        /// </summary>
        protected Boolean IsValidNextDevicePoolResourceID(UInt32 nextdevicepoolresourceid)
        {
            Boolean success = true;
            if (nextdevicepoolresourceid < NextDevicePoolResourceID_Min || nextdevicepoolresourceid > NextDevicePoolResourceID_Max)
            {
                success = false;
            }
            else if ((nextdevicepoolresourceid - NextDevicePoolResourceID_Min) % NextDevicePoolResourceID_Increment != 0 && nextdevicepoolresourceid != NextDevicePoolResourceID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Min is 1, so 0 fails here, although the setter lifts 0 to 1 before calling this.
        /// </summary>
        protected Boolean IsValidNextSystemPoolResourceID(UInt32 nextsystempoolresourceid)
        {
            Boolean success = true;
            if (nextsystempoolresourceid < NextSystemPoolResourceID_Min || nextsystempoolresourceid > NextSystemPoolResourceID_Max)
            {
                success = false;
            }
            else if ((nextsystempoolresourceid - NextSystemPoolResourceID_Min) % NextSystemPoolResourceID_Increment != 0 && nextsystempoolresourceid != NextSystemPoolResourceID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// 0 fails this range test; the setter's clamp prevents 0 from reaching it.
        /// </summary>
        protected Boolean IsValidNextUserDefinedProjectPropID(UInt32 nextuserdefinedprojectpropid)
        {
            Boolean success = true;
            if (nextuserdefinedprojectpropid < NextUserDefinedProjectPropID_Min || nextuserdefinedprojectpropid > NextUserDefinedProjectPropID_Max)
            {
                success = false;
            }
            else if ((nextuserdefinedprojectpropid - NextUserDefinedProjectPropID_Min) % NextUserDefinedProjectPropID_Increment != 0 && nextuserdefinedprojectpropid != NextUserDefinedProjectPropID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same Min 1 rule; values from 1 up to UInt32.MaxValue pass.
        /// </summary>
        protected Boolean IsValidNextProjectNoteID(UInt32 nextprojectnoteid)
        {
            Boolean success = true;
            if (nextprojectnoteid < NextProjectNoteID_Min || nextprojectnoteid > NextProjectNoteID_Max)
            {
                success = false;
            }
            else if ((nextprojectnoteid - NextProjectNoteID_Min) % NextProjectNoteID_Increment != 0 && nextprojectnoteid != NextProjectNoteID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Min is 0, so 0 passes here even though SetDefaultValues starts this counter at 1.
        /// </summary>
        protected Boolean IsValidNextCardID(UInt32 nextcardid)
        {
            Boolean success = true;
            if (nextcardid < NextCardID_Min || nextcardid > NextCardID_Max)
            {
                success = false;
            }
            else if ((nextcardid - NextCardID_Min) % NextCardID_Increment != 0 && nextcardid != NextCardID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Full-range test with step 1; the last of the counter validators.
        /// </summary>
        protected Boolean IsValidNextOutputRefCustomTrackerID(UInt32 nextoutputrefcustomtrackerid)
        {
            Boolean success = true;
            if (nextoutputrefcustomtrackerid < NextOutputRefCustomTrackerID_Min || nextoutputrefcustomtrackerid > NextOutputRefCustomTrackerID_Max)
            {
                success = false;
            }
            else if ((nextoutputrefcustomtrackerid - NextOutputRefCustomTrackerID_Min) % NextOutputRefCustomTrackerID_Increment != 0 && nextoutputrefcustomtrackerid != NextOutputRefCustomTrackerID_Max)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Builds this kernel's path from the parent's nodes plus one node of its own, then hands
        /// it down so each child can extend it. With addNode false the kernel's own path is left as
        /// it is, and only the children are refreshed from it.
        /// </summary>
        virtual public void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            if (addNode == true)
            {
                // The kernel's node carries its current ID and type 73, the same code its payloads
                // use; a later ID change is not reflected until this runs again.
                CIDNode tempIDNode = new CIDNode();
                tempIDNode.ObjectID = ID;
                tempIDNode.Type = 73;
                // A new array one longer than the parent path, so the parent's array is not
                // modified; parent path [P] becomes [P, K].
                CIDNode[] tempIDNodes = new CIDNode[nodes.Length + 1];
                for (uint i = 0; i < nodes.Length; i++)
                {
                    tempIDNodes[i] = nodes[i];
                }
                tempIDNodes[tempIDNodes.Length - 1] = tempIDNode;
                // The existing LocationID is edited in place. Count is a byte, so a path of 256
                // nodes would wrap to 0.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)tempIDNodes.Length;
                LocationID.IDNode = tempIDNodes;
                RenneMex.C1Packet.SPayload tempPayload;
                // TotalSize comes from a fresh serialization of the path, so it must be computed
                // after Count and IDNode are set.
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }
            // Each child receives this kernel's finished node array with addNode true; a null
            // element in any array throws NullReferenceException here.
            foreach (CBeamFormingMicrophone beamformmicidnode in _BeamFormingMicrophones)
            {
                beamformmicidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CGRDevice scopedevicesidnode in _Devices)
            {
                scopedevicesidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CPhysicalRoom physicalroomsidnode in _PhysicalRooms)
            {
                physicalroomsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            // SystemRoom and StackSettingsObj are single objects, so they are updated directly
            // rather than in a loop.
            _SystemRoom.SetLocationNodes(LocationID.IDNode, true);
            foreach (CDanteInput danteinputboxesidnode in _DanteBoxes)
            {
                danteinputboxesidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CConnectorsInUse connectorsinuseinuseidnode in _ConnectorsInUseArray)
            {
                connectorsinuseinuseidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CDevicePoolResource devicepoolresourcesidnode in _DevicePoolResources)
            {
                devicepoolresourcesidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CChannelConnector allocatedconnectorsidnode in _AllocatedConnectors)
            {
                allocatedconnectorsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CPLinkDeviceAllocation plinkdeviceallocationsidnode in _PLinkDeviceAllocations)
            {
                plinkdeviceallocationsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CGPIOPin gpiopinsidnode in _GPIOPins)
            {
                gpiopinsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CKernelRoomChannel kernelroomchannelsidnode in _KernelRoomChannels)
            {
                kernelroomchannelsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            _StackSettingsObj.SetLocationNodes(LocationID.IDNode, true);
            // The controller allocations and the props arrays after them get paths; the card
            // pairs, cards, system pool resources, user-defined properties, notes and trackers are
            // not visited.
            foreach (CControllerAllocationObj controllerallocationobjarrayidnode in _ControllerAllocationObjArray)
            {
                controllerallocationobjarrayidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CTimpDeviceProps timpdevicepropobjsidnode in _TimpDevicePropObjs)
            {
                timpdevicepropobjsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CBeamForm2DeviceProps beamform2devicepropsidnode in _BeamForm2DeviceProps)
            {
                beamform2devicepropsidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CDialog20DeviceProps dialog20devicepropsarrayidnode in _Dialog20DevicePropsArray)
            {
                dialog20devicepropsarrayidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CCP2USBExpanderDeviceProps cp2usbexpanderdevicepropsarrayidnode in _CP2USBExpanderDevicePropsArray)
            {
                cp2usbexpanderdevicepropsarrayidnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CCP2GPIOExpanderDeviceProps cp2gpioexpanderdevicepropsarrayidnode in _CP2GPIOExpanderDevicePropsArray)
            {
                cp2gpioexpanderdevicepropsarrayidnode.SetLocationNodes(LocationID.IDNode, true);
            }
        }
    }
}
