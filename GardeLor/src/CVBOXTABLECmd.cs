namespace GardeLor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Class used for passing packet data to and from the .exe
    /// Contains only properties and is therfore serializable
    /// Reference included SLF and Common library file when creating new projects
    /// </summary>
    public class CVBOXTABLECmd
    {
        #region private fields
        /// <summary>
        /// This is created at declaration so that the constructor's SetDefaultValues has an entry
        /// to work on.
        /// </summary>
        CVBOXTABLE _VBOXTABLE = new CVBOXTABLE();
        #endregion

        #region constructor
        public CVBOXTABLECmd()
        {
            SetDefaultValues();
        }

        /// <param name="vboxtablecmd">Values to initialize object from</param>
        public CVBOXTABLECmd(CVBOXTABLECmd vboxtablecmd) : this()
        {
            SetValues(vboxtablecmd);
        }

        ~CVBOXTABLECmd()
        {
        }
        #endregion

        #region properties
        public CVBOXTABLE VBOXTABLE
        {
            get
            {
                return _VBOXTABLE;
            }
            set
            {
                _VBOXTABLE = value;
            }
        }
        #endregion

        #region public methods
        public virtual void SetDefaultValues()
        {
            VBOXTABLE.SetDefaultValues();
            // A command entry defaults to ID 1, unlike a bare entry, which defaults to 0.
            VBOXTABLE.ID = 1;
        }

        /// <param name="vboxtablecmd">Values to set this element to</param>
        public void SetValues(CVBOXTABLECmd vboxtablecmd)
        {
            // This replaces the entry with a new copy rather than updating it in place. Handlers
            // attached to the old entry's PropertyChanged are not carried over.
            VBOXTABLE = new CVBOXTABLE(vboxtablecmd.VBOXTABLE);
        }

        /// <param name="other">value to compare equivalency to</param>
        public override bool Equals(Object other)
        {
            // Equality is decided by the entry's field values only.
            return other is CVBOXTABLECmd && _VBOXTABLE.Equals((other as CVBOXTABLECmd)._VBOXTABLE);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if all properties are within valid range
        /// </summary>
        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Gets EPPT 2.0 packet data for this command
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			// The packet holds exactly one nested payload: the entry's own payload, header
			// included.
			C1Packet.InitPacket(out packet, (byte)C1Packet.EPayloadType.PT_VBOXTABLECMD, 3);
			C1Packet.SPayload param0;
			_VBOXTABLE.GetPayloadData(out param0);
			UInt32 packetSize = 0;
			UInt32 payloadsize = param0.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadsize];
			C1Packet.PayloadToByteArray(param0).CopyTo(packet.Payload.Payload, packetSize);
			packetSize += param0.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
        
        /// <summary>
        /// Sets all properties and data member values from EPPT 2.0 packet data for this command
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			Boolean rtval = true;
			if (packet.Payload.Header.PayloadType == (byte)C1Packet.EPayloadType.PT_VBOXTABLECMD)
			{
				try
				{
					UInt32 index = 0;
					C1Packet.SPayload param0 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// This uses the defaults, so ID is taken from the data and each field raises
					// its own change event.
					VBOXTABLE.SetPayloadData(param0);
				}
				catch
				{
					rtval = false;
				}
			}
			else
			{
				rtval = false;
			}
			return rtval;
		}

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((byte)(C1Packet.EPayloadType.PT_VBOXTABLECMD)).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _VBOXTABLE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The command payload always starts empty, so repeated calls do not accumulate text.
            payload = String.Empty;
            _VBOXTABLE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _VBOXTABLE.SetEPACommandPayload(payload);
        }

        #region sub element equals

		/// <summary>
		/// This is the same value comparison as CVBOXTABLE.Equals, applied to this command's entry.
		/// </summary>
		public bool VBOXTABLEEquals(CVBOXTABLE other)
		{
			return _VBOXTABLE.Equals(other);
		}

		#endregion
        #endregion
    }
}
