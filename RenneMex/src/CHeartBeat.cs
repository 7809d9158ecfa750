/*
 * Holds a heartbeat reply (success flag, numeric ID and text message) and converts it to and from
 * a packet of payload type 25. Property setters validate a value, store it and raise
 * PropertyChanged. SetDefaultValues, SetValues and SetPacketData all write through those setters,
 * so each field they touch notifies subscribers, and a rejected value leaves the old one in place.
 * GetPacketData and SetPacketData share one field order: one byte, four bytes, then a
 * length-carrying string payload.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


namespace RenneMex
{
	public class CHeartBeat : IRCommand, INotifyPropertyChanged
	{
		#region member data

		// Private class specific members
		private bool _SendNotification = true;

		/// <summary>
		/// Backing store for the three fields. Equals reads it directly, bypassing the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHeartBeat
		{
			public bool SuccessStatus;
			public UInt32 ID;
			public string Message;
		};

		private SHeartBeat _HeartBeat;

		#endregion

		#region constructor/destructor

		/// <summary>
		/// Message is set to String.Empty before SetDefaultValues runs, so the field is never null
		/// while the setters execute.
		/// </summary>
		public CHeartBeat()
		{
			// default values
			//...those that need to be set
			_HeartBeat.Message = String.Empty;

			// init data layer
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults, then copies each field through the setters; heartbeat must be
		/// non-null.
		/// </summary>
		public CHeartBeat(CHeartBeat heartbeat) : this()
		{
			SetValues(heartbeat);
		}

		~CHeartBeat()
		{
		}

		#region properties

		public bool SuccessStatus
		{
			get
			{
				return _HeartBeat.SuccessStatus;
			}
			set
			{
				bool retValue = value;
				if (IsValidSuccessStatus(retValue))
				{
					_HeartBeat.SuccessStatus = retValue;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return _HeartBeat.ID;
			}
			set
			{
				UInt32 retValue = value;
				if (retValue > 4294967295) retValue = 4294967295;
				if (retValue < 0) retValue = 0;
				if (IsValidID(retValue))
				{
					_HeartBeat.ID = retValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Message
		{
			get
			{
				return _HeartBeat.Message;
			}
			set
			{
				string retValue = value;
				// A null message, or one over 256 characters, is ignored: the previous message
				// stays and no notification is raised.
				if (IsValidMessage(retValue))
				{
					_HeartBeat.Message = retValue;
					OnPropertyChanged("Message");
				}
			}
		}

		#endregion

		#endregion

		#region member functions

		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			ID = 0;
			Message = "";
		}

		public void SetValues(CHeartBeat heartbeat)
		{
			SuccessStatus = heartbeat.SuccessStatus;
			ID = heartbeat.ID;
			Message = heartbeat.Message;
		}

		public override bool Equals(object other)
		{
			return (other is CHeartBeat &&
				_HeartBeat.SuccessStatus == ((CHeartBeat)other)._HeartBeat.SuccessStatus &&
				_HeartBeat.ID == ((CHeartBeat)other)._HeartBeat.ID &&
				_HeartBeat.Message == ((CHeartBeat)other)._HeartBeat.Message);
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
			return IsValidSuccessStatus(_HeartBeat.SuccessStatus) ||
					IsValidID(_HeartBeat.ID) ||
					IsValidMessage(_HeartBeat.Message);
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet = new C1Packet.SPacket();
			// Type code 25 is the value SetPacketData requires when reading the packet back.
			C1Packet.InitPacket(out packet, (byte)25, (UInt16)7);
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_HeartBeat.Message, 0);

			UInt32 offset = 0;

			// Create its packet
			UInt32 packetSize;
			// Example: a message payload of 10 bytes gives a 15-byte buffer, with SuccessStatus at
			// offset 0, ID at offsets 1 to 4 and the message from offset 5.
			packetSize = 1 +									// SuccessStatus size
							4 +									// ID size
							messagePayload.Header.PayloadLength;// Message
			packet.Payload.Payload = new Byte[packetSize];

			// BitConverter writes the bool as one byte and the UInt32 as four bytes in machine
			// byte order, and SetPacketData reads them back with the same converter.
			Buffer.BlockCopy(BitConverter.GetBytes(_HeartBeat.SuccessStatus), 0, packet.Payload.Payload, (int)offset, 1);
			offset += 1;
			Buffer.BlockCopy(BitConverter.GetBytes(_HeartBeat.ID), 0, packet.Payload.Payload, (int)offset, 4);
			offset += 4;
			Buffer.BlockCopy(C1Packet.PayloadToByteArray(messagePayload), 0, packet.Payload.Payload, (int)offset, (int)messagePayload.Header.PayloadLength);
			offset += messagePayload.Header.PayloadLength;

			// Called only after the payload array has been filled.
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool retValue = true;

			// Any other payload type returns false without touching the fields.
			if (packet.Payload.Header.PayloadType == 25)
			{
				// A short or malformed buffer throws inside this block and yields false, but
				// fields assigned before the failure keep their new values.
				try
				{
					UInt32 offset = 0;

					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
					offset += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
					offset += 4;

					// ByteArrayToPayload advances offset past the string payload it reads.
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// A decoded message over 256 characters is rejected by the setter, yet the
					// method still returns true.
					Message = Encoding.UTF8.GetString(messagePayload.Payload);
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
		/// The empty string passes; only null or more than 256 characters fail.
		/// </summary>
		protected bool IsValidMessage(string message)
		{
			bool retValue = true;
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				retValue = false;
			}
			return retValue;
		}
		#endregion

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and _SendNotification is set. Nothing
		/// in this class clears that flag.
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
