using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;

namespace AlmeLia
{
    /// <summary>
    /// A message model for a telephone line status inquiry. All values live in one private struct,
    /// and the public setters validate or clamp before storing. The message converts to and from a
    /// binary SPayload and a fixed-width EPA command string.
    /// </summary>
    public class CTIMP017TelcoRxINQUIRE : INotifyPropertyChanged
    {
        #region ENUMERATED TYPES

        #endregion ENUMERATED TYPES
    
        #region STRUCTURES
        /**
         * @struct STIMP017TelcoRxINQUIRE
         * @brief This structure consists of the parameters that make up the CTIMP017TelcoRxINQUIRE object.
         * @var STIMP017TelcoRxINQUIRE::INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 128\n
         *  > <i>Description:</i> DIGITS_DIALED_SINCE_OFF_HOOK\n
         *  Calling number (DNIS) sent from central office switch to Output Server\n
         * @var STIMP017TelcoRxINQUIRE::INQUIRE_CALLER_ID
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 256\n
         *  > <i>Description:</i> CALLER_ID\n
         *  Caller (ANI) number sent from central office switch to Output Server\n
         * @var STIMP017TelcoRxINQUIRE::INQUIRE_DIRECTION
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 1\n
         *  > <i>Description:</i> DIRECTION\n
         *  Flag indicating if an incoming call was originating or a transfer\n
            (0) Incoming Call\n
            (1) Transfer\n
         * @var STIMP017TelcoRxINQUIRE::INQUIRE_OFF_HOOK_DURATION
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 99999999\n
         *  > <i>Units</i> seconds\n
         *  > <i>Description:</i> OFF_HOOK_DURATION\n
         *  Off-hook duration since last status indicated in seconds\n
         * @var STIMP017TelcoRxINQUIRE::INQUIRE_HOOK
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 1\n
         *  > <i>Description:</i> HOOK\n
         *  Flag indicating if a new status message is being sent from central office switch due to a hook state change\n
            (0) Not Hook State Change\n
            (1) Hook State Change\n
         * @var STIMP017TelcoRxINQUIRE::Id
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 4294967040\n
         * @var STIMP017TelcoRxINQUIRE::Label
         *  > <i>Min</i> 0\n
         *  > <i>Max</i> 255\n
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017TelcoRxINQUIRE
        {
            public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
    
            public string INQUIRE_CALLER_ID;
    
            public byte INQUIRE_DIRECTION;
    
            public UInt32 INQUIRE_OFF_HOOK_DURATION;
    
            public byte INQUIRE_HOOK;
    
            public UInt32 Id;
    
            public string Label;
        }
        #endregion STRUCTURES

        #region VARIABLES
        /// <summary>
        /// Every property reads and writes this struct, and Equals compares its fields directly.
        /// </summary>
        private STIMP017TelcoRxINQUIRE _TIMP017TelcoRxINQUIRE = new STIMP017TelcoRxINQUIRE();
    
            /// <summary>
            /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent
            /// load and sets it back afterwards.
            /// </summary>
            private bool _SendNotification = true;
        #endregion VARIABLES
    
        #region METHODS
        /**
         * @brief Constructor
         * @param none
         * @pre None.
         * @post None.
         * @return void
         */
        public CTIMP017TelcoRxINQUIRE()
        {
            // Struct string fields start as null. Setting them here means the getters never return
            // null, even if an override of the virtual SetDefaultValues skips a field.
            _TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = string.Empty;
            _TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID = string.Empty;
            _TIMP017TelcoRxINQUIRE.Label = string.Empty;
    
            // This is a virtual call inside a constructor. An override in a derived class runs
            // before that class's constructor body has set its own fields.
            SetDefaultValues();
        }
    
        /**
         * @brief Constructor with args
         * @param timp017telcorxinquire  \n  > <i> Constraints:</i> data cannot be null RoomR.CommonFacilities.CTIMP017TelcoRxINQUIRE
         * @pre None.
         * @post None.
         * @return void
         */
        public CTIMP017TelcoRxINQUIRE(CTIMP017TelcoRxINQUIRE timp017telcorxinquire)
            : this()
        {
            // The copy goes through the public setters, so each value is validated again. Id and
            // Label are copied too.
            SetValues(timp017telcorxinquire);
        }
    
        ~CTIMP017TelcoRxINQUIRE()
        {
        }
        #endregion METHODS
    
        #region PROPERTIES
        public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            }
            set
            {
                string val = value;
    
                // A null value, or one longer than 128 characters, is silently ignored: the old
                // value stays and no notification is raised. Length is counted in UTF-16
                // characters.
                if (IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(val))
                {
                    _TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = val;
    
    
                    // This is raised on every accepted assignment, even when the new value equals
                    // the old one.
                    OnPropertyChanged("INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Max
        {
            get
            {
                // For a string property this limit is a maximum length in characters, which
                // IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK checks.
                return 128;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Default
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ReadOnly
        {
            get
            {
                // This flag is descriptive only. The setter above is public and never checks it.
                return true;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Description
        {
            get
            {
                return "DIGITS_DIALED_SINCE_OFF_HOOK";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize
        {
            get
            {
                // This is the width of the field in the EPA command string. SetEPACommandPayload
                // reads exactly this many characters, so changing it moves every later field.
                return 128;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_PropertyID
        {
            get
            {
                return 93;
            }
        }
    
        public string INQUIRE_CALLER_ID
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID;
            }
            set
            {
                string val = value;
    
                // A null value, or one longer than 256 characters, is ignored and the old value is
                // kept.
                if (IsValidINQUIRE_CALLER_ID(val))
                {
                    _TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID = val;
    
    
                    OnPropertyChanged("INQUIRE_CALLER_ID");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_Max
        {
            get
            {
                return 256;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_Default
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte INQUIRE_CALLER_ID_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool INQUIRE_CALLER_ID_ReadOnly
        {
            get
            {
                return true;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string INQUIRE_CALLER_ID_Description
        {
            get
            {
                return "CALLER_ID";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 INQUIRE_CALLER_ID_PropertyID
        {
            get
            {
                return 94;
            }
        }
    
        public byte INQUIRE_DIRECTION
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION;
            }
            set
            {
                byte val = value;
                // Values above 1 are clamped, not refused. For example, 7 is stored as 1 and still
                // raises PropertyChanged.
                if (val > 1)
                {
                    val= 1;
                }
                if (val < 0)
                {
                    val= 0;
                }
    
                if (IsValidINQUIRE_DIRECTION(val))
                {
                    _TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION = val;
    
    
                    OnPropertyChanged("INQUIRE_DIRECTION");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return byte
         */
        static public byte INQUIRE_DIRECTION_Max
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return byte
         */
        static public byte INQUIRE_DIRECTION_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return byte
         */
        static public byte INQUIRE_DIRECTION_Default
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return byte
         */
        static public byte INQUIRE_DIRECTION_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte INQUIRE_DIRECTION_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool INQUIRE_DIRECTION_ReadOnly
        {
            get
            {
                return true;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIRECTION_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string INQUIRE_DIRECTION_Description
        {
            get
            {
                return "DIRECTION";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIRECTION_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIRECTION_MaxParameterSize
        {
            get
            {
                // Width of the direction in the command string. A value of 0 or 1 needs one digit
                // of these 3.
                return 3;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 INQUIRE_DIRECTION_PropertyID
        {
            get
            {
                return 95;
            }
        }
    
        public UInt32 INQUIRE_OFF_HOOK_DURATION
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION;
            }
            set
            {
                UInt32 val = value;
                // Too large a value is clamped. For example, 123456789 is stored as 99999999.
                if (val > 99999999)
                {
                    val= 99999999;
                }
                if (val < 0)
                {
                    val= 0;
                }
    
                if (IsValidINQUIRE_OFF_HOOK_DURATION(val))
                {
                    _TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION = val;
    
    
                    OnPropertyChanged("INQUIRE_OFF_HOOK_DURATION");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_Max
        {
            get
            {
                return 99999999;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_Default
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte INQUIRE_OFF_HOOK_DURATION_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool INQUIRE_OFF_HOOK_DURATION_ReadOnly
        {
            get
            {
                return true;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string INQUIRE_OFF_HOOK_DURATION_Description
        {
            get
            {
                return "OFF_HOOK_DURATION";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_MaxParameterSize
        {
            get
            {
                // Width of the duration in the command string. The largest allowed value,
                // 99999999, has 8 digits, so it fits in these 10 characters.
                return 10;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 INQUIRE_OFF_HOOK_DURATION_PropertyID
        {
            get
            {
                return 96;
            }
        }
    
        public byte INQUIRE_HOOK
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.INQUIRE_HOOK;
            }
            set
            {
                byte val = value;
                if (val > 1)
                {
                    val= 1;
                }
                if (val < 0)
                {
                    val= 0;
                }
    
                if (IsValidINQUIRE_HOOK(val))
                {
                    _TIMP017TelcoRxINQUIRE.INQUIRE_HOOK = val;
    
    
                    OnPropertyChanged("INQUIRE_HOOK");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return byte
         */
        static public byte INQUIRE_HOOK_Max
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return byte
         */
        static public byte INQUIRE_HOOK_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return byte
         */
        static public byte INQUIRE_HOOK_Default
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return byte
         */
        static public byte INQUIRE_HOOK_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte INQUIRE_HOOK_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool INQUIRE_HOOK_ReadOnly
        {
            get
            {
                return true;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 INQUIRE_HOOK_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string INQUIRE_HOOK_Description
        {
            get
            {
                return "HOOK";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 INQUIRE_HOOK_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 INQUIRE_HOOK_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 INQUIRE_HOOK_PropertyID
        {
            get
            {
                return 97;
            }
        }
    
        public UInt32 Id
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.Id;
            }
            set
            {
                UInt32 val = value;
                // Values above ID_Max are stored as ID_Max instead of being refused.
                if (val > 4294967040)
                {
                    val= 4294967040;
                }
                if (val < 0)
                {
                    val= 0;
                }
    
                if (IsValidID(val))
                {
                    _TIMP017TelcoRxINQUIRE.Id = val;
    
    
                    OnPropertyChanged("Id");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return UInt32
         */
        static public UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return UInt32
         */
        static public UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return UInt32
         */
        static public UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return UInt32
         */
        static public UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string ID_Description
        {
            get
            {
                return "";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 ID_MaxParameterSize
        {
            get
            {
                // Id has no field in the command string, so it adds nothing to the length in
                // GetEPAPayloadLength.
                return 0;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
    
        public string Label
        {
            get
            {
                return _TIMP017TelcoRxINQUIRE.Label;
            }
            set
            {
                string val = value;
    
                // A null value, or one longer than 255 characters, is ignored and the old value is
                // kept.
                if (IsValidLabel(val))
                {
                    _TIMP017TelcoRxINQUIRE.Label = val;
    
    
                    OnPropertyChanged("Label");
                }
            }
        }
    
        /**
         * @brief Maximum value for property
         * @return UInt32
         */
        static public UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }
    
        /**
         * @brief Minimum value for property
         * @return UInt32
         */
        static public UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Default value for property
         * @return UInt32
         */
        static public UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Increment amount used when stepping property values
         * @return UInt32
         */
        static public UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief The precision of this numerical property (where zero is an integer).
         * @return byte
         */
        static public byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
    
        /**
         * @brief Read only flag
         * @return bool
         */
        static public bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
    
        /**
         * @brief Array size; for arrays of more than 1.
         * @return UInt32
         */
        static public UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Description or Units string for property
         * @return string
         */
        static public string Label_Description
        {
            get
            {
                return "";
            }
        }
    
        /**
         * @brief Parameter number
         * @return UInt32
         */
        static public UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Maximum parameter size
         * @return UInt32
         */
        static public UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
    
        /**
         * @brief Payload Property Identification
         * @return UInt32
         */
        static public UInt32 Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
    
        #endregion PROPERTIES
    
        #region EVENTS
        #endregion EVENTS
    
        #region PUBLIC FUNCTIONS
        //! @brief set values to objects default values.
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and raises PropertyChanged when
            // notifications are on.
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = "";
            INQUIRE_CALLER_ID = "";
            INQUIRE_DIRECTION = 0;
            INQUIRE_OFF_HOOK_DURATION = 0;
            INQUIRE_HOOK = 0;
            Id = 0;
            Label = "";
        }
    
        /**
         * @brief Sets the parameters of this instance of RoomR.CommonFacilities.CTIMP017TelcoRxINQUIRE to the values specified by the function arguments.
         * @param timp017telcorxinquire  \n  > <i> Constraints:</i> data cannot be null RoomR.CommonFacilities.CTIMP017TelcoRxINQUIRE
         * @pre None.
         * @post None.
         * @return void
         */
        public void SetValues(CTIMP017TelcoRxINQUIRE timp017telcorxinquire)
        {
            // A null argument throws NullReferenceException here, before any property is changed.
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = timp017telcorxinquire.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
            INQUIRE_CALLER_ID = timp017telcorxinquire.INQUIRE_CALLER_ID;
            INQUIRE_DIRECTION = timp017telcorxinquire.INQUIRE_DIRECTION;
            INQUIRE_OFF_HOOK_DURATION = timp017telcorxinquire.INQUIRE_OFF_HOOK_DURATION;
            INQUIRE_HOOK = timp017telcorxinquire.INQUIRE_HOOK;
            Id = timp017telcorxinquire.Id;
            Label = timp017telcorxinquire.Label;
        }
    
        /**
         * @brief Tests the equality of this instance of RoomR.CommonFacilities.CTIMP017TelcoRxINQUIRE with another instance.
         * @param other  \n  > <i> Constraints:</i> data cannot be null RoomR.CommonFacilities.CTIMP017TelcoRxINQUIRE
         * @pre None.
         * @post None.
         * @return bool
         */
        public override bool Equals(object other)
        {
            // All seven fields are compared, Id and Label included. Strings are compared by value,
            // case-sensitive. A null or another type gives false.
            return (
                other is CTIMP017TelcoRxINQUIRE && _TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK && _TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID && _TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION && _TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION && _TIMP017TelcoRxINQUIRE.INQUIRE_HOOK == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.INQUIRE_HOOK && _TIMP017TelcoRxINQUIRE.Id == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.Id && _TIMP017TelcoRxINQUIRE.Label == ((CTIMP017TelcoRxINQUIRE)other)._TIMP017TelcoRxINQUIRE.Label
            );
        }
    
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    
        //! @brief is valid
        public virtual bool IsValid()
        {
            return (
                IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK) ||
                IsValidINQUIRE_CALLER_ID(_TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID) ||
                IsValidINQUIRE_DIRECTION(_TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION) ||
                IsValidINQUIRE_OFF_HOOK_DURATION(_TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION) ||
                IsValidINQUIRE_HOOK(_TIMP017TelcoRxINQUIRE.INQUIRE_HOOK) ||
                IsValidID(_TIMP017TelcoRxINQUIRE.Id) ||
                IsValidLabel(_TIMP017TelcoRxINQUIRE.Label)
            );
        }
    
        /**
         * @brief Provides a way to transfer the object into a payload for transmission over the network
         * @param payload  \n  > <i> Constraints:</i> Requires an instantiated memory space for Payload; data cannot be null C1RoomrProtocol.C1ProtocolStructures.SPayload
         * @pre None.
         * @post None.
         * @return bool
         */
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // The payload is initialized before the try block, so the out parameter is always
            // assigned, even when the method returns false.
            C1Packet.InitPayload(out payload, 556, 2);
    
            try
            {
                C1Packet.SPayload INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOKPayload = C1Packet.CreateStringPayload(_TIMP017TelcoRxINQUIRE.INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK);
    
                C1Packet.SPayload INQUIRE_CALLER_IDPayload = C1Packet.CreateStringPayload(_TIMP017TelcoRxINQUIRE.INQUIRE_CALLER_ID);
    
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017TelcoRxINQUIRE.Label);
    
    
                UInt32 offset = 0;
    
                // The body layout is the digits sub-payload, the caller ID sub-payload, 1 byte
                // direction, 4 bytes duration, 1 byte hook, 4 bytes Id, then the Label
                // sub-payload. The fixed part is 1 + 4 + 1 + 4 = 10 bytes. For example,
                // sub-payloads of 20, 30 and 12 bytes give an array of 72 bytes.
                UInt32 newSize = INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOKPayload.Header.PayloadLength + INQUIRE_CALLER_IDPayload.Header.PayloadLength + 1 + 4 + 1 + 4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new Byte[newSize];
    
                // The offset advances by Header.PayloadLength, not by the length of the array
                // copied. The two must agree, or later fields overlap or CopyTo throws, which the
                // catch turns into false.
                C1Packet.PayloadToByteArray(INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOKPayload).CopyTo(payload.Payload, offset);
                offset += INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOKPayload.Header.PayloadLength;
    
                C1Packet.PayloadToByteArray(INQUIRE_CALLER_IDPayload).CopyTo(payload.Payload, offset);
                offset += INQUIRE_CALLER_IDPayload.Header.PayloadLength;
    
                payload.Payload[offset++] = _TIMP017TelcoRxINQUIRE.INQUIRE_DIRECTION;
    
                        // BitConverter uses the byte order of the running machine. SetPayloadData
                        // reads with BitConverter.ToUInt32, so sender and receiver must share that
                        // order.
                        BitConverter.GetBytes(_TIMP017TelcoRxINQUIRE.INQUIRE_OFF_HOOK_DURATION).CopyTo(payload.Payload, offset);
                        offset += 4;
    
                payload.Payload[offset++] = _TIMP017TelcoRxINQUIRE.INQUIRE_HOOK;
    
                        BitConverter.GetBytes(_TIMP017TelcoRxINQUIRE.Id).CopyTo(payload.Payload, offset);
                        offset += 4;
    
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, offset);
                offset += LabelPayload.Header.PayloadLength;
    
    
                // This is called only after every field is copied, so it works on the finished
                // body array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building the body gives false. The caller may then hold a
                // payload whose body is partly written.
                result = false;
            }
    
            return result;
        }
    
        /**
         * @brief Set the properties of this object from a payload that was received from the network
         * @param payload  \n  > <i> Constraints:</i> Requires an instantiated memory space for Payload; data cannot be null C1RoomrProtocol.C1ProtocolStructures.SPayload
         * @param isCopy  \n  > <i> Constraints:</i> true or false true = copy payload to object; false = payload object remains unchanged
         * @param sendNotifications  \n  > <i> Constraints:</i> true or false true = send property change notifications; false = no notifications are sent
         * @pre None.
         * @post None.
         * @return bool
         */
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
    
            // Any other payload type returns false and leaves every property unchanged. The value
            // 556 must match the type passed to InitPayload in GetPayloadData.
            if (payload.Header.PayloadType == 556) //! TIMP017TelcoRxINQUIRE
            {
                try
                {
                    // Notifications stay off for the whole load, so listeners do not see a
                    // half-filled object one property at a time.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
    
                    UInt32 offset = 0;
    
                    // ByteArrayToPayload moves offset past each sub-payload it reads. Fields must
                    // therefore be read in the same order GetPayloadData writes them, or every
                    // later field shifts.
                    C1Packet.SPayload INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOKPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The text is decoded as UTF-8. A result longer than 128 characters is refused
                    // by the setter, which keeps the old value, yet the method still returns true.
                    INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = Encoding.UTF8.GetString(INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOKPayload.Payload);
    
                    C1Packet.SPayload INQUIRE_CALLER_IDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    INQUIRE_CALLER_ID = Encoding.UTF8.GetString(INQUIRE_CALLER_IDPayload.Payload);
    
                    // A received byte above 1 is stored as 1 by the setter, not rejected.
                    INQUIRE_DIRECTION = payload.Payload[offset++];
    
                    INQUIRE_OFF_HOOK_DURATION = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
    
                    INQUIRE_HOOK = payload.Payload[offset++];
    
                    // With isCopy true this object keeps its own Id, but the offset still moves
                    // past the 4 Id bytes so that Label is read from the right place.
                    if (!isCopy)
                    {
                        Id = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
    
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
    
                    // After a silent load, listeners get one notification named
                    // "TIMP017TelcoRxINQUIRE" instead of one per property, so they must react to
                    // that name as well.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017TelcoRxINQUIRE");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
    
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param configString  \n  > <i> Constraints:</i> Requires an instantiated memory space for ConfigString
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void GetEPAConfigString(ref string configString)
        {
    
            // The prefix is sub-block 9 followed by the Id, for example Id 42 gives "9,42,". The 9
            // matches the sub-block that GetEPAMacroString answers to.
            string configBeginning = string.Format("{0},{1},", (UInt16)9, (UInt32)Id);
            GetEPAConfigString(configBeginning, ref configString);
    
        }
    
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param configBeginning  \n  > <i> Constraints:</i> Requires an instantiated memory space for ConfigBeginning
         * @param configString  \n  > <i> Constraints:</i> Requires an instantiated memory space for ConfigString
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
    
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param configString  \n  > <i> Constraints:</i> Requires an instantiated memory space for ConfigString
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Same prefix as GetEPAConfigString but without the trailing comma, for example Id 42
            // gives "9,42".
            configString = string.Format("{0},{1}", (UInt16)9, (UInt32)Id);
        }
    
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param prefix  \n  > <i> Constraints:</i> Requires an instantiated memory space for Prefix
         * @param subBlockNumber  \n  > <i> Constraints:</i> Sub block number
         * @param parameterNumber  \n  > <i> Constraints:</i>        > Default = 0        > Min = 0        > Max = 5
         * @param macrostring  \n  > <i> Constraints:</i> Requires an instantiated memory space for Macrostring
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
    
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    
            // Only sub-block 9 is answered. Any other sub-block, or a parameter number outside 1
            // to 5, leaves macrostring unchanged.
            if (subBlockNumber == 9)
            {
                // The case numbers match the *_ParameterNumber properties. For example, prefix "M"
                // with parameter 4 and a duration of 30 gives "M,30".
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK);
                        break;
    
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, INQUIRE_CALLER_ID);
                        break;
    
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, INQUIRE_DIRECTION);
                        break;
    
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, INQUIRE_OFF_HOOK_DURATION);
                        break;
    
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, INQUIRE_HOOK);
                        break;
    
                }
            }
        }
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param payloadLength  \n  > <i> Constraints:</i> Requires an instantiated memory space for PayloadLength
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
    
            // This is the total width of the EPA command string: 128 + 256 + 3 + 10 + 3 + 0 = 400.
            // Label has no field in the command string and is not counted.
            UInt32 payloadSize = // actual payload size calculated from individual parameters
                INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize + INQUIRE_CALLER_ID_MaxParameterSize + INQUIRE_DIRECTION_MaxParameterSize + INQUIRE_OFF_HOOK_DURATION_MaxParameterSize + INQUIRE_HOOK_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
    
        }
    
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param payload  \n  > <i> Constraints:</i> Requires an instantiated memory space for Payload
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.PadRight((int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize, '\0');
            payload += INQUIRE_CALLER_ID.PadRight((int)INQUIRE_CALLER_ID_MaxParameterSize, '\0');
            // Each number is passed with its field width and its own digit count. For example, a
            // duration of 30 passes width 10 and length 2, and a direction of 1 passes width 3 and
            // length 1.
            payload += C1Packet.ConvertNumberToString((decimal)INQUIRE_DIRECTION, INQUIRE_DIRECTION_MaxParameterSize, INQUIRE_DIRECTION.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)INQUIRE_OFF_HOOK_DURATION, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize, INQUIRE_OFF_HOOK_DURATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)INQUIRE_HOOK, INQUIRE_HOOK_MaxParameterSize, INQUIRE_HOOK.ToString().Length);
    
        }    
        /**
         * @brief This method generates an EPA configuration string from an item in the collection.
         * @param payload  \n  > <i> Constraints:</i> Requires an instantiated memory space for Payload
         * @pre None.
         * @post None.
         * @return void
         */
        public virtual void SetEPACommandPayload(string payload)
        {
            // The string is read as fixed-width fields: characters 0-127 are the digits, 128-383
            // the caller ID, then 3 characters for direction, 10 for duration and 3 for hook. That
            // is 400 characters in all, matching GetEPAPayloadLength.
            int offset = 0;
    
            // Substring throws ArgumentOutOfRangeException when the input is shorter than the
            // field. Nothing here catches it, so fields already assigned keep their new values.
            INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = payload.Substring(offset, (int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize).Trim('\0');
            // The offset always advances by the full field width, whatever the trimmed length, so
            // the next field starts at a fixed position.
            offset += (int)INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize;
    
            INQUIRE_CALLER_ID = payload.Substring(offset, (int)INQUIRE_CALLER_ID_MaxParameterSize).Trim('\0');
            offset += (int)INQUIRE_CALLER_ID_MaxParameterSize;
    
    
            // ConvertStringToNumber advances offset by the field width through ref. Convert.ToByte
            // throws OverflowException above 255, and values from 2 to 255 are clamped to 1 by the
            // setter.
            INQUIRE_DIRECTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, INQUIRE_DIRECTION_MaxParameterSize));
    
            INQUIRE_OFF_HOOK_DURATION = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref offset, INQUIRE_OFF_HOOK_DURATION_MaxParameterSize));
    
            INQUIRE_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, INQUIRE_HOOK_MaxParameterSize));
    
        }
    
        #endregion PUBLIC FUNCTIONS
    
        #region PROTECTED FUNCTIONS
        /// <summary>
        /// Null is refused. A Min of 0 means the empty string is accepted, and longer than the Max
        /// is refused.
        /// </summary>
        protected bool IsValidINQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(string inquire_digits_dialed_since_off_hook)
        {
            bool result = true;
            if (inquire_digits_dialed_since_off_hook == null || inquire_digits_dialed_since_off_hook.Length < INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Min || inquire_digits_dialed_since_off_hook.Length > INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        protected bool IsValidINQUIRE_CALLER_ID(string inquire_caller_id)
        {
            bool result = true;
            if (inquire_caller_id == null || inquire_caller_id.Length < INQUIRE_CALLER_ID_Min || inquire_caller_id.Length > INQUIRE_CALLER_ID_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        /// <summary>
        /// For a byte, only 0 and 1 pass the range test.
        /// </summary>
        protected bool IsValidINQUIRE_DIRECTION(byte inquire_direction)
        {
            bool result = true;
            if (inquire_direction < INQUIRE_DIRECTION_Min || inquire_direction > INQUIRE_DIRECTION_Max)
            {
                result = false;
            }
            else if (inquire_direction % 1 != 0 && inquire_direction != INQUIRE_DIRECTION_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        protected bool IsValidINQUIRE_OFF_HOOK_DURATION(UInt32 inquire_off_hook_duration)
        {
            bool result = true;
            if (inquire_off_hook_duration < INQUIRE_OFF_HOOK_DURATION_Min || inquire_off_hook_duration > INQUIRE_OFF_HOOK_DURATION_Max)
            {
                result = false;
            }
            else if (inquire_off_hook_duration % 1 != 0 && inquire_off_hook_duration != INQUIRE_OFF_HOOK_DURATION_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        protected bool IsValidINQUIRE_HOOK(byte inquire_hook)
        {
            bool result = true;
            if (inquire_hook < INQUIRE_HOOK_Min || inquire_hook > INQUIRE_HOOK_Max)
            {
                result = false;
            }
            else if (inquire_hook % 1 != 0 && inquire_hook != INQUIRE_HOOK_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != ID_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        protected bool IsValidLabel(string label)
        {
            bool result = true;
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                result = false;
            }
    
            return result;
        }
    
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there are subscribers and notifications are not
            // suppressed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion PROTECTED FUNCTIONS


    }
}
