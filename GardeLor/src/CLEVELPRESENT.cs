/*
 * Holds a timeout value, report number, message length, message text and ID in a private struct.
 * Each is exposed through a setter that clamps, validates, stores and raises PropertyChanged.
 * Static attribute properties give each field's range, step, parameter number and fixed text
 * width, and the validators and EPA methods read them. GetPayloadData and SetPayloadData convert
 * the fields to and from a binary payload whose nested string payload carries the message. The EPA
 * methods write config lines, macro values and a fixed-width command string, and read that string
 * back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

using System.ComponentModel;

namespace GardeLor
{
    public class CLEVELPRESENT : INotifyPropertyChanged
    {
        /// <summary>
        /// OnPropertyChanged reads this gate. Only SetPayloadData clears it, and that method sets
        /// it back to true both on success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        #region Structs

        /// <summary>
        /// Backing store for all five values. The decimals start at 0 and the string starts as null
        /// until the constructor sets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SLEVELPRESENT
        {
            public decimal LEVELPRESENT_TOV;
            public decimal LEVELPRESENT_RN;
            public decimal LEVELPRESENT_MSGL;
            public string LEVELPRESENT_MSG;
            public uint ID;
        }

        #endregion Structs

        private SLEVELPRESENT _LEVELPRESENT;

        public CLEVELPRESENT()
        {
            this._LEVELPRESENT.LEVELPRESENT_MSG = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the public setters, so the source's values are clamped and validated
        /// again. The source's PropertyChanged subscribers are not carried over.
        /// </summary>
        public CLEVELPRESENT(CLEVELPRESENT levelpresent) : this()
        {
            this.SetValues(levelpresent);
        }

        ~CLEVELPRESENT()
        {
        }

        public decimal LEVELPRESENT_TOV
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_TOV;
            }
            // Out-of-range values are clamped, not rejected: 12345 is stored as 9999.00 and -5000
            // as -999.00. A value in range but off the 0.01 step, such as 1.234, fails validation
            // and is dropped silently, with the old value kept and no event raised. Each accepted
            // assignment raises PropertyChanged, even when the value is unchanged.
            set
            {
                decimal levelpresent_tov = value;

                if (levelpresent_tov > LEVELPRESENT_TOV_Max)
                {
                    levelpresent_tov = LEVELPRESENT_TOV_Max;
                }
                if (levelpresent_tov < LEVELPRESENT_TOV_Min)
                {
                    levelpresent_tov = LEVELPRESENT_TOV_Min;
                }
                if (IsValidLEVELPRESENT_TOV(levelpresent_tov))
                {
                    _LEVELPRESENT.LEVELPRESENT_TOV = levelpresent_tov;
                    OnPropertyChanged("LEVELPRESENT_TOV");
                }
            }
        }

        public decimal LEVELPRESENT_RN
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_RN;
            }
            // Same clamp-then-validate rule over -9.00 to 99.00: 150 becomes 99.00, and 2.505 is
            // dropped because 2505 is not a multiple of 10.
            set
            {
                decimal levelpresent_rn = value;

                if (levelpresent_rn > LEVELPRESENT_RN_Max)
                {
                    levelpresent_rn = LEVELPRESENT_RN_Max;
                }
                if (levelpresent_rn < LEVELPRESENT_RN_Min)
                {
                    levelpresent_rn = LEVELPRESENT_RN_Min;
                }
                if (IsValidLEVELPRESENT_RN(levelpresent_rn))
                {
                    _LEVELPRESENT.LEVELPRESENT_RN = levelpresent_rn;
                    OnPropertyChanged("LEVELPRESENT_RN");
                }
            }
        }

        public decimal LEVELPRESENT_MSGL
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_MSGL;
            }
            // Same rule, range and 0.01 step as LEVELPRESENT_TOV.
            set
            {
                decimal levelpresent_msgl = value;

                if (levelpresent_msgl > LEVELPRESENT_MSGL_Max)
                {
                    levelpresent_msgl = LEVELPRESENT_MSGL_Max;
                }
                if (levelpresent_msgl < LEVELPRESENT_MSGL_Min)
                {
                    levelpresent_msgl = LEVELPRESENT_MSGL_Min;
                }
                if (IsValidLEVELPRESENT_MSGL(levelpresent_msgl))
                {
                    _LEVELPRESENT.LEVELPRESENT_MSGL = levelpresent_msgl;
                    OnPropertyChanged("LEVELPRESENT_MSGL");
                }
            }
        }

        public string LEVELPRESENT_MSG
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_MSG;
            }
            // No clamping here. Null or a string longer than 8192 characters is rejected and the
            // old message kept; the empty string is accepted.
            set
            {
                string levelpresent_msg = value;

                if (IsValidLEVELPRESENT_MSG(levelpresent_msg))
                {
                    _LEVELPRESENT.LEVELPRESENT_MSG = levelpresent_msg;
                    OnPropertyChanged("LEVELPRESENT_MSG");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _LEVELPRESENT.ID;
            }
            // Values above ID_Max are clamped down to it. With a minimum of 0 and a step of 1,
            // every clamped value then passes IsValidID.
            set
            {
                uint id = value;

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
                    _LEVELPRESENT.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        #region Property Attributes

        /// <summary>
        /// Per-field attribute block. Min, Max and Increment drive the setters and validators.
        /// ParameterNumber is the index written in the EPA config and macro strings.
        /// MaxParameterSize is the text width used in the EPA command payload and summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static decimal LEVELPRESENT_TOV_Max
        {
            get { return 9999.00M; }
        }
        public static decimal LEVELPRESENT_TOV_Min
        {
            get { return -999.00M; }
        }
        public static decimal LEVELPRESENT_TOV_Default
        {
            get { return 0.00M; }
        }
        public static decimal LEVELPRESENT_TOV_Increment
        {
            get { return 0.01M; }
        }
        public static byte LEVELPRESENT_TOV_Precision
        {
            get { return (1); }
        }
        public static bool LEVELPRESENT_TOV_ReadOnly
        {
            get { return (false); }
        }
        public static uint LEVELPRESENT_TOV_ArrayCount
        {
            get { return (0); }
        }
        public static string LEVELPRESENT_TOV_Description
        {
            get { return ("Timeout Value"); }
        }
        public static uint LEVELPRESENT_TOV_ParameterNumber
        {
            get { return (0); }
        }
        public static uint LEVELPRESENT_TOV_MaxParameterSize
        {
            get { return (4); }
        }
        public static uint LEVELPRESENT_TOV_PropertyID
        {
            get { return (316); }
        }

        public static decimal LEVELPRESENT_RN_Max
        {
            get { return 99.00M; }
        }
        public static decimal LEVELPRESENT_RN_Min
        {
            get { return -9.00M; }
        }
        public static decimal LEVELPRESENT_RN_Default
        {
            get { return 0.00M; }
        }
        public static decimal LEVELPRESENT_RN_Increment
        {
            get { return 0.01M; }
        }
        public static byte LEVELPRESENT_RN_Precision
        {
            get { return (1); }
        }
        public static bool LEVELPRESENT_RN_ReadOnly
        {
            get { return (false); }
        }
        public static uint LEVELPRESENT_RN_ArrayCount
        {
            get { return (0); }
        }
        public static string LEVELPRESENT_RN_Description
        {
            get { return ("Report Number"); }
        }
        public static uint LEVELPRESENT_RN_ParameterNumber
        {
            get { return (1); }
        }
        public static uint LEVELPRESENT_RN_MaxParameterSize
        {
            get { return (2); }
        }
        public static uint LEVELPRESENT_RN_PropertyID
        {
            get { return (317); }
        }

        public static decimal LEVELPRESENT_MSGL_Max
        {
            get { return 9999.00M; }
        }
        public static decimal LEVELPRESENT_MSGL_Min
        {
            get { return -999.00M; }
        }
        public static decimal LEVELPRESENT_MSGL_Default
        {
            get { return 0.00M; }
        }
        public static decimal LEVELPRESENT_MSGL_Increment
        {
            get { return 0.01M; }
        }
        public static byte LEVELPRESENT_MSGL_Precision
        {
            get { return (1); }
        }
        public static bool LEVELPRESENT_MSGL_ReadOnly
        {
            get { return (false); }
        }
        public static uint LEVELPRESENT_MSGL_ArrayCount
        {
            get { return (0); }
        }
        public static string LEVELPRESENT_MSGL_Description
        {
            get { return ("Message Length"); }
        }
        public static uint LEVELPRESENT_MSGL_ParameterNumber
        {
            get { return (2); }
        }
        public static uint LEVELPRESENT_MSGL_MaxParameterSize
        {
            get { return (4); }
        }
        public static uint LEVELPRESENT_MSGL_PropertyID
        {
            get { return (318); }
        }

        /// <summary>
        /// These message limits are character counts, checked against string Length. A
        /// MaxParameterSize of 0 means the message has no fixed width and takes the rest of the EPA
        /// command string.
        /// </summary>
        public static uint LEVELPRESENT_MSG_Max
        {
            get { return 8192; }
        }
        public static uint LEVELPRESENT_MSG_Min
        {
            get { return 0; }
        }
        public static uint LEVELPRESENT_MSG_Default
        {
            get { return 0; }
        }
        public static uint LEVELPRESENT_MSG_Increment
        {
            get { return 1; }
        }
        public static byte LEVELPRESENT_MSG_Precision
        {
            get { return (1); }
        }
        public static bool LEVELPRESENT_MSG_ReadOnly
        {
            get { return (false); }
        }
        public static uint LEVELPRESENT_MSG_ArrayCount
        {
            get { return (0); }
        }
        public static string LEVELPRESENT_MSG_Description
        {
            get { return ("Message"); }
        }
        public static uint LEVELPRESENT_MSG_ParameterNumber
        {
            get { return (3); }
        }
        public static uint LEVELPRESENT_MSG_MaxParameterSize
        {
            get { return (0); }
        }
        public static uint LEVELPRESENT_MSG_PropertyID
        {
            get { return (319); }
        }

        /// <summary>
        /// A MaxParameterSize of 0 means ID adds nothing to the EPA payload length, and ID is not
        /// written into the EPA command payload.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040; }
        }
        public static uint ID_Min
        {
            get { return 0; }
        }
        public static uint ID_Default
        {
            get { return 0; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return (1); }
        }
        public static bool ID_ReadOnly
        {
            get { return (false); }
        }
        public static uint ID_ArrayCount
        {
            get { return (0); }
        }
        public static string ID_Description
        {
            get { return (""); }
        }
        public static uint ID_ParameterNumber
        {
            get { return (0); }
        }
        public static uint ID_MaxParameterSize
        {
            get { return (0); }
        }
        public static uint ID_PropertyID
        {
            get { return (322); }
        }

        #endregion Property Attributes
        
        /// <summary>
        /// Each field is set through its setter, using literals equal to the _Default values, so
        /// PropertyChanged fires once per field if anyone is subscribed.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.LEVELPRESENT_TOV = 0.00M;
            this.LEVELPRESENT_RN = 0.00M;
            this.LEVELPRESENT_MSGL = 0.00M;
            this.LEVELPRESENT_MSG = "";
            this.ID = 0;
        }

        public void SetValues(CLEVELPRESENT levelpresent)
        {
            this.LEVELPRESENT_TOV = levelpresent.LEVELPRESENT_TOV;
            this.LEVELPRESENT_RN = levelpresent.LEVELPRESENT_RN;
            this.LEVELPRESENT_MSGL = levelpresent.LEVELPRESENT_MSGL;
            this.LEVELPRESENT_MSG = levelpresent.LEVELPRESENT_MSG;
            this.ID = levelpresent.ID;
        }

        /// <summary>
        /// Compares only the stored values. Decimal equality is numeric, so 1.0 equals 1.00, and
        /// the message is compared by string content. Event subscribers play no part.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equalTo = ((other is CLEVELPRESENT) &&
                           (this._LEVELPRESENT.LEVELPRESENT_TOV == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_TOV) &&
                           (this._LEVELPRESENT.LEVELPRESENT_RN == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_RN) &&
                           (this._LEVELPRESENT.LEVELPRESENT_MSGL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_MSGL) &&
                           (this._LEVELPRESENT.LEVELPRESENT_MSG == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_MSG) &&
                           (this._LEVELPRESENT.ID == ((CLEVELPRESENT)other)._LEVELPRESENT.ID));

            return equalTo;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool valid = IsValidLEVELPRESENT_TOV(this._LEVELPRESENT.LEVELPRESENT_TOV) ||
                         IsValidLEVELPRESENT_RN(this._LEVELPRESENT.LEVELPRESENT_RN) ||
                         IsValidLEVELPRESENT_MSGL(this._LEVELPRESENT.LEVELPRESENT_MSGL) ||
                         IsValidLEVELPRESENT_MSG(this._LEVELPRESENT.LEVELPRESENT_MSG) ||
                         IsValidID(this._LEVELPRESENT.ID);

            return valid;
        }

        /// <summary>
        /// Layout: three 16-byte slots at offsets 0, 16 and 32, each holding a 4-byte float in
        /// BitConverter's machine byte order with the other 12 bytes left zero. The serialized
        /// message payload follows at 48, then the 4-byte ID. Decimals pass through float, so they
        /// are narrowed to single precision. Any exception makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool valid = true;

            C1Packet.InitPayload(out payload, (byte)PayloadTypes.LEVELPRESENT, 3);

            try
            {
                C1Packet.SPayload levelpresentPayload = C1Packet.CreateStringPayload(_LEVELPRESENT.LEVELPRESENT_MSG, 0);

                uint index = 0;
                // For a message payload of length L, this gives 48 + L + 4 bytes.
                uint payloadLength = 16 + 16 + 16 + levelpresentPayload.Header.PayloadLength + 4;

                payload.Payload = new byte[payloadLength];

                BitConverter.GetBytes((float)this._LEVELPRESENT.LEVELPRESENT_TOV).CopyTo(payload.Payload, index);
                // Advances by the 16-byte slot width, not by the 4 bytes written, so the zero
                // padding stays in place; SetPayloadData reads with the same stride.
                index += 16;
                BitConverter.GetBytes((float)this._LEVELPRESENT.LEVELPRESENT_RN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)this._LEVELPRESENT.LEVELPRESENT_MSGL).CopyTo(payload.Payload, index);
                index += 16;
                // The index advances by the header's PayloadLength, so the ID's offset depends on
                // PayloadToByteArray yielding exactly that many bytes.
                C1Packet.PayloadToByteArray(levelpresentPayload).CopyTo(payload.Payload, index);
                index += levelpresentPayload.Header.PayloadLength;
                BitConverter.GetBytes(this._LEVELPRESENT.ID).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// A payload whose type is not LEVELPRESENT is rejected and no field changes. Fields are
        /// read at the offsets GetPayloadData writes and assigned through the setters, so they are
        /// clamped and validated again: a float of 20000 for the timeout becomes 9999.00. With
        /// isCopy set, this object keeps its own ID. When sendNotifications is false, per-field
        /// events are muted and one combined event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;

            if (payload.Header.PayloadType == (byte)PayloadTypes.LEVELPRESENT)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // Reading stops at the first exception, for example when the body is shorter
                    // than these offsets need. Fields already assigned keep their new values.
                    this.LEVELPRESENT_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.LEVELPRESENT_RN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.LEVELPRESENT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // index is passed by ref and then used to read the ID, so it must point past
                    // the nested message payload on return.
                    C1Packet.SPayload levelpresentPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The message bytes are decoded as UTF-8. A result over 8192 characters is
                    // dropped by the setter, and the old message stays.
                    this.LEVELPRESENT_MSG = Encoding.UTF8.GetString(levelpresentPayload.Payload);
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // index still advances when the ID is skipped, which keeps the layout aligned.
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The name "LEVELPRESENT" matches no single property, so listeners get one
                        // notice for the whole batch.
                        OnPropertyChanged("LEVELPRESENT");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The prefix is "list type,ID," using the enum's numeric value; the overload then appends
        /// one line per field.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)StructListTypes.LEVELPRESENTLIST, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends four lines to configString without clearing it. Each line has the form prefix,
        /// block, parameter, value and ends in CRLF, with parameters 0 to 3 matching the
        /// ParameterNumber attributes. Numbers use the invariant culture, so 12.5 prints with a
        /// dot. A default value prints as 0.00 because the decimal keeps its scale.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)LevelPresentBlock.LEVELPRESENT, (ushort)0, LEVELPRESENT_TOV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)LevelPresentBlock.LEVELPRESENT, (ushort)1, LEVELPRESENT_RN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)LevelPresentBlock.LEVELPRESENT, (ushort)2, LEVELPRESENT_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)LevelPresentBlock.LEVELPRESENT, (ushort)3, LEVELPRESENT_MSG);
        }

        /// <summary>
        /// Overwrites configString instead of appending, giving just "list type,ID" with no
        /// trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)StructListTypes.LEVELPRESENTLIST, ID);
        }

        /// <summary>
        /// Acts only when subBlockNumber equals the LEVELPRESENT block value. parameterNumber 0 to
        /// 3 then selects the field and gives "prefix,value". Any other block or parameter leaves
        /// macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == (ushort)LevelPresentBlock.LEVELPRESENT)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_TOV);
                        break;
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_RN);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_MSGL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values: 4 + 2 + 4 + 0 + 0 gives "10". The message and ID add
        /// nothing.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthTemp =
                LEVELPRESENT_TOV_MaxParameterSize +
                LEVELPRESENT_RN_MaxParameterSize +
                LEVELPRESENT_MSGL_MaxParameterSize +
                LEVELPRESENT_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthTemp);
        }

        /// <summary>
        /// Appends to payload, which CLEVELPRESENTCmd clears first. The three numbers go out in
        /// parameter order with widths 4, 2 and 4 from MaxParameterSize, followed by the message
        /// text with no padding. The ID is not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_TOV, LEVELPRESENT_TOV_MaxParameterSize, LEVELPRESENT_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_RN, LEVELPRESENT_RN_MaxParameterSize, LEVELPRESENT_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_MSGL, LEVELPRESENT_MSGL_MaxParameterSize, LEVELPRESENT_MSGL.ToString().Length);
            payload += LEVELPRESENT_MSG;
        }

        /// <summary>
        /// Each ConvertStringToNumber call advances positionIndex, so the fields must be read in
        /// this order and with these widths. The message is whatever remains, with NUL characters
        /// trimmed from both ends. Values go through the setters and ID is left unchanged. If
        /// positionIndex ends past the string's length, Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int positionIndex = 0;
            this.LEVELPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref positionIndex, LEVELPRESENT_TOV_MaxParameterSize);
            this.LEVELPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref positionIndex, LEVELPRESENT_RN_MaxParameterSize);
            this.LEVELPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref positionIndex, LEVELPRESENT_MSGL_MaxParameterSize);
            this.LEVELPRESENT_MSG = payload.Substring(positionIndex).Trim('\0');
        }

        #region --- Validation Functions ---
        
        /// <summary>
        /// Works in thousandths so the range and step checks become integer ones. For example, 1.23
        /// gives 1230, a multiple of 10 (the 0.01 step), and passes, while 1.234 gives 1234 and
        /// fails. The maximum is exempt from the step check. The setters clamp before calling,
        /// which keeps the scaled value well within Int64.
        /// </summary>
        protected bool IsValidLEVELPRESENT_TOV(decimal levelpresent_tov)
        {
            bool valid = true;

            if ((Convert.ToInt64(levelpresent_tov * 1000M) < Convert.ToInt64(LEVELPRESENT_TOV_Min * 1000M)) ||
                (Convert.ToInt64(levelpresent_tov * 1000M) > Convert.ToInt64(LEVELPRESENT_TOV_Max * 1000M)))
            {
                valid = false;
            }
            else
            {
                if ((Convert.ToInt64(levelpresent_tov * 1000M) % Convert.ToInt64(LEVELPRESENT_TOV_Increment * 1000M)) != 0)
                {
                    if (levelpresent_tov != LEVELPRESENT_TOV_Max)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Same scheme over the RN range: 99.00 scales to 99000 and -9.00 to -9000.
        /// </summary>
        protected bool IsValidLEVELPRESENT_RN(decimal levelpresent_rn)
        {
            bool valid = true;

            if ((Convert.ToInt64(levelpresent_rn * 1000M) < Convert.ToInt64(LEVELPRESENT_RN_Min * 1000M)) ||
                (Convert.ToInt64(levelpresent_rn * 1000M) > Convert.ToInt64(LEVELPRESENT_RN_Max * 1000M)))
            {
                valid = false;
            }
            else
            {
                if ((Convert.ToInt64(levelpresent_rn * 1000M) % Convert.ToInt64(LEVELPRESENT_RN_Increment * 1000M)) != 0)
                {
                    if (levelpresent_rn != LEVELPRESENT_RN_Max)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }

        protected bool IsValidLEVELPRESENT_MSGL(decimal levelpresent_msgl)
        {
            bool valid = true;

            if ((Convert.ToInt64(levelpresent_msgl * 1000M) < Convert.ToInt64(LEVELPRESENT_MSGL_Min * 1000M)) ||
                (Convert.ToInt64(levelpresent_msgl * 1000M) > Convert.ToInt64(LEVELPRESENT_MSGL_Max * 1000M)))
            {
                valid = false;
            }
            else
            {
                if ((Convert.ToInt64(levelpresent_msgl * 1000M) % Convert.ToInt64(LEVELPRESENT_MSGL_Increment * 1000M)) != 0)
                {
                    if (levelpresent_msgl != LEVELPRESENT_MSGL_Max)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Checks null and length only. Length can never be below the minimum of 0, so 8192 is the
        /// bound that matters.
        /// </summary>
        protected bool IsValidLEVELPRESENT_MSG(string levelpresent_msg)
        {
            bool valid = true;

            if (null == levelpresent_msg || levelpresent_msg.Length < LEVELPRESENT_MSG_Min || levelpresent_msg.Length > LEVELPRESENT_MSG_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// With ID_Increment at 1 the remainder is always 0, and a uint cannot go below ID_Min of
        /// 0, so only values above ID_Max are rejected.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
            else
            {
                if ((id % ID_Increment) != 0)
                {
                    if (id != ID_Max)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }

        #endregion --- Validation Functions ---

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event that is fired when the property changes its value.
        /// This event is used by data binding to update the bindings.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to fire the PropertyChanged event.
        /// </summary>
        /// <param name="name">Name of the property that is changing.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing while _SendNotification is false or when no handler is subscribed.
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}
