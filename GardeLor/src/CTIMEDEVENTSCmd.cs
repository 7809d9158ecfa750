/*
 * Wraps a single timed-event record in a command that it exchanges as a packet of type 0x2B, or as
 * EPA command text. GetPacketData serializes the inner record's 0x62 payload as the whole packet
 * body, and SetPacketData unpacks that body and hands it back to the record. The EPA methods
 * forward to the record, with the command type fixed at 43. The default command ID is 1, not the
 * record's own default of 0.
 */
using System;
using System.Xml.XPath;

namespace GardeLor
{
    public class CTIMEDEVENTSCmd
    {
        /// <summary>
        /// The record is held by reference. The TIMEDEVENTS setter stores whatever object it is
        /// given, including null, without copying it.
        /// </summary>
        private CTIMEDEVENTS _TIMEDEVENTS = new CTIMEDEVENTS();

        //========================================
        // Constructors Destructors
        public CTIMEDEVENTSCmd()
        {
            SetDefaultValues();
        }

        public CTIMEDEVENTSCmd(CTIMEDEVENTSCmd timedeventscmd)
            : this()
        {
            SetValues(timedeventscmd);
        }

        ~CTIMEDEVENTSCmd()
        {
        }

        //========================================
        // Properties
        public CTIMEDEVENTS TIMEDEVENTS
        {
            get
            {
                return (_TIMEDEVENTS);
            }
            set
            {
                _TIMEDEVENTS = value;
            }
        }

        //========================================
        // Operations
        public virtual void SetDefaultValues()
        {
            TIMEDEVENTS.SetDefaultValues();
            // Overrides the 0 that the record's SetDefaultValues sets, so a new command starts
            // with ID 1.
            TIMEDEVENTS.ID = 0x1;
        }

        public void SetValues(CTIMEDEVENTSCmd timedeventscmd)
        {
            // Replaces the inner record with a fresh copy. Handlers attached to the old record's
            // PropertyChanged event do not receive later changes.
            TIMEDEVENTS = new CTIMEDEVENTS(timedeventscmd.TIMEDEVENTS);        
        }

        public override Boolean Equals(System.Object other)
        {
            return (other is CTIMEDEVENTSCmd &&
                   _TIMEDEVENTS.Equals(((CTIMEDEVENTSCmd)other)._TIMEDEVENTS));
        }

        public override Int32 GetHashCode()
        {
            // Handles a null record, which the public setter allows, by returning 0.
            return (_TIMEDEVENTS != null) ? _TIMEDEVENTS.GetHashCode() : 0;
        }

        public virtual Boolean IsValid()
        {
            return true;
        }

        
        //-----------------------------------
        // METHOD: GetPacketData
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            // The packet type 0x2B here is the same value that SetPacketData checks before it
            // reads the packet.
            C1Packet.InitPacket(out packet, 0x2B, 0x3);

            C1Packet.SPayload messagePayload;

            _TIMEDEVENTS.GetPayloadData(out messagePayload);

            UInt32 array_position = 0;
            UInt32 array_length = messagePayload.Header.PayloadLength;
            // The body is sized to exactly the nested payload's length, so the serialized 0x62
            // payload fills it from position 0.
            packet.Payload.Payload = new Byte[array_length];

            C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, array_position);

            array_position += messagePayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return (packet);

        }// GetPacketData


        //-----------------------------------
        // METHOD: SetPacketData
        public virtual Boolean SetPacketData(C1Packet.SPacket packet)
        {
            Boolean result = true;

            //Verify the Payload type
            if (packet.Payload.Header.PayloadType == 0x2B)
            {
                try
                {
                    UInt32 array_position = 0;

                    // Parses the nested payload from the start of the body. Any exception from
                    // this parse, or from the load below, makes the method return false.
                    C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref array_position);

                    // The defaults mean notifications are on and the ID is read from the payload,
                    // so each changed field raises its own PropertyChanged event.
                    TIMEDEVENTS.SetPayloadData(messagePayload);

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

            return (result);

        }// SetPacketData

        //-----------------------------------
        // METHOD: GetEPACommandTypeString
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // 0x2B as a decimal string, which is "43".
            commandType = (0x2B).ToString();

        }// GetEPACommandTypeString


        //-----------------------------------
        // METHOD: GetEPACommandPayloadLength
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _TIMEDEVENTS.GetEPAPayloadLength(ref payloadLength);
        }//GetEPACommandPayloadLength


        //-----------------------------------
        // METHOD: GetEPACommandPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the caller's string first, so the result holds only this record's fields and
            // not text from before.
            payload = string.Empty;
            _TIMEDEVENTS.GetEPACommandPayload(ref payload);
        }//GetEPACommandPayload
        

        //-----------------------------------
        // METHOD: SetEPACommandPayload
        public virtual void SetEPACommandPayload(string payload)
        {

            _TIMEDEVENTS.SetEPACommandPayload(payload);

        }//SetEPACommandPayload
        /// <summary>
        /// Compares the inner record with a bare record using the record's field-by-field Equals.
        /// It is false for null or for any object that is not a CTIMEDEVENTS.
        /// </summary>
        public Boolean TIMEDEVENTSEquals(CTIMEDEVENTS other)
        {
            return _TIMEDEVENTS.Equals(other);
        }
    }// CTIMEDEVENTSCmd
}
