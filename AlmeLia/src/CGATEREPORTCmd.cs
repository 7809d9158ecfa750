namespace AlmeLia
{
	using System;
	using static C1Packet;

	/// <summary>
	/// Wraps one CGATEREPORT and packs it as a gate report request packet. Equality depends only on
	/// the wrapped record.
	/// </summary>
	public class CGATEREPORTCmd
	{
		private CGATEREPORT _GATEREPORT = new CGATEREPORT();
		public CGATEREPORTCmd()
		{
			SetDefaultValues();
		}

		public CGATEREPORTCmd(CGATEREPORTCmd gatereportcmd) : this()
		{
			SetValues(gatereportcmd);
		}

		~CGATEREPORTCmd()
		{
		}

        /// <summary>
        /// Use to set the CGATEREPORT.
        /// </summary>
        public CGATEREPORT GATEREPORT
        {
            get { return _GATEREPORT; }
            set { _GATEREPORT = value; }
        }

		/// <summary>
		/// Order matters: the defaults are applied first and ID is set to 1 afterwards, so swapping
		/// the two lines would leave whatever ID the defaults give.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            GATEREPORT.SetDefaultValues();

            GATEREPORT.ID = 1;
		}

		public void SetValues(CGATEREPORTCmd gatereportcmd)
		{
			// A new copy replaces the wrapped record, so later edits to the source command do not
			// reach this one. Handlers attached to the old record no longer see changes.
			GATEREPORT = new CGATEREPORT(gatereportcmd.GATEREPORT);
		}

		public override bool Equals(object other)
		{
            return ((other is CGATEREPORTCmd) &&
                (_GATEREPORT.Equals(((CGATEREPORTCmd)other)._GATEREPORT)));
		}

		public override int GetHashCode()
		{
			return _GATEREPORT.ID.GetHashCode() ^ (_GATEREPORT.Label == null ? 0 : _GATEREPORT.Label.GetHashCode());
		}

        /// <summary>
        /// Always reports the gate report command as valid.
        /// </summary>
        /// <seealso cref="CGATEREPORT" />
		public virtual bool IsValid()
		{
			bool valid = true;
			return valid;
		}

        /// <summary>
        /// Creates a packet based upon the data within a gate report.
        /// </summary>
        /// <returns>SPacket containing the packet data.</returns>
        /// <seealso cref="CGATEREPORT" />
		/// <seealso cref="SetPacketData" />
		/// <seealso cref="C1Packet.SPacket" />
		public virtual SPacket GetPacketData()
		{
			SPacket packet;

			InitPacket(out packet, (UInt16)Constants.EPayloadType.GATEREPORTCmd, 2);

			SPayload payload;
			_GATEREPORT.GetPayloadData(out payload);
			UInt32 byteindex = 0;
			// The packet body is sized to exactly the nested payload's PayloadLength. If
			// PayloadToByteArray returned more bytes than that, CopyTo would throw.
			UInt32 size = payload.Header.PayloadLength;

			packet.Payload.Payload = new byte[size];

			PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, byteindex);
			byteindex += payload.Header.PayloadLength;

			CalculatePacketLength(ref packet);

			return packet;
		}

        /// <summary>
        /// Sets the data of a gate report input with the provided packet data.
        /// </summary>
        /// <param name="packet">SPacket containing the packet data.</param>
        /// <returns>True: Sucessfully set the gate report data.</returns>
        /// <returns>False: Problem setting the gate report data from the provided packet. </returns>
        /// <seealso cref="CGATEREPORT" />
		/// <seealso cref="GetPacketData" />
		/// <seealso cref="C1Packet.SPacket" />
		public virtual bool SetPacketData(SPacket packet)
		{
			// Returns false when the packet type is not PT_REQUEST_GATE_REPORT or when any step of
			// unpacking throws.
			bool result = true;

            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.GATEREPORTCmd)
			{

				try
				{
					UInt32 index = 0;
					SPayload parampayload = ByteArrayToPayload(packet.Payload.Payload, ref index);

					GATEREPORT.SetPayloadData(parampayload);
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
            commandType = ((UInt16)Constants.EPayloadType.GATEREPORTCmd).ToString();
        }

        /// <summary>
        /// Gets the Payload Length value used when sending out packet information.
        /// </summary>
        /// <param name="payloadLength">String containing the Payload Length.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GATEREPORT.GetEPAPayloadLength(ref payloadLength);
		}

        /// <summary>
        /// Gets the Payload value used when sending out packet information.
        /// </summary>
        /// <param name="payload">String containing the Payload value.</param>
        public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first so the result holds only this command's payload text, not whatever the
			// caller passed in.
			payload = string.Empty;
			_GATEREPORT.GetEPACommandPayload(ref payload);
		}

        /// <summary>
        /// Sets the current CGATEREPORT from the provided payload data.
        /// </summary>
        /// <param name="payload">String containing the Payload value.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			_GATEREPORT.SetEPACommandPayload(payload);
		}

        /// <summary>
        /// Checks for equality between objects.
        /// </summary>
        /// <param name="other">Object used for comparing against the current gate report</param>
        /// <returns>True: Equal</returns>
        /// <returns>False: NOT Equal</returns>
        /// <seealso cref="CGATEREPORT"/>
        public bool GATEREPORTEquals(CGATEREPORT other)
        {
            return (_GATEREPORT.Equals(other));
        }
	}
}
