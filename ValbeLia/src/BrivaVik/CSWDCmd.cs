/*
 * Wraps one CSWD record as a command that converts to and from a C1Packet tagged with the SWDCmd
 * payload type, and to and from EPA string fields. GetPacketData serializes the CSWD payload into
 * the packet body, and SetPacketData parses a packet body back into the same CSWD. The string-form
 * methods delegate to CSWD.
 */
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
	using System;
	using System.Collections.Generic;
	
	public class CSWDCmd
	{
		#region **SWDCmd - Properties**
		
		private CSWD _SWD = new CSWD();
		
		public CSWD SWD { get { return _SWD; } set { _SWD = value; } }

		#endregion


		#region **SWDCmd - Constructors/Destructors**

		public CSWDCmd()
		{
			SetDefaultValues();
		}
		public CSWDCmd(CSWDCmd swdcmd) : this()
		{
			SetValues(swdcmd);
		}
		~CSWDCmd()
		{

		}
		
		#endregion
		
		
		#region **SWDCmd - Methods**

		public virtual void SetDefaultValues()
		{
			SWD.SetDefaultValues();
			// The default setup is overridden here so that a new command starts with ID 1.
			SWD.ID = 1;
		}
		public void SetValues(CSWDCmd swdcmd)
		{
			// Builds a new CSWD from the source's record instead of holding a reference to the
			// source's instance.
			SWD = new CSWD(swdcmd.SWD);
		}
		public override bool Equals(object other)
		{
			return (other is CSWDCmd) && _SWD.Equals(((CSWDCmd)other)._SWD);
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


		#region **EPA Protocol Interface**

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet = new C1Packet.SPacket();
			C1Packet.InitPacket(out packet, (int)Constants.EPayloadType.SWDCmd, 1);

			// SWD Payload
			C1Packet.SPayload payload;
			SWD.GetPayloadData(out payload);
			uint index = 0;
			uint payloadLength = payload.Header.PayloadLength;
			// The body is sized from the payload header's length, and the serialized payload is
			// then copied in at offset 0.
			packet.Payload.Payload = new byte[payloadLength];
			C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
			index += payload.Header.PayloadLength;

			// Calculate payload and packet length
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool ret = true;
			// A wrong payload type, or any exception while parsing, yields false rather than
			// throwing.
			if (packet.Payload.Header.PayloadType == ((byte)Constants.EPayloadType.SWDCmd))
			{
				try
				{
					uint index = 0;
					C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					SWD.SetPayloadData(payload, false, true);
				}
				catch { ret = false; }
			}
			else { ret = false; }
			return ret;
		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = ((int)Constants.EPayloadType.SWDCmd).ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			SWD.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Clears the caller's string before CSWD fills it, so an earlier value does not carry
			// into the call.
			payload = string.Empty;
			SWD.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			SWD.SetEPACommandPayload(payload);
		}
		public bool SWDEquals(CSWD other)
		{
			return _SWD.Equals(other);
		}

		#endregion
	}
}
