/*
 * Holds one delay setting (an enable byte, a decimal delay value, a numeric ID and a text label)
 * in a private struct, and exposes each through a property that checks the new value and then
 * raises PropertyChanged; numbers are first clamped to their range. Static members give each field
 * its limits, step, default, parameter number and field width, which the validation and string
 * methods read. The same state is turned into a binary payload of type 993 and back through
 * C1Packet. It is also turned into comma-separated config, macro and fixed-width command strings
 * keyed by sub-block 2 and parameter numbers 1 and 2. Payload reads can mute per-property events
 * through a shared flag and then raise one combined event.
 */
using System;

using AlmeLia;

namespace AlmeLia
    {
    public class CTIMP013ProcessingDELAY : System.ComponentModel.INotifyPropertyChanged
        {

        #region Constructors
        /// <summary>
        /// Sets the label field directly first so it is non-null before any setter runs.
        /// SetDefaultValues then writes every field through its property setter.
        /// </summary>
        public CTIMP013ProcessingDELAY()
            {
            _TIMP013ProcessingDELAY.Label = "";
            SetDefaultValues();
            }
        /// <summary>
        /// Copy constructor: once defaults are in place, it copies the four values of the given
        /// instance through the setters. A null argument makes SetValues throw a
        /// NullReferenceException.
        /// </summary>
        public CTIMP013ProcessingDELAY(CTIMP013ProcessingDELAY timp013processingdelay)
            : this()
            {
            SetValues(timp013processingdelay);
            }
        ~CTIMP013ProcessingDELAY()
            {
            }
        #endregion

        #region Property Accessors & Modifiers
        public byte DELAY_ENABLE
            {
            get
                {
                return _TIMP013ProcessingDELAY.DELAY_ENABLE;
                }
            set
                {
                byte tmpNewValue = value;
                // Clamps to 0..2 before validating, so 5 is stored as 2. Since the step is 1,
                // every clamped byte passes, and the change is stored and announced.
                if (tmpNewValue > DELAY_ENABLE_Max)
                    {
                    tmpNewValue = DELAY_ENABLE_Max;
                    }
                if (tmpNewValue < DELAY_ENABLE_Min)
                    {
                    tmpNewValue = DELAY_ENABLE_Min;
                    }

                if (IsValidDELAY_ENABLE(tmpNewValue))
                    {
                    _TIMP013ProcessingDELAY.DELAY_ENABLE = tmpNewValue;
                    OnPropertyChanged("DELAY_ENABLE");
                    }
                }
            }
        public Decimal TIMP013ProcessingDELAY_DELAY_VALUE
            {
            get
                {
                return _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE;
                }
            set
                {
                decimal tmpNewValue = value;
                // Out-of-range values are clamped to 0..250 first, so 300 becomes 250. A value
                // inside the range that is not a multiple of 0.5, such as 1.25, then fails
                // validation and is dropped without an event, leaving the old value.
                if (tmpNewValue > TIMP013ProcessingDELAY_DELAY_VALUE_Max)
                    {
                    tmpNewValue = TIMP013ProcessingDELAY_DELAY_VALUE_Max;
                    }
                if (tmpNewValue < TIMP013ProcessingDELAY_DELAY_VALUE_Min)
                    {
                    tmpNewValue = TIMP013ProcessingDELAY_DELAY_VALUE_Min;
                    }

                if (IsValidTIMP013ProcessingDELAY_DELAY_VALUE(tmpNewValue))
                    {
                    _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE = tmpNewValue;
                    OnPropertyChanged("TIMP013ProcessingDELAY_DELAY_VALUE");
                    }
                }
            }
        public UInt32 ID
            {
            get
                {
                return _TIMP013ProcessingDELAY.ID;
                }
            set
                {
                uint tmpNewValue = value;
                // Values above ID_Max (4294967040) are lowered to it; with a step of 1, every
                // resulting value passes IsValidID.
                if (tmpNewValue > ID_Max)
                    {
                    tmpNewValue = ID_Max;
                    }
                if (tmpNewValue < ID_Min)
                    {
                    tmpNewValue = ID_Min;
                    }

                if (IsValidID(tmpNewValue))
                    {
                    _TIMP013ProcessingDELAY.ID = tmpNewValue;
                    OnPropertyChanged("ID");
                    }
                }
            }
        public string Label
            {
            get
                {
                return _TIMP013ProcessingDELAY.Label;
                }
            set
                {
                string tmpNewValue = value;
                // Labels are not clamped or trimmed: a null label or one longer than 255
                // characters is rejected, the previous label stays, and no event is raised.
                if (IsValidLabel(tmpNewValue))
                    {
                    _TIMP013ProcessingDELAY.Label = tmpNewValue;
                    OnPropertyChanged("Label");
                    }
                }
            }
        #endregion

        #region Static Property Accessors & Modifiers
        /// <summary>
        /// Per-field metadata follows. The _ParameterNumber values 1 and 2 match the parameter
        /// numbers used by the EPA string methods, and the _MaxParameterSize values set the field
        /// widths in GetEPAPayloadLength and the command payload methods.
        /// </summary>
        public static byte DELAY_ENABLE_Max
            {
            get
                {
                return 2;
                }
            }
        public static byte DELAY_ENABLE_Min
            {
            get
                {
                return 0;
                }
            }
        public static byte DELAY_ENABLE_Default
            {
            get
                {
                return 0;
                }
            }
        public static byte DELAY_ENABLE_Increment
            {
            get
                {
                return 1;
                }
            }
        public static byte DELAY_ENABLE_Precision
            {
            get
                {
                return 1;
                }
            }
        public static bool DELAY_ENABLE_ReadOnly
            {
            get
                {
                return false;
                }
            }
        public static UInt32 DELAY_ENABLE_ArrayCount
            {
            get
                {
                return 0;
                }
            }
        public static String DELAY_ENABLE_Description
            {
            get
                {
                return "ENABLE";
                }
            }
        public static UInt32 DELAY_ENABLE_ParameterNumber
            {
            get
                {
                return 1;
                }
            }
        public static UInt32 DELAY_ENABLE_MaxParameterSize
            {
            get
                {
                return 3;
                }
            }
        public static UInt32 DELAY_ENABLE_PropertyID
            {
            get
                {
                return 195;
                }
            }
        /// <summary>
        /// Value range is 0..250 with a step of 0.5. Validation scales these limits by 1000 so it
        /// can compare them as whole numbers.
        /// </summary>
        public static Decimal TIMP013ProcessingDELAY_DELAY_VALUE_Max
            {
            get
                {
                return 250.000m;
                }
            }
        public static Decimal TIMP013ProcessingDELAY_DELAY_VALUE_Min
            {
            get
                {
                return 0.000m;
                }
            }
        public static Decimal TIMP013ProcessingDELAY_DELAY_VALUE_Default
            {
            get
                {
                return 0.000m;
                }
            }
        public static Decimal TIMP013ProcessingDELAY_DELAY_VALUE_Increment
            {
            get
                {
                return 0.500m;
                }
            }
        public static byte TIMP013ProcessingDELAY_DELAY_VALUE_Precision
            {
            get
                {
                return 1;
                }
            }
        public static bool TIMP013ProcessingDELAY_DELAY_VALUE_ReadOnly
            {
            get
                {
                return false;
                }
            }
        public static UInt32 TIMP013ProcessingDELAY_DELAY_VALUE_ArrayCount
            {
            get
                {
                return 0;
                }
            }
        public static String TIMP013ProcessingDELAY_DELAY_VALUE_Description
            {
            get
                {
                return "VALUE";
                }
            }
        public static UInt32 TIMP013ProcessingDELAY_DELAY_VALUE_ParameterNumber
            {
            get
                {
                return 2;
                }
            }
        public static UInt32 TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize
            {
            get
                {
                return 7;
                }
            }
        public static UInt32 TIMP013ProcessingDELAY_DELAY_VALUE_PropertyID
            {
            get
                {
                return 424;
                }
            }
        /// <summary>
        /// ID_Max caps the ID setter. ID has a ParameterNumber and MaxParameterSize of 0, so it
        /// adds nothing to the EPA payload length and is not written by the command payload
        /// methods.
        /// </summary>
        public static UInt32 ID_Max
            {
            get
                {
                return 4294967040;
                }
            }
        public static UInt32 ID_Min
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 ID_Default
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 ID_Increment
            {
            get
                {
                return 1;
                }
            }
        public static byte ID_Precision
            {
            get
                {
                return 1;
                }
            }
        public static bool ID_ReadOnly
            {
            get
                {
                return false;
                }
            }
        public static UInt32 ID_ArrayCount
            {
            get
                {
                return 0;
                }
            }
        public static String ID_Description
            {
            get
                {
                return "";
                }
            }
        public static UInt32 ID_ParameterNumber
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 ID_MaxParameterSize
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 ID_PropertyID
            {
            get
                {
                return 1582;
                }
            }
        /// <summary>
        /// For Label, Max and Min bound the string length checked by IsValidLabel. Label_Default is
        /// a number, so SetDefaultValues assigns an empty string itself.
        /// </summary>
        public static UInt32 Label_Max
            {
            get
                {
                return 255;
                }
            }
        public static UInt32 Label_Min
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 Label_Default
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 Label_Increment
            {
            get
                {
                return 1;
                }
            }
        public static byte Label_Precision
            {
            get
                {
                return 1;
                }
            }
        public static bool Label_ReadOnly
            {
            get
                {
                return false;
                }
            }
        public static UInt32 Label_ArrayCount
            {
            get
                {
                return 0;
                }
            }
        public static String Label_Description
            {
            get
                {
                return "";
                }
            }
        public static UInt32 Label_ParameterNumber
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 Label_MaxParameterSize
            {
            get
                {
                return 0;
                }
            }
        public static UInt32 Label_PropertyID
            {
            get
                {
                return 65538;
                }
            }
        #endregion

        #region GENERIC PROPERTY TABLE FUNCTIONS
        /// <summary>
        /// Each default passes through its setter, so clamping, validation and a PropertyChanged
        /// event apply just as they do for outside writes.
        /// </summary>
        public virtual void SetDefaultValues()
            {
            DELAY_ENABLE = DELAY_ENABLE_Default;
            TIMP013ProcessingDELAY_DELAY_VALUE = TIMP013ProcessingDELAY_DELAY_VALUE_Default;
            ID = ID_Default;
            Label = "";
            }
        /// <summary>
        /// Reads the source through its public getters and writes through this instance's setters,
        /// so each copied value raises an event when it is stored.
        /// </summary>
        public void SetValues(CTIMP013ProcessingDELAY timp013processingdelay)
            {
            DELAY_ENABLE = timp013processingdelay.DELAY_ENABLE;
            TIMP013ProcessingDELAY_DELAY_VALUE = timp013processingdelay.TIMP013ProcessingDELAY_DELAY_VALUE;
            ID = timp013processingdelay.ID;
            Label = timp013processingdelay.Label;
            }

        /// <summary>
        /// Compares the raw struct fields of both instances, bypassing the getters. A null or an
        /// object of another type returns false, and labels are compared by string content.
        /// </summary>
        public override bool Equals(object other)
            {
            return
                (other is CTIMP013ProcessingDELAY)
                &&
                (_TIMP013ProcessingDELAY.DELAY_ENABLE == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.DELAY_ENABLE)
                &&
                (_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE)
                &&
                (_TIMP013ProcessingDELAY.ID == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.ID)
                &&
                (_TIMP013ProcessingDELAY.Label == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.Label);
            }
        public override int GetHashCode()
            {
            return base.GetHashCode();
            }
        /// <summary>
        /// Returns true when at least one of the four fields passes its check, because the results
        /// are joined with OR.
        /// </summary>
        public virtual bool IsValid()
            {
            return IsValidDELAY_ENABLE(_TIMP013ProcessingDELAY.DELAY_ENABLE)
                ||
                IsValidTIMP013ProcessingDELAY_DELAY_VALUE(_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE)
                ||
                IsValidID(_TIMP013ProcessingDELAY.ID)
                ||
                IsValidLabel(_TIMP013ProcessingDELAY.Label);
            }

        #region PAYLOAD FUNCTIONS
        /// <summary>
        /// Builds a type-993 payload laid out as one byte for the enable flag, a 16-byte slot for
        /// the delay value, four bytes for the ID, then the label's sub-payload. Returns false if
        /// any step throws, and in that case the payload may be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
            {
            bool returnValue = true;
            C1Packet.InitPayload(out payload, 993, 2);

            try
                {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingDELAY.Label);

                //allocate space for the array
                uint position = 0;
                // The value's slot is sizeof(decimal), 16 bytes, though only the four bytes of a
                // float are written into it. With a label sub-payload of length L the array is 21
                // + L bytes, e.g. 26 for L = 5.
                uint PayloadLength = (sizeof(byte) + sizeof(decimal) + sizeof(UInt32) + (LabelPayload.Header.PayloadLength));
                payload.Payload = new byte[System.Convert.ToInt32(PayloadLength)];

                payload.Payload[position++] = (_TIMP013ProcessingDELAY.DELAY_ENABLE);
                // The decimal is narrowed to float before encoding, so the value travels as a
                // 4-byte float in machine byte order at offsets 1 to 4, and offsets 5 to 16 stay
                // zero.
                System.BitConverter.GetBytes((float)_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE).CopyTo(payload.Payload, (int)position);
                position += (uint)sizeof(decimal);

                // The ID starts at offset 17, in machine byte order.
                System.BitConverter.GetBytes(_TIMP013ProcessingDELAY.ID).CopyTo(payload.Payload, (int)position);
                position += (uint)sizeof(UInt32);

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, (int)position);
                position += (uint)LabelPayload.Header.PayloadLength;


                // Called last, after the whole byte array has been written.
                C1Packet.CalculatePayloadLength(ref payload);
                }
            catch
                {
                returnValue = false;
                }
            return returnValue;
            }
        /// <summary>
        /// Reads a payload laid out as in GetPayloadData and writes each field through its setter,
        /// so decoded values are clamped and validated as usual. A payload of any type other than
        /// 993 is refused with false and nothing changes.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
            {
            bool returnValue = true;

            if (payload.Header.PayloadType == 993)
                {
                try
                    {
                    // With sendNotifications false, the flag mutes the setters' events for the
                    // whole read. It is turned back on at the end or in the catch block.
                    if (!sendNotifications)
                        {
                        _SendNotification = false;
                        }
                    uint position = 0;
                    DELAY_ENABLE = (payload.Payload[position++]);

                    // Reads a 4-byte float at offset 1, then skips the full 16-byte slot, matching
                    // the writer.
                    TIMP013ProcessingDELAY_DELAY_VALUE = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)position);
                    position += (uint)sizeof(decimal);

                    // With isCopy true the current ID is kept, but position still advances past
                    // the ID bytes so the label is found at the same offset.
                    if (!isCopy)
                        {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)position);
                        }
                    position += (uint)sizeof(UInt32);

                    // ByteArrayToPayload takes position by ref and reads the label's sub-payload
                    // starting at offset 21. Its bytes are decoded as UTF-8.
                    C1Packet.SPayload Temp = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Label = System.Text.Encoding.UTF8.GetString(Temp.Payload);
                    // When events were muted, one event named after the whole class replaces the
                    // per-property events. With notifications on, each setter has already raised
                    // its own.
                    if (!sendNotifications)
                        {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingDELAY");
                        }
                    }
                catch
                    {
                    // On failure the flag is restored so later changes notify again. Fields set
                    // before the exception keep their new values.
                    _SendNotification = true;
                    returnValue = false;
                    }
                }
            else
                {
                returnValue = false;
                }
            return returnValue;
            }
        #endregion PAYLOAD FUNCTIONS

        #region EPA FUNCTIONS
        /// <summary>
        /// The prefix is "2,&lt;ID&gt;,", e.g. "2,7," for ID 7; the overload then appends one line
        /// per parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
            {
            String BaseString = String.Format("{0}" + ",{1}" + ",", (UInt16)2, ID);
            GetEPAConfigString(BaseString, ref configString);
            }
        /// <summary>
        /// Appends, rather than replaces, two CRLF-terminated lines made of the prefix, sub-block
        /// 2, the parameter number and the value. With prefix "2,7,", enable 1 and value 12.5m, the
        /// text gains "2,7,2,1,1" and "2,7,2,2,12.5". The decimal uses the invariant culture, so
        /// its separator is a dot.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
            {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)2,
                1,
                (DELAY_ENABLE
                ));
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)2,
                2,
                (TIMP013ProcessingDELAY_DELAY_VALUE
                ));
            }

        /// <summary>
        /// Unlike the config methods, this replaces configString with "2,&lt;ID&gt;", with no
        /// trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
            {
            configString = String.Format("{0}" + ",{1}", (UInt16)2, ID);
            }
       
        /// <summary>
        /// Only sub-block 2 with parameter 1 or 2 sets macrostring, to
        /// "&lt;prefix&gt;,&lt;value&gt;"; any other pair leaves it unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
            {
            String BaseString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == (UInt16)2)
                {
                switch (parameterNumber)
                    {
                    case 1:
                        {
                        macrostring = String.Format("{0},{1}", prefix, (DELAY_ENABLE));
                        break;
                        }
                    case 2:
                        {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (TIMP013ProcessingDELAY_DELAY_VALUE));
                        break;
                        }
                    }
                }
            }
        /// <summary>
        /// Sums the field widths 3 + 7 + 0 = 10, so the result is "10". The label has no width and
        /// is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
            {
            uint Length = DELAY_ENABLE_MaxParameterSize + TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", Length);
            }
        /// <summary>
        /// Appends the enable value and then the delay value as fields of width 3 and 7, in the
        /// order SetEPACommandPayload reads them back. The last argument is the length of each
        /// value's current text, e.g. 1 for an enable of 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
            {
            payload = payload + C1Packet.ConvertNumberToString(DELAY_ENABLE,
                                                               DELAY_ENABLE_MaxParameterSize,
                                                               DELAY_ENABLE.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(TIMP013ProcessingDELAY_DELAY_VALUE,
                                                               TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize,
                                                               TIMP013ProcessingDELAY_DELAY_VALUE.ToString().Length);

            }
        /// <summary>
        /// Reads the two fields in the same order and widths, with position carried between the
        /// calls by ref. The enable value goes through Convert.ToByte, and both values then pass
        /// through their setters, which clamp them. The ID and label are not touched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
            {
            int position = 0;
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
                                                                         ref position,
                                                                         DELAY_ENABLE_MaxParameterSize));

            TIMP013ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload,
                                                                                ref position,
                                                                                TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize);

            }

        #endregion EPA FUNCTIONS
        #endregion GENERIC PROPERTY TABLE FUNCTIONS

        #region Private members
        /// <summary>
        /// Raw storage for the four values. The binary payload is built field by field in
        /// GetPayloadData rather than from this struct's memory layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingDELAY
            {
            public byte DELAY_ENABLE;
            public decimal TIMP013ProcessingDELAY_DELAY_VALUE;
            public UInt32 ID;
            public string Label;
            }

        /// <summary>
        /// Written by the property setters and by the constructor's initial label assignment;
        /// Equals and the payload and validity methods read it directly.
        /// </summary>
        STIMP013ProcessingDELAY _TIMP013ProcessingDELAY;
        /// <summary>
        /// Shared gate checked by OnPropertyChanged. SetPayloadData clears it while reading and
        /// sets it back afterwards.
        /// </summary>
        bool _SendNotification = true;
        #endregion Private members

        #region Validation Functions
        /// <summary>
        /// An out-of-range value fails, and so does a value off the step grid unless it equals Max.
        /// With Min 0 and step 1, no byte fails the lower bound or the step test.
        /// </summary>
        protected bool IsValidDELAY_ENABLE(byte delay_enable)
            {
            bool isValid = true;
            if ((delay_enable < DELAY_ENABLE_Min) || (delay_enable > DELAY_ENABLE_Max))
                {
                isValid = false;
                }
            else if ((delay_enable % DELAY_ENABLE_Increment != 0) && (delay_enable != DELAY_ENABLE_Max))
                {
                isValid = false;
                }
            return isValid;
            }
        /// <summary>
        /// Compares in thousandths as Int64. For example, 12.5 becomes 12500, and 12500 % 500 = 0,
        /// so it passes; 1.25 gives 1250 % 500 = 250, so it fails. Convert.ToInt64 rounds to a
        /// whole number, so any fraction below a thousandth is lost before the check.
        /// </summary>
        protected bool IsValidTIMP013ProcessingDELAY_DELAY_VALUE(decimal timp013processingdelay_delay_value)
            {
            bool isValid = true;
            if ((((Convert.ToInt64(timp013processingdelay_delay_value * 1000)) < ((Convert.ToInt64(TIMP013ProcessingDELAY_DELAY_VALUE_Min * 1000)))) || ((Convert.ToInt64(timp013processingdelay_delay_value * 1000)) > ((Convert.ToInt64(TIMP013ProcessingDELAY_DELAY_VALUE_Max * 1000))))))
                {
                isValid = false;
                }
            else if (((Convert.ToInt64(timp013processingdelay_delay_value * 1000)) % (Convert.ToInt64(TIMP013ProcessingDELAY_DELAY_VALUE_Increment * 1000)) != 0)
                    && (timp013processingdelay_delay_value != TIMP013ProcessingDELAY_DELAY_VALUE_Max))
                {
                isValid = false;
                }
            return isValid;
            }
        /// <summary>
        /// Same pattern as the enable check; with Min 0 and step 1, only the upper bound can reject
        /// a value.
        /// </summary>
        protected bool IsValidID(UInt32 id)
            {
            bool isValid = true;
            if ((id < ID_Min) || (id > ID_Max))
                {
                isValid = false;
                }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
                {
                isValid = false;
                }
            return isValid;
            }
        /// <summary>
        /// An empty label is accepted since Label_Min is 0, while null and anything over 255
        /// characters fail.
        /// </summary>
        protected bool IsValidLabel(string label)
            {
            bool isValid = true;
            if (label == null ||
                label.Length < Label_Min ||
                label.Length > Label_Max)
                {
                isValid = false;
                }
            return isValid;
            }
        #endregion Validation Functions

        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
            {
            if (PropertyChanged != null && _SendNotification)
                {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
            }
        #endregion
        }
    }
