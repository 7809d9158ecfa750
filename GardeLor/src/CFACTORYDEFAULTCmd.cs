/*
 * Wraps one CFACTORYDEFAULT record as command packet type 11, nesting the record's own type-66
 * payload inside the packet, and forwards the EPA text conversions to that record. A new command's
 * record gets ID 1.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
public class CFACTORYDEFAULTCmd
{
    /// <summary>
    /// Created at field initialization, so it already exists when the constructor's
    /// SetDefaultValues call uses it.
    /// </summary>
    private CFACTORYDEFAULT _FACTORYDEFAULT = new CFACTORYDEFAULT();

    public CFACTORYDEFAULT FACTORYDEFAULT
    {
        get { return _FACTORYDEFAULT; }
        // The setter stores the given instance itself, so the caller's object becomes shared,
        // unlike SetValues, which copies.
        set { _FACTORYDEFAULT = value; }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public CFACTORYDEFAULTCmd()
    {
        SetDefaultValues();
    }
    public CFACTORYDEFAULTCmd(CFACTORYDEFAULTCmd factorydefaultcmd)
        : this()
    {
        SetValues(factorydefaultcmd);
    }
    ~CFACTORYDEFAULTCmd()
    {

    }
    public virtual void SetDefaultValues()
    {
        this.FACTORYDEFAULT.SetDefaultValues();
        // Replaces the record's default ID of 0 with 1.
        this.FACTORYDEFAULT.ID = (uint)1;

    }
    public void SetValues(CFACTORYDEFAULTCmd factorydefaultcmd)
    {
        // Replaces the record with a new copy, so the two commands no longer share one. Handlers
        // attached to the old record's PropertyChanged do not move to the new one.
        this.FACTORYDEFAULT = new CFACTORYDEFAULT(factorydefaultcmd.FACTORYDEFAULT);
    }
    public override bool Equals(object other)
    {
        return other is CFACTORYDEFAULTCmd && this._FACTORYDEFAULT.Equals(((CFACTORYDEFAULTCmd)other)._FACTORYDEFAULT);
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
    /// The packet body is exactly the serialized record payload, sized by that payload's header
    /// length.
    /// </summary>
    public virtual C1Packet.SPacket GetPacketData()
    {
        C1Packet.SPacket packet;
        C1Packet.InitPacket(out packet, 11, 3);
        C1Packet.SPayload factorydefault_payload;
        _FACTORYDEFAULT.GetPayloadData(out factorydefault_payload);
        uint i = 0;
        uint payload_length = factorydefault_payload.Header.PayloadLength;
        packet.Payload.Payload = new byte[payload_length];
        C1Packet.PayloadToByteArray(factorydefault_payload).CopyTo(packet.Payload.Payload, i);
        i += factorydefault_payload.Header.PayloadLength;
        C1Packet.CalculatePacketLength(ref packet);
        return packet;
    }
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
        bool rValue = true;
        // Only type-11 packets are decoded. The nested payload is read from offset 0 and applied
        // with isCopy false, so its ID replaces the current one, and per-field notifications stay
        // on.
        if (packet.Payload.Header.PayloadType == 11)
        {
            try
            {
                uint i = 0;
                C1Packet.SPayload factorydefault_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                FACTORYDEFAULT.SetPayloadData(factorydefault_payload, false, true);
            }
            catch
            {
                rValue = false;
            }
        }
        else
        {
            rValue = false;
        }
        return rValue;
    }
    public virtual void GetEPACommandTypeString(ref string commandType)
    {
        commandType = ((uint)TlkCommandType.TLK_COMMAND_FACTORYDEFAULT).ToString();
    }
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
        _FACTORYDEFAULT.GetEPAPayloadLength(ref payloadLength);
    }
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Cleared first because the record's method appends to what it is given.
        payload = string.Empty;
        _FACTORYDEFAULT.GetEPACommandPayload(ref payload);
    }
    public virtual void SetEPACommandPayload(string payload)
    {
        _FACTORYDEFAULT.SetEPACommandPayload(payload);
    }
    public bool FACTORYDEFAULTEquals(CFACTORYDEFAULT other)
    {
        return _FACTORYDEFAULT.Equals(other);
    }
}
}
