/*
 * Carries a system-shutdown command made of a success flag, a 32-bit ID and a message of at most
 * 256 characters. Each field is set through a property that validates before storing and raising
 * PropertyChanged. GetPacketData builds a packet with payload type 13, laid out as one flag byte,
 * the 4-byte ID, then a nested string payload holding the message. SetPacketData reads the same
 * layout back through the setters.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace RenneMex
{
	public class CSystemShutdown : IRCommand, INotifyPropertyChanged
	{
		#region Constructors

		public CSystemShutdown()
		{
			// Message starts as an empty string so the field is never null, even if a later
			// assignment is rejected.
			this._SystemShutdown.Message = string.Empty;
			SetDefaultValues();
		}

		public CSystemShutdown(CSystemShutdown systemshutdown) : this()
		{
			SetValues(systemshutdown);
		}

		~CSystemShutdown()
		{
		}

		#endregion

		#region Properties

		public bool SuccessStatus
		{
			get
			{
				return this._SystemShutdown.SuccessStatus;
			}

			set
			{
				bool validdata = value;
				if (this.IsValidSuccessStatus(validdata))
				{
					this._SystemShutdown.SuccessStatus = validdata;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public uint ID
		{
			get
			{
				return this._SystemShutdown.ID;
			}

			set
			{
				uint validdata = value;
				if (validdata > uint.MaxValue )
				{
					validdata = uint.MaxValue;
				}
				if (validdata < 0)
				{
					validdata = 0;
				}
				if (this.IsValidID(validdata))
				{
					this._SystemShutdown.ID = validdata;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Message
		{
			get
			{
				return this._SystemShutdown.Message;
			}

			set
			{
				string validdata = value;
				// A null value or one longer than 256 characters is rejected. The old message then
				// stays and no event fires.
				if (this.IsValidMessage(validdata))
				{
					this._SystemShutdown.Message = validdata;
					OnPropertyChanged("Message");
				}
			}
		}

		#endregion "Properties"

		#region Public Methods

		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			ID = 0;
			Message = "";
		}

		public void SetValues(CSystemShutdown systemshutdown)
		{
			this.SuccessStatus = systemshutdown.SuccessStatus;
			this.ID = systemshutdown.ID;
			this.Message = systemshutdown.Message;
		}

		public override bool Equals(Object other)
		{
			return (other is CSystemShutdown &&
				this._SystemShutdown.SuccessStatus == ((CSystemShutdown)other)._SystemShutdown.SuccessStatus &&
				this._SystemShutdown.ID == ((CSystemShutdown)other)._SystemShutdown.ID &&
				this._SystemShutdown.Message == ((CSystemShutdown)other)._SystemShutdown.Message);
		}

		public override int GetHashCode()
		{
			// XORs the flag hash, the ID hash times 31, and the message hash; the multiplication
			// wraps on overflow in the default unchecked context. Example: SuccessStatus false
			// gives 0 and ID 5 gives 155, so the result is 155 XORed with the message hash, or 155
			// for a null message.
			return this._SystemShutdown.SuccessStatus.GetHashCode() ^
				(this._SystemShutdown.ID.GetHashCode() * 31) ^
				(this._SystemShutdown.Message == null ? 0 : this._SystemShutdown.Message.GetHashCode());
		}

		public virtual bool IsValid()
		{
			return (IsValidSuccessStatus(this._SystemShutdown.SuccessStatus) ||
				IsValidID(this._SystemShutdown.ID) ||
				IsValidMessage(this._SystemShutdown.Message));
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket newPacket;
			C1Packet.InitPacket(out newPacket, 13, 7);

			// The message becomes its own payload so its length travels with it. The outer size is
			// 5 fixed bytes (1 for the flag, 4 for the ID) plus that payload's length.
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(this._SystemShutdown.Message, 0);

			uint index = 0;
			uint PayloadSize = (5 + messagePayload.Header.PayloadLength);
			// Create serialized memory for the entire structure
			newPacket.Payload.Payload = new byte[PayloadSize];
			// BitConverter.GetBytes on a bool yields a single byte, 1 or 0, which is why the index
			// advances by 1.
			BitConverter.GetBytes(this._SystemShutdown.SuccessStatus).CopyTo(newPacket.Payload.Payload, index);
			index += 1;

			BitConverter.GetBytes(this._SystemShutdown.ID).CopyTo(newPacket.Payload.Payload, index);
			index += 4;

			// Copy the Message data into the end of the structure
			C1Packet.PayloadToByteArray(messagePayload).CopyTo(newPacket.Payload.Payload, index);
			index += messagePayload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref newPacket);

			return newPacket;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool bRetVal = true;

			// Only payload type 13, the type GetPacketData writes, is read; any other type returns
			// false and leaves the object unchanged.
			if (packet.Payload.Header.PayloadType == 13)
			{
				try
				{
					uint index = 0;
					// SuccessStatus
					this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index += 1;

					// ID
					this.ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
					index += 4;

					// Reads the nested message payload starting at offset 5, after the flag and
					// ID, and decodes its bytes as UTF-8.
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					this.Message = Encoding.UTF8.GetString(messagePayload.Payload);
				}
				catch
				{
					// Fields assigned before an exception keep their new values; the method only
					// reports false.
					bRetVal = false;
				}
			}
			else
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		#endregion Public Methods

		#region Protected Methods

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool bRetVal = true;
			return bRetVal;
		}

		protected bool IsValidID(uint id)
		{
			bool bRetVal = true;
			if (id < 0 || id > uint.MaxValue )
			{
				bRetVal = false;
			}
			else if ((id % 1 != 0) && (id != uint.MaxValue))
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		protected bool IsValidMessage(string message)
		{
			bool bRetVal = true;
			// Accepts 0 to 256 characters and refuses null.
			if (message == null || message.Length < 0 || message.Length > 256 )
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		#endregion Protected Methods

		#region Fields

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential
			, Pack = 1
			, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SSystemShutdown
		{
			public bool SuccessStatus;
			public uint ID;
			public string Message;
		}

		private SSystemShutdown _SystemShutdown;

		private bool _SendNotification = true;

		#endregion Fields

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion Events
	}
}
