using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq; 
using System.Text;
using System.Runtime.InteropServices;
using static GardeLor.C1Packet;

namespace GardeLor
{
    /// <summary>
    /// Holds one GPIO-triggered message record: a message length, the message text and an ID. It
    /// serializes as payload type 82. Numeric setters clamp to range, then validate. Rejected
    /// values leave the old value in place and raise no event.
    /// </summary>
    public class CGPIOATU : INotifyPropertyChanged
    {
        /// <summary>
        /// Kept as a value-type struct inside the class, so fields are only changed through this
        /// class.
        /// </summary>
        private SGPIOATU _GPIOATU;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it so several field
        /// updates can go out as one "GPIOATU" event.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Default constructor.  Sets default values.
        /// </summary>
        public CGPIOATU()
        {
            // The struct's string field starts out null. This gives it an empty value before any
            // setter runs.
            _GPIOATU.GPIOATU_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.  Default values are set and
        /// then the values of the member variables are
        /// set using values from the parameter object.
        /// </summary>
        /// <param name="gpioatu">the reference used to initialize this instance.</param>
        public CGPIOATU(CGPIOATU gpioatu)
            : this()
        {
            // this() has already applied defaults. Each copied value then goes back through the
            // setters, so it is clamped and validated again. A null argument throws.
            SetValues(gpioatu);
        }

         /// <summary>
        /// Destructor
        /// </summary>
        ~CGPIOATU()
        {
        }

        public decimal GPIOATU_MSGL
        {
            get
            {
                return _GPIOATU.GPIOATU_MSGL;
            }
            set
            {
                // Out-of-range values are pinned rather than rejected. For example, 12345 is
                // stored as 9999.00 and -5000 as -999.00.
                decimal value2 = value;
                //Verify the value is withing the client specified range.
                if (value2 > CGPIOATU.GPIOATU_MSGL_Max)
                {
                    value2 = CGPIOATU.GPIOATU_MSGL_Max;
                }
                else if (value2 < CGPIOATU.GPIOATU_MSGL_Min)
                {
                    value2 = CGPIOATU.GPIOATU_MSGL_Min;
                }
                // After clamping, only values off the 0.01 grid fail. For example, 1.005 gives
                // 1005 % 10 = 5, so the old value is kept and no event fires.
                if (IsValidGPIOATU_MSGL(value2))
                {
                    _GPIOATU.GPIOATU_MSGL = value2;
                    // Raised on every accepted set, even when the value did not change.
                    OnPropertyChanged("GPIOATU_MSGL");
                }
                else
                {
                    //do nothing with the new value.
                }
            }
        }

        public string GPIOATU_MSG
        {
            get
            {
                return _GPIOATU.GPIOATU_MSG;
            }
            set
            {
                string value2 = value;
                // There is no clamping for the message. A null string or one longer than 8192
                // characters is ignored and the previous message stays.
                if (IsValidGPIOATU_MSG(value2))
                {
                    _GPIOATU.GPIOATU_MSG = value2;
                    OnPropertyChanged("GPIOATU_MSG");
                }
                else
                {
                    //do nothing with the new value.
                }
            }
        }

        public uint ID
        {
            get
            {
                return _GPIOATU.ID;
            }
            set
            {
                // Values above ID_Max become ID_Max. With an increment of 1, every clamped value
                // then passes IsValidID.
                uint value2 = value;
                //Verify the value is withing the client specified range.
                if (value2 > CGPIOATU.ID_Max)
                {
                    value2 = CGPIOATU.ID_Max;
                }
                else if (value2 < CGPIOATU.ID_Min)
                {
                    value2 = CGPIOATU.ID_Min;
                }
                if (IsValidID(value2))
                {
                    _GPIOATU.ID = value2;
                    OnPropertyChanged("ID");
                }
                else
                {
                    //do nothing with the new value.
                }
            }
        }

        /// <summary>
        /// MaxParameterSize (4) is the field width used by the command payload and by
        /// GetEPAPayloadLength. ParameterNumber 0 is the parameter index written in config and
        /// macro strings.
        /// </summary>
        public static decimal GPIOATU_MSGL_Max { get { return 9999.00m; } }
        public static decimal GPIOATU_MSGL_Min { get { return -999.00m; } }
        public static decimal GPIOATU_MSGL_Default { get { return 0.00m; } }
        public static decimal GPIOATU_MSGL_Increment { get { return 0.01m; } }
        public static byte GPIOATU_MSGL_Precision { get { return 1; } }
        public static bool GPIOATU_MSGL_ReadOnly { get { return false; } }
        public static uint GPIOATU_MSGL_ArrayCount { get { return 0; } }
        public static string GPIOATU_MSGL_Description { get { return "Message Length"; } }
        public static uint GPIOATU_MSGL_ParameterNumber { get { return 0; } }
        public static uint GPIOATU_MSGL_MaxParameterSize { get { return 4; } }
        public static uint GPIOATU_MSGL_PropertyID { get { return 261; } }
        
        /// <summary>
        /// This limit is compared against string.Length, so it counts UTF-16 characters, not bytes.
        /// </summary>
        public static uint GPIOATU_MSG_Max { get { return 8192; } }
        public static uint GPIOATU_MSG_Min { get { return 0; } }
        public static uint GPIOATU_MSG_Default { get { return 0; } }
        public static uint GPIOATU_MSG_Increment { get { return 1; } }
        public static byte GPIOATU_MSG_Precision { get { return 1; } }
        public static bool GPIOATU_MSG_ReadOnly { get { return false; } }
        public static uint GPIOATU_MSG_ArrayCount { get { return 0; } }
        public static string GPIOATU_MSG_Description { get { return "Message"; } }
        public static uint GPIOATU_MSG_ParameterNumber { get { return 1; } }
        public static uint GPIOATU_MSG_MaxParameterSize { get { return 0; } }
        public static uint GPIOATU_MSG_PropertyID { get { return 262; } }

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
        public static uint ID_PropertyID { get { return 322; } }

        /// <summary>
        /// Sets all of the member variables to the default value
        /// defined for each one.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            // Goes through the setters, so each default is validated and raises its own change
            // event.
            GPIOATU_MSGL = 0.00m;
            GPIOATU_MSG = "";
            ID = 0;
        }

        /// <summary>
        /// This method sets the member variable to the values specified
        /// in the given parameter.  The method will verify that the object
        /// is valid, but will not wait until all of the member variables
        /// are set before doing the verification.  
        /// </summary>
        /// <param name="gpioatu">the reference used to initialize this instance.</param>
        public void SetValues(CGPIOATU gpioatu)
        {
            // Each value is checked independently. A source value that fails validation leaves
            // this instance's old value for that field.
            GPIOATU_MSGL = gpioatu.GPIOATU_MSGL;
            GPIOATU_MSG = gpioatu.GPIOATU_MSG;
            ID = gpioatu.ID;
        }

        /// <summary>
        /// Compares the member variables of two instances and determines if
        /// they are equivalent.
        /// </summary>
        /// <param name="other">the reference to compare with this instance.</param>
        /// <returns>TRUE, if the values are the same.</returns>
        override public bool Equals(object other)
        {
            // Compares raw stored fields. Decimal equality ignores scale, so 1.0m equals 1.00m.
            // Strings compare ordinally.
            return (other is CGPIOATU) &&
                (_GPIOATU.GPIOATU_MSGL == ((CGPIOATU)other)._GPIOATU.GPIOATU_MSGL) &&
                (_GPIOATU.GPIOATU_MSG == ((CGPIOATU)other)._GPIOATU.GPIOATU_MSG) &&
                (_GPIOATU.ID == ((CGPIOATU)other)._GPIOATU.ID);
        }

        /// <summary>
        /// Default hash code function.
        /// </summary>
        /// <returns>Hash code.</returns>
        override public int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Verifies the member variables.
        /// </summary>
        /// <returns>TRUE, if at least one member variable is valid.</returns>
        virtual public bool IsValid()
        {
            return (IsValidGPIOATU_MSGL(_GPIOATU.GPIOATU_MSGL) || 
                    IsValidGPIOATU_MSG(_GPIOATU.GPIOATU_MSG) || 
                    IsValidID(_GPIOATU.ID));
        }

        /// <summary>
        /// This method will convert the member variables to a byte data payload type.
        /// The byte data payload type is useful for serialization and endian
        /// conversion.
        /// </summary>
        /// <param name="payload">A byte data payload.</param>
        /// <returns>TRUE, if the payload is in a valid state and the conversion was a success.</returns>
        virtual public bool GetPayloadData(out SPayload payload)
        {
            bool ret = true;
            // Payload type 82 is the value SetPayloadData requires on the way back in.
            InitPayload(out payload, 82, 3);
            try
            {
                //Convert to bytes.

                //GPIOATU_MSG
                SPayload GPIOATU_MSG_payload = CreateStringPayload(_GPIOATU.GPIOATU_MSG, 0);

                //Create byte payload.
                uint nextByteToBeFilled = 0;
                // Layout is a 16-byte MSGL slot, then the nested string payload, then a 4-byte ID.
                // For example, a string payload length of 10 gives a 30-byte buffer.
                uint lengthNeeded = 16 + GPIOATU_MSG_payload.Header.PayloadLength + 4;

                payload.Payload = new byte[lengthNeeded];

                //GPIOATU_MSGL
                BitConverter.GetBytes((float)_GPIOATU.GPIOATU_MSGL).CopyTo(payload.Payload, nextByteToBeFilled);
                // This stride must match the 16 skipped in SetPayloadData, or the string and ID
                // offsets shift.
                nextByteToBeFilled += 16;//always 16 byte.

                //GPIOATU_MSG
                PayloadToByteArray(GPIOATU_MSG_payload).CopyTo(payload.Payload, nextByteToBeFilled);
                // The reader advances by whatever ByteArrayToPayload consumes. The ID offset only
                // lines up while that equals this PayloadLength.
                nextByteToBeFilled += GPIOATU_MSG_payload.Header.PayloadLength; //the string payload data length.

                //ID
                BitConverter.GetBytes(_GPIOATU.ID).CopyTo(payload.Payload, nextByteToBeFilled);
                nextByteToBeFilled += 4;//always 4 byte.

                // Runs only after the buffer is fully written, so the header sees the final size.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false. payload was already initialized by InitPayload, so
                // the out value is still assigned.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// This method will convert the byte data payload type into the member variables.
        /// The byte data payload type is useful for serialization and endian
        /// conversion.
        /// </summary>
        /// <param name="payload">A byte data payload.</param>
        /// <param name="isCopy">Normal payload is assumed.  If this is a copy for property swapping, set to true so ID is not overwritten.</param>
        /// <param name="sendNotifications">Determines if events will be sent when the setting of values is complete.</param>
        /// <returns>TRUE, if the payload is in a valid state and the conversion was a success.</returns>
        virtual public bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Any other payload type returns false without touching a field.
            if (payload.Header.PayloadType == 82)
            {
                try
                {
                    //Convert from bytes.
                    if (!sendNotifications)
                    {
                        // Per-field events are suppressed here and re-enabled at the end of the
                        // successful path.
                        _SendNotification = false;
                    }

                    SPayload GPIOATU_MSG_payload;
                    uint nextByteToBeRead = 0;

                    //GPIOATU_MSGL
                    GPIOATU_MSGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)nextByteToBeRead));
                    nextByteToBeRead += 16;//always 16 byte.

                    //GPIOATU_MSG
                    GPIOATU_MSG_payload = ByteArrayToPayload(payload.Payload, ref nextByteToBeRead);
                    // Decoded as UTF-8. The 8192 limit then applies to the decoded character
                    // count.
                    GPIOATU_MSG = UTF8Encoding.UTF8.GetString(GPIOATU_MSG_payload.Payload);

                    //ID (only work on full packets, not copies.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)nextByteToBeRead);
                    }
                    nextByteToBeRead += 4; 

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One combined event replaces the per-field ones. It is raised only when
                        // the caller asked for suppression.
                        OnPropertyChanged("GPIOATU");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// This method gets configuration string before the ",".
        /// </summary>
        /// <param name="configString">configuration string without the prefix.</param>
        virtual public void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "0,<ID>,". The ID appears only there, not as its own parameter
            // line.
            string tempString = string.Format("{0},{1},", 0, ID);

            GetEPAConfigString(tempString, ref configString);
        }

        /// <summary>
        /// This method gets configuration string before the ",".
        /// </summary>
        /// <param name="configBeginning">configuration string before the beginning (e.g. "block,").</param>
        /// <param name="configString">configuration string without the prefix.</param>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends and never clears configString. For example, ID 5 and MSGL 12.5 give
            // "0,5,0,0,12.5\r\n" followed by "0,5,0,1,<message>\r\n".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, GPIOATU_MSGL_ParameterNumber, GPIOATU_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, GPIOATU_MSG_ParameterNumber, GPIOATU_MSG);
        }

        /// <summary>
        /// This method gets configuration for use in a group object only.
        /// </summary>
        /// <param name="configString">configuration string without the prefix.</param>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, unlike GetEPAConfigString which appends.
            configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// This method gets runtime configuration string before the ",".
        /// </summary>
        /// <param name="macrostring">inputs are , at end.</param>
        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string checkString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);//just building unique check string
            // Only sub-block 0 with parameter 0 or 1 produces output. Any other combination leaves
            // macrostring unchanged. For example, prefix "X", parameter 0 and MSGL 3.5 give
            // "X,3.5".
            switch (subBlockNumber)
            {
                case 0:
                    switch (parameterNumber)
                    {
                        case 0:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_MSGL);
                            break;
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, GPIOATU_MSG);
                            break;
                    }
                break;
            }
        }

        /// <summary>
        /// This method gets payload length.
        /// </summary>
        /// <param name="payloadLength">payload length in packet.</param>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 0 + 0 = 4. The message and ID add nothing, so the reported length covers MSGL
            // only.
            uint totalLength = GPIOATU_MSGL_MaxParameterSize + GPIOATU_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// This method decodes Command Payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // MSGL goes first and the message last. SetEPACommandPayload reads them in this order.
            // The message has no length marker, so it must stay at the end.
            payload += ConvertNumberToString(GPIOATU_MSGL, GPIOATU_MSGL_MaxParameterSize, GPIOATU_MSGL.ToString().Length);
            payload += GPIOATU_MSG;
        }

        /// <summary>
        /// This method encodes Command Payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        virtual public void SetEPACommandPayload(string payload)
        {
            int endIndex = 0;

            // ConvertStringToNumber sets endIndex by ref to where the message begins. The number
            // then passes through the clamping setter.
            GPIOATU_MSGL = ConvertStringToNumber(payload, ref endIndex, GPIOATU_MSGL_MaxParameterSize);
            // The remainder is the message, with NUL characters trimmed from both ends. endIndex
            // must not exceed the string length, or Substring throws.
            GPIOATU_MSG = payload.Substring(endIndex).Trim('\0');
        }

        protected bool IsValidGPIOATU_MSGL(decimal gpioatu_msgl)
        {
            bool valid = true;
            // Scaled by 1000 so the range and step checks run on integers. For example, the limits
            // become -999000 and 9999000 and the step becomes 10.
            if ((Convert.ToInt64(gpioatu_msgl * 1000) < Convert.ToInt64(CGPIOATU.GPIOATU_MSGL_Min * 1000)) ||
                (Convert.ToInt64(gpioatu_msgl * 1000) > Convert.ToInt64(CGPIOATU.GPIOATU_MSGL_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(gpioatu_msgl * 1000) % Convert.ToInt64(CGPIOATU.GPIOATU_MSGL_Increment * 1000) != 0) && 
                     (gpioatu_msgl != CGPIOATU.GPIOATU_MSGL_Max))
            {
                valid = false;
            }
            else
            {
                //alles gut.
            }
            return valid;
        }

        protected bool IsValidGPIOATU_MSG(string gpioatu_msg)
        {
            bool valid = true;
            // Null is rejected here, which keeps the stored message non-null.
            if ((gpioatu_msg == null) ||
                (gpioatu_msg.Length < 0) || 
                (gpioatu_msg.Length > CGPIOATU.GPIOATU_MSG_Max))
            {
                valid = false;
            }
            else
            {
                //alles gut.
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // ID_Max is accepted even if it were off the increment grid.
            if ((id < CGPIOATU.ID_Min) || 
                (id > CGPIOATU.ID_Max))
            {
                valid = false;
            }
            else if (((id % CGPIOATU.ID_Increment) != 0) && 
                     (id != CGPIOATU.ID_Max))
            {
                valid = false;
            }
            else
            {
                //alles gut.
            }
            return valid;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// This is where event notification is passed along to clients.
        /// </summary>
        virtual public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is automatically generated and it is where changes of property
        /// values are detected and sent out to notified clients.
        /// </summary>
        /// <param name="name">the name of the variable that was changed by a server.</param>
        virtual protected void OnPropertyChanged(string name)
        {
            // No event while _SendNotification is false, even if handlers are attached.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Structures
        /// <summary>
        /// Private structure used to store member varables.
        /// </summary>
        /// <parameter name="GPIOATU_MSGL">
        /// GPIOATU_MSGL is the message length.
        /// </parameter> 
        /// <parameter name="GPIOATU_MSG">
        /// GPIOATU_MSG is the message.
        /// </parameter> 
        /// <parameter name="ID">
        /// ID is a U32.
        /// </parameter> 

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SGPIOATU
        {
            public decimal GPIOATU_MSGL;
            public string GPIOATU_MSG;
            public uint ID;
        }
        #endregion //structures
    }
}
