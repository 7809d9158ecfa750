/*
 * Holds one gating group's settings (mic limits, gating mode, first-mic priority, NOM flag, index
 * and ids), a location path and a list of child mic id lists, and raises PropertyChanged for each
 * accepted change. Every public setter clamps or validates against the static range descriptors
 * before writing into the packed struct. GetPayloadData and SetPayloadData write and read the
 * fields in one fixed order, with FutureData, LocationID and each mic list as nested payloads.
 * GetValue and SetValue resolve a location path to this object or to the first matching mic list,
 * then switch on the numeric property id. FutureDataLength must already be at least the new
 * array's length before FutureData is assigned, because the FutureData check compares against the
 * stored length.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace RenneMex
{
    public class CGatingGroupProps : IRRoomRObj, INotifyPropertyChanged
    {
        // Structure used to hold the gatinggroupprops data
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SGatingGroupProps
        {
            /// <summary>
            /// Fields are declared in the same order that GetPayloadData writes them and
            /// SetPayloadData reads them. Pack=1 only affects marshaled layout; the wire bytes are
            /// built by hand with BitConverter, not by marshaling this struct.
            /// </summary>
            public UInt32 LastMic;
            public Byte MaxMics;
            public Byte GatingGroupMode;
            public UInt32 ID;
            /// <summary>
            /// Raw bytes of the nested binary blob payload; an array assigned through the property
            /// may be no longer than the FutureDataLength stored at that moment.
            /// </summary>
            public Byte[] FutureData;
            /// <summary>
            /// Written to the wire as its own four-byte field after the blob, so it can differ from
            /// FutureData.Length; the setter caps it at 20 * 1024 * 1024 = 20,971,520.
            /// </summary>
            public UInt32 FutureDataLength;
            /// <summary>
            /// Stored as 0 or 1: the setter stores those two directly, and the value 2 only flips
            /// whichever of them is currently stored.
            /// </summary>
            public Byte FirstMicPriorityEnable;
            public UInt32 GatingGroupID;
            /// <summary>
            /// Serialized as one byte, since sizeof(Boolean) is 1 and BitConverter.GetBytes(bool)
            /// yields a single byte.
            /// </summary>
            public Boolean NOM;
            /// <summary>
            /// Two bytes on the wire; the setter clamps it into 0..100 before validation.
            /// </summary>
            public Int16 GatingGroupIndex;
        };

        // Variables for gatinggroupprops data
        private SGatingGroupProps _GatingGroupProps;
        /// <summary>
        /// Node path that locates this object; GetLocalObject and SetLocalObject compare incoming
        /// paths against it, and SetLocationNodes rebuilds it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child mic id lists, each serialized as its own nested payload and searched when a
        /// requested path is longer than this object's own.
        /// </summary>
        private CIDList[] _MicIDs;
        /// <summary>
        /// Count written to the wire just before the mic payloads; the MicIDs setter,
        /// SetDefaultValues and SetPayloadData keep it equal to _MicIDs.Length.
        /// </summary>
        private UInt32 _MicIDsCount;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it so a whole
        /// packet produces one summary event instead of one per property.
        /// </summary>
        private Boolean _SendNotification = true;

        // Constructor and Destructor
        public CGatingGroupProps()
        {
            // The empty FutureData array, zero length and empty mic list give every reference
            // field a value before SetDefaultValues runs the public setters.
            _GatingGroupProps.FutureDataLength = (uint)0;
            _GatingGroupProps.FutureData = new Byte[(int)_GatingGroupProps.FutureDataLength];
            _MicIDsCount = 0;
            _MicIDs = new CIDList[(int)_MicIDsCount];

            // SetDefaultValues is virtual and called from the constructor, so a derived override
            // runs before the derived class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then overwrites every value from the source object.
        /// </summary>
        public CGatingGroupProps(CGatingGroupProps gatinggroupprops)
            : this()
        {
            // SetValues builds new CLocationID and CIDList instances instead of reusing the
            // source's, so later edits to one object's children do not reach the other.
            SetValues(gatinggroupprops);
        }

        ~CGatingGroupProps()
        {
        }

        // Properties
        public UInt32 LastMic
        {
            get
            {
                return _GatingGroupProps.LastMic;
            }

            // A value that fails IsValidLastMic is dropped silently: the stored value stays and no
            // PropertyChanged is raised.
            set
            {
                UInt32 TempValue = value;
                
                if (TempValue > UInt32.MaxValue)
                {
                    TempValue = UInt32.MaxValue;
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidLastMic(TempValue))
				{
					_GatingGroupProps.LastMic = TempValue;
					OnPropertyChanged("LastMic");
				}
            }
        }

        public Byte MaxMics
        {
            get
            {
                return _GatingGroupProps.MaxMics;
            }

            // Default is 4; any byte from 0 to 255 passes IsValidMaxMics, so every assignment is
            // stored and announced.
            set
            {
                Byte TempValue = value;
                
                if (TempValue > Byte.MaxValue)
                {
                    TempValue = Byte.MaxValue;
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidMaxMics(TempValue))
				{
					_GatingGroupProps.MaxMics = TempValue;
					OnPropertyChanged("MaxMics");
				}
            }
        }

        public Byte GatingGroupMode
        {
            get
            {
                return _GatingGroupProps.GatingGroupMode;
            }

            // Every byte value passes IsValidGatingGroupMode, so this setter stores whatever it is
            // given and raises the event.
            set
            {
                Byte TempValue = value;
                
                if (TempValue > Byte.MaxValue)
                {
                    TempValue = Byte.MaxValue;
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidGatingGroupMode(TempValue))
				{
					_GatingGroupProps.GatingGroupMode = TempValue;
					OnPropertyChanged("GatingGroupMode");
				}
            }
        }

        public UInt32 ID
        {
            get
            {
                return _GatingGroupProps.ID;
            }

            // ID becomes the ObjectID of the node that SetLocationNodes appends, so it must be set
            // before that call; SetPayloadData with isCopy leaves it untouched.
            set
            {
                UInt32 TempValue = value;
                
                if (TempValue > UInt32.MaxValue)
                {
                    TempValue = UInt32.MaxValue;
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidID(TempValue))
				{
					_GatingGroupProps.ID = TempValue;
					OnPropertyChanged("ID");
				}
            }
        }

        public Byte[] FutureData
        {
            get
            {
                return _GatingGroupProps.FutureData;
            }

            // No clamping here; the array is accepted only when its length is at most the current
            // FutureDataLength and at most 20 MiB. For example, with FutureDataLength 8 a 10-byte
            // array is ignored, so raise the length first. The array reference is stored as given,
            // not copied.
            set
            {
                Byte[] TempValue = value;
                
				if (IsValidFutureData(TempValue))
				{
					_GatingGroupProps.FutureData = TempValue;
					OnPropertyChanged("FutureData");
				}
            }
        }

        public UInt32 FutureDataLength
        {
            get
            {
                return _GatingGroupProps.FutureDataLength;
            }

            // Values above 20,971,520 are clamped down to it, e.g. 30,000,000 becomes 20,971,520.
            // Lowering the length does not shrink an already stored FutureData array.
            set
            {
                UInt32 TempValue = value;
                
                if (TempValue > (20 * 1024 * 1024))
                {
                    TempValue = (20 * 1024 * 1024);
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidFutureDataLength(TempValue))
				{
					_GatingGroupProps.FutureDataLength = TempValue;
					OnPropertyChanged("FutureDataLength");
				}
            }
        }

        public Byte FirstMicPriorityEnable
        {
            get
            {
                return _GatingGroupProps.FirstMicPriorityEnable;
            }

            // 0 and 1 are stored as given; 2 flips the stored value. Example: stored 0, assign 2,
            // becomes 1; assign 2 again, 1 is decremented back to 0. Values 3 and up fail
            // IsValidFirstMicPriorityEnable and change nothing. The event is raised for every
            // accepted value, including 2.
            set
            {
                if (IsValidFirstMicPriorityEnable(value))
                {
                    if (value == 2)
                    {
                        if (_GatingGroupProps.FirstMicPriorityEnable == 0)
                        {
                            _GatingGroupProps.FirstMicPriorityEnable++;
                        }
                        else
                        {
                            _GatingGroupProps.FirstMicPriorityEnable--;
                        }
                    }
                    else
                    {
                        _GatingGroupProps.FirstMicPriorityEnable = value;
                    }

                    OnPropertyChanged("FirstMicPriorityEnable");
                }
            }
        }

        public UInt32 GatingGroupID
        {
            get
            {
                return _GatingGroupProps.GatingGroupID;
            }

            // Any UInt32 passes IsValidGatingGroupID, so each assignment is stored and announced.
            set
            {
                UInt32 TempValue = value;
                
                if (TempValue > UInt32.MaxValue)
                {
                    TempValue = UInt32.MaxValue;
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidGatingGroupID(TempValue))
				{
					_GatingGroupProps.GatingGroupID = TempValue;
					OnPropertyChanged("GatingGroupID");
				}
            }
        }

        public Boolean NOM
        {
            get
            {
                return _GatingGroupProps.NOM;
            }

            // IsValidNOM accepts both values, so every assignment is stored and raises
            // PropertyChanged, even when the value is unchanged.
            set
            {
                Boolean TempValue = value;
                
				if (IsValidNOM(TempValue))
				{
					_GatingGroupProps.NOM = TempValue;
					OnPropertyChanged("NOM");
				}
            }
        }

        public Int16 GatingGroupIndex
        {
            get
            {
                return _GatingGroupProps.GatingGroupIndex;
            }

            // Clamping runs before validation: -3 becomes 0 and 250 becomes 100, so after clamping
            // IsValidGatingGroupIndex always passes and the setter never drops a value.
            set
            {
                Int16 TempValue = value;
                
                if (TempValue > 100)
                {
                    TempValue = 100;
                }
                
                if (TempValue < 0)
                {
                    TempValue = 0;
                }
               
				if (IsValidGatingGroupIndex(TempValue))
				{
					_GatingGroupProps.GatingGroupIndex = TempValue;
					OnPropertyChanged("GatingGroupIndex");
				}
            }
        }

        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }

            // Stores the reference as given and raises no event; SetValues passes a fresh copy so
            // two objects never share one location instance.
            set
            {
                _LocationID = value;
            }
        }

        public CIDList[] MicIDs
        {
            get
            {
                return _MicIDs;
            }

            // Also updates _MicIDsCount so the count GetPayloadData writes matches the array; no
            // PropertyChanged is raised for the list.
            set
            {
                _MicIDs = value;
                _MicIDsCount = (UInt32)value.Length;
            }
        }

        // Availble range of common values
        public static UInt32 LastMic_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }

        /// <summary>
        /// Each property has static descriptors for Max, Min, Default, Increment, Precision,
        /// ReadOnly, ArrayCount, Description and PropertyID. The IsValid methods read Increment and
        /// Max, SetDefaultValues reads Default, and the PropertyID values match the case labels in
        /// GetValue and SetValue.
        /// </summary>
        public static UInt32 LastMic_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 LastMic_Default
        {
            get
            {
                // A fresh object therefore has LastMic = 4294967295, which IsValidLastMic accepts
                // because it is inside the range.
                return UInt32.MaxValue;
            }
        }

        public static UInt32 LastMic_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte LastMic_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean LastMic_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 LastMic_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String LastMic_Description
        {
            get
            {
                return "LastMic selects last Mic on mode";
            }
        }
        
        public static UInt32 LastMic_PropertyID
        {
            get
            {
                // GetValue and SetValue switch on the literal 124, not on this property, so
                // changing the number here also requires changing both switches; the same holds
                // for every PropertyID below.
                return 124;
            }
        }

        public static Byte MaxMics_Max
        {
            get
            {
                return Byte.MaxValue;
            }
        }

        public static Byte MaxMics_Min
        {
            get
            {
                return 0;
            }
        }

        public static Byte MaxMics_Default
        {
            get
            {
                // SetDefaultValues assigns this 4 through the MaxMics setter.
                return 4;
            }
        }

        public static Byte MaxMics_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte MaxMics_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean MaxMics_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 MaxMics_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String MaxMics_Description
        {
            get
            {
                return "MaxMics selects the maximum number of microphones";
            }
        }
        
        public static UInt32 MaxMics_PropertyID
        {
            get
            {
                return 125;
            }
        }

        public static Byte GatingGroupMode_Max
        {
            get
            {
                return Byte.MaxValue;
            }
        }

        public static Byte GatingGroupMode_Min
        {
            get
            {
                return 0;
            }
        }

        public static Byte GatingGroupMode_Default
        {
            get
            {
                return 0;
            }
        }

        public static Byte GatingGroupMode_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte GatingGroupMode_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean GatingGroupMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 GatingGroupMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String GatingGroupMode_Description
        {
            get
            {
                return "GatingGroupMode selects the setting of gating mode. 0 = Auto, 1 = Manual On, 2 = Manual Off";
            }
        }
        
        public static UInt32 GatingGroupMode_PropertyID
        {
            get
            {
                return 126;
            }
        }

        public static UInt32 ID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        public static UInt32 FutureData_Max
        {
            get
            {
                // 20 * 1024 * 1024 = 20,971,520 bytes; the same product is written out again in
                // IsValidFutureData, IsValidFutureDataLength and the FutureDataLength setter, so
                // all four must change together.
                return (20 * 1024 * 1024);
            }
        }

        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }

        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return (20 * 1024 * 1024);
            }
        }

        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }

        public static Byte FirstMicPriorityEnable_Max
        {
            get
            {
                // The maximum is the toggle value 2, and IsValidFirstMicPriorityEnable accepts 0,
                // 1 and 2.
                return 2;
            }
        }

        public static Byte FirstMicPriorityEnable_Min
        {
            get
            {
                return 0;
            }
        }

        public static Byte FirstMicPriorityEnable_Default
        {
            get
            {
                // A fresh object starts with first-mic priority at 1; the struct holds 0 before
                // SetDefaultValues, so the default is stored directly, not toggled.
                return 1;
            }
        }

        public static Byte FirstMicPriorityEnable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte FirstMicPriorityEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean FirstMicPriorityEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FirstMicPriorityEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FirstMicPriorityEnable_Description
        {
            get
            {
                return "FirstMicPriorityEnable will turn on or off the first mic priority. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }
        
        public static UInt32 FirstMicPriorityEnable_PropertyID
        {
            get
            {
                return 65690;
            }
        }

        public static UInt32 GatingGroupID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }

        public static UInt32 GatingGroupID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 GatingGroupID_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 GatingGroupID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte GatingGroupID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean GatingGroupID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 GatingGroupID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String GatingGroupID_Description
        {
            get
            {
                return "ID of the Gating Group this object represents";
            }
        }
        
        public static UInt32 GatingGroupID_PropertyID
        {
            get
            {
                return 65691;
            }
        }

        public static Boolean NOM_Max
        {
            get
            {
                return true;
            }
        }

        public static Boolean NOM_Min
        {
            get
            {
                return false;
            }
        }

        public static Boolean NOM_Default
        {
            get
            {
                return true;
            }
        }

        public static Boolean NOM_Increment
        {
            get
            {
                return true;
            }
        }

        public static Byte NOM_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean NOM_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 NOM_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String NOM_Description
        {
            get
            {
                return "NOM value";
            }
        }
        
        public static UInt32 NOM_PropertyID
        {
            get
            {
                return 66026;
            }
        }

        public static Int16 GatingGroupIndex_Max
        {
            get
            {
                // Matches the literal 100 used in the GatingGroupIndex setter and in
                // IsValidGatingGroupIndex; changing one without the others makes the clamp and the
                // check disagree.
                return 100;
            }
        }

        public static Int16 GatingGroupIndex_Min
        {
            get
            {
                return 0;
            }
        }

        public static Int16 GatingGroupIndex_Default
        {
            get
            {
                return 0;
            }
        }

        public static Int16 GatingGroupIndex_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte GatingGroupIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean GatingGroupIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 GatingGroupIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String GatingGroupIndex_Description
        {
            get
            {
                return "Index of the Gating Group (0-7)";
            }
        }
        
        public static UInt32 GatingGroupIndex_PropertyID
        {
            get
            {
                return 66141;
            }
        }
        
        // Set values to their defaults
        public virtual void SetDefaultValues()
        {
            // Defaults go through the public setters, so each one is validated and raises
            // PropertyChanged when a handler is attached and notifications are on.
            LastMic = LastMic_Default;
            MaxMics = MaxMics_Default;
            GatingGroupMode = GatingGroupMode_Default;
            ID = ID_Default;
            // The empty array is assigned before FutureDataLength; a zero-length array passes
            // IsValidFutureData whatever length is currently stored.
            FutureData = new Byte[0];
            FutureDataLength = FutureDataLength_Default;
            FirstMicPriorityEnable = FirstMicPriorityEnable_Default;
            GatingGroupID = GatingGroupID_Default;
            NOM = NOM_Default;
            GatingGroupIndex = GatingGroupIndex_Default;
            // Resets the existing location instance in place rather than replacing it.
            _LocationID.SetDefaultValues();
			_MicIDsCount = 0;
            // With a count of 0 the loop body never runs; with a larger count each new CIDList
            // would get IDs 0, 1, 2 and so on.
            MicIDs = new CIDList[_MicIDsCount];
            for (int i = 0; i < _MicIDs.Length; i++)
            {
                _MicIDs[i] = new CIDList();
                _MicIDs[i].ID = (UInt32)i;
            }
        }

        // Copy GatingGroupProps
        public void SetValues(CGatingGroupProps gatinggroupprops)
        {
            // Scalars are copied through the setters, so copied values pass the same validation
            // and raise the same events as any other assignment.
            this.LastMic = gatinggroupprops.LastMic;
            this.MaxMics = gatinggroupprops.MaxMics;
            this.GatingGroupMode = gatinggroupprops.GatingGroupMode;
            this.ID = gatinggroupprops.ID;
            // Written straight into the struct, skipping the FutureData setter: FutureDataLength
            // is copied only afterwards, so through the setter a non-empty source array would be
            // rejected against a stored length of 0.
            _GatingGroupProps.FutureData = new Byte[gatinggroupprops.FutureData.Length];
            // The getter returns the array allocated just above, so the source bytes land in this
            // object's own array.
            gatinggroupprops.FutureData.CopyTo(this.FutureData, 0);
            this.FutureDataLength = gatinggroupprops.FutureDataLength;
            // The source holds 0 or 1, so this copy stores the value directly and never triggers
            // the toggle.
            this.FirstMicPriorityEnable = gatinggroupprops.FirstMicPriorityEnable;
            this.GatingGroupID = gatinggroupprops.GatingGroupID;
            this.NOM = gatinggroupprops.NOM;
            this.GatingGroupIndex = gatinggroupprops.GatingGroupIndex;
            this.LocationID = new CLocationID(gatinggroupprops.LocationID);
            // The MicIDs setter updates _MicIDsCount, then the loop replaces each null slot with a
            // copy of the matching source entry.
            this.MicIDs = new CIDList[gatinggroupprops.MicIDs.Length];
            for (int i = 0; i < MicIDs.Length; i++)
            {
                MicIDs[i] = new CIDList(gatinggroupprops.MicIDs[i]);
            }
        }

        // Checks for equality
        public override Boolean Equals(Object other)
        {
            // The is test fails first for null or any other type, giving false without a cast;
            // otherwise scalars, FutureDataLength, the location and each mic list in order must
            // all match.
            Boolean Result = false;

            if ((other is CGatingGroupProps)
                && (this._GatingGroupProps.LastMic == ((CGatingGroupProps)other)._GatingGroupProps.LastMic)
                && (this._GatingGroupProps.MaxMics == ((CGatingGroupProps)other)._GatingGroupProps.MaxMics)
                && (this._GatingGroupProps.GatingGroupMode == ((CGatingGroupProps)other)._GatingGroupProps.GatingGroupMode)
                && (this._GatingGroupProps.ID == ((CGatingGroupProps)other)._GatingGroupProps.ID)
                && (this._GatingGroupProps.FutureDataLength == ((CGatingGroupProps)other)._GatingGroupProps.FutureDataLength)
                && (this._GatingGroupProps.FirstMicPriorityEnable == ((CGatingGroupProps)other)._GatingGroupProps.FirstMicPriorityEnable)
                && (this._GatingGroupProps.GatingGroupID == ((CGatingGroupProps)other)._GatingGroupProps.GatingGroupID)
                && (this._GatingGroupProps.NOM == ((CGatingGroupProps)other)._GatingGroupProps.NOM)
                && (this._GatingGroupProps.GatingGroupIndex == ((CGatingGroupProps)other)._GatingGroupProps.GatingGroupIndex)
                && (this._LocationID.Equals(((CGatingGroupProps)other)._LocationID))
                && (this.MicIDsEquals(((CGatingGroupProps)other)._MicIDs)))
            {
                Result = true;
            }

            return(Result);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Check if gatinggroupprops structure has valid values
        public virtual Boolean IsValid()
        {
            return (IsValidLastMic(_GatingGroupProps.LastMic)
                    || IsValidMaxMics(_GatingGroupProps.MaxMics)
                    || IsValidGatingGroupMode(_GatingGroupProps.GatingGroupMode)
                    || IsValidID(_GatingGroupProps.ID)
                    || IsValidFutureData(_GatingGroupProps.FutureData)
                    || IsValidFutureDataLength(_GatingGroupProps.FutureDataLength)
                    || IsValidFirstMicPriorityEnable(_GatingGroupProps.FirstMicPriorityEnable)
                    || IsValidGatingGroupID(_GatingGroupProps.GatingGroupID)
                    || IsValidNOM(_GatingGroupProps.NOM)
                    || IsValidGatingGroupIndex(_GatingGroupProps.GatingGroupIndex));
        }
        
        // Fill in gatinggroupprops C1Packet
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            // The outer payload is initialized before the try, so the out parameter is always
            // assigned, even when serialization fails and false is returned.
            Boolean Result = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.GatingGroupProps, 7);

            try
            {
                // FutureData is wrapped in its own BinaryBlob payload; CalculatePayloadLength
                // fills the header length used below both for the buffer size and to advance the
                // offset.
                C1Packet.SPayload _SxonPayload;
                C1Packet.InitPayload(out _SxonPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                _SxonPayload.Payload = _GatingGroupProps.FutureData;
                C1Packet.CalculatePayloadLength(ref _SxonPayload);

                // The location and every mic list are serialized up front so the exact buffer size
                // is known before any byte is written.
                C1Packet.SPayload _LocationIDPayload;
                _LocationID.GetPayloadData(out _LocationIDPayload);
                UInt32 _MicIDsTotalByteCount = 0;

                C1Packet.SPayload[] _MicIDsPayload = new C1Packet.SPayload[_MicIDs.Length];
                for (int index = 0; index < _MicIDs.Length; index++)
                {
                    _MicIDs[index].GetPayloadData(out _MicIDsPayload[index]);
                    _MicIDsTotalByteCount += _MicIDsPayload[index].Header.PayloadLength;
                }

                UInt32 ByteCounter = 0;
                // Fixed fields take 26 bytes: LastMic 4, MaxMics 1, GatingGroupMode 1, ID 4,
                // FutureDataLength 4, FirstMicPriorityEnable 1, GatingGroupID 4, NOM 1,
                // GatingGroupIndex 2, mic count 4. With a blob of B bytes, a location of L bytes
                // and two 20-byte mic lists, the buffer is 26 + B + L + 40.
                UInt32 PayloadLength = (sizeof(UInt32) * 2) + (sizeof(Byte) * 2) + _SxonPayload.Header.PayloadLength + sizeof(UInt32) + sizeof(Byte) + sizeof(UInt32) + sizeof(Boolean) + sizeof(Int16) + _LocationIDPayload.Header.PayloadLength + sizeof(UInt32) + _MicIDsTotalByteCount;
                // BitConverter writes in the machine's byte order, and SetPayloadData reads with
                // the same class, so both ends use one layout when they share an endianness.
                payload.Payload = new byte[PayloadLength];

                //LastMic
                BitConverter.GetBytes(_GatingGroupProps.LastMic).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(UInt32);

                //MaxMics
                payload.Payload[ByteCounter++] = _GatingGroupProps.MaxMics;

                //GatingGroupMode
                payload.Payload[ByteCounter++] = _GatingGroupProps.GatingGroupMode;

                //ID
                BitConverter.GetBytes(_GatingGroupProps.ID).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(UInt32);

                // Each nested payload is copied at the current offset and the offset is advanced
                // by its header PayloadLength, which relies on that length equalling the byte
                // count PayloadToByteArray produced.
                C1Packet.PayloadToByteArray(_SxonPayload).CopyTo(payload.Payload, (int)ByteCounter);
                ByteCounter += _SxonPayload.Header.PayloadLength;

                //FutureDataLength
                BitConverter.GetBytes(_GatingGroupProps.FutureDataLength).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(UInt32);

                //FirstMicPriorityEnable
                payload.Payload[ByteCounter++] = _GatingGroupProps.FirstMicPriorityEnable;

                //GatingGroupID
                BitConverter.GetBytes(_GatingGroupProps.GatingGroupID).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(UInt32);

                //NOM
                BitConverter.GetBytes(_GatingGroupProps.NOM).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(Boolean);

                //GatingGroupIndex
                BitConverter.GetBytes(_GatingGroupProps.GatingGroupIndex).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(Int16);

                C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(payload.Payload, (int)ByteCounter);
                ByteCounter += _LocationIDPayload.Header.PayloadLength;

                // The stored count is written instead of _MicIDs.Length; the two agree because
                // every place that replaces the array also sets the count.
                BitConverter.GetBytes(_MicIDsCount).CopyTo(payload.Payload, (int)(ByteCounter));
                ByteCounter += sizeof(UInt32);

                for (int index = 0; index < _MicIDsPayload.Length; index++)
                {
                    C1Packet.PayloadToByteArray(_MicIDsPayload[index]).CopyTo(payload.Payload, (int)ByteCounter);
                    ByteCounter += _MicIDsPayload[index].Header.PayloadLength;
                }

                // Recomputes the outer header length now that the byte array is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during serialization ends here; the payload may already hold
                // partly written bytes, so callers should check the result before using it.
                Result = false;
            }

            return(Result);
        }
        
        // Parse C1Packet for gatinggroupprops data
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy=false, Boolean sendNotifications = true)
        {
            // Only payloads whose type is GatingGroupProps are parsed; any other type returns
            // false without touching a field.
            Boolean Result = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.GatingGroupProps)
            {
                try
                {
                    // Per-property events are switched off so the whole packet ends in one summary
                    // event.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 ByteCount = 0;

                    // Each field goes through its setter, so a value that fails validation is
                    // skipped silently while the offset still advances and later fields stay
                    // aligned.
                    LastMic = BitConverter.ToUInt32(payload.Payload, (int)ByteCount);
                    ByteCount += sizeof(UInt32);
                    
                    MaxMics = payload.Payload[ByteCount++];
                    GatingGroupMode = payload.Payload[ByteCount++];
                    // With isCopy the current ID is kept, but its four bytes are still skipped
                    // below so later offsets line up.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)ByteCount);
                    }
                    ByteCount += sizeof(UInt32);

                    // ByteArrayToPayload advances ByteCount by reference past the nested blob.
                    C1Packet.SPayload _SxonPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteCount);
                    // The length is set to the blob size first so the FutureData setter accepts
                    // the array; with a stored length of 0 and a 12-byte blob, assigning the array
                    // first would drop it.
                    FutureDataLength = (uint)_SxonPayload.Payload.Length;
                    FutureData = _SxonPayload.Payload;
                    
                    // The length is then replaced by the separately transmitted length field.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)ByteCount);
                    ByteCount += sizeof(UInt32);
                    
                    // A byte of 2 here toggles the stored value rather than storing 2, and values
                    // of 3 or more are ignored.
                    FirstMicPriorityEnable = payload.Payload[ByteCount++];
                    GatingGroupID = BitConverter.ToUInt32(payload.Payload, (int)ByteCount);
                    ByteCount += sizeof(UInt32);
                    
                    NOM = BitConverter.ToBoolean(payload.Payload, (int)ByteCount);
                    ByteCount += sizeof(Boolean);
                    
                    // An out-of-range index is clamped by the setter, e.g. 300 is stored as 100.
                    GatingGroupIndex = BitConverter.ToInt16(payload.Payload, (int)ByteCount);
                    ByteCount += sizeof(Int16);

                    // The location payload is always parsed so ByteCount moves past it, but with
                    // isCopy it is not applied and this object keeps its own path.
                    C1Packet.SPayload _LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteCount);
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(_LocationIDPayload, isCopy, sendNotifications);
                    }

                    // The count is checked against the bytes left after it: a 60-byte payload with
                    // ByteCount 56 after the count leaves 4 bytes, so a count of 5 sets Result to
                    // false and the existing mic lists stay as they were.
                    UInt32 micIDsCount = BitConverter.ToUInt32(payload.Payload, (int)ByteCount);
                    
                    ByteCount += sizeof(UInt32);

                    // Each mic ID entry occupies at least one byte of the remaining payload
                    if (micIDsCount > (UInt32)payload.Payload.Length - ByteCount)
                    {
                        Result = false;
                    }
                    else
                    {
                        // The list is replaced entirely by fresh CIDList objects; a child that
                        // fails SetPayloadData makes Result false, but the loop continues and that
                        // child stays in the array.
                        _MicIDsCount = micIDsCount;
                        _MicIDs = new CIDList[_MicIDsCount];
                        for (UInt32 index = 0; index < _MicIDsCount; index++)
                        {
                            C1Packet.SPayload _MicIDsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteCount);

                            MicIDs[index] = new CIDList();
                            if (MicIDs[index].SetPayloadData(_MicIDsPayload, isCopy, sendNotifications) == false)
                            {
                                Result = false;
                            }
                        }
                    }

                    // Notifications are restored and one event named "GatingGroupProps" stands in
                    // for all the per-property events that were suppressed.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GatingGroupProps");
                    }
                }
                catch
                {
                    // The flag is restored even on failure, but no summary event is raised, and
                    // fields read before the failure keep their new values.
                    _SendNotification = true;
                    Result = false;
                }
            }
            else
            {
                Result = false;
            }


            return(Result);
        }
        
        /// <summary>
        /// Builds this object's path as the parent nodes plus one node with ObjectID = ID and the
        /// GatingGroupProps type. Two parent nodes give a three-node path whose last node is this
        /// object. With addNode false the path is left alone and only passed on to the mic lists.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode=true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = (ushort)Constants.EDataType.GatingGroupProps;

                // A new array is allocated so the caller's array is not changed.
                CIDNode[] _Nodes = new CIDNode[nodes.Length + 1];

                for (int index = 0; index < nodes.Length; index++)
                {
                    _Nodes[index] = nodes[index];
                }

                _Nodes[_Nodes.Length - 1] = node;

                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)_Nodes.Length;
                LocationID.IDNode = _Nodes;

                C1Packet.SPayload LocationIdPacket;
                // TotalSize is taken from the serialized location's header, so Count and IDNode
                // must be set first, as they are just above.
                LocationID.GetPayloadData(out LocationIdPacket);
                LocationID.TotalSize = LocationIdPacket.Header.PayloadLength;
            }

            // Each mic list receives this object's full node array as its parent path.
            foreach (CIDList id_list in _MicIDs)
            {
                id_list.SetLocationNodes(LocationID.IDNode);
            }
        }
        
        /// <summary>
        /// Matches when this object's path is a prefix of the requested one. With this path of 2
        /// nodes, a 2-node request with the same nodes returns this, a 3-node request with the same
        /// first two is passed to the mic lists, and a 1-node request returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object Result = null;

            CLocationID MyLocationID = LocationID;
            
            if (MyLocationID.Count <= locationid.Count)
            {
                Boolean Found = true;

                // Nodes are compared with Equals, position by position, only up to this object's
                // own Count.
                for (UInt16 Index = 0; Index < MyLocationID.Count; Index++)
                {
                    if (MyLocationID.IDNode[Index].Equals(locationid.IDNode[Index]) == false)
                    {
                        Found = false;
                        break;
                    }
                }
                
                if (Found)
                {
                    if (locationid.Count > MyLocationID.Count)
                    {
                        Result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        Result = this;
                    }
                }
            }

            return(Result);
        }
        
        /// <summary>
        /// Uses the same prefix rule as GetLocalObject. On an exact match the given object's values
        /// are copied in through SetValues, so the caller's instance is not stored; any other
        /// object type returns false.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, object obj)
        {
            Boolean Result = false;

            CLocationID MyLocationID = LocationID;

            if (MyLocationID.Count <= locationid.Count)
            {
                Boolean Found = true;

                for (UInt16 Index = 0; Index < MyLocationID.Count; Index++)
                {
                    if (MyLocationID.IDNode[Index] != locationid.IDNode[Index])
                    {
                        Found = false;
                        break;
                    }
                }

                if (Found)
                {
                    if (locationid.Count > MyLocationID.Count)
                    {
                        Result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGatingGroupProps)
                    {
                        this.SetValues((CGatingGroupProps)obj);
                        Result = true;
                    }
                }
            }
            
            return(Result);
        }

        // Get property name/value pairs from the payload
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            // GetLocalObject returns either this object or a mic list, so the CGatingGroupProps
            // branch always reads this instance. An unknown property id leaves the result null,
            // and a mic list is queried with the same full path.
            object Result = null;
            object LocalObject = GetLocalObject(locationid);

            if (LocalObject != null)
            {
                if (LocalObject is CGatingGroupProps)
                {
                    switch (propertyid)
                    {
                        case 124:
                            Result = LastMic;
                            break;
                        case 125:
                            Result = MaxMics;
                            break;
                        case 126:
                            Result = GatingGroupMode;
                            break;
                        case 154:
                            Result = ID;
                            break;
                        case 203:
                            // Returns the stored array itself, so a caller that changes its bytes
                            // changes this object's FutureData.
                            Result = FutureData;
                            break;
                        case 204:
                            Result = FutureDataLength;
                            break;
                        case 65690:
                            Result = FirstMicPriorityEnable;
                            break;
                        case 65691:
                            Result = GatingGroupID;
                            break;
                        case 66026:
                            Result = NOM;
                            break;
                        case 66141:
                            Result = GatingGroupIndex;
                            break;
                    }
                }
                else if (LocalObject is CIDList)
                {
                    Result = ((CIDList)LocalObject).GetValue(locationid, propertyid);
                }
            }

            return(Result);
        }

        // Set property name/value pairs
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            // Values are converted with Convert before the setter runs, so incompatible input
            // throws here (Convert.ToByte(300) throws OverflowException) and the exception reaches
            // the caller, since nothing in this method catches it.
            Boolean Result = false;
            object LocalObject = GetLocalObject(locationid);

            if (LocalObject != null)
            {
                if (LocalObject is CGatingGroupProps)
                {
                    switch (propertyid)
                    {
                        case 124:
                            LastMic = Convert.ToUInt32(value);
                            break;
                        case 125:
                            MaxMics = Convert.ToByte(value);
                            break;
                        case 126:
                            GatingGroupMode = Convert.ToByte(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 203:
                            // Cast directly, so anything other than a byte array throws
                            // InvalidCastException; an accepted array must still fit within the
                            // stored FutureDataLength.
                            FutureData = (Byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 65690:
                            FirstMicPriorityEnable = Convert.ToByte(value);
                            break;
                        case 65691:
                            GatingGroupID = Convert.ToUInt32(value);
                            break;
                        case 66026:
                            NOM = Convert.ToBoolean(value);
                            break;
                        case 66141:
                            // After conversion the setter clamps into 0..100, so 250 is stored as
                            // 100.
                            GatingGroupIndex = Convert.ToInt16(value);
                            break;
                    }

                    Result = true;
                }
                else if (LocalObject is CIDList)
                {
                    Result = ((CIDList)LocalObject).SetValue(locationid, propertyid, value);
                }
            }

            return(Result);
        }

        // Used to verify if element is valid
        protected Boolean IsValidLastMic(UInt32 lastmic)
        {
            // A value passes when it lies in the range and is a multiple of the increment, or
            // equals the maximum. With an increment of 1 every UInt32 passes, including the
            // default MaxValue.
            Boolean Result = true;

            if ((lastmic < 0)
                || (lastmic > UInt32.MaxValue))
            {
                Result = false;
            }
            else if ((lastmic % LastMic_Increment != 0) && (lastmic != LastMic_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Same rule as IsValidLastMic, applied to the full byte range with increment 1.
        /// </summary>
        protected Boolean IsValidMaxMics(Byte maxmics)
        {
            Boolean Result = true;

            if ((maxmics < 0)
                || (maxmics > Byte.MaxValue))
            {
                Result = false;
            }
            else if ((maxmics % MaxMics_Increment != 0) && (maxmics != MaxMics_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Same rule over the full byte range, so every mode byte is accepted.
        /// </summary>
        protected Boolean IsValidGatingGroupMode(Byte gatinggroupmode)
        {
            Boolean Result = true;

            if ((gatinggroupmode < 0)
                || (gatinggroupmode > Byte.MaxValue))
            {
                Result = false;
            }
            else if ((gatinggroupmode % GatingGroupMode_Increment != 0) && (gatinggroupmode != GatingGroupMode_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Same rule as IsValidLastMic, applied to ID.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean Result = true;

            if ((id < 0)
                || (id > UInt32.MaxValue))
            {
                Result = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Reads the stored FutureDataLength, not the one about to be written, so the order of the
        /// two assignments decides whether an array is accepted.
        /// </summary>
        protected Boolean IsValidFutureData(Byte[] futuredata)
        {
            Boolean Result = true;

            if ((futuredata.Length > _GatingGroupProps.FutureDataLength)
                || (futuredata.Length > (20 * 1024 * 1024)))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Accepts 0 through 20,971,520; 20,971,521 is rejected, although the setter clamps before
        /// calling this.
        /// </summary>
        protected Boolean IsValidFutureDataLength(UInt32 futuredatalength)
        {
            Boolean Result = true;

            if ((futuredatalength < 0)
                || (futuredatalength > (UInt32)(20 * 1024 * 1024)))
            {
                Result = false;
            }
            else if ((futuredatalength % FutureDataLength_Increment != 0) && (futuredatalength != FutureDataLength_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Accepts 0, 1 and 2 (toggle) and rejects 3 and above.
        /// </summary>
        protected Boolean IsValidFirstMicPriorityEnable(Byte firstmicpriorityenable)
        {
            Boolean Result = true;

            if ((firstmicpriorityenable < 0)
                || (firstmicpriorityenable > 2))
            {
                Result = false;
            }
            else if ((firstmicpriorityenable % FirstMicPriorityEnable_Increment != 0) && (firstmicpriorityenable != FirstMicPriorityEnable_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Same rule as IsValidLastMic, applied to GatingGroupID.
        /// </summary>
        protected Boolean IsValidGatingGroupID(UInt32 gatinggroupid)
        {
            Boolean Result = true;

            if ((gatinggroupid < 0)
                || (gatinggroupid > UInt32.MaxValue))
            {
                Result = false;
            }
            else if ((gatinggroupid % GatingGroupID_Increment != 0) && (gatinggroupid != GatingGroupID_Max))
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Both Boolean values are accepted.
        /// </summary>
        protected Boolean IsValidNOM(Boolean nom)
        {
            Boolean Result = true;

            return(Result);
        }

        /// <summary>
        /// Accepts 0 to 100; the setter clamps into that range first, so a setter call never fails
        /// here.
        /// </summary>
        protected Boolean IsValidGatingGroupIndex(Int16 gatinggroupindex)
        {
            Boolean Result = true;

            if ((gatinggroupindex < 0)
                || (gatinggroupindex > 100))
            {
                Result = false;
            }
            else if ((gatinggroupindex % GatingGroupIndex_Increment != 0) && (gatinggroupindex != GatingGroupIndex_Max))
            {
                Result = false;
            }

            return(Result);
        }

        // Used to set arrays to correct size
        private void SetMicIDsArray()
        {
            // Replaces the array with _MicIDsCount new default CIDList objects; unlike the loop in
            // SetDefaultValues, it gives them no numbered IDs.
            _MicIDs = new CIDList[_MicIDsCount];
            for (int index = 0; index < _MicIDsCount; index++) {
                _MicIDs[index] = new CIDList();
            }
        }

        /// <summary>
        /// Delegates entirely to CLocationID.Equals.
        /// </summary>
        public Boolean LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// Arrays of different lengths are unequal, two empty arrays are equal, and otherwise
        /// entries are compared in order, stopping at the first mismatch; [a, b] and [b, a] are
        /// unequal even when they hold the same lists.
        /// </summary>
        public Boolean MicIDsEquals(CIDList[] other)
        {
            Boolean Result = true;

            if (_MicIDs.Length != other.Length)
            {
                return(false);
            }

            for (int index = 0; index < other.Length; index++)
            {
                Result = _MicIDs[index].Equals(other[index]);
                if (Result == false)
                {
                    break;
                }
            }

            return (Result);
        }
        
        // Used to get object on the current child (if any exists)
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Asks each mic list in array order and returns the first non-null answer; with no mic
            // lists the result is null.
            object Result = null;

            if (Result == null)
            {
                for (int index = 0; index < _MicIDs.Length; index++)
                {
                    Result = _MicIDs[index].GetLocalObject(locationid);

                    if (Result != null)
                    {
                        break;
                    }
                }
            }

            return(Result);
        }
        
        // Used to set object on the current child (if any exists)
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Tries each mic list in array order and stops at the first one that accepts the
            // object; later lists are not tried.
            Boolean Result = false;

            if (Result == false)
            {
                for (int index = 0; index < _MicIDs.Length; index++)
                {
                    Result = _MicIDs[index].SetLocalObject(locationid, obj);

                    if (Result == true)
                    {
                        break;
                    }
                }
            }
            
            return(Result);
        }
        
        // INotifyPropertyChanged insterface
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised only when a handler is attached and _SendNotification is true;
        /// during SetPayloadData with sendNotifications false every property change is swallowed
        /// here.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
