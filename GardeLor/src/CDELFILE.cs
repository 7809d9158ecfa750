using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace GardeLor
{
    /// <summary>
    /// Request to delete one file on a device. Numeric fields are clamped to their Min/Max and must
    /// sit on their Increment grid. The same data converts to a binary payload, to per-parameter
    /// config lines and to a fixed-width command string.
    /// </summary>
    public class CDELFILE : INotifyPropertyChanged
    {
        #region Constructors & Destructor

        public CDELFILE()
        {
            // The struct's string field starts as null. Setting it here keeps the name non-null
            // even if an override of SetDefaultValues leaves it alone.
            _DELFILE.DELFILE_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs SetDefaultValues first. The copy then goes through the public setters, so
        /// copied values are clamped and validated again rather than copied raw.
        /// </summary>
        public CDELFILE(CDELFILE delfile)
            : this()
        {
            SetValues(delfile);
        }

        ~CDELFILE()
        {
        }

        #endregion Constructors & Destructor

        #region Properties

        public decimal DELFILE_BXN
        {
            get
            {
                return _DELFILE.DELFILE_BXN;
            }
            set
            {
                // Out-of-range input is clamped, not rejected. For example, 12345 is stored as
                // 9999.00 and -5000 as -999.00.
                decimal read_data = value;
                if (read_data > DELFILE_BXN_Max)
                {
                    read_data = DELFILE_BXN_Max;
                }
                if (read_data < DELFILE_BXN_Min)
                {
                    read_data = DELFILE_BXN_Min;
                }
                // After clamping, only the grid check can fail. An off-grid value such as 1.234 is
                // silently dropped: the old value stays and no change event fires.
                if (IsValidDELFILE_BXN(read_data))
                {
                    _DELFILE.DELFILE_BXN = read_data;
                    OnPropertyChanged("DELFILE_BXN");
                }
            }
        }

        public decimal DELFILE_FT
        {
            get
            {
                return _DELFILE.DELFILE_FT;
            }
            set
            {
                decimal read_data = value;
                if (read_data > DELFILE_FT_Max)
                {
                    read_data = DELFILE_FT_Max;
                }
                if (read_data < DELFILE_FT_Min)
                {
                    read_data = DELFILE_FT_Min;
                }
                if (IsValidDELFILE_FT(read_data))
                {
                    _DELFILE.DELFILE_FT = read_data;
                    OnPropertyChanged("DELFILE_FT");
                }
            }
        }

        public decimal DELFILE_MSGL
        {
            get
            {
                return _DELFILE.DELFILE_MSGL;
            }
            set
            {
                decimal read_data = value;
                if (read_data > DELFILE_MSGL_Max)
                {
                    read_data = DELFILE_MSGL_Max;
                }
                if (read_data < DELFILE_MSGL_Min)
                {
                    read_data = DELFILE_MSGL_Min;
                }
                if (IsValidDELFILE_MSGL(read_data))
                {
                    _DELFILE.DELFILE_MSGL = read_data;
                    OnPropertyChanged("DELFILE_MSGL");
                }
            }
        }

        public string DELFILE_MSG
        {
            get
            {
                return _DELFILE.DELFILE_MSG;
            }
            set
            {
                string read_data = value;
                // A null name fails validation, so assigning null keeps the previous name. Names
                // longer than DELFILE_MSG_Max (8192) characters are ignored the same way.
                if (IsValidDELFILE_MSG(read_data))
                {
                    _DELFILE.DELFILE_MSG = read_data;
                    OnPropertyChanged("DELFILE_MSG");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _DELFILE.ID;
            }
            set
            {
                uint read_data = value;
                // Values above ID_Max are clamped down to it, so the top 255 uint values can never
                // be stored.
                if (read_data > ID_Max)
                {
                    read_data = ID_Max;
                }
                if (read_data < ID_Min)
                {
                    read_data = ID_Min;
                }
                if (IsValidID(read_data))
                {
                    _DELFILE.ID = read_data;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static decimal DELFILE_BXN_Max
        {
            get
            {
                return 9999.00m;
            }
        }

        public static decimal DELFILE_BXN_Min
        {
            get
            {
                return -999.00m;
            }
        }

        public static decimal DELFILE_BXN_Default
        {
            get
            {
                return 0.00m;
            }
        }

        public static decimal DELFILE_BXN_Increment
        {
            get
            {
                return 0.01m;
            }
        }

        public static byte DELFILE_BXN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool DELFILE_BXN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint DELFILE_BXN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DELFILE_BXN_Description
        {
            get
            {
                return "Box Number";
            }
        }

        public static uint DELFILE_BXN_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint DELFILE_BXN_MaxParameterSize
        {
            get
            {
                return 4U;
            }
        }

        public static uint DELFILE_BXN_PropertyID
        {
            get
            {
                return 269;
            }
        }

        public static decimal DELFILE_FT_Max
        {
            get
            {
                return 99.00m;
            }
        }

        public static decimal DELFILE_FT_Min
        {
            get
            {
                return -9.00m;
            }
        }

        public static decimal DELFILE_FT_Default
        {
            get
            {
                return 0.00m;
            }
        }

        public static decimal DELFILE_FT_Increment
        {
            get
            {
                return 0.01m;
            }
        }

        public static byte DELFILE_FT_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool DELFILE_FT_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint DELFILE_FT_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DELFILE_FT_Description
        {
            get
            {
                return "File Type";
            }
        }

        public static uint DELFILE_FT_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint DELFILE_FT_MaxParameterSize
        {
            get
            {
                return 2U;
            }
        }

        public static uint DELFILE_FT_PropertyID
        {
            get
            {
                return 270;
            }
        }

        public static decimal DELFILE_MSGL_Max
        {
            get
            {
                return 9999.00m;
            }
        }

        public static decimal DELFILE_MSGL_Min
        {
            get
            {
                return -999.00m;
            }
        }

        public static decimal DELFILE_MSGL_Default
        {
            get
            {
                return 0.00m;
            }
        }

        public static decimal DELFILE_MSGL_Increment
        {
            get
            {
                return 0.01m;
            }
        }

        public static byte DELFILE_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool DELFILE_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint DELFILE_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DELFILE_MSGL_Description
        {
            get
            {
                return "File Name Length";
            }
        }

        public static uint DELFILE_MSGL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint DELFILE_MSGL_MaxParameterSize
        {
            get
            {
                return 4U;
            }
        }

        public static uint DELFILE_MSGL_PropertyID
        {
            get
            {
                return 271;
            }
        }

        public static uint DELFILE_MSG_Max
        {
            get
            {
                return 8192U;
            }
        }

        public static uint DELFILE_MSG_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint DELFILE_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint DELFILE_MSG_Increment
        {
            get
            {
                return 1U;
            }
        }

        public static byte DELFILE_MSG_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool DELFILE_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint DELFILE_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DELFILE_MSG_Description
        {
            get
            {
                return "File Name";
            }
        }

        public static uint DELFILE_MSG_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint DELFILE_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint DELFILE_MSG_PropertyID
        {
            get
            {
                return 272;
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 4294967040U;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0U;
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
                return 1U;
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
                return 322;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Every default goes through the setters, so a listener attached to this object gets one
        /// event per field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            DELFILE_BXN = 0.00m;
            DELFILE_FT = 0.00m;
            DELFILE_MSGL = 0.00m;
            DELFILE_MSG = "";
            ID = 0;
        }

        /// <summary>
        /// Copies field by field through the setters. The source must not be null.
        /// </summary>
        public void SetValues(CDELFILE delfile)
        {
            DELFILE_BXN = delfile.DELFILE_BXN;
            DELFILE_FT = delfile.DELFILE_FT;
            DELFILE_MSGL = delfile.DELFILE_MSGL;
            DELFILE_MSG = delfile.DELFILE_MSG;
            ID = delfile.ID;
        }

        public override bool Equals(object other)
        {
            return ((other is CDELFILE) && (_DELFILE.DELFILE_BXN == ((CDELFILE)other)._DELFILE.DELFILE_BXN) && (_DELFILE.DELFILE_FT == ((CDELFILE)other)._DELFILE.DELFILE_FT) && (_DELFILE.DELFILE_MSGL == ((CDELFILE)other)._DELFILE.DELFILE_MSGL) && (_DELFILE.DELFILE_MSG == ((CDELFILE)other)._DELFILE.DELFILE_MSG) && (_DELFILE.ID == ((CDELFILE)other)._DELFILE.ID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidDELFILE_BXN(_DELFILE.DELFILE_BXN) || (IsValidDELFILE_FT(_DELFILE.DELFILE_FT) || (IsValidDELFILE_MSGL(_DELFILE.DELFILE_MSGL) || (IsValidDELFILE_MSG(_DELFILE.DELFILE_MSG) || IsValidID(_DELFILE.ID)))));
        }

        /// <summary>
        /// Binary layout: BXN, FT and MSGL are each a 4-byte float in a 16-byte slot, at offsets 0,
        /// 16 and 32. The nested string payload starts at 48, and the uint ID follows it. On
        /// failure it returns false, and the payload keeps only its initialised header.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, (uint)EPayload.TYPE_DELFILE, (uint)EPayload.VERSION_DELFILE);
            try
            {
                // The name is packed first because the size of its nested payload is needed before
                // the outer buffer can be sized.
                C1Packet.SPayload delfile_msg_payload = C1Packet.CreateStringPayload(_DELFILE.DELFILE_MSG, 0);
                uint index = 0;
                // Total size is 48 bytes for the three numeric slots, plus the nested name
                // payload, plus 4 for the ID.
                uint payloadLength = (sizeof(float) * 4 * 3) + delfile_msg_payload.Header.PayloadLength + sizeof(uint);
                payload.Payload = new byte[payloadLength];

                BitConverter.GetBytes((float)_DELFILE.DELFILE_BXN).CopyTo(payload.Payload, index);
                // The stride is 16 bytes although only 4 are written, so bytes 4 to 15 of each
                // slot stay zero. SetPayloadData must use the same stride.
                index += sizeof(float) * 4;
                BitConverter.GetBytes((float)_DELFILE.DELFILE_FT).CopyTo(payload.Payload, index);
                index += sizeof(float) * 4;
                BitConverter.GetBytes((float)_DELFILE.DELFILE_MSGL).CopyTo(payload.Payload, index);
                index += sizeof(float) * 4;
                // The name is stored as a whole nested payload, header included, so the reader can
                // find its length without a separate field.
                C1Packet.PayloadToByteArray(delfile_msg_payload).CopyTo(payload.Payload, index);
                index += delfile_msg_payload.Header.PayloadLength;
                BitConverter.GetBytes(_DELFILE.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData. A payload of another type returns false and
        /// touches no field. If a read throws part-way, fields already assigned keep their new
        /// values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == (uint)EPayload.TYPE_DELFILE)
            {
                try
                {
                    // With notifications off, the per-field events are suppressed and replaced by
                    // a single "DELFILE" event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // Values arrive as float and go back through the setters. A value that is off
                    // the 0.01 grid after the round trip leaves that field unchanged.
                    DELFILE_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(float) * 4;
                    DELFILE_FT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(float) * 4;
                    DELFILE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(float) * 4;
                    // ByteArrayToPayload moves index past the nested name payload, so the ID read
                    // below starts right after it.
                    C1Packet.SPayload delfile_msg_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DELFILE_MSG = Encoding.UTF8.GetString(delfile_msg_payload.Payload);
                    // For a copy, the local ID is kept and only the data fields are taken from the
                    // payload.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The cursor advances past the ID even when it is not read, so the offsets
                    // stay aligned.
                    index += sizeof(uint);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DELFILE");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Lines are appended, so the caller must start from an empty or intended string. The
        /// parameter numbers 0 to 3 match the *_ParameterNumber values.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, DELFILE_BXN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, DELFILE_FT);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, DELFILE_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, DELFILE_MSG);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString rather than appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_BXN);
                        break;
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_FT);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_MSGL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, DELFILE_MSG);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed parameter widths: 4 + 2 + 4 + 0 + 0 = 10.
            uint len = DELFILE_BXN_MaxParameterSize + DELFILE_FT_MaxParameterSize + DELFILE_MSGL_MaxParameterSize + DELFILE_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// Command string layout: three fixed-width numbers (4, 2 and 4 characters wide), then the
        /// file name with no width limit. SetEPACommandPayload reads the fields in this same order,
        /// so the two must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(DELFILE_BXN, DELFILE_BXN_MaxParameterSize, DELFILE_BXN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DELFILE_FT, DELFILE_FT_MaxParameterSize, DELFILE_FT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DELFILE_MSGL, DELFILE_MSGL_MaxParameterSize, DELFILE_MSGL.ToString().Length);
            // The name is last because it has no fixed width. The reader takes everything after
            // the numbers as the name.
            payload += DELFILE_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int at = 0;
            DELFILE_BXN = C1Packet.ConvertStringToNumber(payload, ref at, DELFILE_BXN_MaxParameterSize);
            DELFILE_FT = C1Packet.ConvertStringToNumber(payload, ref at, DELFILE_FT_MaxParameterSize);
            DELFILE_MSGL = C1Packet.ConvertStringToNumber(payload, ref at, DELFILE_MSGL_MaxParameterSize);
            // The remainder of the string is the name. Trailing and leading NUL padding is
            // stripped.
            DELFILE_MSG = payload.Substring(at).Trim('\0');
        }

        /// <summary>
        /// Compares in thousandths so decimal values can be tested with integer modulo. With an
        /// Increment of 0.01 the step is 10, so 1.23 becomes 1230 and passes, while 1.234 becomes
        /// 1234 and fails.
        /// </summary>
        protected bool IsValidDELFILE_BXN(decimal delfile_bxn)
        {
            bool retVal = true;
            if ((Convert.ToInt64(delfile_bxn * 1000) < Convert.ToInt64(DELFILE_BXN_Min * 1000)) || (Convert.ToInt64(delfile_bxn * 1000) > Convert.ToInt64(DELFILE_BXN_Max * 1000)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(delfile_bxn * 1000) % Convert.ToInt64(DELFILE_BXN_Increment * 1000)) != 0)
            {
                // The Max value itself is accepted even when it is off the grid.
                if (delfile_bxn != DELFILE_BXN_Max)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        protected bool IsValidDELFILE_FT(decimal delfile_ft)
        {
            bool retVal = true;
            if ((Convert.ToInt64(delfile_ft * 1000) < Convert.ToInt64(DELFILE_FT_Min * 1000)) || (Convert.ToInt64(delfile_ft * 1000) > Convert.ToInt64(DELFILE_FT_Max * 1000)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(delfile_ft * 1000) % Convert.ToInt64(DELFILE_FT_Increment * 1000)) != 0)
            {
                if (delfile_ft != DELFILE_FT_Max)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        protected bool IsValidDELFILE_MSGL(decimal delfile_msgl)
        {
            bool retVal = true;
            if ((Convert.ToInt64(delfile_msgl * 1000) < Convert.ToInt64(DELFILE_MSGL_Min * 1000)) || (Convert.ToInt64(delfile_msgl * 1000) > Convert.ToInt64(DELFILE_MSGL_Max * 1000)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(delfile_msgl * 1000) % Convert.ToInt64(DELFILE_MSGL_Increment * 1000)) != 0)
            {
                if (delfile_msgl != DELFILE_MSGL_Max)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        protected bool IsValidDELFILE_MSG(string delfile_msg)
        {
            bool retVal = true;
            if (delfile_msg == null || delfile_msg.Length < 0 || delfile_msg.Length > DELFILE_MSG_Max)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if ((id % ID_Increment) != 0)
            {
                if (id != ID_Max)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        #endregion Methods

        #region Members

        /// <summary>
        /// Private storage only. The binary payload is built field by field and does not depend on
        /// this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SDELFILE
        {
            public decimal DELFILE_BXN;
            public decimal DELFILE_FT;
            public decimal DELFILE_MSGL;
            public string DELFILE_MSG;
            public uint ID;
        };

        private SDELFILE _DELFILE;

        #endregion Members

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events are raised only while _SendNotification is true. SetPayloadData turns it off to
        /// batch its updates.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        private bool _SendNotification = true;

        #endregion Events
    }

    /// <summary>
    /// Command wrapper that carries one CDELFILE inside a TYPE_DELFILE_CMD packet and exposes its
    /// command-string form.
    /// </summary>
    public class CDELFILECmd
    {
        #region Constructors & Destructor

        public CDELFILECmd()
        {
            SetDefaultValues();
        }

        public CDELFILECmd(CDELFILECmd delfilecmd)
            : this()
        {
            SetValues(delfilecmd);
        }

        ~CDELFILECmd()
        {
        }

        #endregion Constructors & Destructor

        #region Properties

        /// <summary>
        /// The setter stores the given reference, so the caller and this command share one
        /// CDELFILE. SetValues makes an independent copy instead.
        /// </summary>
        public CDELFILE DELFILE
        {
            get
            {
                return _DELFILE;
            }
            set
            {
                _DELFILE = value;
            }
        }

        #endregion Properties

        #region Methods

        public virtual void SetDefaultValues()
        {
            DELFILE.SetDefaultValues();
            // The ID is set after the defaults because SetDefaultValues resets it to 0.
            DELFILE.ID = (uint)EConfigBlockID.DELFILE_CONFIG;
        }

        public void SetValues(CDELFILECmd delfilecmd)
        {
            // Replaces the held object with a new copy, so later changes to the source do not show
            // here.
            DELFILE = new CDELFILE(delfilecmd.DELFILE);
        }

        public override bool Equals(object other)
        {
            return ((other is CDELFILECmd) && _DELFILE.Equals(((CDELFILECmd)other)._DELFILE));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (true);
        }

        /// <summary>
        /// Packet payload is the complete DELFILE payload, header included, written from offset 0.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (uint)EPayload.TYPE_DELFILE_CMD, (uint)EPayload.VERSION_DELFILE_CMD);
            C1Packet.SPayload payload;
            _DELFILE.GetPayloadData(out payload);
            uint index = 0;
            uint payloadLength = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, index);
            index += payload.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Unwraps the nested DELFILE payload from offset 0 of the packet payload. A packet of
        /// another type returns false without touching any field.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;

            if (packet.Payload.Header.PayloadType == (uint)EPayload.TYPE_DELFILE_CMD)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    DELFILE.SetPayloadData(payload);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((ushort)EPayload.TYPE_DELFILE_CMD).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _DELFILE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _DELFILE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _DELFILE.SetEPACommandPayload(payload);
        }

        public bool DELFILEEquals(CDELFILE other)
        {
            return (_DELFILE.Equals(other));
        }

        #endregion Methods

        #region Members

        private CDELFILE _DELFILE = new CDELFILE();

        #endregion Members
    }

    /// <summary>
    /// A device identified by an ObjectID and placed by a LocationID path. Lookups by location
    /// descend into children through overridable hooks.
    /// </summary>
    public class CDevice : INotifyPropertyChanged
    {
        #region Constructors & Destructor

        public CDevice()
        {
            // _LocationID is created by its field initializer before this body runs, so
            // SetDefaultValues can reset it in place.
            SetDefaultValues();
        }

        public CDevice(CDevice device)
            : this()
        {
            SetValues(device);
        }

        ~CDevice()
        {
        }

        #endregion Constructors & Destructor

        #region Properties

        public uint ObjectID
        {
            get
            {
                return _Device.ObjectID;
            }
            set
            {
                uint read_data = value;
                if (read_data > ObjectID_Max)
                {
                    read_data = ObjectID_Max;
                }
                if (read_data < ObjectID_Min)
                {
                    read_data = ObjectID_Min;
                }
                if (IsValidObjectID(read_data))
                {
                    _Device.ObjectID = read_data;
                    OnPropertyChanged("ObjectID");
                }
            }
        }

        /// <summary>
        /// The setter stores the given reference, so a null value would make Equals, GetPayloadData
        /// and lookups throw.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return (_LocationID);
            }
            set
            {
                _LocationID = value;
            }
        }

        public static uint ObjectID_Max
        {
            get
            {
                return 4294967040U;
            }
        }

        public static uint ObjectID_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint ObjectID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_Increment
        {
            get
            {
                return 1U;
            }
        }

        public static byte ObjectID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ObjectID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ObjectID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ObjectID_Description
        {
            get
            {
                return "";
            }
        }

        public static uint ObjectID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_PropertyID
        {
            get
            {
                return 323;
            }
        }

        #endregion Properties

        #region Methods

        public virtual void SetDefaultValues()
        {
            ObjectID = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CDevice device)
        {
            ObjectID = device.ObjectID;
            // Takes a new copy of the source's location, so the two devices do not share one
            // CLocationID.
            LocationID = new CLocationID(device.LocationID);
        }

        public override bool Equals(object other)
        {
            return ((other is CDevice) && (_Device.ObjectID == ((CDevice)other)._Device.ObjectID) && (_LocationID.Equals(((CDevice)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidObjectID(_Device.ObjectID));
        }

        /// <summary>
        /// Binary layout: a uint ObjectID at offset 0, followed by the whole nested LocationID
        /// payload with its header.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, (uint)EPayload.TYPE_DEVICE, (uint)EPayload.VERSION_DEVICE);
            try
            {
                C1Packet.SPayload locationid_payload;
                _LocationID.GetPayloadData(out locationid_payload);
                uint index = 0;
                uint payloadLength = sizeof(uint) + locationid_payload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                BitConverter.GetBytes(_Device.ObjectID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(locationid_payload).CopyTo(payload.Payload, index);
                index += locationid_payload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// A payload of another type returns false and touches no field. A failing read can leave
        /// ObjectID updated and the location unchanged.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == (uint)EPayload.TYPE_DEVICE)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    ObjectID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);
                    C1Packet.SPayload locationid_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // For a copy, the local location is kept. The nested payload is still parsed
                    // so that a malformed one still fails the call.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationid_payload, isCopy, sendNotifications);
                    }
                    // Replaces the per-field events suppressed above with a single "Device" event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Device");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds this device's location from the parent's path plus one node for the device
        /// itself. With addNode false, nothing changes. The nodes array must not be null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = (uint)ELocalObjectID.LO_DEVICE_ID;
                node.Type = 91;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int index = 0; index < nodes.Length; index++)
                {
                    newnodes[index] = nodes[index];
                }
                // The device's own node is always the last entry, after a copy of the parent
                // nodes.
                newnodes[newnodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                // Count is a byte, so the path must stay below 256 nodes.
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload locationid_payload;
                // TotalSize is taken from a fresh payload, so it must be computed after Count and
                // IDNode are set to include the new node.
                LocationID.GetPayloadData(out locationid_payload);
                LocationID.TotalSize = locationid_payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// This device's path must be a prefix of the requested one. An equal-length match returns
        /// this device, and a longer one is passed to GetLocalObjectFromChild. Otherwise the result
        /// is null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            CLocationID thislocationid = LocationID;
            if (thislocationid.Count <= locationid.Count)
            {
                bool found = true;
                for (ushort index = 0; index < thislocationid.Count; index++)
                {
                    if (!thislocationid.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.Count > thislocationid.Count)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }
            return (retVal);
        }

        /// <summary>
        /// Uses the same prefix rule as GetLocalObject. On an exact match, only a CDevice value is
        /// accepted, and it is copied in through SetValues.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            CLocationID thislocationid = LocationID;
            if (thislocationid.Count <= locationid.Count)
            {
                bool found = true;
                for (ushort index = 0; index < thislocationid.Count; index++)
                {
                    if (!thislocationid.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.Count > thislocationid.Count)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CDevice)
                    {
                        SetValues((CDevice)obj);
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only ObjectID_PropertyID yields a value. Any other property id, or a location that does
        /// not resolve, returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            object obj = GetLocalObject(locationid);
            if (obj != null && obj is CDevice && propertyid == ObjectID_PropertyID)
            {
                retVal = ObjectID;
            }
            return retVal;
        }

        /// <summary>
        /// Convert.ToUInt32 throws on values that cannot convert. The result then passes through
        /// the ObjectID setter's clamp and validation.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;
            object obj = GetLocalObject(locationid);
            if (obj != null && obj is CDevice)
            {
                if (propertyid == ObjectID_PropertyID)
                {
                    ObjectID = Convert.ToUInt32(value);
                }
                retVal = true;
            }
            return retVal;
        }

        protected bool IsValidObjectID(uint objectid)
        {
            bool retVal = true;
            if (objectid < ObjectID_Min || objectid > ObjectID_Max)
            {
                retVal = false;
            }
            else if ((objectid % ObjectID_Increment) != 0)
            {
                if (objectid != ObjectID_Max)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// The base device has no children, so paths longer than its own resolve to null here and
        /// to false in SetLocalObjectToChild.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return (null);
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return (false);
        }

        #endregion Methods

        #region Members

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SDevice
        {
            public uint ObjectID;
        };

        private SDevice _Device;
        private CLocationID _LocationID = new CLocationID();

        #endregion Members

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        private bool _SendNotification = true;

        #endregion Events
    }
}
