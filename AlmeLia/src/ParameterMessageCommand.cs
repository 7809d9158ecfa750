/*
 * Wraps one ParameterMessageSettings as command type 10. GetPacketData nests the settings' binary
 * payload as the whole packet payload, and SetPacketData reads it back from offset 0. The EPA
 * string methods forward to the settings object. Construction resets the settings to defaults,
 * then sets ID to 1.
 */
using System;
using System.Collections.Generic;

namespace AlmeLia {
	public class ParameterMessageCommand {
		/// <summary>
		/// The _MCCF field initializer has already run here, so SetDefaultValues can reach MCCF.
		/// </summary>
		public ParameterMessageCommand() {
			SetDefaultValues();
		}
		/// <summary>
		/// Builds a new settings object from the source's, so the two commands never share one
		/// settings instance.
		/// </summary>
		public ParameterMessageCommand(ParameterMessageCommand mccfcmd) : this() {
			SetValues(mccfcmd);
		}

		~ParameterMessageCommand() {
		}

		public ParameterMessageSettings MCCF {
			get {
				return _MCCF;
			}

			set {
				_MCCF = value;
			}
		}

		public virtual void SetDefaultValues() {
			MCCF.SetDefaultValues();
			MCCF.ID = 1;
		}

		public void SetValues(ParameterMessageCommand mccfcmd) {
			MCCF = new ParameterMessageSettings(mccfcmd.MCCF);
		}

		public override bool Equals(object other) {
			if (!(other is ParameterMessageCommand) || !_MCCF.Equals(((ParameterMessageCommand)other)._MCCF)) {
				return false;
			}

			return true;
		}

		public override int GetHashCode(
			) {
			return _MCCF.GetHashCode();
		}

		public virtual bool IsValid() {
			return true;
		}

		/// <summary>
		/// The packet payload is sized to the settings payload's header length, and that payload is
		/// copied in at offset 0 before the packet length is computed.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData() {
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, 10, 2);

			C1Packet.SPayload MCCFPayload;
			_MCCF.GetPayloadData(out MCCFPayload);

			uint payloadIter = 0;

			uint totalPayloadSize = MCCFPayload.Header.PayloadLength;

			packet.Payload.Payload = new byte[totalPayloadSize];

			C1Packet.PayloadToByteArray(MCCFPayload).CopyTo(packet.Payload.Payload, (int)payloadIter);
			payloadIter += MCCFPayload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		/// <summary>
		/// Only payload type 10 is accepted, the value GetPacketData passes to InitPacket; any
		/// exception while unpacking becomes false.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet) {
			bool ret = true;

			if (packet.Payload.Header.PayloadType == 10) {
				try {
					uint payloadIter = 0;

					C1Packet.SPayload tempMCCF = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadIter);
					MCCF.SetPayloadData(tempMCCF);
				} catch {
					ret = false;
				}
			} else {
				ret = false;
			}

			return ret;
		}

		public virtual void GetEPACommandTypeString(ref string commandType) {
			commandType = ((ushort)10).ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength) {
			_MCCF.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload) {
			payload = string.Empty;

			_MCCF.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload) {
			_MCCF.SetEPACommandPayload(payload);
		}

		public bool MCCFEquals(ParameterMessageSettings other) {
			return _MCCF.Equals(other);
		}

		/*** Member variables ***************************************/
		private ParameterMessageSettings _MCCF = new ParameterMessageSettings();
	}
}
