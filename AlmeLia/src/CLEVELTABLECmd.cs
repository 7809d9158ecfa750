/*
 * Wraps one CLEVELTABLE as a command that can be turned into a C1Packet and back, and into EPA
 * strings and back. Construction fills the table's defaults and sets its ID to 1. The copy
 * constructor then swaps in a new table built from the source command's table. GetPacketData
 * serializes the table as the packet's only payload. SetPacketData loads the table only from a
 * packet whose payload type is LEVELTABLECmd. The EPA methods hand their work to the table, and
 * the command type string is the numeric payload type.
 */
namespace AlmeLia
{
    #region Using Directives
    using System;
    using System.Xml.Serialization;
    #endregion    
    
    public class CLEVELTABLECmd
    {
    
        #region Fields
        #region Payloads
        /// <summary>
        /// Created with the field so that the constructor's SetDefaultValues call has a table to
        /// work on.
        /// </summary>
        private CLEVELTABLE _LEVELTABLE = new CLEVELTABLE();
        #endregion //Payloads
        #endregion //Fields
    
        #region Properties
        #region PayloadProperties
        public CLEVELTABLE LEVELTABLE
        {
            get { return _LEVELTABLE; }
            // Stores the given reference directly, unlike SetValues, which builds a new table from
            // the source.
            set { _LEVELTABLE = value; }
        }
        #endregion //PayloadProperties
        #endregion //Properties
    
        #region Constructors
        public CLEVELTABLECmd()
        {
            SetDefaultValues(); 
        }
        /// <summary>
        /// The chained this() applies the defaults first; SetValues then replaces the whole table
        /// object, so those defaults are discarded.
        /// </summary>
        public CLEVELTABLECmd(CLEVELTABLECmd leveltablecmd)
            : this()
        {
            SetValues(leveltablecmd);
        }
        #endregion //Constructors
        #region Deconstructors

        ~CLEVELTABLECmd()
        {
        }

        #endregion //Deconstructors
        #region Methods
        #region Virtual SetDefaultValues() Method
        public virtual void SetDefaultValues()
        {
            LEVELTABLE.SetDefaultValues();            
            // Set after the table's own defaults so that ID ends up as 1 whatever those defaults
            // assign.
            LEVELTABLE.ID = 1;
        }
        #endregion //Virtual SetDefaultValues() Method
        #region SetValues() Method

        public void SetValues(CLEVELTABLECmd leveltablecmd)
        {
            LEVELTABLE = new CLEVELTABLE(leveltablecmd.LEVELTABLE); // return a deep copy
        }
        #endregion //SetValues() Method
        #region Equals() Method
        public override bool Equals(object other)
        {

            // Two commands are equal when their tables are equal; any other object type gives
            // false.
            return other is CLEVELTABLECmd && _LEVELTABLE.Equals(((CLEVELTABLECmd)other)._LEVELTABLE); 
        }
        #endregion //Equals() Method
        #region GetHashCode() Method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion //GetHashCode() Method
        #region Virtual IsValid() Method
        public virtual bool IsValid()
        {
            bool bValid = true;  // It is always valid            
            return bValid;
        }
        #endregion //Virtual IsValid() Method

        #region Virtual GetPacketData()
        public virtual C1Packet.SPacket GetPacketData()  
        {
            C1Packet.SPacket packet;
            // Tags the packet with the LEVELTABLECmd payload type, which SetPacketData checks on
            // the way back in.
            C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.LEVELTABLECmd, 2);
            C1Packet.SPayload payload;

            UInt32 index = 0;

            _LEVELTABLE.GetPayloadData(out payload);
            UInt32 iPayloadLength = payload.Header.PayloadLength;
            // The buffer is exactly the header's PayloadLength, so the array from
            // PayloadToByteArray must be no longer, or CopyTo throws.
            packet.Payload.Payload = new byte[iPayloadLength];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);  // Copy payload packet to payload array
            index += payload.Header.PayloadLength;
            // Runs after the payload bytes are attached, so the computed length includes them.
            C1Packet.CalculatePacketLength(ref packet);  
            return packet;
        }
        #endregion //Virtual GetPacketData()

        #region Virtual SetPacketData()
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool bRetVal = true;
            // A packet of any other payload type gives false and leaves the table unchanged.
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.LEVELTABLECmd)
            {
                try
                {
                    // Return values for ByteArrayToPayload methods for "Payload" types only 
                    UInt32 index = 0;
                    // Parsing starts at offset 0 of the payload bytes; an exception here or in
                    // SetPayloadData is caught and reported as false.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LEVELTABLE.SetPayloadData(payload, false, true);
                }
                catch
                {
                    bRetVal = false;
                }
            }
            else
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion //Virtual SetPacketData()
        #region Virtual GetEPACommandTypeString()
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Gives the enum's numeric value as a decimal string, not the member name.
            commandType = ((UInt32)Constants.EPayloadType.LEVELTABLECmd).ToString(); ;
        }
        #endregion //Virtual GetEPACommandTypeString()
        #region Virtual GetEPACommandPayloadLength()
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            LEVELTABLE.GetEPAPayloadLength(ref  payloadLength);
        }
        #endregion //Virtual GetEPACommandPayloadLength()
        #region Virtual GetEPACommandPayload()
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the caller's string ends up holding only what the table writes.
            payload = string.Empty;
            LEVELTABLE.GetEPACommandPayload(ref payload);
        }
        #endregion //Virtual GetEPACommandPayload()
        #region Virtual SetEPACommandPayload()
        public virtual void SetEPACommandPayload(string payload)
        {
            LEVELTABLE.SetEPACommandPayload(payload);
        }
        #endregion //Virtual SetEPACommandPayload()

        #region Methods
        /// <summary>
        /// Compares against a bare table, so callers need not wrap it in a command to use Equals.
        /// </summary>
        public bool LEVELTABLEEquals(CLEVELTABLE other)
        {

            return _LEVELTABLE.Equals(other);
        }
        #endregion //Methods

        #endregion //Methods
    } // class CLEVELTABLECmd
} // namespace AlmeLia
