namespace GardeLor
{
    using System;
	using static GardeLor.C1Packet;

	//
	// Class MCCF
	//
	public class CMCCFCmd
    {
        //
        // Local Variables
        //

		//Object
            #region Objects

		private CMCCF                   _MCCF = new CMCCF();

			#endregion Objects

		//
		// Constructors/Destructors
		//

		    #region Constructors
        public CMCCFCmd()
        {
            // Field initialisers run before this body, so _MCCF already exists when the defaults
            // are applied.
            SetDefaultValues();
        }
        public CMCCFCmd(CMCCFCmd mccfcmd) : this()
        {
            SetValues(mccfcmd);
        }
		    #endregion Constructors
		    #region Destructors
        ~CMCCFCmd()
        {
        }
		    #endregion Destructors
		// Functions
		    #region Get/Set Functions 
			/// <summary>
			/// Returns the MCCF stored in this class.
			/// </summary>
            public CMCCF MCCF
            {
                get
                {
                    return _MCCF;
                }
				set
				{
					// The object is held by reference, and null is accepted as it is.
					_MCCF =	value;
				}
            }
        #endregion Get/Set Functions
		#region DefaultMethods
        /// <summary>
        /// Used to set this instance to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            MCCF.SetDefaultValues();
            // The command defaults its ID to 1, overriding the CMCCF default of 0.
            MCCF.ID = 1;
        }

		/// <summary>
        /// Used to set this instance to the values of another instance.
        /// </summary>
		/// <param Name="instanceToCopy">Instance to get value from.</param>
		public void SetValues(CMCCFCmd instanceToCopy)
		{
            // A new CMCCF replaces the old one, so the two commands never share it. Handlers
            // attached to the previous MCCF see no later changes.
            MCCF = new GardeLor.CMCCF(instanceToCopy.MCCF);
        }
		/// <summary>
        /// Used to determine if this object is the same as object being passed in.
        /// </summary>
        /// <param Name="other">Object to test this instance against.</param>
        /// <returns>bool used to determine if objects are equal.</returns>
		public override bool Equals(object other)
		{
            return other is CMCCFCmd && 
                       _MCCF.Equals(((CMCCFCmd)other)._MCCF);
        }
		/// <summary>
        /// Used to get the hash code for this object.
        /// </summary>
        /// <returns>integer returned as the has code.</returns>
        public override int GetHashCode()
		{
            return base.GetHashCode();
        }
        #endregion DefaultMethods
        #region SerializableMethods
        /// <summary>
        /// Used to determine if the current object is a valid configuration.
        /// </summary>
        /// <returns>bool used to determine if this configuration is a valid object.</returns>
        public virtual bool IsValid()
        {
			return true;
        }
        /// <summary>
        /// Used to convert SPacket structure to SPayloadArray structure.
        /// </summary>
        /// <returns>SPacket structure requested.</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            SPacket packetdata;
            C1Packet.InitPacket(out packetdata, (int)PacketType.eProperty, Conversion.ThreeByteVersion); 

            SPayload packetbuffer;
            _MCCF.GetPayloadData(out packetbuffer);

            UInt32 memorylocation = 0;
            // Resize buffer to correct size.
            UInt32 packetsize = packetbuffer.Header.PayloadLength;
            // The packet buffer is sized to PayloadLength, so the serialized payload must be
            // exactly that long.
            packetdata.Payload.Payload = new byte[packetsize];

            // Convert packet bitstream into a byte array.
            C1Packet.PayloadToByteArray(packetbuffer).CopyTo(packetdata.Payload.Payload, memorylocation);

            memorylocation += packetbuffer.Header.PayloadLength;
            
            C1Packet.CalculatePacketLength(ref packetdata);

            return packetdata;
        }
        /// <summary>
        /// Used to convert SPacket structure to this object.
        /// </summary>
        /// <param Name="packet">Packet Structure used as input.</param>
        /// <returns>bool used to determine if Packet was applied.</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool returnvalue = true;

            if (packet.Payload.Header.PayloadType == (byte)PacketType.eProperty)
            {
                try
                {
                    UInt32 memorylocation = 0;

                    // The nested payload is read from offset 0 and applied with isCopy false, so
                    // the ID is taken from the packet too.
                    C1Packet.SPayload packetbuffer = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref memorylocation);

                    MCCF.SetPayloadData(packetbuffer);

                }// End of try
                catch
                {
                    returnvalue = false;
                }
            }// End of if
            else
            {
                returnvalue = false;
            } // End of else

            return returnvalue;
        }
        #endregion SerializableMethods
        #region DataValidationMethods

        /// <summary>
        /// Used to return ePPT2 Command Type
        /// </summary>
        /// <param name="commandType">CommandType to return.</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
			// The enum goes out as its byte value written in decimal text.
			commandType = ((byte)CommandType.eMessage_Command_File_Name).ToString();
        }

        /// <summary>
        /// Used to return ePPT2 Command Payload Length
        /// </summary>
        /// <param name="payloadLength">Configuration to return.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MCCF.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Used to return ePPT2 Command Payload Packet
        /// </summary>
        /// <param name="payload">Configuration to return.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string is cleared first because CMCCF.GetEPACommandPayload appends to it.
            payload = string.Empty;
            _MCCF.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Used to parse ePPT2 Command Payload Packet
        /// </summary>
        /// <param name="payload">Configuration to parse.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _MCCF.SetEPACommandPayload(payload);
        }
        #endregion DataValidationMethods
		// Operators
		#region Operators
		// This operator checks if Equal
		/// <summary>
		/// Tests for equality of a structure.
		/// </summary>
		/// <param Name="other">Object to test this instance against.</param>
		/// <returns>Boolean used to determine if objects are equal.</returns>
		public Boolean MCCFEquals(CMCCF other)
		{
			return _MCCF.Equals(other);
		}
		#endregion Operators
    }
}
