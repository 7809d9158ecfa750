/*
 * Holds one record of two bounded decimals, a message string and an ID, and converts it to and
 * from a binary payload of type 66, comma-separated configuration and macro lines, and a command
 * string. Each property setter clamps its input to the Min/Max limits where it has them, checks
 * the result with the matching IsValid method, and only then stores it and raises PropertyChanged.
 * A rejected value is dropped without error and the old value stays. Each binary and
 * command-string decoder must read fields in the same order and at the same offsets its encoder
 * writes them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
public class CFACTORYDEFAULT : INotifyPropertyChanged
{
    #region 'Structures'
    /* Properties */
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SFACTORYDEFAULT
    {
        public decimal FACTORYDEFAULT_BXN;
        public decimal FACTORYDEFAULT_MSGL;
        public string FACTORYDEFAULT_MSG;
        public uint ID;
    };
    /// <summary>
    /// Single backing store for all four properties. Because it is a struct field, its string
    /// member starts as null until the constructor sets it.
    /// </summary>
    private SFACTORYDEFAULT _FACTORYDEFAULT;
    #endregion
    /* Payload Properties */
    #region 'FACTORYDEFAULT_BXN Limits and Properties'
    public decimal FACTORYDEFAULT_BXN
    {
        get { return _FACTORYDEFAULT.FACTORYDEFAULT_BXN; }
        // Out-of-range input is clamped, not rejected: 12000 becomes 9999.00 and -1500 becomes
        // -999.00. An in-range value off the 0.01 step, such as 1.005, passes the clamp, fails
        // IsValidFACTORYDEFAULT_BXN and is ignored without error, so neither the stored value nor
        // any event changes.
        set
        {
            decimal new_value = value;
            if (new_value > FACTORYDEFAULT_BXN_Max)
                new_value = FACTORYDEFAULT_BXN_Max;
            if (new_value < FACTORYDEFAULT_BXN_Min)
                new_value = FACTORYDEFAULT_BXN_Min;
            if (IsValidFACTORYDEFAULT_BXN(new_value))
            {
                _FACTORYDEFAULT.FACTORYDEFAULT_BXN = new_value;
                // Raised for every accepted assignment, even when the new value equals the stored
                // one.
                OnPropertyChanged("FACTORYDEFAULT_BXN");
            }
        }
    }
    /// <summary>
    /// Max = 9999.00
    /// </summary>
    public static decimal FACTORYDEFAULT_BXN_Max { get { return 9999.00m; } }
    /// <summary>
    /// Min = -999.00
    /// </summary>
    public static decimal FACTORYDEFAULT_BXN_Min { get { return -999.00m; } }
    /// <summary>
    /// Default = 0.00
    /// </summary>
    public static decimal FACTORYDEFAULT_BXN_Default { get { return 0.00m; } }
    /// <summary>
    /// Increment = 0.01
    /// </summary>
    public static decimal FACTORYDEFAULT_BXN_Increment { get { return 0.01m; } }
    /// <summary>
    /// Precision = 1
    /// </summary>
    public static byte FACTORYDEFAULT_BXN_Precision { get { return 1; } }
    /// <summary>
    /// ReadOnly = FALSE
    /// </summary>
    public static bool FACTORYDEFAULT_BXN_ReadOnly { get { return false; } }
    /// <summary>
    /// ArrayCount = 0
    /// </summary>
    public static uint FACTORYDEFAULT_BXN_ArrayCount { get { return 0; } }
    /// <summary>
    /// Description = Box Number
    /// </summary>
    public static string FACTORYDEFAULT_BXN_Description { get { return "Box Number"; } }
    /// <summary>
    /// Parameter Number = 0
    /// </summary>
    public static uint FACTORYDEFAULT_BXN_ParameterNumber { get { return 0; } }
    /// <summary>
    /// Parameter MaxSize = 4
    /// </summary>
    public static uint FACTORYDEFAULT_BXN_MaxParameterSize { get { return 4; } }
    /// <summary>
    /// PropertyID = 189
    /// </summary>
    public static uint FACTORYDEFAULT_BXN_PropertyID { get { return 189; } }
    #endregion
    #region 'FACTORYDEFAULT_MSGL Limits and Properties'
    public decimal FACTORYDEFAULT_MSGL
    {
        get { return _FACTORYDEFAULT.FACTORYDEFAULT_MSGL; }
        // Same clamp-then-validate rules and limits as FACTORYDEFAULT_BXN. For example, 250.5 is
        // stored because 250500 thousandths is a multiple of the 10-thousandths step.
        set
        {
            decimal new_value = value;
            if (new_value > FACTORYDEFAULT_MSGL_Max)
                new_value = FACTORYDEFAULT_MSGL_Max;
            if (new_value < FACTORYDEFAULT_MSGL_Min)
                new_value = FACTORYDEFAULT_MSGL_Min;
            if (IsValidFACTORYDEFAULT_MSGL(new_value))
            {
                _FACTORYDEFAULT.FACTORYDEFAULT_MSGL = new_value;
                OnPropertyChanged("FACTORYDEFAULT_MSGL");
            }
        }
    }
    /// <summary>
    /// Max = 9999.00
    /// </summary>
    public static decimal FACTORYDEFAULT_MSGL_Max { get { return 9999.00m; } }
    /// <summary>
    /// Min = -999.00
    /// </summary>
    public static decimal FACTORYDEFAULT_MSGL_Min { get { return -999.00m; } }
    /// <summary>
    /// Default = 0.00
    /// </summary>
    public static decimal FACTORYDEFAULT_MSGL_Default { get { return 0.00m; } }
    /// <summary>
    /// Increment = 0.01
    /// </summary>
    public static decimal FACTORYDEFAULT_MSGL_Increment { get { return 0.01m; } }
    /// <summary>
    /// Precision = 1
    /// </summary>
    public static byte FACTORYDEFAULT_MSGL_Precision { get { return 1; } }
    /// <summary>
    /// ReadOnly = FALSE
    /// </summary>
    public static bool FACTORYDEFAULT_MSGL_ReadOnly { get { return false; } }
    /// <summary>
    /// ArrayCount = 0
    /// </summary>
    public static uint FACTORYDEFAULT_MSGL_ArrayCount { get { return 0; } }
    /// <summary>
    /// Description = Message Length
    /// </summary>
    public static string FACTORYDEFAULT_MSGL_Description { get { return "Message Length"; } }
    /// <summary>
    /// Parameter Number = 1
    /// </summary>
    public static uint FACTORYDEFAULT_MSGL_ParameterNumber { get { return 1; } }
    /// <summary>
    /// Parameter MaxSize = 4
    /// </summary>
    public static uint FACTORYDEFAULT_MSGL_MaxParameterSize { get { return 4; } }
    /// <summary>
    /// PropertyID = 190
    /// </summary>
    public static uint FACTORYDEFAULT_MSGL_PropertyID { get { return 190; } }
    #endregion
    #region 'FACTORYDEFAULT_MSG Limits and Properties'
    public string FACTORYDEFAULT_MSG
    {
        get { return _FACTORYDEFAULT.FACTORYDEFAULT_MSG; }
        // The string is not clamped. Null or text longer than 8192 characters is refused and the
        // previous message is kept; an empty string is accepted.
        set
        {
            string new_value = value;
            if (IsValidFACTORYDEFAULT_MSG(new_value))
            {
                _FACTORYDEFAULT.FACTORYDEFAULT_MSG = new_value;
                OnPropertyChanged("FACTORYDEFAULT_MSG");
            }
        }
    }
    /// <summary>
    /// Max = 8192
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_Max { get { return 8192; } }
    /// <summary>
    /// Min = 0
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_Min { get { return 0; } }
    /// <summary>
    /// Default = 0
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_Default { get { return 0; } }
    /// <summary>
    /// Increment = 1
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_Increment { get { return 1; } }
    /// <summary>
    /// Precision = 1
    /// </summary>
    public static byte FACTORYDEFAULT_MSG_Precision { get { return 1; } }
    /// <summary>
    /// ReadOnly = FALSE
    /// </summary>
    public static bool FACTORYDEFAULT_MSG_ReadOnly { get { return false; } }
    /// <summary>
    /// ArrayCount = 0
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_ArrayCount { get { return 0; } }
    /// <summary>
    /// Description = Message
    /// </summary>
    public static string FACTORYDEFAULT_MSG_Description { get { return "Message"; } }
    /// <summary>
    /// Parameter Number = 2
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_ParameterNumber { get { return 2; } }
    /// <summary>
    /// Parameter MaxSize = 0
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_MaxParameterSize { get { return 0; } }
    /// <summary>
    /// PropertyID = 191
    /// </summary>
    public static uint FACTORYDEFAULT_MSG_PropertyID { get { return 191; } }
    #endregion
    #region 'ID Limits and Properties'
    public uint ID
    {
        get { return _FACTORYDEFAULT.ID; }
        // Values above 4294967040 are clamped, so 4294967295 is stored as 4294967040. The Min and
        // step checks cannot reject any uint here, because ID_Min is 0 and ID_Increment is 1.
        set
        {
            uint new_value = value;
            if (new_value > ID_Max)
                new_value = ID_Max;
            if (new_value < ID_Min)
                new_value = ID_Min;
            if (IsValidID(new_value))
            {
                _FACTORYDEFAULT.ID = new_value;
                OnPropertyChanged("ID");
            }
        }
    }
    /// <summary>
    /// Max = 4294967040
    /// </summary>
    public static uint ID_Max { get { return 4294967040; } }
    /// <summary>
    /// Min = 0
    /// </summary>
    public static uint ID_Min { get { return 0; } }
    /// <summary>
    /// Default = 0
    /// </summary>
    public static uint ID_Default { get { return 0; } }
    /// <summary>
    /// Increment = 1
    /// </summary>
    public static uint ID_Increment { get { return 1; } }
    /// <summary>
    /// Precision = 1
    /// </summary>
    public static byte ID_Precision { get { return 1; } }
    /// <summary>
    /// ReadOnly = FALSE
    /// </summary>
    public static bool ID_ReadOnly { get { return false; } }
    /// <summary>
    /// ArrayCount = 0
    /// </summary>
    public static uint ID_ArrayCount { get { return 0; } }
    /// <summary>
    /// Description = 
    /// </summary>
    public static string ID_Description { get { return ""; } }
    /// <summary>
    /// Parameter Number = 0
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    /// <summary>
    /// Parameter MaxSize = 0
    /// </summary>
    public static uint ID_MaxParameterSize { get { return 0; } }
    /// <summary>
    /// PropertyID = 322
    /// </summary>
    public static uint ID_PropertyID { get { return 322; } }
    #endregion
    /// <summary>
    /// Constructor
    /// </summary>
    public CFACTORYDEFAULT()
    {
        // Set directly so the message is never null, even if a subclass overrides the virtual
        // SetDefaultValues and leaves the message alone.
        _FACTORYDEFAULT.FACTORYDEFAULT_MSG = string.Empty;
        SetDefaultValues();
    }
    /// <summary>
    /// Runs the default constructor first, then copies through the public setters, so each copied
    /// value is clamped and validated again. No handlers can be attached yet, so no events reach
    /// anyone. A null source throws NullReferenceException.
    /// </summary>
    public CFACTORYDEFAULT(CFACTORYDEFAULT factorydefault)
        : this()
    {
        SetValues(factorydefault);
    }
    ~CFACTORYDEFAULT()
    {

    }
    /// <summary>
    /// Assigns through the setters, so each value is validated and PropertyChanged is raised to any
    /// current subscribers. CFACTORYDEFAULTCmd calls this and then sets ID to 1.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        FACTORYDEFAULT_BXN = 0.00m;
        FACTORYDEFAULT_MSGL = 0.00m;
        FACTORYDEFAULT_MSG = "";
        ID = (uint)0;
    }
    /// <summary>
    /// Field-by-field copy through the setters. The message string reference is shared, which
    /// cannot cause trouble because strings are immutable.
    /// </summary>
    public void SetValues(CFACTORYDEFAULT factorydefault)
    {
        this.FACTORYDEFAULT_BXN = factorydefault.FACTORYDEFAULT_BXN;
        this.FACTORYDEFAULT_MSGL = factorydefault.FACTORYDEFAULT_MSGL;
        this.FACTORYDEFAULT_MSG = factorydefault.FACTORYDEFAULT_MSG;
        this.ID = factorydefault.ID;
    }
    /// <summary>
    /// Value equality over the raw stored fields. The message uses ordinal string equality, and
    /// decimals compare by numeric value, so 1.0 and 1.00 count as equal.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CFACTORYDEFAULT &&
            (this._FACTORYDEFAULT.FACTORYDEFAULT_BXN == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_BXN) &&
            (this._FACTORYDEFAULT.FACTORYDEFAULT_MSGL == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_MSGL) &&
            (this._FACTORYDEFAULT.FACTORYDEFAULT_MSG == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_MSG) &&
            (this._FACTORYDEFAULT.ID == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.ID) &&
            true;
    }
    /// <summary>
    /// Multiply-add hash with seeds 17 and 31 over the same four fields Equals uses. It is
    /// unchecked so overflow wraps instead of throwing, and a null message contributes 0. Equal
    /// decimals such as 1.0 and 1.00 hash alike, which keeps this consistent with Equals.
    /// </summary>
    public override int GetHashCode()
    {
        unchecked
        {
            int hash = 17;
            hash = hash * 31 + _FACTORYDEFAULT.FACTORYDEFAULT_BXN.GetHashCode();
            hash = hash * 31 + _FACTORYDEFAULT.FACTORYDEFAULT_MSGL.GetHashCode();
            hash = hash * 31 + (_FACTORYDEFAULT.FACTORYDEFAULT_MSG == null ? 0 : _FACTORYDEFAULT.FACTORYDEFAULT_MSG.GetHashCode());
            hash = hash * 31 + _FACTORYDEFAULT.ID.GetHashCode();
            return hash;
        }
    }
    public virtual bool IsValid()
    {
        return
            IsValidFACTORYDEFAULT_BXN(_FACTORYDEFAULT.FACTORYDEFAULT_BXN) ||
            IsValidFACTORYDEFAULT_MSGL(_FACTORYDEFAULT.FACTORYDEFAULT_MSGL) ||
            IsValidFACTORYDEFAULT_MSG(_FACTORYDEFAULT.FACTORYDEFAULT_MSG) ||
            IsValidID(_FACTORYDEFAULT.ID);
    }
    /// <summary>
    /// Builds a type-66 payload. BXN goes as a 4-byte float at offset 0 and MSGL at offset 16, then
    /// the nested string payload at offset 32, then the 4-byte ID. Each numeric slot is 16 bytes
    /// wide, and only its first 4 bytes are written.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool rValue = true;
        C1Packet.InitPayload(out payload, 66, 3);
        try
        {
            C1Packet.SPayload factorydefault_msg_payload = C1Packet.CreateStringPayload(_FACTORYDEFAULT.FACTORYDEFAULT_MSG, 0);
            uint i = 0;
            // For a nested message payload whose header length is L, the buffer is 32 + L + 4
            // bytes; for example, L = 14 gives 50.
            uint payload_length = sizeof(float)*4*2 + factorydefault_msg_payload.Header.PayloadLength + sizeof(uint);
            payload.Payload = new byte[payload_length];
            // The decimal is narrowed to a 32-bit float, so only single precision survives the
            // round trip through SetPayloadData.
            BitConverter.GetBytes((float)_FACTORYDEFAULT.FACTORYDEFAULT_BXN).CopyTo(payload.Payload, i);
            i += sizeof(float)*4;
            BitConverter.GetBytes((float)_FACTORYDEFAULT.FACTORYDEFAULT_MSGL).CopyTo(payload.Payload, i);
            i += sizeof(float)*4;
            C1Packet.PayloadToByteArray(factorydefault_msg_payload).CopyTo(payload.Payload, i);
            i += factorydefault_msg_payload.Header.PayloadLength;
            BitConverter.GetBytes(_FACTORYDEFAULT.ID).CopyTo(payload.Payload, i);
            i += sizeof(uint);
            // Called last so it sees the completed Payload array.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // Any exception during packing gives false, and the out payload may be left partly
            // filled.
            rValue = false;
        }
        return rValue;
    }
    /// <summary>
    /// Decodes the layout GetPayloadData writes; payloads of any other type return false without
    /// touching the object. Decoded values go through the setters, so they are clamped and
    /// validated like user input. When isCopy is true, this object's ID is kept. When
    /// sendNotifications is false, per-field events are muted and one FACTORYDEFAULT change is
    /// raised at the end.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
    {
        bool rValue = true;
        if (payload.Header.PayloadType == 66)
        {
            try
            {
		        if ( !sendNotifications )
		        {
		            _SendNotification = false;
		        }
                uint i = 0;
                this.FACTORYDEFAULT_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                i += sizeof(float)*4;
                this.FACTORYDEFAULT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                i += sizeof(float)*4;
                // i is passed by reference, so the ID read below starts wherever this call leaves
                // it.
                C1Packet.SPayload factorydefault_msg_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                // The nested payload bytes are decoded as UTF-8 text.
                this.FACTORYDEFAULT_MSG = System.Text.Encoding.UTF8.GetString(factorydefault_msg_payload.Payload);
                if ( !isCopy )
                {
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                }
                i += sizeof(uint);
		        if ( !sendNotifications )
		        {
		            _SendNotification = true;
		            OnPropertyChanged("FACTORYDEFAULT");
		        }
            }
            catch
            {
                // Notifications are turned back on after a failure so a bad payload cannot leave
                // the object muted. Fields assigned before the exception keep their new values,
                // and no combined event is raised.
                _SendNotification = true;
                rValue = false;
            }
        }
        else
        {
            rValue = false;
        }
        return rValue;
    }
    /// <summary>
    /// Prefixes each line with "0,ID,". For example, with ID 1 and BXN 12.50 the first line is
    /// "0,1,0,0,12.50" followed by CR LF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configbeginning = string.Format("{0},{1},", 0, this.ID);
        GetEPAConfigString(configbeginning, ref configString);
    }
    /// <summary>
    /// Appends one line per parameter: block 0, then parameter number 0, 1 or 2 (matching the
    /// ParameterNumber constants), then the value. ID gets no line. The decimals use the invariant
    /// culture so their separator is always a dot, and existing content of configString is kept.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, this.FACTORYDEFAULT_BXN);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, this.FACTORYDEFAULT_MSGL);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, this.FACTORYDEFAULT_MSG);
    }
    /// <summary>
    /// Unlike GetEPAConfigString, this replaces configString instead of appending, giving just
    /// "0,ID", for example "0,1".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", 0, this.ID);
    }
    /// <summary>
    /// Writes "prefix,value" for sub-block 0 with parameter 0, 1 or 2. Any other sub-block or
    /// parameter leaves macrostring unchanged.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        switch (subBlockNumber)
        {
            case 0:
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FACTORYDEFAULT_BXN);
                        break;
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FACTORYDEFAULT_MSGL);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.FACTORYDEFAULT_MSG);
                        break;
                }
                break;
        }
    }
    /// <summary>
    /// Sums the MaxParameterSize constants, 4 + 4 + 0 + 0, giving the string "8"; the message and
    /// ID add nothing to this figure.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint payload_length = FACTORYDEFAULT_BXN_MaxParameterSize + FACTORYDEFAULT_MSGL_MaxParameterSize + FACTORYDEFAULT_MSG_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = string.Format("{0}", payload_length);
    }
    /// <summary>
    /// Appends BXN, then MSGL, then the raw message, with no separator written here.
    /// SetEPACommandPayload reads them back in the same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload += C1Packet.ConvertNumberToString(this.FACTORYDEFAULT_BXN, FACTORYDEFAULT_BXN_MaxParameterSize, this.FACTORYDEFAULT_BXN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.FACTORYDEFAULT_MSGL, FACTORYDEFAULT_MSGL_MaxParameterSize, this.FACTORYDEFAULT_MSGL.ToString().Length);
        payload += this.FACTORYDEFAULT_MSG;
    }
    /// <summary>
    /// Reverses GetEPACommandPayload. The token index is passed by reference through both number
    /// reads, so the message starts where they leave it. NUL characters are trimmed from both ends
    /// of the remaining text.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int token = 0;
        this.FACTORYDEFAULT_BXN = C1Packet.ConvertStringToNumber(payload, ref token, FACTORYDEFAULT_BXN_MaxParameterSize);
        this.FACTORYDEFAULT_MSGL = C1Packet.ConvertStringToNumber(payload, ref token, FACTORYDEFAULT_MSGL_MaxParameterSize);
        this.FACTORYDEFAULT_MSG = payload.Substring(token).Trim(new char[] {'\0'});
    }
    /* Payload Validation Methods */
    protected bool IsValidFACTORYDEFAULT_BXN(decimal factorydefault_bxn)
    {
        bool rValue = true;
        // Range and step are checked as whole thousandths. Convert.ToInt64 rounds to nearest with
        // ties to even, so 1.2304 becomes 1230 and passes the 10-thousandths step, while 1.235
        // becomes 1235 and fails it.
        if ((Convert.ToInt64(factorydefault_bxn * 1000) < Convert.ToInt64(FACTORYDEFAULT_BXN_Min * 1000)) || (Convert.ToInt64(factorydefault_bxn * 1000) > Convert.ToInt64(FACTORYDEFAULT_BXN_Max * 1000)))
        {
            rValue = false;
        }
        else if ((Convert.ToInt64(factorydefault_bxn * 1000) % Convert.ToInt64(FACTORYDEFAULT_BXN_Increment * 1000) != 0) && (factorydefault_bxn != FACTORYDEFAULT_BXN_Max))
        {
            rValue = false;
        }
        return rValue;
    }
    protected bool IsValidFACTORYDEFAULT_MSGL(decimal factorydefault_msgl)
    {
        bool rValue = true;
        // Same thousandths check and limits as IsValidFACTORYDEFAULT_BXN. For example, -999.00
        // gives -999000, which is in range and a multiple of 10.
        if ((Convert.ToInt64(factorydefault_msgl * 1000) < Convert.ToInt64(FACTORYDEFAULT_MSGL_Min * 1000)) || (Convert.ToInt64(factorydefault_msgl * 1000) > Convert.ToInt64(FACTORYDEFAULT_MSGL_Max * 1000)))
        {
            rValue = false;
        }
        else if ((Convert.ToInt64(factorydefault_msgl * 1000) % Convert.ToInt64(FACTORYDEFAULT_MSGL_Increment * 1000) != 0) && (factorydefault_msgl != FACTORYDEFAULT_MSGL_Max))
        {
            rValue = false;
        }
        return rValue;
    }
    protected bool IsValidFACTORYDEFAULT_MSG(string factorydefault_msg)
    {
        bool rValue = true;
        // Length counts UTF-16 characters, not encoded bytes, so the 8192 limit says nothing about
        // the UTF-8 size in a payload.
        if ((factorydefault_msg == null) || (factorydefault_msg.Length < 0) || (factorydefault_msg.Length > FACTORYDEFAULT_MSG_Max))
        {
            rValue = false;
        }
        return rValue;
    }
    protected bool IsValidID(uint id)
    {
        bool rValue = true;
        if ((id < ID_Min) || (id > ID_Max))
        {
            rValue = false;
        }
        else if ((id % ID_Increment != 0) && (id != ID_Max))
        {
            rValue = false;
        }
        return rValue;
    }

    #region INotifyPropertyChanged interface
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when there is a subscriber and SetPayloadData has not muted
    /// notifications.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            var e = new PropertyChangedEventArgs(name);
            PropertyChanged(this, e);
        }
    }
    /// <summary>
    /// False only during a SetPayloadData call with sendNotifications false; it is set back to true
    /// at the end of that call or on failure.
    /// </summary>
    private bool _SendNotification = true;
    #endregion
}
}
