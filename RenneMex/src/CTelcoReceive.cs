/*
 * Holds the settings of one receive channel: gain and its user limits, mute, names, identifiers,
 * three on/off switches, a boost level and opaque forward-compatibility bytes, plus a
 * noise-cancellation child and a location path. Every property setter clamps the incoming value,
 * checks it with its IsValid method, stores it in one private struct and then raises
 * PropertyChanged; a value that fails the check is dropped without error. GetPayloadData and
 * SetPayloadData write and read the same fixed field order as a type-16 payload, with nested
 * payloads for strings, future data and the two children. SetLocationNodes builds this object's
 * location path. GetLocalObject, SetLocalObject, GetValue and SetValue use that path to reach this
 * object or its noise-cancellation child, then look up a property by numeric ID.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    //==================================================
    // Title: CTelcoReceive
    // File Name: CTelcoReceive.cs
    // 
    // Derived From: None
    // 
    //==================================================
    public class CTelcoReceive : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
	{
		//==================================================
		// Members: Private
		//==================================================
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STelcoReceive 
		{
			/// <summary>
			/// Every scalar property reads from and writes to this struct, so Equals and the
			/// payload code only need to walk these fields; the noise-cancellation child and the
			/// location path are kept outside it.
			/// </summary>
			public decimal Gain;
            public UInt32 ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			/// <summary>
			/// FutureData is kept no longer than FutureDataLength: the FutureData setter rejects
			/// any array whose Length exceeds the current FutureDataLength, so the length has to be
			/// raised before a longer array can be stored.
			/// </summary>
			public byte[] FutureData;
			public UInt32 FutureDataLength;
			public UInt32 ModelID;
			/// <summary>
			/// The setters keep these three bytes at 0 or 1: a value of 2 only toggles the current
			/// state and is never stored, and values above 2 fail validation.
			/// </summary>
			public byte ClearEffectEnable;
			public byte ReceiveBoostEnable;
			public byte AutomaticLevelControlEnable;
			public decimal ReceiveBoostLevel;
        }
		
		/// <summary>
		/// Shared by all scalar property accessors, Equals, IsValid and both payload methods; it is
		/// a value-type field, so writing to a member changes this instance's copy in place.
		/// </summary>
		STelcoReceive _TelcoReceive;
        /// <summary>
        /// The only child object searched by GetLocalObjectFromChild and SetLocalObjectToChild; it
        /// must not be null, because SetDefaultValues, Equals and the payload methods call into it
        /// directly.
        /// </summary>
        private CNoiseCancellation _NoiseCancellation; 
        /// <summary>
        /// Path of CIDNode entries leading to this object; GetLocalObject and SetLocalObject match
        /// requests against its first Count nodes, and SetLocationNodes rebuilds it.
        /// </summary>
        private CLocationID _LocationID; 
		/// <summary>
		/// Gate read by OnPropertyChanged; only SetPayloadData turns it off, so one batch load can
		/// raise a single combined notification in place of one per field.
		/// </summary>
		private bool _SendNotification = true;
		
        //==================================================
        // Constructors and Destructors
        //==================================================
        public CTelcoReceive()
        {
			// The string and array members start empty, and both children are created before
			// SetDefaultValues runs, because that method calls SetDefaultValues on each child and
			// would fail on a null reference.
			_TelcoReceive.ChannelName = string.Empty;
			_TelcoReceive.ChannelSecondaryName = string.Empty;
			_TelcoReceive.FutureDataLength = 0;
			_TelcoReceive.FutureData = new Byte[_TelcoReceive.FutureDataLength];
            _NoiseCancellation = new CNoiseCancellation();
			_LocationID = new CLocationID();
            SetDefaultValues();
        }
		
		/// <summary>
		/// Builds a default instance first and then copies every field from the source through
		/// SetValues, so the copy gets its own FutureData array and its own child objects; a null
		/// source throws on its first property read.
		/// </summary>
		public CTelcoReceive(CTelcoReceive telcoreceive)
            : this()
		{
            SetValues(telcoreceive);
        }
		
		~CTelcoReceive()
		{
            
        }
		
		
        //==================================================
        // Methods: Public
        //==================================================
		public Decimal Gain
		{
			get
			{
				return (_TelcoReceive.Gain);
			}
			set
			{
				// Out-of-range values are first clamped to the -65 to 20 window, then checked for
				// the 0.5 step. For example 25 becomes 20 and is stored, while 1.3 stays 1.3,
				// fails IsValidGain and is ignored, leaving the old gain in place with no event.
				Decimal NewValue = value;
				if (NewValue > 20000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = 20000 / (Decimal)Math.Pow(10, 3);
				}
				if (NewValue < -65000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = -65000 / (Decimal)Math.Pow(10, 3);
				}
				// A rejected value changes nothing and raises no PropertyChanged, so callers must
				// read Gain back if they need to know whether the write took effect.
				if (IsValidGain(NewValue)) {
                    _TelcoReceive.Gain = NewValue;
					OnPropertyChanged("Gain");
				}
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return (_TelcoReceive.ID);
			}
			set
			{
				// The value is passed to IsValidID before it is stored, and PropertyChanged("ID")
				// is raised only after it is accepted.
				UInt32 NewValue = value;
                if (NewValue > UInt32.MaxValue)
				{
					NewValue = UInt32.MaxValue;
				}
				if (NewValue < 0)
				{
					NewValue = 0;
				}
				if (IsValidID(NewValue))
				{
                    _TelcoReceive.ID = NewValue;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public String ChannelName
		{
			get
			{
				return (_TelcoReceive.ChannelName);
			}
			set
			{
				// No clamping is done for strings: a null or a name longer than 64 characters is
				// rejected and the previous name kept, so nothing is truncated.
				string NewValue = value;
				if (IsValidChannelName(NewValue))
				{
                    _TelcoReceive.ChannelName = NewValue;
					OnPropertyChanged("ChannelName");
				}
			}
		}
		
		public String ChannelSecondaryName
		{
			get
			{
				return (_TelcoReceive.ChannelSecondaryName);
			}
			set
			{
				string NewValue = value;
				if (IsValidChannelSecondaryName(NewValue))
				{
                    _TelcoReceive.ChannelSecondaryName = NewValue;
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}
		
        public byte Mute
		{
			get
			{
				return (_TelcoReceive.Mute);
			}
			set
			{
				// Values above 1 are clamped to 1, so any nonzero byte mutes; 0 unmutes.
				byte NewValue = value;
				if (NewValue > 1)
				{
					NewValue = 1;
				}
				if (NewValue < 0)
				{
					NewValue = 0;
				}
				if (IsValidMute(NewValue))
				{
                    _TelcoReceive.Mute = NewValue;
					OnPropertyChanged("Mute");
				}
			}
		}
		
		public Decimal GainMin
		{
			get
			{
				return (_TelcoReceive.GainMin);
			}
			set
			{
				// Same clamp-then-check sequence as Gain: the value is limited to -65..20 and must
				// land on a 0.5 step. GainMin is not compared against GainMax or Gain here.
				Decimal NewValue = value;
				if (NewValue > 20000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = 20000 / (Decimal)Math.Pow(10, 3);
				}
				if (NewValue < -65000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = -65000 / (Decimal)Math.Pow(10, 3);
				}
				if (IsValidGainMin(NewValue)) {
                    _TelcoReceive.GainMin = NewValue;
					OnPropertyChanged("GainMin");
				}
			}
		}
		
		public Decimal GainMax
		{
			get
			{
				return (_TelcoReceive.GainMax);
			}
			set
			{
				// Clamped to -65..20 like Gain, but validated by IsValidGainMax, whose step test
				// differs from the one used for Gain and GainMin.
				Decimal NewValue = value;
				if (NewValue > 20000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = 20000 / (Decimal)Math.Pow(10, 3);
				}
				if (NewValue < -65000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = -65000 / (Decimal)Math.Pow(10, 3);
				}
				if (IsValidGainMax(NewValue)) {
                    _TelcoReceive.GainMax = NewValue;
					OnPropertyChanged("GainMax");
				}
			}
		}
		
        public byte[] FutureData
		{
			get
			{
				return (_TelcoReceive.FutureData);
			}
			set
			{
				// The array reference is stored as given, not copied, so later changes the caller
				// makes to that array show up in this object. A null array throws in
				// IsValidFutureData when its Length is read.
				byte[] NewValue = value;
				if (IsValidFutureData(NewValue))
				{
                    _TelcoReceive.FutureData = NewValue;
					OnPropertyChanged("FutureData");
				}
			}
		}
		
		public UInt32 FutureDataLength
		{
			get
			{
				return (_TelcoReceive.FutureDataLength);
			}
			set
			{
				// Clamped to 20971520, the same ceiling FutureData_Max and IsValidFutureData use.
				// Lowering this below the current FutureData length does not trim the array; it
				// only limits later FutureData writes.
				UInt32 NewValue = value;
				if (NewValue > 20971520) 
				{
					NewValue = 20971520;
				}
				if (NewValue < 0) 
				{
					NewValue = 0;
				}
				if (IsValidFutureDataLength(NewValue))
				{
                    _TelcoReceive.FutureDataLength = NewValue;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}
		
		public UInt32 ModelID
		{
			get
			{
				return (_TelcoReceive.ModelID);
			}
			set
			{
				// Values above 4000000000 are clamped to that limit, which matches ModelID_Max and
				// the bound in IsValidModelID.
				UInt32 NewValue = value;
				if (NewValue > 4000000000) 
				{
					NewValue = 4000000000;
				}
				if (NewValue < 0) 
				{
					NewValue = 0;
				}
				if (IsValidModelID(NewValue))
				{
                    _TelcoReceive.ModelID = NewValue;
					OnPropertyChanged("ModelID");
				}
			}
		}
		
		public byte ClearEffectEnable
		{
			get
			{
				return (_TelcoReceive.ClearEffectEnable);
			}
			set
			{
				byte NewValue = value;
				if (IsValidClearEffectEnable(NewValue))
				{
					// Writing 2 is a toggle request and 0 or 1 sets the switch directly. Tracing
					// from a stored 0: writing 2 increments it to 1; writing 2 again decrements it
					// back to 0.
					if (NewValue == 2)
					{
						if (_TelcoReceive.ClearEffectEnable == 0)
						{
							_TelcoReceive.ClearEffectEnable++;
						}
						else
						{
							_TelcoReceive.ClearEffectEnable--;
						}
					}
					else
					{
                       _TelcoReceive.ClearEffectEnable = NewValue;
					}
					// The notification is raised for both a toggle and a direct set, even when the
					// direct value equals the stored one.
					OnPropertyChanged("ClearEffectEnable");
				}
			}
		}
		
		public byte ReceiveBoostEnable
		{
			get
			{
				return (_TelcoReceive.ReceiveBoostEnable);
			}
			set
			{
				byte NewValue = value;
				// Same toggle rule as ClearEffectEnable: 2 flips between 0 and 1, while 0 or 1 is
				// stored as given and anything above 2 is rejected.
				if (IsValidReceiveBoostEnable(NewValue))
				{
					if (NewValue == 2)
					{
						if (_TelcoReceive.ReceiveBoostEnable == 0)
						{
							_TelcoReceive.ReceiveBoostEnable++;
						}
						else
						{
							_TelcoReceive.ReceiveBoostEnable--;
						}
					}
					else
					{
                       _TelcoReceive.ReceiveBoostEnable = NewValue;
					}
					OnPropertyChanged("ReceiveBoostEnable");
				}
			}
		}
		
		public byte AutomaticLevelControlEnable
		{
			get
			{
				return (_TelcoReceive.AutomaticLevelControlEnable);
			}
			set
			{
				byte NewValue = value;
				// Same toggle rule: 2 flips the stored 0 or 1, and bytes above 2 fail validation
				// and are ignored.
				if (IsValidAutomaticLevelControlEnable(NewValue))
				{
					if (NewValue == 2)
					{
						if (_TelcoReceive.AutomaticLevelControlEnable == 0)
						{
							_TelcoReceive.AutomaticLevelControlEnable++;
						}
						else
						{
							_TelcoReceive.AutomaticLevelControlEnable--;
						}
					}
					else
					{
                       _TelcoReceive.AutomaticLevelControlEnable = NewValue;
					}
					OnPropertyChanged("AutomaticLevelControlEnable");
				}
			}
		}
		
		public Decimal ReceiveBoostLevel
		{
			get
			{
				return (_TelcoReceive.ReceiveBoostLevel);
			}
			set
			{
				// Clamped to 0..12, then IsValidReceiveBoostLevel checks the integer part against
				// a step of 3. For example 3.7 truncates to 3 and is accepted as 3.7, while 4.5
				// truncates to 4 and is dropped.
				Decimal NewValue = value;
				if (NewValue > 12000 / (Decimal)Math.Pow(10, 3)) {
					NewValue = 12000 / (Decimal)Math.Pow(10, 3);
				}
				if (NewValue < 0 / (Decimal)Math.Pow(10, 3)) {
					NewValue = 0 / (Decimal)Math.Pow(10, 3);
				}
				if (IsValidReceiveBoostLevel(NewValue)) {
                    _TelcoReceive.ReceiveBoostLevel = NewValue;
					OnPropertyChanged("ReceiveBoostLevel");
				}
			}
		}
		
		/// <summary>
		/// Replaces the child reference directly, with no copy, validation or PropertyChanged
		/// event; the assigned object is then shared with whoever passed it in.
		/// </summary>
		public CNoiseCancellation NoiseCancellation
		{
			get
			{
				return (_NoiseCancellation);
			}
			set
			{
				_NoiseCancellation = value;
			}
		}
		
		/// <summary>
		/// Replaces the path object without rebuilding it; SetLocationNodes is the method that
		/// fills in a path that includes this object's own node.
		/// </summary>
		public CLocationID LocationID
		{
			get
			{
				return (_LocationID);
			}
			set
			{
				_LocationID = value;
			}
		}
		
		//==================================================
		// Methods: Static Public
		//==================================================
        public static Decimal Gain_Max 
		{
			get
			{
				// Each property has a set of static descriptors (_Max, _Min, _Default, _Increment,
				// _Precision, _ReadOnly, _ArrayCount, _Description, _PropertyID). The decimal ones
				// are computed on each call by dividing an integer by 1000, so this returns 20.
				return (20000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal Gain_Min
		{
			get
			{
				return (-65000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal Gain_Default
		{
			get
			{
				return (0 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal Gain_Increment
		{
			get
			{
				// 500 / 1000 = 0.5, the same step IsValidGain enforces by requiring gain × 1000 to
				// be a multiple of 500.
				return (500 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static byte Gain_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool Gain_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 Gain_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string Gain_Description
		{
			get
			{
				return ("Gain will control the volume level of the audio within the object.");
			}
		}

        public static UInt32 Gain_PropertyID
		{
			get
			{
				// Property IDs match the case labels in GetValue and SetValue written in hex; 2
				// here is case 0x00000002.
				return (2);
			}
		}
        
        public static UInt32 ID_Max 
		{
			get
			{
				return (UInt32.MaxValue);
			}
		}

        public static UInt32 ID_Min
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ID_Default
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ID_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte ID_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool ID_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ID_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ID_Description
		{
			get
			{
				return ("ID is a value that will uniquely identify an object.");
			}
		}

        public static UInt32 ID_PropertyID
		{
			get
			{
				// 154 is 0x9a, the case label GetValue and SetValue use for ID.
				return (154);
			}
		}
        
        public static UInt32 ChannelName_Max 
		{
			get
			{
				// 64 is the same length limit IsValidChannelName enforces on ChannelName.
				return (64);
			}
		}

        public static UInt32 ChannelName_Min
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ChannelName_Default
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ChannelName_Increment
		{
			get
			{
				return (0);
			}
		}

        public static byte ChannelName_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool ChannelName_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ChannelName_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ChannelName_Description
		{
			get
			{
				return ("Channel name property with max len 64");
			}
		}

        public static UInt32 ChannelName_PropertyID
		{
			get
			{
				// 195 is 0xc3, the case label for ChannelName in GetValue and SetValue.
				return (195);
			}
		}
        
        public static UInt32 ChannelSecondaryName_Max 
		{
			get
			{
				// Same 64-character ceiling as ChannelName, enforced by
				// IsValidChannelSecondaryName.
				return (64);
			}
		}

        public static UInt32 ChannelSecondaryName_Min
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ChannelSecondaryName_Default
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ChannelSecondaryName_Increment
		{
			get
			{
				return (0);
			}
		}

        public static byte ChannelSecondaryName_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool ChannelSecondaryName_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ChannelSecondaryName_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ChannelSecondaryName_Description
		{
			get
			{
				return ("Secondary name of a channel");
			}
		}

        public static UInt32 ChannelSecondaryName_PropertyID
		{
			get
			{
				return (196);
			}
		}
        
        public static byte Mute_Max 
		{
			get
			{
				// Mute is a 0/1 flag; its setter clamps any larger byte down to this maximum.
				return (1);
			}
		}

        public static byte Mute_Min
		{
			get
			{
				return (0);
			}
		}

        public static byte Mute_Default
		{
			get
			{
				return (0);
			}
		}

        public static byte Mute_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte Mute_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool Mute_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 Mute_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string Mute_Description
		{
			get
			{
				return ("0 = off and 1 = on");
			}
		}

        public static UInt32 Mute_PropertyID
		{
			get
			{
				return (197);
			}
		}
        
        public static Decimal GainMin_Max 
		{
			get
			{
				return (20000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal GainMin_Min
		{
			get
			{
				return (-65000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal GainMin_Default
		{
			get
			{
				// The default minimum gain is the bottom of the range, -65, which SetDefaultValues
				// also assigns.
				return (-65000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal GainMin_Increment
		{
			get
			{
				return (500 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static byte GainMin_Precision
		{
			get
			{
				return (2);
			}
		}

        public static bool GainMin_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 GainMin_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string GainMin_Description
		{
			get
			{
				return ("User specified minimum gain");
			}
		}

        public static UInt32 GainMin_PropertyID
		{
			get
			{
				return (198);
			}
		}
        
        public static Decimal GainMax_Max 
		{
			get
			{
				return (20000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal GainMax_Min
		{
			get
			{
				return (-65000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal GainMax_Default
		{
			get
			{
				// The default maximum gain is the top of the range, 20, which SetDefaultValues
				// also assigns.
				return (20000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal GainMax_Increment
		{
			get
			{
				return (1000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static byte GainMax_Precision
		{
			get
			{
				return (2);
			}
		}

        public static bool GainMax_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 GainMax_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string GainMax_Description
		{
			get
			{
				return ("User specified max gain");
			}
		}

        public static UInt32 GainMax_PropertyID
		{
			get
			{
				return (199);
			}
		}
        
        public static UInt32 FutureData_Max 
		{
			get
			{
				// 20971520 is the shared ceiling for FutureData's array length and for
				// FutureDataLength, used by both setters and validators.
				return (20971520);
			}
		}

        public static UInt32 FutureData_Min
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 FutureData_Default
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 FutureData_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte FutureData_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool FutureData_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 FutureData_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string FutureData_Description
		{
			get
			{
				return ("FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss");
			}
		}

        public static UInt32 FutureData_PropertyID
		{
			get
			{
				return (203);
			}
		}
        
        public static UInt32 FutureDataLength_Max 
		{
			get
			{
				return (20971520);
			}
		}

        public static UInt32 FutureDataLength_Min
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 FutureDataLength_Default
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 FutureDataLength_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte FutureDataLength_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool FutureDataLength_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 FutureDataLength_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string FutureDataLength_Description
		{
			get
			{
				return ("FutureDataLength is the length of the data that is contained within FutureData.");
			}
		}

        public static UInt32 FutureDataLength_PropertyID
		{
			get
			{
				return (204);
			}
		}
        
        public static UInt32 ModelID_Max 
		{
			get
			{
				// Matches the clamp in the ModelID setter and the upper bound in IsValidModelID.
				return (4000000000);
			}
		}

        public static UInt32 ModelID_Min
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ModelID_Default
		{
			get
			{
				return (0);
			}
		}

        public static UInt32 ModelID_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte ModelID_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool ModelID_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ModelID_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ModelID_Description
		{
			get
			{
				return ("ID of the parent object (logical component for example)");
			}
		}

        public static UInt32 ModelID_PropertyID
		{
			get
			{
				return (232);
			}
		}
        
        public static byte ClearEffectEnable_Max 
		{
			get
			{
				// The maximum is 2 rather than 1 because 2 is the toggle request accepted by the
				// setter; the stored value never exceeds 1.
				return (2);
			}
		}

        public static byte ClearEffectEnable_Min
		{
			get
			{
				return (0);
			}
		}

        public static byte ClearEffectEnable_Default
		{
			get
			{
				// Default is on (1), matching SetDefaultValues; ReceiveBoostEnable defaults to 0
				// and AutomaticLevelControlEnable to 1.
				return (1);
			}
		}

        public static byte ClearEffectEnable_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte ClearEffectEnable_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool ClearEffectEnable_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ClearEffectEnable_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ClearEffectEnable_Description
		{
			get
			{
				return ("ClearEffectEnable will enable the clear effect wide band telco emulation.");
			}
		}

        public static UInt32 ClearEffectEnable_PropertyID
		{
			get
			{
				// 65551 is 0x1000f, the case label for ClearEffectEnable in GetValue and SetValue.
				return (65551);
			}
		}
        
        public static byte ReceiveBoostEnable_Max 
		{
			get
			{
				return (2);
			}
		}

        public static byte ReceiveBoostEnable_Min
		{
			get
			{
				return (0);
			}
		}

        public static byte ReceiveBoostEnable_Default
		{
			get
			{
				return (0);
			}
		}

        public static byte ReceiveBoostEnable_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte ReceiveBoostEnable_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool ReceiveBoostEnable_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ReceiveBoostEnable_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ReceiveBoostEnable_Description
		{
			get
			{
				return ("ReceiveBoostEnable will turn on or off the receive boost.");
			}
		}

        public static UInt32 ReceiveBoostEnable_PropertyID
		{
			get
			{
				return (65553);
			}
		}
        
        public static byte AutomaticLevelControlEnable_Max 
		{
			get
			{
				return (2);
			}
		}

        public static byte AutomaticLevelControlEnable_Min
		{
			get
			{
				return (0);
			}
		}

        public static byte AutomaticLevelControlEnable_Default
		{
			get
			{
				return (1);
			}
		}

        public static byte AutomaticLevelControlEnable_Increment
		{
			get
			{
				return (1);
			}
		}

        public static byte AutomaticLevelControlEnable_Precision
		{
			get
			{
				return (1);
			}
		}

        public static bool AutomaticLevelControlEnable_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 AutomaticLevelControlEnable_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string AutomaticLevelControlEnable_Description
		{
			get
			{
				return ("AutomaticLevelControlEnable will enable volume control on the call receiving object.");
			}
		}

        public static UInt32 AutomaticLevelControlEnable_PropertyID
		{
			get
			{
				return (65556);
			}
		}
        
        public static Decimal ReceiveBoostLevel_Max 
		{
			get
			{
				// 12000 / 1000 = 12, the clamp ceiling in the ReceiveBoostLevel setter and the one
				// value IsValidReceiveBoostLevel exempts from its step-of-3 test.
				return (12000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal ReceiveBoostLevel_Min
		{
			get
			{
				return (0 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal ReceiveBoostLevel_Default
		{
			get
			{
				return (0 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static Decimal ReceiveBoostLevel_Increment
		{
			get
			{
				// 3000 / 1000 = 3, the same step IsValidReceiveBoostLevel applies to the integer
				// part of the level.
				return (3000 / (Decimal)Math.Pow(10, 3));
			}
		}

        public static byte ReceiveBoostLevel_Precision
		{
			get
			{
				return (2);
			}
		}

        public static bool ReceiveBoostLevel_ReadOnly
		{
			get
			{
				return (false);
			}
		}

        public static UInt32 ReceiveBoostLevel_ArrayCount
		{
			get
			{
				return (0);
			}
		}

        public static string ReceiveBoostLevel_Description
		{
			get
			{
				return ("ReceiveBoostLevel will set the amount to boost the gain of the incoming call in dB.");
			}
		}

        public static UInt32 ReceiveBoostLevel_PropertyID
		{
			get
			{
				return (65560);
			}
		}
        
		//==================================================
		// Methods: Public Virtual
		//==================================================
        // Set all values back to default
		public virtual void SetDefaultValues()
		{
			// Defaults go through the property setters, so each one is validated and raises
			// PropertyChanged if a handler is attached. Because this method is virtual and is
			// called from the constructor, an override runs before a derived class's constructor
			// body.
			Gain = 0 / (Decimal)Math.Pow(10, 3);
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65000 / (Decimal)Math.Pow(10, 3);
			GainMax = 20000 / (Decimal)Math.Pow(10, 3);
			// The empty array passes IsValidFutureData whatever FutureDataLength currently holds,
			// so the order of these two assignments does not matter here.
			FutureData = new byte[0];
			FutureDataLength = 0;
			ModelID = 0;
			ClearEffectEnable = 1;
			ReceiveBoostEnable = 0;
			AutomaticLevelControlEnable = 1;
			ReceiveBoostLevel = 0 / (Decimal)Math.Pow(10, 3);
			_NoiseCancellation.SetDefaultValues();
			// After the child is reset, its ID is forced to 1; this object's own ID resets to 0.
			_NoiseCancellation.ID = 1;
			_LocationID.SetDefaultValues();
        }
		
		public void SetValues(CTelcoReceive telcoreceive)
		{
			// Values pass through the same setters as any other write. Because the source was
			// itself built by those setters, each value is normally accepted.
			Gain = telcoreceive.Gain;
			ID = telcoreceive.ID;
			ChannelName = telcoreceive.ChannelName;
			ChannelSecondaryName = telcoreceive.ChannelSecondaryName;
			Mute = telcoreceive.Mute;
			GainMin = telcoreceive.GainMin;
			GainMax = telcoreceive.GainMax;
            // The array is allocated directly in the struct, skipping the FutureData setter and
            // its length check, and the getter then hands back that new array as the CopyTo
            // target. The result is a separate copy, not a shared reference.
            _TelcoReceive.FutureData = new Byte[telcoreceive.FutureData.Length];
			telcoreceive.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = telcoreceive.FutureDataLength;
			ModelID = telcoreceive.ModelID;
			ClearEffectEnable = telcoreceive.ClearEffectEnable;
			ReceiveBoostEnable = telcoreceive.ReceiveBoostEnable;
			AutomaticLevelControlEnable = telcoreceive.AutomaticLevelControlEnable;
			ReceiveBoostLevel = telcoreceive.ReceiveBoostLevel;
            // Both children are replaced with new objects built by their copy constructors, so
            // after this call this object's location path is a copy of the source's path, not its
            // previous one.
            _NoiseCancellation = new CNoiseCancellation(telcoreceive.NoiseCancellation);
            _LocationID = new CLocationID(telcoreceive.LocationID);
        }
		
		/// <summary>
		/// Compares every struct field plus both children by their own Equals. The FutureData bytes
		/// are covered only through FutureDataLength, and any non-CTelcoReceive argument, including
		/// null, returns false before any cast is made.
		/// </summary>
		public override bool Equals(object other)
		{
            return (((other is CTelcoReceive)) &&
					(this._TelcoReceive.Gain == ((CTelcoReceive)other)._TelcoReceive.Gain) &&
                    (this._TelcoReceive.ID == ((CTelcoReceive)other)._TelcoReceive.ID) &&
                    (this._TelcoReceive.ChannelName == ((CTelcoReceive)other)._TelcoReceive.ChannelName) &&
                    (this._TelcoReceive.ChannelSecondaryName == ((CTelcoReceive)other)._TelcoReceive.ChannelSecondaryName) &&
                    (this._TelcoReceive.Mute == ((CTelcoReceive)other)._TelcoReceive.Mute) &&
					(this._TelcoReceive.GainMin == ((CTelcoReceive)other)._TelcoReceive.GainMin) &&
					(this._TelcoReceive.GainMax == ((CTelcoReceive)other)._TelcoReceive.GainMax) &&
					(this._TelcoReceive.FutureDataLength == ((CTelcoReceive)other)._TelcoReceive.FutureDataLength) &&
					(this._TelcoReceive.ModelID == ((CTelcoReceive)other)._TelcoReceive.ModelID) &&
					(this._TelcoReceive.ClearEffectEnable == ((CTelcoReceive)other)._TelcoReceive.ClearEffectEnable) &&
					(this._TelcoReceive.ReceiveBoostEnable == ((CTelcoReceive)other)._TelcoReceive.ReceiveBoostEnable) &&
					(this._TelcoReceive.AutomaticLevelControlEnable == ((CTelcoReceive)other)._TelcoReceive.AutomaticLevelControlEnable) &&
					(this._TelcoReceive.ReceiveBoostLevel == ((CTelcoReceive)other)._TelcoReceive.ReceiveBoostLevel) &&
					(this._NoiseCancellation.Equals(((CTelcoReceive)other)._NoiseCancellation)) &&
                    (this._LocationID.Equals(((CTelcoReceive)other)._LocationID)));
		}
		
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		
		public virtual bool IsValid()
		{
			return (IsValidGain(_TelcoReceive.Gain) ||
					IsValidID(_TelcoReceive.ID) ||
					IsValidChannelName(_TelcoReceive.ChannelName) ||
					IsValidChannelSecondaryName(_TelcoReceive.ChannelSecondaryName) ||
					IsValidMute(_TelcoReceive.Mute) ||
					IsValidGainMin(_TelcoReceive.GainMin) ||
					IsValidGainMax(_TelcoReceive.GainMax) ||
					IsValidFutureData(_TelcoReceive.FutureData) ||
					IsValidFutureDataLength(_TelcoReceive.FutureDataLength) ||
					IsValidModelID(_TelcoReceive.ModelID) ||
					IsValidClearEffectEnable(_TelcoReceive.ClearEffectEnable) ||
					IsValidReceiveBoostEnable(_TelcoReceive.ReceiveBoostEnable) ||
					IsValidAutomaticLevelControlEnable(_TelcoReceive.AutomaticLevelControlEnable) ||
					IsValidReceiveBoostLevel(_TelcoReceive.ReceiveBoostLevel));
		}
		
		/// <summary>
		/// Serializes this object into a type-16 payload and returns false if any step throws. Each
		/// decimal field takes a 16-byte slot holding a 4-byte float at its start, so the fixed
		/// fields total 80 bytes, plus the lengths of the five nested payloads.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
        {
			
            bool Successful = true;
            // Initialize the output payload
            C1Packet.InitPayload(out payload, 16, 7);

			try
            {
				// Both names are wrapped as nested string payloads first, because their header
				// lengths are needed before the output buffer can be sized.
				C1Packet.SPayload ChannelNameStringPayload = C1Packet.CreateStringPayload(_TelcoReceive.ChannelName, 0);
				C1Packet.SPayload ChannelSecondaryNameStringPayload = C1Packet.CreateStringPayload(_TelcoReceive.ChannelSecondaryName, 0);
                C1Packet.SPayload FutureDataVersionPayload;
                // FutureData travels inside its own nested payload created with 9 and 1, so
                // SetPayloadData can read it back with ByteArrayToPayload without knowing its
                // length ahead of time.
                C1Packet.InitPayload(out FutureDataVersionPayload, 9, 1);
                FutureDataVersionPayload.Payload = _TelcoReceive.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureDataVersionPayload);
                C1Packet.SPayload NoiseCancellationPayload;
                // Each child serializes itself, and its header length adds to this buffer's size.
                _NoiseCancellation.GetPayloadData(out NoiseCancellationPayload);
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);

                uint index = 0;
                // The buffer size is the sum of every slot written below. It assumes
                // PayloadToByteArray produces exactly Header.PayloadLength bytes for each nested
                // payload, since the write index advances by that amount. Adding or moving a field
                // means changing this sum, the writes below, and SetPayloadData in the same order.
                uint payloadLength = sizeof(Decimal) + // Gain
                                   sizeof(uint) + // ID
                                   ChannelNameStringPayload.Header.PayloadLength +
                                   ChannelSecondaryNameStringPayload.Header.PayloadLength +
                                   sizeof(byte) + // Mute
                                   sizeof(Decimal) + // GainMin
                                   sizeof(Decimal) + // GainMax
                                   FutureDataVersionPayload.Header.PayloadLength +
                                   sizeof(UInt32) + // FutureDataLength
                                   sizeof(UInt32) + // ModelID
                                   sizeof(byte) + // ClearEffectEnable
                                   sizeof(byte) + // ReceiveBoostEnable
                                   sizeof(byte) + // AutomaticLevelControlEnable
                                   sizeof(Decimal) + // ReceiveBoostLevel
                                   NoiseCancellationPayload.Header.PayloadLength + 
                                   LocationIDPayload.Header.PayloadLength;
                // Allocated once at the final size; a write past its end throws, which the catch
                // turns into a false result.
                payload.Payload = new byte[payloadLength];

                // Gain
                BitConverter.GetBytes((Single)_TelcoReceive.Gain).CopyTo(payload.Payload, index);
                // Only 4 float bytes were written, yet the index moves a full 16 bytes, so the
                // remaining 12 bytes of the slot stay zero. The reader skips the same 16 bytes.
                index += sizeof(Decimal);
                // ID
                BitConverter.GetBytes(_TelcoReceive.ID).CopyTo(payload.Payload, index);
                // BitConverter writes in the machine's byte order, and BitConverter.ToUInt32 in
                // SetPayloadData reads it back the same way.
                index += sizeof(uint);
                // ChannelName
                C1Packet.PayloadToByteArray(ChannelNameStringPayload).CopyTo(payload.Payload, index);
                index += ChannelNameStringPayload.Header.PayloadLength;
                // ChannelSecondaryName
                C1Packet.PayloadToByteArray(ChannelSecondaryNameStringPayload).CopyTo(payload.Payload, index);
                index += ChannelSecondaryNameStringPayload.Header.PayloadLength;
                // Mute
                payload.Payload[index] = _TelcoReceive.Mute;
                // Single-byte fields are stored directly in the buffer, without going through
                // BitConverter.
                index += sizeof(byte);
                // GainMin
                BitConverter.GetBytes((Single)_TelcoReceive.GainMin).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                // GainMax
                BitConverter.GetBytes((Single)_TelcoReceive.GainMax).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                // FutureData
                C1Packet.PayloadToByteArray(FutureDataVersionPayload).CopyTo(payload.Payload, index);
                // The nested future-data payload sits before FutureDataLength in the layout, and
                // the reader relies on that order at 1664–1667.
                index += FutureDataVersionPayload.Header.PayloadLength;
                // FutureDataLength
                BitConverter.GetBytes(_TelcoReceive.FutureDataLength).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                // ModelID
                BitConverter.GetBytes(_TelcoReceive.ModelID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                // ClearEffectEnable
                payload.Payload[index] = _TelcoReceive.ClearEffectEnable;
                index += sizeof(byte);
                // ReceiveBoostEnable
                payload.Payload[index] = _TelcoReceive.ReceiveBoostEnable;
                index += sizeof(byte);
                // AutomaticLevelControlEnable
                payload.Payload[index] = _TelcoReceive.AutomaticLevelControlEnable;
                index += sizeof(byte);
                // ReceiveBoostLevel
                BitConverter.GetBytes((Single)_TelcoReceive.ReceiveBoostLevel).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                // The children come last in a fixed order, noise cancellation and then location,
                // which SetPayloadData reads back in the same order.
                C1Packet.PayloadToByteArray(NoiseCancellationPayload).CopyTo(payload.Payload, index);
                index += NoiseCancellationPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, index);
                // By this point the index should equal payloadLength; the header length is then
                // recalculated from the filled buffer.
                index += LocationIDPayload.Header.PayloadLength;
                // Calculate payload size
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from a nested payload call or an out-of-range copy ends up here;
                // the payload may already be partly filled and must not be used.
                Successful = false;
            }
            return (Successful);
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData, returning false for any payload type other
        /// than 16 or on any exception. With isCopy set, identity fields (ID, both names, ModelID,
        /// location) are parsed but not applied, so copying settings between objects keeps the
        /// target's identity.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Successful = true;

            // Make sure the payload is of this object's type
            if (payload.Header.PayloadType == 16)
            {
                try
                {
					// By default, send notifications for setting the values
					// This is used to optimize the transfer of payloads
					if(!sendNotifications)
					{
						// Suppresses the per-property events raised by the setters below; the flag
						// is restored either in the success path or in the catch.
						_SendNotification = false;
					}
					
                    UInt32 index = 0;
                    // The value is read as a float and widened to decimal, then goes through the
                    // Gain setter, so a value off the 0.5 grid is dropped and the current gain
                    // kept.
                    Gain = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(Decimal);
                    // Even when ID is skipped, the index still advances past its slot, keeping
                    // every later field aligned.
                    if(!isCopy)
                    {
                    	ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
                    index += sizeof(UInt32);
                    // The nested name payload is always parsed, even in copy mode, because
                    // ByteArrayToPayload moves the index past it by reference.
                    C1Packet.SPayload ChannelNameStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if(!isCopy)
                    {
						ChannelName = System.Text.Encoding.UTF8.GetString(ChannelNameStringPayload.Payload);
                    }
                    C1Packet.SPayload ChannelSecondaryNameStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if(!isCopy)
                    {
						ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(ChannelSecondaryNameStringPayload.Payload);
                    }
                    // Fields are applied through their setters, so clamping applies here too: a
                    // Mute byte of 5 becomes 1.
                    Mute = payload.Payload[index];
                    index += sizeof(byte);
                    GainMin = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(Decimal);
                    GainMax = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(Decimal);
                    C1Packet.SPayload FutureDataVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// FutureDataLength is first raised to the incoming array's length so that the
					// FutureData setter's length check accepts the array; the stored length field
					// read next then overwrites it.
					FutureDataLength = (UInt32)FutureDataVersionPayload.Payload.Length;
                    FutureData = FutureDataVersionPayload.Payload;
                    // This raw read sits directly after the nested future-data payload, which is
                    // where GetPayloadData wrote FutureDataLength.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(UInt32);
					if(!isCopy)
                    {
                    	ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
                    index += sizeof(UInt32);
                    // Enable bytes go through the toggle setters, so a stored 2 in the payload
                    // would flip the current state instead of setting it.
                    ClearEffectEnable = payload.Payload[index];
                    index += sizeof(byte);
                    ReceiveBoostEnable = payload.Payload[index];
                    index += sizeof(byte);
                    AutomaticLevelControlEnable = payload.Payload[index];
                    index += sizeof(byte);
                    ReceiveBoostLevel = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += sizeof(Decimal);
                    C1Packet.SPayload NoiseCancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The noise-cancellation child is always loaded and receives the same isCopy
                    // and notification flags.
                    _NoiseCancellation.SetPayloadData(NoiseCancellationPayload, isCopy, sendNotifications);
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The location payload is always parsed to keep the cursor aligned, but
					// applied only when not copying, so a copy keeps its own position.
					if(!isCopy)
					{
						_LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
					}

					// Check if we should send a notification after all values have been set
					if(!sendNotifications)
					{
						// The flag is turned back on first so that the single "TelcoReceive" event
						// below actually reaches the handlers.
						_SendNotification = true;
						OnPropertyChanged("TelcoReceive");
					}
                }
                catch
                {
                    // Fields assigned before the failure keep their new values; only the
                    // notification flag is restored and failure reported.
                    _SendNotification = true;
                    Successful = false;
                }
            }
            else
            {
                // A payload of another type is rejected without touching any field.
                Successful = false;
            }

            return (Successful);
        }

        /// <summary>
        /// With addNode set, this object's path becomes a copy of the parent path with one node for
        /// this object appended. The child is then told to extend this path in turn. With addNode
        /// false, the existing path is passed on unchanged.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if(addNode)
            {
                CIDNode Node = new CIDNode();
                // The node captures ID as it is now; a later change to ID does not update the path
                // until this method runs again.
                Node.ObjectID = ID;
                Node.Type = 16;
                CIDNode[] Nodes = new CIDNode[nodes.Length + 1];
                for(int i = 0; i < nodes.Length; i++)
                {
                    Nodes[i] = nodes[i];
                }
                // For a parent path [A, B], this yields [A, B, self], where self carries this
                // object's ID and type 16.
                Nodes[Nodes.Length - 1] = Node;

                C1Packet.SPayload LocationIDPayload;
                LocationID.VersionNumber = 1;
                // Count is stored as a byte, so the path is expected to stay within 255 nodes.
                LocationID.Count = (byte)Nodes.Length;
                LocationID.IDNode = Nodes;
                LocationID.GetPayloadData(out LocationIDPayload);
                // TotalSize is taken from a freshly serialized payload, so it must be set after
                // IDNode and Count; setting it earlier would record the old size.
                LocationID.TotalSize = LocationIDPayload.Header.PayloadLength;
            }
            // The child always receives this object's current path and appends its own node to it.
            _NoiseCancellation.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>
        /// Resolves a location path to this object or to a descendant. The request must begin with
        /// this object's full path. For example, with this path [A, B], a request for [A, B]
        /// returns this, [A, B, C] is passed to the child, and [A] or [A, X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object Obj = null;
            CLocationID MyLocationID = LocationID;
            // Make sure this could contain the correct parent object
            if (MyLocationID.Count <= locationid.Count)
            {
                // Verify this is the correct parent object
                bool IsCorrectObject = true;
                // A prefix comparison over this object's own nodes only; any further nodes in the
                // request are checked by the child.
                for (UInt16 i = 0; i < MyLocationID.Count; i++)
                {
                    if (!MyLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        IsCorrectObject = false;
                        break;
                    }
                }

                if (IsCorrectObject)
                {
                    // Verify this is the correct child object or ask the children if it is
                    if (locationid.Count > MyLocationID.Count)
                    {
                        // A longer request means the target lies below this object, so the child
                        // is asked; null comes back if it does not match.
                        Obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // Equal counts with every node matching means the request names this
                        // object itself.
                        Obj = this;
                    }
                }
            }
            return (Obj);
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. When the path names this object, obj must
        /// be a CTelcoReceive and its values are copied in through SetValues; otherwise nothing
        /// changes and the result is false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool Successful = false;
            CLocationID MyLocationID = LocationID;

            // Make sure this could contain the correct parent object
            if (MyLocationID.Count <= locationid.Count)
            {
                // Verify this is the correct parent object
                bool IsCorrectObject = true;
                for (UInt16 i = 0; i < MyLocationID.Count; i++)
                {
                    if (!MyLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        IsCorrectObject = false;
                        break;
                    }
                }

                if (IsCorrectObject)
                {
                    // Verify this is the correct child object or ask the children if it is
                    if (locationid.Count > MyLocationID.Count)
                    {
                        Successful = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CTelcoReceive)
                    {
                        // SetValues also replaces both children, so this object takes on the
                        // source's location path along with its settings.
                        SetValues((CTelcoReceive)obj);
                        Successful = true;
                    }
                }
            }
            return (Successful);
        }

        /// <summary>
        /// Looks up the target by path, then reads one property by ID. An unknown ID, or a path
        /// that matches nothing, returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object Value = null;

            // This section will generically descend down to the correct child to get the value
            // since this is a complex type
            object LocalObject = GetLocalObject(locationid);

            if (LocalObject != null)
            {
                if (LocalObject is CTelcoReceive)
                {
                    // The case labels are the _PropertyID values in hex, for example 0x000000c3 =
                    // 195 for ChannelName; the value is returned boxed.
                    switch (propertyid)
                    {
                        case 0x00000002:
                            Value = Gain;
                            break;
                        case 0x0000009a:
                            Value = ID;
                            break;
                        case 0x000000c3:
                            Value = ChannelName;
                            break;
                        case 0x000000c4:
                            Value = ChannelSecondaryName;
                            break;
                        case 0x000000c5:
                            Value = Mute;
                            break;
                        case 0x000000c6:
                            Value = GainMin;
                            break;
                        case 0x000000c7:
                            Value = GainMax;
                            break;
                        case 0x000000cb:
                            Value = FutureData;
                            break;
                        case 0x000000cc:
                            Value = FutureDataLength;
                            break;
                        case 0x000000e8:
                            Value = ModelID;
                            break;
                        case 0x0001000f:
                            Value = ClearEffectEnable;
                            break;
                        case 0x00010011:
                            Value = ReceiveBoostEnable;
                            break;
                        case 0x00010014:
                            Value = AutomaticLevelControlEnable;
                            break;
                        case 0x00010018:
                            Value = ReceiveBoostLevel;
                            break;
                        default:
                            break;
                    }
                }
                else if (LocalObject is CNoiseCancellation)
                {
                    // For a child target, the lookup is repeated inside the child with the same
                    // path and property ID.
                    Value = ((CNoiseCancellation)LocalObject).GetValue(locationid, propertyid);
                }
            }
            return (Value);
        }

        /// <summary>
        /// Converts value to the property's type and assigns it through the normal setter. The
        /// Convert calls and the byte[] cast throw on values they cannot convert, and the exception
        /// reaches the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool Successful = false;

            // This section will generically descend down to the correct child to set the value
            // since this is a complex type
            object LocalObject = GetLocalObject(locationid);

            if (LocalObject != null)
            {
                if (LocalObject is CTelcoReceive)
                {
                    switch (propertyid)
                    {
                        case 0x00000002:
                            Gain = System.Convert.ToDecimal(value);
                            break;
                        case 0x0000009a:
                            ID = System.Convert.ToUInt32(value);
                            break;
                        case 0x000000c3:
                            ChannelName = System.Convert.ToString(value);
                            break;
                        case 0x000000c4:
                            ChannelSecondaryName = System.Convert.ToString(value);
                            break;
                        case 0x000000c5:
                            Mute = System.Convert.ToByte(value);
                            break;
                        case 0x000000c6:
                            GainMin = System.Convert.ToDecimal(value);
                            break;
                        case 0x000000c7:
                            GainMax = System.Convert.ToDecimal(value);
                            break;
                        case 0x000000cb:
                            // A direct cast, so only a byte[] (or null) gets past this line; the
                            // setter's length check still applies.
                            FutureData = (byte[])(value);
                            break;
                        case 0x000000cc:
                            FutureDataLength = System.Convert.ToUInt32(value);
                            break;
                        case 0x000000e8:
                            ModelID = System.Convert.ToUInt32(value);
                            break;
                        case 0x0001000f:
                            ClearEffectEnable = System.Convert.ToByte(value);
                            break;
                        case 0x00010011:
                            ReceiveBoostEnable = System.Convert.ToByte(value);
                            break;
                        case 0x00010014:
                            AutomaticLevelControlEnable = System.Convert.ToByte(value);
                            break;
                        case 0x00010018:
                            ReceiveBoostLevel = System.Convert.ToDecimal(value);
                            break;
                        default:
                            break;
                    }
                    // True means the target was found; an unknown property ID or a value the
                    // setter rejected still reports true.
                    Successful = true;
                }
                else if (LocalObject is CNoiseCancellation)
                {
                    // For a child target, the child's own SetValue decides the result.
                    Successful = ((CNoiseCancellation)LocalObject).SetValue(locationid, propertyid, value);
                }
            }
            return (Successful);
        }

        //==================================================
        // Methods: Protected

        //==================================================
		// Functions to check the validity of data type Gain
        //==================================================
		protected bool IsValidGain(Decimal gain)
        {
            bool IsValid = true;
            // Works in thousandths: the gain is scaled by 1000 and rounded to a whole number, then
            // compared with -65000 and 20000. For example 20.0004 gives 20000 and passes, while
            // 20.001 gives 20001 and fails.
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65000000 / Math.Pow(10, 3))) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(20000000 / Math.Pow(10, 3))))
            {
                IsValid = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(500000 / Math.Pow(10, 3))) != 0)
            {
                // The remainder test requires a multiple of 500 thousandths (0.5): 1.5 gives 1500,
                // which passes, and 1.25 gives 1250, which is rejected. Exactly 20 is exempt,
                // though 20000 already divides by 500.
                if (gain != (20000 / (Decimal)Math.Pow(10, 3)))
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ID
        //==================================================
		protected bool IsValidID(UInt32 id)
        {
            bool IsValid = true;
            if ((id < 0) || (id > UInt32.MaxValue))
            {
                IsValid = false;
            }
            else if ((id % 1) != 0)
            {
                if (id != UInt32.MaxValue)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ChannelName
        //==================================================
		protected bool IsValidChannelName(String channelname)
        {
            bool IsValid = true;
            // A null name is treated as invalid rather than as empty, so the setter keeps the old
            // name.
            if ((channelname == null) || (channelname.Length < 0) || (channelname.Length > 64))
            {
                IsValid = false;
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ChannelSecondaryName
        //==================================================
		protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool IsValid = true;
            if ((channelsecondaryname == null) || (channelsecondaryname.Length < 0) || (channelsecondaryname.Length > 64))
            {
                IsValid = false;
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type Mute
        //==================================================
		protected bool IsValidMute(byte mute)
        {
            bool IsValid = true;
            // Accepts only 0 or 1; the Mute setter clamps larger values before this check runs.
            if ((mute < 0) || (mute > 1))
            {
                IsValid = false;
            }
            else if ((mute % 1) != 0)
            {
                if (mute != 1)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type GainMin
        //==================================================
		protected bool IsValidGainMin(Decimal gainmin)
        {
            bool IsValid = true;
            // Same thousandths range and 0.5-step test as IsValidGain, so -64.5 is accepted and
            // -64.3 is rejected.
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65000000 / Math.Pow(10, 3))) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20000000 / Math.Pow(10, 3))))
            {
                IsValid = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(500000 / Math.Pow(10, 3))) != 0)
            {
                if (gainmin != (20000 / (Decimal)Math.Pow(10, 3)))
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type GainMax
        //==================================================
		protected bool IsValidGainMax(Decimal gainmax)
        {
            bool IsValid = true;
            if ((gainmax < (-65000 / (Decimal)Math.Pow(10, 3))) || (gainmax > (20000 / (Decimal)Math.Pow(10, 3))))
            {
                IsValid = false;
            }
            else if ((((Int32)(gainmax) - (-65)) % 1) != 0)
            {
                // The remainder by 1 of an integer is always zero, so only the range test above
                // can reject a GainMax value.
                if (((Int32)(gainmax)) != (20000 / (Decimal)Math.Pow(10, 3)))
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type FutureData
        //==================================================
		protected bool IsValidFutureData(byte[] futuredata)
        {
            bool IsValid = true;
            // The bound is the current FutureDataLength, not only the fixed ceiling, so the array
            // can be no longer than the length already stored.
            if (futuredata.Length > _TelcoReceive.FutureDataLength || futuredata.Length > 20971520)
            {
                IsValid = false;
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type FutureDataLength
        //==================================================
		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool IsValid = true;
            // Only the 20971520 ceiling can reject here; a UInt32 cannot be negative.
            if ((futuredatalength < 0) || (futuredatalength > 20971520))
            {
                IsValid = false;
            }
            else if ((futuredatalength % 1) != 0)
            {
                if (futuredatalength != 20971520)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ModelID
        //==================================================
		protected bool IsValidModelID(UInt32 modelid)
        {
            bool IsValid = true;
            if ((modelid < 0) || (modelid > 4000000000))
            {
                IsValid = false;
            }
            else if ((modelid % 1) != 0)
            {
                if (modelid != 4000000000)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ClearEffectEnable
        //==================================================
		protected bool IsValidClearEffectEnable(byte cleareffectenable)
        {
            bool IsValid = true;
            // Accepts 0, 1 and the toggle value 2; anything from 3 to 255 is rejected.
            if ((cleareffectenable < 0) || (cleareffectenable > 2))
            {
                IsValid = false;
            }
            else if ((cleareffectenable % 1) != 0)
            {
                if (cleareffectenable != 2)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ReceiveBoostEnable
        //==================================================
		protected bool IsValidReceiveBoostEnable(byte receiveboostenable)
        {
            bool IsValid = true;
            if ((receiveboostenable < 0) || (receiveboostenable > 2))
            {
                IsValid = false;
            }
            else if ((receiveboostenable % 1) != 0)
            {
                if (receiveboostenable != 2)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type AutomaticLevelControlEnable
        //==================================================
		protected bool IsValidAutomaticLevelControlEnable(byte automaticlevelcontrolenable)
        {
            bool IsValid = true;
            if ((automaticlevelcontrolenable < 0) || (automaticlevelcontrolenable > 2))
            {
                IsValid = false;
            }
            else if ((automaticlevelcontrolenable % 1) != 0)
            {
                if (automaticlevelcontrolenable != 2)
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        //==================================================
		// Functions to check the validity of data type ReceiveBoostLevel
        //==================================================
		protected bool IsValidReceiveBoostLevel(Decimal receiveboostlevel)
        {
            bool IsValid = true;
            // The range test uses the full decimal, so 12.5 is out of range even though it
            // truncates to 12.
            if ((receiveboostlevel < (0 / (Decimal)Math.Pow(10, 3))) || (receiveboostlevel > (12000 / (Decimal)Math.Pow(10, 3))))
            {
                IsValid = false;
            }
            else if ((((Int32)(receiveboostlevel) - (0)) % 3) != 0)
            {
                // The step test truncates toward zero before dividing by 3: 6.9 becomes 6 and
                // passes, 7.2 becomes 7 and fails. 12 is exempt, though it already divides by 3.
                if (((Int32)(receiveboostlevel)) != (12000 / (Decimal)Math.Pow(10, 3)))
                {
                    IsValid = false;
                }
            }
            return (IsValid);
        }

        /// <summary>
        /// Compares only the noise-cancellation child, using that child's own Equals.
        /// </summary>
        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            return (_NoiseCancellation.Equals(other));
        }

        /// <summary>
        /// Compares only the location path, using CLocationID's own Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// Called by GetLocalObject once the path has been matched up to this object; the
        /// noise-cancellation child is the only candidate.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object Obj = null;
            // Check NoiseCancellation
            if (Obj == null)
            {
                Obj = _NoiseCancellation.GetLocalObject(locationid);
            }
            return (Obj);
        }

        /// <summary>
        /// Called by SetLocalObject for paths longer than this object's own; the result is whatever
        /// the noise-cancellation child reports.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool Successful = false;
            // Check NoiseCancellation
            if (!(Successful))
            {
                Successful = _NoiseCancellation.SetLocalObject(locationid, obj);
            }
            return (Successful);
        }

        //==================================================
        // Events
        //==================================================
		public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised by every accepted setter write. During a SetPayloadData call made with
        /// sendNotifications false, events are held back until the single combined notification at
        /// the end.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised when no handler is attached or while the batch flag is off.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
