/*
 * Holds one filter block's settings (a type code, three decimal values FCY, GAIN and BW, an enable
 * code, a short ALL string, an ID and a Label) in a private packed struct. Properties expose these
 * settings: each setter clamps numeric input to a fixed range, checks it with the IsValid*
 * helpers, stores it and raises PropertyChanged. Static read-only properties publish each
 * parameter's limits, step, width and numbers, which the checks and serializers read. The same
 * state is written and read as a binary payload of type 0x3FC, comma-separated config lines, macro
 * strings and a fixed-width command string. The shared _SendNotification flag lets a bulk payload
 * load suppress per-property events and send one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
/// <summary>
/// Raises PropertyChanged after every accepted setter assignment, even when the new value equals
/// the old one, because no setter compares before storing.
/// </summary>
public class CTIMP014ProcessingFILTER_8 : INotifyPropertyChanged
{
    #region Private Members

    /// <summary>
    /// Backing storage for all eight values. The properties read and write these fields directly,
    /// and Equals compares them field by field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP014ProcessingFILTER_8
    {
        public byte FILTER_8_TYPE;
        public decimal FILTER_8_FCY;
        public decimal FILTER_8_GAIN;
        public decimal FILTER_8_BW;
        public byte FILTER_8_ENABLE;
        /// <summary>
        /// Limited to at most 3 characters by IsValidFILTER_8_ALL, using FILTER_8_ALL_Max as a
        /// length.
        /// </summary>
        public string FILTER_8_ALL;
        public uint ID;
        /// <summary>
        /// Limited to at most 255 characters by IsValidLabel.
        /// </summary>
        public string Label;
    }

    /// <summary>
    /// The single instance holding the object's whole state. Every property, serializer and Equals
    /// goes through it.
    /// </summary>
    private STIMP014ProcessingFILTER_8 _TIMP014ProcessingFILTER_8;

    // If "true", then use the OnPropertyChanged() from the IXDEZOInvoke(), which uses XML_Template. "False" -> Connection App calls OnPropertyChanged().
    private bool _SendNotification = true;

    #endregion

    #region Constructor

    public CTIMP014ProcessingFILTER_8()
    {
        // Sets both strings to non-null before SetDefaultValues runs. That method is virtual, so
        // an override that skips the strings still leaves them empty rather than null.
        _TIMP014ProcessingFILTER_8.FILTER_8_ALL = string.Empty;
        _TIMP014ProcessingFILTER_8.Label = string.Empty;
        // Defaults go through the public setters, so they are clamped and validated like any other
        // input. No handler can be attached yet, so no events fire here.
        SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then copies every value through the setters. A null
    /// argument throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP014ProcessingFILTER_8(CTIMP014ProcessingFILTER_8 timp014processingfilter_8) : this() { SetValues(timp014processingfilter_8); }

    ~CTIMP014ProcessingFILTER_8() { }

    #endregion

    #region Public Members

    #region Properties

    public byte FILTER_8_TYPE
    {
        get { return _TIMP014ProcessingFILTER_8.FILTER_8_TYPE; }
        set 
        {
            // Out-of-range input is clamped to 0–11 rather than rejected, so 20 is stored as 11.
            // With a step of 1, every clamped value then passes the validity check.
            byte newValue = value;
            if (newValue > 11) { newValue = 11; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidFILTER_8_TYPE(newValue))
            {
                _TIMP014ProcessingFILTER_8.FILTER_8_TYPE = newValue;
                OnPropertyChanged("FILTER_8_TYPE");
            }
        }
    }

    public decimal FILTER_8_FCY
    {
        get { return _TIMP014ProcessingFILTER_8.FILTER_8_FCY; }
        set 
        {
            // Clamps to 20–20000. Values within range can still be rejected by the 0.01 step
            // check. For example, 100.005 fails the check, so the old value is kept and no event
            // fires.
            decimal newValue = value;
            if (newValue > 20000.000M) { newValue = 20000.000M; }
            if (newValue < 20.000M) { newValue = 20.000M; }
            if (IsValidFILTER_8_FCY(newValue))
            {
                _TIMP014ProcessingFILTER_8.FILTER_8_FCY = newValue;
                OnPropertyChanged("FILTER_8_FCY");
            }
        }
    }

    public decimal FILTER_8_GAIN
    {
        get { return _TIMP014ProcessingFILTER_8.FILTER_8_GAIN; }
        set 
        {
            // Clamps to −15…15, so −20 becomes −15. As with FCY, a value finer than 0.01 is
            // silently ignored.
            decimal newValue = value;
            if (newValue > 15.000M) { newValue = 15.000M; }
            if (newValue < -15.000M) { newValue = -15.000M; }
            if (IsValidFILTER_8_GAIN(newValue))
            {
                _TIMP014ProcessingFILTER_8.FILTER_8_GAIN = newValue;
                OnPropertyChanged("FILTER_8_GAIN");
            }
        }
    }

    public decimal FILTER_8_BW
    {
        get { return _TIMP014ProcessingFILTER_8.FILTER_8_BW; }
        set 
        {
            // Clamps to 0.05–5. The step is 0.001, so any value with up to three decimals passes
            // and is stored.
            decimal newValue = value;
            if (newValue > 5.000M) { newValue = 5.000M; }
            if (newValue < 0.050M) { newValue = 0.050M; }
            if (IsValidFILTER_8_BW(newValue))
            {
                _TIMP014ProcessingFILTER_8.FILTER_8_BW = newValue;
                OnPropertyChanged("FILTER_8_BW");
            }
        }
    }

    public byte FILTER_8_ENABLE
    {
        get { return _TIMP014ProcessingFILTER_8.FILTER_8_ENABLE; }
        set 
        {
            // Clamps to 0–2, so 3 is stored as 2.
            byte newValue = value;
            if (newValue > 2) { newValue = 2; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidFILTER_8_ENABLE(newValue))
            {
                _TIMP014ProcessingFILTER_8.FILTER_8_ENABLE = newValue;
                OnPropertyChanged("FILTER_8_ENABLE");
            }
        }
    }

    public string FILTER_8_ALL
    {
        get { return _TIMP014ProcessingFILTER_8.FILTER_8_ALL; }
        set 
        {
            string newValue = value;
            // Strings are not clamped. Null, or a string longer than 3 characters, is dropped
            // silently, leaving the old value and raising no event.
            if (IsValidFILTER_8_ALL(newValue))
            {
                _TIMP014ProcessingFILTER_8.FILTER_8_ALL = newValue;
                OnPropertyChanged("FILTER_8_ALL");
            }
        }
    }

    public UInt32 ID
    {
        get { return _TIMP014ProcessingFILTER_8.ID; }
        set 
        {
            // Values above 4294967040 are clamped to that maximum. Anything else is stored
            // unchanged.
            UInt32 newValue = value;
            if (newValue > 4294967040) { newValue = 4294967040; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidID(newValue))
            {
                _TIMP014ProcessingFILTER_8.ID = newValue;
                OnPropertyChanged("ID");
            }
        }
    }

    public string Label
    {
        get { return _TIMP014ProcessingFILTER_8.Label; }
        set 
        {
            string newValue = value;
            // Null, or a string longer than 255 characters, is ignored without notice.
            if (IsValidLabel(newValue))
            {
                _TIMP014ProcessingFILTER_8.Label = newValue;
                OnPropertyChanged("Label");
            }
        }
    }

    /// <summary>
    /// Parameter Properties
    /// </summary>
    public static byte FILTER_8_TYPE_Max { get { return 11; } }
    public static byte FILTER_8_TYPE_Min { get { return 0; } }
    public static byte FILTER_8_TYPE_Default { get { return 0; } }
    public static byte FILTER_8_TYPE_Increment { get { return 1; } }
    public static byte FILTER_8_TYPE_Precision { get { return 1; } }
    public static bool FILTER_8_TYPE_ReadOnly { get { return false; } }
    public static uint FILTER_8_TYPE_ArrayCount { get { return 0; } }
    public static string FILTER_8_TYPE_Description { get { return "TYPE"; } }
    public static uint FILTER_8_TYPE_ParameterNumber { get { return 1; } }
    /// <summary>
    /// Each MaxParameterSize is the field's width in the fixed-width command string.
    /// GetEPAPayloadLength sums these widths.
    /// </summary>
    public static uint FILTER_8_TYPE_MaxParameterSize { get { return 3; } }
    public static uint FILTER_8_TYPE_PropertyID { get { return 342; } }

    public static decimal FILTER_8_FCY_Max { get { return 20000.000M; } }
    public static decimal FILTER_8_FCY_Min { get { return 20.000M; } }
    public static decimal FILTER_8_FCY_Default { get { return 1000.000M; } }
    /// <summary>
    /// Validation checks steps in thousandths, so this step becomes 10. A valid FCY must therefore
    /// be a multiple of 0.01.
    /// </summary>
    public static decimal FILTER_8_FCY_Increment { get { return 0.010M; } }
    public static byte FILTER_8_FCY_Precision { get { return 2; } }
    public static bool FILTER_8_FCY_ReadOnly { get { return false; } }
    public static uint FILTER_8_FCY_ArrayCount { get { return 0; } }
    public static string FILTER_8_FCY_Description { get { return "FCY"; } }
    public static uint FILTER_8_FCY_ParameterNumber { get { return 2; } }
    public static uint FILTER_8_FCY_MaxParameterSize { get { return 10; } }
    public static uint FILTER_8_FCY_PropertyID { get { return 343; } }

    public static decimal FILTER_8_GAIN_Max { get { return 15.000M; } }
    public static decimal FILTER_8_GAIN_Min { get { return -15.000M; } }
    public static decimal FILTER_8_GAIN_Default { get { return 0.000M; } }
    public static decimal FILTER_8_GAIN_Increment { get { return 0.010M; } }
    public static byte FILTER_8_GAIN_Precision { get { return 2; } }
    public static bool FILTER_8_GAIN_ReadOnly { get { return false; } }
    public static uint FILTER_8_GAIN_ArrayCount { get { return 0; } }
    public static string FILTER_8_GAIN_Description { get { return "GAIN"; } }
    public static uint FILTER_8_GAIN_ParameterNumber { get { return 3; } }
    public static uint FILTER_8_GAIN_MaxParameterSize { get { return 7; } }
    public static uint FILTER_8_GAIN_PropertyID { get { return 344; } }

    public static decimal FILTER_8_BW_Max { get { return 5.000M; } }
    public static decimal FILTER_8_BW_Min { get { return 0.050M; } }
    public static decimal FILTER_8_BW_Default { get { return 0.330M; } }
    public static decimal FILTER_8_BW_Increment { get { return 0.001M; } }
    public static byte FILTER_8_BW_Precision { get { return 2; } }
    public static bool FILTER_8_BW_ReadOnly { get { return false; } }
    public static uint FILTER_8_BW_ArrayCount { get { return 0; } }
    public static string FILTER_8_BW_Description { get { return "BW"; } }
    public static uint FILTER_8_BW_ParameterNumber { get { return 4; } }
    public static uint FILTER_8_BW_MaxParameterSize { get { return 7; } }
    public static uint FILTER_8_BW_PropertyID { get { return 345; } }

    public static byte FILTER_8_ENABLE_Max { get { return 2; } }
    public static byte FILTER_8_ENABLE_Min { get { return 0; } }
    public static byte FILTER_8_ENABLE_Default { get { return 0; } }
    public static byte FILTER_8_ENABLE_Increment { get { return 1; } }
    public static byte FILTER_8_ENABLE_Precision { get { return 1; } }
    public static bool FILTER_8_ENABLE_ReadOnly { get { return false; } }
    public static uint FILTER_8_ENABLE_ArrayCount { get { return 0; } }
    public static string FILTER_8_ENABLE_Description { get { return "ENABLE"; } }
    public static uint FILTER_8_ENABLE_ParameterNumber { get { return 5; } }
    public static uint FILTER_8_ENABLE_MaxParameterSize { get { return 6; } }
    public static uint FILTER_8_ENABLE_PropertyID { get { return 346; } }

    /// <summary>
    /// For this string parameter, Min and Max are character lengths rather than values. Max also
    /// sets the NUL-padded width in the command string.
    /// </summary>
    public static uint FILTER_8_ALL_Max { get { return 3; } }
    public static uint FILTER_8_ALL_Min { get { return 0; } }
    public static uint FILTER_8_ALL_Default { get { return 1; } }
    public static uint FILTER_8_ALL_Increment { get { return 1; } }
    public static byte FILTER_8_ALL_Precision { get { return 1; } }
    public static bool FILTER_8_ALL_ReadOnly { get { return false; } }
    public static uint FILTER_8_ALL_ArrayCount { get { return 0; } }
    public static string FILTER_8_ALL_Description { get { return "ALL"; } }
    public static uint FILTER_8_ALL_ParameterNumber { get { return 6; } }
    public static uint FILTER_8_ALL_MaxParameterSize { get { return 3; } }
    public static uint FILTER_8_ALL_PropertyID { get { return 347; } }

    public static uint ID_Max { get { return 4294967040; } }
    public static uint ID_Min { get { return 0; } }
    public static uint ID_Default { get { return 0; } }
    public static uint ID_Increment { get { return 1; } }
    public static byte ID_Precision { get { return 1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static uint ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return ""; } }
    public static uint ID_ParameterNumber { get { return 0; } }
    /// <summary>
    /// Both ID's parameter number and width are 0, so ID adds nothing to the payload length sum and
    /// is not part of the command string.
    /// </summary>
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 0x00000636; } }

    /// <summary>
    /// Maximum Label length in characters, enforced by IsValidLabel.
    /// </summary>
    public static uint Label_Max { get { return 255; } }
    public static uint Label_Min { get { return 0; } }
    public static uint Label_Default { get { return 0; } }
    public static uint Label_Increment { get { return 1; } }
    public static byte Label_Precision { get { return 1; } }
    public static bool Label_ReadOnly { get { return false; } }
    public static uint Label_ArrayCount { get { return 0; } }
    public static string Label_Description { get { return ""; } }
    public static uint Label_ParameterNumber { get { return 0; } }
    public static uint Label_MaxParameterSize { get { return 0; } }
    public static uint Label_PropertyID { get { return 0x00010002; } }

    #endregion

    #region Methods

    /// <summary>
    /// The numeric values match the corresponding _Default properties. When handlers are attached,
    /// each assignment here raises its own PropertyChanged.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        FILTER_8_TYPE = 0;
        FILTER_8_FCY = 1000.000M;
        FILTER_8_GAIN = 0.000M;
        FILTER_8_BW = 0.330M;
        FILTER_8_ENABLE = 0;
        FILTER_8_ALL = "";
        ID = 0;
        Label = "";
    }

    /// <summary>
    /// Copies through the setters, not the struct, so every value is re-clamped and re-validated.
    /// Each assignment raises an event.
    /// </summary>
    public void SetValues(CTIMP014ProcessingFILTER_8 timp014processingfilter_8)
    {
        this.FILTER_8_TYPE = timp014processingfilter_8.FILTER_8_TYPE;
        this.FILTER_8_FCY = timp014processingfilter_8.FILTER_8_FCY;
        this.FILTER_8_GAIN = timp014processingfilter_8.FILTER_8_GAIN;
        this.FILTER_8_BW = timp014processingfilter_8.FILTER_8_BW;
        this.FILTER_8_ENABLE = timp014processingfilter_8.FILTER_8_ENABLE;
        this.FILTER_8_ALL = timp014processingfilter_8.FILTER_8_ALL;
        this.ID = timp014processingfilter_8.ID;
        this.Label = timp014processingfilter_8.Label;
    }

    /// <summary>
    /// Requires all eight stored fields to match, including ID and Label. Strings compare by
    /// content, and decimals compare numerically, so 1.0M equals 1.00M.
    /// </summary>
    public override bool Equals(object other)
    {
        return  (other is CTIMP014ProcessingFILTER_8 && 
                 this._TIMP014ProcessingFILTER_8.FILTER_8_TYPE == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_TYPE &&
                 this._TIMP014ProcessingFILTER_8.FILTER_8_FCY == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_FCY &&
                 this._TIMP014ProcessingFILTER_8.FILTER_8_GAIN == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_GAIN &&
                 this._TIMP014ProcessingFILTER_8.FILTER_8_BW == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_BW &&
                 this._TIMP014ProcessingFILTER_8.FILTER_8_ENABLE == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_ENABLE &&
                 this._TIMP014ProcessingFILTER_8.FILTER_8_ALL == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.FILTER_8_ALL &&
                 this._TIMP014ProcessingFILTER_8.ID == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.ID &&
                 this._TIMP014ProcessingFILTER_8.Label == ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.Label);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid() 
    {
        return (IsValidFILTER_8_TYPE(_TIMP014ProcessingFILTER_8.FILTER_8_TYPE) ||
                IsValidFILTER_8_FCY(_TIMP014ProcessingFILTER_8.FILTER_8_FCY) ||
                IsValidFILTER_8_GAIN(_TIMP014ProcessingFILTER_8.FILTER_8_GAIN) ||
                IsValidFILTER_8_BW(_TIMP014ProcessingFILTER_8.FILTER_8_BW) ||
                IsValidFILTER_8_ENABLE(_TIMP014ProcessingFILTER_8.FILTER_8_ENABLE) ||
                IsValidFILTER_8_ALL(_TIMP014ProcessingFILTER_8.FILTER_8_ALL) ||
                IsValidID(_TIMP014ProcessingFILTER_8.ID) ||
                IsValidLabel(_TIMP014ProcessingFILTER_8.Label) 
               ); 
    }

    /// <summary>
    /// Serializes in a fixed order: type byte, FCY, GAIN, BW, enable byte, the ALL string
    /// sub-payload, 4-byte ID, then the Label sub-payload. SetPayloadData reads the same layout
    /// back. Returns false instead of throwing if any step fails.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool retValue = true;
        // The payload type 0x3FC set here is the same value SetPayloadData requires before it will
        // parse.
        C1Packet.InitPayload(out payload, 0x3FC, 2);
        try
        {
            C1Packet.SPayload sFILTER_8_ALLPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_8.FILTER_8_ALL);
            C1Packet.SPayload sLabelPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_8.Label);
            UInt32 i = 0;
            // The fixed part is 1 + 3×16 + 1 = 50 bytes for the type, three decimal slots and
            // enable. Then come the ALL sub-payload, 4 bytes for ID and the Label sub-payload.
            UInt32 payloadSize = 50 + sFILTER_8_ALLPayload.Header.PayloadLength + 4 + sLabelPayload.Header.PayloadLength;
            payload.Payload = new byte[payloadSize];
            payload.Payload[i++] = _TIMP014ProcessingFILTER_8.FILTER_8_TYPE;
            // Each decimal is narrowed to a 4-byte Single and written at the start of a 16-byte
            // slot. The other 12 bytes stay zero from the new array.
            BitConverter.GetBytes((Single)_TIMP014ProcessingFILTER_8.FILTER_8_FCY).CopyTo(payload.Payload, i); i += 16;
            BitConverter.GetBytes((Single)_TIMP014ProcessingFILTER_8.FILTER_8_GAIN).CopyTo(payload.Payload, i); i += 16;
            BitConverter.GetBytes((Single)_TIMP014ProcessingFILTER_8.FILTER_8_BW).CopyTo(payload.Payload, i); i += 16;
            payload.Payload[i++] = _TIMP014ProcessingFILTER_8.FILTER_8_ENABLE;
            // The string sub-payload is copied in, and the offset then advances by its header
            // length.
            C1Packet.PayloadToByteArray(sFILTER_8_ALLPayload).CopyTo(payload.Payload, i); i += sFILTER_8_ALLPayload.Header.PayloadLength;
            BitConverter.GetBytes(_TIMP014ProcessingFILTER_8.ID).CopyTo(payload.Payload, i); i += 4;
            C1Packet.PayloadToByteArray(sLabelPayload).CopyTo(payload.Payload, i); i += sLabelPayload.Header.PayloadLength;
            // Runs only after every field is written, so it sees the final contents.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // Any exception ends serialization here, and the payload may be left partly filled.
            // Callers must check the return value.
            retValue = false;
        }

        return retValue;
    }

    /// <summary>
    /// Rejects payloads of any other type without touching state. Each field is assigned through
    /// its setter, so incoming values are clamped and validated. When isCopy is true, the current
    /// ID is kept.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
        bool retValue = true;
        if (payload.Header.PayloadType == 0x3FC)
        {
            try
            {
                // Prevent OnPropertyChanged during SetPayloads
                if (!sendNotifications)
                {
                    // Mutes per-property events for the duration of the load. OnPropertyChanged
                    // checks this flag.
                    _SendNotification = false;
                }

                UInt32 i = 0;
                // Offsets mirror GetPayloadData: type at 0, decimals at 1, 17 and 33, enable at
                // 49, then the ALL sub-payload at 50.
                FILTER_8_TYPE = payload.Payload[i++];
                FILTER_8_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)i); i += 16;
                FILTER_8_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)i); i += 16;
                FILTER_8_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)i); i += 16;
                FILTER_8_ENABLE = payload.Payload[i++];
                // ByteArrayToPayload advances i by reference, so the ID offset depends on the ALL
                // sub-payload's length.
                C1Packet.SPayload sFILTER_8_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                FILTER_8_ALL = Encoding.UTF8.GetString(sFILTER_8_ALLPayload.Payload);
                if (!isCopy)
                {
                    ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                }
                // Advances past the ID even when it was not read, so the Label sub-payload is
                // still found at the right offset.
                i += 4;
                C1Packet.SPayload sLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                Label = Encoding.UTF8.GetString(sLabelPayload.Payload);

                // Un-prevent OnPropertyChanged after SetPayloads
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    // One combined event replaces the muted per-property ones, so listeners
                    // refresh once after the whole load.
                    OnPropertyChanged("TIMP014ProcessingFILTER_8");
                }
            }
            catch
            {
                // Restores notifications on failure. Fields assigned before the exception keep
                // their new values, so the object may be partly updated.
                _SendNotification = true;
                retValue = false;
            }
        }
        else
        {
            retValue = false;
        }

        return retValue;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the line prefix from 11 and the ID. For example, with ID 5 the prefix is "11,5,".
        string configBeginning = string.Format("{0},{1},", 11, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Appends one CRLF-terminated line per parameter 1–5 in the form prefix, 11, parameter
        // number, value. With ID 5 and FCY 1000.000, the FCY line is "11,5,11,2,1000.000". The ALL
        // string and Label are not written.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, FILTER_8_TYPE);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 11, 2, FILTER_8_FCY);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 11, 3, FILTER_8_GAIN);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 11, 4, FILTER_8_BW);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, FILTER_8_ENABLE);
    }

    /// <summary>
    /// Create the group config string without subBlockNumber/ParameterNumber/Value
    /// </summary>
    /// <param name="configString"></param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString instead of appending. With ID 5 the result is "11,5".
        configString = string.Format("{0},{1}", 11, ID);
    }

    /// <summary>
    /// Returns an IXDEZO macro string for accessing specific properties.
    /// NOTE: This is to be used with an IXDEZO subscribe property string as the "format" and
    /// "connectionAppID" parameters are automatically included in what is returned
    /// </summary>
    /// <param name="prefix"></param>
    /// <param name="subBlockNumber"></param>
    /// <param name="parameterNumber"></param>
    /// <param name="macrostring"></param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // Only sub-block 11 with parameters 1–6 produces a string. For any other input,
        // macrostring is left unchanged.
        if (subBlockNumber == 11)
        {
            switch (parameterNumber) 
            { 
                case 1: macrostring = string.Format("{0},{1}", prefix, FILTER_8_TYPE); break;
                case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_FCY); break;
                case 3: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_GAIN); break;
                case 4: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_8_BW); break;
                case 5: macrostring = string.Format("{0},{1}", prefix, FILTER_8_ENABLE); break;
                case 6: macrostring = string.Format("{0},{1}", prefix, FILTER_8_ALL); break;
            }
        }
     }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums to 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not counted.
        uint payloadLengthValue = FILTER_8_TYPE_MaxParameterSize + FILTER_8_FCY_MaxParameterSize + FILTER_8_GAIN_MaxParameterSize + FILTER_8_BW_MaxParameterSize + FILTER_8_ENABLE_MaxParameterSize + FILTER_8_ALL_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = string.Format("{0}", payloadLengthValue);
    }

    /// <summary>
    /// Parameters are appended in parameter-number order, each sized by its MaxParameterSize.
    /// FILTER_8_ALL is padded with NUL characters to its width.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends to the caller's string, so the caller must pass an empty string to get only this
        // object's fields.
        payload += C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(FILTER_8_FCY, FILTER_8_FCY_MaxParameterSize, FILTER_8_FCY.ToString().Length);
        payload += C1Packet.ConvertNumberToString(FILTER_8_GAIN, FILTER_8_GAIN_MaxParameterSize, FILTER_8_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(FILTER_8_BW, FILTER_8_BW_MaxParameterSize, FILTER_8_BW.ToString().Length);
        payload += C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);
        // A string shorter than its width is padded with NUL. Validation caps the value at 3
        // characters, so it never exceeds the width.
        payload += FILTER_8_ALL.PadRight((int)FILTER_8_ALL_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Must read fields in the same order and with the same sizes GetEPACommandPayload writes
    /// them.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int i = 0;
        // Convert.ToByte throws OverflowException for results outside 0–255 before the setter can
        // clamp. There is no catch here, so fields already assigned stay changed.
        FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_8_TYPE_MaxParameterSize));
        FILTER_8_FCY = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_8_FCY_MaxParameterSize);
        FILTER_8_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_8_GAIN_MaxParameterSize);
        FILTER_8_BW = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_8_BW_MaxParameterSize);
        FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_8_ENABLE_MaxParameterSize));
        // Substring throws if fewer than 3 characters remain. Trim removes the NUL padding from
        // both ends.
        FILTER_8_ALL = payload.Substring(i, (int)FILTER_8_ALL_MaxParameterSize).Trim('\0'); i += (int)FILTER_8_ALL_MaxParameterSize;
    }

    #endregion

    #endregion

    #region Protected Members

    #region Validation

    protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
    {
        bool returnValue = true;
        // Rejects values outside Min–Max, then values off the step grid, with Max exempt from the
        // step check. With a step of 1, the second test never fails.
        if ((filter_8_type < FILTER_8_TYPE_Min) || (filter_8_type > FILTER_8_TYPE_Max))
        {
            returnValue = false;
        }
        else if ((filter_8_type % FILTER_8_TYPE_Increment != 0) && (filter_8_type != FILTER_8_TYPE_Max))
        {
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidFILTER_8_FCY(decimal filter_8_fcy)
    {
        bool returnValue = true;
        // Compares in thousandths via Int64 to avoid decimal-scale issues. Convert.ToInt64 rounds
        // to the nearest integer, with halves going to even.
        if ((Convert.ToInt64(filter_8_fcy * 1000) < Convert.ToInt64(FILTER_8_FCY_Min * 1000)) || (Convert.ToInt64(filter_8_fcy * 1000) > Convert.ToInt64(FILTER_8_FCY_Max * 1000)))
        {
            returnValue = false;
        }
        else if ((Convert.ToInt64(filter_8_fcy * 1000) % Convert.ToInt64(FILTER_8_FCY_Increment * 1000) != 0) && (filter_8_fcy != FILTER_8_FCY_Max))
        {
            // For example, 1000.015 becomes 1000015, and 1000015 % 10 = 5, so it is rejected.
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidFILTER_8_GAIN(decimal filter_8_gain)
    {
        bool returnValue = true;
        // The range is −15000…15000 thousandths, and the value must be a multiple of 10
        // thousandths.
        if ((Convert.ToInt64(filter_8_gain * 1000) < Convert.ToInt64(FILTER_8_GAIN_Min * 1000)) || (Convert.ToInt64(filter_8_gain * 1000) > Convert.ToInt64(FILTER_8_GAIN_Max * 1000)))
        {
            returnValue = false;
        }
        else if ((Convert.ToInt64(filter_8_gain * 1000) % Convert.ToInt64(FILTER_8_GAIN_Increment * 1000) != 0) && (filter_8_gain != FILTER_8_GAIN_Max))
        {
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidFILTER_8_BW(decimal filter_8_bw)
    {
        bool returnValue = true;
        // Because the step is 1 thousandth, only rounding matters. 0.3304 becomes 330.4, rounds to
        // 330, and passes, so the stored value keeps its fourth decimal.
        if ((Convert.ToInt64(filter_8_bw * 1000) < Convert.ToInt64(FILTER_8_BW_Min * 1000)) || (Convert.ToInt64(filter_8_bw * 1000) > Convert.ToInt64(FILTER_8_BW_Max * 1000)))
        {
            returnValue = false;
        }
        else if ((Convert.ToInt64(filter_8_bw * 1000) % Convert.ToInt64(FILTER_8_BW_Increment * 1000) != 0) && (filter_8_bw != FILTER_8_BW_Max))
        {
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
    {
        bool returnValue = true;
        // The range is 0–2, and with a step of 1 only the range test can fail.
        if ((filter_8_enable < FILTER_8_ENABLE_Min) || (filter_8_enable > FILTER_8_ENABLE_Max))
        {
            returnValue = false;
        }
        else if ((filter_8_enable % FILTER_8_ENABLE_Increment != 0) && (filter_8_enable != FILTER_8_ENABLE_Max))
        {
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidFILTER_8_ALL(string filter_8_all)
    {
        bool returnValue = true;
        // Checks only for null and a length of 0–3 characters. The content itself is not checked.
        if ((filter_8_all == null) || (filter_8_all.Length < FILTER_8_ALL_Min) || filter_8_all.Length > FILTER_8_ALL_Max)
        {
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidID(UInt32 id)
    {
        bool returnValue = true;
        // ID_Min is 0 and the step is 1, so only values above 4294967040 fail.
        if ((id < ID_Min) || (id > ID_Max))
        {
            returnValue = false;
        }
        else if ((id % ID_Increment != 0) && (id != ID_Max))
        {
            returnValue = false;
        }
        return returnValue;
    }

    protected bool IsValidLabel(string label)
    {
        bool returnValue = true;
        // Accepts any non-null string of up to 255 characters, including an empty one.
        if ((label == null) || (label.Length < Label_Min) || label.Length > Label_Max)
        {
            returnValue = false;
        }
        return returnValue;
    }

    #endregion

    #endregion  

    #region INotifyPropertyChanged
    /// <summary>
    /// Virtual, so a derived class can replace how handlers are stored.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    // Create the OnPropertyChanged method to raise the event
    protected virtual void OnPropertyChanged(string name)
    {
        // Silent when nobody is subscribed or while SetPayloadData has muted notifications.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    #endregion
}
}
