/*
 * Holds one delay setting (an enable byte, a decimal delay value, a uint ID and a label) and
 * exposes each part as a property that clamps, validates and raises PropertyChanged. Values come
 * in through the setters, SetValues, SetPayloadData (a binary payload of type 1083) or
 * SetEPACommandPayload (a fixed-width string). Apart from the constructor's first label
 * assignment, every one of these write paths goes through the setters, so clamping, validation and
 * notification always apply. Values go out through GetPayloadData, the EPA config and macro
 * strings, and GetEPACommandPayload. The static attribute properties supply the limits, increments
 * and field widths that the setters, validators and EPA methods read.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP018ProcessingDELAY : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Backing storage for the four values. Equals, IsValid and GetPayloadData read these
        /// fields directly, bypassing the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018ProcessingDELAY
        {
            public byte DELAY_ENABLE;
            public decimal TIMP018ProcessingDELAY_DELAY_VALUE;

            public uint ID;

            public string Label;
        }

        #endregion

        #region Members

        /// <summary>
        /// The single store behind every public property. A new struct's string field starts as
        /// null, which is why the constructor assigns Label before anything else.
        /// </summary>
        STIMP018ProcessingDELAY _TIMP018ProcessingDELAY = new STIMP018ProcessingDELAY();

        #region PropertyChanged Member

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for the length of
        /// a batch read and sets it back afterwards, including on failure.
        /// </summary>
        bool _SendNotification = true;

        #endregion

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Gives Label a non-null value first, then sets every field to its default through the
        /// setters.
        /// </summary>
        public CTIMP018ProcessingDELAY()
        {
            _TIMP018ProcessingDELAY.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so defaults are in place before SetValues copies the
        /// source's values through the setters and re-validates them.
        /// </summary>
        public CTIMP018ProcessingDELAY(CTIMP018ProcessingDELAY timp018processingdelay) : this()
        {
            SetValues(timp018processingdelay);
        }

        ~CTIMP018ProcessingDELAY()
        {

        }

        #endregion

        #region States

        public byte DELAY_ENABLE
        {
            get { return _TIMP018ProcessingDELAY.DELAY_ENABLE; }

            // Clamps first and validates second. For example, 5 is clamped to 2 and stored.
            // Because the increment is 1, every clamped value in 0..2 passes.
            set
            {
                byte newValue = value;
                if (newValue > CTIMP018ProcessingDELAY.DELAY_ENABLE_Max)
                {
                    newValue = CTIMP018ProcessingDELAY.DELAY_ENABLE_Max;
                }
                if (newValue < CTIMP018ProcessingDELAY.DELAY_ENABLE_Min)
                {
                    newValue = CTIMP018ProcessingDELAY.DELAY_ENABLE_Min;
                }
                // A value that fails validation is dropped silently: the stored value stays as it
                // was and no event is raised.
                if (IsValidDELAY_ENABLE(newValue))
                {
                    _TIMP018ProcessingDELAY.DELAY_ENABLE = newValue;

                    OnPropertyChanged("DELAY_ENABLE");
                }
            }
        }

        public decimal TIMP018ProcessingDELAY_DELAY_VALUE
        {
            get { return _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE; }

            // Out-of-range input is pulled to the 0..250 bounds. In-range input that is off the
            // 0.5 grid is rejected, not rounded. For example, 300 becomes 250, 12.5 is stored, and
            // 0.3 leaves the old value in place.
            set
            {
                decimal newValue = value;
                if (newValue > CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_Max)
                {
                    newValue = CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_Max;
                }
                if (newValue < CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_Min)
                {
                    newValue = CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_Min;
                }
                if (IsValidTIMP018ProcessingDELAY_DELAY_VALUE(newValue))
                {
                    _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE = newValue;

                    OnPropertyChanged("TIMP018ProcessingDELAY_DELAY_VALUE");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP018ProcessingDELAY.ID; }

            // Values above ID_Max are clamped down to it. The minimum is 0, so the lower clamp
            // never changes a uint.
            set
            {
                uint newValue = value;
                if (newValue > CTIMP018ProcessingDELAY.ID_Max)
                {
                    newValue = CTIMP018ProcessingDELAY.ID_Max;
                }
                if (newValue < CTIMP018ProcessingDELAY.ID_Min)
                {
                    newValue = CTIMP018ProcessingDELAY.ID_Min;
                }
                if (IsValidID(newValue))
                {
                    _TIMP018ProcessingDELAY.ID = newValue;

                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP018ProcessingDELAY.Label; }

            // There is no clamping here. A null label, or one longer than Label_Max (255
            // characters), is ignored and the previous label is kept.
            set
            {
                string newValue = value;

                if (IsValidLabel(newValue))
                {
                    _TIMP018ProcessingDELAY.Label = newValue;

                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Limits and metadata for each field. The setters and validators read Max, Min and
        /// Increment. The EPA methods use ParameterNumber and MaxParameterSize.
        /// </summary>
        public static byte DELAY_ENABLE_Max { get { return 2; } }
        public static byte DELAY_ENABLE_Min { get { return 0; } }
        public static byte DELAY_ENABLE_Default { get { return 0; } }
        public static byte DELAY_ENABLE_Increment { get { return 1; } }
        public static byte DELAY_ENABLE_Precision { get { return 1; } }
        public static bool DELAY_ENABLE_ReadOnly { get { return false; } }
        public static uint DELAY_ENABLE_ArrayCount { get { return 0; } }
        public static string DELAY_ENABLE_Description { get { return "ENABLE"; } }
        /// <summary>
        /// Parameter number 1 matches the "2,1" line in GetEPAConfigString and case 1 in
        /// GetEPAMacroString.
        /// </summary>
        public static uint DELAY_ENABLE_ParameterNumber { get { return 1; } }
        public static uint DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint DELAY_ENABLE_PropertyID { get { return 195; } }
        public static decimal TIMP018ProcessingDELAY_DELAY_VALUE_Max { get { return 250.000M; } }
        public static decimal TIMP018ProcessingDELAY_DELAY_VALUE_Min { get { return 0.000M; } }
        public static decimal TIMP018ProcessingDELAY_DELAY_VALUE_Default { get { return 0.000M; } }
        /// <summary>
        /// The validator compares values in thousandths, so this step becomes 500 and a valid delay
        /// must be a multiple of 500 thousandths.
        /// </summary>
        public static decimal TIMP018ProcessingDELAY_DELAY_VALUE_Increment { get { return 0.500M; } }
        public static byte TIMP018ProcessingDELAY_DELAY_VALUE_Precision { get { return 1; } }
        public static bool TIMP018ProcessingDELAY_DELAY_VALUE_ReadOnly { get { return false; } }
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_ArrayCount { get { return 0; } }
        public static string TIMP018ProcessingDELAY_DELAY_VALUE_Description { get { return "VALUE"; } }
        /// <summary>
        /// Parameter number 2 matches the "2,2" config line and case 2 in the macro switch.
        /// </summary>
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_ParameterNumber { get { return 2; } }
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize { get { return 7; } }
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_PropertyID { get { return 444; } }
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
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
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, so every field raises PropertyChanged when notifications
        /// are on. The literals match the *_Default attribute values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            DELAY_ENABLE = 0;

            TIMP018ProcessingDELAY_DELAY_VALUE = 0.000M;

            ID = 0;

            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are clamped and
        /// validated again and each raises its own event. A null source throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP018ProcessingDELAY timp018processingdelay)
        {
            DELAY_ENABLE = timp018processingdelay.DELAY_ENABLE;

            TIMP018ProcessingDELAY_DELAY_VALUE = timp018processingdelay.TIMP018ProcessingDELAY_DELAY_VALUE;

            ID = timp018processingdelay.ID;

            Label = timp018processingdelay.Label;
        }

        /// <summary>
        /// Compares all four stored fields. Label uses string value equality, so two different
        /// string instances with the same text count as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP018ProcessingDELAY)) return false;

            if (_TIMP018ProcessingDELAY.DELAY_ENABLE != ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.DELAY_ENABLE) return false;
            
            if (_TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE != ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE) return false;
            
            if (_TIMP018ProcessingDELAY.ID != ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.ID) return false;
            
            if (_TIMP018ProcessingDELAY.Label != ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.Label) return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidDELAY_ENABLE(_TIMP018ProcessingDELAY.DELAY_ENABLE) ||
                IsValidTIMP018ProcessingDELAY_DELAY_VALUE(_TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE) ||
                IsValidID(_TIMP018ProcessingDELAY.ID) ||
                IsValidLabel(_TIMP018ProcessingDELAY.Label)
                ;
        }

        /// <summary>
        /// Builds a payload of type 1083 from the stored values. Returns false if any step throws,
        /// in which case the payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            C1Packet.InitPayload(out payload, 1083, 2);

            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP018ProcessingDELAY.Label, 0);

                uint index = 0;

                // 21 fixed bytes come before the embedded label payload: 1 enable byte, 16 bytes
                // reserved for the delay (sizeof(decimal)), and 4 ID bytes.
                uint bufferSize = (uint)(21 + labelPayload.Header.PayloadLength);

                payload.Payload = new byte[bufferSize];

                payload.Payload[index++] = _TIMP018ProcessingDELAY.DELAY_ENABLE;

                // The delay is written as a 4-byte float at offset 1, but the index moves on by
                // 16, so bytes 5..16 stay zero and the ID starts at offset 17. SetPayloadData
                // reads using the same offsets.
                BitConverter.GetBytes((float)_TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE).CopyTo(payload.Payload, index);
                index += sizeof(decimal);

                BitConverter.GetBytes(_TIMP018ProcessingDELAY.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                // The label goes in as its own serialized sub-payload starting at offset 21, and
                // its length was already counted in bufferSize.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index);
                index += labelPayload.Header.PayloadLength;

                // Runs last so that the header length reflects the buffer after all of it has been
                // filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads a type 1083 payload with the same offsets GetPayloadData writes. isCopy keeps this
        /// object's own ID. sendNotifications false replaces the per-field events with one combined
        /// event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Any other payload type is refused without touching the stored values.
            if (payload.Header.PayloadType == 1083)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // Each value goes through its setter, so out-of-range bytes are clamped and
                    // off-grid delays are dropped, just as with direct assignment.
                    DELAY_ENABLE = payload.Payload[index++];

                    // The float read at offset 1 is widened to decimal. The 16-byte advance that
                    // follows matches the writer's layout.
                    TIMP018ProcessingDELAY_DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);

                    // When copying, the ID bytes are skipped but the index still moves past them,
                    // so the label offset stays correct.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(uint);

                    // ByteArrayToPayload receives index by ref and parses the embedded label
                    // sub-payload. Its bytes are decoded as UTF-8.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

                    // With suppression on, one "TIMP018ProcessingDELAY" event stands in for the
                    // individual field events that were skipped.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018ProcessingDELAY");
                    }
                }
                catch
                {
                    // Turns notifications back on even after a failed read, so that a half-applied
                    // payload cannot leave the object silenced.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Prefixes each line with "2," and the ID. For example, ID 7, enable 1 and delay 12.5
        /// append "2,7,2,1,1\r\n2,7,2,2,12.5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 2, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString and does not replace it. Each line is the prefix, sub-block 2,
        /// the parameter number, then the value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, DELAY_ENABLE);
            // The invariant culture keeps the delay's decimal point as "." whatever the current
            // locale is.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP018ProcessingDELAY_DELAY_VALUE);
        }

        /// <summary>
        /// Unlike the config method, this overwrites configString. For example, ID 7 gives "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 2, this.ID);
        }

        /// <summary>
        /// Only sub-block 2 with parameter 1 or 2 writes macrostring, as "prefix,value". Any other
        /// combination leaves the caller's string unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string baseMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, DELAY_ENABLE);
                        break;

                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018ProcessingDELAY_DELAY_VALUE);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the three MaxParameterSize values: 3 + 7 + 0, giving "10". This matches the widths
        /// GetEPACommandPayload writes and SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP018ProcessingDELAY.DELAY_ENABLE_MaxParameterSize +
                          CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize +
                          CTIMP018ProcessingDELAY.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in a fixed order, enable then delay, each sized by its
            // MaxParameterSize. SetEPACommandPayload reads them back in the same order with
            // the same sizes.
            payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, CTIMP018ProcessingDELAY.DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
            // The third argument is the length of the value's default ToString text. For example,
            // 12.5 gives 4.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingDELAY_DELAY_VALUE, CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize, TIMP018ProcessingDELAY_DELAY_VALUE.ToString().Length);
        }

        /// <summary>
        /// Reads a 3-character enable field, then a 7-character delay field. The same index is
        /// shared by ref between the two reads. Both results go through the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Convert.ToByte throws OverflowException for a number outside 0..255, before the
            // setter gets a chance to clamp it.
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingDELAY.DELAY_ENABLE_MaxParameterSize));
            TIMP018ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
        }

        /// <summary>
        /// Returns true when the value is within Min..Max and is a multiple of Increment. Max
        /// itself is always accepted, even if it is off the grid.
        /// </summary>
        protected bool IsValidDELAY_ENABLE(byte delay_enable)
        {
            bool valid = true;

            if (delay_enable < DELAY_ENABLE_Min || delay_enable > DELAY_ENABLE_Max)
            {
                valid = false;
            }

            else if (delay_enable % DELAY_ENABLE_Increment != 0 && delay_enable != DELAY_ENABLE_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Works in thousandths by scaling by 1000 and converting with Convert.ToInt64, which
        /// rounds to the nearest whole number. For example, 12.5 becomes 12500, and 12500 % 500 =
        /// 0, so it is valid.
        /// </summary>
        protected bool IsValidTIMP018ProcessingDELAY_DELAY_VALUE(decimal timp018processingdelay_delay_value)
        {
            bool valid = true;

            // Checks the range against 0 and 250000 thousandths before the grid test.
            if ((Convert.ToInt64(timp018processingdelay_delay_value * 1000.000m)) < Convert.ToInt64(TIMP018ProcessingDELAY_DELAY_VALUE_Min * 1000.000M) || (Convert.ToInt64(timp018processingdelay_delay_value * 1000.000m)) > Convert.ToInt64(TIMP018ProcessingDELAY_DELAY_VALUE_Max * 1000.000M))
            {
                valid = false;
            }

            else if (Convert.ToInt64(timp018processingdelay_delay_value * 1000.000m) % Convert.ToInt64(TIMP018ProcessingDELAY_DELAY_VALUE_Increment * 1000.000M) != 0 && timp018processingdelay_delay_value != TIMP018ProcessingDELAY_DELAY_VALUE_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The same range-and-increment rule as the other validators. With Increment 1, any ID from
        /// 0 to ID_Max passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }

            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks only for null and a length of 0..255 characters. The content of the string is not
        /// checked.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

        #region PropertyChanged Methods

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are not currently
        /// suppressed by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #endregion
    }
}
