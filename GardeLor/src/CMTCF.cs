/*
 * Keeps one record of three values (a decimal, a string and a 32-bit ID) and converts it between
 * property form, a binary payload of type 60, and comma-separated EPA text. Every write goes
 * through a property setter, which clamps numbers to the static Max/Min limits and then runs the
 * matching IsValid helper; a value that fails is dropped and the old value is kept. Changes raise
 * PropertyChanged unless SetPayloadData has switched notifications off for a bulk load. The static
 * metadata supplies the validation limits, the parameter numbers used by the macro switch and the
 * sizes summed for the EPA payload length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    public class CMTCF : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Backing store for all three public properties; the setters write here only after
        /// validation, and Equals and the serializers read it directly.
        /// </summary>
        private SMTCF _MTCF;
        /// <summary>
        /// Cleared only inside SetPayloadData when the caller asks for no per-field events;
        /// OnPropertyChanged stays silent while it is false.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Fields
        #region Constructors
        public CMTCF()
        {
            // Sets a non-null message before the virtual SetDefaultValues runs, so the getter
            // never returns the struct's default null even if an override skips the message.
            _MTCF.MTCF_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so each copied
        /// value is clamped and validated again.
        /// </summary>
        public CMTCF(CMTCF mtcf) : this()
        {
            SetValues(mtcf);
        }

        ~CMTCF()
        {

        }
        #endregion Constructors
        #region Properties And Events
        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order; the payload bytes are still
        /// written field by field rather than from this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SMTCF
        {
            public decimal MTCF_MSGL;
            public string MTCF_MSG;
            public uint ID;
        }

        public decimal MTCF_MSGL
        {
            get
            {
                return _MTCF.MTCF_MSGL;
            }
            // Clamps before validating, so out-of-range input is pinned to a limit instead of
            // rejected: 10000 becomes 9999.00 and -5000 becomes -999.00. In-range values off the
            // 0.01 step, such as 12.345, fail IsValidMTCF_MSGL and leave the stored value and
            // events unchanged.
            set
            {
                decimal d = value;
                if (d > MTCF_MSGL_Max)
                {
                    d = MTCF_MSGL_Max;
                }
                else if (d < MTCF_MSGL_Min)
                {
                    d = MTCF_MSGL_Min;
                }

                if (IsValidMTCF_MSGL(d))
                {
                    _MTCF.MTCF_MSGL = d;
                    OnPropertyChanged("MTCF_MSGL");
                }
            }
        }

        public string MTCF_MSG
        {
            get
            {
                return _MTCF.MTCF_MSG;
            }
            // Nothing is clamped here; null or a string longer than MTCF_MSG_Max characters is
            // ignored and the previous message stays.
            set
            {
                string str = value;
                if (IsValidMTCF_MSG(str))
                {
                    _MTCF.MTCF_MSG = str;
                    OnPropertyChanged("MTCF_MSG");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _MTCF.ID;
            }
            // Same clamp-then-validate pattern as MTCF_MSGL; since ID_Increment is 1, every
            // clamped value passes and is stored.
            set
            {
                UInt32 val = value;
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                else if (val < ID_Min)
                {
                    val = ID_Min;
                }

                if (IsValidID(val))
                {
                    _MTCF.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        #region MTCF_MSGL Properties
        /// <summary>
        /// Limits and step for MTCF_MSGL; IsValidMTCF_MSGL compares against these scaled by 1000.
        /// </summary>
        public static decimal MTCF_MSGL_Max
        {
            get
            {
                return 9999.00m;
            }
        }

        public static decimal MTCF_MSGL_Min
        {
            get
            {
                return -999.00m;
            }
        }

        public static decimal MTCF_MSGL_Default
        {
            get
            {
                return 0.00m;
            }
        }

        public static decimal MTCF_MSGL_Increment
        {
            get
            {
                return 0.01m;
            }
        }

        public static byte MTCF_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool MTCF_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 MTCF_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string MTCF_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }

        /// <summary>
        /// Parameter numbers 0 and 1 are the cases GetEPAMacroString switches on for MTCF_MSGL and
        /// MTCF_MSG.
        /// </summary>
        public static UInt32 MTCF_MSGL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The three MaxParameterSize values are summed by GetEPAPayloadLength, and this one is
        /// also the number width passed to the command payload converters.
        /// </summary>
        public static UInt32 MTCF_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 MTCF_MSGL_PropertyID
        {
            get
            {
                return 168;
            }
        }

        #endregion MTCF_MSGL Properties

        #region MTCF_MSG Properties
        /// <summary>
        /// For the string these bounds are character counts checked by IsValidMTCF_MSG, not numeric
        /// limits.
        /// </summary>
        public static UInt32 MTCF_MSG_Max
        {
            get
            {
                return 8192;
            }
        }

        public static UInt32 MTCF_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 MTCF_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 MTCF_MSG_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte MTCF_MSG_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool MTCF_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 MTCF_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string MTCF_MSG_Description
        {
            get
            {
                return "Message";
            }
        }

        public static UInt32 MTCF_MSG_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static UInt32 MTCF_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 MTCF_MSG_PropertyID
        {
            get
            {
                return 169;
            }
        }

        #endregion MTCF_MSG Properties

        #region ID Properties
        /// <summary>
        /// Upper bound that the ID setter clamps to and that IsValidID checks.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 0xffffff00;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Increment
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
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }
        }

        #endregion ID Properties

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or when notifications are suspended during a
        /// payload load.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        #endregion Properties And Events
        #region Methods
        /// <summary>
        /// Each assignment goes through its setter; during construction no handlers are attached
        /// yet, so no events fire.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            MTCF_MSGL = 0.00m;

            MTCF_MSG = string.Empty;

            ID = 0;
        }

        public void SetValues(CMTCF mtcf)
        {
            MTCF_MSGL = mtcf.MTCF_MSGL;

            MTCF_MSG = mtcf.MTCF_MSG;

            ID = mtcf.ID;
        }

        /// <summary>
        /// Field-by-field comparison of the backing struct; decimal equality is by value (1.0m
        /// equals 1.00m) and strings are compared ordinally.
        /// </summary>
        public override bool Equals(object other)
        {
            bool bSame = false;
            if (other is CMTCF)
            {
                if (_MTCF.MTCF_MSGL == ((CMTCF)other)._MTCF.MTCF_MSGL)
                {
                    if (_MTCF.MTCF_MSG == ((CMTCF)other)._MTCF.MTCF_MSG)
                    {
                        if (_MTCF.ID == ((CMTCF)other)._MTCF.ID)
                        {
                            bSame = true;
                        }
                    }
                }
            }

            return bSame;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true when any one of the three stored values passes its check.
            return (IsValidMTCF_MSGL(_MTCF.MTCF_MSGL) || IsValidMTCF_MSG(_MTCF.MTCF_MSG) || IsValidID(_MTCF.ID));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bGood = true;
            // Type 60 here matches the type that SetPayloadData requires when reading the payload
            // back.
            C1Packet.InitPayload(out payload, 60, 3);
            try
            {

                C1Packet.SPayload payloadMTCF_MSG = C1Packet.CreateStringPayload(_MTCF.MTCF_MSG, 0);
                uint nIndex = 0;
                // Layout is a 16-byte slot for MTCF_MSGL, then the nested string payload, then 4
                // bytes of ID. For example, a nested length of 10 gives 16 + 10 + 4 = 30 bytes.
                uint nPayloadLength = 16 + payloadMTCF_MSG.Header.PayloadLength + 4;

                payload.Payload = new byte[nPayloadLength];

                // The decimal travels as a 4-byte float in the first bytes of its 16-byte slot;
                // the other 12 bytes stay zero from the new array, and precision is limited to
                // single precision.
                BitConverter.GetBytes(((float)(_MTCF.MTCF_MSGL))).CopyTo(payload.Payload, nIndex);
                nIndex += 16;

                C1Packet.PayloadToByteArray(payloadMTCF_MSG).CopyTo(payload.Payload, nIndex);
                nIndex += payloadMTCF_MSG.Header.PayloadLength;

                BitConverter.GetBytes(_MTCF.ID).CopyTo(payload.Payload, nIndex);
                nIndex += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building or copying the parts is reported only through the
                // false return.
                bGood = false;
            }
            return bGood;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bGood = true;
            // Payloads of any other type are rejected without touching the fields.
            if (payload.Header.PayloadType == 60)
            {
                try
                {
                    // Suspends per-field events so one "MTCF" event can be raised after all fields
                    // are loaded.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint nIndex = 0;
                    // Reads the float from the start of the 16-byte slot and skips the whole slot;
                    // the setter then clamps and validates it.
                    MTCF_MSGL = ((decimal)(BitConverter.ToSingle(payload.Payload, (int)nIndex)));
                    nIndex += 16;

                    // Decodes the nested string payload and advances nIndex past it by ref, so the
                    // ID offset depends on the message length.
                    C1Packet.SPayload payloadMTCF_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref nIndex);
                    MTCF_MSG = Encoding.UTF8.GetString(payloadMTCF_MSG.Payload);

                    // A copy keeps the receiver's own ID, but the index still moves past the 4 ID
                    // bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)nIndex);
                    }
                    nIndex += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("MTCF");
                    }
                }
                catch
                {
                    // Re-enables notifications on failure so an exception cannot leave the object
                    // permanently silent; fields set before the failure keep their new values.
                    _SendNotification = true;
                    bGood = false;
                }
            }
            else
            {
                bGood = false;
            }
            return bGood;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "0,<ID>,"; with ID 1 and MTCF_MSGL 2.50 the lines become "0,1,0,0,2.50"
            // and "0,1,0,1,<message>".
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces; invariant culture keeps the decimal separator a period
            // whatever the machine's locale.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, MTCF_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, MTCF_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending to it.
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 0 with parameter 0 or 1 sets macrostring; any other combination
            // leaves it as passed in.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTCF_MSGL);
                        break;

                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, MTCF_MSG);
                        break;

                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 0 + 0 = 4, so the result is always "4".
            uint nPayloadLength = MTCF_MSGL_MaxParameterSize + MTCF_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", nPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The number is written in a field of width MTCF_MSGL_MaxParameterSize, followed by
            // the raw message text; SetEPACommandPayload reads the same layout back.
            payload = payload + C1Packet.ConvertNumberToString(MTCF_MSGL, MTCF_MSGL_MaxParameterSize, MTCF_MSGL.ToString().Length);
            payload = payload + MTCF_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int nIndex = 0;
            // ConvertStringToNumber advances nIndex past the number field, so the rest of the
            // string is the message, with NUL padding trimmed from both ends.
            MTCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref nIndex, MTCF_MSGL_MaxParameterSize);
            MTCF_MSG = payload.Substring(nIndex).Trim('\0');
        }

        protected bool IsValidMTCF_MSGL(decimal mtcf_msgl)
        {
            bool bGood = true;
            // Scales by 1000 to compare whole numbers; the 0.01 step becomes 10, so 12.34 (12340)
            // passes and 12.345 (12345) fails. The maximum is exempt from the step rule.
            if (Convert.ToInt64(mtcf_msgl * 1000) < Convert.ToInt64(MTCF_MSGL_Min * 1000) || (Convert.ToInt64(mtcf_msgl * 1000)) > Convert.ToInt64(MTCF_MSGL_Max * 1000))
            {
                bGood = false;
            }
            else if (((Convert.ToInt64(mtcf_msgl * 1000)) % (Convert.ToInt64(MTCF_MSGL_Increment * 1000))) != 0 && mtcf_msgl != MTCF_MSGL_Max)
            {
                bGood = false;
            }

            return bGood;
        }

        protected bool IsValidMTCF_MSG(string mtcf_msg)
        {
            bool bGood = true;
            // Length is counted in UTF-16 characters, not encoded bytes.
            if ((mtcf_msg == null) || (mtcf_msg.Length < MTCF_MSG_Min) || (mtcf_msg.Length > MTCF_MSG_Max))
            {
                bGood = false;
            }

            return bGood;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool bGood = true;
            if (id < ID_Min || id > ID_Max)
            {
                bGood = false;
            }
            else if (((id % ID_Increment) != 0) && id != ID_Max)
            {
                bGood = false;
            }

            return bGood;
        }
        #endregion Methods
    }
}
