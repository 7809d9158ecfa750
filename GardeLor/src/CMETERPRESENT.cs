/*
 * Holds one record of three two-place decimals (timeout, report number, message length), a text
 * message of up to 8192 characters and an unsigned ID, and converts it to and from a binary
 * payload and several text forms. Each numeric setter clamps to the static Min/Max bounds, and
 * every setter stores a value only if the matching IsValid check passes, then raises
 * PropertyChanged through OnPropertyChanged. GetPayloadData and SetPayloadData pack and unpack a
 * type-96 payload with a fixed layout. The GetEPA/SetEPA methods build and parse text forms keyed
 * by the static parameter numbers. The private _SendNotification flag, shared by SetPayloadData
 * and OnPropertyChanged, lets a bulk load mute the per-field events and raise one combined event
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace GardeLor
{
    public class CMETERPRESENT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all five values as one sequential, 1-byte-packed struct; Equals,
        /// IsValid and GetPayloadData read its fields directly, while other writes go through the
        /// public setters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct SMETERPRESENT
        {
            public decimal METERPRESENT_TOV;
            public decimal METERPRESENT_RN;
            public decimal METERPRESENT_MSGL;
            public string METERPRESENT_MSG;
            public uint ID;
        };

        /// <summary>
        /// Zero-initialised with the object, so its message field is null until the constructor
        /// assigns it.
        /// </summary>
        private SMETERPRESENT _METERPRESENT;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; only SetPayloadData turns it off, and it
        /// sets it back to true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        // Constraints for METERPRESENT_TOV
        public static decimal METERPRESENT_TOV_Max { get { return 999900 / (decimal)100.0; } }
        /// <summary>
        /// Scaled by 1/100, the timeout range is -999 to 9999 with a step of 0.01; the setter
        /// clamps to these bounds and IsValidMETERPRESENT_TOV rejects values that are not whole
        /// hundredths.
        /// </summary>
        public static decimal METERPRESENT_TOV_Min { get { return -99900 / (decimal)100.0; } }
        public static decimal METERPRESENT_TOV_Default { get { return 0 / (decimal)100.0; } }
        public static decimal METERPRESENT_TOV_Increment { get { return 1 / (decimal)100.0; } }
        public static byte METERPRESENT_TOV_Precision { get { return 1; } }
        public static bool METERPRESENT_TOV_ReadOnly { get { return false; } }
        public static UInt32 METERPRESENT_TOV_ArrayCount { get { return 0; } }

        public static String METERPRESENT_TOV_Description { get { return @"Timeout Value"; } }
        /// <summary>
        /// Parameter numbers 0 to 3 are the same numbers written as literals in GetEPAConfigString
        /// and used as cases in GetEPAMacroString.
        /// </summary>
        public static UInt32 METERPRESENT_TOV_ParameterNumber { get { return 0; } }

        /// <summary>
        /// The MaxParameterSize values are summed by GetEPAPayloadLength and passed as field widths
        /// to C1Packet in GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static UInt32 METERPRESENT_TOV_MaxParameterSize { get { return 4; } }
        public static UInt32 METERPRESENT_TOV_PropertyID { get { return 312; } }

        // Constraints for METERPRESENT_RN
        public static decimal METERPRESENT_RN_Max { get { return 9900 / (decimal)100.0; } }
        /// <summary>
        /// Report number range is -9 to 99, again in steps of 0.01.
        /// </summary>
        public static decimal METERPRESENT_RN_Min { get { return -900 / (decimal)100.0; } }
        public static decimal METERPRESENT_RN_Default { get { return 0 / (decimal)100.0; } }
        public static decimal METERPRESENT_RN_Increment { get { return 1 / (decimal)100.0; } }
        public static byte METERPRESENT_RN_Precision { get { return 1; } }
        public static bool METERPRESENT_RN_ReadOnly { get { return false; } }
        public static UInt32 METERPRESENT_RN_ArrayCount { get { return 0; } }

        public static String METERPRESENT_RN_Description { get { return @"Report Number"; } }
        public static UInt32 METERPRESENT_RN_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Two here against four for the timeout and message length, so the report number gets a
        /// narrower field in the EPA command text.
        /// </summary>
        public static UInt32 METERPRESENT_RN_MaxParameterSize { get { return 2; } }
        public static UInt32 METERPRESENT_RN_PropertyID { get { return 313; } }

        // Constraints for METERPRESENT_MSGL
        public static decimal METERPRESENT_MSGL_Max { get { return 999900 / (decimal)100.0; } }
        /// <summary>
        /// Same bounds and step as the timeout: -999 to 9999 in hundredths.
        /// </summary>
        public static decimal METERPRESENT_MSGL_Min { get { return -99900 / (decimal)100.0; } }
        public static decimal METERPRESENT_MSGL_Default { get { return 0 / (decimal)100.0; } }
        public static decimal METERPRESENT_MSGL_Increment { get { return 1 / (decimal)100.0; } }
        public static byte METERPRESENT_MSGL_Precision { get { return 1; } }
        public static bool METERPRESENT_MSGL_ReadOnly { get { return false; } }
        public static UInt32 METERPRESENT_MSGL_ArrayCount { get { return 0; } }

        public static String METERPRESENT_MSGL_Description { get { return @"Message Length"; } }
        public static UInt32 METERPRESENT_MSGL_ParameterNumber { get { return 2; } }

        public static UInt32 METERPRESENT_MSGL_MaxParameterSize { get { return 4; } }
        public static UInt32 METERPRESENT_MSGL_PropertyID { get { return 314; } }

        // Constraints for METERPRESENT_MSG
        public static UInt32 METERPRESENT_MSG_Max { get { return 8192; } }
        public static UInt32 METERPRESENT_MSG_Min { get { return 0; } }
        public static UInt32 METERPRESENT_MSG_Default { get { return 0; } }
        public static UInt32 METERPRESENT_MSG_Increment { get { return 1; } }
        public static byte METERPRESENT_MSG_Precision { get { return 1; } }
        public static bool METERPRESENT_MSG_ReadOnly { get { return false; } }
        public static UInt32 METERPRESENT_MSG_ArrayCount { get { return 0; } }

        public static String METERPRESENT_MSG_Description { get { return @"Message"; } }
        public static UInt32 METERPRESENT_MSG_ParameterNumber { get { return 3; } }

        // Constraints for ID
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }

        public static String ID_Description { get { return @""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 322; } }

        /// <summary>
        /// Zero width: GetEPACommandPayload appends the message as raw text after the fixed-width
        /// numbers, and SetEPACommandPayload takes whatever remains as the message.
        /// </summary>
        public static UInt32 METERPRESENT_MSG_MaxParameterSize { get { return 0; } }
        public static UInt32 METERPRESENT_MSG_PropertyID { get { return 315; } }

        /// <summary>
        /// Puts a non-null message into the struct before SetDefaultValues runs its setters.
        /// </summary>
        public CMETERPRESENT()
        {
            _METERPRESENT.METERPRESENT_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first, then SetValues, so each copied value passes through the setters'
        /// clamping and validation again.
        /// </summary>
        public CMETERPRESENT(CMETERPRESENT meterpresent)
            : this()
        {
            SetValues(meterpresent);
        }

        ~CMETERPRESENT()
        {
        }

        /// <summary>
        /// Goes through the property setters, so each default is validated and raises
        /// PropertyChanged to any subscriber already attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            METERPRESENT_TOV = 0 / (decimal)100.0;
            METERPRESENT_RN = 0 / (decimal)100.0;
            METERPRESENT_MSGL = 0 / (decimal)100.0;
            METERPRESENT_MSG = "";
            ID = 0;
        }

        /// <summary>
        /// Reads the other object's public properties one by one; a null argument throws before
        /// anything is copied.
        /// </summary>
        public void SetValues(CMETERPRESENT meterpresent)
        {
            METERPRESENT_TOV = meterpresent.METERPRESENT_TOV;
            METERPRESENT_RN = meterpresent.METERPRESENT_RN;
            METERPRESENT_MSGL = meterpresent.METERPRESENT_MSGL;
            METERPRESENT_MSG = meterpresent.METERPRESENT_MSG;
            ID = meterpresent.ID;
        }

        /// <summary>
        /// Value equality over all five stored fields; the message compares by string content, and
        /// a null or non-CMETERPRESENT argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CMETERPRESENT
                && (_METERPRESENT.METERPRESENT_TOV == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_TOV)
                && (_METERPRESENT.METERPRESENT_RN == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_RN)
                && (_METERPRESENT.METERPRESENT_MSGL == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_MSGL)
                && (_METERPRESENT.METERPRESENT_MSG == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_MSG)
                && (_METERPRESENT.ID == ((CMETERPRESENT)other)._METERPRESENT.ID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidMETERPRESENT_TOV(_METERPRESENT.METERPRESENT_TOV))
                || (IsValidMETERPRESENT_RN(_METERPRESENT.METERPRESENT_RN))
                || (IsValidMETERPRESENT_MSGL(_METERPRESENT.METERPRESENT_MSGL))
                || (IsValidMETERPRESENT_MSG(_METERPRESENT.METERPRESENT_MSG))
                || (IsValidID(_METERPRESENT.ID));
        }

        /// <summary>
        /// Layout written: timeout, report number and message length each as a 4-byte float at the
        /// start of its own 16-byte slot (offsets 0, 16 and 32), then the message as a nested
        /// string payload at offset 48, then the 4-byte ID. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Header type 96 is the same value SetPayloadData requires before it will parse.
            C1Packet.InitPayload(out payload, 96, 3);
            try
            {
                // The message sub-payload is built first because its header length sets the size
                // of the whole buffer.
                C1Packet.SPayload subpayload = C1Packet.CreateStringPayload(_METERPRESENT.METERPRESENT_MSG, 0);
                uint index = 0;
                // Three 16-byte slots, the sub-payload and 4 bytes for the ID; for example, a
                // sub-payload length of 20 gives 48 + 20 + 4 = 72 bytes.
                uint payloadLength = 48 + subpayload.Header.PayloadLength + 4;
                payload.Payload = new byte[payloadLength];
                // The decimal is narrowed to float here; only the first 4 bytes of each 16-byte
                // slot are written, and the rest keep the zeros of the new array.
                BitConverter.GetBytes((float)_METERPRESENT.METERPRESENT_TOV).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_METERPRESENT.METERPRESENT_RN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_METERPRESENT.METERPRESENT_MSGL).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(subpayload).CopyTo(payload.Payload, index);
                // Advancing by the header length puts the ID right after the message sub-payload,
                // which is where SetPayloadData reads it from.
                index += subpayload.Header.PayloadLength;
                BitConverter.GetBytes(_METERPRESENT.ID).CopyTo(payload.Payload, index);
                index += 4;
                // Called last, once every field is in the buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reverse of GetPayloadData: it reads the same offsets and routes each value through its
        /// property setter, so out-of-range values are clamped and values off the 0.01 step leave
        /// the old value in place. A payload of any other type returns false with nothing changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 96)
            {
                try
                {
                    // With sendNotifications false, the per-field events are muted during the
                    // load, and one combined "METERPRESENT" event is raised at the end instead.
                    if (false == sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    METERPRESENT_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    METERPRESENT_RN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    METERPRESENT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // ByteArrayToPayload takes index by ref and moves it past the nested message,
                    // so the ID is read from the offset that follows it.
                    C1Packet.SPayload subpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Message bytes are decoded as UTF-8; a decoded string longer than 8192
                    // characters is rejected by the setter, and the old message stays.
                    METERPRESENT_MSG = Encoding.UTF8.GetString(subpayload.Payload);
                    // When isCopy is true, the ID in the payload is skipped and the object keeps
                    // its own ID; the index still advances past it.
                    if (false == isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    if (false == sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("METERPRESENT");
                    }
                }
                catch
                {
                    // Turns notifications back on so a failed muted load does not leave the object
                    // silent; fields set before the exception keep their new values.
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
        /// Builds the prefix "0,ID," (for example "0,7," for ID 7), then the overload appends the
        /// four parameter lines to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Argument {3} is printed before {2}, so each line is prefix, 0, parameter number,
            // value. With ID 7 and TOV 5 the first line is "0,7,0,0,5". Numbers use the invariant
            // culture, and the message is written unescaped.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{3},{2}\r\n", configBeginning, 0, METERPRESENT_TOV, 0);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{3},{2}\r\n", configBeginning, 0, METERPRESENT_RN, 1);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{3},{2}\r\n", configBeginning, 0, METERPRESENT_MSGL, 2);
            configString += string.Format("{0}{1},{3},{2}\r\n", configBeginning, 0, METERPRESENT_MSG, 3);

        }

        /// <summary>
        /// Overwrites configString instead of appending, and has no trailing comma: ID 7 gives
        /// "0,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// Only sub-block 0 with parameter 0 to 3 sets macrostring, to "prefix,value": for example,
        /// prefix "P" and a report number set to 2.5 give "P,2.5". Any other combination returns
        /// with macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subMacroType = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 0:
                    switch (parameterNumber)
                    {
                        case 0:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METERPRESENT_TOV);
                            return;
                        case 1:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METERPRESENT_RN);
                            return;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METERPRESENT_MSGL);
                            return;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_MSG);
                            return;
                        default:
                            return;
                    }
                default:
                    return;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the static sizes, 4 + 2 + 4 + 0 + 0 = 10, whatever the current values or
            // message length are.
            uint length = METERPRESENT_TOV_MaxParameterSize + METERPRESENT_RN_MaxParameterSize + METERPRESENT_MSGL_MaxParameterSize + METERPRESENT_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the caller's string instead of replacing it. Each number goes to C1Packet
        /// with its max size and the length of its current-culture ToString text, and the message
        /// goes last with no width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(METERPRESENT_TOV, METERPRESENT_TOV_MaxParameterSize, METERPRESENT_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METERPRESENT_RN, METERPRESENT_RN_MaxParameterSize, METERPRESENT_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METERPRESENT_MSGL, METERPRESENT_MSGL_MaxParameterSize, METERPRESENT_MSGL.ToString().Length);
            payload += METERPRESENT_MSG;
        }

        /// <summary>
        /// Must read in the same order GetEPACommandPayload writes. index is passed by ref through
        /// the three number reads, and everything from it to the end becomes the message, with
        /// leading and trailing NUL characters trimmed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            METERPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref index, METERPRESENT_TOV_MaxParameterSize);
            METERPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref index, METERPRESENT_RN_MaxParameterSize);
            METERPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, METERPRESENT_MSGL_MaxParameterSize);
            METERPRESENT_MSG = payload.Substring(index).Trim('\0');
        }

        public decimal METERPRESENT_TOV
        {
            get
            {
                return _METERPRESENT.METERPRESENT_TOV;
            }
            set
            {
                // Out-of-range input is clamped first, so 12000 becomes 9999; an in-range value
                // that is not a whole hundredth, such as 1.234, fails validation, and the old
                // value stays with no event.
                decimal localMETERPRESENT_TOV = value;
                if (localMETERPRESENT_TOV > METERPRESENT_TOV_Max)
                {
                    localMETERPRESENT_TOV = METERPRESENT_TOV_Max;
                }
                if (localMETERPRESENT_TOV < METERPRESENT_TOV_Min)
                {
                    localMETERPRESENT_TOV = METERPRESENT_TOV_Min;
                }
                if (IsValidMETERPRESENT_TOV(localMETERPRESENT_TOV))
                {
                    _METERPRESENT.METERPRESENT_TOV = localMETERPRESENT_TOV;
                    OnPropertyChanged("METERPRESENT_TOV");
                }
            }
        }

        /// <summary>
        /// Works in thousandths as Int64, so the 0.01 step becomes 10: 1.234 gives 1234 % 10 = 4
        /// and is rejected, while 1.23 gives 1230 and passes. Convert.ToInt64 rounds, so digits
        /// past the third decimal place are rounded away before the check.
        /// </summary>
        protected bool IsValidMETERPRESENT_TOV(decimal meterpresent_tov)
        {
            bool isValidMETERPRESENT_TOV = true;  // Assume valid
            if (Convert.ToInt64(meterpresent_tov * 1000M) < Convert.ToInt64(METERPRESENT_TOV_Min * 1000M) || Convert.ToInt64(meterpresent_tov * 1000M) > Convert.ToInt64(METERPRESENT_TOV_Max * 1000M))
            {
                isValidMETERPRESENT_TOV = false;
            }
            else
            {
                if ((Convert.ToInt64(meterpresent_tov * 1000M) % Convert.ToInt64(METERPRESENT_TOV_Increment * 1000M)) != 0)
                {
                    // Allow the max value to be set even if it's not a multiple of the increment
                    if (meterpresent_tov != METERPRESENT_TOV_Max)
                    {
                        isValidMETERPRESENT_TOV = false;
                    }
                }
            }
            return isValidMETERPRESENT_TOV;
        }

        public decimal METERPRESENT_RN
        {
            get
            {
                return _METERPRESENT.METERPRESENT_RN;
            }
            set
            {
                // Same clamp-then-validate pattern as the timeout, with bounds -9 and 99.
                decimal localMETERPRESENT_RN = value;
                if (localMETERPRESENT_RN > METERPRESENT_RN_Max)
                {
                    localMETERPRESENT_RN = METERPRESENT_RN_Max;
                }
                if (localMETERPRESENT_RN < METERPRESENT_RN_Min)
                {
                    localMETERPRESENT_RN = METERPRESENT_RN_Min;
                }
                if (IsValidMETERPRESENT_RN(localMETERPRESENT_RN))
                {
                    _METERPRESENT.METERPRESENT_RN = localMETERPRESENT_RN;
                    OnPropertyChanged("METERPRESENT_RN");
                }
            }
        }

        /// <summary>
        /// Same thousandths check as IsValidMETERPRESENT_TOV; 99 becomes 99000, which is the
        /// inclusive upper bound.
        /// </summary>
        protected bool IsValidMETERPRESENT_RN(decimal meterpresent_rn)
        {
            bool isValidMETERPRESENT_RN = true;  // Assume valid
            if (Convert.ToInt64(meterpresent_rn * 1000M) < Convert.ToInt64(METERPRESENT_RN_Min * 1000M) || Convert.ToInt64(meterpresent_rn * 1000M) > Convert.ToInt64(METERPRESENT_RN_Max * 1000M))
            {
                isValidMETERPRESENT_RN = false;
            }
            else
            {
                if ((Convert.ToInt64(meterpresent_rn * 1000M) % Convert.ToInt64(METERPRESENT_RN_Increment * 1000M)) != 0)
                {
                    // Allow the max value to be set even if it's not a multiple of the increment
                    if (meterpresent_rn != METERPRESENT_RN_Max)
                    {
                        isValidMETERPRESENT_RN = false;
                    }
                }
            }
            return isValidMETERPRESENT_RN;
        }

        public decimal METERPRESENT_MSGL
        {
            get
            {
                return _METERPRESENT.METERPRESENT_MSGL;
            }
            set
            {
                // Clamped to -999..9999 and, as with the timeout, left unchanged with no event if
                // not a whole hundredth.
                decimal localMETERPRESENT_MSGL = value;
                if (localMETERPRESENT_MSGL > METERPRESENT_MSGL_Max)
                {
                    localMETERPRESENT_MSGL = METERPRESENT_MSGL_Max;
                }
                if (localMETERPRESENT_MSGL < METERPRESENT_MSGL_Min)
                {
                    localMETERPRESENT_MSGL = METERPRESENT_MSGL_Min;
                }
                if (IsValidMETERPRESENT_MSGL(localMETERPRESENT_MSGL))
                {
                    _METERPRESENT.METERPRESENT_MSGL = localMETERPRESENT_MSGL;
                    OnPropertyChanged("METERPRESENT_MSGL");
                }
            }
        }

        protected bool IsValidMETERPRESENT_MSGL(decimal meterpresent_msgl)
        {
            bool isValidMETERPRESENT_MSGL = true;  // Assume valid
            if (Convert.ToInt64(meterpresent_msgl * 1000M) < Convert.ToInt64(METERPRESENT_MSGL_Min * 1000M) || Convert.ToInt64(meterpresent_msgl * 1000M) > Convert.ToInt64(METERPRESENT_MSGL_Max * 1000M))
            {
                isValidMETERPRESENT_MSGL = false;
            }
            else
            {
                if ((Convert.ToInt64(meterpresent_msgl * 1000M) % Convert.ToInt64(METERPRESENT_MSGL_Increment * 1000M)) != 0)
                {
                    // Allow the max value to be set even if it's not a multiple of the increment
                    if (meterpresent_msgl != METERPRESENT_MSGL_Max)
                    {
                        isValidMETERPRESENT_MSGL = false;
                    }
                }
            }
            return isValidMETERPRESENT_MSGL;
        }

        public string METERPRESENT_MSG
        {
            get
            {
                return _METERPRESENT.METERPRESENT_MSG;
            }
            set
            {
                string localMETERPRESENT_MSG = value;
                // Text is not clamped: a null or over-length string is simply not stored, and the
                // previous message remains.
                if (IsValidMETERPRESENT_MSG(localMETERPRESENT_MSG))
                {
                    _METERPRESENT.METERPRESENT_MSG = localMETERPRESENT_MSG;
                    OnPropertyChanged("METERPRESENT_MSG");
                }
            }
        }

        protected bool IsValidMETERPRESENT_MSG(string meterpresent_msg)
        {
            bool isValidMETERPRESENT_MSG = true;  // Assume valid
            // Min is 0, so the lower length check never rejects; only null or more than 8192
            // characters fail.
            if (meterpresent_msg == null || meterpresent_msg.Length < METERPRESENT_MSG_Min || meterpresent_msg.Length > METERPRESENT_MSG_Max)
            {
                isValidMETERPRESENT_MSG = false;
            }
            return isValidMETERPRESENT_MSG;
        }
        public UInt32 ID
        {
            get
            {
                return _METERPRESENT.ID;
            }
            set
            {
                uint localID = value;
                // Values above 4294967040 are clamped to it; uint.MaxValue, for example, becomes
                // 4294967040.
                if (localID > ID_Max)
                {
                    localID = ID_Max;
                }
                if (localID < ID_Min)
                {
                    localID = ID_Min;
                }
                if (IsValidID(localID))
                {
                    _METERPRESENT.ID = localID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// With an increment of 1 the modulo is always 0, so every ID that passes the range check
        /// is valid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValidID = true;  // Assume valid
            if (id < ID_Min || id > ID_Max)
            {
                isValidID = false;
            }
            else
            {
                if ((id % ID_Increment) != 0)
                {
                    // Allow the max value to be set even if it's not a multiple of the increment
                    if (id != ID_Max)
                    {
                        isValidID = false;
                    }
                }
            }
            return isValidID;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there is a subscriber and SetPayloadData has not muted notifications;
        /// muted changes are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
