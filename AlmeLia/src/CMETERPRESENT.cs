/*
 * Holds eight configuration values (four decimals, three strings and a uint ID) in a private
 * struct and exposes them as properties that clamp, validate and raise PropertyChanged. Static
 * members give per-parameter metadata such as limits, step, description, parameter number and byte
 * width. The same values are serialized three ways: a binary C1Packet payload, EPA config and
 * macro text lines, and a fixed-order EPA command string. Each reader (SetPayloadData,
 * SetEPACommandPayload) must consume fields in exactly the order and at exactly the offsets its
 * writer produces. Loads from a payload can mute per-property events through a shared flag and
 * then raise one combined event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// All state lives in _METERPRESENT; every public setter goes through a validator, so invalid
    /// input is dropped silently rather than thrown.
    /// </summary>
    public class CMETERPRESENT : System.ComponentModel.INotifyPropertyChanged
    {

#region Public Properties

        /// <summary>
        /// Clamps to [-999, 9999] first, then validates the 0.01 step; a value that fails keeps the
        /// old value and raises no event. Example: 12345 is stored as 9999.000, while 1.005 stays
        /// in range but gives 1005 % 10 = 5 and is discarded.
        /// </summary>
        public decimal METERPRESENT_BXNL
        {
            get => this._METERPRESENT.METERPRESENT_BXNL;
            set
            {
                decimal d = value;
                if (d > 9999.000m)
                    d = 9999.000m;
                if (d < -999.000m)
                    d = -999.000m;
                if (this.IsValidMETERPRESENT_BXNL(d))
                {
                    this._METERPRESENT.METERPRESENT_BXNL = d;
                    this.OnPropertyChanged("METERPRESENT_BXNL");
                }
            }
        }

        /// <summary>
        /// A null string or one longer than 8192 characters is rejected as a whole, not truncated;
        /// an empty string is accepted.
        /// </summary>
        public string METERPRESENT_BXN
        {
            get => this._METERPRESENT.METERPRESENT_BXN;
            set
            {
                string d = value;
                if (this.IsValidMETERPRESENT_BXN(d))
                {
                    this._METERPRESENT.METERPRESENT_BXN = d;
                    this.OnPropertyChanged("METERPRESENT_BXN");
                }
            }
        }

        public decimal METERPRESENT_TOV
        {
            get => this._METERPRESENT.METERPRESENT_TOV;
            set
            {
                decimal d = value;
                if (d > 9999.000m)
                    d = 9999.000m;
                if (d < -999.000m)
                    d = -999.000m;
                if (this.IsValidMETERPRESENT_TOV(d))
                {
                    this._METERPRESENT.METERPRESENT_TOV = d;
                    this.OnPropertyChanged("METERPRESENT_TOV");
                }
            }
        }

        public decimal METERPRESENT_RN
        {
            get => this._METERPRESENT.METERPRESENT_RN;
            set
            {
                decimal d = value;
                if (d > 9999.000m)
                    d = 9999.000m;
                if (d < -999.000m)
                    d = -999.000m;
                if (this.IsValidMETERPRESENT_RN(d))
                {
                    this._METERPRESENT.METERPRESENT_RN = d;
                    this.OnPropertyChanged("METERPRESENT_RN");
                }
            }
        }

        public decimal METERPRESENT_MSGL
        {
            get => this._METERPRESENT.METERPRESENT_MSGL;
            set
            {
                decimal d = value;
                if (d > 9999.000m)
                    d = 9999.000m;
                if (d < -999.000m)
                    d = -999.000m;
                if (this.IsValidMETERPRESENT_MSGL(d))
                {
                    this._METERPRESENT.METERPRESENT_MSGL = d;
                    this.OnPropertyChanged("METERPRESENT_MSGL");
                }
            }
        }

        public string METERPRESENT_MSG
        {
            get => this._METERPRESENT.METERPRESENT_MSG;
            set
            {
                string d = value;
                if (this.IsValidMETERPRESENT_MSG(d))
                {
                    this._METERPRESENT.METERPRESENT_MSG = d;
                    this.OnPropertyChanged("METERPRESENT_MSG");
                }
            }
        }

        /// <summary>
        /// Only the upper clamp to 4294967040 can change the value; after clamping, IsValidID
        /// always accepts it.
        /// </summary>
        public uint ID
        {
            get => this._METERPRESENT.ID;
            set
            {
                uint d = value;
                if (d > 4294967040U)
                    d = 4294967040U;
                if (d < 0U)
                    d = 0U;
                if (this.IsValidID(d))
                {
                    this._METERPRESENT.ID = d;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Labels up to 255 characters are stored; anything longer, or null, is ignored without an
        /// event.
        /// </summary>
        public string Label
        {
            get => this._METERPRESENT.Label;
            set
            {
                string d = value;
                if (this.IsValidLabel(d))
                {
                    this._METERPRESENT.Label = d;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The setters and validators use their own literal copies of these limits rather than
        /// reading these properties, so changing a limit here alone does not change behavior.
        /// </summary>
        public static decimal METERPRESENT_BXNL_Max => 9999.000m;

        public static decimal METERPRESENT_BXNL_Min => -999.000m;

        public static decimal METERPRESENT_BXNL_Default => 0.000m;

        public static decimal METERPRESENT_BXNL_Increment => 0.010m;

        public static byte METERPRESENT_BXNL_Precision => (byte)1;

        public static bool METERPRESENT_BXNL_ReadOnly => false;

        public static uint METERPRESENT_BXNL_ArrayCount => 0U;

        public static string METERPRESENT_BXNL_Description => "Box Name Length";

        /// <summary>
        /// ParameterNumber matches the parameter index written by GetEPAConfigString and selected
        /// in GetEPAMacroString (0 to 5 in field order).
        /// </summary>
        public static uint METERPRESENT_BXNL_ParameterNumber => 0U;

        /// <summary>
        /// A width of 4 is summed by GetEPAPayloadLength and passed as the field width to
        /// ConvertNumberToString/ConvertStringToNumber.
        /// </summary>
        public static uint METERPRESENT_BXNL_MaxParameterSize => 4U;

        public static uint METERPRESENT_BXNL_PropertyID => 1439U;

        public static uint METERPRESENT_BXN_Max => 8192U;

        public static uint METERPRESENT_BXN_Min => 0U;

        public static uint METERPRESENT_BXN_Default => 0U;

        public static uint METERPRESENT_BXN_Increment => 1U;

        public static byte METERPRESENT_BXN_Precision => (byte)1;

        public static bool METERPRESENT_BXN_ReadOnly => false;

        public static uint METERPRESENT_BXN_ArrayCount => 0U;

        public static string METERPRESENT_BXN_Description => "Box Name";

        public static uint METERPRESENT_BXN_ParameterNumber => 1U;

        /// <summary>
        /// The string parameters have width 0, so they add nothing to the GetEPAPayloadLength
        /// total.
        /// </summary>
        public static uint METERPRESENT_BXN_MaxParameterSize => 0U;

        public static uint METERPRESENT_BXN_PropertyID => 1440U;

        public static decimal METERPRESENT_TOV_Max => 9999.000m;

        public static decimal METERPRESENT_TOV_Min => -999.000m;

        public static decimal METERPRESENT_TOV_Default => 0.000m;

        public static decimal METERPRESENT_TOV_Increment => 0.010m;

        public static byte METERPRESENT_TOV_Precision => (byte)1;

        public static bool METERPRESENT_TOV_ReadOnly => false;

        public static uint METERPRESENT_TOV_ArrayCount => 0U;

        public static string METERPRESENT_TOV_Description => "Timeout Value";

        public static uint METERPRESENT_TOV_ParameterNumber => 2U;

        public static uint METERPRESENT_TOV_MaxParameterSize => 4U;

        public static uint METERPRESENT_TOV_PropertyID => 1441U;

        public static decimal METERPRESENT_RN_Max => 9999.000m;

        public static decimal METERPRESENT_RN_Min => -999.000m;

        public static decimal METERPRESENT_RN_Default => 0.000m;

        public static decimal METERPRESENT_RN_Increment => 0.010m;

        public static byte METERPRESENT_RN_Precision => (byte)1;

        public static bool METERPRESENT_RN_ReadOnly => false;

        public static uint METERPRESENT_RN_ArrayCount => 0U;

        public static string METERPRESENT_RN_Description => "Report Number";

        public static uint METERPRESENT_RN_ParameterNumber => 3U;

        public static uint METERPRESENT_RN_MaxParameterSize => 4U;

        public static uint METERPRESENT_RN_PropertyID => 1442U;

        public static decimal METERPRESENT_MSGL_Max => 9999.000m;

        public static decimal METERPRESENT_MSGL_Min => -999.000m;

        public static decimal METERPRESENT_MSGL_Default => 0.000m;

        public static decimal METERPRESENT_MSGL_Increment => 0.010m;

        public static byte METERPRESENT_MSGL_Precision => (byte)1;

        public static bool METERPRESENT_MSGL_ReadOnly => false;

        public static uint METERPRESENT_MSGL_ArrayCount => 0U;

        public static string METERPRESENT_MSGL_Description => "Message Length";

        public static uint METERPRESENT_MSGL_ParameterNumber => 4U;

        public static uint METERPRESENT_MSGL_MaxParameterSize => 4U;

        public static uint METERPRESENT_MSGL_PropertyID => 1443U;

        public static uint METERPRESENT_MSG_Max => 8192U;

        public static uint METERPRESENT_MSG_Min => 0U;

        public static uint METERPRESENT_MSG_Default => 0U;

        public static uint METERPRESENT_MSG_Increment => 1U;

        public static byte METERPRESENT_MSG_Precision => (byte)1;

        public static bool METERPRESENT_MSG_ReadOnly => false;

        public static uint METERPRESENT_MSG_ArrayCount => 0U;

        public static string METERPRESENT_MSG_Description => "Message";

        public static uint METERPRESENT_MSG_ParameterNumber => 5U;

        public static uint METERPRESENT_MSG_MaxParameterSize => 0U;

        public static uint METERPRESENT_MSG_PropertyID => 1444U;

        public static uint ID_Max => 4294967040U;

        public static uint ID_Min => 0U;

        public static uint ID_Default => 0U;

        public static uint ID_Increment => 1U;

        public static byte ID_Precision => (byte)1;

        public static bool ID_ReadOnly => false;

        public static uint ID_ArrayCount => 0U;

        public static string ID_Description => string.Empty;

        public static uint ID_ParameterNumber => 0U;

        public static uint ID_MaxParameterSize => 0U;

        public static uint ID_PropertyID => 1582U;

        /// <summary>
        /// Equals the 255-character limit enforced by IsValidLabel.
        /// </summary>
        public static uint Label_Max => byte.MaxValue;

        public static uint Label_Min => 0U;

        public static uint Label_Default => 0U;

        public static uint Label_Increment => 1U;

        public static byte Label_Precision => (byte)1;

        public static bool Label_ReadOnly => false;

        public static uint Label_ArrayCount => 0U;

        public static string Label_Description => string.Empty;

        public static uint Label_ParameterNumber => 0U;

        public static uint Label_MaxParameterSize => 0U;

        public static uint Label_PropertyID => 65538U;

#endregion

        /// <summary>
        /// The struct's strings start as null, so they are set to empty before SetDefaultValues.
        /// SetDefaultValues is virtual and is called here, so a derived override runs before the
        /// derived constructor body.
        /// </summary>
        public CMETERPRESENT()
        {
            this._METERPRESENT.METERPRESENT_BXN = string.Empty;
            this._METERPRESENT.METERPRESENT_MSG = string.Empty;
            this._METERPRESENT.Label = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then copies through the validating setters; passing null throws
        /// when SetValues reads the first property.
        /// </summary>
        public CMETERPRESENT(CMETERPRESENT meterpresent)
          : this()
        {
            this.SetValues(meterpresent);
        }

        ~CMETERPRESENT()
        {
        }

        /// <summary>
        /// Goes through the public setters, so each assignment raises its own PropertyChanged when
        /// notifications are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.METERPRESENT_BXNL = 0.000m;
            this.METERPRESENT_BXN = "";
            this.METERPRESENT_TOV = 0.000m;
            this.METERPRESENT_RN = 0.000m;
            this.METERPRESENT_MSGL = 0.000m;
            this.METERPRESENT_MSG = "";
            this.ID = 0U;
            this.Label = "";
        }

        /// <summary>
        /// Each value passes through the target's setter, so it is re-clamped and re-validated and
        /// raises its own event, in field order from BXNL to Label.
        /// </summary>
        public void SetValues(CMETERPRESENT meterpresent)
        {
            this.METERPRESENT_BXNL = meterpresent.METERPRESENT_BXNL;
            this.METERPRESENT_BXN = meterpresent.METERPRESENT_BXN;
            this.METERPRESENT_TOV = meterpresent.METERPRESENT_TOV;
            this.METERPRESENT_RN = meterpresent.METERPRESENT_RN;
            this.METERPRESENT_MSGL = meterpresent.METERPRESENT_MSGL;
            this.METERPRESENT_MSG = meterpresent.METERPRESENT_MSG;
            this.ID = meterpresent.ID;
            this.Label = meterpresent.Label;
        }

        /// <summary>
        /// Compares the stored fields directly: strings by ordinal ==, decimals by numeric value
        /// (1.0m equals 1.00m), and ID through an int cast that preserves equality of the 32-bit
        /// pattern.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CMETERPRESENT && this._METERPRESENT.METERPRESENT_BXNL == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_BXNL && this._METERPRESENT.METERPRESENT_BXN == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_BXN && this._METERPRESENT.METERPRESENT_TOV == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_TOV && this._METERPRESENT.METERPRESENT_RN == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_RN && this._METERPRESENT.METERPRESENT_MSGL == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_MSGL && this._METERPRESENT.METERPRESENT_MSG == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_MSG && (int)this._METERPRESENT.ID == (int)((CMETERPRESENT)other)._METERPRESENT.ID && this._METERPRESENT.Label == ((CMETERPRESENT)other)._METERPRESENT.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one stored field passes its validator, checked in field
        /// order.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidMETERPRESENT_BXNL(this._METERPRESENT.METERPRESENT_BXNL) || this.IsValidMETERPRESENT_BXN(this._METERPRESENT.METERPRESENT_BXN) || this.IsValidMETERPRESENT_TOV(this._METERPRESENT.METERPRESENT_TOV) || this.IsValidMETERPRESENT_RN(this._METERPRESENT.METERPRESENT_RN) || this.IsValidMETERPRESENT_MSGL(this._METERPRESENT.METERPRESENT_MSGL) || this.IsValidMETERPRESENT_MSG(this._METERPRESENT.METERPRESENT_MSG) || this.IsValidID(this._METERPRESENT.ID) || this.IsValidLabel(this._METERPRESENT.Label);
        }

        /// <summary>
        /// Builds a payload of type 1703 with the fields in struct order. Each decimal becomes a
        /// 4-byte float written at the start of a 16-byte slot. Strings are embedded as
        /// sub-payloads, ID takes 4 bytes, and Label comes last. Any exception makes it return
        /// false, leaving payload as InitPayload set it or partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool flag = true;
            C1Packet.InitPayload(out payload, 1703, 2);
            try
            {
                C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(this._METERPRESENT.METERPRESENT_BXN, 0);
                C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(this._METERPRESENT.METERPRESENT_MSG, 0);
                C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(this._METERPRESENT.Label, 0);
                uint DestStartIndex = 0;
                // Sums the four 16-byte numeric slots, the three string sub-payload lengths and 4
                // bytes for ID. Example: string lengths of 10, 12 and 5 give 16+10+16+16+16+12+4+5
                // = 95 bytes.
                uint length = 16U + (uint)payload1.Header.PayloadLength + 16U + 16U + 16U + (uint)payload2.Header.PayloadLength + 4U + (uint)payload3.Header.PayloadLength;
                payload.Payload = new byte[length];
                // The float cast can slightly change decimal values that float cannot represent
                // exactly; SetPayloadData casts back to decimal on read.
                BitConverter.GetBytes((float)this._METERPRESENT.METERPRESENT_BXNL).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + 16U;
                C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + (uint)payload1.Header.PayloadLength;
                BitConverter.GetBytes((float)this._METERPRESENT.METERPRESENT_TOV).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + 16U;
                BitConverter.GetBytes((float)this._METERPRESENT.METERPRESENT_RN).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + 16U;
                BitConverter.GetBytes((float)this._METERPRESENT.METERPRESENT_MSGL).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + 16U;
                C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + (uint)payload2.Header.PayloadLength;
                BitConverter.GetBytes(this._METERPRESENT.ID).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + 4U;
                C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, DestStartIndex);
                DestStartIndex = DestStartIndex + (uint)payload3.Header.PayloadLength;
                // Runs last, once every field has been copied into the array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Reads back the layout GetPayloadData writes, using the same 16-byte numeric slots and
        /// sub-payload order. ByteArrayToPayload advances StartIndex by ref past each embedded
        /// string. Values go through the setters, so out-of-range numbers are clamped and invalid
        /// ones skipped. A payload of any other type returns false without touching any field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool flag = true;
            if (payload.Header.PayloadType == 1703)
            {
                try
                {
                    // Muting only when asked leaves _SendNotification untouched for normal loads,
                    // so each setter then raises its own event.
                    if (!sendNotifications)
                        this._SendNotification = false;
                    uint StartIndex = 0;
                    // Offset 0 holds the BXNL float; the remaining 12 bytes of its slot are
                    // skipped.
                    this.METERPRESENT_BXNL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)StartIndex);
                    StartIndex = StartIndex + 16U;
                    C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref StartIndex);
                    this.METERPRESENT_BXN = System.Text.Encoding.UTF8.GetString(payload1.Payload);
                    this.METERPRESENT_TOV = (Decimal)BitConverter.ToSingle(payload.Payload, (int)StartIndex);
                    StartIndex = StartIndex + 16U;
                    this.METERPRESENT_RN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)StartIndex);
                    StartIndex = StartIndex + 16U;
                    this.METERPRESENT_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)StartIndex);
                    StartIndex = StartIndex + 16U;
                    C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref StartIndex);
                    this.METERPRESENT_MSG = System.Text.Encoding.UTF8.GetString(payload2.Payload);
                    // A copy keeps this object's own ID, but the offset still advances 4 bytes so
                    // the Label sub-payload is read from the right place.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)StartIndex);
                    StartIndex = StartIndex + 4U;
                    C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref StartIndex);
                    this.Label = System.Text.Encoding.UTF8.GetString(payload3.Payload);
                    if (!sendNotifications)
                    {
                        // Notifications are re-enabled before raising one combined "METERPRESENT"
                        // event in place of the per-property ones.
                        this._SendNotification = true;
                        this.OnPropertyChanged("METERPRESENT");
                    }
                }
                catch
                {
                    // Re-enables notifications after a failure. Fields assigned before the
                    // exception keep their new values, so a failed load can leave a partial
                    // update.
                    _SendNotification = true;
                    flag = false;
                }
            }
            else
                flag = false;
            return flag;
        }

        // Convert block to EPA config string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,<ID>,", so with ID 7 and BXNL 12.5 the first line becomes
            // "0,7,0,0,12.5\r\n".
            string configBeginning = string.Format("{0},{1},", (object)(ushort)0, (object)this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends six CRLF-terminated lines, one per parameter 0 to 5 (ID and Label are not
            // written). Numeric lines use the invariant culture so the decimal separator is always
            // a dot. String values are inserted raw, so a comma or line break inside them is not
            // escaped.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", (object)configBeginning, (object)(ushort)0, (object)(ushort)0, (object)this.METERPRESENT_BXNL) + string.Format("{0}{1},{2},{3}\r\n", (object)configBeginning, (object)(ushort)0, (object)(ushort)1, (object)this.METERPRESENT_BXN) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", (object)configBeginning, (object)(ushort)0, (object)(ushort)2, (object)this.METERPRESENT_TOV) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", (object)configBeginning, (object)(ushort)0, (object)(ushort)3, (object)this.METERPRESENT_RN) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", (object)configBeginning, (object)(ushort)0, (object)(ushort)4, (object)this.METERPRESENT_MSGL) + string.Format("{0}{1},{2},{3}\r\n", (object)configBeginning, (object)(ushort)0, (object)(ushort)5, (object)this.METERPRESENT_MSG);
        }

        /// <summary>
        /// Replaces configString rather than appending to it, and the result "0,&lt;ID&gt;" has no
        /// trailing comma, unlike the prefix in GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Use block ID for group config string
            configString = string.Format("{0},{1}", (object)(ushort)0, (object)this.ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter; the sub-block and parameter numbers are not
        /// part of the output. Example: prefix "M1", parameter 2 and TOV 3.5 give "M1,3.5". A
        /// non-zero sub-block or a parameter above 5 leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(
          string prefix,
          uint subBlockNumber,
          uint parameterNumber,
          ref string macrostring)
        {
            string str = string.Format("{0},{1},{2},", (object)prefix, (object)subBlockNumber, (object)parameterNumber);
            if (0U != subBlockNumber)
                return;
            switch (parameterNumber)
            {
                case 0:
                    // Numeric parameters are formatted with the invariant culture, and the string
                    // parameters (1 and 5) as stored.
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", (object)prefix, (object)this.METERPRESENT_BXNL);
                    break;
                case 1:
                    macrostring = string.Format("{0},{1}", (object)prefix, (object)this.METERPRESENT_BXN);
                    break;
                case 2:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", (object)prefix, (object)this.METERPRESENT_TOV);
                    break;
                case 3:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", (object)prefix, (object)this.METERPRESENT_RN);
                    break;
                case 4:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", (object)prefix, (object)this.METERPRESENT_MSGL);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", (object)prefix, (object)this.METERPRESENT_MSG);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Works out to 4+0+4+4+4+0+0 = 16, so payloadLength becomes "16".
            uint num = CMETERPRESENT.METERPRESENT_BXNL_MaxParameterSize + CMETERPRESENT.METERPRESENT_BXN_MaxParameterSize + CMETERPRESENT.METERPRESENT_TOV_MaxParameterSize + CMETERPRESENT.METERPRESENT_RN_MaxParameterSize + CMETERPRESENT.METERPRESENT_MSGL_MaxParameterSize + CMETERPRESENT.METERPRESENT_MSG_MaxParameterSize + CMETERPRESENT.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", (object)num);
        }

        // Convert block parameters to string payload for command
        // Variable length parameters except the last one must be prefaced by length in the string payload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends in field order: BXNL, BXN text, TOV, RN, MSGL, MSG text.
            // SetEPACommandPayload reads BXNL back as the character count of BXN (and MSGL as that
            // of MSG), so those numbers must equal the string lengths for a round trip.
            payload += C1Packet.ConvertNumberToString(this.METERPRESENT_BXNL, CMETERPRESENT.METERPRESENT_BXNL_MaxParameterSize, this.METERPRESENT_BXNL.ToString().Length);
            payload += this.METERPRESENT_BXN;
            payload += C1Packet.ConvertNumberToString(this.METERPRESENT_TOV, CMETERPRESENT.METERPRESENT_TOV_MaxParameterSize, this.METERPRESENT_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.METERPRESENT_RN, CMETERPRESENT.METERPRESENT_RN_MaxParameterSize, this.METERPRESENT_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.METERPRESENT_MSGL, CMETERPRESENT.METERPRESENT_MSGL_MaxParameterSize, this.METERPRESENT_MSGL.ToString().Length);
            payload += this.METERPRESENT_MSG;
        }

        // Convert string payload from command to block parameters
        // Variable length parameters except the last one must be prefaced by length in the string payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing is strictly sequential; ConvertStringToNumber advances position by ref. No
            // exception is caught, so a short payload throws from Substring after earlier fields
            // have already been assigned.
            int position = 0;
            this.METERPRESENT_BXNL = C1Packet.ConvertStringToNumber(payload, ref position, CMETERPRESENT.METERPRESENT_BXNL_MaxParameterSize);
            // Convert.ToInt32 rounds the stored decimal to the nearest integer. A negative or
            // too-large count makes the following Substring throw ArgumentOutOfRangeException.
            int index2 = Convert.ToInt32(this.METERPRESENT_BXNL);
            // Trim with the default char removes '\0' padding from both ends. Example: a count of
            // 5 over "ABC\0\0" yields "ABC" and moves position by 5.
            this.METERPRESENT_BXN = payload.Substring(position, index2).Trim(new Char());
            position += index2;
            this.METERPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref position, CMETERPRESENT.METERPRESENT_TOV_MaxParameterSize);
            this.METERPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref position, CMETERPRESENT.METERPRESENT_RN_MaxParameterSize);
            this.METERPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref position, CMETERPRESENT.METERPRESENT_MSGL_MaxParameterSize);
            int index3 = Convert.ToInt32(this.METERPRESENT_MSGL);
            this.METERPRESENT_MSG = payload.Substring(position, index3).Trim(new Char());
            position += index3;
        }

#region Public Events

        /// <summary>
        /// Raised only through OnPropertyChanged, which honors _SendNotification.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

#endregion

#region Protected Validation Methods

        /// <summary>
        /// Scales to thousandths and rounds to a long, then requires the range -999000..9999000 and
        /// a multiple of 10 (the 0.01 step), with 9999.000 exempt from the step rule. Example: 2.34
        /// gives 2340 (valid) and 2.345 gives 2345 (invalid). Because of the rounding, 2.3404 gives
        /// 2340, passes, and is stored unrounded.
        /// </summary>
        protected bool IsValidMETERPRESENT_BXNL(decimal meterpresent_bxnl)
        {
            bool flag = true;
            if (Convert.ToInt64(meterpresent_bxnl * 1000.0m) < -999000L || Convert.ToInt64(meterpresent_bxnl * 1000.0m) > 9999000L || Convert.ToInt64(meterpresent_bxnl * 1000.0m) % 10L != 0L && meterpresent_bxnl != 9999.000m)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Rejects only null or more than 8192 characters; the length test below zero can never be
        /// true.
        /// </summary>
        protected bool IsValidMETERPRESENT_BXN(string meterpresent_bxn)
        {
            bool flag = true;
            if (meterpresent_bxn == null || (long)meterpresent_bxn.Length < 0L || (long)meterpresent_bxn.Length > 8192L)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same scaled range and 0.01-step rule as IsValidMETERPRESENT_BXNL.
        /// </summary>
        protected bool IsValidMETERPRESENT_TOV(decimal meterpresent_tov)
        {
            bool flag = true;
            if (Convert.ToInt64(meterpresent_tov * 1000.0m) < -999000L || Convert.ToInt64(meterpresent_tov * 1000.0m) > 9999000L || Convert.ToInt64(meterpresent_tov * 1000.0m) % 10L != 0L && meterpresent_tov != 9999.000m)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same scaled range and 0.01-step rule as IsValidMETERPRESENT_BXNL.
        /// </summary>
        protected bool IsValidMETERPRESENT_RN(decimal meterpresent_rn)
        {
            bool flag = true;
            if (Convert.ToInt64(meterpresent_rn * 1000.0m) < -999000L || Convert.ToInt64(meterpresent_rn * 1000.0m) > 9999000L || Convert.ToInt64(meterpresent_rn * 1000.0m) % 10L != 0L && meterpresent_rn != 9999.000m)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same scaled range and 0.01-step rule as IsValidMETERPRESENT_BXNL.
        /// </summary>
        protected bool IsValidMETERPRESENT_MSGL(decimal meterpresent_msgl)
        {
            bool flag = true;
            if (Convert.ToInt64(meterpresent_msgl * 1000.0m) < -999000L || Convert.ToInt64(meterpresent_msgl * 1000.0m) > 9999000L || Convert.ToInt64(meterpresent_msgl * 1000.0m) % 10L != 0L && meterpresent_msgl != 9999.000m)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same null and 8192-character rule as IsValidMETERPRESENT_BXN.
        /// </summary>
        protected bool IsValidMETERPRESENT_MSG(string meterpresent_msg)
        {
            bool flag = true;
            if (meterpresent_msg == null || (long)meterpresent_msg.Length < 0L || (long)meterpresent_msg.Length > 8192L)
                flag = false;
            return flag;
        }

        /// <summary>
        /// For a uint, the only condition that can fail is a value above 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool flag = true;
            if (id < 0U || id > 4294967040U || id % 1U != 0U && id != 4294967040U)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Accepts null-free strings of 0 to 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool flag = true;
            if (label == null || (long)label.Length < 0L || (long)label.Length > (long)byte.MaxValue)
                flag = false;
            return flag;
        }

#endregion

#region Protected Helper Methods

        /// <summary>
        /// Does nothing when no handler is attached or while SetPayloadData has muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged == null || !this._SendNotification)
                return;
            this.PropertyChanged((object)this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

#endregion

        /// <summary>
        /// Backing store read directly by the getters, Equals, the payload writers and the EPA
        /// formatters.
        /// </summary>
        private CMETERPRESENT.SMETERPRESENT _METERPRESENT;
        /// <summary>
        /// Set false only by SetPayloadData when sendNotifications is false, and restored there on
        /// both success and failure.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Used only as an in-memory holder; the binary payload is assembled field by field with
        /// explicit offsets, not from this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMETERPRESENT
        {
            public decimal METERPRESENT_BXNL;
            public string METERPRESENT_BXN;
            public decimal METERPRESENT_TOV;
            public decimal METERPRESENT_RN;
            public decimal METERPRESENT_MSGL;
            public string METERPRESENT_MSG;
            public uint ID;
            public string Label;
        }
    }
}
