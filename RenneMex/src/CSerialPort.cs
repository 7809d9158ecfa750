using System;
using System.ComponentModel;

namespace RenneMex
{
	/// <summary>
	/// Summary description for CSerialPort.
	/// </summary>
	public class CSerialPort : IRRoomRObj, INotifyPropertyChanged
	{
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CSerialPort()
		{
			Init();
		}

		public CSerialPort(CSerialPort serialport)
			:this()
		{
			// this() has already applied the defaults and an empty FutureData. SetValues then
			// overwrites every field.
			SetValues(serialport);
		}

		~CSerialPort()
		{
		}

		/// <summary>
		/// Initialize all global variables for this base class
		/// </summary>
		private void Init()
		{
			szSerialPort.FutureDataLength = 0;
			// Struct fields start as zero and null. Giving FutureData an empty array here means it
			// is not null even before the defaults are applied.
			szSerialPort.FutureData = new byte[szSerialPort.FutureDataLength];
			// SetDefaultValues is virtual and runs from the constructor, so an override in a
			// derived class executes before the derived constructor body.
			SetDefaultValues();
		}
		#endregion

		#region Structures
		/// <summary>
		/// Field order matches the message order written by GetPayloadData and read by
		/// SetPayloadData. FutureData is written as a nested payload at its position.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct SSerialPort
		{
			public byte BaudRate;
			public byte FlowControl;
			public uint ID;
			public byte DataBits;
			public byte StopBits;
			public byte Parity;
			public byte Echo;
			public byte[] FutureData;
			public uint FutureDataLength;
		};
		#endregion

		#region Variables
		private SSerialPort szSerialPort;
		private CLocationID _LocationID = new CLocationID();
		private bool _SendNotification = true;
		#endregion

		#region Properties
		/// <summary>
		/// BaudRate
		/// </summary>
		public byte BaudRate
		{
			get{ return szSerialPort.BaudRate; }
			set
			{
				byte temp = value;
				// Out-of-range values are clamped, not rejected. For example, 9 becomes 4 (115200
				// per the description), and the change is still reported.
				if(temp > CSerialPort.BaudRate_Max)
				{
					temp = CSerialPort.BaudRate_Max;
				}
				if(temp < CSerialPort.BaudRate_Min)
				{
					temp = CSerialPort.BaudRate_Min;
				}
				if(IsValidBaudRate(temp))
				{
					szSerialPort.BaudRate = temp;
					// Raised on every accepted assignment, even when the stored value is the same
					// as before.
					OnPropertyChanged("BaudRate");
				}
			}
		}

		/// <summary>
		/// FlowControl
		/// </summary>
		public byte FlowControl
		{
			get{ return szSerialPort.FlowControl; }
			set
			{
				byte temp = value;
				if(temp > CSerialPort.FlowControl_Max)
				{
					temp = CSerialPort.FlowControl_Max;
				}
				if(temp < CSerialPort.FlowControl_Min)
				{
					temp = CSerialPort.FlowControl_Min;
				}
				if(IsValidFlowControl(temp))
				{
					szSerialPort.FlowControl = temp;
					OnPropertyChanged("FlowControl");
				}
			}
		}

		/// <summary>
		/// ID
		/// </summary>
		public uint ID
		{
			get{ return szSerialPort.ID; }
			set
			{
				uint temp = value;
				// ID_Min and ID_Max span the whole uint range, so neither clamp fires and every ID
				// is accepted.
				if(temp > CSerialPort.ID_Max)
				{
					temp = CSerialPort.ID_Max;
				}
				if(temp < CSerialPort.ID_Min)
				{
					temp = CSerialPort.ID_Min;
				}
				if(IsValidID(temp))
				{
					szSerialPort.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// DataBits
		/// </summary>
		public byte DataBits
		{
			get{ return szSerialPort.DataBits; }
			set
			{
				byte temp = value;
				// Values below 8 become 8 and values above 10 become 10. For example, 7 is stored
				// as 8.
				if(temp > CSerialPort.DataBits_Max)
				{
					temp = CSerialPort.DataBits_Max;
				}
				if(temp < CSerialPort.DataBits_Min)
				{
					temp = CSerialPort.DataBits_Min;
				}
				if(IsValidDataBits(temp))
				{
					szSerialPort.DataBits = temp;
					OnPropertyChanged("DataBits");
				}
			}
		}

		/// <summary>
		/// StopBits
		/// </summary>
		public byte StopBits
		{
			get{ return szSerialPort.StopBits; }
			set
			{
				byte temp = value;
				if(temp > CSerialPort.StopBits_Max)
				{
					temp = CSerialPort.StopBits_Max;
				}
				if(temp < CSerialPort.StopBits_Min)
				{
					temp = CSerialPort.StopBits_Min;
				}
				if(IsValidStopBits(temp))
				{
					szSerialPort.StopBits = temp;
					OnPropertyChanged("StopBits");
				}
			}
		}

		/// <summary>
		/// Parity
		/// </summary>
		public byte Parity
		{
			get{ return szSerialPort.Parity; }
			set
			{
				byte temp = value;
				if(temp > CSerialPort.Parity_Max)
				{
					temp = CSerialPort.Parity_Max;
				}
				if(temp < CSerialPort.Parity_Min)
				{
					temp = CSerialPort.Parity_Min;
				}
				if(IsValidParity(temp))
				{
					szSerialPort.Parity = temp;
					OnPropertyChanged("Parity");
				}
			}
		}

		/// <summary>
		/// Echo
		/// </summary>
		public byte Echo
		{
			get{ return szSerialPort.Echo; }
			set
			{
				byte temp = value;
				if(temp > CSerialPort.Echo_Max)
				{
					temp = CSerialPort.Echo_Max;
				}
				if(temp < CSerialPort.Echo_Min)
				{
					temp = CSerialPort.Echo_Min;
				}
				if(IsValidEcho(temp))
				{
					szSerialPort.Echo = temp;
					OnPropertyChanged("Echo");
				}
			}
		}

		/// <summary>
		/// FutureData
		/// </summary>
		public byte[] FutureData
		{
			get{ return szSerialPort.FutureData; }
			set
			{
				byte[] temp = value;
				// There is no clamping here. An array longer than the current FutureDataLength or
				// than FutureData_Max is ignored without notification. A null array throws inside
				// IsValidFutureData.
				if(IsValidFutureData(temp))
				{
					szSerialPort.FutureData = temp;
					OnPropertyChanged("FutureData");
				}
			}
		}

		/// <summary>
		/// FutureDataLength
		/// </summary>
		public uint FutureDataLength
		{
			get{ return szSerialPort.FutureDataLength; }
			set
			{
				uint temp = value;
				// Lowering this below FutureData.Length leaves the stored array as it is. Only
				// later FutureData assignments are checked against the new length.
				if(temp > CSerialPort.FutureDataLength_Max)
				{
					temp = CSerialPort.FutureDataLength_Max;
				}
				if(temp < CSerialPort.FutureDataLength_Min)
				{
					temp = CSerialPort.FutureDataLength_Min;
				}
				if(IsValidFutureDataLength(temp))
				{
					szSerialPort.FutureDataLength = temp;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		/// <summary>
		/// LocationID
		/// </summary>
		public CLocationID LocationID
		{
			get{ return _LocationID; }
			// Stores the given instance itself, so the caller and this object then share it.
			set{ _LocationID = value; }
		}
		#endregion

		#region BaudRate Property Descriptions
		/// <summary>
		/// Maximum value for BaudRate
		/// </summary>
		public static byte BaudRate_Max
		{
			get{ return 4; }
		}

		/// <summary>
		/// Minimum value for BaudRate
		/// </summary>
		public static byte BaudRate_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for BaudRate
		/// </summary>
		public static byte BaudRate_Default
		{
			get{ return 3; }
		}

		/// <summary>
		/// Increment value for BaudRate
		/// </summary>
		public static byte BaudRate_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for BaudRate
		/// </summary>
		public static byte BaudRate_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for BaudRate
		/// </summary>
		public static bool BaudRate_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for BaudRate
		/// </summary>
		public static uint BaudRate_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for BaudRate
		/// </summary>
		public static String BaudRate_Description
		{
			get{ return "BaudRate will set the rate for the serial port connection. 0 = 9600, 1 = 19200, 2 = 38400, 3 = 57600, 4 = 115200."; }
		}
		
		/// <summary>
		/// PropertyID for BaudRate
		/// </summary>
		public static uint BaudRate_PropertyID
		{
			get{ return 109; }
		}
		#endregion

		#region FlowControl Property Descriptions
		/// <summary>
		/// Maximum value for FlowControl
		/// </summary>
		public static byte FlowControl_Max
		{
			get{ return 2; }
		}

		/// <summary>
		/// Minimum value for FlowControl
		/// </summary>
		public static byte FlowControl_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for FlowControl
		/// </summary>
		public static byte FlowControl_Default
		{
			get{ return 0; }
		}

		/// <summary>
		/// Increment value for FlowControl
		/// </summary>
		public static byte FlowControl_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for FlowControl
		/// </summary>
		public static byte FlowControl_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for FlowControl
		/// </summary>
		public static bool FlowControl_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for FlowControl
		/// </summary>
		public static uint FlowControl_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for FlowControl
		/// </summary>
		public static String FlowControl_Description
		{
			get{ return "FlowControl will set the type of control to use 0 = none, 1 = hardware, 2 = software."; }
		}
		
		/// <summary>
		/// PropertyID for FlowControl
		/// </summary>
		public static uint FlowControl_PropertyID
		{
			get{ return 110; }
		}
		#endregion

		#region ID Property Descriptions
		/// <summary>
		/// Maximum value for ID
		/// </summary>
		public static uint ID_Max
		{
			get{ return uint.MaxValue; }
		}

		/// <summary>
		/// Minimum value for ID
		/// </summary>
		public static uint ID_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for ID
		/// </summary>
		public static uint ID_Default
		{
			get{ return 0; }
		}

		/// <summary>
		/// Increment value for ID
		/// </summary>
		public static uint ID_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for ID
		/// </summary>
		public static byte ID_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for ID
		/// </summary>
		public static bool ID_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for ID
		/// </summary>
		public static uint ID_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for ID
		/// </summary>
		public static String ID_Description
		{
			get{ return "ID is a value that will uniquely identify an object."; }
		}
		
		/// <summary>
		/// PropertyID for ID
		/// </summary>
		public static uint ID_PropertyID
		{
			get{ return 154; }
		}
		#endregion

		#region DataBits Property Descriptions
		/// <summary>
		/// Maximum value for DataBits
		/// </summary>
		public static byte DataBits_Max
		{
			get{ return 10; }
		}

		/// <summary>
		/// Minimum value for DataBits
		/// </summary>
		public static byte DataBits_Min
		{
			get{ return 8; }
		}

		/// <summary>
		/// Default value for DataBits
		/// </summary>
		public static byte DataBits_Default
		{
			get{ return 8; }
		}

		/// <summary>
		/// Increment value for DataBits
		/// </summary>
		public static byte DataBits_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for DataBits
		/// </summary>
		public static byte DataBits_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for DataBits
		/// </summary>
		public static bool DataBits_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for DataBits
		/// </summary>
		public static uint DataBits_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for DataBits
		/// </summary>
		public static String DataBits_Description
		{
			get{ return "DataBits will specify how many bits are used by the serial port."; }
		}
		
		/// <summary>
		/// PropertyID for DataBits
		/// </summary>
		public static uint DataBits_PropertyID
		{
			get{ return 180; }
		}
		#endregion

		#region StopBits Property Descriptions
		/// <summary>
		/// Maximum value for StopBits
		/// </summary>
		public static byte StopBits_Max
		{
			get{ return 2; }
		}

		/// <summary>
		/// Minimum value for StopBits
		/// </summary>
		public static byte StopBits_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for StopBits
		/// </summary>
		public static byte StopBits_Default
		{
			get{ return 1; }
		}

		/// <summary>
		/// Increment value for StopBits
		/// </summary>
		public static byte StopBits_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for StopBits
		/// </summary>
		public static byte StopBits_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for StopBits
		/// </summary>
		public static bool StopBits_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for StopBits
		/// </summary>
		public static uint StopBits_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for StopBits
		/// </summary>
		public static String StopBits_Description
		{
			get{ return "StopBits is the number of bits used to tell the serial port to stop."; }
		}
		
		/// <summary>
		/// PropertyID for StopBits
		/// </summary>
		public static uint StopBits_PropertyID
		{
			get{ return 181; }
		}
		#endregion

		#region Parity Property Descriptions
		/// <summary>
		/// Maximum value for Parity
		/// </summary>
		public static byte Parity_Max
		{
			get{ return 1; }
		}

		/// <summary>
		/// Minimum value for Parity
		/// </summary>
		public static byte Parity_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for Parity
		/// </summary>
		public static byte Parity_Default
		{
			get{ return 0; }
		}

		/// <summary>
		/// Increment value for Parity
		/// </summary>
		public static byte Parity_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for Parity
		/// </summary>
		public static byte Parity_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for Parity
		/// </summary>
		public static bool Parity_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for Parity
		/// </summary>
		public static uint Parity_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for Parity
		/// </summary>
		public static String Parity_Description
		{
			get{ return "Parity is used for the serial port"; }
		}
		
		/// <summary>
		/// PropertyID for Parity
		/// </summary>
		public static uint Parity_PropertyID
		{
			get{ return 182; }
		}
		#endregion

		#region Echo Property Descriptions
		/// <summary>
		/// Maximum value for Echo
		/// </summary>
		public static byte Echo_Max
		{
			get{ return 1; }
		}

		/// <summary>
		/// Minimum value for Echo
		/// </summary>
		public static byte Echo_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for Echo
		/// </summary>
		public static byte Echo_Default
		{
			get{ return 0; }
		}

		/// <summary>
		/// Increment value for Echo
		/// </summary>
		public static byte Echo_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for Echo
		/// </summary>
		public static byte Echo_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for Echo
		/// </summary>
		public static bool Echo_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for Echo
		/// </summary>
		public static uint Echo_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for Echo
		/// </summary>
		public static String Echo_Description
		{
			get{ return "Echo wil state whether to echo data out the serial port"; }
		}
		
		/// <summary>
		/// PropertyID for Echo
		/// </summary>
		public static uint Echo_PropertyID
		{
			get{ return 183; }
		}
		#endregion

		#region FutureData Property Descriptions
		/// <summary>
		/// Maximum value for FutureData
		/// </summary>
		public static uint FutureData_Max
		{
			get{ return 20971520; }
		}

		/// <summary>
		/// Minimum value for FutureData
		/// </summary>
		public static uint FutureData_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for FutureData
		/// </summary>
		public static uint FutureData_Default
		{
			get{ return 0; }
		}

		/// <summary>
		/// Increment value for FutureData
		/// </summary>
		public static uint FutureData_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for FutureData
		/// </summary>
		public static byte FutureData_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for FutureData
		/// </summary>
		public static bool FutureData_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for FutureData
		/// </summary>
		public static uint FutureData_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for FutureData
		/// </summary>
		public static String FutureData_Description
		{
			get{ return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}
		
		/// <summary>
		/// PropertyID for FutureData
		/// </summary>
		public static uint FutureData_PropertyID
		{
			get{ return 203; }
		}
		#endregion

		#region FutureDataLength Property Descriptions
		/// <summary>
		/// Maximum value for FutureDataLength
		/// </summary>
		public static uint FutureDataLength_Max
		{
			get{ return 20971520; }
		}

		/// <summary>
		/// Minimum value for FutureDataLength
		/// </summary>
		public static uint FutureDataLength_Min
		{
			get{ return 0; }
		}

		/// <summary>
		/// Default value for FutureDataLength
		/// </summary>
		public static uint FutureDataLength_Default
		{
			get{ return 0; }
		}

		/// <summary>
		/// Increment value for FutureDataLength
		/// </summary>
		public static uint FutureDataLength_Increment
		{
			get{ return 1; }
		}

		/// <summary>
		/// Precision value for FutureDataLength
		/// </summary>
		public static byte FutureDataLength_Precision
		{
			get{ return 1; }
		}

		/// <summary>
		/// ReadOnly value for FutureDataLength
		/// </summary>
		public static bool FutureDataLength_ReadOnly
		{
			get{ return false; }
		}

		/// <summary>
		/// ArrayCount value for FutureDataLength
		/// </summary>
		public static uint FutureDataLength_ArrayCount
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// Description for FutureDataLength
		/// </summary>
		public static String FutureDataLength_Description
		{
			get{ return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}
		
		/// <summary>
		/// PropertyID for FutureDataLength
		/// </summary>
		public static uint FutureDataLength_PropertyID
		{
			get{ return 204; }
		}
		#endregion

		#region Public Functions
		/// <summary>
		/// Sets the internal values to their default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// FutureData is assigned before FutureDataLength, while the length is still 0. That
			// only works because the array is empty.
			BaudRate = CSerialPort.BaudRate_Default;
			FlowControl = CSerialPort.FlowControl_Default;
			ID = CSerialPort.ID_Default;
			DataBits = CSerialPort.DataBits_Default;
			StopBits = CSerialPort.StopBits_Default;
			Parity = CSerialPort.Parity_Default;
			Echo = CSerialPort.Echo_Default;
			FutureData = new byte[0];
			FutureDataLength = CSerialPort.FutureDataLength_Default;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Sets the local values to other values
		/// </summary>
		/// <param name="serialport">Other object to set values from</param>
		public void SetValues(CSerialPort serialport)
		{
			BaudRate = (byte)serialport.BaudRate;
			FlowControl = (byte)serialport.FlowControl;
			ID = (uint)serialport.ID;
			DataBits = (byte)serialport.DataBits;
			StopBits = (byte)serialport.StopBits;
			Parity = (byte)serialport.Parity;
			Echo = (byte)serialport.Echo;
			// Writes the struct field directly rather than through the FutureData setter, which
			// would refuse a source array longer than this object's current FutureDataLength. A
			// new array receives the bytes, so later edits to one object's array do not show in
			// the other. No notification is raised for FutureData here.
			szSerialPort.FutureData = new byte[serialport.FutureData.Length];
			serialport.FutureData.CopyTo(FutureData, 0);
			// Assigned after the array, so the FutureData setter's length check plays no part in
			// this copy.
			FutureDataLength = (uint)serialport.FutureDataLength;
			// Assigns a CLocationID built from the source's rather than the source's own instance.
			// It goes through the LocationID setter, which raises no notification.
			LocationID = new CLocationID(serialport.LocationID);
		}

		/// <summary>
		/// Determines if two CSerialPort objects are equal to eachother
		/// </summary>
		/// <param name="other">Other object to test</param>
		/// <returns>Whether the two objects are equal</returns>
		public override bool Equals(object other)
		{
			// FutureData bytes are not compared, only FutureDataLength. Two objects whose arrays
			// differ but whose recorded lengths match compare equal.
			return ( other is CSerialPort && szSerialPort.BaudRate == ((CSerialPort)other).szSerialPort.BaudRate && szSerialPort.FlowControl == ((CSerialPort)other).szSerialPort.FlowControl && szSerialPort.ID == ((CSerialPort)other).szSerialPort.ID && szSerialPort.DataBits == ((CSerialPort)other).szSerialPort.DataBits && szSerialPort.StopBits == ((CSerialPort)other).szSerialPort.StopBits && szSerialPort.Parity == ((CSerialPort)other).szSerialPort.Parity && szSerialPort.Echo == ((CSerialPort)other).szSerialPort.Echo && szSerialPort.FutureDataLength == ((CSerialPort)other).szSerialPort.FutureDataLength && _LocationID.Equals(((CSerialPort)other)._LocationID));
		}

		/// <summary>
		/// Returns the hashcode for this object
		/// </summary>
		/// <returns>Hash Code identifying the object</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Determines whether this object is valid
		/// </summary>
		/// <returns>True if the values are valid, false otherwise.</returns>
		public virtual bool IsValid()
		{
			return IsValidBaudRate(szSerialPort.BaudRate) || IsValidFlowControl(szSerialPort.FlowControl) || IsValidID(szSerialPort.ID) || IsValidDataBits(szSerialPort.DataBits) || IsValidStopBits(szSerialPort.StopBits) || IsValidParity(szSerialPort.Parity) || IsValidEcho(szSerialPort.Echo) || IsValidFutureData(szSerialPort.FutureData) || IsValidFutureDataLength(szSerialPort.FutureDataLength);
		}

		/// <summary>
		/// Fills a CPayload structure with the data contained in this object
		/// </summary>
		/// <param name="payload">Out parameter that will contain all the data from this object</param>
		/// <returns>True if the operation was successful, false otherwise</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// Initialized before the try so the out parameter holds an empty payload of type 92,
			// version 7, even when serialization fails and false is returned.
			C1Packet.InitPayload(out payload, 92, 7);
			
			try
			{
				C1Packet.SPayload serialportPayload;
				// FutureData travels as its own payload of type 9, version 1, so a reader finds
				// its extent from the header without knowing its contents.
				C1Packet.InitPayload(out serialportPayload, 9, 1);
				serialportPayload.Payload = szSerialPort.FutureData;
				
			
				C1Packet.CalculatePayloadLength(ref serialportPayload);
				
				C1Packet.SPayload locationidPayload;
				LocationID.GetPayloadData(out locationidPayload);
				
				uint currentIndex = 0;
				// The fixed fields take 1+1+4+1+1+1+1 = 10 bytes. After them come the nested
				// FutureData payload, 4 bytes of FutureDataLength and the location payload. If the
				// two nested payloads serialize to 12 and 40 bytes, the buffer is 10+12+4+40 = 66
				// bytes.
				uint length = (uint)(1 + 1 + 4 + 1 + 1 + 1 + 1 + serialportPayload.Header.PayloadLength + 4 + locationidPayload.Header.PayloadLength);
				payload.Payload = new byte[length];
				
				payload.Payload[currentIndex++] = szSerialPort.BaudRate;
				payload.Payload[currentIndex++] = szSerialPort.FlowControl;
				// BitConverter uses the host's byte order, and SetPayloadData reads with
				// BitConverter as well, so writer and reader must share a byte order. Bytes 2 to 5
				// hold the ID.
				BitConverter.GetBytes(szSerialPort.ID).CopyTo(payload.Payload, currentIndex);
				currentIndex += 4;
				payload.Payload[currentIndex++] = szSerialPort.DataBits;
				payload.Payload[currentIndex++] = szSerialPort.StopBits;
				payload.Payload[currentIndex++] = szSerialPort.Parity;
				payload.Payload[currentIndex++] = szSerialPort.Echo;
				C1Packet.PayloadToByteArray(serialportPayload).CopyTo(payload.Payload, currentIndex);
				// Offsets advance by Header.PayloadLength, so that value must equal the number of
				// bytes PayloadToByteArray writes. Otherwise every later field lands at the wrong
				// offset or the copy runs past the buffer.
				currentIndex += serialportPayload.Header.PayloadLength;
				BitConverter.GetBytes(szSerialPort.FutureDataLength).CopyTo(payload.Payload, currentIndex);
				currentIndex += 4;
				C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, currentIndex);
				currentIndex += locationidPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception gives false, including one from LocationID serialization. The
				// payload may then hold a partly filled buffer.
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Sets the values in this object from a CPayload structure
		/// </summary>
		/// <param name="payload">Payload containing the data to set the object to</param>
		/// <param name="isCopy">Whether the payload is from a copy function or not</param>
		/// <param name="sendNotifications">Whether notifications should be sent as data is loaded</param>
		/// <returns>True if the operation was successful, false otherwise</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
		
			bool result = true;
			// Only type 92 is accepted. Any other type returns false without touching a field.
			if(payload.Header.PayloadType == 92)
			{
				try
				{
					// Notifications are held back while fields load, and one "SerialPort"
					// notification is raised at the end instead.
					if(sendNotifications == false)
					{
						_SendNotification = false;
					}
					C1Packet.SPayload serialportPayload;
					uint currentIndex = 0;
					// Bytes go through the property setters, so out-of-range values are clamped
					// rather than rejected. For example, a BaudRate byte of 7 is stored as 4.
					BaudRate = (byte)payload.Payload[currentIndex++];
					FlowControl = (byte)payload.Payload[currentIndex++];
					// A copy keeps its own ID and, further down, its own location. The four ID
					// bytes are still skipped so the remaining offsets stay aligned.
					if(isCopy == false)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex);
					}
					// This advance sits outside the isCopy check on purpose. If it moved inside,
					// every field after the ID would be read from the wrong offset when copying.
					currentIndex += 4;
					DataBits = (byte)payload.Payload[currentIndex++];
					StopBits = (byte)payload.Payload[currentIndex++];
					Parity = (byte)payload.Payload[currentIndex++];
					Echo = (byte)payload.Payload[currentIndex++];
					serialportPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
					
					// The FutureData setter refuses an array longer than the current
					// FutureDataLength. The length is first set to the nested payload's byte count
					// so the array gets through, and two lines down it is replaced with the length
					// stored in the message.
					FutureDataLength = (uint)serialportPayload.Payload.Length;
					FutureData = serialportPayload.Payload;
					// This length comes from the message and is not checked against
					// FutureData.Length. Like any assignment it is clamped to
					// 0..FutureDataLength_Max.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)currentIndex);
					currentIndex += 4;
					C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
					
					if(isCopy == false)
					{
						LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
					}
					
					if(sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("SerialPort");
					}
				}
				catch
				{
					_SendNotification = true;
					// A short or malformed payload makes an index or conversion throw, which ends
					// up here. Fields assigned before that point keep their new values.
					result = false;
				}
			}
			else
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Sets the locationID
		/// </summary>
		/// <param name="nodes">All nodes that this object's location will be set to</param>
		/// <param name="addNode">Whether or not to add this object's id to the nodes</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
		{
			// With addNode false, the location is left unchanged.
			if(addNode)
			{
				CIDNode newNode = new CIDNode();
				// The node captures ID as it is now. Changing ID later does not update the stored
				// path, so ID has to be set before this call.
				newNode.ObjectID = ID;
				// The same number is used as the payload type in GetPayloadData and
				// SetPayloadData.
				newNode.Type = 92;//SerialPort type
				// The parent nodes go into a new array one element longer, with this object's node
				// last. For example, two parent nodes give a Count of 3.
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
				for(int i = 0; i < nodes.Length; i++)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length-1] = newNode;
				LocationID.VersionNumber = 1;
				LocationID.Count = (byte)newNodes.Length;
				LocationID.IDNode = newNodes;
				C1Packet.SPayload payload;
				// Count and IDNode must be set before serializing, because TotalSize is taken from
				// the serialized length of the updated location.
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}
		/// <summary>
		/// Gets the object at the specified location
		/// </summary>
		/// <param name="locationid">Location of the object to retrieve</param>
		/// <returns>Object corresponding to the locationid specified, null if there is no object at the location</returns>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object result = null;
			// This object's path must be a prefix of the requested one. With a local path [A,B], a
			// request for [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A] or
			// [A,X] returns null.
			CLocationID idlocation = this.LocationID;
			//If the local object has a lower count than the location, it is a possible match
			if(idlocation.Count <= locationid.Count)
			{
				bool isDifferent = false;//Assume a match
				for(ushort i = 0; i < idlocation.Count; i++)
				{
					if(idlocation.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						isDifferent = true;
						break;
					}
				}
				//If the ids (so far) match, set the value, otherwise it is a miss
				if(isDifferent == false)
				{
					//If the location is longer than the local, we need to check the children objects for a match
					if(locationid.Count > idlocation.Count)
					{
						// The hook in this class returns null, so longer paths resolve only where
						// a derived class overrides it.
						result = GetLocalObjectFromChild(locationid);
					}
					//If the number count is the same, the id's match, so set the value
					else
					{
						result = this;
					}
				}
			}

			return result;
		}


		/// <summary>
		/// Sets the object at the specified location
		/// </summary>
		/// <param name="locationid">Location of the object to set</param>
		/// <param name="obj">object to set at the location</param>
		/// <returns>True if the operation was successful, false otherwise</returns>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool result = false;
			CLocationID idlocation = this.LocationID;
			//If the local object has a lower count than the location, it is a possible match
			if(idlocation.Count <= locationid.Count)
			{
				bool isDifferent = false;//Assume a match
				for(ushort i = 0; i < idlocation.Count; i++)
				{
					if(idlocation.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						isDifferent = true;
						break;
					}
				}
				//If the ids (so far) match, set the value, otherwise it is a miss
				if(isDifferent == false)
				{
					//If the location is longer than the local, we need to check the children objects for a match
					if(locationid.Count > idlocation.Count)
					{
						result = SetLocalObjectToChild(locationid, obj);
					}
					//If the number count is the same, the id's match, so set the value
					else
					{
						// Only a CSerialPort is taken, and all its values, ID and LocationID
						// included, are copied in through SetValues. Any other type leaves this
						// object unchanged and the method returns false.
						if(obj is CSerialPort)
						{
							this.SetValues((CSerialPort)obj);
							result = true;
						}
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Gets the value stored at the specified location/property
		/// </summary>
		/// <param name="locationid">Location of the object to retrieve the property from</param>
		/// <param name="propertyid">Property ID of the property to retrieve from the object</param>
		/// <returns>Value of type based on the ID, null if type or property do not exist</returns>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object result = null;
			
			object localcomobj = GetLocalObject(locationid);
			//If we got this object, then the location is valid
			if(localcomobj != null && localcomobj is CSerialPort)
			{
				//If the property is in this object, set the result
				switch(propertyid)
				{
					// Case values are the *_PropertyID numbers, from 109 (BaudRate) to 204
					// (FutureDataLength). An unlisted property ID leaves the result null.
					case 109:
					{
						result = (byte)BaudRate;
						break;
					}
					case 110:
					{
						result = (byte)FlowControl;
						break;
					}
					case 154:
					{
						result = (uint)ID;
						break;
					}
					case 180:
					{
						result = (byte)DataBits;
						break;
					}
					case 181:
					{
						result = (byte)StopBits;
						break;
					}
					case 182:
					{
						result = (byte)Parity;
						break;
					}
					case 183:
					{
						result = (byte)Echo;
						break;
					}
					case 203:
					{
						// Returns the stored array itself. A caller who changes it changes this
						// object without validation or notification.
						result = (byte[])FutureData;
						break;
					}
					case 204:
					{
						result = (uint)FutureDataLength;
						break;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Sets the value for the property at the specified location
		/// </summary>
		/// <param name="locationid">Location of the object containing the property to set</param>
		/// <param name="propertyid">Property ID of the property to set</param>
		/// <param name="value">Value of the property to set</param>
		/// <returns>True if the operation was successful, false otherwise</returns>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool result = false;
			
			object localcomobj = GetLocalObject(locationid);
			
			//If we got this object, then the location is valid
			if(localcomobj != null && localcomobj is CSerialPort)
			{
				//If the property is in this object, set the result
				switch(propertyid)
				{
					// Convert.ToByte throws for numbers above 255 or text that is not a number,
					// and nothing here catches it. In-range values still pass through the clamping
					// setters.
					case 109:
					{
						//Set the value
						BaudRate = (byte)Convert.ToByte(value);
						break;
					}
					case 110:
					{
						//Set the value
						FlowControl = (byte)Convert.ToByte(value);
						break;
					}
					case 154:
					{
						//Set the value
						ID = (uint)Convert.ToUInt32(value);
						break;
					}
					case 180:
					{
						//Set the value
						DataBits = (byte)Convert.ToByte(value);
						break;
					}
					case 181:
					{
						//Set the value
						StopBits = (byte)Convert.ToByte(value);
						break;
					}
					case 182:
					{
						//Set the value
						Parity = (byte)Convert.ToByte(value);
						break;
					}
					case 183:
					{
						//Set the value
						Echo = (byte)Convert.ToByte(value);
						break;
					}
					// A value that is not a byte[] throws InvalidCastException. A null value
					// passes the cast and then throws in IsValidFutureData.
					case 203:
					{
						//Set the value
						FutureData = (byte[])value;
						break;
					}
					case 204:
					{
						//Set the value
						FutureDataLength = (uint)Convert.ToUInt32(value);
						break;
					}
				}
				
				//If we made it this far, the operation is successful
				result = true;
			}
			return result;
		}
		#endregion

		#region Protected Functions
		/// <summary>
		/// Determines if a BaudRate is valid
		/// </summary>
		/// <param name="baudrate">Value for BaudRate</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidBaudRate(byte baudrate)
		{
			// Valid means inside BaudRate_Min..BaudRate_Max and on a step of BaudRate_Increment
			// counted from zero. The maximum is allowed even when it is off-step. With an
			// increment of 1 only the range test can fail.
			bool result = true;
			
			//Test within the range
			if(baudrate < BaudRate_Min || baudrate > BaudRate_Max)
			{
				result = false;
			}
			//Test the increment
			else if(baudrate % BaudRate_Increment != 0)
			{
				//Check for the maximum value
				if(baudrate != BaudRate_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a FlowControl is valid
		/// </summary>
		/// <param name="flowcontrol">Value for FlowControl</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidFlowControl(byte flowcontrol)
		{
			bool result = true;
			
			//Test within the range
			if(flowcontrol < FlowControl_Min || flowcontrol > FlowControl_Max)
			{
				result = false;
			}
			//Test the increment
			else if(flowcontrol % FlowControl_Increment != 0)
			{
				//Check for the maximum value
				if(flowcontrol != FlowControl_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a ID is valid
		/// </summary>
		/// <param name="id">Value for ID</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			
			//Test within the range
			if(id < ID_Min || id > ID_Max)
			{
				result = false;
			}
			//Test the increment
			else if(id % ID_Increment != 0)
			{
				//Check for the maximum value
				if(id != ID_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a DataBits is valid
		/// </summary>
		/// <param name="databits">Value for DataBits</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidDataBits(byte databits)
		{
			// Steps here are counted from DataBits_Min rather than zero. With an increment of 2,
			// the values 8 and 10 would pass and 9 would fail.
			bool result = true;
			
			//Test within the range
			if(databits < DataBits_Min || databits > DataBits_Max)
			{
				result = false;
			}
			//Test the increment
			else if((databits - DataBits_Min) % DataBits_Increment != 0)
			{
				//Check for the maximum value
				if(databits != DataBits_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a StopBits is valid
		/// </summary>
		/// <param name="stopbits">Value for StopBits</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidStopBits(byte stopbits)
		{
			bool result = true;
			
			//Test within the range
			if(stopbits < StopBits_Min || stopbits > StopBits_Max)
			{
				result = false;
			}
			//Test the increment
			else if(stopbits % StopBits_Increment != 0)
			{
				//Check for the maximum value
				if(stopbits != StopBits_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a Parity is valid
		/// </summary>
		/// <param name="parity">Value for Parity</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidParity(byte parity)
		{
			bool result = true;
			
			//Test within the range
			if(parity < Parity_Min || parity > Parity_Max)
			{
				result = false;
			}
			//Test the increment
			else if(parity % Parity_Increment != 0)
			{
				//Check for the maximum value
				if(parity != Parity_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a Echo is valid
		/// </summary>
		/// <param name="echo">Value for Echo</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidEcho(byte echo)
		{
			bool result = true;
			
			//Test within the range
			if(echo < Echo_Min || echo > Echo_Max)
			{
				result = false;
			}
			//Test the increment
			else if(echo % Echo_Increment != 0)
			{
				//Check for the maximum value
				if(echo != Echo_Max)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Determines if a FutureData is valid
		/// </summary>
		/// <param name="futuredata">Value for FutureData</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool result = true;
			
			// An array may be shorter than FutureDataLength but not longer. With FutureDataLength
			// 4, arrays of 0 to 4 bytes pass.
			if(futuredata.Length > szSerialPort.FutureDataLength)
			{
				result = false;
			}

			// Independent of the recorded length, an array longer than FutureData_Max bytes fails.
			if(futuredata.Length > CSerialPort.FutureData_Max)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Determines if a FutureDataLength is valid
		/// </summary>
		/// <param name="futuredatalength">Value for FutureDataLength</param>
		/// <returns>True if valid, false if invalid</returns>
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool result = true;
			
			//Test within the range
			if(futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
			{
				result = false;
			}
			//Test the increment
			else if(futuredatalength % FutureDataLength_Increment != 0)
			{
				//Check for the maximum value
				if(futuredatalength != FutureDataLength_Max)
				{
					result = false;
				}
			}
			return result;
		}
		#endregion

		#region Public Functions for Hand-Edits
		/// <summary>
		/// Determines if the locationID matches the other
		/// </summary>
		/// <param name="other">Object to compare location with</param>
		/// <returns>True if the locations match</returns>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		#endregion

		#region Protected Functions for Hand-Edits
		/// <summary>
		/// Gets the specified object from a child object
		/// </summary>
		/// <param name="locationid">Location to get the object for</param>
		/// <returns>Object at the location, null if none</returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object result = null;
			
			return result;
		}

		/// <summary>
		/// Sets the specified object with a child object
		/// </summary>
		/// <param name="locationid">Location to set the object for</param>
		/// <param name="obj">Value to set object to</param>
		/// <returns>True if the operation was successful, false otherwise</returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool result = false;
			
			return result;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// PropertyChanged event
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when the PropertyChanged event is raised
		/// </summary>
		/// <param name="name">Name of the property that changed</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while _SendNotification is false, which SetPayloadData sets during
			// a load without notifications.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
