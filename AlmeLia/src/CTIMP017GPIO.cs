/*
 * Holds a GPIO block record made of an ID and a label, plus one nested CTIMP017GPIOPIN, and
 * converts it to and from a binary payload of type 266 and comma-separated config and macro
 * strings. Property setters clamp and validate a value, store it in a private sequential struct
 * and then raise PropertyChanged. SetDefaultValues and SetValues go through those setters, so they
 * raise events too. GetPayloadData writes the ID, a label sub-payload and the pin's own payload
 * back to back, and SetPayloadData reads them in that order, handing the pin bytes to the pin. A
 * _SendNotification flag lets a bulk load mute per-property events and raise one event at the end.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;
    public class CTIMP017GPIO : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for ID and Label; the public setters write here only after validation.
        /// </summary>
        private STIMP017GPIO _TIMP017GPIO;
        /// <summary>
        /// Created at field initialisation so the constructor's call to SetDefaultValues can reach
        /// the pin without a null reference.
        /// </summary>
        private CTIMP017GPIOPIN _TIMP017GPIOPIN = new CTIMP017GPIOPIN();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for the length
        /// of a load when sendNotifications is false and sets it back on both success and failure.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Sequential layout with 1-byte packing keeps the fields in declared order with no
        /// padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017GPIO
        {
            public uint ID;
            public string Label;
        }
        public CTIMP017GPIO()
        {
            // Gives the label a non-null value before any setter runs.
            this._TIMP017GPIO.Label = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: the default constructor runs first, then SetValues copies from the
        /// argument, which must not be null; the pin is rebuilt as a new object, so the copies do
        /// not share it.
        /// </summary>
        public CTIMP017GPIO(CTIMP017GPIO timp017gpio)
            : this()
        {
            this.SetValues(timp017gpio);
        }
        ~CTIMP017GPIO()
        {
        }
        public uint ID
        {
            get
            {
                return this._TIMP017GPIO.ID;
            }
            set
            {
                // Values above 4294967040 are clamped down, e.g. 4294967295 is stored as
                // 4294967040; after the clamp every value passes IsValidID, so each assignment
                // stores and raises "ID".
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
                    this._TIMP017GPIO.ID = num;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return this._TIMP017GPIO.Label;
            }
            set
            {
                // A label that fails IsValidLabel (null or longer than 255 characters) is ignored:
                // the old label stays and no event is raised.
                var label = value;
                if (IsValidLabel(label))
                {
                    this._TIMP017GPIO.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        public CTIMP017GPIOPIN TIMP017GPIOPIN
        {
            get
            {
                return this._TIMP017GPIOPIN;
            }
            set
            {
                // Replaces the nested pin directly, with no validation and no PropertyChanged
                // event.
                this._TIMP017GPIOPIN = value;
            }
        }
        /// <summary>
        /// Static metadata for each property; the range limits repeat the literals in the setters
        /// and validators, so changing a limit means changing both places.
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
        /// Resets through the setters, so subscribers see "ID" and "Label" events; the pin is reset
        /// to its own defaults and then given ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0u;
            this.Label = @"";
            this.TIMP017GPIOPIN.SetDefaultValues();
            this.TIMP017GPIOPIN.ID = 1u;
        }
        public void SetValues(CTIMP017GPIO timp017gpio)
        {
            this.ID = timp017gpio.ID;
            this.Label = timp017gpio.Label;
            // Deep-copies the source pin through its copy constructor instead of sharing the
            // reference.
            this.TIMP017GPIOPIN = new CTIMP017GPIOPIN(timp017gpio.TIMP017GPIOPIN);
        }
        public override bool Equals(object other)
        {
            // Equal only when the other object is a CTIMP017GPIO with the same ID, an ordinally
            // equal label and a pin that CTIMP017GPIOPIN.Equals accepts, which compares all four
            // pin fields.
            var flag = other is CTIMP017GPIO && (_TIMP017GPIO.ID == ((CTIMP017GPIO)other)._TIMP017GPIO.ID && (_TIMP017GPIO.Label == ((CTIMP017GPIO)other)._TIMP017GPIO.Label && _TIMP017GPIOPIN.Equals(((CTIMP017GPIO)other)._TIMP017GPIOPIN)));
            return flag;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Returns true when at least one of the two field checks passes.
            return IsValidID(_TIMP017GPIO.ID) || IsValidLabel(_TIMP017GPIO.Label);
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var flag = true;
            // The payload is initialised before the try block, so on failure the out parameter
            // still holds an initialised type-266 payload and the method returns false.
            C1Packet.InitPayload(out payload, 266, 2);
            try
            {
                var label = C1Packet.CreateStringPayload(_TIMP017GPIO.Label, 0);
                C1Packet.SPayload timp017gpiopin;
                _TIMP017GPIOPIN.GetPayloadData(out timp017gpiopin);
                uint index = 0u;
                // Buffer size is 4 bytes of ID plus the two sub-payload lengths, e.g. a 10-byte
                // label payload and a 20-byte pin payload give 34 bytes; the offsets assume each
                // Header.PayloadLength equals the length of the array PayloadToByteArray returns.
                var payloadLength = 4u + label.Header.PayloadLength + timp017gpiopin.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                // BitConverter writes the ID in the host's byte order; SetPayloadData reads it
                // back with BitConverter, so both sides must run with the same endianness.
                BitConverter.GetBytes(_TIMP017GPIO.ID).CopyTo(payload.Payload, index);
                index += 4u;
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
                index += label.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp017gpiopin).CopyTo(payload.Payload, index);
                index += timp017gpiopin.Header.PayloadLength;
                // The filled payload is passed by reference to C1Packet.CalculatePayloadLength as
                // the last step.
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
            // Any payload type other than 266 is rejected and no field is touched.
            if (payload.Header.PayloadType == 266)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint num = 0u;
                    // With isCopy the stored ID is kept, but its 4 bytes are still skipped so the
                    // later reads stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)num);
                    }
                    num += 4u;
                    // num is passed by reference, so the pin sub-payload is read from whatever
                    // offset this call leaves.
                    var label = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
                    // The label is decoded as UTF-8; a result over 255 characters is silently
                    // dropped by the setter.
                    Label = Encoding.UTF8.GetString(label.Payload);
                    var timp017gpiopin = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
                    // isCopy and sendNotifications are forwarded, so the pin keeps its ID and
                    // mutes its own events in the same way.
                    TIMP017GPIOPIN.SetPayloadData(timp017gpiopin, isCopy, sendNotifications);
                    // When muted, one "TIMP017GPIO" event after re-enabling stands in for the
                    // per-property events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017GPIO");
                    }
                }
                catch
                {
                    // Fields assigned before the exception keep their new values; only the
                    // notification flag is restored.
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
            // Prefix "21,<ID>," is shared by every line; e.g. ID 3 with pin mode 2 and state 5
            // appends "21,3,1,1,2\r\n21,3,1,2,5\r\n" to the existing text.
            var configBeginning = string.Format("{0},{1},", (ushort)21, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Adds no lines for the block itself; overriding this adds block-level lines ahead of the
        /// pin's.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending.
            configString = string.Format("{0},{1}", (ushort)21, ID);
        }
        /// <summary>
        /// Only sub-block 1 is forwarded, with the extended prefix; e.g. prefix "M", parameter 2
        /// and pin state 5 yield "M,1,2,,5", while 21 or any other sub-block leaves macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            var macrostringPre = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 21:
                    break;
                case 1:
                    _TIMP017GPIOPIN.GetEPAMacroString(macrostringPre, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            var length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// The block has no command payload of its own; this method and SetEPACommandPayload leave
        /// their input untouched.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        /// <summary>
        /// Accepts 0 through 4294967040; with a step of 1 every value in that range also passes the
        /// step test.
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
        /// Raises only when there is a subscriber and notifications are not muted.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Compares the nested pin with the argument through CTIMP017GPIOPIN.Equals, which returns
        /// false for null.
        /// </summary>
        public bool TIMP017GPIOPINEquals(CTIMP017GPIOPIN other)
        {
            return _TIMP017GPIOPIN.Equals(other);
        }
    }
}
