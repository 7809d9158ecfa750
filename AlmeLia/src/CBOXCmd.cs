/*
 * Wraps a single CBOX as a command. GetPacketData builds a C1Packet set up with 12 and fills its
 * payload with the serialized CBOX. SetPacketData reads a CBOX back only from packets whose
 * payload type is 12. The EPA string calls are passed straight to the CBOX, and both equality and
 * the hash code come from it.
 */
using System;

namespace AlmeLia
{
  public class CBOXCmd
  {
    #region Member Variables
    private CBOX _BOX = new CBOX();
    #endregion

    #region Constructors/Destructors
    public CBOXCmd()
    {
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then replaces the CBOX with a new one built from the
    /// source's, so the two commands do not hold the same CBOX instance.
    /// </summary>
    public CBOXCmd(CBOXCmd boxcmd) : this()
    {
       SetValues(boxcmd);
    }

    ~CBOXCmd()
    {
    }
    #endregion

    #region Properties
    public CBOX BOX
    {
      get
      {
        return _BOX;
      }

      set
      {
        _BOX = value;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Resets the CBOX and then gives it ID 1, overriding whatever ID its own defaults chose.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      BOX.SetDefaultValues();
      BOX.ID = 1;
    }

    public void SetValues(CBOXCmd boxcmd)
    {
      BOX = new CBOX(boxcmd.BOX);
    }

    public override bool Equals(System.Object other)
    {
      return other is CBOXCmd && _BOX.Equals(((CBOXCmd)other)._BOX);
    }

    public override int GetHashCode()
    {
      return _BOX.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return true;
    }    
    
    /// <summary>
    /// The packet payload is exactly the serialized CBOX payload, copied at offset 0;
    /// CalculatePacketLength runs last, once the byte array is in place.
    /// </summary>
    public virtual C1Packet.SPacket GetPacketData()
    {
      C1Packet.SPacket packet;

      C1Packet.InitPacket(out packet, 12, 2);

      C1Packet.SPayload payload;

      _BOX.GetPayloadData(out payload);

      UInt32 packetDataIndex = 0;

      UInt32 payloadLength = payload.Header.PayloadLength;

      packet.Payload.Payload = new byte[payloadLength];

      C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, packetDataIndex);

      packetDataIndex += payload.Header.PayloadLength;

      C1Packet.CalculatePacketLength(ref packet);

      return packet;
    }
    
    /// <summary>
    /// Any other payload type returns false without touching the CBOX. An exception while parsing
    /// or loading also gives false, and the CBOX may then be partly updated.
    /// </summary>
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
      bool retVal = true;

      if (packet.Payload.Header.PayloadType == 12)
      {
        try
        {
          UInt32 packetDataIndex = 0;
          C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetDataIndex);          
          BOX.SetPayloadData(payload, false, true);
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

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
      commandType = ((UInt16)12).ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      _BOX.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Cleared first so the result holds only what the CBOX writes.
      payload = string.Empty;
      _BOX.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      _BOX.SetEPACommandPayload(payload);
    }

    public bool BOXEquals(CBOX other)
    {
      return _BOX.Equals(other);
    }
    #endregion   
  }
}
