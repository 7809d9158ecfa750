/*
 * Carries a meter command made of a success flag, an enable value, a message, a count, a report
 * number and an array of CMeter objects, and packs it into and out of a packet. Setters clamp and
 * validate like CMeter's before storing into the private SMeterCmd struct and raising
 * PropertyChanged. GetPacketData writes the fixed fields, then the meter count, then each meter's
 * own payload; SetPacketData reads the same order and rebuilds the meter array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace RenneMex
{
public class CMeterCmd: IRCommand, INotifyPropertyChanged
{
private SMeterCmd _MeterCmd;
/// <summary>
/// Meter objects carried by the command; _MeterCount holds the count written to packets and is kept
/// equal to this array's length by the Meter setter and SetPacketData.
/// </summary>
private CMeter[] _Meter;
private UInt32 _MeterCount;
private bool _SendNotification = true;
private const byte Enable_Max = 2;
private const byte Enable_Min = 0;
private const byte Enable_Default = 0;
/// <summary>
/// Count and ReportNumber have a minimum of 1, so setting either to 0 stores 1.
/// </summary>
private const UInt16 Count_Max = 255;
private const UInt16 Count_Min = 1;
private const UInt16 Count_Default = 1;
private const byte ReportNumber_Max = 255;
private const byte ReportNumber_Min = 1;
private const byte ReportNumber_Default = 1;
/// <summary>
/// Starts with an empty message and an empty meter array rather than nulls before SetDefaultValues
/// runs.
/// </summary>
public CMeterCmd()
{
    this._MeterCmd.Message = string.Empty;
    this._MeterCount = 0;
    this._Meter = new CMeter[this._MeterCount];
    SetDefaultValues(); 
}
public CMeterCmd(CMeterCmd metercmd) : this()
{
    SetValues(metercmd);
}
~CMeterCmd()
{
} 
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 
private struct SMeterCmd
{
    public bool SuccessStatus;
    public byte Enable;
    public string Message;
    public UInt16 Count;
    public byte ReportNumber;
} 

public bool SuccessStatus
{
    get { return this._MeterCmd.SuccessStatus; }
    set
    {
        bool successstatus = value;
        if (IsValidSuccessStatus(successstatus))
        {
            this._MeterCmd.SuccessStatus = successstatus;
            this.OnPropertyChanged("SuccessStatus");
        }
    }
}
public byte Enable
{
    get { return this._MeterCmd.Enable; }
    set
    {
        byte enable = value;
        if ( enable > Enable_Max) { enable = Enable_Max; }
        if (enable < Enable_Min) { enable = Enable_Min; }
        if (IsValidEnable(enable))
        {
            this._MeterCmd.Enable = enable;
            this.OnPropertyChanged("Enable");
        }
    }
}
public string Message
{
    get { return this._MeterCmd.Message; }
    set
    {
        string message = value;
        // A null message or one over 256 characters is ignored, and the old value stays with no
        // event.
        if (IsValidMessage(message))
        {
            this._MeterCmd.Message = message;
            this.OnPropertyChanged("Message");
        }
    }
}
public UInt16 Count
{
    get { return this._MeterCmd.Count; }
    set
    {
        UInt16 count = value;
        if ( count > Count_Max) { count = Count_Max; }
        if (count < Count_Min) { count = Count_Min; }
        if (IsValidCount(count))
        {
            this._MeterCmd.Count = count;
            this.OnPropertyChanged("Count");
        }
    }
}
public byte ReportNumber
{
    get { return this._MeterCmd.ReportNumber; }
    set
    {
        byte reportnumber = value;
        if ( reportnumber > ReportNumber_Max) { reportnumber = ReportNumber_Max; }
        if (reportnumber < ReportNumber_Min) { reportnumber = ReportNumber_Min; }
        if (IsValidReportNumber(reportnumber))
        {
            this._MeterCmd.ReportNumber = reportnumber;
            this.OnPropertyChanged("ReportNumber");
        }
    }
}
public CMeter[] Meter
{
    get { return this._Meter; }
    set
    {
        // Replacing the array also updates _MeterCount; a null array throws when its length is
        // read.
        this._Meter = value;
        this._MeterCount = (UInt32) value.Length;
    }
}

/// <summary>
/// Count defaults to 1 while the meter array is emptied, so Count is not tied to how many meters
/// the command holds; with _MeterCount at 0 the loop that creates meters does not run.
/// </summary>
public virtual void SetDefaultValues()
{
    this.SuccessStatus = false;
    this.Enable = Enable_Default;
    this.Message = "";
    this.Count = Count_Default;
    this.ReportNumber = ReportNumber_Default;
    this._MeterCount = 0;
    this.Meter = new CMeter[this._MeterCount];
    for (int i = 0; i < this._Meter.Length; i++)
    {
        //  initialize element 
        this.Meter[i] = new CMeter();
        this.Meter[i].ID = (UInt32) i;
    }
}
/// <summary>
/// Each meter is deep-copied through the CMeter copy constructor, so the two commands do not share
/// meter objects; a null argument throws.
/// </summary>
public void SetValues(CMeterCmd metercmd)
{
    this.SuccessStatus = metercmd.SuccessStatus;
    this.Enable = metercmd.Enable;
    this.Message = metercmd.Message;
    this.Count = metercmd.Count;
    this.ReportNumber = metercmd.ReportNumber;
    this.Meter = new CMeter[metercmd.Meter.Length];
    for (int i = 0; i < this.Meter.Length; i++)
    {
        this.Meter[i] = new CMeter(metercmd.Meter[i]);
    }
}
/// <summary>
/// Meters are compared element by element through MeterEquals and CMeter.Equals.
/// </summary>
public override bool Equals(object other)
{
    return other is CMeterCmd &&
    this._MeterCmd.SuccessStatus == ((CMeterCmd) other)._MeterCmd.SuccessStatus &&
    this._MeterCmd.Enable == ((CMeterCmd) other)._MeterCmd.Enable &&
    this._MeterCmd.Message == ((CMeterCmd) other)._MeterCmd.Message &&
    this._MeterCmd.Count == ((CMeterCmd) other)._MeterCmd.Count &&
    this._MeterCmd.ReportNumber == ((CMeterCmd) other)._MeterCmd.ReportNumber &&
    this.MeterEquals(((CMeterCmd) other)._Meter);
}
public override int GetHashCode()
{
    return base.GetHashCode();
}
public virtual bool IsValid()   //  returns true if any property is valid
{
    return ( this.IsValidSuccessStatus(this._MeterCmd.SuccessStatus) ||
    this.IsValidEnable(this._MeterCmd.Enable) ||
    this.IsValidMessage(this._MeterCmd.Message) ||
    this.IsValidCount(this._MeterCmd.Count) ||
    this.IsValidReportNumber(this._MeterCmd.ReportNumber) );
}
/// <summary>
/// Layout: success flag (1 byte), Enable (1), Message as a nested string payload, Count (2),
/// ReportNumber (1), meter count (4), then each meter's payload back to back. Every array element
/// must be non-null, since its GetPayloadData is called.
/// </summary>
public virtual C1Packet.SPacket GetPacketData()
{
    C1Packet.SPacket packet;
    C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.Meter, 0x0007);
    C1Packet.SPayload payload_Message = C1Packet.CreateStringPayload(this._MeterCmd.Message, 0);
    UInt32 total_PayloadMeter = 0;
    C1Packet.SPayload[] payload_Meter = new C1Packet.SPayload[this._Meter.Length];
    for (int i = 0; i < this._Meter.Length; i++)
    {
        this._Meter[i].GetPayloadData(out payload_Meter[i]);
        total_PayloadMeter += payload_Meter[i].Header.PayloadLength;
    }
    UInt32 payload_offset = 0;
    // Fixed fields total 9 bytes: with no meters and a message payload of M bytes the buffer is 9
    // + M bytes, and each meter adds its payload length.
    UInt32 packetLength = 2 + payload_Message.Header.PayloadLength + 2 + 1 + 4 + total_PayloadMeter;
    packet.Payload.Payload = new byte[packetLength];
    BitConverter.GetBytes(this._MeterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, payload_offset);
    payload_offset++;
    packet.Payload.Payload[payload_offset] = this._MeterCmd.Enable;
    payload_offset++;
    C1Packet.PayloadToByteArray(payload_Message).CopyTo(packet.Payload.Payload, payload_offset);
    payload_offset += payload_Message.Header.PayloadLength;
    BitConverter.GetBytes(this._MeterCmd.Count).CopyTo(packet.Payload.Payload, payload_offset);
    payload_offset += 2;
    packet.Payload.Payload[payload_offset] = this._MeterCmd.ReportNumber;
    payload_offset++;
    // Writes _MeterCount, which matches the array length as long as the array is replaced only
    // through the Meter setter or SetPacketData.
    BitConverter.GetBytes(this._MeterCount).CopyTo(packet.Payload.Payload, payload_offset);
    payload_offset += 4;
    for (int i = 0; i < payload_Meter.Length; i++)
    {
        C1Packet.PayloadToByteArray(payload_Meter[i]).CopyTo(packet.Payload.Payload, payload_offset);
        payload_offset += payload_Meter[i].Header.PayloadLength;
    }
    C1Packet.CalculatePacketLength(ref packet);
    return packet;
}
/// <summary>
/// Reads fields in GetPacketData's order; a packet of another type returns false and leaves this
/// object unchanged. Fields read before a failure stay changed. A message longer than 256
/// characters is dropped by its setter, leaving the old message.
/// </summary>
public virtual bool SetPacketData(C1Packet.SPacket packet)
{
    bool success = true;
    if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.Meter)
    {
        try
        {
            UInt32 payload_offset = 0;
            this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int) payload_offset);
            payload_offset++;
            this.Enable = packet.Payload.Payload[payload_offset];
            payload_offset++;
            C1Packet.SPayload payload_Message = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payload_offset);
            this.Message = System.Text.Encoding.UTF8.GetString(payload_Message.Payload);
            this.Count = BitConverter.ToUInt16(packet.Payload.Payload, (int) payload_offset);
            payload_offset += 2;
            this.ReportNumber = packet.Payload.Payload[payload_offset];
            payload_offset++;
            UInt32 meterCount = BitConverter.ToUInt32(packet.Payload.Payload, (int) payload_offset);
            payload_offset += 4;
            // A meter count larger than the bytes remaining is refused before the array is
            // allocated. With 100 bytes and offset 20, a count of 500 returns false and keeps the
            // old meters.
            if (meterCount > (UInt32) packet.Payload.Payload.Length - payload_offset)
            {
                success = false;
            }
            else
            {
                this._MeterCount = meterCount;
                this._Meter = new CMeter[this._MeterCount];
                // A meter whose payload fails to load marks the call as failed, but the loop goes
                // on and that meter stays in the array with whatever it read.
                for (int i = 0; i < this._MeterCount; i++)
                {
                    C1Packet.SPayload payload_Meter = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payload_offset);
                    this.Meter[i] = new CMeter();
                    if (!this.Meter[i].SetPayloadData(payload_Meter))
                    {
                        success = false;
                    }
                }
            }
        }
        catch
        {
            success = false;
        }
    }
    else
    {
        success = false;
    }
    return success;
}


protected bool IsValidSuccessStatus(bool successstatus)
{
    //  all values of bool are valid
    return true;
}
protected bool IsValidEnable(byte enable)
{
    bool valid = true;
    if (enable < Enable_Min || enable > Enable_Max)
    {
        valid = false;
    }
    else if (enable % 1 != 0 && (enable != Enable_Max))
    {
        valid = false;
    }
    return valid;
}
/// <summary>
/// Null or longer than 256 characters is invalid.
/// </summary>
protected bool IsValidMessage(string message)
{
    bool valid = true;
    if (message == null || message.Length < 0 || (message.Length > 256))
    {
        valid = false;
    }
    return valid;
}
protected bool IsValidCount(UInt16 count)
{
    bool valid = true;
    if (count < Count_Min || count > Count_Max)
    {
        valid = false;
    }
    else if ((count - 1) % 1 != 0 && (count != Count_Max))
    {
        valid = false;
    }
    return valid;
}
protected bool IsValidReportNumber(byte reportnumber)
{
    bool valid = true;
    if (reportnumber < ReportNumber_Min || reportnumber > ReportNumber_Max)
    {
        valid = false;
    }
    else if ((reportnumber - 1) % 1 != 0 && (reportnumber != ReportNumber_Max))
    {
        valid = false;
    }
    return valid;
}
/// <summary>
/// Replaces the array with _MeterCount freshly constructed, defaulted meters.
/// </summary>
private void SetMeterArray()
{
    this._Meter = new CMeter[this._MeterCount];
    for (int i = 0; i < this._MeterCount; i++)
    {
        this._Meter[i] = new CMeter();
    }
}
/// <summary>
/// False when the lengths differ; otherwise true only if every pair is Equal. Two empty arrays
/// compare equal, and a null argument throws.
/// </summary>
public bool MeterEquals(CMeter[] other)
{
    bool result = true;
    if (this._Meter.Length != other.Length)
    {
        return false;
    }
    for (int i = 0; i < other.Length; i++)
    {
        result = this._Meter[i].Equals(other[i]);
        if (!result)
        {
            break;
        }
    }
    return result;
}

#region INotifyPropertyChanged Members 

public virtual event PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Needs at least one subscriber as well as _SendNotification being set.
/// </summary>
protected virtual void OnPropertyChanged(string name)
{//raise event only when all initialisation is complete
    if ((PropertyChanged != null) && (_SendNotification))
    {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
}
#endregion 
}
}
