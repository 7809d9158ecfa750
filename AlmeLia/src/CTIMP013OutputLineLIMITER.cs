using System;
using System.ComponentModel;
using static AlmeLia.C1Packet;

namespace AlmeLia
{
    /// <summary>
    /// Settings for one output-line limiter: an enable flag, a threshold, an ID and a label.
    /// Setters clamp values into range before validating them, and the class packs itself to and
    /// from binary payloads and builds text commands.
    /// </summary>
    public class CTIMP013OutputLineLIMITER : INotifyPropertyChanged
    {

        #region Structure

        /// <summary>
        /// Only a private value holder. Payload bytes are written field by field in GetPayloadData,
        /// not taken from this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013OutputLineLIMITER
        {
            public byte LIMITER_ENABLE;
            public decimal LIMITER_THRESHOLD;
            public uint ID;
            public string Label;
        };

        #endregion

        #region Private Members

        private STIMP013OutputLineLIMITER _TIMP013OutputLineLIMITER;
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP013OutputLineLIMITER()
        {
            // The struct's string field starts as null, so this makes Label non-null before any
            // setter runs.
            _TIMP013OutputLineLIMITER.Label = String.Empty;

            SetDefaultValues();
        }


        public CTIMP013OutputLineLIMITER(CTIMP013OutputLineLIMITER timp013outputlinelimiter)
            : this()
        {
            // The copy goes through the setters, so values are clamped and validated again. Event
            // subscribers are not copied.
            SetValues(timp013outputlinelimiter);
        }

        ~CTIMP013OutputLineLIMITER() { }

        # endregion


        #region Properties

        public byte LIMITER_ENABLE
        {
            get { return _TIMP013OutputLineLIMITER.LIMITER_ENABLE; }
            set
            {
                // Clamping into [0, 2] comes before validation, so an out-of-range value lands on
                // the nearest bound instead of being rejected.
                byte setValue = value;
                if (setValue > LIMITER_ENABLE_Max)
                {
                    setValue = LIMITER_ENABLE_Max;
                }
                if (setValue < LIMITER_ENABLE_Min)
                {
                    setValue = LIMITER_ENABLE_Min;
                }
                if (IsValidLIMITER_ENABLE(setValue))
                {
                    _TIMP013OutputLineLIMITER.LIMITER_ENABLE = setValue;
                    OnPropertyChanged("LIMITER_ENABLE");
                }
            }
        }

        public decimal LIMITER_THRESHOLD
        {
            get { return _TIMP013OutputLineLIMITER.LIMITER_THRESHOLD; }
            set
            {
                // After clamping to [-65.0, 20.0], the value must still be a multiple of 0.5 or
                // exactly the maximum. A value such as 3.2 stays unchanged and raises no
                // notification (3200 % 500 = 200).
                decimal setValue = value;
                if (setValue > LIMITER_THRESHOLD_Max)
                {
                    setValue = LIMITER_THRESHOLD_Max;
                }
                if (setValue < LIMITER_THRESHOLD_Min)
                {
                    setValue = LIMITER_THRESHOLD_Min;
                }
                if (IsValidLIMITER_THRESHOLD(setValue))
                {
                    _TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = setValue;
                    OnPropertyChanged("LIMITER_THRESHOLD");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP013OutputLineLIMITER.ID; }
            set
            {
                uint setValue = value;
                if (setValue > ID_Max)
                {
                    setValue = ID_Max;
                }
                if (setValue < ID_Min)
                {
                    setValue = ID_Min;
                }
                if (IsValidID(setValue))
                {
                    _TIMP013OutputLineLIMITER.ID = setValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The label is not clamped. A null value or one longer than 255 characters is ignored
        /// without notification.
        /// </summary>
        public string Label
        {
            get { return _TIMP013OutputLineLIMITER.Label; }
            set
            {
                string setValue = value;
                if (IsValidLabel(setValue))
                {
                    _TIMP013OutputLineLIMITER.Label = setValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Property Information Members
        public static byte LIMITER_ENABLE_Max => 2;

        public static byte LIMITER_ENABLE_Min => 0;

        public static byte LIMITER_ENABLE_Default => 0;

        public static byte LIMITER_ENABLE_Increment => 1;

        public static byte LIMITER_ENABLE_Precision => 1;

        public static bool LIMITER_ENABLE_ReadOnly => false;

        public static uint LIMITER_ENABLE_ArrayCount => 0;

        public static string LIMITER_ENABLE_Description => "ENABLE";
        public static uint LIMITER_ENABLE_ParameterNumber => 1;
        public static uint LIMITER_ENABLE_MaxParameterSize => 3;

        public static uint LIMITER_ENABLE_PropertyID => 193;

        /// <summary>
        /// Limits are written in thousandths and scaled by 0.001: maximum 20.0, minimum -65.0,
        /// default 0, step 0.5.
        /// </summary>
        public static decimal LIMITER_THRESHOLD_Max => 20000 * (decimal)0.001;

        public static decimal LIMITER_THRESHOLD_Min => -65000 * (decimal)0.001;

        public static decimal LIMITER_THRESHOLD_Default => 0 * (decimal)0.001;

        public static decimal LIMITER_THRESHOLD_Increment => 500 * (decimal)0.001;

        public static byte LIMITER_THRESHOLD_Precision => 1;

        public static bool LIMITER_THRESHOLD_ReadOnly => false;

        public static uint LIMITER_THRESHOLD_ArrayCount => 0;

        public static string LIMITER_THRESHOLD_Description => "THRESHOLD";
        public static uint LIMITER_THRESHOLD_ParameterNumber => 2;
        public static uint LIMITER_THRESHOLD_MaxParameterSize => 6;

        public static uint LIMITER_THRESHOLD_PropertyID => 194;

        public static uint ID_Max => 4294967040;

        public static uint ID_Min => 0;

        public static uint ID_Default => 0;

        public static uint ID_Increment => 1;

        public static byte ID_Precision => 1;

        public static bool ID_ReadOnly => false;

        public static uint ID_ArrayCount => 0;

        public static string ID_Description => "";
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;

        public static uint ID_PropertyID => 1582;

        public static uint Label_Max => 255;

        public static uint Label_Min => 0;

        public static uint Label_Default => 0;

        public static uint Label_Increment => 1;

        public static byte Label_Precision => 1;

        public static bool Label_ReadOnly => false;

        public static uint Label_ArrayCount => 0;

        public static string Label_Description => "";
        public static uint Label_ParameterNumber => 0;
        public static uint Label_MaxParameterSize => 0;

        public static uint Label_PropertyID => 65538;

        #endregion

        #region Methods

        /// <summary>
        /// Sets the values to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These go through the setters. When called from the constructor, no handler is
            // attached yet, so no events fire.
            LIMITER_ENABLE = 0;
            LIMITER_THRESHOLD = 0 * (decimal)0.001;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Sets the values to the specified values.
        /// </summary>
        public void SetValues(CTIMP013OutputLineLIMITER timp013outputlinelimiter)
        {
            LIMITER_ENABLE = timp013outputlinelimiter.LIMITER_ENABLE;
            LIMITER_THRESHOLD = timp013outputlinelimiter.LIMITER_THRESHOLD;
            ID = timp013outputlinelimiter.ID;
            Label = timp013outputlinelimiter.Label;
        }

        /// <summary>
        /// Determine whether the specified CTIMP013OutputLineLIMITER is equal to the current
        /// CTIMP013OutputLineLIMITER.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;

            if (other is CTIMP013OutputLineLIMITER)
            {
                // Compares all four stored fields. Label uses ordinal, case-sensitive string
                // equality.
                if (_TIMP013OutputLineLIMITER.LIMITER_ENABLE == ((CTIMP013OutputLineLIMITER)other)._TIMP013OutputLineLIMITER.LIMITER_ENABLE &&
                    _TIMP013OutputLineLIMITER.LIMITER_THRESHOLD == ((CTIMP013OutputLineLIMITER)other)._TIMP013OutputLineLIMITER.LIMITER_THRESHOLD &&
                    _TIMP013OutputLineLIMITER.ID == ((CTIMP013OutputLineLIMITER)other)._TIMP013OutputLineLIMITER.ID &&
                    _TIMP013OutputLineLIMITER.Label == ((CTIMP013OutputLineLIMITER)other)._TIMP013OutputLineLIMITER.Label)
                {
                    isEqual = true;
                }
            }

            return (isEqual);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the values are valid.
        /// </summary>
        /// <returns>
        /// true if the values are valid; otherwise, false.
        /// </returns>
        public virtual bool IsValid()
        {
            return (IsValidLIMITER_ENABLE(_TIMP013OutputLineLIMITER.LIMITER_ENABLE) ||
                IsValidLIMITER_THRESHOLD(_TIMP013OutputLineLIMITER.LIMITER_THRESHOLD) ||
                IsValidID(_TIMP013OutputLineLIMITER.ID) ||
                IsValidLabel(_TIMP013OutputLineLIMITER.Label));
        }

        /// <summary>
        /// Gets the payload data.
        /// </summary>
        /// <returns>
        /// true if the payload data was successfully acquired; otherwise, false.
        /// </returns>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool retVal = true;
            // This type code is checked in SetPayloadData, which returns false for any other type.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013OutputLineLIMITER, 2);
            try
            {
                SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP013OutputLineLIMITER.Label, 0);
                uint index = 0;
                // Payload size is the enable byte, the float threshold, the dword ID and the
                // label's payload length. It must match the write order below and the read order
                // in SetPayloadData.
                uint len = sizeof(byte) + sizeof(float) + sizeof(UInt32) + labelPayload.Header.PayloadLength;
                payload.Payload = new byte[len];
                payload.Payload[index++] = _TIMP013OutputLineLIMITER.LIMITER_ENABLE;
                // The threshold is held as a decimal but sent as a 4-byte float. Every value the
                // setter accepts is a multiple of 0.5 between -65 and 20, which a float holds
                // exactly.
                BitConverter.GetBytes((float)_TIMP013OutputLineLIMITER.LIMITER_THRESHOLD).CopyTo(payload.Payload, index);
                index += sizeof(float);
                BitConverter.GetBytes(_TIMP013OutputLineLIMITER.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index);
                index += labelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return (retVal);
        }

        /// <summary>
        /// Set the payload data.
        /// </summary>
        /// <param name="payload">
        /// The payload to set the payload data.
        /// </param>
        /// <param name="isCopy">
        /// true if the payload should be copied explicitly; otherwise, false.
        /// </param>
        /// <param name="sendNotifications">
        /// true if OnPropertyChanged events should be sent to indicate payload data changes; otherwise, false.
        /// </param>
        /// <returns>
        /// true if the payload data was successfully assigned; otherwise, false.
        /// </returns>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013OutputLineLIMITER)
            {
                try
                {
                    // Per-field notifications are turned off while fields are assigned, then one
                    // "TIMP013OutputLineLIMITER" notification is raised at the end.
                    if (!sendNotifications) _SendNotification = false;
                    uint index = 0;
                    // Values pass through the property setters, so they are clamped and validated.
                    // For example, enable 5 becomes 2 and threshold 30.0 becomes 20.0.
                    LIMITER_ENABLE = payload.Payload[index++];
                    LIMITER_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(float);
                    // With isCopy set, the ID in the payload is skipped and this object keeps its
                    // own. The index still moves past the dword so the label is read from the
                    // right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(UInt32);
                    SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label is decoded as UTF-8. A result longer than 255 characters fails
                    // IsValidLabel, and the previous label is kept.
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013OutputLineLIMITER");
                    }
                }
                catch
                {
                    if (!sendNotifications) _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return (retVal);
        }

        /// <summary>
        /// Get the command to create the item specified from an initialized state.
        /// </summary>
        /// <param name="configString">OUT parameter that will have the command appended to it which can be used to generate the item from an initialized state.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "<CONFIG_SET_VALUE>,<ID>,"; one line per parameter is appended after it.
            string configBeginning = String.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get the command to create the item specified from an initialized state.
        /// </summary>
        /// <param name="configBeginning">String to append at the beginning of the configString. For example "23,32," where 23 is the subBlockNumber, and 32 is the ID. </param>
        /// <param name="configString">OUT parameter that will have the command appended to it which can be used to generate the item from an initialized state.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", 
                                            configBeginning,
                                            (ushort)7,
                                            (ushort)1, 
                                            LIMITER_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
                                            configBeginning,
                                            (ushort)7,
                                            (ushort)2, 
                                            LIMITER_THRESHOLD);
        }

        /// <summary>
        /// Get the string used to set the group that this object belongs to.
        /// </summary>
        /// <param name="configString">OUT parameter that will have the command appended to it which can be used to set the group.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it, and has no trailing comma.
            configString = String.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// Get the string to call a macro.
        /// </summary>
        /// <param name="subBlockNumber">The sub block number where the macro is to be called.</param>
        /// <param name="parameterNumber">The parameter number in the sub block where the macro is to be called.</param>
        /// <param name="macrostring">OUT parameter. The string where the subBlock, parameter, and macro call is to be appended.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string preamble = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case (uint)7:
                    // Only the enable and threshold parameters produce "<prefix>,<value>". Any
                    // other sub-block or parameter leaves macrostring unchanged.
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, LIMITER_ENABLE);
                            break;
                        case 2:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LIMITER_THRESHOLD);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Get the string that defines the group or array payload length.
        /// </summary>
        /// <param name="payloadLength">OUT parameter that will get the payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of maximum field sizes: 3 + 6 + 0 = 9. The ID contributes nothing.
            uint totalParameterSize = (uint)LIMITER_ENABLE_MaxParameterSize + LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalParameterSize);
        }

        /// <summary>
        /// Get the respective item values seperated by commas to send across the command.
        /// </summary>
        /// <param name="payload">OUT parameter that will have the items string appended.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written enable then threshold, sized by 3 and 6. SetEPACommandPayload
            // reads them back in the same order.
            payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE, LIMITER_ENABLE_MaxParameterSize, LIMITER_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD, LIMITER_THRESHOLD_MaxParameterSize, LIMITER_THRESHOLD.ToString().Length);
        }

        /// <summary>
        /// Set the respective item values from a string packet from EPA.
        /// </summary>
        /// <param name="payload">The payload to set the values from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws when the parsed number is outside 0–255. Otherwise the setter
            // then clamps it to 0–2.
            LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_ENABLE_MaxParameterSize));
            LIMITER_THRESHOLD = (C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_THRESHOLD_MaxParameterSize));
        }

        protected bool IsValidLIMITER_ENABLE(byte limiter_enable)
        {
            bool retVal = true;
            if (limiter_enable < LIMITER_ENABLE_Min ||
                limiter_enable > LIMITER_ENABLE_Max) retVal = false;
            else if (limiter_enable % LIMITER_ENABLE_Increment != 0 &&
                limiter_enable != LIMITER_ENABLE_Max) retVal = false;

            return (retVal);
        }

        protected bool IsValidLIMITER_THRESHOLD(decimal limiter_threshold)
        {
            bool retVal = true;
            // Compares in thousandths as Int64 so the step check is an integer modulo: -65.0
            // becomes -65000 and the 0.5 step becomes 500. Convert.ToInt64 rounds to the nearest
            // integer first.
            if (Convert.ToInt64(limiter_threshold * 1000) < Convert.ToInt64(LIMITER_THRESHOLD_Min * 1000) ||
                Convert.ToInt64(limiter_threshold * 1000) > Convert.ToInt64(LIMITER_THRESHOLD_Max * 1000)) retVal = false;
            else if (Convert.ToInt64(limiter_threshold * 1000) % Convert.ToInt64(LIMITER_THRESHOLD_Increment * 1000) != 0 &&
                limiter_threshold != LIMITER_THRESHOLD_Max) retVal = false;

            return (retVal);
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < ID_Min ||
                id > ID_Max) retVal = false;
            else if (id % ID_Increment != 0 &&
                id != ID_Max) retVal = false;

            return (retVal);
        }

        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            if (label == null ||
                label.Length < Label_Min ||
                label.Length > Label_Max) retVal = false;

            return (retVal);
        }

        #endregion

        #region INotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Skipped while SetPayloadData runs with notifications turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }

}
