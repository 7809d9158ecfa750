/*
 * Wraps a single EpaTimpMessage as a command of payload type MFGCmd and converts it to and from
 * packets and EPA command strings. GetPacketData has the message serialize itself into a payload
 * and embeds those bytes in a new packet. SetPacketData reverses this after checking the packet
 * type. The EPA methods pass their ref strings straight through to the message, except the command
 * type string, which comes from the MFGCmd enum value. A new command resets the message to its
 * defaults and then sets its ID to 1.
 */
using System;

namespace AlmeLia
{
   public class MfgCommand
   {
      private EpaTimpMessage _MFG = new EpaTimpMessage();

      #region Set/Get Functions

      public EpaTimpMessage Parameters
      {
         get { return _MFG; }
         set { _MFG = value; }
      }

      #endregion

      #region Constructors

      public MfgCommand()
      {
         SetDefaultValues();
      }
      /// <summary>
      /// Runs the default constructor first, then replaces Parameters with a new EpaTimpMessage
      /// built from the source's, so the two commands never hold the same message object.
      /// </summary>
      public MfgCommand(MfgCommand mfgcmd) : this()
      {
         SetValues(mfgcmd);
      }
      ~MfgCommand()
      {
      }

      #endregion

      #region Validation and Copy Functions

      public virtual void SetDefaultValues()
      {
         Parameters.SetDefaultValues();
         // Applied after the reset, so a fresh command carries ID 1 whatever the message's own
         // defaults put there.
         Parameters.ID = 1;
      }
      public void SetValues(MfgCommand mfgcmd)
      {
         Parameters = new EpaTimpMessage(mfgcmd.Parameters);
      }
      public override bool Equals(Object other)
      {
         // Equal only to another MfgCommand whose message compares equal; a bare EpaTimpMessage
         // never matches here, which is what MFGEquals is for.
         return other is MfgCommand && 
                _MFG.Equals(((MfgCommand)other)._MFG);
      }
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }
      public virtual bool IsValid()
      {
         bool retValue = true;
         return retValue;
      }

      #endregion

      #region Data Conversion Functions

      public virtual C1Packet.SPacket GetPacketData()
      {
         C1Packet.SPacket packet;
         C1Packet.SPayload payload;
         // The whole serialized message becomes this packet's payload bytes, in a buffer sized
         // from the length in the message payload's header.
         C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.MFGCmd, 2);

         _MFG.GetPayloadData(out payload);
         uint pos = 0;
         uint payloadLength = payload.Header.PayloadLength;
         packet.Payload.Payload = new byte[payloadLength];
         C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload,  pos);
         pos += payload.Header.PayloadLength;

         // Must run after the copy so the packet length reflects the payload bytes just written.
         C1Packet.CalculatePacketLength(ref packet);
         return packet;
      }
      public virtual bool SetPacketData(C1Packet.SPacket packet)
      {
         bool retValue = true;   // Set to true to ensure correct processing

         if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.MFGCmd)
         {
            try
            {
               uint pos = 0;
               // The packet bytes hold one nested payload read from offset 0; an exception while
               // reading or applying it yields false, as does a packet of another type.
               C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref pos);
               Parameters.SetPayloadData(payload, false, true);
            }
            catch
            {
               retValue = false;
            }
         }
         else retValue = false;
         return retValue;
      }
      public virtual void GetEPACommandTypeString(ref string commandType)
      {
         commandType = ((uint)Constants.EPayloadType.MFGCmd).ToString();
      }
      public virtual void GetEPACommandPayloadLength(ref string payloadLength)
      {
         _MFG.GetEPAPayloadLength(ref payloadLength);
      }
      public virtual void GetEPACommandPayload(ref string payload)
      {
         payload = String.Empty;
         _MFG.GetEPACommandPayload(ref payload);
      }
      public virtual void SetEPACommandPayload(string payload)
      {
         _MFG.SetEPACommandPayload(payload);
      }  

      #endregion

      #region Other Functions

      public bool MFGEquals(EpaTimpMessage other)
      {
          return _MFG.Equals(other);
      }

      #endregion

   }
}
