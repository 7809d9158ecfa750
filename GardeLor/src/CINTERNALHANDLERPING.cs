/*
 * Holds one ping-style message of four values (two decimals, a text and a numeric ID) and moves it
 * between in-memory properties, a binary payload and comma-separated configuration strings. Every
 * property setter clamps its value to the static Min/Max, then validates it, and only stores it
 * and raises PropertyChanged if validation passes. GetPayloadData and SetPayloadData are mirror
 * images over a fixed byte layout, and GetEPACommandPayload and SetEPACommandPayload are mirror
 * images over a width-based text layout, so field order must stay the same on both sides. The
 * _SendNotification flag is shared state that SetPayloadData turns off during a bulk load.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    public class CINTERNALHANDLERPING : INotifyPropertyChanged
    {
        #region ## Internal Data Structure ##
        /// <summary>
        /// Sequential layout with 1-byte packing; the binary payload is still written field by
        /// field in GetPayloadData, not produced by marshalling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SINTERNALHANDLERPING
        {
            public decimal INTERNALHANDLERPING_TN;
            public decimal INTERNALHANDLERPING_MSGL;
            public string INTERNALHANDLERPING_MSG;
            public uint ID;
        }
        #endregion
        #region ## Data ##
        /// <summary>
        /// Backing store for all four values; the properties write it through validation, while
        /// Equals, GetHashCode, IsValid and GetPayloadData read it directly.
        /// </summary>
        private SINTERNALHANDLERPING _INTERNALHANDLERPING;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it during a bulk
        /// load and sets it back to true afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region ## Constructors ##
        public CINTERNALHANDLERPING()
        {
            // Starts the message as empty rather than the struct's null, so it already holds a
            // non-null value before SetDefaultValues runs its setters.
            _INTERNALHANDLERPING.INTERNALHANDLERPING_MSG = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from the defaults via this(), then copies each value through the setters, so the
        /// copy is clamped and validated the same way.
        /// </summary>
        public CINTERNALHANDLERPING(CINTERNALHANDLERPING internalhandlerping)
            : this()
        {
            SetValues(internalhandlerping);
        }
        #endregion
        #region ## Destructor ##
        ~CINTERNALHANDLERPING()
        { }
        #endregion
        #region ## Properties / Internal Parameters ##
        public decimal INTERNALHANDLERPING_TN
        {
            get
            {
                return _INTERNALHANDLERPING.INTERNALHANDLERPING_TN;
            }
            set
            {
                decimal tmp = value;
                // Values outside the range are clamped rather than rejected, e.g. 150 becomes
                // 99.00 and -20 becomes -9.00; only a value off the 0.01 grid is then dropped by
                // the validity check.
                if (tmp > CINTERNALHANDLERPING.INTERNALHANDLERPING_TN_Max)
                    tmp = CINTERNALHANDLERPING.INTERNALHANDLERPING_TN_Max;
                if (tmp < CINTERNALHANDLERPING.INTERNALHANDLERPING_TN_Min)
                    tmp = CINTERNALHANDLERPING.INTERNALHANDLERPING_TN_Min;
                // On failure the old value is kept and no notification is raised, so a caller
                // cannot tell the assignment was ignored.
                if (IsValidINTERNALHANDLERPING_TN(tmp))
                {
                    _INTERNALHANDLERPING.INTERNALHANDLERPING_TN = tmp;
                    OnPropertyChanged("INTERNALHANDLERPING_TN");
                }
            }
        }
        public decimal INTERNALHANDLERPING_MSGL
        {
            get
            {
                return _INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL;
            }
            set
            {
                decimal tmp = value;
                // Same clamp-then-validate pattern as INTERNALHANDLERPING_TN, with the range
                // -999.00 to 9999.00.
                if (tmp > CINTERNALHANDLERPING.INTERNALHANDLERPING_MSGL_Max)
                    tmp = CINTERNALHANDLERPING.INTERNALHANDLERPING_MSGL_Max;
                if (tmp < CINTERNALHANDLERPING.INTERNALHANDLERPING_MSGL_Min)
                    tmp = CINTERNALHANDLERPING.INTERNALHANDLERPING_MSGL_Min;
                if (IsValidINTERNALHANDLERPING_MSGL(tmp))
                {
                    _INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL = tmp;
                    OnPropertyChanged("INTERNALHANDLERPING_MSGL");
                }
            }
        }
        public string INTERNALHANDLERPING_MSG
        {
            get
            {
                return _INTERNALHANDLERPING.INTERNALHANDLERPING_MSG;
            }
            set
            {
                string tmp = value;

                // No clamping here; a null string or one longer than 8192 characters is ignored
                // and the old message remains.
                if (IsValidINTERNALHANDLERPING_MSG(tmp))
                {
                    _INTERNALHANDLERPING.INTERNALHANDLERPING_MSG = tmp;
                    OnPropertyChanged("INTERNALHANDLERPING_MSG");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _INTERNALHANDLERPING.ID;
            }
            set
            {
                uint tmp = value;
                // Values above 0xffffff00 are clamped down to it; because the increment is 1,
                // every clamped value then passes IsValidID.
                if (tmp > CINTERNALHANDLERPING.ID_Max)
                    tmp = CINTERNALHANDLERPING.ID_Max;
                if (tmp < CINTERNALHANDLERPING.ID_Min)
                    tmp = CINTERNALHANDLERPING.ID_Min;
                if (IsValidID(tmp))
                {
                    _INTERNALHANDLERPING.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }

        #region ## INTERNALHANDLERPING_TN Properties ##
        public static decimal INTERNALHANDLERPING_TN_Max
        { get { return 99.00m; } }

        public static decimal INTERNALHANDLERPING_TN_Min
        { get { return -9.00m; } }

        public static decimal INTERNALHANDLERPING_TN_Default
        { get { return 0.00m; } }

        public static decimal INTERNALHANDLERPING_TN_Increment
        { get { return 0.01m; } }

        /// <summary>
        /// The static members below describe each parameter's limits and metadata; ParameterNumber
        /// matches the parameter index written in the EPA strings, and MaxParameterSize is the
        /// digit width used for the EPA command payload.
        /// </summary>
        public static byte INTERNALHANDLERPING_TN_Precision
        { get { return 1; } }

        public static bool INTERNALHANDLERPING_TN_ReadOnly
        { get { return false; } }

        public static uint INTERNALHANDLERPING_TN_ArrayCount
        { get { return 0; } }

        public static string INTERNALHANDLERPING_TN_Description
        { get { return "Internal Thread Number"; } }

        public static uint INTERNALHANDLERPING_TN_ParameterNumber
        { get { return 0; } }

        public static uint INTERNALHANDLERPING_TN_MaxParameterSize
        { get { return 2; } }

        public static uint INTERNALHANDLERPING_TN_PropertyID
        { get { return 210; } }
        
        #endregion

        #region ## INTERNALHANDLERPING_MSGL Properties ##
        public static decimal INTERNALHANDLERPING_MSGL_Max
        { get { return 9999.00m; } }

        public static decimal INTERNALHANDLERPING_MSGL_Min
        { get { return -999.00m; } }

        public static decimal INTERNALHANDLERPING_MSGL_Default
        { get { return 0.00m; } }

        public static decimal INTERNALHANDLERPING_MSGL_Increment
        { get { return 0.01m; } }

        public static byte INTERNALHANDLERPING_MSGL_Precision
        { get { return 1; } }

        public static bool INTERNALHANDLERPING_MSGL_ReadOnly
        { get { return false; } }

        public static uint INTERNALHANDLERPING_MSGL_ArrayCount
        { get { return 0; } }

        public static string INTERNALHANDLERPING_MSGL_Description
        { get { return "Message Length"; } }

        public static uint INTERNALHANDLERPING_MSGL_ParameterNumber
        { get { return 1; } }

        public static uint INTERNALHANDLERPING_MSGL_MaxParameterSize
        { get { return 4; } }

        public static uint INTERNALHANDLERPING_MSGL_PropertyID
        { get { return 211; } }

        #endregion

        #region ## INTERNALHANDLERPING_MSG Properties ##
        public static uint INTERNALHANDLERPING_MSG_Max
        { get { return 8192; } }

        public static uint INTERNALHANDLERPING_MSG_Min
        { get { return 0; } }

        public static uint INTERNALHANDLERPING_MSG_Default
        { get { return 0; } }

        public static uint INTERNALHANDLERPING_MSG_Increment
        { get { return 1; } }

        public static byte INTERNALHANDLERPING_MSG_Precision
        { get { return 1; } }

        public static bool INTERNALHANDLERPING_MSG_ReadOnly
        { get { return false; } }

        public static uint INTERNALHANDLERPING_MSG_ArrayCount
        { get { return 0; } }

        public static string INTERNALHANDLERPING_MSG_Description
        { get { return "Message"; } }

        public static uint INTERNALHANDLERPING_MSG_ParameterNumber
        { get { return 2; } }

        /// <summary>
        /// Zero here means the message adds nothing to the fixed length reported by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint INTERNALHANDLERPING_MSG_MaxParameterSize
        { get { return 0; } } // String Length is variable

        public static uint INTERNALHANDLERPING_MSG_PropertyID
        { get { return 212; } }
        
        #endregion
        
        #region ## ID Properties ##
        public static uint ID_Max
        { get { return 0xffffff00; } }

        public static uint ID_Min
        { get { return 0; } }

        public static uint ID_Default
        { get { return 0; } }

        public static uint ID_Increment
        { get { return 1; } }

        public static byte ID_Precision
        { get { return 1; } }

        public static bool ID_ReadOnly
        { get { return false; } }

        public static uint ID_ArrayCount
        { get { return 0; } }

        public static string ID_Description
        { get { return ""; } }

        public static uint ID_ParameterNumber
        { get { return 0; } }

        public static uint ID_MaxParameterSize
        { get { return 0; } }

        public static uint ID_PropertyID
        { get { return 322; } }
        #endregion
        #endregion
        #region ## Methods ##
        /// <summary>
        /// Assigns through the setters, so each default passes validation and raises
        /// PropertyChanged if there are subscribers.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            INTERNALHANDLERPING_TN = 0.00m;
            INTERNALHANDLERPING_MSGL = 0.00m;
            INTERNALHANDLERPING_MSG = "";
            ID = 0;
        }
        /// <summary>
        /// Copies through the setters in the same order as the fields; a null argument throws on
        /// the first read.
        /// </summary>
        public void SetValues(CINTERNALHANDLERPING internalhandlerping)
        {
            INTERNALHANDLERPING_TN = internalhandlerping.INTERNALHANDLERPING_TN;
            INTERNALHANDLERPING_MSGL = internalhandlerping.INTERNALHANDLERPING_MSGL;
            INTERNALHANDLERPING_MSG = internalhandlerping.INTERNALHANDLERPING_MSG;
            ID = internalhandlerping.ID;
        }
        /// <summary>
        /// Compares the raw stored fields, with ordinal string equality for the message.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CINTERNALHANDLERPING
                && this._INTERNALHANDLERPING.INTERNALHANDLERPING_TN == ((CINTERNALHANDLERPING)other)._INTERNALHANDLERPING.INTERNALHANDLERPING_TN
                && this._INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL == ((CINTERNALHANDLERPING)other)._INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL
                && this._INTERNALHANDLERPING.INTERNALHANDLERPING_MSG == ((CINTERNALHANDLERPING)other)._INTERNALHANDLERPING.INTERNALHANDLERPING_MSG
                && this._INTERNALHANDLERPING.ID == ((CINTERNALHANDLERPING)other)._INTERNALHANDLERPING.ID;
        }
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _INTERNALHANDLERPING.INTERNALHANDLERPING_TN.GetHashCode();
                hash = hash * 31 + _INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL.GetHashCode();
                // A null message contributes 0 so hashing never throws; all arithmetic wraps
                // inside unchecked.
                hash = hash * 31 + (_INTERNALHANDLERPING.INTERNALHANDLERPING_MSG == null ? 0 : _INTERNALHANDLERPING.INTERNALHANDLERPING_MSG.GetHashCode());
                hash = hash * 31 + _INTERNALHANDLERPING.ID.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            // Uses ||, so the result is true as soon as any one stored field passes its own check.
            return IsValidINTERNALHANDLERPING_TN(_INTERNALHANDLERPING.INTERNALHANDLERPING_TN)
               || IsValidINTERNALHANDLERPING_MSGL(_INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL)
               || IsValidINTERNALHANDLERPING_MSG(_INTERNALHANDLERPING.INTERNALHANDLERPING_MSG)
               || IsValidID(_INTERNALHANDLERPING.ID);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // The payload header is set to this message's type and version before the body is
            // built, so a caller gets a typed payload even when the method returns false.
            C1Packet.InitPayload(out payload, (byte)C1Packet.Type.CINTERNALHANDLERPING, (byte)C1Packet.Version.CINTERNALHANDLERPING);
            try
            {
                C1Packet.SPayload INTERNALHANDLERPING_MSGPayload = C1Packet.CreateStringPayload(_INTERNALHANDLERPING.INTERNALHANDLERPING_MSG, 0);
                uint index = 0;
                // Two 16-byte slots (128 >> 2 = 32 bytes), then the nested string payload, then 4
                // bytes for the ID; e.g. with a nested payload length of 10 the buffer is 32 + 10
                // + 4 = 46 bytes.
                uint payloadLength = (128 >> 2) + INTERNALHANDLERPING_MSGPayload.Header.PayloadLength + 4;
                payload.Payload = new byte[payloadLength];
                // Each decimal is narrowed to a 4-byte float, but index advances by 16 (128 >> 3),
                // so the rest of each slot stays zero. The message then starts at offset 32.
                BitConverter.GetBytes((float)_INTERNALHANDLERPING.INTERNALHANDLERPING_TN).CopyTo(payload.Payload, index); index += (128 >> 3);
                BitConverter.GetBytes((float)_INTERNALHANDLERPING.INTERNALHANDLERPING_MSGL).CopyTo(payload.Payload, index); index += (128 >> 3);
                C1Packet.PayloadToByteArray(INTERNALHANDLERPING_MSGPayload).CopyTo(payload.Payload, index);
                // Advances by the nested header's PayloadLength, so the ID lands right after the
                // string block; SetPayloadData relies on ByteArrayToPayload moving its index to
                // the same place.
                index += INTERNALHANDLERPING_MSGPayload.Header.PayloadLength;
                BitConverter.GetBytes(_INTERNALHANDLERPING.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building the body is swallowed and reported only through the
                // false result.
                retVal = false;
            }

            return retVal;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // A payload of any other type is rejected without touching the current values.
            if (payload.Header.PayloadType == (byte)C1Packet.Type.CINTERNALHANDLERPING)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint index = 0;
                    // Reads at the same offsets GetPayloadData writes: floats at 0 and 16, the
                    // string block at 32. The values pass through the setters, so out-of-range
                    // numbers are clamped.
                    INTERNALHANDLERPING_TN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += (128 >> 3);
                    INTERNALHANDLERPING_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += (128 >> 3);
                    C1Packet.SPayload internalhandlerpingmsgPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested block's bytes are decoded as UTF-8, so the wire text must be
                    // UTF-8 encoded.
                    INTERNALHANDLERPING_MSG = System.Text.Encoding.UTF8.GetString(internalhandlerpingmsgPayload.Payload);
                    // With isCopy set, the current ID is kept and only the other fields are taken
                    // from the payload; the index still skips the 4 ID bytes.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("INTERNALHANDLERPING");
                    }
                }
                catch
                {
                    // Restores notifications without raising the combined event; fields assigned
                    // before the exception keep their new values.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Builds the line prefix "messageID,ID," and hands it to the overload, which appends one
        /// line per parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string epaconfigString;

            epaconfigString = string.Format("{0},{1},", (UInt16)CEPAConfigProperties.MessageIDs.INTERNALHANDLERPING, ID);
            GetEPAConfigString(epaconfigString, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is "prefix" + sub-block 0 + parameter index + value, e.g. with ID 5 and TN
            // 1.5 the line is "<messageID>,5,0,0,1.5". The numeric lines use the invariant culture
            // so the decimal point is always '.'. The ID gets no line of its own.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, INTERNALHANDLERPING_TN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, INTERNALHANDLERPING_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, INTERNALHANDLERPING_MSG);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", (UInt16)CEPAConfigProperties.MessageIDs.INTERNALHANDLERPING, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string format;

            format = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 0 with parameter numbers 0 to 2 produces output; any other
            // combination leaves macrostring as passed in. The result is "prefix,value", e.g.
            // "P,12.5" for parameter 1 with MSGL 12.5.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, INTERNALHANDLERPING_TN);
                        break;
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, INTERNALHANDLERPING_MSGL);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, INTERNALHANDLERPING_MSG);
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadtotallength;

            // Sums the fixed widths: 2 + 4 + 0 + 0 = 6, so the variable-length message is not
            // counted.
            payloadtotallength = INTERNALHANDLERPING_TN_MaxParameterSize +
                INTERNALHANDLERPING_MSGL_MaxParameterSize +
                INTERNALHANDLERPING_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadtotallength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Appends rather than replaces, in the order TN, MSGL, message; SetEPACommandPayload
            // reads the fields back in this same order and with the same widths.
            payload += C1Packet.ConvertNumberToString(INTERNALHANDLERPING_TN, INTERNALHANDLERPING_TN_MaxParameterSize, INTERNALHANDLERPING_TN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(INTERNALHANDLERPING_MSGL, INTERNALHANDLERPING_MSGL_MaxParameterSize, INTERNALHANDLERPING_MSGL.ToString().Length);
            payload += INTERNALHANDLERPING_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPosition = 0;

            // startPosition is advanced by each ConvertStringToNumber call, so the widths 2 and 4
            // must match the ones used when the payload was built.
            INTERNALHANDLERPING_TN = (decimal)C1Packet.ConvertStringToNumber(payload, ref startPosition, INTERNALHANDLERPING_TN_MaxParameterSize);
            INTERNALHANDLERPING_MSGL = (decimal)C1Packet.ConvertStringToNumber(payload, ref startPosition, INTERNALHANDLERPING_MSGL_MaxParameterSize);
            // Whatever remains after the two numbers is the message, with NUL characters trimmed
            // from both ends.
            INTERNALHANDLERPING_MSG = payload.Substring(startPosition).Trim('\0');
        }
        #endregion
        #region ## Value Verification Methods ##
        protected bool IsValidINTERNALHANDLERPING_TN(decimal internalhandlerping_tn)
        {
            bool validValue = true;

            // Compares in thousandths as Int64, e.g. 1.50 gives 1500, which is within -9000 to
            // 99000 and a multiple of 10 (0.01 × 1000), so it is valid; 1.505 gives 1505, which is
            // not a multiple of 10, so it is rejected. The maximum itself is exempt from the step
            // check.
            if (Convert.ToInt64(internalhandlerping_tn * 1000) < Convert.ToInt64(INTERNALHANDLERPING_TN_Min * 1000) || Convert.ToInt64(internalhandlerping_tn * 1000) > Convert.ToInt64(INTERNALHANDLERPING_TN_Max * 1000))
                validValue = false; //Ignore, value out of range
            else if (Convert.ToInt64(internalhandlerping_tn * 1000) % Convert.ToInt64(CINTERNALHANDLERPING.INTERNALHANDLERPING_TN_Increment * 1000) != 0 && internalhandlerping_tn != CINTERNALHANDLERPING.INTERNALHANDLERPING_TN_Max)
                validValue = false; // Ignore, invalid Increment

            return validValue;
        }
        protected bool IsValidINTERNALHANDLERPING_MSGL(decimal internalhandlerping_msgl)
        {
            bool validValue = true;

            // Same thousandths test as for TN, with the range -999000 to 9999000 and a step of 10.
            if (Convert.ToInt64(internalhandlerping_msgl * 1000) < Convert.ToInt64(INTERNALHANDLERPING_MSGL_Min * 1000) || Convert.ToInt64(internalhandlerping_msgl * 1000) > Convert.ToInt64(INTERNALHANDLERPING_MSGL_Max * 1000))
                validValue = false; //Ignore, value out of range
            else if (Convert.ToInt64(internalhandlerping_msgl * 1000) % Convert.ToInt64(CINTERNALHANDLERPING.INTERNALHANDLERPING_MSGL_Increment * 1000) != 0 && internalhandlerping_msgl != CINTERNALHANDLERPING.INTERNALHANDLERPING_MSGL_Max)
                validValue = false; // Ignore, invalid Increment

            return validValue;
        }
        protected bool IsValidINTERNALHANDLERPING_MSG(string internalhandlerping_msg)
        {
            bool validValue = true;

            // Length is counted in UTF-16 characters, not encoded bytes.
            if (internalhandlerping_msg == null || internalhandlerping_msg.Length < CINTERNALHANDLERPING.INTERNALHANDLERPING_MSG_Min || internalhandlerping_msg.Length > CINTERNALHANDLERPING.INTERNALHANDLERPING_MSG_Max)
                validValue = false; // Ignore, value out of range

            return validValue;
        }
        protected bool IsValidID(uint id)
        {
            bool validValue = true;

            // With an increment of 1 the step test never fails, so only the range decides.
            if (id < CINTERNALHANDLERPING.ID_Min || id > CINTERNALHANDLERPING.ID_Max)
                validValue = false; //Ignore, value out of range
            else if (id % CINTERNALHANDLERPING.ID_Increment != 0 && id != CINTERNALHANDLERPING.ID_Max)
                validValue = false; // Ignore, invalid Increment

            return validValue;
        }
        #endregion
        #region ## INotifyPropertyChanged Members ##
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers or while a bulk load has
            // notifications switched off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
