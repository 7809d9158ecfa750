/*
 * Stores a record of four decimal settings, two strings whose character counts are carried in
 * companion decimal fields, a uint ID and a label, all in a private struct behind property
 * setters. Every write path goes through those setters: the constructors, SetValues,
 * SetPayloadData and SetEPACommandPayload. The setters clamp numbers to their range, keep the
 * previous value when a number is off its 0.010 grid or a string is null or too long, and raise
 * PropertyChanged for each value they accept. GetPayloadData and SetPayloadData write and read one
 * binary layout, tagged type 1701, with numbers as 4-byte floats in 16-byte slots and strings as
 * nested C1Packet payloads. The EPA methods render the same values as text config lines, macro
 * strings and a command payload, which SetEPACommandPayload parses back. Static properties supply
 * the limits, defaults, grid steps, parameter numbers and sizes that the setters and serializers
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each accepted property write; a write
    /// that fails validation changes nothing and raises nothing.
    /// </summary>
    public class CMETERTABLE : INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing store for every public property; a fresh struct has zero decimals and null
        /// strings until the constructor assigns them.
        /// </summary>
        private SMETERTABLE _METERTABLE;

        /// <summary>
        /// Turned off only while SetPayloadData decodes with sendNotifications false, so a whole
        /// decode raises one combined notice instead of one per field; both the success path and
        /// the catch block turn it back on.
        /// </summary>
        private bool _SendNotification = true;        

        /// <summary>
        /// Raises only when there is a subscriber and notifications are enabled; an override that
        /// drops the _SendNotification check would let SetPayloadData's batched decode raise
        /// per-field events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Gives the string properties non-null values and then applies the defaults through the
        /// setters; no event reaches anyone here because nothing can have subscribed yet.
        /// </summary>
        public CMETERTABLE()
        {
            METERTABLE_PV = String.Empty;
            METERTABLE_MSG = String.Empty;
            Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every value through the setters, so the
        /// copy is clamped and validated like any other write; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CMETERTABLE(CMETERTABLE metertable)
            : this()
        {
            SetValues(metertable);
        }

        ~CMETERTABLE()
        {
        }

        public Decimal METERTABLE_TOV
        {
            get
            {
                return _METERTABLE.METERTABLE_TOV;
            }
            set
            {
                Decimal metertable_tov = value;
                // Clamping runs before validation, so an out-of-range input is never rejected
                // outright: 12345 becomes 9999.000 and is stored.
                if (metertable_tov > METERTABLE_TOV_Max)
                    metertable_tov = METERTABLE_TOV_Max;
                if (metertable_tov < METERTABLE_TOV_Min)
                    metertable_tov = METERTABLE_TOV_Min;
                // After clamping, only the grid check can fail: 1.005 is in range but not a
                // multiple of 0.010, so the old value stays and no event is raised. The other
                // decimal properties follow the same clamp-then-validate pattern.
                if (IsValidMETERTABLE_TOV(metertable_tov))
                {
                    _METERTABLE.METERTABLE_TOV = metertable_tov;
                    OnPropertyChanged("METERTABLE_TOV");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate path as METERTABLE_TOV; parameter number 1 in the EPA text
        /// order.
        /// </summary>
        public Decimal METERTABLE_TN
        {
            get
            {
                return _METERTABLE.METERTABLE_TN;
            }
            set
            {
                Decimal metertable_tn = value;
                if (metertable_tn > METERTABLE_TN_Max)
                    metertable_tn = METERTABLE_TN_Max;
                if (metertable_tn < METERTABLE_TN_Min)
                    metertable_tn = METERTABLE_TN_Min;
                if (IsValidMETERTABLE_TN(metertable_tn))
                {
                    _METERTABLE.METERTABLE_TN = metertable_tn;
                    OnPropertyChanged("METERTABLE_TN");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate path; parameter number 2.
        /// </summary>
        public Decimal METERTABLE_NE
        {
            get
            {
                return _METERTABLE.METERTABLE_NE;
            }
            set
            {
                Decimal metertable_ne = value;
                if (metertable_ne > METERTABLE_NE_Max)
                    metertable_ne = METERTABLE_NE_Max;
                if (metertable_ne < METERTABLE_NE_Min)
                    metertable_ne = METERTABLE_NE_Min;
                if (IsValidMETERTABLE_NE(metertable_ne))
                {
                    _METERTABLE.METERTABLE_NE = metertable_ne;
                    OnPropertyChanged("METERTABLE_NE");
                }
            }
        }

        /// <summary>
        /// Also the character count SetEPACommandPayload uses to cut METERTABLE_PV out of a command
        /// payload, so it has to match METERTABLE_PV's length for that text to round-trip.
        /// </summary>
        public Decimal METERTABLE_PVL
        {
            get
            {
                return _METERTABLE.METERTABLE_PVL;
            }
            set
            {
                Decimal metertable_pvl = value;
                if (metertable_pvl > METERTABLE_PVL_Max)
                    metertable_pvl = METERTABLE_PVL_Max;
                if (metertable_pvl < METERTABLE_PVL_Min)
                    metertable_pvl = METERTABLE_PVL_Min;
                if (IsValidMETERTABLE_PVL(metertable_pvl))
                {
                    _METERTABLE.METERTABLE_PVL = metertable_pvl;
                    OnPropertyChanged("METERTABLE_PVL");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped: null or more than 8192 characters is rejected and the previous
        /// value kept, while the empty string is accepted.
        /// </summary>
        public string METERTABLE_PV
        {
            get
            {
                return _METERTABLE.METERTABLE_PV;
            }
            set
            {
                string metertable_pv = value;
                if (IsValidMETERTABLE_PV(metertable_pv))
                {
                    _METERTABLE.METERTABLE_PV = metertable_pv;
                    OnPropertyChanged("METERTABLE_PV");
                }
            }
        }

        /// <summary>
        /// Counterpart of METERTABLE_PVL for METERTABLE_MSG: SetEPACommandPayload reads this many
        /// characters as the message.
        /// </summary>
        public Decimal METERTABLE_MSGL
        {
            get
            {
                return _METERTABLE.METERTABLE_MSGL;
            }
            set
            {
                Decimal metertable_msgl = value;
                if (metertable_msgl > METERTABLE_MSGL_Max)
                    metertable_msgl = METERTABLE_MSGL_Max;
                if (metertable_msgl < METERTABLE_MSGL_Min)
                    metertable_msgl = METERTABLE_MSGL_Min;
                if (IsValidMETERTABLE_MSGL(metertable_msgl))
                {
                    _METERTABLE.METERTABLE_MSGL = metertable_msgl;
                    OnPropertyChanged("METERTABLE_MSGL");
                }
            }
        }

        /// <summary>
        /// Same length-only validation as METERTABLE_PV, with the same 8192-character limit.
        /// </summary>
        public string METERTABLE_MSG
        {
            get
            {
                return _METERTABLE.METERTABLE_MSG;
            }
            set
            {
                string metertable_msg = value;
                if (IsValidMETERTABLE_MSG(metertable_msg))
                {
                    _METERTABLE.METERTABLE_MSG = metertable_msg;
                    OnPropertyChanged("METERTABLE_MSG");
                }
            }
        }

        /// <summary>
        /// Clamps only at ID_Max. With ID_Min 0 and increment 1, every clamped uint passes
        /// validation, so any input is stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return _METERTABLE.ID;
            }
            set
            {
                uint id = value;
                if (id > ID_Max)
                    id = ID_Max;
                if (id < ID_Min)
                    id = ID_Min;
                if (IsValidID(id))
                {
                    _METERTABLE.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Rejected when null or over 255 characters. Label is carried in the binary payload but
        /// appears in none of the EPA text output.
        /// </summary>
        public string Label
        {
            get
            {
                return _METERTABLE.Label;
            }
            set
            {
                string label = value;
                if (IsValidLabel(label))
                {
                    _METERTABLE.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Per-field metadata follows. Max and Min bound the clamp and the validator, Default feeds
        /// SetDefaultValues, and Increment sets the grid that the validator checks in thousandths.
        /// </summary>
        public static Decimal METERTABLE_MSGL_Max
        {
            get
            {
                return 9999.000m;
            }
        }

        public static Decimal METERTABLE_MSGL_Min
        {
            get
            {
                return -999.000m;
            }
        }

        public static Decimal METERTABLE_MSGL_Default
        {
            get
            {
                return 0.000m;
            }
        }
        public static Decimal METERTABLE_MSGL_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte METERTABLE_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        /// <summary>
        /// ParameterNumber fixes each field's position. It is the index written into EPA config
        /// lines and the case GetEPAMacroString switches on, running from 0 for TOV to 6 for MSG.
        /// </summary>
        public static uint METERTABLE_MSGL_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// MaxParameterSize is summed by GetEPAPayloadLength and passed as the width to C1Packet's
        /// number conversions for the EPA command payload.
        /// </summary>
        public static uint METERTABLE_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint METERTABLE_MSGL_PropertyID
        {
            get
            {
                return 1430;
            }
        }
        public static Decimal METERTABLE_NE_Max
        {
            get
            {
                return 9999.000m;
            }
        }

        public static Decimal METERTABLE_NE_Min
        {
            get
            {
                return -999.000m;
            }
        }

        public static Decimal METERTABLE_NE_Default
        {
            get
            {
                return 0.000m;
            }
        }
        public static Decimal METERTABLE_NE_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte METERTABLE_NE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_NE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_NE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_NE_Description
        {
            get
            {
                return "Number Of Entries";
            }
        }
        public static uint METERTABLE_NE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint METERTABLE_NE_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint METERTABLE_NE_PropertyID
        {
            get
            {
                return 1427;
            }
        }
        public static Decimal METERTABLE_PVL_Max
        {
            get
            {
                return 9999.000m;
            }
        }

        public static Decimal METERTABLE_PVL_Min
        {
            get
            {
                return -999.000m;
            }
        }

        public static Decimal METERTABLE_PVL_Default
        {
            get
            {
                return 0.000m;
            }
        }
        public static Decimal METERTABLE_PVL_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte METERTABLE_PVL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_PVL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_PVL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_PVL_Description
        {
            get
            {
                return "Parameter Value Length";
            }
        }
        public static uint METERTABLE_PVL_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint METERTABLE_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint METERTABLE_PVL_PropertyID
        {
            get
            {
                return 1428;
            }
        }
        /// <summary>
        /// For the string fields, Max and Min limit the character count, not a value.
        /// </summary>
        public static uint METERTABLE_PV_Max
        {
            get
            {
                return 8192;
            }
        }

        public static uint METERTABLE_PV_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint METERTABLE_PV_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint METERTABLE_PV_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte METERTABLE_PV_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_PV_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_PV_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_PV_Description
        {
            get
            {
                return "Parameter Value";
            }
        }
        public static uint METERTABLE_PV_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// A size of 0 means this string adds nothing to GetEPAPayloadLength's total.
        /// </summary>
        public static uint METERTABLE_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint METERTABLE_PV_PropertyID
        {
            get
            {
                return 1429;
            }
        }
        public static Decimal METERTABLE_TN_Max
        {
            get
            {
                return 9999.000m;
            }
        }

        public static Decimal METERTABLE_TN_Min
        {
            get
            {
                return -999.000m;
            }
        }

        public static Decimal METERTABLE_TN_Default
        {
            get
            {
                return 0.000m;
            }
        }
        public static Decimal METERTABLE_TN_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte METERTABLE_TN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_TN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_TN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_TN_Description
        {
            get
            {
                return "Table Number";
            }
        }
        public static uint METERTABLE_TN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint METERTABLE_TN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint METERTABLE_TN_PropertyID
        {
            get
            {
                return 1426;
            }
        }
        public static Decimal METERTABLE_TOV_Max
        {
            get
            {
                return 9999.000m;
            }
        }

        public static Decimal METERTABLE_TOV_Min
        {
            get
            {
                return -999.000m;
            }
        }

        public static Decimal METERTABLE_TOV_Default
        {
            get
            {
                return 0.000m;
            }
        }
        public static Decimal METERTABLE_TOV_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte METERTABLE_TOV_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_TOV_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_TOV_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_TOV_Description
        {
            get
            {
                return "Timeout Value";
            }
        }
        public static uint METERTABLE_TOV_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint METERTABLE_TOV_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint METERTABLE_TOV_PropertyID
        {
            get
            {
                return 1425;
            }
        }
        public static uint METERTABLE_MSG_Max
        {
            get
            {
                return 8192;
            }
        }

        public static uint METERTABLE_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint METERTABLE_MSG_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint METERTABLE_MSG_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte METERTABLE_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool METERTABLE_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint METERTABLE_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string METERTABLE_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        public static uint METERTABLE_MSG_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint METERTABLE_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint METERTABLE_MSG_PropertyID
        {
            get
            {
                return 1431;
            }
        }

        /// <summary>
        /// The only bound the ID setter can hit; any larger input is stored as this value.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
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

        /// <summary>
        /// Label limits are character counts checked by IsValidLabel.
        /// </summary>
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

        /// <summary>
        /// Writes each default through its setter, so subscribers see ordinary assignments. Because
        /// it is virtual and called from the constructor, an override runs before any derived
        /// constructor body has run.
        /// </summary>
        public virtual void SetDefaultValues()
        {            
            METERTABLE_TOV = Convert.ToDecimal(METERTABLE_TOV_Default);
            METERTABLE_TN = Convert.ToDecimal(METERTABLE_TN_Default);
            METERTABLE_NE = Convert.ToDecimal(METERTABLE_NE_Default);
            METERTABLE_PVL = Convert.ToDecimal(METERTABLE_PVL_Default);
            METERTABLE_PV = "";
            METERTABLE_MSGL = Convert.ToDecimal(METERTABLE_MSGL_Default);
            METERTABLE_MSG = "";
            ID = Convert.ToUInt32(ID_Default);
            Label = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters, raising one PropertyChanged per
        /// accepted value when someone is subscribed.
        /// </summary>
        public void SetValues(CMETERTABLE metertable)
        {
            METERTABLE_TOV = (Decimal)metertable.METERTABLE_TOV;
            METERTABLE_TN = (Decimal)metertable.METERTABLE_TN;
            METERTABLE_NE = (Decimal)metertable.METERTABLE_NE;
            METERTABLE_PVL = (Decimal)metertable.METERTABLE_PVL;
            METERTABLE_PV = metertable.METERTABLE_PV;
            METERTABLE_MSGL = (Decimal)metertable.METERTABLE_MSGL;
            METERTABLE_MSG = metertable.METERTABLE_MSG;
            ID = (UInt32)metertable.ID;
            Label = metertable.Label;
        }

        /// <summary>
        /// Value equality across all nine fields. Decimal comparison ignores scale, so 1.0 and
        /// 1.000 compare equal, strings compare by content, and null or another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CMETERTABLE && this.METERTABLE_TOV == ((CMETERTABLE)other).METERTABLE_TOV && this.METERTABLE_TN == ((CMETERTABLE)other).METERTABLE_TN && this.METERTABLE_NE == ((CMETERTABLE)other).METERTABLE_NE && this.METERTABLE_PVL == ((CMETERTABLE)other).METERTABLE_PVL && this.METERTABLE_PV == ((CMETERTABLE)other).METERTABLE_PV && this.METERTABLE_MSGL == ((CMETERTABLE)other).METERTABLE_MSGL && this.METERTABLE_MSG == ((CMETERTABLE)other).METERTABLE_MSG && this.ID == ((CMETERTABLE)other).ID && this.Label == ((CMETERTABLE)other).Label;
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidMETERTABLE_TOV(this.METERTABLE_TOV) || IsValidMETERTABLE_TN(this.METERTABLE_TN) || IsValidMETERTABLE_NE(this.METERTABLE_NE) || IsValidMETERTABLE_PVL(this.METERTABLE_PVL) || IsValidMETERTABLE_PV(this.METERTABLE_PV) || IsValidMETERTABLE_MSGL(this.METERTABLE_MSGL) || IsValidMETERTABLE_MSG(this.METERTABLE_MSG) || IsValidID(this.ID) || IsValidLabel(this.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // 1701 is the only type SetPayloadData accepts. The payload is initialized before the
            // try, so the out parameter is assigned even when false is returned.
            C1Packet.InitPayload(out payload, 1701, 2);

            try
            {
                // The three strings are wrapped as nested payloads first because their lengths are
                // needed to size the buffer.
                C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(this.METERTABLE_PV, 0);
                C1Packet.SPayload payload5 = C1Packet.CreateStringPayload(this.METERTABLE_MSG, 0);
                C1Packet.SPayload payload6 = C1Packet.CreateStringPayload(this.Label, 0);
                UInt32 index = 0;
                // Layout: four 16-byte numeric slots (64), PV, a 16-byte MSGL slot, MSG, a 4-byte
                // ID, then Label. With nested string lengths a, b and c the buffer is 84 + a + b +
                // c bytes.
                UInt32 payloadLength = 64 + payload3.Header.PayloadLength + 16 + payload5.Header.PayloadLength + 4 + payload6.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                // Each decimal is narrowed to a 4-byte float in the machine's byte order and
                // written at the start of its 16-byte slot; the other 12 bytes stay zero from the
                // array allocation. Values needing more than about seven significant digits can
                // change in the narrowing.
                BitConverter.GetBytes((Single)Convert.ToSingle(this.METERTABLE_TOV)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)Convert.ToSingle(this.METERTABLE_TN)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)Convert.ToSingle(this.METERTABLE_NE)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)Convert.ToSingle(this.METERTABLE_PVL)).CopyTo(payload.Payload, index);
                index += 16;
                // index advances by the header length, the same figure used to size the buffer, so
                // the next field starts right after this nested payload.
                C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, index);
                index += payload3.Header.PayloadLength;
                BitConverter.GetBytes((Single)Convert.ToSingle(this.METERTABLE_MSGL)).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(payload5).CopyTo(payload.Payload, index);
                index += payload5.Header.PayloadLength;
                // The ID takes exactly 4 bytes, unlike the 16-byte numeric slots.
                BitConverter.GetBytes((UInt32)this.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(payload6).CopyTo(payload.Payload, index);
                index += payload6.Header.PayloadLength;

                // Called last, after every byte of the buffer is in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building gives false; payload then keeps its InitPayload
                // header and whatever buffer had been assigned.
                result = false;
            }

            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Only type 1701 is decoded; any other type returns false with no field touched.
            if (payload.Header.PayloadType == 1701)
            {
                try
                {
                    // With notifications off, each setter below stays silent, and a single
                    // combined notice is raised at the end.
                    if (!sendNotifications)
                        this._SendNotification = false;

                    UInt32 index = 0;
                    // Reads mirror GetPayloadData's offsets: a float at the start of each 16-byte
                    // slot, widened to decimal and passed through the setter. A decoded value off
                    // the 0.010 grid, such as 1.005, is dropped and the field keeps its earlier
                    // value.
                    this.METERTABLE_TOV = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    this.METERTABLE_TN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    this.METERTABLE_NE = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    this.METERTABLE_PVL = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    // No explicit index step follows, so the next read depends on
                    // ByteArrayToPayload having moved index past the nested payload through the
                    // ref argument.
                    C1Packet.SPayload payload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Bytes decode as UTF-8; a result the setter rejects, for example one over
                    // 8192 characters, leaves the old string in place.
                    this.METERTABLE_PV = System.Text.Encoding.UTF8.GetString(payload4.Payload);
                    this.METERTABLE_MSGL = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    C1Packet.SPayload payload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.METERTABLE_MSG = System.Text.Encoding.UTF8.GetString(payload6.Payload);
                    // With isCopy true the ID is not overwritten, but index still moves 4 bytes so
                    // Label is read from the right offset.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    C1Packet.SPayload payload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(payload7.Payload);

                    // Restores notifications and raises one notice named METERTABLE instead of the
                    // per-field names.
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        OnPropertyChanged("METERTABLE");
                    }
                }
                catch
                {
                    // Notifications are re-enabled on failure, but fields decoded before the
                    // exception keep their new values; nothing is rolled back.
                    this._SendNotification = true;
                    result = false;
                }
            }
            else
                result = false;

            return result;
        }

        /// <summary>
        /// Builds the prefix for every config line from 0, the ID and a trailing comma; with ID 7
        /// the prefix is 0,7, and is handed to the overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},",
                (ushort)0, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Emits seven lines in parameter-number order 0 to 6, and writes neither ID nor Label.
        /// With prefix 0,7, and TOV 0.000, the first line is 0,7,0,0,0.000 followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends rather than replaces, and a null configString counts as empty. Decimals
            // print with the invariant culture and keep their scale, so the default prints as 0.000.
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_TOV_ParameterNumber, 
                this.METERTABLE_TOV);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_TN_ParameterNumber, 
                this.METERTABLE_TN);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_NE_ParameterNumber, 
                this.METERTABLE_NE);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_PVL_ParameterNumber, 
                this.METERTABLE_PVL);
            // String arguments format the same under any culture, and the unsigned numbers here
            // have no separators, so leaving out the invariant culture does not change the output.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_PV_ParameterNumber, 
                this.METERTABLE_PV);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_MSGL_ParameterNumber, 
                this.METERTABLE_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)0, METERTABLE_MSG_ParameterNumber, 
                this.METERTABLE_MSG);
        }

        /// <summary>
        /// Replaces configString rather than appending, and unlike the config-line prefix it has no
        /// trailing comma: ID 7 yields 0,7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",
                (ushort)0, this.ID);
        }

        /// <summary>
        /// Handles sub-block 0 only, and picks the field by the same numbers as the ParameterNumber
        /// properties. Any other sub-block or parameter leaves macrostring unchanged. With prefix P
        /// and TN 2.50 the result is P,2.50.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix,
                            METERTABLE_TOV);
                        break;
                    case 1:
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix,
                            METERTABLE_TN);
                        break;
                    case 2:
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix,
                            METERTABLE_NE);
                        break;
                    case 3:
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix,
                            METERTABLE_PVL);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix,
                            METERTABLE_PV);
                        break;
                    case 5:
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix,
                            METERTABLE_MSGL);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix,
                            METERTABLE_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums MaxParameterSize over the fields: TOV, TN, NE, PVL and MSGL add 4 each and PV, MSG
        /// and ID add 0, so the result is always 20. Label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint nPayloadLength = METERTABLE_TOV_MaxParameterSize 
                + METERTABLE_TN_MaxParameterSize
                + METERTABLE_NE_MaxParameterSize
                + METERTABLE_PVL_MaxParameterSize
                + METERTABLE_PV_MaxParameterSize
                + METERTABLE_MSGL_MaxParameterSize
                + METERTABLE_MSG_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", nPayloadLength);
        }

        /// <summary>
        /// Appends to the existing string. Numbers go through ConvertNumberToString with size 4 and
        /// the length of their current-culture text. Strings are appended raw with no delimiter, so
        /// they can only be split back out using PVL and MSGL.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.METERTABLE_TOV, METERTABLE_TOV_MaxParameterSize, this.METERTABLE_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.METERTABLE_TN, METERTABLE_TN_MaxParameterSize, this.METERTABLE_TN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.METERTABLE_NE, METERTABLE_NE_MaxParameterSize, this.METERTABLE_NE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.METERTABLE_PVL, METERTABLE_PVL_MaxParameterSize, this.METERTABLE_PVL.ToString().Length);
            payload += this.METERTABLE_PV;
            payload += C1Packet.ConvertNumberToString(this.METERTABLE_MSGL, METERTABLE_MSGL_MaxParameterSize, this.METERTABLE_MSGL.ToString().Length);
            payload += this.METERTABLE_MSG;
        }

        /// <summary>
        /// Parses in the order GetEPACommandPayload writes, with each ConvertStringToNumber call
        /// moving index by ref. ID and Label are not part of this format and keep their values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            METERTABLE_TOV = C1Packet.ConvertStringToNumber(payload, ref index, METERTABLE_TOV_MaxParameterSize);
            METERTABLE_TN = C1Packet.ConvertStringToNumber(payload, ref index, METERTABLE_TN_MaxParameterSize);
            METERTABLE_NE = C1Packet.ConvertStringToNumber(payload, ref index, METERTABLE_NE_MaxParameterSize);
            METERTABLE_PVL = C1Packet.ConvertStringToNumber(payload, ref index, METERTABLE_PVL_MaxParameterSize);
            int subStringLength = 0;
            // The length is read from the property after its setter ran, so if the parsed PVL was
            // rejected, the previous PVL is used. Convert.ToInt32 rounds a fractional length to
            // the nearest whole number, with ties going to even. A negative or overlong length
            // makes Substring throw, and nothing here catches it.
            subStringLength = Convert.ToInt32(METERTABLE_PVL);
            // NUL padding is trimmed from both ends: with PVL 4 and the next four characters a, b,
            // NUL, NUL, PV becomes ab.
            this.METERTABLE_PV = payload.Substring(index, subStringLength).Trim((char)0);
            index += subStringLength;
            METERTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, METERTABLE_MSGL_MaxParameterSize);
            subStringLength = Convert.ToInt32(METERTABLE_MSGL);
            // Same length-prefixed read as PV, using MSGL as the character count.
            this.METERTABLE_MSG = payload.Substring(index, subStringLength).Trim((char)0);
            index += subStringLength;
        }

        protected bool IsValidMETERTABLE_TOV(Decimal metertable_tov)
        {
            bool result = true;

            // Compares in thousandths as Int64 so the checks are integer arithmetic: 2.35 gives
            // 2350, a multiple of 10, and passes, while 2.355 gives 2355 and fails.
            // Convert.ToInt64 rounds, so 2.3504 becomes 2350 and also passes. A value equal to Max
            // skips the grid test.
            if (Convert.ToInt64(metertable_tov * 1000) < Convert.ToInt64(METERTABLE_TOV_Min * 1000) ||
                Convert.ToInt64(metertable_tov * 1000) > Convert.ToInt64(METERTABLE_TOV_Max * 1000))
                result = false;
            else if (Convert.ToInt64(metertable_tov * 1000) % Convert.ToInt64(METERTABLE_TOV_Increment * 1000) != 0 && metertable_tov != METERTABLE_TOV_Max)
                result = false;

            return result;
        }

        protected bool IsValidMETERTABLE_TN(Decimal metertable_tn)
        {
            bool result = true;

            // Same thousandths test as IsValidMETERTABLE_TOV, with TN's limits and grid.
            if (Convert.ToInt64(metertable_tn * 1000) < Convert.ToInt64(METERTABLE_TN_Min * 1000) ||
                Convert.ToInt64(metertable_tn * 1000) > Convert.ToInt64(METERTABLE_TN_Max * 1000))
                result = false;
            else if (Convert.ToInt64(metertable_tn * 1000) % Convert.ToInt64(METERTABLE_TN_Increment * 1000) != 0 && metertable_tn != METERTABLE_TN_Max)
                result = false;

            return result;
        }

        protected bool IsValidMETERTABLE_NE(Decimal metertable_ne)
        {
            bool result = true;

            // Same thousandths test, with NE's limits and grid.
            if (Convert.ToInt64(metertable_ne * 1000) < Convert.ToInt64(METERTABLE_NE_Min * 1000) ||
                Convert.ToInt64(metertable_ne * 1000) > Convert.ToInt64(METERTABLE_NE_Max * 1000))
                result = false;
            else if (Convert.ToInt64(metertable_ne * 1000) % Convert.ToInt64(METERTABLE_NE_Increment * 1000) != 0 && metertable_ne != METERTABLE_NE_Max)
                result = false;

            return result;
        }

        protected bool IsValidMETERTABLE_PVL(Decimal metertable_pvl)
        {
            bool result = true;

            // Same thousandths test, with PVL's limits; a negative PVL can pass here.
            if (Convert.ToInt64(metertable_pvl * 1000) < Convert.ToInt64(METERTABLE_PVL_Min * 1000) ||
                Convert.ToInt64(metertable_pvl * 1000) > Convert.ToInt64(METERTABLE_PVL_Max * 1000))
                result = false;
            else if (Convert.ToInt64(metertable_pvl * 1000) % Convert.ToInt64(METERTABLE_PVL_Increment * 1000) != 0 && metertable_pvl != METERTABLE_PVL_Max)
                result = false;

            return result;
        }

        protected bool IsValidMETERTABLE_PV(string metertable_pv)
        {
            bool result = true;

            // Checks length only: null fails, 0 to 8192 characters pass, and the content is not
            // examined.
            if (metertable_pv == null || metertable_pv.Length < Convert.ToInt32(METERTABLE_PV_Min) || metertable_pv.Length > Convert.ToInt32(METERTABLE_PV_Max))
                result = false;

            return result;
        }

        protected bool IsValidMETERTABLE_MSGL(Decimal metertable_msgl)
        {
            bool result = true;

            // Same thousandths test, with MSGL's limits and grid.
            if (Convert.ToInt64(metertable_msgl * 1000) < Convert.ToInt64(METERTABLE_MSGL_Min * 1000) ||
                Convert.ToInt64(metertable_msgl * 1000) > Convert.ToInt64(METERTABLE_MSGL_Max * 1000))
                result = false;
            else if (Convert.ToInt64(metertable_msgl * 1000) % Convert.ToInt64(METERTABLE_MSGL_Increment * 1000) != 0 && metertable_msgl != METERTABLE_MSGL_Max)
                result = false;

            return result;
        }

        protected bool IsValidMETERTABLE_MSG(string metertable_msg)
        {
            bool result = true;

            // Same length-only check as METERTABLE_PV, with MSG's 8192-character limit.
            if (metertable_msg == null || metertable_msg.Length < Convert.ToInt32(METERTABLE_MSG_Min) || metertable_msg.Length > Convert.ToInt32(METERTABLE_MSG_Max))
                result = false;

            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;

            // With ID_Min 0 and increment 1, the only failing case is an ID above ID_Max.
            if (id < ID_Min || id > ID_Max)
                result = false;
            else if (id % ID_Increment != 0 && id != ID_Max)
                result = false;

            return result;
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;

            // Fails for null or more than 255 characters; the empty string passes.
            if (label == null || label.Length < Convert.ToInt32(Label_Min) || label.Length > Convert.ToInt32(Label_Max))
                result = false;

            return result;
        }

        /// <summary>
        /// Holds the property values; all reads and writes go through the accessors above.
        /// GetPayloadData writes each field explicitly, so this layout attribute does not shape the
        /// binary payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMETERTABLE
        {
            public Decimal METERTABLE_TOV;
            public Decimal METERTABLE_TN;
            public Decimal METERTABLE_NE;
            public Decimal METERTABLE_PVL;
            public string METERTABLE_PV;
            public Decimal METERTABLE_MSGL;
            public string METERTABLE_MSG;
            public uint ID;
            public string Label;
        }
    }
}
