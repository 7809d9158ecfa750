using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;

namespace RenneMex
{
	public class CStandardMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
	{
		#region Structs
		/// <summary>
		/// This struct holds the scalar state in memory only. The wire layout is built field by
		/// field in GetPayloadData, not taken from this layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SStandardMicrophone
		{
			public decimal Gain;
			public byte MixerSelection;
			public byte ReferenceSelectionChannel;
			public byte ReferenceSelectionObject;
			public UInt32 ID;
			public string ChannelName;
			public string ChannelSecondaryName;
			public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			public byte[] FutureData;
			public UInt32 FutureDataLength;
			public byte CoarseGain;
			public UInt32 ModelID;
			public UInt32 ChannelSourceID;
			public byte PowerAmpAdaptiveModeEnable;
			public byte PhantomPowerEnable;
			public byte AgcAlcMode;
		}
        #endregion

        #region Separated
		private CStandardMicrophone.SStandardMicrophone _StandardMicrophone;
		private CAutomaticGainControl _AGC = new CAutomaticGainControl();
		private CFilter[] _Filter = new CFilter[4];
		private CSignalGenerator _SignalGenerator = new CSignalGenerator();
		private CGate _Gate = new CGate();
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// This flag is cleared only while SetPayloadData runs with sendNotifications false. While
		/// it is false, OnPropertyChanged raises nothing.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Constructors

        /// <summary>
		/// Default Constuctor, Create an StandardMicrophone and assigns it default values (see object overview)
        /// </summary>
		public CStandardMicrophone() 
		{
			// The backing strings and FutureData get non-null values before any setter or override
			// runs.
			_StandardMicrophone.ChannelName = String.Empty;
			_StandardMicrophone.ChannelSecondaryName = String.Empty;
			_StandardMicrophone.FutureDataLength = 0;
			_StandardMicrophone.FutureData = new byte[_StandardMicrophone.FutureDataLength];
			// All four filter slots exist before SetDefaultValues runs, since that method resets
			// and numbers them.
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();
			// SetDefaultValues is virtual, so an override runs here, before the body of any
			// derived constructor.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="standardmicrophone">object that has values to be copied</param>
		public CStandardMicrophone(CStandardMicrophone standardmicrophone) : this() 
		{
			// this() runs first, so every field already holds its default and the filters exist
			// before the values are copied.
			SetValues(standardmicrophone);
		}

		#endregion

		#region Destructor
		/// <summary>
		/// Destroys the object
		/// </summary>
		~CStandardMicrophone()
		{
				
		}
		#endregion

		#region Getters/Setters

		/// <summary>
		/// Gain for the object.
		/// </summary>
		public decimal Gain
		{
			get { return _StandardMicrophone.Gain; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                decimal controlValue = value;
                    // The clamp uses the fixed limits -65 and 20, not the per-instance GainMin and
                    // GainMax. After clamping the range test always passes, so only the 0.5 step
                    // can reject a value. A value of 25 is stored as 20. A value of 0.3 is dropped
                    // with no change and no notice.
                    if(controlValue > Gain_Max)
                    {
                        controlValue = Gain_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < Gain_Min)
                    {
                        controlValue = Gain_Min;
                    }
                
                // Every setter here follows the same pattern: clamp, then validate, then store. A
                // value that fails validation leaves the field unchanged and raises no
                // PropertyChanged, and the caller is not told.
                if(IsValidGain(controlValue))
				{
					_StandardMicrophone.Gain = controlValue;
					OnPropertyChanged("Gain");
				}
			}
		}

		/// <summary>
		/// MixerSelection for the object.
		/// </summary>
		public byte MixerSelection
		{
			get { return _StandardMicrophone.MixerSelection; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > MixerSelection_Max)
                    {
                        controlValue = MixerSelection_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < MixerSelection_Min)
                    {
                        controlValue = MixerSelection_Min;
                    }
                
                if(IsValidMixerSelection(controlValue))
				{
					_StandardMicrophone.MixerSelection = controlValue;
					OnPropertyChanged("MixerSelection");
				}
			}
		}

		/// <summary>
		/// ReferenceSelectionChannel for the object.
		/// </summary>
		public byte ReferenceSelectionChannel
		{
			get { return _StandardMicrophone.ReferenceSelectionChannel; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > ReferenceSelectionChannel_Max)
                    {
                        controlValue = ReferenceSelectionChannel_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < ReferenceSelectionChannel_Min)
                    {
                        controlValue = ReferenceSelectionChannel_Min;
                    }
                
                if(IsValidReferenceSelectionChannel(controlValue))
				{
					_StandardMicrophone.ReferenceSelectionChannel = controlValue;
					OnPropertyChanged("ReferenceSelectionChannel");
				}
			}
		}

		/// <summary>
		/// ReferenceSelectionObject for the object.
		/// </summary>
		public byte ReferenceSelectionObject
		{
			get { return _StandardMicrophone.ReferenceSelectionObject; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > ReferenceSelectionObject_Max)
                    {
                        controlValue = ReferenceSelectionObject_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < ReferenceSelectionObject_Min)
                    {
                        controlValue = ReferenceSelectionObject_Min;
                    }
                
                if(IsValidReferenceSelectionObject(controlValue))
				{
					_StandardMicrophone.ReferenceSelectionObject = controlValue;
					OnPropertyChanged("ReferenceSelectionObject");
				}
			}
		}

		/// <summary>
		/// ID for the object.
		/// </summary>
		public UInt32 ID
		{
			get { return _StandardMicrophone.ID; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                UInt32 controlValue = value;
                    if(controlValue > ID_Max)
                    {
                        controlValue = ID_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < ID_Min)
                    {
                        controlValue = ID_Min;
                    }
                
                if(IsValidID(controlValue))
				{
					_StandardMicrophone.ID = controlValue;
					OnPropertyChanged("ID");
				}
			}
		}
		
		
		/// <summary>
		/// ChannelName for the object.
		/// </summary>
		public string ChannelName
		{
			get { return _StandardMicrophone.ChannelName; }
			set
			{
                // Names are neither clamped nor trimmed. A null, or a string over 64 characters,
                // is dropped without notice.
                string controlValue = value;

                if(IsValidChannelName(controlValue))
				{
					_StandardMicrophone.ChannelName = controlValue;
					OnPropertyChanged("ChannelName");
				}
			}
		}
		
		
		/// <summary>
		/// ChannelSecondaryName for the object.
		/// </summary>
		public string ChannelSecondaryName
		{
			get { return _StandardMicrophone.ChannelSecondaryName; }
			set
			{
                string controlValue = value;

                if(IsValidChannelSecondaryName(controlValue))
				{
					_StandardMicrophone.ChannelSecondaryName = controlValue;
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}
		
		/// <summary>
		/// Mute for the object.
		/// </summary>
		public byte Mute
		{
			get { return _StandardMicrophone.Mute; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > Mute_Max)
                    {
                        controlValue = Mute_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < Mute_Min)
                    {
                        controlValue = Mute_Min;
                    }
                
                if(IsValidMute(controlValue))
				{
					_StandardMicrophone.Mute = controlValue;
					OnPropertyChanged("Mute");
				}
			}
		}

		/// <summary>
		/// GainMin for the object.
		/// </summary>
		public decimal GainMin
		{
			get { return _StandardMicrophone.GainMin; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                decimal controlValue = value;
                    if(controlValue > GainMin_Max)
                    {
                        controlValue = GainMin_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < GainMin_Min)
                    {
                        controlValue = GainMin_Min;
                    }
                
                if(IsValidGainMin(controlValue))
				{
					_StandardMicrophone.GainMin = controlValue;
					OnPropertyChanged("GainMin");
				}
			}
		}

		/// <summary>
		/// GainMax for the object.
		/// </summary>
		public decimal GainMax
		{
			get { return _StandardMicrophone.GainMax; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                decimal controlValue = value;
                    if(controlValue > GainMax_Max)
                    {
                        controlValue = GainMax_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < GainMax_Min)
                    {
                        controlValue = GainMax_Min;
                    }
                
                if(IsValidGainMax(controlValue))
				{
					_StandardMicrophone.GainMax = controlValue;
					OnPropertyChanged("GainMax");
				}
			}
		}
		
		/// <summary>
		/// FutureData for the object.
		/// </summary>
		public byte[] FutureData
		{
			get
			{
				// This returns the stored array itself. Writes through it skip validation and
				// change notices.
				return _StandardMicrophone.FutureData;
			}
			set
			{
                byte[] controlValue = value;

                // The array is checked against the FutureDataLength already stored, so
                // FutureDataLength must be set first when the array grows. An empty array always
                // passes.
                if(IsValidFutureData(controlValue))
				{
					_StandardMicrophone.FutureData = controlValue;
					OnPropertyChanged("FutureData");
				}
			}
		}

		/// <summary>
		/// FutureDataLength for the object.
		/// </summary>
		public UInt32 FutureDataLength
		{
			get { return _StandardMicrophone.FutureDataLength; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                UInt32 controlValue = value;
                    if(controlValue > FutureDataLength_Max)
                    {
                        controlValue = FutureDataLength_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < FutureDataLength_Min)
                    {
                        controlValue = FutureDataLength_Min;
                    }
                
                if(IsValidFutureDataLength(controlValue))
				{
					_StandardMicrophone.FutureDataLength = controlValue;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		/// <summary>
		/// PowerAmpAdaptiveModeEnable for the object.
		/// </summary>
		public byte PowerAmpAdaptiveModeEnable
		{
			get { return _StandardMicrophone.PowerAmpAdaptiveModeEnable; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > PowerAmpAdaptiveModeEnable_Max)
                    {
                        controlValue = PowerAmpAdaptiveModeEnable_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < PowerAmpAdaptiveModeEnable_Min)
                    {
                        controlValue = PowerAmpAdaptiveModeEnable_Min;
                    }
                
                if(IsValidPowerAmpAdaptiveModeEnable(controlValue))
				{
					_StandardMicrophone.PowerAmpAdaptiveModeEnable = controlValue;
					OnPropertyChanged("PowerAmpAdaptiveModeEnable");
				}
			}
		}
		
        /// <summary>
        /// Property : PhantomPowerEnable - PhantomPowerEnable will turn on or off power for the microphone
        /// </summary>
		public byte PhantomPowerEnable
		{
			get { return _StandardMicrophone.PhantomPowerEnable; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > PhantomPowerEnable_Max)
                    {
                        controlValue = PhantomPowerEnable_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < PhantomPowerEnable_Min)
                    {
                        controlValue = PhantomPowerEnable_Min;
                    }
                
                if(IsValidPhantomPowerEnable(controlValue))
				{
					_StandardMicrophone.PhantomPowerEnable = controlValue;
					OnPropertyChanged("PhantomPowerEnable");
				}
			}
		}
		
        /// <summary>
        /// Property : AgcAlcMode - Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC
        /// </summary>
		public byte AgcAlcMode
		{
			get { return _StandardMicrophone.AgcAlcMode; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > AgcAlcMode_Max)
                    {
                        controlValue = AgcAlcMode_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < AgcAlcMode_Min)
                    {
                        controlValue = AgcAlcMode_Min;
                    }
                
                if(IsValidAgcAlcMode(controlValue))
				{
					_StandardMicrophone.AgcAlcMode = controlValue;
					OnPropertyChanged("AgcAlcMode");
				}
			}
		}

        /// <summary>
        /// Property : CoarseGain - CoarseGain will set the gain to increments of 7
        /// </summary>
		public byte CoarseGain
		{
			get { return _StandardMicrophone.CoarseGain; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                byte controlValue = value;
                    if(controlValue > CoarseGain_Max)
                    {
                        controlValue = CoarseGain_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < CoarseGain_Min)
                    {
                        controlValue = CoarseGain_Min;
                    }
                
                if(IsValidCoarseGain(controlValue))
				{
					_StandardMicrophone.CoarseGain = controlValue;
					OnPropertyChanged("CoarseGain");
				}
			}
		}
		
        /// <summary>
        /// Property : ModelID - ID of the parent object (logical component for example)
        /// </summary>
		public UInt32 ModelID
		{
			get { return _StandardMicrophone.ModelID; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                UInt32 controlValue = value;
                    if(controlValue > ModelID_Max)
                    {
                        controlValue = ModelID_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < ModelID_Min)
                    {
                        controlValue = ModelID_Min;
                    }
                
                if(IsValidModelID(controlValue))
				{
					_StandardMicrophone.ModelID = controlValue;
					OnPropertyChanged("ModelID");
				}
			}
		}
		
        /// <summary>
        /// Property : ChannelSourceID - Logical Component ID of the Channel Source (Dante or Plink device) being fed into this microphone
        /// </summary>
		public UInt32 ChannelSourceID
		{
			get { return _StandardMicrophone.ChannelSourceID; }
			set
			{
                // Cap the value if it exceeds its maximum	limit
                UInt32 controlValue = value;
                    if(controlValue > ChannelSourceID_Max)
                    {
                        controlValue = ChannelSourceID_Max;
                    }
                
                    // Cap the value if it goes below its minimum limit
                    if(controlValue < ChannelSourceID_Min)
                    {
                        controlValue = ChannelSourceID_Min;
                    }
                
                if(IsValidChannelSourceID(controlValue))
				{
					_StandardMicrophone.ChannelSourceID = controlValue;
					OnPropertyChanged("ChannelSourceID");
				}
			}
		}
		
		
		/// <summary>
		/// Property : AGC
		/// </summary>
		public CAutomaticGainControl AGC
		{
			get { return _AGC; }
			// The given instance, including null, is stored as is, with no copy and no change
			// notice. SetDefaultValues, Equals and the payload methods all dereference it.
			set { _AGC = value; }
		}
		
		
		/// <summary>
		/// Property : Filter (array)
		/// </summary>
		public CFilter[] Filter
		{
			get { return _Filter; }
			set
			{
				// The elements are copied into a fresh array of the current length, four slots,
				// rather than keeping the caller's array. A longer array throws, a shorter one
				// leaves the trailing slots null, and null throws. The getter hands out the live
				// array. So Filter[0] = x writes straight into it without passing through this
				// setter.
				_Filter = new CFilter[_Filter.Length];
				value.CopyTo(_Filter, 0);
			}
		}
		/// <summary>
		/// Property : Filter Array Getter
		/// </summary>
		public CFilter GetFilter(UInt32 index)
		{
			// Only indexes 0 to 3 resolve; any other index returns null.
			CFilter value = null;
			if(index >= 0 && index < 4)
			{
				value = _Filter[index];
			}
			return value;
		}
		/// <summary>
		/// Property : Filter Array Setter
		/// </summary>
		public bool SetFilter(UInt32 index, CFilter filter)
		{
			// An index above 3 returns false and changes nothing. A null filter is stored as
			// given. SetDefaultValues recreates such a slot, but most other methods here
			// dereference every slot.
			bool value = false;
			if(index >= 0 && index < 4)
			{
				_Filter[index] = filter;
				value = true;
			}
			return value;
		}
        /// <summary>
        /// Property : SignalGenerator
        /// </summary>
        public CSignalGenerator SignalGenerator
        {
            get { return _SignalGenerator; }
            set { _SignalGenerator = value; }
        }
        
        /// <summary>
        /// Property : Gate
        /// </summary>
        public CGate Gate
        {
            get { return _Gate; }
            set { _Gate = value; }
        }
        
        /// <summary>
        /// Property : LocationID
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        
		#endregion

		#region Property Meta-Data
	
		/// <summary>
	    /// Gain_Max - static property metadata
	    /// </summary>
		public static decimal Gain_Max
		{
			get { return 20.000m; }
		}

	    /// <summary>
	    /// Gain_Min - static property metadata
	    /// </summary>
		public static decimal Gain_Min
		{
			get { return -65.000m; }
		}

	    /// <summary>
	    /// Gain_Default - static property metadata
	    /// </summary>
		public static decimal Gain_Default
		{
			get { return 0.000m; }
		}

	    /// <summary>
	    /// Gain_Increment - static property metadata
	    /// </summary>
		public static decimal Gain_Increment
		{
			get { return 0.500m; }
		}

	    /// <summary>
	    /// Gain_Precision - static property metadata
	    /// </summary>
		public static byte Gain_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// Gain_ReadOnly - static property metadata
	    /// </summary>
		public static bool Gain_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// Gain_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 Gain_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// Gain_Description - static property metadata
	    /// </summary>
		public static string Gain_Description
		{
			get { return "Gain will control the volume level of the audio within the object."; }
		}

	    /// <summary>
	    /// Gain_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 Gain_PropertyID
		{
			// The id values in this region appear again as literal case labels in GetValue and
			// SetValue, and they must stay equal.
			get { return 0x0002; }
		}
	
		/// <summary>
	    /// MixerSelection_Max - static property metadata
	    /// </summary>
		public static byte MixerSelection_Max
		{
			get { return 10; }
		}

	    /// <summary>
	    /// MixerSelection_Min - static property metadata
	    /// </summary>
		public static byte MixerSelection_Min
		{
			get { return 1; }
		}

	    /// <summary>
	    /// MixerSelection_Default - static property metadata
	    /// </summary>
		public static byte MixerSelection_Default
		{
			get { return 1; }
		}

	    /// <summary>
	    /// MixerSelection_Increment - static property metadata
	    /// </summary>
		public static byte MixerSelection_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// MixerSelection_Precision - static property metadata
	    /// </summary>
		public static byte MixerSelection_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// MixerSelection_ReadOnly - static property metadata
	    /// </summary>
		public static bool MixerSelection_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// MixerSelection_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 MixerSelection_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// MixerSelection_Description - static property metadata
	    /// </summary>
		public static string MixerSelection_Description
		{
			get { return "The range of this property is the number of gating objects in the device."; }
		}

	    /// <summary>
	    /// MixerSelection_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 MixerSelection_PropertyID
		{
			get { return 0x000d; }
		}
	
		/// <summary>
	    /// ReferenceSelectionChannel_Max - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionChannel_Max
		{
			get { return 20; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_Min - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionChannel_Min
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_Default - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionChannel_Default
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_Increment - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionChannel_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_Precision - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionChannel_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_ReadOnly - static property metadata
	    /// </summary>
		public static bool ReferenceSelectionChannel_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ReferenceSelectionChannel_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_Description - static property metadata
	    /// </summary>
		public static string ReferenceSelectionChannel_Description
		{
			get { return "ReferenceSelectionChannel will select the output channel used for echo cancellation."; }
		}

	    /// <summary>
	    /// ReferenceSelectionChannel_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ReferenceSelectionChannel_PropertyID
		{
			get { return 0x000f; }
		}
	
		/// <summary>
	    /// ReferenceSelectionObject_Max - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionObject_Max
		{
			get { return 255; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_Min - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionObject_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_Default - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionObject_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_Increment - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionObject_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_Precision - static property metadata
	    /// </summary>
		public static byte ReferenceSelectionObject_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_ReadOnly - static property metadata
	    /// </summary>
		public static bool ReferenceSelectionObject_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ReferenceSelectionObject_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_Description - static property metadata
	    /// </summary>
		public static string ReferenceSelectionObject_Description
		{
			get { return "ReferenceSelectionObject will select the output object used for echo cancellation."; }
		}

	    /// <summary>
	    /// ReferenceSelectionObject_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ReferenceSelectionObject_PropertyID
		{
			get { return 0x0010; }
		}
	
		/// <summary>
	    /// ID_Max - static property metadata
	    /// </summary>
		public static UInt32 ID_Max
		{
			get { return 4294967295; }
		}

	    /// <summary>
	    /// ID_Min - static property metadata
	    /// </summary>
		public static UInt32 ID_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ID_Default - static property metadata
	    /// </summary>
		public static UInt32 ID_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ID_Increment - static property metadata
	    /// </summary>
		public static UInt32 ID_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ID_Precision - static property metadata
	    /// </summary>
		public static byte ID_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ID_ReadOnly - static property metadata
	    /// </summary>
		public static bool ID_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ID_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ID_Description - static property metadata
	    /// </summary>
		public static string ID_Description
		{
			get { return "ID is a value that will uniquely identify an object."; }
		}

	    /// <summary>
	    /// ID_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ID_PropertyID
		{
			get { return 0x009a; }
		}
	
		/// <summary>
	    /// ChannelName_Max - static property metadata
	    /// </summary>
		public static UInt32 ChannelName_Max
		{
			get { return 64; }
		}

	    /// <summary>
	    /// ChannelName_Min - static property metadata
	    /// </summary>
		public static UInt32 ChannelName_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelName_Default - static property metadata
	    /// </summary>
		public static UInt32 ChannelName_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelName_Increment - static property metadata
	    /// </summary>
		public static UInt32 ChannelName_Increment
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelName_Precision - static property metadata
	    /// </summary>
		public static byte ChannelName_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ChannelName_ReadOnly - static property metadata
	    /// </summary>
		public static bool ChannelName_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ChannelName_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ChannelName_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelName_Description - static property metadata
	    /// </summary>
		public static string ChannelName_Description
		{
			get { return "Channel name property with max len 64"; }
		}

	    /// <summary>
	    /// ChannelName_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ChannelName_PropertyID
		{
			get { return 0x00c3; }
		}
	
		/// <summary>
	    /// ChannelSecondaryName_Max - static property metadata
	    /// </summary>
		public static UInt32 ChannelSecondaryName_Max
		{
			get { return 64; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_Min - static property metadata
	    /// </summary>
		public static UInt32 ChannelSecondaryName_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_Default - static property metadata
	    /// </summary>
		public static UInt32 ChannelSecondaryName_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_Increment - static property metadata
	    /// </summary>
		public static UInt32 ChannelSecondaryName_Increment
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_Precision - static property metadata
	    /// </summary>
		public static byte ChannelSecondaryName_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_ReadOnly - static property metadata
	    /// </summary>
		public static bool ChannelSecondaryName_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ChannelSecondaryName_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_Description - static property metadata
	    /// </summary>
		public static string ChannelSecondaryName_Description
		{
			get { return "Secondary name of a channel"; }
		}

	    /// <summary>
	    /// ChannelSecondaryName_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ChannelSecondaryName_PropertyID
		{
			get { return 0x00c4; }
		}
	
		/// <summary>
	    /// Mute_Max - static property metadata
	    /// </summary>
		public static byte Mute_Max
		{
			get { return 1; }
		}

	    /// <summary>
	    /// Mute_Min - static property metadata
	    /// </summary>
		public static byte Mute_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// Mute_Default - static property metadata
	    /// </summary>
		public static byte Mute_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// Mute_Increment - static property metadata
	    /// </summary>
		public static byte Mute_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// Mute_Precision - static property metadata
	    /// </summary>
		public static byte Mute_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// Mute_ReadOnly - static property metadata
	    /// </summary>
		public static bool Mute_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// Mute_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 Mute_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// Mute_Description - static property metadata
	    /// </summary>
		public static string Mute_Description
		{
			get { return "0 = off and 1 = on"; }
		}

	    /// <summary>
	    /// Mute_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 Mute_PropertyID
		{
			get { return 0x00c5; }
		}
	
		/// <summary>
	    /// GainMin_Max - static property metadata
	    /// </summary>
		public static decimal GainMin_Max
		{
			get { return 20.000m; }
		}

	    /// <summary>
	    /// GainMin_Min - static property metadata
	    /// </summary>
		public static decimal GainMin_Min
		{
			get { return -65.000m; }
		}

	    /// <summary>
	    /// GainMin_Default - static property metadata
	    /// </summary>
		public static decimal GainMin_Default
		{
			get { return -65.000m; }
		}

	    /// <summary>
	    /// GainMin_Increment - static property metadata
	    /// </summary>
		public static decimal GainMin_Increment
		{
			get { return 0.500m; }
		}

	    /// <summary>
	    /// GainMin_Precision - static property metadata
	    /// </summary>
		public static byte GainMin_Precision
		{
			get { return 2; }
		}

	    /// <summary>
	    /// GainMin_ReadOnly - static property metadata
	    /// </summary>
		public static bool GainMin_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// GainMin_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 GainMin_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// GainMin_Description - static property metadata
	    /// </summary>
		public static string GainMin_Description
		{
			get { return "User specified minimum gain"; }
		}

	    /// <summary>
	    /// GainMin_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 GainMin_PropertyID
		{
			get { return 0x00c6; }
		}
	
		/// <summary>
	    /// GainMax_Max - static property metadata
	    /// </summary>
		public static decimal GainMax_Max
		{
			get { return 20.000m; }
		}

	    /// <summary>
	    /// GainMax_Min - static property metadata
	    /// </summary>
		public static decimal GainMax_Min
		{
			get { return -65.000m; }
		}

	    /// <summary>
	    /// GainMax_Default - static property metadata
	    /// </summary>
		public static decimal GainMax_Default
		{
			get { return 20.000m; }
		}

	    /// <summary>
	    /// GainMax_Increment - static property metadata
	    /// </summary>
		public static decimal GainMax_Increment
		{
			get { return 1.000m; }
		}

	    /// <summary>
	    /// GainMax_Precision - static property metadata
	    /// </summary>
		public static byte GainMax_Precision
		{
			get { return 2; }
		}

	    /// <summary>
	    /// GainMax_ReadOnly - static property metadata
	    /// </summary>
		public static bool GainMax_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// GainMax_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 GainMax_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// GainMax_Description - static property metadata
	    /// </summary>
		public static string GainMax_Description
		{
			get { return "User specified max gain"; }
		}

	    /// <summary>
	    /// GainMax_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 GainMax_PropertyID
		{
			get { return 0x00c7; }
		}
	
		/// <summary>
	    /// FutureData_Max - static property metadata
	    /// </summary>
		public static UInt32 FutureData_Max
		{
			get { return 20971520; }
		}

	    /// <summary>
	    /// FutureData_Min - static property metadata
	    /// </summary>
		public static UInt32 FutureData_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// FutureData_Default - static property metadata
	    /// </summary>
		public static UInt32 FutureData_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// FutureData_Increment - static property metadata
	    /// </summary>
		public static UInt32 FutureData_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// FutureData_Precision - static property metadata
	    /// </summary>
		public static byte FutureData_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// FutureData_ReadOnly - static property metadata
	    /// </summary>
		public static bool FutureData_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// FutureData_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 FutureData_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// FutureData_Description - static property metadata
	    /// </summary>
		public static string FutureData_Description
		{
			get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}

	    /// <summary>
	    /// FutureData_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 FutureData_PropertyID
		{
			get { return 0x00cb; }
		}
	
		/// <summary>
	    /// FutureDataLength_Max - static property metadata
	    /// </summary>
		public static UInt32 FutureDataLength_Max
		{
			get { return 20971520; }
		}

	    /// <summary>
	    /// FutureDataLength_Min - static property metadata
	    /// </summary>
		public static UInt32 FutureDataLength_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// FutureDataLength_Default - static property metadata
	    /// </summary>
		public static UInt32 FutureDataLength_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// FutureDataLength_Increment - static property metadata
	    /// </summary>
		public static UInt32 FutureDataLength_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// FutureDataLength_Precision - static property metadata
	    /// </summary>
		public static byte FutureDataLength_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// FutureDataLength_ReadOnly - static property metadata
	    /// </summary>
		public static bool FutureDataLength_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// FutureDataLength_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 FutureDataLength_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// FutureDataLength_Description - static property metadata
	    /// </summary>
		public static string FutureDataLength_Description
		{
			get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}

	    /// <summary>
	    /// FutureDataLength_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 FutureDataLength_PropertyID
		{
			get { return 0x00cc; }
		}
	
		/// <summary>
	    /// CoarseGain_Max - static property metadata
	    /// </summary>
		public static byte CoarseGain_Max
		{
			get { return 56; }
		}

	    /// <summary>
	    /// CoarseGain_Min - static property metadata
	    /// </summary>
		public static byte CoarseGain_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// CoarseGain_Default - static property metadata
	    /// </summary>
		public static byte CoarseGain_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// CoarseGain_Increment - static property metadata
	    /// </summary>
		public static byte CoarseGain_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// CoarseGain_Precision - static property metadata
	    /// </summary>
		public static byte CoarseGain_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// CoarseGain_ReadOnly - static property metadata
	    /// </summary>
		public static bool CoarseGain_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// CoarseGain_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 CoarseGain_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// CoarseGain_Description - static property metadata
	    /// </summary>
		public static string CoarseGain_Description
		{
			get { return "CoarseGain will set the gain to increments of 7"; }
		}

	    /// <summary>
	    /// CoarseGain_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 CoarseGain_PropertyID
		{
			get { return 0x00e7; }
		}
	
		/// <summary>
	    /// ModelID_Max - static property metadata
	    /// </summary>
		public static UInt32 ModelID_Max
		{
			get { return 4000000000; }
		}

	    /// <summary>
	    /// ModelID_Min - static property metadata
	    /// </summary>
		public static UInt32 ModelID_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ModelID_Default - static property metadata
	    /// </summary>
		public static UInt32 ModelID_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ModelID_Increment - static property metadata
	    /// </summary>
		public static UInt32 ModelID_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ModelID_Precision - static property metadata
	    /// </summary>
		public static byte ModelID_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ModelID_ReadOnly - static property metadata
	    /// </summary>
		public static bool ModelID_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ModelID_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ModelID_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ModelID_Description - static property metadata
	    /// </summary>
		public static string ModelID_Description
		{
			get { return "ID of the parent object (logical component for example)"; }
		}

	    /// <summary>
	    /// ModelID_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ModelID_PropertyID
		{
			get { return 0x00e8; }
		}
	
		/// <summary>
	    /// ChannelSourceID_Max - static property metadata
	    /// </summary>
		public static UInt32 ChannelSourceID_Max
		{
			get { return 4000000000; }
		}

	    /// <summary>
	    /// ChannelSourceID_Min - static property metadata
	    /// </summary>
		public static UInt32 ChannelSourceID_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSourceID_Default - static property metadata
	    /// </summary>
		public static UInt32 ChannelSourceID_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSourceID_Increment - static property metadata
	    /// </summary>
		public static UInt32 ChannelSourceID_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ChannelSourceID_Precision - static property metadata
	    /// </summary>
		public static byte ChannelSourceID_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// ChannelSourceID_ReadOnly - static property metadata
	    /// </summary>
		public static bool ChannelSourceID_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// ChannelSourceID_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 ChannelSourceID_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// ChannelSourceID_Description - static property metadata
	    /// </summary>
		public static string ChannelSourceID_Description
		{
			get { return "Logical Component ID of the Channel Source (Dante or Plink device) being fed into this microphone"; }
		}

	    /// <summary>
	    /// ChannelSourceID_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 ChannelSourceID_PropertyID
		{
			get { return 0x00e9; }
		}
	
		/// <summary>
	    /// PowerAmpAdaptiveModeEnable_Max - static property metadata
	    /// </summary>
		public static byte PowerAmpAdaptiveModeEnable_Max
		{
			get { return 2; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_Min - static property metadata
	    /// </summary>
		public static byte PowerAmpAdaptiveModeEnable_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_Default - static property metadata
	    /// </summary>
		public static byte PowerAmpAdaptiveModeEnable_Default
		{
			get { return 1; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_Increment - static property metadata
	    /// </summary>
		public static byte PowerAmpAdaptiveModeEnable_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_Precision - static property metadata
	    /// </summary>
		public static byte PowerAmpAdaptiveModeEnable_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_ReadOnly - static property metadata
	    /// </summary>
		public static bool PowerAmpAdaptiveModeEnable_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 PowerAmpAdaptiveModeEnable_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_Description - static property metadata
	    /// </summary>
		public static string PowerAmpAdaptiveModeEnable_Description
		{
			get { return "PowerAmpAdaptiveModeEnable will enable the adaptive ambient level adjustment on a power amp device."; }
		}

	    /// <summary>
	    /// PowerAmpAdaptiveModeEnable_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 PowerAmpAdaptiveModeEnable_PropertyID
		{
			get { return 0x10216; }
		}
	
		/// <summary>
	    /// PhantomPowerEnable_Max - static property metadata
	    /// </summary>
		public static byte PhantomPowerEnable_Max
		{
			get { return 2; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_Min - static property metadata
	    /// </summary>
		public static byte PhantomPowerEnable_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_Default - static property metadata
	    /// </summary>
		public static byte PhantomPowerEnable_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_Increment - static property metadata
	    /// </summary>
		public static byte PhantomPowerEnable_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_Precision - static property metadata
	    /// </summary>
		public static byte PhantomPowerEnable_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_ReadOnly - static property metadata
	    /// </summary>
		public static bool PhantomPowerEnable_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 PhantomPowerEnable_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_Description - static property metadata
	    /// </summary>
		public static string PhantomPowerEnable_Description
		{
			get { return "PhantomPowerEnable will turn on or off power for the microphone"; }
		}

	    /// <summary>
	    /// PhantomPowerEnable_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 PhantomPowerEnable_PropertyID
		{
			get { return 0x10219; }
		}
	
		/// <summary>
	    /// AgcAlcMode_Max - static property metadata
	    /// </summary>
		public static byte AgcAlcMode_Max
		{
			get { return 2; }
		}

	    /// <summary>
	    /// AgcAlcMode_Min - static property metadata
	    /// </summary>
		public static byte AgcAlcMode_Min
		{
			get { return 0; }
		}

	    /// <summary>
	    /// AgcAlcMode_Default - static property metadata
	    /// </summary>
		public static byte AgcAlcMode_Default
		{
			get { return 0; }
		}

	    /// <summary>
	    /// AgcAlcMode_Increment - static property metadata
	    /// </summary>
		public static byte AgcAlcMode_Increment
		{
			get { return 1; }
		}

	    /// <summary>
	    /// AgcAlcMode_Precision - static property metadata
	    /// </summary>
		public static byte AgcAlcMode_Precision
		{
			get { return 1; }
		}

	    /// <summary>
	    /// AgcAlcMode_ReadOnly - static property metadata
	    /// </summary>
		public static bool AgcAlcMode_ReadOnly
		{
			get { return false; }
		}

	    /// <summary>
	    /// AgcAlcMode_ArrayCount - static property metadata
	    /// </summary>
		public static UInt32 AgcAlcMode_ArrayCount
		{
			get { return 0; }
		}

	    /// <summary>
	    /// AgcAlcMode_Description - static property metadata
	    /// </summary>
		public static string AgcAlcMode_Description
		{
			get { return "Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC"; }
		}

	    /// <summary>
	    /// AgcAlcMode_PropertyID - static property metadata
	    /// </summary>
		public static UInt32 AgcAlcMode_PropertyID
		{
			get { return 0x1021a; }
		}

        #endregion

        /// <summary>
        /// Defaults go through the property setters. Each one is validated again, and each raises a
        /// change notice when there are subscribers and notices are on.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			Gain = 0.000m;
			MixerSelection = 1;
			ReferenceSelectionChannel = 1;
			ReferenceSelectionObject = 0;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.000m;
			GainMax = 20.000m;
			// An empty array passes the FutureData check whatever FutureDataLength holds. So this
			// assignment succeeds even while the old length is still in place.
			FutureData = new byte[0];
			FutureDataLength = 0;
			CoarseGain = 0;
			ModelID = 0;
			ChannelSourceID = 0;
			PowerAmpAdaptiveModeEnable = 1;
			PhantomPowerEnable = 0;
			AgcAlcMode = 0;
			AGC.SetDefaultValues();
	        // The child defaults run first and the fixed IDs are assigned after, so the reset does
	        // not overwrite them. AGC, signal generator and gate get 1, and the filters get their
	        // index, 0 to 3.
	        AGC.ID = 1;
			// A slot can be null after SetFilter or the Filter setter, so it is recreated before
			// being reset.
			if(_Filter[0] == null)
			{
				_Filter[0] = new CFilter();
			}
			_Filter[0].SetDefaultValues();
	        Filter[0].ID = 0;
			if(_Filter[1] == null)
			{
				_Filter[1] = new CFilter();
			}
			_Filter[1].SetDefaultValues();
	        Filter[1].ID = 1;
			if(_Filter[2] == null)
			{
				_Filter[2] = new CFilter();
			}
			_Filter[2].SetDefaultValues();
	        Filter[2].ID = 2;
			if(_Filter[3] == null)
			{
				_Filter[3] = new CFilter();
			}
			_Filter[3].SetDefaultValues();
	        Filter[3].ID = 3;
			SignalGenerator.SetDefaultValues();
	        SignalGenerator.ID = 1;
			Gate.SetDefaultValues();
	        Gate.ID = 1;
			// LocationID is reset but gets no node here; SetLocationNodes rebuilds it.
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Copies the values from the given StandardMicrophone object.
		/// </summary>
		/// <param name="standardmicrophone">StandardMicrophone to get values from.</param>
		public void SetValues(CStandardMicrophone standardmicrophone)
		{
			// Scalar values go through the setters, so they are clamped and validated again and
			// each raises its own change notice. Child objects are rebuilt with their copy
			// constructors, so nothing is shared with the source. Old child instances held
			// elsewhere are no longer attached to this object. The source must be non-null, with
			// non-null children and filter slots. ID and LocationID are copied too, so this object
			// takes the source's place in the tree.
			Gain = standardmicrophone.Gain;
			MixerSelection = standardmicrophone.MixerSelection;
			ReferenceSelectionChannel = standardmicrophone.ReferenceSelectionChannel;
			ReferenceSelectionObject = standardmicrophone.ReferenceSelectionObject;
			ID = standardmicrophone.ID;
			ChannelName = standardmicrophone.ChannelName;
			ChannelSecondaryName = standardmicrophone.ChannelSecondaryName;
			Mute = standardmicrophone.Mute;
			GainMin = standardmicrophone.GainMin;
			GainMax = standardmicrophone.GainMax;
			// This writes the field directly instead of using the FutureData setter. At this point
			// FutureDataLength still holds this object's old value, and the setter would reject a
			// source array longer than that. No change notice is raised for FutureData. The bytes
			// are copied into a new array, so the two objects do not share it. A null source array
			// throws.
			_StandardMicrophone.FutureData = new byte[standardmicrophone.FutureData.Length];
			standardmicrophone.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = standardmicrophone.FutureDataLength;
			CoarseGain = standardmicrophone.CoarseGain;
			ModelID = standardmicrophone.ModelID;
			ChannelSourceID = standardmicrophone.ChannelSourceID;
			PowerAmpAdaptiveModeEnable = standardmicrophone.PowerAmpAdaptiveModeEnable;
			PhantomPowerEnable = standardmicrophone.PhantomPowerEnable;
			AgcAlcMode = standardmicrophone.AgcAlcMode;
	        AGC = new CAutomaticGainControl(standardmicrophone.AGC);
	        // Filter returns the live array, so this replaces the slot in place.
	        Filter[0] = new CFilter(standardmicrophone.Filter[0]);
	        Filter[1] = new CFilter(standardmicrophone.Filter[1]);
	        Filter[2] = new CFilter(standardmicrophone.Filter[2]);
	        Filter[3] = new CFilter(standardmicrophone.Filter[3]);
	        SignalGenerator = new CSignalGenerator(standardmicrophone.SignalGenerator);
	        Gate = new CGate(standardmicrophone.Gate);
	        LocationID = new CLocationID(standardmicrophone.LocationID);
		}

		/// <summary>
		/// Compare this StandardMicrophone object to another to determine equality.
		/// </summary>	
		/// <param name="other">StandardMicrophone to compare to.</param>
		public override bool Equals(object other) 
		{
			// Equals compares the backing fields directly and the children through their own
			// Equals. FutureData bytes are not compared, only FutureDataLength. Every filter slot
			// and child object must be non-null here.
			return other is CStandardMicrophone &&
				_StandardMicrophone.Gain == ((CStandardMicrophone)other)._StandardMicrophone.Gain &&
				_StandardMicrophone.MixerSelection == ((CStandardMicrophone)other)._StandardMicrophone.MixerSelection &&
				_StandardMicrophone.ReferenceSelectionChannel == ((CStandardMicrophone)other)._StandardMicrophone.ReferenceSelectionChannel &&
				_StandardMicrophone.ReferenceSelectionObject == ((CStandardMicrophone)other)._StandardMicrophone.ReferenceSelectionObject &&
				_StandardMicrophone.ID == ((CStandardMicrophone)other)._StandardMicrophone.ID &&
				_StandardMicrophone.ChannelName == ((CStandardMicrophone)other)._StandardMicrophone.ChannelName &&
				_StandardMicrophone.ChannelSecondaryName == ((CStandardMicrophone)other)._StandardMicrophone.ChannelSecondaryName &&
				_StandardMicrophone.Mute == ((CStandardMicrophone)other)._StandardMicrophone.Mute &&
				_StandardMicrophone.GainMin == ((CStandardMicrophone)other)._StandardMicrophone.GainMin &&
				_StandardMicrophone.GainMax == ((CStandardMicrophone)other)._StandardMicrophone.GainMax &&
				_StandardMicrophone.FutureDataLength == ((CStandardMicrophone)other)._StandardMicrophone.FutureDataLength &&
				_StandardMicrophone.CoarseGain == ((CStandardMicrophone)other)._StandardMicrophone.CoarseGain &&
				_StandardMicrophone.ModelID == ((CStandardMicrophone)other)._StandardMicrophone.ModelID &&
				_StandardMicrophone.ChannelSourceID == ((CStandardMicrophone)other)._StandardMicrophone.ChannelSourceID &&
				_StandardMicrophone.PowerAmpAdaptiveModeEnable == ((CStandardMicrophone)other)._StandardMicrophone.PowerAmpAdaptiveModeEnable &&
				_StandardMicrophone.PhantomPowerEnable == ((CStandardMicrophone)other)._StandardMicrophone.PhantomPowerEnable &&
				_StandardMicrophone.AgcAlcMode == ((CStandardMicrophone)other)._StandardMicrophone.AgcAlcMode && 
				_AGC.Equals(((CStandardMicrophone)other)._AGC) && 
				_Filter[0].Equals(((CStandardMicrophone)other)._Filter[0]) && 
				_Filter[1].Equals(((CStandardMicrophone)other)._Filter[1]) && 
				_Filter[2].Equals(((CStandardMicrophone)other)._Filter[2]) && 
				_Filter[3].Equals(((CStandardMicrophone)other)._Filter[3]) && 
				_SignalGenerator.Equals(((CStandardMicrophone)other)._SignalGenerator) && 
				_Gate.Equals(((CStandardMicrophone)other)._Gate) && 
				_LocationID.Equals(((CStandardMicrophone)other)._LocationID);
		}

		/// <summary>
		/// Required method for equality override.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks if the values for this object are valid.
		/// </summary>
		public virtual bool IsValid()
		{                
			return IsValidGain(_StandardMicrophone.Gain) ||
				IsValidMixerSelection(_StandardMicrophone.MixerSelection) ||
				IsValidReferenceSelectionChannel(_StandardMicrophone.ReferenceSelectionChannel) ||
				IsValidReferenceSelectionObject(_StandardMicrophone.ReferenceSelectionObject) ||
				IsValidID(_StandardMicrophone.ID) ||
				IsValidChannelName(_StandardMicrophone.ChannelName) ||
				IsValidChannelSecondaryName(_StandardMicrophone.ChannelSecondaryName) ||
				IsValidMute(_StandardMicrophone.Mute) ||
				IsValidGainMin(_StandardMicrophone.GainMin) ||
				IsValidGainMax(_StandardMicrophone.GainMax) ||
				IsValidFutureData(_StandardMicrophone.FutureData) ||
				IsValidFutureDataLength(_StandardMicrophone.FutureDataLength) ||
				IsValidCoarseGain(_StandardMicrophone.CoarseGain) ||
				IsValidModelID(_StandardMicrophone.ModelID) ||
				IsValidChannelSourceID(_StandardMicrophone.ChannelSourceID) ||
				IsValidPowerAmpAdaptiveModeEnable(_StandardMicrophone.PowerAmpAdaptiveModeEnable) ||
				IsValidPhantomPowerEnable(_StandardMicrophone.PhantomPowerEnable) ||
				IsValidAgcAlcMode(_StandardMicrophone.AgcAlcMode);
		}
			
	    /// <summary>
	    /// GetPayloadData will return the payload representing this object
	    /// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// The backing fields are written as they stand, without being validated again.
			// BitConverter uses the machine's byte order, which is little-endian on x86 and x64.
			// SetPayloadData reads the values back in that same order.
			bool valid = true;

	    	// The out payload is initialised before the try, so it is assigned even when building
	    	// the content fails.
	    	C1Packet.InitPayload(out payload, 121, 7);
			try
			{
				// ChannelName
				C1Packet.SPayload payloadChannelName = C1Packet.CreateStringPayload(_StandardMicrophone.ChannelName, 0);

				// ChannelSecondaryName
				C1Packet.SPayload payloadChannelSecondaryName = C1Packet.CreateStringPayload(_StandardMicrophone.ChannelSecondaryName, 0);

				// FutureData
				C1Packet.SPayload payloadFutureData;
				C1Packet.InitPayload(out payloadFutureData, 9, 1);
				// FutureData travels as its own nested payload. FutureDataLength follows later as
				// a plain 4-byte value.
				payloadFutureData.Payload = _StandardMicrophone.FutureData;
				C1Packet.CalculatePayloadLength(ref payloadFutureData);
	             
				C1Packet.SPayload payloadAGC;
				_AGC.GetPayloadData(out payloadAGC);

				C1Packet.SPayload payloadFilter0;
				_Filter[0].GetPayloadData(out payloadFilter0);
	             
				C1Packet.SPayload payloadFilter1;
				_Filter[1].GetPayloadData(out payloadFilter1);
	             
				C1Packet.SPayload payloadFilter2;
				_Filter[2].GetPayloadData(out payloadFilter2);
	             
				C1Packet.SPayload payloadFilter3;
				_Filter[3].GetPayloadData(out payloadFilter3);
	             
				C1Packet.SPayload payloadSignalGenerator;
				_SignalGenerator.GetPayloadData(out payloadSignalGenerator);
	             
				C1Packet.SPayload payloadGate;
				_Gate.GetPayloadData(out payloadGate);
	             
				C1Packet.SPayload payloadLocationID;
				_LocationID.GetPayloadData(out payloadLocationID);
	             

				// Preallocate the payload memory
				UInt32 payloadIndex = 0;
				// The fixed part is 72 bytes. The first 23 are Gain (16), MixerSelection,
				// ReferenceSelectionChannel and ReferenceSelectionObject (1 each) and ID (4). Then
				// come Mute 1, GainMin 16, GainMax 16, FutureDataLength 4, CoarseGain 1, ModelID
				// 4, ChannelSourceID 4 and three 1-byte modes. Each nested part adds its
				// Header.PayloadLength. Every term here must match one advance of payloadIndex
				// below, in the same order. Otherwise a CopyTo runs past the end and the method
				// returns false.
				UInt32 size = 23 + payloadChannelName.Header.PayloadLength + payloadChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + payloadFutureData.Header.PayloadLength + 4 + 1 + 4 + 4 + 1 + 1 + 1 + payloadAGC.Header.PayloadLength + payloadFilter0.Header.PayloadLength + payloadFilter1.Header.PayloadLength + payloadFilter2.Header.PayloadLength + payloadFilter3.Header.PayloadLength + payloadSignalGenerator.Header.PayloadLength + payloadGate.Header.PayloadLength + payloadLocationID.Header.PayloadLength;
				payload.Payload = new byte[size];

				// Walk through all elements and build a byte array				
				BitConverter.GetBytes((float)_StandardMicrophone.Gain).CopyTo(payload.Payload, payloadIndex);
				// Gain takes a 16-byte slot, but only the 4 bytes of a float are written into it.
				// The other 12 stay zero from the freshly allocated array. Every value on the 0.5
				// grid between -65 and 20 is exact as a float, for example -64.5. GainMin and
				// GainMax use the same 16-byte layout.
				payloadIndex += 16;
				payload.Payload[payloadIndex] = _StandardMicrophone.MixerSelection;
				payloadIndex += 1;
				payload.Payload[payloadIndex] = _StandardMicrophone.ReferenceSelectionChannel;
				payloadIndex += 1;
				payload.Payload[payloadIndex] = _StandardMicrophone.ReferenceSelectionObject;
				payloadIndex += 1;
				BitConverter.GetBytes(_StandardMicrophone.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				
				// ChannelName
				C1Packet.PayloadToByteArray(payloadChannelName).CopyTo(payload.Payload, payloadIndex);
				// The offset advances by Header.PayloadLength, the same figure used to size the
				// buffer. Both places rely on PayloadToByteArray producing exactly that many
				// bytes.
				payloadIndex += payloadChannelName.Header.PayloadLength;
				
				// ChannelSecondaryName
				C1Packet.PayloadToByteArray(payloadChannelSecondaryName).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadChannelSecondaryName.Header.PayloadLength;
				
				payload.Payload[payloadIndex] = _StandardMicrophone.Mute;
				payloadIndex += 1;
				BitConverter.GetBytes((float)_StandardMicrophone.GainMin).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				BitConverter.GetBytes((float)_StandardMicrophone.GainMax).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				
				// FutureData
				C1Packet.PayloadToByteArray(payloadFutureData).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadFutureData.Header.PayloadLength;
				
				BitConverter.GetBytes(_StandardMicrophone.FutureDataLength).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				payload.Payload[payloadIndex] = _StandardMicrophone.CoarseGain;
				payloadIndex += 1;
				BitConverter.GetBytes(_StandardMicrophone.ModelID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				BitConverter.GetBytes(_StandardMicrophone.ChannelSourceID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				payload.Payload[payloadIndex] = _StandardMicrophone.PowerAmpAdaptiveModeEnable;
				payloadIndex += 1;
				payload.Payload[payloadIndex] = _StandardMicrophone.PhantomPowerEnable;
				payloadIndex += 1;
				payload.Payload[payloadIndex] = _StandardMicrophone.AgcAlcMode;
				payloadIndex += 1;
				C1Packet.PayloadToByteArray(payloadAGC).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadAGC.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadFilter0).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadFilter0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadFilter1).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadFilter1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadFilter2).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadFilter2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadFilter3).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadFilter3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadSignalGenerator).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadSignalGenerator.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadGate).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadGate.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payloadLocationID.Header.PayloadLength;

				// Finalize the payload
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building returns false, for example a null child object or
				// filter slot. payload.Payload may be partly written by then.
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// SetPayloadData will initialize this object from the payload contents
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
	    	bool valid = true;

	    	// Only payload type 121 is accepted. This is the same type GetPayloadData writes and
	    	// SetLocationNodes puts in this object's node. Any other type returns false with
	    	// nothing changed.
	    	if(payload.Header.PayloadType == 121)
	        {
				try
				{
					// Dont trigger notifications if the values are being set in a batch
					// Reset variable below once done setting this objects values!
					if(sendNotifications == false) _SendNotification = false;
					
					// Walk through all elements and get the payloads for each
					UInt32 parseIndex = 0;
					// The parts are read in exactly the order GetPayloadData writes them. A field
					// added to one method must go in at the same position in the other. Each value
					// goes through its property setter, so an out-of-range value is clamped and an
					// off-step value is dropped without failing the parse. Casting the float to
					// decimal keeps about seven significant digits.
					Gain = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)parseIndex));
					parseIndex += 16;
					// The setter's clamp raises a stored 0 to 1. Reading a payload therefore does
					// not always reproduce its bytes exactly.
					MixerSelection = payload.Payload[parseIndex];
					parseIndex += 1;
					ReferenceSelectionChannel = payload.Payload[parseIndex];
					parseIndex += 1;
					ReferenceSelectionObject = payload.Payload[parseIndex];
					parseIndex += 1;
		            // When isCopy is true, the ID, both names, ModelID, ChannelSourceID and
		            // LocationID keep their current values. Their bytes are still read and
		            // parseIndex still advances, so every later field stays aligned. A new field
		            // skipped under isCopy must still be consumed.
		            if(isCopy == false) ID = BitConverter.ToUInt32(payload.Payload, (int)parseIndex);
					parseIndex += 4;
		           	C1Packet.SPayload payloadChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		            // The name is decoded as UTF-8. The result still has to pass the 64-character
		            // check, or the old name stays.
		            if(isCopy == false) ChannelName = System.Text.Encoding.UTF8.GetString(payloadChannelName.Payload);
		           	C1Packet.SPayload payloadChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		            if(isCopy == false) ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(payloadChannelSecondaryName.Payload);
					Mute = payload.Payload[parseIndex];
					parseIndex += 1;
					GainMin = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)parseIndex));
					parseIndex += 16;
					GainMax = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)parseIndex));
					parseIndex += 16;
		           	C1Packet.SPayload payloadFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					// The FutureData setter rejects any array longer than the FutureDataLength
					// already stored. So the length is first raised to the incoming array's size,
					// which lets the next line store the array. The assignment after that replaces
					// the length with the value carried on the wire. If these three steps are
					// reordered, a longer incoming FutureData is dropped without notice while
					// parsing goes on. An array over 20971520 bytes is still rejected, because the
					// length clamps to that limit.
					FutureDataLength = (UInt32) payloadFutureData.Payload.Length;
					FutureData = payloadFutureData.Payload;
					// The wire value wins even when it differs from the array length just stored.
					// It is clamped to 0..20971520 like any other set.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)parseIndex);
					parseIndex += 4;
					CoarseGain = payload.Payload[parseIndex];
					parseIndex += 1;
		            if(isCopy == false) ModelID = BitConverter.ToUInt32(payload.Payload, (int)parseIndex);
					parseIndex += 4;
		            if(isCopy == false) ChannelSourceID = BitConverter.ToUInt32(payload.Payload, (int)parseIndex);
					parseIndex += 4;
					PowerAmpAdaptiveModeEnable = payload.Payload[parseIndex];
					parseIndex += 1;
					PhantomPowerEnable = payload.Payload[parseIndex];
					parseIndex += 1;
					AgcAlcMode = payload.Payload[parseIndex];
					parseIndex += 1;
		           	C1Packet.SPayload payloadAGC = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	// The nested parts are read in a fixed order: AGC, filters 0 to 3, signal
		           	// generator, gate, then location ID. Each receives the same isCopy and
		           	// sendNotifications flags.
		           	AGC.SetPayloadData(payloadAGC, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadFilter0 = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	Filter[0].SetPayloadData(payloadFilter0, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadFilter1 = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	Filter[1].SetPayloadData(payloadFilter1, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadFilter2 = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	Filter[2].SetPayloadData(payloadFilter2, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadFilter3 = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	Filter[3].SetPayloadData(payloadFilter3, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadSignalGenerator = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	SignalGenerator.SetPayloadData(payloadSignalGenerator, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadGate = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
		           	Gate.SetPayloadData(payloadGate, isCopy, sendNotifications);
		           	C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref parseIndex);
					// LocationID is parsed even when isCopy is true, but it is applied only when
					// isCopy is false. A copy therefore keeps its own place in the tree.
					if(isCopy == false) LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);

	                // Successfully returned from setting the object from stream so turn on the sendnotification flag and
	                // send out the notifications as this is the last thing that should happen after completing the setting
	                // of all values.
	                if(sendNotifications == false)
	                {
	                    // Turn sendnotification flag back on
	                    _SendNotification = true;
	                    
	                    // Send notification that all values might have changed.
	                    OnPropertyChanged("StandardMicrophone");
	                }
				}
				catch
				{
					_SendNotification = true;
					// Any exception ends the parse here and returns false, for example a buffer
					// shorter than the fields expect or a null filter slot. Fields set before the
					// failure keep their new values, and nothing is rolled back.
					valid = false;
				}
	        }
			else
			{
				valid = false;
			}
			
			return valid;

		}
		#region SetLocationNodes
		/// <summary>
		/// SetLocationNodes will set the location nodes recursively based on the LocationID IDNode array.
		/// </summary>
		/// <param name="nodes">CIDNode array that defines the location of this object in the chain.</param>
		/// <param name="addNode">Whether to add this objects types and ID to the passed in node array or not.</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			// With addNode true, this object's chain becomes the parent's nodes plus one node of
			// type 121 carrying the current ID. A parent chain of 2 nodes gives this object 3.
			// With addNode false the current chain is kept. Either way the children are then given
			// this object's chain, so it must be set before they are. nodes must be non-null when
			// addNode is true.
			if(addNode == true)
			{
                // Create the id node to append to the end of the passed in nodes
                CIDNode node = new CIDNode();
                // The ID is copied into the node now. A later change to ID is not reflected in the
                // chain until this method runs again.
                node.ObjectID = ID;
                node.Type = 121;

                // Create a new nodes array one larger than the passed in array
				// This will bubble down the full chain with the new nodes array
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                
                // Copy the passed in nodes
                for(UInt16 index = 0; index < nodes.Length; ++index)
                {
                    newNodes[index] = nodes[index];
                }
                
                // Add the new node to the end
                newNodes[newNodes.Length - 1] = node;
                
                // Set this objects locationid
                LocationID.VersionNumber = 1;
                // Count is stored as a byte. Count and IDNode must be set before the payload is
                // built just below, because TotalSize is taken from that payload's length.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload payloadLocationID;
                LocationID.GetPayloadData(out payloadLocationID);
                // TotalSize is the length of the serialised LocationID, so it changes whenever the
                // node count changes.
                LocationID.TotalSize = payloadLocationID.Header.PayloadLength;
			}
            
			// Get the AGC object to set its location nodes
			_AGC.SetLocationNodes(LocationID.IDNode, true);
			// Get the Filter array object to set their location nodes
			foreach(CFilter child in _Filter)
			{
			    // Every filter slot must be non-null here.
			    child.SetLocationNodes(LocationID.IDNode, true);
			}
			// Get the SignalGenerator object to set its location nodes
			_SignalGenerator.SetLocationNodes(LocationID.IDNode, true);
			// Get the Gate object to set its location nodes
			_Gate.SetLocationNodes(LocationID.IDNode, true);
		}
		#endregion
		
		#region RRoomRObj Interface Implementation
        /// <summary>
        /// Gets the object from the location id.
        /// </summary>
        /// <param name="locationid">Location of the object.</param>
        /// <returns>Object at the location ID.</returns>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object obj = null;

            // Verify that the location ID refers to this object or a child
            CLocationID localid = LocationID;
            // This object matches when its own chain is a prefix of the requested one. An equal
            // count returns this object, and a longer request is passed on to the children. A
            // shorter request returns null. If this object's Count is 0, the loop checks nothing
            // and every location matches.
            if(localid.Count <= locationid.Count)
            {
                // Assume valid until a node fails to match
                bool valid = true;
                // Loop through all nodes to validate that the ID's match
                for(ushort i = 0; i < localid.Count; ++i)
                {
                    // locationid.IDNode must hold at least localid.Count entries. The Count check
                    // above relies on each Count agreeing with its IDNode length.
                    if(localid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        valid = false;
                        break;
                    }
                }               
                // Make sure id nodes all matched
                if(valid == true)
                {
                    // Neither for-loop found failures, return the object found at ID.
                    if(locationid.Count > localid.Count)
                    {
                        // The chain continues to a child so get child object.
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // The chain ends with this object so return this
                        obj = this;
                    }
                }
            }
            
            return obj;
        }

        /// <summary>
        /// Sets the object from the location id.
        /// </summary>
        /// <param name="locationid">Location of the object.</param>
        /// <returns>Boolan value of true if the object was set.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool valid = false;

            // Verify that the location ID refers to this object or a child
            CLocationID localid = LocationID;
            // The same prefix rule as GetLocalObject applies. When the chain ends here, obj must
            // be a CStandardMicrophone; anything else returns false and changes nothing.
            if(localid.Count <= locationid.Count)
            {
                // Assume valid until a node fails to match
                bool match = true;
                // Loop through all nodes to validate that the ID's match
                for(ushort i = 0; i < localid.Count; ++i)
                {
                    if(!localid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                // Loops both confirmed the ID matched the node IDs
                if(match == true)
                {
                    // Neither for-loop found failures, set the matching object with the type 
                    // contained within the passed in RRoomRObj object.
                    if(locationid.Count > localid.Count)
                    {
                        // The chain continues so find the child that should set this object
                        valid = SetLocalObjectToChild(locationid, obj);
                    }
                    else if(obj is CStandardMicrophone)
                    {
                        // The chain ends with this object so set this instance with the payload
                        SetValues((CStandardMicrophone)obj);
                        // SetValues copies every field from obj, including ID and LocationID. This
                        // object therefore takes on obj's identity and location as well as its
                        // settings.
                        valid = true;
                    }
                }
		    }
		    
		    return valid;
        }
        
        // Uses the ES Specifications to get the value of a given property.
        public virtual Object GetValue(CLocationID locationid, uint propertyid)
        {
		    // The location is resolved first, and a location that matches nothing gives null. For
		    // this object the property is read by id. For a child, the call is handed on with the
		    // same location and id.
		    Object returnValue = null;
            Object obj = GetLocalObject(locationid);
            if(obj != null)
            {
    		    if(obj is CStandardMicrophone)
    		    {
    		        // These case values repeat the *_PropertyID metadata above, and SetValue
    		        // repeats them again; change an id in all three places. An unknown id returns
    		        // null. Values come back boxed in their own type, so a byte must be unboxed as
    		        // byte, not as int.
    		        switch(propertyid)
    		        {
    					case 0x0002:
    					    returnValue = Gain;
    					    break;
    					case 0x000d:
    					    returnValue = MixerSelection;
    					    break;
    					case 0x000f:
    					    returnValue = ReferenceSelectionChannel;
    					    break;
    					case 0x0010:
    					    returnValue = ReferenceSelectionObject;
    					    break;
    					case 0x009a:
    					    returnValue = ID;
    					    break;
    					case 0x00c3:
    					    returnValue = ChannelName;
    					    break;
    					case 0x00c4:
    					    returnValue = ChannelSecondaryName;
    					    break;
    					case 0x00c5:
    					    returnValue = Mute;
    					    break;
    					case 0x00c6:
    					    returnValue = GainMin;
    					    break;
    					case 0x00c7:
    					    returnValue = GainMax;
    					    break;
    					case 0x00cb:
    					    returnValue = FutureData;
    					    break;
    					case 0x00cc:
    					    returnValue = FutureDataLength;
    					    break;
    					case 0x00e7:
    					    returnValue = CoarseGain;
    					    break;
    					case 0x00e8:
    					    returnValue = ModelID;
    					    break;
    					case 0x00e9:
    					    returnValue = ChannelSourceID;
    					    break;
    					case 0x10216:
    					    returnValue = PowerAmpAdaptiveModeEnable;
    					    break;
    					case 0x10219:
    					    returnValue = PhantomPowerEnable;
    					    break;
    					case 0x1021a:
    					    returnValue = AgcAlcMode;
    					    break;
    		        }
    		    }
    		    else 
    		    {
    		        // A resolved object of none of these types gives null.
    		        if(obj is CAutomaticGainControl)
    		        {
    		            returnValue = ((CAutomaticGainControl)obj).GetValue(locationid, propertyid);
    		        }
    		        if(obj is CFilter)
    		        {
    		            returnValue = ((CFilter)obj).GetValue(locationid, propertyid);
    		        }
    		        if(obj is CSignalGenerator)
    		        {
    		            returnValue = ((CSignalGenerator)obj).GetValue(locationid, propertyid);
    		        }
    		        if(obj is CGate)
    		        {
    		            returnValue = ((CGate)obj).GetValue(locationid, propertyid);
    		        }
    		    }
		    }
		    
		    return returnValue;
        }
        
        // Uses the ES Specifications to set the value of a given property.
        public virtual bool SetValue(CLocationID locationid, uint propertyid, Object value)
        {
		    // Exceptions from Convert or from the byte[] cast are not caught here; they reach the
		    // caller.
		    bool returnValue = false;
            Object obj = GetLocalObject(locationid);
            if(obj != null)
            {
    		    if(obj is CStandardMicrophone)
    		    {
    		        // Convert runs before the setter, so a value outside the target type throws
    		        // instead of being clamped. Convert.ToByte(300) throws OverflowException.
    		        // Convert.ToByte(5) for Mute reaches the setter and becomes 1.
    		        switch(propertyid)
    		        {
    					case 0x0002:
    					    Gain = Convert.ToDecimal(value);
    					    break;
    					case 0x000d:
    					    MixerSelection = Convert.ToByte(value);
    					    break;
    					case 0x000f:
    					    ReferenceSelectionChannel = Convert.ToByte(value);
    					    break;
    					case 0x0010:
    					    ReferenceSelectionObject = Convert.ToByte(value);
    					    break;
    					case 0x009a:
    					    ID = Convert.ToUInt32(value);
    					    break;
    					case 0x00c3:
    					    ChannelName = Convert.ToString(value);
    					    break;
    					case 0x00c4:
    					    ChannelSecondaryName = Convert.ToString(value);
    					    break;
    					case 0x00c5:
    					    Mute = Convert.ToByte(value);
    					    break;
    					case 0x00c6:
    					    GainMin = Convert.ToDecimal(value);
    					    break;
    					case 0x00c7:
    					    GainMax = Convert.ToDecimal(value);
    					    break;
    					case 0x00cb:
    					    // Only a byte[] or null gets past this cast. A null then throws inside
    					    // the FutureData validation. Length is checked against the current
    					    // FutureDataLength, so set 0x00cc first when the array grows.
    					    FutureData = (byte[])value;
    					    break;
    					case 0x00cc:
    					    FutureDataLength = Convert.ToUInt32(value);
    					    break;
    					case 0x00e7:
    					    CoarseGain = Convert.ToByte(value);
    					    break;
    					case 0x00e8:
    					    ModelID = Convert.ToUInt32(value);
    					    break;
    					case 0x00e9:
    					    ChannelSourceID = Convert.ToUInt32(value);
    					    break;
    					case 0x10216:
    					    PowerAmpAdaptiveModeEnable = Convert.ToByte(value);
    					    break;
    					case 0x10219:
    					    PhantomPowerEnable = Convert.ToByte(value);
    					    break;
    					case 0x1021a:
    					    AgcAlcMode = Convert.ToByte(value);
    					    break;
    		        }
    		        // True means the location resolved to this object, not that the value was
    		        // stored. An unknown property id still returns true. So does a value the
    		        // setter rejects, such as a Gain of 0.3.
    		        returnValue = true;
    		    }
    		    else 
    		    {
    		        if(obj is CAutomaticGainControl)
    		        {
    		            returnValue = ((CAutomaticGainControl)obj).SetValue(locationid, propertyid, value);
    		        }
    		        if(obj is CFilter)
    		        {
    		            returnValue = ((CFilter)obj).SetValue(locationid, propertyid, value);
    		        }
    		        if(obj is CSignalGenerator)
    		        {
    		            returnValue = ((CSignalGenerator)obj).SetValue(locationid, propertyid, value);
    		        }
    		        if(obj is CGate)
    		        {
    		            returnValue = ((CGate)obj).SetValue(locationid, propertyid, value);
    		        }
    		    }
		    }
		    
		    return returnValue;
        }

		#endregion

		#region Validation Methods
		/// <summary>
		/// Validation method that checks for valid values for the Gain property.
		/// </summary>
		/// <param name="gain">Gain value to validate.</param>
		/// <returns>Returns whether the gain value is valid.</returns>
		protected bool IsValidGain(decimal gain)
		{
			// Values are scaled by 1000 and rounded to whole numbers before the range and step
			// tests. For example, -64.5 becomes -64500, which divides evenly by 500. Digits past
			// the third decimal are lost in this rounding. Gain_Max is exempt from the step test.
			bool value = true;

			// Check minimum check and maximum limit check
			if((Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000)))
			{
				value = false;
			}
			// Check stepping
			else if(Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the MixerSelection property.
		/// </summary>
		/// <param name="mixerselection">MixerSelection value to validate.</param>
		/// <returns>Returns whether the mixerselection value is valid.</returns>
		protected bool IsValidMixerSelection(byte mixerselection)
		{
			// Steps are counted from MixerSelection_Min. With Min 1 and step 1, every value from 1
			// to 10 passes.
			bool value = true;

			// Check minimum check and maximum limit check
			if(mixerselection < MixerSelection_Min || mixerselection > MixerSelection_Max)
			{
				value = false;
			}
			// Check stepping
			else if((mixerselection - MixerSelection_Min) % MixerSelection_Increment != 0 && mixerselection != MixerSelection_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the ReferenceSelectionChannel property.
		/// </summary>
		/// <param name="referenceselectionchannel">ReferenceSelectionChannel value to validate.</param>
		/// <returns>Returns whether the referenceselectionchannel value is valid.</returns>
		protected bool IsValidReferenceSelectionChannel(byte referenceselectionchannel)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(referenceselectionchannel < ReferenceSelectionChannel_Min || referenceselectionchannel > ReferenceSelectionChannel_Max)
			{
				value = false;
			}
			// Check stepping
			else if((referenceselectionchannel - ReferenceSelectionChannel_Min) % ReferenceSelectionChannel_Increment != 0 && referenceselectionchannel != ReferenceSelectionChannel_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the ReferenceSelectionObject property.
		/// </summary>
		/// <param name="referenceselectionobject">ReferenceSelectionObject value to validate.</param>
		/// <returns>Returns whether the referenceselectionobject value is valid.</returns>
		protected bool IsValidReferenceSelectionObject(byte referenceselectionobject)
		{
			// The range 0 to 255 spans the whole byte and the step is 1, so every byte passes.
			bool value = true;

			// Check minimum check and maximum limit check
			if(referenceselectionobject < ReferenceSelectionObject_Min || referenceselectionobject > ReferenceSelectionObject_Max)
			{
				value = false;
			}
			// Check stepping
			else if(referenceselectionobject % ReferenceSelectionObject_Increment != 0 && referenceselectionobject != ReferenceSelectionObject_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the ID property.
		/// </summary>
		/// <param name="id">ID value to validate.</param>
		/// <returns>Returns whether the id value is valid.</returns>
		protected bool IsValidID(UInt32 id)
		{
			// ID_Max is the largest UInt32 and the step is 1. Every value passes, and the setter's
			// clamps never change anything.
			bool value = true;

			// Check minimum check and maximum limit check
			if(id < ID_Min || id > ID_Max)
			{
				value = false;
			}
			// Check stepping
			else if(id % ID_Increment != 0 && id != ID_Max)
			{
				value = false;
			}
			
			return value;
		}
		
		/// <summary>
		/// This is the ChannelName member's string validation method.
		/// </summary>
		/// <param name="channelname">String to validate for this members length.</param>
		/// <returns>Returns whether the string value is valid.</returns>
		protected bool IsValidChannelName(string channelname)
		{
			// Null fails. Length is counted in UTF-16 code units, so the 64 limit is not a byte
			// count.
			bool value = true;

			// Check minimum check and maximum limit check
			if(channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// This is the ChannelSecondaryName member's string validation method.
		/// </summary>
		/// <param name="channelsecondaryname">String to validate for this members length.</param>
		/// <returns>Returns whether the string value is valid.</returns>
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the Mute property.
		/// </summary>
		/// <param name="mute">Mute value to validate.</param>
		/// <returns>Returns whether the mute value is valid.</returns>
		protected bool IsValidMute(byte mute)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(mute < Mute_Min || mute > Mute_Max)
			{
				value = false;
			}
			// Check stepping
			else if(mute % Mute_Increment != 0 && mute != Mute_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the GainMin property.
		/// </summary>
		/// <param name="gainmin">GainMin value to validate.</param>
		/// <returns>Returns whether the gainmin value is valid.</returns>
		protected bool IsValidGainMin(decimal gainmin)
		{
			// GainMin uses the same scaled test as Gain, with a 0.5 step. It is checked only
			// against its own static limits, not against GainMax.
			bool value = true;

			// Check minimum check and maximum limit check
			if((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000)) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000)))
			{
				value = false;
			}
			// Check stepping
			else if(Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the GainMax property.
		/// </summary>
		/// <param name="gainmax">GainMax value to validate.</param>
		/// <returns>Returns whether the gainmax value is valid.</returns>
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(gainmax < GainMax_Min || gainmax > GainMax_Max)
			{
				value = false;
			}
			// Check stepping
			else if(((Int32)(gainmax) - GainMax_Min) % GainMax_Increment != 0 && (decimal)(Int32)gainmax != GainMax_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// This is the FutureData member's array validation method.
		/// </summary>
		/// <param name="futuredata">Array to validate for this members length.</param>
		/// <returns>Returns whether the array value is valid.</returns>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			// There are two limits: no longer than the stored FutureDataLength, and no longer than
			// 20971520. A null array throws here instead of returning false.
			bool value = true;

			// Check minimum check and maximum limit check
			if(futuredata.Length > FutureDataLength || futuredata.Length > FutureData_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the FutureDataLength property.
		/// </summary>
		/// <param name="futuredatalength">FutureDataLength value to validate.</param>
		/// <returns>Returns whether the futuredatalength value is valid.</returns>
		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
			{
				value = false;
			}
			// Check stepping
			else if(futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the CoarseGain property.
		/// </summary>
		/// <param name="coarsegain">CoarseGain value to validate.</param>
		/// <returns>Returns whether the coarsegain value is valid.</returns>
		protected bool IsValidCoarseGain(byte coarsegain)
		{
			// With step 1, every value from 0 to 56 passes.
			bool value = true;

			// Check minimum check and maximum limit check
			if(coarsegain < CoarseGain_Min || coarsegain > CoarseGain_Max)
			{
				value = false;
			}
			// Check stepping
			else if(coarsegain % CoarseGain_Increment != 0 && coarsegain != CoarseGain_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the ModelID property.
		/// </summary>
		/// <param name="modelid">ModelID value to validate.</param>
		/// <returns>Returns whether the modelid value is valid.</returns>
		protected bool IsValidModelID(UInt32 modelid)
		{
			// The limit of 4000000000 is below the UInt32 maximum, so the setter turns 4294967295
			// into 4000000000. ChannelSourceID uses the same limit.
			bool value = true;

			// Check minimum check and maximum limit check
			if(modelid < ModelID_Min || modelid > ModelID_Max)
			{
				value = false;
			}
			// Check stepping
			else if(modelid % ModelID_Increment != 0 && modelid != ModelID_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the ChannelSourceID property.
		/// </summary>
		/// <param name="channelsourceid">ChannelSourceID value to validate.</param>
		/// <returns>Returns whether the channelsourceid value is valid.</returns>
		protected bool IsValidChannelSourceID(UInt32 channelsourceid)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(channelsourceid < ChannelSourceID_Min || channelsourceid > ChannelSourceID_Max)
			{
				value = false;
			}
			// Check stepping
			else if(channelsourceid % ChannelSourceID_Increment != 0 && channelsourceid != ChannelSourceID_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the PowerAmpAdaptiveModeEnable property.
		/// </summary>
		/// <param name="powerampadaptivemodeenable">PowerAmpAdaptiveModeEnable value to validate.</param>
		/// <returns>Returns whether the powerampadaptivemodeenable value is valid.</returns>
		protected bool IsValidPowerAmpAdaptiveModeEnable(byte powerampadaptivemodeenable)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(powerampadaptivemodeenable < PowerAmpAdaptiveModeEnable_Min || powerampadaptivemodeenable > PowerAmpAdaptiveModeEnable_Max)
			{
				value = false;
			}
			// Check stepping
			else if(powerampadaptivemodeenable % PowerAmpAdaptiveModeEnable_Increment != 0 && powerampadaptivemodeenable != PowerAmpAdaptiveModeEnable_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the PhantomPowerEnable property.
		/// </summary>
		/// <param name="phantompowerenable">PhantomPowerEnable value to validate.</param>
		/// <returns>Returns whether the phantompowerenable value is valid.</returns>
		protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(phantompowerenable < PhantomPowerEnable_Min || phantompowerenable > PhantomPowerEnable_Max)
			{
				value = false;
			}
			// Check stepping
			else if(phantompowerenable % PhantomPowerEnable_Increment != 0 && phantompowerenable != PhantomPowerEnable_Max)
			{
				value = false;
			}
			
			return value;
		}

		/// <summary>
		/// Validation method that checks for valid values for the AgcAlcMode property.
		/// </summary>
		/// <param name="agcalcmode">AgcAlcMode value to validate.</param>
		/// <returns>Returns whether the agcalcmode value is valid.</returns>
		protected bool IsValidAgcAlcMode(byte agcalcmode)
		{
			bool value = true;

			// Check minimum check and maximum limit check
			if(agcalcmode < AgcAlcMode_Min || agcalcmode > AgcAlcMode_Max)
			{
				value = false;
			}
			// Check stepping
			else if(agcalcmode % AgcAlcMode_Increment != 0 && agcalcmode != AgcAlcMode_Max)
			{
				value = false;
			}
			
			return value;
		}

		#endregion

        #region Object Validation Methods
        /// <summary>
        /// This method will validate an object value for the AGC object.
        /// </summary>
        /// <param name="other">Object to validate.</param>
        /// <returns>Boolean value that when true indicates the object matches and is valid.</returns>
        public bool AGCEquals(CAutomaticGainControl other)
        {
            return _AGC.Equals(other);
		}
        /// <summary>
        /// This method will validate an object value for the Filter object.
        /// </summary>
        /// <param name="other">Object to validate.</param>
        /// <returns>Boolean value that when true indicates the object matches and is valid.</returns>
        public bool FilterEquals(CFilter[] other)
        {
			// Arrays of different length are unequal. Otherwise elements are compared in order,
			// and the first mismatch stops the loop. A null other, or a null slot in this object,
			// throws.
			bool value = true;
			// Verify the arrays have the same length
			if(_Filter.Length != other.Length)
			    return false;
			// Compare each element of the arrays
	        for(int index = 0; index < other.Length; ++index)
			{
				value = _Filter[index].Equals(other[index]);
				if(value == false)
				    break;
			}
			return value;
        }
        /// <summary>
        /// This method will validate an object value for the SignalGenerator object.
        /// </summary>
        /// <param name="other">Object to validate.</param>
        /// <returns>Boolean value that when true indicates the object matches and is valid.</returns>
        public bool SignalGeneratorEquals(CSignalGenerator other)
        {
            return _SignalGenerator.Equals(other);
		}
        /// <summary>
        /// This method will validate an object value for the Gate object.
        /// </summary>
        /// <param name="other">Object to validate.</param>
        /// <returns>Boolean value that when true indicates the object matches and is valid.</returns>
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
		}

        /// <summary>
        /// This method will validate an object value for the LocationID object.
        /// </summary>
        /// <param name="other">Object to validate.</param>
        /// <returns>Boolean value that when true indicates the object matches and is valid.</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
		}
        #endregion
        
        #region Helper Methods
        // Gets the object from a child given a matching location ID
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Children are searched in a fixed order: AGC, filters 0 to 3, signal generator, gate.
            // The first non-null result wins. LocationID is not searched.
            Object obj = null;

            // Loop through contained object arrays seeking a match first
            if(obj == null)
            {
                obj = _AGC.GetLocalObject(locationid);
            }
            if(obj == null)
            {
                for(int i = 0; i < _Filter.Length; ++i)
                {
                    obj = _Filter[i].GetLocalObject(locationid);
                    if(obj != null)
                        break;
                }
            }
            // Loop through contained objects seeking a match
            if(obj == null)
            {
                obj = _SignalGenerator.GetLocalObject(locationid);
            }
            if(obj == null)
            {
                obj = _Gate.GetLocalObject(locationid);
            }

            return obj;
        }
        // Set the Values for the object contained in a child given a matching location ID
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            // This uses the same fixed order as the lookup. The first child that reports success
            // stops the search, so at most one child is set.
            bool match = false;

            // Loop through contained object arrays seeking a match first
            if(match == false)
            {
                match = _AGC.SetLocalObject(locationid, obj);
            }
            if(match == false)
            {
                for(int i = 0; i < _Filter.Length; ++i)
                {
                    match = _Filter[i].SetLocalObject(locationid, obj);
                    if(match == true)
                        break;
                }
            }
            // Loop through contained objects seeking a match
            if(match == false)
            {
                match = _SignalGenerator.SetLocalObject(locationid, obj);
            }
            if(match == false)
            {
                match = _Gate.SetLocalObject(locationid, obj);
            }

            return match;
        }
        #endregion
        
        #region Events
        // Event for notifying that data has changed for an Object
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        // This method will check for event subscribers to this event and then call each delegate.
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while _SendNotification is false, but the values still change.
            // SetPayloadData raises one "StandardMicrophone" notice at the end of a quiet batch in
            // place of the per-property ones.
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        #endregion
	}
}
