/*
 * Holds a heartbeat record of four values: a decimal message length, a message string, a numeric
 * ID and a label. Each sits behind a property that clamps and validates the assignment and raises
 * PropertyChanged when the value is stored. The values move between three forms: a binary payload
 * tagged HEARTBEAT (which CHEARTBEATCmd nests in a packet), EPA configuration and macro text
 * lines, and an EPA command string made of the length followed by the message. Every load path
 * writes through the setters, so wire or text input is checked like a user assignment, and a
 * rejected value leaves the old one in place. Static members publish each field's range, default,
 * step and identifiers.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Resources;


namespace AlmeLia
{
    public class CHEARTBEAT : INotifyPropertyChanged
    {
        /// <summary>
        /// The four stored values, kept private so changes go through the properties' clamp,
        /// validation and notification.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHEARTBEAT
        {
            public decimal HEARTBEAT_MSGL;
            public string HEARTBEAT_MSG;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Cleared only while SetPayloadData loads with sendNotifications false, which mutes
        /// OnPropertyChanged until the load ends.
        /// </summary>
        private bool _SendNotification = true;

        private SHEARTBEAT _HEARTBEAT;

        public CHEARTBEAT()
        {
            // Gives the struct's string fields an empty value before the defaults run, so they are
            // not left null.
            _HEARTBEAT.HEARTBEAT_MSG = System.String.Empty;
            _HEARTBEAT.Label = System.String.Empty;

            SetDefaultValues();
        }

        public CHEARTBEAT(CHEARTBEAT heartbeat) : this()
        {
            SetValues(heartbeat);
        }

        ~CHEARTBEAT()
        {
        }

        public decimal HEARTBEAT_MSGL
        {
            get
            {
                return _HEARTBEAT.HEARTBEAT_MSGL;
            }
            set
            {
                // The value is clamped into -999.000..9999.000 first, then IsValidHEARTBEAT_MSGL
                // rejects values off the 0.01 step. For example, 20000 is stored as 9999.000,
                // while 1.005 passes the clamp but fails validation, so the old value stays and no
                // event is raised.
                decimal val = value;
                if (val > HEARTBEAT_MSGL_Max)
                {
                    val = HEARTBEAT_MSGL_Max;
                }
                if (val < HEARTBEAT_MSGL_Min)
                {
                    val = HEARTBEAT_MSGL_Min;
                }
                if (IsValidHEARTBEAT_MSGL(val))
                {
                    _HEARTBEAT.HEARTBEAT_MSGL = val;
                    OnPropertyChanged("HEARTBEAT_MSGL");
                }
            }

        }

        public string HEARTBEAT_MSG
        {
            get
            {
                return _HEARTBEAT.HEARTBEAT_MSG;
            }
            set
            {
                // Nothing is trimmed: null or a string over 8192 characters is dropped whole,
                // leaving the old message and raising no event.
                string val = value;

                if (IsValidHEARTBEAT_MSG(val))
                {
                    _HEARTBEAT.HEARTBEAT_MSG = val;
                    OnPropertyChanged("HEARTBEAT_MSG");
                }
            }

        }

        public uint ID
        {
            get
            {
                return _HEARTBEAT.ID;
            }
            set
            {
                // Values above 0xFFFFFF00 are stored as 0xFFFFFF00. Every clamped value passes
                // IsValidID, so an ID assignment always stores and notifies.
                uint val = value;
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                if (val < ID_Min)
                {
                    val = ID_Min;
                }
                if (IsValidID(val))
                {
                    _HEARTBEAT.ID = val;
                    OnPropertyChanged("ID");
                }
            }

        }

        public string Label
        {
            get
            {
                return _HEARTBEAT.Label;
            }
            set
            {
                // The label follows the same rule as the message, with a 255-character limit.
                string val = value;

                if (IsValidLabel(val))
                {
                    _HEARTBEAT.Label = val;
                    OnPropertyChanged("Label");
                }
            }

        }

        #region Static Members
        /// <summary>
        /// The static members give each field's Max, Min, Default, step, description, parameter
        /// number, maximum parameter size and property ID. The Max and Min values are the bounds
        /// the setters clamp to.
        /// </summary>
        public static decimal HEARTBEAT_MSGL_Max
        {
            get
            {
                // 9999000 at scale 3 is 9999.000. Min below is -999.000, Default is 0.000 and
                // Increment is 0.010, the step that IsValidHEARTBEAT_MSGL enforces.
                return new decimal(9999000, 0, 0, false, 3);
            }
        }

        public static decimal HEARTBEAT_MSGL_Min
        {
            get
            {
                return new decimal(999000, 0, 0, true, 3);
            }
        }

        public static decimal HEARTBEAT_MSGL_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);
            }
        }

        public static decimal HEARTBEAT_MSGL_Increment
        {
            get
            {
                return new decimal(10, 0, 0, false, 3);
            }
        }

        public static byte HEARTBEAT_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool HEARTBEAT_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint HEARTBEAT_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string HEARTBEAT_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }

        public static uint HEARTBEAT_MSGL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint HEARTBEAT_MSGL_MaxParameterSize
        {
            get
            {
                // This 4 is the field width used when the length is written to and read from EPA
                // command text. It is also the only nonzero term summed in GetEPAPayloadLength.
                return 4;
            }
        }

        public static uint HEARTBEAT_MSGL_PropertyID
        {
            get
            {
                return (uint)Constants.EProperties.HEARTBEAT_MSGL;
            }
        }

        public static uint HEARTBEAT_MSG_Max
        {
            get
            {
                // The same 8192-character limit that IsValidHEARTBEAT_MSG enforces.
                return 8192;
            }
        }

        public static uint HEARTBEAT_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint HEARTBEAT_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint HEARTBEAT_MSG_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte HEARTBEAT_MSG_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool HEARTBEAT_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint HEARTBEAT_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string HEARTBEAT_MSG_Description
        {
            get
            {
                return "Message";
            }
        }

        public static uint HEARTBEAT_MSG_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint HEARTBEAT_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint HEARTBEAT_MSG_PropertyID
        {
            get
            {
                return (uint)Constants.EProperties.HEARTBEAT_MSG;
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 0xFFFFFF00;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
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

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return (uint)Constants.EProperties.ID;
            }
        }

        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Increment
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

        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {
                // Drawn from EOverriddenProperties, while the other property IDs here come from
                // EProperties.
                return (uint)Constants.EOverriddenProperties.HEARTBEATLabel;
            }
        }

        #endregion

        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each assignment raises PropertyChanged when a
            // handler is attached.
            HEARTBEAT_MSGL = new decimal(0, 0, 0, false, 3);
            HEARTBEAT_MSG = "";
            ID = (uint)0;
            Label = "";
        }

        public void SetValues(CHEARTBEAT heartbeat)
        {
            // Copies through the setters in this order, so the source's values are re-checked and
            // notifications are raised field by field.
            HEARTBEAT_MSGL = heartbeat.HEARTBEAT_MSGL;
            HEARTBEAT_MSG = heartbeat.HEARTBEAT_MSG;
            ID = heartbeat.ID;
            Label = heartbeat.Label;
        }

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(System.Object other)
        {
            // Compares all four fields, with strings compared by content.
            return ((other is CHEARTBEAT) &&
                    (_HEARTBEAT.HEARTBEAT_MSGL == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_MSGL) &&
                    (_HEARTBEAT.HEARTBEAT_MSG == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_MSG) &&
                    (_HEARTBEAT.ID == ((CHEARTBEAT)other)._HEARTBEAT.ID) &&
                    (_HEARTBEAT.Label == ((CHEARTBEAT)other)._HEARTBEAT.Label));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool flag = false;
            // Returns true as soon as one field passes its check; it does not require all four to
            // pass.
            if (IsValidHEARTBEAT_MSGL(_HEARTBEAT.HEARTBEAT_MSGL) ||
                IsValidHEARTBEAT_MSG(_HEARTBEAT.HEARTBEAT_MSG) ||
                IsValidID(_HEARTBEAT.ID) ||
                IsValidLabel(_HEARTBEAT.Label))
            {
                flag = true;
            }
            return flag;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool flag = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.HEARTBEAT, 2);

            try
            {
                // The message and label are each wrapped as a nested string payload. Each
                // payload's header length decides how much space it takes below.
                C1Packet.SPayload HEARTBEAT_MSGPayload = C1Packet.CreateStringPayload(_HEARTBEAT.HEARTBEAT_MSG, 0);

                C1Packet.SPayload PI_LABELPayload = C1Packet.CreateStringPayload(_HEARTBEAT.Label, 0);

                uint index = 0;
                // Layout: a 16-byte slot (sizeof(decimal)) for the length, then the nested message
                // payload, the 4-byte ID and the nested label payload. SetPayloadData reads with
                // the same strides, so the two methods must change together.
                uint payloadSize = sizeof(decimal) + HEARTBEAT_MSGPayload.Header.PayloadLength + sizeof(uint) + PI_LABELPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];
                // The length is written as a 4-byte float in machine byte order at the start of
                // its 16-byte slot, and the other 12 bytes stay zero from the array allocation.
                BitConverter.GetBytes((float)_HEARTBEAT.HEARTBEAT_MSGL).CopyTo(payload.Payload, index); index += sizeof(decimal);
                C1Packet.PayloadToByteArray(HEARTBEAT_MSGPayload).CopyTo(payload.Payload, index); index += HEARTBEAT_MSGPayload.Header.PayloadLength;
                BitConverter.GetBytes(_HEARTBEAT.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.PayloadToByteArray(PI_LABELPayload).CopyTo(payload.Payload, index); index += PI_LABELPayload.Header.PayloadLength;

                // Called last, so the header length reflects the filled buffer.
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
            bool flag = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.HEARTBEAT)
            {
                try
                {
                    // When sendNotifications is false, per-field events are muted for the whole
                    // load and replaced by one "HEARTBEAT" event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // The float is converted to decimal before the setter clamps and validates it.
                    // The index then skips the full 16-byte slot.
                    HEARTBEAT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);

                    // ByteArrayToPayload advances index past the nested message, which positions
                    // the ID read that follows.
                    C1Packet.SPayload HEARTBEAT_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    HEARTBEAT_MSG = System.Text.Encoding.UTF8.GetString(HEARTBEAT_MSGPayload.Payload);
                    // With isCopy set, the current ID is kept, but the index still moves past the
                    // 4 ID bytes so the label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index); 
                    }
                    index += sizeof(uint);
                    C1Packet.SPayload PI_LABELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(PI_LABELPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("HEARTBEAT");
                    }
                }
                catch
                {
                    // Muting is lifted again on failure, but no aggregate event is raised. Fields
                    // assigned before the exception keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    flag = false;
                }
            }
            else
            {
                // A payload tagged with another data type is refused without touching any field.
                flag = false;
            }
            return flag;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block 0 followed by the ID, for example "0,1," for ID 1.
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per parameter, in the form prefix +
            // "parameterBlock,subBlock,value\r\n". Decimals are formatted with the invariant culture.
            // ID and Label are not written.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, HEARTBEAT_MSGL);

            // With default values and ID 1, the two lines are "0,1,0,0,0.000" and "0,1,0,1,"
            // (empty message), each ending in CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, HEARTBEAT_MSG);

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, giving just "0,ID", for example "0,1".
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 is mapped, with parameter 0 giving the length and parameter 1 the
            // message. Any other pair leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                case (ushort)0:
                    switch (parameterNumber)
                    {
                        case (ushort)0: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, HEARTBEAT_MSGL); break;
                        case (ushort)1: macrostring = string.Format("{0},{1}", prefix, HEARTBEAT_MSG); break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint count = 0;
            // The sum is 4 + 0 + 0 = 4, so the reported length is "4" whatever the message holds.
            count = HEARTBEAT_MSGL_MaxParameterSize + HEARTBEAT_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", count);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the incoming string. The length is converted with field width 4 and the
            // length of its default text form (5 for the default 0.000), and the raw message
            // follows.
            payload = payload + C1Packet.ConvertNumberToString(HEARTBEAT_MSGL, (uint)HEARTBEAT_MSGL_MaxParameterSize, HEARTBEAT_MSGL.ToString().Length);
            payload = payload + HEARTBEAT_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int sidx = 0;
            // sidx is passed by ref and afterwards marks where the message starts. The parsed
            // number goes through the setter, so it is clamped and may be rejected.
            HEARTBEAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref sidx, (uint)HEARTBEAT_MSGL_MaxParameterSize);

            int length = 0;
            // The count comes from the property rather than the parsed value, so a rejected parse
            // falls back to the previous length. Convert.ToInt32 rounds to the nearest whole
            // number with ties to even; for example, 12.5 gives 12.
            length = System.Convert.ToInt32(HEARTBEAT_MSGL);
            // Substring throws when the count is negative or runs past the end of the text, and
            // nothing here catches it. NUL characters are trimmed from both ends of the slice.
            HEARTBEAT_MSG = payload.Substring(sidx, length).Trim('\0');
            sidx = sidx + length;
        }

        #region Private Members

        protected bool IsValidHEARTBEAT_MSGL(decimal heartbeat_msgl)
        {
            bool flag = true;
            // Works in thousandths: the value times 1000, rounded by Convert.ToInt64, must lie
            // between -999000 and 9999000. The upper bound is 9999000000 at scale 3, built from
            // the low and middle words, so the range is -999.000 to 9999.000.
            if ((System.Convert.ToInt64(heartbeat_msgl * 1000) < System.Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) ||
                (System.Convert.ToInt64(heartbeat_msgl * 1000) > System.Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                flag = false;
            }
            else if ((System.Convert.ToInt64(heartbeat_msgl * 1000) % System.Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0)
            {
                // Values whose thousandths are not a multiple of 10 are off the 0.01 step. For
                // example, 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails.
                // 9999.000 is let through regardless.
                if (heartbeat_msgl != new decimal(9999000, 0, 0, false, 3))
                    flag = false;
            }

            return flag;
        }

        protected bool IsValidHEARTBEAT_MSG(string heartbeat_msg)
        {
            bool flag = true;
            if ((heartbeat_msg == null) ||
                (heartbeat_msg.Length < 0) ||
                (heartbeat_msg.Length > 8192))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            bool flag = true;
            // Accepts 0 through 0xFFFFFF00, the same bounds the ID setter clamps to.
            if ((id < 0) ||
                (id > 0xFFFFFF00))
            {
                flag = false;
            }
            else if (((id % 1) != 0))
            {
                if (id != 0xFFFFFF00)
                    flag = false;
            }

            return flag;
        }

        protected bool IsValidLabel(string label)
        {
            bool flag = true;
            // A null label or one over 255 characters fails; an empty label passes.
            if ((label == null) ||
                (label.Length < 0) ||
                (label.Length > 255))
            {
                flag = false;
            }
            return flag;
        }

        #endregion

        #region PropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when a handler is attached and SetPayloadData has not muted them.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
