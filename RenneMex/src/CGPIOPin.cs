/*
 * Holds one GPIO pin record as a struct of fields behind validating, change-notifying properties,
 * and moves it to and from a binary packet payload. The numeric setters clamp their input; every
 * value setter then checks it with an IsValid helper and only then stores it and raises
 * PropertyChanged, which the _SendNotification flag can mute. GetPayloadData writes the fields in
 * a fixed order and SetPayloadData reads them back in that same order, so the two must change
 * together. Location paths route GetValue, SetValue and object replacement to this instance by
 * matching its LocationID against a requested path.
 */
#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenneMex
{
	public class CGPIOPin : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
		#region Data
		/// <summary>
		/// Plain field bag for the pin's data; the class serializes it field by field in
		/// GetPayloadData rather than relying on this layout, and Equals compares its members
		/// directly.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
		private struct SGPIOPin
		{
			public string Name;
			public uint ID;
			/// <summary>
			/// Opaque bytes carried through unchanged; the setter only accepts an array no longer
			/// than FutureDataLength, so that length has to be set first.
			/// </summary>
			public byte[] FutureData;
			public uint FutureDataLength;
			public byte PinState;
			public uint IDofDevice;
			public string GPIOPort;
			public byte PinNumber;
			public uint PhysRoomID;
			public ushort GPIOPinType;
			public uint SubroomID;
			public int DID;
			public uint HostPlinkDeviceID;
		}
		
		/// <summary>
		/// All property values live in this one struct field; Equals, IsValid and GetPayloadData
		/// read it directly, bypassing the getters.
		/// </summary>
		SGPIOPin _GPIOPin;
		
		/// <summary>
		/// Path of ID nodes that locates this object; GetLocalObject and SetLocalObject match
		/// requests against it, and SetLocationNodes rebuilds it.
		/// </summary>
		CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Gate checked by OnPropertyChanged; SetPayloadData clears it to batch many assignments
		/// into one notification and restores it both after parsing and in its catch block.
		/// </summary>
		bool _SendNotification = true;
		#endregion Data
		#region Constructor
		/// <summary>
		/// Strings and the array start empty rather than null, then SetDefaultValues resets
		/// everything through the setters. SetDefaultValues is virtual, so a derived override runs
		/// here before any derived constructor body.
		/// </summary>
		public CGPIOPin()
		{
			_GPIOPin.Name = String.Empty;
			_GPIOPin.FutureDataLength = 0;
			// FutureDataLength is zero at this point, so this is an empty array.
			_GPIOPin.FutureData = new byte[_GPIOPin.FutureDataLength];
			_GPIOPin.GPIOPort = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default setup first, then copies every value from the source; the source must
		/// not be null.
		/// </summary>
		public CGPIOPin(CGPIOPin gpiopin) : this()
		{
			SetValues(gpiopin);
		}
		~CGPIOPin()
		{
		}
		#endregion Constructor
		#region Properties
		public string Name
		{
			get { return _GPIOPin.Name; }
			// A null or over-256-character name is ignored silently: the old name stays and no
			// notification fires.
			set {string temp = value; if(IsValidName(temp)){_GPIOPin.Name = temp; OnPropertyChanged("Name");}}
		}
		public uint ID
		{
			get { return _GPIOPin.ID; }
			// The clamps span the whole uint range and IsValidID accepts every value, so any ID is
			// stored.
			set {uint temp = value; if(temp>=UInt32.MaxValue)temp=UInt32.MaxValue;if(temp<UInt32.MinValue)temp=UInt32.MinValue; if(IsValidID(temp)){_GPIOPin.ID = temp; OnPropertyChanged("ID");}}
		}
		public byte[] FutureData
		{
			get { return _GPIOPin.FutureData; }
			// Accepted only when the new array is no longer than the current FutureDataLength;
			// with FutureDataLength 0, a 3-byte array is dropped without notice.
			set {byte[] temp = value; if(IsValidFutureData(temp)){_GPIOPin.FutureData = temp; OnPropertyChanged("FutureData");}}
		}
		public uint FutureDataLength
		{
			get { return _GPIOPin.FutureDataLength; }
			// Clamped to 0x1400 * 0x400 = 5,242,880, so 6,000,000 is stored as 5,242,880. This
			// setter does not look at the current FutureData array.
			set {uint temp = value; if(temp>(0x1400 * 0x400))temp=(0x1400 * 0x400);if(temp<0)temp=0; if(IsValidFutureDataLength(temp)){_GPIOPin.FutureDataLength = temp; OnPropertyChanged("FutureDataLength");}}
		}
		public byte PinState
		{
			get { return _GPIOPin.PinState; }
			// Any value above 1 is stored as 1, so 7 becomes 1; the byte type already rules out
			// negatives.
			set {byte temp = value; if(temp>1)temp=1;if(temp<0)temp=0; if(IsValidPinState(temp)){_GPIOPin.PinState = temp; OnPropertyChanged("PinState");}}
		}
		public uint IDofDevice
		{
			get { return _GPIOPin.IDofDevice; }
			set {uint temp = value; if(temp>=UInt32.MaxValue)temp=UInt32.MaxValue;if(temp<UInt32.MinValue)temp=UInt32.MinValue; if(IsValidIDofDevice(temp)){_GPIOPin.IDofDevice = temp; OnPropertyChanged("IDofDevice");}}
		}
		public string GPIOPort
		{
			get { return _GPIOPin.GPIOPort; }
			// Only a single-character string passes IsValidGPIOPort; an empty or longer string
			// leaves the old port unchanged.
			set {string temp = value; if(IsValidGPIOPort(temp)){_GPIOPin.GPIOPort = temp; OnPropertyChanged("GPIOPort");}}
		}
		public byte PinNumber
		{
			get { return _GPIOPin.PinNumber; }
			// Clamped to 24, so 30 is stored as 24.
			set {byte temp = value; if(temp>24)temp=24;if(temp<0)temp=0; if(IsValidPinNumber(temp)){_GPIOPin.PinNumber = temp; OnPropertyChanged("PinNumber");}}
		}
		public uint PhysRoomID
		{
			get { return _GPIOPin.PhysRoomID; }
			set {uint temp = value; if(temp>=UInt32.MaxValue)temp=UInt32.MaxValue;if(temp<UInt32.MinValue)temp=UInt32.MinValue; if(IsValidPhysRoomID(temp)){_GPIOPin.PhysRoomID = temp; OnPropertyChanged("PhysRoomID");}}
		}
		public ushort GPIOPinType
		{
			get { return _GPIOPin.GPIOPinType; }
			// The range check spans the full ushort type, so every value is stored.
			set {ushort temp = value; if(temp>65535)temp=65535;if(temp<0)temp=0; if(IsValidGPIOPinType(temp)){_GPIOPin.GPIOPinType = temp; OnPropertyChanged("GPIOPinType");}}
		}
		public uint SubroomID
		{
			get { return _GPIOPin.SubroomID; }
			set {uint temp = value; if(temp>=UInt32.MaxValue)temp=UInt32.MaxValue;if(temp<UInt32.MinValue)temp=UInt32.MinValue; if(IsValidSubroomID(temp)){_GPIOPin.SubroomID = temp; OnPropertyChanged("SubroomID");}}
		}
		public int DID
		{
			get { return _GPIOPin.DID; }
			// Negative values become 0 and anything above 2,000,000,000 becomes 2,000,000,000; for
			// example -5 is stored as 0.
			set {int temp = value; if(temp>2000000000)temp=2000000000;if(temp<0)temp=0; if(IsValidDID(temp)){_GPIOPin.DID = temp; OnPropertyChanged("DID");}}
		}
		public uint HostPlinkDeviceID
		{
			get { return _GPIOPin.HostPlinkDeviceID; }
			// Clamped to 10,000,000, so 20,000,000 is stored as 10,000,000.
			set {uint temp = value; if(temp>10000000)temp=10000000;if(temp<0)temp=0; if(IsValidHostPlinkDeviceID(temp)){_GPIOPin.HostPlinkDeviceID = temp; OnPropertyChanged("HostPlinkDeviceID");}}
		}
		public CLocationID LocationID
		{
			get { return _LocationID;}
			// Replaces the reference without validation or a PropertyChanged event.
			set { _LocationID = value;}
		}
		#endregion Properties
		#region Property Info
		/// <summary>
		/// Static metadata per property; the _Max and _Min values match the limits in the setters
		/// and IsValid helpers, and each _PropertyID is the number GetValue and SetValue switch on.
		/// </summary>
		public static uint Name_Max
		{
			get{ return 0x100; }
		}
		public static uint Name_Min
		{
			get{ return 0x0; }
		}
		public static uint Name_Default
		{
			get{ return 1; }
		}
		public static uint Name_Increment
		{
			get{ return 1; }
		}
		public static byte Name_Precision
		{
			get{ return 1; }
		}
		public static bool Name_ReadOnly
		{
			get{ return false; }
		}
		public static uint Name_ArrayCount
		{
			get{ return 0; }
		}
		public static string Name_Description
		{
			get{ return "Name is the user defined name that will be given to an object."; }
		}
		public static uint Name_PropertyID
		{
			get{ return 0; }
		}
		public static uint ID_Max
		{
			get{ return UInt32.MaxValue; }
		}
		public static uint ID_Min
		{
			get{ return UInt32.MinValue; }
		}
		public static uint ID_Default
		{
			get{ return 0; }
		}
		public static uint ID_Increment
		{
			get{ return 1; }
		}
		public static byte ID_Precision
		{
			get{ return 1; }
		}
		public static bool ID_ReadOnly
		{
			get{ return false; }
		}
		public static uint ID_ArrayCount
		{
			get{ return 0; }
		}
		public static string ID_Description
		{
			get{ return "ID is a value that will uniquely identify an object."; }
		}
		/// <summary>
		/// 0x9a is 154, the case GetValue and SetValue use for ID; changing a property ID means
		/// changing both switches as well.
		/// </summary>
		public static uint ID_PropertyID
		{
			get{ return 0x9a; }
		}
		public static uint FutureData_Max
		{
			get{ return (0x1400 * 0x400); }
		}
		public static uint FutureData_Min
		{
			get{ return 0x0; }
		}
		public static uint FutureData_Default
		{
			get{ return 0; }
		}
		public static uint FutureData_Increment
		{
			get{ return 1; }
		}
		public static byte FutureData_Precision
		{
			get{ return 1; }
		}
		public static bool FutureData_ReadOnly
		{
			get{ return false; }
		}
		public static uint FutureData_ArrayCount
		{
			get{ return 0; }
		}
		public static string FutureData_Description
		{
			get{ return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}
		public static uint FutureData_PropertyID
		{
			get{ return 0xcb; }
		}
		public static uint FutureDataLength_Max
		{
			get{ return (0x1400 * 0x400); }
		}
		public static uint FutureDataLength_Min
		{
			get{ return 0x0; }
		}
		public static uint FutureDataLength_Default
		{
			get{ return 0; }
		}
		public static uint FutureDataLength_Increment
		{
			get{ return 1; }
		}
		public static byte FutureDataLength_Precision
		{
			get{ return 1; }
		}
		public static bool FutureDataLength_ReadOnly
		{
			get{ return false; }
		}
		public static uint FutureDataLength_ArrayCount
		{
			get{ return 0; }
		}
		public static string FutureDataLength_Description
		{
			get{ return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}
		public static uint FutureDataLength_PropertyID
		{
			get{ return 0xcc; }
		}
		public static byte PinState_Max
		{
			get{ return 1; }
		}
		public static byte PinState_Min
		{
			get{ return 0; }
		}
		public static byte PinState_Default
		{
			get{ return 0; }
		}
		public static byte PinState_Increment
		{
			get{ return 1; }
		}
		public static byte PinState_Precision
		{
			get{ return 1; }
		}
		public static bool PinState_ReadOnly
		{
			get{ return false; }
		}
		public static uint PinState_ArrayCount
		{
			get{ return 0; }
		}
		public static string PinState_Description
		{
			get{ return "PinState will show the state of a GPIO Pin. 0 = low, 1 = high."; }
		}
		public static uint PinState_PropertyID
		{
			get{ return 0xce; }
		}
		public static uint IDofDevice_Max
		{
			get{ return UInt32.MaxValue; }
		}
		public static uint IDofDevice_Min
		{
			get{ return UInt32.MinValue; }
		}
		public static uint IDofDevice_Default
		{
			get{ return 0; }
		}
		public static uint IDofDevice_Increment
		{
			get{ return 1; }
		}
		public static byte IDofDevice_Precision
		{
			get{ return 1; }
		}
		public static bool IDofDevice_ReadOnly
		{
			get{ return false; }
		}
		public static uint IDofDevice_ArrayCount
		{
			get{ return 0; }
		}
		public static string IDofDevice_Description
		{
			get{ return "ID of the parent device"; }
		}
		public static uint IDofDevice_PropertyID
		{
			// 0x10100 is 65792 in the GetValue and SetValue switches; the other IDs map the same
			// way, for example 0x101eb is 66027 for SubroomID.
			get{ return 0x10100; }
		}
		/// <summary>
		/// Max and Min are both 1 because IsValidGPIOPort accepts exactly one character.
		/// </summary>
		public static uint GPIOPort_Max
		{
			get{ return 1; }
		}
		public static uint GPIOPort_Min
		{
			get{ return 1; }
		}
		public static uint GPIOPort_Default
		{
			get{ return 0; }
		}
		public static uint GPIOPort_Increment
		{
			get{ return 1; }
		}
		public static byte GPIOPort_Precision
		{
			get{ return 1; }
		}
		public static bool GPIOPort_ReadOnly
		{
			get{ return false; }
		}
		public static uint GPIOPort_ArrayCount
		{
			get{ return 0; }
		}
		public static string GPIOPort_Description
		{
			get{ return "GPIO Port, A or B"; }
		}
		public static uint GPIOPort_PropertyID
		{
			get{ return 0x10101; }
		}
		public static byte PinNumber_Max
		{
			get{ return 24; }
		}
		public static byte PinNumber_Min
		{
			get{ return 0; }
		}
		public static byte PinNumber_Default
		{
			get{ return 0; }
		}
		public static byte PinNumber_Increment
		{
			get{ return 1; }
		}
		public static byte PinNumber_Precision
		{
			get{ return 1; }
		}
		public static bool PinNumber_ReadOnly
		{
			get{ return false; }
		}
		public static uint PinNumber_ArrayCount
		{
			get{ return 0; }
		}
		public static string PinNumber_Description
		{
			get{ return ""; }
		}
		public static uint PinNumber_PropertyID
		{
			get{ return 0x10102; }
		}
		public static uint PhysRoomID_Max
		{
			get{ return UInt32.MaxValue; }
		}
		public static uint PhysRoomID_Min
		{
			get{ return UInt32.MinValue; }
		}
		public static uint PhysRoomID_Default
		{
			get{ return 0; }
		}
		public static uint PhysRoomID_Increment
		{
			get{ return 1; }
		}
		public static byte PhysRoomID_Precision
		{
			get{ return 1; }
		}
		public static bool PhysRoomID_ReadOnly
		{
			get{ return false; }
		}
		public static uint PhysRoomID_ArrayCount
		{
			get{ return 0; }
		}
		public static string PhysRoomID_Description
		{
			get{ return "ID is a value that will uniquely identify an object."; }
		}
		public static uint PhysRoomID_PropertyID
		{
			get{ return 0x10103; }
		}
		public static ushort GPIOPinType_Max
		{
			get{ return ushort.MaxValue; }
		}
		public static ushort GPIOPinType_Min
		{
			get{ return 0; }
		}
		public static ushort GPIOPinType_Default
		{
			get{ return 0; }
		}
		public static ushort GPIOPinType_Increment
		{
			get{ return 1; }
		}
		public static byte GPIOPinType_Precision
		{
			get{ return 1; }
		}
		public static bool GPIOPinType_ReadOnly
		{
			get{ return false; }
		}
		public static uint GPIOPinType_ArrayCount
		{
			get{ return 0; }
		}
		public static string GPIOPinType_Description
		{
			get{ return "Enumeration"; }
		}
		public static uint GPIOPinType_PropertyID
		{
			get{ return 0x10104; }
		}
		public static uint SubroomID_Max
		{
			get{ return UInt32.MaxValue; }
		}
		public static uint SubroomID_Min
		{
			get{ return UInt32.MinValue; }
		}
		public static uint SubroomID_Default
		{
			get{ return 0; }
		}
		public static uint SubroomID_Increment
		{
			get{ return 1; }
		}
		public static byte SubroomID_Precision
		{
			get{ return 1; }
		}
		public static bool SubroomID_ReadOnly
		{
			get{ return false; }
		}
		public static uint SubroomID_ArrayCount
		{
			get{ return 0; }
		}
		public static string SubroomID_Description
		{
			get{ return "ID of the subroom"; }
		}
		public static uint SubroomID_PropertyID
		{
			get{ return 0x101eb; }
		}
		public static int DID_Max
		{
			get{ return 2000000000; }
		}
		public static int DID_Min
		{
			get{ return 0; }
		}
		public static int DID_Default
		{
			get{ return 0; }
		}
		public static int DID_Increment
		{
			get{ return 1; }
		}
		public static byte DID_Precision
		{
			get{ return 1; }
		}
		public static bool DID_ReadOnly
		{
			get{ return false; }
		}
		public static uint DID_ArrayCount
		{
			get{ return 0; }
		}
		public static string DID_Description
		{
			get{ return ""; }
		}
		public static uint DID_PropertyID
		{
			get{ return 0x1024d; }
		}
		public static uint HostPlinkDeviceID_Max
		{
			get{ return 10000000; }
		}
		public static uint HostPlinkDeviceID_Min
		{
			get{ return 0; }
		}
		public static uint HostPlinkDeviceID_Default
		{
			get{ return 0; }
		}
		public static uint HostPlinkDeviceID_Increment
		{
			get{ return 1; }
		}
		public static byte HostPlinkDeviceID_Precision
		{
			get{ return 1; }
		}
		public static bool HostPlinkDeviceID_ReadOnly
		{
			get{ return false; }
		}
		public static uint HostPlinkDeviceID_ArrayCount
		{
			get{ return 0; }
		}
		public static string HostPlinkDeviceID_Description
		{
			get{ return "ID of the PlinkDevice that is hosting this GPIO Pin (if any)"; }
		}
		public static uint HostPlinkDeviceID_PropertyID
		{
			get{ return 0x1026c; }
		}
		#endregion Property Info
		#region Methods
		/// <summary>
		/// Most values go through their setters, so each default must pass validation, and each
		/// raises PropertyChanged unless notifications are muted.
		/// </summary>
		virtual public void SetDefaultValues()
		{
			Name = "";
			ID = 0;
			// FutureData is set before FutureDataLength; the empty array passes because a length
			// of 0 never exceeds the stored length.
			FutureData = new byte[0];
			FutureDataLength = 0;
			PinState = 0;
			IDofDevice = 0;
			// The setter rejects an empty string, so the field is written directly.
			_GPIOPin.GPIOPort = "";
			OnPropertyChanged("GPIOPort");
			PinNumber = 0;
			PhysRoomID = 0;
			GPIOPinType = 0;
			SubroomID = 0;
			DID = 0;
			HostPlinkDeviceID = 0;
			// Resets the existing LocationID object in place rather than replacing it.
			LocationID.SetDefaultValues();
		}
		/// <summary>
		/// Copies through the setters, so a source value a setter rejects, such as an empty
		/// GPIOPort, leaves this instance's own value in place.
		/// </summary>
		public void SetValues(CGPIOPin gpiopin)
		{
			Name = gpiopin.Name;
			ID = gpiopin.ID;
			// Writes the field directly to skip IsValidFutureData, which would compare against
			// this instance's possibly smaller FutureDataLength, and gives this instance its own
			// array so the two pins never share bytes.
			_GPIOPin.FutureData= new byte[gpiopin.FutureData.Length];
			gpiopin.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = gpiopin.FutureDataLength;
			PinState = gpiopin.PinState;
			IDofDevice = gpiopin.IDofDevice;
			GPIOPort = gpiopin.GPIOPort;
			PinNumber = gpiopin.PinNumber;
			PhysRoomID = gpiopin.PhysRoomID;
			GPIOPinType = gpiopin.GPIOPinType;
			SubroomID = gpiopin.SubroomID;
			DID = gpiopin.DID;
			HostPlinkDeviceID = gpiopin.HostPlinkDeviceID;
			// Built from the source's LocationID, so the two pins do not share one CLocationID
			// instance.
			LocationID = new CLocationID(gpiopin.LocationID);
		}
		/// <summary>
		/// Compares the stored fields and LocationID; the FutureData bytes themselves are not
		/// compared, only FutureDataLength. A null or non-CGPIOPin argument gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CGPIOPin &&
				_GPIOPin.Name == ((CGPIOPin)other)._GPIOPin.Name &&
				_GPIOPin.ID == ((CGPIOPin)other)._GPIOPin.ID &&
				_GPIOPin.FutureDataLength == ((CGPIOPin)other)._GPIOPin.FutureDataLength &&
				_GPIOPin.PinState == ((CGPIOPin)other)._GPIOPin.PinState &&
				_GPIOPin.IDofDevice == ((CGPIOPin)other)._GPIOPin.IDofDevice &&
				_GPIOPin.GPIOPort == ((CGPIOPin)other)._GPIOPin.GPIOPort &&
				_GPIOPin.PinNumber == ((CGPIOPin)other)._GPIOPin.PinNumber &&
				_GPIOPin.PhysRoomID == ((CGPIOPin)other)._GPIOPin.PhysRoomID &&
				_GPIOPin.GPIOPinType == ((CGPIOPin)other)._GPIOPin.GPIOPinType &&
				_GPIOPin.SubroomID == ((CGPIOPin)other)._GPIOPin.SubroomID &&
				_GPIOPin.DID == ((CGPIOPin)other)._GPIOPin.DID &&
				_GPIOPin.HostPlinkDeviceID == ((CGPIOPin)other)._GPIOPin.HostPlinkDeviceID &&
				_LocationID.Equals(((CGPIOPin)other)._LocationID));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Falls back to the type's default text when Name is empty, as for a freshly constructed
		/// pin.
		/// </summary>
		public override string ToString()
		{
			string retVal = Name;
			if(retVal == String.Empty)
			{
				retVal = base.ToString();
			}
			return retVal;
		}
		virtual public bool IsValid()
		{
			return  (
				IsValidName(_GPIOPin.Name) ||
				IsValidID(_GPIOPin.ID) ||
				IsValidFutureData(_GPIOPin.FutureData) ||
				IsValidFutureDataLength(_GPIOPin.FutureDataLength) ||
				IsValidPinState(_GPIOPin.PinState) ||
				IsValidIDofDevice(_GPIOPin.IDofDevice) ||
				IsValidGPIOPort(_GPIOPin.GPIOPort) ||
				IsValidPinNumber(_GPIOPin.PinNumber) ||
				IsValidPhysRoomID(_GPIOPin.PhysRoomID) ||
				IsValidGPIOPinType(_GPIOPin.GPIOPinType) ||
				IsValidSubroomID(_GPIOPin.SubroomID) ||
				IsValidDID(_GPIOPin.DID) ||
				IsValidHostPlinkDeviceID(_GPIOPin.HostPlinkDeviceID));
		}
		/// <summary>
		/// Builds a GPIOPin-typed payload in two passes: first it builds nested payloads for the
		/// variable-length members and sums every part's size, then it allocates one buffer and
		/// copies the parts in at a running offset. Any exception yields false with the payload
		/// only partly built.
		/// </summary>
		virtual public bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal =  true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.GPIOPin, 7);
			try
			{
			//Name
			C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_GPIOPin.Name, (ushort)Constants.EDataType.UTF8_String);

			//FutureData
			C1Packet.SPayload FutureDataPayload;
			C1Packet.InitPayload(out FutureDataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
			FutureDataPayload.Payload = _GPIOPin.FutureData;
			C1Packet.CalculatePayloadLength(ref FutureDataPayload);

			//GPIOPort
			C1Packet.SPayload GPIOPortPayload = C1Packet.CreateStringPayload(_GPIOPin.GPIOPort, (ushort)Constants.EDataType.UTF8_String);


			C1Packet.SPayload LocationIDPayload;
			_LocationID.GetPayloadData(out LocationIDPayload);
			// The terms follow the write order below: Name, ID, FutureData, FutureDataLength,
			// PinState, IDofDevice, GPIOPort, PinNumber, PhysRoomID, GPIOPinType, SubroomID, DID,
			// HostPlinkDeviceID, LocationID. A new field needs its size here and a write below, or
			// a copy runs past the buffer and the method returns false.
			uint payloadSize =
				NamePayload.Header.PayloadLength + sizeof(uint) +
				FutureDataPayload.Header.PayloadLength + sizeof(uint) +
				sizeof(byte) +
				sizeof(uint) +
				GPIOPortPayload.Header.PayloadLength + sizeof(byte) +
				sizeof(uint) +
				sizeof(ushort) +
				sizeof(uint) +
				sizeof(int) +
				sizeof(uint) +
				LocationIDPayload.Header.PayloadLength;

			payload.Payload = new byte[payloadSize];
			uint copyOffset = 0;



			// The offset advances by Header.PayloadLength, so that length must count every byte
			// PayloadToByteArray produces for the nested payload.
			C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, copyOffset);
			copyOffset += NamePayload.Header.PayloadLength;


			// BitConverter writes in the machine's byte order; SetPayloadData reads with
			// BitConverter too, so both ends assume the same order.
			BitConverter.GetBytes(_GPIOPin.ID).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(uint);


			C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, copyOffset);
			copyOffset += FutureDataPayload.Header.PayloadLength;


			BitConverter.GetBytes(_GPIOPin.FutureDataLength).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(uint);


			// Single-byte values go into the buffer directly with no conversion.
			payload.Payload[copyOffset] = _GPIOPin.PinState;
			copyOffset += sizeof(byte);


			BitConverter.GetBytes(_GPIOPin.IDofDevice).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(uint);


			C1Packet.PayloadToByteArray(GPIOPortPayload).CopyTo(payload.Payload, copyOffset);
			copyOffset += GPIOPortPayload.Header.PayloadLength;


			payload.Payload[copyOffset] = _GPIOPin.PinNumber;
			copyOffset += sizeof(byte);


			BitConverter.GetBytes(_GPIOPin.PhysRoomID).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(uint);


			BitConverter.GetBytes(_GPIOPin.GPIOPinType).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(ushort);


			BitConverter.GetBytes(_GPIOPin.SubroomID).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(uint);


			BitConverter.GetBytes(_GPIOPin.DID).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(int);

			BitConverter.GetBytes(_GPIOPin.HostPlinkDeviceID).CopyTo(payload.Payload, copyOffset);
			copyOffset += sizeof(uint);

			C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, copyOffset);
			copyOffset += LocationIDPayload.Header.PayloadLength;


			
			// Recomputes the outer header's length now that the buffer is filled.
			C1Packet.CalculatePayloadLength(ref payload);
			}
			catch{retVal = false;}

			return retVal;
		}
		/// <summary>
		/// Parses fields in exactly the order GetPayloadData writes them, moving packetOffset past
		/// each one. A payload of another type returns false without changes. With isCopy set,
		/// Name, ID and LocationID are skipped but still stepped over, so later offsets stay
		/// aligned. On an exception, fields already read keep their new values and false is
		/// returned.
		/// </summary>
		virtual public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications=true)
		{
			bool retVal = true;
			if(payload.Header.PayloadType == (ushort)Constants.EDataType.GPIOPin)
			{
			try{
				// Muting here and restoring after parsing turns many property events into one
				// "GPIOPin" event.
				if(!sendNotifications){_SendNotification = false;}

				uint packetOffset = 0;
				//Name
				C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetOffset);
				if(!isCopy){Name = UTF8Encoding.UTF8.GetString(NamePayload.Payload);}
				//ID
				if(!isCopy){ID = BitConverter.ToUInt32(payload.Payload, (int)packetOffset);}
				packetOffset +=sizeof(uint);
				//FutureData
				C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetOffset);
				// FutureDataLength is raised to the incoming array's length first so the
				// FutureData setter's length check accepts it; with a stored length of 0, a
				// 10-byte array would otherwise be dropped. The serialized length then overwrites
				// it in the next step.
				FutureDataLength = (uint)FutureDataPayload.Payload.Length;
				FutureData = FutureDataPayload.Payload;
				//FutureDataLength
				FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(uint);
				//PinState
				PinState = payload.Payload[packetOffset];
				packetOffset +=sizeof(byte);
				//IDofDevice
				IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(uint);
				//GPIOPort
				C1Packet.SPayload GPIOPortPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetOffset);
				// Goes through the setter, so a port string whose length is not 1 leaves the old
				// value.
				GPIOPort = UTF8Encoding.UTF8.GetString(GPIOPortPayload.Payload);
				//PinNumber
				PinNumber = payload.Payload[packetOffset];
				packetOffset +=sizeof(byte);
				//PhysRoomID
				PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(uint);
				//GPIOPinType
				GPIOPinType = BitConverter.ToUInt16(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(ushort);
				//SubroomID
				SubroomID = BitConverter.ToUInt32(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(uint);
				//DID
				DID = BitConverter.ToInt32(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(int);
				//HostPlinkDeviceID
				HostPlinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)packetOffset);
				packetOffset +=sizeof(uint);

				C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetOffset);
				// LocationID parses its own nested payload and receives the same notification
				// setting.
				if(!isCopy){LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);}

			// Only the muted case restores the flag and raises the single summary event; with
			// notifications on, each setter already raised its own.
			if(!sendNotifications){_SendNotification = true; OnPropertyChanged("GPIOPin");}
			}
			catch{_SendNotification = true; retVal = false;}
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Sets this pin's path to the given parent nodes plus one node for itself, typed GPIOPin
		/// and carrying the current ID, so ID should be set before this call. Parents [A,B] give
		/// [A,B,self] with Count 3. With addNode false nothing changes.
		/// </summary>
		virtual public void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode idNode = new CIDNode();
				idNode.ObjectID = ID;
				idNode.Type = (ushort)Constants.EDataType.GPIOPin;
				// Copying into a new array leaves the caller's array untouched; the pin's own node
				// takes the last slot.
				CIDNode[] tempNodes = new CIDNode[nodes.Length + 1];
				for(int i = 0; i < nodes.Length; i++)
				{
					tempNodes[i] = nodes[i];
				}
				tempNodes[tempNodes.Length -1] = idNode;
				LocationID.VersionNumber = 1;
				LocationID.Count = (byte)tempNodes.Length;
				LocationID.IDNode = tempNodes;
				// TotalSize is measured by serializing the LocationID after Count and IDNode are
				// set, so this step must come last.
				C1Packet.SPayload tempPayload;
				LocationID.GetPayloadData(out tempPayload);
				LocationID.TotalSize = tempPayload.Header.PayloadLength;
			}
		}
		/// <summary>
		/// Treats this pin's path as a prefix of the requested one. For an own path [A,B]: [A,B]
		/// returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A,X] or [A] returns null. An
		/// empty own path matches any request.
		/// </summary>
		virtual public object GetLocalObject(CLocationID locationid)
		{
			object retVal = null;
			CLocationID currLocationID = LocationID;
			if(currLocationID.Count <= locationid.Count)
			{
				bool objectFound = true;
				for(ushort i = 0; i < currLocationID.Count; i++)
				{
					if(!currLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						objectFound = false;
						break;
					}
				}
				if(objectFound)
				{
					if(locationid.Count > currLocationID.Count)
					{
						// Gives null here unless a derived type overrides the child hook.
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
		/// Uses the same prefix match as GetLocalObject; on an exact match it copies the given
		/// pin's values into this one through SetValues rather than replacing the instance, and
		/// returns false for any other object type.
		/// </summary>
		virtual public bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool retVal = false;
			CLocationID currLocationID = LocationID;
			if(currLocationID.Count <= locationid.Count)
			{
				bool objectFound = true;
				for(ushort i = 0; i < currLocationID.Count; i++)
				{
					if(!currLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						objectFound = false;
						break;
					}
				}
				if(objectFound)
				{
					if(locationid.Count > currLocationID.Count)
					{
						retVal = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						if(obj is CGPIOPin)
						{
							SetValues((CGPIOPin)obj);
							retVal = true;
						}
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Resolves the path first, then returns this instance's property for the numeric property
		/// ID, which equals the matching _PropertyID constant in decimal. Unknown IDs or unmatched
		/// paths give null. FutureData comes back as the stored array itself, so a caller's changes
		/// to it reach this pin.
		/// </summary>
		virtual public object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;
			object localObj = GetLocalObject(locationid);
			if(localObj != null)
			{
			if(localObj is CGPIOPin)
			{
				switch(propertyid)
				{
				case 0: retVal = Name; break;
				case 154: retVal = ID; break;
				case 203: retVal = FutureData; break;
				case 204: retVal = FutureDataLength; break;
				case 206: retVal = PinState; break;
				case 65792: retVal = IDofDevice; break;
				case 65793: retVal = GPIOPort; break;
				case 65794: retVal = PinNumber; break;
				case 65795: retVal = PhysRoomID; break;
				case 65796: retVal = GPIOPinType; break;
				case 66027: retVal = SubroomID; break;
				case 66125: retVal = DID; break;
				case 66156: retVal = HostPlinkDeviceID; break;
				default: break;
				}
			}
			}
			return retVal;
		}
		/// <summary>
		/// Returns true once the path resolves to a CGPIOPin, whether or not the property ID is
		/// known or the setter accepted the value; read the property back to see whether it
		/// changed.
		/// </summary>
		virtual public bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;
			object localObj = GetLocalObject(locationid);
			if(localObj != null)
			{
			if(localObj is CGPIOPin)
			{
				switch(propertyid)
				{
				case 0: Name = Convert.ToString(value); break;
				// Convert.ToUInt32 throws for text that is not a number or for out-of-range values
				// such as -1, before any clamp runs, and the exception reaches the caller.
				case 154: ID = Convert.ToUInt32(value); break;
				// The cast throws InvalidCastException for anything but a byte array or null.
				case 203: FutureData = (byte[])value; break;
				case 204: FutureDataLength = Convert.ToUInt32(value); break;
				// Convert.ToByte(300) throws OverflowException, so the setter's clamp to 1 only
				// ever sees values 0 to 255.
				case 206: PinState = Convert.ToByte(value); break;
				case 65792: IDofDevice = Convert.ToUInt32(value); break;
				case 65793: GPIOPort = Convert.ToString(value); break;
				case 65794: PinNumber = Convert.ToByte(value); break;
				case 65795: PhysRoomID = Convert.ToUInt32(value); break;
				case 65796: GPIOPinType = Convert.ToUInt16(value); break;
				case 66027: SubroomID = Convert.ToUInt32(value); break;
				case 66125: DID = Convert.ToInt32(value); break;
				case 66156: HostPlinkDeviceID = Convert.ToUInt32(value); break;
				default: break;
				}
				retVal = true;
			}
			}
			return retVal;
		}
		#endregion Methods
		#region Helper Methods
		/// <summary>
		/// Accepts 0 to 256 characters; null is rejected.
		/// </summary>
		protected bool IsValidName(string name)
		{
			bool retVal = true;
			if(name == null || name.Length < 0 || name.Length > 0x100)
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// For a uint, both tests are always false, so every ID is accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if(id < UInt32.MinValue || id > UInt32.MaxValue)
			{
				retVal = false;
			}
			else if((id % 1 != 0) && (id != UInt32.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Compares the argument against the currently stored FutureDataLength, not a new one, so
		/// callers set the length first. A null array throws NullReferenceException at the Length
		/// access.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool retVal = true;
			if(futuredata.Length > _GPIOPin.FutureDataLength || futuredata.Length > (0x1400 * 0x400))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool retVal = true;
			if(futuredatalength < 0 || futuredatalength > (0x1400 * 0x400))
			{
				retVal = false;
			}
			else if((futuredatalength % 1 != 0) && (futuredatalength != (0x1400 * 0x400)))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidPinState(byte pinstate)
		{
			bool retVal = true;
			if(pinstate < 0 || pinstate > 1)
			{
				retVal = false;
			}
			else if((pinstate % 1 != 0) && (pinstate != 1))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidIDofDevice(uint idofdevice)
		{
			bool retVal = true;
			if(idofdevice < UInt32.MinValue || idofdevice > UInt32.MaxValue)
			{
				retVal = false;
			}
			else if((idofdevice % 1 != 0) && (idofdevice != UInt32.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Requires exactly one character, matching GPIOPort_Min and GPIOPort_Max.
		/// </summary>
		protected bool IsValidGPIOPort(string gpioport)
		{
			bool retVal = true;
			if(gpioport == null || gpioport.Length < 1 || gpioport.Length > 1)
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Accepts 0 through 24.
		/// </summary>
		protected bool IsValidPinNumber(byte pinnumber)
		{
			bool retVal = true;
			if(pinnumber < 0 || pinnumber > 24)
			{
				retVal = false;
			}
			else if((pinnumber % 1 != 0) && (pinnumber != 24))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidPhysRoomID(uint physroomid)
		{
			bool retVal = true;
			if(physroomid < UInt32.MinValue || physroomid > UInt32.MaxValue)
			{
				retVal = false;
			}
			else if((physroomid % 1 != 0) && (physroomid != UInt32.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidGPIOPinType(ushort gpiopintype)
		{
			bool retVal = true;
			if(gpiopintype < 0 || gpiopintype > 65535)
			{
				retVal = false;
			}
			else if((gpiopintype % 1 != 0) && (gpiopintype != 65535))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidSubroomID(uint subroomid)
		{
			bool retVal = true;
			if(subroomid < UInt32.MinValue || subroomid > UInt32.MaxValue)
			{
				retVal = false;
			}
			else if((subroomid % 1 != 0) && (subroomid != UInt32.MaxValue))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Accepts 0 through 2,000,000,000; the DID setter clamps negatives to 0 before this check
		/// runs.
		/// </summary>
		protected bool IsValidDID(int did)
		{
			bool retVal = true;
			if(did < 0 || did > 2000000000)
			{
				retVal = false;
			}
			else if((did % 1 != 0) && (did != 2000000000))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Accepts 0 through 10,000,000.
		/// </summary>
		protected bool IsValidHostPlinkDeviceID(uint hostplinkdeviceid)
		{
			bool retVal = true;
			if(hostplinkdeviceid < 0 || hostplinkdeviceid > 10000000)
			{
				retVal = false;
			}
			else if((hostplinkdeviceid % 1 != 0) && (hostplinkdeviceid != 10000000))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Delegates to CLocationID.Equals on the stored path.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}
		/// <summary>
		/// Hook for derived types that hold child objects; in this class a path longer than the
		/// pin's own never resolves.
		/// </summary>
		virtual protected object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}
		/// <summary>
		/// Counterpart hook for SetLocalObject; returning false refuses any deeper path.
		/// </summary>
		virtual protected bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}
		#endregion Helper Methods
		#region Event Handling
		/// <summary>
		/// Raised by each accepted setter with the property's name, and once with "GPIOPin" after a
		/// muted SetPayloadData.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Stays silent when nothing is subscribed or while _SendNotification is false.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion Event Handling
	}
}
