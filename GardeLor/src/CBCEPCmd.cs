/*
 * Wraps a single CBCEP as a command. By default it sets that object's ID to 1. It packs the
 * object's payload into a packet tagged with the BCLP extended payload type, unpacks such packets
 * back into the object, and forwards the EPA text calls to it.
 */
using System;
using System.Collections.Generic;
using GardeLor;

namespace GardeLor
{
  public class CBCEPCmd
  {
    private CBCEP _BCEP = new CBCEP();

    public CBCEPCmd()
    {
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then replaces the inner object with one built from the
    /// source's.
    /// </summary>
    public CBCEPCmd(CBCEPCmd bcepcmd)
      : this()
    {
      SetValues(bcepcmd);
    }

    ~CBCEPCmd()
    {
    }

    public CBCEP BCEP
    {
      get { return _BCEP; }
      set { _BCEP = value; }
    }
    public virtual void SetDefaultValues()
    {
      BCEP.SetDefaultValues();
      BCEP.ID = 1;
    }
    public void SetValues(CBCEPCmd bcepcmd)
    {
      // Builds a new CBCEP from the source's instead of assigning the reference, so the two
      // commands do not hold the same instance.
      BCEP = new CBCEP(bcepcmd.BCEP);
    }

    public override bool Equals(object other)
    {
      return other is CBCEPCmd &&
             _BCEP.Equals(((CBCEPCmd)other)._BCEP);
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
      // The packet's payload is one nested payload: the buffer is sized to the inner payload's
      // length, filled from offset 0, and the packet length is recomputed afterwards.
      C1Packet.InitPacket(out packet, (ushort)E_ROOMREXTENDEDPAYLOADTYPES.BCLP, 3);
      _BCEP.GetPayloadData(out payload);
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
      // Packets of any other type return false and leave the inner object untouched; an exception
      // while unpacking also yields false.
      if (packet.Payload.Header.PayloadType == (ushort)E_ROOMREXTENDEDPAYLOADTYPES.BCLP)
      {
        try
        {
          uint index = 0;
          C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
          BCEP.SetPayloadData(payload);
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
      commandType = ((ushort)E_ROOMREXTENDEDPAYLOADTYPES.BCLP).ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      _BCEP.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Cleared first so the result holds only the inner object's output.
      payload = string.Empty;
      _BCEP.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      _BCEP.SetEPACommandPayload(payload);
    }

    public bool BCEPEquals(CBCEP other)
    {
      return _BCEP.Equals(other);
    }
  }

}
