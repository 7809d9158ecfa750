/*
 * Wraps one CTELNET as a TELNET command: it frames that object's binary payload into a packet,
 * unpacks packets back into it, and forwards the EPA string calls to it. A new command starts from
 * the CTELNET defaults except for an ID of 1.
 */
using System;
namespace GardeLor
{
	public class CTELNETCmd
	{
		private CTELNET _TELNET = new CTELNET();
		public CTELNET TELNET
		{
			get
			{
				return _TELNET;
			}
			set
			{
				_TELNET = value;
			}
		}
		public CTELNETCmd()
		{
			SetDefaultValues();
		}
		public CTELNETCmd(CTELNETCmd telnetcmd)
			: this()
		{
			SetValues(telnetcmd);
		}
		~CTELNETCmd()
		{ }
		/// <summary>
		/// Resets the wrapped values, then sets ID to 1 in place of CTELNET's default of 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TELNET.SetDefaultValues();
			TELNET.ID = 1;
		}
		/// <summary>
		/// Swaps in a new copy of the other command's values; handlers attached to the previous
		/// TELNET object are not moved to it.
		/// </summary>
		public void SetValues(CTELNETCmd telnetcmd)
		{
			TELNET = new CTELNET(telnetcmd.TELNET);
		}
		public override bool Equals(object other)
		{
			return other is CTELNETCmd &&
								_TELNET.Equals(((CTELNETCmd)other)._TELNET);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return true;
		}
		/// <summary>
		/// The packet buffer is sized to the TELNET payload's header length and holds that payload
		/// serialized by PayloadToByteArray.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (byte)SolroraProtocol.EPAPacketType.PACKET_TELNET, (byte)CPEPA.ePacketPayloadEncoding.EncodingExpanded);
			C1Packet.SPayload TELNET_Payload;
			TELNET.GetPayloadData(out TELNET_Payload);
			uint offset = 0;
			uint payloadLength = TELNET_Payload.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadLength];
			C1Packet.PayloadToByteArray(TELNET_Payload).CopyTo(packet.Payload.Payload, offset);
			offset += TELNET_Payload.Header.PayloadLength;
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
		/// <summary>
		/// Accepts only a packet whose payload type byte equals the TELNET packet type, then
		/// unpacks the nested payload and hands it to CTELNET.SetPayloadData. Any exception returns
		/// false.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			if (packet.Payload.Header.PayloadType == (byte)SolroraProtocol.EPAPacketType.PACKET_TELNET)
			{
				try
				{
					uint offset = 0;
					C1Packet.SPayload TELNET_Payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					TELNET.SetPayloadData(TELNET_Payload);
				}
				catch
				{
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = ((Byte)SolroraProtocol.EPAPacketType.PACKET_TELNET).ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_TELNET.GetEPAPayloadLength(ref payloadLength);
		}
		/// <summary>
		/// Clears payload first, so unlike CTELNET's method the result holds only this command's
		/// fields.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = string.Empty;
			_TELNET.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_TELNET.SetEPACommandPayload(payload);
		}
		public bool TELNETEquals(CTELNET other)
		{
			return _TELNET.Equals(other);
		}
	}
}
