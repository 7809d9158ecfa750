/*
 * Holds one telephone-line configuration record as properties backed by a private struct, and
 * converts it to and from a flat byte payload. Each property setter clamps its input to a fixed
 * range, checks it with the matching IsValid method, stores it, and raises PropertyChanged unless
 * notifications are switched off. GetPayloadData writes the fields in a fixed order, with nested
 * payload envelopes for the binary blob, the local number and the location ID. SetPayloadData
 * reads them back in the same order, so the two methods must change together. The location ID path
 * built by SetLocationNodes lets GetLocalObject, SetLocalObject, GetValue and SetValue reach this
 * object and its properties by numeric property ID.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;

namespace RenneMex{//namespace open
    
    /******************* Property List ********************
	TelcoAdaptMode
	AutoAnswerRings
	RingerSelection
	AutoDisconnect
	HookFlashDuration
	RingCadence
	RingOnTime
	RingOffTime
	CountryCode
	ID
	FutureData
	FutureDataLength
	AutoAnswerEnable
	DTMFLevel
	RingerEnable
	RingerLevel
	AudibleHookIndicationEnable
	AudibleHookIndicationLevel
	LocalNumber
	DialToneLevel
	AudibleConnectLevel
	*/


	//*****************************************************
	// CTelcoConfig class declaration
	//*****************************************************
    public class CTelcoConfig : IRRoomRObj, INotifyPropertyChanged
    {////////////////////////////////////////class open	

        // CTelcoConfig struct definition
        [StructLayout(LayoutKind.Sequential,Pack=1, CharSet = CharSet.Auto)]
        private struct STelcoConfig
        {////////////////////////////////////////struct open	

			/// <summary>
			/// Raw storage behind the public properties. Setters clamp and validate before writing
			/// here, but the constructor and SetValues write FutureData and LocalNumber directly.
			/// The field order here does not set the wire format: GetPayloadData and SetPayloadData
			/// lay out every field by hand.
			/// </summary>
			public byte TelcoAdaptMode; //Enumerated Value
			public byte AutoAnswerRings; //Enumerated Value
			public byte RingerSelection; //Enumerated Value
			public byte AutoDisconnect; //Enumerated Value
			/// <summary>
			/// Stored in two bytes on the wire, in the host byte order used by BitConverter.
			/// </summary>
			public ushort HookFlashDuration; //Min Value=50, Max Value=2000, Increment=10
			public byte RingCadence; //Enumerated Value
			public byte RingOnTime; //Enumerated Value
			public byte RingOffTime; //Enumerated Value
			public byte CountryCode; //Enumerated Value
			public uint ID; //Min Value=0, Max Value=4294967295, Increment=1
			/// <summary>
			/// Holds the raw blob. It is wrapped in its own BinaryBlob envelope when serialized, so
			/// its byte count on the wire is the envelope length, not FutureDataLength.
			/// </summary>
			public byte[] FutureData; //Min Value=0, Max Value=20971520, Increment=1
			/// <summary>
			/// Acts as the upper bound that IsValidFutureData checks a new FutureData array
			/// against. It must be at least the array's length before that array can be assigned
			/// through the property.
			/// </summary>
			public uint FutureDataLength; //Min Value=0, Max Value=20971520, Increment=1
			public byte AutoAnswerEnable; //Enumerated Value
			/// <summary>
			/// Each decimal level is written as a 4-byte float inside a 16-byte slot on the wire.
			/// Reading it back converts through float, so decimal digits a float cannot hold are
			/// not kept exactly.
			/// </summary>
			public decimal DTMFLevel; //Min Value=-12, Max Value=12, Increment=0.5
			public byte RingerEnable; //Enumerated Value
			public decimal RingerLevel; //Min Value=-12, Max Value=12, Increment=0.5
			public byte AudibleHookIndicationEnable; //Enumerated Value
			public decimal AudibleHookIndicationLevel; //Min Value=-12, Max Value=12, Increment=1
			/// <summary>
			/// Serialized as a UTF-8 string envelope. The setter refuses null or more than 20
			/// characters, so this field keeps its old value in those cases.
			/// </summary>
			public string LocalNumber; //Min Value=0, Max Value=20, Increment=1
			public decimal DialToneLevel; //Min Value=-12, Max Value=12, Increment=1
			public decimal AudibleConnectLevel; //Min Value=-12, Max Value=12, Increment=0.5

        }////////////////////////////////////////struct close	

        // Private members
        private STelcoConfig _TelcoConfig;
        /// <summary>
        /// Path of ID nodes that locates this object in the object tree. SetLocationNodes fills it,
        /// and GetLocalObject and SetLocalObject compare against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();		
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it to stop one event per field,
        /// then sets it back to true afterwards or when it fails.
        /// </summary>
        private bool _SendNotification = true;


	//=================================================
	// Constructors/Destructors
	//-------------------------------------------------
        public CTelcoConfig()
        {
			// FutureDataLength is set to zero before the array is created, so the zero-length
			// array fits the bound that IsValidFutureData later checks.
			_TelcoConfig.FutureDataLength = 0;
			// Starting with an empty array and an empty string means the getters return non-null
			// values. It also means SetValues can read FutureData.Length on any instance built
			// here.
			_TelcoConfig.FutureData = new byte[_TelcoConfig.FutureDataLength];		
			_TelcoConfig.LocalNumber = string.Empty;
			//setup defaults
			SetDefaultValues();			
			
        }

        /// <summary>
        /// Chains to the default constructor so every field gets a default before the copy. Any
        /// property the source cannot supply in range keeps that default.
        /// </summary>
        public CTelcoConfig(CTelcoConfig telcoconfig) : this()
        {
			// Copies every field from the source through SetValues. This includes a fresh copy of
			// the FutureData array and of the location ID.
			SetValues(telcoconfig);	
        }

        ~CTelcoConfig()
        {
        }
	//-------------------------------------------------
	// Constructors/Destructors
	//=================================================
	//TelcoAdaptMode will set the type of telco adapt mode. 0 = auto, 1 = burst.
	//type=unsigned8, array=false, arrayCount=0	

	public byte TelcoAdaptMode
	{
			get
			{
				// Every getter in this class returns the stored struct field unchanged. Clamping
				// happens only on the way in.
				return _TelcoConfig.TelcoAdaptMode;
			}
			set
			{
				// Out-of-range input is clamped, not refused: assigning 5 stores 1. Every clamped
				// value then passes IsValidTelcoAdaptMode, so this setter always stores and
				// notifies.
				byte newvalue = value;
				if(newvalue > 1)
				{
					newvalue = 1;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidTelcoAdaptMode(newvalue))
				{
					_TelcoConfig.TelcoAdaptMode = newvalue;
					// Fires on every accepted assignment, even when the new value equals the old
					// one.
					OnPropertyChanged("TelcoAdaptMode");
				}
			}
	}
        // Property: TelcoAdaptMode
        public static byte TelcoAdaptMode_Max{get{return 1;}}
        public static byte TelcoAdaptMode_Min{get{return 0;}}				
        public static byte TelcoAdaptMode_Default{get{return 0;}}				
        public static byte TelcoAdaptMode_Increment{get{return 1;}}				
        public static byte TelcoAdaptMode_Precision{get{return 1;}}				
        public static bool TelcoAdaptMode_ReadOnly{get{return false;}}				
        public static uint TelcoAdaptMode_ArrayCount{get{return 0;}}				
        public static string TelcoAdaptMode_Description{get{return "TelcoAdaptMode will set the type of telco adapt mode. 0 = auto, 1 = burst." ;}}				
        /// <summary>
        /// Must match case 19 in GetValue and SetValue. That switch is the only place the numeric
        /// ID is tied to the property.
        /// </summary>
        public static uint TelcoAdaptMode_PropertyID{get{return 19;}}				

	//AutoAnswerRings set the number of rings before the call will be answered automatically.
	//type=unsigned8, array=false, arrayCount=0	

	public byte AutoAnswerRings
	{
			get
			{
				return _TelcoConfig.AutoAnswerRings;
			}
			set
			{
				// Clamped to 2..4: assigning 0 stores 2 and assigning 9 stores 4. The default of 2
				// is the lower bound.
				byte newvalue = value;
				if(newvalue > 4)
				{
					newvalue = 4;
				}
				if(newvalue < 2)
				{
					newvalue = 2;
				}
				if (IsValidAutoAnswerRings(newvalue))
				{
					_TelcoConfig.AutoAnswerRings = newvalue;
					OnPropertyChanged("AutoAnswerRings");
				}
			}
	}
        // Property: AutoAnswerRings
        public static byte AutoAnswerRings_Max{get{return 4;}}
        public static byte AutoAnswerRings_Min{get{return 2;}}				
        public static byte AutoAnswerRings_Default{get{return 2;}}				
        public static byte AutoAnswerRings_Increment{get{return 1;}}				
        public static byte AutoAnswerRings_Precision{get{return 1;}}				
        public static bool AutoAnswerRings_ReadOnly{get{return false;}}				
        public static uint AutoAnswerRings_ArrayCount{get{return 0;}}				
        public static string AutoAnswerRings_Description{get{return "AutoAnswerRings set the number of rings before the call will be answered automatically." ;}}				
        /// <summary>
        /// Must match case 20 in the GetValue and SetValue switches.
        /// </summary>
        public static uint AutoAnswerRings_PropertyID{get{return 20;}}				

	//RingerSelection will set the ring tone for receiving calls.
	//type=unsigned8, array=false, arrayCount=0	

	public byte RingerSelection
	{
			get
			{
				return _TelcoConfig.RingerSelection;
			}
			set
			{
				// Clamped to 1..3, so 0 is never stored. Assigning 0 stores 1, which is also the
				// default.
				byte newvalue = value;
				if(newvalue > 3)
				{
					newvalue = 3;
				}
				if(newvalue < 1)
				{
					newvalue = 1;
				}
				if (IsValidRingerSelection(newvalue))
				{
					_TelcoConfig.RingerSelection = newvalue;
					OnPropertyChanged("RingerSelection");
				}
			}
	}
        // Property: RingerSelection
        public static byte RingerSelection_Max{get{return 3;}}
        public static byte RingerSelection_Min{get{return 1;}}				
        public static byte RingerSelection_Default{get{return 1;}}				
        public static byte RingerSelection_Increment{get{return 1;}}				
        public static byte RingerSelection_Precision{get{return 1;}}				
        public static bool RingerSelection_ReadOnly{get{return false;}}				
        public static uint RingerSelection_ArrayCount{get{return 0;}}				
        public static string RingerSelection_Description{get{return "RingerSelection will set the ring tone for receiving calls." ;}}				
        /// <summary>
        /// Must match case 21 in the GetValue and SetValue switches.
        /// </summary>
        public static uint RingerSelection_PropertyID{get{return 21;}}				

	//AutoDisconnect will set the state of when to disconnect the call. 0 = off, 1 = loop drop, 2 = call progress, 3 = both.
	//type=unsigned8, array=false, arrayCount=0	

	public byte AutoDisconnect
	{
			get
			{
				return _TelcoConfig.AutoDisconnect;
			}
			set
			{
				// Clamped to 0..3: assigning 200 stores 3. The default is 3, not 0.
				byte newvalue = value;
				if(newvalue > 3)
				{
					newvalue = 3;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidAutoDisconnect(newvalue))
				{
					_TelcoConfig.AutoDisconnect = newvalue;
					OnPropertyChanged("AutoDisconnect");
				}
			}
	}
        // Property: AutoDisconnect
        public static byte AutoDisconnect_Max{get{return 3;}}
        public static byte AutoDisconnect_Min{get{return 0;}}				
        /// <summary>
        /// SetDefaultValues hard-codes the same value 3, so changing one without the other makes
        /// the published default and the real default differ.
        /// </summary>
        public static byte AutoDisconnect_Default{get{return 3;}}				
        public static byte AutoDisconnect_Increment{get{return 1;}}				
        public static byte AutoDisconnect_Precision{get{return 1;}}				
        public static bool AutoDisconnect_ReadOnly{get{return false;}}				
        public static uint AutoDisconnect_ArrayCount{get{return 0;}}				
        public static string AutoDisconnect_Description{get{return "AutoDisconnect will set the state of when to disconnect the call. 0 = off, 1 = loop drop, 2 = call progress, 3 = both." ;}}				
        /// <summary>
        /// Must match case 22 in the GetValue and SetValue switches.
        /// </summary>
        public static uint AutoDisconnect_PropertyID{get{return 22;}}				

	//HookFlashDuration will set the time of the hook flash in milliseconds.
	//type=unsigned16, array=false, arrayCount=0	

	public ushort HookFlashDuration
	{
			get
			{
				return _TelcoConfig.HookFlashDuration;
			}
			set
			{
				// Clamped to 50..2000 first, and then IsValidHookFlashDuration also requires a
				// step of 10 counted from 50. Assigning 3000 stores 2000. Assigning 60 stores 60.
				// Assigning 125 is inside the range but off-step, so it is refused silently and
				// the old value stays.
				ushort newvalue = value;
				if(newvalue > 2000)
				{
					newvalue = 2000;
				}
				if(newvalue < 50)
				{
					newvalue = 50;
				}
				if (IsValidHookFlashDuration(newvalue))
				{
					_TelcoConfig.HookFlashDuration = newvalue;
					OnPropertyChanged("HookFlashDuration");
				}
			}
	}
        // Property: HookFlashDuration
        public static ushort HookFlashDuration_Max{get{return 2000;}}
        public static ushort HookFlashDuration_Min{get{return 50;}}				
        /// <summary>
        /// The default equals the minimum, 50.
        /// </summary>
        public static ushort HookFlashDuration_Default{get{return 50;}}				
        public static ushort HookFlashDuration_Increment{get{return 10;}}				
        public static byte HookFlashDuration_Precision{get{return 1;}}				
        public static bool HookFlashDuration_ReadOnly{get{return false;}}				
        public static uint HookFlashDuration_ArrayCount{get{return 0;}}				
        public static string HookFlashDuration_Description{get{return "HookFlashDuration will set the time of the hook flash in milliseconds." ;}}				
        /// <summary>
        /// Must match case 23 in the GetValue and SetValue switches.
        /// </summary>
        public static uint HookFlashDuration_PropertyID{get{return 23;}}				

	//RingCadence will set the ring cadence. 0 = standard, 1 = custom. If set to custom, use RingOnTime and RingOffTime to manually set the cadence.
	//type=unsigned8, array=false, arrayCount=0	

	public byte RingCadence
	{
			get
			{
				return _TelcoConfig.RingCadence;
			}
			set
			{
				// Clamped to 0..1, so any non-zero input stores 1.
				byte newvalue = value;
				if(newvalue > 1)
				{
					newvalue = 1;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidRingCadence(newvalue))
				{
					_TelcoConfig.RingCadence = newvalue;
					OnPropertyChanged("RingCadence");
				}
			}
	}
        // Property: RingCadence
        public static byte RingCadence_Max{get{return 1;}}
        public static byte RingCadence_Min{get{return 0;}}				
        public static byte RingCadence_Default{get{return 0;}}				
        public static byte RingCadence_Increment{get{return 1;}}				
        public static byte RingCadence_Precision{get{return 1;}}				
        public static bool RingCadence_ReadOnly{get{return false;}}				
        public static uint RingCadence_ArrayCount{get{return 0;}}				
        public static string RingCadence_Description{get{return "RingCadence will set the ring cadence. 0 = standard, 1 = custom. If set to custom, use RingOnTime and RingOffTime to manually set the cadence." ;}}				
        /// <summary>
        /// Must match case 26 in the switches. IDs 24 and 25 are not used by this class.
        /// </summary>
        public static uint RingCadence_PropertyID{get{return 26;}}				

	//RingOnTime will set the custom time in ms that the ring of an incoming call will last.
	//type=unsigned8, array=false, arrayCount=0	

	public byte RingOnTime
	{
			get
			{
				return _TelcoConfig.RingOnTime;
			}
			set
			{
				// Clamped to 0..7: assigning 8 stores 7.
				byte newvalue = value;
				if(newvalue > 7)
				{
					newvalue = 7;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidRingOnTime(newvalue))
				{
					_TelcoConfig.RingOnTime = newvalue;
					OnPropertyChanged("RingOnTime");
				}
			}
	}
        // Property: RingOnTime
        public static byte RingOnTime_Max{get{return 7;}}
        public static byte RingOnTime_Min{get{return 0;}}				
        public static byte RingOnTime_Default{get{return 0;}}				
        public static byte RingOnTime_Increment{get{return 1;}}				
        public static byte RingOnTime_Precision{get{return 1;}}				
        public static bool RingOnTime_ReadOnly{get{return false;}}				
        public static uint RingOnTime_ArrayCount{get{return 0;}}				
        public static string RingOnTime_Description{get{return "RingOnTime will set the custom time in ms that the ring of an incoming call will last." ;}}				
        /// <summary>
        /// Must match case 27 in the GetValue and SetValue switches.
        /// </summary>
        public static uint RingOnTime_PropertyID{get{return 27;}}				

	//RingOffTime will set the custom time in ms that the pause inbetween rings will last.
	//type=unsigned8, array=false, arrayCount=0	

	public byte RingOffTime
	{
			get
			{
				return _TelcoConfig.RingOffTime;
			}
			set
			{
				// Uses the same 0..7 clamp as RingOnTime. The two properties are stored and
				// serialized independently.
				byte newvalue = value;
				if(newvalue > 7)
				{
					newvalue = 7;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidRingOffTime(newvalue))
				{
					_TelcoConfig.RingOffTime = newvalue;
					OnPropertyChanged("RingOffTime");
				}
			}
	}
        // Property: RingOffTime
        public static byte RingOffTime_Max{get{return 7;}}
        public static byte RingOffTime_Min{get{return 0;}}				
        public static byte RingOffTime_Default{get{return 0;}}				
        public static byte RingOffTime_Increment{get{return 1;}}				
        public static byte RingOffTime_Precision{get{return 1;}}				
        public static bool RingOffTime_ReadOnly{get{return false;}}				
        public static uint RingOffTime_ArrayCount{get{return 0;}}				
        public static string RingOffTime_Description{get{return "RingOffTime will set the custom time in ms that the pause inbetween rings will last." ;}}				
        /// <summary>
        /// Must match case 28 in the GetValue and SetValue switches.
        /// </summary>
        public static uint RingOffTime_PropertyID{get{return 28;}}				

	//CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina.
	//type=unsigned8, array=false, arrayCount=0	

	public byte CountryCode
	{
			get
			{
				return _TelcoConfig.CountryCode;
			}
			set
			{
				// Clamped to 1..16, so 0 is stored as 1 and 17 as 16.
				byte newvalue = value;
				if(newvalue > 16)
				{
					newvalue = 16;
				}
				if(newvalue < 1)
				{
					newvalue = 1;
				}
				if (IsValidCountryCode(newvalue))
				{
					_TelcoConfig.CountryCode = newvalue;
					OnPropertyChanged("CountryCode");
				}
			}
	}
        // Property: CountryCode
        public static byte CountryCode_Max{get{return 16;}}
        public static byte CountryCode_Min{get{return 1;}}				
        public static byte CountryCode_Default{get{return 1;}}				
        public static byte CountryCode_Increment{get{return 1;}}				
        public static byte CountryCode_Precision{get{return 1;}}				
        public static bool CountryCode_ReadOnly{get{return false;}}				
        public static uint CountryCode_ArrayCount{get{return 0;}}				
        public static string CountryCode_Description{get{return "CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina." ;}}				
        /// <summary>
        /// Must match case 111 in the GetValue and SetValue switches.
        /// </summary>
        public static uint CountryCode_PropertyID{get{return 111;}}				

	//ID is a value that will uniquely identify an object.
	//type=unsigned32, array=false, arrayCount=0	

	public uint ID
	{
			get
			{
				return _TelcoConfig.ID;
			}
			set
			{
				// The clamp bounds equal the full uint range, so every uint is stored.
				// SetPayloadData skips this property when isCopy is true, and SetLocationNodes
				// copies it into the new location node.
				uint newvalue = value;
				if(newvalue > 4294967295)
				{
					newvalue = 4294967295;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidID(newvalue))
				{
					_TelcoConfig.ID = newvalue;
					OnPropertyChanged("ID");
				}
			}
	}
        // Property: ID
        public static uint ID_Max{get{return 4294967295;}}
        public static uint ID_Min{get{return 0;}}				
        public static uint ID_Default{get{return 0;}}				
        public static uint ID_Increment{get{return 1;}}				
        public static byte ID_Precision{get{return 1;}}				
        public static bool ID_ReadOnly{get{return false;}}				
        public static uint ID_ArrayCount{get{return 0;}}				
        public static string ID_Description{get{return "ID is a value that will uniquely identify an object." ;}}				
        /// <summary>
        /// Must match case 154 in the GetValue and SetValue switches.
        /// </summary>
        public static uint ID_PropertyID{get{return 154;}}				

	//FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
	//type=binary, array=false, arrayCount=0	

	public byte[] FutureData
	{
			get
			{
				return _TelcoConfig.FutureData;
			}
			set
			{
				// Not clamped. IsValidFutureData refuses an array longer than the current
				// FutureDataLength or longer than 20971520, and then the old array stays. Set
				// FutureDataLength first: with the length at 0, a 4-byte array is refused.
				byte[] newvalue = value;
				if (IsValidFutureData(newvalue))
				{
					// The caller's array reference is stored as-is. Later changes to that array
					// are seen through this property.
					_TelcoConfig.FutureData = newvalue;
					OnPropertyChanged("FutureData");
				}
			}
	}
        // Property: FutureData
        public static uint FutureData_Max{get{return 20971520;}}
        public static uint FutureData_Min{get{return 0;}}				
        public static uint FutureData_Default{get{return 0;}}				
        public static uint FutureData_Increment{get{return 1;}}				
        public static byte FutureData_Precision{get{return 1;}}				
        public static bool FutureData_ReadOnly{get{return false;}}				
        public static uint FutureData_ArrayCount{get{return 0;}}				
        public static string FutureData_Description{get{return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss" ;}}				
        /// <summary>
        /// Must match case 203 in the GetValue and SetValue switches.
        /// </summary>
        public static uint FutureData_PropertyID{get{return 203;}}				

	//FutureDataLength is the length of the data that is contained within FutureData.
	//type=unsigned32, array=false, arrayCount=0	

	public uint FutureDataLength
	{
			get
			{
				return _TelcoConfig.FutureDataLength;
			}
			set
			{
				// Clamped to 0..20971520. Lowering it below the current array's length does not
				// trim the array. It only tightens the check on the next FutureData assignment.
				uint newvalue = value;
				if(newvalue > 20971520)
				{
					newvalue = 20971520;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidFutureDataLength(newvalue))
				{
					_TelcoConfig.FutureDataLength = newvalue;
					OnPropertyChanged("FutureDataLength");
				}
			}
	}
        // Property: FutureDataLength
        public static uint FutureDataLength_Max{get{return 20971520;}}
        public static uint FutureDataLength_Min{get{return 0;}}				
        public static uint FutureDataLength_Default{get{return 0;}}				
        public static uint FutureDataLength_Increment{get{return 1;}}				
        public static byte FutureDataLength_Precision{get{return 1;}}				
        public static bool FutureDataLength_ReadOnly{get{return false;}}				
        public static uint FutureDataLength_ArrayCount{get{return 0;}}				
        public static string FutureDataLength_Description{get{return "FutureDataLength is the length of the data that is contained within FutureData." ;}}				
        /// <summary>
        /// Must match case 204 in the GetValue and SetValue switches.
        /// </summary>
        public static uint FutureDataLength_PropertyID{get{return 204;}}				

	//AutoAnswerEnable will turn on or off the auto answer feature.
	//type=unsigned8, array=false, arrayCount=0	

	public byte AutoAnswerEnable
	{
			get
			{
				return _TelcoConfig.AutoAnswerEnable;
			}
			set
			{
				// Clamped to 0..2, so its range is one wider than the other enable flags here.
				byte newvalue = value;
				if(newvalue > 2)
				{
					newvalue = 2;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidAutoAnswerEnable(newvalue))
				{
					_TelcoConfig.AutoAnswerEnable = newvalue;
					OnPropertyChanged("AutoAnswerEnable");
				}
			}
	}
        // Property: AutoAnswerEnable
        public static byte AutoAnswerEnable_Max{get{return 2;}}
        public static byte AutoAnswerEnable_Min{get{return 0;}}				
        public static byte AutoAnswerEnable_Default{get{return 0;}}				
        public static byte AutoAnswerEnable_Increment{get{return 1;}}				
        public static byte AutoAnswerEnable_Precision{get{return 1;}}				
        public static bool AutoAnswerEnable_ReadOnly{get{return false;}}				
        public static uint AutoAnswerEnable_ArrayCount{get{return 0;}}				
        public static string AutoAnswerEnable_Description{get{return "AutoAnswerEnable will turn on or off the auto answer feature." ;}}				
        /// <summary>
        /// Must match case 234 in the GetValue and SetValue switches.
        /// </summary>
        public static uint AutoAnswerEnable_PropertyID{get{return 234;}}				

	//type=float, array=false, arrayCount=0	

	public decimal DTMFLevel
	{
			get
			{
				return _TelcoConfig.DTMFLevel;
			}
			set
			{
				// Clamped to -12..12, and then IsValidDTMFLevel requires a multiple of 0.5.
				// Assigning 20 stores 12, and assigning 3.5 stores 3.5. Assigning 3.3 is refused
				// without notice and the old value stays.
				decimal newvalue = value;
				if(newvalue > 12)
				{
					newvalue = 12;
				}
				if(newvalue < -12)
				{
					newvalue = -12;
				}
				if (IsValidDTMFLevel(newvalue))
				{
					_TelcoConfig.DTMFLevel = newvalue;
					OnPropertyChanged("DTMFLevel");
				}
			}
	}
        // Property: DTMFLevel
        public static decimal DTMFLevel_Max{get{return 12;}}
        public static decimal DTMFLevel_Min{get{return -12;}}				
        public static decimal DTMFLevel_Default{get{return 0;}}				
        public static decimal DTMFLevel_Increment{get{return 0.5m;}}				
        public static byte DTMFLevel_Precision{get{return 1;}}				
        public static bool DTMFLevel_ReadOnly{get{return false;}}				
        public static uint DTMFLevel_ArrayCount{get{return 0;}}				
        public static string DTMFLevel_Description{get{return "" ;}}				
        /// <summary>
        /// Must match case 66008 in the GetValue and SetValue switches.
        /// </summary>
        public static uint DTMFLevel_PropertyID{get{return 66008;}}				

	//type=unsigned8, array=false, arrayCount=0	

	public byte RingerEnable
	{
			get
			{
				return _TelcoConfig.RingerEnable;
			}
			set
			{
				// Clamped to 0..1. The default is 1.
				byte newvalue = value;
				if(newvalue > 1)
				{
					newvalue = 1;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidRingerEnable(newvalue))
				{
					_TelcoConfig.RingerEnable = newvalue;
					OnPropertyChanged("RingerEnable");
				}
			}
	}
        // Property: RingerEnable
        public static byte RingerEnable_Max{get{return 1;}}
        public static byte RingerEnable_Min{get{return 0;}}				
        public static byte RingerEnable_Default{get{return 1;}}				
        public static byte RingerEnable_Increment{get{return 1;}}				
        public static byte RingerEnable_Precision{get{return 1;}}				
        public static bool RingerEnable_ReadOnly{get{return false;}}				
        public static uint RingerEnable_ArrayCount{get{return 0;}}				
        public static string RingerEnable_Description{get{return "" ;}}				
        /// <summary>
        /// Must match case 66009 in the GetValue and SetValue switches.
        /// </summary>
        public static uint RingerEnable_PropertyID{get{return 66009;}}				

	//type=float, array=false, arrayCount=0	

	public decimal RingerLevel
	{
			get
			{
				return _TelcoConfig.RingerLevel;
			}
			set
			{
				// Uses the same clamp to -12..12 and the same 0.5 step check as DTMFLevel: -12.5
				// stores -12, and 0.25 is refused.
				decimal newvalue = value;
				if(newvalue > 12)
				{
					newvalue = 12;
				}
				if(newvalue < -12)
				{
					newvalue = -12;
				}
				if (IsValidRingerLevel(newvalue))
				{
					_TelcoConfig.RingerLevel = newvalue;
					OnPropertyChanged("RingerLevel");
				}
			}
	}
        // Property: RingerLevel
        public static decimal RingerLevel_Max{get{return 12;}}
        public static decimal RingerLevel_Min{get{return -12;}}				
        public static decimal RingerLevel_Default{get{return 0;}}				
        public static decimal RingerLevel_Increment{get{return 0.5m;}}				
        public static byte RingerLevel_Precision{get{return 1;}}				
        public static bool RingerLevel_ReadOnly{get{return false;}}				
        public static uint RingerLevel_ArrayCount{get{return 0;}}				
        public static string RingerLevel_Description{get{return "" ;}}				
        /// <summary>
        /// Must match case 66010 in the GetValue and SetValue switches.
        /// </summary>
        public static uint RingerLevel_PropertyID{get{return 66010;}}				

	//type=unsigned8, array=false, arrayCount=0	

	public byte AudibleHookIndicationEnable
	{
			get
			{
				return _TelcoConfig.AudibleHookIndicationEnable;
			}
			set
			{
				// Clamped to 0..1. The default is 1.
				byte newvalue = value;
				if(newvalue > 1)
				{
					newvalue = 1;
				}
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				if (IsValidAudibleHookIndicationEnable(newvalue))
				{
					_TelcoConfig.AudibleHookIndicationEnable = newvalue;
					OnPropertyChanged("AudibleHookIndicationEnable");
				}
			}
	}
        // Property: AudibleHookIndicationEnable
        public static byte AudibleHookIndicationEnable_Max{get{return 1;}}
        public static byte AudibleHookIndicationEnable_Min{get{return 0;}}				
        public static byte AudibleHookIndicationEnable_Default{get{return 1;}}				
        public static byte AudibleHookIndicationEnable_Increment{get{return 1;}}				
        public static byte AudibleHookIndicationEnable_Precision{get{return 1;}}				
        public static bool AudibleHookIndicationEnable_ReadOnly{get{return false;}}				
        public static uint AudibleHookIndicationEnable_ArrayCount{get{return 0;}}				
        public static string AudibleHookIndicationEnable_Description{get{return "" ;}}				
        /// <summary>
        /// Must match case 66011 in the GetValue and SetValue switches.
        /// </summary>
        public static uint AudibleHookIndicationEnable_PropertyID{get{return 66011;}}				

	//Audible Hook Enable level.  -12 to +12 per Apps.  Not totally sure on the increment, but 1.0 is probably correct
	//type=float, array=false, arrayCount=0	

	public decimal AudibleHookIndicationLevel
	{
			get
			{
				return _TelcoConfig.AudibleHookIndicationLevel;
			}
			set
			{
				// Clamped to -12..12. The validator truncates to an integer before its step test,
				// so 2.7 is checked as 2, accepted, and stored as 2.7.
				decimal newvalue = value;
				if(newvalue > 12)
				{
					newvalue = 12;
				}
				if(newvalue < -12)
				{
					newvalue = -12;
				}
				if (IsValidAudibleHookIndicationLevel(newvalue))
				{
					_TelcoConfig.AudibleHookIndicationLevel = newvalue;
					OnPropertyChanged("AudibleHookIndicationLevel");
				}
			}
	}
        // Property: AudibleHookIndicationLevel
        public static decimal AudibleHookIndicationLevel_Max{get{return 12;}}
        public static decimal AudibleHookIndicationLevel_Min{get{return -12;}}				
        public static decimal AudibleHookIndicationLevel_Default{get{return 0;}}				
        /// <summary>
        /// The published step is 1, while the three neighbouring level properties use 0.5.
        /// </summary>
        public static decimal AudibleHookIndicationLevel_Increment{get{return 1;}}				
        public static byte AudibleHookIndicationLevel_Precision{get{return 1;}}				
        public static bool AudibleHookIndicationLevel_ReadOnly{get{return false;}}				
        public static uint AudibleHookIndicationLevel_ArrayCount{get{return 0;}}				
        public static string AudibleHookIndicationLevel_Description{get{return "Audible Hook Enable level.  -12 to +12 per Apps.  Not totally sure on the increment, but 1.0 is probably correct" ;}}				
        /// <summary>
        /// Must match case 66012 in the GetValue and SetValue switches.
        /// </summary>
        public static uint AudibleHookIndicationLevel_PropertyID{get{return 66012;}}				

	//type=string, array=false, arrayCount=0	

	public string LocalNumber
	{
			get
			{
				return _TelcoConfig.LocalNumber;
			}
			set
			{
				// Not clamped. A null value or a string over 20 characters is refused and the
				// previous number stays.
				string newvalue = value;
				if (IsValidLocalNumber(newvalue))
				{
					_TelcoConfig.LocalNumber = newvalue;
					OnPropertyChanged("LocalNumber");
				}
			}
	}
        // Property: LocalNumber
        public static uint LocalNumber_Max{get{return 20;}}
        public static uint LocalNumber_Min{get{return 0;}}				
        public static uint LocalNumber_Default{get{return 0;}}				
        public static uint LocalNumber_Increment{get{return 1;}}				
        public static byte LocalNumber_Precision{get{return 1;}}				
        public static bool LocalNumber_ReadOnly{get{return false;}}				
        public static uint LocalNumber_ArrayCount{get{return 0;}}				
        public static string LocalNumber_Description{get{return "" ;}}				
        /// <summary>
        /// Must match case 66016 in the GetValue and SetValue switches.
        /// </summary>
        public static uint LocalNumber_PropertyID{get{return 66016;}}				

	//Telco Dial Tone Level
	//type=float, array=false, arrayCount=0	

	public decimal DialToneLevel
	{
			get
			{
				return _TelcoConfig.DialToneLevel;
			}
			set
			{
				// Clamped to -12..12, and checked the same way as AudibleHookIndicationLevel, so
				// the integer truncation applies here too.
				decimal newvalue = value;
				if(newvalue > 12)
				{
					newvalue = 12;
				}
				if(newvalue < -12)
				{
					newvalue = -12;
				}
				if (IsValidDialToneLevel(newvalue))
				{
					_TelcoConfig.DialToneLevel = newvalue;
					OnPropertyChanged("DialToneLevel");
				}
			}
	}
        // Property: DialToneLevel
        public static decimal DialToneLevel_Max{get{return 12;}}
        public static decimal DialToneLevel_Min{get{return -12;}}				
        /// <summary>
        /// The default is -6, the only non-zero level default. SetDefaultValues uses the same
        /// literal.
        /// </summary>
        public static decimal DialToneLevel_Default{get{return -6;}}				
        public static decimal DialToneLevel_Increment{get{return 1;}}				
        public static byte DialToneLevel_Precision{get{return 1;}}				
        public static bool DialToneLevel_ReadOnly{get{return false;}}				
        public static uint DialToneLevel_ArrayCount{get{return 0;}}				
        public static string DialToneLevel_Description{get{return "Telco Dial Tone Level" ;}}				
        /// <summary>
        /// Must match case 66124 in the GetValue and SetValue switches.
        /// </summary>
        public static uint DialToneLevel_PropertyID{get{return 66124;}}				

	//Controls the volume of the connection tone when recieving or making call
	//type=float, array=false, arrayCount=0	

	public decimal AudibleConnectLevel
	{
			get
			{
				return _TelcoConfig.AudibleConnectLevel;
			}
			set
			{
				// Clamped to -12..12, with the 0.5 step enforced: 11.5 is stored, and 11.7 is
				// refused.
				decimal newvalue = value;
				if(newvalue > 12)
				{
					newvalue = 12;
				}
				if(newvalue < -12)
				{
					newvalue = -12;
				}
				if (IsValidAudibleConnectLevel(newvalue))
				{
					_TelcoConfig.AudibleConnectLevel = newvalue;
					OnPropertyChanged("AudibleConnectLevel");
				}
			}
	}
        // Property: AudibleConnectLevel
        public static decimal AudibleConnectLevel_Max{get{return 12;}}
        public static decimal AudibleConnectLevel_Min{get{return -12;}}				
        public static decimal AudibleConnectLevel_Default{get{return 0;}}				
        public static decimal AudibleConnectLevel_Increment{get{return 0.5m;}}				
        public static byte AudibleConnectLevel_Precision{get{return 1;}}				
        public static bool AudibleConnectLevel_ReadOnly{get{return false;}}				
        public static uint AudibleConnectLevel_ArrayCount{get{return 0;}}				
        public static string AudibleConnectLevel_Description{get{return "Controls the volume of the connection tone when recieving or making call" ;}}				
        /// <summary>
        /// Must match case 66217 in the GetValue and SetValue switches.
        /// </summary>
        public static uint AudibleConnectLevel_PropertyID{get{return 66217;}}				

	/// <summary>
	/// Exposes the location path object itself, not a copy. Callers that change it change this
	/// object's location directly.
	/// </summary>
	public CLocationID LocationID
	{
			get
			{
				return _LocationID;
			}
			set
			{
				// Replaces the reference with no clamping, validation or PropertyChanged event. A
				// null assigned here would break later calls that use _LocationID.
				_LocationID = value;
			}
	}


	//=================================================
	// Methods
	//-------------------------------------------------
        
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default is also checked and can raise an event.
            // Inside the constructor no handler is attached yet, so no events fire there.
            TelcoAdaptMode = 0; //Property
            AutoAnswerRings = 2; //Property
            RingerSelection = 1; //Property
            AutoDisconnect = 3; //Property
            HookFlashDuration = 50; //Property
            RingCadence = 0; //Property
            RingOnTime = 0; //Property
            RingOffTime = 0; //Property
            CountryCode = 1; //Property
            ID = 0; //Property
            // FutureData is assigned before FutureDataLength. This works only because the empty
            // array fits a bound of 0. A non-empty default would need the length set first.
            FutureData = new byte[0]; //Property
            FutureDataLength = 0; //Property
            AutoAnswerEnable = 0; //Property
            DTMFLevel = 0; //Property
            RingerEnable = 1; //Property
            RingerLevel = 0; //Property
            AudibleHookIndicationEnable = 1; //Property
            AudibleHookIndicationLevel = 0; //Property
            // Sets LocalNumber to an empty string.
            LocalNumber = ""; //Property
            DialToneLevel = -6; //Property
            AudibleConnectLevel = 0; //Property
	        // Resets the location path too, so a reset object no longer addresses its old tree
	        // position until SetLocationNodes runs again.
	        LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters. Because the source's values are already in
        /// range, they are normally stored unchanged. The source must not be null, and its
        /// FutureData must not be null.
        /// </summary>
        public void SetValues(CTelcoConfig telcoconfig)
        {
            TelcoAdaptMode = telcoconfig.TelcoAdaptMode;
            AutoAnswerRings = telcoconfig.AutoAnswerRings;
            RingerSelection = telcoconfig.RingerSelection;
            AutoDisconnect = telcoconfig.AutoDisconnect;
            HookFlashDuration = telcoconfig.HookFlashDuration;
            RingCadence = telcoconfig.RingCadence;
            RingOnTime = telcoconfig.RingOnTime;
            RingOffTime = telcoconfig.RingOffTime;
            CountryCode = telcoconfig.CountryCode;
            ID = telcoconfig.ID;
            // Writes the struct field directly instead of using the setter. The FutureData setter
            // would refuse any array longer than this object's current FutureDataLength, for
            // example a 10-byte array while the length is still 0. A new array keeps the two
            // objects from sharing one buffer.
            _TelcoConfig.FutureData = new byte[telcoconfig.FutureData.Length];
            System.Array.Copy(telcoconfig.FutureData, _TelcoConfig.FutureData, _TelcoConfig.FutureData.Length);
            // Set after the array so that the length matches the copied data. This field write
            // skips the FutureData change event.
            FutureDataLength = telcoconfig.FutureDataLength;
            AutoAnswerEnable = telcoconfig.AutoAnswerEnable;
            DTMFLevel = telcoconfig.DTMFLevel;
            RingerEnable = telcoconfig.RingerEnable;
            RingerLevel = telcoconfig.RingerLevel;
            AudibleHookIndicationEnable = telcoconfig.AudibleHookIndicationEnable;
            AudibleHookIndicationLevel = telcoconfig.AudibleHookIndicationLevel;
            // Strings are immutable, so sharing the source's reference is the same as copying it.
            LocalNumber = telcoconfig.LocalNumber;
            DialToneLevel = telcoconfig.DialToneLevel;
            AudibleConnectLevel = telcoconfig.AudibleConnectLevel;
            // A new CLocationID is built from the source, so later changes to one object's path do
            // not move the other. After this call the object sits at the source's location.
            LocationID = new CLocationID(telcoconfig.LocationID);
        }

        /// <summary>
        /// Value equality over the stored struct fields and the location ID. FutureData bytes are
        /// not compared, only FutureDataLength. Decimal levels compare by numeric value, so 1.0
        /// equals 1.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other != null) && (other is CTelcoConfig) && 
            (_TelcoConfig.TelcoAdaptMode == ((CTelcoConfig)other)._TelcoConfig.TelcoAdaptMode) &&
            (_TelcoConfig.AutoAnswerRings == ((CTelcoConfig)other)._TelcoConfig.AutoAnswerRings) &&
            (_TelcoConfig.RingerSelection == ((CTelcoConfig)other)._TelcoConfig.RingerSelection) &&
            (_TelcoConfig.AutoDisconnect == ((CTelcoConfig)other)._TelcoConfig.AutoDisconnect) &&
            (_TelcoConfig.HookFlashDuration == ((CTelcoConfig)other)._TelcoConfig.HookFlashDuration) &&
            (_TelcoConfig.RingCadence == ((CTelcoConfig)other)._TelcoConfig.RingCadence) &&
            (_TelcoConfig.RingOnTime == ((CTelcoConfig)other)._TelcoConfig.RingOnTime) &&
            (_TelcoConfig.RingOffTime == ((CTelcoConfig)other)._TelcoConfig.RingOffTime) &&
            (_TelcoConfig.CountryCode == ((CTelcoConfig)other)._TelcoConfig.CountryCode) &&
            (_TelcoConfig.ID == ((CTelcoConfig)other)._TelcoConfig.ID) &&
            (_TelcoConfig.FutureDataLength == ((CTelcoConfig)other)._TelcoConfig.FutureDataLength) &&
            (_TelcoConfig.AutoAnswerEnable == ((CTelcoConfig)other)._TelcoConfig.AutoAnswerEnable) &&
            (_TelcoConfig.DTMFLevel == ((CTelcoConfig)other)._TelcoConfig.DTMFLevel) &&
            (_TelcoConfig.RingerEnable == ((CTelcoConfig)other)._TelcoConfig.RingerEnable) &&
            (_TelcoConfig.RingerLevel == ((CTelcoConfig)other)._TelcoConfig.RingerLevel) &&
            (_TelcoConfig.AudibleHookIndicationEnable == ((CTelcoConfig)other)._TelcoConfig.AudibleHookIndicationEnable) &&
            (_TelcoConfig.AudibleHookIndicationLevel == ((CTelcoConfig)other)._TelcoConfig.AudibleHookIndicationLevel) &&
            (_TelcoConfig.LocalNumber == ((CTelcoConfig)other)._TelcoConfig.LocalNumber) &&
            (_TelcoConfig.DialToneLevel == ((CTelcoConfig)other)._TelcoConfig.DialToneLevel) &&
            (_TelcoConfig.AudibleConnectLevel == ((CTelcoConfig)other)._TelcoConfig.AudibleConnectLevel) &&
            _LocationID.Equals(((CTelcoConfig)other)._LocationID));
				
        }

        /// <summary>
        /// Returns the base object hash, which is tied to the instance and not to the fields Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
			return (
			IsValidTelcoAdaptMode(_TelcoConfig.TelcoAdaptMode) ||			
			IsValidAutoAnswerRings(_TelcoConfig.AutoAnswerRings) ||			
			IsValidRingerSelection(_TelcoConfig.RingerSelection) ||			
			IsValidAutoDisconnect(_TelcoConfig.AutoDisconnect) ||			
			IsValidHookFlashDuration(_TelcoConfig.HookFlashDuration) ||			
			IsValidRingCadence(_TelcoConfig.RingCadence) ||			
			IsValidRingOnTime(_TelcoConfig.RingOnTime) ||			
			IsValidRingOffTime(_TelcoConfig.RingOffTime) ||			
			IsValidCountryCode(_TelcoConfig.CountryCode) ||			
			IsValidID(_TelcoConfig.ID) ||			
			IsValidFutureData(_TelcoConfig.FutureData) ||			
			IsValidFutureDataLength(_TelcoConfig.FutureDataLength) ||			
			IsValidAutoAnswerEnable(_TelcoConfig.AutoAnswerEnable) ||			
			IsValidDTMFLevel(_TelcoConfig.DTMFLevel) ||			
			IsValidRingerEnable(_TelcoConfig.RingerEnable) ||			
			IsValidRingerLevel(_TelcoConfig.RingerLevel) ||			
			IsValidAudibleHookIndicationEnable(_TelcoConfig.AudibleHookIndicationEnable) ||			
			IsValidAudibleHookIndicationLevel(_TelcoConfig.AudibleHookIndicationLevel) ||			
			IsValidLocalNumber(_TelcoConfig.LocalNumber) ||			
			IsValidDialToneLevel(_TelcoConfig.DialToneLevel) ||			
			IsValidAudibleConnectLevel(_TelcoConfig.AudibleConnectLevel) ||			
			false);
        }

        /// <summary>
        /// Builds the whole record as one TelcoConfig payload. Nested envelopes are built first
        /// because their lengths set the buffer size. Returns false if any step throws, and the
        /// payload may then be only partly filled. Bytes are written in host order through
        /// BitConverter.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Runs before the try so the out parameter is always assigned, even when building
            // fails.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.TelcoConfig, 7);
            try
            {
			//create payload for FutureData	
			C1Packet.SPayload futuredata;	
			//create payload for local number	
			C1Packet.SPayload localnumber;	
			C1Packet.InitPayload(out futuredata, (ushort)Constants.EDataType.BinaryBlob, 1);	
			futuredata.Payload = _TelcoConfig.FutureData;	
			// Fills in the envelope length so that the size sum below can count it.
			C1Packet.CalculatePayloadLength(ref futuredata);	
			localnumber = C1Packet.CreateStringPayload(_TelcoConfig.LocalNumber);	
			C1Packet.SPayload locationid;			
			// The location ID serializes itself into its own envelope, which is embedded at the
			// end of this record.
			_LocationID.GetPayloadData(out locationid);
			uint index = 0;				
			// The fixed fields add up to 101 bytes: 14 bytes before the blob, 4 for
			// FutureDataLength, then 1+16+1+16+1+16 for the three enable/level pairs, and 16+16
			// for the last two levels. The three envelope lengths are added on top. Example: an
			// empty blob with envelope length a, a number envelope b and a location envelope c
			// give 101+a+b+c bytes.
			uint totalLength = 1 //TelcoAdaptMode: enumerated, size = 1
			+ 1 //AutoAnswerRings: enumerated, size = 1
			+ 1 //RingerSelection: enumerated, size = 1
			+ 1 //AutoDisconnect: enumerated, size = 1
			+ 2 //HookFlashDuration: int16ustd, size = 2
			+ 1 //RingCadence: enumerated, size = 1
			+ 1 //RingOnTime: enumerated, size = 1
			+ 1 //RingOffTime: enumerated, size = 1
			+ 1 //CountryCode: enumerated, size = 1
			+ 4 //ID: int32ustd, size = 4
			+ futuredata.Header.PayloadLength //FutureData: binary, size+6
			+ 4 //FutureDataLength: int32ustd, size = 4
			+ 1 //AutoAnswerEnable: enumerated, size = 1
			+ 16 //DTMFLevel: r32ieee, size = 16
			+ 1 //RingerEnable: enumerated, size = 1
			+ 16 //RingerLevel: r32ieee, size = 16
			+ 1 //AudibleHookIndicationEnable: enumerated, size = 1
			+ 16 //AudibleHookIndicationLevel: r32ieee, size = 16
			+ localnumber.Header.PayloadLength // localnumber: +6 (payload envelope)
			+ 16 //DialToneLevel: r32ieee, size = 16
			+ 16 //AudibleConnectLevel: r32ieee, size = 16
			+ locationid.Header.PayloadLength; // locationid: +6 (payload envelope)
			payload.Payload = new byte[totalLength];			
			// The offsets are fixed: the four enumerated bytes go at 0..3, the hook flash at 4..5,
			// cadence and ring times at 6..8, the country at 9, the ID at 10..13, and the blob
			// envelope from 14. SetPayloadData reads the same offsets.
			payload.Payload[index++] = _TelcoConfig.TelcoAdaptMode;	
			payload.Payload[index++] = _TelcoConfig.AutoAnswerRings;	
			payload.Payload[index++] = _TelcoConfig.RingerSelection;	
			payload.Payload[index++] = _TelcoConfig.AutoDisconnect;	
			// BitConverter returns two bytes for the ushort. They are copied at index, and index
			// then moves past them by hand.
			System.BitConverter.GetBytes(_TelcoConfig.HookFlashDuration).CopyTo(payload.Payload,(long)index);	
			index+=2;		
			payload.Payload[index++] = _TelcoConfig.RingCadence;	
			payload.Payload[index++] = _TelcoConfig.RingOnTime;	
			payload.Payload[index++] = _TelcoConfig.RingOffTime;	
			payload.Payload[index++] = _TelcoConfig.CountryCode;	
			System.BitConverter.GetBytes(_TelcoConfig.ID).CopyTo(payload.Payload,(long)index);	
			index+=4;		
			// The full blob envelope is copied. Index moves by that envelope's length, so the
			// following fields shift with the blob's size.
			C1Packet.PayloadToByteArray(futuredata).CopyTo(payload.Payload, (long)index);	
			index+=futuredata.Header.PayloadLength;	
			System.BitConverter.GetBytes(_TelcoConfig.FutureDataLength).CopyTo(payload.Payload,(long)index);	
			index+=4;		
			payload.Payload[index++] = _TelcoConfig.AutoAnswerEnable;	
			// The decimal is narrowed to a 4-byte float and written at the start of a 16-byte
			// slot. The remaining 12 bytes stay zero from the array allocation. The reader skips
			// the same 16 bytes.
			System.BitConverter.GetBytes((float)_TelcoConfig.DTMFLevel).CopyTo(payload.Payload,(long)index);	
			index+=16;		
			payload.Payload[index++] = _TelcoConfig.RingerEnable;	
			System.BitConverter.GetBytes((float)_TelcoConfig.RingerLevel).CopyTo(payload.Payload,(long)index);	
			index+=16;		
			payload.Payload[index++] = _TelcoConfig.AudibleHookIndicationEnable;	
			System.BitConverter.GetBytes((float)_TelcoConfig.AudibleHookIndicationLevel).CopyTo(payload.Payload,(long)index);	
			index+=16;		
			// The local number envelope sits between the hook indication level and the dial tone
			// level. Its length varies with the string, so every later offset depends on it.
			C1Packet.PayloadToByteArray(localnumber).CopyTo(payload.Payload,(long)index);	
			index+=localnumber.Header.PayloadLength;	
			System.BitConverter.GetBytes((float)_TelcoConfig.DialToneLevel).CopyTo(payload.Payload,(long)index);	
			index+=16;		
			System.BitConverter.GetBytes((float)_TelcoConfig.AudibleConnectLevel).CopyTo(payload.Payload,(long)index);	
			index+=16;		
			C1Packet.PayloadToByteArray(locationid).CopyTo(payload.Payload,(long)index);	
			// Index should now equal totalLength. A mismatch between the size sum and these writes
			// either throws, and so returns false, or leaves trailing zero bytes.
			index+=locationid.Header.PayloadLength;	
			// Sets the outer header length from the finished buffer. This must come after all
			// writes.
			C1Packet.CalculatePayloadLength(ref payload);					
            }
            catch
            {
                // Any exception is caught, including an out-of-range copy from a wrong size sum.
                // The caller sees only false.
                success = false;
            }
            return success;
        }

	// SERIALIZATION   
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.TelcoConfig) 
            {
                try
                {
                    // Suppression happens only on request. With the default true, every setter
                    // below raises its own event and no aggregate event follows.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }				
			uint index = 0;			
			// Values go through the setters, so out-of-range bytes are clamped: a stored
			// CountryCode of 0 becomes 1. Off-step values such as a hook flash of 125 are refused
			// and keep their previous values.
			TelcoAdaptMode = payload.Payload[index++];
			AutoAnswerRings = payload.Payload[index++];
			RingerSelection = payload.Payload[index++];
			AutoDisconnect = payload.Payload[index++];
			// Reads two bytes in host order from the same offset GetPayloadData wrote to. A buffer
			// that is too short throws and sends control to the catch.
			HookFlashDuration = System.BitConverter.ToUInt16(payload.Payload,(int)index);
			index+=2;
			RingCadence = payload.Payload[index++];
			RingOnTime = payload.Payload[index++];
			RingOffTime = payload.Payload[index++];
			CountryCode = payload.Payload[index++];
			// On a copy, the four ID bytes are still skipped so the offsets stay in step. Only the
			// assignment is left out.
			if (!isCopy) {
				ID = System.BitConverter.ToUInt32(payload.Payload,(int)index);
			}
			index+=4;
			// Parses the nested blob envelope and moves index past it through the ref parameter.
			C1Packet.SPayload futuredata = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	
			// FutureDataLength is first raised to the blob's actual length so the FutureData
			// setter, which refuses arrays longer than this bound, accepts the array. The
			// serialized length then overwrites it. For a 10-byte blob: the length is set to 10,
			// the array is accepted, then the stored length is read.
			FutureDataLength = (uint)futuredata.Payload.Length;	
			FutureData = futuredata.Payload;
			// Read after the blob envelope because GetPayloadData wrote FutureDataLength there.
			// Reading it earlier would take blob bytes as the length.
			FutureDataLength = System.BitConverter.ToUInt32(payload.Payload,(int)index);
			index+=4;
			AutoAnswerEnable = payload.Payload[index++];
			// Reads a 4-byte float from the start of the 16-byte slot and widens it to decimal. A
			// written 0.5 reads back as exactly 0.5.
			DTMFLevel = (decimal)System.BitConverter.ToSingle(payload.Payload,(int)index);
			index+=16;
			RingerEnable = payload.Payload[index++];
			RingerLevel = (decimal)System.BitConverter.ToSingle(payload.Payload,(int)index);
			index+=16;
			AudibleHookIndicationEnable = payload.Payload[index++];
			AudibleHookIndicationLevel = (decimal)System.BitConverter.ToSingle(payload.Payload,(int)index);
			index+=16;
			// Parses the string envelope and moves index past it. The number is decoded as UTF-8,
			// and a decoded string over 20 characters is refused by the setter.
			C1Packet.SPayload localnumber = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	
			LocalNumber = System.Text.Encoding.UTF8.GetString(localnumber.Payload);	
			DialToneLevel = (decimal)System.BitConverter.ToSingle(payload.Payload,(int)index);
			index+=16;
			AudibleConnectLevel = (decimal)System.BitConverter.ToSingle(payload.Payload,(int)index);
			index+=16;
			// The location envelope is always parsed so that the read stays complete. It is
			// applied only when this is not a copy, and it is passed the same flags.
			C1Packet.SPayload locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	
			if (!isCopy) {	
			_LocationID.SetPayloadData(locationid, isCopy, sendNotifications);
			}	
                    if (!sendNotifications)
                    {
                        // The flag is restored here, just before the single aggregate event, or in
                        // the catch.
                        _SendNotification = true;
                        // The flag is raised again first, so this single event gets through
                        // OnPropertyChanged.
                        OnPropertyChanged("TelcoConfig");
                    }
                }

                catch
                {
                    // Restores notifications after any failure, such as a short buffer. Fields
                    // read before the failure keep their new values, because there is no rollback.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {//wrong payload
                // A payload type other than TelcoConfig leaves every field untouched.
                success = false;
            }


            return success;
        }

	//=================================================
	// Generic Object Functions
	//-------------------------------------------------
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
			// With addNode false nothing changes, and the existing path stays.
			if (addNode) {
				CIDNode idnode = new CIDNode();
				idnode.ObjectID = ID;
				idnode.Type = (ushort)Constants.EDataType.TelcoConfig;
				// Builds a new path one longer than the parent's, with this object's ID and type
				// as the last node. For example, a parent path of 2 nodes gives Count 3. The
				// caller's array is not modified.
				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
				for (int x = 0; x < nodes.Length; x++) {
					newnodes [x] = nodes [x];
				}
				newnodes [newnodes.Length - 1] = idnode;

				// update location ID information
				LocationID.VersionNumber = 1;
				// Count is stored as a byte.
				LocationID.Count = (byte)newnodes.Length;
				LocationID.IDNode = newnodes;
				// find out size of payload required for serialization
				C1Packet.SPayload locationidpayload;
				// The path is serialized only to measure it. It must run after IDNode and Count
				// are set, so that TotalSize reflects the new path.
				LocationID.GetPayloadData (out locationidpayload);
				LocationID.TotalSize = locationidpayload.Header.PayloadLength;
			}			
        }

        /// <summary>
        /// Returns this object when the requested path equals its own location. When the requested
        /// path is longer and starts with that location, it asks GetLocalObjectFromChild. Otherwise
        /// it returns null. Example: own path [A,B] gives this for [A,B], child lookup for [A,B,C],
        /// and null for [A] or [A,X].
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID localID = LocationID;

            // first we make sure that our location id is less or equal to the one
            // we are looking for. If it is greater, that means we will not find it
            if(localID.Count <= locationid.Count)
            {
                bool validLocation = true;
                // go through ID nodes to see if they match
                for( ushort x = 0; x < localID.Count; x++)
                {
                    // Only the first localID.Count nodes are compared, so a longer request can
                    // still match as a prefix.
                    if(!localID.IDNode[x].Equals(locationid.IDNode[x])) //loc match check
                    {
                        validLocation = false;
                        break;
                    }
                }

                // if we found a valid location path, continue our search
                if(validLocation)
                {
                    // if the id located found is greater than our location id, 
                    // we need to ask child object
                    if(locationid.Count > localID.Count)
                    {
                         // The base GetLocalObjectFromChild returns null, so on this class a
                         // longer path finds nothing unless a derived class overrides it.
                         obj = GetLocalObjectFromChild(locationid);
                    }
                    else//we found our object
                    {
                        obj = this;
                    }//end equal locations

                }//end if validLocation

            }//end if less or equal
            return obj;
        }//end GetLocalObject

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies all values
        /// from obj, but only when obj is a CTelcoConfig. Any other type leaves setSuccess false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool setSuccess = false;
            CLocationID localID = LocationID;

            // first we make sure that our location id is less or equal to the one
            // we are looking for. If it is greater, that means we will not find it
            if(localID.Count <= locationid.Count)
            {
                bool validLocation = true;
                // go through ID nodes to see if they match
                for( ushort x = 0; x < localID.Count; x++)
                {
                    if(!localID.IDNode[x].Equals(locationid.IDNode[x])) //loc match check
                    {
                        validLocation = false;
                        break;
                    }
                }

                // if we found a valid location path, continue our search
                if(validLocation)
                {
                    // if the id located found is greater than our location id, 
                    // we need to ask child object
                    if(locationid.Count > localID.Count)
                    {
                        // The base SetLocalObjectToChild returns false.
                        setSuccess = SetLocalObjectToChild(locationid, obj);
                    }
                    else if(obj is CTelcoConfig)
                    {
                        // SetValues also replaces this object's LocationID with a copy of obj's.
                        // After this call the object's path is whatever obj carried.
                        SetValues((CTelcoConfig)obj);
                        setSuccess = true;
                    }
                }//end if validLocation

            }//end if less or equal
            return setSuccess;
        }//end SetLocalObject

        /// <summary>
        /// Returns the boxed property of the type the property declares, for example a byte for 19
        /// or a decimal for 66008. Returns null when the location does not resolve or the ID
        /// matches no case.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object value = null;
            object obj = GetLocalObject(locationid);
            // The null check is kept alongside the type check. Either failure leaves value null.
            if((obj!= null) && ( obj is CTelcoConfig))
            {
                switch(propertyid)
                {//start of switch
                    case 19:
                        value = TelcoAdaptMode;
                        break;
                    case 20:
                        value = AutoAnswerRings;
                        break;
                    case 21:
                        value = RingerSelection;
                        break;
                    case 22:
                        value = AutoDisconnect;
                        break;
                    case 23:
                        value = HookFlashDuration;
                        break;
                    case 26:
                        value = RingCadence;
                        break;
                    case 27:
                        value = RingOnTime;
                        break;
                    case 28:
                        value = RingOffTime;
                        break;
                    case 111:
                        value = CountryCode;
                        break;
                    case 154:
                        value = ID;
                        break;
                    case 203:
                        // Returns the live array reference, not a copy.
                        value = FutureData;
                        break;
                    case 204:
                        value = FutureDataLength;
                        break;
                    case 234:
                        value = AutoAnswerEnable;
                        break;
                    case 66008:
                        value = DTMFLevel;
                        break;
                    case 66009:
                        value = RingerEnable;
                        break;
                    case 66010:
                        value = RingerLevel;
                        break;
                    case 66011:
                        value = AudibleHookIndicationEnable;
                        break;
                    case 66012:
                        value = AudibleHookIndicationLevel;
                        break;
                    case 66016:
                        value = LocalNumber;
                        break;
                    case 66124:
                        value = DialToneLevel;
                        break;
                    case 66217:
                        value = AudibleConnectLevel;
                        break;

                }	//end of switch
            }//end if obj != null

            return value;
        }

        /// <summary>
        /// Resolves the location the same way as GetValue, then converts value with Convert to the
        /// property's type and assigns it through the setter. Convert.ToByte throws
        /// OverflowException for inputs such as 300, and the exception is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            object obj = GetLocalObject(locationid);

            if((obj!= null) && ( obj is CTelcoConfig))
            {
                switch(propertyid)
                {//start of switch
                    case 19:
                        TelcoAdaptMode = Convert.ToByte(value);
                        break;
                    case 20:
                        AutoAnswerRings = Convert.ToByte(value);
                        break;
                    case 21:
                        RingerSelection = Convert.ToByte(value);
                        break;
                    case 22:
                        AutoDisconnect = Convert.ToByte(value);
                        break;
                    case 23:
                        HookFlashDuration = Convert.ToUInt16(value);
                        break;
                    case 26:
                        RingCadence = Convert.ToByte(value);
                        break;
                    case 27:
                        RingOnTime = Convert.ToByte(value);
                        break;
                    case 28:
                        RingOffTime = Convert.ToByte(value);
                        break;
                    case 111:
                        CountryCode = Convert.ToByte(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        // A direct cast. Anything other than a byte array, or null, throws instead
                        // of converting. The setter still checks the array against the current
                        // FutureDataLength.
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 234:
                        AutoAnswerEnable = Convert.ToByte(value);
                        break;
                    case 66008:
                        DTMFLevel = Convert.ToDecimal(value);
                        break;
                    case 66009:
                        RingerEnable = Convert.ToByte(value);
                        break;
                    case 66010:
                        RingerLevel = Convert.ToDecimal(value);
                        break;
                    case 66011:
                        AudibleHookIndicationEnable = Convert.ToByte(value);
                        break;
                    case 66012:
                        AudibleHookIndicationLevel = Convert.ToDecimal(value);
                        break;
                    case 66016:
                        // Convert.ToString turns a null value into an empty string, which the
                        // setter accepts.
                        LocalNumber = Convert.ToString(value);
                        break;
                    case 66124:
                        DialToneLevel = Convert.ToDecimal(value);
                        break;
                    case 66217:
                        AudibleConnectLevel = Convert.ToDecimal(value);
                        break;

                }//end of switch

                // Set whenever the location resolved. It is not affected by an unknown ID or by a
                // setter that clamps or refuses the value.
                success = true;
            }//end if obj != null
            return success;
        }
		//-------------------------------------------------
		// Validation Functions
		//-------------------------------------------------

	protected bool IsValidTelcoAdaptMode(byte telcoadaptmode)
	{
		// The enumerated validators share one shape: a range test, then a step test counted from
		// the minimum, with the maximum always allowed. With a step of 1, every in-range value
		// passes.
		bool valid = true;
		if( (telcoadaptmode<0) || (telcoadaptmode>1) )
		{
			valid = false;
		}
		else if ((telcoadaptmode%1!=0) && (telcoadaptmode!=1))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidAutoAnswerRings(byte autoanswerrings)
	{
		bool valid = true;
		if( (autoanswerrings<2) || (autoanswerrings>4) )
		{
			valid = false;
		}
		else if (((autoanswerrings-2)%1!=0) && (autoanswerrings!=4))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRingerSelection(byte ringerselection)
	{
		bool valid = true;
		if( (ringerselection<1) || (ringerselection>3) )
		{
			valid = false;
		}
		else if (((ringerselection-1)%1!=0) && (ringerselection!=3))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidAutoDisconnect(byte autodisconnect)
	{
		bool valid = true;
		if( (autodisconnect<0) || (autodisconnect>3) )
		{
			valid = false;
		}
		else if ((autodisconnect%1!=0) && (autodisconnect!=3))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidHookFlashDuration(ushort hookflashduration)
	{
		bool valid = true;
		// Example: 60 gives (60-50)%10 = 0, so it is valid. 125 gives 75%10 = 5, so it is refused.
		// 2000 is allowed explicitly by the second condition.
		if( (hookflashduration<50) || (hookflashduration>2000) )
		{
			valid = false;
		}
		else if (((hookflashduration-50)%10!=0) && (hookflashduration!=2000))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRingCadence(byte ringcadence)
	{
		bool valid = true;
		if( (ringcadence<0) || (ringcadence>1) )
		{
			valid = false;
		}
		else if ((ringcadence%1!=0) && (ringcadence!=1))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRingOnTime(byte ringontime)
	{
		bool valid = true;
		if( (ringontime<0) || (ringontime>7) )
		{
			valid = false;
		}
		else if ((ringontime%1!=0) && (ringontime!=7))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRingOffTime(byte ringofftime)
	{
		bool valid = true;
		if( (ringofftime<0) || (ringofftime>7) )
		{
			valid = false;
		}
		else if ((ringofftime%1!=0) && (ringofftime!=7))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidCountryCode(byte countrycode)
	{
		bool valid = true;
		if( (countrycode<1) || (countrycode>16) )
		{
			valid = false;
		}
		else if (((countrycode-1)%1!=0) && (countrycode!=16))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidID(uint id)
	{
		bool valid = true;
		if( (id<0) || (id>4294967295) )
		{
			valid = false;
		}
		else if ((id%1!=0) && (id!=4294967295))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidFutureData(byte[] futuredata)
	{
		bool valid = true;
		// Checks against the stored FutureDataLength, not a separate limit. A 5-byte array is
		// refused while the length is 4, and accepted once it is 5 or more.
		if( (futuredata.Length>_TelcoConfig.FutureDataLength) || (futuredata.Length>20971520))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidFutureDataLength(uint futuredatalength)
	{
		bool valid = true;
		if( (futuredatalength<0) || (futuredatalength>20971520) )
		{
			valid = false;
		}
		else if ((futuredatalength%1!=0) && (futuredatalength!=20971520))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidAutoAnswerEnable(byte autoanswerenable)
	{
		bool valid = true;
		if( (autoanswerenable<0) || (autoanswerenable>2) )
		{
			valid = false;
		}
		else if ((autoanswerenable%1!=0) && (autoanswerenable!=2))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidDTMFLevel(decimal dtmflevel)
	{
		bool valid = true;
		// The level is scaled by 1000 and rounded to an integer, so the 0.5 step becomes a test
		// for a multiple of 500. Example: 3.5 becomes 3500, which passes, and 3.3 becomes 3300,
		// which leaves 300 and is refused.
		if( (Convert.ToInt64(dtmflevel*1000) < Convert.ToInt64(-12*1000)) || (Convert.ToInt64(dtmflevel*1000) > Convert.ToInt64(12*1000)) )
		{
			valid = false;
		}
		else if ((Convert.ToInt64(dtmflevel*1000)%Convert.ToInt64(0.5*1000)!=0) && (dtmflevel!=12))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRingerEnable(byte ringerenable)
	{
		bool valid = true;
		if( (ringerenable<0) || (ringerenable>1) )
		{
			valid = false;
		}
		else if ((ringerenable%1!=0) && (ringerenable!=1))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRingerLevel(decimal ringerlevel)
	{
		bool valid = true;
		// Same scaled check as IsValidDTMFLevel: -12000..12000 in thousandths, with steps of 500.
		if( (Convert.ToInt64(ringerlevel*1000) < Convert.ToInt64(-12*1000)) || (Convert.ToInt64(ringerlevel*1000) > Convert.ToInt64(12*1000)) )
		{
			valid = false;
		}
		else if ((Convert.ToInt64(ringerlevel*1000)%Convert.ToInt64(0.5*1000)!=0) && (ringerlevel!=12))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidAudibleHookIndicationEnable(byte audiblehookindicationenable)
	{
		bool valid = true;
		if( (audiblehookindicationenable<0) || (audiblehookindicationenable>1) )
		{
			valid = false;
		}
		else if ((audiblehookindicationenable%1!=0) && (audiblehookindicationenable!=1))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidAudibleHookIndicationLevel(decimal audiblehookindicationlevel)
	{
		bool valid = true;
		// The range test uses the decimal value. The step test uses the value truncated to int, so
		// 2.7 is tested as 2 and accepted.
		if( (audiblehookindicationlevel<-12) || (audiblehookindicationlevel>12) )
		{
			valid = false;
		}
		else if ((((int)audiblehookindicationlevel-(-12))%1!=0) && ((int)audiblehookindicationlevel!=12))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidLocalNumber(string localnumber)
	{
		bool valid = true;
		// The null test comes first, so Length is never read from a null string. Strings longer
		// than 20 characters are refused.
		if( (localnumber==null) || (localnumber.Length<0) || (localnumber.Length>20) )
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidDialToneLevel(decimal dialtonelevel)
	{
		bool valid = true;
		// Same truncating integer check as IsValidAudibleHookIndicationLevel, applied to the dial
		// tone level.
		if( (dialtonelevel<-12) || (dialtonelevel>12) )
		{
			valid = false;
		}
		else if ((((int)dialtonelevel-(-12))%1!=0) && ((int)dialtonelevel!=12))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidAudibleConnectLevel(decimal audibleconnectlevel)
	{
		bool valid = true;
		// Same scaled thousandths check as DTMFLevel: 11.5 becomes 11500, which passes, and 11.7
		// becomes 11700, which is refused.
		if( (Convert.ToInt64(audibleconnectlevel*1000) < Convert.ToInt64(-12*1000)) || (Convert.ToInt64(audibleconnectlevel*1000) > Convert.ToInt64(12*1000)) )
		{
			valid = false;
		}
		else if ((Convert.ToInt64(audibleconnectlevel*1000)%Convert.ToInt64(0.5*1000)!=0) && (audibleconnectlevel!=12))
		{
			valid = false;
		}
		return valid;
	}
        /// <summary>
        /// Compares only the location path, ignoring all configuration values.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
		//------------------------------------------------- 
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Hook for derived classes that contain child objects. This class has no children, so
            // a longer path resolves to nothing.
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Counterpart to GetLocalObjectFromChild, used by SetLocalObject. It reports failure
            // here.
            return false;
        }

        //-------------------------------------------------
        // Change notification Interfaces
        //-------------------------------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and _SendNotification is set. With
            // notifications off, events are dropped, not queued, which is why SetPayloadData sends
            // one aggregate event afterwards.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
	//=================================================
	// Methods
	//-------------------------------------------------

    }////////////////////////////////////////class close	
}//namespace close
