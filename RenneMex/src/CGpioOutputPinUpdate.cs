/*
 * Holds one GPIO output pin update (success flag, connector, pin number, pin state and a message)
 * and converts it to and from a packet of payload type 19. The values live in a private packed
 * struct; every property setter validates the value, the byte setters also clamp it, and each
 * raises PropertyChanged when it stores the value. The constructors, SetDefaultValues, SetValues
 * and SetPacketData all write through these setters. GetPacketData writes the fields as single
 * bytes followed by a string payload, and SetPacketData reads them back in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CGpioOutputPinUpdate : IRCommand, INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGpioOutputPinUpdate
		{
			// All size values are in bytes.

			public bool SuccessStatus;
			public byte OutputConnector;
			public byte OutputPinNumber;
			public byte OutputPinState;
			public String Message;
		}

		/// <summary>
		/// Backing store for every property; Equals, GetHashCode and GetPacketData read it
		/// directly, bypassing the getters.
		/// </summary>
		private SGpioOutputPinUpdate _GpioOutputPinUpdate;
		private bool _SendNotification = true;

		// Constructors
		public CGpioOutputPinUpdate()
		{
			// Message starts empty here, and SetDefaultValues then writes every field through the
			// setters.
			_GpioOutputPinUpdate.Message = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first, then each value is copied through this object's setters, so
		/// it is clamped and validated again.
		/// </summary>
		public CGpioOutputPinUpdate(CGpioOutputPinUpdate gpiooutputpinupdate) : this()
		{
			SetValues(gpiooutputpinupdate);
		}

		~CGpioOutputPinUpdate()
		{

		}

		// Property Definitions

		public bool SuccessStatus
		{
			// All size values are in bytes.

			get { return _GpioOutputPinUpdate.SuccessStatus; }
			set
			{
				bool val = value;

				if (IsValidSuccessStatus(val))
				{
					_GpioOutputPinUpdate.SuccessStatus = val;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public byte OutputConnector
		{
			// All size values are in bytes.
			// nominal = 0
			// min = 0
			// max = 9
			// increment = 1

			get { return _GpioOutputPinUpdate.OutputConnector; }
			set
			{
				byte val = value;

				// E.g. 12 is stored as 9; the byte type already rules out values below 0.
				if (val > 9) { val = 9; }
				if (val < 0) { val = 0; }

				if (IsValidOutputConnector(val))
				{
					_GpioOutputPinUpdate.OutputConnector = val;
					OnPropertyChanged("OutputConnector");
				}
			}
		}

		public byte OutputPinNumber
		{
			// All size values are in bytes.
			// nominal = 0
			// min = 0
			// max = 99
			// increment = 1

			get { return _GpioOutputPinUpdate.OutputPinNumber; }
			set
			{
				byte val = value;

				// E.g. 150 is stored as 99.
				if (val > 99) { val = 99; }
				if (val < 0) { val = 0; }

				if (IsValidOutputPinNumber(val))
				{
					_GpioOutputPinUpdate.OutputPinNumber = val;
					OnPropertyChanged("OutputPinNumber");
				}
			}
		}

		public byte OutputPinState
		{
			// All size values are in bytes.
			// nominal = 0
			// min = 0
			// max = 9
			// increment = 1

			get { return _GpioOutputPinUpdate.OutputPinState; }
			set
			{
				byte val = value;

				if (val > 9) { val = 9; }
				if (val < 0) { val = 0; }

				if (IsValidOutputPinState(val))
				{
					_GpioOutputPinUpdate.OutputPinState = val;
					OnPropertyChanged("OutputPinState");
				}
			}
		}

		public String Message
		{
			// All size values are in bytes.
			// min = 0
			// max = 256

			get { return _GpioOutputPinUpdate.Message; }
			set
			{
				String val = value;

				// A null or a string longer than 256 characters is dropped without error and the
				// previous message stays.
				if (IsValidMessage(val))
				{
					_GpioOutputPinUpdate.Message = val;
					OnPropertyChanged("Message");
				}
			}
		}


		public virtual void SetDefaultValues()
		{
			this.SuccessStatus = false;
			this.OutputConnector = 0;
			this.OutputPinNumber = 0;
			this.OutputPinState = 0;
			this.Message = "";
		}

		public void SetValues(CGpioOutputPinUpdate gpiooutputpinupdate)
		{
			SuccessStatus = gpiooutputpinupdate.SuccessStatus;
			OutputConnector = gpiooutputpinupdate.OutputConnector;
			OutputPinNumber = gpiooutputpinupdate.OutputPinNumber;
			OutputPinState = gpiooutputpinupdate.OutputPinState;
			Message = gpiooutputpinupdate.Message;
		}

		public override bool Equals(object other)
		{
			// Message is compared with string ==, which compares content and treats two null
			// strings as equal.
			return (other is CGpioOutputPinUpdate &&
				this._GpioOutputPinUpdate.SuccessStatus == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.SuccessStatus &&
				this._GpioOutputPinUpdate.OutputConnector == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.OutputConnector &&
				this._GpioOutputPinUpdate.OutputPinNumber == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.OutputPinNumber &&
				this._GpioOutputPinUpdate.OutputPinState == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.OutputPinState &&
				this._GpioOutputPinUpdate.Message == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.Message);
		}

		public override int GetHashCode()
		{
			// Unchecked lets the multiply-and-add wrap on overflow; it uses the same fields as
			// Equals, so equal objects hash alike.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _GpioOutputPinUpdate.SuccessStatus.GetHashCode();
				hash = hash * 31 + _GpioOutputPinUpdate.OutputConnector;
				hash = hash * 31 + _GpioOutputPinUpdate.OutputPinNumber;
				hash = hash * 31 + _GpioOutputPinUpdate.OutputPinState;
				hash = hash * 31 + (_GpioOutputPinUpdate.Message == null ? 0 : _GpioOutputPinUpdate.Message.GetHashCode());
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return IsValidSuccessStatus(_GpioOutputPinUpdate.SuccessStatus) ||
			 IsValidOutputConnector(_GpioOutputPinUpdate.OutputConnector) ||
			 IsValidOutputPinNumber(_GpioOutputPinUpdate.OutputPinNumber) ||
			 IsValidOutputPinState(_GpioOutputPinUpdate.OutputPinState) ||
			 IsValidMessage(_GpioOutputPinUpdate.Message);
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			// Local Variables
			C1Packet.SPacket packet;
			// Payload type 19 is the value SetPacketData requires before it parses a packet.
			C1Packet.InitPacket(out packet, 19, 7);
			C1Packet.SPayload payload5 = C1Packet.CreateStringPayload(_GpioOutputPinUpdate.Message, 0);
			uint index = 0;

			// Init the payload data array
			uint payloadSize = 4 + payload5.Header.PayloadLength;
			// Four fixed bytes (status, connector, pin number, pin state) come first, so the
			// encoded message payload starts at offset 4.
			packet.Payload.Payload = new byte[payloadSize];

			// Get the Payload Data
			BitConverter.GetBytes(_GpioOutputPinUpdate.SuccessStatus).CopyTo(packet.Payload.Payload, index);
			// BitConverter writes a bool as one byte, so index advances by 1.
			index += 1;
			packet.Payload.Payload[index++] = _GpioOutputPinUpdate.OutputConnector;
			packet.Payload.Payload[index++] = _GpioOutputPinUpdate.OutputPinNumber;
			packet.Payload.Payload[index++] = _GpioOutputPinUpdate.OutputPinState;
			C1Packet.PayloadToByteArray(payload5).CopyTo(packet.Payload.Payload, index);
			index += payload5.Header.PayloadLength;

			// Update the Length
			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			// Local Variables
			bool retVar = true;

			// Parse out the packet
			if (packet.Payload.Header.PayloadType == 19)
			{
				try
				{
					uint index = 0;
					// Fields are read in the order GetPacketData writes them and go through the
					// setters, so a connector byte of 12 becomes 9.
					this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index += 1;
					this.OutputConnector = packet.Payload.Payload[index++];
					this.OutputPinNumber = packet.Payload.Payload[index++];
					this.OutputPinState = packet.Payload.Payload[index++];
					// ByteArrayToPayload reads the nested string payload from offset 4 and takes
					// index by ref; its bytes are decoded as UTF-8.
					C1Packet.SPayload payload5 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = System.Text.Encoding.UTF8.GetString(payload5.Payload);
				}
				catch
				{
					// A short or malformed array throws and yields false, but any fields set
					// before the throw keep their new values.
					retVar = false;
				}
			}
			else
			{
				// Packets of any other payload type are rejected without changing any field.
				retVar = false;
			}

			return retVar;
		}


		// Validation Methods

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool retValue = true;

			return retValue;
		}

		/// <summary>
		/// Accepts 0 to 9, the same range the OutputConnector setter clamps to.
		/// </summary>
		protected bool IsValidOutputConnector(byte outputconnector)
		{
			bool retValue = true;

			if ((outputconnector < 0) || (outputconnector > 9))
			{
				retValue = false;
			}
			else if (((outputconnector - 0) % 1) != 0 && (outputconnector != 9))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidOutputPinNumber(byte outputpinnumber)
		{
			bool retValue = true;

			if ((outputpinnumber < 0) || (outputpinnumber > 99))
			{
				retValue = false;
			}
			else if (((outputpinnumber - 0) % 1) != 0 && (outputpinnumber != 99))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidOutputPinState(byte outputpinstate)
		{
			bool retValue = true;

			if ((outputpinstate < 0) || (outputpinstate > 9))
			{
				retValue = false;
			}
			else if (((outputpinstate - 0) % 1) != 0 && (outputpinstate != 9))
			{
				retValue = false;
			}

			return retValue;
		}

		/// <summary>
		/// An empty message is allowed, unlike the location strings in CGlobalSystem; the limit is
		/// 256 characters.
		/// </summary>
		protected bool IsValidMessage(String message)
		{
			bool retValue = true;

			if ((message == null) || (message.Length < 0) || (message.Length > 256))
			{
				retValue = false;
			}

			return retValue;
		}


		// Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// As in CGlobalSystem, the event fires only with a subscriber and _SendNotification set.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// only know send teh notification if they have a delegates subscribed already
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
