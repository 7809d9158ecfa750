#region CSetSystemFileCmd Class

using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;    // Required for notifying that value in property has changed.

namespace RenneMex
{
	//==================================================================================================
	/// <summary>
	/// This class defines the command structure for setting the System binary File to the embedded device.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <list type="table">
	/// <listheader><term>Notes</term></listheader>
	/// <item><description>1.  This class outputs a byte stream for communication between a Room
	///   Remote and an embedded device.  That byte stream is put into another Payload that has 
	///   the PayloadType for the command the stream is for.  That payload then goes through the
	///   wire-side protocol for the transmission to the embedded device being addressed.</description></item>
	/// </list>
	/// </para>
	/// </remarks>
	//==================================================================================================
	public class CSetSystemFileCmd : IRCommand, INotifyPropertyChanged
	{
		#region Public Enum
		
		#endregion

		#region Local Variables
		/// <summary>
		/// The wire layout comes from the explicit writes in GetPacketData and the reads in
		/// SetPacketData, not from this struct's memory layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SSetSystemFileCmd
		{
			public bool SuccessStatus;
			public String BinaryFilename;
			public String Message;
			public byte[] SDFValueArray;
			public uint SDFValueArrayLength;
		}

		private SSetSystemFileCmd _SetSystemFileCmd;

		#endregion Local Variables

		#region Private Members

        bool _SendNotification = true;

        #endregion Private Members

        #region Constructors

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the CSetSystemFileCmd class for the specified parameters.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public CSetSystemFileCmd()
		{
			// The fields are set directly so none is null before SetDefaultValues runs. That
			// method is virtual, so a derived override runs here before the derived constructor
			// body.
			_SetSystemFileCmd.BinaryFilename = String.Empty;
			_SetSystemFileCmd.Message = String.Empty;
			_SetSystemFileCmd.SDFValueArrayLength = 0;
            _SetSystemFileCmd.SDFValueArray = new byte[_SetSystemFileCmd.SDFValueArrayLength];

            SetDefaultValues();
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
        /// Initializes a new instance of the CSetSystemFileCmd class for the provided CSetSystemFileCmd
        /// object.
        /// <param name="setsystemfilecmd">Copies the values from the provided object.</param>
        /// </summary>
		//--------------------------------------------------------------------------------------------------
		public CSetSystemFileCmd(CSetSystemFileCmd setsystemfilecmd)
            : this()
		{
            // this() has already reset every field, and a null argument throws a
            // NullReferenceException.
            SetValues(setsystemfilecmd);
		}

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Destructor not implemented.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        ~CSetSystemFileCmd()
        {
        }

        #endregion Constructors

        #region Public Properties

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Indicates Whether the Server Received the Set Command Correctly.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public bool SuccessStatus
		{
			get
			{
				return _SetSystemFileCmd.SuccessStatus;
			}

			set
			{
				bool successstatus = value;

				if (IsValidSuccessStatus(successstatus))
				{
					_SetSystemFileCmd.SuccessStatus = successstatus;

					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		//--------------------------------------------------------------------------------------------------
		/// <summary>
        /// The binary filename of the system binary File.
		/// </summary>
		//--------------------------------------------------------------------------------------------------
		public String BinaryFilename
		{
			get
			{
				return _SetSystemFileCmd.BinaryFilename;
			}

			set
			{
				String binaryfilename = value;

				if (IsValidBinaryFilename(binaryfilename))
				{
					_SetSystemFileCmd.BinaryFilename = binaryfilename;

					OnPropertyChanged("BinaryFilename");
				}
			}
		}

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The message to be displayed in the top display region. 
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public String Message
		{
			get
			{
				return _SetSystemFileCmd.Message;
			}

			set
			{
				String message = value;

				if (IsValidMessage(message))
				{
					_SetSystemFileCmd.Message = message;

					OnPropertyChanged("Message");
				}
			}
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
        /// Get the byte array
		/// </summary>
        //--------------------------------------------------------------------------------------------------
        public byte[] SDFValueArray
		{
			get
			{
				return _SetSystemFileCmd.SDFValueArray;
			}

			set
			{
				byte[] sdfvaluearray = value;

				// An array longer than the current SDFValueArrayLength is rejected, so set the
				// length first. A null array throws inside IsValidSDFValueArray.
				if (IsValidSDFValueArray(sdfvaluearray))
				{
					_SetSystemFileCmd.SDFValueArray = sdfvaluearray;

					OnPropertyChanged("SDFValueArray");
				}
			}
		}

        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// The length of the SD Card File's Data Array.
        /// </summary>
        //--------------------------------------------------------------------------------------------------
        public uint SDFValueArrayLength
		{
			get
			{
				return _SetSystemFileCmd.SDFValueArrayLength;
			}

			set
			{
				uint sdfvaluearraylength = value;

				if (sdfvaluearraylength < 0) { sdfvaluearraylength = 0; }
				else if (sdfvaluearraylength > UInt32.MaxValue) { sdfvaluearraylength = UInt32.MaxValue; }

				// Every uint passes IsValidSDFValueArrayLength. Lowering the length below the
				// current array's size is accepted, so the two can disagree afterwards.
				if (IsValidSDFValueArrayLength(sdfvaluearraylength))
				{
					_SetSystemFileCmd.SDFValueArrayLength = sdfvaluearraylength;

					OnPropertyChanged("SDFValueArrayLength");
				}
			}
		}
		#endregion Public Properties

		#region Public Methods

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Set defaults values for all items in this object.
		/// </summary>
		//--------------------------------------------------------------------------------------------------
		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;

			BinaryFilename = "";

			Message = "";

            // An empty array passes any stored length, so it can be set before the length is
            // reset.
            SDFValueArray = new byte[0];

            SDFValueArrayLength = 0;
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Set values for all of the items in this object from a provided object.
        /// <param name="setsystemfilecmd">Copies the values from the provided object.</param>
        /// </summary>
		//--------------------------------------------------------------------------------------------------
		public void SetValues(CSetSystemFileCmd setsystemfilecmd)
		{
			SuccessStatus = setsystemfilecmd.SuccessStatus;

			BinaryFilename = setsystemfilecmd.BinaryFilename;

			Message = setsystemfilecmd.Message;
            
            // This writes the field directly, bypassing the length check and raising no
            // PropertyChanged for SDFValueArray. The bytes are copied into a new array, which is
            // why the array can be copied before SDFValueArrayLength.
            _SetSystemFileCmd.SDFValueArray = new byte[setsystemfilecmd.SDFValueArray.Length];
			setsystemfilecmd.SDFValueArray.CopyTo(SDFValueArray, 0);

			SDFValueArrayLength = setsystemfilecmd.SDFValueArrayLength;
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Evaluates if the provided object is Equal this CSetSystemFileCmd object.
		/// </summary>
		/// <param name="other">The object to evaluate with the Equal operator.</param>
		/// <returns>True if Equal.</returns>
		//--------------------------------------------------------------------------------------------------
		public override bool Equals(Object other)
		{
			return ((other is CSetSystemFileCmd) &&
				(_SetSystemFileCmd.SuccessStatus == ((CSetSystemFileCmd)other)._SetSystemFileCmd.SuccessStatus) &&
				(_SetSystemFileCmd.BinaryFilename == ((CSetSystemFileCmd)other)._SetSystemFileCmd.BinaryFilename) &&
				(_SetSystemFileCmd.Message == ((CSetSystemFileCmd)other)._SetSystemFileCmd.Message) &&
				(_SetSystemFileCmd.SDFValueArrayLength == ((CSetSystemFileCmd)other)._SetSystemFileCmd.SDFValueArrayLength));
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Generates a hash code for the CSetSystemFileCmd.
		/// </summary>
		/// <returns>A 32-bit signed hash code.</returns>
		//--------------------------------------------------------------------------------------------------
		public override int GetHashCode()
		{
			return _SetSystemFileCmd.SuccessStatus.GetHashCode() ^
				(_SetSystemFileCmd.BinaryFilename == null ? 0 : _SetSystemFileCmd.BinaryFilename.GetHashCode()) ^
				(_SetSystemFileCmd.Message == null ? 0 : _SetSystemFileCmd.Message.GetHashCode()) ^
				_SetSystemFileCmd.SDFValueArrayLength.GetHashCode();
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Checks if the object is valid.
		/// </summary>
		/// <returns>Indication of success or failure.</returns>
		//--------------------------------------------------------------------------------------------------
		public virtual bool IsValid()
		{
			return (IsValidSuccessStatus(_SetSystemFileCmd.SuccessStatus) || 
				IsValidBinaryFilename(_SetSystemFileCmd.BinaryFilename) ||
				IsValidMessage(_SetSystemFileCmd.Message) ||
				IsValidSDFValueArray(_SetSystemFileCmd.SDFValueArray) ||
				IsValidSDFValueArrayLength(_SetSystemFileCmd.SDFValueArrayLength));
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Get the byte array in the correct order for the embedded device to understand.
		/// </summary>
		//--------------------------------------------------------------------------------------------------
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packetdata;
			C1Packet.InitPacket(out packetdata, (ushort)Constants.EPayloadType.SetSystemFile, (byte)7);

			C1Packet.SPayload stringpayloadbinaryFilename = C1Packet.CreateStringPayload(_SetSystemFileCmd.BinaryFilename, (byte)0);
			C1Packet.SPayload stringpayloadmessage = C1Packet.CreateStringPayload(_SetSystemFileCmd.Message, (byte)0);
			// success(1) + binaryFilename(anything) + message(anything) + binarydata(anything) + 
			// binarydatalength(4)
			C1Packet.SPayload arraypayload;
			C1Packet.InitPayload(out arraypayload, (ushort)Constants.EDataType.BinaryBlob, (byte)1);
			arraypayload.Payload = _SetSystemFileCmd.SDFValueArray;
			C1Packet.CalculatePayloadLength(ref arraypayload);

			uint index = 0;
			// The fixed fields are the 1-byte status and the 4-byte trailing length. For example,
			// nested payloads of 12, 8 and 40 bytes give 5 + 60 = 65 bytes. The writes below must
			// advance index by exactly these amounts.
			uint packetlength = 1 + stringpayloadbinaryFilename.Header.PayloadLength + 
				stringpayloadmessage.Header.PayloadLength + 
				arraypayload.Header.PayloadLength + 4;

			packetdata.Payload.Payload = new Byte[packetlength];

			BitConverter.GetBytes(_SetSystemFileCmd.SuccessStatus).CopyTo(packetdata.Payload.Payload, (int)index);
			index += 1;

			C1Packet.PayloadToByteArray(stringpayloadbinaryFilename).CopyTo(packetdata.Payload.Payload, (int)index);
			index += stringpayloadbinaryFilename.Header.PayloadLength;

			C1Packet.PayloadToByteArray(stringpayloadmessage).CopyTo(packetdata.Payload.Payload, (int)index);
			index += stringpayloadmessage.Header.PayloadLength;

			C1Packet.PayloadToByteArray(arraypayload).CopyTo(packetdata.Payload.Payload, (int)index);
			index += arraypayload.Header.PayloadLength;

			// Here the length field follows the array payload, unlike CSetRelativeValue, where it
			// comes first. The value sent is the property, which can be larger than the array.
			BitConverter.GetBytes(_SetSystemFileCmd.SDFValueArrayLength).CopyTo(packetdata.Payload.Payload, (int)index);
			index += 4;

			C1Packet.CalculatePacketLength(ref packetdata);

			return packetdata;
		}

        //--------------------------------------------------------------------------------------------------
		/// <summary>
		/// Set the Response command attributes in the packet passed from the packet data provided.
		/// </summary>
		//--------------------------------------------------------------------------------------------------
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool retval = true;
            
			// Any other command type returns false with no field changed.
			if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.SetSystemFile)
			{
				try
				{
					uint index = 0;
					// BitConverter.ToBoolean reads any nonzero byte as true.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;

					C1Packet.SPayload stringpayload;

					stringpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					BinaryFilename = System.Text.Encoding.UTF8.GetString(stringpayload.Payload);

					stringpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = System.Text.Encoding.UTF8.GetString(stringpayload.Payload);

					C1Packet.SPayload arraypayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The length is set to the decoded array's size first, so IsValidSDFValueArray
                    // accepts the array on the next line.
                    SDFValueArrayLength = (uint)(arraypayload.Payload.Length);
					SDFValueArray = arraypayload.Payload;

                    // It is then replaced with the trailing length field from the packet, which
                    // can differ from the array size. If the buffer ends before this field, the
                    // read throws after the strings and the array have already been stored.
                    SDFValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
					index += 4;
				}
				catch 
				{
					// Any exception returns false, and fields set before it keep their new values.
					retval = false;
				}
			}
			else
			{
                retval = false;
			}

			return retval;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}

		/// <summary>
		/// The 256 limit is on String.Length, in UTF-16 code units, not on encoded bytes. Null is
		/// rejected and an empty string is accepted.
		/// </summary>
		protected bool IsValidBinaryFilename(String binaryfilename)
		{
			bool valid = true;

			if (binaryfilename == null ||
				(binaryfilename.Length < 0) ||
				(binaryfilename.Length > 256))
			{
                valid = false;
            }

			return valid;
		}

		protected bool IsValidMessage(String message)
		{
			bool valid = true;

			if (message == null ||
				(message.Length < 0) ||
				(message.Length > 256))
			{
                valid = false;
            }

			return valid;
		}

		/// <summary>
		/// The result depends on the stored SDFValueArrayLength, and a null array throws a
		/// NullReferenceException rather than returning false.
		/// </summary>
		protected bool IsValidSDFValueArray(byte[] sdfvaluearray)
		{
			bool valid = true;

			// If byte array has more than the sdfvaluearraylength or more than the maximum length 
			// of an array for the RoomR.
			if ((sdfvaluearray.Length > _SetSystemFileCmd.SDFValueArrayLength) ||
				(sdfvaluearray.Length > UInt32.MaxValue))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidSDFValueArrayLength(uint sdfvaluearraylength)
		{
			bool valid = true;

			if ((sdfvaluearraylength < 0) || (sdfvaluearraylength > UInt32.MaxValue))
			{
				valid = false;
			}
			else if ((sdfvaluearraylength % 1) != 0 &&
					(sdfvaluearraylength != UInt32.MaxValue))
			{
				valid = false;
			}

			return valid;
		}

        #endregion Public Methods

        #region Events
        
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The false is to turn off sending notification in the WCF service level.
			if ((PropertyChanged != null) &&
				(_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
        #endregion Events
    }
    #endregion
}
