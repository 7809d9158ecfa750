/*
 * Models one audio processing channel as a set of ten scalar settings (gain, gain limits, mute,
 * two names, two IDs and an opaque future-data byte array) plus fifteen filters, a compressor, a
 * feedback-elimination object, a delay and a location path. Every scalar setter validates a value
 * before storing it and raising PropertyChanged, and the numeric setters clamp it to the static
 * range first. GetPayloadData and SetPayloadData turn the whole block, children included, into a
 * type-22 payload and back, so the field order and widths in the two methods must match.
 * SetLocationNodes builds the path of IDs that GetLocalObject, GetValue and SetValue later match,
 * to send a property access to this block or to one of its children.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Scalar state lives in the _ProcBlock struct and each sub-component is a separate child
    /// object. The constructor fills all fifteen filter slots before anything else runs, because
    /// most methods call into every slot without a null check.
    /// </summary>
    public class CProcBlock : IRRoomRObj, IRChannel, IRInput, IROutput, INotifyPropertyChanged
    {
        #region structs

        /// <summary>
        /// Holds the scalar settings in one value. _ProcBlock is a field, not a property, so
        /// assignments such as _ProcBlock.Gain = x change the stored struct in place rather than a
        /// copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SProcBlock
        {
            public decimal Gain; //float
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin; //float
            public decimal GainMax; //float
            /// <summary>
            /// FutureData and FutureDataLength are stored separately. IsValidFutureData checks a
            /// new array's length against the stored FutureDataLength, so the length has to be
            /// raised before a longer array is accepted.
            /// </summary>
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
        }

        #endregion structs

        #region private_members

        /// <summary>
        /// The runtime zero-initialises this until the constructor gives the names and the array
        /// real values.
        /// </summary>
        private SProcBlock _ProcBlock;
        /// <summary>
        /// Fixed at fifteen slots. GetFilter, SetFilter, SetDefaultValues, Equals and both payload
        /// methods all use indices 0 to 14.
        /// </summary>
        private CFilter[] _Filter = new CFilter[15];
        /// <summary>
        /// The child objects are created here. SetDefaultValues resets them in place, and SetValues
        /// replaces them with new instances built from another block.
        /// </summary>
        private CCompressor _CompressorObject = new CCompressor();
        private CFeedbackElimination _FeedbackElimination = new CFeedbackElimination();
        private CDelay _DelayObject = new CDelay();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When this is false, OnPropertyChanged drops every event. SetPayloadData clears it to
        /// batch many property updates into one "ProcBlock" notification, then sets it back.
        /// </summary>
        private bool _SendNotification = true;

        #endregion private_members

        #region constructor/destructor

        public CProcBlock()
        {
           
            // The names start empty rather than null, because the name validators reject null and
            // the payload writer encodes both strings.
            _ProcBlock.ChannelName = String.Empty;
            _ProcBlock.ChannelSecondaryName = String.Empty;

            // A zero-length array means FutureData is never null after construction;
            // IsValidFutureData would throw on a null array.
            _ProcBlock.FutureDataLength = 0;
            _ProcBlock.FutureData = new byte[_ProcBlock.FutureDataLength];
            
            // Every slot is filled here so that SetDefaultValues, Equals and the serializers,
            // which call methods on each entry, find no null.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            _Filter[4] = new CFilter();
            _Filter[5] = new CFilter();
            _Filter[6] = new CFilter();
            _Filter[7] = new CFilter();
            _Filter[8] = new CFilter();
            _Filter[9] = new CFilter();
            _Filter[10] = new CFilter();
            _Filter[11] = new CFilter();
            _Filter[12] = new CFilter();
            _Filter[13] = new CFilter();
            _Filter[14] = new CFilter();

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        public CProcBlock(CProcBlock procblock)
            : this()
        {
            // this() has already built every child, so SetValues only has to replace them with
            // copies built from the source's children.
            SetValues(procblock);
        }

        ~CProcBlock()
        {
        }

        #endregion constructor/destructor
      
        #region public_properties

        public decimal Gain
        {
            get
            {
                return _ProcBlock.Gain;
            }
            set
            {
                decimal recordValue = value;
                // The value is clamped first: for example, 25 becomes 20 and -80 becomes -65. The
                // clamp uses the static bounds, not the instance GainMin and GainMax, so those
                // user limits do not restrict Gain here.
                if (recordValue > Gain_Max)
                {
                    recordValue = Gain_Max;
                }
                if (recordValue < Gain_Min)
                {
                    recordValue = Gain_Min;
                }

                // A value inside the range can still be refused when it is not on the 0.5 step.
                // For example, 3.3 gives 3300 % 500 = 300, so it is dropped silently: the old gain
                // stays and no event is raised.
                if (IsValidGain(recordValue))
                {
                    _ProcBlock.Gain = recordValue;
                    OnPropertyChanged("Gain");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _ProcBlock.ID;
            }
            set
            {
                uint recordValue = value;
                // Every uint lies between ID_Min and ID_Max, so for this property the clamp and
                // IsValidID never change or refuse a value.
                if (recordValue > ID_Max)
                {
                    recordValue = ID_Max;
                }
                if (recordValue < ID_Min)
                {
                    recordValue = ID_Min;
                }

                if (IsValidID(recordValue))
                {
                    _ProcBlock.ID = recordValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string ChannelName
        {
            get
            {
                return _ProcBlock.ChannelName;
            }
            set
            {
                string recordValue = value;
                // The name is neither clamped nor truncated: a null or a string longer than 64
                // characters is ignored rather than cut, and the old name stays.
                if (IsValidChannelName(recordValue))
                {
                    _ProcBlock.ChannelName = recordValue;
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        public string ChannelSecondaryName
        {
            get
            {
                return _ProcBlock.ChannelSecondaryName;
            }
            set
            {
                string recordValue = value;
                // Same rule as ChannelName: null or more than 64 characters leaves the stored
                // value unchanged.
                if (IsValidChannelSecondaryName(recordValue))
                {
                    _ProcBlock.ChannelSecondaryName = recordValue;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        public byte Mute
        {
            get
            {
                return _ProcBlock.Mute;
            }
            set
            {
                byte recordValue = value;
                // Any input above 1 is clamped to 1, so 5 stores 1. Because every write goes
                // through this setter, the stored mute is always 0 or 1.
                if (recordValue > Mute_Max)
                {
                    recordValue = Mute_Max;
                }
                if (recordValue < Mute_Min)
                {
                    recordValue = Mute_Min;
                }

                if (IsValidMute(recordValue))
                {
                    _ProcBlock.Mute = recordValue;
                    OnPropertyChanged("Mute");
                }
            }
        }

        public decimal GainMin
        {
            get
            {
                return _ProcBlock.GainMin;
            }
            set
            {
                decimal recordValue = value;
                // Same clamp and 0.5-step test as Gain. GainMin and GainMax are not checked
                // against each other, so GainMin can end up above GainMax.
                if (recordValue > GainMin_Max)
                {
                    recordValue = GainMin_Max;
                }
                if (recordValue < GainMin_Min)
                {
                    recordValue = GainMin_Min;
                }

                if (IsValidGainMin(recordValue))
                {
                    _ProcBlock.GainMin = recordValue;
                    OnPropertyChanged("GainMin");
                }
            }
        }

        public decimal GainMax
        {
            get
            {
                return _ProcBlock.GainMax;
            }
            set
            {
                decimal recordValue = value;
                // The value is clamped to -65..20, then range-checked by IsValidGainMax before it
                // is stored.
                if (recordValue > GainMax_Max)
                {
                    recordValue = GainMax_Max;
                }
                if (recordValue < GainMax_Min)
                {
                    recordValue = GainMax_Min;
                }

                if (IsValidGainMax(recordValue))
                {
                    _ProcBlock.GainMax = recordValue;
                    OnPropertyChanged("GainMax");
                }
            }
        }

        public byte[] FutureData
        {
            get
            {
                return _ProcBlock.FutureData;
            }
            set
            {
                byte[] recordValue = value;
                // The caller's array is stored as the same reference, so later writes to that
                // array show through here. An array longer than the current FutureDataLength is
                // refused, and a null array throws inside IsValidFutureData.
                if (IsValidFutureData(recordValue))
                {
                    _ProcBlock.FutureData = recordValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public uint FutureDataLength
        {
            get
            {
                return _ProcBlock.FutureDataLength;
            }
            set
            {
                uint recordValue = value;
                // The value is clamped to 0..20971520. Lowering it does not trim FutureData; the
                // length check only runs when FutureData is next assigned.
                if (recordValue > FutureDataLength_Max)
                {
                    recordValue = FutureDataLength_Max;
                }
                if (recordValue < FutureDataLength_Min)
                {
                    recordValue = FutureDataLength_Min;
                }

                if (IsValidFutureDataLength(recordValue))
                {
                    _ProcBlock.FutureDataLength = recordValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public uint ModelID
        {
            get
            {
                return _ProcBlock.ModelID;
            }
            set
            {
                uint recordValue = value;
                // The value is clamped to 0..4000000000, so uint.MaxValue stores 4000000000 rather
                // than being refused.
                if (recordValue > ModelID_Max)
                {
                    recordValue = ModelID_Max;
                }
                if (recordValue < ModelID_Min)
                {
                    recordValue = ModelID_Min;
                }

                if (IsValidModelID(recordValue))
                {
                    _ProcBlock.ModelID = recordValue;
                    OnPropertyChanged("ModelID");
                }
            }
        }

       
        /// <summary>
        /// The getter returns the live array, so an assignment like Filter[3] = x replaces the slot
        /// directly, with no copy and no event.
        /// </summary>
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                // A fresh array of the current length (15) receives the elements, so the caller's
                // array itself is not kept, but the CFilter objects inside it are shared. A longer
                // source array makes CopyTo throw; a shorter one leaves the remaining slots null.
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }

        public CFilter GetFilter(uint index)
        {
            CFilter result = null;
            // index is unsigned, so only the upper bound matters: 15 or more returns null.
            if (index >= 0 && index < 15)
            {
                result = _Filter[index];
            }
            return result;
        }

        /// <summary>
        /// Stores the given reference, null included. For index 15 or above it returns false and
        /// changes nothing.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool result = false;
            if (index >= 0 && index < 15)
            {
                _Filter[index] = filter;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// The setters of the four child properties store the given reference with no copy, no
        /// validation and no PropertyChanged event.
        /// </summary>
        public CCompressor CompressorObject
        {
            get
            {
                return _CompressorObject;
            }
            set
            {
                _CompressorObject = value;
            }
        }

        public CFeedbackElimination FeedbackElimination
        {
            get
            {
                return _FeedbackElimination;
            }
            set
            {
                _FeedbackElimination = value;
            }
        }

        public CDelay DelayObject
        {
            get
            {
                return _DelayObject;
            }
            set
            {
                _DelayObject = value;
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

        #endregion public_properties

        #region public_property_info

        #region Gain
        /// <summary>
        /// Each property has a static group of descriptors: max, min, default, increment,
        /// precision, read-only, array count, description and property ID. The setters clamp with
        /// the _Max and _Min values. The _PropertyID values are the keys that GetValue and SetValue
        /// switch on, so changing one means changing the matching case.
        /// </summary>
        public static decimal Gain_Max
        {
            get
            {
                return 20m;
            }
        }
        public static decimal Gain_Min
        {
            get
            {
                return -65m;
            }
        }
        public static decimal Gain_Default
        {
            get
            {
                return 0m;
            }
        }
        /// <summary>
        /// This is the same step that IsValidGain enforces in thousandths (500).
        /// </summary>
        public static decimal Gain_Increment
        {
            get
            {
                return 0.5m;
            }
        }
        public static byte Gain_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Gain_Description
        {
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }

        /// <summary>
        /// GetValue and SetValue use this as case 2.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                return 2;
            }
        }
        #endregion Gain

        #region ID
        /// <summary>
        /// This is uint.MaxValue, so the ID setter's clamp never has an effect.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967295;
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
                return (uint)0;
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
        #endregion ID

        #region ChannelName
        /// <summary>
        /// This is a character count, the same 64 that IsValidChannelName enforces; the setter does
        /// not read it.
        /// </summary>
        public static uint ChannelName_Max
        {
            get
            {
                return 64;
            }
        }

        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// This is numeric although the property is a string; SetDefaultValues assigns "" and does
        /// not read it.
        /// </summary>
        public static uint ChannelName_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }

        public static uint ChannelName_PropertyID
        {
            get
            {
                return 195;
            }
        }
        #endregion ChannelName

        #region ChannelSecondaryName
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }

        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelSecondaryName_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }

        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return 196;
            }
        }
        #endregion ChannelSecondaryName

        #region Mute
        /// <summary>
        /// The Mute setter clamps any larger byte down to this.
        /// </summary>
        public static byte Mute_Max
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Mute_Description
        {
            get
            {
                return "0 = off and 1 = on";
            }
        }

        public static uint Mute_PropertyID
        {
            get
            {
                return 197;
            }
        }
        #endregion Mute

        #region GainMin
        public static decimal GainMin_Max
        {
            get
            {
                return 20m;
            }
        }
        public static decimal GainMin_Min
        {
            get
            {
                return -65m;
            }
        }
        /// <summary>
        /// This is the -65 that SetDefaultValues writes, the bottom of the allowed range.
        /// </summary>
        public static decimal GainMin_Default
        {
            get
            {
                return -65m;
            }
        }
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.5m;
            }
        }
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string GainMin_Description
        {
            get
            {
                return "User specified minimum gain";
            }
        }

        public static uint GainMin_PropertyID
        {
            get
            {
                return 198;
            }
        }
        #endregion GainMin

        #region GainMax
        public static decimal GainMax_Max
        {
            get
            {
                return 20m;
            }
        }
        public static decimal GainMax_Min
        {
            get
            {
                return -65m;
            }
        }
        /// <summary>
        /// This is the 20 that SetDefaultValues writes, the top of the allowed range.
        /// </summary>
        public static decimal GainMax_Default
        {
            get
            {
                return 20m;
            }
        }
        /// <summary>
        /// The step is one whole unit, unlike the 0.5 step for Gain and GainMin.
        /// </summary>
        public static decimal GainMax_Increment
        {
            get
            {
                return 1m;
            }
        }
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string GainMax_Description
        {
            get
            {
                return "User specified max gain";
            }
        }

        public static uint GainMax_PropertyID
        {
            get
            {
                return 199;
            }
        }
        #endregion GainMax

        #region FutureData
        /// <summary>
        /// This is a byte count, the same limit that IsValidFutureData applies to an array's
        /// length.
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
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
        #endregion FutureData

        #region FutureDataLength
        /// <summary>
        /// The FutureDataLength setter clamps to this value.
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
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
        #endregion FutureDataLength

        #region ModelID
        public static uint ModelID_Max
        {
            get
            {
                // The ModelID setter clamps to this value, below uint.MaxValue.
                return 4000000000;
            }
        }
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }

        /// <summary>
        /// GetValue and SetValue use this as case 232.
        /// </summary>
        public static uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }
        #endregion ModelID

        #endregion public_property_info
        
        #region public_methods

        /// <summary>
        /// Assigns through the property setters, so each value is validated and raises
        /// PropertyChanged when there are subscribers and notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0m;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65m;
            GainMax = 20m;
            // FutureData is assigned before FutureDataLength. A zero-length array passes
            // IsValidFutureData whatever the stored length is.
            FutureData = new byte[0];
            FutureDataLength = 0;
            ModelID = 0;

            // A slot emptied through SetFilter or the Filter setter is recreated before the reset.
            // Each filter's ID is then set to its index, so the filters are numbered 0 to 14.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            _Filter[0].SetDefaultValues();
            Filter[0].ID = 0;

            if (_Filter[1] == null)
            {
                _Filter[1] = new CFilter();
            }
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;

            if (_Filter[2] == null)
            {
                _Filter[2] = new CFilter();
            }
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;

            if (_Filter[3] == null)
            {
                _Filter[3] = new CFilter();
            }
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;

            if (_Filter[4] == null)
            {
                _Filter[4] = new CFilter();
            }
            _Filter[4].SetDefaultValues();
            Filter[4].ID = 4;

            if (_Filter[5] == null)
            {
                _Filter[5] = new CFilter();
            }
            _Filter[5].SetDefaultValues();
            Filter[5].ID = 5;

            if (_Filter[6] == null)
            {
                _Filter[6] = new CFilter();
            }
            _Filter[6].SetDefaultValues();
            Filter[6].ID = 6;

            if (_Filter[7] == null)
            {
                _Filter[7] = new CFilter();
            }
            _Filter[7].SetDefaultValues();
            Filter[7].ID = 7;

            if (_Filter[8] == null)
            {
                _Filter[8] = new CFilter();
            }
            _Filter[8].SetDefaultValues();
            Filter[8].ID = 8;

            if (_Filter[9] == null)
            {
                _Filter[9] = new CFilter();
            }
            _Filter[9].SetDefaultValues();
            Filter[9].ID = 9;

            if (_Filter[10] == null)
            {
                _Filter[10] = new CFilter();
            }
            _Filter[10].SetDefaultValues();
            Filter[10].ID = 10;

            if (_Filter[11] == null)
            {
                _Filter[11] = new CFilter();
            }
            _Filter[11].SetDefaultValues();
            Filter[11].ID = 11;

            if (_Filter[12] == null)
            {
                _Filter[12] = new CFilter();
            }
            _Filter[12].SetDefaultValues();
            Filter[12].ID = 12;

            if (_Filter[13] == null)
            {
                _Filter[13] = new CFilter();
            }
            _Filter[13].SetDefaultValues();
            Filter[13].ID = 13;

            if (_Filter[14] == null)
            {
                _Filter[14] = new CFilter();
            }
            _Filter[14].SetDefaultValues();
            Filter[14].ID = 14;

            // After the reset, the compressor, feedback-elimination and delay children each get ID
            // 1. LocationID is only reset; SetLocationNodes fills in its path later.
            CompressorObject.SetDefaultValues();
            CompressorObject.ID = 1;

            FeedbackElimination.SetDefaultValues();
            FeedbackElimination.ID = 1;

            DelayObject.SetDefaultValues();
            DelayObject.ID = 1;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies another block's settings into this instance. The source must be non-null and
        /// constructed, since its FutureData and every filter are dereferenced.
        /// </summary>
        public void SetValues(CProcBlock procblock)
        {
            // Scalars go through the setters, so they are re-validated and raise events. A source
            // of this class already holds values that pass.
            Gain = procblock.Gain;
            ID = procblock.ID;
            ChannelName = procblock.ChannelName;
            ChannelSecondaryName = procblock.ChannelSecondaryName;
            Mute = procblock.Mute;
            GainMin = procblock.GainMin;
            GainMax = procblock.GainMax;

            // The field is written directly so the new array skips the setter's check against the
            // old FutureDataLength. The bytes are then copied into it through the getter, so this
            // instance owns its own array.
            _ProcBlock.FutureData = new byte[procblock.FutureData.Length];
            procblock.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = procblock.FutureDataLength;
            

            ModelID = procblock.ModelID;

           
            // Filter returns the live _Filter array, so each assignment puts a new CFilter, built
            // from the source's filter, into the slot.
            Filter[0] = new CFilter(procblock.Filter[0]);
            Filter[1] = new CFilter(procblock.Filter[1]);
            Filter[2] = new CFilter(procblock.Filter[2]);
            Filter[3] = new CFilter(procblock.Filter[3]);
            Filter[4] = new CFilter(procblock.Filter[4]);
            Filter[5] = new CFilter(procblock.Filter[5]);
            Filter[6] = new CFilter(procblock.Filter[6]);
            Filter[7] = new CFilter(procblock.Filter[7]);
            Filter[8] = new CFilter(procblock.Filter[8]);
            Filter[9] = new CFilter(procblock.Filter[9]);
            Filter[10] = new CFilter(procblock.Filter[10]);
            Filter[11] = new CFilter(procblock.Filter[11]);
            Filter[12] = new CFilter(procblock.Filter[12]);
            Filter[13] = new CFilter(procblock.Filter[13]);
            Filter[14] = new CFilter(procblock.Filter[14]);
            // The children are replaced, not updated in place. References taken earlier from
            // CompressorObject or the other getters keep pointing at the old objects.
            CompressorObject = new CCompressor(procblock.CompressorObject);
            FeedbackElimination = new CFeedbackElimination(procblock.FeedbackElimination);
            DelayObject = new CDelay(procblock.DelayObject);
            LocationID = new CLocationID(procblock.LocationID);
        }

        public override bool Equals(object other)
        {
            // Compares the stored fields and every child by value. FutureData's bytes are not
            // compared, only FutureDataLength. A null or non-CProcBlock argument fails the is test
            // before any cast runs.
            return  (other is CProcBlock &&
                    _ProcBlock.Gain == ((CProcBlock)other)._ProcBlock.Gain &&
                    _ProcBlock.ID == ((CProcBlock)other)._ProcBlock.ID &&
                    _ProcBlock.ChannelName == ((CProcBlock)other)._ProcBlock.ChannelName &&
                    _ProcBlock.ChannelSecondaryName == ((CProcBlock)other)._ProcBlock.ChannelSecondaryName &&
                    _ProcBlock.Mute == ((CProcBlock)other)._ProcBlock.Mute &&
                    _ProcBlock.GainMin == ((CProcBlock)other)._ProcBlock.GainMin &&
                    _ProcBlock.GainMax == ((CProcBlock)other)._ProcBlock.GainMax &&
                    _ProcBlock.FutureDataLength == ((CProcBlock)other)._ProcBlock.FutureDataLength &&
                    _ProcBlock.ModelID == ((CProcBlock)other)._ProcBlock.ModelID &&
                    
                    _Filter[0].Equals(((CProcBlock)other)._Filter[0]) &&
                    _Filter[1].Equals(((CProcBlock)other)._Filter[1]) &&
                    _Filter[2].Equals(((CProcBlock)other)._Filter[2]) &&
                    _Filter[3].Equals(((CProcBlock)other)._Filter[3]) &&
                    _Filter[4].Equals(((CProcBlock)other)._Filter[4]) &&
                    _Filter[5].Equals(((CProcBlock)other)._Filter[5]) &&
                    _Filter[6].Equals(((CProcBlock)other)._Filter[6]) &&
                    _Filter[7].Equals(((CProcBlock)other)._Filter[7]) &&
                    _Filter[8].Equals(((CProcBlock)other)._Filter[8]) &&
                    _Filter[9].Equals(((CProcBlock)other)._Filter[9]) &&
                    _Filter[10].Equals(((CProcBlock)other)._Filter[10]) &&
                    _Filter[11].Equals(((CProcBlock)other)._Filter[11]) &&
                    _Filter[12].Equals(((CProcBlock)other)._Filter[12]) &&
                    _Filter[13].Equals(((CProcBlock)other)._Filter[13]) &&
                    _Filter[14].Equals(((CProcBlock)other)._Filter[14]) &&
                    _CompressorObject.Equals(((CProcBlock)other)._CompressorObject) &&
                    _FeedbackElimination.Equals(((CProcBlock)other)._FeedbackElimination) &&
                    _DelayObject.Equals(((CProcBlock)other)._DelayObject) &&
                    _LocationID.Equals(((CProcBlock)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidGain(_ProcBlock.Gain) ||
                    IsValidID(_ProcBlock.ID) ||
                    IsValidChannelName(_ProcBlock.ChannelName) ||
                    IsValidChannelSecondaryName(_ProcBlock.ChannelSecondaryName) ||
                    IsValidMute(_ProcBlock.Mute) ||
                    IsValidGainMin(_ProcBlock.GainMin) ||
                    IsValidGainMax(_ProcBlock.GainMax) ||
                    IsValidFutureData(_ProcBlock.FutureData) ||
                    IsValidFutureDataLength(_ProcBlock.FutureDataLength) ||
                    IsValidModelID(_ProcBlock.ModelID));
        }

        /// <summary>
        /// Serializes this block as one payload. Nested and variable-length parts are encoded first
        /// so their lengths are known; the total is then summed, one buffer is allocated, and the
        /// fields are copied in a fixed order. Any exception makes the method return false, and the
        /// payload may be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // 22 is the type that SetPayloadData checks for, and the node type that
            // SetLocationNodes records for this block.
            C1Packet.InitPayload(out payload, 22, 7);
            try
            {
                //variable payload items first
                C1Packet.SPayload ChannelName_s = C1Packet.CreateStringPayload(_ProcBlock.ChannelName, 0);
                C1Packet.SPayload ChannelSecondaryName_s = C1Packet.CreateStringPayload(_ProcBlock.ChannelSecondaryName, 0);

                C1Packet.SPayload FutureData_s;
                // The future-data bytes get their own sub-payload, so the reader can take them as
                // one unit with ByteArrayToPayload, as it does for the names and children.
                C1Packet.InitPayload(out FutureData_s, 9, 1);
                // The stored array is assigned by reference; no copy is made here.
                FutureData_s.Payload = _ProcBlock.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_s);
                
                C1Packet.SPayload Filter0_f;
                // Each child builds its own nested payload. Its header length is used both in the
                // total and as the step for index below.
                _Filter[0].GetPayloadData(out Filter0_f);

                C1Packet.SPayload Filter1_f;
                _Filter[1].GetPayloadData(out Filter1_f);

                C1Packet.SPayload Filter2_f;
                _Filter[2].GetPayloadData(out Filter2_f);

                C1Packet.SPayload Filter3_f;
                _Filter[3].GetPayloadData(out Filter3_f);

                C1Packet.SPayload Filter4_f;
                _Filter[4].GetPayloadData(out Filter4_f);

                C1Packet.SPayload Filter5_f;
                _Filter[5].GetPayloadData(out Filter5_f);

                C1Packet.SPayload Filter6_f;
                _Filter[6].GetPayloadData(out Filter6_f);

                C1Packet.SPayload Filter7_f;
                _Filter[7].GetPayloadData(out Filter7_f);

                C1Packet.SPayload Filter8_f;
                _Filter[8].GetPayloadData(out Filter8_f);

                C1Packet.SPayload Filter9_f;
                _Filter[9].GetPayloadData(out Filter9_f);

                C1Packet.SPayload Filter10_f;
                _Filter[10].GetPayloadData(out Filter10_f);

                C1Packet.SPayload Filter11_f;
                _Filter[11].GetPayloadData(out Filter11_f);

                C1Packet.SPayload Filter12_f;
                _Filter[12].GetPayloadData(out Filter12_f);

                C1Packet.SPayload Filter13_f;
                _Filter[13].GetPayloadData(out Filter13_f);

                C1Packet.SPayload Filter14_f;
                _Filter[14].GetPayloadData(out Filter14_f);
                
                C1Packet.SPayload CompressorObject_o;
                _CompressorObject.GetPayloadData(out CompressorObject_o);
                
                C1Packet.SPayload FeedbackElimination_o;
                _FeedbackElimination.GetPayloadData(out FeedbackElimination_o);
                
                C1Packet.SPayload DelayObject_o;
                _DelayObject.GetPayloadData(out DelayObject_o);
                
                C1Packet.SPayload LocationID_d;
                _LocationID.GetPayloadData(out LocationID_d);

                // The total adds the fixed-width fields to the nested lengths: Gain 16, ID 4, Mute
                // 1, GainMin 16, GainMax 16, FutureDataLength 4 and ModelID 4 bytes, 61 bytes
                // together. The writes below advance index by exactly these amounts, in the same
                // order.
                uint index = 0;       
                uint payloadLength = 0 +
                1 * 16 + 
                1 * 4 +
                ChannelName_s.Header.PayloadLength + 
                ChannelSecondaryName_s.Header.PayloadLength + 
                1 * 1 +
                1 * 16 +
                1 * 16 +
                FutureData_s.Header.PayloadLength + 
                1 * 4 +
                1 * 4 +
                Filter0_f.Header.PayloadLength + 
                Filter1_f.Header.PayloadLength + 
                Filter2_f.Header.PayloadLength + 
                Filter3_f.Header.PayloadLength + 
                Filter4_f.Header.PayloadLength + 
                Filter5_f.Header.PayloadLength + 
                Filter6_f.Header.PayloadLength + 
                Filter7_f.Header.PayloadLength + 
                Filter8_f.Header.PayloadLength + 
                Filter9_f.Header.PayloadLength + 
                Filter10_f.Header.PayloadLength + 
                Filter11_f.Header.PayloadLength + 
                Filter12_f.Header.PayloadLength + 
                Filter13_f.Header.PayloadLength + 
                Filter14_f.Header.PayloadLength + 
                CompressorObject_o.Header.PayloadLength + 
                FeedbackElimination_o.Header.PayloadLength + 
                DelayObject_o.Header.PayloadLength + 
                LocationID_d.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                // The Gain slot spans offsets 0 to 15, and ID starts at offset 16. BitConverter
                // writes numbers in the platform's byte order.
                BitConverter.GetBytes((Single)_ProcBlock.Gain).CopyTo(payload.Payload, index); index += (1*16);
                BitConverter.GetBytes(_ProcBlock.ID).CopyTo(payload.Payload, index); index += (1*4);
                // The names are written as complete nested payloads, and ChannelName begins at
                // offset 20. The offsets of everything after it shift with the name lengths.
                C1Packet.PayloadToByteArray(ChannelName_s).CopyTo(payload.Payload, index); index += ChannelName_s.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ChannelSecondaryName_s).CopyTo(payload.Payload, index); index += ChannelSecondaryName_s.Header.PayloadLength;
                // Mute is the only single-byte field, so index++ advances past it by one.
                payload.Payload[index++] = _ProcBlock.Mute;
                // GainMin and GainMax each take a 16-byte slot, the same width as Gain.
                BitConverter.GetBytes((Single)_ProcBlock.GainMin).CopyTo(payload.Payload, index); index += (1*16);
                BitConverter.GetBytes((Single)_ProcBlock.GainMax).CopyTo(payload.Payload, index); index += (1*16);
                C1Packet.PayloadToByteArray(FutureData_s).CopyTo(payload.Payload, index); index += FutureData_s.Header.PayloadLength;
                BitConverter.GetBytes(_ProcBlock.FutureDataLength).CopyTo(payload.Payload, index); index += (1*4);
                BitConverter.GetBytes(_ProcBlock.ModelID).CopyTo(payload.Payload, index); index += (1*4);
                // Filters 0 to 14 go in index order, then compressor, feedback elimination, delay
                // and location. SetPayloadData reads them back in this same order.
                C1Packet.PayloadToByteArray(Filter0_f).CopyTo(payload.Payload, index); index += Filter0_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter1_f).CopyTo(payload.Payload, index); index += Filter1_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter2_f).CopyTo(payload.Payload, index); index += Filter2_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter3_f).CopyTo(payload.Payload, index); index += Filter3_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter4_f).CopyTo(payload.Payload, index); index += Filter4_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter5_f).CopyTo(payload.Payload, index); index += Filter5_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter6_f).CopyTo(payload.Payload, index); index += Filter6_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter7_f).CopyTo(payload.Payload, index); index += Filter7_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter8_f).CopyTo(payload.Payload, index); index += Filter8_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter9_f).CopyTo(payload.Payload, index); index += Filter9_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter10_f).CopyTo(payload.Payload, index); index += Filter10_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter11_f).CopyTo(payload.Payload, index); index += Filter11_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter12_f).CopyTo(payload.Payload, index); index += Filter12_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter13_f).CopyTo(payload.Payload, index); index += Filter13_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter14_f).CopyTo(payload.Payload, index); index += Filter14_f.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CompressorObject_o).CopyTo(payload.Payload, index); index += CompressorObject_o.Header.PayloadLength;
                C1Packet.PayloadToByteArray(FeedbackElimination_o).CopyTo(payload.Payload, index); index += FeedbackElimination_o.Header.PayloadLength;
                C1Packet.PayloadToByteArray(DelayObject_o).CopyTo(payload.Payload, index); index += DelayObject_o.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationID_d).CopyTo(payload.Payload, index); index += LocationID_d.Header.PayloadLength;

                // Called on the finished payload, as it was on FutureData_s once its bytes were
                // set.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during encoding lands here. The method reports failure instead of
                // throwing.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads a payload in the order GetPayloadData writes it, advancing index by the same
        /// widths. With isCopy, this block keeps its identity: ID, both names, ModelID and
        /// LocationID are read past but not applied, and isCopy is passed on to the children. Any
        /// other payload type returns false without changing state.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            if (payload.Header.PayloadType == 22)
            {
                try
                {
                    // With sendNotifications false, the per-property events are suppressed and one
                    // "ProcBlock" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Values pass through the setters, so an out-of-range or off-step value from
                    // the payload is clamped or silently dropped rather than failing the call.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += (1*16);
                    // The ID is read from offset 16. index still advances when isCopy skips it, so
                    // later fields stay aligned.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += (1*4);
                
                    // The string payload is parsed even when isCopy skips it, because
                    // ByteArrayToPayload is what moves index past it.
                    C1Packet.SPayload ChannelName_s = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bytes are decoded as UTF-8. A result longer than 64 characters is
                    // refused by the setter, and the old name stays.
                    if (!isCopy) { ChannelName = Encoding.UTF8.GetString(ChannelName_s.Payload); }
                
                    C1Packet.SPayload ChannelSecondaryName_s = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) { ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryName_s.Payload); }
                
                    // Mute is read as a single byte, and the setter clamps it to 0 or 1.
                    Mute = payload.Payload[index++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += (1*16);
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += (1*16);
                
                    C1Packet.SPayload FutureData_seq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The length is first set to the array's size so that the FutureData setter,
                    // which refuses arrays longer than the stored length, accepts the array. The
                    // length field that follows in the stream then overwrites it. For example, a
                    // 10-byte sequence followed by a stored length of 10 leaves both at 10.
                    FutureDataLength = (uint)FutureData_seq.Payload.Length;
                    FutureData = FutureData_seq.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index); index += (1*4);
                    // ModelID is skipped for a copy, but the 4 bytes are still stepped over.
                    if (!isCopy) { ModelID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += (1*4);

                    // Each nested payload is extracted in written order and applied to the
                    // existing child object, so references to the children stay valid.
                    C1Packet.SPayload Filter0_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[0].SetPayloadData(Filter0_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter1_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[1].SetPayloadData(Filter1_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter2_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[2].SetPayloadData(Filter2_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter3_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[3].SetPayloadData(Filter3_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter4_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[4].SetPayloadData(Filter4_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter5_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[5].SetPayloadData(Filter5_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter6_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[6].SetPayloadData(Filter6_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter7_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[7].SetPayloadData(Filter7_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter8_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[8].SetPayloadData(Filter8_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter9_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[9].SetPayloadData(Filter9_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter10_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[10].SetPayloadData(Filter10_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter11_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[11].SetPayloadData(Filter11_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter12_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[12].SetPayloadData(Filter12_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter13_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[13].SetPayloadData(Filter13_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload Filter14_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[14].SetPayloadData(Filter14_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload CompressorObject_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CompressorObject.SetPayloadData(CompressorObject_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload FeedbackElimination_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FeedbackElimination.SetPayloadData(FeedbackElimination_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload DelayObject_oseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DelayObject.SetPayloadData(DelayObject_oseq, isCopy, sendNotifications);

                    C1Packet.SPayload LocationID_dseq = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // LocationID is applied only when this is not a copy, so copying settings from
                    // another block keeps this block's place in the path.
                    if (!isCopy) { LocationID.SetPayloadData(LocationID_dseq, isCopy, sendNotifications); }
                    
                    // On the batched path, notifications are restored and a single "ProcBlock"
                    // change is sent. With notifications on, each setter has already raised its
                    // own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ProcBlock");
                    }
                }
                catch
                {
                    // After a failure, for example a truncated payload that makes an index run
                    // past the array, fields read before the exception keep their new values.
                    // Notifications are turned back on, but no "ProcBlock" event is sent.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // A payload of any type other than 22 leaves this block untouched.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Builds this block's location path from the parent's nodes and passes it down to the
        /// filters, compressor, feedback-elimination and delay children. Call it after ID is set:
        /// the node copies ID at this moment, and later ID changes do not update the path.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The node records this block's ID and the same type, 22, as its payload.
                CIDNode procblocklocation = new CIDNode();
                procblocklocation.ObjectID = ID;
                procblocklocation.Type = 22;

                // The parent's array is not changed. For example, a parent path of two nodes gives
                // a three-node array: the parent's two nodes in order, then this block's node at
                // index 2.
                CIDNode[] newlocationnodes = new CIDNode[nodes.Length + 1];
            
                for (int i = 0; i < nodes.Length; i++)
                {
                    newlocationnodes[i] = nodes[i];
                }
            
                newlocationnodes[newlocationnodes.Length - 1] = procblocklocation;

                // Count is set from the new array's length, so it matches IDNode after this step.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)newlocationnodes.Length;
                LocationID.IDNode = newlocationnodes;

                // TotalSize comes from the serialized length, so it can only be computed after
                // IDNode and Count have been set.
                C1Packet.SPayload data;
                LocationID.GetPayloadData(out data);
                LocationID.TotalSize = data.Header.PayloadLength;
            }

            // With addNode false, the current LocationID.IDNode is passed down unchanged. Each
            // child receives this block's full path with addNode true and appends its own node.
            foreach (CFilter item in _Filter) { item.SetLocationNodes(LocationID.IDNode, true); }
            _CompressorObject.SetLocationNodes(LocationID.IDNode, true);
            _FeedbackElimination.SetLocationNodes(LocationID.IDNode, true);
            _DelayObject.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>
        /// Finds the object a location path names, by matching this block's path as a prefix of the
        /// requested one. Example: with this block's path n0,n1 (Count 2), the request n0,n1
        /// returns this, n0,n1,n2 goes to the children, and n0 alone or n0,n5 returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            CLocationID curLocationID = LocationID;

            // A request shorter than this block's own path can name neither this block nor its
            // children.
            if (curLocationID.Count <= locationid.Count)
            {
                bool found = true;
                for (UInt16 i = 0; i < curLocationID.Count; ++i)
                {
                    // The first node that differs ends the search with a null result.
                    if (!curLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.Count > curLocationID.Count)
                    {
                        // A deeper request is offered to the children in a fixed order; the result
                        // is null if none matches.
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        result = this;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. At an exact match, obj's values are copied
        /// in with SetValues, so this instance stays in place; an obj that is not a CProcBlock
        /// returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;
            CLocationID curLocationID = LocationID;

            if (curLocationID.Count <= locationid.Count)
            {
                bool found = true;
                for (UInt16 i = 0; i < curLocationID.Count; ++i)
                {
                    if (!curLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.Count > curLocationID.Count)
                    {
                        // A deeper path is passed to the children, which are tried in the same
                        // order as for GetLocalObject.
                        result = SetLocalObjectToChild(locationid, obj);                        
                    }
                    else if (obj is CProcBlock)
                    {
                        SetValues((CProcBlock)obj);
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves the path, then reads a property by the numbers in the _PropertyID descriptors;
        /// for example, 197 returns Mute as a boxed byte. An unknown ID or a path that does not
        /// resolve returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;
            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                // Whenever the resolved object is a CProcBlock, the switch reads this instance's
                // own properties.
                if (obj is CProcBlock)
                {
                    switch (propertyid)
                    {
                        case 2:
                            result = Gain;
                            break;
                        case 154:
                            result = ID;
                            break;
                        case 195:
                            result = ChannelName;
                            break;
                        case 196:
                            result = ChannelSecondaryName;
                            break;
                        case 197:
                            result = Mute;
                            break;
                        case 198:
                            result = GainMin;
                            break;
                        case 199:
                            result = GainMax;
                            break;
                        case 203:
                            // The stored array itself is returned, so a caller writing into it
                            // changes this block with no validation and no event.
                            result = FutureData;
                            break;
                        case 204:
                            result = FutureDataLength;
                            break;
                        case 232:
                            result = ModelID;
                            break;
                        default:
                            break;
                    }
                }

                // For a child, the same path and property ID are passed to that child's GetValue,
                // which does its own resolving.
                if (obj is CFilter)
                {
                    result = ((CFilter)obj).GetValue(locationid, propertyid);
                }

                if (obj is CCompressor)
                {
                    result = ((CCompressor)obj).GetValue(locationid, propertyid);
                }

                if (obj is CFeedbackElimination)
                {
                    result = ((CFeedbackElimination)obj).GetValue(locationid, propertyid);
                }

                if (obj is CDelay)
                {
                    result = ((CDelay)obj).GetValue(locationid, propertyid);
                }

            }
            return result;
        }

        /// <summary>
        /// Returns true when the path resolves to this block, even for an unknown property ID or a
        /// value a setter refuses. Failures from Convert or from the byte[] cast are not caught
        /// here and reach the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;
            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CProcBlock)
                {
                    switch (propertyid)
                    {
                        case 2:
                            // Convert.ToDecimal accepts numeric types and numeric strings; the
                            // Gain setter then clamps the value and checks the step.
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        case 203:
                            // This is a direct cast: anything other than a byte[] or null throws
                            // InvalidCastException, and null then throws inside IsValidFutureData.
                            FutureData = (byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        default:
                            break;
                    }
                    // true here means only that this block was addressed, not that the value was
                    // stored.
                    result = true;
                }
                else
                {
                    // For a child, the result is whatever that child's SetValue returns.
                    if (obj is CFilter)
                    {
                        result = ((CFilter)obj).SetValue(locationid, propertyid, value);
                    }

                    if (obj is CCompressor)
                    {
                        result = ((CCompressor)obj).SetValue(locationid, propertyid, value);
                    }

                    if (obj is CFeedbackElimination)
                    {
                        result = ((CFeedbackElimination)obj).SetValue(locationid, propertyid, value);
                    }

                    if (obj is CDelay)
                    {
                        result = ((CDelay)obj).SetValue(locationid, propertyid, value);
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Works in thousandths so the step test can use integer modulo. The scaled value must lie
        /// in -65000..20000 and be a multiple of 500. Example: -64.5 gives -64500 % 500 = 0 and
        /// passes; 1.25 gives 1250 % 500 = 250 and fails.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool result = true;
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65.0m * 1000)) ||
                (Convert.ToInt64(gain * 1000) > Convert.ToInt64(20.0m * 1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0) &&
                     (gain != 20.0m))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Both tests are false for every uint, so every ID passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if ((id < 0) || (id > 4294967295))
            {
                result = false;
            }
            else if ((id % 1 != 0) && (id != 4294967295))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Length counts UTF-16 characters, not the UTF-8 bytes written to the payload. The empty
        /// string passes, and null fails.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool result = true;
            if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
            {
                result = false; 
            }
            
            return result;
        }
        
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool result = true;
            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
            {
                result = false; 
            }
            
            return result;
        }
        
        /// <summary>
        /// Only 0 and 1 pass; any other byte fails the range test.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool result = true;
            if ((mute < 0) ||
                (mute > 1))
            {
                result = false;
            }
            else if ((mute % 1 != 0) &&
                     (mute != 1))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Same rule as IsValidGain: -65 to 20, in thousandths, on a 500 step.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool result = true;
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65.0m * 1000)) ||
                (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20.0m * 1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(0.5m * 1000) != 0) &&
                     (gainmin != 20.0m))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// The decimal value must lie between -65 and 20 inclusive.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool result = true;
            if ((gainmax < -65.0m) ||
                (gainmax > 20.0m))
            {
                result = false;
            }
            else if ((((int)gainmax - -65) % 1 != 0) &&
                     ((int)gainmax != 20.0m))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// The check uses the currently stored FutureDataLength, so callers must raise the length
        /// first, as SetPayloadData does. With a stored length of 0, only an empty array passes. A
        /// null array throws NullReferenceException.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool result = true;
            if ((futuredata.Length > _ProcBlock.FutureDataLength) ||
                (futuredata.Length > 20971520))
            {
                result = false; 
            }
            
            return result;
        }
        
        /// <summary>
        /// Any value up to 20971520 passes; the setter's clamp already keeps values within that
        /// limit.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool result = true;
            if ((futuredatalength < 0) ||
                (futuredatalength > 20971520))
            {
                result = false;
            }
            else if ((futuredatalength % 1 != 0) &&
                     (futuredatalength != 20971520))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Any value up to 4000000000 passes, matching the setter's clamp.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool result = true;
            if ((modelid < 0) ||
                (modelid > 4000000000))
            {
                result = false;
            }
            else if ((modelid % 1 != 0) &&
                     (modelid != 4000000000))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Compares slot by slot with CFilter.Equals and stops at the first difference. Arrays of
        /// different lengths are unequal without any element being compared.
        /// </summary>
        public bool FilterEquals(CFilter[] other)
        {
            bool result = true;
            if (_Filter.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                result = _Filter[i].Equals(other[i]);
                if (result == false)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Each of the four single-child comparisons defers to that child's Equals.
        /// </summary>
        public bool CompressorObjectEquals(CCompressor other)
        {
            return _CompressorObject.Equals(other);
        }
        
        public bool FeedbackEliminationEquals(CFeedbackElimination other)
        {
            return _FeedbackElimination.Equals(other);
        }
        
        public bool DelayObjectEquals(CDelay other)
        {
            return _DelayObject.Equals(other);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion public_methods

        #region protected_methods

        /// <summary>
        /// Asks the filters in index order, then the compressor, feedback elimination and delay,
        /// and returns the first non-null answer. If two children claim the same path, the earlier
        /// one wins; LocationID is not searched.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object result = null;
            if (result == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    result = _Filter[i].GetLocalObject(locationid);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            if (result == null)
            {
                result = _CompressorObject.GetLocalObject(locationid);
            }
            if (result == null)
            {
                result = _FeedbackElimination.GetLocalObject(locationid);
            }
            if (result == null)
            {
                result = _DelayObject.GetLocalObject(locationid);
            }
            return result;
        }

        /// <summary>
        /// Tries the children in the same order as GetLocalObjectFromChild and stops at the first
        /// that reports success.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool result = false;

            if (!result)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    result = _Filter[i].SetLocalObject(locationid, obj);
                    if (result)
                    {
                        break;
                    }
                }
            }
            if (!result)
            {
                result = _CompressorObject.SetLocalObject(locationid, obj);
            }
            if (!result)
            {
                result = _FeedbackElimination.SetLocalObject(locationid, obj);
            }
            if (!result)
            {
                result = _DelayObject.SetLocalObject(locationid, obj);
            }

            return result;
        }

        #endregion protected_methods

        #region events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter call, after the new value has been stored.
        /// Nothing is raised when there are no subscribers or _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } 
        #endregion events
    }
}
