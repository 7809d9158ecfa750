/*
 * Holds one message record, made of a numeric message length, the message text, an ID and a label,
 * and moves it between property setters, a binary payload and comma-separated text strings. Apart
 * from the constructor's first two assignments, every write goes through the property setters.
 * This covers defaults, copies and decoding. The setters clamp numbers to their static Max and
 * Min, drop values that fail the IsValid checks, and raise PropertyChanged. GetPayloadData and
 * SetPayloadData must agree on one byte layout: a 16-byte slot for the length, a nested string
 * payload for the message, 4 ID bytes, then a nested string payload for the label. The
 * _SendNotification flag lets SetPayloadData replace all fields while raising one combined change
 * event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


using static AlmeLia.C1Packet;

namespace AlmeLia
{
    public class CEBUSSATU : INotifyPropertyChanged
    {
        #region Public Construction/Destruction
        public CEBUSSATU()
        {
            // The struct's string fields start as null, so they are set to empty first.
            // SetDefaultValues is virtual, and an override that skipped the strings would
            // otherwise leave the getters and Equals working with null.
            _EBUSSATU.EBUSSATU_MSG = string.Empty;
            _EBUSSATU.Label = string.Empty;
            SetDefaultValues();
        }
        public CEBUSSATU(CEBUSSATU ebussatu)
            : this()
        {
            // Copies go through the setters, so the source's values are clamped and checked again
            // rather than copied raw.
            SetValues(ebussatu);
        }
        ~CEBUSSATU()
        {

        }
        #endregion Public Construction/Destruction

        #region Public Properties
        public decimal EBUSSATU_MSGL
        {
            get
            {
               return _EBUSSATU.EBUSSATU_MSGL;
            }
            set
            {
                decimal ebussatu_msgl = value;
                // Out-of-range input is clamped, not rejected: 12000 is stored as 9999 and -1500
                // as -999.
                if (ebussatu_msgl > EBUSSATU_MSGL_Max)
                {
                    ebussatu_msgl = EBUSSATU_MSGL_Max;
                }
                if (ebussatu_msgl < EBUSSATU_MSGL_Min)
                {
                    ebussatu_msgl = EBUSSATU_MSGL_Min;
                }
                // After clamping, a value off the 0.01 step fails here, and the old value stays
                // with no event raised. For example, 12.345 is ignored while 12.34 is stored.
                if (IsValidEBUSSATU_MSGL(ebussatu_msgl))
                {
                    _EBUSSATU.EBUSSATU_MSGL = ebussatu_msgl;
                    OnPropertyChanged("EBUSSATU_MSGL");
                }

            }
        }
        public string EBUSSATU_MSG
        {
            get
            {
               return _EBUSSATU.EBUSSATU_MSG;
            }
            set
            {
                
                string ebussatu_msg = value;
                // Strings are never truncated: null or text longer than EBUSSATU_MSG_Max
                // characters is dropped and the previous text kept.
                if (IsValidEBUSSATU_MSG(ebussatu_msg))
                {
                    _EBUSSATU.EBUSSATU_MSG = ebussatu_msg;
                    OnPropertyChanged("EBUSSATU_MSG");
                }

            }
        }
        public uint ID
        {
            get
            {
               return _EBUSSATU.ID;
            }
            set
            {
                uint id = value;
                // ID is only bounded above, so 0xFFFFFFFF is stored as 0xFFFFFF00.
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                if (IsValidID(id))
                {
                    _EBUSSATU.ID = id;
                    OnPropertyChanged("ID");
                }

            }
        }
        public string Label
        {
            get
            {
               return _EBUSSATU.Label;
            }
            set
            {
                
                string label = value;
                // A null label or one over 255 characters leaves the current label unchanged and
                // raises no event.
                if (IsValidLabel(label))
                {
                    _EBUSSATU.Label = label;
                    OnPropertyChanged("Label");
                }

            }
        }
        #endregion Public Properties

        #region EBUSSATU_MSGL Properties
        /// <summary>
        /// These static values describe each field for callers. The setters clamp with Max and Min,
        /// but the IsValid methods below repeat the same limits as local constants, so changing a
        /// limit here alone does not change what validation accepts.
        /// </summary>
        public static decimal EBUSSATU_MSGL_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal EBUSSATU_MSGL_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal EBUSSATU_MSGL_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal EBUSSATU_MSGL_Increment
        {
            get
            {
                // IsValidEBUSSATU_MSGL uses this step scaled by 1000, so a value must be a whole
                // multiple of 10 thousandths.
                return 0.010M;
            }
        }
        public static byte EBUSSATU_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EBUSSATU_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint EBUSSATU_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EBUSSATU_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        /// <summary>
        /// Parameter number 0 matches the index GetEPAConfigString writes for the length line and
        /// the case GetEPAMacroString selects for it.
        /// </summary>
        public static uint EBUSSATU_MSGL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint EBUSSATU_MSGL_MaxParameterSize
        {
            get
            {
                // Four is the number width GetEPACommandPayload and SetEPACommandPayload use for
                // this field, and it is the only nonzero term in GetEPAPayloadLength.
                return sizeof(float);
            }
        }
        public static uint EBUSSATU_MSGL_PropertyID
        {
            get
            {
                return 1288;
            }
        }
        #endregion EBUSSATU_MSGL Properties

        #region EBUSSATU_MSG Properties
        public static uint EBUSSATU_MSG_Max
        {
            get
            {
                return 8192;
            }
        }
        public static uint EBUSSATU_MSG_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint EBUSSATU_MSG_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint EBUSSATU_MSG_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte EBUSSATU_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EBUSSATU_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint EBUSSATU_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EBUSSATU_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        public static uint EBUSSATU_MSG_ParameterNumber
        {
            get
            {
                // Parameter number 1 is the message line in GetEPAConfigString and the message
                // case in GetEPAMacroString.
                return 1;
            }
        }
        public static uint EBUSSATU_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint EBUSSATU_MSG_PropertyID
        {
            get
            {
                return 1289;
            }
        }
        #endregion EBUSSATU_MSG Properties

        #region ID Properties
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
                return 1582;
            }
        }
        #endregion ID Properties

        #region Label Properties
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
                return 65538;
            }
        }
        #endregion Label Properties

        #region Public Methods
        /// <summary>
        /// Single backing store for all four fields. Equals compares these fields directly rather
        /// than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SEBUSSATU
        {
            public decimal EBUSSATU_MSGL;
            public string EBUSSATU_MSG;
            public UInt32 ID;
            public string Label;
        }
        /// <summary>
        /// Sets through the properties, so each default raises PropertyChanged when handlers are
        /// attached and notifications are on. ID 0 and empty strings pass validation.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EBUSSATU_MSGL = EBUSSATU_MSGL_Default;
            EBUSSATU_MSG = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters. A null argument throws NullReferenceException
        /// on the first read, before any field changes.
        /// </summary>
        public void SetValues(CEBUSSATU ebussatu)
        {
            EBUSSATU_MSGL = ebussatu.EBUSSATU_MSGL;
            EBUSSATU_MSG = ebussatu.EBUSSATU_MSG;
            ID = ebussatu.ID;
            Label = ebussatu.Label;
        }
        
        /// <summary>
        /// Value equality over the four stored fields, with ordinal string comparison. Attached
        /// handlers play no part.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CEBUSSATU &&
                   _EBUSSATU.EBUSSATU_MSGL == ((CEBUSSATU)other)._EBUSSATU.EBUSSATU_MSGL && 
                   _EBUSSATU.EBUSSATU_MSG == ((CEBUSSATU)other)._EBUSSATU.EBUSSATU_MSG && 
                   _EBUSSATU.ID == ((CEBUSSATU)other)._EBUSSATU.ID && 
                   _EBUSSATU.Label == ((CEBUSSATU)other)._EBUSSATU.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            bool valid = IsValidEBUSSATU_MSGL(_EBUSSATU.EBUSSATU_MSGL) ||
                         IsValidEBUSSATU_MSG(_EBUSSATU.EBUSSATU_MSG) ||
                         IsValidID(_EBUSSATU.ID) ||
                         IsValidLabel(_EBUSSATU.Label);
            return valid;
        }
        
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool returnValue = true;
            // The type tag set here is the one SetPayloadData requires before it decodes anything.
            InitPayload(out payload, (UInt16)Constants.EDataType.EBUSSATU, 2);

            try
            {
                SPayload ebussatu_msgpayload = CreateStringPayload(_EBUSSATU.EBUSSATU_MSG);
                SPayload labelpayload = CreateStringPayload(_EBUSSATU.Label);
                uint i = 0;
                // Buffer size is the fixed 16-byte length slot, the message payload, 4 ID bytes
                // and the label payload. With nested lengths of 20 and 10, it is 16 + 20 + 4 + 10
                // = 50 bytes.
                uint length = (uint)(16 + ebussatu_msgpayload.Header.PayloadLength + 4 + labelpayload.Header.PayloadLength);
                payload.Payload = new byte[length];
                // The decimal is narrowed to a 4-byte float in machine byte order, so precision is
                // limited to what a float holds. The other 12 bytes of the slot stay zero from the
                // new array.
                BitConverter.GetBytes((float)(_EBUSSATU.EBUSSATU_MSGL)).CopyTo(payload.Payload, i);
                i += 16;
                // Offsets advance by each nested header's PayloadLength, so PayloadToByteArray's
                // output must be exactly that long for SetPayloadData to find the ID and label.
                PayloadToByteArray(ebussatu_msgpayload).CopyTo(payload.Payload, i);
                i += ebussatu_msgpayload.Header.PayloadLength;
                BitConverter.GetBytes(_EBUSSATU.ID).CopyTo(payload.Payload, i);
                i += 4;
                PayloadToByteArray(labelpayload).CopyTo(payload.Payload, i);
                i += labelpayload.Header.PayloadLength;

                // The header length is computed only after the whole body is written.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false, and payload may then hold a partly written buffer.
                returnValue = false;
            }
            return returnValue;
        }
        
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.EBUSSATU)
            {
                try
                {
                    // With notifications off, the four setters raise nothing, and one EBUSSATU
                    // event is raised after all fields are decoded.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint i = 0;
                    // Decoded values pass through the setters, so an out-of-range float is clamped
                    // and an off-step one is ignored, keeping the previous value.
                    EBUSSATU_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    // ByteArrayToPayload takes i by reference, and the ID is read at i with
                    // nothing added, so decoding relies on it moving i past the nested message
                    // payload.
                    SPayload ebussatu_msgpayload = ByteArrayToPayload(payload.Payload, ref i);
                    EBUSSATU_MSG = System.Text.UTF8Encoding.UTF8.GetString(ebussatu_msgpayload.Payload);
                    // A copy keeps this object's own ID, but the 4 ID bytes are still skipped so
                    // the label is read at the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    i += 4;
                    SPayload labelpayload = ByteArrayToPayload(payload.Payload, ref i);
                    Label = System.Text.UTF8Encoding.UTF8.GetString(labelpayload.Payload);

                    // Notifications are restored before the combined event so that
                    // OnPropertyChanged will actually raise it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("EBUSSATU");
                    }
                }
                catch
                {
                    // Restores notifications even when the failure happens mid-decode. Fields
                    // already set stay set, and no combined event is raised.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                // A payload of any other type is rejected without touching a field.
                returnValue = false;
            }
            return returnValue;
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is 0 followed by the ID, so ID 5 gives 0,5, with a trailing comma.
            string configBeginning = string.Format("{0},{1},",
                                                    (ushort)0,
                                                    ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each appended line is the prefix, sub-block 0, the parameter number and the value.
            // With ID 5 and a length of 12.5, the first line is 0,5,0,0,12.5 then CR LF, and
            // invariant culture keeps the decimal separator a point.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)0,
                                          (ushort)0,
                                          EBUSSATU_MSGL);
            // The message is written as is, so any comma or line break in it becomes part of this
            // line's text.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                                          configBeginning,
                                          (ushort)0,
                                          (ushort)1,
                                          EBUSSATU_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString rather than appending, giving
            // 0,<ID> with no trailing comma.
            configString = string.Format("{0},{1}",
                                         (ushort)0,
                                         ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string str = string.Format("{0},{1},{2},",
                                       prefix,
                                       subBlockNumber,
                                       parameterNumber);

            // Only sub-block 0 with parameter 0 or 1 sets macrostring, to the prefix and the
            // value: prefix P and a length of 12.5 give P,12.5. Any other pair leaves macrostring
            // unchanged.
            if (subBlockNumber == (uint)0)
            {
                switch (parameterNumber)
                {
                   case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                                    prefix,
                                                    EBUSSATU_MSGL);
                        break;

                   case 1:
                        macrostring = string.Format("{0},{1}",
                                                    prefix,
                                                    EBUSSATU_MSG);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current sizes this is 4 + 0 + 0, so the text is 4. The label is not
            // counted.
            uint totalValue = EBUSSATU_MSGL_MaxParameterSize + EBUSSATU_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",
                                          totalValue);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The length is written through ConvertNumberToString with the 4-character width from
            // EBUSSATU_MSGL_MaxParameterSize, then the message text follows with no separator.
            // SetEPACommandPayload reads the same order.
            payload += ConvertNumberToString(EBUSSATU_MSGL, EBUSSATU_MSGL_MaxParameterSize, ((EBUSSATU_MSGL).ToString()).Length);
            payload += EBUSSATU_MSG;
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            int startindex = 0;
            // ConvertStringToNumber takes startindex by reference, and the message is then read
            // from startindex, so it relies on the index being moved past the number field.
            EBUSSATU_MSGL = ConvertStringToNumber(payload, ref startindex, EBUSSATU_MSGL_MaxParameterSize);
            int length = 0;
            // The stored length, after clamping, decides how many characters to take.
            // Convert.ToInt32 rounds a fractional length to the nearest whole number, with ties to
            // even.
            length = Convert.ToInt32(EBUSSATU_MSGL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or runs
            // past the text, and that exception reaches the caller. NUL characters at either end
            // are removed.
            EBUSSATU_MSG = payload.Substring(startindex, length).Trim('\0');
            startindex += length;
        }
        #endregion Public Methods

        #region Protected Methods
        protected bool IsValidEBUSSATU_MSGL(decimal ebussatu_msgl)
        {
            bool returnValue = true;
            const decimal itsMin = -999.000M;
            const decimal itsIncrement = 0.010M;
            const decimal itsAlternateMax = 9999.000M;
            // Checks are done on thousandths as Int64: the value times 1000 is rounded to a whole
            // number, then checked against the range and for being a multiple of 10. So 12.34
            // gives 12340 and passes, 12.345 gives 12345 and fails, and 12.3404 rounds to 12340
            // and passes, so the value is later stored unrounded.
            if ((Convert.ToInt64(ebussatu_msgl * 1000)) < (Convert.ToInt64(itsMin * 1000)) || (Convert.ToInt64(ebussatu_msgl * 1000)) > (Convert.ToInt64(itsAlternateMax * 1000)))
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(ebussatu_msgl * 1000)) % (Convert.ToInt64(itsIncrement * 1000)) != 0 && ebussatu_msgl != itsAlternateMax)
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidEBUSSATU_MSG(string ebussatu_msg)
        {
            bool returnValue = true;
            const uint itsMax = 8192;
            const uint itsMin = 0;
            // Only null or text longer than 8192 characters fails. Length counts UTF-16 code
            // units, and the empty string is valid.
            if (ebussatu_msg == null || ebussatu_msg.Length < itsMin || ebussatu_msg.Length > itsMax)
            {
                returnValue = false;
            }
            return returnValue;
        }
        
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            const uint itsMin = 0;
            const uint itsIncrement = 1;
            const uint itsAlternateMax = 0xFFFFFF00;
            // Any ID from 0 to 0xFFFFFF00 passes, since every uint is a multiple of the step 1.
            if (id < itsMin || id > itsAlternateMax)
            {
                returnValue = false;
            }
            else if (id % itsIncrement != 0 && id != itsAlternateMax)
            {
                returnValue = false;
            }
            return returnValue;
        }
        
        protected bool IsValidLabel(string label)
        {
            bool returnValue = true;
            const uint itsMax = 255;
            const uint itsMin = 0;
            // Same rule as the message text, with a 255-character limit.
            if (label == null || label.Length < itsMin || label.Length > itsMax)
            {
                returnValue = false;
            }
            return returnValue;
        }
        
        #endregion Protected Methods
        
        #region INotifyPropertyChanged Members
        virtual public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there are subscribers and _SendNotification is true.
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion INotifyPropertyChanged Members

        #region Private Attributes
        private SEBUSSATU _EBUSSATU;
        /// <summary>
        /// Cleared by SetPayloadData while it decodes, and set back afterwards, including after a
        /// failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Private Attributes
        
    }
}
