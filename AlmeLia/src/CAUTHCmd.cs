#region Using Directives

using System;

#endregion

namespace AlmeLia
{
    #region CAUTHCmd Class

    /// <summary>
    /// Command 43, wrapping a single CAUTH payload.
    /// </summary>
    public class CAUTHCmd
    {
        #region Variables

        //Payload data
        private CAUTH _AUTH = new CAUTH();

        #endregion

        #region Constructors and Destructor
        //Constructors
        public CAUTHCmd()
        {
            SetDefaultValues();
        }

        public CAUTHCmd(CAUTHCmd authcmd) : this()
        {
            SetValues(authcmd);
        }

        //Destructor
        ~CAUTHCmd()
        {
        }
        #endregion

        #region Payload Properties
               
        public CAUTH AUTH
        {
            get
            {
                return _AUTH;
            }
            set
            {
                _AUTH = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method sets the values of the Payload or DataStrucutre in this Class or sub-Class to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			AUTH.SetDefaultValues();
			// The command's default ID is 1, overriding the 0 set by CAUTH.SetDefaultValues just
			// before.
			AUTH.ID = 1;
		}

        /// <summary>
        /// This method sets the writeable values of the Payload or DataStrucutre in this Class 
        /// or sub-Class using an existing instance of this or relative Class.
        /// It *DOES NOT* copy any read only values from authcmd.
        /// </summary>
        /// <param name="authcmd">Reference to an existing instance to provide values to write to this instance.</param>
        public void SetValues(CAUTHCmd authcmd)
        {
            // Replaces AUTH with a fresh copy, so two commands never share a CAUTH. Handlers
            // attached to the old AUTH instance stop receiving changes made through this command.
            AUTH = new CAUTH(authcmd.AUTH);
		}

        /// <summary>
        /// This method compares the Payload or sub-Data Strucutre in this instance to an existing instance of this or relative Class.
        /// </summary>
        /// <returns>True on equal, otherwise false.</returns>
        public override bool Equals(Object other)
        {
            // Equal when the wrapped CAUTH payloads are equal.
            return other is CAUTHCmd
                && _AUTH.Equals(((CAUTHCmd)other)._AUTH)
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method determines if every value in this instance is valid.
        /// </summary>
        /// <returns>True if every property is valid, otherwise false.</returns>
        public virtual bool IsValid()
        {
            return (
                true
                );
		}

		/// <summary>
		/// This method gets the Payload Data of this Class in the Packet or sub-Data Structure format.
		/// </summary>
		/// <returns>The packet holding the payload data.</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
            C1Packet.SPacket packet;
            // Packet type 43 must match the check in SetPacketData. The whole AUTH payload, with
            // its own header, is nested inside it.
            C1Packet.InitPacket(out packet, 43, 2);
            	
			C1Packet.SPayload authPayload;
			_AUTH.GetPayloadData(out authPayload);

            UInt32 sizeTracker = 0;
            UInt32 newPayloadLength = authPayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[newPayloadLength];
            	
			C1Packet.PayloadToByteArray(authPayload).CopyTo(packet.Payload.Payload, sizeTracker);
            sizeTracker += authPayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
		}

		/// <summary>
		/// This method sets the Payload Data of this Class in the Packet or sub-Data Structure format.
		/// </summary>
		/// <returns>True on success, otherwise false.</returns>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
            bool retVal = true;

            if (packet.Payload.Header.PayloadType == 43)
            {
                try
                {
					#region Get Payload Data and Set Packet Values
					UInt32 indexTracker = 0;
					// The nested AUTH payload starts at offset 0. Its own type must be 1711, or
					// SetPayloadData rejects it.
					C1Packet.SPayload authPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref indexTracker);
					
					// isCopy is false, so ID is taken from the packet, and per-field events are
					// raised.
					AUTH.SetPayloadData(authPayload, false, true);
					#endregion
                }
                catch
                {
					retVal = false;
				}
            }
            else
            {
                retVal = false;
            }

            return retVal;
		}

        /// <summary>
        /// This method returns a properly formatted string for how to represent the command code of this class.
        /// </summary>
        /// <param name="commandType">Holds the return command type about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = @"43";
        }

        /// <summary>
        /// This method returns a properly formatted string for how to get the necessary packet length 
        /// for the payload of this class.
        /// </summary>
        /// <param name="payloadLength">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _AUTH.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// This method returns a properly formatted string to represent the payload of this class.
        /// </summary>
        /// <param name="payload">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CAUTH.GetEPACommandPayload appends.
            payload = string.Empty;
            _AUTH.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// This method takes the given payload string and parses it and assigns the values to the appropriate
        /// properties of this class.
        /// </summary>
        /// <param name="payload">Holds the return of the data about the current instance - BY REFERENCE.</param>
        /// <returns></returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            _AUTH.SetEPACommandPayload(payload);
        }
        #endregion

        public bool AUTHEquals(CAUTH other)
        {
            return _AUTH.Equals(other);
        }

    }

    #endregion
}
