using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Class for Structure STACK
    /// </summary>
    public class CSTACK : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// STACK structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SSTACK
        {
            public decimal STACK_BN; // Block Number
            public decimal STACK_PN; // Parameter Number
            public decimal STACK_PVL; // Parameter Value Length
            public string STACK_PV; // Parameter Value
            public decimal STACK_MSGL; // Message Length
            public string STACK_MSG; // Message
            public UInt32 ID;
            public string Label;
        };
        #endregion

        #region Variables
        private SSTACK _STACK;
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public CSTACK()
        {
            // The backing strings start non-null even if an override of the virtual
            // SetDefaultValues skips them. That override runs before any derived constructor body.
            _STACK.STACK_PV = string.Empty;
            _STACK.STACK_MSG = string.Empty;
            _STACK.Label = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stack">CSTACK class structure to apply to this structure</param>
        public CSTACK(CSTACK stack) : this()
        {
            // Copies through the setters, so values are clamped and checked again. A null argument
            // throws NullReferenceException.
            SetValues(stack);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CSTACK()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// STACK_BN - Block Number
        /// </summary>
        public decimal STACK_BN
        {
            get
            {
                return _STACK.STACK_BN;
            }
            set
            {
                // The setter clamps first, then validates. 20000 becomes 9999.000 and is stored.
                // 1.234 is in range but fails the 0.01 step, so it is dropped without an event and
                // the old value stays.
                decimal temp = value;
                // Check the max value
                if (temp > STACK_BN_Max)
                    temp = STACK_BN_Max;
                // Check the min value
                if (temp < STACK_BN_Min)
                    temp = STACK_BN_Min;
                // Check validity for this parameter
                if (IsValidSTACK_BN(temp))
                {
                    _STACK.STACK_BN = temp;
                    // Every accepted assignment raises PropertyChanged, even when the value is
                    // unchanged.
                    OnPropertyChanged("STACK_BN");
                }
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number
        /// </summary>
        public decimal STACK_PN
        {
            get
            {
                return _STACK.STACK_PN;
            }
            set
            {
                // The clamp range is -9 to 99, so 150 is stored as 99.000.
                decimal temp = value;
                // Check the max value
                if (temp > STACK_PN_Max)
                    temp = STACK_PN_Max;
                // Check the min value
                if (temp < STACK_PN_Min)
                    temp = STACK_PN_Min;
                // Check validity for this parameter
                if (IsValidSTACK_PN(temp))
                {
                    _STACK.STACK_PN = temp;
                    OnPropertyChanged("STACK_PN");
                }
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length
        /// </summary>
        public decimal STACK_PVL
        {
            get
            {
                return _STACK.STACK_PVL;
            }
            set
            {
                // Same clamp-then-check as STACK_BN, with range -999 to 9999.
                decimal temp = value;
                // Check the max value
                if (temp > STACK_PVL_Max)
                    temp = STACK_PVL_Max;
                // Check the min value
                if (temp < STACK_PVL_Min)
                    temp = STACK_PVL_Min;
                // Check validity for this parameter
                if (IsValidSTACK_PVL(temp))
                {
                    _STACK.STACK_PVL = temp;
                    OnPropertyChanged("STACK_PVL");
                }
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value
        /// </summary>
        public string STACK_PV
        {
            get
            {
                return _STACK.STACK_PV;
            }
            set
            {
                // Strings are not clamped. Null or over 8192 chars is ignored outright, not
                // truncated.
                string temp = value;
                // Check validity for this parameter
                if (IsValidSTACK_PV(temp))
                {
                    _STACK.STACK_PV = temp;
                    OnPropertyChanged("STACK_PV");
                }
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length
        /// </summary>
        public decimal STACK_MSGL
        {
            get
            {
                return _STACK.STACK_MSGL;
            }
            set
            {
                // Same clamp-then-check as STACK_BN, with range -999 to 9999.
                decimal temp = value;
                // Check the max value
                if (temp > STACK_MSGL_Max)
                    temp = STACK_MSGL_Max;
                // Check the min value
                if (temp < STACK_MSGL_Min)
                    temp = STACK_MSGL_Min;
                // Check validity for this parameter
                if (IsValidSTACK_MSGL(temp))
                {
                    _STACK.STACK_MSGL = temp;
                    OnPropertyChanged("STACK_MSGL");
                }
            }
        }
        /// <summary>
        /// STACK_MSG - Message
        /// </summary>
        public string STACK_MSG
        {
            get
            {
                return _STACK.STACK_MSG;
            }
            set
            {
                // Null or over 8192 chars is ignored outright, not truncated.
                string temp = value;
                // Check validity for this parameter
                if (IsValidSTACK_MSG(temp))
                {
                    _STACK.STACK_MSG = temp;
                    OnPropertyChanged("STACK_MSG");
                }
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _STACK.ID;
            }
            set
            {
                // 0xFFFFFFFF is stored as 0xFFFFFF00.
                UInt32 temp = value;
                // Check the max value
                if (temp > ID_Max)
                    temp = ID_Max;
                // Check the min value
                if (temp < ID_Min)
                    temp = ID_Min;
                // Check validity for this parameter
                if (IsValidID(temp))
                {
                    _STACK.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get
            {
                return _STACK.Label;
            }
            set
            {
                // Null or over 255 chars is ignored, not truncated.
                string temp = value;
                // Check validity for this parameter
                if (IsValidLabel(temp))
                {
                    _STACK.Label = temp;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Property Attributes
        /// <summary>
        /// STACK_BN - Block Number max value
        /// </summary>
        public static decimal STACK_BN_Max
        {
            get
            {
                // The decimal product keeps three decimal places, giving 9999.000. A clamped value
                // therefore prints as "9999.000".
                return 9999000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number min value
        /// </summary>
        public static decimal STACK_BN_Min
        {
            get
            {
                return -999000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number default value
        /// </summary>
        public static decimal STACK_BN_Default
        {
            get
            {
                return 0 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number increment
        /// </summary>
        public static decimal STACK_BN_Increment
        {
            get
            {
                // 0.01, the step the validity check enforces.
                return 10 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number precision
        /// </summary>
        public static byte STACK_BN_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number read only
        /// </summary>
        public static bool STACK_BN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number array count
        /// </summary>
        public static UInt32 STACK_BN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number description
        /// </summary>
        public static string STACK_BN_Description
        {
            get
            {
                return "Block Number";
            }
        }
        /// <summary>
        /// STACK_BN - Block Number parameter number
        /// </summary>
        public static uint STACK_BN_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number max parameter size
        /// </summary>
        public static uint STACK_BN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// STACK_BN - Block Number property ID
        /// </summary>
        public static uint STACK_BN_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = 1 * 1024;
                // Parameter Number
                propID += 345;
                // The sub-block is in units of 1024, plus the parameter: 1*1024 + 345 = 1369. The
                // two parts stay separable only while the parameter number is below 1024.
                return propID;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number max value
        /// </summary>
        public static decimal STACK_PN_Max
        {
            get
            {
                return 99000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number min value
        /// </summary>
        public static decimal STACK_PN_Min
        {
            get
            {
                return -9000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number default value
        /// </summary>
        public static decimal STACK_PN_Default
        {
            get
            {
                return 0 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number increment
        /// </summary>
        public static decimal STACK_PN_Increment
        {
            get
            {
                return 10 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number precision
        /// </summary>
        public static byte STACK_PN_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number read only
        /// </summary>
        public static bool STACK_PN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number array count
        /// </summary>
        public static UInt32 STACK_PN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number description
        /// </summary>
        public static string STACK_PN_Description
        {
            get
            {
                return "Parameter Number";
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number parameter number
        /// </summary>
        public static uint STACK_PN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number max parameter size
        /// </summary>
        public static uint STACK_PN_MaxParameterSize
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// STACK_PN - Parameter Number property ID
        /// </summary>
        public static uint STACK_PN_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = 1 * 1024;
                // Parameter Number
                propID += 346;
                // 1024 + 346 = 1370
                return propID;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length max value
        /// </summary>
        public static decimal STACK_PVL_Max
        {
            get
            {
                return 9999000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length min value
        /// </summary>
        public static decimal STACK_PVL_Min
        {
            get
            {
                return -999000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length default value
        /// </summary>
        public static decimal STACK_PVL_Default
        {
            get
            {
                return 0 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length increment
        /// </summary>
        public static decimal STACK_PVL_Increment
        {
            get
            {
                return 10 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length precision
        /// </summary>
        public static byte STACK_PVL_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length read only
        /// </summary>
        public static bool STACK_PVL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length array count
        /// </summary>
        public static UInt32 STACK_PVL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length description
        /// </summary>
        public static string STACK_PVL_Description
        {
            get
            {
                return "Parameter Value Length";
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length parameter number
        /// </summary>
        public static uint STACK_PVL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length max parameter size
        /// </summary>
        public static uint STACK_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// STACK_PVL - Parameter Value Length property ID
        /// </summary>
        public static uint STACK_PVL_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = 1 * 1024;
                // Parameter Number
                propID += 347;
                // 1024 + 347 = 1371
                return propID;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value max value
        /// </summary>
        public static UInt32 STACK_PV_Max
        {
            get
            {
                // For strings this bound is a character count, the same 8192 that IsValidSTACK_PV
                // uses.
                return 8192;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value min value
        /// </summary>
        public static UInt32 STACK_PV_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value default value
        /// </summary>
        public static UInt32 STACK_PV_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value increment
        /// </summary>
        public static UInt32 STACK_PV_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value precision
        /// </summary>
        public static byte STACK_PV_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value read only
        /// </summary>
        public static bool STACK_PV_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value array count
        /// </summary>
        public static UInt32 STACK_PV_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value description
        /// </summary>
        public static string STACK_PV_Description
        {
            get
            {
                return "Parameter Value";
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value parameter number
        /// </summary>
        public static uint STACK_PV_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value max parameter size
        /// </summary>
        public static uint STACK_PV_MaxParameterSize
        {
            get
            {
                // Zero, so the string's size adds nothing in GetEPAPayloadLength.
                return 0;
            }
        }
        /// <summary>
        /// STACK_PV - Parameter Value property ID
        /// </summary>
        public static uint STACK_PV_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = 1 * 1024;
                // Parameter Number
                propID += 348;
                // 1024 + 348 = 1372
                return propID;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length max value
        /// </summary>
        public static decimal STACK_MSGL_Max
        {
            get
            {
                return 9999000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length min value
        /// </summary>
        public static decimal STACK_MSGL_Min
        {
            get
            {
                return -999000 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length default value
        /// </summary>
        public static decimal STACK_MSGL_Default
        {
            get
            {
                return 0 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length increment
        /// </summary>
        public static decimal STACK_MSGL_Increment
        {
            get
            {
                return 10 * (decimal)0.001;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length precision
        /// </summary>
        public static byte STACK_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length read only
        /// </summary>
        public static bool STACK_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length array count
        /// </summary>
        public static UInt32 STACK_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length description
        /// </summary>
        public static string STACK_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length parameter number
        /// </summary>
        public static uint STACK_MSGL_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length max parameter size
        /// </summary>
        public static uint STACK_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// STACK_MSGL - Message Length property ID
        /// </summary>
        public static uint STACK_MSGL_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = 1 * 1024;
                // Parameter Number
                propID += 349;
                // 1024 + 349 = 1373
                return propID;
            }
        }
        /// <summary>
        /// STACK_MSG - Message max value
        /// </summary>
        public static UInt32 STACK_MSG_Max
        {
            get
            {
                return 8192;
            }
        }
        /// <summary>
        /// STACK_MSG - Message min value
        /// </summary>
        public static UInt32 STACK_MSG_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_MSG - Message default value
        /// </summary>
        public static UInt32 STACK_MSG_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_MSG - Message increment
        /// </summary>
        public static UInt32 STACK_MSG_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_MSG - Message precision
        /// </summary>
        public static byte STACK_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// STACK_MSG - Message read only
        /// </summary>
        public static bool STACK_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// STACK_MSG - Message array count
        /// </summary>
        public static UInt32 STACK_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// STACK_MSG - Message description
        /// </summary>
        public static string STACK_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        /// <summary>
        /// STACK_MSG - Message parameter number
        /// </summary>
        public static uint STACK_MSG_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// STACK_MSG - Message max parameter size
        /// </summary>
        public static uint STACK_MSG_MaxParameterSize
        {
            get
            {
                // Zero, so the string's size adds nothing in GetEPAPayloadLength.
                return 0;
            }
        }
        /// <summary>
        /// STACK_MSG - Message property ID
        /// </summary>
        public static uint STACK_MSG_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = 1 * 1024;
                // Parameter Number
                propID += 350;
                // 1024 + 350 = 1374
                return propID;
            }
        }
        /// <summary>
        /// ID max
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 0xFFFFFF00;
            }
        }
        /// <summary>
        /// ID min
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0x00000000;
            }
        }
        /// <summary>
        /// ID default
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0x00000000;
            }
        }
        /// <summary>
        /// ID increment
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 0x00000001;
            }
        }
        /// <summary>
        /// ID precision
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// ID read only
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// ID array count
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID description
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// ID parameter number
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID max parameter size
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID property ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = (ushort)1 * 1024;
                // Parameter Number
                propID += 558;
                // Item ID
                uint id = 0;
                // ID is encoded into every Property ID
                propID = ((id << (sizeof(ushort) * 8)) | propID);
                // 1024 + 558 = 1582. Item ID 0 in the upper 16 bits adds nothing, so the result
                // stays 1582.
                return propID;
            }
        }
        /// <summary>
        /// Label max
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                // Matches the 255-char limit in IsValidLabel.
                return 0x000000FF;
            }
        }
        /// <summary>
        /// Label min
        /// </summary>
        public static UInt32 Label_Min
        {
            get
            {
                return 0x00000000;
            }
        }
        /// <summary>
        /// Label default
        /// </summary>
        public static UInt32 Label_Default
        {
            get
            {
                return 0x00000000;
            }
        }
        /// <summary>
        /// Label increment
        /// </summary>
        public static UInt32 Label_Increment
        {
            get
            {
                return 0x00000001;
            }
        }
        /// <summary>
        /// Label precision
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Label read only
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Label array count
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label description
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Label parameter number
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label max parameter size
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Label property ID
        /// </summary>
        public static uint Label_PropertyID
        {
            get
            {
                // Sub Block Number Increment
                uint propID = (ushort)0 * 1024;
                // Parameter Number
                propID += 2;
                // Item ID
                uint id = 1;
                // ID is encoded into every Property ID
                propID = ((id << (sizeof(ushort) * 8)) | propID);
                // Item ID 1 goes into the upper 16 bits: (1 << 16) | 2 = 65538.
                return propID;
            }
        }
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Methods
        /// <summary>
        /// SetDefaultValues
        /// Set all variables to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each field raises PropertyChanged. 0 * 0.001 is 0.000,
            // which prints with three decimals.
            STACK_BN = 0 * (decimal)0.001;
            STACK_PN = 0 * (decimal)0.001;
            STACK_PVL = 0 * (decimal)0.001;
            STACK_PV = "";
            STACK_MSGL = 0 * (decimal)0.001;
            STACK_MSG = "";
            // CSTACKCmd sets this to 1 after calling SetDefaultValues.
            ID = 0;
            Label = "";
        }
        /// <summary>
        /// SetValues
        /// Set all variables to the values of another CSTACK
        /// </summary>
        /// <param name="stack">CSTACK class structure to apply to this structure</param>
        public void SetValues(CSTACK stack)
        {
            // Reads the other instance's properties and assigns them through this one's setters,
            // one change event per field.
            STACK_BN = stack.STACK_BN;
            STACK_PN = stack.STACK_PN;
            STACK_PVL = stack.STACK_PVL;
            STACK_PV = stack.STACK_PV;
            STACK_MSGL = stack.STACK_MSGL;
            STACK_MSG = stack.STACK_MSG;
            ID = stack.ID;
            Label = stack.Label;
        }
        public override bool Equals(object other)
        {
            // Null or another type returns false. All eight backing fields are compared, ID and
            // Label included. Decimal equality ignores scale, so 1.0 equals 1.000.
            if (!(other is CSTACK))
                return false;
            else
                return (_STACK.STACK_BN == ((CSTACK)other)._STACK.STACK_BN) &&
                    (_STACK.STACK_PN == ((CSTACK)other)._STACK.STACK_PN) &&
                    (_STACK.STACK_PVL == ((CSTACK)other)._STACK.STACK_PVL) &&
                    (_STACK.STACK_PV == ((CSTACK)other)._STACK.STACK_PV) &&
                    (_STACK.STACK_MSGL == ((CSTACK)other)._STACK.STACK_MSGL) &&
                    (_STACK.STACK_MSG == ((CSTACK)other)._STACK.STACK_MSG) &&
                    (_STACK.ID == ((CSTACK)other)._STACK.ID) &&
                    (_STACK.Label == ((CSTACK)other)._STACK.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// IsValid
        /// Checks the parameters for validity
        /// </summary>
        /// <returns>Is valid or not</returns>
        public virtual bool IsValid()
        {
            return IsValidSTACK_BN(_STACK.STACK_BN) ||
                IsValidSTACK_PN(_STACK.STACK_PN) ||
                IsValidSTACK_PVL(_STACK.STACK_PVL) ||
                IsValidSTACK_PV(_STACK.STACK_PV) ||
                IsValidSTACK_MSGL(_STACK.STACK_MSGL) ||
                IsValidSTACK_MSG(_STACK.STACK_MSG) ||
                IsValidID(_STACK.ID) ||
                IsValidLabel(_STACK.Label);
        }
        /// <summary>
        /// GetPayloadData
        /// Returns payload to be sent as part of a command or a response
        /// </summary>
        /// <param name="payload">Command or response to be sent</param>
        /// <returns>True if successful</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Assume successful
            bool success = true;
            // Initialize the payload
            C1Packet.InitPayload(out payload, 1692, 2);
            // The type 1692 passed to InitPayload must equal the type SetPayloadData accepts, or
            // the receiver rejects the payload.
            try
            {
                // Strings travel as nested payloads, and the reader gets their lengths from those
                // bytes. STACK_PVL and STACK_MSGL play no part in this binary form.
                C1Packet.SPayload stack_pv_payload = C1Packet.CreateStringPayload(_STACK.STACK_PV, 0);
                C1Packet.SPayload stack_msg_payload = C1Packet.CreateStringPayload(_STACK.STACK_MSG, 0);
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(_STACK.Label, 0);
                // Three 16-byte slots, the PV payload, a 16-byte slot for MSGL, the MSG payload, 4
                // bytes for ID and the label payload. That is 68 bytes plus the three string
                // payload lengths.
                uint payloadLength = (uint)(3 * sizeof(decimal) + stack_pv_payload.Header.PayloadLength + sizeof(decimal) + stack_msg_payload.Header.PayloadLength + sizeof(uint) + label_payload.Header.PayloadLength);
                uint curr = 0;
                payload.Payload = new byte[payloadLength];
                // Each numeric field goes out as a 4-byte float at the start of a 16-byte slot
                // (sizeof(decimal)), and the other 12 bytes stay zero from the new array. Offsets
                // are BN 0, PN 16 and PVL 32, then the PV payload. SetPayloadData reads with the
                // same 16-byte stride, so both must change together.
                BitConverter.GetBytes((float)_STACK.STACK_BN).CopyTo(payload.Payload, curr);
                curr += sizeof(decimal);
                BitConverter.GetBytes((float)_STACK.STACK_PN).CopyTo(payload.Payload, curr);
                curr += sizeof(decimal);
                BitConverter.GetBytes((float)_STACK.STACK_PVL).CopyTo(payload.Payload, curr);
                curr += sizeof(decimal);
                C1Packet.PayloadToByteArray(stack_pv_payload).CopyTo(payload.Payload, curr);
                curr += stack_pv_payload.Header.PayloadLength;
                BitConverter.GetBytes((float)_STACK.STACK_MSGL).CopyTo(payload.Payload, curr);
                curr += sizeof(decimal);
                C1Packet.PayloadToByteArray(stack_msg_payload).CopyTo(payload.Payload, curr);
                curr += stack_msg_payload.Header.PayloadLength;
                // ID is a raw 4-byte uint with no padding, unlike the 16-byte numeric slots.
                BitConverter.GetBytes(_STACK.ID).CopyTo(payload.Payload, curr);
                curr += sizeof(uint);
                C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, curr);
                curr += label_payload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // An exception leaves payload partly filled and the method returns false, so
                // callers check the result before sending.
                success = false;
            }
            return success;
        }
        /// <summary>
        /// SetPayloadData
        /// Return class members as payload for transmission
        /// </summary>
        /// <param name="payload">Command or response to get class members from</param>
        /// <param name="isCopy">if isCopy is true then class members that need to be unique will not be set</param>
        /// <returns>True if successful</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Assume successful
            bool success = true;
            // Check to make sure we are getting the correct payload
            if (payload.Header.PayloadType == 1692)
            {
                try
                {
                    // With sendNotifications false, per-field events are held back and a single
                    // "STACK" event is raised after all fields are read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint curr = 0;
                    // Each value passes through its setter. Out-of-range numbers are clamped, and
                    // one off the 0.01 step is dropped, which keeps the previous value.
                    STACK_BN = (decimal)BitConverter.ToSingle(payload.Payload, (int)curr);
                    curr += sizeof(decimal);
                    STACK_PN = (decimal)BitConverter.ToSingle(payload.Payload, (int)curr);
                    curr += sizeof(decimal);
                    STACK_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)curr);
                    curr += sizeof(decimal);
                    // ByteArrayToPayload advances curr past the nested string payload, so no
                    // manual step follows.
                    C1Packet.SPayload stack_pv_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                    // The string is decoded as UTF-8. If it is over 8192 chars it fails
                    // IsValidSTACK_PV and the old value stays.
                    STACK_PV = Encoding.UTF8.GetString(stack_pv_payload.Payload);
                    STACK_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)curr);
                    curr += sizeof(decimal);
                    C1Packet.SPayload stack_msg_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                    STACK_MSG = Encoding.UTF8.GetString(stack_msg_payload.Payload);
                    // Check to see if this is a copy
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)curr);
                    }

                    // The ID slot is skipped even when isCopy keeps the local ID. Otherwise the
                    // label would be read from the wrong offset.
                    curr += sizeof(uint);
                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                    Label = Encoding.UTF8.GetString(label_payload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("STACK");
                    }
                }
                catch
                {
                    // An exception part way leaves the fields already read assigned, and the
                    // method reports false.
                    success = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                // A wrong payload type changes nothing.
                success = false;
            }
            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,<ID>,", so ID 5 gives "0,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // One line per field: prefix, sub-block 0, parameter number, value. With ID 5 and
            // STACK_BN 12.5 this gives "0,5,0,0,12.5\r\n". It appends, so the caller clears
            // configString first. ID and Label get no line.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, (ushort)0, STACK_BN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, (ushort)1, STACK_PN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, (ushort)2, STACK_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, (ushort)3, STACK_PV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, (ushort)4, STACK_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, (ushort)5, STACK_MSG);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending.
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }
        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        /// <param name="subBlockNumber">Sub Block Number</param>
        /// <param name="parameterNumber">Parameter Number</param>
        /// <param name="macrostring">Parameter as a macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameters 0 to 5 (the *_ParameterNumber values) produces
            // output. Anything else leaves macrostring as passed. Prefix "M" with STACK_PN 3.5
            // gives "M,3.5".
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, STACK_BN);
                        break;
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, STACK_PN);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, STACK_PVL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, STACK_PV);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, STACK_MSGL);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, STACK_MSG);
                        break;
                    default:
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 2 + 4 + 0 + 4 + 0 + 0 = 14. The strings and ID add nothing, so the result is 14
            // whatever their contents.
            uint length = STACK_BN_MaxParameterSize +
                STACK_PN_MaxParameterSize +
                STACK_PVL_MaxParameterSize +
                STACK_PV_MaxParameterSize +
                STACK_MSGL_MaxParameterSize +
                STACK_MSG_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends in the order BN, PN, PVL, PV, MSGL, MSG, which SetEPACommandPayload reads
            // back in the same order.
            payload += C1Packet.ConvertNumberToString(STACK_BN, STACK_BN_MaxParameterSize, STACK_BN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(STACK_PN, STACK_PN_MaxParameterSize, STACK_PN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(STACK_PVL, STACK_PVL_MaxParameterSize, STACK_PVL.ToString().Length);
            // PV goes in with no delimiter. The reader takes STACK_PVL characters, so STACK_PVL
            // must equal STACK_PV.Length for later fields to line up.
            payload += STACK_PV;
            payload += C1Packet.ConvertNumberToString(STACK_MSGL, STACK_MSGL_MaxParameterSize, STACK_MSGL.ToString().Length);
            // The reader takes STACK_MSGL characters, so STACK_MSGL must equal STACK_MSG.Length.
            payload += STACK_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentIndex = 0;
            // Each read continues at currentIndex, with widths taken from *_MaxParameterSize (4,
            // 2, 4).
            STACK_BN = C1Packet.ConvertStringToNumber(payload, ref currentIndex, STACK_BN_MaxParameterSize);
            STACK_PN = C1Packet.ConvertStringToNumber(payload, ref currentIndex, STACK_PN_MaxParameterSize);
            STACK_PVL = C1Packet.ConvertStringToNumber(payload, ref currentIndex, STACK_PVL_MaxParameterSize);
            int length = 0;
            // The length comes from the stored property after clamping, so a parsed 12000 becomes
            // 9999. Convert.ToInt32 rounds half to even, so 2.5 gives 2.
            length = Convert.ToInt32(STACK_PVL);
            // Substring throws ArgumentOutOfRangeException on a negative length or one running
            // past the end, and nothing here catches it. Trim strips NUL padding from both ends.
            STACK_PV = payload.Substring(currentIndex, length).Trim((char)0x00);
            currentIndex += length;
            STACK_MSGL = C1Packet.ConvertStringToNumber(payload, ref currentIndex, STACK_MSGL_MaxParameterSize);
            length = Convert.ToInt32(STACK_MSGL);
            STACK_MSG = payload.Substring(currentIndex, length).Trim((char)0x00);
            currentIndex += length;
        }
        #endregion

        #region C1 methods
        /// <summary>
        /// IsValidSTACK_BN
        /// </summary>
        /// <param name="stack_bn">Block Number value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidSTACK_BN(decimal stack_bn)
        {
            // The check works in thousandths: -999 to 9999 in steps of 0.01, since value*1000 must
            // be a multiple of 10. For example, 12.34 gives 12340 and passes, while 12.345 gives
            // 12345 and fails. Convert.ToInt64 rounds, so 0.0101 (10.1 to 10) passes and is stored
            // unrounded. The maximum 9999 is always accepted.
            bool valid = true;
            // Verify a valid value if needed
            if (Convert.ToInt64(stack_bn * 1000) < Convert.ToInt64(-999000000 * (decimal)0.001) ||
                Convert.ToInt64(stack_bn * 1000) > Convert.ToInt64(9999000000 * (decimal)0.001))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(stack_bn * 1000) % Convert.ToInt64(10000 * (decimal)0.001) != 0) &&
                stack_bn != (9999000 * (decimal)0.001))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// IsValidSTACK_PN
        /// </summary>
        /// <param name="stack_pn">Parameter Number value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidSTACK_PN(decimal stack_pn)
        {
            // The range is -9 to 99 in steps of 0.01, with the same thousandths rule as
            // IsValidSTACK_BN.
            bool valid = true;
            // Verify a valid value if needed
            if (Convert.ToInt64(stack_pn * 1000) < Convert.ToInt64(-9000000 * (decimal)0.001) ||
                Convert.ToInt64(stack_pn * 1000) > Convert.ToInt64(99000000 * (decimal)0.001))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(stack_pn * 1000) % Convert.ToInt64(10000 * (decimal)0.001) != 0) &&
                stack_pn != (99000 * (decimal)0.001))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// IsValidSTACK_PVL
        /// </summary>
        /// <param name="stack_pvl">Parameter Value Length value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidSTACK_PVL(decimal stack_pvl)
        {
            // The range is -999 to 9999 in steps of 0.01, with the same thousandths rule as
            // IsValidSTACK_BN.
            bool valid = true;
            // Verify a valid value if needed
            if (Convert.ToInt64(stack_pvl * 1000) < Convert.ToInt64(-999000000 * (decimal)0.001) ||
                Convert.ToInt64(stack_pvl * 1000) > Convert.ToInt64(9999000000 * (decimal)0.001))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(stack_pvl * 1000) % Convert.ToInt64(10000 * (decimal)0.001) != 0) &&
                stack_pvl != (9999000 * (decimal)0.001))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// IsValidSTACK_PV
        /// </summary>
        /// <param name="stack_pv">Parameter Value value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidSTACK_PV(string stack_pv)
        {
            // Empty is accepted. Null and strings over 8192 chars are rejected.
            bool valid = true;
            // Verify a valid value if needed
            if (stack_pv == null || stack_pv.Length < 0 || stack_pv.Length > 8192)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// IsValidSTACK_MSGL
        /// </summary>
        /// <param name="stack_msgl">Message Length value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidSTACK_MSGL(decimal stack_msgl)
        {
            // The range is -999 to 9999 in steps of 0.01, with the same thousandths rule as
            // IsValidSTACK_BN.
            bool valid = true;
            // Verify a valid value if needed
            if (Convert.ToInt64(stack_msgl * 1000) < Convert.ToInt64(-999000000 * (decimal)0.001) ||
                Convert.ToInt64(stack_msgl * 1000) > Convert.ToInt64(9999000000 * (decimal)0.001))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(stack_msgl * 1000) % Convert.ToInt64(10000 * (decimal)0.001) != 0) &&
                stack_msgl != (9999000 * (decimal)0.001))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// IsValidSTACK_MSG
        /// </summary>
        /// <param name="stack_msg">Message value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidSTACK_MSG(string stack_msg)
        {
            // Empty is accepted. Null and strings over 8192 chars are rejected.
            bool valid = true;
            // Verify a valid value if needed
            if (stack_msg == null || stack_msg.Length < 0 || stack_msg.Length > 8192)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// IsValidID
        /// Is the ID in a valid range.
        /// </summary>
        /// <param name="id">ID value</param>
        /// <returns>Is valid or not</returns>
        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 0xFFFFFF00. The setter clamps larger values first, so any uint
            // assigned through ID ends up stored.
            bool valid = true;
            if (id < 0x00000000 || id > 0xFFFFFF00)
                valid = false;
            else if ((id % 0x00000001 != 0x00000000) && id != 0xFFFFFF00)
                valid = false;
            return valid;
        }
        protected bool IsValidLabel(string label)
        {
            // The label must be non-null and at most 255 chars, matching Label_Max.
            bool valid = true;
            // Verify a valid value if needed
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region INotifyPropertyChanged Members
        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised while _SendNotification is false, which happens inside
            // SetPayloadData with sendNotifications false.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
