namespace RenneMex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Runtime.InteropServices;


    /// <summary>
    /// This object defines the speaker output channel for the RoomR. This object defines all the necessary processing for a speaker
    /// output channel.
    /// </summary>
    public class CSpeakerOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        #region CSpeakerOutput Member Variables

        /// <summary>
        /// Sound controller for the specified object.
        /// </summary>
        private SSpeakerOutput _SpeakerOutput = new SSpeakerOutput();

        /// <summary>
        /// Sound controller for the specified object.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];

        /// <summary>
        /// Sound controller for the specified object.
        /// </summary>
        private CCompressor _Compressor = new CCompressor();

        /// <summary>
        /// Sound controller for the specified object.
        /// </summary>
        private CDelay _Delay = new CDelay();

        /// <summary>
        /// Sound controller for the specified object.
        /// </summary>
        private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();

        /// <summary>
        /// Sound controller for the specified object.
        /// </summary>
        private CLimiter _Limiter = new CLimiter();

        /// <summary>
        /// Locationid which references this object
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// notify?
        /// </summary>
        private bool _SendNotification = true;

        #endregion // CSpeakerOutput Member Variables

        #region Event Handling

        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are skipped while _SendNotification is false, which SetPayloadData sets
            // during a silent load.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion // Event Handling

        #region CSpeakerOutput Construction

        /// <summary>
        /// Constructor for the CSpeakerOutput class.
        /// </summary>
        public CSpeakerOutput()
        {
            // The struct's reference fields start out null. The names and FutureData get empty
            // values here so the getters never return null, even before defaults are applied.
            this._SpeakerOutput.ChannelName = string.Empty;
            this._SpeakerOutput.ChannelSecondaryName = string.Empty;
            this._SpeakerOutput.FutureDataLength = 0;
            this._SpeakerOutput.FutureData = new byte[this._SpeakerOutput.FutureDataLength];
            // All four filters must exist before SetDefaultValues runs, because it calls into each
            // one.
            this._Filter[0] = new CFilter();
            this._Filter[1] = new CFilter();
            this._Filter[2] = new CFilter();
            this._Filter[3] = new CFilter();
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for the CSpeakerOutput class.
        /// </summary>
        /// <param name="speakeroutput">The value to initialize the object with.</param>
        public CSpeakerOutput(CSpeakerOutput speakeroutput) : this()
        {
            // this() has already built every nested object; SetValues then replaces them with
            // copies of the source's. No listener can be attached yet, so the change events raised
            // during the copy reach no one.
            this.SetValues(speakeroutput);
        }

        /// <summary>
        /// Destructor for the CSpeakerOutput class.
        /// </summary>
        ~CSpeakerOutput()
        {
        }

        #endregion // CSpeakerOutput Construction

        #region CSpeakerOutput Properties

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public decimal Gain 
        {
            get
            {
                return this._SpeakerOutput.Gain;
            }
            set
            {
                // Values outside -65..20 are clamped first. Values off the 0.5 step are then
                // dropped without notification, leaving the old Gain. Examples: 25 stores 20, 3.25
                // is ignored, 3.5 is stored.
                decimal val = value;
                if (val > CSpeakerOutput.Gain_Max) 
                {
                    val = CSpeakerOutput.Gain_Max;
                }
                if (val < CSpeakerOutput.Gain_Min) 
                {
                    val = CSpeakerOutput.Gain_Min;
                }
                if (this.IsValidGain(val)) 
                {
                    this._SpeakerOutput.Gain = val;
                    this.OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).
        /// </summary>
        public byte Polarity 
        {
            get
            {
                return this._SpeakerOutput.Polarity;
            }
            set
            {
                // Values above 2 become 2 rather than being refused. A stray 5 is therefore stored
                // as 2 (toggle).
                byte val = value;
                if (val > CSpeakerOutput.Polarity_Max) 
                {
                    val = CSpeakerOutput.Polarity_Max;
                }
                if (val < CSpeakerOutput.Polarity_Min) 
                {
                    val = CSpeakerOutput.Polarity_Min;
                }
                if (this.IsValidPolarity(val)) 
                {
                    this._SpeakerOutput.Polarity = val;
                    this.OnPropertyChanged("Polarity");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID 
        {
            get
            {
                return this._SpeakerOutput.ID;
            }
            set
            {
                // The clamp never changes a uint, because the limits span its full range.
                uint val = value;
                if (val > CSpeakerOutput.ID_Max) 
                {
                    val = CSpeakerOutput.ID_Max;
                }
                if (val < CSpeakerOutput.ID_Min) 
                {
                    val = CSpeakerOutput.ID_Min;
                }
                if (this.IsValidID(val)) 
                {
                    this._SpeakerOutput.ID = val;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        public string ChannelName 
        {
            get
            {
                return this._SpeakerOutput.ChannelName;
            }
            set
            {
                // A null name or one longer than 64 chars is ignored and the old name kept.
                // Nothing is truncated.
                string val = value;
                if (this.IsValidChannelName(val)) 
                {
                    this._SpeakerOutput.ChannelName = val;
                    this.OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        public string ChannelSecondaryName 
        {
            get
            {
                return this._SpeakerOutput.ChannelSecondaryName;
            }
            set
            {
                string val = value;
                if (this.IsValidChannelSecondaryName(val)) 
                {
                    this._SpeakerOutput.ChannelSecondaryName = val;
                    this.OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        public byte Mute 
        {
            get
            {
                return this._SpeakerOutput.Mute;
            }
            set
            {
                // Any value above 1 is stored as 1, e.g. 255 becomes 1.
                byte val = value;
                if (val > CSpeakerOutput.Mute_Max) 
                {
                    val = CSpeakerOutput.Mute_Max;
                }
                if (val < CSpeakerOutput.Mute_Min) 
                {
                    val = CSpeakerOutput.Mute_Min;
                }
                if (this.IsValidMute(val)) 
                {
                    this._SpeakerOutput.Mute = val;
                    this.OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        public decimal GainMin 
        {
            get
            {
                return this._SpeakerOutput.GainMin;
            }
            set
            {
                decimal val = value;
                if (val > CSpeakerOutput.GainMin_Max) 
                {
                    val = CSpeakerOutput.GainMin_Max;
                }
                if (val < CSpeakerOutput.GainMin_Min) 
                {
                    val = CSpeakerOutput.GainMin_Min;
                }
                if (this.IsValidGainMin(val)) 
                {
                    this._SpeakerOutput.GainMin = val;
                    this.OnPropertyChanged("GainMin");
                }
            }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        public decimal GainMax 
        {
            get
            {
                return this._SpeakerOutput.GainMax;
            }
            set
            {
                decimal val = value;
                if (val > CSpeakerOutput.GainMax_Max) 
                {
                    val = CSpeakerOutput.GainMax_Max;
                }
                if (val < CSpeakerOutput.GainMax_Min) 
                {
                    val = CSpeakerOutput.GainMax_Min;
                }
                if (this.IsValidGainMax(val)) 
                {
                    this._SpeakerOutput.GainMax = val;
                    this.OnPropertyChanged("GainMax");
                }
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data
        /// so there is no data loss
        /// </summary>
        public byte[] FutureData 
        {
            get
            {
                return this._SpeakerOutput.FutureData;
            }
            set
            {
                // An array is accepted only if its length is at most the current FutureDataLength,
                // so set FutureDataLength first. A longer array is dropped without notification.
                // The stored array is the caller's own instance.
                byte[] val = value;
                if (this.IsValidFutureData(val)) 
                {
                    this._SpeakerOutput.FutureData = val;
                    this.OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength 
        {
            get
            {
                return this._SpeakerOutput.FutureDataLength;
            }
            set
            {
                // Clamped to 20971520. Changing the length neither resizes nor rechecks the
                // FutureData array.
                uint val = value;
                if (val > CSpeakerOutput.FutureDataLength_Max) 
                {
                    val = CSpeakerOutput.FutureDataLength_Max;
                }
                if (val < CSpeakerOutput.FutureDataLength_Min) 
                {
                    val = CSpeakerOutput.FutureDataLength_Min;
                }
                if (this.IsValidFutureDataLength(val)) 
                {
                    this._SpeakerOutput.FutureDataLength = val;
                    this.OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        public uint ModelID 
        {
            get
            {
                return this._SpeakerOutput.ModelID;
            }
            set
            {
                // Values above 4000000000 are stored as 4000000000.
                uint val = value;
                if (val > CSpeakerOutput.ModelID_Max) 
                {
                    val = CSpeakerOutput.ModelID_Max;
                }
                if (val < CSpeakerOutput.ModelID_Min) 
                {
                    val = CSpeakerOutput.ModelID_Min;
                }
                if (this.IsValidModelID(val)) 
                {
                    this._SpeakerOutput.ModelID = val;
                    this.OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Filter definition. ()
        /// </summary>
        public CFilter[] Filter 
        {
            get
            {
                return this._Filter;
            }
            set
            {
                // A fresh array of the current length (4) receives the references from value. If
                // value has more than 4 elements, CopyTo throws; if it has fewer, the remaining
                // slots are null. The CFilter instances are shared with the caller, and no
                // notification is raised.
                this._Filter = new CFilter[this._Filter.Length];
                value.CopyTo(this._Filter, 0);
            }
        }
        /// <summary>
        /// index &gt;= 0 always holds for a uint. Indexes 0 to 3 return a filter; any other index
        /// returns null.
        /// </summary>
        public CFilter GetFilter(uint index)
        {
            CFilter ret = null;
            if (index >= 0 && index < 4)
            {
                ret = this._Filter[index];
            }
            return ret;
        }
        /// <summary>
        /// Stores the reference as given, null included. Unlike SetDefaultValues, it assigns no ID
        /// or location path to the filter.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool ret = false;
            if (index >= 0 && index < 4)
            {
                this._Filter[index] = filter;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Compressor definition. ()
        /// </summary>
        public CCompressor Compressor 
        {
            get
            {
                return this._Compressor;
            }
            set
            {
                // Replaces the reference with no null check and no change event. The new object
                // keeps its own ID and location path until SetLocationNodes runs again. Delay,
                // GraphicEqualizer, Limiter and LocationID setters behave the same.
                this._Compressor = value;
            }
        }

        /// <summary>
        /// Delay definition. ()
        /// </summary>
        public CDelay Delay 
        {
            get
            {
                return this._Delay;
            }
            set
            {
                this._Delay = value;
            }
        }

        /// <summary>
        /// GraphicEqualizer definition. ()
        /// </summary>
        public CGraphicEqualizer GraphicEqualizer 
        {
            get
            {
                return this._GraphicEqualizer;
            }
            set
            {
                this._GraphicEqualizer = value;
            }
        }

        /// <summary>
        /// Limiter definition. ()
        /// </summary>
        public CLimiter Limiter 
        {
            get
            {
                return this._Limiter;
            }
            set
            {
                this._Limiter = value;
            }
        }

        /// <summary>
        /// Locationid which references this object. ()
        /// </summary>
        public CLocationID LocationID 
        {
            get
            {
                return this._LocationID;
            }
            set
            {
                this._LocationID = value;
            }
        }

        #endregion // CSpeakerOutput Properties

        #region CSpeakerOutput ReadOnly Properties

        /// <summary>
        /// Max value for Gain.
        /// </summary>
        public static decimal Gain_Max { get { return 20.000m; } }

        /// <summary>
        /// Min value for Gain.
        /// </summary>
        public static decimal Gain_Min { get { return -65.000m; } }

        /// <summary>
        /// Default value for Gain.
        /// </summary>
        public static decimal Gain_Default { get { return (decimal)0L / 1L; } }

        /// <summary>
        /// Increment value for Gain.
        /// </summary>
        public static decimal Gain_Increment { get { return 0.500m; } }

        /// <summary>
        /// Precision value (number of decimal places) for Gain.
        /// </summary>
        public static byte Gain_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for Gain.
        /// </summary>
        public static bool Gain_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for Gain.
        /// </summary>
        public static uint Gain_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for Gain.
        /// </summary>
        public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }

        /// <summary>
        /// PayloadID value for Gain.
        /// </summary>
        public static uint Gain_PropertyID { get { return 2; } }

        /// <summary>
        /// Max value for Polarity.
        /// </summary>
        public static byte Polarity_Max { get { return 2; } }

        /// <summary>
        /// Min value for Polarity.
        /// </summary>
        public static byte Polarity_Min { get { return 0; } }

        /// <summary>
        /// Default value for Polarity.
        /// </summary>
        public static byte Polarity_Default { get { return 0; } }

        /// <summary>
        /// Increment value for Polarity.
        /// </summary>
        public static byte Polarity_Increment { get { return 1; } }

        /// <summary>
        /// Precision value (number of decimal places) for Polarity.
        /// </summary>
        public static byte Polarity_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for Polarity.
        /// </summary>
        public static bool Polarity_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for Polarity.
        /// </summary>
        public static uint Polarity_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for Polarity.
        /// </summary>
        public static string Polarity_Description { get { return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."; } }

        /// <summary>
        /// PayloadID value for Polarity.
        /// </summary>
        public static uint Polarity_PropertyID { get { return 95; } }

        /// <summary>
        /// Max value for ID.
        /// </summary>
        public static uint ID_Max { get { return uint.MaxValue; } }

        /// <summary>
        /// Min value for ID.
        /// </summary>
        public static uint ID_Min { get { return 0; } }

        /// <summary>
        /// Default value for ID.
        /// </summary>
        public static uint ID_Default { get { return 0; } }

        /// <summary>
        /// Increment value for ID.
        /// </summary>
        public static uint ID_Increment { get { return 1; } }

        /// <summary>
        /// Precision value (number of decimal places) for ID.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for ID.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for ID.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for ID.
        /// </summary>
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

        /// <summary>
        /// PayloadID value for ID.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }

        /// <summary>
        /// Max value for ChannelName.
        /// </summary>
        public static uint ChannelName_Max { get { return 64; } }

        /// <summary>
        /// Min value for ChannelName.
        /// </summary>
        public static uint ChannelName_Min { get { return 0; } }

        /// <summary>
        /// Default value for ChannelName.
        /// </summary>
        public static uint ChannelName_Default { get { return 0; } }

        /// <summary>
        /// Increment value for ChannelName.
        /// </summary>
        public static uint ChannelName_Increment { get { return 0; } }

        /// <summary>
        /// Precision value (number of decimal places) for ChannelName.
        /// </summary>
        public static byte ChannelName_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for ChannelName.
        /// </summary>
        public static bool ChannelName_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for ChannelName.
        /// </summary>
        public static uint ChannelName_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for ChannelName.
        /// </summary>
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }

        /// <summary>
        /// PayloadID value for ChannelName.
        /// </summary>
        public static uint ChannelName_PropertyID { get { return 195; } }

        /// <summary>
        /// Max value for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_Max { get { return 64; } }

        /// <summary>
        /// Min value for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_Min { get { return 0; } }

        /// <summary>
        /// Default value for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_Default { get { return 0; } }

        /// <summary>
        /// Increment value for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_Increment { get { return 0; } }

        /// <summary>
        /// Precision value (number of decimal places) for ChannelSecondaryName.
        /// </summary>
        public static byte ChannelSecondaryName_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for ChannelSecondaryName.
        /// </summary>
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for ChannelSecondaryName.
        /// </summary>
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }

        /// <summary>
        /// PayloadID value for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_PropertyID { get { return 196; } }

        /// <summary>
        /// Max value for Mute.
        /// </summary>
        public static byte Mute_Max { get { return 1; } }

        /// <summary>
        /// Min value for Mute.
        /// </summary>
        public static byte Mute_Min { get { return 0; } }

        /// <summary>
        /// Default value for Mute.
        /// </summary>
        public static byte Mute_Default { get { return 0; } }

        /// <summary>
        /// Increment value for Mute.
        /// </summary>
        public static byte Mute_Increment { get { return 1; } }

        /// <summary>
        /// Precision value (number of decimal places) for Mute.
        /// </summary>
        public static byte Mute_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for Mute.
        /// </summary>
        public static bool Mute_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for Mute.
        /// </summary>
        public static uint Mute_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for Mute.
        /// </summary>
        public static string Mute_Description { get { return "0 = off and 1 = on"; } }

        /// <summary>
        /// PayloadID value for Mute.
        /// </summary>
        public static uint Mute_PropertyID { get { return 197; } }

        /// <summary>
        /// Max value for GainMin.
        /// </summary>
        public static decimal GainMin_Max { get { return 20.000m; } }

        /// <summary>
        /// Min value for GainMin.
        /// </summary>
        public static decimal GainMin_Min { get { return -65.000m; } }

        /// <summary>
        /// Default value for GainMin.
        /// </summary>
        public static decimal GainMin_Default { get { return -65.000m; } }

        /// <summary>
        /// Increment value for GainMin.
        /// </summary>
        public static decimal GainMin_Increment { get { return 0.500m; } }

        /// <summary>
        /// Precision value (number of decimal places) for GainMin.
        /// </summary>
        public static byte GainMin_Precision { get { return 2; } }

        /// <summary>
        /// ReadOnly value for GainMin.
        /// </summary>
        public static bool GainMin_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for GainMin.
        /// </summary>
        public static uint GainMin_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for GainMin.
        /// </summary>
        public static string GainMin_Description { get { return "User specified minimum gain"; } }

        /// <summary>
        /// PayloadID value for GainMin.
        /// </summary>
        public static uint GainMin_PropertyID { get { return 198; } }

        /// <summary>
        /// Max value for GainMax.
        /// </summary>
        public static decimal GainMax_Max { get { return 20.000m; } }

        /// <summary>
        /// Min value for GainMax.
        /// </summary>
        public static decimal GainMax_Min { get { return -65.000m; } }

        /// <summary>
        /// Default value for GainMax.
        /// </summary>
        public static decimal GainMax_Default { get { return 20.000m; } }

        /// <summary>
        /// Increment value for GainMax.
        /// </summary>
        public static decimal GainMax_Increment { get { return 1.000m; } }

        /// <summary>
        /// Precision value (number of decimal places) for GainMax.
        /// </summary>
        public static byte GainMax_Precision { get { return 2; } }

        /// <summary>
        /// ReadOnly value for GainMax.
        /// </summary>
        public static bool GainMax_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for GainMax.
        /// </summary>
        public static uint GainMax_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for GainMax.
        /// </summary>
        public static string GainMax_Description { get { return "User specified max gain"; } }

        /// <summary>
        /// PayloadID value for GainMax.
        /// </summary>
        public static uint GainMax_PropertyID { get { return 199; } }

        /// <summary>
        /// Max value for FutureData.
        /// </summary>
        public static uint FutureData_Max { get { return 20971520; } }

        /// <summary>
        /// Min value for FutureData.
        /// </summary>
        public static uint FutureData_Min { get { return 0; } }

        /// <summary>
        /// Default value for FutureData.
        /// </summary>
        public static uint FutureData_Default { get { return 0; } }

        /// <summary>
        /// Increment value for FutureData.
        /// </summary>
        public static uint FutureData_Increment { get { return 1; } }

        /// <summary>
        /// Precision value (number of decimal places) for FutureData.
        /// </summary>
        public static byte FutureData_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for FutureData.
        /// </summary>
        public static bool FutureData_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for FutureData.
        /// </summary>
        public static uint FutureData_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for FutureData.
        /// </summary>
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }

        /// <summary>
        /// PayloadID value for FutureData.
        /// </summary>
        public static uint FutureData_PropertyID { get { return 203; } }

        /// <summary>
        /// Max value for FutureDataLength.
        /// </summary>
        public static uint FutureDataLength_Max { get { return 20971520; } }

        /// <summary>
        /// Min value for FutureDataLength.
        /// </summary>
        public static uint FutureDataLength_Min { get { return 0; } }

        /// <summary>
        /// Default value for FutureDataLength.
        /// </summary>
        public static uint FutureDataLength_Default { get { return 0; } }

        /// <summary>
        /// Increment value for FutureDataLength.
        /// </summary>
        public static uint FutureDataLength_Increment { get { return 1; } }

        /// <summary>
        /// Precision value (number of decimal places) for FutureDataLength.
        /// </summary>
        public static byte FutureDataLength_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for FutureDataLength.
        /// </summary>
        public static bool FutureDataLength_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for FutureDataLength.
        /// </summary>
        public static uint FutureDataLength_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for FutureDataLength.
        /// </summary>
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }

        /// <summary>
        /// PayloadID value for FutureDataLength.
        /// </summary>
        public static uint FutureDataLength_PropertyID { get { return 204; } }

        /// <summary>
        /// Max value for ModelID.
        /// </summary>
        public static uint ModelID_Max { get { return 4000000000; } }

        /// <summary>
        /// Min value for ModelID.
        /// </summary>
        public static uint ModelID_Min { get { return 0; } }

        /// <summary>
        /// Default value for ModelID.
        /// </summary>
        public static uint ModelID_Default { get { return 0; } }

        /// <summary>
        /// Increment value for ModelID.
        /// </summary>
        public static uint ModelID_Increment { get { return 1; } }

        /// <summary>
        /// Precision value (number of decimal places) for ModelID.
        /// </summary>
        public static byte ModelID_Precision { get { return 1; } }

        /// <summary>
        /// ReadOnly value for ModelID.
        /// </summary>
        public static bool ModelID_ReadOnly { get { return false; } }

        /// <summary>
        /// ArrayCount value for ModelID.
        /// </summary>
        public static uint ModelID_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description value for ModelID.
        /// </summary>
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }

        /// <summary>
        /// PayloadID value for ModelID.
        /// </summary>
        public static uint ModelID_PropertyID { get { return 232; } }

        #endregion // CSpeakerOutput ReadOnly Properties

        #region CSpeakerOutput Functions

        #region IRRoomRObj

        /// <summary>
        /// Sets the default values for the object
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            // Defaults go through the setters, so they pass the same clamp and validation as any
            // other input, and change events fire.
            this.Gain = (decimal)0L / 1L;
            this.Polarity = 0;
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = -65.000m;
            this.GainMax = 20.000m;
            // FutureData is set before FutureDataLength. An empty array passes the length check
            // whatever FutureDataLength holds at that moment.
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.ModelID = 0;
            // A slot emptied by SetFilter(i, null) is refilled here, so defaults can always be
            // restored.
            if (this._Filter[0] == null)
            {
                this._Filter[0] = new CFilter();
            }
            this._Filter[0].SetDefaultValues();
            // The four filters get IDs 0 to 3, so each has a distinct ID. The compressor, delay,
            // equalizer and limiter each get 1.
            this.Filter[0].ID = 0;
            if (this._Filter[1] == null)
            {
                this._Filter[1] = new CFilter();
            }
            this._Filter[1].SetDefaultValues();
            this.Filter[1].ID = 1;
            if (this._Filter[2] == null)
            {
                this._Filter[2] = new CFilter();
            }
            this._Filter[2].SetDefaultValues();
            this.Filter[2].ID = 2;
            if (this._Filter[3] == null)
            {
                this._Filter[3] = new CFilter();
            }
            this._Filter[3].SetDefaultValues();
            this.Filter[3].ID = 3;
            this.Compressor.SetDefaultValues();
            this.Compressor.ID = 1;
            this.Delay.SetDefaultValues();
            this.Delay.ID = 1;
            this.GraphicEqualizer.SetDefaultValues();
            this.GraphicEqualizer.ID = 1;
            this.Limiter.SetDefaultValues();
            this.Limiter.ID = 1;
            this.LocationID.SetDefaultValues();
        }
        #endregion // IRRoomRObj
        
        /// <summary>
        /// Sets all the values of the specified object to this one.
        /// </summary>
        /// <param name="speakeroutput">The object to acquire the values from.</param>
        public void SetValues(CSpeakerOutput speakeroutput) 
        {
            // speakeroutput must not be null, and neither may its nested objects or FutureData.
            this.Gain = speakeroutput.Gain;
            this.Polarity = speakeroutput.Polarity;
            this.ID = speakeroutput.ID;
            this.ChannelName = speakeroutput.ChannelName;
            this.ChannelSecondaryName = speakeroutput.ChannelSecondaryName;
            this.Mute = speakeroutput.Mute;
            // GainMin and GainMax are set independently. Nothing here keeps GainMin at or below
            // GainMax, and Gain is limited only by the fixed -65..20 range, not by them.
            this.GainMin = speakeroutput.GainMin;
            this.GainMax = speakeroutput.GainMax;
            // FutureData is written straight to the backing field, skipping IsValidFutureData.
            // That check compares against this object's current FutureDataLength and would reject
            // a source array longer than it. FutureDataLength is copied two lines later. The array
            // is duplicated, so the two objects never share it.
            this._SpeakerOutput.FutureData = new byte[speakeroutput.FutureData.Length];
            speakeroutput.FutureData.CopyTo(this.FutureData, 0);
            this.FutureDataLength = speakeroutput.FutureDataLength;
            this.ModelID = speakeroutput.ModelID;
            // Filter[i] = ... goes through the getter, so it writes into the existing _Filter
            // array rather than replacing the array. Each nested object is a new instance built
            // from the source's, so this object never holds the source's instances.
            this.Filter[0] = new CFilter(speakeroutput.Filter[0]);
            this.Filter[1] = new CFilter(speakeroutput.Filter[1]);
            this.Filter[2] = new CFilter(speakeroutput.Filter[2]);
            this.Filter[3] = new CFilter(speakeroutput.Filter[3]);
            this.Compressor = new CCompressor(speakeroutput.Compressor);
            this.Delay = new CDelay(speakeroutput.Delay);
            this.GraphicEqualizer = new CGraphicEqualizer(speakeroutput.GraphicEqualizer);
            this.Limiter = new CLimiter(speakeroutput.Limiter);
            // LocationID is copied too, so afterwards this object reports the source's path. Call
            // SetLocationNodes to give it its own.
            this.LocationID = new CLocationID(speakeroutput.LocationID);
        }

        /// <summary>
        /// Compares this object with another for equality.
        /// </summary>
        /// <returns>True if they are the same, false if they are different.</returns>
        public override bool Equals(Object other) 
        {
            // FutureDataLength is compared, but the FutureData bytes are not. Nested objects are
            // compared through their own Equals. A null or foreign-typed other gives false via the
            // is test. All four filters must be non-null or this throws.
            return other is CSpeakerOutput && this._SpeakerOutput.Gain == ((CSpeakerOutput)other)._SpeakerOutput.Gain && this._SpeakerOutput.Polarity == ((CSpeakerOutput)other)._SpeakerOutput.Polarity && this._SpeakerOutput.ID == ((CSpeakerOutput)other)._SpeakerOutput.ID && this._SpeakerOutput.ChannelName == ((CSpeakerOutput)other)._SpeakerOutput.ChannelName && this._SpeakerOutput.ChannelSecondaryName == ((CSpeakerOutput)other)._SpeakerOutput.ChannelSecondaryName && this._SpeakerOutput.Mute == ((CSpeakerOutput)other)._SpeakerOutput.Mute && this._SpeakerOutput.GainMin == ((CSpeakerOutput)other)._SpeakerOutput.GainMin && this._SpeakerOutput.GainMax == ((CSpeakerOutput)other)._SpeakerOutput.GainMax && this._SpeakerOutput.FutureDataLength == ((CSpeakerOutput)other)._SpeakerOutput.FutureDataLength && this._SpeakerOutput.ModelID == ((CSpeakerOutput)other)._SpeakerOutput.ModelID && this._Filter[0].Equals(((CSpeakerOutput)other)._Filter[0]) && this._Filter[1].Equals(((CSpeakerOutput)other)._Filter[1]) && this._Filter[2].Equals(((CSpeakerOutput)other)._Filter[2]) && this._Filter[3].Equals(((CSpeakerOutput)other)._Filter[3]) && this._Compressor.Equals(((CSpeakerOutput)other)._Compressor) && this._Delay.Equals(((CSpeakerOutput)other)._Delay) && this._GraphicEqualizer.Equals(((CSpeakerOutput)other)._GraphicEqualizer) && this._Limiter.Equals(((CSpeakerOutput)other)._Limiter) && this._LocationID.Equals(((CSpeakerOutput)other)._LocationID);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>An integer hash value.</returns>
        public override int GetHashCode() 
        {
            return base.GetHashCode();
        }
 
        /// <summary>
        /// Checks to see if the current values are valid for the object.
        /// </summary>
        /// <returns>True if they are valid, false if they are not.</returns>
        public virtual bool IsValid() 
        {
            return this.IsValidGain(this._SpeakerOutput.Gain) || this.IsValidPolarity(this._SpeakerOutput.Polarity) || this.IsValidID(this._SpeakerOutput.ID) || this.IsValidChannelName(this._SpeakerOutput.ChannelName) || this.IsValidChannelSecondaryName(this._SpeakerOutput.ChannelSecondaryName) || this.IsValidMute(this._SpeakerOutput.Mute) || this.IsValidGainMin(this._SpeakerOutput.GainMin) || this.IsValidGainMax(this._SpeakerOutput.GainMax) || this.IsValidFutureData(this._SpeakerOutput.FutureData) || this.IsValidFutureDataLength(this._SpeakerOutput.FutureDataLength) || this.IsValidModelID(this._SpeakerOutput.ModelID);
        }
        
        /// <summary>
        /// Assembles an data packet with all the internal data from the object.
        /// </summary>
        /// <param name="payload">The assembled data packet.</param>
        /// <returns>True if the packet was assembled successfully, false if it was not.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
        {
            bool ret = true;
            // The payload type 34 written here is the one SetPayloadData insists on when reading
            // back.
            C1Packet.InitPayload(out payload, 34, 7);
	        try 
	        {
                // Convert the strings into payloads
                C1Packet.SPayload Payload_ChannelName = C1Packet.CreateStringPayload(this._SpeakerOutput.ChannelName, 0);
                C1Packet.SPayload Payload_ChannelSecondaryName = C1Packet.CreateStringPayload(this._SpeakerOutput.ChannelSecondaryName, 0);
                // Create the payload for FutureData
                C1Packet.SPayload Payload_FutureData;
                C1Packet.InitPayload(out Payload_FutureData, 9, 1);
                // FutureData is wrapped as its own sub-payload, and its length header is computed
                // from the array. The array is referenced, not duplicated.
                Payload_FutureData.Payload = this._SpeakerOutput.FutureData;
                C1Packet.CalculatePayloadLength(ref Payload_FutureData);
                C1Packet.SPayload Payload_Filter0;
                this._Filter[0].GetPayloadData(out Payload_Filter0);
                C1Packet.SPayload Payload_Filter1;
                this._Filter[1].GetPayloadData(out Payload_Filter1);
                C1Packet.SPayload Payload_Filter2;
                this._Filter[2].GetPayloadData(out Payload_Filter2);
                C1Packet.SPayload Payload_Filter3;
                this._Filter[3].GetPayloadData(out Payload_Filter3);
                C1Packet.SPayload Payload_Compressor;
                this._Compressor.GetPayloadData(out Payload_Compressor);
                C1Packet.SPayload Payload_Delay;
                this._Delay.GetPayloadData(out Payload_Delay);
                C1Packet.SPayload Payload_GraphicEqualizer;
                this._GraphicEqualizer.GetPayloadData(out Payload_GraphicEqualizer);
                C1Packet.SPayload Payload_Limiter;
                this._Limiter.GetPayloadData(out Payload_Limiter);
                C1Packet.SPayload Payload_LocationID;
                this._LocationID.GetPayloadData(out Payload_LocationID);
	            uint insertindex = 0;
                // Fixed bytes are 21 (Gain 16 + Polarity 1 + ID 4) + 1 Mute + 16 GainMin + 16
                // GainMax + 4 FutureDataLength + 4 ModelID = 62. To that come the serialized sizes
                // of the two names, FutureData and the nine nested objects. The offsets below
                // advance by each nested Header.PayloadLength, so that value must equal the number
                // of bytes PayloadToByteArray produces, or fields overlap or leave gaps.
                uint length = (uint)(21 + Payload_ChannelName.Header.PayloadLength + Payload_ChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + Payload_FutureData.Header.PayloadLength + 4 + 4 
                    + Payload_Filter0.Header.PayloadLength 
                    + Payload_Filter1.Header.PayloadLength 
                    + Payload_Filter2.Header.PayloadLength 
                    + Payload_Filter3.Header.PayloadLength 
                    + Payload_Compressor.Header.PayloadLength 
                    + Payload_Delay.Header.PayloadLength 
                    + Payload_GraphicEqualizer.Header.PayloadLength 
                    + Payload_Limiter.Header.PayloadLength 
                    + Payload_LocationID.Header.PayloadLength);
		        payload.Payload = new byte[length];
                // Gain takes a 16-byte slot, but only the first 4 bytes, a float, are written. The
                // other 12 stay zero from the fresh array. GainMin and GainMax use the same
                // layout. Every multiple of 0.5 in -65..20 is exact as a float, so valid values
                // survive the round trip unchanged.
                BitConverter.GetBytes((float)this._SpeakerOutput.Gain).CopyTo(payload.Payload, insertindex);
                insertindex += 16;
                // Polarity and Mute take one byte each, with no padding.
                payload.Payload[insertindex++] = this._SpeakerOutput.Polarity;
                // BitConverter uses the host's byte order, so writer and reader must run with the
                // same endianness.
                BitConverter.GetBytes(this._SpeakerOutput.ID).CopyTo(payload.Payload, insertindex);
                insertindex += 4;
                C1Packet.PayloadToByteArray(Payload_ChannelName).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_ChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_ChannelSecondaryName).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_ChannelSecondaryName.Header.PayloadLength;
                payload.Payload[insertindex++] = this._SpeakerOutput.Mute;
                BitConverter.GetBytes((float)this._SpeakerOutput.GainMin).CopyTo(payload.Payload, insertindex);
                insertindex += 16;
                BitConverter.GetBytes((float)this._SpeakerOutput.GainMax).CopyTo(payload.Payload, insertindex);
                insertindex += 16;
                C1Packet.PayloadToByteArray(Payload_FutureData).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_FutureData.Header.PayloadLength;
                BitConverter.GetBytes(this._SpeakerOutput.FutureDataLength).CopyTo(payload.Payload, insertindex);
                insertindex += 4;
                BitConverter.GetBytes(this._SpeakerOutput.ModelID).CopyTo(payload.Payload, insertindex);
                insertindex += 4;
                C1Packet.PayloadToByteArray(Payload_Filter0).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Filter0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_Filter1).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Filter1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_Filter2).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Filter2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_Filter3).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Filter3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_Compressor).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Compressor.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_Delay).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Delay.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_GraphicEqualizer).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_GraphicEqualizer.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_Limiter).CopyTo(payload.Payload, insertindex);
                insertindex += Payload_Limiter.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Payload_LocationID).CopyTo(payload.Payload, insertindex);
	            insertindex += Payload_LocationID.Header.PayloadLength;
                // The outer header length is computed only after the body is complete.
                C1Packet.CalculatePayloadLength(ref payload);
	        }
	        catch 
	        {
	            // Any exception while building makes the method return false, and payload may hold
	            // an incomplete body. Callers must check the result before sending.
	            ret = false;
	        }
	        return ret;
        }

        /// <summary>
        /// Extracts the internal data from an assembled data packet.
        /// </summary>
        /// <param name="payload">The assembled data packet.</param>
        /// <param name="isCopy">If true then device id, locality id, etc. will not be overwritten</param>
        /// <param name="sendNotifications">If true then event notifications will be sent when setting payload data</param>
        /// <returns>True if the packet was disassembled successfully, false if it was not.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) 
        {
            bool ret = true;
	        // Only payload type 34 is accepted. GetPayloadData writes the same type and
	        // SetLocationNodes uses it for this object's node. Any other type returns false
	        // without touching the object.
	        if (payload.Header.PayloadType == 34) 
	        {
		        try 
		        {
                    // With notifications off, a bulk load raises one "SpeakerOutput" change at the
                    // end instead of one event per field. The same flag is handed to every nested
                    // object.
                    if (!sendNotifications) { this._SendNotification = false; }
			        // Fields are read in exactly the order and at the offsets GetPayloadData
			        // writes them. A layout change in one method must be mirrored in the other.
			        uint extractindex = 0;
                    // A NaN or infinite float cannot convert to decimal and throws. A payload too
                    // short for a read also throws. The catch then returns false, but fields
                    // assigned before the failure keep their new values.
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)extractindex);
                    // Steps over the 12 zero bytes after the 4-byte float, so the next field
                    // starts 16 bytes on.
                    extractindex += 16;
                    this.Polarity = payload.Payload[extractindex++];
                    // With isCopy, the ID, both names, ModelID and LocationID keep their current
                    // values. Their bytes are still stepped over so that every later offset stays
                    // aligned.
                    if (!isCopy) { this.ID = BitConverter.ToUInt32(payload.Payload, (int)extractindex); }
                    extractindex += 4;
                    C1Packet.SPayload Payload_ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    if (!isCopy)
                    {
                        // If the decoded UTF-8 text is longer than 64 chars, the setter ignores it
                        // and the old name stays.
                        this.ChannelName = Encoding.UTF8.GetString(Payload_ChannelName.Payload);
                    }
                    C1Packet.SPayload Payload_ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    if (!isCopy)
                    {
                        this.ChannelSecondaryName = Encoding.UTF8.GetString(Payload_ChannelSecondaryName.Payload);
                    }
                    this.Mute = payload.Payload[extractindex++];
                    this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)extractindex);
                    extractindex += 16;
                    this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)extractindex);
                    extractindex += 16;
                    C1Packet.SPayload Payload_FutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    // FutureDataLength is raised to the received array's length first because the
                    // FutureData setter drops any array longer than the current FutureDataLength.
                    // Without this step a longer incoming block would be discarded without notice.
                    // Example: current length 0, incoming 12 bytes; the length becomes 12 and the
                    // 12-byte array is then accepted.
                    this.FutureDataLength = (uint)Payload_FutureData.Payload.Length;
                    this.FutureData = Payload_FutureData.Payload;
                    // The length field from the packet then replaces the temporary value. It is
                    // not compared with FutureData.Length, so after a load the two can differ.
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)extractindex);
                    extractindex += 4;
                    if (!isCopy) { this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)extractindex); }
                    extractindex += 4;
                    C1Packet.SPayload Payload_Filter0 = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    // Each ByteArrayToPayload call advances extractindex past one nested block.
                    // The nine blocks must therefore be read in the same order they were written.
                    this.Filter[0].SetPayloadData(Payload_Filter0, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_Filter1 = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.Filter[1].SetPayloadData(Payload_Filter1, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_Filter2 = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.Filter[2].SetPayloadData(Payload_Filter2, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_Filter3 = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.Filter[3].SetPayloadData(Payload_Filter3, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_Compressor = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.Compressor.SetPayloadData(Payload_Compressor, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_Delay = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.Delay.SetPayloadData(Payload_Delay, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_GraphicEqualizer = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.GraphicEqualizer.SetPayloadData(Payload_GraphicEqualizer, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_Limiter = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    this.Limiter.SetPayloadData(Payload_Limiter, isCopy, sendNotifications);
                    C1Packet.SPayload Payload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref extractindex);
                    // LocationID is not loaded on a copy, but its block has already been consumed
                    // above.
                    if (!isCopy) { this.LocationID.SetPayloadData(Payload_LocationID, isCopy, sendNotifications); }
                    if (!sendNotifications) 
                    { 
                        this._SendNotification = true;
                        // One aggregate event follows a silent load. It is raised only when
                        // notifications were suppressed, because otherwise each setter already
                        // reported its own change.
                        this.OnPropertyChanged("SpeakerOutput");
                    }
		        }
		        catch 
		        {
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
        /// Sets the unique idnodes for an object's verious contained objects.
        /// </summary>
        /// <param name="nodes">The nodes that should be used.</param>
        /// <param name="addNode">If true, then the last node in the array will uniquely identify the device.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) 
        {
            // With addNode, the path becomes the caller's nodes plus one node for this object,
            // with ObjectID set to the current ID and type 34. A 2-node parent path gives a 3-node
            // path. The ID is captured now; changing ID later does not update the path.
            if (addNode) 
            {
                // Create CIDNode with the specified id and type
                CIDNode objectid = new CIDNode();
                objectid.ObjectID = this.ID;
                objectid.Type = 34;

                // Add more CIDNodes to the end of the array
                CIDNode[] nodes2 = new CIDNode[(int)(nodes.Length + 1)];
                // A new array is built, so the caller's nodes array is left as it was.
                for (int i = 0; i < nodes.Length; i++)
                {
                    nodes2[i] = nodes[i];
                }
                nodes2[nodes2.Length - 1] = objectid;

                // Set the LocationID object
                this.LocationID.VersionNumber = 1;
                this.LocationID.Count = (byte)nodes2.Length;
                this.LocationID.IDNode = nodes2;

                // Get the total size of the CLocationID object
                C1Packet.SPayload payload;
                // The node list is serialized once to measure it, after IDNode is assigned, so
                // TotalSize reflects the new path.
                this.LocationID.GetPayloadData(out payload);

                // Record the total size
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Call SetLocationNodes on all contained objects
            foreach (CFilter filter in this._Filter)
            {
                // Each child gets this object's full path with addNode true. With addNode false,
                // the existing path is passed down unchanged. All four filters must be non-null
                // here.
                filter.SetLocationNodes(this.LocationID.IDNode, true);

            }
            this._Compressor.SetLocationNodes(this.LocationID.IDNode, true);
            this._Delay.SetLocationNodes(this.LocationID.IDNode, true);
            this._GraphicEqualizer.SetLocationNodes(this.LocationID.IDNode, true);
            this._Limiter.SetLocationNodes(this.LocationID.IDNode, true);

        }

        /// <summary>
        /// Recursively searches through this object for the object that uniquely
        /// matches the specified CLocationID. If the specified CLocationID matches
        /// exactly then than will be returned.
        /// </summary>
        /// <param name="locationid">The CLocationID that describes the object to search for</param>
        /// <returns>An object with the exact CLocationID specified</returns>
        public virtual object GetLocalObject(CLocationID locationid) 
        {
            object ret = null;
            // Get the LocationID for this instance
            CLocationID myid = this.LocationID;

            // If this instance has the same number of nodes or less than the input LocationID
            // then continue on with the search
            if (myid.Count <= locationid.Count)
            {
                // Loop through making sure that each ID Node matches in this LocationID
                bool match = true;
                // This is a prefix match: each node of this object's path must equal the node at
                // the same position in the query. For an own path A/B/C, query A/B/C returns this,
                // A/B/C/D searches the children, and A/B returns null.
                for (ushort i = 0; i < myid.Count; i++)
                {
                    if (!myid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                // If all the ID Nodes in this instance matched the ID Nodes of the
                // input LocationID
                if (match)
                {
                    // If this instance's CLocationID does not compeletely match then
                    // go down into the child objects for a match
                    if (locationid.Count > myid.Count)
                    {
                        // Children are tried in this order: filters 0 to 3, compressor, delay,
                        // graphic equalizer, limiter. The first non-null result wins, and
                        // LocationID is never searched.
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    // Else if the LocationIDs matched then set the value for this instance
                    else 
                    {
                        ret = this;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Recursively searches through this object for the object that uniquely
        /// matches the specified CLocationID. If the specified CLocationID matches
        /// exactly then than will be set to the objec that was passed in.
        /// </summary>
        /// <param name="locationid">The CLocationID that uniquely describes the object to search for</param>
        /// <param name="obj">The object that will be set in the event of a match</param>
        /// <returns>True if the object was found and set, false if not</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj) 
        {
            bool ret = false;
            // Get the LocationID for this instance
            CLocationID myid = this.LocationID;

            // If this instance has the same number of nodes or less than the input LocationID
            // then continue on with the search
            if (myid.Count <= locationid.Count)
            {
                // Loop through making sure that each ID Node matches in this LocationID
                bool match = true;
                for (ushort i = 0; i < myid.Count; i++)
                {
                    if (!myid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                // If all the ID Nodes in this instance matched the ID Nodes of the
                // input LocationID
                if (match)
                {
                    // If this instance's CLocationID does not compeletely match then
                    // go down into the child objects for a match
                    if (locationid.Count > myid.Count)
                    {
                        // Deeper paths are handed to the children in the same order
                        // GetLocalObjectFromChild uses.
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    // Else if the LocationIDs matched then set the value for this instance
                    else if (obj is CSpeakerOutput)
                    {
                        // An exact path match copies every field of obj into this instance,
                        // including its ID and LocationID. If obj is not a CSpeakerOutput at an
                        // exact match, the result is false.
                        this.SetValues((CSpeakerOutput)obj);
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Recursively searches through this object for the object that uniquely
        /// matches the specified CLocationID. Then if this instance is of type SpeakerOutput
        /// and the specified propertyID matches the SpeakerOutput property then the
        /// value will be returned.
        /// </summary>
        /// <param name="locationid">The CLocationID that describes the object to search for</param>
        /// <param name="propertyid">The property ID to match if the object is found</param>
        /// <returns>The property value or null if not found</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid) 
        {
            object ret = null;
            // When the search returns a CSpeakerOutput, it is this instance, so the properties are
            // read from this.
            object myobj = this.GetLocalObject(locationid);
            if (myobj != null)
            {
                if (myobj is CSpeakerOutput)
                {
                    // Cases match the *_PropertyID values. An unknown ID returns null. FutureData
                    // comes back as the internal array, not a copy.
                    switch (propertyid)
                    {
                        case 2: ret = this.Gain; break;
                        case 95: ret = this.Polarity; break;
                        case 154: ret = this.ID; break;
                        case 195: ret = this.ChannelName; break;
                        case 196: ret = this.ChannelSecondaryName; break;
                        case 197: ret = this.Mute; break;
                        case 198: ret = this.GainMin; break;
                        case 199: ret = this.GainMax; break;
                        case 203: ret = this.FutureData; break;
                        case 204: ret = this.FutureDataLength; break;
                        case 232: ret = this.ModelID; break;
                        default: break; //  There was no match found
                    }
                }
                // A child found by path gets the full query and resolves the property from its own
                // level.
                if (myobj is CFilter) { ret = ((CFilter)myobj).GetValue(locationid, propertyid); }
                if (myobj is CCompressor) { ret = ((CCompressor)myobj).GetValue(locationid, propertyid); }
                if (myobj is CDelay) { ret = ((CDelay)myobj).GetValue(locationid, propertyid); }
                if (myobj is CGraphicEqualizer) { ret = ((CGraphicEqualizer)myobj).GetValue(locationid, propertyid); }
                if (myobj is CEQBand) { ret = ((CEQBand)myobj).GetValue(locationid, propertyid); }
                if (myobj is CLimiter) { ret = ((CLimiter)myobj).GetValue(locationid, propertyid); }
            }
            return ret;
        }
        
        /// <summary>
        /// Recursively searches through this object for the object that uniquely
        /// matches the specified CLocationID. Then if this instance is of type SpeakerOutput
        /// and the specified propertyID matchces the SpeakerOutput property then the
        /// value will be set to the specified value. 
        /// </summary>
        /// <param name="locationid">The CLocationID that desribes the object to search for</param>
        /// <param name="propertyid">The property ID to match</param>
        /// <param name="value">The value to set if the object with a matching property ID is found</param>
        /// <returns>True if the value is found and set, false if not</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) 
        {
            bool ret = false;
            object obj = this.GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CSpeakerOutput)
                {
                    // Convert throws for values outside the target type before any clamp applies:
                    // Convert.ToByte(300) throws OverflowException, while Convert.ToByte(3) stores
                    // Polarity 2. Convert.ToString(null) yields an empty string. None of these
                    // exceptions are caught here.
                    switch (propertyid)
                    {
                        case 2: this.Gain = Convert.ToDecimal(value); break;
                        case 95: this.Polarity = Convert.ToByte(value); break;
                        case 154: this.ID = Convert.ToUInt32(value); break;
                        case 195: this.ChannelName = Convert.ToString(value); break;
                        case 196: this.ChannelSecondaryName = Convert.ToString(value); break;
                        case 197: this.Mute = Convert.ToByte(value); break;
                        case 198: this.GainMin = Convert.ToDecimal(value); break;
                        case 199: this.GainMax = Convert.ToDecimal(value); break;
                        // value must be a byte[] or null, and the FutureData setter's length rule
                        // still applies.
                        case 203: this.FutureData = (byte[])value; break;
                        case 204: this.FutureDataLength = Convert.ToUInt32(value); break;
                        case 232: this.ModelID = Convert.ToUInt32(value); break;
                        default: break; //  There was no match found
                    }
                    // Once this object matches, the result is true for any property ID, including
                    // unknown IDs and values the setter ignored.
                    ret = true;
                }
                else 
                {
                    // For a matching child, the result is whatever that child's SetValue reports.
                    if (obj is CFilter) { ret = ((CFilter)obj).SetValue(locationid, propertyid, value); }
                    if (obj is CCompressor) { ret = ((CCompressor)obj).SetValue(locationid, propertyid, value); }
                    if (obj is CDelay) { ret = ((CDelay)obj).SetValue(locationid, propertyid, value); }
                    if (obj is CGraphicEqualizer) { ret = ((CGraphicEqualizer)obj).SetValue(locationid, propertyid, value); }
                    if (obj is CEQBand) { ret = ((CEQBand)obj).SetValue(locationid, propertyid, value); }
                    if (obj is CLimiter) { ret = ((CLimiter)obj).SetValue(locationid, propertyid, value); }
                }
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "gain">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidGain(decimal gain) 
        {
            bool ret = true;
            // The check works in thousandths so the step test can use integer modulo. 3.5 gives
            // 3500 % 500 = 0 and passes; 3.25 gives 3250 % 500 = 250 and fails. Convert.ToInt64
            // rounds, so 3.5002 becomes 3500.2, then 3500, and passes; it is stored unrounded.
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(20.000m * 1000)) 
            {
                ret = false;
            }
            else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && gain != 20.000m) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "polarity">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidPolarity(byte polarity) 
        {
            bool ret = true;
            // After the setter clamps to 0..2 this check always passes. Any whole-number type
            // modulo 1 is 0, so the second test never rejects.
            if (polarity < 0 || polarity > 2) 
            {
                ret = false;
            }
            else if (polarity % 1 != 0 && polarity != 2) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "id">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidID(uint id) 
        {
            bool ret = true;
            if (id < 0 || id > uint.MaxValue) 
            {
                ret = false;
            }
            else if (id % 1 != 0 && id != uint.MaxValue) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "channelname">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidChannelName(string channelname) 
        {
            bool ret = true;
            // Length counts UTF-16 chars, not the UTF-8 bytes written to the packet. A 64-char
            // name with non-ASCII text encodes to more than 64 bytes.
            if (channelname == null || channelname.Length < 0 || channelname.Length > 64) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "channelsecondaryname">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname) 
        {
            bool ret = true;
            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "mute">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidMute(byte mute) 
        {
            bool ret = true;
            if (mute < 0 || mute > 1) 
            {
                ret = false;
            }
            else if (mute % 1 != 0 && mute != 1) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "gainmin">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidGainMin(decimal gainmin) 
        {
            bool ret = true;
            // Uses the same rule as Gain: range -65..20 in steps of 0.5, checked in thousandths.
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20.000m * 1000)) 
            {
                ret = false;
            }
            else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && gainmin != 20.000m) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "gainmax">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidGainMax(decimal gainmax) 
        {
            bool ret = true;
            // The range uses decimal compares. The step test casts to int, and an int modulo 1 is
            // always 0, so only the range limits what is stored here.
            if (gainmax < -65.000m || gainmax > 20.000m) 
            {
                ret = false;
            }
            else if (((int)gainmax - -65) % 1 != 0 && (int)gainmax != 20.000m) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "futuredata">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidFutureData(byte[] futuredata) 
        {
            bool ret = true;
            // futuredata must not be null. Its length is bounded by both the current
            // FutureDataLength and FutureData_Max.
            if (futuredata.Length > this._SpeakerOutput.FutureDataLength || futuredata.Length > 20971520) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "futuredatalength">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidFutureDataLength(uint futuredatalength) 
        {
            bool ret = true;
            if (futuredatalength < 0 || futuredatalength > 20971520) 
            {
                ret = false;
            }
            else if (futuredatalength % 1 != 0 && futuredatalength != 20971520) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if the value is valid according to the constraints for the specified member.
        /// </summary>
        /// <param name = "modelid">The value to check for validility.</param>
        /// <returns>True if it's valid, false otherwise.</returns>
        protected bool IsValidModelID(uint modelid) 
        {
            bool ret = true;
            if (modelid < 0 || modelid > 4000000000) 
            {
                ret = false;
            }
            else if (modelid % 1 != 0 && modelid != 4000000000) 
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks if this instance's value is equal to the specified object.
        /// </summary>
        /// <returns>True if they're equal, false if they are not.</returns>
        public bool FilterEquals(CFilter[] other) 
        {
            bool ret = true;
            // other must not be null. The lengths must match, then filters are compared pairwise
            // and the loop stops at the first difference.
            if (this._Filter.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                ret = this._Filter[i].Equals(other[i]);
                if (!ret)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Checks if this instance's value is equal to the specified object.
        /// </summary>
        /// <returns>True if they're equal, false if they are not.</returns>
        public bool CompressorEquals(CCompressor other) 
        {
            return this._Compressor.Equals(other);
        }

        /// <summary>
        /// Checks if this instance's value is equal to the specified object.
        /// </summary>
        /// <returns>True if they're equal, false if they are not.</returns>
        public bool DelayEquals(CDelay other) 
        {
            return this._Delay.Equals(other);
        }

        /// <summary>
        /// Checks if this instance's value is equal to the specified object.
        /// </summary>
        /// <returns>True if they're equal, false if they are not.</returns>
        public bool GraphicEqualizerEquals(CGraphicEqualizer other) 
        {
            return this._GraphicEqualizer.Equals(other);
        }

        /// <summary>
        /// Checks if this instance's value is equal to the specified object.
        /// </summary>
        /// <returns>True if they're equal, false if they are not.</returns>
        public bool LimiterEquals(CLimiter other) 
        {
            return this._Limiter.Equals(other);
        }

        /// <summary>
        /// Checks if this instance's value is equal to the specified object.
        /// </summary>
        /// <returns>True if they're equal, false if they are not.</returns>
        public bool LocationIDEquals(CLocationID other) 
        {
            return this._LocationID.Equals(other);
        }

        /// <summary>
        /// Used by GetLocalObject to look for the object from the instance's
        /// children.
        /// </summary>
        /// <param name="locationid">The CLocationID to find the child object for</param>
        /// <returns>The child object if found or null it not found</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid) 
        {
            object ret = null;
            if (ret == null)
            {
                // Filters are searched first, lowest index first, then the single children below.
                for (int i = 0; i < this._Filter.Length; i++)
                {
                    ret = this._Filter[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }
            if (ret == null) { ret = this._Compressor.GetLocalObject(locationid); }
            if (ret == null) { ret = this._Delay.GetLocalObject(locationid); }
            if (ret == null) { ret = this._GraphicEqualizer.GetLocalObject(locationid); }
            if (ret == null) { ret = this._Limiter.GetLocalObject(locationid); }
            return ret;
        }

        /// <summary>
        /// Used by SetLocalObject to look for the object from the instance's
        /// children.
        /// </summary>
        /// <param name="locationid">The CLocationID to find the child object for</param>
        /// <param name="obj">The object to set in the event of a match</param>
        /// <returns>True if the object is found, false if it is not found</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) 
        {
            bool ret = false;
            if (!ret)
            {
                // The search stops at the first child that accepts the object, in the same order
                // as GetLocalObjectFromChild.
                for (int i = 0; i < this._Filter.Length; i++)
                {
                    ret = this._Filter[i].SetLocalObject(locationid, obj);
                    if (ret)
                    {
                        break;
                    }
                }
            }
            if (!ret) { ret = this._Compressor.SetLocalObject(locationid, obj); }
            if (!ret) { ret = this._Delay.SetLocalObject(locationid, obj); }
            if (!ret) { ret = this._GraphicEqualizer.SetLocalObject(locationid, obj); }
            if (!ret) { ret = this._Limiter.SetLocalObject(locationid, obj); }
            return ret;
        }
        
        #endregion // CSpeakerOutput Functions

        /// <summary>
        /// This is the internal structure of CSpeakerOutput.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSpeakerOutput
        {
            /// <summary>
            /// The packet format is written field by field in GetPayloadData, not taken from this
            /// struct's layout.
            /// </summary>
            public decimal Gain;
            public byte Polarity;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
        }
    }
}
