/*
 * Holds one message record (four decimal length fields, four text fields, a numeric ID and a
 * label) behind properties that clamp numbers into fixed ranges, refuse null or over-long text,
 * and raise PropertyChanged for each accepted change. Static per-field members supply the limits,
 * defaults, parameter numbers and sizes that both the setters and the encoders read.
 * GetPayloadData and SetPayloadData turn the record into a binary C1Packet payload and back,
 * walking the fields in one fixed order. The GetEPA* methods and SetEPACommandPayload produce and
 * parse comma-separated config lines, single macro values and a length-prefixed text form.
 * Copying, defaults and both decoders write through the setters, so a refused value silently
 * leaves the previous one in place.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Notifications can be paused while a binary payload is decoded, so listeners get one combined
    /// "MFG" change instead of one per field.
    /// </summary>
    public class EpaTimpMessage:INotifyPropertyChanged
    {
        /// <summary>
        /// Value-type container for all ten field values. The properties do the checking, while
        /// Equals, GetHashCode and the encoders read these fields directly without running the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct MessageStore
        {
            /// <summary>
            /// Kept as decimal, so the ×1000 scaling in the IsValidMFG_* checks is exact for values
            /// with up to three decimal places.
            /// </summary>
            public decimal  BoxNameLength;
            public string  BoxName;
            public decimal  ParameterNameLength;
            public string  ParameterName;
            public decimal  ParameterValueLength;
            public string  ParameterValue;
            public decimal  MessageLength;
            public string  MFG_MSG;
            /// <summary>
            /// Bounded by ID_Max (0xFFFFFF00). It is written as four raw bytes in the binary
            /// payload and as the second field of every config line prefix.
            /// </summary>
            public uint  ID;
            public string  Label;

        }

        /// <summary>
        /// Backing store held by value. Setters write into it and the serializers read from it.
        /// </summary>
        MessageStore _MFG;
        /// <summary>
        /// Gate checked by OnPropertyChanged. It stays true except while SetPayloadData decodes
        /// with sendNotifications false, and both that method's normal path and its catch block set
        /// it back to true.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// A new struct's strings are null, so they are made empty before the virtual
        /// SetDefaultValues runs; a derived override that skips a field still leaves it non-null.
        /// Because SetDefaultValues is virtual, a derived override runs here before the derived
        /// constructor body.
        /// </summary>
        public EpaTimpMessage()
        {
            _MFG.BoxName = string.Empty;
            _MFG.ParameterName = string.Empty;
            _MFG.ParameterValue = string.Empty;
            _MFG.MFG_MSG = string.Empty;
            _MFG.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies all ten fields from mfg through the
        /// setters. A null mfg throws NullReferenceException inside SetValues. No listener can be
        /// attached yet, so no event reaches anyone during the copy.
        /// </summary>
        public EpaTimpMessage(EpaTimpMessage mfg)
            : this()
        {
            SetValues(mfg);
        }

        ~EpaTimpMessage()
        {
        }

        /// <summary>
        /// Nothing here derives this from BoxName. The text form written by GetEPACommandPayload
        /// only reads back correctly when this equals BoxName's character count.
        /// </summary>
        public decimal BoxNameLength
        {
            get
            { return _MFG.BoxNameLength; }
            // Clamps into [-999, 9999] first, so the range test in IsValidMFG_BXNL cannot fail
            // here and only the 0.01 step test can refuse. Example: 10000 becomes 9999 and is
            // stored. 12.345 is in range, fails the step test (12345 % 10 = 5), and is dropped
            // with no event and the old value kept.
            set
            {
                decimal new_mfg_bxnl = value;

                if (new_mfg_bxnl > MFG_BXNL_Max)
                {
                    new_mfg_bxnl = MFG_BXNL_Max;
                }

                if (new_mfg_bxnl < MFG_BXNL_Min)
                {
                    new_mfg_bxnl = MFG_BXNL_Min;
                }

                if (IsValidMFG_BXNL(new_mfg_bxnl))
                {
                    _MFG.BoxNameLength = new_mfg_bxnl;
                    OnPropertyChanged("BoxNameLength");
                }
            }
        }

        public string BoxName
        {
            get
            { return _MFG.BoxName; }
            // Null, or text longer than MFG_BXN_Max (8192) characters, is ignored silently. The
            // empty string is accepted.
            set
            {
                string new_mfg_bxn = value;

                if (IsValidMFG_BXN(new_mfg_bxn))
                {
                    _MFG.BoxName = new_mfg_bxn;
                    OnPropertyChanged("BoxName");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-step-check pattern as BoxNameLength, using the PNL limits, which have
        /// identical values.
        /// </summary>
        public decimal ParameterNameLength
        {
            get
            { return _MFG.ParameterNameLength; }
            set
            {
                decimal new_mfg_pnl = value;

                if (new_mfg_pnl > MFG_PNL_Max)
                {
                    new_mfg_pnl = MFG_PNL_Max;
                }

                if (new_mfg_pnl < MFG_PNL_Min)
                {
                    new_mfg_pnl = MFG_PNL_Min;
                }

                if (IsValidMFG_PNL(new_mfg_pnl))
                {
                    _MFG.ParameterNameLength = new_mfg_pnl;
                    OnPropertyChanged("ParameterNameLength");
                }
            }
        }

        public string ParameterName
        {
            get
            { return _MFG.ParameterName; }
            // Same rule as BoxName: null or more than 8192 characters is refused without an event.
            set
            {
                string new_mfg_pn = value;

                if (IsValidMFG_PN(new_mfg_pn))
                {
                    _MFG.ParameterName = new_mfg_pn;
                    OnPropertyChanged("ParameterName");
                }
            }
        }

        /// <summary>
        /// Clamped to [-999, 9999], then held to 0.01 steps by IsValidMFG_PVL, the same way as
        /// BoxNameLength.
        /// </summary>
        public decimal ParameterValueLength
        {
            get
            { return _MFG.ParameterValueLength; }
            set
            {
                decimal new_mfg_pvl = value;

                if (new_mfg_pvl > MFG_PVL_Max)
                {
                    new_mfg_pvl = MFG_PVL_Max;
                }

                if (new_mfg_pvl < MFG_PVL_Min)
                {
                    new_mfg_pvl = MFG_PVL_Min;
                }

                if (IsValidMFG_PVL(new_mfg_pvl))
                {
                    _MFG.ParameterValueLength = new_mfg_pvl;
                    OnPropertyChanged("ParameterValueLength");
                }
            }
        }

        public string ParameterValue
        {
            get
            { return _MFG.ParameterValue; }
            // Null or over 8192 characters is ignored and the previous ParameterValue stays.
            set
            {
                string new_mfg_pv = value;

                if (IsValidMFG_PV(new_mfg_pv))
                {
                    _MFG.ParameterValue = new_mfg_pv;
                    OnPropertyChanged("ParameterValue");
                }
            }
        }

        /// <summary>
        /// Clamped to [-999, 9999], then step-checked by IsValidMFG_MSGL. An off-step value such as
        /// 5.005 leaves the old length in place.
        /// </summary>
        public decimal MessageLength
        {
            get
            { return _MFG.MessageLength; }
            set
            {
                decimal new_mfg_msgl = value;

                if (new_mfg_msgl > MFG_MSGL_Max)
                {
                    new_mfg_msgl = MFG_MSGL_Max;
                }

                if (new_mfg_msgl < MFG_MSGL_Min)
                {
                    new_mfg_msgl = MFG_MSGL_Min;
                }

                if (IsValidMFG_MSGL(new_mfg_msgl))
                {
                    _MFG.MessageLength = new_mfg_msgl;
                    OnPropertyChanged("MessageLength");
                }
            }
        }

        public string MFG_MSG
        {
            get
            { return _MFG.MFG_MSG; }
            // Same 8192-character limit as the other text fields, and null is refused.
            set
            {
                string new_mfg_msg = value;

                if (IsValidMFG_MSG(new_mfg_msg))
                {
                    _MFG.MFG_MSG = new_mfg_msg;
                    OnPropertyChanged("MFG_MSG");
                }
            }
        }

        public uint ID
        {
            get
            { return _MFG.ID; }
            // After clamping to [0, 0xFFFFFF00], IsValidID cannot refuse, because with an
            // increment of 1 every in-range value passes. For example, 0xFFFFFFFF is stored as
            // 0xFFFFFF00.
            set
            {
                uint newId = value;

                if (newId > ID_Max)
                {
                    newId = ID_Max;
                }

                if (newId < ID_Min)
                {
                    newId = ID_Min;
                }

                if (IsValidID(newId))
                {
                    _MFG.ID = newId;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            { return _MFG.Label; }
            // Limited to 255 characters, far shorter than the 8192 allowed for the other text
            // fields. Longer text is ignored silently.
            set
            {
                string newLabel = value;

                if (IsValidLabel(newLabel))
                {
                    _MFG.Label = newLabel;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Limits are written as thousandths divided by 1000: 9999000 / 1000 = 9999, and the Min
        /// below gives -999000 / 1000 = -999.
        /// </summary>
        static public decimal MFG_BXNL_Max
        {
            get
            {
                return System.Convert.ToDecimal(9999000) / 1000;
            }
        }

        static public decimal MFG_BXNL_Min
        {
            get
            {
                return System.Convert.ToDecimal(-999000) / 1000;
            }
        }

        /// <summary>
        /// 0 / 1000 = 0. This is in range and on the 0.01 step, so SetDefaultValues is never
        /// refused.
        /// </summary>
        static public decimal MFG_BXNL_Default
        {
            get
            {
                return System.Convert.ToDecimal(0) / 1000;
            }
        }

        /// <summary>
        /// 10 / 1000 = 0.01, so accepted lengths are whole hundredths: 3.25 passes and 3.255 does
        /// not.
        /// </summary>
        static public decimal MFG_BXNL_Increment
        {
            get
            {
                return System.Convert.ToDecimal(10) / 1000;
            }
        }

        static public byte MFG_BXNL_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_BXNL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_BXNL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_BXNL_Description
        {
            get
            {
                return "Box Name Length";
            }
        }

        /// <summary>
        /// Field index used as the third column of each config line and as the case label in
        /// GetEPAMacroString. The eight encoded fields are numbered 0 to 7 in the same order the
        /// encoders write them.
        /// </summary>
        static public uint MFG_BXNL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Passed to C1Packet.ConvertNumberToString and ConvertStringToNumber for this field, and
        /// summed by GetEPAPayloadLength. It is 4 for each of the four length fields.
        /// </summary>
        static public uint MFG_BXNL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        static public uint MFG_BXNL_PropertyID
        {
            get
            {
                return 1361;
            }
        }

        /// <summary>
        /// For text fields, Min and Max bound the character count: 8 * 1024 = 8192.
        /// </summary>
        static public uint MFG_BXN_Max
        {
            get
            {
                return 8*1024;
            }
        }

        static public uint MFG_BXN_Min
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_BXN_Default
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_BXN_Increment
        {
            get
            {
                return 1;
            }
        }

        static public byte MFG_BXN_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_BXN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_BXN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_BXN_Description
        {
            get
            {
                return "Box Name";
            }
        }

        static public uint MFG_BXN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Zero for text fields, so GetEPAPayloadLength counts only the four numeric length fields.
        /// </summary>
        static public uint MFG_BXN_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_BXN_PropertyID
        {
            get
            {
                return 1362;
            }
        }

        /// <summary>
        /// The parameter-name length reuses the BoxNameLength limits: 9999 max, -999 min, 0.01
        /// step.
        /// </summary>
        static public decimal MFG_PNL_Max
        {
            get
            {
                return System.Convert.ToDecimal(9999000) / 1000;
            }
        }

        static public decimal MFG_PNL_Min
        {
            get
            {
                return System.Convert.ToDecimal(-999000) / 1000;
            }
        }

        static public decimal MFG_PNL_Default
        {
            get
            {
                return System.Convert.ToDecimal(0) / 1000;
            }
        }

        static public decimal MFG_PNL_Increment
        {
            get
            {
                return System.Convert.ToDecimal(10) / 1000;
            }
        }

        static public byte MFG_PNL_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_PNL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_PNL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_PNL_Description
        {
            get
            {
                return "Parameter Name Length";
            }
        }

        static public uint MFG_PNL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        static public uint MFG_PNL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        static public uint MFG_PNL_PropertyID
        {
            get
            {
                return 1363;
            }
        }

        /// <summary>
        /// Same 8192-character bound as BoxName.
        /// </summary>
        static public uint MFG_PN_Max
        {
            get
            {
                return 8*1024;
            }
        }

        static public uint MFG_PN_Min
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_PN_Default
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_PN_Increment
        {
            get
            {
                return 1;
            }
        }

        static public byte MFG_PN_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_PN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_PN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_PN_Description
        {
            get
            {
                return "Parameter Name";
            }
        }

        static public uint MFG_PN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        static public uint MFG_PN_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_PN_PropertyID
        {
            get
            {
                return 1364;
            }
        }

        /// <summary>
        /// Same limits again for the parameter-value length: 9999 max, -999 min.
        /// </summary>
        static public decimal MFG_PVL_Max
        {
            get
            {
                return System.Convert.ToDecimal(9999000) / 1000;
            }
        }

        static public decimal MFG_PVL_Min
        {
            get
            {
                return System.Convert.ToDecimal(-999000) / 1000;
            }
        }

        static public decimal MFG_PVL_Default
        {
            get
            {
                return System.Convert.ToDecimal(0) / 1000;
            }
        }

        static public decimal MFG_PVL_Increment
        {
            get
            {
                return System.Convert.ToDecimal(10) / 1000;
            }
        }

        static public byte MFG_PVL_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_PVL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_PVL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_PVL_Description
        {
            get
            {
                return "Parameter Value Length";
            }
        }

        static public uint MFG_PVL_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        static public uint MFG_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        static public uint MFG_PVL_PropertyID
        {
            get
            {
                return 1365;
            }
        }

        /// <summary>
        /// 8192-character bound for ParameterValue.
        /// </summary>
        static public uint MFG_PV_Max
        {
            get
            {
                return 8*1024;
            }
        }

        static public uint MFG_PV_Min
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_PV_Default
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_PV_Increment
        {
            get
            {
                return 1;
            }
        }

        static public byte MFG_PV_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_PV_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_PV_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_PV_Description
        {
            get
            {
                return "Parameter Value";
            }
        }

        static public uint MFG_PV_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        static public uint MFG_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_PV_PropertyID
        {
            get
            {
                return 1366;
            }
        }

        /// <summary>
        /// Message length limits match the other three length fields: 9999 max, -999 min, 0.01
        /// step.
        /// </summary>
        static public decimal MFG_MSGL_Max
        {
            get
            {
                return System.Convert.ToDecimal(9999000) / 1000;
            }
        }

        static public decimal MFG_MSGL_Min
        {
            get
            {
                return System.Convert.ToDecimal(-999000) / 1000;
            }
        }

        static public decimal MFG_MSGL_Default
        {
            get
            {
                return System.Convert.ToDecimal(0) / 1000;
            }
        }

        static public decimal MFG_MSGL_Increment
        {
            get
            {
                return System.Convert.ToDecimal(10) / 1000;
            }
        }

        static public byte MFG_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }

        static public uint MFG_MSGL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        static public uint MFG_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        static public uint MFG_MSGL_PropertyID
        {
            get
            {
                return 1367;
            }
        }

        /// <summary>
        /// 8192-character bound for the message text.
        /// </summary>
        static public uint MFG_MSG_Max
        {
            get
            {
                return 8*1024;
            }
        }

        static public uint MFG_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_MSG_Increment
        {
            get
            {
                return 1;
            }
        }

        static public byte MFG_MSG_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool MFG_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint MFG_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string MFG_MSG_Description
        {
            get
            {
                return "Message";
            }
        }

        static public uint MFG_MSG_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        static public uint MFG_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        static public uint MFG_MSG_PropertyID
        {
            get
            {
                return 1368;
            }
        }

        /// <summary>
        /// 0xFFFFFF00 = 4294967040. The 255 values above it cannot be reached through the ID
        /// setter.
        /// </summary>
        static public uint ID_Max
        {
            get
            {
                return 0xffffff00;
            }
        }

        static public uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        static public uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// An increment of 1 makes the remainder test in IsValidID pass for every value.
        /// </summary>
        static public uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        static public byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string ID_Description
        {
            get
            {
                return "";
            }
        }

        static public uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Zero, so ID adds nothing to the GetEPAPayloadLength total even though the binary payload
        /// gives it 4 bytes.
        /// </summary>
        static public uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        static public uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        /// <summary>
        /// Character limit enforced by IsValidLabel.
        /// </summary>
        static public uint Label_Max
        {
            get
            {
                return 255;
            }
        }

        static public uint Label_Min
        {
            get
            {
                return 0;
            }
        }

        static public uint Label_Default
        {
            get
            {
                return 0;
            }
        }

        static public uint Label_Increment
        {
            get
            {
                return 1;
            }
        }

        static public byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        static public bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        static public uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        static public string Label_Description
        {
            get
            {
                return "";
            }
        }

        static public uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        static public uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// (1 &lt;&lt; 16) + 0x2 = 65536 + 2 = 65538.
        /// </summary>
        static public uint Label_PropertyID
        {
            get
            {
                return ((1 << 16) + 0x2);
            }
        }

        /// <summary>
        /// Resets through the setters, so each assignment raises PropertyChanged for listeners
        /// already attached unless notifications are paused. Every default passes its field's
        /// checks, so all ten fields are actually reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            BoxNameLength = MFG_BXNL_Default;
            BoxName = "";
            ParameterNameLength = MFG_PNL_Default;
            ParameterName = "";
            ParameterValueLength = MFG_PVL_Default;
            ParameterValue = "";
            MessageLength = MFG_MSGL_Default;
            MFG_MSG = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the values are re-clamped and re-checked.
        /// Values read from another instance already passed these checks when stored, so each one
        /// is accepted. A null mfg throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(EpaTimpMessage mfg)
        {
            BoxNameLength = mfg.BoxNameLength;
            BoxName = mfg.BoxName;
            ParameterNameLength = mfg.ParameterNameLength;
            ParameterName = mfg.ParameterName;
            ParameterValueLength = mfg.ParameterValueLength;
            ParameterValue = mfg.ParameterValue;
            MessageLength = mfg.MessageLength;
            MFG_MSG = mfg.MFG_MSG;
            ID = mfg.ID;
            Label = mfg.Label;
        }

        /// <summary>
        /// Compares the stored values directly. The `is` test accepts derived types, so a subclass
        /// instance equals a base instance holding the same ten values. Decimal equality ignores
        /// trailing zeros (1.0 equals 1.00), and string == is ordinal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is EpaTimpMessage
                && _MFG.BoxNameLength == ((EpaTimpMessage)other)._MFG.BoxNameLength
                && _MFG.BoxName == ((EpaTimpMessage)other)._MFG.BoxName
                && _MFG.ParameterNameLength == ((EpaTimpMessage)other)._MFG.ParameterNameLength
                && _MFG.ParameterName == ((EpaTimpMessage)other)._MFG.ParameterName
                && _MFG.ParameterValueLength == ((EpaTimpMessage)other)._MFG.ParameterValueLength
                && _MFG.ParameterValue == ((EpaTimpMessage)other)._MFG.ParameterValue
                && _MFG.MessageLength == ((EpaTimpMessage)other)._MFG.MessageLength
                && _MFG.MFG_MSG == ((EpaTimpMessage)other)._MFG.MFG_MSG
                && _MFG.ID == ((EpaTimpMessage)other)._MFG.ID
                && _MFG.Label == ((EpaTimpMessage)other)._MFG.Label
            ;
        }

        /// <summary>
        /// Combines the same ten fields Equals compares, starting at 17 and multiplying by 31 at
        /// each step. unchecked lets the product wrap past int.MaxValue instead of throwing, and
        /// null strings contribute 0. The result changes whenever a property changes, so an
        /// instance must not be mutated while it is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _MFG.BoxNameLength.GetHashCode();
                hash = hash * 31 + (_MFG.BoxName == null ? 0 : _MFG.BoxName.GetHashCode());
                hash = hash * 31 + _MFG.ParameterNameLength.GetHashCode();
                hash = hash * 31 + (_MFG.ParameterName == null ? 0 : _MFG.ParameterName.GetHashCode());
                hash = hash * 31 + _MFG.ParameterValueLength.GetHashCode();
                hash = hash * 31 + (_MFG.ParameterValue == null ? 0 : _MFG.ParameterValue.GetHashCode());
                hash = hash * 31 + _MFG.MessageLength.GetHashCode();
                hash = hash * 31 + (_MFG.MFG_MSG == null ? 0 : _MFG.MFG_MSG.GetHashCode());
                hash = hash * 31 + _MFG.ID.GetHashCode();
                hash = hash * 31 + (_MFG.Label == null ? 0 : _MFG.Label.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidMFG_BXNL(_MFG.BoxNameLength)
                || IsValidMFG_BXN(_MFG.BoxName)
                || IsValidMFG_PNL(_MFG.ParameterNameLength)
                || IsValidMFG_PN(_MFG.ParameterName)
                || IsValidMFG_PVL(_MFG.ParameterValueLength)
                || IsValidMFG_PV(_MFG.ParameterValue)
                || IsValidMFG_MSGL(_MFG.MessageLength)
                || IsValidMFG_MSG(_MFG.MFG_MSG)
                || IsValidID(_MFG.ID)
                || IsValidLabel(_MFG.Label)
                ;
        }

        /// <summary>
        /// Lays out the payload in this order: for each length field, a 16-byte slot followed by
        /// that field's string payload; then a 4-byte ID; then the label payload. Any exception
        /// from the helpers or the copies is swallowed and reported as false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool valid = true;

            // Initialised before the try, so the out parameter is assigned even when encoding
            // fails later.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.MFG, 2);
            try
            {
                /* Create the payloads and calculate the total message length. */
                C1Packet.SPayload MFG_BXNPayload = C1Packet.CreateStringPayload(_MFG.BoxName);

                C1Packet.SPayload MFG_PNPayload = C1Packet.CreateStringPayload(_MFG.ParameterName);

                C1Packet.SPayload MFG_PVPayload = C1Packet.CreateStringPayload(_MFG.ParameterValue);

                C1Packet.SPayload MFG_MSGPayload = C1Packet.CreateStringPayload(_MFG.MFG_MSG);

                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_MFG.Label);

                /* Calculate the payload size and create a byte array to hold the data */
                uint payloadLength
                = 16//BoxNameLength
                + MFG_BXNPayload.Header.PayloadLength
                + 16//ParameterNameLength
                + MFG_PNPayload.Header.PayloadLength
                + 16//ParameterValueLength
                + MFG_PVPayload.Header.PayloadLength
                + 16//MessageLength
                + MFG_MSGPayload.Header.PayloadLength
                + 4// ID
                + LabelPayload.Header.PayloadLength;

                // A new array is zero-filled, which pads each 16-byte length slot after the 4
                // float bytes written into it.
                payload.Payload = new byte[payloadLength];

                /* Start copying data from the paramters to the byte array,
                 * use an offset to track where to place the data.  */
                uint arrayOffset = 0;

                // BitConverter.GetBytes(float) yields only 4 bytes in the machine's byte order.
                // The offset still advances by the full 16, matching the slot size counted in
                // payloadLength and skipped in SetPayloadData.
                BitConverter.GetBytes(((float)_MFG.BoxNameLength)).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += 16;


                // Advancing by Header.PayloadLength, the same amount added to payloadLength above,
                // keeps the running offset in step with the allocated size.
                C1Packet.PayloadToByteArray(MFG_BXNPayload).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += MFG_BXNPayload.Header.PayloadLength;

                BitConverter.GetBytes(((float)_MFG.ParameterNameLength)).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += 16;

                C1Packet.PayloadToByteArray(MFG_PNPayload).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += MFG_PNPayload.Header.PayloadLength;

                BitConverter.GetBytes(((float)_MFG.ParameterValueLength)).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += 16;

                C1Packet.PayloadToByteArray(MFG_PVPayload).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += MFG_PVPayload.Header.PayloadLength;

                BitConverter.GetBytes(((float)_MFG.MessageLength)).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += 16;

                C1Packet.PayloadToByteArray(MFG_MSGPayload).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += MFG_MSGPayload.Header.PayloadLength;

                // The ID takes exactly 4 bytes with no padding, matching the 4 counted above and
                // the 4 skipped in SetPayloadData.
                BitConverter.GetBytes((uint)_MFG.ID).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += 4;

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, arrayOffset);
                arrayOffset += LabelPayload.Header.PayloadLength;

                // Runs last, after every byte has been placed in payload.Payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure, including an array copy that does not fit, is reported only as
                // false.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Reads the fields back in the exact order GetPayloadData writes them. Float slots are
        /// skipped by a fixed 16 bytes, while ByteArrayToPayload advances payloadOffset itself
        /// through its ref argument. When the payload type is not MFG, it returns false without
        /// touching anything.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.MFG)
            {
                try
                {
                    // With sendNotifications false, per-property events are muted here and
                    // replaced by a single "MFG" event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint payloadOffset = 0;
                    // The float is cast to decimal. NaN, infinity, or a value beyond decimal's
                    // range throws OverflowException, which the catch turns into false. The setter
                    // then clamps and step-checks the value, so 12000 is stored as 9999.
                    BoxNameLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    C1Packet.SPayload MFG_BXNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // Bytes are decoded as UTF-8. Text over 8192 characters is refused by the
                    // setter, which leaves the old BoxName while decoding carries on.
                    BoxName = System.Text.Encoding.UTF8.GetString(MFG_BXNPayload.Payload);

                    ParameterNameLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    C1Packet.SPayload MFG_PNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    ParameterName = System.Text.Encoding.UTF8.GetString(MFG_PNPayload.Payload);

                    ParameterValueLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    C1Packet.SPayload MFG_PVPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    ParameterValue = System.Text.Encoding.UTF8.GetString(MFG_PVPayload.Payload);

                    MessageLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    C1Packet.SPayload MFG_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    MFG_MSG = System.Text.Encoding.UTF8.GetString(MFG_MSGPayload.Payload);


                    // A copy keeps this instance's own ID. The offset still moves past the 4 ID
                    // bytes so that Label is read from the right place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);                        
                    }
                    payloadOffset += 4;


                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);

                    // The gate is re-opened before the combined "MFG" event is raised, because
                    // OnPropertyChanged drops events while it is false.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("MFG");
                    }
                }
                catch
                {
                    // Restores the gate on failure so a throw mid-decode cannot leave
                    // notifications muted. Fields decoded before the failure keep their new
                    // values, and no "MFG" event is raised.
                    _SendNotification = true;
                    valid = false;
                }
            }
            else
            {
                // Wrong payload type: nothing is read or changed.
                valid = false;
            }


            return valid;
        }

        /// <summary>
        /// The prefix is "0,&lt;ID&gt;,"; for example, ID 7 gives "0,7,". It is handed to the
        /// overload that appends one line per field.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning
                = string.Format("{0},{1},"
                                , ((ushort)0)
                                , ID
                                );

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Numbers use the invariant culture, so the decimal point is always '.'. A decimal
            // keeps its stored scale when formatted, so 12.50 prints as "12.50". Text values on
            // the lines below are inserted as-is, with no escaping of commas or line breaks.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_BXNL_ParameterNumber, BoxNameLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_BXN_ParameterNumber, BoxName);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_PNL_ParameterNumber, ParameterNameLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_PN_ParameterNumber, ParameterName);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_PVL_ParameterNumber, ParameterValueLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_PV_ParameterNumber, ParameterValue);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_MSGL_ParameterNumber, MessageLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MFG_MSG_ParameterNumber, MFG_MSG);
        }

        /// <summary>
        /// Replaces configString, unlike GetEPAConfigString, which appends. The result is
        /// "0,&lt;ID&gt;" with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}"
                                        , ((ushort)0)
                                        , ID
                                        );
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for the field with the given
        /// parameter number. For example, prefix "M", parameterNumber 3 and ParameterName "gain"
        /// give "M,gain". Any sub-block other than 0, or a number outside 0 to 7, leaves
        /// macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 0)
            {
                // Case labels match the MFG_*_ParameterNumber values. ID and Label have no case.
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BoxNameLength);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, BoxName);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, ParameterNameLength);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, ParameterName);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, ParameterValueLength);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, ParameterValue);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MessageLength);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, MFG_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values of the eight encoded fields and ID: 4+0+4+0+4+0+4+0+0 =
        /// 16. The result is therefore always the string "16". Label's size is not included, and
        /// payloadLength is overwritten, not appended to.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint packetLength = 0;
            packetLength
                = MFG_BXNL_MaxParameterSize
                + MFG_BXN_MaxParameterSize
                + MFG_PNL_MaxParameterSize
                + MFG_PN_MaxParameterSize
                + MFG_PVL_MaxParameterSize
                + MFG_PV_MaxParameterSize
                + MFG_MSGL_MaxParameterSize
                + MFG_MSG_MaxParameterSize
                + ID_MaxParameterSize;

                payloadLength = string.Format("{0}", packetLength);
        }

        /// <summary>
        /// Appends, for the four length/text pairs in parameter order, the number formatted by
        /// C1Packet.ConvertNumberToString with the field's MaxParameterSize, followed immediately
        /// by the raw text. The third argument is the character count of the number's default
        /// ToString form, which follows the current culture. Lengths are written as stored, not
        /// measured from the text, and ID and Label are left out.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(BoxNameLength, MFG_BXNL_MaxParameterSize, BoxNameLength.ToString().Length);
            payload += BoxName;
            payload += C1Packet.ConvertNumberToString(ParameterNameLength, MFG_PNL_MaxParameterSize, ParameterNameLength.ToString().Length);
            payload += ParameterName;
            payload += C1Packet.ConvertNumberToString(ParameterValueLength, MFG_PVL_MaxParameterSize, ParameterValueLength.ToString().Length);
            payload += ParameterValue;
            payload += C1Packet.ConvertNumberToString(MessageLength, MFG_MSGL_MaxParameterSize, MessageLength.ToString().Length);
            payload += MFG_MSG;            
        }

        /// <summary>
        /// Reverses GetEPACommandPayload. ConvertStringToNumber reads each number and advances
        /// index through its ref argument, then that many characters are taken as the text. The
        /// count is read back from the property after its setter ran. So a clamped value, or the
        /// previous length when the step check refused the new one, decides the slice.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            BoxNameLength = C1Packet.ConvertStringToNumber(payload, ref index, MFG_BXNL_MaxParameterSize);
            int stringLength = 0;
            // Convert.ToInt32 rounds a fractional length to the nearest whole number, with halves
            // going to even: 2.5 becomes 2 and 3.5 becomes 4.
            stringLength = Convert.ToInt32(BoxNameLength);
            // Trim('\0') strips NUL padding from both ends of the slice, but index still advances
            // by the full count. For example, a count of 5 over "ab\0\0\0" stores "ab" and moves
            // index by 5. A negative count, or one running past the end of payload, makes
            // Substring throw ArgumentOutOfRangeException, which is not caught here.
            BoxName = payload.Substring(index, stringLength).Trim('\0');
            index += stringLength;

            ParameterNameLength = C1Packet.ConvertStringToNumber(payload, ref index, MFG_PNL_MaxParameterSize);
            stringLength = Convert.ToInt32(ParameterNameLength);
            ParameterName = payload.Substring(index, stringLength).Trim('\0');
            index += stringLength;

            ParameterValueLength = C1Packet.ConvertStringToNumber(payload, ref index, MFG_PVL_MaxParameterSize);
            stringLength = Convert.ToInt32(ParameterValueLength);
            ParameterValue = payload.Substring(index, stringLength).Trim('\0');
            index += stringLength;

            MessageLength = C1Packet.ConvertStringToNumber(payload, ref index, MFG_MSGL_MaxParameterSize);
            stringLength = Convert.ToInt32(MessageLength);
            MFG_MSG = payload.Substring(index, stringLength).Trim('\0');
            index += stringLength; 
        }

        /// <summary>
        /// Scales to whole thousandths with Convert.ToInt64, which rounds, then checks the range
        /// and that the result is a multiple of 10, i.e. a 0.01 step. Example: 3.25 gives 3250,
        /// which is in range with 3250 % 10 = 0, so it is valid; 3.255 gives 3255 % 10 = 5, so it
        /// is invalid. A fourth decimal is rounded away before the test, so 3.2504 gives 3250 and
        /// passes. Max is exempt from the step test.
        /// </summary>
        protected bool IsValidMFG_BXNL(decimal mfg_bxnl)
        {
            bool valid = true;
            

            //VALIDATE RESOLUTION
            if (Convert.ToInt64(mfg_bxnl*1000) < Convert.ToInt64(MFG_BXNL_Min*1000)
                || Convert.ToInt64(mfg_bxnl*1000) > Convert.ToInt64(MFG_BXNL_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(mfg_bxnl*1000) % Convert.ToInt64(MFG_BXNL_Increment*1000) != 0
                     && mfg_bxnl != MFG_BXNL_Max )
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Length counts UTF-16 chars, not bytes, so 8192 characters of non-ASCII text can encode
        /// to more than 8192 UTF-8 bytes in the payloads.
        /// </summary>
        protected bool IsValidMFG_BXN(string mfg_bxn)
        {
            bool valid = true;

            //VALIDATE INSTANCE ARRAY COUNT
            //Check for max length
            if (mfg_bxn == null || mfg_bxn.Length < MFG_BXN_Min || mfg_bxn.Length > MFG_BXN_Max)
            {
                valid = false;
            }
                        
            return valid;
        }

        /// <summary>
        /// Same thousandths range-and-step rule as IsValidMFG_BXNL, using the PNL limits.
        /// </summary>
        protected bool IsValidMFG_PNL(decimal mfg_pnl)
        {
            bool valid = true;


            //VALIDATE RESOLUTION
            if (Convert.ToInt64(mfg_pnl*1000) < Convert.ToInt64(MFG_PNL_Min*1000)
                || Convert.ToInt64(mfg_pnl*1000) > Convert.ToInt64(MFG_PNL_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(mfg_pnl*1000) % Convert.ToInt64(MFG_PNL_Increment*1000) != 0
                     && mfg_pnl != MFG_PNL_Max )
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Refuses null and lengths above 8192 characters.
        /// </summary>
        protected bool IsValidMFG_PN(string mfg_pn)
        {
            bool valid = true;

            //VALIDATE INSTANCE ARRAY COUNT
            //Check for max length
            if (mfg_pn == null || mfg_pn.Length < MFG_PN_Min || mfg_pn.Length > MFG_PN_Max)
            {
                valid = false;
            }
                        
            return valid;
        }

        /// <summary>
        /// Same rule as IsValidMFG_BXNL with the PVL limits: 5.01 passes, 5.015 fails.
        /// </summary>
        protected bool IsValidMFG_PVL(decimal mfg_pvl)
        {
            bool valid = true;


            //VALIDATE RESOLUTION
            if (Convert.ToInt64(mfg_pvl*1000) < Convert.ToInt64(MFG_PVL_Min*1000)
                || Convert.ToInt64(mfg_pvl*1000) > Convert.ToInt64(MFG_PVL_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(mfg_pvl*1000) % Convert.ToInt64(MFG_PVL_Increment*1000) != 0
                     && mfg_pvl != MFG_PVL_Max )
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Refuses null and lengths above 8192 characters.
        /// </summary>
        protected bool IsValidMFG_PV(string mfg_pv)
        {
            bool valid = true;

            //VALIDATE INSTANCE ARRAY COUNT
            //Check for max length
            if (mfg_pv == null || mfg_pv.Length < MFG_PV_Min || mfg_pv.Length > MFG_PV_Max)
            {
                valid = false;
            }
                        
            return valid;
        }

        /// <summary>
        /// Same range-and-step rule again, using the MSGL limits.
        /// </summary>
        protected bool IsValidMFG_MSGL(decimal mfg_msgl)
        {
            bool valid = true;


            //VALIDATE RESOLUTION
            if (Convert.ToInt64(mfg_msgl*1000) < Convert.ToInt64(MFG_MSGL_Min*1000)
                || Convert.ToInt64(mfg_msgl*1000) > Convert.ToInt64(MFG_MSGL_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(mfg_msgl*1000) % Convert.ToInt64(MFG_MSGL_Increment*1000) != 0
                     && mfg_msgl != MFG_MSGL_Max )
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Refuses null and message text over 8192 characters.
        /// </summary>
        protected bool IsValidMFG_MSG(string mfg_msg)
        {
            bool valid = true;

            //VALIDATE INSTANCE ARRAY COUNT
            //Check for max length
            if (mfg_msg == null || mfg_msg.Length < MFG_MSG_Min || mfg_msg.Length > MFG_MSG_Max)
            {
                valid = false;
            }
                        
            return valid;
        }

        /// <summary>
        /// With ID_Min 0 and ID_Increment 1, only the upper bound can fail: any id up to 0xFFFFFF00
        /// is valid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if (id % ID_Increment != 0
                     && id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Refuses null and labels over 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            //VALIDATE INSTANCE ARRAY COUNT
            //Check for max length
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }
                        
            return valid;
        }

        /// <summary>
        /// Subscribers hear only changes a setter accepted, or the single "MFG" event from a muted
        /// decode.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local before the null test, so an unsubscribe between the
        /// test and the call cannot leave a null delegate to invoke. Nothing is raised while
        /// _SendNotification is false, and muted events are not queued for later.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
