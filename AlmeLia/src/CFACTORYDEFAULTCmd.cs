/*
 * Wraps one CFACTORYDEFAULT as a command object whose default ID is 1, and compares, copies and
 * moves it through the packet and EPA command layers. GetPacketData nests the object's
 * FACTORYDEFAULT payload inside a FACTORYDEFAULTCmd packet. SetPacketData checks that packet type,
 * decodes the nested payload from byte 0 and lets the wrapped object's setters apply it, ID
 * included, with one event per property. The EPA command methods forward to the wrapped object,
 * and the payload getter clears the output string first because the wrapped method appends.
 */
using System;
using System.Collections.Generic;


namespace AlmeLia
{
	public class CFACTORYDEFAULTCmd
	{
		//Constructors

		public CFACTORYDEFAULTCmd()
		{
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first, so the default object is built and then replaced by a new copy of the
		/// source's object.
		/// </summary>
		public CFACTORYDEFAULTCmd(CFACTORYDEFAULTCmd factorydefaultcmd) : this()
		{
			SetValues(factorydefaultcmd);
		}

		~CFACTORYDEFAULTCmd()
		{
		}

		//Objects

		private CFACTORYDEFAULT _FACTORYDEFAULT = new CFACTORYDEFAULT();

		public CFACTORYDEFAULT FACTORYDEFAULT
		{
			get { return _FACTORYDEFAULT; }
			set { _FACTORYDEFAULT = value; }
		}
		
		//Methods

		#region Standard

		public virtual void SetDefaultValues()
		{
			FACTORYDEFAULT.SetDefaultValues();
			// Replaces the ID of 0 that CFACTORYDEFAULT.SetDefaultValues assigns.
			FACTORYDEFAULT.ID = 1;

		}

		public void SetValues(CFACTORYDEFAULTCmd factorydefaultcmd)
		{
			// Builds a new CFACTORYDEFAULT through its copy constructor, so later edits to either
			// command do not reach the other's object. Handlers attached to the previous object
			// stay on that object.
			FACTORYDEFAULT = new CFACTORYDEFAULT(factorydefaultcmd.FACTORYDEFAULT);

		}

		public override bool Equals(object other)
		{
            if (!(other is CFACTORYDEFAULTCmd))
            {
                return false;
            }

            CFACTORYDEFAULTCmd oCFACTORYDEFAULTCmd = (CFACTORYDEFAULTCmd)other;


            // Equality depends only on the six fields of the wrapped objects.
            if (!_FACTORYDEFAULT.Equals(oCFACTORYDEFAULTCmd._FACTORYDEFAULT))
            {
                return false;
            }



			return true;

		}

        //The following is to make the compiler happy
        public override int GetHashCode()
        {
            return base.GetHashCode();

        }

		public virtual bool IsValid()
		{
			return true;
		}

		#endregion

		#region Packet

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.FACTORYDEFAULTCmd, 2);

			//Payload
			C1Packet.SPayload factorydefault;
			FACTORYDEFAULT.GetPayloadData(out factorydefault);

	        //Copy SPayload into SPacket
	        uint byteIndex = 0;
	        // The packet body is sized from the nested payload's header length and holds that
	        // payload at offset 0.
	        uint payloadLength = factorydefault.Header.PayloadLength;
	        packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(factorydefault).CopyTo(packet.Payload.Payload, byteIndex);
	        byteIndex += factorydefault.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool result = true;

			if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.FACTORYDEFAULTCmd)
			{
				try
				{
					uint byteIndex = 0;

					// FACTORYDEFAULT
					C1Packet.SPayload factorydefault;

                    
					// Reads the nested payload starting at byte 0 of the packet body.
					factorydefault = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteIndex);
                    // With isCopy false, the ID comes from the data. With notifications true, each
                    // setter raises its own PropertyChanged event.
                    FACTORYDEFAULT.SetPayloadData(factorydefault, false, true);

				}
				catch
				{
					// An exception while reading the nested payload makes this return false.
					result = false;
				}
			}
			else
			{
				result = false;
			}

			return result;
		}

		#endregion

		#region EPA

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = ((uint)Constants.EPayloadType.FACTORYDEFAULTCmd).ToString();
		}
		
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			// Forwards to the wrapped object, which always yields "8" from its width sum.
			_FACTORYDEFAULT.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared because CFACTORYDEFAULT.GetEPACommandPayload appends to whatever it
			// receives.
			payload = string.Empty;
			_FACTORYDEFAULT.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Parsing errors from the wrapped method, such as a too-short payload, propagate to
			// the caller.
			_FACTORYDEFAULT.SetEPACommandPayload(payload);
		}

        #endregion

        #region Equals
        /// <summary>
        /// Compares the wrapped object with a bare CFACTORYDEFAULT using its field-by-field Equals.
        /// </summary>
        public bool FACTORYDEFAULTEquals(CFACTORYDEFAULT other)
        {
            return _FACTORYDEFAULT.Equals(other);
        }
        #endregion
	}
}
