/*
 * Wraps one CDISC as a command. GetPacketData nests the CDISC's binary payload inside a packet of
 * type DISCCmd, and SetPacketData unwraps such a packet and hands the inner payload to
 * CDISC.SetPayloadData. The EPA methods pass straight through to the same CDISC, and the defaults
 * give it Id 1.
 */
using System;

namespace AlmeLia
{
  public class CDISCCmd
  {
    #region Public Properties
    public CDISC DISC
    {
      get { return _DISC; }
      set { _DISC = value; }
    }
    #endregion
    #region Public Methods
    public virtual void SetDefaultValues()
    {
      DISC.SetDefaultValues();

      // Replaces the default Id of 0 after the CDISC defaults have been applied.
      DISC.Id = 1;
    }
    public void SetValues(CDISCCmd disccmd)
    {
      // Builds a new CDISC from the source's values, so later changes to either command don't
      // affect the other; the DISC setter, by contrast, stores the reference it is given.
      DISC = new CDISC(disccmd.DISC);
    }
    public override bool Equals(object other)
    {
      return ((other is CDISCCmd) && (_DISC.Equals(((CDISCCmd)other)._DISC)));
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    public virtual bool IsValid()
    {
      return true;
    }
    /// <summary>
    /// The inner payload bytes are copied into the packet's payload at offset 0, in a buffer sized
    /// by the inner payload's length, and the packet length is then recomputed.
    /// </summary>
    public virtual C1Packet.SPacket GetPacketData()
    {
      C1Packet.SPacket packet;

      C1Packet.InitPacket(out packet,
                          (UInt16)Constants.EPayloadType.DISCCmd,
                          2);

      C1Packet.SPayload payload;

      _DISC.GetPayloadData(out payload);

      UInt32 bytes = 0;

      // ready the payload
      UInt32 payloadSize = payload.Header.PayloadLength;

      packet.Payload.Payload = new byte[payloadSize];
      C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, bytes);
      bytes += payload.Header.PayloadLength;
      // update the packet length
      C1Packet.CalculatePacketLength(ref packet);
      return packet;
    }
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
      bool result = true;

      if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.DISCCmd)
      {
        try
        {
          UInt32 bytes = 0;
          C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref bytes);

          // Called with the default arguments, so the Id in the data is taken and one event per
          // field is raised.
          DISC.SetPayloadData(payload);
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
      return result;
    }
    #endregion
    #region EPA Protocol Methods
    public virtual void GetEPACommandTypeString(ref string commandType)
    {
      commandType = ((int)Constants.EPayloadType.DISCCmd).ToString();
    }
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      _DISC.GetEPAPayloadLength(ref payloadLength);
    }
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Cleared first because CDISC.GetEPACommandPayload appends to whatever it is given.
      payload = String.Empty;

      _DISC.GetEPACommandPayload(ref payload);
    }
    public virtual void SetEPACommandPayload(string payload)
    {
      _DISC.SetEPACommandPayload(payload);
    }
    #endregion
    #region Additional Convenience Methods
    public bool DISCEquals(CDISC other)
    {
      return _DISC.Equals(other);
    }
    #endregion
    #region Public Constructors/Destructors
    public CDISCCmd()
    {
      SetDefaultValues();
    }
    public CDISCCmd(CDISCCmd disccmd) : this()
    {
      SetValues(disccmd);
    }
    ~CDISCCmd()
    {
    }
    #endregion
    #region Private Fields
    /// <summary>
    /// Created before the constructor body runs, so SetDefaultValues can use it.
    /// </summary>
    private CDISC _DISC = new CDISC();
    #endregion
  }
}
