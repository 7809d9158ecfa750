/*
 * Wraps one CGATE as a command whose type is 37. GetPacketData nests the CGATE's binary payload
 * inside a C1Packet. SetPacketData checks the type and passes the nested payload back to
 * CGATE.SetPayloadData. The EPA methods forward to the CGATE, except that GetEPACommandPayload
 * clears the string first because CGATE appends to it.
 */
using System;
namespace AlmeLia
{
///<Summary>
///       CGATECmd Timp Semantic Class
///</Summary>
    #region CGATECmd
    public class CGATECmd
    {
    #region Member Data

        /// <summary>
        /// GATECMD_Type is stamped on outgoing packets by GetPacketData and is the only type
        /// SetPacketData accepts.
        /// </summary>
        private const ushort GATECMD_Type = 37;
        private const ushort ClassID = 2;

        /// <summary>
        /// Handlers attached to this instance are lost when SetValues or the GATE setter installs a
        /// different object.
        /// </summary>
        private CGATE _GATE = new CGATE();

    #endregion Member Data

    #region Constructors

        public CGATECmd()
        {
            SetDefaultValues();
        }

        public CGATECmd(CGATECmd gatecmd)
            : this()
        {
            SetValues(gatecmd);
        }

        ~CGATECmd()
        {
        }

    #endregion Constructors

    #region Properties

        public CGATE GATE
        {
            get
            {
                return _GATE;
            }
            set
            { 
                _GATE = value;
            }
        }

    #endregion Properties

    #region Methods
        
        /// <summary>
        /// CGATE's defaults set the ID to 0, and the next line then raises it to 1. Reversing the
        /// two lines would leave the ID at 0.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            GATE.SetDefaultValues(); 
            GATE.ID = 1; 
         }
        
        public void SetValues(CGATECmd gatecmd)
        {
            // A null argument throws NullReferenceException. The new CGATE is a field-by-field
            // copy made through its setters, so the two commands do not share one object.
            GATE = new CGATE(gatecmd.GATE);
        }

        public override bool Equals(object other)
        {
            // Equality delegates to CGATE.Equals, which compares all eight values.
            return other is CGATECmd && _GATE.Equals(((CGATECmd)other)._GATE); 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        virtual public bool IsValid()
        {
            return true;
        }

        virtual public C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, GATECMD_Type, ClassID);
            C1Packet.SPayload payload;
            // The CGATE serializes itself into its own payload, which becomes the whole body of
            // the packet.
            _GATE.GetPayloadData(out payload); 
	        
            uint index = 0;
            // The buffer is sized from the header length that CGATE.GetPayloadData has just
            // computed.
            uint length = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[length];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;
            
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        virtual public bool SetPacketData(C1Packet.SPacket packet)
        {
            //initial return value
            Boolean retVal = true;
            // Any other type returns false without touching the CGATE.
            if (packet.Payload.Header.PayloadType == GATECMD_Type)
            {
                try
                {
                    uint index = 0;
                    // The packet body is parsed back into the nested CGATE payload, starting at
                    // offset 0.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // This is called with isCopy false, so the ID is also overwritten, and
                    // notifications stay per property. Only an exception makes this method return
                    // false.
                    this.GATE.SetPayloadData(payload);
                }
                catch (Exception)
                {
                    retVal = false; //an exception occurred, so don't return true!
                }
		    }
		    else
		    {
			    retVal = false;  //invalid type!
		    }
			
		    return retVal;
        }

        virtual public void GetEPACommandTypeString(ref string commandType)
        { 
            commandType = GATECMD_Type.ToString(); 
        }

        virtual public void GetEPACommandPayloadLength(ref string payloadLength)
        {
		    _GATE.GetEPAPayloadLength(ref payloadLength);
        }

        virtual public void GetEPACommandPayload(ref string payload)
        {
            // CGATE appends its text, so the string is emptied first to hold only this command's
            // payload.
            payload = string.Empty;
            _GATE.GetEPACommandPayload(ref payload); 
        }

        virtual public void SetEPACommandPayload(string payload)
        {
            _GATE.SetEPACommandPayload(payload); 
        }

        public Boolean GATEEquals(CGATE other) 
            {  return _GATE.Equals(other); }
    #endregion Methods
    }
    #endregion CGATECmd
}
