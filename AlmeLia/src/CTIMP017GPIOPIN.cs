/*
 * Models one GPIO pin with a mode from 1 to 4, a state from 0 to 7, an ID and a label. Each setter
 * clamps the value to its range, validates it, stores it in a private struct and raises
 * PropertyChanged. GetPayloadData and SetPayloadData convert the fields to and from a fixed binary
 * layout of payload type 1606. The EPA methods write mode and state as parameters 1 and 2 of
 * sub-block 1: as config lines, as macro strings, or as command-payload text that
 * SetEPACommandPayload reads back. CTIMP017GPIO embeds one pin and passes its own config prefix,
 * macro prefix and payload bytes to it.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;
    public class CTIMP017GPIOPIN : INotifyPropertyChanged
    {
        /// <summary>
        /// Field order matches the binary payload: mode byte, state ushort, ID uint, then the
        /// label.
        /// </summary>
        private STIMP017GPIOPIN _TIMP017GPIOPIN;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it during a muted
        /// load and sets it back afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017GPIOPIN
        {
            public byte PIN_MODE;
            public ushort PIN_STATE;
            public uint ID;
            public string Label;
        }
        public CTIMP017GPIOPIN()
        {
            // Gives the label a non-null value before SetDefaultValues runs the setters.
            this._TIMP017GPIOPIN.Label = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: defaults first, then every field copied from the argument through the
        /// setters; the argument must not be null.
        /// </summary>
        public CTIMP017GPIOPIN(CTIMP017GPIOPIN timp017gpiopin)
            : this()
        {
            this.SetValues(timp017gpiopin);
        }
        ~CTIMP017GPIOPIN()
        {
        }
        public byte PIN_MODE
        {
            get
            {
                return this._TIMP017GPIOPIN.PIN_MODE;
            }
            set
            {
                // Clamps to 1..4, e.g. 0 becomes 1 and 9 becomes 4; every clamped byte then passes
                // IsValidPIN_MODE, so each assignment stores and notifies.
                var value2 = value;
                if (value2 > 4)
                {
                    value2 = 4;
                }
                if (value2 < 1)
                {
                    value2 = 1;
                }
                if (IsValidPIN_MODE(value2))
                {
                    this._TIMP017GPIOPIN.PIN_MODE = value2;
                    OnPropertyChanged("PIN_MODE");
                }
            }
        }
        public ushort PIN_STATE
        {
            get
            {
                return this._TIMP017GPIOPIN.PIN_STATE;
            }
            set
            {
                // Clamps to 0..7, e.g. 12 becomes 7, then stores and raises "PIN_STATE".
                var value2 = value;
                if (value2 > 7)
                {
                    value2 = 7;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidPIN_STATE(value2))
                {
                    this._TIMP017GPIOPIN.PIN_STATE = value2;
                    OnPropertyChanged("PIN_STATE");
                }
            }
        }
        public uint ID
        {
            get
            {
                return this._TIMP017GPIOPIN.ID;
            }
            set
            {
                // Values above 4294967040 are clamped down; every clamped value passes IsValidID.
                var num = value;
                if (num > 4294967040u)
                {
                    num = 4294967040u;
                }
                if (num < 0u)
                {
                    num = 0u;
                }
                if (IsValidID(num))
                {
                    this._TIMP017GPIOPIN.ID = num;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return this._TIMP017GPIOPIN.Label;
            }
            set
            {
                // An invalid label (null or more than 255 characters) is ignored with no event.
                var label = value;
                if (IsValidLabel(label))
                {
                    this._TIMP017GPIOPIN.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// PIN_MODE and PIN_STATE metadata: ParameterNumber 1 and 2 are the parameter numbers used
        /// in config and macro strings, and MaxParameterSize 3 and 7 are the field widths passed to
        /// the command-payload conversion.
        /// </summary>
        public static byte PIN_MODE_Max { get { return 4; } }
        public static byte PIN_MODE_Min { get { return 1; } }
        public static byte PIN_MODE_Default { get { return 1; } }
        public static byte PIN_MODE_Increment { get { return 1; } }
        public static byte PIN_MODE_Precision { get { return 1; } }
        public static bool PIN_MODE_ReadOnly { get { return false; } }
        public static uint PIN_MODE_ArrayCount { get { return 0u; } }
        public static string PIN_MODE_Description { get { return @"MODE"; } }
        public static uint PIN_MODE_ParameterNumber { get { return 1u; } }
        public static uint PIN_MODE_MaxParameterSize { get { return 3u; } }
        public static uint PIN_MODE_PropertyID { get { return 1023u; } }
        public static ushort PIN_STATE_Max { get { return 7; } }
        public static ushort PIN_STATE_Min { get { return 0; } }
        public static ushort PIN_STATE_Default { get { return 0; } }
        public static ushort PIN_STATE_Increment { get { return 1; } }
        public static byte PIN_STATE_Precision { get { return 1; } }
        public static bool PIN_STATE_ReadOnly { get { return false; } }
        public static uint PIN_STATE_ArrayCount { get { return 0u; } }
        public static string PIN_STATE_Description { get { return @"STATE"; } }
        public static uint PIN_STATE_ParameterNumber { get { return 2u; } }
        public static uint PIN_STATE_MaxParameterSize { get { return 7u; } }
        public static uint PIN_STATE_PropertyID { get { return 1024u; } }
        /// <summary>
        /// ID and Label share their limits and PropertyIDs with the matching properties of
        /// CTIMP017GPIO.
        /// </summary>
        public static uint ID_Max { get { return 4294967040u; } }
        public static uint ID_Min { get { return 0u; } }
        public static uint ID_Default { get { return 0u; } }
        public static uint ID_Increment { get { return 1u; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0u; } }
        public static string ID_Description { get { return @""; } }
        public static uint ID_ParameterNumber { get { return 0u; } }
        public static uint ID_MaxParameterSize { get { return 0u; } }
        public static uint ID_PropertyID { get { return 1582u; } }
        public static uint Label_Max { get { return 255u; } }
        public static uint Label_Min { get { return 0u; } }
        public static uint Label_Default { get { return 0u; } }
        public static uint Label_Increment { get { return 1u; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0u; } }
        public static string Label_Description { get { return @""; } }
        public static uint Label_ParameterNumber { get { return 0u; } }
        public static uint Label_MaxParameterSize { get { return 0u; } }
        public static uint Label_PropertyID { get { return 65538u; } }
        /// <summary>
        /// Resets through the setters, so subscribers receive four PropertyChanged events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            PIN_MODE = 1;
            PIN_STATE = 0;
            ID = 0u;
            Label = @"";
        }
        public void SetValues(CTIMP017GPIOPIN timp017gpiopin)
        {
            // Copying through the setters means values are re-clamped and re-validated and events
            // are raised.
            PIN_MODE = timp017gpiopin.PIN_MODE;
            PIN_STATE = timp017gpiopin.PIN_STATE;
            ID = timp017gpiopin.ID;
            Label = timp017gpiopin.Label;
        }
        public override bool Equals(object other)
        {
            // Compares all four stored fields, with the label compared ordinally by string ==.
            var flag = other is CTIMP017GPIOPIN && (_TIMP017GPIOPIN.PIN_MODE == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.PIN_MODE && (_TIMP017GPIOPIN.PIN_STATE == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.PIN_STATE && (_TIMP017GPIOPIN.ID == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.ID && _TIMP017GPIOPIN.Label == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.Label)));
            return flag;
        }
        public override int GetHashCode()
        {
            // Mixes the same four fields that Equals compares with multiplier 397, so equal pins
            // hash alike; unchecked lets the multiplication wrap on overflow, and a null label
            // counts as 0.
            unchecked
            {
                var hash = _TIMP017GPIOPIN.PIN_MODE.GetHashCode();
                hash = (hash * 397) ^ _TIMP017GPIOPIN.PIN_STATE.GetHashCode();
                hash = (hash * 397) ^ _TIMP017GPIOPIN.ID.GetHashCode();
                hash = (hash * 397) ^ (_TIMP017GPIOPIN.Label != null ? _TIMP017GPIOPIN.Label.GetHashCode() : 0);
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            // Returns true when any one of the four field checks passes.
            return IsValidPIN_MODE(_TIMP017GPIOPIN.PIN_MODE) || IsValidPIN_STATE(_TIMP017GPIOPIN.PIN_STATE) || IsValidID(_TIMP017GPIOPIN.ID) || IsValidLabel(_TIMP017GPIOPIN.Label);
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var flag = true;
            // Initialised before the try block, so on failure the out parameter is still a
            // type-1606 payload and the method returns false.
            C1Packet.InitPayload(out payload, 1606, 2);
            try
            {
                var label = C1Packet.CreateStringPayload(_TIMP017GPIOPIN.Label, 0);
                uint index = 0u;
                // Layout: byte 0 mode, bytes 1–2 state, bytes 3–6 ID, then the label sub-payload
                // from byte 7, e.g. a 12-byte label payload gives a 19-byte buffer.
                var payloadLength = 7u + label.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                payload.Payload[index++] = _TIMP017GPIOPIN.PIN_MODE;
                // BitConverter uses host byte order for state and ID; SetPayloadData reads them
                // back the same way.
                BitConverter.GetBytes(_TIMP017GPIOPIN.PIN_STATE).CopyTo(payload.Payload, index);
                index += 2u;
                BitConverter.GetBytes(_TIMP017GPIOPIN.ID).CopyTo(payload.Payload, index);
                index += 4u;
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
                index += label.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var flag = true;
            // Payloads of any other type are rejected without touching the fields.
            if (payload.Header.PayloadType == 1606)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint num = 0u;
                    // Post-increment reads byte 0 and leaves num at 1; the byte still passes
                    // through the setter's clamp, e.g. a stored 0 becomes mode 1.
                    PIN_MODE = payload.Payload[(int)num++];
                    PIN_STATE = BitConverter.ToUInt16(payload.Payload, (int)num);
                    num += 2u;
                    // With isCopy the current ID is kept, but the offset still advances 4 bytes so
                    // the label is found at byte 7.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)num);
                    }
                    num += 4u;
                    // num is passed by reference, so the label is read starting at the current
                    // offset.
                    var label = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
                    // Decoded as UTF-8; a label over 255 characters is dropped by the setter.
                    Label = Encoding.UTF8.GetString(label.Payload);
                    // A muted load ends with one "TIMP017GPIOPIN" event in place of the per-field
                    // events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017GPIOPIN");
                    }
                }
                catch
                {
                    // Fields set before the exception keep their new values; only the notification
                    // flag is restored.
                    _SendNotification = true;
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The standalone prefix is "1,<ID>,"; CTIMP017GPIO calls the other overload with its
            // own "21,<ID>," prefix instead.
            var configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends two lines to the existing text, e.g. prefix "1,7," with mode 2 and state 3
            // adds "1,7,1,1,2\r\n1,7,1,2,3\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, PIN_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, PIN_STATE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "1,<ID>" instead of appending.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }
        /// <summary>
        /// Only sub-block 1 with parameter 1 or 2 sets macrostring, to
        /// "&lt;prefix&gt;,&lt;value&gt;", e.g. prefix "P", parameter 1 and mode 3 give "P,3";
        /// other combinations leave macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            var macrostringPre = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, PIN_MODE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, PIN_STATE);
                            break;
                    }
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 7 + 0 = 10, the combined width of the command payload written by
            // GetEPACommandPayload.
            var length = PIN_MODE_MaxParameterSize + PIN_STATE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Mode is appended before state, each converted with its MaxParameterSize width and
            // its own digit count, e.g. mode 2 is passed a length of 1.
            payload = payload + C1Packet.ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // num is shared by reference across both reads, so mode must be read first and state
            // second with the same widths used when writing.
            var num = 0;
            // Convert.ToByte and Convert.ToUInt16 throw if the parsed number is beyond their
            // range, before any setter clamp runs; this method does not catch the exception.
            PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, PIN_MODE_MaxParameterSize));
            PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref num, PIN_STATE_MaxParameterSize));
        }
        /// <summary>
        /// Accepts 1 through 4; the step test is measured from the minimum, so with a step of 1
        /// every value in range passes.
        /// </summary>
        protected bool IsValidPIN_MODE(byte pin_mode)
        {
            var flag = true;
            if (pin_mode < 1 || pin_mode > 4)
            {
                flag = false;
            }
            else if ((pin_mode - 1) % 1 != 0 && pin_mode != 4)
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Accepts 0 through 7; with a step of 1 every value in that range passes.
        /// </summary>
        protected bool IsValidPIN_STATE(ushort pin_state)
        {
            var flag = true;
            if (pin_state < 0 || pin_state > 7)
            {
                flag = false;
            }
            else if (pin_state % 1 != 0 && pin_state != 7)
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same rule as CTIMP017GPIO.IsValidID.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var flag = true;
            if (id < 0u || id > 4294967040u)
            {
                flag = false;
            }
            else if (id % 1u != 0u && id != 4294967040u)
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Null and strings longer than 255 characters are rejected; the empty string is accepted.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            var flag = true;
            if (label == null || label.Length < 0L || label.Length > 255L)
            {
                flag = false;
            }
            return flag;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when there is a subscriber and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
