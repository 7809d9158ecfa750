/*
 * Holds a RESET block's six values and moves them between properties, binary C1Packet payloads and
 * EPA text strings. The values are two strings described as box name and message, each paired with
 * a numeric length, plus an ID and a label. Every write, including writes made while decoding,
 * goes through a property setter. The setter clamps numbers into range and checks the value; only
 * if it passes is the value stored in the private struct and PropertyChanged raised.
 * GetPayloadData and SetPayloadData share one field order and offset layout, so they must change
 * together. The EPA string methods use their own order, numbering the four data parameters 0 to 3
 * and leaving out ID and Label.
 */
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    public class CRESET : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Backing storage for every property. The setters write here only after validation, while
        /// Equals and the payload encoder read the fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SRESET
        {
            public decimal RESET_BXNL;
            public string RESET_BXN;
            public decimal RESET_MSGL;
            public string RESET_MSG;
            public uint ID;
            public string Label;
        }
        private SRESET _RESET;
        /// <summary>
        /// Cleared by SetPayloadData when the caller asks for no notifications, so
        /// OnPropertyChanged stays silent while fields are set one by one.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Construction

        public CRESET()
        {
            // A new struct's string fields are null. Setting them to empty here keeps them
            // non-null before SetDefaultValues runs through the setters.
            _RESET.RESET_BXN = string.Empty;
            _RESET.RESET_MSG = string.Empty;
            _RESET.Label = string.Empty;
            SetDefaultValues();
        }
        public CRESET(CRESET reset)
            : this()
        {
            // Copies through the setters, so each value is checked again against this class's
            // limits. A null source throws when its first property is read.
            SetValues(reset);
        }
        ~CRESET()
        {
        }

        #endregion

        #region Properties

        public decimal RESET_BXNL
        {
            get { return _RESET.RESET_BXNL; }
            // Out-of-range values are clamped rather than rejected: 12000 becomes 9999.000 and
            // -5000 becomes -999.000. A value in range but off the 0.010 step, such as 1.005,
            // fails IsValidRESET_BXNL and is dropped silently. The old value stays and no event is
            // raised.
            set
            {
                decimal valueToSet = value;
                if (valueToSet > RESET_BXNL_Max) valueToSet = RESET_BXNL_Max;
                if (valueToSet < RESET_BXNL_Min) valueToSet = RESET_BXNL_Min;
                // test valid
                if (IsValidRESET_BXNL(valueToSet)) { _RESET.RESET_BXNL = valueToSet; OnPropertyChanged("RESET_BXNL"); }
            }
        }
        public string RESET_BXN
        {
            get { return _RESET.RESET_BXN; }
            // Strings are not clamped. A null value, or one longer than 8192 characters, fails
            // IsValidRESET_BXN and the old value stays.
            set
            {
                string valueToSet = value;
                // test valid
                if (IsValidRESET_BXN(valueToSet)) { _RESET.RESET_BXN = valueToSet; OnPropertyChanged("RESET_BXN"); }
            }
        }
        public decimal RESET_MSGL
        {
            get { return _RESET.RESET_MSGL; }
            // Same clamping to -999.000 through 9999.000 and the same 0.010 step as RESET_BXNL.
            set
            {
                decimal valueToSet = value;
                if (valueToSet > RESET_MSGL_Max) valueToSet = RESET_MSGL_Max;
                if (valueToSet < RESET_MSGL_Min) valueToSet = RESET_MSGL_Min;
                // test valid
                if (IsValidRESET_MSGL(valueToSet)) { _RESET.RESET_MSGL = valueToSet; OnPropertyChanged("RESET_MSGL"); }
            }
        }
        public string RESET_MSG
        {
            get { return _RESET.RESET_MSG; }
            // Same length rule as RESET_BXN: null or more than 8192 characters is ignored.
            set
            {
                string valueToSet = value;
                // test valid
                if (IsValidRESET_MSG(valueToSet)) { _RESET.RESET_MSG = valueToSet; OnPropertyChanged("RESET_MSG"); }
            }
        }
        public uint ID
        {
            get { return _RESET.ID; }
            // Clamps to at most 0xFFFFFF00. Since the minimum is 0 and the step is 1, every
            // clamped value passes IsValidID and is stored.
            set
            {
                uint valueToSet = value;
                if (valueToSet > ID_Max) valueToSet = ID_Max;
                if (valueToSet < ID_Min) valueToSet = ID_Min;
                // test valid
                if (IsValidID(valueToSet)) { _RESET.ID = valueToSet; OnPropertyChanged("ID"); }
            }
        }
        public string Label
        {
            get { return _RESET.Label; }
            // Empty labels are allowed. A null label, or one longer than 255 characters, is
            // ignored.
            set
            {
                string valueToSet = value;
                // test valid
                if (IsValidLabel(valueToSet)) { _RESET.Label = valueToSet; OnPropertyChanged("Label"); }
            }
        }


        // property attributes
        public static decimal RESET_BXNL_Max { get { return 9999000 * .001m; } }
        /// <summary>
        /// These static limits and metadata are grouped per property. Max and Min drive the
        /// setters' clamping and the validators, and Increment sets the allowed step.
        /// MaxParameterSize feeds GetEPAPayloadLength and the EPA number conversions. Decimal
        /// limits are written as thousandths, so 9999000 * .001m is 9999.000, -999000 * .001m is
        /// -999.000 and 10 * .001m is 0.010.
        /// </summary>
        public static decimal RESET_BXNL_Min { get { return -999000 * .001m; } }
        public static decimal RESET_BXNL_Default { get { return 0 * .001m; } }
        public static decimal RESET_BXNL_Increment { get { return 10 * .001m; } }
        public static byte RESET_BXNL_Precision { get { return 1; } }
        public static bool RESET_BXNL_ReadOnly { get { return false; } }
        public static uint RESET_BXNL_ArrayCount { get { return 0; } }
        public static string RESET_BXNL_Description { get { return "Box Name Length"; } }
        public static uint RESET_BXNL_ParameterNumber { get { return 0; } }
        public static uint RESET_BXNL_MaxParameterSize { get { return 4; } }
        public static uint RESET_BXNL_PropertyID { get { return 1345; } }

        /// <summary>
        /// For the string properties, Max and Min bound the length in characters, not a value.
        /// ParameterNumber values 0 to 3 across the four data properties match the parameter
        /// numbers written by GetEPAConfigString and handled by GetEPAMacroString.
        /// </summary>
        public static uint RESET_BXN_Max { get { return 8192; } }
        public static uint RESET_BXN_Min { get { return 0; } }
        public static uint RESET_BXN_Default { get { return 0; } }
        public static uint RESET_BXN_Increment { get { return 1; } }
        public static byte RESET_BXN_Precision { get { return 1; } }
        public static bool RESET_BXN_ReadOnly { get { return false; } }
        public static uint RESET_BXN_ArrayCount { get { return 0; } }
        public static string RESET_BXN_Description { get { return "Box Name"; } }
        public static uint RESET_BXN_ParameterNumber { get { return 1; } }
        public static uint RESET_BXN_MaxParameterSize { get { return 0; } }
        public static uint RESET_BXN_PropertyID { get { return 1346; } }

        public static decimal RESET_MSGL_Max { get { return 9999000 * .001m; } }
        public static decimal RESET_MSGL_Min { get { return -999000 * .001m; } }
        public static decimal RESET_MSGL_Default { get { return 0 * .001m; } }
        public static decimal RESET_MSGL_Increment { get { return 10 * .001m; } }
        public static byte RESET_MSGL_Precision { get { return 1; } }
        public static bool RESET_MSGL_ReadOnly { get { return false; } }
        public static uint RESET_MSGL_ArrayCount { get { return 0; } }
        public static string RESET_MSGL_Description { get { return "Message Length"; } }
        public static uint RESET_MSGL_ParameterNumber { get { return 2; } }
        public static uint RESET_MSGL_MaxParameterSize { get { return 4; } }
        public static uint RESET_MSGL_PropertyID { get { return 1347; } }

        public static uint RESET_MSG_Max { get { return 8192; } }
        public static uint RESET_MSG_Min { get { return 0; } }
        public static uint RESET_MSG_Default { get { return 0; } }
        public static uint RESET_MSG_Increment { get { return 1; } }
        public static byte RESET_MSG_Precision { get { return 1; } }
        public static bool RESET_MSG_ReadOnly { get { return false; } }
        public static uint RESET_MSG_ArrayCount { get { return 0; } }
        public static string RESET_MSG_Description { get { return "Message"; } }
        public static uint RESET_MSG_ParameterNumber { get { return 3; } }
        public static uint RESET_MSG_MaxParameterSize { get { return 0; } }
        public static uint RESET_MSG_PropertyID { get { return 1348; } }

        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return string.Empty; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return string.Empty; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x10002; } }

        #endregion

        #region Methods

        /// <summary>
        /// Goes through the setters. Each default passes validation and raises PropertyChanged when
        /// there are subscribers and notifications are on. ID defaults to 0 here; CRESETCmd
        /// overrides it with 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            RESET_BXNL = 0 * 0.001m;
            RESET_BXN = string.Empty;
            RESET_MSGL = 0 * 0.001m;
            RESET_MSG = string.Empty;
            ID = 0;
            Label = string.Empty;
        }
        public void SetValues(CRESET reset)
        {
            // Copies through the setters. The source's fields were only ever written through the
            // same validators, or set empty in its constructor, so all six values are accepted and
            // each raises its own event.
            RESET_BXNL = reset.RESET_BXNL;
            RESET_BXN = reset.RESET_BXN;
            RESET_MSGL = reset.RESET_MSGL;
            RESET_MSG = reset.RESET_MSG;
            ID = reset.ID;
            Label = reset.Label;
        }

        // equals
        public override bool Equals(object other)
        {
            // Compares all six stored fields, ID and Label included, with strings compared by
            // value. Null or an object of any other type is never equal.
            return (other is CRESET &&
                    _RESET.RESET_BXNL == ((CRESET)other)._RESET.RESET_BXNL &&
                    _RESET.RESET_BXN == ((CRESET)other)._RESET.RESET_BXN &&
                    _RESET.RESET_MSGL == ((CRESET)other)._RESET.RESET_MSGL &&
                    _RESET.RESET_MSG == ((CRESET)other)._RESET.RESET_MSG &&
                    _RESET.ID == ((CRESET)other)._RESET.ID &&
                    _RESET.Label == ((CRESET)other)._RESET.Label);
        }
        // hash code
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        // validity
        public virtual bool IsValid()
        {
            return (IsValidRESET_BXNL(_RESET.RESET_BXNL) ||
                    IsValidRESET_BXN(_RESET.RESET_BXN) ||
                    IsValidRESET_MSGL(_RESET.RESET_MSGL) ||
                    IsValidRESET_MSG(_RESET.RESET_MSG) ||
                    IsValidID(_RESET.ID) ||
                    IsValidLabel(_RESET.Label));
        }

        // Get payload data info.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // The payload is initialized with type 1687 before the try, so the out parameter is
            // assigned even when encoding fails. 1687 is the type SetPayloadData requires before
            // it decodes anything.
            bool valid = true;

            // Init payload.
            C1Packet.InitPayload(out payload, 1687, 2);

            try
            {
                // Each string is first wrapped as its own nested payload. That payload's header
                // length then gives the number of bytes it takes up inside this one.
                C1Packet.SPayload payload_RESET_BXN = C1Packet.CreateStringPayload(_RESET.RESET_BXN, 0);
                C1Packet.SPayload payload_RESET_MSG = C1Packet.CreateStringPayload(_RESET.RESET_MSG, 0);
                C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_RESET.Label, 0);

                uint data_index = 0;
                uint data_size;
                // Layout: a 16-byte slot for RESET_BXNL, the nested RESET_BXN payload, a 16-byte
                // slot for RESET_MSGL, the nested RESET_MSG payload, 4 bytes of ID, then the
                // nested Label payload. The fixed parts add 16 + 16 + 4 = 36 bytes to the three
                // nested lengths.
                data_size = 16 +
                    payload_RESET_BXN.Header.PayloadLength +
                    16 +
                    payload_RESET_MSG.Header.PayloadLength +
                    4 +
                    payload_Label.Header.PayloadLength;
                payload.Payload = new byte[data_size];

                // The decimal is narrowed to a 4-byte float and written at the start of its
                // 16-byte slot. The other 12 bytes keep the zeros of the newly allocated array.
                BitConverter.GetBytes((float)_RESET.RESET_BXNL).CopyTo(payload.Payload, data_index);
                data_index += 16;
                C1Packet.PayloadToByteArray(payload_RESET_BXN).CopyTo(payload.Payload, data_index);
                data_index += payload_RESET_BXN.Header.PayloadLength;
                BitConverter.GetBytes((float)_RESET.RESET_MSGL).CopyTo(payload.Payload, data_index);
                data_index += 16;
                C1Packet.PayloadToByteArray(payload_RESET_MSG).CopyTo(payload.Payload, data_index);
                data_index += payload_RESET_MSG.Header.PayloadLength;
                // ID is written as 4 bytes in the byte order BitConverter uses on this machine.
                BitConverter.GetBytes(_RESET.ID).CopyTo(payload.Payload, data_index);
                data_index += 4;
                C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, data_index);
                data_index += payload_Label.Header.PayloadLength;

                // Calculate lengths and CRC.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as one thrown by C1Packet, surfaces only as the false
                // result, and the payload may be partly filled.
                valid = false;
            }

            return valid;
        }

        // Set payload data. Returns valid flag.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false /* don't copy the ID */, bool sendNotifications = true)
        {
            // With isCopy true the stored ID is left alone. With sendNotifications false,
            // listeners get one RESET event at the end instead of one per field.
            bool valid = true;

            // test payload
            if (payload.Header.PayloadType == 1687)
            {
                // Decoding walks the same layout GetPayloadData writes, with data_index as the
                // running offset. ByteArrayToPayload advances it past each nested string payload;
                // the fixed slots are stepped over by hand.
                try
                {
                    // dont send prop changed notification until all items are set, we'll send the "main" property when all are set
                    if (!sendNotifications)
                    {
                        // Mutes the per-property events raised by the setters below until every
                        // field has been applied.
                        _SendNotification = false;
                    }

                    // Get payload and set current values with it.
                    uint data_index = 0;
                    // Values pass through the setters. A decoded length outside -999.000 to
                    // 9999.000 is clamped, and one off the 0.010 step is ignored, keeping the old
                    // value.
                    RESET_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)data_index);
                    data_index += 16;

                    C1Packet.SPayload payload_RESET_BXN = C1Packet.ByteArrayToPayload(payload.Payload, ref data_index);
                    // The nested payload's bytes are decoded as UTF-8.
                    RESET_BXN = Encoding.UTF8.GetString(payload_RESET_BXN.Payload);

                    RESET_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)data_index);
                    data_index += 16;

                    C1Packet.SPayload payload_RESET_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref data_index);
                    RESET_MSG = Encoding.UTF8.GetString(payload_RESET_MSG.Payload);

                    // With isCopy true the stored ID is kept, but the offset still moves past its
                    // 4 bytes so that Label is read from the right place.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)data_index);
                    data_index += 4;

                    C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref data_index);
                    Label = Encoding.UTF8.GetString(payload_Label.Payload);

                    if (!sendNotifications)
                    {
                        // re-enable notifications and broadcast to anyone listening
                        _SendNotification = true;
                        // A single summary event named RESET, sent only on the muted path, because
                        // otherwise each setter has already raised its own event.
                        this.OnPropertyChanged("RESET");
                    }
                }
                catch
                {
                    // Fields set before the failure keep their new values. The flag is restored so
                    // later changes notify again, but no RESET event is sent.
                    valid = false;
                    if (!sendNotifications)
                        _SendNotification = true;
                }
            }
            else
            {
                // A payload of any other type is left unread and nothing changes.
                valid = false;
            }

            return valid;
        }


        // Start returning the block info, epa format: BlockType,ID
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Block type is always 0, so with ID 5 the prefix is "0,5,". The overload appends four
            // CRLF-terminated lines, one per data parameter, all with sub-block 0; the first is
            // "0,5,0,0," followed by RESET_BXNL. Decimal lines use the invariant culture so the
            // separator is always a dot. ID and Label get no line of their own.
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        // Continue returning the block info, epa format: BlockType,ID,SubBlockNumber,ParameterNumber,Value\n
        // configBeginning should be in the form BlockType,ID,
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // RESET_BXNL
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, RESET_BXNL);
            // RESET_BXN
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, RESET_BXN);
            // RESET_MSGL
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, RESET_MSGL);
            // RESET_MSG
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, RESET_MSG);
        }

        // Start returning the block's GROUP commands, error strings
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString rather than appending to it,
            // and has no trailing comma: with ID 5 the result is "0,5".
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        // eq_utilities
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // possible subBlockNumbers and parameters
            if (subBlockNumber == 0)
            {
                // Only sub-block 0 with parameters 0 to 3 produces output. Any other combination
                // leaves macrostring as the caller passed it.
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RESET_BXNL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, RESET_BXN);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RESET_MSGL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, RESET_MSG);
                        break;
                    default:
                        break; // default
                }
            }
        }

        // Return the maximum command payload length.
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the per-parameter size limits: 4 + 0 + 4 + 0 + 0 = 8. The string parameters and
            // ID contribute 0, so the result is the same whatever the current values are.
            uint maxPayloadLength = RESET_BXNL_MaxParameterSize +
                                    RESET_BXN_MaxParameterSize +
                                    RESET_MSGL_MaxParameterSize +
                                    RESET_MSG_MaxParameterSize +
                                    ID_MaxParameterSize;

            payloadLength = string.Format("{0}", maxPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Start returning the command payload as expected by the receiver,
            // if StartIndex info is needed this call would have an additional argument.
            // (Command and CommandType should NOT be appended to the payload string in this method!)

            payload += C1Packet.ConvertNumberToString(_RESET.RESET_BXNL, RESET_BXNL_MaxParameterSize, _RESET.RESET_BXNL.ToString().Length);
            // The length above is converted by C1Packet with a size limit of 4 and the length of
            // its default decimal text. Each string follows its length unpadded, in the order
            // BXNL, BXN, MSGL, MSG. ID and Label are not sent. SetEPACommandPayload reads the same
            // order back.
            payload += _RESET.RESET_BXN;
            payload += C1Packet.ConvertNumberToString(_RESET.RESET_MSGL, RESET_MSGL_MaxParameterSize, _RESET.RESET_MSGL.ToString().Length);
            payload += _RESET.RESET_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Set the current command values from the epa command payload string,
            // if StartIndex info is needed this call would have an additional argument.

            int index = 0;
            // For each of the two pairs, a length is parsed and then used as the character count
            // of the string that follows. index carries the position from one field to the next.
            RESET_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, RESET_BXNL_MaxParameterSize);
            int tmp = 0;
            // The count is read back from the stored property after clamping and validation, and
            // Convert.ToInt32 rounds it to the nearest integer. If the property holds 3, the next
            // 3 characters become RESET_BXN with NUL characters trimmed. Substring throws when the
            // count is negative or runs past the end of the payload, and nothing here catches
            // that.
            tmp = Convert.ToInt32(RESET_BXNL);
            RESET_BXN = payload.Substring(index, tmp).Trim('\0');
            index += tmp;

            RESET_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, RESET_MSGL_MaxParameterSize);
            tmp = Convert.ToInt32(RESET_MSGL);
            RESET_MSG = payload.Substring(index, tmp).Trim('\0');
            index += tmp;
        }

        //validation methods
        protected bool IsValidRESET_BXNL(decimal reset_bxnl)
        {
            // Compares in whole thousandths. 1.25 becomes 1250, which lies inside -999000 to
            // 9999000, and 1250 % 10 is 0, so it passes. 1.255 becomes 1255, leaving 5, so it
            // fails. Convert.ToInt64 rounds anything finer, so 1.2504 counts as 1250. The Max
            // value itself is exempt from the step test.
            bool valid = true;
            // test valid
            if (Convert.ToInt64(reset_bxnl * 1000) < Convert.ToInt64(RESET_BXNL_Min * 1000) ||
                Convert.ToInt64(reset_bxnl * 1000) > Convert.ToInt64(RESET_BXNL_Max * 1000))
            {
                valid = false;
            }
            // check increment
            else if (Convert.ToInt64(reset_bxnl * 1000) % Convert.ToInt64(RESET_BXNL_Increment * 1000) != 0 && reset_bxnl != RESET_BXNL_Max)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRESET_BXN(string reset_bxn)
        {
            // Min is 0, so only null or a length over 8192 fails.
            bool valid = true;
            // test valid
            if ((reset_bxn == null) ||
                (reset_bxn.Length < RESET_BXN_Min) ||
                (reset_bxn.Length > RESET_BXN_Max))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRESET_MSGL(decimal reset_msgl)
        {
            // Same thousandths arithmetic and 0.010 step as IsValidRESET_BXNL.
            bool valid = true;
            // test valid
            if (Convert.ToInt64(reset_msgl * 1000) < Convert.ToInt64(RESET_MSGL_Min * 1000) ||
                Convert.ToInt64(reset_msgl * 1000) > Convert.ToInt64(RESET_MSGL_Max * 1000))
            {
                valid = false;
            }
            // check increment
            else if (Convert.ToInt64(reset_msgl * 1000) % Convert.ToInt64(RESET_MSGL_Increment * 1000) != 0 && reset_msgl != RESET_MSGL_Max)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRESET_MSG(string reset_msg)
        {
            bool valid = true;
            // test valid
            if ((reset_msg == null) ||
                (reset_msg.Length < RESET_MSG_Min) ||
                (reset_msg.Length > RESET_MSG_Max))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            // With ID_Increment at 1 the step test never fails, so only the range matters.
            bool valid = true;
            // test valid
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            // check increment
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidLabel(string label)
        {
            // Empty labels pass; null or more than 255 characters fails.
            bool valid = true;
            // test valid
            if ((label == null) ||
                (label.Length < Label_Min) ||
                (label.Length > Label_Max))
            {
                valid = false;
            }
            return valid;
        }

        // property changed event handling
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when someone is subscribed and SetPayloadData has not muted
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
