/*
 * Holds one endpoint-operator record in a private struct: eight decimal fields, four text fields,
 * a numeric ID and a label. Each is exposed as a property whose setter clamps numbers to a range,
 * checks decimals against a step of 10, and raises PropertyChanged only when the value is
 * accepted. Rejected values are dropped without any error, so the old value stays in place. The
 * record can be written to and read from a binary payload of type EPO, a comma-separated config
 * text, a single-field macro text and a fixed-width command string, with the fields in the same
 * order in each. Static members for each field give the ranges, steps, offsets and widths that the
 * setters, validators and text builders share.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// End Point Operator
    /// </summary>
    public class CEPO : INotifyPropertyChanged
    {
        #region Constructor and Destructor

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public CEPO()
        {
            // The string fields are set directly so they are non-null before the virtual
            // SetDefaultValues runs, whatever an override of it does; the numeric fields already
            // start at zero as struct defaults.
            this._EPO.GroupName = string.Empty;
            this._EPO.ParameterValue = string.Empty;
            this._EPO.OptionParameterValue = string.Empty;
            this._EPO.EPO_MSG = string.Empty;
            this._EPO.Label = string.Empty;
            // The defaults go through the setters, but no handler can be attached to this new
            // object yet, so no PropertyChanged event reaches anyone here.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor.
        /// </summary>
        public CEPO(CEPO epo)
            : this()
        {
            // epo must not be null, because SetValues reads its properties directly and would
            // throw NullReferenceException after this() has already set the defaults.
            this.SetValues(epo);
        }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~CEPO()
        {
            
        }
        #endregion //Constructor and Destructor

        #region Private Variables

        /// <summary>
        /// Every field value lives in this struct; the setters write into it in place, while
        /// Equals, the payload writers and the validators read it directly.
        /// </summary>
        private SEPO _EPO;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it
        /// sets it back to true on both its success and its failure path.
        /// </summary>
        private bool _SendNotification = true;
        #endregion //Private Variables

        #region Public Properties

        #region EndPointType
        /// <summary>
        /// The value is first clamped to the range -9000 to 99000 and must then be a multiple of
        /// 10. For example, 120000 becomes 99000 and is stored, and -9500 becomes -9000 and is
        /// stored. 25 stays 25, fails the step check and is dropped with no event and no error.
        /// </summary>
        public decimal EndPointType
        {
            get { return this._EPO.EndPointType; }
            set
            {
                decimal epo_ept = value;
                if (epo_ept > CEPO.EPO_EPT_Max)
                    epo_ept = CEPO.EPO_EPT_Max;
                if (epo_ept < CEPO.EPO_EPT_Min)
                    epo_ept = CEPO.EPO_EPT_Min;
                if (this.IsValidEPO_EPT(epo_ept) == true)
                {
                    this._EPO.EndPointType = epo_ept;
                    this.OnPropertyChanged("EndPointType");
                }
            }
        }
        /// <summary>
        /// Used both as the clamp ceiling in the setter and as the one value IsValidEPO_EPT would
        /// accept even if it were off the 10-step grid.
        /// </summary>
        public static decimal EPO_EPT_Max
        {
            get { return 99000.000M; }
        }
        /// <summary>
        /// Lower clamp bound; a value of -20000 is raised to -9000 before validation sees it.
        /// </summary>
        public static decimal EPO_EPT_Min
        {
            get { return -9000.000M; }
        }
        /// <summary>
        /// 0 is inside the range and on the 10-step, so it passes validation; SetDefaultValues
        /// writes the same literal.
        /// </summary>
        public static decimal EPO_EPT_Default
        {
            get { return 0.000M; }
        }
        /// <summary>
        /// IsValidEPO_EPT checks this step after scaling by 1000: 30 passes because 30000 % 10000
        /// is 0, while 35 leaves 5000 and is rejected.
        /// </summary>
        public static decimal EPO_EPT_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_EPT_Precision
        {
            get { return 1; }
        }
        public static bool EPO_EPT_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_EPT_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_EPT_Description
        {
            get { return "End Point Type"; }
        }
        /// <summary>
        /// Matches the field offset 0 that GetEPAConfigString writes for this field and the
        /// parameterNumber case that GetEPAMacroString uses for it.
        /// </summary>
        public static uint EPO_EPT_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Fixed width passed to ConvertNumberToString and ConvertStringToNumber for this field in
        /// the command string, and one term of the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint EPO_EPT_MaxParameterSize
        {
            get { return 2; }
        }
        public static uint EPO_EPT_PropertyID
        {
            get { return 1566; }
        }
        #endregion

        #region EndPointNumber
        /// <summary>
        /// Uses the same clamp-then-check as EndPointType, but over -999000 to 9999000. 12345678
        /// clamps to 9999000 and is stored, while 1005 is dropped because 1005000 is not a multiple
        /// of 10000.
        /// </summary>
        public decimal EndPointNumber
        {
            get { return this._EPO.EndPointNumber; }
            set
            {
                decimal epo_epn = value;
                if (epo_epn > CEPO.EPO_EPN_Max)
                    epo_epn = CEPO.EPO_EPN_Max;
                if (epo_epn < CEPO.EPO_EPN_Min)
                    epo_epn = CEPO.EPO_EPN_Min;
                if (this.IsValidEPO_EPN(epo_epn) == true)
                {
                    this._EPO.EndPointNumber = epo_epn;
                    this.OnPropertyChanged("EndPointNumber");
                }
            }
        }
        public static decimal EPO_EPN_Max
        {
            get { return 9999000.000M; }
        }
        public static decimal EPO_EPN_Min
        {
            get { return -999000.000M; }
        }
        public static decimal EPO_EPN_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_EPN_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_EPN_Precision
        {
            get { return 1; }
        }
        public static bool EPO_EPN_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_EPN_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_EPN_Description
        {
            get { return "End Point Number"; }
        }
        /// <summary>
        /// Offset 1 in the config lines and case 1 in GetEPAMacroString.
        /// </summary>
        public static uint EPO_EPN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Four characters wide in the command string, twice the width used for EndPointType.
        /// </summary>
        public static uint EPO_EPN_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint EPO_EPN_PropertyID
        {
            get { return 1567; }
        }
        #endregion

        #region GroupNameLength
        /// <summary>
        /// Holds the number of characters SetEPACommandPayload takes for GroupName; the setter does
        /// not compare it with GroupName.Length. Because of the step check, only values such as 0,
        /// 10 or 20, or the maximum, are kept.
        /// </summary>
        public decimal GroupNameLength
        {
            get { return this._EPO.GroupNameLength; }
            set
            {
                decimal epo_gnl = value;
                if (epo_gnl > CEPO.EPO_GNL_Max)
                    epo_gnl = CEPO.EPO_GNL_Max;
                if (epo_gnl < CEPO.EPO_GNL_Min)
                    epo_gnl = CEPO.EPO_GNL_Min;
                if (this.IsValidEPO_GNL(epo_gnl) == true)
                {
                    this._EPO.GroupNameLength = epo_gnl;
                    this.OnPropertyChanged("GroupNameLength");
                }
            }
        }
        public static decimal EPO_GNL_Max
        {
            get { return 9999000.000M; }
        }
        public static decimal EPO_GNL_Min
        {
            get { return -999000.000M; }
        }
        public static decimal EPO_GNL_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_GNL_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_GNL_Precision
        {
            get { return 1; }
        }
        public static bool EPO_GNL_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_GNL_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_GNL_Description
        {
            get { return "Group Name Length"; }
        }
        /// <summary>
        /// Offset 2, placed just before the GroupName text it counts.
        /// </summary>
        public static uint EPO_GNL_ParameterNumber
        {
            get { return 2; }
        }
        public static uint EPO_GNL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint EPO_GNL_PropertyID
        {
            get { return 1568; }
        }
        #endregion

        #region GroupName
        /// <summary>
        /// Accepts any non-null string of up to 8192 characters, including the empty string. A null
        /// or longer string is dropped and the old text stays.
        /// </summary>
        public string GroupName
        {
            get { return this._EPO.GroupName; }
            set
            {
                string epo_gn = value;
                if (this.IsValidEPO_GN(epo_gn) == true)
                {
                    this._EPO.GroupName = epo_gn;
                    this.OnPropertyChanged("GroupName");
                }
            }
        }
        /// <summary>
        /// For text fields, Max and Min bound the string length rather than a value; IsValidEPO_GN
        /// compares Length with them.
        /// </summary>
        public static uint EPO_GN_Max
        {
            get { return 8192U; }
        }
        public static uint EPO_GN_Min
        {
            get { return 0U; }
        }
        public static uint EPO_GN_Default
        {
            get { return 0U; }
        }
        public static uint EPO_GN_Increment
        {
            get { return 1U; }
        }
        public static byte EPO_GN_Precision
        {
            get { return 1; }
        }
        public static bool EPO_GN_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_GN_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_GN_Description
        {
            get { return "Group Name"; }
        }
        public static uint EPO_GN_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Zero because the text has no fixed width: GetEPACommandPayload appends it raw, and it
        /// adds nothing to the GetEPAPayloadLength total.
        /// </summary>
        public static uint EPO_GN_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint EPO_GN_PropertyID
        {
            get { return 1569; }
        }
        #endregion

        #region BlockNumber
        /// <summary>
        /// Range -999000 to 9999000 with a step of 10. -999010 clamps to -999000, which is itself a
        /// multiple of 10 and is stored.
        /// </summary>
        public decimal BlockNumber
        {
            get { return this._EPO.BlockNumber; }
            set
            {
                decimal epo_bn = value;
                if (epo_bn > CEPO.EPO_BN_Max)
                    epo_bn = CEPO.EPO_BN_Max;
                if (epo_bn < CEPO.EPO_BN_Min)
                    epo_bn = CEPO.EPO_BN_Min;
                if (this.IsValidEPO_BN(epo_bn) == true)
                {
                    this._EPO.BlockNumber = epo_bn;
                    this.OnPropertyChanged("BlockNumber");
                }
            }
        }
        public static decimal EPO_BN_Max
        {
            get { return 9999000.000M; }
        }
        public static decimal EPO_BN_Min
        {
            get { return -999000.000M; }
        }
        public static decimal EPO_BN_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_BN_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_BN_Precision
        {
            get { return 1; }
        }
        public static bool EPO_BN_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_BN_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_BN_Description
        {
            get { return "Block Number"; }
        }
        /// <summary>
        /// Offset 4, the first number after the GroupName text.
        /// </summary>
        public static uint EPO_BN_ParameterNumber
        {
            get { return 4; }
        }
        public static uint EPO_BN_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint EPO_BN_PropertyID
        {
            get { return 1570; }
        }
        #endregion

        #region ParameterNumber
        /// <summary>
        /// Same range and step as EndPointType, -9000 to 99000 by 10: 40 is stored and 45 is
        /// dropped.
        /// </summary>
        public decimal ParameterNumber
        {
            get { return this._EPO.ParameterNumber; }
            set
            {
                decimal epo_pn = value;
                if (epo_pn > CEPO.EPO_PN_Max)
                    epo_pn = CEPO.EPO_PN_Max;
                if (epo_pn < CEPO.EPO_PN_Min)
                    epo_pn = CEPO.EPO_PN_Min;
                if (this.IsValidEPO_PN(epo_pn) == true)
                {
                    this._EPO.ParameterNumber = epo_pn;
                    this.OnPropertyChanged("ParameterNumber");
                }
            }
        }
        public static decimal EPO_PN_Max
        {
            get { return 99000.000M; }
        }
        public static decimal EPO_PN_Min
        {
            get { return -9000.000M; }
        }
        public static decimal EPO_PN_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_PN_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_PN_Precision
        {
            get { return 1; }
        }
        public static bool EPO_PN_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_PN_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_PN_Description
        {
            get { return "Parameter Number"; }
        }
        /// <summary>
        /// This is the field's own position, 5, not a default for the ParameterNumber property;
        /// that default is EPO_PN_Default.
        /// </summary>
        public static uint EPO_PN_ParameterNumber
        {
            get { return 5; }
        }
        public static uint EPO_PN_MaxParameterSize
        {
            get { return 2; }
        }
        public static uint EPO_PN_PropertyID
        {
            get { return 1571; }
        }
        #endregion

        #region ParameterValueLength
        /// <summary>
        /// The character count for ParameterValue in the command string; SetEPACommandPayload reads
        /// that many characters right after this number. Its range and step are the same as
        /// EndPointNumber.
        /// </summary>
        public decimal ParameterValueLength
        {
            get { return this._EPO.ParameterValueLength; }
            set
            {
                decimal epo_pvl = value;
                if (epo_pvl > CEPO.EPO_PVL_Max)
                    epo_pvl = CEPO.EPO_PVL_Max;
                if (epo_pvl < CEPO.EPO_PVL_Min)
                    epo_pvl = CEPO.EPO_PVL_Min;
                if (this.IsValidEPO_PVL(epo_pvl) == true)
                {
                    this._EPO.ParameterValueLength = epo_pvl;
                    this.OnPropertyChanged("ParameterValueLength");
                }
            }
        }
        public static decimal EPO_PVL_Max
        {
            get { return 9999000.000M; }
        }
        public static decimal EPO_PVL_Min
        {
            get { return -999000.000M; }
        }
        public static decimal EPO_PVL_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_PVL_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_PVL_Precision
        {
            get { return 1; }
        }
        public static bool EPO_PVL_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_PVL_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_PVL_Description
        {
            get { return "Parameter Value Length"; }
        }
        /// <summary>
        /// Offset 6, followed by the ParameterValue text at offset 7.
        /// </summary>
        public static uint EPO_PVL_ParameterNumber
        {
            get { return 6; }
        }
        public static uint EPO_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint EPO_PVL_PropertyID
        {
            get { return 1572; }
        }
        #endregion

        #region ParameterValue
        /// <summary>
        /// Same rule as GroupName: the value must be non-null and at most 8192 characters long.
        /// </summary>
        public string ParameterValue
        {
            get { return this._EPO.ParameterValue; }
            set
            {
                string epo_pv = value;
                if (this.IsValidEPO_PV(epo_pv) == true)
                {
                    this._EPO.ParameterValue = epo_pv;
                    this.OnPropertyChanged("ParameterValue");
                }
            }
        }
        public static uint EPO_PV_Max
        {
            get { return 8192U; }
        }
        public static uint EPO_PV_Min
        {
            get { return 0U; }
        }
        public static uint EPO_PV_Default
        {
            get { return 0U; }
        }
        public static uint EPO_PV_Increment
        {
            get { return 1U; }
        }
        public static byte EPO_PV_Precision
        {
            get { return 1; }
        }
        public static bool EPO_PV_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_PV_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_PV_Description
        {
            get { return "Parameter Value"; }
        }
        /// <summary>
        /// Offset 7; being text, its config and macro output skips the invariant-culture
        /// formatting.
        /// </summary>
        public static uint EPO_PV_ParameterNumber
        {
            get { return 7; }
        }
        public static uint EPO_PV_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint EPO_PV_PropertyID
        {
            get { return 1573; }
        }
        #endregion

        #region OptionParameterValueLength
        /// <summary>
        /// Gives the character count for OptionParameterValue in SetEPACommandPayload. A value of
        /// 30 there means the next 30 characters, taken before NUL trimming.
        /// </summary>
        public decimal OptionParameterValueLength
        {
            get { return this._EPO.OptionParameterValueLength; }
            set
            {
                decimal epo_opvl = value;
                if (epo_opvl > CEPO.EPO_OPVL_Max)
                    epo_opvl = CEPO.EPO_OPVL_Max;
                if (epo_opvl < CEPO.EPO_OPVL_Min)
                    epo_opvl = CEPO.EPO_OPVL_Min;
                if (this.IsValidEPO_OPVL(epo_opvl) == true)
                {
                    this._EPO.OptionParameterValueLength = epo_opvl;
                    this.OnPropertyChanged("OptionParameterValueLength");
                }
            }
        }
        public static decimal EPO_OPVL_Max
        {
            get { return 9999000.000M; }
        }
        public static decimal EPO_OPVL_Min
        {
            get { return -999000.000M; }
        }
        public static decimal EPO_OPVL_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_OPVL_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_OPVL_Precision
        {
            get { return 1; }
        }
        public static bool EPO_OPVL_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_OPVL_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_OPVL_Description
        {
            get { return "Option Parameter Value Length"; }
        }
        /// <summary>
        /// Offset 8, the last length field that comes before a text field other than the message.
        /// </summary>
        public static uint EPO_OPVL_ParameterNumber
        {
            get { return 8; }
        }
        public static uint EPO_OPVL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint EPO_OPVL_PropertyID
        {
            get { return 1574; }
        }
        #endregion

        #region OptionParameterValue
        /// <summary>
        /// Non-null text of up to 8192 characters; it is not checked against
        /// OptionParameterValueLength.
        /// </summary>
        public string OptionParameterValue
        {
            get { return this._EPO.OptionParameterValue; }
            set
            {
                string epo_opv = value;
                if (this.IsValidEPO_OPV(epo_opv) == true)
                {
                    this._EPO.OptionParameterValue = epo_opv;
                    this.OnPropertyChanged("OptionParameterValue");
                }
            }
        }
        public static uint EPO_OPV_Max
        {
            get { return 8192U; }
        }
        public static uint EPO_OPV_Min
        {
            get { return 0U; }
        }
        public static uint EPO_OPV_Default
        {
            get { return 0U; }
        }
        public static uint EPO_OPV_Increment
        {
            get { return 1U; }
        }
        public static byte EPO_OPV_Precision
        {
            get { return 1; }
        }
        public static bool EPO_OPV_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_OPV_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_OPV_Description
        {
            get { return "Option Parameter Value"; }
        }
        public static uint EPO_OPV_ParameterNumber
        {
            get { return 9; }
        }
        public static uint EPO_OPV_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint EPO_OPV_PropertyID
        {
            get { return 1575; }
        }
        #endregion

        #region MessageLength
        /// <summary>
        /// The character count for EPO_MSG in the command string. 9999000 is the largest value
        /// kept, and anything above it is clamped to that.
        /// </summary>
        public decimal MessageLength
        {
            get { return this._EPO.MessageLength; }
            set
            {
                decimal epo_msgl = value;
                if (epo_msgl > CEPO.EPO_MSGL_Max)
                    epo_msgl = CEPO.EPO_MSGL_Max;
                if (epo_msgl < CEPO.EPO_MSGL_Min)
                    epo_msgl = CEPO.EPO_MSGL_Min;
                if (this.IsValidEPO_MSGL(epo_msgl) == true)
                {
                    this._EPO.MessageLength = epo_msgl;
                    this.OnPropertyChanged("MessageLength");
                }
            }
        }
        public static decimal EPO_MSGL_Max
        {
            get { return 9999000.000M; }
        }
        public static decimal EPO_MSGL_Min
        {
            get { return -999000.000M; }
        }
        public static decimal EPO_MSGL_Default
        {
            get { return 0.000M; }
        }
        public static decimal EPO_MSGL_Increment
        {
            get { return 10.000M; }
        }
        public static byte EPO_MSGL_Precision
        {
            get { return 1; }
        }
        public static bool EPO_MSGL_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_MSGL_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_MSGL_Description
        {
            get { return "Message Length"; }
        }
        public static uint EPO_MSGL_ParameterNumber
        {
            get { return 10; }
        }
        public static uint EPO_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint EPO_MSGL_PropertyID
        {
            get { return 1576; }
        }
        #endregion

        #region EPO_MSG
        /// <summary>
        /// Non-null text of up to 8192 characters. It is written last in the config, macro and
        /// command texts, but ID and Label follow it in the binary payload.
        /// </summary>
        public string EPO_MSG
        {
            get { return this._EPO.EPO_MSG; }
            set
            {
                string epo_msg = value;
                if (this.IsValidEPO_MSG(epo_msg) == true)
                {
                    this._EPO.EPO_MSG = epo_msg;
                    this.OnPropertyChanged("EPO_MSG");
                }
            }
        }
        public static uint EPO_MSG_Max
        {
            get { return 8192U; }
        }
        public static uint EPO_MSG_Min
        {
            get { return 0U; }
        }
        public static uint EPO_MSG_Default
        {
            get { return 0U; }
        }
        public static uint EPO_MSG_Increment
        {
            get { return 1U; }
        }
        public static byte EPO_MSG_Precision
        {
            get { return 1; }
        }
        public static bool EPO_MSG_ReadOnly
        {
            get { return false; }
        }
        public static uint EPO_MSG_ArrayCount
        {
            get { return 0; }
        }
        public static string EPO_MSG_Description
        {
            get { return "Message"; }
        }
        /// <summary>
        /// Offset 11, the highest case GetEPAMacroString handles.
        /// </summary>
        public static uint EPO_MSG_ParameterNumber
        {
            get { return 11; }
        }
        public static uint EPO_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint EPO_MSG_PropertyID
        {
            get { return 1577; }
        }
        #endregion

        #region ID
        /// <summary>
        /// Clamped to 0 to 4294967040 with a step of 1, so every clamped value is valid and stored;
        /// 4294967295 (uint.MaxValue) is stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get { return this._EPO.ID; }
            set
            {
                uint id = value;
                if (id > CEPO.ID_Max)
                    id = CEPO.ID_Max;
                if (id < CEPO.ID_Min)
                    id = CEPO.ID_Min;
                if (this.IsValidID(id) == true)
                {
                    this._EPO.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_Max
        {
            get { return 4294967040U; }
        }
        public static uint ID_Min
        {
            get { return 0U; }
        }
        public static uint ID_Default
        {
            get { return 0U; }
        }
        public static uint ID_Increment
        {
            get { return 1U; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Zero, so ID adds nothing to the GetEPAPayloadLength sum even though the binary payload
        /// gives it 4 bytes.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }
        #endregion

        #region Label
        /// <summary>
        /// Non-null text of up to 255 characters. It is carried by the binary payload, Equals and
        /// copies, but not by the config, macro or command texts.
        /// </summary>
        public string Label
        {
            get { return this._EPO.Label; }
            set
            {
                string label = value;
                if (this.IsValidLabel(label) == true)
                {
                    this._EPO.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        public static uint Label_Max
        {
            get { return 255U; }
        }
        public static uint Label_Min
        {
            get { return 0U; }
        }
        public static uint Label_Default
        {
            get { return 0U; }
        }
        public static uint Label_Increment
        {
            get { return 1U; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion

        #endregion //Public Properties

        #region Public Methods

        /// <summary>
        /// Sets all property values to their defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each literal is valid, so every setter accepts it. If handlers are attached, this
            // raises one event per property, fourteen in all, even when a value was already zero
            // or empty.
            this.EndPointType = 0.000M; //0.0
            this.EndPointNumber = 0.000M; //0.0
            this.GroupNameLength = 0.000M; //0.0
            this.GroupName = "";
            this.BlockNumber = 0.000M; //0.0
            this.ParameterNumber = 0.000M; //0.0
            this.ParameterValueLength = 0.000M; //0.0
            this.ParameterValue = "";
            this.OptionParameterValueLength = 0.000M; //0.0
            this.OptionParameterValue = "";
            this.MessageLength = 0.000M; //0.0
            this.EPO_MSG = "";
            this.ID = 0;
            this.Label = "";
        }
        /// <summary>
        /// Sets all property values to that of the specified object.
        /// </summary>
        public void SetValues(CEPO epo)
        {
            // Each accepted value raises its own notification, even when it is unchanged.
            // ID is copied too, unlike SetPayloadData with isCopy set.
            this.EndPointType = epo.EndPointType;
            // Every value in epo came through epo's own setters, so each passes the same checks
            // here and the copy is complete.
            this.EndPointNumber = epo.EndPointNumber;
            this.GroupNameLength = epo.GroupNameLength;
            // Strings are copied by reference; .NET strings are immutable, so a later assignment
            // on epo does not show up here.
            this.GroupName = epo.GroupName;
            this.BlockNumber = epo.BlockNumber;
            this.ParameterNumber = epo.ParameterNumber;
            this.ParameterValueLength = epo.ParameterValueLength;
            this.ParameterValue = epo.ParameterValue;
            this.OptionParameterValueLength = epo.OptionParameterValueLength;
            this.OptionParameterValue = epo.OptionParameterValue;
            this.MessageLength = epo.MessageLength;
            this.EPO_MSG = epo.EPO_MSG;
            this.ID = epo.ID;
            this.Label = epo.Label;
        }
        /// <summary>
        /// Checks if all properties are equal to that of the specified object.
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly: decimals by numeric value, so 10 and 10.000
            // match, and strings by ordinal content. An instance of a subclass with the same
            // fields also counts as equal.
            return (other != null &&
                    other is CEPO &&
                    this._EPO.EndPointType == ((CEPO)other)._EPO.EndPointType &&
                    this._EPO.EndPointNumber == ((CEPO)other)._EPO.EndPointNumber &&
                    this._EPO.GroupNameLength == ((CEPO)other)._EPO.GroupNameLength &&
                    this._EPO.GroupName == ((CEPO)other)._EPO.GroupName &&
                    this._EPO.BlockNumber == ((CEPO)other)._EPO.BlockNumber &&
                    this._EPO.ParameterNumber == ((CEPO)other)._EPO.ParameterNumber &&
                    this._EPO.ParameterValueLength == ((CEPO)other)._EPO.ParameterValueLength &&
                    this._EPO.ParameterValue == ((CEPO)other)._EPO.ParameterValue &&
                    this._EPO.OptionParameterValueLength == ((CEPO)other)._EPO.OptionParameterValueLength &&
                    this._EPO.OptionParameterValue == ((CEPO)other)._EPO.OptionParameterValue &&
                    this._EPO.MessageLength == ((CEPO)other)._EPO.MessageLength &&
                    this._EPO.EPO_MSG == ((CEPO)other)._EPO.EPO_MSG &&
                    this._EPO.ID == ((CEPO)other)._EPO.ID &&
                    this._EPO.Label == ((CEPO)other)._EPO.Label);
        }
        /// <summary>
        /// Generates the object's hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Checks the properties for validity.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidEPO_EPT(this._EPO.EndPointType) ||
                    this.IsValidEPO_EPN(this._EPO.EndPointNumber) ||
                    this.IsValidEPO_GNL(this._EPO.GroupNameLength) ||
                    this.IsValidEPO_GN(this._EPO.GroupName) ||
                    this.IsValidEPO_BN(this._EPO.BlockNumber) ||
                    this.IsValidEPO_PN(this._EPO.ParameterNumber) ||
                    this.IsValidEPO_PVL(this._EPO.ParameterValueLength) ||
                    this.IsValidEPO_PV(this._EPO.ParameterValue) ||
                    this.IsValidEPO_OPVL(this._EPO.OptionParameterValueLength) ||
                    this.IsValidEPO_OPV(this._EPO.OptionParameterValue) ||
                    this.IsValidEPO_MSGL(this._EPO.MessageLength) ||
                    this.IsValidEPO_MSG(this._EPO.EPO_MSG) ||
                    this.IsValidID(this._EPO.ID) ||
                    this.IsValidLabel(this._EPO.Label));
        }

        /// <summary>
        /// Builds the EPO binary payload in struct order. The eight numbers are written as 4-byte
        /// floats, each in a 16-byte slot, the five strings as nested string payloads, and ID as 4
        /// bytes. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData (out C1Packet.SPayload payload)
        {
            bool result = true;
            // Runs before the try, so the out parameter is assigned even when false is returned.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.EPO, 2);
            try
            {
                // The string sub-payloads are built first because their lengths are needed to size
                // the array.
                C1Packet.SPayload _EPO_GN_Payload = C1Packet.CreateStringPayload(this._EPO.GroupName);
                C1Packet.SPayload _EPO_PV_Payload = C1Packet.CreateStringPayload(this._EPO.ParameterValue);
                C1Packet.SPayload _EPO_OPV_Payload = C1Packet.CreateStringPayload(this._EPO.OptionParameterValue);
                C1Packet.SPayload _EPO_MSG_Payload = C1Packet.CreateStringPayload(this._EPO.EPO_MSG);
                C1Packet.SPayload _Label_Payload = C1Packet.CreateStringPayload(this._EPO.Label);

                uint index = 0;
                // The fixed part is 132 bytes: three 16-byte slots (48), three more (48), two
                // single slots (32) and ID (4). The five string payload lengths are added to that.
                // For example, if each string payload were 10 bytes long, the size would be 182.
                uint payloadSize = 48 + _EPO_GN_Payload.Header.PayloadLength + 16 + 16 + 16 + // EndPointType,EndPointNumber,GroupNameLength + GroupName + BlockNumber,ParameterNumber,ParameterValueLength
                                       _EPO_PV_Payload.Header.PayloadLength + 16 + _EPO_OPV_Payload.Header.PayloadLength + 16 + _EPO_MSG_Payload.Header.PayloadLength + // ParameterValue + OptionParameterValueLength,OptionParameterValue + MessageLength,EPO_MSG
                                       4 + _Label_Payload.Header.PayloadLength;         // ID and Label
                // A new byte array starts zeroed, so the 12 bytes after each 4-byte float stay 0.
                payload.Payload = new byte[payloadSize];
      
                // The decimal is narrowed to float, which keeps about seven significant digits,
                // and BitConverter writes it in the machine's byte order.
                System.BitConverter.GetBytes((float)this._EPO.EndPointType).CopyTo(payload.Payload, index);
                index += 16;
                System.BitConverter.GetBytes((float)this._EPO.EndPointNumber).CopyTo(payload.Payload, index);
                index += 16;
                System.BitConverter.GetBytes((float)this._EPO.GroupNameLength).CopyTo(payload.Payload, index);
                index += 16;
                // The nested payload is copied whole and index moves by its PayloadLength, the
                // same amount that payloadSize counted for it.
                C1Packet.PayloadToByteArray(_EPO_GN_Payload).CopyTo(payload.Payload, index);
                index += _EPO_GN_Payload.Header.PayloadLength;
                System.BitConverter.GetBytes((float)this._EPO.BlockNumber).CopyTo(payload.Payload, index);
                index += 16;
                System.BitConverter.GetBytes((float)this._EPO.ParameterNumber).CopyTo(payload.Payload, index);
                index += 16;
                System.BitConverter.GetBytes((float)this._EPO.ParameterValueLength).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(_EPO_PV_Payload).CopyTo(payload.Payload, index);
                index += _EPO_PV_Payload.Header.PayloadLength;
                System.BitConverter.GetBytes((float)this._EPO.OptionParameterValueLength).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(_EPO_OPV_Payload).CopyTo(payload.Payload, index);
                index += _EPO_OPV_Payload.Header.PayloadLength;
                System.BitConverter.GetBytes((float)this._EPO.MessageLength).CopyTo(payload.Payload, index);
                index += 16;
                C1Packet.PayloadToByteArray(_EPO_MSG_Payload).CopyTo(payload.Payload, index);
                index += _EPO_MSG_Payload.Header.PayloadLength;
                // ID is written as a full 4-byte uint with no padding, unlike the 16-byte
                // numeric slots.
                System.BitConverter.GetBytes(this._EPO.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(_Label_Payload).CopyTo(payload.Payload, index);
                index += _Label_Payload.Header.PayloadLength;

                // Called last, once payload.Payload holds every field.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false with no detail. If the throw came after the array was
                // allocated, payload keeps a partly filled array.
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Reads a payload in the layout GetPayloadData writes and pushes each value through its
        /// property setter, so clamping and step checks apply again. A float that fails them leaves
        /// the old value in place. Returns false for another payload type or if any read throws.
        /// </summary>
        public virtual bool SetPayloadData (C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Payloads of another type are not read at all and leave every field unchanged.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.EPO)
            {
                try
                {
                    // With sendNotifications false, the per-field events are muted until the end,
                    // where one "EPO" event is raised instead.
                    if (sendNotifications == false)
                        this._SendNotification = false;
                    uint index = 0;
                    // Reads the first 4 bytes of the 16-byte slot. Casting a NaN or infinite float
                    // to decimal throws OverflowException, which the catch turns into false.
                    this.EndPointType = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.EndPointNumber = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.GroupNameLength = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // ByteArrayToPayload moves index past the nested payload through its ref
                    // parameter, so no explicit step follows it.
                    C1Packet.SPayload _EPO_GN_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested bytes are decoded as UTF-8 text before going through the length
                    // check in the setter.
                    this.GroupName = System.Text.Encoding.UTF8.GetString(_EPO_GN_Payload.Payload);
                    this.BlockNumber = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.ParameterNumber = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.ParameterValueLength = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    C1Packet.SPayload _EPO_PV_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.ParameterValue = System.Text.Encoding.UTF8.GetString(_EPO_PV_Payload.Payload);
                    this.OptionParameterValueLength = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    C1Packet.SPayload _EPO_OPV_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.OptionParameterValue = System.Text.Encoding.UTF8.GetString(_EPO_OPV_Payload.Payload);
                    this.MessageLength = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    C1Packet.SPayload _EPO_MSG_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.EPO_MSG = System.Text.Encoding.UTF8.GetString(_EPO_MSG_Payload.Payload);
                    // When isCopy is true the current ID is kept. Index still advances by
                    // 4 so Label is read from its own offset.
                    if (isCopy == false)
                        this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    C1Packet.SPayload _Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(_Label_Payload.Payload);
                    if (sendNotifications == false)
                    {
                        // The flag is restored before the event so that this single notification
                        // reaches the handlers.
                        this._SendNotification = true;
                        this.OnPropertyChanged("EPO");
                    }
                }
                catch
                {
                    // Fields read before the failure keep their new values; nothing is rolled
                    // back.
                    result = false;
                    if (sendNotifications == false)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("EPO");
                    }
                }
            }
            else
                result = false;
            return result;
        }

        /// <summary>
        /// For ID 7, the prefix is "0,7,".
        /// </summary>
        public virtual void GetEPAConfigString (ref string configString)
        {
            // The prefix holds the IProperties number and this ID. Each line then adds 0,
            // the field offset and the value.
            string configBeginning = string.Format("{0},{1},", (ushort)0,
                                                               this.ID);
            // The overload below appends twelve lines to configString, one per field, at offsets 0
            // through 11.
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimals are formatted with the invariant culture and keep their scale. A default
            // 0.000M prints "0.000", while a value read back from the binary payload prints "0".
            // Strings are written as they are, so a comma or line break inside one shares the
            // line's separators. ID and Label are not written.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, this.EndPointType);
            // With ID 7 and EndPointNumber 30.000, this appends "0,7,0,1,30.000" followed by a
            // carriage return and line feed.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, this.EndPointNumber);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, this.GroupNameLength);
            // String fields use the overload without a culture, which leaves the text as it is; an
            // empty GroupName gives a line ending in "0,3," before the line break.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, this.GroupName);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, this.BlockNumber);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, this.ParameterNumber);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, this.ParameterValueLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, this.ParameterValue);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, this.OptionParameterValueLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, this.OptionParameterValue);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, this.MessageLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, this.EPO_MSG);
        }
        /// <summary>
        /// Replaces configString instead of appending to it; ID 7 yields "0,7", with no trailing
        /// comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0, this.ID);
        }
        /// <summary>
        /// Writes one field as "prefix,value" when subBlockNumber is 0 and parameterNumber is 0
        /// through 11, matching the *_ParameterNumber constants. Any other input returns with
        /// macrostring unchanged, and a match replaces macrostring rather than appending to it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case (uint)0:
                        // Produces "prefix,value" with the same invariant decimal text as
                        // the config lines.
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EndPointType);
                        break;
                    case (uint)1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EndPointNumber);
                        break;
                    case (uint)2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GroupNameLength);
                        break;
                    case (uint)3:
                        // Text fields go in unquoted, so a comma inside GroupName adds another
                        // separator to the result.
                        macrostring = string.Format("{0},{1}", prefix, this.GroupName);
                        break;
                    case (uint)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.BlockNumber);
                        break;
                    case (uint)5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.ParameterNumber);
                        break;
                    case (uint)6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.ParameterValueLength);
                        break;
                    case (uint)7:
                        macrostring = string.Format("{0},{1}", prefix, this.ParameterValue);
                        break;
                    case (uint)8:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.OptionParameterValueLength);
                        break;
                    case (uint)9:
                        macrostring = string.Format("{0},{1}", prefix, this.OptionParameterValue);
                        break;
                    case (uint)10:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.MessageLength);
                        break;
                    case (uint)11:
                        macrostring = string.Format("{0},{1}", prefix, this.EPO_MSG);
                        break;
                    default:
                        return;
                }
            }
            else
                return;
        }
        public virtual void GetEPAPayloadLength (ref string payloadLength)
        {
            // String fields and ID count as 0, so this is only the fixed numeric part:
            // 2+4+4+4+2+4+4+4 = 28.
            uint epaPayloadSize = CEPO.EPO_EPT_MaxParameterSize +
                                          CEPO.EPO_EPN_MaxParameterSize +
                                          CEPO.EPO_GNL_MaxParameterSize +
                                          CEPO.EPO_GN_MaxParameterSize +
                                          CEPO.EPO_BN_MaxParameterSize +
                                          CEPO.EPO_PN_MaxParameterSize +
                                          CEPO.EPO_PVL_MaxParameterSize +
                                          CEPO.EPO_PV_MaxParameterSize +
                                          CEPO.EPO_OPVL_MaxParameterSize +
                                          CEPO.EPO_OPV_MaxParameterSize +
                                          CEPO.EPO_MSGL_MaxParameterSize +
                                          CEPO.EPO_MSG_MaxParameterSize +
                                          CEPO.ID_MaxParameterSize;
            // payloadLength is replaced, not appended to, by the decimal text of the sum.
            payloadLength = string.Format("{0}", epaPayloadSize);
        }
        public virtual void GetEPACommandPayload (ref string payload)
        {
            // Numbers use the fixed widths from the *_MaxParameterSize constants, 2 or 4. The
            // third argument is the length of the value's default text; 10.000M gives "10.000",
            // length 6. ID and Label are not written.
            payload += C1Packet.ConvertNumberToString(this.EndPointType, CEPO.EPO_EPT_MaxParameterSize, this.EndPointType.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.EndPointNumber, CEPO.EPO_EPN_MaxParameterSize, this.EndPointNumber.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GroupNameLength, CEPO.EPO_GNL_MaxParameterSize, this.GroupNameLength.ToString().Length);
            // The text is appended raw, with no length or padding. SetEPACommandPayload later
            // takes exactly GroupNameLength characters here, so the round trip holds only when
            // GroupNameLength equals GroupName.Length.
            payload += this.GroupName;
            payload += C1Packet.ConvertNumberToString(this.BlockNumber, CEPO.EPO_BN_MaxParameterSize, this.BlockNumber.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.ParameterNumber, CEPO.EPO_PN_MaxParameterSize, this.ParameterNumber.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.ParameterValueLength, CEPO.EPO_PVL_MaxParameterSize, this.ParameterValueLength.ToString().Length);
            payload += this.ParameterValue;
            payload += C1Packet.ConvertNumberToString(this.OptionParameterValueLength, CEPO.EPO_OPVL_MaxParameterSize, this.OptionParameterValueLength.ToString().Length);
            payload += this.OptionParameterValue;
            payload += C1Packet.ConvertNumberToString(this.MessageLength, CEPO.EPO_MSGL_MaxParameterSize, this.MessageLength.ToString().Length);
            payload += this.EPO_MSG;
        }
        public virtual void SetEPACommandPayload (string payload)
        {
            // Fields are read in the same order and widths that GetEPACommandPayload writes.
            // ConvertStringToNumber moves index forward through its ref parameter. ID and
            // Label are not part of this text.
            int index = 0;
            this.EndPointType = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_EPT_MaxParameterSize);
            this.EndPointNumber = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_EPN_MaxParameterSize);
            this.GroupNameLength = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_GNL_MaxParameterSize);
            int tempLength = 0;
            // The length is taken from the property as stored after its setter, not from the text
            // itself. Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to
            // the even number.
            tempLength = Convert.ToInt32(this.GroupNameLength);
            // Substring throws ArgumentOutOfRangeException when fewer than tempLength characters
            // remain; nothing here catches it, and fields already set stay changed. Trim then
            // removes NUL characters at both ends.
            this.GroupName = payload.Substring(index, tempLength).Trim(new char[] { '\0' });
            // index moves by the full slice length, trimmed NULs included, so the next number
            // starts right after the slice.
            index += (int)tempLength;
            this.BlockNumber = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_BN_MaxParameterSize);
            this.ParameterNumber = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_PN_MaxParameterSize);
            this.ParameterValueLength = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_PVL_MaxParameterSize);
            tempLength = Convert.ToInt32(this.ParameterValueLength);
            this.ParameterValue = payload.Substring(index, tempLength).Trim(new char[] { '\0' });
            index += (int)tempLength;
            this.OptionParameterValueLength = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_OPVL_MaxParameterSize);
            tempLength = Convert.ToInt32(this.OptionParameterValueLength);
            this.OptionParameterValue = payload.Substring(index, tempLength).Trim(new char[] { '\0' });
            index += (int)tempLength;
            this.MessageLength = C1Packet.ConvertStringToNumber(payload, ref index, CEPO.EPO_MSGL_MaxParameterSize);
            tempLength = Convert.ToInt32(this.MessageLength);
            this.EPO_MSG = payload.Substring(index, tempLength).Trim(new char[] { '\0' });
            index += (int)tempLength;
        }
        #endregion //Public Methods

        #region Protected Methods
        /// <summary>
        /// Compares at three decimal places by scaling by 1000 and converting to long, which rounds
        /// to the nearest integer. The value must lie within the scaled bounds and be a multiple of
        /// the scaled step, except that Max itself is always accepted.
        /// </summary>
        protected bool IsValidEPO_EPT (decimal epo_ept)
        {
            bool result = true;
            // -9000 scales to -9000000, which is inside the range and divisible by 10000, so it is
            // valid. -9005 leaves a remainder of -5000, because C# gives the remainder the
            // dividend's sign, so it is rejected.
            if (Convert.ToInt64(epo_ept * 1000) < Convert.ToInt64(CEPO.EPO_EPT_Min * 1000) ||
                Convert.ToInt64(epo_ept * 1000) > Convert.ToInt64(CEPO.EPO_EPT_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_ept * 1000) % Convert.ToInt64(CEPO.EPO_EPT_Increment * 1000) != 0) && epo_ept != CEPO.EPO_EPT_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_EPN (decimal epo_epn)
        {
            bool result = true;
            // The scaled bounds reach 9999000000, which still fits in a long. 100 passes, and 105
            // fails on its remainder of 5000.
            if (Convert.ToInt64(epo_epn * 1000) < Convert.ToInt64(CEPO.EPO_EPN_Min * 1000) ||
                Convert.ToInt64(epo_epn * 1000) > Convert.ToInt64(CEPO.EPO_EPN_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_epn * 1000) % Convert.ToInt64(CEPO.EPO_EPN_Increment * 1000) != 0) && epo_epn != CEPO.EPO_EPN_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_GNL (decimal epo_gnl)
        {
            bool result = true;
            // Same range and step as EndPointNumber; a length of 20 passes and a length of 7 is
            // rejected.
            if (Convert.ToInt64(epo_gnl * 1000) < Convert.ToInt64(CEPO.EPO_GNL_Min * 1000) ||
                Convert.ToInt64(epo_gnl * 1000) > Convert.ToInt64(CEPO.EPO_GNL_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_gnl * 1000) % Convert.ToInt64(CEPO.EPO_GNL_Increment * 1000) != 0) && epo_gnl != CEPO.EPO_GNL_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_GN (string epo_gn)
        {
            bool result = true;
            // Min is 0, so only null or a length above 8192 fails, and "" is valid.
            if (epo_gn == null || epo_gn.Length < CEPO.EPO_GN_Min || epo_gn.Length > CEPO.EPO_GN_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_BN (decimal epo_bn)
        {
            bool result = true;
            // A block number of -999000 is exactly the scaled lower bound and divisible by 10000,
            // so it passes.
            if (Convert.ToInt64(epo_bn * 1000) < Convert.ToInt64(CEPO.EPO_BN_Min * 1000) ||
                Convert.ToInt64(epo_bn * 1000) > Convert.ToInt64(CEPO.EPO_BN_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_bn * 1000) % Convert.ToInt64(CEPO.EPO_BN_Increment * 1000) != 0) && epo_bn != CEPO.EPO_BN_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_PN (decimal epo_pn)
        {
            bool result = true;
            // Uses the narrower bounds shared with EndPointType: -9000000 to 99000000 after
            // scaling.
            if (Convert.ToInt64(epo_pn * 1000) < Convert.ToInt64(CEPO.EPO_PN_Min * 1000) ||
                Convert.ToInt64(epo_pn * 1000) > Convert.ToInt64(CEPO.EPO_PN_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_pn * 1000) % Convert.ToInt64(CEPO.EPO_PN_Increment * 1000) != 0) && epo_pn != CEPO.EPO_PN_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_PVL (decimal epo_pvl)
        {
            bool result = true;
            if (Convert.ToInt64(epo_pvl * 1000) < Convert.ToInt64(CEPO.EPO_PVL_Min * 1000) ||
                Convert.ToInt64(epo_pvl * 1000) > Convert.ToInt64(CEPO.EPO_PVL_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_pvl * 1000) % Convert.ToInt64(CEPO.EPO_PVL_Increment * 1000) != 0) && epo_pvl != CEPO.EPO_PVL_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_PV (string epo_pv)
        {
            bool result = true;
            if (epo_pv == null || epo_pv.Length < CEPO.EPO_PV_Min || epo_pv.Length > CEPO.EPO_PV_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_OPVL (decimal epo_opvl)
        {
            bool result = true;
            if (Convert.ToInt64(epo_opvl * 1000) < Convert.ToInt64(CEPO.EPO_OPVL_Min * 1000) ||
                Convert.ToInt64(epo_opvl * 1000) > Convert.ToInt64(CEPO.EPO_OPVL_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_opvl * 1000) % Convert.ToInt64(CEPO.EPO_OPVL_Increment * 1000) != 0) && epo_opvl != CEPO.EPO_OPVL_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_OPV (string epo_opv)
        {
            bool result = true;
            // Same length rule as the other text fields: the value must be non-null and at most
            // 8192 characters long.
            if (epo_opv == null || epo_opv.Length < CEPO.EPO_OPV_Min || epo_opv.Length > CEPO.EPO_OPV_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_MSGL (decimal epo_msgl)
        {
            bool result = true;
            if (Convert.ToInt64(epo_msgl * 1000) < Convert.ToInt64(CEPO.EPO_MSGL_Min * 1000) ||
                Convert.ToInt64(epo_msgl * 1000) > Convert.ToInt64(CEPO.EPO_MSGL_Max * 1000))
                result = false;
            else if ((Convert.ToInt64(epo_msgl * 1000) % Convert.ToInt64(CEPO.EPO_MSGL_Increment * 1000) != 0) && epo_msgl != CEPO.EPO_MSGL_Max)
                result = false;
            return result;
        }
        protected bool IsValidEPO_MSG (string epo_msg)
        {
            bool result = true;
            if (epo_msg == null || epo_msg.Length < CEPO.EPO_MSG_Min || epo_msg.Length > CEPO.EPO_MSG_Max)
                result = false;
            return result;
        }
        protected bool IsValidID (uint id)
        {
            bool result = true;
            // With ID_Increment at 1, every remainder is 0, so the result depends only on the
            // range.
            if (id < CEPO.ID_Min || id > CEPO.ID_Max)
                result = false;
            else if ((id % CEPO.ID_Increment != 0) && id != CEPO.ID_Max)
                result = false;
            return result;
        }
        protected bool IsValidLabel (string label)
        {
            bool result = true;
            // Allows 0 to 255 characters, so a 256-character label is rejected.
            if (label == null || label.Length < CEPO.Label_Min || label.Length > CEPO.Label_Max)
                result = false;
            return result;
        }
        #endregion //Protected Methods

        #region Public Events and EventHandlers

        /// <summary>
        /// Virtual event, raised by OnPropertyChanged with the property's name, or with "EPO" after
        /// a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised when nobody is subscribed or while _SendNotification is false.
            if (this.PropertyChanged != null && this._SendNotification == true)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion //Public Events and EventHandlers

        #region Nested Classes, Enums, Structs

        #region Structs

        /// <summary>
        /// The layout attribute has no effect on the binary payload, which GetPayloadData builds
        /// field by field with BitConverter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SEPO
        {
            public decimal EndPointType;
            public decimal EndPointNumber;
            public decimal GroupNameLength;
            public string GroupName;
            public decimal BlockNumber;
            public decimal ParameterNumber;
            public decimal ParameterValueLength;
            public string ParameterValue;
            public decimal OptionParameterValueLength;
            public string OptionParameterValue;
            public decimal MessageLength;
            public string EPO_MSG;
            public uint ID;
            public string Label;
        }

        #endregion //Structs

        #endregion //Nested Classes, Enums, Structs
    }
}
