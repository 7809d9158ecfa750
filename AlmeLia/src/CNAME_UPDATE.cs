/*
 * Holds one set of name, option and message values in a private struct and exposes each value as a
 * property that raises PropertyChanged. Numeric setters first clamp to the static Min and Max, and
 * every setter stores a value only if its IsValid check passes; otherwise the old value stays and
 * no event fires. GetPayloadData turns the values into a binary payload of type 1714, and
 * SetPayloadData reads that payload back. The EPA methods turn the values into comma-separated
 * config and macro strings and into a fixed-width command string, and SetEPACommandPayload parses
 * the command form back. The static metadata supplies the bounds, defaults, parameter numbers and
 * field widths these methods use, and a shared flag lets bulk loads replace the per-property
 * events with a single combined one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AlmeLia
{
    public class CNAME_UPDATE : INotifyPropertyChanged
    {
        /// <summary>
        /// All property values live in this private struct. The getters read it directly, and the
        /// setters write it only after clamping and validation have passed.
        /// </summary>
        private SNAME_UPDATE _NAME_UPDATE;
        /// <summary>
        /// Gate checked by OnPropertyChanged. It starts true and is cleared only while
        /// SetPayloadData runs with sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;

        public CNAME_UPDATE()
        {
            // The string fields are set directly, without the setters or events, so they are never
            // null even if an override of SetDefaultValues leaves them out.
            _NAME_UPDATE.NAME_UPDATE_N1 = string.Empty;
            _NAME_UPDATE.NAME_UPDATE_N2 = string.Empty;
            _NAME_UPDATE.NAME_UPDATE_MSG = string.Empty;
            _NAME_UPDATE.Label = string.Empty;

            // SetDefaultValues is virtual and runs from the constructor, so a derived override
            // executes before the derived constructor body. No outside handler can be attached
            // yet, so its setter events reach nobody.
            SetDefaultValues();
        }
        /// <summary>
        /// Builds the defaults first and then copies through the setters, so the new object holds
        /// the source's values after the same clamping and checks.
        /// </summary>
        public CNAME_UPDATE(CNAME_UPDATE name_update)
            : this()
        {
            SetValues(name_update);
        }
        ~CNAME_UPDATE()
        {
        }
        public decimal NAME_UPDATE_N1L
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N1L; }
            set
            {
                // Clamping runs before validation. For example, 12000 becomes 9999 and -5000
                // becomes -999, and both are stored. A value off the 0.01 step, such as 3.005, is
                // in range but fails the step test, so the old value stays and no event fires.
                decimal name_update_n1l = value;
                if (name_update_n1l > NAME_UPDATE_N1L_Max)
                {
                    name_update_n1l = NAME_UPDATE_N1L_Max;
                }
                if (name_update_n1l < NAME_UPDATE_N1L_Min)
                {
                    name_update_n1l = NAME_UPDATE_N1L_Min;
                }
                if (IsValidNAME_UPDATE_N1L(name_update_n1l))
                {
                    _NAME_UPDATE.NAME_UPDATE_N1L = name_update_n1l;
                    OnPropertyChanged("NAME_UPDATE_N1L");
                }
            }
        }
        public string NAME_UPDATE_N1
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N1; }
            set
            {
                string name_update_n1 = value;
                // The string setter neither trims nor cuts. A null or a string longer than 8192
                // characters is ignored, and the previous text is kept without an event.
                if (IsValidNAME_UPDATE_N1(name_update_n1))
                {
                    _NAME_UPDATE.NAME_UPDATE_N1 = name_update_n1;
                    OnPropertyChanged("NAME_UPDATE_N1");
                }
            }
        }
        public decimal NAME_UPDATE_N2L
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N2L; }
            set
            {
                decimal name_update_n2l = value;
                if (name_update_n2l > NAME_UPDATE_N2L_Max)
                {
                    name_update_n2l = NAME_UPDATE_N2L_Max;
                }
                if (name_update_n2l < NAME_UPDATE_N2L_Min)
                {
                    name_update_n2l = NAME_UPDATE_N2L_Min;
                }
                if (IsValidNAME_UPDATE_N2L(name_update_n2l))
                {
                    _NAME_UPDATE.NAME_UPDATE_N2L = name_update_n2l;
                    OnPropertyChanged("NAME_UPDATE_N2L");
                }
            }
        }
        public string NAME_UPDATE_N2
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N2; }
            set
            {
                string name_update_n2 = value;
                if (IsValidNAME_UPDATE_N2(name_update_n2))
                {
                    _NAME_UPDATE.NAME_UPDATE_N2 = name_update_n2;
                    OnPropertyChanged("NAME_UPDATE_N2");
                }
            }
        }
        /// <summary>
        /// Same clamp-then-check pattern as N1L, but within -9 to 99. For example, 150 is stored as
        /// 99, and 1.255 is rejected by the step test.
        /// </summary>
        public decimal NAME_UPDATE_O1
        {
            get { return _NAME_UPDATE.NAME_UPDATE_O1; }
            set
            {
                decimal name_update_o1 = value;
                if (name_update_o1 > NAME_UPDATE_O1_Max)
                {
                    name_update_o1 = NAME_UPDATE_O1_Max;
                }
                if (name_update_o1 < NAME_UPDATE_O1_Min)
                {
                    name_update_o1 = NAME_UPDATE_O1_Min;
                }
                if (IsValidNAME_UPDATE_O1(name_update_o1))
                {
                    _NAME_UPDATE.NAME_UPDATE_O1 = name_update_o1;
                    OnPropertyChanged("NAME_UPDATE_O1");
                }
            }
        }
        public decimal NAME_UPDATE_O2
        {
            get { return _NAME_UPDATE.NAME_UPDATE_O2; }
            set
            {
                decimal name_update_o2 = value;
                if (name_update_o2 > NAME_UPDATE_O2_Max)
                {
                    name_update_o2 = NAME_UPDATE_O2_Max;
                }
                if (name_update_o2 < NAME_UPDATE_O2_Min)
                {
                    name_update_o2 = NAME_UPDATE_O2_Min;
                }
                if (IsValidNAME_UPDATE_O2(name_update_o2))
                {
                    _NAME_UPDATE.NAME_UPDATE_O2 = name_update_o2;
                    OnPropertyChanged("NAME_UPDATE_O2");
                }
            }
        }
        public decimal NAME_UPDATE_O3
        {
            get { return _NAME_UPDATE.NAME_UPDATE_O3; }
            set
            {
                decimal name_update_o3 = value;
                if (name_update_o3 > NAME_UPDATE_O3_Max)
                {
                    name_update_o3 = NAME_UPDATE_O3_Max;
                }
                if (name_update_o3 < NAME_UPDATE_O3_Min)
                {
                    name_update_o3 = NAME_UPDATE_O3_Min;
                }
                if (IsValidNAME_UPDATE_O3(name_update_o3))
                {
                    _NAME_UPDATE.NAME_UPDATE_O3 = name_update_o3;
                    OnPropertyChanged("NAME_UPDATE_O3");
                }
            }
        }
        /// <summary>
        /// MSGL is clamped and checked like N1L. In the command payload its value also serves as
        /// the character count of the MSG text.
        /// </summary>
        public decimal NAME_UPDATE_MSGL
        {
            get { return _NAME_UPDATE.NAME_UPDATE_MSGL; }
            set
            {
                decimal name_update_msgl = value;
                if (name_update_msgl > NAME_UPDATE_MSGL_Max)
                {
                    name_update_msgl = NAME_UPDATE_MSGL_Max;
                }
                if (name_update_msgl < NAME_UPDATE_MSGL_Min)
                {
                    name_update_msgl = NAME_UPDATE_MSGL_Min;
                }
                if (IsValidNAME_UPDATE_MSGL(name_update_msgl))
                {
                    _NAME_UPDATE.NAME_UPDATE_MSGL = name_update_msgl;
                    OnPropertyChanged("NAME_UPDATE_MSGL");
                }
            }
        }
        public string NAME_UPDATE_MSG
        {
            get { return _NAME_UPDATE.NAME_UPDATE_MSG; }
            set
            {
                string name_update_msg = value;
                if (IsValidNAME_UPDATE_MSG(name_update_msg))
                {
                    _NAME_UPDATE.NAME_UPDATE_MSG = name_update_msg;
                    OnPropertyChanged("NAME_UPDATE_MSG");
                }
            }
        }
        public uint ID
        {
            get { return _NAME_UPDATE.ID; }
            set
            {
                uint id = value;
                // Any uint above ID_Max is clamped down to ID_Max before the check. Because ID_Min
                // is 0, the lower clamp never changes a uint.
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
                    _NAME_UPDATE.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _NAME_UPDATE.Label; }
            set
            {
                string label = value;
                // The limit is 255 characters. Null or longer text is ignored rather than
                // shortened.
                if (IsValidLabel(label))
                {
                    _NAME_UPDATE.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// N1L metadata. The setter clamps to Max and Min, and SetDefaultValues uses Default. The
        /// 0.010 Increment is the step the validator enforces in thousandths. ParameterNumber 0 is
        /// its number in the config and macro strings, and MaxParameterSize 4 is its width in the
        /// command payload.
        /// </summary>
        public static decimal NAME_UPDATE_N1L_Max
        {
            get { return 9999.000M; }
        }
        public static decimal NAME_UPDATE_N1L_Min
        {
            get { return -999.000M; }
        }
        public static decimal NAME_UPDATE_N1L_Default
        {
            get { return 0.000M; }
        }
        public static decimal NAME_UPDATE_N1L_Increment
        {
            get { return 0.010M; }
        }
        public static byte NAME_UPDATE_N1L_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_N1L_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_N1L_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_N1L_Description
        {
            get { return "Name One Length"; }
        }
        public static UInt32 NAME_UPDATE_N1L_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N1L_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 NAME_UPDATE_N1L_PropertyID
        {
            get { return 1504; }
        }
        /// <summary>
        /// N1 metadata. Max 8192 is the character limit, but IsValidNAME_UPDATE_N1 uses its own
        /// literal 8192, so changing one requires changing the other. MaxParameterSize 0 means this
        /// string adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 NAME_UPDATE_N1_Max
        {
            get { return 8192; }
        }
        public static UInt32 NAME_UPDATE_N1_Min
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N1_Default
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N1_Increment
        {
            get { return 1; }
        }
        public static byte NAME_UPDATE_N1_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_N1_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_N1_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_N1_Description
        {
            get { return "Name One"; }
        }
        public static UInt32 NAME_UPDATE_N1_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 NAME_UPDATE_N1_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N1_PropertyID
        {
            get { return 1505; }
        }
        /// <summary>
        /// N2L mirrors N1L in bounds and step. It uses ParameterNumber 2 and a width of 4.
        /// </summary>
        public static decimal NAME_UPDATE_N2L_Max
        {
            get { return 9999.000M; }
        }
        public static decimal NAME_UPDATE_N2L_Min
        {
            get { return -999.000M; }
        }
        public static decimal NAME_UPDATE_N2L_Default
        {
            get { return 0.000M; }
        }
        public static decimal NAME_UPDATE_N2L_Increment
        {
            get { return 0.010M; }
        }
        public static byte NAME_UPDATE_N2L_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_N2L_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_N2L_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_N2L_Description
        {
            get { return "Name Two Length"; }
        }
        public static UInt32 NAME_UPDATE_N2L_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 NAME_UPDATE_N2L_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 NAME_UPDATE_N2L_PropertyID
        {
            get { return 1506; }
        }
        public static UInt32 NAME_UPDATE_N2_Max
        {
            get { return 8192; }
        }
        public static UInt32 NAME_UPDATE_N2_Min
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N2_Default
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N2_Increment
        {
            get { return 1; }
        }
        public static byte NAME_UPDATE_N2_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_N2_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_N2_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_N2_Description
        {
            get { return "Name Two"; }
        }
        public static UInt32 NAME_UPDATE_N2_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 NAME_UPDATE_N2_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_N2_PropertyID
        {
            get { return 1507; }
        }
        /// <summary>
        /// O1 is bounded -9 to 99 with step 0.01. MaxParameterSize 2 is its width in the command
        /// payload, and ParameterNumber 4 is its number in the config and macro strings.
        /// </summary>
        public static decimal NAME_UPDATE_O1_Max
        {
            get { return 99.000M; }
        }
        public static decimal NAME_UPDATE_O1_Min
        {
            get { return -9.000M; }
        }
        public static decimal NAME_UPDATE_O1_Default
        {
            get { return 0.000M; }
        }
        public static decimal NAME_UPDATE_O1_Increment
        {
            get { return 0.010M; }
        }
        public static byte NAME_UPDATE_O1_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_O1_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_O1_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_O1_Description
        {
            get { return "Option One"; }
        }
        public static UInt32 NAME_UPDATE_O1_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 NAME_UPDATE_O1_MaxParameterSize
        {
            get { return 2; }
        }
        public static UInt32 NAME_UPDATE_O1_PropertyID
        {
            get { return 1508; }
        }
        public static decimal NAME_UPDATE_O2_Max
        {
            get { return 99.000M; }
        }
        public static decimal NAME_UPDATE_O2_Min
        {
            get { return -9.000M; }
        }
        public static decimal NAME_UPDATE_O2_Default
        {
            get { return 0.000M; }
        }
        public static decimal NAME_UPDATE_O2_Increment
        {
            get { return 0.010M; }
        }
        public static byte NAME_UPDATE_O2_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_O2_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_O2_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_O2_Description
        {
            get { return "Option Two"; }
        }
        public static UInt32 NAME_UPDATE_O2_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 NAME_UPDATE_O2_MaxParameterSize
        {
            get { return 2; }
        }
        public static UInt32 NAME_UPDATE_O2_PropertyID
        {
            get { return 1509; }
        }
        public static decimal NAME_UPDATE_O3_Max
        {
            get { return 99.000M; }
        }
        public static decimal NAME_UPDATE_O3_Min
        {
            get { return -9.000M; }
        }
        public static decimal NAME_UPDATE_O3_Default
        {
            get { return 0.000M; }
        }
        public static decimal NAME_UPDATE_O3_Increment
        {
            get { return 0.010M; }
        }
        public static byte NAME_UPDATE_O3_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_O3_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_O3_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_O3_Description
        {
            get { return "Option Three"; }
        }
        public static UInt32 NAME_UPDATE_O3_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 NAME_UPDATE_O3_MaxParameterSize
        {
            get { return 2; }
        }
        public static UInt32 NAME_UPDATE_O3_PropertyID
        {
            get { return 1510; }
        }
        /// <summary>
        /// MSGL shares the bounds and step of N1L. With ParameterNumber 7 and width 4, it is the
        /// last numeric field of the command payload.
        /// </summary>
        public static decimal NAME_UPDATE_MSGL_Max
        {
            get { return 9999.000M; }
        }
        public static decimal NAME_UPDATE_MSGL_Min
        {
            get { return -999.000M; }
        }
        public static decimal NAME_UPDATE_MSGL_Default
        {
            get { return 0.000M; }
        }
        public static decimal NAME_UPDATE_MSGL_Increment
        {
            get { return 0.010M; }
        }
        public static byte NAME_UPDATE_MSGL_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_MSGL_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_MSGL_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_MSGL_Description
        {
            get { return "Message Length"; }
        }
        public static UInt32 NAME_UPDATE_MSGL_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 NAME_UPDATE_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 NAME_UPDATE_MSGL_PropertyID
        {
            get { return 1511; }
        }
        /// <summary>
        /// MSG metadata mirrors N1 and N2. The 8192 limit is repeated as a literal in
        /// IsValidNAME_UPDATE_MSG.
        /// </summary>
        public static UInt32 NAME_UPDATE_MSG_Max
        {
            get { return 8192; }
        }
        public static UInt32 NAME_UPDATE_MSG_Min
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_MSG_Default
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_MSG_Increment
        {
            get { return 1; }
        }
        public static byte NAME_UPDATE_MSG_Precision
        {
            get { return 1; }
        }
        public static bool NAME_UPDATE_MSG_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NAME_UPDATE_MSG_ArrayCount
        {
            get { return 0; }
        }
        public static string NAME_UPDATE_MSG_Description
        {
            get { return "Message"; }
        }
        public static UInt32 NAME_UPDATE_MSG_ParameterNumber
        {
            get { return 8; }
        }
        public static UInt32 NAME_UPDATE_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 NAME_UPDATE_MSG_PropertyID
        {
            get { return 1512; }
        }
        /// <summary>
        /// ID_Max is the ceiling the ID setter clamps to. ID has no line in the config string and
        /// no width in the command payload; it appears in the EPA strings only through the 0,ID
        /// prefix.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }
        /// <summary>
        /// The 255 limit is repeated as a literal in IsValidLabel. Label is part of the binary
        /// payload but of none of the EPA strings.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }
        /// <summary>
        /// Assigns through the setters, so each default is validated and raises its own event once
        /// handlers exist. The string defaults are the literal empty string, not the numeric
        /// _Default statics.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NAME_UPDATE_N1L = NAME_UPDATE_N1L_Default;
            NAME_UPDATE_N1 = "";
            NAME_UPDATE_N2L = NAME_UPDATE_N2L_Default;
            NAME_UPDATE_N2 = "";
            NAME_UPDATE_O1 = NAME_UPDATE_O1_Default;
            NAME_UPDATE_O2 = NAME_UPDATE_O2_Default;
            NAME_UPDATE_O3 = NAME_UPDATE_O3_Default;
            NAME_UPDATE_MSGL = NAME_UPDATE_MSGL_Default;
            NAME_UPDATE_MSG = "";
            ID = ID_Default;
            Label = "";
        }
        /// <summary>
        /// Reads the source through its public getters and writes through this object's setters, so
        /// each field is re-checked and raises its own event. A null argument throws at the first
        /// read.
        /// </summary>
        public void SetValues(CNAME_UPDATE name_update)
        {
            this.NAME_UPDATE_N1L = name_update.NAME_UPDATE_N1L;
            this.NAME_UPDATE_N1 = name_update.NAME_UPDATE_N1;
            this.NAME_UPDATE_N2L = name_update.NAME_UPDATE_N2L;
            this.NAME_UPDATE_N2 = name_update.NAME_UPDATE_N2;
            this.NAME_UPDATE_O1 = name_update.NAME_UPDATE_O1;
            this.NAME_UPDATE_O2 = name_update.NAME_UPDATE_O2;
            this.NAME_UPDATE_O3 = name_update.NAME_UPDATE_O3;
            this.NAME_UPDATE_MSGL = name_update.NAME_UPDATE_MSGL;
            this.NAME_UPDATE_MSG = name_update.NAME_UPDATE_MSG;
            this.ID = name_update.ID;
            this.Label = name_update.Label;
        }
        /// <summary>
        /// Compares the raw stored fields of both objects. Decimal equality is numeric, so 1.5 and
        /// 1.500 count as equal even though they print differently in the EPA strings. Strings must
        /// match character for character.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CNAME_UPDATE &&
                this._NAME_UPDATE.NAME_UPDATE_N1L == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N1L &&
                this._NAME_UPDATE.NAME_UPDATE_N1 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N1 &&
                this._NAME_UPDATE.NAME_UPDATE_N2L == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N2L &&
                this._NAME_UPDATE.NAME_UPDATE_N2 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N2 &&
                this._NAME_UPDATE.NAME_UPDATE_O1 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_O1 &&
                this._NAME_UPDATE.NAME_UPDATE_O2 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_O2 &&
                this._NAME_UPDATE.NAME_UPDATE_O3 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_O3 &&
                this._NAME_UPDATE.NAME_UPDATE_MSGL == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_MSGL &&
                this._NAME_UPDATE.NAME_UPDATE_MSG == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_MSG &&
                this._NAME_UPDATE.ID == ((CNAME_UPDATE)other)._NAME_UPDATE.ID &&
                this._NAME_UPDATE.Label == ((CNAME_UPDATE)other)._NAME_UPDATE.Label
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (
                IsValidNAME_UPDATE_N1L(_NAME_UPDATE.NAME_UPDATE_N1L) ||
                IsValidNAME_UPDATE_N1(_NAME_UPDATE.NAME_UPDATE_N1) ||
                IsValidNAME_UPDATE_N2L(_NAME_UPDATE.NAME_UPDATE_N2L) ||
                IsValidNAME_UPDATE_N2(_NAME_UPDATE.NAME_UPDATE_N2) ||
                IsValidNAME_UPDATE_O1(_NAME_UPDATE.NAME_UPDATE_O1) ||
                IsValidNAME_UPDATE_O2(_NAME_UPDATE.NAME_UPDATE_O2) ||
                IsValidNAME_UPDATE_O3(_NAME_UPDATE.NAME_UPDATE_O3) ||
                IsValidNAME_UPDATE_MSGL(_NAME_UPDATE.NAME_UPDATE_MSGL) ||
                IsValidNAME_UPDATE_MSG(_NAME_UPDATE.NAME_UPDATE_MSG) ||
                IsValidID(_NAME_UPDATE.ID) ||
                IsValidLabel(_NAME_UPDATE.Label) ||
                false);
        }

        /// <summary>
        /// Sizes one buffer for all fields, then writes them in a fixed order that SetPayloadData
        /// reads back in the same order. Any exception makes the method return false instead of
        /// throwing.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Payload type 1714 is the value SetPayloadData requires. The payload is initialised
            // before the try, so on failure the caller still receives this header along with
            // whatever Payload holds at that point.
            C1Packet.InitPayload(out payload, 1714, 0x2);
            try
            {
                // Each string is wrapped in its own sub-payload first, so its byte length is known
                // before the buffer is sized.
                C1Packet.SPayload spayloadNAME_UPDATE_N1 = C1Packet.CreateStringPayload(_NAME_UPDATE.NAME_UPDATE_N1);
                C1Packet.SPayload spayloadNAME_UPDATE_N2 = C1Packet.CreateStringPayload(_NAME_UPDATE.NAME_UPDATE_N2);
                C1Packet.SPayload spayloadNAME_UPDATE_MSG = C1Packet.CreateStringPayload(_NAME_UPDATE.NAME_UPDATE_MSG);
                C1Packet.SPayload spayloadLabel = C1Packet.CreateStringPayload(_NAME_UPDATE.Label);
                UInt32 index = 0;
                // Each numeric field gets a 16-byte slot (sizeof(decimal)) and ID gets 4 bytes, so
                // the fixed part is 6*16+4 = 100 bytes. With string blocks of 10, 10, 20 and 5
                // bytes, the buffer is 145 bytes.
                UInt32 length = sizeof(decimal) + spayloadNAME_UPDATE_N1.Header.PayloadLength + sizeof(decimal) + spayloadNAME_UPDATE_N2.Header.PayloadLength + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + spayloadNAME_UPDATE_MSG.Header.PayloadLength + sizeof(UInt32) + spayloadLabel.Header.PayloadLength;
                payload.Payload = new byte[length];
                // Only the first 4 bytes of each 16-byte slot are written, as a float cast from
                // the decimal; the other 12 stay zero from the new array. The cast to float can
                // drop digits the decimal held.
                BitConverter.GetBytes((float)_NAME_UPDATE.NAME_UPDATE_N1L).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                // The index advances by the block's header PayloadLength, the same amount counted
                // into length above. This keeps the next slot where SetPayloadData expects it.
                C1Packet.PayloadToByteArray(spayloadNAME_UPDATE_N1).CopyTo(payload.Payload, index);
                index += spayloadNAME_UPDATE_N1.Header.PayloadLength;
                BitConverter.GetBytes((float)_NAME_UPDATE.NAME_UPDATE_N2L).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                C1Packet.PayloadToByteArray(spayloadNAME_UPDATE_N2).CopyTo(payload.Payload, index);
                index += spayloadNAME_UPDATE_N2.Header.PayloadLength;
                BitConverter.GetBytes((float)_NAME_UPDATE.NAME_UPDATE_O1).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_NAME_UPDATE.NAME_UPDATE_O2).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_NAME_UPDATE.NAME_UPDATE_O3).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_NAME_UPDATE.NAME_UPDATE_MSGL).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                C1Packet.PayloadToByteArray(spayloadNAME_UPDATE_MSG).CopyTo(payload.Payload, index);
                index += spayloadNAME_UPDATE_MSG.Header.PayloadLength;
                // ID is written as its 4 raw bytes with no conversion.
                BitConverter.GetBytes(_NAME_UPDATE.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                C1Packet.PayloadToByteArray(spayloadLabel).CopyTo(payload.Payload, index);
                index += spayloadLabel.Header.PayloadLength;

                // Runs only after every field has been copied. An exception earlier skips it and
                // the method returns false.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads fields in the same order and slot sizes GetPayloadData writes, assigning through
        /// the setters so each value is clamped and validated again; a rejected value leaves the
        /// old one. isCopy keeps this object's ID, and sendNotifications false swaps the
        /// per-property events for one combined event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other type returns false without touching a field.
            if (payload.Header.PayloadType == 1714)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Every setter checks this flag through OnPropertyChanged, so both the
                        // success path and the failure path below restore it.
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    // Reads a float from the start of a 16-byte slot and then skips the whole
                    // slot, matching the padding GetPayloadData leaves.
                    NAME_UPDATE_N1L = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    // No explicit advance follows this call. The index passed by ref is what
                    // carries the position past the string block.
                    C1Packet.SPayload spayloadNAME_UPDATE_N1= C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    NAME_UPDATE_N1 = System.Text.Encoding.UTF8.GetString(spayloadNAME_UPDATE_N1.Payload);
                    NAME_UPDATE_N2L = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    C1Packet.SPayload spayloadNAME_UPDATE_N2= C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    NAME_UPDATE_N2 = System.Text.Encoding.UTF8.GetString(spayloadNAME_UPDATE_N2.Payload);
                    NAME_UPDATE_O1 = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    NAME_UPDATE_O2 = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    NAME_UPDATE_O3 = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    NAME_UPDATE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    C1Packet.SPayload spayloadNAME_UPDATE_MSG= C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    NAME_UPDATE_MSG = System.Text.Encoding.UTF8.GetString(spayloadNAME_UPDATE_MSG.Payload);
                    // With isCopy, the 4 ID bytes are skipped but the index still advances, so the
                    // Label block is read from the same place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(UInt32);
                    C1Packet.SPayload spayloadLabel= C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(spayloadLabel.Payload);

                    // A single event named NAME_UPDATE stands in for all the suppressed ones. It
                    // is raised only when events were suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("NAME_UPDATE");
                    }
                }
                catch
                {
                    // Fields assigned before the failure keep their new values. The flag is reset,
                    // but no combined event is raised.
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

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)0, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller decides whether configString starts empty.
        /// Each line is the prefix, block 0, a parameter number from 0 to 8 matching the
        /// _ParameterNumber statics, the value, and CRLF. ID and Label get no line.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Numeric lines use the invariant culture, so the decimal point is always a dot. The
            // stored scale is kept, so 1.500 prints as 1.500.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, NAME_UPDATE_N1L);
            // String values are inserted exactly as stored, with no quoting around them.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, NAME_UPDATE_N1);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, NAME_UPDATE_N2L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, NAME_UPDATE_N2);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, NAME_UPDATE_O1);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, NAME_UPDATE_O2);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, NAME_UPDATE_O3);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, NAME_UPDATE_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, NAME_UPDATE_MSG);
        }

        /// <summary>
        /// Replaces configString instead of appending to it, and ends without a comma. For example,
        /// ID 12 gives 0,12.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)0, this.ID);
        }
        
        /// <summary>
        /// Only sub-block 0 is handled. For it, parameter numbers 0 to 8 set macrostring to
        /// prefix,value; for example, prefix P and O1 1.25 give P,1.25. Any other sub-block or
        /// parameter number leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string suffix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, NAME_UPDATE_N1L);
                        break;

                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, NAME_UPDATE_N1);
                        break;

                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, NAME_UPDATE_N2L);
                        break;

                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, NAME_UPDATE_N2);
                        break;

                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, NAME_UPDATE_O1);
                        break;

                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, NAME_UPDATE_O2);
                        break;

                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, NAME_UPDATE_O3);
                        break;

                    case 7:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, NAME_UPDATE_MSGL);
                        break;

                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, NAME_UPDATE_MSG);
                        break;

                    default:
                        break;
                }
            }}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize widths: 4+0+4+0+2+2+2+4+0+0 = 18, so payloadLength becomes
            // 18. The string fields have width 0 and Label is not counted, so the result covers
            // only the numeric part of the command payload.
            UInt32 length = (NAME_UPDATE_N1L_MaxParameterSize + NAME_UPDATE_N1_MaxParameterSize + NAME_UPDATE_N2L_MaxParameterSize + NAME_UPDATE_N2_MaxParameterSize + NAME_UPDATE_O1_MaxParameterSize + NAME_UPDATE_O2_MaxParameterSize + NAME_UPDATE_O3_MaxParameterSize + NAME_UPDATE_MSGL_MaxParameterSize + NAME_UPDATE_MSG_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Writes fixed-width numbers of widths 4, 4, 2, 2, 2 and 4 with the raw strings between
        /// them. Length fields are written as stored and are not recomputed from the strings, so
        /// N1L, N2L and MSGL must already match their strings for SetEPACommandPayload to
        /// split the text correctly. Example: N1L 3 with "abc", N2L 0 with "", and MSGL 2 with "hi"
        /// gives 4+3+4+0+2+2+2+4+2 = 23 characters. ID and Label are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's text under the current culture. For
            // example, 12.50 gives 5.
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_N1L, NAME_UPDATE_N1L_MaxParameterSize, NAME_UPDATE_N1L.ToString().Length);
            // Strings are appended raw, with no padding or terminator. Only the preceding length
            // field tells the parser where each one ends.
            payload += NAME_UPDATE_N1;
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_N2L, NAME_UPDATE_N2L_MaxParameterSize, NAME_UPDATE_N2L.ToString().Length);
            payload += NAME_UPDATE_N2;
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_O1, NAME_UPDATE_O1_MaxParameterSize, NAME_UPDATE_O1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_O2, NAME_UPDATE_O2_MaxParameterSize, NAME_UPDATE_O2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_O3, NAME_UPDATE_O3_MaxParameterSize, NAME_UPDATE_O3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_MSGL, NAME_UPDATE_MSGL_MaxParameterSize, NAME_UPDATE_MSGL.ToString().Length);
            payload += NAME_UPDATE_MSG;
        }

        /// <summary>
        /// Parses the layout written by GetEPACommandPayload, which has fixed-width numbers
        /// and strings whose length comes from the preceding length field. Substring throws if a
        /// length is negative or exceeds the remaining text, and nothing here catches it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            NAME_UPDATE_N1L = C1Packet.ConvertStringToNumber(payload, ref index, NAME_UPDATE_N1L_MaxParameterSize);
            Int32 length = 0;
            // The slice length is read back from the property, so it is the value the setter left:
            // clamped if out of range, or the previous value if the parsed one was rejected.
            // Convert.ToInt32 rounds to the nearest integer with halves going to even, so 2.5
            // gives 2.
            length = Convert.ToInt32(NAME_UPDATE_N1L);
            // Trim('\0') removes NUL characters from both ends after slicing, so the stored string
            // can be shorter than its length field. The length field is not updated to match.
            NAME_UPDATE_N1 = payload.Substring(index, length).Trim('\0');
            index += length;
            NAME_UPDATE_N2L = C1Packet.ConvertStringToNumber(payload, ref index, NAME_UPDATE_N2L_MaxParameterSize);
            length = Convert.ToInt32(NAME_UPDATE_N2L);
            NAME_UPDATE_N2 = payload.Substring(index, length).Trim('\0');
            index += length;
            // The three option fields are 2 characters wide each and are not followed by any
            // string.
            NAME_UPDATE_O1 = C1Packet.ConvertStringToNumber(payload, ref index, NAME_UPDATE_O1_MaxParameterSize);
            NAME_UPDATE_O2 = C1Packet.ConvertStringToNumber(payload, ref index, NAME_UPDATE_O2_MaxParameterSize);
            NAME_UPDATE_O3 = C1Packet.ConvertStringToNumber(payload, ref index, NAME_UPDATE_O3_MaxParameterSize);
            NAME_UPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, NAME_UPDATE_MSGL_MaxParameterSize);
            length = Convert.ToInt32(NAME_UPDATE_MSGL);
            NAME_UPDATE_MSG = payload.Substring(index, length).Trim('\0');
            index += length;
        }

        protected bool IsValidNAME_UPDATE_N1L(decimal name_update_n1l)
        {
            bool valid = true;
            // Bounds are compared in thousandths and written as literals (-999000 and 9999000 for
            // -999 and 9999), duplicating N1L_Min and N1L_Max rather than reading them. The setter
            // calls this only after clamping, so the product stays far inside the Int64 range.
            if (Convert.ToInt64(name_update_n1l * 1000.0M) < Convert.ToInt64(-999000.000M) ||
                Convert.ToInt64(name_update_n1l * 1000.0M) > Convert.ToInt64(9999000.000M))
            {
                valid = false;
            }
            else
            {
            // The remainder by 10 enforces the 0.01 step. Convert.ToInt64 rounds to the nearest
            // whole thousandth first, so a fourth decimal such as 3.0004 (3000.4 becomes 3000)
            // passes, and the value is stored as given.
            if ((Convert.ToInt64(name_update_n1l * 1000.0M) % Convert.ToInt64(10.000M)) != 0)
                if(name_update_n1l != 9999.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_N1(string name_update_n1)
        {
            bool valid = true;
            // Null is rejected, so assigning null through the setter keeps the old string. Length
            // is never negative, so only the upper limit of 8192 matters, and a longer string is
            // rejected, not truncated.
            if (name_update_n1 != null)
            {
                if (name_update_n1.Length < 0 || name_update_n1.Length > 8192)
                {
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_N2L(decimal name_update_n2l)
        {
            bool valid = true;
            // Same scheme and literal bounds as the N1L check.
            if (Convert.ToInt64(name_update_n2l * 1000.0M) < Convert.ToInt64(-999000.000M) ||
                Convert.ToInt64(name_update_n2l * 1000.0M) > Convert.ToInt64(9999000.000M))
            {
                valid = false;
            }
            else
            {
            if ((Convert.ToInt64(name_update_n2l * 1000.0M) % Convert.ToInt64(10.000M)) != 0)
                if(name_update_n2l != 9999.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_N2(string name_update_n2)
        {
            bool valid = true;
            if (name_update_n2 != null)
            {
                if (name_update_n2.Length < 0 || name_update_n2.Length > 8192)
                {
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
        /// Same scheme as the N1L check, with bounds -9 to 99 (-9000 to 99000 in thousandths) on
        /// the 0.01 step. For example, 1.25 passes and 1.255 fails.
        /// </summary>
        protected bool IsValidNAME_UPDATE_O1(decimal name_update_o1)
        {
            bool valid = true;
            if (Convert.ToInt64(name_update_o1 * 1000.0M) < Convert.ToInt64(-9000.000M) ||
                Convert.ToInt64(name_update_o1 * 1000.0M) > Convert.ToInt64(99000.000M))
            {
                valid = false;
            }
            else
            {
            if ((Convert.ToInt64(name_update_o1 * 1000.0M) % Convert.ToInt64(10.000M)) != 0)
                if(name_update_o1 != 99.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_O2(decimal name_update_o2)
        {
            bool valid = true;
            if (Convert.ToInt64(name_update_o2 * 1000.0M) < Convert.ToInt64(-9000.000M) ||
                Convert.ToInt64(name_update_o2 * 1000.0M) > Convert.ToInt64(99000.000M))
            {
                valid = false;
            }
            else
            {
            if ((Convert.ToInt64(name_update_o2 * 1000.0M) % Convert.ToInt64(10.000M)) != 0)
                if(name_update_o2 != 99.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_O3(decimal name_update_o3)
        {
            bool valid = true;
            if (Convert.ToInt64(name_update_o3 * 1000.0M) < Convert.ToInt64(-9000.000M) ||
                Convert.ToInt64(name_update_o3 * 1000.0M) > Convert.ToInt64(99000.000M))
            {
                valid = false;
            }
            else
            {
            if ((Convert.ToInt64(name_update_o3 * 1000.0M) % Convert.ToInt64(10.000M)) != 0)
                if(name_update_o3 != 99.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_MSGL(decimal name_update_msgl)
        {
            bool valid = true;
            // Same bounds and step as N1L. Because SetEPACommandPayload uses this value as a
            // character count, a fraction that passes here is still rounded when used as a length.
            if (Convert.ToInt64(name_update_msgl * 1000.0M) < Convert.ToInt64(-999000.000M) ||
                Convert.ToInt64(name_update_msgl * 1000.0M) > Convert.ToInt64(9999000.000M))
            {
                valid = false;
            }
            else
            {
            if ((Convert.ToInt64(name_update_msgl * 1000.0M) % Convert.ToInt64(10.000M)) != 0)
                if(name_update_msgl != 9999.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidNAME_UPDATE_MSG(string name_update_msg)
        {
            bool valid = true;
            if (name_update_msg != null)
            {
                if (name_update_msg.Length < 0 || name_update_msg.Length > 8192)
                {
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // With ID_Increment 1 the remainder is always 0, so only the range decides. The setter
            // clamps first, so values reaching this check from the setter always pass.
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else
            {
            if ((id % ID_Increment) != 0)
                if(id != ID_Max)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            // Same rule as the other string checks, with a limit of 255 written as a literal that
            // matches Label_Max.
            if (label != null)
            {
                if (label.Length < 0 || label.Length > 255)
                {
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        /*
         * Member variables and methods for the INotifyPropertyChanged interface
         */
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and the shared _SendNotification flag
        /// is set. SetPayloadData clears that flag to batch a load.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /*
         * Internal structure that contains all of the data represented by CNAME_UPDATE
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SNAME_UPDATE
        {
            /// <summary>
            /// Decimals keep the scale they were assigned with. That scale appears in the EPA
            /// strings and the command text, but Equals ignores it.
            /// </summary>
            public decimal NAME_UPDATE_N1L; //Name One Length
            public string NAME_UPDATE_N1; //Name One
            public decimal NAME_UPDATE_N2L; //Name Two Length
            public string NAME_UPDATE_N2; //Name Two
            public decimal NAME_UPDATE_O1; //Option One
            public decimal NAME_UPDATE_O2; //Option Two
            public decimal NAME_UPDATE_O3; //Option Three
            public decimal NAME_UPDATE_MSGL; //Message Length
            public string NAME_UPDATE_MSG; //Message
            public UInt32 ID;
            public string Label;
        }
    }
}
