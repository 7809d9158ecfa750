/*
 * Holds one basic command with an extended text payload as seven decimal values, a message string
 * and a UInt32 ID, kept in a private struct behind properties. The numeric setters clamp to static
 * Min/Max limits, every setter validates, and each accepted value raises PropertyChanged. The
 * values travel two ways: GetPayloadData and SetPayloadData pack and unpack a binary C1Packet
 * payload of seven 16-byte float slots, then the message sub-payload, then the ID. The EPA methods
 * write config lines, macro strings and command text sized by each field's MaxParameterSize, and
 * SetEPACommandPayload parses that text back. The static per-field properties supply the limits,
 * parameter numbers and sizes these paths share, so editing one changes validation and every
 * format at once. The _SendNotification flag is the one piece of shared state; it lets
 * SetPayloadData load all fields silently and then raise one combined notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Object for BCEP - Basic Command with Extended Payload.
    /// </summary>
    public class CBCEP: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value; setters write it only after clamping and
        /// validation, while Equals, the binary payload methods and the EPA text methods read these
        /// fields directly and so see exactly what was accepted.
        /// </summary>
        private SBCEP _BCEP;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent bulk
        /// load and sets it back to true on both its success path and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// 
        /// </summary>
        public CBCEP()
        {
            // The struct's string field starts as null; assigning an empty string first means the
            // getter returns "" rather than null even before SetDefaultValues runs, including when
            // an override of that virtual method leaves the message alone.
            _BCEP.BCEP_MSG = string.Empty;
            // Defaults pass through the same setters as caller input, so they are clamped and
            // validated; OnPropertyChanged raises only when a handler is attached.
            this.SetDefaultValues();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bcep"></param>
        public CBCEP(CBCEP bcep):this()
        {
            // Runs after this() has applied the defaults, then copies every field of bcep, ID
            // included, through the setters, so the copy is revalidated against this class's
            // limits; a null argument throws NullReferenceException at the first property read.
            this.SetValues(bcep);
        }

        /// <summary>
        /// 
        /// </summary>
        ~CBCEP()
        {
        }

        #region Members
        /// <summary>
        /// Box Number
        /// </summary>
        public decimal BCEP_BXN
        {
            get { return this._BCEP.BCEP_BXN; }
            set 
            {
                // Clamping comes before validation: 12000 becomes 9999 and -5000 becomes -999, so
                // an out-of-range number is stored at the nearest limit instead of being dropped.
                decimal tempBCEP_BXN = value;
                // if out of range, saturate
                if (tempBCEP_BXN > BCEP_BXN_Max)
                {
                    tempBCEP_BXN = BCEP_BXN_Max;
                }
                else if (tempBCEP_BXN < BCEP_BXN_Min)
                {
                    tempBCEP_BXN = BCEP_BXN_Min;
                }

                // After clamping only the increment test can still fail; 1.005 scales to 1005,
                // which is not a multiple of 10, so the assignment is ignored, the old value stays
                // and no event is raised.
                if (this.IsValidBCEP_BXN(tempBCEP_BXN))
                {
                    this._BCEP.BCEP_BXN = tempBCEP_BXN;
                    // Raised on every accepted assignment, including one that leaves the value
                    // unchanged.
                    OnPropertyChanged("BCEP_BXN");
                }
            }
        }

        /// <summary>
        /// End Point Type
        /// </summary>
        public decimal BCEP_EPT
        {
            get { return this._BCEP.BCEP_EPT; }
            set 
            {
                // Same clamp-then-validate pattern with the narrower range -9 to 99: 150 is stored
                // as 99 and -20 as -9.
                decimal tempBCEP_EPT = value;
                // if out of range, saturate
                if (tempBCEP_EPT > BCEP_EPT_Max)
                {
                    tempBCEP_EPT = BCEP_EPT_Max;
                }
                else if (tempBCEP_EPT < BCEP_EPT_Min)
                {
                    tempBCEP_EPT = BCEP_EPT_Min;
                }

                if (this.IsValidBCEP_EPT(tempBCEP_EPT))
                {
                    this._BCEP.BCEP_EPT = tempBCEP_EPT;
                    OnPropertyChanged("BCEP_EPT");
                }
            }
        }

        /// <summary>
        /// End Point Number
        /// </summary>
        public decimal BCEP_EPN
        {
            get { return this._BCEP.BCEP_EPN; }
            set 
            {
                // Range -999 to 9999, checked against the same 0.01 step as the other decimal
                // fields.
                decimal tempBCEP_EPN = value;
                // if out of range, saturate
                if (tempBCEP_EPN > BCEP_EPN_Max)
                {
                    tempBCEP_EPN = BCEP_EPN_Max;
                }
                else if (tempBCEP_EPN < BCEP_EPN_Min)
                {
                    tempBCEP_EPN = BCEP_EPN_Min;
                }

                if (this.IsValidBCEP_EPN(tempBCEP_EPN))
                {
                    this._BCEP.BCEP_EPN = tempBCEP_EPN;
                    OnPropertyChanged("BCEP_EPN");
                }
            }
        }

        /// <summary>
        /// Block Number
        /// </summary>
        public decimal BCEP_BN
        {
            get { return this._BCEP.BCEP_BN; }
            set 
            {
                // Same limits and step as BCEP_EPN.
                decimal tempBCEP_BN = value;
                // if out of range, saturate
                if (tempBCEP_BN > BCEP_BN_Max)
                {
                    tempBCEP_BN = BCEP_BN_Max;
                }
                else if (tempBCEP_BN < BCEP_BN_Min)
                {
                    tempBCEP_BN = BCEP_BN_Min;
                }

                if (this.IsValidBCEP_BN(tempBCEP_BN))
                {
                    this._BCEP.BCEP_BN = tempBCEP_BN;
                    OnPropertyChanged("BCEP_BN");
                }
            }
        }

        /// <summary>
        /// Parameter Number
        /// </summary>
        public decimal BCEP_PN
        {
            get { return this._BCEP.BCEP_PN; }
            set 
            {
                // Range -9 to 99 like BCEP_EPT, so 250 saturates to 99.
                decimal tempBCEP_PN = value;
                // if out of range, saturate
                if (tempBCEP_PN > BCEP_PN_Max)
                {
                    tempBCEP_PN = BCEP_PN_Max;
                }
                else if (tempBCEP_PN < BCEP_PN_Min)
                {
                    tempBCEP_PN = BCEP_PN_Min;
                }

                if (this.IsValidBCEP_PN(tempBCEP_PN))
                {
                    this._BCEP.BCEP_PN = tempBCEP_PN;
                    OnPropertyChanged("BCEP_PN");
                }
            }
        }

        /// <summary>
        /// Parameter Value
        /// </summary>
        public decimal BCEP_PV
        {
            get { return this._BCEP.BCEP_PV; }
            set 
            {
                // The widest range, -999999999 to 9999999999; an input of 1e12 saturates to
                // 9999999999.
                decimal tempBCEP_PV = value;
                // if out of range, saturate
                if (tempBCEP_PV > BCEP_PV_Max)
                {
                    tempBCEP_PV = BCEP_PV_Max;
                }
                else if (tempBCEP_PV < BCEP_PV_Min)
                {
                    tempBCEP_PV = BCEP_PV_Min;
                }

                if (this.IsValidBCEP_PV(tempBCEP_PV))
                {
                    this._BCEP.BCEP_PV = tempBCEP_PV;
                    OnPropertyChanged("BCEP_PV");
                }
            }
        }

        /// <summary>
        /// Message Length
        /// </summary>
        public decimal BCEP_MSGL
        {
            get { return this._BCEP.BCEP_MSGL; }
            set 
            {
                // Range -999 to 9999; this number is stored on its own and is neither derived from
                // nor checked against the length of BCEP_MSG.
                decimal tempBCEP_MSGL = value;
                // if out of range, saturate
                if (tempBCEP_MSGL > BCEP_MSGL_Max)
                {
                    tempBCEP_MSGL = BCEP_MSGL_Max;
                }
                else if (tempBCEP_MSGL < BCEP_MSGL_Min)
                {
                    tempBCEP_MSGL = BCEP_MSGL_Min;
                }

                if (this.IsValidBCEP_MSGL(tempBCEP_MSGL))
                {
                    this._BCEP.BCEP_MSGL = tempBCEP_MSGL;
                    OnPropertyChanged("BCEP_MSGL");
                }
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public string BCEP_MSG
        {
            get { return this._BCEP.BCEP_MSG; }
            set 
            {
                // No clamping here: a null string or one longer than BCEP_MSG_Max characters is
                // rejected outright, leaving the previous message and raising no event.
                string tempBCEP_MSG = value;

                if (this.IsValidBCEP_MSG(tempBCEP_MSG))
                {
                    this._BCEP.BCEP_MSG = tempBCEP_MSG;
                    OnPropertyChanged("BCEP_MSG");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public UInt32 ID
        {
            get { return this._BCEP.ID; }
            set
            {
                UInt32 tempID = value;
                // Values above 0xFFFFFF00 saturate to it, so 0xFFFFFFFF is stored as 0xFFFFFF00.
                if (tempID > CBCEP.ID_Max)
                {
                    tempID = CBCEP.ID_Max;
                }
                else if (tempID < CBCEP.ID_Min)
                {
                    tempID = CBCEP.ID_Min;
                }

                // After clamping, IsValidID accepts every value from 0 to 0xFFFFFF00 because
                // ID_Increment is 1.
                if (this.IsValidID(tempID))
                {
                    this._BCEP.ID = tempID;
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region Publics
        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BXN_Max
        {
            // The limit pairs below are whole numbers whose written width matches the field's
            // MaxParameterSize: 9999 and -999 both take four characters, the same as
            // BCEP_BXN_MaxParameterSize.
            get { return 9999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BXN_Min
        {
            get { return -999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BXN_Default
        {
            // The decimal _Default values are all 0.00M, matching the literals SetDefaultValues
            // assigns.
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BXN_Increment
        {
            // Validators multiply this by 1000 to get the divisor 10, so a value is on the grid
            // when its rounded thousandths form a multiple of 10: 3.47 passes and 3.475 does not.
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_BXN_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_BXN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BXN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_BXN_Description
        {
            get { return "Box Number"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BXN_ParameterNumber
        {
            // Parameter numbers run 0 through 7 in field order and become the third column of each
            // GetEPAConfigString line; GetEPAMacroString selects fields by the C1Packet enum
            // instead.
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BXN_MaxParameterSize
        {
            // Passed as the size argument to C1Packet.ConvertNumberToString and
            // ConvertStringToNumber for this field in the EPA command text, and one term of the
            // GetEPAPayloadLength sum.
            get { return 4; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BXN_PropertyID
        {
            get { return 228; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPT_Max
        {
            // 99 and -9 both take two characters, matching BCEP_EPT_MaxParameterSize of 2.
            get { return 99.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPT_Min
        {
            get { return -9.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPT_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPT_Increment
        {
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_EPT_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_EPT_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPT_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_EPT_Description
        {
            get { return "End Point Type"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPT_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPT_MaxParameterSize
        {
            get { return 2; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPT_PropertyID
        {
            get { return 229; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPN_Max
        {
            get { return 9999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPN_Min
        {
            get { return -999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPN_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_EPN_Increment
        {
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_EPN_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_EPN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_EPN_Description
        {
            get { return "End Point Number"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPN_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPN_MaxParameterSize
        {
            get { return 4; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_EPN_PropertyID
        {
            get { return 230; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BN_Max
        {
            get { return 9999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BN_Min
        {
            get { return -999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BN_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_BN_Increment
        {
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_BN_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_BN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_BN_Description
        {
            get { return "Block Number"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BN_MaxParameterSize
        {
            get { return 4; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_BN_PropertyID
        {
            get { return 231; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PN_Max
        {
            // Same -9 to 99 range and two-character size as BCEP_EPT.
            get { return 99.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PN_Min
        {
            get { return -9.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PN_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PN_Increment
        {
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_PN_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_PN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_PN_Description
        {
            get { return "Parameter Number"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PN_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PN_MaxParameterSize
        {
            get { return 2; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PN_PropertyID
        {
            get { return 232; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PV_Max
        {
            // Ten characters wide like -999999999, matching the size of 10; times 1000 it is
            // 9999999999000, well inside the Int64 range the validator converts to.
            get { return 9999999999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PV_Min
        {
            get { return -999999999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PV_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_PV_Increment
        {
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_PV_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_PV_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PV_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_PV_Description
        {
            get { return "Parameter Value"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PV_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PV_MaxParameterSize
        {
            get { return 10; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_PV_PropertyID
        {
            get { return 233; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_MSGL_Max
        {
            get { return 9999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_MSGL_Min
        {
            get { return -999.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_MSGL_Default
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static decimal BCEP_MSGL_Increment
        {
            get { return .01M; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_MSGL_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_MSGL_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSGL_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_MSGL_Description
        {
            get { return "Message Length"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSGL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSGL_PropertyID
        {
            get { return 234; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_Max
        {
            // Compared with string.Length in IsValidBCEP_MSG, so the limit counts UTF-16
            // characters, not encoded UTF-8 bytes.
            get { return 8192; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte BCEP_MSG_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool BCEP_MSG_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string BCEP_MSG_Description
        {
            get { return "Message"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_MaxParameterSize
        {
            // Zero, so the message adds nothing to the GetEPAPayloadLength sum even though
            // GetEPACommandPayload appends the message text.
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 BCEP_MSG_PropertyID
        {
            get { return 235; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_Max
        {
            // Setter saturation limit for ID; the 255 values above it are all stored as this
            // value.
            get { return 0xFFFFFF00; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_Min
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_Default
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return 0x1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            // Zero, like BCEP_MSG_MaxParameterSize, so the ID adds nothing to GetEPAPayloadLength;
            // GetEPACommandPayload does not write the ID either.
            get { return 0; }
        }

        /// <summary>
        /// 
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 0x00000142; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// 
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            // set defaults
            this.BCEP_BXN = 0.00M;
            // Every default passes through its setter, so zero is range-checked and
            // PropertyChanged fires for each field when a handler is attached; 0.00M keeps two
            // decimal places, which later shows as "0.00" in the EPA config text.
            this.BCEP_EPT = 0.00M;
            this.BCEP_EPN = 0.00M;
            this.BCEP_BN = 0.00M;
            this.BCEP_PN = 0.00M;
            this.BCEP_PV = 0.00M;
            this.BCEP_MSGL = 0.00M;
            this.BCEP_MSG = "";
            // ID takes ID_Default, which is 0.
            this.ID = CBCEP.ID_Default;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bcep"></param>
        public void SetValues(CBCEP bcep)
        {
            // All nine values, ID included, go through the setters in declaration order; a null
            // bcep throws on this first read before anything changes.
            this.BCEP_BXN = bcep.BCEP_BXN;
            this.BCEP_EPT = bcep.BCEP_EPT;
            this.BCEP_EPN = bcep.BCEP_EPN;
            this.BCEP_BN = bcep.BCEP_BN;
            this.BCEP_PN = bcep.BCEP_PN;
            this.BCEP_PV = bcep.BCEP_PV;
            this.BCEP_MSGL = bcep.BCEP_MSGL;
            this.BCEP_MSG = bcep.BCEP_MSG;
            this.ID = bcep.ID;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // A null or non-CBCEP argument gives false, and && stops before any cast, so the casts
            // below cannot throw.
            bool isEqual = (other is CBCEP);
            // Decimal == compares numeric value, so 1.5M equals 1.50M even though the two print
            // differently in GetEPAConfigString.
            isEqual = isEqual && (this._BCEP.BCEP_BXN == ((CBCEP)other)._BCEP.BCEP_BXN);
            isEqual = isEqual && (this._BCEP.BCEP_EPT == ((CBCEP)other)._BCEP.BCEP_EPT);
            isEqual = isEqual && (this._BCEP.BCEP_EPN == ((CBCEP)other)._BCEP.BCEP_EPN);
            isEqual = isEqual && (this._BCEP.BCEP_BN == ((CBCEP)other)._BCEP.BCEP_BN);
            isEqual = isEqual && (this._BCEP.BCEP_PN == ((CBCEP)other)._BCEP.BCEP_PN);
            isEqual = isEqual && (this._BCEP.BCEP_PV == ((CBCEP)other)._BCEP.BCEP_PV);
            isEqual = isEqual && (this._BCEP.BCEP_MSGL == ((CBCEP)other)._BCEP.BCEP_MSGL);
            // String == compares contents, not references.
            isEqual = isEqual && (this._BCEP.BCEP_MSG == ((CBCEP)other)._BCEP.BCEP_MSG);
            isEqual = isEqual && (this._BCEP.ID == ((CBCEP)other)._BCEP.ID);

            return isEqual;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            bool isValid = this.IsValidBCEP_BXN(this._BCEP.BCEP_BXN);
            isValid = isValid || this.IsValidBCEP_EPT(this._BCEP.BCEP_EPT);
            isValid = isValid || this.IsValidBCEP_EPN(this._BCEP.BCEP_EPN);
            isValid = isValid || this.IsValidBCEP_BN(this._BCEP.BCEP_BN);
            isValid = isValid || this.IsValidBCEP_PN(this._BCEP.BCEP_PN);
            isValid = isValid || this.IsValidBCEP_PV(this._BCEP.BCEP_PV);
            isValid = isValid || this.IsValidBCEP_MSGL(this._BCEP.BCEP_MSGL);
            isValid = isValid || this.IsValidBCEP_MSG(this._BCEP.BCEP_MSG);
            isValid = isValid || this.IsValidID(this._BCEP.ID);

            return isValid;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // InitPayload sits before the try so the out parameter is assigned on every path,
            // which C# requires; outcome turns false only if a step inside the try throws.
            bool outcome = true;


            // initialize packet
            C1Packet.InitPayload(out payload, C1Packet.PayloadType.BASIC_COMMAND_EXTENDED_PAYLOAD_6_BIT, (byte)3);

            try
            {

                // create extended payload
                C1Packet.SPayload extendedPayload = C1Packet.CreateStringPayload(this._BCEP.BCEP_MSG, 0);


                // Running byte offset into payload.Payload; it advances by 16 per numeric field
                // whatever the number of bytes that field writes.
                UInt32 index = 0;



                // determine the size required for the complete payload (seven parameters of 16 bytes each)
                UInt32 sizeOfComlpeteBasicCommand = 7 * 16;

                // Seven 16-byte slots, the message sub-payload and a 4-byte ID: with a sub-payload
                // PayloadLength of 20 the array is 112 + 20 + 4 = 136 bytes and the ID lands at
                // offset 132.
                UInt32 sizeOfCompletePayload = sizeOfComlpeteBasicCommand + extendedPayload.Header.PayloadLength + 4;

                // fill the payload with zeros at all data points
                payload.Payload = new Byte[sizeOfCompletePayload];

                // Add Box Number
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_BXN)).CopyTo(payload.Payload, (int)index);
                // BitConverter writes a 4-byte float in machine byte order, so bytes 4 to 15 of
                // each slot stay zero; a float keeps about seven significant digits, so a BCEP_PV
                // of 9999999999 reads back as 10000000000 and SetPayloadData then clamps it to the
                // maximum.
                index += 16;

                // Add Endpoint Type
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_EPT)).CopyTo(payload.Payload, (int)index);
                index += 16;

                // Add Endpoint Number
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_EPN)).CopyTo(payload.Payload, (int)index);
                index += 16;

                // Add Block Number
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_BN)).CopyTo(payload.Payload, (int)index);
                index += 16;

                // Add Parameter Number
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_PN)).CopyTo(payload.Payload, (int)index);
                index += 16;

                // Add Parameter Value
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_PV)).CopyTo(payload.Payload, (int)index);
                index += 16;

                // Add Message Length
                BitConverter.GetBytes(Convert.ToSingle(this._BCEP.BCEP_MSGL)).CopyTo(payload.Payload, (int)index);
                // After this seventh slot index is 112, where the sub-payload bytes start; the ID
                // follows at 112 plus the sub-payload's PayloadLength, written as four raw UInt32
                // bytes rather than a float.
                index += 16;

                // Add Extended Payload
                C1Packet.PayloadToByteArray(extendedPayload).CopyTo(payload.Payload, (int)index);

                // move the index pointer
                index += extendedPayload.Header.PayloadLength;

                // Add ID
                BitConverter.GetBytes(this._BCEP.ID).CopyTo(payload.Payload, (int)index);
                index += 4;

                // Called only after the whole array is filled, so it sees the final Payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from building the sub-payload, a conversion or a copy ends here;
                // payload keeps whatever was written before the failure, so the return value tells
                // callers whether to use it.
                outcome = false;
            }


            return outcome;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool outcome = true;

            // Any other payload type returns false without touching a field or the notification
            // flag.
            if (payload.Header.PayloadType == C1Packet.PayloadType.BASIC_COMMAND_EXTENDED_PAYLOAD_6_BIT)
            {
                try
                {
                    // supress notifications being sent to anything listening to this class
                    if (!sendNotifications)
                    {
                        // The setters below still validate and store, but OnPropertyChanged stays
                        // silent until the flag is restored.
                        _SendNotification = false;
                    }

                    // Reads mirror the GetPayloadData layout, one float at the start of each
                    // 16-byte slot at offsets 0, 16, up to 96; a Payload too short for a read
                    // makes BitConverter throw and the method return false.
                    UInt32 index = 0;

                    // assign Box Number
                    this.BCEP_BXN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    // The float is widened to decimal, then clamped and validated by the setter; a
                    // NaN or infinite float makes Convert.ToDecimal throw OverflowException, which
                    // ends the load in the catch.
                    index += 16;

                    // assign Endpoint Type
                    this.BCEP_EPT = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    // assign Endpoint Number
                    this.BCEP_EPN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    // assign Block Number
                    this.BCEP_BN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    // assign Parameter Number
                    this.BCEP_PN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    // assign Parameter Value
                    this.BCEP_PV = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    // assign Message Length
                    this.BCEP_MSGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;



                    // The sub-payload starts at offset 112; ByteArrayToPayload takes index by ref,
                    // and the ID read below uses whatever index holds after this call.
                    C1Packet.SPayload extPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    // convert from byte array to UTF8 string
                    this.BCEP_MSG = Encoding.UTF8.GetString(extPayload.Payload);


                    // With isCopy true the current ID is kept, so only the field values and
                    // message are taken from the payload.
                    if (!isCopy)
                    {
                        this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += 4;
                    
                    // re-enable notifications 
                    if (!sendNotifications)
                    {
                        // Restored only on the suppressed path; the single "BCEP" notification
                        // replaces the per-property events, and handlers receive that name rather
                        // than any property name.
                        _SendNotification = true;
                        OnPropertyChanged("BCEP");
                    }


                }
                catch
                {
                    // Restores notifications after a failure but raises no combined event; fields
                    // assigned before the exception keep their new values.
                    _SendNotification = true;
                    outcome = false;
                }
            }
            else
            {
                outcome = false;
            }

            return outcome;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is C1Packet.SBC_BX_SUB_BLOCK_NUM, the ID and a trailing comma, so with ID
            // 42 it ends in ",42,"; it is formatted with the current culture, unlike the numeric
            // lines it starts.
            string configBeginning = string.Format("{0},{1},", C1Packet.SBC_BX_SUB_BLOCK_NUM, this.ID);

            // Delegates to the overload, which lets a caller with a prefix of its own reuse the
            // same eight lines.
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces: one line per field giving the prefix, the numeric
            // value of BASIC, the parameter number and the value in invariant culture; a BCEP_BXN
            // of 12.50M yields a line ending ",0,12.50\r\n" because decimal text keeps its scale.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_BXN_ParameterNumber, this._BCEP.BCEP_BXN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_EPT_ParameterNumber, this._BCEP.BCEP_EPT);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_EPN_ParameterNumber, this._BCEP.BCEP_EPN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_BN_ParameterNumber, this._BCEP.BCEP_BN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_PN_ParameterNumber, this._BCEP.BCEP_PN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_PV_ParameterNumber, this._BCEP.BCEP_PV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_MSGL_ParameterNumber, this._BCEP.BCEP_MSGL);
            // The message goes in verbatim, so culture plays no part; the ID gets no line of its
            // own and appears only in the prefix.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC, CBCEP.BCEP_MSG_ParameterNumber, this._BCEP.BCEP_MSG);

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, and leaves off the trailing comma and
            // line break that the per-field lines carry.
            configString = string.Format("{0},{1}", C1Packet.SBC_BX_SUB_BLOCK_NUM, this.ID);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {

            // Any other sub-block number, or a parameter number not listed below, leaves
            // macrostring as the caller passed it.
            if (subBlockNumber == (UInt32)C1Packet.SBC_SUB_BLOCK_NUMBER.BASIC)
            {
                switch (parameterNumber)
                {
                    // Cases are selected by C1Packet.BC_NO_PARAMETER_NUMBER, not by this class's
                    // _ParameterNumber properties; numbers use invariant culture, so the decimal
                    // separator is '.'.
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.BOX_NUMBER:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_BXN);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.ENDPOINT_TYPE:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_EPT);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.ENDPOINT_NUMBER:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_EPN);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.BLOCK_NUMBER:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_BN);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.PARAMETER_NUMBER:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_PN);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.PARAMETER_VALUE:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_PV);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.MESSAGE_LENGTH:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this._BCEP.BCEP_MSGL);
                        break;
                    }
                    case (UInt32)C1Packet.BC_NO_PARAMETER_NUMBER.MESSAGE:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this._BCEP.BCEP_MSG);
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 2 + 4 + 4 + 2 + 10 + 4 + 0 + 0 = 30, so payloadLength is overwritten with "30";
            // the sum uses only static sizes and ignores the current message.
            UInt32 sizeOfPayload = (UInt32)CBCEP.BCEP_BXN_MaxParameterSize +
                (UInt32)CBCEP.BCEP_EPT_MaxParameterSize +
                (UInt32)CBCEP.BCEP_EPN_MaxParameterSize +
                (UInt32)CBCEP.BCEP_BN_MaxParameterSize +
                (UInt32)CBCEP.BCEP_PN_MaxParameterSize +
                (UInt32)CBCEP.BCEP_PV_MaxParameterSize +
                (UInt32)CBCEP.BCEP_MSGL_MaxParameterSize +
                (UInt32)CBCEP.BCEP_MSG_MaxParameterSize +
                (UInt32)CBCEP.ID_MaxParameterSize;

            // determine the size required for the complete payload
            payloadLength = string.Format("{0}", sizeOfPayload);

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // add box number
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_BXN, CBCEP.BCEP_BXN_MaxParameterSize, this._BCEP.BCEP_BXN.ToString().Length);

            // add end point type
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_EPT, CBCEP.BCEP_EPT_MaxParameterSize, this._BCEP.BCEP_EPT.ToString().Length);

            // add end point number
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_EPN, CBCEP.BCEP_EPN_MaxParameterSize, this._BCEP.BCEP_EPN.ToString().Length);

            // add block number
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_BN, CBCEP.BCEP_BN_MaxParameterSize, this._BCEP.BCEP_BN.ToString().Length);

            // add parameter number
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_PN, CBCEP.BCEP_PN_MaxParameterSize, this._BCEP.BCEP_PN.ToString().Length);

            // add parameter value
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_PV, CBCEP.BCEP_PV_MaxParameterSize, this._BCEP.BCEP_PV.ToString().Length);

            // add message length
            payload += C1Packet.ConvertNumberToString(this._BCEP.BCEP_MSGL, CBCEP.BCEP_MSGL_MaxParameterSize, this._BCEP.BCEP_MSGL.ToString().Length);

            // add message
            payload += this._BCEP.BCEP_MSG;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is shared across the reads, each ConvertStringToNumber taking it by ref,
            // so fields must appear in the order and sizes GetEPACommandPayload writes them: BXN,
            // EPT, EPN, BN, PN, PV, MSGL, then the message. Results pass through the setters, so
            // out-of-range numbers saturate and off-grid ones are ignored. The message is whatever
            // text remains, with NUL characters removed from both ends, and Substring throws if
            // index has passed the end.
            int index = 0;

            // convert to number from string
            this.BCEP_BXN = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_BXN_MaxParameterSize);

            // convert to number from string
            this.BCEP_EPT = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_EPT_MaxParameterSize);

            // convert to number from string
            this.BCEP_EPN = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_EPN_MaxParameterSize);

            // convert to number from string
            this.BCEP_BN = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_BN_MaxParameterSize);

            // convert to number from string
            this.BCEP_PN = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_PN_MaxParameterSize);

            // convert to number from string
            this.BCEP_PV = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_PV_MaxParameterSize);

            // convert to number from string
            this.BCEP_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, CBCEP.BCEP_MSGL_MaxParameterSize);

            // take the remaining text as the message
            this.BCEP_MSG = payload.Substring(index).Trim(new char[] { '\0' });

            // ID value is ignored when set from EPA payload
        }
        #endregion

        /// <summary>
        /// Works in thousandths: the value and the limits are multiplied by 1000 and converted to
        /// Int64, which rounds to nearest with ties to even. 9999 becomes 9999000 and passes;
        /// 0.0105 rounds to 10 and passes, so it is stored as given, while 0.0115 rounds to 12 and
        /// fails.
        /// </summary>
        protected bool IsValidBCEP_BXN(decimal bcep_bxn)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_bxn * 1000) < Convert.ToInt64(1000 * BCEP_BXN_Min))
                || (Convert.ToInt64(bcep_bxn * 1000) > Convert.ToInt64(1000 * BCEP_BXN_Max)))
            { 
            
                // An out-of-range value fails here and the increment test is not tried.
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_bxn * 1000) % Convert.ToInt64(1000 * BCEP_BXN_Increment)) != 0) && (bcep_bxn != BCEP_BXN_Max))
            {
                // A value equal to the maximum passes even when it is off the 0.01 grid.
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same test with the EPT range of -9 to 99: 5.55 gives 5550, a multiple of 10, and passes.
        /// </summary>
        protected bool IsValidBCEP_EPT(decimal bcep_ept)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_ept * 1000) < Convert.ToInt64(1000 * BCEP_EPT_Min))
                || (Convert.ToInt64(bcep_ept * 1000) > Convert.ToInt64(1000 * BCEP_EPT_Max)))
            { 
            
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_ept * 1000) % Convert.ToInt64(1000 * BCEP_EPT_Increment)) != 0) && (bcep_ept != BCEP_EPT_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same test for EPN, limits -999 to 9999.
        /// </summary>
        protected bool IsValidBCEP_EPN(decimal bcep_epn)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_epn * 1000) < Convert.ToInt64(1000 * BCEP_EPN_Min))
                || (Convert.ToInt64(bcep_epn * 1000) > Convert.ToInt64(1000 * BCEP_EPN_Max)))
            { 
            
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_epn * 1000) % Convert.ToInt64(1000 * BCEP_EPN_Increment)) != 0) && (bcep_epn != BCEP_EPN_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same test for BN, limits -999 to 9999.
        /// </summary>
        protected bool IsValidBCEP_BN(decimal bcep_bn)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_bn * 1000) < Convert.ToInt64(1000 * BCEP_BN_Min))
                || (Convert.ToInt64(bcep_bn * 1000) > Convert.ToInt64(1000 * BCEP_BN_Max)))
            { 
            
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_bn * 1000) % Convert.ToInt64(1000 * BCEP_BN_Increment)) != 0) && (bcep_bn != BCEP_BN_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same test for PN, limits -9 to 99.
        /// </summary>
        protected bool IsValidBCEP_PN(decimal bcep_pn)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_pn * 1000) < Convert.ToInt64(1000 * BCEP_PN_Min))
                || (Convert.ToInt64(bcep_pn * 1000) > Convert.ToInt64(1000 * BCEP_PN_Max)))
            { 
            
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_pn * 1000) % Convert.ToInt64(1000 * BCEP_PN_Increment)) != 0) && (bcep_pn != BCEP_PN_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Its extremes scale to -999999999000 and 9999999999000, inside Int64, so Convert.ToInt64
        /// cannot overflow for any value the setter has clamped.
        /// </summary>
        protected bool IsValidBCEP_PV(decimal bcep_pv)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_pv * 1000) < Convert.ToInt64(1000 * BCEP_PV_Min))
                || (Convert.ToInt64(bcep_pv * 1000) > Convert.ToInt64(1000 * BCEP_PV_Max)))
            { 
            
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_pv * 1000) % Convert.ToInt64(1000 * BCEP_PV_Increment)) != 0) && (bcep_pv != BCEP_PV_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same test for MSGL, limits -999 to 9999.
        /// </summary>
        protected bool IsValidBCEP_MSGL(decimal bcep_msgl)
        {
            bool isValid = true;

            // check for range
            if ((Convert.ToInt64(bcep_msgl * 1000) < Convert.ToInt64(1000 * BCEP_MSGL_Min))
                || (Convert.ToInt64(bcep_msgl * 1000) > Convert.ToInt64(1000 * BCEP_MSGL_Max)))
            { 
            
                isValid = false;
            }

            // check for increment
            else if (((Convert.ToInt64(bcep_msgl * 1000) % Convert.ToInt64(1000 * BCEP_MSGL_Increment)) != 0) && (bcep_msgl != BCEP_MSGL_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Checks length only: null fails, the empty string passes, and any content up to 8192
        /// characters is accepted.
        /// </summary>
        protected bool IsValidBCEP_MSG(string bcep_msg)
        {
            bool isValid = true;
            if ((bcep_msg == null) || (bcep_msg.Length < BCEP_MSG_Min) || (bcep_msg.Length > BCEP_MSG_Max))
            { 
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(UInt32 id)
        {
            // With ID_Min 0, ID_Max 0xFFFFFF00 and an increment of 1, every UInt32 up to
            // 0xFFFFFF00 passes and only larger values fail.
            bool isValid = true;

            // check for range
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            // check for increment
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }
        // A property has a value that has been changed from outside of this class
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter funnels through here; nothing is raised without a handler or while
        /// SetPayloadData has cleared _SendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #region structs
        /// <summary>
        /// Value holder for the nine fields; as a struct it lives inside each CBCEP, so one
        /// object's values are not shared with another's and the copy constructor copies them field
        /// by field through SetValues.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBCEP
        {
            public decimal BCEP_BXN;
            public decimal BCEP_EPT;
            public decimal BCEP_EPN;
            public decimal BCEP_BN;
            public decimal BCEP_PN;
            public decimal BCEP_PV;
            public decimal BCEP_MSGL;
            /// <summary>
            /// Null in a fresh struct until the constructor assigns an empty string.
            /// </summary>
            public string BCEP_MSG;
            public UInt32 ID;
        }

        #endregion
    }
}
