/*
 * Wraps one CSYSTEMCHECKSTATS value as a command. GetPacketData nests the inner object's payload
 * inside a packet tagged with the SYSTEMCHECKSTATSCmd payload type. SetPacketData checks that tag
 * before handing the nested payload back to the inner object. The EPA string methods and equality
 * defer to the inner object, which the field creates and which only the property setter or
 * SetValues replaces.
 */
using System;
using System.Collections.Generic;


namespace AlmeLia
{
	public class CSYSTEMCHECKSTATSCmd
	{
		public CSYSTEMCHECKSTATSCmd()
		{
			// SetDefaultValues reads the SYSTEMCHECKSTATS property. This works because the field
			// initializer that creates _SYSTEMCHECKSTATS runs before any constructor body.
			SetDefaultValues();
		}

		public CSYSTEMCHECKSTATSCmd(CSYSTEMCHECKSTATSCmd systemcheckstatscmd) : this()
		{
			// The default constructor runs first. This then swaps the defaulted inner object for a
			// new CSYSTEMCHECKSTATS built from the source command's one, so the two commands never
			// hold the same instance.
			SetValues(systemcheckstatscmd);
		}

		~CSYSTEMCHECKSTATSCmd()
		{
		}

		#region Properties
		public CSYSTEMCHECKSTATS SYSTEMCHECKSTATS
		{
			get
			{
				return _SYSTEMCHECKSTATS;
			}
			set
			{
				_SYSTEMCHECKSTATS = value;
			}
		}
		#endregion

		#region Helper Functions
		public virtual void SetDefaultValues()
		{
			SYSTEMCHECKSTATS.SetDefaultValues();
			// ID is set to 1 after the inner defaults, so it overrides whatever ID those defaults
			// leave.
			SYSTEMCHECKSTATS.ID = 1;
		}

		public void SetValues(CSYSTEMCHECKSTATSCmd systemcheckstatscmd)
		{
			SYSTEMCHECKSTATS = new CSYSTEMCHECKSTATS(systemcheckstatscmd.SYSTEMCHECKSTATS);
		}

		public override bool Equals(object other)
		{
			return (other is CSYSTEMCHECKSTATSCmd) ? (_SYSTEMCHECKSTATS.Equals(((CSYSTEMCHECKSTATSCmd)other)._SYSTEMCHECKSTATS)) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return true;
		}
		#endregion

		#region Stream Functions
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.SYSTEMCHECKSTATSCmd, 2);

			C1Packet.SPayload payload;
			_SYSTEMCHECKSTATS.GetPayloadData(out payload);

			UInt32 offset = 0;
			UInt32 length = payload.Header.PayloadLength;
			// The buffer is sized from the inner payload's header length and filled from offset 0.
			// The packet length is computed only after the bytes are in place.
			packet.Payload.Payload = new byte[length];

			C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, (long)offset);
			offset += payload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool result = true;
			// A packet of any other payload type returns false and leaves the inner object
			// untouched. An exception while parsing or loading is also reported as false.
			if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.SYSTEMCHECKSTATSCmd)
			{
				try
				{
					UInt32 index = 0;
					C1Packet.SPayload payload;
					payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);

					SYSTEMCHECKSTATS.SetPayloadData(payload);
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

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = ((int)Constants.EPayloadType.SYSTEMCHECKSTATSCmd).ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_SYSTEMCHECKSTATS.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Clears the caller's string before the inner object writes into it.
			payload = string.Empty;
			_SYSTEMCHECKSTATS.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_SYSTEMCHECKSTATS.SetEPACommandPayload(payload);
		}

		public bool SYSTEMCHECKSTATSEquals(CSYSTEMCHECKSTATS other)
		{
			return _SYSTEMCHECKSTATS.Equals(other);
		}
		#endregion

		#region Member Variables
		private CSYSTEMCHECKSTATS _SYSTEMCHECKSTATS = new CSYSTEMCHECKSTATS();
		#endregion
	}
}
