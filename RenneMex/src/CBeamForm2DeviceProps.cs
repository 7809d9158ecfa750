/*
 * Holds the property set of one beam-forming device object in a private struct, exposes each field
 * through a validating, change-notifying property, and converts the whole set to and from a
 * C1Packet payload. Numeric setters clamp input into range, run an IsValid* check, and only then
 * store the value and raise PropertyChanged, so a rejected value silently leaves the old one in
 * place. GetPayloadData and SetPayloadData write and read the fields in one fixed order, which
 * must stay identical on both sides. A CLocationID path locates the object; GetLocalObject,
 * SetLocalObject, GetValue and SetValue match a requested path against it and then dispatch on the
 * numeric property IDs published by the static metadata properties.
 */
namespace RenneMex
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	
	public class CBeamForm2DeviceProps : IRRoomRObj, INotifyPropertyChanged
	{
		#region Structures and Enumerations

		/// <summary>
		/// Backing store for every value the public properties expose; the properties read and
		/// write these fields directly, and the payload methods serialize them in their own
		/// explicit order rather than through this layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBeamForm2DeviceProps
		{
			public string Name;
			public string SerialNumber;
			public UInt32 ID;
			/// <summary>
			/// The array and FutureDataLength are kept separately: the FutureData setter only
			/// accepts an array whose length does not exceed the FutureDataLength already stored,
			/// so the length must be raised before a longer array can be assigned.
			/// </summary>
			public byte[] FutureData;
			public UInt32 FutureDataLength;
			public short PLinkOrder;
			public string PLinkDeviceTypeName;
			public short BeamConfiguration;
			public UInt16 VirtualConnectorIndex;
		}
		#endregion
		#region Constructors and Destructor

		/// <summary>
		/// The string fields and the empty FutureData array are filled in before SetDefaultValues
		/// runs, because the setters it calls validate against the current struct contents and
		/// IsValidFutureData reads the array's Length.
		/// </summary>
		public CBeamForm2DeviceProps()
		{
			_BeamForm2DeviceProps.Name = String.Empty;
			_BeamForm2DeviceProps.SerialNumber = String.Empty;
			_BeamForm2DeviceProps.FutureDataLength = 0;
			_BeamForm2DeviceProps.FutureData = new Byte[_BeamForm2DeviceProps.FutureDataLength];
			_BeamForm2DeviceProps.PLinkDeviceTypeName = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first so every field and the LocationID exist, then copies
		/// the other instance over them; a null argument throws inside SetValues.
		/// </summary>
		public CBeamForm2DeviceProps(CBeamForm2DeviceProps beamform2deviceprops)
			: this()
		{
			SetValues(beamform2deviceprops);
		}

		~CBeamForm2DeviceProps()
		{
		}
		#endregion
		#region Accessor / Mutator Methods

		public string Name
		{
			get
			{
				return _BeamForm2DeviceProps.Name;
			}
			// A null value or one longer than 256 characters fails IsValidName and is dropped
			// without an event.
			set
			{
				string val = value;
				if (IsValidName(val))
				{
				_BeamForm2DeviceProps.Name = val;
				OnPropertyChanged("Name");
				}
			}
		}

		public string SerialNumber
		{
			get
			{
				return _BeamForm2DeviceProps.SerialNumber;
			}
			// Accepts null-free strings of up to 20 characters; anything else keeps the previous
			// serial number.
			set
			{
				string val = value;
				if (IsValidSerialNumber(val))
				{
				_BeamForm2DeviceProps.SerialNumber = val;
				OnPropertyChanged("SerialNumber");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return _BeamForm2DeviceProps.ID;
			}
			set
			{
				UInt32 val = value;
				if (val > UInt32.MaxValue)
				{
					val = UInt32.MaxValue;
				}
				if (val < 0)
				{
					val = 0;
				}
				if (IsValidID(val))
				{
				_BeamForm2DeviceProps.ID = val;
				OnPropertyChanged("ID");
				}
			}
		}

		public byte[] FutureData
		{
			get
			{
				return _BeamForm2DeviceProps.FutureData;
			}
			set
			{
				byte[] val = value;
				if (IsValidFutureData(val))
				{
				_BeamForm2DeviceProps.FutureData = val;
				OnPropertyChanged("FutureData");
				}
			}
		}

		public UInt32 FutureDataLength
		{
			get
			{
				return _BeamForm2DeviceProps.FutureDataLength;
			}
			set
			{
				UInt32 val = value;
				// Clamps before validating, so for example 30000000 is stored as 20971520 instead
				// of being rejected.
				if (val > 20971520)
				{
					val = 20971520;
				}
				if (val < 0)
				{
					val = 0;
				}
				if (IsValidFutureDataLength(val))
				{
				_BeamForm2DeviceProps.FutureDataLength = val;
				OnPropertyChanged("FutureDataLength");
				}
			}
		}

		public short PLinkOrder
		{
			get
			{
				return _BeamForm2DeviceProps.PLinkOrder;
			}
			set
			{
				short val = value;
				// Example: -5 becomes 0 and 32767 becomes 32000, and both then pass
				// IsValidPLinkOrder.
				if (val > 32000)
				{
					val = 32000;
				}
				if (val < 0)
				{
					val = 0;
				}
				if (IsValidPLinkOrder(val))
				{
				_BeamForm2DeviceProps.PLinkOrder = val;
				OnPropertyChanged("PLinkOrder");
				}
			}
		}

		public string PLinkDeviceTypeName
		{
			get
			{
				return _BeamForm2DeviceProps.PLinkDeviceTypeName;
			}
			set
			{
				string val = value;
				if (IsValidPLinkDeviceTypeName(val))
				{
				_BeamForm2DeviceProps.PLinkDeviceTypeName = val;
				OnPropertyChanged("PLinkDeviceTypeName");
				}
			}
		}

		public short BeamConfiguration
		{
			get
			{
				return _BeamForm2DeviceProps.BeamConfiguration;
			}
			set
			{
				short val = value;
				// Out-of-range input is clamped rather than refused: 250 is stored as 200 and -3
				// as 0.
				if (val > 200)
				{
					val = 200;
				}
				if (val < 0)
				{
					val = 0;
				}
				if (IsValidBeamConfiguration(val))
				{
				_BeamForm2DeviceProps.BeamConfiguration = val;
				OnPropertyChanged("BeamConfiguration");
				}
			}
		}

		public UInt16 VirtualConnectorIndex
		{
			get
			{
				return _BeamForm2DeviceProps.VirtualConnectorIndex;
			}
			set
			{
				UInt16 val = value;
				// Example: 6000 is clamped to 5000 before IsValidVirtualConnectorIndex runs, so it
				// is stored as 5000.
				if (val > 5000)
				{
					val = 5000;
				}
				if (val < 0)
				{
					val = 0;
				}
				if (IsValidVirtualConnectorIndex(val))
				{
				_BeamForm2DeviceProps.VirtualConnectorIndex = val;
				OnPropertyChanged("VirtualConnectorIndex");
				}
			}
		}

		/// <summary>
		/// Plain reference property with no validation and no change event; SetValues replaces it
		/// with a fresh copy rather than sharing the source's instance.
		/// </summary>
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

		/// <summary>
		/// Each public property has a matching group of static metadata (Max, Min, Default,
		/// Increment, Precision, ReadOnly, ArrayCount, Description, PropertyID); the PropertyID
		/// values are the same numbers GetValue and SetValue switch on, so changing one here needs
		/// the matching switch case changed too.
		/// </summary>
		public static UInt32 Name_Max
		{
			get
			{
				return 256;
			}
		}

		public static UInt32 Name_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 Name_Default
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 Name_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte Name_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Name_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 Name_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string Name_Description
		{
			get
			{
				return "Name is the user defined name that will be given to an object.";
			}
		}

		public static UInt32 Name_PropertyID
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 SerialNumber_Max
		{
			get
			{
				return 20;
			}
		}

		public static UInt32 SerialNumber_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 SerialNumber_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 SerialNumber_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte SerialNumber_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool SerialNumber_ReadOnly
		{
			get
			{
				return true;
			}
		}
		public static UInt32 SerialNumber_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string SerialNumber_Description
		{
			get
			{
				return "SerialNumber returns the serial number of the object.";
			}
		}

		public static UInt32 SerialNumber_PropertyID
		{
			get
			{
				return 108;
			}
		}

		public static UInt32 ID_Max
		{
			get
			{
				return 4294967295;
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
		public static UInt32 ID_ArrayCount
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
				return 20971520;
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
		public static UInt32 FutureData_ArrayCount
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
				return 20971520;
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
		public static UInt32 FutureDataLength_ArrayCount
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

		public static UInt32 FutureDataLength_PropertyID
		{
			get
			{
				return 204;
			}
		}

		public static short PLinkOrder_Max
		{
			get
			{
				return 32000;
			}
		}

		public static short PLinkOrder_Min
		{
			get
			{
				return 0;
			}
		}

		public static short PLinkOrder_Default
		{
			get
			{
				return 0;
			}
		}

		public static short PLinkOrder_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte PLinkOrder_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool PLinkOrder_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 PLinkOrder_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string PLinkOrder_Description
		{
			get
			{
				return "The index of the Plink device in the chain";
			}
		}

		public static UInt32 PLinkOrder_PropertyID
		{
			get
			{
				return 66018;
			}
		}

		public static UInt32 PLinkDeviceTypeName_Max
		{
			get
			{
				return 256;
			}
		}

		public static UInt32 PLinkDeviceTypeName_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 PLinkDeviceTypeName_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 PLinkDeviceTypeName_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte PLinkDeviceTypeName_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool PLinkDeviceTypeName_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 PLinkDeviceTypeName_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string PLinkDeviceTypeName_Description
		{
			get
			{
				return "Name of the plink device type.  Carried by convenience";
			}
		}

		public static UInt32 PLinkDeviceTypeName_PropertyID
		{
			get
			{
				return 66019;
			}
		}

		public static short BeamConfiguration_Max
		{
			get
			{
				return 200;
			}
		}

		public static short BeamConfiguration_Min
		{
			get
			{
				return 0;
			}
		}

		public static short BeamConfiguration_Default
		{
			get
			{
				return 0;
			}
		}

		public static short BeamConfiguration_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte BeamConfiguration_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool BeamConfiguration_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 BeamConfiguration_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string BeamConfiguration_Description
		{
			get
			{
				return "Beam Configuration: 0 = auto 1 = table, 2 = ceiling 3 = wall";
			}
		}

		public static UInt32 BeamConfiguration_PropertyID
		{
			get
			{
				return 66114;
			}
		}

		public static UInt16 VirtualConnectorIndex_Max
		{
			get
			{
				return 5000;
			}
		}

		public static UInt16 VirtualConnectorIndex_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt16 VirtualConnectorIndex_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt16 VirtualConnectorIndex_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte VirtualConnectorIndex_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool VirtualConnectorIndex_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 VirtualConnectorIndex_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string VirtualConnectorIndex_Description
		{
			get
			{
				return "Virtual Connector Index of this BF mic on this device";
			}
		}

		public static UInt32 VirtualConnectorIndex_PropertyID
		{
			get
			{
				return 66116;
			}
		}
		/// <summary>
		/// Resets every property through its setter, so each assignment raises PropertyChanged
		/// while notifications are enabled. FutureData is set to an empty array before
		/// FutureDataLength, which passes because an empty array never exceeds the stored length.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Name = "";
			SerialNumber = "";
			ID = 0;
			FutureData = new Byte[0];
			FutureDataLength = 0;
			PLinkOrder = 0;
			PLinkDeviceTypeName = "";
			BeamConfiguration = 0;
			VirtualConnectorIndex = 0;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Copies field by field from another instance. FutureData is written straight into the
		/// struct instead of through its setter, so the copy is not rejected by the length check
		/// against this object's older FutureDataLength; the bytes are then copied into the new
		/// array, so the two objects do not share it.
		/// </summary>
		public void SetValues(CBeamForm2DeviceProps beamform2deviceprops)
		{
			Name = beamform2deviceprops.Name;
			SerialNumber = beamform2deviceprops.SerialNumber;
			ID = beamform2deviceprops.ID;
			_BeamForm2DeviceProps.FutureData = new Byte[beamform2deviceprops.FutureData.Length];
			beamform2deviceprops.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = beamform2deviceprops.FutureDataLength;
			PLinkOrder = beamform2deviceprops.PLinkOrder;
			PLinkDeviceTypeName = beamform2deviceprops.PLinkDeviceTypeName;
			BeamConfiguration = beamform2deviceprops.BeamConfiguration;
			VirtualConnectorIndex = beamform2deviceprops.VirtualConnectorIndex;
			LocationID = new CLocationID(beamform2deviceprops.LocationID);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Compares every stored field and the LocationID, but compares FutureData only through
		/// FutureDataLength, not byte by byte; any object that is not a CBeamForm2DeviceProps,
		/// including null, is unequal.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			return ((other is CBeamForm2DeviceProps) && 
			((_BeamForm2DeviceProps.Name == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.Name) && 
			(_BeamForm2DeviceProps.SerialNumber == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.SerialNumber) && 
			(_BeamForm2DeviceProps.ID == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.ID) && 
			(_BeamForm2DeviceProps.FutureDataLength == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.FutureDataLength) && 
			(_BeamForm2DeviceProps.PLinkOrder == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.PLinkOrder) && 
			(_BeamForm2DeviceProps.PLinkDeviceTypeName == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.PLinkDeviceTypeName) && 
			(_BeamForm2DeviceProps.BeamConfiguration == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.BeamConfiguration) && 
			(_BeamForm2DeviceProps.VirtualConnectorIndex == ((CBeamForm2DeviceProps)other)._BeamForm2DeviceProps.VirtualConnectorIndex) && 
			(_LocationID.Equals(((CBeamForm2DeviceProps)other)._LocationID))));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Falls back to the base ToString, the type name, when Name is empty, so lists never show
		/// a blank entry.
		/// </summary>
		public override string ToString()
		{
			string name = Name;
			if(name == String.Empty)
			{
				name = base.ToString();
			}
			return name;
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// The individual checks are joined with OR, so this returns true as soon as any one field
		/// passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidName(_BeamForm2DeviceProps.Name) ||
					IsValidSerialNumber(_BeamForm2DeviceProps.SerialNumber) ||
					IsValidID(_BeamForm2DeviceProps.ID) ||
					IsValidFutureData(_BeamForm2DeviceProps.FutureData) ||
					IsValidFutureDataLength(_BeamForm2DeviceProps.FutureDataLength) ||
					IsValidPLinkOrder(_BeamForm2DeviceProps.PLinkOrder) ||
					IsValidPLinkDeviceTypeName(_BeamForm2DeviceProps.PLinkDeviceTypeName) ||
					IsValidBeamConfiguration(_BeamForm2DeviceProps.BeamConfiguration) ||
					IsValidVirtualConnectorIndex(_BeamForm2DeviceProps.VirtualConnectorIndex));
		}

		/// <summary>
		/// Builds a BeamForm2DeviceProps payload from nested and raw parts in a fixed order: Name,
		/// SerialNumber, 4-byte ID, FutureData blob, 4-byte FutureDataLength, 2-byte PLinkOrder,
		/// PLinkDeviceTypeName, 2-byte BeamConfiguration, 2-byte VirtualConnectorIndex, LocationID.
		/// Any exception turns the result into false, leaving payload initialized but possibly only
		/// partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BeamForm2DeviceProps,7);
			try
			{
				C1Packet.SPayload tmp;
				// FutureData is wrapped in its own BinaryBlob payload so the reader can recover
				// its length from the nested header.
				C1Packet.InitPayload(out tmp, (ushort)Constants.EDataType.BinaryBlob,1);
				tmp.Payload = _BeamForm2DeviceProps.FutureData;
				C1Packet.CalculatePayloadLength(ref tmp);

				C1Packet.SPayload Name = C1Packet.CreateStringPayload(_BeamForm2DeviceProps.Name);
				C1Packet.SPayload SerialNumber = C1Packet.CreateStringPayload(_BeamForm2DeviceProps.SerialNumber);
				C1Packet.SPayload PLinkDeviceTypeName = C1Packet.CreateStringPayload(_BeamForm2DeviceProps.PLinkDeviceTypeName);
				C1Packet.SPayload LocationID;
				_LocationID.GetPayloadData(out LocationID);

				UInt32 offset = 0;
				// The buffer size is the sum of the nested payload lengths plus the fixed widths
				// 4, 4, 2, 2 and 2; for example, three string payloads of 8 bytes, a 6-byte blob
				// and a 10-byte LocationID give 8+8+4+6+4+2+8+2+2+10 = 54 bytes.
				payload.Payload = new byte[Name.Header.PayloadLength + SerialNumber.Header.PayloadLength + 4 + tmp.Header.PayloadLength + 4 + 2 + PLinkDeviceTypeName.Header.PayloadLength + 2 + 2 + LocationID.Header.PayloadLength]; 
				C1Packet.PayloadToByteArray(Name).CopyTo(payload.Payload, offset);
				offset += Name.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SerialNumber).CopyTo(payload.Payload, offset);
				offset += SerialNumber.Header.PayloadLength;
				// BitConverter writes in the machine's byte order, so the reader must use the same
				// order.
				BitConverter.GetBytes(_BeamForm2DeviceProps.ID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(tmp).CopyTo(payload.Payload, offset);
				offset += tmp.Header.PayloadLength;
				BitConverter.GetBytes(_BeamForm2DeviceProps.FutureDataLength).CopyTo(payload.Payload, offset);
				offset += 4;
				BitConverter.GetBytes(_BeamForm2DeviceProps.PLinkOrder).CopyTo(payload.Payload, offset);
				offset += 2;
				C1Packet.PayloadToByteArray(PLinkDeviceTypeName).CopyTo(payload.Payload, offset);
				offset += PLinkDeviceTypeName.Header.PayloadLength;
				BitConverter.GetBytes(_BeamForm2DeviceProps.BeamConfiguration).CopyTo(payload.Payload, offset);
				offset += 2;
				BitConverter.GetBytes(_BeamForm2DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, offset);
				offset += 2;
				C1Packet.PayloadToByteArray(LocationID).CopyTo(payload.Payload, offset);
				offset += LocationID.Header.PayloadLength;

				// Recomputes the outer header length only after the body is complete, so it covers
				// every byte written above.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Reads fields back in exactly the order GetPayloadData writes them, advancing offset past
		/// each one. With isCopy set, Name, ID and LocationID are parsed but not assigned, so the
		/// offset still moves past them. A payload of another type returns false and changes
		/// nothing; an exception partway through leaves the fields already assigned in place.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			if (payload.Header.PayloadType == (ushort)Constants.EDataType.BeamForm2DeviceProps)
			{
				try
				{
					// Turning notifications off here suppresses one event per property; a single
					// combined "BeamForm2DeviceProps" event is raised after the loop instead.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					UInt32 offset = 0;

					C1Packet.SPayload Name = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy)
						this.Name = Encoding.UTF8.GetString(Name.Payload);
					C1Packet.SPayload SerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					this.SerialNumber = Encoding.UTF8.GetString(SerialNumber.Payload);
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)(offset));
					offset += 4;
					C1Packet.SPayload tmp = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// The length is raised to the blob's size before FutureData is assigned,
					// otherwise the FutureData setter would reject an array longer than the
					// previously stored length. The value from the wire then overwrites it.
					this.FutureDataLength = (UInt32)tmp.Payload.Length;
					this.FutureData = tmp.Payload;
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)(offset));
					offset += 4;
					PLinkOrder = BitConverter.ToInt16(payload.Payload, (int)(offset));
					offset += 2;
					C1Packet.SPayload PLinkDeviceTypeName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					this.PLinkDeviceTypeName = Encoding.UTF8.GetString(PLinkDeviceTypeName.Payload);
					BeamConfiguration = BitConverter.ToInt16(payload.Payload, (int)(offset));
					offset += 2;
					VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)(offset));
					offset += 2;
					C1Packet.SPayload LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy)
						this.LocationID.SetPayloadData(LocationID, isCopy, sendNotifications);
				}
				catch
				{
					// Restores notifications so a failed read does not leave the object
					// permanently silent.
					_SendNotification = true;
					result = false;
				}
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("BeamForm2DeviceProps");
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Appends one node for this object (its ID and this data type) to a copy of the parent
		/// path and stores it as LocationID. The path is then serialized once so TotalSize reflects
		/// the new node list. With addNode false nothing changes, and a null nodes array throws.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode newnode = new CIDNode();
				newnode.ObjectID = ID;
				newnode.Type = (ushort)Constants.EDataType.BeamForm2DeviceProps;
				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					newnodes[i] = nodes[i];
				}
				newnodes[newnodes.Length - 1] = newnode;
				// Version, count and nodes must all be in place before GetPayloadData, since
				// TotalSize is taken from that serialized length.
				LocationID.VersionNumber = 1;
				LocationID.Count = (byte)(newnodes.Length);
				LocationID.IDNode = newnodes;
				C1Packet.SPayload LocationPayload;
				LocationID.GetPayloadData(out LocationPayload);
				LocationID.TotalSize = LocationPayload.Header.PayloadLength;
			}
		}

		/// <summary>
		/// This object's path must be a prefix of the requested one. Equal length returns this; a
		/// longer request goes to GetLocalObjectFromChild. Example: own Count 2 and a request of
		/// Count 3 whose first two nodes match is passed to the child hook; a request of Count 1
		/// returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object result = null;
			CLocationID tmplocationid = LocationID;
			if (tmplocationid.Count <= locationid.Count)
			{
				bool found = true;
				for (UInt16 i = 0; i < tmplocationid.Count; i++)
				{
					if (!tmplocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.Count > tmplocationid.Count)
					{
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
		/// Uses the same prefix match as GetLocalObject. On an exact match the values are copied in
		/// with SetValues only when obj is a CBeamForm2DeviceProps; any other object leaves this
		/// unchanged and returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool result = false;
			CLocationID tmplocationid = LocationID;
			if (tmplocationid.Count <= locationid.Count)
			{
				bool found = true;
				for (UInt16 i = 0; i < tmplocationid.Count; i++)
				{
					if (!tmplocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.Count > tmplocationid.Count)
					{
						result = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						if (obj is CBeamForm2DeviceProps)
						{
							SetValues((CBeamForm2DeviceProps)obj);
							result = true;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves the path first, then reads the property of this instance chosen by the property
		/// ID; an unknown ID or an unmatched path returns null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object result = null;
			object tmp = GetLocalObject(locationid);
			if (tmp != null)
			{
				if (tmp is CBeamForm2DeviceProps)
				{
					switch (propertyid)
					{
						case 0:
							result = Name;
							break;
						case 108:
							result = SerialNumber;
							break;
						case 154:
							result = ID;
							break;
						case 203:
							result = FutureData;
							break;
						case 204:
							result = FutureDataLength;
							break;
						case 66018:
							result = PLinkOrder;
							break;
						case 66019:
							result = PLinkDeviceTypeName;
							break;
						case 66114:
							result = BeamConfiguration;
							break;
						case 66116:
							result = VirtualConnectorIndex;
							break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns true whenever the path matches, even for an unknown property ID or a value the
		/// setter rejects. Convert and the byte[] cast throw on values of the wrong kind, and no
		/// exception is caught here.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool result = false;
			object tmp = GetLocalObject(locationid);
			if (tmp != null)
			{
				if (tmp is CBeamForm2DeviceProps)
				{
					switch (propertyid)
					{
						case 0:
							Name = Convert.ToString(value);
							break;
						case 108:
							SerialNumber = Convert.ToString(value);
							break;
						case 154:
							ID = Convert.ToUInt32(value);
							break;
						case 203:
							FutureData = (byte[])value;
							break;
						case 204:
							FutureDataLength = Convert.ToUInt32(value);
							break;
						case 66018:
							PLinkOrder = Convert.ToInt16(value);
							break;
						case 66019:
							PLinkDeviceTypeName = Convert.ToString(value);
							break;
						case 66114:
							BeamConfiguration = Convert.ToInt16(value);
							break;
						case 66116:
							VirtualConnectorIndex = Convert.ToUInt16(value);
							break;
					}
					result = true;
				}
			}
			return result;
		}
		#endregion
		#region Protected / Private Methods

		/// <summary>
		/// Rejects null and strings over 256 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidName(string name)
		{
			bool result = true;
			if (name == null || name.Length < 0 || name.Length > 256)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidSerialNumber(string serialnumber)
		{
			bool result = true;
			if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts every value of its type, so in practice the ID setter always stores.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			if (id < 0 || id > UInt32.MaxValue)
			{
				result = false;
			}
			else if ((id % 1) != 0 && id !=  UInt32.MaxValue)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The array may be no longer than the currently stored FutureDataLength or 20971520 bytes;
		/// a null array throws when its Length is read.
		/// </summary>
		protected bool IsValidFutureData(Byte[] futuredata)
		{
			bool result = true;
			if (futuredata.Length > _BeamForm2DeviceProps.FutureDataLength || futuredata.Length > 20971520)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Any length up to 20971520 passes; the setter has already clamped larger input to that
		/// limit.
		/// </summary>
		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
		{
			bool result = true;
			if (futuredatalength < 0 || futuredatalength > 20971520)
			{
				result = false;
			}
			else if ((futuredatalength % 1) != 0 && futuredatalength !=  20971520)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Valid range is 0 to 32000 inclusive, matching PLinkOrder_Min and PLinkOrder_Max.
		/// </summary>
		protected bool IsValidPLinkOrder(short plinkorder)
		{
			bool result = true;
			if (plinkorder < 0 || plinkorder > 32000)
			{
				result = false;
			}
			else if ((plinkorder % 1) != 0 && plinkorder !=  32000)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same rule as IsValidName: not null and at most 256 characters.
		/// </summary>
		protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
		{
			bool result = true;
			if (plinkdevicetypename == null || plinkdevicetypename.Length < 0 || plinkdevicetypename.Length > 256)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Valid range is 0 to 200 inclusive, matching BeamConfiguration_Max.
		/// </summary>
		protected bool IsValidBeamConfiguration(short beamconfiguration)
		{
			bool result = true;
			if (beamconfiguration < 0 || beamconfiguration > 200)
			{
				result = false;
			}
			else if ((beamconfiguration % 1) != 0 && beamconfiguration !=  200)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Valid range is 0 to 5000 inclusive, matching VirtualConnectorIndex_Max.
		/// </summary>
		protected bool IsValidVirtualConnectorIndex(UInt16 virtualconnectorindex)
		{
			bool result = true;
			if (virtualconnectorindex < 0 || virtualconnectorindex > 5000)
			{
				result = false;
			}
			else if ((virtualconnectorindex % 1) != 0 && virtualconnectorindex !=  5000)
			{
				result = false;
			}
			return result;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Hook for types that hold children; here it ends every path that is longer than this
		/// object's own, so the lookup returns null.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		/// <summary>
		/// Child counterpart of SetLocalObject; here it always reports that nothing was set.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}

		#endregion
		#region Data members

		private SBeamForm2DeviceProps _BeamForm2DeviceProps;
		private CLocationID _LocationID = new CLocationID();
		#endregion

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion

		/// <summary>
		/// Raises the event only when someone is subscribed and _SendNotification is true;
		/// SetPayloadData clears that flag to batch changes.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#region Members
		/// <summary>
		/// Shared gate for OnPropertyChanged; SetPayloadData clears it while reading and always
		/// sets it back afterwards.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

	}
}
