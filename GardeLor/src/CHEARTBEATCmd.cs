/*
 * Wraps one CHEARTBEAT as a command carried in type-35 packets. GetPacketData nests the
 * heartbeat's own type-90 payload inside a type-35 packet, and SetPacketData unwraps that nesting
 * and hands the inner payload back to the heartbeat. The EPA string methods forward to the
 * heartbeat, and the default heartbeat ID here is 1.
 */
using System;

namespace GardeLor
{
    public class CHEARTBEATCmd
    {        
        CHEARTBEAT _HEARTBEAT = new CHEARTBEAT();
        
        public CHEARTBEATCmd()
        {
            SetDefaultValues();
        }
        
        public CHEARTBEATCmd(CHEARTBEATCmd heartbeatcmd) : this()
        {
            SetValues(heartbeatcmd);
        }

        ~CHEARTBEATCmd() {}
        
        public CHEARTBEAT HEARTBEAT
        {
            get { return _HEARTBEAT; }
            // Stores the given instance itself, null included, without taking a copy.
            set { _HEARTBEAT = value; }
        }
        
		
        public virtual void SetDefaultValues()
        {
            HEARTBEAT.SetDefaultValues();
            // Replaces the heartbeat's default ID of 0.
            HEARTBEAT.ID = 1;
        }

        public void SetValues(CHEARTBEATCmd heartbeatcmd)
        {
            // Replaces the held heartbeat with a fresh copy, so handlers attached to the previous
            // instance's PropertyChanged no longer see later changes.
            HEARTBEAT = new CHEARTBEAT(heartbeatcmd.HEARTBEAT);
        }

        public override bool Equals(object other)
        {
            return other is CHEARTBEATCmd && 
                _HEARTBEAT.Equals(((CHEARTBEATCmd)other)._HEARTBEAT);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }
        
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Packet type 35 is the value SetPacketData checks for.
            C1Packet.InitPacket(out packet, 35, 3);
            C1Packet.SPayload tempsPayload;
            _HEARTBEAT.GetPayloadData(out tempsPayload);
            UInt32 byteArrayPosition, payloadLength;
            byteArrayPosition = 0;
            payloadLength = tempsPayload.Header.PayloadLength;
            packet.Payload.Payload = new Byte[payloadLength];
            // The serialized inner payload becomes the packet's payload bytes. SetPacketData
            // reverses this with ByteArrayToPayload.
            C1Packet.PayloadToByteArray(tempsPayload).CopyTo(packet.Payload.Payload, byteArrayPosition); byteArrayPosition += tempsPayload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);                      
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            Boolean retVal = true;
            // Returns false for any other packet type or if unwrapping throws.
            if (packet.Payload.Header.PayloadType == 35)
            {
                try
                {
                    UInt32 byteArrayPosition = 0;
                    C1Packet.SPayload tempsHEARTBEAT = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteArrayPosition);
                    // Uses SetPayloadData's defaults: the ID is read too, and each field raises
                    // its own event.
                    HEARTBEAT.SetPayloadData(tempsHEARTBEAT);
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
        
        public virtual void GetEPACommandTypeString(ref String commandType)
        {
            commandType = ((UInt16) 35).ToString();
        }
        
        public virtual void GetEPACommandPayloadLength(ref String payloadLength)
        {
            _HEARTBEAT.GetEPAPayloadLength(ref payloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref String payload)
        {   
            payload = String.Empty;
            _HEARTBEAT.GetEPACommandPayload(ref payload);
        }
        
        public virtual void SetEPACommandPayload(String payload)
        {       
            _HEARTBEAT.SetEPACommandPayload(payload);
        }
		
	    public Boolean HEARTBEATEquals(CHEARTBEAT other)	
	    {
	        return _HEARTBEAT.Equals(other);
	    }
    }
}
