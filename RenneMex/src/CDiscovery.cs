/*
 * Models a discovery command whose scalar fields are kept in a private struct and whose two nested
 * tables are kept as separate objects. Property setters clamp numeric input, validate it, store it
 * and raise PropertyChanged. GetPacketData serializes the fields in a fixed order into one
 * payload. SetPacketData reads them back in that same order through the same setters, so decoded
 * values are clamped and validated as well. Equals, GetHashCode and the copy constructor all work
 * from the same fields.
 */
namespace RenneMex
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Text;

	public class CDiscovery : IRCommand, INotifyPropertyChanged
	{
		#region Data

		/// <summary>
		/// Holds every scalar field. Setters write into this struct field directly, so each change
		/// lands on the stored value and not on a copy.
		/// </summary>
		private SDiscovery _Discovery;

		/// <summary>
		/// Nested tables are plain references. Assigning through the VTable and RoomStateTable
		/// properties raises no PropertyChanged event.
		/// </summary>
		private CVTable _VTable = new CVTable();

		private CRoomStateTable _RoomStateTable = new CRoomStateTable();

		/// <summary>
		/// Gates OnPropertyChanged. Nothing in this class changes it, so notifications go out
		/// whenever a handler is attached.
		/// </summary>
		private bool _SendNotification = true;

		#endregion Data
		#region Properties

		public bool SuccessStatus
		{
			get { return _Discovery.SuccessStatus; }
			// Every value is accepted, because IsValidSuccessStatus always returns true, so every
			// assignment stores the value and notifies.
			set {
				bool newValue = value;
				if (IsValidSuccessStatus(newValue))
				{
					_Discovery.SuccessStatus = newValue;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public byte Enable
		{
			get { return _Discovery.Enable; }
			set {
				byte newValue = value;
				// Out-of-range input is clamped before validation rather than rejected. For
				// example, 5 becomes 2 and is stored. A byte can never be below 0, so only the
				// upper clamp takes effect.
				if (newValue > 2)
				{
					newValue = 2;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				if (IsValidEnable(newValue))
				{
					_Discovery.Enable = newValue;
					OnPropertyChanged("Enable");
				}
			}
		}

		public ushort DeviceType
		{
			get { return _Discovery.DeviceType; }
			set {
				ushort newValue = value;
				if (newValue > 65535)
				{
					newValue = 65535;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				if (IsValidDeviceType(newValue))
				{
					_Discovery.DeviceType = newValue;
					OnPropertyChanged("DeviceType");
				}
			}
		}

		public string Message
		{
			get { return _Discovery.Message; }
			set {
				string newValue = value;
				// A null string, or one longer than 256 characters, is ignored without an
				// exception. The previous value stays and no event is raised.
				if (IsValidMessage(newValue))
				{
					_Discovery.Message = newValue;
					OnPropertyChanged("Message");
				}
			}
		}

		public byte DiscoveryLevel
		{
			get { return _Discovery.DiscoveryLevel; }
			set {
				byte newValue = value;
				// Clamps to the range 0 to 4. For example, 9 is stored as 4.
				if (newValue > 4)
				{
					newValue = 4;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				if (IsValidDiscoveryLevel(newValue))
				{
					_Discovery.DiscoveryLevel = newValue;
					OnPropertyChanged("DiscoveryLevel");
				}
			}
		}

		public bool DirectedIP
		{
			get { return _Discovery.DirectedIP; }
			set {
				bool newValue = value;
				if (IsValidDirectedIP(newValue))
				{
					_Discovery.DirectedIP = newValue;
					OnPropertyChanged("DirectedIP");
				}
			}
		}

		public int DiscoveryStrategies
		{
			get { return _Discovery.DiscoveryStrategies; }
			set {
				int newValue = value;
				// Clamps to the range 0 to 255. For example, -3 is stored as 0 and 300 as 255, so
				// the int field always fits in one byte's range.
				if (newValue > 255)
				{
					newValue = 255;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				if (IsValidDiscoveryStrategies(newValue))
				{
					_Discovery.DiscoveryStrategies = newValue;
					OnPropertyChanged("DiscoveryStrategies");
				}
			}
		}

		public string StatusMessage
		{
			get { return _Discovery.StatusMessage; }
			set {
				string newValue = value;
				// Values longer than 32 characters, or null, are dropped without notice.
				if (IsValidStatusMessage(newValue))
				{
					_Discovery.StatusMessage = newValue;
					OnPropertyChanged("StatusMessage");
				}
			}
		}

		public string VirtualDID
		{
			get { return _Discovery.VirtualDID; }
			set {
				string newValue = value;
				// Values longer than 10 characters, or null, are dropped without notice.
				if (IsValidVirtualDID(newValue))
				{
					_Discovery.VirtualDID = newValue;
					OnPropertyChanged("VirtualDID");
				}
			}
		}

		public CVTable VTable
		{
			get { return _VTable; }
			set { _VTable = value; }
		}

		public CRoomStateTable RoomStateTable
		{
			get { return _RoomStateTable; }
			set { _RoomStateTable = value; }
		}

		#endregion Properties
		#region Methods

		public CDiscovery()
		{
			// Sets the string fields to empty directly, so they are not null before any setter or
			// getter runs.
			_Discovery.Message = string.Empty;
			_Discovery.StatusMessage = string.Empty;
			_Discovery.VirtualDID = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the default constructor first, so the fresh tables and defaults exist before
		/// the source's values are copied over them.
		/// </summary>
		public CDiscovery(CDiscovery discovery) : 
				this()
		{
			SetValues(discovery);
		}

		~CDiscovery()
		{
		}

		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			Enable = 0;
			DeviceType = 0;
			Message = "";
			DiscoveryLevel = 0;
			DirectedIP = false;
			DiscoveryStrategies = 0;
			StatusMessage = "";
			VirtualDID = "";
			VTable.SetDefaultValues();
			RoomStateTable.SetDefaultValues();
		}

		/// <summary>
		/// Copies through the public setters, so the clamping, validation and change events apply
		/// to each field. The tables are replaced with new instances built from the source's tables
		/// rather than shared with it. Throws if discovery is null.
		/// </summary>
		public void SetValues(CDiscovery discovery)
		{
			SuccessStatus = discovery.SuccessStatus;
			Enable = discovery.Enable;
			DeviceType = discovery.DeviceType;
			Message = discovery.Message;
			DiscoveryLevel = discovery.DiscoveryLevel;
			DirectedIP = discovery.DirectedIP;
			DiscoveryStrategies = discovery.DiscoveryStrategies;
			StatusMessage = discovery.StatusMessage;
			VirtualDID = discovery.VirtualDID;
			VTable = new CVTable(discovery.VTable);
			RoomStateTable = new CRoomStateTable(discovery.RoomStateTable);
		}

		public override bool Equals(object other)
		{
			// Two instances are equal when every struct field matches, including ordinal string
			// equality, and both tables report Equals.
			return ((other is CDiscovery) && (_Discovery.SuccessStatus == ((CDiscovery)(other))._Discovery.SuccessStatus) && (_Discovery.Enable == ((CDiscovery)(other))._Discovery.Enable) && (_Discovery.DeviceType == ((CDiscovery)(other))._Discovery.DeviceType) && (_Discovery.Message == ((CDiscovery)(other))._Discovery.Message) && (_Discovery.DiscoveryLevel == ((CDiscovery)(other))._Discovery.DiscoveryLevel) && (_Discovery.DirectedIP == ((CDiscovery)(other))._Discovery.DirectedIP) && (_Discovery.DiscoveryStrategies == ((CDiscovery)(other))._Discovery.DiscoveryStrategies) && (_Discovery.StatusMessage == ((CDiscovery)(other))._Discovery.StatusMessage) && (_Discovery.VirtualDID == ((CDiscovery)(other))._Discovery.VirtualDID) && (_VTable.Equals(((CDiscovery)(other))._VTable)) && (_RoomStateTable.Equals(((CDiscovery)(other))._RoomStateTable)));
		}

		/// <summary>
		/// Combines only the struct fields with the 17/31 multiply-add scheme and leaves out the
		/// tables. Objects that compare equal still share a hash, because they also share these
		/// fields.
		/// </summary>
		public override int GetHashCode()
		{
			// Wraparound on overflow during the multiply-add is intended, and unchecked keeps it
			// from throwing.
			unchecked
			{
				int hash = 17;
				hash = (hash * 31) + _Discovery.SuccessStatus.GetHashCode();
				hash = (hash * 31) + _Discovery.Enable.GetHashCode();
				hash = (hash * 31) + _Discovery.DeviceType.GetHashCode();
				hash = (hash * 31) + (_Discovery.Message == null ? 0 : _Discovery.Message.GetHashCode());
				hash = (hash * 31) + _Discovery.DiscoveryLevel.GetHashCode();
				hash = (hash * 31) + _Discovery.DirectedIP.GetHashCode();
				hash = (hash * 31) + _Discovery.DiscoveryStrategies.GetHashCode();
				hash = (hash * 31) + (_Discovery.StatusMessage == null ? 0 : _Discovery.StatusMessage.GetHashCode());
				hash = (hash * 31) + (_Discovery.VirtualDID == null ? 0 : _Discovery.VirtualDID.GetHashCode());
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return (IsValidSuccessStatus(_Discovery.SuccessStatus) || IsValidEnable(_Discovery.Enable) || IsValidDeviceType(_Discovery.DeviceType) || IsValidMessage(_Discovery.Message) || IsValidDiscoveryLevel(_Discovery.DiscoveryLevel) || IsValidDirectedIP(_Discovery.DirectedIP) || IsValidDiscoveryStrategies(_Discovery.DiscoveryStrategies) || IsValidStatusMessage(_Discovery.StatusMessage) || IsValidVirtualDID(_Discovery.VirtualDID));
		}

		/// <summary>
		/// Builds the wire form. Each nested string or table payload is serialized with its own
		/// header and copied in whole, and the write cursor advances by that payload's
		/// PayloadLength.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket returnPacket;
			C1Packet.InitPacket(out returnPacket, 0, 7);
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_Discovery.Message, 0);
			C1Packet.SPayload statusMessagePayload = C1Packet.CreateStringPayload(_Discovery.StatusMessage, 0);
			C1Packet.SPayload virtualDIDPayload = C1Packet.CreateStringPayload(_Discovery.VirtualDID, 0);
			C1Packet.SPayload vTablePayload = new C1Packet.SPayload();
			_VTable.GetPayloadData(out vTablePayload);
			C1Packet.SPayload roomStateTablePayload = new C1Packet.SPayload();
			_RoomStateTable.GetPayloadData(out roomStateTablePayload);
			uint offset = 0;
			// The fixed-width fields total 10 bytes: success flag 1, Enable 1, DeviceType 2,
			// DiscoveryLevel 1, DirectedIP 1 and strategies 4. The extra lengths are the five
			// nested payloads. If fields are added or reordered here, this sum and the write
			// sequence below must change together.
			uint payloadSize = (4 + messagePayload.Header.PayloadLength + 1 + 1 + 4 + statusMessagePayload.Header.PayloadLength + virtualDIDPayload.Header.PayloadLength + vTablePayload.Header.PayloadLength + roomStateTablePayload.Header.PayloadLength);
			returnPacket.Payload.Payload = new byte[payloadSize];
			// BitConverter turns a bool into exactly one byte, which matches the offset step of 1.
			BitConverter.GetBytes(_Discovery.SuccessStatus).CopyTo(returnPacket.Payload.Payload, offset);
			offset += 1;
			returnPacket.Payload.Payload[offset++] = _Discovery.Enable;
			// The ushort is written in the machine's byte order, as two bytes.
			BitConverter.GetBytes(_Discovery.DeviceType).CopyTo(returnPacket.Payload.Payload, offset);
			offset += 2;
			C1Packet.PayloadToByteArray(messagePayload).CopyTo(returnPacket.Payload.Payload, offset);
			offset += messagePayload.Header.PayloadLength;
			returnPacket.Payload.Payload[offset++] = _Discovery.DiscoveryLevel;
			BitConverter.GetBytes(_Discovery.DirectedIP).CopyTo(returnPacket.Payload.Payload, offset);
			offset += 1;
			// DiscoveryStrategies is written as a full 4-byte int even though its value is kept
			// within 0 to 255.
			BitConverter.GetBytes(_Discovery.DiscoveryStrategies).CopyTo(returnPacket.Payload.Payload, offset);
			offset += 4;
			C1Packet.PayloadToByteArray(statusMessagePayload).CopyTo(returnPacket.Payload.Payload, offset);
			offset += statusMessagePayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(virtualDIDPayload).CopyTo(returnPacket.Payload.Payload, offset);
			offset += virtualDIDPayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(vTablePayload).CopyTo(returnPacket.Payload.Payload, offset);
			offset += vTablePayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(roomStateTablePayload).CopyTo(returnPacket.Payload.Payload, offset);
			offset += roomStateTablePayload.Header.PayloadLength;
			// Fills in the packet's total length from the payload just built, so it must run after
			// the buffer is complete.
			C1Packet.CalculatePacketLength(ref returnPacket);
			return returnPacket;
		}

		/// <summary>
		/// Decodes only payloads of type 0, reading fields in exactly the order GetPacketData
		/// writes them. Returns false on a wrong type or on any exception, such as a buffer too
		/// short for the next read. Fields assigned before the failure keep their new values.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool returnVal = true;
			if ((packet.Payload.Header.PayloadType == 0))
			{
				try
				{
					uint offset = 0;
					// Each value goes through its property setter, so out-of-range bytes are
					// clamped and over-long strings are ignored instead of stored.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, ((int)(offset)));
					offset += 1;
					Enable = packet.Payload.Payload[offset++];
					DeviceType = BitConverter.ToUInt16(packet.Payload.Payload, ((int)(offset)));
					offset += 2;
					// ByteArrayToPayload advances offset by ref past the nested payload it reads,
					// which lets the following fixed-width reads land on the right byte.
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// The string bytes are decoded as UTF-8. A decoded length over 256 characters
					// is then rejected by the Message setter.
					Message = Encoding.UTF8.GetString(messagePayload.Payload);
					DiscoveryLevel = packet.Payload.Payload[offset++];
					DirectedIP = BitConverter.ToBoolean(packet.Payload.Payload, ((int)(offset)));
					offset += 1;
					DiscoveryStrategies = BitConverter.ToInt32(packet.Payload.Payload, ((int)(offset)));
					offset += 4;
					C1Packet.SPayload statusMessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					StatusMessage = Encoding.UTF8.GetString(statusMessagePayload.Payload);
					C1Packet.SPayload virtualDIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					VirtualDID = Encoding.UTF8.GetString(virtualDIDPayload.Payload);
					C1Packet.SPayload vTablePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// The table decodes its own nested payload. The two flags are passed through
					// unchanged to the table's SetPayloadData.
					VTable.SetPayloadData(vTablePayload, false, true);
					C1Packet.SPayload roomStateTablePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					RoomStateTable.SetPayloadData(roomStateTablePayload, false, true);
				}
				catch
				{
					returnVal = false;
				}

			}
			else
			{
				returnVal = false;
			}

			return returnVal;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool returnVal = true;
			return returnVal;
		}

		/// <summary>
		/// Passes any value from 0 to 2. Since a byte is always a whole number, the remainder test
		/// never fails.
		/// </summary>
		protected bool IsValidEnable(byte enable)
		{
			bool returnVal = true;
			if ((enable < 0) || (enable > 2))
			{
				returnVal = false;
			}
			else if (((enable % 1) != 0) && (enable != 2))
			{
				returnVal = false;
			}

			return returnVal;
		}

		protected bool IsValidDeviceType(ushort devicetype)
		{
			bool returnVal = true;
			if ((devicetype < 0) || (devicetype > 65535))
			{
				returnVal = false;
			}
			else if (((devicetype % 1) != 0) && (devicetype != 65535))
			{
				returnVal = false;
			}

			return returnVal;
		}

		/// <summary>
		/// Length is measured in UTF-16 characters, not encoded bytes, so the serialized size can
		/// exceed 256 bytes.
		/// </summary>
		protected bool IsValidMessage(string message)
		{
			bool returnVal = true;
			if ((((message == null) || (message.Length < 0)) || (message.Length > 256)))
			{
				returnVal = false;
			}

			return returnVal;
		}

		protected bool IsValidDiscoveryLevel(byte discoverylevel)
		{
			bool returnVal = true;
			if ((discoverylevel < 0) || (discoverylevel > 4))
			{
				returnVal = false;
			}
			else if (((discoverylevel % 1) != 0) && (discoverylevel != 4))
			{
				returnVal = false;
			}

			return returnVal;
		}

		protected bool IsValidDirectedIP(bool directedip)
		{
			bool returnVal = true;
			return returnVal;
		}

		protected bool IsValidDiscoveryStrategies(int discoverystrategies)
		{
			bool returnVal = true;
			if ((discoverystrategies < 0) || (discoverystrategies > 255))
			{
				returnVal = false;
			}
			else if (((discoverystrategies % 1) != 0) && (discoverystrategies != 255))
			{
				returnVal = false;
			}

			return returnVal;
		}

		protected bool IsValidStatusMessage(string statusmessage)
		{
			bool returnVal = true;
			if ((((statusmessage == null) || (statusmessage.Length < 0)) || (statusmessage.Length > 32)))
			{
				returnVal = false;
			}

			return returnVal;
		}

		protected bool IsValidVirtualDID(string virtualdid)
		{
			bool returnVal = true;
			if ((((virtualdid == null) || (virtualdid.Length < 0)) || (virtualdid.Length > 10)))
			{
				returnVal = false;
			}

			return returnVal;
		}

		public bool VTableEquals(CVTable other)
		{
			return _VTable.Equals(other);
		}

		public bool RoomStateTableEquals(CRoomStateTable other)
		{
			return _RoomStateTable.Equals(other);
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		
		/// <summary>
		/// Raised only when a handler is attached and _SendNotification is true. The event carries
		/// the property name as given.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (((PropertyChanged != null) && _SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

		}

		#endregion Methods
		#region Structure
		
		/// <summary>
		/// Sequential layout with one-byte packing. The string fields are references, so this
		/// layout does not match the serialized byte order above.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SDiscovery
		{
			
			public bool SuccessStatus;
			
			public byte Enable;
			
			public ushort DeviceType;
			
			public string Message;
			
			public byte DiscoveryLevel;
			
			public bool DirectedIP;
			
			public int DiscoveryStrategies;
			
			public string StatusMessage;
			
			public string VirtualDID;
		}
		#endregion Structure
	}
}
