/*
 * Wraps one CGPIOI as command type 29: its byte payload is nested inside a packet, and its text
 * and length methods are passed through for the EPA format. Decoding checks the outer type before
 * the inner CGPIOI decodes its own type-84 payload.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CGPIOICmd
    {
        #region Public Accessors
        public CGPIOI GPIOI { get { return _GPIOI; } set { _GPIOI = value; } }
        #endregion

        #region Public Methods

        // Constructor - without parameters
        public CGPIOICmd()
        {
            // _GPIOI is already created by its field initializer, so SetDefaultValues can use it
            // here.
            SetDefaultValues();
        }

        // Constructor - with parameters
        public CGPIOICmd( CGPIOICmd gpioicmd )
            : this()
        {
            SetValues( gpioicmd );
        }

        // Destructor
        ~CGPIOICmd()
        {
        }

        public virtual void SetDefaultValues()
        {
            GPIOI.SetDefaultValues();
            // Overrides the inner default ID of 0 with 1 after the defaults are reset.
            GPIOI.ID = 1;
        }

        public void SetValues( CGPIOICmd gpioicmd )
        {
            // Replaces the wrapped object with a new copy, so handlers attached to the previous
            // CGPIOI stay on that old instance.
            GPIOI = new CGPIOI( gpioicmd.GPIOI );
        }

        public override bool Equals( object other )
        {
            // Two commands are equal when their wrapped CGPIOI values are equal.
            return ( other is CGPIOICmd && _GPIOI.Equals( ( (CGPIOICmd)other )._GPIOI ) );
        }

        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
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
			C1Packet.InitPacket(out packet, 29, 3);

            C1Packet.SPayload payload;
            // The inner payload already carries type 84 and its own header. Here it becomes the
            // whole packet body.
            _GPIOI.GetPayloadData( out payload );

            uint index = 0;
            uint packetLength = ( payload.Header.PayloadLength );

            packet.Payload.Payload = new byte[packetLength];
            // PayloadToByteArray serializes the inner payload, and its header length sizes the
            // array.
            C1Packet.PayloadToByteArray( payload ).CopyTo( packet.Payload.Payload, index );
            index += payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength( ref packet );
            return ( packet );
        }

        public virtual bool SetPacketData( C1Packet.SPacket packet )
        {
            bool success = true;

            // Only packet type 29 is decoded. The body is read from offset 0 as one nested
            // payload.
            if ( packet.Payload.Header.PayloadType == 29 )
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload GPIOI_Payload = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref index );

                    // Decodes with the default arguments: the ID is overwritten and a single
                    // "GPIOI" notification is not used, because each setter raises its own event.
                    GPIOI.SetPayloadData( GPIOI_Payload );
                }
                catch
                {
                    // success tracks only the outer type check and exceptions thrown in this
                    // block.
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return ( success );
        }

        public virtual void GetEPACommandTypeString( ref string commandType )
        {
            commandType = ( 29 ).ToString();
        }

        public virtual void GetEPACommandPayloadLength( ref string payloadLength )
        {
            _GPIOI.GetEPAPayloadLength( ref payloadLength );
        }

        //   Command is based on the order of the parameters within this class
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Cleared first because the inner GetEPACommandPayload appends.
            payload = string.Empty;
            _GPIOI.GetEPACommandPayload( ref payload );
        }

        public virtual void SetEPACommandPayload( string payload )
        {
            _GPIOI.SetEPACommandPayload( payload );
        }

        public bool GPIOIEquals( CGPIOI other )
        {
            return ( _GPIOI.Equals( other ) );
        }
        #endregion

        #region Private Members
        private CGPIOI _GPIOI = new CGPIOI();
        #endregion
    }
}
