/*
 * Wraps one CMETERTABLE and converts it to and from the packet form of C1Packet and the EPA string
 * form. GetPacketData asks the table for its payload, copies the serialized bytes into a packet
 * tagged with the METERTABLE identifier and then sets the packet length. SetPacketData goes the
 * other way: it accepts only packets with that identifier, deserializes the payload and hands it
 * to the table. The EPA methods pass straight through to the table, and two commands are equal
 * when their tables are equal.
 */
using System;
using System.Collections.Generic;



using CMETERTABLE = AlmeLia.CMETERTABLE;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    public class CMETERTABLECmd
    {
        #region PRIVATE VARIABLES
        /// <summary>
        /// Every call in this class reads or replaces this one table instance.
        /// </summary>
        private CMETERTABLE _METERTABLE = new CMETERTABLE();
        #endregion

        #region CONSTRUCTORS AND DESTRUCTORS
        //constructors and destructors go here
        public CMETERTABLECmd() { SetDefaultValues(); }
        //initialize the class based on the values of an existing class
        public CMETERTABLECmd(CMETERTABLECmd metertablecmd): this() { SetValues(metertablecmd); }
        ~CMETERTABLECmd() { }
        #endregion

        #region PUBLIC PROPERTIES

        public CMETERTABLE METERTABLE
        {
            get { return _METERTABLE; }
            set { _METERTABLE = value; }
        }

        #endregion
        #region PUBLIC FUNCTIONS
        public virtual void SetDefaultValues()
        {
            METERTABLE.SetDefaultValues();
            // Runs after the table's own defaults, so ID ends up as 1 whatever the table's
            // defaults set it to.
            METERTABLE.ID = 1; 
        }
        public void SetValues(CMETERTABLECmd metertablecmd)
        {
            METERTABLE = new CMETERTABLE(metertablecmd.METERTABLE);
        }
        public override bool Equals(object other)
        {
            // Only the wrapped tables are compared; a null or any non-CMETERTABLECmd argument
            // gives false.
            return (other is CMETERTABLECmd) ? _METERTABLE.Equals(((CMETERTABLECmd)other)._METERTABLE) : false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        //methods for setting and getting the command data go here
        public virtual bool IsValid()
        {
            return true;
        }
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (UInt16)BrivaVik.APPROOMBASE.eEPATimp2TimpDataIdentifer.METERTABLE, 1);

            //fill in the payload
            C1Packet.SPayload payload;
            UInt32 payloadOffset = 0;
            _METERTABLE.GetPayloadData(out payload);
            //copy the payload data
           payloadOffset = 0;            
            // The buffer is sized from the payload header's length, so CopyTo throws if the
            // serialized payload is longer than that header says.
            UInt32 payloadLength = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, payloadOffset);
            payloadOffset += payload.Header.PayloadLength;
            //finalize the packet
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool returnValue = true;
            // A packet with any other payload type is rejected, and the table is left untouched.
            if (packet.Payload.Header.PayloadType == (UInt16)BrivaVik.APPROOMBASE.eEPATimp2TimpDataIdentifer.METERTABLE)
            {
                try
                {
                    UInt32 payloadOffset = 0;
                    //fill in the payload
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadOffset);
                    METERTABLE.SetPayloadData(payload, false, true);                    
                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The type string is the identifier's numeric value written in decimal.
            commandType = ((UInt16)BrivaVik.APPROOMBASE.eEPATimp2TimpDataIdentifer.METERTABLE).ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _METERTABLE.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The reference is reset to empty before the table supplies its payload.
            payload = string.Empty;
            _METERTABLE.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _METERTABLE.SetEPACommandPayload(payload);
        }
        
        public bool METERTABLEEquals(CMETERTABLE other)
        {
            return _METERTABLE.Equals(other);
        }
        #endregion
    }
}
