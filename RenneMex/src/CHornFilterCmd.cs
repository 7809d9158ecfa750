/*
 * Holds a horn filter command for a group (frequency, enable state, group name, ID and type, a
 * status reply and a location) and converts it to and from a packet of payload type 30. Setters
 * clamp numeric input to a range, validate it, store it and raise PropertyChanged, and invalid
 * values are dropped without error. GetPacketData writes fixed-size fields and length-carrying
 * string and location payloads in one order. SetPacketData reads them back in that same order, so
 * the two must change together. LocationIDEquals compares only the location.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


namespace RenneMex
{
	public class CHornFilterCmd : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged
	{
		#region member data

		// Private class specific members
		private bool _SendNotification = true;

		/// <summary>
		/// Backing store. The properties guard writes to it, while Equals, IsValid and
		/// GetPacketData read it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHornFilterCmd
		{
			public Decimal Frequency;
			public bool SuccessStatus;
			public UInt32 ID;
			public byte Enable;
			public string Message;
			public string GroupName;
			public UInt32 GroupID;
			public UInt32 GroupType;
		};

		private SHornFilterCmd _HornFilterCmd;
		/// <summary>
		/// Location is a reference object kept outside the struct. Its setter accepts any instance,
		/// and SetValues replaces it with a new one built from the source.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		#endregion

		#region constructor/destructor

		/// <summary>
		/// Both strings are set to String.Empty before SetDefaultValues runs, so neither is null
		/// while the setters execute.
		/// </summary>
		public CHornFilterCmd()
		{
			// default values
			//...those that need to be set
			_HornFilterCmd.Message = String.Empty;
			_HornFilterCmd.GroupName = String.Empty;

			// init data layer
			SetDefaultValues();
		}

		public CHornFilterCmd(CHornFilterCmd hornfiltercmd) : this()
		{
			SetValues(hornfiltercmd);
		}

		~CHornFilterCmd()
		{
		}

		#region properties

		public Decimal Frequency
		{
			get
			{
				return _HornFilterCmd.Frequency;
			}
			set
			{
				// Input is clamped to the range 20 to 20000 before validation, so 25000 becomes
				// 20000. A value inside the range that is not a multiple of 0.01, such as
				// 1000.005, still fails IsValidFrequency and is dropped, keeping the old
				// frequency.
				Decimal retValue = value;
				if (retValue > (decimal)20000.000) retValue = (decimal)20000.000;
				if (retValue < (decimal)20.000) retValue = (decimal)20.000;
				if (IsValidFrequency(retValue))
				{
					_HornFilterCmd.Frequency = retValue;
					OnPropertyChanged("Frequency");
				}
			}
		}

		public bool SuccessStatus
		{
			get
			{
				return _HornFilterCmd.SuccessStatus;
			}
			set
			{
				bool retValue = value;
				if (IsValidSuccessStatus(retValue))
				{
					_HornFilterCmd.SuccessStatus = retValue;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return _HornFilterCmd.ID;
			}
			set
			{
				UInt32 retValue = value;
				if (retValue > 4294967295) retValue = 4294967295;
				if (retValue < 0) retValue = 0;
				if (IsValidID(retValue))
				{
					_HornFilterCmd.ID = retValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public byte Enable
		{
			get
			{
				return _HornFilterCmd.Enable;
			}
			set
			{
				// Clamps to at most 2, so 5 becomes 2; every byte from 0 to 2 is then accepted.
				byte retValue = value;
				if (retValue > 2) retValue = 2;
				if (retValue < 0) retValue = 0;
				if (IsValidEnable(retValue))
				{
					_HornFilterCmd.Enable = retValue;
					OnPropertyChanged("Enable");
				}
			}
		}

		public string Message
		{
			get
			{
				return _HornFilterCmd.Message;
			}
			set
			{
				string retValue = value;
				if (IsValidMessage(retValue))
				{
					_HornFilterCmd.Message = retValue;
					OnPropertyChanged("Message");
				}
			}
		}

		public string GroupName
		{
			get
			{
				return _HornFilterCmd.GroupName;
			}
			set
			{
				string retValue = value;
				if (IsValidGroupName(retValue))
				{
					_HornFilterCmd.GroupName = retValue;
					OnPropertyChanged("GroupName");
				}
			}
		}

		public UInt32 GroupID
		{
			get
			{
				return _HornFilterCmd.GroupID;
			}
			set
			{
				UInt32 retValue = value;
				if (retValue > 4294967295) retValue = 4294967295;
				if (retValue < 0) retValue = 0;
				if (IsValidGroupID(retValue))
				{
					_HornFilterCmd.GroupID = retValue;
					OnPropertyChanged("GroupID");
				}
			}
		}

		public UInt32 GroupType
		{
			get
			{
				return _HornFilterCmd.GroupType;
			}
			set
			{
				UInt32 retValue = value;
				if (retValue > 4294967295) retValue = 4294967295;
				if (retValue < 0) retValue = 0;
				if (IsValidGroupType(retValue))
				{
					_HornFilterCmd.GroupType = retValue;
					OnPropertyChanged("GroupType");
				}
			}
		}

		/// <summary>
		/// Returns the live instance, so callers can modify the location in place.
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

		#endregion

		#endregion

		#region member functions

		/// <summary>
		/// Frequency defaults to 1000. LocationID is reset in place, not replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Frequency = (decimal)1000;
			SuccessStatus = false;
			ID = 0;
			Enable = 0;
			Message = "";
			GroupName = "";
			GroupID = 0;
			GroupType = 0;
			LocationID.SetDefaultValues();
		}

		public void SetValues(CHornFilterCmd hornfiltercmd)
		{
			Frequency = hornfiltercmd.Frequency;
			SuccessStatus = hornfiltercmd.SuccessStatus;
			ID = hornfiltercmd.ID;
			Enable = hornfiltercmd.Enable;
			Message = hornfiltercmd.Message;
			GroupName = hornfiltercmd.GroupName;
			GroupID = hornfiltercmd.GroupID;
			GroupType = hornfiltercmd.GroupType;
			// Assigns a new CLocationID built from the source's location, so this object stops
			// holding the instance it had before.
			LocationID = new CLocationID(hornfiltercmd.LocationID);
		}

		/// <summary>
		/// Compares every struct field plus the locations, and other must be a CHornFilterCmd.
		/// Frequency compares as a decimal, so 1000 and 1000.00 are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CHornFilterCmd &&
				_HornFilterCmd.Frequency == ((CHornFilterCmd)other)._HornFilterCmd.Frequency &&
				_HornFilterCmd.SuccessStatus == ((CHornFilterCmd)other)._HornFilterCmd.SuccessStatus &&
				_HornFilterCmd.ID == ((CHornFilterCmd)other)._HornFilterCmd.ID &&
				_HornFilterCmd.Enable == ((CHornFilterCmd)other)._HornFilterCmd.Enable &&
				_HornFilterCmd.Message == ((CHornFilterCmd)other)._HornFilterCmd.Message &&
				_HornFilterCmd.GroupName == ((CHornFilterCmd)other)._HornFilterCmd.GroupName &&
				_HornFilterCmd.GroupID == ((CHornFilterCmd)other)._HornFilterCmd.GroupID &&
				_HornFilterCmd.GroupType == ((CHornFilterCmd)other)._HornFilterCmd.GroupType &&
				_LocationID.Equals(((CHornFilterCmd)other)._LocationID));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one field check passes, evaluating them left to right.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidFrequency(_HornFilterCmd.Frequency) ||
					IsValidSuccessStatus(_HornFilterCmd.SuccessStatus) ||
					IsValidID(_HornFilterCmd.ID) ||
					IsValidEnable(_HornFilterCmd.Enable) ||
					IsValidMessage(_HornFilterCmd.Message) ||
					IsValidGroupName(_HornFilterCmd.GroupName) ||
					IsValidGroupID(_HornFilterCmd.GroupID) ||
					IsValidGroupType(_HornFilterCmd.GroupType);
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet = new C1Packet.SPacket();
			// Type code 30 is the value SetPacketData checks when reading the packet back.
			C1Packet.InitPacket(out packet, (byte)30, (UInt16)7);
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_HornFilterCmd.Message, 0);
			C1Packet.SPayload groupnamePayload = C1Packet.CreateStringPayload(_HornFilterCmd.GroupName, 0);
			C1Packet.SPayload locationIDPayload;
			_LocationID.GetPayloadData(out locationIDPayload);

			UInt32 offset = 0;

			// Create its packet
			UInt32 packetSize;
			// Frequency reserves 16 bytes. Example: message, group-name and location payloads of
			// 6, 6 and 12 bytes give 16+1+4+1+6+6+4+4+12 = 54 bytes, with SuccessStatus at offset
			// 16, ID at 17, Enable at 21 and the message from 22.
			packetSize = 16 +									// Frequency Size
							1 +									// SuccessStatus size
							4 +									// ID size
							1 +									// Enable size
							messagePayload.Header.PayloadLength +// Message
							groupnamePayload.Header.PayloadLength +// GroupName
							4 +									// GroupID
							4 +									// GroupType
							locationIDPayload.Header.PayloadLength;// LocationID
			packet.Payload.Payload = new Byte[packetSize];

			// Frequency is narrowed to a four-byte float written at the start of its 16-byte slot.
			// The other 12 bytes stay zero from the new array, and the value crosses the wire with
			// float precision only.
			Buffer.BlockCopy(BitConverter.GetBytes((Single)_HornFilterCmd.Frequency), 0, packet.Payload.Payload, (int)offset, 4);
			offset += 16;
			Buffer.BlockCopy(BitConverter.GetBytes(_HornFilterCmd.SuccessStatus), 0, packet.Payload.Payload, (int)offset, 1);
			offset += 1;
			Buffer.BlockCopy(BitConverter.GetBytes(_HornFilterCmd.ID), 0, packet.Payload.Payload, (int)offset, 4);
			offset += 4;
			// Enable is copied as a single raw byte, so no converter is needed.
			packet.Payload.Payload[offset] = _HornFilterCmd.Enable;
			offset += 1;
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(messagePayload), 0, packet.Payload.Payload, (int)offset, (int)messagePayload.Header.PayloadLength);
			offset += messagePayload.Header.PayloadLength;
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(groupnamePayload), 0, packet.Payload.Payload, (int)offset, (int)groupnamePayload.Header.PayloadLength);
			offset += groupnamePayload.Header.PayloadLength;
			// GroupID and GroupType follow the two variable-length strings, so their offsets
			// depend on those lengths.
			Buffer.BlockCopy(BitConverter.GetBytes(_HornFilterCmd.GroupID), 0, packet.Payload.Payload, (int)offset, 4);
			offset += 4;
			Buffer.BlockCopy(BitConverter.GetBytes(_HornFilterCmd.GroupType), 0, packet.Payload.Payload, (int)offset, 4);
			offset += 4;
			// The location payload goes last, and its length is the final term of packetSize.
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(locationIDPayload), 0, packet.Payload.Payload, (int)offset, (int)locationIDPayload.Header.PayloadLength);
			offset += locationIDPayload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool retValue = true;

			// Any other payload type returns false with no field changed.
			if (packet.Payload.Header.PayloadType == 30)
			{
				// An exception from a short buffer is caught and returns false, but fields already
				// assigned keep their new values.
				try
				{
					UInt32 offset = 0;

					// Reads the four-byte float and then skips the whole 16-byte slot, matching
					// GetPacketData. The decoded value goes through the Frequency setter, so it is
					// clamped and validated again.
					Frequency = (Decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)offset);
					offset += 16;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
					offset += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
					offset += 4;
					Enable = packet.Payload.Payload[offset];
					offset += 1;
					// ByteArrayToPayload moves offset past each embedded payload, which is what
					// positions GroupID and GroupType correctly.
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Message = Encoding.UTF8.GetString(messagePayload.Payload);
					C1Packet.SPayload groupnamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					GroupName = Encoding.UTF8.GetString(groupnamePayload.Payload);
					GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
					offset += 4;
					GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
					offset += 4;
					C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// The location is decoded into the existing LocationID instance.
					LocationID.SetPayloadData(locationIDPayload, false, true);
				}
				catch
				{
					retValue = false;
				}
			}
			else
			{
				retValue = false;
			}

			return retValue;
		}

		#endregion

		#region Is Valid

		/// <summary>
		/// Works in thousandths by scaling by 1000 and converting to Int64, which rounds. The
		/// scaled value must lie between 20000 and 20000000 (20 to 20000) and be a multiple of 10,
		/// that is, a step of 0.01. Example: 1000.01 scales to 1000010 and is valid, while 1000.005
		/// scales to 1000005, leaves remainder 5 and fails. Exactly 20000 is exempt from the step
		/// test.
		/// </summary>
		protected bool IsValidFrequency(Decimal frequency)
		{
			bool retValue = true;
			if (Convert.ToInt64(frequency * (decimal)1000) < Convert.ToInt64((decimal)20000.000) ||
				Convert.ToInt64(frequency * (decimal)1000) > Convert.ToInt64((decimal)20000000.000))
			{
				retValue = false;
			}
			else if (Convert.ToInt64(frequency * (decimal)1000) % Convert.ToInt64((decimal)10.000) != 0 && frequency != (decimal)20000.000)
			{
				retValue = false;
			}
			return retValue;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool retValue = true;
			return retValue;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool retValue = true;
			if (id < 0 || id > 4294967295)
			{
				retValue = false;
			}
			else if (id % 1 != 0 && id != 4294967295)
			{
				retValue = false;
			}
			return retValue;
		}

		/// <summary>
		/// Accepts 0, 1 and 2; any value above 2 fails.
		/// </summary>
		protected bool IsValidEnable(byte enable)
		{
			bool retValue = true;
			if (enable < 0 || enable > 2)
			{
				retValue = false;
			}
			else if (enable % 1 != 0 && enable != 2)
			{
				retValue = false;
			}
			return retValue;
		}

		protected bool IsValidMessage(string message)
		{
			bool retValue = true;
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				retValue = false;
			}
			return retValue;
		}

		/// <summary>
		/// Same rule as the message: the empty string passes, while null or more than 256
		/// characters fail.
		/// </summary>
		protected bool IsValidGroupName(string groupname)
		{
			bool retValue = true;
			if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
			{
				retValue = false;
			}
			return retValue;
		}

		protected bool IsValidGroupID(UInt32 groupid)
		{
			bool retValue = true;
			if (groupid < 0 || groupid > 4294967295)
			{
				retValue = false;
			}
			else if (groupid % 1 != 0 && groupid != 4294967295)
			{
				retValue = false;
			}
			return retValue;
		}

		protected bool IsValidGroupType(UInt32 grouptype)
		{
			bool retValue = true;
			if (grouptype < 0 || grouptype > 4294967295)
			{
				retValue = false;
			}
			else if (grouptype % 1 != 0 && grouptype != 4294967295)
			{
				retValue = false;
			}
			return retValue;
		}
		#endregion

		#region ISingleOperandGroupCommand Members

		/// <summary>
		/// Compares only the location by delegating to CLocationID.Equals; all other fields are
		/// ignored.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return LocationID.Equals(other);
		}
		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and _SendNotification is set.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
