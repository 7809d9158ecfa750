namespace AlmeLia {

	///<summary>
	///<para>Macro COMMAND_DELFILE.</para>
	///</summary>
	public class CDELFILECmd {

		private CDELFILE _DELFILE = new CDELFILE();

		public CDELFILECmd() {
			SetDefaultValues();
		}
		public CDELFILECmd(CDELFILECmd delfilecmd) : this() {
			SetValues(delfilecmd);
		}
		~CDELFILECmd() {
		}

		///<summary>
		///<para>Type DELFILE.  COMMAND_DELFILE.</para>
		///</summary>
		public CDELFILE DELFILE {
			get {
				return _DELFILE;
			}
			set {
				_DELFILE = value;
			}
		}

		///<summary>
		///<para>Sets default values for members.</para>
		///</summary>
		public virtual void SetDefaultValues() {
			//For Non-Variant Types
			DELFILE.SetDefaultValues();
			// The ID is assigned after the reset so the reset cannot overwrite it. A new command
			// therefore always starts with ID 1.
			DELFILE.ID = 0x00000001;

		}

		///<summary>
		///<para>Sets this command to the same values as another instance.</para>
		///<para>Non-Variant Types are set directly.</para>
		///<para>Variant Types are set indirectly by copying the payload values (reducing memory depth).</para>
		///</summary>
		public void SetValues(CDELFILECmd delfilecmd) {
			// A new CDELFILE is built from the other command's member, so this command never holds
			// the same instance as the source.
			DELFILE = new CDELFILE(delfilecmd.DELFILE);

		}
		public override bool Equals(object other) {
			return other is CDELFILECmd && _DELFILE.Equals(((CDELFILECmd)other)._DELFILE);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		///<summary>
		///<para>Checks if all required members are valid.</para>
		///</summary>
		public virtual bool IsValid() {
			return true;
		}

		///<summary>
		///<para>Builds binary payload(s) for transfer.</para>
		///</summary>
		public virtual C1Packet.SPacket GetPacketData() {
			C1Packet.SPacket packet;
			// Only the single DELFILE payload goes into this packet. Its buffer size is that
			// payload's PayloadLength, copied at offset 0.
			C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.DELFILECmd, 2);

			C1Packet.SPayload payload;
			_DELFILE.GetPayloadData(out payload);
			uint offset = 0;
			uint packetSize = payload.Header.PayloadLength;
			//(PayloadSize)DELFILE
			packet.Payload.Payload = new byte[packetSize];
			C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, offset);
			offset += payload.Header.PayloadLength;

			// This runs after the buffer is filled so the packet length covers the copied payload.
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		///<summary>
		///<para>Parses incoming binary payload(s).</para>
		///</summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet) {
			bool success = true;
			//DELFILE
			if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.DELFILECmd) {
				try {
					uint offset = 0;
					// The packet's buffer must hold one serialized payload starting at offset 0.
					C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					DELFILE.SetPayloadData(payload);
				}
				catch {
					// Any parse failure is reported only through the false return value.
					success = false;
				}
			} else {
				success = false;
			}

			return success;
		}

		///<summary>
		///<para>Converts command type enum to a string.</para>
		///</summary>
		public virtual void GetEPACommandTypeString(ref string commandType) {
			commandType = ((byte)Constants.EPayloadType.DELFILECmd).ToString();
		}

		///<summary>
		///<para>Gets the length of this command's payload.</para>
		///</summary>
		public virtual void GetEPACommandPayloadLength(ref string payloadLength) {
			_DELFILE.GetEPAPayloadLength(ref payloadLength);
		}

		///<summary>
		///<para>Gets the command for the server.</para>
		///</summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload = "";
			_DELFILE.GetEPACommandPayload( ref payload);
		}

		///<summary>
		///<para>Sets the command from the server.</para>
		///</summary>
		public virtual void SetEPACommandPayload(string payload) {
			_DELFILE.SetEPACommandPayload(payload);
		}

		///<summary>
		///<para>Runs a DELFILE==.</para>
		///</summary>
		public bool DELFILEEquals(CDELFILE other) {
			return _DELFILE.Equals(other);
		}

	} //class
} //namespace
