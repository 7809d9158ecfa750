/*
 * Holds the settings of one filter stage (type, centre frequency, gain, bandwidth, enable flag, a
 * short text, an ID and a label) in one private struct. Every write goes through properties that
 * clamp to static limits and run a validator before storing and raising PropertyChanged.
 * GetPayloadData and SetPayloadData turn these values into a binary C1Packet payload of type 0x402
 * and read them back. The EPA methods write them as comma-separated config lines and macro strings
 * under block number 17, and as fixed-width command text. SetPayloadData can mute the per-property
 * events during a bulk load and then raise a single summary event.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;

#endregion

namespace AlmeLia
{
    /// <summary>
    /// The constructors, SetValues, SetPayloadData and SetEPACommandPayload all assign through the
    /// public setters. Values from every source are therefore clamped, validated and announced the
    /// same way as values typed in by a user.
    /// </summary>
    public class CTIMP014ProcessingFILTER_14 : INotifyPropertyChanged
    {
        #region Private Structures
        /// <summary>
        /// The shown code reads and writes this struct one field at a time. GetPayloadData builds
        /// its own byte layout and does not copy the struct's memory, so the Pack and CharSet
        /// settings play no part in that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014ProcessingFILTER_14
        {
            public byte FILTER_14_TYPE;
            public decimal FILTER_14_FCY;
            public decimal FILTER_14_GAIN;
            public decimal FILTER_14_BW;
            public byte FILTER_14_ENABLE;
            /// <summary>
            /// IsValidFILTER_14_ALL limits this to 0–3 characters, which is why
            /// GetEPACommandPayload can pad it to exactly three.
            /// </summary>
            public string FILTER_14_ALL;
            /// <summary>
            /// ID goes into the binary payload and into the prefix of the EPA config strings, but
            /// it is not one of the numbered EPA parameters.
            /// </summary>
            public uint ID;
            public string Label;
        }
        #endregion

        #region Private Member Variables
        /// <summary>
        /// The only storage for the instance's values. The getters read it directly, and Equals
        /// compares it field by field.
        /// </summary>
        private STIMP014ProcessingFILTER_14 _TIMP014ProcessingFILTER_14;
        /// <summary>
        /// OnPropertyChanged checks this gate. Only SetPayloadData clears it, and it sets it back
        /// to true both after a successful load and in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Construction
        public CTIMP014ProcessingFILTER_14()
        {
            // Gives both strings a non-null value directly, with no validation and no event,
            // before SetDefaultValues assigns them again through the setters.
            _TIMP014ProcessingFILTER_14.FILTER_14_ALL = System.String.Empty;
            _TIMP014ProcessingFILTER_14.Label = System.String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's constructor body has run.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first sets the defaults, then SetValues copies each source
        /// value through the setters. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014ProcessingFILTER_14(CTIMP014ProcessingFILTER_14 timp014processingfilter_14)
            : this()
        {
            SetValues(timp014processingfilter_14);
        }
        ~CTIMP014ProcessingFILTER_14()
        {
        }
        #endregion

        #region Value Properties
        /// <summary>
        /// The value is clamped to 0–11 first and then checked by IsValidFILTER_14_TYPE. For
        /// example, 20 is stored as 11. There is no check for equality, so assigning the current
        /// value again still raises the event.
        /// </summary>
        public byte FILTER_14_TYPE
        {
            get { return (_TIMP014ProcessingFILTER_14.FILTER_14_TYPE); }
            set
            {
                byte newValue = value;
                if (newValue > CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_Max)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_Max;
                if (newValue < CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_Min)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_Min;
                // When the validator rejects a value, the field keeps its old value and no event
                // is raised; the caller is not told.
                if (IsValidFILTER_14_TYPE(newValue))
                {
                    _TIMP014ProcessingFILTER_14.FILTER_14_TYPE = newValue;
                    OnPropertyChanged("FILTER_14_TYPE");
                }
            }
        }
        /// <summary>
        /// The value is clamped to 0.020–20000.000 and then passed to IsValidFILTER_14_FCY. For
        /// example, 25000 becomes 20000.000, which is the one value exempt from the increment
        /// check. A rejected value leaves the previous frequency in place.
        /// </summary>
        public decimal FILTER_14_FCY
        {
            get { return (_TIMP014ProcessingFILTER_14.FILTER_14_FCY); }
            set
            {
                decimal newValue = value;
                if (newValue > CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Max)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Max;
                if (newValue < CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Min)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Min;
                if (IsValidFILTER_14_FCY(newValue))
                {
                    _TIMP014ProcessingFILTER_14.FILTER_14_FCY = newValue;
                    OnPropertyChanged("FILTER_14_FCY");
                }
            }
        }
        /// <summary>
        /// The value is clamped to −15.000–15.000. For example, 20 becomes 15.000. A value such as
        /// −3.456 stays within range but fails the 0.01 step check in IsValidFILTER_14_GAIN, so the
        /// old gain is kept.
        /// </summary>
        public decimal FILTER_14_GAIN
        {
            get { return (_TIMP014ProcessingFILTER_14.FILTER_14_GAIN); }
            set
            {
                decimal newValue = value;
                if (newValue > CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Max)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Max;
                if (newValue < CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Min)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Min;
                if (IsValidFILTER_14_GAIN(newValue))
                {
                    _TIMP014ProcessingFILTER_14.FILTER_14_GAIN = newValue;
                    OnPropertyChanged("FILTER_14_GAIN");
                }
            }
        }
        /// <summary>
        /// The value is clamped to 0.050–5.000. For example, 0.01 is raised to 0.050 before
        /// validation. The step is 0.001, so three decimal places are accepted.
        /// </summary>
        public decimal FILTER_14_BW
        {
            get { return (_TIMP014ProcessingFILTER_14.FILTER_14_BW); }
            set
            {
                decimal newValue = value;
                if (newValue > CTIMP014ProcessingFILTER_14.FILTER_14_BW_Max)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_BW_Max;
                if (newValue < CTIMP014ProcessingFILTER_14.FILTER_14_BW_Min)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_BW_Min;
                if (IsValidFILTER_14_BW(newValue))
                {
                    _TIMP014ProcessingFILTER_14.FILTER_14_BW = newValue;
                    OnPropertyChanged("FILTER_14_BW");
                }
            }
        }
        /// <summary>
        /// The value is clamped to 0–2 before validation. For example, 7 is stored as 2.
        /// </summary>
        public byte FILTER_14_ENABLE
        {
            get { return (_TIMP014ProcessingFILTER_14.FILTER_14_ENABLE); }
            set
            {
                byte newValue = value;
                if (newValue > CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_Max)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_Max;
                if (newValue < CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_Min)
                    newValue = CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_Min;
                if (IsValidFILTER_14_ENABLE(newValue))
                {
                    _TIMP014ProcessingFILTER_14.FILTER_14_ENABLE = newValue;
                    OnPropertyChanged("FILTER_14_ENABLE");
                }
            }
        }
        /// <summary>
        /// No clamping is done for strings. A null value, or one longer than three characters, is
        /// rejected, and the previous text stays in place.
        /// </summary>
        public string FILTER_14_ALL
        {
            get { return (_TIMP014ProcessingFILTER_14.FILTER_14_ALL); }
            set
            {
                string newValue = value;
                if (IsValidFILTER_14_ALL(newValue))
                {
                    _TIMP014ProcessingFILTER_14.FILTER_14_ALL = newValue;
                    OnPropertyChanged("FILTER_14_ALL");
                }
            }
        }
        /// <summary>
        /// IDs above ID_Max are clamped down to it. For example, uint.MaxValue is stored as
        /// 4294967040.
        /// </summary>
        public uint ID
        {
            get { return (_TIMP014ProcessingFILTER_14.ID); }
            set
            {
                uint newValue = value;
                if (newValue > CTIMP014ProcessingFILTER_14.ID_Max)
                    newValue = CTIMP014ProcessingFILTER_14.ID_Max;
                if (newValue < CTIMP014ProcessingFILTER_14.ID_Min)
                    newValue = CTIMP014ProcessingFILTER_14.ID_Min;
                if (IsValidID(newValue))
                {
                    _TIMP014ProcessingFILTER_14.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A null label, or one longer than Label_Max (255) characters, is rejected without any
        /// event.
        /// </summary>
        public string Label
        {
            get { return (_TIMP014ProcessingFILTER_14.Label); }
            set
            {
                string newValue = value;
                if (IsValidLabel(newValue))
                {
                    _TIMP014ProcessingFILTER_14.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Each default goes through its setter, so it is clamped and validated like any other
        /// input. Subscribers already attached receive one event per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_14_TYPE = CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_Default;
            this.FILTER_14_FCY = CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Default;
            this.FILTER_14_GAIN = CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Default;
            this.FILTER_14_BW = CTIMP014ProcessingFILTER_14.FILTER_14_BW_Default;
            this.FILTER_14_ENABLE = CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_Default;
            this.FILTER_14_ALL = System.String.Empty;
            this.ID = CTIMP014ProcessingFILTER_14.ID_Default;
            this.Label = System.String.Empty;
        }
        /// <summary>
        /// Copies the eight values one property at a time through this instance's setters. The
        /// source values are re-clamped and re-validated, and each raises its own event. ID and
        /// Label are included.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_14 timp014processingfilter_14)
        {
            this.FILTER_14_TYPE = timp014processingfilter_14.FILTER_14_TYPE;
            this.FILTER_14_FCY = timp014processingfilter_14.FILTER_14_FCY;
            this.FILTER_14_GAIN = timp014processingfilter_14.FILTER_14_GAIN;
            this.FILTER_14_BW = timp014processingfilter_14.FILTER_14_BW;
            this.FILTER_14_ENABLE = timp014processingfilter_14.FILTER_14_ENABLE;
            this.FILTER_14_ALL = timp014processingfilter_14.FILTER_14_ALL;
            this.ID = timp014processingfilter_14.ID;
            this.Label = timp014processingfilter_14.Label;            
        }
        /// <summary>
        /// All eight stored fields are compared, including ID and Label. The strings are compared
        /// by value with the string == operator. The `is` test makes a null or foreign object
        /// return false before any cast is attempted.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014ProcessingFILTER_14 &&
                    _TIMP014ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.FILTER_14_TYPE &&
                    _TIMP014ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.FILTER_14_FCY &&
                    _TIMP014ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.FILTER_14_GAIN &&
                    _TIMP014ProcessingFILTER_14.FILTER_14_BW == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.FILTER_14_BW &&
                    _TIMP014ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.FILTER_14_ENABLE &&
                    _TIMP014ProcessingFILTER_14.FILTER_14_ALL == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.FILTER_14_ALL &&
                    _TIMP014ProcessingFILTER_14.ID == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.ID &&
                    _TIMP014ProcessingFILTER_14.Label == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.Label);
        }
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }
        public virtual bool IsValid()
        {
            return (IsValidFILTER_14_TYPE(_TIMP014ProcessingFILTER_14.FILTER_14_TYPE) ||
                    IsValidFILTER_14_FCY(_TIMP014ProcessingFILTER_14.FILTER_14_FCY) ||
                    IsValidFILTER_14_GAIN(_TIMP014ProcessingFILTER_14.FILTER_14_GAIN) ||
                    IsValidFILTER_14_BW(_TIMP014ProcessingFILTER_14.FILTER_14_BW) ||
                    IsValidFILTER_14_ENABLE(_TIMP014ProcessingFILTER_14.FILTER_14_ENABLE) ||
                    IsValidFILTER_14_ALL(_TIMP014ProcessingFILTER_14.FILTER_14_ALL) ||
                    IsValidID(_TIMP014ProcessingFILTER_14.ID) ||
                    IsValidLabel(_TIMP014ProcessingFILTER_14.Label));
        }

        /// <summary>
        /// Binary layout: TYPE is one byte at offset 0. FCY, GAIN and BW each go into a 16-byte
        /// slot at offsets 1, 17 and 33. ENABLE is one byte at offset 49. Then come the
        /// FILTER_14_ALL string block, the 4-byte ID and the Label string block. SetPayloadData
        /// reads back at the same offsets.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool noErrors = true;
            // This runs before the try block, so the out parameter is always assigned with type
            // 0x402, even when a later step throws.
            C1Packet.InitPayload(out payload, 0x402, 2);
            try
            {
                uint loc = 0;
                var FILTER_14_ALL = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_14.FILTER_14_ALL, 0);
                var Label = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_14.Label, 0);
                // The first five fields take a fixed 1 + 16 + 16 + 16 + 1 = 50 bytes, and ID adds
                // 4. The two string blocks add whatever lengths their headers report, so empty
                // strings still contribute their header-reported size.
                uint payloadLength = (uint)(1 + 16 + 16 + 16 + 1 + FILTER_14_ALL.Header.PayloadLength + 4 + Label.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                payload.Payload[loc++] = _TIMP014ProcessingFILTER_14.FILTER_14_TYPE;
                // Only the 4 bytes of a single-precision float are copied into the 16-byte slot.
                // The other 12 bytes stay zero from the new array. Converting from decimal to
                // float can drop digits beyond float precision.
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_14.FILTER_14_FCY).CopyTo(payload.Payload, loc);
                loc += 16;
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_14.FILTER_14_GAIN).CopyTo(payload.Payload, loc);
                loc += 16;
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_14.FILTER_14_BW).CopyTo(payload.Payload, loc);
                loc += 16;
                payload.Payload[loc++] = _TIMP014ProcessingFILTER_14.FILTER_14_ENABLE;
                // The serialised string block is placed right after ENABLE. The offset then
                // advances by the length the header reports, so ID lands directly after the block.
                C1Packet.PayloadToByteArray(FILTER_14_ALL).CopyTo(payload.Payload, loc);
                loc += FILTER_14_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP014ProcessingFILTER_14.ID).CopyTo(payload.Payload, loc);
                loc += sizeof(uint);
                C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, loc);
                loc += Label.Header.PayloadLength;
                // This is called only after every field has been written, so it works on the
                // complete array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the method return false. The payload may then hold a partly
                // filled array.
                noErrors = false;
            }
            return (noErrors);
        }
        /// <summary>
        /// Only type 0x402 is read; any other type returns false and changes nothing. isCopy keeps
        /// this instance's ID but still skips its 4 bytes. sendNotifications set to false replaces
        /// the per-field events with one "TIMP014ProcessingFILTER_14" event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool noErrors = true;
            if (payload.Header.PayloadType == 0x402)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint loc = 0;
                    // Each assignment goes through its setter, so out-of-range values from the
                    // wire are clamped or rejected exactly like local input.
                    this.FILTER_14_TYPE = payload.Payload[loc++];
                    // Reads the 4-byte float at the start of the 16-byte slot, matching where
                    // GetPayloadData wrote it. The offset then skips the rest of the slot.
                    this.FILTER_14_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)loc);
                    loc += 16;
                    this.FILTER_14_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)loc);
                    loc += 16;
                    this.FILTER_14_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)loc);
                    loc += 16;
                    this.FILTER_14_ENABLE = payload.Payload[loc++];
                    // loc is passed by ref so that ByteArrayToPayload can move it past the whole
                    // string block. The ID read that follows depends on that new offset.
                    var FILTER_14_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
                    // The bytes are decoded as UTF-8. A decoded string longer than three
                    // characters fails validation, and the old text is kept.
                    this.FILTER_14_ALL = Encoding.UTF8.GetString(FILTER_14_ALL.Payload);
                    // When copying settings between instances, the receiver keeps its own ID. loc
                    // still advances so that the Label block is found.
                    if (!isCopy) { this.ID = BitConverter.ToUInt32(payload.Payload, (int)loc); }
                    loc += sizeof(uint);
                    var Label = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
                    this.Label = Encoding.UTF8.GetString(Label.Payload);
                    if (!sendNotifications)
                    {
                        // Notifications are turned back on before the summary event is raised;
                        // otherwise OnPropertyChanged would suppress that event too.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014ProcessingFILTER_14");
                    }
                }
                catch
                {
                    // Notifications are restored here but no summary event is raised. Fields read
                    // before the failure keep their new values, so the instance can be left partly
                    // updated.
                    _SendNotification = true;
                    noErrors = false;
                }
            }
            else
            {
                noErrors = false;
            }
            return (noErrors);
        }

        /// <summary>
        /// Builds the prefix "17,&lt;ID&gt;," and hands it to the overload. For example, ID 5 gives
        /// "17,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)17, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line for each of parameters 1–5, in the form prefix +
            // "17,<param>,<value>". FILTER_14_ALL, ID and Label get no line. The text is appended,
            // so the caller must pass in an empty or partly built string.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)1, this.FILTER_14_TYPE);
            // The invariant culture keeps '.' as the decimal separator. A stored FCY of 1000.000
            // with prefix "17,5," gives "17,5,17,2,1000.000". Decimal keeps its scale, so the
            // three decimals appear.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)2, this.FILTER_14_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)3, this.FILTER_14_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)4, this.FILTER_14_BW);
            // ENABLE is a byte with no fraction, so the culture makes no difference here, and the
            // call omits it as it does for TYPE.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)5, this.FILTER_14_ENABLE);
        }

        /// <summary>
        /// This overwrites the string instead of appending. For example, ID 5 gives "17,5", with no
        /// trailing comma and no newline.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)17, this.ID);
        }
        /// <summary>
        /// Acts only when subBlockNumber is 17 and parameterNumber is 1–6. Each case replaces
        /// macrostring with "&lt;prefix&gt;,&lt;value&gt;". Any other block or parameter number
        /// leaves macrostring exactly as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 17)
            {
                switch (parameterNumber)
                {
                    #region Case: 1
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_14_TYPE);
                        break;
                    #endregion
                    #region Case: 2
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_14_FCY);
                        break;
                    #endregion
                    #region Case: 3
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_14_GAIN);
                        break;
                    #endregion
                    #region Case: 4
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_14_BW);
                        break;
                    #endregion
                    #region Case: 5
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_14_ENABLE);
                        break;
                    #endregion
                    #region Case: 6
                    case 6:
                        // The text is written as stored, so an empty FILTER_14_ALL gives
                        // "<prefix>," with nothing after the comma.
                        macrostring = String.Format("{0},{1}", prefix, this.FILTER_14_ALL);
                        break;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Sums the per-field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, which is written as "36".
        /// Label's width is not part of the sum, and ID contributes 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var totalLength = CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_MaxParameterSize + CTIMP014ProcessingFILTER_14.FILTER_14_FCY_MaxParameterSize + CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_MaxParameterSize + CTIMP014ProcessingFILTER_14.FILTER_14_BW_MaxParameterSize + CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_MaxParameterSize + CTIMP014ProcessingFILTER_14.FILTER_14_ALL_MaxParameterSize + CTIMP014ProcessingFILTER_14.ID_MaxParameterSize;
           payloadLength = String.Format("{0}", totalLength);
        }
        /// <summary>
        /// Appends to the existing text. The five numbers use the widths 3, 10, 7, 7 and 6, and
        /// FILTER_14_ALL is padded with NUL characters to 3. SetEPACommandPayload reads in this
        /// same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
                   // Alongside each value and its field width, this passes the length of the
                   // value's default ToString text. For example, an FCY of 1000.000 passes 8.
                   payload += C1Packet.ConvertNumberToString(this.FILTER_14_TYPE, CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_MaxParameterSize, this.FILTER_14_TYPE.ToString().Length); 
                   payload += C1Packet.ConvertNumberToString(this.FILTER_14_FCY, CTIMP014ProcessingFILTER_14.FILTER_14_FCY_MaxParameterSize, this.FILTER_14_FCY.ToString().Length); 
                   payload += C1Packet.ConvertNumberToString(this.FILTER_14_GAIN, CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_MaxParameterSize, this.FILTER_14_GAIN.ToString().Length); 
                   payload += C1Packet.ConvertNumberToString(this.FILTER_14_BW, CTIMP014ProcessingFILTER_14.FILTER_14_BW_MaxParameterSize, this.FILTER_14_BW.ToString().Length); 
                   payload += C1Packet.ConvertNumberToString(this.FILTER_14_ENABLE, CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_MaxParameterSize, this.FILTER_14_ENABLE.ToString().Length); 
                   // PadRight only adds padding and never cuts. The setter keeps FILTER_14_ALL at
                   // three characters or fewer, so this always adds exactly three characters; an
                   // empty string becomes three NULs.
                   payload += this.FILTER_14_ALL.PadRight(3, '\0'); 
        }
        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them, with
        /// ConvertStringToNumber advancing loc past each field width. Convert.ToByte throws
        /// OverflowException for numbers outside 0–255, and this method does not catch it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int loc = 0;
            this.FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref loc,  CTIMP014ProcessingFILTER_14.FILTER_14_TYPE_MaxParameterSize)); 
            this.FILTER_14_FCY = (C1Packet.ConvertStringToNumber(payload, ref loc,  CTIMP014ProcessingFILTER_14.FILTER_14_FCY_MaxParameterSize)); 
            this.FILTER_14_GAIN = (C1Packet.ConvertStringToNumber(payload, ref loc,  CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_MaxParameterSize)); 
            this.FILTER_14_BW = (C1Packet.ConvertStringToNumber(payload, ref loc,  CTIMP014ProcessingFILTER_14.FILTER_14_BW_MaxParameterSize)); 
            this.FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref loc,  CTIMP014ProcessingFILTER_14.FILTER_14_ENABLE_MaxParameterSize)); 
            // Substring throws ArgumentOutOfRangeException when fewer than three characters
            // remain. Trim removes the NUL padding; for example, "ab\0" becomes "ab".
            this.FILTER_14_ALL =  payload.Substring(loc, 3).Trim('\0');
            loc += 3;
        }
        #endregion

        #region Value Validation Methods
        /// <summary>
        /// Accepts only 0 through 11. Because the setter already clamps to that range, a value from
        /// the setter passes this check.
        /// </summary>
        protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
        {
            var isValid = true;
            if (filter_14_type < 0 ||
                filter_14_type > 11)
            {
                isValid = false;
            }
            else
            {
                if (((filter_14_type % 1) != 0) && (filter_14_type != 11))
                {
                    isValid = false;
                }
            }
            return (isValid);
        }
        /// <summary>
        /// The check is done on values scaled to thousandths and converted to Int64, so the step
        /// test is an exact integer remainder. Convert.ToInt64 rounds to the nearest integer, with
        /// ties going to the even number.
        /// </summary>
        protected bool IsValidFILTER_14_FCY(decimal filter_14_fcy)
        {
            var isValid 
 = true;
            if ((Convert.ToInt64(filter_14_fcy * 1000) < Convert.ToInt64(20000.000M)) ||
                (Convert.ToInt64(filter_14_fcy * 1000) > Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Max * 1000)))
            {
                isValid 

 = false;
            }
            else
            {
                // The scaled step is 0.010 × 1000 = 10. For example, 1000.015 scales to 1000015,
                // and 1000015 % 10 = 5, so it is rejected. The exact maximum skips this test.
                if ((Convert.ToInt64(filter_14_fcy * 1000) % Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Increment * 1000)) != 0 && filter_14_fcy != CTIMP014ProcessingFILTER_14.FILTER_14_FCY_Max)
                {
                    isValid 

 = false;
                }
            }
            return (isValid 

);
        }
        /// <summary>
        /// Accepts −15.000 to 15.000 in steps of 0.01. For example, −3.45 scales to −3450, which is
        /// divisible by 10, so it is accepted. For −3.456, C# gives −3456 % 10 = −6, which is not
        /// zero, so it is rejected.
        /// </summary>
        protected bool IsValidFILTER_14_GAIN(decimal filter_14_gain)
        {
            var isValid = true;
            if ((Convert.ToInt64(filter_14_gain * 1000) < Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_14_gain * 1000) > Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Max * 1000)))
            {
                isValid = false;
            }
            else
            {
                if ((Convert.ToInt64(filter_14_gain * 1000) % Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Increment * 1000)) != 0 && filter_14_gain != CTIMP014ProcessingFILTER_14.FILTER_14_GAIN_Max)
                {
                    isValid = false;
                }
            }
            return (isValid);
        }
        /// <summary>
        /// The scaled step is 0.001 × 1000 = 1, so any integer passes the remainder test. A value
        /// such as 0.3304 scales to 330.4, rounds to 330 and is accepted, and the setter then
        /// stores 0.3304 unrounded.
        /// </summary>
        protected bool IsValidFILTER_14_BW(decimal filter_14_bw)
        {
            var isValid = true;
            if ((Convert.ToInt64(filter_14_bw * 1000) < Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_14_bw * 1000) > Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_BW_Max * 1000)))
            {
                isValid = false;
            }
            else
            {
                if ((Convert.ToInt64(filter_14_bw * 1000) % Convert.ToInt64(CTIMP014ProcessingFILTER_14.FILTER_14_BW_Increment * 1000)) != 0 && filter_14_bw != CTIMP014ProcessingFILTER_14.FILTER_14_BW_Max)
                {
                    isValid = false;
                }
            }
            return (isValid);
        }
        /// <summary>
        /// Accepts 0, 1 and 2. The setter clamps to that range before calling this.
        /// </summary>
        protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
        {
            var isValid = true;
            if (filter_14_enable < 0 ||
                filter_14_enable > 2)
            {
                isValid = false;
            }
            else
            {
                if (((filter_14_enable % 1) != 0) && (filter_14_enable != 2))
                {
                    isValid = false;
                }
            }
            return (isValid);
        }
        /// <summary>
        /// A null value fails. Otherwise the string must have 0–3 characters, which
        /// FILTER_14_ALL_Min and FILTER_14_ALL_Max set.
        /// </summary>
        protected bool IsValidFILTER_14_ALL(string filter_14_all)
        {
            var isValid = true;
            if (filter_14_all == null ||
                filter_14_all.Length < CTIMP014ProcessingFILTER_14.FILTER_14_ALL_Min ||
                filter_14_all.Length > CTIMP014ProcessingFILTER_14.FILTER_14_ALL_Max)
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// The range check is against ID_Min and ID_Max. The ID setter clamps to the same limits
        /// first.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var isValid = true;
            if (id 

 < CTIMP014ProcessingFILTER_14.ID_Min ||
                id 
 > CTIMP014ProcessingFILTER_14.ID_Max)
            {
                isValid = false;
            }
            else
            {
                if (((id 

 % 1) != 0) && (id 
 != CTIMP014ProcessingFILTER_14.ID_Max))
                {
                    isValid = false;
                }
            }
            return (isValid);
        }
        /// <summary>
        /// A null value fails. Any string of 0–255 characters passes, and there are no rules on
        /// content.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            var isValid = true;
            if (label == null ||
                label.Length < CTIMP014ProcessingFILTER_14.Label_Min ||
                label.Length > CTIMP014ProcessingFILTER_14.Label_Max)
            {
                isValid = false;
            }
            return (isValid);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Each static getter returns a constant. The setters clamp with *_Max and *_Min,
        /// SetDefaultValues reads *_Default, the decimal validators read *_Increment, and the EPA
        /// methods read *_MaxParameterSize. Editing one of these constants therefore changes
        /// clamping, validation or formatting everywhere it is read.
        /// </summary>
        public static byte FILTER_14_TYPE_Max
        {
            get { return (11); }
        }
        public static byte FILTER_14_TYPE_Min
        {
            get { return (0); }
        }
        public static byte FILTER_14_TYPE_Default
        {
            get { return (0); }
        }
        public static byte FILTER_14_TYPE_Increment
        {
            get { return (1); }
        }
        public static byte FILTER_14_TYPE_Precision
        {
            get { return (1); }
        }
        public static bool FILTER_14_TYPE_ReadOnly
        {
            get { return (false); }
        }
        public static uint FILTER_14_TYPE_ArrayCount
        {
            get { return (0); }
        }
        public static string FILTER_14_TYPE_Description
        {
            get { return ("TYPE"); }
        }
        public static uint FILTER_14_TYPE_ParameterNumber
        {
            get { return (1); }
        }
        /// <summary>
        /// This is the character width of TYPE in the EPA command text, and the first term in the
        /// sum that GetEPAPayloadLength writes.
        /// </summary>
        public static uint FILTER_14_TYPE_MaxParameterSize
        {
            get { return (3); }
        }
        public static uint FILTER_14_TYPE_PropertyID
        {
            get { return (378); }
        }
        /// <summary>
        /// This is the upper clamp for FCY. It is also the one value that IsValidFILTER_14_FCY
        /// exempts from the 0.01 step check.
        /// </summary>
        public static decimal FILTER_14_FCY_Max
        {
            get { return (20000.000M); }
        }
        public static decimal FILTER_14_FCY_Min
        {
            get { return (0.020M); }
        }
        public static decimal FILTER_14_FCY_Default
        {
            get { return (1000.000M); }
        }
        /// <summary>
        /// This value is scaled by 1000 to 10 in the remainder test, so FCY must sit on a 0.01
        /// grid.
        /// </summary>
        public static decimal FILTER_14_FCY_Increment
        {
            get { return (0.010M); }
        }
        public static byte FILTER_14_FCY_Precision
        {
            get { return (2); }
        }
        public static bool FILTER_14_FCY_ReadOnly
        {
            get { return (false); }
        }
        public static uint FILTER_14_FCY_ArrayCount
        {
            get { return (0); }
        }
        public static string FILTER_14_FCY_Description
        {
            get { return ("FCY"); }
        }
        public static uint FILTER_14_FCY_ParameterNumber
        {
            get { return (2); }
        }
        /// <summary>
        /// This is the widest field (10 characters) in the EPA command text. SetEPACommandPayload
        /// reads the same width back.
        /// </summary>
        public static uint FILTER_14_FCY_MaxParameterSize
        {
            get { return (10); }
        }
        public static uint FILTER_14_FCY_PropertyID
        {
            get { return (379); }
        }
        public static decimal FILTER_14_GAIN_Max
        {
            get { return (15.000M); }
        }
        public static decimal FILTER_14_GAIN_Min
        {
            get { return (-15.000M); }
        }
        public static decimal FILTER_14_GAIN_Default
        {
            get { return (0.000M); }
        }
        /// <summary>
        /// This value is scaled to 10, so gain moves in 0.01 steps between −15 and 15.
        /// </summary>
        public static decimal FILTER_14_GAIN_Increment
        {
            get { return (0.010M); }
        }
        public static byte FILTER_14_GAIN_Precision
        {
            get { return (2); }
        }
        public static bool FILTER_14_GAIN_ReadOnly
        {
            get { return (false); }
        }
        public static uint FILTER_14_GAIN_ArrayCount
        {
            get { return (0); }
        }
        public static string FILTER_14_GAIN_Description
        {
            get { return ("GAIN"); }
        }
        public static uint FILTER_14_GAIN_ParameterNumber
        {
            get { return (3); }
        }
        public static uint FILTER_14_GAIN_MaxParameterSize
        {
            get { return (7); }
        }
        public static uint FILTER_14_GAIN_PropertyID
        {
            get { return (380); }
        }
        public static decimal FILTER_14_BW_Max
        {
            get { return (5.000M); }
        }
        public static decimal FILTER_14_BW_Min
        {
            get { return (0.050M); }
        }
        public static decimal FILTER_14_BW_Default
        {
            get { return (0.330M); }
        }
        /// <summary>
        /// This value is scaled to 1, so the step test accepts any bandwidth that rounds to whole
        /// thousandths.
        /// </summary>
        public static decimal FILTER_14_BW_Increment
        {
            get { return (0.001M); }
        }
        public static byte FILTER_14_BW_Precision
        {
            get { return (2); }
        }
        public static bool FILTER_14_BW_ReadOnly
        {
            get { return (false); }
        }
        public static uint FILTER_14_BW_ArrayCount
        {
            get { return (0); }
        }
        public static string FILTER_14_BW_Description
        {
            get { return ("BW"); }
        }
        public static uint FILTER_14_BW_ParameterNumber
        {
            get { return (4); }
        }
        public static uint FILTER_14_BW_MaxParameterSize
        {
            get { return (7); }
        }
        public static uint FILTER_14_BW_PropertyID
        {
            get { return (381); }
        }
        public static byte FILTER_14_ENABLE_Max
        {
            get { return (2); }
        }
        public static byte FILTER_14_ENABLE_Min
        {
            get { return (0); }
        }
        public static byte FILTER_14_ENABLE_Default
        {
            get { return (0); }
        }
        public static byte FILTER_14_ENABLE_Increment
        {
            get { return (1); }
        }
        public static byte FILTER_14_ENABLE_Precision
        {
            get { return (1); }
        }
        public static bool FILTER_14_ENABLE_ReadOnly
        {
            get { return (false); }
        }
        public static uint FILTER_14_ENABLE_ArrayCount
        {
            get { return (0); }
        }
        public static string FILTER_14_ENABLE_Description
        {
            get { return ("ENABLE"); }
        }
        public static uint FILTER_14_ENABLE_ParameterNumber
        {
            get { return (5); }
        }
        public static uint FILTER_14_ENABLE_MaxParameterSize
        {
            get { return (6); }
        }
        public static uint FILTER_14_ENABLE_PropertyID
        {
            get { return (382); }
        }
        public static uint FILTER_14_ALL_Max
        {
            get { return (3); }
        }
        public static uint FILTER_14_ALL_Min
        {
            get { return (0); }
        }
        /// <summary>
        /// SetDefaultValues does not read this value; it assigns an empty string to FILTER_14_ALL
        /// instead.
        /// </summary>
        public static uint FILTER_14_ALL_Default
        {
            get { return (1); }
        }
        public static uint FILTER_14_ALL_Increment
        {
            get { return (1); }
        }
        public static byte FILTER_14_ALL_Precision
        {
            get { return (1); }
        }
        public static bool FILTER_14_ALL_ReadOnly
        {
            get { return (false); }
        }
        public static uint FILTER_14_ALL_ArrayCount
        {
            get { return (0); }
        }
        public static string FILTER_14_ALL_Description
        {
            get { return ("ALL"); }
        }
        public static uint FILTER_14_ALL_ParameterNumber
        {
            get { return (6); }
        }
        public static uint FILTER_14_ALL_MaxParameterSize
        {
            // This is the fixed width that GetEPACommandPayload pads to and that
            // SetEPACommandPayload cuts out with Substring.
            get { return (3 ); }
        }
        public static uint FILTER_14_ALL_PropertyID
        {
            get { return (383); }
        }
        /// <summary>
        /// This is the upper clamp for ID, used by both the ID setter and IsValidID.
        /// </summary>
        public static uint ID_Max
        {
            get { return (4294967040u); }
        }
        public static uint ID_Min
        {
            get { return (0); }
        }
        public static uint ID_Default
        {
            get { return (0); }
        }
        public static uint ID_Increment
        {
            get { return (1); }
        }
        public static byte ID_Precision
        {
            get { return (1); }
        }
        public static bool ID_ReadOnly
        {
            get { return (false); }
        }
        public static uint ID_ArrayCount
        {
            get { return (0); }
        }
        public static string ID_Description
        {
            get { return (""); }
        }
        public static uint ID_ParameterNumber
        {
            get { return (0); }
        }
        /// <summary>
        /// This is zero, so ID adds nothing to GetEPAPayloadLength and is not written into the
        /// command text.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return (0); }
        }
        public static uint ID_PropertyID
        {
            get { return (1582); }
        }
        /// <summary>
        /// This is the largest label length, in characters, that IsValidLabel accepts.
        /// </summary>
        public static uint Label_Max
        {
            get { return (255); }
        }
        public static uint Label_Min
        {
            get { return (0); }
        }
        /// <summary>
        /// SetDefaultValues does not read this value; it assigns an empty label instead.
        /// </summary>
        public static uint Label_Default
        {
            get { return (0); }
        }
        public static uint Label_Increment
        {
            get { return (1); }
        }
        public static byte Label_Precision
        {
            get { return (1); }
        }
        public static bool Label_ReadOnly
        {
            get { return (false); }
        }
        public static uint Label_ArrayCount
        {
            get { return (0); }
        }
        public static string Label_Description
        {
            get { return (""); }
        }
        public static uint Label_ParameterNumber
        {
            get { return (0); }
        }
        public static uint Label_MaxParameterSize
        {
            get { return (0); }
        }
        /// <summary>
        /// (1 &lt;&lt; 16) + 2 evaluates to 65536 + 2 = 65538.
        /// </summary>
        public static uint Label_PropertyID
        {
            get { return ((1 << 16) + 2); }
        }
        #endregion

        #region INotifyProperty Implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised only when at least one handler is attached and _SendNotification is
        /// true. The name passed is the property's name, or the summary name from SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) 
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
