/*
 * Wraps one CEPR object as a command. It gives the wrapped object ID 1 by default, compares and
 * copies by that object, and moves it through a packet of payload type EPRCmd and through the EPA
 * command strings. GetPacketData serializes the CEPR payload into the packet body. SetPacketData
 * checks the packet type and reads that payload back from byte 0. The EPA methods forward to the
 * wrapped object.
 */
using System;
using System.Collections.Generic;


namespace AlmeLia
{
	public class CEPRCmd
	{
		//Constructors

		public CEPRCmd()
		{
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first and builds the defaults. The EPR is then replaced by a new CEPR built
		/// from the source's EPR.
		/// </summary>
		public CEPRCmd(CEPRCmd eprcmd) : this()
		{
			SetValues(eprcmd);
		}

		~CEPRCmd()
		{
		}

		//Objects

		private CEPR _EPR = new CEPR();

		public CEPR EPR
		{
			get { return _EPR; }
			set { _EPR = value; }
		}
		
		//Methods

		#region Standard

		public virtual void SetDefaultValues()
		{
			EPR.SetDefaultValues();
			// ID 1 is assigned after the CEPR defaults, so it replaces whatever ID they set.
			EPR.ID = 1;

		}

		public void SetValues(CEPRCmd eprcmd)
		{
			EPR = new CEPR(eprcmd.EPR);

		}

		/// <summary>
		/// Only another CEPRCmd can compare equal, and the result rests entirely on the wrapped
		/// objects' Equals.
		/// </summary>
		public override bool Equals(object other)
		{
            if (!(other is CEPRCmd))
            {
                return false;
            }

            CEPRCmd oCEPRCmd = (CEPRCmd)other;


            if (!_EPR.Equals(oCEPRCmd._EPR))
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
			C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.EPRCmd, 2);

			//Payload
			C1Packet.SPayload ePR;
			EPR.GetPayloadData(out ePR);

	        //Copy SPayload into SPacket
	        uint byteIndex = 0;
	        // The packet body is sized from the nested payload's header length. It holds that
	        // payload, serialized, at offset 0.
	        uint payloadLength = ePR.Header.PayloadLength;
	        packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(ePR).CopyTo(packet.Payload.Payload, byteIndex);
	        byteIndex += ePR.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool result = true;

			// A packet of any other type returns false and leaves the EPR untouched.
			if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.EPRCmd)
			{
				try
				{
					uint byteIndex = 0;

					// EPR
					C1Packet.SPayload ePR;

                    
					// Reads the nested payload starting at byte 0 of the body, mirroring the
					// layout GetPacketData writes.
					ePR = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteIndex);
                    EPR.SetPayloadData(ePR, false, true);

				}
				catch
				{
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
			commandType = ((uint)Constants.EPayloadType.EPRCmd).ToString();
		}
		
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_EPR.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first so the wrapped object's output starts from an empty string.
			payload = string.Empty;
			_EPR.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_EPR.SetEPACommandPayload(payload);
		}

        #endregion

        #region Equals
        public bool EPREquals(CEPR other)
        {
            return _EPR.Equals(other);
        }
        #endregion
	}
}
