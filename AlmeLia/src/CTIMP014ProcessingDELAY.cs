/*
 * Holds one delay setting (an enable flag, a delay value, an ID and a label) and moves it between
 * property setters, a binary payload and comma-separated text strings. Every write, whether from
 * code, SetValues, SetPayloadData or SetEPACommandPayload, goes through the property setters,
 * which clamp numbers to their Max/Min constants, run the matching IsValid check and raise
 * PropertyChanged only when the value is stored. The static constants give each field's range,
 * default, step and text width, and the EPA methods use them when building or reading strings.
 * SetPayloadData can mute notifications for a whole batch through the shared _SendNotification
 * flag and then raise a single event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014ProcessingDELAY : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1; in the code here the struct only serves as the backing
        /// store for the four properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014ProcessingDELAY
        {
            public byte DELAY_ENABLE;
            public decimal TIMP014ProcessingDELAY_DELAY_VALUE;
            public UInt32 ID;
            public string Label;
        }


        #region PrivateVariables
        /// <summary>
        /// Its string field starts as null until the constructor assigns it.
        /// </summary>
        private STIMP014ProcessingDELAY _TIMP014ProcessingDELAY = new STIMP014ProcessingDELAY();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and that
        /// method sets it back on both the normal and the exception path.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        public CTIMP014ProcessingDELAY()
        {
            // Gives Label a non-null value before any setter or comparison reads it.
            _TIMP014ProcessingDELAY.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies each field through the setters, so
        /// copied values are clamped and validated again. No handler can be attached yet, so no
        /// events fire. A null argument throws inside SetValues.
        /// </summary>
        public CTIMP014ProcessingDELAY(CTIMP014ProcessingDELAY timp014processingdelay)
            : this()
        {
            SetValues(timp014processingdelay);
        }

        ~CTIMP014ProcessingDELAY() { }

        #region Accessors
        public byte DELAY_ENABLE
        {
            get { return _TIMP014ProcessingDELAY.DELAY_ENABLE; }
            set
            {
                byte value_temp = value;
                // Clamping runs before validation, so 5 becomes 2 and is stored rather than
                // rejected.
                if (value_temp > DELAY_ENABLE_Max) value_temp = DELAY_ENABLE_Max;
                if (value_temp < DELAY_ENABLE_Min) value_temp = DELAY_ENABLE_Min;

                if (IsValidDELAY_ENABLE(value_temp) == true)
                {
                    _TIMP014ProcessingDELAY.DELAY_ENABLE = value_temp;
                    OnPropertyChanged("DELAY_ENABLE");
                }
            }
        }

        public decimal TIMP014ProcessingDELAY_DELAY_VALUE
        {
            get { return _TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE; }
            set
            {
                decimal value_temp = value;
                // Clamping handles out-of-range input (300 becomes 250), but a value off the 0.5
                // step is not rounded: 12.3 fails the check below, so the old value stays and no
                // event is raised.
                if (value_temp > TIMP014ProcessingDELAY_DELAY_VALUE_Max) value_temp = TIMP014ProcessingDELAY_DELAY_VALUE_Max;
                if (value_temp < TIMP014ProcessingDELAY_DELAY_VALUE_Min) value_temp = TIMP014ProcessingDELAY_DELAY_VALUE_Min;

                if (IsValidTIMP014ProcessingDELAY_DELAY_VALUE(value_temp) == true)
                {
                    _TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE = value_temp;
                    OnPropertyChanged("TIMP014ProcessingDELAY_DELAY_VALUE");
                }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014ProcessingDELAY.ID; }
            set
            {
                UInt32 value_temp = value;
                // ID_Max is 4294967295 - 255 = 4294967040; larger inputs are clamped down to it.
                if (value_temp > ID_Max) value_temp = ID_Max;
                if (value_temp < ID_Min) value_temp = ID_Min;

                if (IsValidID(value_temp) == true)
                {
                    _TIMP014ProcessingDELAY.ID = value_temp;
                    OnPropertyChanged("ID");
                }
            }
        }
            public string Label
        {
            get { return _TIMP014ProcessingDELAY.Label; }
            set
            {
                // Labels are not clamped or cut: null or anything over 255 characters is dropped
                // silently and the previous label is kept.
                string value_temp = value;

                if (IsValidLabel(value_temp) == true)
                {
                    _TIMP014ProcessingDELAY.Label = value_temp;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Constants
        /// <summary>
        /// The enable setter clamps to the range 0..2.
        /// </summary>
        public static byte DELAY_ENABLE_Max
        { get { return 2; } }

        public static byte DELAY_ENABLE_Min
        { get { return 0; } }

        public static byte DELAY_ENABLE_Default
        { get { return 0; } }

        public static byte DELAY_ENABLE_Increment
        { get { return 1; } }

        public static byte DELAY_ENABLE_Precision
        { get { return 1; } }

        public static bool DELAY_ENABLE_ReadOnly
        { get { return false; } }

        public static UInt32 DELAY_ENABLE_ArrayCount
        { get { return 0; } }

        public static string DELAY_ENABLE_Description
        { get { return "ENABLE"; } }

        /// <summary>
        /// The parameter numbers 1 and 2 match the parameter IDs written by GetEPAConfigString and
        /// tested in GetEPAMacroString.
        /// </summary>
        public static uint DELAY_ENABLE_ParameterNumber
        { get { return 1; } }

        /// <summary>
        /// The widths 3 and 7 are the fixed text widths used by GetEPACommandPayload and
        /// SetEPACommandPayload, and they add up to 10 in GetEPAPayloadLength.
        /// </summary>
        public static uint DELAY_ENABLE_MaxParameterSize
        { get { return 3; } }

        public static uint DELAY_ENABLE_PropertyID
        { get { return 195; } }


        public static decimal TIMP014ProcessingDELAY_DELAY_VALUE_Max
        { get { return 250.0M; } }

        public static decimal TIMP014ProcessingDELAY_DELAY_VALUE_Min
        { get { return 0.0M; } }

        public static decimal TIMP014ProcessingDELAY_DELAY_VALUE_Default
        { get { return 0.0M; } }

        /// <summary>
        /// IsValidTIMP014ProcessingDELAY_DELAY_VALUE enforces this 0.5 step.
        /// </summary>
        public static decimal TIMP014ProcessingDELAY_DELAY_VALUE_Increment
        { get { return 0.5M; } }

        public static byte TIMP014ProcessingDELAY_DELAY_VALUE_Precision
        { get { return 1; } }

        public static bool TIMP014ProcessingDELAY_DELAY_VALUE_ReadOnly
        { get { return false; } }

        public static UInt32 TIMP014ProcessingDELAY_DELAY_VALUE_ArrayCount
        { get { return 0; } }

        public static string TIMP014ProcessingDELAY_DELAY_VALUE_Description
        { get { return "VALUE"; } }

        public static uint TIMP014ProcessingDELAY_DELAY_VALUE_ParameterNumber
        { get { return 2; } }

        public static uint TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize
        { get { return 7; } }

        public static uint TIMP014ProcessingDELAY_DELAY_VALUE_PropertyID
        { get { return 428; } }


        public static UInt32 ID_Max
        { get { return System.UInt32.MaxValue - 255; } }

        public static UInt32 ID_Min
        { get { return 0; } }

        public static UInt32 ID_Default
        { get { return 0; } }

        public static UInt32 ID_Increment
        { get { return 1; } }

        public static byte ID_Precision
        { get { return 1; } }

        public static bool ID_ReadOnly
        { get { return false; } }

        public static UInt32 ID_ArrayCount
        { get { return 0; } }

        public static string ID_Description
        { get { return ""; } }

        public static uint ID_ParameterNumber
        { get { return 0; } }

        public static uint ID_MaxParameterSize
        { get { return 0; } }

        public static uint ID_PropertyID
        { get { return 1582; } }


        /// <summary>
        /// IsValidLabel applies the same 255 limit to the label's character count.
        /// </summary>
        public static UInt32 Label_Max
        { get { return 255; } }

        public static UInt32 Label_Min
        { get { return 0; } }

        public static UInt32 Label_Default
        { get { return 0; } }

        public static UInt32 Label_Increment
        { get { return 1; } }

        public static byte Label_Precision
        { get { return 1; } }

        public static bool Label_ReadOnly
        { get { return false; } }

        public static UInt32 Label_ArrayCount
        { get { return 0; } }

        public static string Label_Description
        { get { return ""; } }

        public static uint Label_ParameterNumber
        { get { return 0; } }

        public static uint Label_MaxParameterSize
        { get { return 0; } }

        public static uint Label_PropertyID
        { get { return 65538; } }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Defaults go through the setters, so with handlers attached each assignment can raise its
        /// own PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            DELAY_ENABLE = DELAY_ENABLE_Default;
            TIMP014ProcessingDELAY_DELAY_VALUE = TIMP014ProcessingDELAY_DELAY_VALUE_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the target raises a change event for each
        /// stored field; a null source throws.
        /// </summary>
        public void SetValues(CTIMP014ProcessingDELAY timp014processingdelay)
        {
            DELAY_ENABLE = timp014processingdelay.DELAY_ENABLE;
            TIMP014ProcessingDELAY_DELAY_VALUE = timp014processingdelay.TIMP014ProcessingDELAY_DELAY_VALUE;
            ID = timp014processingdelay.ID;
            Label = timp014processingdelay.Label;
        }

        public override bool Equals(object other)
        {
            // Compares all four stored fields; Label uses string ==, which compares by value.
            return (((other is CTIMP014ProcessingDELAY) && (_TIMP014ProcessingDELAY.DELAY_ENABLE == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.DELAY_ENABLE)
                                && (_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE)
                                && (_TIMP014ProcessingDELAY.ID == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.ID)
                                && (_TIMP014ProcessingDELAY.Label == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.Label)
                                ));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its check, testing them from left to right.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidDELAY_ENABLE(_TIMP014ProcessingDELAY.DELAY_ENABLE)
                    || IsValidTIMP014ProcessingDELAY_DELAY_VALUE(_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE)
                    || IsValidID(_TIMP014ProcessingDELAY.ID)
                    || IsValidLabel(_TIMP014ProcessingDELAY.Label)
            );
        }

        /// <summary>
        /// Builds a type-1011 payload. The layout is the enable byte at offset 0, the delay value
        /// cast to float at offset 1, the ID at offset 17 and the label's own nested payload from
        /// offset 21. Any exception returns false, and the payload may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, 1011, 2);
            try
            {
                // Variable size
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP014ProcessingDELAY.Label, 0);


                uint index = 0;

                // 21 fixed bytes: 1 for the enable byte, 16 for the value slot and 4 for the ID,
                // followed by the label bytes.
                uint MyPayloadLength = 21 + Label_Payload.Header.PayloadLength;
                payload.Payload = new byte[MyPayloadLength];


                payload.Payload[index++] = _TIMP014ProcessingDELAY.DELAY_ENABLE;
                BitConverter.GetBytes((float)_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE).CopyTo(payload.Payload, index);
                // The float takes 4 bytes, but the index moves 16 to keep the layout that
                // SetPayloadData reads.
                index += 16;
                BitConverter.GetBytes(_TIMP014ProcessingDELAY.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, index);
                index += Label_Payload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads back the layout written by GetPayloadData and only accepts payload type 1011.
        /// Values pass through the setters, so out-of-range data is clamped or rejected field by
        /// field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == 1011)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // Mutes the per-field events so that only the single summary event below
                        // is raised.
                        _SendNotification = false;
                    }

                    uint index = 0;
                    DELAY_ENABLE = payload.Payload[index++];
                    // The float is widened to decimal; a value off the 0.5 step is then rejected
                    // by the setter and the old value kept.
                    TIMP014ProcessingDELAY_DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // A copy keeps this object's own ID but still steps over the 4 ID bytes, so
                    // the label offset stays at 21.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // Reads the nested label payload starting at offset 21; the index is passed by
                    // ref.
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(Label_Payload.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One event named after the whole block stands in for the muted per-field
                        // events.
                        OnPropertyChanged("TIMP014ProcessingDELAY");
                    }

                }
                catch
                {
                    // Restores notifications so a failed read does not leave the object silent; no
                    // summary event is raised in this case.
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
        /// Builds the prefix "2,&lt;ID&gt;,". For example, with ID 7, enable 1 and value 12.5 it
        /// appends "2,7,2,1,1\r\n2,7,2,2,12.5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", /* Sub Block ID */2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so callers can gather several blocks
        /// into one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            /****************************** DELAY_ENABLE ***********************************/
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, /* Sub Block ID */2, /* Parameter ID */1, DELAY_ENABLE);
            
            /****************************** TIMP014ProcessingDELAY_DELAY_VALUE ***********************************/
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, /* Sub Block ID */2, /* Parameter ID */2, TIMP014ProcessingDELAY_DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString.
            configString = String.Format("{0},{1}", /* Sub Block ID */2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string sectionPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 2 with parameter 1 or 2 sets macrostring; any other combination
            // leaves it as the caller passed it. For example, prefix "M" with parameter 2 and
            // value 12.5 gives "M,12.5".
            if (subBlockNumber == 2)
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, DELAY_ENABLE);
                        break;

                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014ProcessingDELAY_DELAY_VALUE);
                        break;
                }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 7 + 0 = 10; the ID adds nothing because its size constant is 0.
            uint length = DELAY_ENABLE_MaxParameterSize + TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written at the fixed widths 3 and 7. SetEPACommandPayload reads
            // them back in the same order and at the same widths.
            payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingDELAY_DELAY_VALUE, TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize, TIMP014ProcessingDELAY_DELAY_VALUE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int value_position = 0;
            // value_position is passed by ref and shared by both reads, which take widths 3 and
            // then 7 in the order GetEPACommandPayload writes them. The results still go through
            // the setters, so they are clamped and validated.
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref value_position, DELAY_ENABLE_MaxParameterSize));
            TIMP014ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref value_position, TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
        }

        #endregion

        #region ProtectedMethods
        /// <summary>
        /// Allows 0, 1 or 2, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidDELAY_ENABLE(byte delay_enable)
        {
            bool valid = true;
            if ((delay_enable < 0) || (delay_enable > 2))
            {
                valid = false;
            }
            else if ((delay_enable % 1 != 0) && ((delay_enable != 2)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014ProcessingDELAY_DELAY_VALUE(decimal timp014processingdelay_delay_value)
        {
            bool valid = true;
            // Scaling by 1000 turns the step test into integer arithmetic. For example, 12.5 gives
            // 12500 % 500 = 0 and is valid, while 12.3 gives 12300 % 500 = 300 and is invalid.
            if ((Convert.ToInt64(timp014processingdelay_delay_value * 1000) < Convert.ToInt64(0 * 1000)) || (Convert.ToInt64(timp014processingdelay_delay_value * 1000) > Convert.ToInt64(250 * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp014processingdelay_delay_value * 1000) % Convert.ToInt64(0.5M * 1000) != 0) && ((timp014processingdelay_delay_value != 250.000M)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > System.UInt32.MaxValue - 255))
            {
                valid = false;
            }
            else if ((id % 1 != 0) && ((id != System.UInt32.MaxValue - 255)))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and anything longer than 255 characters; an empty string is valid.
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool valid = true;
            if (label == null)
            {
                valid = false;
            }
            else if ((label.Length < 0) || (label.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        #endregion

        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An event is raised only when a handler is attached and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) &&
                (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
