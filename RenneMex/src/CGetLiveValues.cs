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
    \class CGetLiveValues
    \brief  This class has all the properties of the command that inherit this class and it has all the logic for the properties.
    */
	public class CGetLiveValues : IRCommand, INotifyPropertyChanged
	{
	    /*!
        Command's parameters
        */
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct SGetLiveValues
		{
			public string Name; /*!< Name of the UUT\n Range: max 256 characters */
			public bool SuccessStatus; /*!< Success status of command */
			public uint ID; /*!< Command ID */
			public string Message; /*!< Message holder\n Any message may be assigned to this property, but the value won't mean anything to the receiver */
		}
		SGetLiveValues _GetLiveValues;

        /*!
        Enables property change notifications
        */
		bool _SendNotification = true;
			
		/*!
            \brief Class's constructor

            Sets default values
            */
		public CGetLiveValues()
		{
			// Struct string fields start as null; these give the getters a non-null value before
			// SetDefaultValues runs the checked setters.
			_GetLiveValues.Name = string.Empty;
			_GetLiveValues.Message = string.Empty;

			this.SetDefaultValues();
		}

		/*!
        \brief Class's constructor
        \param getlivevalues Values to set to new class instance

        Sets the values from \a getlivevalues to new class instance
        */
		public CGetLiveValues(CGetLiveValues getlivevalues)
			: this()
		{
			// Runs after this(), so the defaults are already in place. Each value from
			// getlivevalues goes through its setter, and a value that fails its check leaves the
			// default.
			this.SetValues(getlivevalues);
		}

		/*!
        \brief Class's destructor
        */
		~CGetLiveValues()
		{
		}


		public string Name
		{
			get
			{
				return _GetLiveValues.Name;
			}

			// A value rejected by IsValidName (null or over 256 characters) is dropped silently.
			// No exception is thrown and no notification is raised.
			set
			{		
				// check that the value is allowed
				if (IsValidName(value) == true)
				{
					_GetLiveValues.Name = value;
					
					// value change, send notification
					OnPropertyChanged("Name");
				}
			}
		}

		public bool SuccessStatus
		{
			get
			{
				return _GetLiveValues.SuccessStatus;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidSuccessStatus(value) == true)
				{
					_GetLiveValues.SuccessStatus = value;
					
					// value change, send notification
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _GetLiveValues.ID;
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
				if (IsValidID(new_value) == true)
				{
					_GetLiveValues.ID = new_value;
					
					// value change, send notification
					OnPropertyChanged("ID");
				}
			}
		}

		public string Message
		{
			get
			{
				return _GetLiveValues.Message;
			}

			set
			{		
				// check that the value is allowed
				if (IsValidMessage(value) == true)
				{
					_GetLiveValues.Message = value;
					
					// value change, send notification
					OnPropertyChanged("Message");
				}
			}
		}

		/*!    \brief Sets default values    */
		public virtual void SetDefaultValues()
		{
			this.Name = "";
			this.SuccessStatus = false;
			this.ID = 0;
			this.Message = "";
		}

		/*! 
		\brief Sets values
		\param getlivevalues Values to set

		Sets the values from \a getlivevalues
		*/
		public void SetValues(CGetLiveValues getlivevalues)
		{
			this.Name = getlivevalues.Name;
			this.SuccessStatus = getlivevalues.SuccessStatus;
			this.ID = getlivevalues.ID;
			this.Message = getlivevalues.Message;
		}

		/// <summary>
		/// Compares field values, not references; string fields use ordinal equality.
		/// </summary>
		public override bool Equals(object other)
		{
			bool ret = false;

			if (other is CGetLiveValues &&
				_GetLiveValues.Name == ((CGetLiveValues)other)._GetLiveValues.Name &&
				_GetLiveValues.SuccessStatus == ((CGetLiveValues)other)._GetLiveValues.SuccessStatus &&
				_GetLiveValues.ID == ((CGetLiveValues)other)._GetLiveValues.ID &&
				_GetLiveValues.Message == ((CGetLiveValues)other)._GetLiveValues.Message)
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
				hash = hash * 31 + (_GetLiveValues.Name == null ? 0 : _GetLiveValues.Name.GetHashCode());
				hash = hash * 31 + _GetLiveValues.SuccessStatus.GetHashCode();
				hash = hash * 31 + _GetLiveValues.ID.GetHashCode();
				hash = hash * 31 + (_GetLiveValues.Message == null ? 0 : _GetLiveValues.Message.GetHashCode());
				return hash;
			}
		}

		public override string ToString()
		{
			// Falls back to the type name from object.ToString when Name is empty.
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
			if (IsValidName(_GetLiveValues.Name) == true ||
				IsValidSuccessStatus(_GetLiveValues.SuccessStatus) == true ||
				IsValidID(_GetLiveValues.ID) == true ||
				IsValidMessage(_GetLiveValues.Message) == true)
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
			C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.GetLiveValues, 7);
            

            C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_GetLiveValues.Name, 0);
            C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_GetLiveValues.Message, 0);

			// Sum the length of the payloads
			uint packetPayloadLength = 0;

			// Payload layout: Name payload, 1 byte SuccessStatus, 4 bytes ID, Message payload.
			// Example: a 12-byte name payload and a 10-byte message payload give 12 + 1 + 4 + 10 =
			// 27 bytes, with ID at offsets 13 to 16.
			packetPayloadLength += payloadName.Header.PayloadLength;
			packetPayloadLength += sizeof(bool) + 4;
			packetPayloadLength += payloadMessage.Header.PayloadLength;

			// Create new packet data and copy payloads to it
			packet.Payload.Payload = new byte [packetPayloadLength];
			uint index = 0;

			// Each block is copied at the running index. The buffer was sized from the
			// PayloadLength values, so CopyTo throws if a block does not fit in the remaining
			// space.
			C1Packet.PayloadToByteArray(payloadName).CopyTo(packet.Payload.Payload, index);
			index += payloadName.Header.PayloadLength;

			// BitConverter uses the machine's byte order; SetPacketData reads with the same
			// converter.
			BitConverter.GetBytes(_GetLiveValues.SuccessStatus).CopyTo(packet.Payload.Payload, index);
			index += sizeof(bool);
			BitConverter.GetBytes(_GetLiveValues.ID).CopyTo(packet.Payload.Payload, index);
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
			if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.GetLiveValues)
			{
				// Fields are read in the order GetPacketData writes them, and ByteArrayToPayload
				// moves index past each embedded payload.
				try
				{
					uint index = 0;

                    C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// Decoded values go through the setters. A value that fails its check, such as
					// a name over 256 characters, keeps the old value, and the method still
					// returns true.
					Name = System.Text.Encoding.UTF8.GetString(payloadName.Payload);

					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index += sizeof(bool);
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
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

			// Length counts UTF-16 characters, not encoded bytes, so 256 characters pass even when
			// the UTF-8 form is longer.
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

		protected bool IsValidID(uint id)
		{
			bool ret = true;

			if (id< 0 || id> uint.MaxValue)
			{
				ret = false;
			}
			else if (id % 1 != 0 && id != uint.MaxValue)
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
			// Raised on every accepted assignment, including one that stores the same value again;
			// nothing is raised when no handler is attached.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
