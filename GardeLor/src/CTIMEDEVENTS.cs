/*
 * Holds one timed-event record (a decimal message length, a message string and an ID) in a private
 * packed struct, and moves it between three forms: bound properties, a binary payload of type
 * 0x62, and comma-separated EPA text. Each property setter first clamps numeric input to the
 * static Max/Min attributes and then runs the matching IsValid rule. A value that fails the rule
 * is dropped without an error, and the old value stays. Changes raise PropertyChanged unless
 * _SendNotification is off, which SetPayloadData uses to turn a whole load into a single
 * "TIMEDEVENTS" notification.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.XPath;

namespace GardeLor
{
    /// <summary>
    /// Reads and writes go through the properties, so the clamping and validation rules apply to
    /// constructors, copies and payload loads alike.
    /// </summary>
    public class CTIMEDEVENTS : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all three fields. Equals, GetHashCode and the payload writers read
        /// it directly instead of through the properties.
        /// </summary>
        private STIMEDEVENTS _TIMEDEVENTS;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a batch load
        /// and sets it back afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;

        //========================================
        // Implementation Attributes
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMEDEVENTS
        {
            /// <summary>
            /// Kept between -999 and 9999 in steps of 0.01 by the setter and
            /// IsValidTIMEDEVENTS_MSGL.
            /// </summary>
            public decimal TIMEDEVENTS_MSGL;
            public string TIMEDEVENTS_MSG;
            public uint ID;
        }

        //========================================
        // Constructors Destructors
        public CTIMEDEVENTS()
        {
            // Makes the string field non-null before the virtual SetDefaultValues runs, since an
            // override of that method might not assign the message.
            _TIMEDEVENTS.TIMEDEVENTS_MSG = string.Empty;
            SetDefaultValues();
        }

        public CTIMEDEVENTS(CTIMEDEVENTS timedevents) : this()
        {
            // Copies through the setters, so the source values are validated again. A copied ID
            // keeps its value because both sides share the same range.
            SetValues(timedevents);
        }

        ~CTIMEDEVENTS()
        {
        }

        //========================================
        // Properties
        public decimal TIMEDEVENTS_MSGL
        {
            get
            {
                return (_TIMEDEVENTS.TIMEDEVENTS_MSGL);
            }
            set
            {
                decimal _value = value;
                // Clamping comes before validation, so out-of-range input is stored at the bound.
                // For example, 20000 becomes 9999, which passes the step check because the Max
                // value is exempt from it.
                if (_value > CTIMEDEVENTS.TIMEDEVENTS_MSGL_Max)
                {
                    _value = CTIMEDEVENTS.TIMEDEVENTS_MSGL_Max;
                }
                if (_value < CTIMEDEVENTS.TIMEDEVENTS_MSGL_Min)
                {
                    _value = CTIMEDEVENTS.TIMEDEVENTS_MSGL_Min;
                }

                // A value that is in range but off the 0.01 grid fails here. For example, 1.234
                // gives 1234 % 10 = 4, so it is ignored and no notification fires. A value such as
                // 12.5 gives 12500 % 10 = 0 and is stored.
                if (IsValidTIMEDEVENTS_MSGL(_value))
                {
                    _TIMEDEVENTS.TIMEDEVENTS_MSGL = _value;
                    OnPropertyChanged("TIMEDEVENTS_MSGL");
                }
            }
        }

        public string TIMEDEVENTS_MSG
        {
            get
            {
                return (_TIMEDEVENTS.TIMEDEVENTS_MSG);
            }
            set
            {
                string _value = value;

                // Null, or a string longer than 0x2000 characters, is rejected here, and the
                // previous message is kept. There is no clamping or truncation.
                if (IsValidTIMEDEVENTS_MSG(_value))
                {
                    _TIMEDEVENTS.TIMEDEVENTS_MSG = _value;
                    OnPropertyChanged("TIMEDEVENTS_MSG");
                }
            }
        }

        public uint ID
        {
            get
            {
                return (_TIMEDEVENTS.ID);
            }
            set
            {
                uint _value = value;
                // For example, 0xFFFFFFFF is lowered to 0xFFFFFF00 before validation.
                if (_value > CTIMEDEVENTS.ID_Max)
                {
                    _value = CTIMEDEVENTS.ID_Max;
                }
                if (_value < CTIMEDEVENTS.ID_Min)
                {
                    _value = CTIMEDEVENTS.ID_Min;
                }

                if (IsValidID(_value))
                {
                    _TIMEDEVENTS.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }



        #region ParameterAttributes

        // TIMEDEVENTS_MSGL ********************
        public static decimal TIMEDEVENTS_MSGL_Max { get { return (9999); } }
        public static decimal TIMEDEVENTS_MSGL_Min { get { return (-999); } }
        public static decimal TIMEDEVENTS_MSGL_Default { get { return (0); } }
        /// <summary>
        /// IsValidTIMEDEVENTS_MSGL uses this step after scaling by 1000, so it becomes 10
        /// thousandths.
        /// </summary>
        public static decimal TIMEDEVENTS_MSGL_Increment { get { return (0.01M); } }
        public static byte TIMEDEVENTS_MSGL_Precision { get { return (1); } }
        public static bool TIMEDEVENTS_MSGL_ReadOnly { get { return (false); } }
        public static uint TIMEDEVENTS_MSGL_ArrayCount { get { return (0); } }
        public static string TIMEDEVENTS_MSGL_Description { get { return ("Message Length"); } }
        // EPA Specific
        public static uint TIMEDEVENTS_MSGL_ParameterNumber { get { return (0); } }
        /// <summary>
        /// Width in characters that GetEPACommandPayload and SetEPACommandPayload give the length
        /// field. It is also the whole of GetEPAPayloadLength's result, because the other two sizes
        /// are 0.
        /// </summary>
        public static uint TIMEDEVENTS_MSGL_MaxParameterSize { get { return (4); } }
        public static uint TIMEDEVENTS_MSGL_PropertyID { get { return (0x140); } }

        // TIMEDEVENTS_MSG ********************
        public static uint TIMEDEVENTS_MSG_Max { get { return (0x2000); } }
        public static uint TIMEDEVENTS_MSG_Min { get { return (0); } }
        public static uint TIMEDEVENTS_MSG_Default { get { return (0); } }
        public static uint TIMEDEVENTS_MSG_Increment { get { return (1); } }
        public static byte TIMEDEVENTS_MSG_Precision { get { return (0x01); } }
        public static bool TIMEDEVENTS_MSG_ReadOnly { get { return (false); } }
        public static uint TIMEDEVENTS_MSG_ArrayCount { get { return (0); } }
        public static string TIMEDEVENTS_MSG_Description { get { return ("Message"); } }
        // EPA Specific
        public static uint TIMEDEVENTS_MSG_ParameterNumber { get { return (1); } }
        public static uint TIMEDEVENTS_MSG_MaxParameterSize { get { return (0x0); } }
        public static uint TIMEDEVENTS_MSG_PropertyID { get { return (0x141); } }

        // ID ********************
        public static uint ID_Max { get { return (0xFFFFFF00); } }
        public static uint ID_Min { get { return (0x0); } }
        public static uint ID_Default { get { return (0); } }
        public static uint ID_Increment { get { return (1); } }
        public static byte ID_Precision { get { return (0x01); } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static uint ID_ArrayCount { get { return (0); } }
        public static string ID_Description { get { return (""); } }
        // EPA Specific
        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0x0); } }
        public static uint ID_PropertyID { get { return (0x142); } }
        #endregion ParameterAttributes


        //========================================
        // Operations
        public virtual void SetDefaultValues()
        {
            // Assigned through the setters, so a PropertyChanged event is raised for each field
            // that has subscribers.
            TIMEDEVENTS_MSGL = 0.0M;
            TIMEDEVENTS_MSG = "";
            ID = 0x0;
        }

        public void SetValues(CTIMEDEVENTS timedevents)
        {
            TIMEDEVENTS_MSGL = timedevents.TIMEDEVENTS_MSGL;
            TIMEDEVENTS_MSG = timedevents.TIMEDEVENTS_MSG;
            ID = timedevents.ID;
        }

        /// <summary>
        /// The string comparison uses string ==, which compares by value. The other object's
        /// private struct can be read because it is the same class.
        /// </summary>
        public override Boolean Equals(System.Object other)
        {
            return	((other is CTIMEDEVENTS) &&
                    (_TIMEDEVENTS.TIMEDEVENTS_MSGL == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_MSGL) &&
                    (_TIMEDEVENTS.TIMEDEVENTS_MSG == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_MSG) &&
                    (_TIMEDEVENTS.ID == ((CTIMEDEVENTS)other)._TIMEDEVENTS.ID));
        }

        public override Int32 GetHashCode()
        {
            unchecked
            {
                int hash = _TIMEDEVENTS.TIMEDEVENTS_MSGL.GetHashCode();
                // Multiplying by 397 and XOR-ing combines the same three fields that Equals
                // compares, so equal objects hash alike. A null message adds 0 instead of
                // throwing.
                hash = (hash * 397) ^ (_TIMEDEVENTS.TIMEDEVENTS_MSG == null ? 0 : _TIMEDEVENTS.TIMEDEVENTS_MSG.GetHashCode());
                hash = (hash * 397) ^ _TIMEDEVENTS.ID.GetHashCode();
                return hash;
            }
        }

        public virtual Boolean IsValid()
        {
            return ((IsValidTIMEDEVENTS_MSGL(_TIMEDEVENTS.TIMEDEVENTS_MSGL)) ||
                    (IsValidTIMEDEVENTS_MSG(_TIMEDEVENTS.TIMEDEVENTS_MSG)) ||
                    (IsValidID(_TIMEDEVENTS.ID)));
        }

        //-----------------------------------
        // METHOD: GetPayloadData
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Sets the payload type to 0x62, the same value that SetPayloadData checks for when it
            // reads the payload back.
            C1Packet.InitPayload(out payload, 0x62, 0x3);

            try
            {
                C1Packet.SPayload pString3 = C1Packet.CreateStringPayload(_TIMEDEVENTS.TIMEDEVENTS_MSG);

                UInt32 position = 0;
                // Layout is a 16-byte slot for the length, then the nested string payload, then 4
                // bytes of ID. A string payload of 10 bytes gives 16 + 10 + 4 = 30.
                UInt32 arrayLength = (UInt32)(16 + pString3.Header.PayloadLength + sizeof(UInt32));
                payload.Payload = new Byte[arrayLength];

                // Only the first 4 bytes of the 16-byte slot are written, as a Single. The rest
                // stay zero. The decimal is narrowed to float precision on the way out.
                BitConverter.GetBytes((Single)_TIMEDEVENTS.TIMEDEVENTS_MSGL).CopyTo(payload.Payload, position);
                position += 16;
                C1Packet.PayloadToByteArray(pString3).CopyTo(payload.Payload, position);
                // Advancing by the nested payload's header length keeps the ID offset in step with
                // how ByteArrayToPayload will later move past the same bytes.
                position += (UInt32)pString3.Header.PayloadLength;
                BitConverter.GetBytes((UInt32)_TIMEDEVENTS.ID).CopyTo(payload.Payload, position);
                position += sizeof(UInt32);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during serialization ends up here. The method then returns false,
                // and the payload may be only partly filled.
                result = false;
            }

            return (result);

        }// GetPayloadData


        //-----------------------------------
        // METHOD: SetPayloadData
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {

            bool result = true;

            //Verify the Payload type
            if (payload.Header.PayloadType == 0x62)
            {
                try
                {
                    // When the caller asks for no notifications, the per-property events below are
                    // held back. A single "TIMEDEVENTS" event is raised at the end instead.
                    if ((!sendNotifications))
                        _SendNotification = false;

                    UInt32 position = 0;
                    // Reads back the Single from the start of the 16-byte slot that GetPayloadData
                    // writes. The value then goes through the setter, so it is clamped and checked
                    // against the 0.01 grid.
                    TIMEDEVENTS_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += 16;
                    // Moves position past the nested string payload, so the next read starts at
                    // the ID.
                    C1Packet.SPayload pString3 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    TIMEDEVENTS_MSG = System.Text.Encoding.UTF8.GetString(pString3.Payload);
                    // A copy leaves this object's ID as it is and takes only the length and the
                    // message.
                    if ((!isCopy))
                        ID = BitConverter.ToUInt32(payload.Payload, (int)position);
                    position += sizeof(UInt32);

                    if ((!sendNotifications))
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMEDEVENTS");
                    }
                }
                catch
                {
                    // Turns notifications back on so that a failed load doesn't leave the object
                    // silent. No summary event is raised in this case.
                    _SendNotification = true;
                    result = false;
                }

            }
            else
            {
                result = false;
            }

            return (result);

        }// SetPayloadData

        //-----------------------------------
        // METHOD: GetEPAConfigString
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "0,<ID>,". With ID 5, length 12.5 and message "Hi", the output is
            // "0,5,0,0,12.5\r\n0,5,0,1,Hi\r\n".
            string configBeginning = string.Format("{0},{1},",
                (ushort)0,
                (uint)this.ID);
            // Appends to configString rather than replacing it, so the caller can gather several
            // records into one string.
            GetEPAConfigString(configBeginning, ref configString);

        }//GetEPAConfigString

        //-----------------------------------
        // METHOD: GetEPAConfigString
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //Create the configuration string.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                    configBeginning,
                                                    (ushort)0,
                                                    (ushort)0,
                                                    TIMEDEVENTS_MSGL);
            // Both lines use the same prefix. The first line formats the decimal with the
            // invariant culture so the decimal separator is always '.', and the message is written
            // raw.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                                                    configBeginning,
                                                    (ushort)0,
                                                    (ushort)1,
                                                    TIMEDEVENTS_MSG);

        }//GetEPAConfigString

        //-----------------------------------
        // METHOD: GetEPAGroupConfigString
        public virtual void GetEPAGroupConfigString(ref string configString)
        {

            //Create the configuration string.
            configString = string.Format("{0},{1}",
                                                    (ushort)0,
                                                    (uint)this.ID);

        }//GetEPAGroupConfigString

        //-----------------------------------
        // METHOD: GetEPAMacroString
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameter 0 or 1 produces output. Any other combination leaves
            // macrostring as the caller passed it.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    // TIMEDEVENTS_MSGL
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTS_MSGL);
                        break;
                    // TIMEDEVENTS_MSG
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTS_MSG);
                        break;
                }
            }

        }// GetEPAMacroString


        //-----------------------------------
        // METHOD: GetEPAPayloadLength
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up to 4 + 0 + 0, so the result is always "4". The message and ID add no fixed
            // size.
            uint payloadLengthVal = CTIMEDEVENTS.TIMEDEVENTS_MSGL_MaxParameterSize +
                                    CTIMEDEVENTS.TIMEDEVENTS_MSG_MaxParameterSize +
                                    CTIMEDEVENTS.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthVal);

        }//GetEPAPayloadLength

        //-----------------------------------
        // METHOD: GetEPACommandPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // The length field is written at the width set by TIMEDEVENTS_MSGL_MaxParameterSize.
            // The message follows with no separator, which is why SetEPACommandPayload reads the
            // fixed-width number first.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMEDEVENTS_MSGL,
                CTIMEDEVENTS.TIMEDEVENTS_MSGL_MaxParameterSize, this.TIMEDEVENTS_MSGL.ToString().Length);
            payload = payload + this.TIMEDEVENTS_MSG;

        }//GetEPACommandPayload

        //-----------------------------------
        // METHOD: SetEPACommandPayload
        public virtual void SetEPACommandPayload(string payload)
        {

            int startIndex = 0;
            // startIndex is passed by reference, so after the number is read it marks where the
            // message starts. Assigning through the setter applies clamping and validation.
            this.TIMEDEVENTS_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMEDEVENTS.TIMEDEVENTS_MSGL_MaxParameterSize);
            // Trim removes NUL characters from both ends of the remaining text before the message
            // setter checks its length.
            this.TIMEDEVENTS_MSG = payload.Substring(startIndex).Trim('\0');

        }//SetEPACommandPayload

        // RULES
        #region RuleDefinitions
        protected Boolean IsValidTIMEDEVENTS_MSGL(decimal timedevents_msgl)
        {
            bool result = true;

            // Multiplying by 1000 turns both the range test and the step test into integer
            // arithmetic, because Convert.ToInt64 rounds the scaled decimal to a whole number.
            if ((Convert.ToInt64(timedevents_msgl * 1000) < Convert.ToInt64(CTIMEDEVENTS.TIMEDEVENTS_MSGL_Min * 1000)) ||
                (Convert.ToInt64(timedevents_msgl * 1000) > Convert.ToInt64(CTIMEDEVENTS.TIMEDEVENTS_MSGL_Max * 1000)))
                result = false;
            else if (Convert.ToInt64(timedevents_msgl * 1000) % Convert.ToInt64(CTIMEDEVENTS.TIMEDEVENTS_MSGL_Increment * 1000) != 0 &&
                timedevents_msgl != CTIMEDEVENTS.TIMEDEVENTS_MSGL_Max)
                result = false;

            return (result);
        }

        protected Boolean IsValidTIMEDEVENTS_MSG(string timedevents_msg)
        {
            bool result = true;

            if ((timedevents_msg == null) ||
                (timedevents_msg.Length < 0) ||
                (timedevents_msg.Length > CTIMEDEVENTS.TIMEDEVENTS_MSG_Max))
                result = false;

            return (result);
        }

        protected Boolean IsValidID(uint id)
        {
            bool result = true;

            if ((id < 0x00000000) ||
                (id > 0xFFFFFF00))
                result = false;
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
                result = false;
            return (result);
        }
        #endregion RuleDefinitions

        //========================================
        // Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when there is at least one subscriber and notifications are not suppressed by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }// CTIMEDEVENTS
}
