/*
 * Holds an ID, a text label and a nested CTIMP017USBTxLEVEL object, and raises PropertyChanged
 * whenever the ID or Label setter accepts a value. The setters clamp or validate input before
 * storing it. GetPayloadData packs the ID, then a label sub-payload, then the nested object's
 * sub-payload into a C1Packet payload of type 174, and SetPayloadData reads them back in the same
 * order. The shared _SendNotification flag lets a bulk load silence per-property events and raise
 * one summary event instead. The EPA string methods build comma-separated text that starts with 15
 * and the ID.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace AlmeLia
{
public class CTIMP017USBTx : INotifyPropertyChanged
{
    public CTIMP017USBTx()
    {
        // The struct's Label starts as null, so it is set to an empty string directly, without
        // going through validation or notification.
        _TIMP017USBTx.Label = string.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first so every field has a value, then copies from the source;
    /// the nested object is copied rather than shared.
    /// </summary>
    public CTIMP017USBTx(CTIMP017USBTx timp017usbtx)
        : this()
    {
        SetValues(timp017usbtx);
    }

    ~CTIMP017USBTx()
    {
    }

    /// <summary>
    /// The USB ID assigned by the USB ID manager to a USB device.An id of 0 means no USB device.
    /// </summary>
    public uint ID
    {
        get { return _TIMP017USBTx.ID; }
        // Out-of-range values are pinned rather than rejected, e.g. 4294967295 becomes ID_Max
        // (4294967040). With ID_Increment at 1, IsValidID accepts every clamped value.
        set
        {
            uint v = value;
            if (v > ID_Max)
                v = ID_Max;
            if (v < ID_Min)
                v = ID_Min;

            if (IsValidID(v))
            {
                _TIMP017USBTx.ID = v;
                OnPropertyChanged("ID");
            }
        }
    }

    static public uint ID_Max { get { return (uint)4294967040m; } }
    static public uint ID_Min { get { return (uint)0m; } }
    static public uint ID_Default { get { return (uint)0m; } }
    static public uint ID_Increment { get { return (uint)1m; } }
    static public byte ID_Precision { get { return (byte)1; } }
    static public bool ID_ReadOnly { get { return false; } }
    static public uint ID_ArrayCount { get { return 0; } }
    static public string ID_Description { get { return ""; } }
    static public uint ID_ParameterNumber { get { return 0; } }
    static public uint ID_MaxParameterSize { get { return 0; } }
    static public uint ID_PropertyID { get { return 1582; } }

    /// <summary>
    /// The label for this HMD, Tablet, Speaker, etc.
    /// </summary>
    public string Label
    {
        get { return _TIMP017USBTx.Label; }
        // A null label or one longer than Label_Max characters is silently ignored: the old label
        // stays and no event is raised.
        set
        {
            string v = value;

            if (IsValidLabel(v))
            {
                _TIMP017USBTx.Label = v;
                OnPropertyChanged("Label");
            }
        }
    }

    /// <summary>
    /// Label_Min and Label_Max bound the label length checked by IsValidLabel.
    /// </summary>
    static public uint Label_Max { get { return (uint)255m; } }
    static public uint Label_Min { get { return (uint)0m; } }
    static public uint Label_Default { get { return (uint)0m; } }
    static public uint Label_Increment { get { return (uint)1m; } }
    static public byte Label_Precision { get { return (byte)1; } }
    static public bool Label_ReadOnly { get { return false; } }
    static public uint Label_ArrayCount { get { return 0; } }
    static public string Label_Description { get { return ""; } }
    static public uint Label_ParameterNumber { get { return 0; } }
    static public uint Label_MaxParameterSize { get { return 0; } }
    static public uint Label_PropertyID { get { return 65538; } }

    /// <summary>
    /// Replaces the nested object's reference without raising PropertyChanged.
    /// </summary>
    public CTIMP017USBTxLEVEL TIMP017USBTxLEVEL
    {
        get { return _TIMP017USBTxLEVEL; }
        set { _TIMP017USBTxLEVEL = value; }
    }

    /// <summary>
    /// Goes through the property setters, so subscribers get ID and Label events. The nested object
    /// is reset and then given ID 1.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        ID = ID_Default;
        Label = "";
        TIMP017USBTxLEVEL.SetDefaultValues();
        TIMP017USBTxLEVEL.ID = 1;
    }

    public void SetValues(CTIMP017USBTx timp017usbtx)
    {
        ID = timp017usbtx.ID;
        Label = timp017usbtx.Label;
        // A new nested object is built from the source's, so later edits to either instance don't
        // affect the other.
        TIMP017USBTxLEVEL = new CTIMP017USBTxLEVEL(timp017usbtx.TIMP017USBTxLEVEL);
    }

    public override bool Equals(object other)
    {
        return other is CTIMP017USBTx
            && _TIMP017USBTx.ID == ((CTIMP017USBTx)other)._TIMP017USBTx.ID
            && _TIMP017USBTx.Label == ((CTIMP017USBTx)other)._TIMP017USBTx.Label
            && _TIMP017USBTxLEVEL.Equals(((CTIMP017USBTx)other)._TIMP017USBTxLEVEL);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// True when either the stored ID or the stored label passes its check. The nested object is
    /// not checked.
    /// </summary>
    public virtual bool IsValid()
    {
        return IsValidID(this._TIMP017USBTx.ID)
            || IsValidLabel(this._TIMP017USBTx.Label);
    }

    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool rval = true;

        // Type 174 is the only type SetPayloadData accepts.
        C1Packet.InitPayload(out payload, (ushort)174, (byte)2);

        try
        {
            C1Packet.SPayload _Label_Payload = C1Packet.CreateStringPayload(this._TIMP017USBTx.Label, 0);
            C1Packet.SPayload _TIMP017USBTxLEVEL_Payload;
            this._TIMP017USBTxLEVEL.GetPayloadData(out _TIMP017USBTxLEVEL_Payload);
            uint currentPlace = 0;

            // The buffer size is the sum of the three parts. For example, a 10-byte label
            // sub-payload and a 20-byte nested sub-payload give 4 + 10 + 20 = 34 bytes.
            uint payloadLength =
                4 + // ID
                _Label_Payload.Header.PayloadLength + // Label
                _TIMP017USBTxLEVEL_Payload.Header.PayloadLength + // TIMP017USBTxLEVEL
                0;
            payload.Payload = new byte[payloadLength];

            // BitConverter writes the ID in the machine's byte order. SetPayloadData reads it back
            // the same way.
            BitConverter.GetBytes(this._TIMP017USBTx.ID).CopyTo(payload.Payload, currentPlace);
            currentPlace += 4;

            C1Packet.PayloadToByteArray(_Label_Payload).CopyTo(payload.Payload, currentPlace);
            currentPlace += _Label_Payload.Header.PayloadLength;

            C1Packet.PayloadToByteArray(_TIMP017USBTxLEVEL_Payload).CopyTo(payload.Payload, currentPlace);
            currentPlace += _TIMP017USBTxLEVEL_Payload.Header.PayloadLength;

            // Updates the header for the assembled buffer. On any exception the method returns
            // false, and the payload may be only partly filled.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            rval = false;
        }

        return rval;
    }

    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, Boolean sendNotifications = true)
    {
        bool rval = true;

        // A payload of any other type returns false and leaves this object unchanged.
        if (payload.Header.PayloadType == 174)
        {
            try
            {
                // Turns off events for every setter call below. Events are turned back on after
                // loading, and one "TIMP017USBTx" event replaces the individual ones.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }

                uint currentPlace = 0;
                // With isCopy the stored ID is kept, but the offset still advances 4 bytes so the
                // label and nested parts are read from the right place.
                if (!isCopy)
                {
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int)currentPlace);
                }
                currentPlace += 4;

                // ByteArrayToPayload reads from currentPlace and advances it by ref, which
                // positions the next read.
                C1Packet.SPayload _Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPlace);
                // Decoded as UTF-8 and assigned through the setter, so a decoded label over 255
                // characters is dropped.
                this.Label = Encoding.UTF8.GetString(_Label_Payload.Payload);

                C1Packet.SPayload _TIMP017USBTxLEVEL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPlace);
                this.TIMP017USBTxLEVEL.SetPayloadData(_TIMP017USBTxLEVEL_Payload, isCopy, sendNotifications);
                
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("TIMP017USBTx");
                }
            }
            catch
            {
                // Turns events back on so later changes notify. Fields set before the failure keep
                // their new values, and no summary event is raised.
                _SendNotification = true;
                rval = false;
            }
        }
        else
        {
            rval = false;
        }

        return rval;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017USBTx
    {
        public uint ID;
        public string Label;
    };

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
        // Raised only when there are subscribers and notifications are not suspended by
        // SetPayloadData.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    private STIMP017USBTx _TIMP017USBTx;
    private CTIMP017USBTxLEVEL _TIMP017USBTxLEVEL = new CTIMP017USBTxLEVEL();

    private bool _SendNotification = true;

    public virtual void GetEPAConfigString(ref string configString)
    {
        // For ID 3 the prefix is "15,3,". It is handed to the overload on this object and to the
        // nested object, which may append to configString.
        string configBeginning = String.Format("{0},{1},", (ushort)15, this.ID);

        GetEPAConfigString(configBeginning, ref configString);

        _TIMP017USBTxLEVEL.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string  configString)
    {
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString rather than appending, e.g. "15,3" for ID 3.
        configString = String.Format("{0},{1}", (ushort)15, this.ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // For example, prefix "A", sub-block 1 and parameter 5 give "A,1,5,". Only sub-block 1
        // produces output, by delegating to the nested object; 0 and all other values leave
        // macrostring unchanged.
        string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        switch (subBlockNumber)
        {
            case 0:
                break;
            case 1:
                {
                    _TIMP017USBTxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                }
                break;
            default:
                break;
        }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // ID_MaxParameterSize is 0, so the result is always "0".
        uint value = CTIMP017USBTx.ID_MaxParameterSize;

        payloadLength = string.Format("{0}", value);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    public virtual void SetEPACommandPayload(string payload)
    {
    }

    protected bool IsValidID(uint id)
    {
        bool rval = true;

        if (id < ID_Min
            || id > ID_Max)
        {
            rval = false;
        }

        // ID_Max is exempt from the step check, so the maximum passes even when it doesn't fall on
        // an increment step.
        if (id %  ID_Increment != 0
            && id != ID_Max)
        {
            rval = false;
        }

        return rval;
    }

    protected bool IsValidLabel(string label)
    {
        bool rval = true;

        // Length counts UTF-16 code units, not bytes, so the limit differs from the UTF-8 size in
        // the payload.
        if (label == null
            || label.Length < Label_Min
            || label.Length > Label_Max)
        {
            rval = false;
        }

        return rval;
    }

    public bool TIMP017USBTxLEVELEquals(CTIMP017USBTxLEVEL other)
    {
        // Compares the nested object with the given one using the nested object's Equals.
        return _TIMP017USBTxLEVEL.Equals(other);
    }

}
}
