/*
 * Holds an identify command for a device (serial number, device name, locate-LED flag, enable
 * state, status reply, ID, message and a location) and converts it to and from a packet of payload
 * type 37. As in the other command types, setters validate before storing and raising
 * PropertyChanged, and they drop rejected values without error. The packet begins with the
 * variable-length serial-number payload, so no field after it sits at a fixed offset.
 * GetPacketData and SetPacketData walk the same order and must change together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


namespace RenneMex
{
	public class CIdentify : IRCommand, INotifyPropertyChanged
	{
		#region member data

		// Private class specific members
		private bool _SendNotification = true;

		/// <summary>
		/// Backing store. The properties guard writes to it, while Equals, IsValid and
		/// GetPacketData read it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SIdentify
		{
			public string SerialNumber;
			public bool SuccessStatus;
			public UInt32 ID;
			public byte Enable;
			public string Message;
			public bool LocateLED;
			public string DeviceName;
		};

		private SIdentify _Identify;
		private CLocationID _LocationID = new CLocationID();
		#endregion

		#region constructor/destructor

		/// <summary>
		/// All three strings are set to String.Empty before SetDefaultValues runs, so none is null
		/// while the setters execute.
		/// </summary>
		public CIdentify()
		{
			// default values
			//...those that need to be set
			_Identify.SerialNumber = String.Empty;
			_Identify.Message = String.Empty;
			_Identify.DeviceName = String.Empty;

			// init data layer
			SetDefaultValues();
		}

		public CIdentify(CIdentify identify) : this()
		{
			SetValues(identify);
		}

		~CIdentify()
		{
		}

		#region properties

		public string SerialNumber
		{
			get
			{
				return _Identify.SerialNumber;
			}
			set
			{
				string retValue = value;
				// A serial number that is null or longer than 20 characters is ignored: the old
				// value stays and no notification is raised.
				if (IsValidSerialNumber(retValue))
				{
					_Identify.SerialNumber = retValue;
					OnPropertyChanged("SerialNumber");
				}
			}
		}

		public bool SuccessStatus
		{
			get
			{
				return _Identify.SuccessStatus;
			}
			set
			{
				bool retValue = value;
				if (IsValidSuccessStatus(retValue))
				{
					_Identify.SuccessStatus = retValue;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return _Identify.ID;
			}
			set
			{
				UInt32 retValue = value;
				if (retValue > 4294967295) retValue = 4294967295;
				if (retValue < 0) retValue = 0;
				if (IsValidID(retValue))
				{
					_Identify.ID = retValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public byte Enable
		{
			get
			{
				return _Identify.Enable;
			}
			set
			{
				byte retValue = value;
				// Clamps to at most 2, so 7 becomes 2; every byte from 0 to 2 is then accepted.
				if (retValue > 2) retValue = 2;
				if (retValue < 0) retValue = 0;
				if (IsValidEnable(retValue))
				{
					_Identify.Enable = retValue;
					OnPropertyChanged("Enable");
				}
			}
		}

		public string Message
		{
			get
			{
				return _Identify.Message;
			}
			set
			{
				string retValue = value;
				if (IsValidMessage(retValue))
				{
					_Identify.Message = retValue;
					OnPropertyChanged("Message");
				}
			}
		}

		public bool LocateLED
		{
			get
			{
				return _Identify.LocateLED;
			}
			set
			{
				bool retValue = value;
				if (IsValidLocateLED(retValue))
				{
					_Identify.LocateLED = retValue;
					OnPropertyChanged("LocateLED");
				}
			}
		}

		public string DeviceName
		{
			get
			{
				return _Identify.DeviceName;
			}
			set
			{
				string retValue = value;
				// A device name that is null or over 256 characters is ignored and the old name
				// kept.
				if (IsValidDeviceName(retValue))
				{
					_Identify.DeviceName = retValue;
					OnPropertyChanged("DeviceName");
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
		/// LocationID is reset in place, not replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SerialNumber = "";
			SuccessStatus = false;
			ID = 0;
			Enable = 0;
			Message = "";
			LocateLED = false;
			DeviceName = "";
			LocationID.SetDefaultValues();
		}

		public void SetValues(CIdentify identify)
		{
			SerialNumber = identify.SerialNumber;
			SuccessStatus = identify.SuccessStatus;
			ID = identify.ID;
			Enable = identify.Enable;
			Message = identify.Message;
			LocateLED = identify.LocateLED;
			DeviceName = identify.DeviceName;
			// Assigns a new CLocationID built from the source's location, so this object stops
			// holding the instance it had before.
			LocationID = new CLocationID(identify.LocationID);
		}

		/// <summary>
		/// Compares all seven struct fields plus the locations; other must be a CIdentify.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CIdentify &&
				_Identify.SerialNumber == ((CIdentify)other)._Identify.SerialNumber &&
				_Identify.SuccessStatus == ((CIdentify)other)._Identify.SuccessStatus &&
				_Identify.ID == ((CIdentify)other)._Identify.ID &&
				_Identify.Enable == ((CIdentify)other)._Identify.Enable &&
				_Identify.Message == ((CIdentify)other)._Identify.Message &&
				_Identify.LocateLED == ((CIdentify)other)._Identify.LocateLED &&
				_Identify.DeviceName == ((CIdentify)other)._Identify.DeviceName &&
				_LocationID.Equals(((CIdentify)other)._LocationID));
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
			return IsValidSerialNumber(_Identify.SerialNumber) ||
					IsValidSuccessStatus(_Identify.SuccessStatus) ||
					IsValidID(_Identify.ID) ||
					IsValidEnable(_Identify.Enable) ||
					IsValidMessage(_Identify.Message) ||
					IsValidLocateLED(_Identify.LocateLED) ||
					IsValidDeviceName(_Identify.DeviceName);
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet = new C1Packet.SPacket();
			// Type code 37 is the value SetPacketData checks when reading the packet back.
			C1Packet.InitPacket(out packet, (byte)37, (UInt16)7);
			C1Packet.SPayload serialnumberPayload = C1Packet.CreateStringPayload(_Identify.SerialNumber, 0);
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_Identify.Message, 0);
			C1Packet.SPayload devicenamePayload = C1Packet.CreateStringPayload(_Identify.DeviceName, 0);
			C1Packet.SPayload locationIDPayload;
			_LocationID.GetPayloadData(out locationIDPayload);

			UInt32 offset = 0;

			// Create its packet
			UInt32 packetSize;
			// Example: serial-number, message, device-name and location payloads of 8, 6, 6 and 12
			// bytes give 8+1+4+1+6+1+6+12 = 39 bytes. SuccessStatus is at offset 8, ID at 9,
			// Enable at 13, the message at 14, LocateLED at 20, the device name at 21 and the
			// location at 27.
			packetSize = serialnumberPayload.Header.PayloadLength +// SerialNumber
							1 +									// SuccessStatus size
							4 +									// ID size
							1 +									// Enable size
							messagePayload.Header.PayloadLength +// Message
							1 +									// LocateLED size
							devicenamePayload.Header.PayloadLength +// DeviceName
							locationIDPayload.Header.PayloadLength;// LocationID
			packet.Payload.Payload = new Byte[packetSize];

			// Written first, so every later offset shifts by the length of this payload.
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(serialnumberPayload), 0, packet.Payload.Payload, (int)offset, (int)serialnumberPayload.Header.PayloadLength);
			offset += serialnumberPayload.Header.PayloadLength;
			Buffer.BlockCopy(BitConverter.GetBytes(_Identify.SuccessStatus), 0, packet.Payload.Payload, (int)offset, 1);
			offset += 1;
			Buffer.BlockCopy(BitConverter.GetBytes(_Identify.ID), 0, packet.Payload.Payload, (int)offset, 4);
			offset += 4;
			packet.Payload.Payload[offset] = _Identify.Enable;
			offset += 1;
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(messagePayload), 0, packet.Payload.Payload, (int)offset, (int)messagePayload.Header.PayloadLength);
			offset += messagePayload.Header.PayloadLength;
			// LocateLED is one byte placed between the message and device-name payloads.
			Buffer.BlockCopy(BitConverter.GetBytes(_Identify.LocateLED), 0, packet.Payload.Payload, (int)offset, 1);
			offset += 1;
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(devicenamePayload), 0, packet.Payload.Payload, (int)offset, (int)devicenamePayload.Header.PayloadLength);
			offset += devicenamePayload.Header.PayloadLength;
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
			if (packet.Payload.Header.PayloadType == 37)
			{
				// An exception from a short buffer is caught and returns false, but fields already
				// assigned keep their new values.
				try
				{
					UInt32 offset = 0;

					// The serial number is read first and advances offset, so the fixed-size
					// fields after it are found relative to its length.
					C1Packet.SPayload serialnumberPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					SerialNumber = Encoding.UTF8.GetString(serialnumberPayload.Payload);
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
					offset += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
					offset += 4;
					Enable = packet.Payload.Payload[offset];
					offset += 1;
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Message = Encoding.UTF8.GetString(messagePayload.Payload);
					// Read at the offset left by the message payload, then moved past by one byte.
					LocateLED = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
					offset += 1;
					C1Packet.SPayload devicenamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					DeviceName = Encoding.UTF8.GetString(devicenamePayload.Payload);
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

		protected bool IsValidSerialNumber(string serialnumber)
		{
			bool retValue = true;
			// Only the serial number has the tighter 20-character limit; the empty string passes.
			if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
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

		protected bool IsValidLocateLED(bool locateled)
		{
			bool retValue = true;
			return retValue;
		}

		protected bool IsValidDeviceName(string devicename)
		{
			bool retValue = true;
			if (devicename == null || devicename.Length < 0 || devicename.Length > 256)
			{
				retValue = false;
			}
			return retValue;
		}
		#endregion

		#region Location ID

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
