/*
 * Wraps a single MtcfParameters block as a command of payload type MTCFCmd, converting it to and
 * from packets and EPA command strings. GetPacketData asks the block for its serialized payload
 * and embeds the bytes in a new packet. SetPacketData unpacks the nested payload and hands it to
 * the block's SetPayloadData, which reads every field including ID. The EPA methods delegate to
 * the block. A new command resets the block to its defaults and then sets its ID to 1.
 */
using System;

namespace AlmeLia
{
   public class MtcfCommand
   {
      private MtcfParameters _MTCF = new MtcfParameters();

      #region Set/Get Functions

      public MtcfParameters MTCF
      {
         get { return _MTCF; }
         set { _MTCF = value; }
      }

      #endregion

      #region Constructors

      public MtcfCommand()
      {
         SetDefaultValues();
      }
      /// <summary>
      /// Copy constructor: SetValues builds a separate MtcfParameters from the source's values, so
      /// later edits to either block leave the other untouched.
      /// </summary>
      public MtcfCommand(MtcfCommand mtcfcmd) : this()
      {
         SetValues(mtcfcmd);
      }
      ~MtcfCommand()
      {
      }

      #endregion

      #region Validation and Copy Functions

      public virtual void SetDefaultValues()
      {
         MTCF.SetDefaultValues();
         // Set after the reset, because MtcfParameters.SetDefaultValues leaves ID at 0.
         MTCF.ID = 1;
      }
      public void SetValues(MtcfCommand mtcfcmd)
      {
         MTCF = new MtcfParameters(mtcfcmd.MTCF);
      }
      public override bool Equals(Object other)
      {
         return other is MtcfCommand && 
                _MTCF.Equals(((MtcfCommand)other)._MTCF);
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
         // The block's serialized payload becomes this packet's payload bytes, in a buffer sized
         // from the length in the block payload's header.
         C1Packet.InitPacket(out packet, (UInt16)Constants.EPayloadType.MTCFCmd, 2);

         _MTCF.GetPayloadData(out payload);
         uint pos = 0;
         uint payloadLength = payload.Header.PayloadLength;
         packet.Payload.Payload = new byte[payloadLength];
         C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload,  pos);
         pos += payload.Header.PayloadLength;

         // Must run after the copy so the packet length covers the payload just written.
         C1Packet.CalculatePacketLength(ref packet);
         return packet;
      }
      public virtual bool SetPacketData(C1Packet.SPacket packet)
      {
         bool retValue = true;   // Set to true to ensure correct processing

         // A packet of any other type is rejected without touching MTCF.
         if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.MTCFCmd)
         {
            try
            {
               uint pos = 0;
               // Reads the nested payload from offset 0 of the packet bytes; an exception here
               // makes the method return false.
               C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref pos);
               // Called with its default arguments, so ID is read from the payload and each
               // changed field raises its own PropertyChanged event.
               MTCF.SetPayloadData(payload);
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
         commandType = ((uint)Constants.EPayloadType.MTCFCmd).ToString();
      }
      public virtual void GetEPACommandPayloadLength(ref string payloadLength)
      {
         _MTCF.GetEPAPayloadLength(ref payloadLength);
      }
      public virtual void GetEPACommandPayload(ref string payload)
      {
         payload = String.Empty;
         // Cleared first because MtcfParameters.GetEPACommandPayload appends to the string it is
         // given.
         _MTCF.GetEPACommandPayload(ref payload);
      }
      public virtual void SetEPACommandPayload(string payload)
      {
         _MTCF.SetEPACommandPayload(payload);
      }  

      #endregion

      #region Other Functions

      /// <summary>
      /// Compares against a bare parameter block, unlike Equals, which needs a whole MtcfCommand.
      /// </summary>
      public bool MTCFEquals(MtcfParameters other)
      {
          return _MTCF.Equals(other);
      }

      #endregion

   }
}
