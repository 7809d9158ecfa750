/*
 * Keeps one device's settings in a private struct and exposes each one through a property that
 * clamps and validates the value before storing it and raising PropertyChanged. It also owns a
 * location path plus two microphone and two transmitter children. GetPayloadData and
 * SetPayloadData convert the whole tree to a C1Packet payload and back, and both must use the same
 * field order. SetLocationNodes builds the location path and hands it to the children. The lookup
 * methods and GetValue/SetValue then match that path to reach this object or a child, and address
 * a setting by its numeric property id. A shared _SendNotification flag lets a payload load mute
 * per-field events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
#region **************************************** Main Class Definition ****************************************
	/// <summary>
	/// Change events carry the name of the property that changed. After a muted payload load,
	/// SetPayloadData raises one event named "Dialog20DeviceProps" instead.
	/// </summary>
	public class CDialog20DeviceProps : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Used only as in-memory storage. No code here marshals this struct, so the Sequential,
		/// Pack=1 and CharSet settings do not shape the bytes on the wire; GetPayloadData writes
		/// those field by field. Equals compares these fields directly and does not go through the
		/// getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,  CharSet=CharSet.Auto, Pack=1)]
		private struct SDialog20DeviceProps
		{
			 /// <summary>
			 /// The constructor sets every string field to empty before anything else runs, and the
			 /// setters refuse null, so the string getters do not return null afterwards.
			 /// </summary>
			 public string Name;
			 public string SerialNumber;
			 /// <summary>
			 /// SetLocationNodes copies this value into the node it appends for this object, so the
			 /// value should be set before the location path is built.
			 /// </summary>
			 public uint ID;
			 public Int16 PLinkOrder;
			 public string PLinkDeviceTypeName;
			 public UInt16 VirtualConnectorIndex;
			 public string ReceiverName;
			 public string Slot1Name;
			 public string Slot2Name;
			 public byte OLEDDisplayMode;
			 public Int16 MixedOutputLevel;
			 public byte MixedOutputMute;
			 /// <summary>
			 /// These four GPIO flags and RedundancyMode are the only bool fields. BitConverter
			 /// writes each one to the payload as a single byte.
			 /// </summary>
			 public bool GPIOInputPin1State;
			 public bool GPIOInputPin2State;
			 public bool GPIOOutputPin1State;
			 public bool GPIOOutputPin2State;
			 public byte Slot1ChannelNumber;
			 public byte Slot2ChannelNumber;
			 public byte Slot1TXControlsLock;
			 public byte Slot2TXControlsLock;
			 public Int16 Slot1TransmitterOutputLevel;
			 public Int16 Slot2TransmitterOutputLevel;
			 public byte Slot1TransmitterOutputMute;
			 public byte Slot2TransmitterOutputMute;
			 public byte Slot1TourMode;
			 public byte Slot2TourMode;
			 public string Slot1TourModeKey;
			 public string Slot2TourModeKey;
			 public byte LEDMode;
			 public byte OLEDTimeout;
			 public bool RedundancyMode;
		}

		#region ***** Internal Data Member Declaration/Access*****
		/// <summary>
		/// The single backing store for every scalar setting. Setters assign into its fields in
		/// place. That works because this is a field of the class and not a struct value copied out
		/// through a property.
		/// </summary>
		private SDialog20DeviceProps _Dialog20DeviceProps;

		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears this flag, when
		/// called with sendNotifications false. It sets the flag back to true at its end or in its
		/// catch block.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>Get/set the name of this Dialog20DeviceProps</summary>
		public string Name
		{
			get { return _Dialog20DeviceProps.Name; }
			// Strings are neither trimmed nor cut down. A null value, or one longer than Name_Max
			// (256 characters as counted by string.Length), is dropped without an error or an
			// event, and the old name stays.
			set
			{
				string temp = value;

				// No setter here compares the new value with the stored one. Every accepted
				// assignment raises PropertyChanged, even when the value is unchanged.
				if(IsValidName(temp))
				{
					 _Dialog20DeviceProps.Name = temp;
					OnPropertyChanged("Name");
				}
			}
		}

		/// <summary>Get/set the serialnumber of this Dialog20DeviceProps</summary>
		public string SerialNumber
		{
			get { return _Dialog20DeviceProps.SerialNumber; }
			// The limit is SerialNumber_Max, 20 characters, so a 21-character value is ignored
			// without notice. SerialNumber_ReadOnly is not checked here, so SetPayloadData,
			// SetValues and SetValue can all write this property.
			set
			{
				string temp = value;

				if(IsValidSerialNumber(temp))
				{
					 _Dialog20DeviceProps.SerialNumber = temp;
					OnPropertyChanged("SerialNumber");
				}
			}
		}

		/// <summary>Get/set the id of this Dialog20DeviceProps</summary>
		public uint ID
		{
			get { return _Dialog20DeviceProps.ID; }
			set
			{
				uint temp = value;

				if(temp > UInt32.MaxValue) temp = UInt32.MaxValue;
				if(temp < 0) temp = 0;

				// The validator covers the full uint range with a step of 1, so every id is stored
				// and announced.
				if(IsValidID(temp))
				{
					 _Dialog20DeviceProps.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>Get/set the PLinkOrder of this Dialog20DeviceProps</summary>
		public Int16 PLinkOrder
		{
			get { return _Dialog20DeviceProps.PLinkOrder; }
			set
			{
				Int16 temp = value;

				// Out-of-range values are clamped, not refused: 32500 becomes 32000 and then
				// passes IsValidPLinkOrder. These literal bounds must stay equal to PLinkOrder_Max
				// and _Min, which the validator reads.
				if(temp > 32000) temp = 32000;
				if(temp < 0) temp = 0;

				if(IsValidPLinkOrder(temp))
				{
					 _Dialog20DeviceProps.PLinkOrder = temp;
					OnPropertyChanged("PLinkOrder");
				}
			}
		}

		/// <summary>Get/set the plinkdevicetypename of this Dialog20DeviceProps</summary>
		public string PLinkDeviceTypeName
		{
			get { return _Dialog20DeviceProps.PLinkDeviceTypeName; }
			set
			{
				string temp = value;

				// Same rule as Name: null is refused, and so is any length over
				// PLinkDeviceTypeName_Max (256).
				if(IsValidPLinkDeviceTypeName(temp))
				{
					 _Dialog20DeviceProps.PLinkDeviceTypeName = temp;
					OnPropertyChanged("PLinkDeviceTypeName");
				}
			}
		}

		/// <summary>Get/set the VirtualConnectorIndex of this Dialog20DeviceProps</summary>
		public UInt16 VirtualConnectorIndex
		{
			get { return _Dialog20DeviceProps.VirtualConnectorIndex; }
			set
			{
				UInt16 temp = value;

				// 600 becomes 500. If this literal were raised above VirtualConnectorIndex_Max,
				// the clamped value would fail the validator and the assignment would be silently
				// dropped.
				if(temp > 500) temp = 500;
				if(temp < 0) temp = 0;

				if(IsValidVirtualConnectorIndex(temp))
				{
					 _Dialog20DeviceProps.VirtualConnectorIndex = temp;
					OnPropertyChanged("VirtualConnectorIndex");
				}
			}
		}

		/// <summary>Get/set the receivername of this Dialog20DeviceProps</summary>
		public string ReceiverName
		{
			get { return _Dialog20DeviceProps.ReceiverName; }
			set
			{
				string temp = value;

				// ReceiverName allows at most 26 characters; a longer value leaves the stored name
				// unchanged.
				if(IsValidReceiverName(temp))
				{
					 _Dialog20DeviceProps.ReceiverName = temp;
					OnPropertyChanged("ReceiverName");
				}
			}
		}

		/// <summary>Get/set the slot1name of this Dialog20DeviceProps</summary>
		public string Slot1Name
		{
			get { return _Dialog20DeviceProps.Slot1Name; }
			set
			{
				string temp = value;

				// The limit is 10 characters, so an 11-character value is ignored entirely rather
				// than cut down. Slot2Name applies the same limit.
				if(IsValidSlot1Name(temp))
				{
					 _Dialog20DeviceProps.Slot1Name = temp;
					OnPropertyChanged("Slot1Name");
				}
			}
		}

		/// <summary>Get/set the slot2name of this Dialog20DeviceProps</summary>
		public string Slot2Name
		{
			get { return _Dialog20DeviceProps.Slot2Name; }
			set
			{
				string temp = value;

				if(IsValidSlot2Name(temp))
				{
					 _Dialog20DeviceProps.Slot2Name = temp;
					OnPropertyChanged("Slot2Name");
				}
			}
		}

		/// <summary>Get/set the oleddisplaymode of this Dialog20DeviceProps</summary>
		public byte OLEDDisplayMode
		{
			get { return _Dialog20DeviceProps.OLEDDisplayMode; }
			set
			{
				byte temp = value;

				// A byte above 2 is pulled down to 2, so assigning 7 stores 2 rather than being
				// refused. The stored value is always 0, 1 or 2.
				if(temp > 2) temp = 2;
				if(temp < 0) temp = 0;

				if(IsValidOLEDDisplayMode(temp))
				{
					 _Dialog20DeviceProps.OLEDDisplayMode = temp;
					OnPropertyChanged("OLEDDisplayMode");
				}
			}
		}

		/// <summary>Get/set the mixedoutputlevel of this Dialog20DeviceProps</summary>
		public Int16 MixedOutputLevel
		{
			get { return _Dialog20DeviceProps.MixedOutputLevel; }
			set
			{
				Int16 temp = value;

				// The value is kept in -100..0: +5 becomes 0 and -150 becomes -100. Every whole
				// number in that range then passes IsValidMixedOutputLevel.
				if(temp > 0) temp = 0;
				if(temp < -100) temp = -100;

				if(IsValidMixedOutputLevel(temp))
				{
					 _Dialog20DeviceProps.MixedOutputLevel = temp;
					OnPropertyChanged("MixedOutputLevel");
				}
			}
		}

		/// <summary>Get/set the mixedoutputmute of this Dialog20DeviceProps</summary>
		public byte MixedOutputMute
		{
			get { return _Dialog20DeviceProps.MixedOutputMute; }
			set
			{
				byte temp = value;

				// Any nonzero byte collapses to 1, so 255 is stored as 1.
				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidMixedOutputMute(temp))
				{
					 _Dialog20DeviceProps.MixedOutputMute = temp;
					OnPropertyChanged("MixedOutputMute");
				}
			}
		}

		/// <summary>Get/set the gpioinputpin1state of this Dialog20DeviceProps</summary>
		public bool GPIOInputPin1State
		{
			get { return _Dialog20DeviceProps.GPIOInputPin1State; }
			set
			{
				bool temp = value;

				// The GPIO and redundancy validators return true for either bool, so these setters
				// always store and notify.
				if(IsValidGPIOInputPin1State(temp))
				{
					 _Dialog20DeviceProps.GPIOInputPin1State = temp;
					OnPropertyChanged("GPIOInputPin1State");
				}
			}
		}

		/// <summary>Get/set the gpioinputpin2state of this Dialog20DeviceProps</summary>
		public bool GPIOInputPin2State
		{
			get { return _Dialog20DeviceProps.GPIOInputPin2State; }
			set
			{
				bool temp = value;

				if(IsValidGPIOInputPin2State(temp))
				{
					 _Dialog20DeviceProps.GPIOInputPin2State = temp;
					OnPropertyChanged("GPIOInputPin2State");
				}
			}
		}

		/// <summary>Get/set the gpiooutputpin1state of this Dialog20DeviceProps</summary>
		public bool GPIOOutputPin1State
		{
			get { return _Dialog20DeviceProps.GPIOOutputPin1State; }
			set
			{
				bool temp = value;

				if(IsValidGPIOOutputPin1State(temp))
				{
					 _Dialog20DeviceProps.GPIOOutputPin1State = temp;
					OnPropertyChanged("GPIOOutputPin1State");
				}
			}
		}

		/// <summary>Get/set the gpiooutputpin2state of this Dialog20DeviceProps</summary>
		public bool GPIOOutputPin2State
		{
			get { return _Dialog20DeviceProps.GPIOOutputPin2State; }
			set
			{
				bool temp = value;

				if(IsValidGPIOOutputPin2State(temp))
				{
					 _Dialog20DeviceProps.GPIOOutputPin2State = temp;
					OnPropertyChanged("GPIOOutputPin2State");
				}
			}
		}

		/// <summary>Get/set the slot1channelnumber of this Dialog20DeviceProps</summary>
		public byte Slot1ChannelNumber
		{
			get { return _Dialog20DeviceProps.Slot1ChannelNumber; }
			set
			{
				byte temp = value;

				// The range is 1..8, not zero-based: 0 becomes 1 and 9 becomes 8. The default in
				// SetDefaultValues is 1 for the same reason.
				if(temp > 8) temp = 8;
				if(temp < 1) temp = 1;

				if(IsValidSlot1ChannelNumber(temp))
				{
					 _Dialog20DeviceProps.Slot1ChannelNumber = temp;
					OnPropertyChanged("Slot1ChannelNumber");
				}
			}
		}

		/// <summary>Get/set the slot2channelnumber of this Dialog20DeviceProps</summary>
		public byte Slot2ChannelNumber
		{
			get { return _Dialog20DeviceProps.Slot2ChannelNumber; }
			set
			{
				byte temp = value;

				if(temp > 8) temp = 8;
				if(temp < 1) temp = 1;

				if(IsValidSlot2ChannelNumber(temp))
				{
					 _Dialog20DeviceProps.Slot2ChannelNumber = temp;
					OnPropertyChanged("Slot2ChannelNumber");
				}
			}
		}

		/// <summary>Get/set the slot1txcontrolslock of this Dialog20DeviceProps</summary>
		public byte Slot1TXControlsLock
		{
			get { return _Dialog20DeviceProps.Slot1TXControlsLock; }
			set
			{
				byte temp = value;

				// After clamping, only 0 or 1 is stored; 2 becomes 1. The slot 2 lock follows the
				// same rule.
				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidSlot1TXControlsLock(temp))
				{
					 _Dialog20DeviceProps.Slot1TXControlsLock = temp;
					OnPropertyChanged("Slot1TXControlsLock");
				}
			}
		}

		/// <summary>Get/set the slot2txcontrolslock of this Dialog20DeviceProps</summary>
		public byte Slot2TXControlsLock
		{
			get { return _Dialog20DeviceProps.Slot2TXControlsLock; }
			set
			{
				byte temp = value;

				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidSlot2TXControlsLock(temp))
				{
					 _Dialog20DeviceProps.Slot2TXControlsLock = temp;
					OnPropertyChanged("Slot2TXControlsLock");
				}
			}
		}

		/// <summary>Get/set the slot1transmitteroutputlevel of this Dialog20DeviceProps</summary>
		public Int16 Slot1TransmitterOutputLevel
		{
			get { return _Dialog20DeviceProps.Slot1TransmitterOutputLevel; }
			set
			{
				Int16 temp = value;

				// Same -100..0 clamp as MixedOutputLevel: -120 becomes -100 and 3 becomes 0. The
				// validator checks -100 as a literal, which matches this clamp.
				if(temp > 0) temp = 0;
				if(temp < -100) temp = -100;

				if(IsValidSlot1TransmitterOutputLevel(temp))
				{
					 _Dialog20DeviceProps.Slot1TransmitterOutputLevel = temp;
					OnPropertyChanged("Slot1TransmitterOutputLevel");
				}
			}
		}

		/// <summary>Get/set the slot2transmitteroutputlevel of this Dialog20DeviceProps</summary>
		public Int16 Slot2TransmitterOutputLevel
		{
			get { return _Dialog20DeviceProps.Slot2TransmitterOutputLevel; }
			set
			{
				Int16 temp = value;

				if(temp > 0) temp = 0;
				if(temp < -100) temp = -100;

				if(IsValidSlot2TransmitterOutputLevel(temp))
				{
					 _Dialog20DeviceProps.Slot2TransmitterOutputLevel = temp;
					OnPropertyChanged("Slot2TransmitterOutputLevel");
				}
			}
		}

		/// <summary>Get/set the slot1transmitteroutputmute of this Dialog20DeviceProps</summary>
		public byte Slot1TransmitterOutputMute
		{
			get { return _Dialog20DeviceProps.Slot1TransmitterOutputMute; }
			set
			{
				byte temp = value;

				// Nonzero mute values become 1. The same applies to slot 2 and to both tour modes.
				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidSlot1TransmitterOutputMute(temp))
				{
					 _Dialog20DeviceProps.Slot1TransmitterOutputMute = temp;
					OnPropertyChanged("Slot1TransmitterOutputMute");
				}
			}
		}

		/// <summary>Get/set the slot2transmitteroutputmute of this Dialog20DeviceProps</summary>
		public byte Slot2TransmitterOutputMute
		{
			get { return _Dialog20DeviceProps.Slot2TransmitterOutputMute; }
			set
			{
				byte temp = value;

				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidSlot2TransmitterOutputMute(temp))
				{
					 _Dialog20DeviceProps.Slot2TransmitterOutputMute = temp;
					OnPropertyChanged("Slot2TransmitterOutputMute");
				}
			}
		}

		/// <summary>Get/set the slot1tourmode of this Dialog20DeviceProps</summary>
		public byte Slot1TourMode
		{
			get { return _Dialog20DeviceProps.Slot1TourMode; }
			set
			{
				byte temp = value;

				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidSlot1TourMode(temp))
				{
					 _Dialog20DeviceProps.Slot1TourMode = temp;
					OnPropertyChanged("Slot1TourMode");
				}
			}
		}

		/// <summary>Get/set the slot2tourmode of this Dialog20DeviceProps</summary>
		public byte Slot2TourMode
		{
			get { return _Dialog20DeviceProps.Slot2TourMode; }
			set
			{
				byte temp = value;

				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidSlot2TourMode(temp))
				{
					 _Dialog20DeviceProps.Slot2TourMode = temp;
					OnPropertyChanged("Slot2TourMode");
				}
			}
		}

		/// <summary>Get/set the slot1tourmodekey of this Dialog20DeviceProps</summary>
		public string Slot1TourModeKey
		{
			get { return _Dialog20DeviceProps.Slot1TourModeKey; }
			set
			{
				string temp = value;

				// The limit is Slot1TourModeKey_Max, 32 characters; a null or longer key is
				// ignored.
				if(IsValidSlot1TourModeKey(temp))
				{
					 _Dialog20DeviceProps.Slot1TourModeKey = temp;
					OnPropertyChanged("Slot1TourModeKey");
				}
			}
		}

		/// <summary>Get/set the slot2tourmodekey of this Dialog20DeviceProps</summary>
		public string Slot2TourModeKey
		{
			get { return _Dialog20DeviceProps.Slot2TourModeKey; }
			set
			{
				string temp = value;

				if(IsValidSlot2TourModeKey(temp))
				{
					 _Dialog20DeviceProps.Slot2TourModeKey = temp;
					OnPropertyChanged("Slot2TourModeKey");
				}
			}
		}

		/// <summary>Get/set the ledmode of this Dialog20DeviceProps</summary>
		public byte LEDMode
		{
			get { return _Dialog20DeviceProps.LEDMode; }
			set
			{
				byte temp = value;

				// Only 0 or 1 is kept; larger bytes become 1.
				if(temp > 1) temp = 1;
				if(temp < 0) temp = 0;

				if(IsValidLEDMode(temp))
				{
					 _Dialog20DeviceProps.LEDMode = temp;
					OnPropertyChanged("LEDMode");
				}
			}
		}

		/// <summary>Get/set the oledtimeout of this Dialog20DeviceProps</summary>
		public byte OLEDTimeout
		{
			get { return _Dialog20DeviceProps.OLEDTimeout; }
			set
			{
				byte temp = value;

				// The range is 1..60: 0 becomes 1 and 90 becomes 60. SetDefaultValues writes 10 as
				// a literal.
				if(temp > 60) temp = 60;
				if(temp < 1) temp = 1;

				if(IsValidOLEDTimeout(temp))
				{
					 _Dialog20DeviceProps.OLEDTimeout = temp;
					OnPropertyChanged("OLEDTimeout");
				}
			}
		}

		/// <summary>Get/set the redundancymode of this Dialog20DeviceProps</summary>
		public bool RedundancyMode
		{
			get { return _Dialog20DeviceProps.RedundancyMode; }
			set
			{
				bool temp = value;

				if(IsValidRedundancyMode(temp))
				{
					 _Dialog20DeviceProps.RedundancyMode = temp;
					OnPropertyChanged("RedundancyMode");
				}
			}
		}

		/// <summary>
		/// The setter swaps the whole object and raises no event. SetValues assigns a new
		/// CLocationID here, while SetLocationNodes edits the existing one in place.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}

		/// <summary>
		/// The array always has two slots. The getter returns the live array, so code that writes
		/// into it directly skips SetDialogMicrophone's bounds check.
		/// </summary>
		private CDialogMicrophone[] _DialogMicrophone = new CDialogMicrophone[2];
		public CDialogMicrophone[] DialogMicrophone
		{
			get { return _DialogMicrophone; }
			set
			{
				// Builds a fresh array of the current length (two) and copies value into it, so
				// later edits to the caller's array do not reach this one. A longer value makes
				// CopyTo throw, a shorter one leaves the later slots null, and a null value
				// throws.
				_DialogMicrophone = new CDialogMicrophone[_DialogMicrophone.Length];
				value.CopyTo(_DialogMicrophone,0);
			}
		}

		public CDialogMicrophone GetDialogMicrophone(UInt32 index)
		{
			CDialogMicrophone obj = null;

			// The index is unsigned, so only the upper bound matters. Indexes 0 and 1 return the
			// stored object; 2 or more returns null.
			if(index >= 0 && index < 2) obj = _DialogMicrophone[index];

			return obj;
		}

		public bool SetDialogMicrophone(UInt32 index, CDialogMicrophone dialogmicrophone)
		{
			bool rtval = false;

			// Stores the given reference as it is, not a copy, and null is accepted. An index of 2
			// or more changes nothing and returns false.
			if(index >= 0 && index < 2)
			{
				_DialogMicrophone[index] = dialogmicrophone;
				rtval = true;
			}

			return rtval;
		}

		/// <summary>
		/// Unlike the microphones, both transmitters are created in the constructor before
		/// SetDefaultValues runs. Its null checks then keep these instances.
		/// </summary>
		private CDialog20Transmitter[] _Dialog20Transmitter = new CDialog20Transmitter[2];
		public CDialog20Transmitter[] Dialog20Transmitter
		{
			get { return _Dialog20Transmitter; }
			set
			{
				// Same copy rules as the DialogMicrophone setter: a fresh two-slot array is filled
				// from value.
				_Dialog20Transmitter = new CDialog20Transmitter[_Dialog20Transmitter.Length];
				value.CopyTo(_Dialog20Transmitter,0);
			}
		}

		public CDialog20Transmitter GetDialog20Transmitter(UInt32 index)
		{
			CDialog20Transmitter obj = null;

			// Returns null for index 2 or more, otherwise the stored transmitter.
			if(index >= 0 && index < 2) obj = _Dialog20Transmitter[index];

			return obj;
		}

		public bool SetDialog20Transmitter(UInt32 index, CDialog20Transmitter dialog20transmitter)
		{
			bool rtval = false;

			// Stores the given reference without copying it. Returns false and changes nothing for
			// an out-of-range index.
			if(index >= 0 && index < 2)
			{
				_Dialog20Transmitter[index] = dialog20transmitter;
				rtval = true;
			}

			return rtval;
		}

		#endregion

		#region ----- Property & Optional Values Properties -----
		/// <summary>
		/// Static descriptors for each setting: range, default, step, precision, read-only flag,
		/// and the numeric property id that GetValue and SetValue switch on. For strings, Max and
		/// Min bound the length. The validators read _Max, _Min and _Increment, but the setters
		/// clamp with their own literals, so changing a limit means editing both. Nothing in this
		/// class reads _Default, _Precision, _ReadOnly, _ArrayCount or _Description.
		/// </summary>
		public static   uint Name_Max { get { return 256; } }
		public static   uint Name_Min { get { return 0; } }
		public static   uint Name_Default { get { return 1; } }
		public static   uint Name_Increment { get { return 1; } }
		public static   byte Name_Precision { get { return 1; } }
		public static   bool Name_ReadOnly { get { return false; } }
		public static   uint Name_ArrayCount { get { return 0; } }
		public static   string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
		/// <summary>
		/// GetValue and SetValue use 0 as the case label for Name. Each _PropertyID below must
		/// match its case label in both switches.
		/// </summary>
		public static   uint Name_PropertyID { get { return 0; } }

		public static   uint SerialNumber_Max { get { return 20; } }
		public static   uint SerialNumber_Min { get { return 0; } }
		public static   uint SerialNumber_Default { get { return 0; } }
		public static   uint SerialNumber_Increment { get { return 1; } }
		public static   byte SerialNumber_Precision { get { return 1; } }
		public static   bool SerialNumber_ReadOnly { get { return true; } }
		public static   uint SerialNumber_ArrayCount { get { return 0; } }
		public static   string SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }
		public static   uint SerialNumber_PropertyID { get { return 108; } }

		public static   uint ID_Max { get { return UInt32.MaxValue; } }
		public static   uint ID_Min { get { return 0; } }
		public static   uint ID_Default { get { return 0; } }
		public static   uint ID_Increment { get { return 1; } }
		public static   byte ID_Precision { get { return 1; } }
		public static   bool ID_ReadOnly { get { return false; } }
		public static   uint ID_ArrayCount { get { return 0; } }
		public static   string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static   uint ID_PropertyID { get { return 154; } }

		public static   Int16 PLinkOrder_Max { get { return 32000; } }
		public static   Int16 PLinkOrder_Min { get { return 0; } }
		public static   Int16 PLinkOrder_Default { get { return 0; } }
		public static   Int16 PLinkOrder_Increment { get { return 1; } }
		public static   byte PLinkOrder_Precision { get { return 1;  } }
		public static   bool PLinkOrder_ReadOnly { get { return false; } }
		public static   uint PLinkOrder_ArrayCount { get { return 0; } }
		public static   string PLinkOrder_Description { get { return "The index of the plink device object (connection order)"; } }
		public static   uint PLinkOrder_PropertyID { get { return 66142; } }

		public static   uint PLinkDeviceTypeName_Max { get { return 256; } }
		public static   uint PLinkDeviceTypeName_Min { get { return 0; } }
		public static   uint PLinkDeviceTypeName_Default { get { return 0; } }
		public static   uint PLinkDeviceTypeName_Increment { get { return 1; } }
		public static   byte PLinkDeviceTypeName_Precision { get { return 1; } }
		public static   bool PLinkDeviceTypeName_ReadOnly { get { return false; } }
		public static   uint PLinkDeviceTypeName_ArrayCount { get { return 0; } }
		public static   string PLinkDeviceTypeName_Description { get { return "Device type name"; } }
		public static   uint PLinkDeviceTypeName_PropertyID { get { return 66143; } }

		public static   UInt16 VirtualConnectorIndex_Max { get { return 500; } }
		public static   UInt16 VirtualConnectorIndex_Min { get { return 0; } }
		public static   UInt16 VirtualConnectorIndex_Default { get { return 0; } }
		public static   UInt16 VirtualConnectorIndex_Increment { get { return 1; } }
		public static   byte VirtualConnectorIndex_Precision { get { return 1;  } }
		public static   bool VirtualConnectorIndex_ReadOnly { get { return false; } }
		public static   uint VirtualConnectorIndex_ArrayCount { get { return 0; } }
		public static   string VirtualConnectorIndex_Description { get { return "Virtual Connector Index"; } }
		public static   uint VirtualConnectorIndex_PropertyID { get { return 66144; } }

		public static   uint ReceiverName_Max { get { return 26; } }
		public static   uint ReceiverName_Min { get { return 0; } }
		public static   uint ReceiverName_Default { get { return 0; } }
		public static   uint ReceiverName_Increment { get { return 1; } }
		public static   byte ReceiverName_Precision { get { return 1; } }
		public static   bool ReceiverName_ReadOnly { get { return false; } }
		public static   uint ReceiverName_ArrayCount { get { return 0; } }
		public static   string ReceiverName_Description { get { return "Receiver Name"; } }
		public static   uint ReceiverName_PropertyID { get { return 66187; } }

		public static   uint Slot1Name_Max { get { return 10; } }
		public static   uint Slot1Name_Min { get { return 0; } }
		public static   uint Slot1Name_Default { get { return 0; } }
		public static   uint Slot1Name_Increment { get { return 1; } }
		public static   byte Slot1Name_Precision { get { return 1; } }
		public static   bool Slot1Name_ReadOnly { get { return false; } }
		public static   uint Slot1Name_ArrayCount { get { return 0; } }
		public static   string Slot1Name_Description { get { return "Slot 1 Name (shows on Receiver and transmitter displays)"; } }
		public static   uint Slot1Name_PropertyID { get { return 66188; } }

		public static   uint Slot2Name_Max { get { return 10; } }
		public static   uint Slot2Name_Min { get { return 0; } }
		public static   uint Slot2Name_Default { get { return 0; } }
		public static   uint Slot2Name_Increment { get { return 1; } }
		public static   byte Slot2Name_Precision { get { return 1; } }
		public static   bool Slot2Name_ReadOnly { get { return false; } }
		public static   uint Slot2Name_ArrayCount { get { return 0; } }
		public static   string Slot2Name_Description { get { return "Slot 2 name"; } }
		public static   uint Slot2Name_PropertyID { get { return 66189; } }

		public static   byte OLEDDisplayMode_Max { get { return 2; } }
		public static   byte OLEDDisplayMode_Min { get { return 0; } }
		public static   byte OLEDDisplayMode_Default { get { return 0; } }
		public static   byte OLEDDisplayMode_Increment { get { return 1; } }
		public static   byte OLEDDisplayMode_Precision { get { return 1;  } }
		public static   bool OLEDDisplayMode_ReadOnly { get { return false; } }
		public static   uint OLEDDisplayMode_ArrayCount { get { return 0; } }
		public static   string OLEDDisplayMode_Description { get { return "OLED Display Mode enumeration"; } }
		public static   uint OLEDDisplayMode_PropertyID { get { return 66190; } }

		public static   Int16 MixedOutputLevel_Max { get { return 0; } }
		public static   Int16 MixedOutputLevel_Min { get { return -100; } }
		public static   Int16 MixedOutputLevel_Default { get { return 0; } }
		/// <summary>
		/// IsValidMixedOutputLevel divides by this step times 1000. With -1 the divisor is -1000,
		/// and every whole-number level leaves remainder 0, so only the range check can refuse a
		/// value.
		/// </summary>
		public static   Int16 MixedOutputLevel_Increment { get { return -1; } }
		public static   byte MixedOutputLevel_Precision { get { return 1;  } }
		public static   bool MixedOutputLevel_ReadOnly { get { return false; } }
		public static   uint MixedOutputLevel_ArrayCount { get { return 0; } }
		public static   string MixedOutputLevel_Description { get { return "Mixed Output Level gain"; } }
		public static   uint MixedOutputLevel_PropertyID { get { return 66191; } }

		public static   byte MixedOutputMute_Max { get { return 1; } }
		public static   byte MixedOutputMute_Min { get { return 0; } }
		public static   byte MixedOutputMute_Default { get { return 0; } }
		public static   byte MixedOutputMute_Increment { get { return 1; } }
		public static   byte MixedOutputMute_Precision { get { return 1;  } }
		public static   bool MixedOutputMute_ReadOnly { get { return false; } }
		public static   uint MixedOutputMute_ArrayCount { get { return 0; } }
		public static   string MixedOutputMute_Description { get { return "Mixed Output Mute enum"; } }
		public static   uint MixedOutputMute_PropertyID { get { return 66192; } }

		public static   bool GPIOInputPin1State_Max { get { return true; } }
		public static   bool GPIOInputPin1State_Min { get { return false; } }
		public static   bool GPIOInputPin1State_Default { get { return false; } }
		public static   bool GPIOInputPin1State_Increment { get { return true; } }
		public static   byte GPIOInputPin1State_Precision { get { return 1;  } }
		public static   bool GPIOInputPin1State_ReadOnly { get { return false; } }
		public static   uint GPIOInputPin1State_ArrayCount { get { return 0; } }
		public static   string GPIOInputPin1State_Description { get { return "GPIO Pin1 State  0 = Disabled  1 = Mute"; } }
		public static   uint GPIOInputPin1State_PropertyID { get { return 66193; } }

		public static   bool GPIOInputPin2State_Max { get { return true; } }
		public static   bool GPIOInputPin2State_Min { get { return false; } }
		public static   bool GPIOInputPin2State_Default { get { return false; } }
		public static   bool GPIOInputPin2State_Increment { get { return true; } }
		public static   byte GPIOInputPin2State_Precision { get { return 1;  } }
		public static   bool GPIOInputPin2State_ReadOnly { get { return false; } }
		public static   uint GPIOInputPin2State_ArrayCount { get { return 0; } }
		public static   string GPIOInputPin2State_Description { get { return "GPIOPin 2 State"; } }
		public static   uint GPIOInputPin2State_PropertyID { get { return 66194; } }

		public static   bool GPIOOutputPin1State_Max { get { return true; } }
		public static   bool GPIOOutputPin1State_Min { get { return false; } }
		public static   bool GPIOOutputPin1State_Default { get { return false; } }
		public static   bool GPIOOutputPin1State_Increment { get { return true; } }
		public static   byte GPIOOutputPin1State_Precision { get { return 1;  } }
		public static   bool GPIOOutputPin1State_ReadOnly { get { return false; } }
		public static   uint GPIOOutputPin1State_ArrayCount { get { return 0; } }
		public static   string GPIOOutputPin1State_Description { get { return "GPIOPin 3 State"; } }
		public static   uint GPIOOutputPin1State_PropertyID { get { return 66195; } }

		public static   bool GPIOOutputPin2State_Max { get { return true; } }
		public static   bool GPIOOutputPin2State_Min { get { return false; } }
		public static   bool GPIOOutputPin2State_Default { get { return false; } }
		public static   bool GPIOOutputPin2State_Increment { get { return true; } }
		public static   byte GPIOOutputPin2State_Precision { get { return 1;  } }
		public static   bool GPIOOutputPin2State_ReadOnly { get { return false; } }
		public static   uint GPIOOutputPin2State_ArrayCount { get { return 0; } }
		public static   string GPIOOutputPin2State_Description { get { return "GPIOPin 4 State"; } }
		public static   uint GPIOOutputPin2State_PropertyID { get { return 66196; } }

		public static   byte Slot1ChannelNumber_Max { get { return 8; } }
		public static   byte Slot1ChannelNumber_Min { get { return 1; } }
		public static   byte Slot1ChannelNumber_Default { get { return 1; } }
		public static   byte Slot1ChannelNumber_Increment { get { return 1; } }
		public static   byte Slot1ChannelNumber_Precision { get { return 1;  } }
		public static   bool Slot1ChannelNumber_ReadOnly { get { return false; } }
		public static   uint Slot1ChannelNumber_ArrayCount { get { return 0; } }
		public static   string Slot1ChannelNumber_Description { get { return "Slot 1 channel number"; } }
		public static   uint Slot1ChannelNumber_PropertyID { get { return 66197; } }

		public static   byte Slot2ChannelNumber_Max { get { return 8; } }
		public static   byte Slot2ChannelNumber_Min { get { return 1; } }
		public static   byte Slot2ChannelNumber_Default { get { return 1; } }
		public static   byte Slot2ChannelNumber_Increment { get { return 1; } }
		public static   byte Slot2ChannelNumber_Precision { get { return 1;  } }
		public static   bool Slot2ChannelNumber_ReadOnly { get { return false; } }
		public static   uint Slot2ChannelNumber_ArrayCount { get { return 0; } }
		public static   string Slot2ChannelNumber_Description { get { return "Slot 2 Channel Number"; } }
		public static   uint Slot2ChannelNumber_PropertyID { get { return 66198; } }

		public static   byte Slot1TXControlsLock_Max { get { return 1; } }
		public static   byte Slot1TXControlsLock_Min { get { return 0; } }
		public static   byte Slot1TXControlsLock_Default { get { return 0; } }
		public static   byte Slot1TXControlsLock_Increment { get { return 1; } }
		public static   byte Slot1TXControlsLock_Precision { get { return 1;  } }
		public static   bool Slot1TXControlsLock_ReadOnly { get { return false; } }
		public static   uint Slot1TXControlsLock_ArrayCount { get { return 0; } }
		public static   string Slot1TXControlsLock_Description { get { return "Slot 1 TX Controls Lock"; } }
		public static   uint Slot1TXControlsLock_PropertyID { get { return 66199; } }

		public static   byte Slot2TXControlsLock_Max { get { return 1; } }
		public static   byte Slot2TXControlsLock_Min { get { return 0; } }
		public static   byte Slot2TXControlsLock_Default { get { return 0; } }
		public static   byte Slot2TXControlsLock_Increment { get { return 1; } }
		public static   byte Slot2TXControlsLock_Precision { get { return 1;  } }
		public static   bool Slot2TXControlsLock_ReadOnly { get { return false; } }
		public static   uint Slot2TXControlsLock_ArrayCount { get { return 0; } }
		public static   string Slot2TXControlsLock_Description { get { return "Slot 2 TX Controls Lock"; } }
		public static   uint Slot2TXControlsLock_PropertyID { get { return 66200; } }

		public static   Int16 Slot1TransmitterOutputLevel_Max { get { return 0; } }
		public static   Int16 Slot1TransmitterOutputLevel_Min { get { return -100; } }
		public static   Int16 Slot1TransmitterOutputLevel_Default { get { return 0; } }
		public static   Int16 Slot1TransmitterOutputLevel_Increment { get { return 1; } }
		public static   byte Slot1TransmitterOutputLevel_Precision { get { return 1;  } }
		public static   bool Slot1TransmitterOutputLevel_ReadOnly { get { return false; } }
		public static   uint Slot1TransmitterOutputLevel_ArrayCount { get { return 0; } }
		public static   string Slot1TransmitterOutputLevel_Description { get { return "Slot 1 Transmitter Output Level"; } }
		public static   uint Slot1TransmitterOutputLevel_PropertyID { get { return 66201; } }

		public static   Int16 Slot2TransmitterOutputLevel_Max { get { return 0; } }
		public static   Int16 Slot2TransmitterOutputLevel_Min { get { return -100; } }
		public static   Int16 Slot2TransmitterOutputLevel_Default { get { return 0; } }
		public static   Int16 Slot2TransmitterOutputLevel_Increment { get { return 1; } }
		public static   byte Slot2TransmitterOutputLevel_Precision { get { return 1;  } }
		public static   bool Slot2TransmitterOutputLevel_ReadOnly { get { return false; } }
		public static   uint Slot2TransmitterOutputLevel_ArrayCount { get { return 0; } }
		public static   string Slot2TransmitterOutputLevel_Description { get { return "Slot 2 Transmitter Output Level"; } }
		public static   uint Slot2TransmitterOutputLevel_PropertyID { get { return 66202; } }

		public static   byte Slot1TransmitterOutputMute_Max { get { return 1; } }
		public static   byte Slot1TransmitterOutputMute_Min { get { return 0; } }
		public static   byte Slot1TransmitterOutputMute_Default { get { return 0; } }
		public static   byte Slot1TransmitterOutputMute_Increment { get { return 1; } }
		public static   byte Slot1TransmitterOutputMute_Precision { get { return 1;  } }
		public static   bool Slot1TransmitterOutputMute_ReadOnly { get { return false; } }
		public static   uint Slot1TransmitterOutputMute_ArrayCount { get { return 0; } }
		public static   string Slot1TransmitterOutputMute_Description { get { return "Slot 1 Transmitter Output Mute"; } }
		public static   uint Slot1TransmitterOutputMute_PropertyID { get { return 66203; } }

		public static   byte Slot2TransmitterOutputMute_Max { get { return 1; } }
		public static   byte Slot2TransmitterOutputMute_Min { get { return 0; } }
		public static   byte Slot2TransmitterOutputMute_Default { get { return 0; } }
		public static   byte Slot2TransmitterOutputMute_Increment { get { return 1; } }
		public static   byte Slot2TransmitterOutputMute_Precision { get { return 1;  } }
		public static   bool Slot2TransmitterOutputMute_ReadOnly { get { return false; } }
		public static   uint Slot2TransmitterOutputMute_ArrayCount { get { return 0; } }
		public static   string Slot2TransmitterOutputMute_Description { get { return "Slot 2 Transmitter Output Mute"; } }
		public static   uint Slot2TransmitterOutputMute_PropertyID { get { return 66204; } }

		public static   byte Slot1TourMode_Max { get { return 1; } }
		public static   byte Slot1TourMode_Min { get { return 0; } }
		public static   byte Slot1TourMode_Default { get { return 0; } }
		public static   byte Slot1TourMode_Increment { get { return 1; } }
		public static   byte Slot1TourMode_Precision { get { return 1;  } }
		public static   bool Slot1TourMode_ReadOnly { get { return false; } }
		public static   uint Slot1TourMode_ArrayCount { get { return 0; } }
		public static   string Slot1TourMode_Description { get { return "Slot 1 Tour Mode"; } }
		public static   uint Slot1TourMode_PropertyID { get { return 66205; } }

		public static   byte Slot2TourMode_Max { get { return 1; } }
		public static   byte Slot2TourMode_Min { get { return 0; } }
		public static   byte Slot2TourMode_Default { get { return 0; } }
		public static   byte Slot2TourMode_Increment { get { return 1; } }
		public static   byte Slot2TourMode_Precision { get { return 1;  } }
		public static   bool Slot2TourMode_ReadOnly { get { return false; } }
		public static   uint Slot2TourMode_ArrayCount { get { return 0; } }
		public static   string Slot2TourMode_Description { get { return "Slot 2 Tour Mode"; } }
		public static   uint Slot2TourMode_PropertyID { get { return 66206; } }

		public static   uint Slot1TourModeKey_Max { get { return 32; } }
		public static   uint Slot1TourModeKey_Min { get { return 0; } }
		public static   uint Slot1TourModeKey_Default { get { return 0; } }
		public static   uint Slot1TourModeKey_Increment { get { return 1; } }
		public static   byte Slot1TourModeKey_Precision { get { return 1; } }
		public static   bool Slot1TourModeKey_ReadOnly { get { return false; } }
		public static   uint Slot1TourModeKey_ArrayCount { get { return 0; } }
		public static   string Slot1TourModeKey_Description { get { return "Slot 1 Tour Mode Key"; } }
		public static   uint Slot1TourModeKey_PropertyID { get { return 66207; } }

		public static   uint Slot2TourModeKey_Max { get { return 32; } }
		public static   uint Slot2TourModeKey_Min { get { return 0; } }
		public static   uint Slot2TourModeKey_Default { get { return 0; } }
		public static   uint Slot2TourModeKey_Increment { get { return 1; } }
		public static   byte Slot2TourModeKey_Precision { get { return 1; } }
		public static   bool Slot2TourModeKey_ReadOnly { get { return false; } }
		public static   uint Slot2TourModeKey_ArrayCount { get { return 0; } }
		public static   string Slot2TourModeKey_Description { get { return "Slot 2 Tour Mode Key"; } }
		public static   uint Slot2TourModeKey_PropertyID { get { return 66208; } }

		public static   byte LEDMode_Max { get { return 1; } }
		public static   byte LEDMode_Min { get { return 0; } }
		public static   byte LEDMode_Default { get { return 0; } }
		public static   byte LEDMode_Increment { get { return 1; } }
		public static   byte LEDMode_Precision { get { return 1;  } }
		public static   bool LEDMode_ReadOnly { get { return false; } }
		public static   uint LEDMode_ArrayCount { get { return 0; } }
		public static   string LEDMode_Description { get { return "Rx Mute LED Control  0 = Normal, 1 = GPIO"; } }
		public static   uint LEDMode_PropertyID { get { return 66210; } }

		public static   byte OLEDTimeout_Max { get { return 60; } }
		public static   byte OLEDTimeout_Min { get { return 1; } }
		/// <summary>
		/// SetDefaultValues does not read this value; it writes 10 itself, so both places must
		/// change together.
		/// </summary>
		public static   byte OLEDTimeout_Default { get { return 10; } }
		public static   byte OLEDTimeout_Increment { get { return 1; } }
		public static   byte OLEDTimeout_Precision { get { return 1;  } }
		public static   bool OLEDTimeout_ReadOnly { get { return false; } }
		public static   uint OLEDTimeout_ArrayCount { get { return 0; } }
		public static   string OLEDTimeout_Description { get { return "How long before the OLED times out?  1 to 60 mins"; } }
		public static   uint OLEDTimeout_PropertyID { get { return 66211; } }

		public static   bool RedundancyMode_Max { get { return true; } }
		public static   bool RedundancyMode_Min { get { return false; } }
		public static   bool RedundancyMode_Default { get { return false; } }
		public static   bool RedundancyMode_Increment { get { return true; } }
		public static   byte RedundancyMode_Precision { get { return 1;  } }
		public static   bool RedundancyMode_ReadOnly { get { return false; } }
		public static   uint RedundancyMode_ArrayCount { get { return 0; } }
		public static   string RedundancyMode_Description { get { return "Is Redundancy Mode Enabled"; } }
		public static   uint RedundancyMode_PropertyID { get { return 66212; } }

		#endregion

		#region ----- Methods -----
		/// <summary>
		/// The strings are set to empty directly in the struct before any setter runs, so no getter
		/// can return null. Only the transmitters are built here; SetDefaultValues creates the
		/// microphones. PropertyChanged has no subscribers yet, so the default assignments raise no
		/// events.
		/// </summary>
		public CDialog20DeviceProps()
		{
			 _Dialog20DeviceProps.Name = string.Empty;
			 _Dialog20DeviceProps.SerialNumber = string.Empty;
			 _Dialog20DeviceProps.PLinkDeviceTypeName = string.Empty;
			 _Dialog20DeviceProps.ReceiverName = string.Empty;
			 _Dialog20DeviceProps.Slot1Name = string.Empty;
			 _Dialog20DeviceProps.Slot2Name = string.Empty;
			 _Dialog20DeviceProps.Slot1TourModeKey = string.Empty;
			 _Dialog20DeviceProps.Slot2TourModeKey = string.Empty;
			_Dialog20Transmitter[0] = new CDialog20Transmitter();
			_Dialog20Transmitter[1] = new CDialog20Transmitter();
			SetDefaultValues();
		}

		/// <summary>
		/// Builds a default instance first, so the location and both child arrays exist, then
		/// copies the source in through SetValues. The source and its children must be non-null.
		/// </summary>
		public CDialog20DeviceProps(CDialog20DeviceProps dialog20deviceprops) : this()
		{ SetValues(dialog20deviceprops); }

		~CDialog20DeviceProps()
		{
		}

		/// <summary>
		/// Resets every setting through its setter, so each reset is clamped and raises
		/// PropertyChanged when events are on. Because the method is virtual, the constructor's
		/// call runs a derived class's override.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			   Name = "";
			   SerialNumber = "";
			   ID = 0;
			   PLinkOrder = 0;
			   PLinkDeviceTypeName = "";
			   VirtualConnectorIndex = 0;
			   ReceiverName = "";
			   Slot1Name = "";
			   Slot2Name = "";
			   OLEDDisplayMode = 0;
			   MixedOutputLevel = 0;
			   MixedOutputMute = 0;
			   GPIOInputPin1State = false;
			   GPIOInputPin2State = false;
			   GPIOOutputPin1State = false;
			   GPIOOutputPin2State = false;
			   Slot1ChannelNumber = 1;
			   Slot2ChannelNumber = 1;
			   Slot1TXControlsLock = 0;
			   Slot2TXControlsLock = 0;
			   Slot1TransmitterOutputLevel = 0;
			   Slot2TransmitterOutputLevel = 0;
			   Slot1TransmitterOutputMute = 0;
			   Slot2TransmitterOutputMute = 0;
			   Slot1TourMode = 0;
			   Slot2TourMode = 0;
			   Slot1TourModeKey = "";
			   Slot2TourModeKey = "";
			   LEDMode = 0;
			   OLEDTimeout = 10;
			   RedundancyMode = false;
			// Resets the existing location object in place rather than replacing it.
			LocationID.SetDefaultValues();

			// A missing microphone is created; an existing one is reset in place. Each then gets
			// the ID of its array slot, 0 or 1.
			if(_DialogMicrophone[0] == null) _DialogMicrophone[0] = new CDialogMicrophone();
			_DialogMicrophone[0].SetDefaultValues();
			 // The public getter returns this same array, so this sets the ID of the element that
			 // was just reset.
			 DialogMicrophone[0].ID = 0;

			if(_DialogMicrophone[1] == null) _DialogMicrophone[1] = new CDialogMicrophone();
			_DialogMicrophone[1].SetDefaultValues();
			 DialogMicrophone[1].ID = 1;

			// Transmitters follow the same pattern. The constructor has already created both, so
			// here they are only reset and given IDs 0 and 1.
			if(_Dialog20Transmitter[0] == null) _Dialog20Transmitter[0] = new CDialog20Transmitter();
			_Dialog20Transmitter[0].SetDefaultValues();
			 Dialog20Transmitter[0].ID = 0;

			if(_Dialog20Transmitter[1] == null) _Dialog20Transmitter[1] = new CDialog20Transmitter();
			_Dialog20Transmitter[1].SetDefaultValues();
			 Dialog20Transmitter[1].ID = 1;
		}

		/// <summary>
		/// Copies through the setters, so the source's values are clamped and validated again, and
		/// each accepted one raises an event. A source value that these validators refuse leaves
		/// the current value. The location and children are replaced by new instances built from
		/// the source's, so neither object holds the other's child references afterwards.
		/// </summary>
		public void SetValues(CDialog20DeviceProps dialog20deviceprops)
		{
			   Name = dialog20deviceprops.Name;
			   SerialNumber = dialog20deviceprops.SerialNumber;
			   ID = dialog20deviceprops.ID;
			   PLinkOrder = dialog20deviceprops.PLinkOrder;
			   PLinkDeviceTypeName = dialog20deviceprops.PLinkDeviceTypeName;
			   VirtualConnectorIndex = dialog20deviceprops.VirtualConnectorIndex;
			   ReceiverName = dialog20deviceprops.ReceiverName;
			   Slot1Name = dialog20deviceprops.Slot1Name;
			   Slot2Name = dialog20deviceprops.Slot2Name;
			   OLEDDisplayMode = dialog20deviceprops.OLEDDisplayMode;
			   MixedOutputLevel = dialog20deviceprops.MixedOutputLevel;
			   MixedOutputMute = dialog20deviceprops.MixedOutputMute;
			   GPIOInputPin1State = dialog20deviceprops.GPIOInputPin1State;
			   GPIOInputPin2State = dialog20deviceprops.GPIOInputPin2State;
			   GPIOOutputPin1State = dialog20deviceprops.GPIOOutputPin1State;
			   GPIOOutputPin2State = dialog20deviceprops.GPIOOutputPin2State;
			   Slot1ChannelNumber = dialog20deviceprops.Slot1ChannelNumber;
			   Slot2ChannelNumber = dialog20deviceprops.Slot2ChannelNumber;
			   Slot1TXControlsLock = dialog20deviceprops.Slot1TXControlsLock;
			   Slot2TXControlsLock = dialog20deviceprops.Slot2TXControlsLock;
			   Slot1TransmitterOutputLevel = dialog20deviceprops.Slot1TransmitterOutputLevel;
			   Slot2TransmitterOutputLevel = dialog20deviceprops.Slot2TransmitterOutputLevel;
			   Slot1TransmitterOutputMute = dialog20deviceprops.Slot1TransmitterOutputMute;
			   Slot2TransmitterOutputMute = dialog20deviceprops.Slot2TransmitterOutputMute;
			   Slot1TourMode = dialog20deviceprops.Slot1TourMode;
			   Slot2TourMode = dialog20deviceprops.Slot2TourMode;
			   Slot1TourModeKey = dialog20deviceprops.Slot1TourModeKey;
			   Slot2TourModeKey = dialog20deviceprops.Slot2TourModeKey;
			   LEDMode = dialog20deviceprops.LEDMode;
			   OLEDTimeout = dialog20deviceprops.OLEDTimeout;
			   RedundancyMode = dialog20deviceprops.RedundancyMode;
			// This replaces any path SetLocationNodes built for this object with a copy of the
			// source's path.
			LocationID = new CLocationID(dialog20deviceprops.LocationID);
			// These assignments write into the existing arrays through the getters and do not use
			// the array setters. The arrays stay the same objects; only their elements change.
			DialogMicrophone[0] = new CDialogMicrophone(dialog20deviceprops.DialogMicrophone[0]);
			DialogMicrophone[1] = new CDialogMicrophone(dialog20deviceprops.DialogMicrophone[1]);
			Dialog20Transmitter[0] = new CDialog20Transmitter(dialog20deviceprops.Dialog20Transmitter[0]);
			Dialog20Transmitter[1] = new CDialog20Transmitter(dialog20deviceprops.Dialog20Transmitter[1]);
		}

		/// <summary>
		/// Value equality over all 31 stored fields, the location and all four children, each
		/// compared with its own Equals. Strings compare by content. Any other type, including
		/// null, gives false. Each child's Equals is called on this object's element, so those
		/// elements must be non-null.
		/// </summary>
		public override bool Equals(object other)
		{
			bool rtval = false;

			if(other is CDialog20DeviceProps)
			{
				rtval = _Dialog20DeviceProps.Name == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Name
					 && _Dialog20DeviceProps.SerialNumber == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.SerialNumber
					 && _Dialog20DeviceProps.ID == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.ID
					 && _Dialog20DeviceProps.PLinkOrder == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.PLinkOrder
					 && _Dialog20DeviceProps.PLinkDeviceTypeName == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.PLinkDeviceTypeName
					 && _Dialog20DeviceProps.VirtualConnectorIndex == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.VirtualConnectorIndex
					 && _Dialog20DeviceProps.ReceiverName == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.ReceiverName
					 && _Dialog20DeviceProps.Slot1Name == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1Name
					 && _Dialog20DeviceProps.Slot2Name == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2Name
					 && _Dialog20DeviceProps.OLEDDisplayMode == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.OLEDDisplayMode
					 && _Dialog20DeviceProps.MixedOutputLevel == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.MixedOutputLevel
					 && _Dialog20DeviceProps.MixedOutputMute == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.MixedOutputMute
					 && _Dialog20DeviceProps.GPIOInputPin1State == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.GPIOInputPin1State
					 && _Dialog20DeviceProps.GPIOInputPin2State == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.GPIOInputPin2State
					 && _Dialog20DeviceProps.GPIOOutputPin1State == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.GPIOOutputPin1State
					 && _Dialog20DeviceProps.GPIOOutputPin2State == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.GPIOOutputPin2State
					 && _Dialog20DeviceProps.Slot1ChannelNumber == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1ChannelNumber
					 && _Dialog20DeviceProps.Slot2ChannelNumber == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2ChannelNumber
					 && _Dialog20DeviceProps.Slot1TXControlsLock == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1TXControlsLock
					 && _Dialog20DeviceProps.Slot2TXControlsLock == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2TXControlsLock
					 && _Dialog20DeviceProps.Slot1TransmitterOutputLevel == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1TransmitterOutputLevel
					 && _Dialog20DeviceProps.Slot2TransmitterOutputLevel == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2TransmitterOutputLevel
					 && _Dialog20DeviceProps.Slot1TransmitterOutputMute == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1TransmitterOutputMute
					 && _Dialog20DeviceProps.Slot2TransmitterOutputMute == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2TransmitterOutputMute
					 && _Dialog20DeviceProps.Slot1TourMode == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1TourMode
					 && _Dialog20DeviceProps.Slot2TourMode == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2TourMode
					 && _Dialog20DeviceProps.Slot1TourModeKey == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot1TourModeKey
					 && _Dialog20DeviceProps.Slot2TourModeKey == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.Slot2TourModeKey
					 && _Dialog20DeviceProps.LEDMode == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.LEDMode
					 && _Dialog20DeviceProps.OLEDTimeout == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.OLEDTimeout
					 && _Dialog20DeviceProps.RedundancyMode == ((CDialog20DeviceProps)other)._Dialog20DeviceProps.RedundancyMode
					&& this._LocationID.Equals(((CDialog20DeviceProps)other)._LocationID)
					&& this._DialogMicrophone[0].Equals(((CDialog20DeviceProps)other)._DialogMicrophone[0])
					&& this._DialogMicrophone[1].Equals(((CDialog20DeviceProps)other)._DialogMicrophone[1])
					&& this._Dialog20Transmitter[0].Equals(((CDialog20DeviceProps)other)._Dialog20Transmitter[0])
					&& this._Dialog20Transmitter[1].Equals(((CDialog20DeviceProps)other)._Dialog20Transmitter[1]);
			}

			return rtval;
		}

		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>
		/// Shows the Name when it is set. An empty Name falls back to the inherited ToString text,
		/// so a display never shows a blank entry for this object.
		/// </summary>
		public override string ToString()
		{
			string rtval = this.Name;
			if(rtval == string.Empty) rtval = base.ToString();
			return rtval;
		}

		public virtual bool IsValid()
		{
			return
			IsValidName(_Dialog20DeviceProps.Name)
			 || IsValidSerialNumber(_Dialog20DeviceProps.SerialNumber)
			 || IsValidID(_Dialog20DeviceProps.ID)
			 || IsValidPLinkOrder(_Dialog20DeviceProps.PLinkOrder)
			 || IsValidPLinkDeviceTypeName(_Dialog20DeviceProps.PLinkDeviceTypeName)
			 || IsValidVirtualConnectorIndex(_Dialog20DeviceProps.VirtualConnectorIndex)
			 || IsValidReceiverName(_Dialog20DeviceProps.ReceiverName)
			 || IsValidSlot1Name(_Dialog20DeviceProps.Slot1Name)
			 || IsValidSlot2Name(_Dialog20DeviceProps.Slot2Name)
			 || IsValidOLEDDisplayMode(_Dialog20DeviceProps.OLEDDisplayMode)
			 || IsValidMixedOutputLevel(_Dialog20DeviceProps.MixedOutputLevel)
			 || IsValidMixedOutputMute(_Dialog20DeviceProps.MixedOutputMute)
			 || IsValidGPIOInputPin1State(_Dialog20DeviceProps.GPIOInputPin1State)
			 || IsValidGPIOInputPin2State(_Dialog20DeviceProps.GPIOInputPin2State)
			 || IsValidGPIOOutputPin1State(_Dialog20DeviceProps.GPIOOutputPin1State)
			 || IsValidGPIOOutputPin2State(_Dialog20DeviceProps.GPIOOutputPin2State)
			 || IsValidSlot1ChannelNumber(_Dialog20DeviceProps.Slot1ChannelNumber)
			 || IsValidSlot2ChannelNumber(_Dialog20DeviceProps.Slot2ChannelNumber)
			 || IsValidSlot1TXControlsLock(_Dialog20DeviceProps.Slot1TXControlsLock)
			 || IsValidSlot2TXControlsLock(_Dialog20DeviceProps.Slot2TXControlsLock)
			 || IsValidSlot1TransmitterOutputLevel(_Dialog20DeviceProps.Slot1TransmitterOutputLevel)
			 || IsValidSlot2TransmitterOutputLevel(_Dialog20DeviceProps.Slot2TransmitterOutputLevel)
			 || IsValidSlot1TransmitterOutputMute(_Dialog20DeviceProps.Slot1TransmitterOutputMute)
			 || IsValidSlot2TransmitterOutputMute(_Dialog20DeviceProps.Slot2TransmitterOutputMute)
			 || IsValidSlot1TourMode(_Dialog20DeviceProps.Slot1TourMode)
			 || IsValidSlot2TourMode(_Dialog20DeviceProps.Slot2TourMode)
			 || IsValidSlot1TourModeKey(_Dialog20DeviceProps.Slot1TourModeKey)
			 || IsValidSlot2TourModeKey(_Dialog20DeviceProps.Slot2TourModeKey)
			 || IsValidLEDMode(_Dialog20DeviceProps.LEDMode)
			 || IsValidOLEDTimeout(_Dialog20DeviceProps.OLEDTimeout)
			 || IsValidRedundancyMode(_Dialog20DeviceProps.RedundancyMode)
								   ;
		}

		/// <summary>
		/// Serializes the object as one payload of type Dialog20DeviceProps. The body joins, in a
		/// fixed order, string sub-payloads, fixed-width values in BitConverter's machine byte
		/// order, and the serialized location and four children. SetPayloadData reads in the same
		/// order, so adding, removing or moving a field means changing both. Any exception, such as
		/// a null child, is caught and gives false; the payload is then initialized but may lack a
		/// complete body.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool rtval = true;
			// Runs before the try block, so the out parameter is assigned on every path, including
			// failures.
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Dialog20DeviceProps, 7);
			try
			{
				//Name
				C1Packet.SPayload SubPayload_Name = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Name, 0);
				// Each string becomes its own sub-payload with a header. SetPayloadData can then
				// find where it ends through ByteArrayToPayload, so no separate length is stored
				// for it here.
				C1Packet.SPayload SubPayload_SerialNumber = C1Packet.CreateStringPayload(_Dialog20DeviceProps.SerialNumber, 0);
				C1Packet.SPayload SubPayload_PLinkDeviceTypeName = C1Packet.CreateStringPayload(_Dialog20DeviceProps.PLinkDeviceTypeName, 0);
				C1Packet.SPayload SubPayload_ReceiverName = C1Packet.CreateStringPayload(_Dialog20DeviceProps.ReceiverName, 0);
				C1Packet.SPayload SubPayload_Slot1Name = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot1Name, 0);
				C1Packet.SPayload SubPayload_Slot2Name = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot2Name, 0);
				C1Packet.SPayload SubPayload_Slot1TourModeKey = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot1TourModeKey, 0);
				C1Packet.SPayload SubPayload_Slot2TourModeKey = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot2TourModeKey, 0);
				C1Packet.SPayload SubPayload_LocationID;
				   // The location and each child serialize themselves. Their whole payloads,
				   // headers included, are nested in this body so the reader can hand each one
				   // back to that object's SetPayloadData.
				   _LocationID.GetPayloadData(out SubPayload_LocationID);

				C1Packet.SPayload SubPayload_DialogMicrophone;
				  _DialogMicrophone[0].GetPayloadData(out SubPayload_DialogMicrophone);

				C1Packet.SPayload SubPayload_DialogMicrophone2;
				  _DialogMicrophone[1].GetPayloadData(out SubPayload_DialogMicrophone2);

				C1Packet.SPayload SubPayload_Dialog20Transmitter;
				  _Dialog20Transmitter[0].GetPayloadData(out SubPayload_Dialog20Transmitter);

				C1Packet.SPayload SubPayload_Dialog20Transmitter2;
				  _Dialog20Transmitter[1].GetPayloadData(out SubPayload_Dialog20Transmitter2);


				// totalsize is the write cursor into payload.Payload and always points at the next
				// free byte.
				UInt32 totalsize = 0;
				// The body size is the sum of each sub-payload's Header.PayloadLength plus 31
				// bytes of fixed-width fields: one uint, four Int16s, one UInt16, twelve bytes and
				// five one-byte bools. For this to match what is copied below, each
				// Header.PayloadLength must equal the array length PayloadToByteArray returns.
				UInt32 payloadlength = SubPayload_Name.Header.PayloadLength + SubPayload_SerialNumber.Header.PayloadLength + sizeof(UInt32)
							+ sizeof(Int16) + SubPayload_PLinkDeviceTypeName.Header.PayloadLength + sizeof(UInt16) + SubPayload_ReceiverName.Header.PayloadLength
							+ SubPayload_Slot1Name.Header.PayloadLength + SubPayload_Slot2Name.Header.PayloadLength + sizeof(byte) + sizeof(Int16) + sizeof(byte)
							+ sizeof(bool) +sizeof(bool) +sizeof(bool) +sizeof(bool) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(Int16)
							+ sizeof(Int16) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + SubPayload_Slot1TourModeKey.Header.PayloadLength
							+ SubPayload_Slot2TourModeKey.Header.PayloadLength + sizeof(byte) + sizeof(byte) + sizeof(bool) + SubPayload_LocationID.Header.PayloadLength
							+ SubPayload_DialogMicrophone.Header.PayloadLength
							+ SubPayload_DialogMicrophone2.Header.PayloadLength
							+ SubPayload_Dialog20Transmitter.Header.PayloadLength
							+ SubPayload_Dialog20Transmitter2.Header.PayloadLength
							;
				// Allocated once at the computed size. If the sum and the writes below disagree, a
				// CopyTo or index past the end throws, and the catch returns false.
				payload.Payload = new byte[payloadlength];

				// Each sub-payload is copied whole, and the cursor then moves on by its
				// Header.PayloadLength.
				C1Packet.PayloadToByteArray(SubPayload_Name).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_Name.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SubPayload_SerialNumber).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_SerialNumber.Header.PayloadLength;
				// BitConverter writes the uint as four bytes in the machine's byte order.
				// BitConverter.ToUInt32 in SetPayloadData reads it back the same way on a machine
				// with the same byte order.
				BitConverter.GetBytes(_Dialog20DeviceProps.ID).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(UInt32);
				// PLinkOrder takes the two bytes right after the ID. The reader depends on this
				// exact position.
				BitConverter.GetBytes(_Dialog20DeviceProps.PLinkOrder).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(Int16);
				C1Packet.PayloadToByteArray(SubPayload_PLinkDeviceTypeName).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_PLinkDeviceTypeName.Header.PayloadLength;
				BitConverter.GetBytes(_Dialog20DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(UInt16);
				C1Packet.PayloadToByteArray(SubPayload_ReceiverName).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_ReceiverName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SubPayload_Slot1Name).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_Slot1Name.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SubPayload_Slot2Name).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_Slot2Name.Header.PayloadLength;
				// Single-byte fields go straight into the array, and the cursor moves on by one.
				payload.Payload[totalsize] = _Dialog20DeviceProps.OLEDDisplayMode;
				totalsize += sizeof(byte);//eDialog20OLEDMode
				BitConverter.GetBytes(_Dialog20DeviceProps.MixedOutputLevel).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(Int16);
				payload.Payload[totalsize] = _Dialog20DeviceProps.MixedOutputMute;
				totalsize += sizeof(byte);//eTFALORTOutputMute
				// BitConverter.GetBytes(bool) returns one byte, 1 for true and 0 for false, which
				// matches the sizeof(bool) step.
				BitConverter.GetBytes(_Dialog20DeviceProps.GPIOInputPin1State).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(bool);//eGPIOInputPin3State
				BitConverter.GetBytes(_Dialog20DeviceProps.GPIOInputPin2State).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(bool);//eGPIOInputPin4State
				BitConverter.GetBytes(_Dialog20DeviceProps.GPIOOutputPin1State).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(bool);//eGPIOOutputPin2State
				BitConverter.GetBytes(_Dialog20DeviceProps.GPIOOutputPin2State).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(bool);//eGPIOOutputPin3State
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot1ChannelNumber;
				totalsize += sizeof(byte);
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot2ChannelNumber;
				totalsize += sizeof(byte);
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot1TXControlsLock;
				totalsize += sizeof(byte);
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot2TXControlsLock;
				totalsize += sizeof(byte);
				BitConverter.GetBytes(_Dialog20DeviceProps.Slot1TransmitterOutputLevel).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(Int16);
				BitConverter.GetBytes(_Dialog20DeviceProps.Slot2TransmitterOutputLevel).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(Int16);
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot1TransmitterOutputMute;
				totalsize += sizeof(byte);//eDialog20TransmitterOutputMute
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot2TransmitterOutputMute;
				totalsize += sizeof(byte);//eDialog20TransmitterOutputMute
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot1TourMode;
				totalsize += sizeof(byte);//eDialogTourMode
				payload.Payload[totalsize] = _Dialog20DeviceProps.Slot2TourMode;
				totalsize += sizeof(byte);//eDialogTourMode
				// The two tour mode keys are the last strings before the trailing scalar fields.
				C1Packet.PayloadToByteArray(SubPayload_Slot1TourModeKey).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_Slot1TourModeKey.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SubPayload_Slot2TourModeKey).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_Slot2TourModeKey.Header.PayloadLength;
				payload.Payload[totalsize] = _Dialog20DeviceProps.LEDMode;
				totalsize += sizeof(byte);
				payload.Payload[totalsize] = _Dialog20DeviceProps.OLEDTimeout;
				totalsize += sizeof(byte);
				// RedundancyMode is the last scalar; the nested objects start right after it.
				BitConverter.GetBytes(_Dialog20DeviceProps.RedundancyMode).CopyTo(payload.Payload, totalsize);
				totalsize += sizeof(bool);
				// Nested objects come after all scalar fields, in this order: location, microphone
				// 0, microphone 1, transmitter 0, transmitter 1.
				C1Packet.PayloadToByteArray(SubPayload_LocationID).CopyTo(payload.Payload, totalsize);
				totalsize+= SubPayload_LocationID.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SubPayload_DialogMicrophone).CopyTo(payload.Payload, totalsize);
				totalsize += SubPayload_DialogMicrophone.Header.PayloadLength;

				C1Packet.PayloadToByteArray(SubPayload_DialogMicrophone2).CopyTo(payload.Payload, totalsize);
				totalsize += SubPayload_DialogMicrophone2.Header.PayloadLength;

				C1Packet.PayloadToByteArray(SubPayload_Dialog20Transmitter).CopyTo(payload.Payload, totalsize);
				totalsize += SubPayload_Dialog20Transmitter.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SubPayload_Dialog20Transmitter2).CopyTo(payload.Payload, totalsize);
				totalsize += SubPayload_Dialog20Transmitter2.Header.PayloadLength;


				// Runs only after the body is fully written, so it sees the final array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				rtval = false;
			}
			return rtval;
		}

		/// <summary>
		/// Reloads this object from a payload written by GetPayloadData, using the setters so every
		/// value is clamped and validated again. A payload of another type is refused with false,
		/// and nothing changes. With isCopy true, the stored Name, ID and location are read past
		/// but not applied, so this object keeps its own; isCopy is still passed to the children.
		/// With sendNotifications false, per-field events are muted and one summary event follows
		/// at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool rtval = true;

			if(payload.Header.PayloadType == (ushort)Constants.EDataType.Dialog20DeviceProps)
			{
				try
				{
					// Only this object's flag changes. The children receive sendNotifications and
					// handle their own events.
					if(!sendNotifications) _SendNotification = false;

					// index is the read cursor. ByteArrayToPayload moves it past each sub-payload
					// through ref, while the fixed-width reads move it by hand.
					UInt32 index = 0;
					//Name
					C1Packet.SPayload SubPayload_Name = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The Name sub-payload is always parsed so the cursor moves past it, even when
					// isCopy keeps the current name. The bytes decode as UTF-8, and a decoded name
					// over 256 characters is dropped by the setter.
					if(!isCopy) Name = System.Text.Encoding.UTF8.GetString(SubPayload_Name.Payload);

					C1Packet.SPayload SubPayload_SerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// Unlike Name and ID, SerialNumber is applied even when isCopy is true.
					SerialNumber = System.Text.Encoding.UTF8.GetString(SubPayload_SerialNumber.Payload);
					// The next line skips the four ID bytes whether or not they were applied, so
					// the fields after them stay aligned.
					if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
					index += sizeof(UInt32);
					PLinkOrder = BitConverter.ToInt16(payload.Payload, (Int32)index);
					index += sizeof(Int16);
					C1Packet.SPayload SubPayload_PLinkDeviceTypeName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(SubPayload_PLinkDeviceTypeName.Payload);
					VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (Int32)index);
					index += sizeof(UInt16);
					C1Packet.SPayload SubPayload_ReceiverName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					ReceiverName = System.Text.Encoding.UTF8.GetString(SubPayload_ReceiverName.Payload);
					C1Packet.SPayload SubPayload_Slot1Name = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Slot1Name = System.Text.Encoding.UTF8.GetString(SubPayload_Slot1Name.Payload);
					C1Packet.SPayload SubPayload_Slot2Name = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Slot2Name = System.Text.Encoding.UTF8.GetString(SubPayload_Slot2Name.Payload);
					// index++ reads the byte and then moves one on. A stored 5 would be clamped to
					// 2 by the setter, not refused.
					OLEDDisplayMode = payload.Payload[index++];//eDialog20OLEDMode
					MixedOutputLevel = BitConverter.ToInt16(payload.Payload, (Int32)index);
					index += sizeof(Int16);
					MixedOutputMute = payload.Payload[index++];//eTFALORTOutputMute
					// BitConverter.ToBoolean treats any nonzero byte as true.
					GPIOInputPin1State = BitConverter.ToBoolean(payload.Payload, (Int32)index);
					index += sizeof(bool);//eGPIOInputPin3State
					GPIOInputPin2State = BitConverter.ToBoolean(payload.Payload, (Int32)index);
					index += sizeof(bool);//eGPIOInputPin4State
					GPIOOutputPin1State = BitConverter.ToBoolean(payload.Payload, (Int32)index);
					index += sizeof(bool);//eGPIOOutputPin2State
					GPIOOutputPin2State = BitConverter.ToBoolean(payload.Payload, (Int32)index);
					index += sizeof(bool);//eGPIOOutputPin3State
					// A stored 0 becomes channel 1 through the setter's clamp, and a stored 12
					// becomes 8.
					Slot1ChannelNumber = payload.Payload[index++];//eDialogSlotChannel
					Slot2ChannelNumber = payload.Payload[index++];//eDialogSlotChannel
					Slot1TXControlsLock = payload.Payload[index++];//eDialog20TransmitterFunctionLockOutStatus
					Slot2TXControlsLock = payload.Payload[index++];//eDialog20TransmitterFunctionLockOutStatus
					Slot1TransmitterOutputLevel = BitConverter.ToInt16(payload.Payload, (Int32)index);
					index += sizeof(Int16);
					Slot2TransmitterOutputLevel = BitConverter.ToInt16(payload.Payload, (Int32)index);
					index += sizeof(Int16);
					Slot1TransmitterOutputMute = payload.Payload[index++];//eDialog20TransmitterOutputMute
					Slot2TransmitterOutputMute = payload.Payload[index++];//eDialog20TransmitterOutputMute
					Slot1TourMode = payload.Payload[index++];//eDialogTourMode
					Slot2TourMode = payload.Payload[index++];//eDialogTourMode
					// The tour mode keys are sub-payloads, so their lengths come from their
					// headers and not from fixed sizes.
					C1Packet.SPayload SubPayload_Slot1TourModeKey = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Slot1TourModeKey = System.Text.Encoding.UTF8.GetString(SubPayload_Slot1TourModeKey.Payload);
					C1Packet.SPayload SubPayload_Slot2TourModeKey = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Slot2TourModeKey = System.Text.Encoding.UTF8.GetString(SubPayload_Slot2TourModeKey.Payload);
					LEDMode = payload.Payload[index++];//eDialogLEDControl
					OLEDTimeout = payload.Payload[index++];
					RedundancyMode = BitConverter.ToBoolean(payload.Payload, (Int32)index);
					index += sizeof(bool);

					C1Packet.SPayload SubPayload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// With isCopy, the location sub-payload is still parsed so the cursor reaches
					// the children, but this object's location is left as it is.
					if(!isCopy) LocationID.SetPayloadData(SubPayload_LocationID, isCopy, sendNotifications);
					C1Packet.SPayload SubPayload_DialogMicrophone = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The children are loaded into the existing instances, in the same order
					// GetPayloadData wrote them.
					DialogMicrophone[0].SetPayloadData(SubPayload_DialogMicrophone, isCopy, sendNotifications);
					C1Packet.SPayload SubPayload_DialogMicrophone2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					DialogMicrophone[1].SetPayloadData(SubPayload_DialogMicrophone2, isCopy, sendNotifications);
					C1Packet.SPayload SubPayload_Dialog20Transmitter = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Dialog20Transmitter[0].SetPayloadData(SubPayload_Dialog20Transmitter, isCopy, sendNotifications);
					C1Packet.SPayload SubPayload_Dialog20Transmitter2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Dialog20Transmitter[1].SetPayloadData(SubPayload_Dialog20Transmitter2, isCopy, sendNotifications);


					// When events were muted, the flag is restored and one event named after the
					// type tells listeners to read everything again.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("Dialog20DeviceProps");
					}
				}
				catch
				{
					// A read past the end or a bad child payload lands here. Fields already
					// assigned keep their new values, the flag is restored, false is returned, and
					// no summary event is raised.
					_SendNotification = true;
					rtval = false;
				}
			}
			else
			{
				rtval = false;
			}

			return rtval;
		}

		/// <summary>
		/// Builds this object's location path by adding a node for itself (its ID and the
		/// Dialog20DeviceProps type) after the parent's nodes. It then passes the full path to each
		/// microphone and transmitter so each can add its own node. For example, parent nodes [A,
		/// B] give this object [A, B, self] with Count 3, and each child receives those three
		/// nodes. With addNode false, the current IDNode array is passed down unchanged.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode idnode = new CIDNode();
						idnode.ObjectID = ID;
						idnode.Type = (ushort)Constants.EDataType.Dialog20DeviceProps;

				// A new array is built, so the caller's nodes array is left unmodified.
				CIDNode[] tempnodes = new CIDNode[nodes.Length+1];
				for(int j = 0; j < nodes.Length; j++) tempnodes[j] = nodes[j];
					tempnodes[tempnodes.Length-1] = idnode;
					this.LocationID.VersionNumber = 1;
					// Count is a byte, so it holds the true length only for paths of up to 255
					// nodes.
					this.LocationID.Count = (byte)tempnodes.Length;
					this.LocationID.IDNode = tempnodes;

				C1Packet.SPayload locationidpayload;
					// The location is serialized here only to measure it. TotalSize takes the
					// resulting payload length, so it must be recomputed whenever IDNode changes.
					this.LocationID.GetPayloadData(out locationidpayload);

					this.LocationID.TotalSize = locationidpayload.Header.PayloadLength;
			}

			// Runs whether or not a node was added, and every child slot must be non-null.
			foreach(CDialogMicrophone obj in _DialogMicrophone) obj.SetLocationNodes(this.LocationID.IDNode);
			foreach(CDialog20Transmitter obj in _Dialog20Transmitter) obj.SetLocationNodes(this.LocationID.IDNode);
		}

		/// <summary>
		/// Resolves a location path to an object. If this object's path is a prefix of the
		/// requested one, an equal-length path returns this object and a longer one is passed to
		/// the children. A shorter path or any differing node gives null. For example, with this
		/// path [A, B, C], [A, B, C] returns this object, [A, B, C, D] asks the children, and [A,
		/// B] or [A, X, C] gives null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object rtval = null;

			//if this is a device object
			CLocationID thislocationid = this.LocationID;
			// Checking the counts first also keeps the loop below from reading past locationid's
			// nodes, as long as each IDNode array holds at least Count entries.
			if(thislocationid.Count <= locationid.Count)
			{
				bool isqual = true;
				for(UInt16 j = 0; j < thislocationid.Count; j++)
				{
					if(!thislocationid.IDNode[j].Equals(locationid.IDNode[j]))
					{
						isqual = false;
						break;
					}
				}

				if(isqual)
				{
					if(locationid.Count > thislocationid.Count) rtval = this.GetLocalObjectFromChild(locationid);
					else rtval = this;
				}
			}
			return rtval;
		}

		/// <summary>
		/// Uses the same path match as GetLocalObject. At this object's own level, the value is
		/// copied in with SetValues instead of swapping the reference, so listeners on this
		/// instance stay attached. An obj of any other type gives false, and longer paths go to the
		/// children.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool rtval = false;

			//if this is a device object
			CLocationID thislocationid = this.LocationID;
			if(thislocationid.Count <= locationid.Count)
			{
				bool isqual = true;
				for(UInt16 j = 0; j < thislocationid.Count; j++)
				{
					if(!thislocationid.IDNode[j].Equals(locationid.IDNode[j]))
					{
						isqual = false;
						break;
					}
				}

				if(isqual)
				{
					if(locationid.Count > thislocationid.Count) rtval = this.SetLocalObjectToChild(locationid, obj);
					else if(obj is CDialog20DeviceProps)
					{
						this.SetValues((CDialog20DeviceProps)obj);
						rtval = true;
					}
				}
			}
			return rtval;
		}

		/// <summary>
		/// Reads one setting by location path and property id. When the path resolves to a
		/// CDialog20DeviceProps, the switch reads this instance's properties and returns the value
		/// boxed in its own type, for example a uint for 154 or a byte for 66211. A path that
		/// resolves to a microphone, gate or transmitter is forwarded to that object's GetValue
		/// with the same arguments, and an unresolved path gives null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object rtval = null;
			object data = this.GetLocalObject(locationid);
			if(data != null)
			{
				if(data is CDialog20DeviceProps)
				{
					switch(propertyid)
					{
						case 0: //Name
							rtval = Name;
							break;
						case 108: //SerialNumber
							rtval = SerialNumber;
							break;
						case 154: //ID
							rtval = ID;
							break;
						case 66142: //PLinkOrder
							rtval = PLinkOrder;
							break;
						case 66143: //PLinkDeviceTypeName
							rtval = PLinkDeviceTypeName;
							break;
						case 66144: //VirtualConnectorIndex
							rtval = VirtualConnectorIndex;
							break;
						case 66187: //ReceiverName
							rtval = ReceiverName;
							break;
						case 66188: //Slot1Name
							rtval = Slot1Name;
							break;
						case 66189: //Slot2Name
							rtval = Slot2Name;
							break;
						case 66190: //OLEDDisplayMode
							rtval = OLEDDisplayMode;
							break;
						case 66191: //MixedOutputLevel
							rtval = MixedOutputLevel;
							break;
						case 66192: //MixedOutputMute
							rtval = MixedOutputMute;
							break;
						case 66193: //GPIOInputPin1State
							rtval = GPIOInputPin1State;
							break;
						case 66194: //GPIOInputPin2State
							rtval = GPIOInputPin2State;
							break;
						case 66195: //GPIOOutputPin1State
							rtval = GPIOOutputPin1State;
							break;
						case 66196: //GPIOOutputPin2State
							rtval = GPIOOutputPin2State;
							break;
						case 66197: //Slot1ChannelNumber
							rtval = Slot1ChannelNumber;
							break;
						case 66198: //Slot2ChannelNumber
							rtval = Slot2ChannelNumber;
							break;
						case 66199: //Slot1TXControlsLock
							rtval = Slot1TXControlsLock;
							break;
						case 66200: //Slot2TXControlsLock
							rtval = Slot2TXControlsLock;
							break;
						case 66201: //Slot1TransmitterOutputLevel
							rtval = Slot1TransmitterOutputLevel;
							break;
						case 66202: //Slot2TransmitterOutputLevel
							rtval = Slot2TransmitterOutputLevel;
							break;
						case 66203: //Slot1TransmitterOutputMute
							rtval = Slot1TransmitterOutputMute;
							break;
						case 66204: //Slot2TransmitterOutputMute
							rtval = Slot2TransmitterOutputMute;
							break;
						case 66205: //Slot1TourMode
							rtval = Slot1TourMode;
							break;
						case 66206: //Slot2TourMode
							rtval = Slot2TourMode;
							break;
						case 66207: //Slot1TourModeKey
							rtval = Slot1TourModeKey;
							break;
						case 66208: //Slot2TourModeKey
							rtval = Slot2TourModeKey;
							break;
						case 66210: //LEDMode
							rtval = LEDMode;
							break;
						case 66211: //OLEDTimeout
							rtval = OLEDTimeout;
							break;
						case 66212: //RedundancyMode
							rtval = RedundancyMode;
							break;

						// An id with no case here leaves the result null.
						default:
							break;
					}
				}

				// Objects found below this one answer for themselves through their own GetValue,
				// with the full path and id.
				if(data is CDialogMicrophone) { rtval = ((CDialogMicrophone)data).GetValue(locationid, propertyid); }
				if(data is CGate) { rtval = ((CGate)data).GetValue(locationid, propertyid); }
				if(data is CDialog20Transmitter) { rtval = ((CDialog20Transmitter)data).GetValue(locationid, propertyid); }
			}

			return rtval;
		}

		/// <summary>
		/// Writes one setting by location path and property id. At this object's level,
		/// System.Convert converts the value and the matching setter receives it, so clamping and
		/// validation apply there. The result is then true for any id, including one without a
		/// case, whether or not the setter accepted the value. Conversion errors are not caught:
		/// "abc" for a number throws FormatException, and 300 for a byte throws OverflowException.
		/// Paths to children are forwarded, and an unresolved path returns false.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value) //throws if value is not the proper type
		{
			bool rtval = false;
			//if this is a CDialog20DeviceProps object
			object data = this.GetLocalObject(locationid);
			if(data != null)
			{
				//if this is a CDialog20DeviceProps object
				if(data is CDialog20DeviceProps)
				{
					switch(propertyid)
					{
						case 0: //Name
							// Convert.ToString(null) returns an empty string, so a null value
							// clears the name instead of being refused.
							Name = System.Convert.ToString(value);
							break;
						case 108: //SerialNumber
							SerialNumber = System.Convert.ToString(value);
							break;
						case 154: //ID
							// Convert.ToUInt32 throws OverflowException for negative numbers, so
							// -1 never reaches the setter.
							ID = System.Convert.ToUInt32(value);
							break;
						case 66142: //PLinkOrder
							PLinkOrder = System.Convert.ToInt16(value);
							break;
						case 66143: //PLinkDeviceTypeName
							PLinkDeviceTypeName = System.Convert.ToString(value);
							break;
						case 66144: //VirtualConnectorIndex
							VirtualConnectorIndex = System.Convert.ToUInt16(value);
							break;
						case 66187: //ReceiverName
							ReceiverName = System.Convert.ToString(value);
							break;
						case 66188: //Slot1Name
							Slot1Name = System.Convert.ToString(value);
							break;
						case 66189: //Slot2Name
							Slot2Name = System.Convert.ToString(value);
							break;
						case 66190: //OLEDDisplayMode
							// Convert.ToByte accepts numeric strings and other numeric types. A
							// value of 3 converts and is then clamped to 2 by the setter.
							OLEDDisplayMode = System.Convert.ToByte(value);
							break;
						case 66191: //MixedOutputLevel
							MixedOutputLevel = System.Convert.ToInt16(value);
							break;
						case 66192: //MixedOutputMute
							MixedOutputMute = System.Convert.ToByte(value);
							break;
						case 66193: //GPIOInputPin1State
							// Convert.ToBoolean accepts "True" or "False" strings and numbers,
							// where any nonzero number counts as true.
							GPIOInputPin1State = System.Convert.ToBoolean(value);
							break;
						case 66194: //GPIOInputPin2State
							GPIOInputPin2State = System.Convert.ToBoolean(value);
							break;
						case 66195: //GPIOOutputPin1State
							GPIOOutputPin1State = System.Convert.ToBoolean(value);
							break;
						case 66196: //GPIOOutputPin2State
							GPIOOutputPin2State = System.Convert.ToBoolean(value);
							break;
						case 66197: //Slot1ChannelNumber
							Slot1ChannelNumber = System.Convert.ToByte(value);
							break;
						case 66198: //Slot2ChannelNumber
							Slot2ChannelNumber = System.Convert.ToByte(value);
							break;
						case 66199: //Slot1TXControlsLock
							Slot1TXControlsLock = System.Convert.ToByte(value);
							break;
						case 66200: //Slot2TXControlsLock
							Slot2TXControlsLock = System.Convert.ToByte(value);
							break;
						case 66201: //Slot1TransmitterOutputLevel
							Slot1TransmitterOutputLevel = System.Convert.ToInt16(value);
							break;
						case 66202: //Slot2TransmitterOutputLevel
							Slot2TransmitterOutputLevel = System.Convert.ToInt16(value);
							break;
						case 66203: //Slot1TransmitterOutputMute
							Slot1TransmitterOutputMute = System.Convert.ToByte(value);
							break;
						case 66204: //Slot2TransmitterOutputMute
							Slot2TransmitterOutputMute = System.Convert.ToByte(value);
							break;
						case 66205: //Slot1TourMode
							Slot1TourMode = System.Convert.ToByte(value);
							break;
						case 66206: //Slot2TourMode
							Slot2TourMode = System.Convert.ToByte(value);
							break;
						case 66207: //Slot1TourModeKey
							Slot1TourModeKey = System.Convert.ToString(value);
							break;
						case 66208: //Slot2TourModeKey
							Slot2TourModeKey = System.Convert.ToString(value);
							break;
						case 66210: //LEDMode
							LEDMode = System.Convert.ToByte(value);
							break;
						case 66211: //OLEDTimeout
							// Example: the value "0" converts to byte 0, and the setter raises it
							// to 1, the lowest timeout.
							OLEDTimeout = System.Convert.ToByte(value);
							break;
						case 66212: //RedundancyMode
							RedundancyMode = System.Convert.ToBoolean(value);
							break;
					}
					rtval = true;
				  }
				  else
				  {
					  // Only one of these tests can match the object GetLocalObject returned, and
					  // that object's own SetValue then decides the result.
					  if(data is CDialogMicrophone) { rtval = ((CDialogMicrophone)data).SetValue(locationid, propertyid, value); }
					  if(data is CGate) { rtval = ((CGate)data).SetValue(locationid, propertyid, value); }
					  if(data is CDialog20Transmitter) { rtval = ((CDialog20Transmitter)data).SetValue(locationid, propertyid, value); }
				  }
			  }

			  return rtval;
		   }
		#endregion

		#region ----- Property Validators -----

		/// <summary>
		/// Refuses null and any string longer than Name_Max characters; an empty string passes.
		/// </summary>
		protected bool IsValidName(string name)
		{
			bool rtval = true;

			if(name == null || name.Length < 0 || name.Length > Name_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidSerialNumber(string serialnumber)
		{
			bool rtval = true;

			if(serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > SerialNumber_Max) rtval = false;

			return rtval;
		}

		/// <summary>
		/// Both the range, which is the whole uint span, and the step of 1 admit every value, so
		/// this returns true for any id.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool rtval = true;

			if(id < 0 || id > UInt32.MaxValue) rtval = false;
			else if (((id - ID_Min) % ID_Increment != 0) && (id != UInt32.MaxValue)) rtval = false;

			return rtval;
		}

		/// <summary>
		/// Checks the range 0..32000 first, then a step test measured from Min. With a step of 1
		/// the step test never fails, so only the range decides. The exemption for Max lets the top
		/// value pass even if the range were not a whole number of steps. The other numeric
		/// validators follow this same pattern.
		/// </summary>
		protected bool IsValidPLinkOrder(Int16 plinkorder)
		{
			bool rtval = true;

			if(plinkorder < 0 || plinkorder > PLinkOrder_Max) rtval = false;
			else if (((plinkorder - PLinkOrder_Min) % PLinkOrder_Increment != 0) && (plinkorder != PLinkOrder_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
		{
			bool rtval = true;

			if(plinkdevicetypename == null || plinkdevicetypename.Length < 0 || plinkdevicetypename.Length > PLinkDeviceTypeName_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidVirtualConnectorIndex(UInt16 virtualconnectorindex)
		{
			bool rtval = true;

			// Accepts 0..500; with a step of 1, the range alone decides.
			if(virtualconnectorindex < 0 || virtualconnectorindex > VirtualConnectorIndex_Max) rtval = false;
			else if (((virtualconnectorindex - VirtualConnectorIndex_Min) % VirtualConnectorIndex_Increment != 0) && (virtualconnectorindex != VirtualConnectorIndex_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidReceiverName(string receivername)
		{
			bool rtval = true;

			if(receivername == null || receivername.Length < 0 || receivername.Length > ReceiverName_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot1Name(string slot1name)
		{
			bool rtval = true;

			if(slot1name == null || slot1name.Length < 0 || slot1name.Length > Slot1Name_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2Name(string slot2name)
		{
			bool rtval = true;

			if(slot2name == null || slot2name.Length < 0 || slot2name.Length > Slot2Name_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidOLEDDisplayMode(byte oleddisplaymode)
		{
			bool rtval = true;

			if(oleddisplaymode < 0 || oleddisplaymode > OLEDDisplayMode_Max) rtval = false;
			else if (((oleddisplaymode - OLEDDisplayMode_Min) % OLEDDisplayMode_Increment != 0) && (oleddisplaymode != OLEDDisplayMode_Max)) rtval = false;

			return rtval;
		}

		/// <summary>
		/// Works in thousandths by multiplying the value by 1000. For an Int16 that product is
		/// computed as an int, and its size is at most 32767000, so it cannot overflow. Example:
		/// -37 gives (−37+100)×1000 = 63000, and 63000 % −1000 = 0, so it passes; -101 fails the
		/// range test.
		/// </summary>
		protected bool IsValidMixedOutputLevel(Int16 mixedoutputlevel)
		{
			bool rtval = true;

			if(Convert.ToInt64(mixedoutputlevel * 1000) < Convert.ToInt64(MixedOutputLevel_Min * 1000) || Convert.ToInt64(mixedoutputlevel * 1000) > Convert.ToInt64(MixedOutputLevel_Max * 1000)) rtval = false;
			else if ((Convert.ToInt64((mixedoutputlevel - MixedOutputLevel_Min) * 1000) % Convert.ToInt64(MixedOutputLevel_Increment * 1000) != 0) && (mixedoutputlevel != MixedOutputLevel_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidMixedOutputMute(byte mixedoutputmute)
		{
			bool rtval = true;

			if(mixedoutputmute < 0 || mixedoutputmute > MixedOutputMute_Max) rtval = false;
			else if (((mixedoutputmute - MixedOutputMute_Min) % MixedOutputMute_Increment != 0) && (mixedoutputmute != MixedOutputMute_Max)) rtval = false;

			return rtval;
		}
		/// <summary>
		/// Returns true for either bool, so the matching setter always stores the value.
		/// </summary>
		protected bool IsValidGPIOInputPin1State(bool gpioinputpin1state)
		{
			bool rtval = true;

			return rtval;
		}

		protected bool IsValidGPIOInputPin2State(bool gpioinputpin2state)
		{
			bool rtval = true;

			return rtval;
		}

		protected bool IsValidGPIOOutputPin1State(bool gpiooutputpin1state)
		{
			bool rtval = true;

			return rtval;
		}

		protected bool IsValidGPIOOutputPin2State(bool gpiooutputpin2state)
		{
			bool rtval = true;

			return rtval;
		}

		/// <summary>
		/// The range is 1..8, so 0 and 9 fail here. The setter's clamp keeps assigned values inside
		/// that range.
		/// </summary>
		protected bool IsValidSlot1ChannelNumber(byte slot1channelnumber)
		{
			bool rtval = true;

			if(slot1channelnumber < 1 || slot1channelnumber > Slot1ChannelNumber_Max) rtval = false;
			else if (((slot1channelnumber - Slot1ChannelNumber_Min) % Slot1ChannelNumber_Increment != 0) && (slot1channelnumber != Slot1ChannelNumber_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2ChannelNumber(byte slot2channelnumber)
		{
			bool rtval = true;

			if(slot2channelnumber < 1 || slot2channelnumber > Slot2ChannelNumber_Max) rtval = false;
			else if (((slot2channelnumber - Slot2ChannelNumber_Min) % Slot2ChannelNumber_Increment != 0) && (slot2channelnumber != Slot2ChannelNumber_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot1TXControlsLock(byte slot1txcontrolslock)
		{
			bool rtval = true;

			if(slot1txcontrolslock < 0 || slot1txcontrolslock > Slot1TXControlsLock_Max) rtval = false;
			else if (((slot1txcontrolslock - Slot1TXControlsLock_Min) % Slot1TXControlsLock_Increment != 0) && (slot1txcontrolslock != Slot1TXControlsLock_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2TXControlsLock(byte slot2txcontrolslock)
		{
			bool rtval = true;

			if(slot2txcontrolslock < 0 || slot2txcontrolslock > Slot2TXControlsLock_Max) rtval = false;
			else if (((slot2txcontrolslock - Slot2TXControlsLock_Min) % Slot2TXControlsLock_Increment != 0) && (slot2txcontrolslock != Slot2TXControlsLock_Max)) rtval = false;

			return rtval;
		}

		/// <summary>
		/// The lower bound is the literal -100, which equals _Min. The step is counted from -100 in
		/// ones, so any value in range passes.
		/// </summary>
		protected bool IsValidSlot1TransmitterOutputLevel(Int16 slot1transmitteroutputlevel)
		{
			bool rtval = true;

			if(slot1transmitteroutputlevel < -100 || slot1transmitteroutputlevel > Slot1TransmitterOutputLevel_Max) rtval = false;
			else if (((slot1transmitteroutputlevel - Slot1TransmitterOutputLevel_Min) % Slot1TransmitterOutputLevel_Increment != 0) && (slot1transmitteroutputlevel != Slot1TransmitterOutputLevel_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2TransmitterOutputLevel(Int16 slot2transmitteroutputlevel)
		{
			bool rtval = true;

			if(slot2transmitteroutputlevel < -100 || slot2transmitteroutputlevel > Slot2TransmitterOutputLevel_Max) rtval = false;
			else if (((slot2transmitteroutputlevel - Slot2TransmitterOutputLevel_Min) % Slot2TransmitterOutputLevel_Increment != 0) && (slot2transmitteroutputlevel != Slot2TransmitterOutputLevel_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot1TransmitterOutputMute(byte slot1transmitteroutputmute)
		{
			bool rtval = true;

			if(slot1transmitteroutputmute < 0 || slot1transmitteroutputmute > Slot1TransmitterOutputMute_Max) rtval = false;
			else if (((slot1transmitteroutputmute - Slot1TransmitterOutputMute_Min) % Slot1TransmitterOutputMute_Increment != 0) && (slot1transmitteroutputmute != Slot1TransmitterOutputMute_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2TransmitterOutputMute(byte slot2transmitteroutputmute)
		{
			bool rtval = true;

			if(slot2transmitteroutputmute < 0 || slot2transmitteroutputmute > Slot2TransmitterOutputMute_Max) rtval = false;
			else if (((slot2transmitteroutputmute - Slot2TransmitterOutputMute_Min) % Slot2TransmitterOutputMute_Increment != 0) && (slot2transmitteroutputmute != Slot2TransmitterOutputMute_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot1TourMode(byte slot1tourmode)
		{
			bool rtval = true;

			if(slot1tourmode < 0 || slot1tourmode > Slot1TourMode_Max) rtval = false;
			else if (((slot1tourmode - Slot1TourMode_Min) % Slot1TourMode_Increment != 0) && (slot1tourmode != Slot1TourMode_Max)) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2TourMode(byte slot2tourmode)
		{
			bool rtval = true;

			if(slot2tourmode < 0 || slot2tourmode > Slot2TourMode_Max) rtval = false;
			else if (((slot2tourmode - Slot2TourMode_Min) % Slot2TourMode_Increment != 0) && (slot2tourmode != Slot2TourMode_Max)) rtval = false;

			return rtval;
		}

		/// <summary>
		/// Refuses null and keys longer than 32 characters; an empty key is valid.
		/// </summary>
		protected bool IsValidSlot1TourModeKey(string slot1tourmodekey)
		{
			bool rtval = true;

			if(slot1tourmodekey == null || slot1tourmodekey.Length < 0 || slot1tourmodekey.Length > Slot1TourModeKey_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidSlot2TourModeKey(string slot2tourmodekey)
		{
			bool rtval = true;

			if(slot2tourmodekey == null || slot2tourmodekey.Length < 0 || slot2tourmodekey.Length > Slot2TourModeKey_Max) rtval = false;

			return rtval;
		}

		protected bool IsValidLEDMode(byte ledmode)
		{
			bool rtval = true;

			if(ledmode < 0 || ledmode > LEDMode_Max) rtval = false;
			else if (((ledmode - LEDMode_Min) % LEDMode_Increment != 0) && (ledmode != LEDMode_Max)) rtval = false;

			return rtval;
		}

		/// <summary>
		/// The range is 1..60, so 0 fails. That differs from the byte validators whose lower bound
		/// is 0, which admit every low value.
		/// </summary>
		protected bool IsValidOLEDTimeout(byte oledtimeout)
		{
			bool rtval = true;

			if(oledtimeout < 1 || oledtimeout > OLEDTimeout_Max) rtval = false;
			else if (((oledtimeout - OLEDTimeout_Min) % OLEDTimeout_Increment != 0) && (oledtimeout != OLEDTimeout_Max)) rtval = false;

			return rtval;
		}

		/// <summary>
		/// Like the GPIO validators, this accepts both values.
		/// </summary>
		protected bool IsValidRedundancyMode(bool redundancymode)
		{
			bool rtval = true;

			return rtval;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Compares the arrays element by element, in order, and stops at the first mismatch;
		/// arrays of different length are unequal. This array always has two slots, so other must
		/// have two as well, and a null other throws.
		/// </summary>
		public bool DialogMicrophoneEquals(CDialogMicrophone[] other)
		{
			bool rtval = true;

			if(_DialogMicrophone.Length != other.Length) return false;

			for(int j=0; j < other.Length; j++)
			{
				rtval = _DialogMicrophone[j].Equals(other[j]);
				if(!rtval) break;
			}

			return rtval;
		}

		/// <summary>
		/// Same ordered, element-by-element comparison for the transmitter array.
		/// </summary>
		public bool Dialog20TransmitterEquals(CDialog20Transmitter[] other)
		{
			bool rtval = true;

			if(_Dialog20Transmitter.Length != other.Length) return false;

			for(int j=0; j < other.Length; j++)
			{
				rtval = _Dialog20Transmitter[j].Equals(other[j]);
				if(!rtval) break;
			}

			return rtval;
		}

		#endregion

		#region ---- Helper Methods ----

		/// <summary>
		/// Asks each microphone and then each transmitter, and returns the first non-null result,
		/// so if two children matched the same path the earlier one wins. Returns null when none
		/// match.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object rtval = null;

			if(rtval == null) for(int j = 0; j < _DialogMicrophone.Length; j++) { rtval = _DialogMicrophone[j].GetLocalObject(locationid); if(rtval != null) break; }
			if(rtval == null) for(int j = 0; j < _Dialog20Transmitter.Length; j++) { rtval = _Dialog20Transmitter[j].GetLocalObject(locationid); if(rtval != null) break; }

			return rtval;
		}

		/// <summary>
		/// Mirrors the lookup order. The first child that accepts the write stops the search; the
		/// result is false when none does.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool rtval = false;

			if(!rtval) for(int j = 0; j < _DialogMicrophone.Length; j++) { rtval = _DialogMicrophone[j].SetLocalObject(locationid, obj); if(rtval) break; }
			if(!rtval) for(int j = 0; j < _Dialog20Transmitter.Length; j++) { rtval = _Dialog20Transmitter[j].SetLocalObject(locationid, obj); if(rtval) break; }

			return rtval;
		}
		#endregion

		#region ----- Notification to UI event -----
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only when there is a subscriber and _SendNotification is true.
		/// The name is passed on unchanged, so it must match the public property name for data
		/// binding to react.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
#endregion
