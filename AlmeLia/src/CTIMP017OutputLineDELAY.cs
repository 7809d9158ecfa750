/*
 * Holds one delay setting (an enable byte, a decimal delay, a numeric ID and a text label) in a
 * private packed struct. Each field is exposed through a property that clamps to static limits,
 * validates, stores and raises PropertyChanged. GetPayloadData and SetPayloadData turn this state
 * into a binary C1Packet payload with fixed field offsets and back again. The GetEPA/SetEPA
 * methods render only the enable and delay, under sub-block 8, as comma-separated config lines or
 * as width-bounded command text. SetPayloadData alone toggles the shared _SendNotification flag,
 * collapsing per-field events into one event named after the type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP017OutputLineDELAY : INotifyPropertyChanged
    {

        //-----------------------------------------------
        // Parameters and Properties
        //-----------------------------------------------

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineDELAY
        {
            /// <summary>
            /// Sequential layout with Pack = 1 fixes the in-memory field order, but the binary
            /// payload is assembled field by field with BitConverter in GetPayloadData rather than
            /// copied from this struct.
            /// </summary>
            public byte DELAY_ENABLE;
            /// <summary>
            /// Held as decimal in memory but carried in the binary payload as a 4-byte float.
            /// </summary>
            public decimal DELAY_VALUE;
            public UInt32 ID;
            /// <summary>
            /// A default struct holds null here; the constructor sets it to an empty string before
            /// any setter runs.
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// Single backing store for all four properties; Equals, IsValid and GetPayloadData read it
        /// directly rather than through the getters.
        /// </summary>
        private STIMP017OutputLineDELAY _TIMP017OutputLineDELAY;


        /// <summary>
        /// Limits for DELAY_ENABLE: the setter clamps to Min..Max, then IsValidDELAY_ENABLE checks
        /// range and Increment, so with Max 2 and Increment 1 every clamped byte is accepted.
        /// MaxParameterSize 3 is the width passed for this field in the EPA command text and
        /// counted by GetEPAPayloadLength.
        /// </summary>
        public static Byte DELAY_ENABLE_Max { get { return (Byte)2; } }
        public static Byte DELAY_ENABLE_Min { get { return (Byte)0; } }
        public static Byte DELAY_ENABLE_Default { get { return (Byte)0; } }
        public static Byte DELAY_ENABLE_Increment { get { return (Byte)1; } }
        public static Byte DELAY_ENABLE_Precision { get { return (Byte)1; } }
        public static Boolean DELAY_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 DELAY_ENABLE_ArrayCount { get { return 0; } }
        public static String DELAY_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 DELAY_ENABLE_ParameterNumber { get { return 1; } }
        public static UInt32 DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 DELAY_ENABLE_PropertyID { get { return 195; } }
        /// <summary>
        /// Assigning 5 clamps to 2 and stores it; every accepted assignment raises PropertyChanged,
        /// even when the value is unchanged.
        /// </summary>
        public Byte DELAY_ENABLE
        {
            get { return _TIMP017OutputLineDELAY.DELAY_ENABLE; }
            set
            {
                Byte valueToUse = value;
                if (valueToUse > DELAY_ENABLE_Max)
                    valueToUse = DELAY_ENABLE_Max;
                if (valueToUse < DELAY_ENABLE_Min)
                    valueToUse = DELAY_ENABLE_Min;
                if (IsValidDELAY_ENABLE(valueToUse))
                {
                    _TIMP017OutputLineDELAY.DELAY_ENABLE = valueToUse;
                    OnPropertyChanged("DELAY_ENABLE");
                }
            }
        }

        /// <summary>
        /// Delay limits run from 0 to 250 in steps of 0.5; MaxParameterSize 6 is this field's width
        /// in the EPA command text.
        /// </summary>
        public static Decimal DELAY_VALUE_Max { get { return 250.000M; } }
        public static Decimal DELAY_VALUE_Min { get { return 0.000M; } }
        public static Decimal DELAY_VALUE_Default { get { return 0.000M; } }
        public static Decimal DELAY_VALUE_Increment { get { return 0.500M; } }
        public static Byte DELAY_VALUE_Precision { get { return (Byte)1; } }
        public static Boolean DELAY_VALUE_ReadOnly { get { return false; } }
        public static UInt32 DELAY_VALUE_ArrayCount { get { return 0; } }
        public static String DELAY_VALUE_Description { get { return "VALUE"; } }
        public static UInt32 DELAY_VALUE_ParameterNumber { get { return 2; } }
        public static UInt32 DELAY_VALUE_MaxParameterSize { get { return 6; } }
        public static UInt32 DELAY_VALUE_PropertyID { get { return 196; } }
        /// <summary>
        /// Clamping happens first, so 300 becomes 250 and is stored. An in-range value off the 0.5
        /// grid, such as 12.3, fails IsValidDELAY_VALUE and is dropped silently: the old value
        /// stays and no event is raised.
        /// </summary>
        public Decimal DELAY_VALUE
        {
            get { return _TIMP017OutputLineDELAY.DELAY_VALUE; }
            set
            {
                Decimal valueToUse = value;
                if (valueToUse > DELAY_VALUE_Max)
                    valueToUse = DELAY_VALUE_Max;
                if (valueToUse < DELAY_VALUE_Min)
                    valueToUse = DELAY_VALUE_Min;
                if (IsValidDELAY_VALUE(valueToUse))
                {
                    _TIMP017OutputLineDELAY.DELAY_VALUE = valueToUse;
                    OnPropertyChanged("DELAY_VALUE");
                }
            }
        }

        /// <summary>
        /// ID limits; MaxParameterSize is 0, so the ID adds nothing to the EPA command width and
        /// appears only in the config-string prefix.
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32)4294967040; } }
        public static UInt32 ID_Min { get { return (UInt32)0; } }
        public static UInt32 ID_Default { get { return (UInt32)0; } }
        public static UInt32 ID_Increment { get { return (UInt32)1; } }
        public static Byte ID_Precision { get { return (Byte)1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Values above ID_Max clamp down to it; with Increment 1 every clamped value then passes
        /// IsValidID.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017OutputLineDELAY.ID; }
            set
            {
                UInt32 valueToUse = value;
                if (valueToUse > ID_Max)
                    valueToUse = ID_Max;
                if (valueToUse < ID_Min)
                    valueToUse = ID_Min;
                if (IsValidID(valueToUse))
                {
                    _TIMP017OutputLineDELAY.ID = valueToUse;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// For Label the Min/Max bounds apply to string length. The setter does not clamp, so a
        /// null string or one longer than 255 characters is rejected outright and the old label is
        /// kept.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return (Byte)1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        public String Label
        {
            get { return _TIMP017OutputLineDELAY.Label; }
            set
            {
                String valueToUse = value;
                if (IsValidLabel(valueToUse))
                {
                    _TIMP017OutputLineDELAY.Label = valueToUse;
                    OnPropertyChanged("Label");
                }
            }
        }

        //-----------------------------------------------
        // Constructors and destructor
        //-----------------------------------------------
        private Boolean _SendNotification = true;

        /// <summary>
        /// Sets the struct's Label to empty directly so it is never null, then applies the defaults
        /// through the setters.
        /// </summary>
        public CTIMP017OutputLineDELAY()
        {
            _TIMP017OutputLineDELAY.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Applies the defaults via this(), then copies the source through the setters, so every
        /// value is re-clamped and re-validated; a null source throws NullReferenceException.
        /// </summary>
        public CTIMP017OutputLineDELAY(CTIMP017OutputLineDELAY timp017outputlinedelay)
            : this()
        {
            SetValues(timp017outputlinedelay);
        }
    
        ~CTIMP017OutputLineDELAY()
        {
        }

        //-----------------------------------------------
        // Methods
        //-----------------------------------------------

        public virtual void SetDefaultValues()
        {
            // Each assignment runs its setter's clamp and validation and raises PropertyChanged if
            // a handler is attached.
            DELAY_ENABLE = DELAY_ENABLE_Default;
            DELAY_VALUE = DELAY_VALUE_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies all four fields, ID included, through the setters; SetPayloadData, by contrast,
        /// can leave ID untouched.
        /// </summary>
        public void SetValues(CTIMP017OutputLineDELAY timp017outputlinedelay)
        {
            DELAY_ENABLE = timp017outputlinedelay.DELAY_ENABLE;
            DELAY_VALUE = timp017outputlinedelay.DELAY_VALUE;
            ID = timp017outputlinedelay.ID;
            Label = timp017outputlinedelay.Label;
        }

        /// <summary>
        /// Compares the backing struct field by field, with Label compared by string content; null
        /// or any other type is unequal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (
                (other is CTIMP017OutputLineDELAY) &&
                (this._TIMP017OutputLineDELAY.DELAY_ENABLE == ((CTIMP017OutputLineDELAY)other)._TIMP017OutputLineDELAY.DELAY_ENABLE) &&
                (this._TIMP017OutputLineDELAY.DELAY_VALUE == ((CTIMP017OutputLineDELAY)other)._TIMP017OutputLineDELAY.DELAY_VALUE) &&
                (this._TIMP017OutputLineDELAY.ID == ((CTIMP017OutputLineDELAY)other)._TIMP017OutputLineDELAY.ID) &&
                (this._TIMP017OutputLineDELAY.Label == ((CTIMP017OutputLineDELAY)other)._TIMP017OutputLineDELAY.Label)
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidDELAY_ENABLE(_TIMP017OutputLineDELAY.DELAY_ENABLE) ||
                IsValidDELAY_VALUE(_TIMP017OutputLineDELAY.DELAY_VALUE) ||
                IsValidID(_TIMP017OutputLineDELAY.ID) ||
                IsValidLabel(_TIMP017OutputLineDELAY.Label)
            );
        }

        /// <summary>
        /// Binary layout: one byte of DELAY_ENABLE, then a 16-byte slot (sizeof(Decimal)) whose
        /// first 4 bytes hold DELAY_VALUE as a float, then 4 bytes of ID, then the Label as a
        /// nested string payload. SetPayloadData reads the same offsets, so both methods must
        /// change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // Runs before the try, so the out parameter is always assigned, even when
            // serialization fails and false is returned.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017OutputLineDELAY, 2);
            try
            {
                C1Packet.SPayload subPayload;
                subPayload = C1Packet.CreateStringPayload(_TIMP017OutputLineDELAY.Label, 0);
                UInt32 endOfData = 0;
                // Fixed part is 1 + 16 + 4 = 21 bytes, plus the label sub-payload length taken
                // from its header.
                UInt32 extraLength = 1 + sizeof(Decimal) + sizeof(UInt32) + subPayload.Header.PayloadLength;
                payload.Payload = new byte[endOfData + extraLength];
                payload.Payload[endOfData] = (byte)_TIMP017OutputLineDELAY.DELAY_ENABLE;
                endOfData++;
                // BitConverter writes 4 float bytes, and the remaining 12 bytes of the slot stay
                // zero from array allocation. Every 0.5 step up to 250 is exact in a float, so
                // valid delays keep their value through a round trip.
                BitConverter.GetBytes((float)_TIMP017OutputLineDELAY.DELAY_VALUE).CopyTo(payload.Payload, endOfData);
                endOfData += sizeof(Decimal);
                BitConverter.GetBytes(_TIMP017OutputLineDELAY.ID).CopyTo(payload.Payload, endOfData);
                endOfData += sizeof(UInt32);
                C1Packet.PayloadToByteArray(subPayload).CopyTo(payload.Payload, endOfData);
                endOfData += subPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building becomes a false result instead of propagating to
                // the caller.
                returnValue = false;
            }
            finally
            {
            }
            return (returnValue);
        }

        
        /// <summary>
        /// Accepts only a payload whose type matches; any other type returns false without touching
        /// a field. With isCopy true the stored ID is kept, but its 4 bytes are still skipped so
        /// Label is read at the right offset. With sendNotifications false, per-field events are
        /// muted and one event named after the type is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == (UInt16)(Constants.EDataType.TIMP017OutputLineDELAY))
            {
                try
                {
                    // The flag is cleared only on request; with sendNotifications true it is left
                    // as it was.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 endOfData = 0;
                    DELAY_ENABLE = payload.Payload[endOfData];
                    endOfData++;
                    // Reads 4 float bytes, then skips the whole 16-byte slot to match the writer's
                    // offsets.
                    DELAY_VALUE = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)endOfData));
                    endOfData += sizeof(Decimal);
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)endOfData);
                    }
                    endOfData += sizeof(UInt32);
                    C1Packet.SPayload subPayload;
                    subPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref endOfData);
                    // Label bytes are decoded as UTF-8; if the decoded string is longer than 255
                    // characters, the setter rejects it and the previous label stays.
                    Label = Encoding.UTF8.GetString(subPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017OutputLineDELAY");
                    }
                }
                catch
                {
                    // Restores notifications so a failed parse does not leave the object silent.
                    // Fields assigned before the exception keep their new values.
                    _SendNotification = true;
                    returnValue = false;
                }
                finally
                {
                }
            }
            else
            {
                returnValue = false;
            }
            return (returnValue);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is sub-block 8 followed by the ID, so ID 5 gives "8,5,".
            String configBeginning = String.Format("{0},{1},", (UInt16)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter under sub-block 8, parameter numbers
            // 1 and 2. With prefix "8,5,", enable 1 and delay 12.5, the string grows by
            // "8,5,8,1,1" and "8,5,8,2,12.5". Appending lets callers gather several objects into
            // one string.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)1, DELAY_ENABLE);
            // InvariantCulture keeps a dot as the decimal separator whatever the locale. A decimal
            // keeps its scale, so the default 0.000M prints as "0.000".
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)2, DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the string rather than appending, unlike GetEPAConfigString; ID 5 gives
            // "8,5".
            configString = String.Format("{0},{1}", (UInt16)8, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
                    
            // Only sub-block 8 with parameter 1 or 2 sets macrostring, to the prefix plus the
            // current value; any other pair leaves it unchanged.
            if (subBlockNumber == (UInt16)8 && parameterNumber == 1)
            {
                macrostring = String.Format("{0},{1}", prefix, DELAY_ENABLE);

            }
            else if (subBlockNumber == (UInt16)8 && parameterNumber == 2)
            {
                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the EPA widths, 3 + 6 + 0 = 9, returned as the text "9".
            UInt32 payloadmax = (DELAY_ENABLE_MaxParameterSize + DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", payloadmax);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends DELAY_ENABLE, then DELAY_VALUE, each with its MaxParameterSize width and the
            // length of its current text; SetEPACommandPayload must read them back in this order.
            payload = payload + C1Packet.ConvertNumberToString(DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, (DELAY_ENABLE.ToString().Length));
            payload = payload + C1Packet.ConvertNumberToString(DELAY_VALUE, DELAY_VALUE_MaxParameterSize, (DELAY_VALUE.ToString().Length));
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 payloadStringLocation = 0;
            // One cursor is passed by ref to both reads, so the enable field is consumed before
            // the delay. Both values pass through the setters and are clamped and validated.
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStringLocation, DELAY_ENABLE_MaxParameterSize));
            DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref payloadStringLocation, DELAY_VALUE_MaxParameterSize);
        }
        //-----------------------------------------------
        // Protected Methods
        //-----------------------------------------------

        protected Boolean IsValidDELAY_ENABLE(Byte delay_enable)
        {
            Boolean retVal = true;
            // Checks the range first, then the step; a value equal to Max is exempt from the step
            // rule.
            if (delay_enable < DELAY_ENABLE_Min || delay_enable > DELAY_ENABLE_Max)
            {
                retVal = false;
            }
            else if (delay_enable % DELAY_ENABLE_Increment != 0 && delay_enable != DELAY_ENABLE_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        protected Boolean IsValidDELAY_VALUE(Decimal delay_value)
        {
            Boolean retVal = true;
            // Scales to integer thousandths before comparing. For example, 12.5 gives 12500, a
            // multiple of 500, and passes, while 12.3 gives 12300, leaves 300 and fails.
            // Convert.ToInt64 rounds, so digits past the third decimal are rounded only for this
            // check; the setter stores the unrounded value.
            if (Convert.ToInt64(delay_value * 1000) < Convert.ToInt64(DELAY_VALUE_Min * 1000) || Convert.ToInt64(delay_value * 1000) > Convert.ToInt64(DELAY_VALUE_Max * 1000))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(delay_value * 1000) % Convert.ToInt64(DELAY_VALUE_Increment * 1000) != 0 && delay_value != DELAY_VALUE_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        protected Boolean IsValidLabel(String label)
        {
            Boolean retVal = true;
            // A null string or one longer than 255 characters fails; a Min of 0 rejects no length.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only when a handler is attached and _SendNotification is true; SetPayloadData
            // clears the flag to batch events.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
