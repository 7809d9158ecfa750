/*
 * Holds the settings of one wait step (a delay, a message length, a message string and a numeric
 * ID) and converts them to and from a binary payload and comma-separated EPA text. Every write
 * goes through a property setter that clamps numbers to the field's Min/Max, checks them with the
 * matching IsValid helper and raises PropertyChanged only when the value is accepted, so both
 * decoders inherit the same limits. GetPayloadData writes the binary form and SetPayloadData reads
 * it back in the same field order. SetPayloadData can silence per-field events through the shared
 * _SendNotification flag and raise one combined event instead. The EPA methods emit the fields as
 * config lines, macro values or a concatenated payload string keyed by parameter numbers 0 to 2.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace GardeLor
{
    // CWAIT
    public class CWAIT : INotifyPropertyChanged
    {
        // Property Data Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SWAIT
        {
            /// <summary>
            /// Sequential layout with Pack = 1 fixes field order without padding for marshalling;
            /// the binary payload itself is built field by field in GetPayloadData, not from this
            /// layout.
            /// </summary>
            public decimal WAIT_DLY;
            public decimal WAIT_MSGL;
            /// <summary>
            /// A default struct leaves this null, so the constructor assigns string.Empty before
            /// defaults are applied.
            /// </summary>
            public string WAIT_MSG;
            public uint ID;
        };

        // Location to store the property data
        private SWAIT _WAIT;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData is the one place that
        /// clears it, and it sets it back to true on both its success path and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        // Constructors/Destructors
        public CWAIT()
        {
            _WAIT.WAIT_MSG = string.Empty;
            // Goes through the setters, so defaults are validated and raise PropertyChanged,
            // though a new object has no subscribers yet.
            SetDefaultValues();
        }
        public CWAIT(CWAIT wait)
            : this()
        {
            // Runs after this() has applied defaults and copies through the setters, so the copy
            // gets re-clamped values but none of the source's event subscribers.
            SetValues(wait);
        }
        ~CWAIT()
        {
        }

        // WAIT
        // Property:  WAIT_DLY, Type:  decimal, PropertyId: 213
        public decimal WAIT_DLY { get { return _WAIT.WAIT_DLY; } set { decimal tempWAIT_DLY = value; if (tempWAIT_DLY > WAIT_DLY_Max) { tempWAIT_DLY = WAIT_DLY_Max; } if (tempWAIT_DLY < WAIT_DLY_Min) { tempWAIT_DLY = WAIT_DLY_Min; } if (IsValidWAIT_DLY(tempWAIT_DLY)) { _WAIT.WAIT_DLY = tempWAIT_DLY; OnPropertyChanged("WAIT_DLY"); } } }
        /// <summary>
        /// The setter clamps before validating: assigning 1e9 stores 99999999.00 and -2e7 stores
        /// -9999999.00. A value off the 0.01 grid, such as 1.234, fails IsValidWAIT_DLY and the
        /// assignment is dropped silently, with no event.
        /// </summary>
        public static decimal WAIT_DLY_Max { get { return 99999999.00m; } }
        public static decimal WAIT_DLY_Min { get { return -9999999.00m; } }
        public static decimal WAIT_DLY_Default { get { return 0.00m; } }
        public static decimal WAIT_DLY_Increment { get { return 0.01m; } }
        public static byte WAIT_DLY_Precision { get { return 1; } }
        public static bool WAIT_DLY_ReadOnly { get { return false; } }
        public static UInt32 WAIT_DLY_ArrayCount { get { return 0; } }
        public static string WAIT_DLY_Description { get { return "Delay(mS)"; } }
        /// <summary>
        /// Parameter numbers 0, 1 and 2 match the literals used in the EPA config lines and the
        /// macro switch.
        /// </summary>
        public static uint WAIT_DLY_ParameterNumber { get { return 0; } }
        /// <summary>
        /// MaxParameterSize values (8 and 4 for the two numbers, 0 for message and ID) sum to the
        /// EPA payload length of 12 and size the numeric fields of the EPA command payload.
        /// </summary>
        public static uint WAIT_DLY_MaxParameterSize { get { return 8; } }
        public static uint WAIT_DLY_PropertyID { get { return 213; } }

        // WAIT
        // Property:  WAIT_MSGL, Type:  decimal, PropertyId: 214
        public decimal WAIT_MSGL { get { return _WAIT.WAIT_MSGL; } set { decimal tempWAIT_MSGL = value; if (tempWAIT_MSGL > WAIT_MSGL_Max) { tempWAIT_MSGL = WAIT_MSGL_Max; } if (tempWAIT_MSGL < WAIT_MSGL_Min) { tempWAIT_MSGL = WAIT_MSGL_Min; } if (IsValidWAIT_MSGL(tempWAIT_MSGL)) { _WAIT.WAIT_MSGL = tempWAIT_MSGL; OnPropertyChanged("WAIT_MSGL"); } } }
        /// <summary>
        /// Same clamp-then-validate setter as WAIT_DLY over -999.00 to 9999.00, so assigning 12345
        /// stores 9999.00.
        /// </summary>
        public static decimal WAIT_MSGL_Max { get { return 9999.00m; } }
        public static decimal WAIT_MSGL_Min { get { return -999.00m; } }
        public static decimal WAIT_MSGL_Default { get { return 0.00m; } }
        public static decimal WAIT_MSGL_Increment { get { return 0.01m; } }
        public static byte WAIT_MSGL_Precision { get { return 1; } }
        public static bool WAIT_MSGL_ReadOnly { get { return false; } }
        public static UInt32 WAIT_MSGL_ArrayCount { get { return 0; } }
        public static string WAIT_MSGL_Description { get { return "Message Length"; } }
        public static uint WAIT_MSGL_ParameterNumber { get { return 1; } }
        public static uint WAIT_MSGL_MaxParameterSize { get { return 4; } }
        public static uint WAIT_MSGL_PropertyID { get { return 214; } }

        // WAIT
        // Property:  WAIT_MSG, Type:  string, PropertyId: 215
        public string WAIT_MSG { get { return _WAIT.WAIT_MSG; } set { string tempWAIT_MSG = value; if (IsValidWAIT_MSG(tempWAIT_MSG)) { _WAIT.WAIT_MSG = tempWAIT_MSG; OnPropertyChanged("WAIT_MSG"); } } }
        /// <summary>
        /// The message setter has no clamp: a null value, or one longer than 0x2000 characters,
        /// fails IsValidWAIT_MSG and the old message is kept.
        /// </summary>
        public static uint WAIT_MSG_Max { get { return 0x2000; } }
        public static uint WAIT_MSG_Min { get { return 0x0; } }
        public static uint WAIT_MSG_Default { get { return 0x0; } }
        public static uint WAIT_MSG_Increment { get { return 0x1; } }
        public static byte WAIT_MSG_Precision { get { return 1; } }
        public static bool WAIT_MSG_ReadOnly { get { return false; } }
        public static UInt32 WAIT_MSG_ArrayCount { get { return 0; } }
        public static string WAIT_MSG_Description { get { return "Message"; } }
        public static uint WAIT_MSG_ParameterNumber { get { return 2; } }
        public static uint WAIT_MSG_MaxParameterSize { get { return 0; } }
        public static uint WAIT_MSG_PropertyID { get { return 215; } }

        // WAIT
        // Property:  ID, Type:  uint, PropertyId: 322
        public uint ID { get { return _WAIT.ID; } set { uint tempID = value; if (tempID > ID_Max) { tempID = ID_Max; } if (tempID < ID_Min) { tempID = ID_Min; } if (IsValidID(tempID)) { _WAIT.ID = tempID; OnPropertyChanged("ID"); } } }
        /// <summary>
        /// ID is clamped into 0 to ID_Max, and because the increment is 1, every clamped value
        /// passes IsValidID.
        /// </summary>
        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0x0; } }
        public static uint ID_Default { get { return 0x0; } }
        public static uint ID_Increment { get { return 0x1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 322; } }

        // Basic Functionality
        public virtual void SetDefaultValues()
        {
            // These literals equal WAIT_DLY_Default, WAIT_MSGL_Default and ID_Default; CWAITCmd
            // later replaces the ID with 1.
            WAIT_DLY = 0.00m;
            WAIT_MSGL = 0.00m;
            WAIT_MSG = "";
            ID = 0x0;
        }
        public void SetValues(CWAIT wait)
        {
            // Copies through the setters, so each value is re-clamped and re-validated, and each
            // accepted field raises its own event even when it is unchanged.
            WAIT_DLY = wait.WAIT_DLY;
            WAIT_MSGL = wait.WAIT_MSGL;
            WAIT_MSG = wait.WAIT_MSG;
            ID = wait.ID;
        }
        public override bool Equals(object other)
        {
            // Compares the four stored fields directly; decimal equality ignores scale, so 1.0 and
            // 1.00 compare equal, while the message comparison is ordinal and case-sensitive.
            return ((other is CWAIT) &&
                (_WAIT.WAIT_DLY == ((CWAIT)other)._WAIT.WAIT_DLY) &&
                (_WAIT.WAIT_MSGL == ((CWAIT)other)._WAIT.WAIT_MSGL) &&
                (_WAIT.WAIT_MSG == ((CWAIT)other)._WAIT.WAIT_MSG) &&
                (_WAIT.ID == ((CWAIT)other)._WAIT.ID));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidWAIT_DLY(_WAIT.WAIT_DLY) ||
                IsValidWAIT_MSGL(_WAIT.WAIT_MSGL) ||
                IsValidWAIT_MSG(_WAIT.WAIT_MSG) ||
                IsValidID(_WAIT.ID));
        }

        // Payload
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;
            // Type 73 is the tag SetPayloadData checks before decoding; the payload is initialised
            // before the try, so the out value is set even when building fails.
            C1Packet.InitPayload(out payload, (uint)73, 3);

            // Create payload
            try
            {
                // Create WAIT_MSG payload
                C1Packet.SPayload Pwait_msg = C1Packet.CreateStringPayload(_WAIT.WAIT_MSG);

                // PAYLOAD INDEXES
                uint curr = 0;

                // MEMBERS TOTAL PAYLOAD SIZE
                uint total = (32) + Pwait_msg.Header.PayloadLength + (4);

                // ALLOCATE PAYLOAD DATA
                payload.Payload = new byte[total];

                // ASSIGN DATA TO PAYLOAD
                BitConverter.GetBytes((float)_WAIT.WAIT_DLY).CopyTo(payload.Payload, curr);
                // Each number is written as a 4-byte float but given a 16-byte slot, and the rest
                // stays zero from the fresh array. Layout: WAIT_DLY at 0, WAIT_MSGL at 16, the
                // nested message payload at 32, then the 4-byte ID, for 32 + message-payload
                // length + 4 bytes.
                curr += (4 * 4);
                // The float cast keeps about 7 significant digits: a WAIT_DLY of 99999999.00 is
                // written as 100000000, which SetPayloadData clamps back to 99999999.00 on read.
                BitConverter.GetBytes((float)_WAIT.WAIT_MSGL).CopyTo(payload.Payload, curr);
                curr += (4 * 4);
                // The message goes in as its own serialized payload, so the offset advances by
                // that payload's header length, not by the string length.
                C1Packet.PayloadToByteArray(Pwait_msg).CopyTo(payload.Payload, curr);
                curr += Pwait_msg.Header.PayloadLength;
                BitConverter.GetBytes(_WAIT.ID).CopyTo(payload.Payload, curr);
                curr += (4);
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the helpers returns false, with a payload buffer that may be
                // only partly filled.
                ok = false;
            }
            return ok;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;
            // Only type 73, the tag GetPayloadData writes, is decoded; any other type returns
            // false and leaves every field untouched.
            if (payload.Header.PayloadType == 73)
            {
                // Set payload data
                try
                {
                    //turn off notifications for all properties changed in this method
                    if (!sendNotifications)
                    {
                        // Silences per-field events so a listener sees one combined event after
                        // all fields are set instead of one per field.
                        _SendNotification = false;
                    }
                    // WAIT
                    uint curr = 0;
                    // Reads at the offsets GetPayloadData writes (0, 16, then 32) and assigns
                    // through the setters, so decoded values are clamped, and an off-grid value is
                    // dropped without failing the call.
                    WAIT_DLY = (decimal)BitConverter.ToSingle(payload.Payload, (int)curr);
                    curr += (4 * 4);
                    WAIT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)curr);
                    curr += (4 * 4);
                    // ByteArrayToPayload advances curr past the nested message payload, which
                    // leaves curr where the ID starts.
                    C1Packet.SPayload Pwait_msg = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                    // The bytes are decoded as UTF-8; a result over 0x2000 characters is rejected
                    // by the setter and the old message stays.
                    WAIT_MSG = Encoding.UTF8.GetString(Pwait_msg.Payload);
                    // Note: This data member will not be set when isCopy is true
                    if (!isCopy)
                    {
                        // With isCopy true the ID is not read, so copying a step's data keeps the
                        // receiver's own ID.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)curr);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised under the name "WAIT" rather than per field, so listeners that
                        // filter on a field name won't match it.
                        OnPropertyChanged("WAIT");
                    }
                }
                catch
                {
                    // Restores notifications even on failure; fields assigned before the exception
                    // keep their new values.
                    _SendNotification = true;
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }
            return ok;
        }

        // EPA Methods
        public virtual void GetEPAConfigString(ref string configString)
        {
            uint commandType = 0;
            // Builds the prefix "0,{ID},", for example "0,5," for ID 5, and appends the three
            // config lines through the overload below.
            String configBeginning = string.Format("{0},{1},", commandType, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends, so the caller clears configString first. Each line reads prefix,
            // sub-block 0, parameter number, then value, e.g. "0,5,0,0,250.00" under any
            // culture. ID appears only in the prefix.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, WAIT_DLY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, WAIT_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, WAIT_MSG);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends and has no trailing comma: ID 5 gives "0,5".
            configString = string.Format("{0},{1}", 0, (0) + ID);
        }
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameter 0, 1 or 2 sets macrostring; any other combination,
            // including one aimed at ID, leaves it as passed in. For example, prefix "P" with
            // WAIT_DLY 250.00 gives "P,250.00".
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    // WAIT_DLY
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, WAIT_DLY);
                        break;
                    // WAIT_MSGL
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, WAIT_MSGL);
                        break;
                    // WAIT_MSG
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, WAIT_MSG);
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed sizes 8 + 4 + 0 + 0 = 12, so the result is "12" whatever the message
            // length.
            uint total = (WAIT_DLY_MaxParameterSize) + (WAIT_MSGL_MaxParameterSize) + (WAIT_MSG_MaxParameterSize) + (ID_MaxParameterSize);
            payloadLength = string.Format("{0}", total);
        }
        /// <summary>
        /// Appends WAIT_DLY, then WAIT_MSGL, each encoded by C1Packet.ConvertNumberToString with
        /// its MaxParameterSize (8, then 4) and the length of its current-culture text, then the
        /// raw message; ID is not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // WAIT_DLY
            payload += C1Packet.ConvertNumberToString(WAIT_DLY, WAIT_DLY_MaxParameterSize, WAIT_DLY.ToString().Length);

            // WAIT_MSGL
            payload += C1Packet.ConvertNumberToString(WAIT_MSGL, WAIT_MSGL_MaxParameterSize, WAIT_MSGL.ToString().Length);

            // WAIT_MSG
            payload += WAIT_MSG;
        }
        /// <summary>
        /// Must follow GetEPACommandPayload's order: each ConvertStringToNumber call advances cur
        /// past one number, and the rest is the message, with NUL characters trimmed from both
        /// ends. Values go through the setters, so they are clamped and validated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int cur = 0;

            // WAIT_DLY
            WAIT_DLY = C1Packet.ConvertStringToNumber(payload, ref cur, WAIT_DLY_MaxParameterSize);

            // WAIT_MSGL
            WAIT_MSGL = C1Packet.ConvertStringToNumber(payload, ref cur, WAIT_MSGL_MaxParameterSize);

            // WAIT_MSG
            WAIT_MSG = payload.Substring(cur).Trim((char)0x0);
        }

        // Valid Functions
        protected bool IsValidWAIT_DLY(decimal wait_dly)
        {
            // Works in thousandths as Int64, where the 0.01 increment becomes 10: 250.01 gives
            // 250010 and is accepted, while 1.234 gives 1234, remainder 4, and is rejected.
            // WAIT_DLY_Max is exempt from the grid test.
            bool isValid = true;
            // Range
            if ((Convert.ToInt64(wait_dly * 1000) < Convert.ToInt64(WAIT_DLY_Min * 1000)) || (Convert.ToInt64(wait_dly * 1000) > Convert.ToInt64(WAIT_DLY_Max * 1000)))
            {
                isValid = false;
            }
            // Increment
            else if ((Convert.ToInt64(wait_dly * 1000) % Convert.ToInt64(WAIT_DLY_Increment * 1000) != 0) && (wait_dly != WAIT_DLY_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidWAIT_MSGL(decimal wait_msgl)
        {
            // Same thousandths test over -999.00 to 9999.00; for example, -999.00 gives -999000, a
            // multiple of 10, and is accepted.
            bool isValid = true;
            // Range
            if ((Convert.ToInt64(wait_msgl * 1000) < Convert.ToInt64(WAIT_MSGL_Min * 1000)) || (Convert.ToInt64(wait_msgl * 1000) > Convert.ToInt64(WAIT_MSGL_Max * 1000)))
            {
                isValid = false;
            }
            // Increment
            else if ((Convert.ToInt64(wait_msgl * 1000) % Convert.ToInt64(WAIT_MSGL_Increment * 1000) != 0) && (wait_msgl != WAIT_MSGL_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidWAIT_MSG(string wait_msg)
        {
            // Null, or more than 0x2000 (8192) UTF-16 characters, fails; an empty string passes.
            bool isValid = true;
            // Range
            if ((wait_msg == null) || (wait_msg.Length < 0) || (wait_msg.Length > WAIT_MSG_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            // With ID_Increment at 1, the remainder is always 0, so the result depends on the
            // range alone.
            bool isValid = true;
            // Range
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            // Increment
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events fire only when a handler is attached and SetPayloadData has not switched them
            // off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    };
}
