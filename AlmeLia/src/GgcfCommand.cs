namespace AlmeLia
{
	using System;
	using static C1Packet;

	/// <summary>
	/// Wraps one GgcfSettings and packs it as a PT_GGCF packet. Equality depends only on the
	/// settings.
	/// </summary>
	public class GgcfCommand
	{
		private GgcfSettings _GGCF = new GgcfSettings();
		public GgcfCommand()
		{
			SetDefaultValues();
		}

		public GgcfCommand(GgcfCommand ggcfcmd) : this()
		{
			SetValues(ggcfcmd);
		}

		~GgcfCommand()
		{
		}

        /// <summary>
        /// Use to set the GgcfSettings.
        /// </summary>
        public GgcfSettings Settings
        {
            get { return _GGCF; }
            set { _GGCF = value; }
        }

		/// <summary>
		/// Order matters: SetDefaultValues resets ID to 0, so ID 1 must be set after it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            Settings.SetDefaultValues();

            Settings.ID = 1;
		}

		public void SetValues(GgcfCommand ggcfcmd)
		{
			// A copy replaces the settings, so later edits to the source do not reach this
			// command. Handlers attached to the old settings no longer see changes.
			Settings = new GgcfSettings(ggcfcmd.Settings);
		}

		public override bool Equals(object other)
		{
            return ((other is GgcfCommand) &&
                (_GGCF.Equals(((GgcfCommand)other)._GGCF)));
		}

		public override int GetHashCode()
		{
			return _GGCF.GetHashCode();
		}

        /// <summary>
        /// Always reports the GGCF command as valid.
        /// </summary>
        /// <seealso cref="GgcfSettings" />
		public virtual bool IsValid()
		{
			bool valid = true;
			return valid;
		}

        /// <summary>
        /// Creates a packet based upon the data within a GGCF.
        /// </summary>
        /// <returns>SPacket containing the packet data.</returns>
        /// <seealso cref="GgcfSettings" />
		/// <seealso cref="SetPacketData" />
		/// <seealso cref="C1Packet.SPacket" />
		public virtual SPacket GetPacketData()
		{
			SPacket packet;

			InitPacket(out packet, (UInt16)Constants.EPayloadType.GGCFCmd, 2);

			SPayload payload;
			_GGCF.GetPayloadData(out payload);
			UInt32 byteindex = 0;
			// The packet body is sized to exactly the nested payload's PayloadLength. More bytes
			// from PayloadToByteArray would make CopyTo throw.
			UInt32 size = payload.Header.PayloadLength;

			packet.Payload.Payload = new byte[size];

			PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, byteindex);
			byteindex += payload.Header.PayloadLength;

			CalculatePacketLength(ref packet);

			return packet;
		}

        /// <summary>
        /// Sets the data of a GGCF input with the provided packet data.
        /// </summary>
        /// <param name="packet">SPacket containing the packet data.</param>
        /// <returns>True: Sucessfully set the GGCF data.</returns>
        /// <returns>False: Problem setting the GGCF data from the provided packet. </returns>
        /// <seealso cref="GgcfSettings" />
		/// <seealso cref="GetPacketData" />
		/// <seealso cref="C1Packet.SPacket" />
		public virtual bool SetPacketData(SPacket packet)
		{
			// Returns false when the type is not PT_GGCF or unpacking throws. Fields set before a
			// throw keep their new values, since GgcfSettings writes each one through its setter
			// in turn.
			bool result = true;

            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.GGCFCmd)
			{

				try
				{
					UInt32 index = 0;
					SPayload parampayload = ByteArrayToPayload(packet.Payload.Payload, ref index);

					Settings.SetPayloadData(parampayload);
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

        /// <summary>
        /// Gets the PT value used when sending out packet information.
        /// </summary>
        /// <param name="commandType">String containing the PT value.</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((UInt16)Constants.EPayloadType.GGCFCmd).ToString();
        }

        /// <summary>
        /// Gets the Payload Length value used when sending out packet information.
        /// </summary>
        /// <param name="payloadLength">String containing the Payload Length.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GGCF.GetEPAPayloadLength(ref payloadLength);
		}

        /// <summary>
        /// Gets the Payload value used when sending out packet information.
        /// </summary>
        /// <param name="payload">String containing the Payload value.</param>
        public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because GgcfSettings appends with +=. Without it, the caller's text
			// would come before the payload.
			payload = string.Empty;
			_GGCF.GetEPACommandPayload(ref payload);
		}

        /// <summary>
        /// Sets the current GgcfSettings from the provided payload data.
        /// </summary>
        /// <param name="payload">String containing the Payload value.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			_GGCF.SetEPACommandPayload(payload);
		}

        /// <summary>
        /// Checks for equality between objects.
        /// </summary>
        /// <param name="other">Object used for comparing against the current GGCF</param>
        /// <returns>True: Equal</returns>
        /// <returns>False: NOT Equal</returns>
        /// <seealso cref="GgcfSettings"/>
        public bool GGCFEquals(GgcfSettings other)
        {
            return (_GGCF.Equals(other));
        }
	}
}
