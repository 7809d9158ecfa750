/*
 * Wraps one CFILTER as a command whose type is 5. GetPacketData nests the filter's binary payload
 * inside a C1Packet. SetPacketData checks the type and passes the nested payload back to the
 * filter. The EPA methods forward to the filter, and GetEPACommandPayload clears the string before
 * the filter writes into it.
 */
using System;
namespace AlmeLia
{
///<Summary>
///       CFILTERCmd Timp Semantic Class
///</Summary>
    #region CFILTERCmd
    public class CFILTERCmd
    {
    #region Member Data

        /// <summary>
        /// FILTERCMD_Type is written into packets by GetPacketData and is the only payload type
        /// SetPacketData accepts. It is also the text returned as the EPA command type.
        /// </summary>
        private const ushort FILTERCMD_Type = 5;
        private const ushort ClassID = 2;

        /// <summary>
        /// This starting instance is replaced by a new CFILTER whenever SetValues runs or the
        /// FILTER property is assigned.
        /// </summary>
        private CFILTER _FILTER = new CFILTER();

    #endregion Member Data

    #region Constructors

        public CFILTERCmd()
        {
            SetDefaultValues();
        }

        public CFILTERCmd(CFILTERCmd filtercmd)
            : this()
        {
            SetValues(filtercmd);
        }

        ~CFILTERCmd()
        {
        }

    #endregion Constructors

    #region Properties

        public CFILTER FILTER
        {
            get
            {
                return _FILTER;
            }
            set
            { 
                _FILTER = value;
            }
        }

    #endregion Properties

    #region Methods
        
        /// <summary>
        /// The filter's defaults are applied first and its ID is then set to 1. Reversing the two
        /// lines would let the filter's own defaults overwrite that ID.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            FILTER.SetDefaultValues(); 
            FILTER.ID = 1; 
         }
        
        /// <summary>
        /// Copies by building a new CFILTER from the source's filter, so the two commands do not
        /// share one filter object. A null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CFILTERCmd filtercmd)
        {
            FILTER = new CFILTER(filtercmd.FILTER);
        }

        public override bool Equals(object other)
        {
            return other is CFILTERCmd && _FILTER.Equals(((CFILTERCmd)other)._FILTER); 
        }

        public override int GetHashCode()
        {
            // The hash mixes the filter's ID and Label, and a null Label contributes 0.
            return _FILTER.ID.GetHashCode() ^ (_FILTER.Label == null ? 0 : _FILTER.Label.GetHashCode());
        }

        virtual public bool IsValid()
        {
            return true;
        }

        virtual public C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, FILTERCMD_Type, ClassID);
            C1Packet.SPayload payload;
            // The filter serializes itself into its own payload, which then becomes the whole body
            // of the packet.
            _FILTER.GetPayloadData(out payload); 
	        
            uint index = 0;
            // The packet buffer is sized from the header length of the filter payload.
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
            // The type is read from the packet's payload header before anything is unpacked. Any
            // other type returns false and leaves the filter unchanged.
            if (packet.Payload.Header.PayloadType == FILTERCMD_Type)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Only an exception raised while unpacking or applying the nested payload
                    // makes this method return false.
                    this.FILTER.SetPayloadData(payload);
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
            commandType = FILTERCMD_Type.ToString(); 
        }

        virtual public void GetEPACommandPayloadLength(ref string payloadLength)
        {
		    _FILTER.GetEPAPayloadLength(ref payloadLength);
        }

        virtual public void GetEPACommandPayload(ref string payload)
        {
            // The filter's method receives an empty string, so the result holds only the filter's
            // text.
            payload = string.Empty;
            _FILTER.GetEPACommandPayload(ref payload); 
        }

        virtual public void SetEPACommandPayload(string payload)
        {
            _FILTER.SetEPACommandPayload(payload); 
        }

        public Boolean FILTEREquals(CFILTER other) 
            {  return _FILTER.Equals(other); }
    #endregion Methods
    }
    #endregion CFILTERCmd
}
