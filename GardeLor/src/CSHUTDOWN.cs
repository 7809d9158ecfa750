using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace GardeLor
{
    /// <summary>
    /// class for Shutdown, for sending EPP config
    /// </summary>
    public class CSHUTDOWN : INotifyPropertyChanged
    {
        // data definition
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSHUTDOWN
        {
            /// <summary>
            /// Holds the four values. Only the constructor writes the message field directly; every
            /// other write goes through the property setters, which keep each value inside its
            /// range.
            /// </summary>
            public decimal SHUTDOWN_BXN;
            public decimal SHUTDOWN_MSGL;
            public string SHUTDOWN_MSG;
            public UInt32 ID;
        }

        private SSHUTDOWN _SHUTDOWN;
        private bool _SendNotification = true;

        /// <summary>
        /// constructor
        /// </summary>
        public CSHUTDOWN()
        {
            // A new struct's string field is null. Giving it a value first keeps the message
            // non-null even if an override of the virtual SetDefaultValues below leaves it alone.
            _SHUTDOWN.SHUTDOWN_MSG = string.Empty;
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body.
            SetDefaultValues();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="shutdown">CSHUTDOWN class</param>
        public CSHUTDOWN(CSHUTDOWN shutdown)
            : this()
        {
            // Runs after this() has applied the defaults. A null argument throws, because
            // SetValues reads its properties.
            SetValues(shutdown);
        }

        /// <summary>
        /// destructor
        /// </summary>
        ~CSHUTDOWN() { }

        /// <summary>
        /// set/get box number
        /// </summary>
        public decimal SHUTDOWN_BXN
        {
            get { return _SHUTDOWN.SHUTDOWN_BXN; }
            set
            {
                // Out-of-range input is clamped instead of rejected, e.g. 12000 becomes 9999.00
                // and -5000 becomes -999.00.
                decimal ltValue = value;

                if (ltValue > SHUTDOWN_BXN_Max)
                    ltValue = SHUTDOWN_BXN_Max;

                if (ltValue < SHUTDOWN_BXN_Min)
                    ltValue = SHUTDOWN_BXN_Min;

                // After clamping, only the 0.01 step check can fail. For example, 1.005 is
                // dropped: the old value stays and no event is raised.
                if (IsValidSHUTDOWN_BXN(ltValue))
                {
                    _SHUTDOWN.SHUTDOWN_BXN = ltValue;
                    // Raised on every accepted write, even when the value is unchanged.
                    OnPropertyChanged("SHUTDOWN_BXN");
                }
            }
        }

        /// <summary>
        /// set/get message length
        /// </summary>
        public decimal SHUTDOWN_MSGL
        {
            get { return _SHUTDOWN.SHUTDOWN_MSGL; }
            set
            {
                decimal ltValue = value;

                // Same clamping and step rule as SHUTDOWN_BXN, with the same limits.
                if (ltValue > SHUTDOWN_MSGL_Max)
                    ltValue = SHUTDOWN_MSGL_Max;

                if (ltValue < SHUTDOWN_MSGL_Min)
                    ltValue = SHUTDOWN_MSGL_Min;

                if (IsValidSHUTDOWN_MSGL(ltValue))
                {
                    _SHUTDOWN.SHUTDOWN_MSGL = ltValue;
                    OnPropertyChanged("SHUTDOWN_MSGL");
                }
            }
        }

        /// <summary>
        /// set/get SHUTDOWN_MSG
        /// </summary>
        public string SHUTDOWN_MSG
        {
            get { return _SHUTDOWN.SHUTDOWN_MSG; }
            set
            {
                string ltValue = value;

                // The message is never clamped. Null or text longer than 8192 characters is
                // ignored silently and the previous text is kept.
                if (IsValidSHUTDOWN_MSG(ltValue))
                {
                    _SHUTDOWN.SHUTDOWN_MSG = ltValue;
                    OnPropertyChanged("SHUTDOWN_MSG");
                }
            }
        }

        /// <summary>
        /// set/get ID
        /// </summary>
        public UInt32 ID
        {
            get { return _SHUTDOWN.ID; }
            set
            {
                UInt32 ltValue = value;

                // Values above 0xFFFFFF00 clamp to it. Since ID_Increment is 1, IsValidID accepts
                // every clamped value.
                if (ltValue > ID_Max)
                    ltValue = ID_Max;

                if (ltValue < ID_Min)
                    ltValue = ID_Min;

                if (IsValidID(ltValue))
                {
                    _SHUTDOWN.ID = ltValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// return character precision
        /// for SHUTDOWN_BXN property
        /// for member functions that uses
        /// character precision
        /// </summary>
        public static byte SHUTDOWN_BXN_Precision { get { return 1; } }

        /// <summary>
        /// return property is read only (TRUE / FALSE)
        /// for SHUTDOWN_BXN property
        /// for member functions that uses
        /// read only
        /// </summary>
        public static bool SHUTDOWN_BXN_ReadOnly { get { return false; } }

        /// <summary>
        /// return SHUTDOWN_BXN_Max
        /// </summary>
        public static decimal SHUTDOWN_BXN_Max { get { return 9999.00M; } }

        /// <summary>
        /// return SHUTDOWN_BXN_Min
        /// </summary>
        public static decimal SHUTDOWN_BXN_Min { get { return -999.00M; } }

        /// <summary>
        /// return SHUTDOWN_BXN_Default
        /// </summary>
        public static decimal SHUTDOWN_BXN_Default { get { return 0.00M; } }

        /// <summary>
        /// return SHUTDOWN_BXN_Increment
        /// </summary>
        public static decimal SHUTDOWN_BXN_Increment { get { return 0.01M; } }

        /// <summary>
        /// return SHUTDOWN_BXN array count
        /// for SHUTDOWN_BXN property
        /// for member functions that uses
        /// array counts
        /// </summary>
        public static UInt32 SHUTDOWN_BXN_ArrayCount { get { return 0; } }

        /// <summary>
        /// return SHUTDOWN_BXN description
        /// for SHUTDOWN_BXN property
        /// </summary>
        public static string SHUTDOWN_BXN_Description { get { return "Box Number"; } }

        /// <summary>
        /// return SHUTDOWN_BXN parameter number
        /// for SHUTDOWN_BXN property
        /// for member functions that uses
        /// parameter numbers
        /// </summary>
        public static UInt32 SHUTDOWN_BXN_ParameterNumber { get { return 0; } }

        /// <summary>
        /// return SHUTDOWN_BXN max parameter size
        /// for SHUTDOWN_BXN property
        /// for member functions that uses
        /// max parameter sizes
        /// </summary>
        public static UInt32 SHUTDOWN_BXN_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// return SHUTDOWN_BXN property ID
        /// </summary>
        public static UInt32 SHUTDOWN_BXN_PropertyID { get { return 0xFF; } }

        /// <summary>
        /// return character precision
        /// for SHUTDOWN_MSGL property
        /// for member functions that uses
        /// character precision
        /// </summary>
        public static byte SHUTDOWN_MSGL_Precision { get { return 1; } }

        /// <summary>
        /// return property is read only (TRUE / FALSE)
        /// for SHUTDOWN_MSGL property
        /// for member functions that uses
        /// read only
        /// </summary>
        public static bool SHUTDOWN_MSGL_ReadOnly { get { return false; } }

        /// <summary>
        /// return SHUTDOWN_MSGL_Max
        /// </summary>
        public static decimal SHUTDOWN_MSGL_Max { get { return 9999.00M; } }

        /// <summary>
        /// return SHUTDOWN_MSGL_Min
        /// </summary>
        public static decimal SHUTDOWN_MSGL_Min { get { return -999.00M; } }

        /// <summary>
        /// return SHUTDOWN_MSGL_Default
        /// </summary>
        public static decimal SHUTDOWN_MSGL_Default { get { return 0.00M; } }

        /// <summary>
        /// return SHUTDOWN_MSGL_Increment
        /// </summary>
        public static decimal SHUTDOWN_MSGL_Increment { get { return 0.01M; } }

        /// <summary>
        /// return SHUTDOWN_MSGL array count
        /// for SHUTDOWN_MSGL property
        /// for member functions that uses
        /// array counts
        /// </summary>
        public static UInt32 SHUTDOWN_MSGL_ArrayCount { get { return 0; } }

        /// <summary>
        /// return SHUTDOWN_MSGL description
        /// for SHUTDOWN_MSGL property
        /// </summary>
        public static string SHUTDOWN_MSGL_Description { get { return "Message Length"; } }

        /// <summary>
        /// return SHUTDOWN_MSGL parameter number
        /// for SHUTDOWN_MSGL property
        /// for member functions that uses
        /// parameter numbers
        /// </summary>
        public static UInt32 SHUTDOWN_MSGL_ParameterNumber { get { return 1; } }

        /// <summary>
        /// return SHUTDOWN_MSGL max parameter size
        /// for SHUTDOWN_MSGL property
        /// for member functions that uses
        /// max parameter sizes
        /// </summary>
        public static UInt32 SHUTDOWN_MSGL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// return SHUTDOWN_MSGL property ID
        /// </summary>
        public static UInt32 SHUTDOWN_MSGL_PropertyID { get { return 0x100; } }

        /// <summary>
        /// return character precision
        /// for SHUTDOWN_MSG property
        /// for member functions that uses
        /// character precision
        /// </summary>
        public static byte SHUTDOWN_MSG_Precision { get { return 1; } }

        /// <summary>
        /// return property is read only (TRUE / FALSE)
        /// for SHUTDOWN_MSG property
        /// for member functions that uses
        /// read only
        /// </summary>
        public static bool SHUTDOWN_MSG_ReadOnly { get { return false; } }

        /// <summary>
        /// return SHUTDOWN_MSG_Max
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_Max { get { return (UInt32)8192; } }

        /// <summary>
        /// return SHUTDOWN_MSG_Min
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_Min { get { return (UInt32)0; } }

        /// <summary>
        /// return SHUTDOWN_MSG_Default
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_Default { get { return (UInt32)0; } }

        /// <summary>
        /// return SHUTDOWN_MSG_Increment
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_Increment { get { return 1; } }

        /// <summary>
        /// return SHUTDOWN_MSG array count
        /// for SHUTDOWN_MSG property
        /// for member functions that uses
        /// array counts
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_ArrayCount { get { return 0; } }

        /// <summary>
        /// return SHUTDOWN_MSG description
        /// for SHUTDOWN_MSG property
        /// </summary>
        public static string SHUTDOWN_MSG_Description { get { return "Message"; } }

        /// <summary>
        /// return SHUTDOWN_MSG parameter number
        /// for SHUTDOWN_MSG property
        /// for member functions that uses
        /// parameter numbers
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_ParameterNumber { get { return 2; } }

        /// <summary>
        /// return SHUTDOWN_MSG max parameter size
        /// for SHUTDOWN_MSG property
        /// for member functions that uses
        /// max parameter sizes
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// return SHUTDOWN_MSG property ID
        /// </summary>
        public static UInt32 SHUTDOWN_MSG_PropertyID { get { return 0x101; } }

        /// <summary>
        /// return max for ID
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32)0xFFFFFF00; } }

        /// <summary>
        /// return min for ID
        /// </summary>
        public static UInt32 ID_Min { get { return (UInt32)0; } }

        /// <summary>
        /// return default for ID
        /// </summary>
        public static UInt32 ID_Default { get { return (UInt32)0; } }

        /// <summary>
        /// return increment for ID
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }

        /// <summary>
        /// return character precision
        /// for ID property
        /// for member functions that uses
        /// character precision
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// return property is read only (TRUE / FALSE)
        /// for ID property
        /// for member functions that uses
        /// read only
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// return ID array count
        /// for ID property
        /// for member functions that uses
        /// array counts
        /// </summary>
        public static UInt32 ID_ArrayCount { get { return 0; } }

        /// <summary>
        /// return ID description
        /// for ID property
        /// </summary>
        public static string ID_Description { get { return ""; } }

        /// <summary>
        /// return ID parameter number
        /// for ID property
        /// for member functions that uses
        /// parameter numbers
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// return ID max parameter size
        /// for ID property
        /// for member functions that uses
        /// max parameter sizes
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// return ID property ID
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 0x142; } }

        /// <summary>
        /// set to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These literals match the _Default properties. Going through the setters raises one
            // PropertyChanged per field.
            SHUTDOWN_BXN = 0.00M;
            SHUTDOWN_MSGL = 0.00M;
            SHUTDOWN_MSG = "";
            ID = 0;
        }

        /// <summary>
        /// set to values of matching SHUTDOWN
        /// </summary>
        /// <param name="shutdown">CSHUTDOWN class</param>
        public void SetValues(CSHUTDOWN shutdown)
        {
            // Copies through the setters, so every value is checked again. A null argument throws.
            SHUTDOWN_BXN = shutdown.SHUTDOWN_BXN;
            SHUTDOWN_MSGL = shutdown.SHUTDOWN_MSGL;
            SHUTDOWN_MSG = shutdown.SHUTDOWN_MSG;
            ID = shutdown.ID;
        }

        /// <summary>
        /// determine equality of CSHUTDOWN objects
        /// </summary>
        /// <param name="other">other class</param>
        /// <returns>true/false</returns>
        public override bool Equals(object other)
        {
            // check equality based upon values
            return (other is CSHUTDOWN &&
                _SHUTDOWN.SHUTDOWN_BXN == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_BXN &&
                _SHUTDOWN.SHUTDOWN_MSGL == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_MSGL &&
                _SHUTDOWN.SHUTDOWN_MSG == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_MSG &&
                _SHUTDOWN.ID == ((CSHUTDOWN)other)._SHUTDOWN.ID);
        }

        /// <summary>
        /// get hash code value
        /// </summary>
        /// <returns>hash code value</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// check if valid values
        /// </summary>
        /// <returns>true/false</returns>
        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its check.
            return (IsValidSHUTDOWN_BXN(_SHUTDOWN.SHUTDOWN_BXN) ||
                IsValidSHUTDOWN_MSGL(_SHUTDOWN.SHUTDOWN_MSGL) ||
                IsValidSHUTDOWN_MSG(_SHUTDOWN.SHUTDOWN_MSG) ||
                IsValidID(_SHUTDOWN.ID));
        }

        /// <summary>
        /// convert SHUTDOWN data to payload data
        /// </summary>
        /// <param name="payload">payload data to update</param>
        /// <returns>true/false</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // The type and version are set before the try, so the payload carries them even if
            // filling the data fails.
            C1Packet.InitPayload(out payload, EPaintPayloadType.PAYLOAD_TYPE_SHUTDOWN, EPaintPayloadVersion.PAYLOAD_VERSION_SHUTDOWN);

            try
            {
                // for flexible parameters (create payload string first)
                C1Packet.SPayload stringPayload = C1Packet.CreateStringPayload(_SHUTDOWN.SHUTDOWN_MSG, EPaintPayloadType.PAYLOAD_TYPE_NULL);
                UInt32 lOffset = 0;
                float Value;
                // The layout is a 16-byte slot for BXN, a 16-byte slot for MSGL, the string
                // payload, then 4 bytes of ID. For example, a 20-byte string payload gives 32 + 20
                // + 4 = 56 bytes, with the ID at bytes 52 to 55.
                UInt32 payloadSize = (32 + stringPayload.Header.PayloadLength + 4);

                payload.Payload = new byte[payloadSize];
                // Stored as a 4-byte float in host byte order. The other 12 bytes of the slot stay
                // zero from the new array.
                Value = (float)_SHUTDOWN.SHUTDOWN_BXN;
                BitConverter.GetBytes(Value).CopyTo(payload.Payload, lOffset);
                lOffset += 16;

                Value = (float)_SHUTDOWN.SHUTDOWN_MSGL;
                BitConverter.GetBytes(Value).CopyTo(payload.Payload, lOffset);
                lOffset += 16;

                // for flexible parameters
                C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, lOffset);
                // Assumes PayloadToByteArray writes exactly Header.PayloadLength bytes. Otherwise
                // the ID would not land in the last 4 bytes.
                lOffset += stringPayload.Header.PayloadLength;

                BitConverter.GetBytes(_SHUTDOWN.ID).CopyTo(payload.Payload, lOffset);
                lOffset += 4;


                // calculate payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends in false, and the payload may be partly filled.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// convert payload data to SHUTDOWN data
        /// </summary>
        /// <param name="payload">payload data to update</param>
        /// <param name="isCopy">true/false (true if copy is performed)</param>
        /// <returns>true/false</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Other payload types are rejected without touching any value.
            if (payload.Header.PayloadType == EPaintPayloadType.PAYLOAD_TYPE_SHUTDOWN)
            {
                try
                {
                    // While the flag is off, the setters below still validate but raise no events.
                    // A single "SHUTDOWN" event follows at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;
                    // Reads the same 16-byte slots that GetPayloadData writes. The setters clamp
                    // the decoded floats.
                    SHUTDOWN_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    SHUTDOWN_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    // for flexible parameters - we get string first
                    C1Packet.SPayload stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The bytes are decoded as UTF-8. Text longer than 8192 characters leaves the
                    // old message in place.
                    SHUTDOWN_MSG = UTF8Encoding.UTF8.GetString(stringPayload.Payload);
                    // ByteArrayToPayload has moved offset past the string block, so the ID is read
                    // from there. When copying, the current ID is kept.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)offset);

                    offset += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("SHUTDOWN");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// get config string for Ethernet processor
        /// uses default configBeginning
        /// </summary>
        /// <param name="configString">config string to append to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            // The default prefix is "{type},{ID},". An enum inside String.Format prints its name,
            // not its number.
            configBeginning = String.Format("{0},{1},", EPaintPayloadType.PAYLOAD_TYPE_NULL, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// get config string for Ethernet processor
        /// uses passed configBeginning
        /// </summary>
        /// <param name="configBeginning">config string to prepend</param>
        /// <param name="configString">config string to append to</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Writes one CRLF-terminated line per parameter number 0, 1 and 2. The ID gets no line
            // of its own and only appears in the prefix. Decimal ToString keeps the scale and
            // follows the invariant culture, e.g. 0.00M prints "0.00".
            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning, EPaintPayloadType.PAYLOAD_TYPE_NULL, SHUTDOWN_BXN_ParameterNumber, SHUTDOWN_BXN.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning, EPaintPayloadType.PAYLOAD_TYPE_NULL, SHUTDOWN_MSGL_ParameterNumber, SHUTDOWN_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The message is written as is, so a comma or CR/LF inside it also appears inside the
            // line.
            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning, EPaintPayloadType.PAYLOAD_TYPE_NULL, SHUTDOWN_MSG_ParameterNumber, SHUTDOWN_MSG.ToString());
        }

        /// <summary>
        /// get config string for Ethernet processor
        /// uses default values
        /// </summary>
        /// <param name="configString">config string to append to</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it.
            configString = String.Format("{0},{1}", EPaintPayloadType.PAYLOAD_TYPE_NULL, ID);
        }

        /// <summary>
        /// get macro string for Ethernet processor
        /// </summary>
        /// <param name="prefix">macro string to prepend</param>
        /// <param name="subBlockNumber">sub block number</param>
        /// <param name="parameterNumber">parameter number</param>
        /// <param name="macrostring">macro string to set</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub block 0 with parameter numbers 0 to 2 sets macrostring. Any other pair
            // leaves it unchanged.
            if (subBlockNumber == 0)
                switch (parameterNumber)
                {
                    case 0:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SHUTDOWN_BXN);
                        return;
                    }
                    case 1:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SHUTDOWN_MSGL);
                        return;
                    }
                    case 2:
                    {
                        macrostring = String.Format("{0},{1}", prefix, SHUTDOWN_MSG);
                        return;
                    }
                    default:
                    {
                        return;
                    }
                }

            return;
        }

        /// <summary>
        /// get payload length for Ethernet processor
        /// </summary>
        /// <param name="payloadLength">payload length string to append to</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 4 + 0 + 0 = 8, a constant. The message length and the ID add nothing.
            UInt32 payloadLengthInt = (SHUTDOWN_BXN_MaxParameterSize + SHUTDOWN_MSGL_MaxParameterSize + SHUTDOWN_MSG_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// get command payload string for Ethernet processor
        /// </summary>
        /// <param name="payload">command payload string to append to</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written at the width given by its MaxParameterSize (4), in the order
            // SetEPACommandPayload reads them back.
            payload += C1Packet.ConvertNumberToString(SHUTDOWN_BXN, SHUTDOWN_BXN_MaxParameterSize, SHUTDOWN_BXN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SHUTDOWN_MSGL, SHUTDOWN_MSGL_MaxParameterSize, SHUTDOWN_MSGL.ToString().Length);
            // The message has no length or terminator, so it must stay last.
            payload += SHUTDOWN_MSG;
        }

        /// <summary>
        /// set command payload string for Ethernet processor
        /// </summary>
        /// <param name="payload">command payload string to set</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startCount = 0;
            // startCount advances past each number field, so reading them in this order is
            // required.
            SHUTDOWN_BXN = C1Packet.ConvertStringToNumber(payload, ref startCount, SHUTDOWN_BXN_MaxParameterSize);
            SHUTDOWN_MSGL = C1Packet.ConvertStringToNumber(payload, ref startCount, SHUTDOWN_MSGL_MaxParameterSize);
            // Everything after the two numbers is the message, with NUL padding trimmed from both
            // ends. A payload shorter than the number fields throws.
            SHUTDOWN_MSG = payload.Substring(startCount).Trim(new char[] { '\0' });
        }

        /// <summary>
        /// check if valid values
        /// </summary>
        /// <param name="shutdown_bxn">SHUTDOWN_BXN value</param>
        /// <returns>true/false</returns>
        protected bool IsValidSHUTDOWN_BXN(decimal shutdown_bxn)
        {
            bool valid = true;

            // Scaling by 1000 turns the limits into integers from -999000 to 9999000.
            // Convert.ToInt64 rounds to the nearest value, ties to even.
            if (
                Convert.ToInt64(shutdown_bxn * 1000) < Convert.ToInt64(SHUTDOWN_BXN_Min * 1000) ||
                Convert.ToInt64(shutdown_bxn * 1000) > Convert.ToInt64(SHUTDOWN_BXN_Max * 1000)
                )
            {
                valid = false;
            }
            else if (
               Convert.ToInt64(shutdown_bxn * 1000) % Convert.ToInt64(SHUTDOWN_BXN_Increment * 1000) != 0 &&
               shutdown_bxn != SHUTDOWN_BXN_Max
               )
            {
                // The step is 10 after scaling. 12.34 gives 12340, which passes. 12.345 gives
                // 12345, and 12345 % 10 = 5, so it fails. 12.3401 rounds to 12340 and passes. The
                // maximum is exempt from the step check.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// check if valid values
        /// </summary>
        /// <param name="shutdown_msgl">SHUTDOWN_MSGL value</param>
        /// <returns>true/false</returns>
        protected bool IsValidSHUTDOWN_MSGL(decimal shutdown_msgl)
        {
            bool valid = true;

            // Same scaled checks as IsValidSHUTDOWN_BXN, with the same limits and step.
            if (
                Convert.ToInt64(shutdown_msgl * 1000) < Convert.ToInt64(SHUTDOWN_MSGL_Min * 1000) ||
                Convert.ToInt64(shutdown_msgl * 1000) > Convert.ToInt64(SHUTDOWN_MSGL_Max * 1000)
                )
            {
                valid = false;
            }
            else if (
               Convert.ToInt64(shutdown_msgl * 1000) % Convert.ToInt64(SHUTDOWN_MSGL_Increment * 1000) != 0 &&
               shutdown_msgl != SHUTDOWN_MSGL_Max
               )
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// check if valid values
        /// </summary>
        /// <param name="shutdown_msg">SHUTDOWN_MSG value</param>
        /// <returns>true/false</returns>
        protected bool IsValidSHUTDOWN_MSG(string shutdown_msg)
        {
            bool valid = true;

            // Length counts UTF-16 characters, not encoded bytes. An empty message is allowed
            // because the minimum is 0.
            if (shutdown_msg == null ||
                shutdown_msg.Length < SHUTDOWN_MSG_Min ||
                shutdown_msg.Length > SHUTDOWN_MSG_Max
                )
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// check if valid values
        /// </summary>
        /// <param name="id">ID value</param>
        /// <returns>true/false</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // With an increment of 1, the step check below can never reject, so only the range
            // matters.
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
        /// event for when a property changes
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// send an event when a property changes
        /// </summary>
        /// <param name="name">property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is cleared only during a SetPayloadData call made without
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
