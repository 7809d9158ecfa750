/*
 * Wraps a single CBOX as a command whose ID defaults to 1. It packs the box into a packet tagged
 * with the BOX command type, unpacks matching packets back into it, and forwards the EPA text
 * calls to it.
 */
using System;
using System.Collections.Generic;
using GardeLor;

namespace GardeLor
{
  public class CBOXCmd
  {
    private CBOX _BOX = new CBOX();

    public CBOXCmd()
    {
      SetDefaultValues();
    }

    public CBOXCmd(CBOXCmd boxcmd)
      : this()
    {
      SetValues(boxcmd);
    }

    ~CBOXCmd()
    {
    }

    public CBOX BOX
    {
      get { return _BOX; }
      // Assigning shares the given CBOX, whereas SetValues installs a new copy.
      set { _BOX = value; }
    }
    public virtual void SetDefaultValues()
    {
      BOX.SetDefaultValues();
      BOX.ID = 1;
    }
    public void SetValues(CBOXCmd boxcmd)
    {
      // Builds a fresh CBOX through its copy constructor, so later changes to either command do
      // not affect the other.
      BOX = new CBOX(boxcmd.BOX);
    }

    public override bool Equals(object other)
    {
      return other is CBOXCmd &&
             _BOX.Equals(((CBOXCmd)other)._BOX);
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
      C1Packet.SPayload payload = default(C1Packet.SPayload);
      // The packet body is the whole CBOX payload nested at offset 0, after which the packet
      // length is recomputed.
      C1Packet.InitPacket(out packet, (ushort)E_ROOMRCOMMANDTYPES.BOX, 3);
      _BOX.GetPayloadData(out payload);
      uint offset = 0;
      uint packetLen = payload.Header.PayloadLength;
      packet.Payload.Payload = new byte[packetLen];
      C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, offset);
      offset += payload.Header.PayloadLength;
      C1Packet.CalculatePacketLength(ref packet);
      return packet;
    }

    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
      bool result = true;
      if (packet.Payload.Header.PayloadType == (ushort)E_ROOMRCOMMANDTYPES.BOX)
      {
        try
        {
          uint index = 0;
          C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
          // Unpacks with CBOX's default arguments: the ID is read from the buffer and each stored
          // property raises its own event.
          BOX.SetPayloadData(payload);
        }
        catch { result = false; }
      }
      else
      {
        result = false;
      }
      return result;
    }

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
      commandType = ((ushort)E_ROOMRCOMMANDTYPES.BOX).ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      _BOX.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // CBOX appends to the string it is given, so it is cleared first to hold only this command's
      // text.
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
  }

}
