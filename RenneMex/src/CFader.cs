namespace RenneMex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Fader channel.
    /// </summary>
    public class CFader : IRRoomRObj, IRChannel, IRInput, IROutput, INotifyPropertyChanged
    {
        /// <summary>
        /// SFader
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SFader
        {
            /// <summary>
            /// Gain will control the volume level of the audio within the object.
            /// </summary>
            public decimal Gain;
            
            /// <summary>
            /// ID is a value that will uniquely identify an object.
            /// </summary>
            public uint ID;
            
            /// <summary>
            /// Channel name property with max len 64
            /// </summary>
            public string ChannelName;
            
            /// <summary>
            /// Secondary name of a channel
            /// </summary>
            public string ChannelSecondaryName;
            
            /// <summary>
            /// 0 = off and 1 = on
            /// </summary>
            public byte Mute;
            
            /// <summary>
            /// User specified minimum gain
            /// </summary>
            public decimal GainMin;
            
            /// <summary>
            /// User specified max gain
            /// </summary>
            public decimal GainMax;
            
            /// <summary>
            /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
            /// </summary>
            public byte[] FutureData;
                
            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// </summary>
            public uint FutureDataLength;
            
            /// <summary>
            /// ID of the parent object (logical component for example)
            /// </summary>
            public uint ModelID;
        }
        
        /// <summary>
        /// Local instance of SFader
        /// </summary>
        private SFader _Fader;
        
        /// <summary>
        /// Local instance of LocationID
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        
        /// <summary>
        /// Do we want update notifications by default.
        /// </summary>
        private bool _SendNotification = true;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CFader()
        {
            // The struct's default leaves the strings and the array null. Giving them empty values
            // first means Equals and the getters never see null, even before SetDefaultValues
            // runs.
            this._Fader.ChannelName = string.Empty;
            this._Fader.ChannelSecondaryName = string.Empty;
            this._Fader.FutureDataLength = 0;
            this._Fader.FutureData = new byte[this._Fader.FutureDataLength];
            // Defaults go through the setters, so change events are attempted. A new instance has
            // no subscribers yet, so none are raised.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="fader">Data that we want to build from.</param>
        public CFader(CFader fader) : this()
        {
            // this() has already applied the defaults, and the values from fader overwrite them. A
            // null fader throws NullReferenceException inside SetValues.
            this.SetValues(fader);
        }
        
        /// <summary>
        /// Default destructor
        /// </summary>
        ~CFader()
        {
        }
        
        #region Properties
        /// <summary>
        /// Gain controls the volume level of the audio within the object.
        /// </summary>
        public Decimal Gain
        {
            get 
            {   
                return this._Fader.Gain;
            }
            
            set
            {
                Decimal newGain = value;
                
                // Clamping runs before validation, so out-of-range input never fails: 3 becomes
                // 0.2 and -80 becomes -65. Only values off the 0.5 step get past the clamp and are
                // then rejected.
                if (newGain > Gain_Max)
                {
                    newGain = Gain_Max;
                }
                if (newGain < Gain_Min)
                {
                    newGain = Gain_Min;
                }
                       
                // A rejected value leaves the field unchanged and raises no event, and the caller
                // gets no error.
                if (IsValidGain(newGain))
                {
                    this._Fader.Gain = newGain;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("Gain");
                }
            }
        }
        
        /// <summary>
        /// ID of the object.
        /// </summary>
        public uint ID
        {
            get 
            {   
                return this._Fader.ID;
            }
            
            set
            {
                uint newID = value;
                
                // ID already spans the whole uint range, so these clamps never change a value.
                if (newID > ID_Max)
                {
                    newID = ID_Max;
                }
                if (newID < ID_Min)
                {
                    newID = ID_Min;
                }
                       
                if (IsValidID(newID))
                {
                    this._Fader.ID = newID;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Name of the channel
        /// </summary>
        public string ChannelName
        {
            get 
            {   
                return this._Fader.ChannelName;
            }
            
            set
            {
                string newChannelName = value;
                       
                // Names are neither clamped nor trimmed. Null, or anything over 64 characters, is
                // rejected outright and the old name kept.
                if (IsValidChannelName(newChannelName))
                {
                    this._Fader.ChannelName = newChannelName;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("ChannelName");
                }
            }
        }
        
        /// <summary>
        /// Secondary name of the channel
        /// </summary>
        public string ChannelSecondaryName
        {
            get 
            {   
                return this._Fader.ChannelSecondaryName;
            }
            
            set
            {
                string newChannelSecondaryName = value;
                       
                if (IsValidChannelSecondaryName(newChannelSecondaryName))
                {
                    this._Fader.ChannelSecondaryName = newChannelSecondaryName;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }
        
        /// <summary>
        /// Mute the channel
        /// </summary>
        public byte Mute
        {
            get 
            {   
                return this._Fader.Mute;
            }
            
            set
            {
                byte newMute = value;
                
                // Any byte above 1 is stored as 1; for example, 5 becomes 1.
                if (newMute > Mute_Max)
                {
                    newMute = Mute_Max;
                }
                if (newMute < Mute_Min)
                {
                    newMute = Mute_Min;
                }
                       
                if (IsValidMute(newMute))
                {
                    this._Fader.Mute = newMute;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("Mute");
                }
            }
        }
        
        /// <summary>
        /// Gain minimum for the channel.
        /// </summary>
        public Decimal GainMin
        {
            get 
            {   
                return this._Fader.GainMin;
            }
            
            set
            {
                Decimal newGainMin = value;
                
                // GainMin uses the same -65 to 0.2 range and 0.5 step as Gain. It is not checked
                // against GainMax, and Gain is clamped only against the static limits, not against
                // GainMin or GainMax.
                if (newGainMin > GainMin_Max)
                {
                    newGainMin = GainMin_Max;
                }
                if (newGainMin < GainMin_Min)
                {
                    newGainMin = GainMin_Min;
                }
                       
                if (IsValidGainMin(newGainMin))
                {
                    this._Fader.GainMin = newGainMin;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("GainMin");
                }
            }
        }
        
        /// <summary>
        /// Gain maximum for the channel.
        /// </summary>
        public Decimal GainMax
        {
            get 
            {   
                return this._Fader.GainMax;
            }
            
            set
            {
                Decimal newGainMax = value;
                
                // GainMax clamps to the same -65 to 0.2 range as Gain and GainMin.
                if (newGainMax > GainMax_Max)
                {
                    newGainMax = GainMax_Max;
                }
                if (newGainMax < GainMax_Min)
                {
                    newGainMax = GainMax_Min;
                }
                       
                if (IsValidGainMax(newGainMax))
                {
                    this._Fader.GainMax = newGainMax;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("GainMax");
                }
            }
        }
        
        /// <summary>
        /// This is a reserved memory section for the channel that will maintain 'unknown' data from future software release to preserve the data.
        /// </summary>
        public byte[] FutureData
        {
            get 
            {   
                return this._Fader.FutureData;
            }
            
            set
            {
                byte[] newFutureData = value;
                       
                // The check measures against the current FutureDataLength, so FutureDataLength
                // must be raised first to store a longer array. A null array throws
                // NullReferenceException from the validator rather than being rejected.
                if (IsValidFutureData(newFutureData))
                {
                    this._Fader.FutureData = newFutureData;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("FutureData");
                }
            }
        }
        
        /// <summary>
        /// Length of the future data.
        /// </summary>
        public uint FutureDataLength
        {
            get 
            {   
                return this._Fader.FutureDataLength;
            }
            
            set
            {
                uint newFutureDataLength = value;
                
                // Lowering FutureDataLength does not trim FutureData, because the two are stored
                // independently. The upper clamp 20971520 is 20 × 1024 × 1024.
                if (newFutureDataLength > FutureDataLength_Max)
                {
                    newFutureDataLength = FutureDataLength_Max;
                }
                if (newFutureDataLength < FutureDataLength_Min)
                {
                    newFutureDataLength = FutureDataLength_Min;
                }
                       
                if (IsValidFutureDataLength(newFutureDataLength))
                {
                    this._Fader.FutureDataLength = newFutureDataLength;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("FutureDataLength");
                }
            }
        }
        
        /// <summary>
        /// ID of the parent object. The parent object is the logical component leel over this object type.
        /// </summary>
        public uint ModelID
        {
            get 
            {   
                return this._Fader.ModelID;
            }
            
            set
            {
                uint newModelID = value;
                
                if (newModelID > ModelID_Max)
                {
                    newModelID = ModelID_Max;
                }
                if (newModelID < ModelID_Min)
                {
                    newModelID = ModelID_Min;
                }
                       
                if (IsValidModelID(newModelID))
                {
                    this._Fader.ModelID = newModelID;
                    
                    // fire the property changed event.
                    this.OnPropertyChanged("ModelID");
                }
            }
        }
        
        /// <summary>
        /// LocationID
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return this._LocationID;
            }
            
            // The reference given is stored with no copy, no check and no event. The object is
            // then shared with the caller, and SetLocationNodes and SetDefaultValues change it in
            // place.
            set
            {
                this._LocationID = value;
            }
        }
        
        /// <summary>
        /// Gain_Max
        /// </summary>
        /// <returns>0.2</returns>
        public static Decimal Gain_Max
        {
            get 
            {   
                // The double 0.2 converts to exactly 0.2M. Decimal equality ignores trailing
                // zeros, so the comparisons against 0.2M and 0.200M elsewhere match it.
                return (Decimal)0.2;
            }
        }
        
        /// <summary>
        /// Gain_Min
        /// </summary>
        /// <returns>-65</returns>
        public static Decimal Gain_Min
        {
            get 
            {   
                return (Decimal)(-65);
            }
        }
        
        /// <summary>
        /// Gain_Default
        /// </summary>
        /// <returns>-0</returns>
        public static Decimal Gain_Default
        {
            get 
            {   
                // Integer -0 is 0, so the default gain is plain zero.
                return (Decimal)(-0);
            }
        }
        
        /// <summary>
        /// Gain_Increment
        /// </summary>
        /// <returns>0.5</returns>
        public static Decimal Gain_Increment
        {
            get 
            {   
                return (Decimal)0.5;
            }
        }
        
        /// <summary>
        /// Gain_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte Gain_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// Gain_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool Gain_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// Gain_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint Gain_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// Gain_Description
        /// </summary>
        /// <returns>Gain will control the volume level of the audio within the object.</returns>
        public static string Gain_Description
        {
            get 
            {    
                return "Gain will control the volume level of the audio within the object.";
            }
        }
        
        /// <summary>
        /// Gain_PropertyID
        /// </summary>
        /// <returns>2</returns>
        public static uint Gain_PropertyID
        {
            get 
            {   
                // GetValue and SetValue switch on the literal IDs 2, 154, 195 to 199, 203, 204 and
                // 232, not on these properties. Changing an ID here needs the matching case
                // changed in both switches.
                return (uint)2;
            }
        }
        
        /// <summary>
        /// ID_Max
        /// </summary>
        /// <returns>4294967295</returns>
        public static uint ID_Max
        {
            get 
            {   
                return (uint)4294967295;
            }
        }
        
        /// <summary>
        /// ID_Min
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_Min
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ID_Default
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_Default
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ID_Increment
        /// </summary>
        /// <returns>1</returns>
        public static uint ID_Increment
        {
            get 
            {   
                return (uint)1;
            }
        }
        
        /// <summary>
        /// ID_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte ID_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// ID_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool ID_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// ID_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint ID_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ID_Description
        /// </summary>
        /// <returns>ID is a value that will uniquely identify an object.</returns>
        public static string ID_Description
        {
            get 
            {    
                return "ID is a value that will uniquely identify an object.";
            }
        }
        
        /// <summary>
        /// ID_PropertyID
        /// </summary>
        /// <returns>154</returns>
        public static uint ID_PropertyID
        {
            get 
            {   
                return (uint)154;
            }
        }
        
        /// <summary>
        /// ChannelName_Max
        /// </summary>
        /// <returns>64</returns>
        public static uint ChannelName_Max
        {
            get 
            {   
                return (uint)64;
            }
        }
        
        /// <summary>
        /// ChannelName_Min
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelName_Min
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelName_Default
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelName_Default
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelName_Increment
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelName_Increment
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelName_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte ChannelName_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// ChannelName_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool ChannelName_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// ChannelName_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelName_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelName_Description
        /// </summary>
        /// <returns>Channel name property with max len 64</returns>
        public static string ChannelName_Description
        {
            get 
            {    
                return "Channel name property with max len 64";
            }
        }
        
        /// <summary>
        /// ChannelName_PropertyID
        /// </summary>
        /// <returns>195</returns>
        public static uint ChannelName_PropertyID
        {
            get 
            {   
                return (uint)195;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Max
        /// </summary>
        /// <returns>64</returns>
        public static uint ChannelSecondaryName_Max
        {
            get 
            {   
                return (uint)64;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Min
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelSecondaryName_Min
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Default
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelSecondaryName_Default
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Increment
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelSecondaryName_Increment
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte ChannelSecondaryName_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint ChannelSecondaryName_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Description
        /// </summary>
        /// <returns>Secondary name of a channel</returns>
        public static string ChannelSecondaryName_Description
        {
            get 
            {    
                return "Secondary name of a channel";
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_PropertyID
        /// </summary>
        /// <returns>196</returns>
        public static uint ChannelSecondaryName_PropertyID
        {
            get 
            {   
                return (uint)196;
            }
        }
        
        /// <summary>
        /// Mute_Max
        /// </summary>
        /// <returns>1</returns>
        public static byte Mute_Max
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// Mute_Min
        /// </summary>
        /// <returns>0</returns>
        public static byte Mute_Min
        {
            get 
            {   
                return (byte)0;
            }
        }
        
        /// <summary>
        /// Mute_Default
        /// </summary>
        /// <returns>0</returns>
        public static byte Mute_Default
        {
            get 
            {   
                return (byte)0;
            }
        }
        
        /// <summary>
        /// Mute_Increment
        /// </summary>
        /// <returns>1</returns>
        public static byte Mute_Increment
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// Mute_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte Mute_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// Mute_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool Mute_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// Mute_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint Mute_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// Mute_Description
        /// </summary>
        /// <returns>0 = off and 1 = on</returns>
        public static string Mute_Description
        {
            get 
            {    
                return "0 = off and 1 = on";
            }
        }
        
        /// <summary>
        /// Mute_PropertyID
        /// </summary>
        /// <returns>197</returns>
        public static uint Mute_PropertyID
        {
            get 
            {   
                return (uint)197;
            }
        }
        
        /// <summary>
        /// GainMin_Max
        /// </summary>
        /// <returns>0.2</returns>
        public static Decimal GainMin_Max
        {
            get 
            {   
                return (Decimal)0.2;
            }
        }
        
        /// <summary>
        /// GainMin_Min
        /// </summary>
        /// <returns>-65</returns>
        public static Decimal GainMin_Min
        {
            get 
            {   
                return (Decimal)(-65);
            }
        }
        
        /// <summary>
        /// GainMin_Default
        /// </summary>
        /// <returns>-65</returns>
        public static Decimal GainMin_Default
        {
            get 
            {   
                return (Decimal)(-65);
            }
        }
        
        /// <summary>
        /// GainMin_Increment
        /// </summary>
        /// <returns>0.5</returns>
        public static Decimal GainMin_Increment
        {
            get 
            {   
                return (Decimal)0.5;
            }
        }
        
        /// <summary>
        /// GainMin_Precision
        /// </summary>
        /// <returns>2</returns>
        public static byte GainMin_Precision
        {
            get 
            {   
                return (byte)2;
            }
        }
        
        /// <summary>
        /// GainMin_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool GainMin_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// GainMin_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint GainMin_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// GainMin_Description
        /// </summary>
        /// <returns>User specified minimum gain</returns>
        public static string GainMin_Description
        {
            get 
            {    
                return "User specified minimum gain";
            }
        }
        
        /// <summary>
        /// GainMin_PropertyID
        /// </summary>
        /// <returns>198</returns>
        public static uint GainMin_PropertyID
        {
            get 
            {   
                return (uint)198;
            }
        }
        
        /// <summary>
        /// GainMax_Max
        /// </summary>
        /// <returns>0.2</returns>
        public static Decimal GainMax_Max
        {
            get 
            {   
                return (Decimal)0.2;
            }
        }
        
        /// <summary>
        /// GainMax_Min
        /// </summary>
        /// <returns>-65</returns>
        public static Decimal GainMax_Min
        {
            get 
            {   
                return (Decimal)(-65);
            }
        }
        
        /// <summary>
        /// GainMax_Default
        /// </summary>
        /// <returns>0.2</returns>
        public static Decimal GainMax_Default
        {
            get 
            {   
                return (Decimal)0.2;
            }
        }
        
        /// <summary>
        /// GainMax_Increment
        /// </summary>
        /// <returns>1</returns>
        public static Decimal GainMax_Increment
        {
            get 
            {   
                return (Decimal)1;
            }
        }
        
        /// <summary>
        /// GainMax_Precision
        /// </summary>
        /// <returns>2</returns>
        public static byte GainMax_Precision
        {
            get 
            {   
                return (byte)2;
            }
        }
        
        /// <summary>
        /// GainMax_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool GainMax_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// GainMax_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint GainMax_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// GainMax_Description
        /// </summary>
        /// <returns>User specified max gain</returns>
        public static string GainMax_Description
        {
            get 
            {    
                return "User specified max gain";
            }
        }
        
        /// <summary>
        /// GainMax_PropertyID
        /// </summary>
        /// <returns>199</returns>
        public static uint GainMax_PropertyID
        {
            get 
            {   
                return (uint)199;
            }
        }
        
        /// <summary>
        /// FutureData_Max
        /// </summary>
        /// <returns>20971520</returns>
        public static uint FutureData_Max
        {
            get 
            {   
                return (uint)20971520;
            }
        }
        
        /// <summary>
        /// FutureData_Min
        /// </summary>
        /// <returns>0</returns>
        public static uint FutureData_Min
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// FutureData_Default
        /// </summary>
        /// <returns>0</returns>
        public static uint FutureData_Default
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// FutureData_Increment
        /// </summary>
        /// <returns>1</returns>
        public static uint FutureData_Increment
        {
            get 
            {   
                return (uint)1;
            }
        }
        
        /// <summary>
        /// FutureData_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte FutureData_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// FutureData_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool FutureData_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// FutureData_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint FutureData_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// FutureData_Description
        /// </summary>
        /// <returns>FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss</returns>
        public static string FutureData_Description
        {
            get 
            {    
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        
        /// <summary>
        /// FutureData_PropertyID
        /// </summary>
        /// <returns>203</returns>
        public static uint FutureData_PropertyID
        {
            get 
            {   
                return (uint)203;
            }
        }
        
        /// <summary>
        /// FutureDataLength_Max
        /// </summary>
        /// <returns>20971520</returns>
        public static uint FutureDataLength_Max
        {
            get 
            {   
                return (uint)20971520;
            }
        }
        
        /// <summary>
        /// FutureDataLength_Min
        /// </summary>
        /// <returns>0</returns>
        public static uint FutureDataLength_Min
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// FutureDataLength_Default
        /// </summary>
        /// <returns>0</returns>
        public static uint FutureDataLength_Default
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// FutureDataLength_Increment
        /// </summary>
        /// <returns>1</returns>
        public static uint FutureDataLength_Increment
        {
            get 
            {   
                return (uint)1;
            }
        }
        
        /// <summary>
        /// FutureDataLength_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte FutureDataLength_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// FutureDataLength_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool FutureDataLength_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// FutureDataLength_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint FutureDataLength_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// FutureDataLength_Description
        /// </summary>
        /// <returns>FutureDataLength is the length of the data that is contained within FutureData.</returns>
        public static string FutureDataLength_Description
        {
            get 
            {    
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        
        /// <summary>
        /// FutureDataLength_PropertyID
        /// </summary>
        /// <returns>204</returns>
        public static uint FutureDataLength_PropertyID
        {
            get 
            {   
                return (uint)204;
            }
        }
        
        /// <summary>
        /// ModelID_Max
        /// </summary>
        /// <returns>4000000000</returns>
        public static uint ModelID_Max
        {
            get 
            {   
                // ModelID stops below the uint maximum, so a larger value is stored as 4000000000.
                return (uint)4000000000;
            }
        }
        
        /// <summary>
        /// ModelID_Min
        /// </summary>
        /// <returns>0</returns>
        public static uint ModelID_Min
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ModelID_Default
        /// </summary>
        /// <returns>0</returns>
        public static uint ModelID_Default
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ModelID_Increment
        /// </summary>
        /// <returns>1</returns>
        public static uint ModelID_Increment
        {
            get 
            {   
                return (uint)1;
            }
        }
        
        /// <summary>
        /// ModelID_Precision
        /// </summary>
        /// <returns>1</returns>
        public static byte ModelID_Precision
        {
            get 
            {   
                return (byte)1;
            }
        }
        
        /// <summary>
        /// ModelID_ReadOnly
        /// </summary>
        /// <returns>false</returns>
        public static bool ModelID_ReadOnly
        {
            get 
            {   
                return false;
            }
        }
        
        /// <summary>
        /// ModelID_ArrayCount
        /// </summary>
        /// <returns>0</returns>
        public static uint ModelID_ArrayCount
        {
            get 
            {   
                return (uint)0;
            }
        }
        
        /// <summary>
        /// ModelID_Description
        /// </summary>
        /// <returns>ID of the parent object (logical component for example)</returns>
        public static string ModelID_Description
        {
            get 
            {    
                return "ID of the parent object (logical component for example)";
            }
        }
        
        /// <summary>
        /// ModelID_PropertyID
        /// </summary>
        /// <returns>232</returns>
        public static uint ModelID_PropertyID
        {
            get 
            {   
                return (uint)232;
            }
        }
        #endregion
    
        #region Methods
        /// <summary>
        /// Sets the values to the default value for this class.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Gain is clamped against the static limits, not this instance's GainMin and GainMax,
            // so the order of these three assignments does not affect the result.
            this.Gain = -0;
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = -65;
            this.GainMax = 0.2M;
            // An empty array passes IsValidFutureData whatever FutureDataLength holds, so this
            // line may come before FutureDataLength is reset.
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.ModelID = 0;
            // The existing CLocationID is reset in place, so anyone holding that reference sees
            // the reset too.
            this.LocationID.SetDefaultValues();
        }
        
        /// <summary>
        /// Set these values from the values in another CFader
        /// </summary>
        /// <param name="fader">The CFader whose values will be set in this instance.</param>
        public void SetValues(CFader fader)
        {
            // Every value except FutureData goes through its setter, so each is validated again
            // and raises its own change event.
            this.Gain = fader.Gain;
            this.ID = fader.ID;
            this.ChannelName = fader.ChannelName;
            this.ChannelSecondaryName = fader.ChannelSecondaryName;
            this.Mute = fader.Mute;
            this.GainMin = fader.GainMin;
            this.GainMax = fader.GainMax;
            // FutureData is written to the field directly and skips IsValidFutureData, so the copy
            // succeeds even while this instance's FutureDataLength is still smaller than the
            // source array. No FutureData change event is raised for it.
            this._Fader.FutureData = new byte[fader.FutureData.Length];
            // The FutureData getter now returns the array just allocated, so the bytes land in
            // this instance's own array and the two faders share no buffer.
            fader.FutureData.CopyTo(FutureData, 0);
            // FutureDataLength is copied after the array and goes through its setter, so it is
            // clamped to 20971520 like any other assignment.
            this.FutureDataLength = fader.FutureDataLength;
            this.ModelID = fader.ModelID;
            // LocationID becomes a new CLocationID built from the source's, rather than the
            // source's own instance.
            this.LocationID = new CLocationID(fader.LocationID);
        }
        
        /// <summary>
        /// Checks for equivalence between this instance and another CFader instance.
        /// </summary>
        /// <param name="other">The CFader instance to compare this instance to.</param>
        /// <returns>>True if both CFader instances are the same, <c>false</c> otherwise.</returns>
        public override bool Equals(object other)
        {
            // Only FutureDataLength is compared, not the FutureData bytes, so faders whose future
            // bytes differ still compare equal. Fields are read straight from the struct, and the
            // location comparison is left to CLocationID.Equals.
            return other is CFader
                && this._Fader.Gain == ((CFader)other)._Fader.Gain
                && this._Fader.ID == ((CFader)other)._Fader.ID
                && this._Fader.ChannelName == ((CFader)other)._Fader.ChannelName
                && this._Fader.ChannelSecondaryName == ((CFader)other)._Fader.ChannelSecondaryName
                && this._Fader.Mute == ((CFader)other)._Fader.Mute
                && this._Fader.GainMin == ((CFader)other)._Fader.GainMin
                && this._Fader.GainMax == ((CFader)other)._Fader.GainMax
                && this._Fader.FutureDataLength == ((CFader)other)._Fader.FutureDataLength
                && this._Fader.ModelID == ((CFader)other)._Fader.ModelID
                && this._LocationID.Equals(((CFader)other)._LocationID);
        }
        
        /// <summary>
        /// Hash function.
        /// </summary>
        /// <returns>A hash code for the current CFader.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Validate the values stored in this instance.
        /// </summary>
        /// <returns>True if any value is in allowed limits, false otherwise.</returns>
        public virtual bool IsValid()
        {
            return  this.IsValidGain(this._Fader.Gain) ||
                    this.IsValidID(this._Fader.ID) ||
                    this.IsValidChannelName(this._Fader.ChannelName) ||
                    this.IsValidChannelSecondaryName(this._Fader.ChannelSecondaryName) ||
                    this.IsValidMute(this._Fader.Mute) ||
                    this.IsValidGainMin(this._Fader.GainMin) ||
                    this.IsValidGainMax(this._Fader.GainMax) ||
                    this.IsValidFutureData(this._Fader.FutureData) ||
                    this.IsValidFutureDataLength(this._Fader.FutureDataLength) ||
                    this.IsValidModelID(this._Fader.ModelID);
        }
        
        /// <summary>
        /// Gets the payload data from this instance.
        /// </summary>
        /// <param name="payload">The payload to build from this instance.</param>
        /// <returns>True if there is valid data to return and the payload will hold that data. false otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            
            // Type 23 is the value SetPayloadData requires and the node type SetLocationNodes
            // appends. The payload is initialised before the try, so a failed build still hands
            // back a header, with only the bytes written before the exception.
            C1Packet.InitPayload(out payload, 23, 7);
            
            try
            {
                // Pull the needed data.
                C1Packet.SPayload channelNamePayload = C1Packet.CreateStringPayload(this._Fader.ChannelName, 0);
                C1Packet.SPayload channelSecondaryNamePayload = C1Packet.CreateStringPayload(this._Fader.ChannelSecondaryName, 0);
                C1Packet.SPayload futureDataPayload;
                C1Packet.InitPayload(out futureDataPayload, 9, 1);
                // The nested payload references this instance's FutureData array rather than a
                // copy of it.
                futureDataPayload.Payload = this._Fader.FutureData;
                C1Packet.CalculatePayloadLength(ref futureDataPayload);
                C1Packet.SPayload locationIDPayload;
                this._LocationID.GetPayloadData(out locationIDPayload);
                uint index = 0;
                // The fixed part is 16 (Gain) + 4 (ID) + 1 (Mute) + 16 + 16 (GainMin, GainMax) + 4
                // + 4 (FutureDataLength, ModelID) = 61 bytes, plus the four nested payload
                // lengths. Each nested part is sized by Header.PayloadLength but copied from
                // PayloadToByteArray. If the two disagree, CopyTo overruns the buffer and the
                // method returns false.
                uint payloadLength = 20 +
                    channelNamePayload.Header.PayloadLength +
                    channelSecondaryNamePayload.Header.PayloadLength +
                    1 + 
                    16 + 16 + futureDataPayload.Header.PayloadLength + 4 + 4 + locationIDPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                
                // Create the payload to return.
                BitConverter.GetBytes((float)this._Fader.Gain).CopyTo(payload.Payload, index);
                // Each gain value takes a 16-byte slot. BitConverter.GetBytes of a float yields 4
                // bytes, and the rest of the slot stays zero from the freshly allocated array.
                // SetPayloadData advances by the same 16 bytes after each read, so a slot width
                // changed here must also change there.
                index += 16;
                BitConverter.GetBytes(this._Fader.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(channelNamePayload).CopyTo(payload.Payload, index);
                index += channelNamePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(channelSecondaryNamePayload).CopyTo(payload.Payload, index);
                index += channelSecondaryNamePayload.Header.PayloadLength;
                payload.Payload[index++] = this._Fader.Mute;
                BitConverter.GetBytes((float)this._Fader.GainMin).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)this._Fader.GainMax).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(futureDataPayload).CopyTo(payload.Payload, index);
                index += futureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(this._Fader.FutureDataLength).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(this._Fader.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, index);
                index += locationIDPayload.Header.PayloadLength;
                // The outer header length is recalculated only after every field has been written
                // into the array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building ends here, and the method reports false instead of
                // throwing.
                success = false;
            }
                       
            return success;
        }
        
        /// <summary>
        /// Sets the fields from the values in a payload. 
        /// </summary>
        /// <param name="payload">Data to set this instance to.</param>
        /// <param name="isCopy">This variable indicates if we should copy all properties or not.</param>
        /// <param name="sendNotifications">Should we send updates for every property change that happens</param>
        /// <returns>True if valid data was passed in and the data was set, false otherwise.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
                   
            // Only type 23, the type GetPayloadData produces, is decoded. Any other type returns
            // false and changes nothing.
            if (payload.Header.PayloadType != 23)
            {
                success = false;
            }
            else
            {
                try
                {
                    // With sendNotifications false, per-property events are held back and a single
                    // "Fader" event is raised once decoding finishes.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }
                    
                    uint index = 0;
                    // Read order and offsets mirror GetPayloadData field for field, so a field
                    // moved on one side shifts every later read. Decoded values go through the
                    // property setters and are clamped and validated again. An off-step gain such
                    // as -10.25 is dropped and the previous value kept, while the method still
                    // returns true.
                    this.Gain = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // With isCopy true, ID, both names, ModelID and LocationID keep their current
                    // values. The index still moves past them so that later fields are read at the
                    // right offsets.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload moves index past the whole nested payload itself, so no
                    // explicit step follows.
                    C1Packet.SPayload channelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // Names are decoded as UTF-8. The setter's limit of 64 counts characters
                        // of the decoded string, not bytes, and a longer name is dropped with the
                        // old one kept.
                        this.ChannelName = System.Text.Encoding.UTF8.GetString(channelNamePayload.Payload);
                    }
                    C1Packet.SPayload channelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        this.ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelSecondaryNamePayload.Payload);
                    }
                    this.Mute = payload.Payload[index++];
                    this.GainMin = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.GainMax = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    C1Packet.SPayload futureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // FutureDataLength is raised to the incoming array's length before FutureData
                    // is assigned, because IsValidFutureData rejects any array longer than the
                    // stored FutureDataLength. If these two lines are swapped, non-empty future
                    // data is dropped whenever the stored length is smaller than the incoming
                    // array.
                    this.FutureDataLength = (uint)futureDataPayload.Payload.Length;
                    this.FutureData = futureDataPayload.Payload;
                    // The length field carried in the stream then replaces the count taken from
                    // the array, so FutureDataLength ends up as the sender wrote it.
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    if (!isCopy)
                    {
                        this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // LocationID is updated in place, and the same isCopy and
                        // sendNotifications flags are passed down to it.
                        this.LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                    }
                    
                    if (!sendNotifications)
                    {
                        // Notifications are switched back on before the event is raised, otherwise
                        // the "Fader" event itself would be suppressed.
                        this._SendNotification = true;
                        this.OnPropertyChanged("Fader");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // A short or malformed payload throws from BitConverter or ByteArrayToPayload
                    // and is reported as false. Fields decoded before the failure keep their new
                    // values.
                    success = false;
                }
            }
                       
            return success;
        }
        
        /// <summary>
        /// Use to set the node information for Location ID.
        /// </summary>
        /// <param name="nodes">Array of all nodes to location to this object.</param>
        /// <param name="addNode">If this is after a query command then we want to specify a no on the end for this object.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false nothing is touched, and the LocationID stays exactly as it was.
            if (addNode)
            {
                CIDNode newNode = new CIDNode();
                // The node captures the ID as it is now, and a later change to ID does not update
                // the location path.
                newNode.ObjectID = this.ID;
                newNode.Type = 23;
                // nodes must not be null. The new node goes last, so the path runs from the
                // outermost level down to this fader; for example, 2 parent nodes give Count 3.
                CIDNode[] allNodes = new CIDNode[nodes.Length + 1];
                
                for (int i = 0; i < nodes.Length; i++)
                {
                    allNodes[i] = nodes[i];
                }
                allNodes[allNodes.Length - 1] = newNode;
                
                LocationID.VersionNumber = 1;
                // Count is a byte, so the path must stay at 255 nodes or fewer; 256 nodes would
                // store as 0.
                this.LocationID.Count = (byte)(allNodes.Length);
                this.LocationID.IDNode = allNodes;
                C1Packet.SPayload locationIDPayload;
                // TotalSize comes from serialising the LocationID after Count and IDNode are set,
                // so these assignments must stay ahead of this call.
                this.LocationID.GetPayloadData(out locationIDPayload);
                this.LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
            }
        }
        
        /// <summary>
        /// Given a location ID we should be able to return ourself if we are that object.
        /// </summary>
        /// <param name="locationid">Location ID to find locally.</param>
        /// <returns>Object that you should call SetValues on.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            CLocationID thisLocationID = LocationID;
            
            // there is an object here so pull the node list from it.
            if (thisLocationID.Count <= locationid.Count)
            {
                bool match = true;
                
                // Only the first Count nodes are compared, so both IDNode arrays must hold at
                // least that many entries. With Count 0 the loop does not run and any request
                // matches.
                for (ushort i = 0; i < thisLocationID.Count; i++)
                {
                    // break right away if there is no match.
                    if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                
                // everything matched up so lets keep moving.
                if (match)
                {
                    // the location ID is bigger than what we have here since we matched we need to move down the levels.
                    if (locationid.Count > thisLocationID.Count)
                    {
                        // Example with this path [A, B]: a request for [A, B] returns this, [A, B,
                        // C] goes to the child lookup, which returns null in this class, and [A]
                        // returns null.
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Set the object based on a location ID.
        /// </summary>
        /// <param name="locationid">Location ID of the object you want to set.</param>
        /// <param name="obj">Object to set.</param>
        /// <returns>True if object is set, false otherwise.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            CLocationID thisLocationID = LocationID;
            
            // there is an object here so pull the node list from it.
            if (thisLocationID.Count <= locationid.Count)
            {
                bool match = true;
                
                for (ushort i = 0; i < thisLocationID.Count; i++)
                {
                    // break right away if there is no match.
                    if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                
                // everything matched up so lets keep moving.
                if (match)
                {
                    // the location ID is bigger than what we have here since we matched we need to move down the levels.
                    if (locationid.Count > thisLocationID.Count)
                    {
                        // The child lookup returns false in this class, so a deeper path is never
                        // set here.
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only a CFader is accepted, and anything else returns false. SetValues
                        // copies every value, including ID and LocationID, so this fader also
                        // takes on obj's location path.
                        if (obj is CFader)
                        {
                            SetValues((CFader)obj);
                            retVal = true;
                        }
                    }
                }
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Get a value from the class hierarchy from a location id and the property id.
        /// </summary>
        /// <param name="locationid">Location id of the class you want to query</param>
        /// <param name="propertyid">Property id of the property you want to query</param>
        /// <returns>null if there is no match or an object will be returned if there is so make sure to call SetValue of the object.</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            object localObj = GetLocalObject(locationid);
                  
            // In this class GetLocalObject returns either null or this, so the switch reads this
            // instance's own properties.
            if (localObj != null && localObj is CFader)
            {
                switch (propertyid)
                {
                    case 2:
                        retVal = this.Gain;
                        break;
                    case 154:
                        retVal = this.ID;
                        break;
                    case 195:
                        retVal = this.ChannelName;
                        break;
                    case 196:
                        retVal = this.ChannelSecondaryName;
                        break;
                    case 197:
                        retVal = this.Mute;
                        break;
                    case 198:
                        retVal = this.GainMin;
                        break;
                    case 199:
                        retVal = this.GainMax;
                        break;
                    case 203:
                        // The live FutureData array is returned, not a copy, so changes the caller
                        // makes to it show up here without a change event.
                        retVal = this.FutureData;
                        break;
                    case 204:
                        retVal = this.FutureDataLength;
                        break;
                    case 232:
                        retVal = this.ModelID;
                        break;
                }
            }
                       
            // An unknown property ID leaves retVal null, the same result as a location that does
            // not match.
            return retVal;
        }
        
        /// <summary>
        /// Set a value to the class hierarchy from a location id and the property id.
        /// </summary>
        /// <param name="locationid">Location id of the class you want to set</param>
        /// <param name="propertyid">Property id of the property you want to set</param>
        /// <param name="value">object of the value you want to set.</param>        
        /// <returns>True if match and object set. false otherwise.</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;
            object localObj = GetLocalObject(locationid);
                                     
            if (localObj != null && localObj is CFader)
            {
                // Conversion errors are not caught here. Convert.ToUInt32(-1) or
                // Convert.ToByte(300) throws OverflowException, and a non-array value for 203
                // throws InvalidCastException. A null value converts to 0, or to an empty string
                // for the names.
                switch (propertyid)
                {
                    case 2:
                        this.Gain = Convert.ToDecimal(value);
                        break;
                    case 154:
                        this.ID = Convert.ToUInt32(value);
                        break;
                    case 195:
                        this.ChannelName = Convert.ToString(value);
                        break;
                    case 196:
                        this.ChannelSecondaryName = Convert.ToString(value);
                        break;
                    case 197:
                        // Convert.ToByte(2) succeeds, and the setter then clamps the value to 1.
                        this.Mute = Convert.ToByte(value);
                        break;
                    case 198:
                        this.GainMin = Convert.ToDecimal(value);
                        break;
                    case 199:
                        this.GainMax = Convert.ToDecimal(value);
                        break;
                    case 203:
                        // The array is stored by reference, and it is dropped without notice if it
                        // is longer than the current FutureDataLength.
                        this.FutureData = (byte[])value;
                        break;
                    case 204:
                        this.FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 232:
                        this.ModelID = Convert.ToUInt32(value);
                        break;
                }
                       
                // True only means the location matched. It is also returned for an unknown
                // property ID and for a value the setter dropped.
                retVal = true;
            }
            
            return retVal;
        }
        #endregion
        
        #region Custom
        #region Validation
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="gain">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidGain(Decimal gain)
        {
            bool retVal = true;
            
            // first check for min max
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65000.000M)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(20000.000M)))
            {
                retVal = false;
            }
            // then check for increment
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(500.000M) != 0 && gain != 0.200M))
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="id">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            
            // first check for min max
            if ((id < 0) || (id > 4294967295))
            {
                retVal = false;
            }
            // then check for increment
            else if (id % 1 != 0 && id != 4294967295)
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="channelname">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidChannelName(string channelname)
        {
            bool retVal = true;
            
            // first check for min max
            if ((channelname == null) || (channelname.Length < 0) || (channelname.Length > 64))
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="channelsecondaryname">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool retVal = true;
            
            // first check for min max
            if ((channelsecondaryname == null) || (channelsecondaryname.Length < 0) || (channelsecondaryname.Length > 64))
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="mute">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidMute(byte mute)
        {
            bool retVal = true;
            
            // first check for min max
            if ((mute < 0) || (mute > 1))
            {
                retVal = false;
            }
            // then check for increment
            else if (mute % 1 != 0 && mute != 1)
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="gainmin">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidGainMin(Decimal gainmin)
        {
            bool retVal = true;
            
            // first check for min max
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65000.000M)) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20000.000M)))
            {
                retVal = false;
            }
            // then check for increment
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(500.000M) != 0 && gainmin != 0.200M))
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="gainmax">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidGainMax(Decimal gainmax)
        {
            bool retVal = true;
            
            // first check for min max
            if ((gainmax < -65) || (gainmax > 0.2M))
            {
                retVal = false;
            }
            // then check for increment
            else if (((int)gainmax - -65) % 1 != 0 && (int)gainmax != 0.2M)
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="futuredata">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retVal = true;
            
            // first check for min max
            if ((futuredata.Length > this._Fader.FutureDataLength) || (futuredata.Length > 20971520))
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="futuredatalength">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool retVal = true;
            
            // first check for min max
            if ((futuredatalength < 0) || (futuredatalength > 20971520))
            {
                retVal = false;
            }
            // then check for increment
            else if (futuredatalength % 1 != 0 && futuredatalength != 20971520)
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Checks that a value is in the min/max range and is using the correct increment.
        /// </summary>
        /// <param name="modelid">The value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        protected bool IsValidModelID(uint modelid)
        {
            bool retVal = true;
            
            // first check for min max
            if ((modelid < 0) || (modelid > 4000000000))
            {
                retVal = false;
            }
            // then check for increment
            else if (modelid % 1 != 0 && modelid != 4000000000)
            {
                retVal = false;
            }
            
            return retVal;
        }
        #endregion
        
        #region LocationID
        /// <summary>
        /// Provides a way to allow users to compare to location IDs.
        /// </summary>
        /// <param name="other">Location ID to compare to this object.</param>
        /// <returns>True if location IDs are equal. false otherwise.</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }
        #endregion
        
        #region Children
        /// <summary>
        /// Allows inheritence to point to its child.
        /// </summary>
        /// <param name="locationid">Location id to search for from children.</param>
        /// <returns>null if none found and an object to continue calling if found.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // This class has no children, so any request deeper than its own path finds nothing
            // unless a subclass overrides this.
            return null;
        }
        
        /// <summary>
        /// Allows inheritence to point to its child.
        /// </summary>
        /// <param name="locationid">Location id to search for from children.</param>
        /// <param name="obj">Object to set.</param>
        /// <returns>True if object set. false otherwise.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // This returns false for the same reason, so a deeper set reports failure unless
            // overridden.
            return false;
        }
        #endregion
        
        #region Events
        /// <summary>
        /// Property Changed event.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so that all subclasses can use the OnPropertyChanged method.
        /// </summary>
        /// <param name="name">Name of the property to pass to the data binding source.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events stay silent while SetPayloadData runs with sendNotifications false. Handlers
            // run synchronously inside the setter that changed the value.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion

    }
}
