using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// One channel connector in the location tree. It is addressed by a path of ID nodes ending in
    /// its own, converts to and from a typed binary payload, and raises PropertyChanged for each
    /// accepted value change.
    /// </summary>
    public class CChannelConnector : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// The wire format is written field by field in GetPayloadData, so the order there, not
        /// this declaration, sets the byte layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SChannelConnector
        {
            public byte Index;
            public UInt32 ID;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
//{{MemberStart}}
			public UInt32 PhysRoomID;
            public UInt32 PhysComponentID;
            public UInt16 PhysicalComponentType;
            public UInt32 DeviceID;
            public UInt16 DeviceConnectorType;
            public UInt32 DeviceCardID;
            public UInt32 HostPlinkDeviceID;
//{{MemberEnd}}
		};
		
		private SChannelConnector _ChannelConnector;
	
        // Variable that holds the Location of the object including all children nodes
        private CLocationID _LocationID = new CLocationID();

        // Used to suppress notifications when needed
        private bool _SendNotification = true;

		// Define the default constructor
        public CChannelConnector()
        {
            // Initialize the FutureData to the known length.
            _ChannelConnector.FutureDataLength = 0;
            // FutureDataLength is set first so that the empty array passes the FutureData check.
            _ChannelConnector.FutureData = new byte[_ChannelConnector.FutureDataLength];

			// Runs the virtual default setter, so a subclass override runs before its own
			// constructor body.
			SetDefaultValues();
        }
		
		// Define the copy constructor
        public CChannelConnector(CChannelConnector channelconnector) : this()
        {
            // this() has already applied the defaults before the values are copied. A null
            // argument throws NullReferenceException.
            SetValues(channelconnector);
        }

		// Define the clean up when removed
		~CChannelConnector()
        {
        }

		// Define the C# properties
		
		public byte Index
		{
			get
			{
				return _ChannelConnector.Index;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                byte CheckValue = value;
				CheckValue = CheckValue > 255 ? (byte)255 : CheckValue;
				CheckValue = CheckValue < 0 ? (byte)0 : CheckValue;
				
				if (IsValidIndex(CheckValue))
                {
					_ChannelConnector.Index = CheckValue;
	                OnPropertyChanged("Index");
                }
			}
		}

		public UInt32 ID
		{
			get
			{
				return _ChannelConnector.ID;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				CheckValue = CheckValue > UInt32.MaxValue ? UInt32.MaxValue : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidID(CheckValue))
                {
					_ChannelConnector.ID = CheckValue;
	                OnPropertyChanged("ID");
                }
			}
		}

		public byte[] FutureData
		{
			get
			{
				return _ChannelConnector.FutureData;
			}
			set
			{
                // The caller's array is stored as is, not copied. The getter also hands out the
                // internal array, so outside changes to it change this object.
                byte[] CheckValue = value;

				// If the check fails the value is dropped without an exception or a change
				// notification. The same holds for every setter in this class.
				if (IsValidFutureData(CheckValue))
                {
					_ChannelConnector.FutureData = CheckValue;
	                OnPropertyChanged("FutureData");
                }
			}		
		}
	
		public UInt32 FutureDataLength
		{
			get
			{
				return _ChannelConnector.FutureDataLength;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				// Values above 20971520 are clamped. For example, 30000000 is stored as 20971520.
				CheckValue = CheckValue > 20971520 ? (UInt32)(20971520) : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidFutureDataLength(CheckValue))
                {			
					_ChannelConnector.FutureDataLength = CheckValue;
	                OnPropertyChanged("FutureDataLength");
                }
			}
		}

//{{AccessStart}}
		public UInt32 PhysRoomID
		{
			get
			{
				return _ChannelConnector.PhysRoomID;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				CheckValue = CheckValue > UInt32.MaxValue ? UInt32.MaxValue : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidPhysRoomID(CheckValue))
                {
					_ChannelConnector.PhysRoomID = CheckValue;
	                OnPropertyChanged("PhysRoomID");
                }
			}
		}

		public UInt32 PhysComponentID
		{
			get
			{
				return _ChannelConnector.PhysComponentID;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				CheckValue = CheckValue > UInt32.MaxValue ? UInt32.MaxValue : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidPhysComponentID(CheckValue))
                {
					_ChannelConnector.PhysComponentID = CheckValue;
	                OnPropertyChanged("PhysComponentID");
                }
			}
		}

		public UInt16 PhysicalComponentType
		{
			get
			{
				return _ChannelConnector.PhysicalComponentType;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt16 CheckValue = value;
				CheckValue = CheckValue > 65535 ? (UInt16)65535 : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt16)0 : CheckValue;
				
				if (IsValidPhysicalComponentType(CheckValue))
                {
					_ChannelConnector.PhysicalComponentType = CheckValue;
	                OnPropertyChanged("PhysicalComponentType");
                }
			}
		}

		public UInt32 DeviceID
		{
			get
			{
				return _ChannelConnector.DeviceID;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				CheckValue = CheckValue > UInt32.MaxValue ? UInt32.MaxValue : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidDeviceID(CheckValue))
                {
					_ChannelConnector.DeviceID = CheckValue;
	                OnPropertyChanged("DeviceID");
                }
			}
		}

		public UInt16 DeviceConnectorType
		{
			get
			{
				return _ChannelConnector.DeviceConnectorType;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt16 CheckValue = value;
				CheckValue = CheckValue > 65535 ? (UInt16)65535 : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt16)0 : CheckValue;
				
				if (IsValidDeviceConnectorType(CheckValue))
                {
					_ChannelConnector.DeviceConnectorType = CheckValue;
	                OnPropertyChanged("DeviceConnectorType");
                }
			}
		}

		public UInt32 DeviceCardID
		{
			get
			{
				return _ChannelConnector.DeviceCardID;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				CheckValue = CheckValue > UInt32.MaxValue ? UInt32.MaxValue : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidDeviceCardID(CheckValue))
                {
					_ChannelConnector.DeviceCardID = CheckValue;
	                OnPropertyChanged("DeviceCardID");
                }
			}
		}

		public UInt32 HostPlinkDeviceID
		{
			get
			{
				return _ChannelConnector.HostPlinkDeviceID;
			}
			set
			{
				// Clamp the values if they are outside the specified range.
                UInt32 CheckValue = value;
				// Values above 1000000000 are clamped. For example, 1500000000 is stored as
				// 1000000000.
				CheckValue = CheckValue > 1000000000 ? (UInt32)1000000000 : CheckValue;
				CheckValue = CheckValue < 0 ? (UInt32)0 : CheckValue;
				
				if (IsValidHostPlinkDeviceID(CheckValue))
                {
					_ChannelConnector.HostPlinkDeviceID = CheckValue;
	                OnPropertyChanged("HostPlinkDeviceID");
                }
			}
		}

//{{AccessEnd}}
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
		
		// Define the constants
		
        public static byte Index_Max { get{return (byte)255;} }
        public static byte Index_Min { get{return (byte)0;} }
        public static byte Index_Default { get{return (byte)0;} }
        public static byte Index_Increment { get{return (byte)1;} }
        public static byte Index_Precision { get{return (byte)1;} }
        public static bool Index_ReadOnly { get{return false;} }
        public static UInt32 Index_ArrayCount { get{return (UInt32)0;} }
        public static string Index_Description { get{return "Index is the value used to order a set of objects.";} }
		/// <summary>
		/// PropertyID values must match the case labels in GetValue and SetValue.
		/// </summary>
		public static UInt32 Index_PropertyID { get{return (UInt32)153;} }

		public static UInt32 ID_Max { get{return UInt32.MaxValue;} }
        public static UInt32 ID_Min { get{return (UInt32)0;} }
        public static UInt32 ID_Default { get{return (UInt32)0;} }
        public static UInt32 ID_Increment { get{return (UInt32)1;} }
        public static byte ID_Precision { get{return (byte)1;} }
        public static bool ID_ReadOnly { get{return false;} }
        public static UInt32 ID_ArrayCount { get{return (UInt32)0;} }
        public static string ID_Description { get{return "ID is a value that will uniquely identify an object.";} }
		public static UInt32 ID_PropertyID { get{return (UInt32)154;} }

		public static UInt32 FutureData_Max { get{return (UInt32)20971520;} }
        public static UInt32 FutureData_Min { get{return (UInt32)0;} }
        public static UInt32 FutureData_Default { get{return (UInt32)0;} }
        public static UInt32 FutureData_Increment { get{return (UInt32)1;} }
        public static byte FutureData_Precision { get{return (byte)1;} }
        public static bool FutureData_ReadOnly { get{return false;} }
        public static UInt32 FutureData_ArrayCount { get{return (UInt32)0;} }
        public static string FutureData_Description { get{return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";} }
        public static UInt32 FutureData_PropertyID { get{return (UInt32)203;} }
		
		public static UInt32 FutureDataLength_Max { get{return (UInt32)20971520;} }
        public static UInt32 FutureDataLength_Min { get{return (UInt32)0;} }
        public static UInt32 FutureDataLength_Default { get{return (UInt32)0;} }
        public static UInt32 FutureDataLength_Increment { get{return (UInt32)1;} }
        public static byte FutureDataLength_Precision { get{return (byte)1;} }
        public static bool FutureDataLength_ReadOnly { get{return false;} }
        public static UInt32 FutureDataLength_ArrayCount { get{return (UInt32)0;} }
        public static string FutureDataLength_Description { get{return "FutureDataLength is the length of the data that is contained within FutureData.";} }
        public static UInt32 FutureDataLength_PropertyID { get{return (UInt32)204;} }
        
//{{DefineStart}}
        public static UInt32 PhysRoomID_Max { get{return (UInt32)UInt32.MaxValue;} }
        public static UInt32 PhysRoomID_Min { get{return (UInt32)0;} }
        public static UInt32 PhysRoomID_Default { get{return (UInt32)0;} }
        public static UInt32 PhysRoomID_Increment { get{return (UInt32)1;} }
        public static byte PhysRoomID_Precision { get{return (byte)1;} }
        public static bool PhysRoomID_ReadOnly { get{return false;} }
        public static UInt32 PhysRoomID_ArrayCount { get{return (UInt32)0;} }
        public static string PhysRoomID_Description { get{return "ID is a value that will uniquely identify an object.";} }
		public static UInt32 PhysRoomID_PropertyID { get{return (UInt32)65783;} }

		public static UInt32 PhysComponentID_Max { get{return (UInt32)UInt32.MaxValue;} }
        public static UInt32 PhysComponentID_Min { get{return (UInt32)0;} }
        public static UInt32 PhysComponentID_Default { get{return (UInt32)0;} }
        public static UInt32 PhysComponentID_Increment { get{return (UInt32)1;} }
        public static byte PhysComponentID_Precision { get{return (byte)1;} }
        public static bool PhysComponentID_ReadOnly { get{return false;} }
        public static UInt32 PhysComponentID_ArrayCount { get{return (UInt32)0;} }
        public static string PhysComponentID_Description { get{return "ID is a value that will uniquely identify an object.";} }
		public static UInt32 PhysComponentID_PropertyID { get{return (UInt32)65784;} }

		public static UInt16 PhysicalComponentType_Max { get{return (UInt16)65535;} }
        public static UInt16 PhysicalComponentType_Min { get{return (UInt16)0;} }
        public static UInt16 PhysicalComponentType_Default { get{return (UInt16)0;} }
        public static UInt16 PhysicalComponentType_Increment { get{return (UInt16)1;} }
        public static byte PhysicalComponentType_Precision { get{return (byte)1;} }
        public static bool PhysicalComponentType_ReadOnly { get{return false;} }
        public static UInt32 PhysicalComponentType_ArrayCount { get{return (UInt32)0;} }
        public static string PhysicalComponentType_Description { get{return "Enumeration";} }
		public static UInt32 PhysicalComponentType_PropertyID { get{return (UInt32)65785;} }

		public static UInt32 DeviceID_Max { get{return (UInt32)UInt32.MaxValue;} }
        public static UInt32 DeviceID_Min { get{return (UInt32)0;} }
        public static UInt32 DeviceID_Default { get{return (UInt32)0;} }
        public static UInt32 DeviceID_Increment { get{return (UInt32)1;} }
        public static byte DeviceID_Precision { get{return (byte)1;} }
        public static bool DeviceID_ReadOnly { get{return false;} }
        public static UInt32 DeviceID_ArrayCount { get{return (UInt32)0;} }
        public static string DeviceID_Description { get{return "ID is a value that will uniquely identify an object.";} }
		public static UInt32 DeviceID_PropertyID { get{return (UInt32)65786;} }

		public static UInt16 DeviceConnectorType_Max { get{return (UInt16)65535;} }
        public static UInt16 DeviceConnectorType_Min { get{return (UInt16)0;} }
        public static UInt16 DeviceConnectorType_Default { get{return (UInt16)0;} }
        public static UInt16 DeviceConnectorType_Increment { get{return (UInt16)1;} }
        public static byte DeviceConnectorType_Precision { get{return (byte)1;} }
        public static bool DeviceConnectorType_ReadOnly { get{return false;} }
        public static UInt32 DeviceConnectorType_ArrayCount { get{return (UInt32)0;} }
        public static string DeviceConnectorType_Description { get{return "Enumeration";} }
		public static UInt32 DeviceConnectorType_PropertyID { get{return (UInt32)65787;} }

		public static UInt32 DeviceCardID_Max { get{return (UInt32)UInt32.MaxValue;} }
        public static UInt32 DeviceCardID_Min { get{return (UInt32)0;} }
        public static UInt32 DeviceCardID_Default { get{return (UInt32)0;} }
        public static UInt32 DeviceCardID_Increment { get{return (UInt32)1;} }
        public static byte DeviceCardID_Precision { get{return (byte)1;} }
        public static bool DeviceCardID_ReadOnly { get{return false;} }
        public static UInt32 DeviceCardID_ArrayCount { get{return (UInt32)0;} }
        public static string DeviceCardID_Description { get{return "The ID of the Device Card hosting this connector";} }
		public static UInt32 DeviceCardID_PropertyID { get{return (UInt32)65999;} }

		public static UInt32 HostPlinkDeviceID_Max { get{return (UInt32)1000000000;} }
        public static UInt32 HostPlinkDeviceID_Min { get{return (UInt32)0;} }
        public static UInt32 HostPlinkDeviceID_Default { get{return (UInt32)0;} }
        public static UInt32 HostPlinkDeviceID_Increment { get{return (UInt32)1;} }
        public static byte HostPlinkDeviceID_Precision { get{return (byte)1;} }
        public static bool HostPlinkDeviceID_ReadOnly { get{return false;} }
        public static UInt32 HostPlinkDeviceID_ArrayCount { get{return (UInt32)0;} }
        public static string HostPlinkDeviceID_Description { get{return "ID of the Hosting PLink Device (if any)";} }
		public static UInt32 HostPlinkDeviceID_PropertyID { get{return (UInt32)66157;} }

//{{DefineEnd}}
		// Define the API
        // Use this function to set all the properties defined for this class to
        // the default value.
        public virtual void SetDefaultValues()
        {
			// FutureData is reset to an empty array. A zero length always passes its check,
			// whatever FutureDataLength holds.
			Index = 0;
			ID = 0;
			FutureData = new byte[0];
			FutureDataLength = 0;
//{{DefaultStart}}
			PhysRoomID = 0;
			PhysComponentID = 0;
			PhysicalComponentType = 0;
			DeviceID = 0;
			DeviceConnectorType = 0;
			DeviceCardID = 0;
			HostPlinkDeviceID = 0;
//{{DefaultEnd}}
			LocationID.SetDefaultValues();
        }
		
        // Use this function to set the properties of itself equal to another
        // object of the same type.
        public void SetValues(CChannelConnector channelconnector)
        {
			Index = channelconnector.Index;
			ID = channelconnector.ID;
			// Writes the backing field directly, skipping the FutureData setter, whose check would
			// reject the array while FutureDataLength still holds this object's old value. A fresh
			// array is filled, so the two objects never share one buffer.
			_ChannelConnector.FutureData = new byte[channelconnector.FutureData.Length];
			channelconnector.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = channelconnector.FutureDataLength;
//{{SetStart}}
			PhysRoomID = channelconnector.PhysRoomID;
			PhysComponentID = channelconnector.PhysComponentID;
			PhysicalComponentType = channelconnector.PhysicalComponentType;
			DeviceID = channelconnector.DeviceID;
			DeviceConnectorType = channelconnector.DeviceConnectorType;
			DeviceCardID = channelconnector.DeviceCardID;
			HostPlinkDeviceID = channelconnector.HostPlinkDeviceID;
//{{SetEnd}}
			LocationID = new CLocationID(channelconnector.LocationID);
        }

		public override bool Equals(Object other)
        {
			// FutureData contents are not compared; only FutureDataLength is. Two objects with
			// different future bytes but equal lengths compare equal.
			return other is CChannelConnector
	            && this._ChannelConnector.Index == ((CChannelConnector)other)._ChannelConnector.Index
	            && this._ChannelConnector.ID == ((CChannelConnector)other)._ChannelConnector.ID
	            && this._ChannelConnector.FutureDataLength == ((CChannelConnector)other)._ChannelConnector.FutureDataLength
//{{EqualStart}}
	            && this._ChannelConnector.PhysRoomID == ((CChannelConnector)other)._ChannelConnector.PhysRoomID
	            && this._ChannelConnector.PhysComponentID == ((CChannelConnector)other)._ChannelConnector.PhysComponentID
	            && this._ChannelConnector.PhysicalComponentType == ((CChannelConnector)other)._ChannelConnector.PhysicalComponentType
	            && this._ChannelConnector.DeviceID == ((CChannelConnector)other)._ChannelConnector.DeviceID
	            && this._ChannelConnector.DeviceConnectorType == ((CChannelConnector)other)._ChannelConnector.DeviceConnectorType
	            && this._ChannelConnector.DeviceCardID == ((CChannelConnector)other)._ChannelConnector.DeviceCardID
	            && this._ChannelConnector.HostPlinkDeviceID == ((CChannelConnector)other)._ChannelConnector.HostPlinkDeviceID
//{{EqualEnd}}
 				&& this._LocationID.Equals(((CChannelConnector)other)._LocationID);
		}

		public override int GetHashCode()
        {
            // The hash comes from Object and is based on the reference, not on the fields compared
            // in Equals.
            return base.GetHashCode();
        }

		// Use this function to find out if the object instance contains
        // any valid data.
        public virtual bool IsValid()
        {
			// True as soon as any one field check passes. The checks run in the order listed and
			// stop at the first pass.
			return IsValidIndex(_ChannelConnector.Index)
				|| IsValidID(_ChannelConnector.ID)
				|| IsValidFutureData(_ChannelConnector.FutureData)
				|| IsValidFutureDataLength(_ChannelConnector.FutureDataLength)
//{{IsValidStart}}
				|| IsValidPhysRoomID(_ChannelConnector.PhysRoomID)
				|| IsValidPhysComponentID(_ChannelConnector.PhysComponentID)
				|| IsValidPhysicalComponentType(_ChannelConnector.PhysicalComponentType)
				|| IsValidDeviceID(_ChannelConnector.DeviceID)
				|| IsValidDeviceConnectorType(_ChannelConnector.DeviceConnectorType)
				|| IsValidDeviceCardID(_ChannelConnector.DeviceCardID)
				|| IsValidHostPlinkDeviceID(_ChannelConnector.HostPlinkDeviceID)
//{{IsValidEnd}}
				;
		}

		// Use this function get the payload data - minimum requried for communication.
        // This data - along with the location node id is saved to the file system.
        // Return Value: if data was successfully retrieved.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Initialize the results.
            bool rc = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ChannelConnector, 7);
            
            try
            {
				C1Packet.SPayload tempFutureData;
                // Get the futuredata payload.                
                C1Packet.InitPayload(out tempFutureData, (ushort)Constants.EDataType.BinaryBlob, 1);
                tempFutureData.Payload = _ChannelConnector.FutureData;
                C1Packet.CalculatePayloadLength(ref tempFutureData);
				
				C1Packet.SPayload tempLocationID;
                // Get the location node id payload.
                _LocationID.GetPayloadData(out tempLocationID);
                
                // Setup the source index and the destination index.
                UInt32 index = 0;
                // Sums the fixed fields and the two nested payloads. The fixed fields come to 1 +
                // 4 + 4 + 4 + 4 + 2 + 4 + 2 + 4 + 4 = 33 bytes. With a 10-byte FutureData payload
                // and a 12-byte LocationID payload, the buffer is 55 bytes.
                UInt32 payloadSize = sizeof(byte) + sizeof(UInt32) + tempFutureData.Header.PayloadLength + sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt16) + sizeof(UInt32) + sizeof(UInt16) + sizeof(UInt32) + sizeof(UInt32) + tempLocationID.Header.PayloadLength;
				
				// Allocate the structure byte buffer including the FutureData and LocationID payloads
                payload.Payload = new byte[payloadSize];
				
				// Byte type: Index
                payload.Payload[index++] = _ChannelConnector.Index;
                // UInt32 type: ID
                BitConverter.GetBytes(_ChannelConnector.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
                
                // Add in the futuredata
                C1Packet.PayloadToByteArray(tempFutureData).CopyTo(payload.Payload, index); index += tempFutureData.Header.PayloadLength;
                // The write order here must match the read order in SetPayloadData field for
                // field. Adding, removing or reordering a field here without the same change there
                // shifts every later offset.
                BitConverter.GetBytes(_ChannelConnector.FutureDataLength).CopyTo(payload.Payload, index); index += sizeof(UInt32);
//{{SetPayloadStart}}
				BitConverter.GetBytes(_ChannelConnector.PhysRoomID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
				BitConverter.GetBytes(_ChannelConnector.PhysComponentID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
				BitConverter.GetBytes(_ChannelConnector.PhysicalComponentType).CopyTo(payload.Payload, index); index += sizeof(UInt16);
				BitConverter.GetBytes(_ChannelConnector.DeviceID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
				BitConverter.GetBytes(_ChannelConnector.DeviceConnectorType).CopyTo(payload.Payload, index); index += sizeof(UInt16);
				BitConverter.GetBytes(_ChannelConnector.DeviceCardID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
				BitConverter.GetBytes(_ChannelConnector.HostPlinkDeviceID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
//{{SetPayloadEnd}}
                // Add in the additional fields at the end (LocationID)
                C1Packet.PayloadToByteArray(tempLocationID).CopyTo(payload.Payload, index); index += tempLocationID.Header.PayloadLength;
                
                
                // Calculate complete payload size
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends the build. The payload can then hold a partly filled buffer,
                // so callers should check the return value.
                rc = false;
            }
            
            // Return the results.
            return rc;
        }
		
        // Use this function to set the payload data from an external source - like the 
        // database.
        // Return value: if data was successfully set.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
			// Evaluate if the found payload has the correct header payload type
            bool rc = true;
            // A payload of any other type is refused without touching any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ChannelConnector)
            {
                try
                {
                    // Suppress notifications if requested
                    if (sendNotifications == false)
                        _SendNotification = false;
                    
                    UInt32 index = 0;
                    Index = payload.Payload[index++];
                    // With isCopy set, ID and LocationID keep their current values and every other
                    // field is overwritten from the payload.
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);
				    
				    // Separate out the futuredata payload
					C1Packet.SPayload tempFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					
                    // The length is raised to the incoming array's size before FutureData is
                    // assigned, because the FutureData setter rejects any array longer than the
                    // current FutureDataLength. The stored length read next then replaces it, and
                    // FutureData is not checked again.
                    FutureDataLength = (UInt32)tempFutureData.Payload.Length;
					FutureData = tempFutureData.Payload;
					
				    // Integers are read in machine byte order by BitConverter, matching how
				    // GetPayloadData wrote them. A payload too short for any read throws, which
				    // makes the method return false.
				    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);

//{{GetPayloadStart}}
				    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);
				    PhysComponentID = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);
				    PhysicalComponentType = BitConverter.ToUInt16(payload.Payload, (int)index);
				    index += sizeof(UInt16);
				    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);
				    DeviceConnectorType = BitConverter.ToUInt16(payload.Payload, (int)index);
				    index += sizeof(UInt16);
				    DeviceCardID = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);
				    HostPlinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);
				    index += sizeof(UInt32);
//{{GetPayloadEnd}}
				    // Separate out the location node id.
					C1Packet.SPayload tempLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// Only the payload is parsed when isCopy is set. The local location is left as
					// it was.
					if (isCopy == false)
                        LocationID.SetPayloadData(tempLocationID, isCopy, sendNotifications);
                    
                    // Resume sent notifications if they were suppressed
                    if (sendNotifications == false)
                    {
                        // Resume notifications
                        _SendNotification = true;
                        // Send one notification for all properties 
                        OnPropertyChanged("ChannelConnector");
                    }
                }
                catch
                {
					_SendNotification = true;
					// Fields read before the failure keep their new values. The object can be
					// partly updated when false is returned.
					rc = false;
                }
            }
            else
			{
				rc = false;
			}
            
            // Return the results.
            return rc;
        }

        // Use this function to set all the child location node id's for this object
        // instance.
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false the method does nothing, and LocationID stays as it was.
            if (addNode == true)
            {
                // Create a node for itself to combine with children nodes
                CIDNode itsID = new CIDNode();
                // The node uses ID as it is now. A later change to ID does not update the
                // LocationID built here.
                itsID.ObjectID = ID;
                itsID.Type = (ushort)Constants.EDataType.ChannelConnector;
                
                // Create the full collection of nodes 
                CIDNode[] allNodes = new CIDNode[nodes.Length + 1];
                
                // Populate child nodes
                for (int index = 0; index < nodes.Length; index++)
                {
                    allNodes[index] = nodes[index];
                }
                // Add node for itself at the end
                allNodes[allNodes.Length - 1] = itsID;
                
                // Populate LocationID class
                LocationID.VersionNumber = 1;
                // Count is a byte, so 256 or more nodes wrap around. For example, 256 nodes give a
                // Count of 0.
                LocationID.Count = (byte)allNodes.Length;
                LocationID.IDNode = allNodes;
                
                // Just in case someone calls GetPayloadData
                C1Packet.SPayload temp;
                // The payload is built only so TotalSize matches the serialized size of the new
                // node list.
                LocationID.GetPayloadData(out temp);
                LocationID.TotalSize = temp.Header.PayloadLength;
            }
        }

        // Use this function to get the object instance from the local tree
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object localobject = null;

            // Check if the first node in LocationId matches this version of object
            CLocationID itsLocationID = LocationID;
            // A request matches when this object's node path is a prefix of the requested path. An
            // equal length returns this object, and a longer path is passed to the child lookup.
            if(itsLocationID.Count <= locationid.Count)
            {
                bool isMatch = true;
            
                // Compare the nodes with the new locationid to see if they match
                for(ushort i=0; i<itsLocationID.Count; i++)
                {
                    if(itsLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        isMatch = false;
                        break;                                        
                    }
                }
                
                if(isMatch == true)
                {
                    //The CLocationID belongs to this object so return the 
                    //object defined in the request
                    if(locationid.Count > itsLocationID.Count)
                    {
                        // This class returns null from the child lookup, so a longer path finds
                        // nothing unless a subclass overrides it.
                        localobject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        localobject = this;
                    }
                }
            }
            
            // Else return null
            return localobject;
        }
        
        // Use this function to set the object instance to the local tree
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool result = false;

            // Check to see if the local node id is child of this object
            CLocationID itsLocationID = LocationID;
            if(itsLocationID.Count <= locationid.Count)
            {   
                bool isMatch = true;
            
                // Compare the nodes with the new locationid to see if they match
                for(ushort i=0; i<itsLocationID.Count; i++)
                {
                    if(!itsLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatch = false;
                        break;                                        
                    }
                }
                
                if(isMatch == true)
                {
                    //The CLocationID belongs to this object so set
                    //object in the tree
                    
                    //Is this object the item being changed? 
                    if(locationid.Count > itsLocationID.Count)
                    {
                        // A longer path goes to the child setter, which returns false in this
                        // class.
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if(obj is CChannelConnector)
                    {
                        SetValues((CChannelConnector)obj);
                        result = true;
                    }
                }
            }
            
            // return true if id found
            return result;
        }
        
        // Use this function to get the value of any property based on a LocationID and the PropertyID
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object returnvalue = null;
            
            // Find the object requested
            Object obj = GetLocalObject(locationid);
            // Values are read from this instance once the path matches. The only object
            // GetLocalObject can return here is this one.
            if(obj != null && obj is CChannelConnector)
            {                
                // Case labels must match the *_PropertyID constants. An unknown property ID
                // returns null.
                switch(propertyid)
                {
					case 153: { returnvalue = Index; break; }
					case 154: { returnvalue = ID; break; }
					case 203: { returnvalue = FutureData; break; }
					case 204: { returnvalue = FutureDataLength; break; }
//{{GetValueStart}}
					case 65783: { returnvalue = PhysRoomID; break; }
					case 65784: { returnvalue = PhysComponentID; break; }
					case 65785: { returnvalue = PhysicalComponentType; break; }
					case 65786: { returnvalue = DeviceID; break; }
					case 65787: { returnvalue = DeviceConnectorType; break; }
					case 65999: { returnvalue = DeviceCardID; break; }
					case 66157: { returnvalue = HostPlinkDeviceID; break; }
//{{GetValueEnd}}
                }
            }
            
            // return value object (could still be null)
            return returnvalue;
        }

        // Use this function to set the value of any property based on a LocationID and the PropertyID
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            bool returnresult = false;
            
            // Find the object requested
            Object obj = GetLocalObject(locationid);
            if(obj != null && obj is CChannelConnector)
            {
                switch(propertyid)
                {
					// Convert throws on values that cannot be converted or are out of range, and
					// the exception is not caught here. A value that is not a byte array throws
					// InvalidCastException on the FutureData cast.
					case 153: { Index = Convert.ToByte(value); break; }
					case 154: { ID = Convert.ToUInt32(value); break; }
					case 203: { FutureData = (byte[])value; break; }
					case 204: { FutureDataLength = Convert.ToUInt32(value); break; }
//{{SetValueStart}}
					case 65783: { PhysRoomID = Convert.ToUInt32(value); break; }
					case 65784: { PhysComponentID = Convert.ToUInt32(value); break; }
					case 65785: { PhysicalComponentType = Convert.ToUInt16(value); break; }
					case 65786: { DeviceID = Convert.ToUInt32(value); break; }
					case 65787: { DeviceConnectorType = Convert.ToUInt16(value); break; }
					case 65999: { DeviceCardID = Convert.ToUInt32(value); break; }
					case 66157: { HostPlinkDeviceID = Convert.ToUInt32(value); break; }
//{{SetValueEnd}}
                }
                // True means the object was found, even for an unknown property ID or a value the
                // setter rejected.
                returnresult = true;
            }
            
            // return true if the object was found
            return returnresult;            
        }
		
		// Check to see if the variable is valid
		protected bool IsValidIndex(byte index)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(index < 0 || index > 255)
            {
                result = false;
            }            
            else if(index % 1 != 0 && index != 255)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(id < 0 || id > UInt32.MaxValue)
            {
                result = false;
            }            
            else if(id % 1 != 0 && id != UInt32.MaxValue)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool result = true;
			
			// Check against maximum value
			if(futuredata.Length > _ChannelConnector.FutureDataLength || futuredata.Length > 20971520)
            {
                result = false;
            }            
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(futuredatalength < 0 || futuredatalength > 20971520)
            {
                result = false;
            }            
            else if(futuredatalength % 1 != 0 && futuredatalength != 20971520)
			{
				result = false;
			}
            		
			return result;
		}

//{{CheckValidStart}}
		// Check to see if the variable is valid
		protected bool IsValidPhysRoomID(UInt32 physroomid)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(physroomid < 0 || physroomid > UInt32.MaxValue)
            {
                result = false;
            }            
            else if(physroomid % 1 != 0 && physroomid != UInt32.MaxValue)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidPhysComponentID(UInt32 physcomponentid)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(physcomponentid < 0 || physcomponentid > UInt32.MaxValue)
            {
                result = false;
            }            
            else if(physcomponentid % 1 != 0 && physcomponentid != UInt32.MaxValue)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidPhysicalComponentType(UInt16 physicalcomponenttype)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(physicalcomponenttype < 0 || physicalcomponenttype > 65535)
            {
                result = false;
            }            
            else if(physicalcomponenttype % 1 != 0 && physicalcomponenttype != 65535)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidDeviceID(UInt32 deviceid)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(deviceid < 0 || deviceid > UInt32.MaxValue)
            {
                result = false;
            }            
            else if(deviceid % 1 != 0 && deviceid != UInt32.MaxValue)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidDeviceConnectorType(UInt16 deviceconnectortype)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(deviceconnectortype < 0 || deviceconnectortype > 65535)
            {
                result = false;
            }            
            else if(deviceconnectortype % 1 != 0 && deviceconnectortype != 65535)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidDeviceCardID(UInt32 devicecardid)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(devicecardid < 0 || devicecardid > UInt32.MaxValue)
            {
                result = false;
            }            
            else if(devicecardid % 1 != 0 && devicecardid != UInt32.MaxValue)
			{
				result = false;
			}
            		
			return result;
		}

		// Check to see if the variable is valid
		protected bool IsValidHostPlinkDeviceID(UInt32 hostplinkdeviceid)
		{
			bool result = true;
			
			// Check against minimum and maximum value
			if(hostplinkdeviceid < 0 || hostplinkdeviceid > 1000000000)
            {
                result = false;
            }            
            else if(hostplinkdeviceid % 1 != 0 && hostplinkdeviceid != 1000000000)
			{
				result = false;
			}
            		
			return result;
		}

//{{CheckValidEnd}}
        // Use the LocationIDEquals function over the IEquatable Equals function
        public bool LocationIDEquals(CLocationID other)
        {
            // Compares only the location path, while Equals compares all the data fields as well.
            return _LocationID.Equals(other);
        }

        // Define the following functions if the object can have children
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // If notifications are supressed or none are registers - do nothing
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
