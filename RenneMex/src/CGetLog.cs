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
    \class CGetLog
    \brief  This class has all the properties of the command that inherit this class and it has all the logic for the properties.
    */
	public class CGetLog : IRCommand, INotifyPropertyChanged
	{
	    /*! Command's parameters */
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct SGetLog
		{
            /*! Name of the UUT\n Range: max 256 characters */
            public string Name;
            /*! Success status of command */
            public bool SuccessStatus;
            /*! System time diagnostic log file */
            public byte[] SystemLog;
            /*! Length of the log file */
            public uint SystemLogLength;
            /*! Message holder\n Any message may be assigned to this property, but the value won't mean anything to the receiver */
            public string Message;
		}
		SGetLog _GetLog;

        /*!
        Enables property change notifications
        */
		bool _SendNotification = true;
			
		/*!
            \brief Class's constructor

            Sets default values
            */
		public CGetLog()
		{
			_GetLog.Name = string.Empty;
            // Zero length with an empty array keeps the rule that SystemLog.Length never exceeds
            // SystemLogLength.
            _GetLog.SystemLogLength = 0;
            _GetLog.SystemLog = new byte [_GetLog.SystemLogLength];
			_GetLog.Message = string.Empty;

			this.SetDefaultValues();
		}

		/*!
        \brief Class's constructor
        \param getlog Values to set to new class instance

        Sets the values from \a getlog to new class instance
        */
		public CGetLog(CGetLog getlog)
			: this()
		{
			this.SetValues(getlog);
		}

		/*!
        \brief Class's destructor
        */
		~CGetLog()
		{
		}


		public string Name
		{
			get
			{
				return _GetLog.Name;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidName(value) == true)
				{
					_GetLog.Name = value;
					
					// value change, send notification
					OnPropertyChanged("Name");
				}
			}
		}

		public bool SuccessStatus
		{
			get
			{
				return _GetLog.SuccessStatus;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidSuccessStatus(value) == true)
				{
					_GetLog.SuccessStatus = value;
					
					// value change, send notification
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public byte[] SystemLog
		{
			get
			{
                return _GetLog.SystemLog;
			}

			// Accepted only when the array is no longer than the current SystemLogLength and at
			// most 20971520 bytes, so SystemLogLength must be raised first. A longer array is
			// dropped silently, and a null array throws inside the check.
			set
			{		
				// check that the value is allowed
				if (IsValidSystemLog(value) == true)
				{
					_GetLog.SystemLog = value;
					
					// value change, send notification
					OnPropertyChanged("SystemLog");
				}
			}
		}

        public uint SystemLogLength
        {
            get
            {
                return _GetLog.SystemLogLength;
            }

            // Values above 20971520 are clamped to 20971520, not rejected. Lowering the length
            // does not trim an array already stored.
            set
            {
                uint new_value = value;
                if (new_value > 20971520)
                {
                    new_value = 20971520;
                }
                else if (new_value < 0) // Can not be negative
                {
                    new_value = 0;
                }

                // check that the value is allowed
                if (IsValidSystemLogLength(new_value) == true)
                {
                    _GetLog.SystemLogLength = new_value;

                    // value change, send notification
                    OnPropertyChanged("SystemLogLength");
                }
            }
        }

		public string Message
		{
			get
			{
				return _GetLog.Message;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidMessage(value) == true)
				{
					_GetLog.Message = value;
					
					// value change, send notification
					OnPropertyChanged("Message");
				}
			}
		}

        /*! \brief Sets default values */
		public virtual void SetDefaultValues()
		{
			this.Name = "";
			this.SuccessStatus = false;
            // An empty array passes the SystemLog check for any stored length, so it can be set
            // before SystemLogLength.
            this.SystemLog = new byte[0];
            this.SystemLogLength = 0;
			this.Message = "";
		}

        /*!
		\brief Sets values
		\param getlog Values to set

		Sets the values from \a getlog
		*/
		public void SetValues(CGetLog getlog)
		{
			this.Name = getlog.Name;
			this.SuccessStatus = getlog.SuccessStatus;
            // Writes the field directly. The copy is not checked against this instance's
            // SystemLogLength, which is only copied two lines below, and no SystemLog notification
            // is raised. The bytes are duplicated, so source and copy do not share one array.
            _GetLog.SystemLog = new byte[getlog.SystemLog.Length];
			getlog.SystemLog.CopyTo(this.SystemLog, 0);
            this.SystemLogLength = getlog.SystemLogLength;
			this.Message = getlog.Message;
		}

		public override bool Equals(object other)
		{
			bool ret = false;

			// SystemLog bytes are not compared. Instances with equal length fields but different
			// log contents compare equal.
			if (other is CGetLog &&
				_GetLog.Name == ((CGetLog)other)._GetLog.Name &&
				_GetLog.SuccessStatus == ((CGetLog)other)._GetLog.SuccessStatus &&
                _GetLog.SystemLogLength == ((CGetLog)other)._GetLog.SystemLogLength &&
				_GetLog.Message == ((CGetLog)other)._GetLog.Message)
			{
				ret = true;
			}

			return ret;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			string ret = Name;
			if (ret == String.Empty)
			{
				ret = base.ToString();
			}

			return ret;
		}

		/*! 
		\brief Checks if any property is valid
		\return True if any property is valid
		*/
		public virtual bool IsValid()
		{
			bool ret = false;
			// Check if any property is valid
			if (IsValidName(_GetLog.Name) == true ||
				IsValidSuccessStatus(_GetLog.SuccessStatus) == true ||
				IsValidSystemLog(_GetLog.SystemLog) == true ||
                IsValidSystemLogLength(_GetLog.SystemLogLength) == true ||
				IsValidMessage(_GetLog.Message) == true)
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
			C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.GetLog, 7);
            

            C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_GetLog.Name, 0);

            
            C1Packet.SPayload payloadSystemLog;
            // The log is wrapped as a BinaryData payload marked V1, while the packet itself is
            // built as V7.
            C1Packet.InitPayload(out payloadSystemLog, (ushort)Constants.EDataType.BinaryBlob, 1);
            // The payload refers to the same array as _GetLog.SystemLog; no copy is made.
            payloadSystemLog.Payload = _GetLog.SystemLog;
            C1Packet.CalculatePayloadLength(ref payloadSystemLog);
			C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_GetLog.Message, 0);

			// Sum the length of the payloads
			uint packetPayloadLength = 0;

			// Payload layout: Name payload, 1 byte SuccessStatus, SystemLog payload, 4 bytes
			// SystemLogLength, Message payload. Example: payloads of 10, 106 and 8 bytes give 10 +
			// 1 + 106 + 4 + 8 = 129 bytes.
			packetPayloadLength += payloadName.Header.PayloadLength;
			packetPayloadLength += sizeof(bool);
			packetPayloadLength += payloadSystemLog.Header.PayloadLength;
			packetPayloadLength += sizeof(uint);
			packetPayloadLength += payloadMessage.Header.PayloadLength;

			// Create new packet data and copy payloads to it
			packet.Payload.Payload = new byte [packetPayloadLength];
			uint index = 0;

			C1Packet.PayloadToByteArray(payloadName).CopyTo(packet.Payload.Payload, index);
			index += payloadName.Header.PayloadLength;

			BitConverter.GetBytes(_GetLog.SuccessStatus).CopyTo(packet.Payload.Payload, index);
			index += sizeof(bool);

			C1Packet.PayloadToByteArray(payloadSystemLog).CopyTo(packet.Payload.Payload, index);
			index += payloadSystemLog.Header.PayloadLength;
            BitConverter.GetBytes(_GetLog.SystemLogLength).CopyTo(packet.Payload.Payload, index);
            index += sizeof(uint);

			C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, index);
			index += payloadMessage.Header.PayloadLength;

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
			if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.GetLog)
			{
				try
				{
					uint index = 0;

                    C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// Decoded values go through the setters. A value that fails its check keeps
					// the old value, and the method still returns true.
					Name = System.Text.Encoding.UTF8.GetString(payloadName.Payload);

					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index += sizeof(bool);

					C1Packet.SPayload payloadSystemLog = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The length is first raised to the received array's length so the SystemLog
                    // setter accepts it. Assigning SystemLog first would drop any array longer
                    // than the current length.
                    SystemLogLength = (uint)payloadSystemLog.Payload.Length;
					SystemLog = payloadSystemLog.Payload;
                    // Replaces the length with the transmitted 4-byte field, clamped at 20971520.
                    // From here the stored length can differ from SystemLog.Length.
                    SystemLogLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
					index += sizeof(uint);

                    C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);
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
		protected bool IsValidName(string name)
		{
			bool ret = true;

			// Length counts UTF-16 characters, not encoded bytes.
			if (name==null || name.Length<0 || name.Length>256)
			{
				ret = false;
			}

			return(ret);
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return(true);
		}

		protected bool IsValidSystemLog(byte[] systemlog)
		{
			bool ret = true;

            // Compares with the stored length, so the result depends on what SystemLogLength holds
            // when the setter runs.
            if (systemlog.Length > _GetLog.SystemLogLength ||
                systemlog.Length > 20971520)
			{
				ret = false;
			}

			return(ret);
		}

        protected bool IsValidSystemLogLength(uint systemloglength)
        {
            bool ret = true;

            if (systemloglength < 0 || systemloglength > 20971520)
            {
                ret = false;
            }
            else if (systemloglength % 1 != 0 && systemloglength != 20971520)
            {
                    ret = false;
            }

            return (ret);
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

		// Notify the ui that some value on this class has been changed
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised on every accepted assignment, including a repeat of the same value; nothing
			// is raised without a handler.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
