using System;
 

namespace AlmeLia
{
	/// <summary>
	/// System check command.
	/// </summary>
	public class CSYSTEMCHECKCmd
	{
		private CSYSTEMCHECK _SYSTEMCHECK = new CSYSTEMCHECK();

		/// <summary>
		/// Default constructor
		/// </summary>
		public CSYSTEMCHECKCmd()
		{
			SetDefaultValues();
		}

        

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="systemcheckcmd"></param>
		public CSYSTEMCHECKCmd(CSYSTEMCHECKCmd systemcheckcmd) : this()
		{
			SetValues(systemcheckcmd);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CSYSTEMCHECKCmd()
		{
		}

		public CSYSTEMCHECK SYSTEMCHECK
		{
			get
			{
				return _SYSTEMCHECK;
			}
			set
			{
				_SYSTEMCHECK = value;
			}
		}

		/// <summary>
		/// Lets clients reset or set the values for default construction.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            _SYSTEMCHECK.SetDefaultValues();
			// ID is set after SetDefaultValues so the reset cannot overwrite it.
			_SYSTEMCHECK.ID = 1;
		}

		/// <summary>
		/// Lets clients set the values to the specified argument.
		/// </summary>
		/// <param name="systemcheckcmd"></param>
		public void SetValues(CSYSTEMCHECKCmd systemcheckcmd)
		{
			// Replaces the held instance with one built from the argument's; a null argument
			// throws NullReferenceException.
			_SYSTEMCHECK = new CSYSTEMCHECK(systemcheckcmd.SYSTEMCHECK);

			
		}

		public override bool Equals(Object other)
		{
			bool retval = false;
			CSYSTEMCHECKCmd systemcheckCommand = other as CSYSTEMCHECKCmd;

			// Null or any other type compares unequal.
			if (systemcheckCommand != null)
			{
				retval = _SYSTEMCHECK.Equals(systemcheckCommand._SYSTEMCHECK);
				
			}

			return retval;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns whether this payload is valid.
		/// </summary>
		/// <returns>True if valid, false if not.</returns>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Returns a new command packet from the EPA protocol filled in with
		/// the command's data.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket TxPacket;
			C1Packet.InitPacket(out TxPacket, (UInt16)Constants.EPayloadType.SYSTEMCHECKCmd, 2);

			C1Packet.SPayload Payload;
			_SYSTEMCHECK.GetPayloadData(out Payload);
             
			uint TxIndex = 0;
			uint length = Payload.Header.PayloadLength;
			// The buffer is sized from the header's PayloadLength, so CopyTo throws if the
			// converted payload has more bytes than that.
			TxPacket.Payload.Payload = new byte[length];
			C1Packet.PayloadToByteArray(Payload).CopyTo(TxPacket.Payload.Payload, TxIndex);
			TxIndex += Payload.Header.PayloadLength;
			// Runs after the payload bytes are in place so the computed length includes them.
			C1Packet.CalculatePacketLength(ref TxPacket);
			return TxPacket;
		}



		/// <summary>
		/// Method to take the passed Packet and "unpack" it into its
		/// corresponding PAYLOADDATA.
		/// </summary>
		/// <param name="packet"></param>
		/// <returns></returns>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool retval = true;

            // Only packets whose payload type is SYSTEMCHECK are accepted; any other type returns
            // false without touching the held data.
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.SYSTEMCHECKCmd)
            {
                    try
                    {
                        uint index = 0;
                        C1Packet.SPayload Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                        SYSTEMCHECK.SetPayloadData(Payload, false, true);
                    }
                    catch
                    {
                        retval = false;
                    }
                }
                else
                {
                    retval = false;
                }

			return retval;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Gives the numeric value of the enum in decimal, not its name.
			commandType = ((int)Constants.EPayloadType.SYSTEMCHECKCmd).ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_SYSTEMCHECK.GetEPAPayloadLength(ref payloadLength);
            
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Discards whatever text the caller passed in before delegating.
			payload = string.Empty;
			_SYSTEMCHECK.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_SYSTEMCHECK.SetEPACommandPayload(payload);
		}


        public bool SYSTEMCHECKEquals(CSYSTEMCHECK other)
		{
			return _SYSTEMCHECK.Equals(other);
		}



	}
}
