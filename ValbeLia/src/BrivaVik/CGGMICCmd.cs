/*
 * Wraps one CGGMIC payload object as a command and converts it to and from a C1Packet and to and
 * from strings through the EPA methods. Construction resets the payload to its defaults and sets
 * its ID to 0x01. The copy constructor then replaces that payload with a new CGGMIC built from the
 * source's payload. GetPacketData writes the payload into a packet typed GGMICCmd for the room
 * product type. SetPacketData accepts only that payload type and reads the payload from byte
 * offset 0. Equality compares only the held payloads.
 */
using System;
using System.Collections.Generic;

using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
   public class CGGMICCmd
   {
      //Aggregation association for GGMIC
      private CGGMIC _GGMIC = new CGGMIC();

      // Constructors/Destructors
      //

      /**
       * <summary>
       * Constructor
       * </summary>
       **/
      public CGGMICCmd()
      {
         SetDefaultValues();
      }

      /// <summary>
      /// The chained this() applies the defaults first, then SetValues swaps in a new CGGMIC built
      /// from the source command's payload.
      /// </summary>
      public CGGMICCmd( CGGMICCmd ggmiccmd )
         : this()
      {
         // Set command values
         SetValues( ggmiccmd );
      }

      /**
       * <summary>
       * Destructor
       * </summary>
       **/
      ~CGGMICCmd()
      {
      }

      //
      // Methods
      //

      // public methods
      public CGGMIC GGMIC
      {
         get
         {
            return _GGMIC;
         }
         set
         {
            _GGMIC = value;
         }
      }

      public virtual void SetDefaultValues()
      {
         GGMIC.SetDefaultValues();
         // The ID is set after the payload defaults, so that reset cannot overwrite it.
         GGMIC.ID = 0x01;
      }

      public void SetValues( CGGMICCmd ggmiccmd )
      {
         GGMIC = new CGGMIC( ggmiccmd.GGMIC );
      }

      public override bool Equals( object other )
      {
         return ( other is CGGMICCmd ) ? (_GGMIC.Equals( ((CGGMICCmd) other)._GGMIC )) : false;
      }

      public override int GetHashCode()
      {
        return base.GetHashCode();
      } 

      public virtual bool IsValid()
      {
         // No validation by default
         return true;
      }

      public virtual C1Packet.SPacket GetPacketData()
      {
         // Create new C1Packet object
         C1Packet.SPacket packet;
         C1Packet.InitPacket( out packet, (Byte) Constants.EPayloadType.GGMICCmd, (Byte) C1Pushbutton.EProductTypes.eRoomR );

         // Add the command payloads
         C1Packet.SPayload ggmic;
         _GGMIC.GetPayloadData( out ggmic );

         UInt32 index = 0;

         UInt32 PayloadLength =  ggmic.Header.PayloadLength;

         // The buffer is sized to exactly one payload, so a 12-byte payload gives a 12-byte buffer
         // filled from index 0.
         packet.Payload.Payload = new Byte[PayloadLength];

         // Copy payload into Packet.Payload
         C1Packet.PayloadToByteArray( ggmic ).CopyTo(packet.Payload.Payload, index);

         index += ggmic.Header.PayloadLength;

         // Update packet length
         C1Packet.CalculatePacketLength( ref packet );

         return packet;
      }

      public virtual bool SetPacketData( C1Packet.SPacket packet )
      {
         bool ret = true;

         // Any other payload type returns false without calling into GGMIC.
         if ( packet.Payload.Header.PayloadType == (Byte) Constants.EPayloadType.GGMICCmd )
         {
            try
            {
               UInt32 index = 0;

               C1Packet.SPayload GGMIC = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref index );

               this.GGMIC.SetPayloadData( GGMIC, false, true );
            }
            catch
            {
               // Parsing or loading failures are reported as false instead of being thrown.
               ret = false;
            }
         }
         else
         {
            ret = false;
         }

         return ret;
      }

      public virtual void GetEPACommandTypeString( ref string commandType )
      {
         // The type string is the enum's byte value written in decimal.
         commandType = ((Byte) Constants.EPayloadType.GGMICCmd).ToString();
      }

      public virtual void GetEPACommandPayloadLength( ref string payloadLength )
      {
         // Get payload length
         _GGMIC.GetEPAPayloadLength( ref payloadLength );
      }

      public virtual void GetEPACommandPayload( ref string payload )
      {
         // Clear the payload string
         payload = string.Empty;

         // Lastly, add the payload items
         _GGMIC.GetEPACommandPayload( ref payload );
      }

      public virtual void SetEPACommandPayload( string payload )
      {
         _GGMIC.SetEPACommandPayload( payload );
      }

      /// <summary>
      /// Compares against a bare CGGMIC rather than against another command.
      /// </summary>
      public bool GGMICEquals(CGGMIC other)
      {
          return _GGMIC.Equals(other);
      }
   }
}
