/*
 * Models one file transfer as a name, a success flag, a direction flag, a type byte and a message,
 * and converts it to and from a C1Packet. Every property setter checks its value and then raises
 * PropertyChanged. SetDefaultValues and SetValues assign through those setters, so resetting or
 * copying also raises notifications. GetPacketData writes the fields in a fixed order, and
 * SetPacketData reads them back in that same order, so the two must change together.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CTransferFile : IRCommand, INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
		/// between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STransferFile
		{
			public String Name;
			public Boolean SuccessStatus;
			public Boolean ToDevice;
			public byte FileType;
			public String Message;
		}

		private STransferFile _TransferFile;
		/// <summary>
		/// Only set here, so notifications stay on unless a subscriber is absent.
		/// </summary>
		private Boolean _SendNotification = true;

		/// <summary>
		/// Name and Message are set to empty strings before the virtual SetDefaultValues call. This
		/// keeps both strings non-null even if an override skips them.
		/// </summary>
		public CTransferFile()
		{
			_TransferFile.Name = String.Empty;
			_TransferFile.Message = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults and then copies each field through the setters. A null argument
		/// throws inside SetValues.
		/// </summary>
		public CTransferFile(CTransferFile transferfile)
			: this()
		{
			SetValues(transferfile);
		}

		~CTransferFile()
		{
			;
		}

		public String Name
		{
			// A null name or one longer than 256 characters is dropped silently. The old value
			// stays and no event fires.
			set
			{
				String val = value;
				if (IsValidName(val))
				{
					_TransferFile.Name = val;
					OnPropertyChanged("Name");
				}
			}
			get { return _TransferFile.Name; }
		}

		public Boolean SuccessStatus
		{
			set
			{
				Boolean val = value;
				if (IsValidSuccessStatus(val))
				{
					_TransferFile.SuccessStatus = val;
					OnPropertyChanged("SuccessStatus");
				}
			}
			get { return _TransferFile.SuccessStatus; }
		}

		public Boolean ToDevice
		{
			set
			{
				Boolean val = value;
				if (IsValidToDevice(val))
				{
					_TransferFile.ToDevice = val;
					OnPropertyChanged("ToDevice");
				}
			}
			get { return _TransferFile.ToDevice; }
		}

		public byte FileType
		{
			// IsValidFileType passes every byte value, so each assignment is stored and notified.
			set
			{
				byte val = value;
				if (val > (byte)255) val = 255;
				if (((int)val) < 0) val = 0;
				if (IsValidFileType(val))
				{
					_TransferFile.FileType = val;
					OnPropertyChanged("FileType");
				}
			}
			get { return _TransferFile.FileType; }
		}

		public String Message
		{
			set
			{
				String val = value;
				if (IsValidMessage(val))
				{
					_TransferFile.Message = val;
					OnPropertyChanged("Message");
				}
			}
			get { return _TransferFile.Message; }
		}

		public virtual void SetDefaultValues()
		{
			Name = "";
			SuccessStatus = false;
			ToDevice = true;
			FileType = 0;
			Message = "";
		}

		public void SetValues(CTransferFile transferfile)
		{
			Name = transferfile.Name;
			SuccessStatus = transferfile.SuccessStatus;
			ToDevice = transferfile.ToDevice;
			FileType = transferfile.FileType;
			Message = transferfile.Message;
		}

		/// <summary>
		/// Compares all five fields, with strings compared ordinally. Null or any object that is
		/// not a CTransferFile gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			Boolean e = false;
			if (other is CTransferFile)
			{
				e = _TransferFile.Name == ((CTransferFile)other)._TransferFile.Name;
				e &= _TransferFile.SuccessStatus == ((CTransferFile)other)._TransferFile.SuccessStatus;
				e &= _TransferFile.ToDevice == ((CTransferFile)other)._TransferFile.ToDevice;
				e &= _TransferFile.FileType == ((CTransferFile)other)._TransferFile.FileType;
				e &= _TransferFile.Message == ((CTransferFile)other)._TransferFile.Message;
			}
			return e;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns the base text, the type name, when Name is empty.
		/// </summary>
		public override String ToString()
		{
			String t = Name;
			if (t == String.Empty)
			{
				t = base.ToString();
			}
			return t;
		}

		public virtual new Boolean IsValid()
		{
			Boolean v = IsValidName(_TransferFile.Name);
			v |= IsValidSuccessStatus(_TransferFile.SuccessStatus);
			v |= IsValidToDevice(_TransferFile.ToDevice);
			v |= IsValidFileType(_TransferFile.FileType);
			v |= IsValidMessage(_TransferFile.Message);
			return v;
		}

		public virtual new C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			// Type 24 matches the payload type that SetPacketData requires.
			C1Packet.InitPacket(out packet, 24, 7);

			C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_TransferFile.Name, 0);
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_TransferFile.Message, 0);

			uint bw = 0;
			// The buffer holds the name payload, three one-byte fields and the message payload.
			// For example, name length 10 and message length 6 give 19 bytes, with the flags at
			// offsets 10 and 11, the type at 12 and the message at 13.
			uint pl = namePayload.Header.PayloadLength + 1 + 1 + 1 + messagePayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[pl];
			C1Packet.PayloadToByteArray(namePayload).CopyTo(packet.Payload.Payload, (long)bw);
			bw += namePayload.Header.PayloadLength;
			// BitConverter.GetBytes on a Boolean yields a single byte, which is why the offset
			// advances by 1.
			BitConverter.GetBytes(_TransferFile.SuccessStatus).CopyTo(packet.Payload.Payload, (long)bw);
			bw += 1;
			BitConverter.GetBytes(_TransferFile.ToDevice).CopyTo(packet.Payload.Payload, (long)bw);
			bw += 1;
			packet.Payload.Payload[bw++] = _TransferFile.FileType;
			C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, (long)bw);
			bw += messagePayload.Header.PayloadLength;

			// Called after the payload is filled, so the computed length covers the final buffer.
			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		/// <summary>
		/// Returns false for any payload type other than 24, or if a read throws, for example on a
		/// short buffer. Fields assigned before the failure keep their new values.
		/// </summary>
		public virtual new Boolean SetPacketData(C1Packet.SPacket packet)
		{
			Boolean valid = true;

			if (packet.Payload.Header.PayloadType == 24)
			{
				try
				{
					uint br = 0;

					C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref br);
					Name = Encoding.UTF8.GetString(namePayload.Payload);
					// ToBoolean reads one byte and treats any nonzero byte as true.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)br);
					br += 1;
					ToDevice = BitConverter.ToBoolean(packet.Payload.Payload, (int)br);
					br += 1;
					FileType = packet.Payload.Payload[br++];
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref br);
					// A decoded message over 256 characters is ignored by the setter, so the
					// previous message stays.
					Message = Encoding.UTF8.GetString(messagePayload.Payload);
				}
				catch
				{
					valid = false;
				}
			}
			else
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidName(String name)
		{
			Boolean v = true;
			// The 256 limit counts UTF-16 characters, not encoded bytes.
			if (name == null || name.Length < (int)0 || name.Length > (int)256)
			{
				v = false;
			}
			return v;
		}

		/// <summary>
		/// Accepts any value.
		/// </summary>
		protected Boolean IsValidSuccessStatus(Boolean successstatus)
		{
			Boolean v = true;
			return v;
		}

		protected Boolean IsValidToDevice(Boolean todevice)
		{
			Boolean v = true;
			return v;
		}

		protected Boolean IsValidFileType(byte filetype)
		{
			Boolean v = true;
			if (((int)filetype) < 0 || ((int)filetype) > (int)255)
			{
				v = false;
			}
			else if ((((int)filetype) % 1) != 0 && ((int)filetype) != 255)
			{
				v = false;
			}
			return v;
		}

		protected Boolean IsValidMessage(String message)
		{
			Boolean v = true;
			if (message == null || message.Length < (int)0 || message.Length > (int)256)
			{
				v = false;
			}
			return v;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when a handler is attached. It fires even if the new value equals the old
		/// one, because the setters never compare.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
