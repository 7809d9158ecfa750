/*
 * Wraps one CLEVEL value as command type 32 and converts it to and from packets and EPA strings.
 * Construction resets the level to defaults with ID 1, and the copy constructor then replaces it
 * with a new CLEVEL built from the source's level. GetPacketData serializes the level's payload
 * into the packet's payload bytes, while SetPacketData accepts only payload type 32. Equality
 * compares only the wrapped levels.
 */
using System;

using CLEVEL = AlmeLia.CLEVEL;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
	public class CLEVELCmd
	{
		public CLEVELCmd()
		{
			SetDefaultValues();
		}

		public CLEVELCmd(CLEVELCmd levelcmd)
			: this()
		{
			SetValues(levelcmd);
		}

		~CLEVELCmd()
		{ }

		private CLEVEL _LEVEL = new CLEVEL();
		public CLEVEL LEVEL { get { return _LEVEL; } set { _LEVEL = value; } }

		public virtual void SetDefaultValues()
		{
			LEVEL.SetDefaultValues();
			// Assigned after the reset so the defaults cannot replace it.
			LEVEL.ID = 1u;
		}

		public void SetValues(CLEVELCmd levelcmd)
		{
			// Builds a new instance rather than sharing the source command's CLEVEL object.
			LEVEL = new CLEVEL(levelcmd.LEVEL);
		}

		#region Object Methods

		public override bool Equals(object other)
		{
			return (other is CLEVELCmd) && _LEVEL.Equals(((CLEVELCmd)other)._LEVEL);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		public virtual bool IsValid()
		{
			bool retval = true;

			retval = true;

			return retval;
		}

		// Get/Set Packet data
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket retval;
			// 32 is this command's type, the same value SetPacketData checks and the EPA type
			// string reports.
			C1Packet.InitPacket(out retval, 32, 1);

			C1Packet.SPayload payload;
			_LEVEL.GetPayloadData(out payload);

			// Append the payload to the packet:
			uint position = 0;
			uint length = payload.Header.PayloadLength;
			// The buffer is sized from the header's length, so CopyTo throws if the serialized
			// payload is longer.
			retval.Payload.Payload = new byte[length];
			C1Packet.PayloadToByteArray(payload).CopyTo(retval.Payload.Payload, position);
			position += payload.Header.PayloadLength;

			// Run after the payload bytes are filled in, so the packet length covers them.
			C1Packet.CalculatePacketLength(ref retval);

			return retval;
		}
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;

			if ((packet.Payload.Header.PayloadType == 32u))
			{
				try
				{
					uint position = 0;
					C1Packet.SPayload LEVEL = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref position);
					this.LEVEL.SetPayloadData(LEVEL, false, true);
				}
				catch
				{
					// Any exception from parsing or applying the payload is reported as false
					// instead of being thrown.
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}

		#region EPA Methods
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 32.ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_LEVEL.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = string.Empty;
			_LEVEL.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_LEVEL.SetEPACommandPayload(payload);
		}
		#endregion

		public bool LEVELEquals(CLEVEL other)
		{
			return _LEVEL.Equals(other);
		}
	}
}
