using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace RenneMex
{
	/*!
    \class CGetSystemFileCmd
    \brief  This class has all the properties of the command that inherit this class and it has all the logic for the properties.
    */
	public class CGetSystemFileCmd : IRCommand, INotifyPropertyChanged
	{
	    /*! Command's parameters */
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct SGetSystemFileCmd
		{
			public bool SuccessStatus; /*!< Success status of command */
			public string BinaryFilename; /*!< SystemFileCmd's binary filename */
			public string Message; /*!< Message holder\n Any message may be assigned to this property, but the value won't mean anything to the receiver */
			public uint SystemFileLength; /*!< Length of the file */
			public byte[] SystemFile; /*!< System file in binary """(size is SystemFileLength bytes)""" */
		}
		SGetSystemFileCmd _GetSystemFileCmd;

        /*!
        Enables property change notifications
        */
		bool _SendNotification = true;
			
		/*!
            \brief Class's constructor

            Sets default values
            */
		public CGetSystemFileCmd()
		{
			_GetSystemFileCmd.BinaryFilename = string.Empty;
			_GetSystemFileCmd.Message = string.Empty;
            // Zero length with an empty array satisfies the SystemFile check, which rejects arrays
            // longer than the stored length.
            _GetSystemFileCmd.SystemFileLength = 0;
            _GetSystemFileCmd.SystemFile = new byte [_GetSystemFileCmd.SystemFileLength];

			this.SetDefaultValues();
		}

		/*!
        \brief Class's constructor
        \param getsystemfilecmd Values to set to new class instance

        Sets the values from \a getsystemfilecmd to new class instance
        */
		public CGetSystemFileCmd(CGetSystemFileCmd getsystemfilecmd)
			: this()
		{
			this.SetValues(getsystemfilecmd);
		}

		/*!
        \brief Class's destructor
        */
		~CGetSystemFileCmd()
		{
		}


		public bool SuccessStatus
		{
			get
			{
				return _GetSystemFileCmd.SuccessStatus;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidSuccessStatus(value) == true)
				{
					_GetSystemFileCmd.SuccessStatus = value;
					
					// value change, send notification
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public string BinaryFilename
		{
			get
			{
				return _GetSystemFileCmd.BinaryFilename;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidBinaryFilename(value) == true)
				{
					_GetSystemFileCmd.BinaryFilename = value;
					
					// value change, send notification
					OnPropertyChanged("BinaryFilename");
				}
			}
		}

		public string Message
		{
			get
			{
				return _GetSystemFileCmd.Message;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidMessage(value) == true)
				{
					_GetSystemFileCmd.Message = value;
					
					// value change, send notification
					OnPropertyChanged("Message");
				}
			}
		}

		public uint SystemFileLength
		{
			get
			{
				return _GetSystemFileCmd.SystemFileLength;
			}

			set
			{
                uint new_value = value;
                if (new_value > uint.MaxValue)
                {
                    new_value = uint.MaxValue;
                }
                else if (new_value < 0) // Can not be negative
                {
                    new_value = 0;
                }

				// check that the value is allowed
				if (IsValidSystemFileLength(new_value) == true)
				{
					_GetSystemFileCmd.SystemFileLength = new_value;
					
					// value change, send notification
					OnPropertyChanged("SystemFileLength");
				}
			}
		}

		public byte[] SystemFile
		{
			get
			{
                return _GetSystemFileCmd.SystemFile;
			}

			// Accepted only when the array is no longer than the current SystemFileLength, so that
			// length must be set first. A longer array is dropped silently, and a null array
			// throws inside the check.
			set
			{		
				// check that the value is allowed
				if (IsValidSystemFile(value) == true)
				{
                    _GetSystemFileCmd.SystemFile = value;

					// value change, send notification
					OnPropertyChanged("SystemFile");
				}
			}
		}

		/*! \brief Sets default values */
		public virtual void SetDefaultValues()
		{
			this.SuccessStatus = false;
			this.BinaryFilename = "";
			this.Message = "";
			// The length is set before the array, the order the SystemFile check needs whenever
			// the array is not empty.
			this.SystemFileLength = 0;
            this.SystemFile = new byte [0];
		}

		/*!
		\brief Sets values
		\param getsystemfilecmd Values to set

		Sets the values from \a getsystemfilecmd
		*/
		public void SetValues(CGetSystemFileCmd getsystemfilecmd)
		{
			this.SuccessStatus = getsystemfilecmd.SuccessStatus;
			this.BinaryFilename = getsystemfilecmd.BinaryFilename;
			this.Message = getsystemfilecmd.Message;
			this.SystemFileLength = getsystemfilecmd.SystemFileLength;
            // Writes the field directly after SystemFileLength has been copied. The bytes are
            // duplicated, so source and copy do not share one array, and no SystemFile
            // notification is raised.
            _GetSystemFileCmd.SystemFile = new byte[getsystemfilecmd.SystemFile.Length];
            getsystemfilecmd.SystemFile.CopyTo(this.SystemFile, 0);
        }

		public override bool Equals(object other)
		{
			bool ret = false;

			// SystemFile bytes are not compared. Instances with equal length fields but different
			// file contents compare equal.
			if (other is CGetSystemFileCmd &&
				_GetSystemFileCmd.SuccessStatus == ((CGetSystemFileCmd)other)._GetSystemFileCmd.SuccessStatus &&
				_GetSystemFileCmd.BinaryFilename == ((CGetSystemFileCmd)other)._GetSystemFileCmd.BinaryFilename &&
				_GetSystemFileCmd.Message == ((CGetSystemFileCmd)other)._GetSystemFileCmd.Message &&
				_GetSystemFileCmd.SystemFileLength == ((CGetSystemFileCmd)other)._GetSystemFileCmd.SystemFileLength)
			{
				ret = true;
			}

			return ret;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _GetSystemFileCmd.SuccessStatus.GetHashCode();
				hash = hash * 31 + _GetSystemFileCmd.BinaryFilename.GetHashCode();
				hash = hash * 31 + _GetSystemFileCmd.Message.GetHashCode();
				hash = hash * 31 + _GetSystemFileCmd.SystemFileLength.GetHashCode();
				return hash;
			}
		}

		/*! 
		\brief Checks if any property is valid
		\return True if any property is valid
		*/
		public virtual bool IsValid()
		{
			bool ret = false;
			// Check if any property is valid
			if (IsValidSuccessStatus(_GetSystemFileCmd.SuccessStatus) == true ||
				IsValidBinaryFilename(_GetSystemFileCmd.BinaryFilename) == true ||
				IsValidMessage(_GetSystemFileCmd.Message) == true ||
				IsValidSystemFileLength(_GetSystemFileCmd.SystemFileLength) == true ||
				IsValidSystemFile(_GetSystemFileCmd.SystemFile) == true)
			{
				ret = true;
			}

			return ret;
		}

		/*!
		\brief Changes properties to command packet
		\return Command packet

        Changes the command properties to command packet.
		*/
		public virtual C1Packet.SPacket GetPacketData()
		{
            C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.GetSystemFile, 7);
            

            C1Packet.SPayload payloadBinaryFilename = C1Packet.CreateStringPayload(_GetSystemFileCmd.BinaryFilename, 0);
            C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_GetSystemFileCmd.Message, 0);

            C1Packet.SPayload payloadSystemFile;
            C1Packet.InitPayload(out payloadSystemFile, (ushort)Constants.EDataType.BinaryBlob, 1);
            // The payload refers to the same array as _GetSystemFileCmd.SystemFile; no copy is
            // made.
            payloadSystemFile.Payload = _GetSystemFileCmd.SystemFile;
            C1Packet.CalculatePayloadLength(ref payloadSystemFile);

			// Sum the length of the payloads
			uint packetPayloadLength = 0;

			// Payload layout: 1 byte SuccessStatus, BinaryFilename payload, Message payload, 4
			// bytes SystemFileLength, SystemFile payload. The bool comes first here. Example: 1 +
			// 14 + 8 + 4 + 520 = 547 bytes, with SystemFileLength at offsets 23 to 26.
			packetPayloadLength += sizeof(bool);
			packetPayloadLength += payloadBinaryFilename.Header.PayloadLength;
			packetPayloadLength += payloadMessage.Header.PayloadLength;
			packetPayloadLength += sizeof(uint);
			packetPayloadLength += payloadSystemFile.Header.PayloadLength;

			// Create new packet data and copy payloads to it
			packet.Payload.Payload = new byte [packetPayloadLength];
			uint index = 0;

			BitConverter.GetBytes(_GetSystemFileCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
			index += sizeof(bool);

			C1Packet.PayloadToByteArray(payloadBinaryFilename).CopyTo(packet.Payload.Payload, index);
			index += payloadBinaryFilename.Header.PayloadLength;

			C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, index);
			index += payloadMessage.Header.PayloadLength;
            BitConverter.GetBytes(_GetSystemFileCmd.SystemFileLength).CopyTo(packet.Payload.Payload, index);
            index += sizeof(uint);

			C1Packet.PayloadToByteArray(payloadSystemFile).CopyTo(packet.Payload.Payload, index);
			index += payloadSystemFile.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		/*! 
		\brief Sets properties from command packet
		\param packet Source command packet
		\return true if successful

		Sets the properties of the class from command packet \a packet
		*/
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool ret = true;

            // Check that packet payload is of correct type
			if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.GetSystemFile)
			{
				try
				{
					uint index = 0;

					// Reads start at offset 0 with SuccessStatus, in the same order GetPacketData
					// writes.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index += sizeof(bool);

                    C1Packet.SPayload payloadBinaryFilename = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// Decoded values go through the setters. A value that fails its check keeps
					// the old value, and the method still returns true.
					BinaryFilename = System.Text.Encoding.UTF8.GetString(payloadBinaryFilename.Payload);

                    C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);
					// The transmitted length is stored here, then replaced below by the received
					// array's length, so the transmitted value is not kept.
					SystemFileLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
					index += sizeof(uint);

					C1Packet.SPayload payloadSystemFile = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The length must be set from the array before SystemFile is assigned. The
                    // SystemFile check rejects an array longer than the stored length.
                    SystemFileLength = (uint)payloadSystemFile.Payload.Length;
					SystemFile = payloadSystemFile.Payload;
				}
				catch // Catch any exceptions from data conversions
				{
					// A short or malformed buffer ends decoding here. Fields decoded before the
					// failure keep their new values.
					ret = false;
				}
			}
			else
			{
				ret = false;
			}

			return ret;
		}


		// Check function implementations -----------------------------------------------------------
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return(true);
		}

		protected bool IsValidBinaryFilename(string binaryfilename)
		{
			bool ret = true;

			// Length counts UTF-16 characters, not encoded bytes, so 256 characters pass even when
			// the UTF-8 form is longer.
			if (binaryfilename==null || binaryfilename.Length<0 || binaryfilename.Length>256)
			{
				ret = false;
			}

			return(ret);
		}

		protected bool IsValidMessage(string message)
		{
			bool ret = true;

			if (message==null || message.Length<0 || message.Length>256)
			{
				ret = false;
			}

			return(ret);
		}

		protected bool IsValidSystemFileLength(uint systemfilelength)
		{
			bool ret = true;

			if (systemfilelength< 0 || systemfilelength> uint.MaxValue)
			{
				ret = false;
			}
			else if (systemfilelength % 1 != 0 && systemfilelength != uint.MaxValue)
			{
					ret = false;
			}

			return (ret);
		}

		protected bool IsValidSystemFile(byte[] systemfile)
		{
			bool ret = true;

            // Compares with the stored length, so the outcome depends on SystemFileLength at the
            // moment the setter runs.
            if (systemfile.Length > _GetSystemFileCmd.SystemFileLength ||
                systemfile.Length > 4294967295)
			{
				ret = false;
			}

			return(ret);
		}

		// Notify the ui that some value on this class has been changed
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised on every accepted assignment, including one that stores the same value again;
			// nothing is raised when no handler is attached.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
