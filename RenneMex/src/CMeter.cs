/*
 * Holds one meter's settings (granularity, type, ID, level, channel presence, and a byte blob with
 * its declared length) together with a location path, and turns them into and out of a binary
 * payload. Every public setter clamps its value into the static _Min/_Max range, runs the matching
 * IsValid check, stores the value in the private SMeter struct and raises PropertyChanged.
 * GetValue and SetValue first match a location path through GetLocalObject, then dispatch on the
 * numeric _PropertyID values. GetPayloadData and SetPayloadData write and read the same fixed
 * field order, embedding the blob and the location as nested payloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace RenneMex
{
public class CMeter: IRRoomRObj, INotifyPropertyChanged
{
/// <summary>
/// Raw field storage; setters validate before writing here, while Equals, IsValid and
/// GetPayloadData read it directly.
/// </summary>
private SMeter _Meter;
/// <summary>
/// Path of ID nodes that locates this meter; Equals compares it, and GetLocalObject and
/// SetLocalObject match incoming paths against it.
/// </summary>
private CLocationID _LocationID = new CLocationID();
/// <summary>
/// Gate checked by OnPropertyChanged; SetPayloadData clears it while loading with sendNotifications
/// false and sets it back at the end or after an exception.
/// </summary>
private bool _SendNotification = true;
public CMeter()
{
    // The struct field starts with a null blob, so a zero-length array is put in place before
    // SetDefaultValues runs its validating setters.
    this._Meter.FutureDataLength = 0;
    this._Meter.FutureData = new byte[this._Meter.FutureDataLength];
    SetDefaultValues(); 
}
/// <summary>
/// The default constructor runs first, so a fully defaulted object, including its LocationID, is
/// then overwritten by SetValues.
/// </summary>
public CMeter(CMeter meter) : this()
{
    SetValues(meter);
}
~CMeter()
{
} 
/// <summary>
/// Sequential, unpadded layout; the wire format is still built field by field in GetPayloadData,
/// not from this struct's memory layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 
private struct SMeter
{
    public byte MeterGranularity;
    public byte MeterType;
    public UInt32 ID;
    public decimal Level;
    public byte ChannelPresence;
    public byte[] FutureData;
    public UInt32 FutureDataLength;
} 

public byte MeterGranularity
{
    get { return this._Meter.MeterGranularity; }
    set
    {
        byte metergranularity = value;
        // Out-of-range input is clamped, not rejected: setting 7 stores 2. PropertyChanged fires
        // on every accepted write, even if the value did not change.
        if ( metergranularity > MeterGranularity_Max) { metergranularity = MeterGranularity_Max; }
        if (metergranularity < MeterGranularity_Min) { metergranularity = MeterGranularity_Min; }
        if (IsValidMeterGranularity(metergranularity))
        {
            this._Meter.MeterGranularity = metergranularity;
            this.OnPropertyChanged("MeterGranularity");
        }
    }
}
public byte MeterType
{
    get { return this._Meter.MeterType; }
    set
    {
        byte metertype = value;
        if ( metertype > MeterType_Max) { metertype = MeterType_Max; }
        if (metertype < MeterType_Min) { metertype = MeterType_Min; }
        if (IsValidMeterType(metertype))
        {
            this._Meter.MeterType = metertype;
            this.OnPropertyChanged("MeterType");
        }
    }
}
public UInt32 ID
{
    get { return this._Meter.ID; }
    set
    {
        UInt32 id = value;
        // ID_Min and ID_Max span the whole UInt32 range, so every value passes the clamp and the
        // check.
        if ( id > ID_Max) { id = ID_Max; }
        if (id < ID_Min) { id = ID_Min; }
        if (IsValidID(id))
        {
            this._Meter.ID = id;
            this.OnPropertyChanged("ID");
        }
    }
}
public decimal Level
{
    get { return this._Meter.Level; }
    set
    {
        decimal level = value;
        // Clamping fixes only the range; the step test in IsValidLevel still applies. Setting 150
        // stores 99, but setting 10.3 is rejected as not a multiple of 0.5, and the old level
        // stays with no event.
        if ( level > Level_Max) { level = Level_Max; }
        if (level < Level_Min) { level = Level_Min; }
        if (IsValidLevel(level))
        {
            this._Meter.Level = level;
            this.OnPropertyChanged("Level");
        }
    }
}
public byte ChannelPresence
{
    get { return this._Meter.ChannelPresence; }
    set
    {
        byte channelpresence = value;
        if ( channelpresence > ChannelPresence_Max) { channelpresence = ChannelPresence_Max; }
        if (channelpresence < ChannelPresence_Min) { channelpresence = ChannelPresence_Min; }
        if (IsValidChannelPresence(channelpresence))
        {
            this._Meter.ChannelPresence = channelpresence;
            this.OnPropertyChanged("ChannelPresence");
        }
    }
}
public byte[] FutureData
{
    get { return this._Meter.FutureData; }
    set
    {
        byte[] futuredata = value;
        // A blob is accepted only if its length is within the current FutureDataLength and
        // FutureData_Max, so the length must be raised first; a null array throws inside
        // IsValidFutureData.
        if (IsValidFutureData(futuredata))
        {
            this._Meter.FutureData = futuredata;
            this.OnPropertyChanged("FutureData");
        }
    }
}
public UInt32 FutureDataLength
{
    get { return this._Meter.FutureDataLength; }
    set
    {
        UInt32 futuredatalength = value;
        if ( futuredatalength > FutureDataLength_Max) { futuredatalength = FutureDataLength_Max; }
        if (futuredatalength < FutureDataLength_Min) { futuredatalength = FutureDataLength_Min; }
        // Lowering the length does not trim an existing blob; FutureData keeps its bytes.
        if (IsValidFutureDataLength(futuredatalength))
        {
            this._Meter.FutureDataLength = futuredatalength;
            this.OnPropertyChanged("FutureDataLength");
        }
    }
}
/// <summary>
/// Stores the reference given, without copying, null check or change event.
/// </summary>
public CLocationID LocationID{
    get {return this._LocationID;}
    set {this._LocationID = value;}
}


/// <summary>
/// Per-property metadata; the _PropertyID values are the keys GetValue and SetValue switch on, and
/// the _Default values are what SetDefaultValues applies.
/// </summary>
public static byte MeterGranularity_Max { get { return 2; } }
public static byte MeterGranularity_Min { get { return 0; } }
public static byte MeterGranularity_Default { get { return 0; } }
public static byte MeterGranularity_Increment { get { return 1; } }
public static byte MeterGranularity_Precision { get { return 1; } }
public static bool MeterGranularity_ReadOnly { get { return false; } }
public static UInt32 MeterGranularity_ArrayCount { get { return 0; } }
public static string MeterGranularity_Description { get { return @"MeterGranularity will specify the type of meter data to send to the requesting party. 0 = full range dB, 1 = no sound/sound/warning level/clipping, 2 = no meter data"; } }
public static UInt32 MeterGranularity_PropertyID { get { return 149; } }
public static byte MeterType_Max { get { return 13; } }
public static byte MeterType_Min { get { return 0; } }
public static byte MeterType_Default { get { return 0; } }
public static byte MeterType_Increment { get { return 1; } }
public static byte MeterType_Precision { get { return 1; } }
public static bool MeterType_ReadOnly { get { return false; } }
public static UInt32 MeterType_ArrayCount { get { return 0; } }
public static string MeterType_Description { get { return @"MeterType will set the type of meter that is being sent/requested. 0 = Input level, 2 = Something else, TODO: Finish this description"; } }
public static UInt32 MeterType_PropertyID { get { return 150; } }
public static UInt32 ID_Max { get { return 0xFFFFFFFF; } }
public static UInt32 ID_Min { get { return 0; } }
public static UInt32 ID_Default { get { return 0; } }
public static UInt32 ID_Increment { get { return 1; } }
public static byte ID_Precision { get { return 1; } }
public static bool ID_ReadOnly { get { return false; } }
public static UInt32 ID_ArrayCount { get { return 0; } }
public static string ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
public static UInt32 ID_PropertyID { get { return 154; } }
/// <summary>
/// Level runs from -127 to +99 in steps of 0.5; the setter clamps the range and IsValidLevel
/// enforces the step.
/// </summary>
public static decimal Level_Max { get { return +99.000m; } }
public static decimal Level_Min { get { return -127.000m; } }
public static decimal Level_Default { get { return 0.000m; } }
public static decimal Level_Increment { get { return +0.500m; } }
public static byte Level_Precision { get { return 1; } }
public static bool Level_ReadOnly { get { return false; } }
public static UInt32 Level_ArrayCount { get { return 0; } }
public static string Level_Description { get { return @"Level is the level of a meter."; } }
public static UInt32 Level_PropertyID { get { return 191; } }
public static byte ChannelPresence_Max { get { return 2; } }
public static byte ChannelPresence_Min { get { return 0; } }
public static byte ChannelPresence_Default { get { return 0; } }
public static byte ChannelPresence_Increment { get { return 1; } }
public static byte ChannelPresence_Precision { get { return 1; } }
public static bool ChannelPresence_ReadOnly { get { return false; } }
public static UInt32 ChannelPresence_ArrayCount { get { return 0; } }
public static string ChannelPresence_Description { get { return @"ChannelPresence will indicate a signal on a channel. 0 = no presence, 1 = presence, 2 = clipping."; } }
public static UInt32 ChannelPresence_PropertyID { get { return 192; } }
/// <summary>
/// The blob length and the declared length share the same cap, checked in IsValidFutureData and
/// IsValidFutureDataLength.
/// </summary>
public static UInt32 FutureData_Max { get { return 0x01400000; } }
public static UInt32 FutureData_Min { get { return 0; } }
public static UInt32 FutureData_Default { get { return 0; } }
public static UInt32 FutureData_Increment { get { return 1; } }
public static byte FutureData_Precision { get { return 1; } }
public static bool FutureData_ReadOnly { get { return false; } }
public static UInt32 FutureData_ArrayCount { get { return 0; } }
public static string FutureData_Description { get { return @"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
public static UInt32 FutureData_PropertyID { get { return 203; } }
public static UInt32 FutureDataLength_Max { get { return 0x01400000; } }
public static UInt32 FutureDataLength_Min { get { return 0; } }
public static UInt32 FutureDataLength_Default { get { return 0; } }
public static UInt32 FutureDataLength_Increment { get { return 1; } }
public static byte FutureDataLength_Precision { get { return 1; } }
public static bool FutureDataLength_ReadOnly { get { return false; } }
public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
public static string FutureDataLength_Description { get { return @"FutureDataLength is the length of the data that is contained within FutureData."; } }
public static UInt32 FutureDataLength_PropertyID { get { return 204; } }

/// <summary>
/// Goes through the public setters, so values are validated and change events fire for any
/// subscribers. The empty blob is assigned while FutureDataLength still holds its previous value; a
/// zero-length array passes against any length. LocationID is reset in place rather than replaced.
/// </summary>
public virtual void SetDefaultValues()
{
    this.MeterGranularity = MeterGranularity_Default;
    this.MeterType = MeterType_Default;
    this.ID = ID_Default;
    this.Level = Level_Default;
    this.ChannelPresence = ChannelPresence_Default;
    this.FutureData = new byte[0];
    this.FutureDataLength = FutureDataLength_Default;
    this.LocationID.SetDefaultValues();
}
/// <summary>
/// Copies another meter into this one; a null argument throws. Scalar values go through the setters
/// and are clamped and validated again.
/// </summary>
public void SetValues(CMeter meter)
{
    this.MeterGranularity = meter.MeterGranularity;
    this.MeterType = meter.MeterType;
    this.ID = meter.ID;
    this.Level = meter.Level;
    this.ChannelPresence = meter.ChannelPresence;
    // The blob is copied into a fresh array written straight to the struct, which skips
    // IsValidFutureData; that check would compare against this object's FutureDataLength before
    // the source's length is copied.
    this._Meter.FutureData = new byte[meter.FutureData.Length];
    meter.FutureData.CopyTo(this.FutureData, 0);
    this.FutureDataLength = meter.FutureDataLength;
    // A new CLocationID object is built from the source's, so this meter does not hold the same
    // LocationID instance.
    this.LocationID = new CLocationID(meter.LocationID);
}
/// <summary>
/// Equal when all scalar fields, FutureDataLength and LocationID match; the bytes inside FutureData
/// are not compared.
/// </summary>
public override bool Equals(object other)
{
    return other is CMeter &&
    this._Meter.MeterGranularity == ((CMeter) other)._Meter.MeterGranularity &&
    this._Meter.MeterType == ((CMeter) other)._Meter.MeterType &&
    this._Meter.ID == ((CMeter) other)._Meter.ID &&
    this._Meter.Level == ((CMeter) other)._Meter.Level &&
    this._Meter.ChannelPresence == ((CMeter) other)._Meter.ChannelPresence &&
    this._Meter.FutureDataLength == ((CMeter) other)._Meter.FutureDataLength && _LocationID.Equals (((CMeter) other)._LocationID);
}
public override int GetHashCode()
{
    return base.GetHashCode();
}
public virtual bool IsValid()   //  returns true if any property is valid
{
    return ( this.IsValidMeterGranularity(this._Meter.MeterGranularity) ||
    this.IsValidMeterType(this._Meter.MeterType) ||
    this.IsValidID(this._Meter.ID) ||
    this.IsValidLevel(this._Meter.Level) ||
    this.IsValidChannelPresence(this._Meter.ChannelPresence) ||
    this.IsValidFutureData(this._Meter.FutureData) ||
    this.IsValidFutureDataLength(this._Meter.FutureDataLength) );
}
/// <summary>
/// Layout, in order: granularity (1 byte), type (1), ID (4), a 16-byte slot for Level, channel
/// presence (1), the blob as a nested BinaryBlob payload, FutureDataLength (4) and the LocationID
/// payload. Level is written as a 4-byte float at the start of its slot, and the other 12 bytes
/// stay zero. Any exception yields false with the payload only partly filled.
/// </summary>
public virtual bool GetPayloadData(out C1Packet.SPayload payload)
{
    bool success = true;
    C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Meter, 7);
    try
    {
        C1Packet.SPayload payload_FutureData;
        C1Packet.InitPayload(out payload_FutureData, (ushort)Constants.EDataType.BinaryBlob, 1);
        payload_FutureData.Payload = this._Meter.FutureData;
        C1Packet.CalculatePayloadLength(ref payload_FutureData);
        C1Packet.SPayload payload_LocationID;
        this._LocationID.GetPayloadData(out payload_LocationID);
        UInt32 payload_offset = 0;
        // Fixed fields sum to 27 bytes; with a blob payload of B bytes and a location payload of L
        // bytes, the buffer is 27 + B + L bytes.
        UInt32 PayloadLength= 1 + 1 + 4 + 16 + 1 + payload_FutureData.Header.PayloadLength + 4 + payload_LocationID.Header.PayloadLength;
        payload.Payload = new byte[PayloadLength];
        payload.Payload[payload_offset] = this._Meter.MeterGranularity;
        payload_offset++;
        payload.Payload[payload_offset] = this._Meter.MeterType;
        payload_offset++;
        BitConverter.GetBytes(this._Meter.ID).CopyTo(payload.Payload, payload_offset);
        payload_offset += 4;
        // The decimal-to-float conversion is exact for every Level the setter accepts, since
        // multiples of 0.5 between -127 and 99 fit a float exactly.
        BitConverter.GetBytes((float) this._Meter.Level).CopyTo(payload.Payload, payload_offset);
        payload_offset += 16;
        payload.Payload[payload_offset] = this._Meter.ChannelPresence;
        payload_offset++;
        C1Packet.PayloadToByteArray(payload_FutureData).CopyTo(payload.Payload, payload_offset);
        payload_offset += payload_FutureData.Header.PayloadLength;
        BitConverter.GetBytes(this._Meter.FutureDataLength).CopyTo(payload.Payload, payload_offset);
        payload_offset += 4;
        C1Packet.PayloadToByteArray(payload_LocationID).CopyTo(payload.Payload, payload_offset);
        payload_offset += payload_LocationID.Header.PayloadLength;
        C1Packet.CalculatePayloadLength(ref payload);
    }
    catch
    {
        success = false;
    }
    return success;
}
/// <summary>
/// Only a payload of type Meter is read; any other type returns false without touching fields.
/// Fields are read in the order GetPayloadData writes them. With isCopy true, this meter keeps its
/// own ID and LocationID and takes only the other values. On an exception, fields read so far stay
/// changed, notifications are switched back on and false is returned.
/// </summary>
public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
{
    bool success = true;
    if (payload.Header.PayloadType == (ushort)Constants.EDataType.Meter)
    {
        try
        {
            if (!sendNotifications)
            {
                this._SendNotification = false;
            }
            UInt32 payload_offset = 0;
            // Every assignment goes through the setters, so out-of-range bytes are clamped and
            // step-invalid levels are dropped rather than failing the call.
            this.MeterGranularity = payload.Payload[payload_offset];
            payload_offset++;
            this.MeterType = payload.Payload[payload_offset];
            payload_offset++;
            if (!isCopy)
            {
                this.ID = BitConverter.ToUInt32(payload.Payload, (int) payload_offset);
            }
            payload_offset += 4;
            // Reads back the 4-byte float written by GetPayloadData, then skips the whole 16-byte
            // slot.
            this.Level = (decimal) BitConverter.ToSingle(payload.Payload, (int)payload_offset);
            payload_offset += 16;
            this.ChannelPresence = payload.Payload[payload_offset];
            payload_offset++;
            // ByteArrayToPayload moves payload_offset past the nested blob payload through its ref
            // argument.
            C1Packet.SPayload payload_FutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref payload_offset);
            // The length is first set to the received blob's size so that the FutureData setter's
            // length check passes. For example, a 10-byte blob sets length 10, the blob is
            // accepted, and then the stored 4-byte length overwrites it.
            this.FutureDataLength = (UInt32)payload_FutureData.Payload.Length;
            this.FutureData = payload_FutureData.Payload;
            this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int) payload_offset);
            payload_offset += 4;
            C1Packet.SPayload payload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payload_offset);
            if (!isCopy)
            {
                this.LocationID.SetPayloadData(payload_LocationID, isCopy, sendNotifications);
            }
            if(!sendNotifications)
            {
                this._SendNotification = true;
                // When notifications were held back, a single "Meter" change is raised in place of
                // the per-property ones.
                this.OnPropertyChanged("Meter");
            }
        }
        catch
        {
            _SendNotification = true;
            success = false;
        }
    }
    else
    {
        success = false;
    }
    return success;
}
/// <summary>
/// Builds this meter's path from the given parent nodes plus one node of its own (its ID, type
/// Meter); the caller's array is copied, not changed. For a 2-node parent path, Count becomes 3 and
/// the last node names this meter. TotalSize is taken from the length of the re-serialized location
/// payload. With addNode false nothing happens, and a null array throws.
/// </summary>
public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
{
    if(addNode)
    {
        CIDNode node = new CIDNode();
        node.ObjectID = (UInt32) this.ID;
        node.Type = (ushort)Constants.EDataType.Meter;
        CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
        for (int i = 0; i < nodes.Length; i++)
        {
            newnodes[i] = nodes[i];
        }
        C1Packet.SPayload PayloadLocationID;
        newnodes[newnodes.Length-1] = node;
        this.LocationID.VersionNumber = 1;
        this.LocationID.Count = (byte) newnodes.Length;
        this.LocationID.IDNode = newnodes;
        this.LocationID.GetPayloadData(out PayloadLocationID);
        this.LocationID.TotalSize = (UInt32) PayloadLocationID.Header.PayloadLength;
    }
}
/// <summary>
/// Its own path must be a prefix of the request. With its own path [A,B], a request for [A,B] gives
/// this meter, [A] is shorter and gives null, and [A,B,C] goes to GetLocalObjectFromChild, which
/// returns null here.
/// </summary>
public virtual object GetLocalObject(CLocationID locationid)
{
    object obj = null;
    CLocationID mylocationid = this.LocationID;
    if (mylocationid.Count <= locationid.Count)
    {
        bool valid = true;
        //  verify all of node matches
        for (UInt16 i = 0; i < mylocationid.Count; i++)
        {
            if (!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
            {
                valid = false;
                break;
            }
        }
        if (valid)
        {
            if (locationid.Count > mylocationid.Count)
            {
                obj = this.GetLocalObjectFromChild(locationid);
             }
            else
            {
                obj = this;
            }
        }
    }
    return obj;
}
/// <summary>
/// Uses the same prefix match as GetLocalObject. On an exact match, a CMeter argument is copied in
/// with SetValues, which also replaces LocationID with one built from the argument's. Any other
/// object, or a longer path, yields false.
/// </summary>
public virtual bool SetLocalObject(CLocationID locationid, object obj)
{
    bool success = false;
    CLocationID mylocationid = this.LocationID;
    if (mylocationid.Count <= locationid.Count)
    {
        bool valid = true;
        //  verify all of node matches
        for (UInt16 i = 0; i < mylocationid.Count; i++)
        {
            if (!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
            {
                valid = false;
                break;
            }
        }
        if (valid)
        {
            if (locationid.Count > mylocationid.Count)
            {
                success = this.SetLocalObjectToChild(locationid, obj);
             }
            else
            {
                if (obj is CMeter)
                {
                    this.SetValues((CMeter) obj);
                    success = true;
                }
            }
        }
    }
    return success;
}
/// <summary>
/// The located object can only be this meter or null, so the switch reads this meter's properties;
/// an unmatched path or an unknown property ID returns null.
/// </summary>
public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
{
    object value = null;
    object obj = this.GetLocalObject(locationid);
    if (obj != null && obj is CMeter)
    {
        switch(propertyid)
        {
            case 149:  //  MeterGranularity
                value = this.MeterGranularity;
                break;
            case 150:  //  MeterType
                value = this.MeterType;
                break;
            case 154:  //  ID
                value = this.ID;
                break;
            case 191:  //  Level
                value = this.Level;
                break;
            case 192:  //  ChannelPresence
                value = this.ChannelPresence;
                break;
            case 203:  //  FutureData
                value = this.FutureData;
                break;
            case 204:  //  FutureDataLength
                value = this.FutureDataLength;
                break;
        }
    }
    return value;
}
/// <summary>
/// Reports true once the path matches, even when the property ID is unknown or the setter rejects
/// the value. Convert throws for values it cannot convert: SetValue(path, 149, 5) stores 2, but 300
/// throws OverflowException before the clamp, and a non-byte[] value for 203 throws
/// InvalidCastException.
/// </summary>
public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
{
    bool success = false;
    object obj = GetLocalObject(locationid);
    if (obj != null && obj is CMeter)
    {
        switch(propertyid)
        {
            case 149:  //  MeterGranularity
                this.MeterGranularity = Convert.ToByte(value);
                break;
            case 150:  //  MeterType
                this.MeterType = Convert.ToByte(value);
                break;
            case 154:  //  ID
                this.ID = Convert.ToUInt32(value);
                break;
            case 191:  //  Level
                this.Level = Convert.ToDecimal(value);
                break;
            case 192:  //  ChannelPresence
                this.ChannelPresence = Convert.ToByte(value);
                break;
            case 203:  //  FutureData
                this.FutureData = (byte[]) value;
                break;
            case 204:  //  FutureDataLength
                this.FutureDataLength = Convert.ToUInt32(value);
                break;
        }
        success = true;
    }
    return success;
}

protected bool IsValidMeterGranularity(byte metergranularity)
{
    bool valid = true;
    if (metergranularity < MeterGranularity_Min || metergranularity > MeterGranularity_Max)
    {
        valid = false;
    }
    else if (metergranularity % 1 != 0 && (metergranularity != MeterGranularity_Max))
    {
        valid = false;
    }
    return valid;
}
protected bool IsValidMeterType(byte metertype)
{
    bool valid = true;
    if (metertype < MeterType_Min || metertype > MeterType_Max)
    {
        valid = false;
    }
    else if (metertype % 1 != 0 && (metertype != MeterType_Max))
    {
        valid = false;
    }
    return valid;
}
protected bool IsValidID(UInt32 id)
{
    bool valid = true;
    if (id < ID_Min || id > ID_Max)
    {
        valid = false;
    }
    else if (id % 1 != 0 && (id != ID_Max))
    {
        valid = false;
    }
    return valid;
}
/// <summary>
/// Compares and steps in thousandths as Int64: 2.5 gives 2500, and 2500 % 500 is 0, so it is valid;
/// 2.3 gives 2300 with remainder 300, so it is invalid. Level_Max is exempt from the step test.
/// </summary>
protected bool IsValidLevel(decimal level)
{
    bool valid = true;
    if (Convert.ToInt64(level * 1000) < Convert.ToInt64(Level_Min * 1000) || Convert.ToInt64(level * 1000) > Convert.ToInt64(Level_Max * 1000))
    {
        valid = false;
    }
    else if (Convert.ToInt64(level * 1000) % Convert.ToInt64(Level_Increment * 1000) != 0 && (level != Level_Max))
    {
        valid = false;
    }
    return valid;
}
protected bool IsValidChannelPresence(byte channelpresence)
{
    bool valid = true;
    if (channelpresence < ChannelPresence_Min || channelpresence > ChannelPresence_Max)
    {
        valid = false;
    }
    else if (channelpresence % 1 != 0 && (channelpresence != ChannelPresence_Max))
    {
        valid = false;
    }
    return valid;
}
/// <summary>
/// Throws on a null array. The limit is this meter's current FutureDataLength, not the caller's, so
/// the length must be set before the blob.
/// </summary>
protected bool IsValidFutureData(byte[] futuredata)
{
    bool valid = true;
    if (((UInt32)futuredata.Length > this._Meter.FutureDataLength) || ((UInt32)futuredata.Length > FutureData_Max))
    {
        valid = false;
    }
    return valid;
}
protected bool IsValidFutureDataLength(UInt32 futuredatalength)
{
    bool valid = true;
    if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
    {
        valid = false;
    }
    else if (futuredatalength % 1 != 0 && (futuredatalength != FutureDataLength_Max))
    {
        valid = false;
    }
    return valid;
}
public bool LocationIDEquals(CLocationID other)
{
   return this._LocationID.Equals(other);
}
/// <summary>
/// A meter holds no child objects, so any longer path resolves to nothing.
/// </summary>
protected virtual object GetLocalObjectFromChild(CLocationID locationid)
{
    //  Nothing to do but return null
    return null;
}
protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
{
    //  Nothing to do but return false
    return false;
}

#region INotifyPropertyChanged Members 

public virtual event PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Stays silent when nobody has subscribed or while SetPayloadData holds notifications back.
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
