/*
 * Keeps one gate's settings (ratio, mode, hold, off attenuation, decay rate, ambient level, ID,
 * opaque future data and three enable flags) in a private SGate record. Each field is exposed
 * through a property whose setter clamps the value to static Min/Max metadata, checks it with a
 * matching IsValid* method and raises PropertyChanged. SetDefaultValues and SetValues fill every
 * field through those setters, so defaults and copies obey the same clamping. GetPayloadData packs
 * the fields plus nested future-data and location payloads into a C1Packet payload at fixed
 * offsets, and SetPayloadData reads that layout back in the same order. A CLocationID path places
 * the object in a hierarchy: SetLocationNodes builds the path, GetLocalObject and SetLocalObject
 * match a requested path against it, and GetValue and SetValue reach single fields by numeric
 * property ID once the path matches.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Linq;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Property notifications all go through OnPropertyChanged, which SetPayloadData can mute with
    /// _SendNotification during a bulk load and then replace with one "Gate" notification.
    /// </summary>
    public class CGate : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Raw storage behind the public properties; the getters return these fields directly and
        /// the setters write them only after clamping and validation succeed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=1, CharSet=CharSet.Auto)]
        private struct SGate
        {
            public byte GateRatio;
            public byte GateMode;
            /// <summary>
            /// Decimal values are held here at full precision, but GetPayloadData writes them as
            /// 4-byte floats, so only what survives a float round trip reaches the wire.
            /// </summary>
            public decimal GateHold;
            public decimal OffAttenuation;
            public byte DecayRate;
            public decimal AmbientLevel;
            public uint ID;
            /// <summary>
            /// The array and the separate length below are kept independently; IsValidFutureData
            /// uses the stored length as the upper bound for a new array, so the length must be set
            /// first.
            /// </summary>
            public byte[] FutureData;
            public UInt32 FutureDataLength;
            /// <summary>
            /// The OverrideEnable setter only ever stores 0 or 1 here; an incoming 2 flips the
            /// current value instead of being stored.
            /// </summary>
            public byte OverrideEnable;
            public byte AdaptiveAmbientEnable;
            public byte ChairmanOverrideEnable;
        }

        #region Properties
        public byte GateRatio
        {
            get
            {
                return _Gate.GateRatio;
            }
            set
            {
                // Clamping happens before validation, so an out-of-range value is pulled to the
                // nearest bound instead of being rejected, for example 60 becomes 50 and is
                // stored.
                byte val = value;

                if (val > CGate.GateRatio_Max)
                {
                    val = CGate.GateRatio_Max;
                }
                else if (val < CGate.GateRatio_Min)
                {
                    val = CGate.GateRatio_Min;
                }

                // With an increment of 1 the step check always passes for a byte, so after
                // clamping this condition always holds; it matters only if the metadata changes.
                if (IsValidGateRatio(val))
                {
                    _Gate.GateRatio = val;

                    OnPropertyChanged("GateRatio");
                }
            }
        }

        public byte GateMode
        {
            get
            {
                return _Gate.GateMode;
            }
            set
            {
                byte val = value;

                // Range is 1 to 3, so 0 becomes 1 and 5 becomes 3 before being stored.
                if (val > CGate.GateMode_Max)
                {
                    val = CGate.GateMode_Max;
                }
                else if (val < CGate.GateMode_Min)
                {
                    val = CGate.GateMode_Min;
                }

                if (IsValidGateMode(val))
                {
                    _Gate.GateMode = val;

                    OnPropertyChanged("GateMode");
                }
            }
        }

        public decimal GateHold
        {
            get
            {
                return _Gate.GateHold;
            }
            set
            {
                decimal val = value;

                // Out-of-range holds are clamped, for example 10 becomes 8.000 and 0.05 becomes
                // 0.100.
                if (val > CGate.GateHold_Max)
                {
                    val = CGate.GateHold_Max;
                }
                else if (val < CGate.GateHold_Min)
                {
                    val = CGate.GateHold_Min;
                }

                // In-range values off the 0.100 grid are dropped silently: 0.25 gives 250
                // thousandths, 250 % 100 = 50, so the old value stays and no event fires.
                if (IsValidGateHold(val))
                {
                    _Gate.GateHold = val;

                    OnPropertyChanged("GateHold");
                }
            }
        }

        public decimal OffAttenuation
        {
            get
            {
                return _Gate.OffAttenuation;
            }
            set
            {
                decimal val = value;

                // Clamped to 0 to 60 before the step check.
                if (val > CGate.OffAttenuation_Max)
                {
                    val = CGate.OffAttenuation_Max;
                }
                else if (val < CGate.OffAttenuation_Min)
                {
                    val = CGate.OffAttenuation_Min;
                }

                // Values must sit on a 0.5 grid: 18.25 gives 18250 % 500 = 250 and is ignored,
                // while 18.5 gives 18500 % 500 = 0 and is stored.
                if (IsValidOffAttenuation(val))
                {
                    _Gate.OffAttenuation = val;

                    OnPropertyChanged("OffAttenuation");
                }
            }
        }

        public byte DecayRate
        {
            get
            {
                return _Gate.DecayRate;
            }
            set
            {
                byte val = value;

                // Clamped into 1 to 3, so a wire byte of 0 is stored as 1.
                if (val > CGate.DecayRate_Max)
                {
                    val = CGate.DecayRate_Max;
                }
                else if (val < CGate.DecayRate_Min)
                {
                    val = CGate.DecayRate_Min;
                }

                if (IsValidDecayRate(val))
                {
                    _Gate.DecayRate = val;

                    OnPropertyChanged("DecayRate");
                }
            }
        }

        public decimal AmbientLevel
        {
            get
            {
                return _Gate.AmbientLevel;
            }
            set
            {
                decimal val = value;

                // Clamped to -80 to 0, so -100 becomes -80 and +5 becomes 0.
                if (val > CGate.AmbientLevel_Max)
                {
                    val = CGate.AmbientLevel_Max;
                }
                else if (val < CGate.AmbientLevel_Min)
                {
                    val = CGate.AmbientLevel_Min;
                }

                // A 0.5 step is required: -30.5 gives -30500 % 500 = 0 and is stored, while -30.25
                // gives -30250 % 500 = -250 and is ignored.
                if (IsValidAmbientLevel(val))
                {
                    _Gate.AmbientLevel = val;

                    OnPropertyChanged("AmbientLevel");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _Gate.ID;
            }
            set
            {
                uint val = value;

                // The bounds span the whole uint range, so this clamping never changes the value.
                if (val > CGate.ID_Max)
                {
                    val = CGate.ID_Max;
                }
                else if (val < CGate.ID_Min)
                {
                    val = CGate.ID_Min;
                }

                if (IsValidID(val))
                {
                    _Gate.ID = val;

                    OnPropertyChanged("ID");
                }
            }
        }

        public byte[] FutureData
        {
            get
            {
                return _Gate.FutureData;
            }
            set
            {
                byte[] val = value;

                // There is no clamping here. An array longer than the current FutureDataLength or
                // over 20 MiB is ignored silently, and a null array throws inside
                // IsValidFutureData when it reads Length.
                if (IsValidFutureData(val))
                {
                    _Gate.FutureData = val;

                    OnPropertyChanged("FutureData");
                }
            }
        }

        public UInt32 FutureDataLength
        {
            get
            {
                return _Gate.FutureDataLength;
            }
            set
            {
                UInt32 val = value;

                // Values above 20*1024*1024 = 20,971,520 are clamped down. Changing the length
                // does not resize or trim the array already stored in FutureData.
                if (val > CGate.FutureDataLength_Max)
                {
                    val = CGate.FutureDataLength_Max;
                }
                else if (val < CGate.FutureDataLength_Min)
                {
                    val = CGate.FutureDataLength_Min;
                }

                if (IsValidFutureDataLength(val))
                {
                    _Gate.FutureDataLength = val;

                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public byte OverrideEnable
        {
            get
            {
                return _Gate.OverrideEnable;
            }
            set
            {
                // Unlike the other setters this one does not clamp; values 3 to 255 fail
                // validation and are ignored without an event.
                if (IsValidOverrideEnable(value))
                {
                    // A value of 2 toggles: from 0 it becomes 1, from 1 it becomes 0. Writing 2
                    // twice therefore returns to the starting state.
                    if (value == 2)
                    {
                        if (_Gate.OverrideEnable == 0)
                        {
                            _Gate.OverrideEnable++;

                        }
                        else
                        {
                            // The stored value is only 0 or 1, so when it is nonzero this
                            // decrement turns 1 into 0.
                            _Gate.OverrideEnable--;
                        }
                    }
                    else
                    {
                         _Gate.OverrideEnable = value;
 
                    }
                
                    // Fires after a toggle as well as after a direct 0 or 1 assignment, including
                    // when the value did not change.
                    OnPropertyChanged("OverrideEnable");
                }
            }
        }

        public byte AdaptiveAmbientEnable
        {
            get
            {
                return _Gate.AdaptiveAmbientEnable;
            }
            set
            {
                byte val = value;

                // Values 0, 1 and 2 are all stored as given; there is no toggle behaviour here,
                // unlike OverrideEnable.
                if (val > CGate.AdaptiveAmbientEnable_Max)
                {
                    val = CGate.AdaptiveAmbientEnable_Max;
                }
                else if (val < CGate.AdaptiveAmbientEnable_Min)
                {
                    val = CGate.AdaptiveAmbientEnable_Min;
                }

                if (IsValidAdaptiveAmbientEnable(val))
                {
                    _Gate.AdaptiveAmbientEnable = val;

                    OnPropertyChanged("AdaptiveAmbientEnable");
                }
            }
        }
        public byte ChairmanOverrideEnable
        {
            get
            {
                return _Gate.ChairmanOverrideEnable;
            }
            set
            {
                byte val = value;

                // Same 0 to 2 range as AdaptiveAmbientEnable, stored directly after clamping.
                if (val > CGate.ChairmanOverrideEnable_Max)
                {
                    val = CGate.ChairmanOverrideEnable_Max;
                }
                else if (val < CGate.ChairmanOverrideEnable_Min)
                {
                    val = CGate.ChairmanOverrideEnable_Min;
                }

                if (IsValidChairmanOverrideEnable(val))
                {
                    _Gate.ChairmanOverrideEnable = val;

                    OnPropertyChanged("ChairmanOverrideEnable");
                }
            }
        }

        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Replaces the reference without validation, null check or PropertyChanged;
            // GetLocalObject and SetLocalObject will read Count and IDNode from whatever object is
            // assigned.
            set
            {
                _LocationID = value;
            }
        }
        #endregion

        #region Members
        /// <summary>
        /// A struct held by value; setters modify its fields in place through this field, and
        /// copying a CGate copies these fields one by one in SetValues.
        /// </summary>
        private SGate _Gate;
        /// <summary>
        /// Created eagerly so LocationID is non-null from construction onward and SetDefaultValues
        /// can reset it in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gate for OnPropertyChanged; cleared only while SetPayloadData loads with
        /// sendNotifications false, and set back to true on success or failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        public CGate()
        {
            // The struct starts with a null array, so an empty array is installed before any code
            // that reads FutureData.Length runs.
            _Gate.FutureDataLength = 0;
            _Gate.FutureData = new byte[_Gate.FutureDataLength];

            // PropertyChanged has no subscribers yet, so no events are raised. This is a virtual
            // call, so a derived override runs before the derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first and then overwrites them from the source; a null source throws in
        /// SetValues.
        /// </summary>
        public CGate(CGate gate)
            : this()
        {
            SetValues(gate);
        }
        #endregion

        #region Destructor
        ~CGate()
        {
        }
        #endregion

        #region NVP Metadata
        // GateRatio Metadata
        public static byte GateRatio_Max
        {
            get
            {
                return 50;
            }
        }
        /// <summary>
        /// Min and Max are the clamp bounds in the GateRatio setter and the range in
        /// IsValidGateRatio; Default is applied through the setter by SetDefaultValues.
        /// </summary>
        public static byte GateRatio_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte GateRatio_Default
        {
            get
            {
                return 15;
            }
        }
        /// <summary>
        /// Step size for the validator's modulus check; with 1, every byte in range passes.
        /// </summary>
        public static byte GateRatio_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GateRatio_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GateRatio_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GateRatio_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GateRatio_Description
        {
            get
            {
                return "GateRatio will set the gating ratio.";
            }
        }
        /// <summary>
        /// Must match case 8 in GetValue and SetValue; changing one without the switch breaks
        /// access by property ID.
        /// </summary>
        public static uint GateRatio_PropertyID
        {
            get
            {
                return 8;
            }
        }

        // GateMode Metadata
        public static byte GateMode_Max
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The minimum of 1 means the setter turns 0 into 1.
        /// </summary>
        public static byte GateMode_Min
        {
            get
            {
                return 1;
            }
        }
        public static byte GateMode_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte GateMode_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GateMode_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GateMode_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GateMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GateMode_Description
        {
            get
            {
                return "GateMode will give set the gating mode. 0 = off, 1 = on, 2 = auto.";
            }
        }
        public static uint GateMode_PropertyID
        {
            get
            {
                return 9;
            }
        }

        // GateHold Metadata
        public static decimal GateHold_Max
        {
            get
            {
                return 8.000m;
            }
        }
        /// <summary>
        /// The validator compares these in thousandths: 100 to 8000.
        /// </summary>
        public static decimal GateHold_Min
        {
            get
            {
                return 0.100m;
            }
        }
        public static decimal GateHold_Default
        {
            get
            {
                return 0.300m;
            }
        }
        /// <summary>
        /// Converted to 100 thousandths for the step check, so holds must be multiples of 0.1.
        /// </summary>
        public static decimal GateHold_Increment
        {
            get
            {
                return 0.100m;
            }
        }
        public static byte GateHold_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GateHold_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GateHold_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GateHold_Description
        {
            get
            {
                return "GateHold will set the gating hold time in seconds.";
            }
        }
        public static uint GateHold_PropertyID
        {
            get
            {
                return 10;
            }
        }

        // OffAttenuation Metadata
        public static decimal OffAttenuation_Max
        {
            get
            {
                return 60.000m;
            }
        }
        public static decimal OffAttenuation_Min
        {
            get
            {
                return 0.000m;
            }
        }
        public static decimal OffAttenuation_Default
        {
            get
            {
                return 18.000m;
            }
        }
        /// <summary>
        /// Converted to 500 thousandths; 18.000, the default, is 36 steps and passes.
        /// </summary>
        public static decimal OffAttenuation_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        public static byte OffAttenuation_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool OffAttenuation_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint OffAttenuation_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string OffAttenuation_Description
        {
            get
            {
                return "OffAttenuation will set the off attenuation value.";
            }
        }
        public static uint OffAttenuation_PropertyID
        {
            get
            {
                return 11;
            }
        }

        // DecayRate Metadata
        public static byte DecayRate_Max
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Range 1 to 3 with default 2, in the middle of the range.
        /// </summary>
        public static byte DecayRate_Min
        {
            get
            {
                return 1;
            }
        }
        public static byte DecayRate_Default
        {
            get
            {
                return 2;
            }
        }
        public static byte DecayRate_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DecayRate_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DecayRate_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint DecayRate_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DecayRate_Description
        {
            get
            {
                return "DecayRate will set the decay rate. 1 = slow, 2 = medium, 3 = fast.";
            }
        }
        public static uint DecayRate_PropertyID
        {
            get
            {
                return 12;
            }
        }

        // AmbientLevel Metadata
        public static decimal AmbientLevel_Max
        {
            get
            {
                return 0.000m;
            }
        }
        /// <summary>
        /// The whole range is zero or negative, from -80 to 0.
        /// </summary>
        public static decimal AmbientLevel_Min
        {
            get
            {
                return -80.000m;
            }
        }
        public static decimal AmbientLevel_Default
        {
            get
            {
                return -30.000m;
            }
        }
        public static decimal AmbientLevel_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        public static byte AmbientLevel_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool AmbientLevel_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint AmbientLevel_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string AmbientLevel_Description
        {
            get
            {
                return "AmbientLevel will set the level of ambient noise to a specific level.";
            }
        }
        public static uint AmbientLevel_PropertyID
        {
            get
            {
                return 14;
            }
        }

        // ID Metadata
        public static uint ID_Max
        {
            // Spans the full uint range, so the ID setter and IsValidID never restrict a value.
            get
            {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        
        // FutureData Metadata
        public static uint FutureData_Max
        {
            // 20*1024*1024 evaluates to 20,971,520 and caps the array length in IsValidFutureData.
            get
            {
                return 20*1024*1024;
            }
        }
        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureData_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }

        // FutureDataLength Metadata
        public static uint FutureDataLength_Max
        {
            // The same 20,971,520 limit; the setter clamps larger values to it.
            get
            {
                return 20*1024*1024;
            }
        }
        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }

        // OverrideEnable Metadata
        public static byte OverrideEnable_Max
        {
            // A maximum of 2 lets the setter accept 2, which it treats as a toggle rather than a
            // stored value.
            get
            {
                return 2;
            }
        }
        public static byte OverrideEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte OverrideEnable_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte OverrideEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte OverrideEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool OverrideEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint OverrideEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string OverrideEnable_Description
        {
            get
            {
                return "GateOverrideEnable will enable the gating override.";
            }
        }
        public static uint OverrideEnable_PropertyID
        {
            get
            {
                return 65684;
            }
        }

        // AdaptiveAmbientEnable Metadata
        public static byte AdaptiveAmbientEnable_Max
        {
            // A maximum of 2 here is stored as-is, and the default of 1 is applied in
            // SetDefaultValues.
            get
            {
                return 2;
            }
        }
        public static byte AdaptiveAmbientEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte AdaptiveAmbientEnable_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte AdaptiveAmbientEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte AdaptiveAmbientEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool AdaptiveAmbientEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint AdaptiveAmbientEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string AdaptiveAmbientEnable_Description
        {
            get
            {
                return "AdaptiveAmbientEnable";
            }
        }
        public static uint AdaptiveAmbientEnable_PropertyID
        {
            get
            {
                return 66023;
            }
        }

        // ChairmanOverrideEnable Metadata
        public static byte ChairmanOverrideEnable_Max
        {
            // Same 0 to 2 range as AdaptiveAmbientEnable but with a default of 0.
            get
            {
                return 2;
            }
        }
        public static byte ChairmanOverrideEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte ChairmanOverrideEnable_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte ChairmanOverrideEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ChairmanOverrideEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChairmanOverrideEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChairmanOverrideEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ChairmanOverrideEnable_Description
        {
            get
            {
                return "ChairmanOverrideEnable enables chairman override";
            }
        }
        public static uint ChairmanOverrideEnable_PropertyID
        {
            get
            {
                return 66024;
            }
        }
        #endregion


        /// <summary>
        /// Every value goes through its setter, so defaults are clamped and validated like user
        /// input, and subscribers get one event per field when this is called after construction.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GateRatio = CGate.GateRatio_Default;
            GateMode = CGate.GateMode_Default;
            GateHold = CGate.GateHold_Default;
            OffAttenuation = CGate.OffAttenuation_Default;
            DecayRate = CGate.DecayRate_Default;
            AmbientLevel = CGate.AmbientLevel_Default;
            ID = CGate.ID_Default;
            // The empty array passes IsValidFutureData whatever FutureDataLength currently is,
            // because 0 is never greater than the stored length; the length is then reset to 0.
            FutureData = new byte[0];
            FutureDataLength = 0;
            OverrideEnable = CGate.OverrideEnable_Default;
            AdaptiveAmbientEnable = CGate.AdaptiveAmbientEnable_Default;
            ChairmanOverrideEnable = CGate.ChairmanOverrideEnable_Default;

            // Resets the existing location object in place rather than replacing it.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field through the setters except FutureData. A null argument or a source
        /// with a null FutureData array throws partway through, leaving the earlier fields already
        /// copied.
        /// </summary>
        public void SetValues(CGate gate)
        {
            GateRatio = gate.GateRatio;
            GateMode = gate.GateMode;
            GateHold = gate.GateHold;
            OffAttenuation = gate.OffAttenuation;
            DecayRate = gate.DecayRate;
            AmbientLevel = gate.AmbientLevel;
            ID = gate.ID;
            // Writes the struct field directly, skipping IsValidFutureData, which would otherwise
            // compare against this object's own current length. A fresh array means the two
            // objects do not share one buffer. No FutureData event is raised.
            _Gate.FutureData = new byte[gate.FutureData.Length];
            gate.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = gate.FutureDataLength;
            // The source holds only 0 or 1, so this never hits the toggle branch.
            OverrideEnable = gate.OverrideEnable;
            AdaptiveAmbientEnable = gate.AdaptiveAmbientEnable;
            ChairmanOverrideEnable = gate.ChairmanOverrideEnable;
            // Builds a new CLocationID from the source's instead of sharing the source's
            // reference.
            LocationID = new CLocationID(gate.LocationID);
        }

        /// <summary>
        /// Compares FutureDataLength but not the FutureData bytes, so two gates whose arrays differ
        /// with equal recorded lengths compare equal. LocationID is compared with its own Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CGate &&
                    this._Gate.GateRatio == ((CGate)other)._Gate.GateRatio &&
                    this._Gate.GateMode == ((CGate)other)._Gate.GateMode &&
                    this._Gate.GateHold == ((CGate)other)._Gate.GateHold &&

                    this._Gate.OffAttenuation == ((CGate)other)._Gate.OffAttenuation &&
                    this._Gate.DecayRate == ((CGate)other)._Gate.DecayRate &&
                    this._Gate.AmbientLevel == ((CGate)other)._Gate.AmbientLevel &&
                    this._Gate.ID == ((CGate)other)._Gate.ID &&
                    this._Gate.FutureDataLength == ((CGate)other)._Gate.FutureDataLength &&
                    this._Gate.OverrideEnable == ((CGate)other)._Gate.OverrideEnable &&
                    this._Gate.AdaptiveAmbientEnable == ((CGate)other)._Gate.AdaptiveAmbientEnable &&
                    this._Gate.ChairmanOverrideEnable == ((CGate)other)._Gate.ChairmanOverrideEnable &&
                    this._LocationID.Equals(((CGate)other)._LocationID)
                    ;
        }

        /// <summary>
        /// Returns the identity hash inherited from object, not a value built from the fields
        /// Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Combined with ||, so the result is true as soon as any one field check passes, evaluated
        /// left to right. A null FutureData array throws only if every earlier check fails.
        /// </summary>
        public virtual bool IsValid()
        {
            return  IsValidGateRatio(_Gate.GateRatio) ||
                    IsValidGateMode(_Gate.GateMode) ||
                    IsValidGateHold(_Gate.GateHold) ||
                    IsValidOffAttenuation(_Gate.OffAttenuation) ||
                    IsValidDecayRate(_Gate.DecayRate) ||
                    IsValidAmbientLevel(_Gate.AmbientLevel) ||
                    IsValidID(_Gate.ID) ||
                    IsValidFutureData(_Gate.FutureData) ||
                    IsValidFutureDataLength(_Gate.FutureDataLength) ||
                    IsValidOverrideEnable(_Gate.OverrideEnable) ||
                    IsValidAdaptiveAmbientEnable(_Gate.AdaptiveAmbientEnable) ||
                    IsValidChairmanOverrideEnable(_Gate.ChairmanOverrideEnable);
        }

        /// <summary>
        /// Serialises the gate into one payload. The offsets written here must match the order read
        /// back in SetPayloadData. Any exception is caught, and false is returned with payload
        /// possibly only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // The 42 passed here is the same number SetPayloadData requires in Header.PayloadType
            // and SetLocationNodes uses as the node Type.
            C1Packet.InitPayload(out payload, 42, 7);

            try
            {
                C1Packet.SPayload futureDataPayload;
                // The future data is wrapped in its own nested payload so its variable length is
                // carried by that payload's header.
                C1Packet.InitPayload(out futureDataPayload, 9, 1);

                futureDataPayload.Payload = _Gate.FutureData;

                // Must run before totalPayloadSize is computed, because the sum reads
                // futureDataPayload.Header.PayloadLength.
                C1Packet.CalculatePayloadLength(ref futureDataPayload);

                C1Packet.SPayload locationIdPayload;
                _LocationID.GetPayloadData(out locationIdPayload);

                uint byteLoc = 0;
                // The fixed part is 1+1+16+16+1+16+4 = 55 bytes. Offsets are GateRatio 0, GateMode
                // 1, GateHold 2, OffAttenuation 18, DecayRate 34, AmbientLevel 35, ID 51 and
                // future data 55. After the future data come 4 length bytes, 3 enable bytes and
                // then the location payload.
                uint totalPayloadSize =
                    (1 + 1 + 16 + 16 + 1 + 16 + 4) + futureDataPayload.Header.PayloadLength + 4 + 3 + locationIdPayload.Header.PayloadLength;

                // A new byte array is zero-filled, so the 12 unused bytes in each 16-byte decimal
                // slot stay zero.
                payload.Payload = new byte[totalPayloadSize];

                payload.Payload[byteLoc++] = _Gate.GateRatio;
                payload.Payload[byteLoc++] = _Gate.GateMode;
                // BitConverter.GetBytes on a float yields 4 bytes in machine byte order, while the
                // offset advances by 16. Each decimal therefore occupies a 16-byte slot holding a
                // float in its first 4 bytes.
                BitConverter.GetBytes((float)_Gate.GateHold).CopyTo(payload.Payload, byteLoc);
                byteLoc += 16;
                BitConverter.GetBytes((float)_Gate.OffAttenuation).CopyTo(payload.Payload, byteLoc);
                byteLoc += 16;
                payload.Payload[byteLoc++] = _Gate.DecayRate;
                BitConverter.GetBytes((float)_Gate.AmbientLevel).CopyTo(payload.Payload, byteLoc);
                byteLoc += 16;
                // The uint is 4 bytes in machine byte order, matching the ToUInt32 read in
                // SetPayloadData.
                BitConverter.GetBytes(_Gate.ID).CopyTo(payload.Payload, byteLoc);
                byteLoc += 4;

                C1Packet.PayloadToByteArray(futureDataPayload).CopyTo(payload.Payload, byteLoc);
                // The offset advances by the nested header's PayloadLength; SetPayloadData relies
                // on ByteArrayToPayload moving its cursor by the same amount.
                byteLoc += futureDataPayload.Header.PayloadLength;

                // The recorded length is written separately from the array it describes, and
                // SetPayloadData restores it after the array.
                BitConverter.GetBytes(_Gate.FutureDataLength).CopyTo(payload.Payload, byteLoc);
                byteLoc += 4;
                // The three enable flags occupy one byte each, in this order.
                payload.Payload[byteLoc++] = _Gate.OverrideEnable;
                payload.Payload[byteLoc++] = _Gate.AdaptiveAmbientEnable;
                payload.Payload[byteLoc++] = _Gate.ChairmanOverrideEnable;

                C1Packet.PayloadToByteArray(locationIdPayload).CopyTo(payload.Payload, byteLoc);
                byteLoc += locationIdPayload.Header.PayloadLength;

                // Called last, so the outer header reflects the finished Payload array.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any failure, from the nested payload helpers or from copying past the array end,
                // is turned into a false return.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Reads the layout produced by GetPayloadData through the public setters, so every wire
        /// value is clamped and validated. For example, a GateMode byte of 0 is stored as 1 and an
        /// OverrideEnable byte of 2 toggles. isCopy keeps this object's ID and location.
        /// sendNotifications false replaces per-field events with one "Gate" event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            // Any other payload type is refused with false and nothing is changed.
            if (payload.Header.PayloadType == 42)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint byteLoc = 0;

                    GateRatio = payload.Payload[byteLoc++];
                    GateMode = payload.Payload[byteLoc++];

                    // Reads the first 4 bytes of the 16-byte slot as a float. Converting a float
                    // to decimal keeps about 7 significant digits, so a written 0.3 reads back as
                    // 0.3 and passes the 0.1 step check.
                    GateHold = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteLoc);
                    byteLoc += 16;
                    OffAttenuation = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteLoc);
                    byteLoc += 16;

                    DecayRate = payload.Payload[byteLoc++];

                    AmbientLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteLoc);
                    byteLoc += 16;

                    // A copy keeps its own ID, but the offset still advances by 4 below so later
                    // fields stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteLoc);
                    }
                    byteLoc += 4;

                    // ByteArrayToPayload advances byteLoc by reference past the nested future-data
                    // payload.
                    C1Packet.SPayload futureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteLoc);
                    // The length is raised to the array's size first so the FutureData setter
                    // accepts the array; the recorded length from the wire then overwrites it.
                    // With a 10-byte array and a wire length of 0, both writes succeed and the
                    // object ends with 10 bytes and length 0.
                    FutureDataLength = (uint)futureDataPayload.Payload.Length;
                    FutureData = futureDataPayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)byteLoc);
                    byteLoc += 4;

                    OverrideEnable = payload.Payload[byteLoc++];
                    AdaptiveAmbientEnable = payload.Payload[byteLoc++];
                    ChairmanOverrideEnable = payload.Payload[byteLoc++];

                    // The location bytes are always parsed, but a copy keeps its existing
                    // location. Passing isCopy and sendNotifications along lets the location apply
                    // the same rules.
                    C1Packet.SPayload locationIdPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteLoc);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationIdPayload, isCopy, sendNotifications);
                    }

                    // Restores notifications and announces the whole load with one "Gate" event,
                    // since each field's own event was suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Gate");
                    }
                }
                catch
                {
                    // Fields assigned before the failure keep their new values. Notifications are
                    // turned back on, but no "Gate" event is raised for the partial update.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Builds this object's location path by appending a node for itself to the given parent
        /// nodes. When addNode is false nothing changes. A null nodes array throws only when
        /// addNode is true.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode idNode = new CIDNode();
                idNode.ObjectID = ID;
                idNode.Type = 42;
                // The nodes are copied into a new array one longer; with 2 parent nodes,
                // localNodes has 3 entries and the gate's own node goes in the last slot.
                CIDNode[] localNodes = new CIDNode[nodes.Length + 1];
                for (int nodeLoop = 0; nodeLoop < nodes.Length; nodeLoop++)
                {
                    localNodes[nodeLoop] = nodes[nodeLoop];
                }
                localNodes[localNodes.Length - 1] = idNode;

                LocationID.VersionNumber = 1;
                // Count is a byte, so a path of more than 255 nodes wraps around in this cast.
                LocationID.Count = (byte)localNodes.Length;
                LocationID.IDNode = localNodes;

                C1Packet.SPayload locationPayload;
                // The location is serialised only to measure it, so TotalSize matches the
                // PayloadLength its payload would carry.
                LocationID.GetPayloadData(out locationPayload);
                LocationID.TotalSize = locationPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns this object when the requested path equals its own. When the requested path is
        /// longer and starts with its own, the lookup is handed to GetLocalObjectFromChild.
        /// Otherwise it returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj;
            bool nodesMatch = true;
            CLocationID localLocationID = LocationID;

            obj = null;

            // A requested path shorter than the local one cannot address this object; with local
            // [A,B], a request for [A] returns null.
            if (localLocationID.Count <= locationid.Count)
            {
                for (UInt16 nodeLoop = 0; nodeLoop < localLocationID.Count; nodeLoop++)
                {
                    // Each local node must equal the node at the same index in the request; one
                    // mismatch stops the scan and the result is null.
                    if (!localLocationID.IDNode[nodeLoop].Equals(locationid.IDNode[nodeLoop]))
                    {
                        nodesMatch = false;
                        break;
                    }
                }

                if (nodesMatch)
                {
                    // With local [A,B], a request for [A,B,C] goes to the child lookup, which
                    // returns null in this class, while [A,B] returns this.
                    if (locationid.Count > localLocationID.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Uses the same prefix rules as GetLocalObject, but nodes are compared here with !=
        /// instead of Equals. On an exact match, a CGate argument is copied in with SetValues; any
        /// other object type leaves valueSet false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool valueSet = false;
            bool nodesMatch = true;
            CLocationID localLocationID = LocationID;

            if (localLocationID.Count <= locationid.Count)
            {
                for (UInt16 nodeLoop = 0; nodeLoop < localLocationID.Count; nodeLoop++)
                {
                    if (localLocationID.IDNode[nodeLoop] != locationid.IDNode[nodeLoop])
                    {
                        nodesMatch = false;
                        break;
                    }
                }

                if (nodesMatch)
                {
                    if (locationid.Count > localLocationID.Count)
                    {
                        // A longer path goes to SetLocalObjectToChild, which returns false in this
                        // class.
                        valueSet = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CGate)
                        {
                            SetValues((CGate)obj);
                            valueSet = true;
                        }
                    }
                }
            }

            return valueSet;
        }

        /// <summary>
        /// The located object is only type-checked; the value always comes from this instance's
        /// properties. The case numbers match the *_PropertyID metadata, and an unknown property ID
        /// or non-matching path yields null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value_obj = null;

            object address_obj = GetLocalObject(locationid);
            if (address_obj != null && address_obj is CGate)
            {
                switch (propertyid)
                {
                    case 8:
                        value_obj = GateRatio;
                        break;
                    case 9:
                        value_obj = GateMode;
                        break;
                    case 10:
                        value_obj = GateHold;
                        break;
                    case 11:
                        value_obj = OffAttenuation;
                        break;
                    case 12:
                        value_obj = DecayRate;
                        break;
                    case 14:
                        value_obj = AmbientLevel;
                        break;
                    case 154:
                        value_obj = ID;
                        break;
                    case 203:
                        // Returns the stored array itself, not a copy, so changes to it by the
                        // caller alter this object's data without validation or notification.
                        value_obj = FutureData;
                        break;
                    case 204:
                        value_obj = FutureDataLength;
                        break;
                    case 65684:
                        value_obj = OverrideEnable;
                        break;
                    case 66023:
                        value_obj = AdaptiveAmbientEnable;
                        break;
                    case 66024:
                        value_obj = ChairmanOverrideEnable;
                        break;
                    default:
                        break;
                }
            }

            return value_obj;
        }

        /// <summary>
        /// Converts the boxed value to each property's type and assigns it through the setter, so
        /// clamping and validation still apply. The result is true whenever the path matches, even
        /// for an unknown property ID or a value the setter silently ignored.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool value_set = false;

            object obj = GetLocalObject(locationid);
            if (obj != null && obj is CGate)
            {
                switch (propertyid)
                {
                    case 8:
                        // Convert.ToByte throws for values outside 0 to 255 or non-convertible
                        // input, and the exception is not caught here, so 300 throws instead of
                        // being clamped to 50.
                        GateRatio = Convert.ToByte(value);
                        break;
                    case 9:
                        GateMode = Convert.ToByte(value);
                        break;
                    case 10:
                        GateHold = Convert.ToDecimal(value);
                        break;
                    case 11:
                        OffAttenuation = Convert.ToDecimal(value);
                        break;
                    case 12:
                        DecayRate = Convert.ToByte(value);
                        break;
                    case 14:
                        AmbientLevel = Convert.ToDecimal(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        // The cast throws InvalidCastException for anything that is not a byte
                        // array. The setter then applies the FutureDataLength limit, so
                        // FutureDataLength should be set first.
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65684:
                        OverrideEnable = Convert.ToByte(value);
                        break;
                    case 66023:
                        AdaptiveAmbientEnable = Convert.ToByte(value);
                        break;
                    case 66024:
                        ChairmanOverrideEnable = Convert.ToByte(value);
                        break;
                    default:
                        break;
                }
                value_set = true;
            }

            return value_set;
        }

        #region Value Validation
        /// <summary>
        /// These validators check the range first and then the step, counting steps from a base
        /// value. The Max value is exempt from the step check so a maximum off the grid is still
        /// accepted.
        /// </summary>
        protected bool IsValidGateRatio(byte gateratio)
        {
            bool valid = true;

            if (gateratio < CGate.GateRatio_Min || gateratio > CGate.GateRatio_Max)
            {
                valid = false;
            }
            else if ((gateratio % CGate.GateRatio_Increment != 0) && (gateratio != CGate.GateRatio_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidGateMode(byte gatemode)
        {
            bool valid = true;

            if (gatemode < CGate.GateMode_Min || gatemode > CGate.GateMode_Max)
            {
                valid = false;
            }
            else if (((gatemode - 1) % CGate.GateMode_Increment != 0) && (gatemode != CGate.GateMode_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Works in whole thousandths so the step check is an integer modulus; the range is 100 to
        /// 8000 and the step 100. Convert.ToInt64 rounds to the nearest integer with ties to even,
        /// so 0.2005 becomes 200 and passes.
        /// </summary>
        protected bool IsValidGateHold(decimal gatehold)
        {
            bool valid = true;

            if (Convert.ToInt64(gatehold * 1e3m) < Convert.ToInt64(CGate.GateHold_Min * 1e3m) || Convert.ToInt64(gatehold * 1e3m) > Convert.ToInt64(CGate.GateHold_Max * 1e3m))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(gatehold * 1e3m) % Convert.ToInt64(CGate.GateHold_Increment * 1e3m) != 0) && (gatehold != CGate.GateHold_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidOffAttenuation(decimal offattenuation)
        {
            bool valid = true;

            // Range is 0 to 60000 thousandths with a 500 step; 60.000 is both the maximum and on
            // the grid.
            if (Convert.ToInt64(offattenuation * 1e3m) < Convert.ToInt64(CGate.OffAttenuation_Min * 1e3m) || Convert.ToInt64(offattenuation * 1e3m) > Convert.ToInt64(CGate.OffAttenuation_Max * 1e3m))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(offattenuation * 1e3m) % Convert.ToInt64(CGate.OffAttenuation_Increment * 1e3m) != 0) && (offattenuation != CGate.OffAttenuation_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDecayRate(byte decayrate)
        {
            bool valid = true;

            if (decayrate < CGate.DecayRate_Min || decayrate > CGate.DecayRate_Max)
            {
                valid = false;
            }
            else if (((decayrate - 1) % CGate.DecayRate_Increment != 0) && (decayrate != CGate.DecayRate_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidAmbientLevel(decimal ambientlevel)
        {
            bool valid = true;

            // For negative values C# % returns a remainder of zero or negative sign, so the check
            // is a test against zero and works for the -80000 to 0 range.
            if (Convert.ToInt64(ambientlevel * 1e3m) < Convert.ToInt64(CGate.AmbientLevel_Min * 1e3m) || Convert.ToInt64(ambientlevel * 1e3m) > Convert.ToInt64(CGate.AmbientLevel_Max * 1e3m))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(ambientlevel * 1e3m) % Convert.ToInt64(CGate.AmbientLevel_Increment * 1e3m) != 0) && (ambientlevel != CGate.AmbientLevel_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Every uint is in range and divisible by 1, so this always returns true.
            if (id < CGate.ID_Min || id > CGate.ID_Max)
            {
                valid = false;
            }
            else if ((id % CGate.ID_Increment != 0) && id != CGate.ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        // Variable Length Value Validation
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool valid = true;
            // Depends on the current stored FutureDataLength, not on the array itself, so the
            // order in which length and data are assigned decides whether new data is accepted.
            if (futuredata.Length > _Gate.FutureDataLength)
            {
                valid = false;
            }

            // The 20 MiB cap is 20,971,520 bytes.
            if (futuredata.Length > CGate.FutureData_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool valid = true;
            if (futuredatalength < CGate.FutureDataLength_Min || futuredatalength > CGate.FutureDataLength_Max)
            {
                valid = false;
            }
            else if ((futuredatalength % CGate.FutureDataLength_Increment != 0) && (futuredatalength != CGate.FutureDataLength_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidOverrideEnable(byte overrideenable)
        {
            bool valid = true;

            // Values 0, 1 and 2 pass; the setter then gives 2 its toggle meaning.
            if (overrideenable < CGate.OverrideEnable_Min || overrideenable > CGate.OverrideEnable_Max)
            {
                valid = false;
            }
            else if ((overrideenable % CGate.OverrideEnable_Increment != 0) && (overrideenable != CGate.OverrideEnable_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidAdaptiveAmbientEnable(byte adaptiveambientenable)
        {
            bool valid = true;

            if (adaptiveambientenable < CGate.AdaptiveAmbientEnable_Min || adaptiveambientenable > CGate.AdaptiveAmbientEnable_Max)
            {
                valid = false;
            }
            else if ((adaptiveambientenable % CGate.AdaptiveAmbientEnable_Increment != 0) && (adaptiveambientenable != CGate.AdaptiveAmbientEnable_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidChairmanOverrideEnable(byte chairmanoverrideenable)
        {
            bool valid = true;

            if (chairmanoverrideenable < CGate.ChairmanOverrideEnable_Min || chairmanoverrideenable > CGate.ChairmanOverrideEnable_Max)
            {
                valid = false;
            }
            else if ((chairmanoverrideenable % CGate.ChairmanOverrideEnable_Increment != 0) && (chairmanoverrideenable != CGate.ChairmanOverrideEnable_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region Getters/Setters
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the current location object.
            return _LocationID.Equals(other);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Extension points for subclasses that hold children. Here they report nothing found and
        /// nothing set, so paths longer than this object's own never resolve.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Suppressed both when there are no subscribers and while SetPayloadData has cleared
            // _SendNotification.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
