using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace AlmeLia
{
    /// <summary>
    /// Represents a CTIMP018OutputLineLIMITER object.
    /// </summary>
    public class CTIMP018OutputLineLIMITER : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// Constructor for the CTIMP018OutputLineLIMITER class.
        /// Initializes the object with default values when an instance is created.
        /// </summary>
        public CTIMP018OutputLineLIMITER()
        {
            // initialize string values
            _TIMP018OutputLineLIMITER.Label = string.Empty;

            // set default values
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for the CTIMP018OutputLineLIMITER class.
        /// </summary>
        public CTIMP018OutputLineLIMITER(CTIMP018OutputLineLIMITER timp018outputlinelimiter) : this()
        {
            // copy over all values
            SetValues(timp018outputlinelimiter);
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor for the CTIMP018OutputLineLIMITER class.
        /// </summary>
        ~CTIMP018OutputLineLIMITER() { }
        #endregion

        #region Structs
        /// <summary>
        /// Represents the values needed to create a CTIMP018OutputLineLIMITER object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018OutputLineLIMITER
        {
            /// <summary>
            /// Holds the raw values behind the properties. Equals compares these fields directly,
            /// so a new field must also be added there, to SetValues and to the payload code.
            /// </summary>
            public byte LIMITER_ENABLE;
            public decimal LIMITER_THRESHOLD;

            public UInt32 ID;
            public string Label;
        }
        #endregion

        #region Member Variables
        private STIMP018OutputLineLIMITER  _TIMP018OutputLineLIMITER;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it to load fields
        /// quietly.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets and sets the LIMITER_ENABLE value.
        /// </summary>
        public byte LIMITER_ENABLE
        {
            get
            {
                return _TIMP018OutputLineLIMITER.LIMITER_ENABLE;
            }
            set
            {
                // restrict the range
                byte sTIMP018OutputLineLIMITERLIMITER_ENABLE = value;

                // Out-of-range input is clamped rather than rejected, so 5 is stored as 2. With a
                // minimum of 0, the lower check cannot fire for a byte.
                if(sTIMP018OutputLineLIMITERLIMITER_ENABLE  > LIMITER_ENABLE_Max)
                {
                    sTIMP018OutputLineLIMITERLIMITER_ENABLE = LIMITER_ENABLE_Max;
                }

                if (sTIMP018OutputLineLIMITERLIMITER_ENABLE < LIMITER_ENABLE_Min)
                {
                    sTIMP018OutputLineLIMITERLIMITER_ENABLE = LIMITER_ENABLE_Min;
                }

                // With a step of 1, every clamped value passes. The check only matters if the
                // limits or the step change.
                if (IsValidLIMITER_ENABLE(sTIMP018OutputLineLIMITERLIMITER_ENABLE))
                {
                    _TIMP018OutputLineLIMITER.LIMITER_ENABLE = sTIMP018OutputLineLIMITERLIMITER_ENABLE;
                    OnPropertyChanged("LIMITER_ENABLE");
                }
            }
        }

        /// <summary>
        /// Gets and sets the LIMITER_THRESHOLD value.
        /// </summary>
        public decimal LIMITER_THRESHOLD
        {
            get
            {
                return _TIMP018OutputLineLIMITER.LIMITER_THRESHOLD;
            }
            set
            {
                // restrict the range
                decimal sTIMP018OutputLineLIMITERLIMITER_THRESHOLD = value;

                // Input is clamped first, so 25 becomes 20 and -80 becomes -65.
                if(sTIMP018OutputLineLIMITERLIMITER_THRESHOLD  > LIMITER_THRESHOLD_Max)
                {
                    sTIMP018OutputLineLIMITERLIMITER_THRESHOLD = LIMITER_THRESHOLD_Max;
                }

                if (sTIMP018OutputLineLIMITERLIMITER_THRESHOLD < LIMITER_THRESHOLD_Min)
                {
                    sTIMP018OutputLineLIMITERLIMITER_THRESHOLD = LIMITER_THRESHOLD_Min;
                }

                // A value off the 0.5 step, such as 0.3, fails validation and is dropped silently.
                // The old value stays and no notification is raised.
                if (IsValidLIMITER_THRESHOLD(sTIMP018OutputLineLIMITERLIMITER_THRESHOLD))
                {
                    _TIMP018OutputLineLIMITER.LIMITER_THRESHOLD = sTIMP018OutputLineLIMITERLIMITER_THRESHOLD;
                    OnPropertyChanged("LIMITER_THRESHOLD");
                }
            }
        }

        /// <summary>
        /// Gets and sets the ID value.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018OutputLineLIMITER.ID;
            }
            set
            {
                // restrict the range
                UInt32 sTIMP018OutputLineLIMITERID = value;

                // Values above 0xFFFFFF00 are stored as that maximum. The minimum check cannot
                // fire for an unsigned value with a minimum of 0.
                if(sTIMP018OutputLineLIMITERID  > ID_Max)
                {
                    sTIMP018OutputLineLIMITERID = ID_Max;
                }
                if (sTIMP018OutputLineLIMITERID < ID_Min)
                {
                    sTIMP018OutputLineLIMITERID = ID_Min;
                }

                if (IsValidID(sTIMP018OutputLineLIMITERID))
                {
                    _TIMP018OutputLineLIMITER.ID = sTIMP018OutputLineLIMITERID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets and sets the Label string value.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018OutputLineLIMITER.Label;
            }
            set
            {
                string sTIMP018OutputLineLIMITERLabel = value;

                // A null label, or one longer than 255 characters, is ignored and the previous
                // label is kept. An empty label is accepted.
                if (IsValidLabel(sTIMP018OutputLineLIMITERLabel))
                {
                    _TIMP018OutputLineLIMITER.Label = sTIMP018OutputLineLIMITERLabel;
                    OnPropertyChanged("Label");
                }
            }
        }


        // properties for the LIMITER_ENABLE
        public static byte LIMITER_ENABLE_Max
        {
            get
            {
                // The setter clamps to this value, and validation exempts it from the step check.
                return (byte)2;
            }
        }
        public static byte LIMITER_ENABLE_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte LIMITER_ENABLE_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte LIMITER_ENABLE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte LIMITER_ENABLE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool LIMITER_ENABLE_ReadOnly
        {
            get
            {
                return (bool)false;
            }
        }
        public static UInt32 LIMITER_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LIMITER_ENABLE_Description
        {
            get
            {
                return (string)"ENABLE";
            }
        }

        /// <summary>
        /// Gets the parameter number for the LIMITER_ENABLE.
        /// </summary>
        public static UInt32 LIMITER_ENABLE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 and 2 are the same numbers written into config lines and
                // matched in the macro switch, so change them together.
                return (UInt32)1;
            }
        }
        public static UInt32 LIMITER_ENABLE_MaxParameterSize
        {
            get
            {
                // The sizes 3 and 6 set the field widths in the command payload. Together with the
                // ID's 0 they sum to 9 in the reported payload length.
                return (UInt32)3;
            }
        }
        public static UInt32 LIMITER_ENABLE_PropertyID
        {
            get
            {
                return (UInt32)193;
            }
        }

        // properties for the LIMITER_THRESHOLD
        public static decimal LIMITER_THRESHOLD_Max
        {
            get
            {
                return 20.000m;
            }
        }
        public static decimal LIMITER_THRESHOLD_Min
        {
            get
            {
                return -65.000m;
            }
        }
        public static decimal LIMITER_THRESHOLD_Default
        {
            get
            {
                return 0.000m;
            }
        }
        public static decimal LIMITER_THRESHOLD_Increment
        {
            get
            {
                // Validation scales values by 1000 and requires a multiple of 500.
                return 0.500m;
            }
        }
        public static byte LIMITER_THRESHOLD_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool LIMITER_THRESHOLD_ReadOnly
        {
            get
            {
                return (bool)false;
            }
        }
        public static UInt32 LIMITER_THRESHOLD_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LIMITER_THRESHOLD_Description
        {
            get
            {
                return (string)"THRESHOLD";
            }
        }

        /// <summary>
        /// Gets the parameter number for the LIMITER_THRESHOLD.
        /// </summary>
        public static UInt32 LIMITER_THRESHOLD_ParameterNumber
        {
            get
            {
                return (UInt32)2;
            }
        }
        public static UInt32 LIMITER_THRESHOLD_MaxParameterSize
        {
            get
            {
                return (UInt32)6;
            }
        }
        public static UInt32 LIMITER_THRESHOLD_PropertyID
        {
            get
            {
                return (UInt32)194;
            }
        }

        // properties for the ID
        public static uint ID_Max
        {
            get
            {
                return (uint)0xFFFFFF00;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return (bool)false;
            }
        }
        public static UInt32 ID_ArrayCount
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
                return (string)"";
            }
        }

        /// <summary>
        /// Gets the parameter number for the ID.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (UInt32)1582;
            }
        }

        // properties for the Label
        public static uint Label_Max
        {
            get
            {
                // This counts string characters, not encoded bytes. The UTF-8 form in a payload
                // can be longer.
                return (uint)255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return (bool)false;
            }
        }
        public static UInt32 Label_ArrayCount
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
                return (string)"";
            }
        }

        /// <summary>
        /// Gets the parameter number for the Label.
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 Label_PropertyID
        {
            get
            {
                return (UInt32)65538;
            }
        }
        #endregion

        #region Member Methods
        /// <summary>
        /// Sets the current object's values to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so it is range-checked and raises a
            // notification if there are subscribers. Because this method is virtual and runs from
            // the constructor, an override runs before a derived constructor body.
            LIMITER_ENABLE = LIMITER_ENABLE_Default;
            LIMITER_THRESHOLD = LIMITER_THRESHOLD_Default;

            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Sets the current object's values to the values of the parameter object.
        /// </summary>
        /// <param name="timp018outputlinelimiter">The CTIMP018OutputLineLIMITER object to get values from.</param>
        public void SetValues(CTIMP018OutputLineLIMITER timp018outputlinelimiter)
        {
            // A null source throws NullReferenceException. Values pass through the setters, so
            // notifications fire.
            LIMITER_ENABLE = timp018outputlinelimiter.LIMITER_ENABLE;
            LIMITER_THRESHOLD = timp018outputlinelimiter.LIMITER_THRESHOLD;

            ID = timp018outputlinelimiter.ID;
            Label = timp018outputlinelimiter.Label;
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Determines whether the current object is equal to the parameter object.
        /// </summary>
        /// <param name="other">The other CTIMP018OutputLineLIMITER to compare values with.</param>
        /// <returns>Whether the values are equal.</returns>
        public override bool Equals(Object other)
        {
            // Compares the stored fields rather than the properties. Label uses string value
            // equality.
            return other is CTIMP018OutputLineLIMITER &&
                _TIMP018OutputLineLIMITER.LIMITER_ENABLE == ((CTIMP018OutputLineLIMITER)other)._TIMP018OutputLineLIMITER.LIMITER_ENABLE &&
                _TIMP018OutputLineLIMITER.LIMITER_THRESHOLD == ((CTIMP018OutputLineLIMITER)other)._TIMP018OutputLineLIMITER.LIMITER_THRESHOLD &&
                _TIMP018OutputLineLIMITER.ID == ((CTIMP018OutputLineLIMITER)other)._TIMP018OutputLineLIMITER.ID &&
                _TIMP018OutputLineLIMITER.Label == ((CTIMP018OutputLineLIMITER)other)._TIMP018OutputLineLIMITER.Label;
        }

        /// <summary>
        /// Gets the hash code for the current object.
        /// </summary>
        /// <returns>The integer hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region IXDEZO Communication Methods

        /// <summary>
        /// Determines whether the object has valid values for its parameters.
        /// </summary>
        /// <returns>Whether the object is valid.</returns>
        public virtual bool IsValid()
        {
            return (IsValidLIMITER_ENABLE(_TIMP018OutputLineLIMITER.LIMITER_ENABLE) ||
                IsValidLIMITER_THRESHOLD(_TIMP018OutputLineLIMITER.LIMITER_THRESHOLD) ||
                IsValidID(_TIMP018OutputLineLIMITER.ID) ||
                IsValidLabel(_TIMP018OutputLineLIMITER.Label));
        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO Payload.
        /// </summary>
        /// <param name="payload">The SPayload to convert values to.</param>
        /// <returns>Whether the payload was sucessfully constructed.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true;

            // initialize the struct
            C1Packet.InitPayload(out payload, (UInt16)716, (UInt16)2);

            try
            {
                // create each string payload
                C1Packet.SPayload sPayloadLabel = C1Packet.CreateStringPayload(_TIMP018OutputLineLIMITER.Label, 0);

                UInt32 nPayloadOffset = 0;
                // Layout is 1 byte of enable, a 16-byte threshold slot, a 4-byte ID, and then the
                // label as a nested string payload. Example: a label payload reporting length 10
                // gives 1 + 16 + 10 + 4 = 31 bytes.
                UInt32 nPayloadLength = 1 + (UInt32)16 + sPayloadLabel.Header.PayloadLength + 4;
                payload.Payload = new byte[nPayloadLength];

                payload.Payload[nPayloadOffset++] = _TIMP018OutputLineLIMITER.LIMITER_ENABLE;
                // The threshold is written as a 4-byte float in the first bytes of its 16-byte
                // slot, and the other 12 bytes stay zero. A float keeps about 7 significant
                // digits, which is enough for 0.5 steps between -65 and 20.
                BitConverter.GetBytes((float)_TIMP018OutputLineLIMITER.LIMITER_THRESHOLD).CopyTo(payload.Payload, nPayloadOffset);
                nPayloadOffset += 16;

                // BitConverter uses the machine's byte order. SetPayloadData decodes with the same
                // class.
                BitConverter.GetBytes(_TIMP018OutputLineLIMITER.ID).CopyTo(payload.Payload, nPayloadOffset);
                nPayloadOffset += 4;

                C1Packet.PayloadToByteArray(sPayloadLabel).CopyTo(payload.Payload, nPayloadOffset);
                nPayloadOffset += sPayloadLabel.Header.PayloadLength;
                

                // calculate the payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, including a write past the buffer, becomes a false return, and
                // the payload may be partly filled.
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Converts an IXDEZO Payload to a TIMP object.
        /// </summary>
        /// <param name="payload">The SPayload to convert values from.</param>
        /// <param name="isCopy">Whether the whole object should be copied, or just the data.</param>
        /// <param name="sendNotifications">Whether to send property update notifications.</param>
        /// <returns>Whether the object was successfully set.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;

            // verify they are sending the correct type
            if (payload.Header.PayloadType == (UInt16)716)
            {
                // assign info
                try
                {
                    // disable sending notifications temporarily
                    if (!sendNotifications)
                    {
                        // Per-field notifications are suppressed so that a load raises one
                        // combined notification at the end.
                        _SendNotification = false;
                    }

                    UInt32 nPayloadOffset = 0;

                    // Fields are read in the order GetPayloadData writes them. The offset must
                    // advance by the same widths: 1, 16 and 4.
                    LIMITER_ENABLE = payload.Payload[nPayloadOffset++];
                    // Only the first 4 bytes of the 16-byte slot are decoded. The value passes
                    // through the setter, so it is clamped, and a value off the 0.5 step is
                    // dropped.
                    LIMITER_THRESHOLD = (decimal)BitConverter.ToSingle((Byte[])payload.Payload, (int)nPayloadOffset);
                    nPayloadOffset += 16;

                    // only set the ID when not copying
                    if (!isCopy)
                    {
                        // When copying, the target keeps its own ID. The 4 bytes are still skipped
                        // so that the label is found at the right offset.
                        ID = BitConverter.ToUInt32((Byte[])payload.Payload, (int)nPayloadOffset);
                    }
                    nPayloadOffset += 4;

                    // set each string payload
                    C1Packet.SPayload sStringLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref nPayloadOffset);
                    // ByteArrayToPayload has already moved the offset past the nested payload. A
                    // decoded label over 255 characters is ignored by the setter.
                    Label = System.Text.Encoding.UTF8.GetString(sStringLabel.Payload);

                    // reenable sending notifications and send one if off
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One notification named after the whole object replaces the individual
                        // property notifications.
                        OnPropertyChanged("TIMP018OutputLineLIMITER");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    bSuccess = false;
                }
            }
            else
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO Configuration string.
        /// </summary>
        /// <param name="configString">The string to put the config in.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            // Each line starts with block number 7 and this object's ID. Example: ID 5, enable 1
            // and threshold -12.5 give "7,5,7,1,1" and "7,5,7,2,-12.5", each ended by CRLF.
            configBeginning = string.Format("{0},{1},", (UInt16)7, ID);

            // Lines are appended, and a null configString acts as empty under string
            // concatenation.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets an IXDEZO Configuration string with a configBeginning
        /// </summary>
        /// <param name="configBeginning">The configBeginning to start with.</param>
        /// <param name="configString">The string to add the config to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {


            // parameter 1
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 1, LIMITER_ENABLE);

            // parameter 2
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 2, LIMITER_THRESHOLD);

        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO Configuration string.
        /// </summary>
        /// <param name="configString">The string to put the config in.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it.
            configString = string.Format("{0},{1}", (UInt16)7, ID);
        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO macro string.
        /// </summary>
        /// <param name="prefix">The prefix for this macro.  Most often this will be XML.</param>
        /// <param name="subBlockNumber">The subBlockNumber in which to find this parameter.</param>
        /// <param name="parameterNumber">The parameter number in the specified subBlockNumber.</param>
        /// <param name="macrostring">The return string containing the value for the specified subBlockNumber/parameterNumber.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // write the beginning of the macro
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // TIMP018OutputLineLIMITER parameters
            if (subBlockNumber == (UInt32)7)
            {
                // Only sub-block 7 produces output, as the prefix followed by the value. Any other
                // sub-block or parameter leaves macrostring unchanged.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, LIMITER_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LIMITER_THRESHOLD);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the payload length of an IXDEZO command.
        /// </summary>
        /// <param name="payloadLength">The return string for the maximum payload length of the command.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 = 9.
            payloadLength = string.Format("{0}", LIMITER_ENABLE_MaxParameterSize + LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize);
        }

        /// <summary>
        /// Gets the payload of the current object.
        /// </summary>
        /// <param name="payload">The return string of the current payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Enable is written before threshold, and SetEPACommandPayload reads them back in
            // the same order.
            payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE, LIMITER_ENABLE_MaxParameterSize, LIMITER_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD, LIMITER_THRESHOLD_MaxParameterSize, LIMITER_THRESHOLD.ToString().Length);
        }
        /// <summary>
        /// Sets the according class members if the payload is the right size.
        /// </summary>
        /// <param name="payload">The string to convert to member data.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Both reads share index, so each one consumes its field's width before the next
            // begins. Convert.ToByte throws OverflowException outside 0..255, and values from 3 to
            // 255 are clamped to 2 by the setter.
            LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_ENABLE_MaxParameterSize));
            LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_THRESHOLD_MaxParameterSize);

        }
        #endregion

        #region Validation Methods
        protected bool IsValidLIMITER_ENABLE(byte limiter_enable)
        {
            bool valid = true;

            if (limiter_enable < LIMITER_ENABLE_Min || limiter_enable > LIMITER_ENABLE_Max)
            {
                valid = false;
            }
            else if ((limiter_enable % LIMITER_ENABLE_Increment != 0) && limiter_enable != LIMITER_ENABLE_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidLIMITER_THRESHOLD(decimal limiter_threshold)
        {
            bool valid = true;

            // Comparing in thousandths keeps the step test in integers. Convert.ToInt64 first
            // rounds to the nearest integer, with ties to even. Example: -12.5 becomes -12500, a
            // multiple of 500, so it passes, while 0.3 becomes 300 and fails.
            if (Convert.ToInt64(limiter_threshold * 1000) < Convert.ToInt64(LIMITER_THRESHOLD_Min * 1000) || Convert.ToInt64(limiter_threshold * 1000) > Convert.ToInt64(LIMITER_THRESHOLD_Max * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(limiter_threshold * 1000) % Convert.ToInt64(LIMITER_THRESHOLD_Increment * 1000) != 0) && limiter_threshold != LIMITER_THRESHOLD_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) && id != ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region Notification Methods
        /// <summary>
        /// The event handler for when property data changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When a value has changed, this function will fire.
        /// </summary>
        /// <param name="name">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers or during a quiet payload load.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
