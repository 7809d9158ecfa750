using System;

namespace RenneMex
{
    /// <summary>
    /// CSubroom CLASS
    /// This class stores all needed information for a CSubroom
    /// </summary>

    public class CSubroom : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Structure of CSubroom
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SSubroom
        {
            /// <summary>
            /// Name is the user defined name that will be given to an object.
            /// </summary>
            public string Name;
            /// <summary>
            /// ID is a value that will uniquely identify an object.
            /// </summary>
            public uint ID;
            /// <summary>
            /// FutureData will hold envelopes of a version newer than the 
            /// current version of object that contains this data so there 
            /// is no data loss
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// FutureDataLength is the length of the data that is 
            /// contained within FutureData.
            /// </summary>
            public uint FutureDataLength;
            /// <summary>
            /// Top of TopLeft Point
            /// </summary>
            public decimal Top;
            /// <summary>
            /// Right part of BottomRight point
            /// </summary>
            public decimal Right;
            /// <summary>
            /// Bottom part of BottomRight point
            /// </summary>
            public decimal Bottom;
            /// <summary>
            /// Left part of TopLeft point
            /// </summary>
            public decimal Left;
            /// <summary>
            /// NextAudioConfigID is the ID for the next audio configuration
            /// </summary>
            public uint NextAudioConfigID;
            /// <summary>
            /// NextPresetID is the ID for the next preset
            /// </summary>
            public uint NextPresetID;
            /// <summary>
            /// Is this the subroom that includes all partitions
            /// </summary>
            public bool IsBaseSubroom;
            /// <summary>
            /// Default audio configuration ID for the subroom
            /// </summary>
            public uint DefaultAudioConfigID;
            /// <summary>
            /// Is this an atomic subroom (no dividers pass through it)
            /// </summary>
            public bool IsAtomicSubroom;
    }

        // Data structure to hold all member data.
        private SSubroom _Subroom;

        /// <summary>
        /// Created at its declaration so the constructor's call to SetDefaultValues can reset it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        private CAudioConfiguration[] _AudioConfigurations;

        private CPreset[] _Presets;

        private CFVData[] _FlowViewDataObjs;
    
        /// <summary>
        /// Constructs a CSubroom with default values.
        /// </summary>
        public CSubroom()
        {
            // Initialize member variables to default values.
            _Subroom = new SSubroom();
            _Subroom.Name = string.Empty;
            _Subroom.FutureDataLength = 0;
            // The length is set before the array so the array is sized from it; both start at
            // zero.
            _Subroom.FutureData = new byte[_Subroom.FutureDataLength];
            _AudioConfigurationsCount = 0;
            // The arrays start empty rather than null because Equals, GetPayloadData and the
            // lookup methods read their Length without a null check.
            _AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
            _PresetsCount = 0;
            _Presets = new CPreset[_PresetsCount];
            _FlowViewDataObjsCount = 0;
            _FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
            // SetDefaultValues assigns everything again through the setters and raises
            // PropertyChanged, though no handler can be attached yet during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructs a CSubroom from another CSubroom.
        ///</summary>
        /// <param name="subroom"> the CSubroom to be used as a model
        /// for this CSubroom</param>
        public CSubroom(CSubroom subroom)
            : this()
        {
            // this() runs first, so every field holds its default before SetValues replaces them
            // all with copies.
            SetValues(subroom);
        }

        /// <summary>
        ///  CSubroom destructor
        /// </summary>
        ~CSubroom()
        {
        }

        /// <summary>
        /// Gets or sets the value of Name
        /// </summary>
        public System.String Name
        {
            get
            {
                return _Subroom.Name;
            }
            set
            {
                string tempValue = value;
                // An invalid name is dropped silently: no exception is thrown, no event is raised
                // and the old name is kept.
                if (IsValidName(tempValue))
                {
                    _Subroom.Name = tempValue;
                    // The event fires on every accepted assignment, including one that leaves the
                    // value unchanged.
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of ID
        /// </summary>
        public System.UInt32 ID
        {
            get
            {
                return _Subroom.ID;
            }
            set
            {
                UInt32 tempValue = value;
                if (tempValue > uint.MaxValue)
                {
                    tempValue = uint.MaxValue;
                }
                else if (tempValue < uint.MinValue)
                {
                    tempValue = uint.MinValue;
                }
                // Every uint value is accepted here, so ID has no range beyond that of its type.
                if (IsValidID(tempValue))
                {
                    _Subroom.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of FutureData
        /// </summary>
        public System.Byte[] FutureData
        {
            get
            {
                return _Subroom.FutureData;
            }
            set
            {
                System.Byte[] tempValue = value;
                // The check depends on the current FutureDataLength. The array is stored by
                // reference, so later changes to its bytes by the caller show up here.
                if (IsValidFutureData(tempValue))
                {
                    _Subroom.FutureData = tempValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of FutureDataLength
        /// </summary>
        public System.UInt32 FutureDataLength
        {
            get
            {
                return _Subroom.FutureDataLength;
            }
            set
            {
                // Values above 20971520 are clamped to it rather than rejected.
                UInt32 tempValue = value;
                if (tempValue > FutureData_Max)
                {
                    tempValue = FutureData_Max;
                }
                else if (tempValue < FutureData_Min)
                {
                    tempValue = FutureData_Min;
                }
                if (IsValidFutureDataLength(tempValue))
                {
                    _Subroom.FutureDataLength = tempValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of Top
        /// </summary>
        public System.Decimal Top
        {
            get
            {
                return _Subroom.Top;
            }
            set
            {
                // Out-of-range values are clamped, not rejected: 60000 becomes 50000 and -5
                // becomes 0. Fractions are kept, so 12.345 is stored as given.
                decimal tempValue = value;
                if (tempValue > Top_Max)
                {
                    tempValue = Top_Max;
                }
                else if (tempValue < Top_Min)
                {
                    tempValue = Top_Min;
                }
                if (IsValidTop(tempValue))
                {
                    _Subroom.Top = tempValue;
                    OnPropertyChanged("Top");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of Right
        /// </summary>
        public System.Decimal Right
        {
            get
            {
                return _Subroom.Right;
            }
            set
            {
                // Clamped to 0..50000 in the same way as Top.
                decimal tempValue = value;
                if (tempValue > Right_Max)
                {
                    tempValue = Right_Max;
                }
                else if (tempValue < Right_Min)
                {
                    tempValue = Right_Min;
                }
                if (IsValidRight(tempValue))
                {
                    _Subroom.Right = tempValue;
                    OnPropertyChanged("Right");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of Bottom
        /// </summary>
        public System.Decimal Bottom
        {
            get
            {
                return _Subroom.Bottom;
            }
            set
            {
                // Clamped to 0..50000 in the same way as Top.
                decimal tempValue = value;
                if (tempValue > Bottom_Max)
                {
                    tempValue = Bottom_Max;
                }
                else if (tempValue < Bottom_Min)
                {
                    tempValue = Bottom_Min;
                }
                if (IsValidBottom(tempValue))
                {
                    _Subroom.Bottom = tempValue;
                    OnPropertyChanged("Bottom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of Left
        /// </summary>
        public System.Decimal Left
        {
            get
            {
                return _Subroom.Left;
            }
            set
            {
                // Clamped to 0..50000 in the same way as Top.
                decimal tempValue = value;
                if (tempValue > Left_Max)
                {
                    tempValue = Left_Max;
                }
                else if (tempValue < Left_Min)
                {
                    tempValue = Left_Min;
                }
                if (IsValidLeft(tempValue))
                {
                    _Subroom.Left = tempValue;
                    OnPropertyChanged("Left");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of NextAudioConfigID
        /// </summary>
        public System.UInt32 NextAudioConfigID
        {
            get
            {
                return _Subroom.NextAudioConfigID;
            }
            set
            {
                UInt32 tempValue = value;
                if (tempValue > NextAudioConfigID_Max)
                {
                    tempValue = NextAudioConfigID_Max;
                }
                else if (tempValue < NextAudioConfigID_Min)
                {
                    tempValue = NextAudioConfigID_Min;
                }
                if (IsValidNextAudioConfigID(tempValue))
                {
                    _Subroom.NextAudioConfigID = tempValue;
                    OnPropertyChanged("NextAudioConfigID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of NextPresetID
        /// </summary>
        public System.UInt32 NextPresetID
        {
            get
            {
                return _Subroom.NextPresetID;
            }
            set
            {
                UInt32 tempValue = value;
                if (tempValue > NextPresetID_Max)
                {
                    tempValue = NextPresetID_Max;
                }
                else if (tempValue < NextPresetID_Min)
                {
                    tempValue = NextPresetID_Min;
                }
                if (IsValidNextPresetID(tempValue))
                {
                    _Subroom.NextPresetID = tempValue;
                    OnPropertyChanged("NextPresetID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of IsBaseSubroom
        /// </summary>
        public System.Boolean IsBaseSubroom
        {
            get
            {
                return _Subroom.IsBaseSubroom;
            }
            set
            {
                Boolean tempValue = value;
                // The validator accepts both values, so every assignment is stored and raises the
                // event.
                if (IsValidIsBaseSubroom(tempValue))
                {
                    _Subroom.IsBaseSubroom = tempValue;
                    OnPropertyChanged("IsBaseSubroom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of DefaultAudioConfigID
        /// </summary>
        public System.UInt32 DefaultAudioConfigID
        {
            get
            {
                return _Subroom.DefaultAudioConfigID;
            }
            set
            {
                UInt32 tempValue = value;
                if (tempValue > DefaultAudioConfigID_Max)
                {
                    tempValue = DefaultAudioConfigID_Max;
                }
                else if (tempValue < DefaultAudioConfigID_Min)
                {
                    tempValue = DefaultAudioConfigID_Min;
                }
                if (IsValidDefaultAudioConfigID(tempValue))
                {
                    _Subroom.DefaultAudioConfigID = tempValue;
                    OnPropertyChanged("DefaultAudioConfigID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of IsAtomicSubroom
        /// </summary>
        public System.Boolean IsAtomicSubroom
        {
            get
            {
                return _Subroom.IsAtomicSubroom;
            }
            set
            {
                Boolean tempValue = value;
                if (IsValidIsAtomicSubroom(tempValue))
                {
                    _Subroom.IsAtomicSubroom = tempValue;
                    OnPropertyChanged("IsAtomicSubroom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of LocationID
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
        
        /// <summary>
        /// Gets or sets the value of AudioConfigurations
        /// </summary>
        public CAudioConfiguration[] AudioConfigurations
        {
            get
            {
                return _AudioConfigurations;
            }
            set
            {
                // The count follows the array length because GetPayloadData writes the count but
                // loops over the array. The array itself is stored by reference.
                _AudioConfigurations = value;
                _AudioConfigurationsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Gets or sets the value of Presets
        /// </summary>
        public CPreset[] Presets
        {
            get
            {
                return _Presets;
            }
            set
            {
                // The count follows the array length, as for AudioConfigurations.
                _Presets = value;
                _PresetsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Gets or sets the value of FlowViewDataObjs
        /// </summary>
        public CFVData[] FlowViewDataObjs
        {
            get
            {
                return _FlowViewDataObjs;
            }
            set
            {
                // The count follows the array length, as for AudioConfigurations.
                _FlowViewDataObjs = value;
                _FlowViewDataObjsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Gets the value of Name_Max
        /// </summary>
        public static UInt32 Name_Max
        {
            get
            {
                // 256 is repeated in IsValidName, so change both together.
                return 256;
            }
        }

        /// <summary>
        /// Gets the value of Name_Min
        /// </summary>
        public static UInt32 Name_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of Name_Default
        /// </summary>
        public static UInt32 Name_Default
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of Name_Increment
        /// </summary>
        public static UInt32 Name_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of Name_Precision
        /// </summary>
        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if Name_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of Name_ArrayCount
        /// </summary>
        public static UInt32 Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of Name_Description
        /// </summary>
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to " +
                       "an object.";
            }
        }

        /// <summary>
        /// Gets the value of Name_PropertyID
        /// </summary>
        public static UInt32 Name_PropertyID
        {
            get
            {
                // The PropertyID values are the keys that GetValue and SetValue switch on.
                // Changing one here without the matching case label breaks lookup by ID.
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of ID_Max
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// Gets the value of ID_Min
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of ID_Default
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of ID_Increment
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of ID_Precision
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if ID_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of ID_ArrayCount
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of ID_Description
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// Gets the value of ID_PropertyID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_Max
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get
            {
                // 20971520 is repeated in IsValidFutureData and IsValidFutureDataLength, and it is
                // the clamp used by the FutureDataLength setter.
                return 20971520;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_Min
        /// </summary>
        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_Default
        /// </summary>
        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_Increment
        /// </summary>
        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_Precision
        /// </summary>
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if FutureData_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_ArrayCount
        /// </summary>
        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of FutureData_Description
        /// </summary>
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the " +
                       "current version of object that contains this data so there " +
                       "is no data loss";
            }
        }

        /// <summary>
        /// Gets the value of FutureData_PropertyID
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_Max
        /// </summary>
        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_Min
        /// </summary>
        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_Default
        /// </summary>
        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_Increment
        /// </summary>
        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_Precision
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if FutureDataLength_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_ArrayCount
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_Description
        /// </summary>
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is " +
                       "contained within FutureData.";
            }
        }

        /// <summary>
        /// Gets the value of FutureDataLength_PropertyID
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }

        /// <summary>
        /// Gets the value of Top_Max
        /// </summary>
        public static decimal Top_Max
        {
            get
            {
                // 50000 is repeated in IsValidTop, so change both together.
                return 50000.000m;
            }
        }

        /// <summary>
        /// Gets the value of Top_Min
        /// </summary>
        public static decimal Top_Min
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// Gets the value of Top_Default
        /// </summary>
        public static decimal Top_Default
        {
            get
            {
                // This value matches what SetDefaultValues assigns to Top.
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Top_Increment
        /// </summary>
        public static decimal Top_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Top_Precision
        /// </summary>
        public static byte Top_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if Top_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool Top_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of Top_ArrayCount
        /// </summary>
        public static UInt32 Top_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of Top_Description
        /// </summary>
        public static string Top_Description
        {
            get
            {
                return "Top of TopLeft Point";
            }
        }

        /// <summary>
        /// Gets the value of Top_PropertyID
        /// </summary>
        public static UInt32 Top_PropertyID
        {
            get
            {
                return 65736;
            }
        }

        /// <summary>
        /// Gets the value of Right_Max
        /// </summary>
        public static decimal Right_Max
        {
            get
            {
                return 50000.000m;
            }
        }

        /// <summary>
        /// Gets the value of Right_Min
        /// </summary>
        public static decimal Right_Min
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// Gets the value of Right_Default
        /// </summary>
        public static decimal Right_Default
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Right_Increment
        /// </summary>
        public static decimal Right_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Right_Precision
        /// </summary>
        public static byte Right_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if Right_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool Right_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of Right_ArrayCount
        /// </summary>
        public static UInt32 Right_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of Right_Description
        /// </summary>
        public static string Right_Description
        {
            get
            {
                return "Right part of BottomRight point";
            }
        }

        /// <summary>
        /// Gets the value of Right_PropertyID
        /// </summary>
        public static UInt32 Right_PropertyID
        {
            get
            {
                return 65737;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_Max
        /// </summary>
        public static decimal Bottom_Max
        {
            get
            {
                return 50000.000m;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_Min
        /// </summary>
        public static decimal Bottom_Min
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_Default
        /// </summary>
        public static decimal Bottom_Default
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_Increment
        /// </summary>
        public static decimal Bottom_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_Precision
        /// </summary>
        public static byte Bottom_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if Bottom_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool Bottom_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_ArrayCount
        /// </summary>
        public static UInt32 Bottom_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of Bottom_Description
        /// </summary>
        public static string Bottom_Description
        {
            get
            {
                return "Bottom part of BottomRight point";
            }
        }

        /// <summary>
        /// Gets the value of Bottom_PropertyID
        /// </summary>
        public static UInt32 Bottom_PropertyID
        {
            get
            {
                return 65738;
            }
        }

        /// <summary>
        /// Gets the value of Left_Max
        /// </summary>
        public static decimal Left_Max
        {
            get
            {
                return 50000.000m;
            }
        }

        /// <summary>
        /// Gets the value of Left_Min
        /// </summary>
        public static decimal Left_Min
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// Gets the value of Left_Default
        /// </summary>
        public static decimal Left_Default
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Left_Increment
        /// </summary>
        public static decimal Left_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// Gets the value of Left_Precision
        /// </summary>
        public static byte Left_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if Left_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool Left_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of Left_ArrayCount
        /// </summary>
        public static UInt32 Left_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of Left_Description
        /// </summary>
        public static string Left_Description
        {
            get
            {
                return "Left part of TopLeft point";
            }
        }

        /// <summary>
        /// Gets the value of Left_PropertyID
        /// </summary>
        public static UInt32 Left_PropertyID
        {
            get
            {
                return 65739;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_Max
        /// </summary>
        public static UInt32 NextAudioConfigID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_Min
        /// </summary>
        public static UInt32 NextAudioConfigID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_Default
        /// </summary>
        public static UInt32 NextAudioConfigID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_Increment
        /// </summary>
        public static UInt32 NextAudioConfigID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_Precision
        /// </summary>
        public static byte NextAudioConfigID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if NextAudioConfigID_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool NextAudioConfigID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_ArrayCount
        /// </summary>
        public static UInt32 NextAudioConfigID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_Description
        /// </summary>
        public static string NextAudioConfigID_Description
        {
            get
            {
                return "NextAudioConfigID is the ID for the next audio configuration";
            }
        }

        /// <summary>
        /// Gets the value of NextAudioConfigID_PropertyID
        /// </summary>
        public static UInt32 NextAudioConfigID_PropertyID
        {
            get
            {
                return 65740;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_Max
        /// </summary>
        public static UInt32 NextPresetID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_Min
        /// </summary>
        public static UInt32 NextPresetID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_Default
        /// </summary>
        public static UInt32 NextPresetID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_Increment
        /// </summary>
        public static UInt32 NextPresetID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_Precision
        /// </summary>
        public static byte NextPresetID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if NextPresetID_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool NextPresetID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_ArrayCount
        /// </summary>
        public static UInt32 NextPresetID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_Description
        /// </summary>
        public static string NextPresetID_Description
        {
            get
            {
                return "NextPresetID is the ID for the next preset";
            }
        }

        /// <summary>
        /// Gets the value of NextPresetID_PropertyID
        /// </summary>
        public static UInt32 NextPresetID_PropertyID
        {
            get
            {
                return 65741;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_Max
        /// </summary>
        public static bool IsBaseSubroom_Max
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_Min
        /// </summary>
        public static bool IsBaseSubroom_Min
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_Default
        /// </summary>
        public static bool IsBaseSubroom_Default
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_Increment
        /// </summary>
        public static bool IsBaseSubroom_Increment
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_Precision
        /// </summary>
        public static byte IsBaseSubroom_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if IsBaseSubroom_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool IsBaseSubroom_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_ArrayCount
        /// </summary>
        public static UInt32 IsBaseSubroom_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_Description
        /// </summary>
        public static string IsBaseSubroom_Description
        {
            get
            {
                return "Is this the subroom that includes all partitions";
            }
        }

        /// <summary>
        /// Gets the value of IsBaseSubroom_PropertyID
        /// </summary>
        public static UInt32 IsBaseSubroom_PropertyID
        {
            get
            {
                return 65742;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_Max
        /// </summary>
        public static UInt32 DefaultAudioConfigID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_Min
        /// </summary>
        public static UInt32 DefaultAudioConfigID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_Default
        /// </summary>
        public static UInt32 DefaultAudioConfigID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_Increment
        /// </summary>
        public static UInt32 DefaultAudioConfigID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_Precision
        /// </summary>
        public static byte DefaultAudioConfigID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if DefaultAudioConfigID_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool DefaultAudioConfigID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_ArrayCount
        /// </summary>
        public static UInt32 DefaultAudioConfigID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_Description
        /// </summary>
        public static string DefaultAudioConfigID_Description
        {
            get
            {
                return "Default audio configuration ID for the subroom";
            }
        }

        /// <summary>
        /// Gets the value of DefaultAudioConfigID_PropertyID
        /// </summary>
        public static UInt32 DefaultAudioConfigID_PropertyID
        {
            get
            {
                return 66069;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_Max
        /// </summary>
        public static bool IsAtomicSubroom_Max
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_Min
        /// </summary>
        public static bool IsAtomicSubroom_Min
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_Default
        /// </summary>
        public static bool IsAtomicSubroom_Default
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_Increment
        /// </summary>
        public static bool IsAtomicSubroom_Increment
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_Precision
        /// </summary>
        public static byte IsAtomicSubroom_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Determines if IsAtomicSubroom_ReadOnly
        /// </summary>
        /// <returns></returns>
        public static bool IsAtomicSubroom_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_ArrayCount
        /// </summary>
        public static UInt32 IsAtomicSubroom_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_Description
        /// </summary>
        public static string IsAtomicSubroom_Description
        {
            get
            {
                return "Is this an atomic subroom (no dividers pass through it)";
            }
        }

        /// <summary>
        /// Gets the value of IsAtomicSubroom_PropertyID
        /// </summary>
        public static UInt32 IsAtomicSubroom_PropertyID
        {
            get
            {
                return 66088;
            }
        }

        /// <summary>
        /// This method will sets the member variables to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // This method is virtual and is called from the constructor, so an override runs
            // before the derived class's constructor body.
            Name = "";
            ID = 0;
            // An empty array passes the FutureData check whatever FutureDataLength holds, so this
            // order works.
            FutureData = new byte[0];
            FutureDataLength = 0;
            // These defaults match Top_Default and the other *_Default getters, and they must
            // change together.
            Top = 1.000m;
            Right = 1.000m;
            Bottom = 1.000m;
            Left = 1.000m;
            NextAudioConfigID = 0;
            NextPresetID = 0;
            IsBaseSubroom = false;
            DefaultAudioConfigID = 0;
            IsAtomicSubroom = false;
            // _LocationID already exists here because it is created at its declaration.
            _LocationID.SetDefaultValues();
            _AudioConfigurationsCount = 0;
            AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
            // With a count of 0 the loop does not run. For a larger count, each element would be a
            // new object whose ID is its index.
            for (int i = 0; i < _AudioConfigurations.Length; i++)
            {
                AudioConfigurations[i] = new CAudioConfiguration();
                AudioConfigurations[i].ID  = (uint)i;
            }
            _PresetsCount = 0;
            Presets = new CPreset[_PresetsCount];
            for (int i = 0; i < _Presets.Length; i++)
            {
                Presets[i] = new CPreset();
                Presets[i].ID  = (uint)i;
            }
            _FlowViewDataObjsCount = 0;
            FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
            for (int i = 0; i < _FlowViewDataObjs.Length; i++)
            {
                FlowViewDataObjs[i] = new CFVData();
            }
        }

        /// <summary>
        /// This method will sets all values of the current object to the values 
        /// of the specified object.
        /// </summary>
        /// <param name="subroom"> the CSubroom to be used as a model
        /// for this CSubroom</param>
        public void SetValues(CSubroom subroom)
        {
            // Each value passes through its setter, so the copy is clamped and validated and
            // raises PropertyChanged for each property. A null argument throws.
            Name = subroom.Name;
            ID = subroom.ID;
            // The field is written directly, bypassing the FutureData setter, because that setter
            // rejects an array longer than this object's current FutureDataLength, and that length
            // is only copied two lines later. The bytes go into a new array, so the two objects do
            // not share it.
            _Subroom.FutureData = new byte[subroom.FutureData.Length];
            subroom.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = subroom.FutureDataLength;
            Top = subroom.Top;
            Right = subroom.Right;
            Bottom = subroom.Bottom;
            Left = subroom.Left;
            NextAudioConfigID = subroom.NextAudioConfigID;
            NextPresetID = subroom.NextPresetID;
            IsBaseSubroom = subroom.IsBaseSubroom;
            DefaultAudioConfigID = subroom.DefaultAudioConfigID;
            IsAtomicSubroom = subroom.IsAtomicSubroom;
            // A new CLocationID is made, so the two objects do not share a path instance.
            LocationID = new CLocationID(subroom.LocationID);
            // New arrays are filled through each element type's copying constructor, and the array
            // setters keep the count fields in step.
            AudioConfigurations = new CAudioConfiguration[subroom.AudioConfigurations.Length];
            for (int i = 0; i < AudioConfigurations.Length; i++)
            {
                AudioConfigurations[i] = new CAudioConfiguration(subroom.AudioConfigurations[i]);
            }
            Presets = new CPreset[subroom.Presets.Length];
            for (int i = 0; i < Presets.Length; i++)
            {
                Presets[i] = new CPreset(subroom.Presets[i]);
            }
            FlowViewDataObjs = new CFVData[subroom.FlowViewDataObjs.Length];
            for (int i = 0; i < FlowViewDataObjs.Length; i++)
            {
                FlowViewDataObjs[i] = new CFVData(subroom.FlowViewDataObjs[i]);
            }
        }
        /// <summary>
        /// This method will determine if the object is equivalent to this object.
        /// </summary>
        /// <param name="other"> the object to be used to compare </param>
        public override bool Equals(object other)
        {
            // The stored fields are compared directly, not through the properties. Location is
            // compared too, and the three arrays are compared element by element in order.
            return other is CSubroom &&
                _Subroom.Name == ((CSubroom)other)._Subroom.Name &&
                _Subroom.ID == ((CSubroom)other)._Subroom.ID &&
                _Subroom.FutureDataLength == ((CSubroom)other)._Subroom.FutureDataLength &&
                _Subroom.Top == ((CSubroom)other)._Subroom.Top &&
                _Subroom.Right == ((CSubroom)other)._Subroom.Right &&
                _Subroom.Bottom == ((CSubroom)other)._Subroom.Bottom &&
                _Subroom.Left == ((CSubroom)other)._Subroom.Left &&
                _Subroom.NextAudioConfigID == ((CSubroom)other)._Subroom.NextAudioConfigID &&
                _Subroom.NextPresetID == ((CSubroom)other)._Subroom.NextPresetID &&
                _Subroom.IsBaseSubroom == ((CSubroom)other)._Subroom.IsBaseSubroom &&
                _Subroom.DefaultAudioConfigID == ((CSubroom)other)._Subroom.DefaultAudioConfigID &&
                _Subroom.IsAtomicSubroom == ((CSubroom)other)._Subroom.IsAtomicSubroom &&
                _LocationID.Equals(((CSubroom)other)._LocationID) &&
                AudioConfigurationsEquals(((CSubroom)other)._AudioConfigurations) &&
                PresetsEquals(((CSubroom)other)._Presets) &&
                FlowViewDataObjsEquals(((CSubroom)other)._FlowViewDataObjs);
        }
        /// <summary>
        /// Since Equals was overridden GetHashCode must also be overridden. 
        /// This is a standard warning.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// This method will return the name of the object.
        /// </summary>
        /// <returns> string form of the object </returns>
        public override string ToString()
        {
            string outputString = Name;
            // An unnamed subroom falls back to Object.ToString, which gives the type's full name.
            if (outputString == string.Empty)
            {
                outputString = base.ToString();
            }
            return outputString;
        }
        /// <summary>
        /// This method will return True if all the member variables are currently 
        /// valid within their limits.
        /// </summary>
        /// <returns>bool indicated if the data is valid</returns>
        public virtual bool IsValid()
        {
            return IsValidName(_Subroom.Name) ||
                IsValidID(_Subroom.ID) ||
                IsValidFutureData(_Subroom.FutureData) ||
                IsValidFutureDataLength(_Subroom.FutureDataLength) ||
                IsValidTop(_Subroom.Top) ||
                IsValidRight(_Subroom.Right) ||
                IsValidBottom(_Subroom.Bottom) ||
                IsValidLeft(_Subroom.Left) ||
                IsValidNextAudioConfigID(_Subroom.NextAudioConfigID) ||
                IsValidNextPresetID(_Subroom.NextPresetID) ||
                IsValidIsBaseSubroom(_Subroom.IsBaseSubroom) ||
                IsValidDefaultAudioConfigID(_Subroom.DefaultAudioConfigID) ||
                IsValidIsAtomicSubroom(_Subroom.IsAtomicSubroom);
        }
        /// <summary>
        /// This method will create a SPayload that references all data in 
        /// this object. Use with caution.
        /// </summary>
        /// <param name="payload"> The returning C1Packet.SPayload.
        /// </param>
        /// <returns> True if success, False if failure.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The header is initialised before the try block, so the out parameter always carries
            // type 61 and version 7, even when building the body fails and false is returned.
            C1Packet.InitPayload(out payload, 61, 7);
            try
            {
                // SetPayloadData decodes the name bytes with UTF-8, so this string payload and
                // that decoder have to agree on the encoding.
                C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_Subroom.Name, 0);
                C1Packet.SPayload futurePayload;
                C1Packet.InitPayload(out futurePayload, 9, 1);
                // The sub-payload refers to this object's own FutureData array. Its bytes are only
                // copied when PayloadToByteArray writes them into the buffer below.
                futurePayload.Payload = _Subroom.FutureData;
                C1Packet.CalculatePayloadLength(ref futurePayload);
                C1Packet.SPayload locationIDPayload;
                _LocationID.GetPayloadData(out locationIDPayload);
                uint dataSize = 0;
                C1Packet.SPayload[] audioConfigurationsPayloads = new C1Packet.SPayload[_AudioConfigurations.Length];
                for (int i = 0; i < _AudioConfigurations.Length; i++)
                {
                    _AudioConfigurations[i].GetPayloadData(out audioConfigurationsPayloads[i]);
                    // Every child's full serialized length is summed here so the buffer can be
                    // sized once, before any bytes are written.
                    dataSize += audioConfigurationsPayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] presetsPayloads = new C1Packet.SPayload[_Presets.Length];
                for (int i = 0; i < _Presets.Length; i++)
                {
                    _Presets[i].GetPayloadData(out presetsPayloads[i]);
                    dataSize += presetsPayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] flowViewDataObjsPayloads = new C1Packet.SPayload[_FlowViewDataObjs.Length];
                for (int i = 0; i < _FlowViewDataObjs.Length; i++)
                {
                    _FlowViewDataObjs[i].GetPayloadData(out flowViewDataObjsPayloads[i]);
                    dataSize += flowViewDataObjsPayloads[i].Header.PayloadLength;
                }
                uint index = 0;
                // This total must equal exactly what the writes below produce, or CopyTo runs past
                // the end of the buffer. The fixed fields take 98 bytes. Eight four-byte integers
                // (ID, FutureDataLength, the two next IDs, DefaultAudioConfigID and the three list
                // counts) give 32, four 16-byte decimal slots give 64, and two booleans give 2.
                // With name, future-data and location sub-payloads of 10, 8 and 20 bytes and empty
                // lists, the buffer is 98 + 38 = 136 bytes.
                uint payloadDataLength = namePayload.Header.PayloadLength + 
                    sizeof(System.UInt32) +
                    futurePayload.Header.PayloadLength + 
                    sizeof(System.UInt32) +
                    sizeof(System.Decimal) +
                    sizeof(System.Decimal) +
                    sizeof(System.Decimal) +
                    sizeof(System.Decimal) +
                    sizeof(System.UInt32) +
                    sizeof(System.UInt32) +
                    sizeof(System.Boolean) +
                    sizeof(System.UInt32) +
                    sizeof(System.Boolean) +
                    locationIDPayload.Header.PayloadLength + 
                    sizeof(System.UInt32) + 
                    sizeof(System.UInt32) + 
                    sizeof(System.UInt32) + 
                    dataSize;
                // The write order below is the wire layout. It runs: name, ID, future data,
                // FutureDataLength, Top, Right, Bottom, Left, NextAudioConfigID, NextPresetID,
                // IsBaseSubroom, DefaultAudioConfigID, IsAtomicSubroom and location. Then come the
                // audio configurations, presets and flow-view objects, each list preceded by its
                // count. SetPayloadData reads in the same order, so the two methods must change
                // together.
                payload.Payload = new byte[payloadDataLength];
                // Each sub-payload is written in full by PayloadToByteArray, but the index
                // advances by Header.PayloadLength. That header value therefore has to be the
                // complete serialized size of the sub-payload, header included. SetPayloadData
                // relies on ByteArrayToPayload moving its index by the same amount.
                C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, index);
                index += namePayload.Header.PayloadLength;
                BitConverter.GetBytes(_Subroom.ID).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);
                C1Packet.PayloadToByteArray(futurePayload).CopyTo(payload.Payload, index);
                index += futurePayload.Header.PayloadLength;
                BitConverter.GetBytes(_Subroom.FutureDataLength).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);
                BitConverter.GetBytes((Single)_Subroom.Top).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);
                BitConverter.GetBytes((Single)_Subroom.Right).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);
                BitConverter.GetBytes((Single)_Subroom.Bottom).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);
                BitConverter.GetBytes((Single)_Subroom.Left).CopyTo(payload.Payload, index);
                index += sizeof(System.Decimal);
                BitConverter.GetBytes(_Subroom.NextAudioConfigID).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);
                BitConverter.GetBytes(_Subroom.NextPresetID).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);
                BitConverter.GetBytes(_Subroom.IsBaseSubroom).CopyTo(payload.Payload, index);
                index += sizeof(System.Boolean);
                BitConverter.GetBytes(_Subroom.DefaultAudioConfigID).CopyTo(payload.Payload, index);
                index += sizeof(System.UInt32);
                BitConverter.GetBytes(_Subroom.IsAtomicSubroom).CopyTo(payload.Payload, index);
                index += sizeof(System.Boolean);
                C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, index);
                index += locationIDPayload.Header.PayloadLength;
                // The count written here comes from _AudioConfigurationsCount, but the loop below
                // walks the array. The two must be equal, or the reader will take the wrong number
                // of elements. The array setters and SetPayloadData keep them in step.
                BitConverter.GetBytes(_AudioConfigurationsCount).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                for (int i = 0; i < audioConfigurationsPayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(audioConfigurationsPayloads[i]).CopyTo(payload.Payload, index);
                    index += audioConfigurationsPayloads[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_PresetsCount).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                for (int i = 0; i < presetsPayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(presetsPayloads[i]).CopyTo(payload.Payload, index);
                    index += presetsPayloads[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_FlowViewDataObjsCount).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                for (int i = 0; i < flowViewDataObjsPayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(flowViewDataObjsPayloads[i]).CopyTo(payload.Payload, index);
                    index += flowViewDataObjsPayloads[i].Header.PayloadLength;
                }
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building may leave the body incomplete, so callers must
                // check the return value before using the payload.
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will set all data in this object to that of the C1Packet.SPayload.
        /// </summary>
        /// <param name="payload"> The C1Packet.SPayload.
        /// </param>
        /// <returns> True if success, False if failure.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only payload type 61 is accepted, which is the type GetPayloadData writes. Any other
            // type returns false without touching the object.
            if (payload.Header.PayloadType == 61)
            {
                try
                {
                    // While the flag is off, the per-property events from the setters below are
                    // held back. The same choice is passed on to every child through its own
                    // SetPayloadData call.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // When isCopy is true, this object keeps its own Name, ID and LocationID, and
                    // only the other fields come from the payload.
                    if (!isCopy) Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload);
                    // The ID bytes are still skipped on the next line when isCopy is true, so
                    // every later field stays aligned.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(System.UInt32);
                    C1Packet.SPayload futurePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // FutureDataLength is first set to the incoming array's length because the
                    // FutureData setter rejects any array longer than the current
                    // FutureDataLength. Without this step a longer array would be dropped
                    // silently. The value read from the buffer a few lines on then replaces it.
                    FutureDataLength = (uint)(futurePayload.Payload.Length);
                    FutureData = futurePayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(System.UInt32);
                    Top = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += sizeof(System.Decimal);
                    Right = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += sizeof(System.Decimal);
                    Bottom = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += sizeof(System.Decimal);
                    Left = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += sizeof(System.Decimal);
                    NextAudioConfigID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(System.UInt32);
                    NextPresetID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(System.UInt32);
                    IsBaseSubroom = BitConverter.ToBoolean(payload.Payload, (Int32)index);
                    index += sizeof(System.Boolean);
                    DefaultAudioConfigID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(System.UInt32);
                    IsAtomicSubroom = BitConverter.ToBoolean(payload.Payload, (Int32)index);
                    index += sizeof(System.Boolean);
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // ByteArrayToPayload above has already moved the index past the location
                    // sub-payload, so the layout stays aligned whether or not it is applied here.
                    if (!isCopy) LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                    _AudioConfigurationsCount = ReadElementCount(payload.Payload, ref index);
                    _AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
                    for (uint i = 0; i < _AudioConfigurationsCount; i++)
                    {
                        // Each element sits in its own sub-payload, so the index moves past the
                        // whole element whatever the child does with its bytes.
                        C1Packet.SPayload audioConfigurationsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        AudioConfigurations[i] = new CAudioConfiguration();
                        // A child that fails to load makes the method return false.
                        if (!AudioConfigurations[i].SetPayloadData(audioConfigurationsPayload, isCopy, sendNotifications))
                        {
                            success = false;
                        }
                    }
                    _PresetsCount = ReadElementCount(payload.Payload, ref index);
                    _Presets = new CPreset[_PresetsCount];
                    for (uint i = 0; i < _PresetsCount; i++)
                    {
                        C1Packet.SPayload presetsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        Presets[i] = new CPreset();
                        if (!Presets[i].SetPayloadData(presetsPayload, isCopy, sendNotifications))
                        {
                            success = false;
                        }
                    }
                    _FlowViewDataObjsCount = ReadElementCount(payload.Payload, ref index);
                    _FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
                    for (uint i = 0; i < _FlowViewDataObjsCount; i++)
                    {
                        C1Packet.SPayload flowViewDataObjsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        FlowViewDataObjs[i] = new CFVData();
                        if (!FlowViewDataObjs[i].SetPayloadData(flowViewDataObjsPayload, isCopy, sendNotifications))
                        {
                            success = false;
                        }
                    }
                    if (!sendNotifications)
                    {
                        // Events are switched back on and one change named "Subroom" is raised in
                        // place of one per property. Listeners that need to hear about a bulk load
                        // must handle that name. This only happens when the caller asked for
                        // notifications to be held back.
                        _SendNotification = true;
                        OnPropertyChanged("Subroom");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Reads an element count and checks that it fits in the remaining data.
        /// </summary>
        private static uint ReadElementCount(byte[] data, ref uint index)
        {
            // BitConverter.ToUInt32 throws when fewer than four bytes remain at the index, and
            // SetPayloadData also turns that into a false result.
            uint count = BitConverter.ToUInt32(data, (Int32)index);
            index += sizeof(UInt32);
            // A count larger than the bytes left cannot be genuine, since each element occupies at
            // least one byte. Such a count is rejected before an array of that size is allocated.
            // For a 100-byte buffer with the index at 60 after the count, any count above 40
            // throws. The first test catches an index that is already past the end. SetPayloadData
            // catches the exception and returns false.
            if (index > data.Length || count > data.Length - index)
            {
                throw new ArgumentOutOfRangeException("data");
            }
            return count;
        }
        /// <summary>
        /// This method will set all of the nodes in this object's CLocationID
        /// </summary>
        /// <param name="nodes"> The CIDNode to set </param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The path is the parent's nodes plus one node for this object, built from its
                // current ID with type 61. The path is not rebuilt when ID changes later, so this
                // has to be called again after changing ID.
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 61;
                // The caller's array is copied into a longer one and is not modified.
                CIDNode[] temp = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    temp[i] = nodes[i];
                }
                temp[temp.Length - 1] = node;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)temp.Length;
                LocationID.IDNode = temp;
                C1Packet.SPayload payload;
                // TotalSize is taken from the serialized location after Count and IDNode are set,
                // so this step must come last.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // Children always receive this object's path, even when addNode is false and this
            // object's own path is left as it is. Flow-view data objects are never given location
            // nodes.
            for (int i = 0; i < AudioConfigurations.Length; i++)
            {
                AudioConfigurations[i].SetLocationNodes(LocationID.IDNode, true);
            }
            for (int i = 0; i < Presets.Length; i++)
            {
                Presets[i].SetLocationNodes(LocationID.IDNode, true);
            }
        }
        /// <summary>
        /// This method will get a reference to the object based off of the CLocationID
        /// If no object is found it will return null. 
        /// </summary>
        /// <param name="locationid"> The CLocationID of the object to get. </param>
        /// <returns> Object reference to the object.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object myObject = null;
            CLocationID objectid = LocationID;
            // A path shorter than this object's own path cannot name it or anything below it. With
            // this object at [A, B, C], the query [A, B, C] returns this object and [A, B, C, D]
            // is passed to the children. The queries [A, B] and [A, X, C, D] return null.
            if (objectid.Count <= locationid.Count)
            {
                bool notThis = false;
                for (ushort i = 0; i < objectid.Count; i++)
                {
                    if (!objectid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        notThis = true;
                        break;
                    }
                }
                if (!notThis)
                {
                    if (locationid.Count > objectid.Count)
                    {
                        // Deeper paths are resolved by the children, and only audio configurations
                        // and presets are searched.
                        myObject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        myObject = this;
                    }
                }
            }
            return myObject;
        }
        /// <summary>
        /// This method will set a reference to the object based off of the CLocationID
        /// If no object is found it will return null. 
        /// </summary>
        /// <param name="locationid"> The CLocationID of the object to set. </param>
        /// <param name="obj"> Object reference to set the object.</param>
        /// <returns>True on success, False otherwise</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID objectid = LocationID;
            if (objectid.Count <= locationid.Count)
            {
                bool notThis = false;
                for (ushort i = 0; i < objectid.Count; i++)
                {
                    if (!objectid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        notThis = true;
                        break;
                    }
                }
                if (!notThis)
                {
                    if (locationid.Count > objectid.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // On an exact match, the incoming object's values are copied into this
                        // instance rather than replacing it, so existing references to this object
                        // stay valid. An object of any other type is ignored and false is
                        // returned.
                        if (obj is CSubroom)
                        {
                            SetValues((CSubroom)obj);
                            success = true;
                        }
                    }
                }
            }
            return success;
        }
        /// <summary>
        /// This method will get a reference to the value of the object based off of the CLocationID.
        /// If no object is found it will return null. 
        /// </summary>
        /// <param name="locationid"> The CLocationID of the object to get. </param>
        /// <param name="propertyid"> The property ID of the object. </param>
        /// <returns> Object reference to the object.</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object myValue = null;
            object myObject = GetLocalObject(locationid);
            if (myObject != null)
            {
                if (myObject is CSubroom)
                {
                    // The case labels are the values of the *_PropertyID getters, and the two must
                    // change together. An unknown property ID returns null.
                    switch (propertyid)
                    {
                        case 0:
                            myValue = Name;
                            break;
                        case 154:
                            myValue = ID;
                            break;
                        case 203:
                            myValue = FutureData;
                            break;
                        case 204:
                            myValue = FutureDataLength;
                            break;
                        case 65736:
                            myValue = Top;
                            break;
                        case 65737:
                            myValue = Right;
                            break;
                        case 65738:
                            myValue = Bottom;
                            break;
                        case 65739:
                            myValue = Left;
                            break;
                        case 65740:
                            myValue = NextAudioConfigID;
                            break;
                        case 65741:
                            myValue = NextPresetID;
                            break;
                        case 65742:
                            myValue = IsBaseSubroom;
                            break;
                        case 66069:
                            myValue = DefaultAudioConfigID;
                            break;
                        case 66088:
                            myValue = IsAtomicSubroom;
                            break;
                    }
                }
                else if (myObject is CAudioConfiguration)
                {
                    myValue = ((CAudioConfiguration)myObject).GetValue(locationid, propertyid);
                }
                else if (myObject is CPreset)
                {
                    myValue = ((CPreset)myObject).GetValue(locationid, propertyid);
                }
                else if (myObject is CIDList)
                {
                    myValue = ((CIDList)myObject).GetValue(locationid, propertyid);
                }
            }
            return myValue;
        }
        /// <summary>
        /// This method will set the value based of the object referenced by a CLocationID
        /// </summary>
        /// <param name="locationid"> The CLocationID of the object </param>
        /// <param name="propertyid"> The property ID of the object </param>
        /// <param name="value"> The value of the object </param>
        /// <returns>True on success, False otherwise</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            object myObject = GetLocalObject(locationid);
            if (myObject != null)
            {
                if (myObject is CSubroom)
                {
                    // The case labels repeat the *_PropertyID values. Convert throws on a value it
                    // cannot convert, and nothing here catches it. For example, Convert.ToUInt32
                    // of -1 throws OverflowException.
                    switch (propertyid)
                    {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 203:
                            // A value that is not a byte array throws InvalidCastException.
                            FutureData = (byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 65736:
                            Top = Convert.ToDecimal(value);
                            break;
                        case 65737:
                            Right = Convert.ToDecimal(value);
                            break;
                        case 65738:
                            Bottom = Convert.ToDecimal(value);
                            break;
                        case 65739:
                            Left = Convert.ToDecimal(value);
                            break;
                        case 65740:
                            NextAudioConfigID = Convert.ToUInt32(value);
                            break;
                        case 65741:
                            NextPresetID = Convert.ToUInt32(value);
                            break;
                        case 65742:
                            IsBaseSubroom = Convert.ToBoolean(value);
                            break;
                        case 66069:
                            DefaultAudioConfigID = Convert.ToUInt32(value);
                            break;
                        case 66088:
                            IsAtomicSubroom = Convert.ToBoolean(value);
                            break;
                    }
                    // Success is reported whenever the path names this object, even if the
                    // property ID matched no case or the setter rejected the value.
                    success = true;
                }
                else if (myObject is CAudioConfiguration)
                {
                    success = ((CAudioConfiguration)myObject).SetValue(locationid, propertyid, value);
                }
                else if (myObject is CPreset)
                {
                    success = ((CPreset)myObject).SetValue(locationid, propertyid, value);
                }
                else if (myObject is CIDList)
                {
                    success = ((CIDList)myObject).SetValue(locationid, propertyid, value);
                }
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the name is valid.
        /// </summary>
        /// <param name="name"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidName(System.String name)
        {
            bool success = true;
            // Null, or a name of more than 256 characters, is rejected, while an empty string is
            // accepted. Length counts UTF-16 code units, not encoded bytes. The 256 repeats
            // Name_Max, so both must change together.
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the id is valid.
        /// </summary>
        /// <param name="id"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidID(System.UInt32 id)
        {
            bool success = true;
            if (id < uint.MinValue || id > uint.MaxValue)
            {
                success = false;
            }
            else if ((id % 1) != 0 && id != uint.MaxValue)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the futuredata is valid.
        /// </summary>
        /// <param name="futuredata"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidFutureData(System.Byte[] futuredata)
        {
            bool success = true;
            // An array longer than the current FutureDataLength, or longer than 20971520, is
            // rejected. FutureDataLength therefore has to be raised before a longer FutureData is
            // assigned. A null array throws NullReferenceException.
            if (futuredata.Length > _Subroom.FutureDataLength ||  futuredata.Length > 20971520)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the futuredatalength is valid.
        /// </summary>
        /// <param name="futuredatalength"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidFutureDataLength(System.UInt32 futuredatalength)
        {
            bool success = true;
            // The upper bound 20971520 repeats FutureDataLength_Max and must change with it.
            if (futuredatalength < uint.MinValue || futuredatalength > 20971520)
            {
                success = false;
            }
            else if ((futuredatalength % 1) != 0 && futuredatalength != 20971520)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the top is valid.
        /// </summary>
        /// <param name="top"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidTop(System.Decimal top)
        {
            bool success = true;
            // The bounds repeat Top_Min and Top_Max. The setter clamps first, so a value arriving
            // through the setter is already inside them.
            if (top < 0.000m || top > 50000.000m)
            {
                success = false;
            }
            else if ((int)top % 1 != 0 && (decimal)(int)top != 50000.000m)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the right is valid.
        /// </summary>
        /// <param name="right"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidRight(System.Decimal right)
        {
            bool success = true;
            if (right < 0.000m || right > 50000.000m)
            {
                success = false;
            }
            else if ((int)right % 1 != 0 && (decimal)(int)right != 50000.000m)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the bottom is valid.
        /// </summary>
        /// <param name="bottom"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidBottom(System.Decimal bottom)
        {
            bool success = true;
            if (bottom < 0.000m || bottom > 50000.000m)
            {
                success = false;
            }
            else if ((int)bottom % 1 != 0 && (decimal)(int)bottom != 50000.000m)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the left is valid.
        /// </summary>
        /// <param name="left"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidLeft(System.Decimal left)
        {
            bool success = true;
            if (left < 0.000m || left > 50000.000m)
            {
                success = false;
            }
            else if ((int)left % 1 != 0 && (decimal)(int)left != 50000.000m)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the nextaudioconfigid is valid.
        /// </summary>
        /// <param name="nextaudioconfigid"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidNextAudioConfigID(System.UInt32 nextaudioconfigid)
        {
            bool success = true;
            if (nextaudioconfigid < uint.MinValue || nextaudioconfigid > uint.MaxValue)
            {
                success = false;
            }
            else if ((nextaudioconfigid % 1) != 0 && nextaudioconfigid != uint.MaxValue)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the nextpresetid is valid.
        /// </summary>
        /// <param name="nextpresetid"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidNextPresetID(System.UInt32 nextpresetid)
        {
            bool success = true;
            if (nextpresetid < uint.MinValue || nextpresetid > uint.MaxValue)
            {
                success = false;
            }
            else if ((nextpresetid % 1) != 0 && nextpresetid != uint.MaxValue)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the isbasesubroom is valid.
        /// </summary>
        /// <param name="isbasesubroom"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidIsBaseSubroom(System.Boolean isbasesubroom)
        {
            return true;
        }
        /// <summary>
        /// This method will determine if the defaultaudioconfigid is valid.
        /// </summary>
        /// <param name="defaultaudioconfigid"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidDefaultAudioConfigID(System.UInt32 defaultaudioconfigid)
        {
            bool success = true;
            if (defaultaudioconfigid < uint.MinValue || defaultaudioconfigid > uint.MaxValue)
            {
                success = false;
            }
            else if ((defaultaudioconfigid % 1) != 0 && defaultaudioconfigid != uint.MaxValue)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// This method will determine if the isatomicsubroom is valid.
        /// </summary>
        /// <param name="isatomicsubroom"> to be tested </param>
        /// <returns> True if valid, False otherwise </returns>
        protected bool IsValidIsAtomicSubroom(System.Boolean isatomicsubroom)
        {
            return true;
        }
        /// <summary>
        /// This method is used to set the default size of the array
        /// </summary>
        private void SetAudioConfigurationsArray()
        {
            _AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
            for (uint i = 0; i < _AudioConfigurationsCount; i++)
            {
                _AudioConfigurations[i] = 
                    new CAudioConfiguration();
            }
        }
        /// <summary>
        /// This method is used to set the default size of the array
        /// </summary>
        private void SetPresetsArray()
        {
            _Presets = new CPreset[_PresetsCount];
            for (uint i = 0; i < _PresetsCount; i++)
            {
                _Presets[i] = 
                    new CPreset();
            }
        }
        /// <summary>
        /// This method is used to set the default size of the array
        /// </summary>
        private void SetFlowViewDataObjsArray()
        {
            _FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
            for (uint i = 0; i < _FlowViewDataObjsCount; i++)
            {
                _FlowViewDataObjs[i] = 
                    new CFVData();
            }
        }
        /// <summary>
        /// This method is used to determine if two location IDs are equal
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// This method is used to determine if two arrays are equal
        /// </summary>
        public bool AudioConfigurationsEquals(CAudioConfiguration[] other)
        {
            bool success = true;
            // Arrays of different lengths are unequal without looking at the elements. Otherwise
            // elements are compared pairwise by index, so the same items in another order are
            // unequal. A null argument throws.
            if (_AudioConfigurations.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                success = _AudioConfigurations[i].Equals(other[i]);
                if (!success)
                {
                    break;
                }
            }
            return success;
        }
        /// <summary>
        /// This method is used to determine if two arrays are equal
        /// </summary>
        public bool PresetsEquals(CPreset[] other)
        {
            bool success = true;
            if (_Presets.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                success = _Presets[i].Equals(other[i]);
                if (!success)
                {
                    break;
                }
            }
            return success;
        }
        /// <summary>
        /// This method is used to determine if two arrays are equal
        /// </summary>
        public bool FlowViewDataObjsEquals(CFVData[] other)
        {
            bool success = true;
            if (_FlowViewDataObjs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                success = _FlowViewDataObjs[i].Equals(other[i]);
                if (!success)
                {
                    break;
                }
            }
            return success;
        }
        /// <summary>
        /// This method will get a reference to the object from the 
        /// object's child based off of the CLocationID. If no object 
        /// is found it will return null. 
        /// </summary>
        /// <param name="locationid"> The CLocationID of the object to set. </param>
        protected virtual object GetLocalObjectFromChild(
            CLocationID locationid)
        {
            object myObject = null;
            if (myObject == null)
            {
                // Audio configurations are searched before presets and the first non-null result
                // wins. Flow-view data objects are never searched.
                for (int i = 0; i < _AudioConfigurations.Length; i++)
                {
                    myObject = _AudioConfigurations[i].GetLocalObject(locationid);
                    if (myObject != null)
                    {
                        break;
                    }
                }
            }
            if (myObject == null)
            {
                for (int i = 0; i < _Presets.Length; i++)
                {
                    myObject = _Presets[i].GetLocalObject(locationid);
                    if (myObject != null)
                    {
                        break;
                    }
                }
            }
            return myObject;
        }
        /// <summary>
        /// This method will set a reference to the object from the 
        /// object's child based off of the CLocationID. If no object 
        /// is found it return False. 
        /// </summary>
        /// <param name="locationid"> The CLocationID of the object to set. </param>
        protected virtual bool SetLocalObjectToChild(
            CLocationID locationid, 
            object obj)
        {
            bool success = false;
            if (!success)
            {
                // The same search order as GetLocalObjectFromChild, stopping at the first child
                // that reports success.
                for (int i = 0; i < _AudioConfigurations.Length; i++)
                {
                    success = _AudioConfigurations[i].SetLocalObject(locationid, obj);
                    if (success)
                    {
                        break;
                    }
                }
            }
            if (!success)
            {
                for (int i = 0; i < _Presets.Length; i++)
                {
                    success = _Presets[i].SetLocalObject(locationid, obj);
                    if (success)
                    {
                        break;
                    }
                }
            }
            return success;
        }
        private bool _SendNotification = true;
        /// <summary>
        /// Each count must equal the length of its array, because GetPayloadData writes these
        /// counts as the list counts.
        /// </summary>
        private UInt32 _AudioConfigurationsCount;
        private UInt32 _PresetsCount;
        private UInt32 _FlowViewDataObjsCount;
        /// <summary>
        /// This event can be hooked up to as a means to notify all parts of the
        /// application when a value has changed.
        ////</summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method raises the PropertyChanged event
        ////</summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while _SendNotification is false, which SetPayloadData uses to
            // turn a whole load into one event.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
